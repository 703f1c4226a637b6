/*
 * Defines the campaign mission from RKSI to EKCH, the largest payout among the missions shown
 * here, with 30000 reward and 100 experience. Both airports are resolved through lookups driven by
 * the isMsfs24 flag. The database constructor restores the row and sets the briefing. The copy
 * constructor relies on the base. Evaluate turns Failed into a status.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model.Jobs
{
	public class JobC1M6 : Job
	{
        /// <summary>
        /// All sound slots are empty arrays, so no clip is attached to any phase of this flight.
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

        public JobC1M6(bool isMsfs24) : base()
		{
			// Both endpoints use the same isMsfs24 flag; the departure result also fills
			// AirportName.
			Airport P_Departure = Airport.GetAirport("RKSI", isMsfs24);
			this.Departure = "RKSI";
			this.DepartureLocation = P_Departure.Location;

			Airport P_Arrival = Airport.GetAirport("EKCH", isMsfs24);
			this.Arrival = "EKCH";
			this.ArrivalLocation = P_Arrival.Location;
			this.Consignes = new List<EConsigne>();

			// Stays at zero even though both locations are known from the lookups.
			this.Distance = 0;
			this.Type = EJobType.Campaign;

			this.Pax = 0;
			this.Weight = 0;
			this.GoodId = 16;
			this.Reward = 30000;
			this.AirportName = P_Departure.Name;
			this.Available = false;
			this.Expiration = DateTime.Now.AddYears(5);
			this.Rank = 0;
			this.Xp = 100;
			this.Heading = 0;
			this.Stackable = EStackable.No;
		}

        public JobC1M6(SQLiteDataReader reader) : base(reader)
        {
            // Set after base(reader) completes, so the restored job carries this fixed briefing.
            Request = "Take off from RKSI. Bring the research team to Copenhagen (EKCH) to receive their Nobel Prize";
        }

        /// <summary>
        /// Only the base copy runs here, and no mission-specific field is reassigned afterward.
        /// </summary>
        public JobC1M6(Job job) : base(job)
        {
        }

        /// <summary>
        /// Gives Success when Failed is false and Failed otherwise, for any location value.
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
