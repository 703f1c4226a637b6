/*
 * Maps rows of the liveries table to Livery objects and back, and finds liveries for aircraft by
 * id, category, qualification or firefighter flag. Local reads go through
 * Database.GetGarlaRioReader, while Add and Save write with Database.WriteToNFDb. The online
 * methods turn the server's JSON into WebLivery objects and then into Livery objects.
 * GetUpdatedOnlineLiveries asks only for entries newer than the largest stored lastUpdate. Hangar
 * images are downloaded into the aircrafts folder under the application base directory and loaded
 * back from there, both under the same cleaned file name.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Garlario.Core.Model
{
    public class Livery
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ModelId { get; set; }
        public bool FireFighter { get; set; }
        public bool Custom { get; set; }
        public long LastUpdate { get; set; }

        /// <summary>
        /// Reads columns 0 to 5 by position from a reader already on a row. The liveries column
        /// order must therefore be id, name, aircraftId, firefighter, custom, lastUpdate.
        /// </summary>
        public Livery(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Name = Database.SafeGetString(reader, 1);
            ModelId = Database.SafeGetInt32(reader, 2);
            FireFighter = Database.SafeGetBool(reader, 3);
            Custom = Database.SafeGetBool(reader, 4);
            LastUpdate = Database.SafeGetLong64(reader, 5);
        }

        /// <summary>
        /// Loads by id through read. If no row matches, the properties keep their defaults, so Id
        /// is 0 and Name is null.
        /// </summary>
        public Livery(int id)
        {
            read(id);
        }

        public Livery()
        {
           
        }

        /// <summary>
        /// Builds a non-custom livery with LastUpdate 0, ready to be stored with Add.
        /// </summary>
        public Livery(int id, string name, int aircraftId, bool firefighter)
        {
            Id = id;
            Name = name;
            ModelId = aircraftId;
            FireFighter = firefighter;
            Custom = false;
            LastUpdate = 0;
        }

        /// <summary>
        /// Copies a server record field by field, including its Id, so Add stores it under the
        /// server's id.
        /// </summary>
        public Livery(WebLivery l)
        {
            Id = l.Id;
            Name = l.Name;
            ModelId = l.AircraftId;
            FireFighter = l.Firefighter;
            Custom = l.Custom;
            LastUpdate = l.LastUpdate;
        }

        /// <summary>
        /// Inserts all six columns by position with the name's quotes doubled. Name must not be
        /// null, because Replace is called on it.
        /// </summary>
        private void create()
        {
            Database.WriteToNFDb($"INSERT INTO liveries VALUES ({Id}, '{Name.Replace("'", "''")}', {ModelId}, {Database.BoolToInt(FireFighter)}, {Database.BoolToInt(Custom)}, {LastUpdate});");
        }

        /// <summary>
        /// Rewrites every column of the row with this Id. When no row has that Id the UPDATE
        /// changes nothing and raises no error here.
        /// </summary>
        private void update()
        {
            Database.WriteToNFDb($"UPDATE liveries SET name='{Name.Replace("'", "''")}', aircraftId={ModelId}, firefighter={Database.BoolToInt(FireFighter)}, custom='{Database.BoolToInt(Custom)}', lastUpdate={LastUpdate} WHERE id={Id}");
        }

        /// <summary>
        /// Leaves the object untouched when no row matches, unlike the reader constructor, which
        /// assumes a row is present.
        /// </summary>
        private void read(int id)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM liveries WHERE id={id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    Id = Database.SafeGetInt32(reader, 0);
                    Name = Database.SafeGetString(reader, 1);
                    ModelId = Database.SafeGetInt32(reader, 2);
                    FireFighter = Database.SafeGetBool(reader, 3);
                    Custom = Database.SafeGetBool(reader, 4);
                    LastUpdate = Database.SafeGetLong64(reader, 5);
                }
            }
        }

        public void Add()
        {
            create();
        }

        public void Save()
        {
            update();
        }

        /// <summary>
        /// Fetches hangar_&lt;cleaned name&gt;.jpg from the catalog server's image folder and saves
        /// it under the same name in the local aircrafts folder, where GetLiveryImage looks for it.
        /// Returns true on success, and also when the exception's InnerException is an IOException.
        /// Any other exception returns false.
        /// </summary>
        public bool DownloadFromWeb()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers.Add("User-Agent", "GarlaRio/4.0");
                    client.DownloadFile(new Uri(Aircraft.CatalogServer("https://liveries.example") + "/aircraft-liveries/img/aircraft/hangar_" + CleanWindowsFilePath(Name) + ".jpg"), $"{AppDomain.CurrentDomain.BaseDirectory}" + @"\aircrafts\" + "hangar_" + CleanWindowsFilePath(Name) + ".jpg");
                }

                return true;
            }
            catch (Exception ex)
            {
                if (ex.InnerException is IOException)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// True when at least one row has this id, otherwise false.
        /// </summary>
        public static bool Exists(int id)
        {
            bool ret = false;
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM liveries WHERE id={id}"))
            {
                if (reader.HasRows)
                {
                    ret = true;
                }

            }
            return ret;
        }

        /// <summary>
        /// Picks uniformly among all of the aircraft's liveries, custom ones included.
        /// Rng.Random.Next(n) yields 0 to n-1, so with 3 rows the result is ret[0], ret[1] or
        /// ret[2]. The aircraft must have at least one livery, since an empty list has no element
        /// to index.
        /// </summary>
        internal static Livery GetRandomLivery(int id)
        {
            string query = $"SELECT * FROM liveries WHERE aircraftId={id}";
            List<Livery> ret = new List<Livery>();

            using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
            {
                while (reader.Read())
                {
                    ret.Add(new Livery(reader));
                }
            }

            return ret[Rng.Random.Next(ret.Count)];

        }

        /// <summary>
        /// Makes the same random pick but only among custom = 0 rows, and returns null instead of
        /// indexing when there are none.
        /// </summary>
        internal static Livery GetRandomStandardLivery(int id)
        {

            string query = $"SELECT * FROM liveries WHERE aircraftId={id} AND custom = 0";
            List<Livery> ret = new List<Livery>();

            using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
            {
                while (reader.Read())
                {
                    ret.Add(new Livery(reader));
                }
            }
            if (ret.Count > 0)
                return ret[Rng.Random.Next(ret.Count)];
            else return null;
        }

        /// <summary>
        /// Returns the first non-custom livery in the database's row order, or null when the
        /// aircraft has none.
        /// </summary>
        public static Livery GetFirstStandardLivery(int id)
        {
            string query = $"SELECT * FROM liveries WHERE aircraftId={id} AND custom = 0 LIMIT 1";
            List<Livery> ret = new List<Livery>();

            using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
            {
                while (reader.Read())
                {
                    ret.Add(new Livery(reader));
                }
            }
            if (ret.Count > 0)
                return ret[0];
            else return null;
        }

        /// <summary>
        /// Returns firefighter liveries whose aircraft msfsVersion fits the given version. Below 5
        /// the range runs from 0 up to the version; at 5 or above it runs from 5 up to the version.
        /// msfsVersion 4 is always accepted. Version 2 allows 0, 1, 2 and 4; version 6 allows 4, 5
        /// and 6.
        /// </summary>
        internal static List<Livery> GetMatchingLiveriesForWildFire(EMsfsVersion msfsVersion)
        {
            
            string query =$"SELECT liveries.id FROM liveries " +
                         $" JOIN aircrafts on liveries.aircraftId = aircrafts.id " +
                         $" WHERE firefighter=1 AND (aircrafts.msfsVersion BETWEEN 0 AND {(int)msfsVersion} OR aircrafts.msfsVersion=4)";
            if (((int)msfsVersion) >= 5)
                query = $"SELECT liveries.id FROM liveries " +
                        $" JOIN aircrafts on liveries.aircraftId = aircrafts.id " +
                        $" WHERE firefighter=1 AND (aircrafts.msfsVersion BETWEEN 5 AND {(int)msfsVersion} OR aircrafts.msfsVersion=4)";

            List<Livery> ret = new List<Livery>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
            {
                while (reader.Read())
                {

                    // Only the id is selected, so each livery is loaded again by its own query
                    // through the Livery(int) constructor.
                    ret.Add(new Livery(Database.SafeGetInt32(reader, 0)));
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns liveries of aircraft with the given qualification, leaving out aircraftId 6.
        /// Only for "H" is Pax &gt;= 1 required and the range from 5 used at version 5 or above.
        /// Any other name always uses the range from 0, so version 6 allows 0 to 6 plus 4. As in
        /// the wildfire query, each id is loaded again through Livery(int).
        /// </summary>
        internal static List<Livery> GetMatchingLiveriesByCat(string name, EMsfsVersion msfsVersion)
        {
            List<Livery> ret;
            if (name == "H")
            {

                string query = $"SELECT liveries.id FROM liveries " +
                         $"JOIN aircrafts on liveries.aircraftId = aircrafts.id " +
                         $"WHERE aircraftId!=6 AND qualification='{name?.Replace("'", "''")}' AND aircrafts.Pax>=1" +
                         $" AND (aircrafts.msfsVersion BETWEEN 0 AND {(int)msfsVersion} OR aircrafts.msfsVersion=4)";
                if (((int)msfsVersion) >= 5)
                    query = $"SELECT liveries.id FROM liveries " +
                        $"JOIN aircrafts on liveries.aircraftId = aircrafts.id " +
                        $"WHERE aircraftId!=6 AND qualification='{name?.Replace("'", "''")}' AND aircrafts.Pax>=1" +
                        $" AND (aircrafts.msfsVersion BETWEEN 5 AND {(int)msfsVersion} OR aircrafts.msfsVersion=4)";

                ret = new List<Livery>();
                using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
                {
                    while (reader.Read())
                    {

                        ret.Add(new Livery(Database.SafeGetInt32(reader, 0)));
                    }
                }
                return ret;
            }
            else
            {
                string query = $"SELECT liveries.id FROM liveries JOIN aircrafts on liveries.aircraftId = aircrafts.id WHERE aircraftId!=6 AND qualification='{name?.Replace("'", "''")}' AND (aircrafts.msfsVersion BETWEEN 0 AND {(int)msfsVersion} OR aircrafts.msfsVersion=4)";

                ret = new List<Livery>();
                using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
                {
                    while (reader.Read())
                    {
                        ret.Add(new Livery(Database.SafeGetInt32(reader, 0)));
                    }
                }
                return ret;
            }


        }

        internal static List<Livery> GetMatchingLiveriesForQualification(string name, EMsfsVersion msfsVersion)
        {
            // Leaves out a fixed list of aircraft ids, or only id 770 when the version is 5 or
            // above. Unlike the other matchers there is no clause admitting msfsVersion 4.
            string query = "SELECT * FROM  aircrafts WHERE id != 6 AND id != 7 AND id != 58 AND id != 218 AND id != 253 AND id != 256 AND " +
                          $"qualification='{name?.Replace("'", "''")}' AND (aircrafts.msfsVersion BETWEEN 0 AND {(int)msfsVersion} )";
            if (((int)msfsVersion) >= 5)
                query = "SELECT * FROM  aircrafts WHERE id != 770 AND " +
                          $"qualification='{name?.Replace("'", "''")}' AND (aircrafts.msfsVersion BETWEEN 5 AND {(int)msfsVersion} )";


            List<Aircraft> aircrafts = new List<Aircraft>();

            using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
            {
                while (reader.Read())
                {
                    Aircraft a = new Aircraft(Database.SafeGetInt32(reader, 0));
                    // For qualification "M" only aircraft with a CruiseSpeed of at least 400 are
                    // kept; every other name keeps all rows.
                    if (name != "M" || (name == "M" && a.CruiseSpeed >= 400))
                    {
                        aircrafts.Add(new Aircraft(Database.SafeGetInt32(reader, 0)));
                    }
                }
            }

            List<Livery> ret = new List<Livery>();

            // Each kept aircraft adds at most one livery, its first non-custom one. Aircraft
            // without a standard livery add nothing.
            foreach (var aircraft in aircrafts)
            {
                query = $"SELECT *" +
                        $" FROM liveries" +
                        $" WHERE aircraftId={aircraft.Id} AND custom=0" +
                        $" LIMIT 1";

                using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
                {
                    while (reader.Read())
                    {
                        ret.Add(new Livery(Database.SafeGetInt32(reader, 0)));
                    }
                }
            }


            return ret;
        }

        /// <summary>
        /// Returns every firefighter livery, whatever the aircraft or msfsVersion.
        /// </summary>
        public static List<Livery> GetFirefighters()
        {
            string query = $"SELECT * FROM liveries WHERE firefighter=1";
            List<Livery> allLiveries = new List<Livery>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
            {
                while (reader.Read())
                {
                    allLiveries.Add(new Livery(reader));
                }
            }
            return allLiveries;
        }

        /// <summary>
        /// Returns the id of the aircraft's first livery of any kind, custom included, or 0 when it
        /// has none.
        /// </summary>
        public static int GetFirstLiveryID(int aircraftId)

        {
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM liveries WHERE aircraftId = {aircraftId} LIMIT 1"))
            {
                while (reader.Read())
                {
                    Livery livery = new Livery(reader);
                    return livery.Id;
                }
            }
            return 0;
        }

        /// <summary>
        /// Loads the downloaded hangar image for a livery name and returns null when the file is
        /// absent. Any exception is shown in a message box together with the name, and null is
        /// returned.
        /// </summary>
        public static Bitmap GetLiveryImage(string name)
        {
            try
            {
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\aircrafts\" + "hangar_" + CleanWindowsFilePath(name) + ".jpg"))
                {
                    // Read through a stream: GDI+ itself can't open a Windows path under Mono.
                    return new Bitmap(new MemoryStream(File.ReadAllBytes(AppDomain.CurrentDomain.BaseDirectory + @"\aircrafts\" + "hangar_" + CleanWindowsFilePath(name) + ".jpg")));
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r" + name);
            }
            return null;
        }

        /// <summary>
        /// Returns all of the aircraft's liveries, custom and standard, or an empty list.
        /// </summary>
        public static List<Livery> GetAllAircraftLiveries(int id)
        {
            string query = $"SELECT * FROM liveries WHERE aircraftId={id}";
            List<Livery> allLiveries = new List<Livery>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
            {
                while (reader.Read())
                {
                    allLiveries.Add(new Livery(reader));
                }
            }

            return allLiveries;
        }


        public static List<Livery> GetAllLiveries()
        {
            string query = "SELECT * FROM liveries";
            List<Livery> allLiveries = new List<Livery>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
            {
                while (reader.Read())
                {
                    allLiveries.Add(new Livery(reader));
                }
            }
            return allLiveries;
        }


        /// <summary>
        /// Matches the exact name with quotes doubled; name must not be null. Returns the first
        /// match, or null when there is none.
        /// </summary>
        public static Livery GetLiveryFromName(string name)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM liveries WHERE name='{name.Replace("'","''")}'"))
            {
                if (!reader.HasRows)
                {
                    return null;
                }
                reader.Read();
                return new Livery(reader);
            }
        }

        /// <summary>
        /// Removes every character that is invalid in file names or paths, plus ' , ; : / #, with
        /// nothing put in their place. For example, "Air One: Blue/Red" becomes "Air One BlueRed".
        /// DownloadFromWeb and GetLiveryImage both use it, so the saved and looked-up file names
        /// agree.
        /// </summary>
        private static string CleanWindowsFilePath(string value)
        {
            var replaceWith = "";
            var invalidChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars()) + "',;:/#";

            for (var i = 0; i < invalidChars.Length; i++)
            {
                var ch = invalidChars[i];
                value = value.Replace(ch.ToString(), replaceWith);
            }

            return value;
        }


        /// <summary>
        /// Downloads the full livery list with a fixed User-Agent and Basic authorization built
        /// from a fixed credential string encoded as UTF-8 Base64. Errors in either try block are
        /// swallowed, so when the request or parsing fails the caller gets an empty list and
        /// carries on.
        /// </summary>
        public static List<Livery> GetOnlineLiveries()
        {
            List<Livery> liveries = new List<Livery>();

            try
            {
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(Aircraft.CatalogServer("https://liveries.example") + "/aircraft-liveries/api.php?action=liveries");
                httpWebRequest.UserAgent = "GarlaRio/4.0";

                try
                {
                    var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes("USERNAME:PASSWORD"));
                    httpWebRequest.Headers.Add("Authorization", "Basic " + credentials);
                    
                    using (var response = httpWebRequest.GetResponse())
                    using (var stream = new StreamReader(response.GetResponseStream()))
                    {
                        var l = JsonConvert.DeserializeObject<List<WebLivery>>(stream.ReadToEnd());

                        foreach (var w in l)
                        {
                            liveries.Add(new Livery(w));
                        }
                    }
                }
                catch
                {


                }

            }
            catch (Exception)
            {
                //We don't need to show the error to the user, it will stil proceed if it can't fetch stuff
            }

            return liveries;
        }

        /// <summary>
        /// Works like GetOnlineLiveries but passes the newest stored lastUpdate as the time
        /// parameter, so the server can reply with only later entries.
        /// </summary>
        public static List<Livery> GetUpdatedOnlineLiveries()
        {
            List<Livery> liveries = new List<Livery>();

            try
            {
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(Aircraft.CatalogServer("https://liveries.example") + "/aircraft-liveries/api.php?action=liveries&time=" + GetMostRecentUpdate().ToString());
                httpWebRequest.UserAgent = "GarlaRio/4.0";

                try
                {
                    var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes("USERNAME:PASSWORD"));
                    httpWebRequest.Headers.Add("Authorization", "Basic " + credentials);

                    httpWebRequest.UserAgent = "GarlaRio/4.0";
                    using (var response = httpWebRequest.GetResponse())
                    using (var stream = new StreamReader(response.GetResponseStream()))
                    {
                        var l = JsonConvert.DeserializeObject<List<WebLivery>>(stream.ReadToEnd());

                        foreach (var w in l)
                        {
                            liveries.Add(new Livery(w));
                        }
                    }
                }
                catch
                {
                }

            }
            catch (Exception)
            {
                //We don't need to show the error to the user, it will stil proceed if it can't fetch stuff
            }

            return liveries;
        }

        /// <summary>
        /// MAX returns one row even for an empty table, so the value comes from SafeGetLong64 on a
        /// column that may be NULL. The final return of 0 covers only a reader with no rows.
        /// </summary>
        private static long GetMostRecentUpdate()
        {
            using (var reader = Database.GetGarlaRioReader("SELECT MAX(lastUpdate) FROM liveries"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return Database.SafeGetLong64(reader, 0);
                }
            }

            return 0;
        }
    }
}
