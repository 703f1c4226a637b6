/*
 * Defines a campaign mission that departs RKSI for a drop zone given only as a coordinate. It
 * carries the highest reward among the missions shown for chapter one after the Copenhagen flight:
 * 15000 reward and 90 experience. The reader constructor restores stored data and attaches the
 * briefing. The copy constructor defers to the base. Evaluate maps the Failed flag to a status.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model.Jobs
{
	public class JobC1M4 : Job
	{
        /// <summary>
        /// Each sound property is overridden with an empty array, leaving this mission without any
        /// clips.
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

        public JobC1M4(bool isMsfs24) : base()
		{
			// The departure lookup honours the isMsfs24 flag and also supplies AirportName below.
			Airport P_Departure = Airport.GetAirport("RKSI", isMsfs24);
			this.Departure = "RKSI";
			this.DepartureLocation = P_Departure.Location;

			this.Arrival = "Drop Zone";
			// The arrival has no airport lookup; Arrival is just the label "Drop Zone" and its
			// location is this fixed coordinate.
			this.ArrivalLocation = new Location(39.0499, 125.7751);
			this.Consignes = new List<EConsigne>();

			// Kept at zero instead of being computed from the departure and drop-zone positions.
			this.Distance = 0;
			this.Type = EJobType.Campaign;

			this.Pax = 0;
			this.Weight = 0;
			this.GoodId = 14;
			this.Reward = 15000;
			this.AirportName = P_Departure.Name;
			this.Available = false;
			this.Expiration = DateTime.Now.AddYears(5);
			this.Rank = 0;
			this.Xp = 90;
			this.Heading = 0;
			this.Stackable = EStackable.No;
		}

        public JobC1M4(SQLiteDataReader reader) : base(reader)
        {
            // Set after base(reader) has run, so the stored job ends up with this fixed briefing.
            Request = "Take off from RKSI and deliver the vaccine behind the border, then return to RKSI";
        }

        public JobC1M4(Job job) : base(job)
        {
        }

        /// <summary>
        /// Returns Success whenever Failed is false, whatever location is passed.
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
