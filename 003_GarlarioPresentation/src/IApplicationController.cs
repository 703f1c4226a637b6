/*
 * Declares the contract between the presentation controller and the views and mission objects that
 * call it: panel navigation, player, plane and FBO state, maps, sounds, logs, finances and
 * SimConnect traffic. The mission classes in this document receive an IApplicationController on
 * every Evaluate call. They use it to write objective logs, play and poll sounds, spawn 3D objects
 * in the sim, mark briefing targets, read settings and wait for the action button.
 * IMissionBriefing and IFreelanceBriefing are narrower view contracts: write-only properties plus
 * a few setters that fill a briefing screen from an airport, plane, job or sim aircraft.
 */
using System;
using System.Collections.Generic;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Core.Enums;
using System.Threading;
using System.Windows.Forms;
using Garlario.Core.Data;
using Control = System.Windows.Forms.Control;
using Garlario.Core.Model.Daily;

namespace Garlario.Presentation
{
    /// <summary>
    /// Implementations own the UI and sim state behind these members, so callers such as SarMission
    /// and TouristMission hold no reference to forms or SimConnect.
    /// </summary>
    public interface IApplicationController
    {
        List<JobTarget> Targets { get; }
        bool SimconnectConnected { get; }
        /// <summary>
        /// Both threads are settable so the implementation can replace or clear them; the interface
        /// itself does not start or stop them.
        /// </summary>
        Thread AiPilotsThread { get; set; }
        Thread AiPilotsHealthThread { get; set; }
        bool IsDevMode { get; set; }
        bool BackMSFSMenuShown { get; set; }
        /// <summary>
        /// Read-only here; callers can query whether an aircraft is loaded at an airport but cannot
        /// set it.
        /// </summary>
        bool IsAicraftLoadedAtAiport { get; }

        void Run();
        void Init();
        void ShowLoginView(bool startup = true);
        Player GetPlayer();
        Settings GetSettings();
        void HideAllPanels();
        void ShowMissionPanel();
        void ShowAirlinePanel();
        void ShowHangarPanel();
        void ShowBriefingPanel();
        void ShowGoodMarket();
        void ShowCareerPanel();
        void ShowCampaignPanel();
        void ShowStaffPanel();
        void ShowPlaneMarketPanel();
        Plane GetCurrentPlane();
        /// <summary>
        /// Jobs are selected by Guid here and added by Guid below, but RemoveJobFromPlane takes an
        /// int, so callers must use the id type each member expects.
        /// </summary>
        void ChangeSelectedJob(Guid jobId, bool isFreelanceJob);
        Hangar LoadHangar();
        void PlaneChanged(int id);
        void SetPlayerId(int id);
        Core.Model.Airline LoadAirline();
        FBO GetCurrentFBO();
        void FBOChanged(FBO fbo);
        void ActivateKey(string email, string serial);
        void RefreshFBO();
        void RefreshPlayer(bool onlyHeader = false);
        /// <summary>
        /// When api is omitted it is false.
        /// </summary>
        void AddJobToPlane(Guid jobId, bool api = false);
        void RemoveJobFromPlane(int jobId, bool api = false);
        void LoadPlaneMarketMap(string iCAO);
        /// <summary>
        /// Every setting is passed positionally in one call, so adding a setting changes this
        /// signature and all its callers, and swapping two neighbouring bools or doubles still
        /// compiles.
        /// </summary>
        void UpdateSettings(bool tooltip, bool events, bool msfs, bool satMap, bool manualStart, bool autorefuel, bool failures, double eventProba, double failureProba, string communityFolder, string bingMapKey, bool is2024, string community2024,string email);
        void ShowCoPilotSelectPanel(int id);

