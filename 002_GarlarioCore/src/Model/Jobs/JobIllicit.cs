/*
 * Creates illicit-cargo drop jobs: a drop zone is drawn around the departure within the current
 * range, and a 1000 altitude ceiling is the only constraint. Cargo weight is derived from the
 * plane's payload capacity and the trip distance. The reward is priced by the standard or the
 * freelance rule, then raised by home-base features when the departure name starts with NFLY and a
 * home base record exists for it. GenerateJobs admits only category 0 airports and, for each
 * allowed range, builds jobs when the database holds none. Evaluate returns only Success or
 * Failed, read from the Failed flag.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobIllicit : Job
    {
        private int minExpirationHours = 2;
        private int maxExpirationHours = 6;
        /// <summary>
        /// Bush and Small ranges may receive illicit jobs, subject to GameBalance.IsRangeAllowed.
        /// </summary>
        protected static EJobRange[] allowedRanges {get;} = new EJobRange[]
        {
            EJobRange.Bush,
            EJobRange.Small
        };
        protected static int minJobNumber { get; } = 1;
        /// <summary>
        /// Only category 0 qualifies, so GenerateJobs reaches getJobNumberByAirportCat only with 0.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat { get; } = new int[]
        {
            0
        };
        public override string[] StartMissionSounds { get; set; } = new string[]
            {
                "/Sounds/0-8-1-r.mp3",
                "/Sounds/0-8-2-r.mp3",
                "/Sounds/0-8-3-r.mp3",
            };
        public override string[] LoadingSfx { get; set; } = new string[]
            {
                "/Sounds/4-8-1-r.mp3",
                "/Sounds/4-8-2-r.mp3"
            };
        public override string[] UnloadingSfx { get; set; } = new string[]
           {
           };
        public override string[] StandbyLoadingSound { get; set; } = new string[]
            {
                "/Sounds/1-8-1-r.mp3",
                "/Sounds/1-8-2-r.mp3",
                "/Sounds/1-8-3-r.mp3",
            };
        public override string[] WaitingTakeOffSound { get; set; } = new string[]
            {
                "/Sounds/6-8-1-r.mp3",
                "/Sounds/6-8-2-r.mp3"
            };
        public override string[] TakeOffSound { get; set; } = new string[]
            {
                "/Sounds/5-8-1-r.mp3",
                "/Sounds/5-8-2-r.mp3",
                "/Sounds/5-8-3-r.mp3"
            };
        public override string[] LandingSound { get; set; } = new string[]
            {
                "/Sounds/landing_1.mp3",
                "/Sounds/8-8-1-r.mp3",
                "/Sounds/8-8-2-r.mp3"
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
                "/Sounds/19-8-4-r.mp3"
            };

        public JobIllicit(Airport departure, Plane plane, int minDistance, int maxDistance, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = "DZ";
            ArrivalLocation = Geolocation.GetDropZoneArroundLocation(departure.Location, minDistance, maxDistance);
            // AltMax is the job's only constraint, and its limit is set on the next statement.
            Consignes = new List<EConsigne>
            {
                EConsigne.AltMax
            };
            AltMax = 1000;
            Distance = (int)System.Math.Round(Geolocation.GetDistanceInNM(departure.Location, ArrivalLocation), 0);
            Type = EJobType.IllicitCargo;
            Pax = 1;
            // Weight must come after Distance, which GetMaxWeight takes, and before Reward, which
            // uses it. A plane with no payload capacity gets a fixed 50.
            if (plane.Model.MaxPayload == 0)
            {
                Weight = 50;
            }
            else
            {
                double fullfilment = FullfilmentManager.GetFullfilment(plane.Model.Type);
                // The fill ratio times the plane's maximum weight for this distance, truncated by
                // the int cast: 0.8 × 512 = 409.6 becomes 409.
                Weight = (int)(fullfilment * plane.Model.GetMaxWeight(Distance));
            }
            GoodId = 0;
            if (freelance)
            {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            }
            else
            {
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            }
            // Each matching feature adds 10% of the reward as it then stands, so bonuses compound:
            // 1000 becomes 1100 with Storage, then 1210 with Tower. Feature names other than these
            // two add nothing.
            if (departure.Name.StartsWith("NFLY"))
            {
                var homeBase = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBase != null)
                {
                    var features = HomeBaseFeature.GetItemsOwnedByHangar(homeBase.HangarId);
                    foreach (var feature in features)
                    {
                        if (feature.Name == "Storage")
                        {

                            // Convert.ToInt32 rounds to the nearest integer with ties to even, so
                            // a bonus of 110.5 adds 110.
                            Reward += System.Convert.ToInt32(Reward * 0.10);
                        }
                        if (feature.Name == "Tower")
                        {
                            Reward += System.Convert.ToInt32(Reward * 0.10);
                        }
                    }
                }
            }
            AirportName = "Drop Zone";
            Available = true;
            Expiration = System.DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = 0;
            if (freelance)
            {
                Xp = 2;
            }
            else
            {
                Xp = getXP(Distance);
            }
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, ArrivalLocation);
            Stackable = EStackable.WithCargoOnly;
            Request = "Drop cargo at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
            AircraftType = plane.Model.Type;
        }
        public JobIllicit(SQLiteDataReader reader) : base(reader)
        {
            // Built from the ArrivalLocation the base reader constructor loaded, in the same
            // format as a new job.
            Request = "Drop cargo at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
        }
        public JobIllicit(Job job) : base(job)
        {

        }
        private int getXP(int distance)
        {
            return 15;
        }
        /// <summary>
        /// The location is ignored. A job whose Failed flag is still set reports Failed at once;
        /// there is no InProgress state.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (Failed == false)
            {
                return EJobStatus.Success;
            }
            else
            {
                return EJobStatus.Failed;
            }
        }
        /// <summary>
        /// Jobs wanted per category when none are stored. From GenerateJobs this only ever receives
        /// 0, which gives 2.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat)
        {
            switch (cat)
            {
                case 0:
                    return 2;
                case 1:
                    return 0;
                case 2:
                    return 0;
                case 3:
                    return 0;
                case 4:
                    return 2;
                default:
                    return 0;
            }
        }
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank)
        {
            List<Job> jobs = new List<Job>();
            var missionsTypes = GameBalance.GetMissionsTypeByRank(rank, plane.GetPilot().Item1);
            if (missionsTypes.Contains(EJobType.IllicitCargo))
            {
                if (allowedDepartureAirportsCat.Contains(airport.GetCategory()))
                {
                    // Each matching range is filled separately, and its bounds become the drop
                    // zone's distance limits.
                    var ranges = GameBalance.GetMatchingRanges(minRange, maxRange);
                    foreach (int[] range in ranges)
                    {
                        // The plane check ignores the loop's range, so it decides the same way for
                        // every range.
                        if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                        {
                            var jobsFromDB = GetJobsAtAirport(airport.Ident, range[0], range[1], plane.Model.Type, EJobType.IllicitCargo, "none", -1, -1,
                                                              plane.Model.MaxPayload, plane.Model.Passengers);
                            if (jobsFromDB.Count < minJobNumber)
                            {
                                // Count is 0 past the guard, so each qualifying range at a
                                // category 0 airport gets 2 new jobs.
                                int missingJob = getJobNumberByAirportCat(airport.GetCategory()) - jobsFromDB.Count;
                                for (int i = 0; i < missingJob; i++)
                                {
                                    jobs.Add(new JobIllicit(airport, plane, range[0], range[1], rank: rank));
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
