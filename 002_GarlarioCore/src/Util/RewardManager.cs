/*
 * Computes job payouts from job type, aircraft type, weight and distance, plus a rank-based
 * freelance payout. GetReward and GetMaxReward share one formula: the job multiplier times the sum
 * of weight times price per pound and distance raised to 1 + distance/102400 times price per mile.
 * The three private lookups supply these factors, with 1.0 for any type they don't list.
 * GetFreelanceReward instead prices estimated flight hours and adds a random amount from Rng, so
 * Rng.Init must run first.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System;

namespace Garlario.Core.Util
{
    public static class RewardManager
    {

        /// <summary>
        /// Multipliers read by getJobMultiplier. Both airline job types share airlineJobRate, and
        /// both emergency types share emergencyJobRate.
        /// </summary>
        private static double paxJobRate = 1.0d;
        private static double cargoJobRate = 1.0d;
        private static double sensitiveJobRate = 1.35d;
        private static double deadlineJobRate = 1.25d;
        private static double secretPaxJobRate = 1.5d;
        private static double illicitJobRate = 1.5d;
        private static double touristJobRate = 1.0d;
        private static double sarJobRate = 5.0d;
        private static double emergencyJobRate = 5.0d;
        private static double bannerJobRate = 3d;
        private static double parachuteJobRate = 2.0d;
        private static double wildfireJobRate = 4.0d;
        private static double vipJobRate = 1.35d;
        private static double airlineJobRate = 1.15d;
        private static double humanitarianJobRate = 3d;
        private static double interceptionJobRate = 5.0d;
        private static double vipheliJobRate = 2.0d;
        private static double dangerousJobRate = 2.0d;
        /// <summary>
        /// Divisor for the distance exponent: 1024 * 100 = 102400. A distance of 100 is raised to
        /// about 1.00098 and 10000 to about 1.098, so long routes pay more than linearly.
        /// </summary>
        private static double powDiviserRate = 1024.0d * 100.0d;

        public static int GetReward(EJobType jobType, EAircraftType aircraftType, double weight, double distance)
        {
            // Emergency and LiveEmergency jobs pay nothing for weight, only for distance.
            weight = GetRewardedWeight(jobType, weight);

            var jobMultiplier = getJobMultiplier(jobType);
            var pricePerPound = getPricePerPound(aircraftType);
            var pricePerMile = getPricePerMile(aircraftType);

            // Example: Cargo in an Airliner with weight 1000 and distance 100 gives 1.0 * (1000 *
            // 2 + 100^1.000977 * 365). That is about 2000 + 36665, rounded to 38665, and the next
            // line scales it to 25906.
            var reward = (int)Math.Round(jobMultiplier * (weight * pricePerPound + (Math.Pow(distance, 1 + (distance / powDiviserRate)) * pricePerMile)));
            // lower rewards a little bit
            reward = Convert.ToInt32(reward * 0.67);

            // A reward that rounds to 0 is replaced by 1000, e.g. an Emergency job over distance
            // 0.
            if (reward == 0)
                reward = 1000;

            return reward;
        }

        /// <summary>
        /// Uses the same formula but keeps the weight term for every job type and skips both the
        /// 0.67 scaling and the 1000 floor.
        /// </summary>
        public static int GetMaxReward(EJobType jobType, EAircraftType aircraftType, double maxPayload, double range)
        {
            var jobMultiplier = getJobMultiplier(jobType);
            var pricePerPound = getPricePerPound(aircraftType);
            var pricePerMile = getPricePerMile(aircraftType);

            var reward = (int)Math.Round(jobMultiplier * ((maxPayload * pricePerPound) + (Math.Pow(range, 1 + (range / powDiviserRate)) * pricePerMile)));
            return reward;
        }

        private static double GetRewardedWeight(EJobType jobType, double weight)
        {
            if (jobType == EJobType.Emergency || jobType == EJobType.LiveEmergency)
            {
                return 0;
            }
            return weight;
        }

        public static int GetFreelanceReward(ERank rank, int dist, Plane plane)
        {
            // Estimated hours are distance over cruise speed plus 0.3. A CruiseSpeed of 0 gives
            // infinity or NaN, and Convert.ToInt32 below then throws OverflowException.
            var estimatedFlightTime = ((double)dist / (double)plane.Model.CruiseSpeed) + 0.3;

            var reward = Convert.ToInt32(estimatedFlightTime * 600) + Rng.Random.Next(0, 50);

            // The ranks listed below replace the 600-per-hour base with their own rate, and any
            // other rank keeps the base. For example, 300 over a cruise speed of 150 gives 2.3
            // hours, which a Captain turns into 10350 plus 0 to 49.
            switch (rank)
            {
                case ERank.SecondOfficer:
                    reward = Convert.ToInt32(estimatedFlightTime * 1100) + Rng.Random.Next(0, 50);
                    return reward;
                case ERank.FirstOfficer:
                    reward = Convert.ToInt32(estimatedFlightTime * 2500) + Rng.Random.Next(0, 50);
                    return reward;
                case ERank.Captain:
                    reward = Convert.ToInt32(estimatedFlightTime * 4500) + Rng.Random.Next(0, 50);
                    return reward;
                case ERank.SeniorCaptain:
                    reward = Convert.ToInt32(estimatedFlightTime * 7000) + Rng.Random.Next(0, 50);
                    return reward;

            }
            return reward;

        }


        private static double getPricePerPound(EAircraftType aircraftType)
        {
            switch (aircraftType)
            {
                case EAircraftType.Airliner:
                case EAircraftType.Regional:
                    return 2.0d;
                case EAircraftType.General:
                case EAircraftType.Jet:
                case EAircraftType.Glider:
                case EAircraftType.Helicopter:
                case EAircraftType.Military:
                    return 5.0d;
                default:
                    return 1.0d;
            }
        }

        /// <summary>
        /// Per-distance rates range from 365 for airliners and regionals down to 65 for the small
        /// classes, with Jet between at 125.
        /// </summary>
        private static double getPricePerMile(EAircraftType aircraftType)
        {
            switch (aircraftType)
            {
                case EAircraftType.Airliner:
                case EAircraftType.Regional:
                    return 365.0d;
                case EAircraftType.General:
                case EAircraftType.Glider:
                case EAircraftType.Helicopter:
                case EAircraftType.Military:
                    return 65.0d;
                case EAircraftType.Jet:
                    return 125.0d;
                default:
                    return 1.0d;
            }
        }

        private static double getJobMultiplier(EJobType jobType)
        {
            switch (jobType)
            {
                case EJobType.Cargo:
                    return cargoJobRate;
                case EJobType.Airline:
                    return airlineJobRate;
                case EJobType.BannerTow:
                    return bannerJobRate;
                case EJobType.Deadline:
                    return deadlineJobRate;
                case EJobType.Emergency:
                    return emergencyJobRate;
                case EJobType.Humanitarian:
                    return humanitarianJobRate;
                case EJobType.IllicitCargo:
                    return illicitJobRate;
                case EJobType.Interception:
                    return interceptionJobRate;
                case EJobType.LiveEmergency:
                    return emergencyJobRate;
                case EJobType.Parachute:
                    return parachuteJobRate;
                case EJobType.Passenger:
                    return paxJobRate;
                case EJobType.RegionalAirline:
                    return airlineJobRate;
                case EJobType.Sar:
                    return sarJobRate;
                case EJobType.SecretPax:
                    return secretPaxJobRate;
                case EJobType.Sensitive:
                    return sensitiveJobRate;
                case EJobType.Tourist:
                    return touristJobRate;
                case EJobType.Vip:
                    return vipJobRate;
                case EJobType.VipHelico:
                    return vipheliJobRate;
                case EJobType.WildFire:
                    return wildfireJobRate;
                case EJobType.Dangerous:
                    return dangerousJobRate;
            }
            return 1.0d;
        }
    }
}
