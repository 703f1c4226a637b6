/*
 * Nearby-item pin that uses one of GMap's built-in GMarkerGoogle icons instead of a custom bitmap
 * and is placed directly at a PointLatLng. It has the same WPF location and display properties as
 * the mission marker. Location, Visibility and IconImage raise PropertyChanged on every set, even
 * when the value is unchanged, while the other properties are plain auto-properties. Each instance
 * receives a new random Id.
 */
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using Microsoft.Maps.MapControl.WPF;
using Garlario.Core.Util;
using System;
using System.Windows.Forms.Maps.Common;

namespace Garlario.MapItem
{
    public class NearbyMarker : GMarkerGoogle
    {
        public Guid Id { get; set; }
        public int DatabaseId { get; set; }

        /// <summary>
        /// Backing field; writing it directly bypasses the Location change event.
        /// </summary>
        private Microsoft.Maps.MapControl.WPF.Location _location;
        public Microsoft.Maps.MapControl.WPF.Location Location
        {
            get
            {
                return _location;
            }

            set
            {
                _location = value;
                OnPropertyChanged("Location");
            }
        }

        public string Name { get; set; }
        public string ICAO { get; set; }
        public string BackGroundColor { get; set; }
        public string StaffTypeImage { get; set; }
        public double Rotate { get; set; }
        public double Size { get; set; }

        public Microsoft.Maps.MapControl.WPF.Location Departure { get; set; }

        public Microsoft.Maps.MapControl.WPF.Location Arrival { get; set; }

        public int CanvaLeft { get; set; }

        private string _visibility;
        public string Visibility
        {
            get
            {
                return _visibility;
            }

            set
            {
                _visibility = value;
                OnPropertyChanged("Visibility");
            }
        }

        /// <summary>
        /// Starts as an empty string, so IconImage reads as non-null until it is explicitly set to
        /// null.
        /// </summary>
        private string _iconImage = "";

        public string IconImage
        {
            get
            {
                return _iconImage;
            }

            set
            {
                _iconImage = value;
                OnPropertyChanged("IconImage");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Passes the property name to subscribers. With no subscribers the event is null and
        /// nothing is raised.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Unlike the MapMarker subclasses, this marker has no MarkerType; its icon is chosen by
        /// the GMarkerGoogleType value.
        /// </summary>
        public NearbyMarker(PointLatLng location, String name, GMarkerGoogleType markerType) : base(
            location, 
            markerType
        ) {
            this.Id = Guid.NewGuid();
        }

        private static GeoPoint GetJobCoord(Garlario.Core.Util.Location location)
        {
            return location.ToGeoPoint();
        }
    }
}
