/*
 * Builds regional-airline passenger jobs from a departure airport to a commercial arrival airport.
 * The jobs come from four places: random offers (standard or freelance), FBO contracts, a database
 * row, or a copy of another job. FBO contract rewards are adjusted by home-base items, deluxe
 * stock, airline satisfaction and manager perks. GenerateJobs fills a job board: it fetches real
 * departures from the airport over two past time windows and turns those within 1000 NM into live
 * jobs keyed by LiveId. It then tops up each matching range with random jobs up to a quota set by
 * the airport category. Percentage bonuses compound, because each is applied to the
 * already-adjusted Reward.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

using Garlario.Core.Enums;
using Garlario.Core.Util;
using Garlario.Core.Model;

namespace Garlario.Core.Model.Jobs {
    public class JobRegionalAirline : Job {
        /// <summary>
        /// Sound clip paths per mission phase, overriding the base Job properties;
        /// WaitingTakeOffSound is empty, so this job type supplies no clip for that phase.
        /// </summary>
        public override string[] StartMissionSounds { get; set; } = { "/Sounds/0-11-1-r.mp3", "/Sounds/0-11-2-r.mp3" };
        public override string[] LoadingSfx { get; set; } = { "/Sounds/4-11-1-r.mp3" };
        public override string[] UnloadingSfx { get; set; } = { "/Sounds/10-11-1-r.mp3" };
        public override string[] StandbyLoadingSound { get; set; } = { "/Sounds/1-11-1-r.mp3" };
        public override string[] WaitingTakeOffSound { get; set; } = { };
        public override string[] TakeOffSound { get; set; } = { "/Sounds/5-11-1-r.mp3", "/Sounds/5-11-2-r.mp3" };
        public override string[] LandingSound { get; set; } = { "/Sounds/airline_landing_1.mp3" };
        public override string[] StandbyUnloading { get; set; } = { "/Sounds/17-11-1-r.mp3" };
        public override string[] FailedMissionSound { get; set; } = { "/Sounds/failedMission_1.mp3" };
        public override string[] SuccessMissionSound { get; set; } = { "/Sounds/19-11-1-r.mp3" };

        /// <summary>
        /// One HttpClient shared by every instance and used by GetApiResponseAsync.
        /// </summary>
        static readonly HttpClient client = new HttpClient();
        /// <summary>
        /// Shared across all calls: GenerateJobs cancels and disposes the current source, creates a
        /// new one, and clears it again in its finally block.
        /// </summary>
        static System.Threading.CancellationTokenSource cancellationTokenSource = new System.Threading.CancellationTokenSource(); // Create a cancellation token source

        /// <summary>
        /// Expiration window in hours for the FBO constructor; because Next receives max + 1, the
        /// result spans 2 to 48 hours inclusive.
        /// </summary>
        private int minExpirationHours = 2;
        private int maxExpirationHours = 48;

        /// <summary>
        /// GenerateJobs checks the departure airport against the departure list and filters arrival
        /// candidates with the arrival list.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat { get; } = { 1, 2, 3 };
        protected static int[] allowedArrivalAirportsCat { get; } = { 1, 2, 3 };

        protected static EJobRange[] allowedRanges { get; } = { EJobRange.Bush, EJobRange.Small, EJobRange.Short, EJobRange.Medium };
        /// <summary>
        /// A range gets live and random top-up jobs only while fewer than this many existing
        /// regional jobs fall inside it.
        /// </summary>
        protected static int minJobNumber { get; } = 3;

        /// <summary>
        /// Picks a random destination from airports, so the list must be non-empty: Next(0) returns
        /// 0 and airports[0] would then throw.
        /// </summary>
        public JobRegionalAirline(Airport departure, List<Airport> airports, Plane plane, bool freelance = false, ERank rank = ERank.Cadet) {
            var toAirport = airports[Rng.Random.Next(airports.Count)];
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = toAirport.Ident;
            ArrivalLocation = toAirport.Location;
            Consignes = new List<EConsigne>();
            // Great-circle distance rounded to whole nautical miles; rewards and range filtering
            // use this integer.
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, toAirport.Location), 0);
            Type = EJobType.RegionalAirline;

            if (freelance) {
                // Freelance jobs ignore the aircraft and draw 20 to 149 passengers, since the
                // upper bound of Next is exclusive.
                Pax = Rng.Random.Next(20, 150);
            }
            else {
                // Aircraft with nine seats or fewer get a fixed load of nine.
                if (plane.Model.Passengers <= 9) {
                    Pax = 9;
                }
                else {
                    // Example: 50 seats and 2 mandatory crew gives Next(25, 49), so 25 to 48
                    // passengers, leaving room for the crew.
                    Pax = Rng.Random.Next((plane.Model.Passengers / 2), plane.Model.Passengers + 1 - plane.GetMandatoryCrew());
                }
            }

            // Sum of random per-passenger weights; see getWeight.
            Weight = getWeight(Pax);
            GoodId = 0;
            AirportName = toAirport.Name;
            Available = true;
            // Freelance and standard offers expire 60 to 89 minutes from now in local time, and
            // the Request text shows that clock time.
            Expiration = DateTime.Now.AddMinutes(Rng.Random.Next(60, 90));
            Rank = (int)ERank.Cadet;

            if (freelance) {
                Xp = 2;
            }
            else {
                Xp = getXP(Distance, Weight);
            }
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, toAirport.Location);
            Stackable = EStackable.Yes;
            if (freelance) {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            }
            else {
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            }

            // Each owned lounge or parking item adds 10% of the current reward, compounding: 1000
            // becomes 1100, then 1210 with both. Convert.ToInt32 rounds to nearest.
            if (departure.Name.StartsWith("NFLY")) {
                HomeBaseMain homeBase = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBase != null) {
                    var itemsOwned = HomeBaseFeature.GetItemsOwnedByHangar(homeBase.HangarId);
                    foreach (var item in itemsOwned) {
                        if (item.Name == "Passenger lounge") {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                        if (item.Name == "Parking") {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                    }
                }
            }

            // The freelance wording omits the passenger count.
            if (freelance) {
                Request = "Bring your passenger(s) to" + Environment.NewLine + AirportName +
                    " (" + Arrival + ")" + Environment.NewLine +
                    "Aircraft must takeoff by: " + Expiration.ToString("HH:mm");
            }
            else {
                Request = "Bring " + Pax + " passenger(s) to" + Environment.NewLine + AirportName +
                    " (" + Arrival + ")" + Environment.NewLine +
                    "Aircraft must takeoff by: " + Expiration.ToString("HH:mm");
            }
            AircraftType = plane.Model.Type;
        } // JobRegionalAirline()


        /// <summary>
        /// Side effects: this constructor may reduce and save the FBO's deluxe stock and write
        /// manager logs. Reward is built in order: base, +5%, home-base items, deluxe +15%,
        /// satisfaction, deluxe +10%, then manager perks.
        /// </summary>
        public JobRegionalAirline(FBO fbo, Airport departure, Airport arrival, int airlineId, Plane plane) {
            Airline airline = new Airline(fbo.AirlineID);

            bool DeluxePax = false;

            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = arrival.Ident;
            ArrivalLocation = arrival.Location;
            Consignes = new List<EConsigne>();
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            Type = EJobType.RegionalAirline;

            var technicalManagerReportPilot = FullfilmentManager.GetFullfilment(plane.Model.Type);
            // Same passenger draw as the first constructor, with no freelance branch.
            if (plane.Model.Passengers <= 9) {
                Pax = 9;
            }
            else {
                Pax = Rng.Random.Next((plane.Model.Passengers / 2), plane.Model.Passengers + 1 - plane.GetMandatoryCrew());
            }


            Weight = getWeight(Pax);
            GoodId = 0;
            // Base reward before any percentage adjustment; every later step compounds on it.
            Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);

            // BONUS for HOMEBASE
            Reward += (Convert.ToInt32(Reward * 0.05));
            if (departure.Name.StartsWith("NFLY")) {
                HomeBaseMain homeBase = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBase != null) {
                    var itemsOwned = HomeBaseFeature.GetItemsOwnedByHangar(homeBase.HangarId);
                    foreach (var item in itemsOwned) {
                        if (item.Name == "Passenger lounge") {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                        if (item.Name == "Parking") {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                    }
                }
            }
            // The deluxe bonus applies only if the stock covers every passenger. The stock is
            // reduced by Pax once, below.
            if (fbo.DeluxeAirline >= Pax) {
                Reward += Convert.ToInt32(Reward * 0.15);
            }

            // BONUS / PENLAITIES for Airline Satisfaction Level
            if (airline.SatisfactionRate >= 0.5 && airline.SatisfactionRate <= 0.6) {
                // Bands: 0.5–0.6 +10%, up to 0.6–0.7 +15%, 0.7–0.8 +20%, 0.8–0.9 +25%, above 0.9
                // +30%. From 0.3 up to just below 0.5 the reward is unchanged. Example: 0.65 turns
                // 1000 into 1150.
                Reward += (Convert.ToInt32(Reward * 0.1));
            }
            else if (airline.SatisfactionRate > 0.6 && airline.SatisfactionRate <= 0.7) {
                Reward += (Convert.ToInt32(Reward * 0.15));
            }
            else if (airline.SatisfactionRate > 0.7 && airline.SatisfactionRate <= 0.8) {
                Reward += (Convert.ToInt32(Reward * 0.20));
            }
            else if (airline.SatisfactionRate > 0.8 && airline.SatisfactionRate <= 0.9) {
                Reward += (Convert.ToInt32(Reward * 0.25));
            }
            else if (airline.SatisfactionRate > 0.9) {
                Reward += (Convert.ToInt32(Reward * 0.3));
            }
            else if (airline.SatisfactionRate < 0.3 && airline.SatisfactionRate >= 0.2) {
                // Penalties start just below 0.3. A rate of exactly 0.3 matches no branch and
                // leaves the reward unchanged.
                Reward -= (Convert.ToInt32(Reward * 0.1));
            }
            else if (airline.SatisfactionRate < 0.2 && airline.SatisfactionRate >= 0.1) {
                Reward -= (Convert.ToInt32(Reward * 0.15));
            }
            else if (airline.SatisfactionRate < 0.1) {
                // Any rate below 0.1, including negative values, takes the largest 30% penalty.
                Reward -= (Convert.ToInt32(Reward * 0.3));
            }

            // BONUS FROM MANAGER
            // BONUS FROM MANAGER
            if (fbo.DeluxeAirline > 0) {
                // deduction from passenger stock on use
                if (fbo.DeluxeAirline >= Pax) {
                    // The check above guarantees the stock stays non-negative. A job reaching this
                    // point also got the earlier 15%, so 1000 becomes 1150, then 1265 without a
                    // satisfaction change.
                    fbo.DeluxeAirline -= Pax;
                    Reward += (Convert.ToInt32(Reward * 0.10));
                    // DeluxePax gates the manager perks below, which only apply to jobs that
                    // consumed deluxe stock.
                    DeluxePax = true;
                }
            }

            StaffManager manager = fbo.GetManagerAtThisFBO();
            if (manager != null & DeluxePax) {
                // Loads the manager's AI profile from ManagerAiId, replacing whatever AiManager
                // held before.
                manager.AiManager = new AiManager(manager.ManagerAiId);
                if (manager.AiManager.Deluxe) {
                    // Returns half the passengers' worth of stock. Example: Pax 30 refunds 15, so
                    // the net deduction is 15. Convert.ToInt32 rounds half to even, so Pax 9
                    // refunds 4.
                    int loss = Convert.ToInt32(Pax * 0.50);
                    fbo.DeluxeAirline += loss;

                    // Logs the refund against the airline owner so the manager's effect can be
                    // audited.
                    var lossLog = new StaffManagerLog(DateTime.Now, EBonusManager.BonusDeluxe, manager.AiManager.Id, $"Manager used less magazines -{loss} for Deluxe Pax job", airline.OwnerID);
                    lossLog.Create();
                }
                if (manager.AiManager.Reward) {
                    // A further 5% of the already-adjusted reward, logged with the departure and
                    // arrival idents.
                    int bonusreward = Convert.ToInt32(Reward * 0.05);
                    Reward += bonusreward;

                    var rewardLog = new StaffManagerLog(DateTime.Now, EBonusManager.BonusReward, manager.AiManager.Id, $"Manager negotiated a higher reward +${bonusreward} at: {departure.Ident}>{arrival.Ident}", airline.OwnerID);
                    rewardLog.Create();
                }
            }
            // Persists any stock change to the FBO; it runs even when nothing was deducted.
            fbo.Save();

            AirportName = arrival.Name;
            Available = true;
            // Expires 2 to 48 hours from now, much longer than the minute-scale window of the
            // first constructor.
            Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = (int)ERank.Cadet;
            // Gives the XP from getXP, the same as the non-freelance path of the first
            // constructor.
            Xp = getXP(Distance, Weight);
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            Stackable = EStackable.Yes;
            AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Request is rebuilt from the fields loaded by the base constructor. It uses the pax-count
        /// wording, including for jobs that were created as freelance.
        /// </summary>
        public JobRegionalAirline(SQLiteDataReader reader) : base(reader) {
            Request = "Bring " + Pax + " passenger(s) to" + Environment.NewLine + AirportName +
                " (" + Arrival + ")" + Environment.NewLine +
                "Aircraft must takeoff by: " + Expiration.ToString("HH:mm");
        } // JobRegionalAirline()


        public JobRegionalAirline(Job job) : base(job) { } // JobRegionalAirline()

        /// <summary>
        /// Adds a 185–229 weight for each passenger; zero passengers gives 0. Example: 3 passengers
        /// weigh between 555 and 687.
        /// </summary>
        private int getWeight(int pax) {
            int weight = 0;
            for (int i = 0; i < pax; i++) {
                weight += Rng.Random.Next(185, 230);
            }
            return weight;
        } // getWeight()

        /// <summary>
        /// Returns a fixed 50; distance and weight do not change it.
        /// </summary>
        private int getXP(int distance, int weight) {
            return 50;
        } // getXP()

        /// <summary>
        /// Job quota per airport category: 0→0, 1→1, 2→4, 3→8, and any other value→0.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat) {
            switch (cat) {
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
        /// Returns an empty list unless the plane has at least 9 seats, the airport is commercial,
        /// and its category is allowed. filteredJobs holds jobs already on the board, and is used
        /// to avoid duplicating live flights and to skip ranges that are already full.
        /// </summary>
        public static async Task<List<Job>> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank, Settings settings, List<Job> filteredJobs) {
            var jobs = new List<Job>();

            if (plane.Model.Passengers < 9) return jobs;
            if (!airport.IsCommercialAirport()) {
                return jobs;
            }
            var pilot = plane.GetPilot();

            if (allowedDepartureAirportsCat.Contains(airport.GetCategory())) {
                List<Job> liveJobs = new List<Job>();

                // Two windows of 26 hours each in UTC Unix seconds: 72 to 46 hours ago and 46 to
                // 20 hours ago.
                long hoursInSeconds = 60 * 60;
                long twentyHours = 20 * hoursInSeconds;
                long fortySixHours = 46 * hoursInSeconds;
                long seventyTwoHours = 72 * hoursInSeconds;

                long endTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() - twentyHours;
                long midTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() - fortySixHours;
                long startTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() - seventyTwoHours;

                // Cancels and disposes the source left by a previous call before creating this
                // call's own.
                if (cancellationTokenSource != null) {
                    cancellationTokenSource.Cancel();
                    cancellationTokenSource?.Dispose(); // Dispose old one
                    cancellationTokenSource = null;
                }

                cancellationTokenSource = new System.Threading.CancellationTokenSource();
                JArray combinedFlights = new JArray();

                try {
                    JArray flights1 = await APIKeys.GetOpenSkyDepartureFlightsAsync(
                        airport.Ident,
                        startTime,
                        midTime
                    );
                    // A null result from either window is skipped; Merge appends the flights to
                    // combinedFlights.
                    if (flights1 != null) {
                        combinedFlights.Merge(flights1);
                    }

                    JArray flights2 = await APIKeys.GetOpenSkyDepartureFlightsAsync(
                        airport.Ident,
                        midTime,
                        endTime
                    );
                    if (flights2 != null) {
                        combinedFlights.Merge(flights2);
                    }

                    // Check if we have valid JSON data
                    if (combinedFlights.Count > 0) {
                        // A failure on any entry, such as a missing key that yields a null token,
                        // is caught below and abandons the remaining entries. Live jobs built
                        // before that point are kept.
                        try {
                            foreach (JToken item in combinedFlights) {
                                JObject entry = (JObject)item;

                                // Flights with no estimated arrival airport cannot become jobs.
                                if (entry["estArrivalAirport"].Type == JTokenType.Null) {
                                    continue;
                                }

                                // Resolves the arrival airport against the airport data set chosen
                                // by settings.IsMSFS2024.
                                Airport arrivalAirport = Airport.GetAirport(entry["estArrivalAirport"].ToString(), settings.IsMSFS2024);

                                // Skips unknown airports, round trips back to the same airport,
                                // and non-commercial destinations.
                                if (arrivalAirport != null && arrivalAirport.Ident != airport.Ident && arrivalAirport.IsCommercialAirport()) {
                                    double distance = Geolocation.GetDistanceInNM(airport.Location, arrivalAirport.Location);

                                    List<Airport> airports = new List<Airport>();
                                    airports.Add(arrivalAirport);

                                    long departureTimestamp = (long)entry["firstSeen"];
                                    long arrivalTimestamp = (long)entry["lastSeen"];

                                    // Live jobs are capped at 1000 NM. Passing a one-element list
                                    // forces the constructor's random pick to choose this real
                                    // arrival.
                                    if (distance <= 1000) {
                                        Job job = new JobRegionalAirline(airport, airports, plane);
                                        // icao24 plus the first-seen timestamp identifies one real
                                        // flight. It is compared against filteredJobs so the same
                                        // flight is not offered twice.
                                        job.LiveId = entry["icao24"].ToString() + "," + departureTimestamp.ToString();
                                        liveJobs.Add(job);
                                    }
                                }
                            }
                        }
                        catch (Newtonsoft.Json.JsonException ex) {
                            Console.WriteLine("Invalid JSON: " + ex.Message);
                        }
                        catch (Exception ex) {
                            Console.WriteLine("Error processing JSON: " + ex.Message);
                        }
                    }
                    else {
                        // Also printed when both windows returned nothing or null.
                        Console.WriteLine("Failed to retrieve live flights");
                    }
                }

                catch (TaskCanceledException) {
                    Console.WriteLine("Request was cancelled.");
                }
                catch (HttpRequestException httpEx) {
                    Console.WriteLine("API Request Failed (HTTP Error): " + httpEx.Message + ". Check the API status or network connectivity.");
                }
                catch (Exception ex) {
                    Console.WriteLine("An API or general error occurred: " + ex.Message);
                } finally {
                    // Clears the shared source so it lives only for the duration of this call.
                    cancellationTokenSource?.Dispose();
                    cancellationTokenSource = null;
                }

                // Each range is a [min, max] distance pair in nautical miles.
                foreach (int[] range in GameBalance.GetMatchingRanges(minRange, maxRange)) {
                    // Depends only on the plane and maxRange, so it skips either every range or
                    // none.
                    if (plane.MinRangeAllowed() > maxRange) continue;
                    if (!GameBalance.IsRangeAllowed(allowedRanges, range)) continue;

                    // Regional jobs already on the board in this range; their count decides
                    // whether a top-up happens.
                    var combinedJobs = filteredJobs
                      .Where(j => j.Type == EJobType.RegionalAirline && j.Distance >= range[0] && j.Distance <= range[1])
                      .ToList();

                    var combinedLiveJobs = new List<Job>(); // declare before if
                    
                    // Takes the LiveId of every job in range, whatever its type. Duplicate values
                    // collapse, so Count can be smaller than the number of jobs.
                    var liveIdsInFilteredJobs = filteredJobs
                      .Where(j => j.Distance >= range[0] && j.Distance <= range[1])
                      .Select(j => j.LiveId)
                      .ToHashSet();

                    int tempJobNumber = getJobNumberByAirportCat(airport.GetCategory());
                    // Example: category 3 with one known id gives Take(8 − 2 − 1) = 5. For
                    // category 1 the count is −1, and Take returns nothing.
                    combinedLiveJobs = liveJobs.Where(j => !liveIdsInFilteredJobs.Contains(j.LiveId) && j.Distance >= range[0] && j.Distance <= range[1]).Take(tempJobNumber - 2 - liveIdsInFilteredJobs.Count).ToList();

                    // Live jobs are added only inside this branch; when the range already has
                    // enough jobs, they are dropped.
                    if (combinedJobs.Count < minJobNumber) {
                        jobs.AddRange(combinedLiveJobs);
                        if (range[0] < 35) {
                            // Random destinations are searched from at least 35 NM, even for
                            // shorter ranges.
                            range[0] = 35;
                        }

                        bool isHelicopter = plane.Model.Type == EAircraftType.Helicopter;

                        // Up to 300 candidate airports, filtered by the user's settings and by
                        // whether the plane is a helicopter.
                        List<Airport> airports = Airport.GetAirportsBetweenRanges(
                            origin: airport.Location,
                            minimumRange: range[0],
                            maximumRange: range[1],
                            isMSFS2024: settings.IsMSFS2024,
                            isHeli: isHelicopter,
                            type: settings.FilterType,
                            light: settings.FilterLight,
                            ils: settings.FilterILS,
                            fuel: settings.FilterFuel,
                            atc: settings.FilterAtc,
                            maxResults: 300,
                            fromCategory: -1,
                            plane: plane);

                        airports = Airport.FilterAirportByAllowedCategories(airports, allowedArrivalAirportsCat);
                        airports = Airport.FilterAirportByCommercialStatus(airports, true);
                        if (airports.Count > 0) {
                            // Example: category 2 (quota 4) with 1 live job and 2 existing jobs
                            // gives 1 random job. A zero or negative count adds none.
                            int jobCount = getJobNumberByAirportCat(airport.GetCategory()) - combinedLiveJobs.Count - combinedJobs.Count;
                            for (int i = 0; i < jobCount; i++) {

                                // Each random job picks its own destination from the same
                                // candidate list, so two jobs can share an arrival airport.
                                var generatedJob = new JobRegionalAirline(airport, airports, plane);

                                jobs.Add(generatedJob);
                            }
                        }
                    }
                }
            }

            // Ranges from every iteration are combined into one list.
            return jobs;
        } // GenerateJobs()

        /// <summary>
        /// Returns the response body, or null on an HTTP failure, a non-cancellation timeout, or
        /// any other error.
        /// </summary>
        private static async Task<string> GetApiResponseAsync(string url, System.Threading.CancellationToken cancellationToken) {
            try {
                using (var response = await client.GetAsync(url, cancellationToken)) {
                    // A non-success status throws HttpRequestException, which the catch below
                    // turns into null.
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (HttpRequestException ex) {
                Console.WriteLine($"HTTP Request Error for {url}: {ex.Message}");
                return null;
            }
            catch (TaskCanceledException) {
                // Rethrows only when the caller requested cancellation; a timeout from HttpClient
                // returns null instead.
                cancellationToken.ThrowIfCancellationRequested();
                return null;
            }
            catch (Exception ex) {
                Console.WriteLine($"General Error: {ex.Message}");
                return null;
            }
        }
    }
}
