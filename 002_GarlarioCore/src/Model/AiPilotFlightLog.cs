/*
 * Reads and writes rows of the aipilotflightlog table, one per AI pilot flight, keyed by Id and
 * grouped by OwnerId. Objects are filled from an id or from a reader on a SELECT * row, both
 * mapping columns by position and skipping column 14. Create inserts a row with a
 * database-assigned id, and Save rewrites only the fields that change during a flight: status,
 * arrival date, current position and info. Remove and DeleteAllByOwnerId delete rows. Strings are
 * quote-doubled and coordinates formatted with the invariant culture before being spliced into the
 * SQL text.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using Garlario.Core.Data;
using Garlario.Core.Enums;

#endregion

namespace Garlario.Core.Model
{
    public class AiPilotFlightLog
    {
        #region Constructor

        public AiPilotFlightLog() {}

        public AiPilotFlightLog(int id)
        {
            read(id);
        }

        /// <summary>
        /// Expects the reader already on a row of SELECT * FROM aipilotflightlog. read uses the
        /// same column positions, so a change to the table layout has to be made in both.
        /// </summary>
        public AiPilotFlightLog(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Status = (EJobStatus) Database.SafeGetInt32(reader, 1);
            Departure = Database.SafeGetString(reader, 2);
            this.Arrival = Database.SafeGetString(reader, 3);
            Pay = Database.SafeGetInt32(reader, 4);
            this.Type = (EJobType) Database.SafeGetInt32(reader, 5);
            this.AircraftId = Database.SafeGetInt32(reader, 6);
            this.Distance = Database.SafeGetInt32(reader, 7);
            this.Speed = Database.SafeGetInt32(reader, 8);
            this.DateDeparture = Database.SafeGetDate(reader, 9);
            this.DateArrival = Database.SafeGetDateOrNull(reader, 10);
            this.OwnerId = Database.SafeGetInt32(reader, 11);
            this.CurrentLat = Database.SafeGetDouble(reader, 12);
            CurrentLon = Database.SafeGetDouble(reader, 13);
            Info = Database.SafeGetString(reader, 15);
            AiPilotName = Database.SafeGetString(reader, 16);
            this.ArrivalLat = Database.SafeGetDouble(reader, 17);
            this.ArrivalLon = Database.SafeGetDouble(reader, 18);
        }

        #endregion

        #region Properties

        public int Id { get; set; }
        public EJobStatus Status { get; set; }
        public string Departure { get; set; }
        public string Arrival { get; set; }
        public int Pay { get; set; }
        public EJobType Type { get; set; }
        public int AircraftId { get; set; }
        public int Distance { get; set; }
        public int Speed { get; set; }
        public DateTime DateDeparture { get; set; }
        public DateTime DateArrival { get; set; }
        public int OwnerId { get; set; }
        public double CurrentLat { get; set; }
        public double CurrentLon { get; set; }
        public string Info { get; set; }
        public string AiPilotName { get; set; }
        public double ArrivalLat { get; set; }
        public double ArrivalLon { get; set; }

        #endregion

        #region Database

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal: O'Hare becomes
        /// O''Hare. Null stays null, and interpolating or concatenating null adds nothing, so a
        /// null field is stored as an empty string.
        /// </summary>
        private static string escape(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// The id column gets NULL so the database assigns it, and Id on this object is not updated
        /// afterwards, so Save and Remove act on a log loaded back from the table. Column 14 is
        /// always written as 0. Coordinates use InvariantCulture, so the decimal separator is a dot
        /// on any locale.
        /// </summary>
        private void create()
        {
            Database.WriteToNFDb("INSERT INTO aipilotflightlog VALUES(NULL,"+$"{(int)Status}, '{escape(Departure)}',"+$"'{escape(Arrival)}',{Pay},{(int) Type}"+ $",{AircraftId},{Distance},{Speed},{Database.DateTimeToInt(DateDeparture)},{Database.DateTimeToInt(DateArrival)}" +
$",{OwnerId},'{CurrentLat.ToString(CultureInfo.InvariantCulture)}','{CurrentLon.ToString(CultureInfo.InvariantCulture)}',0,'{escape(Info)}','"+escape(AiPilotName)+ "','" + ArrivalLat.ToString(CultureInfo.InvariantCulture) + "','" + ArrivalLon.ToString(CultureInfo.InvariantCulture) + "');");
        }

        /// <summary>
        /// If no row has this id, nothing is assigned and every property keeps its default.
        /// </summary>
        private void read(int id)
        {
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM aipilotflightlog WHERE id={id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    this.Id = Database.SafeGetInt32(reader, 0);
                    this.Status = (EJobStatus) Database.SafeGetInt32(reader, 1);
                    this.Departure = Database.SafeGetString(reader, 2);
                    this.Arrival = Database.SafeGetString(reader, 3);
                    this.Pay = Database.SafeGetInt32(reader, 4);
                    this.Type = (EJobType) Database.SafeGetInt32(reader, 5);
                    this.AircraftId = Database.SafeGetInt32(reader, 6);
                    this.Distance = Database.SafeGetInt32(reader, 7);
                    this.Speed = Database.SafeGetInt32(reader, 8);
                    this.DateDeparture = Database.SafeGetDate(reader, 9);
                    this.DateArrival = Database.SafeGetDateOrNull(reader, 10);
                    this.OwnerId = Database.SafeGetInt32(reader, 11);
                    this.CurrentLat = Database.SafeGetDouble(reader, 12);
                    this.CurrentLon = Database.SafeGetDouble(reader, 13);
                    this.Info = Database.SafeGetString(reader, 15);
                    this.AiPilotName = Database.SafeGetString(reader, 16);
                    this.ArrivalLat = Database.SafeGetDouble(reader, 17);
                    this.ArrivalLon = Database.SafeGetDouble(reader, 18);
                }
            }
        }

        /// <summary>
        /// Writes only status, dateEnd (from DateArrival), currentLat, currentLon and info; route,
        /// pay, aircraft and departure data stay as first inserted.
        /// </summary>
        private void update()
        {
            Database.WriteToNFDb($"UPDATE aipilotflightlog SET status={(int) Status}, dateEnd={Database.DateTimeToInt(this.DateArrival)}, currentLat='{this.CurrentLat.ToString(CultureInfo.InvariantCulture)}', currentLon='{this.CurrentLon.ToString(CultureInfo.InvariantCulture)}', info='{escape(this.Info)}' WHERE id={this.Id}");
        }

        private void delete()
        {
            Database.WriteToNFDb($"DELETE FROM aipilotflightlog WHERE id={Id}");
        }

        public void Create()
        {
            this.create();
        }

        public void Save()
        {
            this.update();
        }

        public void Remove()
        {
            this.delete();
        }

        /// <summary>
        /// Returns one owner's logs, newest dateStart first; an owner with no logs gets an empty
        /// list.
        /// </summary>
        public static List<AiPilotFlightLog> GetAllPilotLogs(int player)
        {
            var jobs = new List<AiPilotFlightLog>();
            using (var reader =
                Database.GetGarlaRioReader($"SELECT * FROM aipilotflightlog WHERE OwnerId = {player} ORDER BY dateStart DESC"
                ))
            {
                while (reader.Read())
                {
                    var job = new AiPilotFlightLog(reader);
                    jobs.Add(job);
                }
            }
            return (jobs);
        }

        /// <summary>
        /// Unlike the id constructor, which leaves a blank object, this returns null when the id is
        /// not found.
        /// </summary>
        public static AiPilotFlightLog GetPilotLog(int id)
        {
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM aipilotflightlog WHERE id={id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return (new AiPilotFlightLog(reader));
                }
                return (null);
            }
        }

        /// <summary>
        /// Removes every flight log of the owner in a single statement.
        /// </summary>
        public static void DeleteAllByOwnerId(int ownerId)
        {
            Database.WriteToNFDb($"DELETE FROM aipilotflightlog WHERE ownerId={ownerId}");
        }
        #endregion
    }
}
