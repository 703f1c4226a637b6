/*
 * Builds sightseeing round trips: a random nearby point of interest is chosen as the target,
 * tourists are drawn from the plane's seats, and the reward is priced on twice the one-way
 * distance, with possible bonuses from home-base features. GenerateJobs looks up points of
 * interest around the airport and adds jobs only when no tourist job is stored there and at least
 * one point exists. Evaluate reports Success when the reported location matches the departure
 * airport and the departure and arrival locations compare equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model.Jobs
{
    public class JobTourist : Job
    {
        public override string[] StartMissionSounds { get; set; } = { "/Sounds/0-9-1-r.mp3", "/Sounds/0-9-2-r.mp3", "/Sounds/0-9-3-r.mp3", "/Sounds/0-9-4-r.mp3", "/Sounds/0-9-5-r.mp3" };

        public override string[] LoadingSfx { get; set; } = { "/Sounds/4-9-1-r.mp3" };

        public override string[] UnloadingSfx { get; set; } = { "/Sounds/10-9-1-r.mp3" };

        public override string[] StandbyLoadingSound { get; set; } = { "/Sounds/1-9-1-r.mp3", "/Sounds/1-9-2-r.mp3", "/Sounds/1-9-3-r.mp3" };

        public override string[] WaitingTakeOffSound { get; set; } = { "/Sounds/6-9-1-r.mp3", "/Sounds/6-9-2-r.mp3", "/Sounds/6-9-3-r.mp3" };

        public override string[] TakeOffSound { get; set; } = { "/Sounds/5-9-1-r.mp3", "/Sounds/5-9-2-r.mp3", "/Sounds/5-9-3-r.mp3", "/Sounds/5-9-4-r.mp3" };

        public override string[] LandingSound { get; set; } = { };

        public override string[] StandbyUnloading { get; set; } = { "/Sounds/17-9-1-r.mp3", "/Sounds/17-9-2-r.mp3" };

        public override string[] FailedMissionSound { get; set; } = { "/Sounds/failedMission_1.mp3" };

        public override string[] SuccessMissionSound { get; set; } = { "/Sounds/19-9-1-r.mp3", "/Sounds/19-9-2-r.mp3", "/Sounds/19-9-3-r.mp3", "/Sounds/19-9-4-r.mp3" };

        /// <summary>
        /// The expiry is drawn between 5 and 15 whole hours from now, both ends included through
        /// the +1.
        /// </summary>
        private int minExpirationHours = 5;
        private int maxExpirationHours = 15;


        /// <summary>
        /// The pois list must not be empty, because an index is drawn in 0 to Count − 1;
        /// GenerateJobs checks this before calling.
        /// </summary>
        public JobTourist(Airport departure, Plane plane, List<Poi> pois, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            var d = pois[Rng.Random.Next(0, pois.Count)];
            Arrival = d.Name;
            ArrivalLocation = d.Location;
            Consignes = new List<EConsigne>();
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, ArrivalLocation), 0);
            Type = EJobType.Tourist;
            // Planes with more than one seat draw from 1 up to seats minus crew, excluding that
            // bound, so 4 seats and 1 crew give 1 or 2 tourists; single-seat planes carry 1.
            if (plane.Model.Passengers > 1)
            {
                Pax = Rng.Random.Next(1, plane.Model.Passengers - plane.GetMandatoryCrew()); ;
            }
            else
            {
                Pax = 1;
            }

            // One per-person weight of 190–209 is drawn and multiplied, so 2 tourists at 200 weigh
            // 400.
            Weight = Pax * Rng.Random.Next(190, 210);
            GoodId = 0;
            
            AirportName = "POI";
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

            if (freelance)
            {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            }
            else
            {

                // The distance is doubled for the flight out and back, so a POI 30 NM away is
                // priced as 60. Freelance pricing uses the one-way value.
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance * 2);
            }
            // reward for lounge
            if (departure.Name.StartsWith("NFLY"))
            {
                // Each matching feature adds 10% of the current reward, so the bonuses compound. A
                // lounge and parking turn 1000 into 1100 and then 1210, and a duplicate feature
                // entry applies again.
                var homeBase = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (homeBase != null)
                {
                    var features = HomeBaseFeature.GetItemsOwnedByHangar(homeBase.HangarId);
                    foreach (var feature in features)
                    {
                        if (feature.Name == "Passenger lounge")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                        if (feature.Name == "Parking")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                    }
                }
            }
            


            Request = "Fly to " + Arrival + " and turn around it to allow tourists to take pictures then bring them back to " + Departure + " airport.";
            AircraftType = plane.Model.Type;

        }

        /// <summary>
        /// Request is rebuilt from the stored Arrival and Departure after the base constructor
        /// reads the row.
        /// </summary>
        public JobTourist(System.Data.SQLite.SQLiteDataReader reader) : base(reader)
        {
            Request = "Fly to " + Arrival + " and turn around it to allow tourists to take pictures then bring them back to " + Departure + " airport.";
        }


        public JobTourist(Job job) : base(job)
        {
        }

        private int getXP(int distance)
        {
            return 10;


        }

        /// <summary>
        /// Success requires both the ident match and equal departure and arrival locations; any
        /// other combination returns InProgress.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (location == Departure && DepartureLocation == ArrivalLocation)
            {
                return EJobStatus.Success;
            }
            return EJobStatus.InProgress;


        }

        protected static int[] allowedDepartureAirportsCat { get; } = new[] { 0, 1, 2, 3 };
        protected static int minJobNumber { get; } = 1;

        #region Job management

        /// <summary>
        /// Categories 1 to 3 give 3 jobs, category 0 gives 2, and any other category gives none.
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
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns only newly built jobs. The airport must have a category from 0 to 3, the plane
        /// must have seats, and tourist missions must be allowed for the rank and pilot.
        /// </summary>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank)
        {
            List<Job> jobs = new List<Job>();
            var (pilot, pilotHourlyCost) = plane.GetPilot();

            var missions = GameBalance.GetMissionsTypeByRank(rank, pilot);

            if (missions.Contains(EJobType.Tourist))
            {
                if (plane.Model.Passengers > 0 && allowedDepartureAirportsCat.Contains(airport.GetCategory()))
                {
                    // The query spans a fixed 0–7000 band and passes -1 for the payload and
                    // passenger arguments, so one check covers the airport.
                    var dbJobs = GetJobsAtAirport(airport.Ident, 0, 7000, plane.Model.Type, EJobType.Tourist, "none", -1, -1, -1, -1);
                    if (dbJobs.Count < minJobNumber)
                    {
                        // Points of interest are searched within a radius of 50 of the airport. If
                        // none are found, no jobs are built, which keeps the constructor from
                        // indexing an empty list.
                        var pois = Poi.GetNearPois(airport.Location, Convert.ToInt32(Math.Round(50.0)));
                        if (pois.Count > 0)
                        {
                            for (int i = (getJobNumberByAirportCat(airport.GetCategory()) - dbJobs.Count); i > 0; i--)
                            {
                                jobs.Add(new JobTourist(airport, plane, pois, rank: rank));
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
