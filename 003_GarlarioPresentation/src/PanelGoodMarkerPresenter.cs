/*
 * Drives the goods-market panel. It loads an airport's market into the view, can compare it with a
 * second airport, and buys or sells goods against the current plane's cargo. The presenter
 * remembers the plane Id and airport it last loaded, and Started reloads through PlaneChanged only
 * when one of them differs. A confirmed trade changes the market good, the cargo line, the
 * player's cash and the finance log. It then reloads the local market side and refreshes the
 * payload and cash figures. GetPlaneCargos rebuilds the plane's cargo list after a plane change
 * and after each trade.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public class PanelGoodMarkerPresenter : IPanelGoodMarkerPresenter
    {
        private readonly IPanelGoodMarket _view;
        private readonly IApplicationController _appController;


        public IPanelGoodMarket View
        {
            get { return _view; }
        }
        /// <summary>
        /// Set only by PlaneChanged. Started compares these with the current plane and skips the
        /// reload when neither the plane nor its airport has changed; -1 makes the first comparison
        /// differ.
        /// </summary>
        private int currentPlane = -1;
        private string icao = "";

        public PanelGoodMarkerPresenter(IPanelGoodMarket view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            _view.Presenter = this;
        }

        public void Run()
        {
        }

        /// <summary>
        /// Called when the panel is shown. After any needed reload, it always shows nearby airports
        /// on the map and refreshes the cash figure. It opens the information box once if a Market
        /// entry has not been marked never-show-again; the break stops it from opening twice.
        /// </summary>
        public void Started()
        {
            if (_appController.GetCurrentPlane() != null
                && (_appController.GetCurrentPlane().Id != currentPlane
                || _appController.GetCurrentPlane().AirportIcao != icao))
            {
                PlaneChanged(_appController.GetCurrentPlane());
            }


            
            _appController.ShowNearbyAirportsOnMap();
            _view.PlayerCash = _appController.GetPlayer().Cash;

            List<InformationBox> safetyBoxes = GetInformationBoxList();
            foreach (InformationBox safety in safetyBoxes)
            {
                if (safety.Panel == EPanel.Market)
                {
                    if (!safety.NeverShowAgain)
                    {
                        _view.ShowInformationBox();
                        break;
                    }
                }
            }
        }

        public void CleanMarket()
        {
            _view.CleanMarket();
        }

        /// <summary>
        /// Records the plane and airport, then purges expired delayed cargo and resets the payload
        /// and cash figures. Next it lists the cargo and finally reloads the airport's market into
        /// both listings. InitialRemainingCargo is set equal to RemainingCargo here and after every
        /// trade.
        /// </summary>
        public void PlaneChanged(Plane plane)
        {
            currentPlane = plane.Id;
            icao = plane.AirportIcao;

            // Airport lookups here, like the payload reads, pass the MSFS 2024 setting from the
            // controller.
            Airport apt = Airport.GetAirport(plane.AirportIcao, _appController.GetSettings().IsMSFS2024);

            if (plane != null)
            {
                // Expired cargo is removed before payload is read, so the remaining capacity
                // counts only what stays aboard.
                RemoveExpiredGoodsInCargo(plane);
                _view.MaxPayload = plane.Model.MaxPayload;
                _view.RemainingCargo = plane.GetRemainingPayloadCapacity(_appController.GetSettings().IsMSFS2024);
                _view.InitialRemainingCargo = _view.RemainingCargo;
                _view.PlayerCash = _appController.GetPlayer().Cash;
                GetPlaneCargos(plane);
            }

            // LoadMarket fills BuyGoods and SellGoods. The view is cleared even when both are
            // empty, so listings from a previous airport do not remain.
            Market market = apt.GetMarket();
            market.LoadMarket();
            _view.CleanMarket();
            // Listings and the map are filled when the market buys or sells something.
            if (market != null && (market.BuyGoods.Count > 0 || market.SellGoods.Count > 0))
            {
                _view.AddGoodsMarketBuy(market.BuyGoods);
                _view.AddGoodsMarketSell(market.SellGoods);
                _appController.LoadGoodMarketMap(apt.Ident, null);
            }

            // Starts at one hour and shrinks to the soonest buy-good expiry; a good expiring in 20
            // minutes leaves 20 minutes.
            TimeSpan nextRefreshTime = DateTime.Now.AddHours(1) - DateTime.Now;
            foreach (MarketGood good in market.BuyGoods)
            {
                TimeSpan expires = good.ExpirationDate - DateTime.Now;
                if (expires < nextRefreshTime)
                {
                    nextRefreshTime = expires;
                }
            }

            // One airport fills both sides, so both refresh labels get this market's NextRefresh
            // and the compare ident is passed as empty.
            _view.SetMarketLabels(apt.Ident + " is Selling", apt.Ident + " is Buying", apt.Ident, "", market.NextRefresh, market.NextRefresh);
            _view.SelectedPlaneAirport = apt.Ident;

            _view.CleanMarketSearch();
        }

        /// <summary>
        /// Shows any airport's market by ident without touching cargo or cash. An unknown ident
        /// gets an info dialog and leaves the view as it was.
        /// </summary>
        public void SearchMarketGoods(string ICAO)
        {
            Airport apt = Airport.GetAirport(ICAO, _appController.GetSettings().IsMSFS2024);

            if (apt != null)
            {
                Market m = apt.GetMarket();
                m.LoadMarket();
                _view.CleanMarket();
                _view.AddGoodsMarketBuy(m.BuyGoods);
                _view.AddGoodsMarketSell(m.SellGoods);
                _view.SetMarketLabels(apt.Ident + " is Selling", apt.Ident + " is Buying", apt.Ident, "", m.NextRefresh, m.NextRefresh);
                _appController.LoadGoodMarketMap(ICAO, null);
            }
            else
            {
                _appController.showDialogBox("Goods Market", "Invalid ICAO", "", "", EDialogueType.Info);
            }
        }

        /// <summary>
        /// In compare mode the selling list comes from MarketICAO and the buying list from
        /// compareICAO, putting what one airport sells next to what the other buys. Both idents
        /// must resolve, otherwise only the dialog is shown.
        /// </summary>
        public void SearchCompareMarketGoods(string MarketICAO, string compareICAO)
        {
            Airport apt = Airport.GetAirport(MarketICAO, _appController.GetSettings().IsMSFS2024);
            Airport apt2 = Airport.GetAirport(compareICAO, _appController.GetSettings().IsMSFS2024);
            if (apt != null && apt2 != null)
            {
                Market m1 = apt.GetMarket();
                Market m2 = apt2.GetMarket();
                m1.LoadMarket();
                m2.LoadMarket();
                _view.CleanMarket();
                _view.AddGoodsMarketSell(m1.SellGoods);
                _view.AddGoodsMarketBuy(m2.BuyGoods);
                _view.SetMarketLabels(apt.Ident + " is Selling", apt2.Ident + " is Buying", MarketICAO, compareICAO, m1.NextRefresh, m2.NextRefresh);
                _appController.LoadGoodMarketMap(MarketICAO, compareICAO);
            }
            else
            {
                _appController.showDialogBox("Goods Market", "Invalid ICAO", "", "", EDialogueType.Info);
            }
        }
        /// <summary>
        /// Replaces only the buying list with an airport picked on the map and leaves the selling
        /// list as it is. An unknown ident is ignored without a dialog, and the map gets null for
        /// the market airport.
        /// </summary>
        public void SearchCompareMarketGoodsFromMap(string compareICAO)
        {
            Airport apt2 = Airport.GetAirport(compareICAO, _appController.GetSettings().IsMSFS2024);
            if (apt2 != null)
            {
                Market m2 = apt2.GetMarket();
                m2.LoadMarket();
                _view.CleanMarketBuy();
                _view.AddGoodsMarketBuy(m2.BuyGoods);
                _view.SetCompareMarketLabels(apt2.Ident + " is Buying", compareICAO);
                _appController.LoadGoodMarketMap(null, compareICAO);
            }
        }
        //add row to plane cargo
        public void BuyGoods(int itemGoodToBuy, int quantitySelected)
        {
            Player plr = _appController.GetPlayer();
            Plane currentPlane = _appController.GetCurrentPlane();
            MarketGood good = MarketGood.GetGoodsById(itemGoodToBuy);
            if (good != null)
            {
                if (currentPlane != null)
                {
                    // Cost is unit price times quantity; 12 units at 35 cost 420 and need at least
                    // 420 cash.
                    int totalCost = good.UnitPrice * quantitySelected;
                    if (good.Icao != currentPlane.AirportIcao)
                    {
                        _appController.showDialogBox("Wrong market", "The selected aircraft is not at this airport market (Aircraft at: " + currentPlane.AirportIcao + ", market at: " + good.Icao + ")", "", "", EDialogueType.Info);
                    }
                    else if (currentPlane.Source == EPlaneSourceType.qualification)
                    {
                        _appController.showDialogBox("Goods Market", "You cannot add goods to a qualification plane", "", "", EDialogueType.Info);
                    }
                    else if (plr.Cash < totalCost)
                    {
                        _appController.showDialogBox("Goods Market", "Not enough money to buy this good", "", "", EDialogueType.Info);
                    }
                    else if (currentPlane.Status == EPlaneStatus.Airborne)
                    {
                        _appController.showDialogBox("Goods Market", "You cannot do this while the engine is running", "", "", EDialogueType.Info);
                    }
                    else if (currentPlane.Status == EPlaneStatus.HS)
                    {
                        _appController.showDialogBox("Goods Market", "Your plane needs repairs before you can purchase goods", "", "", EDialogueType.Info);
                    }
                    else if (currentPlane.Status != EPlaneStatus.Idle)
                    {
                        _appController.showDialogBox("Goods Market", "Your plane is not in an idle state. You cannot purchase goods", "", "", EDialogueType.Info);
                    }
                    else if (quantitySelected * good.Good.Unitweight > currentPlane.GetRemainingPayloadCapacity(_appController.GetSettings().IsMSFS2024))
                    {
                        _appController.showDialogBox("Goods Market", "Total weight in cargo is greater than the selected plane remaining payload ", "Remaining payload: " + currentPlane.GetRemainingPayloadCapacity(_appController.GetSettings().IsMSFS2024) + " lbs", "", EDialogueType.InfoWithImage);
                    }
                    else
                    {
                        string iconTitle = "cargo_Item_" + good.Good.Name.Replace(" ", "_");
                        DialogResult dr = _appController.showDialogBox("Goods Market", "Do you really want to buy " + quantitySelected + " of " + good.Good.Name, "Cost: " + Convertion.NumberToStringDollar(totalCost), iconTitle, EDialogueType.QuestionWithImage);
                        if (dr == DialogResult.OK)
                        {
                            // Stock is lowered first and a sold-out good is removed here. The
                            // later check tests the same quantity again to either remove the good
                            // or save its new quantity.
                            good.Quantity = good.Quantity - quantitySelected;
                            if (!(good.Quantity > 0))
                            {
                                good.Remove();
                            }
                            // The new cargo line is built from the market good and then given the
                            // bought quantity and the plane's Id. Its total weight is rounded with
                            // Math.Round, which rounds halves to even: 3 × 1.5 = 4.5 becomes 4. It
                            // is stored on the plane before the plane is saved.
                            Cargo newCargo = new Cargo(good);
                            newCargo.Quantity = quantitySelected;
                            newCargo.Totalweight = (int)Math.Round(quantitySelected * good.Good.Unitweight);
                            newCargo.Planeid = currentPlane.Id;
                            currentPlane.AddCargo(newCargo);
                            currentPlane.Save();
                            // Remaining payload is read after the save so it includes the new
                            // cargo; RefreshPayload then updates the controller's payload display.
                            _view.RemainingCargo = currentPlane.GetRemainingPayloadCapacity(_appController.GetSettings().IsMSFS2024);
                            _appController.RefreshPayload();
                            _view.InitialRemainingCargo = _view.RemainingCargo;
                            GetPlaneCargos(currentPlane);
                            plr.Cash = plr.Cash - Convert.ToInt32(totalCost);
                            _appController.AddFinanceLine("Buying goods: " + good.Good.Name, 0, Convert.ToInt32(totalCost), EFinanceType.Market, ESourceType.Local, plr.Cash, true);
                            _appController.RefreshPlayer(false);

                            if (!(good.Quantity > 0))
                            {
                                good.Remove();
                            }
                            else
                            {
                                good.Save();
                            }
                            // Only the selling list is reloaded, because buying changed the stock
                            // this airport sells.
                            Airport apt = Airport.GetAirport(currentPlane.AirportIcao, _appController.GetSettings().IsMSFS2024);
                            Market m1 = apt.GetMarket();
                            m1.LoadMarket();
                            _view.CleanMarketSell();
                            _view.AddGoodsMarketSell(m1.SellGoods);
                            _view.PlayerCash = _appController.GetPlayer().Cash;
                            _appController.GenerateBriefing();
                            var pilotinfo = currentPlane.GetPilot();
                            ECrewType paytype = pilotinfo.type;
                            // Only pay-per-load crews are told about the purchase.
                            if (paytype == ECrewType.Player)
                            {
                                _appController.BuyCargo(newCargo);
                            }
                        }
                    }
                }

            }
        }
        //remove row from plane cargo

        public void SellGoods(int itemGoodToSell, int quantitySelected, int planeCargoId)
        {
            Player plr = _appController.GetPlayer();
            Plane currentPlane = _appController.GetCurrentPlane();
            MarketGood good = MarketGood.GetGoodsById(itemGoodToSell);
            if (good != null)
            {
                // Price is unit price times quantity; selling 8 units at 50 pays 400.
                int totalPrice = good.UnitPrice * quantitySelected;
                if (currentPlane != null)
                {
                    if (good.Icao != currentPlane.AirportIcao)
                    {
                        _appController.showDialogBox("Wrong market", "The selected aircraft is not at this airport market (Aircraft at: " + currentPlane.AirportIcao + ", market at: " + good.Icao + ")", "", "", EDialogueType.Info);
                    }
                    else if (currentPlane.Status == EPlaneStatus.Airborne)
                    {
                        _appController.showDialogBox("Goods Market", "You cannot do this while the engine is running", "", "", EDialogueType.Info);
                    }
                    else
                    {
                        string iconTitle = "cargo_Item_" + good.Good.Name.Replace(" ", "_");
                        DialogResult dr = _appController.showDialogBox("Goods Market", "Do you really want to sell " + quantitySelected + " of " + good.Good.Name, "Price: " + Convertion.NumberToStringDollar(totalPrice), iconTitle, EDialogueType.QuestionWithImage);
                        if (dr == DialogResult.OK)
                        {
                            good.Quantity = good.Quantity - quantitySelected;
                            if (!(good.Quantity > 0))
                            {
                                good.Remove();
                            }
                            List<Cargo> cargos = currentPlane.GetCargos();
                            foreach (Cargo item in cargos)
                            {
                                if (item.Id == planeCargoId)
                                {
                                    // A cargo line that reaches zero or below is reported as fully
                                    // sold and removed. Otherwise its weight is recomputed from
                                    // the units left (6 left at 2.0 gives 12), saved, and reported
                                    // as a partial sale.
                                    item.Quantity = item.Quantity - quantitySelected;
                                    if (!(item.Quantity > 0))
                                    {
                                        _appController.SellCargo(item, true);
                                        item.Remove();
                                    }
                                    else
                                    {
                                        item.Totalweight = (int)Math.Round(item.Quantity * good.Good.Unitweight);
                                        item.Save();
                                        _appController.SellCargo(item, false);
                                    }
                                    GetPlaneCargos(currentPlane);

                                    plr.Cash = plr.Cash + Convert.ToInt32(totalPrice);
                                    _appController.AddFinanceLine("Selling goods: " + good.Good.Name, Convert.ToInt32(totalPrice), 0, EFinanceType.Market, ESourceType.Local, plr.Cash, true);
                                    _appController.RefreshPlayer(false);

                                    if (good.Quantity < 0)
                                    {
                                        good.Remove();
                                    }
                                    else
                                    {
                                        good.Save();
                                    }

                                    // The buying list is reloaded because the sale changed this
                                    // airport's buy side. All cargo and job panels are refreshed
                                    // because the plane's load changed.
                                    Airport apt = Airport.GetAirport(currentPlane.AirportIcao, _appController.GetSettings().IsMSFS2024);
                                    Market m1 = apt.GetMarket();
                                    m1.LoadMarket();
                                    _view.CleanMarketBuy();
                                    _view.AddGoodsMarketBuy(m1.BuyGoods);
                                    _appController.RefreshAllCargoAndJobPanels(currentPlane);

                                    _view.RemainingCargo = currentPlane.GetRemainingPayloadCapacity(_appController.GetSettings().IsMSFS2024);
                                    _view.InitialRemainingCargo = _view.RemainingCargo;
                                    _view.PlayerCash = _appController.GetPlayer().Cash;
                                    _appController.GenerateBriefing();
                                    // Only the first cargo with planeCargoId is sold; the loop
                                    // ends after it.
                                    break;
                                }
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Clears the cargo area and refills it with job cargo first, then bought goods. The
        /// empty-cargo panel is shown only when both lists are empty, and the plane is handed to
        /// the view last.
        /// </summary>
        public void GetPlaneCargos(Plane plane)
        {
            _view.CleanCargos();
            List<Job> jobCargoList = plane.GetJobCargos();

            _view.AddJobCargos(jobCargoList);

            List<Cargo> cargos = plane.GetCargos();
            _view.AddCargos(cargos);

            if (jobCargoList.Count == 0 && cargos.Count == 0)
            {
                _view.setNoCargoPanel(true);
            }
            else
            {
                _view.setNoCargoPanel(false);
            }
            _view.SetPlaneCargo(plane);
        }

        public void SetMapType(EMapType mapType)
        {
            _view.SetMapType(mapType);
        }
        public void SetTooltip(Control elem, string s, ELogType type)
        {
            _appController.SetTooltip(elem, s, type);
        }
        /// <summary>
        /// Searches goods by name across markets, passes the results to the view together with the
        /// plane's airport and cargo, and plots them on the map. Returns early when there is no
        /// current plane or it has no airport ident.
        /// </summary>
        public void GetSearchedGood(string name)
        {
            if (_appController.GetCurrentPlane() == null || _appController.GetCurrentPlane().AirportIcao == null)
            {
                return;
            }
            List<MarketGood> searchedGoods = MarketGood.GetGoodsbyName(name);
            List<Cargo> cargos = new List<Cargo>();
            if (_appController.GetCurrentPlane() != null)
            {
                bool iSMSFS2024 = _appController.GetSettings().IsMSFS2024;

                Plane currentPlane = _appController.GetCurrentPlane();
                cargos = currentPlane.GetCargos();
                _view.SetGoodSearched(searchedGoods, currentPlane.AirportIcao, iSMSFS2024, cargos);
                _appController.ShowAllMarketGoodsOnMap(searchedGoods);
            }

        }

        /// <summary>
        /// Moves the map's searched-good line to the airport of the clicked search row.
        /// </summary>
        public void gridLineSelected(int id)
        {
            MarketGood marketGood = MarketGood.GetGoodsById(id);
            // GetGoodsById returns an empty good, with no Icao, for an id that is gone; it is
            // skipped.
            if (marketGood.Icao != null)
            {
                _appController.UpdateSearchedGoodLineMap(marketGood.Icao);
            }
        }

        /// <summary>
        /// Removes nearby airports from the map, then re-runs the search for currentSearchedGood,
        /// which plots its results again.
        /// </summary>
        public void ClearMarketMap(string currentSearchedGood)
        {
            _appController.RemoveNearbyAirportsFromGoodMarketMap();
            GetSearchedGood(currentSearchedGood);
        }

        public void RefreshSearchGoodAfterNewPlaneSelected()
        {
            _view.RefreshSearchGoodAfterNewPlaneSelected();
        }

        public void SetSelectedSearchedGood(int databseId)
        {
            _view.SetSelectedSearchGoodInGrid(databseId);
        }

        public void SelectCargoGood(string GoodName)
        {
            _view.SelectCargoGood(GoodName);
        }

        /// <summary>
        /// Walks the cargo list backwards, so that if a removal shrinks the list, the indexes still
        /// to be visited stay valid. Only Delay cargo whose expiration date is before today's
        /// midnight is dropped: one dated yesterday 18:00 goes, one dated today 06:00 stays. For
        /// each dropped line the player is told, the controller gets a full sale, and the plane,
        /// panels and briefing are updated. An empty list starts i at -1, so the loop does not run.
        /// </summary>
        public void RemoveExpiredGoodsInCargo(Plane plane)
        {
            List<Cargo> cargos = plane.GetCargos();
            int i = 0;
            i = cargos.Count() - 1;


            while (i >= 0)
            {
                if (cargos[i].Consigne == EConsigne.Delay)
                {
                    if (DateTime.Today > cargos[i].Expirationdate)
                    {
                        DialogResult dr = _appController.showDialogBox("Goods Market", "Good expiration date has been reached, you lost all " + cargos[i].Good.Name + " ", "", "", EDialogueType.Info);

                        _appController.SellCargo(cargos[i], true);
                        plane.RemoveCargo(cargos[i]);
                        _appController.RefreshAllCargoAndJobPanels(plane);
                        _appController.GenerateBriefing();
                    }
                }
                i--;
            }
        }
        public void ReCropRegion()
        {
            _view.ReCropRegion();
        }
        public void HideSearchGoodPanel()
        {
            _view.HideSearchGoodPanel();
        }

        public void SetMapMode(bool mapSat)
        {
            _appController.SetMapMode(mapSat);
        }

        /// <summary>
        /// Passes status through with true as the third argument.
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
        /// Sends status true with false as the third argument, whatever status is passed in.
        /// </summary>
        public void HideInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, true, false);
        }

        public void SetSelectedGood(int id)
        {
            _view.SetSelectedGood(id);
        }
    }
}
