/*
 * Models an airline row in the SQLite airline table and its satisfaction rate, which is kept
 * between 0 and 1. An airline is either inserted at construction, loaded by id, or built from a
 * reader that the static lookups have already advanced. Add, Save and Remove are public wrappers
 * around private SQL writers. Removal is soft: the row stays and its status column is set to 1,
 * and every "active" query filters on status=0. The two GetSatisfactionRate methods change the
 * rate in memory only, so a caller must call Save to persist the result.
 */
using System;
using System.Collections.Generic;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using System.Data.SQLite;

namespace Garlario.Core.Model{
    public class Airline{
        /// <summary>
        /// Starts as an empty list. GetFbos queries the database and returns a new list without
        /// filling this property.
        /// </summary>
        public List<FBO> Fbos { get; set; } = new List<FBO>();
        public int Id { get; set; }
        public string Name { get; set; }
        public string Logo { get; set; }
        public int OwnerID { get; set; }
        /// <summary>
        /// Written through BoolToInt to the status column. Rows with status=0 are treated as
        /// active, and delete() writes 1.
        /// </summary>
        public bool Status { get; set; }
        
        /// <summary>
        /// Bounded to 0..1. The clamps sit in the reader paths, in update() and after every change
        /// in the satisfaction methods.
        /// </summary>
        public double SatisfactionRate { get; set; }

        public Airline() { }
        /// <summary>
        /// Inserts a row straight away with a starting rate of 0.3. The new id is not read back, so
        /// Id stays 0 on this instance.
        /// </summary>
        public Airline(string name, string logo, int playerId) {
            Name = name;
            Logo = logo;
            SatisfactionRate = 0.3;
            OwnerID = playerId;
            create();
        }
        /// <summary>
        /// Loads only an active row. If none matches, every property keeps its default value.
        /// </summary>
        public Airline(int id) {
            read(id);
        }
        /// <summary>
        /// Expects the columns in the order id, name, logo, satisfactionRate, ownerId, status. The
        /// caller must already have called Read on the reader.
        /// </summary>
        public Airline(SQLiteDataReader reader) {
            Id = Database.SafeGetInt32(reader, 0);
            Name = Database.SafeGetString(reader, 1);
            Logo = Database.SafeGetString(reader, 2);
            SatisfactionRate = Database.SafeGetDouble(reader, 3);
            OwnerID = Database.SafeGetInt32(reader, 4);
            Status = Database.SafeGetBool(reader, 5);

            // Clamps a stored rate outside 0..1 into range; for example, 1.2 is loaded as 1.
            if (SatisfactionRate < 0) SatisfactionRate = 0;
            else if (SatisfactionRate > 1) SatisfactionRate = 1;
        }

        private void read(int id) {
            using(SQLiteDataReader reader= Database.GetGarlaRioReader($"SELECT * FROM airline WHERE id={id} AND status=0")) {
                // If no active row matches, every property keeps its default value and Id stays 0.
                if (reader.HasRows) {
                    reader.Read();
                    Id = Database.SafeGetInt32(reader, 0);
                    Name = Database.SafeGetString(reader, 1);
                    Logo = Database.SafeGetString(reader, 2);
                    SatisfactionRate = Database.SafeGetDouble(reader, 3);
                    OwnerID = Database.SafeGetInt32(reader, 4);
                    Status = Database.SafeGetBool(reader, 5);
                    Id = id;

                    if (SatisfactionRate < 0) SatisfactionRate = 0;
                    else if (SatisfactionRate > 1) SatisfactionRate = 1;
                }
            }
        }
        /// <summary>
        /// Returns the largest id in the table, or -1 when the table has no rows.
        /// </summary>
        private int getId() {
            using(SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT id FROM airline ORDER BY id DESC LIMIT 1")) {
                if (reader.HasRows) {
                    reader.Read();
                    return Database.SafeGetInt32(reader, 0);
                }else return -1;
            }
        }
        private void create() {
            // Single quotes are doubled so a name such as O'Hare stays inside its SQL literal.
            // Name must be non-null because Replace is called on it directly. A null Logo becomes
            // an empty string, so '' is stored. NULL in the first column leaves the id to the
            // database.
            Database.WriteToNFDb($"INSERT INTO airline VALUES(NULL,'{Name.Replace("'","''")}', '{Logo?.Replace("'", "''")}', {Database.SafeSetDouble(SatisfactionRate)}, {OwnerID},{Database.BoolToInt(Status)})");
        }

