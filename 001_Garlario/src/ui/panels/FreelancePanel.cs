/*
 * Shows a list of generated jobs next to a map and a briefing view, and passes user actions on to
 * a presenter that is assigned once through Presenter. The presenter pushes jobs in through
 * ShowFreelanceJobs or ShowCommunityJobs. These rebuild the flow panel of FreelanceMissionItem
 * controls and then redraw the job markers on gmap1 from whatever items the panel now holds.
 * Selection and removal find items by their job Guid. The distance track bar and its text box
 * share one range value capped at 1000, and releasing the bar asks the presenter to regenerate
 * jobs. The communityEvent flag switches between the freelance and community sub-panels, and
 * several public methods use Invoke so they can be called from other threads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.ui.components;

namespace Garlario.ui.panels
{
    public class FreelancePanel : UserControl, IPanelFreelance
    {
        /// <summary>
        /// Most handlers use this without a null check, so the presenter has to be assigned before
        /// the user can click anything on the panel.
        /// </summary>
        private IPanelFreelancePresenter _presenter;

        private BindingSource bindingSourcePilotLogs = new BindingSource();
        private BindingSource bindingSourceManagerLogs = new BindingSource();
        private int selectedStaffPilotId;
        private int selectedStaffManagerId;

        private string sortColumn = "";
        private bool sortAscending = true;

        /// <summary>
        /// Starts true. Each click on mapSatPictureBox flips it, swaps the button image and sends
        /// the new value to the presenter's SetMapMode.
        /// </summary>
        private bool mapSat = true;
        private int radius = 3;

        /// <summary>
        /// Passed to the briefing view in ShowFreelanceJobInfo; stays null until
        /// CurrentMSFSAircraft is set.
        /// </summary>
        private Core.Model.Aircraft currentMSFSAircraft;
        private string currentMSFSICAO = "";
        /// <summary>
        /// Set by OptionCEPB_Click and cleared by CloseCommunityEvent; it decides which branch the
        /// next toggle click takes.
        /// </summary>
        private bool communityEvent;

        private System.ComponentModel.IContainer components;
        private Panel pilotPanel;
        private FlowLayoutPanel freelanceJobsFlowLayoutPanel;
        private Label MSFSAirportLbl;
        private Panel mapPanel;
        private PictureBox mapSatPictureBox;
        private Label labelMissionType;
        private Label MSFSAircraftLbl;
        private Label MSFSWeight;
        private Label MSFSPaxLbl;
        private FreelanceBriefing freelanceBriefing1;
        private PictureBox showHideAirportsPictureBox;
        private Panel noJobPanel;
        private Panel panel3;
        private Label label4;
        private PictureBox pictureBox3;
        private Label label5;
        private PictureBox locationPictureBox;
        private PictureBox paxHeaderPictureBox;
        private PictureBox weightHeaderPictureBox;
        private Panel panel2;
        private TextBox superiorTextBox;
        private Label label2;
        private XComponent.SliderBar.MACTrackBar DistanceMaxTrackBar;
        private TextBox DistanceMaxTextBox;
        private Panel informationPanel;
        private Label label22;
        private Label label23;
        private PictureBox ElenaPB;
        private CheckBox neverShowAgaincheckBox;
        private PictureBox pictureBox7;
        private PictureBox OptionCEPB;
        private PictureBox CEStatus;
        private PictureBox comStatus;
        private PictureBox comLeaderBoard;
        private Panel CEPPresentationPanel;
        private PictureBox line3ImagePB;
        private PictureBox line2ImagePB;
        private PictureBox line1ImagePB;
        private PictureBox CEMainImagePB;
        private Label line3Good;
        private Label line2Good;
        private Label line1Good;
        private Label label6;
        private Label label3;
        private Label label1;
        private Label line3FlightLbl;
        private Label line2FlightLbl;
        private Label line1FlightLbl;
        private Label label7;
        private PictureBox pictureBox1;
        private Label NOcOMMUNITYlABEL;
        private GMAP gmap1;

        /// <summary>
        /// GDI call that returns a region handle with rounded corners; ReCropRegion wraps it with
        /// Region.FromHrgn to clip the two main panels.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(
            int nLeftRect, // x-coordinate of upper-left corner
            int nTopRect, // y-coordinate of upper-left corner
            int nRightRect, // x-coordinate of lower-right corner
            int nBottomRect, // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );

        public IPanelFreelancePresenter Presenter
        {
            get => _presenter;
            // Only the first non-null assignment takes effect, and the briefing control gets the
            // same presenter. A later set is ignored, so the presenter cannot be swapped after it
            // is wired.
            set
            {
                if (_presenter == null)
                {
                    _presenter = value;
                    freelanceBriefing1.SetPresenter(value);
                }
            }
        }

        public Aircraft CurrentMSFSAircraft
        {
            get => currentMSFSAircraft;
            set => currentMSFSAircraft = value;
        }

        public string CurrentMSFSICAO
        {
            get => currentMSFSICAO;
            set => currentMSFSICAO = value;
        }

        public int RangeMax
        {
            get
            {
                // TryParse leaves result at 0 when the text is not a number, so the getter returns
                // 0 rather than throwing for text such as "" or "abc".
                int result;
                int.TryParse(DistanceMaxTextBox.Text, out result);
                return result;
            }
            set
            {
                // Writing 1000 or more shows the ">" box placed just left of the number, so 1000
                // reads as "> 1000". For example, 999 hides it and 1000 shows it.
                DistanceMaxTextBox.Text = value.ToString();
                if (value >= 1000)
                    superiorTextBox.Visible = true;
                else superiorTextBox.Visible = false;
            }
        }

        public FreelancePanel()
        {
            InitializeComponent();
            var gp = new System.Drawing.Drawing2D.GraphicsPath();
            // Create an ellipse path matching the PictureBox size
            gp = new System.Drawing.Drawing2D.GraphicsPath();
            // Width and Height minus one keep the ellipse inside the control's bounds; for the
            // 49x44 button this gives an ellipse from (0,0) spanning 48x43.
            gp.AddEllipse(0, 0, showHideAirportsPictureBox.Width - 1, showHideAirportsPictureBox.Height - 1);

            // Set the PictureBox region to this path
            showHideAirportsPictureBox.Region = new Region(gp);
            // The same path, sized from the airports button, also clips the 48x44 map-mode button,
            // so both get an identical round shape.
            mapSatPictureBox.Region = new Region(gp);

            // Passes mapPanel's height and then its width to the map, then starts the view at
            // (0,0) with zoom 3 until jobs are drawn.
            this.GMap.SetSize(mapPanel.Height, mapPanel.Width);
            gmap1.SetMapCenter(new Location(0, 0));
            gmap1.SetZoom(3);
        }

        public string MSFSAirport
        {
            get => MSFSAirportLbl.Text;
            set => MSFSAirportLbl.Text = value;
        }

        public GMAP GMap => gmap1;

        public void Run()
        {
        }

        public void AddFreelanceJobToPanel(Job jobFreelance)
        {
            // Appends a single item. Unlike ShowFreelanceJobs, it neither hides noJobPanel nor
            // redraws the map markers.
            freelanceJobsFlowLayoutPanel.Controls.Add(new FreelanceMissionItem(jobFreelance, _presenter));
        }


        public DialogResult showDialogBox(string title, string description, string imageText, string imageName,
            EDialogueType questionWithImage)
        {
            // Opens a modal dialog and returns how it was closed; the using block disposes the
            // form once ShowDialog returns.
            using (var form = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                return form.ShowDialog();
            }
        }

        public DialogResult ShowDialogBoxLongText(string title, string description)
        {
            using (var form = new ViewDialogueLongText(title, description))
            {
                return form.ShowDialog();
            }
        }


        public void ReCropRegion()
        {
            // The rounded region is built from the panels' current sizes with 25x25 corner
            // ellipses, so it has to be called again after a resize for the corners to match the
            // new bounds.
            pilotPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, pilotPanel.Width, pilotPanel.Height, 25, 25));
            mapPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, mapPanel.Width, mapPanel.Height, 25, 25));
        }

        public void UpdateStatusBar(string icao, Aircraft aircraft)
        {
            MSFSAirport = icao;

            MSFSAircraftLbl.Text = aircraft.Name;

            // A Cost of -1 hides the passenger and payload labels together with their header
            // icons; any other cost shows them and fills in the passenger count.
            if (aircraft.Cost == -1)
            {
                MSFSPaxLbl.Visible = false;
                paxHeaderPictureBox.Visible = false;
                MSFSWeight.Visible = false;
                weightHeaderPictureBox.Visible = false;
            }
            else
            {
                MSFSPaxLbl.Visible = true;
                paxHeaderPictureBox.Visible = true;
                MSFSPaxLbl.Text = aircraft.Passengers.ToString();
                MSFSWeight.Visible = true;
                weightHeaderPictureBox.Visible = true;
            }

            // The payload text is written in both branches, so it is already up to date if the
            // labels are shown again later.
            MSFSWeight.Text = aircraft.MaxPayload + " lbs";
        }

        public void UpdateStatusBarCommunity(string icao, Aircraft aircraft)
        {
            // Does the same work as UpdateStatusBar on the same controls.
            MSFSAirport = icao;

            MSFSAircraftLbl.Text = aircraft.Name;

            if (aircraft.Cost == -1)
            {
                MSFSPaxLbl.Visible = false;
                paxHeaderPictureBox.Visible = false;
                MSFSWeight.Visible = false;
                weightHeaderPictureBox.Visible = false;
            }
            else
            {
                MSFSPaxLbl.Visible = true;
                paxHeaderPictureBox.Visible = true;
                MSFSPaxLbl.Text = aircraft.Passengers.ToString();
                MSFSWeight.Visible = true;
                weightHeaderPictureBox.Visible = true;
            }

            MSFSWeight.Text = aircraft.MaxPayload + " lbs";
        }

        public void DeselectOtherItems(Guid id)
        {
            // The foreach casts every child to FreelanceMissionItem, so the flow panel must hold
            // only those items or the loop throws.
            foreach (FreelanceMissionItem item in freelanceJobsFlowLayoutPanel.Controls)
                if (item.Id != id)
                    item.DeselectItem();
        }

        public void ShowFreelanceJobInfo(Job jobFreelance)
        {
            var settings = _presenter.GetSettings();
            // Looks up the arrival in the airport data selected by the IsMSFS2024 setting; when
            // nothing is found, the briefing falls back to the arrival details carried by the job
            // itself.
            var airport = Airport.GetAirport(jobFreelance.Arrival, settings.IsMSFS2024);

            if (airport != null)
                freelanceBriefing1.SetAirportInfo(airport);
            else freelanceBriefing1.SetArrivalInfo(jobFreelance);
            // Runs after either info call, with whatever aircraft CurrentMSFSAircraft holds at
            // that moment, which may be null.
            freelanceBriefing1.ShowFreelanceInfo(jobFreelance, currentMSFSAircraft);
        }

        private void mapSatPictureBox_Click(object sender, EventArgs e)
        {
            if (mapSat)
            {
                mapSatPictureBox.Image = new Bitmap(Properties.Resources.map_road);
                mapSat = false;
                _presenter.SetMapMode(mapSat);
            }
            else
            {
                mapSatPictureBox.Image = new Bitmap(Properties.Resources.map_sat);
                mapSat = true;
                _presenter.SetMapMode(mapSat);
            }
        }

        private void showHideAirportsPictureBox_Click(object sender, EventArgs e)
        {
            var settings = _presenter.GetSettings();
            // Hiding clears the nearby-airport markers on the map directly, while showing leaves
            // it to the presenter to draw them. Both paths report the new state through
            // SetOtherAirportButton.
            if (gmap1.ShowAirports)
            {
                gmap1.ShowAirports = false;
                showHideAirportsPictureBox.Image = new Bitmap(Properties.Resources.map_airports_ko);
                gmap1.CleanNearbyAirportMap();
                gmap1.ShowAirports = false;
                _presenter.SetOtherAirportButton(false);
            }
            else
            {
                gmap1.ShowAirports = true;
                showHideAirportsPictureBox.Image = new Bitmap(Properties.Resources.map_airports);
                _presenter.ShowNearbyAirportsOnMap();
                _presenter.SetOtherAirportButton(true);
            }
        }

        private void UpdateMapJobs()
        {
            // The job list is rebuilt from the item controls, so the markers always match what the
            // flow panel shows rather than any list the caller passed.
            var jobs = new List<Job>();
            foreach (FreelanceMissionItem item in freelanceJobsFlowLayoutPanel.Controls)
                jobs.Add(item.Jobfreelance);

            if (jobs.Count > 0)
            {
                var settings = _presenter.GetSettings();
                // The mission layer is cleared first so markers from the previous list do not stay
                // on the map.
                gmap1.CleanMissionMap();
                gmap1.RefreshFreelanceMap(jobs.ToList());

                // The arrival icon goes on the airport named by CurrentMSFSICAO, and only if the
                // lookup finds it; the empty-list branch below does the same after clearing.
                var arrivalAirport = Airport.GetAirport(CurrentMSFSICAO, settings.IsMSFS2024);
                if (arrivalAirport != null)
                    gmap1.SetArrivalIcon(arrivalAirport);
            }
            else
            {
                var settings = _presenter.GetSettings();
                gmap1.CleanMissionMap();
                var arrivalAirport = Airport.GetAirport(CurrentMSFSICAO, settings.IsMSFS2024);
                if (arrivalAirport != null)
                    gmap1.SetArrivalIcon(arrivalAirport);
            }
        }

        public void SetAirportsButton(bool status)
        {
            // Changes only the icon; gmap1.ShowAirports is left as it is, so the caller keeps both
            // in step.
            if (status)
                showHideAirportsPictureBox.Image = new Bitmap(Properties.Resources.map_airports);
            else
                showHideAirportsPictureBox.Image = new Bitmap(Properties.Resources.map_airports_ko);
        }

        public void ShowFreelanceJobs(List<Job> jobFreelances)
        {
            // Old items are removed before the new ones are added, so calling this twice with the
            // same list does not duplicate entries.
            freelanceJobsFlowLayoutPanel.Controls.Clear();

            if (jobFreelances.Count > 0)
            {
                noJobPanel.Visible = false;

                foreach (var jobFreelance in jobFreelances)
                    freelanceJobsFlowLayoutPanel.Controls.Add(
                        new FreelanceMissionItem(jobFreelance, _presenter));
            }
            else
            {
                // noJobPanel covers the list area from (0,0) at 825x1012 and explains how to get
                // jobs; it is hidden again once at least one job arrives.
                noJobPanel.Visible = true;
            }

            // Runs after the list is rebuilt because UpdateMapJobs reads the jobs back from the
            // item controls.
            UpdateMapJobs();
        }

        public void ShowCommunityJobs(List<Job> jobFreelances)
        {
            // Does the same work as ShowFreelanceJobs; the two differ only in name.
            freelanceJobsFlowLayoutPanel.Controls.Clear();

            if (jobFreelances.Count > 0)
            {
                noJobPanel.Visible = false;

                foreach (var jobFreelance in jobFreelances)
                    freelanceJobsFlowLayoutPanel.Controls.Add(
                        new FreelanceMissionItem(jobFreelance, _presenter));
            }
            else
            {
                noJobPanel.Visible = true;
            }

            UpdateMapJobs();
        }

        private void DistanceMaxTrackBar_ValueChanged(object sender, decimal value)
        {
            var localRangeMax = DistanceMaxTrackBar.Value;
            // Below the bar's maximum of 1000 the value is copied straight into RangeMax. At 1000
            // it writes 1000 only if the range is still under that, so dragging from 980 to 1000
            // gives "> 1000" once and later events at 1000 leave it alone.
            if (localRangeMax < 1000)
            {
                RangeMax = localRangeMax;
            }
            else
            {
                if (RangeMax < 1000)
                    RangeMax = 1000;
            }
        }


        private void DistanceMaxTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Jobs are regenerated only when the mouse is released, not on every ValueChanged step
            // while dragging.
            _presenter.RegenerateJobs();
        }

        public void SelectFreelanceItem(Guid guid)
        {
            if (InvokeRequired)
            {
                // Called from another thread, it re-enters itself on the UI thread and returns, so
                // the control work below always runs on the UI thread.
                Invoke(new MethodInvoker(() => { SelectFreelanceItem(guid); }));
                return;
            }

            var i = 0;
            foreach (FreelanceMissionItem item in freelanceJobsFlowLayoutPanel.Controls)
            {
                if (item.Jobfreelance.Guid == guid)
                {
                    // Reset autoscroll position to top
                    var autoScrollPos = new Point(0, 0);
                    // Scrolling back to the top first makes the item's Location equal to its
                    // offset in the unscrolled content; without this the Location would be shifted
                    // by the current scroll.
                    freelanceJobsFlowLayoutPanel.AutoScrollPosition = autoScrollPos;
                    // Now grab a reference and set the AutoScrollPosition
                    var location = freelanceJobsFlowLayoutPanel.Controls[i].Location;
                    // Scrolling to that offset brings the item to the top of the view. For
                    // example, an item at y=400 gives AutoScrollPosition (x,400). Only the first
                    // item with a matching Guid is selected, and no match does nothing.
                    freelanceJobsFlowLayoutPanel.AutoScrollPosition = location;
                    item.SelectFreelanceItem();
                    return;
                }

                i = i + 1;
            }
        }

        public void RemoveFreelanceJob(Job jobfreelance)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { RemoveFreelanceJob(jobfreelance); }));
                return;
            }

            foreach (FreelanceMissionItem item in freelanceJobsFlowLayoutPanel.Controls)
                if (item.Jobfreelance.Guid == jobfreelance.Guid)
                {
                    // Returning right after Remove stops the loop before it moves on over the
                    // changed Controls collection. The map markers and noJobPanel are not updated
                    // here.
                    freelanceJobsFlowLayoutPanel.Controls.Remove(item);
                    return;
                }
        }

        public void SetNewRange(int v)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { SetNewRange(v); }));
                return;
            }

            // Inputs of 1000 or more are clamped to 1000 on both the bar and the text box; the
            // presenter is then asked to regenerate jobs whatever value came in.
            if (v >= 1000)
            {
                DistanceMaxTrackBar.Value = 1000;
                RangeMax = 1000;
            }
            else
            {
                DistanceMaxTrackBar.Value = v;
                RangeMax = v;
            }

            _presenter.RegenerateJobs();
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            informationPanel.Visible = false;
            // Closes the tip box for this session only and tells the presenter with false; the
            // "never show again" flag is stored through the checkbox path instead.
            _presenter.HideInformationBoxList(EPanel.Freelance, false);
        }

        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Also fires when ShowInformationBox clears the checkbox from code, which sends false
            // to the presenter.
            neverShowAgaincheckBoxChanged(neverShowAgaincheckBox.Checked);
        }

        public void neverShowAgaincheckBoxChanged(bool status)
        {
            _presenter.SetInformationBoxList(EPanel.Freelance, status);
        }

        private void FreelancePanel_Load(object sender, EventArgs e)
        {
            // When the presenter is not yet assigned at load time, the tooltips are skipped and
            // the tip box stays visible. An entry for this panel with NeverShowAgain set hides the
            // box.
            if (_presenter != null)
            {
                _presenter.SetTooltip(OptionCEPB, "Enable community event jobs", ELogType.Info);
                _presenter.SetTooltip(CEStatus, "Enable community event jobs", ELogType.Info);
                _presenter.SetTooltip(comStatus, "Check community event status", ELogType.Info);
                _presenter.SetTooltip(comLeaderBoard, "Check community event leaderboard", ELogType.Info);
                var InformationBoxList = _presenter.GetInformationBoxList();

                foreach (var box in InformationBoxList)
                    if (box.Panel == EPanel.Freelance)
                        if (box.NeverShowAgain)
                            informationPanel.Visible = false;
            }
        }

        public void ShowInformationBox()
        {
            informationPanel.Visible = true;
            // Unchecking here raises CheckedChanged if the box was checked, which resets the
            // stored flag to false.
            neverShowAgaincheckBox.Checked = false;
        }

        public void SetMapType(EMapType mapType)
        {
            // The null check allows the map type to be set even when the map control was not
            // created.
            if (gmap1 != null)
            {
                gmap1.SetMapType(mapType);
            }
        }

        private void OptionCEPB_Click(object sender, EventArgs e)
        {
            // Turning community mode on shows the community status and leaderboard buttons and
            // hides the distance label, box and bar. Turning it off reverses this; either way the
            // presenter is told which sub-panel is active.
            if (!communityEvent)
            {
                comStatus.Visible = true;
                comLeaderBoard.Visible = true;
                label2.Visible = false;
                DistanceMaxTextBox.Visible = false;
                DistanceMaxTrackBar.Visible = false;
                OptionCEPB.Image = new Bitmap(Properties.Resources.optionOn);
                labelMissionType.Text = "Community event jobs";

                communityEvent = true;
                _presenter.SetSubPanel(ESubPanel.Community);
            }
            else
            {
                comStatus.Visible = false;
                comLeaderBoard.Visible = false;
                label2.Visible = true;
                DistanceMaxTextBox.Visible = true;
                DistanceMaxTrackBar.Visible = true;
                OptionCEPB.Image = new Bitmap(Properties.Resources.optionOff);
                labelMissionType.Text = "Freelance jobs";
                communityEvent = false;
                _presenter.SetSubPanel(ESubPanel.Freelance);
            }
        }

        private void comLeaderBoard_Click(object sender, EventArgs e)
        {
            // Opens a web page through the shell's default handler for the link.
            System.Diagnostics.Process.Start("https://community.example/community/leaderBoard.php");
        }

        private void comStatus_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://community.example/community");
        }

        public void SetCommunityEvent(WebCommunity webCommunity)
        {
            // Fills the three route slots with image, goods text and "departure to arrival" text,
            // and shows the toggle and presentation panel. It does not switch the panel into
            // community mode; the toggle does that.
            _presenter.SetTooltip(CEStatus, "There is a community event running", ELogType.Info);
            OptionCEPB.Visible = true;
            CEStatus.Image = new Bitmap(Properties.Resources.community);
            CEMainImagePB.Image = webCommunity.ImageCommunity;
            line1ImagePB.Image = webCommunity.ImageLine1;
            line2ImagePB.Image = webCommunity.ImageLine2;
            line3ImagePB.Image = webCommunity.ImageLine3;
            line1Good.Text = webCommunity.Line1.GoodText;
            line2Good.Text = webCommunity.Line2.GoodText;
            line3Good.Text = webCommunity.Line3.GoodText;
            line1FlightLbl.Text = webCommunity.Line1.Departure + " to " + webCommunity.Line1.Arrival;
            line2FlightLbl.Text = webCommunity.Line2.Departure + " to " + webCommunity.Line2.Arrival;
            line3FlightLbl.Text = webCommunity.Line3.Departure + " to " + webCommunity.Line3.Arrival;

            CEPPresentationPanel.Visible = true;
            NOcOMMUNITYlABEL.Text =
                "A community event is running. \n- Load an aircraft in MSFS at one of the departures\n-Click Community button to get community jobs";
        }

        public void CloseCommunityEvent()
        {
            // Puts every community control back to its freelance state, hides the toggle, and
            // tells the presenter to use the freelance sub-panel even if that was already active.
            CEStatus.Image = new Bitmap(Properties.Resources.communityDisabled);
            _presenter.SetTooltip(CEStatus, "No community event running. Click to refresh status", ELogType.Info);
            _presenter.SetTooltip(OptionCEPB, "Activate Community event jobs generation", ELogType.Info);
            comStatus.Visible = false;
            comLeaderBoard.Visible = false;
            label2.Visible = true;
            DistanceMaxTextBox.Visible = true;
            DistanceMaxTrackBar.Visible = true;
            OptionCEPB.Image = new Bitmap(Properties.Resources.optionOff);
            OptionCEPB.Visible = false;
            CEStatus.Image = new Bitmap(Properties.Resources.communityDisabled);
            labelMissionType.Text = "Freelance jobs";
            communityEvent = false;
            _presenter.SetSubPanel(ESubPanel.Freelance);
            NOcOMMUNITYlABEL.Text = "There is no community event running.";
            CEPPresentationPanel.Visible = false;
        }

        private void CEStatus_Click(object sender, EventArgs e)
        {
            // The refresh is left to the presenter, which may call SetCommunityEvent or
            // CloseCommunityEvent.
            _presenter.ManageCommunity();
        }

        public void ChangeSelectedMission(Guid jobId)
        {
            // Takes the same path as SelectFreelanceItem, including the UI-thread hop.
            SelectFreelanceItem(jobId);
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose, before the base
            // class disposes the child controls.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the control tree. The track bar runs from 50 to 1000 and starts at 75, matching
        /// the text box. Because the first controls added sit in front, informationPanel covers
        /// everything and noJobPanel covers pilotPanel. The map-mode button and the two community
        /// buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            var resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FreelancePanel));
            pilotPanel = new Panel();
            this.comStatus = new System.Windows.Forms.PictureBox();
            this.comLeaderBoard = new System.Windows.Forms.PictureBox();
            superiorTextBox = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            DistanceMaxTrackBar = new XComponent.SliderBar.MACTrackBar();
            DistanceMaxTextBox = new System.Windows.Forms.TextBox();
            weightHeaderPictureBox = new System.Windows.Forms.PictureBox();
            paxHeaderPictureBox = new System.Windows.Forms.PictureBox();
            locationPictureBox = new System.Windows.Forms.PictureBox();
            MSFSWeight = new System.Windows.Forms.Label();
            MSFSPaxLbl = new System.Windows.Forms.Label();
            MSFSAircraftLbl = new System.Windows.Forms.Label();
            MSFSAirportLbl = new System.Windows.Forms.Label();
            freelanceJobsFlowLayoutPanel = new FlowLayoutPanel();
            noJobPanel = new Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.CEPPresentationPanel = new System.Windows.Forms.Panel();
            line3Good = new System.Windows.Forms.Label();
            line2Good = new System.Windows.Forms.Label();
            line1Good = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            line3FlightLbl = new System.Windows.Forms.Label();
            line2FlightLbl = new System.Windows.Forms.Label();
            line1FlightLbl = new System.Windows.Forms.Label();
            line3ImagePB = new System.Windows.Forms.PictureBox();
            line2ImagePB = new System.Windows.Forms.PictureBox();
            line1ImagePB = new System.Windows.Forms.PictureBox();
            CEMainImagePB = new System.Windows.Forms.PictureBox();
            panel3 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            label5 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            NOcOMMUNITYlABEL = new System.Windows.Forms.Label();
            OptionCEPB = new System.Windows.Forms.PictureBox();
            mapPanel = new Panel();
            showHideAirportsPictureBox = new System.Windows.Forms.PictureBox();
            mapSatPictureBox = new System.Windows.Forms.PictureBox();
            gmap1 = new ui.components.GMAP();
            labelMissionType = new System.Windows.Forms.Label();
            panel2 = new Panel();
            informationPanel = new Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.ElenaPB = new System.Windows.Forms.PictureBox();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.CEStatus = new System.Windows.Forms.PictureBox();
            freelanceBriefing1 = new FreelanceBriefing();
            pilotPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comLeaderBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(weightHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(paxHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(locationPictureBox)).BeginInit();
            noJobPanel.SuspendLayout();
            this.CEPPresentationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(line3ImagePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(line2ImagePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(line1ImagePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CEMainImagePB)).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OptionCEPB)).BeginInit();
            mapPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(showHideAirportsPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mapSatPictureBox)).BeginInit();
            informationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CEStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // pilotPanel
            // 
            pilotPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            pilotPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            pilotPanel.Controls.Add(this.comStatus);
            pilotPanel.Controls.Add(this.comLeaderBoard);
            pilotPanel.Controls.Add(superiorTextBox);
            pilotPanel.Controls.Add(label2);
            pilotPanel.Controls.Add(DistanceMaxTrackBar);
            pilotPanel.Controls.Add(DistanceMaxTextBox);
            pilotPanel.Controls.Add(weightHeaderPictureBox);
            pilotPanel.Controls.Add(paxHeaderPictureBox);
            pilotPanel.Controls.Add(locationPictureBox);
            pilotPanel.Controls.Add(MSFSWeight);
            pilotPanel.Controls.Add(MSFSPaxLbl);
            pilotPanel.Controls.Add(MSFSAircraftLbl);
            pilotPanel.Controls.Add(MSFSAirportLbl);
            pilotPanel.Controls.Add(freelanceJobsFlowLayoutPanel);
            pilotPanel.Location = new Point(0, 86);
            pilotPanel.Margin = new Padding(4);
            pilotPanel.Name = "pilotPanel";
            pilotPanel.Size = new Size(821, 922);
            pilotPanel.TabIndex = 53;
            // 
            // comStatus
            // 
            this.comStatus.BackColor = System.Drawing.Color.Transparent;
            this.comStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comStatus.Image = global::Garlario.Properties.Resources.communityStatus;
            this.comStatus.Location = new System.Drawing.Point(668, 20);
            this.comStatus.Margin = new System.Windows.Forms.Padding(4);
            this.comStatus.Name = "comStatus";
            this.comStatus.Size = new System.Drawing.Size(44, 39);
            this.comStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.comStatus.TabIndex = 102;
            this.comStatus.TabStop = false;
            this.comStatus.Visible = false;
            this.comStatus.Click += new System.EventHandler(this.comStatus_Click);
            // 
            // comLeaderBoard
            // 
            this.comLeaderBoard.BackColor = System.Drawing.Color.Transparent;
            this.comLeaderBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comLeaderBoard.Image = global::Garlario.Properties.Resources.communityLeader;
            this.comLeaderBoard.Location = new System.Drawing.Point(743, 20);
            this.comLeaderBoard.Margin = new System.Windows.Forms.Padding(4);
            this.comLeaderBoard.Name = "comLeaderBoard";
            this.comLeaderBoard.Size = new System.Drawing.Size(44, 39);
            this.comLeaderBoard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.comLeaderBoard.TabIndex = 101;
            this.comLeaderBoard.TabStop = false;
            this.comLeaderBoard.Visible = false;
            this.comLeaderBoard.Click += new System.EventHandler(this.comLeaderBoard_Click);
            // 
            // superiorTextBox
            // 
            superiorTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            superiorTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            superiorTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            superiorTextBox.ForeColor = System.Drawing.Color.White;
            superiorTextBox.Location = new System.Drawing.Point(717, 55);
            superiorTextBox.Margin = new Padding(4);
            superiorTextBox.Name = "superiorTextBox";
            superiorTextBox.Size = new System.Drawing.Size(17, 29);
            superiorTextBox.TabIndex = 60;
            superiorTextBox.Text = ">";
            superiorTextBox.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(463, 53);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(119, 29);
            label2.TabIndex = 59;
            label2.Text = "Dist. max";
            // 
            // DistanceMaxTrackBar
            // 
            DistanceMaxTrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            DistanceMaxTrackBar.BorderColor = System.Drawing.Color.Transparent;
            DistanceMaxTrackBar.BorderStyle = XComponent.SliderBar.MACBorderStyle.Dashed;
            DistanceMaxTrackBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DistanceMaxTrackBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            DistanceMaxTrackBar.IndentHeight = 6;
            DistanceMaxTrackBar.Location = new System.Drawing.Point(583, 53);
            DistanceMaxTrackBar.Margin = new Padding(4);
            DistanceMaxTrackBar.Maximum = 1000;
            DistanceMaxTrackBar.Minimum = 50;
            DistanceMaxTrackBar.Name = "DistanceMaxTrackBar";
            DistanceMaxTrackBar.Size = new System.Drawing.Size(140, 28);
            DistanceMaxTrackBar.TabIndex = 57;
            DistanceMaxTrackBar.TextTickStyle = System.Windows.Forms.TickStyle.None;
            DistanceMaxTrackBar.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            DistanceMaxTrackBar.TickHeight = 4;
            DistanceMaxTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            DistanceMaxTrackBar.TrackerColor = System.Drawing.Color.White;
            DistanceMaxTrackBar.TrackerSize = new System.Drawing.Size(16, 16);
            DistanceMaxTrackBar.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(129)))), ((int)(((byte)(203)))));
            DistanceMaxTrackBar.TrackLineHeight = 3;
            DistanceMaxTrackBar.TrackLineSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(255)))), ((int)(((byte)(100)))));
            DistanceMaxTrackBar.Value = 75;
            DistanceMaxTrackBar.ValueChanged += new XComponent.SliderBar.ValueChangedHandler(DistanceMaxTrackBar_ValueChanged);
            DistanceMaxTrackBar.MouseUp += new MouseEventHandler(DistanceMaxTrackBar_MouseUp);
            // 
            // DistanceMaxTextBox
            // 
            DistanceMaxTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            DistanceMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            DistanceMaxTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DistanceMaxTextBox.ForeColor = System.Drawing.Color.White;
            DistanceMaxTextBox.Location = new System.Drawing.Point(739, 54);
            DistanceMaxTextBox.Margin = new Padding(4);
            DistanceMaxTextBox.Name = "DistanceMaxTextBox";
            DistanceMaxTextBox.Size = new System.Drawing.Size(64, 29);
            DistanceMaxTextBox.TabIndex = 58;
            DistanceMaxTextBox.Text = "75";
            // 
            // weightHeaderPictureBox
            // 
            weightHeaderPictureBox.BackColor = System.Drawing.Color.Transparent;
            weightHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("weightHeaderPictureBox.Image")));
            weightHeaderPictureBox.Location = new System.Drawing.Point(145, 53);
            weightHeaderPictureBox.Margin = new Padding(4);
            weightHeaderPictureBox.Name = "weightHeaderPictureBox";
            weightHeaderPictureBox.Size = new System.Drawing.Size(33, 31);
            weightHeaderPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            weightHeaderPictureBox.TabIndex = 56;
            weightHeaderPictureBox.TabStop = false;
            // 
            // paxHeaderPictureBox
            // 
            paxHeaderPictureBox.BackColor = System.Drawing.Color.Transparent;
            paxHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("paxHeaderPictureBox.Image")));
            paxHeaderPictureBox.Location = new System.Drawing.Point(292, 53);
            paxHeaderPictureBox.Margin = new Padding(4);
            paxHeaderPictureBox.Name = "paxHeaderPictureBox";
            paxHeaderPictureBox.Size = new System.Drawing.Size(33, 31);
            paxHeaderPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            paxHeaderPictureBox.TabIndex = 55;
            paxHeaderPictureBox.TabStop = false;
            // 
            // locationPictureBox
            // 
            locationPictureBox.Image = global::Garlario.Properties.Resources.header_location;
            locationPictureBox.Location = new System.Drawing.Point(23, 53);
            locationPictureBox.Margin = new Padding(0, 18, 7, 18);
            locationPictureBox.Name = "locationPictureBox";
            locationPictureBox.Size = new System.Drawing.Size(29, 37);
            locationPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            locationPictureBox.TabIndex = 54;
            locationPictureBox.TabStop = false;
            // 
            // MSFSWeight
            // 
            MSFSWeight.AutoSize = true;
            MSFSWeight.BackColor = System.Drawing.Color.Transparent;
            MSFSWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MSFSWeight.ForeColor = System.Drawing.Color.White;
            MSFSWeight.Location = new System.Drawing.Point(187, 60);
            MSFSWeight.Margin = new Padding(4, 0, 4, 0);
            MSFSWeight.Name = "MSFSWeight";
            MSFSWeight.Size = new System.Drawing.Size(0, 25);
            MSFSWeight.TabIndex = 46;
            // 
            // MSFSPaxLbl
            // 
            MSFSPaxLbl.AutoSize = true;
            MSFSPaxLbl.BackColor = System.Drawing.Color.Transparent;
            MSFSPaxLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MSFSPaxLbl.ForeColor = System.Drawing.Color.White;
            MSFSPaxLbl.Location = new System.Drawing.Point(333, 60);
            MSFSPaxLbl.Margin = new Padding(4, 0, 4, 0);
            MSFSPaxLbl.Name = "MSFSPaxLbl";
            MSFSPaxLbl.Size = new System.Drawing.Size(0, 25);
            MSFSPaxLbl.TabIndex = 45;
            // 
            // MSFSAircraftLbl
            // 
            MSFSAircraftLbl.BackColor = System.Drawing.Color.Transparent;
            MSFSAircraftLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MSFSAircraftLbl.ForeColor = System.Drawing.Color.White;
            MSFSAircraftLbl.Location = new System.Drawing.Point(17, 11);
            MSFSAircraftLbl.Margin = new Padding(4, 0, 4, 0);
            MSFSAircraftLbl.Name = "MSFSAircraftLbl";
            MSFSAircraftLbl.Size = new System.Drawing.Size(632, 23);
            MSFSAircraftLbl.TabIndex = 44;
            MSFSAircraftLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MSFSAirportLbl
            // 
            MSFSAirportLbl.AutoSize = true;
            MSFSAirportLbl.BackColor = System.Drawing.Color.Transparent;
            MSFSAirportLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MSFSAirportLbl.ForeColor = System.Drawing.Color.White;
            MSFSAirportLbl.Location = new System.Drawing.Point(63, 60);
            MSFSAirportLbl.Margin = new Padding(4, 0, 4, 0);
            MSFSAirportLbl.Name = "MSFSAirportLbl";
            MSFSAirportLbl.Size = new System.Drawing.Size(0, 25);
            MSFSAirportLbl.TabIndex = 43;
            // 
            // freelanceJobsFlowLayoutPanel
            // 
            freelanceJobsFlowLayoutPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            freelanceJobsFlowLayoutPanel.AutoScroll = true;
            freelanceJobsFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            freelanceJobsFlowLayoutPanel.Location = new Point(0, 101);
            freelanceJobsFlowLayoutPanel.Margin = new Padding(4);
            freelanceJobsFlowLayoutPanel.Name = "freelanceJobsFlowLayoutPanel";
            freelanceJobsFlowLayoutPanel.Size = new Size(817, 816);
            freelanceJobsFlowLayoutPanel.TabIndex = 1;
            // 
            // noJobPanel
            // 
            noJobPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            noJobPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            noJobPanel.Controls.Add(this.label7);
            noJobPanel.Controls.Add(this.CEPPresentationPanel);
            noJobPanel.Controls.Add(panel3);
            noJobPanel.Controls.Add(pictureBox1);
            noJobPanel.Controls.Add(NOcOMMUNITYlABEL);
            noJobPanel.Location = new Point(0, 0);
            noJobPanel.Margin = new Padding(4);
            noJobPanel.Name = "noJobPanel";
            noJobPanel.Size = new Size(825, 1012);
            noJobPanel.TabIndex = 53;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.label7.CausesValidation = false;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.label7.Location = new System.Drawing.Point(141, 153);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(404, 30);
            this.label7.TabIndex = 49;
            this.label7.Text = "Community event  job";
            // 
            // CEPPresentationPanel
            // 
            this.CEPPresentationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CEPPresentationPanel.Controls.Add(line3Good);
            this.CEPPresentationPanel.Controls.Add(line2Good);
            this.CEPPresentationPanel.Controls.Add(line1Good);
            this.CEPPresentationPanel.Controls.Add(label6);
            this.CEPPresentationPanel.Controls.Add(label3);
            this.CEPPresentationPanel.Controls.Add(label1);
            this.CEPPresentationPanel.Controls.Add(line3FlightLbl);
            this.CEPPresentationPanel.Controls.Add(line2FlightLbl);
            this.CEPPresentationPanel.Controls.Add(line1FlightLbl);
            this.CEPPresentationPanel.Controls.Add(line3ImagePB);
            this.CEPPresentationPanel.Controls.Add(line2ImagePB);
            this.CEPPresentationPanel.Controls.Add(line1ImagePB);
            this.CEPPresentationPanel.Controls.Add(CEMainImagePB);
            this.CEPPresentationPanel.Location = new System.Drawing.Point(23, 300);
            this.CEPPresentationPanel.Margin = new System.Windows.Forms.Padding(4);
            this.CEPPresentationPanel.Name = "CEPPresentationPanel";
            this.CEPPresentationPanel.Size = new System.Drawing.Size(780, 703);
            this.CEPPresentationPanel.TabIndex = 52;
            // 
            // line3Good
            // 
            line3Good.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            line3Good.Font = new Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            line3Good.ForeColor = System.Drawing.Color.White;
            line3Good.Location = new Point(557, 645);
            line3Good.Margin = new Padding(4, 0, 4, 0);
            line3Good.Name = "line3Good";
            line3Good.Size = new Size(183, 30);
            line3Good.TabIndex = 46;
            line3Good.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // line2Good
            // 
            line2Good.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            line2Good.Font = new Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            line2Good.ForeColor = System.Drawing.Color.White;
            line2Good.Location = new Point(297, 645);
            line2Good.Margin = new Padding(4, 0, 4, 0);
            line2Good.Name = "line2Good";
            line2Good.Size = new Size(183, 30);
            line2Good.TabIndex = 45;
            line2Good.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // line1Good
            // 
            line1Good.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            line1Good.Font = new Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            line1Good.ForeColor = System.Drawing.Color.White;
            line1Good.Location = new Point(43, 645);
            line1Good.Margin = new Padding(4, 0, 4, 0);
            line1Good.Name = "line1Good";
            line1Good.Size = new Size(183, 30);
            line1Good.TabIndex = 44;
            line1Good.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            label6.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new Point(556, 385);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new Size(183, 30);
            label6.TabIndex = 43;
            label6.Text = "Line 3";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            label3.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new Point(296, 385);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(183, 30);
            label3.TabIndex = 42;
            label3.Text = "Line 2";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            label1.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new Point(41, 385);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(183, 30);
            label1.TabIndex = 41;
            label1.Text = "Line 1";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // line3FlightLbl
            // 
            line3FlightLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            line3FlightLbl.Font = new Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            line3FlightLbl.ForeColor = System.Drawing.Color.White;
            line3FlightLbl.Location = new Point(556, 601);
            line3FlightLbl.Margin = new Padding(4, 0, 4, 0);
            line3FlightLbl.Name = "line3FlightLbl";
            line3FlightLbl.Size = new Size(183, 30);
            line3FlightLbl.TabIndex = 40;
            line3FlightLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // line2FlightLbl
            // 
            line2FlightLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            line2FlightLbl.Font = new Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            line2FlightLbl.ForeColor = System.Drawing.Color.White;
            line2FlightLbl.Location = new Point(296, 601);
            line2FlightLbl.Margin = new Padding(4, 0, 4, 0);
            line2FlightLbl.Name = "line2FlightLbl";
            line2FlightLbl.Size = new Size(183, 30);
            line2FlightLbl.TabIndex = 39;
            line2FlightLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // line1FlightLbl
            // 
            line1FlightLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            line1FlightLbl.Font = new Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            line1FlightLbl.ForeColor = System.Drawing.Color.White;
            line1FlightLbl.Location = new Point(41, 601);
            line1FlightLbl.Margin = new Padding(4, 0, 4, 0);
            line1FlightLbl.Name = "line1FlightLbl";
            line1FlightLbl.Size = new Size(183, 30);
            line1FlightLbl.TabIndex = 38;
            line1FlightLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // line3ImagePB
            // 
            line3ImagePB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            line3ImagePB.Location = new Point(560, 418);
            line3ImagePB.Margin = new Padding(4);
            line3ImagePB.Name = "line3ImagePB";
            line3ImagePB.Size = new Size(179, 165);
            line3ImagePB.SizeMode = PictureBoxSizeMode.StretchImage;
            line3ImagePB.TabIndex = 12;
            line3ImagePB.TabStop = false;
            // 
            // line2ImagePB
            // 
            line2ImagePB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            line2ImagePB.Location = new Point(300, 418);
            line2ImagePB.Margin = new Padding(4);
            line2ImagePB.Name = "line2ImagePB";
            line2ImagePB.Size = new Size(179, 165);
            line2ImagePB.SizeMode = PictureBoxSizeMode.StretchImage;
            line2ImagePB.TabIndex = 11;
            line2ImagePB.TabStop = false;
            // 
            // line1ImagePB
            // 
            line1ImagePB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            line1ImagePB.Location = new Point(44, 418);
            line1ImagePB.Margin = new Padding(4);
            line1ImagePB.Name = "line1ImagePB";
            line1ImagePB.Size = new Size(179, 165);
            line1ImagePB.SizeMode = PictureBoxSizeMode.StretchImage;
            line1ImagePB.TabIndex = 10;
            line1ImagePB.TabStop = false;
            // 
            // CEMainImagePB
            // 
            CEMainImagePB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            CEMainImagePB.Location = new Point(45, 7);
            CEMainImagePB.Margin = new Padding(4);
            CEMainImagePB.Name = "CEMainImagePB";
            CEMainImagePB.Size = new Size(693, 375);
            CEMainImagePB.SizeMode = PictureBoxSizeMode.StretchImage;
            CEMainImagePB.TabIndex = 9;
            CEMainImagePB.TabStop = false;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            panel3.Controls.Add(label4);
            panel3.Controls.Add(pictureBox3);
            panel3.Controls.Add(label5);
            panel3.Location = new Point(52, 10);
            panel3.Margin = new Padding(4);
            panel3.Name = "panel3";
            panel3.Size = new Size(707, 133);
            panel3.TabIndex = 51;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            label4.CausesValidation = false;
            label4.Font = new Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            label4.Location = new Point(89, 20);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(404, 30);
            label4.TabIndex = 37;
            label4.Text = "Freelance job";
            // 
            // pictureBox3
            // 
            pictureBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            pictureBox3.Location = new Point(16, 12);
            pictureBox3.Margin = new Padding(4);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(48, 42);
            pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox3.TabIndex = 8;
            pictureBox3.TabStop = false;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new Point(88, 62);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Size(615, 74);
            label5.TabIndex = 36;
            label5.Text = "As soon as you will load an aircraft in MSFS,  you will get jobs based on this aircraft and its location";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new Point(68, 145);
            pictureBox1.Margin = new Padding(4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(48, 42);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 47;
            pictureBox1.TabStop = false;
            // 
            // NOcOMMUNITYlABEL
            // 
            NOcOMMUNITYlABEL.BackColor = System.Drawing.Color.Transparent;
            NOcOMMUNITYlABEL.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            NOcOMMUNITYlABEL.ForeColor = System.Drawing.Color.White;
            NOcOMMUNITYlABEL.Location = new Point(140, 194);
            NOcOMMUNITYlABEL.Margin = new Padding(4, 0, 4, 0);
            NOcOMMUNITYlABEL.Name = "NOcOMMUNITYlABEL";
            NOcOMMUNITYlABEL.Size = new Size(619, 102);
            NOcOMMUNITYlABEL.TabIndex = 48;
            NOcOMMUNITYlABEL.Text = "There is a community event running. \r\n- Load an aircraft in MSFS at one of the departures \r\n- Click Community button to get community jobs\r\n";
            // 
            // OptionCEPB
            // 
            OptionCEPB.Cursor = System.Windows.Forms.Cursors.Hand;
            OptionCEPB.Image = ((System.Drawing.Image)(Garlario.Properties.Resources.optionOff));
            OptionCEPB.Location = new Point(676, 30);
            OptionCEPB.Margin = new Padding(4);
            OptionCEPB.Name = "OptionCEPB";
            OptionCEPB.Size = new Size(55, 26);
            OptionCEPB.SizeMode = PictureBoxSizeMode.StretchImage;
            OptionCEPB.TabIndex = 99;
            OptionCEPB.TabStop = false;
            OptionCEPB.Click += new EventHandler(OptionCEPB_Click);
            // 
            // mapPanel
            // 
            mapPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            mapPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            mapPanel.Controls.Add(showHideAirportsPictureBox);
            mapPanel.Controls.Add(mapSatPictureBox);
            mapPanel.Controls.Add(gmap1);
            mapPanel.Location = new Point(851, 410);
            mapPanel.Margin = new Padding(4);
            mapPanel.Name = "mapPanel";
            mapPanel.Size = new Size(899, 598);
            mapPanel.TabIndex = 65;
            // 
            // showHideAirportsPictureBox
            // 
            showHideAirportsPictureBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            showHideAirportsPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            showHideAirportsPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            showHideAirportsPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("showHideAirportsPictureBox.Image")));
            showHideAirportsPictureBox.Location = new Point(16, 535);
            showHideAirportsPictureBox.Margin = new Padding(4);
            showHideAirportsPictureBox.Name = "showHideAirportsPictureBox";
            showHideAirportsPictureBox.Size = new Size(49, 44);
            showHideAirportsPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            showHideAirportsPictureBox.TabIndex = 85;
            showHideAirportsPictureBox.TabStop = false;
            showHideAirportsPictureBox.Click += new EventHandler(showHideAirportsPictureBox_Click);
            // 
            // mapSatPictureBox
            // 
            mapSatPictureBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            mapSatPictureBox.BackColor = System.Drawing.Color.Transparent;
            mapSatPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            mapSatPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("mapSatPictureBox.Image")));
            mapSatPictureBox.InitialImage = null;
            mapSatPictureBox.Location = new Point(73, 535);
            mapSatPictureBox.Margin = new Padding(4);
            mapSatPictureBox.Name = "mapSatPictureBox";
            mapSatPictureBox.Size = new Size(48, 44);
            mapSatPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            mapSatPictureBox.TabIndex = 84;
            mapSatPictureBox.TabStop = false;
            mapSatPictureBox.Visible = false;
            mapSatPictureBox.Click += new EventHandler(mapSatPictureBox_Click);
            // 
            // gmap1
            // 
            gmap1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            gmap1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gmap1.Location = new Point(0, 0);
            gmap1.Margin = new Padding(5);
            gmap1.Name = "gmap1";
            gmap1.Presenter = null;
            gmap1.Size = new Size(895, 594);
            gmap1.TabIndex = 87;
            // 
            // labelMissionType
            // 
            labelMissionType.AutoSize = true;
            labelMissionType.Font = new Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMissionType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            labelMissionType.Location = new Point(4, 23);
            labelMissionType.Margin = new Padding(4, 0, 4, 0);
            labelMissionType.Name = "labelMissionType";
            labelMissionType.Size = new Size(232, 36);
            labelMissionType.TabIndex = 66;
            labelMissionType.Text = "Freelance Jobs";
            // 
            // panel2
            // 
            panel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            panel2.BackColor = System.Drawing.Color.Gray;
            panel2.Location = new Point(833, 81);
            panel2.Margin = new Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new Size(3, 880);
            panel2.TabIndex = 97;
            // 
            // informationPanel
            // 
            informationPanel.Anchor = AnchorStyles.None;
            informationPanel.BackColor = System.Drawing.Color.Black;
            informationPanel.Controls.Add(this.pictureBox7);
            informationPanel.Controls.Add(this.label22);
            informationPanel.Controls.Add(this.label23);
            informationPanel.Controls.Add(this.ElenaPB);
            informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            informationPanel.Location = new Point(339, 311);
            informationPanel.Margin = new Padding(4);
            informationPanel.Name = "informationPanel";
            informationPanel.Size = new Size(1076, 393);
            informationPanel.TabIndex = 98;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = global::Garlario.Properties.Resources.btn_validate;
            this.pictureBox7.Location = new System.Drawing.Point(1015, 338);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(37, 38);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 83;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(37, 69);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(736, 246);
            this.label22.TabIndex = 89;
            this.label22.Text = resources.GetString("label22.Text");
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.label23.Location = new System.Drawing.Point(180, 17);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(389, 36);
            this.label23.TabIndex = 90;
            this.label23.Text = "Freelance Panel Elena Tip";
            // 
            // ElenaPB
            // 
            this.ElenaPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ElenaPB.Image = global::Garlario.Properties.Resources.ElenaTips;
            this.ElenaPB.Location = new System.Drawing.Point(785, 69);
            this.ElenaPB.Margin = new System.Windows.Forms.Padding(4);
            this.ElenaPB.Name = "ElenaPB";
            this.ElenaPB.Size = new System.Drawing.Size(267, 246);
            this.ElenaPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ElenaPB.TabIndex = 85;
            this.ElenaPB.TabStop = false;
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.AutoSize = true;
            this.neverShowAgaincheckBox.BackColor = System.Drawing.Color.Black;
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(785, 348);
            this.neverShowAgaincheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(225, 21);
            this.neverShowAgaincheckBox.TabIndex = 84;
            this.neverShowAgaincheckBox.Text = "Don\'t show this message again";
            this.neverShowAgaincheckBox.UseVisualStyleBackColor = false;
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // CEStatus
            // 
            this.CEStatus.BackColor = System.Drawing.Color.Transparent;
            this.CEStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CEStatus.Image = global::Garlario.Properties.Resources.community;
            this.CEStatus.Location = new System.Drawing.Point(743, 10);
            this.CEStatus.Margin = new System.Windows.Forms.Padding(4);
            this.CEStatus.Name = "CEStatus";
            this.CEStatus.Size = new System.Drawing.Size(69, 64);
            this.CEStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CEStatus.TabIndex = 100;
            this.CEStatus.TabStop = false;
            this.CEStatus.Click += new System.EventHandler(this.CEStatus_Click);
            // 
            // freelanceBriefing1
            // 
            freelanceBriefing1.ATC = false;
            freelanceBriefing1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            freelanceBriefing1.Fuel = false;
            freelanceBriefing1.HardRunway = false;
            freelanceBriefing1.Ils = false;
            freelanceBriefing1.Light = false;
            freelanceBriefing1.Location = new Point(851, 86);
            freelanceBriefing1.Margin = new Padding(5, 6, 5, 6);
            freelanceBriefing1.Name = "freelanceBriefing1";
            freelanceBriefing1.Size = new Size(899, 308);
            freelanceBriefing1.TabIndex = 67;
            // 
            // FreelancePanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            Controls.Add(informationPanel);
            Controls.Add(noJobPanel);
            Controls.Add(this.CEStatus);
            Controls.Add(panel2);
            Controls.Add(freelanceBriefing1);
            Controls.Add(labelMissionType);
            Controls.Add(OptionCEPB);
            Controls.Add(pilotPanel);
            Controls.Add(mapPanel);
            Margin = new Padding(4);
            Name = "FreelancePanel";
            Size = new Size(1753, 1015);
            Load += new EventHandler(FreelancePanel_Load);
            pilotPanel.ResumeLayout(false);
            pilotPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comLeaderBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(weightHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(paxHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(locationPictureBox)).EndInit();
            noJobPanel.ResumeLayout(false);
            this.CEPPresentationPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(line3ImagePB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(line2ImagePB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(line1ImagePB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CEMainImagePB)).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OptionCEPB)).EndInit();
            mapPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(showHideAirportsPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mapSatPictureBox)).EndInit();
            informationPanel.ResumeLayout(false);
            informationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CEStatus)).EndInit();
            this.ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
