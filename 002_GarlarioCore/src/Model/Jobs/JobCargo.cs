/*
 * Builds cargo delivery jobs and fills in their weight, reward, XP, expiry and request text.
 * GenerateJobs checks each distance band around a departure airport and, when a band holds too few
 * cargo jobs, creates new ones with the first constructor, which picks a random arrival from the
 * supplied airports. The airline constructor prices a job on a fixed FBO route and stacks airline
 * satisfaction, home-base and manager bonuses on the base reward. Jobs loaded from the database
 * only rebuild their request text, and jobs copied from another Job go straight to the base class.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System.Collections.Generic;
using System;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobCargo : Job
    {
        /// <summary>
        /// Sound clips the base Job plays at each mission phase, overridden here for cargo jobs;
        /// phases with several entries have alternative clips.
        /// </summary>
        public override string[] StartMissionSounds { get; set; } = new string[]
            { "/Sounds/0-2-1-r.mp3", "/Sounds/0-2-2-r.mp3", "/Sounds/0-2-3-r.mp3",
                "/Sounds/0-2-4-r.mp3", "/Sounds/0-2-5-r.mp3", "/Sounds/0-2-6-r.mp3",
                "/Sounds/0-2-7-r.mp3", "/Sounds/0-2-8-r.mp3" };
        public override string[] LoadingSfx { get; set; } = new string[]
            {
                "/Sounds/cargo_loading_sfx_1.mp3"
            };
        public override string[] UnloadingSfx { get; set; } = new string[]
            {
                "/Sounds/cargo_unloading_sfx_1.mp3"
            };
        public override string[] StandbyLoadingSound { get; set; } = new string[]
            { "/Sounds/1-2-1-r.mp3", "/Sounds/1-2-2-r.mp3",
                "/Sounds/1-2-3-r.mp3", "/Sounds/1-2-4-r.mp3" };
        public override string[] WaitingTakeOffSound { get; set; } = new string[]
            { "/Sounds/6-2-1-r.mp3", "/Sounds/6-2-2-r.mp3",
                "/Sounds/6-2-3-r.mp3", "/Sounds/6-2-4-r.mp3", "/Sounds/6-2-5-r.mp3" };
        public override string[] TakeOffSound { get; set; } = new string[]
            { "/Sounds/takeoff_1.mp3", "/Sounds/5-2-2-r.mp3",
                "/Sounds/5-2-3-r.mp3", "/Sounds/5-2-4-r.mp3", "/Sounds/5-2-5-r.mp3" };
        public override string[] LandingSound { get; set; } = new string[]
            { "/Sounds/landing_1.mp3", "/Sounds/8-2-1-r.mp3",
            "/Sounds/8-2-2-r.mp3", "/Sounds/8-2-3-r.mp3" };
        public override string[] StandbyUnloading { get; set; } = new string[]
            { "/Sounds/17-2-1-r.mp3", "/Sounds/17-2-2-r.mp3",
                "/Sounds/17-2-3-r.mp3", "/Sounds/17-2-4-r.mp3" };
        public override string[] FailedMissionSound { get; set; } = new string[]
            { "/Sounds/failedMission_1.mp3" };
        public override string[] SuccessMissionSound { get; set; } = new string[]
            {
                "/Sounds/19-2-1-r.mp3", "/Sounds/19-2-2-r.mp3",
                "/Sounds/19-2-3-r.mp3",
                "/Sounds/19-2-4-r.mp3", "/Sounds/19-2-5-r.mp3", "/Sounds/19-2-6-r.mp3"
            };
        /// <summary>
        /// Board and freelance jobs expire 2 to 48 hours after creation; the airline constructor
        /// uses the 35 to 48 hour pair below instead.
        /// </summary>
        private int minExpirationHours = 2;
        private int maxExpirationHours = 48;
        private int minExpirationHoursAirline = 35;
        private int maxExpirationHoursAirline = 48;
        /// <summary>
        /// Airport categories are the integers from Airport.GetCategory; 0 to 4 are allowed as both
        /// departure and arrival, matching the cases getJobNumberByAirportCat handles.
        /// </summary>
        static protected int[] allowedDepartureAirportsCat { get; } = new int[] { 0, 1, 2, 3, 4 };
        static protected int[] allowedArrivalAirportsCat { get; } = new int[] { 0, 1, 2, 3, 4 };
        static protected EJobRange[] allowedRanges { get; } = new EJobRange[] {
            EJobRange.Bush, EJobRange.Small, EJobRange.Short, 
            EJobRange.Medium , EJobRange.Long
        };
        /// <summary>
        /// A distance band is refilled only while it holds fewer than this many cargo jobs.
        /// </summary>
        static protected int minJobNumber { get; } = 3;
        /// <summary>
        /// Board and freelance constructor. airports must not be empty, because the arrival is
        /// indexed at random from it; GenerateJobs only calls here after checking Count &gt; 0.
        /// freelance replaces the XP and reward formulas with a fixed 2 XP and
        /// RewardManager.GetFreelanceReward.
        /// </summary>
        public JobCargo(Airport departure, List<Airport> airports, Plane plane, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Airport arrival = airports[Rng.Random.Next(airports.Count)];
            this.Departure = departure.Ident;
            this.DepartureLocation = departure.Location;
            this.Arrival = arrival.Ident;
            this.ArrivalLocation = arrival.Location;
            this.Consignes = new List<EConsigne>();
            // Distance is rounded to whole nautical miles before anything else, because weight,
            // reward and XP all read it.
            this.Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            this.Type = EJobType.Cargo;
            this.Pax = 0;
            // A model with no declared payload gets a nominal 50 lb load. Otherwise the load is a
            // fill fraction of the most the model can carry over this distance, truncated to an
            // int, e.g. 0.8 × 2000 = 1600 lb.
            if (plane.Model.MaxPayload == 0)
            {
                this.Weight = 50;
            }
            else
            {
                var percentage = FullfilmentManager.GetFullfilment(plane.Model.Type);
                this.Weight = (int)(percentage * plane.Model.GetMaxWeight(this.Distance));
            }
            this.GoodId = chooseCargo();
            this.AirportName = arrival.Name;
            this.Available = true;
            // Expiry is a whole number of hours, drawn from the minExpirationHours to
            // maxExpirationHours window.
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


            // A departure whose name starts with "NFLY" may have a home base. Each Storage or
            // Tower item owned by its hangar adds 10% to the current reward, so the bonuses
            // compound: 1000 with both becomes 1100 and then 1210. Duplicate items each apply
            // again.
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain homeBaseMain = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBaseMain != null)
                {
                    var items = HomeBaseFeature.GetItemsOwnedByHangar(homeBaseMain.HangarId);
                    foreach (var item in items)
                    {
                        if (item.Name == "Storage")
                        {
                            this.Reward += Convert.ToInt32(this.Reward * 0.1);
                        }
                        if (item.Name == "Tower")
                        {
                            this.Reward += Convert.ToInt32(this.Reward * 0.1);
                        }
                    }
                }
            }
            // The request names the good, or says "cargo" when the good id is not found.
            var good = GoodRef.GetGoodById(this.GoodId);
            string goodName = good != null ? good.Name : "cargo";
            this.Request = String.Format("Bring {0}lbs of {1} to{2}{3} ({4})", this.Weight, goodName, Environment.NewLine, this.AirportName, this.Arrival);
            this.AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Airline constructor: the caller fixes the route instead of drawing it, expiry uses the
        /// 35 to 48 hour window, and the reward always starts from the non-freelance formula before
        /// the adjustments below. The Airline built from fbo.AirlineID supplies the satisfaction
        /// rate and owner id used later.
        /// </summary>
        public JobCargo(FBO fbo, Airport departure, Airport arrival, int airlineId, Plane plane)
        {
            Airline myAirline = new Airline(fbo.AirlineID);
            this.Departure = departure.Ident;
            this.DepartureLocation = departure.Location;
            this.Arrival = arrival.Ident;
            this.ArrivalLocation = arrival.Location;
            this.Consignes = new List<EConsigne>();
            this.Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            this.Type = EJobType.Cargo;
            this.Pax = 0;
            if (plane.Model.MaxPayload == 0)
            {
                this.Weight = 50;
            }
            else
            {
                var percentage = FullfilmentManager.GetFullfilment(plane.Model.Type);
                this.Weight = (int)(percentage * plane.Model.GetMaxWeight(this.Distance));
            }
            this.GoodId = chooseCargo();
            this.Reward = RewardManager.GetReward(this.Type, plane.Model.Type, this.Weight, this.Distance);
            // Airline jobs first get a flat 5% uplift, e.g. 1000 becomes 1050.
            this.Reward += Convert.ToInt32(this.Reward * 0.05);
            // The satisfaction tier adjusts the uplifted reward. It adds 10% from 0.5 to 0.6, 15%
            // up to 0.7, 20% up to 0.8, 25% up to 0.9 and 30% above 0.9. It removes 10% from 0.2
            // to just under 0.3, 15% from 0.1 to just under 0.2, and 30% below 0.1. From 0.3 to
            // just under 0.5 the reward is unchanged. Example: 1050 at 0.75 gains 210, giving
            // 1260.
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
            // The home-base bonus runs after the satisfaction tier, so it compounds on that
            // result.
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain homeBaseMain = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBaseMain != null)
                {
                    var items = HomeBaseFeature.GetItemsOwnedByHangar(homeBaseMain.HangarId);
                    foreach (var item in items)
                    {
                        if (item.Name == "Storage")
                        {
                            this.Reward += Convert.ToInt32(this.Reward * 0.1);
                        }
                        if (item.Name == "Tower")
                        {
                            this.Reward += Convert.ToInt32(this.Reward * 0.1);
                        }
                    }
                }
            }
            // A manager at the FBO gets its AiManager profile loaded from ManagerAiId before its
            // Reward flag is read. If the flag is set, the job gains another 5% and a
            // StaffManagerLog entry records the amount and route under the airline owner.
            var manager = fbo.GetManagerAtThisFBO();
            if (manager != null)
            {
                manager.AiManager = new AiManager(manager.ManagerAiId);
                if (manager.AiManager.Reward)
                {
                    int bonusReward = Convert.ToInt32(this.Reward * 0.05);
                    this.Reward += bonusReward;
                    var log = new StaffManagerLog(DateTime.Now, EBonusManager.BonusReward, manager.AiManager.Id, String.Format("Manager negotiated a higher reward +${0} at: {1}>{2}", bonusReward, departure.Ident, arrival.Ident), myAirline.OwnerID);
                    log.Create();
                }
            }
            this.AirportName = arrival.Name;
            this.Available = true;
            // Airline jobs expire within the 35 to 48 hour window.
            this.Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHoursAirline, maxExpirationHoursAirline + 1));
            this.Rank = 0;
            // Airline jobs have no freelance path, so XP always comes from getXP.
            this.Xp = this.getXP(this.Distance, this.Weight);
            this.Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            this.Stackable = EStackable.Yes;
            this.AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Loads the stored fields through the base reader constructor, then rebuilds Request from
        /// the loaded weight, good, airport name and arrival ident.
        /// </summary>
        public JobCargo(SQLiteDataReader reader) : base(reader)
        {
            var good = GoodRef.GetGoodById(this.GoodId);
            string goodName = good != null ? good.Name : "cargo";
            this.Request = String.Format("Bring {0}lbs of {1} to{2}{3} ({4})", this.Weight, goodName, Environment.NewLine, this.AirportName, this.Arrival);
        }
        public JobCargo(Job job) : base(job) { }

        /// <summary>
        /// Returns 1 for every category.
        /// </summary>
        private double getCatMultiplier(string cat)
        {
            return 1;
        }
        /// <summary>
        /// Returns a fixed 10 XP whatever distance and weight are passed.
        /// </summary>
        private int getXP(int distance, int weight)
        {
            float xp = 10;
            return (int)xp;
        }
        /// <summary>
        /// Returns the id of a random good of type Normal; the reference list must hold at least
        /// one such good.
        /// </summary>
        private int chooseCargo()
        {
            List<GoodRef> goods = GoodRef.GetGoodsReferenceByType(EGoodType.Normal);
            return goods[Rng.Random.Next(goods.Count)].Id;
        }
        /// <summary>
        /// Target number of cargo jobs per distance band for a departure category: 0→3, 1→5, 2→7,
        /// 3→9, 4→2, and any other category gives 0.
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
        /// Returns only the newly created jobs and leaves filteredJobs, the jobs already offered,
        /// unchanged. Generation needs the rank and pilot type to allow cargo missions and the
        /// departure category to be allowed. Each matching range is read as a distance window in
        /// NM, from range[0] to range[1].
        /// </summary>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank, Settings settings, List<Job> filteredJobs)
        {
            var generatedJobs = new List<Job>();
            var (pilotType, crewCount) = plane.GetPilot();
            if (GameBalance.GetMissionsTypeByRank(rank, pilotType).Contains(EJobType.Cargo) && allowedDepartureAirportsCat.Contains(airport.GetCategory()))
            {
                foreach (var range in GameBalance.GetMatchingRanges(minRange, maxRange))
                {
                    // A band is skipped when the plane's minimum allowed range is above maxRange
                    // or the band is not in allowedRanges.
                    if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                    {
                        List<Job> filteredJobsBasedOnDistance = filteredJobs.Where(j => j.Type == EJobType.Cargo && j.Distance >= range[0] && j.Distance <= range[1]).ToList();
                        // Existing cargo jobs are counted per band, so only bands holding fewer
                        // than minJobNumber jobs get new ones.
                        if (filteredJobsBasedOnDistance.Count < minJobNumber)
                        {
                            bool isHelicopterFlying = plane.Model.Type == EAircraftType.Helicopter;
                            // Candidate arrivals lie inside the band's distance window and pass
                            // the user's settings filters; the helicopter flag and the simulator
                            // version are passed to the airport query.
                            List<Airport> airports = Airport.GetAirportsBetweenRanges(airport.Location, range[0], range[1], settings.IsMSFS2024, isHelicopterFlying, settings.FilterType, settings.FilterLight, settings.FilterILS, settings.FilterFuel, settings.FilterAtc, 300, -1, plane);
                            airports = Airport.FilterAirportByAllowedCategories(airports, allowedArrivalAirportsCat);
                            if (airports.Count > 0)
                            {
                                // The number to add is the category target minus the jobs already
                                // there, e.g. category 2 with one existing job gives 7 − 1 = 6.
                                // Category 4 with none gives 2, which is below minJobNumber. Each
                                // new job draws its own arrival from the same list, so arrivals
                                // can repeat.
                                int targetJobNumber = getJobNumberByAirportCat(airport.GetCategory()) - filteredJobsBasedOnDistance.Count;
                                for (int i = 0; i < targetJobNumber; i++)
                                {
                                    generatedJobs.Add(new JobCargo(airport, airports, plane));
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
