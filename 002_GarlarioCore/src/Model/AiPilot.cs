/*
 * Loads, promotes and stores AI pilots held in the aipilots table. Instances come from an id
 * lookup, which also folds the raw Focus, Agility and Endurance columns into a 1–5 scale, or from
 * a reader on a row, which copies the columns as stored. AddXp adds experience, lets CheckRanking
 * promote by at most one rank, raises wages on promotion and writes back through update. That
 * write covers only wages, rank, XP and the six category flags. XP gain and promotion do nothing
 * unless License.IsRegisteredToAiPilots returns true.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model
{
    public class AiPilot
    {
        #region Constructors

        public AiPilot() {}

        public AiPilot(int id)
        {
            read(id);
        }

        /// <summary>
        /// Maps the current row of a reader opened on SELECT * FROM aipilots by column position,
        /// skipping columns 2, 16 and 18. Unlike read, it keeps Focus, Agility and Endurance as
        /// stored and leaves a zero XP alone, so callers apply the XP default themselves.
        /// </summary>
        public AiPilot(SQLiteDataReader reader)
        {
            this.Id = Database.SafeGetInt32(reader, 0);
            this.Name = Database.SafeGetString(reader, 1);
            this.FlyTime = Database.SafeGetDouble(reader, 3);
            this.XP = Database.SafeGetInt32(reader, 4);
            this.Weight = Database.SafeGetInt32(reader, 5);
            this.Focus = Database.SafeGetInt32(reader, 6);
            this.Agility = Database.SafeGetInt32(reader, 7);
            this.Health = Database.SafeGetInt32(reader, 8);
            this.Rank = (ERank) Database.SafeGetInt32(reader, 9);
            this.CatA = Database.SafeGetBool(reader, 10);
            this.CatB = Database.SafeGetBool(reader, 11);
            this.CatC = Database.SafeGetBool(reader, 12);
            this.CatD = Database.SafeGetBool(reader, 13);
            this.CatE = Database.SafeGetBool(reader, 14);
            this.CatF = Database.SafeGetBool(reader, 15);
            this.Wages = Database.SafeGetInt32(reader, 17);
            this.Endurance = Database.SafeGetInt32(reader, 19);
        }

        private void read(int id)
        {
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM aipilots WHERE id={id}"))
            {
                // The id is expected to exist: Read is called without first checking for a row.
                reader.Read();
                this.Id = Database.SafeGetInt32(reader, 0);
                this.Name = Database.SafeGetString(reader, 1);
                this.FlyTime = Database.SafeGetDouble(reader, 3);
                this.XP = Database.SafeGetInt32(reader, 4);
                this.Weight = Database.SafeGetInt32(reader, 5);
                this.Focus = Database.SafeGetInt32(reader, 6);
                this.Agility = Database.SafeGetInt32(reader, 7);
                this.Health = Database.SafeGetInt32(reader, 8);
                this.Rank = (ERank) Database.SafeGetInt32(reader, 9);
                this.CatA = Database.SafeGetBool(reader, 10);
                this.CatB = Database.SafeGetBool(reader, 11);
                this.CatC = Database.SafeGetBool(reader, 12);
                this.CatD = Database.SafeGetBool(reader, 13);
                this.CatE = Database.SafeGetBool(reader, 14);
                this.CatF = Database.SafeGetBool(reader, 15);
                this.Wages = Database.SafeGetInt32(reader, 17);
                this.Endurance = Database.SafeGetInt32(reader, 19);
                // Folds each raw attribute into a level from 1 to 5 by integer division: 0–19
                // gives 1, 45 gives 45/20+1 = 3, 99 gives 5, and 100 or more is capped at 5.
                if (this.Focus < 100)
                {
                    this.Focus = (this.Focus / 20) + 1;
                }
                else
                {
                    this.Focus = 5;
                }
                if (this.Agility < 100)
                {
                    this.Agility = (this.Agility / 20) + 1;
                }
                else
                {
                    this.Agility = 5;
                }

                if (this.Endurance < 100)
                {
                    this.Endurance = (this.Endurance / 20) + 1;
                }
                else
                {
                    this.Endurance = 5;
                }
                // A stored XP of zero is taken as unset and replaced by the starting XP for the
                // rank; this is held in memory and is only written if update runs later.
                if (this.XP == 0)
                {
                    this.XP = (int) GameBalance.GetStartingXpForRank(this.Rank);
                }
            }
        }

        /// <summary>
        /// XP is capped at 30000 both in memory and in the row. Name, FlyTime, Health and the
        /// attribute levels are not written, so the 1–5 levels computed in read never overwrite the
        /// raw columns.
        /// </summary>
        private void update()
        {
            if (XP >= 30000)
            {
                XP = 30000;
            }
            Database.WriteToNFDb(
                $"UPDATE aipilots SET wages={this.Wages},rank={Convert.ToInt32(this.Rank)},xp={this.XP},catA={Database.BoolToInt(this.CatA)},catB={Database.BoolToInt(this.CatB)},catC={Database.BoolToInt(this.CatC)},catD={Database.BoolToInt(this.CatD)},catE={Database.BoolToInt(this.CatE)},catF={Database.BoolToInt(this.CatF)}  WHERE id={Id}");
        }

        #endregion

        #region Public Attributes

        public int Id { get; set; }
        public string Name { get; set; }
        public double FlyTime { get; set; }
        public int XP { get; set; }
        public int Weight { get; set; }
        public int Focus { get; set; }
        public int Agility { get; set; }
        public int Endurance { get; set; }
        public int Health { get; set; }
        public ERank Rank { get; set; }
        public bool CatA { get; set; }
        public bool CatB { get; set; }
        public bool CatC { get; set; }
        public bool CatD { get; set; }
        public bool CatE { get; set; }
        public bool CatF { get; set; }
        public int Wages { get; set; }
        public string ICAO { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns true only when the added XP caused a promotion, and saves the new XP and any
        /// wage rise in the same call. Example: a FirstOfficer whose XP now exceeds XpForRank3
        /// becomes Captain, wages rise by 200 and both are written. Without the licence nothing
        /// changes and false is returned.
        /// </summary>
        public bool AddXp(int flightXp)
        {
            if (License.IsRegisteredToAiPilots())
            {
                XP += flightXp;
                var hasChanged = CheckRanking();
                if (hasChanged) Wages += 200;
                Save();

                return hasChanged;
            }

            return false;
        }
        /// <summary>
        /// Promotes by one step per call even when XP passes several thresholds: at rank 0 with XP
        /// above both XpForRank1 and XpForRank2 the pilot becomes SecondOfficer now and
        /// FirstOfficer only on a later call. Thresholds are strict, so XP equal to one does not
        /// promote. Rank changes in memory only; AddXp does the saving.
        /// </summary>
        public bool CheckRanking()
        {
            if (License.IsRegisteredToAiPilots())
            {
                if (XP > GameBalance.XpForRank1 && this.Rank == 0)
                {
                    this.Rank = ERank.SecondOfficer;
                    return (true);
                }
                if (XP > GameBalance.XpForRank2 && this.Rank == ERank.SecondOfficer)
                {
                    this.Rank = ERank.FirstOfficer;
                    return (true);
                }
                if (XP > GameBalance.XpForRank3  && this.Rank == ERank.FirstOfficer)
                {
                    this.Rank = ERank.Captain;
                    return (true);
                }
                if (XP > GameBalance.XpForRank4  && this.Rank == ERank.Captain)
                {
                    this.Rank = ERank.SeniorCaptain;
                    return (true);
                }
                return (false);
            }
            return (false);
        }

        /// <summary>
        /// Looks up the staffPilot row whose id equals this pilot's Id and builds a Plane from its
        /// currentPlane column, returning null when there is no such row.
        /// </summary>
        public Plane GetCurrentPlane()
        {
            Plane plane = null;


            using (var reader = Database.GetGarlaRioReader($"SELECT currentPlane FROM staffPilot WHERE id={Id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    plane = new Plane(Database.SafeGetInt32(reader, 0));
                }
            }

            return plane;
        }

        public void Save() { update(); }

        /// <summary>
        /// Always returns an object: with no matching row it is the blank pilot from the
        /// parameterless constructor, whose zero XP then becomes the starting XP for the default
        /// rank. Attributes keep their raw stored values here.
        /// </summary>
        public static AiPilot GetAIPilotsByAIPilotID(int aipilotId)
        {
            var aipilot = new AiPilot();
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM aipilots WHERE id={aipilotId}"))
            {

                while (reader.Read())
                {
                    aipilot = new AiPilot(reader);
                }
            }
            if (aipilot.XP == 0)
            {
                aipilot.XP = (int) GameBalance.GetStartingXpForRank(aipilot.Rank);
            }
            return aipilot;
        }

        /// <summary>
        /// Lists pilots free for this owner and game flag. A pilot is kept when
        /// StaffPilot.GetStaffPilotsByAIPilotID finds no staff record for it, or finds one whose
        /// Status is Ghost. Kept pilots get the same zero-XP default as the other loaders.
        /// </summary>
        public static List<AiPilot> GetAllAIPilots(int ownerId, bool isMsfs24)
        {
            
            var aiPilots = new List<AiPilot>();
            using (var reader = Database.GetGarlaRioReader("SELECT * FROM aipilots"))
            {
                while (reader.Read())
                {
                    var aiPilot = new AiPilot(reader);
                    
                    if (((StaffPilot.GetStaffPilotsByAIPilotID(aiPilot.Id, ownerId, isMsfs24)) == null) || (StaffPilot.GetStaffPilotsByAIPilotID(aiPilot.Id, ownerId, isMsfs24) != null && StaffPilot.GetStaffPilotsByAIPilotID(aiPilot.Id, ownerId, isMsfs24).Status == EStaffPilotStatus.Ghost))
                    {
                        if (aiPilot.XP == 0)
                        {
                            aiPilot.XP = (int) GameBalance.GetStartingXpForRank(aiPilot.Rank);
                        }
                        aiPilots.Add(aiPilot);
                    }
                  
                }
            }
            
            return aiPilots;
        }

        /// <summary>
        /// Category A is always included whatever CatA holds; the other set flags add
        /// space-separated letters in order, so CatB and CatD set gives "A B D".
        /// </summary>
        public string GetQualifString()
        {
            string qualifString = "A";

            if (this.CatB == true)
                qualifString += " B";
            if (this.CatC == true)
                qualifString += " C";
            if (this.CatD == true)
                qualifString += " D";
            if (this.CatE == true)
                qualifString += " E";
            if (this.CatF == true)
                qualifString += " F";

            return (qualifString);
        }

        /// <summary>
        /// Replaces all six category flags and persists them at once; the same write also stores
        /// the current wages, rank and XP, with XP capped at 30000.
        /// </summary>
        internal void UpdateQualif(bool A, bool B, bool C, bool D, bool E, bool F)
        {
            CatA = A;
            CatB = B;
            CatC = C;
            CatD = D;
            CatE = E;
            CatF = F;
            update();
        }
        #endregion
    }
}
