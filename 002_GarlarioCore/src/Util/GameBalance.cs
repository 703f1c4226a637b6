using Garlario.Core.Enums;
using Garlario.Core.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garlario.Core.Util
{
    /// <summary>
    /// The game's balance rules: the XP needed for each rank, the job types each rank and each
    /// aircraft type may fly, the job range bands, the renting rates and the goods price bounds.
    /// The minimum ranks are those the mission filter tooltips tell the player.
    /// </summary>
    public static class GameBalance
    {
        // XP needed to leave Cadet, SecondOfficer, FirstOfficer and Captain.
        public const int XpForRank1 = 500;
        public const int XpForRank2 = 2000;
        public const int XpForRank3 = 5000;
        public const int XpForRank4 = 10000;

        // Share of the aircraft cost paid as deposit, per day and per flown hour when renting.
        public const double RentingCautionRate = 0.1;
        public const double RentingDailyRate = 0.005;
        public const double RentingHoursRate = 0.001;

        // Price per kg bounds of each kind of good on the market.
        public const double NormalLowBoundRate = 1;
        public const double NormalHighBoundRate = 2;
        public const double PerishableLowBoundRate = 2;
        public const double PerishableHighBoundRate = 4;
        public const double SensitiveLowBoundRate = 3;
        public const double SensitiveHighBoundRate = 5;
        public const double FlamableLowBoundRate = 3;
        public const double FlamableHighBoundRate = 6;
        public const double HazardLowBoundRate = 4;
        public const double HazardHighBoundRate = 8;
        public const double IllicitLowBoundRate = 5;
        public const double IllicitHighBoundRate = 10;

        // Distance bands in NM, in EJobRange order: Bush, Small, Short, Medium, Long.
        private static readonly int[][] ranges =
        {
            new[] { 5, 50 },
            new[] { 50, 150 },
            new[] { 150, 300 },
            new[] { 300, 800 },
            new[] { 800, 3000 },
        };

        // The job types that open at each rank, in ERank order.
        private static readonly EJobType[][] missionsAtRank =
        {
            new[] { EJobType.Cargo, EJobType.Passenger, EJobType.Tourist, EJobType.IllicitCargo, EJobType.Transit },
            new[] { EJobType.Sensitive, EJobType.Dangerous, EJobType.Deadline, EJobType.SecretPax, EJobType.Parachute, EJobType.BannerTow },
            new[] { EJobType.Vip, EJobType.VipHelico, EJobType.Emergency, EJobType.Sar, EJobType.Interception, EJobType.LiveEmergency },
            new[] { EJobType.WildFire, EJobType.RegionalAirline },
            new[] { EJobType.Airline, EJobType.Humanitarian },
        };

        private static readonly Dictionary<EAircraftType, EJobType[]> missionsByAircraft = new Dictionary<EAircraftType, EJobType[]>
        {
            { EAircraftType.General, new[] { EJobType.Cargo, EJobType.Passenger, EJobType.Tourist, EJobType.IllicitCargo, EJobType.Transit, EJobType.Sensitive, EJobType.Dangerous, EJobType.Deadline, EJobType.SecretPax, EJobType.Parachute, EJobType.BannerTow, EJobType.Vip, EJobType.Emergency, EJobType.Sar, EJobType.WildFire } },
            { EAircraftType.Jet, new[] { EJobType.Cargo, EJobType.Passenger, EJobType.Transit, EJobType.Sensitive, EJobType.Dangerous, EJobType.Deadline, EJobType.SecretPax, EJobType.Vip, EJobType.Emergency } },
            { EAircraftType.Airliner, new[] { EJobType.Cargo, EJobType.Transit, EJobType.Dangerous, EJobType.Deadline, EJobType.Airline, EJobType.Humanitarian } },
            { EAircraftType.Regional, new[] { EJobType.Cargo, EJobType.Passenger, EJobType.Transit, EJobType.Dangerous, EJobType.Deadline, EJobType.RegionalAirline } },
            { EAircraftType.Military, new[] { EJobType.Transit, EJobType.Interception } },
            { EAircraftType.Glider, new[] { EJobType.Transit } },
            { EAircraftType.Helicopter, new[] { EJobType.Cargo, EJobType.Passenger, EJobType.Tourist, EJobType.Transit, EJobType.Sensitive, EJobType.SecretPax, EJobType.VipHelico, EJobType.Emergency, EJobType.Sar, EJobType.WildFire, EJobType.LiveEmergency } },
            { EAircraftType.Unknown, new[] { EJobType.Cargo, EJobType.Passenger, EJobType.Transit } },
        };

        /// <summary>
        /// XP needed to reach the rank after the given one; the last rank keeps XpForRank4.
        /// </summary>
        public static int GetNextRankXp(int rank)
        {
            switch (rank)
            {
                case 0: return XpForRank1;
                case 1: return XpForRank2;
                case 2: return XpForRank3;
                default: return XpForRank4;
            }
        }

        /// <summary>
        /// XP a pilot starts with at the given rank: the XP that rank needs.
        /// </summary>
        public static long GetStartingXpForRank(ERank rank)
        {
            return rank == ERank.Cadet ? 0 : GetNextRankXp((int)rank - 1);
        }

        /// <summary>
        /// The job types a pilot of this rank may fly. Only the player flies campaign and
        /// qualification jobs, which no rank list holds, so the crew type changes nothing here.
        /// </summary>
        public static EJobType[] GetMissionsTypeByRank(ERank rank, ECrewType crewType)
        {
            return missionsAtRank.Take(Math.Min((int)rank + 1, missionsAtRank.Length)).SelectMany(t => t).ToArray();
        }

        /// <summary>
        /// The job types that open at this rank; none past the last rank.
        /// </summary>
        public static EJobType[] GetNewMissionsTypeAtRank(ERank rank)
        {
            return (int)rank < missionsAtRank.Length ? missionsAtRank[(int)rank].ToArray() : new EJobType[0];
        }

        /// <summary>
        /// The job types this plane's aircraft type may fly. A fresh list, so callers may add to it.
        /// </summary>
        public static List<EJobType> GetMissionTypeByAircraft(Plane plane)
        {
            return missionsByAircraft[plane.Model.Type].ToList();
        }

        /// <summary>
        /// The aircraft types that may fly this job type, one per line.
        /// </summary>
        public static string GetAircraftTypeStringbyMissionType(EJobType type)
        {
            return string.Join("\r", missionsByAircraft.Where(m => m.Value.Contains(type)).Select(m => m.Key.ToString()));
        }

        /// <summary>
        /// The distance bands that overlap minRange..maxRange, each as a new {min, max} array
        /// clipped to the asked range (callers may change it).
        /// </summary>
        public static List<int[]> GetMatchingRanges(int minRange, int maxRange)
        {
            return ranges.Where(r => r[0] < maxRange && r[1] > minRange)
                .Select(r => new[] { Math.Max(r[0], minRange), Math.Min(r[1], maxRange) }).ToList();
        }

        /// <summary>
        /// True when the band that the range starts in is one of the allowed ones.
        /// </summary>
        public static bool IsRangeAllowed(EJobRange[] allowedRanges, int[] range)
        {
            int band = Array.FindLastIndex(ranges, r => r[0] <= range[0]);
            return band >= 0 && allowedRanges.Contains((EJobRange)band);
        }
    }
}
