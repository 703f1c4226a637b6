/*
 * Defines a campaign mission that flies from RKNN to RKSI, with both ends taken from airport data
 * chosen by the isMsfs24 flag. Its reward is 2500, its experience 65 and its good id 13. The
 * database constructor adds the briefing text after the base class has read the row, and the copy
 * constructor adds nothing of its own. Evaluate returns a result from Failed alone.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model.Jobs
{
	public class JobC1M3 : Job
	{
        /// <summary>
        /// Every sound slot is replaced with an empty array, so this mission plays no clip at any
        /// phase.
        /// </summary>
        public override string[] StartMissionSounds { get; set; } = new string[0];
        public override string[] LoadingSfx { get; set; } = new string[0];
        public override string[] UnloadingSfx { get; set; } = new string[0];
        public override string[] StandbyLoadingSound { get; set; } = new string[0];
        public override string[] WaitingTakeOffSound { get; set; } = new string[0];
        public override string[] TakeOffSound { get; set; } = new string[0];
        public override string[] LandingSound { get; set; } = new string[0];
        public override string[] StandbyUnloading { get; set; } = new string[0];
        public override string[] FailedMissionSound { get; set; } = new string[0];
        public override string[] SuccessMissionSound { get; set; } = new string[0];

        public JobC1M3(bool isMsfs24) : base()
		{
			// Two separate lookups share the isMsfs24 flag; only the departure record feeds
			// AirportName.
			Airport P_Departure = Airport.GetAirport("RKNN", isMsfs24);
			this.Departure = "RKNN";
			this.DepartureLocation = P_Departure.Location;

			Airport P_Arrival = Airport.GetAirport("RKSI", isMsfs24);
			this.Arrival = "RKSI";
			this.ArrivalLocation = P_Arrival.Location;
			this.Consignes = new List<EConsigne>();

			this.Distance = 0;
			this.Type = EJobType.Campaign;

			this.Pax = 0;
			this.Weight = 0;
			this.GoodId = 13;
			this.Reward = 2500;
			this.AirportName = P_Departure.Name;
			// The job begins unavailable, and this class has no step that makes it available.
			this.Available = false;
			// The deadline is measured from local time at construction, so each new instance gets
			// its own five-year window.
			this.Expiration = DateTime.Now.AddYears(5);
			this.Rank = 0;
			this.Xp = 65;
			this.Heading = 0;
			this.Stackable = EStackable.No;
		}

        public JobC1M3(SQLiteDataReader reader) : base(reader)
        {
            // This fixed briefing is set only after base(reader) completes, so it is what the
            // restored job carries.
            Request = "Take off from RKNN. Bring the components necessary for the creation of the vaccine. Land at RKSI";
        }

        /// <summary>
        /// No mission field is reassigned here; the clone holds exactly what base(job) copies.
        /// </summary>
        public JobC1M3(Job job) : base(job)
        {
        }

        /// <summary>
        /// The same answer comes back for any location, null included: Failed false gives Success.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (!Failed)
            {
                return EJobStatus.Success;
            }
            else
            {
                return EJobStatus.Failed;
            }
        }
    }
}
