/*
 * Runs the aircraft market panel. It loads the planes on offer at an airport or matching an
 * aircraft name, shows them in the view's grid and on the controller's map, and turns a chosen
 * offer into a rented or bought plane in the player's hangar. Renting and buying follow the same
 * path: look up the offer, apply the player's reputation discount, check cash and confirm through
 * a dialog. Then they create or update the Plane record, remove the offer and reload the grid,
 * charge the player, log a finance line and refresh the hangar slider. Map, finance, player and
 * information-box work is delegated to the controller.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public class PanelPlaneMarketPresenter : IPanelPlaneMarketPresenter, IPresenter<IPanelPlaneMarket>
    {
        private readonly IPanelPlaneMarket _view;
        private readonly IApplicationController _appController;

        public IPanelPlaneMarket View
        {
            get => _view;
        }
        public IApplicationController AppController
        {
            get => _appController;
        }
        /// <summary>
        /// Last location passed to Update; only written there.
        /// </summary>
        string pilotLocation=null;

        /// <summary>
        /// Compared with the player's location in Started to decide whether the market must be
        /// reloaded.
        /// </summary>
        string currentIcao = "";
        public PanelPlaneMarketPresenter(IPanelPlaneMarket view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            _view.Presenter = this;
        }

        public void Run()
        {
            
        }
       
        /// <summary>
        /// Reloads the market for the player's location when it differs from currentIcao. Then it
        /// opens the information box if any Hangar-panel entry is not marked never-show-again,
        /// stopping at the first such entry so the box opens once.
        /// </summary>
        public void Started()
        {
            if (_appController.GetPlayer().Location != currentIcao)
            {
                LoadPlaneMarketByICAO(_appController.GetPlayer().Location);
            }
            
            List<InformationBox> informationBoxs = GetInformationBoxList();
            foreach(InformationBox informationBox in informationBoxs)
            {
                if(informationBox.Panel==EPanel.Hangar && !informationBox.NeverShowAgain)
                {
                    _view.ShowInformationBox();
                    break;
                }
            }
        }

        /// <summary>
        /// A null or empty ICAO falls back to the player's location. The grid and map change only
        /// for a known airport; otherwise an info dialog reports the ICAO as invalid and the grid
        /// keeps its previous rows.
        /// </summary>
        public void LoadPlaneMarketByICAO(string ICAO)
        {
            if(String.IsNullOrEmpty(ICAO))
            {
                ICAO = _appController.GetPlayer().Location;
            }
            bool is2024 = _appController.GetSettings().IsMSFS2024;
            Airport airport=Airport.GetAirport(ICAO, is2024);
            if (airport != null)
            {
               // Offers are looked up by the airport's Ident and the player's MsfsVersion, while
               // the grid gets the settings' MSFS 2024 flag.
               List <MarketPlane> marketPlanes = AircraftMarket.GetAircraftMarket(airport.Ident, _appController.GetPlayer().MsfsVersion);
                _view.SetPlaneMarketGrid(marketPlanes, ICAO, is2024);

                _appController.LoadPlaneMarketMap(ICAO);
            }
            else
            {
                _appController.showDialogBox("Aircraft Market", "Invalid ICAO", "", "", EDialogueType.Info);
            }
        }

        /// <summary>
        /// The livery comes from the offer and the aircraft model from the livery's ModelId, and
        /// the map moves to the offer's Location. An unknown id does nothing.
        /// </summary>
        public void gridLineSelected(int id)
        {
            MarketPlane marketPlane = MarketPlane.GetMarketPlaneById(id);
            if (marketPlane != null)
            {
                Livery livery = new Livery(marketPlane.LiveryId);
                Aircraft aircraft = new Aircraft(livery.ModelId);          
                _view.setAircraftInfo(aircraft, livery, marketPlane);
                _appController.UpdatePlaneMarketMap(marketPlane.Location);
            }
           
        }

        public void RentAircraft(int id)
        {
            Player player = _appController.GetPlayer();
            MarketPlane marketPlane = MarketPlane.GetMarketPlaneById(id);
            if (marketPlane == null)
            {
                return;
            }
            Livery livery = new Livery(marketPlane.LiveryId);
            Aircraft aircraft = new Aircraft(livery.ModelId);

            // The daily cost is Cost × RentingDailyRate, rounded to nearest by Convert.ToInt32
            // with ties going to even, then cut by the reputation share and truncated. A product
            // of 500 with a sale factor of 0.1 gives 500 - 50 = 450.
            int costPerDay = Convert.ToInt32(marketPlane.Cost * GameBalance.RentingDailyRate);
            costPerDay -= (int)(costPerDay * player.GetReputationSale());


            int hourlyCost = aircraft.GetHourlyCost();

            // The deposit is discounted the same way from Cost × RentingCautionRate.
            int deposit = Convert.ToInt32(marketPlane.Cost * GameBalance.RentingCautionRate);
            deposit -= (int)(deposit * player.GetReputationSale());

            int hangarId = 0;
            
            // The player must afford the deposit and the first day together; otherwise only an
            // info dialog is shown and nothing changes.
            if (player.Cash < deposit+ costPerDay)
            {
                _view.showDialogBox("Aircraft Market", "Not enough money to pay deposit and first day cost "+ marketPlane.Location, "", "", EDialogueType.Info);
            }
            else
            {

                DialogResult dia = _view.showDialogBox("Aircraft Market", "Do you really want to rent this aircraft: "+aircraft.Name+"? The deposit is returned only when you return the plane in one piece.\r"+ "Deposit: "+ Convertion.NumberToStringDollar(deposit), Convertion.NumberToStringDollar(costPerDay) + "/day", "", EDialogueType.QuestionWithImage);
                if (dia == DialogResult.OK)
                {
                    // A disabled add-on aircraft is enabled before the plane record that uses it
                    // is stored.
                    if (aircraft.MsfsVersion == EMsfsVersion.AddonDisabled)
                    {
                        _appController.EnableAddonAircraft(aircraft.Id);
                    }
                    // An offer that came from this player's own hangar keeps its Plane record;
                    // status, engine, hull, fuel and pay date are restored from the offer and
                    // saved, so no second plane is added.
                    if (marketPlane.HangarId != 0 && marketPlane.PlayerId==player.Id) //  update existing record in hangar
                    {
                        
                        Plane plane = new Plane(marketPlane.HangarId);
                        plane.Status = EPlaneStatus.Idle;
                        plane.StatusEngine = marketPlane.Engine;
                        plane.StatusHull = marketPlane.Hull;
                        plane.Fuel = marketPlane.Fuel;
                        plane.LastPayDate = DateTime.Now;
                        plane.Save();
                        hangarId = plane.Id;
                    }
                    else
                    {
                        Plane plane = new Plane();
                        plane.Model = aircraft;
                        plane.Cost = (long)marketPlane.Cost;
                        plane.AirportIcao = marketPlane.Location;
                        plane.StatusEngine = marketPlane.Engine;
                        plane.StatusHull = marketPlane.Hull;
                        plane.AirFrame = marketPlane.AirFrame;
                        plane.Fuel = marketPlane.Fuel;
                        // A worker's plane belongs to their MasterId; any other player owns it
                        // directly.
                        if (_appController.GetPlayer().Worker) plane.Owner = _appController.GetPlayer().MasterId; else   plane.Owner = _appController.GetPlayer().Id;
                        

                        plane.Status = EPlaneStatus.Idle;
                        plane.Livery = livery;
                        plane.Insurance = false;
                        plane.TailNumber = "";
                        plane.Source = EPlaneSourceType.rented;
                        plane.LastPayDate = DateTime.Now;
                        plane.Add();
                        hangarId = plane.Id;
                    }

                    // The offer is removed before the grid reloads, so the rented plane no longer
                    // appears; Location is still read afterwards from the in-memory object.
                    marketPlane.Remove();
                    LoadPlaneMarketByICAO(marketPlane.Location);

                    // Cash is charged only after the plane is stored, and the finance line records
                    // the amount together with the new balance.
                    player.Cash -= (deposit+ costPerDay);
                    _appController.AddFinanceLine($"Renting plane (deposit + daily cost): {aircraft.Name}", 0, deposit + costPerDay, EFinanceType.Rent, ESourceType.Company, player.Cash, true);
                    _appController.RefreshPlayer(false);
                    _view.showDialogBox("Aircraft Market", "The aircraft has been added to your hangar at "+marketPlane.Location, "", "", EDialogueType.Info);
                    _appController.RefreshSliderPlane();
                    Hangar hangar = Hangar.LoadPlayerHangar(_appController.GetPlayer().Id);
                    // The first plane in the hangar becomes the current one. hangarId holds the
                    // rented plane's id.
                    if(hangar.Planes.Count == 1)
                    {
                        _appController.PlaneChanged(hangarId);
                    }
                    
                }
            }
        }

        

        /// <summary>
        /// Same flow as RentAircraft, but the one-time price is the offer's Cost minus a reputation
        /// discount, and only that price has to be covered by cash.
        /// </summary>
        public void BuyAircraft(int id)
        {
            Player player = _appController.GetPlayer();

            MarketPlane marketPlane = MarketPlane.GetMarketPlaneById(id);
            if (marketPlane == null)
            {
                return;
            }
            Livery livery = new Livery(marketPlane.LiveryId);

            Aircraft aircraft = new Aircraft(livery.ModelId);
            int hangarId = 0;
            int lowerCost = 0;
            if (marketPlane != null)
            {
                // The discount is dropped when it would push the price under half the aircraft's
                // own Cost. For an offer of 60000 and a sale factor of 0.2 it is 12000, giving
                // 48000; with an aircraft Cost of 100000 the floor is 50000, so the full 60000 is
                // charged.
                lowerCost = (int)(marketPlane.Cost * player.GetReputationSale());
                int moreConditions = (int)(aircraft.Cost- (aircraft.Cost * 0.5));
                if((marketPlane.Cost- lowerCost)< moreConditions)
                {
                    lowerCost = 0;
                }
                
            }
           
            if (player.Cash < marketPlane.Cost-lowerCost)
            {
                _view.showDialogBox("Aircraft Market", "Not enough money to buy this aircraft", "", "", EDialogueType.Info);
            }
            else
            {
                DialogResult dia = _view.showDialogBox("Aircraft Market", "Do you really want to buy this aircraft: "+"\r"+aircraft.Name+"? ", Convertion.NumberToStringDollar(marketPlane.Cost - lowerCost), "", EDialogueType.QuestionWithImage);
                if (dia == DialogResult.OK)
                {
                    if (aircraft.MsfsVersion == EMsfsVersion.AddonDisabled)
                    {
                        _appController.EnableAddonAircraft(aircraft.Id);
                    }
                    // Reusing the player's own hangar record only sets the status to Idle and
                    // stores the price paid as the plane's Cost.
                    if (marketPlane.HangarId != 0 && marketPlane.PlayerId == player.Id) //  update existing record in hangar
                    {
                        Plane plane = new Plane(marketPlane.HangarId);
                        plane.Status = EPlaneStatus.Idle;
                        plane.Cost =(long)(marketPlane.Cost-lowerCost);
                        plane.Save();
                        hangarId = plane.Id;
                    }
                    else
                    {
                        Plane plane = new Plane();
                        plane.Model = aircraft;

                        plane.Cost = (long)(marketPlane.Cost - lowerCost);
                        plane.AirportIcao = marketPlane.Location;
                        plane.StatusEngine = marketPlane.Engine;
                        plane.StatusHull = marketPlane.Hull;
                        plane.AirFrame = marketPlane.AirFrame;
                        plane.Livery = livery;
                        plane.Fuel = marketPlane.Fuel;
                        if (_appController.GetPlayer().Worker) plane.Owner = _appController.GetPlayer().MasterId; else plane.Owner = _appController.GetPlayer().Id;

                        plane.Status = EPlaneStatus.Idle;
                        plane.Insurance = false;
                        plane.TailNumber = "";
                        // Unlike the rent paths, no LastPayDate is set for a bought plane.
                        plane.Source = EPlaneSourceType.bought;


                        plane.Add();
                        hangarId = plane.Id;
                    }

                    marketPlane.Remove();
                    LoadPlaneMarketByICAO(marketPlane.Location);
                    // Charged after the record is stored; the finance line logs the discounted
                    // price and the new balance.
                    player.Cash -= (marketPlane.Cost - lowerCost);
                    _appController.AddFinanceLine($"Buying plane: {aircraft.Name}", 0, marketPlane.Cost - lowerCost,  EFinanceType.Rent, ESourceType.Company, player.Cash, true);
                    _appController.RefreshPlayer(false);
                    _view.showDialogBox("Aircraft Market", "The aircraft has been added to your hangar at "+ marketPlane.Location, "", "", EDialogueType.Info);
                    _appController.RefreshSliderPlane();
                    Hangar hangar = Hangar.LoadPlayerHangar(_appController.GetPlayer().Id);
                    if (hangar.Planes.Count == 1)
                    {
                        _appController.PlaneChanged(hangarId);
                    }
                }
            }

        }

        /// <summary>
        /// Keeps the location, shows it in the view and reloads that airport's market.
        /// </summary>
        public void Update(string location)
        {
            pilotLocation = location;
            _view.SetLocation(location);
            LoadPlaneMarketByICAO(location);
        }

       

        /// <summary>
        /// Falls back to the player's location when icao is empty or not a known airport. planeName
        /// must not be null, since each single quote in it is doubled before the search; the
        /// results go to both the map and the grid.
        /// </summary>
        public void LoadPlaneMarketByPlane(string icao, string planeName)
        {
            bool is2024 = _appController.GetSettings().IsMSFS2024;
            if (String.IsNullOrEmpty(icao) || null == Airport.GetAirport(icao, is2024))
            {
                icao = _appController.GetPlayer().Location;
            }
            List<MarketPlane> res = AircraftMarket.searchSpecificAircraftInMarkets(planeName.Replace("'", "''"), icao, _appController.GetPlayer().MsfsVersion, _appController.GetSettings().IsMSFS2024);
            _appController.ShowAllMarketAircraftsOnMap(res);
            _view.SetPlaneMarketGrid(res, icao, is2024);
        }

        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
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
        /// Forwards the status with the last flag true, whereas HideInformationBoxList makes the
        /// same call with status true and that flag false.
        /// </summary>
        public void SetInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, status, true);
        }

        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }

        public void HideInformationBoxList(EPanel panel, bool status)
        {
             _appController.SetInformationBoxList(panel, true, false);
        }

        public void SetMapType(EMapType mapType)
        {
            _view.SetMapType(mapType);
        }

        public void SetSelectedPlane(int pmid)
        {
            _view.SelectPlaneMarket(pmid);
        }
    }

}
