/*
 * Holds one briefing-request row. Its 30x30 icon is picked when the row is constructed, from the
 * request type and whether the request failed, using images from the project resources.
 */
using Garlario.Core.Enums;
using Garlario.Properties;
using System;
using System.Resources;

namespace Garlario.Item
{
    public class ItemBriefingRequest
    {
        public int Id { get; set; }
        public System.Drawing.Bitmap RequestImage { get; set; }
        public int Type { get; set; }
        public bool HasFailed { get; set; }
        public string Description { get; set; }

        public ItemBriefingRequest(int id, int type,  bool hasFailed, string description)
        {
            this.Id = id;
            // The icon is fixed here. Changing Type or HasFailed afterwards does not reload
            // RequestImage.
            this.RequestImage = getRequestImage(type, hasFailed);
            this.Type = type;
            this.HasFailed = hasFailed;
            this.Description = description;  
        }

        private System.Drawing.Bitmap getRequestImage(int type, bool hasFailed)
        {
            string img;
            // A successful type 2 request loads "requestGreen2" and a failed one loads
            // "requestRed2". Both branches copy the resource into a new 30x30 bitmap.
            if (!hasFailed)
            {
                img = "requestGreen" + type.ToString();
                var tmpImage = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject(img), 30, 30);
                return tmpImage;
            } else
            {
                img = "requestRed" + type.ToString();
                var tmpImage = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject(img), 30, 30);
                return tmpImage;
            }
        }
    }
}
