/*
 * Builds interception missions: a target point placed at random around the departure airport, with
 * no passengers or cargo, a reward from RewardManager and an expiry a short random number of hours
 * away. GenerateJobs is the entry point for offering these jobs. It filters by the mission types
 * that rank and pilot allow, by airport category and by range band, and it adds jobs to a band
 * only when the database holds none there. The other constructors rebuild a job from a SQLite row
 * or from another Job. Evaluate depends only on the Failed flag, which this class never sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model.Jobs
{
    public class JobInterception : Job
    {
        /// <summary>
        /// Each sound array holds clip paths for one mission phase; the empty ones give that phase
        /// no clip.
        /// </summary>
        public override string[] StartMissionSounds { get; set; } = { "/Sounds/0-16-1-r.mp3", "/Sounds/0-16-2-r.mp3", "/Sounds/0-16-3-r.mp3" };

        public override string[] LoadingSfx { get; set; } = { };

        public override string[] UnloadingSfx { get; set; } = { };

        public override string[] StandbyLoadingSound { get; set; } = { };

        public override string[] WaitingTakeOffSound { get; set; } = { "/Sounds/6-16-1-r.mp3", "/Sounds/6-16-2-r.mp3" };

        public override string[] TakeOffSound { get; set; } = { "/Sounds/5-16-1-r.mp3", "/Sounds/5-16-2-r.mp3", "/Sounds/5-16-3-r.mp3" };

        public override string[] LandingSound { get; set; } = { "/Sounds/8-16-1-r.mp3", "/Sounds/8-16-2-r.mp3", "/Sounds/8-16-3-r.mp3" };

        public override string[] StandbyUnloading { get; set; } = { };

        public override string[] FailedMissionSound { get; set; } = { "/Sounds/failedMission_1.mp3" };

        public override string[] SuccessMissionSound { get; set; } = { "/Sounds/19-16-1-r.mp3", "/Sounds/19-16-2-r.mp3" };

        /// <summary>
        /// These are the bounds of the random expiry in hours; the constructor adds 1 to the upper
        /// bound, so with an exclusive upper limit both 1 and 2 hours can be drawn.
        /// </summary>
        private int minExpirationHours = 1;
        private int maxExpirationHours = 2;


        public JobInterception(Airport departure, Plane plane, int minDistance, int maxDistance, bool freelance = false, ERank rank = ERank.Cadet)
        {
            // A requested minimum below 25 is raised to 25, so a 10–40 band becomes 25–40;
            // maxDistance is passed on unchanged.
            if (minDistance < 25)
            {
                minDistance = 25;
            }
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = "Interception point";
            ArrivalLocation = Geolocation.GetDropZoneArroundLocation(departure.Location, minDistance, maxDistance);
            Consignes = new List<EConsigne>();
            // The departure-to-point length in nautical miles is rounded to a whole number with
            // Math.Round's default banker's rounding, so 24.5 becomes 24.
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, ArrivalLocation), 0);
            Type = EJobType.Interception;
            Pax = 0;
            Weight = 0;
            GoodId = 0;

            if (freelance)
            {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            }
            else
            {
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            }

            AirportName = "Interception point";
            Available = true;
            Expiration = System.DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = 2;
            // Freelance jobs give a flat 2 XP; otherwise getXP returns 30 whatever the distance.
            if (freelance)
            {
                Xp = 2;
            }
            else
            {
                Xp = getXP(Distance);
            }
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, ArrivalLocation);
            // Coordinates are formatted with two decimals in the current culture, so 45.12345
            // appears as 45.12.
            Request = "Intercept intruder last seen at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
            AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// After the base constructor fills the fields from the row, Request is rebuilt here from
        /// the stored ArrivalLocation.
        /// </summary>
        public JobInterception(System.Data.SQLite.SQLiteDataReader reader) : base(reader)
        {
            Request = "Intercept intruder last seen at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
        }


        public JobInterception(Job job) : base(job)
        {
        }

        private int getXP(int distance)
        {
            return 30;


        }

        /// <summary>
        /// The location argument is ignored: the method returns Success once Failed is false and
        /// InProgress otherwise.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (!Failed)
            {
                return EJobStatus.Success;
            }
            return EJobStatus.InProgress;

        }

        public override List<Livery> GetSpecificLiveries(EMsfsVersion version)
        {
            return Livery.GetMatchingLiveriesByCat("M", version);
        }

        protected static int[] allowedDepartureAirportsCat { get; } = new[] { 1, 2, 3 };
        protected static EJobRange[] allowedRanges { get; } = new[] { EJobRange.Bush, EJobRange.Small, EJobRange.Short };
        protected static int minJobNumber { get; } = 1;

        #region Job management

        /// <summary>
        /// Gives the number of jobs to create per empty range band; category 3 gets 4 and any
        /// unlisted category gets none.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat)
        {
            switch (cat)
            {
                case 0:
                    return 0;
                case 1:
                    return 1;
                case 2:
                    return 2;
                case 3:
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns only the newly built jobs. Work is done only if interceptions are allowed for
        /// the rank and pilot and the airport category is 1, 2 or 3. Each matching band must be
        /// within the plane's reach and be Bush, Small or Short.
        /// </summary>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank)
        {
            List<Job> jobs = new List<Job>();
            var (pilot, pilotHourlyCost) = plane.GetPilot();

            var missions = GameBalance.GetMissionsTypeByRank(rank, pilot);

            if (missions.Contains(EJobType.Interception))
            {
                if (allowedDepartureAirportsCat.Contains(airport.GetCategory()))
                {
                    foreach (var range in GameBalance.GetMatchingRanges(minRange, maxRange))
                    {
                        if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                        {
                            var dbJobs = GetJobsAtAirport(airport.Ident, range[0], range[1], plane.Model.Type, EJobType.Interception, "none", -1, -1, plane.Model.MaxPayload, plane.Model.Passengers);
                            // Since minJobNumber is 1, a band is topped up only when it has no
                            // stored jobs, so the loop runs exactly getJobNumberByAirportCat
                            // times; a category 3 airport gets 4 new jobs per empty band.
                            if (dbJobs.Count < minJobNumber)
                            {
                                for (int i = (getJobNumberByAirportCat(airport.GetCategory()) - dbJobs.Count); i > 0; i--)
                                {
                                    jobs.Add(new JobInterception(airport, plane, range[0], range[1], rank: rank));
                                }
                            }
                        }
                    }
                }
            }
            return jobs;
        }

        #endregion
    }
}
