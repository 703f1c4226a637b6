/*
 * Creates banner-tow jobs whose destination is a point drawn around the departure airport from
 * fixed distance bounds of 5 and 20. The constructor then fills in distance, reward, expiry, XP,
 * heading and the pilot's instruction text. GenerateJobs produces fresh offers: it checks the
 * rank's mission types, the airport category and each matching range, counts stored banner-tow
 * jobs through GetJobsAtAirport, and builds new ones only when none are stored. Jobs read from the
 * database or copied from another Job reuse the base-class constructors. Evaluate turns the Failed
 * flag, which starts true, into a status.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobBannerTow : Job
    {
        /// <summary>
        /// Expiry is drawn in hours between these bounds. The +1 at the call lets a Next that
        /// excludes its upper bound still return 5.
        /// </summary>
        private int minExpirationHours = 1;
        private int maxExpirationHours = 5;
        /// <summary>
        /// Distance bounds passed to GetDropZoneArroundLocation. Banner tows always use them and
        /// ignore the range that GenerateJobs is filling.
        /// </summary>
        private int minDistance = 5;
        private int maxDistance = 20;
        /// <summary>
        /// GenerateJobs adds jobs only for ranges that GameBalance.IsRangeAllowed accepts against
        /// this list, here Bush alone.
        /// </summary>
        protected static EJobRange[] allowedRanges { get; } = new EJobRange[]
        {
            EJobRange.Bush
        };
        /// <summary>
        /// A range is topped up only while its stored count is below this value, so with 1 new jobs
        /// appear only when the database holds none.
        /// </summary>
        protected static int minJobNumber { get; } = 1;
        /// <summary>
        /// Airport categories GenerateJobs accepts; airports of category 3 or 4 get no banner-tow
        /// jobs.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat { get; } = new int[]
        {
            0,1,2
        };

        public override string[] StartMissionSounds { get; set; } = new string[]
            {
                "/Sounds/0-19-1-r.mp3"
            };
        public override string[] LoadingSfx { get; set; } = new string[]
            {
            };
        public override string[] UnloadingSfx { get; set; } = new string[]
           {
           };
        public override string[] StandbyLoadingSound { get; set; } = new string[]
            {
            };
        public override string[] WaitingTakeOffSound { get; set; } = new string[]
            {
            };
        public override string[] TakeOffSound { get; set; } = new string[]
            {
                "/Sounds/5-19-1-r.mp3",
                "/Sounds/5-19-2-r.mp3",
            };
        public override string[] LandingSound { get; set; } = new string[]
            {
                "/Sounds/8-19-1-r.mp3",
                "/Sounds/8-19-2-r.mp3",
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
                "/Sounds/adver_end.mp3"
            };
        /// <summary>
        /// Field order matters: ArrivalLocation must be set before Distance and Heading, and
        /// Distance before Reward and Xp.
        /// </summary>
        public JobBannerTow(Airport departure, Plane plane, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = "Advertising waypoint";
            ArrivalLocation = Geolocation.GetDropZoneArroundLocation(departure.Location, minDistance, maxDistance);
            Consignes = new List<EConsigne>();
            // Rounds the nautical-mile distance to a whole number. Math.Round defaults to banker's
            // rounding, so 12.5 becomes 12 and 13.5 becomes 14.
            Distance = (int)System.Math.Round(Geolocation.GetDistanceInNM(departure.Location, ArrivalLocation), 0);
            Type = EJobType.BannerTow;
            Pax = 0;
            Weight = 0;
            GoodId = 0;

            // GenerateJobs never passes freelance, so generated jobs take the standard path.
            // Freelance jobs are priced from rank, distance and plane instead.
            if (freelance)
            {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            }
            else
            {
                // Weight is 0 for a banner, so the standard reward here varies only with job type,
                // aircraft type and distance.
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            }
            AirportName = "Advertising waypoint";
            Available = true;
            // Example: a draw of 3 sets expiry three hours after the local time of creation.
            Expiration = System.DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = 1;
            if (freelance)
            {
                Xp = 2;
            }
            else
            {
                Xp = getXP(Distance);
            }
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, ArrivalLocation);
            // A new banner tow starts as failed, and Evaluate can report Success only once
            // something else clears this flag.
            Failed = true;
            // Coordinates use two decimals in the current culture: 45.1234 prints as 45.12, or as
            // 45,12 under a comma-decimal culture.
            Request = "Hook the banner then go to waypoint 1 at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
            AircraftType = plane.Model.Type;
        }

        public JobBannerTow(SQLiteDataReader reader) : base(reader)
        {
            // Built from the ArrivalLocation the base reader constructor has already loaded.
            // Failed is set back to true, so a reloaded job counts as not yet done.
            Request = "Hook the banner then go to waypoint 1 at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
            Failed = true;
        }
        public JobBannerTow(Job job) : base(job)
        {

        }

        private int getXP(int distance)
        {
            return 15;
        }
        public override EJobStatus Evaluate(string location)
        {
            // The Failed flag decides between Success and Failed only when the reported location
            // equals the departure ident and both stored coordinates compare equal. Every other
            // case stays InProgress.
            if (location == Departure && DepartureLocation == ArrivalLocation)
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
            else
            {
                return EJobStatus.InProgress;
            }
        }
        public override List<Livery> GetSpecificLiveries(EMsfsVersion msfsVersion)
        {
            List<Livery> livery = new List<Livery>();
            // Returns a single-livery list: id 229 below Standard24 and 8545 from Standard24 on.
            // The >= depends on the enum's declared order.
            int liveryId = 229;
            if (msfsVersion >= EMsfsVersion.Standard24)
            {
                liveryId = 8545;
            }
            livery.Add(new Livery(liveryId));
            return livery;
        }
        /// <summary>
        /// Jobs wanted for an airport category when none are stored: 2 for categories 0 to 2 and 0
        /// for any other.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat)
        {
            switch (cat)
            {
                case 0:
                    return 2;
                case 1:
                    return 2;
                case 2:
                    return 2;
                case 3:
                    return 0;
                case 4:
                    return 0;
                default:
                    return 0;
            }
        }
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank)
        {
            List<Job> jobs = new List<Job>();
            var missionsTypes = GameBalance.GetMissionsTypeByRank(rank, plane.GetPilot().Item1);
            if (missionsTypes.Contains(EJobType.BannerTow))
            {
                if (allowedDepartureAirportsCat.Contains(airport.GetCategory()))
                {
                    // Each matching range is checked and filled on its own, so several allowed
                    // ranges can each add jobs in one call.
                    var ranges = GameBalance.GetMatchingRanges(minRange, maxRange);
                    foreach (int[] range in ranges)
                    {
                        // The plane check does not depend on the loop's range, so it passes or
                        // fails the same way for every range.
                        if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                        {
                            // The stored-job lookup is filtered by this range, aircraft type and
                            // job type, and only the count of the result is used.
                            var jobsFromDB = GetJobsAtAirport(airport.Ident, range[0], range[1], plane.Model.Type, EJobType.BannerTow, "none", -1,-1,
                                                              plane.Model.MaxPayload, plane.Model.Passengers);
                            if (jobsFromDB.Count < minJobNumber)
                            {
                                // Only a Count of 0 gets past the guard, so this equals the
                                // category target: a category 1 airport gets 2 new jobs.
                                int missingJob = getJobNumberByAirportCat(airport.GetCategory()) - jobsFromDB.Count;
                                for (int i = 0; i < missingJob; i++)
                                {
                                    jobs.Add(new JobBannerTow(airport, plane, rank: rank));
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
