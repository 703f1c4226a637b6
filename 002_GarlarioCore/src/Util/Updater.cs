/*
 * Compares the installed aircraft data version in the updates table with the version published in
 * a remote JSON list, and sets or resets stored versions. CheckUpdates reports EProduct.Aircrafts
 * when the first remote entry is newer, and GetAircraftsVersion returns that entry itself. Request
 * and parsing failures are swallowed, giving false or null.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Garlario.Core.Util
{
    public static class Updater
    {
        public static List<EProduct> CheckUpdates()
        {
            var updatesList = new List<EProduct>();

            if (checkAircraftsUpdate())
                updatesList.Add(EProduct.Aircrafts);

            return updatesList;
        }

        private static int getCurrentAircraftVersion()
        {
            // Stays -1 when no aircrafts row exists, so any remote version of 0 or more counts as
            // newer.
            var version = -1;
            using (var reader = Database.GetGarlaRioReader($"SELECT version FROM updates WHERE product='aircrafts'"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    version = Database.SafeGetInt32(reader, 0);
                }
            }
            return version;
        }

        private static bool checkAircraftsUpdate()
        {
            string url = "https://updates.example/upgrades/aircrafts_version.json";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.UserAgent = "GarlaRio/4.0";

            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        var versionResult = JsonConvert.DeserializeObject<List<UpdateVersion>>(sr.ReadToEnd());
                        // Only the first list entry is compared. An empty list throws inside the
                        // try and ends as false, as does any request or JSON failure.
                        if (versionResult[0].Version > getCurrentAircraftVersion())
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        public static UpdateVersion GetAircraftsVersion()
        {
            string url = "https://updates.example/upgrades/aircrafts_version.json";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.UserAgent = "GarlaRio/4.0";

            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        var versionResult = JsonConvert.DeserializeObject<List<UpdateVersion>>(sr.ReadToEnd());
                        return versionResult[0];
                    }
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Sets the stored version to versionNumber rather than adding to it. The product name is
        /// lowercased, so EProduct.Aircrafts updates the 'aircrafts' row read above.
        /// </summary>
        public static void IncreaseVersion(EProduct productToUpdate, int versionNumber)
        {
            Database.WriteToNFDb($"UPDATE updates SET version={versionNumber} WHERE product='{productToUpdate.ToString().ToLower()}'");
        }

        public static void ResetVersion(EProduct productToUpdate)
        {
            // After a reset to 0, any remote version above 0 is reported as an update.
            Database.WriteToNFDb($"UPDATE updates SET version=0 WHERE product='{productToUpdate.ToString().ToLower()}'");
        }

        /// <summary>
        /// Same lookup as the aircraft version, but for the 'news' row, giving -1 when that row is
        /// absent.
        /// </summary>
        public static int getCurrentNewsVersion()
        {
            var version = -1;
            using (var reader = Database.GetGarlaRioReader($"SELECT version FROM updates WHERE product='news'"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    version = Database.SafeGetInt32(reader, 0);
                }
            }
            return version;
        }
    }
}