        void RemoveExpiredJobs();
        void ReloadBingMapKey();
        void RefreshPayload();
        void ShowPilotSelectPanel(int id);
        void Loaded();
        void RemoveCrewSelectionPanel();
        void ShowQualificationOnMap(List<QualificationLocation> qualificationLocations);
        void NextPanel();
        void SelectCargoGood(string GoodName);
        void ShowAirportToolTip(string tooltipText);
        void ChangePlanePilot(int planeId, ECrewType crew, int id);
        void ShowRightClickMenu(string iCAO);
        void HideAirportToolTip();
        ESubPanel GetSubPanel();
        void ChangeHubManager(int pfboId, ECrewType manager, int id);
        void GenerateBriefing();
        void MainResize();
        void UpdateBriefingPayloadStatusBar();
        void SimconnectUpdate(SimconnectData scData);
        void UpdateMainWindowSize(string size);
        void SimconnectDisconnect();
        void SimconnectConnect();
        void ChangeSelectedJobFreelance(Guid jobId);
        bool InstallLiveries(int id);
        void UpdatePlaneMarketMap(string location);
        void FuelChanged(Plane plane); 
        /// <summary>
        /// Writes a single sim variable by name and unit.
        /// </summary>
        void PushSimconnectValue(string simvar, string unit, double value);
        void ChangeSelectedGood(int id);
        void ChangeSelectedMarketPlane(int pmid);
        void ChangeSelectedSearchedGood(int id);
        void LoadGoodMarketMap(string iCAO, string compare);
        /// <summary>
        /// SarMission calls this with a random heading from 1 to 354 and, for boat wrecks, a bank
        /// of 90. The trailing defaults place a static object on the ground with zero altitude,
        /// speed and attitude.
        /// </summary>
        void Add3dObject(string objectTitle, EDATA_REQUEST_ID7 request,bool staticObject, Location location, int altitude = 0, int speed = 0, int heading = 0, double pitch = 0, double bank = 0, int onGround = 1);
        void Logout();
        void ShowNearbyAirportsOnMap();
        /// <summary>
        /// Takes the object id and request id together, the same request enum that Add3dObject
        /// uses.
        /// </summary>
        void RemoveSimconnectObject(EScObject bannerID, EDATA_REQUEST_ID7 req);

        void GetOnlineJobs();
        void PassQualification(QualificationLocation qualificationLocation);
        void BuyQualificationWithoutFlight(int qualificationLocationId);
        void ClearBriefingLogs();
        void QualificationCompleted(Job job,int score);
        void ShowQualificationPanel();
        void GenerateJobsFBO(Plane plane);
        void RemoveFBO();
        void RemoveCoPilotSelectionPanel();
        MissionController GetMissionController();
        EPanel GetActivePanel();
        /// <summary>
        /// Missions poll this between steps and only move to the next step once it returns false,
        /// so a sound that keeps playing holds the mission in its current step.
        /// </summary>
        bool IsSoundActive();
        /// <summary>
        /// SarMission passes now as true for the beacon ping; the default is false.
        /// </summary>
        void PlaySound(string path,bool now=false);
        List<SkyLog> GetBriefingLogs(long v = 0);
        /// <summary>
        /// The array overload is what the mission sound tables use. A string array and a bool picks
        /// this overload, while a string array and an int picks the sleep overload below.
        /// </summary>
        void PlaySound(string[] path, bool now = false);
        void PlaySound(string[] path, int sleep);
        void ResetMission();
        void ChangePlaneCoPilot(int planeId, ECrewType type, int id);
        /// <summary>
        /// TouristMission calls this before queuing a warning, so the warning replaces the sound
        /// that was playing.
        /// </summary>
        void StopSounds();
        void AddBriefingJobLine(Job job);
        /// <summary>
        /// Missions log each new objective, warning and bonus through this call.
        /// </summary>
        void AddLog(Log log);
        void ChangeMissionPanelMapView(Airport airport);
        void ShowLogPanel();
        void ReloadFBO(bool isAddingFBO);
        void GoToPreviousPanel();
        void DrawJobLine(Job job);
        void RemoveBriefingPolyline();
        void ShowFinancePanel(); 
        /// <summary>
        /// When refresh is omitted it is true; callers passing false can batch several lines and
        /// refresh once.
        /// </summary>
        void AddFinanceLine(string description, int income, int expense, EFinanceType type, ESourceType source, long balance, bool refresh = true);
        void DrawLogLine(FlightLog flightlog);
        void DrawAllLogLines(List<FlightLog> logs);
        void goToMissionPanel();
        void ClearAllChildrens();
        void RefreshSliderPlane();
        void ChangePlaneFA(int planeId, ECrewType type, int id);
        void ChangePlaneFA2(int planeId, ECrewType type, int id);
        void Landed(string icao);
        void ShowSettingPanel();
        void ShowStorePanel();
        void ShowFreelancePanel();
        /// <summary>
        /// The event type defaults to BadMeteo and the plane to null, so a caller that omits them
        /// still passes a concrete event type.
        /// </summary>
        void CompleteMissions(List<Job> jobs, FlightLog log, bool eventSuccess, EEventsType eventType= EEventsType.BadMeteo, Plane plane=null );
        void ShowManagerSelectPanel(int FBOid);
        void RemoveTooltip();
        void ShowFBOClickedOnSlider(int id);
        void AddMissionPlot(Location intruderLocation, string v, string color);
        void AddFlightLog(FlightLog log);
        void MissionEnded();
        void BackToMsfsMenu();

