/*
 * Handles unloading jobs from planes, hangar cleanup, FBO (hub) management and the SimConnect link
 * for the application controller, and passes briefing and map calls on to their presenters.
 * SimconnectUpdate is the central path. While missionController is null, each update tests whether
 * the sim aircraft matches player.Plane, by livery title or by empty and max weights, and by
 * nearest airport. It creates a MissionController when they match. Once a controller exists, each
 * update feeds plane state, the load sheet and mission evaluation. SimconnectDisconnect sets
 * connectedToMSFS false and nulls missionController, so the next connection starts matching again.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.ui.components;
using Garlario.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;

namespace Garlario
{
    public partial class ApplicationController : IApplicationController
    {


        /// <summary>
        /// When api is true, the engine-running block is skipped, and the mission removal runs even
        /// if currentPlane is not the player's plane. The job is always taken off currentPlane,
        /// re-enabled and refreshed in the UI. What happens to it afterwards depends on its
        /// AirlineId and Type.
        /// </summary>
        public void RemoveJobFromPlane(int jobId, bool api = false)
        {
            Garlario.Core.Model.Job job = Job.GetJob(jobId);
            // The mission controller only drops the job when a mission is active and the plane
            // being edited is the one in use, or the call comes from the api.
            if (missionController != null && player.Plane != null && (currentPlane.Id == player.Plane.Id || api))
            {
                // This guard returns before the plane or any panel is touched, so an engine-on
                // refusal leaves the job fully loaded.
                if (!player.Plane.EnginesOff() && !api)
                {
                    showDialogInfo("Job", "You can't load or unload jobs or cargo while engine is running");
                    // Jobs with AirlineId -1 also get status code 2 posted before the early
                    // return.
                    if (job.AirlineId == -1)
                    {
                        postHttpUdpateStatus(job, 2);
                    }
                    return;
                }
                missionController.RemoveJob(job);
            }
            // Runs whether or not a mission was active, so jobs on planes other than the player's
            // are still unloaded.
            currentPlane.RemoveJob(job.Id);
            //If not ai and job type is not cargo or ferrying and not a discord job
            if (job.AirlineId != -1 && job.Type != EJobType.Transit && job.Type != EJobType.Cargo && job.Type != EJobType.VipHelico && job.Type != EJobType.Airline && job.Type != EJobType.Passenger && !api)
            {
                // Handing the job back to the mission list and refreshing the briefing lets the
                // player pick it again; the types excluded above are deleted or ended further down
                // instead.
                missionPresenter.AddJob(job);
                missionPresenter.RefreshBrieffing();
            }
            //refersh HangarUI
            hangarPresenter.RemoveJob(job);
            //refersh cargos from HangarUI
            hangarPresenter.RemoveJobCargo(jobId);
            //enable job for player if it's in my list
            job.Enable();
            // The briefing always reflects player.Plane, so it is rebuilt only when that is the
            // plane just edited.
            if (player.Plane != null && currentPlane.Id == player.Plane.Id)
            {
                //refresh plane info
                GenerateBriefing();
            }

            // These are the same kinds of job kept off the mission list above, except Cargo, which
            // is removed in its own branch below; together they make sure no unlisted job is left
            // alive.
            if (job.AirlineId == -1 || job.Type == EJobType.Transit || job.Type == EJobType.Airline || job.Type == EJobType.Passenger || job.Type == EJobType.VipHelico)
            {
                //Wealthy Ai and CargoJob can remove job
                job.Remove();
                //Remove specificplane on ferry flight remove
                if (job.AirlineId == -1 && (int)job.AircraftType > 0)
                {
                    // A job with AirlineId -1 and an AircraftType above zero also drops the shared
                    // plane it came with; true is passed here, while CleanHangar passes false.
                    RemoveSharedPlane(currentPlane, true);
                }
            }

            // This can run in addition to the shared-plane removal above when the job both has
            // AirlineId -1 and requires a specific plane.
            if (job.RequireSpecificPlane())
            {
                RemoveSpecificPlane(currentPlane, true);
            }
            // Cargo jobs are deleted and also end the mission, after which the plane view is
            // refreshed.
            if (job.Type == EJobType.Cargo)
            {
                job.Remove();
                MissionEnded();
                RefreshPlane(currentPlane);
            }

            //We need to update all the panels when removing a cargo to be able to add it again if needed.
            RefreshAllCargoAndJobPanels(currentPlane);
        }

        public void RemoveExpiredJobs()
        {
            Job.RemoveExpiredJobs();
        }

        /// <summary>
        /// Scans the player's hangar and removes every shared or bought plane that has no jobs and
        /// whose status is not HS. Planes from any other source, or still carrying a job, are left
        /// alone. The false flag differs from the true used when a job is unloaded.
        /// </summary>
        public void CleanHangar()
        {
            //first of all we clean old ferry flights
            List<Garlario.Core.Model.Plane> planes = Hangar.LoadPlayerHangar(GetPlayer().Id).Planes;
            foreach (Garlario.Core.Model.Plane plane in planes)
            {
                if (plane.Source == EPlaneSourceType.shared && plane.Status != EPlaneStatus.HS && plane.GetJobs().Count == 0)
                {
                    RemoveSharedPlane(plane, false);
                }
                else if (plane.Source == EPlaneSourceType.bought && plane.Status != EPlaneStatus.HS && plane.GetJobs().Count == 0)
                {
                    RemoveSpecificPlane(plane, false);
                }
            }
        }

        public void goToMissionPanel()
        {
            menuPresenter.ShowMissionPanel();
        }


        /// <summary>
        /// Uses player.Plane rather than currentPlane, so the briefing shows the plane in use even
        /// while another plane is being edited.
        /// </summary>
        public void GenerateBriefing()
        {
            briefingPresenter.Update(player.Plane);
            briefingMapPresenter.Update(player.Plane);
        }

        /// <summary>
        /// Every log line goes to the briefing panel, and it is also sent as text to MSFS while
        /// sendTextMSFS is set.
        /// </summary>
        public void AddLog(Log log)
        {
            briefingPresenter.AddLog(log);
            if (sendTextMSFS) {
                viewMainPresenter.SendTextToMSFS(log.Content);
            }
        }

        public void AddBriefingJobLine(Garlario.Core.Model.Job job)
        {
            briefingMapPresenter.DrawJobLine(job);
        }

        public void UpdateBriefingPayloadStatusBar()
        {
            // Reads player.Plane without a null check, so a plane must be selected before this is
            // called.
            briefingPresenter.UpdatePayloadStatusBar(player.Plane.ScPayload, player.Plane.TotalPayload);
        }


        /// <summary>
        /// true selects Aerial and false selects Road on all nine map presenters; a new map
        /// presenter has to be added to both branches to stay in step.
        /// </summary>
        public void SetMapMode(bool mode)
        {
            if (mode)
            {
                missionMapPresenter.setMapMode(EMapMode.Aerial);
                airlineMapPresenter.setMapMode(EMapMode.Aerial);
                briefingMapPresenter.setMapMode(EMapMode.Aerial);
                goodMarketMapPresenter.setMapMode(EMapMode.Aerial);
                planeMarketMapPresenter.setMapMode(EMapMode.Aerial);
                qualificationMapPresenter.setMapMode(EMapMode.Aerial);
                staffMapPresenter.setMapMode(EMapMode.Aerial);
                logMapPresenter.setMapMode(EMapMode.Aerial);
                freelanceMapPresenter.setMapMode(EMapMode.Aerial);
            }
            else
            {
                missionMapPresenter.setMapMode(EMapMode.Road);
                airlineMapPresenter.setMapMode(EMapMode.Road);
                briefingMapPresenter.setMapMode(EMapMode.Road);
                goodMarketMapPresenter.setMapMode(EMapMode.Road);
                planeMarketMapPresenter.setMapMode(EMapMode.Road);
                qualificationMapPresenter.setMapMode(EMapMode.Road);
                staffMapPresenter.setMapMode(EMapMode.Road);
                logMapPresenter.setMapMode(EMapMode.Road);
                freelanceMapPresenter.setMapMode(EMapMode.Road);
            }
        }

        /// <summary>
        /// Unlike SetMapMode, only the briefing map changes here.
        /// </summary>
        public void SetBrieffingMapMode(bool mode)
        {
            if (mode)
            {
                briefingMapPresenter.setMapMode(EMapMode.Aerial);
            }
            else
            {
                briefingMapPresenter.setMapMode(EMapMode.Road);
            }
        }

        public void SetBrieffingMapCenter(bool mode)
        {
            // SimconnectUpdate reads this flag at its end to decide whether to recenter the
            // briefing map on each sim update.
            centerMapOnPlane = mode;
        }

        public void SetBrieffingMapCenterAndButton(bool mode)
        {
            // Keeps the briefing panel's button state in step with the flag when the change does
            // not come from that button.
            centerMapOnPlane = mode;
            briefingPresenter.SetMapCenterButton(mode);
        }

        public void AddBriefingTarget(Location location, string tooltip)
        {
            briefingMapPresenter.AddTargetIcon(location, tooltip);
        }

        public void AddMissionPlot(Location location, string tooltip, string color)
        {
            briefingMapPresenter.AddMissionPlot(location, tooltip, color);
        }

        public void RemoveAllmissionPlots()
        {
            briefingMapPresenter.RemoveAllmissionPlots();
        }

        public void CleanBriefingTargets()
        {
            // Both the map icons and the Targets collection are cleared, so the two stay
            // consistent.
            briefingMapPresenter.ClearTargets();
            Targets.Clear();
        }

        public void UpdateBriefingPolyline(List<Location> locations)
        {
            briefingMapPresenter.UpdatePolyline(locations);
        }

        public void RemoveBriefingPolyline()
        {
            briefingMapPresenter.RemoveLine();
        }

        public Garlario.Core.Model.Airline LoadAirline()
        {
            return player.GetAirline();
        }

        public void RefreshAirlineInfos()
        {
            // Saves the player's airline before airlinePresenter fetches it again; nothing happens
            // when the player has no airline.
            if (player.Airline != null)
            {
                player.Airline.Save();
                airlinePresenter.GetAirline();
            }
        }

        public void SetMapViewAirline(Location location, int zoom)
        {
            airlineMapPresenter.SetMapView(location);
        }

        #region FBO methods

        public void RemoveCrewSelectionPanel()
        {
            _view.RemoveCrewSelectionPanel();
        }

        public void RemoveCoPilotSelectionPanel()
        {
            _view.RemoveCoPilotSelectionPanel();
        }

        /// <summary>
        /// A new panel and presenter are built on each call. The presenter fills the panel with
        /// managers available for FBOid before the panel is added to the view.
        /// </summary>
        public void ShowManagerSelectPanel(int FBOid)
        {
            CrewSelectionPanel panel = new CrewSelectionPanel();
            PanelCrewSelectionPresenter pilotselectionPresenter = new PanelCrewSelectionPresenter(panel, this);
            pilotselectionPresenter.LoadAvailableManagers(FBOid);
            _view.AddCrewSelectionPanel(panel);

        }

        /// <summary>
        /// With Manager, a StaffManager and its AiManager are loaded and the FBO's ManagerId is set
        /// to that manager's Id. With Empty, ManagerId is reset to 0. Any other type changes
        /// nothing stored, but the FBO selection, manager display and staff map are still
        /// refreshed.
        /// </summary>
        public void ChangeHubManager(int fboId, ECrewType type, int id)
        {
            if (type == ECrewType.Manager)
            {
                StaffManager hubManager = new StaffManager(id);
                hubManager.AiManager = new Garlario.Core.Model.AiManager(hubManager.ManagerAiId);
                // FBOs are looked up per simulator edition, so the IsMSFS2024 setting decides
                // which record is changed.
                FBO fboInfo = FBO.GetFBO(fboId, GetSettings().IsMSFS2024);
                fboInfo.ManagerId = hubManager.Id;
                fboInfo.Save();
            }
            else if (type == ECrewType.Empty)
            {
                FBO fboInfo = FBO.GetFBO(fboId, GetSettings().IsMSFS2024);
                fboInfo.ManagerId = 0;
                fboInfo.Save();
            }
            fboPresenter.SelectFBOById(fboId);
            fboPresenter.SetHubManager(fboId, type, id);
            ShowAllStaffManagersOnMap();
        }

        public void SelectFBOById(int id)
        {
            fboPresenter.SelectFBOById(id);
        }

        public void ShowAllFBOsOnMap()
        {
        }

        public void ReloadFBO(bool isAddingFBO)
        {
            // The FBO list is reloaded before the airline UI is switched on, so the UI works on
            // the fresh list.
            fboPresenter.ReloadFBO(isAddingFBO);
            fboPresenter.ActivateAirlineUI(true);
        }

        public void AddJobFBOToMissionView(List<Garlario.Core.Model.Job> jobs)
        {
            missionPresenter.AddJobs(jobs);
        }

        public void GetOnlineJobs()
        {
            missionPresenter.GetOnlineJobs(false);
        }

        public void GenerateJobsFBO(Garlario.Core.Model.Plane plane) //in freelance
        {
            //clear currents
            airlinePresenter.RefreshMissionFBO(plane);
        }

        public void GetJobsFBO(Garlario.Core.Model.Plane plane)
        {
            missionPresenter.GetJobs(plane);
        }

        public void FBOChanged(Garlario.Core.Model.FBO fbo)
        {
            // currentFBO is stored first because RemoveFBO later acts on whatever FBO was last
            // selected here.
            currentFBO = fbo;
            //FBO map
            airlinePresenter.ShowHubInfos(fbo);
            //if sectionpanel is on Sector this will prevent crash.
            //check if location is not empty -> change sectionner
            airlinePresenter.ShowFBOLines(fbo);
            //HubLine

            Airline airline = Airline.GetPlayerAirline(GetPlayer().Id);
            // The map layers need the player's airline id; without an airline only the hub info
            // and lines panels are updated.
            if (airline != null)
            {
                airlineMapPresenter.ShowAllFBOsOnMap(airline.Id);
                airlineMapPresenter.ShowAllLinesOnMap(fbo);
                ShowNearbyAirportsOnMap();
            }
        }

        public void RefreshFBO()
        {
            // Does the same work as ReloadFBO(false).
            fboPresenter.ReloadFBO(false);
            fboPresenter.ActivateAirlineUI(true);
        }

        
        public void ShowHubInfos(Garlario.Core.Model.FBO fbo)
        {
            airlinePresenter.ShowHubInfos(fbo);
        }

        public void SetAirlineInfos()
        {
            airlinePresenter.getAirlineInfos();
        }

        /// <summary>
        /// Removes currentFBO from the airline panel and the FBO presenter. currentFBO is cleared
        /// only when the airline has no FBOs left for the current simulator edition. The FBO list,
        /// departure combo box and map are then rebuilt from the remaining data.
        /// </summary>
        public void RemoveFBO()
        {

            airlinePresenter.RemoveAllFBOLine(currentFBO);
            fboPresenter.RemoveFBO(currentFBO);
            Airline airline = Airline.GetPlayerAirline(GetPlayer().Id);
            if (airline != null && FBO.getAllFBO(airline.Id, GetSettings().IsMSFS2024).Count == 0)
            {
                currentFBO = null;
            }
            fboPresenter.ReloadFBO(false);
            airlinePresenter.RefreshFBO();
            airlinePresenter.populatefboDepartureComboBox();
            if (airline != null)
            {
                // The airline is fetched again here rather than reusing the local variable.
                airlineMapPresenter.ShowAllFBOsOnMap(Garlario.Core.Model.Airline.GetPlayerAirline(this.GetPlayer().Id).Id);
            }
        }

        public void ResetHubInfos()
        {
            airlinePresenter.ResetHubInfos();
        }

        public void ShowFBOClickedOnSlider(int id)
        {
            fboPresenter.SetFBOClikedAsFirstItemId(id);
        }
        #endregion
        #region Simconnect
        public void SimconnectConnect()
        {
            // connectedToMSFS makes repeated connect events harmless: the header and log are
            // touched only on the first one.
            if (connectedToMSFS == false)
            {
                connectedToMSFS = true;
                headerPresenter.Connect();
                AddLog(new Log("Connected to MSFS", ELogType.Info));
            }
        }

        public void SimObjectUpdate(Location simObjectLocation)
        {
            // Each coordinate is copied on its own and a zero value is treated as missing. For
            // example, an update of (0, 5.2) changes only the longitude and keeps the last known
            // latitude. Nothing is stored when no mission is active.
            if (missionController != null)
            {
                if (simObjectLocation.Latitude != 0)
                {
                    missionController.Mission.SimObjectLocation.Latitude = simObjectLocation.Latitude;
                }
                if (simObjectLocation.Longitude != 0)
                {
                    missionController.Mission.SimObjectLocation.Longitude = simObjectLocation.Longitude;
                }
            }
        }

        public void SimconnectUpdate(SimconnectData scData)
        {
            // Freelance job offers follow the sim aircraft only while the freelance sub-panel is
            // showing and freelance is available.
            if (IsFreelanceAvailable() && currentPanel == EPanel.Freelance && currentSubPanel == ESubPanel.Freelance)
            {
                UpdateFreelanceJobs(scData);
            }
            // When the Community sub-panel is shown but webCommunity exists with a false Status,
            // neither this branch nor the next one runs.
            if (currentPanel == EPanel.Freelance && currentSubPanel == ESubPanel.Community && webCommunity != null && webCommunity.Status)
            {
                UpdateCommunityJobs(scData);
            }
            else if ((webCommunity == null) && currentSubPanel == ESubPanel.Community)
            {
                // Clearing currentMSFSPlane makes the next freelance or community check see a
                // different aircraft name, so jobs are regenerated once the community link
                // returns.
                freelancePresenter.CloseCommunityEvent();
                currentMSFSPlane = "";
            }
            if (currentPanel == EPanel.Settings)
            {
                UpdateSettingsMSFSAircraft(scData);
            }
            //static location
            if (missionController == null)
            {
                bool sameLivery = false;
                bool sameLocation = false;
                //check title /. we can add check on file name this way
                //check on name if the plane is allowed on the hub
                if (player.Plane != null)
                {

                    //check name
                    if (Garlario.Core.Util.Sanitization.NormaliseUTF8(scData.Title) == player.Plane.Livery.Name)
                    {
                        sameLivery = true;
                    }
                    bool weightMatch = false;
                    bool maxTMatch = false;
                    // When the title differs, the aircraft can still match on weights. The sim
                    // empty and max gross weights are truncated to int and compared with the
                    // model's values.
                    if (!sameLivery)
                    {

                        //check empty weight
                        if ((int)scData.EmptyWeight == player.Plane.Model.EmptyWeight)
                            weightMatch = true;
                        if ((int)scData.MaxGrossWeight == player.Plane.Model.MaxTakeoffWeight)
                            maxTMatch = true;

                        if (!weightMatch || !maxTMatch)
                        {
                            //check if empty weight in the aircraft config
                            //string search model cfg []weight
                            if ((player.Plane.Model.WeightSearch).Count() > 1)
                            {
                                foreach (string el in player.Plane.Model.WeightSearch.Skip(1))
                                {
                                    if (el.Contains('/'))
                                    {
                                        string[] weightsInConfig = el.Split('/');
                                        if (weightsInConfig[0] == "")
                                            weightsInConfig[0] = "0";
                                        if (weightsInConfig[1] == "")
                                            weightsInConfig[1] = "0";
                                        if (!weightMatch && int.Parse(weightsInConfig[0]) == scData.EmptyWeight)
                                        {
                                            weightMatch = true;
                                        }
                                        if (!maxTMatch && int.Parse(weightsInConfig[1]) == scData.MaxGrossWeight)
                                        {
                                            maxTMatch = true;
                                        }
                                    }
                                }
                            }
                        }

                        // A weight-based match needs both the empty and the max weight to agree.
                        if (weightMatch && maxTMatch)
                        {
                            sameLivery = true;
                        }
                    }

                    // A Ghost plane never counts as a match, so only the campaign branch below can
                    // start a mission for it.
                    if (player.Plane.Status == EPlaneStatus.Ghost)
                    {
                        sameLivery = false;
                    }

                    //compute weight
                    double totalWeight = SimconnectManager.GetTotalPayload(scData);


                    // Crew weight starts at 170 kg for the pilot. The AI copilot's weight and each
                    // assigned attendant's weight (ids of 0 are skipped) are added to it. For
                    // example, a copilot of 80 and one attendant of 60 give 310.
                    int crewWeightKg = 170; // 150 + 20 for small bag
                    //pilot
                    (ECrewType copilotType, int copilotId) = player.Plane.GetCoPilot();
                    if (copilotType == ECrewType.AiPilot)
                    {
                        crewWeightKg += StaffPilot.GetStaffPilotsByID(copilotId, settings.IsMSFS2024).AiPilot.Weight;
                    }
                    //if copilot receive flightAttendant
                    (ECrewType faType, int faId, int faId2) = player.Plane.GetFA();
                    //pilot
                    if (faType == ECrewType.Attendent)
                    {
                        if (faId != 0)

                        {
                            StaffFlightAttendant sFA = new StaffFlightAttendant(faId, settings.IsMSFS2024);
                            crewWeightKg += sFA.AiFlightAt.Weight;
                        }
                        if (faId2 != 0)
                        {
                            StaffFlightAttendant sFA = new StaffFlightAttendant(faId2, settings.IsMSFS2024);
                            crewWeightKg += sFA.AiFlightAt.Weight;
                        }
                    }




                    //total weight
                    double totalwairCraftWeightIndisplay = player.Plane.GetCargoTotalWeight() + player.Plane.GetJobsTotalWeight() + crewWeightKg;


                    //Check on H160 that is a plane which need to be started on runway to have the correct location.
                    //First check on localization
                    string currentLoc = Core.Model.Airport.GetNearestBoxAirport(new Location(scData.Latitude, scData.Longitude), GetSettings().IsMSFS2024);

                    // The location test is an exact ICAO match between the nearest airport to the
                    // sim position and the airport where the plane is parked.
                    if (currentLoc == player.Plane.AirportIcao)
                    {
                        sameLocation = true;
                    }


                    //check if the plane is not currently in use
                    if (player.Plane.IsAssignedToCampaignMission())
                    {
                        // A campaign plane starts its mission with its first job regardless of
                        // livery or location, and Autofuel is turned off in settings. GetJobs()[0]
                        // requires at least one job.
                        missionController = new MissionController(this, player.Plane, player.Plane.GetJobs()[0]);
                        settings.Autofuel = false;
                    }
                    else if (sameLivery & sameLocation)
                    {
                        // A scenarized mission is tied to the plane's first job; otherwise a
                        // mission is started without one.
                        if (player.Plane.IsAssignedToScenarizedMission())
                        {
                            missionController = new MissionController(this, player.Plane, player.Plane.GetJobs()[0]);
                        }
                        else
                        {
                            missionController = new MissionController(this, player.Plane);
                        }
                        // The load sheet is seeded from this first matched sim sample. With
                        // Autofuel on, the sheet's fuel is then pushed to the sim and the gap
                        // between the two is stored as unusable fuel.
                        player.Plane.LoadSheet.Init(scData, player.Plane);
                        if (settings.Autofuel)
                        {
                            UpdateFuel();
                            UpdateUnusableFuel(scData);
                        }
                    }


                    if (player.Plane.Status == EPlaneStatus.Ghost)
                    {
                        // A Ghost plane shows "No aircraft" and clears the briefing, even if a
                        // campaign mission was just started above.
                        briefingPresenter.UpdateStatusBar(currentLoc, "No aircraft", Garlario.Core.Util.Sanitization.NormaliseUTF8(scData.Title), "No aircraft", totalWeight, 0, false);
                        briefingPresenter.Update(null);
                    }
                    else if (player.Plane.IsAssignedToCampaignMission())
                    {
                        briefingPresenter.UpdateStatusBarCampaign("Campaign", player.Plane.AirportIcao, Garlario.Core.Util.Sanitization.NormaliseUTF8(scData.Title), player.Plane.Livery.Name, totalWeight, totalwairCraftWeightIndisplay);
                    }
                    else
                    {
                        // sameLivery is passed so the status bar can show whether the sim aircraft
                        // was recognised.
                        briefingPresenter.UpdateStatusBar(currentLoc, player.Plane.AirportIcao, Garlario.Core.Util.Sanitization.NormaliseUTF8(scData.Title), player.Plane.Livery.Name, totalWeight, totalwairCraftWeightIndisplay, sameLivery);
                    }

                }
                //no plane detected -> not showing payload-> to if briefing is on this panel ==> currentpanel = missionpanel, currentSubPanel = briefingpanel
                else
                {
                    // With no plane selected, only position and sim title are shown and both
                    // weights are 0.
                    string currentLoc = Core.Model.Airport.GetNearestBoxAirport(new Location(scData.Latitude, scData.Longitude), GetSettings().IsMSFS2024);
                    briefingPresenter.UpdateStatusBar(currentLoc, "No aircraft", Garlario.Core.Util.Sanitization.NormaliseUTF8(scData.Title), "No aircraft", 0, 0, true);

                }
                return;
            }
            //fligthest
            else
            {
                // Freelance and community flights run on the mission's own plane, while other
                // flights use player.Plane.
                if (missionController.Plane.Source == EPlaneSourceType.freelance || missionController.Plane.Source == EPlaneSourceType.community)
                {
                    missionController.Plane.Update(scData);
                    briefingMapPresenter.UpdatePlayerPlanePosition(missionController.Plane);
                    missionController.Evaluate(scData, missionController.Plane);
                }
                //player plane
                else if (player.Plane != null)
                {
                    player.Plane.Update(scData);
                    // If no cheat is detected, the load sheet takes the sim values. If one is
                    // detected and Autofuel is on, the sheet's fuel is written back over the
                    // sim's. Otherwise the plane is only flagged with FuelCheat.
                    if (!player.Plane.LoadSheet.CheatDetected(scData))
                    {
                        player.Plane.LoadSheet.Update(scData);
                    }
                    else if (settings.Autofuel)
                    {
                        UpdateFuel();
                        UpdateUnusableFuel(scData);
                    }
                    else
                    {
                        player.Plane.FuelCheat = true;
                    }
                    briefingMapPresenter.UpdatePlayerPlanePosition(player.Plane);
                    missionController.Evaluate(scData, player.Plane);

                }
                else
                {
                    // A running mission whose plane is not freelance or community, with no player
                    // plane left, is reset.
                    ResetMission();

                }
            }

            // A position with a zero latitude or longitude is not used to recenter the map.
            if (centerMapOnPlane && scData.Latitude != 0 && scData.Longitude != 0)
            {
                briefingMapPresenter.SetMapCenter(scData);
            }
        }

        /// <summary>
        /// Regenerates community jobs only when the sim aircraft name or nearest airport changes,
        /// or the list is empty. currentMSFSPlane and currentMSFSLocation are shared with
        /// UpdateFreelanceJobs, so after the other tab has run for the same aircraft and place,
        /// this one regenerates only if its own list is empty.
        /// </summary>
        private void UpdateCommunityJobs(SimconnectData scData)
        {

            if (webCommunity != null)
            {
                string currentLocation = Garlario.Core.Model.Airport.GetNearestBoxAirport(new Location(scData.Latitude, scData.Longitude), GetSettings().IsMSFS2024);
                Garlario.Core.Model.Aircraft aircraft = Msfs.GetMSFSAircraft(scData, settings.IsMSFS2024);
                if (aircraft.Name != GetCurrentMSFSPlane() || currentLocation != GetCurrentMSFSLocation() || GetCommunityJobs().Count == 0)
                {
                    //ajout test systematique du OnGround ==true
                    currentMSFSLocation = currentLocation;
                    currentMSFSPlane = aircraft.Name;
                    freelancePresenter.GenerateCommunityJobs(currentLocation, aircraft, scData, webCommunity);
                    freelancePresenter.UpdateStatusBarCommunity(currentLocation, aircraft);
                }
            }
        }

        public void SimconnectDisconnect()
        {
            // Runs once per connection because of connectedToMSFS.
            if (connectedToMSFS)
            {
                //complete mission for heavy job prevent fuel issue
                if (player.Plane != null && !player.Plane.IsAssignedToScenarizedMission() && !player.Plane.IsAssignedToCampaignMission())
                {
                    if (player.Plane.OnAir && player.Plane.Status != EPlaneStatus.Ghost)
                    {
                        // Only a position of exactly (0, 0) is treated as unknown and skips the
                        // relocation.
                        if (player.Plane.Location.Latitude != 0 || player.Plane.Location.Longitude != 0)
                        {
                            double minimumRunwayLength = player.Plane.GetMinimumRunwayLength();
                            string location = Core.Model.Airport.GetNearestAirportMatchingPlaneRunway(player.Plane.Location, settings.IsMSFS2024, minimumRunwayLength);
                            Landed(location);
                            player.Plane.Status = EPlaneStatus.Idle;
                            player.Plane.Save();
                            RefreshPlane(player.Plane);
                            showDialogInfo("MSFS disconnected", "MSFS disconnected while flying:\r Your pilot has been relocated at " + location);
                            if (missionController != null)
                            {
                                CompleteMissions(missionController.Mission.Jobs, missionController.Flightlog, false);
                            }
                        }
                    }
                }

                // Freelance jobs are regenerated and every connection flag is cleared even when no
                // relocation happened. Setting missionController to null sends the next
                // SimconnectUpdate back into the matching phase.
                freelancePresenter.RegenerateJobs();
                connectedToMSFS = false;
                missionController = null;
                ControllerAwaitingAction(false);
                headerPresenter.Disconnect();
                AddLog(new Log("Disconnected from MSFS", ELogType.Warning));
            }
        }

        public void PushSimconnectValue(string simvar, string unit, double value)
        {
            // Values pushed while SimConnect is not running are dropped without any error.
            if (viewMainPresenter.IsSimconnectRunning())
            {
                viewMainPresenter.PushSimConnectValue(simvar, unit, value);
            }
        }

        public void UpdateFreelanceJobs(SimconnectData scData)
        {
            // Uses the same change test and shared fields as UpdateCommunityJobs, so job
            // generation runs on the first update after a change and not on every sim sample.
            string currentLocation = Garlario.Core.Model.Airport.GetNearestBoxAirport(new Location(scData.Latitude, scData.Longitude), GetSettings().IsMSFS2024);
            Garlario.Core.Model.Aircraft aircraft = Msfs.GetMSFSAircraft(scData, settings.IsMSFS2024);
            if (aircraft.Name != GetCurrentMSFSPlane() || currentLocation != GetCurrentMSFSLocation() || GetFreelanceJobs().Count() == 0)
            {
                //ajout test systematique du OnGround ==true
                currentMSFSLocation = currentLocation;
                currentMSFSPlane = aircraft.Name;
                freelancePresenter.GenerateFreelanceJobs(currentLocation, aircraft, scData);
                freelancePresenter.UpdateStatusBar(currentLocation, aircraft);
            }
        }

        /**
        * In gallons, how much fuel does the center tank hold (not counting feed tanks)
        * in addition unusable fuel are send by simconnect (could be either in gallon or pounds), update only previously detected unusable fuel
        * has for consequences if player load 1 gallon of fuel in wing he always gonna have 1 gallon of fuel in wing
        * can happen on PMDG 777
        */
        public void UpdateFuel()
        {
            // Each load sheet quantity is divided by fuelWeight to give gallons. For example, 670
            // with a fuelWeight of 6.7 pushes 100 gallons. All eleven tanks are written, including
            // those the aircraft may not have.
            PushSimconnectValue("FUEL TANK CENTER QUANTITY", "Gallons", player.Plane.LoadSheet.CenterTankQuantity / player.Plane.LoadSheet.fuelWeight);
            PushSimconnectValue("FUEL TANK CENTER2 QUANTITY", "Gallons", player.Plane.LoadSheet.Center2TankQuantity / player.Plane.LoadSheet.fuelWeight);
            PushSimconnectValue("FUEL TANK CENTER3 QUANTITY", "Gallons", player.Plane.LoadSheet.Center3TankQuantity / player.Plane.LoadSheet.fuelWeight);
            PushSimconnectValue("FUEL TANK LEFT MAIN QUANTITY", "Gallons", player.Plane.LoadSheet.LeftMainTankQuantity / player.Plane.LoadSheet.fuelWeight);
            PushSimconnectValue("FUEL TANK LEFT AUX QUANTITY", "Gallons", player.Plane.LoadSheet.LeftAuxTankQuantity / player.Plane.LoadSheet.fuelWeight);
            PushSimconnectValue("FUEL TANK LEFT TIP QUANTITY", "Gallons", player.Plane.LoadSheet.LeftTipTankQuantity / player.Plane.LoadSheet.fuelWeight);
            PushSimconnectValue("FUEL TANK RIGHT MAIN QUANTITY", "Gallons", player.Plane.LoadSheet.RightMainTankQuantity / player.Plane.LoadSheet.fuelWeight);
            PushSimconnectValue("FUEL TANK RIGHT AUX QUANTITY", "Gallons", player.Plane.LoadSheet.RightAuxTankQuantity / player.Plane.LoadSheet.fuelWeight);
            PushSimconnectValue("FUEL TANK RIGHT TIP QUANTITY", "Gallons", player.Plane.LoadSheet.RightTipTankQuantity / player.Plane.LoadSheet.fuelWeight);
            PushSimconnectValue("FUEL TANK EXTERNAL1 QUANTITY", "Gallons", player.Plane.LoadSheet.External1TankQuantity / player.Plane.LoadSheet.fuelWeight);
            PushSimconnectValue("FUEL TANK EXTERNAL2 QUANTITY", "Gallons", player.Plane.LoadSheet.External2TankQuantity / player.Plane.LoadSheet.fuelWeight);
        }

        public void UpdateUnusableFuel(SimconnectData scData)
        {
            //PMDG 777 : if CenterTankQuantity == 0 then unusableFuel == 0  dividing by 0 returns infinity but comparing WHAT infinity == 0 RESULT is false
            player.Plane.LoadSheet.CenterTankUnusableCapacity = (player.Plane.LoadSheet.CenterTankQuantity / player.Plane.LoadSheet.fuelWeight) - scData.FuelCenterQuantity;
            player.Plane.LoadSheet.Center2TankUnusableCapacity = (player.Plane.LoadSheet.Center2TankQuantity / player.Plane.LoadSheet.fuelWeight) - scData.FuelCenter2Quantity;
            player.Plane.LoadSheet.Center3TankUnusableCapacity = (player.Plane.LoadSheet.Center3TankQuantity / player.Plane.LoadSheet.fuelWeight) - scData.FuelCenter3Quantity;
            player.Plane.LoadSheet.LeftMainTankUnusableCapacity = (player.Plane.LoadSheet.LeftMainTankQuantity / player.Plane.LoadSheet.fuelWeight) - scData.FuelLeftMainQuantity;
            player.Plane.LoadSheet.LeftAuxTankUnusableCapacity = (player.Plane.LoadSheet.LeftAuxTankQuantity / player.Plane.LoadSheet.fuelWeight) - scData.FuelLeftAuxQuantity;
            player.Plane.LoadSheet.LeftTipTankUnusableCapacity = (player.Plane.LoadSheet.LeftTipTankQuantity / player.Plane.LoadSheet.fuelWeight) - scData.FuelLeftTipQuantity;
            player.Plane.LoadSheet.RightMainTankUnusableCapacity = (player.Plane.LoadSheet.RightMainTankQuantity / player.Plane.LoadSheet.fuelWeight) - scData.FuelRightMainQuantity;
            player.Plane.LoadSheet.RightAuxTankUnusableCapacity = (player.Plane.LoadSheet.RightAuxTankQuantity / player.Plane.LoadSheet.fuelWeight) - scData.FuelRightAuxQuantity;
            player.Plane.LoadSheet.RightTipTankUnusableCapacity = (player.Plane.LoadSheet.RightTipTankQuantity / player.Plane.LoadSheet.fuelWeight) - scData.FuelRightTipQuantity;
            player.Plane.LoadSheet.External1TankUnusableCapacity = (player.Plane.LoadSheet.External1TankQuantity / player.Plane.LoadSheet.fuelWeight) - scData.FuelExternal1Quantity;
            player.Plane.LoadSheet.External2TankUnusableCapacity = (player.Plane.LoadSheet.External2TankQuantity / player.Plane.LoadSheet.fuelWeight) - scData.FuelExternal2Quantity;
        }

        public void UpdatePayload(double totalWeight, double payload_station_count)
        {
            // The total is split evenly, and stations 1 up to the count are written, with a cap of
            // 21. For example, 3000 with a count of 4 writes 750 to stations 1 to 4. A count of
            // 2.5 writes 1200 to stations 1 and 2 only. A count of 30 still divides by 30 but
            // fills only 21 stations. A count below 1 writes nothing.
            double weight = totalWeight / payload_station_count;
            if (payload_station_count >= 1)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:1", "Pounds", weight);
            if (payload_station_count >= 2)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:2", "Pounds", weight);
            if (payload_station_count >= 3)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:3", "Pounds", weight);
            if (payload_station_count >= 4)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:4", "Pounds", weight);
            if (payload_station_count >= 5)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:5", "Pounds", weight);
            if (payload_station_count >= 6)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:6", "Pounds", weight);
            if (payload_station_count >= 7)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:7", "Pounds", weight);
            if (payload_station_count >= 8)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:8", "Pounds", weight);
            if (payload_station_count >= 9)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:9", "Pounds", weight);
            if (payload_station_count >= 10)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:10", "Pounds", weight);
            if (payload_station_count >= 11)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:11", "Pounds", weight);
            if (payload_station_count >= 12)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:12", "Pounds", weight);
            if (payload_station_count >= 13)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:13", "Pounds", weight);
            if (payload_station_count >= 14)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:14", "Pounds", weight);
            if (payload_station_count >= 15)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:15", "Pounds", weight);
            if (payload_station_count >= 16)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:16", "Pounds", weight);
            if (payload_station_count >= 17)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:17", "Pounds", weight);
            if (payload_station_count >= 18)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:18", "Pounds", weight);
            if (payload_station_count >= 19)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:19", "Pounds", weight);
            if (payload_station_count >= 20)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:20", "Pounds", weight);
            if (payload_station_count >= 21)
                PushSimconnectValue("PAYLOAD STATION WEIGHT:21", "Pounds", weight);
        }

        public void Add3dObject(string objectTitle, EDATA_REQUEST_ID7 request, bool staticObject, Location location, int altitude = 0, int speed = 0, int heading = 0, double pitch = 0, double bank = 0, int onGround = 1){
          // Passed straight to the view; altitude, speed and attitude default to 0 and onGround to
          // 1.
          _view.Add3DObject(objectTitle, request, staticObject, location, altitude, speed, heading, pitch, bank, onGround);
        }

        public void RemoveSimconnectObject(EScObject bannerID, EDATA_REQUEST_ID7 req){
          // Removal is keyed by the banner id together with the request id used to create the
          // object.
          _view.Remove3DObject(bannerID, req);
        }

        #endregion


    }
}
