/*
 * Loads humanitarian points of interest (name, position and risk) from the humanitarianSpots table
 * that lie inside a latitude/longitude rectangle around a location. Both static loaders work the
 * same way. They build the rectangle with BoundingBox.GetBoundingBox, turn its corners into a SQL
 * WHERE clause, and pass each result row to the reader constructor, which maps columns by
 * position.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using Garlario.Core.Data;
using Garlario.Core.Util;

namespace Garlario.Core.Model
{
    /// <summary>
    /// Represents a point of interest
    /// </summary>
    public class PoiHumanitarian
    {
        /// <summary>
        /// Location of the poi
        /// </summary>
        public Location Location { get; set; }

        /// <summary>
        /// Name of the poi
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Risk of the poi
        /// </summary>
        public double Risk { get; set; }


        /// <summary>
        /// Builds a humanitarian poi from a database reader
        /// </summary>
        /// <param name="reader">The database reader containing the data</param>
        public PoiHumanitarian(SQLiteDataReader reader)
        {
            // Columns are read by position: 0 is the name, 1 the latitude, 2 the longitude and 3
            // the risk. Any query that feeds this constructor must return them in that order.
            Name = Database.SafeGetString(reader, 0);
            Location = new Location(Database.SafeGetDouble(reader, 1), Database.SafeGetDouble(reader, 2));
            Risk = Database.SafeGetDouble(reader, 3);
        }

        /// <summary>
        /// Returns every spot whose lat and lon fall inside the box built from location and range,
        /// or an empty list when none match.
        /// </summary>
        public static List<PoiHumanitarian> LoadAllPoiHumanitarian(Location location, int range)
        {
            List<PoiHumanitarian> poiListHumanitarian = new List<PoiHumanitarian>();
            BoundingBox box = BoundingBox.GetBoundingBox(location, range);
            // The bounds are inclusive (>= and <=). They are formatted with the invariant culture
            // so the decimal separator is always a dot; under a comma-decimal culture the numbers
            // would not parse as SQL literals.
            string condition = "WHERE lat >= " + box.MinPoint.Latitude.ToString(CultureInfo.InvariantCulture) + " AND lat <= " +
                               box.MaxPoint.Latitude.ToString(CultureInfo.InvariantCulture) + " AND lon >= " +
                               box.MinPoint.Longitude.ToString(CultureInfo.InvariantCulture) + " AND lon <= " +
                               box.MaxPoint.Longitude.ToString(CultureInfo.InvariantCulture);
            // The explicit column list returns the columns in the order the reader constructor
            // expects.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT name, lat, lon, risk FROM humanitarianSpots " + condition))
            {
                while (reader.Read())
                    poiListHumanitarian.Add(new PoiHumanitarian(reader));
            }

            return poiListHumanitarian;
        }

        /// <summary>
        /// Gets the humanitarian pois near location
        /// </summary>
        /// <param name="location">location</param>
        /// <param name="range">range in nm</param>
        /// <returns>humanitarian poi</returns>
        public static List<PoiHumanitarian> GetNearPoiHumanitarian(Location location, int range)
        {
            List<PoiHumanitarian> poiList = new List<PoiHumanitarian>();
            BoundingBox box = BoundingBox.GetBoundingBox(location, range);
            string condition = "WHERE lat >= " + box.MinPoint.Latitude.ToString(CultureInfo.InvariantCulture) + " AND lat <= " +
                               box.MaxPoint.Latitude.ToString(CultureInfo.InvariantCulture) + " AND lon >= " +
                               box.MinPoint.Longitude.ToString(CultureInfo.InvariantCulture) + " AND lon <= " +
                               box.MaxPoint.Longitude.ToString(CultureInfo.InvariantCulture);
            // Unlike LoadAllPoiHumanitarian, this query uses SELECT *. The result therefore only
            // maps correctly while the table's own column order is name, lat, lon, risk.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM humanitarianSpots " + condition))
            {
                while (reader.Read())
                    poiList.Add(new PoiHumanitarian(reader));
            }

            return poiList;
        }
    }
}
