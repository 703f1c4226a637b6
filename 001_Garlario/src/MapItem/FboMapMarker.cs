/*
 * Places a map pin at the location of the airport that an FBO belongs to, read through AirportFBO.
 * The FBO's ICAO serves as both the marker type and Icao, and the FBO's Guid is copied onto the
 * marker.
 */
using GMap.NET;
using Garlario.Core.Model;
using Garlario.Properties;
using System;
using System.Drawing;
using System.Windows.Forms.Maps.Common;

namespace Garlario.MapItem
{
    public class FboMapMarker : MapMarker
    {
        public string Icao = "";
        public Guid Guid { get; }
        public string Tooltip { get; }
        public FboMapMarker(FBO fbo) : base(
            new PointLatLng(GetFboCoord(fbo).Latitude, GetFboCoord(fbo).Longitude),
            fbo.ICAO,
            new Bitmap(Resources.pushpin_fbo)
        )
        {
            Guid = fbo.Guid;
            Icao = fbo.ICAO;
        }

        private static GeoPoint GetFboCoord(FBO fbo)
        {
            return fbo.AirportFBO.Location.ToGeoPoint();
        }
    }

}