        private void update() {
            // Clamps before writing so an out-of-range value set from outside is never stored.
            if (SatisfactionRate < 0) SatisfactionRate = 0;
            else if (SatisfactionRate > 1) SatisfactionRate = 1;

            
            // OwnerID is not part of the SET list, so ownership cannot be changed through Save.
            Database.WriteToNFDb($"UPDATE airline SET name='{Name.Replace("'", "''")}', logo='{Logo?.Replace("'", "''")}', satisfactionRate={Database.SafeSetDouble(SatisfactionRate)},status={Database.BoolToInt(Status)} WHERE id={Id}");
        }
        private void delete() {
            // Soft delete: the row is kept, and status=1 hides it from the status=0 queries in
            // read and GetPlayerAirline.
            Database.WriteToNFDb($"UPDATE airline SET status=1 WHERE id={Id}");
        }

        public void Add() {
            create();
        }
        public void Save() {
            update();
        }
        /// <summary>
        /// Removes every FBO returned for the chosen version flag before marking the airline
        /// deleted.
        /// </summary>
        public void Remove(bool isMsfs24) {
            foreach (FBO fbo in GetFbos(isMsfs24)) fbo.Remove();
            delete();
        }

        public List<FBO> GetFbos(bool isMsfs24) {
            // Reads by Id, so on an airline created through the name constructor (Id 0) it queries
            // id 0.
            return FBO.getAllFBO(Id, isMsfs24);
        }

        /// <summary>
        /// Returns the first active airline owned by the player, or null if there is none.
        /// </summary>
        public static Airline GetPlayerAirline(int playerId) {
            Airline air = null;
            using(SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM airline WHERE ownerId={playerId} AND status=0")) {
                // Advances to the first row so the reader constructor can read it. HasRows reports
                // whether any row exists, independent of this call.
                reader.Read();
                if (reader.HasRows) air = new Airline(reader);
            }
            return air;
        }
        /// <summary>
        /// Has no status filter, so soft-deleted airlines are returned as well.
        /// </summary>
        public static Airline GetAirlineById(int id) {
            Airline air = null;
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM airline WHERE id={id}")) {
                reader.Read();
                if (reader.HasRows) air = new Airline(reader);
            }
            return air;
        }
        

        public static void DeleteAllByOwnerId(int ownerId) {
            // Writes only when the owner has an active airline. It then marks every row of that
            // owner as deleted. FBOs are left unchanged, unlike Remove.
            if (GetPlayerAirline(ownerId) != null) Database.WriteToNFDb($"UPDATE airline SET status=1 WHERE ownerId={ownerId}");
            
        }
        

