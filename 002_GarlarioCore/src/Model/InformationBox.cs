/*
 * Maps rows of the Information table, which hold a player id, a panel and a never-show-again flag,
 * to objects and writes them back. An object is filled from a reader already placed on a row, from
 * the first row found for an owner id, or through the static getters. Add inserts the row, and
 * Save and Remove act on the row that matches both owner and panel. All SQL is built by string
 * interpolation and sent through Database.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class InformationBox
    {
        #region Properties
        public int OwnerId { get; set; }
        public EPanel Panel { get; set; }
        public bool NeverShowAgain { get; set; }
        #endregion

        #region ctor
        public InformationBox(int playerId, EPanel panel, bool neverShowAgain)
        {
            OwnerId = playerId;
            Panel = panel;
            NeverShowAgain = neverShowAgain;
        }
        /// <summary>
        /// The id is passed to read as an owner id, so this loads the first Information row for
        /// that player. When the player has no row, the properties keep their defaults of 0, the
        /// default EPanel and false.
        /// </summary>
        public InformationBox(int id)
        {
            read(id);
        }
        /// <summary>
        /// The reader must already be placed on a row. Columns are read by position, so the table
        /// order must be idPlayer, Panel, NeverShowAgain.
        /// </summary>
        public InformationBox(SQLiteDataReader reader)
        {
            OwnerId = Database.SafeGetInt32(reader, 0);
            Panel = (EPanel)Database.SafeGetInt32(reader, 1);
            NeverShowAgain = Database.SafeGetBool(reader, 2);
        }
        #endregion

        #region Methode
        private void create()
        {
            // There is no column list, so the values must follow the table's column order. The
            // panel is stored as its integer value and the flag is converted by BoolToInt.
            Database.WriteToNFDb("INSERT INTO Information VALUES(" + $"{OwnerId},{(int)Panel},{Database.BoolToInt(NeverShowAgain)})");
        }
        private void read(int ownerId)
        {
            using (var reader = Database.GetGarlaRioReader("SELECT * FROM Information " + $"WHERE idPlayer={ownerId}"))
            {
                // Only the first returned row is read. A player with several panels gets whichever
                // row the query returns first.
                if (reader.HasRows)
                {
                    reader.Read();
                    OwnerId = Database.SafeGetInt32(reader, 0);
                    Panel = (EPanel)Database.SafeGetInt32(reader, 1);
                    NeverShowAgain = Database.SafeGetBool(reader, 2);
                }
            }
        }
        private void update()
        {
            // Panel is both set and matched with the same value, so in effect only NeverShowAgain
            // changes. If Panel is changed on the object before Save, the row for the new panel is
            // the one matched.
            Database.WriteToNFDb($"UPDATE Information SET Panel={(int)Panel},NeverShowAgain={Database.BoolToInt(NeverShowAgain)} " + $"WHERE idPlayer={OwnerId} AND Panel={(int)Panel}");
        }
        private void delete()
        {
            // Deletes only this panel's Information row for the owner.
            Database.WriteToNFDb($"DELETE FROM Information WHERE idPlayer={OwnerId} AND Panel={(int)Panel}");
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
        /// Returns an empty list when the player has no rows.
        /// </summary>
        public static List<InformationBox> GetInformationBoxList(int playerId)
        {
            List<InformationBox> list = new List<InformationBox>();

            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM Information WHERE idPlayer = {playerId}"))
            {
                while (reader.Read())
                {
                    var st = new InformationBox(reader);
                    list.Add(st);
                }
            }

            return list;
        }
        public static InformationBox GetInformationBox(int playerId, EPanel panel)
        {
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM Information WHERE idPlayer={playerId} AND Panel={(int)panel}"))
            {
                // Returns null when no row matches both player and panel.
                if (reader.HasRows)
                {
                    reader.Read();
                    return new InformationBox(reader);
                }
                return null;
            }
        }
        #endregion
    }
}
