/*
 * Holds one briefing-log row and, when constructed, loads a 20x20 icon from the project resources
 * chosen by the log type.
 */
using Garlario.Core.Enums;
using Garlario.Properties;
using System;
using System.Resources;

namespace Garlario.Item
{
    public class ItemBriefingLog
    {
        public int Id { get; set; }
        public System.Drawing.Bitmap LogImage { get; set; }
        public int Type { get; set; }
        public string Date { get; set; }
        public string Description { get; set; }

        public ItemBriefingLog(int id, int type, string date, string description)
        {
            this.Id = id;
            this.Date = date;
            // The icon is built from the constructor's type argument. Assigning Type later does
            // not reload LogImage. Type 3, for example, loads the resource "log3".
            this.LogImage = getLogImage(type);
            this.Type = type;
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
