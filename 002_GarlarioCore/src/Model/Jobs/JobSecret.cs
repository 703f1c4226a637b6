/*
 * Builds night passenger jobs of type SecretPax between airports, and supplies their sounds.
 * GenerateJobs filters on rank and pilot type, passenger capacity and departure category. Then,
 * for each allowed range, it counts SecretPax jobs in the caller's filteredJobs list. When none
 * lie in the range, it asks Airport for candidate arrivals, keeps category-1 airports and creates
 * jobs from them. The main constructor picks a random arrival from that list, sizes passengers and
 * weight randomly, prices the job and adds home-base bonuses; the other constructors restore or
 * copy a job.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobSecret : Job
    {
        # region Sound Attributes
        public override string[] StartMissionSounds { get; set; } = { "/Sounds/0-6-1-r.mp3",
                                                                            "/Sounds/0-6-2-r.mp3",
                                                                            "/Sounds/0-6-3-r.mp3",
                                                                            "/Sounds/0-6-4-r.mp3"};
        public override string[] LoadingSfx { get; set; } = { "/Sounds/4-6-1-r.mp3" };
        public override string[] UnloadingSfx { get; set; } = { "/Sounds/10-6-1-r.mp3" };
        public override string[] StandbyLoadingSound { get; set; } = { "/Sounds/1-6-1-r.mp3",
                                                                            "/Sounds/1-6-2-r.mp3",
                                                                            "/Sounds/1-6-3-r.mp3"};
        public override string[] WaitingTakeOffSound { get; set; } = { "/Sounds/6-6-1-r.mp3",
                                                                            "/Sounds/6-6-2-r.mp3",
                                                                            "/Sounds/6-6-3-r.mp3",
                                                                            "/Sounds/6-6-4-r.mp3"};
        public override string[] TakeOffSound { get; set; } = { "/Sounds/5-6-1-r.mp3",
                                                                        "/Sounds/5-6-2-r.mp3",
                                                                        "/Sounds/5-6-3-r.mp3",
                                                                        "/Sounds/5-6-4-r.mp3",
                                                                        "/Sounds/5-6-5-r.mp3"};
        public override string[] LandingSound { get; set; } = new string[0];
        public override string[] StandbyUnloading { get; set; } = { "/Sounds/17-6-1-r.mp3" };
        
        public override string[] FailedMissionSound { get; set; } = { "/Sounds/failedMission_1.mp3" };
        public override string[] SuccessMissionSound { get; set; } = { "/Sounds/19-6-1-r.mp3",
                                                                            "/Sounds/19-6-2-r.mp3",
                                                                            "/Sounds/19-6-3-r.mp3"};
        #endregion

        /// <summary>
        /// Only categories 0 and 1 pass the departure check. Because getJobNumberByAirportCat gives
        /// 0 for category 0, only category-1 departures receive new jobs from GenerateJobs.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat { get; } = { 0, 1 };
        /// <summary>
        /// GenerateJobs narrows arrival candidates to this category list through
        /// Airport.FilterAirportByAllowedCategories.
        /// </summary>
        protected static int[] allowedArrivalAirportsCat { get; } = { 1 };
        protected static EJobRange[] allowedRanges { get; } = { EJobRange.Bush, EJobRange.Small, EJobRange.Short, EJobRange.Medium, EJobRange.Long};
        protected static int minJobNumber { get; } = 1;

        /// <summary>
        /// Expiry bounds in whole hours; each job draws its own expiry of 2 to 48 hours from now.
        /// </summary>
        private int minExpirationHours = 2;
        private int maxExpirationHours = 48;


        /// <summary>
        /// The airports list must be non-empty, since the arrival is picked by random index;
        /// GenerateJobs checks this before calling.
        /// </summary>
        public JobSecret(Airport departure, List<Airport> airports, Plane plane, bool freelance = false, ERank rank = ERank.Cadet) : base()
        {
            Airport arrival = airports[Rng.Random.Next(airports.Count)];
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = arrival.Ident;
            ArrivalLocation = arrival.Location;
            Consignes = new List<EConsigne> { EConsigne.Night };
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            Type = EJobType.SecretPax;


            // Gives 1 to 6 passengers and a single per-passenger weight of 190 to 209, given
            // Next's exclusive upper bound. That weight is multiplied by Pax, so 3 passengers with
            // a draw of 200 give Weight 600.
            Pax = Rng.Random.Next(1, 7);
            Weight = Pax * Rng.Random.Next(190, 210);
            GoodId = 0;
            // Weight and Distance are set before this point because the non-freelance reward takes
            // both.
            if (freelance)
            {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            }
            else
            {
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            }
            //Airport lounge && parking at departure fbo:
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain hb = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if(hb != null)
                {
                    List<HomeBaseFeature> hangarFeatures = HomeBaseFeature.GetItemsOwnedByHangar(hb.HangarId);
                    foreach(HomeBaseFeature feature in hangarFeatures)
                    {
                        if(feature.Name == "Passenger lounge")
                        {
                            // Convert.ToInt32 rounds the 10% to the nearest integer with ties to
                            // even, so a reward of 1005 gains 100 (100.5 rounds to the even 100).
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                        if (feature.Name == "Parking")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                    }
                }
            }
            // AirportName must be set before Request, which interpolates it.
            AirportName = arrival.Name;
            Available = true;
            Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = 1;
            // Freelance jobs get 2 XP; others get getXP's fixed 25.
            if (freelance)
            {
                Xp = 2;
            }
            else
            {
                Xp = getXP(Distance, Weight);
            }
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            Stackable = EStackable.WithCargoOnly;
            // Request spans three lines via Environment.NewLine and reads Pax, AirportName and
            // Arrival, so those must be set first.
            Request = $"Bring {Pax} passenger(s) to{Environment.NewLine}{AirportName} ({Arrival}){Environment.NewLine} - Flight must be done at night";
            AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Restores a stored job and rebuilds Request from Pax, AirportName and Arrival as set by
        /// the base reader constructor.
        /// </summary>
        public JobSecret(SQLiteDataReader reader) : base(reader)
        {
            Request = $"Bring {Pax} passenger(s) to{Environment.NewLine}{AirportName} ({Arrival}){Environment.NewLine} - Flight must be done at night";
        }

        /// <summary>
        /// Wraps an existing Job as a JobSecret through the base constructor, with no extra setup.
        /// </summary>
        public JobSecret(Job job) : base(job) { }

        /// <summary>
        /// Gives a fixed 25 XP whatever the distance or weight.
        /// </summary>
        private int getXP(int distance, int weight)
        {
            return 25;
        }

        /// <summary>
        /// Job count per departure category: 1 for categories 1 and 4, 0 for everything else. A
        /// category-0 departure passes the category check but yields number = 0 - 0 = 0.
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
                    return 0;
                case 3:
                    return 0;
                case 4:
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Unlike JobSAR, existing jobs come from the caller's filteredJobs list rather than a
        /// query, so the count reflects only what that list holds.
        /// </summary>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank, Settings settings, List<Job> filteredJobs)
        {
            List<Job> jobs = new List<Job>();

            if (GameBalance.GetMissionsTypeByRank(rank, plane.GetPilot().type).Contains(EJobType.SecretPax))
            {
                // Planes without passenger seats get no jobs.
                if (plane.Model.Passengers > 0)
                {
                    if (allowedDepartureAirportsCat.Contains(airport.GetCategory()))
                    {
                        foreach (int[] range in GameBalance.GetMatchingRanges(minRange, maxRange))
                        {
                            if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                            {
                                // Bounds are inclusive, so with range [50, 150] a SecretPax job of
                                // exactly 150 NM counts toward that range.
                                var filteredJobsByDistance = filteredJobs
                               .Where(j => j.Type == EJobType.SecretPax &&
                                   j.Distance >= range[0] &&
                                   j.Distance <= range[1])
                               .ToList();

                                int actual = filteredJobsByDistance.Count;
                                // With minJobNumber 1, new jobs are made only for a range that has
                                // no SecretPax job in filteredJobs.
                                if (actual < minJobNumber)
                                {
                                    bool isHelicopter = plane.Model.Type == EAircraftType.Helicopter;
                                    // Helicopters are flagged separately for the arrival search;
                                    // the settings filters and the plane are passed through as
                                    // they are.
                                    List<Airport> arrivalAirports = Airport.GetAirportsBetweenRanges(airport.Location, range[0], range[1], settings.IsMSFS2024, isHelicopter, settings.FilterType, settings.FilterLight, settings.FilterILS, settings.FilterFuel, settings.FilterAtc, 300, -1, plane);
                                    arrivalAirports = Airport.FilterAirportByAllowedCategories(arrivalAirports, allowedArrivalAirportsCat);

                                    // Skipping an empty list keeps the constructor from indexing
                                    // into an empty arrivals list.
                                    if (arrivalAirports.Count > 0)
                                    {
                                        // For a category-1 departure with no existing job, this is
                                        // 1 - 0 = 1 job per range. All jobs in one range share the
                                        // same arrival list, but each picks its own random
                                        // airport.
                                        int number = getJobNumberByAirportCat(airport.GetCategory()) - actual;
                                        for (int i = 0; i < number; i++)
                                        {
                                            jobs.Add(new JobSecret(airport, arrivalAirports, plane, false, rank));
                                        }
                                    }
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
