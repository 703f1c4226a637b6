/*
 * Runs the mission panel. When the plane or its airport changes, it resets the filters and sliders
 * and then loads jobs on background threads. Jobs are filtered by plane capacity, pilot rank,
 * aircraft type and arrival runways before the view shows them. Local jobs come from the job store
 * and are topped up by one generation thread per allowed job type. Shared jobs are downloaded over
 * HTTP into the store and tagged through AirlineId: -1 for the public pool and -2 for friend
 * codes. The fields record which plane and airport the list was built for and whether shared jobs
 * are listed, and they keep the last worker threads so that a shared-job refresh can stop them
 * first.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    /// <summary>
    /// Presenter for the mission panel view. The constructor registers itself as the view's
    /// presenter, and the view calls back into the public methods below.
    /// </summary>
    public class PanelMissionPresenter : IPanelMissionPresenter, IPresenter<IPanelMission>
    {
        private readonly IPanelMission _view;
        private readonly IApplicationController _appController;

        /// <summary>
        /// Id of the plane the list was last built for. It starts at -1, so the first Started call
        /// with a plane triggers PlaneChanged.
        /// </summary>
        private int currentPlane = -1;
        /// <summary>
        /// ICAO of the airport the list was last built for. It stays null until PlaneChanged runs.
        /// GetOnlineJobs skips clearing shared jobs while it is null, and the online queries send
        /// it as the icao parameter.
        /// </summary>
        private string currentLocation = null;
        /// <summary>
        /// When false, local and airline jobs are listed with the capacity and type filters. When
        /// true, shared jobs are listed and those filters are skipped. SetOnlineJobsStatus sets it.
        /// </summary>
        private bool onlineJobs = false;
        /// <summary>
        /// Last thread started by GetJobs to run AddJobThread. Each call overwrites it, so
        /// GetOnlineJobs can abort only the most recent one.
        /// </summary>
        private Thread th = null;
        /// <summary>
        /// Last job-generation thread. GetJobs can start one per job type but keeps only the last
        /// one here.
        /// </summary>
        private Thread threadFilter = null;

        public IPanelMission View
        {
            get { return _view; }
        }

        /*
        *
        * CONTRUCTOR
        *
        */

        public PanelMissionPresenter(IPanelMission view, IApplicationController appController)
        {
            this._view = view;
            this._appController = appController;
            // Setting the back reference here lets the view call presenter methods as soon as
            // construction ends.
            this._view.Presenter = this;
        }

        public void Run()
        {
        }

        /// <summary>
        /// Reloads only when the current plane's id or airport differs from what was last loaded.
        /// For example, plane 7 moved from one ICAO to another keeps its id but has a new
        /// AirportIcao, so PlaneChanged runs. With no current plane nothing is reloaded.
        /// </summary>
        public void Started()
        {
            if (_appController.GetCurrentPlane() != null && (_appController.GetCurrentPlane().Id != currentPlane || _appController.GetCurrentPlane().AirportIcao != currentLocation))
            {
                PlaneChanged(_appController.GetCurrentPlane());
            }

            // Infobox panel Manager
            List<InformationBox> list = GetInformationBoxList();
            // The info box is shown once if any entry for the Mission panel is not flagged
            // NeverShowAgain; the break stops after the first match.
            foreach (InformationBox info in list)
            {
                if (info.Panel == EPanel.Mission && !info.NeverShowAgain)
                {
                    _view.ShowInformationBox();
                    break;
                }
            }
        }

        /*
        *
        * GETTERS (from view)
        *
        */
        #region Getters

        /*
        *
        * GETTERS (from model)
        *
        */

        public void GetJobs()
        {
            // The parameterless overload does nothing without a current plane, so callers such as
            // GetOnlineFriendJobsAsync can call it at any time.
            if (_appController.GetCurrentPlane() != null)
            {
                GetJobs(_appController.GetCurrentPlane());
            }
        }
        /// <summary>
        /// Builds the job list for a plane and starts the threads that filter, add and generate
        /// jobs. The view's range is clamped to the plane's range. For example, with a 600 nm
        /// plane, a slider value of 1000 or 800 becomes 600 while 400 stays 400. A minimum of 0
        /// becomes 1. It reads view properties and is run from a worker thread in PlaneChanged.
        /// </summary>
        public void GetJobs(Plane plane)
        {
            var total = 0;
            int rangeMin = _view.RangeMin;
            int rangeMax = _view.RangeMax;
            if (rangeMax == 1000)
            {
                rangeMax = plane.Model.Range;
            }
            if (rangeMax > plane.Model.Range)
            {
                rangeMax = plane.Model.Range;
            }
            if (rangeMin == 0)
            {
                rangeMin = 1;
            }
            
            var settings = _appController.GetSettings();
            
            ERank rank = plane.GetPilotRank(settings.IsMSFS2024);
            (ECrewType crewType, int amount) = plane.GetPilot();
            List<Job> jobs = new List<Job>();
            // With an airline license, FBO jobs are generated for this plane before the store is
            // queried, so they appear in the list below.
            if (License.IsRegisteredToAirline())
            {
                _appController.GenerateJobsFBO(plane);
            }
            // Expired jobs are purged and the view is cleared before the query, so the panel is
            // rebuilt from scratch each time.
            _appController.RemoveExpiredJobs();
            _view.CleanJobs();
            Airport airport = Airport.GetAirport(plane.AirportIcao, settings.IsMSFS2024);
            if (onlineJobs == true)
            {
                // Shared jobs are queried by the plane's model type, and only their count is
                // reported to the view here. The jobs themselves reach the view through
                // AddJobThread.
                jobs = Job.GetOnlineJobsAtAirport(airport.Ident, rangeMin, rangeMax, plane.Model.Type, 0, "none", (int)rank, -1, -1, -1);
                total = jobs.Count();
                _view.UpdateTotalOnlineJobs(total);
            }
            else
            {
                jobs = Job.GetJobsAtAirport(airport.Ident, rangeMin, rangeMax, plane.Model.Type, 0, "none", (int)rank, -1, -1, -1);
                Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
                // Airline jobs are looked up by the plane's own id rather than its model type and
                // are appended to the general jobs.
                var jobsAirline = Job.GetJobsAirlineAtAirport(airport.Ident, rangeMin, rangeMax, plane.Id, 0, "none", (int)rank, -1, -1, -1);
                if (jobsAirline.Count > 0)
                {
                    jobs.AddRange(jobsAirline);
                }
            }

            // filter becomes the displayed list, while jobs is the copy handed to the generators
            // as the jobs that already exist.
            List<Job> filter = new List<Job>();
            if (onlineJobs == false)
            {
                // A job is kept when both its pax and its weight fit the model, and WildFire jobs
                // are kept regardless. For example, a 4-seat plane with a 500 payload drops a
                // 3-pax job weighing 600 but keeps a 2000-weight WildFire job.
                filter = jobs.Where(j => (j.Pax <= plane.Model.Passengers && j.Weight <= plane.Model.MaxPayload) || j.Type == EJobType.WildFire).ToList();
            }
            else
            {
                // Here filter and jobs are the same list object, so the RemoveAt calls below also
                // shrink jobs.
                filter = jobs;
            }
            
            // The allowed types are those permitted by rank and crew that the aircraft can also
            // fly. In Company mode, Transit is added to the aircraft's types before the
            // intersection.
            var allowedPilotJobsType = GameBalance.GetMissionsTypeByRank(rank, crewType).ToList();
            
            var typesByAircraft = GameBalance.GetMissionTypeByAircraft(plane);
            
            if (_appController.GetPlayer().ProfilMode == EGamePlayMode.Company)
            {
                typesByAircraft.Add(EJobType.Transit);
            }

            // The loop enumerates a copy because removing from the list being enumerated would
            // throw InvalidOperationException.
            foreach (var a in allowedPilotJobsType.ToList())
            {
                if (typesByAircraft.Contains(a) == false)
                {
                    allowedPilotJobsType.Remove(a);
                }
            }

            if (onlineJobs == false)
            {
                
                // In local mode, both lists lose the jobs whose type is not allowed. Company-owned
                // jobs are then removed only from jobs, the generator input, and stay displayed.
                filter.RemoveAll(j => allowedPilotJobsType.Contains(j.Type) == false);

                jobs.RemoveAll(j => allowedPilotJobsType.Contains(j.Type) == false);

                jobs.RemoveAll(j => j.OwnerType == ESourceType.Company);
            }

            // The loop runs backwards so that RemoveAt does not shift indices that have not been
            // visited yet.
            for (var i=filter.Count -1;i>=0;i--)
            {
                var job = filter[i];
                // The listed special types skip the arrival check. Any other job needs a known
                // arrival airport and, unless the plane is a helicopter, at least one hard, soft
                // or water runway there. For example, a cargo job to a field with zero runways of
                // every kind is dropped for an airliner but kept for a helicopter.
                if (job.Type != EJobType.Parachute && job.Type != EJobType.Sar && job.Type != EJobType.Emergency && job.Type != EJobType.Campaign && job.Type != EJobType.LiveEmergency && job.Type != EJobType.WildFire && job.Type != EJobType.Interception && job.Type != EJobType.Campaign && job.Type != EJobType.BannerTow && job.Type != EJobType.Dangerous && job.Type != EJobType.Humanitarian && job.Type != EJobType.Tourist)
                {
                    var arrival = Airport.GetAirport(job.Arrival, settings.IsMSFS2024);
                    if (arrival == null)
                    {
                        filter.RemoveAt(i);
                    }
                    else
                    {
                        if (plane.Model.Type != EAircraftType.Helicopter && arrival.HardRunways == 0 && arrival.SoftRunways == 0 && arrival.WaterRunways == 0)
                        {
                            filter.RemoveAt(i);
                        }
                    }
                }
            }

            if (filter.Count > 0)
            {
                // The worker gets its own copy of the list, runs Job.FilterJobs with the settings
                // and plane, then hands the result to AddJobs. No thread starts when nothing
                // passed the checks.
                AddJobThread addJobTH = new AddJobThread(filter.ToList(), plane, settings, this);
                th = new Thread(addJobTH.ThreadProc);
                th.Start();
            }

            if (onlineJobs == false)
            {
                filter = filter.Where(j => j.OwnerType == ESourceType.Company).ToList();

                // Local mode starts one generation thread per type allowed by rank that the
                // aircraft supports, or Transit in Company mode. Each thread gets its own copy of
                // jobs. The foreach variable is captured per iteration, so each thread sees its
                // own type.
                foreach (var type in GameBalance.GetMissionsTypeByRank(rank, crewType))
                {
                    if (GameBalance.GetMissionTypeByAircraft(plane).Contains(type) || (type == EJobType.Transit && _appController.GetPlayer().ProfilMode == EGamePlayMode.Company))
                    {
                        threadFilter = new Thread(() => GenerateJobs(type, rangeMin, rangeMax, airport, plane, rank, settings, jobs.ToList()));
                        threadFilter.Start();
                    }
                }
            }

        }

        /// <summary>
        /// The generated jobs are awaited and each non-null job is saved with Create before the
        /// list goes to the view. A null or empty result shows nothing.
        /// </summary>
        public async void GenerateJobs(EJobType type, int minRange, int maxRange, Airport airport, Plane plane, ERank rank, Settings settings, List<Job> filteredJobs)
        {
            var jobs = await Job.GenerateJobs(type, minRange, maxRange, airport, plane, rank, settings, filteredJobs);
            if (jobs != null && jobs.Count() > 0) { 
                foreach (Job job in jobs)
                {
                    if (job != null)
                    {
                        job.Create();
                    }
                }
                _view.AddJobs(jobs);
            }
        }

        public void SetSelectedJob(Guid jobId)
        {
            _view.ChangeSelectedMission(jobId);
        }

        /// <summary>
        /// Redraws the briefing for whichever job the view currently has selected.
        /// </summary>
        public void RefreshBrieffing()
        {
            ShowBriefing(_view.SelectedJobId);
        }

        public void ChangeMapView(Airport airport)
        {
            _appController.ChangeMissionPanelMapView(airport);
        }

        public void AddJobs(List<Job> jobs)
        {
            _view.AddJobs(jobs);
        }

        public void RemoveJob(Job job)
        {
            _view.RemoveJob(job);
        }

        /// <summary>
        /// Loads the job by id, but shows the briefing only while a current plane exists, because
        /// the view needs both along with the player.
        /// </summary>
        public void ShowBriefing(int id)
        {
            Job job = Job.GetJob(id);
            Plane plane = _appController.GetCurrentPlane();
            if (plane != null)
            {
                _view.ShowBriefing(job, plane, _appController.GetPlayer());
            }
        }

        /*
        *
        * SETTERS (from view)
        *
        */

        public void AddJobToPlane(Guid jobId)
        {
            // The payload is refreshed after the job is attached, so the plane's load reflects the
            // new job.
            _appController.AddJobToPlane(jobId, false);
            _appController.RefreshPayload();
        }

        /// <summary>
        /// Both modes show the same capacity figures and differ only in the filter maxima. Shared
        /// mode sets wide caps of 500000 weight and 1000 pax, so shared jobs are not limited to
        /// this plane. Local mode caps the filters at the model's payload and seats. The slider
        /// reset follows.
        /// </summary>
        public void UpdatePlane(Plane plane)
        {
            if (onlineJobs == true)
            {
                _view.MaxPayload = plane.Model.MaxPayload;
                _view.RemainingCargo = plane.GetRemainingPayloadCapacity(_appController.GetSettings().IsMSFS2024);
                _view.MaxPax = plane.Model.Passengers;
                _view.RemainingPax = plane.GetRemainingPax();

                _view.SetMaxWeight(500000);
                _view.SetMaxPax(1000);
            } else
            {
                
                _view.MaxPayload = plane.Model.MaxPayload;
                _view.RemainingCargo = plane.GetRemainingPayloadCapacity(_appController.GetSettings().IsMSFS2024);
                _view.MaxPax = plane.Model.Passengers;
                _view.RemainingPax = plane.GetRemainingPax();

                _view.SetMaxWeight(plane.Model.MaxPayload);
                _view.SetMaxPax(plane.Model.Passengers);
            }
            UpdateRangeSliders(plane);
            
        }

        private void UpdateRangeSliders(Plane plane)
        {
            var settings = _appController.GetSettings();
            // General, Glider and Helicopter aircraft reset only the minimum distance and keep
            // their current maximum; every other type also gets the saved maximum.
            switch (plane.Model.Type)
            {
                case EAircraftType.General:
                    _view.RangeMin = settings.FilterDistMin;
                    break;
                case EAircraftType.Glider:
                    _view.RangeMin = settings.FilterDistMin;
                    break;
                case EAircraftType.Helicopter:
                    _view.RangeMin = settings.FilterDistMin;
                    break;
                default:
                    _view.RangeMin = settings.FilterDistMin;
                    _view.RangeMax = settings.FilterDistMax;
                    break;
            }
           
        }

        /// <summary>
        /// Builds the job from its id. The briefing and map line are drawn only when the job has an
        /// arrival.
        /// </summary>
        public void SelectedJobChanged(int selectedJobId)
        {
            Job jobSelected = new Job(selectedJobId);
            if (jobSelected != null && jobSelected.Arrival != null)
            {
                ShowBriefing(selectedJobId);
                _appController.DrawJobLine(jobSelected);
            }
            // AirlineId -1 marks jobs downloaded from the shared pool (set in GetOnlineJobsAsync).
            // For these, the owner is fetched without awaiting, and the livery image is looked up
            // from AircraftType, which here carries a livery id: 0 (General) when no plane is shared.
            if (jobSelected.AirlineId == -1)
            {
                GetOnlineJobOwnerAsync(jobSelected);
                // Without a livery id the view gets a null image and the label "none".
                Bitmap img = null;
                string label = "none";
                if (jobSelected.AircraftType != EAircraftType.General)
                {
                    Livery liv = new Livery((int)jobSelected.AircraftType);
                    img = Livery.GetLiveryImage(liv.Name);
                    label = liv.Name;
                }
                _view.SetSharedPlaneImage(img, label);
            }
        }

        //Tooltips
        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v,type);
        }

        /// <summary>
        /// Adds a target icon for every job loaded on the current plane. A current plane is
        /// required.
        /// </summary>
        public void ShowMissionTarget()
        {
            var list = _appController.GetCurrentPlane().GetJobs();

            foreach (Job job in list)
            {
                _view.AddTargetIcons(job);
            }
        }

        public void ShowNearbyAirportsOnMap()
        {
            _appController.ShowNearbyAirportsOnMap();
        }

        public void SetOtherAirportButton(bool status)
        {
            _appController.SetOtherAirportButton(status);
        }

        public void SetAirportsButton(bool status)
        {
            _view.SetAirportsButton(status);
        }

        public void SetMissionFilters(Settings settings, EJobType[] availableJobs)
        {
            _view.SetMissionFilters(settings, availableJobs.ToList());
        }

        public void SetRunwayFilters(Settings settings)
        {
            _view.SetRunwayFilters(settings);
        }

        public void SaveFilters(bool CargoFilter, bool FragilFilter, bool ExpressFilter, bool IllicitFilter, bool PaxFilter, bool VIPFilter, bool HeliFilter, bool TouristFilter, bool SecretFilter, bool EmergencyFilter, bool SARFilter, bool WildFireFilter, bool ParachutistFilter, bool AdvertisingFilter, bool InterceptionFilter, bool AirlineFilter, bool HumanitarianFilter, bool filterDangerous)
        {
            // All filter flags pass through unchanged, in this order, to the app controller.
            _appController.SaveFilters(CargoFilter, FragilFilter, ExpressFilter, IllicitFilter, PaxFilter, VIPFilter, HeliFilter, TouristFilter, SecretFilter, EmergencyFilter, SARFilter, WildFireFilter, ParachutistFilter, AdvertisingFilter, InterceptionFilter, AirlineFilter, HumanitarianFilter, filterDangerous);
        }

        public void SetMapType(EMapType mapType)
        {
            _view.SetMapType(mapType);
        }

        public void SaveDataFilters(int rangeMin, int rangeMax)
        {
            _appController.UpdateDataFilters(rangeMin, rangeMax);
        }

        /// <summary>
        /// A job that needs a specific plane passes when the current plane's livery id matches any
        /// of the child job's liveries for the player's simulator version. Otherwise the player is
        /// offered a loaned aircraft at a third of the reward; for example, 9000 is shown as 3000.
        /// The method returns true only when the dialog returns OK.
        /// </summary>
        public bool CanTakeJob(Guid jobId)
        {
            Job job = Job.GetJob(jobId);
            if (job.RequireSpecificPlane())
            {
                List<Livery> liveries = job.GetChild().GetSpecificLiveries(_appController.GetPlayer().MsfsVersion);
                if (liveries.Where(l => _appController.GetCurrentPlane().Livery.Id == l.Id).Count() == 0)
                {
                    if (_appController.showDialogBox("Job requires a specific aircraft.", "Your current aircraft is not designed for this job. We can lend you one but the reward will be lowered to " + Convertion.NumberToStringDollar(Math.Round((double)(job.Reward / 3))), "Do you want to take this job?", "", EDialogueType.QuestionWithImage) == DialogResult.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        public void SaveFilter(EJobType type, bool value)
        {
            _appController.SaveFilter(type, value);
        }

        public void SetSpecificAircraftPanel(bool show)
        {
            _view.ShowSpecificAircraftPanel(show);
        }

        public void SetMapMode(bool mapSat)
        {
            _appController.SetMapMode(mapSat);
        }

        /// <summary>
        /// Returns the current plane's airport, or null when there is no plane.
        /// </summary>
        public Airport GetDeparture()
        {
            if (_appController.GetCurrentPlane() != null)
            {
                return Airport.GetAirport(_appController.GetCurrentPlane().AirportIcao, _appController.GetSettings().IsMSFS2024);
            }
            return null;
        }

        public void SaveRunwayFilters(ERunwayType filterHard, bool filterILS, bool filterLight, bool filterFuel, bool filterAtc)
        {
            _appController.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
        }
        #endregion

        #region Setter

        public void AddJob(Job job)
        {
            _view.AddJobs(new List<Job>() { job });
        }

        /// <summary>
        /// The id and location are stored first, so a later Started call for the same plane at the
        /// same airport does not reload.
        /// </summary>
        public void PlaneChanged(Plane plane)
        {
            currentPlane = plane.Id;
            currentLocation = plane.AirportIcao;
            // Job, shared and community planes show the specific-aircraft panel and load no jobs.
            // Other planes reset the filters and sliders, then load jobs on a background thread.
            if (plane.Source != EPlaneSourceType.job && plane.Source != EPlaneSourceType.shared && plane.Source != EPlaneSourceType.community)
            {
                SetSpecificAircraftPanel(false);
                ERank rank = plane.GetPilotRank(_appController.GetSettings().IsMSFS2024);
                (ECrewType type, int amount) = plane.GetPilot();
                // The mission filters are offered only for the types the pilot's rank and crew
                // allow.
                EJobType[] data = GameBalance.GetMissionsTypeByRank(rank, type);
                        
                SetMissionFilters(_appController.GetSettings(), data);
                UpdatePlane(plane);

                // The load runs on its own thread, so the panel stays responsive. This thread is
                // not stored in th or threadFilter.
                Thread threadJobs = new Thread(() => GetJobs(plane));
                threadJobs.Start();
            } else
            {
                SetSpecificAircraftPanel(true);
            }
        }
        public void ReCropRegion()
        {
            _view.ReCropRegion();
        }

        public void SetInformationBoxList(EPanel panel, bool status)
        {
            // Passes true as the third flag; HideInformationBoxList passes false there instead.
            _appController.SetInformationBoxList(panel, status, true);
        }

        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }

        public void HideInformationBoxList(EPanel panel, bool status)
        {
            // Always stores true for the panel with the third flag false, whatever status is
            // passed in.
            _appController.SetInformationBoxList(panel, true, false);
        }

        public bool CanUseCompanyMissions()
        {
            // Requires either license, plus a PracticeMode or Company profile. Otherwise the
            // player sees an info dialog and gets false.
            if ((License.IsRegisteredToAiPilots() || License.IsRegisteredToAirline()) && (_appController.GetPlayer().ProfilMode == EGamePlayMode.PracticeMode || _appController.GetPlayer().ProfilMode == EGamePlayMode.Company))
            {
                return true;
            }
            else
            {
                _appController.showDialogBox("Job requires company mode", "This job is only available to company mode. See Store panel for more info.", "", "", EDialogueType.Info);
                return false;
            }
        }
        public Settings GetSettings()
        {
            return _appController.GetSettings();
        }

        public void SetOnlineJobsStatus(bool status)
        {
            // Changes the mode and then reapplies the current plane's capacity caps, so a current
            // plane must exist when this is called.
            onlineJobs = status;
            UpdatePlane(_appController.GetCurrentPlane());
        }

        /// <summary>
        /// Aborts the last stored worker threads, deletes stored shared jobs at the current
        /// airport, then starts both downloads without awaiting them. The friend download ends by
        /// calling GetJobs, which relists the panel.
        /// </summary>
        public void GetOnlineJobs(bool hasCode = false)
        {
            if (threadFilter != null)
            {
                threadFilter.Abort();
            }
            if (th != null)
            {
                th.Abort();
            }
            if (currentLocation != null)
            {
                Airport airport = Airport.GetAirport(currentLocation, _appController.GetSettings().IsMSFS2024);
                if (airport != null)
                {
                    Job.RemoveOnlineJobsAtAirport(airport);
                }
            }
            GetOnlineJobsAsync();
            GetOnlineFriendJobsAsync(hasCode);
        }

        /// <summary>
        /// Downloads public shared jobs for the current airport within the view's range, pax and
        /// weight limits. A minimum of 0 is sent as 1.
        /// </summary>
        public async Task GetOnlineJobsAsync()
        {
            var rangeMin = _view.RangeMin;
            var rangeMax = _view.RangeMax;

            var paxMax = _view.MaxPax;
            var weightMax = _view.WeightMax;

            if (rangeMin == 0)
            {
                rangeMin = 1;
            }

            List<Job> jobs = new List<Job>();

            HttpClient client = new HttpClient();
            try
            {
                string jsonResponse = "";
                List<JobReceived> jobsReceived = new List<JobReceived>();
                // The base address comes from Aircraft.CatalogServer given a default address, and
                // the script path is appended.
                string baseUrl = Aircraft.CatalogServer("https://jobshare.example") + "/shareJob/getJobsShared.php";
                // Today's date is sent in the database's integer form, so the server can compare
                // it with stored expirations.
                long today = Database.DateTimeToInt(DateTime.Now);
                string url = $"{baseUrl}?icao={currentLocation}&playerUID={_appController.GetSettings().playerUID}&today={today}&rangeMin={rangeMin}&rangeMax={rangeMax}&paxMax={paxMax}&weightMax={weightMax}";
                using (HttpResponseMessage response = await client.GetAsync(url))
                {
                    // EnsureSuccessStatusCode throws HttpRequestException on a non-success status,
                    // so HTTP errors end in the catch below as well.
                    response.EnsureSuccessStatusCode();
                    jsonResponse = await response.Content.ReadAsStringAsync();
                    jobsReceived = JsonConvert.DeserializeObject<List<JobReceived>>(jsonResponse);
                    foreach (JobReceived jr in jobsReceived)
                    {
                        Job job = new Job();
                        job.Guid = jr.guid;
                        job.Departure = jr.departure;
                        job.DepartureLocation = new Location(jr.latDep, jr.lonDep);
                        job.Arrival = jr.arrival;
                        job.ArrivalLocation = new Location(jr.latArriv, jr.lonArriv);
                        job.AltMax = jr.altMax;
                        job.Distance = jr.dist;
                        job.Type = (EJobType)jr.type;
                        job.Rank = jr.rankMission;
                        job.Weight = jr.weight;
                        job.Pax = jr.pax;
                        job.GoodId = jr.goodId;
                        job.Reward = jr.reward;
                        job.VsMax = jr.vsMax;
                        job.AirportName = jr.nameAirport;
                        job.Available = jr.available;
                        // The expiration is converted through its string form by
                        // Database.SafeGetDate.
                        job.Expiration = Database.SafeGetDate(jr.expiration.ToString());
                        job.AllowedFlightTime = jr.allowedTime;
                        job.Xp = jr.xp;
                        job.Stackable = (EStackable)jr.stackable;
                        // AircraftType receives the livery id the sharer posted as aircraftType in
                        // postHttpAsync.
                        job.AircraftType = (EAircraftType)jr.aircraftType;
                        job.AirlineId = -1;
                        job.LiveId = jr.status.ToString();
                        // A job is stored only when no job with the same Guid exists, so repeated
                        // downloads do not duplicate entries.
                        if (Job.GetJob(job.Guid) == null)
                        {
                            job.Create();
                            jobs.Add(job);
                        }
                    }
                }
            }
            catch (HttpRequestException e)
            {
                Console.WriteLine("\nException Caught!");
                Console.WriteLine("Message :{0} ", e.Message);
            }
        }

        /// <summary>
        /// Downloads jobs shared under the code typed in the view and tags them with AirlineId -2.
        /// With hasCode, each received job gets a dialog checking departure, weight and pax against
        /// the pilot and plane. An empty result with a code reports an invalid code.
        /// </summary>
        public async Task GetOnlineFriendJobsAsync(bool hasCode = false)
        {
            var rangeMin = _view.RangeMin;
            var rangeMax = _view.RangeMax;

            var paxMax = _view.MaxPax;
            var weightMax = _view.WeightMax;

            string jobCode = _view.JobCode;
            if (rangeMin == 0)
            {
                rangeMin = 1;
            }

            List<Job> jobs = new List<Job>();

            HttpClient client = new HttpClient();
            try
            {
                string jsonResponse = "";
                List<JobReceived> jobsReceived = new List<JobReceived>();
                string baseUrl = Aircraft.CatalogServer("https://jobshare.example") + "/shareJob/getFriendJobsShared.php";
                long today = Database.DateTimeToInt(DateTime.Now);
                string url = $"{baseUrl}?icao={currentLocation}&playerUID={_appController.GetSettings().playerUID}&today={today}&rangeMin={rangeMin}&rangeMax={rangeMax}&paxMax={paxMax}&weightMax={weightMax}&code={jobCode}";
                using (HttpResponseMessage response = await client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    jsonResponse = await response.Content.ReadAsStringAsync();
                    jobsReceived = JsonConvert.DeserializeObject<List<JobReceived>>(jsonResponse);
                    if (jobsReceived.Count >0)
                    {
                        foreach (JobReceived jr in jobsReceived)
                        {
                            Job job = new Job();
                            job.Guid = jr.guid;
                            job.Departure = jr.departure;
                            job.DepartureLocation = new Location(jr.latDep, jr.lonDep);
                            job.Arrival = jr.arrival;
                            job.ArrivalLocation = new Location(jr.latArriv, jr.lonArriv);
                            job.AltMax = jr.altMax;
                            job.Distance = jr.dist;
                            job.Type = (EJobType)jr.type;
                            job.Rank = jr.rankMission;
                            job.Weight = jr.weight;
                            job.Pax = jr.pax;
                            job.GoodId = jr.goodId;
                            job.Reward = jr.reward;
                            job.VsMax = jr.vsMax;
                            job.AirportName = jr.nameAirport;
                            job.Available = jr.available;
                            job.Expiration = Database.SafeGetDate(jr.expiration.ToString());
                            job.AllowedFlightTime = jr.allowedTime;
                            job.Xp = jr.xp;
                            job.Stackable = (EStackable)jr.stackable;
                            job.AircraftType = (EAircraftType)jr.aircraftType;
                            job.AirlineId = -2;
                            job.LiveId = jr.status.ToString();
                            if (Job.GetJob(job.Guid) == null)
                            {
                                job.Create();
                                jobs.Add(job);
                            }
                            // The report marks each failed check with ❌. For example, a job
                            // weighing 1200 against a 1000 payload fails the weight check and
                            // leaves ok2 false.
                            if (hasCode == true)
                            {
                                string CodeText = "";
                                CodeText += "Mission code: " + jobCode + "\r";
                                CodeText += $"Mission type: {(EJobType)jr.type}\r";
                                var ok1 = false;
                                var ok2 = false;
                                var ok3 = false;
                                if (GetDeparture().Ident != job.Departure){
                                    CodeText += "Mission location: " + job.Departure + " ❌ Pilot location: "+ GetDeparture().Ident + "\r";
                                } else
                                {
                                    CodeText += "Mission departure: " + job.Departure + "\r";
                                    CodeText += $"Mission destination: {job.Arrival} ({job.Distance} nm)\r";
                                    ok1 = true;
                                }
                                Plane plane = _appController.GetCurrentPlane();
                                if (plane != null)
                                {
                                    if (plane.Model.MaxPayload < job.Weight)
                                    {
                                        CodeText += $"Mission weight: {job.Weight} ❌ Plane max payload: {plane.Model.MaxPayload}\r";
                                    }
                                    else
                                    {
                                        CodeText += $"Mission weight: {job.Weight}\r";
                                        ok2 = true;
                                    }
                                    if (plane.Model.Passengers < job.Pax)
                                    {
                                        CodeText += $"Mission pax: {job.Pax} ❌ Plane max pax: {plane.Model.Passengers}\r";
                                    }
                                    else
                                    {
                                        CodeText += $"Mission pax: {job.Pax}\r";
                                        ok3 = true;
                                    }
                                    // The filter hint is added only when location, weight and pax
                                    // all pass, because the mission should then already be listed.
                                    if (ok1 == true && ok2 == true && ok3 == true)
                                    {
                                        CodeText += "\rIf you cannot see the mission, check your filters, rank and aircraft suitability.";
                                    }
                                }
                                _view.showDialogBox("Shared mission", CodeText, "", "", EDialogueType.Info);
                            }
                        }
                    } else
                    {
                        if (hasCode == true)
                        {
                            _view.showDialogBox("Shared mission", "Invalid code\rEither the code is wrong or the mission is expired", "", "", EDialogueType.Info);
                        }
                    }
                    
                }
            }
            catch (HttpRequestException e)
            {
                Console.WriteLine("\nException Caught!");
                Console.WriteLine("Message :{0} ", e.Message);
            }
            // Runs after the request whether it succeeded or raised HttpRequestException, so the
            // list is rebuilt with any newly stored jobs.
            GetJobs();
        }

        /// <summary>
        /// Fetches the owner of a shared job by its Guid and passes it to the view.
        /// </summary>
        public async Task GetOnlineJobOwnerAsync(Job job)
        {
            HttpClient client = new HttpClient();
            try
            {
                string jsonResponse = "";
                JobOwner jobOwner = new JobOwner();
                string baseUrl = Aircraft.CatalogServer("https://jobshare.example") + "/shareJob/getJobsOwner.php";
                long today = Database.DateTimeToInt(DateTime.Now);
                string url = $"{baseUrl}?jobGuid={job.Guid}";
                using (HttpResponseMessage response = await client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    jsonResponse = await response.Content.ReadAsStringAsync();
                    // The reply is a JSON array. Removing every bracket turns a one-element array
                    // such as [{...}] into a single object that deserializes as JobOwner.
                    jsonResponse = jsonResponse.Replace("[","");
                    jsonResponse = jsonResponse.Replace("]","");
                    jobOwner = JsonConvert.DeserializeObject<JobOwner>(jsonResponse);
                    _view.SetJobOnlineOwner(jobOwner);
                }
            }
            catch (HttpRequestException e)
            {
                Console.WriteLine("\nException Caught!");
                Console.WriteLine("Message :{0} ", e.Message);
            }
        }
        public Player GetPlayer()
        {
            return _appController.GetPlayer();
        }

        public void ShareJob(Job jobToShare, int sharedPlaneLiveryID)
        {
            // Sharing requires either perk. The post is started without awaiting it, so the code
            // arrives later through SetSharedCode.
            if (License.IsRegisteredToAiPilots() || License.IsRegisteredToAirline())
            {
                postHttpAsync(jobToShare, sharedPlaneLiveryID);
            } else
            {
                _view.showDialogBox("Shared mission", "You must own Airline or Pilots perk to share jobs. See store panel", "", "", EDialogueType.Info);
            }
        }

        /// <summary>
        /// Sends the job as query parameters and signs the request with a Base64 HMAC-SHA256 of
        /// "timestamp=" plus the current Unix seconds.
        /// </summary>
        private async Task postHttpAsync(Job job, int sharedPlaneLiveryID)
        {
            string baseUrl = Aircraft.CatalogServer("https://jobshare.example") + "/shareJob/shareJobToFriends.php";
            string key = "YOUR_SHARE_SIGNING_KEY";
            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
            string data = "timestamp=" + timestamp;
            string signature;
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(data));
                signature = Convert.ToBase64String(hash);
            }
            bool stackable = false;
            // The job's own expiration is overwritten with five days from now before it is
            // encoded.
            job.Expiration = DateTime.Now.AddDays(5);
            // Coordinates have commas replaced by dots, so cultures with a decimal comma still
            // send 48.85 rather than 48,85. The source is the job's AirlineId, and the livery id
            // travels as aircraftType. The timestamp and signature are escaped because Base64 can
            // contain +, / and =.
            var url = $"{baseUrl}?guid={job.Guid}&departure={job.Departure}" +
               $"&latDep={job.DepartureLocation.Latitude.ToString().Replace(",", ".")}" +
               $"&lonDep={job.DepartureLocation.Longitude.ToString().Replace(",", ".")}" +
               $"&arrival={job.Arrival}" +
               $"&latArriv={job.ArrivalLocation.Latitude.ToString().Replace(",", ".")}" +
               $"&lonArriv={job.ArrivalLocation.Longitude.ToString().Replace(",", ".")}" +
               $"&altMax={job.AltMax}&consigne=0" +
               $"&dist={job.Distance}&weight={job.Weight}" +
               $"&goodId={job.GoodId}&reward={job.Reward}" +
               $"&vsMax={job.VsMax}&nameAirport={job.AirportName}" +
               $"&available={job.Available}&expiration={Database.DateTimeToInt(job.Expiration)}" +
               $"&allowedTime={job.AllowedFlightTime}&rank={job.Rank}" +
               $"&pax={job.Pax}&type={(int)job.Type}" +
               $"&xp={job.Xp}&stackable={(int)job.Stackable}" +
               $"&source={job.AirlineId}&aircraftType={sharedPlaneLiveryID}" +
               $"&status=1&playerGUID={_appController.GetSettings().playerUID}&name={_appController.GetPlayer().Name}&rankPlayer={(int)_appController.GetPlayer().Rank}&avatar={_appController.GetPlayer().Avatar}" +
               $"&timestamp={Uri.EscapeDataString(timestamp)}" +
               $"&signature={Uri.EscapeDataString(signature)}";
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    
                    HttpResponseMessage response = await client.GetAsync(url);    
                    // On success the response body is passed to the view as the share code.
                    // Otherwise only the status is written to the console.
                    if (response.IsSuccessStatusCode)
                    {
                        string responseContent = await response.Content.ReadAsStringAsync();
                        Console.WriteLine("Réponse du serveur : " + responseContent);
                        _view.SetSharedCode(responseContent);
                    }
                    else
                    {
                        Console.WriteLine($"Erreur : {response.StatusCode}, Raison : {response.ReasonPhrase}");
                      }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Exception : " + ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Carries the inputs of one filtering run across the thread boundary. ThreadProc replaces
        /// jobs with the filtered list and passes it to the presenter's AddJobs.
        /// </summary>
        private class AddJobThread
        {
            private Settings settings;
            private Plane plane;
            private List<Job> jobs;
            private PanelMissionPresenter presenter;
            public AddJobThread(List<Job> j, Plane p, Settings s, PanelMissionPresenter _p)
            {
                settings = s;
                plane = p;
                jobs = j;
                presenter = _p;
            }
            public void ThreadProc()
            {
                presenter.AddJobs(jobs = Job.FilterJobs(jobs, settings, plane));
            }

        }
    }
}
