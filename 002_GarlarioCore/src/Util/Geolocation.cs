using Garlario.Core.Model;
using System;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;

namespace Garlario.Core.Util
{
    /// <summary>
    /// Great-circle distances (NM), headings and positions on the earth, and the water check of a
    /// drop zone through the elevation service.
    /// </summary>
    public static class Geolocation
    {
        private const double EARTH_RADIUS_NM = 3440.065;

        private static double toRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }

        public static double GetDistance(double lat1, double lon1, double lat2, double lon2)
        {
            double dLat = toRadians(lat2 - lat1);
            double dLon = toRadians(lon2 - lon1);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(toRadians(lat1)) * Math.Cos(toRadians(lat2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return EARTH_RADIUS_NM * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        public static double GetDistanceInNM(this Location from, Location to)
        {
            return GetDistance(from.Latitude, from.Longitude, to.Latitude, to.Longitude);
        }

        public static double GetDistanceInNM(double lat1, double lon1, double lat2, double lon2)
        {
            return GetDistance(lat1, lon1, lat2, lon2);
        }

        /// <summary>
        /// The initial true heading, 0 to 359, to fly from one point to the other.
        /// </summary>
        public static int GetHeadingFrom2Coordinate(Location from, Location to)
        {
            double dLon = toRadians(to.Longitude - from.Longitude);
            double y = Math.Sin(dLon) * Math.Cos(toRadians(to.Latitude));
            double x = Math.Cos(toRadians(from.Latitude)) * Math.Sin(toRadians(to.Latitude)) - Math.Sin(toRadians(from.Latitude)) * Math.Cos(toRadians(to.Latitude)) * Math.Cos(dLon);
            return ((int)Math.Round(Math.Atan2(y, x) * 180.0 / Math.PI) + 360) % 360;
        }

        /// <summary>
        /// The point reached after distance NM on the given heading.
        /// </summary>
        public static Location GetNewLocation(Location start, double distance, double heading)
        {
            double angular = distance / EARTH_RADIUS_NM;
            double bearing = toRadians(heading);
            double lat1 = toRadians(start.Latitude);
            double lon1 = toRadians(start.Longitude);
            double lat2 = Math.Asin(Math.Sin(lat1) * Math.Cos(angular) + Math.Cos(lat1) * Math.Sin(angular) * Math.Cos(bearing));
            double lon2 = lon1 + Math.Atan2(Math.Sin(bearing) * Math.Sin(angular) * Math.Cos(lat1), Math.Cos(angular) - Math.Sin(lat1) * Math.Sin(lat2));
            return new Location(lat2 * 180.0 / Math.PI, ((lon2 * 180.0 / Math.PI) + 540) % 360 - 180);
        }

        /// <summary>
        /// A random point between minDistance and maxDistance NM from the location.
        /// </summary>
        public static Location GetDropZoneArroundLocation(Location location, int minDistance, int maxDistance)
        {
            double distance = minDistance + Rng.Random.NextDouble() * (maxDistance - minDistance);
            return GetNewLocation(location, distance, Rng.Random.Next(0, 360));
        }

        public static bool IsDropZoneInWater(double lat, double lon)
        {
            return IsDropZoneInWaterAsync(new Location(lat, lon)).GetAwaiter().GetResult();
        }

        /// <summary>
        /// A point is in water when the elevation service (or the server that GARLARIO_CATALOG_URL
        /// names in its place) puts it at or below sea level. When the service gives no answer the
        /// point counts as land.
        /// </summary>
        public static async Task<bool> IsDropZoneInWaterAsync(Location location)
        {
            string uri = Aircraft.CatalogServer("https://api.opentopodata.org") + "/v1/mapzen?locations=" + location.Latitude.ToString(CultureInfo.InvariantCulture) + ","
                + location.Longitude.ToString(CultureInfo.InvariantCulture);
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.UserAgent.ParseAdd("GarlaRio/4.0");
                    string jsonString = await client.GetStringAsync(uri).ConfigureAwait(false);
                    WebOpenTopoDataResults result = Newtonsoft.Json.JsonConvert.DeserializeObject<WebOpenTopoDataResults>(jsonString);
                    return result != null && result.status == "OK" && result.results[0].elevation <= 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