        void ShowAllMarketAircraftsOnMap(List<MarketPlane> marketPlanes);
        /// <summary>
        /// Returns the WinForms DialogResult, so callers branch on the user's choice.
        /// </summary>
        DialogResult showDialogBox(string v1, string v2, string v3, string v4, EDialogueType info);
        void StartFreelanceJob(Job jobfreelance, Aircraft currentMSFSAircraft);
        void SetTooltip(Control elem, string v, ELogType type);
        void ShowAllStaffPilotsOnMap();
        void RefreshPlane(Plane plane);
        void SetBrieffingMapCenter(bool mapCenter);
        void DrawQualificationLine(Airport airport1, Airport airport2);
        void SelectStaffPilot(StaffPilot sp, bool isPilotFlying);
        void RefreshPlaneFuel(Plane plane);
        void refreshStaffPilotFlightOnMap(List<AiPilotFlight> aiPilotFlights);
        void RefreshPlaneMarket(string location);
        void showDialogInfo(string v1, string v2);
        void Crash(bool crashLanding = false);
        void LoadPlane(Plane planeToAnalyze);
        void CleanBriefingTargets();
        /// <summary>
        /// SarMission uses this to mark the located survivors with a tooltip once they are within
        /// 0.5 nm.
        /// </summary>
        void AddBriefingTarget(Location location, string tooltip);
        void ShowAllStaffManagersOnMap();
        void UpdateBriefingPolyline(List<Location> locations);
        void ResetHubInfos();

        /// <summary>
        /// UpdateFilters and SaveFilters take the same eighteen job-type flags in the same order,
        /// from cargo through dangerous. SaveFilter below sets one flag by EJobType instead.
        /// </summary>
        void UpdateFilters(bool CargoFilter, bool FragilFilter, bool ExpressFilter, bool IllicitFilter, bool PaxFilter, bool VIPFilter, bool HeliFilter, bool TouristFilter, bool SecretFilter, bool EmergencyFilter, bool SARFilter, bool WildFireFilter, bool ParachutistFilter, bool AdvertisingFilter, bool InterceptionFilter, bool AirlineFilter, bool HumanitarianFilter, bool DangerousFilter);
        void RefreshAirlineInfos();
        void UpdateManagerLog();
        void UpdateFALog();
        void UpdateDataFilters(int rangeMin, int rangeMax);

        void SetOtherAirportButton(bool status);

        void ChangeSelectedQualif(int qualifid);

        /// <summary>
        /// Overload of the parameterless ShowNearbyAirportsOnMap that centres the search on a given
        /// location.
        /// </summary>
        void ShowNearbyAirportsOnMap(Location location);

        void SimObjectUpdate(Location simObjectLocation);
        void SaveFilters(bool cargoFilter,bool fragilFilter, bool expressFilter, bool illicitFilter, bool paxFilter, bool vIPFilter, bool heliFilter, bool touristFilter, bool secretFilter, bool emergencyFilter, bool sARFilter, bool wildFireFilter, bool parachutistFilter, bool advertisingFilter, bool interceptionFilter, bool airlineFilter, bool humanitarianFilter,bool filterDangerous);

        void RefreshAllCargoAndJobPanels(Plane plane);

        void RemoveAllmissionPlots();

        void SetBrieffingMapCenterAndButton(bool v);

        /// <summary>
        /// Single-flag counterpart to SaveFilters, keyed by job type.
        /// </summary>
        void SaveFilter(EJobType type, bool value);
        void AddCampaignJobToPlane(int campaignID, int missionID);
        void CampaignMissionCompleted(Job job);
        void CheckRanking();
        void LaunchAiJobs(int id);
        void GetQualificationMarket();
        void SetCurrentAircraft(Plane plane);
        void PayFees();
        void SetMapMode(bool mapSat);
        Wreck GetWreck();
        void RemoveWreckIcon();
        void ContextMenuAirportClicked(string icao, string menuClicked);

        void ShowAllMarketGoodsOnMap(List<MarketGood> searchedGoods);

        void UpdateSearchedGoodLineMap(string icao);

        void ActionButton();

        void RemoveNearbyAirportsFromGoodMarketMap();

        void BuyCargo(Cargo cargo);

        void SellCargo(Cargo cargo, bool Remove);

        void GetStaffPilots();
        void AffectedPlaneClicked(int pilotId);

        int CreateEmergencyTransitMission(string nearestICAO, Plane plane, StaffPilot staffPilot);

        void AiPilotPlaneClicked(int pilotId);
        /// <summary>
        /// When source is omitted it is the enum's default value.
        /// </summary>
        void Pay(int value, string subject, EFinanceType type, ESourceType source = default(ESourceType));

        void SaveRunwayFilters(ERunwayType filterHard, bool filterILS, bool filterLight, bool filterFuel, bool filterAtc);

