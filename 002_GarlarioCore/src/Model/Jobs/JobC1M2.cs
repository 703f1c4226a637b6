/*
 * Defines a campaign mission that flies from RKTA to RKSI, with both endpoints resolved through
 * airport lookups. The isMsfs24 constructor fills in fixed reward, experience and good values. The
 * reader constructor restores a saved row and adds the briefing text, and the Job constructor
 * copies through the base class. Evaluate depends only on the Failed flag.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model.Jobs
{
	public class JobC1M2 : Job
	{
        /// <summary>
        /// All ten sound properties are empty arrays, so no clip is attached to any phase of this
        /// mission.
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

        public JobC1M2(bool isMsfs24) : base()
		{
			// Both airports are looked up with the same isMsfs24 flag, and the departure record
			// also provides AirportName.
			Airport P_Departure = Airport.GetAirport("RKTA", isMsfs24);
			this.Departure = "RKTA";
			this.DepartureLocation = P_Departure.Location;

			Airport P_Arrival = Airport.GetAirport("RKSI", isMsfs24);
			this.Arrival = "RKSI";
			this.ArrivalLocation = P_Arrival.Location;
			this.Consignes = new List<EConsigne>();

			// Distance is set to zero rather than derived from the two looked-up locations.
			this.Distance = 0;
			this.Type = EJobType.Campaign;

			this.Pax = 0;
			this.Weight = 0;
			this.GoodId = 12;
			this.Reward = 1000;
			this.AirportName = P_Departure.Name;
			this.Available = false;
			this.Expiration = DateTime.Now.AddYears(5);
			this.Rank = 0;
			this.Xp = 50;
			this.Heading = 0;
			this.Stackable = EStackable.No;
		}

        public JobC1M2(SQLiteDataReader reader) : base(reader)
        {
            // Runs after the base reader constructor, so this text replaces whatever Request held
            // at that point.
            Request = "Bring the professor to the research center";
        }

        public JobC1M2(Job job) : base(job)
        {
        }

        /// <summary>
        /// Returns Success unless Failed is set; the location argument plays no part in the result.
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
