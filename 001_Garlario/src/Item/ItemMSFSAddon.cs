/*
 * Represents one aircraft in an addon selection list. The check state comes from the aircraft's
 * MSFS version, and the picture comes from the first of its liveries that has an image. The two
 * getPlaneImage overloads share the work: the string one returns null when a livery has no image,
 * and the list one walks the liveries in order until one gives a picture.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Drawing;

namespace Garlario.Item
{
    public class ItemMSFSAddon
    {
        public int Id { get; set; }
        public bool MSFSSelection { get; set; }
        public string Name { get; set; }
        public Bitmap PlaneImage { get; set; }
        public ItemMSFSAddon(Aircraft aircraft)
        {
            Id = aircraft.Id;
            // Only enabled addons start as selected.
            if (aircraft.MsfsVersion == EMsfsVersion.AddonEnabled)
            {
                MSFSSelection = true;
            }
            else
            {
                MSFSSelection = false;
            }
            Name = aircraft.Name;
            List<Livery> liveries = Livery.GetAllAircraftLiveries(Id);
            // An aircraft with no liveries skips the search and gets the empty-hangar picture at
            // the same 105x55 size.
            if (liveries.Count > 0)
            {
                PlaneImage = getPlaneImage(liveries); 
            }
            else
            {
                PlaneImage = new Bitmap(Properties.Resources.hangar_empty, new Size(105, 55));
            }
        }
        private Bitmap getPlaneImage(string name)
        {
            Bitmap img = Livery.GetLiveryImage(name);

            if (img != null)
            {
                return new Bitmap(img, new Size(105, 55));
            }
            return null;
        }
        /// <summary>
        /// The first non-null image wins. If no livery in the list has an image, the empty-hangar
        /// picture is returned, so this overload never gives null.
        /// </summary>
        private Bitmap getPlaneImage(List<Livery> liveries)
        {
            foreach (var item in liveries)
            {
                Bitmap img = getPlaneImage(item.Name);
                if (img != null)
                {
                    return img;
                }
            }
            return new Bitmap(Properties.Resources.hangar_empty, new Size(105, 55));
        } 
    }
}
