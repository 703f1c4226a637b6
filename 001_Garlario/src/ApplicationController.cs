/*
 * Runs application startup and drives the main window's presenters. Run refuses a second running
 * instance, refreshes aircraft and livery data, shows the login view and then calls Init. Init
 * repairs stored locations that no longer resolve to an airport, creates presenters bound to the
 * main view's panels with this controller as their callback, loads finances, staff and logs,
 * applies licences, and installs and loads the simulator add-ons. It starts the local HTTP server
 * last. The fields hold the current player, settings and presenters, which the rest of this
 * partial class shares.
 */
using GMap.NET;
using GMap.NET.MapProviders;
using LiveCharts;
using LiveCharts.Wpf;
using Microsoft.FlightSimulator.SimConnect;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Daily;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.ui.common;
using Garlario.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.WebSockets;
using System.Threading;
using System.Windows.Forms;

namespace Garlario
{
    public partial class ApplicationController : IApplicationController
    {
        /// <summary>
        /// Created in Init with this controller passed in, and started as the very last step of
        /// Init on port 18080.
        /// </summary>
        private HTTPServer server;
        /// <summary>
        /// Init reads this to build the Player, so it must be set before Init runs; if nothing sets
        /// it, the int default of 0 is used.
        /// </summary>
        private int currentPlayerId;
        /// <summary>
        /// Only the view-taking constructor assigns this; Init dereferences it for every panel, so
        /// it must not be null when Init runs.
        /// </summary>
        private readonly ViewMain _view;
        private ViewMainPresenter viewMainPresenter;
        private PanelHeaderPresenter headerPresenter;
        private PanelMenuPresenter menuPresenter;
        private PanelPlanePresenter planePresenter;
        private PanelFBOPresenter fboPresenter;
        private PanelMissionPresenter missionPresenter;
        private PanelHangarPresenter hangarPresenter;
        private PanelAirlinePresenter airlinePresenter;
        private PanelBriefingPresenter briefingPresenter;
        private Plane currentPlane;
        private string currentMSFSLocation;
        private FBO currentFBO;
        private StaffPilot currentStaffPilot;
        private StaffManager currentStaffManager;
        private StaffFlightAttendant currentStaffFA;
        private Wreck currentWreck;
        private Player player;
        private Settings settings;
        private PanelCargoPresenter cargoPresenter;
        private PanelCargoPresenter cargoMarketPresenter;
        private PanelGoodMarkerPresenter goodMarketPresenter;
        private PanelCareerPresenter careerPresenter;
        private PanelCampaignPresenter campaignPresenter;
        /// <summary>
        /// Each map presenter wraps the GMap control of a different panel; the owning panel
        /// presenter applies the map type from settings right after it is created in Init.
        /// </summary>
        private PanelGMapPresenter missionMapPresenter;
        private PanelGMapPresenter freelanceMapPresenter;
        private PanelGMapPresenter briefingMapPresenter;
        private PanelGMapPresenter planeMarketMapPresenter;
        private PanelGMapPresenter airlineMapPresenter;
        private PanelGMapPresenter logMapPresenter;
        private PanelGMapPresenter staffMapPresenter;
        private PanelGMapPresenter qualificationMapPresenter;
        private PanelGMapPresenter goodMarketMapPresenter;
        private PanelFinancePresenter financePresenter;
        private PanelLogPresenter logPresenter;
        private PanelPlaneMarketPresenter planeMarketPresenter;
        private PanelStaffPresenter staffPresenter;
        private PanelSettingsPresenter settingsPresenter;
        private PanelStorePresenter storePresenter;
        private PanelFreelancePresenter freelancePresenter;
        private PanelQualificationPresenter qualificationPresenter;
        /// <summary>
        /// Not assigned anywhere in this file.
        /// </summary>
        private WebCommunity webCommunity;
        private EPanel currentPanel;
        private EPanel lastPanel;
        private ESubPanel currentSubPanel;
        private MissionController missionController;
        /// <summary>
        /// Backing value exposed read-only through SimconnectConnected; nothing in this file
        /// changes it.
        /// </summary>
        private bool connectedToMSFS;
        private bool sendTextMSFS;
        /// <summary>
        /// Not assigned in this file; manageDailyGoal is called during Init.
        /// </summary>
        private DailyGoal dailyGoals;

