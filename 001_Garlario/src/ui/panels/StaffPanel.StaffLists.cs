/*
 * Keeps the staff screen's lists in step with data handed in by the presenter: hired and market
 * pilots, flight attendants and managers, plus the home-base hangars and their features. Most
 * public methods are called by the presenter, often from a non-UI thread. Those that check
 * InvokeRequired re-enter themselves on the UI thread before touching any control. List items are
 * found by matching their Id against the model's Id and then updated in place. Selection state
 * lives in the selectedStaff*Id fields, and selectedHangarName/selectedHangarId decide which
 * hangar's features SetHomeBaseFeatures shows. Click handlers switch between the hired and market
 * views and between the pilot, manager, home-base and flight-attendant sub-panels.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Garlario.Presentation;
using Garlario.Core.Model;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.ui.components;
using Garlario.Item;
#endregion

namespace Garlario.ui.panels
{
    public partial class StaffPanel : UserControl, IPanelStaff, IView<IPanelStaffPresenter>
    {
        /// <summary>
        /// Takes the flight attendant's market card off the market list once it is no longer
        /// offered. The card is found by comparing each AiFAMarketItem's Id with the
        /// AiFlightAttendant's Id.
        /// </summary>
        public void RemoveFAFromPilotMarketPanel(AiFlightAttendant aifa)
        {
            // Invoke runs the delegate on the UI thread and waits for it to finish. The delegate
            // calls this same method again, where InvokeRequired is false, and the return stops
            // the calling thread from also running the body below.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RemoveFAFromPilotMarketPanel(aifa);
                }));
                return;
            }
            foreach (AiFAMarketItem Item in faMarketflowLayoutPanel.Controls)
            {
                if (Item.Id == aifa.Id)
                {
                    faMarketflowLayoutPanel.Controls.Remove(Item);
                }
            }
        }

        /// <summary>
        /// Removes a hired flight attendant's AiFAItem from the staff list, matching on the
        /// StaffFlightAttendant's Id.
        /// </summary>
        public void RemoveFAToStaffPanel(StaffFlightAttendant sfa)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RemoveFAToStaffPanel(sfa);
                }));
                return;
            }
            foreach (AiFAItem Item in faFlowLayoutPanel.Controls)
            {
                if (Item.Id == sfa.Id)
                {
                    faFlowLayoutPanel.Controls.Remove(Item);
                }
            }
        }

        /// <summary>
        /// Adds one market card built from the flight attendant and the presenter. Building it on
        /// the UI thread keeps the new control owned by that thread.
        /// </summary>
        public void AddFAToMarketPanel(AiFlightAttendant aiFA)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    AddFAToMarketPanel(aiFA);
                }));
                return;
            }
            faMarketflowLayoutPanel.Controls.Add(new AiFAMarketItem(aiFA, _presenter));
        }

        /// <summary>
        /// Unlike the flight attendant version, this has no InvokeRequired check. It touches the
        /// panel directly, so callers must already be on the UI thread, and the same holds for the
        /// other Add methods below.
        /// </summary>
        public void AddPilotToMarketPanel(AiPilot aiPilot)
        {
            pilotMarketflowLayoutPanel.Controls.Add(new AiPilotMarketItem(aiPilot, _presenter));
        }

        /// <summary>
        /// Adds a card for a non-hangar feature of the selected hangar. It is only called from
        /// SetHomeBaseFeatures, after that method has filtered by hangar.
        /// </summary>
        public void AddHomeBaseItemPanel(HomeBaseFeature homeBaseFeature)
        {
            homeBaseItemsflowLayoutPanel.Controls.Add(new HomeBaseItem(homeBaseFeature, _presenter));
        }

        /// <summary>
        /// Adds a hangar card. Every hangar feature gets one, whether it is owned or not.
        /// </summary>
        public void AddHangarHBItemPanel(HomeBaseFeature homeBaseFeature)
        {
            hangarHBItemflowLayoutPanel.Controls.Add(new HomeBaseHangar(homeBaseFeature, _presenter));
        }

        public void AddManagerToMarketPanel(AiManager manager)
        {
            managerMarketflowLayoutPanel.Controls.Add(new AiManagerMarketItem(manager, _presenter));
        }

        public void AddManagerToStaffPanel(StaffManager staffManager)
        {
            managerFlowLayoutPanel.Controls.Add(new StaffManagerItem(staffManager, _presenter));
        }

        /// <summary>
        /// Pass-through so that other views can ask the presenter to reload the hired pilots. The
        /// results come back through SetStaffPilots.
        /// </summary>
        public void GetStaffPilots()
        {
            _presenter.GetStaffPilots();
        }

        public void GetMarketPilots()
        {
            _presenter.GetMarketPilots();
        }

        public void GetStaffManagers()
        {
            _presenter.GetStaffManagers();
        }

        /// <summary>
        /// Rebuilds the hired-pilot list from scratch and then switches the pilot panel to the
        /// hired view with its toggle icons and title.
        /// </summary>
        public void SetStaffPilots(List<StaffPilot> staffPilots)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    SetStaffPilots(staffPilots);
                }));
                return;
            }
            // Suspending layout stops the flow panel from re-arranging itself after every single
            // removal.
            pilotFlowLayoutPanel.SuspendLayout();
            // Walks from the last index down. Each Remove shifts the later controls one place
            // left, so going backwards keeps the unvisited indexes valid. For example, with 3
            // items it removes index 2, then 1, then 0.
            for (int i = pilotFlowLayoutPanel.Controls.Count-1; i >= 0; --i)
            {
                StaffPilotItem pilot = pilotFlowLayoutPanel.Controls[i] as StaffPilotItem;
                // Unlike Controls.Clear, which removes controls without disposing them, each old
                // pilot item here is removed and then disposed explicitly.
                pilotFlowLayoutPanel.Controls.Remove(pilot);
                pilot.Dispose();
                pilot.Dispose();
            }
            GC.Collect();
            pilotFlowLayoutPanel.ResumeLayout();
            // New items are added after ResumeLayout, one per StaffPilot, in list order. An empty
            // list leaves the panel empty but still switches to the hired view.
            foreach (StaffPilot staff in staffPilots)
            {
                AddPilotToStaffPanel(staff);
            }
            // Same visibility state that showPilotPictureBox_Click sets, so a reload always lands
            // on the hired pilots.
            showPilotPictureBox.Visible = false;
            showPilotMarketPictureBox.Visible = true;
            pilotMarketflowLayoutPanel.Visible = false;
            pilotFlowLayoutPanel.Visible = true;
            pilotMarketLabel.Text = "My hired pilots ";
        }

        /// <summary>
        /// Rebuilds the hired flight attendant list and forces the flight attendant panel to its
        /// hired view.
        /// </summary>
        public void SetStaffFAs(List<StaffFlightAttendant> staffFAs)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    SetStaffFAs(staffFAs);
                }));
                return;
            }
            faFlowLayoutPanel.Controls.Clear();
            foreach (StaffFlightAttendant staff in staffFAs)
            {
                AddFAToStaffPanel(staff);
            }
            showFAPictureBox.Visible = false;
            showFAMArketPictureBox.Visible = true;
            faMarketflowLayoutPanel.Visible = false;
            faFlowLayoutPanel.Visible = true;
            label21.Text = "My Flight attendants";
        }

        /// <summary>
        /// Clears the home-base controls and rebuilds them for the hangar named selectedHangarName.
        /// All hangars go into the hangar list, and only owned hangars go into the hangar-type
        /// combo box. A non-hangar feature is shown only if its parent hangar has the selected
        /// name. Its runway data is applied only if that parent hangar is owned.
        /// </summary>
        public void SetHomeBaseFeatures(List<HomeBaseFeature> homeBaseFeatures)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    SetHomeBaseFeatures(homeBaseFeatures);
                }));
                return;
            }
            // Everything is reset first, including coordinate text boxes set to "0", an empty ICAO
            // label and the not-ok airport picture. A hangar with no owned features therefore
            // shows this default state.
            homeBaseItemsflowLayoutPanel.Controls.Clear();
            hangarHBItemflowLayoutPanel.Controls.Clear();
            comboBoxHangarType.Items.Clear();
            comboBoxRunwaySize.Items.Clear();
            comboBoxRunwaySurface.Items.Clear();
            textBoxAirportLatitude.Text = "0";
            textBoxAirportLongitude.Text = "0";
            textBoxAirportAlt.Text = "0";
            textBoxAirportHeading.Text = "0";
            textBoxMagVar.Text = "0";
            labelICAO.Text = "";
            checkBoxHideRunway.Checked = false;
            locationPictureBox.Image = new Bitmap(Properties.Resources.briefing_airport_nok);
            foreach (HomeBaseFeature homeBaseFeature in homeBaseFeatures)
            {
                // Hangar features are matched to the selection by their own Id. Other features are
                // matched through ParentID, which points at their hangar.
                if(homeBaseFeature.Type == EHomeBaseType.Hangar)
                {
                    var HangarName = HomeBaseFeature.GetNameFromHomeBaseFeatureID(homeBaseFeature.Id);
                    AddHangarHBItemPanel(homeBaseFeature);
                    // The selection is compared by name, not by Id, so the ICAO label is filled
                    // from whichever hangar carries selectedHangarName.
                    if (HangarName == selectedHangarName)
                    {
                        HomeBaseMain hbMain = HomeBaseMain.GetHomeBaseMainByHangarId(homeBaseFeature.Id);
                        labelICAO.Text = hbMain.ICAO;
                    }
                    // The hangar-type combo box lists only owned hangars, by their Name.
                    if(homeBaseFeature.Owned)
                    {
                        comboBoxHangarType.Items.Add(homeBaseFeature.Name);
                    }
                }
                else
                {
                    var HangarName = HomeBaseFeature.GetNameFromHomeBaseFeatureID(homeBaseFeature.ParentID);
                    if(HangarName == selectedHangarName)
                    {
                        AddHomeBaseItemPanel(homeBaseFeature);
                        // Looks up the parent hangar to check ownership. Features under a hangar
                        // that is not owned still get a card but do not fill the runway controls.
                        var hangarHomeBaseFeature = HomeBaseFeature.GetHomeBaseFeatureBytID(homeBaseFeature.ParentID);
                        if(hangarHomeBaseFeature.Owned)
                        {
                            HomeBaseMain hbMain = HomeBaseMain.GetHomeBaseMainByHangarId(homeBaseFeature.ParentID);
                            // SetHomeBaseMain runs once for each such feature with the same hangar
                            // Id, so the main home-base data is applied again for every
                            // owned-hangar feature.
                            SetHomeBaseMain(hbMain);
                            // Surface features are recognised by comparing the feature name with
                            // the enum member names of EHBRSurface. Only these three surfaces feed
                            // the surface combo box.
                            if (homeBaseFeature.Name == EHBRSurface.Grass_with_guard_lights.ToString() || homeBaseFeature.Name == EHBRSurface.Grass.ToString() || homeBaseFeature.Name == EHBRSurface.Water.ToString())
                            {
                                if (homeBaseFeature.Owned)
                                {
                                    // The combo box Text is set to the latest owned surface. If
                                    // several are owned, the last one in the list stays selected.
                                    comboBoxRunwaySurface.Items.Add(homeBaseFeature.Name);
                                    comboBoxRunwaySurface.Text = homeBaseFeature.Name;
                                }
                            }
                            else if (homeBaseFeature.Name == EHBRunway.Large.ToString() + " runway")
                            {
                                if (homeBaseFeature.Owned)
                                {
                                    comboBoxRunwaySize.Items.Add(EHBRunway.Large.ToString());
                                    comboBoxRunwaySize.Text = EHBRunway.Large.ToString();
                                }
                            }
                            else if (homeBaseFeature.Name == EHBRunway.Medium.ToString() + " runway")
                            {
                                if (homeBaseFeature.Owned)
                                {
                                    comboBoxRunwaySize.Items.Add(EHBRunway.Medium.ToString());
                                    comboBoxRunwaySize.Text = EHBRunway.Medium.ToString();
                                }
                            }
                            else if (homeBaseFeature.Name == EHBRunway.Small.ToString() + " runway")
                            {
                                if (homeBaseFeature.Owned)
                                {
                                    comboBoxRunwaySize.Items.Add(EHBRunway.Small.ToString());
                                    comboBoxRunwaySize.Text = EHBRunway.Small.ToString();
                                }
                            } 
                        }
                    }
                }
            }
            // Applied after the loop so that the selection is re-established on the freshly built
            // controls.
            SetSelectedHangar(selectedHangarId);
        }

        /// <summary>
        /// Rebuilds the hired managers list with no thread check, so it must be called on the UI
        /// thread. It also resets the manager panel to the hired view.
        /// </summary>
        public void SetStaffManagers(List<StaffManager> staffManagers)
        {
            managerFlowLayoutPanel.Controls.Clear();
            foreach (StaffManager staff in staffManagers)
            {
                AddManagerToStaffPanel(staff);
            }
            showManagersPictureBox.Visible = false;
            showManagersMarketPictureBox.Visible = true;
            managerMarketflowLayoutPanel.Visible = false;
            managerFlowLayoutPanel.Visible = true;
            managerMarketLabel.Text = "My hired managers";
        }

        /// <summary>
        /// Sets the ChainJobs flag on the hired pilot item with this Id. No item changes if the Id
        /// is not in the list.
        /// </summary>
        public void SetPilotUiChain(int IdPilot, bool chainJobs)
        {
            foreach (StaffPilotItem spi in pilotFlowLayoutPanel.Controls)
            {
                if (spi.Id == IdPilot)
                {
                    spi.ChainJobs = chainJobs;
                }
            }
        }

        /// <summary>
        /// Shows a pilot's current job. The icon is loaded from the resource named "m" followed by
        /// the job type's enum name, and the tooltip gives the job type and its Arrival, separated
        /// by "\r".
        /// </summary>
        public void SetPilotUiItem(int IdPilot, Job job)
        {
            foreach (StaffPilotItem spi in pilotFlowLayoutPanel.Controls)
            {
                if (spi.Id == IdPilot)
                {
                    string nameRessource = "m" + job.Type.ToString();
                    object o = Properties.Resources.ResourceManager.GetObject(nameRessource);
                    // The resource bitmap is copied into a new Bitmap, so the picture box holds
                    // its own image rather than the resource object.
                    Bitmap jobPicture = new Bitmap((Bitmap)o);
                    spi.currentJobPictureBox.Image = jobPicture;
                    _presenter.SetTooltip(spi.currentJobPictureBox, "Current job: " + job.Type.ToString() + "\r" + "Destination: " + job.Arrival, ELogType.Info);
                }
            }
        }

        /// <summary>
        /// Overload for an idle pilot: clears the job icon, sets an idle tooltip and resets
        /// FlyStatus to None.
        /// </summary>
        public void SetPilotUiItem(int IdPilot)
        {
            foreach (StaffPilotItem spi in pilotFlowLayoutPanel.Controls)
            {
                if (spi.Id == IdPilot)
                {
                    spi.currentJobPictureBox.Image = null;
                    _presenter.SetTooltip(spi.currentJobPictureBox, "Pilot is idle", ELogType.Info);
                    spi.FlyStatus = EAiFlightStatus.None;
                }
            }
        }

        /// <summary>
        /// Copies location, health, rank, wages and XP from the model onto the pilot's item. Rank,
        /// wages and XP come from the nested AiPilot, so staffPilot.AiPilot must be set.
        /// </summary>
        public void RefreshPilotUiItem(StaffPilot staffPilot)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RefreshPilotUiItem(staffPilot);
                }));
                return;
            }
            foreach (StaffPilotItem spi in pilotFlowLayoutPanel.Controls)
            {
                if(spi.Id == staffPilot.Id)
                {
                    spi.ICAO = staffPilot.Location;
                    spi.Health = staffPilot.Health;
                    spi.Rank = staffPilot.AiPilot.Rank;
                    spi.Wages = staffPilot.AiPilot.Wages;
                    spi.XP = staffPilot.AiPilot.XP;
                }
            }
        }
        /// <summary>
        /// Updates only the location label of the matching hired manager item.
        /// </summary>
        public void RefreshManagerUiItem(StaffManager staffManager)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RefreshManagerUiItem(staffManager);
                }));
                return;
            }
            foreach (StaffManagerItem spi in managerFlowLayoutPanel.Controls)
            {
                if (spi.Id == staffManager.Id)
                {
                    spi.locationLabel.Text = staffManager.Location;
                }
            }
        }

        /// <summary>
        /// Updates the location and health shown on the matching hired flight attendant item.
        /// </summary>
        public void RefreshFAUiItem(StaffFlightAttendant staffFA)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RefreshFAUiItem(staffFA);
                }));
                return;
            }
            foreach (AiFAItem spi in faFlowLayoutPanel.Controls)
            {
                if (spi.Id == staffFA.Id)
                {
                    spi.ICAO = staffFA.Location;
                    spi.Health = staffFA.Health;
                }
            }
        }

        public void SetMarketManagers(List<AiManager> managers)
        {
            // The manager market is cleared and rebuilt from the list.
            managerMarketflowLayoutPanel.Controls.Clear();
            foreach (AiManager aiManager in managers)
            {
                AddManagerToMarketPanel(aiManager);
            }
        }

        /// <summary>
        /// Rebuilds the pilot market list. Unlike SetStaffPilots, it does not change which view is
        /// visible.
        /// </summary>
        public void SetMarketPilots(List<AiPilot> aiPilots)
        {
            pilotMarketflowLayoutPanel.Controls.Clear();
            foreach (AiPilot aiPilot in aiPilots)
            {
                AddPilotToMarketPanel(aiPilot);
            }
        }

        /// <summary>
        /// Rebuilds the flight attendant market. AddFAToMarketPanel handles the move onto the UI
        /// thread itself, so each call already runs there.
        /// </summary>
        public void SetMarketFAs(List<AiFlightAttendant> aiFAs)
        {
            faMarketflowLayoutPanel.Controls.Clear();
            foreach (AiFlightAttendant aiPilot in aiFAs)
            {
                AddFAToMarketPanel(aiPilot);
            }
        }

        /// <summary>
        /// Switches the pilot panel to the hired list. One toggle icon is always hidden while the
        /// other is shown, so only the opposite view can be chosen.
        /// </summary>
        private void showPilotPictureBox_Click(object sender, EventArgs e)
        {
            showPilotPictureBox.Visible = false;
            showPilotMarketPictureBox.Visible = true;
            pilotMarketflowLayoutPanel.Visible = false;
            pilotFlowLayoutPanel.Visible = true;
            pilotMarketLabel.Text = "My hired pilots";
        }
        /// <summary>
        /// Switches the pilot panel to the market list and retitles it.
        /// </summary>
        private void showPilotMarketPictureBox_Click(object sender, EventArgs e)
        {
            showPilotPictureBox.Visible = true;
            showPilotMarketPictureBox.Visible = false;
            pilotMarketflowLayoutPanel.Visible = true;
            pilotFlowLayoutPanel.Visible = false;
            pilotMarketLabel.Text = "Pilot market";
        }

        /// <summary>
        /// Shows a modal ViewDialogue and returns its result. The using block disposes the form
        /// once ShowDialog returns, and callers such as deleteLogPictureBox_Click test the result
        /// for OK.
        /// </summary>
        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {
            using (var viewDialogue = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                var result = viewDialogue.ShowDialog();
                return result;
            }
        }

        /// <summary>
        /// Same modal pattern, using the long-text dialog with only a title and a description.
        /// </summary>
        public DialogResult ShowDialogBoxLongText(string title, string description)
        {
            using (var viewDialogue = new ViewDialogueLongText(title, description))
            {
                var result = viewDialogue.ShowDialog();
                return result;
            }
        }

        /// <summary>
        /// On load, hides the information panel if any information box for the Staff panel is
        /// marked never-show-again. That check is skipped when no presenter is set. loadGrid runs
        /// either way.
        /// </summary>
        private void staffPanel_Load(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                // One matching entry is enough to hide the panel. Later entries cannot show it
                // again.
                foreach (var infoBox in _presenter.GetInformationBoxList())
                {
                    if (infoBox.Panel == EPanel.Staff && infoBox.NeverShowAgain)
                    {
                        informationPanel.Visible = false;
                    }
                }
            }
            loadGrid();
        }

        private void pilotsPictureBox_Click(object sender, EventArgs e)
        {
            pilotsClick(true);
        }
        /// <summary>
        /// Shows the pilot sub-panel, sets the selected and unselected images on all four carousel
        /// buttons, and tells the presenter that the pilot sub-panel is active.
        /// </summary>
        private void pilotsClick(bool needRefresh)
        {
            panelPilots.Visible = true;
            panelManagers.Visible = false;
            panelHomeBase.Visible = false;
            panelFA.Visible = false;
            pilotsPictureBox.Image = new Bitmap(Properties.Resources.StaffPilots_caroussel_pilot_selected);
            faPictureBox.Image = new Bitmap(Properties.Resources.StaffPilots_carousselHubFA);
            managersPictureBox.Image = new Bitmap(Properties.Resources.StaffPilots_carousselHubManager);
            homebasePictureBox.Image = new Bitmap(Properties.Resources.StaffPilots_carousselHomebase);
            _presenter.SetSubPanel(ESubPanel.StaffPilot);
        }
        /// <summary>
        /// Managers open only while managagerActivated is true. Otherwise an info dialog explains
        /// that the feature needs the Airline perk.
        /// </summary>
        private void managersPictureBox_Click(object sender, EventArgs e)
        {
            if (managagerActivated)
            {
                managerClick(true);
            }
            else
            {
                showDialogBox("Manager", "Managers are alvailable only with Airline perk", "", "", EDialogueType.Info);
            }
        }
        /// <summary>
        /// Same switch as pilotsClick, but for managers. When needRefresh is true it also asks the
        /// presenter for the hired managers. SelectManager passes false, so selecting a manager
        /// only changes the view.
        /// </summary>
        private void managerClick(bool needRefresh)
        {
            panelPilots.Visible = false;
            panelManagers.Visible = true;
            panelHomeBase.Visible = false;
            panelFA.Visible = false;
            pilotsPictureBox.Image = new Bitmap(Properties.Resources.StaffPilots_caroussel_pilot);
            faPictureBox.Image = new Bitmap(Properties.Resources.StaffPilots_carousselHubFA);
            managersPictureBox.Image = new Bitmap(Properties.Resources.StaffPilots_carousselHubManager_selected);
            homebasePictureBox.Image = new Bitmap(Properties.Resources.StaffPilots_carousselHomebase);
            _presenter.SetSubPanel(ESubPanel.StaffManager);
            if (needRefresh)
            {
                _presenter.GetStaffManagers();
            }
        }

        /// <summary>
        /// Shows the hired managers and offers the market toggle.
        /// </summary>
        private void showManagersPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            showManagersPictureBox.Visible = false;
            showManagersMarketPictureBox.Visible = true;
            managerMarketflowLayoutPanel.Visible = false;
            managerFlowLayoutPanel.Visible = true;
            managerMarketLabel.Text = "My hired managers";
        }
        /// <summary>
        /// Shows the managers market and offers the hired toggle.
        /// </summary>
        private void showManagersMarketPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            showManagersPictureBox.Visible = true;
            showManagersMarketPictureBox.Visible = false;
            managerMarketflowLayoutPanel.Visible = true;
            managerFlowLayoutPanel.Visible = false;
            managerMarketLabel.Text = "Managers market";
        }
        /// <summary>
        /// Redraws the map's flying-pilot icons from the list. It also updates each listed pilot's
        /// item: idle pilots get the cleared overload, and the others get their job icon.
        /// </summary>
        public void refreshStaffPilotFlightOnMap(List<AiPilotFlight> aiPilotFlights)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    refreshStaffPilotFlightOnMap(aiPilotFlights);
                }));
                return;
            }
            // Settings are requested before the icons are redrawn.
            _presenter.GetSettings();
            // All existing icons are removed first, so pilots missing from the new list disappear
            // from the map.
            gmap1.RemoveAllFlyingStaffPilottIcon();
            if (aiPilotFlights.Count() > 0)
            {
                foreach (AiPilotFlight aiPilotFlight in aiPilotFlights)
                {
                    gmap1.AddFlyingStaffPilotIcon(aiPilotFlight);
                    if (aiPilotFlight.StaffPilot.Status == EStaffPilotStatus.Idle)
                    {
                        SetPilotUiItem(aiPilotFlight.StaffPilot.Id);
                    }
                    else
                    {
                        SetPilotUiItem(aiPilotFlight.StaffPilot.Id, aiPilotFlight.Job);
                    }
                }
            }
            // Called even for an empty list, after the icons have been cleared.
            _presenter.ShowAllStaffPilotsOnMap();
        }
        /// <summary>
        /// Marshals to the UI thread, then lets the presenter refresh after a landing. Cargo panels
        /// are refreshed only when the flight has a staff pilot with a plane. A null flight does
        /// nothing.
        /// </summary>
        public void RefreshAllAfterAIPilotLanded(AiPilotFlight aiFlight)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RefreshAllAfterAIPilotLanded(aiFlight);
                }));
                return;
            }
            if (aiFlight != null)
            {
                _presenter.RefreshAllAfterAIPilotLanded(aiFlight);
                if (aiFlight.StaffPilot != null && aiFlight.StaffPilot.Plane != null)
                {
                    _presenter.RefreshAllCargoPanels(aiFlight.StaffPilot.Plane);
                }
            }
        }

        /// <summary>
        /// Records the Id as the selected flight attendant and resets every other item to the
        /// unselected background. The matching item's colour is left as it is.
        /// </summary>
        public void DeselectOtherFA(int id)
        {
            selectedStaffFAId = id;
            foreach (AiFAItem aiPilotItem in faFlowLayoutPanel.Controls)
            {
                if (aiPilotItem.Id != id)
                {
                    aiPilotItem.BackColor = Color.FromArgb(40, 44, 47);
                }
            }
        }

        /// <summary>
        /// Same as DeselectOtherFA for hired pilots. It also sets selectedStaffPilotId, which
        /// GetSelectedStaffPilotId returns.
        /// </summary>
        public void DeselectOtherPilot(int id)
        {
            selectedStaffPilotId = id;
            foreach (StaffPilotItem aiPilotItem in pilotFlowLayoutPanel.Controls)
            {
                if (aiPilotItem.Id != id)
                {
                    aiPilotItem.BackColor = Color.FromArgb(40, 44, 47);
                }
            }
        }
        /// <summary>
        /// Same as DeselectOtherFA for hired managers.
        /// </summary>
        public void DeselectOtherManagers(int id)
        {
            selectedStaffManagerId = id;
            foreach (StaffManagerItem aiPilotItem in managerFlowLayoutPanel.Controls)
            {
                if (aiPilotItem.Id != id)
                {
                    aiPilotItem.BackColor = Color.FromArgb(40, 44, 47);
                }
            }
        }

        /// <summary>
        /// After the user confirms with OK, clears the grid's binding source, asks the presenter to
        /// delete the pilot log and empties the log text box. Any other result leaves the log
        /// untouched.
        /// </summary>
        private void deleteLogPictureBox_Click(object sender, EventArgs e)
        {
            var result = showDialogBox("Pilot Log", "Do you really want to delete pilot log?", "", "", EDialogueType.Question);

            if (result == DialogResult.OK)
            {
                bindingSourcePilotLogs.Clear();
                _presenter.DeleteAiPilotLog();
                infoLogTextBox.Text = "";
            }
        }

        /// <summary>
        /// Highlights the pilot with this Id, scrolls it into view and switches to the pilot
        /// sub-panel. Every other item gets the unselected colour.
        /// </summary>
        public void SelectPilot(int pilotId)
        {
            // i counts loop steps, so Controls[i] is the same control as aiPilotItem.
            int i = 0;
            foreach (StaffPilotItem aiPilotItem in pilotFlowLayoutPanel.Controls)
            {
                if (aiPilotItem.Id == pilotId)
                {
                    // Scrolling back to the origin first makes Location the item's offset from the
                    // top of the content. Assigning that offset to AutoScrollPosition then brings
                    // the item to the top of the view.
                    pilotFlowLayoutPanel.AutoScrollPosition = new Point(0, 0);
                    Point p = pilotFlowLayoutPanel.Controls[i].Location;
                    pilotFlowLayoutPanel.AutoScrollPosition = p;
                    aiPilotItem.BackColor = Color.FromArgb(60, 64, 68);
                    selectedStaffPilotId = pilotId;
                    // false means the sub-panel switch does not trigger a reload.
                    pilotsClick(false);
                }
                else
                {
                    aiPilotItem.BackColor = Color.FromArgb(40, 44, 47);
                }
                i += 1;
            }
        }

        /// <summary>
        /// Same selection and scrolling as SelectPilot, applied to hired flight attendants.
        /// </summary>
        public void SelectFA(int pilotId)
        {
            int i = 0;
            foreach (AiFAItem aiPilotItem in faFlowLayoutPanel.Controls)
            {
                if (aiPilotItem.Id == pilotId)
                {
                    faFlowLayoutPanel.AutoScrollPosition = new Point(0, 0);
                    Point p = faFlowLayoutPanel.Controls[i].Location;
                    faFlowLayoutPanel.AutoScrollPosition = p;
                    aiPilotItem.BackColor = Color.FromArgb(60, 64, 68);
                    selectedStaffFAId = pilotId;
                    faClick(false);
                }
                else
                {
                    aiPilotItem.BackColor = Color.FromArgb(40, 44, 47);
                }
                i += 1;
            }
        }
        /// <summary>
        /// Same selection and scrolling as SelectPilot for managers. managerClick(false) switches
        /// the view without reloading the manager list.
        /// </summary>
        public void SelectManager(int managerId)
        {
            int i = 0;
            foreach (StaffManagerItem aiPilotItem in managerFlowLayoutPanel.Controls)
            {
                if (aiPilotItem.Id == managerId)
                {
                    managerFlowLayoutPanel.AutoScrollPosition = new Point(0, 0);
                    Point p = managerFlowLayoutPanel.Controls[i].Location;
                    managerFlowLayoutPanel.AutoScrollPosition = p;
                    aiPilotItem.BackColor = Color.FromArgb(60, 64, 68);
                    selectedStaffManagerId = managerId;
                    managerClick(false);
                }
                else
                {
                    aiPilotItem.BackColor = Color.FromArgb(40, 44, 47);
                }
                i += 1;
            }
        }

        /// <summary>
        /// For each pilot in the list, copies its Health to every item with the same Id. Items not
        /// in the list keep their current health.
        /// </summary>
        public void RefreshAIPilotHealth(List<StaffPilot> staffPilots)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RefreshAIPilotHealth(staffPilots);
                }));
                return;
            }
            foreach(StaffPilot sp in staffPilots)
            {
                foreach (StaffPilotItem spi in pilotFlowLayoutPanel.Controls)
                {
                    if (spi.Id == sp.Id)
                    {
                        spi.Health = sp.Health;
                    }
                }
            }
        }

        /// <summary>
        /// Flight attendant version of RefreshAIPilotHealth, matched by Id in the same way.
        /// </summary>
        public void RefreshAIFAHealth(List<StaffFlightAttendant> staffFAs)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RefreshAIFAHealth(staffFAs);
                }));
                return;
            }
            foreach (StaffFlightAttendant sp in staffFAs)
            {
                foreach (AiFAItem spi in faFlowLayoutPanel.Controls)
                {
                    if (spi.Id == sp.Id)
                    {
                        spi.Health = sp.Health;
                    }
                }
            }
        }

        /// <summary>
        /// Sets HasPlaneAffected on the matching hired pilot item.
        /// </summary>
        public void SetPilotAssigned(StaffPilot staffPilot,bool hasPlaneAffected)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    SetPilotAssigned(staffPilot, hasPlaneAffected);
                }));
                return;
            }
            foreach (StaffPilotItem spi in pilotFlowLayoutPanel.Controls)
            {
                if (spi.Id == staffPilot.Id)
                {
                    spi.HasPlaneAffected = hasPlaneAffected;
                }
            }
        }

        /// <summary>
        /// Sets HasPlaneAffected on the matching flight attendant item.
        /// </summary>
        public void SetFAAssigned(StaffFlightAttendant staffFA, bool hasPlaneAffected)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    SetFAAssigned(staffFA, hasPlaneAffected);
                }));
                return;
            }
            foreach (AiFAItem spi in faFlowLayoutPanel.Controls)
            {
                if (spi.Id == staffFA.Id)
                {
                    spi.HasPlaneAffected = hasPlaneAffected;
                }
            }
        }

        /// <summary>
        /// Sets IsCoPilot on the matching hired pilot item.
        /// </summary>
        public void SetCopilotStatus(StaffPilot staffPilot, bool copilotStatus)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    SetCopilotStatus(staffPilot, copilotStatus);
                }));
                return;
            }
            foreach (StaffPilotItem spi in pilotFlowLayoutPanel.Controls)
            {
                if (spi.Id == staffPilot.Id)
                {
                    spi.IsCoPilot = copilotStatus;
                }
            }
        }

        /// <summary>
        /// Gives the Res, Aircraft and Pilot cells of the pilot log grid a tooltip taken from the
        /// same row's Log, PlaneName and PilotName cells. This happens only when the formatted cell
        /// itself has a value.
        /// </summary>
        private void pilotLogsdataGridView_CellFormatting_1(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == pilotLogsdataGridView.Columns["Res"].Index)
            {
                if (e.Value != null)
                {
                    // The ?. operator means a null Log yields a null tooltip text instead of an
                    // exception.
                    pilotLogsdataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = pilotLogsdataGridView.Rows[e.RowIndex].Cells["Log"].Value?.ToString();
                }
            }else if (e.ColumnIndex == pilotLogsdataGridView.Columns["Aircraft"].Index)
            {
                if (e.Value != null)
                {
                    pilotLogsdataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = pilotLogsdataGridView.Rows[e.RowIndex].Cells["PlaneName"].Value.ToString();
                }
            }
            else if (e.ColumnIndex == pilotLogsdataGridView.Columns["Pilot"].Index)
            {
                if (e.Value != null)
                {
                    pilotLogsdataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = pilotLogsdataGridView.Rows[e.RowIndex].Cells["PilotName"].Value.ToString();
                }
            }

        }

        /// <summary>
        /// Copies the flight's FlyStatus and the pilot's location onto the matching hired pilot
        /// item.
        /// </summary>
        public void RefreshFlightStatusUI(StaffPilot staffPilot, AiPilotFlight aiFlight)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RefreshFlightStatusUI(staffPilot, aiFlight);
                }));
                return;
            }
            foreach (StaffPilotItem spi in pilotFlowLayoutPanel.Controls)
            {
                if (spi.Id == staffPilot.Id)
                {
                    spi.FlyStatus = aiFlight.FlyStatus;
                    spi.ICAO = staffPilot.Location;
                }
            }
        }
        /// <summary>
        /// Sets HasPlaneAffected on the matching pilot item, like SetPilotAssigned.
        /// </summary>
        public void RefreshHasPilotPlaneAffected(StaffPilot staffPilot, bool status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    RefreshHasPilotPlaneAffected(staffPilot, status);
                }));
                return;
            }
            foreach (StaffPilotItem spi in pilotFlowLayoutPanel.Controls)
            {
                if (spi.Id == staffPilot.Id)
                {
                    spi.HasPlaneAffected = status;
                }
            }
        }

        /// <summary>
        /// Returns the Id recorded by SelectPilot or DeselectOtherPilot.
        /// </summary>
        public int GetSelectedStaffPilotId()
        {
            return selectedStaffPilotId;
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Hides the NoKey overlay when the validate image is clicked.
        /// </summary>
        private void validatePictureBox_Click(object sender, EventArgs e)
        {
            NoKey.Visible = false;
        }

        /// <summary>
        /// The NoKey overlay is shown exactly when the company is not active.
        /// </summary>
        public void ActivateCompany(bool active)
        {
            if (active)
            {
                NoKey.Visible = false;
            }
            else
            {
                NoKey.Visible = true;
            }
        }

        /// <summary>
        /// Shows the log of the first selected row in the text box. When the row's Log is null, the
        /// text box keeps its previous text.
        /// </summary>
        private void pilotLogsdataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if(pilotLogsdataGridView.SelectedRows.Count > 0)
            {
                // The row's bound object is read as an ItemRentJob. The grid's rows are expected
                // to be bound to that type.
                var dataitem = pilotLogsdataGridView.SelectedRows[0].DataBoundItem as ItemRentJob;
            if (dataitem.Log != null)
                {
                    infoLogTextBox.Text = dataitem.Log;
                
                }
            }
        }
    }
}
