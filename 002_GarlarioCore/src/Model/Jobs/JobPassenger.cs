/*
 * Builds passenger transport jobs and fills in their passenger count, weight, reward, XP, expiry
 * and request text. GenerateJobs checks each distance band around a departure airport and, when a
 * band holds too few passenger jobs, creates new ones with the first constructor, which picks a
 * random arrival. The airline constructor prices a job on a fixed FBO route, stacking
 * satisfaction, home-base, deluxe and manager bonuses, and it reads, changes and saves the FBO's
 * DeluxePAX stock. Jobs loaded from the database only rebuild their request text, and jobs copied
 * from another Job go straight to the base class.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System.Collections.Generic;
using System;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobPassenger : Job
    {
        /// <summary>
        /// Sound clips the base Job plays at each mission phase, overridden here for passenger
        /// jobs; phases with several entries have alternative clips.
        /// </summary>
        public override string[] StartMissionSounds { get; set; } = new string[]
            { "/Sounds/0-1-1-r.mp3", "/Sounds/0-1-2-r.mp3", "/Sounds/0-1-3-r.mp3",
                "/Sounds/0-1-4-r.mp3", "/Sounds/0-1-5-r.mp3", "/Sounds/0-1-6-r.mp3",
                "/Sounds/0-1-7-r.mp3", "/Sounds/0-1-8-r.mp3" };
        public override string[] LoadingSfx { get; set; } = new string[]
            {
                "/Sounds/pax_loading_sfx_1.mp3"
            };
        public override string[] UnloadingSfx { get; set; } = new string[]
            {
                "/Sounds/pax_unloading_sfx_1.mp3"
            };
        public override string[] StandbyLoadingSound { get; set; } = new string[]
            { "/Sounds/1-1-1-r.mp3", "/Sounds/1-1-2-r.mp3",
                "/Sounds/1-1-3-r.mp3", "/Sounds/1-1-4-r.mp3" };
        public override string[] WaitingTakeOffSound { get; set; } = new string[]
            { "/Sounds/6-1-1-r.mp3", "/Sounds/6-1-2-r.mp3",
                "/Sounds/6-1-3-r.mp3", "/Sounds/6-1-4-r.mp3", "/Sounds/6-1-5-r.mp3" };
        public override string[] TakeOffSound { get; set; } = new string[]
            { "/Sounds/takeoff_2.mp3", "/Sounds/5-1-2-r.mp3", "/Sounds/5-1-3-r.mp3",
            "/Sounds/5-1-4-r.mp3", "/Sounds/5-1-5-r.mp3", "/Sounds/5-1-6-r.mp3" };
        public override string[] LandingSound { get; set; } = new string[]
            { "/Sounds/8-1-1-r.mp3","/Sounds/8-1-2-r.mp3",
            "/Sounds/8-1-3-r.mp3","/Sounds/8-1-4-r.mp3","/Sounds/8-1-5-r.mp3" };
        public override string[] StandbyUnloading { get; set; } = new string[]
            { "/Sounds/17-1-1-r.mp3", "/Sounds/17-1-2-r.mp3",
                "/Sounds/17-1-3-r.mp3", "/Sounds/17-1-4-r.mp3" };
        public override string[] FailedMissionSound { get; set; } = new string[]
            { "/Sounds/failedMission_1.mp3" };
        public override string[] SuccessMissionSound { get; set; } = new string[]{
                "/Sounds/19-1-1-r.mp3", "/Sounds/19-1-2-r.mp3",
                "/Sounds/19-1-3-r.mp3","/Sounds/19-1-4-r.mp3",
                "/Sounds/19-1-5-r.mp3","/Sounds/19-1-6-r.mp3"
            };
        /// <summary>
        /// Board and freelance jobs expire 2 to 48 hours after creation; airline jobs use the 24 to
        /// 48 hour pair below.
        /// </summary>
        private int minExpirationHours = 2;
        private int maxExpirationHours = 48;
        private int minExpirationHoursAirline = 24;
        private int maxExpirationHoursAirline = 48;

        /// <summary>
        /// Categories 0 to 4 from Airport.GetCategory are allowed as both departure and arrival,
        /// matching the cases getJobNumberByAirportCat handles.
        /// </summary>
        static protected int[] allowedDepartureAirportsCat { get; } = new int[] { 0, 1, 2, 3, 4 };
        static protected int[] allowedArrivalAirportsCat { get; } = new int[] { 0, 1, 2, 3, 4 };
        static protected EJobRange[] allowedRanges { get; } = new EJobRange[] {
            EJobRange.Bush, EJobRange.Small, EJobRange.Short,
            EJobRange.Medium , EJobRange.Long
        };
        /// <summary>
        /// A distance band is refilled only while it holds fewer than this many passenger jobs.
        /// </summary>
        static protected int minJobNumber { get; } = 3;

        /// <summary>
        /// Board and freelance constructor. airports must not be empty, because the arrival is
        /// indexed at random from it. freelance switches to a fixed 2 XP,
        /// RewardManager.GetFreelanceReward and a request that omits the passenger count.
        /// </summary>
        public JobPassenger(Airport departure, List<Airport> airports, Plane plane, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Airport arrival = airports[Rng.Random.Next(airports.Count)];
            this.Departure = departure.Ident;
            this.DepartureLocation = departure.Location;
            this.Arrival = arrival.Ident;
            this.ArrivalLocation = arrival.Location;
            this.Consignes = new List<EConsigne>();
            this.Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            this.Type = EJobType.Passenger;
            // Single-seat models carry one passenger. Otherwise the count is drawn from 1 up to
            // the seats left after mandatory crew, e.g. 10 seats and 1 crew calls Next(1, 10).
            if (plane.Model.Passengers <= 1)
            {
                this.Pax = 1;
            }
            else
            {
                this.Pax = Rng.Random.Next(1, plane.Model.Passengers + 1 - plane.GetMandatoryCrew());
            }
            // The weight cap allows 210 lb per person, using integer division, minus crew: a
            // maxWeight of 1500 gives 7 − 1 = 6. A draw of 8 with 1 crew (8 + 1 > 6) is cut to 6.
            int maxWeight = plane.Model.GetMaxWeight(this.Distance);
            int weightAvailable = maxWeight / 210 - plane.GetMandatoryCrew();
            if (this.Pax + plane.GetMandatoryCrew() > weightAvailable)
            {
                this.Pax = weightAvailable;
            }

            // The floor of 1 + crew runs after the weight cap, so it wins: with maxWeight 300 and
            // 1 crew the cap is 0, but Pax ends at 2.
            if (this.Pax < 1 + plane.GetMandatoryCrew())
            {
                this.Pax = 1 + plane.GetMandatoryCrew();
            }

            // One per-person weight from the 190 to 210 lb range is drawn and multiplied by Pax,
            // so every passenger counts the same, e.g. 6 × 200 = 1200 lb.
            this.Weight = this.Pax * Rng.Random.Next(190, 210);
            // Passenger jobs carry no cargo good, so GoodId stays 0.
            this.GoodId = 0;
            this.AirportName = arrival.Name;
            this.Available = true;
            this.Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            this.Rank = 0;
            if (freelance)
            {
                this.Xp = 2;
            }
            else
            {
                this.Xp = getXP(this.Distance, this.Weight);
            }
            this.Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            this.Stackable = EStackable.Yes;
            if (freelance)
            {
                this.Reward = RewardManager.GetFreelanceReward(rank, this.Distance, plane);
            }
            else
            {
                this.Reward = RewardManager.GetReward(this.Type, plane.Model.Type, this.Weight, this.Distance);
            }
            // A departure whose name starts with "NFLY" may have a home base. Each Passenger
            // lounge or Parking item owned by its hangar adds 10% to the current reward,
            // compounding: 1000 with both becomes 1100 and then 1210. Duplicate items each apply
            // again.
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain homeBaseMain = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBaseMain != null)
                {
                    var items = HomeBaseFeature.GetItemsOwnedByHangar(homeBaseMain.HangarId);
                    foreach (var item in items)
                    {
                        if (item.Name == "Passenger lounge")
                        {
                            this.Reward += Convert.ToInt32(this.Reward * 0.1);
                        }
                        if (item.Name == "Parking")
                        {
                            this.Reward += Convert.ToInt32(this.Reward * 0.1);
                        }
                    }
                }
            }
            // Jets replace Weight with Pax times a per-person figure from the 200 to 600 range,
            // but only while the product stays below maxWeight. Reward was already priced from the
            // earlier weight and is not recomputed. Example: 6 passengers × 300 = 1800 against a
            // maxWeight of 1500 keeps the old weight.
            if (plane.Model.Type == EAircraftType.Jet)
            {
                int kilos = Rng.Random.Next(200, 600);
                if (this.Pax * kilos < maxWeight)
                {
                    this.Weight = this.Pax * kilos;
                }
            }
            if (freelance)
            {
                this.Request = "Bring your passenger(s) to" + Environment.NewLine + this.AirportName + " (" + this.Arrival + ")";
            }
            else
            {
                this.Request = String.Format("Bring {0} passenger(s) to{1}{2} ({3})", this.Pax, Environment.NewLine, this.AirportName, this.Arrival);
            }
            this.AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Airline constructor: the caller fixes the route, and the reward always starts from the
        /// non-freelance formula. fbo is changed and saved here, so every call can use up the FBO's
        /// deluxe stock.
        /// </summary>
        public JobPassenger(FBO fbo, Airport departure, Airport arrival, int airlineId, Plane plane)
        {
            Airline myAirline = new Airline(fbo.AirlineID);
            bool deluxe = false;
            this.Departure = departure.Ident;
            this.DepartureLocation = departure.Location;
            this.Arrival = arrival.Ident;
            this.ArrivalLocation = arrival.Location;
            this.Consignes = new List<EConsigne>();
            this.Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            this.Type = EJobType.Passenger;
            if (plane.Model.Passengers <= 1)
            {
                this.Pax = 1;
            }
            else
            {
                this.Pax = Rng.Random.Next(1, plane.Model.Passengers + 1 - plane.GetMandatoryCrew());
            }
            int maxWeight = plane.Model.GetMaxWeight(this.Distance);
            int weightAvailable = maxWeight / 210 - plane.GetMandatoryCrew();
            if (this.Pax + plane.GetMandatoryCrew() > weightAvailable)
            {
                this.Pax = weightAvailable;
            }

            if (this.Pax < 1 + plane.GetMandatoryCrew())
            {
                this.Pax = 1 + plane.GetMandatoryCrew();
            }
            this.Weight = this.Pax * Rng.Random.Next(190, 210);
            this.GoodId = 0;
            this.Reward = RewardManager.GetReward(this.Type, plane.Model.Type, this.Weight, this.Distance);
            // Airline jobs first get a flat 5% uplift, e.g. 1000 becomes 1050.
            this.Reward += Convert.ToInt32(this.Reward * 0.05);
            // The satisfaction tier adjusts the uplifted reward. It adds 10% from 0.5 to 0.6, 15%
            // up to 0.7, 20% up to 0.8, 25% up to 0.9 and 30% above 0.9. It removes 10%, 15% or
            // 30% in the 0.2 to 0.3 band, the 0.1 to 0.2 band and below 0.1. From 0.3 to just
            // under 0.5 nothing changes. Example: 1050 at 0.95 gains 315, giving 1365.
            if (myAirline.SatisfactionRate >= 0.5 && myAirline.SatisfactionRate <= 0.6)
            {
                this.Reward += Convert.ToInt32(this.Reward * 0.1);
            }
            else if (myAirline.SatisfactionRate > 0.6 && myAirline.SatisfactionRate <= 0.7)
            {
                this.Reward += Convert.ToInt32(this.Reward * 0.15);
            }
            else if (myAirline.SatisfactionRate > 0.7 && myAirline.SatisfactionRate <= 0.8)
            {
                this.Reward += Convert.ToInt32(this.Reward * 0.2);
            }
            else if (myAirline.SatisfactionRate > 0.8 && myAirline.SatisfactionRate <= 0.9)
            {
                this.Reward += Convert.ToInt32(this.Reward * 0.25);
            }
            else if (myAirline.SatisfactionRate > 0.9)
            {
                this.Reward += Convert.ToInt32(this.Reward * 0.3);
            }
            else if (myAirline.SatisfactionRate < 0.3 && myAirline.SatisfactionRate >= 0.2)
            {
                this.Reward -= Convert.ToInt32(this.Reward * 0.1);
            }
            else if (myAirline.SatisfactionRate < 0.2 && myAirline.SatisfactionRate >= 0.1)
            {
                this.Reward -= Convert.ToInt32(this.Reward * 0.15);
            }
            else if (myAirline.SatisfactionRate < 0.1)
            {
                this.Reward -= Convert.ToInt32(this.Reward * 0.3);
            }
            // The home-base bonus compounds on the satisfaction-adjusted reward.
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain homeBaseMain = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBaseMain != null)
                {
                    var items = HomeBaseFeature.GetItemsOwnedByHangar(homeBaseMain.HangarId);
                    foreach (var item in items)
                    {
                        if (item.Name == "Passenger lounge")
                        {
                            this.Reward += Convert.ToInt32(this.Reward * 0.1);
                        }
                        if (item.Name == "Parking")
                        {
                            this.Reward += Convert.ToInt32(this.Reward * 0.1);
                        }
                    }
                }
            }
            // A job becomes deluxe only if the FBO holds at least as many deluxe units as the job
            // has passengers. That many units are deducted and the reward gains another 10%, e.g.
            // DeluxePAX 5 with 3 passengers leaves 2.
            if (fbo.DeluxePAX > 0 && fbo.DeluxePAX >= this.Pax)
            {
                fbo.DeluxePAX -= this.Pax;
                this.Reward += Convert.ToInt32(this.Reward * 0.1);
                deluxe = true;
            }
            // Manager bonuses apply only to deluxe jobs. The Deluxe flag returns half the
            // passenger count to DeluxePAX, rounded by Convert.ToInt32 to the even integer on a
            // tie: 3 passengers return 2, and 5 passengers also return 2. The Reward flag adds
            // another 5%. Each bonus writes its own StaffManagerLog under the airline owner.
            var manager = fbo.GetManagerAtThisFBO();
            if (manager != null)
            {
                if (deluxe)
                {
                    if (manager.AiManager.Deluxe)
                    {
                        int magSaved = Convert.ToInt32(this.Pax * 0.5);
                        fbo.DeluxePAX += magSaved;
                        var log = new StaffManagerLog(DateTime.Now, EBonusManager.BonusDeluxe, manager.AiManager.Id, String.Format("Manager used less magazines -{0} for Deluxe Pax job", magSaved), myAirline.OwnerID);
                        log.Create();
                    }
                    if (manager.AiManager.Reward)
                    {
                        int bonusReward = Convert.ToInt32(this.Reward * 0.05);
                        this.Reward += bonusReward;
                        var log = new StaffManagerLog(DateTime.Now, EBonusManager.BonusReward, manager.AiManager.Id, String.Format("Manager negotiated a higher reward +${0} at: {1}>{2}", bonusReward, departure.Ident, arrival.Ident), myAirline.OwnerID);
                        log.Create();
                    }
                }
            }
            // Persists any DeluxePAX change; it runs whether or not the job became deluxe.
            fbo.Save();

            this.AirportName = arrival.Name;
            this.Available = true;
            // Airline jobs expire within the 24 to 48 hour window.
            this.Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHoursAirline, maxExpirationHoursAirline + 1));
            this.Rank = 0;
            this.Xp = this.getXP(this.Distance, this.Weight);
            this.Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            this.Stackable = EStackable.Yes;
            this.AircraftType = plane.Model.Type;
            // The same jet weight override as the board constructor; it runs after the reward is
            // final, so the reward is not recomputed.
            if (plane.Model.Type == EAircraftType.Jet)
            {
                int kilos = Rng.Random.Next(200, 600);
                if (this.Pax * kilos < maxWeight)
                {
                    this.Weight = this.Pax * kilos;
                }
            }

        }

        /// <summary>
        /// Loads the stored fields through the base reader constructor, then rebuilds Request with
        /// the passenger count, using that wording for every loaded job.
        /// </summary>
        public JobPassenger(SQLiteDataReader reader) : base(reader)
        {
            this.Request = String.Format("Bring {0} passenger(s) to{1}{2} ({3})", this.Pax, Environment.NewLine, this.AirportName, this.Arrival);
        }

        public JobPassenger(Job job) : base(job) { }

        /// <summary>
        /// Returns a fixed 10 XP whatever distance and weight are passed.
        /// </summary>
        private int getXP(int distance, int weight)
        {
            float xp = 10;
            return (int)xp;
        }
        /// <summary>
        /// Target number of passenger jobs per distance band for a departure category: 0→3, 1→5,
        /// 2→7, 3→9, 4→2, and any other category gives 0.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat)
        {
            switch (cat)
            {
                case 0:
                    return 3;
                case 1:
                    return 5;
                case 2:
                    return 7;
                case 3:
                    return 9;
                case 4:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns only the newly created jobs and leaves filteredJobs unchanged. Generation also
        /// needs a plane model with at least one seat, besides the rank and pilot type allowing
        /// passenger missions and an allowed departure category. Each range is read as a distance
        /// window in NM, from range[0] to range[1].
        /// </summary>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank, Settings settings, List<Job> filteredJobs)
        {
            var generatedJobs = new List<Job>();
            var (pilotType, cremCount) = plane.GetPilot();
            if (GameBalance.GetMissionsTypeByRank(rank, pilotType).Contains(EJobType.Passenger) && plane.Model.Passengers > 0 && allowedDepartureAirportsCat.Contains(airport.GetCategory()))
            {
                foreach (var range in GameBalance.GetMatchingRanges(minRange, maxRange))
                {
                    // A band is skipped when the plane's minimum allowed range is above maxRange
                    // or the band is not in allowedRanges.
                    if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                    {
                        List<Job> filteredJobsBasedOnDistance = filteredJobs.Where(j => j.Type == EJobType.Passenger && j.Distance >= range[0] && j.Distance <= range[1]).ToList();
                        // Only bands holding fewer than minJobNumber passenger jobs get new ones.
                        if (filteredJobsBasedOnDistance.Count < minJobNumber)
                        {
                            bool isHelicopterFlying = plane.Model.Type == EAircraftType.Helicopter;
                            // Candidate arrivals lie inside the band's distance window and pass
                            // the user's settings filters.
                            List<Airport> airports = Airport.GetAirportsBetweenRanges(airport.Location, range[0], range[1], settings.IsMSFS2024, isHelicopterFlying, settings.FilterType, settings.FilterLight, settings.FilterILS, settings.FilterFuel, settings.FilterAtc, 300, -1, plane);
                            airports = Airport.FilterAirportByAllowedCategories(airports, allowedArrivalAirportsCat);
                            if (airports.Count > 0)
                            {
                                // The number to add is the category target minus the existing
                                // count, e.g. category 3 with two existing jobs gives 9 − 2 = 7.
                                // Each job draws its own arrival from the same list, so arrivals
                                // can repeat.
                                int targetJobNumber = getJobNumberByAirportCat(airport.GetCategory()) - filteredJobsBasedOnDistance.Count;
                                for (int i = 0; i < targetJobNumber; i++)
                                {
                                    generatedJobs.Add(new JobPassenger(airport, airports, plane));
                                }
                            }
                        }
                    }
                }
            }
            return generatedJobs;
        }
    }
}
