/*
 * Describes job offers and loads the offers for a departure airport from jobs joined with
 * jobsAirline. The reader constructor maps one row by position, turning coordinate pairs into
 * Location values and deriving OwnerType from AirlineId. GetShareJobsAirlineAtAirport adds one SQL
 * condition for each filter not left at its sentinel, then builds one JobOnline per row.
 * JobReceived is a flat counterpart with primitive fields, lowercase names, separate latitude and
 * longitude values and no stopover.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class JobOnline
    {

        public int Id { get; set; }
        public String Departure {get;set;}
        public Garlario.Core.Util.Location DepartureLocation {get;set;}
        public String Escale {get;set;}
        public Garlario.Core.Util.Location EscaleLocation {get;set;}
        public String Arrival { get; set; }
        public Garlario.Core.Util.Location ArrivalLocation {get;set;}
        public int AltMax { get; set; }
        public List<EConsigne> Consignes { get; set; }
        public int Distance { get; set; }
        public EJobType Type { get; set; }
        public int Pax { get; set; }
        public int Weight { get; set; }
        public int GoodId { get; set; }
        public int Reward { get; set; }
        public int VsMax { get; set; }
        public string AirportName { get; set; }
        public bool Available { get; set; }
        public DateTime Expiration { get; set; }
        public int AllowedFlightTime;
        public int Rank { get; set; }
        public string LiveId { get; set; }
        public int Xp { get; set; }
        public int Heading { get; set; }
        public string Request { get; set; }
        public Guid Guid { get; set; }
        /// <summary>
        /// Only the parameterless constructor leaves this at Unknown. The reader constructor
        /// overwrites it from column 30.
        /// </summary>
        public EAircraftType AircraftType { get; set; } = EAircraftType.Unknown;
        public EStackable Stackable { get; set; }
        public int AirlineId { get; set; }
        public ESourceType OwnerType { get; set; }
        public bool Failed { get; set; }
        public EJobWarning Warning { get; set; }
        public int RankOnline { get; set; }

        public string Name { get; set; }

        public string Avatar { get; set; }
        /// <summary>
        /// Each new offer gets a fresh Guid here. The reader constructor replaces it with the
        /// stored one.
        /// </summary>
        public JobOnline()
        {
            Guid = Guid.NewGuid();
        }

        /// <summary>
        /// Reads by column index: 0 is id, 1 to 3 are departure with its latitude and longitude, 4
        /// to 6 the stopover, 7 to 9 the arrival, then scalars up to 30. Column 11 is never read.
        /// </summary>
        public JobOnline(SQLiteDataReader reader)
        {

            Id = Database.SafeGetInt32(reader, 0);
            Departure = Database.SafeGetString(reader, 1);

            DepartureLocation = new Location(Database.SafeGetDouble(reader, 2), Database.SafeGetDouble(reader, 3));
            Escale = Database.SafeGetString(reader, 4);
            EscaleLocation = new Location(Database.SafeGetDouble(reader, 5), Database.SafeGetDouble(reader, 6));
            Arrival = Database.SafeGetString(reader, 7);

            ArrivalLocation = new Location(Database.SafeGetDouble(reader, 8), Database.SafeGetDouble(reader, 9));

            AltMax = Database.SafeGetInt32(reader, 10);

            Distance = Database.SafeGetInt32(reader, 12);

            Type = (EJobType)Database.SafeGetInt32(reader, 13);

            // Consignes stays null for loaded rows, so callers must check it before iterating.
            Consignes = null;

            Pax = Database.SafeGetInt32(reader, 14);
            Weight = Database.SafeGetInt32(reader, 15);
            GoodId = Database.SafeGetInt32(reader, 16);
            Reward = Database.SafeGetInt32(reader, 17);
            VsMax = Database.SafeGetInt32(reader, 18);
            AirportName = Database.SafeGetString(reader, 19);
            Available = Database.SafeGetBool(reader, 20);
            Expiration = Database.SafeGetDate(reader, 21);
            AllowedFlightTime = Database.SafeGetInt32(reader, 22);
            Rank = Database.SafeGetInt32(reader, 23);
            LiveId = Database.SafeGetString(reader, 24);
            Xp = Database.SafeGetInt32(reader, 25);
            Heading = Database.SafeGetInt32(reader, 26);
            // Guid.Parse throws if column 27 does not hold text in a GUID format.
            Guid = Guid.Parse(Database.SafeGetString(reader, 27));

            Stackable = (EStackable)Database.SafeGetInt32(reader, 28);
            AirlineId = Database.SafeGetInt32(reader, 29);
            // AirlineId doubles as the owner marker. 0 means Local, -1 means Shared, and any other
            // value, such as 12, means a Company job.
            if (AirlineId == 0)
            {
                OwnerType = ESourceType.Local;
            }
            else if (AirlineId == -1)
            {
                OwnerType = ESourceType.Shared;
            }
            else
            {
                OwnerType = ESourceType.Company;
            }
            AircraftType = (EAircraftType)Database.SafeGetInt32(reader, 30);

        }
        /// <summary>
        /// The defaults mean no filter: -1 for numbers, "none" for arrival and EJobType.None for
        /// type. rankLimit and limit apply only above -1, while maxPayload and maxPax apply for any
        /// value other than -1.
        /// </summary>
        public static List<JobOnline> GetShareJobsAirlineAtAirport(string location, EJobType jobType = EJobType.None, string arrival = "none", int rankLimit = -1, int limit = -1, int maxPayload = -1, int maxPax = -1)
        {
            var jobsReturned = new List<JobOnline>();
            // With SELECT * over the join, the jobs columns come first, which the constructor's
            // positional reads rely on. Quotes in location are doubled.
            string sqlJobs = $"SELECT * FROM jobs JOIN jobsAirline ON jobs.id=jobsAirline.jobId WHERE available=1  AND  departure = '{location?.Replace("'", "''")}' ";

            if (rankLimit > -1)
            {
                sqlJobs = sqlJobs + $" AND rank <= {rankLimit}";
            }

            if (arrival != "none")
            {
                // A null arrival passes the "none" test and becomes arrival = '', which matches
                // only empty arrivals.
                sqlJobs = sqlJobs + $" AND arrival = '{arrival?.Replace("'", "''")}'";
            }

            if (jobType != EJobType.None)
            {
                sqlJobs = sqlJobs + $" AND missionType = {(int)jobType}";
            }
            if (maxPayload != -1)
            {
                sqlJobs = sqlJobs + $" AND weight <= {maxPayload}";
            }
            if (maxPax!= -1)
            {
                sqlJobs = sqlJobs + $" AND pax <= {maxPax}";
            }

            // LIMIT goes last because SQL needs it after every WHERE condition. For example, type
            // Cargo with limit 10 ends the query with AND missionType = ... LIMIT 10.
            if (limit > -1)
            {
                sqlJobs = sqlJobs + $" LIMIT {limit}";
            }
            using (var reader = Database.GetGarlaRioReader(sqlJobs))
            {
                while (reader.Read())
                {
                    var job = new JobOnline(reader);
                    jobsReturned.Add(job);
                }
            }
            return jobsReturned;
        }
    }
    /// <summary>
    /// Has status and playerGUID, which JobOnline lacks, and a single consigne integer where
    /// JobOnline keeps a list of EConsigne.
    /// </summary>
    public class JobReceived
    {
        public int id { get; set; }
        public Guid guid { get; set; }

        public string departure { get; set; } //departure ICAO
        public double latDep { get; set; }
        public double lonDep { get; set; }

        public string arrival { get; set; } //arrival ICAO
        public double latArriv { get; set; }
        public double lonArriv { get; set; }

        public int altMax { get; set; }
        public int consigne { get; set; }
        public int dist { get; set; }
        public int type { get; set; }
        public int pax { get; set; }
        public int weight { get; set; }
        public int goodId { get; set; }
        public int reward { get; set; }
        public int vsMax { get; set; }
        public string nameAirport { get; set; }
        public bool available { get; set; }
        public string expiration { get; set; }
        public int allowedTime { get; set; }
        public int rankMission { get; set; }
        public int xp { get; set; }
        public int stackable { get; set; }
        public int source { get; set; }
        public int aircraftType { get; set; }
        public int status { get; set; }
        public string playerGUID { get; set; }
        public string name { get; set; }
        public int rankPlayer { get; set; }
        public string avatar { get; set; }
    }
}