        /// <summary>
        /// Applies a fixed step to SatisfactionRate chosen by status, crew type and job type. It
        /// then clamps the rate to 0..1 and returns a fixed text for that branch together with the
        /// new rate. For Failed, the step is -0.02 for Sensitive, -0.015 for Airline, Deadline or
        /// Dangerous, and -0.01 otherwise. For example, 0.3 becomes 0.28. job must be non-null
        /// whenever status and crew type reach a branch that reads job.Type.
        /// </summary>
        public Tuple<string,double> GetSatisfactionRate(EJobStatus status,Job job,ECrewType crewtype) {
            if(status== EJobStatus.Failed) {
                // Player and AiPilot failures subtract the same amounts; only the returned text
                // differs.
                if (crewtype == ECrewType.Player) {
                    if (job.Type == EJobType.Sensitive) {
                        SatisfactionRate -= 0.02;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.015", SatisfactionRate);
                    }
                    else if (job.Type == EJobType.Airline ||job.Type == EJobType.Deadline || job.Type == EJobType.Dangerous) {
                        SatisfactionRate -= 0.015;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.01", SatisfactionRate);
                    }
                    else {
                        SatisfactionRate -= 0.01;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.005", SatisfactionRate);
                    }

                }else if (crewtype == ECrewType.AiPilot) {
                    if (job.Type == EJobType.Sensitive) {
                        SatisfactionRate -= 0.02;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.010", SatisfactionRate);
                    }else if(job.Type== EJobType.Airline || job.Type == EJobType.Deadline || job.Type==EJobType.Dangerous) {
                        SatisfactionRate -= 0.015;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.05", SatisfactionRate);
                    }else {
                        SatisfactionRate -= 0.01;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.005", SatisfactionRate);
                    }
                }


            }else if(status== EJobStatus.Success) {
                // For a Player, the gain is +0.015 for Sensitive, +0.01 for Airline, Deadline or
                // Dangerous, and +0.005 otherwise. For example, 0.995 plus 0.015 gives 1.01, which
                // is clamped to 1.
                if (crewtype == ECrewType.Player) {
                    if (job.Type == EJobType.Sensitive) {
                        SatisfactionRate += 0.015;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.015", SatisfactionRate);
                    }
                    else if (job.Type == EJobType.Airline || job.Type == EJobType.Deadline ||job.Type==EJobType.Dangerous) {
                        SatisfactionRate += 0.01;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.01", SatisfactionRate);
                    }
                    else {
                        SatisfactionRate += 0.005;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.005", SatisfactionRate);
                    }

                }else if (crewtype == ECrewType.AiPilot) {
                    // For AiPilot, Dangerous joins Sensitive in the +0.015 group, leaving Airline
                    // and Deadline at +0.01.
                    if (job.Type == EJobType.Sensitive || job.Type==EJobType.Dangerous) {
                        SatisfactionRate += 0.015;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.007", SatisfactionRate);
                    }
                    else if(job.Type==EJobType.Airline ||job.Type==EJobType.Deadline) {
                        SatisfactionRate += 0.01;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.005", SatisfactionRate);
                    }
                    else {
                        SatisfactionRate += 0.005;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.0025", SatisfactionRate);
                    }
                }


            }else if(status==EJobStatus.Bonus) {
                // Bonus gives Player and AiPilot the same steps: +0.015 for Sensitive or
                // Dangerous, +0.01 for Airline or Deadline, and +0.005 otherwise.
                if (crewtype == ECrewType.Player) {
                    if (job.Type == EJobType.Sensitive ||job.Type == EJobType.Dangerous) {
                        SatisfactionRate += 0.015;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.017", SatisfactionRate);
                    }
                    else if (job.Type == EJobType.Airline || job.Type == EJobType.Deadline) {
                        SatisfactionRate += 0.01;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.012", SatisfactionRate);
                    }
                    else {
                        SatisfactionRate += 0.005;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.0055", SatisfactionRate);
                    }

                }
                else if (crewtype == ECrewType.AiPilot) {
                    if (job.Type == EJobType.Sensitive || job.Type == EJobType.Dangerous) {
                        SatisfactionRate += 0.015;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.008", SatisfactionRate);
                    }
                    else if (job.Type == EJobType.Airline || job.Type == EJobType.Deadline) {
                        SatisfactionRate += 0.01;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.006", SatisfactionRate);
                    }
                    else {
                        SatisfactionRate += 0.005;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.0027", SatisfactionRate);
                    }
                }
            }
            // Reached for any other status, or when the crew type is neither Player nor AiPilot.
            // The rate is then returned unchanged.
            return Tuple.Create("No airline satisfaction gain", SatisfactionRate);
        }
        /// <summary>
        /// Same branches, steps and texts as GetSatisfactionRate, but for a JobOnline. A change to
        /// either table has to be repeated in the other.
        /// </summary>
        public Tuple<string,double> GetSatisfactionRateOnline(EJobStatus status, Core.Model.JobOnline job, ECrewType crewtype) {
            if (status == EJobStatus.Failed) {
                if (crewtype == ECrewType.Player) {
                    if (job.Type == EJobType.Sensitive) {
                        SatisfactionRate -= 0.02;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.015", SatisfactionRate);
                    }
                    else if (job.Type == EJobType.Airline || job.Type == EJobType.Deadline || job.Type == EJobType.Dangerous) {
                        SatisfactionRate -= 0.015;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.01", SatisfactionRate);
                    }
                    else {
                        SatisfactionRate -= 0.01;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.005", SatisfactionRate);
                    }

                }
                else if (crewtype == ECrewType.AiPilot) {
                    if (job.Type == EJobType.Sensitive) {
                        SatisfactionRate -= 0.02;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.010", SatisfactionRate);
                    }
                    else if (job.Type == EJobType.Airline || job.Type == EJobType.Deadline || job.Type == EJobType.Dangerous) {
                        SatisfactionRate -= 0.015;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.05", SatisfactionRate);
                    }
                    else {
                        SatisfactionRate -= 0.01;
                        if (SatisfactionRate < 0) SatisfactionRate = 0;
                        return Tuple.Create("Airline satisfaction rate lost 0.005", SatisfactionRate);
                    }
                }


            }
            else if (status == EJobStatus.Success) {
                if (crewtype == ECrewType.Player) {
                    if (job.Type == EJobType.Sensitive) {
                        SatisfactionRate += 0.015;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.015", SatisfactionRate);
                    }
                    else if (job.Type == EJobType.Airline || job.Type == EJobType.Deadline || job.Type == EJobType.Dangerous) {
                        SatisfactionRate += 0.01;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.01", SatisfactionRate);
                    }
                    else {
                        SatisfactionRate += 0.005;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.005", SatisfactionRate);
                    }

                }
                else if (crewtype == ECrewType.AiPilot) {
                    if (job.Type == EJobType.Sensitive || job.Type == EJobType.Dangerous) {
                        SatisfactionRate += 0.015;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.007", SatisfactionRate);
                    }
                    else if (job.Type == EJobType.Airline || job.Type == EJobType.Deadline) {
                        SatisfactionRate += 0.01;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.005", SatisfactionRate);
                    }
                    else {
                        SatisfactionRate += 0.005;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.0025", SatisfactionRate);
                    }
                }
            }
            else if (status == EJobStatus.Bonus) {
                if (crewtype == ECrewType.Player) {
                    if (job.Type == EJobType.Sensitive || job.Type == EJobType.Dangerous) {
                        SatisfactionRate += 0.015;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.017", SatisfactionRate);
                    }
                    else if (job.Type == EJobType.Airline || job.Type == EJobType.Deadline) {
                        SatisfactionRate += 0.01;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.012", SatisfactionRate);
                    }
                    else {
                        SatisfactionRate += 0.005;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.0055", SatisfactionRate);
                    }

                }
                else if (crewtype == ECrewType.AiPilot) {
                    if (job.Type == EJobType.Sensitive || job.Type == EJobType.Dangerous) {
                        SatisfactionRate += 0.015;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.008", SatisfactionRate);
                    }
                    else if (job.Type == EJobType.Airline || job.Type == EJobType.Deadline) {
                        SatisfactionRate += 0.01;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.006", SatisfactionRate);
                    }
                    else {
                        SatisfactionRate += 0.005;
                        if (SatisfactionRate > 1) SatisfactionRate = 1;
                        return Tuple.Create("Airline satisfaction rate won 0.0027", SatisfactionRate);
                    }
                }
            }
            // Reached for any other status or crew type. The rate is left unchanged.
            return Tuple.Create("No airline satisfaction gain", SatisfactionRate);
        }
    }
}
