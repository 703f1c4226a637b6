// Stand-in for GMap.NET.MapProviders (GMap.NET, not served by any registry): the tile provider base
// that Garlario's OSM providers derive from, and the Google street, satellite and hybrid providers
// the map panel offers. Tiles are fetched over HTTP; a failed fetch leaves the tile out.
using System;
using System.IO;
using System.Net;

namespace GMap.NET.MapProviders
{
    public abstract class GMapProvider
    {
        /// <summary>
        /// Sent with every tile request.
        /// </summary>
        public static string UserAgent { get; set; } = "GMap.NET";

        public abstract Guid Id { get; }
        public abstract string Name { get; }
        public abstract PureProjection Projection { get; }

        /// <summary>
        /// The providers whose tiles are drawn, bottom first, when this provider is the map's.
        /// </summary>
        public abstract GMapProvider[] Overlays { get; }

        public abstract PureImage GetTileImage(GPoint pos, int zoom);

        /// <summary>
        /// Downloads the image at url. Throws when the download or the decoding fails.
        /// </summary>
        protected PureImage GetTileImageUsingHttp(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.UserAgent = UserAgent;
            request.Timeout = 10000;
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream data = new MemoryStream())
            {
                stream.CopyTo(data);
                return new PureImage(data.ToArray());
            }
        }
    }

    /// <summary>
    /// A provider that finds a place from keywords; null when it finds none.
    /// </summary>
    public interface IGeocodingProvider
    {
        PointLatLng? GetPoint(string keywords);
    }

    /// <summary>
    /// Google road map tiles; the subclasses differ only in the layer asked for.
    /// </summary>
    public class GoogleMapProvider : GMapProvider
    {
        public static readonly GoogleMapProvider Instance = new GoogleMapProvider("m", "GoogleMap", new Guid("3B1F6C2E-5D0A-4E8B-9F47-1C6A2D8E0B51"));

        private readonly string layer;
        private readonly GMapProvider[] overlays;

        protected GoogleMapProvider(string layer, string name, Guid id)
        {
            this.layer = layer;
            Name = name;
            Id = id;
            overlays = new GMapProvider[] { this };
        }

        public override Guid Id { get; }
        public override string Name { get; }
        public override PureProjection Projection => Projections.MercatorProjection.Instance;
        public override GMapProvider[] Overlays => overlays;

        public override PureImage GetTileImage(GPoint pos, int zoom)
        {
            return GetTileImageUsingHttp(string.Format("https://mt.google.com/vt/lyrs={0}&x={1}&y={2}&z={3}", layer, pos.X, pos.Y, zoom));
        }
    }

    public class GoogleSatelliteMapProvider : GoogleMapProvider
    {
        public static new readonly GoogleSatelliteMapProvider Instance = new GoogleSatelliteMapProvider();

        private GoogleSatelliteMapProvider() : base("s", "GoogleSatelliteMap", new Guid("8E4D2A7C-1F3B-4C69-A05E-7B2D9C4F6A13")) { }
    }

    public class GoogleHybridMapProvider : GoogleMapProvider
    {
        public static new readonly GoogleHybridMapProvider Instance = new GoogleHybridMapProvider();

        private GoogleHybridMapProvider() : base("y", "GoogleHybridMap", new Guid("C9A7E5B3-2D4F-4B18-8E6A-5F0C3D1B7E92")) { }
    }
}
