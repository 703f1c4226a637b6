/*
 * Holds one event row for display: a title, a description, and the date stored as text rather than
 * as a DateTime.
 */
using Garlario.Properties;
using System;
using System.Resources;

namespace Garlario.Item
{
    public class ItemEvent
    {
        public string Date { get; set; }
       
        public System.Drawing.Bitmap LogImage { get; set; }
        public string Title { get; set; }

        public string Description { get; set; }
        public ItemEvent(DateTime date, string title, string description)
        {
            // ToShortDateString formats by the current thread culture, so the same date can be
            // stored as different text on differently configured machines.
            this.Date = date.ToShortDateString();
            this.Title = title;
            this.Description = description;
        }

        private System.Drawing.Bitmap getLogImage(int type)
        {
            string img = "log" + type.ToString();
            var tmpImage = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject(img), 20, 20); 
            return tmpImage;
        }
    }
}
