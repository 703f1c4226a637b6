/*
 * Represents a pilot profile stored as one row of the SQLite players table. It loads, saves,
 * deletes and duplicates that row together with the rows that other tables keep under its id.
 * Loading fills the plain fields from the row by column position, then derives mission counts,
 * best values and totals from the job log, so each constructed Player runs many extra queries. A
 * profile whose master id is non-zero is a worker of another profile: it reads and writes its cash
 * through the master's row, and deleting a master deletes its workers first. A separate single-row
 * table records which pilot is the default one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garlario.Core.Data;
using Garlario.Core.Enums;


namespace Garlario.Core.Model

{
    /// <summary>
    /// Holds one profile in memory. Property changes are not written until Save or Add, or until
    /// one of the helpers that call Save runs (AddXp, AddCash, UpdateReputation).
    /// </summary>
    public class Player
    {
       

        #region Ranks
        /// <summary>
        /// Rank numbers in the same order as GetRankString, from 0 for Cadet up to 4 for Senior
        /// Captain. The Rank property itself is typed ERank, and the checks below compare it to
        /// ERank members, not to these constants.
        /// </summary>
        public const int Cadet = 0;
        public const int SecondOfficer = 1;
        public const int FirstOfficer = 2;
        public const int Captain = 3;
        public const int SeniorCaptain = 4;
        #endregion

        #region Properties
        /// <summary>
        /// Row id in players. It stays 0 for a profile built with the value constructor until the
        /// profile is inserted and read back, as CreatePlayer does.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Id of the owning profile, or 0 for a standalone profile. Worker, the cash branch in both
        /// loading paths and the two forms of update all depend on this value.
        /// </summary>
        public int MasterId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Current airport code, stored in the pilotCurrentICAO column. CanFly compares it with the
        /// plane's airport.
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// Held in minutes: GetAchievementBird divides it by 60 to get hours.
        /// </summary>
        public double TotalFlyTime { get; set; }
        public long Xp { get; set; }
        /// <summary>
        /// For a worker this mirrors the master's balance, because it is read from and saved to the
        /// master's row.
        /// </summary>
        public long Cash { get; set; }
        /// <summary>
        /// The mission counters from here through NbrMissionFail are not stored in the players row.
        /// Both loading paths recompute them from the job log, and update never writes them.
        /// </summary>
        public int NbrMissionCargo { get; set; }
        public int NbrMissionSensitive { get; set; }
        public int NbrMissionDangerous { get; set; }
        public int NbrMissionSuspicious { get; set; }
        public int NbrmissionDeadLine { get; set; }
        public int NbrMissionPassenger { get; set; }
        public int NbrMissionVIP { get; set; }
        public int NbrMissionSecretPax { get; set; }
        public int NbrMissionEmergency { get; set; }
        public int NbrMissionSAR { get; set; }
        public int NbrMissionSucces { get; set; }
        public int NbrMissionFail { get; set; }
        /// <summary>
        /// Null when the stored current-plane id is 0.
        /// </summary>
        public Plane Plane { get; set; }
        /// <summary>
        /// Filled only by GetAirline; loading leaves it null.
        /// </summary>
        public Airline Airline { get; set; }
        public int LongestMission { get; set; }
        public int NbrCrash { get; set; }
        public long BestReward { get; set; }
        public long BestXP { get; set; }
        /// <summary>
        /// Loaded from column 7 by casting the stored integer, and written back the same way by
        /// update.
        /// </summary>
        public ERank Rank { get; set; }
        /// <summary>
        /// True exactly when MasterId is non-zero, meaning the profile belongs to another profile.
        /// </summary>
        public bool Worker
        {
            get
            {
                // A master id of 0 marks a standalone profile. GetMasters selects rows on the same
                // rule.
                if (MasterId != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Like the mission counters, these two totals come from summing the job log's pax and
        /// weight columns at load time and are never saved here.
        /// </summary>
        public long TotalPassengers { get; set; }
        public long TotalCargoWeight { get; set; }
        /// <summary>
        /// UpdateReputation keeps this between 0 and 100. A value outside that range can still be
        /// assigned directly or loaded from the row.
        /// </summary>
        public double Reputation { get; set; }
        public bool Sandbox { get; set; }
        /// <summary>
        /// Career is only the default for a bare object. The value constructor and both loading
        /// paths overwrite it.
        /// </summary>
        public EGamePlayMode ProfilMode { get; set; } = EGamePlayMode.Career;
        public EMsfsVersion MsfsVersion { get; set; }
        public string Avatar { get; set; }
        public string ProMode { get; set; } = "Pro Mode";
        public string FreeMode { get; set; } = "Free Mode";
        public string SurvivalMode { get; set; } = "Survival Mode";
        #endregion

        #region Constructors
        /// <summary>
        /// Builds an unsaved profile with Id 0. Call Add to insert it, then read it back to get its
        /// id. Xp and Reputation keep their defaults, so create writes 0 for both.
        /// </summary>
        public Player(string name, EMsfsVersion version, string icao, string avatar, EGamePlayMode mode, long cash, int master)
        {
            this.Name = name;
            this.MsfsVersion = version;
            this.Location = icao;
            this.Avatar = avatar;
            this.ProfilMode = mode;
            this.Cash = cash;
            this.MasterId = master;
        }

        /// <summary>
        /// Loads the row with this id. If no row exists, the object keeps all defaults, including
        /// Id 0, and no error is raised.
        /// </summary>
        public Player(int id)
        {
            this.read(id);
        }
        /// <summary>
        /// Builds from a reader that the caller has already positioned on a players row; it does
        /// not call Read itself. GetWorkers, LoadPlayers and GetMasters all call it this way. The
        /// column indices follow the VALUES order in create, where index 19 is the master id and 20
        /// the reputation.
        /// </summary>
        public Player(System.Data.SQLite.SQLiteDataReader reader)
        {
            // Id is set first because every job log query further down filters on it.
            this.Id = Database.SafeGetInt32(reader, 0);
            this.Name = Database.SafeGetString(reader, 1);
            this.Location = Database.SafeGetString(reader, 2);
            this.TotalFlyTime = Database.SafeGetDouble(reader, 3);
            this.Xp = Database.SafeGetInt32(reader, 4);
            
            // The master id is read before cash because it decides where the cash comes from: a
            // master reads column 5, while a worker queries its master's row.
            this.MasterId = Database.SafeGetInt32(reader, 19);
            if (this.MasterId == 0)
            {
                this.Cash = Database.SafeGetLong64(reader, 5);
            }
            else
            {
                // GetCash gives 0 when the master row no longer exists.
                this.Cash = GetCash(this.MasterId);
            }
            this.NbrCrash = Database.SafeGetInt32(reader, 6);
            this.Rank = (ERank)Database.SafeGetInt32(reader, 7);

            
            // Columns 8 to 13 are skipped and not held on this object.
            this.Sandbox = Database.SafeGetBool(reader, 14);
            this.ProfilMode = (EGamePlayMode)Database.SafeGetInt32(reader, 15);
            // A stored plane id of 0 means no current plane. Any other value is loaded as a full
            // Plane, which runs its own lookup.
            this.Plane = (Database.SafeGetInt32(reader, 16) != 0 ? new Plane(Database.SafeGetInt32(reader, 16)) : null);
            this.Avatar = Database.SafeGetString(reader, 17);
            this.MsfsVersion = (EMsfsVersion)Database.SafeGetInt32(reader, 18);
            this.Reputation = Database.SafeGetDouble(reader, 20);
            // From here each count comes from the job log by job type for this Id, one query per
            // call.
            this.NbrMissionCargo = Model.JobLog.GetPlayerJobTypeCount(this.Id, 1);
            this.NbrMissionSensitive = Model.JobLog.GetPlayerJobTypeCount(this.Id, 3);
            this.NbrMissionDangerous = Model.JobLog.GetPlayerJobTypeCount(this.Id, 25);
            this.NbrMissionSuspicious = Model.JobLog.GetPlayerJobTypeCount(this.Id, 7);
            this.NbrmissionDeadLine = Model.JobLog.GetPlayerJobTypeCount(this.Id, 2);
            this.NbrMissionPassenger = Model.JobLog.GetPlayerJobTypeCount(this.Id, 22);
            // The VIP count adds job types 4 and 16, and the emergency count below adds types 6
            // and 17. For example, 3 rows of type 4 and 2 of type 16 give NbrMissionVIP 5.
            this.NbrMissionVIP = Model.JobLog.GetPlayerJobTypeCount(this.Id, 4) + Model.JobLog.GetPlayerJobTypeCount(this.Id, 16);
            this.NbrMissionSecretPax = Model.JobLog.GetPlayerJobTypeCount(this.Id, 5);
            this.NbrMissionEmergency = Model.JobLog.GetPlayerJobTypeCount(this.Id, 6) + Model.JobLog.GetPlayerJobTypeCount(this.Id, 17);
            this.NbrMissionSAR = Model.JobLog.GetPlayerJobTypeCount(this.Id,14);
            // Successes add the counts for statuses 0 and 3. Fails use status 1 and crashes use
            // status 4.
            this.NbrMissionSucces = Model.JobLog.GetPlayerStatusCount(this.Id, 0) + Model.JobLog.GetPlayerStatusCount(this.Id, 3);
            this.NbrMissionFail = Model.JobLog.GetPlayerStatusCount(this.Id, 1);
            // This replaces the nbrCrash column value assigned above. The loaded NbrCrash is
            // therefore the job log count with status 4.
            this.NbrCrash = Model.JobLog.GetPlayerStatusCount(this.Id, 4);
            // Best and total values take a column name as a string, so these names must match the
            // job log columns reward, xp, pax and weight.
            this.BestReward = Model.JobLog.GetPlayerBestByColumn(this.Id, "reward");
            this.BestXP = Model.JobLog.GetPlayerBestByColumn(this.Id, "xp");
            this.TotalPassengers = Model.JobLog.GetPlayerTotalByColumn(this.Id, "pax");
            this.TotalCargoWeight = Model.JobLog.GetPlayerTotalByColumn(this.Id, "weight");
        }
        #endregion

        #region private methods
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example,
        /// O'Hare becomes O''Hare. A null stays null, and string.Format then writes it as an empty
        /// string.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Inserts by position, so the literal list must keep the table's column order. The NULL id
        /// lets SQLite assign one. Fly time, xp, crash count and rank start at 0, column 8 starts
        /// at 1, and the plane id starts at 0 (no plane). This.Id is not set here.
        /// </summary>
        private void create()
        {
            Database.WriteToNFDb(string.Format("INSERT INTO players VALUES(NULL, '{0}', '{1}', 0, 0, {2}, 0, 0, 1, 0, 0, 0, 0, 0, 0, {3}, 0, '{4}', {5}, {6}, {7})", new object[]
                {
                    escapeSql(this.Name),
                    escapeSql(this.Location),
                    this.Cash,
                    (int)this.ProfilMode,
                    escapeSql(this.Avatar),
                    (int)this.MsfsVersion,
                    this.MasterId,
                    this.Reputation
                }));
        }

        /// <summary>
        /// Uses the same column mapping and derived counts as the reader constructor, but opens its
        /// own reader and reads only the first row.
        /// </summary>
        private void read(int id)
        {
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM players WHERE id={0}", id)))
            {
                // HasRows guards the single Read, so a missing id leaves the object untouched.
                if (reader.HasRows)
                {
                    reader.Read();
                    this.Id = Database.SafeGetInt32(reader, 0);
                    this.Name = Database.SafeGetString(reader, 1);
                    this.Location = Database.SafeGetString(reader, 2);
                    this.TotalFlyTime = Database.SafeGetDouble(reader, 3);
                    this.Xp = Database.SafeGetInt32(reader, 4);
           
                    this.MasterId = Database.SafeGetInt32(reader, 19);
                    if (this.MasterId == 0)
                    {
                        this.Cash = Database.SafeGetLong64(reader, 5);
                    }
                    else
                    {
                        this.Cash = GetCash(this.MasterId);
                    }

                    this.NbrCrash = Database.SafeGetInt32(reader, 6);
                    this.Rank = (ERank)Database.SafeGetInt32(reader, 7);


     

                    this.Sandbox = Database.SafeGetBool(reader, 14);
                    this.ProfilMode = (EGamePlayMode)Database.SafeGetInt32(reader, 15);
                    this.Plane = (Database.SafeGetInt32(reader, 16) != 0 ? new Plane(Database.SafeGetInt32(reader, 16)) : null);
                    this.Avatar = Database.SafeGetString(reader, 17);
                    this.MsfsVersion = (EMsfsVersion)Database.SafeGetInt32(reader, 18);
                    this.Reputation = Database.SafeGetDouble(reader, 20);
                    this.NbrMissionCargo = Model.JobLog.GetPlayerJobTypeCount(this.Id, 1);
                    this.NbrMissionSensitive = Model.JobLog.GetPlayerJobTypeCount(this.Id, 3);
                    this.NbrMissionDangerous = Model.JobLog.GetPlayerJobTypeCount(this.Id, 25);
                    this.NbrMissionSuspicious = Model.JobLog.GetPlayerJobTypeCount(this.Id, 7);
                    this.NbrmissionDeadLine = Model.JobLog.GetPlayerJobTypeCount(this.Id, 2);
                    this.NbrMissionPassenger = Model.JobLog.GetPlayerJobTypeCount(this.Id, 22);
                    this.NbrMissionVIP = Model.JobLog.GetPlayerJobTypeCount(this.Id, 4) + Model.JobLog.GetPlayerJobTypeCount(this.Id, 16);
                    this.NbrMissionSecretPax = Model.JobLog.GetPlayerJobTypeCount(this.Id, 5);
                    this.NbrMissionEmergency = Model.JobLog.GetPlayerJobTypeCount(this.Id, 6) + Model.JobLog.GetPlayerJobTypeCount(this.Id, 17);
                    this.NbrMissionSAR = Model.JobLog.GetPlayerJobTypeCount(this.Id, 14);
                    this.NbrMissionSucces = Model.JobLog.GetPlayerStatusCount(this.Id, 0) + Model.JobLog.GetPlayerStatusCount(this.Id, 3);
                    this.NbrMissionFail = Model.JobLog.GetPlayerStatusCount(this.Id, 1);
                    this.NbrCrash = Model.JobLog.GetPlayerStatusCount(this.Id, 4);
                    this.BestReward = Model.JobLog.GetPlayerBestByColumn(this.Id, "reward");
                    this.BestXP = Model.JobLog.GetPlayerBestByColumn(this.Id, "xp");
                    this.TotalPassengers = Model.JobLog.GetPlayerTotalByColumn(this.Id, "pax");
                    this.TotalCargoWeight = Model.JobLog.GetPlayerTotalByColumn(this.Id, "weight");

                }
            }
        }

        /// <summary>
        /// Writes the plain fields back. Mission counters, totals, the plane and sandbox are in
        /// neither statement; the plane is saved only through ChangePlane.
        /// </summary>
        private void update()
        {

            string query;
            // A master writes cash into its own row. For a worker, the two statements go in one
            // call, and the second writes Cash into the master's row. For example, a worker with
            // MasterId 7 that adds 500 to a shared balance of 10000 saves cash=10500 into row 7.
            if (MasterId == 0)
            {
                // Doubles go through Database.SafeSetDouble. Rank is written as its integer value,
                // so it round-trips with the cast on load.
                query = string.Format("UPDATE players SET name='{0}',avatar='{1}', pilotCurrentICAO='{2}',totalFlyTime={3},xp={4},cash={5},nbrCrash={6},rank={7},msfsVersion={8},profilMode={9},reputation={10} " +
                          "WHERE id={11}", escapeSql(this.Name), escapeSql(this.Avatar), escapeSql(this.Location), Database.SafeSetDouble(this.TotalFlyTime), this.Xp, this.Cash, this.NbrCrash, Convert.ToInt32(this.Rank), (int)this.MsfsVersion, (int)this.ProfilMode, Database.SafeSetDouble(this.Reputation), this.Id);
            }
            else
            {

                // The worker's own cash column is left as it was; only the master's row receives
                // the balance.
                query = string.Format("UPDATE players SET name='{0}',avatar='{1}', pilotCurrentICAO='{2}',totalFlyTime={3},xp={4},nbrCrash={5},rank={6},msfsVersion={7},profilMode={8},reputation={9} WHERE id={10}; " +
              "UPDATE players SET cash={11} WHERE id={12};", escapeSql(this.Name), escapeSql(this.Avatar), escapeSql(this.Location), Database.SafeSetDouble(this.TotalFlyTime), this.Xp, this.NbrCrash, Convert.ToInt32(this.Rank), (int)this.MsfsVersion, (int)this.ProfilMode, Database.SafeSetDouble(this.Reputation), this.Id, this.Cash, this.MasterId);

            }
            Database.WriteToNFDb(query);

        }
        /// <summary>
        /// Removes workers first through their own Remove, which recurses to their workers. It then
        /// deletes this profile's row, then each table keyed by this owner id, and finally clears
        /// the default-pilot marker if it pointed here. The in-memory object keeps its values
        /// afterwards.
        /// </summary>
        private void delete()
        {
            /* Remove workers */
            this.GetWorkers().ForEach(delegate (Player player)
            {
                // Each worker is a fully loaded Player, so its own workers and owned rows are
                // removed in the same way.
                player.Remove();
            });
            /* Remove pilot */
            Database.WriteToNFDb(string.Format("DELETE FROM players WHERE id={0}", this.Id));
            /* Remove company */
            Model.Airline.DeleteAllByOwnerId(this.Id);
            /* Remove loans payment */
            Model.LoanPayment.DeleteAllByOwnerId(this.Id);
            /* Remove hangar planes */
            Model.Hangar.DeleteAllByOwnerId(this.Id);
            /* Remove finances */
            Model.Finance.DeleteAllByOwnerId(this.Id);
            /* Remove flight log */
            Model.FlightLog.DeleteAllByOwnerId(this.Id);
            /* Remove mission log */
            Model.JobLog.DeleteAllByOwnerId(this.Id);
            // GetDefaultPilot gives -1 when the marker table is empty, and the marker is reset
            // only when it holds this exact id.
            if (GetDefaultPilot() == this.Id)
            {
                ResetDefaultPilot();
            }

        }
        /// <summary>
        /// Reads the cash column of the given row, or returns 0 when the row is missing.
        /// </summary>
        private static long GetCash(int masterId)
        {
            long result = 0;
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT cash FROM players WHERE id={0}", masterId)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    result = Database.SafeGetLong64(reader, 0);

                }
            }
            return result;
        }
        #endregion
        #region public methods
        /// <summary>
        /// Loads every profile whose master column equals this Id, each through the reader
        /// constructor, so each worker costs its own job log queries. With Id 0 the filter matches
        /// every standalone profile.
        /// </summary>
        public List<Player> GetWorkers()
        {
            List<Player> result = new List<Player>();
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM players WHERE master={0}", this.Id)))
            {
                while (reader.Read())
                {
                    result.Add(new Player(reader));
                }
            }
            return result;
        }

        /// <summary>
        /// Inserts only; the object's Id is unchanged, so read the profile back before calling Save
        /// or Remove.
        /// </summary>
        public void Add() { this.create(); }
        public void Save() { this.update(); }
        public void Remove() { this.delete(); }
        #endregion
        #region model methods

        #region qualifications
        /// <summary>
        /// Get player qualifications
        /// </summary>
        /// <returns></returns>
        public string GetQualifString()
        {
            // Letters follow the order in which the qualification list is returned. Only
            // successful entries add a letter; for example, successful A and C with a failed B
            // give "AC".
            List<PlayerQualification> qualifications = PlayerQualification.getAllPlayerQualifications(this.Id);
            string qualifString = "";
            foreach (PlayerQualification item in qualifications)
            {
                // "A" is tested with its own if. For an A item, the else-if chain below then finds
                // no match, so each item still adds at most one letter.
                if (item.QualificationMarket.Name == "A" && item.Success)
                {
                    qualifString += "A";
                }
                if (item.QualificationMarket.Name == "B" && item.Success)
                {
                    qualifString += "B";
                }
                else if (item.QualificationMarket.Name == "C" && item.Success)
                {
                    qualifString += "C";
                }
                else if (item.QualificationMarket.Name == "D" && item.Success)
                {
                    qualifString += "D";
                }
                else if (item.QualificationMarket.Name == "E" && item.Success)
                {
                    qualifString += "E";
                }
                else if (item.QualificationMarket.Name == "F" && item.Success)
                {
                    qualifString += "F";
                }
                else if (item.QualificationMarket.Name == "H" && item.Success)
                {
                    qualifString += "H";
                }
                else if (item.QualificationMarket.Name == "M" && item.Success)
                {
                    qualifString += "M";
                }

            }
            return qualifString;
        }
        #endregion
        #region worker
        /// <summary>
        /// Has worker
        /// </summary>
        /// <returns></returns> 
        public bool HasWorkers()
        {
            // Only checks whether at least one row has master equal to this Id; GetWorkers loads
            // those rows.
            bool result = false;
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM players WHERE master={0}", this.Id)))
            {
                if (reader.HasRows)
                {
                    result = true;
                }
            }
            return result;
        }
        #endregion
        #region ranks

        /// <summary>
        /// Get rank string for this player
        /// </summary>
        /// <returns></returns>
        public string GetRankString()
        {
            // Casts the ERank to int and maps it with the static overload, so a value outside 0 to
            // 4 gives "Unknown".
            return GetRankString((int)this.Rank);
        }

        #endregion
        #region achievements
        /// <summary>
        /// Bird achievement 500h fly
        /// </summary>
        /// <returns></returns>
        public bool GetAchievementBird()
        {

            // Fly time is in minutes: 30000 minutes is 500 hours and passes, while 29999 gives
            // 499.98 and fails.
            if (this.TotalFlyTime / 60 >= 500)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Stunt achievement 10 crash
        /// </summary>
        /// <returns></returns>
        public bool GetAchievementStunt()
        {
            if (this.NbrCrash >= 10)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        ///Alien achievement all qualifications
        /// </summary>
        /// <returns></returns>
        public bool GetAchievementAlien()
        {
            // Each of the eight letters is looked up with its own query, and all eight must report
            // Success.
            PlayerQualification qualA = PlayerQualification.HasQualification("A", this.Id);
            PlayerQualification qualB = PlayerQualification.HasQualification("B", this.Id);
            PlayerQualification qualC = PlayerQualification.HasQualification("C", this.Id);
            PlayerQualification qualD = PlayerQualification.HasQualification("D", this.Id);
            PlayerQualification qualE = PlayerQualification.HasQualification("E", this.Id);
            PlayerQualification qualF = PlayerQualification.HasQualification("F", this.Id);
            PlayerQualification qualM = PlayerQualification.HasQualification("M", this.Id);
            PlayerQualification qualH = PlayerQualification.HasQualification("H", this.Id);

            if (qualA.Success && qualB.Success && qualC.Success && qualD.Success && qualE.Success && qualF.Success && qualM.Success && qualH.Success)
            {
                return true;
            }


            return false;
        }
        /// <summary>
        /// Bush achievement 100 SAR, EMERGENCY and suspicious missions
        /// </summary>
        /// <returns></returns>
        public bool GetAchievementBush()
        {
            // Emergency already counts two job types. For example, 40 emergency, 35 SAR and 25
            // suspicious missions reach exactly 100.
            if (this.NbrMissionEmergency + this.NbrMissionSAR + this.NbrMissionSuspicious >= 100)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Cresus achievement 100000000 cashs
        /// </summary>
        /// <returns></returns>
        public bool GetAchievementCresus()
        {
            // Uses Cash as loaded, which for a worker is the master's balance.
            if (this.Cash >= 100000000)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Globte achievement 500 missions
        /// </summary>
        /// <returns></returns>
        public bool GetAchievementGlobe()
        {
            // Adds crashes, fails and successes to count every finished mission. For example, 450
            // successes, 40 fails and 10 crashes make 500.
            if (this.NbrCrash + this.NbrMissionFail + this.NbrMissionSucces >= 500)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Pro achievemnt 200 successful missions
        /// </summary>
        /// <returns></returns>
        public bool GetAchievementPro()
        {
            // The success count already includes both statuses added on load.
            if (this.NbrMissionSucces >= 200)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Pax achievement 2000 passengers
        /// </summary>
        /// <returns></returns>
        public bool GetAchievementPax()
        {
            // TotalPassengers is the sum of the pax column over this pilot's job log rows.
            if (this.TotalPassengers >= 2000)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Lifter achievement 100000 Kg transported
        /// </summary>
        /// <returns></returns>
        public bool GetAchievementLifter()
        {
            // TotalCargoWeight is the sum of the weight column over this pilot's job log rows.
            if (this.TotalCargoWeight >= 100000)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Explo achievement 100000 Kg transported
        /// </summary>
        /// <returns></returns>
        public bool GetAchievementExplo()
        {
            // Uses the same cargo weight total and threshold as GetAchievementLifter, so both
            // return the same value.
            if (this.TotalCargoWeight >= 100000)
            {
                return true;
            }
            return false;
        }
        #endregion
        /// <summary>
        /// CanHirePilot
        /// </summary>
        /// <param name="isMsfs24">only count worker from this msfs version</param>
        /// <returns></returns>
        public (bool, int) CanHirePilot(bool isMsfs24)
        {
            // Returns whether another worker fits, together with the cap for the current rank. The
            // count comes from StaffPilot for the chosen simulator version only. For example, a
            // First Officer with 10 staff pilots gets (false, 10), and one with 9 gets (true, 10).
            int MaxWorker = 0;
            // The list is loaded only to read its size.
            int NbrWorker = StaffPilot.GetAllSfaffPilots(this.Id, isMsfs24).Count;
            // Cadet can hire only 2 workers
            if (this.Rank == ERank.Cadet)
            {
                MaxWorker = 2;

                if (NbrWorker < MaxWorker)
                {
                    return (true, MaxWorker);
                }
                else
                {
                    return (false, MaxWorker);
                }
            }
            // Second Officer can hire only 4 workers
            else if (this.Rank == ERank.SecondOfficer)
            {
                MaxWorker = 4;

                if (NbrWorker < MaxWorker)
                {
                    return (true, MaxWorker);
                }
                else
                {
                    return (false, MaxWorker);
                }
            }
            // First Officer can hire only 10 workers
            else if (this.Rank == ERank.FirstOfficer)
            {
                MaxWorker = 10;


                if (NbrWorker < MaxWorker)
                {
                    return (true, MaxWorker);
                }
                else
                {
                    return (false, MaxWorker);
                }
            }

            // Captain can hire only 15 workers
            else if (this.Rank == ERank.Captain)
            {
                MaxWorker = 15;

                if (NbrWorker < MaxWorker)
                {
                    return (true, MaxWorker);
                }
                else
                {
                    return (false, MaxWorker);
                }
            }
            // Senior Captain can hire only 20 workers
            else if (this.Rank == ERank.SeniorCaptain)
            {
                // At Senior Captain the answer is true whatever the count, with 20 reported as the
                // cap.
                MaxWorker = 20;
                return (true, MaxWorker);
            }
            // A rank outside the five handled ones returns (true, 0).
            return (true, MaxWorker);
        }

       
        /// <summary>
        /// Allows a flight only when the plane sits at the profile's current airport. A plane whose
        /// source is qualification passes without a check. Otherwise the profile needs a successful
        /// qualification matching the letter on the plane's model. Any other letter, or a plane at
        /// another airport, yields false.
        /// </summary>
        public bool CanFly(Plane plane)
        {
            if (plane.AirportIcao == this.Location)
            {
                // check if instructor
                if (plane.Source == EPlaneSourceType.qualification)
                {
                    return true;
                }
                else
                {
                    // Each case looks up its letter with one query. A missing or failed
                    // qualification breaks out to the final false.
                    switch (plane.Model.Qualification)
                    {
                        case "A":
                            if (PlayerQualification.HasQualification("A", this.Id).Success)
                            {
                                return true;
                            }
                            break;
                        case "B":
                            if (PlayerQualification.HasQualification("B", this.Id).Success)
                            {
                                return true;
                            }
                            break;
                        case "C":
                            if (PlayerQualification.HasQualification("C", this.Id).Success)
                            {
                                return true;
                            }
                            break;
                        case "D":
                            if (PlayerQualification.HasQualification("D", this.Id).Success)
                            {
                                return true;
                            }
                            break;
                        case "E":
                            if (PlayerQualification.HasQualification("E", this.Id).Success)
                            {
                                return true;
                            }
                            break;
                        case "F":
                            if (PlayerQualification.HasQualification("F", this.Id).Success)
                            {
                                return true;
                            }
                            break;
                        case "M":
                            if (PlayerQualification.HasQualification("M", this.Id).Success)
                            {
                                return true;
                            }
                            break;
                        case "H":
                            if (PlayerQualification.HasQualification("H", this.Id).Success)
                            {
                                return true;
                            }
                            break;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads currentPlane from the stored row rather than from the Plane property, so it
        /// reflects the last ChangePlane even if this object is stale. It returns null only when
        /// the profile row is missing.
        /// </summary>
        public Plane GetCurrentPlane()
        {
            Plane result = null;
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT currentPlane FROM players WHERE id={0}", this.Id)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    result = new Plane(Database.SafeGetInt32(reader, 0));
                }
            }
            return result;
        }

        public void ChangePlane(int planeId)
        {
            // Updates memory and the row together. Passing 0 sets the property to null and stores
            // 0, which is how loading reads a missing plane.
            this.Plane = ((planeId != 0) ? new Plane(planeId) : null);
            Database.WriteToNFDb(string.Format("UPDATE players SET currentPlane={0} WHERE id={1}", planeId, this.Id));
        }

        public Airline GetAirline()
        {
            // Also caches the result in Airline, which loading leaves unset.
            this.Airline = Model.Airline.GetPlayerAirline(this.Id);
            return this.Airline;
        }


        #endregion
        #region statics

        /// <summary>
        /// Each row runs the job log queries of the reader constructor, so load time grows with the
        /// number of profiles.
        /// </summary>
        public static List<Player> LoadPlayers()
        {
            List<Player> result = new List<Player>();
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM players"))
            {
                while (reader.Read())
                {
                    result.Add(new Player(reader));
                }
            }
            return result;
        }
        /// <summary>
        /// Returns only standalone profiles, those with master 0. SQLite accepts == as equality.
        /// </summary>
        public static List<Player> GetMasters()
        {
            List<Player> result = new List<Player>();
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM players WHERE master==0"))
            {
                while (reader.Read())
                {
                    result.Add(new Player(reader));
                }
            }
            return result;
        }
        /// <summary>
        /// Copies a profile and everything keyed to it, then returns the new id. The order matters:
        /// the player row comes first so later statements can find the new owner, then the hangar
        /// planes so their new ids can be mapped, then the per-plane logs, then the per-owner
        /// tables.
        /// </summary>
        public static int DuplicatePilot(int IdPilotToDuplicate)
        {
            // The copy gets profile mode 1 and no current plane. Master and reputation are not in
            // the column list, so they take the table's defaults.
            Database.WriteToNFDb(string.Format("INSERT INTO " +
                "players(name, pilotCurrentICAO, totalFlyTime, xp, cash, nbrCrash, rank, " +
                "catA, catB, catC, catD, catE, catF, sandbox, profilMode, currentPlane, avatar, msfsVersion) " +
                "SELECT " +
                "name name, pilotCurrentICAO pilotCurrentICAO, totalFlyTime totalFlyTime, xp xp, cash cash, nbrCrash nbrCrash, rank rank, " +
                "catA catA, catB catB, catC catC, catD catD, catE catE, catF catF, sandbox sandbox, {0}, 0, avatar avatar, msfsVersion msfsVersion FROM players " +
                "WHERE id ={1}", 1, IdPilotToDuplicate));

            //get the new pilot Id.
            int newPilotId = 0;
            // The new id is taken as the highest id in the table. Every later statement uses the
            // same subquery for the owner, so no other player row may be inserted while the copy
            // runs.
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT id FROM players ORDER BY id DESC LIMIT 1"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    newPilotId = Database.SafeGetInt32(reader, 0);
                }
            }
            /* Add planes to the hangar */
            Database.WriteToNFDb(string.Format("INSERT INTO hangar(liveryId, Cost, " +
                "Location, statusEngine, statusHull, airframe, currentFuel, ownerId, status,insurance,tailNumber,source,LastPayDate) " +
                "SELECT " +
                "liveryId liveryId, Cost Cost, Location Location, statusEngine statusEngine, " +
                "statusHull statusHull, airframe airframe, currentFuel currentFuel, " +
                "(SELECT id FROM players ORDER BY id DESC LIMIT 1), status status,insurance insurance,tailNumber tailNumber,source source,LastPayDate LastPayDate " +
                "FROM hangar WHERE ownerId = {0}", IdPilotToDuplicate));

            /* Prepare to duplicate history */
            Dictionary<int, int> dictConvHangarIndex = new Dictionary<int, int>();

            // Both hangars are loaded with the same loader and paired by position, so their plane
            // order must match. The map sends each old hangar row id to its new one. If the new
            // hangar has fewer planes, ElementAt throws.
            Hangar currentPilotHangar = Hangar.LoadPlayerHangarWithGhostedAndCrahed(IdPilotToDuplicate);
            Hangar newPilotHangar = Hangar.LoadPlayerHangarWithGhostedAndCrahed(newPilotId);

            for (int i = 0; i < currentPilotHangar.Planes.Count; i++)
            {
                dictConvHangarIndex.Add(currentPilotHangar.Planes.ElementAt(i).Id, newPilotHangar.Planes.ElementAt(i).Id);
            }

            /* Add missions history */
            foreach (KeyValuePair<int, int> keyValue in dictConvHangarIndex)
            {
                // Job log rows are copied one plane at a time, with the mapped plane id written
                // in. Rows whose plane is not in the old hangar are not copied.
                Database.WriteToNFDb(string.Format("INSERT INTO " +
                    "joblog(departure, arrival, jobType, reward,xp,status, bonusSecurity, bonusComfort, bonusFly," +
                    " source,date,ownerId,planeId,jobId,weight,pax) " +
                    "SELECT " +
                    "departure departure, arrival arrival, jobType jobType, reward reward,xp xp,status status, " +
                    "bonusSecurity bonusSecurity, bonusComfort bonusComfort, bonusFly bonusFly, source source,date date, " +
                    "(SELECT id FROM players ORDER BY id DESC LIMIT 1), {0},jobId jobId,weight weight,pax pax " +
                    "FROM joblog WHERE ownerId = {1} AND planeId={2}", keyValue.Value, IdPilotToDuplicate, keyValue.Key));
            }
            /* Add flights logs */
            foreach (KeyValuePair<int, int> keyValue in dictConvHangarIndex)
            {
                // Flight log rows are copied the same way, keyed by the old plane id and rewritten
                // with the new one.
                Database.WriteToNFDb(string.Format("INSERT INTO " +
                    "flightlog(date, departure, arrival, dist, flytime, ownerId, planeId, landingfpm,bonusComfort,bonusFly,bonusSecurity,crash) " +
                    "SELECT " +
                    "date date, departure departure, arrival arrival, dist dist, flytime flytime, " +
                    "(SELECT id FROM players ORDER BY id DESC LIMIT 1), {0}, landingfpm landingfpm,bonusComfort bonusComfort," +
                    "bonusFly bonusFly,bonusSecurity bonusSecurity,crash crash " +
                    "FROM flightlog WHERE ownerId = {1} AND planeId={2}", keyValue.Value, IdPilotToDuplicate, keyValue.Key));
            }
            /*Add financial logs*/
            Database.WriteToNFDb(string.Format("INSERT INTO finances(date, description, incomes, expenses, type, source, balance, ownerId) " +
                "SELECT " +
                "date date, description description, incomes incomes, expenses expenses, type type, source source, balance balance, " +
                "(SELECT id FROM players ORDER BY id DESC LIMIT 1) " +
                "FROM finances WHERE ownerId = {0}", IdPilotToDuplicate));
            /*Add loan payments*/
            Database.WriteToNFDb(string.Format("INSERT INTO loanpayments(loanId, remaining, currentInterestRate, LastPayment, nextDue, ownerId) " +
                "SELECT " +
                "loanId loanId, remaining remaining, currentInterestRate currentInterestRate, LastPayment LastPayment, nextDue nextDue, (SELECT id FROM players ORDER BY id DESC LIMIT 1) " +
                "FROM loanpayments WHERE ownerId = {0}", IdPilotToDuplicate));

            /* Add qualifications*/
            Database.WriteToNFDb(string.Format("INSERT INTO playerQualifications(qualificationMarketId, ownerId, success, score) " +
                "SELECT " +
                "qualificationMarketId qualificationMarketId,  (SELECT id FROM players ORDER BY id DESC LIMIT 1), success success, score score " +
                "FROM playerQualifications WHERE ownerId = {0}", IdPilotToDuplicate));
            /* Add settings*/
            Database.WriteToNFDb(string.Format("INSERT INTO settings(idPlayer,  bEvents,  bPilotFilterSearch,  bSatRoadMap,  sprobaEvent,  autofuel,  communityFolder," +
                " bInGameText,  neopad,  language,  bFailures,  sprobaFailures,  tooltip,  FilterCargo,  FilterSensitive,  FilterExpress,  FilterIllicit,  FilterPax,  " +
                "FilterVIP,  FilterVIPHelico,  FilterTourist,  FilterSecret,  FilterEmergency,  FilterSar,  FilterFire,  FilterParachut,  FilterAdvertising,  " +
                "FilterInterception,  FilterAirline,  FilterHumanitarian,  FilterDistMin,  FilterDistMax) " +
                "SELECT " +
                "(SELECT id FROM players ORDER BY id DESC LIMIT 1),  bEvents bEvents,  bPilotFilterSearch bPilotFilterSearch,  bSatRoadMap bSatRoadMap,  sprobaEvent sprobaEvent,  autofuel autofuel," +
                "communityFolder communityFolder, bInGameText bInGameText,  neopad neopad,  language language,  bFailures bFailures,  sprobaFailures sprobaFailures,  " +
                "tooltip tooltip,  FilterCargo FilterCargo,  FilterSensitive FilterSensitive,  FilterExpress FilterExpress,  FilterIllicit FilterIllicit,  FilterPax FilterPax,  " +
                "FilterVIP FilterVIP,  FilterVIPHelico FilterVIPHelico,  FilterTourist FilterTourist,  FilterSecret FilterSecret,  FilterEmergency FilterEmergency,  FilterSar FilterSar,  " +
                "FilterFire FilterFire,  FilterParachut FilterParachut,  FilterAdvertising FilterAdvertising,  FilterInterception FilterInterception,  FilterAirline FilterAirline," +
                "  FilterHumanitarian FilterHumanitarian,  FilterDistMin FilterDistMin,  FilterDistMax FilterDistMax FROM settings WHERE idPlayer = {0}", IdPilotToDuplicate));

            /* Add campaign progress*/
            Database.WriteToNFDb(string.Format("INSERT INTO campaign(ownerid, idcampaign, idmission, status) " +
                "SELECT " +
                "(SELECT id FROM players ORDER BY id DESC LIMIT 1), idcampaign idcampaign, idmission idmission, status status " +
                " FROM campaign WHERE ownerId = {0}", IdPilotToDuplicate));
            // This is 0 if the id lookup read no row.
            return newPilotId;
        }

        /// <summary>
        /// Finds a profile whose current plane is this id. It returns the first row found, or 0
        /// when none matches.
        /// </summary>
        public static int GetPlanePilot(int id)
        {
            int result = 0;
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT id FROM players WHERE currentPlane={0}", id)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    result = Database.SafeGetInt32(reader, 0);
                }
            }
            return result;
        }
        /// <summary>
        /// Get Last added Pilot
        /// </summary>
        /// <returns></returns>
        private static int getLastAddedPilotId(Player pilot)
        {
            int result = 0;
            // Identifies the inserted row by matching name, airport, xp, cash and avatar, then
            // taking the highest id, so identical profiles resolve to the newest. It returns 0
            // when nothing matches.
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM players WHERE name='{0}' AND pilotCurrentICAO='{1}' AND xp={2} AND cash={3} AND avatar='{4}' ORDER BY id DESC LIMIT 1", escapeSql(pilot.Name), escapeSql(pilot.Location), pilot.Xp, pilot.Cash, escapeSql(pilot.Avatar))))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    result = Database.SafeGetInt32(reader, 0);
                }
            }
            return result;
        }


        /// <summary>
        /// Inserts a new profile and returns it reloaded from the database, so Id and the derived
        /// counts are filled. If the lookup finds nothing, the result is Player(0), which stays at
        /// defaults. For a worker, the loaded Cash is the master's balance, not the cash passed in.
        /// </summary>
        public static Player CreatePlayer(string name, string ICAO, EGamePlayMode currentGameMode, EMsfsVersion MSFSSource, string avatar, long cash, int master)
        {
            Player objplayer = new Player(name, MSFSSource, ICAO, avatar, currentGameMode, cash, master);
            objplayer.Add();
            return new Player(getLastAddedPilotId(objplayer));
        }

        #region ranks
        /// <summary>
        /// Get rank string
        /// </summary>
        /// <param name="rank"></param>
        /// <returns></returns>
        public static string GetRankString(int rank)
        {
            // Values outside 0 to 4 give "Unknown".
            switch (rank)
            {
                case 0:
                    return "Cadet";
                case 1:
                    return "Second Officer";
                case 2:
                    return "First Officer";
                case 3:
                    return "Captain";
                case 4:
                    return "Senior Captain";
                default:
                    return "Unknown";
            }
        }
        #endregion
        /// <summary>
        /// Add XP
        /// </summary>
        /// <param name="flightXp"></param>
        public void AddXp(int flightXp)
        {
            // Each call saves the whole row immediately, so repeated calls mean repeated updates.
            this.Xp += flightXp;
            Save();
        }

        public void UpdateReputation(double reputation)
        {
            // Adds a signed change, then clamps the result. For example, 95 plus 10 gives 100, and
            // 3 minus 5 gives 0.
            this.Reputation += reputation;
            if (this.Reputation> 100)
            {
                this.Reputation = 100;
            }
            else if (this.Reputation<0)
            {
                this.Reputation = 0;
            }
            Save();
        }
        
            
        /// <summary>
        /// Add cash from a fly
        /// </summary>
        /// <param name="reward"></param>
        public void AddCash(int reward)
        {
            // For a worker, Save writes the new total into the master's row. A master object
            // already in memory keeps its old value until it is reloaded.
            this.Cash += reward;
            Save();
        }
        public double GetReputationSale()
        {
            // Maps reputation from 0 to 100 onto 0 to one third. For example, 60 gives 0.2, and
            // 100 gives about 0.333.
            return this.Reputation/100/3;
        }
        #endregion
        #region DefaultPilot

        public static void ResetDefaultPilot()
        {
            // -1 is the no-default marker that SetDefaultPilot also writes and GetDefaultPilot
            // returns when the table is empty.
            Database.WriteToNFDb("UPDATE currentPilot SET pilotID=-1");
        }

        /// <summary>
        /// Set default pilot id and if default or not.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="checked"></param>
        public static void SetDefaultPilot(int id, bool @checked)
        {
            // Treats the table as a single row: any existing row is updated, otherwise one row is
            // inserted. When unchecked, -1 is stored instead of the id.
            bool exist = false;
            string sqlRequest = "SELECT * FROM currentPilot";
            if (!@checked)
            {
                id = -1;
            }
            //check if entry already exist
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(sqlRequest))
            {
                if (reader.HasRows)
                {
                    exist = true;
                }
            }
            if (exist)
            {
                sqlRequest = string.Format("UPDATE currentPilot SET pilotID={0}", id);
            }
            else
            {
                sqlRequest = string.Format("INSERT INTO currentPilot VALUES({0})",id);
            }
            Database.WriteToNFDb(sqlRequest);
        }

        /// <summary>
        /// Load default pilot
        /// </summary>
        public static int GetDefaultPilot()
        {
            // Returns -1 when the table is empty; otherwise it returns the first column of the
            // first row.
            int id = -1;

            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM currentPilot"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    id = Database.SafeGetInt32(reader, 0);
                }
            }
            return id;
        }
        #endregion

    }
}
