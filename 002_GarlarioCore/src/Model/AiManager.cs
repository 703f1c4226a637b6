/*
 * Loads rows of the manager table into AiManager objects, either by id, by name or as a list. The
 * SQLiteDataReader constructor maps columns by position, so each query selects all columns of
 * manager and depends on their order. getAllAiManagers also checks StaffManager and keeps only
 * managers with no linked staff manager. These loading paths never fill LastPay or ICAO.
 */
using Garlario.Core.Data;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class AiManager
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Renting { get; set; }
        public DateTime LastPay { get; set; }
        public bool Reward { get; set; }
        public bool Fuel { get; set; }
        public bool Mission { get; set; }
        public bool Mechanic { get; set; }
        public bool Deluxe { get; set; }
        public string ICAO { get; set; }

        public AiManager()
        {

        }
        /// <summary>
        /// Fills the properties from the row with this id through read. The id must exist, because
        /// read reads the columns without first checking for a row.
        /// </summary>
        public AiManager(int id)
        {
            read(id);
        }
        
        /// <summary>
        /// Expects the reader already positioned on a row. Columns 0 to 7 map in order to Id, Name,
        /// Renting and the five flags.
        /// </summary>
        public AiManager(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Name = Database.SafeGetString(reader, 1);
            Renting = Database.SafeGetInt32(reader, 2);
            Reward = Database.SafeGetBool(reader, 3);
            Fuel = Database.SafeGetBool(reader, 4);
            Mission = Database.SafeGetBool(reader, 5);
            Mechanic = Database.SafeGetBool(reader, 6);
            Deluxe = Database.SafeGetBool(reader, 7);
        }

        private void read(int id)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM manager WHERE id={id}"))
            {
                reader.Read();

                Id = Database.SafeGetInt32(reader, 0);
                Name = Database.SafeGetString(reader, 1);
                Renting = Database.SafeGetInt32(reader, 2);
                Reward = Database.SafeGetBool(reader, 3);
                Fuel = Database.SafeGetBool(reader, 4);
                Mission = Database.SafeGetBool(reader, 5);
                Mechanic = Database.SafeGetBool(reader, 6);
                Deluxe = Database.SafeGetBool(reader, 7);
            }
        }

        /// <summary>
        /// Builds one AiManager per row and drops any whose Id gives a non-null result from
        /// StaffManager.GetStaffManagerssByAIManagerID. Each row costs one extra lookup.
        /// </summary>
        public static List<AiManager> getAllAiManagers()
        {
            List<AiManager> l = new List<AiManager>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM manager"))
            {
                while (reader.Read())
                {
                    AiManager r = new AiManager(reader);

                    if (StaffManager.GetStaffManagerssByAIManagerID(r.Id) == null)
                    {
                        l.Add(r);
                    }
                }
            }
            return l;
        }
        /// <summary>
        /// Returns the first matching row, or null when no row has this id.
        /// </summary>
        public static AiManager GetManager(int id)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM manager WHERE id='{id}'"))
            {
                if (reader.HasRows == true)
                {
                    reader.Read();
                    return new AiManager(reader);
                }
                return null;

            }
        }

        /// <summary>
        /// Single quotes are doubled, so Sky's is sent as 'Sky''s' and still matches. Returns null
        /// when nothing matches and the first row when several share a name.
        /// </summary>
        public static AiManager GetManageByName(string name)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM manager WHERE name='{name?.Replace("'", "''")}'"))
            {
                if (reader.HasRows == true)
                {
                    reader.Read();
                    return new AiManager(reader);
                }
                return null;

            }
        }
    }
}
