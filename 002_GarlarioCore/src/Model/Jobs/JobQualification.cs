/*
 * Three job types (military, helicopter and general qualification) that are identical except for
 * the EJobType they set. Each builds a test job that starts and ends at the airport found for a
 * QualificationLocation, with zero distance, weight and reward, a fixed 50 XP, and the
 * qualification's market id stored in GoodId. Evaluate reports Success unless Failed is set,
 * whatever the location. The reader constructors attach the instructor text.
 */
using Garlario.Core.Enums;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model.Jobs
{
    public class JobQualificationMili : Job
    {
        /// <summary>
        /// No sound is set for any phase of a qualification job.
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

        /// <summary>
        /// Looks up the airport for the qualification's location, passing isMsfs24 through to the
        /// lookup. Departure and arrival are that same airport, so Distance and Heading are 0.
        /// </summary>
        public JobQualificationMili(QualificationLocation qualif, bool isMsfs24)
        {
            Airport departure = Airport.GetAirport(qualif.Location, isMsfs24);

            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = departure.Ident;
            ArrivalLocation = departure.Location;
            Consignes = new List<EConsigne>
            {
                EConsigne.Qualification,
            };
            // Distance, Pax, Weight and Reward are all 0; Xp 50 is the only positive award field
            // set.
            Distance = 0;
            Type = EJobType.QualificationMili;
            Pax = 0;
            Weight = 0;
            // GoodId carries QualificationMarketId instead of a good, linking the job to the
            // qualification being tested.
            GoodId = qualif.QualificationMarketId;
            Reward = 0;
            AirportName = departure.Name;
            // Marked unavailable, with an expiration set five years ahead.
            Available = false;
            Expiration = DateTime.Now.AddYears(5);
            Rank = 0;
            Xp = 50;
            Heading = 0;
            Stackable = EStackable.No;
        }
        /// <summary>
        /// A job loaded from the database gets its fixed instructor text here; the
        /// QualificationLocation constructor sets no Request.
        /// </summary>
        public JobQualificationMili(SQLiteDataReader reader) : base(reader)
        {
            Request = "Follow your instructor’s directions to pass the qualification test.";
        }
        /// <summary>
        /// Creates a job from a base job (or another subclasses of it). 
        /// This is a utility for polymorphism, sometimes you only have a base instance, but you need a concrete instance to call methods on it.
        /// </summary>
        /// <param name="j">The Job to copy</param>
        public JobQualificationMili(Job j) : base(j)
        {
        }
        /// <summary>
        /// The location is ignored: the job succeeds unless Failed is set, and unlike Dangerous
        /// jobs it never reports InProgress.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (!Failed)
            {
                return EJobStatus.Success;
            }
            return EJobStatus.Failed;
        }
    }

    public class JobQualificationHeli : Job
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
        /// Same construction as JobQualificationMili, except that Type is QualificationHeli.
        /// </summary>
        public JobQualificationHeli(QualificationLocation qualif, bool isMsfs24)
        {
            Airport departure = Airport.GetAirport(qualif.Location, isMsfs24);

            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = departure.Ident;
            ArrivalLocation = departure.Location;
            Consignes = new List<EConsigne>
            {
                EConsigne.Qualification,
            };
            Distance = 0;
            Type = EJobType.QualificationHeli;
            Pax = 0;
            Weight = 0;
            GoodId = qualif.QualificationMarketId;
            Reward = 0;
            AirportName = departure.Name;
            Available = false;
            Expiration = DateTime.Now.AddYears(5);
            Rank = 0;
            Xp = 50;
            Heading = 0;
            Stackable = EStackable.No;
        }

        /// <summary>
        /// Same fixed instructor text as the military variant, set only when loading from the
        /// database.
        /// </summary>
        public JobQualificationHeli(SQLiteDataReader reader) : base(reader)
        {
            Request = "Follow your instructor’s directions to pass the qualification test.";
        }
        /// <summary>
        /// Creates a job from a base job (or another subclasses of it). 
        /// This is a utility for polymorphism, sometimes you only have a base instance, but you need a concrete instance to call methods on it.
        /// </summary>
        /// <param name="j">The Job to copy</param>
        public JobQualificationHeli(Job j) : base(j)
        {
        }
        /// <summary>
        /// Same outcome rule as JobQualificationMili.Evaluate: Success unless Failed, with no
        /// InProgress state.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (!Failed)
            {
                return EJobStatus.Success;
            }
            return EJobStatus.Failed;
        }
    }

    public class JobQualification : Job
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
        /// Same construction as the other two qualification classes, with Type set to
        /// Qualification.
        /// </summary>
        public JobQualification(QualificationLocation qualif, bool isMsfs24)
        {
            Airport departure = Airport.GetAirport(qualif.Location, isMsfs24);

            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = departure.Ident;
            ArrivalLocation = departure.Location;
            Consignes = new List<EConsigne>
            {
                EConsigne.Qualification,
            };
            Distance = 0;
            Type = EJobType.Qualification;
            Pax = 0;
            Weight = 0;
            GoodId = qualif.QualificationMarketId;
            Reward = 0;
            AirportName = departure.Name;
            Available = false;
            Expiration =  DateTime.Now.AddYears(5);
            Rank = 0;
            Xp = 50;
            Heading = 0;
            Stackable = EStackable.No;
        }
        /// <summary>
        /// Loaded general qualification jobs receive the same instructor text as the other two
        /// variants.
        /// </summary>
        public JobQualification(SQLiteDataReader reader):base(reader)
        {
            Request = "Follow your instructor’s directions to pass the qualification test.";
        }
        /// <summary>
        /// Creates a job from a base job (or another subclasses of it). 
        /// This is a utility for polymorphism, sometimes you only have a base instance, but you need a concrete instance to call methods on it.
        /// </summary>
        /// <param name="j">The Job to copy</param>
        public JobQualification(Job j) : base(j)
        {
        }
        /// <summary>
        /// Same outcome rule as the other qualification types; the location argument plays no part.
        /// </summary>
        public override EJobStatus Evaluate(string location)
        {
            if (!Failed)
            {
                return EJobStatus.Success;
            }
            return EJobStatus.Failed;
        }
    }
}
