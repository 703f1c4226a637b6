/*
 * Builds and loads Deadline cargo jobs, which ask for perishable goods to be delivered within a
 * flight-time limit derived from distance and the plane's cruise speed. GenerateJobs works out,
 * per distance band, how many jobs are still needed given those already on offer, finds candidate
 * arrival airports and calls the random-destination constructor for each new job. The FBO
 * constructor instead takes a fixed arrival and adjusts the reward by airline satisfaction,
 * home-base features and an AI manager bonus. The reader constructor rebuilds the display text for
 * a stored job, and the copy constructor defers entirely to Job.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobDeadline : Job
    {
        /// <summary>
        /// Bounds in hours for the random offer lifetime written to Expiration by both generating
        /// constructors.
        /// </summary>
        private int minExpirationHours = 2;

        private int maxExpirationHours = 12;

        /// <summary>
        /// Default only; both generating constructors overwrite it with the plane model's cruise
        /// speed before computing the allowed flight time.
        /// </summary>
        private int planeCruiseSpeed = 150;

        /// <summary>
        /// Bounds in minutes of the random margin added on top of the scaled flight time.
        /// </summary>
        private int additionalTimeMin = 10;

        private int additionalTimeMax = 60;

        /// <summary>
        /// Multiplier on the ideal cruise flight time, giving 30% slack before the random margin is
        /// added.
        /// </summary>
        private double deadlineCoeff = 1.3;

        /// <summary>
        /// The sound overrides supply this job type's audio file paths for each mission phase; they
        /// are settable, so a caller can replace an array on one instance.
        /// </summary>
        public override string[] StartMissionSounds
        {
            get;
            set;
        } = new string[] { "/Sounds/0-3-1-r.mp3", "/Sounds/0-3-2-r.mp3", "/Sounds/0-3-3-r.mp3", "/Sounds/0-3-4-r.mp3", "/Sounds/0-3-5-r.mp3" };


        public override string[] LoadingSfx
        {
            get;
            set;
        } = new string[] { "/Sounds/4-3-1-r.mp3" };


        public override string[] UnloadingSfx
        {
            get;
            set;
        } = new string[] { "/Sounds/10-3-1-r.mp3" };


        public override string[] StandbyLoadingSound
        {
            get;
            set;
        } = new string[] { "/Sounds/1-3-1-r.mp3", "/Sounds/1-3-2-r.mp3", "/Sounds/1-3-3-r.mp3", "/Sounds/1-3-4-r.mp3" };


        public override string[] WaitingTakeOffSound
        {
            get;
            set;
        } = new string[] { "/Sounds/6-3-1-r.mp3", "/Sounds/6-3-2-r.mp3", "/Sounds/6-3-3-r.mp3", "/Sounds/6-3-4-r.mp3", "/Sounds/6-3-5-r.mp3" };


        public override string[] TakeOffSound
        {
            get;
            set;
        } = new string[] { "/Sounds/5-3-1-r.mp3", "/Sounds/5-3-2-r.mp3", "/Sounds/5-3-3-r.mp3", "/Sounds/5-3-4-r.mp3" };


        public override string[] LandingSound
        {
            get;
            set;
        } = new string[] { "/Sounds/8-3-1-r.mp3", "/Sounds/8-3-2-r.mp3" };


        public override string[] StandbyUnloading
        {
            get;
            set;
        } = new string[] { "/Sounds/17-3-1-r.mp3", "/Sounds/17-3-2-r.mp3", "/Sounds/17-3-3-r.mp3", "/Sounds/17-3-4-r.mp3" };


        public override string[] Remaining5mn
        {
            get;
            set;
        } = new string[] { "/Sounds/express_5mn_1.mp3" };


        public override string[] FailedMissionSound
        {
            get;
            set;
        } = new string[] { "/Sounds/express_over_1.mp3" };


        public override string[] SuccessMissionSound
        {
            get;
            set;
        } = new string[] { "/Sounds/19-3-1-r.mp3", "/Sounds/19-3-2-r.mp3", "/Sounds/19-3-3-r.mp3", "/Sounds/19-3-4-r.mp3", "/Sounds/19-3-5-r.mp3", "/Sounds/19-3-6-r.mp3" };


        /// <summary>
        /// Departure categories GenerateJobs accepts; GetCategory values outside this set yield no
        /// jobs.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat
        {
            get;
        } = new int[] { 0, 1, 2, 3, 4 };


        /// <summary>
        /// Arrival candidates are filtered down to these categories before a destination is drawn.
        /// </summary>
        protected static int[] allowedArrivalAirportsCat
        {
            get;
        } = new int[] { 0, 1, 2, 3, 4 };


        /// <summary>
        /// Distance bands in which this job type may be generated, checked through
        /// GameBalance.IsRangeAllowed.
        /// </summary>
        protected static EJobRange[] allowedRanges
        {
            get;
        } = new EJobRange[] { EJobRange.Bush, EJobRange.Small, EJobRange.Short };


        /// <summary>
        /// A band already holding at least this many Deadline jobs is not topped up; with 1, a band
        /// is only filled when it holds none.
        /// </summary>
        protected static int minJobNumber
        {
            get;
        } = 1;


        /// <summary>
        /// Creates a job to a random entry of airports, which must not be empty, since indexing an
        /// empty list throws. Field order matters: Distance feeds Weight, XP, allowed time and
        /// Reward, and Weight, AirportName and Arrival feed the Request text. freelance switches XP
        /// to 2 and the reward to the rank-based freelance formula.
        /// </summary>
        public JobDeadline(Airport departure, List<Airport> airports, Plane plane, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Airport airport = airports[Rng.Random.Next(airports.Count)];
            base.Departure = departure.Ident;
            base.DepartureLocation = departure.Location;
            base.Arrival = airport.Ident;
            base.ArrivalLocation = airport.Location;
            base.Consignes = new List<EConsigne> { EConsigne.Delay };
            base.Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, airport.Location));
            base.Type = EJobType.Deadline;
            base.Pax = 0;
            // A model with no payload carries a fixed 50 lbs; otherwise the load is the model's
            // max weight for this distance, scaled by the aircraft type's fulfilment factor and
            // truncated to int.
            if (plane.Model.MaxPayload == 0)
            {
                base.Weight = 50;
            }
            else
            {
                double fullfilment = FullfilmentManager.GetFullfilment(plane.Model.Type);
                base.Weight = (int)(plane.Model.GetMaxWeight(Distance) * fullfilment);
            }
            base.GoodId = chooseCargo();
            base.AirportName = airport.Name;
            base.Available = true;
            // With an exclusive upper bound, as in System.Random, the + 1 keeps 12 hours
            // reachable, so offers last 2 to 12 hours.
            base.Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            base.Rank = 1;
            if (freelance)
            {
                base.Xp = 2;
            }
            else
            {
                base.Xp = getXP(Distance, Weight);
            }
            base.Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, airport.Location);
            planeCruiseSpeed = plane.Model.CruiseSpeed;
            base.Stackable = EStackable.Yes;
            // Allowed time is the drawn margin plus ideal minutes × 1.3, truncated. Example: 150
            // NM at a cruise speed of 150 gives 60 minutes, × 1.3 = 78, and a drawn margin of 30
            // yields 108 minutes.
            int num = Rng.Random.Next(additionalTimeMin, additionalTimeMax + 1);
            double num2 = Convert.ToDouble(Distance) / Convert.ToDouble(planeCruiseSpeed) * 60.0;
            base.AllowedFlightTime = num + (int)(num2 * deadlineCoeff);
            // Reward has to follow Weight and Distance, which both formulas read.
            base.Reward = (freelance ? RewardManager.GetFreelanceReward(rank, Distance, plane) : RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance));
            // Departures whose name starts with NFLY and that resolve to a home base get bonuses:
            // each owned feature named Storage or Tower adds 10% of the running reward. The
            // bonuses compound, e.g. 1000 becomes 1100, then 1210.
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain homeBaseMain = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBaseMain != null)
                {
                    foreach (HomeBaseFeature item in HomeBaseFeature.GetItemsOwnedByHangar(homeBaseMain.HangarId))
                    {
                        if (item.Name == "Storage")
                        {
                            base.Reward += Convert.ToInt32(base.Reward * 0.1);
                        }
                        if (item.Name == "Tower")
                        {
                            base.Reward += Convert.ToInt32(base.Reward * 0.1);
                        }
                    }
                }
            }
            GoodRef goodById = GoodRef.GetGoodById(base.GoodId);
            // Falls back to the word cargo when the good id has no reference entry.
            string arg = ((goodById != null) ? goodById.Name : "cargo");
            // Times above an hour are shown as hours and minutes, e.g. 108 gives 1h48, while
            // exactly 60 stays in the minutes form. Minutes are not zero-padded, so 125 shows as
            // 2h5.
            if (AllowedFlightTime > 60)
            {
                int num3 = AllowedFlightTime / 60;
                int num4 = AllowedFlightTime % 60;
                base.Request = $"Bring {base.Weight}lbs of {arg} to{Environment.NewLine}{base.AirportName} ({base.Arrival}){Environment.NewLine} - Flight time must not exceed {num3}h{num4}";
            }
            else
            {
                base.Request = $"Bring {base.Weight}lbs of {arg} to{Environment.NewLine}{base.AirportName} ({base.Arrival}){Environment.NewLine} - Flight time must not exceed {AllowedFlightTime} minutes";
            }
            base.AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Creates a job for an FBO with a fixed arrival and never uses the freelance rules. The
        /// reward passes through several adjustments in a fixed order, each applied to the amount
        /// left by the previous one: 5% premium, satisfaction tier, home-base features, then
        /// manager bonus.
        /// </summary>
        public JobDeadline(FBO fbo, Airport departure, Airport arrival, int airlineId, Plane plane)
        {
            // Loaded here because its SatisfactionRate drives the reward tiers and its OwnerID is
            // written to the manager log.
            Airline airline = new Airline(fbo.AirlineID);
            base.Departure = departure.Ident;
            base.DepartureLocation = departure.Location;
            base.Arrival = arrival.Ident;
            base.ArrivalLocation = arrival.Location;
            base.Consignes = new List<EConsigne> { EConsigne.Delay };
            base.Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location));
            base.Type = EJobType.Deadline;
            base.Pax = 0;
            if (plane.Model.MaxPayload == 0)
            {
                base.Weight = 50;
            }
            else
            {
                double fullfilment = FullfilmentManager.GetFullfilment(plane.Model.Type);
                base.Weight = (int)(plane.Model.GetMaxWeight(Distance) * fullfilment);
            }
            base.GoodId = chooseCargo();
            base.Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            // Every FBO job starts with a 5% premium before satisfaction is considered.
            base.Reward += Convert.ToInt32(base.Reward * 0.05);
            // From 0.5 upward the satisfaction tiers raise the reward by 10 to 30%, and below 0.3
            // they lower it by 10 to 30%. From 0.3 up to just under 0.5 the reward is left
            // unchanged. Example: 1000 becomes 1050 after the premium, and at 0.75 it gains 210 to
            // reach 1260.
            if (airline.SatisfactionRate >= 0.5 && airline.SatisfactionRate <= 0.6)
            {
                base.Reward += Convert.ToInt32(base.Reward * 0.1);
            }
            else if (airline.SatisfactionRate > 0.6 && airline.SatisfactionRate <= 0.7)
            {
                base.Reward += Convert.ToInt32(base.Reward * 0.15);
            }
            else if (airline.SatisfactionRate > 0.7 && airline.SatisfactionRate <= 0.8)
            {
                base.Reward += Convert.ToInt32(base.Reward * 0.2);
            }
            else if (airline.SatisfactionRate > 0.8 && airline.SatisfactionRate <= 0.9)
            {
                base.Reward += Convert.ToInt32(base.Reward * 0.25);
            }
            else if (airline.SatisfactionRate > 0.9)
            {
                base.Reward += Convert.ToInt32(base.Reward * 0.3);
            }
            else if (airline.SatisfactionRate < 0.3 && airline.SatisfactionRate >= 0.2)
            {
                base.Reward -= Convert.ToInt32(base.Reward * 0.1);
            }
            else if (airline.SatisfactionRate < 0.2 && airline.SatisfactionRate >= 0.1)
            {
                base.Reward -= Convert.ToInt32(base.Reward * 0.15);
            }
            else if (airline.SatisfactionRate < 0.1)
            {
                base.Reward -= Convert.ToInt32(base.Reward * 0.3);
            }
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain homeBaseMain = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBaseMain != null)
                {
                    foreach (HomeBaseFeature item in HomeBaseFeature.GetItemsOwnedByHangar(homeBaseMain.HangarId))
                    {
                        if (item.Name == "Storage")
                        {
                            base.Reward += Convert.ToInt32(base.Reward * 0.1);
                        }
                        if (item.Name == "Tower")
                        {
                            base.Reward += Convert.ToInt32(base.Reward * 0.1);
                        }
                    }
                }
            }
            // The AI profile is loaded by id and stored on the manager object before its Reward
            // flag is read. If the flag is set, a final 5% is added and the amount is recorded in
            // a StaffManagerLog entry created on the spot.
            StaffManager managerAtThisFBO = fbo.GetManagerAtThisFBO();
            if (managerAtThisFBO != null)
            {
                managerAtThisFBO.AiManager = new AiManager(managerAtThisFBO.ManagerAiId);
                if (managerAtThisFBO.AiManager.Reward)
                {
                    int num = Convert.ToInt32(base.Reward * 0.05);
                    base.Reward += num;
                    new StaffManagerLog(DateTime.Now, EBonusManager.BonusReward, managerAtThisFBO.AiManager.Id, $"Manager negotiated a higher reward +${num} at: {departure.Ident}>{arrival.Ident}", airline.OwnerID).Create();
                }
            }
            base.AirportName = arrival.Name;
            base.Available = true;
            // Offer lifetime uses the same 2 to 12 hour draw as the random-destination
            // constructor.
            base.Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            base.Rank = 1;
            base.Xp = getXP(Distance, Weight);
            base.Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            planeCruiseSpeed = plane.Model.CruiseSpeed;
            base.Stackable = EStackable.Yes;
            int num2 = Rng.Random.Next(additionalTimeMin, additionalTimeMax + 1);
            double num3 = Convert.ToDouble(Distance) / Convert.ToDouble(planeCruiseSpeed) * 60.0;
            base.AllowedFlightTime = num2 + (int)(num3 * deadlineCoeff);
            base.AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Lets Job read the row, then rebuilds Request from the loaded fields with the same
        /// wording as the random-destination constructor.
        /// </summary>
        public JobDeadline(SQLiteDataReader reader)
            : base(reader)
        {
            GoodRef goodById = GoodRef.GetGoodById(base.GoodId);
            string arg = ((goodById != null) ? goodById.Name : "cargo");
            if (AllowedFlightTime > 60)
            {
                int num = AllowedFlightTime / 60;
                int num2 = AllowedFlightTime % 60;
                base.Request = $"Bring {base.Weight}lbs of {arg} to{Environment.NewLine}{base.AirportName} ({base.Arrival}){Environment.NewLine} - Flight time must not exceed {num}h{num2}";
            }
            else
            {
                base.Request = $"Bring {base.Weight}lbs of {arg} to{Environment.NewLine}{base.AirportName} ({base.Arrival}){Environment.NewLine} - Flight time must not exceed {AllowedFlightTime} minutes";
            }
        }

        /// <summary>
        /// Copies through the Job copy constructor without rebuilding Request.
        /// </summary>
        public JobDeadline(Job job)
            : base(job)
        {
        }

        /// <summary>
        /// Returns a flat 20 XP regardless of distance and weight.
        /// </summary>
        private int getXP(int distance, int weight)
        {
            return 20;
        }

        /// <summary>
        /// Picks a random Perishable good; an empty reference list makes the indexing throw.
        /// </summary>
        private int chooseCargo()
        {
            List<GoodRef> goods = GoodRef.GetGoodsReferenceByType(EGoodType.Perishable);
            return goods[Rng.Random.Next(goods.Count)].Id;
        }

        /// <summary>
        /// Target number of open jobs per distance band for a departure category: 1, 2, 4, 6 and 2
        /// for categories 0 to 4, and 0 otherwise.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat)
        {
            if (cat == 0)
            {
                return 1;
            }
            if (cat == 1)
            {
                return 2;
            }
            if (cat == 2)
            {
                return 4;
            }
            if (cat == 3)
            {
                return 6;
            }
            if (cat == 4)
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// Returns only new jobs; filteredJobs holds the jobs already on offer and is only read.
        /// Nothing is produced unless the pilot's rank and crew type unlock Deadline jobs and the
        /// departure category is allowed.
        /// </summary>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank, Settings settings, List<Job> filteredJobs)
        {
            List<Job> list = new List<Job>();
            var (eCrewType, num) = plane.GetPilot();
            if (GameBalance.GetMissionsTypeByRank(rank, eCrewType).Contains(EJobType.Deadline) && allowedDepartureAirportsCat.Contains(airport.GetCategory()))
            {
                // Each matching range is a [min, max] distance pair compared inclusively with job
                // distances.
                foreach (int[] matchingRange in GameBalance.GetMatchingRanges(minRange, maxRange))
                {
                    if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, matchingRange))
                    {
                        List<Job> list2 = (from j in filteredJobs
                                           where j.Type == EJobType.Deadline && j.Distance >= matchingRange[0] && j.Distance <= matchingRange[1]
                                           select j).ToList();
                        // A band already holding enough Deadline jobs is skipped before any
                        // airport query is made.
                        if (list2.Count >= minJobNumber)
                        {
                            continue;
                        }
                        bool flag = plane.Model.Type == EAircraftType.Helicopter;
                        // Helicopters are flagged to the airport search, and the user's filter
                        // settings and the plane also shape the candidate list.
                        List<Airport> list3 = Airport.GetAirportsBetweenRanges(airport.Location, matchingRange[0], matchingRange[1], settings.IsMSFS2024, flag, settings.FilterType, settings.FilterLight, settings.FilterILS, settings.FilterFuel, settings.FilterAtc, 300, -1, plane);
                        list3 = Airport.FilterAirportByAllowedCategories(list3, allowedArrivalAirportsCat);
                        if (list3.Count > 0)
                        {
                            // The band is filled up to its target, e.g. a category 3 departure
                            // with no existing jobs gets 6. Each job draws its own destination
                            // from list3.
                            int num2 = getJobNumberByAirportCat(airport.GetCategory()) - list2.Count;
                            for (int i = 0; i < num2; i++)
                            {
                                list.Add(new JobDeadline(airport, list3, plane));
                            }
                        }
                    }
                }
            }
            // Empty when the rank, the category or every band rules generation out.
            return list;
        }
    }
}
