/*
 * Maps rows of staffFlightAttendant to hired flight attendants, each linked to an AI attendant, a
 * plane and an airport. A row is mapped by position over ten columns, and then Airport,
 * AiFlightAttendant and, when currentPlane is non-zero, Plane are resolved, so each loaded object
 * performs further lookups. Add inserts the row and then takes the highest id in the table as its
 * own. Save rewrites every column by id and Remove deletes by id. The static queries select rows
 * by owner and status, by health, by AI attendant id or by row id.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class StaffFlightAttendant
    {
        #region Properties
        public int Id { get; set; }
        public int OwnerId { get; set; }
        public int FlightAtAIId { get; set; }
        /// <summary>
        /// Both dates default to DateTime.MinValue, and insert and update pass whatever value they
        /// hold through DateTimeToInt.
        /// </summary>
        public DateTime DateHiring { get; set; } = DateTime.MinValue;
        public DateTime DateLastUpdate { get; set; } = DateTime.MinValue;
        public double Health { get; set; }
        public bool HealthDelay { get; set; } = false;
        public bool IsBusy { get; set; } = false;
        public string Location { get; set; }
        public EStaffPilotStatus Status { get; set; }
        public int CurrentPlane { get; set; }
        public Airport Airport { get; set; }
        public AiFlightAttendant AiFlightAt { get; set; }
        public Plane Plane { get; set; }
        #endregion

        #region ctors
        public StaffFlightAttendant() { }
        public StaffFlightAttendant(int id,bool isMsfs24)
        {
            read(id, isMsfs24);
        }
        /// <summary>
        /// The reader must be placed on a row, with columns in this order: id, owner, pilotID,
        /// datehiring, dateend, status, currentPlane, location, health, healthDelay. Plane is left
        /// null when currentPlane is 0.
        /// </summary>
        public StaffFlightAttendant(SQLiteDataReader reader, bool isMsfs24)
        {
            Id = Database.SafeGetInt32(reader, 0);
            OwnerId = Database.SafeGetInt32(reader, 1);
            FlightAtAIId = Database.SafeGetInt32(reader, 2);
            DateHiring = Database.SafeGetDateOrNull(reader, 3);
            DateLastUpdate = Database.SafeGetDateOrNull(reader, 4);
            Status = (EStaffPilotStatus)Database.SafeGetInt32(reader, 5);
            CurrentPlane = Database.SafeGetInt32(reader, 6);
            Location = Database.SafeGetString(reader, 7);
            Health = Database.SafeGetDouble(reader, 8);
            HealthDelay = Database.SafeGetBool(reader, 9);
            Airport = Airport.GetAirport(Location, isMsfs24);
            var fa = AiFlightAttendant.GetAIFlightAttendantByAIID(FlightAtAIId);
            AiFlightAt = fa;
            Plane = Database.SafeGetInt32(reader, 6) != 0 ? new Plane(Database.SafeGetInt32(reader, 6)) : null;
        }
        #endregion

        #region Methode
        private void create()
        {
            // NULL is passed for the id column and the values follow the table's column order.
            // Quotes in Location are doubled, and Health is formatted through SafeSetDouble.
            Database.WriteToNFDb("INSERT INTO staffFlightAttendant VALUES(NULL, " +
            $"{OwnerId}, " +
            $"{FlightAtAIId}, " +
            $"{Database.DateTimeToInt(DateHiring)}, " +
            $"{Database.DateTimeToInt(DateLastUpdate)}," +
            $"{(int)Status}, " +
            $"{CurrentPlane}," +
            $"'{Location?.Replace("'", "''")}',{Database.SafeSetDouble(Health)}" + $",{Database.BoolToInt(HealthDelay)})");

            // The new Id is the highest id in the table read after the insert. It belongs to this
            // row only if no other row was inserted in between.
            Id = getId();
        }
        private int getId()
        {
            // Returns -1 when the table is empty.
            using (var reader = Database.GetGarlaRioReader("SELECT id FROM staffFlightAttendant ORDER BY id DESC LIMIT 1"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return Database.SafeGetInt32(reader, 0);
                }
                return -1;
            }
        }

        private void read(int id, bool isMsfs24)
        {
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM staffFlightAttendant WHERE id={id}"))
            {
                // Maps the first row with that id using the same column order as the reader
                // constructor.
                reader.Read();
                Id = Database.SafeGetInt32(reader, 0);
                OwnerId = Database.SafeGetInt32(reader, 1);
                FlightAtAIId = Database.SafeGetInt32(reader, 2);
                DateHiring = Database.SafeGetDateOrNull(reader, 3);
                DateLastUpdate = Database.SafeGetDateOrNull(reader, 4);
                Status = (EStaffPilotStatus)Database.SafeGetInt32(reader, 5);
                CurrentPlane = Database.SafeGetInt32(reader, 6);
                Location = Database.SafeGetString(reader, 7);
                Health = Database.SafeGetDouble(reader, 8);
                HealthDelay = Database.SafeGetBool(reader, 9);
                Airport = Airport.GetAirport(Location, isMsfs24);
                var fa = AiFlightAttendant.GetAIFlightAttendantByAIID(FlightAtAIId);
                AiFlightAt = fa;
                Plane = Database.SafeGetInt32(reader, 6) != 0 ? new Plane(Database.SafeGetInt32(reader, 6)) : null;
            }
        }
        private void update()
        {
            // Writes every stored column for the row whose id equals Id. Column names differ from
            // property names here: FlightAtAIId is stored in pilotID, and DateLastUpdate is stored
            // in dateend.
            Database.WriteToNFDb($"UPDATE staffFlightAttendant SET ownerId={OwnerId},pilotID={FlightAtAIId}, datehiring={Database.DateTimeToInt(DateHiring)}, dateend={Database.DateTimeToInt(DateLastUpdate)},status={(int)Status},currentPlane={CurrentPlane},location='{Location?.Replace("'", "''")}',health={Database.SafeSetDouble(Health)},healthDelay={Database.BoolToInt(HealthDelay)} WHERE id={Id}");
        }
        private void delete()
        {
            Database.WriteToNFDb($"DELETE FROM staffFlightAttendant WHERE id={Id}");
        }
        public void Add()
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
        #endregion

        #region Static Methods
        /// <summary>
        /// The filter keeps statuses whose integer value is below Ghost, so it depends on the enum
        /// order. Ghost and any later status are left out.
        /// </summary>
        public static List<StaffFlightAttendant> GetAllSfaffFA(int ownerId, bool isMsfs24)
        {
            List<StaffFlightAttendant> list = new List<StaffFlightAttendant>();

            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM staffFlightAttendant WHERE ownerId={ownerId} AND status<{(int)EStaffPilotStatus.Ghost}"))
            {
                while (reader.Read())
                {
                    var staffFA = new StaffFlightAttendant(reader, isMsfs24);
                    list.Add(staffFA);
                }
            }
            return list;
        }
        public static List<StaffFlightAttendant> GetTreatablelSfaffFA(int ownerId, bool isMsfs24)
        {
            List<StaffFlightAttendant> list = new List<StaffFlightAttendant>();

            // The status filter only excludes Flying here, so ghosted attendants with health under
            // 100 are included too.
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM staffFlightAttendant WHERE ownerId={ownerId} AND status!={(int)EStaffPilotStatus.Flying} AND health<100"))
            {
                while (reader.Read())
                {
                    var staffFA = new StaffFlightAttendant(reader, isMsfs24);
                    list.Add(staffFA);
                }
            }
            return list;
        }
        public static List<StaffFlightAttendant> GetGhostedSaffFA(int ownerId, bool isMsfs24)
        {
            List<StaffFlightAttendant> list = new List<StaffFlightAttendant>();
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM staffFlightAttendant WHERE ownerId={ownerId} AND status={(int)EStaffPilotStatus.Ghost}"))
            {
                while (reader.Read())
                {
                    var staffFA = new StaffFlightAttendant(reader, isMsfs24);
                    list.Add(staffFA);
                }
            }
            return list;
        }
        public static List<StaffFlightAttendant> GetFlyingStaffFAs(int ownerId, bool isMsfs24)
        {
            List<StaffFlightAttendant> list = new List<StaffFlightAttendant>();
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM staffFlightAttendant WHERE ownerId={ownerId} AND status={(int)EStaffPilotStatus.Flying}"))
            {
                while (reader.Read())
                {
                    var staffFA = new StaffFlightAttendant(reader, isMsfs24);
                    list.Add(staffFA);
                }
            }
            return list;
        }

        /// <summary>
        /// The loop returns on the first matching row, so the instance created before it is either
        /// replaced or never returned. Returns null when there is no row, and pilotID holds the AI
        /// attendant id.
        /// </summary>
        public static StaffFlightAttendant GetStaffFAsByAIFAID(int aiFAId, int ownerId, bool isMsfs24)
        {
            StaffFlightAttendant staffFlightAt = new StaffFlightAttendant();
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM staffFlightAttendant WHERE pilotID={aiFAId} AND  ownerId={ownerId}"))
            {
                while (reader.Read())
                {
                    staffFlightAt = new StaffFlightAttendant(reader, isMsfs24);
                    return staffFlightAt;
                }
            }

            return null;
        }
        public static StaffFlightAttendant GetStaffFAsByID(int id, bool isMsfs24)
        {
            // Returns the first row with that id, or null when there is none.
            StaffFlightAttendant staffFlightAt = new StaffFlightAttendant();
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM staffFlightAttendant WHERE id={id}"))
            {
                while (reader.Read())
                {
                    staffFlightAt = new StaffFlightAttendant(reader, isMsfs24);
                    return staffFlightAt;
                }
            }

            return null;
        }

        /// <summary>
        /// Reads currentPlane from the database rather than from the CurrentPlane property, so it
        /// reflects the saved state. A Plane is built even when the stored value is 0, and null is
        /// returned only when no row has this Id.
        /// </summary>
        public Plane GetCurrentPlane()
        {
            Plane plane = null;
            using (var reader = Database.GetGarlaRioReader($"SELECT currentPlane FROM staffFlightAttendant WHERE id={Id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    plane = new Plane(Database.SafeGetInt32(reader, 0));
                }
            }
            return plane;
        }
        public static List<int> GetPlaneFlightAttendant(int id)
        {
            List<int> list = new List<int>();
            // Returns the ids of attendants whose currentPlane equals the argument. Passing 0
            // lists the attendants with no plane.
            using (var reader = Database.GetGarlaRioReader($"SELECT id FROM staffFlightAttendant WHERE currentPlane={id}"))
            {
                while (reader.Read())
                {
                    list.Add(Database.SafeGetInt32(reader, 0));
                }
            }
            return list;
        }

        /// <summary>
        /// Only the Plane object and the database column change here; the CurrentPlane property
        /// keeps its old value. Save writes that property back to currentPlane.
        /// </summary>
        public void ChangePlane(int planeId)
        {
            Plane = planeId != 0 ? new Plane(planeId) : null;
            Database.WriteToNFDb($"UPDATE staffFlightAttendant SET currentPlane={planeId} WHERE id={Id}");
        }

        /// <summary>
        /// There is no owner filter, so every non-ghost attendant of every owner is set to plane 0
        /// and Idle. Each one is written back through update while the reader is still open, and
        /// the method returns true in every case.
        /// </summary>
        public static bool RemovePlaneToAllStaffFA(bool isMsfs24)
        {
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM staffFlightAttendant WHERE status<{(int)EStaffPilotStatus.Ghost}"))
            {
                while (reader.Read())
                {
                    var fa = new StaffFlightAttendant(reader, isMsfs24)
                    {
                        CurrentPlane = 0,
                        Status = EStaffPilotStatus.Idle
                    };
                    fa.update();
                }
            }

            return true;
        }
        #endregion
    }
}