        void SetSubPanel(ESubPanel subPanel);
        void AddJobFBOToMissionView(List<Job> jobs);
        void ShowHubInfos(FBO fBO);
        void SelectStaffManager(StaffManager sm);
        void AiManagerClicked(int pilotId);
        void SetAirlineInfos();
        void GetJobsFBO(Plane plane);
        void RefreshGoodMarket();
        void AirportFBOClicked(string icao, EButtonClicked buttonClicked);
        void SelectFBOById(int v);
        void UpdateSliderPlaneUI(Plane plane);
        List<Job> GetFreelanceJobs();
        long GetFreelanceGenerationTime();
        void ChangeFreelanceRange(int v);
        void TakeFreelanceJob(string v);
        Job GetFreelanceJob();
        void SetWreck(Wreck wreck);
        /// <summary>
        /// When saveInDB is omitted it is true; pass false to change the box only for the session.
        /// </summary>
        void SetInformationBoxList(EPanel panel, bool status, bool saveInDB = true);
        List<InformationBox> GetInformationBoxList();
        void EndFreelanceJob(EJobStatus crashed);
        void NotifyIcon(string v1, string v2, string v3, int v4);
        bool IsFreelanceAvailable();
        /// <summary>
        /// SpecificMission code reaches the awaiting-action state through
        /// MissionController.AwaitAction and ActionDone rather than calling this directly.
        /// </summary>
        void ControllerAwaitingAction(bool v);
        DailyGoal GetDailyGoal();
        void SetDailyGoalSuccess(string description);
        void SetPlayerQualification();

        void SetCustomLog( string v1, string v2);

        void NotificateNews(int v);

        void UpdatePayload(double v, double payloadStationCount);
        void SetHomebaseLocation(Location location);
        void DrawHomebaseOnMap(double lat, double lon, int intAltitude, int intheading, string runwaySize, string runwaySurface, double magvar, string hangarType, bool locationChange,bool centerMap=true);
        void ShowAirportBox(Location location);
        void FADrinkButton();
        void SetCoPilotStatus(StaffPilot sp, bool v);
        void ShowAllStaffFAOnMap();
        void ShowFASelectPanel(int id, bool FA2);
        void GetStaffFA();
        void SelectStaffFA(StaffFlightAttendant sp, bool v);
        void AiFAClicked(int managerId);
        void AffectedPlaneFAClicked(int pilotId);
        void UpdateFAAvailableUI(int fAAvailaible);
        void UpdatePaxSatisfactionUI(int paxSatisfaction);
        /// <summary>
        /// oldStatus defaults to EPaxStatus.None for calls that have no previous status.
        /// </summary>
        void UpdatePaxStatusUI(EPaxStatus happy, EPaxStatus oldStatus = EPaxStatus.None);
        void FAMealButton();
        void FASleepButton();
        void FAMovieButton();
        void FASecuButton();
        void RemovePax(Job job);
        void GeneratePax(Job job);
        void UpdateSatisfactionTendance(int tendance);
        void CrewClicked(int planeId);
        void RefreshPilotUiItem(StaffPilot coPilot);
        void RefreshFAUiItem(StaffFlightAttendant fA1);
        void SetMapViewAirline(Location location, int zoom);
        void StartCommunityJob(Job jobfreelance, Aircraft currentMSFSAircraft);
        void EndCommunityJob(EJobStatus crashed, Job job);
        void ManageCommunity();
        void RemoveJobFromMissionPanel(Job job);
        void SetMapType(EMapType mapType);
        void EnableAddonAircraft(int aircraftId);
    }

    /// <summary>
    /// Every property is set-only, so a briefing view receives values but the controller cannot
    /// read them back.
    /// </summary>
    public interface IMissionBriefing
    {
        int Xp { set; }
        int Reward { set; }
        EJobType Type { set; }
        DateTime Expiration { set; }
        int Distance { set; }
        int Heading { set; }
        string Request { set; }

        void SetAirportInfo(Airport airport, Plane plane);
        void SetJobInfo(Job job);
        void SetArrivalInfo(Job job);
    }

    /// <summary>
    /// Unlike IMissionBriefing it has no Expiration, its SetAirportInfo takes no plane, and
    /// ShowFreelanceInfo takes the loaded sim aircraft instead.
    /// </summary>
    public interface IFreelanceBriefing
    {
        int Xp { set; }
        int Reward { set; }
        EJobType Type { set; }
        int Distance { set; }
        int Heading { set; }
        string Request { set; }

        void SetAirportInfo(Airport airport);
        void ShowFreelanceInfo(Job jobFreelance, Aircraft msfsAircraft);
        void SetArrivalInfo(Job job);
    }

  }
