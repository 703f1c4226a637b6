// Stand-in for the core types of GMap.NET (namespace GMap.NET; the library is not served by any
// registry): geographic and tile points, the rectangle a map zooms to, a tile image, the
// projection base, the tile access mode with its tile cache, and the wheel zoom modes.
using System;
using System.Drawing;
using System.IO;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public double Lat { get; set; }
        public double Lng { get; set; }

        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public static bool operator ==(PointLatLng a, PointLatLng b) { return a.Lat == b.Lat && a.Lng == b.Lng; }
        public static bool operator !=(PointLatLng a, PointLatLng b) { return !(a == b); }
        public override bool Equals(object obj) { return obj is PointLatLng p && this == p; }
        public override int GetHashCode() { return Lat.GetHashCode() ^ Lng.GetHashCode(); }
    }

    /// <summary>
    /// A tile's column (X) and row (Y) at a zoom level.
    /// </summary>
    public struct GPoint
    {
        public long X { get; set; }
        public long Y { get; set; }

        public GPoint(long x, long y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>
    /// Rectangle given by its top-left corner (Lat is the top, Lng the left side) and its size in
    /// degrees.
    /// </summary>
    public struct RectLatLng
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
        public double WidthLng { get; set; }
        public double HeightLat { get; set; }

        public RectLatLng(double lat, double lng, double widthLng, double heightLat)
        {
            Lat = lat;
            Lng = lng;
            WidthLng = widthLng;
            HeightLat = heightLat;
        }
    }

    /// <summary>
    /// A tile as downloaded (Data) and decoded (Img).
    /// </summary>
    public class PureImage
    {
        public byte[] Data { get; }
        public Image Img { get; }

        public PureImage(byte[] data)
        {
            Data = data;
            Img = Image.FromStream(new MemoryStream(data));
        }
    }

    /// <summary>
    /// Turns geographic points into world coordinates, where the whole map is the unit square
    /// (x growing east, y growing south), and back.
    /// </summary>
    public abstract class PureProjection
    {
        public abstract void FromLatLngToWorld(PointLatLng p, out double x, out double y);
        public abstract PointLatLng FromWorldToLatLng(double x, double y);
    }

    public enum AccessMode
    {
        ServerOnly,
        ServerAndCache,
    }

    public enum MouseWheelZoomType
    {
        ViewCenter,
        MousePositionWithoutCenter,
    }

    /// <summary>
    /// Process-wide map settings. In ServerAndCache mode tiles are read from the disk cache when
    /// there, else fetched from the provider and written to it; the cache is keyed by provider Id.
    /// </summary>
    public class GMaps
    {
        public static readonly GMaps Instance = new GMaps();

        public AccessMode Mode { get; set; } = AccessMode.ServerOnly;

        private readonly string cacheFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GMap.NET", "TileCache");

        internal PureImage GetTile(MapProviders.GMapProvider provider, GPoint pos, int zoom)
        {
            string file = Path.Combine(cacheFolder, provider.Id.ToString(), zoom.ToString(), pos.X.ToString(), pos.Y + ".png");
            if (Mode == AccessMode.ServerAndCache && File.Exists(file))
                return new PureImage(File.ReadAllBytes(file));

            PureImage tile = provider.GetTileImage(pos, zoom);
            if (tile != null && Mode == AccessMode.ServerAndCache)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllBytes(file, tile.Data);
            }
            return tile;
        }
    }
}
