/*
 * Drives the login window: it lists saved pilots, creates, imports and deletes pilot profiles, and
 * picks starter aircraft for the chosen simulator edition. The view calls back into this presenter
 * through the Presenter property set in the constructor. The presenter reads and writes model
 * objects (Player, Plane, Finance, Settings, staff) and reports problems through the view's dialog
 * box. The selected pilot id is shared state: SetSelectedPilot stores it and RemovePilot acts on
 * it. Choosing a pilot hands its id to the application controller and closes the window.
 */
using System;
using System.Collections.Generic;
using Garlario.Core.Model;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using Garlario.Core.Data;
using Garlario.Core.Util;
using Enums = Garlario.Core.Enums;

namespace Garlario.Presentation {
    /// <summary>
    ///     Présentateur de la vue de connexion MVP
    /// </summary>
    public class ViewLoginPresenter : IViewLoginPresenter, IPresenter<IViewLogin> {
        #region Constructor

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="view">The view</param>
        /// <param name="appController">The app controler</param>
        public ViewLoginPresenter(IViewLogin view, IApplicationController appController) {
            _view = view;
            _appController = appController;
            // Links the view back to this presenter so its events reach the methods below.
            _view.Presenter = this;
        }

        #endregion

        #region Variables

        private readonly IViewLogin _view;
        private readonly IApplicationController _appController;

        #endregion

        #region Properties

        /// <summary>
        ///     Lecture du champs view
        /// </summary>
        public IViewLogin View {
            get => _view;
        }

        #endregion

        #region Méthodes publiques

        #region IPresenter<IViewLogin> Membres

        /// <summary>
        ///     Calls the underlying view's Run method
        /// </summary>
        public void Run() {
            _view.Run();
        }

        /// <summary>
        ///     Called when the underlying view has been started and has finished loading
        /// </summary>
        public void Started() {
        }

        #endregion

        #region IPresenterLogin Membres

        /// <summary>
        /// Zero means no pilot is selected; RemovePilot does nothing in that case.
        /// </summary>
        private int selectedPilot = 0; // the id of the currently selected pilot

        public void LoadPilots() {
            // Clears the list first so repeated loads, such as after a delete, do not duplicate
            // entries.
            _view.CleanPlayers();
            foreach (var player in Player.LoadPlayers()) {
                _view.AddPlayer(player);
            }
        }

        public void LoadMainView(int id) {
            _appController.SetPlayerId(id);
            // The flag is cleared before CloseWindow, so this close is not reported as an Alt+F4
            // close.
            _view.ClosedByAltF4 = false;
            _view.CloseWindow();
        }

