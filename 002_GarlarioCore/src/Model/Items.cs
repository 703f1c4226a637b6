/*
 * Maps rows of two SQLite tables to objects and back: homeBaseFeatures to HomeBaseFeature and
 * DailyGoal to DailyGoalSaved. Reads go through Database.GetGarlaRioReader and map columns by
 * position, so the table's column order must match the constructors. Writes go through
 * Database.WriteToNFDb as SQL strings built in place. HomeBaseFeature offers lookups by id or
 * name, list queries by hangar, by ownership or with no filter, and saving writes back only Owned
 * and Activated. DailyGoalSaved keys every read and write on the owner id: Add inserts, Save
 * updates, Remove deletes, and GetDailyGoalSaved returns null when the owner has no row.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    /// <summary>
    /// One row of homeBaseFeatures; the reader code below expects the columns Id, Name,
    /// Description, Price, Type, Owned, ParentID and Activated at positions 0 to 7.
    /// </summary>
    public class HomeBaseFeature
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int Price { get; set; }
        public EHomeBaseType Type { get; set; }
        public bool Owned { get; set; }
        /// <summary>
        /// Matched against the hangarID argument of GetItemsFitingHangar and GetItemsOwnedByHangar,
        /// which select features attached to that hangar row.
        /// </summary>
        public int ParentID { get; set; }
        public bool Activated { get; set; }

        #region Constructors
        /// <summary>
        /// Leaves every property at its default (Id 0, Name null); the static lookups return such
        /// an instance when no row matches.
        /// </summary>
        public HomeBaseFeature() { }

        public HomeBaseFeature(int id)
        {
            read(id);
        }
        /// <summary>
        /// Maps the current row of a reader the caller has already advanced with Read; the caller
        /// keeps and disposes the reader.
        /// </summary>
        public HomeBaseFeature(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Name = Database.SafeGetString(reader, 1);
            Description = Database.SafeGetString(reader, 2);
            Price = Database.SafeGetInt32(reader, 3);
            // The stored integer is cast without a range check, so a value outside EHomeBaseType
            // becomes an unnamed enum value rather than an error.
            Type = (EHomeBaseType)Database.SafeGetInt32(reader, 4);
            Owned = Database.SafeGetBool(reader, 5);
            ParentID = Database.SafeGetInt32(reader, 6);
            Activated = Database.SafeGetBool(reader, 7);
        }
        #endregion

        #region Action on the database
        private void read(int id)
        {
            // Only the first returned row is mapped into this instance.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM homeBaseFeatures WHERE id=" + id))
            {
                reader.Read();
                Id = Database.SafeGetInt32(reader, 0);
                Name = Database.SafeGetString(reader, 1);
                Description = Database.SafeGetString(reader, 2);
                Price = Database.SafeGetInt32(reader, 3);
                Type = (EHomeBaseType)Database.SafeGetInt32(reader, 4);
                Owned = Database.SafeGetBool(reader, 5);
                ParentID = Database.SafeGetInt32(reader, 6);
                Activated = Database.SafeGetBool(reader, 7);
            }
        }

        private void update()
        {
            // Only Owned and Activated are written, so changes made on the object to Name, Price,
            // Type or ParentID are not persisted.
            Database.WriteToNFDb(string.Format("UPDATE homeBaseFeatures SET Owned={0},Activated={1}  " +
                " WHERE id={2}", Database.BoolToInt(Owned), Database.BoolToInt(Activated), Id));
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Issues only the UPDATE, so a feature whose id is not in the table stays absent and
        /// nothing is inserted.
        /// </summary>
        public void Save()
        {
            update();
        }

        #endregion

        #region Static methods

        /// <summary>
        /// If no row matches, the default instance with Id 0 is returned; if several matched, the
        /// last wins because each loop pass replaces the instance.
        /// </summary>
        public static HomeBaseFeature GetHomeBaseFeatureBytID(int HomeBaseFeatureID)
        {
            HomeBaseFeature HomeBaseFeature = new HomeBaseFeature();

            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM homeBaseFeatures WHERE id=" + HomeBaseFeatureID))
            {
                while (reader.Read())
                {
                    HomeBaseFeature = new HomeBaseFeature(reader);
                }
            }
            return HomeBaseFeature;
        }

        /// <summary>
        /// Single quotes are doubled, so Pilot's Lounge becomes 'Pilot''s Lounge' in the SQL
        /// literal, and null is searched as an empty name. Returns 0 when nothing matches, or the
        /// last match's id when several rows share the name.
        /// </summary>
        public static int GetIDFromHomeBaseFeatureName(string HomeBaseFeatureName)
        {
            HomeBaseFeature HomeBaseFeature = new HomeBaseFeature();

            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM homeBaseFeatures WHERE Name='" + (HomeBaseFeatureName ?? string.Empty).Replace("'", "''") + "'"))
            {
                while (reader.Read())
                {
                    HomeBaseFeature = new HomeBaseFeature(reader);
                }
            }
            return HomeBaseFeature.Id;
        }

        /// <summary>
        /// Returns null when no row matches, since the default instance never sets Name.
        /// </summary>
        public static string GetNameFromHomeBaseFeatureID(int Id)
        {
            HomeBaseFeature HomeBaseFeature = new HomeBaseFeature();

            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM homeBaseFeatures WHERE Id=" + Id))
            {
                while (reader.Read())
                {
                    HomeBaseFeature = new HomeBaseFeature(reader);
                }
            }
            return HomeBaseFeature.Name;
        }

        /// <summary>
        /// Returns features attached to this hangar plus every Type 0 row, the type GetHangarsOwned
        /// treats as a hangar; ownership is not filtered, so unowned items are included.
        /// </summary>
        public static List<HomeBaseFeature> GetItemsFitingHangar(int hangarID)
        {
            List<HomeBaseFeature> returnList = new List<HomeBaseFeature>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM homeBaseFeatures WHERE ParentID={0} OR Type=0", hangarID)))
            {
                while (reader.Read())
                {
                    HomeBaseFeature homeBaseFeature = new HomeBaseFeature(reader);
                    returnList.Add(homeBaseFeature);
                }
            }
            return returnList;
        }

        /// <summary>
        /// Unlike GetItemsFitingHangar, requires Owned=1 and adds no Type 0 rows beyond those whose
        /// ParentID equals hangarID.
        /// </summary>
        public static List<HomeBaseFeature> GetItemsOwnedByHangar(int hangarID)
        {
            List<HomeBaseFeature> returnList = new List<HomeBaseFeature>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM homeBaseFeatures WHERE ParentID={0} AND Owned=1", hangarID)))
            {
                while (reader.Read())
                {
                    HomeBaseFeature homeBaseFeature = new HomeBaseFeature(reader);
                    returnList.Add(homeBaseFeature);
                }
            }
            return returnList;
        }

        /// <summary>
        /// An empty list, not null, comes back when nothing matches, as with the other list queries
        /// here.
        /// </summary>
        public static List<HomeBaseFeature> GetHangarsOwned()
        {
            List<HomeBaseFeature> returnList = new List<HomeBaseFeature>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM homeBaseFeatures WHERE Type=0 AND Owned=1"))
            {
                while (reader.Read())
                {
                    HomeBaseFeature homeBaseFeature = new HomeBaseFeature(reader);
                    returnList.Add(homeBaseFeature);
                }
            }
            return returnList;
        }

        public static List<HomeBaseFeature> GetAllHomeBaseFeature()
        {
            List<HomeBaseFeature> returnList = new List<HomeBaseFeature>();
            // There is no ORDER BY, so the list follows whatever order SQLite returns.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM homeBaseFeatures"))
            {
                while (reader.Read())
                {
                    HomeBaseFeature homeBaseFeature = new HomeBaseFeature(reader);
                    returnList.Add(homeBaseFeature);
                }
            }
            return returnList;
        }
        #endregion
    }

    /// <summary>
    /// Saved daily goal for one player; read, update and delete all select by idOwner, so the owner
    /// id acts as the row's key.
    /// </summary>
    public class DailyGoalSaved
    {
        #region Properties
        public int OwnerId { get; set; }
        public EDailyType Type { get; set; }
        public DateTime DateEnd { get; set; }
        public bool Success { get; set; }
        /// <summary>
        /// Progress counter stored in column nbr; a goal built with the four-argument constructor
        /// starts at 0.
        /// </summary>
        public int CurrentNumber { get; set; }
        #endregion
        #region Constructors
        /// <summary>
        /// Builds a goal that is not yet stored; call Add to insert it, since Save only updates an
        /// existing row.
        /// </summary>
        public DailyGoalSaved(int playerId, EDailyType type, DateTime dateEnd, bool success)
        {
            OwnerId = playerId;
            Type = type;
            DateEnd = dateEnd;
            Success = success;
            CurrentNumber = 0;
        }

        /// <summary>
        /// The argument is an owner id; if the owner has no row, the properties keep their defaults
        /// (OwnerId 0, DateEnd DateTime.MinValue).
        /// </summary>
        public DailyGoalSaved(int id)
        {
            read(id);
        }

        public DailyGoalSaved(SQLiteDataReader reader)
        {
            OwnerId = Database.SafeGetInt32(reader, 0);
            Type = (EDailyType)Database.SafeGetInt32(reader, 1);
            DateEnd = Database.SafeGetDateOrNull(reader, 2);
            Success = Database.SafeGetBool(reader, 3);
            CurrentNumber = Database.SafeGetInt32(reader, 4);
        }

        #endregion

        #region database
        private void create()
        {
            // Positional INSERT: values must follow the table's column order (owner, type,
            // dateEnd, success, nbr), the same order the reader constructor maps; DateEnd is
            // stored through DateTimeToInt.
            Database.WriteToNFDb(string.Format("INSERT INTO DailyGoal VALUES({0},{1},{2},{3},{4})",
                OwnerId, (int)Type, Database.DateTimeToInt(DateEnd), Database.BoolToInt(Success), CurrentNumber));
        }
        private void read(int ownerId)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM DailyGoal WHERE idOwner={0}", ownerId)))
            {
                // HasRows guards the empty case, so nothing is mapped when the owner has no saved
                // goal.
                if (reader.HasRows)
                {
                    reader.Read();
                    OwnerId = Database.SafeGetInt32(reader, 0);
                    Type = (EDailyType)Database.SafeGetInt32(reader, 1);
                    DateEnd = Database.SafeGetDateOrNull(reader, 2);
                    Success = Database.SafeGetBool(reader, 3);
                    CurrentNumber = Database.SafeGetInt32(reader, 4);
                }
            }
        }

        private void update()
        {
            // Overwrites every column except the owner key and affects no row if Add was never
            // called for this owner.
            Database.WriteToNFDb(string.Format("UPDATE DailyGoal SET type={0},dateEnd={1},success={2},nbr={3} WHERE idOwner={4}",
                (int)Type,
                Database.DateTimeToInt(DateEnd),
                Database.BoolToInt(Success),
                CurrentNumber,
                OwnerId));
        }

        private void delete()
        {
            // Deletes every row with this owner id.
            Database.WriteToNFDb(string.Format("DELETE FROM DailyGoal WHERE idOwner={0}", OwnerId));
        }
        #endregion

        #region public methods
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

        /// <summary>
        /// Use when absence matters: returns null instead of a default-filled object when the
        /// player has no goal, and maps only the first row.
        /// </summary>
        public static DailyGoalSaved GetDailyGoalSaved(int playerId)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM DailyGoal WHERE idOwner={0}", playerId)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return new DailyGoalSaved(reader);
                }
                return null;
            }
        }
        #endregion
    }
}
