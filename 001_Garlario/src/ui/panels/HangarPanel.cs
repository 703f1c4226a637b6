/*
 * Runs the hangar screen for one selected aircraft as a WinForms view that an
 * IPanelHangarPresenter fills and calls back into. The presenter pushes jobs into a BindingSource
 * shown in a sortable grid, and cargo into the embedded cargo1 panel. It sends plane data through
 * RefreshPlaneInfo, which fills crew pictures, specs, gauges, livery choices and administration
 * labels. User actions such as removing a job, insuring, selling, moving, repainting, picking crew
 * and using the fuel or repair slider become presenter calls. Public members that may run on
 * worker threads re-enter themselves through Invoke before they touch controls. One shared slider
 * edits fuel, hull or engine depending on maintenancePanelMode, and prices the change with
 * maintenanceCost.
 */
using Garlario;
using Garlario.Presentation;
using Garlario.Core.Model;
using Garlario.Properties;
using Garlario.ui;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Dynamic.Core;
using Garlario.ui.common;
using Garlario.Item;
using System.Runtime.InteropServices;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using Garlario.ui.components.hangar;

namespace Garlario.ui.panels
{
    public partial class HangarPanel : UserControl, IPanelHangar, IView<IPanelHangarPresenter>
    {
        #region variables
        /// <summary>
        /// Set once through the Presenter property. Most handlers use it without a null check, so
        /// it must be attached before the user can click anything.
        /// </summary>
        IPanelHangarPresenter _presenter;
        /// <summary>
        /// Typed on ItemJob so the grid's DataPropertyName bindings resolve before any job is
        /// added. Every job row lives here, and sortByColumn rebuilds its contents in place.
        /// </summary>
        private BindingSource bindingSource = new BindingSource { DataSource = typeof(ItemJob) };
        /// <summary>
        /// Chooses which quantity the shared JaugeTrackBar edits: fuel in lbs, or hull or engine in
        /// percent. The open handlers write it; the slider, validate and refresh code read it.
        /// </summary>
        EMaintenancePanelMode maintenancePanelMode;
        /// <summary>
        /// Property name of the last sort. It starts empty, so the first header click on any column
        /// sorts ascending.
        /// </summary>
        string sortColumn = "";
        /// <summary>
        /// Direction of the last sort on sortColumn; repeated clicks on the same header flip it.
        /// </summary>
        bool sortAscending = true;
        /// <summary>
        /// Copied from plane.Insurance in RefreshPlaneInfo. The insurance button uses it to choose
        /// between Insure and UnInsure, so it reflects the last refresh, not live data.
        /// </summary>
        bool selectedPlaneIsInsured;
        /// <summary>
        /// Price per slider unit, meaning one lb of fuel or one percent of hull or engine. Only
        /// SetMaintenanceCost writes it; the slider handlers multiply it by the increase over the
        /// current value.
        /// </summary>
        double maintenanceCost;
        /// <summary>
        /// Avatar name in the first attendant seat, returned by GetFA1Name. It is "" until a plane
        /// or avatar is first set, "empty" for a vacant seat, and otherwise the attendant's name.
        /// </summary>
        private string fa1ImageName = "";
        /// <summary>
        /// Same convention as fa1ImageName, for the second attendant seat and GetFA2Name.
        /// </summary>
        private string fa2ImageName = "";
        /// <summary>
        /// Same convention, for the co-pilot seat drawn in pilotImage; GetCoPilotName returns it.
        /// </summary>
        private string copilotImageName = "";
        #endregion

