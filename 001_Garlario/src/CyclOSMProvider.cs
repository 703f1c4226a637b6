/*
 * Supplies GMap.NET with CyclOSM map tiles in Mercator projection. Each requested tile position
 * and zoom is turned into a zoom/x/y tile address and fetched over HTTP.
 */
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.Projections;
using System;
using System.Net;

namespace Garlario
{
    /// <summary>
    /// CyclOSM provider (https://www.cyclosm.org/)
    /// </summary>
    public class CyclOSMProvider : GMapProvider
    {
        public static readonly CyclOSMProvider Instance = new CyclOSMProvider();

        public override Guid Id { get; } =
            new Guid("7C7F4E9A-8A8A-4A92-9A63-4B7B9B1D5C11");

        public override string Name => "CyclOSM";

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

        public override PureImage GetTileImage(GPoint pos, int zoom)
        {
            string url = string.Format(
                "https://a.tile-cyclosm.openstreetmap.fr/cyclosm/{0}/{1}/{2}.png",
                zoom, pos.X, pos.Y);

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
