/*
 * Declares the goods market contract. IPanelGoodMarkerPresenter is typed to IPanelGoodMarket, and
 * IPanelGoodMarket to IPanelGoodMarkerPresenter, so the pair reference each other under these
 * names. The presenter searches and compares markets by text, buys and sells goods by id and
 * quantity, and reacts to plane changes. The view exposes remaining cargo, player cash, airport
 * and payload as properties and fills the buy, sell, search and cargo lists.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelGoodMarkerPresenter : IPresenter<IPanelGoodMarket>
    {
        void PlaneChanged(Plane plane);
        void SearchMarketGoods(string text);
        /// <summary>
        /// A comparison takes two text arguments, and the view shows the result through
        /// SetCompareMarketLabels.
        /// </summary>
        void SearchCompareMarketGoods(string text1, string text2);
        void BuyGoods(int itemMarketGoodId, int quantitySelected);
        /// <summary>
        /// Selling also takes a cargoID, while BuyGoods has no cargo argument.
        /// </summary>
        void SellGoods(int id, int quantitySelected, int cargoID);
        void SetTooltip(Control elem, string v, ELogType type);
        void GetSearchedGood(string text);
        void ClearMarketMap(string currentSearchedGood);
        void gridLineSelected(int id);
        void SetMapMode(bool mapSat);

        List<InformationBox> GetInformationBoxList();
        void SetInformationBoxList(Core.Enums.EPanel market, bool status);
        void HideInformationBoxList(Core.Enums.EPanel mission, bool v);
    }

    public interface IPanelGoodMarket : IView<IPanelGoodMarkerPresenter>
    {
        /// <summary>
        /// Both cargo figures are readable and writable ints, so a caller can keep the starting
        /// value beside the current one.
        /// </summary>
        int RemainingCargo { get; set; }
        int InitialRemainingCargo { get; set; }
        /// <summary>
        /// PlayerCash is a long, while the cargo values are ints.
        /// </summary>
        long PlayerCash { get; set; }
        /// <summary>
        /// Write-only: a caller can set the payload through the interface but cannot read it back.
        /// </summary>
        int MaxPayload { set; }
        string SelectedPlaneAirport { get; set; }

        void AddGoodMarketBuy(MarketGood good);
        void AddGoodsMarketBuy(List<MarketGood> goods);
        void AddGoodMarketSell(MarketGood good);
        void AddGoodsMarketSell(List<MarketGood> goods);
        void CleanMarket();

        void RemoveGoodMarketBuy(MarketGood good);
        void RemoveGoodMarketSell(MarketGood good);
        void SetMarketLabels(string v1, string v2, string v3, string v4, string v5, string v6);
        void SetPlaneCargo(Plane plane);
        void CleanMarketSell();

        void CleanMarketBuy();

        void CleanCargos();

        void AddJobCargos(List<Job> jobCargos);

        void AddCargos(List<Cargo> cargos);
        void setNoCargoPanel(bool v);

        /// <summary>
        /// The searched goods, the player's ICAO, the isMsfs24 flag and the current cargos all
        /// arrive in one call.
        /// </summary>
        void SetGoodSearched(List<MarketGood> searchedGoods, string playerICAO, bool isMsfs24, List<Cargo> cargos);
        void SetCompareMarketLabels(string v, string compareICAO);

        void SetSelectedSearchGoodInGrid(int databseId);

        void SelectCargoGood(string GoodName);
        void RefreshSearchGoodAfterNewPlaneSelected();
        void ReCropRegion();
        void CleanMarketSearch();
        void HideSearchGoodPanel();
        void ShowInformationBox();
        void SetMapType(EMapType mapType);
        void SetSelectedGood(int id);
    }

    
}
