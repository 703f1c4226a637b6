/*
 * Builds skydiving drop missions: a drop zone is placed at random around the departure airport,
 * and a random number of jumpers and their total weight are drawn from the plane's cabin. The
 * reward comes from RewardManager and may be raised by a passenger lounge owned at a matching home
 * base. Jobs start with Failed set, so Evaluate reports InProgress until other code clears that
 * flag. GenerateJobs offers these jobs only at category 0 or 1 airports, only in the Bush band and
 * only for planes with seats, and it adds jobs to a band only when the database holds none there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model.Jobs
{
    public class JobParachutist : Job
    {
        public override string[] StartMissionSounds { get; set; } = { "/Sounds/0-22-1-r.mp3", "/Sounds/0-22-2-r.mp3", "/Sounds/0-22-3-r.mp3", "/Sounds/0-22-4-r.mp3" };

        public override string[] LoadingSfx { get; set; } = { "/Sounds/4-22-1-r.mp3" };

        public override string[] UnloadingSfx { get; set; } = {  };

        public override string[] StandbyLoadingSound { get; set; } = { "/Sounds/1-22-1-r.mp3" };

        public override string[] WaitingTakeOffSound { get; set; } = { "/Sounds/6-22-1-r.mp3" };

        public override string[] TakeOffSound { get; set; } = { "/Sounds/5-22-1-r.mp3" };

        public override string[] LandingSound { get; set; } = { "/Sounds/8-22-1-r.mp3", "/Sounds/8-22-2-r.mp3" };

        public override string[] StandbyUnloading { get; set; } = { };

        public override string[] FailedMissionSound { get; set; } = { "/Sounds/failedMission_1.mp3" };

        public override string[] SuccessMissionSound { get; set; } = { "/Sounds/19-22-1-r.mp3", "/Sounds/19-22-2-r.mp3", "/Sounds/19-22-3-r.mp3" };

        /// <summary>
        /// The expiry is drawn between 5 and 15 whole hours from now; the constructor adds 1 to the
        /// upper bound so that 15 can be drawn.
        /// </summary>
        private int minExpirationHours = 5;
        private int maxExpirationHours = 15;


        public JobParachutist(Airport departure, Plane plane, int minDistance, int maxDistance, bool freelance = false, ERank rank = ERank.Cadet)
        {
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = "DZ";
            ArrivalLocation = Geolocation.GetDropZoneArroundLocation(departure.Location, minDistance, maxDistance);
            Consignes = new List<EConsigne>();
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, ArrivalLocation), 0);
            Type = EJobType.Parachute;
            // With an exclusive upper bound, 6 seats and 1 mandatory crew give Next(1, 5), so 1 to
            // 4 jumpers. Math.Max keeps the upper bound at least 1, so 2 seats and 1 crew give
            // exactly 1 jumper.
            Pax = Rng.Random.Next(1, Math.Max(1, plane.Model.Passengers - plane.GetMandatoryCrew())); ;
            Weight = getWeight(Pax);
            GoodId = 0;

            if (freelance)
            {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            }
            else
            {
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            }
            // reward for lounge
            if (departure.Name.StartsWith("NFLY"))
            {
                // Only airports whose name starts with NFLY are looked up as home bases. Each
                // owned feature named Passenger lounge adds 10% of the current reward, so 1000
                // becomes 1100; a second such entry would add 10% of 1100.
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
                    }
                }
            }
            

            AirportName = "Drop Zone";
            Available = true;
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
            // New jobs start as failed, so Evaluate returns InProgress until this flag is cleared
            // elsewhere.
            Failed = true;
            Request = "Climb to 10,000 feet AGL and fly over the DZ at " + ArrivalLocation.Latitude.ToString("f2") +
                " ;" + ArrivalLocation.Longitude.ToString("f2") + " (speed<70 kias, set parking brake to let the jumpers out)";
            AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Reloaded jobs get a request text that opens with a free-flight-disabled notice, and
        /// their Failed flag is forced back to true whatever the row held.
        /// </summary>
        public JobParachutist(System.Data.SQLite.SQLiteDataReader reader) : base(reader)
        {


            Request = "Free flight  disabled. Climb to 10,000 feet AGL and fly over the DZ at " + ArrivalLocation.Latitude.ToString("f2") +
                " ;" + ArrivalLocation.Longitude.ToString("f2") + " (speed<70 kias, set parking brake to let the jumpers out)";
            Failed = true;
        }

        public JobParachutist(Job job) : base(job)
        {
        }

        /// <summary>
        /// Each jumper adds a random 90–249 to the weight, so 3 jumpers weigh 270 to 747 in total;
        /// 0 jumpers weigh 0.
        /// </summary>
        private int getWeight(int pax)
        {
            var weight = 0;
            for (int i = 0; i < pax; i++)
            {
                weight += Rng.Random.Next(90, 250);
            }
            return weight;
        }

        private int getXP(int distance)
        {
            return 20;


        }

        /// <summary>
        /// The location is ignored; only the Failed flag decides the result.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (!Failed)
            {
                return EJobStatus.Success;
            }
            return EJobStatus.InProgress;
        }

        protected static int[] allowedDepartureAirportsCat { get; } = new[] { 0, 1 };
        protected static int[] allowedArrivalAirportsCat { get; } = new[] { 0, 1 };
        protected static EJobRange[] allowedRanges { get; } = new[] { EJobRange.Bush };
        protected static int minJobNumber { get; } = 1;

        #region Job management

        /// <summary>
        /// Only categories 0 and 1 produce jobs, giving 2 and 3 per empty band; every other
        /// category gives none.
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
                    return 0;
                case 3:
                    return 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns only the newly built jobs. Each matching band must be within the plane's reach
        /// and be Bush.
        /// </summary>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank)
        {
            List<Job> jobs = new List<Job>();

            var (pilot, pilotHourlyCost) = plane.GetPilot();

            var missions = GameBalance.GetMissionsTypeByRank(rank, pilot);

            if (missions.Contains(EJobType.Parachute))
            {
                if (plane.Model.Passengers > 0 && allowedDepartureAirportsCat.Contains(airport.GetCategory()))
                {
                    foreach (var range in GameBalance.GetMatchingRanges(minRange, maxRange))
                    {
                        if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                        {
                            var dbJobs = GetJobsAtAirport(airport.Ident, range[0], range[1], plane.Model.Type, EJobType.Parachute, "none", -1, -1, plane.Model.MaxPayload, plane.Model.Passengers);
                            // Since minJobNumber is 1, a band is topped up only when no stored
                            // jobs exist, so a category 1 airport gets exactly 3 new jobs.
                            if (dbJobs.Count < minJobNumber)
                            {
                                for (int i = (getJobNumberByAirportCat(airport.GetCategory()) - dbJobs.Count); i > 0; i--)
                                {
                                    jobs.Add(new JobParachutist(airport, plane, range[0], range[1], rank: rank));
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
