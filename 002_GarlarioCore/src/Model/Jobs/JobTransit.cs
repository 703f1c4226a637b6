using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model.Jobs
{
    /// <summary>
    /// This job is made to allow end of line pilots to get out of their staffing hell.
    /// </summary>
    public class JobTransit : Job
    {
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

        /// <summary>
        /// Builds a zero-reward, zero-load repositioning leg that is hidden from boards (Available
        /// is false) and expires five years from now.
        /// </summary>
        public JobTransit(Airport departure, Airport arrival, Plane plane)
        {
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = arrival.Ident;
            ArrivalLocation = arrival.Location;
            Consignes = new List<EConsigne>
            {
            };
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            Type = EJobType.Transit;
            Pax = 0;
            Weight = 0;
            GoodId = 0;
            AirportName = arrival.Name;
            Available = false;
            Expiration =  DateTime.Now.AddYears(5);
            Rank = 0;
            Xp = 5;
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            Stackable = EStackable.Yes;
            Reward = 0;
            
        }
        /// <summary>
        /// Generates a job description from a database entry
        /// </summary>
        /// <param name="reader"></param>
        public JobTransit(SQLiteDataReader reader):base(reader)
        {
            // Only the reader constructor sets Request, so a freshly constructed transit job has
            // no request text until it is reloaded.
            Request = "Fly to the destination";
        }
        /// <summary>
        /// Creates a job from a base job (or another subclasses of it). 
        /// This is a utility for polymorphism, sometimes you only have a base instance, but you need a concrete instance to call methods on it.
        /// </summary>
        /// <param name="j">The Job to copy</param>
        public JobTransit(Job j) : base(j)
        {
        }
        public override EJobStatus Evaluate(string location)
        {
            // The location is ignored: any evaluation of a transit job that has not failed counts
            // as success, wherever the plane is.
            if (!Failed)
            {
                return EJobStatus.Success;
            }
            return EJobStatus.Failed;
        }
    }
}
