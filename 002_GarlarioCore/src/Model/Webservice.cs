/*
 * Holds plain data types exchanged with web services: community events, daily goals, elevation
 * results, version notices and aircraft records. SkyLog turns a log entry into Unix-time form.
 * TinyJob is a reduced view of a job and carries GetJobs, which builds the job offer for a plane.
 * GetJobs first loads the jobs at the plane's airport and prunes them. It then runs one generator
 * per mission type allowed by the player's rank and waits for all of them. Finally it queries the
 * fitting jobs again and filters them into TinyJobs.
 */
using Garlario.Core.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using Garlario.Core.Util;
using System.Threading.Tasks;
using System.Linq;
using System.Threading;

namespace Garlario.Core.Model
{
    public class JobOwner
    {
        public string name { get; set; }
        public string avatar { get; set; }

        public JobOwner() { }
    }
    public class WebCommunity
    {
        public int ID { get; set; }
        public double DateEnd { get; set; }
        public string Title { get; set; }
        public bool Status { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public CommunityLine Line1 { get; set; }
        public CommunityLine Line2 { get; set; }
        public CommunityLine Line3 { get; set; }
        public System.Drawing.Image ImageCommunity { get; set; }
        public System.Drawing.Image ImageLine1 { get; set; }
        public System.Drawing.Image ImageLine2 { get; set; }
        public System.Drawing.Image ImageLine3 { get; set; }

        public WebCommunity() { }
    }
    public class WebOpenTopoDataResults
    {
        public List<OpenTopoData> results { get; set; }
        public string status { get; set; }
        public WebOpenTopoDataResults() { }
    }
    public class WebDailyGoal
    {
        public int ID { get; set; }
        public double DateEnd { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public int Item { get; set; }
        public int Number { get; set; }
        public int Reward { get; set; }

        public WebDailyGoal() { }
    }
    public class SkyLog
    {
        public long Date { get; set; }
        public string Content { get; set; }
        public string Type { get; set; }
        public bool Pending { get; set; }
        public EDispatcher Dispatcher { get; set; }
        /// <summary>
        /// Pending is always true on creation, and a default dispatcher is used when none is
        /// passed.
        /// </summary>
        public SkyLog(Log log, EDispatcher dispatcher = EDispatcher.Elena)
        {
            // The log date is converted to UTC and then to whole Unix seconds, so a time one hour
            // after the Unix epoch becomes 3600. A date of unspecified kind is treated as local
            // time by ToUniversalTime.
            Date = ((DateTimeOffset)log.Date.ToUniversalTime()).ToUnixTimeSeconds();
            Content = log.Content;
            Type = log.Type.ToString();
            Pending = true;
            Dispatcher = dispatcher;
        }
    }
    public class TinyJob
    {
        #region Properties
        public int Id { get; set; }
        public string Departure { get; set; }
        public string Arrival { get; set; }
        public Location DepartureLocation { get; set; }
        public Location ArrivalLocation { get; set; }
        public EJobType Type { get; set; }
        public int Pax { get; set; }
        public int Weight { get; set; }
        public int Reward { get; set; }
        public Guid Guid { get; set; }
        public string Request { get; set; }
        public string Title { get; set; }
        public int Distance { get; set; }
        public int Time { get; set; }
        public List<EConsigne> Consignes { get; set; }
        #endregion

        #region ctor
        /// <summary>
        /// Copies the job's fields and takes Title from Job.GetJobString for its type. Time is not
        /// set and stays 0, and Consignes refers to the same list instance as the job.
        /// </summary>
        public TinyJob(Job job)
        {
            Id = job.Id;
            Departure = job.Departure;
            Arrival = job.Arrival;
            ArrivalLocation = job.ArrivalLocation;
            DepartureLocation = job.DepartureLocation;
            Type = job.Type;
            Pax = job.Pax;
            Weight = job.Weight;
            Reward = job.Reward;
            Request = job.Request;
            Guid = job.Guid;
            Title = Job.GetJobString(job.Type);
            Distance = job.Distance;
            Consignes = job.Consignes;
        }
        #endregion

