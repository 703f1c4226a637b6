/*
 * Runs a panel that lists qualification types and the airports where the selected one can be
 * taken. User actions go to the presenter, and the presenter sends data back through the public
 * setters. Showing the panel asks for the market; the presenter then fills the type list, the
 * player's results, the highlighted type and the airport list. Both list boxes hold model objects,
 * and their Format handlers build the display text when each row is drawn. selectedQualif stops a
 * highlight that came from the presenter from being sent back to it.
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
    /// Qualifications: the rating types on the left, the airports offering the selected one in
    /// the middle, the map on the right. A test is taken or bought at the chosen airport.
    /// </summary>
    public partial class QualificationPanel : UserControl, IPanelQualification
    {
        private IPanelQualificationPresenter _presenter;
        /// <summary>
        /// Starts empty so the Format handler can call Exists before the presenter has sent any
        /// results. SetPlayerQualification replaces it with the caller's list rather than a copy.
        /// </summary>
        private List<PlayerQualification> playerQualifications = new List<PlayerQualification>();
        /// <summary>
        /// Holds the id last highlighted by the presenter and starts at 0. SelectedIndexChanged
        /// compares against it.
        /// </summary>
        private int selectedQualif;
        /// <summary>
        /// Starts true, so the first click on the map button sends false.
        /// </summary>
        private bool mapSat = true;

        public IPanelQualificationPresenter Presenter
        {
            get => _presenter;
            set
            {
                // Only the first non-null assignment is kept; later assignments are ignored.
                if (_presenter == null)
                    _presenter = value;
            }
        }

        public ui.components.GMAP GMap { get { return gmap1; } }

        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        public QualificationPanel()
        {
            InitializeComponent();
            this.GMap.SetSize(this.mapPanel.Height, this.mapPanel.Width);
        }

        public void Run()
        {
        }

        /// <summary>
        /// The lists are read again each time the panel is shown, so a new pilot sees their own.
        /// </summary>
        private void QualificationPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Visible can change before a presenter has been assigned, so a null presenter is
            // skipped.
            if (Visible && _presenter != null)
                _presenter.GetQualificationMarket();
        }

        public void SetQualificationMarket(List<QualificationsMarket> qms)
        {
            qualificationListBox.Items.Clear();
            foreach (QualificationsMarket qm in qms)
                qualificationListBox.Items.Add(qm);
        }

        public void SetPlayerQualification(List<PlayerQualification> pq)
        {
            playerQualifications = pq;
            // Only repaints. The Format handler then works out each check mark again from the new
            // list.
            qualificationListBox.Refresh();
        }

        public void HighlightQualifItem(int id, QualificationsMarket qm)
        {
            // Set before SelectedItem changes, so the SelectedIndexChanged that follows sees the
            // same id and does not call SetSelectedQualif again.
            selectedQualif = id;
            foreach (QualificationsMarket item in qualificationListBox.Items)
            {
                if (item.Id == id)
                    qualificationListBox.SelectedItem = item;
            }
            // Runs even when no item matched the id, so the label can describe a type that is not
            // selected in the list.
            qualificationInfoLabel.Text = qm.Name + "\r\n" + qm.Description + "\r\n" + Convertion.NumberToStringDollar(qm.Cost);
        }

        public void SetQualificationMarketGrid(List<QualificationLocation> qualificationLocations, string playerLocation, bool isMsfs24)
        {
            locationListBox.Items.Clear();
            foreach (QualificationLocation ql in qualificationLocations)
                locationListBox.Items.Add(new ItemQualificationLocation(ql, playerLocation, isMsfs24));
            locationTitleLabel.Text = "Test airports near " + playerLocation;
        }

        public void SetSelectedQualifInGrid(int id)
        {
            foreach (ItemQualificationLocation item in locationListBox.Items)
            {
                // An id with no match, such as 0, leaves the current selection unchanged.
                if (item.Id == id)
                    locationListBox.SelectedItem = item;
            }
        }

        public void SetAirportsButton(bool status)
        {
            airportsButton.Enabled = status;
        }

        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {
            using (ViewDialogue dialog = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                // The using block disposes the dialog after its modal loop ends, and the result is
                // returned.
                return dialog.ShowDialog();
            }
        }

        public void ReCropRegion()
        {
            // The regions are built from the current sizes, so this has to run again after a
            // resize to keep the 25-pixel rounded corners.
            listPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, listPanel.Width, listPanel.Height, 25, 25));
            mapPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, mapPanel.Width, mapPanel.Height, 25, 25));
        }

        public void ShowInformationBox()
        {
            informationPanel.Visible = true;
            // If the box was checked, clearing it raises CheckedChanged, which sends false to the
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

        private void qualificationListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            QualificationsMarket qm = (QualificationsMarket)e.ListItem;
            // A type counts as owned only with a successful attempt. For example, a record with
            // Success false leaves the name without a check mark.
            bool owned = playerQualifications.Exists(p => p.QualificationMarketId == qm.Id && p.Success);
            e.Value = qm.Name + (owned ? "  \u2713" : "");
        }

        private void locationListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            ItemQualificationLocation ql = (ItemQualificationLocation)e.ListItem;
            e.Value = ql.Location + "  " + ql.Distance + "  " + ql.PlaneName + "  " + ql.Cost;
        }

        private void qualificationListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection fails the pattern match. The id comparison stops the echo from
            // HighlightQualifItem.
            if (qualificationListBox.SelectedItem is QualificationsMarket qm && qm.Id != selectedQualif)
                _presenter.SetSelectedQualif(qm.Id);
        }

        private void locationListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no row selected, 0 is sent.
            _presenter.SelectedQualificationChanged(locationListBox.SelectedItem is ItemQualificationLocation ql ? ql.Id : 0);
        }

        private void passButton_Click(object sender, EventArgs e)
        {
            // Nothing happens when no airport row is selected.
            if (locationListBox.SelectedItem is ItemQualificationLocation ql)
                _presenter.PassQualification(ql.Id);
        }

        private void buyButton_Click(object sender, EventArgs e)
        {
            if (locationListBox.SelectedItem is ItemQualificationLocation ql)
                _presenter.BuyQualification(ql.Id);
        }

        private void airportsButton_Click(object sender, EventArgs e)
        {
            _presenter.ShowNearbyAirportsOnMap();
        }

        private void mapSatButton_Click(object sender, EventArgs e)
        {
            // The local flag is flipped first, so the presenter always receives the new state.
            mapSat = !mapSat;
            _presenter.SetMapMode(mapSat);
        }

        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _presenter.SetInformationBoxList(EPanel.Qualification, neverShowAgaincheckBox.Checked);
        }

        private void closeInformationButton_Click(object sender, EventArgs e)
        {
            informationPanel.Visible = false;
            _presenter.HideInformationBoxList(EPanel.Qualification, false);
        }
    }
}
