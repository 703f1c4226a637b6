/*
 * Builds and loads Sensitive cargo jobs, which ask for sensitive goods to be landed at or below a
 * set descent rate. GenerateJobs checks rank, crew type and departure category, then tops up each
 * allowed distance band to a target set by the departure category, each new job taking a random
 * arrival airport. The FBO constructor takes a fixed arrival, adjusts the reward by airline
 * satisfaction, home-base features and an AI manager bonus, and gives the offer a longer lifetime.
 * The reader constructor rebuilds the display text for a stored job.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobSensitive : Job
    {
        /// <summary>
        /// Descent limit in feet per minute, shown in the Request text built by the
        /// random-destination and reader constructors.
        /// </summary>
        private int maxDescentRate = 200;

        /// <summary>
        /// Lifetime bounds in hours for jobs from the random-destination constructor.
        /// </summary>
        private int minExpirationHours = 2;

        private int maxExpirationHours = 48;

        /// <summary>
        /// Longer lifetime bounds used only by the FBO constructor, so airline offers last 24 to 48
        /// hours.
        /// </summary>
        private int minExpirationHoursAirline = 24;

        private int maxExpirationHoursAirline = 48;

        /// <summary>
        /// The sound overrides give this job type's audio paths per mission phase; this class also
        /// overrides HandledBreakingSound and leaves Remaining5mn to Job.
        /// </summary>
        public override string[] StartMissionSounds
        {
            get;
            set;
        } = new string[] { "/Sounds/0-4-1-r.mp3", "/Sounds/0-4-2-r.mp3", "/Sounds/0-4-3-r.mp3", "/Sounds/0-4-4-r.mp3" };


        public override string[] LoadingSfx
        {
            get;
            set;
        } = new string[] { "/Sounds/4-4-1-r.mp3" };


        public override string[] UnloadingSfx
        {
            get;
            set;
        } = new string[] { "/Sounds/10-4-1-r.mp3" };


        public override string[] StandbyLoadingSound
        {
            get;
            set;
        } = new string[] { "/Sounds/1-4-1-r.mp3", "/Sounds/1-4-2-r.mp3", "/Sounds/1-4-3-r.mp3" };


        public override string[] WaitingTakeOffSound
        {
            get;
            set;
        } = new string[] { "/Sounds/6-4-1-r.mp3", "/Sounds/6-4-2-r.mp3", "/Sounds/6-4-3-r.mp3", "/Sounds/6-4-4-r.mp3" };


        public override string[] TakeOffSound
        {
            get;
            set;
        } = new string[] { "/Sounds/5-4-1-r.mp3", "/Sounds/5-4-2-r.mp3", "/Sounds/5-4-3-r.mp3", "/Sounds/5-4-4-r.mp3" };


        public override string[] LandingSound
        {
            get;
            set;
        } = new string[] { "/Sounds/8-4-1-r.mp3", "/Sounds/8-4-2-r.mp3" };


        public override string[] StandbyUnloading
        {
            get;
            set;
        } = new string[] { "/Sounds/17-4-1-r.mp3", "/Sounds/17-4-2-r.mp3", "/Sounds/17-4-3-r.mp3", "/Sounds/17-4-4-r.mp3" };


        public override string[] FailedMissionSound
        {
            get;
            set;
        } = new string[] { "/Sounds/sensitive_fail_soft_landing_1.mp3" };


        public override string[] HandledBreakingSound
        {
            get;
            set;
        } = new string[] { "/Sounds/sensitive_handler_breaking.mp3" };


        public override string[] SuccessMissionSound
        {
            get;
            set;
        } = new string[] { "/Sounds/19-4-1-r.mp3", "/Sounds/19-4-2-r.mp3", "/Sounds/19-4-3-r.mp3", "/Sounds/19-4-4-r.mp3", "/Sounds/19-4-5-r.mp3" };


        /// <summary>
        /// Any departure category from 0 to 4 passes; other GetCategory values yield no jobs.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat
        {
            get;
        } = new int[] { 0, 1, 2, 3, 4 };


        /// <summary>
        /// Arrival candidates are filtered to these categories before destinations are drawn.
        /// </summary>
        protected static int[] allowedArrivalAirportsCat
        {
            get;
        } = new int[] { 0, 1, 2, 3, 4 };


        /// <summary>
        /// Includes the Medium and Long bands as well as the three shorter ones, so this type is
        /// offered on longer routes too.
        /// </summary>
        protected static EJobRange[] allowedRanges
        {
            get;
        } = new EJobRange[] { EJobRange.Bush, EJobRange.Small, EJobRange.Short, EJobRange.Medium, EJobRange.Long };


        /// <summary>
        /// Bands holding fewer than 2 Sensitive jobs are topped up, so a band with one existing job
        /// still gets more.
        /// </summary>
        protected static int minJobNumber
        {
            get;
        } = 2;


        /// <summary>
        /// Creates a job to a random entry of airports, which must hold at least one airport.
        /// Distance is computed before Weight, XP and Reward because each reads it. freelance sets
        /// XP to 2 and uses the rank-based freelance reward, and no flight-time limit is set.
        /// </summary>
        public JobSensitive(Airport departure, List<Airport> airports, Plane plane, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Airport airport = airports[Rng.Random.Next(airports.Count)];
            base.Departure = departure.Ident;
            base.DepartureLocation = departure.Location;
            base.Arrival = airport.Ident;
            base.ArrivalLocation = airport.Location;
            base.Consignes = new List<EConsigne> { EConsigne.Soft };
            base.Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, airport.Location));
            base.Type = EJobType.Sensitive;
            base.Pax = 0;
            // A zero-payload model carries a fixed 50 lbs; otherwise the model's max weight at
            // this distance is scaled by the type's fulfilment factor and truncated.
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
            // Draws 2 to 48 hours; the + 1 keeps the upper bound reachable under an
            // exclusive-bound Next.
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
            base.Stackable = EStackable.Yes;
            base.Reward = (freelance ? RewardManager.GetFreelanceReward(rank, Distance, plane) : RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance));
            // NFLY-prefixed departures that resolve to a home base gain 10% of the running reward
            // per owned Storage or Tower feature. The bonuses compound: 1000 becomes 1100, then
            // 1210.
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
            // Goods without a reference entry are named cargo in the text.
            string arg = ((goodById != null) ? goodById.Name : "cargo");
            // The last line of the text states the limit, e.g. "Land <= 200 fpm".
            base.Request = $"Bring {base.Weight}lbs of {arg} to{Environment.NewLine}{base.AirportName} ({base.Arrival}){Environment.NewLine} - Land <= {maxDescentRate} fpm ";
            base.AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Fixed-arrival job for an FBO. The reward is adjusted in order: 5% premium, satisfaction
        /// tier, home-base features, then manager bonus. Each step is applied to the amount left by
        /// the previous one.
        /// </summary>
        public JobSensitive(FBO fbo, Airport departure, Airport arrival, int airlineId, Plane plane)
        {
            // Its SatisfactionRate picks the tier and its OwnerID goes into the manager log.
            Airline airline = new Airline(fbo.AirlineID);
            base.Departure = departure.Ident;
            base.DepartureLocation = departure.Location;
            base.Arrival = arrival.Ident;
            base.ArrivalLocation = arrival.Location;
            base.Consignes = new List<EConsigne> { EConsigne.Soft };
            base.Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location));
            base.Type = EJobType.Sensitive;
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
            base.Reward += Convert.ToInt32(base.Reward * 0.05);
            // Tiers add 10 to 30% from 0.5 upward and subtract 10 to 30% below 0.3; from 0.3 to
            // just under 0.5 is neutral. Example: 2000 becomes 2100 after the premium, and at 0.15
            // it loses 315 to reach 1785.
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
            // The manager's AI profile is loaded by id and stored on the manager. If its Reward
            // flag is set, a further 5% is added and logged at once through
            // StaffManagerLog.Create.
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
            // FBO offers use the 24 to 48 hour window instead of the 2 to 48 hours of generated
            // jobs.
            base.Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHoursAirline, maxExpirationHoursAirline + 1));
            base.Rank = 1;
            base.Xp = getXP(Distance, Weight);
            base.Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            base.Stackable = EStackable.Yes;
            base.AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Lets Job read the row, then rebuilds Request in the same wording as the
        /// random-destination constructor.
        /// </summary>
        public JobSensitive(SQLiteDataReader reader)
            : base(reader)
        {
            GoodRef goodById = GoodRef.GetGoodById(base.GoodId);
            string arg = ((goodById != null) ? goodById.Name : "cargo");
            base.Request = $"Bring {base.Weight}lbs of {arg} to{Environment.NewLine}{base.AirportName} ({base.Arrival}){Environment.NewLine} - Land <= {maxDescentRate} fpm ";
        }

        /// <summary>
        /// Copies through Job without rebuilding Request.
        /// </summary>
        public JobSensitive(Job job)
            : base(job)
        {
        }

        private double getCatMultiplier(string cat)
        {
            return 1.0;
        }

        /// <summary>
        /// A flat 25 XP whatever the distance and weight.
        /// </summary>
        private int getXP(int distance, int weight)
        {
            return 25;
        }

        /// <summary>
        /// Picks a random Sensitive good; with no such goods the list index throws.
        /// </summary>
        private int chooseCargo()
        {
            List<GoodRef> goods = GoodRef.GetGoodsReferenceByType(EGoodType.Sensitive);
            return goods[Rng.Random.Next(goods.Count)].Id;
        }

        /// <summary>
        /// Target open jobs per band: 2, 3, 4, 6 and 2 for categories 0 to 4, else 0.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat)
        {
            if (cat == 0)
            {
                return 2;
            }
            if (cat == 1)
            {
                return 3;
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
        /// Returns only the new jobs; filteredJobs is read to count those already on offer in each
        /// band.
        /// </summary>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank, Settings settings, List<Job> filteredJobs)
        {
            List<Job> list = new List<Job>();
            var (eCrewType, num) = plane.GetPilot();
            if (GameBalance.GetMissionsTypeByRank(rank, eCrewType).Contains(EJobType.Sensitive) && allowedDepartureAirportsCat.Contains(airport.GetCategory()))
            {
                foreach (int[] matchingRange in GameBalance.GetMatchingRanges(minRange, maxRange))
                {
                    if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, matchingRange))
                    {
                        List<Job> list2 = (from j in filteredJobs
                                           where j.Type == EJobType.Sensitive && j.Distance >= matchingRange[0] && j.Distance <= matchingRange[1]
                                           select j).ToList();
                        // This band already holds enough Sensitive jobs, so no airport search is
                        // made.
                        if (list2.Count >= minJobNumber)
                        {
                            continue;
                        }
                        bool flag = plane.Model.Type == EAircraftType.Helicopter;
                        // Candidate arrivals come from the band limits, the helicopter flag, the
                        // user's filters and the plane.
                        List<Airport> list3 = Airport.GetAirportsBetweenRanges(airport.Location, matchingRange[0], matchingRange[1], settings.IsMSFS2024, flag, settings.FilterType, settings.FilterLight, settings.FilterILS, settings.FilterFuel, settings.FilterAtc, 300, -1, plane);
                        list3 = Airport.FilterAirportByAllowedCategories(list3, allowedArrivalAirportsCat);
                        if (list3.Count > 0)
                        {
                            // Adds the target minus the existing count, e.g. a category 0
                            // departure with one job already in the band gets 1 more. Each new job
                            // draws its own destination.
                            int num2 = getJobNumberByAirportCat(airport.GetCategory()) - list2.Count;
                            for (int i = 0; i < num2; i++)
                            {
                                list.Add(new JobSensitive(airport, list3, plane));
                            }
                        }
                    }
                }
            }
            // Empty when the rank, the crew type, the category or every band rules generation out.
            return list;
        }
    }
}
