/*
 * Records bonuses granted by AI managers in the staffManagerLog table, one row per event with
 * date, bonus type, manager id, description and owner. Entries are made with the five-argument
 * constructor and Create(). They are read back by id or as an owner's latest 100, and each loaded
 * entry also builds its AiManager. Removal works per entry or for a whole owner. GetPilotLog reads
 * the aipilotflightlog table instead and returns an AiPilotFlightLog.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Runtime.InteropServices.WindowsRuntime;

namespace Garlario.Core.Model
{
    public class StaffManagerLog
    {
        public int Id { get; set; }
        public DateTime DateLog { get; set; }
        public EBonusManager BonusType { get; set; }
        public int AiManagerId { get; set; }
        public string Description { get; set; }
        public int OwnerId { get; set; }
        public AiManager AiManager { get; set; }

        public StaffManagerLog() { }
        public StaffManagerLog(int id) { read(id); }
        public StaffManagerLog(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            DateLog = Database.SafeGetDate(reader, 1);
            BonusType = (EBonusManager)Database.SafeGetInt32(reader, 2);
            AiManagerId = Database.SafeGetInt32(reader, 3);
            Description = Database.SafeGetString(reader, 4);
            OwnerId = Database.SafeGetInt32(reader, 5);
            AiManager = new AiManager(AiManagerId);
        }

        /// <summary>
        /// Builds an unsaved entry: Id stays 0 and AiManager stays null, and Create() does not
        /// refresh Id afterwards.
        /// </summary>
        public StaffManagerLog(DateTime date, EBonusManager bonus, Int32 aimanagerid, String description, Int32 ownerId)
        {
            DateLog = date;
            BonusType = bonus;
            AiManagerId = aimanagerid;
            Description = description;
            OwnerId = ownerId;            
        }

        private void create()
        {

            // id is NULL so SQLite assigns it. Single quotes in Description are doubled, so it's
            // becomes it''s inside the literal; a null Description is written as an empty string.
            Database.WriteToNFDb($"INSERT INTO staffManagerLog VALUES(NULL,{Database.DateTimeToInt(DateLog)}, {(int)BonusType}," +
                                    $"{AiManagerId},'{Description?.Replace("'", "''")}',{OwnerId});");

        }

        /// <summary>
        /// Loads the log row with the given id.
        /// </summary>
        private void read(int id)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM staffManagerLog WHERE id={id}"))
            {
                // When no row matches, every property keeps its default.
                if (reader.HasRows)
                {
                    reader.Read();
                    Id = Database.SafeGetInt32(reader, 0);
                    DateLog = Database.SafeGetDate(reader, 1);
                    BonusType = (EBonusManager)Database.SafeGetInt32(reader, 2);
                    AiManagerId = Database.SafeGetInt32(reader, 3);
                    Description = Database.SafeGetString(reader, 4);
                    OwnerId = Database.SafeGetInt32(reader, 5);
                    AiManager = new AiManager(AiManagerId);
                }
            }
        }

        private void delete()
        {
            // This filters on the log's own Id.
            Database.WriteToNFDb($"DELETE FROM staffManagerLog WHERE id={Id}");
        }

        public void Create()
        {
            create();
        }
        public void Remove()
        {
            delete();
        }

        public static List<StaffManagerLog> GetAllManagerLogs(int player)
        {
            List<StaffManagerLog> bonus = new List<StaffManagerLog>();

            // Newest first by the stored DateLog value, at most 100 rows; each row also constructs
            // its AiManager.
            String query = $"SELECT * FROM staffManagerLog WHERE OwnerId = {player} ORDER BY DateLog DESC LIMIT 100";


            using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
            {
                while (reader.Read())
                {
                    StaffManagerLog log = new StaffManagerLog(reader);
                    bonus.Add(log);
                }
            }


            return bonus;
        }

        /// <summary>
        /// Elimina tutti i bonus IA erogati in precedenza relativi all'ownerId
        /// </summary>
        /// <param name="ownerId">Id del Player</param>
        public static void DeleteAllByOwnerId(Int32 ownerId)
        {
            Database.WriteToNFDb($"DELETE FROM staffManagerLog WHERE ownerId={ownerId}");
        }

        public static AiPilotFlightLog GetPilotLog(int id)
        {

            // Returns null when no row has that id.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM aipilotflightlog WHERE id={id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return new AiPilotFlightLog(reader);
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
