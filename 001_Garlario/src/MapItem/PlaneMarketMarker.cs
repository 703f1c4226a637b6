/*
 * Places a market marker on a GMap.NET-based map at a PointLatLng the caller already has. The
 * point, the name and a copy of the pushpin_market resource go to the MapMarker base. Unlike the
 * other markers, no Core.Util.Location conversion happens at construction and no Guid is assigned;
 * ID and DatabaseId are plain integers the caller sets. Location, Visibility and IconImage raise
 * PropertyChanged when set, while Rotate, Departure, Arrival and the rest change silently.
 */
using Microsoft.Maps.MapControl.WPF;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System.ComponentModel;
using System.Windows.Forms.Maps;
using System.Drawing;
using System.Windows.Forms.Maps.Common;

namespace Garlario.MapItem
{
    public class PlaneMarketMarker : MapMarker
    {
        public int ID { get; set; }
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
        /// The location is passed straight to the base, so it must already be a GMap.NET
        /// PointLatLng. The image is pushpin_market for every instance.
        /// </summary>
        public PlaneMarketMarker(GMap.NET.PointLatLng location, string name, string nameImage) : base(
          location,
          name,
          new System.Drawing.Bitmap(Garlario.Properties.Resources.pushpin_market))
        {
        }

        private static GeoPoint GetJobCoord(Core.Util.Location location)
        {
            return location.ToGeoPoint();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name whenever a handler is attached. The name must
        /// match the property exactly for a binding to refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }          
    }

}
