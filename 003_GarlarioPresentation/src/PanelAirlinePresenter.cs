/*
 * Acts as the presenter for the airline panel, sitting between the IPanelAirline view and the
 * application controller. Each call reads airline, hub (FBO), hub-line, plane and job objects
 * fresh through their static loaders, changes them with their own Save, Add, Create or Remove
 * methods, and then pushes refreshed data back to the view. Most actions that change data follow
 * the same order: confirm through a dialog, write the model, notify the controller, reload the
 * player's hub list, then repopulate the departure combo box. RefreshMissionFBO generates company
 * jobs for each line of the hub where a plane is parked, on background threads. The job-sharing
 * methods call a remote HTTP service: GetJobsAsync merges local and remote shared jobs and settles
 * entries with status 3 or 4, and ShareJobToWebDB checks both airports remotely before posting a
 * job.
 */
using Newtonsoft.Json;
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Jobs;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    /// <summary>
    /// Holds no data of its own beyond the view and the controller, so every method works on the
    /// state the controller and the model stores report at the moment it is called.
    /// </summary>
    public class PanelAirlinePresenter : IPanelAirlinePresenter
    {
        // MISCELLANEOUS
        private readonly IPanelAirline _view;
        /// <summary>
        /// Gives read-only access to the view that was wired to this presenter in the constructor.
        /// </summary>
        public IPanelAirline View
        {
            get { return this._view; }
        }

        /// <summary>
        /// Supplies the player, settings, current hub, current plane and sub-panel. Nothing read
        /// from it is cached, so a change made through the controller is seen by the next call.
        /// </summary>
        private readonly IApplicationController _appController;


        /// <summary>
        /// Links the view and the presenter in both directions. The view must already exist,
        /// because its Presenter property is assigned here before any other call can reach it.
        /// </summary>
        public PanelAirlinePresenter(IPanelAirline view, IApplicationController appController)
        {
            this._view = view;
            this._appController = appController;
            // Without this back-reference, events raised by the view would have no presenter to
            // call.
            this._view.Presenter = this;
        }

        /// <summary>
        /// Fills the departure combo box on start-up. When the player has no airline, the view is
        /// left untouched and the empty list is never used.
        /// </summary>
        public void Run()
        {
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            List<Garlario.Core.Model.FBO> fboList = new List<Core.Model.FBO>();

            if (airline != null)
            {
                // Hubs are loaded for the airline id under the current settings flag, so the list
                // matches the airport data that the other lookups here use.
                fboList = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                // The controller's current hub is passed along so the view can preselect it.
                _view.populatefboDepartureComboBox(fboList, _appController.GetCurrentFBO());
            }
        }


        /// <summary>
        /// Shows the airline information box at most once: the loop stops at the first entry for
        /// the Airline panel that is not marked NeverShowAgain. If there are none, nothing is
        /// shown.
        /// </summary>
        public void Started()
        {
            List<InformationBox> informations = GetInformationBoxList();
            foreach (InformationBox info in informations)
            {
                // Entries for other panels and entries the user has dismissed are skipped.
                if (info.Panel == EPanel.Airline && !info.NeverShowAgain)
                {
                    _view.ShowInformationBox();
                    break;
                }
            }
        }

        public void FBOChanged(string icao)
        {

        }

        /// <summary>
        /// Reloads the shared jobs for the current hub without blocking the UI thread. Nothing
        /// happens when no hub is selected.
        /// </summary>
        public void RefreshHubInfos()
        {
            FBO fbo = _appController.GetCurrentFBO();
            if (fbo != null)
            {
                // The new thread only runs GetJobsAsync up to its first await. The rest of the
                // method continues on thread-pool threads, because this thread has no
                // synchronization context.
                Thread thr = new Thread(() => GetJobsAsync(fbo.ICAO));
                thr.Start();
            }
        }

        /// <summary>
        /// Always updates the hub details in the view, even for a null hub. Shared jobs are fetched
        /// only when a hub is given and the controller's sub-panel is AirlineJobSharing, so other
        /// sub-panels cause no network traffic.
        /// </summary>
        public void ShowHubInfos(FBO fbo)
        {
            _view.ShowHubInfos(fbo);

            ESubPanel sub = this._appController.GetSubPanel();
            if (fbo!= null && sub == ESubPanel.AirlineJobSharing)
            {
                Thread thr = new Thread(() => GetJobsAsync(fbo.ICAO));
                thr.Start();
            }
        }

        /// <summary>
        /// A null hub is ignored. Otherwise the hub's lines are loaded and sent to the view
        /// together with the settings flag.
        /// </summary>
        public void ShowFBOLines(FBO fbo)
        {
            if (fbo != null)
            {
                _view.ShowFBOLines(fbo.GetLines(), _appController.GetSettings().IsMSFS2024);
            }
        }

        /// <summary>
        /// Removes the current hub after the user confirms. The model record is removed first, then
        /// the controller drops its selection, and then the combo box is rebuilt from the stored
        /// list so the removed hub no longer appears.
        /// </summary>
        public void RemoveFBO()
        {
            FBO fbo = _appController.GetCurrentFBO();
            if (fbo != null)
            {
                // Only the OK result goes on to the removal. Any other dialog result leaves
                // everything as it was.
                DialogResult choice = _view.showDialogBox("Remove Hub", "Do you really want to remove this hub?", "", "", EDialogueType.Question);
                if (choice == DialogResult.OK)
                {
                    fbo.Remove();
                    _appController.RemoveFBO();

                    // The airline is looked up again here because it was not loaded before the
                    // dialog.
                    Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
                    if (airline != null)
                    {
                        List<Garlario.Core.Model.FBO> fboList = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                        _view.populatefboDepartureComboBox(fboList, _appController.GetCurrentFBO());
                        // Passing null clears the hub details, because no hub is selected after
                        // the removal.
                        _view.ShowHubInfos(null);
                        // Refreshes the airline summary, since it may show hub-related totals.
                        getAirlineInfos();
                    }
                }
            }
        }

        /// <summary>
        /// Removes one line of the hub named by ICAO after confirmation. ICAO is expected to be one
        /// of the player's airline's hubs, because the loaded hub's Id is used directly to list its
        /// lines.
        /// </summary>
        public void RemoveFBOLine(int id, string ICAO)
        {
            DialogResult choice = _view.showDialogBox("Remove Line", "Do you really want to remove this hub line?", "", "", EDialogueType.Question);
            if (choice == DialogResult.OK)
            {
                FBO fbo = FBO.GetFBO(ICAO, this._appController.GetPlayer().GetAirline().Id, _appController.GetSettings().IsMSFS2024);
                List<FBOLine> lines = FBOLine.GetLinesAtFBO(fbo.Id);
                // Every line whose Id equals id is removed. When no line matches, nothing is
                // removed, but the controller is still notified.
                foreach (FBOLine thisFbl in lines)
                {
                    if (thisFbl.Id == id)
                    {
                        thisFbl.Remove();
                    }
                }
                // Sending the current hub through FBOChanged lets the controller redraw its lines
                // and related panels.
                _appController.FBOChanged(_appController.GetCurrentFBO());
            }
        }

        /// <summary>
        /// Lets the view ask for the departure list to be rebuilt. It does the same work as Run.
        /// </summary>
        public void populatefboDepartureComboBox()
        {
            List<Garlario.Core.Model.FBO> fboList = new List<Core.Model.FBO>();
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            if (airline != null)
            {
                fboList = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                _view.populatefboDepartureComboBox(fboList, _appController.GetCurrentFBO());
            }
        }

        /// <summary>
        /// Stores a new hub for the player's airline and makes it the selected hub. The player must
        /// already have an airline, because its Id is read without a null check.
        /// </summary>
        public void AddFBO(FBO fbo)
        {
            fbo.AirlineID = Airline.GetPlayerAirline(_appController.GetPlayer().Id).Id;
            // The hub must be created before ReloadFBO so that the reloaded list contains it and
            // SelectFBOById can find it.
            fbo.Create();
            _appController.ReloadFBO(true);
            _appController.SelectFBOById(fbo.Id);
            _appController.FBOChanged(fbo);

            // show FBO on the map
            FBO thisFBO = FBO.GetFBO(fbo.Guid, _appController.GetSettings().IsMSFS2024);
            // The hub is re-read by Guid so the map slider gets the Id of the stored record.
            _appController.ShowFBOClickedOnSlider(thisFBO.Id);

            List<Garlario.Core.Model.FBO> fboList = new List<Core.Model.FBO>();
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            if (airline != null)
            {
                fboList = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                _view.populatefboDepartureComboBox(fboList, _appController.GetCurrentFBO());
            }
            // Updates the airline summary so it reflects the new hub.
            getAirlineInfos();
        }

        /// <summary>
        /// Maps an airport category to the maximum number of lines a hub may hold: 0 gives 5, 1
        /// gives 10, 2 gives 15 and 3 gives 25. For example, a category 2 hub allows 15 lines.
        /// </summary>
        private int getFBOLineMax(int cat)
        {
            switch (cat)
            {
                case 0: cat = 5; break;
                case 1: cat = 10; break;
                case 2: cat = 15; break;
                case 3: cat = 25; break;
            }
            return cat;
        }

        /// <summary>
        /// Overwrites the line with id fblIdToUpdate using a newly built FBOLine. Unlike AddFBOLine
        /// it gives no feedback: an unknown arrival, a departure that is not one of the player's
        /// hubs, or a full hub simply returns without saving.
        /// </summary>
        public void EditFBOLine(string icaoDeparture, string icaoArrival, string missionType, int maxPax, int maxWeight, int fblIdToUpdate, bool returnLine)
        {
            Settings settings = _appController.GetSettings();
            Airport departure = Airport.GetAirport(icaoDeparture, settings.IsMSFS2024);
            Airport arrival = Airport.GetAirport(icaoArrival, settings.IsMSFS2024);
            if (arrival == null)
            {
                return;
            }

            // Only the fields set below are filled in, so Save stores a line built from these
            // arguments rather than one merged with the stored record.
            FBOLine fbl = new Garlario.Core.Model.FBOLine();
            fbl.FBO = icaoDeparture;
            fbl.Arrival = icaoArrival;
            fbl.Id = fblIdToUpdate;
            fbl.ReturnLine = returnLine;
            Garlario.Core.Model.FBO fboFromFBO = FBO.GetFBO(fbl.FBO, this._appController.GetPlayer().GetAirline().Id, _appController.GetSettings().IsMSFS2024);
            if (fboFromFBO != null)
            {
                fbl.FboID = fboFromFBO.Id;
            }
            else
            {
                return;
            }

            // Turns the view's label into a job type. "Hazardous" maps to EJobType.Dangerous, and
            // a label that matches none of these leaves MissionType at its default.
            if (missionType.Equals("Cargo"))
            {
                fbl.MissionType = EJobType.Cargo;
            }
            else if (missionType.Equals("Passenger"))
            {
                fbl.MissionType = EJobType.Passenger;
            }
            else if (missionType.Equals("Vip"))
            {
                fbl.MissionType = EJobType.Vip;
            }
            else if (missionType.Equals("Deadline"))
            {
                fbl.MissionType = EJobType.Deadline;
            }
            else if (missionType.Equals("Sensitive"))
            {
                fbl.MissionType = EJobType.Sensitive;
            }
            else if (missionType.Equals("Hazardous"))
            {
                fbl.MissionType = EJobType.Dangerous;
            }
            else if (missionType.Equals("Airline"))
            {
                fbl.MissionType = EJobType.Airline;
            }

            // Both prices are reset to zero whenever a line is edited.
            fbl.Price = 0;
            fbl.EstimatedPrice = 0;


            List<FBOLine> lines = FBOLine.GetLinesAtFBO(fbl.FboID);
            // The save is refused only when the count is strictly greater than the limit. For a
            // category 0 departure (limit 5), a hub with 5 lines still saves and a hub with 6 does
            // not.
            if (lines.Count() > getFBOLineMax(departure.GetCategory()) )
            {
                return;
            }
            fbl.Save();

            // Notifies the controller with the hub that owns the line, so its views show the
            // edited line.
            _appController.FBOChanged(fboFromFBO);

            List<Garlario.Core.Model.FBO> fboList = new List<Core.Model.FBO>();
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            if (airline != null)
            {
                fboList = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                _view.populatefboDepartureComboBox(fboList, _appController.GetCurrentFBO());
            }
        }

        /// <summary>
        /// Adds a new line from the player's hub icaoDeparture to icaoArrival. Each check shows its
        /// own dialog and stops: same airport on both ends, an apostrophe in the arrival, an
        /// unknown arrival, an arrival of category 4, and a departure that is not one of the
        /// player's hubs.
        /// </summary>
        public void AddFBOLine(string icaoDeparture, string icaoArrival, string missionType, int maxPax, int maxWeight, bool returnLine)
        {
            Settings settings = _appController.GetSettings();
            // The comparison ignores case, so "abcd" and "ABCD" count as the same airport.
            if (icaoArrival.ToUpper() == icaoDeparture.ToUpper())
            {
                _view.showDialogBox("Hub Line", "Destination line cannot be same than the departure", "", "", EDialogueType.Info);
                return;
            }
            // An arrival containing an apostrophe is rejected before any airport lookup is made.
            if (icaoArrival.Contains("'"))
            {
                _view.showDialogBox("Hub Line", "Invalid arrival ICAO", "", "", EDialogueType.Info);
                return;
            }
            Airport arrival = Airport.GetAirport(icaoArrival, settings.IsMSFS2024);
            if (arrival == null)
            {
                _view.showDialogBox("Hub Line", "Invalid arrival ICAO", "", "", EDialogueType.Info);
                return;
            }
            // Category 4 is the category this dialog reports as a helipad, and such an airport
            // cannot be a line destination.
            if (arrival.GetCategory() == 4)
            {
                _view.showDialogBox("Hub Line", "Destination can't be a helipad", "", "", EDialogueType.Info);
                return;
            }
            Airport departure = Airport.GetAirport(icaoDeparture, settings.IsMSFS2024);

            FBOLine fbl = new Garlario.Core.Model.FBOLine();
            fbl.FBO = icaoDeparture;
            fbl.Arrival = icaoArrival;
            fbl.ReturnLine = returnLine;
            // The hub is looked up by departure ICAO within the player's airline only, so a hub
            // rented by another airline is not found here.
            Garlario.Core.Model.FBO fboFromFBO = FBO.GetFBO(fbl.FBO, this._appController.GetPlayer().GetAirline().Id, _appController.GetSettings().IsMSFS2024);
            if (fboFromFBO == null)
            {
                _view.showDialogBox("Hub Line", icaoDeparture + " is not one of your hubs, please select one of your hubs", "", "", EDialogueType.Info);
                return;
            }
            if (fboFromFBO != null)
            {
                fbl.FboID = fboFromFBO.Id;
            }
            else
            {
                return;
            }

            // Uses the same label-to-type mapping as the string overload of EditFBOLine, including
            // "Hazardous" to EJobType.Dangerous.
            if (missionType.Equals("Cargo"))
            {
                fbl.MissionType = EJobType.Cargo;
            }
            else if (missionType.Equals("Passenger"))
            {
                fbl.MissionType = EJobType.Passenger;
            }
            else if (missionType.Equals("Vip"))
            {
                fbl.MissionType = EJobType.Vip;
            }
            else if (missionType.Equals("Deadline"))
            {
                fbl.MissionType = EJobType.Deadline;
            }
            else if (missionType.Equals("Sensitive"))
            {
                fbl.MissionType = EJobType.Sensitive;
            }
            else if (missionType.Equals("Hazardous"))
            {
                fbl.MissionType = EJobType.Dangerous;
            }
            else if (missionType.Equals("Airline"))
            {
                fbl.MissionType = EJobType.Airline;
            }

            fbl.Price = 0;
            fbl.EstimatedPrice = 0;

            List<FBOLine> lines = FBOLine.GetLinesAtFBO(fbl.FboID);
            // Uses greater-or-equal, so a category 1 hub (limit 10) that already has 10 lines
            // refuses an eleventh.
            if (lines.Count() >= getFBOLineMax(departure.GetCategory()))
            {
                _view.showDialogBox("Hub Line", "You have reached the maximum line for this HUB", "", "", EDialogueType.Info);
                return;
            }
            fbl.EstimatedPrice = 0;
            // Add inserts a new record, while the edit paths call Save on an existing id.
            fbl.Add();
            // Tells the controller the hub changed, so its line list and map update.
            _appController.FBOChanged(fboFromFBO);

            List<Garlario.Core.Model.FBO> fboList = new List<FBO>();
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            if (airline != null)
            {
                fboList = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                _view.populatefboDepartureComboBox(fboList, _appController.GetCurrentFBO());
            }
            //refresh mission list
            if (_appController.GetCurrentPlane() != null && (_appController.GetCurrentPlane().AirportIcao == icaoDeparture))
            {
                // When the current plane is parked at this line's departure, the controller is
                // asked to rebuild that plane's hub jobs, so the new line can add jobs right away.
                _appController.GetJobsFBO(_appController.GetCurrentPlane());
            }
        }

        /// <summary>
        /// Saves a line object that the view has already changed, then has the controller refresh
        /// the hub display. No limit or airport checks are made here.
        /// </summary>
        public void EditFBOLine(FBOLine fbl)
        {
            fbl.Save();
            _appController.RefreshFBO();
            Airport depart = Airport.GetAirport(fbl.FBO, false);
        }

        public void RefreshFBO()
        {
            _appController.RefreshFBO();
        }

        /// <summary>
        /// Reports whether ICAO is one of the player's airline's hubs, matching ICAO exactly and
        /// case-sensitively. A player with no airline gets false.
        /// </summary>
        public bool isThisFBOAlreadyRented(string ICAO)
        {
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            if (airline != null)
            {
                List<FBO> fboList = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);

                if (fboList.Any(item => item.ICAO == ICAO))
                {
                    return true; // FBO déjà loué
                }
                else
                {
                    return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Forwards the map type to the view without changing any model.
        /// </summary>
        public void SetMapType(EMapType mapType)
        {
            _view.SetMapType(mapType);
        }

        /// <summary>
        /// Builds an Airline object for the player from name and logo and passes it to the view.
        /// Nothing in this method calls Save.
        /// </summary>
        public void CreateAirline(string name, string logo)
        {
            Airline airline = new Airline(name, logo, _appController.GetPlayer().Id);
            _view.SetAirline(airline, _appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
        }

        /// <summary>
        /// Renames the player's existing airline and saves it. The airline must exist, because it
        /// is used without a null check.
        /// </summary>
        public void EditAirline(string name, string logo)
        {
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            airline.Name = name;
            airline.Logo = logo;
            airline.Save();
            _view.SetAirline(airline, _appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
        }

        /// <summary>
        /// Sends the player's airline to the view; the value is null when the player has none.
        /// </summary>
        public void GetAirline()
        {
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            _view.SetAirline(airline, _appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
        }
        /// <summary>
        /// Removes every line of the given hub, one at a time; a null hub is ignored. The view and
        /// the controller are not notified here, so the caller has to refresh.
        /// </summary>
        public void RemoveAllFBOLine(FBO currentFBO)
        {
            if (currentFBO != null)
            {
                List<FBOLine> fblList = new List<FBOLine>();
                fblList = FBOLine.GetLinesAtFBO(currentFBO.Id);
                foreach (FBOLine fbl in fblList)
                {
                    fbl.Remove();
                }
            }
        }

        /// <summary>
        /// Rents a hub at ICAO for the player. It checks that the airport exists, that the hub is
        /// not already rented, and that the player can afford the weekly cost; then, after
        /// confirmation, it creates the hub, deducts the cost and records a finance line.
        /// </summary>
        public void CreateFbo(string ICAO)
        {
            Settings settings = _appController.GetSettings();
            Player player = _appController.GetPlayer();
            Garlario.Core.Model.FBO fbo = new FBO();
            Airport airport = Airport.GetAirport(ICAO, settings.IsMSFS2024);
            if (airport != null)
            {
                fbo.AirportFBO = airport;
                // Stops early when the player's airline already has a hub at this ICAO, before any
                // cost is computed.
                if (FBO.GetFBO(ICAO, _appController.GetPlayer().GetAirline().Id, settings.IsMSFS2024) != null)
                {
                    _view.showDialogBox("Hub renting", "This Hub is already rented", "", "", EDialogueType.Info);
                    return;
                }

                int category = fbo.AirportFBO.GetCategory();
                // The view computes the cost from the hub with its airport attached, which is why
                // AirportFBO is set first.
                fbo.Renting = _view.getFBORentingCost(fbo);
                // Cash equal to the rent is enough. Only a strictly smaller balance is refused.
                if (player.Cash < fbo.Renting)
                {
                    _view.showDialogBox("Hub Renting", "Not enough money to rent this hub", "", "", EDialogueType.Info);
                    return;
                }

                fbo.AirportFBO = airport;
                // The airport's Ident is stored as the hub ICAO, so the stored code follows the
                // airport record and not the typed text.
                fbo.ICAO = fbo.AirportFBO.Ident;
                fbo.TotalGains = 0;
                fbo.ManagerId = 0;
                // Sets the last payment time to now, so rent timing starts at the moment of
                // renting.
                fbo.LastPay = DateTime.Now;

                // The dialog shows the cost as "<amount>$/week" alongside an image, and only OK
                // goes on.
                DialogResult action = this._view.showDialogBox("Hub renting", "Do you really want to rent this hub?", fbo.Renting.ToString() + "$/week", "header_cache", EDialogueType.QuestionWithImage);
                if (action == DialogResult.OK)
                {
                    // AddFBO runs before the cash deduction. It stores the hub, selects it, shows
                    // it on the map and refreshes the combo box.
                    AddFBO(fbo);
                    player.Cash -= fbo.Renting;
                    // The rent is passed as the second amount, while the shared-mission payout in
                    // postHttpRemoveSharedJob passes its reward as the first.
                    _appController.AddFinanceLine("Hub renting at " + fbo.ICAO, 0, fbo.Renting, EFinanceType.Airline, ESourceType.Company, player.Cash, true);
                    // Refreshes the player display after Cash was changed directly on the player
                    // object.
                    _appController.RefreshPlayer(false);
                    _view.showDialogBox("Hub renting", "The hub at " + fbo.ICAO + " has been rented", "", "", EDialogueType.Info);
                }
            }
            else
            {
                _view.showDialogBox("Hub Creation", "Invalid Hub ICAO", "", "", EDialogueType.Info);
            }
        }

        /// <summary>
        /// Looks up the airport for a hub search and shows it as a candidate with its renting cost.
        /// Text containing an apostrophe, an unknown airport, and an airport flagged Helipad with a
        /// maximum runway length of 0 are each rejected with a dialog.
        /// </summary>
        public void SearchFBO(string text)
        {
            Settings settings = this._appController.GetSettings();
            if (text.Contains("'"))
            {
                _view.showDialogBox("Hub Creation", "Invalid Hub ICAO", "", "", EDialogueType.Info);
                return;
            }

            Garlario.Core.Model.FBO fbo = new FBO();
            Airport airport = Airport.GetAirport(text, settings.IsMSFS2024);

            if (airport != null && airport.Helipad && airport.RunwayLenghtMax == 0)
            {
                _view.showDialogBox("Hub Creation", "You cannot rent a helipad", "", "", EDialogueType.Info);
                return;
            }
            fbo.AirportFBO = airport;
            if (airport != null)
            {
                // Selecting id 0 clears the controller's current hub, so the search result is not
                // shown as one of the player's hubs.
                _appController.SelectFBOById(0);

                int category = fbo.AirportFBO.GetCategory();
                fbo.ICAO = airport.Ident;
                // The renting cost comes from the view, the same source CreateFbo uses, so the
                // price shown here matches the price charged there.
                fbo.Renting = this._view.getFBORentingCost(fbo);
                fbo.AirportFBO = airport;

                this._view.ResultSearchFBO(fbo);

                // Centres the map on nearby airports around the searched location.
                _appController.ShowNearbyAirportsOnMap(airport.Location);
            }
            else
            {
                _view.showDialogBox("Hub Creation", "Invalid Hub ICAO", "", "", EDialogueType.Info);
            }
        }
        /// <summary>
        /// Reloads the player's airline and sends it to the view.
        /// </summary>
        public void getAirlineInfos()
        {
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            this._view.SetAirline(airline, _appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
        }

        /// <summary>
        /// Creates one company job for a line and links it to the given plane. With returnLine set,
        /// departure and arrival swap, so the job flies from the line's arrival back to the hub.
        /// </summary>
        public void createJobFBO(FBOLine fbl, FBO FBO, Plane plane, bool returnLine = false)
        {
            Settings settings = this._appController.GetSettings();
            Airport dep = Airport.GetAirport(FBO.ICAO, settings.IsMSFS2024);
            Airport arr = Airport.GetAirport(fbl.Arrival, settings.IsMSFS2024);

            if (returnLine)
            {
                dep = Airport.GetAirport(fbl.Arrival, settings.IsMSFS2024);
                arr = Airport.GetAirport(FBO.ICAO, settings.IsMSFS2024);
            }
            Job job = null;
            // The line's mission type chooses the job class. Airline lines produce a
            // JobRegionalAirline for gliders and a JobAirline for every other aircraft type.
            if (fbl.MissionType == EJobType.Cargo)
            {
                job = new JobCargo(FBO, dep, arr, FBO.AirlineID, plane);
            }
            else if (fbl.MissionType == EJobType.Passenger)
            {
                job = new JobPassenger(FBO, dep, arr, FBO.AirlineID, plane);
            }
            else if (fbl.MissionType == EJobType.Sensitive)
            {
                job = new JobSensitive(FBO, dep, arr, FBO.AirlineID, plane);
            }
            else if (fbl.MissionType == EJobType.Dangerous)
            {
                job = new JobDangerous(FBO, dep, arr, FBO.AirlineID, plane);
            }
            else if (fbl.MissionType == EJobType.Deadline)
            {
                job = new JobDeadline(FBO, dep, arr, FBO.AirlineID, plane);
            }
            else if (fbl.MissionType == EJobType.Vip)
            {
                job = new JobVIP(FBO, dep, arr, FBO.AirlineID, plane);
            }
            else if (fbl.MissionType == EJobType.Airline)
            {
                if (plane.Model.Type == EAircraftType.Glider)
                {
                    job = new JobRegionalAirline(FBO, dep, arr, FBO.AirlineID, plane);
                }
                else
                {
                    job = new JobAirline(FBO, dep, arr, FBO.AirlineID, plane);
                }
            }
            else if (fbl.MissionType == EJobType.RegionalAirline)
            {
                job = new JobRegionalAirline(FBO, dep, arr, FBO.AirlineID, plane);
            }
            // Every job made here belongs to the hub's airline and is marked as company-owned.
            job.AirlineId = FBO.AirlineID;
            job.OwnerType = ESourceType.Company;
            // The job must be created before the JobFBO link is made, so the link refers to a
            // stored job.
            job.Create();
            Garlario.Core.Model.JobFBO jobFbo = new JobFBO(job, plane);
            jobFbo.Create();
        }

        /// <summary>
        /// Fills the hub at the plane's airport with company jobs, line by line. A worker player
        /// uses the master player's airline. When there is no airline, or no hub at the plane's
        /// airport, it returns without doing anything.
        /// </summary>
        public void RefreshMissionFBO(Plane plane)
        {
            bool fboFound = false;
            Player player = _appController.GetPlayer();
            // Workers act for their master, so the master's id selects both the airline and the
            // owner of the manager log.
            int playerId = player.Worker ? player.MasterId : player.Id;
            Airline airline = Airline.GetPlayerAirline(playerId);
            if (airline == null)
                return;
            List<FBO> fboList = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);

            FBO currentFBO = new Garlario.Core.Model.FBO();

            foreach (FBO thisFBO in fboList)
            {
                if (thisFBO.ICAO == plane.AirportIcao)
                {
                    fboFound = true;
                    currentFBO = thisFBO; break;
                }
            }

            if (!fboFound)
            {
                return;
            }
            List<FBOLine> fbolines = currentFBO.GetLines();

            // Expired jobs are removed first, so the counts below only include jobs that are still
            // valid.
            Job.RemoveExpiredJobs();
            bool managerResearch = false;
            StaffManager thisManager = new StaffManager();

            foreach (FBOLine fbl in fbolines)
            {
                int category = currentFBO.AirportFBO.GetCategory();
                string charterClass = "";
                // Target job count per line: (category + 2) * 2. A category 1 hub targets 6 jobs,
                // and 8 when a manager with Mission set is assigned.
                int percentageByCategory = (category + 2) * 2;
                if (currentFBO.ManagerId != 0)
                {
                    // The manager is reloaded for every line, and once one line finds a Mission
                    // manager, managerResearch stays true for the rest of the loop.
                    thisManager = currentFBO.GetManagerAtThisFBO();
                    if (thisManager != null)
                    {
                        if (thisManager.AiManager.Mission)
                        {
                            percentageByCategory += 2;
                            managerResearch = true;
                        }
                    }
                }

                int jobToCreate = 0;
                List<Job> JobsAtDeparture = new List<Job>();

                if (fbl.MissionType == EJobType.Airline)
                {
                    // Airline lines count regional airline jobs for gliders and airline jobs for
                    // general aircraft. For any other aircraft type the list stays empty, so the
                    // full target is attempted.
                    if (plane.Model.Type == EAircraftType.Glider)
                    {
                        // check for regional Jobs
                        JobsAtDeparture = Job.GetJobsAirlineAtAirport(currentFBO.ICAO, 0, 7000, plane.Id, EJobType.RegionalAirline, fbl.Arrival);
                    }
                    else if (plane.Model.Type == EAircraftType.General)
                    {
                        JobsAtDeparture = Job.GetJobsAirlineAtAirport(currentFBO.ICAO, 0, 7000, plane.Id, EJobType.Airline, fbl.Arrival);
                    }
                }
                else
                {
                    // Counts existing jobs at the hub for this plane, mission type and arrival,
                    // with a range of 0 to 7000.
                    JobsAtDeparture = Job.GetJobsAirlineAtAirport(currentFBO.ICAO, 0, 7000, plane.Id, fbl.MissionType, fbl.Arrival);

                }
                // Only the gap is created. With a target of 8 and 3 existing jobs, 5 attempts are
                // made, and a result below zero is clamped to 0.
                jobToCreate = percentageByCategory - JobsAtDeparture.Count();
                if (jobToCreate < 0)
                {
                    jobToCreate = 0;
                }

                if (jobToCreate > 0)
                {
                    // Writes one manager log entry per line when the manager bonus applies and the
                    // line is due: last refresh more than 24 hours ago, or no existing jobs.
                    if (managerResearch && (fbl.LastRefresh.AddHours(24) < DateTime.Now || JobsAtDeparture.Count() == 0))
                    {
                        Garlario.Core.Model.StaffManagerLog staffManagerLog = new StaffManagerLog(DateTime.Now, EBonusManager.BonusMission, thisManager.AiManager.Id, "Manager negotiated more jobs for line " + fbl.FBO + ">" + fbl.Arrival, playerId);
                        staffManagerLog.Create();
                    }
                    int lineToReturn = 0;
                    for (int i = 0; i <= jobToCreate - 1; i++)
                    {
                        double randomValue = Rng.Random.NextDouble();
                        // Each attempt succeeds with a probability equal to SatisfactionRate, and
                        // only while the line is due. Since the first success sets LastRefresh to
                        // now and JobsAtDeparture is not re-read, a line that already had jobs
                        // gets at most one job per call; a line with none can get up to the full
                        // gap.
                        if (randomValue <= airline.SatisfactionRate && (fbl.LastRefresh.AddHours(24) < DateTime.Now || JobsAtDeparture.Count() == 0))
                        {
                            // Each job is created on its own thread, so this loop returns before
                            // the jobs are stored.
                            Thread th = new Thread(() => createJobFBO(fbl, currentFBO, plane));
                            th.Start();
                            fbl.LastRefresh = DateTime.Now;
                            fbl.Save();
                            // Counts the outbound jobs actually started, so return jobs can match
                            // them.
                            lineToReturn += 1;
                        }
                    }
                    // A return line gets exactly as many reverse jobs as outbound jobs were
                    // started in this call.
                    if (fbl.ReturnLine && lineToReturn > 0)
                    {
                        for (int i = 0; i <= lineToReturn - 1; i++)
                        {
                            Thread th = new Thread(() => createJobFBO(fbl, currentFBO, plane, true));
                            th.Start();
                        }
                    }

                }
            }
            // Refreshes the manager log after the loop, so any entries written above appear.
            _appController.UpdateManagerLog();
            // The hub view is refreshed only when the controller's current hub is the hub that was
            // just filled.
            if (_appController.GetCurrentFBO() != null && _appController.GetCurrentFBO().ICAO == currentFBO.ICAO)
            {
                _view.ShowHubInfos(currentFBO);
            }
        }

        /// <summary>
        /// Deletes the player's airline after confirmation. Then the hub list is reloaded, the
        /// current hub is cleared, and the view switches back to the new-airline panel.
        /// </summary>
        public void RemoveAirline()
        {
            DialogResult choice = _view.showDialogBox("Airline", "Do you really want to delete your Airline?", "", "", EDialogueType.Question);
            if (choice == DialogResult.OK)
            {
                Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
                airline.Remove(_appController.GetSettings().IsMSFS2024);
                _appController.ReloadFBO(false);
                _appController.FBOChanged(null);
                _view.ShowNewAirlinePanel();
                ResetHubInfos();
            }
        }

        public void ShowNewAirlinePanel()
        {
            _view.ShowNewAirlinePanel();
        }

        /// <summary>
        /// Shows the hub-line panel only when the player has an airline with at least one hub.
        /// Otherwise the view is left as it is.
        /// </summary>
        public void CheckAtLeastOneFBO()
        {
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            if (airline != null)
            {
                List<FBO> fboList = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                if (fboList.Count > 0)
                {
                    _view.ShowFBOLinePanel();
                }
            }
        }

        public void ResetHubInfos()
        {
            _view.ResetHubInfos();
        }


        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        /// <summary>
        /// Returns the player's hangar planes whose airport matches the current hub. With no
        /// current hub the list is empty.
        /// </summary>
        public List<Plane> GetPlanesATFBO()
        {
            FBO fbo = _appController.GetCurrentFBO();
            Hangar hangar = Hangar.LoadPlayerHangar(_appController.GetPlayer());
            List<Plane> planes = new List<Core.Model.Plane>();
            foreach (Plane plane in hangar.Planes)
            {
                if (fbo != null && plane.AirportIcao == fbo.ICAO)
                {
                    planes.Add(plane);
                }
            }
            return planes;
        }

        /// <summary>
        /// Moves up to value units of good stockType from cargo on planes at the current hub into
        /// the hub's stock. Good id 8 goes to DeluxeVIP, 18 to DeluxeAirline, 12 to DeluxePAX and 9
        /// to Mechanicals.
        /// </summary>
        public void SendCargoToHub(int value, int stockType)
        {
            FBO fbo = _appController.GetCurrentFBO();
            int valueToTransfer = value;
            bool fboCargoFound = false;
            // get planes at the hub
            List<Plane> planes = GetPlanesATFBO();
            if (planes != null && planes.Count > 0)
            {
                // search for cargoType in planes at the hub
                foreach (Plane plane in planes)
                {
                    List<Cargo> cargoList = Cargo.GetPlaneCargo(plane.Id);
                    foreach (Cargo cargo in cargoList)
                    {
                        if (cargo.Good.Id == stockType)
                        {
                            // A cargo holding more than what remains is reduced in place. For
                            // example, with 30 on board and 20 requested, 10 stay on board, the
                            // hub gains 20, and the remaining amount becomes 0.
                            if (cargo.Quantity > valueToTransfer)
                            {
                                cargo.Quantity = cargo.Quantity - valueToTransfer;
                                if (stockType == 8) { fbo.DeluxeVIP = fbo.DeluxeVIP + valueToTransfer; }
                                if (stockType == 18) { fbo.DeluxeAirline = fbo.DeluxeAirline + valueToTransfer; }
                                if (stockType == 12) { fbo.DeluxePAX = fbo.DeluxePAX + valueToTransfer; }
                                if (stockType == 9) { fbo.Mechanicals = fbo.Mechanicals + valueToTransfer; }
                                fbo.Save();
                                cargo.Save();
                                valueToTransfer = 0;
                                break;
                            }
                            else
                            {
                                // Otherwise the whole cargo entry is used up: with 20 requested
                                // and 15 on board, the entry is removed and 5 are still owed from
                                // later entries.
                                valueToTransfer = valueToTransfer - cargo.Quantity;
                                cargo.Remove();
                                if (stockType == 8) { fbo.DeluxeVIP = fbo.DeluxeVIP + cargo.Quantity; }
                                if (stockType == 12) { fbo.DeluxePAX = fbo.DeluxePAX + cargo.Quantity; }
                                if (stockType == 18) { fbo.DeluxeAirline = fbo.DeluxeAirline + cargo.Quantity; }
                                if (stockType == 9) { fbo.Mechanicals = fbo.Mechanicals + cargo.Quantity; }
                                fbo.Save();
                                fboCargoFound = true;
                            }
                        }
                    }
                    // Once a plane had a whole cargo entry removed, that plane's cargo and job
                    // panels are refreshed and no further planes are visited.
                    if (fboCargoFound)
                    {
                        _appController.RefreshAllCargoAndJobPanels(plane);
                        break;
                    }
                }
            }
            // The hub view is refreshed and the stock panel closed, whether or not any cargo was
            // found.
            _view.ShowHubInfos(fbo);
            _view.CloseManageStockPanel();
        }

        public void ActivateAirline(bool active)
        {
            _view.ActivateAirline(active);
        }

        public void SetLineDestination(string icao)
        {
            _view.SetLineDestination(icao);
        }

        public void ReCropRegion()
        {
            _view.ReCropRegion();
        }

        public void SetMapMode(bool mapSat)
        {
            _appController.SetMapMode(mapSat);
        }

        /// <summary>
        /// Stores the panel's information-box status through the controller, with its third
        /// argument set to true.
        /// </summary>
        public void SetInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, status, true);
        }

        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }

        /// <summary>
        /// Forwards to the same controller call as SetInformationBoxList, passing true and false.
        /// </summary>
        public void HideInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, true, false);
        }


        public void SetMapView(Location location, int zoom)
        {
            _appController.SetMapViewAirline(location, zoom);
        }

        public void AddJobs(List<JobOnline> jobs)
        {
            _view.AddJobs(jobs);
        }

        /// <summary>
        /// Builds the shared-job list for icao. It starts from the local shared jobs at the
        /// airport, stamped with the player's name, rank and avatar, then adds the jobs the remote
        /// service returns for this player and hands the combined list to the view on another
        /// thread.
        /// </summary>
        public async Task GetJobsAsync(string icao)
        {
            int rangeMin = 1;
            int rangeMax = 1000;

            // Only the three fields copied below are carried into a new Settings object for the
            // job thread.
            Settings settings = new Settings();
            settings.Helipad = _appController.GetSettings().Helipad;
            settings.HelipadPayware = _appController.GetSettings().HelipadPayware;
            settings.Offshore = _appController.GetSettings().Offshore;

            // Expired jobs are dropped and the view's job list is cleared before anything is
            // added, so the view never shows entries from a previous call.
            _appController.RemoveExpiredJobs();
            _view.CleanJobs();
            Airport airport = Airport.GetAirport(icao, _appController.GetSettings().IsMSFS2024);
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            List<JobOnline> jobs = JobOnline.GetShareJobsAirlineAtAirport(airport.Ident, EJobType.None, "none", -1, -1, -1, -1);
            foreach (JobOnline j in jobs)
            {
                j.Name = _appController.GetPlayer().Name;
                j.RankOnline = (int)_appController.GetPlayer().Rank;
                j.Avatar = _appController.GetPlayer().Avatar;
            }

            using (HttpClient client = new HttpClient())
            {

                try
                {
                    string jsonResponse = "";
                    List<JobReceived> jobsReceived = new List<JobReceived>();
                    string baseUrl = Aircraft.CatalogServer("https://jobshare.example") + "/shareJob/getMyJobsShared.php";
                    // Today's date is sent in the integer form produced by Database.DateTimeToInt.
                    long today = Core.Data.Database.DateTimeToInt(DateTime.Now);
                    var url = $"{baseUrl}?icao={icao}&playerUID={_appController.GetSettings().playerUID}&today={today}";

                    // Envoyer une requête GET
                    using (HttpResponseMessage response = await client.GetAsync(url))
                    {
                        // A non-success status throws HttpRequestException, which the catch below
                        // logs. The local jobs are still shown afterwards.
                        response.EnsureSuccessStatusCode(); // Lève une exception si le statut n'est pas 200 OK
                        jsonResponse = await response.Content.ReadAsStringAsync();
                        jobsReceived = JsonConvert.DeserializeObject<List<JobReceived>>(jsonResponse);

                        // Each received record is copied field by field into a JobOnline. The
                        // numeric type and source become enums, and the status becomes the string
                        // LiveId.
                        foreach (JobReceived jr in jobsReceived)
                        {
                            JobOnline j = new JobOnline();
                            j.Id = jr.id;
                            j.Guid = jr.guid;
                            j.Type = (EJobType)jr.type;
                            j.Rank = jr.rankMission;
                            j.Arrival = jr.arrival;
                            j.Weight = jr.weight;
                            j.Pax = jr.pax;
                            j.Distance = jr.dist;
                            j.Reward = jr.reward;
                            j.Xp = jr.xp;
                            j.OwnerType = (ESourceType)jr.source;
                            j.LiveId = jr.status.ToString();
                            j.RankOnline = jr.rankPlayer;
                            j.Name = jr.name;
                            j.Avatar = jr.avatar;
                            jobs.Add(j);
                            // Status "3" asks the service to remove the job and pays its reward;
                            // status "4" removes it without paying. Both play a sound.
                            if (j.LiveId == "3")
                            {
                                postHttpRemoveSharedJob(j, true);
                                _appController.RefreshPlayer(false);
                                _appController.PlaySound("/Sounds/ding.mp3", false);
                            }
                            else if (j.LiveId == "4")
                            {
                                postHttpRemoveSharedJob(j, false);
                                _appController.PlaySound("/Sounds/ding.mp3", false);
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

            // The view is only called when there is at least one job. It receives a copy of the
            // list made with ToList.
            if (jobs.Count > 0)
            {
                AddJobThread ajt = new AddJobThread(jobs.ToList(), icao, settings, this);
                Thread th = new Thread(ajt.ThreadProc);
                th.Start();
            }
        }

        /// <summary>
        /// Asks the service to remove the shared job with this Guid. A failed request is only
        /// written to the console, and the local bookkeeping below runs either way.
        /// </summary>
        private async Task postHttpRemoveSharedJob(JobOnline job, bool payReward)
        {
            // Créer une instance HttpClient
            string responseContent = "";
            string baseUrl = Aircraft.CatalogServer("https://jobshare.example") + "/shareJob/removeSharedJob.php";
            var url = $"{baseUrl}?guid={job.Guid}";
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    // Envoyer une requête GET
                    HttpResponseMessage response = await client.GetAsync(url);

                    // Vérifier si la requête a réussi (statut 200 OK)
                    if (response.IsSuccessStatusCode)
                    {
                        // Lire la réponse du serveur
                        responseContent = await response.Content.ReadAsStringAsync();
                        Console.WriteLine("Réponse du serveur : " + responseContent);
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
            Player player = _appController.GetPlayer();
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            // When payReward is set, the job's reward is added to the player's cash and recorded
            // as mission income.
            if (payReward)
            {
                player.AddCash(job.Reward);
                this._appController.RefreshPlayer(false);
                this._appController.AddFinanceLine("Shared mission " + job.Type.ToString(), job.Reward, 0, EFinanceType.Mission, ESourceType.Company, player.Cash, false);
            }
            // The airline's satisfaction rate is recalculated for a successful job and saved,
            // whether or not a reward was paid.
            Tuple<string, double> infos = airline.GetSatisfactionRateOnline(EJobStatus.Success, job, ECrewType.Empty);
            airline.SatisfactionRate = infos.Item2;
            airline.Save();
        }

        public void UnShareJobToWebDB(Guid jobId)
        {
        }

        /// <summary>
        /// Shares a stored job online. An unknown Guid does nothing, and a job whose departure or
        /// arrival starts with "NFLY" is refused with a dialog.
        /// </summary>
        public void ShareJobToWebDB(Guid jobId, int sharedPlaneLiveryID)
        {
            Job job = Job.GetJob(jobId);
            if (job != null)
            {
                if (job.Departure.StartsWith("NFLY") || job.Arrival.StartsWith("NFLY"))
                {
                    this._view.showDialogBox("Share Airline mission", "You cannot share a job using home base as departure or arrival", "", "", EDialogueType.Info);
                }
                else checkAirportExistInDB(job, sharedPlaneLiveryID);
            }
        }

        /// <summary>
        /// Checks the departure airport with the service, then the arrival airport.
        /// </summary>
        private async Task checkAirportExistInDB(Job job, int sharedPlaneLiveryID)
        {
            string baseUrl = Aircraft.CatalogServer("https://jobshare.example") + "/Airline/getAirportInfo.php";
            string key = "<share-signing-key>";
            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
            string data = $"timestamp=" + timestamp;
            string signature;

            // Créer la signature HMAC-SHA256
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(data));
                signature = Convert.ToBase64String(hash);
            }

            bool stackable = false;
            // The departure is checked first. A successful response whose text contains "not
            // found" stops the share with a dialog.
            var url = $"{baseUrl}?icao={job.Departure}";
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    // Envoyer une requête GET
                    HttpResponseMessage response = await client.GetAsync(url);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseContent = await response.Content.ReadAsStringAsync();
                        if (responseContent.Contains("not found"))
                        {
                            this._view.showDialogBox("Share Airline mission", "Departure airport not found in NF online databse", "", "", EDialogueType.Info);
                            return;
                        }
                    }
                    // The arrival is checked only after the departure passes, and here the
                    // response must equal "not found" exactly to stop the share.
                    url = $"{baseUrl}?icao={job.Arrival}";
                    response = await client.GetAsync(url);
                    // A non-success status on either check does not stop the share. Only a "not
                    // found" body does.
                    if (response.IsSuccessStatusCode)
                    {
                        string responseContent = await response.Content.ReadAsStringAsync();
                        if (responseContent == "not found")
                        {
                            this._view.showDialogBox("Share Airline mission", "Arrival airport not found in NF online databse", "", "", EDialogueType.Info);
                            return;
                        }
                    }
                    // Posting is started here and the job is removed from the view straight away.
                    // postHttpAsync removes it from the view again once the post succeeds.
                    postHttpAsync(job, sharedPlaneLiveryID);
                    this._view.RemoveJob(job.Guid);
                }
                catch (Exception ex)
                {
                    this._view.showDialogBox("Share Airline mission", "Exception Error: "+ex.Message, "", "", EDialogueType.Info);
                    Console.WriteLine("Exception : " + ex.Message);
                }

            }
        }

        /// <summary>
        /// Publishes the job through a GET request that carries all job fields, the player's
        /// identity and a signed timestamp. After a successful response, the local job is removed
        /// from storage, the view and the mission panel.
        /// </summary>
        private async Task postHttpAsync(Job job, int sharedPlaneLiveryID)
        {
            // Créer une instance HttpClient
            string baseUrl = Aircraft.CatalogServer("https://jobshare.example") + "/shareJob/shareJob.php";
            string key = "<share-signing-key>";
            // The timestamp is in Unix seconds, and the HMAC-SHA256 of "timestamp=<seconds>" is
            // Base64-encoded into the signature that is sent with it.
            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
            string data = $"timestamp=" + timestamp;
            string signature;

            // Créer la signature HMAC-SHA256
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(data));
                signature = Convert.ToBase64String(hash);
            }

            bool stackable = false;
            // A shared job expires five days after the moment it is shared.
            job.Expiration = DateTime.Now.AddDays(5);
            // Decimal commas in coordinates become dots, so a culture that formats 48.5 as "48,5"
            // still sends "48.5". Only the timestamp and signature are URL-escaped.
            var url = $"{baseUrl}?guid={job.Guid}&departure={job.Departure}&latDep={job.DepartureLocation.Latitude.ToString().Replace(",",".")}&lonDep={job.DepartureLocation.Longitude.ToString().Replace(",", ".")}&arrival={job.Arrival}&latArriv={job.ArrivalLocation.Latitude.ToString().Replace(",", ".")}&lonArriv={job.ArrivalLocation.Longitude.ToString().Replace(",", ".")}&altMax={job.AltMax}&consigne={0}&dist={job.Distance}&weight={job.Weight}&goodId={job.GoodId}&reward={job.Reward}&vsMax={job.VsMax}&nameAirport={job.AirportName}&available={job.Available}&expiration={Core.Data.Database.DateTimeToInt(job.Expiration)}&allowedTime={job.AllowedFlightTime}&rank={job.Rank}&pax={job.Pax}&type={(int)job.Type}&xp={job.Xp}&stackable={(int)job.Stackable}&source={job.AirlineId}&aircraftType={sharedPlaneLiveryID}&status={1}&playerGUID={_appController.GetSettings().playerUID}&name={_appController.GetPlayer().Name}&rankPlayer={(int)_appController.GetPlayer().Rank}&avatar={_appController.GetPlayer().Avatar}&timestamp={Uri.EscapeDataString(timestamp)}&signature={Uri.EscapeDataString(signature)}";

            using (HttpClient client = new HttpClient())
            {
                try
                {
                    // Envoyer une requête GET
                    HttpResponseMessage response = await client.GetAsync(url);

                    // Vérifier si la requête a réussi (statut 200 OK)
                    if (response.IsSuccessStatusCode)
                    {
                        // Lire la réponse du serveur
                        string responseContent = await response.Content.ReadAsStringAsync();
                        Console.WriteLine("Réponse du serveur : " + responseContent);
                        // The job is removed locally only after the service accepted it, so a
                        // failed post leaves the job in place.
                        job.Remove();
                        this._view.RemoveJob(job.Guid);
                        this._appController.RemoveJobFromMissionPanel(job);
                        // Re-runs ShowHubInfos, which fetches the shared jobs again when the
                        // job-sharing sub-panel is active.
                        RefreshSharedJobs();
                        this._view.showDialogBox("Share Airline mission", "Airline mission has been shared online", "", "", EDialogueType.Info);
                    }
                    else
                    {
                        // A non-success response leaves the job in place and shows the status code
                        // and reason phrase.
                        this._view.showDialogBox("Share Airline mission", "Airline mission couldn't been shared online: "+ response.StatusCode + " " + response.ReasonPhrase, "", "", EDialogueType.Info);
                        Console.WriteLine($"Erreur : {response.StatusCode}, Raison : {response.ReasonPhrase}");
                    }
                }
                catch (Exception ex)
                {
                    this._view.showDialogBox("Share Airline mission", "Exception Error: " + ex.Message, "", "", EDialogueType.Info);
                    Console.WriteLine("Exception : " + ex.Message);
                }

            }
        }

        /// <summary>
        /// Stores the sub-panel in the controller. ShowHubInfos reads it to decide whether to fetch
        /// shared jobs.
        /// </summary>
        public void SetSubPanel(ESubPanel subpanel)
        {
            _appController.SetSubPanel(subpanel);
        }

        /// <summary>
        /// Shows the current hub again, which also reloads the shared jobs when the job-sharing
        /// sub-panel is open.
        /// </summary>
        public void RefreshSharedJobs()
        {
            FBO fbo = _appController.GetCurrentFBO();
            ShowHubInfos(fbo);
        }

        /// <summary>
        /// Returns every plane in the hangar the controller loads, wherever the planes are parked.
        /// </summary>
        public List<Plane> GetAllPlanes()
        {
            Hangar hangar = _appController.LoadHangar();
            return hangar.Planes;
        }


        /// <summary>
        /// Wraps the job list and the presenter so a Thread with a parameterless entry point can
        /// pass the jobs to the view through AddJobs.
        /// </summary>
        private class AddJobThread
        {
            Settings settings;
            string icao;
            List<JobOnline> jobs;
            PanelAirlinePresenter presenter;

            public AddJobThread(List<JobOnline> j, string i, Settings s, PanelAirlinePresenter _p)
            {
                settings = s;
                icao = i;
                jobs = j;
                presenter = _p;
            }
            public void ThreadProc()
            {
                presenter.AddJobs(jobs);
            }
        }

    }
}
