/*
 * Builds hazardous-cargo delivery jobs between airports and decides their outcome. GenerateJobs
 * checks that the pilot's rank and crew allow Dangerous jobs and that the departure airport's
 * category is listed. Then, for each matching distance range holding fewer than two such jobs, it
 * picks arrival airports in that range and fills the shortfall through the first constructor. The
 * second constructor builds one job for an FBO's airline between two given airports, pricing it
 * through a chain of percentage adjustments. Both constructors and the reader constructor compose
 * the same Request text, and Evaluate turns the Failed flag and the current location into a
 * status.
 */
using Garlario.Core.Util;
using Garlario.Core.Enums;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobDangerous : Job
    {
        /// <summary>
        /// Written into the Request text as the landing limit in feet per minute; within this class
        /// it feeds nothing else.
        /// </summary>
        private int maxDescentRate = 200;
        /// <summary>
        /// Expiration window, in whole hours, for jobs built by the airport constructor (2 to 48
        /// inclusive); the airline constructor uses the 24 to 48 pair below.
        /// </summary>
        private int minExpirationHours = 2;
        private int maxExpirationHours = 48;
        private int minExpirationHoursAirline = 24;
        private int maxExpirationHoursAirline = 48;

        /// <summary>
        /// Sound file paths attached to each mission phase for this job type; LoadingSfx and
        /// UnloadingSfx name the same file.
        /// </summary>
        public override string[] StartMissionSounds { get; set; } =
        {
            "/Sounds/HZ_StartMission01.mp3",
            "/Sounds/HZ_StartMission02.mp3",
            "/Sounds/HZ_StartMission03.mp3",
            "/Sounds/HZ_StartMission04.mp3",
            "/Sounds/HZ_StartMission05.mp3"
        };

        public override string[] LoadingSfx { get; set; } =
        {
            "/Sounds/HZ_loadingSFX.mp3",
        };

        public override string[] UnloadingSfx { get; set; } =
        {
            "/Sounds/HZ_loadingSFX.mp3",
        };

        public override string[] StandbyLoadingSound { get; set; } =
        {
            "/Sounds/HZ_StandbyLoading01.mp3",
            "/Sounds/HZ_StandbyLoading02.mp3",
            "/Sounds/HZ_StandbyLoading03.mp3",
        };

        public override string[] WaitingTakeOffSound { get; set; } =
        {
            "/Sounds/HZ_WaitingTakeOff01.mp3",
            "/Sounds/HZ_WaitingTakeOff02.mp3",
            "/Sounds/HZ_WaitingTakeOff03.mp3",
        };

        public override string[] TakeOffSound { get; set; } =
       {
            "/Sounds/HZ_TakeOff01.mp3",
            "/Sounds/HZ_TakeOff02.mp3",
            "/Sounds/HZ_TakeOff03.mp3",
            "/Sounds/HZ_TakeOff04.mp3",
        };

        public override string[] LandingSound { get; set; } =
       {
            "/Sounds/HZ_Landing01.mp3",
            "/Sounds/HZ_Landing02.mp3",
            "/Sounds/HZ_Landing03.mp3",
            "/Sounds/HZ_Landing04.mp3",
        };

        public override string[] StandbyUnloading { get; set; } =
        {
            "/Sounds/HZ_StandbyUnloading01.mp3",
            "/Sounds/HZ_StandbyUnloading02.mp3",
            "/Sounds/HZ_StandbyUnloading03.mp3",
        };

        public override string[] FailedMissionSound { get; set; } =
        {
            "/Sounds/failedMission_1.mp3",
        };

        public override string[] HandledBreakingSound { get; set; } =
        {
            "/Sounds/HZ_Toxic_Spill_On_Plane_SFX.mp3",
        };

        public override string[] SuccessMissionSound { get; set; } =
        {
           "/Sounds/HZ_SuccessMission01.mp3",
           "/Sounds/HZ_SuccessMission02.mp3",
           "/Sounds/HZ_SuccessMission03.mp3",
           "/Sounds/HZ_SuccessMission04.mp3",
        };

        /// <summary>
        /// Builds one offered job from departure to an airport drawn at random from airports, which
        /// must not be empty. Weight, reward and XP depend on the plane and on freelance, and rank
        /// only matters for freelance pricing; GenerateJobs always passes freelance false and the
        /// default rank.
        /// </summary>
        public JobDangerous(Airport departure, List<Airport> airports, Plane plane, bool freelance = false, ERank rank = ERank.Cadet)
        {
            // Uniform pick over the candidate list; GenerateJobs only calls this after checking
            // airports.Count > 0, since an empty list has no index to read.
            Airport arrival = airports[Rng.Random.Next(airports.Count)];
            
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = arrival.Ident;
            ArrivalLocation = arrival.Location;
            Consignes = new List<EConsigne>
            {
                EConsigne.Pressure,
                EConsigne.Soft,
                EConsigne.Bank,
            };
            // Distance is rounded to whole nautical miles, and Math.Round sends halves to the even
            // neighbour, so 122.5 gives 122 and 123.5 gives 124. Weight, reward and XP are all
            // computed from this rounded value.
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            Type = EJobType.Dangerous;
            Pax = 0;
            // A model with no payload capacity gets a fixed 50 lbs. Otherwise the load is a
            // fraction of the maximum weight for this distance, truncated by the int cast: 0.8 ×
            // 1234 = 987.2 gives 987.
            if (plane.Model.MaxPayload == 0) {
                Weight = 50;
            } else {
                double fulfillment = FullfilmentManager.GetFullfilment(plane.Model.Type);
                Weight = (int)(fulfillment * (plane.Model.GetMaxWeight(Distance)));
            }
           
            // Picks a random good of type Hazard; GoodRef.GetGoodById later turns this id into the
            // name shown in Request.
            GoodId = chooseCargo();
            AirportName = arrival.Name;
            Available = true;
            // The +1 on the upper bound lets maxExpirationHours itself be drawn when Next excludes
            // its upper bound, as System.Random.Next does.
            Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = 1;
            // Freelance jobs earn a flat 2 XP; otherwise getXP applies.
            if (freelance) {
                Xp = 2;
            } else {
                Xp = getXP(Distance, Weight);
            }
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            Stackable = EStackable.Yes;

            // Freelance pricing uses the pilot rank, distance and plane, while the normal path
            // prices by job type, aircraft type, weight and distance. The home-base bonuses below
            // then compound on either result.
            Reward = freelance ? RewardManager.GetFreelanceReward(rank, Distance, plane) : RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            // Departures whose name starts with NFLY are looked up as home bases. Each hangar
            // feature named Storage or Tower adds 10% of the running reward, so the two compound:
            // 1000 becomes 1100, then 1210. A base with several features of the same name gets the
            // bonus once per feature.
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain homeBase = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBase != null) {
                    List<HomeBaseFeature> homeBaseHangars = HomeBaseFeature.GetItemsOwnedByHangar(homeBase.HangarId);
                    foreach (var hangar in homeBaseHangars)
                    {
                        if (hangar.Name == "Storage")
                        {
                            // Convert.ToInt32 rounds the bonus to the nearest integer rather than
                            // truncating, with halves going to the even neighbour.
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                        if (hangar.Name == "Tower")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                    }
                }
            }

            // If the good id has no reference entry, the text falls back to the word cargo.
            GoodRef goodRef = GoodRef.GetGoodById(GoodId);
            string goodName = goodRef != null ? goodRef.Name : "cargo";
            AircraftType = plane.Model.Type;
            // Both job constructors and the reader constructor build the same text, so a change to
            // the wording must be made in all three.
            Request = string.Format("Bring {0}lbs of {1} to{2}{3} ({4}){5} Land <= {6} fpm, Bank & pitch plane < 31°, VS rate <500", Weight, goodName, Environment.NewLine, AirportName, Arrival, Environment.NewLine, maxDescentRate);
        }

        /// <summary>
        /// Builds a job offered by an FBO's airline between two given airports. Reward is adjusted
        /// in a fixed order, each step taking a percentage of the running total: base price, +5%,
        /// the airline satisfaction tier, home-base hangars, then the manager bonus. With base
        /// 1000, satisfaction 0.75, one Storage hangar and a rewarding manager: 1050, +210 = 1260,
        /// +126 = 1386, +69 = 1455.
        /// </summary>
        public JobDangerous(FBO fbo, Airport departure, Airport arrival, int airlineId, Plane plane)
        {
            
            // The airline is loaded from the FBO's AirlineID. Its SatisfactionRate sets the price
            // tier, and its OwnerID receives the manager log entry.
            Airline airline = new Airline(fbo.AirlineID);

            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = arrival.Ident;
            ArrivalLocation=arrival.Location;
            Consignes = new List<EConsigne>
            {
                EConsigne.Pressure,
                EConsigne.Soft,
                EConsigne.Bank,
            };
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            Type = EJobType.Dangerous;
            Pax = 0;
            if (plane.Model.MaxPayload == 0) {
                Weight = 50;
            } else {
                double fulfillment = FullfilmentManager.GetFullfilment(plane.Model.Type);
                Weight = (int)(fulfillment * (plane.Model.GetMaxWeight(Distance)));
            }
            GoodId = chooseCargo();

            // Base price for the job and aircraft type, followed by a flat 5% bonus, so 1000
            // becomes 1050 before the satisfaction tier applies.
            Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            //Bonus
            Reward += Convert.ToInt32(Reward * 0.05);
            //reward based on airline
            if (airline.SatisfactionRate >= 0.5 && airline.SatisfactionRate <= 0.6)
            {
                // From 0.5 upward the reward rises by 10, 15, 20, 25 or 30% in steps of 0.1, with
                // each upper boundary belonging to the lower tier: exactly 0.6 gets 10%, while
                // 0.61 gets 15%.
                Reward += Convert.ToInt32(Reward * 0.1);
            }
            else if (airline.SatisfactionRate > 0.6 && airline.SatisfactionRate <= 0.7)
            {
                Reward += Convert.ToInt32(Reward * 0.15);
            }
            else if (airline.SatisfactionRate > 0.7 && airline.SatisfactionRate <= 0.8)
            {
                Reward += Convert.ToInt32(Reward * 0.2);
            }
            else if (airline.SatisfactionRate > 0.8 && airline.SatisfactionRate <= 0.9)
            {
                Reward += Convert.ToInt32(Reward * 0.25);
            }
            else if (airline.SatisfactionRate > 0.9)
            {
                Reward += Convert.ToInt32(Reward * 0.3);
            }
            else if (airline.SatisfactionRate < 0.3 && airline.SatisfactionRate >= 0.2)
            {
                // Below 0.3 the reward drops by 10%, 15% or 30%. A rate from 0.3 up to but not
                // including 0.5 matches no branch and leaves the reward as is. For example, 1050
                // at 0.25 loses 105 and becomes 945.
                Reward -= Convert.ToInt32(Reward * 0.1);
            }
            else if (airline.SatisfactionRate < 0.2 && airline.SatisfactionRate >= 0.1)
            {
                Reward -= Convert.ToInt32(Reward * 0.15);
            }
            else if (airline.SatisfactionRate < 0.1)
            {
                Reward -= Convert.ToInt32(Reward * 0.3);
            }

            // Same home-base bonus as in the airport constructor, applied here after the
            // satisfaction tier so it compounds on the adjusted price.
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain homeBase = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBase != null)
                {
                    List<HomeBaseFeature> homeBaseHangars = HomeBaseFeature.GetItemsOwnedByHangar(homeBase.HangarId);
                    foreach (var hangar in homeBaseHangars)
                    {
                        if (hangar.Name == "Storage")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                        if (hangar.Name == "Tower")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                    }
                }
            }

            // If a manager is present
            StaffManager manager = fbo.GetManagerAtThisFBO();
            // With a manager at the FBO, its AiManager is reloaded from ManagerAiId. If that
            // record has Reward set, 5% more is added last, and a log entry naming the route and
            // the bonus is created for the airline owner.
            if (manager != null)
            {
                manager.AiManager = new AiManager(manager.ManagerAiId);
                if (manager.AiManager.Reward)
                {
                    int bonus = Convert.ToInt32(Reward * 0.05);
                    Reward = Reward + bonus;
                    StaffManagerLog managerLog = new StaffManagerLog(DateTime.Now,
                        EBonusManager.BonusReward,
                        manager.AiManager.Id,
                        $"Manager negotiated a higher reward +${bonus} at: {departure.Ident}>{arrival.Ident}",
                        airline.OwnerID);
                    managerLog.Create();
                }
            }
            
           
           
            AirportName = arrival.Name;
            Available = true;
            // Airline jobs last 24 to 48 whole hours, a longer minimum than the 2 hours of
            // generated jobs.
            Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHoursAirline, maxExpirationHoursAirline + 1));
            Rank = 1;
            // No freelance branch here: airline jobs always take their XP from getXP.
            Xp = getXP(Distance, Weight);
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            Stackable = EStackable.Yes;
            AircraftType = plane.Model.Type;
            GoodRef goodRef = GoodRef.GetGoodById(GoodId);
            string goodName = goodRef != null ? goodRef.Name : "cargo";
            Request = string.Format("Bring {0}lbs of {1} to{2}{3} ({4}){5} Land <= {6} fpm, Bank & pitch plane < 31°, VS rate <500", Weight, goodName, Environment.NewLine, AirportName, Arrival, Environment.NewLine, maxDescentRate);
        }

        /// <summary>
        /// A job succeeds only when evaluated at its Arrival ident while not Failed. Failed
        /// outranks location, and at any other location the job stays InProgress. The comparison is
        /// an exact, case-sensitive string match.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (location == Arrival && !Failed)
            {
                return EJobStatus.Success;
            }
            if (Failed)
            {
                return EJobStatus.Failed;
            }
            return EJobStatus.InProgress;
        }

        /// <summary>
        /// The base constructor fills the fields from the row, and this one only rebuilds Request
        /// from them. maxDescentRate is already set here because instance field initializers run
        /// before the base constructor.
        /// </summary>
        public JobDangerous(SQLiteDataReader reader):base(reader)
        {
            GoodRef goodRef = GoodRef.GetGoodById(GoodId);
            string goodName = goodRef != null ? goodRef.Name : "cargo";
            Request = string.Format("Bring {0}lbs of {1} to{2}{3} ({4}){5} Land <= {6} fpm, Bank & pitch plane < 31°, VS rate <500", Weight, goodName, Environment.NewLine, AirportName, Arrival, Environment.NewLine, maxDescentRate);
        }

        /// <summary>
        /// Creates a job from a base job (or another subclasses of it). 
        /// This is a utility for polymorphism, sometimes you only have a base instance, but you need a concrete instance to call methods on it.
        /// </summary>
        /// <param name="j">The Job to copy</param>
        public JobDangerous(Job j) : base(j)
        {
        }

        /// <summary>
        /// Non-freelance jobs of this type are worth a flat 60 XP.
        /// </summary>
        private int getXP(int distance, int weight)
        {
            return 60;
        }

        /// <summary>
        /// Airport categories allowed at each end. Category 0 (D) is in neither list, so
        /// GenerateJobs skips D departures, and arrivals are filtered by the second list.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat { get; } = new int[] { 1, 2, 3, 4 };
        protected static int[] allowedArrivalAirportsCat { get; } = new int[] { 1, 2, 3, 4 };
        /// <summary>
        /// Distance bands in which this job may be offered, checked through
        /// GameBalance.IsRangeAllowed for each matching range.
        /// </summary>
        protected static EJobRange[] allowedRanges { get; } = new EJobRange[] { EJobRange.Bush, EJobRange.Small, EJobRange.Short, EJobRange.Medium, EJobRange.Long };

        /// <summary>
        /// Regeneration threshold: a range already holding two or more Dangerous jobs gets no new
        /// ones.
        /// </summary>
        protected static int minJobNumber { get; } = 2;

        /// <summary>
        /// Draws uniformly among goods of type Hazard and returns the chosen id; at least one
        /// Hazard good must exist for the draw to find an entry.
        /// </summary>
        private int chooseCargo()
        {
            List<GoodRef> goodseRef = GoodRef.GetGoodsReferenceByType(EGoodType.Hazard);
            return goodseRef[Rng.Random.Next(goodseRef.Count)].Id;
        }

        /// <summary>
        /// Number of jobs that we should generate depending on the category of the airport in parameters.
        /// Category :
        /// 0 -> D
        /// 1 -> C
        /// 2 -> B
        /// 3 -> A
        /// 4 -> S
        /// </summary>
        /// <param name="cat"></param>
        /// <returns></returns>
        private static int getJobNumberByAirportCat(int cat)
        {
            // 0 : D, 1 : C, 2 : B, 3 : A, 4 : S
            switch (cat)
            {
                // Target job count per range is 2, 3, 4, 6 and 2 for D through S. Category 0
                // returns 2, but it never reaches here because allowedDepartureAirportsCat
                // excludes it.
                case 0:
                    return 2;
                case 1:
                    return 3;
                case 2:
                    return 4;
                case 3:
                    return 6;
                case 4:
                    return 2;
                // Any other category yields 0, so no jobs are created.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 	Generate Job Dangerous.
        /// </summary>
        /// <param name="airport"></param>
        /// <param name="plane"></param>
        /// <param name="rank"></param>
        /// <returns></returns>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank, Settings settings, List<Job> filteredJobs)
        {
            List<Job> jobs = new List<Job>();

            // Only the crew type from the pilot tuple is kept; together with rank it decides which
            // mission types are unlocked.
            var (crewType, _) = plane.GetPilot();

            // Generate only if the mission type is allowed by the rank &&
            // Allow to generate only if the departure airport is in the list of allowed airports
            if (GameBalance.GetMissionsTypeByRank(rank, crewType).Contains(EJobType.Dangerous) &&
                allowedDepartureAirportsCat.Contains(airport.GetCategory()))
            {
                // Each matching range is topped up on its own, so one call can add jobs in several
                // distance bands.
                foreach (int[] range in GameBalance.GetMatchingRanges(minRange, maxRange))
                {
                    // Every range is skipped when the plane's minimum allowed range exceeds the
                    // requested maxRange. Bands missing from allowedRanges are skipped as well.
                    if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                    {
                        // Existing offers are counted from filteredJobs by type and by a distance
                        // inside this band, both ends inclusive.
                        List<Job> jobsAtAirport = filteredJobs.Where(j => j.Type == EJobType.Dangerous && j.Distance >= range[0] && j.Distance <= range[1]).ToList();
                        if (jobsAtAirport.Count < minJobNumber)
                        {
                            bool isHelicopter = plane.Model.Type == EAircraftType.Helicopter;
                            List<Airport> airports = Airport.GetAirportsBetweenRanges(airport.Location, range[0], range[1], settings.IsMSFS2024, isHelicopter, settings.FilterType, settings.FilterLight, settings.FilterILS, settings.FilterFuel, settings.FilterAtc, 300, -1, plane);

                            airports = Airport.FilterAirportByAllowedCategories(airports, allowedArrivalAirportsCat);
                            
                            // Count found airports that match the rules in order to generate jobs
                            if (airports.Count > 0)
                            {
                                // Fills up to the category target: a category 3 airport with one
                                // job in the band gets 6 − 1 = 5 new jobs. Because the existing
                                // count here is 0 or 1, the result is never negative for
                                // categories 1 to 4.
                                int jobCountToCreate = getJobNumberByAirportCat(airport.GetCategory()) - jobsAtAirport.Count;
                                for (int i = 0; i < jobCountToCreate; i++)
                                {
                                    // Each new job draws its own arrival from the same list.
                                    // Generated jobs are never freelance and use the default Cadet
                                    // rank, so the rank argument only gates generation.
                                    jobs.Add(new JobDangerous(airport, airports, plane));
                                }
                            }
                        }
                    }
                }

            }

            return jobs;
        }
    }
}
