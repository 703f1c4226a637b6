/*
 * Runs the jobs screen: it keeps every accepted job in a raw list, rebuilds a BindingSource from
 * it whenever the job-type filters change, and the grid, the selection and the map all read that
 * BindingSource. The presenter pushes data in through the public setters and methods, such as
 * AddJobs, ShowBriefing and the filter setters, and each of these marshals to the UI thread first.
 * User actions go back out through the presenter. Taking a job runs in stages: eligibility checks,
 * a signed server claim for online jobs, then a short worker thread that assigns the job to the
 * plane. The runway and ILS/light/fuel/ATC toggles keep their state in local fields, keep their
 * icons and tooltips in step, and save through the presenter. A separate online mode swaps the
 * local job list for jobs fetched from the server and manages the share-code popup.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Item;
using Garlario.Presentation;
using Garlario.Properties;
using Garlario.ui.common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static System.Resources.ResXFileRef;
using System.Diagnostics;
using System.Threading;
using System.Net.Http;
using System.Threading.Tasks;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using GMap.NET;
using Garlario.ui.components;
using Settings = Garlario.Core.Model.Settings;

namespace Garlario.ui.panels.mission
{
    public partial class MissionPanel : UserControl, IPanelMission
    {
        #region Propreties

        /// <summary>
        /// Gives the presenter direct access to the map control, so it can add icons and polylines
        /// without going through the view's methods.
        /// </summary>
        public GMAP GMap => gmap1;

        /// <summary>
        /// The presenter can only be set once, through the Presenter property. Most handlers call
        /// it without a null check, so the property must be set before the user can click anything.
        /// </summary>
        IPanelMissionPresenter _presenter;
        /// <summary>
        /// True while the panel shows online (shared) jobs instead of local ones. It changes how
        /// ApplyFilter toggles the empty and owner panels, and whether SetJobOnlineOwner has any
        /// effect.
        /// </summary>
        bool onlineJobs;

        /// <summary>
        /// The grid's data source and the single list the map reads. It holds only the jobs that
        /// pass the job-type filters, in the current sort order.
        /// </summary>
        BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Every job that passed AddJob's range, weight and pax check, kept whatever the job-type
        /// filters say. ApplyFilter rebuilds the BindingSource from this list, so hiding a type and
        /// showing it again loses nothing.
        /// </summary>
        List<ItemJob> unfilteredJobs = new List<ItemJob>();

        /// <summary>
        /// Property name used for the Dynamic LINQ ordering. It stays empty until the first header
        /// click, and AddJobs reapplies the sort only after one has been chosen.
        /// </summary>
        string sortColumn = "";
        /// <summary>
        /// Direction of the current sort. It flips on each repeated click on the same header and
        /// goes back to ascending when a new column is chosen.
        /// </summary>
        bool sortAscending = true;

        /// <summary>
        /// Tracks whether mission target icons are shown. It starts true, and any call to
        /// DisableTargets, from CleanJobs or from the toggle, sets it back to false.
        /// </summary>
        bool missionTarget = true;
        /// <summary>
        /// Current map mode as last sent to the presenter. It starts true, so the first click on
        /// the button switches to the road map.
        /// </summary>
        bool mapSat = true;
        /// <summary>
        /// The runway-surface filter cycles through five states. It starts at Hard, which matches
        /// the hard-runway icon set in the designer.
        /// </summary>
        ERunwayType filterHard = ERunwayType.Hard;
        /// <summary>
        /// The four boolean runway filters start true, which matches the "ok" icons the designer
        /// assigns to their picture boxes.
        /// </summary>
        bool filterILS = true;
        bool filterLight = true;
        bool filterFuel = true;
        bool filterAtc = true;
        #endregion

        /// <summary>
        /// The constructor builds the designer controls first, because every later step touches
        /// those controls.
        /// </summary>
        public MissionPanel()
        {
            InitializeComponent();
            // Replaces the gauge icons with fresh bitmap copies of the resources right after the
            // designer has set its own images.
            ReCropRegion();

            // Clips the round map buttons to an ellipse one pixel smaller than their bounds, so
            // clicks and drawing outside the circle do not reach the control.
            GraphicsPath gp = new GraphicsPath();
            gp.AddEllipse(0, 0, showHideMissionTargetPictureBox.Width - 1, showHideMissionTargetPictureBox.Height - 1);
            showHideMissionTargetPictureBox.Region = new Region(gp);

            gp = new GraphicsPath();
            gp.AddEllipse(0, 0, showHideAirportsPictureBox.Width - 1, showHideAirportsPictureBox.Height - 1);
            showHideAirportsPictureBox.Region = new Region(gp);
            // Reuses the airports button path for the satellite button. The two boxes are almost
            // the same size (49 by 44 and 48 by 44), so one ellipse fits both.
            mapSatPictureBox.Region = new Region(gp);

            // Hands the clickable controls to CursorManager, which gives them its shared button
            // cursor behaviour.
            CursorManager.RegisterButton(addJobPictureBox);
            CursorManager.RegisterButton(cargoRemainingCircularGauge);
            CursorManager.RegisterButton(paxRemainingCircularGauge);

            // Sizes the map to its host panel once. Later resizing is left to the map's anchors
            // and its GrowAndShrink auto-size mode.
            GMap.SetSize(mapPanel.Height, mapPanel.Width);

        }

        /// <summary>
        /// Public, so the icons can be set again whenever the gauges need a fresh copy of their
        /// resource bitmaps.
        /// </summary>
        public void ReCropRegion()
        {
            paxRemainingCircularGauge.Icon = new Bitmap(Resources.mission_paxRemaining_gauge);
            cargoRemainingCircularGauge.Icon = new Bitmap(Resources.mission_cargoRemaining_gauge);
        }

        /// <summary>
        /// Wiring the presenter also passes it on to the three child controls, so the filter bar,
        /// the type filters and the briefing all talk to the same presenter.
        /// </summary>
        public IPanelMissionPresenter Presenter
        {
            get
            {
                return _presenter;
            }
            set
            {
                // Only the first assignment counts. Later assignments are ignored, so the children
                // never end up holding a different presenter from this panel.
                if (_presenter == null)
                {
                    _presenter = value;
                    dataFilter1.SetPresenter(value);
                    missionFilters1.SetPresenter(value);
                    missionBrieffing1.SetPresenter(value);
                }
            }
        }

        /// <summary>
        /// The distance range lives in the DataFilter control. The setter runs on the UI thread, so
        /// the presenter may set it from a worker thread.
        /// </summary>
        public int RangeMin
        {
            get => dataFilter1.RangeMin;
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        dataFilter1.RangeMin = value;
                    }));
                }
                else
                {
                    dataFilter1.RangeMin = value;
                }
            }
        }

        /// <summary>
        /// The upper distance bound. AddJob treats a value of 1000 here as no upper limit.
        /// </summary>
        public int RangeMax
        {
            get => dataFilter1.RangeMax;
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        dataFilter1.RangeMax = value;
                    }));
                }
                else
                {
                    dataFilter1.RangeMax = value;
                }
            }
        }

        /// <summary>
        /// Setting the surface filter from code, for example from saved settings, updates the
        /// field, the icon and the tooltip, but neither fetches jobs nor saves. A value outside the
        /// five handled surfaces changes the field but leaves the icon and tooltip as they were.
        /// </summary>
        public ERunwayType FilterHard
        {
            get { return filterHard; }
            set
            {
                // The cross-thread branch and the UI-thread branch do the same work. Any change to
                // one branch must be made to the other as well.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        filterHard = value;
                        if (filterHard == ERunwayType.Hard)
                        {
                            filterHardPB.Image = new Bitmap(Resources.brieffing_runway_hard_oK);
                            _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations with hard runways", ELogType.Info);

                        }
                        else if (filterHard == ERunwayType.Water)
                        {
                            filterHardPB.Image = new Bitmap(Resources.brieffing_runway_water_ok);
                            _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations with water runways", ELogType.Info);
                        }
                        else if (filterHard == ERunwayType.NoWater)
                        {
                            filterHardPB.Image = new Bitmap(Resources.brieffing_runway_water_ko);
                            _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations without water runways", ELogType.Info);
                        }
                        else if (filterHard == ERunwayType.Soft)
                        {
                            filterHardPB.Image = new Bitmap(Resources.brieffing_runway_hard_ko);
                            _presenter?.SetTooltip(filterHardPB, "Runway: All destinations regardless of runway surface type", ELogType.Info);
                        }
                        else if (filterHard == ERunwayType.Helipad)
                        {
                            filterHardPB.Image = new Bitmap(Resources.brieffing_runway_helipad_ok);
                            _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations with helipad", ELogType.Info);
                        }
                    }));
                }
                else
                {
                    filterHard = value;
                    if (filterHard == ERunwayType.Hard)
                    {
                        filterHardPB.Image = new Bitmap(Resources.brieffing_runway_hard_oK);
                        _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations with hard runways", ELogType.Info);
                    }
                    else if (filterHard == ERunwayType.Water)
                    {
                        filterHardPB.Image = new Bitmap(Resources.brieffing_runway_water_ok);
                        _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations with water runways", ELogType.Info);
                    }
                    else if (filterHard == ERunwayType.NoWater)
                    {
                        filterHardPB.Image = new Bitmap(Resources.brieffing_runway_water_ko);
                        _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations without water runways", ELogType.Info);
                    }
                    else if (filterHard == ERunwayType.Soft)
                    {
                        filterHardPB.Image = new Bitmap(Resources.brieffing_runway_hard_ko);
                        _presenter?.SetTooltip(filterHardPB, "Runway: All destinations regardless of runway surface type", ELogType.Info);
                    }
                    else if (filterHard == ERunwayType.Helipad)
                    {
                        filterHardPB.Image = new Bitmap(Resources.brieffing_runway_helipad_ok);
                        _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations with helipad", ELogType.Info);
                    }
                }
            }
        }

        /// <summary>
        /// The setter keeps the ILS icon and tooltip in step with the flag. Only the click handler
        /// refreshes jobs and saves the choice.
        /// </summary>
        public bool FilterILS
        {
            get { return filterILS; }
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        filterILS = value;
                        if (filterILS)
                        {
                            filterILSPB.Image = new Bitmap(Resources.brieffing_runway_ils_oK);
                            _presenter?.SetTooltip(filterILSPB, "ILS: Only destinations with ILS", ELogType.Info);
                        }
                        else
                        {
                            filterILSPB.Image = new Bitmap(Resources.brieffing_runway_ils_ko);
                            _presenter?.SetTooltip(filterILSPB, "ILS: All destinations with or without ILS", ELogType.Info);
                        }
                    }));
                }
                else
                {
                    filterILS = value;
                    if (filterILS)
                    {
                        filterILSPB.Image = new Bitmap(Resources.brieffing_runway_ils_oK);
                        _presenter?.SetTooltip(filterILSPB, "ILS: Only destinations with ILS", ELogType.Info);
                    }
                    else
                    {
                        filterILSPB.Image = new Bitmap(Resources.brieffing_runway_ils_ko);
                        _presenter?.SetTooltip(filterILSPB, "ILS: All destinations with or without ILS", ELogType.Info);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as FilterILS, for runway lights.
        /// </summary>
        public bool FilterLight
        {
            get { return filterLight; }
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        filterLight = value;
                        if (filterLight)
                        {
                            filterLightPB.Image = new Bitmap(Resources.brieffing_runway_light_oK);
                            _presenter?.SetTooltip(filterLightPB, "Lights: Only destinations with runway lights", ELogType.Info);
                        }
                        else
                        {
                            filterLightPB.Image = new Bitmap(Resources.brieffing_runway_light_ko);
                            _presenter?.SetTooltip(filterLightPB, "Lights: All destinations with or without runway lights", ELogType.Info);
                        }
                    }));
                }
                else
                {
                    filterLight = value;
                    if (filterLight)
                    {
                        filterLightPB.Image = new Bitmap(Resources.brieffing_runway_light_oK);
                        _presenter?.SetTooltip(filterLightPB, "Lights: Only destinations with runway lights", ELogType.Info);
                    }
                    else
                    {
                        filterLightPB.Image = new Bitmap(Resources.brieffing_runway_light_ko);
                        _presenter?.SetTooltip(filterLightPB, "Lights: All destinations with or without runway lights", ELogType.Info);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as FilterILS, for fuel availability.
        /// </summary>
        public bool FilterFuel
        {
            get { return filterFuel; }
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        filterFuel = value;
                        if (filterFuel)
                        {
                            filterFuelPB.Image = new Bitmap(Resources.brieffing_runway_fuel_oK);
                            _presenter?.SetTooltip(filterFuelPB, "Fuel: Only destinations that supply fuels", ELogType.Info);
                        }
                        else
                        {
                            filterFuelPB.Image = new Bitmap(Resources.brieffing_runway_fuel_ko);
                            _presenter?.SetTooltip(filterFuelPB, "Fuel: All destinations with or without fuel", ELogType.Info);
                        }
                    }));
                }
                else
                {
                    filterFuel = value;
                    if (filterFuel)
                    {
                        filterFuelPB.Image = new Bitmap(Resources.brieffing_runway_fuel_oK);
                        _presenter?.SetTooltip(filterFuelPB, "Fuel: Only destinations that supply fuels", ELogType.Info);
                    }
                    else
                    {
                        filterFuelPB.Image = new Bitmap(Resources.brieffing_runway_fuel_ko);
                        _presenter?.SetTooltip(filterFuelPB, "Fuel: All destinations with or without fuel", ELogType.Info);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as FilterILS, for ATC service.
        /// </summary>
        public bool FilterAtc
        {
            get { return filterAtc; }
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        filterAtc = value;
                        if (filterAtc)
                        {
                            filterATCPB.Image = new Bitmap(Resources.brieffing_runway_ATC_Ok);
                            _presenter?.SetTooltip(filterATCPB, "ATC: Only destinations with ATC service", ELogType.Info);

                        }
                        else
                        {
                            filterATCPB.Image = new Bitmap(Resources.brieffing_runway_ATC_ko);
                            _presenter?.SetTooltip(filterATCPB, "ATC: All destinations with or without ATC service", ELogType.Info);
                        }
                    }));
                }
                else
                {
                    filterAtc = value;
                    if (filterAtc)
                    {
                        filterATCPB.Image = new Bitmap(Resources.brieffing_runway_ATC_Ok);
                        _presenter?.SetTooltip(filterATCPB, "ATC: Only destinations with ATC service", ELogType.Info);

                    }
                    else
                    {
                        filterATCPB.Image = new Bitmap(Resources.brieffing_runway_ATC_ko);
                        _presenter?.SetTooltip(filterATCPB, "ATC: All destinations with or without ATC service", ELogType.Info);
                    }
                }
            }
        }

        /// <summary>
        /// The pax limit used to filter jobs, read by AddJob. When called off the UI thread it
        /// calls itself again on the UI thread, and that second call takes the else branch.
        /// </summary>
        public int PassengerMax
        {
            get => dataFilter1.Pax;
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        PassengerMax = value;
                    }));
                }
                else
                {
                    dataFilter1.Pax = value;
                }
            }
        }

        /// <summary>
        /// The weight limit held in the DataFilter's Weight. Clicking the cargo gauge copies the
        /// remaining cargo into it before fetching jobs again.
        /// </summary>
        public int WeightMax
        {
            get => dataFilter1.Weight;
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        WeightMax = value;
                    }));
                }
                else
                {
                    dataFilter1.Weight = value;
                }
            }
        }

        /// <summary>
        /// The getter parses the label text, so it depends on the label only ever being written by
        /// this setter, through value.ToString().
        /// </summary>
        public int RemainingCargo
        {
            get => int.Parse(cargoRemainingLabel.Text);
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        cargoRemainingLabel.Text = value.ToString();
                        // The gauge fills with used capacity rather than remaining capacity. With
                        // Maximum 1000 and 300 remaining, the label reads 300 and the gauge shows
                        // 700.
                        cargoRemainingCircularGauge.Value = cargoRemainingCircularGauge.Maximum - value;
                    }));
                }
                else
                {
                    cargoRemainingLabel.Text = value.ToString();
                    cargoRemainingCircularGauge.Value = cargoRemainingCircularGauge.Maximum - value;
                }
            }
        }

        /// <summary>
        /// Set-only. It sets the gauge's full scale and derives its alert thresholds from the
        /// payload.
        /// </summary>
        public int MaxPayload
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        MaxPayload = value;
                    }));
                }
                else
                {
                    cargoRemainingCircularGauge.Maximum = value;
                    // Error sits at 80% and Warning at 60% of capacity, rounded down. For 1250
                    // that gives Error 1000 and Warning 750. For 999 it gives floor(799.2) = 799
                    // and floor(599.4) = 599.
                    cargoRemainingCircularGauge.Error = (double)Math.Floor(value * 0.8);
                    cargoRemainingCircularGauge.Warning = (double)Math.Floor(value * 0.6);
                }
            }
        }

        /// <summary>
        /// The getter reads the DataFilter's PaxMax, but the setter only sets the pax gauge's full
        /// scale. SetMaxPax is what changes the DataFilter's PaxMax.
        /// </summary>
        public int MaxPax
        {
            get => dataFilter1.PaxMax;
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        MaxPax = value;
                    }));
                }
                else
                {
                    paxRemainingCircularGauge.Maximum = value;
                }
            }
        }

        /// <summary>
        /// Same parse-and-invert pattern as RemainingCargo. With Maximum 8 and 3 seats free, the
        /// gauge shows 5.
        /// </summary>
        public int RemainingPax
        {
            get => int.Parse(paxRemainingLabel.Text);
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        RemainingPax = value;
                    }));
                }
                else
                {
                    paxRemainingLabel.Text = value.ToString();
                    // The pax gauge's Maximum must be set through MaxPax before this value,
                    // because the gauge value is computed from the Maximum at the moment of the
                    // call.
                    paxRemainingCircularGauge.Value = paxRemainingCircularGauge.Maximum - value;
                }
            }
        }

        /// <summary>
        /// Last job id picked in the grid. SelectionChanged writes it before notifying the
        /// presenter.
        /// </summary>
        public int SelectedJobId { get; set; }
        /// <summary>
        /// The share code typed or pasted in the code popup. The getter reads the text box
        /// directly, so it must be called on the UI thread.
        /// </summary>
        public string JobCode
        {
            get 
            {
                return JobCodeTextBox.Text;
            }
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        JobCode = value;
                    }));
                }
                else
                {
                    JobCodeTextBox.Text = value;
                }
            }
        }

        #region Handlers

        /// <summary>
        /// Runs once when the control loads. It hides the tip panel if the user opted out, then
        /// builds the grid columns and sets the tooltips.
        /// </summary>
        private void MissionPanel_Load(object sender, EventArgs e)
        {
            //Modify info box
            if (_presenter != null)
            {
                // The tip panel starts visible. It is hidden if any Mission entry in the
                // presenter's list has NeverShowAgain set.
                foreach (var box in _presenter.GetInformationBoxList())
                {
                    if (box.Panel == EPanel.Mission && box.NeverShowAgain)
                    {
                        informationPanel.Visible = false;
                    }
                }
            }

            jobsDatagridview.EnableHeadersVisualStyles = false;
            jobsDatagridview.AllowUserToResizeColumns = false;
            jobsDatagridview.AllowUserToResizeRows = false;
            // Automatic column generation is turned off, so only the columns added below appear.
            // The header-click handler depends on their exact order, which gives indexes 0 to 12.
            jobsDatagridview.AutoGenerateColumns = false;
            jobsDatagridview.AutoSize = true;
            jobsDatagridview.AllowUserToResizeColumns = false;
            jobsDatagridview.AllowUserToResizeRows = false;

            // Binding to the shared BindingSource means later Add and Clear calls on it update the
            // grid with no further wiring.
            jobsDatagridview.DataSource = bindingSource;

            // Format datagridview

            jobsDatagridview.BorderStyle = BorderStyle.None;
            // These runtime colours repeat or override the designer styles. They take effect
            // because headers no longer use visual styles.
            jobsDatagridview.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            jobsDatagridview.CellBorderStyle = DataGridViewCellBorderStyle.None;
            jobsDatagridview.ForeColor = Color.White;
            jobsDatagridview.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            jobsDatagridview.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            jobsDatagridview.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            jobsDatagridview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            //Icon
            DataGridViewImageColumn iconCol = new DataGridViewImageColumn();
            iconCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            iconCol.DataPropertyName = "TypeImage";
            iconCol.Name = "";
            iconCol.Width = 30;
            // Column 0 is the type icon. Clicking its header sorts by the hidden TypeInt column.
            jobsDatagridview.Columns.Add(iconCol);

            //Type
            DataGridViewColumn typeCol = new DataGridViewTextBoxColumn();
            // Columns 1 and 2 are hidden numeric copies of type and rank. They are there so those
            // values have a sortable property behind the image columns.
            typeCol.DataPropertyName = "TypeInt";
            typeCol.Name = "";
            typeCol.Width = typeCol.MinimumWidth;
            typeCol.Visible = false;
            jobsDatagridview.Columns.Add(typeCol);

            //Rank
            DataGridViewColumn rankCol = new DataGridViewTextBoxColumn();
            rankCol.DataPropertyName = "RankInt";
            rankCol.Name = "";
            rankCol.Width = rankCol.MinimumWidth;
            rankCol.Visible = false;
            jobsDatagridview.Columns.Add(rankCol);

            // Column 3 is the rank image. Clicking its header sorts by RankInt.
            DataGridViewImageColumn rankColImg = new DataGridViewImageColumn();
            rankColImg.DataPropertyName = "Rank";
            rankColImg.Name = "";
            rankColImg.Width = 17;
            jobsDatagridview.Columns.Add(rankColImg);

            // Columns 4 to 7 hold destination, weight, pax and distance. The header handler maps
            // each index to its property name.
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Destination";
            column.Name = "Dest";
            column.Width = 50;
            jobsDatagridview.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Weight";
            column.Name = "Weight";
            column.Width = 60;
            jobsDatagridview.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Passenger";
            column.Name = "Pax";
            column.Width = 40;
            jobsDatagridview.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Distance";
            column.Name = "Dist";
            column.Width = 50;
            jobsDatagridview.Columns.Add(column);

            // Column 8 holds the numeric reward and is hidden. The visible column 9 shows
            // RewardString, but sorting it uses the numeric Reward property, so 900 comes before
            // 1,200.
            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Reward";
            column.Name = "RewardInt";
            column.Width = column.MinimumWidth;
            column.Visible = false;
            jobsDatagridview.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "RewardString";
            column.Name = "Reward";
            column.Width = 60;
            jobsDatagridview.Columns.Add(column);

            // Column 10 is XP. Columns 11 (hidden Source) and 12 (the source image) follow, and
            // clicking 12 sorts by Source.
            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Xp";
            column.Name = "XP";
            column.Width = 45;
            jobsDatagridview.Columns.Add(column);

            //Source
            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Source";
            column.Name = "";
            column.Width = column.MinimumWidth;
            column.Visible = false;
            jobsDatagridview.Columns.Add(column);

            DataGridViewImageColumn imageSourceimg = new DataGridViewImageColumn();
            imageSourceimg.ImageLayout = DataGridViewImageCellLayout.Normal;
            imageSourceimg.DataPropertyName = "SourceImage";
            imageSourceimg.Name = "";
            imageSourceimg.Width = 30;
            jobsDatagridview.Columns.Add(imageSourceimg);

            // Tooltips
            _presenter?.SetTooltip(addJobPictureBox, "Add the selected job to the selected aircraft. To see all the jobs you have assigned to this aircraft, go to the hangar", ELogType.Info);
            _presenter?.SetTooltip(cargoRemainingCircularGauge, "Remaining cargo space: human pilot weight is 170 lbs. AI Pilots have their own weights\rClick to filter jobs for remaining cargo weight", ELogType.Info);
            _presenter?.SetTooltip(paxRemainingCircularGauge, "Remaining pax seats.\rClick to filter jobs for remaining pax", ELogType.Info);
            _presenter?.SetTooltip(cargoRemainingLabel, "Remaining cargo space: human pilot weight is 170 lbs.\rClick to filter jobs for remaining cargo weight", ELogType.Info);
            _presenter?.SetTooltip(paxRemainingLabel, "Remaining pax space.\rClick to get only missions fitting remaining pax", ELogType.Info);
            _presenter?.SetTooltip(airlineJobsPb, "Left click to see online missions.\rRight click to open the multiplayer missions web map. \rMultiplayer/online missions are shared airline jobs or normal missions you retreived with a code.", ELogType.Info);
            _presenter?.SetTooltip(onlineJobOwnerPnl, "Owner of this online mission", ELogType.Info);
            _presenter?.SetTooltip(OwnerAvavatr, "Owner of this online mission", ELogType.Info);
            _presenter?.SetTooltip(sharedPlane, "Owner shared a plane you can use for this mission.", ELogType.Info);
            _presenter?.SetTooltip(refreshOnlineJobsPB, "Refresh online jobs", ELogType.Info);
            _presenter?.SetTooltip(getSharedJobPb, "Set a code you received to retrieve the shared mission", ELogType.Info);

            // The type-filter tooltips go through the presenter, so they are set only once a
            // presenter exists.
            if (_presenter != null)
            {
                missionFilters1.SetFilterTooltips();
            }
        }

        /// <summary>
        /// Forwards the id of the selected row to the presenter. The presenter is expected to
        /// respond by calling ShowBriefing for that job.
        /// </summary>
        private void jobsDatagridview_SelectionChanged(object sender, EventArgs e)
        {
            // The grid allows only one selected row (MultiSelect is false), so row 0 is the
            // selection. Events that leave nothing selected are ignored.
            if (jobsDatagridview.SelectedRows.Count > 0)
            {
                SelectedJobId = ((ItemJob)jobsDatagridview.SelectedRows[0].DataBoundItem).Id;
                _presenter.SelectedJobChanged(SelectedJobId);
            }
        }

        #endregion

        #region Action

        /// <summary>
        /// Fills the briefing for the chosen job and plane, then works out whether the job can be
        /// added. Depending on the answer it shows either the add button or a disabled icon whose
        /// tooltip gives the reason.
        /// </summary>
        public void ShowBriefing(Job job, Plane plane, Player player)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    ShowBriefing(job, plane, player);
                }));
                return;
            }

            // With a null job or a null plane, nothing on the panel changes, and whichever add
            // icon was showing stays in place.
            if (job != null && plane != null)
            {
                Settings settings = _presenter.GetSettings();
                // Jobs that are not drop zones need a known arrival airport. If the lookup for the
                // current simulator version finds none, the job is removed through the presenter
                // and no briefing is shown.
                if (!job.IsDropzone())
                {
                    if (Airport.GetAirport(job.Arrival, settings.IsMSFS2024) == null)
                    {
                        _presenter.RemoveJob(job);
                        return;
                    }
                    missionBrieffing1.SetAirportInfo(Airport.GetAirport(job.Arrival, settings.IsMSFS2024), plane);
                }
                else
                {
                    missionBrieffing1.SetArrivalInfo(job);
                }
                missionBrieffing1.SetJobInfo(job);
                // Simulate add job to plane
                var canTakeJob = plane.CanTakeJob(job, settings.IsMSFS2024);
                // Banner tow and wildfire jobs ignore the plane's answer completely. The only
                // thing checked is whether the player stands at the departure airport.
                if (job.Type == EJobType.BannerTow || job.Type == EJobType.WildFire)
                {
                    if (player.Location == job.Departure)
                    {
                        canTakeJob = EJobAvailable.Ok;
                    }
                    else
                    {
                        canTakeJob = EJobAvailable.PlayerAtOtherLocation;
                    }
                }
                // Interception needs the "M" qualification first, then the departure location.
                // Without the qualification the answer is MilitaryRequired, wherever the player
                // is.
                if (job.Type == EJobType.Interception)
                {
                    if (PlayerQualification.HasQualification("M", player.Id).Success)
                    {
                        if (player.Location == job.Departure)
                        {
                            canTakeJob = EJobAvailable.Ok;
                        }
                        else
                        {
                            canTakeJob = EJobAvailable.PlayerAtOtherLocation;
                        }
                    }
                    else
                    {
                        canTakeJob = EJobAvailable.MilitaryRequired;
                    }
                }
                // The VIP helicopter check keeps the plane's Pax, Stacked and StackedOnPlane
                // answers. Any other answer, even a refusal for weight or rank, is replaced by the
                // "H" qualification and location check.
                if (job.Type == EJobType.VipHelico && canTakeJob != EJobAvailable.Pax && canTakeJob != EJobAvailable.Stacked && canTakeJob != EJobAvailable.StackedOnPlane)
                {
                    if (PlayerQualification.HasQualification("H", player.Id).Success)
                    {
                        if (player.Location == job.Departure)
                        {
                            canTakeJob = EJobAvailable.Ok;
                        }
                        else
                        {
                            canTakeJob = EJobAvailable.PlayerAtOtherLocation;
                        }
                    }
                    else
                    {
                        canTakeJob = EJobAvailable.HelicoRequired;
                    }
                }
                // Shared plane
                if (job.AirlineId == -1 && job.AircraftType > 0)
                {
                    // Builds a temporary Plane from the job's aircraft type, only so its model's
                    // qualification can be read.
                    Plane planeShare = new Plane(new Livery((int)job.AircraftType));

                    // The qualification check is a substring match against the player's
                    // qualification string.
                    if (player.GetQualifString().Contains(planeShare.Model.Qualification))
                    {
                        // With the qualification present, the selected plane must still have a
                        // pilot assigned. An empty pilot slot gives NoPilot.
                        if (plane.GetPilot().Item1 == ECrewType.Empty)
                        {
                            canTakeJob = EJobAvailable.NoPilot;
                        }
                        else
                        {
                            canTakeJob = EJobAvailable.Ok;
                        }
                    }
                    else
                    {
                        canTakeJob = EJobAvailable.NotQualifForPlane;
                    }
                }

                if (canTakeJob == EJobAvailable.Ok)
                {
                    addJobPictureBox.Visible = true;
                    addingMissionDisablePictureBox.Visible = false;
                }
                else
                {
                    // Results with no case here get an empty tooltip, but the disabled icon still
                    // appears.
                    string tooltip = "";
                    switch (canTakeJob)
                    {
                        case EJobAvailable.NoPilot: tooltip = "No pilot assigned to this plane."; break;
                        case EJobAvailable.Pax: tooltip = "Not enough seats available."; break;
                        case EJobAvailable.NotQualifForPlane: tooltip = "You don't have the qualif for the shared plane."; break;
                        case EJobAvailable.Rank: tooltip = "Current plane pilot doesn’t have the required rank for this job."; break;
                        case EJobAvailable.Stacked: tooltip = "This mission can't be stacked. Other mission are already assigned to this plane."; break;
                        case EJobAvailable.StackedOnPlane: tooltip = "Non stackable mission is assigned to this plane."; break;
                        case EJobAvailable.Weight: tooltip = "Not enough remaining cargo capacity."; break;
                        case EJobAvailable.StackedButPaxOnPlane: tooltip = "This job can't be taken while passengers are onboard."; break;
                        case EJobAvailable.IllegalOnBoard: tooltip = "You can't board any passengers with illegal job onboard."; break;
                        case EJobAvailable.EngineRunning: tooltip = "You can't take a new job with an engine running."; break;
                        case EJobAvailable.Qualification: tooltip = "You can't take job in a qualification aircraft."; break;
                        case EJobAvailable.MilitaryRequired: tooltip = "You can't take Interception mission without Military Qualification."; break;
                        case EJobAvailable.HelicoRequired: tooltip = "You can't take Vip Helicopter job without Helicopter Qualification."; break;
                        case EJobAvailable.PlayerAtOtherLocation: tooltip = "You can't take this job because you are not located at this airport."; break;
                    }
                    _presenter.SetTooltip(addingMissionDisablePictureBox, tooltip, ELogType.Warning);
                    addJobPictureBox.Visible = false;
                    addingMissionDisablePictureBox.Visible = true;
                }
            }
        }

        /// <summary>
        /// Adds the selected job to the plane. Online jobs with AirlineId -1 are first claimed on
        /// the server, while other jobs go straight to the delayed assignment thread.
        /// </summary>
        private void addJobPictureBox_Click(object sender, EventArgs e)
        {
            if (jobsDatagridview.SelectedRows.Count > 0)
            {
                var jobItem = (ItemJob)jobsDatagridview.SelectedRows[0].DataBoundItem;

                // Dangerous jobs need company missions to be allowed. If they are not, the click
                // does nothing and no message is shown.
                if (jobItem.Type == EJobType.Dangerous && !_presenter.CanUseCompanyMissions())
                {
                    return;
                }

                // The presenter runs its own eligibility check by Guid. It is separate from the
                // add icon ShowBriefing chose, and it can refuse even when the add button is
                // visible.
                if (_presenter.CanTakeJob(jobItem.Guid))
                {
                    if(jobItem.AirlineId == -1) 
                    {
                        // The full Job is looked up by Guid for the server claim. If the lookup
                        // fails, the click ends silently.
                        Job job = Job.GetJob(jobItem.Guid);
                        if(job != null)
                        {
                            // The returned task is discarded. The method catches its own
                            // exceptions and shows them in dialogs, so none escape.
                            _ = postHttpUdpateStatus(job, jobItem);
                        }             
                    }
                    else
                    {
                        // Shows the "Job added." overlay before the worker thread starts. The
                        // worker waits one second, then hides the overlay after assigning the job.
                        jobAddedPanel.Visible = true;
                        Thread thdTakeJob = new Thread(takeJobThread);
                        thdTakeJob.Start(jobItem);
                    }
                }
            }
        }

        //Get status of job to know if she still exist
        private async Task postHttpUdpateStatus(Job job, ItemJob itemJob)
        {
            // Claims an online job on the server by setting its status to 2, and takes the job
            // locally only if the reply contains "OK". Because it is awaited from a UI event, its
            // continuations resume on the UI thread, which is why it can touch controls directly.
            var player = _presenter.GetPlayer();

            // Calcul the signature
            string cle = "YOUR_SHARED_JOB_SIGNING_KEY";
            // The signed message is "timestamp=" plus the current Unix time in seconds. The same
            // number is sent as the timestamp parameter, so the server can rebuild the message and
            // check the HMAC-SHA256 signature.
            string message = $"timestamp={DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString()}";
            string signature;
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(cle)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(message));
                // The hash is sent Base64-encoded and then URL-escaped, because Base64 can contain
                // '+', '/' and '=', which would otherwise be misread in a query string.
                signature = Convert.ToBase64String(hash);
            }

            // The base address comes from Aircraft.CatalogServer, and a fixed endpoint path is
            // added to it.
            string baseUrl = Aircraft.CatalogServer("https://shared-jobs.example") + "/shareJob/changeSharedJobStatus.php";
            // Splitting on '=' gives back the digits from the message. For example,
            // "timestamp=1700000000" yields "1700000000".
            string url = $"{baseUrl}?guid={job.Guid}&status=2&signature={Uri.EscapeDataString(signature)}&timestamp={Uri.EscapeDataString(message.Split('=')[1])}";


            // A new HttpClient is created and disposed for each claim. Only one request is made
            // per click.
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    // Envoi de la requête GET
                    HttpResponseMessage response = await client.GetAsync(url);
                    if (response.IsSuccessStatusCode)
                    {
                        // Lire le contenu de la réponse
                        string responseContent = await response.Content.ReadAsStringAsync();
                        Console.WriteLine("Réponse du serveur : " + responseContent);
                        // The check is a substring test, so any reply body containing "OK" counts
                        // as a successful claim.
                        if (responseContent.Contains("OK"))
                        {
                            jobAddedPanel.Visible = true;
                            Thread thdTakeJob = new Thread(takeJobThread);
                            thdTakeJob.Start(itemJob);
                        }
                        else
                        {
                            // A refusal means another user got the job first or it is gone. The
                            // job is dropped from this panel's lists, removed through Job.Remove,
                            // and the user is told.
                            RemoveJob(job);
                            job.Remove();
                            showDialogBox("Missions", "This mission has already been taken or it no longer exists", "", "", EDialogueType.Info);
                        }
                    }
                    else
                    {
                        // HTTP errors and exceptions only show a dialog. The job stays in the list
                        // and can be tried again.
                        showDialogBox("Missions", "Error: " + response.StatusCode + " " + response.ReasonPhrase, "", "", EDialogueType.Info);
                        Console.WriteLine($"Erreur : {response.StatusCode}, Raison : {response.ReasonPhrase}");
                    }
                }
                catch (Exception ex)
                {
                    showDialogBox("Missions", "Error: " + ex.Message, "", "", EDialogueType.Info);
                    Console.WriteLine("Exception : " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Shows a modal ViewDialogue and returns the user's choice. The dialog is disposed when it
        /// closes.
        /// </summary>
        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {
            using (ViewDialogue myDialog = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                DialogResult result = myDialog.ShowDialog();
                return result;
            }
        }

        /// <summary>
        /// Runs on the UI thread. It assigns the job through the presenter, then selects the first
        /// remaining row, or shows the empty panel if the grid has none.
        /// </summary>
        private void addJob(ItemJob job)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    addJob(job);
                }));
                return;
            }
            _presenter.AddJobToPlane(job.Guid);
            // Selecting row 0 fires SelectionChanged, so the briefing moves on to the next job
            // right away.
            if (jobsDatagridview.Rows.Count == 0)
            {
                noJobPanel.Visible = true;
            }
            else
            {
                jobsDatagridview.Rows[0].Selected = true;
            }
            jobAddedPanel.Visible = false;
        }
        /// <summary>
        /// Worker-thread body. The one-second sleep keeps the "Job added." overlay on screen before
        /// addJob hides it. Everything that touches the UI is marshalled by the callees.
        /// </summary>
        private void takeJobThread(object item)
        {          
            var job = (ItemJob)item;
            Thread.Sleep(1000);
            addJob(job);
            hideJobAddedPanel();
        }

        private void hideJobAddedPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    hideJobAddedPanel();
                }));
                return;
            }
            
        }

        /// <summary>
        /// Clicking a gauge narrows the job filter to what still fits the plane, then asks the
        /// presenter to fetch jobs again. For example, 300 lbs remaining sets the weight filter to
        /// 300.
        /// </summary>
        private void CargoGauge_Click(object sender, EventArgs e)
        {
            dataFilter1.Weight = RemainingCargo;
            _presenter.GetJobs();    
        }

        private void PaxGauge_Click(object sender, EventArgs e)
        {
            dataFilter1.Pax = RemainingPax;
            _presenter.GetJobs();
        }

        /// <summary>
        /// Removes every entry with the job's Guid from the raw list, then rebuilds the visible
        /// list and the map through ApplyFilter.
        /// </summary>
        public void RemoveJob(Job job)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    RemoveJob(job);
                }));
                return;
            }
            unfilteredJobs.RemoveAll(j => j.Guid == job.Guid);
            ApplyFilter();
        }

        /// <summary>
        /// Re-sorts the visible jobs with a Dynamic LINQ OrderBy string such as "Weight DESC". The
        /// BindingSource is emptied and filled again because it cannot be sorted in place.
        /// </summary>
        private void sortByColumn(string column, bool forced = false)
        {
            var previous = bindingSource.Cast<ItemJob>().ToList();
            bindingSource.Clear();
            List<ItemJob> sorted;
            // A new column always starts ascending. Clicking the same column again alternates:
            // Weight ASC, then Weight DESC, then Weight ASC.
            if (sortColumn != column)
            {
                sortColumn = column;
                sortAscending = true;
                sorted = previous.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
            }
            else if (forced)
            {
                if (sortAscending)
                {
                    sorted = previous.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
                }
                else
                {
                    sorted = previous.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
                }
            }
            else if (sortAscending)
            {
                sortAscending = false;
                sorted = previous.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
            }
            else
            {
                sortAscending = true;
                sorted = previous.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
            }

            foreach (var item in sorted)
            {
                bindingSource.Add(item);
            }
        }

        /// <summary>
        /// Rebuilds the BindingSource from the raw list, leaving out every job type whose filter is
        /// switched off, then refreshes the map.
        /// </summary>
        public void ApplyFilter()
        {
            var filteredList = unfilteredJobs.ToList();

            //Remove jobs hide by user

            foreach (var filter in missionFilters1.Filters)
            {
                if (!filter.Display)
                {
                    filteredList.RemoveAll(x => x.Type == filter.JobType);

                    // Remove express
                    if(filter.JobType == EJobType.Airline)
                    {
                        filteredList.RemoveAll(x => x.Type == EJobType.RegionalAirline);
                    }
                }
            }

            bindingSource.Clear();

            // The empty panel and the owner panel are only toggled here in online mode. Offline,
            // their visibility is left to AddJob and CleanJobs.
            if (filteredList.Count == 0 && onlineJobs)
            {
                noJobPanel.Visible = true;
                onlineJobOwnerPnl.Visible = false;
                // With no online jobs left to show, any route line drawn for a previous online job
                // is removed.
                this.GMap.RemovePolyline();
            }else if (onlineJobs)
            {
                onlineJobOwnerPnl.Visible = true;
                noJobPanel.Visible = false;
            }

            foreach (var job in filteredList)
            {
                bindingSource.Add(job);
            }

            UpdateMapJobs();
        }

        /// <summary>
        /// Redraws the job markers from the visible list. When the list is empty, it only clears
        /// the markers and places the departure icon.
        /// </summary>
        private void UpdateMapJobs()
        {
            Settings settings = _presenter.GetSettings();
            if (bindingSource.List.Count > 0)
            {
                // The cast works because the BindingSource only ever holds ItemJob entries added
                // by this panel.
                IList<ItemJob> jobs = (IList<ItemJob>)bindingSource.List;
                if (jobs.Count() > 0)
                {
                    // Any exception during the redraw is swallowed, so a failed map refresh never
                    // stops the list from updating.
                    try
                    {
                        gmap1.SetMapType(settings.MapType);
                        gmap1.CleanMissionMap();
                        gmap1.ClearAllChildrens();
                        gmap1.SetArrivalIcon(_presenter.GetDeparture());
                        gmap1.RefreshMissionMap(jobs.ToList());
                        _presenter.ShowNearbyAirportsOnMap();
                    }
                    catch { }
                }
            }
            else
            {
                gmap1.CleanMissionMap();
                gmap1.ClearAllChildrens();
                gmap1.SetArrivalIcon(_presenter.GetDeparture());
            }
        }

        /// <summary>
        /// Returns whether a job type's filter is on. First() throws if MissionFilters has no
        /// filter for that type, so AddJob must only call it for types that have one.
        /// </summary>
        private bool getFilter(EJobType type)
        {
            return missionFilters1.Filters.First(x => x.JobType == type).Display;
        }

        /// <summary>
        /// Selects a job in the grid when the choice comes from elsewhere, such as the map. If it
        /// is already selected, nothing happens, which avoids another SelectionChanged and another
        /// briefing.
        /// </summary>
        public void ChangeSelectedMission(Guid jobId)
        {
            if (jobsDatagridview.SelectedRows.Count > 0 && ((ItemJob)jobsDatagridview.SelectedRows[0].DataBoundItem).Guid == jobId)
            {
                return;
            }
            jobsDatagridview.ClearSelection();
            // Moving the BindingSource position moves the grid's current row to match. If a Guid
            // appeared twice, the later match would win.
            foreach (ItemJob job in bindingSource.List)
            {
                if (job.Guid == jobId)
                {
                    bindingSource.Position = bindingSource.IndexOf(job);
                }
            }
        }

        /// <summary>
        /// Clears the raw and visible lists and the job icons, shows the empty panel, and turns the
        /// target icons off, ready for a fresh fetch.
        /// </summary>
        public void CleanJobs()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    CleanJobs();
                }));
                return;
            }
            bindingSource.Clear();
            unfilteredJobs.Clear();
            gmap1.RemoveAllJobIcons();
            noJobPanel.Visible = true;
            onlineJobOwnerPnl.Visible = false;
            DisableTargets();
        }

        /// <summary>
        /// Sets the DataFilter's WeightMax. This is a different property from Weight, the value
        /// PassengerMax's sibling, WeightMax, and AddJob read.
        /// </summary>
        public void SetMaxWeight(int weight)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    SetMaxWeight(weight);
                }));
                return;
            }
            dataFilter1.WeightMax = weight;
        }

        /// <summary>
        /// Sets the DataFilter's PaxMax. MaxPax's getter reads this same value.
        /// </summary>
        public void SetMaxPax(int pax)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    SetMaxPax(pax);
                }));
                return;
            }
            dataFilter1.PaxMax = pax;
        }

        /// <summary>
        /// A job is kept only if its distance is within range, it is no heavier than the weight
        /// filter and it has no more pax than the pax filter. VIP helicopter jobs skip all three
        /// checks.
        /// </summary>
        public void AddJob(Job job)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    AddJob(job);
                }));
                return;
            }
            ItemJob itemJob = new ItemJob(job);
            // With RangeMin 50 and RangeMax 1000, a job 1500 away still passes, because a RangeMax
            // of 1000 skips the upper check. With RangeMax 900, the same job fails.
            if ((job.Distance >= RangeMin && (job.Distance <= RangeMax || RangeMax == 1000) && job.Weight <= dataFilter1.Weight && job.Pax <= PassengerMax) || job.Type == EJobType.VipHelico)
            {
                // A kept job always goes into the raw list. It only appears in the grid if its
                // type's filter is on, so turning the filter on later brings it back through
                // ApplyFilter.
                unfilteredJobs.Add(itemJob);
                if (itemJob.Type != EJobType.RegionalAirline)
                {
                    if (getFilter(itemJob.Type))
                    {
                        bindingSource.Add(itemJob);
                        noJobPanel.Visible = false;
                    }
                }
                else if (itemJob.Type == EJobType.RegionalAirline)
                {
                    // Regional airline jobs are shown or hidden by the Airline filter, because
                    // they have no filter of their own.
                    if (getFilter(EJobType.Airline))
                    {
                        bindingSource.Add(itemJob);
                        noJobPanel.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a batch of jobs. It returns early on null or empty, then applies the user's sort
        /// once and redraws the map once for the whole batch.
        /// </summary>
        public void AddJobs(List<Job> jobs)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    AddJobs(jobs);
                }));
                return;
            }
            // Any exception in the batch is swallowed. Jobs added before the failure stay, and the
            // rest of the batch is dropped.
            try
            {
                if (jobs == null || jobs.Count() == 0)
                {
                    return;
                }
                // Works on a copy, so the caller can change its list while this loop runs.
                foreach (var job in jobs.ToList())
                {
                    AddJob(job);
                }
                // Each AddJob appends to the end, so the chosen sort is applied again here,
                // keeping the current direction.
                if (sortColumn != "")
                {
                    sortByColumn(sortColumn, true);
                }
                if (jobs.Count > 0)
                {
                    UpdateMapJobs();
                }
            }
            catch (Exception)
            {

            }
        }

        public void Run()
        {

        }

        /// <summary>
        /// A double-click assigns the selected row with the same CanTakeJob and online-claim
        /// checks done by addJobPictureBox_Click.
        /// </summary>
        private void jobsDatagridview_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (jobsDatagridview.SelectedRows.Count > 0)
            {
                var itemJob = (ItemJob)jobsDatagridview.SelectedRows[0].DataBoundItem;
                if (!_presenter.CanTakeJob(itemJob.Guid))
                {
                    return;
                }
                if (itemJob.AirlineId == -1)
                {
                    Job job = Job.GetJob(itemJob.Guid);
                    if (job != null)
                    {
                        _ = postHttpUdpateStatus(job, itemJob);
                    }
                    return;
                }
                jobAddedPanel.Visible = true;
                Thread thdTakeJob = new Thread(takeJobThread);
                thdTakeJob.Start(itemJob);
            }    
        }

        /// <summary>
        /// Maps header indexes to sort properties, which depends on the column order set in
        /// MissionPanel_Load. Headers of hidden columns (1, 2, 8, 11) cannot be clicked, and index
        /// 3 and index 0 sort by the hidden numeric columns.
        /// </summary>
        private void jobsDatagridview_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //IATA
            if (e.ColumnIndex == 4)
            {
                sortByColumn("Destination");
            }

            //WEIGHT
            else if (e.ColumnIndex == 5)
            {
                sortByColumn("Weight");
            }
            //PAX
            else if (e.ColumnIndex == 6)
            {
                sortByColumn("Passenger");
            }

            //DISTANCE
            else if (e.ColumnIndex == 7)
            {
                sortByColumn("Distance");
            }

            //REWARD
            else if (e.ColumnIndex == 9)
            {
                sortByColumn("Reward");
            }

            //XP
            else if (e.ColumnIndex == 10)
            {
                sortByColumn("Xp");
            }

            //RANKTYPE
            else if (e.ColumnIndex == 3)
            {
                sortByColumn("RankInt");
            }

            //TYPE
            else if (e.ColumnIndex == 0)
            {
                sortByColumn("TypeInt");
            }

            //SOURCE
            else if (e.ColumnIndex == 12)
            {
                sortByColumn("Source");
            }
        }

        #endregion

        #region Map
        /// <summary>
        /// Turning targets on sets the flag and the icon, then asks the presenter to draw them.
        /// Turning them off goes through DisableTargets, which also removes the icons.
        /// </summary>
        private void showHideMissionTargetPictureBox_Click(object sender, EventArgs e)
        {
            if (missionTarget)
            {
                DisableTargets();
            }
            else
            {
                missionTarget = true;
                showHideMissionTargetPictureBox.Image = new Bitmap(Resources.mission_targets);
                _presenter.ShowMissionTarget();
            }
        }

        /// <summary>
        /// Called by the presenter to place one job's target icon on the map.
        /// </summary>
        public void AddTargetIcons(Job job)
        {
            gmap1.AddTargetIcon(job);
        }

        /// <summary>
        /// Shared by the toggle and CleanJobs, so the flag, the icon and the map always agree after
        /// a reset.
        /// </summary>
        public void DisableTargets()
        {
            missionTarget = false;
            showHideMissionTargetPictureBox.Image = new Bitmap(Resources.mission_no_targets);
            gmap1.RemoveAllTargetIcon();
        }

        /// <summary>
        /// The map control's ShowAirports flag is the state being toggled. The presenter is told so
        /// it can update its own nearby-airport button.
        /// </summary>
        private void showHideAirportsPictureBox_Click(object sender, EventArgs e)
        {
            if (gmap1.ShowAirports)
            {
                gmap1.ShowAirports = false;
                showHideAirportsPictureBox.Image = new Bitmap(Resources.map_airports_ko);
                gmap1.CleanNearbyAirportMap();
                gmap1.ShowAirports = false;
                _presenter.SetOtherAirportButton(false);
            }
            else
            {
                gmap1.ShowAirports = true;
                showHideAirportsPictureBox.Image = new Bitmap(Resources.map_airports);
                _presenter.ShowNearbyAirportsOnMap();
                _presenter.SetOtherAirportButton(true);
            }
        }

        /// <summary>
        /// Only changes the button image. It does not change the map's ShowAirports flag, so
        /// callers must keep the two in step.
        /// </summary>
        public void SetAirportsButton(bool status)
        {
            if (status)
            {
                showHideAirportsPictureBox.Image = new Bitmap(Resources.map_airports);
            }
            else
            {
                showHideAirportsPictureBox.Image = new Bitmap(Resources.map_airports_ko);
            }
        }

        #endregion

        #region Filter

        /// <summary>
        /// Loads saved runway filters through the property setters, so icons and tooltips update
        /// and the call may come from any thread. It neither fetches jobs nor saves.
        /// </summary>
        public void SetRunwayFilters(Settings settings)
        {
            FilterHard = settings.FilterType;
            FilterILS = settings.FilterILS;
            FilterLight = settings.FilterLight;
            FilterFuel = settings.FilterFuel;
            FilterAtc = settings.FilterAtc;
        }

        /// <summary>
        /// Resets the distance range and each type filter from the settings. A filter stays visible
        /// only when its setting is on and the job type is in allowedJobs.
        /// </summary>
        public void SetMissionFilters(Settings settings, List<EJobType> allowedJobs)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    SetMissionFilters(settings, allowedJobs);
                }));
                return;
            }

            dataFilter1.RangeMin = settings.FilterDistMin;
            dataFilter1.RangeMax = settings.FilterDistMax;
            // Each filter is first shown and enabled, then hidden by the first rule that matches.
            // Filters for types with no rule below stay visible.
            foreach (Filter filter in missionFilters1.Filters)
            {
                // Changing Display here does not rebuild the list. The next ApplyFilter or job
                // fetch is what hides or shows the affected jobs.
                filter.Display = true;
                filter.Show();
                // The Airline filter stays visible if allowedJobs has either Airline or
                // RegionalAirline. For example, a list with only RegionalAirline still shows it.
                if (filter.JobType == EJobType.Airline && (!settings.FilterAirline || (!allowedJobs.Contains(EJobType.Airline) && !allowedJobs.Contains(EJobType.RegionalAirline))))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Cargo && (!settings.FilterCargo || !allowedJobs.Contains(EJobType.Cargo)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.BannerTow && (!settings.FilterAdvertising || !allowedJobs.Contains(EJobType.BannerTow)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Deadline && (!settings.FilterExpress || !allowedJobs.Contains(EJobType.Deadline)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Emergency && (!settings.FilterEmergency || !allowedJobs.Contains(EJobType.Emergency)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Humanitarian && (!settings.FilterHumanitarian || !allowedJobs.Contains(EJobType.Humanitarian)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.IllicitCargo && (!settings.FilterIllicit || !allowedJobs.Contains(EJobType.IllicitCargo)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Interception && (!settings.FilterInterception || !allowedJobs.Contains(EJobType.Interception)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Parachute && (!settings.FilterParachut || !allowedJobs.Contains(EJobType.Parachute)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Passenger && (!settings.FilterPax || !allowedJobs.Contains(EJobType.Passenger)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Sar && (!settings.FilterSar || !allowedJobs.Contains(EJobType.Sar)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.SecretPax && (!settings.FilterSecret || !allowedJobs.Contains(EJobType.SecretPax)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Sensitive && (!settings.FilterSensitive || !allowedJobs.Contains(EJobType.Sensitive)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Tourist && (!settings.FilterTourist || !allowedJobs.Contains(EJobType.Tourist)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Vip && (!settings.FilterVIP || !allowedJobs.Contains(EJobType.Vip)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.VipHelico && (!settings.FilterVIPHelico || !allowedJobs.Contains(EJobType.VipHelico)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.WildFire && (!settings.FilterFire || !allowedJobs.Contains(EJobType.WildFire)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
                if (filter.JobType == EJobType.Dangerous && (!settings.FilterDangerous || !allowedJobs.Contains(EJobType.Dangerous)))
                {
                    filter.Display = false;
                    filter.Hide();
                    continue;
                }
            }
        }

        /// <summary>
        /// Shows or hides the notice for loaned or shared aircraft, on the UI thread.
        /// </summary>
        public void ShowSpecificAircraftPanel(bool show)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    ShowSpecificAircraftPanel(show);
                }));
                return;
            }
            if (show)
            {
                specificAircraftPanel.Visible = true;
            }
            else
            {
                specificAircraftPanel.Visible = false;
            }
        }

        /// <summary>
        /// The button image shows the mode the next click will switch to. Each click flips the flag
        /// and sends the new mode to the presenter.
        /// </summary>
        private void mapSatPictureBox_Click(object sender, EventArgs e)
        {
            if (mapSat)
            {
                mapSatPictureBox.Image = new Bitmap(Resources.map_road);
                mapSat = false;
                _presenter.SetMapMode(mapSat);
            }
            else
            {
                mapSatPictureBox.Image = new Bitmap(Resources.map_sat);
                mapSat = true;
                _presenter.SetMapMode(mapSat);
            }
        }

        /// <summary>
        /// Each click moves the surface filter along a fixed cycle: Hard, Water, NoWater, Helipad,
        /// Soft, then Hard again. Every step fetches jobs and saves all five runway filters.
        /// </summary>
        private void filterHardPB_Click(object sender, EventArgs e)
        {
            if (filterHard == ERunwayType.Hard)
            {
                filterHardPB.Image = new Bitmap(Resources.brieffing_runway_water_ok);
                filterHard = ERunwayType.Water;
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations with water runways", ELogType.Info);
            }
            else if (filterHard == ERunwayType.Water)
            {
                filterHard = ERunwayType.NoWater;
                filterHardPB.Image = new Bitmap(Resources.brieffing_runway_water_ko);
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations without water runways", ELogType.Info);
            }
            else if (filterHard == ERunwayType.NoWater)
            {
                filterHard = ERunwayType.Helipad;
                filterHardPB.Image = new Bitmap(Resources.brieffing_runway_helipad_ok);
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations helipad", ELogType.Info);
            }
            else if (filterHard == ERunwayType.Soft)
            {
                filterHard = ERunwayType.Hard;
                filterHardPB.Image = new Bitmap(Resources.brieffing_runway_hard_oK);
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterHardPB, "Runway: Only destinations with hard runways", ELogType.Info);
            }
            else if (filterHard == ERunwayType.Helipad)
            {
                filterHard = ERunwayType.Soft;
                filterHardPB.Image = new Bitmap(Resources.brieffing_runway_hard_ko);
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterHardPB, "Runway: All destinations regardless of runway surface type", ELogType.Info);
            }
        }

        /// <summary>
        /// Flips the ILS filter, updates its icon and tooltip, fetches jobs again and saves all
        /// five filter values.
        /// </summary>
        private void filterILSPB_Click(object sender, EventArgs e)
        {
            if (filterILS)
            {
                filterILSPB.Image = new Bitmap(Resources.brieffing_runway_ils_ko);
                filterILS = false;
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterILSPB, "ILS: All destinations with or without ILS", ELogType.Info);
            }
            else
            {
                filterILSPB.Image = new Bitmap(Resources.brieffing_runway_ils_oK);
                filterILS = true;
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterILSPB, "ILS: Only destinations with ILS", ELogType.Info);

            }
        }

        /// <summary>
        /// Same flip, fetch and save sequence as the ILS handler, for runway lights.
        /// </summary>
        private void filterLightPB_Click(object sender, EventArgs e)
        {
            if (filterLight)
            {
                filterLightPB.Image = new Bitmap(Resources.brieffing_runway_light_ko);
                filterLight = false;
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterLightPB, "Lights: All destinations with or without runway lights", ELogType.Info);
            }
            else
            {
                filterLightPB.Image = new Bitmap(Resources.brieffing_runway_light_oK);
                filterLight = true;
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterLightPB, "Lights: Only destinations with runway lights", ELogType.Info);
            }
        }

        /// <summary>
        /// Same flip, fetch and save sequence as the ILS handler, for fuel.
        /// </summary>
        private void filterFuelPB_Click(object sender, EventArgs e)
        {
            if (filterFuel)
            {
                filterFuelPB.Image = new Bitmap(Resources.brieffing_runway_fuel_ko);
                filterFuel = false;
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterFuelPB, "Fuel: All destinations with or without fuel", ELogType.Info);
            }
            else
            {
                filterFuelPB.Image = new Bitmap(Resources.brieffing_runway_fuel_oK);
                filterFuel = true;
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterFuelPB, "Fuel: Only destinations that supply fuel", ELogType.Info);
            }
        }

        /// <summary>
        /// Same flip, fetch and save sequence as the ILS handler, for ATC.
        /// </summary>
        private void filterATCPB_Click(object sender, EventArgs e)
        {
            if (filterAtc)
            {
                filterATCPB.Image = new Bitmap(Resources.brieffing_runway_ATC_ko);
                filterAtc = false;
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterATCPB, "ATC: All destinations with or without ATC service", ELogType.Info);
            }
            else
            {
                filterATCPB.Image = new Bitmap(Resources.brieffing_runway_ATC_Ok);
                filterAtc = true;
                _presenter.GetJobs();
                _presenter.SaveRunwayFilters(filterHard, filterILS, filterLight, filterFuel, filterAtc);
                _presenter?.SetTooltip(filterATCPB, "ATC: All destinations with ATC service", ELogType.Info);
            }
        }

        /// <summary>
        /// Closing the tip with the validate button hides it and reports the Mission panel to the
        /// presenter with false.
        /// </summary>
        private void validatePictureBox_Click(object sender, EventArgs e)
        {
            informationPanel.Visible = false;
            _presenter.HideInformationBoxList(EPanel.Mission, false);
        }
        /// <summary>
        /// The checkbox state goes straight to the presenter, so opting out takes effect as soon as
        /// the box is ticked, even before the tip is closed.
        /// </summary>
        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            neverShowAgaincheckBoxChanged(neverShowAgaincheckBox.Checked);
        }

        /// <summary>
        /// Public, so the presenter or other code can record the opt-out choice without using the
        /// checkbox.
        /// </summary>
        public void neverShowAgaincheckBoxChanged(bool status)
        {
            _presenter.SetInformationBoxList(EPanel.Mission, status);
        }

        /// <summary>
        /// Reopens the tip and unticks the box. If the box was ticked, unticking it fires
        /// CheckedChanged, which records false with the presenter.
        /// </summary>
        public void ShowInformationBox()
        {
            informationPanel.Visible = true;
            neverShowAgaincheckBox.Checked = false;
        }

        /// <summary>
        /// Passes the map type straight to the map control, after checking the control exists.
        /// </summary>
        public void SetMapType(EMapType mapType)
        {
            if (gmap1 != null)
            {
                gmap1.SetMapType(mapType);
            }
        }

        private void map1_Load(object sender, EventArgs e)
        {
        }
        #endregion

        [DllImport("Gdi32.dll")]
        static extern IntPtr CreateRoundRectRgn(
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );

        private void sharingJobbtn_Click(object sender, EventArgs e)
        {
            if (!onlineJobs)
            {
                onlineJobs = true;
                totalOnlineJobsLbl.Visible = true;
                refreshOnlineJobsPB.Visible = true;
                airlineJobsPb.Image = new Bitmap(Resources.sharedJobsEnable);
                _presenter.SetOnlineJobsStatus(true);
                _presenter.GetOnlineJobs(false);
                onlineJobOwnerPnl.Visible = true;
            }
            else
            {
                onlineJobs = false;
                totalOnlineJobsLbl.Visible = false;
                refreshOnlineJobsPB.Visible = false;
                airlineJobsPb.Image = new Bitmap(Resources.sharedJobsDisabled);
                onlineJobOwnerPnl.Visible = false;
                _presenter.SetOnlineJobsStatus(false);
                _presenter.GetJobs();
            }
        }

        /// <summary>
        /// Shows the online job count, on the UI thread. For example, 12 becomes "Online jobs: 12".
        /// </summary>
        public void UpdateTotalOnlineJobs(int totalOnlineJobs)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { UpdateTotalOnlineJobs(totalOnlineJobs); }));
                return;
            }

            totalOnlineJobsLbl.Text = "Online jobs: "+totalOnlineJobs;
        }

        /// <summary>
        /// Fetches online jobs again without the share-code flag that the code popup uses.
        /// </summary>
        private void refreshOnlineJobsPB_Click(object sender, EventArgs e)
        {
            _presenter.GetOnlineJobs(false);
        }

        /// <summary>
        /// Shows the owner of the selected online job. It is ignored offline, so a late reply after
        /// leaving online mode cannot bring the owner panel back.
        /// </summary>
        public void SetJobOnlineOwner(JobOwner jobOwner)
        {
            if(jobOwner != null)
            {
                if (onlineJobs)
                {
                    // The avatar is looked up by resource name from jobOwner.avatar and copied
                    // into a new bitmap.
                    OwnerAvavatr.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(jobOwner.avatar));
                    ownerName.Text = jobOwner.name;
                    onlineJobOwnerPnl.Visible = true;
                }
            }
        }

        private void airlineJobsPb_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// A name of "none" hides the plane icon. When no image is given, the plane's name is shown
        /// as text in its place.
        /// </summary>
        public void SetSharedPlaneImage(Bitmap sharedPlaneImage, string name)
        {
            sharedPlane.Image = sharedPlaneImage;
            sharedPlane.Visible = false;
            // For example, (image, "none") leaves the icon hidden with no label, while (null, a
            // model name) shows the empty icon area with the name label over it.
            if(name != "none")
            {
                _presenter.SetTooltip(sharedPlane, "Owner shared a " + name + " you can use for this mission.", ELogType.Info);
                sharedPlane.Visible = true;
            }

            if (sharedPlaneImage == null)
            {   
                labelNamePlaneShared.Text = name;
                labelNamePlaneShared.Visible = true;
            }
            else
            {
                labelNamePlaneShared.Text = "";
                labelNamePlaneShared.Visible = false;
            }
        }

        /// <summary>
        /// Copies the displayed share code to the clipboard. The button then stays disabled,
        /// reading "Copied", until the popup is closed.
        /// </summary>
        private void pasteCodeBtn_Click(object sender, EventArgs e)
        {
            // Effacer le contenu actuel du presse-papiers
            Clipboard.Clear();

            // Copier le texte dans le presse-papiers
            Clipboard.SetText(shareCodeLbl.Text);
            pasteCodeBtn.Text = "Copied";
            pasteCodeBtn.Enabled = false;
        }

        /// <summary>
        /// Shows the code returned by the server with its double quotes removed, so a JSON string
        /// response displays bare. The code-entry sub-panel is hidden, so the copy layout shows.
        /// </summary>
        public void SetSharedCode(string responseContent)
        {
            shareCodeLbl.Text = responseContent.Replace("\"","");
            // The entry sub-panel sits inside SharingPlanePanel and covers the copy controls,
            // which are at the same coordinates. Hiding it uncovers the code label and the Copy
            // button.
            SatSharedJobCodePanel.Visible = false;
            SharingPlanePanel.Visible = true;
        }

        /// <summary>
        /// Closes the share popup and re-enables the Copy button, ready for the next code.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            SharingPlanePanel.Visible = false;
            SatSharedJobCodePanel.Visible = false;
            pasteCodeBtn.Text = "Copy";
            pasteCodeBtn.Enabled = true;
        }

        private void shareCodeLbl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the popup in code-entry mode. The parent panel has to be visible too, because the
        /// entry panel is its child.
        /// </summary>
        private void getSharedJobPb_Click(object sender, EventArgs e)
        {
            JobCodeTextBox.Text = "";
            SatSharedJobCodePanel.Visible = true;
            SharingPlanePanel.Visible = true;
        }

        /// <summary>
        /// Pastes the clipboard text into the code box. It is then written again through JobCode,
        /// which sets the same text box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            JobCodeTextBox.Text = Clipboard.GetText();
            JobCode = JobCodeTextBox.Text;
        }

        /// <summary>
        /// Submitting a code closes the popup and switches to online mode. Unlike the toggle and
        /// refresh paths, which pass false, this call fetches online jobs with true.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            SharingPlanePanel.Visible = false;
            SatSharedJobCodePanel.Visible = false;
            onlineJobs = true;
            totalOnlineJobsLbl.Visible = true;
            refreshOnlineJobsPB.Visible = true;
            airlineJobsPb.Image = new Bitmap(Resources.sharedJobsEnable);
            _presenter.SetOnlineJobsStatus(true);
            _presenter.GetOnlineJobs(true);
            onlineJobOwnerPnl.Visible = true;
        }

        /// <summary>
        /// A right click opens the online missions web map in the default handler. A left click
        /// toggles online mode.
        /// </summary>
        private void airlineJobsPb_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Process.Start("https://shared-jobs.example/Airline/missionsMap.php");
            }
            else
            {
                // Entering online mode shows the count, refresh and owner controls, tells the
                // presenter, and fetches online jobs.
                if (!onlineJobs)
                {
                    onlineJobs = true;
                    totalOnlineJobsLbl.Visible = true;
                    refreshOnlineJobsPB.Visible = true;
                    airlineJobsPb.Image = new Bitmap(Resources.sharedJobsEnable);
                    _presenter.SetOnlineJobsStatus(true);
                    _presenter.GetOnlineJobs(false);
                    onlineJobOwnerPnl.Visible = true;
                }
                else
                {
                    // Leaving online mode hides those controls, tells the presenter, and fetches
                    // the normal job list again.
                    onlineJobs = false;
                    totalOnlineJobsLbl.Visible = false;
                    refreshOnlineJobsPB.Visible = false;
                    airlineJobsPb.Image = new Bitmap(Resources.sharedJobsDisabled);
                    onlineJobOwnerPnl.Visible = false;
                    _presenter.SetOnlineJobsStatus(false);
                    _presenter.GetJobs();
                }
            }
        }
    }
}
