/*
 * Drives the staff panel: firing a manager after a confirmation dialog, filling the pilot, manager
 * and attendant log grids, placing market managers at random nearby airports, forwarding clicks
 * and selections between the view and the app controller, and StartAiThread. StartAiThread first
 * repairs stored state. It sets to Idle the flying pilots that match no in-flight record and the
 * copilots and attendants whose plane is ghosted or crashed, and it grounds airborne planes that
 * have no record. It then replays each in-flight AI flight from its departure time, deriving a
 * phase and map position from the plane's phase durations and cruise speed, and draining crew
 * health by time flown. Flights past their last phase are snapped to arrival, their crew's health
 * regenerates, and EvaluateAiPilotFlight receives them. Finally it refreshes the player and starts
 * the two background AI threads kept on the app controller if they are not running.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public partial class PanelStaffPresenter : IPanelStaffPresenter, IPresenter<IPanelStaff>
    {
        /// <summary>
        /// Nothing changes unless the dialog returns OK. On OK, the manager is first detached from
        /// the airline's FBO at the manager's location, then removed, and afterwards every
        /// dependent view is rebuilt: both manager panels, the map markers, the FBO display and the
        /// airline info.
        /// </summary>
        public void FireManager(int id)
        {
            // The AiManager is loaded from ManagerAiId and attached here so that its Name is
            // available for the question, the image key and the final info dialog.
            StaffManager staffManager = new StaffManager(id);
            staffManager.AiManager = new AiManager(staffManager.ManagerAiId);
            // The image key is "m_p_" followed by the manager's name. Cancel or closing the dialog
            // returns a result other than OK, so the method then ends with nothing changed.
            DialogResult result = _view.showDialogBox("Staff Manager", "Do you really want to fire this manager: \r" + staffManager.AiManager.Name + "? ", "", "m_p_" + staffManager.AiManager.Name, EDialogueType.QuestionWithImage);
            if (result == DialogResult.OK)
            {
                var airline = _appController.GetPlayer().GetAirline();
                // Without an airline the FBO step is skipped, but the manager is still removed
                // below.
                if (airline != null)
                {
                    // The FBO is looked up by the manager's location, the airline id and the
                    // MSFS2024 setting flag. If none matches, no FBO is touched.
                    FBO fbo = FBO.GetFBO(staffManager.Location, airline.Id,_appController.GetSettings().IsMSFS2024);
                    if (fbo != null)
                    {
                        // ManagerId is cleared to 0 and saved before the staff record is removed,
                        // so the FBO no longer points at this manager.
                        fbo.ManagerId = 0;
                        fbo.Save();
                    }
                }
                staffManager.Remove();
                // Both panels are emptied before GetStaffManagers and GetMarketManagers fill them
                // again, so the lists are rebuilt after the removal.
                _view.ClearManagerToStaffPanel();
                _view.ClearManagerToMarketPanel();
                GetStaffManagers();
                GetMarketManagers();
                _appController.ShowAllStaffManagersOnMap();
                _appController.ReloadFBO(false);
                _appController.SetAirlineInfos();
                // The name still comes from the in-memory object loaded before Remove, so the
                // message can show it after the record is gone.
                _view.showDialogBox("Staff Manager", "The manager has been removed from your staff: " + staffManager.AiManager.Name, "", "", EDialogueType.Info);

            }

        }
        /// <summary>
        /// Reads every pilot flight log for the current player id and hands the whole list to the
        /// grid. The two methods below follow the same pattern for manager and attendant logs.
        /// </summary>
        public void LoadPilotLog()
        {
            //log
            List<AiPilotFlightLog> staffPilots = AiPilotFlightLog.GetAllPilotLogs(_appController.GetPlayer().Id);
            _view.SetPilotLogGrid(staffPilots);
        }
        public void LoadManagerLog()
        {
            //log
            List<StaffManagerLog> staffManagers = StaffManagerLog.GetAllManagerLogs(_appController.GetPlayer().Id);
            _view.SetManagerLogGrid(staffManagers);
        }
        public void LoadFALog()
        {
            //log
            List<StaffFALog> staffFAs = StaffFALog.GetAllFALogs(_appController.GetPlayer().Id);
            _view.SetFALogGrid(staffFAs);
        }
       /// <summary>
       /// Passes the flag straight to the view; no state is kept here.
       /// </summary>
       public void ActivateManagers(bool activate)
        {
            _view.ActivateManagers(activate);
        }
        /// <summary>
        /// Re-rolls the market list on each call. Every AI manager gets a random airport drawn from
        /// those near the player, so the shown locations change on each refresh.
        /// </summary>
        public void GetMarketManagers()
        {
            var player = _appController.GetPlayer();
            Airport airport = Airport.GetAirport(player.Location,_appController.GetSettings().IsMSFS2024);
            // With no airport at the player's location the method returns before any view call,
            // and the market panel keeps whatever it showed before.
            if (airport == null)
                return;
            // The search is centred on the player's airport, uses category "B" and the 0 to 200
            // range, and passes the other listed arguments unchanged.
            List<Airport> airports = Airport.GetAirportsBetweenRangesByCategory("B", 0, 200, airport.Location, _appController.GetSettings().IsMSFS2024, 30, false, false);

            // An empty result also leaves the view untouched, because SetMarketManagers is only
            // reached when at least one airport was found.
            if (airports.Count > 0)
            {
                List<AiManager> aiManagers = AiManager.getAllAiManagers();
                foreach (AiManager aiManager in aiManagers)
                {
                    // Next(0, Count) excludes its upper bound, so the index is always a valid list
                    // position. Draws may repeat, so several managers can share one airport ident.
                    aiManager.ICAO = airports[Rng.Random.Next(0, airports.Count)].Ident;
                }
                _view.SetMarketManagers(aiManagers);
            }

        }
       
        /// <summary>
        /// Map clicks on an AI pilot's plane only move the selection in the view; no model state
        /// changes.
        /// </summary>
        public void AiPilotPlaneClicked(int pilotId)
        {
            _view.SelectPilot(pilotId);

        }
        public void AiManagerClicked(int managerId)
        {
            _view.SelectManager(managerId);
        }
        public void AiFAClicked(int faID)
        {
            _view.SelectFA(faID);
        }
        /// <summary>
        /// Reloads the pilot by id and tells the app controller whether it is currently Flying
        /// (true) or not (false). The view then clears the other pilot selections so only this one
        /// stays checked.
        /// </summary>
        public void SelectStaffPilot(int id)
        {
            StaffPilot staffPilot = new StaffPilot(id, _appController.GetSettings().IsMSFS2024);
            
            if(staffPilot.Status == EStaffPilotStatus.Flying)
            {
                _appController.SelectStaffPilot(staffPilot,true);
            }
            else
            {
                _appController.SelectStaffPilot(staffPilot,false);
            }
            //uncheck event
            _view.DeselectOtherPilot(id);
        }
        /// <summary>
        /// Works like SelectStaffPilot for an attendant, whose status also uses the pilot status
        /// enum.
        /// </summary>
        public void SelectStaffFA(int id)
        {
            StaffFlightAttendant staffPilot = new StaffFlightAttendant(id, _appController.GetSettings().IsMSFS2024);

            if (staffPilot.Status == EStaffPilotStatus.Flying)
            {
                _appController.SelectStaffFA(staffPilot, true);
            }
            else
            {
                _appController.SelectStaffFA(staffPilot, false);
            }
            //uncheck event
            _view.DeselectOtherFA(id);
        }
        /// <summary>
        /// Managers carry no flying flag, so the controller only receives the reloaded manager
        /// before the other manager selections are cleared.
        /// </summary>
        public void SelectStaffManager(int id)
        {
            StaffManager staffPilot = new StaffManager(id);
            _appController.SelectStaffManager(staffPilot);

            //uncheck event
            _view.DeselectOtherManagers(id);
        }
        /// <summary>
        /// Delegates to the app controller with the element, text and log type unchanged.
        /// </summary>
        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }
        /// <summary>
        /// Runs in three stages that must stay in this order. The reset pass repairs stored
        /// records, the update pass replays each in-flight record against the clock, and then the
        /// background threads start. The threads are only started after the stored state has been
        /// brought up to date.
        /// </summary>
        public void StartAiThread()
        {
            // Both lists are read once and shared by the first reset loop and the airborne-plane
            // loop. The flight list is read again before the update pass.
            var staffPilots = StaffPilot.GetFlyingStaffPilots(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
            var inFlightJobs = AiPilotFlight.GetAllAiPilotFlight(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
            #region Ai Reset   
            //remove all corrupted aipilots (flying with no job, job but no aiPilotFlight)
            foreach (StaffPilot staffPilot in staffPilots)
            {
                // For each flying pilot the whole flight list is scanned. The first flag is set if
                // any flight names this pilot as AiPilotId. The second is set if any flight uses
                // the aircraft stored in CurrentCoPilotPlane.
                bool pilotFlightExists = false;
                bool coPilotFlightExists = false;
                foreach (AiPilotFlight aiPilotFlight in inFlightJobs)
                {
                    if (aiPilotFlight.AiPilotId == staffPilot.Id)
                    {
                        pilotFlightExists = true;
                    }
                    if(aiPilotFlight.AircraftId == staffPilot.CurrentCoPilotPlane)
                    {
                        coPilotFlightExists = true;
                    }
                }
                // Equivalent to "no own flight, and either no CoPilotPlane or no flight on the
                // current copilot plane". Example: a pilot with no flight of their own whose
                // CurrentCoPilotPlane is 7, with a flight on aircraft 7, stays Flying as a
                // copilot. Without that flight they are reset.
                if((!pilotFlightExists && staffPilot.CoPilotPlane == null) || (!pilotFlightExists && staffPilot.CoPilotPlane != null && !coPilotFlightExists))
                {
                    // Only the status is reset; plane and copilot assignments are left as they
                    // are.
                    staffPilot.Status = EStaffPilotStatus.Idle;
                    staffPilot.Save();
                }
            }
            //remove all corrupted copilots (flying with no job, and flomcoplane not existing anymore)
            staffPilots = StaffPilot.GetAllSfaffCOPilots(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
            // This hangar load includes ghosted and crashed planes, so the copilot and attendant
            // checks below can find planes in those states. The same list serves both loops.
            List<Plane> planes = Hangar.LoadPlayerHangarWithGhostedAndCrahed(_appController.GetPlayer().Id).Planes;
            foreach (StaffPilot staffPilot in staffPilots)
            {
                foreach (Plane plane in planes)
                {
                    // Relies on each copilot returned above having a CoPilotPlane, because its Id
                    // is read without a null check. Only Ghost or Crashed planes trigger the
                    // reset.
                    if (plane.Id == staffPilot.CoPilotPlane.Id && (plane.Status == EPlaneStatus.Ghost || plane.Status == EPlaneStatus.Crashed))
                    {
                        staffPilot.Status = EStaffPilotStatus.Idle;
                        // Status is saved first, and ChangeCoPilotPlane(0) then clears the
                        // assignment.
                        staffPilot.Save();
                        staffPilot.ChangeCoPilotPlane(0);
                    }
                }
            }

            //remove all corrupted fa (flying with no plane, and currentplane not existing anymore)
            var staffFAs = StaffFlightAttendant.GetAllSfaffFA(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
            foreach (StaffFlightAttendant staffFA in staffFAs)
            {
                foreach (Plane plane in planes)
                {
                    // Attendants are matched through the plane id in CurrentPlane. A ghosted or
                    // crashed match makes them Idle and unassigns them with ChangePlane(0).
                    if (plane.Id == staffFA.CurrentPlane && (plane.Status == EPlaneStatus.Ghost || plane.Status == EPlaneStatus.Crashed))
                    {

                        staffFA.Status = EStaffPilotStatus.Idle;
                        staffFA.Save();
                        staffFA.ChangePlane(0);
                    }
                }
            }


                //remove state of AI planes
                Hangar hangar = Hangar.LoadPlayerHangar(_appController.GetPlayer());
            // Only Airborne planes are examined. Any other status is left alone even if no flight
            // refers to the plane.
            foreach (Plane plane in hangar.Planes)
            {
                bool pilotFlightExists = false;
                if (plane.Status == EPlaneStatus.Airborne)
                {
                    foreach (AiPilotFlight aiPilotFlight in inFlightJobs)
                    {
                        if (aiPilotFlight.AircraftId == plane.Id)
                        {
                            pilotFlightExists = true;

                        }
                    }
                    // An airborne plane that no in-flight record uses is grounded here.
                    if (!pilotFlightExists)
                    {
                        // Either gauge at 25 or below makes the plane HS. Example: engine 25 and
                        // hull 80 gives HS, while engine 26 and hull 26 gives Idle.
                        if (plane.StatusEngine <= 25 || plane.StatusHull <= 25)
                        {
                            plane.Status = EPlaneStatus.HS;
                        }
                        else
                        {
                            plane.Status = EPlaneStatus.Idle;
                        }

                        plane.Save();
                    }
                }
            }
            #endregion
            #region AI Update
            // The list is read again so the update pass works on the current stored records.
            inFlightJobs = AiPilotFlight.GetAllAiPilotFlight(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
            if (inFlightJobs.Count > 0)
            {
                foreach (AiPilotFlight aiPilotFlight in inFlightJobs)
                {
                    //check for corrupted aipilotflights (without pilot or plane)
                    if (aiPilotFlight.Job == null)
                    {
                        aiPilotFlight.StaffPilot.Status = EStaffPilotStatus.Idle;
                        if(aiPilotFlight.StaffPilot.Plane != null)
                        {
                            aiPilotFlight.StaffPilot.Plane.Status = EPlaneStatus.Idle;
                            aiPilotFlight.StaffPilot.Plane.Save();
                        }
                        aiPilotFlight.StaffPilot.Save();
                        aiPilotFlight.Remove();
                        continue;
                    }
                    else if (aiPilotFlight.StaffPilot.Plane == null)
                    {
                        aiPilotFlight.Remove();
                        continue;

                    }
                    // Great-circle distance in nautical miles between the job's endpoints. It sets
                    // the cruise length below.
                    double totalDistance = Geolocation.GetDistanceInNM(aiPilotFlight.Job.DepartureLocation, aiPilotFlight.Job.ArrivalLocation);
                    // The pilot is loaded fresh by id, and `plane` comes from that fresh object.
                    // Several later steps instead go through aiPilotFlight.StaffPilot.Plane.
                    StaffPilot staffPilot = new StaffPilot( aiPilotFlight.AiPilotId, _appController.GetSettings().IsMSFS2024);
                    Plane plane = staffPilot.Plane;
                    DateTime dateDeparture = aiPilotFlight.DateDeparture;
                    // Elapsed seconds since departure. Math.Abs turns a departure time in the
                    // future into a positive elapsed time as well.
                    double timeSpan = Math.Abs((DateTime.Now - dateDeparture).TotalSeconds);


                        // Lengths in nautical miles of the climb-out and approach segments. They
                        // set both the SID and STAR durations and the Approach distance bands.
                        double distIn = 5;
                        double distOut = 3;

                        //ground processes
                    

                        int gateManagerProcess = plane.GetStatusMaxTime(EAiFlightStatus.Loading);

                        int boardingManagerProcess = plane.GetStatusMaxTime(EAiFlightStatus.EngineOn);
                        int takeOffManagerProcess = plane.GetStatusMaxTime(EAiFlightStatus.Takeoff);
                        int cruiseTimeProcess = plane.GetStatusMaxTime(EAiFlightStatus.Cruise);

                        // Seconds needed to fly distIn at half cruise speed, and distOut at a
                        // third of it. Example at cruise speed 120: 5 / 60 × 3600 = 300 s for SID,
                        // and 3 / 40 × 3600 = 270 s for STAR.
                        int sidProcess = (int)(distIn / (plane.Model.CruiseSpeed / 2) * 3600);
                        int starProcess = (int)(distOut / (plane.Model.CruiseSpeed / 3) * 3600);

                        int landingProcess = plane.GetStatusMaxTime(EAiFlightStatus.Landing);
                        int arrivalProcess = plane.GetStatusMaxTime(EAiFlightStatus.EngineOff);
                        int deboardingProcess = plane.GetStatusMaxTime(EAiFlightStatus.Unloading);

                        // Distance covered during the Cruise phase time at a third of cruise
                        // speed. Example: 600 s at speed 120 gives 600 / 3600 × 120 / 3 ≈ 6.67 NM.
                        // For a 100 NM trip, cruiseDistance is then 100 − 6.67 − 5 − 3 ≈ 85.33 NM.
                        double timeInAirDistance = (cruiseTimeProcess / 3600.0) * plane.Model.CruiseSpeed / 3.0;
                        double cruiseDistance = totalDistance - timeInAirDistance - distIn - distOut;
                        // None means "past every band", and it is what later selects the arrival
                        // branch. The ground bands are cumulative. Example with Loading 300,
                        // EngineOn 120, Takeoff 60 and Cruise 600: a timeSpan of 350 gives
                        // EngineOn, 1000 gives Cruise, and 1200 matches none of them.
                        aiPilotFlight.FlyStatus = EAiFlightStatus.None;
                        if (timeSpan <= gateManagerProcess)
                            aiPilotFlight.FlyStatus = EAiFlightStatus.Loading;
                        else if (timeSpan <= gateManagerProcess + boardingManagerProcess)
                            aiPilotFlight.FlyStatus = EAiFlightStatus.EngineOn;
                        else if (timeSpan <= gateManagerProcess + boardingManagerProcess + takeOffManagerProcess)
                            aiPilotFlight.FlyStatus = EAiFlightStatus.Takeoff;
                        else if (timeSpan <= gateManagerProcess + boardingManagerProcess + takeOffManagerProcess + cruiseTimeProcess)
                            aiPilotFlight.FlyStatus = EAiFlightStatus.Cruise;

                        //airtime processes
                        double timeRemaining = 0;
                        // Seconds since the four ground and early phases ended. Example: 1200 −
                        // 1080 = 120 s, which gives 120 / 3600 × 120 = 4 NM, plus 6.67 NM, so
                        // about 10.67 NM travelled.
                        double timeFlying = timeSpan - gateManagerProcess - boardingManagerProcess - takeOffManagerProcess - cruiseTimeProcess;
                        double distanceTravelled = (timeFlying / 3600) * plane.Model.CruiseSpeed;
                        distanceTravelled += timeInAirDistance;

                        // While timeFlying is zero or less, one of the ground bands above has
                        // already set the status and timeRemaining stays 0.
                        if (timeFlying > 0)
                        {
                            // The bands grow with distance: up to cruiseDistance +
                            // timeInAirDistance is Cruise, and the next distIn and then distOut
                            // miles both give Approach. In the example, 10.67 NM is at most 85.33
                            // + 6.67 = 92, so the flight is in Cruise.
                            if (distanceTravelled <= cruiseDistance + timeInAirDistance)
                                aiPilotFlight.FlyStatus = EAiFlightStatus.Cruise;
                            else if (distanceTravelled <= cruiseDistance + timeInAirDistance + distIn)
                                aiPilotFlight.FlyStatus = EAiFlightStatus.Approach;
                            else if (distanceTravelled <= cruiseDistance + timeInAirDistance + distIn + distOut)
                                aiPilotFlight.FlyStatus = EAiFlightStatus.Approach;
                            else
                            {
                                // Beyond the last band this is the overrun time in seconds past
                                // Job.Distance. Example: 104 NM travelled, Job.Distance 100 and
                                // speed 120 give 4 / 120 × 3600 = 120 s. A negative result becomes
                                // 1, so the arrival bands below are still checked.
                                timeRemaining = (distanceTravelled - aiPilotFlight.Job.Distance) / plane.Model.CruiseSpeed * 3600;
                                if (timeRemaining < 0)
                                    timeRemaining = 1;
                            }
                        }

                        //ground arrival processes
                        if (timeRemaining > 0)
                        {
                            // Overrun seconds are matched against cumulative windows in the order
                            // Landing, Unloading and then EngineOff. Example with Landing 180,
                            // Unloading 300 and EngineOff 120: 120 s gives Landing, 400 gives
                            // Unloading, 550 gives EngineOff, and 700 stays None.
                            if (timeRemaining <= landingProcess)
                                aiPilotFlight.FlyStatus = EAiFlightStatus.Landing;
                            else if (timeRemaining <= landingProcess + deboardingProcess)
                                aiPilotFlight.FlyStatus = EAiFlightStatus.Unloading;
                            else if (timeRemaining <= landingProcess + deboardingProcess + arrivalProcess)
                                aiPilotFlight.FlyStatus = EAiFlightStatus.EngineOff;
                        }
                        // The derived status is stored before either branch below runs.
                        aiPilotFlight.Save();
                        // Any status other than None means the flight is still in progress. Its
                        // position, plane state and crew health loss are updated, and the record
                        // is kept.
                        if (aiPilotFlight.FlyStatus != EAiFlightStatus.None)
                        {
                            // The position from the previous pass is kept so the health loss can
                            // be based on the distance moved since then.
                            var lastLat = aiPilotFlight.CurrentLat;
                            var lastLon = aiPilotFlight.CurrentLon;
                            //lets get the position of the pilot
                            if (timeFlying > 0)
                            {
                                int headingFrom2Coordinate = Geolocation.GetHeadingFrom2Coordinate(aiPilotFlight.Job.DepartureLocation,
                                        aiPilotFlight.Job.ArrivalLocation);
                                // Distance from departure counts everything after takeoff,
                                // including the Cruise phase time, at full cruise speed, plus
                                // timeInAirDistance. Example: speed 120, timeSpan 1200 and a
                                // three-phase sum of 480 give 720 s, so 24 + 6.67 ≈ 30.67 NM along
                                // the fixed departure-to-arrival heading.
                                double planeDist = aiPilotFlight.StaffPilot.Plane.Model.CruiseSpeed * (timeSpan - gateManagerProcess - boardingManagerProcess - takeOffManagerProcess) / 3600 + timeInAirDistance;
                                Location loc = Geolocation.GetNewLocation(aiPilotFlight.Job.DepartureLocation,
                                    planeDist, headingFrom2Coordinate);
                                aiPilotFlight.CurrentLat = loc.Latitude;
                                aiPilotFlight.CurrentLon = loc.Longitude;
                                aiPilotFlight.Save();
                            }
                            else
                            {
                                int headingFrom2Coordinate = Geolocation.GetHeadingFrom2Coordinate(aiPilotFlight.Job.DepartureLocation,
                                        aiPilotFlight.Job.ArrivalLocation);
                                // Before the airborne time starts, the position is held at the
                                // departure coordinates.
                                aiPilotFlight.CurrentLat = aiPilotFlight.Job.DepartureLocation.Latitude;
                                aiPilotFlight.CurrentLon = aiPilotFlight.Job.DepartureLocation.Longitude;
                                aiPilotFlight.Save();

                            }
                            // The pilot is reloaded, and their plane is marked Airborne and the
                            // pilot Flying, both saved with a fresh update time.
                            StaffPilot flyingPilot = new StaffPilot( aiPilotFlight.AiPilotId, _appController.GetSettings().IsMSFS2024);
                            var plane1 = flyingPilot.Plane;
                            if (plane1 != null)
                            {
                                plane1.Status = EPlaneStatus.Airborne;
                                plane1.Save();
                                flyingPilot.Plane = plane1;
                                flyingPilot.Status = EStaffPilotStatus.Flying;
                                flyingPilot.DateLastUpdate = DateTime.Now;
                                flyingPilot.Save();
                                // If the player currently has this plane selected, the updated
                                // plane is pushed back to the app controller so its copy matches
                                // the saved one.
                                if (_appController.GetCurrentPlane() != null && _appController.GetCurrentPlane().Id == plane1.Id)
                                {
                                    _appController.SetCurrentAircraft(plane1);
                                }
                            }

                            // Reloaded after the save above so the health loss starts from stored
                            // values.
                            StaffPilot newStaffPilot = new StaffPilot(aiPilotFlight.AiPilotId, _appController.GetSettings().IsMSFS2024);

                        //we decrease pilots health
                        double distanceFlown = Geolocation.GetDistanceInNM(lastLat, lastLon,
                                    aiPilotFlight.CurrentLat, aiPilotFlight.CurrentLon);
                        // Hours flown, because distances are in nautical miles and speeds are
                        // handled as miles per hour throughout. Loss only applies once at least
                        // one minute has been flown. Example: 2 NM at 120 is 1/60 h, exactly one
                        // minute.
                        double timeFlown = distanceFlown / aiPilotFlight.StaffPilot.Plane.Model.CruiseSpeed;
                        if ((timeFlown * 60) >= 1)
                        {
                            double diff = 0f;
                            StaffPilot crewPilot = null;

                            // Item1 is the crew type and Item2 the copilot id. Only an AI pilot
                            // copilot builds crewPilot and halves the load.
                            var copilot = aiPilotFlight.StaffPilot.Plane.GetCoPilot();
                            if (copilot.Item1 == ECrewType.AiPilot)
                            {
                                crewPilot = new StaffPilot(copilot.Item2, _appController.GetSettings().IsMSFS2024);
                            }
                            if (crewPilot != null)
                            {
                                // With a copilot, each pilot loses half of their own
                                // endurance-based amount, and health never goes below 0. diff ends
                                // up holding the captain's full amount, and that value is what the
                                // attendants lose below.
                                diff = HealthLossPerMinute(crewPilot.AiPilot.Endurance) * timeFlown;
                                crewPilot.Health -= diff / 2;
                                if (crewPilot.Health < 0)
                                {
                                    crewPilot.Health = 0;
                                }
                                crewPilot.DateLastUpdate = DateTime.Now;
                                _view.RefreshPilotUiItem(crewPilot);
                                crewPilot.Save();

                                diff = HealthLossPerMinute(newStaffPilot.AiPilot.Endurance) * timeFlown;
                                newStaffPilot.Health -= diff / 2;
                                if (newStaffPilot.Health < 0)
                                {
                                    newStaffPilot.Health = 0;
                                }
                                newStaffPilot.DateLastUpdate = DateTime.Now;
                                _view.RefreshPilotUiItem(newStaffPilot);
                                newStaffPilot.Save();
                            }
                            else
                            {
                                // Without a copilot, the captain loses the full amount, clamped at
                                // 0.
                                diff = HealthLossPerMinute(newStaffPilot.AiPilot.Endurance) * timeFlown;
                                newStaffPilot.Health -= diff;
                                if (newStaffPilot.Health < 0)
                                {
                                    newStaffPilot.Health = 0;
                                }
                                newStaffPilot.DateLastUpdate = DateTime.Now;
                                _view.RefreshPilotUiItem(newStaffPilot);
                                newStaffPilot.Save();
                            }
                            //now we decrease the FA health
                            var sfa = aiPilotFlight.StaffPilot.Plane.GetFA();
                            if (sfa.Item1 == ECrewType.Attendent)
                            {
                                if (sfa.Item2 != 0)
                                {
                                    StaffFlightAttendant SFA1 = new StaffFlightAttendant(sfa.Item2, _appController.GetSettings().IsMSFS2024);
                                    SFA1.Health -= diff;
                                    if (SFA1.Health < 0)
                                    {
                                        SFA1.Health = 0;
                                    }
                                    SFA1.DateLastUpdate = DateTime.Now;
                                    _view.RefreshFAUiItem(SFA1);
                                    SFA1.Save();

                                }
                                if (sfa.Item3 != 0)
                                {
                                    StaffFlightAttendant SFA2 = new StaffFlightAttendant(sfa.Item3, _appController.GetSettings().IsMSFS2024);
                                    SFA2.Health -= diff;
                                    if (SFA2.Health < 0)
                                    {
                                        SFA2.Health = 0;
                                    }
                                    SFA2.DateLastUpdate = DateTime.Now;
                                    _view.RefreshFAUiItem(SFA2);
                                    SFA2.Save();
                                }
                            }
                        }
                        }
                        else
                        {
                        //we simulate the reamining distance
                        //we pass the values to the vue to make it move
                        //we then delete the flight and update the location of the plane
                        //we decrease health of the pilot
                        //if the health below 10, then we freeze him from the planning process
                        //we can reset it by sending the pilot in vacancy
                        StaffPilot flyingPilot = new StaffPilot( aiPilotFlight.AiPilotId, _appController.GetSettings().IsMSFS2024);
                            // Remaining time in hours is the distance left from the last saved
                            // position at cruise speed, plus the seconds of the SID, STAR and
                            // arrival phases converted to hours.
                            double remainingDist = Geolocation.GetDistanceInNM(aiPilotFlight.CurrentLat, aiPilotFlight.CurrentLon
                                , aiPilotFlight.Job.ArrivalLocation.Latitude, aiPilotFlight.Job.ArrivalLocation.Longitude);
                            double remaningTimeFlight = remainingDist / aiPilotFlight.StaffPilot.Plane.Model.CruiseSpeed;
                            double rDur = sidProcess + starProcess + landingProcess + deboardingProcess + arrivalProcess;

                            // A position still exactly at the departure coordinates means no
                            // airborne position was ever written. In that case the four ground and
                            // early phases are added to the remaining time as well. Example: 30 NM
                            // at 120 is 0.25 h, plus 1170 s (0.325 h) for the late phases, so
                            // 0.575 h in total.
                            if(aiPilotFlight.CurrentLat == aiPilotFlight.Job.DepartureLocation.Latitude && aiPilotFlight.CurrentLon == aiPilotFlight.Job.DepartureLocation.Longitude)
                            {
                                rDur += gateManagerProcess + boardingManagerProcess + takeOffManagerProcess + cruiseTimeProcess ;
                            }
                            remaningTimeFlight += rDur / 3600;

                        // The health before any loss is kept as a fallback. It is updated after
                        // the loss but not after regeneration, so EvaluateAiPilotFlight receives
                        // the health after the flight and before any recovery.
                        double lastPilotHealth = flyingPilot.Health;
                            // The flight is moved onto the arrival airport in memory.
                            aiPilotFlight.CurrentLat = aiPilotFlight.Job.ArrivalLocation.Latitude ;
                            aiPilotFlight.CurrentLon = aiPilotFlight.Job.ArrivalLocation.Longitude ;

                        //we decrease pilots health
                        if ((remaningTimeFlight * 60) >= 1)
                            {
                                double diff = 0f;
                                StaffPilot crewPilot = null;

                                var copilot = aiPilotFlight.StaffPilot.Plane.GetCoPilot();
                                if (copilot.Item1 == ECrewType.AiPilot)
                                {
                                    crewPilot = new StaffPilot(copilot.Item2, _appController.GetSettings().IsMSFS2024);
                                }
                                if (crewPilot != null)
                                {
                                    diff = HealthLossPerMinute(crewPilot.AiPilot.Endurance) * remaningTimeFlight;
                                    crewPilot.Health -= diff / 2;
                                    if (crewPilot.Health < 0)
                                    {
                                        crewPilot.Health = 0;
                                    }
                                    crewPilot.DateLastUpdate = DateTime.Now;
                                    _view.RefreshPilotUiItem(crewPilot);
                                    crewPilot.Save();
                                    diff = HealthLossPerMinute(flyingPilot.AiPilot.Endurance) * remaningTimeFlight;
                                    flyingPilot.Health -= diff/2;
                                    if (flyingPilot.Health < 0)
                                    {
                                        flyingPilot.Health = 0;
                                    }
                                    lastPilotHealth = flyingPilot.Health;
                                    _view.RefreshPilotUiItem(flyingPilot);
                                    flyingPilot.Save();
                                }
                                else
                                {
                                    diff = HealthLossPerMinute(flyingPilot.AiPilot.Endurance) * remaningTimeFlight;
                                    flyingPilot.Health -= diff;
                                    if (flyingPilot.Health < 0)
                                    {
                                        flyingPilot.Health = 0;
                                    }
                                    lastPilotHealth = flyingPilot.Health;
                                    _view.RefreshPilotUiItem(flyingPilot);
                                    flyingPilot.Save();
                                }
                                //now we decrease the FA health
                                var sfa = aiPilotFlight.StaffPilot.Plane.GetFA();
                                if (sfa.Item1 == ECrewType.Attendent)
                                {
                                    if (sfa.Item2 != 0)
                                    {
                                        StaffFlightAttendant SFA1 = new StaffFlightAttendant(sfa.Item2 , _appController.GetSettings().IsMSFS2024);
                                        SFA1.Health -= diff;
                                        if (SFA1.Health < 0)
                                        {
                                            SFA1.Health = 0;
                                        }
                                        SFA1.DateLastUpdate = DateTime.Now;
                                        SFA1.Save();
                                        _view.RefreshFAUiItem(SFA1);
                                    }
                                    if (sfa.Item3 != 0)
                                    {
                                        StaffFlightAttendant SFA2 = new StaffFlightAttendant(sfa.Item3, _appController.GetSettings().IsMSFS2024);
                                        SFA2.Health -= diff;
                                        if (SFA2.Health < 0)
                                        {
                                            SFA2.Health = 0;
                                        }
                                        SFA2.DateLastUpdate = DateTime.Now;
                                        SFA2.Save();
                                        _view.RefreshFAUiItem(SFA2);
                                    }
                                }
                            }


                            //now we check health regeneration for everyone
                            var diffTime = aiPilotFlight.LastFlyStatusUpdate.AddHours(remaningTimeFlight);
                            TimeSpan ts = DateTime.Now - diffTime;
                            var diffTotalMin = ts.TotalMinutes;
                            // With HealthDelay set, nothing regenerates until 240 minutes after
                            // landing. After that, 2 points are regained per full 5 minutes beyond
                            // 240. Example: 262 min gives 22 / 5 = 4 steps, so +8. The delay is
                            // set again only if health reaches 100, and the status is not changed
                            // in this path.
                            if (flyingPilot.HealthDelay)
                            {
                                if (diffTotalMin >= 240)
                                {
                                    flyingPilot.HealthDelay = false;
                                    int elapsedTime = ((int)diffTotalMin - 240);
                                    int lstEp = (elapsedTime / 5);
                                    int HealthRegenerated = lstEp * 2;
                                    flyingPilot.Health += HealthRegenerated;
                                    if (flyingPilot.Health > 100)
                                    {
                                        flyingPilot.Health = 100;
                                    }
                                    if (flyingPilot.Health >= 100)
                                    {
                                        flyingPilot.HealthDelay = true;
                                    }
                                    else
                                    {
                                        flyingPilot.HealthDelay = false;
                                    }
                                    flyingPilot.DateLastUpdate = DateTime.Now;
                                    _view.RefreshPilotUiItem(flyingPilot);
                                    flyingPilot.Save();
                                }
                            }
                            else
                            {
                                // Without the delay, 2 points are regained per full 5 minutes, so
                                // 17 min gives 3 × 2 = 6. At 10 or more the pilot becomes Idle,
                                // and below 10 the pilot becomes Tired. Vacancy is never
                                // changed, and reaching 100 sets the delay.
                                if (diffTotalMin >= 5)
                                {
                                    int lastEpoch = ((int)diffTotalMin / 5);
                                    flyingPilot.Health += lastEpoch * 2;
                                    if (flyingPilot.Health > 100)
                                    {
                                        flyingPilot.Health = 100;
                                    }
                                    if (flyingPilot.Health >= 10 && flyingPilot.Status != EStaffPilotStatus.Ghost)
                                    {
                                        flyingPilot.Status = EStaffPilotStatus.Idle;
                                    }
                                    if (flyingPilot.Health < 10 && flyingPilot.Status != EStaffPilotStatus.Ghost)
                                    {
                                        flyingPilot.Status = EStaffPilotStatus.Tired;
                                    }
                                    if (flyingPilot.Health >= 100)
                                    {
                                        flyingPilot.HealthDelay = true;
                                    }
                                    flyingPilot.DateLastUpdate = DateTime.Now;
                                    _view.RefreshPilotUiItem(flyingPilot);
                                    flyingPilot.Save();
                                }
                            }
                            // The copilot is loaded again from the plane and gets the same delay
                            // or 5-minute rules as the captain, including the Idle or Tired switch
                            // at health 10.
                            StaffPilot copilotX = null;
                            
                            var copilotz = aiPilotFlight.StaffPilot.Plane.GetCoPilot();
                            if (copilotz.Item1 == ECrewType.AiPilot)
                            {
                                copilotX = new StaffPilot(copilotz.Item2, _appController.GetSettings().IsMSFS2024);
                            }
                            if(copilotX != null)
                            {
                                if (copilotX.HealthDelay)
                                {
                                    if (diffTotalMin >= 240)
                                    {
                                        if(copilotX != null)
                                        {
                                        copilotX.HealthDelay = false;
                                        int elapsedTime = ((int)diffTotalMin - 240);
                                        int lstEp = (elapsedTime / 5);
                                        int HealthRegenerated = lstEp * 2;
                                        copilotX.Health += HealthRegenerated;
                                        if (copilotX.Health > 100)
                                        {
                                            copilotX.Health = 100;
                                        }
                                        if (copilotX.Health >= 100)
                                        {
                                            copilotX.HealthDelay = true;
                                        }
                                        else
                                        {
                                            copilotX.HealthDelay = false;
                                        }
                                        copilotX.DateLastUpdate = DateTime.Now;
                                        _view.RefreshPilotUiItem(copilotX);
                                        copilotX.Save();
                                        }
                                    }
                                }
                                else
                                {
                                    if (diffTotalMin >= 5)
                                    {
                                    if (copilotX != null)
                                    {
                                        int lastEpoch = ((int)diffTotalMin / 5);
                                        copilotX.Health += lastEpoch * 2;
                                        if (copilotX.Health > 100)
                                        {
                                            copilotX.Health = 100;
                                        }
                                        if (copilotX.Health >= 10 && copilotX.Status != EStaffPilotStatus.Ghost)
                                        {
                                            copilotX.Status = EStaffPilotStatus.Idle;
                                        }
                                        if (copilotX.Health < 10 && copilotX.Status != EStaffPilotStatus.Ghost)
                                        {
                                            copilotX.Status = EStaffPilotStatus.Tired;
                                        }
                                        if (copilotX.Health >= 100)
                                        {
                                            copilotX.HealthDelay = true;
                                        }
                                        copilotX.DateLastUpdate = DateTime.Now;
                                        _view.RefreshPilotUiItem(copilotX);
                                        copilotX.Save();
                                        }
                                    }
                                }
                            }
                            // Both attendant seats follow the same delay and 5-minute rules as the
                            // pilots, including the Idle or Tired switch at health 10.
                            var sfa3 = aiPilotFlight.StaffPilot.Plane.GetFA();
                            if (sfa3.Item1 == ECrewType.Attendent)
                            {
                                if (sfa3.Item2 != 0)
                                {
                                    StaffFlightAttendant SFA1 = new StaffFlightAttendant(sfa3.Item2, _appController.GetSettings().IsMSFS2024);
                                    if (SFA1.HealthDelay)
                                    {
                                        if (diffTotalMin >= 240)
                                        {
                                            SFA1.HealthDelay = false;
                                            int elapsedTime = ((int)diffTotalMin - 240);
                                            int lstEp = (elapsedTime / 5);
                                            int HealthRegenerated = lstEp * 2;
                                            SFA1.Health += HealthRegenerated;
                                            if (SFA1.Health > 100)
                                            {
                                                SFA1.Health = 100;
                                            }
                                            if (SFA1.Health >= 100)
                                            {
                                                SFA1.HealthDelay = true;
                                            }
                                            else
                                            {
                                                SFA1.HealthDelay = false;
                                            }
                                            SFA1.DateLastUpdate = DateTime.Now;
                                            _view.RefreshFAUiItem(SFA1);
                                            SFA1.Save();
                                        }
                                    }
                                    else
                                    {
                                        if (diffTotalMin >= 5)
                                        {
                                            int lastEpoch = ((int)diffTotalMin / 5);
                                            SFA1.Health += lastEpoch * 2;
                                            if (SFA1.Health > 100)
                                            {
                                                SFA1.Health = 100;
                                            }
                                            if (SFA1.Health >= 10 && SFA1.Status != EStaffPilotStatus.Ghost)
                                            {
                                                SFA1.Status = EStaffPilotStatus.Idle;
                                            }
                                            if (SFA1.Health < 10 && SFA1.Status != EStaffPilotStatus.Ghost)
                                            {
                                                SFA1.Status = EStaffPilotStatus.Tired;
                                            }
                                            if (SFA1.Health >= 100)
                                            {
                                                SFA1.HealthDelay = true;
                                            }
                                            SFA1.DateLastUpdate = DateTime.Now;
                                            _view.RefreshFAUiItem(SFA1);
                                            SFA1.Save();

                                        }
                                    }
                                }
                                    // The second attendant seat, Item3, follows exactly the rules
                                    // of the first, and a 0 id skips it.
                                    if (sfa3.Item3 != 0)
                                    {
                                        StaffFlightAttendant SFA1 = new StaffFlightAttendant(sfa3.Item3, _appController.GetSettings().IsMSFS2024);
                                        if (SFA1.HealthDelay)
                                        {
                                            if (diffTotalMin >= 240)
                                            {
                                                SFA1.HealthDelay = false;
                                                int elapsedTime = ((int)diffTotalMin - 240);
                                                int lstEp = (elapsedTime / 5);
                                                int HealthRegenerated = lstEp * 2;
                                                SFA1.Health += HealthRegenerated;
                                                if (SFA1.Health > 100)
                                                {
                                                    SFA1.Health = 100;
                                                }
                                                if (SFA1.Health >= 100)
                                                {
                                                    SFA1.HealthDelay = true;
                                                }
                                                else
                                                {
                                                    SFA1.HealthDelay = false;
                                                }
                                                SFA1.DateLastUpdate = DateTime.Now;
                                                _view.RefreshFAUiItem(SFA1);
                                                SFA1.Save();
                                            }
                                        }
                                        else
                                        {
                                            if (diffTotalMin >= 5)
                                            {
                                                int lastEpoch = ((int)diffTotalMin / 5);
                                                SFA1.Health += lastEpoch * 2;
                                                if (SFA1.Health > 100)
                                                {
                                                    SFA1.Health = 100;
                                                }
                                                if (SFA1.Health >= 10 && SFA1.Status != EStaffPilotStatus.Ghost)
                                                {
                                                    SFA1.Status = EStaffPilotStatus.Idle;
                                                }
                                                if (SFA1.Health < 10 && SFA1.Status != EStaffPilotStatus.Ghost)
                                                {
                                                    SFA1.Status = EStaffPilotStatus.Tired;
                                                }
                                                if (SFA1.Health >= 100)
                                                {
                                                    SFA1.HealthDelay = true;
                                                }
                                                SFA1.DateLastUpdate = DateTime.Now;
                                                _view.RefreshFAUiItem(SFA1);
                                                SFA1.Save();
                                            }
                                        }
                                    }
                                }
                            // The updated pilot replaces the one on the record, so
                            // EvaluateAiPilotFlight sees the regenerated values. It also receives
                            // the estimated landing time and the pilot's health from right after
                            // the flight.
                            aiPilotFlight.StaffPilot = flyingPilot;
                            EvaluateAiPilotFlight(aiPilotFlight,true, diffTime, lastPilotHealth);
                            //now we reload and update the vue
                            StaffPilot pilot = new StaffPilot(aiPilotFlight.AiPilotId, _appController.GetSettings().IsMSFS2024);
                            // After evaluation, the captain's row is refreshed. The copilot row is
                            // refreshed by reloading by id from the copilot tuple read before
                            // evaluation.
                            RefreshPilotUiItem(flyingPilot);
                            var copilotxD = aiPilotFlight.StaffPilot.Plane.GetCoPilot();
                            if (copilotz.Item1 == ECrewType.AiPilot)
                            {
                                copilotX = new StaffPilot(copilotz.Item2, _appController.GetSettings().IsMSFS2024);
                            }
                            if(copilotX != null)
                            {
                                RefreshPilotUiItem(copilotX);
                            }
                            // The attendants are read from the plane again and their rows
                            // refreshed. Airline info is refreshed once for each finished flight.
                            var sfa2 = aiPilotFlight.StaffPilot.Plane.GetFA();
                            if (sfa2.Item1 == ECrewType.Attendent)
                            {
                                
                                if (sfa2.Item2 != 0)
                                {
                                    StaffFlightAttendant SFE1 = new StaffFlightAttendant(sfa2.Item2, _appController.GetSettings().IsMSFS2024);
                                    _view.RefreshFAUiItem(SFE1);
                                }
                                if (sfa2.Item3 != 0)
                                {
                                    StaffFlightAttendant SFE2 = new StaffFlightAttendant(sfa2.Item3, _appController.GetSettings().IsMSFS2024);
                                    _view.RefreshFAUiItem(SFE2);
                                }
                            }
                            _appController.RefreshAirlineInfos();
                        }
                    
                }
            }

            // Runs even when there were no in-flight records, so the player data is refreshed
            // after every call.
            _appController.RefreshPlayer(true);
            #endregion
            // A new thread is created only when none is stored or the stored one has ended, so
            // repeated calls do not run two timers at once. Background threads do not keep the
            // process alive on exit.
            if (_appController.AiPilotsThread == null || !_appController.AiPilotsThread.IsAlive)
            {
                _appController.AiPilotsThread = new Thread(new ThreadStart(OnTimedEventAiPilotFlightTimer));
                _appController.AiPilotsThread.IsBackground = true;
                _appController.AiPilotsThread.Start();
            }
            // The health timer thread is guarded the same way and kept on the app controller for
            // later liveness checks.
            if (_appController.AiPilotsHealthThread == null || !_appController.AiPilotsHealthThread.IsAlive)
            {
                _appController.AiPilotsHealthThread = new Thread(new ThreadStart(OnTimedEventAiPilotHealth));
                _appController.AiPilotsHealthThread.IsBackground = true;
                _appController.AiPilotsHealthThread.Start();
            }
            // The plane slider and pilot log grid are reloaded last, so they show the state
            // written by the passes above.
            _appController.RefreshSliderPlane();
            LoadPilotLog();


        }
    }
}
