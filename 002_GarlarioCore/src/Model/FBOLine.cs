/*
 * Maps rows of the fboLines table to FBOLine objects and writes them back with SQL text built in
 * place, quoting string values through escape. The FBO property holds the departure column and
 * FboID holds the owning fbo row. FBO.GetLines and the FBO cascading deletes use FboID to find the
 * lines. Add, Save and Remove are thin public wrappers over create, update and delete. Save and
 * Remove key on Id, which create does not fill in.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class FBOLine
    {
        public int Id { get; set; }

        /// <summary>
        /// Stored in and read from the departure column, not from an fbo id.
        /// </summary>
        public String FBO { get; set; }


        public string Arrival { get; set; }

        public EJobType MissionType { get; set; }

        public int Price { get; set; }

        public int EstimatedPrice { get; set; }


        public int FboID { get; set; }

        public DateTime LastRefresh { get; set; }

        public bool ReturnLine { get; set; }

        public FBOLine() { }

        /// <summary>
        /// Loads the first line whose departure equals the ICAO. If nothing matches, every property
        /// keeps its default.
        /// </summary>
        public FBOLine(string icao)
        {
            read(icao);
        }

        /// <summary>
        /// Columns 5 to 7 are skipped: create and update write them as 0 and no property holds
        /// them.
        /// </summary>
        public FBOLine(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            FboID = Database.SafeGetInt32(reader, 1);
            FBO = Database.SafeGetString(reader, 2);
            Arrival = Database.SafeGetString(reader, 3);
            MissionType = (EJobType)Database.SafeGetInt32(reader, 4);
            Price = Database.SafeGetInt32(reader, 8);
            EstimatedPrice = Database.SafeGetInt32(reader, 9);
            LastRefresh = Database.SafeGetDateOrNull(reader, 10);
            ReturnLine = Database.SafeGetBool(reader, 11);
        }

        private static string escape(string value)
        {
            return value?.Replace("'", "''");
        }

        private void create()
        {
            // The three zeros fill maxpax, maxweigth and maxnumber. LastRefresh and ReturnLine are
            // stored as integers through Database helpers.
            Database.WriteToNFDb($"INSERT INTO fboLines VALUES(NULL, {FboID}, '{escape(FBO)}', '{escape(Arrival)}', {(int)MissionType}, {0}, {0}, {0}, {Price}, {EstimatedPrice}, {Database.DateTimeToInt(LastRefresh)}, {Database.BoolToInt(ReturnLine)})");
        }

        private void read(string ICAO)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM fboLines WHERE departure='{escape(ICAO)}'"))
            {
                if (!reader.Read()) return;
                Id = Database.SafeGetInt32(reader, 0);
                FboID = Database.SafeGetInt32(reader, 1);
                FBO = Database.SafeGetString(reader, 2);
                Arrival = Database.SafeGetString(reader, 3);
                MissionType = (EJobType)Database.SafeGetInt32(reader, 4);
                Price = Database.SafeGetInt32(reader, 8);
                EstimatedPrice = Database.SafeGetInt32(reader, 9);
                LastRefresh = Database.SafeGetDateOrNull(reader, 10);
                ReturnLine = Database.SafeGetBool(reader, 11);
            }
        }

        private void update()
        {
            // Rewrites every column from the object, including fboId, so changing FboID before
            // Save moves the line to another FBO.
            Database.WriteToNFDb($"UPDATE fboLines SET fboId='{FboID}',departure='{escape(FBO)}', arrival='{escape(Arrival)}', missionType={(int)MissionType}, maxpax={0}, maxweigth={0}, maxnumber={0}, price={Price}, estimatedPrice={EstimatedPrice}, lastRefresh={Database.DateTimeToInt(LastRefresh)}, returnLine={Database.BoolToInt(ReturnLine)} WHERE id={Id}");
        }

        private void delete()
        {
            Database.WriteToNFDb($"DELETE FROM fboLines WHERE id={Id}");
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

        /// <summary>
        /// Builds each line from the reader positioned on its row. An FBO with no lines yields an
        /// empty list.
        /// </summary>
        public static List<FBOLine> GetLinesAtFBO(int fboId)
        {
            List<FBOLine> list = new List<FBOLine>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM fboLines WHERE fboId={fboId}"))
            {
                while (reader.Read())
                {
                    FBOLine fBOLine = new FBOLine(reader);
                    list.Add(fBOLine);
                }
                return list;
            }
        }

        /// <summary>
        /// Deletes, in one statement, every line owned by the given fbo id. FBO.DeleteAllByOwnerId
        /// calls this for each FBO of an airline before removing the fbo rows.
        /// </summary>
        public static void DeleteAllByOwnerId(int fboID)
        {
            Database.WriteToNFDb($"DELETE FROM fboLines WHERE fboId={fboID}");
        }
    }
}
