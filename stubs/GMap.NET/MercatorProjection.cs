// Stand-in for GMap.NET.Projections.MercatorProjection (GMap.NET, not served by any registry): the
// spherical Mercator projection that web map tiles use.
using System;

namespace GMap.NET.Projections
{
    public class MercatorProjection : PureProjection
    {
        public static readonly MercatorProjection Instance = new MercatorProjection();

        private const double MaxLatitude = 85.05112878;

        public override void FromLatLngToWorld(PointLatLng p, out double x, out double y)
        {
            double lat = Math.Max(-MaxLatitude, Math.Min(MaxLatitude, p.Lat)) * Math.PI / 180;
            x = (p.Lng + 180) / 360;
            y = 0.5 - Math.Log(Math.Tan(Math.PI / 4 + lat / 2)) / (2 * Math.PI);
        }

        public override PointLatLng FromWorldToLatLng(double x, double y)
        {
            double lat = 2 * Math.Atan(Math.Exp((0.5 - y) * 2 * Math.PI)) - Math.PI / 2;
            return new PointLatLng(lat * 180 / Math.PI, x * 360 - 180);
        }
    }
}
