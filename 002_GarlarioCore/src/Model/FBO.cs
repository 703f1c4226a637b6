/*
 * Maps one row of the fbo table to an object and back, building SQL text in place and doubling
 * single quotes through escape before sending it to Database. Loading goes through one of two
 * routes: the int constructor runs its own SELECT, while the static lookups run a SELECT and pass
 * the positioned reader to the reader constructor. Both routes read columns by position 0 to 12
 * and then attach the Airport for the ICAO. Create inserts a row and then reads back the highest
 * id to fill Id, which Save and Remove rely on. Removal cascades to FBOLine rows, either for one
 * FBO or for a whole airline.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Data;

namespace Garlario.Core.Model
{
    public class FBO
    {
        public int Id { get; set; }

        public String ICAO { get; set; }

        public int TotalGains { get; set; }

        public String FboManager { get; set; }

        public int DeluxeAirline { get; set; }

        public int DeluxeVIP { get; set; }

        public int DeluxePAX { get; set; }

        public int Mechanicals { get; set; }

        public int Renting { get; set; }

        public int MaxPayload { get; set; }

        public DateTime LastPay { get; set; }

        public int AirlineID { get; set; }

        public Guid Guid { get; set; }

        public int ManagerId { get; set; }

        public Airport AirportFBO { get; set; }

        public FBO()
        {
            // Create replaces this Guid, so this value only matters for an object that is never
            // inserted.
            Guid = Guid.NewGuid();
        }

        public FBO(int id)
        {
            // The airport lookup here always uses isMsfs24 false; the GetFBO overloads take the
            // flag from the caller instead.
            read(id, false);
        }

        /// <summary>
        /// Expects a reader already advanced to a row of SELECT * FROM fbo, in this column order:
        /// id, ICAO, totalGains, manager name, the three deluxe counts, mechanicals, renting,
        /// lastpay, airlineId, guid, managerId.
        /// </summary>
        public FBO(SQLiteDataReader reader, bool isMsfs24)
        {
            Id = Database.SafeGetInt32(reader, 0);
            ICAO = Database.SafeGetString(reader, 1);
            TotalGains = Database.SafeGetInt32(reader, 2);
            FboManager = Database.SafeGetString(reader, 3);
            DeluxeAirline = Database.SafeGetInt32(reader, 4);
            DeluxeVIP = Database.SafeGetInt32(reader, 5);
            DeluxePAX = Database.SafeGetInt32(reader, 6);
            Mechanicals = Database.SafeGetInt32(reader, 7);
            Renting = Database.SafeGetInt32(reader, 8);
            LastPay = Database.SafeGetDateOrNull(reader, 9);
            AirlineID = Database.SafeGetInt32(reader, 10);
            // If the stored text is not a valid GUID, Guid.Parse throws and the object is not
            // built.
            Guid = Guid.Parse(Database.SafeGetString(reader, 11));
            ManagerId = Database.SafeGetInt32(reader, 12);
            Airport airport = Airport.GetAirport(ICAO, isMsfs24);
            AirportFBO = airport;
        }

        private static string escape(string value)
        {
            // Doubling each single quote lets the value sit inside a '...' SQL literal, so a'b
            // becomes a''b. A null value stays null and is interpolated as empty text.
            return value?.Replace("'", "''");
        }

        public void Remove()
        {
            // Lines are removed before the fbo row, so no fboLines row is left pointing at a
            // deleted id.
            List<FBOLine> lines = GetLines();
            foreach (FBOLine line in lines)
            {
                line.Remove();
            }
            delete();
        }

        public void Create()
        {
            create();
        }

        public void Save()
        {
            update();
        }

        private void create()
        {
            // Replaces any Guid set earlier, so the stored guid matches the object after Create
            // returns.
            Guid = Guid.NewGuid();
            // LastPay is stored as an integer through DateTimeToInt. The manager name column
            // receives an empty string rather than FboManager.
            long intTime = Database.DateTimeToInt(LastPay);
            Database.WriteToNFDb($"INSERT INTO fbo VALUES(NULL,'{escape(ICAO)}', {TotalGains}, '', {DeluxeAirline}, {DeluxeVIP}, {DeluxePAX}, {Mechanicals}, {Renting}, {intTime}, {AirlineID},'{Guid.ToString()}',{ManagerId})");
            // Takes the largest id in the table as this row's id, which relies on the insert just
            // made being the newest row.
            Id = getId();
        }

        private int getId()
        {
            using (SQLiteDataReader garlaRioReader = Database.GetGarlaRioReader("SELECT id FROM fbo ORDER BY id DESC LIMIT 1"))
            {
                if (garlaRioReader.HasRows)
                {
                    garlaRioReader.Read();

                    return Database.SafeGetInt32(garlaRioReader, 0);
                }

                // Returned only when the fbo table has no rows at all.
                return -1;
            }
        }

        private void read(int id, bool isMsfs24)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM fbo WHERE id={id}"))
            {
                reader.Read();
                Id = Database.SafeGetInt32(reader, 0);
                ICAO = Database.SafeGetString(reader, 1);
                TotalGains = Database.SafeGetInt32(reader, 2);
                FboManager = Database.SafeGetString(reader, 3);
                DeluxeAirline = Database.SafeGetInt32(reader, 4);
                DeluxeVIP = Database.SafeGetInt32(reader, 5);
                DeluxePAX = Database.SafeGetInt32(reader, 6);
                Mechanicals = Database.SafeGetInt32(reader, 7);
                Renting = Database.SafeGetInt32(reader, 8);
                LastPay = Database.SafeGetDateOrNull(reader, 9);
                AirlineID = Database.SafeGetInt32(reader, 10);
                Guid = Guid.Parse(Database.SafeGetString(reader, 11));
                ManagerId = Database.SafeGetInt32(reader, 12);
                Airport airport = Airport.GetAirport(ICAO, isMsfs24);
                AirportFBO = airport;
            }
        }

        private void update()
        {
            // Only these columns are written, so AirlineID, Guid and the manager name keep their
            // inserted values. lastpay is sent as a quoted number.
            Database.WriteToNFDb($"UPDATE fbo SET ICAO='{escape(ICAO)}', totalGains={TotalGains}, deluxeAirline={DeluxeAirline}, deluxeVIP={DeluxeVIP}, deluxePAX={DeluxePAX}, mechanicals={Mechanicals}, renting={Renting}, lastpay='{Database.DateTimeToInt(LastPay)}', managerId={ManagerId} WHERE id={Id}");
        }

        private void delete()
        {
            Database.WriteToNFDb($"DELETE FROM fbo WHERE id={Id}");
        }

        public List<FBOLine> GetLines()
        {
            return FBOLine.GetLinesAtFBO(Id);
        }

        public StaffManager GetManagerAtThisFBO()
        {
            // A ManagerId of 0 means no manager is assigned, so no StaffManager is built.
            if (ManagerId == 0)
            {
                return null;
            }

            return new StaffManager(ManagerId);
        }

        /// <summary>
        /// Each lookup returns the first matching row, or null when nothing matches. The isMsfs24
        /// flag is passed on to the airport lookup.
        /// </summary>
        public static FBO GetFBO(Guid id, bool isMsfs24)
        {
            using (SQLiteDataReader garlaRioReader = Database.GetGarlaRioReader($"SELECT * FROM fbo WHERE guid='{id}'"))
            {
                if (garlaRioReader.HasRows)
                {
                    garlaRioReader.Read();
                    return new FBO(garlaRioReader, isMsfs24);
                }

                return null;
            }
        }

        /// <summary>
        /// Matches on both ICAO and airline, so the same ICAO can resolve to a different FBO for
        /// each airline.
        /// </summary>
        public static FBO GetFBO(string ICAO, int airlineId, bool isMsfs24)
        {
            using (SQLiteDataReader garlaRioReader = Database.GetGarlaRioReader($"SELECT * FROM fbo WHERE ICAO='{escape(ICAO)}' AND airlineId={airlineId}"))
            {
                if (garlaRioReader.HasRows)
                {
                    garlaRioReader.Read();
                    return new FBO(garlaRioReader, isMsfs24);
                }

                return null;
            }
        }

        public static FBO GetFBO(int Id, bool isMsfs24)
        {
            using (SQLiteDataReader garlaRioReader = Database.GetGarlaRioReader($"SELECT * FROM fbo WHERE id={Id}"))
            {
                if (garlaRioReader.HasRows)
                {
                    garlaRioReader.Read();
                    return new FBO(garlaRioReader, isMsfs24);
                }

                return null;
            }
        }

        public static FBO GetFBOFromManager(int ManagerId, bool isMsfs24)
        {
            using (SQLiteDataReader garlaRioReader = Database.GetGarlaRioReader($"SELECT * FROM fbo WHERE managerID={ManagerId}"))
            {
                if (garlaRioReader.HasRows)
                {
                    garlaRioReader.Read();
                    return new FBO(garlaRioReader, isMsfs24);
                }

                return null;
            }
        }

        /// <summary>
        /// Returns an empty list when the airline has no FBOs.
        /// </summary>
        public static List<FBO> getAllFBO(int airlineId, bool isMsfs24)
        {
            List<FBO> fboList = new List<FBO>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM fbo WHERE airlineId={airlineId}"))
            {
                while (reader.Read())
                {
                    fboList.Add(new FBO(reader, isMsfs24));
                }
            }

            return fboList;
        }

        /// <summary>
        /// Loads the airline's FBOs first to get their ids, then deletes the lines and staff
        /// managers keyed on each FBO id. Only after that are the fbo rows removed in one
        /// statement, because deleting them first would lose the ids the cascade needs.
        /// </summary>
        public static void DeleteAllByOwnerId(int airlineID, bool isMsfs24)
        {
            List<FBO> fboList = FBO.getAllFBO(airlineID, isMsfs24);
            foreach (FBO fbo in fboList)
            {
                FBOLine.DeleteAllByOwnerId(fbo.Id);
                StaffManager.DeleteAllByOwnerId(fbo.Id);
            }

            Database.WriteToNFDb($"DELETE FROM fbo WHERE airlineID={airlineID}");
        }
    }
}
