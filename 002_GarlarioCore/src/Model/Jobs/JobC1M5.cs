/*
 * Defines a campaign mission that starts at RKSI and ends at a landing zone fixed by coordinate
 * rather than by airport. Its reward is 2500, its experience 80 and its good id 15. The isMsfs24
 * constructor builds a fresh instance, the reader constructor restores one and gives it a
 * briefing, and the Job constructor copies through the base. Evaluate checks only Failed.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model.Jobs
{
	public class JobC1M5 : Job
	{
        /// <summary>
        /// Each of the ten sound slots is an empty array, so this mission has no clips to play.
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

        public JobC1M5(bool isMsfs24) : base()
		{
			// The isMsfs24 flag picks the airport data, and the result also gives AirportName.
			Airport P_Departure = Airport.GetAirport("RKSI", isMsfs24);
			this.Departure = "RKSI";
			this.DepartureLocation = P_Departure.Location;

			this.Arrival = "Landing Zone";
			// The arrival is a bare coordinate labelled "Landing Zone", with no airport record
			// looked up for it.
			this.ArrivalLocation = new Location(37.628989, 127.499226);
			this.Consignes = new List<EConsigne>();

			this.Distance = 0;
			this.Type = EJobType.Campaign;

			this.Pax = 0;
			this.Weight = 0;
			this.GoodId = 15;
			this.Reward = 2500;
			this.AirportName = P_Departure.Name;
			this.Available = false;
			// Five years from local time at construction, so every fresh instance gets a new
			// expiry.
			this.Expiration = DateTime.Now.AddYears(5);
			this.Rank = 0;
			this.Xp = 80;
			this.Heading = 0;
			this.Stackable = EStackable.No;
		}

        public JobC1M5(SQLiteDataReader reader) : base(reader)
        {
            // Assigned only after base(reader) finishes, so this text is the Request of the
            // restored job.
            Request = "Take off from RKSI. Medical evacuation of patients for treatment in specialized hospitals. Bring them to RKSI";
        }

        public JobC1M5(Job job) : base(job)
        {
        }

        /// <summary>
        /// The location argument does not affect the outcome: Failed false gives Success and Failed
        /// true gives Failed.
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
