/*
 * Mediates between the staff panel view and the game data for hiring, firing and listing pilots,
 * flight attendants and managers, and for buying and selling home base hangars and modules. Each
 * public method loads records through static model calls, pushes them into the view, and refreshes
 * the map through the application controller. Purchases and hires share one order: check
 * conditions, ask for confirmation, persist the record, debit or credit the player's cash, write a
 * finance line, then refresh the player. The view and controller passed to the constructor are
 * held for the presenter's lifetime.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Policy;
using System.Threading;
using System.IO;
using System.Runtime.CompilerServices;

namespace Garlario.Presentation
{
    public partial class PanelStaffPresenter : IPanelStaffPresenter, IPresenter<IPanelStaff>
    {
        #region Declarations
        /// <summary>
        /// The view this presenter drives; every list, panel change and dialog in this class goes
        /// through it.
        /// </summary>
        private readonly IPanelStaff _view;
        /// <summary>
        /// Source of the current player and settings, and the route for map refreshes, finance
        /// lines and player refreshes.
        /// </summary>
        private readonly IApplicationController _appController;
        #endregion

        #region Properties
        public IPanelStaff View => _view;
        public bool InvokeRequired
        {
            get;
            private set;
        }
        #endregion

        #region Constructor

        // Constructor
        public PanelStaffPresenter(IPanelStaff view, IApplicationController appController)
        {
            // The constructor stores both dependencies and then registers itself on the view.
            _view = view;
            _appController = appController;
            // Gives the view a back reference to this presenter, so calls from the view can reach
            // the methods below once construction returns.
            _view.Presenter = this;
        }

        #endregion

        #region Methods

        // Code to run when we receive a request to do the job
        public void Run()
        {

        }

        /// <summary>
        /// Shows the view's information box at most once: it looks for the first box tied to the
        /// Staff panel that is not flagged NeverShowAgain.
        /// </summary>
        public void Started()
        {
            List<InformationBox> InfoBoxList = GetInformationBoxList();
            foreach (InformationBox iBox in InfoBoxList)
            {
                if (iBox.Panel == EPanel.Staff)
                {
                    if (!iBox.NeverShowAgain)
                    {
                        _view.ShowInformationBox();
                        // Stopping at the first match keeps the box from opening again for further
                        // matching entries.
                        break;       // break from the loop    
                    }
                }
            }
        }

        /// <summary>
        /// Loads the player's staff pilots for the current simulator setting and hands the list to
        /// the view before marking each pilot's assignment.
        /// </summary>
        public void GetStaffPilots()
        {
            List<StaffPilot> l_staffPilotsList = StaffPilot.GetAllSfaffPilots(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
            _view.SetStaffPilots(l_staffPilotsList);

            foreach (StaffPilot staffPilot in l_staffPilotsList)
            {
                // A CurrentPlane of 0 is the unassigned value; FirePilot writes 0 when a pilot
                // leaves. Any other value is a plane id, so the pilot is marked as assigned.
                if (staffPilot.CurrentPlane != 0)
                {
                    SetPilotAssigned(staffPilot,true);
                }
                else
                {
                    SetPilotAssigned(staffPilot, false);
                }
            }
            // The map is redrawn after all assignment flags are set, so it reflects the final
            // state.
            _appController.ShowAllStaffPilotsOnMap();

            // Co-pilots come from a separate query and are all flagged true; this runs after the
            // pilot pass, so it can update entries that pass already marked.
            List<StaffPilot> l_staffCoPilotsList = StaffPilot.GetAllSfaffCOPilots(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
            foreach (StaffPilot staffPilot in l_staffCoPilotsList)
            {
                SetCoPilotStatus(staffPilot, true);
            }
        }

        /// <summary>
        /// Loads the staff flight attendants for the current simulator setting, fills the view,
        /// then redraws them on the map.
        /// </summary>
        public void GetStaffFAs()
        {
            List<StaffFlightAttendant> l_staffFAsList = StaffFlightAttendant.GetAllSfaffFA(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
            _view.SetStaffFAs(l_staffFAsList);
            _appController.ShowAllStaffFAOnMap();
        }

        /// <summary>
        /// Reloads the full feature list and the home base record for the given ICAO, then asks the
        /// view to draw the home base. SellHomeBaseFeature calls this to refresh the panel after a
        /// sale.
        /// </summary>
        public void GetHomeBaseFeatures(string ICAO)
        {
            List<HomeBaseFeature> homeBaseFeatures = HomeBaseFeature.GetAllHomeBaseFeature();
            _view.SetHomeBaseFeatures(homeBaseFeatures);

            HomeBaseMain homeBaseMain = HomeBaseMain.GetHomeBaseMain(ICAO);
            _view.SetHomeBaseMain(homeBaseMain);

            _view.DrawHomebaseOnMap(true);
        }

        /// <summary>
        /// Marks the hangar as selected in the view and replaces the feature list with only the
        /// items returned for that hangar id.
        /// </summary>
        public void SelectItemsFitingHangar(int Id)
        {
            _view.SetSelectedHangar(Id);

            List<HomeBaseFeature> HomeBaseFeaturesFitingHangar = HomeBaseFeature.GetItemsFitingHangar(Id);
            _view.SetHomeBaseFeatures(HomeBaseFeaturesFitingHangar);
            _appController.ShowAllStaffPilotsOnMap();
        }

        /// <summary>
        /// Fills the manager panel only when the license reports an airline registration. Otherwise
        /// the view and the map are left unchanged, so HireManager's reload shows nothing new in
        /// that case.
        /// </summary>
        public void GetStaffManagers()
        {
            if (License.IsRegisteredToAirline())
            {
                List<StaffManager> l_staffManagerList = StaffManager.GetAllStaffManagers(_appController.GetPlayer().Id);
                _view.SetStaffManagers(l_staffManagerList);
                _appController.ShowAllStaffManagersOnMap();
            }
            
        }
        #endregion

        #region Market Pilot
        /// <summary>
        /// Places each flight attendant offered on the market at an airport: one picked at random
        /// from those returned around the player's current airport, or that airport itself when
        /// none are returned.
        /// </summary>
        public void GetMarketFAs()
        {

            Player p_player = _appController.GetPlayer();

            Airport l_after = Airport.GetAirport(p_player.Location, _appController.GetSettings().IsMSFS2024);

            // With no airport for the player's location there is no reference point, so the view
            // keeps its current market list.
            if (l_after == null)
            {
                return;
            }

            // The category and the three numeric arguments are passed as given; only the Location
            // of the player's airport varies between calls.
            List<Airport> rAirports = Airport.GetAirportsBetweenRangesByCategory("B", 0, 100, l_after.Location, _appController.GetSettings().IsMSFS2024, 30);

            List<AiFlightAttendant> l_listAiFAs = AiFlightAttendant.GetAllAIFAs(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);

            // ICAO is reassigned on every call, so the same entry can appear at a different
            // airport each time the market is loaded.
            foreach (AiFlightAttendant aifa in l_listAiFAs)
            {
                if (rAirports.Count == 0)
                {
                    aifa.ICAO = l_after.Ident;
                }
                else
                {
                    // Random.Next excludes its upper bound, so the index stays inside the list.
                    // With 3 airports, Next(0, 3) returns 0, 1 or 2.
                    aifa.ICAO = rAirports[Rng.Random.Next(0, rAirports.Count)].Ident;
                }
            }
            _view.SetMarketFAs(l_listAiFAs);

        }

        /// <summary>
        /// Same placement as GetMarketFAs, applied to AI pilots: a random nearby airport, or the
        /// player's own airport when the list is empty.
        /// </summary>
        public void GetMarketPilots()
        {

            Player p_player = _appController.GetPlayer();

            Airport l_after = Airport.GetAirport(p_player.Location, _appController.GetSettings().IsMSFS2024);

            // Returning early leaves the pilot market panel unchanged.
            if(l_after == null)
            {
                return;
            }

            List<Airport> rAirports = Airport.GetAirportsBetweenRangesByCategory("B", 0, 100, l_after.Location, _appController.GetSettings().IsMSFS2024, 30);

            List<AiPilot> l_listAiPilots = AiPilot.GetAllAIPilots(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);

            foreach (AiPilot aipilot in l_listAiPilots)
            {
                if (rAirports.Count == 0)
                {
                    aipilot.ICAO = l_after.Ident;
                }
                else
                {
                    aipilot.ICAO = rAirports[Rng.Random.Next(0, rAirports.Count)].Ident;
                }
            }
            _view.SetMarketPilots(l_listAiPilots);

        }


        #endregion

        #region HomeBase
        /// <summary>
        /// Buys a hangar or a module. A module needs its parent hangar owned first. On confirmation
        /// the feature is saved as owned, its home base is flagged for recompiling, cash is
        /// debited, and some modules clear data at the home base airport.
        /// </summary>
        public void BuyHomeBaseFeature(int id)
        {
            // Builds the feature from its id; Type, ParentID, Price and Name below come from this
            // instance.
            HomeBaseFeature Feature = new HomeBaseFeature(id);

            Player player = _appController.GetPlayer();

            // Only modules have a parent hangar to check. A hangar skips straight to the cash
            // test.
            if (Feature.Type != EHomeBaseType.Hangar)
            {
                HomeBaseFeature Hangar = HomeBaseFeature.GetHomeBaseFeatureBytID(Feature.ParentID);
                if (!Hangar.Owned)
                {
                    _view.showDialogBox("Homebase", "You must buy hangar "+Hangar.Name+" before buying this hangar module", Convertion.NumberToStringDollar(Feature.Price), "m_p_", EDialogueType.InfoWithImage);
                    // Returns before any dialog about price or confirmation, so nothing is
                    // charged.
                    return;
                }
            }

            // The test is strict, so exact cash is enough. With 5000 in cash and a price of 5000
            // the purchase goes ahead and leaves 0.
            if (player.Cash < Feature.Price)
            {
               DialogResult result= _view.showDialogBox("Homebase", "You don't have enough money to buy this item", Convertion.NumberToStringDollar(Feature.Price), "m_p_", EDialogueType.InfoWithImage);
            }
            else
            {
                DialogResult result = _view.showDialogBox("Homebase", "Do you really want to buy this item: \r" + Feature.Name+ "? ", Convertion.NumberToStringDollar(Feature.Price), "m_p_", EDialogueType.QuestionWithImage);

                if (result == DialogResult.OK)
                {
                    Feature.Owned = true;
                    // Ownership is saved before the list reload below, so the refreshed view shows
                    // the item as owned.
                    Feature.Save();

                    // A hangar is its own key, while a module uses its parent. A module with
                    // ParentID 7 flags the home base of hangar 7 as needing a recompile.
                    HomeBaseMain main = HomeBaseMain.GetHomeBaseMainByHangarId(Feature.Type == EHomeBaseType.Hangar ? Feature.Id : Feature.ParentID);
                    main.Status = EHBStatus.NeedCompile;
                    main.UpdateStatus();

                    List<HomeBaseFeature> homeBaseFeatures = HomeBaseFeature.GetAllHomeBaseFeature();
                    _view.SetHomeBaseFeatures(homeBaseFeatures);


                    // Cash is changed on the in-memory player. The finance line records the new
                    // balance, and RefreshPlayer(false) follows after it.
                    player.Cash = player.Cash - Feature.Price;
                    // The price goes in the third numeric slot with 0 in the second;
                    // SellHomeBaseFeature fills those two slots the other way round.
                    _appController.AddFinanceLine("Homebase item: " + Feature.Name, 0, Feature.Price, EFinanceType.Fees, ESourceType.Local, player.Cash);
                    _appController.RefreshPlayer(false);

                    // Names are compared exactly and case-sensitively. Buying an Office removes
                    // the market at the home base airport.
                    if (Feature.Name == "Office")
                    {
                        Airport airport = Airport.GetAirport(main.ICAO, _appController.GetSettings().IsMSFS2024);
                        if (airport != null)
                        {
                            Market market = Market.GetMarketAtAirport(airport);
                            market.RemoveMarket();                       
                        }
                    }
                    // Storage, Passenger lounge, Tower and Parking each remove the jobs at the
                    // home base airport. All four run only when the airport is found.
                    if (Feature.Name == "Storage")
                    {
                        Airport airport = Airport.GetAirport(main.ICAO, _appController.GetSettings().IsMSFS2024);
                        if (airport != null)
                        {
                            Job.RemoveJobsAtAirport(airport);
                        }
                    }
                    if (Feature.Name == "Passenger lounge")
                    {
                        Airport airport = Airport.GetAirport(main.ICAO, _appController.GetSettings().IsMSFS2024);
                        if (airport != null)
                        {
                            Job.RemoveJobsAtAirport(airport);
                           
                        }
                    }
                    if (Feature.Name == "Tower")
                    {
                        Airport airport = Airport.GetAirport(main.ICAO, _appController.GetSettings().IsMSFS2024);
                        if (airport != null)
                        {
                            Job.RemoveJobsAtAirport(airport);
                        }
                    }
                    if (Feature.Name == "Parking")
                    {
                        Airport airport = Airport.GetAirport(main.ICAO, _appController.GetSettings().IsMSFS2024);
                        if (airport != null)
                        {
                            Job.RemoveJobsAtAirport(airport);
                        }
                    }



                    // This closing dialog appears only on the confirmed path, after the side
                    // effects above.
                    _view.showDialogBox("Homebase", "Homebase item bought. You must recompile the homebase to see it in MSFS", "", "",  EDialogueType.Info);
                }
            }
            
        }
        /// <summary>
        /// Passes the map type straight through to the view.
        /// </summary>
        public void SetMapType(EMapType mapType)
        {
            _view.SetMapType( mapType);
        }

        /// <summary>
        /// Sells a hangar or module back for 90% of its price. Before confirming the sale of a
        /// hangar whose home base has an ICAO, it refuses while anything still depends on that
        /// airport. A confirmed hangar sale then removes the airport's jobs, the airport record and
        /// its scenery folder.
        /// </summary>
        public void SellHomeBaseFeature(int id)
        {
            HomeBaseFeature Feature = new HomeBaseFeature(id);

            Player l_player = _appController.GetPlayer();

            // Starts from the parent's home base, which is right for modules. Hangars replace it
            // below with their own.
            HomeBaseMain homeBaseMain = HomeBaseMain.GetHomeBaseMainByHangarId(Feature.ParentID);

            if (Feature.Type == EHomeBaseType.Hangar)
            {
                homeBaseMain = HomeBaseMain.GetHomeBaseMainByHangarId(Feature.Id);
                // A hangar with no ICAO on its home base skips every dependency check.
                if (homeBaseMain.ICAO != null)
                {
                    // Each check shows its message and returns before any state is touched. They
                    // run in order: the player's own location, managers, staff pilots, airline
                    // hubs, airline line arrivals, AI flights heading there, then parked planes.
                    if (l_player.Location == homeBaseMain.ICAO)
                    {
                       _view.showDialogBox("Homebase", "You must remove your pilot from your homebase before moving it", "", "", EDialogueType.Info);
                        return;
                    }

                    List<StaffManager> l_staffManagerList = StaffManager.GetAllStaffManagers(l_player.Id);
                    foreach (StaffManager item in l_staffManagerList)
                    {
                        if (item.Location == homeBaseMain.ICAO)
                        {
                           _view.showDialogBox("Homebase", "You must remove all managers and pilots from your homebase before moving it", "", "",  EDialogueType.Info);
                            return;
                        }
                    }

                    List<StaffPilot> l_staffPilotsList = StaffPilot.GetAllSfaffPilots(l_player.Id, _appController.GetSettings().IsMSFS2024);
                    foreach (StaffPilot item in l_staffPilotsList)
                    {
                        if (item.Location == homeBaseMain.ICAO)
                        {
                            _view.showDialogBox("Homebase", "You must remove all managers and pilots from your homebase before moving it", "", "", EDialogueType.Info);
                            return;
                        }
                    }

                    // Without a player airline there are no hubs or lines to check, and fbOs stays
                    // empty.
                    Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
                    List<FBO> fbOs = new List<FBO>();
                    if (airline != null)
                    {
                        fbOs = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                        foreach (FBO fBO in fbOs)
                        {
                            if (fBO.ICAO == homeBaseMain.ICAO)
                            {
                                _view.showDialogBox("Homebase", "This homebase is used as hub, you must remove this hub " + homeBaseMain.ICAO + "from Airline before selling it", "", "", EDialogueType.Info);
                                return;
                            }
                        }
                    }

                    // Hub lines are checked by their arrival ICAO, so a line that only departs
                    // from this home base does not block the sale.
                    if (airline != null)
                    {
                        fbOs = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                        foreach (FBO fBO in fbOs)
                        {
                            List<FBOLine> fBOLines = FBOLine.GetLinesAtFBO(fBO.Id);
                            foreach (FBOLine fboLine in fBOLines)
                            {
                                if (fboLine.Arrival == homeBaseMain.ICAO)
                                {
                                    _view.showDialogBox("Homebase", "This homebase is used as arrival in a airline line. Remove this line  before selling this homebase", "", "", EDialogueType.Info);
                                    return;
                                }
                            }
                        }
                    }

                    List<AiPilotFlight> aiPilotFlights = AiPilotFlight.GetAllAiPilotFlight(l_player.Id, _appController.GetSettings().IsMSFS2024);
                    foreach(AiPilotFlight aiPilotFlight in aiPilotFlights)
                    {
                        // Any AI flight whose job arrives at this ICAO blocks the sale until that
                        // flight has landed.
                        if (aiPilotFlight.Job.Arrival == homeBaseMain.ICAO)
                        {
                            _view.showDialogBox("Homebase", "You must wiat to your flight(s) to "+ homeBaseMain.ICAO + " to land", "", "", EDialogueType.Info);
                            return;
                        }
                    }

                    Hangar l_hangar = Hangar.LoadPlayerHangar(l_player.Id);
                    // A plane counts as still at the home base when its AirportIcao matches.
                    foreach (Plane plane in l_hangar.Planes)
                    {
                        if (plane.AirportIcao == homeBaseMain.ICAO)
                        {
                            _view.showDialogBox("Homebase", "You must remove all aircraft form your homebase before moving it", "", "", EDialogueType.Info);
                            return;
                        }
                    }

                }
            }

            // The refund keeps 90%, with the 10% cut truncated by the int cast before it is
            // subtracted. For a price of 1005, 100.5 becomes 100 and the refund is 905; for 25000
            // it is 22500.
            int price = Feature.Price - (int) (Feature.Price * 0.1);
                        
            // The prompt shows the refund rather than the original price.
            DialogResult result = _view.showDialogBox("Homebase", "Do you really want to sell this item: \r" + Feature.Name+ "? ", Convertion.NumberToStringDollar(price), "m_p_", EDialogueType.QuestionWithImage);

            if (result == DialogResult.OK)
            {
                Feature.Owned = false;
                Feature.Save();

                // For a module, its home base is flagged for recompiling. For a hangar, the record
                // is reloaded by the hangar's own id and set to Init instead; only that last
                // status is written by UpdateStatus.
                homeBaseMain.Status = EHBStatus.NeedCompile;
                if (Feature.Type == EHomeBaseType.Hangar)
                {
                    homeBaseMain = HomeBaseMain.GetHomeBaseMainByHangarId(Feature.Id);
                    homeBaseMain.Status = EHBStatus.Init;
                }
                homeBaseMain.UpdateStatus();                                            

                // The refund is credited to the player, and the finance line records it in the
                // second numeric slot.
                l_player.Cash = l_player.Cash + price;
                _appController.AddFinanceLine("Homebase item: " + Feature.Name, price, 0,EFinanceType.Fees, ESourceType.Local, l_player.Cash);
                _appController.RefreshPlayer(false);

                // The same name-based cleanup as in BuyHomeBaseFeature, applied to the airport of
                // the home base resolved above.
                if (Feature.Name == "Office")
                {  
                    Airport airport = Airport.GetAirport(homeBaseMain.ICAO, _appController.GetSettings().IsMSFS2024);
                    if(airport != null)
                    {
                        Market market = Market.GetMarketAtAirport(airport);
                        market.RemoveMarket();
                    }
                }
                if (Feature.Name == "Storage")
                {
                    Airport airport = Airport.GetAirport(homeBaseMain.ICAO, _appController.GetSettings().IsMSFS2024);
                    if (airport != null)
                    {
                        Job.RemoveJobsAtAirport(airport);
                    }
                }
                if (Feature.Name == "Passenger lounge")
                {
                    Airport airport = Airport.GetAirport(homeBaseMain.ICAO, _appController.GetSettings().IsMSFS2024);
                    if (airport != null)
                    {
                        Job.RemoveJobsAtAirport(airport);
                    }
                }
                if (Feature.Name== "Tower")
                {
                    Airport airport = Airport.GetAirport(homeBaseMain.ICAO, _appController.GetSettings().IsMSFS2024);
                    if (airport != null)
                    {
                        Job.RemoveJobsAtAirport(airport);
                    }
                }
                if (Feature.Name == "Parking")
                {
                    Airport airport = Airport.GetAirport(homeBaseMain.ICAO, _appController.GetSettings().IsMSFS2024);
                    if (airport != null)
                    {
                        Job.RemoveJobsAtAirport(airport);
                    }
                }

                // Hangar teardown runs only when the home base has an ICAO, the same condition
                // that gated the checks.
                if (Feature.Type == EHomeBaseType.Hangar)
                {                   
                    if (homeBaseMain.ICAO != null)
                    {
                        Hangar l_hangar = Hangar.LoadPlayerHangar(l_player.Id);
                        foreach (Plane plane in l_hangar.Planes)
                        {
                            // Every job on a player plane that departs from or arrives at the home
                            // base is detached from the plane and then removed.
                            foreach (Job job in plane.GetJobs())
                            {
                                if (job.Departure == homeBaseMain.ICAO || job.Arrival == homeBaseMain.ICAO)
                                {
                                    plane.RemoveJob(job.Id);
                                    job.Remove();
                                }
                            }
                        }

                        // Jobs at the airport are removed while the airport record still exists;
                        // the airport itself is removed afterwards.
                        Airport ownerAirport = Airport.GetAirport(homeBaseMain.ICAO, _appController.GetSettings().IsMSFS2024);
                        if(ownerAirport != null)
                        {
                            Job.RemoveJobsAtAirport(ownerAirport);
                        }
                        
                        // Runs even when no airport record was found, since it takes the ICAO
                        // string rather than the airport.
                        Job.RemoveJobsWithArrival(homeBaseMain.ICAO);

                        if (ownerAirport != null)
                        {
                            ownerAirport.Remove();
                        }
                        

                        // The recursive delete removes the home base's scenery folder under the
                        // simulator path. Any exception is caught and written to the console, so
                        // the sale still completes.
                        try
                        {
                            // on efface dossier scenery
                            Directory.Delete(Msfs.CommunityFolderPath + "\\Community\\garlario-homebase-" + homeBaseMain.ICAO, true);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("The process failed: {0}", ex.Message);
                        }

                    }
                    _view.showDialogBox("Homebase", "Homebase hangar sells. Scenery removed from community folder, hombase" + homeBaseMain.ICAO + " removed", "", "", EDialogueType.Info);
                }
                else
                {
                    _view.showDialogBox("Homebase", "Homebase item sells. You must recompile and validate " + homeBaseMain.ICAO + ".", "", "",  EDialogueType.Info);                    
                }
                // Reloads the feature list and the home base for this ICAO so the panel shows the
                // item as no longer owned.
                GetHomeBaseFeatures(homeBaseMain.ICAO);
            }
            
        }

        #endregion

        /// <summary>
        /// Hires a market flight attendant at the given location. A ghost record left by FireFA for
        /// the same AI attendant is reused; otherwise a fresh record is created. Cash is then
        /// debited by the wages.
        /// </summary>
        public void HireFlightAttendant(int id, string location)
        {
            AiFlightAttendant aifa = new AiFlightAttendant(id);
            Player l_player = _appController.GetPlayer();

            // Blocked only when cash is below the wages, so exact cash is enough.
            if (l_player.Cash < aifa.Wages)
            {
               DialogResult result= _view.showDialogBox("Flight attendant Market", "You don't have enough money to hire this flight attendant.", Convertion.NumberToStringDollar(aifa.Wages), "m_p_" + aifa.Name, EDialogueType.InfoWithImage);
            }
            else
            {
                DialogResult result = _view.showDialogBox("Flight attendant Market", "Do you really want to hire this flight attendant: \r" + aifa.Name + "? ", Convertion.NumberToStringDollar(aifa.Wages), "m_p_" + aifa.Name, EDialogueType.QuestionWithImage);

                if (result == DialogResult.OK)
                {
                    
                    // Ghosted records are searched by FlightAtAIId, so rehiring the same AI
                    // attendant brings back its earlier record, health included, instead of
                    // creating a duplicate.
                    List<StaffFlightAttendant> l_listGhostedFAs = StaffFlightAttendant.GetGhostedSaffFA(l_player.Id, _appController.GetSettings().IsMSFS2024);
                    bool ReUsed = false;

                    foreach (StaffFlightAttendant fa in l_listGhostedFAs)
                    {
                        if (fa.FlightAtAIId == aifa.Id)
                        {
                            fa.DateHiring = DateTime.Now;
                            fa.Status = EStaffPilotStatus.Idle;
                            fa.Location = location;
                            // A reused attendant with health below 10 comes back Tired instead of
                            // Idle. At health 8 it is Tired; at 10 it stays Idle.
                            if (fa.Health < 10)
                            {
                                fa.Status = EStaffPilotStatus.Tired;
                            }

                            fa.Save();

                            _view.AddFAToStaffPanel(fa);
                            _view.RemoveFAFromPilotMarketPanel(aifa);
                            ReUsed = true;
                            // Only the first matching ghost record is reused.
                            break;
                        }
                    }
                    if (!ReUsed)
                    {
                        // A new attendant starts at health 100 with HealthDelay set and is stored
                        // with Add rather than Save.
                        StaffFlightAttendant staffFlightAttendant = new StaffFlightAttendant();
                        staffFlightAttendant.DateHiring = DateTime.Now;
                        staffFlightAttendant.OwnerId = l_player.Id;
                        staffFlightAttendant.FlightAtAIId = aifa.Id;
                        staffFlightAttendant.Location = location;
                        staffFlightAttendant.Health = 100;
                        staffFlightAttendant.Status = EStaffPilotStatus.Idle;
                        staffFlightAttendant.HealthDelay = true;
                        staffFlightAttendant.AiFlightAt = aifa;
                        staffFlightAttendant.Add();

                        _view.AddFAToStaffPanel(staffFlightAttendant);
                        _view.RemoveFAFromPilotMarketPanel(aifa);
                    }

                    // The map and the charge run on both paths, so reused and new hires cost the
                    // same wages.
                    _appController.ShowAllStaffFAOnMap();

                    l_player.Cash = l_player.Cash - aifa.Wages;
                    _appController.AddFinanceLine("Hiring FA: "+ aifa.Name, 0, aifa.Wages, EFinanceType.Fees, ESourceType.Local, l_player.Cash);
                    _appController.RefreshPlayer(false);


                    _view.showDialogBox("Flight attendant", "The flight attendant is now hired and located at " + location, "", "", EDialogueType.Info);
                }
            }
        }

        /// <summary>
        /// Hires a market pilot in the same way as HireFlightAttendant, with a rank-based head
        /// count limit checked before cash. Both reused and new records get ChainJobs and
        /// ChainMarket set.
        /// </summary>
        public void HirePilot(int id, string location)
        {
            AiPilot aipilot = new AiPilot(id);
            Player l_player = _appController.GetPlayer();

            (bool CreateJob, int max) = l_player.CanHirePilot(_appController.GetSettings().IsMSFS2024);

            // When CanHirePilot refuses, max comes from that call, while the rank table that
            // follows it in the message is fixed text.
            if (!CreateJob)
            {
                string message = "At your current rank you can hire maximum " + max + " pilot(s)\r" + "Cadet: 2\rSecond Officer: 4\rFirst Officer: 10\rCaptain: 15\rSenior Captain: 20";
                DialogResult result = _view.ShowDialogBoxLongText("Pilot Market", message);
            }
            else
            {
                if (l_player.Cash < aipilot.Wages)
                {
                    DialogResult result = _view.showDialogBox("Pilot Market", "You don't have enough money to hire this pilot.", Convertion.NumberToStringDollar(aipilot.Wages), "m_p_" + aipilot.Name, EDialogueType.InfoWithImage);
                }
                else
                {
                    // Confirmation is asked only after both the limit and the cash checks pass.
                    DialogResult result = _view.showDialogBox("Pilot Market", "Do you really want to hire this pilot: \r" + aipilot.Name + "? ", Convertion.NumberToStringDollar(aipilot.Wages), "m_p_" + aipilot.Name, EDialogueType.QuestionWithImage);

                    if (result == DialogResult.OK)
                    {

                        // Ghost records left by FirePilot are matched by PilotAIId, so a fired
                        // pilot who is rehired keeps their earlier record.
                        List<StaffPilot> l_listGhostedPilots = StaffPilot.GetGhostedSaffPilots(l_player.Id, _appController.GetSettings().IsMSFS2024);
                        bool ReUsed = false;

                        foreach (StaffPilot pilot in l_listGhostedPilots)
                        {
                            if (pilot.PilotAIId == aipilot.Id)
                            {
                                pilot.DateHiring = DateTime.Now;
                                pilot.Status = EStaffPilotStatus.Idle;
                                pilot.ChainJobs = true;
                                pilot.ChainMarket = true;
                                pilot.Location = location;
                                // As for attendants, health below 10 turns a reused pilot Tired
                                // instead of Idle.
                                if (pilot.Health < 10)
                                {
                                    pilot.Status = EStaffPilotStatus.Tired;
                                }

                                pilot.Save();

                                _view.AddPilotToStaffPanel(pilot);
                                _view.RemovePilotFromPilotMarketPanel(aipilot);
                                ReUsed = true;
                                break;
                            }
                        }
                        if (!ReUsed)
                        {
                            // New pilots start at health 100 with HealthDelay set and both chain
                            // flags on.
                            StaffPilot staffPilot = new StaffPilot();
                            staffPilot.DateHiring = DateTime.Now;
                            staffPilot.OwnerId = l_player.Id;
                            staffPilot.PilotAIId = aipilot.Id;
                            staffPilot.Location = location;
                            staffPilot.Health = 100;
                            staffPilot.Status = EStaffPilotStatus.Idle;
                            staffPilot.ChainJobs = true;
                            staffPilot.ChainMarket = true;
                            staffPilot.HealthDelay = true;
                            staffPilot.AiPilot = aipilot;
                            staffPilot.Add();

                            _view.AddPilotToStaffPanel(staffPilot);
                            _view.RemovePilotFromPilotMarketPanel(aipilot);
                        }

                        _appController.ShowAllStaffPilotsOnMap();

                        l_player.Cash = l_player.Cash - aipilot.Wages;
                        _appController.AddFinanceLine("Hiring pilot: " + aipilot.Name, 0, aipilot.Wages, EFinanceType.Fees, ESourceType.Local, l_player.Cash);
                        _appController.RefreshPlayer(false);


                        _view.showDialogBox("Pilot Market", "The pilot is now hired and located at " + location, "", "", EDialogueType.Info);
                    }
                }
            }
            
        }

        /// <summary>
        /// Both pilot panels are cleared first, then the staff and market lists are reloaded from
        /// storage.
        /// </summary>
        public void RefreshPilotMarketAndSatffUI()
        {
            _view.ClearPilotToStaffPanel();
            _view.ClearPilotToMarketPanel();
            GetStaffPilots();
            GetMarketPilots();
        }

        /// <summary>
        /// Fires a staff pilot who is not flying. The record is turned into a ghost instead of
        /// being deleted, so HirePilot can reuse it later.
        /// </summary>
        public void FirePilot(int id)
        {
            StaffPilot staffPilot = new StaffPilot(id, _appController.GetSettings().IsMSFS2024);
            if (staffPilot.Status == EStaffPilotStatus.Flying)
            {
                DialogResult result = _view.showDialogBox("Pilot Market", "You cannot fire an airborne pilot", "", "", EDialogueType.Info);
            }
            else
            {
                DialogResult result = _view.showDialogBox("Pilot Market", "Do you really want to fire this pilot: \r" + staffPilot.AiPilot.Name + "? ", Convertion.NumberToStringDollar(staffPilot.AiPilot.Wages), "m_p_" + staffPilot.AiPilot.Name, EDialogueType.QuestionWithImage);
                if (result == DialogResult.OK)
                {
                    // Both crew slots of the pilot's current plane are emptied while CurrentPlane
                    // still holds the plane id. Setting it to 0 first would lose which plane to
                    // update.
                    _appController.ChangePlanePilot(staffPilot.CurrentPlane, ECrewType.Empty, staffPilot.Id);
                    _appController.ChangePlaneCoPilot(staffPilot.CurrentPlane, ECrewType.Empty, staffPilot.Id);

                    // Ghost status is what GetGhostedSaffPilots matches on when the same AI pilot
                    // is hired again.
                    staffPilot.Status = EStaffPilotStatus.Ghost;
                    staffPilot.CurrentPlane = 0;
                    staffPilot.Save();

                    // The plane slider is refreshed because this pilot's plane crew changed above.
                    _appController.RefreshSliderPlane();
                    _view.RemovePilotToStaffPanel(staffPilot);
                    _view.AddPilotToStaffMarketPanel(staffPilot.AiPilot);
                    _appController.ShowAllStaffPilotsOnMap();

                    _view.showDialogBox("Pilot Market", "The pilot has been removed from your staff: " + staffPilot.AiPilot.Name, "", "", EDialogueType.Info);
                }
            }
        }

        /// <summary>
        /// Fires a flight attendant who is not flying by turning the record into a ghost with no
        /// plane. Unlike FirePilot, no plane crew call is made.
        /// </summary>
        public void FireFA(int id)
        {
            StaffFlightAttendant staffFlightAttendant = new StaffFlightAttendant(id, _appController.GetSettings().IsMSFS2024);

            if (staffFlightAttendant.Status == EStaffPilotStatus.Flying)
            {
                DialogResult result = _view.showDialogBox("Flight attendant", "You cannot fire an airborne flight attendant", "", "", EDialogueType.Info);
            }
            else
            {
                DialogResult result = _view.showDialogBox("Flight attendant", "Do you really want to fire this flight attendant: \r" + staffFlightAttendant.AiFlightAt.Name + "? ", Convertion.NumberToStringDollar(staffFlightAttendant.AiFlightAt.Wages), "m_p_" + staffFlightAttendant.AiFlightAt.Name, EDialogueType.QuestionWithImage);
                if (result == DialogResult.OK)
                {

                    staffFlightAttendant.Status = EStaffPilotStatus.Ghost;
                    staffFlightAttendant.CurrentPlane = 0;
                    staffFlightAttendant.Save();

                    // The attendant leaves the staff panel and its AI record returns to the market
                    // panel.
                    _view.RemoveFAToStaffPanel(staffFlightAttendant);
                    _view.AddFAToMarketPanel(staffFlightAttendant.AiFlightAt);
                    _appController.ShowAllStaffFAOnMap();

                    _view.showDialogBox("Flight attendant", "The flight attendant has been removed from your staff: " + staffFlightAttendant.AiFlightAt.Name, "", "", EDialogueType.Info);
                }
            }
        }

        /// <summary>
        /// Hires a manager at the given location. Unlike pilots and attendants, there is no ghost
        /// reuse and the cost is Renting rather than Wages.
        /// </summary>
        public void HireManager(int id, string location)
        {
            AiManager aimanager = new AiManager(id);
            Player l_player = _appController.GetPlayer();

            if(l_player.Cash< aimanager.Renting)
            {
                DialogResult result = _view.showDialogBox("Manager Market", "You don't have enough money to hire this manager.", Convertion.NumberToStringDollar(aimanager.Renting), "m_m_" + aimanager.Name, EDialogueType.InfoWithImage);
            }
            else
            {
                DialogResult result = _view.showDialogBox("Manager Market", "Do you really want to hire this manager: \r" + aimanager.Name + "? ", Convertion.NumberToStringDollar(aimanager.Renting), "m_m_" + aimanager.Name, EDialogueType.QuestionWithImage);

                if (result == DialogResult.OK)
                {
                    StaffManager staffManager = new StaffManager();
                    // LastPay starts at the hiring time.
                    staffManager.LastPay = DateTime.Now;
                    staffManager.OwnerId = l_player.Id;
                    staffManager.ManagerAiId = aimanager.Id;
                    staffManager.Location = location;
                    staffManager.Add();

                    // Both manager panels are cleared and reloaded after the insert.
                    // GetStaffManagers fills its panel only when the license reports an airline
                    // registration.
                    _view.ClearManagerToStaffPanel();
                    _view.ClearManagerToMarketPanel();

                    GetStaffManagers();
                    GetMarketManagers();

                    _appController.ShowAllStaffManagersOnMap();

                    l_player.Cash = l_player.Cash - aimanager.Renting;
                    _appController.AddFinanceLine("Hiring manager: " + aimanager.Name, 0, aimanager.Renting, EFinanceType.Fees, ESourceType.Local, l_player.Cash);
                    _appController.RefreshPlayer(false);

                    // Airline information is refreshed after the charge because a new manager has
                    // been added.
                    _appController.SetAirlineInfos();

                    _view.showDialogBox("Manager Market", "The manager is now hired and located at " + staffManager.Location, "", "", EDialogueType.Info);
                }
            }
        }

        #region Ai Pilot
        /// <summary>
        /// Static, so a single timer slot is shared by every instance of this presenter.
        /// </summary>
        private static System.Timers.Timer AiPilotFlightTimer;
        #endregion
        #region Consts
        /// <summary>
        /// Compile-time constant; its value is fixed in each place that reads it.
        /// </summary>
        private const string Msfs2024PackageOrderHint = "CUSTOM_AIRPORT";
        #endregion
    }
}
