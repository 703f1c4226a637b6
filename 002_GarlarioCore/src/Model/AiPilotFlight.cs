/*
 * Maps one row of the aipilotflight table, a flight flown by an AI staff pilot, to an object and
 * back. Rows are loaded through the reader constructor, by id, by owner or by pilot id, and each
 * load also builds the StaffPilot and Job and takes Speed from the pilot's plane model. Create()
 * inserts the row and then reads back the highest id to fill Id. Save() rewrites only the job,
 * position and status fields, and Remove() deletes by Id. CanGoToNextStatus compares
 * LastFlyStatusUpdate with the plane's time limit for the current status.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

using Garlario.Core.Data;
using Garlario.Core.Enums;
using System.Globalization;

namespace Garlario.Core.Model
{
    public class AiPilotFlight
    {
        public int Id { get; set; }
        public double Cap { get; set; }
        /// <summary>
        /// Cruise speed of the pilot's plane model, filled on load; it is not a table column.
        /// </summary>
        public int Speed { get; set; }
        public int AircraftId { get; set; }
        public int AiPilotId { get; set; }
        public int JobId { get; set; }
        public DateTime DateDeparture { get; set; }
        public int OwnerId { get; set; }
        public double CurrentLat { get; set; }
        public double CurrentLon { get; set; }
        public EAiFlightStatus FlyStatus { get; set; }
        public DateTime LastFlyStatusUpdate { get; set; }

        public StaffPilot StaffPilot { get; set; }
        public Job Job { get; set; }

        public AiPilotFlight() { }
        /// <summary>
        /// Loads through read(); when no row has that id, every property keeps its default and
        /// StaffPilot and Job stay null.
        /// </summary>
        public AiPilotFlight(int id, bool isMsfs24) { read(id,isMsfs24); }
        /// <summary>
        /// Expects a reader already positioned on an aipilotflight row. Column 8 is not read;
        /// create() writes 0 there. Column 10 goes through SafeGetDateOrNull here, while read()
        /// uses SafeGetDate for the same column.
        /// </summary>
        public AiPilotFlight(SQLiteDataReader reader, bool isMsfs24)
        {
            Id = Database.SafeGetInt32(reader, 0);
            AircraftId = Database.SafeGetInt32(reader, 1);
            AiPilotId = Database.SafeGetInt32(reader, 2);
            JobId = Database.SafeGetInt32(reader, 3);
            DateDeparture = Database.SafeGetDate(reader,4);
            OwnerId = Database.SafeGetInt32(reader,5);
            CurrentLat = Database.SafeGetDouble(reader,6);
            CurrentLon = Database.SafeGetDouble(reader,7);
            FlyStatus = (EAiFlightStatus)Database.SafeGetInt32(reader,9);
            LastFlyStatusUpdate = Database.SafeGetDateOrNull(reader, 10);
            StaffPilot = new StaffPilot(AiPilotId,isMsfs24);
            Job = Job.GetJob(JobId);
            // Speed stays 0 when the staff pilot has no plane, as in read().
            if (StaffPilot.Plane != null) Speed = StaffPilot.Plane.Model.CruiseSpeed;
        }

        private void create()
        {

            // id is NULL so SQLite assigns it. Coordinates use the invariant culture so the
            // decimal separator is a dot on any locale (45.5, not 45,5), and both dates are stored
            // as integers via DateTimeToInt.
            Database.WriteToNFDb($"INSERT INTO aipilotflight VALUES(NULL,{AircraftId},{AiPilotId},{JobId}," +
                                    $"{Database.DateTimeToInt(DateDeparture)}," +
                                    $"{OwnerId},'{CurrentLat.ToString(CultureInfo.InvariantCulture)}','{CurrentLon.ToString(CultureInfo.InvariantCulture)}',0," +
                                    $"{(int)FlyStatus}," +
                                    $"{Database.DateTimeToInt(LastFlyStatusUpdate)});");

            // Id is only known once the insert is done, so it is fetched afterwards through getId.
            Id = getId();
        }

        private int  getId()
        {
            // Takes the largest id in the whole table as the row just inserted; returns -1 when
            // the table is empty.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT id FROM aipilotflight ORDER BY id DESC LIMIT 1"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return Database.SafeGetInt32(reader, 0);
                }
                else
                {
                    return -1;
                }

            }

        }

        /// <summary>
        /// Fills this instance from the row with the given id; nothing changes when no row matches.
        /// </summary>
        private void read(int id, bool isMsfs24)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM aipilotflight WHERE id={id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    Id = Database.SafeGetInt32(reader, 0);
                    AircraftId = Database.SafeGetInt32(reader, 1);
                    AiPilotId = Database.SafeGetInt32(reader, 2);
                    JobId = Database.SafeGetInt32(reader, 3);
                    DateDeparture = Database.SafeGetDate(reader, 4);
                    OwnerId = Database.SafeGetInt32(reader, 5);
                    CurrentLat = Database.SafeGetDouble(reader, 6);
                    CurrentLon = Database.SafeGetDouble(reader, 7);
                    FlyStatus = (EAiFlightStatus)Database.SafeGetInt32(reader, 9);
                    LastFlyStatusUpdate = Database.SafeGetDate(reader, 10);
                    StaffPilot = new StaffPilot(AiPilotId,isMsfs24);
                    Job = Job.GetJob(JobId);
                    if (StaffPilot.Plane != null) Speed = StaffPilot.Plane.Model.CruiseSpeed;
                }
            }
        }

        private void update()
        {
            // Aircraft, pilot, departure date and owner keep their stored values. The WHERE uses
            // Id, so it must come from Create() or a load.
            Database.WriteToNFDb($"UPDATE aipilotflight SET jobId={JobId}, currentLat='{CurrentLat.ToString(CultureInfo.InvariantCulture)}', currentLon='{CurrentLon.ToString(CultureInfo.InvariantCulture)}',flystatus={(int)FlyStatus},laststatusupdate={Database.DateTimeToInt(LastFlyStatusUpdate)} WHERE id={Id}");
        }

       


        private void delete()
        {
            Database.WriteToNFDb($"DELETE FROM aipilotflight WHERE id={Id}");
        }

        public void Create()
        {
            create();
        }

        public void Save()
        {
            update();
        }

        public void Remove()
        {
            delete();
        }

        /// <summary>
        /// Dereferences StaffPilot.Plane, so the flight must be loaded with a pilot that has a
        /// plane. Example: a limit of 600 seconds and a last update at 10:00:00 give true only
        /// after 10:10:00 local time.
        /// </summary>
        public bool CanGoToNextStatus()
        {
            int flyStatusMax = this.StaffPilot.Plane.GetStatusMaxTime(FlyStatus);
            return LastFlyStatusUpdate.AddSeconds(flyStatusMax) < DateTime.Now;
        }
        
        
        /// <summary>
        /// Returns every flight of the given owner, or an empty list when there is none; each row
        /// triggers its own StaffPilot and Job lookups.
        /// </summary>
        public static List<AiPilotFlight> GetAllAiPilotFlight(int player, bool isMsfs24)
        {
            List<AiPilotFlight> aipilotflight = new List<AiPilotFlight>();

            String query = $"SELECT * FROM aipilotflight WHERE OwnerId = {player}";


            using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
            {
                while (reader.Read())
                {
                    AiPilotFlight ai = new AiPilotFlight(reader,isMsfs24);
                    aipilotflight.Add(ai);
                }
            }


            return aipilotflight;
        }


        /// <summary>
        /// Unlike the id constructor, this returns null when no row matches.
        /// </summary>
        public static AiPilotFlight GetAiPilotFlight(int id, bool isMsfs24)
        {

            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM aipilotflight WHERE id={id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return new AiPilotFlight(reader,isMsfs24);
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Returns only the first matching row, or null.
        /// </summary>
        public static AiPilotFlight GetAiPilotFlightByPilotId(int pilotId, bool isMsfs24)
        {

            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM aipilotflight WHERE aipilotId={pilotId}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return new AiPilotFlight(reader,isMsfs24);
                }
                else
                {
                    return null;
                }
            }
           
        }
    }
}
