/*
 * Fixed campaign job from HEBA to a landing zone at a set coordinate, with no passengers, weight
 * or sounds, whose result rests solely on the inherited Failed flag. The bool constructor sets
 * every field directly, the reader constructor goes through the base and then writes the briefing,
 * and the copy constructor does nothing beyond the base.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model.Jobs
{
    public class JobC2M5 : Job
    {
        /// <summary>
        /// Every sound list here is an empty array rather than null.
        /// </summary>
        public override string[] StartMissionSounds { get; set; } = { };
        public override string[] LoadingSfx { get; set; } = { };
        public override string[] UnloadingSfx { get; set; } = { };
        public override string[] StandbyLoadingSound { get; set; } = { };
        public override string[] WaitingTakeOffSound { get; set; } = { };
        public override string[] TakeOffSound { get; set; } = { };
        public override string[] LandingSound { get; set; } = { };
        public override string[] StandbyUnloading { get; set; } = { };
        public override string[] FailedMissionSound { get; set; } = { };
        public override string[] SuccessMissionSound { get; set; } = { };

        public JobC2M5(bool isMsfs24)
        {
            // Departure location and airport name both come from this lookup, to which isMsfs24 is
            // simply passed.
            Airport departure = Airport.GetAirport("HEBA", isMsfs24);
            Departure = "HEBA";
            DepartureLocation = departure.Location;
            Arrival = "Landing Zone";
            ArrivalLocation = new Location(30.62935699083178, 29.057718205661864);
            Consignes = new List<EConsigne>();
            Distance = 0;
            Type = EJobType.Campaign;
            Pax = 0;
            Weight = 0;
            GoodId = 25;
            Reward = 2500;
            AirportName = departure.Name;
            Available = false;
            // Starts unavailable, with an expiry five years past construction.
            Expiration = DateTime.Now.AddYears(5);
            Rank = 0;
            Xp = 100;
            Heading = 0;
            Stackable = EStackable.No;
        }

        public JobC2M5(SQLiteDataReader reader) : base(reader)
        {
            // Set after the base constructor, so this briefing wins over any Request from the row.
            Request = "Take off from HEBA. Find the archeologist at all costs before one of the local gangs does";
        }

        public JobC2M5(Job job) : base(job)
        {
        }

        /// <summary>
        /// The location is ignored; the job succeeds whenever Failed is false.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (!Failed)
                return EJobStatus.Success;

            return EJobStatus.Failed;
        }
    }
}
