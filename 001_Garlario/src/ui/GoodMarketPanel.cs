/*
 * Shows an airport's goods market and forwards the user's actions to the presenter, which pushes
 * results back through the public Add, Clean and Set methods. The sell list holds what the airport
 * sells and feeds the Buy button; the buy list holds what it buys and feeds the Sell button. The
 * cargos list, filled by AddCargos and reset by CleanCargos, is the state that selling relies on
 * to find the cargo line and cap the quantity. Every handler calls the presenter directly, so
 * Presenter must be assigned before the user can click.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Item;
using Garlario.Presentation;
using Garlario.ui.components.hangar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garlario.ui.panels
{
    /// <summary>
    /// Goods market of an airport: what it sells (bought into the current plane's cargo) and what
    /// it buys (sold from that cargo), a comparison with a second market, the search of a good
    /// across markets, and the plane's cargo.
    /// </summary>
    public partial class GoodMarketPanel : UserControl, IPanelGoodMarket
    {
        private IPanelGoodMarkerPresenter _presenter;
        /// <summary>
        /// Starts true, so the first click sends false to the presenter and each later click flips
        /// the value again.
        /// </summary>
        private bool mapSat = true;
        /// <summary>
        /// Written only through MaxPayload and read only when SetPlaneCargo builds the cargo title.
        /// </summary>
        private int maxPayload;
        /// <summary>
        /// The goods in the plane's cargo; selling takes the cargo line of the same good.
        /// </summary>
        private List<Cargo> cargos = new List<Cargo>();

        /// <summary>
        /// The setter keeps the first non-null value and ignores later ones; assigning null first
        /// leaves the field open for a later assignment.
        /// </summary>
        public IPanelGoodMarkerPresenter Presenter
        {
            get => _presenter;
            set
            {
                if (_presenter == null)
                    _presenter = value;
            }
        }

        public ui.components.GMAP GMap { get { return gmap1; } }
        public CargoPanel CargoPanel { get { return cargo1; } }

        /// <summary>
        /// SetPlaneCargo reads this when it builds its title, so it has to be set before that call
        /// to show the current value.
        /// </summary>
        public int RemainingCargo { get; set; }
        public int InitialRemainingCargo { get; set; }
        public long PlayerCash { get; set; }
        public int MaxPayload { set => maxPayload = value; }
        public string SelectedPlaneAirport { get; set; }
        public string Departure { get; set; }
        public string Compare { get; set; }

        /// <summary>
        /// GDI call that returns a rounded-rectangle region handle; ReCropRegion wraps it with
        /// Region.FromHrgn.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        public GoodMarketPanel()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because mapPanel and gmap1 exist only after it has
            // run.
            this.GMap.SetSize(this.mapPanel.Height, this.mapPanel.Width);
        }

        public void Run()
        {
        }

        public void AddGoodMarketBuy(MarketGood good)
        {
            // Items go into the list titled "Buying", which sellButton_Click reads.
            buyListBox.Items.Add(new ItemMarketGood(good, 0));
        }

        public void AddGoodsMarketBuy(List<MarketGood> goods)
        {
            foreach (MarketGood good in goods)
                AddGoodMarketBuy(good);
        }

        public void AddGoodMarketSell(MarketGood good)
        {
            sellListBox.Items.Add(new ItemMarketGood(good, 0));
        }

        public void AddGoodsMarketSell(List<MarketGood> goods)
        {
            foreach (MarketGood good in goods)
                AddGoodMarketSell(good);
        }

        /// <summary>
        /// Clears only the two market lists; the search results and the cargo are left untouched.
        /// </summary>
        public void CleanMarket()
        {
            CleanMarketSell();
            CleanMarketBuy();
        }

        public void CleanMarketSell()
        {
            sellListBox.Items.Clear();
        }

        public void CleanMarketBuy()
        {
            buyListBox.Items.Clear();
        }

        public void RemoveGoodMarketBuy(MarketGood good)
        {
            RemoveItem(buyListBox, good.Id);
        }

        public void RemoveGoodMarketSell(MarketGood good)
        {
            RemoveItem(sellListBox, good.Id);
        }

        /// <summary>
        /// Removes the first item with the given id and does nothing if there is none. The break
        /// matters, because continuing the foreach after Items.Remove would make the enumerator
        /// throw. Every item is cast to ItemMarketGood.
        /// </summary>
        private void RemoveItem(ListBox listBox, int id)
        {
            foreach (ItemMarketGood item in listBox.Items)
            {
                if (item.Id == id)
                {
                    listBox.Items.Remove(item);
                    break;
                }
            }
        }

        /// <summary>
        /// Selects the first match and leaves the selection unchanged if nothing matches. On
        /// searchListBox a new selection raises SelectedIndexChanged, so the presenter is called
        /// back.
        /// </summary>
        private void SelectItem(ListBox listBox, Predicate<ItemMarketGood> match)
        {
            foreach (ItemMarketGood item in listBox.Items)
            {
                if (match(item))
                {
                    listBox.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// v1 and v2 title the selling and buying lists, v3 and v4 are the market and the compared
        /// market, v5 and v6 their next refresh.
        /// </summary>
        public void SetMarketLabels(string v1, string v2, string v3, string v4, string v5, string v6)
        {
            // Departure and Compare keep the same values as the two text boxes. For example, v5
            // "2h" is shown as "Next refresh: 2h".
            sellTitleLabel.Text = v1;
            buyTitleLabel.Text = v2;
            Departure = v3;
            Compare = v4;
            icaoTextBox.Text = v3;
            compareTextBox.Text = v4;
            sellRefreshLabel.Text = "Next refresh: " + v5;
            buyRefreshLabel.Text = "Next refresh: " + v6;
        }

        public void SetCompareMarketLabels(string v, string compareICAO)
        {
            // Only the buy title and the compare market change here; the sell title and both
            // refresh labels keep their earlier text.
            buyTitleLabel.Text = v;
            Compare = compareICAO;
            compareTextBox.Text = compareICAO;
        }

        public void SetPlaneCargo(Plane plane)
        {
            // With RemainingCargo 1200 and maxPayload 3000, the title ends in "remaining payload:
            // 1200/3000 lbs".
            cargoTitleLabel.Text = plane.Model.Name + " at " + plane.AirportIcao + " - remaining payload: " + RemainingCargo + "/" + maxPayload + " lbs";
        }

        public void CleanCargos()
        {
            // Resets both the local list that selling searches and the displayed CargoPanel, so
            // the two stay in step.
            cargos = new List<Cargo>();
            cargo1.CleanCargos();
        }

        public void AddJobCargos(List<Job> jobCargos)
        {
            cargo1.AddJobCargos(jobCargos);
        }

        public void AddCargos(List<Cargo> cargos)
        {
            // Appends rather than replaces, so two calls without CleanCargos leave duplicate
            // lines, and selling would then use the first one.
            this.cargos.AddRange(cargos);
            foreach (Cargo cargo in cargos)
                cargo1.AddCargo(cargo);
        }

        public void setNoCargoPanel(bool v)
        {
            noCargoLabel.Visible = v;
        }

        public void SetGoodSearched(List<MarketGood> searchedGoods, string playerICAO, bool isMsfs24, List<Cargo> cargos)
        {
            searchListBox.Items.Clear();
            foreach (MarketGood good in searchedGoods)
                searchListBox.Items.Add(new ItemMarketGood(good, playerICAO, isMsfs24, 0));
            // searchPanel sits at the same position as mapPanel; BringToFront keeps the results
            // above the map.
            searchPanel.Visible = true;
            searchPanel.BringToFront();
        }

        public void SetSelectedSearchGoodInGrid(int databseId)
        {
            SelectItem(searchListBox, item => item.Id == databseId);
        }

        public void SetSelectedGood(int id)
        {
            SelectItem(sellListBox, item => item.Id == id);
        }

        public void SelectCargoGood(string GoodName)
        {
            // Matches by name, the same key sellButton_Click uses to link a cargo line to a market
            // good.
            SelectItem(buyListBox, item => item.Name == GoodName);
        }

        public void RefreshSearchGoodAfterNewPlaneSelected()
        {
            // Repeats the search only while results are open and the text is not blank.
            if (searchPanel.Visible && searchGoodTextBox.Text.Trim() != "")
                _presenter.GetSearchedGood(searchGoodTextBox.Text.Trim());
        }

        public void CleanMarketSearch()
        {
            searchListBox.Items.Clear();
        }

        public void HideSearchGoodPanel()
        {
            searchPanel.Visible = false;
        }

        public void ReCropRegion()
        {
            // A 25x25 corner ellipse rounds the edges; only the market and map panels are cropped.
            marketPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, marketPanel.Width, marketPanel.Height, 25, 25));
            mapPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, mapPanel.Width, mapPanel.Height, 25, 25));
        }

        public void ShowInformationBox()
        {
            informationPanel.Visible = true;
            // Unchecking a box that was checked raises CheckedChanged, which reports false to the
            // presenter.
            neverShowAgaincheckBox.Checked = false;
        }

        public void SetMapType(EMapType mapType)
        {
            if (gmap1 != null)
            {
                this.gmap1.SetMapType(mapType);
            }
        }

        private void goodListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            ItemMarketGood item = (ItemMarketGood)e.ListItem;
            // For Name "Wood", Quantity 50 and UnitWeight 3, this gives "Wood  x50  " +
            // UnitPriceString + "  3 lbs".
            e.Value = item.Name + "  x" + item.Quantity + "  " + item.UnitPriceString + "  " + item.UnitWeight + " lbs";
        }

        private void searchListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            ItemMarketGood item = (ItemMarketGood)e.ListItem;
            e.Value = item.ICAO + "  " + item.Distance + "  " + item.Name + "  x" + item.Quantity + "  " + item.UnitPriceString;
        }

        private void buyButton_Click(object sender, EventArgs e)
        {
            // Buying uses the sell list, that is, what the airport sells. Nothing happens when no
            // item is selected.
            if (sellListBox.SelectedItem is ItemMarketGood item)
                _presenter.BuyGoods(item.Id, (int)quantityNumericUpDown.Value);
        }

        private void sellButton_Click(object sender, EventArgs e)
        {
            if (buyListBox.SelectedItem is ItemMarketGood item)
            {
                // A request for 10 against a cargo line of 6 sells 6. When no cargo line has the
                // good's name, nothing is sent.
                Cargo cargo = cargos.Find(c => c.Good.Name == item.Name);
                if (cargo != null)
                    _presenter.SellGoods(item.Id, Math.Min((int)quantityNumericUpDown.Value, cargo.Quantity), cargo.Id);
            }
        }

        private void searchMarketButton_Click(object sender, EventArgs e)
        {
            // A blank compare box shows a single market. Codes are trimmed and upper-cased, so "
            // klax " becomes "KLAX".
            if (compareTextBox.Text.Trim() == "")
                _presenter.SearchMarketGoods(icaoTextBox.Text.Trim().ToUpper());
            else
                _presenter.SearchCompareMarketGoods(icaoTextBox.Text.Trim().ToUpper(), compareTextBox.Text.Trim().ToUpper());
        }

        private void searchGoodButton_Click(object sender, EventArgs e)
        {
            // The text is trimmed but not upper-cased and may be empty.
            _presenter.GetSearchedGood(searchGoodTextBox.Text.Trim());
        }

        private void searchListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This fires for user clicks and for programmatic selection from
            // SetSelectedSearchGoodInGrid.
            if (searchListBox.SelectedItem is ItemMarketGood item)
                _presenter.gridLineSelected(item.Id);
        }

        private void closeSearchButton_Click(object sender, EventArgs e)
        {
            HideSearchGoodPanel();
            // The presenter receives the current search text so it can clear that good from the
            // map.
            _presenter.ClearMarketMap(searchGoodTextBox.Text.Trim());
        }

        private void mapSatButton_Click(object sender, EventArgs e)
        {
            mapSat = !mapSat;
            _presenter.SetMapMode(mapSat);
        }

        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Reports every toggle, including the reset that ShowInformationBox makes.
            _presenter.SetInformationBoxList(EPanel.Market, neverShowAgaincheckBox.Checked);
        }

        private void closeInformationButton_Click(object sender, EventArgs e)
        {
            informationPanel.Visible = false;
            // Always reports false, whatever the state of the check box.
            _presenter.HideInformationBoxList(EPanel.Market, false);
        }
    }
}
