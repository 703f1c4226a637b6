/*
 * Places a goods marker on a GMap.NET-based map. The constructor converts a Core.Util.Location to
 * a GeoPoint, builds a PointLatLng from it, and passes that point, the name and a copy of the
 * resource image named by nameImage to the MapMarker base. Location, Visibility and IconImage
 * raise PropertyChanged when set, so bound views follow them. Size, Rotate, Departure, Arrival and
 * the other properties are plain storage, and Departure and Arrival start at 0,0.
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
    public class GoodsMarker : MapMarker
    {
        public Guid Id { get; set; } = new Guid();

        public int DatabaseId { get; set; } = 0;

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

        public double Rotate { get; set; } = 0;

        /// <summary>
        /// Size starts at 15. Like Rotate and CanvaLeft, it raises no change notification when
        /// assigned.
        /// </summary>
        public int Size { get; set; } = 15;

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
        /// The resource is copied into a new Bitmap at its own size. A name with no resource, or
        /// one that is not an image, makes the constructor throw. GetJobCoord runs once for each
        /// coordinate.
        /// </summary>
        public GoodsMarker(Core.Util.Location location, string name,
            string nameImage) : base(
            new GMap.NET.PointLatLng(GetJobCoord(location).Latitude, (double) GetJobCoord(location).Longitude),
            name,
            new System.Drawing.Bitmap((System.Drawing.Image)Garlario.Properties.Resources.ResourceManager.GetObject(nameImage)))
        {
            // Each marker gets a new random Id, replacing the initializer value.
            Id = Guid.NewGuid();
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