        public Thread AiPilotsThread { get; set; }
        public Thread AiPilotsHealthThread { get; set; }
        public bool BackMSFSMenuShown { get; set; }
        public bool Restored { get; internal set; }
        public bool IsDevMode { get; set; }

        private string currentMSFSPlane = "";
        private string currentSubmittedPlane = "";
        private bool centerMapOnPlane = true;
        private NFTooltipManager tooltipManager = new NFTooltipManager();

        public List<JobTarget> Targets { get; } = new List<JobTarget>();
        public List<InformationBox> informationBoxList { get; set; } = new List<InformationBox>();
        public bool IsAicraftLoadedAtAiport { get; set; } = true;

        private bool freelanceAvailable = true;

        public ApplicationController(ViewMain view)
        {
            this._view = view;
        }

        /// <summary>
        /// Leaves _view null, so Run and Init, which both touch panels of the view, need the other
        /// constructor.
        /// </summary>
        public ApplicationController()
        {
            
        }

        /// <summary>
        /// The order matters: the duplicate-process check comes first, then data updates, then
        /// login, and only then Init, which loads the player from whatever id has been set by that
        /// point.
        /// </summary>
        public void Run()
        {
            // The list includes this process itself, so a count of 2 means one other copy is
            // already running; a lone instance gives 1 and carries on.
            if (Process.GetProcessesByName("Garlario").Count() > 1)
            {
                ViewDialogue dialog = new ViewDialogue("Already running", "Another Garlario instance is running. Garlario will now exit.", "", "", EDialogueType.Info);
                dialog.ShowDialog();
                // Kill ends the process immediately after the dialog closes, so none of the later
                // startup steps run.
                Process.GetCurrentProcess().Kill();
            }
            manageUpdates();
            ShowLoginView(true);
            Init();
        }

        /// <summary>
        /// A restored install first lists the add-on aircraft that have MsfsVersion AddonEnabled,
        /// then the method fetches catalogue data.
        /// </summary>
        private void manageUpdates()
        {
            if (Restored)
            {
                ViewUpdate viewUpdate = new ViewUpdate(Aircraft.GetAircraftAddons().Where(a => a.MsfsVersion == EMsfsVersion.AddonEnabled).ToList());
                viewUpdate.ShowDialog();
            }
            List<Aircraft> aircraftNewMs2020 = null;
            // An empty local aircraft table triggers a full online download; otherwise only
            // updated entries are requested. Liveries follow the same rule below.
            if(Aircraft.GetAllAircrafts().Count > 0)
            {
                aircraftNewMs2020 = Aircraft.GetUpdatedOnlineAircraft();
            } 
            else
            {
                aircraftNewMs2020 = Aircraft.GetOnlineAircraft();
            }
            List<Livery> liveriesNewMs2020 = null;
            if (Livery.GetAllLiveries().Count > 0)
            {
                liveriesNewMs2020 = Livery.GetUpdatedOnlineLiveries();
            }
            else
            {
                liveriesNewMs2020 = Livery.GetOnlineLiveries();
            }
            // One dialog presents both lists, and it is shown if either list has entries.
            if (aircraftNewMs2020.Count > 0 || liveriesNewMs2020.Count > 0)
            {
                ViewUpdate viewUpdate = new ViewUpdate(aircraftNewMs2020, liveriesNewMs2020);
                viewUpdate.ShowDialog();
            }
            // The app exits only when there is no local data and nothing was fetched. For example,
            // a first run offline gives 0 local and 0 fetched, so it exits. With 5 local aircraft
            // and 0 fetched, it continues on the stored data.
            if (Aircraft.GetAllAircrafts().Count == 0 && aircraftNewMs2020.Count == 0)
            {
                // Display warning
                ViewDialogue dialog = new ViewDialogue("Internet connection required", "You need an active internet connection to download aircraft data. Garlario will now exit. Connect your computer to internet and restart Garlario.", "", "", EDialogueType.Info);
                dialog.ShowDialog();
                Environment.Exit(0);
            }

        }

