/*
 * Loads, writes and deletes rows of the staffManager table through the Database helpers. Each
 * object is filled by read from a reader already on a row. That reader comes either from the
 * constructor's own query by id or from a caller's query such as GetAllStaffManagers. read also
 * resolves the linked AiManager. A new object gets its Id only from Add, and later Save and Remove
 * calls use that Id to find the row. LastPay is stored through Database.DateTimeToInt and read
 * back through SafeGetDateOrNull.
 */
using Garlario.Core.Data;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    /// <summary>
    /// A hired manager, one row of staffManager: id, location, lastPay, managerId (the manager
    /// row), ownerId.
    /// </summary>
    public class StaffManager
    {
        public int Id { get; set; }
        public string Location { get; set; }
        public DateTime LastPay { get; set; }
        public int ManagerAiId { get; set; }
        public int OwnerId { get; set; }
        public AiManager AiManager { get; set; }

        public StaffManager() { }

        public StaffManager(int id)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM staffManager WHERE id=@id", new SQLiteParameter("@id", id)))
            {
                // Moves onto the first row with this id before read takes its columns.
                reader.Read();
                read(reader);
            }
        }

        /// <summary>
        /// The caller must already have called Read on the reader. This constructor takes the
        /// current row and does not advance it.
        /// </summary>
        public StaffManager(SQLiteDataReader reader)
        {
            read(reader);
        }

        private void read(SQLiteDataReader reader)
        {
            // Columns are taken by position, so this order must match the table's column order as
            // SELECT * returns it: id, location, lastPay, managerId, ownerId.
            Id = Database.SafeGetInt32(reader, 0);
            Location = Database.SafeGetString(reader, 1);
            LastPay = Database.SafeGetDateOrNull(reader, 2);
            ManagerAiId = Database.SafeGetInt32(reader, 3);
            OwnerId = Database.SafeGetInt32(reader, 4);
            // Every read also fetches the AiManager, so each row loaded by a list query does one
            // such lookup.
            AiManager = AiManager.GetManager(ManagerAiId);
        }

        public void Add()
        {
            Database.WriteToNFDb("INSERT INTO staffManager (location, lastPay, managerId, ownerId) VALUES (@location, @lastPay, @managerId, @ownerId)",
                new SQLiteParameter("@location", Location), new SQLiteParameter("@lastPay", Database.DateTimeToInt(LastPay)),
                new SQLiteParameter("@managerId", ManagerAiId), new SQLiteParameter("@ownerId", OwnerId));
            // Takes the highest id as the new row's id, so that later Save and Remove calls
            // address this row.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT MAX(id) FROM staffManager"))
            {
                reader.Read();
                Id = Database.SafeGetInt32(reader, 0);
            }
        }

        public void Save()
        {
            Database.WriteToNFDb("UPDATE staffManager SET location=@location, lastPay=@lastPay, managerId=@managerId, ownerId=@ownerId WHERE id=@id",
                new SQLiteParameter("@location", Location), new SQLiteParameter("@lastPay", Database.DateTimeToInt(LastPay)),
                new SQLiteParameter("@managerId", ManagerAiId), new SQLiteParameter("@ownerId", OwnerId), new SQLiteParameter("@id", Id));
        }

        public void Remove()
        {
            Database.WriteToNFDb("DELETE FROM staffManager WHERE id=@id", new SQLiteParameter("@id", Id));
        }

        public static List<StaffManager> GetAllStaffManagers(int ownerId)
        {
            List<StaffManager> managers = new List<StaffManager>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM staffManager WHERE ownerId=@ownerId", new SQLiteParameter("@ownerId", ownerId)))
            {
                // Builds one object per row; no rows gives an empty list.
                while (reader.Read())
                    managers.Add(new StaffManager(reader));
            }
            return managers;
        }

        /// <summary>
        /// The staff manager hired from this manager row, null when it is not hired.
        /// </summary>
        public static StaffManager GetStaffManagerssByAIManagerID(int managerId)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM staffManager WHERE managerId=@managerId", new SQLiteParameter("@managerId", managerId)))
            {
                return reader.Read() ? new StaffManager(reader) : null;
            }
        }

        public static void DeleteAllByOwnerId(int ownerId)
        {
            Database.WriteToNFDb("DELETE FROM staffManager WHERE ownerId=@ownerId", new SQLiteParameter("@ownerId", ownerId));
        }
    }
}
