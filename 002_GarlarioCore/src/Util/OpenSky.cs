/*
 * Holds OpenSky API client credentials and stores them through Model.API settings.
 * OpenSkyCredentials trims its two values and counts as valid only when both are non-empty.
 * OpenSkyCredentialsManager is a lazily created single instance. Its debounced save waits for a
 * pause in calls before writing, and its load rebuilds credentials from the two stored keys.
 */
using Microsoft.Maps.MapControl.WPF;
using Garlario.Core.Model;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace Garlario.Core.Util
{
    public class OpenSkyCredentials
    {
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }

        public OpenSkyCredentials() { }

        public OpenSkyCredentials(string clientID, string clientSecret)
        {
            ClientID = clientID?.Trim();
            ClientSecret = clientSecret?.Trim();
        }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientID) && !string.IsNullOrEmpty(ClientSecret);
        }
    }

    public class OpenSkyCredentialsManager
    {
        private static OpenSkyCredentialsManager _instance;
        private OpenSkyCredentials _currentCredentials;
        private const string SettingKey = "OpenSkyApiCredentials";

        public static OpenSkyCredentialsManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new OpenSkyCredentialsManager();
                return _instance;
            }
        }

        private CancellationTokenSource _debounceCts = new CancellationTokenSource();

        private OpenSkyCredentialsManager() { }

        public OpenSkyCredentials GetCredentials()
        {
            return _currentCredentials;
        }

        /// <summary>
        /// Each call cancels the previous call's token and waits 500 ms on its own token. In a
        /// burst of calls only the last one reaches the save, and the earlier ones end in the
        /// TaskCanceledException handler.
        /// </summary>
        public async Task DebounceAndSaveCredentialsAsync(OpenSkyCredentials credentials)
        {
            // Cancel any pending save operation
            _debounceCts.Cancel();
            _debounceCts.Dispose();
            _debounceCts = new CancellationTokenSource();
            var token = _debounceCts.Token;

            // The save runs on the thread pool and its bool result is discarded. Invalid
            // credentials therefore end with neither a write nor a message, and other exceptions
            // are only written to the console.
            try
            {
                // Wait for a delay before performing the save operation
                await Task.Delay(500, token); // 500ms debounce delay

                // If cancellation is requested, exit early
                if (token.IsCancellationRequested)
                    return;

                // Save the credentials after the delay
                await Task.Run(() => SaveCredentialsToDatabase(credentials));
            }
            catch (TaskCanceledException)
            {
                // Task was canceled, no further action needed
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error during debounced save: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns false and writes nothing unless both values are non-empty. ClientID and
        /// ClientSecret are stored under separate keys.
        /// </summary>
        public bool SaveCredentialsToDatabase(OpenSkyCredentials credentials)
        {
            // Save credentials to the database using the API class
            if (!credentials.IsValid())
                return false;
            Model.API.SetValue("OpenSkyClientID", credentials.ClientID);
            Model.API.SetValue("OpenSkyClientSecret", credentials.ClientSecret);

            return true;
        }

        public OpenSkyCredentials LoadCredentialsFromDatabase()
        {
            // Load credentials from the database using the API class
            var clientID = Model.API.GetValue("OpenSkyClientID");
            var clientSecret = Model.API.GetValue("OpenSkyClientSecret");

            // If either stored value is null or empty, IsValid on the result returns false.
            return new OpenSkyCredentials(clientID, clientSecret);
        }
    }
}
