/*
 * Supplies GMap.NET with map tiles in Mercator projection from a configured tile server. Each
 * requested tile position and zoom is turned into a base/zoom/x/y.png address and fetched over
 * HTTP.
 */
using System;
using System.Net;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.Projections;

namespace Garlario
{
    /// <summary>
    /// GarlaRio OpenStreetMap tile provider
    /// </summary>
    public class GarlaRioOsmProvider : GMapProvider
    {
        public static readonly GarlaRioOsmProvider Instance = new GarlaRioOsmProvider();

        public override Guid Id { get; } =
            new Guid("A5E90C72-8B3D-4F1E-9C6A-2D7F1B0E4A83");

        public override string Name => "GarlaRio OSM";

        public override PureProjection Projection => MercatorProjection.Instance;

        private GMapProvider[] overlays;
        public override GMapProvider[] Overlays
        {
            get
            {
                // Created on first read and holding only this provider, so the map draws a single
                // layer.
                if (overlays == null)
                    overlays = new GMapProvider[] { this };
                return overlays;
            }
        }
        /// <summary>
        /// This is the only base address used; each request path is built beneath it.
        /// </summary>
        private static readonly string TileServerUrl = "https://tiles.maptiles.example";
        public override PureImage GetTileImage(GPoint pos, int zoom)
        {
            string url = string.Format(
                "{0}/{1}/{2}/{3}.png",
                TileServerUrl, zoom, pos.X, pos.Y
            );

            // Any download failure returns null instead of throwing, and the map control receives
            // no image for that tile.
            try
            {
                return GetTileImageUsingHttp(url);
            }
            catch (WebException)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
