/*
 * Builds a latitude/longitude rectangle around a point, reaching range NM each way, at 60 NM per
 * degree of latitude, with longitude widened by the cosine of the latitude.
 */
using System;

namespace Garlario.Core.Util
{
    /// <summary>
    /// The latitude/longitude rectangle around a location that holds every point within range NM.
    /// </summary>
    public class BoundingBox
    {
        public Location MinPoint { get; set; }
        public Location MaxPoint { get; set; }

        public static BoundingBox GetBoundingBox(Location location, double range)
        {
            double latRange = range / 60.0;
            // The cosine is floored at 0.01 so the divisor never reaches zero near the poles; at
            // 60° latitude the cosine is 0.5, so 30 NM spans 1° of longitude.
            double lonRange = range / (60.0 * Math.Max(Math.Cos(location.Latitude * Math.PI / 180.0), 0.01));
            return new BoundingBox
            {
                MinPoint = new Location(location.Latitude - latRange, location.Longitude - lonRange),
                MaxPoint = new Location(location.Latitude + latRange, location.Longitude + lonRange)
            };
        }
    }
}
