/*
 * Stores, queries and removes mission jobs in the SQLite jobs table, and turns each row into the
 * job class that matches its type. A job is written whole by Create or Save from one list of named
 * parameters and read back by position, so the jobs table and its readers must agree. Create must
 * run before Save, Remove or GetPlane can reach the row, because they key on the Id that Create
 * takes from the insert. Every query goes through read or execute, which use the shared "GARLARIO"
 * connection; execute releases it when done, and read leaves it held until the caller closes the
 * reader. The static switches route generation, type names and tooltips to each job type.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model.Jobs;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;

namespace Garlario.Core.Model
{
    /// <summary>
    /// Base of every job type. The stored form is one row of the jobs table; the columns are read
    /// by position (id, departure, latDep, lonDep, escale, latEsc, lonEsc, arrival, latArriv,
    /// lonArriv, altMax, consigne, dist, missionType, pax, weight, goodId, reward, vsMax,
    /// nameAirport, available, expiration, allowedTime, rank, liveID, xp, missionHeading, guid,
    /// stackable, source, aircraftType), so a join must keep the jobs columns first.
    /// The source column holds AirlineId: 0 a local job, -1 a shared job, -2 a friend's job,
    /// above 0 the airline that owns it (jobsAirline links it to the aircraft).
    /// </summary>
    public class Job
    {
        /// <summary>
        /// Job types override these sound lists; the base gives empty arrays, so a type that does
        /// not override has no entries and callers can loop over them without a null check.
        /// </summary>
        public virtual string[] StartMissionSounds { get; set; } = new string[0];
        public virtual string[] LoadingSfx { get; set; } = new string[0];
        public virtual string[] UnloadingSfx { get; set; } = new string[0];
        public virtual string[] StandbyLoadingSound { get; set; } = new string[0];
        public virtual string[] WaitingTakeOffSound { get; set; } = new string[0];
        public virtual string[] TakeOffSound { get; set; } = new string[0];
        public virtual string[] LandingSound { get; set; } = new string[0];
        public virtual string[] StandbyUnloading { get; set; } = new string[0];
        public virtual string[] FailedMissionSound { get; set; } = new string[0];
        public virtual string[] SuccessMissionSound { get; set; } = new string[0];
        public virtual string[] FailedBankSound { get; set; } = new string[0];
        public virtual string[] HandledBreakingSound { get; set; } = new string[0];
        public virtual string[] Remaining5mn { get; set; } = new string[0];

        public int Id { get; set; }
        public string Departure { get; set; }
        public Location DepartureLocation { get; set; }
        public string Escale { get; set; }
        public Location EscaleLocation { get; set; }
        public string Arrival { get; set; }
        public Location ArrivalLocation { get; set; }
        public int AltMax { get; set; }
        public List<EConsigne> Consignes { get; set; }
        public int Distance { get; set; }
        public EJobType Type { get; set; }
        public int Pax { get; set; }
        public int Weight { get; set; }
        public int GoodId { get; set; }
        public int Reward { get; set; }
        public int VsMax { get; set; }
        public string AirportName { get; set; }
        public bool Available { get; set; }
        public DateTime Expiration { get; set; }
        public int AllowedFlightTime { get; set; }
        public int Rank { get; set; }
        public string LiveId { get; set; }
        public int Xp { get; set; }
        public int Heading { get; set; }
        public Guid Guid { get; set; }
        public EStackable Stackable { get; set; }
        public int AirlineId { get; set; }
        public ESourceType OwnerType { get; set; }
        public EAircraftType AircraftType { get; set; }
        // Not stored: rebuilt by each job type from the row, or set when the job is generated.
        public string Request { get; set; }
        // Not stored: set while the mission is flown and read by Evaluate.
        public bool Failed { get; set; }
        // Not stored: the expiry warning already given while the mission is flown.
        public EJobWarning Warning { get; set; }

        #region ctor

        public Job()
        {
            // Each new job gets its own Guid, which GetJob(Guid) can later look up; the reader
            // constructor replaces it with the stored one.
            Guid = Guid.NewGuid();
            Consignes = new List<EConsigne>();
        }

        public Job(SQLiteDataReader reader)
        {
            // Each index matches the column order given in the class summary, so adding or moving
            // a column means changing every index after it.
            Id = Database.SafeGetInt32(reader, 0);
            Departure = Database.SafeGetString(reader, 1);
            // Latitude comes before longitude in every pair; Location's constructor receives them
            // in that order.
            DepartureLocation = new Location(Database.SafeGetDouble(reader, 2), Database.SafeGetDouble(reader, 3));
            Escale = Database.SafeGetString(reader, 4);
            EscaleLocation = new Location(Database.SafeGetDouble(reader, 5), Database.SafeGetDouble(reader, 6));
            Arrival = Database.SafeGetString(reader, 7);
            ArrivalLocation = new Location(Database.SafeGetDouble(reader, 8), Database.SafeGetDouble(reader, 9));
            AltMax = Database.SafeGetInt32(reader, 10);
            // The stored integer is unpacked bit by bit into the consigne list; see
            // consignesToInt.
            Consignes = consignesFromInt(Database.SafeGetInt32(reader, 11));
            Distance = Database.SafeGetInt32(reader, 12);
            Type = (EJobType)Database.SafeGetInt32(reader, 13);
            Pax = Database.SafeGetInt32(reader, 14);
            Weight = Database.SafeGetInt32(reader, 15);
            GoodId = Database.SafeGetInt32(reader, 16);
            Reward = Database.SafeGetInt32(reader, 17);
            VsMax = Database.SafeGetInt32(reader, 18);
            AirportName = Database.SafeGetString(reader, 19);
            Available = Database.SafeGetBool(reader, 20);
            Expiration = Database.SafeGetDate(reader, 21);
            AllowedFlightTime = Database.SafeGetInt32(reader, 22);
            Rank = Database.SafeGetInt32(reader, 23);
            LiveId = Database.SafeGetString(reader, 24);
            Xp = Database.SafeGetInt32(reader, 25);
            Heading = Database.SafeGetInt32(reader, 26);
            // If the text does not parse, TryParse leaves guid as Guid.Empty, so the job keeps an
            // empty Guid rather than failing.
            Guid.TryParse(Database.SafeGetString(reader, 27), out Guid guid);
            Guid = guid;
            Stackable = (EStackable)Database.SafeGetInt32(reader, 28);
            // OwnerType is not a column; it is worked out from source each time a row is read.
            AirlineId = Database.SafeGetInt32(reader, 29);
            // Same reading of the source column as JobOnline.
            if (AirlineId == 0)
            {
                OwnerType = ESourceType.Local;
            }
            else if (AirlineId < 0)
            {
                // Any negative source lands here, so a friend's job (-2) reads back as Shared just
                // like a shared job (-1).
                OwnerType = ESourceType.Shared;
            }
            else
            {
                OwnerType = ESourceType.Company;
            }
            AircraftType = (EAircraftType)Database.SafeGetInt32(reader, 30);
        }

        /// <summary>
        /// Loads the row and copies it; when no row has this id, it copies a blank Job instead,
        /// giving Id 0, a fresh Guid and no consignes, and does not throw.
        /// </summary>
        public Job(int id) : this(GetJob(id) ?? new Job())
        {
        }

        /// <summary>
        /// Copies every field, so a job loaded as Job becomes its own type (GetChild) with the same
        /// state, Failed included.
        /// </summary>
        public Job(Job job)
        {
            // Reference-type fields are shared, not cloned: the copy and the source hold the same
            // Consignes list and the same Location objects, so changing one list changes both
            // jobs.
            Id = job.Id;
            Departure = job.Departure;
            DepartureLocation = job.DepartureLocation;
            Escale = job.Escale;
            EscaleLocation = job.EscaleLocation;
            Arrival = job.Arrival;
            ArrivalLocation = job.ArrivalLocation;
            AltMax = job.AltMax;
            Consignes = job.Consignes;
            Distance = job.Distance;
            Type = job.Type;
            Pax = job.Pax;
            Weight = job.Weight;
            GoodId = job.GoodId;
            Reward = job.Reward;
            VsMax = job.VsMax;
            AirportName = job.AirportName;
            Available = job.Available;
            Expiration = job.Expiration;
            AllowedFlightTime = job.AllowedFlightTime;
            Rank = job.Rank;
            LiveId = job.LiveId;
            Xp = job.Xp;
            Heading = job.Heading;
            Guid = job.Guid;
            Stackable = job.Stackable;
            AirlineId = job.AirlineId;
            OwnerType = job.OwnerType;
            AircraftType = job.AircraftType;
            Request = job.Request;
            Failed = job.Failed;
            Warning = job.Warning;
        }

        #endregion

        #region virtual

        /// <summary>
        /// Airport jobs: reached the arrival without failing. A failed job stays failed wherever it
        /// lands.
        /// </summary>
        public virtual EJobStatus Evaluate(string location)
        {
            if (location == Arrival && !Failed)
            {
                return EJobStatus.Success;
            }
            if (Failed)
            {
                return EJobStatus.Failed;
            }
            return EJobStatus.InProgress;
        }

        /// <summary>
        /// Liveries a job type must be flown with. Most types take any plane: empty list.
        /// </summary>
        public virtual List<Livery> GetSpecificLiveries(EMsfsVersion version)
        {
            return new List<Livery>();
        }

        #endregion

        #region public methods

        public void Create()
        {
            // Runs the insert and SELECT last_insert_rowid() as one command, so Id becomes the new
            // row's id; Convert.ToInt32 turns the scalar into an int. Calling Create twice inserts
            // two rows.
            Id = Convert.ToInt32(execute("INSERT INTO jobs (departure, latDep, lonDep, escale, latEsc, lonEsc, arrival, latArriv, lonArriv, altMax, consigne, dist, missionType, pax, weight, goodId, reward, vsMax, nameAirport, available, expiration, allowedTime, rank, liveID, xp, missionHeading, guid, stackable, source, aircraftType) " +
                "VALUES (@departure, @latDep, @lonDep, @escale, @latEsc, @lonEsc, @arrival, @latArriv, @lonArriv, @altMax, @consigne, @dist, @missionType, @pax, @weight, @goodId, @reward, @vsMax, @nameAirport, @available, @expiration, @allowedTime, @rank, @liveID, @xp, @missionHeading, @guid, @stackable, @source, @aircraftType); SELECT last_insert_rowid();",
                columnParameters()));
        }

        public void Save()
        {
            // Writes every column, not only changed ones, so the whole object must be loaded
            // before saving. A job with Id 0 matches no row and the update changes nothing.
            var parameters = columnParameters();
            parameters.Add(new SQLiteParameter("@id", Id));
            // Both statements use the same column-to-parameter mapping from columnParameters, so a
            // column added there must be added to the INSERT and UPDATE text too.
            execute("UPDATE jobs SET departure=@departure, latDep=@latDep, lonDep=@lonDep, escale=@escale, latEsc=@latEsc, lonEsc=@lonEsc, arrival=@arrival, latArriv=@latArriv, lonArriv=@lonArriv, altMax=@altMax, consigne=@consigne, dist=@dist, missionType=@missionType, pax=@pax, weight=@weight, goodId=@goodId, reward=@reward, vsMax=@vsMax, nameAirport=@nameAirport, available=@available, expiration=@expiration, allowedTime=@allowedTime, rank=@rank, liveID=@liveID, xp=@xp, missionHeading=@missionHeading, guid=@guid, stackable=@stackable, source=@source, aircraftType=@aircraftType WHERE id=@id",
                parameters);
        }

        /// <summary>
        /// Deletes the job and its place on any plane. The jobsAirline link is removed by the
        /// callers through JobFBO.
        /// </summary>
        public void Remove()
        {
            // The planeJobs link goes first in the same command, so no plane is left pointing at a
            // deleted job id.
            execute("DELETE FROM planeJobs WHERE jobId=@id; DELETE FROM jobs WHERE id=@id",
                new List<SQLiteParameter> { new SQLiteParameter("@id", Id) });
        }

        /// <summary>
        /// A job taken by a plane is no longer offered.
        /// </summary>
        public void Disable()
        {
            // The flag is saved at once, so the job stops matching the available=1 filter of every
            // GetJobs query.
            Available = false;
            Save();
        }

        public void Enable()
        {
            Available = true;
            Save();
        }

        /// <summary>
        /// The job as its own type, so its sounds, Evaluate and liveries are those of the type.
        /// Campaign jobs and unknown types stay plain jobs.
        /// </summary>
        public Job GetChild()
        {
            // A new object of the subtype is built through its copy constructor, so a job already
            // of its own type still comes back as a fresh copy.
            switch (Type)
            {
                case EJobType.Cargo: return new JobCargo(this);
                case EJobType.Deadline: return new JobDeadline(this);
                case EJobType.Sensitive: return new JobSensitive(this);
                case EJobType.Vip: return new JobVIP(this);
                case EJobType.SecretPax: return new JobSecret(this);
                case EJobType.Emergency: return new JobEmergency(this);
                case EJobType.IllicitCargo: return new JobIllicit(this);
                case EJobType.Tourist: return new JobTourist(this);
                case EJobType.Qualification: return new JobQualification(this);
                case EJobType.QualificationHeli: return new JobQualificationHeli(this);
                case EJobType.QualificationMili: return new JobQualificationMili(this);
                case EJobType.Airline: return new JobAirline(this);
                case EJobType.Humanitarian: return new JobHumanitarian(this);
                case EJobType.Sar: return new JobSAR(this);
                case EJobType.Interception: return new JobInterception(this);
                case EJobType.VipHelico: return new JobVIPHelico(this);
                case EJobType.LiveEmergency: return new JobLiveEmergency(this);
                case EJobType.BannerTow: return new JobBannerTow(this);
                case EJobType.WildFire: return new JobWildfire(this);
                case EJobType.Parachute: return new JobParachutist(this);
                case EJobType.Passenger: return new JobPassenger(this);
                case EJobType.Transit: return new JobTransit(this);
                case EJobType.RegionalAirline: return new JobRegionalAirline(this);
                case EJobType.Dangerous: return new JobDangerous(this);
                // For default the same instance is returned, not a copy, so changes to the result
                // also change the caller's object.
                default: return this;
            }
        }

        /// <summary>
        /// True when the arrival is a zone, a target or a point of interest rather than an
        /// airport (the marker kinds of JobTarget). Campaign arrivals are checked by their name:
        /// a "Landing Zone" or "Drop Zone" is a zone, an ICAO an airport.
        /// </summary>
        public bool IsDropzone()
        {
            if (Type == EJobType.Campaign)
            {
                // The check is case-sensitive: an arrival named "landing zone" counts as an
                // airport.
                return Arrival.Contains("Zone");
            }
            // For every other type, JobTarget decides the arrival kind and anything but the
            // Airport marker counts as a zone.
            return new JobTarget(this).ArrivalType != EArrivalType.Airport.ToString();
        }

        public string GetDropzoneText()
        {
            // A SAR job with arrival "X" gives "X (Search and Rescue)"; the name comes from
            // GetJobString.
            return String.Format("{0} ({1})", Arrival, GetJobString(Type));
        }

        /// <summary>
        /// The job types that bring their own liveries (GetSpecificLiveries).
        /// </summary>
        public bool RequireSpecificPlane()
        {
            // Only these four types are listed; any other type returns false here even if it
            // overrides GetSpecificLiveries.
            return Type == EJobType.BannerTow || Type == EJobType.Interception || Type == EJobType.VipHelico || Type == EJobType.WildFire;
        }

        /// <summary>
        /// An AI pilot flies from airport to airport only.
        /// </summary>
        public bool IsFlyableByAIPilot()
        {
            // Campaign jobs are excluded even when their arrival is an airport name.
            return !IsDropzone() && Type != EJobType.Campaign;
        }

        /// <summary>
        /// The plane holding this job, null when no plane has taken it.
        /// </summary>
        public Plane GetPlane()
        {
            // -1 stands for no row; only the first planeJobs row is read when several exist.
            int planeId = -1;
            // The using block closes the reader before Plane is built, which releases the
            // connection that read left held.
            using (SQLiteDataReader reader = read("SELECT planeId FROM planeJobs WHERE jobId=@id", new SQLiteParameter("@id", Id)))
            {
                if (reader.Read())
                {
                    planeId = Database.SafeGetInt32(reader, 0);
                }
            }
            // Plane is built from the id alone, so it is loaded again on each call.
            return planeId == -1 ? null : new Plane(planeId);
        }

        #endregion

        #region static methods

        public static Job GetJob(int id)
        {
            // FirstOrDefault gives null when no row has this id; Job(int) relies on that null.
            return getJobs("SELECT * FROM jobs WHERE id=@id", new SQLiteParameter("@id", id)).FirstOrDefault();
        }

        public static Job GetJob(Guid guid)
        {
            // The Guid is matched in its default text form, the same form columnParameters stores.
            return getJobs("SELECT * FROM jobs WHERE guid=@guid", new SQLiteParameter("@guid", guid.ToString())).FirstOrDefault();
        }

        /// <summary>
        /// Local jobs offered at an airport for an aircraft type, between two distances. Each
        /// other filter applies only when it differs from its default.
        /// </summary>
        public static List<Job> GetJobsAtAirport(string location, int minRange, int maxRange, EAircraftType aircraftType, EJobType jobType = EJobType.None, string arrival = "none", int rankLimit = -1, int limit = -1, int maxPayload = -1, int maxPax = -1)
        {
            // source=0 keeps local jobs only; filter adds the airport and distance clauses and
            // whichever optional ones are set.
            return getJobs(filter("SELECT * FROM jobs WHERE available=1 AND source=0 AND aircraftType=@aircraftType", jobType, arrival, rankLimit, limit, maxPayload, maxPax),
                filterParameters(location, minRange, maxRange, jobType, arrival, rankLimit, limit, maxPayload, maxPax, new SQLiteParameter("@aircraftType", (int)aircraftType)));
        }

        /// <summary>
        /// Shared (-1) and friends' (-2) jobs received from the job share and stored locally.
        /// </summary>
        public static List<Job> GetOnlineJobsAtAirport(string location, int minRange, int maxRange, EAircraftType aircraftType, EJobType jobType = EJobType.None, string arrival = "none", int rankLimit = -1, int limit = -1, int maxPayload = -1, int maxPax = -1)
        {
            // No aircraftType clause here, so shared and friends' jobs of any aircraft type come
            // back.
            return getJobs(filter("SELECT * FROM jobs WHERE available=1 AND source<0", jobType, arrival, rankLimit, limit, maxPayload, maxPax),
                filterParameters(location, minRange, maxRange, jobType, arrival, rankLimit, limit, maxPayload, maxPax));
        }

        /// <summary>
        /// Airline jobs linked to one aircraft through jobsAirline.
        /// </summary>
        public static List<Job> GetJobsAirlineAtAirport(string location, int minRange, int maxRange, int planeId, EJobType jobType = EJobType.None, string arrival = "none", int rankLimit = -1, int limit = -1, int maxPayload = -1, int maxPax = -1)
        {
            // Selecting jobs.* keeps the jobs columns first, as the position-based reader needs;
            // available is not qualified, so it is taken from the jobs columns.
            return getJobs(filter("SELECT jobs.* FROM jobs JOIN jobsAirline ON jobs.id=jobsAirline.jobId WHERE available=1 AND jobsAirline.aircraftId=@planeId", jobType, arrival, rankLimit, limit, maxPayload, maxPax),
                filterParameters(location, minRange, maxRange, jobType, arrival, rankLimit, limit, maxPayload, maxPax, new SQLiteParameter("@planeId", planeId)));
        }

        /// <summary>
        /// Jobs at the plane's airport that its model can carry.
        /// </summary>
        public static List<Job> GetJobsFitting(Plane plane, bool isMsfs24, int rank, int rangeMin, int rangeMax)
        {
            // The plane's current airport is looked up in the data set matching the simulator
            // version.
            Airport airport = Airport.GetAirport(plane.AirportIcao, isMsfs24);
            // The pilot's rank becomes the rank limit and the model's payload and seat count
            // become the weight and pax limits, so only jobs the plane can carry and the pilot may
            // take are listed.
            return GetJobsAtAirport(airport.Ident, rangeMin, rangeMax, plane.Model.Type, EJobType.None, "none", rank, -1, plane.Model.MaxPayload, plane.Model.Passengers);
        }

        /// <summary>
        /// Expired jobs no plane holds are deleted with their airline link.
        /// </summary>
        public static void RemoveExpiredJobs()
        {
            // The jobsAirline rows go first because their subquery reads jobs; deleting jobs first
            // would leave that subquery empty and keep the links.
            execute("DELETE FROM jobsAirline WHERE jobId IN (SELECT id FROM jobs WHERE expiration<@now AND id NOT IN (SELECT jobId FROM planeJobs)); " +
                "DELETE FROM jobs WHERE expiration<@now AND id NOT IN (SELECT jobId FROM planeJobs)",
                new List<SQLiteParameter> { new SQLiteParameter("@now", Database.DateTimeToInt(DateTime.Now)) });
        }

        /// <summary>
        /// Local jobs offered at the airport that no plane holds.
        /// </summary>
        public static void RemoveJobsAtAirport(Airport airport)
        {
            // Only local jobs (source=0) are cleared; shared jobs and jobs a plane holds stay.
            execute("DELETE FROM jobs WHERE departure=@departure AND source=0 AND id NOT IN (SELECT jobId FROM planeJobs)",
                new List<SQLiteParameter> { new SQLiteParameter("@departure", airport.Ident) });
        }

        public static void RemoveJobsWithArrival(string icao)
        {
            // Matches arrival only, so jobs of every source heading to this ICAO go, except those
            // a plane holds.
            execute("DELETE FROM jobs WHERE arrival=@arrival AND id NOT IN (SELECT jobId FROM planeJobs)",
                new List<SQLiteParameter> { new SQLiteParameter("@arrival", icao) });
        }

        public static void RemoveOnlineJobsAtAirport(Airport airport)
        {
            // The online counterpart of RemoveJobsAtAirport: only negative sources are deleted.
            execute("DELETE FROM jobs WHERE departure=@departure AND source<0 AND id NOT IN (SELECT jobId FROM planeJobs)",
                new List<SQLiteParameter> { new SQLiteParameter("@departure", airport.Ident) });
        }

        /// <summary>
        /// Keeps the jobs whose arrival passes the settings' airport filters and takes the plane.
        /// Zones have no arrival airport and always pass.
        /// </summary>
        public static List<Job> FilterJobs(List<Job> jobs, Settings settings, Plane plane)
        {
            return jobs.Where(job =>
            {
                if (job.IsDropzone())
                {
                    return true;
                }
                // An arrival missing from the airport data makes the next check false, so that job
                // is dropped.
                Airport arrival = Airport.GetAirport(job.Arrival, settings.IsMSFS2024);
                // A runway exactly as long as the plane's minimum passes; only a shorter one
                // excludes the job.
                return arrival != null
                    && !(arrival.RunwayLenghtMax < plane.GetMinimumRunwayLength())
                    && (settings.FilterType != ERunwayType.Hard || arrival.HardRunways > 0)
                    && (settings.FilterType != ERunwayType.Water || arrival.WaterRunways > 0)
                    && (settings.FilterType != ERunwayType.NoWater || arrival.WaterRunways == 0)
                    && (settings.FilterType != ERunwayType.Helipad || arrival.Helipad)
                    && (!settings.FilterILS || arrival.Ils) && (!settings.FilterLight || arrival.Night)
                    && (!settings.FilterFuel || arrival.Fuel) && (!settings.FilterAtc || arrival.Atc);
            }).ToList();
        }

        /// <summary>
        /// Generates the jobs of one type through that type's own GenerateJobs. Types that are
        /// not generated (campaign, qualification, transit, live emergency) give an empty list.
        /// </summary>
        public static async Task<List<Job>> GenerateJobs(EJobType type, int minRange, int maxRange, Airport airport, Plane plane, ERank rank, Settings settings, List<Job> filteredJobs)
        {
            // Types given settings and filteredJobs can take the current filters and the jobs
            // already found into account; the others get only range, airport, plane and rank.
            switch (type)
            {
                case EJobType.Cargo: return JobCargo.GenerateJobs(minRange, maxRange, airport, plane, rank, settings, filteredJobs);
                case EJobType.Deadline: return JobDeadline.GenerateJobs(minRange, maxRange, airport, plane, rank, settings, filteredJobs);
                case EJobType.Sensitive: return JobSensitive.GenerateJobs(minRange, maxRange, airport, plane, rank, settings, filteredJobs);
                case EJobType.Vip: return JobVIP.GenerateJobs(minRange, maxRange, airport, plane, rank, settings, filteredJobs);
                case EJobType.SecretPax: return JobSecret.GenerateJobs(minRange, maxRange, airport, plane, rank, settings, filteredJobs);
                // Only Emergency, Airline and RegionalAirline are awaited; every other branch runs
                // on the caller's thread and returns a finished task.
                case EJobType.Emergency: return await JobEmergency.GenerateJobs(minRange, maxRange, airport, plane, rank);
                case EJobType.IllicitCargo: return JobIllicit.GenerateJobs(minRange, maxRange, airport, plane, rank);
                case EJobType.Tourist: return JobTourist.GenerateJobs(minRange, maxRange, airport, plane, rank);
                case EJobType.Airline: return await JobAirline.GenerateJobs(minRange, maxRange, airport, plane, rank, settings, filteredJobs);
                case EJobType.Humanitarian: return JobHumanitarian.GenerateJobs(minRange, maxRange, airport, plane, rank);
                case EJobType.Sar: return JobSAR.GenerateJobs(minRange, maxRange, airport, plane, rank);
                case EJobType.Interception: return JobInterception.GenerateJobs(minRange, maxRange, airport, plane, rank);
                case EJobType.VipHelico: return JobVIPHelico.GenerateJobs(minRange, maxRange, airport, plane, rank);
                case EJobType.BannerTow: return JobBannerTow.GenerateJobs(minRange, maxRange, airport, plane, rank);
                case EJobType.WildFire: return JobWildfire.GenerateJobs(minRange, maxRange, airport, plane, rank);
                case EJobType.Parachute: return JobParachutist.GenerateJobs(minRange, maxRange, airport, plane, rank);
                case EJobType.Passenger: return JobPassenger.GenerateJobs(minRange, maxRange, airport, plane, rank, settings, filteredJobs);
                case EJobType.RegionalAirline: return await JobRegionalAirline.GenerateJobs(minRange, maxRange, airport, plane, rank, settings, filteredJobs);
                case EJobType.Dangerous: return JobDangerous.GenerateJobs(minRange, maxRange, airport, plane, rank, settings, filteredJobs);
                // Types with no generator fall here, as do None and any value outside the enum.
                default: return new List<Job>();
            }
        }

        /// <summary>
        /// Name of a job type as the mission filters show it.
        /// </summary>
        public static string GetJobString(EJobType type)
        {
            // These names are also what GetDropzoneText and GetMissionTypeInfo show.
            switch (type)
            {
                case EJobType.Cargo: return "Cargo";
                case EJobType.Deadline: return "Express cargo";
                case EJobType.Sensitive: return "Sensitive cargo";
                case EJobType.Dangerous: return "Hazardous cargo";
                case EJobType.IllicitCargo: return "Illicit cargo";
                case EJobType.Passenger: return "Passenger";
                case EJobType.Vip: return "Passenger VIP";
                case EJobType.VipHelico: return "Passenger VIP helicopter";
                case EJobType.Tourist: return "Passenger tourist";
                case EJobType.SecretPax: return "Passenger secret";
                case EJobType.Emergency: return "Emergency";
                case EJobType.LiveEmergency: return "Live emergency";
                case EJobType.Sar: return "Search and Rescue";
                case EJobType.WildFire: return "Fire";
                case EJobType.Parachute: return "Parachutist";
                case EJobType.BannerTow: return "Advertising";
                case EJobType.Interception: return "Military interception";
                case EJobType.Airline: return "Airliner passenger";
                case EJobType.RegionalAirline: return "Regional airline";
                case EJobType.Humanitarian: return "Airliner humanitarian";
                case EJobType.Qualification: return "Qualification";
                case EJobType.QualificationHeli: return "Helicopter qualification";
                case EJobType.QualificationMili: return "Military qualification";
                case EJobType.Campaign: return "Campaign";
                case EJobType.Transit: return "Transit";
                // Types without a name here show their enum name; for example None gives "None".
                default: return type.ToString();
            }
        }

        /// <summary>
        /// Tooltip text of a job type, with the aircraft types that fly it when asked.
        /// </summary>
        public static string GetMissionTypeInfo(EJobType type, bool withAircraftTypes)
        {
            // For Cargo without aircraft types the result is just "Cargo:".
            string info = GetJobString(type) + ":";
            if (withAircraftTypes)
            {
                // Lines are split by bare carriage returns, and a blank line comes before the
                // aircraft list.
                info += "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(type);
            }
            return info;
        }

        #endregion

        #region database

        private List<SQLiteParameter> columnParameters()
        {
            // Parameters are matched by name, so their order here is free; each name must appear
            // in both the INSERT and UPDATE text.
            return new List<SQLiteParameter>
            {
                new SQLiteParameter("@departure", Departure),
                new SQLiteParameter("@latDep", DepartureLocation?.Latitude ?? 0),
                new SQLiteParameter("@lonDep", DepartureLocation?.Longitude ?? 0),
                new SQLiteParameter("@escale", Escale),
                new SQLiteParameter("@latEsc", EscaleLocation?.Latitude ?? 0),
                new SQLiteParameter("@lonEsc", EscaleLocation?.Longitude ?? 0),
                new SQLiteParameter("@arrival", Arrival),
                new SQLiteParameter("@latArriv", ArrivalLocation?.Latitude ?? 0),
                new SQLiteParameter("@lonArriv", ArrivalLocation?.Longitude ?? 0),
                new SQLiteParameter("@altMax", AltMax),
                new SQLiteParameter("@consigne", consignesToInt(Consignes)),
                new SQLiteParameter("@dist", Distance),
                new SQLiteParameter("@missionType", (int)Type),
                new SQLiteParameter("@pax", Pax),
                new SQLiteParameter("@weight", Weight),
                new SQLiteParameter("@goodId", GoodId),
                new SQLiteParameter("@reward", Reward),
                new SQLiteParameter("@vsMax", VsMax),
                new SQLiteParameter("@nameAirport", AirportName),
                new SQLiteParameter("@available", Database.BoolToInt(Available)),
                new SQLiteParameter("@expiration", Database.DateTimeToInt(Expiration)),
                new SQLiteParameter("@allowedTime", AllowedFlightTime),
                new SQLiteParameter("@rank", Rank),
                new SQLiteParameter("@liveID", LiveId),
                new SQLiteParameter("@xp", Xp),
                new SQLiteParameter("@missionHeading", Heading),
                new SQLiteParameter("@guid", Guid.ToString()),
                new SQLiteParameter("@stackable", (int)Stackable),
                new SQLiteParameter("@source", AirlineId),
                new SQLiteParameter("@aircraftType", (int)AircraftType)
            };
        }

        /// <summary>
        /// The consigne column is one integer: one bit per consigne.
        /// </summary>
        private static int consignesToInt(List<EConsigne> consignes)
        {
            // Each consigne sets the bit at its enum value: consignes with values 0 and 3 give 1 |
            // 8 = 9. An empty or null list gives 0.
            int value = 0;
            foreach (EConsigne consigne in consignes ?? new List<EConsigne>())
            {
                // C# keeps only the low five bits of an int shift count, so only consigne values 0
                // to 31 get their own bit. A consigne listed twice sets the same bit, so it reads
                // back once.
                value |= 1 << (int)consigne;
            }
            return value;
        }

        private static List<EConsigne> consignesFromInt(int value)
        {
            // Every enum value whose bit is set is returned, in the order Enum.GetValues gives;
            // set bits with no matching member are ignored. Reading 9 gives the consignes with
            // values 0 and 3.
            return Enum.GetValues(typeof(EConsigne)).Cast<EConsigne>().Where(c => (value & (1 << (int)c)) != 0).ToList();
        }

        private static string filter(string sql, EJobType jobType, string arrival, int rankLimit, int limit, int maxPayload, int maxPax)
        {
            // These three clauses are always added; both distance bounds are inclusive, so
            // minRange 50 and maxRange 200 keep jobs of 50 to 200.
            sql += " AND departure=@location AND dist>=@minRange AND dist<=@maxRange";
            if (jobType != EJobType.None)
            {
                sql += " AND missionType=@jobType";
            }
            if (arrival != "none")
            {
                sql += " AND arrival=@arrival";
            }
            // rankLimit and limit are skipped for any negative value, while maxPayload and maxPax
            // are skipped only when exactly -1.
            if (rankLimit > -1)
            {
                sql += " AND rank<=@rankLimit";
            }
            if (maxPayload != -1)
            {
                sql += " AND weight<=@maxPayload";
            }
            if (maxPax != -1)
            {
                sql += " AND pax<=@maxPax";
            }
            // LIMIT must come last since it follows every WHERE clause; a limit of 0 returns no
            // rows.
            if (limit > -1)
            {
                sql += " LIMIT @limit";
            }
            return sql;
        }

        private static SQLiteParameter[] filterParameters(string location, int minRange, int maxRange, EJobType jobType, string arrival, int rankLimit, int limit, int maxPayload, int maxPax, params SQLiteParameter[] more)
        {
            // The caller's extra parameters come first, then every filter parameter whether or not
            // filter used it in the SQL.
            var parameters = new List<SQLiteParameter>(more)
            {
                new SQLiteParameter("@location", location),
                new SQLiteParameter("@minRange", minRange),
                new SQLiteParameter("@maxRange", maxRange),
                new SQLiteParameter("@jobType", (int)jobType),
                new SQLiteParameter("@arrival", arrival),
                new SQLiteParameter("@rankLimit", rankLimit),
                new SQLiteParameter("@limit", limit),
                new SQLiteParameter("@maxPayload", maxPayload),
                new SQLiteParameter("@maxPax", maxPax)
            };
            return parameters.ToArray();
        }

        private static List<Job> getJobs(string sql, params SQLiteParameter[] parameters)
        {
            List<Job> jobs = new List<Job>();
            // All rows are loaded into the list inside the using block, so the reader closes, and
            // the connection is released, before the list is returned.
            using (SQLiteDataReader reader = read(sql, parameters))
            {
                while (reader.Read())
                {
                    jobs.Add(load(reader));
                }
            }
            return jobs;
        }

        /// <summary>
        /// A row as its own job type: the types' reader constructors rebuild the Request text.
        /// </summary>
        private static Job load(SQLiteDataReader reader)
        {
            // Column 13 is missionType; the type is read before the row is handed to the matching
            // reader constructor.
            switch ((EJobType)Database.SafeGetInt32(reader, 13))
            {
                case EJobType.Cargo: return new JobCargo(reader);
                case EJobType.Deadline: return new JobDeadline(reader);
                case EJobType.Sensitive: return new JobSensitive(reader);
                case EJobType.Vip: return new JobVIP(reader);
                case EJobType.SecretPax: return new JobSecret(reader);
                case EJobType.Emergency: return new JobEmergency(reader);
                case EJobType.IllicitCargo: return new JobIllicit(reader);
                case EJobType.Qualification: return new JobQualification(reader);
                case EJobType.QualificationHeli: return new JobQualificationHeli(reader);
                case EJobType.QualificationMili: return new JobQualificationMili(reader);
                case EJobType.Airline: return new JobAirline(reader);
                case EJobType.Humanitarian: return new JobHumanitarian(reader);
                case EJobType.Sar: return new JobSAR(reader);
                case EJobType.LiveEmergency: return new JobLiveEmergency(reader);
                case EJobType.BannerTow: return new JobBannerTow(reader);
                case EJobType.Passenger: return new JobPassenger(reader);
                case EJobType.Transit: return new JobTransit(reader);
                case EJobType.RegionalAirline: return new JobRegionalAirline(reader);
                case EJobType.Dangerous: return new JobDangerous(reader);
                // Types without a case here (such as Tourist, WildFire or Campaign) are read as a
                // base Job and then turned into their type by GetChild's copy constructors, so
                // Campaign stays a Job.
                default: return new Job(reader).GetChild();
            }
        }

        /// <summary>
        /// GetGarlaRioReader with parameters: the GARLARIO connection's lock is held from the
        /// reader's creation until it is closed.
        /// </summary>
        private static SQLiteDataReader read(string sql, params SQLiteParameter[] parameters)
        {
            try
            {
                // GetConnection may return null; the lock is only released in the catch, so on
                // success it stays held for the returned reader.
                SQLiteConnection conn = Database.SqliteConn.GetInstance().GetConnection("GARLARIO");
                if (conn == null)
                {
                    // When no connection is returned, the method calls itself and tries again,
                    // with no limit on the number of tries.
                    return read(sql, parameters);
                }
                SQLiteCommand command = new SQLiteCommand(sql, conn);
                command.Parameters.AddRange(parameters);
                // The reader is handed to the caller, who must dispose of it to end the hold on
                // the connection.
                return command.ExecuteReader();
            }
            catch
            {
                Database.SqliteConn.GetInstance().ReleaseConn("GARLARIO");
                throw;
            }
        }

        /// <summary>
        /// WriteToNFDb with parameters; returns the first column of the last statement's result.
        /// </summary>
        private static object execute(string sql, List<SQLiteParameter> parameters)
        {
            try
            {
                // Same connection as read, so a reader still open elsewhere keeps the lock that
                // this call needs.
                SQLiteConnection conn = Database.SqliteConn.GetInstance().GetConnection("GARLARIO");
                if (conn == null)
                {
                    // A null connection makes the method call itself again, like read.
                    return execute(sql, parameters);
                }
                using (SQLiteCommand command = new SQLiteCommand(sql, conn))
                {
                    command.Parameters.AddRange(parameters.ToArray());
                    // ExecuteScalar lets Create get the new row id from the same command; for
                    // plain deletes and updates the result is ignored.
                    return command.ExecuteScalar();
                }
            }
            finally
            {
                // The finally block releases the connection after success and after an exception,
                // and it runs after the command has been disposed.
                Database.SqliteConn.GetInstance().ReleaseConn("GARLARIO");
            }
        }

        #endregion
    }
}
