/*
 * Persists hired AI pilots in the staffPilot table and rebuilds them as objects with their
 * airport, AI pilot record and planes attached. Rows are mapped by column position, and building
 * an instance from a row runs extra lookups through Airport.GetAirport,
 * AiPilot.GetAIPilotsByAIPilotID and the Plane constructor, so every listed pilot costs several
 * queries. Add inserts and then reads back the newest id, Save rewrites most columns from the
 * properties, and ChangePlane and ChangeCoPilotPlane each write a single plane column immediately.
 * The static lists select one owner's pilots by numeric status, health or co-pilot assignment, and
 * CanFly checks a plane against the pilot's location and category flags.
 */
using System;
using System.Collections.Generic;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using Newtonsoft.Json;

using System.Data.SQLite;

using static Garlario.Core.Data.Database;

namespace Garlario.Core.Model
{
    public class StaffPilot
    {
        public int Id { get; set; }
        public int OwnerId { get; set; }
        public int PilotAIId { get; set; }
        public DateTime DateHiring { get; set; }
        public DateTime DateLastUpdate { get; set; }
        public double Health { get; set; }
        public bool ChainJobs { get; set; }
        public bool ChainMarket { get; set; }
        public bool HealthDelay { get; set; }
        public string Location { get; set; }
        public EStaffPilotStatus Status { get; set; }
        public int CurrentPlane { get; set; }
        public int CurrentCoPilotPlane { get; set; }
        public Airport Airport { get; set; }
        public AiPilot AiPilot { get; set; }
        public Plane Plane { get; set; }
        public Plane CoPilotPlane { get; set; }

        public StaffPilot()
        {
        }

        /// <summary>
        /// Loads by id through read, which, unlike the reader constructor, falls back to the
        /// co-pilot plane for Plane. isMsfs24 is only passed on to Airport.GetAirport.
        /// </summary>
        public StaffPilot(int id,bool isMsfs24)
        {
            read(id,isMsfs24);
        }

        /// <summary>
        /// Maps the reader's current row, which must come from a SELECT * on staffPilot. Health
        /// comes from column 13, column 9 is not read, and columns 10 to 12 hold HealthDelay,
        /// ChainMarket and the co-pilot plane id. Plane and CoPilotPlane are null when their id
        /// column is 0; otherwise a Plane is built from the id.
        /// </summary>
        public StaffPilot(SQLiteDataReader reader, bool isMsfs24)
        {
            Id = SafeGetInt32(reader, 0);
            OwnerId = SafeGetInt32(reader, 1);
            PilotAIId = SafeGetInt32(reader, 2);
            DateHiring = SafeGetDateOrNull(reader, 3);
            DateLastUpdate = SafeGetDateOrNull(reader, 4);
            ChainJobs = SafeGetBool(reader, 5);
            Location = SafeGetString(reader, 6);
            Status = (EStaffPilotStatus) SafeGetInt32(reader, 7);
            CurrentPlane = SafeGetInt32(reader, 8);
            Health = SafeGetDouble(reader, 13);
            HealthDelay = SafeGetBool(reader, 10);
            ChainMarket = SafeGetBool(reader, 11);
            CurrentCoPilotPlane = SafeGetInt32(reader, 12);

            Airport = Airport.GetAirport(Location,isMsfs24);
           
           var aiPilot = AiPilot.GetAIPilotsByAIPilotID(PilotAIId);
           AiPilot = aiPilot;

           Plane = SafeGetInt32(reader, 8) == 0 ? null : new Plane(SafeGetInt32(reader, 8));
         
           CoPilotPlane = SafeGetInt32(reader, 12) == 0 ? null : new Plane(SafeGetInt32(reader, 12));    
        }

        private void create()
        {
            // Column order of the INSERT: NULL lets SQLite pick the id, and column 5, the one read
            // into ChainJobs, is written as 0 whatever ChainJobs holds. Column 9 gets the constant
            // 100, and Health goes last into column 13 through SafeSetDouble. Quotes in Location
            // are doubled to keep it one SQL string.
            WriteToNFDb(string.Format(
                "INSERT INTO staffPilot VALUES(NULL, {0}, {1}, {2}, {3}, 0,'{4}',{5},{6},100,{7},{8},{9},{10})",
                OwnerId, PilotAIId,
                DateTimeToInt(DateHiring), DateTimeToInt(DateLastUpdate), Location?.Replace("'", "''"), (int) Status, CurrentPlane,BoolToInt(HealthDelay),BoolToInt(ChainMarket),CurrentCoPilotPlane,SafeSetDouble(Health)));
            // Takes the new id to be the highest id in the table. This matches the inserted row
            // only if no other insert happens between the two calls.
            Id = getId();
        }

