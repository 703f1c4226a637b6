/*
 * Creates VIP helicopter transfers from an airport to a point of interest picked at random from a
 * supplied list. Each job has a bank constraint, a random passenger count and a weight derived
 * from that count. The reward is priced by the standard or the freelance rule, then raised for
 * Passenger lounge and Parking features when the departure name starts with NFLY and matches a
 * home base. GenerateJobs requires the mission type and a plane with passenger seats, and queries
 * stored VIP jobs over a fixed 0 to 7000 range. It builds new jobs only when none are stored and
 * nearby points of interest exist. Evaluate maps the Failed flag to Success or InProgress.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobVIPHelico : Job
    {
        private string planeCat;
        /// <summary>
        /// Expiry bounds in hours. With the +1 at the call, a draw can reach 15.
        /// </summary>
        private int minExpirationHours = 5;
        private int maxExpirationHours = 15;
        protected static int minJobNumber { get; } = 1;
        /// <summary>
        /// Every category from 0 to 4 qualifies, and getJobNumberByAirportCat sets how many jobs
        /// each one gets.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat { get; } = new int[]
        {
            0,1,2,3,4
        };

        public override string[] StartMissionSounds { get; set; } = new string[]
            {
                "/Sounds/0-17-1-r.mp3",
                "/Sounds/0-17-2-r.mp3",
                "/Sounds/0-17-3-r.mp3",
            };
        public override string[] LoadingSfx { get; set; } = new string[]
            {
                "/Sounds/4-17-1-r.mp3"
            };
        public override string[] UnloadingSfx { get; set; } = new string[]
           {
           };
        public override string[] StandbyLoadingSound { get; set; } = new string[]
            {
                "/Sounds/1-17-1-r.mp3"
            };
        public override string[] WaitingTakeOffSound { get; set; } = new string[]
            {
                "/Sounds/6-17-1-r.mp3",
                "/Sounds/6-17-2-r.mp3"
            };
        public override string[] TakeOffSound { get; set; } = new string[]
            {
                "/Sounds/5-17-1-r.mp3",
                "/Sounds/5-17-2-r.mp3",
                "/Sounds/5-17-3-r.mp3",
            };
        public override string[] LandingSound { get; set; } = new string[]
            {
                "/Sounds/8-17-1-r.mp3",
                "/Sounds/8-17-2-r.mp3"
            };
        public override string[] StandbyUnloading { get; set; } = new string[]
            {
            };
        public override string[] FailedMissionSound { get; set; } = new string[]
            {
                "/Sounds/failedMission_1.mp3"
            };
        public override string[] SuccessMissionSound { get; set; } = new string[]
            {
                "/Sounds/17-17-1-r.mp3",
                "/Sounds/17-17-2-r.mp3"
            };
        /// <summary>
        /// Sound set tied to the bank constraint this job adds to its Consignes.
        /// </summary>
        public override string[] FailedBankSound { get; set; } = new string[]
           {
                "/Sounds/vip_fail_bank_1.mp3"
           };

        /// <summary>
        /// pois must not be empty, because the index draw below needs a positive Count;
        /// GenerateJobs checks this before calling.
        /// </summary>
        public JobVIPHelico(Airport departure, Plane plane, List<Poi> pois, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            // A uniform pick over the whole list when Next excludes its upper bound, as
            // System.Random's does.
            var poi = pois[Rng.Random.Next(0, pois.Count)];
            Arrival = poi.Name;
            ArrivalLocation = poi.Location;
            Consignes = new List<EConsigne>
            {
                EConsigne.Bank
            };
            Distance = (int)System.Math.Round(Geolocation.GetDistanceInNM(departure.Location, ArrivalLocation), 0);
            Type = EJobType.VipHelico;
            // Pax is drawn once, then a single per-passenger weight is drawn and multiplied: 3
            // passengers with a draw of 200 give 600.
            Pax = Rng.Random.Next(1,5);
            Weight = Pax*Rng.Random.Next(190,210);
            GoodId = 0;
            AirportName = "POI";
            Available = true;
            Expiration = System.DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = 2;
            if (freelance)
            {
                Xp = 2;
            }
            else
            {
                Xp = getXP(Distance);
            }
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, ArrivalLocation);
            planeCat = "H";
            // Reward must come after Weight, which the standard rule uses. GenerateJobs never sets
            // freelance.
            if (freelance)
            {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            }
            else
            {
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            }

            // Same compounding 10% bonuses as the other job types: 2000 becomes 2200 with a
            // lounge, then 2420 with parking as well. Convert.ToInt32 rounds ties to even.
            if (departure.Name.StartsWith("NFLY"))
            {
                var homeBase = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBase != null)
                {
                    var features = HomeBaseFeature.GetItemsOwnedByHangar(homeBase.HangarId);
                    foreach (var feature in features)
                    {
                        if (feature.Name == "Passenger lounge") // bonus
                        {

                            Reward += System.Convert.ToInt32(Reward * 0.10);
                        }
                        if (feature.Name == "Parking") // bonus
                        {

                            Reward += System.Convert.ToInt32(Reward * 0.10);
                        }
                    }
                }
            }
            Stackable = EStackable.No;
            // A two-line instruction: coordinates to two decimals, then the bank and pitch limit
            // on a new line.
            Request = "Land at POI located at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2") + System.Environment.NewLine + "- Bank & pitch plane < 31°";
            AircraftType = plane.Model.Type;
        }
        public JobVIPHelico(Job job) : base(job)
        {

        }
        private int getXP(int distance)
        {
            return 25;
        }
        /// <summary>
        /// The location is ignored, and Failed is never returned here; a job whose flag is not
        /// cleared stays InProgress.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (Failed == false)
            {
                return EJobStatus.Success;
            }
            else
            {
                return EJobStatus.InProgress;
            }
        }
        /// <summary>
        /// Liveries are looked up by category "H" for the given simulator version rather than by a
        /// fixed id.
        /// </summary>
        public override List<Livery> GetSpecificLiveries(EMsfsVersion version)
        {
            return Livery.GetMatchingLiveriesByCat("H", version);
        }
        /// <summary>
        /// Target counts when none are stored: 2 for category 0, 3 for categories 1 to 4, and 0 for
        /// any other.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat)
        {
            switch (cat)
            {
                case 0:
                    return 2;
                case 1:
                    return 3;
                case 2:
                    return 3;
                case 3:
                    return 3;
                case 4:
                    return 3;
                default:
                    return 0;
            }
        }
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank)
        {
            List<Job> jobs = new List<Job>();
            var missionsTypes = GameBalance.GetMissionsTypeByRank(rank, plane.GetPilot().Item1);
            // A plane with no passenger seats gets no VIP jobs, even when the rank allows them.
            if (missionsTypes.Contains(EJobType.VipHelico) && plane.Model.Passengers > 0)
            {
                if (allowedDepartureAirportsCat.Contains(airport.GetCategory()))
                {

                    // Queries one fixed 0 to 7000 range with -1 where other job types pass payload
                    // and passenger capacity, instead of looping over matching ranges.
                    var jobsFromDB = GetJobsAtAirport(airport.Ident, 0, 7000, plane.Model.Type, EJobType.VipHelico, "none", -1,-1,-1,-1);
                    if (jobsFromDB.Count < minJobNumber)
                    {
                        // Points of interest within 50 of the airport; if none are found, no jobs
                        // are built.
                        List<Poi> pois = Poi.GetNearPois(airport.Location, 50);
                        if (pois.Count > 0)
                        {

                            // Count is 0 here, so a category 2 airport with nearby points gets 3
                            // jobs. Each job picks its own point independently, so two can share
                            // one.
                            int missingJob = getJobNumberByAirportCat(airport.GetCategory()) - jobsFromDB.Count;
                            for (int i = 0; i < missingJob; i++)
                            {
                                jobs.Add(new JobVIPHelico(airport, plane, pois, rank: rank));
                            }
                        }
                    
                    }
                }
            }
            return jobs;
        }
    }
}
