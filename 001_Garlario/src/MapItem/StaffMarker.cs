/*
 * Places a staff marker on a GMap.NET-based map, drawn with a resource image named by the caller
 * and scaled to 28x38. Unlike the other markers, the constructor builds its PointLatLng straight
 * from the location's Latitude and Longitude rather than through GetJobCoord. Location, Visibility
 * and IconImage raise PropertyChanged when set; StaffType, Image and the other properties are
 * plain storage. ResizeBitmap returns a stretched copy of any bitmap at a requested size.
 */
using System;
using System.Windows.Forms.Maps;
using System.Windows.Forms.Maps.Common;
using Microsoft.Maps.MapControl.WPF;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System.ComponentModel;

namespace Garlario.MapItem
{
    public class StaffMarker : MapMarker
    {
        public Guid Id { get; set; } = new Guid();

        public int StaffId { get; set; } = 0;

        private Microsoft.Maps.MapControl.WPF.Location _location;
        public Microsoft.Maps.MapControl.WPF.Location Location
        {
            get { return _location; }
            set { _location = value; OnPropertyChanged("Location"); }
        }

        public string Name { get; set; } = "";

        public string ICAO { get; set; } = "";

        public string BackGroundColor { get; set; } = "";

        public string StaffTypeImage { get; set; } = "";

        public string NameImage { get; set; } = "";

        public double Rotate { get; set; } = 0;

        public string StaffType { get; set; } = "";

        public System.Drawing.Image Image { get; set; }

        public Microsoft.Maps.MapControl.WPF.Location Departure { get; set; } = new Microsoft.Maps.MapControl.WPF.Location(0, 0);

        public Microsoft.Maps.MapControl.WPF.Location Arrival { get; set; } = new Microsoft.Maps.MapControl.WPF.Location(0, 0);

        public int CanvaLeft { get; set; } = -15;

        private string _iconImage = "";
        private string _visibility;

        public string Visibility
        {
            get { return _visibility; }
            set { _visibility = value; OnPropertyChanged("Visibility"); }
        }

        public string IconImage
        {
            get { return _iconImage; }
            set { _iconImage = value; OnPropertyChanged("IconImage"); }
        }

        /// <summary>
        /// A nameImage with no matching resource, or one that is not an image, makes construction
        /// throw. A found image is stretched to 28x38 whatever its own size.
        /// </summary>
        public StaffMarker(Core.Util.Location location, string name,
            string nameImage) : base(
            new GMap.NET.PointLatLng(location.Latitude, location.Longitude),
            name,
            new System.Drawing.Bitmap((System.Drawing.Image)Garlario.Properties.Resources.ResourceManager.GetObject(nameImage), 28, 38))
        {
            // Each marker gets a new random Id, replacing the initializer value.
            Id = Guid.NewGuid();
        }

        public System.Drawing.Bitmap ResizeBitmap(System.Drawing.Bitmap bmp, int width, int height)
        {
            // Draws the source onto a new blank bitmap of the requested size, stretching it
            // without keeping the aspect ratio, so a 40x40 input at 28x38 comes out taller than
            // wide. The using block disposes the Graphics, while the caller owns both bitmaps.
            System.Drawing.Bitmap result = new System.Drawing.Bitmap(width, height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage((System.Drawing.Image)result))
                g.DrawImage(bmp, 0, 0, width, height);
            return result;
        }

        private static GeoPoint GetJobCoord(Core.Util.Location location)
        {
            return location.ToGeoPoint();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