        /// <summary>
        /// Returns the largest staffPilot id, or -1 when the table is empty.
        /// </summary>
        private int getId()
        {
            using (var reader = GetGarlaRioReader("SELECT id FROM staffPilot ORDER BY id DESC LIMIT 1"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return SafeGetInt32(reader, 0);
                }

                return -1;
            }
        }

        private void read(int id,bool isMsfs24)
        {
            using (var reader = GetGarlaRioReader($"SELECT * FROM staffPilot WHERE id={id}"))
            {
                // Read is called without checking HasRows, so the row with this id must exist for
                // the SafeGet calls to have data.
                reader.Read();
                Id = SafeGetInt32(reader, 0);
                OwnerId = SafeGetInt32(reader, 1);
                PilotAIId = SafeGetInt32(reader, 2);
                DateHiring = SafeGetDateOrNull(reader, 3);
                DateLastUpdate = SafeGetDateOrNull(reader, 4);
                ChainJobs = SafeGetBool(reader, 5);
                Location = SafeGetString(reader, 6);
                Status = (EStaffPilotStatus) SafeGetInt32(reader, 7);
                CurrentPlane = SafeGetInt32(reader, 8);
                Health = SafeGetDouble(reader, 13);
                HealthDelay = SafeGetBool(reader, 10);
                ChainMarket = SafeGetBool(reader, 11);
                CurrentCoPilotPlane = SafeGetInt32(reader, 12);

                Airport = Airport.GetAirport(Location,isMsfs24);

                var aiPilot = AiPilot.GetAIPilotsByAIPilotID(PilotAIId);

                AiPilot = aiPilot;

                Plane = SafeGetInt32(reader, 8) == 0 ? null : new Plane(SafeGetInt32(reader, 8));

                // A pilot with no current plane gets its co-pilot plane as Plane, so here Plane
                // and CoPilotPlane can refer to the same plane.
                if (Plane == null)
                {
                    Plane = SafeGetInt32(reader, 12) == 0 ? null : new Plane(SafeGetInt32(reader, 12));
                }

                CoPilotPlane = SafeGetInt32(reader, 12) == 0 ? null : new Plane(SafeGetInt32(reader, 12));

            }
        }

        /// <summary>
        /// Writes the properties back by column name: ChainJobs goes to idRentJob, ChainMarket to
        /// autoMarket and Health to healthDouble. currentCoPilotPlane is not in the SET list, so a
        /// co-pilot assignment changes only through ChangeCoPilotPlane.
        /// </summary>
        private void update()
        {
            WriteToNFDb(string.Format(
                "UPDATE staffPilot SET ownerId={0},pilotID={1}, datehiring={2}, dateend={3}, idRentJob={4},status={5},currentPlane={6},location='{7}',healthDouble={8},healthDelay={9},autoMarket={10} WHERE id={11}",
                OwnerId, PilotAIId, DateTimeToInt(DateHiring), DateTimeToInt(DateLastUpdate), BoolToInt(ChainJobs),
                (int) Status, CurrentPlane,Location?.Replace("'", "''"),SafeSetDouble(Health),BoolToInt(HealthDelay),BoolToInt(ChainMarket), Id));
        }

        private void delete()
        {
            WriteToNFDb(string.Format("DELETE FROM staffPilot WHERE id={0}", Id));
        }


        /// <summary>
        /// Inserts a new row and sets Id from it. Use Save rather than Add for a pilot that already
        /// has a row.
        /// </summary>
        public void Add()
        {
            create();
        }

        /// <summary>
        /// Updates the row matching the current Id and never inserts.
        /// </summary>
        public void Save()
        {
            update();
        }

        public void Remove()
        {
            delete();
        }


