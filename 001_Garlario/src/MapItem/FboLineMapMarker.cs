/*
 * Places a map pin at an airport's location using the fboline image, with the airport name as the
 * marker type and the airport ident kept in the public Icao field.
 */
using GMap.NET;
using Garlario.Core.Model;
using Garlario.Properties;
using System.Drawing;
using System.Windows.Forms.Maps.Common;

namespace Garlario.MapItem
{
    public class FboLineMapMarker : MapMarker
    {
        public string Icao = "";
        public string Tooltip { get; }

        public FboLineMapMarker(Airport airport) : base(
            new PointLatLng(GetAirportCoord(airport).Latitude, GetAirportCoord(airport).Longitude),
            airport.Name,
            new Bitmap(Resources.pushpin_fboline)
        )
        {
            Icao = airport.Ident;
        }

        private static GeoPoint GetAirportCoord(Airport airport)
        {
            return airport.Location.ToGeoPoint();
        }
    }
}
