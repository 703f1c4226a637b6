/*
 * Builds passenger airline jobs. One constructor sends a plane to a random arrival airport and
 * prices the job. Another prices a job flown for an FBO's airline, applies satisfaction,
 * premium-stock and manager bonuses, and saves the FBO. Two more rebuild a job from a database row
 * or from an existing job. GenerateJobs checks seat count, airport and rank, turns recent real
 * departures fetched through APIKeys into live jobs, and then, for each distance range, adds
 * random jobs when fewer than three airline jobs already exist. It replaces a static token source
 * on each call and disposes it when the fetch ends.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Garlario.Core.Model.Jobs
{
    /// <summary>
    /// Job subtype with its own sound sets; its two pricing constructors set Type to Airline, Rank
    /// to 4 and Stackable to Yes.
    /// </summary>
    public class JobAirline : Job
    {
        private int minExpirationHours = 2;
        private int maxExpirationHours = 48;
        /// <summary>
        /// Whole-hour expiry bounds for FBO jobs; the + 1 in the constructor treats Next's upper
        /// limit as exclusive, so expiry falls from 35 to 48 hours ahead.
        /// </summary>
        private int minExpirationHoursAirline = 35;
        private int maxExpirationHoursAirline = 48;

        public override string[] StartMissionSounds { get; set; } = { "/Sounds/0-11-1-r.mp3", "/Sounds/0-11-2-r.mp3" };

        public override string[] LoadingSfx { get; set; } = { "/Sounds/4-11-1-r.mp3" };

        public override string[] UnloadingSfx { get; set; } = { "/Sounds/10-11-1-r.mp3" };

        public override string[] StandbyLoadingSound { get; set; } = { "/Sounds/1-11-1-r.mp3" };

        /// <summary>
        /// Empty, so no clip is defined for the waiting-for-takeoff phase.
        /// </summary>
        public override string[] WaitingTakeOffSound { get; set; } = { };

        public override string[] TakeOffSound { get; set; } = { "/Sounds/5-11-1-r.mp3", "/Sounds/5-11-2-r.mp3" };

        public override string[] LandingSound { get; set; } = { "/Sounds/airline_landing_1.mp3" };

        public override string[] StandbyUnloading { get; set; } = { "/Sounds/17-11-1-r.mp3" };

        public override string[] FailedMissionSound { get; set; } = { "/Sounds/failedMission_1.mp3" };

        public override string[] SuccessMissionSound { get; set; } = { "/Sounds/19-11-1-r.mp3" };

        /// <summary>
        /// Random-destination job. The arrival is drawn uniformly from the given airports, so the
        /// list must hold at least one entry. With freelance set, the passenger count, XP and
        /// reward come from the freelance rules instead of the plane's load.
        /// </summary>
        public JobAirline(Airport departure, List<Airport> airports, Plane plane, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Airport arrivalAirport = airports[Rng.Random.Next(airports.Count)];
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = arrivalAirport.Ident;
            ArrivalLocation = arrivalAirport.Location;
            Consignes = new List<EConsigne>();
            // Great-circle distance rounded to whole nautical miles; it drives the max weight, the
            // reward and the range filtering in GenerateJobs.
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrivalAirport.Location), 0);
            Type = EJobType.Airline;
            double fullfilment = FullfilmentManager.GetFullfilment(plane.Model.Type);
            // Load factor times seats left after mandatory crew, truncated; for example, 0.8 × (50
            // − 2) = 38.4 gives 38 passengers.
            Pax = (int)(fullfilment * (plane.Model.Passengers - plane.GetMandatoryCrew()));
            // Each mandatory crew member is counted as 100 of weight off the model's maximum for
            // this distance before the load factor is applied.
            Weight = (int)(fullfilment * (plane.Model.GetMaxWeight(Distance) - plane.GetMandatoryCrew() * 100));
            if (freelance)
            {
                // Freelance jobs ignore the plane's capacity, so a small aircraft can still
                // receive a large passenger count here.
                Pax = Rng.Random.Next(20, 150);
            }
            else if (plane.Model.Passengers <= 9)
            {
                // Small cabins are fixed at 9 passengers; through GenerateJobs only exactly 9-seat
                // planes reach this, since fewer seats return early.
                Pax = 9;
            }
            GoodId = 0;
            AirportName = arrivalAirport.Name;
            Available = true;
            // Expiry is 60 to 89 minutes ahead, far shorter than the hour-scale window of FBO
            // jobs.
            Expiration = DateTime.Now.AddMinutes(Rng.Random.Next(60, 90));
            Rank = 4;
            if (freelance)
            {
                Xp = 2;
            }
            else
            {
                Xp = getXP(Distance, Weight);
            }
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrivalAirport.Location);
            Stackable = EStackable.Yes;
            // This text has no passenger count, unlike the version rebuilt from a database row.
            Request = "Bring your passenger(s) to" + Environment.NewLine + AirportName + " (" + Arrival + ")" + Environment.NewLine + "Aircraft must takeoff by: " + Expiration.ToString("HH:mm");
            Reward = freelance ? RewardManager.GetFreelanceReward(rank, Distance, plane) : RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            // Home-base bonuses apply only when the departure name carries the prefix and a home
            // base is found for it.
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain homeBase = HomeBaseMain.GetHomeBaseMain(departure.Name);

                if (homeBase != null)
                {
                    // Each owned lounge or parking feature adds 10 % of the running reward, so the
                    // bonuses compound: 1000 becomes 1100 and then 1210.
                    foreach (var feature in HomeBaseFeature.GetItemsOwnedByHangar(homeBase.HangarId))
                    {
                        if (feature.Name == "Passenger lounge")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }

                        if (feature.Name == "Parking")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                    }
                }
            }
            AircraftType = plane.Model.Type;
        }
        /// <summary>
        /// FBO airline job with a chosen arrival. The reward is built in a fixed order: base,
        /// premium bonus, satisfaction tier, home-base features, a second premium bonus with stock
        /// deduction, and finally the manager bonus. Each percentage therefore applies to the
        /// already-adjusted amount.
        /// </summary>
        public JobAirline(FBO fbo, Airport departure, Airport arrival, int airlineId, Plane plane)
        {
            // The airline is loaded from the FBO's own AirlineID; its satisfaction rate and owner
            // are read below.
            Airline ai = new Airline(fbo.AirlineID);
            bool hasUsedDeluxe = false;
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = arrival.Ident;
            ArrivalLocation = arrival.Location;
            Consignes = new List<EConsigne>();
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            Type = EJobType.Airline;
            double fullfilment = FullfilmentManager.GetFullfilment(plane.Model.Type);

            Pax = (int)(fullfilment * (plane.Model.Passengers - plane.GetMandatoryCrew()));
            Weight = (int)(fullfilment * (plane.Model.GetMaxWeight(Distance) - plane.GetMandatoryCrew() * 100));

            if (plane.Model.Passengers <= 9)
            {
                Pax = 9;
            }

            GoodId = 0;
            // The base reward uses the same load-derived weight and distance as the
            // random-destination constructor.
            Reward = RewardManager.GetReward(EJobType.Airline, plane.Model.Type, Weight, Distance);
            // Premium stock is spent only when it covers the full passenger count, adding 15 %.
            // Pax is taken from the stock once, below.
            if (fbo.DeluxeAirline >= Pax)
            {
                Reward += Convert.ToInt32(Reward * 0.15);
            }

            // Satisfaction tiers lift the reward by 10 % to 30 % from 0.5 upward and cut it by 10
            // % to 30 % below 0.3. Rates from 0.3 up to 0.5 leave it unchanged; for example, 0.85
            // turns 1000 into 1250.
            if (ai.SatisfactionRate >= 0.5 && ai.SatisfactionRate <= 0.6)
            {
                Reward += Convert.ToInt32(Reward * 0.1);
            }
            else if (ai.SatisfactionRate > 0.6 && ai.SatisfactionRate <= 0.7)
            {
                Reward += Convert.ToInt32(Reward * 0.15);
            }
            else if (ai.SatisfactionRate > 0.7 && ai.SatisfactionRate <= 0.8)
            {
                Reward += Convert.ToInt32(Reward * 0.2);
            }
            else if (ai.SatisfactionRate > 0.8 && ai.SatisfactionRate <= 0.9)
            {
                Reward += Convert.ToInt32(Reward * 0.25);
            }
            else if (ai.SatisfactionRate > 0.9)
            {
                Reward += Convert.ToInt32(Reward * 0.3);
            }
            else if (ai.SatisfactionRate < 0.3 && ai.SatisfactionRate >= 0.2)
            {
                Reward -= Convert.ToInt32(Reward * 0.1);
            }
            else if (ai.SatisfactionRate < 0.2 && ai.SatisfactionRate >= 0.1)
            {
                Reward -= Convert.ToInt32(Reward * 0.15);
            }
            else if (ai.SatisfactionRate < 0.1)
            {
                Reward -= Convert.ToInt32(Reward * 0.3);
            }

            // Same compounding home-base bonuses as the random-destination constructor.
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain homeBase = HomeBaseMain.GetHomeBaseMain(departure.Name);

                if (homeBase != null)
                {
                    foreach (var feature in HomeBaseFeature.GetItemsOwnedByHangar(homeBase.HangarId))
                    {
                        if (feature.Name == "Passenger lounge")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }

                        if (feature.Name == "Parking")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                    }
                }
            }

            // Pax is taken from the stock here, with the extra 10 %.
            if (fbo.DeluxeAirline > 0 && fbo.DeluxeAirline >= Pax)
            {
                fbo.DeluxeAirline -= Pax;
                Reward += Convert.ToInt32(Reward * 0.1);
                hasUsedDeluxe = true;
            }

            // Manager bonuses apply only when premium stock was spent on this job.
            StaffManager manager = fbo.GetManagerAtThisFBO();
            if (manager != null & hasUsedDeluxe)
            {
                manager.AiManager = new AiManager(manager.ManagerAiId);
                if (manager.AiManager.Deluxe == true)
                {
                    // A manager with the Deluxe trait returns half the passengers to stock,
                    // rounded; for example, 60 passengers taken give 30 back, and the return is
                    // logged against the airline owner.
                    int extradeluxe = Convert.ToInt32(Pax * 0.5);
                    fbo.DeluxeAirline += extradeluxe;
                    var log = new StaffManagerLog(DateTime.Now, EBonusManager.BonusDeluxe, manager.AiManager.Id, $"Manager used less whisky -{extradeluxe} for Deluxe Pax job", ai.OwnerID);
                    log.Create();
                }
                if (manager.AiManager.Reward == true)
                {
                    // A manager with the Reward trait adds 5 % of the reward as it stands after
                    // all earlier bonuses, and logs the amount with the route.
                    int reward = Convert.ToInt32(Reward * 0.05);
                    Reward += reward;
                    var log = new StaffManagerLog(DateTime.Now, EBonusManager.BonusReward, manager.AiManager.Id, $"Manager negotiated a higher reward +${reward} at: {departure.Ident}>{arrival.Ident}", ai.OwnerID);
                    log.Create();
                }
            }
                // Runs on every call, so any stock taken or returned above is persisted.
                fbo.Save();

            AirportName = arrival.Name;
            Available = true;
            // Expiry is measured in whole hours here, 35 to 48 ahead, unlike the minute-scale
            // window of random jobs.
            Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHoursAirline, maxExpirationHoursAirline + 1));
            Rank = 4;
            // XP comes from getXP, the same as non-freelance random jobs.
            Xp = getXP(Distance, Weight);
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            Stackable = EStackable.Yes;
            AircraftType = plane.Model.Type;
        }
        /// <summary>
        /// Rebuilds a stored job through the base reader; the request text is recomposed from the
        /// loaded fields and now includes the passenger count.
        /// </summary>
        public JobAirline(SQLiteDataReader reader) : base(reader)
        {
            Request = string.Format(
               "Bring {0} passenger(s) to{1}{2} ({3}){4}Aircraft must takeoff by: {5}",
               Pax,
               Environment.NewLine,
               AirportName,
               Arrival,
               Environment.NewLine,
               Expiration.ToString("HH:mm"));
        }
        /// <summary>
        /// Wraps an existing job without changing any field.
        /// </summary>
        public JobAirline(Job job) : base(job)
        {
        }

        /// <summary>
        /// Returns 50 for every job; distance and weight do not affect it.
        /// </summary>
        private int getXP(int distance, int weight)
        {
            return 50;
        }


        /// <summary>
        /// Caps the number of jobs by airport category: 1 gives 1, 2 gives 4, 3 gives 8, and 0 or
        /// any other value gives none.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat)
        {
            switch (cat)
            {
                case 0:
                    return 0;
                case 1:
                    return 1;
                case 2:
                    return 4;
                case 3:
                    return 8;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Departures are allowed from categories 1 to 3; random arrivals must be category 2 or 3.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat { get; } = new int[] { 1, 2, 3 };
        protected static int[] allowedArrivalAirportsCat { get; } = new int[] { 2, 3 };
        protected static EJobRange[] allowedRanges { get; } = new EJobRange[] { EJobRange.Small, EJobRange.Short, EJobRange.Medium, EJobRange.Long };

        /// <summary>
        /// Random jobs are added to a range only while it holds fewer than this many airline jobs.
        /// </summary>
        protected static int minJobNumber { get; } = 3;

        /// <summary>
        /// Returns new jobs only; jobs already offered arrive in filteredJobs and are used to avoid
        /// repeating live flights and to size the top-up. Any failure in the live-flight fetch is
        /// logged and swallowed, so the range top-up still runs without live data.
        /// </summary>
        public static async Task<List<Job>> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank, Settings settings, List<Job> filteredJobs)
        {
            List<Job> jobs = new List<Job>();

            // Planes with fewer than 9 seats get no airline jobs at all.
            if (plane.Model.Passengers < 9)
            {
                return jobs;
            }
            if (!airport.IsCommercialAirport())
            {
                return jobs;
            }

            ECrewType pilotType = plane.GetPilot().Item1;

            // The rank and pilot type must unlock airline missions, and the departure airport must
            // be category 1 to 3.
            if (!GameBalance.GetMissionsTypeByRank(rank, pilotType).Contains(EJobType.Airline) || !allowedDepartureAirportsCat.Contains(airport.GetCategory()))
            {
                return jobs;
            }

            List<Job> liveJobs = new List<Job>();

            // Live data covers two back-to-back 26-hour windows, from 72 to 46 hours ago and from
            // 46 to 20 hours ago, in Unix seconds.
            long secondsMultiplier = 3600;
            long endSecondsToSubtract = 20 * secondsMultiplier;
            long midSecondsToSubtract = 46 * secondsMultiplier;
            long startSecondsToSubtract = 72 * secondsMultiplier;

            long endTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() - endSecondsToSubtract;
            long midTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() - midSecondsToSubtract; 
            long startTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() - startSecondsToSubtract;

            // Cancel the previous request if it's still running
            if (cancellationTokenSource != null)
            {
                // The token source is static and shared by every caller, so a newer call cancels
                // and replaces the one an earlier call created.
                cancellationTokenSource.Cancel(); // Cancel the ongoing API call if it's still running
                cancellationTokenSource?.Dispose(); // Optionally dispose the old token source
                cancellationTokenSource = null;
            }

            // Create a new CancellationTokenSource and start the new task
            cancellationTokenSource = new CancellationTokenSource();

            //API call that fetches active flight.

            JArray combinedFlights = new JArray();

            try
                {
                // Await the call to your API method and store the result
                JArray flightsArray = await APIKeys.GetOpenSkyDepartureFlightsAsync(airport.Ident, startTime, midTime);

                // Merge all arrivals into one JArray
                if (flightsArray != null)
                {
                    combinedFlights.Merge(flightsArray);
                }

                JArray flightsArray2 = await APIKeys.GetOpenSkyDepartureFlightsAsync(airport.Ident, midTime, endTime);

                // Merge all arrivals into one JArray
                if (flightsArray2 != null)
                {
                    combinedFlights.Merge(flightsArray2);
                }
                
                //// Check if any flights were found
                if (combinedFlights.Count > 0)
                {
                    // An exception here stops the remaining flights, but live jobs already built
                    // are kept.
                    try
                    {
                        // Loop through the departures and match arrival airports with the requested ICAO code
                        foreach (var flight in combinedFlights)
                        {
                            JObject flightObject = (JObject)flight;

                            // Departures without an estimated arrival airport cannot become a
                            // destination and are skipped.
                            if(flightObject["estArrivalAirport"].Type == JTokenType.Null)
                            {
                                continue;
                            }

                            Airport arrivalAirport = Airport.GetAirport(flightObject["estArrivalAirport"].ToString(), settings.IsMSFS2024);

                            // Unknown arrivals, returns to the same airport and non-commercial
                            // arrivals are dropped.
                            if (arrivalAirport == null || arrivalAirport.Ident == airport.Ident || !arrivalAirport.IsCommercialAirport())
                            {
                                continue;
                            }

                            double distance = Geolocation.GetDistanceInNM(airport.Location, arrivalAirport.Location);
                            List<Airport> airports = new List<Airport>();

                            airports.Add(arrivalAirport);

                            long firstSeen = (long)flightObject["firstSeen"];
                            long lastSeen = (long)flightObject["lastSeen"];

                            // Only flights longer than 50 NM become live jobs; each reuses the
                            // random constructor with a one-airport list, so that airport is
                            // always the arrival.
                            if(distance > 50)
                            {
                                Job jobLive = new JobAirline(airport, airports, plane);
                                // LiveId joins the transponder code and first-seen time, giving
                                // each real flight a stable key that later calls use to avoid
                                // offering it again.
                                jobLive.LiveId = flightObject["icao24"].ToString() + "," + firstSeen.ToString();
                                liveJobs.Add(jobLive);
                            }
                        }
                    }
                    catch (JsonException ex)
                    {
                        Console.WriteLine("Invalid JSON: " + ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Error processing JSON: " + ex.Message);
                    }
                }
                else
                {
                    // Handle case where no flights are returned
                    Console.WriteLine("Failed to retrieve live flights");
                }
            }
            catch (TaskCanceledException)
            {
                Console.WriteLine("Request was cancelled.");
            }
            catch (HttpRequestException ex)
            {
                Console.WriteLine($"API Request Failed (HTTP Error): {ex.Message}. Check the API status or network connectivity.");
            }
            catch (Exception ex)
            {
                // Handle any other exceptions that may occur
                Console.WriteLine($"An API or general error occurred: {ex.Message}");
            }
            finally
            {
                // Dispose of the CancellationTokenSource
                if (cancellationTokenSource != null)
                {
                    // The finally block releases and clears the shared source whatever the
                    // outcome, so the next call starts with none.
                    cancellationTokenSource.Dispose();
                    cancellationTokenSource = null;
                }
            }

            foreach (int[] range in GameBalance.GetMatchingRanges(minRange, maxRange))
            {
                // The plane-range check ignores the current range, so it either admits every
                // matching range or none; IsRangeAllowed then limits ranges to the four allowed
                // ones.
                if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                {
                    List<Job> filteredJobsInRange = filteredJobs
                         .Where(j => j.Type == EJobType.Airline && j.Distance >= range[0] && j.Distance <= range[1])
                         .ToList();
                    List<Job> liveJobsInRangeAndNotInFiltered = new List<Job>();

                    // Live IDs are gathered from filtered jobs of any type in this range, and
                    // their distinct count reduces the live quota.
                    var liveIdsInFilteredJobs = filteredJobs
                        .Where(j => j.Distance >= range[0] && j.Distance <= range[1]).Select(j => j.LiveId).ToHashSet(); // Get Live IDs from filtered jobs

                    int desiredLiveJobs = getJobNumberByAirportCat(airport.GetCategory());

                    // Fill remaining slots with non-repeating liveJobs
                    liveJobsInRangeAndNotInFiltered = liveJobs
                        .Where(j => !liveIdsInFilteredJobs.Contains(j.LiveId) && // Exclude live jobs with matching LiveId
                                    j.Distance >= range[0] && j.Distance <= range[1]) // Include live jobs within the range
                        .Take(desiredLiveJobs - 2 - liveIdsInFilteredJobs.Count)
                        .ToList();

                        // When the range already holds three or more airline jobs, neither live
                        // nor random jobs are added for it.
                        if (filteredJobsInRange.Count < minJobNumber)
                    {
                        jobs.AddRange(liveJobsInRangeAndNotInFiltered);

                        if (range[0] < 35)
                        {
                            // Random destinations are kept at least 35 NM away; live jobs were
                            // added before this raise.
                            range[0] = 35;
                        }

                        bool isHelicopter = plane.Model.Type == EAircraftType.Helicopter;
                        // Up to 300 candidate airports are fetched using the user's map filters,
                        // then narrowed to commercial airports of category 2 or 3.
                        List<Airport> availableAirports = Airport.GetAirportsBetweenRanges(airport.Location, range[0], range[1],
                        settings.IsMSFS2024, isHelicopter, settings.FilterType, settings.FilterLight, settings.FilterILS, settings.FilterFuel, settings.FilterAtc, 300, -1, plane);

                        availableAirports = Airport.FilterAirportByAllowedCategories(availableAirports, allowedArrivalAirportsCat);
                        availableAirports = Airport.FilterAirportByCommercialStatus(availableAirports, true);

                        if (availableAirports.Count > 0)
                        {
                            // Random jobs fill whatever the category cap leaves after live and
                            // existing jobs; for example, 8 − 2 − 1 = 5, and a result of zero or
                            // less adds nothing.
                            int jobNum = getJobNumberByAirportCat(airport.GetCategory()) - liveJobsInRangeAndNotInFiltered.Count - filteredJobsInRange.Count;

                            for (int i = 0; i < jobNum; i++)
                            {
                                jobs.Add(new JobAirline(airport, availableAirports, plane));
                            }
                        }
                    }
                }
            }



            return jobs;
        }

        /// <summary>
        /// A single static client serves every request made through GetApiResponseAsync.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        private static CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Returns the response body on a 2xx status and null on an HTTP or any other error. On a
        /// TaskCanceledException it throws OperationCanceledException if the given token was
        /// cancelled, and otherwise returns null.
        /// </summary>
        private static async Task<string> GetApiResponseAsync(string url, CancellationToken cancellationToken)
        {
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(url, cancellationToken))
                {
                    response.EnsureSuccessStatusCode(); // Throws an exception if the response is not successful (status code 2xx)
                                                        // Read the response content asynchronously
                    string responseData = await response.Content.ReadAsStringAsync();
                    return responseData;
                }
            }
            catch (HttpRequestException e)
            {
                Console.WriteLine("HTTP Request Error for " + url + ": " + e.Message);
                return null; // Return null in case of error
            }
            catch (TaskCanceledException)
            {
                cancellationToken.ThrowIfCancellationRequested();
                return null; // Return null in case of cancellation
            }
            catch (Exception e)
            {
                Console.WriteLine("General Error: " + e.Message);
                return null; // Return null for other general exceptions
            }
        }

    }
}
