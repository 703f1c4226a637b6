/*
 * Fixed campaign job that departs HECA rather than HEBA for a landing zone at a set coordinate,
 * carrying weight 70 with the largest reward here, 60000, and no sounds. The bool constructor sets
 * the fields directly, the reader constructor loads through the base and then writes the briefing,
 * and the copy constructor relies on the base alone. Evaluate judges the job solely by the
 * inherited Failed flag.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model.Jobs
{
    public class JobC2M7 : Job
    {
        /// <summary>
        /// Each sound list is an empty array, never null, for this job.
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

        public JobC2M7(bool isMsfs24)
        {
            // The HECA lookup supplies departure location and airport name; isMsfs24 is only
            // handed to it.
            Airport departure = Airport.GetAirport("HECA", isMsfs24);
            Departure = "HECA";
            DepartureLocation = departure.Location;
            Arrival = "Landing Zone";
            ArrivalLocation = new Location(31.14047202472639, 29.7841440492509);
            Consignes = new List<EConsigne>();
            Distance = 0;
            Type = EJobType.Campaign;
            Pax = 0;
            Weight = 70;
            GoodId = 27;
            Reward = 60000;
            AirportName = departure.Name;
            Available = false;
            // Created unavailable and expiring five years after construction.
            Expiration = DateTime.Now.AddYears(5);
            Rank = 0;
            Xp = 80;
            Heading = 0;
            Stackable = EStackable.No;
        }

        public JobC2M7(SQLiteDataReader reader) : base(reader)
        {
            // Written after the base constructor, so this briefing overrides any Request taken
            // from the row.
            Request =
                "Take off from HECA. The authorities have organized a reception to honor Clairbois. You will be responsible for bringing the doctor to the party.";
        }

        public JobC2M7(Job job) : base(job)
        {
        }

        /// <summary>
        /// The location argument is unused; success means only that Failed is false.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (!Failed)
                return EJobStatus.Success;

            return EJobStatus.Failed;
        }
    }
}