        /// <summary>
        /// Lists the owner's pilots whose numeric status is below 3, so rows with status 3 or
        /// higher are left out. GetGhostedSaffPilots returns the status 3 rows.
        /// </summary>
        public static List<StaffPilot> GetAllSfaffPilots(int ownerId,bool isMsfs24)
        {
            List<StaffPilot> sfaffPilots = new List<StaffPilot>();
            using (var reader = GetGarlaRioReader($"SELECT * FROM staffPilot WHERE ownerId={ownerId} AND status<{3}"))
            {
                while (reader.Read())
                {
                    StaffPilot sfaffPilot = new StaffPilot(reader,isMsfs24);
                    sfaffPilots.Add(sfaffPilot);
                }
            }

            return sfaffPilots;
        }


        /// <summary>
        /// Returns an empty list unless License.IsRegisteredToAiPilots() is true. Otherwise it
        /// applies the same status filter as GetAllSfaffPilots and adds a nonzero co-pilot plane.
        /// </summary>
        public static List<StaffPilot> GetAllSfaffCOPilots(int ownerId, bool isMsfs24)
        {
            List<StaffPilot> sfaffPilots = new List<StaffPilot>();
            if (License.IsRegisteredToAiPilots())
            {
                using (var reader = GetGarlaRioReader(
                    $"SELECT * FROM staffPilot WHERE ownerId={ownerId} AND status<{3} AND currentCoPilotPlane !=0"))
                {
                    while (reader.Read())
                    {
                        StaffPilot sfaffPilot = new StaffPilot(reader, isMsfs24);
                        sfaffPilots.Add(sfaffPilot);
                    }
                }
            }

            return sfaffPilots;
        }


        /// <summary>
        /// Returns the owner's pilots that are not Flying and whose healthDouble is below 100,
        /// whatever their other status.
        /// </summary>
        public static List<StaffPilot> GetTreatablelSfaffPilots(int ownerId, bool isMsfs24)
        {
            List<StaffPilot> sfaffPilots = new List<StaffPilot>();
            using (var reader = GetGarlaRioReader($"SELECT * FROM staffPilot WHERE ownerId={ownerId} AND status!={(int)EStaffPilotStatus.Flying} AND healthDouble<100"))
            {
                while (reader.Read())
                {
                    StaffPilot sfaffPilot = new StaffPilot(reader, isMsfs24);
                    sfaffPilots.Add(sfaffPilot);
                }
            }

            return sfaffPilots;
        }


        public static List<StaffPilot> GetGhostedSaffPilots(int ownerId,bool isMsfs24)
        {
            List<StaffPilot> sfaffPilots = new List<StaffPilot>();
            using (var reader = GetGarlaRioReader($"SELECT * FROM staffPilot WHERE ownerId={ownerId} AND status={3}"))
            {
                while (reader.Read())
                {
                    StaffPilot sfaffPilot = new StaffPilot(reader,isMsfs24);
                    sfaffPilots.Add(sfaffPilot);
                }
            }

            return sfaffPilots;
        }

        public static List<StaffPilot> GetFlyingStaffPilots(int ownerId, bool isMsfs24)
        {
            List<StaffPilot> sfaffPilots = new List<StaffPilot>();
            // Selects only the rows whose numeric status equals 1.
            using (var reader = GetGarlaRioReader($"SELECT * FROM staffPilot WHERE ownerId={ownerId} AND status={1}"))
            {
                while (reader.Read())
                {
                    StaffPilot sfaffPilot = new StaffPilot(reader,isMsfs24);
                    sfaffPilots.Add(sfaffPilot);
                }
            }

            return sfaffPilots;
        }

