/*
 * Runs the home base, flight attendant and info-popup parts of the staff panel, and sorts and
 * clears its log grids. Home base handlers parse the location text boxes and combo boxes, check
 * ranges, then pass the values to the presenter to draw the map, validate or build the hangar. The
 * handlers share selectedHangarName/selectedHangarId, the sort state (sortColumn, sortAscending),
 * mapSat and the pilot/manager activation flags. Those flags must be set through ActivatePilot or
 * ActivateManagers before the home base tab will open. The Show*InfoPanel methods place a popup
 * near the cursor and turn raw 0–100 skills into a 0–5 score.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using Garlario.Item;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Windows.Forms;
using Microsoft.Maps.MapControl.WPF;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.ui.components;
using Garlario.Util;
using Garlario.Core.Enums;
using Garlario.Presentation;

namespace Garlario.ui.panels
{
    public partial class StaffPanel : UserControl, IPanelStaff, IView<IPanelStaffPresenter>
    {
        /// <summary>
        /// Gives each card panel rounded corners from its current Width and Height. The region does
        /// not follow later resizes, so this must be called again after a panel changes size. It
        /// also resets the carousel images so that Pilots shows as the selected tab.
        /// </summary>
        public void ReCropRegion()
        {

            // CreateRoundRectRgn takes the ellipse width and height of the corners as its last two
            // arguments, so 25, 25 gives the same corner radius on every panel.
            pilotLogPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0,
                pilotLogPanel.Width, pilotLogPanel.Height, 25, 25));
            pilotPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0,
                pilotPanel.Width, pilotPanel.Height, 25, 25));
            managerLogPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0,
                managerLogPanel.Width, managerLogPanel.Height, 25, 25));
            managerPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0,
                managerPanel.Width, managerPanel.Height, 25, 25));
            gamePlayPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0,
                gamePlayPanel.Width, gamePlayPanel.Height, 25, 25));

            pilotsPictureBox.Image = new Bitmap(Garlario.Properties.Resources.StaffPilots_caroussel_pilot_selected);
            managersPictureBox.Image = new Bitmap(Garlario.Properties.Resources.StaffPilots_carousselHubManager);
        }

        /// <summary>
        /// Sorts the pilot log grid by a property name through a Dynamic LINQ order string such as
        /// "Date ASC". A new column always starts ascending. Clicking the same column again flips
        /// the direction. With forced set, the current direction is applied again without a flip.
        /// Example: the first click on Date gives ascending, the second descending, the third
        /// ascending again.
        /// </summary>
        private void sortByColumn(string column, bool forced = false)
        {
            // The items are copied into a list before the binding source is cleared, because
            // clearing would empty the sequence being read.
            List<ItemRentJob> logs = ((System.Collections.IEnumerable)bindingSourcePilotLogs).Cast<ItemRentJob>().ToList();
            List<ItemRentJob> sortedlogs = new List<ItemRentJob>();
            bindingSourcePilotLogs.Clear();

            // Switching to a different column resets the direction to ascending.
            if (sortColumn != column)
            {
                sortColumn = column;
                sortAscending = true;

                sortedlogs = logs.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
            }
            else
            {
                // forced re-sorts in place, for example after the data has changed, and keeps
                // sortAscending as it is.
                if (forced)
                {
                    if (sortAscending)
                    {
                        sortedlogs = logs.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
                    }
                    else
                    {
                        sortedlogs = logs.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
                    }
                }
                else
                {
                    // A normal repeat click on the same column flips sortAscending before sorting.
                    if (sortAscending)
                    {
                        sortAscending = false;
                        sortedlogs = logs.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
                    }
                    else
                    {
                        sortAscending = true;
                        sortedlogs = logs.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
                    }
                }
            }

            // Items are added back one by one in sorted order, so the grid shows the new order
            // without replacing its binding source.
            foreach (ItemRentJob item in sortedlogs)
            {
                bindingSourcePilotLogs.Add(item);
            }
        }

        /// <summary>
        /// Only the first column can be sorted, and it always maps to the Date property of
        /// ItemRentJob.
        /// </summary>
        private void pilotLogsdataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                sortByColumn("Date");
            }
        }

        /// <summary>
        /// The grid is cleared and the stored manager log deleted only when the user answers OK in
        /// the confirmation dialog.
        /// </summary>
        private void razLogManagerPictureBox_Click(object sender, EventArgs e)
        {
            if (showDialogBox("Manager Log", "Do you really want to delete manager log?", "", "", EDialogueType.Question) == DialogResult.OK)
            {
                bindingSourceManagerLogs.Clear();
                _presenter.DeleteManagerLog();
            }
        }

        /// <summary>
        /// Flips mapSat, swaps the toggle icon and sends the new mode to the presenter. The icon
        /// and the presenter are updated together in both branches.
        /// </summary>
        private void mapSatPictureBox_Click(object sender, EventArgs e)
        {
            if (mapSat)
            {
                mapSatPictureBox.Image = new Bitmap(Garlario.Properties.Resources.map_road);
                mapSat = false;
                _presenter.SetMapMode(mapSat);
            }
            else
            {
                mapSatPictureBox.Image = new Bitmap(Garlario.Properties.Resources.map_sat);
                mapSat = true;
                _presenter.SetMapMode(mapSat);
            }
        }

        /// <summary>
        /// Forwards the checkbox state so that the presenter stores it under the Staff panel key.
        /// </summary>
        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            neverShowAgaincheckBoxChanged(neverShowAgaincheckBox.Checked);
        }

        /// <summary>
        /// Closing the information box tells the presenter the Staff box is no longer hidden,
        /// passing false.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            informationPanel.Visible = false;
            _presenter.HideInformationBoxList(EPanel.Staff, false);
        }

        /// <summary>
        /// The checkbox is unchecked each time the box is shown. If it was checked, that change
        /// fires CheckedChanged, which stores false through the presenter.
        /// </summary>
        public void ShowInformationBox()
        {
            informationPanel.Visible = true;
            neverShowAgaincheckBox.Checked = false;
        }

        /// <summary>
        /// Stores the "never show again" state for the information box under the Staff panel
        /// key.
        /// </summary>
        public void neverShowAgaincheckBoxChanged(bool status)
        {
            _presenter.SetInformationBoxList(EPanel.Staff, status);
        }

        /// <summary>
        /// The managagerActivated flag set here is one of the two flags that
        /// homebasePictureBox_Click checks before it opens the home base tab.
        /// </summary>
        public void ActivateManagers(bool activate)
        {
            if (activate)
            {
                managagerActivated = true;
                panelManagers.Visible = true;
            }
            else
            {
                managagerActivated = false;
                panelManagers.Visible = false;
            }
        }

        /// <summary>
        /// Sets only the flag; unlike ActivateManagers it changes no panel visibility.
        /// </summary>
        public void ActivatePilot(bool activate)
        {
            if (activate)
            {
                pilotActivated = true;
            }
            else
            {
                pilotActivated = false;
            }
        }

        private void linkLabelHiredPilot_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.garlario.example/store");
        }

        /// <summary>
        /// Opens the home base tab only when pilots or managers are activated; otherwise it shows
        /// an info dialog.
        /// </summary>
        private void homebasePictureBox_Click(object sender, EventArgs e)
        {
            if (pilotActivated || managagerActivated)
            {
                panelPilots.Visible = false;
                panelManagers.Visible = false;
                panelFA.Visible = false;
                panelHomeBase.Visible = true;

                pilotsPictureBox.Image = new Bitmap(Garlario.Properties.Resources.StaffPilots_caroussel_pilot);
                managersPictureBox.Image = new Bitmap(Garlario.Properties.Resources.StaffPilots_carousselHubManager);
                faPictureBox.Image = new Bitmap(Garlario.Properties.Resources.StaffPilots_carousselHubFA);
                homebasePictureBox.Image = new Bitmap(Garlario.Properties.Resources.StaffPilots_carousselHomebase_selected);

                _presenter.SetSubPanel(ESubPanel.HomeBase);

                // Resolves the home base record from the selected hangar's name, through its
                // feature id, and asks the presenter for the features at that record's ICAO.
                HomeBaseMain homeBaseMain = HomeBaseMain.GetHomeBaseMainByHangarId(HomeBaseFeature.GetIDFromHomeBaseFeatureName(selectedHangarName));

                _presenter.GetHomeBaseFeatures(homeBaseMain.ICAO);

                // Highlights the tile whose name matches selectedHangarName and copies that name
                // into the hangar combo. Every other tile gets the default colour with white
                // labels.
                foreach (HomeBaseHangar homeBaseHangar in hangarHBItemflowLayoutPanel.Controls)
                {
                    if (homeBaseHangar.HangarName == selectedHangarName)
                    {
                        homeBaseHangar.BackColor = Color.AliceBlue;
                        comboBoxHangarType.Text = homeBaseHangar.HangarName;
                        homeBaseHangar.Pricelabel.ForeColor = Color.LightBlue;
                        homeBaseHangar.nameLabel.ForeColor = Color.LightBlue;
                    }
                    else
                    {
                        homeBaseHangar.BackColor = Color.FromArgb(255, 3, 188, 248);
                        homeBaseHangar.Pricelabel.ForeColor = Color.White;
                        homeBaseHangar.nameLabel.ForeColor = Color.White;
                    }
                }
                // Centers the map on the home base drawn from the current text box values.
                DrawHomebaseOnMap(true);
            }
            else
            {
                showDialogBox("Staff", "Homebase is alvailable only with Airline, Pilots or Bundle perk", "", "", EDialogueType.Info);
            }
        }

        private void elementHost1_ChildChanged(object sender, System.Windows.Forms.Integration.ChildChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Validates the hangar with the values stored in the home base record for the ICAO shown
        /// in labelICAO. It does not use the text boxes, so unsaved edits are not part of the
        /// validation.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                HomeBaseMain homeBaseMain = HomeBaseMain.GetHomeBaseMain(labelICAO.Text);

                double latitude = homeBaseMain.Lat;
                double longitude = homeBaseMain.Lon;
                int altitude = homeBaseMain.Altitude;
                int heading = homeBaseMain.Heading;
                double magvar = homeBaseMain.MagVar;
                string rSize = homeBaseMain.RunwaySize.ToString();
                string rSurface = homeBaseMain.RunwaySurface.ToString();
                string hangarType = HomeBaseFeature.GetHomeBaseFeatureBytID(homeBaseMain.HangarId).Name;

                _presenter.ValidatePlayerHangar(latitude, longitude, altitude, heading, magvar, rSize,
                rSurface, hangarType, labelICAO.Text);               
            }

            catch (FormatException fe)
            {
                System.Windows.Forms.MessageBox.Show(fe.Message);
            }
        }

        /// <summary>
        /// Checks the edited home base inputs, writes them into the home base record and asks the
        /// presenter to build the hangar. Any failed check shows a dialog and returns before the
        /// record is changed. A number that cannot be parsed raises FormatException, and its
        /// message is shown in a message box.
        /// </summary>
        private void btnlayerHangar_Click(object sender, EventArgs e)
        {
            try
            {
                bool distanceOverTreshold = false;

                // double.Parse uses the current culture, so the decimal separator expected in
                // these boxes depends on the system locale.
                double latitude = double.Parse(textBoxAirportLatitude.Text);
                double longitude = double.Parse(textBoxAirportLongitude.Text);
                double altitude = double.Parse(textBoxAirportAlt.Text);
                double heading = int.Parse(textBoxAirportHeading.Text);
                double magvar = double.Parse(textBoxMagVar.Text);
                string rSize = comboBoxRunwaySize.Text;
                string rSurface = comboBoxRunwaySurface.Text;
                string hangarType = comboBoxHangarType.Text;

                // The range checks include their limits: latitude −90 to 90, longitude −180 to 180
                // and heading 0 to 360 all pass.
                if (latitude > 90 || latitude < -90)
                {
                    showDialogBox("Homebase", "Latitude must be between -90.0 and 90.0", "", "", EDialogueType.Info);
                    return;
                }

                if (longitude > 180 || longitude < -180)
                {
                    showDialogBox("Homebase", "Longitude must be between -180.0 and 180.0", "", "", EDialogueType.Info);
                    return;
                }

                if (heading < 0 || heading > 360)
                {
                    showDialogBox("Homebase", "Heading must be between 0.0 and 360.0", "", "", EDialogueType.Info);
                    return;
                }

                // Convert.ToInt32 rounds to the nearest integer, with ties going to the even
                // value. For example, altitude 1234.5 becomes 1234 and 1235.5 becomes 1236.
                int ialtitude = Convert.ToInt32(altitude);
                int iheading = Convert.ToInt32(heading);

                HomeBaseFeature feature = HomeBaseFeature.GetHomeBaseFeatureBytID(HomeBaseFeature.GetIDFromHomeBaseFeatureName(selectedHangarName));

                // Ownership is checked on the feature named by selectedHangarName, not on the
                // combo text. The combo text is only tested for being empty.
                if ((hangarType == "") || !feature.Owned)
                {
                    showDialogBox("Homebase", "You must select a hangar you owned", "", "", EDialogueType.Info);
                    return;
                }
                if (rSize == "")
                {
                    showDialogBox("Homebase", "You must select a runway size you owned", "", "", EDialogueType.Info);
                    return;
                }
                if (rSurface == "")
                {
                    showDialogBox("Homebase", "You must select a runway surface you owned", "", "", EDialogueType.Info);
                    return;
                }

                HomeBaseMain homeBaseMain = HomeBaseMain.GetHomeBaseMain(labelICAO.Text);

                // A move of more than 3 nautical miles from the stored position sets
                // distanceOverTreshold. The flag is passed to BuildPlayerHangar along with the
                // other values.
                if (Geolocation.GetDistanceInNM(homeBaseMain.Lat, homeBaseMain.Lon, latitude, longitude) > 3)
                {
                    distanceOverTreshold = true;
                }

                // The record is changed in memory before the presenter call, so the presenter
                // receives the updated values through homeBaseMain.
                homeBaseMain.Lat = latitude;
                homeBaseMain.Lon = longitude;
                homeBaseMain.Altitude = ialtitude;
                homeBaseMain.Heading = iheading;
                homeBaseMain.MagVar = magvar;
                homeBaseMain.HangarId = HomeBaseFeature.GetIDFromHomeBaseFeatureName(selectedHangarName);
                // Enum.Parse with ignoreCase true maps the combo text to the runway enums whatever
                // its letter case.
                homeBaseMain.RunwaySize = (EHBRunway)Enum.Parse(typeof(EHBRunway), rSize, true);
                homeBaseMain.RunwaySurface = (EHBRSurface)Enum.Parse(typeof(EHBRSurface), rSurface, true);
                homeBaseMain.HideRunway = checkBoxHideRunway.Checked;

                string icao = "";
                icao = labelICAO.Text;

                // With no ICAO on the label, a fixed code is chosen by hangar type. Any other
                // hangar type leaves icao empty.
                if (icao == "")
                {
                    if(hangarType == "Standard")
                    {
                        icao = "NFLY1";
                    }
                    else if (hangarType == "Large")
                    {
                        icao = "NFLY2";
                    }
                    else if (hangarType == "Cabin")
                    {
                        icao = "NFLY3";
                    }
                }

                _presenter.BuildPlayerHangar(latitude, longitude, ialtitude, iheading, rSize, rSurface,
                magvar, hangarType, distanceOverTreshold, icao, homeBaseMain);
            }

            catch (FormatException fe)
            {
                System.Windows.Forms.MessageBox.Show(fe.Message);
            }

        }

        private void comboBoxHangarType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads a home base record into the edit controls and the status icon. A record marked
        /// Validated is checked against the airport data. If its ICAO is missing there, the status
        /// is set back to Init and saved, and the user is told to validate again. Any other status
        /// shows the not-ready icon and a tooltip about the steps to activate.
        /// </summary>
        public void SetHomeBaseMain(HomeBaseMain homeBaseMain)
        {
            // The settings flag is passed to Airport.GetAirport to choose the airport data that is
            // searched.
            Settings settings = _presenter.GetSettings();

            textBoxAirportLatitude.Text = homeBaseMain.Lat.ToString();
            textBoxAirportLongitude.Text = homeBaseMain.Lon.ToString();
            textBoxAirportAlt.Text = homeBaseMain.Altitude.ToString();
            textBoxAirportHeading.Text = homeBaseMain.Heading.ToString();
            textBoxMagVar.Text = homeBaseMain.MagVar.ToString();
            comboBoxHangarType.Text = HomeBaseFeature.GetNameFromHomeBaseFeatureID(homeBaseMain.HangarId);
            comboBoxRunwaySize.Text = homeBaseMain.RunwaySize.ToString();
            comboBoxRunwaySurface.Text = homeBaseMain.RunwaySurface.ToString();
            labelICAO.Text = homeBaseMain.ICAO;

            if(homeBaseMain.Status == EHBStatus.Validated)
            {
                Airport airport = Airport.GetAirport(homeBaseMain.ICAO, settings.IsMSFS2024);

                // The status is saved through UpdateStatus before the early return, so the reset
                // persists even though no tooltip is set.
                if (airport == null)
                {
                    homeBaseMain.Status = EHBStatus.Init;
                    homeBaseMain.UpdateStatus();

                    locationPictureBox.Image = new Bitmap(Garlario.Properties.Resources.briefing_airport_nok);
                    showDialogBox("Homebase", "Your homebase " + homeBaseMain.ICAO + " is validated but it is not in the navdata (airports) base, you may have updated it. Please validate the homebase again", "", "", EDialogueType.Info);
                    return;
                }

                locationPictureBox.Image = new Bitmap(Garlario.Properties.Resources.briefing_airport_ok);

                _presenter.SetTooltip(locationPictureBox, "The homebase is available in Garlario, You can get missions to and from " + homeBaseMain.ICAO + " and use the market. Homebase bonuses are activated.", ELogType.Info);
            }
            else
            {
                locationPictureBox.Image = new Bitmap(Garlario.Properties.Resources.briefing_airport_nok);

                _presenter.SetTooltip(locationPictureBox, "The homebase is not available in Garlario. Compile the changes, load " + homeBaseMain.ICAO + " airport into MSFS to check everything is alright, then click on Validate to activate the homebase in Garlario", ELogType.Info);
            }
        }

        private void textBoxMagVar_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills only latitude and longitude, then redraws without centering so the map view stays
        /// where it is.
        /// </summary>
        public void SetHomebaseLocation(Garlario.Core.Util.Location location)
        {
            textBoxAirportLatitude.Text = location.Latitude.ToString();
            textBoxAirportLongitude.Text = location.Longitude.ToString();
            DrawHomebaseOnMap(false);
        }

        /// <summary>
        /// Stores the id, highlights the matching tile and updates the hangar combo and
        /// selectedHangarName. If no tile has that id, selectedHangarName keeps its old value. The
        /// map is redrawn centered afterwards.
        /// </summary>
        public void SetSelectedHangar(int id)
        {
            selectedHangarId = id;
            foreach (HomeBaseHangar homeBaseHangar in hangarHBItemflowLayoutPanel.Controls)
            {
                if (homeBaseHangar.Id == id)
                {
                    homeBaseHangar.BackColor = Color.AliceBlue;
                    homeBaseHangar.Pricelabel.ForeColor = Color.LightBlue;
                    homeBaseHangar.nameLabel.ForeColor = Color.LightBlue;

                    comboBoxHangarType.Text = homeBaseHangar.HangarName;
                    selectedHangarName = homeBaseHangar.HangarName;
                }
                else
                {
                    HomeBaseFeature feature = HomeBaseFeature.GetHomeBaseFeatureBytID(homeBaseHangar.Id);
                    homeBaseHangar.BackColor = Color.FromArgb(255, 3, 188, 248);
                    homeBaseHangar.Pricelabel.ForeColor = Color.White;
                    homeBaseHangar.nameLabel.ForeColor = Color.White;
                }
            }
            DrawHomebaseOnMap(true);
        }

        /// <summary>
        /// Choosing Water ticks Hide runway. Any other surface unticks it, overwriting whatever the
        /// user set by hand.
        /// </summary>
        private void comboBoxRunwaySurface_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxRunwaySurface.Text == "Water")
            {
                checkBoxHideRunway.Checked = true;
            }
            else
            {
                checkBoxHideRunway.Checked = false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DrawHomebaseOnMap(true);
        }

        /// <summary>
        /// Redraws the home base preview from the text boxes with the same range checks as the
        /// build handler, but without the ownership check. An empty hangar type returns silently.
        /// FormatException is ignored here, so a partly typed number does not open a dialog.
        /// distanceOverTreshold is passed to the presenter as false.
        /// </summary>
        public void DrawHomebaseOnMap(bool centerMap)
        {
            try
            {
                bool distanceOverTreshold = false;

                double latitude = double.Parse(textBoxAirportLatitude.Text);
                double longitude = double.Parse(textBoxAirportLongitude.Text);
                double altitude = double.Parse(textBoxAirportAlt.Text);
                double heading = int.Parse(textBoxAirportHeading.Text);
                double magvar = double.Parse(textBoxMagVar.Text);
                string rSize = comboBoxRunwaySize.Text;
                string rSurface = comboBoxRunwaySurface.Text;
                string hangarType = comboBoxHangarType.Text;

                if (latitude > 90 || latitude < -90)
                {
                    showDialogBox("Homebase", "Latitude must be between -90.0 and 90.0", "", "", EDialogueType.Info);
                    return;
                }

                if (longitude > 180 || longitude < -180)
                {
                    showDialogBox("Homebase", "Longitude must be between -180.0 and 180.0", "", "", EDialogueType.Info);
                    return;
                }

                if (heading < 0 || heading > 360)
                {
                    showDialogBox("Homebase", "Heading must be between 0.0 and 360.0", "", "", EDialogueType.Info);
                    return;
                }

                int ialtitude = Convert.ToInt32(altitude);
                int iheading = Convert.ToInt32(heading);

                // Nothing is drawn until a hangar type is chosen.
                if (hangarType == "")
                {
                    return;
                }

                _presenter.DrawHomebaseOnMap(latitude, longitude, ialtitude, iheading, rSize, rSurface,
                   magvar, hangarType, distanceOverTreshold, centerMap);
            }

            catch (FormatException)
            {
                
            }
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the altitude box with an online elevation for the entered coordinates, after the
        /// same range checks. A negative result is clamped to 0. The value is rounded to an
        /// integer, so 152.7 shows as 153.
        /// </summary>
        private void buttongetAltOpenData_Click(object sender, EventArgs e)
        {
            try
            {
                double latitude = double.Parse(textBoxAirportLatitude.Text);
                double longitude = double.Parse(textBoxAirportLongitude.Text);
                if (latitude > 90 || latitude < -90)
                {
                    showDialogBox("Homebase", "Latitude must be between -90.0 and 90.0", "", "", EDialogueType.Info);
                    return;
                }

                if (longitude > 180 || longitude < -180)
                {
                    showDialogBox("Homebase", "Longitude must be between -180.0 and 180.0", "", "", EDialogueType.Info);
                    return;
                }

                double altitude = _presenter.GetAltitudeOnline(latitude, longitude);
                if (altitude < 0)
                {
                    altitude = 0;
                }

                textBoxAirportAlt.Text = Convert.ToInt32(altitude).ToString();
            }

            catch (FormatException fe)
            {
                // A format error is only written to the console; the user sees no dialog.
                Console.WriteLine(fe.Message);
            }
        }

        private void comboBoxRunwaySize_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label7_Click_1(object sender, EventArgs e)
        {

        }

        private void faPictureBox_Click(object sender, EventArgs e)
        {
            faClick(true);
        }

        /// <summary>
        /// Switches to the flight attendant tab: it hides the other three panels, marks the FA
        /// carousel image as selected and tells the presenter the active sub-panel.
        /// </summary>
        private void faClick(bool needRefresh)
        {
            panelPilots.Visible = false;
            panelManagers.Visible = false;
            panelHomeBase.Visible = false;
            panelFA.Visible = true;

            pilotsPictureBox.Image = new Bitmap(Garlario.Properties.Resources.StaffPilots_caroussel_pilot);
            managersPictureBox.Image = new Bitmap(Garlario.Properties.Resources.StaffPilots_carousselHubManager);
            homebasePictureBox.Image = new Bitmap(Garlario.Properties.Resources.StaffPilots_carousselHomebase);
            faPictureBox.Image = new Bitmap(Garlario.Properties.Resources.StaffPilots_carousselHubFA_selected);

            _presenter.SetSubPanel(ESubPanel.FlightAttendant);
        }

        /// <summary>
        /// Shows the owned attendant list. The two toggle picture boxes swap visibility, so only
        /// the button for the other view is shown.
        /// </summary>
        private void showFAPictureBox_Click(object sender, EventArgs e)
        {
            showFAPictureBox.Visible = false;
            showFAMArketPictureBox.Visible = true;
            faMarketflowLayoutPanel.Visible = false;
            faFlowLayoutPanel.Visible = true;

            label21.Text = "My flight attendants";
        }

        /// <summary>
        /// Shows the attendant market and shows the toggle that leads back to the owned list.
        /// </summary>
        private void showFAMArketPictureBox_Click(object sender, EventArgs e)
        {
            showFAPictureBox.Visible = true;
            showFAMArketPictureBox.Visible = false;
            faMarketflowLayoutPanel.Visible = true;
            faFlowLayoutPanel.Visible = false;
            label21.Text = "Flight attendant market";
        }

        /// <summary>
        /// Places the pilot popup at x = 100 at the cursor height. If the popup would reach the
        /// bottom of pilotPanel, it is moved up to three popup heights above that bottom. Example:
        /// a panel at y 50 with height 400 ends at 450. With a popup of height 100 and the cursor
        /// at 400, 400 + 100 ≥ 450, so the popup moves to y = 450 − 300 = 150.
        /// </summary>
        public void ShowPilotInfoPanel(StaffPilot staffPilotItem)
        {
            Point LocationInPanel = PointToClient(Cursor.Position);
            LocationInPanel.X = 100;

            if (LocationInPanel.Y + infoPilotPanel.Height >= pilotPanel.Location.Y + pilotPanel.Height)
            {
                LocationInPanel.Y = (pilotPanel.Location.Y + pilotPanel.Height) - (infoPilotPanel.Height * 3);
            }

            categoriesLabel.Text = staffPilotItem.AiPilot.GetQualifString();
            weightPilotLabel.Text = staffPilotItem.AiPilot.Weight.ToString() + " lbs";
            wagepilotLabel.Text = Convertion.NumberToStringDollar(staffPilotItem.AiPilot.Wages) + "/day";
            xpPilotLabel.Text = staffPilotItem.AiPilot.XP.ToString();

            // Skills on a 0–100 scale are divided by 20 into a 0–5 score, and 100 or more is
            // capped at 5. Example: Focus 70 gives 3.5, shown as "3.5/5".
            double focus = 0;

            if (staffPilotItem.AiPilot.Focus < 100)
            {
                focus = staffPilotItem.AiPilot.Focus / 20d;
            }
            else
            {
                focus = 5;
            }

            double agility = 0;

            if (staffPilotItem.AiPilot.Agility < 100)
            {
                agility = staffPilotItem.AiPilot.Agility / 20d;
            }
            else
            {
                agility = 5;
            }

            double endurance = 0;

            if (staffPilotItem.AiPilot.Endurance < 100)
            {
                endurance = staffPilotItem.AiPilot.Endurance / 20d;
            }
            else
            {
                endurance = 5;
            }

            // The "0.0" format always shows one decimal place, so a score of 4 appears as "4.0/5".
            focusLabel.Text = String.Format("{0:0.0}", focus).ToString() + "/5";
            agilityLabel.Text = String.Format("{0:0.0}", agility).ToString() + "/5";
            enduranceLabel.Text = String.Format("{0:0.0}", endurance).ToString() + "/5";

            infoPilotPanel.Location = LocationInPanel;
            infoPilotPanel.Visible = true;
        }

        public void HidePilotInfoPanel()
        {
            infoPilotPanel.Visible = false;
        }

        /// <summary>
        /// Uses the same placement rule as the pilot popup, measured against faPanel. FlightSkill
        /// maps to the security score and PaxSkill to the passenger care score, on the same 0–5
        /// scale.
        /// </summary>
        public void ShowFAInfoPanel(StaffFlightAttendant staffFAItem)
        {
            Point LocationInPanel = PointToClient(Cursor.Position);
            LocationInPanel.X = 100;

            if (LocationInPanel.Y + infoFAPanel.Height >= faPanel.Location.Y + faPanel.Height)
            {
                LocationInPanel.Y = (faPanel.Location.Y + faPanel.Height) - (infoFAPanel.Height * 3);
            }
            
            infoFAPanel.Location = LocationInPanel;
            infoFAPanel.Visible = true;

            weightFALabel.Text = staffFAItem.AiFlightAt.Weight.ToString() + " lbs";
            // Attendant wages are labelled per week, while pilot wages are labelled per day.
            wageFALabel.Text = Convertion.NumberToStringDollar(staffFAItem.AiFlightAt.Wages) + "/week";

            double security = 0;

            if (staffFAItem.AiFlightAt.FlightSkill < 100)
            {
                security = staffFAItem.AiFlightAt.FlightSkill / 20d;
            }
            else
            {
                security = 5;
            }

            double paxcare = 0;

            if (staffFAItem.AiFlightAt.PaxSkill < 100)
            {
                paxcare = staffFAItem.AiFlightAt.PaxSkill / 20d;
            }
            else
            {
                paxcare = 5;
            }

            securityLabel.Text = String.Format("{0:0.0}", security).ToString() + "/5";
            paxCareLanel.Text = String.Format("{0:0.0}", paxcare).ToString() + "/5";
        }

        public void HideFAInfoPanel()
        {
            infoFAPanel.Visible = false;
        }

        /// <summary>
        /// The FA grid is cleared and the stored FA log deleted only when the user answers OK.
        /// </summary>
        private void deleteFALogPictureBox_Click(object sender, EventArgs e)
        {
            if (showDialogBox("FA Log", "Do you really want to delete FA log?", "", "", EDialogueType.Question) == DialogResult.OK)
            {
                bindingSourceFALogs.Clear();
                _presenter.DeleteFALog();
            }
        }

        /// <summary>
        /// Does nothing while gmap1 is null, so the call is harmless if it comes before the map
        /// control exists.
        /// </summary>
        public void SetMapType(EMapType mapType)
        {
            if(gmap1 != null)
            {
                gmap1.SetMapType(mapType);
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// class release the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
