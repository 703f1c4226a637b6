/*
 * Holds the keys and tokens used for outside services: a Bing key kept through API.GetValue and
 * API.SetValue, a weather key kept in an avwx.txt file under the common application data folder,
 * and OpenSky access tokens obtained with the OAuth2 client-credentials flow. Each key is loaded
 * into or saved from a public static field, so callers read BingKey or WeatherKey after calling
 * the matching method. The two OpenSky query methods first get a token, cached in static fields
 * until a minute before it expires, then send authorized GET requests through one shared
 * HttpClient and parse the JSON reply.
 */
using Garlario.Core.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Environment = System.Environment;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Http.Headers;

namespace Garlario.Core.Util
{
    public static class APIKeys
    {
        private static string OpenSkyClientId { get; set; } = "YOUR_OPENSKY_CLIENT_ID";
        private static string OpenSkyClientSecret { get; set; } = "YOUR_OPENSKY_CLIENT_SECRET";

        // OpenSky OAuth2 endpoints
        private const string OpenSkyAuthUrl = "https://auth.opensky-network.org/auth/realms/opensky-network/protocol/openid-connect/token";
        private const string OpenSkyApiUrlBase = "https://opensky-network.org/api/";

        // HttpClient is a long-lived object, recommended to be instantiated once.
        private static readonly HttpClient _httpClient = new HttpClient();

        /// <summary>
        /// Caches the current OpenSky access token.
        /// </summary>
        private static string _openSkyAccessToken;
        /// <summary>
        /// UTC moment at which the cached token stops being valid, set from the expires_in value of
        /// the token reply.
        /// </summary>
        private static DateTime _openSkyTokenExpiry;

        /// <summary>
        /// Last key loaded or saved; empty rather than null when none is stored.
        /// </summary>
        public static string BingKey = "";
        /// <summary>
        /// SaveWeatherKey writes this field as it stands, so set it before saving.
        /// </summary>
        public static string WeatherKey = "";

        /// <summary>
        /// Reloads the key from stored settings on each call; a null or empty stored value leaves
        /// BingKey as an empty string, so callers can test for empty instead of null.
        /// </summary>
        public static string GetBingKey()
        {
            var bingKeyCheck = API.GetValue("BingKey");
            if (bingKeyCheck != null && bingKeyCheck != "")
            {
                BingKey = bingKeyCheck;
            }
            else
            {
                BingKey = "";
            }
            return BingKey;
        }

        /// <summary>
        /// Stores the key first, then updates the cached field, so the field matches what later
        /// GetBingKey calls read back.
        /// </summary>
        public static void SaveBingKey(string bingkey)
        {
            API.SetValue("BingKey", bingkey);
            BingKey = bingkey;
        }