        /// <summary>
        /// Returns the first row matching both the AI pilot and the owner, or null when none
        /// matches. The empty StaffPilot created first is never returned.
        /// </summary>
        public static StaffPilot GetStaffPilotsByAIPilotID(int aipilotId, int ownerId, bool isMsfs24)
        {
            var SfaffPilot=new StaffPilot();
            using (var reader = GetGarlaRioReader($"SELECT * FROM staffPilot WHERE pilotID={aipilotId} AND  ownerId={ownerId}"))
            {
                while (reader.Read())
                {
                    SfaffPilot = new StaffPilot(reader,isMsfs24);
                    return SfaffPilot;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the pilot with this id, or null when no row exists, whereas the id constructor
        /// reads without that check.
        /// </summary>
        public static StaffPilot GetStaffPilotsByID(int id, bool isMsfs24)
        {
            var sfaffPilot = new StaffPilot();
            using(var reader=GetGarlaRioReader($"SELECT * FROM staffPilot WHERE id={id}"))
            {
                while (reader.Read())
                {
                    sfaffPilot = new StaffPilot(reader,isMsfs24);
                    return sfaffPilot;
                }
            }

            return null;
        }

        public bool CanFly(Plane plane)
        {
            // Loads the AI pilot record again from the database instead of using the AiPilot
            // property, so the check sees the current category flags.
            var aipilot = AiPilot.GetAIPilotsByAIPilotID(PilotAIId);

            // A plane at another airport fails at once. At the same airport, qualification A
            // always passes, and B to F pass only when the matching Cat flag is set. For example,
            // a plane with qualification C and CatC false breaks out of the switch and returns
            // false, as does any other qualification string.
            if (plane.AirportIcao == this.Location)
            {
                switch (plane.Model.Qualification)
                {
                    case "A":
                        return true;
                    case "B":
                        if (aipilot.CatB)
                        {
                            return true;
                        }
                    break;
                    case "C":
                        if (aipilot.CatC)
                        {
                            return true;
                        }
                    break;
                    case "D":
                        if (aipilot.CatD)
                        {
                            return true;
                        }
                    break;
                    case "E":
                        if (aipilot.CatE)
                        {
                            return true;
                        }
                    break;
                    case "F":
                        if (aipilot.CatF)
                        {
                            return true;
                        }
                    break;
                }
            }

            return false;
            
        }

        public Plane GetCurrentPlane()
        {
            Plane plane = null;

            // Reads currentPlane fresh from the database. It returns null only when no row has
            // this Id; otherwise it builds a Plane from the stored id as it stands.
            using (var reader=GetGarlaRioReader($"SELECT currentPlane FROM staffPilot WHERE id={Id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    plane = new Plane(SafeGetInt32(reader, 0));

                }
            }

            return plane;
        }

        /// <summary>
        /// Returns the id of the first pilot whose currentPlane equals the given plane id, or 0
        /// when no pilot has that plane.
        /// </summary>
        public static int GetPlanePilot(int id)
        {
            var staffPilotId = 0;
            using (var reader=GetGarlaRioReader($"SELECT id FROM staffPilot WHERE currentPlane={id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    staffPilotId = SafeGetInt32(reader, 0);
                }
            }

            return staffPilotId;
        }

        /// <summary>
        /// Returns the id of the first pilot holding the given plane as co-pilot plane, or 0 when
        /// there is none.
        /// </summary>
        public static int GetPlaneCoPilot(int id)
        {
            var staffPilotId = 0;
            using (var reader = GetGarlaRioReader($"SELECT id FROM staffPilot WHERE currentCoPilotPlane={id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    staffPilotId = SafeGetInt32(reader, 0);
                }
            }

            return staffPilotId;
        }

        public void ChangePlane(int planeId)
        {
            // Sets the Plane property and writes currentPlane immediately, outside Save. A planeId
            // of 0 clears both the property and the column.
            Plane = planeId==0?null:new Plane(planeId);
            WriteToNFDb($"UPDATE staffPilot SET currentPlane={planeId} WHERE id={Id}");
        }

        public void ChangeCoPilotPlane(int planeId)
        {
            // Sets CoPilotPlane and the co-pilot column together; Plane is left as it is.
            CurrentCoPilotPlane = planeId;
            CoPilotPlane = planeId == 0 ? null : new Plane(planeId);
            WriteToNFDb($"UPDATE staffPilot SET currentCoPilotPlane={planeId} WHERE id={Id}");
        }

        /// <summary>
        /// Goes through the pilots of every owner with status below 3 and sets each one's current
        /// plane to 0 and status to Idle through update, which writes the whole row. Co-pilot
        /// planes stay because update does not write that column. Each pilot is built from the open
        /// reader, so every row also triggers its airport, AI pilot and plane lookups. Always
        /// returns true.
        /// </summary>
        public static bool RemovePlaneToAllStaffPilot(bool isMsfs24)
        {
            using (var reader=GetGarlaRioReader($"SELECT * FROM staffPilot WHERE status<{3}"))
            {
                while (reader.Read())
                {
                    var sp = new StaffPilot(reader,isMsfs24);
                    sp.CurrentPlane = 0;
                    sp.Status = EStaffPilotStatus.Idle;
                    sp.update();
                }
            }

            return true;

        }
    }
}
