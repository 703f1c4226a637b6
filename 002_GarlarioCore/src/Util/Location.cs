/*
 * Holds a latitude/longitude pair and converts it to and from GeoPoint and the Bing Maps WPF
 * Location type, so positions can pass between both map types.
 */
using System.Windows.Forms.Maps.Common;

namespace Garlario.Core.Util
{
    public class Location
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public Location(double lat, double lng)
        {
            this.Latitude = lat;
            this.Longitude = lng;
        }

        public Location(GeoPoint center)
        {
            this.Latitude = center.Latitude;
            this.Longitude = center.Longitude;
        }

        public Location(Microsoft.Maps.MapControl.WPF.Location center)
        {
            this.Latitude = center.Latitude;
            this.Longitude = center.Longitude;
        }

        public Microsoft.Maps.MapControl.WPF.Location ToBingLocation()
        {
            return new Microsoft.Maps.MapControl.WPF.Location(this.Latitude, this.Longitude);
        }

        public GeoPoint ToGeoPoint()
        {
            // GeoPoint takes longitude first. The cast to float keeps only about seven significant
            // digits.
            return new GeoPoint((float)this.Longitude, (float)this.Latitude);
        }
    }
}
