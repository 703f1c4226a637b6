/*
 * Creates emergency landing jobs whose landing zone is drawn around the departure airport within
 * the distance bounds of the range being filled. Jobs are priced by the standard or the freelance
 * rule. CreateAsync wraps the constructor: for planes with neither amphibian nor float gear, it
 * asks Geolocation whether the zone lies in water and redraws it up to ten times. Each redraw
 * recomputes every field that depends on the location. GenerateJobs checks rank mission types and
 * airport category, then for each allowed range builds jobs through CreateAsync when no emergency
 * jobs are stored. Evaluate depends only on the Failed flag.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;

namespace Garlario.Core.Model.Jobs
{
    public class JobEmergency : Job
    {
        /// <summary>
        /// Expiry bounds in hours. The +1 at the call lets a Next with an exclusive upper bound
        /// still return 6.
        /// </summary>
        private int minExpirationHours = 2;
        private int maxExpirationHours = 6;
        /// <summary>
        /// Ranges that GameBalance.IsRangeAllowed may accept for emergency jobs: Bush and Small.
        /// </summary>
        protected static EJobRange[] allowedRanges {get;} = new EJobRange[]
        {
            EJobRange.Bush,
            EJobRange.Small
        };
        /// <summary>
        /// A range gets new jobs only while its stored count is below this threshold of 1.
        /// </summary>
        protected static int minJobNumber { get; } = 1;
         /// <summary>
         /// All five categories from 0 to 4 may host emergency jobs, and getJobNumberByAirportCat
         /// sets how many each one gets.
         /// </summary>
         protected static int[] allowedDepartureAirportsCat { get; } = new int[]
        {
            0,1,2,3,4
        };
        public override string[] StartMissionSounds { get; set; } = new string[]
            {
                "/Sounds/0-7-1-s.mp3",
                "/Sounds/0-7-2-s.mp3",
                "/Sounds/0-7-3-s.mp3",
            };
        public override string[] LoadingSfx { get; set; } = new string[]
            {
                "/Sounds/4-7-1-s.mp3",
                "/Sounds/4-7-2-s.mp3",
                "/Sounds/4-7-3-s.mp3"
            };
        public override string[] UnloadingSfx { get; set; } = new string[]
           {
           };
        public override string[] StandbyLoadingSound { get; set; } = new string[]
            {
            };
        public override string[] WaitingTakeOffSound { get; set; } = new string[]
            {
                "/Sounds/6-7-1-s.mp3",
                "/Sounds/6-7-2-s.mp3",
                "/Sounds/6-7-3-s.mp3",
                "/Sounds/6-7-4-s.mp3",
                "/Sounds/6-7-5-s.mp3",
            };
        public override string[] TakeOffSound { get; set; } = new string[]
            {
                "/Sounds/5-7-1-s.mp3",
                "/Sounds/5-7-2-s.mp3",
                "/Sounds/5-7-3-s.mp3",
            };
        public override string[] LandingSound { get; set; } = new string[]
            {
                "/Sounds/8-7-1-s.mp3",
                "/Sounds/8-7-2-s.mp3",
                "/Sounds/8-7-3-s.mp3",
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
                "/Sounds/emergencyEnd.mp3"
           };
        /// <summary>
        /// This constructor does no water check; GenerateJobs goes through CreateAsync so that
        /// generated zones get one.
        /// </summary>
        public JobEmergency(Airport departure, Plane plane, int minDistance, int maxDistance, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = "LZ";
            ArrivalLocation = Geolocation.GetDropZoneArroundLocation(departure.Location, minDistance, maxDistance);
            Consignes = new List<EConsigne>();
            Distance = (int)System.Math.Round(Geolocation.GetDistanceInNM(departure.Location, ArrivalLocation), 0);
            Type = EJobType.Emergency;
            // One passenger at weight 90. The standard reward combines this weight with job type,
            // aircraft type and distance.
            Pax = 1;
            Weight = 90;
            GoodId = 0;
            if (freelance)
            {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            }
            else
            {
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            }
            AirportName = "Landing Zone";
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
            // Coordinates are printed with two decimals in the current culture. This text has to
            // be rebuilt whenever ArrivalLocation changes.
            Request = "Try to land at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
            AircraftType = plane.Model.Type;
        }
        public JobEmergency(SQLiteDataReader reader) : base(reader)
        {
            // Runs after the base constructor has loaded ArrivalLocation, so the instruction
            // matches the stored zone.
            Request = "Try to land at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
        }
        public JobEmergency(Job job) : base(job)
        {

        }
        /// <summary>
        /// Use this instead of the constructor when a dry landing zone is wanted. It awaits one
        /// water query plus up to ten more.
        /// </summary>
        public static async Task<JobEmergency> CreateAsync(Airport departure, Plane plane, int minDistance, int maxDistance, bool freelance = false, ERank rank = ERank.Cadet)
        {
            var job = new JobEmergency(departure, plane, minDistance, maxDistance, freelance, rank);
            // We check if the LZ is in water in the case of a land or gyro plane
            if (plane.Model.WheelType != EWheelsType.Amphibian && plane.Model.WheelType != EWheelsType.Floats)
            {
                // Checks the first zone. If it is dry, the loop below never runs and the
                // constructor's values stand.
                bool inWater = await Geolocation.IsDropZoneInWaterAsync(job.ArrivalLocation);
                // Allows at most ten redraws; if the tenth zone is still in water, the job is
                // returned with it.
                for (int i = 0; i <10 && inWater; i++)
                {
                    if (inWater)
                    {
                        
                        // The location is redrawn, and Distance, Heading, Reward and Request
                        // are updated to describe the new zone.
                        job.ArrivalLocation = Geolocation.GetDropZoneArroundLocation(departure.Location, minDistance, maxDistance);
                        // Checked right after drawing, so the loop condition sees this zone's
                        // result on the next pass.
                        inWater = await Geolocation.IsDropZoneInWaterAsync(job.ArrivalLocation);
                        job.Distance = (int)System.Math.Round(Geolocation.GetDistanceInNM(departure.Location, job.ArrivalLocation), 0);
                        // The new Distance changes the reward, so it is recomputed with the same
                        // freelance choice the constructor made.
                        job.Reward = freelance ? RewardManager.GetFreelanceReward(rank, job.Distance, plane) : RewardManager.GetReward(job.Type, plane.Model.Type, job.Weight, job.Distance);
                        job.Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, job.ArrivalLocation);
                        job.Request = "Try to land at: " + job.ArrivalLocation.Latitude.ToString("f2") + " ;" + job.ArrivalLocation.Longitude.ToString("f2");
                    }
                }
            }
            return job;
        }
        private int getXP(int distance)
        {
            return 30;
        }
        /// <summary>
        /// The reported location is ignored. A job whose Failed flag is still set stays InProgress
        /// and is never reported as Failed.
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
        /// Jobs wanted when none are stored: 1, 2, 3, 4 and 2 for categories 0 to 4, and 0 for any
        /// other.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat)
        {
            switch (cat)
            {
                case 0:
                    return 1;
                case 1:
                    return 2;
                case 2:
                    return 3;
                case 3:
                    return 4;
                case 4:
                    return 2;
                default:
                    return 0;
            }
        }
        public static async Task<List<Job>> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank)
        {
            List<Job> jobs = new List<Job>();
            var missionsTypes = GameBalance.GetMissionsTypeByRank(rank, plane.GetPilot().Item1);
            if (missionsTypes.Contains(EJobType.Emergency))
            {
                if (allowedDepartureAirportsCat.Contains(airport.GetCategory()))
                {
                    // Each matching range is handled separately, and its bounds also become the
                    // landing zone's distance limits.
                    var ranges = GameBalance.GetMatchingRanges(minRange, maxRange);
                    foreach (int[] range in ranges)
                    {
                        // The plane check ignores the loop's range, so it gives the same answer
                        // for every range.
                        if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                        {
                            var jobsFromDB = GetJobsAtAirport(airport.Ident, range[0], range[1], plane.Model.Type, EJobType.Emergency, "none", -1, -1,
                                                              plane.Model.MaxPayload, plane.Model.Passengers);
                            if (jobsFromDB.Count < minJobNumber)
                            {
                                // Only a Count of 0 passes the guard, so this is the category
                                // target: a category 3 airport gets 4 jobs for each qualifying
                                // range.
                                int missingJob = getJobNumberByAirportCat(airport.GetCategory()) - jobsFromDB.Count;
                                for (int i = 0; i < missingJob; i++)
                                {
                                    // Jobs are built one after another, and each awaits its water
                                    // checks before the next one starts.
                                    var job = await CreateAsync(airport, plane, range[0], range[1], rank: rank);
                                    jobs.Add(job);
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
