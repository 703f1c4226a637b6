/*
 * Defines the first mission of the second campaign, flying from HECA to HEBA with both airports
 * looked up using the isMsfs24 flag. It is the only mission here with a non-zero weight, 70,
 * alongside 1500 reward and 50 experience. The reader constructor adds the briefing after the base
 * has loaded the row. Evaluate depends on Failed.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model.Jobs
{
	public class JobC2M1 : Job
	{
        /// <summary>
        /// Every sound property is an empty array, so no clip plays during this mission.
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

        public JobC2M1(bool isMsfs24) : base()
		{
			// The departure record from this lookup supplies both DepartureLocation and
			// AirportName.
			Airport P_Departure = Airport.GetAirport("HECA", isMsfs24);
			this.Departure = "HECA";
			this.DepartureLocation = P_Departure.Location;

			Airport P_Arrival = Airport.GetAirport("HEBA", isMsfs24);
			this.Arrival = "HEBA";
			this.ArrivalLocation = P_Arrival.Location;
			this.Consignes = new List<EConsigne>();

			this.Distance = 0;
			this.Type = EJobType.Campaign;

			this.Pax = 0;
			// Weight is 70 while Pax stays zero, so this job carries load without passengers.
			this.Weight = 70;
			this.GoodId = 21;
			this.Reward = 1500;
			this.AirportName = P_Departure.Name;
			this.Available = false;
			// Expiry is measured from local time at construction, five years ahead.
			this.Expiration = DateTime.Now.AddYears(5);
			this.Rank = 0;
			this.Xp = 50;
			this.Heading = 0;
			this.Stackable = EStackable.No;
		}

        public JobC2M1(SQLiteDataReader reader) : base(reader)
        {
            // Applied after base(reader) has run, so the restored job ends up with this briefing.
            Request = "Take off form HECA. Bring the archaeologist to the meeting, to HEBA";
        }

        public JobC2M1(Job job) : base(job)
        {
        }

        /// <summary>
        /// Failed alone decides the result; the location string is never consulted.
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