        /// <summary>
        /// Load Starter planes (Starter aircraft + addons) based on the selected version and the addons checkbox
        /// </summary>
        /// <param name="version"></param>
        /// <param name="addons"></param>
        public void LoadStarter(Enums.EMsfsVersion version, bool addons, bool isMsfs2024, Enums.EGamePlayMode gameType) {
            List<Starter> l = new List<Starter>();

            // if we are in practice mode, we load the readymade planes
            if (gameType == Enums.EGamePlayMode.PracticeMode) {
                if (isMsfs2024) {
                    // we load microsoft msfs 2024 livery
                    Starter s = new Starter(8553, 0);
                    l.Add(s);

                    // let's load a second livery
                    s = new Starter(8552, 0);
                    l.Add(s);

                    // finally we load a Flight Design livery
                    s = new Starter(8563, 0);
                    l.Add(s);

                    switch (version) {
                        case Enums.EMsfsVersion.Deluxe24:
                            // we load an Icon A5
                            s = new Starter(8566, 0);
                            l.Add(s);
                            break;
                    }
                }
                else {
                    // we load microsoft catbus
                    Starter s = new Starter(6324, 0);
                    l.Add(s);

                    // let's load a B-25C Red Raider
                    s = new Starter(1688, 0);
                    l.Add(s);

                    // finally we load microsoft catbus
                    s = new Starter(6324, 0);
                    l.Add(s);

                    switch (version) {
                        case Enums.EMsfsVersion.Premium:
                            s = new Starter(429, 0);
                            l.Add(s);
                            break;
                    }
                }

                // Practice-mode addons are three fixed ids, added whatever the version.
                if (addons) {
                    Starter s = new Starter(1211, 0);
                    l.Add(s);

                    s = new Starter(147, 0);
                    l.Add(s);

                    s = new Starter(488, 0);
                    l.Add(s);
                }
            }
            else {
                if (!isMsfs2024) {
                    switch (version) {
                        case Enums.EMsfsVersion.Standard:
                            foreach (var starter in (Starter.GetAllStarter(0))) l.Add(starter);
                            break;

                        case Enums.EMsfsVersion.Deluxe:
                            foreach (var starter in (Starter.GetAllStarter(1))) l.Add(starter);
                            break;
                        case Enums.EMsfsVersion.Premium:
                            foreach (var starter in (Starter.GetAllStarter(2))) l.Add(starter);
                            break;
                    }
                }
                else {
                    switch (version) {
                        case Enums.EMsfsVersion.Standard:
                            foreach (var starter in (Starter.GetAllStarter(5))) l.Add(starter);
                            break;

                        case Enums.EMsfsVersion.Deluxe:
                            foreach (var starter in (Starter.GetAllStarter(6))) l.Add(starter);
                            break;
                        case Enums.EMsfsVersion.Premium:
                            foreach (var starter in (Starter.GetAllStarter(7))) l.Add(starter);
                            break;
                    }
                }

                if (addons)
                    foreach (var starter in (Starter.GetAllAddonStarters((int) version)))
                        l.Add(starter);
            }

            _view.SetStarters(l);
        }

        public void LoadMasters() {
            var players = Player.GetMasters();
            _view.SetMasters(players);
        }

        public void ChangeDefaultPilot(int id, bool @checked) {
            // Unchecking clears the default. The view gets -1 so no pilot shows as the default.
            Player.SetDefaultPilot(id, @checked);

            if (!@checked)
                _view.SetDefaultPilot(-1);
            else
                _view.SetDefaultPilot(id);
        }

        /// <summary>
        /// Matches names without regard to case, so "abc" finds "ABC". If several pilots match, the
        /// last one wins. An id of 0 counts as not found.
        /// </summary>
        public void ImportPlayer(string pilotName) {
            var players = Player.LoadPlayers();
            var playerFound = 0;

            foreach (var player in players) {
                if (player.Name.ToUpper() == pilotName.ToUpper()) playerFound = player.Id;
            }

            if (playerFound == 0) {
                var result = _view.showDialogBox("Pilot import", "Error while importing pilot: pilot name not found");
            }
            else {
                // we create a new pilot based on the one found
                var newpilot = Player.DuplicatePilot(playerFound);
                var player = new Player(newpilot);
                _view.AddPlayer(player);
                _view.CloseNewPilotPanel();
            }
        }

