/*
 * Declares the cargo panel's contract. The view holds Cargo items and job cargos, removes them by
 * id and opens a goods-return panel from the values it is given. The presenter deletes or
 * partially returns cargo using a refund amount supplied by the caller.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelCargo : IView<IPanelCargoPresenter>
    {
        void AddCargo(Cargo cargo);
        void RemoveCargo(int cargoId);
        Cargo GetSelectedCargo();
        void CleanCargos();
        void AddJobCargos(List<Job> jobCargos);
        void AddJobCargo(Job jobCargo);
        void RemoveJobCargo(int jobId);
        void HighLightItemCargo();
        /// <summary>
        /// Every value the return panel shows is passed in, including the isAtSellerAirport and
        /// expired flags.
        /// </summary>
        void SetupGoodsReturnPanel(int cargoId, string cargoName, int cargoQty, int buyPrice, int unitWeight, string buyICAO, bool isAtSellerAirport, bool expired);
    }
    
    
    public interface IPanelCargoPresenter : IPresenter<IPanelCargo>
    {
        void SetTooltip(Control elem, string s, ELogType typ);
        void DeleteGoodFromCargo(int id, int refundAmount);
        void SelectCargoGood(string GoodName);
        void InitiateGoodsReturn(int id, string cargoName);
        void ReturnPartialCargo(int cargoId, int quantityToReturn, int refundAmount);
    }
}