        public void SetPlayerId(int id)
        {
            currentPlayerId = id;
        }

        /// <summary>
        /// Runs on the calling thread while a splash screen is shown; each Application.DoEvents
        /// lets the splash repaint its new status before the next long step.
        /// </summary>
        public void Init()
        {
            GMapProvider.UserAgent = "GarlaRio/4.0 (https://flightsim.example/; contact@example.com)";
            ViewSplash viewSplash = new ViewSplash();
            viewSplash.SetStatus("Loading pilot");
            viewSplash.SetImage();
            viewSplash.Show();
            Application.DoEvents();

            server = new HTTPServer(this);
            AudioManager.Init();

            RemoveExpiredJobs();
            Plane.ResetStatusToAirborne();
            player = new Player(currentPlayerId);
            settings = new Settings(player.Id);
            // Airports are looked up for the simulator version chosen in settings, so switching
            // versions can make a stored ICAO unresolvable; the player then falls back to LFPG and
            // is saved.
            if (Airport.GetAirport(player.Location, settings.IsMSFS2024) == null)
            {
                player.Location = "LFPG";
                player.Save();
            }
            List<Plane> planes = Hangar.LoadPlayerHangar(player).Planes;
            foreach (Plane plane in planes)
            {
                // Planes whose airport can't be resolved get the same LFPG fallback. Their jobs
                // are kept or dropped by departure airport alone.
                if (Airport.GetAirport(plane.AirportIcao, settings.IsMSFS2024) == null)
                {
                    plane.AirportIcao = "LFPG";
                    plane.Save();
                }
                List<Job> jobs = plane.GetJobs();
                foreach (Job job in jobs)
                {
                    if (Airport.GetAirport(job.Departure, settings.IsMSFS2024) == null)
                    {
                        plane.RemoveJob(job.Id);
                    }
                }

            }

            // If any single qualification location fails to resolve, the whole set is deleted, not
            // just that entry; the loop keeps going over the list it already fetched.
            foreach (var item in QualificationLocation.getAllQualificationLocations())
            {
                if (Airport.GetAirport(item.Location, settings.IsMSFS2024) == null)
                {
                    QualificationLocation.DeleteAll();
                }
            }

            // set UID if not defined
            if (settings.playerUID == "" || settings.playerUID == null)
            {
                settings.playerUID = string.Format("{0:yyyyMMddHHmmssfff}-{1}", DateTime.Now, Guid.NewGuid());
                settings.Save();
            }

            // Information boxes are loaded before any presenter is built.
            informationBoxList = InformationBox.GetInformationBoxList(player.Id);
            // Every presenter gets this controller. They must all exist before the calls further
            // down, such as manageLicense, LoadSettings and the finance checks, which use them
            // directly.
            staffPresenter = new PanelStaffPresenter(_view.staffPanel1, this);
            staffMapPresenter = new PanelGMapPresenter(_view.staffPanel1.GMap, this);
            staffPresenter.SetMapType(settings.MapType);
            viewMainPresenter = new ViewMainPresenter(_view, this);
            menuPresenter = new PanelMenuPresenter(_view.menu1, this);
            missionPresenter = new PanelMissionPresenter(_view.missionPanel1, this);
            hangarPresenter = new PanelHangarPresenter(_view.hangarPanel1, this);
            airlinePresenter = new PanelAirlinePresenter(_view.airlinePanel1, this);
            planePresenter = new PanelPlanePresenter(_view.planeSlider1, this);
            fboPresenter = new PanelFBOPresenter(_view.fboSlider1, this);
            cargoPresenter = new PanelCargoPresenter(_view.hangarPanel1.CargoPanel, this);
            // A second PanelCargoPresenter instance drives the cargo panel embedded in the
            // good-market panel, separate from the hangar one.
            cargoMarketPresenter = new PanelCargoPresenter(_view.goodMarketPanel1.CargoPanel, this);
            goodMarketPresenter = new PanelGoodMarkerPresenter(_view.goodMarketPanel1, this);
            headerPresenter = new PanelHeaderPresenter(_view.header1, this);
            briefingPresenter = new PanelBriefingPresenter(_view.brieflingPanel1, this);
            careerPresenter = new PanelCareerPresenter(_view.careerPanel1, this);
            campaignPresenter = new PanelCampaignPresenter(_view.campaignPanel1, this);
            freelancePresenter = new PanelFreelancePresenter(_view.freelancePanel1, this);
            qualificationPresenter = new PanelQualificationPresenter(_view.qualificationPanel1, this);
            logPresenter = new PanelLogPresenter(_view.logPanel1, this);
            planeMarketPresenter = new PanelPlaneMarketPresenter(_view.planeMarketPanel1, this);
            missionMapPresenter = new PanelGMapPresenter(_view.missionPanel1.GMap, this);
            missionPresenter.SetMapType(settings.MapType);
            freelanceMapPresenter = new PanelGMapPresenter(_view.freelancePanel1.GMap, this);
            freelancePresenter.SetMapType(settings.MapType);
            airlineMapPresenter = new PanelGMapPresenter(_view.airlinePanel1.GMap, this);
            airlinePresenter.SetMapType(settings.MapType);
            logMapPresenter = new PanelGMapPresenter(_view.logPanel1.GMap, this);
            logPresenter.SetMapType(settings.MapType);
            briefingMapPresenter = new PanelGMapPresenter(_view.brieflingPanel1.GMap, this);
            briefingPresenter.SetMapType(settings.MapType);
            planeMarketMapPresenter = new PanelGMapPresenter(_view.planeMarketPanel1.GMap, this);
            planeMarketPresenter.SetMapType(settings.MapType);
            financePresenter = new PanelFinancePresenter(_view.financePanel1, this);
            qualificationMapPresenter = new PanelGMapPresenter(_view.qualificationPanel1.GMap, this);
            qualificationPresenter.SetMapType(settings.MapType);
            goodMarketMapPresenter = new PanelGMapPresenter(_view.goodMarketPanel1.GMap, this);
            goodMarketPresenter.SetMapType(settings.MapType);
            settingsPresenter = new PanelSettingsPresenter(_view.settingsPanel1, this);
            storePresenter = new PanelStorePresenter(_view.storePanel1, this);


            // Worker players get the worker menu here and skip wreck loading further down.
            if (player.Worker) // worker
            {
                menuPresenter.SetWorkerMode(true);
            }

            manageNews();
            manageDailyGoal();
            staffPresenter.GetStaffPilots();

            viewSplash.SetStatus($"Loading staff");
            Application.DoEvents();
            // Staff pilots were loaded a few lines above, so the AI loop starts on its own thread
            // with that data already present.
            new Thread(staffPresenter.StartAiThread).Start();
            briefingMapPresenter.ShowAirports = true;
            missionMapPresenter.ShowAirports = true;
            freelanceMapPresenter.ShowAirports = true;
            staffMapPresenter.ShowAirports = true;
            airlineMapPresenter.ShowAirports = true;
            SetMapMode(true);
            qualificationMapPresenter.ShowAirports = true;
            goodMarketMapPresenter.ShowAirports = true;
            settingsPresenter.LoadSettings(settings);
            ReloadBingMapKey();
            // Due payments for rentals, loans, insurance, hubs and staff are checked before
            // LoadFinance fills the finance panel.
            financePresenter.CheckNextPlaneRentingPayment();
            financePresenter.CheckNextLoanPayment();
            financePresenter.CheckNextInsurancePayment();
            financePresenter.CheckNextHubRentingPayment();
            financePresenter.CheckNextStaffRentingPayment();
            campaignPresenter.Run();
            freelancePresenter.Run();
            campaignPresenter.InitCampaign1();
            fboPresenter.Run();
            headerPresenter.LoadPlayer(player);
            careerPresenter.ShowPilotInfos(player);
            viewSplash.SetStatus($"Loading finances");
            Application.DoEvents();
            financePresenter.LoadFinance();
            staffPresenter.GetStaffManagers();
            staffPresenter.GetMarketManagers();
            staffPresenter.GetMarketPilots();
            staffPresenter.GetMarketFAs();
            staffPresenter.GetStaffFAs();
            staffPresenter.LoadManagerLog();
            staffPresenter.LoadFALog();
            staffPresenter.LoadPilotLog();
            logPresenter.getFlightLogGrid();
            logPresenter.GetJobLogGrid();
            // Licences are applied only after every presenter exists and the player's profile mode
            // is loaded, because manageLicense toggles features across several presenters.
            manageLicense();
            CleanHangar();
            missionPresenter.SetRunwayFilters(settings);

            if (!player.Worker)
            {

                LoadWreck();
            }
            GenerateBriefing();

            AddLog(new Log("Awaiting MSFS connection...", ELogType.Info));
            // The version flag passed here matches the one used for airport lookups above.
            Msfs.Init(settings.IsMSFS2024);
            // Install the add-ons if any community folder was found
            if (Msfs.CommunityFolders.Count > 0)
            {
                Msfs.Init3dObjects();
                if (!Msfs.ObjectsInstalled)
                {
                    showDialogInfo("Garlario add-on installation", "Ready to install add-ons. Please ensure MSFS is closed before continuing.\rIf you receive a prompt to run powershell, this is intended. Please allow it to run.");

                    try
                    {
                        Msfs.InstallObjects();
                    }
                    catch(Exception)
                    {

                    }
                    
                }
            }
            // The splash closes before the fallback dialogs. ObjectsInstalled is then rechecked
            // after each stage: after the install, after the copy, and once more, when only manual
            // copy instructions are shown and startup continues.
            viewSplash.Close();
            Msfs.Init3dObjects(); // after close viewsplash
            if (!Msfs.ObjectsInstalled)
            {
                showDialogInfo("Garlario add-on installation", "Shortcut installation failed. Will attempt to copy the addons to your Community folder now.");
                Msfs.CopyObjects();
            }
            Msfs.Init3dObjects();
            if (!Msfs.ObjectsInstalled)
            {
                string dialogText = "Addon copy failed. Please manually copy the following addons from your GarlaRio\\addons folder to your Community folder(s) depending on your MSFS version:\r\r- telmevio-c152-neoflybannertow (MSFS 2020 only)\r- telmevio-neoflybannertow (MSFS 2024 only)\r- garlario-garlario-cargo (MSFS 2020 and 2024)\r- garlario-garlario-objects (MSFS 2020 and 2024)\r- garlario-garlario-smokes (MSFS 2020 and 2024)";
                ShowDialogBoxLongText("Garlario add-on installation", dialogText);
            }

            // Failing to load the objects or the cargo add-on stops the app with exit code 1. The
            // missing-aircraft-data exit earlier uses 0.
            if (!Msfs.Load3dObjects())
            {
                
                showDialogInfo("Garlario add-on installation", "FATAL ERROR: GarlaRio Addons missing.\rPlease reinstall GarlaRio. You do not need to uninstall first.\rGarlaRio will now close.");
                Environment.Exit(1);
            }
            if (!Msfs.Load3dCargo())
            {
                
                showDialogInfo("Garlario add-on installation", "FATAL ERROR: GarlaRio Addons missing.\rPlease reinstall GarlaRio. You do not need to uninstall first.\rGarlaRio will now close.");
                Environment.Exit(1);
            }
            // The server starts only after every other step, so HTTP requests never reach a
            // half-initialised controller.
            viewMainPresenter.SetMainWindowSize(settings);
            server.Start(18080);
        }

