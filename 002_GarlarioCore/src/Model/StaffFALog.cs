/*
 * Stores bonus log entries for AI flight attendants in the staffFALog table. Each entry holds a
 * date, a bonus type, an attendant id, a description and an owner. New entries are built from
 * values and inserted with Create. Entries are loaded by id or from a reader row, and are removed
 * one at a time or all at once for an owner. Loading an entry also constructs an AiFlightAttendant
 * from the attendant id, which adds one more lookup per entry.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Data;
using Garlario.Core.Enums;


namespace Garlario.Core.Model
{
    public class StaffFALog
    {
        #region Properties
        public int Id { get; set; }
        public System.DateTime DateLog { get; set; }
        public EBonusFA BonusType { get; set; }
        public int AiAttendantId { get; set; }
        public string Description { get; set; }
        public int OwnerId { get; set; }
        public AiFlightAttendant AiAttendant { get; set; }
        #endregion

        #region ctors
        public StaffFALog() { }
        public StaffFALog(int id)
        {
            read(id);
        }
        /// <summary>
        /// The reader must be placed on a row. Columns are taken by position: id, date, bonus type,
        /// attendant id, description, owner.
        /// </summary>
        public StaffFALog(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            DateLog = Database.SafeGetDate(reader, 1);
            BonusType = (EBonusFA)Database.SafeGetInt32(reader, 2);
            AiAttendantId = Database.SafeGetInt32(reader, 3);
            Description = Database.SafeGetString(reader, 4);
            OwnerId = Database.SafeGetInt32(reader, 5);
            AiAttendant = new AiFlightAttendant(AiAttendantId);
        }
        /// <summary>
        /// Id stays 0 and AiAttendant stays null, because neither is set here. The aimanagerid
        /// argument is stored as AiAttendantId.
        /// </summary>
        public StaffFALog(System.DateTime date, EBonusFA bonus, int aimanagerid, string description, int ownerId)
        {
            DateLog = date;
            BonusType = bonus;
            AiAttendantId = aimanagerid;
            Description = description;
            OwnerId = ownerId;
        }
        #endregion

        #region Methods
        private void create()
        {
            // NULL is passed for the id column, and the Id property is not updated after the
            // insert. Single quotes in Description are doubled, so "it's" is written as 'it''s'. A
            // null Description interpolates as an empty string literal.
            Database.WriteToNFDb($"INSERT INTO staffFALog VALUES(NULL,{Database.DateTimeToInt(DateLog)}, {(int)BonusType}," +
                $"{AiAttendantId},'{Description?.Replace("'", "''")}',{OwnerId});");
        }
        private void read(int id)
        {
            // The filter compares the given value with the id column, so the log entry with
            // that id is loaded.
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM staffFALog WHERE id={id}"))
            {
                // If no entry has that id, every property keeps its default value.
                if (reader.HasRows)
                {
                    reader.Read();
                    Id = Database.SafeGetInt32(reader, 0);
                    DateLog = Database.SafeGetDate(reader, 1);
                    BonusType = (EBonusFA)Database.SafeGetInt32(reader, 2);
                    AiAttendantId = Database.SafeGetInt32(reader, 3);
                    Description = Database.SafeGetString(reader, 4);
                    OwnerId = Database.SafeGetInt32(reader, 5);
                    AiAttendant = new AiFlightAttendant(AiAttendantId);
                }
            }
        }
        private void delete()
        {
            // The filter compares this entry's Id with the id column.
            Database.WriteToNFDb($"DELETE FROM staffFALog WHERE id={Id}");
        }
        public void Create() { create(); }

        public void Remove() { delete(); }

        /// <summary>
        /// Returns the newest entries first and at most 100 of them, so older entries for the
        /// player are left out.
        /// </summary>
        public static List<StaffFALog> GetAllFALogs(int player)
        {
            List<StaffFALog> list = new List<StaffFALog>();
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM staffFALog WHERE OwnerId = {player} ORDER BY DateLog DESC LIMIT 100"))
            {
                while (reader.Read())
                {
                    var st = new StaffFALog(reader);
                    list.Add(st);
                }
            }

            return list;
        }

        /// <summary>
        /// Removes every log entry for the owner in one statement.
        /// </summary>
        public static void DeleteAllByOwnerId(int ownerId)
        {
            Database.WriteToNFDb($"DELETE FROM staffFALog WHERE ownerId={ownerId}");
        }
        #endregion
    }
}
