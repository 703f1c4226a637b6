/*
 * Routes user actions from the main UI to presenters, models and the running mission. It validates
 * and creates transit jobs for hired pilots, dispatches airport context-menu choices, and forwards
 * in-flight button presses and briefing updates. It also applies license activations, starts
 * freelance and community missions, and handles logout. Most methods are thin forwards to
 * presenter fields shared across the partial class. The shared missionController field ties the
 * in-flight buttons to the mission that StartFreelanceJob or StartCommunityJob creates, and each
 * activation helper checks existing staff, planes and finance lines before adding, so a repeated
 * activation grants no second bonus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using GMap.NET;
using GMap.NET.WindowsForms;
using Newtonsoft.Json;

namespace Garlario
{
    public partial class ApplicationController : IApplicationController
    {
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure. An unknown destination
        /// returns silently. A heliport destination, a pilot without a plane, a plane that already
        /// holds a transit job, and a flying or tired pilot each show an info dialog and return.
        /// Only after all checks pass is the job built from the plane's current airport to the
        /// destination, confirmed by the player, created and attached.
        /// </summary>
        public void CreateTransitMission(string icao, int pilotId)
        {
            var destination = icao;
            // Every airport lookup passes settings.IsMSFS2024, so the same ICAO is resolved
            // against the database of the simulator in use.
            if (Airport.GetAirport(destination, settings.IsMSFS2024) == null)
            {
                return;
            }
            if (Airport.GetAirport(destination, settings.IsMSFS2024).GetCategory() == Airport.CATEGORY_HELIPORT)
            {
                showDialogBox("Transit", "The destination airport can't be a helipad", "","",EDialogueType.Info);
                return;
            }

            StaffPilot choosenPilot = new StaffPilot(pilotId, settings.IsMSFS2024);
            if (choosenPilot == null)
            {
                return;
            }
            Plane pilotPlane = choosenPilot.Plane;
            if (pilotPlane == null)
            {
                showDialogBox("Transit", "This pilot has no plane assigned","","",EDialogueType.Info);
                return;
            }
                
            // Every job already on the plane is scanned, so a second transit job is refused no
            // matter where the first one goes.
            foreach (Job currentJob in pilotPlane.GetJobs())
            {
                if (currentJob.Type ==EJobType.Transit)
                {
                    showDialogBox("Transit", "You can only add one transit job by aircraft", "", "", EDialogueType.Info);
                    return;
                }
            }

            if (choosenPilot.Status == EStaffPilotStatus.Flying)
            {
                showDialogBox("Transit", "This pilot is already airborne","", "", EDialogueType.Info);
                return;
            }

            if (choosenPilot.Status == EStaffPilotStatus.Tired)
            {
                showDialogBox("Transit", "This pilot is too tired to fly", "", "", EDialogueType.Info);
                return;
            }

            // An airborne plane gets neither a job nor a dialog; the method simply ends.
            if (pilotPlane != null && pilotPlane.Status != EPlaneStatus.Airborne)
            {
                Job job = new Core.Model.Jobs.JobTransit(Airport.GetAirport(pilotPlane.AirportIcao, settings.IsMSFS2024), Airport.GetAirport(destination, settings.IsMSFS2024), pilotPlane);
                // The dialog image key is "m_p_" plus the pilot name, and the aircraft line shows
                // the name of a Livery loaded from the plane's livery id.
                DialogResult dialogResult = showDialogBox("Transit", "Do you want to create a transit mission for " + choosenPilot.AiPilot.Name +" to " + job.Arrival + " ?", "Aircraft: " + new Livery(pilotPlane.Livery.Id).Name, "m_p_" + choosenPilot.AiPilot.Name, EDialogueType.QuestionWithImage);

                if (dialogResult != DialogResult.OK)
                {
                    return;
                }

                // The job is created only after the player presses OK; its Guid and the chosen
                // pilot are then passed to AddJobToPlaneFromStaffSlider.
                job.Create();

                AddJobToPlaneFromStaffSlider(job.Guid, choosenPilot);

            }
        }

        /// <summary>
        /// menuClicked is compared against fixed keys, and an unknown key does nothing. The buy
        /// branch also opens the market panel and runs a comparison search from the airport. The
        /// sell branch lists that airport's goods without calling ShowGoodMarketPanel.
        /// </summary>
        public void ContextMenuAirportClicked(string icao, string menuClicked)
        {
            if (menuClicked == "market_buy")
            {
                ShowGoodMarket();
                menuPresenter.UpdateButtons(EPanel.Market);
                menuPresenter.ShowGoodMarketPanel();
                HideSearchGoodPanel();
                goodMarketPresenter.SearchCompareMarketGoodsFromMap(icao);
            }
            else if (menuClicked == "market_sell")
            {
                ShowGoodMarket();
                menuPresenter.UpdateButtons(EPanel.Market);
                HideSearchGoodPanel();
                goodMarketPresenter.SearchMarketGoods(icao);
            }
            else if (menuClicked == "pilot_transit")
            {
                // A player crew goes to the single-argument CreateTransitMission overload. Any
                // other crew type needs a nonzero pilot id before the two-argument overload above
                // is called.
                Plane pilotPlane = GetCurrentPlane();
                if (pilotPlane == null)
                {
                    showDialogBox("Transit","Please select a pilot before","","",EDialogueType.Info);
                    return;
                }

                int pilotId = 0;
                (ECrewType pilotcrewType, int pilotId2) = pilotPlane.GetPilot();
                pilotId = pilotId2;
                if (pilotcrewType == ECrewType.Player)
                {
                    CreateTransitMission(icao);
                    return;
                }
                else
                {
                    if (pilotId == 0)
                    {
                        showDialogBox("Transit", "Please select a pilot first", "","", EDialogueType.Info);
                        return;
                    }
                    CreateTransitMission(icao, pilotId);

                }           
            }
            else if (menuClicked == "pilot_transit_market")
            {
                // Unlike pilot_transit, this branch reads the currentPlane field directly and
                // accepts only AiPilot crews; a plane flown by the player gets a refusal dialog.
                Plane pilotPlane = currentPlane;
                if (pilotPlane != null)
                {
                    (ECrewType pilotcrewType, int pilotId) = pilotPlane.GetPilot();
                    if (pilotcrewType == ECrewType.AiPilot)
                    {
                        CreateTransitMission(icao,pilotId);
                        return;

                    }
                    else
                    {
                        showDialogBox("Transit", "Transit jobs can only be added to planes with hired pilots", "", "", EDialogueType.Info);
                        return;
                    }

                }
                else
                {
                    showDialogBox("Transit","Please select a plane with ai pilot first","","",EDialogueType.Info);
                    return;
                }
            }
            else if (menuClicked == "airline_renthub")
            {
                HideSearchGoodPanel();
                airlinePresenter.CreateFbo(icao);
            }
        }

        public void SelectCargoGood(string GoodName)
        {
            goodMarketPresenter.SelectCargoGood(GoodName);
        }

        public void UpdateMarketViewCargo(Plane plane)
        {
            goodMarketPresenter.GetPlaneCargos(plane);
        }
        /// <summary>
        /// Sets a flag on the mission plane instead of acting directly; a press made while
        /// AwaitingAction is false is dropped.
        /// </summary>
        public void ActionButton()
        {
            if(missionController != null && missionController.Plane.AwaitingAction)
            {
                missionController.Plane.ActionTrigger = true;
            }
        }
        /// <summary>
        /// These button handlers forward to the mission controller method of the same name and do
        /// nothing when no mission controller exists.
        /// </summary>
        public void FADrinkButton() {
            if (missionController != null)
            {
                missionController.FADrinkButton();
            }
        }
        public void FAMealButton()
        {
            if (missionController != null)
            {
                missionController.FAMealButton();
            }
        }

        public void FASleepButton() 
        { 
            if (missionController != null)
            {
                missionController.FASleepButton();

            }
        }
        public void FAMovieButton()
        {
            if (missionController != null)
            {
                missionController.FAMovieButton();
            }
        }

        public void FASecuButton()
        {
            if (missionController != null)
            {
                missionController.FASecuButton();
            }
        }

        public void UpdateFAAvailableUI(int FAAvailaible)
        {
            briefingPresenter.UpdateFAAvailableUI(FAAvailaible);
        }

        public void UpdatePaxSatisfactionUI(int PaxSatisfaction)
        {
            briefingPresenter.UpdatePaxSatisfactionUI(PaxSatisfaction);
        }

        public void UpdatePaxStatusUI(EPaxStatus paxStatus, EPaxStatus oldStatus)
        {
            briefingPresenter.UpdatePaxStatusUI(paxStatus, oldStatus);
        }

        public void UpdateSatisfactionTendance(int tendance)
        {
            briefingPresenter.UpdateSatisfactionTendance(tendance);
        }

        /// <summary>
        /// Every presenter log is wrapped as a SkyLog tagged with the dispatcher, then only entries
        /// strictly newer than date are kept. For example, date 1000 drops logs stamped 1000 or
        /// earlier, and the default 0 keeps every log with a positive date.
        /// </summary>
        public List<SkyLog> GetBriefingLogs(long date = 0)
        {
            List<SkyLog> logs = new List<SkyLog>();
            // The Garnono sound pack turns every log into a Garnono message. Any other pack uses
            // Elena.
            EDispatcher dispatcher = settings.SoundPack ==  ESoundPack.Garnono ? EDispatcher.Garnono : EDispatcher.Elena;
            foreach (Log log in briefingPresenter.GetLogs())
            {
                logs.Add(new SkyLog(log, dispatcher));
            }

            return logs.Where(l => l.Date > date).ToList();            
        }

        public void ClearBriefingLogs()
        {
            briefingPresenter.ClearLogs();
        }

        /// <summary>
        /// The hangar fuel display changes only when the refreshed plane is the selected one.
        /// Planes are matched by Id, so a different Plane instance of the same aircraft still
        /// updates it.
        /// </summary>
        public void RefreshPlaneFuel(Plane plane)
        {
            if (currentPlane != null && currentPlane.Id == plane.Id)
            {
                hangarPresenter.UpdateFuel(plane.Fuel);
            }
        }

        /// <summary>
        /// Each registration type is tried in turn, and the first that accepts the email and serial
        /// wins, so later types are not tried. The pilot and airline branches also activate the
        /// other product when the license already covers it. manageLicense runs after every
        /// attempt, the invalid one included.
        /// </summary>
        public void ActivateKey(string email, string serial)
        {
            if (License.RegisterHiredPilots(email, serial))
            {
                // A Career profile is first copied into a Company profile by createCompanyMode
                // before pilots are activated.
                if (player.ProfilMode == EGamePlayMode.Career)
                {
                    createCompanyMode();
                }              
                activatePilot();
                if (License.IsRegisteredToAirline())
                {
                    activateAirline();
                }
            }
            else if (License.RegisterAirline(email, serial))
            {
                if (player.ProfilMode == EGamePlayMode.Career)
                {
                    createCompanyMode();
                }
                activateAirline();
                if (License.IsRegisteredToAiPilots())
                {
                    activatePilot();
                }
            }
            else if (License.RegisterCampaignCleopatra(email, serial))
            {
                showDialogBox("Campaign", "Cleopatra campaign is now activated. Go to Campaign panel and select Cleopatra tab","","", EDialogueType.Info);
            }
            else if (License.RegisterGarnono(email, serial))
            {
                showDialogBox("Garnono Voice Pack", "Garnono voice pack is now activated.", "", "", EDialogueType.Info);
                settingsPresenter.ChangeSoundPack(ESoundPack.Garnono);
                storePresenter.ActivateGarnonoPilotUI(true);
            }
            else
            {
                showDialogBox("Registration", "Invalid email address or key", "", "", EDialogueType.Info);
            }

            manageLicense();
        }

        /// <summary>
        /// Activation is made repeatable in three steps. The staff pilot with PilotAIId 1 is reused
        /// or created, the 10000 starting cash is granted once, and a starter plane is added only
        /// when the hangar has no plane with the starter livery id.
        /// </summary>
        private void activatePilot()
        {

            List<StaffPilot> spilots = StaffPilot.GetAllSfaffPilots(player.Id, settings.IsMSFS2024);
            bool alreadyHire = false;
            foreach (StaffPilot sp in spilots)
            {
                // A pilot already holding this AI id is rehired in place: hiring date reset,
                // chaining on, moved to the player's location and set Idle, or Tired when health
                // is below 10. Only the first match is updated.
                if (sp.PilotAIId == 1)
                {
                    sp.DateHiring = DateTime.Now;
                    sp.Status = EStaffPilotStatus.Idle;
                    sp.ChainJobs = true;
                    sp.ChainMarket = true;
                    sp.Location = player.Location;
                    if(sp.Health < 10)
                    {
                        sp.Status = EStaffPilotStatus.Tired;
                    }
                    sp.Save();
                    alreadyHire = true;
                    break;
                }
            }

            if (!alreadyHire)
            {
                // A new pilot starts at full health, 100, with the same chaining flags as a
                // rehired one.
                StaffPilot sp2 = new StaffPilot();
                sp2.DateHiring = DateTime.Now;
                sp2.OwnerId = player.Id;
                sp2.PilotAIId = 1;
                sp2.Location = player.Location;
                sp2.Health = 100;
                sp2.Status = EStaffPilotStatus.Idle;
                sp2.ChainJobs = true;
                sp2.ChainMarket = true;
                sp2.HealthDelay = true;
                sp2.Add();
            }

            // The staff lists and pilot map markers refresh whether the pilot was rehired or newly
            // added.
            staffPresenter.RefreshPilotMarketAndSatffUI();
            ShowAllStaffPilotsOnMap();

            alreadyHire = false;
            // The finance line's description text is the only marker that the bonus was paid; if
            // the text passed to AddFinanceLine below changed, the bonus could be paid again.
            var finances = Finance.getFinances(player.Id, 0, 0);
            if(finances != null)
            {
                foreach (Finance finance in finances)
                {
                    if (finance.Description == "Company starting cash")
                    {
                        alreadyHire = true;
                        break;
                    }
                }
            }            
            if (!alreadyHire)
            {
                // Cash is raised before AddFinanceLine so the line records the new balance; for
                // example, 2500 becomes 12500.
                player.Cash = player.Cash + 10000;
                AddFinanceLine("Company starting cash", 10000, 0, EFinanceType.Mission, ESourceType.Local, player.Cash);
            }         

            RefreshPlayer(false);
          

            // The flag is reused, now meaning that the hangar already holds the starter plane.
            alreadyHire = false;

            Hangar currentHangar = LoadHangar();
            // The starter livery id depends on the simulator setting: 246 when IsMSFS2024 is
            // false, 8585 when it is true. This check and the purchase below must use the same
            // pair.
            if (!GetSettings().IsMSFS2024)
            {
                foreach (Plane plane in currentHangar.Planes)
                {
                    if (plane.Livery.Id == 246)
                    {
                        alreadyHire = true;
                        break;
                    }
                }
            }
           
            else
            {
                foreach (Plane plane in currentHangar.Planes)
                {
                    if (plane.Livery.Id == 8585)
                    {
                        alreadyHire = true;
                        break;
                    }
                }
            }
            
            if (!alreadyHire)
            {
                Livery liverie = new Livery(246);
                if (GetSettings().IsMSFS2024)
                {
                    liverie = new Livery(8585);
                }
                Plane plane = new Plane(liverie);
                // A cost of 38000 is stored on the plane, but player cash is not reduced here.
                plane.Cost = 38000;
                plane.AirportIcao = player.Location;
                plane.Owner = player.Id;
                plane.Add();
                // The hangar is reloaded before the slider refresh so that the new plane appears.
                currentHangar = LoadHangar();
                RefreshSliderPlane();
            }

            // The Career message points to the Company profile that createCompanyMode made during
            // ActivateKey.
            if (player.ProfilMode == EGamePlayMode.Career)
            {
                showDialogBox("Hired pilot", "Pilots is now activated, logout and login with your Comapny profile", "", "", EDialogueType.Info);
                return;
            }
            
            showDialogBox("Hired pilot", "Pilots is now activated", "", "", EDialogueType.Info);
        }

        /// <summary>
        /// Mirrors activatePilot for managers. One manager with ManagerAiId 20 is added if none
        /// exists, the staff and map views refresh, and a one-time cash grant is keyed on the
        /// "Airline starting cash" line.
        /// </summary>
        private void activateAirline()
        {
            List<StaffManager> managers = StaffManager.GetAllStaffManagers(player.Id);
            bool alreadyHire = false;
            foreach (StaffManager sm in managers)
            {
                if (sm.ManagerAiId == 20)
                {
                    alreadyHire = true;
                    break;
                }
            }
            if (!alreadyHire)
            {
                StaffManager staff = new StaffManager();
                staff.OwnerId = player.Id;
                staff.ManagerAiId = 20;
                staff.Location = player.Location;
                staff.LastPay = DateTime.Now;
                staff.AiManager = AiManager.GetManager(staff.ManagerAiId);
                staff.Add();
            }
            staffPresenter.GetStaffManagers();
            staffPresenter.GetMarketManagers();
            staffMapPresenter.ShowAllStaffManagersOnMap();
            alreadyHire = false;
            var finances = Finance.getFinances(player.Id, 0, 0);
            if (finances != null)
            {
                foreach (Finance finance in finances)
                {
                    if (finance.Description == "Airline starting cash")
                    {
                        alreadyHire = true;
                        break;
                    }
                }
            }
            if (!alreadyHire)
            {
                // Cash rises by 15000 in one step, but this is recorded as two finance lines,
                // 10000 starting cash and 5000 hub help. Both lines carry the final balance; for
                // example, 1000 becomes 16000 on each.
                player.Cash = player.Cash + 15000;
                AddFinanceLine("Airline starting cash", 10000, 0, EFinanceType.Mission, ESourceType.Local, player.Cash);
                AddFinanceLine("Airline help to rent first hub", 5000, 0, EFinanceType.Airline, ESourceType.Local, player.Cash);
            }

            RefreshPlayer(false);

            if (player.ProfilMode == EGamePlayMode.Career)
            {
                showDialogBox("Airline", "Airline is now activated, logout and login with your Comapny profile", "", "", EDialogueType.Info);
            }
            else
            {
                showDialogBox("Airline", "Airline is now activated", "", "", EDialogueType.Info);
            }
        }

        /// <summary>
        /// Returns early when a saved player has the same name, compared case-insensitively, and
        /// the current profile is already Company or PracticeMode. Otherwise it duplicates the
        /// current player, switches this profile to Company and saves it.
        /// </summary>
        private void createCompanyMode()
        {
            var pilots = Core.Model.Player.LoadPlayers();
            foreach (Core.Model.Player pl in pilots)
            {
                if (pl.Name.ToUpper() == player.Name.ToUpper())
                {
                    if (player.ProfilMode == EGamePlayMode.Company || player.ProfilMode == EGamePlayMode.PracticeMode)
                    {
                        return;
                    }
                }
            }
            Core.Model.Player.DuplicatePilot(player.Id);
            player.ProfilMode = EGamePlayMode.Company;
            player.Save();
        }

        /// <summary>
        /// Runs only once all three presenters exist, so a resize event that fires before they are
        /// set up is ignored.
        /// </summary>
        public void MainResize()
        {
            if (planePresenter != null && fboPresenter != null && planeMarketPresenter != null)
            {
                planePresenter.RefreshSlider();
                fboPresenter.RefreshSlider();
                planeMarketPresenter.ReCropRegion();
            }
           
        }

        /// <summary>
        /// Map clicks act only on the Airline panel. A Left click clears the selected FBO (id 0)
        /// before searching.
        /// </summary>
        public void AirportFBOClicked(string icao, EButtonClicked buttonClicked)
        {
            switch (currentPanel)
            {
                // A click on the Staff panel is ignored, as it is on any panel but Airline.
                case EPanel.Staff:
                    {
                        break;
                    }
                case EPanel.Airline:
                    {
                        if (buttonClicked == EButtonClicked.Left)
                        {
                            fboPresenter.SelectFBOById(0);
                            airlinePresenter.SearchFBO(icao);
                            break;
                        }
                        else if (buttonClicked == EButtonClicked.Right)
                        {
                            // A Right click sets the airline line destination; any other button is
                            // ignored.
                            airlinePresenter.SetLineDestination(icao);
                        }
                        break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a temporary plane from the aircraft loaded in the simulator: Id -1, source
        /// freelance, full engine and hull, zero airframe, tanks filled to capacity, at the job's
        /// departure and uninsured. A new MissionController then takes this plane and the job, the
        /// briefing is generated, and the management menus are disabled.
        /// </summary>
        public void StartFreelanceJob(Job jobfreelance, Aircraft currentMSFSAircraft)
        {
            Plane plane = new Plane();
            plane.Id = -1;
            plane.Livery = Livery.GetLiveryFromName(currentMSFSAircraft.Name);
            plane.Model = currentMSFSAircraft;
            plane.AirportIcao = jobfreelance.Departure;
            plane.StatusEngine = 100;
            plane.StatusHull = 100;
            plane.AirFrame = 0;
            plane.Fuel = currentMSFSAircraft.FuelCapacity;
            plane.Owner = player.Id;
            plane.Status = EPlaneStatus.Idle;
            plane.Insurance = false;
            plane.Source = EPlaneSourceType.freelance;

            missionController = new MissionController(this, plane, jobfreelance, true);
            briefingMapPresenter.Update(plane);
            briefingPresenter.GenerateFreelanceBriefing(jobfreelance, plane);
            briefingPresenter.UpdateStatusBarFreelance(currentMSFSLocation, "Freelance mode", "Freelance mode", "Freelance mode", 0, 0);
            ShowBriefingPanel();
            menuPresenter.UpdateButtons(EPanel.Briefing);
            disableFreelanceMenu(true);
        }

        /// <summary>
        /// Builds the same temporary plane as the freelance path, tagged as community, but refuses
        /// to start unless the simulator's current location equals the job departure.
        /// </summary>
        public void StartCommunityJob(Job jobCommunity, Aircraft currentMSFSAircraft)
        {
            Plane plane = new Plane();
            plane.Id = -1;
            plane.Livery = Livery.GetLiveryFromName(currentMSFSAircraft.Name);
            plane.Model = currentMSFSAircraft;
            plane.AirportIcao = jobCommunity.Departure;
            plane.StatusEngine = 100;
            plane.StatusHull = 100;
            plane.AirFrame = 0;
            plane.Fuel = currentMSFSAircraft.FuelCapacity;
            plane.Owner = player.Id;
            plane.Status = EPlaneStatus.Idle;
            plane.Insurance = false;
            plane.Source = EPlaneSourceType.community;

            // The qualification string depends on the job id: -2 gives "C,D", -3 gives "E,F", and
            // any other id keeps "A,B,H".
            string playerQualification = "A,B,H";

            if (jobCommunity.Id == -2)
            {
                playerQualification = "C,D";
            }
            if (jobCommunity.Id == -3)
            {
                playerQualification = "E,F";
            }
            // This check comes after the plane is built but before missionController is replaced,
            // so a refusal leaves any current mission untouched.
            if (currentMSFSLocation != jobCommunity.Departure)
            {
                ViewDialogue dialogClass = new ViewDialogue("Community", "You must be at " + jobCommunity.Departure + " into MSFS to start the community mission", "", "", EDialogueType.Info);
                dialogClass.ShowDialog();
                return;
            }

            missionController = new MissionController(this, plane, jobCommunity, true);
            briefingMapPresenter.Update(plane);
            briefingPresenter.GenerateFreelanceBriefing(jobCommunity, plane);
            // The community status bar receives the aircraft qualification, the player
            // qualification string, the aircraft's maximum payload and the job weight.
            briefingPresenter.UpdateStatusBarCommunity(currentMSFSLocation, jobCommunity.Departure, currentMSFSAircraft.Qualification, playerQualification, currentMSFSAircraft.MaxPayload, jobCommunity.Weight);
            ShowBriefingPanel();
            menuPresenter.UpdateButtons(EPanel.Briefing);
            disableFreelanceMenu(true);
        }

        /// <summary>
        /// true disables seven main-menu buttons and removes the wreck icon; false enables them
        /// again and shows currentWreck.
        /// </summary>
        private void disableFreelanceMenu(bool status)
        {
            menuPresenter.DisableButton("menu_btn_hangar", status);
            menuPresenter.DisableButton("menu_btn_mission", status);
            menuPresenter.DisableButton("menu_btn_planemarket", status);
            menuPresenter.DisableButton("menu_btn_pilot", status);
            menuPresenter.DisableButton("menu_btn_fbo", status);
            menuPresenter.DisableButton("menu_btn_qualif", status);
            menuPresenter.DisableButton("menu_btn_market", status);
            if (status)
            {
                briefingMapPresenter.RemoveWreckIcon();
            } else
            {
                briefingMapPresenter.ShowWreckIcon(currentWreck);
            }

        }

        public bool IsFreelanceAvailable()
        {
            return freelanceAvailable;
        }

        public List<Job> GetFreelanceJobs()
        {
            return freelancePresenter.GetFreelanceJobs();
        }

        public List<Job> GetCommunityJobs()
        {
            return freelancePresenter.GetCommunityJobs();
        }

        public long GetFreelanceGenerationTime()
        {

            return freelancePresenter.GetGenerationTime();
        }

        public void ChangeFreelanceRange(int v)
        {
            freelancePresenter.ChangeFreelanceRange(v);
        }

        /// <summary>
        /// The job is matched by the string form of its Guid against the current freelance list; an
        /// id that is not found does nothing.
        /// </summary>
        public void TakeFreelanceJob(string v)
        {
            foreach (Job job in GetFreelanceJobs())
            {
                if (job.Guid.ToString() == v)
                {
                    freelancePresenter.FlyMissionFreelance(job);
                    return;
                }
            }
        }

        public Job GetFreelanceJob()
        {
            return freelancePresenter.GetCurrentFreelanceJob();
        }

        /// <summary>
        /// oldPlayerId is captured before the login view runs. If the same player logs back in, the
        /// view just reappears. A different player id stops both AI pilot threads, resets the
        /// mission and reloads everything.
        /// </summary>
        public void Logout()
        {
            _view.Hide();
            int oldPlayerId = currentPlayerId;
            ShowLoginView(false);
            if (currentPlayerId != oldPlayerId)
            {
                 
                if (AiPilotsThread != null)
                {
                    AiPilotsThread.Abort();
                }

                if (AiPilotsHealthThread != null)
                {
                    AiPilotsHealthThread.Abort();
                }
                viewMainPresenter.ShowLoadingAnimation();
                _view.Show();
                ResetMission();
                Reload();
            }
            else
            {
                _view.Show();
            }
        }

        public void EnableAddonAircraft(int aircraftId)
        {
            settingsPresenter.saveMSFSAddon(aircraftId, true);
            settingsPresenter.GetMsfsAddonGrid();
        }

        /// <summary>
        /// Returns true when the update dialog reports an error, so true means failure, not
        /// success.
        /// </summary>
        public bool InstallLiveries(int id)
        {
            ViewUpdate viewUpdate = new ViewUpdate(id);
            viewUpdate.ShowDialog();
            if(viewUpdate.Error)
                return true;
            else
                return false;
        }

        public void NotifyIcon(string title, string text, string icon, int time)
        {
            viewMainPresenter.NotifyIcon(title, text, icon, time);
        }

        public void ControllerAwaitingAction(bool v)
        {
            briefingPresenter.SetActionAvailable(v);
        }

        /// <summary>
        /// Passes the chosen map type to each presenter that shows a map, so every panel uses the
        /// same tiles.
        /// </summary>
        public void SetMapType(EMapType mapType)
        {
            missionPresenter.SetMapType(mapType);
            staffPresenter.SetMapType(mapType);
            missionPresenter.SetMapType(mapType);
            freelancePresenter.SetMapType(mapType);
            airlinePresenter.SetMapType(mapType);
            logPresenter.SetMapType(mapType);
            briefingPresenter.SetMapType(mapType);
            planeMarketPresenter.SetMapType(mapType);
            qualificationPresenter.SetMapType(mapType);
            goodMarketPresenter.SetMapType(mapType);
        }
    }

    /// <summary>
    /// Detects display scaling by comparing the desktop's physical resolution, read through GDI,
    /// with the bounds that WinForms reports for the primary screen.
    /// </summary>
    public class ScalingDetector
    {
        const int DESKTOPHORZRES = 118;
        const int DESKTOPVERTRES = 117;

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        public static bool IsWindowsScalingEnabled()
        {
            // A Graphics object made from a zero handle gives a device context for the whole
            // screen; it is released and disposed once both reads are done.
            Graphics g = Graphics.FromHwnd(IntPtr.Zero);
            IntPtr desktop = g.GetHdc();

            int horzRes = GetDeviceCaps(desktop, DESKTOPHORZRES);
            int vertRes = GetDeviceCaps(desktop, DESKTOPVERTRES);

            // graphics units are 1/96 (DPI 96) because that was the
            // Windows standard at the time .NET was designed
            int LogicalWidth = Screen.PrimaryScreen.Bounds.Width;
            int LogicalHeight = Screen.PrimaryScreen.Bounds.Height;

            g.ReleaseHdc(desktop);
            g.Dispose();

            // When the sizes differ, for example 3840x2160 physical against 2560x1440 logical, it
            // returns true; when they are equal it returns false.
            return (horzRes != LogicalWidth || vertRes != LogicalHeight);
        }
    }
}