        /// <summary>
        /// Takes no argument: it writes the current WeatherKey as a single line and replaces the
        /// whole file, since append is false, and GetAVWXKey later reads that line back.
        /// </summary>
        public static void SaveWeatherKey()
        {
            // The GarlaRio folder must already exist, because File.Create does not create
            // directories.
            var path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\GarlaRio\" + "avwx.txt";

            if (!File.Exists(path))
            {
                // Create a file to write to.
                using (var sw = File.Create(path))
                    sw.Close();
            }

            if (File.Exists(path))
            {
                using (StreamWriter sw = new StreamWriter(path, false))
                {
                    sw.WriteLine(WeatherKey);
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Only the first line becomes WeatherKey; an empty file, an empty first line or a missing
        /// file all give an empty string, and a missing file is created empty.
        /// </summary>
        public static void GetAVWXKey()
        {
            var path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\GarlaRio\" + "avwx.txt";
            if (File.Exists(path))
            {
                var lines = File.ReadAllLines(path);
                if (lines != null && lines.Count() > 0)
                {
                    var key = lines[0];
                    if (key.Count() > 0)
                    {
                        WeatherKey = key;
                        return;
                    }
                    else
                    {
                        WeatherKey = "";
                        return;
                    }
                }
                else
                {
                    WeatherKey = "";
                    return;
                }
            }
            else
            {
                File.Create(path).Close();
                WeatherKey = "";
                return;
            }
        }

        /// <summary>
        /// Returns the parsed JSON array of departures for the airport between begin and end, or
        /// null when the token request or the GET throws HttpRequestException, including a
        /// non-success status; other exception types reach the caller. Unlike the track query, icao
        /// goes into the URL unchanged.
        /// </summary>
        public static async Task<JArray> GetOpenSkyDepartureFlightsAsync(string icao, long begin, long end)
        {
            try
            {
                var accessToken = await GetOpenSkyAccessTokenAsync();
                var openSkyApiUrl = $"{OpenSkyApiUrlBase}flights/departure?airport={icao}&begin={begin}&end={end}";

                // The header is set on the shared client, so it stays on every later request
                // through _httpClient until the next call replaces it.
                _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

                var openSkyResponse = await _httpClient.GetAsync(openSkyApiUrl);

                // If token is expired, the API returns 401 Unauthorized
                openSkyResponse.EnsureSuccessStatusCode();

                var dataR = await openSkyResponse.Content.ReadAsStringAsync();

                return JsonConvert.DeserializeObject<JArray>(dataR);
            }
            catch (HttpRequestException ex)
            {
                Console.WriteLine("OpenSky API call failed: " + ex.Message);
                return null;
            }           
        }

        /// <summary>
        /// Same token, header and error handling as the departure query, but for one aircraft's
        /// track at the given time, returning a JSON object or null.
        /// </summary>
        public static async Task<JObject> GetOpenSkyTrackAsync(string icao, long time)
        {
            try
            {

                // 1. Get Token
                var accessToken = await GetOpenSkyAccessTokenAsync();
                // Ensure lowercase (OpenSky is sensitive to this)
                var cleanIcao = icao.ToLowerInvariant();

                // Track endpoint URL construction
                // Note: time is usually the START time of the flight to find the correct track
                var url = $"{OpenSkyApiUrlBase}tracks/all?icao24={cleanIcao}&time={time}";

                _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

                var response = await _httpClient.GetAsync(url);

                response.EnsureSuccessStatusCode();

                var dataR = await response.Content.ReadAsStringAsync();

                return JsonConvert.DeserializeObject<JObject>(dataR);
            }
            catch (HttpRequestException ex)
            {
                Console.WriteLine("OpenSky Track API call failed: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the credentials anew on each call; a cached token is reused only while it is
        /// non-empty and expires more than one minute from now.
        /// </summary>
        private static async Task<string> GetOpenSkyAccessTokenAsync()
        {
            var creds = new OpenSkyCredentials
            {
                ClientID = API.GetValue("OpenSkyClientID"),
                ClientSecret = API.GetValue("OpenSkyClientSecret")
            };
            // Credentials that fail IsValid make no token request and give null.
            if (!creds.IsValid())
            {
                return null;
            }

            // Check if we have a valid cached token
            if (!string.IsNullOrEmpty(_openSkyAccessToken) && _openSkyTokenExpiry > DateTime.UtcNow.AddMinutes(1))
            {
                return _openSkyAccessToken;
            }

            // Also printed on the first call, when nothing is cached yet.
            Console.WriteLine("OpenSky: Token expired, requesting new one...");

            // Request a new token
            var requestContent = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("grant_type", "client_credentials"),
                new KeyValuePair<string, string>("client_id", creds.ClientID),
                new KeyValuePair<string, string>("client_secret", creds.ClientSecret)
            });

            var tokenResponse = await _httpClient.PostAsync(OpenSkyAuthUrl, requestContent);
            // A rejected request throws HttpRequestException here, which both query methods catch
            // and turn into a null result.
            tokenResponse.EnsureSuccessStatusCode();

            var tokenJson = JsonConvert.DeserializeObject<JToken>(await tokenResponse.Content.ReadAsStringAsync());
            _openSkyAccessToken = tokenJson["access_token"].ToString();
            int expiresIn = tokenJson["expires_in"].ToObject<int>();
            // Example: expires_in of 3600 sets the expiry one hour ahead, so the token is reused
            // for about 59 minutes before the one-minute margin forces a new request.
            _openSkyTokenExpiry = DateTime.UtcNow.AddSeconds(expiresIn);

            Console.WriteLine("OpenSky: New access token received");
            return _openSkyAccessToken;
        }
    }
}
