/*
 * Maps one row of the homeBaseMain table to a home base description and writes it back, keyed by
 * ICAO. Rows are read with GetGarlaRioReader and written with WriteToNFDb. Both lookups return an
 * empty default object when no row matches and keep the last row when several do.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using System;
using System.Data.SQLite;
using System.Globalization;

namespace Garlario.Core.Model
{
    public class HomeBaseMain
    {
        public double Lat { get; set; }
        public double Lon { get; set; }
        public int Altitude { get; set; }
        public int Heading { get; set; }
        public int HangarId { get; set; }
        public EHBRunway RunwaySize { get; set; }
        public EHBRSurface RunwaySurface { get; set; }

        public EHBStatus Status { get; set; }
        public double MagVar { get; set; }
        public bool HideRunway { get; set; }
        public string ICAO { get; set; }

        public HomeBaseMain() { }

        /// <summary>
        /// Column 0 is skipped, and values start at index 1. The three enum fields are cast
        /// straight from their stored integers.
        /// </summary>
        public HomeBaseMain(SQLiteDataReader reader)
        {
            Lat = Database.SafeGetDouble(reader, 1);
            Lon = Database.SafeGetDouble(reader, 2);
            Altitude = Database.SafeGetInt32(reader, 3);
            Heading = Database.SafeGetInt32(reader, 4);

            HangarId = Database.SafeGetInt32(reader, 5);
            RunwaySize = (EHBRunway)Database.SafeGetInt32(reader, 6);

            RunwaySurface = (EHBRSurface)(Database.SafeGetInt32(reader, 7));
            MagVar = Database.SafeGetDouble(reader, 8);
            HideRunway = Database.SafeGetBool(reader, 9);
            Status = (EHBStatus)Database.SafeGetInt32(reader, 10);
            ICAO = Database.SafeGetString(reader, 11);
        }

        private void update()
        {
            // Doubles use the invariant culture so the SQL always gets a dot as the decimal
            // separator, e.g. 48.5 rather than 48,5. Single quotes in ICAO are doubled to stay
            // inside the literal. ICAO is only the key and is never rewritten.
            Database.WriteToNFDb($"UPDATE homeBaseMain SET Lat={Lat.ToString(CultureInfo.InvariantCulture)},Lon={Lon.ToString(CultureInfo.InvariantCulture)},MagVar={MagVar.ToString(CultureInfo.InvariantCulture)}, Altitude={Altitude}, Heading={Heading}, HangarId={HangarId}, RunwaySize={(int)RunwaySize}, RunwaySurface={(int)RunwaySurface}, HideRunway={Database.BoolToInt(HideRunway)}, Status={(int)Status}  WHERE ICAO='{ICAO?.Replace("'", "''")}'");
        }

        public void Save()
        {
            update();
        }

        public void UpdateStatus()
        {
            // Writes only Status and leaves the other columns as stored.
            Database.WriteToNFDb($"UPDATE homeBaseMain SET Status={(int)Status}  WHERE ICAO='{ICAO?.Replace("'", "''")}'");
        }

        public static HomeBaseMain GetHomeBaseMain(string ICAO)
        {
            var ret = new HomeBaseMain();
            using (var reader = Database.GetGarlaRioReader("SELECT * FROM homeBaseMain WHERE ICAO='" + ICAO?.Replace("'", "''") + "'"))
            {
                while (reader.Read())
                {
                    ret = new HomeBaseMain(reader);
                }
            }
            return ret;
        }

        /// <summary>
        /// An unknown hangar id gives an object with a null ICAO. Calling Save on it then targets
        /// ICAO=''.
        /// </summary>
        public static HomeBaseMain GetHomeBaseMainByHangarId(int id)
        {
            var ret = new HomeBaseMain();
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM homeBaseMain WHERE HangarId={id}"))
            {
                while (reader.Read())
                {
                    ret = new HomeBaseMain(reader);
                }
            }
            return ret;
        }
    }
}
