/*
 * Maps rows of the flightlog table to FlightLog objects and runs the queries over them. The reader
 * constructor and read copy columns 0 to 12 in the same fixed order, so both must follow any
 * change to the table's column order. Instance methods insert or delete one row, and the static
 * methods filter by owner and, optionally, by a date range, a plane, or whether both airports
 * resolve.
 */
using Garlario.Core.Data;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    /// <summary>
    /// Flight log model
    /// </summary>
    public class FlightLog
    {
        public int Id { get; set; }

        public DateTime Date { get; set; }

        public string Departure { get; set; }

        public string Arrival { get; set; }

        public int FlyDistance { get; set; }

        public double FlyTime { get; set; }

        public int OwnerId { get; set; }

        public int PlaneId { get; set; }

        public int LandingFPM { get; set; }

        public bool BonusComfort { get; set; } = true;

        public bool BonusFly { get; set; }

        public bool BonusSecurity { get; set; }

        public bool Crash { get; set; }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FlightLog()
        {

        }

        /// <summary>
        /// Constructor by Id
        /// </summary>
        public FlightLog(int id)
        {
            read(id);
        }

        /// <summary>
        /// Constructor by SQliteReader
        /// </summary>
        public FlightLog(SQLiteDataReader reader)
        {
            // The reader must already be positioned on a row; callers call Read first.
            Id = Database.SafeGetInt32(reader, 0);
            Date = Database.SafeGetDate(reader, 1);
            Departure = Database.SafeGetString(reader, 2);
            Arrival = Database.SafeGetString(reader, 3);
            FlyDistance = Database.SafeGetInt32(reader, 4);
            FlyTime = Database.SafeGetDouble(reader, 5);
            OwnerId = Database.SafeGetInt32(reader, 6);
            PlaneId = Database.SafeGetInt32(reader, 7);
            LandingFPM = Database.SafeGetInt32(reader, 8);
            BonusComfort = Database.SafeGetBool(reader, 9);
            BonusFly = Database.SafeGetBool(reader, 10);
            BonusSecurity = Database.SafeGetBool(reader, 11);
            Crash = Database.SafeGetBool(reader, 12);
        }

        /// <summary>
        /// Write a new object in database
        /// </summary>
        private void create()
        {
            // The leading NULL is the id column and is not copied back into Id, so Id keeps its
            // previous value after the insert. Departure and Arrival must be non-null because
            // Replace is called on them directly.
            Database.WriteToNFDb(string.Format(
                    "INSERT INTO flightlog VALUES(NULL, {0}, '{1}', '{2}', {3}, {4}, {5}, +" +
                    "{6},{7},{8},{9},{10}, {11})",
                    Database.DateTimeToInt(Date), Departure.Replace("'", "''"), Arrival.Replace("'", "''"), FlyDistance, Database.SafeSetDouble(FlyTime), OwnerId,
                    PlaneId, LandingFPM, Database.BoolToInt(BonusComfort), Database.BoolToInt(BonusFly), Database.BoolToInt(BonusSecurity), Database.BoolToInt(Crash)));
        }

        /// <summary>
        /// Read specified object in database
        /// </summary>
        private void read(int id)
        {
            // If no row matches, every property keeps its default: Id 0, the strings null, and
            // BonusComfort true from its initializer.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT * FROM flightlog WHERE id={0}", id)))
            {

                if (reader.HasRows)
                {
                    reader.Read();
                    Id = Database.SafeGetInt32(reader, 0);
                    Date = Database.SafeGetDate(reader, 1);
                    Departure = Database.SafeGetString(reader, 2);
                    Arrival = Database.SafeGetString(reader, 3);
                    FlyDistance = Database.SafeGetInt32(reader, 4);
                    FlyTime = Database.SafeGetDouble(reader, 5);
                    OwnerId = Database.SafeGetInt32(reader, 6);
                    PlaneId = Database.SafeGetInt32(reader, 7);
                    LandingFPM = Database.SafeGetInt32(reader, 8);
                    BonusComfort = Database.SafeGetBool(reader, 9);
                    BonusFly = Database.SafeGetBool(reader, 10);
                    BonusSecurity = Database.SafeGetBool(reader, 11);
                    Crash = Database.SafeGetBool(reader, 12);
                }
            }
        }

        /// <summary>
        /// Remove specified object from database 
        /// </summary>
        private void delete()
        {
            // Deletes by the current Id, so Id must come from a row read from the database.
            Database.WriteToNFDb(string.Format("DELETE FROM flightlog WHERE id={0}", Id));
        }

        /// <summary>
        /// Remove specified object from Database
        /// </summary>
        public void Remove()
        {
            delete();
        }

        /// <summary>
        /// Save the object to the database
        /// </summary>
        public void Add()
        {
            create();
        }

        /// <summary>
        /// Keeps only flights whose departure and arrival both resolve through Airport.GetAirport
        /// for the chosen simulator, so the result can be shorter than the owner's stored log.
        /// </summary>
        public static List<FlightLog> GetFlightsLogs(int ownerID, bool isMsfs24)
        {
            List<FlightLog> flights = new List<FlightLog>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT * FROM flightlog WHERE ownerId={0} ORDER BY date ASC", ownerID)))
            {
                // Rows come back in ascending date order, and that order is kept because matching
                // flights are added in the order they are read.
                while (reader.Read())
                {
                    var flight = new FlightLog(reader);
                    var airport_arrival = Airport.GetAirport(flight.Arrival, isMsfs24);
                    var airport_departure = Airport.GetAirport(flight.Departure, isMsfs24);
                    if (airport_arrival != null && airport_departure != null)
                    {
                        flights.Add(flight);
                    }
                }
            }
            return flights;
        }

        // Get all Flight Logs between 2 dates
        public static List<FlightLog> GetFlightsLogsBetween2Dates(DateTime date1, DateTime date2, int ownerID)
        {
            List<FlightLog> flights = new List<FlightLog>();
            // The lower BETWEEN bound is date2 and the upper bound is date1, so date1 must be the
            // later date. For example, date1 = 31 March and date2 = 1 March returns the flights in
            // March, both ends included.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    " SELECT * FROM flightlog WHERE ownerId ={0} AND date BETWEEN {1} AND {2} ORDER BY date ASC",
                    ownerID, Database.DateTimeToInt(date2), Database.DateTimeToInt(date1))))
            {
                while (reader.Read())
                {
                    flights.Add(new FlightLog(reader));
                }
            }
            return flights;
        }

        /// <summary>
        /// Get Most Used Plane
        /// </summary>
        public static int GetMostUsedPlane(int ownerID)
        {
            int planeID = 0;
            // SQLite allows the bare * with GROUP BY and picks one row per group; only PlaneId,
            // the group key, is used, so the choice of row does not matter.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT * FROM flightlog WHERE ownerId={0} GROUP BY planeId ORDER BY COUNT(planeId) DESC LIMIT 1", ownerID)))
            {
                // LIMIT 1 allows at most one row; with no flights the loop never runs and 0 is
                // returned.
                while (reader.Read())
                {
                    var flightlog = new FlightLog(reader);
                    planeID = flightlog.PlaneId;
                }
            }
            return planeID;
        }

        /// <summary>
        /// Get Most Used Planes by Limit
        /// </summary>
        public static List<int> GetMostUsedPlanesByLimit(int ownerID, int limit)
        {
            List<int> planeIDS = new List<int>();
            // Planes come back in descending order of flight count, and ties have no fixed order.
            // In SQLite a negative limit removes the cap.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT * FROM flightlog WHERE ownerId={0} GROUP BY planeId ORDER BY COUNT(planeId) DESC LIMIT {1}", ownerID, limit)))
            {
                while (reader.Read())
                {
                    var flightLog = new FlightLog(reader);
                    planeIDS.Add(flightLog.PlaneId);
                }
            }
            return planeIDS;
        }

        /// <summary>
        /// Get most used plane between dates
        /// </summary>
        public static List<int> GetMostUsedPlanesByLimitBetween2Dates(DateTime date1, DateTime date2, int ownerID, int limit)
        {
            List<int> planeIDS = new List<int>();
            // As in GetFlightsLogsBetween2Dates, date2 is the lower bound and date1 the upper, and
            // only flights inside that range count toward the ranking.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT * FROM flightlog WHERE ownerId={0} AND date BETWEEN {1} AND {2} GROUP BY planeId ORDER BY COUNT(planeId) DESC LIMIT {3}", ownerID,
                    Database.DateTimeToInt(date2), Database.DateTimeToInt(date1), limit)))
            {
                while (reader.Read())
                {
                    var flightlog = new FlightLog(reader);
                    planeIDS.Add(flightlog.PlaneId);
                }
            }
            return planeIDS;
        }

        /// <summary>
        /// Get Plane Count
        /// </summary>
        public static int GetPlaneCount(int ownerID, int planeId)
        {
            int count = 0;
            // COUNT(*) without GROUP BY always yields exactly one row, so the loop reads the count
            // once, and an owner with no flights on that plane gives 0.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT COUNT(*) FROM flightlog WHERE ownerId={0} AND planeID={1}", ownerID, planeId)))
            {
                while (reader.Read())
                {
                    count = reader.GetInt32(0);
                }
            }
            return count;
        }

        /// <summary>
        /// Get plane count between dates
        /// </summary>
        public static int GetPlaneCountBetween2Dates(DateTime date1, DateTime date2, int ownerID, int planeId)
        {
            int count = 0;
            // The same one-row count, limited to dates between date2 and date1.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT COUNT(*) FROM flightlog WHERE ownerId={0} AND planeID={1} AND date BETWEEN {2} AND {3}", ownerID, planeId,
                    Database.DateTimeToInt(date2), Database.DateTimeToInt(date1))))
            {
                while (reader.Read())
                {
                    count = reader.GetInt32(0);
                }
            }
            return count;
        }

        /// <summary>
        /// Delete all flight logs of one owner
        /// </summary>
        public static void DeleteAllByOwnerId(int ownerId)
        {
            // Removes the owner's whole flight history in one statement and does not touch any
            // other table.
            Database.WriteToNFDb(string.Format("DELETE FROM flightlog WHERE ownerId={0}", ownerId));
        }
    }
}
