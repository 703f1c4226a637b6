/*
 * Builds search-and-rescue jobs whose destination is a computed point rather than an airport, and
 * supplies the sounds played for them. GenerateJobs checks three things: that the pilot's rank and
 * crew type unlock SAR, that the departure airport category is allowed, and that each matching
 * range is accepted for Bush. For a range that has no SAR job yet, it adds as many jobs as the
 * airport category allows, built by the first constructor. The other two constructors rebuild a
 * job from a database row or from an existing Job.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobSAR : Job
    {
        # region Sound Attributes
        /// <summary>
        /// Each sound property holds the clip paths for one mission phase. Loading, unloading and
        /// their standby phases are empty arrays here, and the constructor sets Pax and Weight to
        /// 0.
        /// </summary>
        public override string[] StartMissionSounds { get; set; } = { "/Sounds/0-15-1-r.mp3",
                                                                        "/Sounds/0-15-2-r.mp3",
                                                                    };

        public override string[] LoadingSfx { get; set; } = new string[0];

        public override string[] UnloadingSfx { get; set; } = new string[0];

        public override string[] StandbyLoadingSound { get; set; } = new string[0];

        public override string[] WaitingTakeOffSound { get; set; } = { "/Sounds/6-15-1-r.mp3",
                                                                        "/Sounds/6-15-2-r.mp3",
                                                                        "/Sounds/6-15-3-r.mp3",
                                                                    };

        public override string[] TakeOffSound { get; set; } = { "/Sounds/takeoff_1.mp3",
                                                                "/Sounds/5-15-1-r.mp3",
                                                                "/Sounds/5-15-2-r.mp3",
                                                                    };

        public override string[] LandingSound { get; set; } = { "/Sounds/8-15-1-r.mp3",
                                                                "/Sounds/8-15-2-r.mp3",
                                                                    };

        public override string[] StandbyUnloading { get; set; } = new string[0];

        public override string[] FailedMissionSound { get; set; } = { "/Sounds/failedMission_1.mp3" };

        public override string[] SuccessMissionSound { get; set; } = { "/Sounds/sarLandedFinal.mp3",
                                                                        "/Sounds/19-15-1-r.mp3",
                                                                        "/Sounds/19-15-2-r.mp3",
                                                                        "/Sounds/19-15-3-r.mp3",
                                                                        };
        #endregion

        /// <summary>
        /// Categories 0 to 4 may host SAR jobs, and each maps to a job count in
        /// getJobNumberByAirportCat. Any other category stops GenerateJobs before it looks at
        /// ranges.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat { get; } = { 0, 1, 2, 3, 4 };
        /// <summary>
        /// Only the Bush range is allowed, so generation depends on GetMatchingRanges yielding a
        /// range that IsRangeAllowed accepts for Bush.
        /// </summary>
        protected static EJobRange[] allowedRanges { get; } = { EJobRange.Bush};
        /// <summary>
        /// GenerateJobs only creates jobs when fewer than this many SAR jobs exist in a range, so
        /// with 1 it acts only on a range that has none.
        /// </summary>
        protected static int minJobNumber { get; } = 1;

        /// <summary>
        /// Bounds, in whole hours, of the random expiry drawn in the first constructor.
        /// </summary>
        private int minExpirationHours = 2;
        private int maxExpirationHours = 6;

        /// <summary>
        /// Builds a fresh SAR job toward a point returned by Geolocation.GetDropZoneArroundLocation
        /// for the given range bounds. Distance and Heading are then measured to that point, so
        /// they follow whatever point it returns.
        /// </summary>
        public JobSAR(Airport departure, Plane plane, int minDistance, int maxDistance, bool freelance = false, ERank rank = ERank.Cadet) : base()
        {
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            // Arrival holds a fixed marker instead of an airport ident, paired with AirportName
            // "Search Zone" set below.
            Arrival = "SZ";
            ArrivalLocation = Geolocation.GetDropZoneArroundLocation(departure.Location, minDistance, maxDistance);
            Consignes = new List<EConsigne> { EConsigne.Sar };
            // Distance is rounded to whole nautical miles, so 42.6 NM becomes 43. It must be set
            // before the reward and XP calls, which both take it.
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, ArrivalLocation), 0);
            Type = EJobType.Sar;
            Pax = 0;
            Weight = 0;
            GoodId = 0;

            // Freelance pricing uses rank, distance and plane. Otherwise the reward depends on job
            // type, aircraft type, weight (0 here) and distance.
            if (freelance)
            {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            }
            else
            {
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            }

            AirportName = "Search Zone";
            Available = true;
            // Passing maxExpirationHours + 1 lets the draw reach 6 when Next excludes its upper
            // bound, as System.Random does. This gives an expiry 2 to 6 whole hours from now.
            Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = 2;
            // Freelance jobs get a flat 2 XP; others get the value from getXP.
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
            // Coordinates are formatted to two decimals, so a latitude of 45.678 shows as 45.68.
            Request = "Search zone at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2") + ")";
            AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Restores a stored job and rebuilds Request, in the same format as the first constructor,
        /// from ArrivalLocation as it stands after the base reader constructor runs.
        /// </summary>
        public JobSAR(SQLiteDataReader reader) : base(reader)
        {
            Request = "Search zone at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2") + ")";
        }

        /// <summary>
        /// Wraps an existing Job as a JobSAR through the base constructor, with no SAR-specific
        /// setup.
        /// </summary>
        public JobSAR(Job job) : base(job) { }

        /// <summary>
        /// Gives a fixed 30 XP whatever the distance.
        /// </summary>
        private int getXP(int distance)
        {
            return 30;
        }

        /// <summary>
        /// Returns Success while Failed is false and InProgress once Failed is true; the location
        /// argument does not affect the result.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (!Failed)
            {
                return EJobStatus.Success;
            }
            else
            {
                return EJobStatus.InProgress;
            }
        }

        /// <summary>
        /// Maps the departure category to how many SAR jobs to create. Categories 0 and 1 give 1,
        /// categories 2 to 4 give 2, and any other value gives 0.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat)
        {
            switch (cat)
            {
                case 0:
                    return 1;
                case 1:
                    return 1;
                case 2:
                    return 2;
                case 3:
                    return 2;
                case 4:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns only the newly built jobs; existing ones are just counted through
        /// Job.GetJobsAtAirport.
        /// </summary>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank)
        {
            List<Job> jobs = new List<Job>();

            if (GameBalance.GetMissionsTypeByRank(rank, plane.GetPilot().type).Contains(EJobType.Sar))
            {
                if (allowedDepartureAirportsCat.Contains(airport.GetCategory()))
                {
                    // Each range is a pair of lower and upper distance. range[0] and range[1] go
                    // both to the count query and to the constructor as the drop-zone bounds.
                    foreach (int[] range in GameBalance.GetMatchingRanges(minRange, maxRange))
                    {
                        // Jobs are made only when the plane's minimum allowed range does not
                        // exceed maxRange and the range is accepted for Bush.
                        if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                        {
                            int actual = Job.GetJobsAtAirport(airport.Ident, range[0], range[1], plane.Model.Type, EJobType.Sar, "none", -1, -1, plane.Model.MaxPayload, plane.Model.Passengers).Count;
                            // Example: a category 3 airport with no SAR job in this range gives
                            // number = 2 - 0 = 2 new jobs. With one existing job nothing is added,
                            // since 1 is not below minJobNumber.
                            if (actual < JobSAR.minJobNumber)
                            {
                                int number = JobSAR.getJobNumberByAirportCat(airport.GetCategory()) - actual;
                                for (int i = 0; i < number; i++)
                                {
                                    jobs.Add(new JobSAR(airport, plane, range[0], range[1], false, rank));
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
