/*
 * Builds humanitarian drop jobs that fly from an airport to a point of interest rather than to
 * another airport, and reports their status. GenerateJobs runs only for category 3 departures
 * whose pilot rank and crew allow the type, and only when no such job is already offered at the
 * airport. It then creates up to two jobs, each aimed at a random point of interest within
 * maxRange. Each job carries one passenger and no good, and its Request gives the drop
 * coordinates; both the constructor and the reader constructor rebuild that text from
 * ArrivalLocation.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobHumanitarian : Job
    {
        /// <summary>
        /// Expiration falls 24 to 48 whole hours after creation.
        /// </summary>
        private int minExpirationHours = 24;
        private int maxExpirationHours = 48;
        public override string[] StartMissionSounds { get; set; } = new string[]
        {
            "/Sounds/0-12-1-r.mp3",
        };
        public override string[] LoadingSfx { get; set; } =
        {
            "/Sounds/4-12-1-r.mp3",
        };
        /// <summary>
        /// Phases with an empty array have no sound for this job type.
        /// </summary>
        public override string[] UnloadingSfx { get; set; } = new string[0];
        public override string[] StandbyLoadingSound { get; set; } = new string[0];
        public override string[] WaitingTakeOffSound { get; set; } =
        {
            "/Sounds/6-12-1-r.mp3",
        };

        public override string[] TakeOffSound { get; set; } =
        {
            "/Sounds/takeoff_1.mp3"
        };

        public override string[] LandingSound { get; set; } =
        {
            "/Sounds/landing_1.mp3"
        };

        public override string[] StandbyUnloading { get; set; } = new string[0];

        public override string[] FailedMissionSound { get; set; } =
        {
            "/Sounds/failedMission_1.mp3",
        };

        public override string[] SuccessMissionSound { get; set; } =
        {
           "/Sounds/wellDone2.mp3",
        };

        /// <summary>
        /// poisHuma must not be empty. Arrival holds the chosen point's name and ArrivalLocation
        /// its coordinates, so distance, heading and Request all refer to the point, not to an
        /// airport.
        /// </summary>
        public JobHumanitarian(Airport departure, Plane plane, List<PoiHumanitarian> poisHuma, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            PoiHumanitarian randomPoiHuma = poisHuma[Rng.Random.Next(0, poisHuma.Count)];
            Arrival = randomPoiHuma.Name;
            ArrivalLocation= randomPoiHuma.Location;
            Consignes = new List<EConsigne>
            {
            };
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, this.ArrivalLocation), 0);
            Type = EJobType.Humanitarian;
            Pax = 1;
            // Same load rule as for Dangerous jobs: a fixed 50 lbs for models without payload,
            // otherwise a truncated fraction of the maximum weight for the distance.
            if (plane.Model.MaxPayload == 0) {
                Weight = 50;
            } else {
                double fulfillment = FullfilmentManager.GetFullfilment(plane.Model.Type);
                Weight = (int)(fulfillment * (plane.Model.GetMaxWeight(Distance)));
            }
            // No good is chosen, so GoodId stays 0.
            GoodId = 0;
            Reward = freelance ? RewardManager.GetFreelanceReward(rank, Distance, plane) : RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            // Home-base Storage and Tower features each add 10% of the running reward, compounding
            // as in the Dangerous jobs.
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
            // AirportName is the fixed label DZ, since the destination is a point and not an
            // airport.
            AirportName = "DZ";
            Available = true;
            Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            // Rank 4 and Stackable No, against 1 and Yes for Dangerous jobs.
            Rank = 4;
            if (freelance) {
                Xp = 2;
            } else {
                Xp = getXP(Distance);
            }
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, ArrivalLocation);
            Stackable = EStackable.No;
            // Coordinates are printed with two decimals, so 12.3456 gives 12.35; the decimal
            // separator follows the current culture.
            Request = "Drop cargo at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
            AircraftType = plane.Model.Type;
        }
        public JobHumanitarian(SQLiteDataReader reader):base(reader)
        {
            Request = "Drop cargo at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2");
        }
        /// <summary>
        /// Creates a job from a base job (or another subclasses of it). 
        /// This is a utility for polymorphism, sometimes you only have a base instance, but you need a concrete instance to call methods on it.
        /// </summary>
        /// <param name="j">The Job to copy</param>
        public JobHumanitarian(Job j) : base(j)
        {
        }
        /// <summary>
        /// Non-freelance humanitarian jobs are worth a flat 55 XP.
        /// </summary>
        private int getXP(int distance)
        {
            return 55;
        }

        /// <summary>
        /// Failed stays true until the drop is made, so until then the job reports InProgress, as the other drop-zone jobs do.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            // The location is not consulted; the result depends on Failed alone.
            if (!Failed)
            {
                return EJobStatus.Success;
            }
            return EJobStatus.InProgress;
        }

        /// <summary>
        /// Only category 3 (A) departures offer these jobs, and a single existing offer is enough
        /// to stop generation.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat { get; } = new int[] { 3 };
        protected static int minJobNumber { get; } = 1;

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
                // Only category 3 has a non-zero target, 2, matching the single category in
                // allowedDepartureAirportsCat.
                case 0:
                    return 0;
                case 1:
                    return 0;
                case 2:
                    return 0;
                case 3:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 	Generate Job Humanitarian.
        /// </summary>
        /// <param name="airport"></param>
        /// <param name="plane"></param>
        /// <param name="rank"></param>
        /// <returns></returns>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank)
        {
            List<Job> jobs = new List<Job>();

            var (crewType, _) = plane.GetPilot();

            // Generate only if the mission type is allowed by the rank &&
            // Allow to generate only if the departure airport is in the list of allowed airports
            if (GameBalance.GetMissionsTypeByRank(rank, crewType).Contains(EJobType.Humanitarian) &&
                allowedDepartureAirportsCat.Contains(airport.GetCategory()))
            {

                // Existing humanitarian offers at this airport are counted over distances 0 to
                // 7000 for this aircraft type, independent of the requested range.
                List<Job> jobsAtAirport = Job.GetJobsAtAirport(airport.Ident, 0, 7000, plane.Model.Type, EJobType.Humanitarian);

                if (jobsAtAirport.Count < minJobNumber)
                {

                    // Points are searched within maxRange of the airport; if none are found,
                    // nothing is generated.
                    List<PoiHumanitarian> poisHuman = PoiHumanitarian.GetNearPoiHumanitarian(airport.Location, maxRange);

                    if (poisHuman.Count > 0)
                    {
                        // Because minJobNumber is 1, the existing count is 0 here, so a category 3
                        // airport gets 2 − 0 = 2 jobs, each drawing its own point from the list.
                        int jobCountToCreate = getJobNumberByAirportCat(airport.GetCategory()) - jobsAtAirport.Count;
                        for (int i = 0; i < jobCountToCreate; i++)
                        {
                            // Created as non-freelance with the default rank, so rank only gates
                            // generation.
                            jobs.Add(new JobHumanitarian(airport, plane, poisHuman));
                        }
                    }

                }

            }
            return jobs;
        }




    }
}