        /// <summary>
        /// Runs in a fixed order: saves the Bing key, checks the licence, computes cash, validates
        /// input, creates the player, then adds qualifications, plane, finance entry, settings and
        /// perk staff. The licence check and the Bing key save happen before name and ICAO are
        /// validated, so they can run even when creation stops on a validation error.
        /// </summary>
        public void CreatePlayer(string name, int LiveryId, string ICAO, Enums.EGamePlayMode currentGameMode,
            Enums.EMsfsVersion MSFSSource, string avatar, int master, string email, string key, string bing, bool isMsfs2024) {

            //Save Bing API key to file if it's not empty
            if (bing != "")
                APIKeys.SaveBingKey(bing);

            var description = "Initial deposit";
            var perksType = Enums.EPerksType.None;
            // Company and practice profiles need a valid email and key. The licence kinds are
            // tried in order (Airline, HiredPilots, Bundle) and the first that registers decides
            // the perks. If none registers, the method stops.
            if (currentGameMode == Enums.EGamePlayMode.Company || currentGameMode == Enums.EGamePlayMode.PracticeMode) {
                if (License.RegisterAirline(email, key))
                    perksType = Enums.EPerksType.Airline;                                
                else if (License.RegisterHiredPilots(email, key))
                    perksType = Enums.EPerksType.HiredPilots;                        
                else if (License.RegisterBundle(email, key))
                    perksType = Enums.EPerksType.Bundle;
                else {
                    var result = _view.showDialogBox("Registration", "Invalid email or key or this key is not for a Company profile (Airline or Pilots)");
                    return;
                }
            }

            // Base cash is 5000 with the "Initial deposit" label. Company or practice cash becomes
            // 15000 for Airline or Bundle, or 25000 if also registered to AI pilots. For
            // HiredPilots it becomes 10000, or 25000 if also registered to Airline. Practice then
            // adds 100000, so an Airline practice profile without AI pilots gets 115000.
            var cash = 5000L;
            if (currentGameMode == Enums.EGamePlayMode.Company || currentGameMode == Enums.EGamePlayMode.PracticeMode) {
                if ((perksType == Enums.EPerksType.Airline) || (perksType == Enums.EPerksType.Bundle)) {
                    cash = 15000;
                    description = "Airline starting cash";
                    if (License.IsRegisteredToAiPilots()) cash = 25000;
                }
                else {
                    cash = 10000;
                    description = "Company starting cash";
                    if (License.IsRegisteredToAirline()) cash = 25000;
                }
            }
            if (currentGameMode == Enums.EGamePlayMode.PracticeMode) { cash += 100000; }

            if (name == "") {
                var result = _view.showDialogBox("Pilot Creation", "The callsign can't be empty", "", "", Enums.EDialogueType.Info);
                return;
            }

            // The duplicate check is case-insensitive, like ImportPlayer.
            var players = Player.LoadPlayers();
            foreach (var existing in players) {
                if (existing.Name.ToUpper() == name.ToUpper()) {
                    var result =
                        _view.showDialogBox("Pilot Creation", "This callsign already exists", "", "", Enums.EDialogueType.Info);
                    return;
                }
            }

            if (ICAO == "") {
                var result = _view.showDialogBox("Pilot Creation", "The airport ICAO can't be empty", "", "", Enums.EDialogueType.Info);
                return;
            }

            // The lookup depends on the simulator edition, so an ICAO valid in one edition may be
            // rejected in the other.
            var airport = Airport.GetAirport(ICAO, isMsfs2024);
            if (airport == null) {
                var result = _view.showDialogBox("Pilot Creation", "This airport ICAO doesn't exist", "", "", Enums.EDialogueType.Info);
                return;
            }

            // we define the version that should be selected when we create the profile
            if (isMsfs2024 && MSFSSource == Enums.EMsfsVersion.Standard)
                MSFSSource = Enums.EMsfsVersion.Standard24;
            else if (isMsfs2024 && MSFSSource == Enums.EMsfsVersion.Deluxe)
                MSFSSource = Enums.EMsfsVersion.Deluxe24;
            else if (isMsfs2024 && MSFSSource == Enums.EMsfsVersion.Premium)
                MSFSSource = Enums.EMsfsVersion.Premium24;

            var player = Player.CreatePlayer(name, ICAO, currentGameMode, MSFSSource, avatar, cash, master);
            // With a master profile, the new pilot starts one rank below it, but only when the
            // master is above Cadet. XP is reset to that rank's starting value. Every master
            // qualification is copied with Score 1 and the master's Success value.
            if (master != 0) {
                var copyplayer = new Player(master);
                if (copyplayer.Rank > Enums.ERank.Cadet) {
                    // Set new player rank to one less than master assuming master is qualified on aircraft
                    player.Rank = copyplayer.Rank - 1;
                    player.Xp = GameBalance.GetStartingXpForRank(player.Rank);
                    player.Save();
                }

                var qualifications = PlayerQualification.getAllPlayerQualifications(master);
                foreach (var qualification in qualifications) {
                    var newpq = new PlayerQualification();
                    newpq.QualificationMarketId = qualification.QualificationMarketId;
                    newpq.Score = 1;
                    newpq.Success = qualification.Success;
                    newpq.OwnerId = player.Id;
                    newpq.Add();
                }
            }
            else {
                // Without a master, the pilot gets one qualification: market 5 in practice mode.
                // Otherwise it depends on the chosen livery's aircraft: 7 for a helicopter, 1 for
                // anything else.
                if (currentGameMode == Enums.EGamePlayMode.PracticeMode) {
                    var playerQualification = new PlayerQualification();
                    playerQualification.OwnerId = player.Id;
                    playerQualification.QualificationMarketId = 5; // All jobs
                    playerQualification.Score = 1;
                    playerQualification.Success = true;
                    playerQualification.Add();
                } else {
                    var playerQualification = new PlayerQualification();
                    playerQualification.OwnerId = player.Id;
                    var l = new Livery(LiveryId);
                    var aircraft = new Aircraft(l.ModelId);
                    if (aircraft.Type == Enums.EAircraftType.Helicopter)
                        playerQualification.QualificationMarketId =
                            7; // Helicopter rating
                    else
                        playerQualification.QualificationMarketId =
                            1; // single engine land
                    playerQualification.Score = 1;
                    playerQualification.Success = true;
                    playerQualification.Add();
                }   
            }

            // We add a plane to the player
            if (master == 0) {
                var livery = new Livery(LiveryId);
                var plane = new Plane(livery);
                // If the plane is a disabled addon, we install its liveries and enable it
                if (plane.Model.MsfsVersion == Enums.EMsfsVersion.AddonDisabled)
                    if (!_appController.InstallLiveries(plane.Model.Id)) {
                        plane.Model.MsfsVersion = Enums.EMsfsVersion.AddonEnabled;
                        plane.Model.Save();
                    }

                plane.AirportIcao = ICAO;
                plane.Owner = player.Id;
                // The starting plane costs 20 percent of its listed price, rounded, so 50000
                // becomes 10000. Practice mode overrides this with 100000.
                plane.Cost = (long) Math.Round(plane.Cost * 0.2);
                if (currentGameMode == Enums.EGamePlayMode.PracticeMode) plane.Cost = 100000;
                plane.Add();

                //we add the plane as the selected plane
                var h = Hangar.LoadPlayerHangar(player);
                // Index 0 is used because the hangar holds only the plane just added.
                player.ChangePlane(h.Planes[0].Id); // only one plane

                var fin = new Finance();
                fin.Date = DateTime.Now;
                fin.Description = description;
                // Cash is a long but Income is an int, so the value is cast when it is stored. The
                // starting balance equals the cash granted.
                fin.Income = (int) (cash);
                fin.Expense = 0;
                fin.FinanceType = Enums.EFinanceType.Mission;
                fin.Source = Enums.ESourceType.Local;
                fin.Balance = cash;
                fin.OwnerId = player.Id;
                fin.Save();
            }

            _view.AddPlayer(player);
            _view.CloseNewPilotPanel();

            // Every new profile gets this fixed set of default settings: all job-type filters on,
            // a distance range of 0 to 50, hard runways, events and failures off.
            var settings = new Settings();
            settings.OwnerId = player.Id;
            settings.Events = false;
            settings.JobFilter = "";
            settings.SatRoadMap = true;
            settings.EventProba = 0.1;
            settings.Autofuel = false;
            settings.CommunityFolder = "";
            settings.InMSFSText = false;
            settings.ManualStart = false;
            settings.Language = "English";
            settings.Failures = false;
            settings.FailureProba = 0.1;
            settings.ToolTip = true;
            settings.FilterCargo = true;
            settings.FilterSensitive = true;
            settings.FilterExpress = true;
            settings.FilterIllicit = true;
            settings.FilterPax = true;
            settings.FilterVIP = true;
            settings.FilterVIPHelico = true;
            settings.FilterTourist = true;
            settings.FilterSecret = true;
            settings.FilterEmergency = true;
            settings.FilterSar = true;
            settings.FilterFire = true;
            settings.FilterParachut = true;
            settings.FilterAdvertising = true;
            settings.FilterInterception = true;
            settings.FilterHumanitarian = true;
            settings.FilterAirline = true;
            settings.FilterDangerous = true;
            settings.FilterDistMax = 50;
            settings.FilterDistMin = 0;
            settings.FilterType = Enums.ERunwayType.Hard;
            settings.FilterILS = false;
            settings.FilterLight = false;
            settings.FilterFuel = false;
            settings.IsMSFS2024 = isMsfs2024;
            settings.playerUID = "";
            settings.Add();

            // Perk staff: HiredPilots adds an AI pilot with a 38000 plane, plus manager 20 if also
            // registered to Airline. Airline adds manager 20, plus the pilot and plane if also
            // registered to AI pilots. Bundle adds both. All staff and planes are placed at the
            // player's location.
            if (currentGameMode == Enums.EGamePlayMode.Company || currentGameMode == Enums.EGamePlayMode.PracticeMode) {
                if (perksType == Enums.EPerksType.HiredPilots) {
                    //we add a pilot that we hire
                    var staffp = new StaffPilot();
                    staffp.DateHiring = DateTime.Now;
                    staffp.OwnerId = player.Id;
                    staffp.PilotAIId = 1; // we hire the first commercial pilot
                    staffp.Location = player.Location;
                    staffp.Health = 100;
                    staffp.Status = Enums.EStaffPilotStatus.Idle;
                    staffp.ChainJobs = true;
                    staffp.ChainMarket = true;
                    staffp.HealthDelay = true;
                    staffp.Add();

                    //and assign him the plane we offer him
                    var livery = new Livery(246); //this is the id of garuda jet
                    if (isMsfs2024) livery = new Livery(8585);//this is the id of airbus A320
                    var plane = new Plane(livery);
                    plane.Cost = 38000;
                    plane.AirportIcao = player.Location;
                    plane.Owner = player.Id;
                    plane.Add();
                    if (License.IsRegisteredToAirline()) {
                        //we add the manager
                        var staffm = new StaffManager();
                        staffm.OwnerId = player.Id;
                        staffm.ManagerAiId = 20;
                        staffm.Location = player.Location;
                        staffm.LastPay = DateTime.Now;
                        staffm.AiManager = AiManager.GetManager(staffm.ManagerAiId);
                        staffm.Add();
                    }
                }
                else if (perksType == Enums.EPerksType.Airline) {
                    //we add a Manager that we hire
                    var staffm = new StaffManager();
                    staffm.OwnerId = player.Id;
                    staffm.ManagerAiId = 20; // we hire the first manager
                    staffm.Location = player.Location;
                    staffm.LastPay = DateTime.Now;
                    staffm.AiManager = AiManager.GetManager(staffm.ManagerAiId);
                    staffm.Add();
                    if (License.IsRegisteredToAiPilots()) {
                        //we add a pilot that we hire
                        var staffp = new StaffPilot();
                        staffp.DateHiring = DateTime.Now;
                        staffp.OwnerId = player.Id;
                        staffp.PilotAIId = 1; // we hire the first commercial pilot
                        staffp.Location = player.Location;
                        staffp.Health = 100;
                        staffp.Status = Enums.EStaffPilotStatus.Idle;
                        staffp.ChainJobs = true;
                        staffp.ChainMarket = true;
                        staffp.HealthDelay = true;
                        staffp.Add();

                        //and assign him the plane we offer him
                        var livery = new Livery(246); //this is the id of garuda jet
                        if (isMsfs2024) livery = new Livery(8585);//this is the id of airbus A320
                        var plane = new Plane(livery);
                        plane.Cost = 38000;
                        plane.AirportIcao = player.Location;
                        plane.Owner = player.Id;
                        plane.Add();
                    }
                }
                else if (perksType == Enums.EPerksType.Bundle) {
                    //we add a pilot that we hire
                    var staffp = new StaffPilot();
                    staffp.DateHiring = DateTime.Now;
                    staffp.OwnerId = player.Id;
                    staffp.PilotAIId = 1; // we hire the first commercial pilot
                    staffp.Location = player.Location;
                    staffp.Health = 100;
                    staffp.Status = Enums.EStaffPilotStatus.Idle;
                    staffp.ChainJobs = true;
                    staffp.ChainMarket = true;
                    staffp.HealthDelay = true;
                    staffp.Add();

                    //and assign him the plane we offer him
                    var livery = new Livery(246); //this is the id of garuda jet
                    if (isMsfs2024) livery = new Livery(8585);//this is the id of airbus A320
                    var plane = new Plane(livery);
                    plane.Cost = 38000;
                    plane.AirportIcao = player.Location;
                    plane.Owner = player.Id;
                    plane.Add();

                    //we add the manager
                    var staffm = new StaffManager();
                    staffm.OwnerId = player.Id;
                    staffm.ManagerAiId = 20; // we hire the first manager
                    staffm.Location = player.Location;
                    staffm.LastPay = DateTime.Now;
                    staffm.AiManager = AiManager.GetManager(staffm.ManagerAiId);
                    staffm.Add();
                }
            }
        }