        #region constructor and initializer
        public HangarPanel()
        {
            InitializeComponent();
            // The gauge icon is a new Bitmap built from the resource image, not the resource
            // object itself.
            cargoRemainingCircularGauge.Icon = new Bitmap(Resources.mission_cargoRemaining_gauge);
            
            // Clips the crew pictures to rounded rectangles with 10-pixel corner ellipses, and
            // planeImg with 25-pixel corners. The regions use each control's size at construction
            // time, so a later resize keeps the old outline.
            pilotImage.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, pilotImage.Width, pilotImage.Height, 10, 10));
            fa1Image.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, fa1Image.Width, fa1Image.Height, 10, 10));
            fa2Image.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, fa2Image.Width, fa2Image.Height, 10, 10));
            planeImg.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, planeImg.Width, planeImg.Height, 25, 25));

            // Every clickable picture box, the go-to panel and the three maintenance gauges are
            // registered with CursorManager.
            CursorManager.RegisterButton(InsurePLanePictureBox);
            CursorManager.RegisterButton(SellPlanePictureBox);
            CursorManager.RegisterButton(movePlanePictureBox);
            CursorManager.RegisterButton(validatePictureBox);
            CursorManager.RegisterButton(goToPanel);
            CursorManager.RegisterButton(RemoveMissionPictureBox);
            CursorManager.RegisterButton(closePictureBox);
            CursorManager.RegisterButton(EngineCircularGauge);
            CursorManager.RegisterButton(FuelCircularGauge);
            CursorManager.RegisterButton(HullCircularGauge);
        }

        public IPanelHangarPresenter Presenter
        {
            get
            {
                return _presenter;
            }
            set
            {
                // Only the first assignment is kept; once a presenter is attached, later sets,
                // including null, are ignored.
                if (_presenter == null)
                {
                    _presenter = value;
                }
            }
        }

        public CargoPanel CargoPanel { get { return cargo1; } }

        public int MaxPax
        {
            set
            {
                // Off the UI thread, the setter re-runs itself through Invoke, so the gauge is
                // only changed on its own thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => this.MaxPax = value));
                }
                else
                {
                    this.paxRemainingCircularGauge.Maximum = value;
                    // Error and Warning are 80% and 60% of capacity, floored: MaxPax 25 gives
                    // Error 20 and Warning 15.
                    this.paxRemainingCircularGauge.Error = Math.Floor(value * 0.8);
                    this.paxRemainingCircularGauge.Warning = Math.Floor(value * 0.6);
                }
            }
        }

        public int RemainingPax
        {
            // Parses the label text back, so it throws if the label ever holds something other
            // than a whole number.
            get { return int.Parse(this.paxRemainingLabel.Text); }
            set
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.paxRemainingLabel.Text = value.ToString();
                        // The gauge shows seats used, not seats left: with Maximum 10 and 3
                        // remaining, Value becomes 7.
                        this.paxRemainingCircularGauge.Value = this.paxRemainingCircularGauge.Maximum - value;
                    }));
                }
                else
                {
                    this.paxRemainingLabel.Text = value.ToString();
                    this.paxRemainingCircularGauge.Value = this.paxRemainingCircularGauge.Maximum - value;
                }
            }
        }

        /// <summary>
        /// The gauge value is computed against the current Maximum, so MaxPayload should be set
        /// before RemainingCargo.
        /// </summary>
        public int RemainingCargo
        {
            get { return int.Parse(this.cargoRemainingLabel.Text); }
            set
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.cargoRemainingLabel.Text = value.ToString();
                        // Same inversion as for passengers: Maximum 500 with 120 remaining gives a
                        // gauge Value of 380.
                        this.cargoRemainingCircularGauge.Value = this.cargoRemainingCircularGauge.Maximum - value;
                    }));
                }
                else
                {
                    this.cargoRemainingLabel.Text = value.ToString();
                    this.cargoRemainingCircularGauge.Value = this.cargoRemainingCircularGauge.Maximum - value;
                }
            }
        }

        public int MaxPayload
        {
            set
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => this.MaxPayload = value));
                }
                else
                {
                    this.cargoRemainingCircularGauge.Maximum = value;
                    // Thresholds follow the MaxPax rule: a payload of 1234 gives Error 987 (from
                    // 987.2) and Warning 740 (from 740.4).
                    this.cargoRemainingCircularGauge.Error = Math.Floor(value * 0.8);
                    this.cargoRemainingCircularGauge.Warning = Math.Floor(value * 0.6);
                }
            }
        }

        #endregion

        #region IPanelHangar

        #region other
        /// <summary>
        /// Wraps the model job in an ItemJob row and appends it to bindingSource, marshalled to the
        /// UI thread when needed.
        /// </summary>
        public void AddJob(Garlario.Core.Model.Job job)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    bindingSource.Add(new ItemJob(job));
                }));
            }
            else
            {
                bindingSource.Add(new ItemJob(job));
            }
        }

        public void AddJobs(List<Job> jobs)
        {
            if (this.InvokeRequired)
            {
                // One Invoke covers the whole list. Jobs are appended in list order, so the grid
                // is not re-sorted until a header is clicked again.
                this.Invoke(new MethodInvoker(() =>
                {
                    AddJobs(jobs);
                }));
            }
            else
            {
                foreach (var job in jobs)
                {
                    AddJob(job);
                }
            }

        }

        /// <summary>
        /// Empties the job grid but keeps sortColumn and sortAscending, so the next click on the
        /// same header reverses the previous direction.
        /// </summary>
        public void CleanJobs()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    CleanJobs();
                }));
            }
            else
            {
                bindingSource.Clear();
            }

        }

        public void RemoveJob(int jobId)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    RemoveJob(jobId);
                }));
            }
            else
            {
                // Removes bindingSource's current item, which follows the row selected in the
                // grid.
                bindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// Binds the grid to bindingSource; HangarPanel_Load makes the same binding.
        /// </summary>
        public void Run()
        {
            this.jobsDatagridview.DataSource = bindingSource;
        }
        #endregion

        private void HangarPanel_Load(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                // Hides the tip overlay when any stored information box for the hangar panel has
                // NeverShowAgain set. With no presenter, the overlay stays visible and no tooltips
                // are set.
                foreach (InformationBox info in _presenter.GetInformationBoxList())
                {
                    if (info.Panel == EPanel.Hangar && info.NeverShowAgain)
                    {
                        informationPanel.Visible = false;
                    }
                }
                _presenter.SetTooltip(RemoveMissionPictureBox, "Remove selected job from the selected aircraft. This job will be available in the mission panel again");
                _presenter.SetTooltip(FuelPictureBox, "Click to add or remove fuel. If this airport doesn't deliver fuel, price will be 3 times more expensive");
                _presenter.SetTooltip(HullPictureBox, "Click to repair the aircraft hull. If the hull is too damaged you will not be able to fly this aircraft.");
                _presenter.SetTooltip(MotorPictureBox, "Click to repair the aircraft motor. If the motor is too damaged it will not be possible to fly the aircraft.");
                _presenter.SetTooltip(repaintHelpPictureBox, "If you would like to change your livery, you can pay to have your aircraft painted to anything from the list.");
                _presenter.SetTooltip(pictureBox3, "Repaint your aircraft with another livery you own");
                _presenter.SetTooltip(PayloadHelpPictureBox, "Useful Load = MTOW - Empty Weight (includes fuel), only used for GA \r Payload = MZFW - Empty Weight. This does not include fuel");
            }

            jobsDatagridview.EnableHeadersVisualStyles = false;
            jobsDatagridview.AllowUserToResizeColumns = false;
            jobsDatagridview.AllowUserToResizeRows = false;
            // With automatic columns off, only the columns added below appear, and their order
            // fixes the indexes that jobsDatagridview_ColumnHeaderMouseClick uses. Index 0 is the
            // type image, 1 and 2 are hidden, 3 is the rank image, and 4 to 9 run from destination
            // to XP.
            jobsDatagridview.AutoGenerateColumns = false;
            jobsDatagridview.AutoSize = false;
            jobsDatagridview.BorderStyle = BorderStyle.None;
            jobsDatagridview.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            jobsDatagridview.CellBorderStyle = DataGridViewCellBorderStyle.None;
            jobsDatagridview.ForeColor = Color.White;
            jobsDatagridview.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            jobsDatagridview.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            jobsDatagridview.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            jobsDatagridview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            jobsDatagridview.DataSource = bindingSource;
            jobsDatagridview.AllowUserToResizeColumns = false;
            jobsDatagridview.AllowUserToResizeRows = false;


            // Image column bound to TypeImage at index 0; a click on its header sorts on the
            // TypeInt property.
            DataGridViewImageColumn imgCategory = new DataGridViewImageColumn();
            imgCategory.ImageLayout = DataGridViewImageCellLayout.Normal;
            imgCategory.DataPropertyName = "TypeImage";
            imgCategory.Name = "";
            imgCategory.Width = 30;
            jobsDatagridview.Columns.Add(imgCategory);

            // Hidden column bound to TypeInt at index 1. It still takes an index, which shifts
            // every later header index by one.
            DataGridViewTextBoxColumn _type = new DataGridViewTextBoxColumn();
            _type.DataPropertyName = "TypeInt";
            _type.Name = "";
            _type.Width = _type.MinimumWidth;
            _type.Visible = false;
            jobsDatagridview.Columns.Add(_type);

            // Hidden column bound to RankInt at index 2.
            DataGridViewTextBoxColumn _rankInt = new DataGridViewTextBoxColumn();
            _rankInt.DataPropertyName = "RankInt";
            _rankInt.Name = "";
            _rankInt.Width = _rankInt.MinimumWidth;
            _rankInt.Visible = false;
            jobsDatagridview.Columns.Add(_rankInt);

            // Rank image at index 3; a click on its header sorts by RankInt.
            DataGridViewImageColumn _rank = new DataGridViewImageColumn();
            _rank.DataPropertyName = "Rank";
            _rank.Name = "";
            _rank.Width = 30;
            jobsDatagridview.Columns.Add(_rank);

            // Visible columns 4 to 9 follow. Each DataPropertyName must match an ItemJob property,
            // and sortByColumn uses the same names as Dynamic LINQ sort keys.
            DataGridViewTextBoxColumn Destination = new DataGridViewTextBoxColumn();
            Destination.DataPropertyName = "Destination";
            Destination.Name = "Destination";
            Destination.Width = 80;
            jobsDatagridview.Columns.Add(Destination);

            DataGridViewTextBoxColumn Poids = new DataGridViewTextBoxColumn();
            Poids.DataPropertyName = "Weight";
            Poids.Name = "Weight";
            Poids.Width = 60;
            jobsDatagridview.Columns.Add(Poids);

            DataGridViewTextBoxColumn Pax = new DataGridViewTextBoxColumn();
            Pax.DataPropertyName = "Passenger";
            Pax.Name = "Pax";
            Pax.Width = 40;
            jobsDatagridview.Columns.Add(Pax);

            DataGridViewTextBoxColumn DDist = new DataGridViewTextBoxColumn();
            DDist.DataPropertyName = "Distance";
            DDist.Name = "Dist";
            DDist.Width = 50;
            jobsDatagridview.Columns.Add(DDist);

            DataGridViewTextBoxColumn Gain = new DataGridViewTextBoxColumn();
            Gain.DataPropertyName = "Reward";
            Gain.Name = "Reward";
            Gain.Width = 60;
            jobsDatagridview.Columns.Add(Gain);

            DataGridViewTextBoxColumn XP = new DataGridViewTextBoxColumn();
            XP.DataPropertyName = "Xp";
            XP.Name = "XP";
            XP.Width = 45;
            jobsDatagridview.Columns.Add(XP);
        }

        private void RemoveMissionPictureBox_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; nothing happens when none is.
            // The id comes from the bound ItemJob, not the row position, so it stays right after
            // sorting.
            if (this.jobsDatagridview.SelectedRows.Count > 0)
            {
                _presenter.RemovePlaneJob(((ItemJob)this.jobsDatagridview.SelectedRows[0].DataBoundItem).Id);
            }
        }
        #region PanelHangar

        /// <summary>
        /// Forwards straight to cargo1 without Invoke, so the caller must already be on the UI
        /// thread; RemoveCargo works the same way.
        /// </summary>
        public void AddCargo(Core.Model.Cargo cargo)
        {
            this.cargo1.AddCargo(cargo);
        }

        public void AddCargos(List<Core.Model.Cargo> cargos)
        {
            // One Invoke covers the list, then each cargo is added to cargo1 in order.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.AddCargos(cargos);
                }));
            }
            else
            {
                foreach (Core.Model.Cargo cargo in cargos)
                {
                    this.cargo1.AddCargo(cargo);
                }
            }
        }

        /// <summary>
        /// Clears the cargo list in cargo1 on the UI thread.
        /// </summary>
        public void CleanCargos()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.cargo1.CleanCargos();
                }));
            }
            else
            {
                this.cargo1.CleanCargos();
            }
        }

        public void RemoveCargo(int cargoId)
        {
            this.cargo1.RemoveCargo(cargoId);
        }

        /// <summary>
        /// True shows the "no cargo" notice; the cargo list itself is not changed.
        /// </summary>
        public void setNoCargoPanel(bool status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.setNoCargoPanel(status);
                }));
            }
            else
            {
                noCargoPanel.Visible = status;
            }
        }


        #endregion

        #region PanelHangarCargo

        /// <summary>
        /// Hands the whole job list to cargo1 in one call on the UI thread.
        /// </summary>
        public void AddJobCargos(List<Job> jobCargos)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    cargo1.AddJobCargos(jobCargos);
                }));
            }
            else
            {
                cargo1.AddJobCargos(jobCargos);
            }

        }

        /// <summary>
        /// Adds the cargo of one job to cargo1 on the UI thread; RemoveJobCargo below takes a job
        /// id the same way.
        /// </summary>
        public void AddJobCargo(Job job)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.AddJobCargo(job);
                }));
            }
            else
            {
                cargo1.AddJobCargo(job);
            }
        }

        public void RemoveJobCargo(int jobId)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.RemoveJobCargo(jobId);
                }));
            }
            else
            {
                cargo1.RemoveJobCargo(jobId);
            }
        }

        #endregion

        /// <summary>
        /// GetFA1Name, GetFA2Name and GetCoPilotName return the cached seat names that
        /// RefreshPlaneInfo and the Set*Image methods maintain.
        /// </summary>
        public string GetFA1Name()
        {
            return fa1ImageName;
        }

        public string GetFA2Name()
        {
            return fa2ImageName;
        }

        public string GetCoPilotName()
        {
            return copilotImageName;
        }

        #region PanelHangarInformation

        /// <summary>
        /// Rebuilds every plane-dependent part of the panel from one Plane. A null plane resets
        /// labels and gauges to zero and clears the job list instead.
        /// </summary>
        public void RefreshPlaneInfo(Plane plane, bool isMsfs24)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.RefreshPlaneInfo(plane, isMsfs24);
                }));
            }
            else
            {
                if (plane != null)
                {
                    // missionWeight collects crew weight for the fuel limit. It starts at 170, and
                    // an AI pilot's weight replaces that start value rather than adding to it.
                    int missionWeight = 170;
                    var pilot = plane.GetPilot();
                    if (pilot.type == ECrewType.AiPilot)
                    {
                        missionWeight = StaffPilot.GetStaffPilotsByID(pilot.id, isMsfs24).AiPilot.Weight;
                    }
                    // The co-pilot seat is drawn in pilotImage and tracked in copilotImageName.
                    // Only an AI co-pilot adds weight and is reported to the presenter through
                    // SetCoPilotStatus.
                    var coPilot = plane.GetCoPilot();
                    if (coPilot.type == ECrewType.AiPilot)
                    {
                        Core.Model.StaffPilot staffPilot = new Core.Model.StaffPilot(coPilot.id, isMsfs24);
                        // Avatar resources are looked up by "m_p_" followed by the AI pilot's
                        // name; the tooltip shows the same name.
                        pilotImage.Image = (Bitmap)Resources.ResourceManager.GetObject("m_p_" + staffPilot.AiPilot.Name);
                        _presenter.SetTooltip(pilotImage, staffPilot.AiPilot.Name);
                        _presenter.SetCoPilotStatus(staffPilot, true);
                        copilotImageName = staffPilot.AiPilot.Name;
                        missionWeight += staffPilot.AiPilot.Weight;
                    }
                    else
                    {
                        pilotImage.Image = new Bitmap(Resources.pilot);
                        _presenter.SetTooltip(pilotImage, "No pilot");
                        copilotImageName = "empty";
                    }

                    // Attendant seats count only when the crew type is Attendent, and an idf or
                    // idr of 0 means that seat is empty. Each filled seat adds its attendant's
                    // weight.
                    var fa = plane.GetFA();
                    if (fa.type == ECrewType.Attendent)
                    {
                        if (fa.idf != 0)
                        {
                            StaffFlightAttendant staffFlightAttendant = new StaffFlightAttendant(fa.idf, isMsfs24);
                            // Attendant avatars use the "m_f_" prefix; the name is also cached for
                            // GetFA1Name.
                            fa1Image.Image = (Bitmap)Resources.ResourceManager.GetObject("m_f_" + staffFlightAttendant.AiFlightAt.Name);
                            fa1ImageName = staffFlightAttendant.AiFlightAt.Name;
                            _presenter.SetTooltip(fa1Image, staffFlightAttendant.AiFlightAt.Name);
                            missionWeight += staffFlightAttendant.AiFlightAt.Weight;
                        }
                        else
                        {
                            fa1Image.Image = new Bitmap(Resources.pilot);
                            fa1ImageName = "empty";
                            _presenter.SetTooltip(fa1Image, "No flight attendant");
                        }

                        // The second seat follows the same rule, using idr.
                        if (fa.idr != 0)
                        {
                            StaffFlightAttendant staffFlightAttendant = new StaffFlightAttendant(fa.idr, isMsfs24);
                            fa2Image.Image = (Bitmap)Resources.ResourceManager.GetObject("m_f_" + staffFlightAttendant.AiFlightAt.Name);
                            fa2ImageName = staffFlightAttendant.AiFlightAt.Name;
                            _presenter.SetTooltip(fa2Image, staffFlightAttendant.AiFlightAt.Name);
                            missionWeight += staffFlightAttendant.AiFlightAt.Weight;
                        }
                        else
                        {
                            fa2Image.Image = new Bitmap(Resources.pilot);
                            fa2ImageName = "empty";
                            _presenter.SetTooltip(fa2Image, "No flight attendant");
                        }
                    }
                    else
                    {
                        // Both seats get the placeholder picture and "No flight attendant"
                        // tooltip, but fa1ImageName and fa2ImageName keep their earlier values.
                        fa1Image.Image = new Bitmap(Resources.pilot);
                        fa2Image.Image = new Bitmap(Resources.pilot);
                        _presenter.SetTooltip(fa1Image, "No flight attendant");
                        _presenter.SetTooltip(fa2Image, "No flight attendant");
                    }

                    // Reads "Useful Load:" when MaxPayload equals MTOW minus empty weight, the
                    // case described by the PayloadHelpPictureBox tooltip, and "Payload:"
                    // otherwise.
                    if (plane.Model.MaxPayload == (plane.Model.MaxTakeoffWeight - plane.Model.EmptyWeight))
                        labelPayload.Text = "Useful Load:";
                    else
                        labelPayload.Text = "Payload:";

                    // Fuel that still fits under MTOW after empty weight, cargo, jobs and crew,
                    // capped at tank capacity. MTOW 2550, empty 1600, cargo 200, jobs 300 and crew
                    // 170 leave 280. With FuelCapacity 300 that stays 280; with 250 it becomes
                    // 250.
                    MaxFuel = plane.Model.MaxTakeoffWeight - (plane.Model.EmptyWeight + plane.GetCargoTotalWeight() + plane.GetJobsTotalWeight() + missionWeight);
                    if (MaxFuel > plane.Model.FuelCapacity)
                    {
                        MaxFuel = plane.Model.FuelCapacity;
                    }

                    // MaxFuel is set first because the Fuel setter writes "fuel/MaxFuel" into
                    // fuelLabel.
                    UpdateFuel(plane.Fuel);

                    rangeLabel.Text = plane.Model.Range.ToString() + " n.m";
                    maxfuelLabel.Text = plane.Model.FuelCapacity.ToString() + " lbs";
                    payloadLabel.Text = plane.Model.MaxPayload.ToString() + " lbs";
                    paxLabel.Text = plane.Model.Passengers.ToString() + "pax";

                    // The picture name is "hangar_cat" plus the upper-cased qualification, so "b"
                    // becomes "hangar_catB", redrawn at 100 by 86 pixels.
                    string imageCatName = "hangar_cat" + plane.Model.Qualification.ToUpper();
                    CategoriePictureBox.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(imageCatName), 100, 86);
                    airframeLabel.Text = plane.AirFrame.MinutesToString().ToString();
                    liveryLabel.Text = plane.Livery.Name;
                    modelLabel.Text = plane.Model.Name;
                    cruiseLabel.Text = plane.Model.CruiseSpeed.ToString() + "  ktas";
                    // Fuel, Hull and Engine go through their setters, which round the gauge value
                    // and rewrite the labels.
                    Fuel = plane.Fuel;
                    Hull = plane.StatusHull;
                    Engine = plane.StatusEngine;
                    selectedPlaneIsInsured = plane.Insurance;

                    // If the slider was opened earlier, its range and value are re-applied for the
                    // current mode to match the refreshed plane. The cost label keeps its previous
                    // text.
                    if (maintenancePanelMode == EMaintenancePanelMode.Fuel)
                    {
                        JaugeTrackBar.TickFrequency = Convert.ToInt32(MaxFuel);
                        JaugeTrackBar.Maximum = Convert.ToInt32(MaxFuel);
                        JaugeTrackBar.Value = Convert.ToInt32(Fuel);
                        valueLabel.Text = JaugeTrackBar.Value.ToString() + " lbs";
                    }
                    else if (maintenancePanelMode == EMaintenancePanelMode.Hull)
                    {
                        JaugeTrackBar.Maximum = 100;
                        JaugeTrackBar.Value = Convert.ToInt32(Hull);
                        JaugeTrackBar.TickFrequency = 100;
                        valueLabel.Text = Convert.ToInt32(Hull).ToString() + " %";
                    }
                    else if (maintenancePanelMode == EMaintenancePanelMode.Motor)
                    {
                        JaugeTrackBar.Maximum = 100;
                        JaugeTrackBar.Value = Convert.ToInt32(Engine);
                        JaugeTrackBar.TickFrequency = 100;
                        valueLabel.Text = Convert.ToInt32(Engine).ToString() + " %";
                    }

                    // Combo and preview are reset before the loop, so a plane with no other livery
                    // shows the placeholder text and the empty hangar image.
                    comboBoxPaintingList.Items.Clear();
                    comboBoxPaintingList.Text = "No liveries available";

                    planeImg.Image = new Bitmap(Resources.hangar_empty);
                    List<Core.Model.Livery> liveryList = Core.Model.Livery.GetAllAircraftLiveries(plane.Model.Id);
                    if (liveryList.Count > 0)
                    {
                        // Every livery for this model except the current one is listed. Text, cost
                        // and preview are overwritten on each pass, so they end up showing the
                        // last listed livery.
                        foreach (Core.Model.Livery item in liveryList)
                        {
                            if (item.Name != plane.Livery.Name)
                            {
                                comboBoxPaintingList.Items.Add(item.Name);
                                comboBoxPaintingList.Text = item.Name;
                                repaintCostLabel.Text = Convertion.NumberToStringDollar(plane.Model.paintCost);
                                Bitmap liveryImage = Core.Model.Livery.GetLiveryImage(item.Name);
                                if (liveryImage != null)
                                {
                                    planeImg.Image = liveryImage;
                                }
                                else
                                {
                                    planeImg.Image = new Bitmap(Resources.hangar_empty);
                                }
                            }
                        }
                    }

                    if (plane.Source == EPlaneSourceType.rented)
                    {
                        RentedPlanePictureBox.Visible = true;
                        // Daily price and deposit are the plane cost times GameBalance rates,
                        // converted to whole numbers; the hourly price comes from the model.
                        int daily = Convert.ToInt32(plane.Cost * GameBalance.RentingDailyRate);
                        int hourly = plane.Model.GetHourlyCost();
                        int deposit = Convert.ToInt32(plane.Cost * GameBalance.RentingCautionRate);

                        _presenter.SetTooltip(RentedPlanePictureBox, "Price per owning day exclusive: " + Convertion.NumberToStringDollar(daily) +
                             "\rPrice per flight hour: " + Convertion.NumberToStringDollar(hourly) +
                             "\rDeposit: " + Convertion.NumberToStringDollar(deposit));
                    }
                    else
                    {
                        RentedPlanePictureBox.Visible = false;
                    }

                    // Button text and icon depend on where the plane came from. Any source other
                    // than bought, job or qualification gets the return-rental wording.
                    if (plane.Source == EPlaneSourceType.bought)
                    {
                        sellFireLabel.Text = "Sell your aircraft for  " + Convertion.NumberToStringDollar(plane.Cost);
                        SellPlanePictureBox.Image = new Bitmap(Resources.hangar_btn_sell);
                    }
                    else if (plane.Source == EPlaneSourceType.job)
                    {
                        sellFireLabel.Text = "This aircraft can only be used for this job.";
                        SellPlanePictureBox.Image = new Bitmap(Resources.finance_Mission_selected);
                    }
                    else if (plane.Source == EPlaneSourceType.qualification)
                    {
                        sellFireLabel.Text = "This aircraft can only be used for qualification.";
                        SellPlanePictureBox.Image = new Bitmap(Resources.mQualification);
                    }
                    else
                    {
                        sellFireLabel.Text = "Return your rented aircraft";
                        SellPlanePictureBox.Image = new Bitmap(Resources.hangar_rental);
                    }

                    movePlaneLabel.Text = "Bring this aircraft to pilot location";
                    // Rented, job and qualification planes get a fixed notice. Other planes show
                    // the presenter's weekly insurance cost, in white when insured and in red when
                    // not.
                    if (plane.Source == EPlaneSourceType.rented || plane.Source == EPlaneSourceType.job || plane.Source == EPlaneSourceType.qualification)
                    {
                        insuranceLabel.Text = "Rented/loaned plane, no insurance needed";
                    }
                    else
                    {
                        if (plane.Insurance)
                        {
                            insuranceLabel.Text = "Insured (" + Convertion.NumberToStringDollar((int)_presenter.GetInsuranceCost()) + "/week)";
                            insuranceLabel.ForeColor = Color.White;
                        }
                        else
                        {
                            insuranceLabel.Text = "Insure for " + Convertion.NumberToStringDollar((int)_presenter.GetInsuranceCost()) + "/week";
                            insuranceLabel.ForeColor = Color.Red;
                        }
                    }

                    canFfly.Text = "";
                    string typeJobs = "";
                    // Builds a comma list of the mission types this aircraft can fly. WildFire
                    // counts only when the livery is marked FireFighter, and unlisted types add
                    // nothing.
                    foreach (EJobType item in GameBalance.GetMissionTypeByAircraft(plane))
                    {
                        switch (item)
                        {
                            case EJobType.BannerTow:
                                typeJobs += "Advertising, ";
                                break;
                            case EJobType.Airline:
                                typeJobs += "Airline, ";
                                break;
                            case EJobType.RegionalAirline:
                                typeJobs += "Regional Airline, ";
                                break;
                            case EJobType.Cargo:
                                typeJobs += "Cargo, ";
                                break;
                            case EJobType.Deadline:
                                typeJobs += "Express, ";
                                break;
                            case EJobType.Emergency:
                                typeJobs += "Emergency, ";
                                break;
                            case EJobType.Humanitarian:
                                typeJobs += "Humanitarian, ";
                                break;
                            case EJobType.IllicitCargo:
                                typeJobs += "Illicit, ";
                                break;
                            case EJobType.Interception:
                                typeJobs += "Interception, ";
                                break;
                            case EJobType.Parachute:
                                typeJobs += "Parachute, ";
                                break;
                            case EJobType.Passenger:
                                typeJobs += "Passenger, ";
                                break;
                            case EJobType.Sar:
                                typeJobs += "SAR, ";
                                break;
                            case EJobType.SecretPax:
                                typeJobs += "Secret pax, ";
                                break;
                            case EJobType.Sensitive:
                                typeJobs += "Sensitive, ";
                                break;
                            case EJobType.Dangerous:
                                typeJobs += "Hazardous, ";
                                break;
                            case EJobType.Tourist:
                                typeJobs += "Tourist, ";
                                break;
                            case EJobType.Vip:
                                typeJobs += "VIP, ";
                                break;
                            case EJobType.VipHelico:
                                typeJobs += "VIP Heli, ";
                                break;
                            case EJobType.WildFire:
                                if (plane.Livery.FireFighter)
                                {
                                    typeJobs += "Fire, ";
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    // Drops the trailing ", ", so "Cargo, Passenger, " becomes "Cargo, Passenger".
                    // An empty list stays "".
                    if (typeJobs.Length >= 2)
                    {
                        typeJobs = typeJobs.Remove(typeJobs.Length - 2);
                    }
                    canFfly.Text = typeJobs;
                }
                else
                {
                    // Null plane: text and gauges are zeroed, the category shows "hangar_catA" and
                    // the job list is cleared. Crew pictures, liveries and the slider are left as
                    // they were.
                    canFfly.Text = "";
                    rangeLabel.Text = "0";
                    maxfuelLabel.Text = "0";
                    payloadLabel.Text = "0";
                    paxLabel.Text = "0";
                    string image = "hangar_catA";
                    CategoriePictureBox.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(image), 100, 86);
                    modelLabel.Text = "";
                    liveryLabel.Text = "";
                    cruiseLabel.Text = "0";
                    MaxFuel = 0;
                    Fuel = 0;
                    Hull = 0;
                    Engine = 0;
                    sellFireLabel.Text = "";
                    insuranceLabel.Text = "";
                    movePlaneLabel.Text = "";
                    RentedPlanePictureBox.Visible = false;
                    bindingSource.Clear();
                }
            }

        }

        public double MaxFuel
        {
            get
            {
                return this.FuelCircularGauge.Maximum;
            }
            set
            {
                this.FuelCircularGauge.Maximum = value;
                // Error is 20% and warning 40% of the maximum, so MaxFuel 280 gives 56 and 112.
                // InitializeComponent sets InvertLimit on this gauge.
                this.FuelCircularGauge.ErrorLimit = value * 0.2;
                this.FuelCircularGauge.WarningLimit = value * 0.4;
            }
        }

        public double Fuel
        {
            get
            {
                return this.FuelCircularGauge.Value;
            }
            set
            {
                // The gauge keeps one decimal and the label a whole number: 123.46 shows 123.5 on
                // the gauge and "123/280" when MaxFuel is 280. This setter does not marshal;
                // UpdateFuel does.
                this.FuelCircularGauge.Value = Math.Round(value, 1);
                fuelLabel.Text = ((int)Math.Round(value)).ToString() + "/" + MaxFuel.ToString();
            }
        }

        public double Hull
        {
            get
            {
                return this.HullCircularGauge.Value;
            }
            set
            {
                // Hull and Engine are percentages from 0 to 100, stored with one decimal and shown
                // as rounded integers, so 87.6 shows "88%".
                this.HullCircularGauge.Value = Math.Round(value, 1);
                HullLabel.Text = ((int)Math.Round(value)).ToString() + "%";
            }
        }

        public double Engine
        {
            get
            {
                return this.EngineCircularGauge.Value;
            }
            set
            {
                EngineCircularGauge.Value = Math.Round(value, 1);
                EngineLabel.Text = ((int)Math.Round(value)).ToString() + "%";
            }
        }
        #endregion

        #region PanelHangarNoJob
        public void setNoJobPanel(bool status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.setNoJobPanel(status);
                }));
            }
            else
            {
                // True shows the "no job" notice and hides the grid and the remove button; false
                // does the reverse.
                noJobPanel.Visible = status;
                RemoveMissionPictureBox.Visible = !status;
                jobsDatagridview.Visible = !status;
            }
        }

        /// <summary>
        /// Both the goToMission_Click handler and the Search Job panel send the user to the mission
        /// panel.
        /// </summary>
        private void goToMission_Click(object sender, EventArgs e)
        {
            _presenter.goToMissionPanel();
        }

        private void hangarIformations1_Load(object sender, EventArgs e)
        {
        }

        private void goToPanel_Click(object sender, EventArgs e)
        {
            _presenter.goToMissionPanel();
        }

        /// <summary>
        /// GDI imports used to clip controls to rounded rectangles; the last two arguments are the
        /// corner ellipse width and height.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);
        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);
        private void noJobPanel_Paint(object sender, PaintEventArgs e)
        {
            // Rebuilds noJobPanel's clip region on each paint from its current size with 25-pixel
            // corners. The GDI handle is deleted once Region.FromHrgn has built a managed Region
            // from it. The old Region is disposed only after the new one is assigned.
            IntPtr hRgn = CreateRoundRectRgn(0, 0, noJobPanel.Width, noJobPanel.Height, 25, 25);
            Region oldRegion = noJobPanel.Region;
            noJobPanel.Region = System.Drawing.Region.FromHrgn(hRgn);
            DeleteObject(hRgn);
            oldRegion?.Dispose();
        }

        #endregion

        #region taux

        private void FuelCircularGauge_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void pictureBox11_Click(object sender, EventArgs e)
        {
            // Closes the slider panel and resets the cost text; mode and slider value stay as they
            // were.
            ManageFuelRepairPanel.Visible = false;
            costLabel.Text = "0";
        }

        /// <summary>
        /// Opens the slider in fuel mode with range 0 to MaxFuel rounded by Convert.ToInt32 and a
        /// single tick across the whole range. Unlike the MouseClick handlers, it does not call
        /// GetMainenanceCost.
        /// </summary>
        private void FuelCircularGauge_ImageClick(object sender, EventArgs e)
        {
            costLabel.Text = "0";
            maintenanceTitlePanel.Text = "Manage Fuel";
            maintenancePanelMode = EMaintenancePanelMode.Fuel;
            ManageFuelRepairPanel.Visible = true;
            JaugeTrackBar.Maximum = Convert.ToInt32(MaxFuel);
            JaugeTrackBar.Value = Convert.ToInt32(Fuel);
            JaugeTrackBar.TickFrequency = Convert.ToInt32(MaxFuel);
            valueLabel.Text = Convert.ToInt32(Fuel).ToString() + " lbs";
        }

        private void JaugeTrackBar_Scroll(object sender, EventArgs e)
        {
            if (maintenancePanelMode == EMaintenancePanelMode.Fuel)
            {
                valueLabel.Text = JaugeTrackBar.Value.ToString() + " lbs";
                // Only an increase over the current level is charged. Raising fuel from 100 to 150
                // lbs at a maintenanceCost of 2.5 shows 125 formatted as dollars; lowering it
                // shows "0".
                double price = JaugeTrackBar.Value - this.Fuel;
                if (price > 0)
                    costLabel.Text = (price * maintenanceCost).NumberToStringDollar();
                else
                    costLabel.Text = "0";
            }
            else if (maintenancePanelMode == EMaintenancePanelMode.Hull)
            {
                valueLabel.Text = JaugeTrackBar.Value.ToString() + " %";
                // Hull uses the same rule in percent: from 60 to 90 at 40 per point shows 1200.
                double price = JaugeTrackBar.Value - Hull;
                if (price > 0)
                    costLabel.Text = (price * maintenanceCost).NumberToStringDollar();
                else
                    costLabel.Text = "0";
            }
            else if (maintenancePanelMode == EMaintenancePanelMode.Motor)
            {
                valueLabel.Text = JaugeTrackBar.Value.ToString() + " %";
                double price = JaugeTrackBar.Value - Engine;
                if (price > 0)
                    costLabel.Text = (price * maintenanceCost).NumberToStringDollar();
                else
                    costLabel.Text = "0";
            }
            
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // Runs from validatePictureBox. It sends the chosen target and the current value to
            // the presenter for the active mode, and the presenter decides the charge and result.
            if (maintenancePanelMode == EMaintenancePanelMode.Fuel)
            {
                _presenter.BuyFuel(JaugeTrackBar.Value, this.Fuel);
            }
            else if (maintenancePanelMode == EMaintenancePanelMode.Hull)
            {
                _presenter.RepairHull(JaugeTrackBar.Value, this.Hull);
            }
            else if (maintenancePanelMode == EMaintenancePanelMode.Motor)
            {
                _presenter.RepairMotor(JaugeTrackBar.Value, this.Engine);
            }
            
        }

        /// <summary>
        /// Called by the presenter to close the slider panel once it is done.
        /// </summary>
        public void CloseMaintenancePanel()
        {
            ManageFuelRepairPanel.Visible = false;
        }
        #endregion

        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {
            // Shows a modal ViewDialogue, returns the button the user chose, and disposes the form
            // when the using block ends.
            using (ViewDialogue form = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                return form.ShowDialog();
            }

        }

        /// <summary>
        /// Opens the slider for hull with a 0 to 100 range, starting at the hull value rounded by
        /// Convert.ToInt32.
        /// </summary>
        private void HullCircularGauge_ImageClick(object sender, EventArgs e)
        {
            costLabel.Text = "0";
            maintenanceTitlePanel.Text = "Manage Hull";
            maintenancePanelMode = EMaintenancePanelMode.Hull;
            ManageFuelRepairPanel.Visible = true;
            JaugeTrackBar.Maximum = 100;
            JaugeTrackBar.Value = Convert.ToInt32(Hull);
            JaugeTrackBar.TickFrequency = 100;
            valueLabel.Text = Convert.ToInt32(Hull).ToString() + " %";
        }

        /// <summary>
        /// Same as the hull opener, for the engine.
        /// </summary>
        private void EngineCircularGauge_ImageClick(object sender, EventArgs e)
        {
            costLabel.Text = "0";
            maintenanceTitlePanel.Text = "Manage Motor";
            maintenancePanelMode = EMaintenancePanelMode.Motor;
            ManageFuelRepairPanel.Visible = true;
            JaugeTrackBar.Maximum = 100;
            JaugeTrackBar.Value = Convert.ToInt32(Engine);
            JaugeTrackBar.TickFrequency = 100;
            valueLabel.Text = Convert.ToInt32(Engine).ToString() + " %";
        }

        private void InsurePLanePictureBox_Click(object sender, EventArgs e)
        {
            // Toggles insurance based on the flag cached at the last RefreshPlaneInfo.
            if (selectedPlaneIsInsured)
            {
                _presenter.UnInsure();
            }
            else
            {
                _presenter.Insure();
            }
        }

        private void SellPlanePictureBox_Click(object sender, EventArgs e)
        {
            _presenter.SellPlane();
        }

        private void movePlanePictureBox_Click(object sender, EventArgs e)
        {
            _presenter.MoveTo();
        }

        private void sortByColumn(string column, bool forced = false)
        {
            // Copies all rows, empties the source, then re-adds them in sorted order so the grid
            // shows the new order.
            List<ItemJob> values = bindingSource.Cast<ItemJob>().ToList();
            bindingSource.Clear();

            List<ItemJob> result;
            // A new column always starts ascending. The same column flips direction unless forced,
            // which re-applies the current one. Reward gives ascending, a second click descending,
            // and a forced call stays descending.
            if (sortColumn != column)
            {
                sortColumn = column;
                sortAscending = true;
                // Dynamic LINQ parses strings like "Reward ASC", so column must be an ItemJob
                // property name.
                result = values.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
            }
            else
            {
                if (forced)
                {
                    if (sortAscending)
                    {
                        result = values.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
                    }
                    else
                    {
                        result = values.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
                    }
                }
                else if (sortAscending)
                {
                    sortAscending = false;
                    result = values.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
                }
                else
                {
                    sortAscending = true;
                    result = values.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
                }
            }

            foreach (ItemJob item in result)
            {
                bindingSource.Add(item);
            }
        }

        private void jobsDatagridview_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Maps header indexes to sort properties. The two image columns sort by TypeInt and
            // RankInt, and other indexes do nothing.
            if (e.ColumnIndex == 4)
            {
                sortByColumn("Destination");
            }
            else if (e.ColumnIndex == 5)
            {
                sortByColumn("Weight");
            }
            else if (e.ColumnIndex == 6)
            {
                sortByColumn("Passenger");
            }
            else if (e.ColumnIndex == 7)
            {
                sortByColumn("Distance");
            }
            else if (e.ColumnIndex == 8)
            {
                sortByColumn("Reward");
            }
            else if (e.ColumnIndex == 9)
            {
                sortByColumn("Xp");
            }
            else if (e.ColumnIndex == 3)
            {
                sortByColumn("RankInt");
            }
            else if (e.ColumnIndex == 0)
            {
                sortByColumn("TypeInt");
            }
        }

        public void SetMaintenanceCost(double cost)
        {
            // Stores the unit price used by the slider's cost display from then on.
            this.maintenanceCost = cost;
        }
        #endregion

        private void FuelPictureBox_Click(object sender, EventArgs e)
        {
            costLabel.Text = "0";
            maintenanceTitlePanel.Text = "Manage Fuel";
            maintenancePanelMode = EMaintenancePanelMode.Fuel;
            ManageFuelRepairPanel.Visible = true;
            JaugeTrackBar.Maximum = Convert.ToInt32(MaxFuel);
            JaugeTrackBar.Value = Convert.ToInt32(Fuel);
            JaugeTrackBar.TickFrequency = Convert.ToInt32(MaxFuel);
            valueLabel.Text = Convert.ToInt32(Fuel).ToString() + " lbs";
            // Asks the presenter for the fuel price after opening the panel. Each slider move
            // prices the change with whatever maintenanceCost holds at that moment.
            _presenter.GetMainenanceCost(EMaintenancePanelMode.Fuel);
        }

        private void HullPictureBox_Click(object sender, EventArgs e)
        {
            costLabel.Text = "0";
            maintenanceTitlePanel.Text = "Manage Hull";
            maintenancePanelMode = EMaintenancePanelMode.Hull;
            ManageFuelRepairPanel.Visible = true;
            JaugeTrackBar.Maximum = 100;
            JaugeTrackBar.Value = Convert.ToInt32(Hull);
            JaugeTrackBar.TickFrequency = 100;
            valueLabel.Text = Convert.ToInt32(Hull).ToString() + " %";
            // Hull opener; it also asks the presenter for the hull price.
            _presenter.GetMainenanceCost(EMaintenancePanelMode.Hull);
        }

        private void MotorPictureBox_Click(object sender, EventArgs e)
        {
            costLabel.Text = "0";
            maintenanceTitlePanel.Text = "Manage Motor";
            maintenancePanelMode = EMaintenancePanelMode.Motor;
            ManageFuelRepairPanel.Visible = true;
            JaugeTrackBar.Maximum = 100;
            JaugeTrackBar.Value = Convert.ToInt32(Engine);
            JaugeTrackBar.TickFrequency = 100;
            valueLabel.Text = Convert.ToInt32(Engine).ToString() + " %";
            // Engine opener; it requests the motor price.
            _presenter.GetMainenanceCost(EMaintenancePanelMode.Motor);
        }

        private void JaugeTrackBar_ValueChanged(object sender, decimal value)
        {
            // Applies the same cost rule as JaugeTrackBar_Scroll; the decimal argument is ignored
            // and the slider's Value is read instead.
            if (maintenancePanelMode == EMaintenancePanelMode.Fuel)
            {
                valueLabel.Text = JaugeTrackBar.Value.ToString() + " lbs";
                double price = JaugeTrackBar.Value - this.Fuel;
                if (price > 0)
                    costLabel.Text = (price * maintenanceCost).NumberToStringDollar();
                else
                    costLabel.Text = "0";
            }
            else if (maintenancePanelMode == EMaintenancePanelMode.Hull)
            {
                valueLabel.Text = JaugeTrackBar.Value.ToString() + " %";
                double price = JaugeTrackBar.Value - Hull;
                if (price > 0)
                    costLabel.Text = (price * maintenanceCost).NumberToStringDollar();
                else
                    costLabel.Text = "0";
            }
            else if (maintenancePanelMode == EMaintenancePanelMode.Motor)
            {
                valueLabel.Text = JaugeTrackBar.Value.ToString() + " %";
                double price = JaugeTrackBar.Value - Engine;
                if (price > 0)
                    costLabel.Text = (price * maintenanceCost).NumberToStringDollar();
                else
                    costLabel.Text = "0";
            }
        }

        private void FuelCircularGauge_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to FuelCircularGauge's MouseClick; it does the same as FuelPictureBox_Click.
        /// </summary>
        private void FuelCircularGauge_MouseClick_1(object sender, MouseEventArgs e)
        {
            costLabel.Text = "0";
            maintenanceTitlePanel.Text = "Manage Fuel";
            maintenancePanelMode = EMaintenancePanelMode.Fuel;
            ManageFuelRepairPanel.Visible = true;
            JaugeTrackBar.Maximum = Convert.ToInt32(MaxFuel);
            JaugeTrackBar.Value = Convert.ToInt32(Fuel);
            JaugeTrackBar.TickFrequency = Convert.ToInt32(MaxFuel);
            valueLabel.Text = Convert.ToInt32(Fuel).ToString() + " lbs";
            _presenter.GetMainenanceCost(EMaintenancePanelMode.Fuel);
        }

        /// <summary>
        /// Wired to HullCircularGauge's MouseClick; it does the same as HullPictureBox_Click.
        /// </summary>
        private void HullCircularGauge_MouseClick(object sender, MouseEventArgs e)
        {
            costLabel.Text = "0";
            maintenanceTitlePanel.Text = "Manage Hull";
            maintenancePanelMode = EMaintenancePanelMode.Hull;
            ManageFuelRepairPanel.Visible = true;
            JaugeTrackBar.Maximum = 100;
            JaugeTrackBar.Value = Convert.ToInt32(Hull);
            JaugeTrackBar.TickFrequency = 100;
            valueLabel.Text = Convert.ToInt32(Hull).ToString() + " %";
            _presenter.GetMainenanceCost(EMaintenancePanelMode.Hull);
        }

        /// <summary>
        /// Wired to EngineCircularGauge's MouseClick; it does the same as MotorPictureBox_Click.
        /// </summary>
        private void EngineCircularGauge_MouseClick(object sender, MouseEventArgs e)
        {
            costLabel.Text = "0";
            maintenanceTitlePanel.Text = "Manage Motor";
            maintenancePanelMode = EMaintenancePanelMode.Motor;
            ManageFuelRepairPanel.Visible = true;
            JaugeTrackBar.Maximum = 100;
            JaugeTrackBar.Value = Convert.ToInt32(Engine);
            JaugeTrackBar.TickFrequency = 100;
            valueLabel.Text = Convert.ToInt32(Engine).ToString() + " %";
            _presenter.GetMainenanceCost(EMaintenancePanelMode.Motor);
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            // Closes the repaint panel without applying anything.
            panelRepaint.Visible = false;
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            // Sends the selected livery name to the presenter when the combo has entries.
            if (comboBoxPaintingList.Items.Count > 0)
            {
                string liveryName = comboBoxPaintingList.SelectedItem.ToString();
                _presenter.Repaint(liveryName);
            }
        }

        private void pictureBox3_Click_1(object sender, EventArgs e)
        {
            // Opens the repaint panel; pictureBox3 is created hidden in InitializeComponent.
            panelRepaint.Visible = true;
        }

        public void CloseRepaintPanel()
        {
            panelRepaint.Visible = false;
        }

        private void comboBoxPaintingList_SelectedValueChanged(object sender, EventArgs e)
        {
            // Returns when nothing is selected; otherwise it previews the chosen livery, or the
            // empty hangar image when none is found.
            if (comboBoxPaintingList.SelectedItem == null)
            {
                return;
            }
            Bitmap liveryImage = Core.Model.Livery.GetLiveryImage(comboBoxPaintingList.SelectedItem.ToString());
            if (liveryImage != null)
            {
                planeImg.Image = liveryImage;
            }
            else
            {
                planeImg.Image = new Bitmap(Resources.hangar_empty);
            }
        }

        public void UpdateFuel(double fuel)
        {
            // Marshals onto the UI thread because the Fuel setter touches the gauge and label
            // directly.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => this.Fuel = fuel));
            }
            else
            {

                this.Fuel = fuel;
            }
        }

        private void goToPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            // Hides the tip overlay and calls HideInformationBoxList with EPanel.Mission and
            // false.
            this.informationPanel.Visible = false;
            _presenter.HideInformationBoxList(EPanel.Mission, false);
        }

        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            neverShowAgaincheckBoxChanged(neverShowAgaincheckBox.Checked);
        }

        public void neverShowAgaincheckBoxChanged(bool status)
        {
            // Stores the hangar panel's "never show again" choice through the presenter.
            _presenter.SetInformationBoxList(EPanel.Hangar, status);

        }

        public void ShowInformationBox()
        {
            informationPanel.Visible = true;
            // Unchecking raises CheckedChanged when the box was checked, which writes false for
            // the hangar flag through neverShowAgaincheckBoxChanged.
            this.neverShowAgaincheckBox.Checked = false;
        }

        private void pilotImage_Click(object sender, EventArgs e)
        {
            // Clicking the co-pilot picture asks the presenter for the co-pilot picker.
            _presenter.ShowCoPilotSelectPanel();
        }

        public void SetAttendantImage(int planeId, string avatar, ECrewType type, string playerName = "")
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => this.SetAttendantImage(planeId, avatar, type, playerName: playerName)));
            }
            else
            {
                try
                {
                    // For Attendent, avatar names an "m_f_" resource and is cached for GetFA1Name.
                    // Any other type treats avatar as a full resource name for the placeholder and
                    // caches "empty".
                    if (type == ECrewType.Attendent)
                    {
                        fa1Image.Image = (Bitmap)Resources.ResourceManager.GetObject("m_f_" + avatar);
                        fa1ImageName = avatar;
                        _presenter.SetTooltip(fa1Image, avatar);
                    }
                    else
                    {
                        fa1Image.Image = (Bitmap)Resources.ResourceManager.GetObject(avatar);
                        fa1ImageName = "empty";
                        _presenter.SetTooltip(fa1Image, "No flight attendant");

                    }
                }
                catch
                {
                    // Any exception while setting the picture or tooltip is shown in a message box
                    // naming the avatar.
                    MessageBox.Show("can't find avatar: " + avatar);
                }
            }

        }
        public void SetAttendantImage2(int planeId, string avatar, ECrewType type, string playerName = "")
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => this.SetAttendantImage2(planeId, avatar, type, playerName: playerName)));
            }
            else
            {
                try
                {
                    // Same rules as SetAttendantImage, for the second seat and fa2ImageName.
                    if (type == ECrewType.Attendent)
                    {
                        fa2Image.Image = (Bitmap)Resources.ResourceManager.GetObject("m_f_" + avatar);
                        _presenter.SetTooltip(fa2Image, avatar);
                        fa2ImageName = avatar;
                    }
                    else
                    {
                        fa2Image.Image = (Bitmap)Resources.ResourceManager.GetObject(avatar);
                        fa2ImageName = "empty";
                        _presenter.SetTooltip(fa2Image, "No flight attendant");
                    }
                }
                catch
                {
                    MessageBox.Show("can't find avatar: " + avatar);
                }
            }

        }

        public void SetPlayerImage(int planeId, string avatar, ECrewType type, string playerName = "")
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => this.SetPlayerImage(planeId, avatar, type, playerName: playerName)));
            }
            else
            {
                try
                {
                    // An AI pilot uses an "m_p_" resource and caches the name for GetCoPilotName;
                    // other types get the placeholder and "empty".
                    if (type == ECrewType.AiPilot)
                    {
                        pilotImage.Image = (Bitmap)Resources.ResourceManager.GetObject("m_p_" + avatar);
                        _presenter.SetTooltip(pilotImage, avatar);
                        copilotImageName = avatar;
                    }
                    else
                    {
                        pilotImage.Image = (Bitmap)Resources.ResourceManager.GetObject(avatar);

                        _presenter.SetTooltip(pilotImage, "No pilot");
                        copilotImageName = "empty";
                    }
                }
                catch
                {
                    MessageBox.Show("can't find avatar: " + avatar);
                }
            }

        }



        #region panel Crew
        private void fa1Image_Click(object sender, EventArgs e)
        {
            // The flag tells the presenter which seat is chosen: false for the first attendant,
            // true for the second.
            _presenter.ShowFASelectPanel(false);
        }

        private void fa2Image_Click(object sender, EventArgs e)
        {
            _presenter.ShowFASelectPanel(true);
        }
        #endregion

        private void HangarPanel_VisibleChanged(object sender, EventArgs e)
        {
            // When the panel is hidden, the goods-return sub-panel inside cargo1 is closed too;
            // the null check covers cargo1 not being created.
            if(!Visible && cargo1 != null)
            {
                cargo1.hidePanelGoodsReturn();
            }
        }
    }

    #region UI remaining code
    //Generated by designer do not modify
    partial class HangarPanel
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container that InitializeComponent fills; base.Dispose
            // handles the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HangarPanel));
            this.jobsDatagridview = new System.Windows.Forms.DataGridView();
            this.missionPanel = new System.Windows.Forms.Panel();
            this.noJobPanel = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.goToPanel = new System.Windows.Forms.Panel();
            this.RemoveMissionPictureBox = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.noCargoPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.NoCargoLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.adminLabel = new System.Windows.Forms.Label();
            this.insuranceLabel = new System.Windows.Forms.Label();
            this.sellFireLabel = new System.Windows.Forms.Label();
            this.movePlaneLabel = new System.Windows.Forms.Label();
            this.AdminPanel = new System.Windows.Forms.Panel();
            this.movePlanePictureBox = new System.Windows.Forms.PictureBox();
            this.SellPlanePictureBox = new System.Windows.Forms.PictureBox();
            this.InsurePLanePictureBox = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ManageFuelRepairPanel = new System.Windows.Forms.Panel();
            this.costLabel = new System.Windows.Forms.Label();
            this.CashPictureBox = new System.Windows.Forms.PictureBox();
            this.valueLabel = new System.Windows.Forms.Label();
            this.validatePictureBox = new System.Windows.Forms.PictureBox();
            this.JaugeTrackBar = new XComponent.SliderBar.MACTrackBar();
            this.maintenanceTitlePanel = new System.Windows.Forms.Label();
            this.closePictureBox = new System.Windows.Forms.PictureBox();
            this.maintenacePanel = new System.Windows.Forms.Panel();
            this.MotorPictureBox = new System.Windows.Forms.PictureBox();
            this.HullPictureBox = new System.Windows.Forms.PictureBox();
            this.FuelPictureBox = new System.Windows.Forms.PictureBox();
            this.FuelCircularGauge = new CodeArtEng.Gauge.CircularGauge2();
            this.HullCircularGauge = new CodeArtEng.Gauge.CircularGauge2();
            this.EngineCircularGauge = new CodeArtEng.Gauge.CircularGauge2();
            this.EngineLabel = new System.Windows.Forms.Label();
            this.HullLabel = new System.Windows.Forms.Label();
            this.fuelLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panelRepaint = new System.Windows.Forms.Panel();
            this.planeImg = new System.Windows.Forms.PictureBox();
            this.repaintHelpPictureBox = new System.Windows.Forms.PictureBox();
            this.comboBoxPaintingList = new System.Windows.Forms.ComboBox();
            this.repaintCostLabel = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ElenaPB = new System.Windows.Forms.PictureBox();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.cargoRemainingLabel = new System.Windows.Forms.Label();
            this.panelCrew = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.fa2Image = new System.Windows.Forms.PictureBox();
            this.fa1Image = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.paxRemainingLabel = new System.Windows.Forms.Label();
            this.pilotImage = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PayloadHelpPictureBox = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.airframeLabel = new System.Windows.Forms.Label();
            this.cruiseLabel = new System.Windows.Forms.Label();
            this.modelLabel = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.canFfly = new System.Windows.Forms.Label();
            this.RentedPlanePictureBox = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.liveryLabel = new System.Windows.Forms.Label();
            this.paxLabel = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.payloadLabel = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelPayload = new System.Windows.Forms.Label();
            this.rangeLabel = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.maxfuelLabel = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.CategoriePictureBox = new System.Windows.Forms.PictureBox();
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.cargoRemainingCircularGauge = new Garlario.ui.components.NfCircularGauge();
            this.cargo1 = new Garlario.ui.components.hangar.CargoPanel();
            this.GoToLabel = new Garlario.ui.common.CustomLabel();
            this.paxRemainingCircularGauge = new Garlario.ui.components.NfCircularGauge();
            ((System.ComponentModel.ISupportInitialize)(this.jobsDatagridview)).BeginInit();
            this.missionPanel.SuspendLayout();
            this.noJobPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.goToPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveMissionPictureBox)).BeginInit();
            this.noCargoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.AdminPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.movePlanePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SellPlanePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsurePLanePictureBox)).BeginInit();
            this.ManageFuelRepairPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validatePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).BeginInit();
            this.maintenacePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MotorPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HullPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuelPictureBox)).BeginInit();
            this.panelRepaint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planeImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repaintHelpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.informationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panelCrew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fa2Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fa1Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilotImage)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayloadHelpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RentedPlanePictureBox)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoriePictureBox)).BeginInit();
            this.InfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // jobsDatagridview
            // 
            this.jobsDatagridview.AllowUserToAddRows = false;
            this.jobsDatagridview.AllowUserToDeleteRows = false;
            this.jobsDatagridview.AllowUserToResizeColumns = false;
            this.jobsDatagridview.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.jobsDatagridview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.jobsDatagridview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.jobsDatagridview.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.jobsDatagridview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.jobsDatagridview.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jobsDatagridview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.jobsDatagridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.jobsDatagridview.DefaultCellStyle = dataGridViewCellStyle9;
            this.jobsDatagridview.Location = new System.Drawing.Point(0, 0);
            this.jobsDatagridview.MultiSelect = false;
            this.jobsDatagridview.Name = "jobsDatagridview";
            this.jobsDatagridview.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jobsDatagridview.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.jobsDatagridview.RowHeadersVisible = false;
            this.jobsDatagridview.RowHeadersWidth = 62;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            this.jobsDatagridview.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.jobsDatagridview.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.jobsDatagridview.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.jobsDatagridview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.jobsDatagridview.Size = new System.Drawing.Size(415, 517);
            this.jobsDatagridview.TabIndex = 0;
            this.jobsDatagridview.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.jobsDatagridview_ColumnHeaderMouseClick);
            // 
            // missionPanel
            // 
            this.missionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.missionPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.missionPanel.Controls.Add(this.noJobPanel);
            this.missionPanel.Controls.Add(this.jobsDatagridview);
            this.missionPanel.Controls.Add(this.RemoveMissionPictureBox);
            this.missionPanel.Location = new System.Drawing.Point(425, 57);
            this.missionPanel.Name = "missionPanel";
            this.missionPanel.Size = new System.Drawing.Size(415, 560);
            this.missionPanel.TabIndex = 30;
            // 
            // noJobPanel
            // 
            this.noJobPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.noJobPanel.Controls.Add(this.pictureBox2);
            this.noJobPanel.Controls.Add(this.label3);
            this.noJobPanel.Controls.Add(this.label2);
            this.noJobPanel.Controls.Add(this.goToPanel);
            this.noJobPanel.Location = new System.Drawing.Point(31, 46);
            this.noJobPanel.Name = "noJobPanel";
            this.noJobPanel.Size = new System.Drawing.Size(356, 199);
            this.noJobPanel.TabIndex = 38;
            this.noJobPanel.Visible = false;
            this.noJobPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.noJobPanel_Paint);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox2.Image = global::Garlario.Properties.Resources.dialogue_info;
            this.pictureBox2.Location = new System.Drawing.Point(11, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(36, 34);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(8, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(343, 40);
            this.label3.TabIndex = 36;
            this.label3.Text = "You can add one or multiple jobs to this aircraft from the mission panel\r\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(53, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(266, 24);
            this.label2.TabIndex = 37;
            this.label2.Text = "No job added to this aircraft";
            // 
            // goToPanel
            // 
            this.goToPanel.BackgroundImage = global::Garlario.Properties.Resources.header_btn_background;
            this.goToPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.goToPanel.Controls.Add(this.GoToLabel);
            this.goToPanel.Location = new System.Drawing.Point(97, 159);
            this.goToPanel.Name = "goToPanel";
            this.goToPanel.Size = new System.Drawing.Size(164, 25);
            this.goToPanel.TabIndex = 40;
            this.goToPanel.Click += new System.EventHandler(this.goToPanel_Click);
            this.goToPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.goToPanel_Paint);
            // 
            // RemoveMissionPictureBox
            // 
            this.RemoveMissionPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RemoveMissionPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.RemoveMissionPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.RemoveMissionPictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_remove_mission;
            this.RemoveMissionPictureBox.Location = new System.Drawing.Point(377, 524);
            this.RemoveMissionPictureBox.Name = "RemoveMissionPictureBox";
            this.RemoveMissionPictureBox.Size = new System.Drawing.Size(32, 29);
            this.RemoveMissionPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RemoveMissionPictureBox.TabIndex = 7;
            this.RemoveMissionPictureBox.TabStop = false;
            this.RemoveMissionPictureBox.Click += new System.EventHandler(this.RemoveMissionPictureBox_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.label5.Location = new System.Drawing.Point(428, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 29);
            this.label5.TabIndex = 39;
            this.label5.Text = "Mission list";
            // 
            // noCargoPanel
            // 
            this.noCargoPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.noCargoPanel.Controls.Add(this.label1);
            this.noCargoPanel.Controls.Add(this.NoCargoLabel);
            this.noCargoPanel.Controls.Add(this.pictureBox1);
            this.noCargoPanel.Location = new System.Drawing.Point(17, 130);
            this.noCargoPanel.Name = "noCargoPanel";
            this.noCargoPanel.Size = new System.Drawing.Size(408, 127);
            this.noCargoPanel.TabIndex = 31;
            this.noCargoPanel.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(58, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 24);
            this.label1.TabIndex = 37;
            this.label1.Text = "No cargo in this aircraft";
            // 
            // NoCargoLabel
            // 
            this.NoCargoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.NoCargoLabel.ForeColor = System.Drawing.Color.White;
            this.NoCargoLabel.Location = new System.Drawing.Point(13, 58);
            this.NoCargoLabel.Name = "NoCargoLabel";
            this.NoCargoLabel.Size = new System.Drawing.Size(383, 60);
            this.NoCargoLabel.TabIndex = 36;
            this.NoCargoLabel.Text = "Cargo is added automatically when you take a mission with cargo or when you buy " +
    "goods at the market.\r\n";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox1.Image = global::Garlario.Properties.Resources.dialogue_info;
            this.pictureBox1.Location = new System.Drawing.Point(16, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(36, 34);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // adminLabel
            // 
            this.adminLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.adminLabel.AutoSize = true;
            this.adminLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.adminLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.adminLabel.Location = new System.Drawing.Point(3, 290);
            this.adminLabel.Name = "adminLabel";
            this.adminLabel.Size = new System.Drawing.Size(179, 29);
            this.adminLabel.TabIndex = 8;
            this.adminLabel.Text = "Administration";
            // 
            // insuranceLabel
            // 
            this.insuranceLabel.AutoSize = true;
            this.insuranceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.insuranceLabel.ForeColor = System.Drawing.Color.White;
            this.insuranceLabel.Location = new System.Drawing.Point(77, 18);
            this.insuranceLabel.Name = "insuranceLabel";
            this.insuranceLabel.Size = new System.Drawing.Size(0, 20);
            this.insuranceLabel.TabIndex = 24;
            // 
            // sellFireLabel
            // 
            this.sellFireLabel.AutoSize = true;
            this.sellFireLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.sellFireLabel.ForeColor = System.Drawing.Color.White;
            this.sellFireLabel.Location = new System.Drawing.Point(77, 63);
            this.sellFireLabel.Name = "sellFireLabel";
            this.sellFireLabel.Size = new System.Drawing.Size(0, 20);
            this.sellFireLabel.TabIndex = 26;
            // 
            // movePlaneLabel
            // 
            this.movePlaneLabel.AutoSize = true;
            this.movePlaneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.movePlaneLabel.ForeColor = System.Drawing.Color.White;
            this.movePlaneLabel.Location = new System.Drawing.Point(77, 102);
            this.movePlaneLabel.Name = "movePlaneLabel";
            this.movePlaneLabel.Size = new System.Drawing.Size(0, 20);
            this.movePlaneLabel.TabIndex = 28;
            // 
            // AdminPanel
            // 
            this.AdminPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AdminPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.AdminPanel.Controls.Add(this.movePlaneLabel);
            this.AdminPanel.Controls.Add(this.movePlanePictureBox);
            this.AdminPanel.Controls.Add(this.sellFireLabel);
            this.AdminPanel.Controls.Add(this.SellPlanePictureBox);
            this.AdminPanel.Controls.Add(this.insuranceLabel);
            this.AdminPanel.Controls.Add(this.InsurePLanePictureBox);
            this.AdminPanel.Location = new System.Drawing.Point(3, 322);
            this.AdminPanel.Name = "AdminPanel";
            this.AdminPanel.Size = new System.Drawing.Size(400, 136);
            this.AdminPanel.TabIndex = 31;
            // 
            // movePlanePictureBox
            // 
            this.movePlanePictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_move;
            this.movePlanePictureBox.Location = new System.Drawing.Point(16, 93);
            this.movePlanePictureBox.Name = "movePlanePictureBox";
            this.movePlanePictureBox.Size = new System.Drawing.Size(35, 35);
            this.movePlanePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.movePlanePictureBox.TabIndex = 27;
            this.movePlanePictureBox.TabStop = false;
            this.movePlanePictureBox.Click += new System.EventHandler(this.movePlanePictureBox_Click);
            // 
            // SellPlanePictureBox
            // 
            this.SellPlanePictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_sell;
            this.SellPlanePictureBox.Location = new System.Drawing.Point(16, 50);
            this.SellPlanePictureBox.Name = "SellPlanePictureBox";
            this.SellPlanePictureBox.Size = new System.Drawing.Size(35, 35);
            this.SellPlanePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SellPlanePictureBox.TabIndex = 25;
            this.SellPlanePictureBox.TabStop = false;
            this.SellPlanePictureBox.Click += new System.EventHandler(this.SellPlanePictureBox_Click);
            // 
            // InsurePLanePictureBox
            // 
            this.InsurePLanePictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_insurance;
            this.InsurePLanePictureBox.Location = new System.Drawing.Point(16, 8);
            this.InsurePLanePictureBox.Name = "InsurePLanePictureBox";
            this.InsurePLanePictureBox.Size = new System.Drawing.Size(35, 35);
            this.InsurePLanePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.InsurePLanePictureBox.TabIndex = 9;
            this.InsurePLanePictureBox.TabStop = false;
            this.InsurePLanePictureBox.Click += new System.EventHandler(this.InsurePLanePictureBox_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.label4.Location = new System.Drawing.Point(3, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 29);
            this.label4.TabIndex = 33;
            this.label4.Text = "Information";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.label6.Location = new System.Drawing.Point(3, 465);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(161, 29);
            this.label6.TabIndex = 39;
            this.label6.Text = "Maintenance";
            // 
            // ManageFuelRepairPanel
            // 
            this.ManageFuelRepairPanel.Controls.Add(this.costLabel);
            this.ManageFuelRepairPanel.Controls.Add(this.CashPictureBox);
            this.ManageFuelRepairPanel.Controls.Add(this.valueLabel);
            this.ManageFuelRepairPanel.Controls.Add(this.validatePictureBox);
            this.ManageFuelRepairPanel.Controls.Add(this.JaugeTrackBar);
            this.ManageFuelRepairPanel.Controls.Add(this.maintenanceTitlePanel);
            this.ManageFuelRepairPanel.Controls.Add(this.closePictureBox);
            this.ManageFuelRepairPanel.Location = new System.Drawing.Point(0, 0);
            this.ManageFuelRepairPanel.Name = "ManageFuelRepairPanel";
            this.ManageFuelRepairPanel.Size = new System.Drawing.Size(397, 117);
            this.ManageFuelRepairPanel.TabIndex = 42;
            this.ManageFuelRepairPanel.Visible = false;
            // 
            // costLabel
            // 
            this.costLabel.AutoSize = true;
            this.costLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.costLabel.ForeColor = System.Drawing.Color.White;
            this.costLabel.Location = new System.Drawing.Point(42, 66);
            this.costLabel.Name = "costLabel";
            this.costLabel.Size = new System.Drawing.Size(18, 20);
            this.costLabel.TabIndex = 85;
            this.costLabel.Text = "0";
            // 
            // CashPictureBox
            // 
            this.CashPictureBox.Image = global::Garlario.Properties.Resources.header_cache;
            this.CashPictureBox.Location = new System.Drawing.Point(9, 59);
            this.CashPictureBox.Margin = new System.Windows.Forms.Padding(0, 15, 0, 15);
            this.CashPictureBox.Name = "CashPictureBox";
            this.CashPictureBox.Size = new System.Drawing.Size(30, 30);
            this.CashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.CashPictureBox.TabIndex = 84;
            this.CashPictureBox.TabStop = false;
            // 
            // valueLabel
            // 
            this.valueLabel.AutoSize = true;
            this.valueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.valueLabel.ForeColor = System.Drawing.Color.White;
            this.valueLabel.Location = new System.Drawing.Point(236, 84);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(18, 20);
            this.valueLabel.TabIndex = 83;
            this.valueLabel.Text = "0";
            // 
            // validatePictureBox
            // 
            this.validatePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.validatePictureBox.Image = global::Garlario.Properties.Resources.btn_validate;
            this.validatePictureBox.Location = new System.Drawing.Point(364, 59);
            this.validatePictureBox.Name = "validatePictureBox";
            this.validatePictureBox.Size = new System.Drawing.Size(28, 31);
            this.validatePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.validatePictureBox.TabIndex = 82;
            this.validatePictureBox.TabStop = false;
            this.validatePictureBox.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // JaugeTrackBar
            // 
            this.JaugeTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.JaugeTrackBar.BorderColor = System.Drawing.Color.Transparent;
            this.JaugeTrackBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JaugeTrackBar.ForeColor = System.Drawing.Color.White;
            this.JaugeTrackBar.IndentHeight = 6;
            this.JaugeTrackBar.Location = new System.Drawing.Point(147, 48);
            this.JaugeTrackBar.Maximum = 100;
            this.JaugeTrackBar.Minimum = 0;
            this.JaugeTrackBar.Name = "JaugeTrackBar";
            this.JaugeTrackBar.Size = new System.Drawing.Size(197, 42);
            this.JaugeTrackBar.TabIndex = 81;
            this.JaugeTrackBar.TextTickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.JaugeTrackBar.TickColor = System.Drawing.Color.White;
            this.JaugeTrackBar.TickFrequency = 100;
            this.JaugeTrackBar.TickHeight = 4;
            this.JaugeTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.JaugeTrackBar.TrackerColor = System.Drawing.Color.White;
            this.JaugeTrackBar.TrackerSize = new System.Drawing.Size(16, 16);
            this.JaugeTrackBar.TrackLineColor = System.Drawing.Color.FromArgb(4, 176, 239);
            this.JaugeTrackBar.TrackLineHeight = 3;
            this.JaugeTrackBar.TrackLineSelectedColor = System.Drawing.Color.Teal;
            this.JaugeTrackBar.Value = 0;
            this.JaugeTrackBar.ValueChanged += new XComponent.SliderBar.ValueChangedHandler(this.JaugeTrackBar_ValueChanged);
            this.JaugeTrackBar.Scroll += new System.EventHandler(this.JaugeTrackBar_Scroll);
            // 
            // maintenanceTitlePanel
            // 
            this.maintenanceTitlePanel.AutoSize = true;
            this.maintenanceTitlePanel.BackColor = System.Drawing.Color.Transparent;
            this.maintenanceTitlePanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.maintenanceTitlePanel.ForeColor = System.Drawing.Color.White;
            this.maintenanceTitlePanel.Location = new System.Drawing.Point(124, 5);
            this.maintenanceTitlePanel.Name = "maintenanceTitlePanel";
            this.maintenanceTitlePanel.Size = new System.Drawing.Size(133, 24);
            this.maintenanceTitlePanel.TabIndex = 80;
            this.maintenanceTitlePanel.Text = "Manage Fuel";
            this.maintenanceTitlePanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // closePictureBox
            // 
            this.closePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.closePictureBox.Image = global::Garlario.Properties.Resources.login_close;
            this.closePictureBox.Location = new System.Drawing.Point(367, 4);
            this.closePictureBox.Name = "closePictureBox";
            this.closePictureBox.Size = new System.Drawing.Size(25, 25);
            this.closePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closePictureBox.TabIndex = 79;
            this.closePictureBox.TabStop = false;
            this.closePictureBox.Click += new System.EventHandler(this.pictureBox11_Click);
            // 
            // maintenacePanel
            // 
            this.maintenacePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.maintenacePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.maintenacePanel.Controls.Add(this.ManageFuelRepairPanel);
            this.maintenacePanel.Controls.Add(this.MotorPictureBox);
            this.maintenacePanel.Controls.Add(this.HullPictureBox);
            this.maintenacePanel.Controls.Add(this.FuelPictureBox);
            this.maintenacePanel.Controls.Add(this.FuelCircularGauge);
            this.maintenacePanel.Controls.Add(this.HullCircularGauge);
            this.maintenacePanel.Controls.Add(this.EngineCircularGauge);
            this.maintenacePanel.Controls.Add(this.EngineLabel);
            this.maintenacePanel.Controls.Add(this.HullLabel);
            this.maintenacePanel.Controls.Add(this.fuelLabel);
            this.maintenacePanel.Location = new System.Drawing.Point(3, 497);
            this.maintenacePanel.Name = "maintenacePanel";
            this.maintenacePanel.Size = new System.Drawing.Size(397, 120);
            this.maintenacePanel.TabIndex = 84;
            // 
            // MotorPictureBox
            // 
            this.MotorPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.MotorPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MotorPictureBox.Image = global::Garlario.Properties.Resources.hangar_motor;
            this.MotorPictureBox.Location = new System.Drawing.Point(325, 29);
            this.MotorPictureBox.Name = "MotorPictureBox";
            this.MotorPictureBox.Size = new System.Drawing.Size(40, 40);
            this.MotorPictureBox.TabIndex = 42;
            this.MotorPictureBox.TabStop = false;
            this.MotorPictureBox.Click += new System.EventHandler(this.MotorPictureBox_Click);
            // 
            // HullPictureBox
            // 
            this.HullPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.HullPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HullPictureBox.Image = global::Garlario.Properties.Resources.hangar_hull;
            this.HullPictureBox.Location = new System.Drawing.Point(180, 29);
            this.HullPictureBox.Name = "HullPictureBox";
            this.HullPictureBox.Size = new System.Drawing.Size(40, 40);
            this.HullPictureBox.TabIndex = 41;
            this.HullPictureBox.TabStop = false;
            this.HullPictureBox.Click += new System.EventHandler(this.HullPictureBox_Click);
            // 
            // FuelPictureBox
            // 
            this.FuelPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.FuelPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FuelPictureBox.Image = global::Garlario.Properties.Resources.hangar_fuel;
            this.FuelPictureBox.Location = new System.Drawing.Point(33, 29);
            this.FuelPictureBox.Name = "FuelPictureBox";
            this.FuelPictureBox.Size = new System.Drawing.Size(40, 40);
            this.FuelPictureBox.TabIndex = 40;
            this.FuelPictureBox.TabStop = false;
            this.FuelPictureBox.Click += new System.EventHandler(this.FuelPictureBox_Click);
            // 
            // FuelCircularGauge
            // 
            this.FuelCircularGauge.AnimationEnabled = false;
            this.FuelCircularGauge.ErrorLimit = 0D;
            this.FuelCircularGauge.FacePadding = 15;
            this.FuelCircularGauge.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
            this.FuelCircularGauge.FontTitle = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.FuelCircularGauge.FontUnitLabel = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.FuelCircularGauge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.FuelCircularGauge.InfoMode = CodeArtEng.Gauge.GaugeInfoMode.Digital;
            this.FuelCircularGauge.InvertLimit = true;
            this.FuelCircularGauge.Location = new System.Drawing.Point(14, 8);
            this.FuelCircularGauge.Maximum = 100D;
            this.FuelCircularGauge.Name = "FuelCircularGauge";
            this.FuelCircularGauge.ScaleFactor = 1;
            this.FuelCircularGauge.SegmentGap = 1;
            this.FuelCircularGauge.Size = new System.Drawing.Size(76, 80);
            this.FuelCircularGauge.TabIndex = 43;
            this.FuelCircularGauge.Theme = CodeArtEng.Gauge.GaugeTheme.Blue;
            this.FuelCircularGauge.Title = "";
            this.FuelCircularGauge.Unit = "";
            this.FuelCircularGauge.Value = 0D;
            this.FuelCircularGauge.WarningLimit = 20D;
            this.FuelCircularGauge.Load += new System.EventHandler(this.FuelCircularGauge_Load);
            this.FuelCircularGauge.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FuelCircularGauge_MouseClick_1);
            // 
            // HullCircularGauge
            // 
            this.HullCircularGauge.AnimationEnabled = false;
            this.HullCircularGauge.ErrorLimit = 10D;
            this.HullCircularGauge.FacePadding = 15;
            this.HullCircularGauge.InfoMode = CodeArtEng.Gauge.GaugeInfoMode.Digital;
            this.HullCircularGauge.InvertLimit = true;
            this.HullCircularGauge.Location = new System.Drawing.Point(162, 9);
            this.HullCircularGauge.Maximum = 100D;
            this.HullCircularGauge.Name = "HullCircularGauge";
            this.HullCircularGauge.ScaleFactor = 1;
            this.HullCircularGauge.SegmentGap = 1;
            this.HullCircularGauge.Size = new System.Drawing.Size(76, 80);
            this.HullCircularGauge.TabIndex = 44;
            this.HullCircularGauge.Theme = CodeArtEng.Gauge.GaugeTheme.Blue;
            this.HullCircularGauge.Title = "";
            this.HullCircularGauge.Unit = "";
            this.HullCircularGauge.Value = 15D;
            this.HullCircularGauge.WarningLimit = 25D;
            this.HullCircularGauge.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HullCircularGauge_MouseClick);
            // 
            // EngineCircularGauge
            // 
            this.EngineCircularGauge.AnimationEnabled = false;
            this.EngineCircularGauge.ErrorLimit = 10D;
            this.EngineCircularGauge.FacePadding = 15;
            this.EngineCircularGauge.InfoMode = CodeArtEng.Gauge.GaugeInfoMode.Digital;
            this.EngineCircularGauge.InvertLimit = true;
            this.EngineCircularGauge.Location = new System.Drawing.Point(307, 9);
            this.EngineCircularGauge.Maximum = 100D;
            this.EngineCircularGauge.Name = "EngineCircularGauge";
            this.EngineCircularGauge.ScaleFactor = 1;
            this.EngineCircularGauge.SegmentGap = 1;
            this.EngineCircularGauge.Size = new System.Drawing.Size(76, 80);
            this.EngineCircularGauge.TabIndex = 45;
            this.EngineCircularGauge.Theme = CodeArtEng.Gauge.GaugeTheme.Blue;
            this.EngineCircularGauge.Title = "";
            this.EngineCircularGauge.Unit = "";
            this.EngineCircularGauge.Value = 3D;
            this.EngineCircularGauge.WarningLimit = 25D;
            this.EngineCircularGauge.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EngineCircularGauge_MouseClick);
            // 
            // EngineLabel
            // 
            this.EngineLabel.AutoSize = true;
            this.EngineLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.EngineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.EngineLabel.ForeColor = System.Drawing.Color.White;
            this.EngineLabel.Location = new System.Drawing.Point(328, 94);
            this.EngineLabel.Name = "EngineLabel";
            this.EngineLabel.Size = new System.Drawing.Size(16, 17);
            this.EngineLabel.TabIndex = 33;
            this.EngineLabel.Text = "0";
            this.EngineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HullLabel
            // 
            this.HullLabel.AutoSize = true;
            this.HullLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.HullLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.HullLabel.ForeColor = System.Drawing.Color.White;
            this.HullLabel.Location = new System.Drawing.Point(182, 94);
            this.HullLabel.Name = "HullLabel";
            this.HullLabel.Size = new System.Drawing.Size(16, 17);
            this.HullLabel.TabIndex = 32;
            this.HullLabel.Text = "0";
            this.HullLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fuelLabel
            // 
            this.fuelLabel.AutoSize = true;
            this.fuelLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.fuelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.fuelLabel.ForeColor = System.Drawing.Color.White;
            this.fuelLabel.Location = new System.Drawing.Point(23, 94);
            this.fuelLabel.Name = "fuelLabel";
            this.fuelLabel.Size = new System.Drawing.Size(16, 17);
            this.fuelLabel.TabIndex = 31;
            this.fuelLabel.Text = "0";
            this.fuelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.label7.Location = new System.Drawing.Point(17, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 29);
            this.label7.TabIndex = 41;
            this.label7.Text = "Cargo";
            // 
            // panelRepaint
            // 
            this.panelRepaint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelRepaint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.panelRepaint.Controls.Add(this.planeImg);
            this.panelRepaint.Controls.Add(this.repaintHelpPictureBox);
            this.panelRepaint.Controls.Add(this.comboBoxPaintingList);
            this.panelRepaint.Controls.Add(this.repaintCostLabel);
            this.panelRepaint.Controls.Add(this.pictureBox4);
            this.panelRepaint.Controls.Add(this.pictureBox5);
            this.panelRepaint.Controls.Add(this.label10);
            this.panelRepaint.Controls.Add(this.pictureBox6);
            this.panelRepaint.Location = new System.Drawing.Point(0, 0);
            this.panelRepaint.Name = "panelRepaint";
            this.panelRepaint.Size = new System.Drawing.Size(403, 284);
            this.panelRepaint.TabIndex = 86;
            this.panelRepaint.Visible = false;
            // 
            // planeImg
            // 
            this.planeImg.Enabled = false;
            this.planeImg.Image = global::Garlario.Properties.Resources.hangar_empty;
            this.planeImg.Location = new System.Drawing.Point(19, 53);
            this.planeImg.Margin = new System.Windows.Forms.Padding(0);
            this.planeImg.Name = "planeImg";
            this.planeImg.Size = new System.Drawing.Size(207, 103);
            this.planeImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.planeImg.TabIndex = 88;
            this.planeImg.TabStop = false;
            // 
            // repaintHelpPictureBox
            // 
            this.repaintHelpPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.repaintHelpPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.repaintHelpPictureBox.Image = global::Garlario.Properties.Resources.dialogue_info;
            this.repaintHelpPictureBox.Location = new System.Drawing.Point(8, 5);
            this.repaintHelpPictureBox.Name = "repaintHelpPictureBox";
            this.repaintHelpPictureBox.Size = new System.Drawing.Size(25, 25);
            this.repaintHelpPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.repaintHelpPictureBox.TabIndex = 87;
            this.repaintHelpPictureBox.TabStop = false;
            // 
            // comboBoxPaintingList
            // 
            this.comboBoxPaintingList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaintingList.FormattingEnabled = true;
            this.comboBoxPaintingList.Location = new System.Drawing.Point(17, 166);
            this.comboBoxPaintingList.Name = "comboBoxPaintingList";
            this.comboBoxPaintingList.Size = new System.Drawing.Size(330, 21);
            this.comboBoxPaintingList.TabIndex = 86;
            this.comboBoxPaintingList.SelectedValueChanged += new System.EventHandler(this.comboBoxPaintingList_SelectedValueChanged);
            // 
            // repaintCostLabel
            // 
            this.repaintCostLabel.AutoSize = true;
            this.repaintCostLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.repaintCostLabel.ForeColor = System.Drawing.Color.White;
            this.repaintCostLabel.Location = new System.Drawing.Point(271, 129);
            this.repaintCostLabel.Name = "repaintCostLabel";
            this.repaintCostLabel.Size = new System.Drawing.Size(20, 22);
            this.repaintCostLabel.TabIndex = 85;
            this.repaintCostLabel.Text = "0";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Garlario.Properties.Resources.header_cache;
            this.pictureBox4.Location = new System.Drawing.Point(234, 123);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(0, 15, 0, 15);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(30, 30);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 84;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = global::Garlario.Properties.Resources.btn_validate;
            this.pictureBox5.Location = new System.Drawing.Point(362, 158);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(28, 31);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 82;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(100, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(196, 24);
            this.label10.TabIndex = 80;
            this.label10.Text = "Repaint your aircraft";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = global::Garlario.Properties.Resources.login_close;
            this.pictureBox6.Location = new System.Drawing.Point(372, 4);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(25, 25);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 79;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(414, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 524);
            this.panel1.TabIndex = 87;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(852, 77);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 524);
            this.panel2.TabIndex = 88;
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
            this.informationPanel.Location = new System.Drawing.Point(254, 126);
            this.informationPanel.Name = "informationPanel";
            this.informationPanel.Size = new System.Drawing.Size(807, 462);
            this.informationPanel.TabIndex = 89;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(28, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(552, 401);
            this.label14.TabIndex = 89;
            this.label14.Text = resources.GetString("label14.Text");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.label15.Location = new System.Drawing.Point(135, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(291, 29);
            this.label15.TabIndex = 90;
            this.label15.Text = "Hangar Panel Elena Tip";
            // 
            // ElenaPB
            // 
            this.ElenaPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ElenaPB.Image = global::Garlario.Properties.Resources.ElenaTips;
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
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(589, 404);
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(172, 17);
            this.neverShowAgaincheckBox.TabIndex = 84;
            this.neverShowAgaincheckBox.Text = "Don\'t show this message again";
            this.neverShowAgaincheckBox.UseVisualStyleBackColor = false;
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = global::Garlario.Properties.Resources.btn_validate;
            this.pictureBox7.Location = new System.Drawing.Point(761, 396);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(28, 31);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 83;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // cargoRemainingLabel
            // 
            this.cargoRemainingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cargoRemainingLabel.AutoSize = true;
            this.cargoRemainingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cargoRemainingLabel.ForeColor = System.Drawing.Color.White;
            this.cargoRemainingLabel.Location = new System.Drawing.Point(405, 18);
            this.cargoRemainingLabel.Name = "cargoRemainingLabel";
            this.cargoRemainingLabel.Size = new System.Drawing.Size(24, 17);
            this.cargoRemainingLabel.TabIndex = 90;
            this.cargoRemainingLabel.Text = "75";
            // 
            // panelCrew
            // 
            this.panelCrew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCrew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panelCrew.Controls.Add(this.label12);
            this.panelCrew.Controls.Add(this.label11);
            this.panelCrew.Controls.Add(this.fa2Image);
            this.panelCrew.Controls.Add(this.fa1Image);
            this.panelCrew.Controls.Add(this.label9);
            this.panelCrew.Controls.Add(this.paxRemainingCircularGauge);
            this.panelCrew.Controls.Add(this.paxRemainingLabel);
            this.panelCrew.Controls.Add(this.pilotImage);
            this.panelCrew.Controls.Add(this.label8);
            this.panelCrew.Location = new System.Drawing.Point(866, 58);
            this.panelCrew.Name = "panelCrew";
            this.panelCrew.Size = new System.Drawing.Size(449, 152);
            this.panelCrew.TabIndex = 93;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(251, 128);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 15);
            this.label12.TabIndex = 99;
            this.label12.Text = "Flight attendant";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(140, 127);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 15);
            this.label11.TabIndex = 98;
            this.label11.Text = "Flight attendant";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fa2Image
            // 
            this.fa2Image.BackColor = System.Drawing.Color.Transparent;
            this.fa2Image.Image = global::Garlario.Properties.Resources.pilot;
            this.fa2Image.Location = new System.Drawing.Point(265, 45);
            this.fa2Image.Name = "fa2Image";
            this.fa2Image.Size = new System.Drawing.Size(56, 72);
            this.fa2Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fa2Image.TabIndex = 97;
            this.fa2Image.TabStop = false;
            this.fa2Image.Click += new System.EventHandler(this.fa2Image_Click);
            // 
            // fa1Image
            // 
            this.fa1Image.BackColor = System.Drawing.Color.Transparent;
            this.fa1Image.Image = global::Garlario.Properties.Resources.pilot;
            this.fa1Image.Location = new System.Drawing.Point(153, 45);
            this.fa1Image.Name = "fa1Image";
            this.fa1Image.Size = new System.Drawing.Size(56, 72);
            this.fa1Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fa1Image.TabIndex = 96;
            this.fa1Image.TabStop = false;
            this.fa1Image.Click += new System.EventHandler(this.fa1Image_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(49, 127);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 15);
            this.label9.TabIndex = 95;
            this.label9.Text = "Copilot";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // paxRemainingLabel
            // 
            this.paxRemainingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paxRemainingLabel.AutoSize = true;
            this.paxRemainingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.paxRemainingLabel.ForeColor = System.Drawing.Color.White;
            this.paxRemainingLabel.Location = new System.Drawing.Point(399, 21);
            this.paxRemainingLabel.Name = "paxRemainingLabel";
            this.paxRemainingLabel.Size = new System.Drawing.Size(24, 17);
            this.paxRemainingLabel.TabIndex = 93;
            this.paxRemainingLabel.Text = "75";
            // 
            // pilotImage
            // 
            this.pilotImage.BackColor = System.Drawing.Color.Transparent;
            this.pilotImage.Image = global::Garlario.Properties.Resources.pilot;
            this.pilotImage.Location = new System.Drawing.Point(41, 45);
            this.pilotImage.Name = "pilotImage";
            this.pilotImage.Size = new System.Drawing.Size(56, 72);
            this.pilotImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pilotImage.TabIndex = 43;
            this.pilotImage.TabStop = false;
            this.pilotImage.Click += new System.EventHandler(this.pilotImage_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.label8.Location = new System.Drawing.Point(17, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 29);
            this.label8.TabIndex = 42;
            this.label8.Text = "Crew";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panel3.Controls.Add(this.noCargoPanel);
            this.panel3.Controls.Add(this.cargoRemainingLabel);
            this.panel3.Controls.Add(this.cargoRemainingCircularGauge);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.cargo1);
            this.panel3.Location = new System.Drawing.Point(866, 234);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(449, 386);
            this.panel3.TabIndex = 94;
            // 
            // PayloadHelpPictureBox
            // 
            this.PayloadHelpPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.PayloadHelpPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PayloadHelpPictureBox.Image = global::Garlario.Properties.Resources.dialogue_info;
            this.PayloadHelpPictureBox.Location = new System.Drawing.Point(306, 107);
            this.PayloadHelpPictureBox.Name = "PayloadHelpPictureBox";
            this.PayloadHelpPictureBox.Size = new System.Drawing.Size(15, 15);
            this.PayloadHelpPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PayloadHelpPictureBox.TabIndex = 88;
            this.PayloadHelpPictureBox.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(3, 197);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 15);
            this.label13.TabIndex = 37;
            this.label13.Text = "Can fly:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 15);
            this.label16.TabIndex = 31;
            this.label16.Text = "Model:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(3, 173);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 15);
            this.label17.TabIndex = 29;
            this.label17.Text = "Airframe:";
            // 
            // airframeLabel
            // 
            this.airframeLabel.AutoSize = true;
            this.airframeLabel.BackColor = System.Drawing.Color.Transparent;
            this.airframeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.airframeLabel.ForeColor = System.Drawing.Color.White;
            this.airframeLabel.Location = new System.Drawing.Point(98, 173);
            this.airframeLabel.Name = "airframeLabel";
            this.airframeLabel.Size = new System.Drawing.Size(0, 15);
            this.airframeLabel.TabIndex = 30;
            // 
            // cruiseLabel
            // 
            this.cruiseLabel.AutoSize = true;
            this.cruiseLabel.BackColor = System.Drawing.Color.Transparent;
            this.cruiseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cruiseLabel.ForeColor = System.Drawing.Color.White;
            this.cruiseLabel.Location = new System.Drawing.Point(98, 149);
            this.cruiseLabel.Name = "cruiseLabel";
            this.cruiseLabel.Size = new System.Drawing.Size(0, 15);
            this.cruiseLabel.TabIndex = 36;
            // 
            // modelLabel
            // 
            this.modelLabel.AutoSize = true;
            this.modelLabel.BackColor = System.Drawing.Color.Transparent;
            this.modelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.modelLabel.ForeColor = System.Drawing.Color.White;
            this.modelLabel.Location = new System.Drawing.Point(98, 0);
            this.modelLabel.Name = "modelLabel";
            this.modelLabel.Size = new System.Drawing.Size(0, 15);
            this.modelLabel.TabIndex = 34;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(3, 149);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 15);
            this.label18.TabIndex = 35;
            this.label18.Text = "Cruise spd:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(3, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(48, 15);
            this.label19.TabIndex = 32;
            this.label19.Text = "Livery:";
            this.label19.Visible = false;
            // 
            // canFfly
            // 
            this.canFfly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.canFfly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.canFfly.Location = new System.Drawing.Point(98, 197);
            this.canFfly.Name = "canFfly";
            this.canFfly.Size = new System.Drawing.Size(196, 71);
            this.canFfly.TabIndex = 44;
            // 
            // RentedPlanePictureBox
            // 
            this.RentedPlanePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.RentedPlanePictureBox.Image = global::Garlario.Properties.Resources.planeMarket_Renting;
            this.RentedPlanePictureBox.Location = new System.Drawing.Point(339, 83);
            this.RentedPlanePictureBox.Name = "RentedPlanePictureBox";
            this.RentedPlanePictureBox.Size = new System.Drawing.Size(57, 30);
            this.RentedPlanePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RentedPlanePictureBox.TabIndex = 86;
            this.RentedPlanePictureBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.39159F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.60841F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.PayloadHelpPictureBox, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.airframeLabel, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cruiseLabel, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.modelLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label19, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.liveryLabel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.paxLabel, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label21, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.payloadLabel, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label22, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelPayload, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.rangeLabel, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label23, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.maxfuelLabel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.canFfly, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox3, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66906F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66619F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66619F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66619F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66619F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66619F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(337, 271);
            this.tableLayoutPanel1.TabIndex = 37;
            // 
            // liveryLabel
            // 
            this.liveryLabel.AutoSize = true;
            this.liveryLabel.BackColor = System.Drawing.Color.Transparent;
            this.liveryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.liveryLabel.ForeColor = System.Drawing.Color.White;
            this.liveryLabel.Location = new System.Drawing.Point(98, 24);
            this.liveryLabel.Name = "liveryLabel";
            this.liveryLabel.Size = new System.Drawing.Size(0, 15);
            this.liveryLabel.TabIndex = 33;
            this.liveryLabel.Visible = false;
            // 
            // paxLabel
            // 
            this.paxLabel.AutoSize = true;
            this.paxLabel.BackColor = System.Drawing.Color.Transparent;
            this.paxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.paxLabel.ForeColor = System.Drawing.Color.White;
            this.paxLabel.Location = new System.Drawing.Point(98, 125);
            this.paxLabel.Name = "paxLabel";
            this.paxLabel.Size = new System.Drawing.Size(0, 15);
            this.paxLabel.TabIndex = 27;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(3, 125);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 15);
            this.label21.TabIndex = 22;
            this.label21.Text = "Pax:";
            // 
            // payloadLabel
            // 
            this.payloadLabel.AutoSize = true;
            this.payloadLabel.BackColor = System.Drawing.Color.Transparent;
            this.payloadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.payloadLabel.ForeColor = System.Drawing.Color.White;
            this.payloadLabel.Location = new System.Drawing.Point(98, 104);
            this.payloadLabel.Name = "payloadLabel";
            this.payloadLabel.Size = new System.Drawing.Size(0, 15);
            this.payloadLabel.TabIndex = 26;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(3, 56);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 15);
            this.label22.TabIndex = 19;
            this.label22.Text = "Max. fuel:";
            // 
            // labelPayload
            // 
            this.labelPayload.AutoSize = true;
            this.labelPayload.BackColor = System.Drawing.Color.Transparent;
            this.labelPayload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labelPayload.ForeColor = System.Drawing.Color.White;
            this.labelPayload.Location = new System.Drawing.Point(3, 104);
            this.labelPayload.Name = "labelPayload";
            this.labelPayload.Size = new System.Drawing.Size(62, 15);
            this.labelPayload.TabIndex = 21;
            this.labelPayload.Text = "Payload:";
            // 
            // rangeLabel
            // 
            this.rangeLabel.AutoSize = true;
            this.rangeLabel.BackColor = System.Drawing.Color.Transparent;
            this.rangeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rangeLabel.ForeColor = System.Drawing.Color.White;
            this.rangeLabel.Location = new System.Drawing.Point(98, 80);
            this.rangeLabel.Name = "rangeLabel";
            this.rangeLabel.Size = new System.Drawing.Size(0, 15);
            this.rangeLabel.TabIndex = 25;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(3, 80);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 15);
            this.label23.TabIndex = 20;
            this.label23.Text = "Range:";
            // 
            // maxfuelLabel
            // 
            this.maxfuelLabel.AutoSize = true;
            this.maxfuelLabel.BackColor = System.Drawing.Color.Transparent;
            this.maxfuelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.maxfuelLabel.ForeColor = System.Drawing.Color.White;
            this.maxfuelLabel.Location = new System.Drawing.Point(98, 56);
            this.maxfuelLabel.Name = "maxfuelLabel";
            this.maxfuelLabel.Size = new System.Drawing.Size(0, 15);
            this.maxfuelLabel.TabIndex = 24;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = global::Garlario.Properties.Resources.hangar_btn_paint;
            this.pictureBox3.Location = new System.Drawing.Point(306, 27);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(27, 26);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 29;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click_1);
            // 
            // CategoriePictureBox
            // 
            this.CategoriePictureBox.Image = global::Garlario.Properties.Resources.hangar_catA;
            this.CategoriePictureBox.Location = new System.Drawing.Point(339, 17);
            this.CategoriePictureBox.Name = "CategoriePictureBox";
            this.CategoriePictureBox.Size = new System.Drawing.Size(53, 49);
            this.CategoriePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CategoriePictureBox.TabIndex = 28;
            this.CategoriePictureBox.TabStop = false;
            // 
            // InfoPanel
            // 
            this.InfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.InfoPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.InfoPanel.Controls.Add(this.panelRepaint);
            this.InfoPanel.Controls.Add(this.RentedPlanePictureBox);
            this.InfoPanel.Controls.Add(this.tableLayoutPanel1);
            this.InfoPanel.Controls.Add(this.CategoriePictureBox);
            this.InfoPanel.Location = new System.Drawing.Point(0, 0);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(400, 278);
            this.InfoPanel.TabIndex = 87;
            // 
            // cargoRemainingCircularGauge
            // 
            this.cargoRemainingCircularGauge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cargoRemainingCircularGauge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cargoRemainingCircularGauge.Error = 160D;
            this.cargoRemainingCircularGauge.Icon = ((System.Drawing.Image)(resources.GetObject("cargoRemainingCircularGauge.Icon")));
            this.cargoRemainingCircularGauge.Location = new System.Drawing.Point(348, 5);
            this.cargoRemainingCircularGauge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cargoRemainingCircularGauge.Maximum = 100D;
            this.cargoRemainingCircularGauge.Name = "cargoRemainingCircularGauge";
            this.cargoRemainingCircularGauge.Size = new System.Drawing.Size(50, 50);
            this.cargoRemainingCircularGauge.TabIndex = 92;
            this.cargoRemainingCircularGauge.Unit = "";
            this.cargoRemainingCircularGauge.Value = 10D;
            this.cargoRemainingCircularGauge.Warning = 20D;
            // 
            // cargo1
            // 
            this.cargo1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cargo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.cargo1.Location = new System.Drawing.Point(0, 56);
            this.cargo1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cargo1.Name = "cargo1";
            this.cargo1.Presenter = null;
            this.cargo1.Size = new System.Drawing.Size(445, 330);
            this.cargo1.TabIndex = 5;
            // 
            // GoToLabel
            // 
            this.GoToLabel.AutoSize = true;
            this.GoToLabel.BackColor = System.Drawing.Color.Transparent;
            this.GoToLabel.Enabled = false;
            this.GoToLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.GoToLabel.ForeColor = System.Drawing.Color.White;
            this.GoToLabel.Location = new System.Drawing.Point(10, 0);
            this.GoToLabel.Name = "GoToLabel";
            this.GoToLabel.Size = new System.Drawing.Size(113, 25);
            this.GoToLabel.TabIndex = 9;
            this.GoToLabel.Text = "Search Job";
            // 
            // paxRemainingCircularGauge
            // 
            this.paxRemainingCircularGauge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paxRemainingCircularGauge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.paxRemainingCircularGauge.Error = 1000000D;
            this.paxRemainingCircularGauge.Icon = ((System.Drawing.Image)(resources.GetObject("paxRemainingCircularGauge.Icon")));
            this.paxRemainingCircularGauge.Location = new System.Drawing.Point(344, 5);
            this.paxRemainingCircularGauge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.paxRemainingCircularGauge.Maximum = 100D;
            this.paxRemainingCircularGauge.Name = "paxRemainingCircularGauge";
            this.paxRemainingCircularGauge.Size = new System.Drawing.Size(50, 50);
            this.paxRemainingCircularGauge.TabIndex = 94;
            this.paxRemainingCircularGauge.Unit = "";
            this.paxRemainingCircularGauge.Value = 10D;
            this.paxRemainingCircularGauge.Warning = 10D;
            // 
            // HangarPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.Controls.Add(this.informationPanel);
            this.Controls.Add(this.InfoPanel);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.maintenacePanel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.AdminPanel);
            this.Controls.Add(this.missionPanel);
            this.Controls.Add(this.adminLabel);
            this.Controls.Add(this.panelCrew);
            this.Name = "HangarPanel";
            this.Size = new System.Drawing.Size(1315, 620);
            this.Load += new System.EventHandler(this.HangarPanel_Load);
            this.VisibleChanged += new System.EventHandler(this.HangarPanel_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.jobsDatagridview)).EndInit();
            this.missionPanel.ResumeLayout(false);
            this.noJobPanel.ResumeLayout(false);
            this.noJobPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.goToPanel.ResumeLayout(false);
            this.goToPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveMissionPictureBox)).EndInit();
            this.noCargoPanel.ResumeLayout(false);
            this.noCargoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.AdminPanel.ResumeLayout(false);
            this.AdminPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.movePlanePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SellPlanePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsurePLanePictureBox)).EndInit();
            this.ManageFuelRepairPanel.ResumeLayout(false);
            this.ManageFuelRepairPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validatePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).EndInit();
            this.maintenacePanel.ResumeLayout(false);
            this.maintenacePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MotorPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HullPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuelPictureBox)).EndInit();
            this.panelRepaint.ResumeLayout(false);
            this.panelRepaint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planeImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repaintHelpPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panelCrew.ResumeLayout(false);
            this.panelCrew.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fa2Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fa1Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilotImage)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayloadHelpPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RentedPlanePictureBox)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoriePictureBox)).EndInit();
            this.InfoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region déclarations

        /// <summary>
        /// Its columns are added in HangarPanel_Load, not in InitializeComponent.
        /// </summary>
        private DataGridView jobsDatagridview;
        private PictureBox RemoveMissionPictureBox;
        private Panel missionPanel;
        private Panel noCargoPanel;
        private PictureBox pictureBox1;
        private Label NoCargoLabel;
        private Label label1;
        private Panel noJobPanel;
        private Label label2;
        private Label label3;
        private PictureBox pictureBox2;
        private Label adminLabel;
        private PictureBox InsurePLanePictureBox;
        private Label insuranceLabel;
        private PictureBox SellPlanePictureBox;
        private Label sellFireLabel;
        private PictureBox movePlanePictureBox;
        private Label movePlaneLabel;
        private Panel AdminPanel;
        private Label label4;
        private Label label5;
        private Label label6;
        private Panel goToPanel;
        private Garlario.ui.common.CustomLabel GoToLabel;
        private Panel ManageFuelRepairPanel;
        private Label maintenanceTitlePanel;
        /// <summary>
        /// Its Click runs pictureBox11_Click, which closes the slider panel.
        /// </summary>
        private PictureBox closePictureBox;
        /// <summary>
        /// The one slider shared by fuel, hull and engine; every opener resets its range. Both
        /// Scroll and ValueChanged update the cost text.
        /// </summary>
        private XComponent.SliderBar.MACTrackBar JaugeTrackBar;
        /// <summary>
        /// Its Click runs pictureBox3_Click, which commits the slider value.
        /// </summary>
        private PictureBox validatePictureBox;
        private Label valueLabel;
        private Panel maintenacePanel;
        private Label EngineLabel;
        private Label HullLabel;
        private Label fuelLabel;
        private PictureBox MotorPictureBox;
        private PictureBox HullPictureBox;
        private PictureBox FuelPictureBox;
        /// <summary>
        /// Its MouseClick runs FuelCircularGauge_MouseClick_1, and its Maximum follows MaxFuel.
        /// </summary>
        private CodeArtEng.Gauge.CircularGauge2 FuelCircularGauge;
        private CodeArtEng.Gauge.CircularGauge2 HullCircularGauge;
        private CodeArtEng.Gauge.CircularGauge2 EngineCircularGauge;
        private Label costLabel;
        private PictureBox CashPictureBox;
        /// <summary>
        /// Hosts the cargo list that the cargo methods forward to. Its Presenter is null after
        /// InitializeComponent, and the CargoPanel property exposes it.
        /// </summary>
        private Garlario.ui.components.hangar.CargoPanel cargo1;
        private Label label7;
        private Panel panelRepaint;
        private Label repaintCostLabel;
        private PictureBox pictureBox4;
        /// <summary>
        /// Confirms the repaint through pictureBox5_Click.
        /// </summary>
        private PictureBox pictureBox5;
        private Label label10;
        /// <summary>
        /// Closes the repaint panel through pictureBox6_Click.
        /// </summary>
        private PictureBox pictureBox6;
        /// <summary>
        /// DropDownList style, so only listed liveries can be chosen.
        /// </summary>
        private ComboBox comboBoxPaintingList;
        private PictureBox repaintHelpPictureBox;
        /// <summary>
        /// Disabled preview of the chosen livery, clipped to rounded corners in the constructor.
        /// </summary>
        private PictureBox planeImg;
        private Panel panel1;
        private Panel panel2;
        private Panel informationPanel;
        private Label label14;
        private Label label15;
        private PictureBox ElenaPB;
        private CheckBox neverShowAgaincheckBox;
        /// <summary>
        /// Closes the tip overlay through pictureBox7_Click.
        /// </summary>
        private PictureBox pictureBox7;
        private Label cargoRemainingLabel;
        /// <summary>
        /// Its Maximum comes from MaxPayload and its Value from RemainingCargo.
        /// </summary>
        private Garlario.ui.components.NfCircularGauge cargoRemainingCircularGauge;
        private Panel panelCrew;
        private Label label8;
        private Label paxRemainingLabel;
        /// <summary>
        /// Its Maximum comes from MaxPax and its Value from RemainingPax.
        /// </summary>
        private Garlario.ui.components.NfCircularGauge paxRemainingCircularGauge;
        private Label label9;
        private Panel panel3;
        private Label label12;
        private Label label11;
        /// <summary>
        /// Public and shows the co-pilot seat, not the pilot.
        /// </summary>
        public PictureBox pilotImage;
        public PictureBox fa1Image;
        public PictureBox fa2Image;
        public Panel InfoPanel;
        public PictureBox RentedPlanePictureBox;
        public PictureBox PayloadHelpPictureBox;
        /// <summary>
        /// Public; RefreshPlaneInfo switches its text between "Useful Load:" and "Payload:".
        /// </summary>
        public Label labelPayload;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label13;
        private Label label16;
        private Label label17;
        private Label airframeLabel;
        private Label cruiseLabel;
        private Label modelLabel;
        private Label label18;
        private Label label19;
        private Label liveryLabel;
        private Label paxLabel;
        private Label label21;
        private Label payloadLabel;
        private Label label22;
        private Label rangeLabel;
        private Label label23;
        private Label maxfuelLabel;
        /// <summary>
        /// Repaint button, created hidden; its Click runs pictureBox3_Click_1.
        /// </summary>
        private PictureBox pictureBox3;
        /// <summary>
        /// Holds the comma-separated mission types built in RefreshPlaneInfo.
        /// </summary>
        private Label canFfly;
        private PictureBox CategoriePictureBox;

        #endregion
    }
    #endregion
}
