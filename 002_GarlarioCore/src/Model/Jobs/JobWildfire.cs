/*
 * Builds firefighting missions: a fire point is placed at random around the departure airport,
 * with no passengers or cargo, a reward from RewardManager and an expiry between 2 and 12 hours
 * away. Jobs are marked not stackable and draw liveries from a wildfire-specific lookup.
 * GenerateJobs offers them at category 0–3 airports in the Bush and Small bands, and it adds jobs
 * to a band only when the database holds none there. Evaluate depends only on the Failed flag,
 * which this class never sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model.Jobs
{
    public class JobWildfire : Job
    {
        public override string[] StartMissionSounds { get; set; } = { };

        public override string[] LoadingSfx { get; set; } = { };

        public override string[] UnloadingSfx { get; set; } = { };

        public override string[] WaitingTakeOffSound { get; set; } = { };

        public override string[] StandbyLoadingSound { get; set; } = { };

        public override string[] TakeOffSound { get; set; } = { };

        public override string[] LandingSound { get; set; } = { "/Sounds/8-21-1-r.mp3", "/Sounds/8-21-2-r.mp3", "/Sounds/8-21-3-r.mp3", "/Sounds/8-21-4-r.mp3", "/Sounds/8-21-5-r.mp3" };

        public override string[] StandbyUnloading { get; set; } = { };

        public override string[] FailedMissionSound { get; set; } = { "/Sounds/failedMission_1.mp3" };

        public override string[] SuccessMissionSound { get; set; } = { "/Sounds/19-21-2-r.mp3", "/Sounds/19-21-3-r.mp3" };

        /// <summary>
        /// The expiry bounds are in hours; the constructor's +1 lets 12 be drawn as well as 2.
        /// </summary>
        private int minExpirationHours = 2;
        private int maxExpirationHours = 12;


        public JobWildfire(Airport departure, Plane plane, int minDistance, int maxDistance, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = "Fire zone";
            // The fire point lies between minDistance and maxDistance around the departure
            // airport, with no lower clamp. Distance is its rounded length in nautical miles.
            ArrivalLocation = Geolocation.GetDropZoneArroundLocation(departure.Location, minDistance, maxDistance);
            Consignes = new List<EConsigne>();
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, ArrivalLocation), 0);
            Type = EJobType.WildFire;
            Pax = 0;
            Weight = 0;
            GoodId = 0;

            // Freelance jobs are priced from rank, distance and plane; the others from job type,
            // aircraft type, zero weight and distance.
            if (freelance)
            {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            }
            else
            {
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            }

            AirportName = "Fire zone";
            Available = true;
            Expiration = System.DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = 3;
            // Freelance jobs give a flat 2 XP; otherwise getXP returns 25 whatever the distance.
            if (freelance)
            {
                Xp = 2;
            }
            else
            {
                Xp = getXP(Distance);
            }
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, ArrivalLocation);

            Stackable = EStackable.No;
            Request = "Extinguish the fire at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
            AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Request is rebuilt from the stored ArrivalLocation once the base constructor has read
        /// the row.
        /// </summary>
        public JobWildfire(System.Data.SQLite.SQLiteDataReader reader) : base(reader)
        {
            Request = "Extinguish the fire at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
        }


        public JobWildfire(Job job) : base(job)
        {
        }

        private int getXP(int distance)
        {
            return 25;


        }

        /// <summary>
        /// The location is ignored; Success follows only from Failed being false.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (!Failed)
            {
                return EJobStatus.Success;
            }
            return EJobStatus.InProgress;

        }

        /// <summary>
        /// Liveries come from the wildfire lookup for the given simulator version rather than from
        /// a category filter.
        /// </summary>
        public override List<Livery> GetSpecificLiveries(EMsfsVersion version)
        {
            return Livery.GetMatchingLiveriesForWildFire(version);
        }




        protected static int[] allowedDepartureAirportsCat { get; } = new[] { 0, 1, 2, 3 };
        protected static EJobRange[] allowedRanges { get; } = new[] { EJobRange.Bush, EJobRange.Small };
        protected static int minJobNumber { get; } = 1;

        #region Job management

        /// <summary>
        /// Category 0 gives 1 job per empty band, categories 1 to 3 give 2, and any other category
        /// gives none.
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
                    return 2;
                case 3:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns only newly built jobs. Each matching band must be within the plane's reach and
        /// be Bush or Small.
        /// </summary>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank)
        {
            List<Job> jobs = new List<Job>();
            var (pilot, pilotHourlyCost) = plane.GetPilot();

            var missions = GameBalance.GetMissionsTypeByRank(rank, pilot);

            if (missions.Contains(EJobType.WildFire))
            {
                if (allowedDepartureAirportsCat.Contains(airport.GetCategory()))
                {
                    foreach (var range in GameBalance.GetMatchingRanges(minRange, maxRange))
                    {
                        if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                        {
                            var dbJobs = GetJobsAtAirport(airport.Ident, range[0], range[1], plane.Model.Type, EJobType.WildFire, "none", -1, -1, plane.Model.MaxPayload, plane.Model.Passengers);
                            // Since minJobNumber is 1, only bands with no stored wildfire jobs are
                            // filled, so a category 2 airport offering both bands gets 2 jobs in
                            // each, 4 in all.
                            if (dbJobs.Count < minJobNumber)
                            {
                                for (int i = (getJobNumberByAirportCat(airport.GetCategory()) - dbJobs.Count); i > 0; i--)
                                {
                                    jobs.Add(new JobWildfire(airport, plane, range[0], range[1], rank: rank));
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
