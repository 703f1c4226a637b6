/*
 * Loads named points of interest through the pois reader. It selects rows whose lat and lng fall
 * inside a bounding box that BoundingBox.GetBoundingBox builds around a location. LoadAllPois uses
 * a plain min-max box, and GetNearPois also accepts boxes whose longitude range wraps across the
 * ±180° meridian.
 */
using Garlario.Core.Data;
using Garlario.Core.Util;

using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;

namespace Garlario.Core.Model
{
    public class Poi
    {
        public Location Location { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Reads the name from column 1 and latitude and longitude from columns 2 and 3; column 0
        /// is skipped.
        /// </summary>
        public Poi(SQLiteDataReader reader)
        {
            Name = Database.SafeGetString(reader, 1);
            Location = new Location(Database.SafeGetDouble(reader, 2), Database.SafeGetDouble(reader, 3));
        }
        
        public static List<Poi> LoadAllPois(Location location, int range)
        {
            List<Poi> POIs = new List<Poi>();
            BoundingBox boundingBox = BoundingBox.GetBoundingBox(location, range);
            // Coordinates use the invariant culture, so the SQL literals always have a dot as the
            // decimal separator. Bounds are inclusive, and when the minimum longitude is above the
            // maximum, no lng value satisfies both tests.
            string subquery = $"WHERE lat >= {boundingBox.MinPoint.Latitude.ToString(CultureInfo.InvariantCulture)} AND lat <= {boundingBox.MaxPoint.Latitude.ToString(CultureInfo.InvariantCulture)} AND lng >= {boundingBox.MinPoint.Longitude.ToString(CultureInfo.InvariantCulture)} AND lng <= {boundingBox.MaxPoint.Longitude.ToString(CultureInfo.InvariantCulture)}";
            using (SQLiteDataReader reader = Database.GetPoisReader($"SELECT * FROM pois {subquery}"))
            {
                while (reader.Read())
                {
                    POIs.Add(new Poi(reader));
                }
            }

            return POIs;
        }
        public static List<Poi> GetNearPois(Location location, int range)
        {
            List<Poi> pois = new List<Poi>();
            BoundingBox boundingBox = BoundingBox.GetBoundingBox(location, range);
            // SQL picks one of two longitude cases by comparing the literal bounds. When min <=
            // max, this is a normal BETWEEN. When min > max, the box crosses ±180°, so lng >= min
            // or lng <= max matches. Example: min 170 and max -170 accept 175 and -175 but not 0.
            string boundingBoxLatLonQuery = $"WHERE ((lat BETWEEN {boundingBox.MinPoint.Latitude.ToString(CultureInfo.InvariantCulture)} AND {boundingBox.MaxPoint.Latitude.ToString(CultureInfo.InvariantCulture)}) AND";
            boundingBoxLatLonQuery += $" (({boundingBox.MinPoint.Longitude.ToString(CultureInfo.InvariantCulture)} <= {boundingBox.MaxPoint.Longitude.ToString(CultureInfo.InvariantCulture)} AND";
            boundingBoxLatLonQuery += $" lng BETWEEN {boundingBox.MinPoint.Longitude.ToString(CultureInfo.InvariantCulture)} AND {boundingBox.MaxPoint.Longitude.ToString(CultureInfo.InvariantCulture)}) OR";
            boundingBoxLatLonQuery += $" ({boundingBox.MinPoint.Longitude.ToString(CultureInfo.InvariantCulture)} > {boundingBox.MaxPoint.Longitude.ToString(CultureInfo.InvariantCulture)} AND";
            boundingBoxLatLonQuery += $" (lng >= {boundingBox.MinPoint.Longitude.ToString(CultureInfo.InvariantCulture)} OR lng <= {boundingBox.MaxPoint.Longitude.ToString(CultureInfo.InvariantCulture)}))))";
            using (SQLiteDataReader reader = Database.GetPoisReader($"SELECT * FROM pois {boundingBoxLatLonQuery}"))
            {
                while (reader.Read())
                {
                    pois.Add(new Poi(reader));
                }
            }

            return pois;
        }
    }

}
