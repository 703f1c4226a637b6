/*
 * A WinForms user control that shows two switchable log grids, flight logs and job logs, next to a
 * map, and forwards user actions to an IPanelLogPresenter. Data enters through the setLogGrid
 * overloads, which wrap each model record in an ItemFlightsLog or ItemJobLog and load it into a
 * BindingSource bound to a grid. Sorting happens locally by rebuilding a BindingSource in a new
 * order, while source filters, row selection, trajectory drawing, log deletion and map mode all go
 * to the presenter. The presenter must be assigned before the Load event fires for tooltips and
 * the information box check to run, and before any click handler that calls it without a null
 * check.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Windows.Forms;
using GMap.NET;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Item;
using Garlario.Presentation;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Garlario.ui.panels
{
    public partial class logPanel : UserControl, IPanelLog
    {
        /// <summary>
        /// Last job log source filter the user picked (All, Airline or Pilot); the click handlers
        /// write it and send the matching request to the presenter.
        /// </summary>
        private EStatSource eStatSource;

        /// <summary>
        /// Backing field for Presenter; LoadLog, LogPanel_Load and loadGrid null-check it, but the
        /// click and selection handlers call it directly.
        /// </summary>
        private IPanelLogPresenter _presenter;

        /// <summary>
        /// Write-once presenter property: the setter stores a value only while the field is still
        /// null, so after a non-null presenter is set, later assignments are ignored.
        /// </summary>
        public IPanelLogPresenter Presenter
        {
            get { return this._presenter; }
            set
            {
                if (this._presenter == null)
                    this._presenter = value;
            }
        }
        /// <summary>
        /// Exposes the designer-created map control so the presenter can draw on it.
        /// </summary>
        public ui.components.GMAP GMap { get { return gmap1; } }
        
        /// <summary>
        /// Setting DataSource to the item type lets the grid see the ItemFlightsLog schema before
        /// any rows exist; rows are added and removed one by one through this source.
        /// </summary>
        BindingSource flightLogBindingSource = new BindingSource { DataSource = typeof(ItemFlightsLog) };
        /// <summary>
        /// Same pattern for job log rows, which are ItemJobLog instances.
        /// </summary>
        BindingSource jobLogBindingSource = new BindingSource { DataSource = typeof(ItemJobLog) };
        /// <summary>
        /// Property name of the last sorted column, shared by sortByColumn and sortByColumnJobLog;
        /// the empty start value makes the first header click sort ascending.
        /// </summary>
        private string sortColumn = "";
        /// <summary>
        /// Current sort direction; it flips on each repeated click on the same column and resets to
        /// true whenever the column changes.
        /// </summary>
        private bool sortAscending = true;
        /// <summary>
        /// True while satellite map mode is active; mapSatPictureBox_Click flips it and passes the
        /// new value to the presenter.
        /// </summary>
        private bool mapSat = true;

        /// <summary>
        /// GDI call that builds a rectangle region with rounded corners; ReCropRegion turns its
        /// handle into a Region to clip panels.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        /// <summary>
        /// Builds the designer layout, then adds runtime settings the designer does not hold: hover
        /// cursors, a circular clip for the map mode button, and the initial map size.
        /// </summary>
        public logPanel()
        {
            InitializeComponent();
            // Hands these four buttons to CursorManager; the three other filter and map buttons
            // set Cursors.Hand in the designer instead.
            ui.common.CursorManager.RegisterButton(this.swapLogButton);
            ui.common.CursorManager.RegisterButton(this.sourcePlayerButtonPictureBox);
            ui.common.CursorManager.RegisterButton(this.showAllTrajectoriesPictureBox);
            ui.common.CursorManager.RegisterButton(this.resetLogPictureBox);

            // Ellipse fitted to the picture box bounds (the -1 keeps the right and bottom edge
            // inside); as the control's Region it clips the 48x44 button into an oval.
            var forms = new System.Drawing.Drawing2D.GraphicsPath();
            forms.AddEllipse(0, 0, this.mapSatPictureBox.Width - 1, this.mapSatPictureBox.Height - 1);
            this.mapSatPictureBox.Region = new System.Drawing.Region(forms);

            // Passes the map panel's height first and its width second, in that order.
            this.GMap.SetSize(this.mapPanel.Height, this.mapPanel.Width);
        }

        /// <summary>
        /// Asks the presenter for both log lists; does nothing when no presenter has been set.
        /// </summary>
        public void LoadLog()
        {
            if (this._presenter != null)
            {
                this._presenter.getFlightLogGrid();
                this._presenter.GetJobLogGrid();
            }
        }

        /// <summary>
        /// Replaces the job log rows: the source is cleared first, so each call shows only the
        /// given list, and an empty list leaves the grid empty. A null list throws on logs.Count.
        /// </summary>
        public void setLogGrid(List<JobLog> logs)
        {

            this.jobLogBindingSource.Clear();

            if (logs.Count > 0)
            {
                foreach (JobLog log in logs)
                {
                    // Each JobLog is wrapped in an ItemJobLog, whose properties are what the grid
                    // columns bind to through DataPropertyName.
                    ItemJobLog job = new ItemJobLog(log);
                    this.jobLogBindingSource.Add(job);
                }
            }
        }

        /// <summary>
        /// Builds both grids' columns and sets the start state: flight log visible, mission log
        /// hidden, and the three source filter buttons greyed out and disabled because they only
        /// apply to job logs.
        /// </summary>
        private void loadGrid()
        {
            // initFlightLogDgv and initJobLogDgv add columns without clearing existing ones, so
            // calling loadGrid again would add a second set of columns.
            this.initFlightLogDgv();
            this.initJobLogDgv();
            this.panelFlightLog.Visible = true;
            this.panelMissionLog.Visible = false;
            sourceAllPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_all_disable);
            sourceAirlineButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_airline_disable);
            sourcePlayerButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_pilot_disable);
            sourceAllPictureBox.Enabled = false;
            sourceAirlineButtonPictureBox.Enabled = false;
            sourcePlayerButtonPictureBox.Enabled = false;
            // The swap button shows the mission icon while flight logs are visible, pointing at
            // the view a click switches to.
            swapLogButton.Image = new System.Drawing.Bitmap(Properties.Resources.menu_btn_mission_selected);
           
            // Tooltips go through the presenter, so a panel loaded without one shows no tooltips.
            if (null != this._presenter)
            {
                this._presenter.SetTooltip(this.swapLogButton, "Swap between Flight logs and Mission logs", ELogType.Info);
                this._presenter.SetTooltip(this.sourcePlayerButtonPictureBox, "Only logs from player jobs", ELogType.Info);
                this._presenter.SetTooltip(this.sourceAirlineButtonPictureBox, "Only logs from airline jobs", ELogType.Info);
                this._presenter.SetTooltip(this.sourceAllPictureBox, "All job logs (player and airline)", ELogType.Info);
                this._presenter.SetTooltip(this.showAllTrajectoriesPictureBox, "Show all missions flight path on map", ELogType.Info);
                this._presenter.SetTooltip(this.resetLogPictureBox, "Delete all logs", ELogType.Info);
                this._presenter.SetTooltip(this.bonusFlight, "Bonus flight: stall, overspeed ", ELogType.Info);
                this._presenter.SetTooltip(this.bonusSecurity, "Bonus Security: landing light, beacon, taxi speed", ELogType.Info);
                this._presenter.SetTooltip(this.bonusComfort, "Bonus Comfort: landing fpm, bank and pitch", ELogType.Info);
            }
    }



    /// <summary>
    /// Configures the flight grid and adds its columns by hand. AutoGenerateColumns is turned off
    /// before DataSource is set so only these columns appear. The order they are added fixes the
    /// column indices that flightLogDatagridview_ColumnHeaderMouseClick relies on: 0 Date, 1
    /// Departure, 2 Arrival, 3 FlyDistance, 4 FlyTime, 5 LandingFPM, 6 PlaneName (hidden), 7 plane
    /// image, then the comfort, fly and security bonus images at 8, 9 and 10.
    /// </summary>
    private void initFlightLogDgv()
        {
            this.flightLogDatagridview.EnableHeadersVisualStyles = false;
            this.flightLogDatagridview.AllowUserToResizeColumns = false;
            this.flightLogDatagridview.AllowUserToResizeRows = false;
            this.flightLogDatagridview.AutoGenerateColumns = false;
            this.flightLogDatagridview.AutoSize = false;
            this.flightLogDatagridview.AllowUserToResizeColumns = false;
            this.flightLogDatagridview.AllowUserToResizeRows = false;

            this.flightLogDatagridview.DataSource = flightLogBindingSource;

            this.flightLogDatagridview.BorderStyle = BorderStyle.None;
            // Alternating rows get a lighter shade than the default row background set below,
            // which gives the striped look; the designer styles set only selection colours.
            this.flightLogDatagridview.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            this.flightLogDatagridview.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.flightLogDatagridview.ForeColor = Color.White;
            this.flightLogDatagridview.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            this.flightLogDatagridview.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            this.flightLogDatagridview.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Each DataPropertyName must match a property name on ItemFlightsLog for the cell to
            // get a value.
            DataGridViewTextBoxColumn dgColumnStart = new Util.TextAndImageColumn();
            dgColumnStart.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dgColumnStart.DataPropertyName = "Date";
            dgColumnStart.Name = "Date";
            dgColumnStart.Width = 120;
            this.flightLogDatagridview.Columns.Add(dgColumnStart);

            DataGridViewTextBoxColumn dgColumnDeparture = new Util.TextAndImageColumn();
            dgColumnDeparture.DataPropertyName = "Departure";
            dgColumnDeparture.Name = "Departure";
            dgColumnDeparture.Width = 95;
            dgColumnDeparture.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            this.flightLogDatagridview.Columns.Add(dgColumnDeparture);

            DataGridViewTextBoxColumn dgColumnDest = new Util.TextAndImageColumn();
            dgColumnDest.DataPropertyName = "Arrival";
            dgColumnDest.Name = "Arrival";
            dgColumnDest.Width = 95;
            dgColumnDest.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            this.flightLogDatagridview.Columns.Add(dgColumnDest);

            DataGridViewTextBoxColumn dgColumnDistance = new Util.TextAndImageColumn();
            dgColumnDistance.DataPropertyName = "FlyDistance";
            dgColumnDistance.Name = "Dist";
            dgColumnDistance.Width = 60;
            dgColumnDistance.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            this.flightLogDatagridview.Columns.Add(dgColumnDistance);

            DataGridViewTextBoxColumn dgColumnFlyTime = new Util.TextAndImageColumn();
            dgColumnFlyTime.DataPropertyName = "FlyTime";
            dgColumnFlyTime.Name = "Time";
            dgColumnFlyTime.Width = 60;
            dgColumnFlyTime.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            this.flightLogDatagridview.Columns.Add(dgColumnFlyTime);

            DataGridViewTextBoxColumn dgColumnLanding = new Util.TextAndImageColumn();
            dgColumnLanding.DataPropertyName = "LandingFPM";
            dgColumnLanding.Name = "Landing";
            dgColumnLanding.Width = 50;
            dgColumnLanding.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            this.flightLogDatagridview.Columns.Add(dgColumnLanding);

            DataGridViewTextBoxColumn dgColumnPlaneName = new Util.TextAndImageColumn();
            dgColumnPlaneName.DataPropertyName = "PlaneName";
            dgColumnPlaneName.Name = "Plane";
            dgColumnPlaneName.Width = 50;
            dgColumnPlaneName.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            // Hidden but still bound, so the plane name stays in the row data even though only the
            // plane image is shown.
            dgColumnPlaneName.Visible = false;
            this.flightLogDatagridview.Columns.Add(dgColumnPlaneName);

            DataGridViewImageColumn dgColumnPictureImage = new DataGridViewImageColumn();
            dgColumnPictureImage.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dgColumnPictureImage.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dgColumnPictureImage.DataPropertyName = "PlaneImage";
            dgColumnPictureImage.Name = "";
            dgColumnPictureImage.Width = 107;
            this.flightLogDatagridview.Columns.Add(dgColumnPictureImage);

            // The three bonus image columns use Normal layout so icons keep their native size,
            // unlike the plane image column above, which uses Zoom to fit its 107-pixel width.
            DataGridViewImageColumn dgColumnBonusComfortImage = new DataGridViewImageColumn();
            dgColumnBonusComfortImage.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgColumnBonusComfortImage.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dgColumnBonusComfortImage.DataPropertyName = "BonusComfortImage";
            dgColumnBonusComfortImage.Name = "";
            dgColumnBonusComfortImage.Width = 30;
            this.flightLogDatagridview.Columns.Add(dgColumnBonusComfortImage);

            DataGridViewImageColumn dgColumnBonusFlyImage = new DataGridViewImageColumn();
            dgColumnBonusFlyImage.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgColumnBonusFlyImage.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dgColumnBonusFlyImage.DataPropertyName = "BonusFlyImage";
            dgColumnBonusFlyImage.Name = "";
            dgColumnBonusFlyImage.Width = 30;
            this.flightLogDatagridview.Columns.Add(dgColumnBonusFlyImage);

            DataGridViewImageColumn dgColumnBonusSecurityImage = new DataGridViewImageColumn();
            dgColumnBonusSecurityImage.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgColumnBonusSecurityImage.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dgColumnBonusSecurityImage.DataPropertyName = "BonusSecurityImage";
            dgColumnBonusSecurityImage.Name = "";
            dgColumnBonusSecurityImage.Width = 30;
            this.flightLogDatagridview.Columns.Add(dgColumnBonusSecurityImage);
        }

        /// <summary>
        /// Same setup for the job grid. Column order, and so the header click indices: 0 Date, 1
        /// Departure, 2 Arrival, 3 mission type image, 4 result image, 5 Reward, 6 PlaneName
        /// (hidden), 7 plane image, 8 Requirement image.
        /// </summary>
        private void initJobLogDgv()
        {
            this.jobLogDatagridview.EnableHeadersVisualStyles = false;
            this.jobLogDatagridview.AllowUserToResizeColumns = false;
            this.jobLogDatagridview.AllowUserToResizeRows = false;
            this.jobLogDatagridview.AutoGenerateColumns = false;
            this.jobLogDatagridview.AutoSize = false;
            this.jobLogDatagridview.AllowUserToResizeColumns = false;
            this.jobLogDatagridview.AllowUserToResizeRows = false;

            // Bound after AutoGenerateColumns is false, for the same reason as in the flight grid.
            this.jobLogDatagridview.DataSource = jobLogBindingSource;

            this.jobLogDatagridview.BorderStyle = BorderStyle.None;
            this.jobLogDatagridview.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            this.jobLogDatagridview.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.jobLogDatagridview.ForeColor = Color.White;
            this.jobLogDatagridview.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            this.jobLogDatagridview.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            this.jobLogDatagridview.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;



            DataGridViewTextBoxColumn dgColumnDate = new Util.TextAndImageColumn();
            dgColumnDate.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dgColumnDate.DataPropertyName = "Date";
            dgColumnDate.Name = "Date";
            dgColumnDate.Width = 120;
            this.jobLogDatagridview.Columns.Add(dgColumnDate);

            DataGridViewTextBoxColumn dgColumnDeparture = new Util.TextAndImageColumn();
            dgColumnDeparture.DataPropertyName = "Departure";
            dgColumnDeparture.Name = "Departure";
            dgColumnDeparture.Width = 100;
            dgColumnDeparture.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            this.jobLogDatagridview.Columns.Add(dgColumnDeparture);

            DataGridViewTextBoxColumn dgColumnDest = new Util.TextAndImageColumn();
            dgColumnDest.DataPropertyName = "Arrival";
            dgColumnDest.Name = "Arrival";
            dgColumnDest.Width = 100;
            dgColumnDest.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            this.jobLogDatagridview.Columns.Add(dgColumnDest);

          

            DataGridViewImageColumn dgColumnMission = new DataGridViewImageColumn();
            dgColumnMission.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgColumnMission.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dgColumnMission.DataPropertyName = "MissionTypeImage";
            dgColumnMission.Name = "";
            dgColumnMission.Width = 40;
            this.jobLogDatagridview.Columns.Add(dgColumnMission);

            DataGridViewImageColumn dgColumnResult = new DataGridViewImageColumn();
            dgColumnResult.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgColumnResult.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dgColumnResult.DataPropertyName = "ResultImage";
            dgColumnResult.Name = "Result";
            dgColumnResult.Width = 40;
            this.jobLogDatagridview.Columns.Add(dgColumnResult);

            DataGridViewTextBoxColumn dgColumnReward = new Util.TextAndImageColumn();
            dgColumnReward.DataPropertyName = "Reward";
            dgColumnReward.Name = "Reward";
            dgColumnReward.Width = 90;
            dgColumnReward.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            this.jobLogDatagridview.Columns.Add(dgColumnReward);

            DataGridViewTextBoxColumn dgColumnPlaneName = new Util.TextAndImageColumn();
            dgColumnPlaneName.DataPropertyName = "PlaneName";
            dgColumnPlaneName.Name = "Name";
            dgColumnPlaneName.Width = 50;
            dgColumnPlaneName.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dgColumnPlaneName.Visible = false;
            this.jobLogDatagridview.Columns.Add(dgColumnPlaneName);

            DataGridViewImageColumn dgColumnPictureImage = new DataGridViewImageColumn();
            dgColumnPictureImage.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgColumnPictureImage.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dgColumnPictureImage.DataPropertyName = "PlaneImage";
            dgColumnPictureImage.Name = "Plane";
            dgColumnPictureImage.Width = 90;
            this.jobLogDatagridview.Columns.Add(dgColumnPictureImage);

          

            DataGridViewImageColumn dgColumnRequirement = new DataGridViewImageColumn();
            dgColumnRequirement.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgColumnRequirement.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            // Bound as an image column, so the Requirement property on ItemJobLog must return an
            // image value for the cell to render.
            dgColumnRequirement.DataPropertyName = "Requirement";
            dgColumnRequirement.Name = "Consigne";
            dgColumnRequirement.Width = 100;
            this.jobLogDatagridview.Columns.Add(dgColumnRequirement);
        }

        /// <summary>
        /// Load handler: hides the information box when any stored entry for the flight log panel
        /// has NeverShowAgain set, then builds the grids. Without a presenter the box stays visible
        /// and loadGrid still runs.
        /// </summary>
        private void LogPanel_Load(object sender, EventArgs e)
        {
            if (this._presenter != null)
            {
                foreach (InformationBox iB in this._presenter.GetInformationBoxList())
                {
                    if (iB.Panel == EPanel.FlightsLog && iB.NeverShowAgain)
                        informationPanel.Visible = false;
                }
            }
            this.loadGrid();
        }

        public void setLogGrid(List<Finance> finances)
        {
        }

        public void Run()
        {
        }

        /// <summary>
        /// Sends the Id of the selected flight log row to the presenter. MultiSelect is false and
        /// FullRowSelect is on, so SelectedRows holds at most one row; the count check skips the
        /// event raised when the selection becomes empty, such as while the source is being
        /// cleared.
        /// </summary>
        private void logDatagridview_SelectionChanged(object sender, EventArgs e)
        {
            if(this.flightLogDatagridview.SelectedRows.Count > 0)
            {
                // DataBoundItem is the ItemFlightsLog added to flightLogBindingSource, so the cast
                // matches what setLogGrid and sortByColumn put there.
                ItemFlightsLog flightsLog = (ItemFlightsLog)flightLogDatagridview.SelectedRows[0].DataBoundItem;
                _presenter.gridLineSelected(flightsLog.Id);
            }
        }

        /// <summary>
        /// Drawing the flight paths of all logs on the map is left entirely to the presenter.
        /// </summary>
        private void showAllTrajectoriesPictureBox_Click(object sender, EventArgs e)
        {
            this._presenter.DrawAllLogLines();
        }

        /// <summary>
        /// Shows a modal ViewDialogue and returns the button result; the using block disposes the
        /// dialog after ShowDialog returns.
        /// </summary>
        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {
            using (ViewDialogue dialog = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                return dialog.ShowDialog();
            }
        }


        /// <summary>
        /// Deletion goes straight to the presenter with no prompt here; any confirmation would have
        /// to come from the presenter, for example through showDialogBox.
        /// </summary>
        private void resetLogPictureBox_Click(object sender, EventArgs e)
        {
            this._presenter.DeleteAllLog();
        }

        private void sourcAirlineeButtonPictureBox_Click(object sender, EventArgs e)
        {
        }

        private void sourcePlayerButtonPictureBox_Click(object sender, EventArgs e)
        {
        }



        private void sortDatePictureBox_Click(object sender, EventArgs e)
        {
            this.sortByColumn("Date");
        }

        /// <summary>
        /// Sorts the flight rows in place: it copies the current items, clears the source, orders
        /// the copy with a System.Linq.Dynamic.Core string such as "FlyTime DESC", then adds the
        /// items back. Trace on one column: first click, sortColumn differs, so ascending; second
        /// click flips to descending; third back to ascending. With forced set, the stored
        /// direction is reapplied without flipping. The column text must name a property of
        /// ItemFlightsLog; the source is already cleared when OrderBy runs, so if it throws, the
        /// grid is left empty.
        /// </summary>
        private void sortByColumn(string column, bool forced = false)
        {
            // Cast and ToList take a snapshot before Clear, since clearing would otherwise remove
            // the items being sorted.
            List<ItemFlightsLog> currentList = flightLogBindingSource.Cast<ItemFlightsLog>().ToList();
            List<ItemFlightsLog> sortedList = new List<ItemFlightsLog>();
            this.flightLogBindingSource.Clear();

            // Because sortColumn and sortAscending are shared with the job grid, a click on a job
            // grid column with the same name continues the toggle sequence started here.
            if (sortColumn != column)
            {
                this.sortColumn = column;
                this.sortAscending = true;
                sortedList = currentList.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
            }
            else if (forced)
            {
                if (this.sortAscending)
                    sortedList = currentList.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
                else
                    sortedList = currentList.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
            }
            else
            {
                if (this.sortAscending)
                {
                    this.sortAscending = false;
                    sortedList = currentList.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
                }
                else
                {
                    this.sortAscending = true;
                    sortedList = currentList.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
                }
            }

            // Adding items one at a time raises a list change per item, so the grid refreshes for
            // every row.
            foreach (ItemFlightsLog log in sortedList)
            {
                this.flightLogBindingSource.Add(log);
            }
        }

        /// <summary>
        /// Job grid copy of sortByColumn: the same snapshot, clear, dynamic OrderBy and re-add
        /// steps, applied to ItemJobLog rows in jobLogBindingSource, with the same direction
        /// toggling and forced behaviour.
        /// </summary>
        private void sortByColumnJobLog(string column, bool forced = false)
        {
            List<ItemJobLog> currentList = jobLogBindingSource.Cast<ItemJobLog>().ToList();
            List<ItemJobLog> sortedList = new List<ItemJobLog>();
            this.jobLogBindingSource.Clear();

            if (sortColumn != column)
            {
                this.sortColumn = column;
                this.sortAscending = true;
                sortedList = currentList.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
            }
            else if (forced)
            {
                if (this.sortAscending)
                    sortedList = currentList.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
                else
                    sortedList = currentList.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
            }
            else
            {
                if (this.sortAscending)
                {
                    this.sortAscending = false;
                    sortedList = currentList.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
                } else
                {
                    this.sortAscending = true;
                    sortedList = currentList.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
                }
            }


            
            foreach(ItemJobLog log in sortedList)
            {
                this.jobLogBindingSource.Add(log);
            }
        }

       

        

        private void destinationHeaderPictureBox_Click(object sender, EventArgs e)
        {
            this.sortByColumn("Arrival");
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.sortByColumn("Departure");
        }

        private void distanceHeaderPictureBox_Click(object sender, EventArgs e)
        {
            this.sortByColumn("FlyDistance");
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            this.sortByColumn("FlyTime");
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.sortByColumn("LandingFPM");
        }

        private void rewardHeaderPictureBox_Click(object sender, EventArgs e)
        {
            this.sortByColumn("Reward");
        }

        /// <summary>
        /// Replaces the flight log rows the same way the job overload does: clear, then add one
        /// ItemFlightsLog per FlightLog. A null list throws on Count.
        /// </summary>
        public void setLogGrid(List<FlightLog> logs)
        {
            this.flightLogBindingSource.Clear();

            if (logs.Count > 0)
            {
                foreach (FlightLog log in logs)
                {
                    ItemFlightsLog myLog = new ItemFlightsLog(log);
                    this.flightLogBindingSource.Add(myLog);
                }
            }
        }

        /// <summary>
        /// Toggles between the two log panels, which share the same location so only one shows at a
        /// time. Going to mission logs enables the source filters and highlights All; going back
        /// disables and greys them. The swap icon always shows the view that the next click will
        /// open.
        /// </summary>
        private void swapLogButton_Click(object sender, EventArgs e)
        {
            if (this.panelFlightLog.Visible)
            {
                this.panelFlightLog.Visible = false;
                this.panelMissionLog.Visible = true;
                sourceAllPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_all_ok);
                sourceAirlineButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_airline_ko);
                sourcePlayerButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_pilot_ko);
                sourceAllPictureBox.Enabled = true;
                sourceAirlineButtonPictureBox.Enabled = true;
                sourcePlayerButtonPictureBox.Enabled = true;
                swapLogButton.Image = new System.Drawing.Bitmap(Properties.Resources.menu_btn_fly_selected);
            }
            else
            {
                this.panelFlightLog.Visible = true;
                this.panelMissionLog.Visible = false;
                sourceAllPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_all_disable);
                sourceAirlineButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_airline_disable);
                sourcePlayerButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_pilot_disable);
                sourceAllPictureBox.Enabled = false;
                sourceAirlineButtonPictureBox.Enabled = false;
                sourcePlayerButtonPictureBox.Enabled = false;
                swapLogButton.Image = new System.Drawing.Bitmap(Properties.Resources.menu_btn_mission_selected);
            }
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Maps a header click to a property name and sorts by it. Indices follow the column order
        /// built in initFlightLogDgv, and any index not listed, such as the bonus image columns,
        /// does nothing.
        /// </summary>
        private void flightLogDatagridview_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            
            if(e.ColumnIndex == 0)
            {
                sortByColumn("Date");
            } else if (e.ColumnIndex == 1)
            {
                sortByColumn("Departure");
            }
            else if (e.ColumnIndex == 2)
            {
                sortByColumn("Arrival");
            }
            else if (e.ColumnIndex == 3)
            {
                sortByColumn("FlyDistance");
            }
            else if (e.ColumnIndex == 4)
            {
                sortByColumn("FlyTime");
            }
            else if (e.ColumnIndex == 5)
            {
                sortByColumn("LandingFPM");
            }
            else if (e.ColumnIndex == 7)
            {
                sortByColumn("PlaneName");
            }
        }

        /// <summary>
        /// Same dispatch for the job grid using the indices from initJobLogDgv; clicks on the image
        /// columns at 3, 4, 7 and 8 are ignored.
        /// </summary>
        private void jobLogDatagridview_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                sortByColumnJobLog("Date");
            }
            else if (e.ColumnIndex == 1)
            {
                sortByColumnJobLog("Departure");
            }
            else if (e.ColumnIndex == 2)
            {
                sortByColumnJobLog("Arrival");
            }
            else if (e.ColumnIndex == 5)
            {
                sortByColumnJobLog("Reward");
            }
            else if (e.ColumnIndex == 6)
            {
                sortByColumnJobLog("PaneName");
            }
        }

        /// <summary>
        /// Repeats the selection forwarding on any cell click, so clicking the already selected
        /// row, which raises no SelectionChanged, still notifies the presenter.
        /// </summary>
        private void flightLogDatagridview_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.flightLogDatagridview.SelectedRows.Count > 0)
            {
                ItemFlightsLog flightsLog = (ItemFlightsLog)flightLogDatagridview.SelectedRows[0].DataBoundItem;
                _presenter.gridLineSelected(flightsLog.Id);
            }
        }

        /// <summary>
        /// Airline filter: records the choice, highlights only the airline icon, and asks the
        /// presenter for job logs with source type Company.
        /// </summary>
        private void sourceAirlineButtonPictureBox_Click(object sender, EventArgs e)
        {
            this.eStatSource = EStatSource.Airline;
            {
                this.eStatSource = EStatSource.Airline;
                sourceAllPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_all_ko);
                sourceAirlineButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_airline_ok);
                sourcePlayerButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_pilot_ko);

                this._presenter.getJobLogsFromSource(ESourceType.Company);
            }


        }

        /// <summary>
        /// All filter: highlights the All icon and reloads the full job log list through the same
        /// presenter call LoadLog uses.
        /// </summary>
        private void sourceAllPictureBox_Click(object sender, EventArgs e)
        {
            this.eStatSource = EStatSource.All;
            sourceAllPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_all_ok);
            sourceAirlineButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_airline_ko);
            sourcePlayerButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_pilot_ko);

            this._presenter.GetJobLogGrid();
        }

        /// <summary>
        /// Player filter, wired to sourcePlayerButtonPictureBox in the designer: highlights the
        /// pilot icon and asks the presenter for job logs with source type Local.
        /// </summary>
        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            this.eStatSource = EStatSource.Pilot;
            sourceAllPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_all_ko);
            sourceAirlineButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_airline_ko);
            sourcePlayerButtonPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.stat_pilot_ok);

            this._presenter.getJobLogsFromSource(ESourceType.Local);
        }

        /// <summary>
        /// Clips the five main panels to rounded rectangles with 25-pixel corner ellipses. The
        /// regions use each panel's current size, so this must be called again after a resize or
        /// the clip keeps the old bounds.
        /// </summary>
        public void ReCropRegion()
        {
            this.filterPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, filterPanel.Width, filterPanel.Height, 25, 25));
            this.panelMissionLog.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, panelMissionLog.Width, panelMissionLog.Height, 25, 25));
            this.mapPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, mapPanel.Width, mapPanel.Height, 25, 25));
            this.panel1.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, panel1.Width, panel1.Height, 25, 25));
            this.panelFlightLog.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, panelFlightLog.Width, panelFlightLog.Height, 25, 25));
        }

        /// <summary>
        /// Flips between satellite and road mode. Trace: starting with mapSat true, a click shows
        /// the road icon, sets mapSat to false and sends false to SetMapMode; the next click
        /// restores the satellite icon and sends true.
        /// </summary>
        private void mapSatPictureBox_Click(object sender, EventArgs e)
        {
            if (mapSat)
            {
                mapSatPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.map_road);
                mapSat = false;
                this._presenter.SetMapMode(mapSat);
            }
            else
            {
                mapSatPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.map_sat);
                mapSat = true;
                this._presenter.SetMapMode(mapSat);
            }
        }

        /// <summary>
        /// Validate button on the information box: hides the box and tells the presenter through
        /// HideInformationBoxList, passing EPanel.Mission and false.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            informationPanel.Visible = false;
            this._presenter.HideInformationBoxList(EPanel.Mission, false);
        }

        /// <summary>
        /// Shows the information box again and clears the checkbox. If the box was checked,
        /// clearing it raises CheckedChanged, which stores false for the flight log panel through
        /// the presenter.
        /// </summary>
        public void ShowInformationBox()
        {
            this.informationPanel.Visible = true;
            this.neverShowAgaincheckBox.Checked = false;
        }


        /// <summary>
        /// Stores the never-show-again choice for the flight log panel; LogPanel_Load reads this
        /// same flag on the next load to decide whether to hide the box.
        /// </summary>
        public void neverShowAgaincheckBoxChanged(bool status)
        {
            this._presenter.SetInformationBoxList(EPanel.FlightsLog, status);
        }
        private void neverShowAgaincheckBox_CheckedChanged_1(object sender, EventArgs e)
        {
            neverShowAgaincheckBoxChanged(neverShowAgaincheckBox.Checked);
        }
        /// <summary>
        /// Passes the map type on to the map control; the null check skips the call if gmap1 has
        /// not been created.
        /// </summary>
        public void SetMapType(EMapType mapType)
        {
            if (gmap1 != null)
            {
                this.gmap1.SetMapType(mapType);
            }
        }
    }
    }
