/*
 * Handles the cargo panel's actions on the current plane, which is fetched from the application
 * controller on each call. The actions remove a cargo line fully or in part, refund the player,
 * and fill the goods-return panel. Each action returns quietly when there is no current plane.
 * Delete and partial return act on the first cargo whose Id matches and then stop.
 */
using System;
using System.Collections.Generic;
using Garlario.Core;
using Garlario.Core.Model;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Presentation
{
    public class PanelCargoPresenter : IPanelCargoPresenter
    {
        private readonly IPanelCargo _view;
        private readonly IApplicationController _appController;

        public IPanelCargo View
        {
            get { return _view; }
        }

        /// <summary>
        /// Registers itself as the view's presenter, so the view can route its events back to these
        /// methods.
        /// </summary>
        public PanelCargoPresenter(IPanelCargo view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            _view.Presenter = this;
        }

        public void Run()
        {
        }

        public void Started()
        {
        }

        public void SetTooltip(Control elem, string s, ELogType type)
        {
            _appController.SetTooltip(elem, s, type);
        }

        /// <summary>
        /// Removes the matching cargo and reports it to the controller as fully sold. It then
        /// refreshes the cargo and job panels and the briefing. Only a positive refundAmount is
        /// added to cash and logged as a local market income line carrying the new balance; zero or
        /// a negative amount leaves cash alone.
        /// </summary>
        public void DeleteGoodFromCargo(int planeCargoId, int refundAmount)
        {
            Player plr = _appController.GetPlayer();
            Plane currentPlane = _appController.GetCurrentPlane();
            if (currentPlane == null) return;

            List<Cargo> cargos = currentPlane.GetCargos();
            foreach (Cargo item in cargos)
            {
                if (item.Id == planeCargoId)
                {
                    item.Remove();
                    _appController.SellCargo(item, true);
                    _appController.RefreshAllCargoAndJobPanels(currentPlane);
                    _appController.GenerateBriefing();

                    if (refundAmount > 0)
                    {
                        plr.Cash += refundAmount;
                        _appController.AddFinanceLine("Returning goods: " + item.Good.Name, refundAmount, 0, EFinanceType.Market, ESourceType.Local, plr.Cash, true);
                        _appController.RefreshPlayer(false);
                    }
                    // Leaves as soon as the one matching cargo is handled, so the list is not
                    // walked any further after the removal.
                    return;
                }
            }
        }

        /// <summary>
        /// Lowers the matching cargo's quantity by quantityToReturn; 10 units with 4 returned
        /// leaves 6. The refund follows the same positive-only rule as DeleteGoodFromCargo. Panels
        /// are refreshed after any cash change.
        /// </summary>
        public void ReturnPartialCargo(int cargoId, int quantityToReturn, int refundAmount)
        {
            Player plr = _appController.GetPlayer();
            Plane currentPlane = _appController.GetCurrentPlane();
            if (currentPlane == null) return;

            List<Cargo> cargos = currentPlane.GetCargos();
            foreach (Cargo item in cargos)
            {
                if (item.Id == cargoId)
                {
                    item.ChangeQuantity(item.Quantity - quantityToReturn);

                    if (refundAmount > 0)
                    {
                        plr.Cash += refundAmount;
                        _appController.AddFinanceLine("Returning goods: " + item.Good.Name, refundAmount, 0, EFinanceType.Market, ESourceType.Local, plr.Cash, true);
                        _appController.RefreshPlayer(false);
                    }

                    _appController.RefreshAllCargoAndJobPanels(currentPlane);
                    return;
                }
            }
        }

        public void InitiateGoodsReturn(int planeCargoId, string cargoName)
        {
            Player plr = _appController?.GetPlayer();
            Plane currentPlane = _appController.GetCurrentPlane();
            if (currentPlane == null) return;

            List<Cargo> cargos = currentPlane.GetCargos();
            foreach (Cargo item in cargos)
            {
                if (item.Id == planeCargoId)
                {
                    // atOrigin is true when the player stands where the cargo was bought; expired
                    // compares the current time with the cargo's expiration date.
                    bool atOrigin = plr.Location == item.Locationbuy;
                    bool expired = DateTime.Now > item.Expirationdate;
                    // Integer division: a total weight of 250 over 3 units gives 83 per unit. A
                    // quantity of zero throws DivideByZeroException.
                    int unitWeight = item.Totalweight / item.Quantity;

                    _view.SetupGoodsReturnPanel(
                        item.Id,
                        cargoName,
                        item.Quantity,
                        item.Buyprice,
                        unitWeight,
                        item.Locationbuy,
                        atOrigin,
                        expired
                    );
                }
            }
        }

        public void SelectCargoGood(string GoodName)
        {
            _appController.SelectCargoGood(GoodName);
            _view.HighLightItemCargo();
        }
    }
}
