/*
 * Places a map pin at an airport's location, with the airport's ident stored as Icao and the
 * marker type fixed to "airport". Explode and Implode swap the pin image between two resource
 * bitmaps.
 */
using GMap.NET;
using Garlario.Core.Model;
using Garlario.Properties;
using System;
using System.Drawing;
using System.Windows.Forms.Maps.Common;

namespace Garlario.MapItem
{
    public class AirportMapMarker : MapMarker
    {
        public String Icao { get; } = "";
        public Guid Guid { get; }
        public bool Hidden { get; set; }

        /// <summary>
        /// Each coordinate calls GetAirportCoord on its own, so the airport location is converted
        /// twice.
        /// </summary>
        public AirportMapMarker(Airport airport) : base(
            new PointLatLng(GetAirportCoord(airport).Latitude, GetAirportCoord(airport).Longitude),
            "airport",
            new Bitmap(Resources.pushpin_fbo)
        )
        {
            Icao = airport.Ident;
        }

        private static GeoPoint GetAirportCoord(Airport airport)
        {
            return airport.Location.ToGeoPoint();
        }

        internal void Explode()
        {
            Bitmap = new Bitmap(Resources.pushpin_arrival_implode);
        }

        internal void Implode()
        {
            Bitmap = new Bitmap(Resources.pushpin_arrival_explode);
        }
    }
}
