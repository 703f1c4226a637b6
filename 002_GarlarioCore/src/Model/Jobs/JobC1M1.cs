/*
 * Defines one fixed campaign mission as a Job subtype, with three constructors. The isMsfs24
 * constructor builds it from code: departure at RKSI, arrival at a coordinate-only landing zone,
 * and fixed reward and experience. The SQLiteDataReader constructor rebuilds a stored job and then
 * attaches its briefing text. The Job constructor clones another job through the base class.
 * Evaluate reports success or failure from the inherited Failed flag.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model.Jobs
{
	public class JobC1M1 : Job
	{
        /// <summary>
        /// Each sound slot is overridden with an empty array, so this mission supplies no clip for
        /// any phase.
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

        public JobC1M1(bool isMsfs24) : base()
        {
            this.Departure = "RKSI";
            // The isMsfs24 flag is passed through to the airport lookup, and that single result
            // supplies both DepartureLocation and AirportName.
            Airport departureAirport = Airport.GetAirport("RKSI", isMsfs24);
            this.DepartureLocation = departureAirport.Location;

            this.Arrival = "Landing Zone";
            // No airport record stands behind the arrival, so Arrival holds only a label and the
            // position is this literal coordinate.
            this.ArrivalLocation = new Location(37.96493, 126.65701);
            this.Consignes = new List<EConsigne>();

            this.Distance = 0;
            this.Type = EJobType.Campaign;

            this.Pax = 0;
            this.Weight = 0;
            this.GoodId = 11;
            this.Reward = 4000;
            this.AirportName = departureAirport.Name;

            // New instances start unavailable; nothing in this class ever sets Available to true.
            this.Available = false;
            this.Expiration = DateTime.Now.AddYears(5);
            this.Rank = 0;
            this.Xp = 80;
			this.Heading = 0;
			Stackable = EStackable.No;
        }

        public JobC1M1(SQLiteDataReader reader) : base(reader)
        {
            // Assigned after base(reader) has finished, so this fixed briefing is what Request
            // holds once construction ends.
            Request = "Take off from RKSI, recover the virus strain from patient zero, come back to RKSI";
        }

        public JobC1M1(Job job) : base(job)
        {
        }

        /// <summary>
        /// Any location string gives the same answer: Failed false yields Success and Failed true
        /// yields Failed.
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
