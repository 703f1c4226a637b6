/*
 * Places a plane marker on a GMap.NET-based map. The constructor converts a Core.Util.Location to
 * a GeoPoint, builds a PointLatLng from it, and passes that point, the name and a copy of the
 * pushpin_fbo resource image to the MapMarker base. Location, Visibility and IconImage raise
 * PropertyChanged when set, so bound views can follow them; the other properties change without
 * notification. CurrentLocation, Departure and Arrival use Core.Util.Location, unlike the WPF
 * Location property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Maps;
using System.Windows.Forms.Maps.Common;
using Microsoft.Maps.MapControl.WPF;
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.MapItem
{
    public class AiPlaneMarker : MapMarker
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

        public Core.Util.Location CurrentLocation { get; set; } = new Core.Util.Location(0, 0);

        public Core.Util.Location Departure { get; set; } = new Core.Util.Location(0, 0);

        public Core.Util.Location Arrival { get; set; } = new Core.Util.Location(0, 0);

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
        /// GetJobCoord runs once for each coordinate because a base-constructor argument cannot
        /// reuse a local. The marker image is pushpin_fbo for every instance.
        /// </summary>
        public AiPlaneMarker(Core.Util.Location location, string name) : base(
            new GMap.NET.PointLatLng(GetJobCoord(location).Latitude, (double) GetJobCoord(location).Longitude),
            name,
            new System.Drawing.Bitmap(Garlario.Properties.Resources.pushpin_fbo))
        {
            // Gives each marker a new random identifier, replacing the initializer value.
            Id = Guid.NewGuid();
        }

        private static GeoPoint GetJobCoord(Core.Util.Location location)
        {
            return location.ToGeoPoint();
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached. The setters pass their own
        /// property names, which must match exactly for a binding to refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
