/*
 * Wraps a Log entry for display, copying date and content and loading a 20x20 icon keyed "l" plus
 * the log type; Position is left at 0.
 */
using System;
using System.Drawing;
using Garlario.Core.Model;
using Garlario.Properties;

namespace Garlario.Item
{
    public class ItemLog
    {
        public int Position { get; set; }

        public DateTime Date { get; set; }

        public string Content { get; set; }

        public Image Icon { get; set; }


        public ItemLog(Log log)
        {
            Date = log.Date;
            Content = log.Content;
            Icon = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("l"+log.Type), 20, 20);
        }
    }
}