        #region Static Methods
        public static async Task<List<TinyJob>> GetJobs(Plane plane, Player player, bool isMsfs24, int rangeMin, int rangeMax, ERunwayType filterHard = ERunwayType.Soft, bool filterILS = false, bool filterLight = false, bool filterFuel = false, bool filterAtc = false)
        {
            Settings settings = new Settings
            {
                FilterAtc = filterAtc,
                FilterFuel = filterFuel,
                FilterType = filterHard,
                FilterILS = filterILS,
                FilterLight = filterLight
            };

            var tasks = new List<Task>();
            var generatorTask = Task.CompletedTask;
            var treatmentSource = new CancellationTokenSource();
            var tok = treatmentSource.Token;
            var newJobs = new List<TinyJob>();
            // The departure airport is the plane's current airport, and it is used both for the
            // lookup of existing jobs and for generation.
            var depAP = Airport.GetAirport(plane.AirportIcao, isMsfs24);

            //On récupere les missions en cours
            var jobs = Job.GetJobsAtAirport(depAP.Ident, rangeMin, rangeMax, plane.Model.Type, EJobType.None, "none", (int)player.Rank);

            //on filtre que les jobs qui rentre dans l'apparreil
            jobs = jobs.Where(j => (j.Pax <= plane.Model.Passengers && j.Weight <= plane.Model.MaxPayload) || j.Type == EJobType.VipHelico).ToList();

            //On retire les mission en cours qui ne correspondent pas à la demande
            var removeList = jobs.ToList();
            // Iterates a copy so jobs can be removed from the list during the loop. Only
            // Garlario-owned jobs that are not dropzones are checked.
            foreach (Job j in removeList)
            {
                if (j.OwnerType == ESourceType.Local && !j.IsDropzone())
                {
                    var destinationAP = Airport.GetAirport(j.Arrival, isMsfs24);
                    // A job whose destination airport cannot be found is deleted from the
                    // database, together with its FBO record when AirlineId is above 0. A job that
                    // fails the runway, qualification or filter checks is only taken out of the
                    // in-memory list. The checks fail on a runway shorter than the plane's
                    // minimum, on qualification E or F with no hard runway, or on any chosen
                    // filter; NoWater rejects airports that have any water runway.
                    if (destinationAP == null)
                    {
                        if (j.AirlineId > 0)
                        {
                            var jobfbo = new JobFBO(j.Id);
                            if (jobfbo != null)
                                jobfbo.Remove();
                        }
                        j.Remove();
                        jobs.Remove(j);
                    }
                    else if (destinationAP != null && (destinationAP.RunwayLenghtMax < plane.GetMinimumRunwayLength())
                        || ((plane.Model.Qualification == "E" || plane.Model.Qualification == "F") && destinationAP.HardRunways == 0)
                        || (filterHard == ERunwayType.Hard && destinationAP.HardRunways == 0)
                        || (filterHard == ERunwayType.Water && destinationAP.WaterRunways == 0)
                        || (filterHard == ERunwayType.Helipad && !destinationAP.Helipad)
                        || (filterHard == ERunwayType.NoWater && destinationAP.WaterRunways > 0)
                        || (filterILS && !destinationAP.Ils) || (filterLight && !destinationAP.Night)
                        || (filterFuel && !destinationAP.Fuel) || (filterAtc && !destinationAP.Atc))
                        jobs.Remove(j);
                }
            }

            //Enfin on configure les filtres, notamment par type de missions, pour generer de nouveaux jobs
            var missionTypes = GameBalance.GetMissionsTypeByRank(player.Rank, ECrewType.Player);
            // One task per mission type runs the generator with the same settings and the same
            // pruned job list, and saves each non-null mission with Create.
            foreach (EJobType missionType in missionTypes)
            {
                generatorTask = Task.Run(async () =>
                {
                    var missions = await Job.GenerateJobs(missionType, rangeMin, rangeMax, depAP, plane, player.Rank, settings, jobs);
                    if (missions != null)
                        foreach (var mission in missions)
                        {
                            if (mission != null)
                                mission.Create();
                        }
                }, tok);
                tasks.Add(generatorTask);
            }

            // Blocks the calling thread until every generator has finished. A failing generator
            // makes WaitAll throw an AggregateException.
            Task.WaitAll(tasks.ToArray());

            //enfin on récupere la liste des missions répondant à tout ces critères
            var totalJobs = Job.GetJobsFitting(plane, isMsfs24, (int)player.Rank, rangeMin, rangeMax);
            // The re-query includes the jobs just created. Dropzone jobs skip the airport checks.
            // The others must pass the same runway, qualification, hard, water, ILS, light, fuel
            // and ATC conditions as before, while Helipad and NoWater take no part here. The
            // arrival airport is looked up again for each condition.
            foreach (var job in totalJobs)
            {
                if (job.IsDropzone() || (!(Airport.GetAirport(job.Arrival, isMsfs24).RunwayLenghtMax < plane.GetMinimumRunwayLength())
                        && (!(plane.Model.Qualification == "E" || plane.Model.Qualification == "F") || Airport.GetAirport(job.Arrival, isMsfs24).HardRunways > 0)
                        && (filterHard != ERunwayType.Hard || Airport.GetAirport(job.Arrival, isMsfs24).HardRunways > 0)
                        && (filterHard != ERunwayType.Water || Airport.GetAirport(job.Arrival, isMsfs24).WaterRunways > 0)
                        && (!filterILS || Airport.GetAirport(job.Arrival, isMsfs24).Ils) && (!filterLight || Airport.GetAirport(job.Arrival, isMsfs24).Night)
                        && (!filterFuel || Airport.GetAirport(job.Arrival, isMsfs24).Fuel) && (!filterAtc || Airport.GetAirport(job.Arrival, isMsfs24).Atc)))
                {
                    // A job is added when CanTakeJob returns Ok and no specific plane is required.
                    // BannerTow and WildFire jobs are also added when the player is at their
                    // departure, and so are Interception jobs with qualification M and VipHelico
                    // jobs with qualification H. A job that passes both the first check and one of
                    // these is added a second time.
                    if ((int)plane.CanTakeJob(job, isMsfs24) == (int)EJobAvailable.Ok && !job.RequireSpecificPlane())
                        newJobs.Add(new TinyJob(job));
                    if (job.Type == EJobType.BannerTow || job.Type == EJobType.WildFire)
                    {
                        if (player.Location == job.Departure)
                            newJobs.Add(new TinyJob(job));
                    }
                    if (job.Type == EJobType.Interception && PlayerQualification.HasQualification("M", player.Id).Success)
                    {
                        if (player.Location == job.Departure)
                            newJobs.Add(new TinyJob(job));
                    }
                    if (job.Type == EJobType.VipHelico && PlayerQualification.HasQualification("H", player.Id).Success)
                    {
                        if (player.Location == job.Departure)
                            newJobs.Add(new TinyJob(job));
                    }
                }
            }

            return newJobs;
        }
        #endregion
    }
    public class NewVersion
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Link { get; set; }

        public NewVersion() { }
    }
    public class UpdateVersion
    {
        public int Version { get; set; }
        public string Checksum { get; set; }
        public string Link { get; set; }

        public UpdateVersion() { }
    }
    /// <summary>
    /// Gives typed aircraft specifications, with enums for aircraft, engine, wheels and simulator
    /// version and integers for the figures, unlike the all-string MSFSAircraft.
    /// </summary>
    public class WebAircraft
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public EAircraftType AircraftType { get; set; }
        public EEngineType EngineType { get; set; }
        public int EngineNumber { get; set; }
        public EWheelsType WheelsType { get; set; }
        public string Qualification { get; set; }
        public int CruiseSpeed { get; set; }
        public int Range { get; set; }
        public int EmptyWeight { get; set; }
        public int FuelCap { get; set; }
        public int MaxPayload { get; set; }
        public int MaxTakeoffWeight { get; set; }
        public int Seat { get; set; }
        public int Cost { get; set; }
        public long LastUpdate { get; set; }
        public EMsfsVersion MsfsVersion { get; set; }

        public WebAircraft() { }
    }
}
