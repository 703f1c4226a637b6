/*
 * Shows a list of market aircraft beside a map and forwards every user action to a presenter that
 * decides what to load, buy or rent. The presenter fills the list through SetPlaneMarketGrid, and
 * each row keeps the market plane's id, which the selection, buy and rent handlers send back. The
 * presenter answers a selection by calling setAircraftInfo to fill the details label and picture.
 * The information box, map mode and rounded panel corners are also switched by presenter calls or
 * sent on to it.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Item;
using Garlario.Presentation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garlario.ui.panels
{
    /// <summary>
    /// Aircraft market: the planes on sale or for rent around an airport, or a searched model,
    /// with the selected one's details and the map.
    /// </summary>
    public partial class PlaneMarketPanel : UserControl, IPanelPlaneMarket
    {
        /// <summary>
        /// Must be set before any list, button or checkbox event fires, since every handler calls
        /// it without a null check.
        /// </summary>
        private IPanelPlaneMarketPresenter _presenter;
        /// <summary>
        /// Starts true, so the first map-mode click sends false to the presenter.
        /// </summary>
        private bool mapSat = true;

        public IPanelPlaneMarketPresenter Presenter
        {
            get => _presenter;
            // Only the first non-null assignment sticks; later assignments are silently ignored.
            set
            {
                if (_presenter == null)
                    _presenter = value;
            }
        }

        public ui.components.GMAP GMap { get { return gmap1; } }

        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        public PlaneMarketPanel()
        {
            InitializeComponent();
            // Runs after InitializeComponent because mapPanel and gmap1 exist only once it has
            // run.
            this.GMap.SetSize(this.mapPanel.Height, this.mapPanel.Width);
        }

        public void Run()
        {
        }

        public void SetPlaneMarketGrid(List<MarketPlane> marketPlanes, string ICAO, bool isMsfs24)
        {
            // Callers on a worker thread are re-dispatched onto the UI thread with the same
            // arguments before any control is touched.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SetPlaneMarketGrid(marketPlanes, ICAO, isMsfs24)));
                return;
            }
            // SelectedItem is null after clearing, which the selection handler's type test skips.
            marketListBox.Items.Clear();
            foreach (MarketPlane marketPlane in marketPlanes)
                marketListBox.Items.Add(new ItemMarketPlane(marketPlane, ICAO, isMsfs24));
            icaoTextBox.Text = ICAO;
            // The previous plane's details and image are cleared, since the new list starts with
            // no selection.
            aircraftInfoLabel.Text = "";
            aircraftPictureBox.Image = null;
        }

        public void setAircraftInfo(Aircraft aircraft, Livery livery, MarketPlane hangarPlane)
        {
            // Builds five lines: aircraft name, livery name, location, then specs, and finally
            // condition with Fuel, Hull and Engine each followed by "%", then the dollar-formatted
            // price.
            aircraftInfoLabel.Text = aircraft.Name + "\r\n" + livery.Name + "\r\n" + hangarPlane.Location
                + "\r\nPayload: " + aircraft.MaxPayload + " lbs   Passengers: " + aircraft.Passengers + "   Range: " + aircraft.Range + " nm"
                + "\r\nFuel: " + hangarPlane.Fuel + "%   Hull: " + hangarPlane.Hull + "%   Engine: " + hangarPlane.Engine + "%"
                + "\r\nPrice: " + Convertion.NumberToStringDollar(hangarPlane.Cost);
            aircraftPictureBox.Image = Livery.GetLiveryImage(livery.Name);
        }

        public void SetLocation(string location)
        {
            icaoTextBox.Text = location;
        }

        public void SelectPlaneMarket(int pmid)
        {
            // Does not stop at the first match, so the last item with that id is selected; with no
            // match the selection stays as it was. Changing the selection raises
            // SelectedIndexChanged, which reports the id to the presenter.
            foreach (ItemMarketPlane item in marketListBox.Items)
            {
                if (item.Id == pmid)
                    marketListBox.SelectedItem = item;
            }
        }

        public DialogResult showDialogBox(string v1, string v2, string v3, string planeImage, EDialogueType questionWithImage)
        {
            // The using block disposes the dialog after ShowDialog returns, and the result is
            // still returned.
            using (ViewDialogue dialog = new ViewDialogue(v1, v2, v3, planeImage, questionWithImage))
            {
                return dialog.ShowDialog();
            }
        }

        public void ReCropRegion()
        {
            // Clips both panels to rounded rectangles using their current sizes, so this must be
            // called again after they are resized.
            listPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, listPanel.Width, listPanel.Height, 25, 25));
            mapPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, mapPanel.Width, mapPanel.Height, 25, 25));
        }

        public void ShowInformationBox()
        {
            informationPanel.Visible = true;
            // Unchecking raises CheckedChanged if the box was checked, which sends false to the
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

        private void marketListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            ItemMarketPlane item = (ItemMarketPlane)e.ListItem;
            // Row text is the four fields joined by two spaces, for example "PlaneName  Location
            // Distance  Cost".
            e.Value = item.PlaneName + "  " + item.Location + "  " + item.Distance + "  " + item.Cost;
        }

        private void marketListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (marketListBox.SelectedItem is ItemMarketPlane item)
                _presenter.gridLineSelected(item.Id);
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            // A blank aircraft name searches by airport only; the airport code is trimmed and
            // upper-cased, so " lfpg " becomes "LFPG", while the aircraft name is only trimmed.
            if (planeNameTextBox.Text.Trim() == "")
                _presenter.LoadPlaneMarketByICAO(icaoTextBox.Text.Trim().ToUpper());
            else
                _presenter.LoadPlaneMarketByPlane(icaoTextBox.Text.Trim().ToUpper(), planeNameTextBox.Text.Trim());
        }

        private void buyButton_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (marketListBox.SelectedItem is ItemMarketPlane item)
                _presenter.BuyAircraft(item.Id);
        }

        private void rentButton_Click(object sender, EventArgs e)
        {
            if (marketListBox.SelectedItem is ItemMarketPlane item)
                _presenter.RentAircraft(item.Id);
        }

        private void mapSatButton_Click(object sender, EventArgs e)
        {
            mapSat = !mapSat;
            _presenter.SetMapMode(mapSat);
        }

        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _presenter.SetInformationBoxList(EPanel.Hangar, neverShowAgaincheckBox.Checked);
        }

        private void closeInformationButton_Click(object sender, EventArgs e)
        {
            informationPanel.Visible = false;
            _presenter.HideInformationBoxList(EPanel.Hangar, false);
        }
    }
}
