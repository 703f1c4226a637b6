/*
 * Runs the briefing screen for a flight job. It can show a free flight, a single job or a stacked
 * list of jobs, and it fills the cabin grid with generated passengers, keeps a newest-first flight
 * log and shows flight-attendant and satisfaction changes. A presenter, set once through
 * Presenter, supplies settings, tooltips and information-box state, and it receives user actions.
 * Most public methods re-enter themselves on the UI thread with Invoke before they touch controls.
 * The three grids bind to BindingSources whose columns the Load handler builds by hand, so each
 * DataPropertyName must match a property of the item classes. The seat counters keep their values
 * across GeneratePax calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Item;
using Garlario.Presentation;
using Garlario.Properties;
using Garlario.ui.components;
using Garlario.ui.components.Briefing;
using Newtonsoft.Json;
using RandomNameGen;
using Log = Garlario.Core.Model.Log;
using Settings = Garlario.Core.Model.Settings;

namespace Garlario.ui.panels {
    /// <summary>
    /// The panel is the view the briefing presenter talks to, and through IView it receives that
    /// presenter. It owns the grid data and the simple on-screen toggles. Settings, map actions and
    /// flight-attendant actions go through the presenter.
    /// </summary>
    public class BrieflingPanel : UserControl, IPanelBriefing, IView<IPanelBriefingPresenter> {
        /// <summary>
        /// Load and the tooltip setup check this for null. Most click handlers and
        /// GenerateBriefing(Job, Plane, bool) use it directly, so it must be set before the user
        /// can interact with the panel.
        /// </summary>
        private IPanelBriefingPresenter _presenter;

        /// <summary>
        /// Holds ItemJob wrappers added by addJob. cleanJobs empties it and removeJob deletes
        /// entries by Guid.
        /// </summary>
        private readonly BindingSource jobsBindingSource = new BindingSource();
        /// <summary>
        /// AddLog replaces its DataSource with a sorted List&lt;ItemLog&gt; on every call, so after
        /// the first log the grid shows a plain list that this source wraps.
        /// </summary>
        private readonly BindingSource logsBindingSource = new BindingSource();

        /// <summary>
        /// Typing the source with ItemPax up front lets the cabin grid's column bindings resolve
        /// even while no passenger has been added.
        /// </summary>
        private readonly BindingSource cabinBindingSource = new BindingSource { DataSource = typeof(ItemPax) };
        /// <summary>
        /// Keeps the raw Log objects next to the bound ItemLog wrappers. GetLogs hands out this
        /// same instance, and CleanLogs empties both.
        /// </summary>
        private List<Log> logs = new List<Log>();

        /// <summary>
        /// Map mode flag, where true goes with the map_sat icon. mapSatPictureBox_Click flips it
        /// and passes the new value to the presenter.
        /// </summary>
        private bool mapSat = true;
        /// <summary>
        /// Centering flag flipped by mapCenterPictureBox_Click. SetMapCenterButton changes only the
        /// icon and leaves this value as it was.
        /// </summary>
        private bool mapCenter = true;
        /// <summary>
        /// Seat number within the current letter. generateSeat raises it before use, and only the
        /// free-flight GenerateBriefing sets it back to zero.
        /// </summary>
        private int paxSeatNumberCounter = 0;
        /// <summary>
        /// Index into the A–Z list in generateSeat. It only grows, is clamped at 25, and no code in
        /// this class sets it back.
        /// </summary>
        private int paxSeatLetterCounter = 0;

        /// <summary>
        /// Regions are set after InitializeComponent because the child controls only have their
        /// final sizes at that point.
        /// </summary>
        public BrieflingPanel() {
            InitializeComponent();
            // Gives the passenger avatar corners rounded with a 10-pixel ellipse.
            avatarPB.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, avatarPB.Width, avatarPB.Height, 10, 10));
            // Each ellipse is one pixel smaller than its control so the circle fits inside the
            // client area. The map buttons are then drawn and clicked as round shapes.
            var gps = new GraphicsPath();
            gps.AddEllipse(0, 0, mapCenterPictureBox.Width - 1, mapCenterPictureBox.Height - 1);
            Region rgnPb = new Region(gps);
            mapCenterPictureBox.Region = rgnPb;

            var gps2 = new GraphicsPath();
            gps2.AddEllipse(0, 0, mapSatPictureBox.Width - 1, mapSatPictureBox.Height - 1);
            Region rgnSatPb = new Region(gps2);
            mapSatPictureBox.Region = rgnSatPb;

            // gps is reused with a new path for the third round button.
            gps = new GraphicsPath();
            gps.AddEllipse(0, 0, showHideAirportsPictureBox.Width - 1, showHideAirportsPictureBox.Height - 1);
            showHideAirportsPictureBox.Region = new Region(gps);


            // Passes panelMap's height and width, in that order, to the map control.
            GMap.SetSize(panelMap.Height, panelMap.Width);
        }

        /// <summary>
        /// Exposes the map control so the presenter side can draw routes and airports on it.
        /// </summary>
        public GMAP GMap => gmap1;

        /// <summary>
        /// Stores a value only while no presenter is held and ignores later assignments. The
        /// matching bar receives the same presenter at that moment.
        /// </summary>
        public IPanelBriefingPresenter Presenter {
            get => _presenter;

            set {
                if (_presenter == null) {
                    _presenter = value;
                    breifing_MatchingBar1.SetPresenter(_presenter);
                }
            }
        }

        /// <summary>
        /// Win32 GDI call that returns a region handle. Region.FromHrgn turns the handle into the
        /// Region used to clip a control to a rounded rectangle.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(
         int nLeftRect, // x-coordinate of upper-left corner
         int nTopRect, // y-coordinate of upper-left corner
         int nRightRect, // x-coordinate of lower-right corner
         int nBottomRect, // y-coordinate of lower-right corner
         int nWidthEllipse, // width of ellipse
         int nHeightEllipse // height of ellipse
        );

        public void Run() {

        }

        /// <summary>
        /// Runs when the control first loads. It hides the tip panel if the user opted out, builds
        /// every grid column by hand and sets the tooltips.
        /// </summary>
        private void BrieflingPanel_Load(object sender, EventArgs e) {
            if (_presenter != null) {
                // Several information boxes may be listed. Any Briefing box with NeverShowAgain
                // hides the panel, and nothing here shows it again.
                foreach (InformationBox box in _presenter.GetInformationBoxList()) {
                    if (box.Panel == EPanel.Briefing) {
                        if (box.NeverShowAgain) {
                            informationPanel.Visible = false;
                        }

                    }
                }
            }

            // Header visual styles are turned off so the custom header colours apply. Some of
            // these values replace designer settings; for example, the header height of 34 becomes
            // 20.
            jobsDatagridview.EnableHeadersVisualStyles = false;
            jobsDatagridview.ColumnHeadersHeight = 20;
            jobsDatagridview.AllowUserToResizeColumns = false;
            jobsDatagridview.AllowUserToResizeRows = false;
            // With auto-generation off, only the columns added below appear. Each DataPropertyName
            // must match an ItemJob property for its cells to show data.
            jobsDatagridview.AutoGenerateColumns = false;
            jobsDatagridview.AutoSize = true;
            jobsDatagridview.AllowUserToResizeColumns = false;
            jobsDatagridview.AllowUserToResizeRows = false;
            jobsDatagridview.DataSource = jobsBindingSource;
            jobsDatagridview.BorderStyle = BorderStyle.None;
            jobsDatagridview.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            jobsDatagridview.CellBorderStyle = DataGridViewCellBorderStyle.None;
            jobsDatagridview.ForeColor = Color.White;
            jobsDatagridview.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            jobsDatagridview.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            jobsDatagridview.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            jobsDatagridview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Icon column bound to the job's TypeImage, 50 pixels wide, ahead of destination and
            // distance.
            DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();
            imageColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
            imageColumn.DataPropertyName = "TypeImage";
            imageColumn.Name = "";
            imageColumn.Width = 50;
            jobsDatagridview.Columns.Add(imageColumn);

            var destinationColumn = new DataGridViewTextBoxColumn();
            destinationColumn.DataPropertyName = "Destination";
            destinationColumn.Name = "Destination";
            destinationColumn.Width = 175;
            jobsDatagridview.Columns.Add(destinationColumn);

            var distanceColumn = new DataGridViewTextBoxColumn();
            distanceColumn.DataPropertyName = "Distance";
            distanceColumn.Name = "Distance n.m";
            distanceColumn.Width = 175;
            jobsDatagridview.Columns.Add(distanceColumn);

            // The log grid hides its headers and shows one log per 30-pixel row.
            FlyLogdataGridView.EnableHeadersVisualStyles = false;
            FlyLogdataGridView.AllowUserToResizeColumns = false;
            FlyLogdataGridView.AllowUserToResizeRows = false;
            FlyLogdataGridView.AutoGenerateColumns = false;
            FlyLogdataGridView.AutoSize = false;
            FlyLogdataGridView.DataSource = logsBindingSource;
            FlyLogdataGridView.BorderStyle = BorderStyle.None;
            FlyLogdataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            FlyLogdataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            FlyLogdataGridView.ForeColor = Color.White;
            FlyLogdataGridView.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            FlyLogdataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            FlyLogdataGridView.ColumnHeadersVisible = false;
            // The selection colours copy the default colours so a clicked log row does not look
            // selected. The lines must stay after the default colours are set above.
            FlyLogdataGridView.DefaultCellStyle.SelectionBackColor = FlyLogdataGridView.DefaultCellStyle.BackColor;
            FlyLogdataGridView.DefaultCellStyle.SelectionForeColor = FlyLogdataGridView.DefaultCellStyle.ForeColor;
            FlyLogdataGridView.RowTemplate.Height = 30;

            DataGridViewImageColumn iconColumn = new DataGridViewImageColumn();
            iconColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
            iconColumn.DataPropertyName = "Icon";
            iconColumn.Name = "";
            iconColumn.Width = 60;
            FlyLogdataGridView.Columns.Add(iconColumn);

            var dateColumn = new DataGridViewTextBoxColumn();
            dateColumn.DataPropertyName = "Date";
            dateColumn.Name = "";
            dateColumn.Width = 100;
            FlyLogdataGridView.Columns.Add(dateColumn);

            var logColumn = new DataGridViewTextBoxColumn();
            logColumn.DataPropertyName = "Content";
            logColumn.Name = "";
            logColumn.Width = 540;
            FlyLogdataGridView.Columns.Add(logColumn);

            // Hidden column bound to Position, the key AddLog sorts by. It is hidden through index
            // 3, so it must stay the fourth column added.
            var positionColumn = new DataGridViewTextBoxColumn();
            positionColumn.DataPropertyName = "Position";
            FlyLogdataGridView.Columns.Add(positionColumn);
            FlyLogdataGridView.Columns[3].Visible = false;

            // Styled the same way as the jobs grid. Its columns bind to ItemPax properties.
            cabinDatagridview.EnableHeadersVisualStyles = false;
            cabinDatagridview.ColumnHeadersHeight = 20;
            cabinDatagridview.AllowUserToResizeColumns = false;
            cabinDatagridview.AllowUserToResizeRows = false;
            cabinDatagridview.AutoGenerateColumns = false;
            cabinDatagridview.AutoSize = true;
            cabinDatagridview.AllowUserToResizeColumns = false;
            cabinDatagridview.AllowUserToResizeRows = false;
            cabinDatagridview.DataSource = cabinBindingSource;
            cabinDatagridview.BorderStyle = BorderStyle.None;
            cabinDatagridview.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            cabinDatagridview.CellBorderStyle = DataGridViewCellBorderStyle.None;
            cabinDatagridview.ForeColor = Color.White;
            cabinDatagridview.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            cabinDatagridview.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            cabinDatagridview.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            cabinDatagridview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Avatar image column. The imageColumn and destinationColumn variables are reused here
            // for new column objects.
            imageColumn = new DataGridViewImageColumn();
            imageColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
            imageColumn.DataPropertyName = "AvatarImage";
            imageColumn.Name = "";
            imageColumn.Width = 50;
            cabinDatagridview.Columns.Add(imageColumn);

            destinationColumn = new DataGridViewTextBoxColumn();
            destinationColumn.DataPropertyName = "Name";
            destinationColumn.Name = "Full name";
            destinationColumn.Width = 150;
            cabinDatagridview.Columns.Add(destinationColumn);

            var genderColumn = new DataGridViewTextBoxColumn();
            genderColumn.DataPropertyName = "Gender";
            genderColumn.Name = "Sex";
            genderColumn.Width = 50;
            cabinDatagridview.Columns.Add(genderColumn);

            var ageColumn = new DataGridViewTextBoxColumn();
            ageColumn.DataPropertyName = "Age";
            ageColumn.Name = "Age";
            ageColumn.Width = 50;
            cabinDatagridview.Columns.Add(ageColumn);

            var weightColumn = new DataGridViewTextBoxColumn();
            weightColumn.DataPropertyName = "Weight";
            weightColumn.Name = "Weight";
            weightColumn.Width = 50;
            cabinDatagridview.Columns.Add(weightColumn);

            var seatColumn = new DataGridViewTextBoxColumn();
            seatColumn.DataPropertyName = "Seat";
            seatColumn.Name = "Seat";
            seatColumn.Width = 50;
            cabinDatagridview.Columns.Add(seatColumn);

            var departureColumn = new DataGridViewTextBoxColumn();
            departureColumn.DataPropertyName = "Departure";
            departureColumn.Name = "Departure";
            departureColumn.Width = 65;
            cabinDatagridview.Columns.Add(departureColumn);

            var arrivalColumn = new DataGridViewTextBoxColumn();
            arrivalColumn.DataPropertyName = "Arrival";
            arrivalColumn.Name = "Destination";
            arrivalColumn.Width = 65;
            cabinDatagridview.Columns.Add(arrivalColumn);

            // The visible status image column is named Status. cabinDatagridview_CellFormatting
            // finds it by that name and reads the column right after it.
            imageColumn = new DataGridViewImageColumn();
            imageColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
            imageColumn.DataPropertyName = "StatusImage";
            imageColumn.Name = "Status";
            imageColumn.Width = 35;
            cabinDatagridview.Columns.Add(imageColumn);

            // Hidden text copy of the status, used only as the tooltip source in
            // cabinDatagridview_CellFormatting, so it must stay directly after the Status column.
            var statusColumn = new DataGridViewTextBoxColumn();
            statusColumn.DataPropertyName = "Status";
            statusColumn.Name = "StatusText";
            statusColumn.Width = statusColumn.MinimumWidth;
            statusColumn.Visible = false;
            cabinDatagridview.Columns.Add(statusColumn);

            // Tooltips need the presenter. If Load runs before the presenter is injected, none of
            // these are set.
            if (_presenter != null) {
                _presenter.SetTooltip(softPictureBox, "Landing smoothness: You need to touch the ground with a vertical speed under -200 fpm.", ELogType.Info);
                _presenter.SetTooltip(bankPictureBox, "Pitch / Bank limitation: Your pitch and bank must not exceed 31°.", ELogType.Info);
                _presenter.SetTooltip(altMaxPicturebox, "Maximum Altitude: You must not fly over 1000 feet above ground.", ELogType.Info);
                _presenter.SetTooltip(NightPicurebox, "Night flight: Your entire flight must be completed at night.", ELogType.Info);
                _presenter.SetTooltip(delayPicturebox, "Deadline: You need to unload at the destination before the deadline.", ELogType.Info);
                _presenter.SetTooltip(deleteLogPictureBox, "Reset fly log", ELogType.Info);
                _presenter.SetTooltip(pressurePicturebox, "Pressure smoothness: Your fpm rate must be < 500.", ELogType.Info);
                _presenter.SetTooltip(briefing_brief1.paxPictureBox, "Total of stacked mission passengers", ELogType.Info);
                _presenter.SetTooltip(briefing_brief1.weightPictureBox, "Total of stacked mission weights and cargo onboard", ELogType.Info);
                _presenter.SetTooltip(briefing_brief1.distancePictureBox, "Total of stacked mission distances", ELogType.Info);
                _presenter.SetTooltip(briefing_brief1.rewardPictureBox, "Total of stacked mission rewards", ELogType.Info);
                _presenter.SetTooltip(parkingBrakePictureBox, "Action button: can be used to trigger actions when \"Mission manual trigger\" setting is enabled.", ELogType.Info);
                _presenter.SetTooltip(generalStatusPB, "General pax status: try to finish with satisfaction >= 90 to get a reputation bonus", ELogType.Info);
                _presenter.SetTooltip(paxSatisfactionLabel, "General pax satisfaction: try to finish with satisfaction >= 90 to get a reputation bonus", ELogType.Info);
                _presenter.SetTooltip(pictureBox6, "Number of FA available", ELogType.Info);
                _presenter.SetTooltip(FADrinkButton, "Have your flight attendant serve drinks to passengers to increase their satisfaction", ELogType.Info);
                _presenter.SetTooltip(FaMealButton, "Have your flight attendant serve food to passengers to increase their satisfaction", ELogType.Info);
                _presenter.SetTooltip(FaMovieButton, "Have your flight attendant provide entertainment to passengers to increase their satisfaction", ELogType.Info);
                _presenter.SetTooltip(FASLeepButton, "Have your flight attendant provide pillows to passengers to increase their satisfaction", ELogType.Info);
                _presenter.SetTooltip(FASecuButton, "Have your flight attendant provide safety briefings to passengers to increase their satisfaction", ELogType.Info);
                // The sound icon and its tooltip follow the saved faSound setting.
                // faSoundsPB_Click keeps them in step afterwards.
                if (_presenter.GetSettings().faSound) {
                    faSoundPB.Image = new Bitmap(Resources.faSoundOn);
                    _presenter.SetTooltip(faSoundPB, "Ding alert for Flight Attendants is enabled. Click to disable it to silence the alert when your passengers need something", ELogType.Info);
                } else {
                    faSoundPB.Image = new Bitmap(Resources.faSoundOff);
                    _presenter.SetTooltip(faSoundPB, "Ding alert for Flight Attendants is disabled. Click to enable it to get an alert when your passengers need something", ELogType.Info);
                }
            }

        }


        /// <summary>
        /// Resets the briefing to an empty state: per-job labels and arrival info hidden, totals
        /// zeroed, cabin emptied, general status Happy and all constraint icons inactive. A call
        /// from a worker thread re-enters the method through Invoke and then returns.
        /// </summary>
        public void GenerateBriefing() {
            if (InvokeRequired) {
                this.Invoke(new MethodInvoker(() => GenerateBriefing()));
                return;
            }
            hideSingleJobInfo();
            hideArrivalInfo();
            briefing_brief1.Weight = 0;
            briefing_brief1.Distance = 0;
            briefing_brief1.Reward = 0;
            cabinBindingSource.Clear();
            // The image is looked up by the enum name, so every EPaxStatus member needs a bitmap
            // resource of the same name.
            generalStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap) Resources.ResourceManager.GetObject(EPaxStatus.Happy.ToString()));
            resetConsignes();
        }

        /// <summary>
        /// Free-flight briefing for the given plane. It shows the free-flight panel, counts only
        /// the cargo weight, zeroes the other totals and restarts seat numbering.
        /// </summary>
        public void GenerateBriefing(Plane plane) {
            if (InvokeRequired) {
                this.Invoke(new MethodInvoker(() => GenerateBriefing(plane)));
                return;
            }
            this.hideSingleJobInfo();
            hideArrivalInfo();
            hideRequest();
            freeFlightBriefingPanel.Visible = true;
            freeFlyPanel.Visible = true;
            briefing_brief1.Image = new System.Drawing.Bitmap(Resources.mission_brieffing_freefly);
            briefing_brief1.Arrival = "";
            briefing_brief1.Pax = 0;
            briefing_brief1.Weight = plane.GetCargoTotalWeight();
            briefing_brief1.Distance = 0;
            briefing_brief1.Reward = 0;
            paxSeatNumberCounter = 0;


            // Only the plane's cargo constraints apply, because a free flight has no job.
            manageConsignes(plane);

            cabinBindingSource.Clear();
            generalStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject(EPaxStatus.Happy.ToString()));
        }

        /// <summary>
        /// Single-job briefing. With freelance true, the passed plane sets the arrival fees and the
        /// presenter draws the job on the map. Otherwise the job's own plane is used and the
        /// presenter is told which job is selected.
        /// </summary>
        public void GenerateBriefing(Job job, Plane plane, bool freelance = false) {
            if (InvokeRequired) {
                this.Invoke(new MethodInvoker(() => GenerateBriefing(job, plane, freelance)));
                return;
            }
            Settings settings = _presenter.GetSettings();
            freeFlightBriefingPanel.Visible = false;
            hideSingleJobInfo();
            cleanJobs();
            generalStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(EPaxStatus.Happy.ToString()));
            showRequest();

            // Drop-zone jobs and campaign jobs whose Arrival contains "Zone" have no airport to
            // describe, so the arrival section is hidden instead of looked up.
            if (job.IsDropzone() || (job.Type == EJobType.Campaign && job.Arrival.Contains("Zone"))) {
                hideArrivalInfo();
            } else {
                showArrivalInfo();
                if (freelance) {
                    // The airport lookup takes the simulator setting, so the same ident can
                    // resolve differently when IsMSFS2024 changes.
                    ShowAirportInfo(Airport.GetAirport(job.Arrival, settings.IsMSFS2024), plane);
                } else {
                    ShowAirportInfo(Airport.GetAirport(job.Arrival, settings.IsMSFS2024), job.GetPlane());
                }
                
            }
            
            // The header image key is "b" followed by the job type name; for example, a Tourist
            // job loads "bTourist".
            briefing_brief1.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("b" + job.Type.ToString()));
            briefing_brief1.Arrival = job.Arrival;
            briefing_brief1.Pax = job.Pax;
            // The shown weight is the job payload plus cargo already aboard; for example, 400 lbs
            // of job weight and 150 lbs of cargo show 550.
            briefing_brief1.Weight = job.Weight + plane.GetCargoTotalWeight();
            briefing_brief1.Distance = job.Distance;
            briefing_brief1.Reward = job.Reward;
            // The job is still added to the jobs source, which stays hidden for a single job, so
            // the source always matches the current briefing.
            addJob(job);
            // The job is wrapped in a one-item list so the same constraint logic as stacked
            // briefings applies.
            manageConsignes(new List<Job>() { job }, plane);

            if (!freelance) {
                _presenter.SelectedJobChanged(job.Id);
                cancelFreelanceButton.Visible = false;
            } else {
                _presenter.ShowJobFreelanceOnMap(job);
                cancelFreelanceButton.Visible = true;
            }

        }
        /// <summary>
        /// Stacked briefing. Every job is listed in the grid; pax, weight and reward are summed;
        /// distance comes from the greedy route in getDistance.
        /// </summary>
        public void GenerateBriefing(List<Job> jobs, Plane plane) { //Multiple jobs

            if (InvokeRequired) {
                this.Invoke(new MethodInvoker(() => GenerateBriefing(jobs, plane)));
                return;
            }
            freeFlightBriefingPanel.Visible = false;

            // For a job list, the jobs grid and header labels are shown so the user can pick a
            // row, which raises SelectionChanged.
            showSingleJobInfo();
            showRequest();
            cleanJobs();

            generalStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(EPaxStatus.Happy.ToString()));

            // Plain int sums; for example, rewards of 1200 and 800 give 2000.
            int totalReward = 0;
            int totalWeight = 0;
            int totalPax = 0;

            foreach (Job job in jobs) {


                addJob(job);
                totalPax += job.Pax;
                totalWeight += job.Weight;
                totalReward += job.Reward;
            }

            briefing_brief1.Image = new System.Drawing.Bitmap(Resources.mission_brieffing_stacked);
            briefing_brief1.Arrival = "";
            briefing_brief1.Pax = totalPax;
            briefing_brief1.Weight = totalWeight + plane.GetCargoTotalWeight();
            // A copy is passed because getDistance removes jobs as it visits them. An empty list
            // would make getDistance throw on jobs[0].
            briefing_brief1.Distance = getDistance(jobs.ToList());
            briefing_brief1.Reward = totalReward;
            manageConsignes(jobs, plane);

        }


        /// <summary>
        /// Creates job.Pax passengers with random names, ages, weights, seats and avatars, and adds
        /// each one to the cabin grid. Nothing is cleared first, so calls for several jobs add up
        /// rows.
        /// </summary>
        public void GeneratePax(Job job) {
            // Both generators take the same millisecond seed, so they start from identical
            // sequences. random drives names, gender, age and weight; random2 picks flight
            // descriptions.
            Random random = new Random(DateTime.Now.Millisecond);
            var f = new RandomName(random);
            Random random2 = new Random(DateTime.Now.Millisecond);

            // Exclusive upper bounds for avatar numbers per gender and age band; random.Next(0,
            // 38) yields 0 to 37. Each bound must not exceed the count of matching image
            // resources.
            var avatarM_T_max = 38;
            var avatarF_T_max = 81;
            var avatarM_Y_max = 67;
            var avatarF_Y_max = 84;
            var avatarM_MA_max = 55;
            var avatarF_MA_max = 84;
            var avatarM_OL_max = 22;
            var avatarF_OL_max = 29;
            var avatarM_VIPYMA_max = 36;
            var avatarF_VIPYMA_max = 38;

            for (int i = 0; i < job.Pax; i++) {

                // Read once per passenger, so flights.json is reopened on every pass. Several job
                // types then overwrite the title and description.
                var flightDescription = GetPaxFlightInfo(random2);
                var pax = new Pax();
                var firstName = "John";
                var lastName = "Doe";
                var fullName = "";
                var gender = "M";
                var avatar = "m_y_1";
                if (job.Type == EJobType.Tourist) {
                    flightDescription.title = "Tourist tour";
                    flightDescription.description = "Visiting POI to take photos";
                } else if (job.Type == EJobType.Parachute) {
                    flightDescription.title = "Parachutism";
                    flightDescription.description = "Jump from a plane above a good spot";
                } else if (job.Type == EJobType.SecretPax || job.Type == EJobType.SecretPax) {
                    flightDescription.title = "Unknown flight";
                    flightDescription.description = "Confidential";
                } else if (job.Type == EJobType.Humanitarian) {
                    flightDescription.title = "Humanitarian flight";
                    flightDescription.description = "Mechanical on a humanitrain flight";
                } else if (job.Type == EJobType.Emergency) {
                    flightDescription.title = "Emergency";
                    flightDescription.description = "Doctor called to a an emergency mission";
                } else if (job.Type == EJobType.Vip || job.Type == EJobType.Vip) {
                    // VIP jobs replace the whole description with one drawn from vip.json.
                    flightDescription = GetVIPFlightInfo(random2);
                }
                pax.FlightReason = flightDescription.title;
                pax.FlightDescription = flightDescription.description;

                // Next(0, 2) returns 0 or 1, giving an even chance of male or female.
                if (random.Next(0, 2) == 0) {
                    fullName = f.Generate(Sex.Male);
                    avatar = "m_";
                } else {
                    fullName = f.Generate(Sex.Female);
                    gender = "F";
                    avatar = "f_";
                }


                // Secret passengers get a fixed two-word name. Emergency jobs force a female
                // passenger and override the coin flip.
                if (job.Type == EJobType.SecretPax || job.Type == EJobType.SecretPax) {
                    fullName = "Confidential Confidential";
                } else if (job.Type == EJobType.Emergency) {
                    fullName = f.Generate(Sex.Female);
                    gender = "F";
                    avatar = "f_";
                }

                // Only the first two space-separated words are used. With fewer than two words,
                // the John Doe defaults remain.
                var stringarray = fullName.Split(char.Parse(" "));
                if (stringarray.Length >= 2) {
                    firstName = stringarray[0];
                    lastName = stringarray[1];
                }

                pax.Id = i;
                pax.LastName = lastName;
                pax.FirstName = firstName;
                pax.Gender = gender;
                // Next(18, 70) gives ages 18 to 69. Emergency then fixes the age at 35, which
                // falls in the young band below.
                pax.Age = random.Next(18, 70);
                if (job.Type == EJobType.Emergency) {
                    pax.Age = 35;
                }
                pax.Seat = generateSeat();

                int avatarnumber = 0;
                // The avatar string becomes a resource key made of gender prefix, band and number.
                // Secret passengers use the single key "confidential".
                if (job.Type == EJobType.SecretPax) {
                    avatar = "confidential";
                } else if (job.Type == EJobType.Vip || job.Type == EJobType.Vip) {
                    // The VIP age is redrawn as 30 to 44, and the key becomes, for example,
                    // "m_vip_12".
                    pax.Age = random.Next(30, 45);
                    if (gender == "M") {
                        avatarnumber = random.Next(0, avatarM_VIPYMA_max);
                    } else {
                        avatarnumber = random.Next(0, avatarF_VIPYMA_max);
                    }
                    avatar += "vip_" + avatarnumber.ToString();
                } else {
                    // Bands are 18–35 young, 36–54 middle-aged and 55 or more old. For example, a
                    // 42-year-old woman gets "f_m_" plus a number from 0 to 83. The under-18
                    // branch runs only for an age below 18.
                    if (pax.Age >= 18 && pax.Age <= 35) {
                        avatar += "y_";
                        fullName = avatar;
                        if (gender == "M") {
                            avatarnumber = random.Next(0, avatarM_Y_max);
                        } else {
                            avatarnumber = random.Next(0, avatarF_Y_max);
                        }
                    } else if (pax.Age < 18) {
                        avatar += "t_";
                        if (gender == "M") {
                            avatarnumber = random.Next(0, avatarM_T_max);
                        } else {
                            avatarnumber = random.Next(0, avatarF_T_max);
                        }
                    } else if (pax.Age > 35 && pax.Age < 55) {
                        avatar += "m_";

                        if (gender == "M") {
                            avatarnumber = random.Next(0, avatarM_MA_max);
                        } else {
                            avatarnumber = random.Next(0, avatarF_MA_max);
                        }
                    } else {
                        avatar += "o_";
                        if (gender == "M") {
                            avatarnumber = random.Next(0, avatarM_OL_max);
                        } else {
                            avatarnumber = random.Next(0, avatarF_OL_max);
                        }
                    }
                    avatar += avatarnumber.ToString();
                } pax.Avatar = avatar;


                pax.Status = EPaxStatus.Happy;
                pax.Type = EPaxType.pax;
                // Weight is drawn from 130 to 189.
                pax.Weight = random.Next(130, 190);
                pax.Departure = job.Departure;
                pax.Arrival = job.Arrival;
                // Each passenger goes straight into the cabin binding source, so the grid grows as
                // the loop runs.
                addPaxCabin(pax);

            }

            f.Generate(Sex.Male, 1);
            f.Generate(Sex.Female, 2, true);
            f.Generate(Sex.Female, 0, false);
        }

        /// <summary>
        /// Returns the next seat label from the shared counters. The number is raised first, so the
        /// very first call gives A1.
        /// </summary>
        private string generateSeat() {
            List<string> letters = new List<string>();

            letters.Add("A");
            letters.Add("B");
            letters.Add("C");
            letters.Add("D");
            letters.Add("E");
            letters.Add("F");
            letters.Add("G");
            letters.Add("H");
            letters.Add("I");
            letters.Add("J");
            letters.Add("K");
            letters.Add("L");
            letters.Add("M");
            letters.Add("N");
            letters.Add("O");
            letters.Add("P");
            letters.Add("Q");
            letters.Add("R");
            letters.Add("S");
            letters.Add("T");
            letters.Add("U");
            letters.Add("V");
            letters.Add("W");
            letters.Add("X");
            letters.Add("Y");
            letters.Add("Z");

            paxSeatNumberCounter++;
            // 30 is the smallest value divisible by both 10 and 3, so the letter moves on when the
            // number reaches 30. Calls 1 to 29 give A1 to A29, call 30 resets and gives B0, and
            // then B1 follows.
            if (paxSeatNumberCounter % 10 == 0 && paxSeatNumberCounter % 3 == 0) {
                paxSeatLetterCounter++;
                paxSeatNumberCounter = 0;
            }

            // Clamped so the index stays within the 26 letters. From then on every label uses Z.
            if (paxSeatLetterCounter >= 26) {
                paxSeatLetterCounter = 25;
            }

            return letters[paxSeatLetterCounter] + paxSeatNumberCounter.ToString();
        }

        /// <summary>
        /// Wraps the Pax model in the ItemPax view type that the cabin columns bind to.
        /// </summary>
        private void addPaxCabin(Pax pax) {
            ItemPax itemPax = new ItemPax(pax);
            cabinBindingSource.Add(itemPax);
        }

        /// <summary>
        /// Wraps the job in the ItemJob view type that the job grid columns bind to.
        /// </summary>
        private void addJob(Job job) {
            ItemJob itemJob = new ItemJob(job);
            jobsBindingSource.Add(itemJob);
        }

        /// <summary>
        /// Finds grid entries by the job's Guid, not by its Id.
        /// </summary>
        private void removeJob(Job job) {
            foreach (ItemJob itemjob in jobsBindingSource.List) {
                if (itemjob.Guid == job.Guid) {
                    jobsBindingSource.Remove(itemjob);
                }
            }
        }

        private void cleanJobs() {
            jobsBindingSource.Clear();
        }

        /// <summary>
        /// Greedy nearest-neighbour route. It starts at the first job's departure, flies to the
        /// closest remaining arrival, adds that leg and continues from there, then rounds the sum
        /// to whole nautical miles. Example: arrivals B at 10 nm and C at 30 nm from the start,
        /// with C 25 nm from B, give 10 + 25 = 35.
        /// </summary>
        private int getDistance(List<Job> jobs) {
            Location startPoint = jobs[0].DepartureLocation;
            double distance = 0.0;
            double totalDistance = 0.0;
            Job nearestJob = null;
            // The list is consumed. Each pass removes exactly one job, so the loop runs once per
            // job.
            while (jobs.Count > 0) {

                foreach (Job job in jobs.ToList()) {
                    var totalDistanceLocal = Geolocation.GetDistanceInNM(startPoint, job.ArrivalLocation);
                    // A distance of 0.0 means no candidate has been picked yet in this pass, so
                    // the first job is always taken and later jobs only if they are closer.
                    if (totalDistanceLocal < distance || distance == 0.0) {
                        distance = totalDistanceLocal;
                        nearestJob = job;
                    }

                }
                totalDistance += distance;

                // The next search measures from the arrival just reached.
                startPoint = nearestJob.ArrivalLocation;
                jobs.Remove(nearestJob);
                nearestJob = null;
                // Cleared so the next pass starts a fresh search.
                distance = 0.0;
            }

            // Math.Round uses banker's rounding, so a total of 34.5 becomes 34 and 35.5 becomes
            // 36.
            return (int)Math.Round(totalDistance);
        }

        /// <summary>
        /// Sends the Id of the first selected row to the presenter. The cast assumes every row is
        /// bound to an ItemJob.
        /// </summary>
        private void jobsDatagridview_SelectionChanged(object sender, EventArgs e) {
            if (jobsDatagridview.SelectedRows.Count > 0) {

                int id = ((ItemJob)jobsDatagridview.SelectedRows[0].DataBoundItem).Id;
                _presenter.SelectedJobChanged(id);
            }
        }

        /// <summary>
        /// Fills the per-job labels from a job, with nm and Lbs suffixes and the expiry in the
        /// current culture. It does not switch to the UI thread itself.
        /// </summary>
        public void ShowMissionBriefing(Job job) {

            RewardLabel.Text = Convertion.NumberToStringDollar(job.Reward);
            DistanceLabel.Text = job.Distance.ToString() + "nm";
            PaxLabel.Text = job.Pax.ToString();
            WeightLabel.Text = job.Weight.ToString() + "Lbs";
            XpLabel.Text = job.Xp.ToString();
            HeadingLabel.Text = job.Heading.ToString() + "°";
            RequestLabel.Text = job.Request;
            ExpirationLabel.Text = "Load by: " + job.Expiration.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Shows and fills the arrival section. Fees use the plane model's empty weight, and each
        /// of four facility icons switches between an ok and a ko image with a matching tooltip.
        /// </summary>
        public void ShowAirportInfo(Airport airport, Plane plane) {
            showArrivalInfo();

            arrivalLabel.Text = airport.Ident;
            AltitudeLabel.Text = airport.Altitude + "ft";
            feesLabel.Text = "Fees: " + Convertion.NumberToStringDollar(airport.GetFees(plane.Model.EmptyWeight));
            LongestLabel.Text = "Longest Runway: " + airport.RunwayLenghtMax + "ft";

            if (airport.Night) {
                runwayLightPictureBox.Image = new Bitmap(Resources.brieffing_runway_light_oK);
                _presenter.SetTooltip(runwayLightPictureBox, "The destination airport has lighted runway(s)", ELogType.Info);
            } else {
                runwayLightPictureBox.Image = new Bitmap(Resources.brieffing_runway_light_ko);
                _presenter.SetTooltip(runwayLightPictureBox, "The destination airport does not have lighted runway", ELogType.Info);
            }

            // Any number of hard runways above zero counts as having hard runways.
            if (airport.HardRunways > 0) {
                runwayHardPictureBox.Image = new Bitmap(Resources.brieffing_runway_hard_oK); ;
                _presenter.SetTooltip(runwayHardPictureBox, "The destination airport has hard runway(s)", ELogType.Info);
            } else {
                runwayHardPictureBox.Image = new Bitmap(Resources.brieffing_runway_hard_ko);
                _presenter.SetTooltip(runwayHardPictureBox, "The destination airport does not have hard runway", ELogType.Info);
            }

            if (airport.Ils) {
                runwayILSPictureBox.Image = new Bitmap(Resources.brieffing_runway_ils_oK);
                _presenter.SetTooltip(runwayILSPictureBox, "The destination airport has ILS", ELogType.Info);
            } else {
                runwayILSPictureBox.Image = new Bitmap(Resources.brieffing_runway_ils_ko);
                _presenter.SetTooltip(runwayILSPictureBox, "The destination airport does not have ILS", ELogType.Info);
            }

            if (airport.Fuel) {
                runwayFuelPictureBox.Image = new Bitmap(Resources.brieffing_runway_fuel_oK);
                _presenter.SetTooltip(runwayFuelPictureBox, "The destination airport delivers fuel", ELogType.Info);
            } else {
                runwayFuelPictureBox.Image = new Bitmap(Resources.brieffing_runway_fuel_ko);
                _presenter.SetTooltip(runwayFuelPictureBox, "The destination airport  does not have fuel services", ELogType.Info);
            }
        }

        /// <summary>
        /// Hides every arrival control. showArrivalInfo is its exact counterpart, so a control
        /// added to one list must be added to the other.
        /// </summary>
        void hideArrivalInfo() {
            arrivalLabel.Visible = false;
            AltitudeLabel.Visible = false;
            runwayILSPictureBox.Visible = false;
            runwayHardPictureBox.Visible = false;
            runwayLightPictureBox.Visible = false;
            runwayFuelPictureBox.Visible = false;
            LongestLabel.Visible = false;
            feesLabel.Visible = false;
        }

        void showArrivalInfo() {
            arrivalLabel.Visible = true;
            AltitudeLabel.Visible = true;
            runwayILSPictureBox.Visible = true;
            runwayHardPictureBox.Visible = true;
            runwayLightPictureBox.Visible = true;
            runwayFuelPictureBox.Visible = true;
            LongestLabel.Visible = true;
            feesLabel.Visible = true;
        }

        /// <summary>
        /// Paired with showSingleJobInfo for the jobs grid and the per-job labels and icons.
        /// </summary>
        void hideSingleJobInfo() {
            jobsDatagridview.Visible = false;
            rewardHeaderPictureBox.Visible = false;
            distanceHeaderPictureBox.Visible = false;
            xpHeaderPictureBox.Visible = false;
            paxHeaderPictureBox.Visible = false;
            weightHeaderPictureBox.Visible = false;
            pictureBox1.Visible = false;
            RewardLabel.Visible = false;
            DistanceLabel.Visible = false;
            XpLabel.Visible = false;
            PaxLabel.Visible = false;
            WeightLabel.Visible = false;
            HeadingLabel.Visible = false;
        }

        void showSingleJobInfo() {
            jobsDatagridview.Visible = true;
            rewardHeaderPictureBox.Visible = true;
            distanceHeaderPictureBox.Visible = true;
            xpHeaderPictureBox.Visible = true;
            paxHeaderPictureBox.Visible = true;
            weightHeaderPictureBox.Visible = true;
            pictureBox1.Visible = true;
            RewardLabel.Visible = true;
            DistanceLabel.Visible = true;
            XpLabel.Visible = true;
            PaxLabel.Visible = true;
            WeightLabel.Visible = true;
            HeadingLabel.Visible = true;
        }

        /// <summary>
        /// Paired with showRequest for the request text and the load-by date.
        /// </summary>
        void hideRequest() {
            RequestLabel.Visible = false;
            ExpirationLabel.Visible = false;
        }

        void showRequest() {
            RequestLabel.Visible = true;
            ExpirationLabel.Visible = true;
        }

        /// <summary>
        /// Free-flight version: all six constraint icons are reset, then each cargo constraint
        /// turns its own icon on.
        /// </summary>
        void manageConsignes(Plane plane) {
            resetConsignes();
            foreach (Cargo cargo in plane.GetCargos()) {
                if (cargo.Consigne == EConsigne.AltMax) {
                    altMaxPicturebox.Image = new Bitmap(Resources.rgAltMax);
                }

                if (cargo.Consigne == EConsigne.Soft) {
                    softPictureBox.Image = new Bitmap(Resources.rgSoft);
                }

                if (cargo.Consigne == EConsigne.Bank) {
                    bankPictureBox.Image = new Bitmap(Resources.rgBank);
                }

                if (cargo.Consigne == EConsigne.Delay) {
                    delayPicturebox.Image = new Bitmap(Resources.rgDelay);
                }

                if (cargo.Consigne == EConsigne.Night) {
                    NightPicurebox.Image = new Bitmap(Resources.rgNight);
                }

                if (cargo.Consigne == EConsigne.Pressure) {
                    pressurePicturebox.Image = new Bitmap(Resources.rgPressure);
                }
            }
        }

        /// <summary>
        /// Job version: icons are reset, then a constraint from any job or any cargo item switches
        /// its icon to the active image. Nothing switches an icon back off, so the result is the
        /// union of all constraints.
        /// </summary>
        void manageConsignes(List<Job> jobs, Plane plane) {
            resetConsignes();
            foreach (Job job in jobs) {
                foreach (EConsigne consigne in job.Consignes) {
                    if (consigne == EConsigne.AltMax) {
                        altMaxPicturebox.Image = new Bitmap(Resources.rgAltMax);
                    }

                    if (consigne == EConsigne.Soft) {
                        softPictureBox.Image = new Bitmap(Resources.rgSoft);
                    }

                    if (consigne == EConsigne.Bank) {
                        bankPictureBox.Image = new Bitmap(Resources.rgBank);
                    }

                    if (consigne == EConsigne.Delay) {
                        delayPicturebox.Image = new Bitmap(Resources.rgDelay);
                    }

                    if (consigne == EConsigne.Night) {
                        NightPicurebox.Image = new Bitmap(Resources.rgNight);
                    }

                    if (consigne == EConsigne.Pressure) {
                        pressurePicturebox.Image = new Bitmap(Resources.rgPressure);
                    }
                }
            }

            foreach (Cargo cargo in plane.GetCargos()) {
                if (cargo.Consigne == EConsigne.AltMax) {
                    altMaxPicturebox.Image = new Bitmap(Resources.rgAltMax);
                }

                if (cargo.Consigne == EConsigne.Soft) {
                    softPictureBox.Image = new Bitmap(Resources.rgSoft);
                }

                if (cargo.Consigne == EConsigne.Bank) {
                    bankPictureBox.Image = new Bitmap(Resources.rgBank);
                }

                if (cargo.Consigne == EConsigne.Delay) {
                    delayPicturebox.Image = new Bitmap(Resources.rgDelay);
                }

                if (cargo.Consigne == EConsigne.Night) {
                    NightPicurebox.Image = new Bitmap(Resources.rgNight);
                }

                if (cargo.Consigne == EConsigne.Pressure) {
                    pressurePicturebox.Image = new Bitmap(Resources.rgPressure);
                }
            }
        }

        /// <summary>
        /// Inactive images for all six constraints. Both manageConsignes versions call this first
        /// so icons from an earlier briefing do not linger.
        /// </summary>
        void resetConsignes() {
            softPictureBox.Image = new Bitmap(Resources.rdSoft);
            bankPictureBox.Image = new Bitmap(Resources.rdBank);
            pressurePicturebox.Image = new Bitmap(Resources.rdPressure);
            altMaxPicturebox.Image = new Bitmap(Resources.rdAltMax);
            delayPicturebox.Image = new Bitmap(Resources.rdDelay);
            NightPicurebox.Image = new Bitmap(Resources.rdNight);
        }

        /// <summary>
        /// Adds a log on the UI thread. Position is the count before adding, so the first log gets
        /// 0 and the second gets 1.
        /// </summary>
        public void AddLog(Log log) {
            if (InvokeRequired) {
                Invoke(new MethodInvoker(() => AddLog(log)));
                return;
            }

            logs.Add(log);
            ItemLog itemLog = new ItemLog(log);
            itemLog.Position = logsBindingSource.Count;

            logsBindingSource.Add(itemLog);

            // Rebinds to a list sorted by Position descending with Dynamic LINQ, which puts the
            // newest entry on top. The string "Position DESC" must name an ItemLog property.
            logsBindingSource.DataSource = logsBindingSource.Cast<ItemLog>().ToList().AsQueryable().OrderBy("Position DESC").ToList();
        }

        /// <summary>
        /// Empties the raw log list and the grid together. The delete button also calls this.
        /// </summary>
        public void CleanLogs() {
            if (InvokeRequired) {
                Invoke(new MethodInvoker(() => CleanLogs()));
                return;
            }

            logs.Clear();
            logsBindingSource.Clear();
        }

        /// <summary>
        /// Sets the airport, aircraft and payload texts and their match flags on the matching bar
        /// in one call on the UI thread.
        /// </summary>
        public void UpdateMatchingBar(string icaoText, string aircraftText, string payloadText, bool airportMatched, bool aircraftMatched, bool payloadMatched) {

            if (InvokeRequired) {
                Invoke(new MethodInvoker(() => UpdateMatchingBar(icaoText, aircraftText, payloadText, airportMatched, aircraftMatched, payloadMatched)));
                return;
            }

            breifing_MatchingBar1.Airport = icaoText;
            breifing_MatchingBar1.Aircraft = aircraftText;
            breifing_MatchingBar1.Weight = payloadText;
            breifing_MatchingBar1.MatchingAirport = airportMatched;
            breifing_MatchingBar1.MatchingAircraft = aircraftMatched;
            breifing_MatchingBar1.MatchingWeight = payloadMatched;
        }

        /// <summary>
        /// Unlike UpdateMatchingBar, these two partial updates do not switch threads, so callers
        /// must already be on the UI thread.
        /// </summary>
        public void UpdatePayloadMatchingBar(string payloadText, bool payloadMatched) {
            breifing_MatchingBar1.Weight = payloadText;
            breifing_MatchingBar1.MatchingWeight = payloadMatched;
        }

        public void UpdateAirportMatchingBar(string icaoText, bool airportMatched) {
            breifing_MatchingBar1.Airport = icaoText;
            breifing_MatchingBar1.MatchingAirport = airportMatched;
        }

        /// <summary>
        /// Shows the no-aircraft message and hides the free-flight text that shares its parent
        /// panel.
        /// </summary>
        public void ShowNoPlaneSelected() {
            if (InvokeRequired) {
                this.Invoke(new MethodInvoker(() => ShowNoPlaneSelected()));
                return;
            }

            noPlanePanel.Visible = true;
            freeFlyPanel.Visible = false;
        }

        public void HideNoPlaneSelected() {
            if (InvokeRequired) {
                this.Invoke(new MethodInvoker(() => HideNoPlaneSelected()));
                return;
            }

            noPlanePanel.Visible = false;
        }


        /// <summary>
        /// The flag and the icon change together, and the presenter gets the new mode on every
        /// click.
        /// </summary>
        private void mapSatPictureBox_Click(object sender, EventArgs e) {
            if (mapSat) {
                mapSatPictureBox.Image = new Bitmap(Resources.map_road);
                mapSat = false;
                _presenter.SetMapMode(mapSat);
            } else {
                mapSatPictureBox.Image = new Bitmap(Resources.map_sat);
                mapSat = true;
                _presenter.SetMapMode(mapSat);
            }
        }

        /// <summary>
        /// Same toggle pattern for map centering, sent to the presenter through SetCenterMode.
        /// </summary>
        private void mapCenterPictureBox_Click(object sender, EventArgs e) {
            if (mapCenter) {
                mapCenterPictureBox.Image = new Bitmap(Resources.map_free);
                mapCenter = false;
                _presenter.SetCenterMode(mapCenter);
            } else {
                mapCenterPictureBox.Image = new Bitmap(Resources.map_center);
                mapCenter = true;
                _presenter.SetCenterMode(mapCenter);
            }
        }

        private void label6_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// The airport flag lives on the map control. Hiding also clears the nearby-airport
        /// markers, showing asks the presenter to draw them again, and either way the presenter
        /// records the button state.
        /// </summary>
        private void showHideAirportsPictureBox_Click(object sender, EventArgs e) {
            Settings settings = _presenter.GetSettings();
            if (gmap1.ShowAirports) {
                gmap1.ShowAirports = false;
                showHideAirportsPictureBox.Image = new Bitmap(Resources.map_airports_ko);
                gmap1.CleanNearbyAirportMap();
                gmap1.ShowAirports = false;
                _presenter.SetOtherAirportButton(false);
            } else {
                gmap1.ShowAirports = true;
                showHideAirportsPictureBox.Image = new Bitmap(Resources.map_airports);
                _presenter.ShowNearbyAirportsOnMap();
                _presenter.SetOtherAirportButton(true);
            }
        }

        /// <summary>
        /// Only the icon changes here; the map's ShowAirports value is left as it is.
        /// </summary>
        public void SetAirportsButton(bool status) {
            if (status) {
                showHideAirportsPictureBox.Image = new Bitmap(Resources.map_airports);
            } else {
                showHideAirportsPictureBox.Image = new Bitmap(Resources.map_airports_ko);
            }
        }

        /// <summary>
        /// Only the icon changes, and mapCenter keeps its value, so the next click toggles from the
        /// stored flag.
        /// </summary>
        public void SetMapCenterButton(bool status) {
            if (status) {
                mapCenterPictureBox.Image = new Bitmap(Resources.map_center);
            } else {
                mapCenterPictureBox.Image = new Bitmap(Resources.map_free);
            }
        }

        private void deleteLogPictureBox_Click(object sender, EventArgs e) {
            this.CleanLogs();
        }

        /// <summary>
        /// The action button only forwards to the presenter. SetActionAvailable turns it green or
        /// grey.
        /// </summary>
        private void parkingBrakePictureBox_Click(object sender, EventArgs e) {
            _presenter.ActionButton();
        }

        /// <summary>
        /// Green means an action can be triggered and grey means none is available; the call is
        /// safe from any thread through Invoke.
        /// </summary>
        public void SetActionAvailable(bool available) {
            if (InvokeRequired) {
                this.Invoke(new MethodInvoker(() => SetActionAvailable(available)));
                return;
            }
            if (available) {
                parkingBrakePictureBox.Image = new Bitmap(Resources.action_green);
            } else {
                parkingBrakePictureBox.Image = new Bitmap(Resources.action_grey);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers see later logs and any CleanLogs call.
        /// </summary>
        public List<Log> GetLogs() {
            return this.logs;
        }

        /// <summary>
        /// Every listed panel gets corners rounded with a 25-pixel ellipse sized to its current
        /// width and height.
        /// </summary>
        public void ReCropRegion() { //This function is call by the form, when Maximize/Restore, becasuse regions isn't preserve after a change in control's parent's height/width.
            noPlanePanel.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, noPlanePanel.Width, noPlanePanel.Height, 25, 25));
            briefing_brief1.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, briefing_brief1.Width, briefing_brief1.Height, 25, 25));
            breifing_MatchingBar1.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, breifing_MatchingBar1.Width, breifing_MatchingBar1.Height, 25, 25));
            panelGrid.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, panelGrid.Width, panelGrid.Height, 25, 25));
            panelMap.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, panelMap.Width, panelMap.Height, 25, 25));
            freeFlyPanel.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, freeFlyPanel.Width, freeFlyPanel.Height, 25, 25));
            infoBriefingPanel.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, infoBriefingPanel.Width, infoBriefingPanel.Height, 25, 25));
            airportPanel.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, airportPanel.Width, airportPanel.Height, 25, 25));
        }

        /// <summary>
        /// The button is hidden before the presenter cancels the job, so it cannot be clicked
        /// twice.
        /// </summary>
        private void cancelFreelanceButton_Click(object sender, EventArgs e) {
            cancelFreelanceButton.Visible = false;
            _presenter.CancelFreelanceJob();
        }

        public void HideCancelFreelanceButton() {
            if (InvokeRequired) {
                this.Invoke(new MethodInvoker(() => HideCancelFreelanceButton()));
                return;
            }
            cancelFreelanceButton.Visible = false;
        }

        /// <summary>
        /// Closes the tip panel and passes EPanel.Mission and false to the presenter.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e) {
            informationPanel.Visible = false;
            _presenter.HideInformationBoxList(EPanel.Mission, false);
        }

        /// <summary>
        /// Each check or uncheck is stored for the Briefing panel through the presenter.
        /// </summary>
        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e) {
            neverShowAgaincheckBoxChanged(neverShowAgaincheckBox.Checked);
        }

        public void neverShowAgaincheckBoxChanged(bool status) {
            _presenter.SetInformationBoxList(EPanel.Briefing, status);
        }

        /// <summary>
        /// Unchecking the box here also raises CheckedChanged when it was checked, which stores
        /// false for the Briefing panel.
        /// </summary>
        public void ShowInformationBox() {
            informationPanel.Visible = true;
            neverShowAgaincheckBox.Checked = false;
        }

        /// <summary>
        /// Opens flights.json relative to the working directory, reads the whole list and returns
        /// one random entry. A missing file throws; with an empty list, rand.Next(0) returns 0 and
        /// the index throws.
        /// </summary>
        private PaxFlightDescription GetPaxFlightInfo(Random rand) {
            JsonSerializer serializer = new JsonSerializer();
            List<PaxFlightDescription> paxFlightDescriptions = new List<PaxFlightDescription>();
            using (var file = new StreamReader("flights.json"))
            using (JsonReader reader = new JsonTextReader(file)) {
                paxFlightDescriptions = serializer.Deserialize<List<PaxFlightDescription>>(reader);
            }
            return paxFlightDescriptions[rand.Next(paxFlightDescriptions.Count)];
        }

        private PaxFlightDescription GetVIPFlightInfo(Random rand) {
            // Same than for regular pax but it's VIP info from "vip.json"
            JsonSerializer serializer = new JsonSerializer();
            List<PaxFlightDescription> paxFlightDescriptions = new List<PaxFlightDescription>();
            using (var file = new StreamReader("vip.json"))
            using (JsonReader reader = new JsonTextReader(file)) {
                paxFlightDescriptions = serializer.Deserialize<List<PaxFlightDescription>>(reader);
            }
            return paxFlightDescriptions[rand.Next(paxFlightDescriptions.Count)];

        }

        /// <summary>
        /// Places the passenger card 50 pixels right of the cursor, moving it up by its own height
        /// near the bottom edge. Example: with the panel 820 high and the card 222, a double-click
        /// at y 700 puts the card at 478.
        /// </summary>
        private void cabinDatagridview_DoubleClick(object sender, EventArgs e) {
            Point p = PointToClient(System.Windows.Forms.Cursor.Position);

            p.X = p.X + 50;

            if (p.Y >= this.Height - paxInfoPanel.Height) {
                p.Y = p.Y - paxInfoPanel.Height;
            }


            paxInfoPanel.Location = p;
            // The card is filled only when a row is selected. Otherwise it just moves without
            // becoming visible.
            if (cabinDatagridview.SelectedRows.Count > 0) {
                updatePaxInfo();
            }

        }

        /// <summary>
        /// Fills the card from the selected row. The avatar and status keys must name existing
        /// bitmap resources, and the flight title and description are separated by a carriage
        /// return.
        /// </summary>
        void updatePaxInfo() {
            if (this.InvokeRequired) {
                this.Invoke(new MethodInvoker(() => updatePaxInfo()));
                return;
            }
            paxInfoPanel.Visible = true;
            // Assumes a selected row. The double-click handler checks this before calling.
            ItemPax pax = ((ItemPax)cabinDatagridview.SelectedRows[0].DataBoundItem);
            avatarPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(pax.Avatar));
            NameLabel.Text = pax.Name;
            avatarAgeLabel.Text = pax.Age.ToString() + " years old";
            AvatarWeightLabel.Text = pax.Weight.ToString() + " lbs";
            seatLabel.Text = "Seat: " + pax.Seat;
            flightDescriptionLabel.Text = pax.FlightPaxTitle + "\r" + pax.FlightPaxDescription;
            statusPaxInfoLabel.Text = pax.Status.ToString();
            statusPaxInfoPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(pax.Status.ToString()));
        }

        private void pictureBox9_Click(object sender, EventArgs e) {
            paxInfoPanel.Visible = false;
        }

        private void label8_Click(object sender, EventArgs e) {

        }

        private void FADrinkButton_Click(object sender, EventArgs e) {
            _presenter.FADrinkButton();
        }

        /// <summary>
        /// Shows the number of free flight attendants, switching to the UI thread first.
        /// </summary>
        public void UpdateFAAvailableUI(int fAAvailaible) {
            if (InvokeRequired) {
                Invoke(new MethodInvoker(() => UpdateFAAvailableUI(fAAvailaible)));
                return;
            }
            FAAvailableLabel.Text = fAAvailaible.ToString();
        }

        /// <summary>
        /// Shows the value with a percent sign, so 87 becomes "87%".
        /// </summary>
        public void UpdatePaxSatisfactionUI(int paxSatisfaction) {
            if (InvokeRequired) {
                this.Invoke(new MethodInvoker(() => UpdatePaxSatisfactionUI(paxSatisfaction)));
                return;
            }
            paxSatisfactionLabel.Text = paxSatisfaction.ToString() + "%";
        }

        /// <summary>
        /// Sets the overall status image, then updates the rows. Leaving Happy, each passenger
        /// takes the new status with a 0.7 chance, so about 7 in 10 change; from any other status,
        /// every passenger in that status changes.
        /// </summary>
        public void UpdatePaxStatusUI(EPaxStatus paxSatus, EPaxStatus oldStatus) {
            if (InvokeRequired) {
                this.Invoke(new MethodInvoker(() => UpdatePaxStatusUI(paxSatus, oldStatus)));
                return;
            }
            generalStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject(paxSatus.ToString()));

            if (oldStatus == EPaxStatus.Happy) {
                foreach (ItemPax pax in cabinBindingSource.List) {
                    if (Rng.Random.NextDouble() <= 0.7) {
                        pax.Status = paxSatus;
                        pax.StringStatus = paxSatus.ToString();
                        // Each changed passenger gets a 25×25 status image, and the grid is
                        // redrawn so the row updates at once.
                        pax.StatusImage = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject(pax.StringStatus), 25, 25);
                        cabinDatagridview.Refresh();
                    }
                }
            } else {
                foreach (ItemPax pax in cabinBindingSource.List) {
                    if (pax.Status == oldStatus) {
                        pax.Status = paxSatus;
                        pax.StringStatus = paxSatus.ToString();
                        pax.StatusImage = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject(pax.StringStatus), 25, 25);
                        cabinDatagridview.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Moves passengers from Happy to Thirsty through the random path above.
        /// </summary>
        private void pictureBox11_Click(object sender, EventArgs e) {
            UpdatePaxStatusUI(EPaxStatus.Thirsty, EPaxStatus.Happy);
        }

        /// <summary>
        /// Moves every thirsty passenger back to Happy.
        /// </summary>
        private void pictureBox10_Click(object sender, EventArgs e) {
            UpdatePaxStatusUI(EPaxStatus.Happy, EPaxStatus.Thirsty);
        }

        private void FaMealButton_Click(object sender, EventArgs e) {
            _presenter.FAMealButton();
        }

        private void FaMovieButton_Click(object sender, EventArgs e) {
            _presenter.FAMovieButton();
        }

        private void FASLeepButton_Click(object sender, EventArgs e) {
            _presenter.FASleepButton();
        }

        private void FASecuButton_Click(object sender, EventArgs e) {
            _presenter.FASecuButton();
        }

        /// <summary>
        /// Walks backwards so each removal does not shift the indexes still to be visited. Every
        /// passenger whose Arrival equals the job's arrival is removed, whichever job created them.
        /// </summary>
        public void RemovePax(Job job) {
            for (int i = cabinBindingSource.Count - 1; i >= 0; i--) {
                if (((ItemPax)cabinBindingSource[i]).Arrival == job.Arrival) {
                    cabinBindingSource.Remove((ItemPax)cabinBindingSource[i]);
                }
            }
        }

        public void ResetPaxGrid() {
            cabinBindingSource.Clear();
        }

        /// <summary>
        /// Trend arrow: 0 clears it, 1 and -1 show single arrows, and any larger size shows a
        /// double arrow; for example, 3 shows PlusTwo and -4 shows MinusTwo.
        /// </summary>
        public void UpdateSatisfactionTendance(int tendance) {
            if (tendance == 0) {
                tendancePB.Image = null;
            } else if (tendance == 1) {
                tendancePB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject("PlusOne"));
            } else if (tendance > 1) {
                tendancePB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject("PlusTwo"));
            } else if (tendance == -1) {
                tendancePB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject("MinusOne"));
            } else if (tendance < -1) {
                tendancePB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject("MinusTwo"));
            }
        }

        /// <summary>
        /// The null check covers calls made before the map control exists.
        /// </summary>
        public void SetMapType(EMapType mapType) {
            if (gmap1 != null) {
                gmap1.SetMapType(mapType);
            }
        }

        /// <summary>
        /// Sets a tooltip on each status image cell from the hidden status text in the next column,
        /// matched against enum member names.
        /// </summary>
        private void cabinDatagridview_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.ColumnIndex == cabinDatagridview.Columns["Status"].Index && e.Value != null) {
                DataGridViewCell imageCell = cabinDatagridview.Rows[e.RowIndex].Cells[e.ColumnIndex + 1];
                DataGridViewCell statusCell = cabinDatagridview.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Each parse round-trips a member name, so these locals equal the enum members
                // they are parsed from.
                EPaxStatus good = (EPaxStatus)Enum.Parse(typeof(EPaxStatus), EPaxStatus.Happy.ToString());
                EPaxStatus hungry = (EPaxStatus)Enum.Parse(typeof(EPaxStatus), EPaxStatus.Hungry.ToString());
                EPaxStatus thisty = (EPaxStatus)Enum.Parse(typeof(EPaxStatus), EPaxStatus.Thirsty.ToString());
                EPaxStatus bored = (EPaxStatus)Enum.Parse(typeof(EPaxStatus), EPaxStatus.Bored.ToString());
                EPaxStatus secu = (EPaxStatus)Enum.Parse(typeof(EPaxStatus), EPaxStatus.Fear.ToString());
                EPaxStatus sleepy = (EPaxStatus)Enum.Parse(typeof(EPaxStatus), EPaxStatus.Tired.ToString());

                if (imageCell.Value.ToString() == good.ToString()) {
                    statusCell.ToolTipText = "This passenger is happy";
                } else if (imageCell.Value.ToString() == hungry.ToString()) {
                    statusCell.ToolTipText = "This passenger is hungry, you can ask FA to serve a meal";
                } else if (imageCell.Value.ToString() == thisty.ToString()) {
                    statusCell.ToolTipText = "This passenger is thirsty, you can ask FA to serve a drink";
                } else if (imageCell.Value.ToString() == bored.ToString()) {
                    statusCell.ToolTipText = "This passenger is tired, you can ask FA to distribute pillows";

                } else if (imageCell.Value.ToString() == secu.ToString()) {
                    statusCell.ToolTipText = "This passenger is scared, you can ask FA to do security tasks";
                } else if (imageCell.Value.ToString() == sleepy.ToString()) {
                    statusCell.ToolTipText = "This passenger is bored, you can ask FA to play a movie";
                }
            }
        }

        /// <summary>
        /// Flips the setting on the object from the presenter, updates icon and tooltip to match,
        /// and saves at once so the choice is kept.
        /// </summary>
        private void faSoundsPB_Click(object sender, EventArgs e) {
            var settings = _presenter.GetSettings();
            if (settings.faSound) {
                settings.faSound = false;
                faSoundPB.Image = new Bitmap(Resources.faSoundOff);
                _presenter.SetTooltip(faSoundPB, "Ding alert for Flight Attendants is disabled. Click to enable it to get an alert when your passengers need something", ELogType.Info);
            } else {
                settings.faSound = true;
                faSoundPB.Image = new Bitmap(Resources.faSoundOn);
                _presenter.SetTooltip(faSoundPB, "Ding alert for Flight Attendants is enabled. Click to disable it to silence the alert when your passengers need something", ELogType.Info);
            }
            settings.Save();
        }

        /// <summary>
        /// Container for non-control components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Briefing_brief briefing_brief1;
        private Breifing_MatchingBar breifing_MatchingBar1;
        private System.Windows.Forms.DataGridView jobsDatagridview;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.DataGridView FlyLogdataGridView;
        private System.Windows.Forms.PictureBox softPictureBox;
        private System.Windows.Forms.PictureBox bankPictureBox;
        private System.Windows.Forms.PictureBox altMaxPicturebox;
        private System.Windows.Forms.PictureBox NightPicurebox;
        private System.Windows.Forms.PictureBox delayPicturebox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label WeightLabel;
        private System.Windows.Forms.Label PaxLabel;
        private System.Windows.Forms.PictureBox xpHeaderPictureBox;
        private System.Windows.Forms.PictureBox rewardHeaderPictureBox;
        private System.Windows.Forms.PictureBox distanceHeaderPictureBox;
        private System.Windows.Forms.PictureBox paxHeaderPictureBox;
        private System.Windows.Forms.PictureBox weightHeaderPictureBox;
        private System.Windows.Forms.Label RequestLabel;
        private System.Windows.Forms.Label HeadingLabel;
        private System.Windows.Forms.Label DistanceLabel;
        private System.Windows.Forms.Label ExpirationLabel;
        private System.Windows.Forms.Label XpLabel;
        private System.Windows.Forms.Label RewardLabel;
        private System.Windows.Forms.PictureBox pressurePicturebox;
        private System.Windows.Forms.Panel freeFlightBriefingPanel;
        private System.Windows.Forms.Panel noPlanePanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelMap;
        private System.Windows.Forms.Panel freeFlyPanel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel infoBriefingPanel;
        private System.Windows.Forms.Label adminLabel;
        private System.Windows.Forms.PictureBox mapCenterPictureBox;
        private System.Windows.Forms.PictureBox mapSatPictureBox;
        private System.Windows.Forms.Panel airportPanel;
        private System.Windows.Forms.Label arrivalLabel;
        private System.Windows.Forms.Label AltitudeLabel;
        private System.Windows.Forms.PictureBox runwayILSPictureBox;
        private System.Windows.Forms.PictureBox runwayFuelPictureBox;
        private System.Windows.Forms.PictureBox runwayHardPictureBox;
        private System.Windows.Forms.PictureBox runwayLightPictureBox;
        private System.Windows.Forms.Label LongestLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox showHideAirportsPictureBox;
        private System.Windows.Forms.Label feesLabel;
        private System.Windows.Forms.PictureBox deleteLogPictureBox;
        private System.Windows.Forms.PictureBox parkingBrakePictureBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button cancelFreelanceButton;
        private System.Windows.Forms.Panel informationPanel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox ElenaPB;
        private System.Windows.Forms.CheckBox neverShowAgaincheckBox;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView cabinDatagridview;
        private System.Windows.Forms.Panel paxInfoPanel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.PictureBox avatarPB;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label flightDescriptionLabel;
        private System.Windows.Forms.Label paxSatisfactionLabel;
        private System.Windows.Forms.PictureBox FaMovieButton;
        private System.Windows.Forms.PictureBox FaMealButton;
        private System.Windows.Forms.PictureBox FADrinkButton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label AvatarWeightLabel;
        private System.Windows.Forms.Label avatarAgeLabel;
        private System.Windows.Forms.Label FAAvailableLabel;
        private System.Windows.Forms.PictureBox FASecuButton;
        private System.Windows.Forms.PictureBox FASLeepButton;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label seatLabel;
        private System.Windows.Forms.PictureBox statusPaxInfoPB;
        private System.Windows.Forms.Label statusPaxInfoLabel;
        private System.Windows.Forms.PictureBox generalStatusPB;
        private System.Windows.Forms.PictureBox tendancePB;
        private GMAP gmap1;
        private System.Windows.Forms.PictureBox faSoundPB;

        /// <summary>
        /// Releases the component container only on an explicit Dispose, then lets the base control
        /// dispose its children.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, nests and lays out every child control and wires the event handlers used above.
        /// Load later overrides several of these grid settings. The cabin grid reuses the jobs
        /// grid's alternating-row and header style objects, so changing one of those objects
        /// affects both grids.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrieflingPanel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.jobsDatagridview = new System.Windows.Forms.DataGridView();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.cancelFreelanceButton = new System.Windows.Forms.Button();
            this.parkingBrakePictureBox = new System.Windows.Forms.PictureBox();
            this.deleteLogPictureBox = new System.Windows.Forms.PictureBox();
            this.FlyLogdataGridView = new System.Windows.Forms.DataGridView();
            this.freeFlightBriefingPanel = new System.Windows.Forms.Panel();
            this.freeFlyPanel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.noPlanePanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.PaxLabel = new System.Windows.Forms.Label();
            this.RequestLabel = new System.Windows.Forms.Label();
            this.HeadingLabel = new System.Windows.Forms.Label();
            this.DistanceLabel = new System.Windows.Forms.Label();
            this.ExpirationLabel = new System.Windows.Forms.Label();
            this.XpLabel = new System.Windows.Forms.Label();
            this.RewardLabel = new System.Windows.Forms.Label();
            this.panelMap = new System.Windows.Forms.Panel();
            this.mapSatPictureBox = new System.Windows.Forms.PictureBox();
            this.mapCenterPictureBox = new System.Windows.Forms.PictureBox();
            this.showHideAirportsPictureBox = new System.Windows.Forms.PictureBox();
            this.gmap1 = new GMAP();
            this.infoBriefingPanel = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.xpHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.rewardHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.distanceHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.paxHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.weightHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.adminLabel = new System.Windows.Forms.Label();
            this.airportPanel = new System.Windows.Forms.Panel();
            this.feesLabel = new System.Windows.Forms.Label();
            this.arrivalLabel = new System.Windows.Forms.Label();
            this.AltitudeLabel = new System.Windows.Forms.Label();
            this.runwayILSPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayFuelPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayHardPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayLightPictureBox = new System.Windows.Forms.PictureBox();
            this.LongestLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ElenaPB = new System.Windows.Forms.PictureBox();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.faSoundPB = new System.Windows.Forms.PictureBox();
            this.tendancePB = new System.Windows.Forms.PictureBox();
            this.generalStatusPB = new System.Windows.Forms.PictureBox();
            this.FAAvailableLabel = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.FASecuButton = new System.Windows.Forms.PictureBox();
            this.FASLeepButton = new System.Windows.Forms.PictureBox();
            this.FaMovieButton = new System.Windows.Forms.PictureBox();
            this.FaMealButton = new System.Windows.Forms.PictureBox();
            this.FADrinkButton = new System.Windows.Forms.PictureBox();
            this.paxSatisfactionLabel = new System.Windows.Forms.Label();
            this.cabinDatagridview = new System.Windows.Forms.DataGridView();
            this.paxInfoPanel = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.statusPaxInfoPB = new System.Windows.Forms.PictureBox();
            this.statusPaxInfoLabel = new System.Windows.Forms.Label();
            this.seatLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.AvatarWeightLabel = new System.Windows.Forms.Label();
            this.avatarAgeLabel = new System.Windows.Forms.Label();
            this.flightDescriptionLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.avatarPB = new System.Windows.Forms.PictureBox();
            this.breifing_MatchingBar1 = new Breifing_MatchingBar();
            this.briefing_brief1 = new Briefing_brief();
            this.pressurePicturebox = new System.Windows.Forms.PictureBox();
            this.delayPicturebox = new System.Windows.Forms.PictureBox();
            this.altMaxPicturebox = new System.Windows.Forms.PictureBox();
            this.bankPictureBox = new System.Windows.Forms.PictureBox();
            this.NightPicurebox = new System.Windows.Forms.PictureBox();
            this.softPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.jobsDatagridview)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parkingBrakePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteLogPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlyLogdataGridView)).BeginInit();
            this.freeFlightBriefingPanel.SuspendLayout();
            this.freeFlyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.noPlanePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapSatPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapCenterPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHideAirportsPictureBox)).BeginInit();
            this.infoBriefingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rewardHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.airportPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.runwayILSPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayFuelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayHardPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayLightPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.informationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faSoundPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tendancePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalStatusPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FASecuButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FASLeepButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaMovieButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaMealButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FADrinkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cabinDatagridview)).BeginInit();
            this.paxInfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPaxInfoPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avatarPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressurePicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayPicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altMaxPicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NightPicurebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // jobsDatagridview
            // 
            this.jobsDatagridview.AllowUserToAddRows = false;
            this.jobsDatagridview.AllowUserToDeleteRows = false;
            this.jobsDatagridview.AllowUserToResizeColumns = false;
            this.jobsDatagridview.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(4, 176, 239);
            this.jobsDatagridview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.jobsDatagridview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.jobsDatagridview.BackgroundColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.jobsDatagridview.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jobsDatagridview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.jobsDatagridview.ColumnHeadersHeight = 34;
            this.jobsDatagridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.jobsDatagridview.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.jobsDatagridview.Location = new System.Drawing.Point(0, 0);
            this.jobsDatagridview.MinimumSize = new System.Drawing.Size(400, 0);
            this.jobsDatagridview.MultiSelect = false;
            this.jobsDatagridview.Name = "jobsDatagridview";
            this.jobsDatagridview.ReadOnly = true;
            this.jobsDatagridview.RowHeadersVisible = false;
            this.jobsDatagridview.RowHeadersWidth = 62;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.jobsDatagridview.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.jobsDatagridview.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.jobsDatagridview.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(4, 176, 239);
            this.jobsDatagridview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.jobsDatagridview.Size = new System.Drawing.Size(400, 99);
            this.jobsDatagridview.TabIndex = 25;
            this.jobsDatagridview.SelectionChanged += new System.EventHandler(this.jobsDatagridview_SelectionChanged);
            // 
            // panelGrid
            // 
            this.panelGrid.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panelGrid.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.panelGrid.Controls.Add(this.cancelFreelanceButton);
            this.panelGrid.Controls.Add(this.parkingBrakePictureBox);
            this.panelGrid.Controls.Add(this.deleteLogPictureBox);
            this.panelGrid.Controls.Add(this.FlyLogdataGridView);
            this.panelGrid.Location = new System.Drawing.Point(615, 555);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(700, 265);
            this.panelGrid.TabIndex = 26;
            // 
            // cancelFreelanceButton
            // 
            this.cancelFreelanceButton.BackColor = System.Drawing.Color.FromArgb(3, 188, 248);
            this.cancelFreelanceButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cancelFreelanceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelFreelanceButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelFreelanceButton.ForeColor = System.Drawing.Color.White;
            this.cancelFreelanceButton.Location = new System.Drawing.Point(40, 237);
            this.cancelFreelanceButton.Name = "cancelFreelanceButton";
            this.cancelFreelanceButton.Size = new System.Drawing.Size(161, 24);
            this.cancelFreelanceButton.TabIndex = 85;
            this.cancelFreelanceButton.Text = "Cancel job";
            this.cancelFreelanceButton.UseVisualStyleBackColor = false;
            this.cancelFreelanceButton.Visible = false;
            this.cancelFreelanceButton.Click += new System.EventHandler(this.cancelFreelanceButton_Click);
            // 
            // parkingBrakePictureBox
            // 
            this.parkingBrakePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.parkingBrakePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.parkingBrakePictureBox.Image = Resources.action_grey;
            this.parkingBrakePictureBox.InitialImage = null;
            this.parkingBrakePictureBox.Location = new System.Drawing.Point(9, 236);
            this.parkingBrakePictureBox.Name = "parkingBrakePictureBox";
            this.parkingBrakePictureBox.Size = new System.Drawing.Size(25, 25);
            this.parkingBrakePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.parkingBrakePictureBox.TabIndex = 84;
            this.parkingBrakePictureBox.TabStop = false;
            this.parkingBrakePictureBox.Click += new System.EventHandler(this.parkingBrakePictureBox_Click);
            // 
            // deleteLogPictureBox
            // 
            this.deleteLogPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.deleteLogPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.deleteLogPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deleteLogPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("deleteLogPictureBox.Image")));
            this.deleteLogPictureBox.InitialImage = null;
            this.deleteLogPictureBox.Location = new System.Drawing.Point(672, 237);
            this.deleteLogPictureBox.Name = "deleteLogPictureBox";
            this.deleteLogPictureBox.Size = new System.Drawing.Size(25, 25);
            this.deleteLogPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.deleteLogPictureBox.TabIndex = 83;
            this.deleteLogPictureBox.TabStop = false;
            this.deleteLogPictureBox.Click += new System.EventHandler(this.deleteLogPictureBox_Click);
            // 
            // FlyLogdataGridView
            // 
            this.FlyLogdataGridView.AllowUserToAddRows = false;
            this.FlyLogdataGridView.AllowUserToDeleteRows = false;
            this.FlyLogdataGridView.AllowUserToResizeColumns = false;
            this.FlyLogdataGridView.AllowUserToResizeRows = false;
            this.FlyLogdataGridView.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.FlyLogdataGridView.BackgroundColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.FlyLogdataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FlyLogdataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.FlyLogdataGridView.ColumnHeadersHeight = 34;
            this.FlyLogdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.FlyLogdataGridView.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FlyLogdataGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.FlyLogdataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.FlyLogdataGridView.Location = new System.Drawing.Point(0, 0);
            this.FlyLogdataGridView.MultiSelect = false;
            this.FlyLogdataGridView.Name = "FlyLogdataGridView";
            this.FlyLogdataGridView.ReadOnly = true;
            this.FlyLogdataGridView.RowHeadersVisible = false;
            this.FlyLogdataGridView.RowHeadersWidth = 62;
            this.FlyLogdataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FlyLogdataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FlyLogdataGridView.Size = new System.Drawing.Size(700, 231);
            this.FlyLogdataGridView.TabIndex = 26;
            // 
            // freeFlightBriefingPanel
            // 
            this.freeFlightBriefingPanel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.freeFlightBriefingPanel.Controls.Add(this.freeFlyPanel);
            this.freeFlightBriefingPanel.Controls.Add(this.noPlanePanel);
            this.freeFlightBriefingPanel.Location = new System.Drawing.Point(1, 3);
            this.freeFlightBriefingPanel.Name = "freeFlightBriefingPanel";
            this.freeFlightBriefingPanel.Size = new System.Drawing.Size(581, 111);
            this.freeFlightBriefingPanel.TabIndex = 77;
            // 
            // freeFlyPanel
            // 
            this.freeFlyPanel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.freeFlyPanel.Controls.Add(this.label3);
            this.freeFlyPanel.Controls.Add(this.pictureBox3);
            this.freeFlyPanel.Controls.Add(this.label5);
            this.freeFlyPanel.Location = new System.Drawing.Point(24, 2);
            this.freeFlyPanel.Name = "freeFlyPanel";
            this.freeFlyPanel.Size = new System.Drawing.Size(545, 102);
            this.freeFlyPanel.TabIndex = 69;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(67, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 24);
            this.label3.TabIndex = 37;
            this.label3.Text = "Free flight";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(12, 10);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(36, 34);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(8, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(510, 53);
            this.label5.TabIndex = 36;
            this.label5.Text = "You are in free flight mode because you haven't selected a job. You can still take off and your flight will be monitored and logged.";
            // 
            // noPlanePanel
            // 
            this.noPlanePanel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.noPlanePanel.Controls.Add(this.label2);
            this.noPlanePanel.Controls.Add(this.pictureBox2);
            this.noPlanePanel.Controls.Add(this.label4);
            this.noPlanePanel.Location = new System.Drawing.Point(22, 3);
            this.noPlanePanel.Name = "noPlanePanel";
            this.noPlanePanel.Size = new System.Drawing.Size(545, 100);
            this.noPlanePanel.TabIndex = 68;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(67, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(195, 24);
            this.label2.TabIndex = 37;
            this.label2.Text = "No assigned aircraft";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(12, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(36, 34);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(28, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(490, 40);
            this.label4.TabIndex = 36;
            this.label4.Text = "You don't have an assigned aircraft. Assign your pilot to a plane in the Hangar.\r\n";
            // 
            // WeightLabel
            // 
            this.WeightLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.WeightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WeightLabel.ForeColor = System.Drawing.Color.White;
            this.WeightLabel.Location = new System.Drawing.Point(495, 44);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(80, 20);
            this.WeightLabel.TabIndex = 72;
            this.WeightLabel.Text = "550";
            this.WeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PaxLabel
            // 
            this.PaxLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.PaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PaxLabel.ForeColor = System.Drawing.Color.White;
            this.PaxLabel.Location = new System.Drawing.Point(495, 10);
            this.PaxLabel.Name = "PaxLabel";
            this.PaxLabel.Size = new System.Drawing.Size(80, 20);
            this.PaxLabel.TabIndex = 71;
            this.PaxLabel.Text = "2";
            this.PaxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RequestLabel
            // 
            this.RequestLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.RequestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RequestLabel.ForeColor = System.Drawing.Color.White;
            this.RequestLabel.Location = new System.Drawing.Point(73, 6);
            this.RequestLabel.Name = "RequestLabel";
            this.RequestLabel.Size = new System.Drawing.Size(229, 60);
            this.RequestLabel.TabIndex = 65;
            this.RequestLabel.Text = "None";
            // 
            // HeadingLabel
            // 
            this.HeadingLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.HeadingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadingLabel.ForeColor = System.Drawing.Color.White;
            this.HeadingLabel.Location = new System.Drawing.Point(495, 77);
            this.HeadingLabel.Name = "HeadingLabel";
            this.HeadingLabel.Size = new System.Drawing.Size(80, 20);
            this.HeadingLabel.TabIndex = 64;
            this.HeadingLabel.Text = "180";
            this.HeadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DistanceLabel
            // 
            this.DistanceLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.DistanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DistanceLabel.ForeColor = System.Drawing.Color.White;
            this.DistanceLabel.Location = new System.Drawing.Point(359, 44);
            this.DistanceLabel.Name = "DistanceLabel";
            this.DistanceLabel.Size = new System.Drawing.Size(87, 20);
            this.DistanceLabel.TabIndex = 63;
            this.DistanceLabel.Text = "56nm";
            this.DistanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ExpirationLabel
            // 
            this.ExpirationLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.ExpirationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExpirationLabel.ForeColor = System.Drawing.Color.White;
            this.ExpirationLabel.Location = new System.Drawing.Point(73, 77);
            this.ExpirationLabel.Name = "ExpirationLabel";
            this.ExpirationLabel.Size = new System.Drawing.Size(229, 30);
            this.ExpirationLabel.TabIndex = 62;
            this.ExpirationLabel.Text = "12/12/21";
            // 
            // XpLabel
            // 
            this.XpLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.XpLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XpLabel.ForeColor = System.Drawing.Color.White;
            this.XpLabel.Location = new System.Drawing.Point(379, 73);
            this.XpLabel.Name = "XpLabel";
            this.XpLabel.Size = new System.Drawing.Size(67, 20);
            this.XpLabel.TabIndex = 61;
            this.XpLabel.Text = "80";
            this.XpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RewardLabel
            // 
            this.RewardLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.RewardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RewardLabel.ForeColor = System.Drawing.Color.White;
            this.RewardLabel.Location = new System.Drawing.Point(355, 10);
            this.RewardLabel.Name = "RewardLabel";
            this.RewardLabel.Size = new System.Drawing.Size(91, 20);
            this.RewardLabel.TabIndex = 60;
            this.RewardLabel.Text = "1 230";
            this.RewardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelMap
            // 
            this.panelMap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelMap.Controls.Add(this.mapSatPictureBox);
            this.panelMap.Controls.Add(this.mapCenterPictureBox);
            this.panelMap.Controls.Add(this.showHideAirportsPictureBox);
            this.panelMap.Controls.Add(this.gmap1);
            this.panelMap.Location = new System.Drawing.Point(615, 55);
            this.panelMap.Name = "panelMap";
            this.panelMap.Size = new System.Drawing.Size(700, 490);
            this.panelMap.TabIndex = 78;
            // 
            // mapSatPictureBox
            // 
            this.mapSatPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.mapSatPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.mapSatPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("mapSatPictureBox.Image")));
            this.mapSatPictureBox.InitialImage = null;
            this.mapSatPictureBox.Location = new System.Drawing.Point(76, 457);
            this.mapSatPictureBox.Name = "mapSatPictureBox";
            this.mapSatPictureBox.Size = new System.Drawing.Size(30, 30);
            this.mapSatPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mapSatPictureBox.TabIndex = 80;
            this.mapSatPictureBox.TabStop = false;
            this.mapSatPictureBox.Visible = false;
            this.mapSatPictureBox.Click += new System.EventHandler(this.mapSatPictureBox_Click);
            // 
            // mapCenterPictureBox
            // 
            this.mapCenterPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.mapCenterPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.mapCenterPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("mapCenterPictureBox.Image")));
            this.mapCenterPictureBox.InitialImage = null;
            this.mapCenterPictureBox.Location = new System.Drawing.Point(40, 457);
            this.mapCenterPictureBox.Name = "mapCenterPictureBox";
            this.mapCenterPictureBox.Size = new System.Drawing.Size(30, 30);
            this.mapCenterPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mapCenterPictureBox.TabIndex = 81;
            this.mapCenterPictureBox.TabStop = false;
            this.mapCenterPictureBox.Click += new System.EventHandler(this.mapCenterPictureBox_Click);
            // 
            // showHideAirportsPictureBox
            // 
            this.showHideAirportsPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.showHideAirportsPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.showHideAirportsPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("showHideAirportsPictureBox.Image")));
            this.showHideAirportsPictureBox.Location = new System.Drawing.Point(4, 457);
            this.showHideAirportsPictureBox.Name = "showHideAirportsPictureBox";
            this.showHideAirportsPictureBox.Size = new System.Drawing.Size(30, 30);
            this.showHideAirportsPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.showHideAirportsPictureBox.TabIndex = 82;
            this.showHideAirportsPictureBox.TabStop = false;
            this.showHideAirportsPictureBox.Click += new System.EventHandler(this.showHideAirportsPictureBox_Click);
            // 
            // gmap1
            // 
            this.gmap1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gmap1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gmap1.Location = new System.Drawing.Point(0, 0);
            this.gmap1.Margin = new System.Windows.Forms.Padding(4);
            this.gmap1.Name = "gmap1";
            this.gmap1.Presenter = null;
            this.gmap1.Size = new System.Drawing.Size(696, 490);
            this.gmap1.TabIndex = 84;
            // 
            // infoBriefingPanel
            // 
            this.infoBriefingPanel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.infoBriefingPanel.Controls.Add(this.freeFlightBriefingPanel);
            this.infoBriefingPanel.Controls.Add(this.pictureBox5);
            this.infoBriefingPanel.Controls.Add(this.pictureBox4);
            this.infoBriefingPanel.Controls.Add(this.WeightLabel);
            this.infoBriefingPanel.Controls.Add(this.PaxLabel);
            this.infoBriefingPanel.Controls.Add(this.RequestLabel);
            this.infoBriefingPanel.Controls.Add(this.xpHeaderPictureBox);
            this.infoBriefingPanel.Controls.Add(this.HeadingLabel);
            this.infoBriefingPanel.Controls.Add(this.rewardHeaderPictureBox);
            this.infoBriefingPanel.Controls.Add(this.DistanceLabel);
            this.infoBriefingPanel.Controls.Add(this.distanceHeaderPictureBox);
            this.infoBriefingPanel.Controls.Add(this.ExpirationLabel);
            this.infoBriefingPanel.Controls.Add(this.paxHeaderPictureBox);
            this.infoBriefingPanel.Controls.Add(this.XpLabel);
            this.infoBriefingPanel.Controls.Add(this.weightHeaderPictureBox);
            this.infoBriefingPanel.Controls.Add(this.RewardLabel);
            this.infoBriefingPanel.Controls.Add(this.pictureBox1);
            this.infoBriefingPanel.Location = new System.Drawing.Point(3, 357);
            this.infoBriefingPanel.Name = "infoBriefingPanel";
            this.infoBriefingPanel.Size = new System.Drawing.Size(587, 111);
            this.infoBriefingPanel.TabIndex = 27;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(17, 56);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 75;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(17, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 74;
            this.pictureBox4.TabStop = false;
            // 
            // xpHeaderPictureBox
            // 
            this.xpHeaderPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.xpHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("xpHeaderPictureBox.Image")));
            this.xpHeaderPictureBox.Location = new System.Drawing.Point(324, 71);
            this.xpHeaderPictureBox.Name = "xpHeaderPictureBox";
            this.xpHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.xpHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.xpHeaderPictureBox.TabIndex = 70;
            this.xpHeaderPictureBox.TabStop = false;
            // 
            // rewardHeaderPictureBox
            // 
            this.rewardHeaderPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.rewardHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("rewardHeaderPictureBox.Image")));
            this.rewardHeaderPictureBox.Location = new System.Drawing.Point(324, 6);
            this.rewardHeaderPictureBox.Name = "rewardHeaderPictureBox";
            this.rewardHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.rewardHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.rewardHeaderPictureBox.TabIndex = 69;
            this.rewardHeaderPictureBox.TabStop = false;
            // 
            // distanceHeaderPictureBox
            // 
            this.distanceHeaderPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.distanceHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("distanceHeaderPictureBox.Image")));
            this.distanceHeaderPictureBox.Location = new System.Drawing.Point(324, 39);
            this.distanceHeaderPictureBox.Name = "distanceHeaderPictureBox";
            this.distanceHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.distanceHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.distanceHeaderPictureBox.TabIndex = 68;
            this.distanceHeaderPictureBox.TabStop = false;
            // 
            // paxHeaderPictureBox
            // 
            this.paxHeaderPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.paxHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("paxHeaderPictureBox.Image")));
            this.paxHeaderPictureBox.Location = new System.Drawing.Point(457, 6);
            this.paxHeaderPictureBox.Name = "paxHeaderPictureBox";
            this.paxHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.paxHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.paxHeaderPictureBox.TabIndex = 67;
            this.paxHeaderPictureBox.TabStop = false;
            // 
            // weightHeaderPictureBox
            // 
            this.weightHeaderPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.weightHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("weightHeaderPictureBox.Image")));
            this.weightHeaderPictureBox.Location = new System.Drawing.Point(457, 39);
            this.weightHeaderPictureBox.Name = "weightHeaderPictureBox";
            this.weightHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.weightHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.weightHeaderPictureBox.TabIndex = 66;
            this.weightHeaderPictureBox.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(457, 71);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 73;
            this.pictureBox1.TabStop = false;
            // 
            // adminLabel
            // 
            this.adminLabel.AutoSize = true;
            this.adminLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adminLabel.ForeColor = System.Drawing.Color.FromArgb(4, 176, 239);
            this.adminLabel.Location = new System.Drawing.Point(3, 325);
            this.adminLabel.Name = "adminLabel";
            this.adminLabel.Size = new System.Drawing.Size(240, 29);
            this.adminLabel.TabIndex = 79;
            this.adminLabel.Text = "Mission information";
            // 
            // airportPanel
            // 
            this.airportPanel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.airportPanel.Controls.Add(this.feesLabel);
            this.airportPanel.Controls.Add(this.arrivalLabel);
            this.airportPanel.Controls.Add(this.AltitudeLabel);
            this.airportPanel.Controls.Add(this.runwayILSPictureBox);
            this.airportPanel.Controls.Add(this.runwayFuelPictureBox);
            this.airportPanel.Controls.Add(this.runwayHardPictureBox);
            this.airportPanel.Controls.Add(this.runwayLightPictureBox);
            this.airportPanel.Controls.Add(this.LongestLabel);
            this.airportPanel.Location = new System.Drawing.Point(1, 516);
            this.airportPanel.Name = "airportPanel";
            this.airportPanel.Size = new System.Drawing.Size(587, 60);
            this.airportPanel.TabIndex = 82;
            // 
            // feesLabel
            // 
            this.feesLabel.AutoSize = true;
            this.feesLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.feesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.feesLabel.ForeColor = System.Drawing.Color.Silver;
            this.feesLabel.Location = new System.Drawing.Point(115, 12);
            this.feesLabel.Name = "feesLabel";
            this.feesLabel.Size = new System.Drawing.Size(27, 20);
            this.feesLabel.TabIndex = 67;
            this.feesLabel.Text = "25";
            // 
            // arrivalLabel
            // 
            this.arrivalLabel.AutoSize = true;
            this.arrivalLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.arrivalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arrivalLabel.ForeColor = System.Drawing.Color.White;
            this.arrivalLabel.Location = new System.Drawing.Point(19, 3);
            this.arrivalLabel.Name = "arrivalLabel";
            this.arrivalLabel.Size = new System.Drawing.Size(92, 31);
            this.arrivalLabel.TabIndex = 60;
            this.arrivalLabel.Text = "LFMN";
            // 
            // AltitudeLabel
            // 
            this.AltitudeLabel.AutoSize = true;
            this.AltitudeLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.AltitudeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AltitudeLabel.ForeColor = System.Drawing.Color.Silver;
            this.AltitudeLabel.Location = new System.Drawing.Point(23, 33);
            this.AltitudeLabel.Name = "AltitudeLabel";
            this.AltitudeLabel.Size = new System.Drawing.Size(58, 20);
            this.AltitudeLabel.TabIndex = 61;
            this.AltitudeLabel.Text = "12.000";
            // 
            // runwayILSPictureBox
            // 
            this.runwayILSPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.runwayILSPictureBox.Location = new System.Drawing.Point(465, 8);
            this.runwayILSPictureBox.Name = "runwayILSPictureBox";
            this.runwayILSPictureBox.Size = new System.Drawing.Size(25, 25);
            this.runwayILSPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayILSPictureBox.TabIndex = 66;
            this.runwayILSPictureBox.TabStop = false;
            // 
            // runwayFuelPictureBox
            // 
            this.runwayFuelPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.runwayFuelPictureBox.Location = new System.Drawing.Point(549, 8);
            this.runwayFuelPictureBox.Name = "runwayFuelPictureBox";
            this.runwayFuelPictureBox.Size = new System.Drawing.Size(25, 25);
            this.runwayFuelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayFuelPictureBox.TabIndex = 63;
            this.runwayFuelPictureBox.TabStop = false;
            // 
            // runwayHardPictureBox
            // 
            this.runwayHardPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.runwayHardPictureBox.Location = new System.Drawing.Point(422, 8);
            this.runwayHardPictureBox.Name = "runwayHardPictureBox";
            this.runwayHardPictureBox.Size = new System.Drawing.Size(25, 25);
            this.runwayHardPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayHardPictureBox.TabIndex = 65;
            this.runwayHardPictureBox.TabStop = false;
            // 
            // runwayLightPictureBox
            // 
            this.runwayLightPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.runwayLightPictureBox.Location = new System.Drawing.Point(506, 8);
            this.runwayLightPictureBox.Name = "runwayLightPictureBox";
            this.runwayLightPictureBox.Size = new System.Drawing.Size(25, 25);
            this.runwayLightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayLightPictureBox.TabIndex = 64;
            this.runwayLightPictureBox.TabStop = false;
            // 
            // LongestLabel
            // 
            this.LongestLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.LongestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LongestLabel.ForeColor = System.Drawing.Color.Silver;
            this.LongestLabel.Location = new System.Drawing.Point(305, 36);
            this.LongestLabel.Name = "LongestLabel";
            this.LongestLabel.Size = new System.Drawing.Size(269, 20);
            this.LongestLabel.TabIndex = 62;
            this.LongestLabel.Text = "5231 ft";
            this.LongestLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(4, 176, 239);
            this.label6.Location = new System.Drawing.Point(3, 484);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(224, 29);
            this.label6.TabIndex = 80;
            this.label6.Text = "Arrival information";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.panel1.Controls.Add(this.jobsDatagridview);
            this.panel1.Location = new System.Drawing.Point(172, 206);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 101);
            this.panel1.TabIndex = 83;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(601, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 715);
            this.panel2.TabIndex = 91;
            // 
            // informationPanel
            // 
            this.informationPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.informationPanel.BackColor = System.Drawing.Color.Black;
            this.informationPanel.Controls.Add(this.label14);
            this.informationPanel.Controls.Add(this.label15);
            this.informationPanel.Controls.Add(this.ElenaPB);
            this.informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            this.informationPanel.Controls.Add(this.pictureBox7);
            this.informationPanel.Location = new System.Drawing.Point(254, 149);
            this.informationPanel.Name = "informationPanel";
            this.informationPanel.Size = new System.Drawing.Size(807, 361);
            this.informationPanel.TabIndex = 92;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(28, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(552, 293);
            this.label14.TabIndex = 89;
            this.label14.Text = resources.GetString("label14.Text");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(3, 188, 248);
            this.label15.Location = new System.Drawing.Point(135, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(273, 29);
            this.label15.TabIndex = 90;
            this.label15.Text = "Flight Panel Elena Tip";
            // 
            // ElenaPB
            // 
            this.ElenaPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ElenaPB.Image = Resources.ElenaTips;
            this.ElenaPB.Location = new System.Drawing.Point(589, 56);
            this.ElenaPB.Name = "ElenaPB";
            this.ElenaPB.Size = new System.Drawing.Size(200, 200);
            this.ElenaPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ElenaPB.TabIndex = 85;
            this.ElenaPB.TabStop = false;
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.AutoSize = true;
            this.neverShowAgaincheckBox.BackColor = System.Drawing.Color.Black;
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(589, 320);
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(172, 17);
            this.neverShowAgaincheckBox.TabIndex = 84;
            this.neverShowAgaincheckBox.Text = "Don't show this message again";
            this.neverShowAgaincheckBox.UseVisualStyleBackColor = false;
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = Resources.btn_validate;
            this.pictureBox7.Location = new System.Drawing.Point(761, 312);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(28, 31);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 83;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(4, 176, 239);
            this.label1.Location = new System.Drawing.Point(3, 587);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 29);
            this.label1.TabIndex = 93;
            this.label1.Text = "Cabin";
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel3.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.panel3.Controls.Add(this.faSoundPB);
            this.panel3.Controls.Add(this.tendancePB);
            this.panel3.Controls.Add(this.generalStatusPB);
            this.panel3.Controls.Add(this.FAAvailableLabel);
            this.panel3.Controls.Add(this.pictureBox6);
            this.panel3.Controls.Add(this.FASecuButton);
            this.panel3.Controls.Add(this.FASLeepButton);
            this.panel3.Controls.Add(this.FaMovieButton);
            this.panel3.Controls.Add(this.FaMealButton);
            this.panel3.Controls.Add(this.FADrinkButton);
            this.panel3.Controls.Add(this.paxSatisfactionLabel);
            this.panel3.Controls.Add(this.cabinDatagridview);
            this.panel3.Location = new System.Drawing.Point(1, 619);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(589, 201);
            this.panel3.TabIndex = 94;
            // 
            // faSoundPB
            // 
            this.faSoundPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.faSoundPB.Image = Resources.faSoundOn;
            this.faSoundPB.Location = new System.Drawing.Point(370, 5);
            this.faSoundPB.Name = "faSoundPB";
            this.faSoundPB.Size = new System.Drawing.Size(30, 30);
            this.faSoundPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faSoundPB.TabIndex = 74;
            this.faSoundPB.TabStop = false;
            this.faSoundPB.Click += new System.EventHandler(this.faSoundsPB_Click);
            // 
            // tendancePB
            // 
            this.tendancePB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tendancePB.Location = new System.Drawing.Point(71, 3);
            this.tendancePB.Name = "tendancePB";
            this.tendancePB.Size = new System.Drawing.Size(29, 29);
            this.tendancePB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.tendancePB.TabIndex = 73;
            this.tendancePB.TabStop = false;
            // 
            // generalStatusPB
            // 
            this.generalStatusPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.generalStatusPB.Location = new System.Drawing.Point(256, 5);
            this.generalStatusPB.Name = "generalStatusPB";
            this.generalStatusPB.Size = new System.Drawing.Size(37, 30);
            this.generalStatusPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.generalStatusPB.TabIndex = 72;
            this.generalStatusPB.TabStop = false;
            this.generalStatusPB.Visible = false;
            // 
            // FAAvailableLabel
            // 
            this.FAAvailableLabel.AutoSize = true;
            this.FAAvailableLabel.BackColor = System.Drawing.Color.Transparent;
            this.FAAvailableLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FAAvailableLabel.ForeColor = System.Drawing.Color.White;
            this.FAAvailableLabel.Location = new System.Drawing.Point(338, 7);
            this.FAAvailableLabel.Name = "FAAvailableLabel";
            this.FAAvailableLabel.Size = new System.Drawing.Size(27, 29);
            this.FAAvailableLabel.TabIndex = 68;
            this.FAAvailableLabel.Text = "0";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = Resources.FACounter;
            this.pictureBox6.Location = new System.Drawing.Point(298, 5);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(37, 30);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 71;
            this.pictureBox6.TabStop = false;
            // 
            // FASecuButton
            // 
            this.FASecuButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FASecuButton.Image = Resources.FASecuButton;
            this.FASecuButton.Location = new System.Drawing.Point(554, 5);
            this.FASecuButton.Name = "FASecuButton";
            this.FASecuButton.Size = new System.Drawing.Size(30, 30);
            this.FASecuButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FASecuButton.TabIndex = 70;
            this.FASecuButton.TabStop = false;
            this.FASecuButton.Click += new System.EventHandler(this.FASecuButton_Click);
            // 
            // FASLeepButton
            // 
            this.FASLeepButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FASLeepButton.Image = Resources.FASleepButton;
            this.FASLeepButton.Location = new System.Drawing.Point(518, 5);
            this.FASLeepButton.Name = "FASLeepButton";
            this.FASLeepButton.Size = new System.Drawing.Size(30, 30);
            this.FASLeepButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FASLeepButton.TabIndex = 69;
            this.FASLeepButton.TabStop = false;
            this.FASLeepButton.Click += new System.EventHandler(this.FASLeepButton_Click);
            // 
            // FaMovieButton
            // 
            this.FaMovieButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FaMovieButton.Image = Resources.FAMovieButton;
            this.FaMovieButton.Location = new System.Drawing.Point(482, 5);
            this.FaMovieButton.Name = "FaMovieButton";
            this.FaMovieButton.Size = new System.Drawing.Size(30, 30);
            this.FaMovieButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FaMovieButton.TabIndex = 64;
            this.FaMovieButton.TabStop = false;
            this.FaMovieButton.Click += new System.EventHandler(this.FaMovieButton_Click);
            // 
            // FaMealButton
            // 
            this.FaMealButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FaMealButton.Image = Resources.FAMealButton;
            this.FaMealButton.Location = new System.Drawing.Point(446, 5);
            this.FaMealButton.Name = "FaMealButton";
            this.FaMealButton.Size = new System.Drawing.Size(30, 30);
            this.FaMealButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FaMealButton.TabIndex = 63;
            this.FaMealButton.TabStop = false;
            this.FaMealButton.Click += new System.EventHandler(this.FaMealButton_Click);
            // 
            // FADrinkButton
            // 
            this.FADrinkButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FADrinkButton.Image = Resources.FADrinkButton;
            this.FADrinkButton.Location = new System.Drawing.Point(410, 5);
            this.FADrinkButton.Name = "FADrinkButton";
            this.FADrinkButton.Size = new System.Drawing.Size(30, 30);
            this.FADrinkButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FADrinkButton.TabIndex = 62;
            this.FADrinkButton.TabStop = false;
            this.FADrinkButton.Click += new System.EventHandler(this.FADrinkButton_Click);
            // 
            // paxSatisfactionLabel
            // 
            this.paxSatisfactionLabel.AutoSize = true;
            this.paxSatisfactionLabel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.paxSatisfactionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paxSatisfactionLabel.ForeColor = System.Drawing.Color.White;
            this.paxSatisfactionLabel.Location = new System.Drawing.Point(5, 4);
            this.paxSatisfactionLabel.Name = "paxSatisfactionLabel";
            this.paxSatisfactionLabel.Size = new System.Drawing.Size(55, 31);
            this.paxSatisfactionLabel.TabIndex = 61;
            this.paxSatisfactionLabel.Text = "0%";
            this.paxSatisfactionLabel.Click += new System.EventHandler(this.label8_Click);
            // 
            // cabinDatagridview
            // 
            this.cabinDatagridview.AllowUserToAddRows = false;
            this.cabinDatagridview.AllowUserToDeleteRows = false;
            this.cabinDatagridview.AllowUserToResizeColumns = false;
            this.cabinDatagridview.AllowUserToResizeRows = false;
            this.cabinDatagridview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.cabinDatagridview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cabinDatagridview.BackgroundColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.cabinDatagridview.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.cabinDatagridview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.cabinDatagridview.ColumnHeadersHeight = 34;
            this.cabinDatagridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cabinDatagridview.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cabinDatagridview.Location = new System.Drawing.Point(0, 38);
            this.cabinDatagridview.MinimumSize = new System.Drawing.Size(400, 0);
            this.cabinDatagridview.MultiSelect = false;
            this.cabinDatagridview.Name = "cabinDatagridview";
            this.cabinDatagridview.ReadOnly = true;
            this.cabinDatagridview.RowHeadersVisible = false;
            this.cabinDatagridview.RowHeadersWidth = 62;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.cabinDatagridview.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.cabinDatagridview.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.cabinDatagridview.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(4, 176, 239);
            this.cabinDatagridview.RowTemplate.Height = 35;
            this.cabinDatagridview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cabinDatagridview.Size = new System.Drawing.Size(587, 159);
            this.cabinDatagridview.TabIndex = 25;
            this.cabinDatagridview.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.cabinDatagridview_CellFormatting);
            this.cabinDatagridview.DoubleClick += new System.EventHandler(this.cabinDatagridview_DoubleClick);
            // 
            // paxInfoPanel
            // 
            this.paxInfoPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.paxInfoPanel.BackColor = System.Drawing.Color.Black;
            this.paxInfoPanel.Controls.Add(this.pictureBox9);
            this.paxInfoPanel.Controls.Add(this.statusPaxInfoPB);
            this.paxInfoPanel.Controls.Add(this.statusPaxInfoLabel);
            this.paxInfoPanel.Controls.Add(this.seatLabel);
            this.paxInfoPanel.Controls.Add(this.label10);
            this.paxInfoPanel.Controls.Add(this.AvatarWeightLabel);
            this.paxInfoPanel.Controls.Add(this.avatarAgeLabel);
            this.paxInfoPanel.Controls.Add(this.flightDescriptionLabel);
            this.paxInfoPanel.Controls.Add(this.NameLabel);
            this.paxInfoPanel.Controls.Add(this.avatarPB);
            this.paxInfoPanel.Location = new System.Drawing.Point(254, 230);
            this.paxInfoPanel.Name = "paxInfoPanel";
            this.paxInfoPanel.Size = new System.Drawing.Size(312, 222);
            this.paxInfoPanel.TabIndex = 95;
            this.paxInfoPanel.Visible = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Image = Resources.login_close;
            this.pictureBox9.Location = new System.Drawing.Point(276, 3);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(23, 23);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 83;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // statusPaxInfoPB
            // 
            this.statusPaxInfoPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.statusPaxInfoPB.Image = Resources.login_close;
            this.statusPaxInfoPB.Location = new System.Drawing.Point(59, 97);
            this.statusPaxInfoPB.Name = "statusPaxInfoPB";
            this.statusPaxInfoPB.Size = new System.Drawing.Size(23, 23);
            this.statusPaxInfoPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.statusPaxInfoPB.TabIndex = 93;
            this.statusPaxInfoPB.TabStop = false;
            // 
            // statusPaxInfoLabel
            // 
            this.statusPaxInfoLabel.AutoSize = true;
            this.statusPaxInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusPaxInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusPaxInfoLabel.ForeColor = System.Drawing.Color.LightGray;
            this.statusPaxInfoLabel.Location = new System.Drawing.Point(10, 103);
            this.statusPaxInfoLabel.Name = "statusPaxInfoLabel";
            this.statusPaxInfoLabel.Size = new System.Drawing.Size(51, 17);
            this.statusPaxInfoLabel.TabIndex = 94;
            this.statusPaxInfoLabel.Text = "Thirsty";
            // 
            // seatLabel
            // 
            this.seatLabel.AutoSize = true;
            this.seatLabel.BackColor = System.Drawing.Color.Transparent;
            this.seatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seatLabel.ForeColor = System.Drawing.Color.LightGray;
            this.seatLabel.Location = new System.Drawing.Point(217, 77);
            this.seatLabel.Name = "seatLabel";
            this.seatLabel.Size = new System.Drawing.Size(71, 17);
            this.seatLabel.TabIndex = 92;
            this.seatLabel.Text = "Free flight";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(10, 132);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(108, 17);
            this.label10.TabIndex = 91;
            this.label10.Text = "Flight reason:";
            // 
            // AvatarWeightLabel
            // 
            this.AvatarWeightLabel.AutoSize = true;
            this.AvatarWeightLabel.BackColor = System.Drawing.Color.Transparent;
            this.AvatarWeightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvatarWeightLabel.ForeColor = System.Drawing.Color.LightGray;
            this.AvatarWeightLabel.Location = new System.Drawing.Point(89, 77);
            this.AvatarWeightLabel.Name = "AvatarWeightLabel";
            this.AvatarWeightLabel.Size = new System.Drawing.Size(71, 17);
            this.AvatarWeightLabel.TabIndex = 90;
            this.AvatarWeightLabel.Text = "Free flight";
            // 
            // avatarAgeLabel
            // 
            this.avatarAgeLabel.AutoSize = true;
            this.avatarAgeLabel.BackColor = System.Drawing.Color.Transparent;
            this.avatarAgeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avatarAgeLabel.ForeColor = System.Drawing.Color.LightGray;
            this.avatarAgeLabel.Location = new System.Drawing.Point(89, 51);
            this.avatarAgeLabel.Name = "avatarAgeLabel";
            this.avatarAgeLabel.Size = new System.Drawing.Size(71, 17);
            this.avatarAgeLabel.TabIndex = 89;
            this.avatarAgeLabel.Text = "Free flight";
            // 
            // flightDescriptionLabel
            // 
            this.flightDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.flightDescriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flightDescriptionLabel.ForeColor = System.Drawing.Color.White;
            this.flightDescriptionLabel.Location = new System.Drawing.Point(10, 151);
            this.flightDescriptionLabel.Name = "flightDescriptionLabel";
            this.flightDescriptionLabel.Size = new System.Drawing.Size(269, 56);
            this.flightDescriptionLabel.TabIndex = 88;
            this.flightDescriptionLabel.Text = "Free flight Free flight Free flight Free flight Free flight Free flight Free flight Free flight Free flight Free flight Free flightFree flightFree flight";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameLabel.ForeColor = System.Drawing.Color.White;
            this.NameLabel.Location = new System.Drawing.Point(89, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 18);
            this.NameLabel.TabIndex = 86;
            this.NameLabel.Text = "Free flight";
            // 
            // avatarPB
            // 
            this.avatarPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.avatarPB.Image = Resources.ElenaTips;
            this.avatarPB.Location = new System.Drawing.Point(13, 10);
            this.avatarPB.Name = "avatarPB";
            this.avatarPB.Size = new System.Drawing.Size(67, 81);
            this.avatarPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.avatarPB.TabIndex = 85;
            this.avatarPB.TabStop = false;
            // 
            // breifing_MatchingBar1
            // 
            this.breifing_MatchingBar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.breifing_MatchingBar1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.breifing_MatchingBar1.Location = new System.Drawing.Point(615, 0);
            this.breifing_MatchingBar1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.breifing_MatchingBar1.Name = "breifing_MatchingBar1";
            this.breifing_MatchingBar1.Size = new System.Drawing.Size(700, 45);
            this.breifing_MatchingBar1.TabIndex = 5;
            // 
            // briefing_brief1
            // 
            this.briefing_brief1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.briefing_brief1.Location = new System.Drawing.Point(3, 3);
            this.briefing_brief1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.briefing_brief1.Name = "briefing_brief1";
            this.briefing_brief1.Size = new System.Drawing.Size(587, 318);
            this.briefing_brief1.TabIndex = 3;
            // 
            // pressurePicturebox
            // 
            this.pressurePicturebox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.pressurePicturebox.Image = ((System.Drawing.Image)(resources.GetObject("pressurePicturebox.Image")));
            this.pressurePicturebox.Location = new System.Drawing.Point(526, 159);
            this.pressurePicturebox.Name = "pressurePicturebox";
            this.pressurePicturebox.Size = new System.Drawing.Size(40, 40);
            this.pressurePicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pressurePicturebox.TabIndex = 76;
            this.pressurePicturebox.TabStop = false;
            // 
            // delayPicturebox
            // 
            this.delayPicturebox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.delayPicturebox.Image = ((System.Drawing.Image)(resources.GetObject("delayPicturebox.Image")));
            this.delayPicturebox.Location = new System.Drawing.Point(455, 159);
            this.delayPicturebox.Name = "delayPicturebox";
            this.delayPicturebox.Size = new System.Drawing.Size(40, 40);
            this.delayPicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.delayPicturebox.TabIndex = 34;
            this.delayPicturebox.TabStop = false;
            // 
            // altMaxPicturebox
            // 
            this.altMaxPicturebox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.altMaxPicturebox.Image = ((System.Drawing.Image)(resources.GetObject("altMaxPicturebox.Image")));
            this.altMaxPicturebox.Location = new System.Drawing.Point(315, 159);
            this.altMaxPicturebox.Name = "altMaxPicturebox";
            this.altMaxPicturebox.Size = new System.Drawing.Size(40, 40);
            this.altMaxPicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.altMaxPicturebox.TabIndex = 32;
            this.altMaxPicturebox.TabStop = false;
            // 
            // bankPictureBox
            // 
            this.bankPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.bankPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bankPictureBox.Image")));
            this.bankPictureBox.Location = new System.Drawing.Point(246, 159);
            this.bankPictureBox.Name = "bankPictureBox";
            this.bankPictureBox.Size = new System.Drawing.Size(40, 40);
            this.bankPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bankPictureBox.TabIndex = 31;
            this.bankPictureBox.TabStop = false;
            // 
            // NightPicurebox
            // 
            this.NightPicurebox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.NightPicurebox.Image = ((System.Drawing.Image)(resources.GetObject("NightPicurebox.Image")));
            this.NightPicurebox.Location = new System.Drawing.Point(386, 159);
            this.NightPicurebox.Name = "NightPicurebox";
            this.NightPicurebox.Size = new System.Drawing.Size(40, 40);
            this.NightPicurebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.NightPicurebox.TabIndex = 33;
            this.NightPicurebox.TabStop = false;
            // 
            // softPictureBox
            // 
            this.softPictureBox.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.softPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("softPictureBox.Image")));
            this.softPictureBox.InitialImage = null;
            this.softPictureBox.Location = new System.Drawing.Point(175, 159);
            this.softPictureBox.Name = "softPictureBox";
            this.softPictureBox.Size = new System.Drawing.Size(40, 40);
            this.softPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.softPictureBox.TabIndex = 30;
            this.softPictureBox.TabStop = false;
            // 
            // BrieflingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.Controls.Add(this.informationPanel);
            this.Controls.Add(this.paxInfoPanel);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.airportPanel);
            this.Controls.Add(this.adminLabel);
            this.Controls.Add(this.panelMap);
            this.Controls.Add(this.pressurePicturebox);
            this.Controls.Add(this.delayPicturebox);
            this.Controls.Add(this.altMaxPicturebox);
            this.Controls.Add(this.bankPictureBox);
            this.Controls.Add(this.NightPicurebox);
            this.Controls.Add(this.softPictureBox);
            this.Controls.Add(this.breifing_MatchingBar1);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.briefing_brief1);
            this.Controls.Add(this.infoBriefingPanel);
            this.Name = "BrieflingPanel";
            this.Size = new System.Drawing.Size(1315, 820);
            this.Load += new System.EventHandler(this.BrieflingPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.jobsDatagridview)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parkingBrakePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteLogPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlyLogdataGridView)).EndInit();
            this.freeFlightBriefingPanel.ResumeLayout(false);
            this.freeFlyPanel.ResumeLayout(false);
            this.freeFlyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.noPlanePanel.ResumeLayout(false);
            this.noPlanePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mapSatPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapCenterPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHideAirportsPictureBox)).EndInit();
            this.infoBriefingPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rewardHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.airportPanel.ResumeLayout(false);
            this.airportPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.runwayILSPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayFuelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayHardPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayLightPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faSoundPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tendancePB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalStatusPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FASecuButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FASLeepButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaMovieButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaMealButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FADrinkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cabinDatagridview)).EndInit();
            this.paxInfoPanel.ResumeLayout(false);
            this.paxInfoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPaxInfoPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avatarPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressurePicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayPicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.altMaxPicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NightPicurebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