        public void RemovePilot() {
            if (selectedPilot == 0) return;

            var player = new Player(selectedPilot);
            var confirm = DialogResult.None;
            // Pilots with workers get a plain warning that their workers will be deleted too;
            // others get a dialog that shows their name and avatar.
            if (player.HasWorkers())
                confirm = _view.showDialogBox("Pilot Login", "Do you really want to delete this pilot? All workers profiles associated to this pilot will be deleted as well.",
                    "", null, Enums.EDialogueType.Question);
            else
                confirm = _view.showDialogBox("Pilot Login", "Do you really want to delete this pilot?",
                   player.Name, player.Avatar, Enums.EDialogueType.QuestionWithImage);

            if (confirm == DialogResult.OK) {
                player.Remove();
                // After the profile is removed, three homebase folders under the community path
                // are deleted recursively. An exception stops the remaining deletes and is only
                // written to the console.
                try {
                    Directory.Delete(Msfs.CommunityFolderPath + "\\Community\\garlario-homebase-nfly1", true);
                    Directory.Delete(Msfs.CommunityFolderPath + "\\Community\\garlario-homebase-nfly2", true);
                    Directory.Delete(Msfs.CommunityFolderPath + "\\Community\\garlario-homebase-nfly3", true);
                }
                catch (Exception e) {
                    Console.WriteLine("The process failed: {0}", e.Message);
                }
                LoadPilots();

            }
            // Runs even when the delete is cancelled. With no pilots left, the creation panel
            // opens.
            var players = Player.LoadPlayers();
            if (players.Count == 0) { _view.OpenNewPilotPanel(); }
        }

        public void SetSelectedPilot(int id) {
            selectedPilot = id;
            _view.HighlightPilotItem(id);
        }

        public void SetTooltip(Control elem, string v, Enums.ELogType type) {
            _appController.SetTooltip(elem, v, type);
        }

        #endregion IPresenterLogin Members

        #endregion
    }
}
