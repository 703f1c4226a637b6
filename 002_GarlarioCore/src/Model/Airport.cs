using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model
{
    /// <summary>
    /// An airport row of the navigation data (navdata.sqlite, table airport). Home bases stand in
    /// the game database's own airport table, which has the same columns; lookups read both.
    /// Categories: 0 to 3 are A to D by longest runway, 4 is a heliport (no runway).
    /// </summary>
    public class Airport
    {
        public const int CATEGORY_HELIPORT = 4;

        private const string COLUMNS = "ident, name, city, laty, lonx, altitude, has_avgas, has_jetfuel, tower_frequency, num_runway_light, num_runway_end_ils, num_helipad, num_runway_hard, num_runway_soft, num_runway_water, longest_runway_length, longest_runway_width, left_lonx, top_laty, right_lonx, bottom_laty, num_runways";

        public string Ident { get; set; }
        public string Name { get; set; }
        public string City { get; set; }
        public Location Location { get; set; }
        public int Altitude { get; set; }
        public bool Fuel { get; set; }
        public bool Atc { get; set; }
        public bool Night { get; set; }
        public bool Ils { get; set; }
        public bool Helipad { get; set; }
        public int HardRunways { get; set; }
        public int SoftRunways { get; set; }
        public int WaterRunways { get; set; }
        public int RunwayLenghtMax { get; set; }
        public int RunwayWidthMax { get; set; }
        public double LeftLonX { get; set; }
        public double TopLatY { get; set; }
        public double RightLonX { get; set; }
        public double BottomLatY { get; set; }

        public Airport() { }

        /// <summary>
        /// The reader must be on a row selected with COLUMNS.
        /// </summary>
        private Airport(SQLiteDataReader reader)
        {
            Ident = Database.SafeGetString(reader, 0);
            Name = Database.SafeGetString(reader, 1);
            City = Database.SafeGetString(reader, 2);
            Location = new Location(Database.SafeGetDouble(reader, 3), Database.SafeGetDouble(reader, 4));
            Altitude = Database.SafeGetInt32(reader, 5);
            Fuel = Database.SafeGetBool(reader, 6) || Database.SafeGetBool(reader, 7);
            Atc = Database.SafeGetInt32(reader, 8) > 0;
            Night = Database.SafeGetInt32(reader, 9) > 0;
            Ils = Database.SafeGetInt32(reader, 10) > 0;
            Helipad = Database.SafeGetInt32(reader, 11) > 0;
            HardRunways = Database.SafeGetInt32(reader, 12);
            SoftRunways = Database.SafeGetInt32(reader, 13);
            WaterRunways = Database.SafeGetInt32(reader, 14);
            RunwayLenghtMax = Database.SafeGetInt32(reader, 15);
            RunwayWidthMax = Database.SafeGetInt32(reader, 16);
            LeftLonX = Database.SafeGetDouble(reader, 17);
            TopLatY = Database.SafeGetDouble(reader, 18);
            RightLonX = Database.SafeGetDouble(reader, 19);
            BottomLatY = Database.SafeGetDouble(reader, 20);
        }

        public int GetCategory()
        {
            if (HardRunways + SoftRunways + WaterRunways == 0)
                return CATEGORY_HELIPORT;
            if (RunwayLenghtMax >= 8000)
                return 3;
            if (RunwayLenghtMax >= 5000)
                return 2;
            if (RunwayLenghtMax >= 2500 && HardRunways > 0)
                return 1;
            return 0;
        }

        public string GetCategoryString()
        {
            return GetCategory() == CATEGORY_HELIPORT ? "H" : ((char)('A' + GetCategory())).ToString();
        }

        /// <summary>
        /// An airport is commercial when its ident is in the commercialHubs table.
        /// </summary>
        public bool IsCommercialAirport()
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT ident FROM commercialHubs WHERE ident=@ident", new SQLiteParameter("@ident", Ident)))
            {
                return reader.HasRows;
            }
        }

        public Market GetMarket()
        {
            return Market.GetMarketAtAirport(this);
        }

        /// <summary>
        /// Landing fees: a rate per 1000 lbs of empty weight that grows with the category.
        /// </summary>
        public int GetFees(int emptyWeight)
        {
            int[] ratePerThousandLbs = { 0, 4, 10, 20, 6 };
            return emptyWeight * ratePerThousandLbs[GetCategory()] / 1000;
        }

        public int GetRestaurantFees()
        {
            int[] fees = { 15, 20, 30, 45, 25 };
            return fees[GetCategory()];
        }

        public int GetHotelFees()
        {
            int[] fees = { 60, 80, 120, 180, 100 };
            return fees[GetCategory()];
        }

        /// <summary>
        /// Stores this airport as a home base in the game database.
        /// </summary>
        public void Create()
        {
            Database.WriteToNFDb("INSERT INTO airport (file_id, ident, icao, name, city, fuel_flags, has_avgas, has_jetfuel, has_tower_object, is_closed, is_military, is_addon, num_com, " +
                "num_parking_gate, num_parking_ga_ramp, num_parking_cargo, num_parking_mil_cargo, num_parking_mil_combat, num_approach, num_runway_hard, num_runway_soft, num_runway_water, " +
                "num_runway_light, num_runway_end_closed, num_runway_end_vasi, num_runway_end_als, num_runway_end_ils, num_apron, num_taxi_path, num_helipad, num_jetway, num_starts, " +
                "longest_runway_length, longest_runway_width, longest_runway_heading, num_runways, rating, is_3d, left_lonx, top_laty, right_lonx, bottom_laty, mag_var, altitude, lonx, laty) " +
                "VALUES (0, @ident, @ident, @name, @city, @fuel, @fuel, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, @hard, @soft, @water, @light, 0, 0, 0, @ils, 0, 0, @helipad, 0, 0, " +
                "@length, @width, 0, @runways, 0, 0, @left, @top, @right, @bottom, 0, @altitude, @lon, @lat)",
                new SQLiteParameter("@ident", Ident), new SQLiteParameter("@name", Name), new SQLiteParameter("@city", City),
                new SQLiteParameter("@fuel", Fuel ? 1 : 0), new SQLiteParameter("@hard", HardRunways), new SQLiteParameter("@soft", SoftRunways),
                new SQLiteParameter("@water", WaterRunways), new SQLiteParameter("@light", Night ? 1 : 0), new SQLiteParameter("@ils", Ils ? 1 : 0),
                new SQLiteParameter("@helipad", Helipad ? 1 : 0), new SQLiteParameter("@length", RunwayLenghtMax), new SQLiteParameter("@width", RunwayWidthMax),
                new SQLiteParameter("@runways", HardRunways + SoftRunways + WaterRunways), new SQLiteParameter("@left", LeftLonX), new SQLiteParameter("@top", TopLatY),
                new SQLiteParameter("@right", RightLonX), new SQLiteParameter("@bottom", BottomLatY), new SQLiteParameter("@altitude", Altitude),
                new SQLiteParameter("@lon", Location.Longitude), new SQLiteParameter("@lat", Location.Latitude));
        }

        /// <summary>
        /// Removes this home base from the game database.
        /// </summary>
        public void Remove()
        {
            Database.WriteToNFDb("DELETE FROM airport WHERE ident=@ident", new SQLiteParameter("@ident", Ident));
        }

        /// <summary>
        /// Reads the airports matching the condition, home bases first, then the navigation data.
        /// </summary>
        private static List<Airport> getAirports(string condition, params SQLiteParameter[] parameters)
        {
            List<Airport> airports = new List<Airport>();
            string command = "SELECT " + COLUMNS + " FROM airport " + condition;
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(command, parameters.Select(p => (SQLiteParameter)p.Clone()).ToArray()))
            {
                while (reader.Read())
                    airports.Add(new Airport(reader));
            }
            using (SQLiteDataReader reader = Database.GetNavdataReader(command, parameters.Select(p => (SQLiteParameter)p.Clone()).ToArray()))
            {
                while (reader.Read())
                    airports.Add(new Airport(reader));
            }
            return airports;
        }

        /// <summary>
        /// The airports inside the latitude/longitude box around origin that covers range NM.
        /// </summary>
        private static List<Airport> getAirportsInBox(Location origin, double range)
        {
            BoundingBox box = BoundingBox.GetBoundingBox(origin, range);
            return getAirports("WHERE laty BETWEEN @minLat AND @maxLat AND lonx BETWEEN @minLon AND @maxLon",
                new SQLiteParameter("@minLat", box.MinPoint.Latitude), new SQLiteParameter("@maxLat", box.MaxPoint.Latitude),
                new SQLiteParameter("@minLon", box.MinPoint.Longitude), new SQLiteParameter("@maxLon", box.MaxPoint.Longitude));
        }

        /// <summary>
        /// Null when the ident is unknown.
        /// </summary>
        public static Airport GetAirport(string ident, bool isMsfs2024)
        {
            return getAirports("WHERE ident=@ident LIMIT 1", new SQLiteParameter("@ident", ident)).FirstOrDefault();
        }

        /// <summary>
        /// Schema update 32 to 33: the home bases move from the navigation data into the game database.
        /// </summary>
        public static void CopyHomeBaseToNewTable()
        {
            List<string> idents = new List<string>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT ICAO FROM homeBaseMain"))
            {
                while (reader.Read())
                    idents.Add(Database.SafeGetString(reader, 0));
            }
            foreach (string ident in idents)
            {
                using (SQLiteDataReader reader = Database.GetNavdataReader("SELECT " + COLUMNS + " FROM airport WHERE ident=@ident", new SQLiteParameter("@ident", ident)))
                {
                    if (reader.Read())
                        new Airport(reader).Create();
                }
            }
        }

        /// <summary>
        /// The nearest airport, home bases included, and its distance in NM; ("", -1) when there is
        /// none.
        /// </summary>
        public static (string ICAO, double Distance) GetNearestAirport(Location location, bool isMsfs2024)
        {
            return nearest(location, a => true);
        }

        /// <summary>
        /// The nearest home base other than ICAO; ("", -1) when there is none.
        /// </summary>
        public static (string ICAO, double Distance) GetNearestHomebase(Location location, string ICAO)
        {
            Airport nearestAirport = null;
            double nearestDistance = -1;
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT " + COLUMNS + " FROM airport WHERE ident<>@ident", new SQLiteParameter("@ident", ICAO)))
            {
                while (reader.Read())
                {
                    Airport airport = new Airport(reader);
                    double distance = Geolocation.GetDistanceInNM(location, airport.Location);
                    if (nearestAirport == null || distance < nearestDistance)
                    {
                        nearestAirport = airport;
                        nearestDistance = distance;
                    }
                }
            }
            return (nearestAirport?.Ident ?? "", nearestDistance);
        }

        /// <summary>
        /// The ident of the nearest airport whose bounds hold the location, "" when the location
        /// is on no airport.
        /// </summary>
        public static string GetNearestBoxAirport(Location location, bool isMsfs2024)
        {
            List<Airport> airports = getAirports("WHERE @lat BETWEEN bottom_laty AND top_laty AND @lon BETWEEN left_lonx AND right_lonx",
                new SQLiteParameter("@lat", location.Latitude), new SQLiteParameter("@lon", location.Longitude));
            Airport airport = airports.OrderBy(a => Geolocation.GetDistanceInNM(location, a.Location)).FirstOrDefault();
            return airport?.Ident ?? "";
        }

        /// <summary>
        /// The ident of the nearest airport with a runway of at least minRunwayLength ft (any
        /// airport when it is below 1), other than excludedIdent; "" when there is none.
        /// </summary>
        public static string GetNearestAirportMatchingPlaneRunway(Location location, bool isMsfs2024, double minRunwayLength, bool includeHomebases = true, string excludedIdent = "")
        {
            List<string> homebases = includeHomebases ? new List<string>() : getHomebaseIdents();
            return nearest(location, a => a.Ident != excludedIdent && !homebases.Contains(a.Ident) && (minRunwayLength < 1 || a.RunwayLenghtMax >= minRunwayLength)).ICAO;
        }

        private static List<string> getHomebaseIdents()
        {
            List<string> idents = new List<string>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT ident FROM airport"))
            {
                while (reader.Read())
                    idents.Add(Database.SafeGetString(reader, 0));
            }
            return idents;
        }

        /// <summary>
        /// Searches boxes of growing size until an airport matching the condition is found.
        /// </summary>
        private static (string ICAO, double Distance) nearest(Location location, Func<Airport, bool> condition)
        {
            for (double range = 25; range <= 12800; range *= 2)
            {
                Airport airport = getAirportsInBox(location, range).Where(condition)
                    .OrderBy(a => Geolocation.GetDistanceInNM(location, a.Location)).FirstOrDefault();
                if (airport != null && Geolocation.GetDistanceInNM(location, airport.Location) <= range)
                    return (airport.Ident, Geolocation.GetDistanceInNM(location, airport.Location));
            }
            return ("", -1);
        }

        /// <summary>
        /// The airports within radius NM; heliports only for helicopters.
        /// </summary>
        public static List<Airport> GetNearAirports(Location location, int radius, bool isMsfs2024, bool commercialOnly, bool isHelicopter)
        {
            List<Airport> airports = getAirportsInBox(location, radius).Where(a => Geolocation.GetDistanceInNM(location, a.Location) <= radius
                && (isHelicopter || a.GetCategory() != CATEGORY_HELIPORT)).ToList();
            return commercialOnly ? FilterAirportByCommercialStatus(airports, true) : airports;
        }

        /// <summary>
        /// The destinations between minimumRange and maximumRange NM, in random order, that the
        /// plane can land at and that pass the runway filters; at most maxResults of them, of
        /// category fromCategory or higher (-1 for all).
        /// </summary>
        public static List<Airport> GetAirportsBetweenRanges(Location origin, int minimumRange, int maximumRange, bool isMSFS2024, bool isHeli, ERunwayType type,
            bool light, bool ils, bool fuel, bool atc, int maxResults, int fromCategory, Plane plane)
        {
            double minRunway = plane.GetMinimumRunwayLength();
            bool needsHard = plane.Model.Qualification == "E" || plane.Model.Qualification == "F";
            return getAirportsInBox(origin, maximumRange).Where(a =>
            {
                double distance = Geolocation.GetDistanceInNM(origin, a.Location);
                return distance >= minimumRange && distance <= maximumRange
                    && (isHeli || (a.GetCategory() != CATEGORY_HELIPORT && a.RunwayLenghtMax >= minRunway && (!needsHard || a.HardRunways > 0)))
                    && (type != ERunwayType.Hard || a.HardRunways > 0)
                    && (type != ERunwayType.Water || a.WaterRunways > 0)
                    && (type != ERunwayType.NoWater || a.WaterRunways == 0)
                    && (type != ERunwayType.Helipad || a.Helipad)
                    && (!light || a.Night) && (!ils || a.Ils) && (!fuel || a.Fuel) && (!atc || a.Atc)
                    && (fromCategory < 0 || a.GetCategory() >= fromCategory);
            }).OrderBy(a => Rng.Random.Next()).Take(maxResults).ToList();
        }

        /// <summary>
        /// The airports between min and max NM, in random order, where an aircraft of the given
        /// qualification can land: heliports for H only, hard runways for E and F, a hard runway
        /// when hard is asked, a water runway when water is asked (either when both are). A count
        /// of 0 or less returns them all.
        /// </summary>
        public static List<Airport> GetAirportsBetweenRangesByCategory(string qualification, int min, int max, Location origin, bool isMsfs2024, int count, bool hard = false, bool water = false)
        {
            List<Airport> airports = getAirportsInBox(origin, max).Where(a =>
            {
                double distance = Geolocation.GetDistanceInNM(origin, a.Location);
                return distance >= min && distance <= max
                    && (qualification == "H" || a.GetCategory() != CATEGORY_HELIPORT)
                    && (!(qualification == "E" || qualification == "F") || a.HardRunways > 0)
                    && ((!hard && !water) || (hard && a.HardRunways > 0) || (water && a.WaterRunways > 0));
            }).OrderBy(a => Rng.Random.Next()).ToList();
            return count > 0 ? airports.Take(count).ToList() : airports;
        }

        public static List<Airport> FilterAirportByAllowedCategories(List<Airport> airports, int[] categories)
        {
            return airports.Where(a => categories.Contains(a.GetCategory())).ToList();
        }

        public static List<Airport> FilterAirportByCommercialStatus(List<Airport> airports, bool commercial)
        {
            return airports.Where(a => a.IsCommercialAirport() == commercial).ToList();
        }
    }
}