        public bool SimconnectConnected { get { return connectedToMSFS; } }


        /// <summary>
        /// The description parameter goes only to the header event; the tray notification always
        /// shows the fixed text. The saved record for the current player is marked successful and
        /// persisted.
        /// </summary>
        public void SetDailyGoalSuccess(string description = "Daily goal success!")
        {
            DailyGoalSaved dailyGoalSaved = DailyGoalSaved.GetDailyGoalSaved(GetPlayer().Id);
            NotifyIcon("Daily Goal", "Daily goal success!", "info", 100);
            headerPresenter.SetEvent(DateTime.Now, "Daily Goal", description);
            headerPresenter.NotificateNews(1);
            dailyGoalSaved.Success = true;
            dailyGoalSaved.Save();
        }

        /// <summary>
        /// Blocks run in sequence and later ones can overturn earlier results. For example, a
        /// bundle-only licence in Company mode: the first two blocks switch pilots and airline off,
        /// the bundle block switches them back on, the company block enables the company, and the
        /// airline block enables the airline again. In any profile mode other than PracticeMode or
        /// Company, every toggle here ends off, but the bundle still unlocks the Cleopatra
        /// campaign.
        /// </summary>
        private void manageLicense()
        {
            if (License.IsRegisteredToAiPilots() && (player.ProfilMode == EGamePlayMode.PracticeMode || player.ProfilMode == EGamePlayMode.Company))
            {
                storePresenter.ActivateHiredPilotUI(true);
                staffPresenter.ActivatePilot(true);
            }
            else
            {
                storePresenter.ActivateHiredPilotUI(false);
                staffPresenter.ActivatePilot(false);
            }

            if (License.IsRegisteredToAirline() && (player.ProfilMode == EGamePlayMode.PracticeMode || player.ProfilMode == EGamePlayMode.Company))
            {
                airlinePresenter.ActivateAirline(true);
                storePresenter.ActivateAirlineUI(true);
                staffPresenter.ActivateManagers(true);
            }
            else
            {
                airlinePresenter.ActivateAirline(false);
                storePresenter.ActivateAirlineUI(false);
                staffPresenter.ActivateManagers(false);
            }

            // The bundle enables the same features as the separate pilot and airline licences,
            // plus the FBO airline UI. This method only ever switches that FBO UI on, never off.
            if (License.IsRegisteredBundle())
            {
                if (player.ProfilMode == EGamePlayMode.PracticeMode || player.ProfilMode == EGamePlayMode.Company)
                {
                    storePresenter.ActivateHiredPilotUI(true);
                    staffPresenter.ActivatePilot(true);
                    airlinePresenter.ActivateAirline(true);
                    storePresenter.ActivateAirlineUI(true);
                    fboPresenter.ActivateAirlineUI(true);
                    staffPresenter.ActivateManagers(true);
                }
                campaignPresenter.ActivateCampaignCleopatra();
            }

            // Manage Company
            if ((License.IsRegisteredToAiPilots() || License.IsRegisteredToAirline() || License.IsRegisteredBundle())
                && (player.ProfilMode == EGamePlayMode.PracticeMode || player.ProfilMode == EGamePlayMode.Company))
            {
                staffPresenter.ActivateCompany(true);
            }
            else
            {
                staffPresenter.ActivateCompany(false);
            }

            // Manage Airline
            if ((License.IsRegisteredToAirline() || License.IsRegisteredBundle())
                && (player.ProfilMode == EGamePlayMode.PracticeMode || player.ProfilMode == EGamePlayMode.Company))
            {
                airlinePresenter.ActivateAirline(true);
            }
            else
            {
                airlinePresenter.ActivateAirline(false);
            }


            // The Cleopatra campaign licence applies whatever the profile mode.
            if (License.IsRegisteredToCampaignCleopatra())
            {
                campaignPresenter.ActivateCampaignCleopatra();
            }

            // The Garnono pilot UI is only ever switched on here; without the licence this method
            // leaves it untouched.
            if (License.IsRegisteredToGarnono()) {
                storePresenter.ActivateGarnonoPilotUI(true);
            }
        }
    }
}
