/*
 * Maps rows of the wrecks table to objects by column position and writes changes back with SQL
 * built by String.Format. getAllWrecks turns each row into an object through the reader
 * constructor. Add inserts the current properties as a new row. Save and Remove act on the row
 * whose id equals Id, so Id must already hold a stored row's id.
 */
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace Garlario.Core.Model
{
    public class Wreck
    {
        public int Id
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public int Zone
        {
            get;
            set;
        }

        public bool Status
        {
            get;
            set;
        }

        public int Type
        {
            get;
            set;
        }

        public double Lat
        {
            get;
            set;
        }

        public double Lon
        {
            get;
            set;
        }

        public Location Location
        {
            get;
            set;
        }

        public string ToolTip
        {
            get;
            set;
        }

        public DateTime Date
        {
            get;
            set;
        }

        public Wreck()
        {

        }

        /// <summary>
        /// Reads columns 0 to 7 in order (id, name, zone, status, type, lat, lon, date), so the
        /// wrecks table layout must match; Location is then built from the Lat and Lon just read.
        /// </summary>
        public Wreck(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Name = Database.SafeGetString(reader, 1);
            Zone = Database.SafeGetInt32(reader, 2);
            Status = Database.SafeGetBool(reader, 3);
            Type = Database.SafeGetInt32(reader, 4);
            Lat = Database.SafeGetDouble(reader, 5);
            Lon = Database.SafeGetDouble(reader, 6);
            Date = Database.SafeGetDate(reader, 7);

            Location = new Location(Lat, Lon);

        }

        /// <summary>
        /// Fills this instance in place from the row with the given id, using the same column order
        /// as the reader constructor; Location is not rebuilt here.
        /// </summary>
        private void read(int id)
        {
            using(SQLiteDataReader reader = Database.GetGarlaRioReader(String.Format("SELECT * FROM wrecks WHERE id={0}", id)))
            {
                reader.Read();
                Id = Database.SafeGetInt32(reader, 0);
                Name = Database.SafeGetString(reader, 1);
                Zone = Database.SafeGetInt32(reader, 2);
                Status = Database.SafeGetBool(reader, 3);
                Type = Database.SafeGetInt32(reader, 4);
                Lat = Database.SafeGetDouble(reader, 5);
                Lon = Database.SafeGetDouble(reader, 6);
                Date = Database.SafeGetDate(reader, 7);
            }
        }


        private void create()
        {

            // Single quotes in Name are doubled to keep it inside the SQL string literal, and a
            // null Name gives an empty literal because String.Format writes null as empty. NULL in
            // the first column lets the database assign the id, which is not copied back into Id.
            Database.WriteToNFDb(String.Format("INSERT INTO wrecks VALUES(NULL,'{0}', {1}, {2}, {3},{4},{5},{6})", Name?.Replace("'", "''"), Zone, Database.BoolToInt(Status), Type, Database.SafeSetDouble(Lat), Database.SafeSetDouble(Lon), Database.DateTimeToInt(Date)));

        }

        private void update()
        {
            // Only the status column is written; changes to other properties are not persisted by
            // Save.
            Database.WriteToNFDb(String.Format("UPDATE wrecks SET status={0} WHERE id={1}", Database.BoolToInt(Status), Id));
        }


        private void delete()
        {
            Database.WriteToNFDb(String.Format("DELETE FROM wrecks WHERE id={0}", Id));
        }

        public void Save()
        {
            update();
        }

        public void Add()
        {
            create();
        }

        public void Remove()
        {
            delete();
        }

        public static List<Wreck> getAllWrecks()
        {

            List<Wreck> list = new List<Wreck>();

            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM wrecks"))
            {
                while(reader.Read())
                {
                    Wreck wreck = new Wreck(reader);
                    list.Add(wreck);
                }
            }
            return list;
        }

    }
}
