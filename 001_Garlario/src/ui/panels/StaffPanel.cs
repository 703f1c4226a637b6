/*
 * A Windows Forms user control that shows hired and market staff (pilots, hub managers and flight
 * attendants), their activity logs in three grids, a map and homebase settings. A presenter is
 * attached once through the Presenter property. loadGrid reads it to set tooltips, and each staff
 * card created here receives it so the card's own actions can reach it. Log lists arrive as model
 * objects and are wrapped in item classes, one per row. The rows go into one BindingSource per
 * grid, and each grid reads them through hand-built columns matched by DataPropertyName. The
 * public Set, Add and Remove methods each re-invoke themselves on the UI thread when called from
 * another thread, so the presenter can feed them from background work.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Item;
using Garlario.Properties;
using Garlario.Presentation;
using Garlario.Util;

namespace Garlario.ui.panels
{
   
    public partial class StaffPanel : UserControl, IPanelStaff, IView<IPanelStaffPresenter>
    {
        /// <summary>
        /// Backing field for Presenter. Stays null until a non-null presenter is assigned, and
        /// loadGrid and the item constructors read it directly.
        /// </summary>
        private IPanelStaffPresenter _presenter;
        /// <summary>
        /// Win32 GDI import that returns a handle to a rectangle region with rounded corners. The
        /// last two arguments are the width and height of the ellipse that rounds each corner.
        /// RecreateRegion uses it to shape the whole control.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(
                                         int nLeftRect,     // x-coordinate of upper-left corner
                                         int nTopRect,      // y-coordinate of upper-left corner
                                         int nRightRect,    // x-coordinate of lower-right corner
                                         int nBottomRect,   // y-coordinate of lower-right corner
                                         int nWidthEllipse, // width of ellipse
                                         int nHeightEllipse // height of ellipse
        );
        /// <summary>
        /// Write-once presenter slot: the setter only stores a value while the field is still null.
        /// The first non-null assignment sticks and later ones are silently ignored. Assigning null
        /// while unset leaves it unset, so a real presenter can still be attached afterwards.
        /// </summary>
        public IPanelStaffPresenter Presenter
        {
            get => _presenter;
            set
            {
                if (_presenter == null)
                {
                    _presenter = value;
                }
            }
        }

        /// <summary>
        /// Exposes the designer-created map control so the presenter can center, zoom and resize it
        /// without reaching into the control's fields.
        /// </summary>
        public ui.components.GMAP GMap => gmap1;

        /// <summary>
        /// Giving the binding source a type instead of a list gives it the ItemRentJob schema
        /// before any row exists. This lets the pilot log grid bind its columns while still empty.
        /// Rows added later must be ItemRentJob instances.
        /// </summary>
        private BindingSource bindingSourcePilotLogs = new BindingSource { DataSource = typeof(ItemRentJob) };

        /// <summary>
        /// Row store for the manager log grid, typed to ItemManagerLog in the same way so the grid
        /// has a schema before any logs are loaded.
        /// </summary>
        private BindingSource bindingSourceManagerLogs = new BindingSource { DataSource = typeof(ItemManagerLog) };

        /// <summary>
        /// Row store for the flight attendant log grid, typed to ItemFALog; SetFALogGrid fills it
        /// with at most 100 rows.
        /// </summary>
        private BindingSource bindingSourceFALogs = new BindingSource { DataSource = typeof(ItemFALog) };

        int selectedStaffPilotId;
        int selectedStaffManagerId;
        int selectedStaffFAId;
        int selectedHangarId;

        bool managagerActivated = false;
        bool pilotActivated= false;
        string sortColumn = "";

        bool sortAscending = true;
        bool mapSat = true;

        string selectedHangarName = "Standard";

        /// <summary>
        /// Corner size in pixels passed as both ellipse width and height to CreateRoundRectRgn in
        /// RecreateRegion; 3 gives a slight rounding.
        /// </summary>
        int radius = 3;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Panel panel1;
        private PictureBox pilotsPictureBox;
        private PictureBox managersPictureBox;
        private Panel pilotPanel;
        private Panel pilotLogPanel;
        private FlowLayoutPanel pilotFlowLayoutPanel;
        private FlowLayoutPanel pilotMarketflowLayoutPanel;
        private PictureBox showPilotPictureBox;
        private PictureBox showPilotMarketPictureBox;
        private Label pilotMarketLabel;
        private Label label2;
        private Label label3;
        private Panel panelPilots;
        private Panel panelManagers;
        private Label label4;
        private Label label5;
        private Panel managerPanel;
        private Label managerMarketLabel;
        private PictureBox showManagersPictureBox;
        private PictureBox showManagersMarketPictureBox;
        private FlowLayoutPanel managerMarketflowLayoutPanel;
        private FlowLayoutPanel managerFlowLayoutPanel;
        private Panel managerLogPanel;
        private Panel mapPanel;
        private DataGridView pilotLogsdataGridView;
        private PictureBox deleteLogPictureBox;
        private Panel NoKey;
        private Panel gamePlayPanel;
        private Label labelHiredPilotDescription;
        private PictureBox pictureBoxHiredPilots;
        private LinkLabel linkLabelHiredPilot;
        private Label label9;
        private Label infoLogTextBox;
        private PictureBox razLogManagerPictureBox;
        private DataGridView managerLogsdataGridView;
        private Panel logPanel;
        private PictureBox mapSatPictureBox;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel informationPanel;
        private Label label14;
        private Label label15;
        private PictureBox ElenaPB;
        private CheckBox neverShowAgaincheckBox;
        private PictureBox pictureBox7;
        private Label label13;
        private PictureBox homebasePictureBox;
        private Panel panelHomeBase;
        private Panel panel6;
        private Label label7;
        private Panel panelPlayerAirport;
        private TextBox textBoxAirportHeading;
        private TextBox textBoxAirportAlt;
        private TextBox textBoxAirportLongitude;
        private TextBox textBoxAirportLatitude;
        private Label label41;
        private Label label40;
        private Label label39;
        private Label label38;
        private Button btnlayerHangar;
        private FlowLayoutPanel homeBaseItemsflowLayoutPanel;
        private FlowLayoutPanel hangarHBItemflowLayoutPanel;
        private Label label6;
        private Label label11;
        private Label label12;
        private ComboBox comboBoxHangarType;
        private ComboBox comboBoxRunwaySurface;
        private ComboBox comboBoxRunwaySize;
        private Button button1;
        private TextBox textBoxMagVar;
        private CheckBox checkBoxHideRunway;
        private Label label16;
        private PictureBox locationPictureBox;
        private PictureBox help1;
        private PictureBox help3;
        private PictureBox help4;
        private PictureBox help5;
        private Button button2;
        private Panel panel5;
        private Label label18;
        private PictureBox pictureBox1;
        private Label label19;
        private Label label17;
        private Button buttongetAltOpenData;
        private Label labelICAO;
        private Label label8;
        private Panel panelFA;
        private Panel panel8;
        private Panel panel9;
        private Label label10;
        private Label label20;
        private Panel faPanel;
        private Label label21;
        private PictureBox showFAPictureBox;
        private PictureBox showFAMArketPictureBox;
        private FlowLayoutPanel faMarketflowLayoutPanel;
        private FlowLayoutPanel faFlowLayoutPanel;
        private Panel panel11;
        private PictureBox deleteFALogPictureBox;
        private DataGridView faLogsdataGridView;
        private PictureBox faPictureBox;
        private Panel infoPilotPanel;
        private Label agilityLabel;
        private Label focusLabel;
        private Label categoriesLabel;
        private Label weightPilotLabel;
        private Panel infoFAPanel;
        private Label securityLabel;
        private Label paxCareLanel;
        private Label weightFALabel;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label wageFALabel;
        private Label label27;
        private Label label22;
        private Label label32;
        private Label wagepilotLabel;
        private Label enduranceLabel;
        private Label label28;
        private Label label26;
        private Label label24;
        private Label label23;
        private Label label25;
        private Label xpPilotLabel;
        private ui.components.GMAP gmap1;

        /// <summary>
        /// Builds the designer controls first; everything after this line relies on the picture
        /// boxes, map and panels that InitializeComponent creates.
        /// </summary>
        public StaffPanel()
        {
            InitializeComponent();

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // The ellipse is sized Width - 1 by Height - 1 from the origin so its outline stays
            // inside the picture box bounds instead of touching the clipped edge.
            path.AddEllipse(0, 0, pilotsPictureBox.Width - 1, pilotsPictureBox.Height - 1);
            Region region = new Region(path);
            // Wrapping each resource image in a new Bitmap gives the picture box its own image
            // instance rather than sharing the object returned by Resources.
            pilotsPictureBox.Image = new Bitmap(Resources.StaffPilots_caroussel_pilot_selected);
            managersPictureBox.Image = new Bitmap(Resources.StaffPilots_carousselHubManager);


            // A fresh path is built for the map toggle button, and assigning the ellipse region
            // clips it to a circle. Pixels outside the circle are neither drawn nor hit by the
            // mouse.
            path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddEllipse(0, 0, mapSatPictureBox.Width - 1, mapSatPictureBox.Height - 1);
            mapSatPictureBox.Region = new Region(path);

            // Starts the map centered on Location(0, 0) at zoom 3 until the presenter moves it.
            gmap1.SetMapCenter(new Location(0, 0));
            gmap1.SetZoom(3);
            // SetSize receives the map panel's height first and width second, in that argument
            // order.
            GMap.SetSize(mapPanel.Height, mapPanel.Width);
        }


        /// <summary>
        /// Reshapes the control to its client rectangle with corners rounded by radius. Right and
        /// Bottom are passed as the lower-right corner, so the region covers the full client area.
        /// Invalidate then forces a repaint so the new outline shows at once.
        /// </summary>
        private void RecreateRegion()
        {
            // create a radius region
            Rectangle R = this.ClientRectangle;
            this.Region = Region.FromHrgn(CreateRoundRectRgn(R.Left, R.Top, R.Right, R.Bottom, this.radius, this.radius));
            this.Invalidate();
        }

        public void Run()
        {
            
        }

        /// <summary>
        /// Replaces the pilot log grid with up to 500 rows built from pilotLogs. The list must not
        /// be null because its Count is read. An empty list just leaves the grid cleared.
        /// </summary>
        public void SetPilotLogGrid(List<AiPilotFlightLog> pilotLogs)
        {
            if (InvokeRequired)
            {
                // Invoke is synchronous: the calling thread waits while the UI thread reruns this
                // method with the same list. The return stops the off-thread call from also
                // touching the binding source itself.
                this.Invoke(new MethodInvoker(delegate () { SetPilotLogGrid(pilotLogs); }));
                return;
            }

            // Clearing first makes each call a full replacement rather than an append, so calling
            // it twice with the same 10 logs still shows 10 rows.
            bindingSourcePilotLogs.Clear();
            int i = 0;
            if (pilotLogs.Count > 0)
            {
                foreach (AiPilotFlightLog apfl in pilotLogs)
                {
                    // At most 500 rows are loaded. Once 500 logs are added the method returns and
                    // the rest of the list is dropped, so the order of pilotLogs decides which logs
                    // are shown. For example, a list of 750 logs shows only its first 500.
                    if (i >= 500)
                    {
                        return;
                    }
                    // Each log is wrapped in an ItemRentJob, and the grid columns built in
                    // loadGrid read its values by property name (Date, AiPilotImage, FlightPlan
                    // and so on).
                    ItemRentJob itm = new ItemRentJob(apfl);

                    bindingSourcePilotLogs.Add(itm);
                    i++;

                }
            }

        }
        /// <summary>
        /// Appends one pilot log row without clearing and without the 500-row cap used by
        /// SetPilotLogGrid. A grid loaded with 500 rows then holds 501 after one call. It marshals
        /// to the UI thread the same way as the bulk setter.
        /// </summary>
        public void AddPilotLogToGrid(AiPilotFlightLog pilotLog)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate () { AddPilotLogToGrid(pilotLog); }));
                return;
            }

            ItemRentJob itm = new ItemRentJob(pilotLog);

            bindingSourcePilotLogs.Add(itm);        
        }


        /// <summary>
        /// Replaces the flight attendant log grid with rows from sml, following the same
        /// clear-then-fill pattern but capped at 100. For example, 150 logs show only the first
        /// 100, and the loop returns as soon as the counter reaches 100.
        /// </summary>
        public void SetFALogGrid(List<StaffFALog> sml)
        {
            if (InvokeRequired)
            {
                // The call is rerun synchronously on the UI thread, and the return keeps the
                // worker thread away from the binding source.
                this.Invoke(new MethodInvoker(delegate () { SetFALogGrid(sml); }));
                return;
            }

            bindingSourceFALogs.Clear();
            int i = 0;
            if (sml.Count > 0)
            {
                foreach (StaffFALog sml1 in sml)
                {
                    if (i >= 100)
                    {
                        return;
                    }
                    // Each StaffFALog becomes an ItemFALog row; the flight attendant grid's
                    // columns read its Date, AiManagerImage, Type and Description properties.
                    ItemFALog itm = new ItemFALog(sml1);
                    bindingSourceFALogs.Add(itm);
                    i++;
                }
            }
        }
        /// <summary>
        /// Replaces the manager log grid with rows from sml, capped at 500 like the pilot logs. For
        /// 600 logs the loop adds indices 0 to 499 and then returns, so the list's order decides
        /// which logs are kept.
        /// </summary>
        public void SetManagerLogGrid(List<StaffManagerLog> sml)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate () { SetManagerLogGrid(sml); }));
                return;
            }

            bindingSourceManagerLogs.Clear();
            int i = 0;
            if (sml.Count > 0)
            {
                foreach (StaffManagerLog sml1 in sml)
                {
                    if (i >=500)
                    {
                        return;
                    }
                    // Each StaffManagerLog becomes an ItemManagerLog row, read by the manager
                    // grid's Date, AiManagerImage, Type and Description columns.
                    ItemManagerLog itm = new ItemManagerLog(sml1);
                    bindingSourceManagerLogs.Add(itm);
                    i++;
                }
            }
        }

        /// <summary>
        /// Sets tooltips through the presenter, then styles the three log grids and adds their
        /// columns. Tooltips are skipped when no presenter is attached yet, but grid setup always
        /// runs. Each call adds another set of columns rather than replacing the existing ones.
        /// </summary>
        private void loadGrid()
        {
            if (_presenter != null)
            {
                // The presenter owns tooltip creation; each call passes the target control, the
                // text and an info log type.
                _presenter.SetTooltip(showManagersPictureBox, "Show Market/Staff", Core.Enums.ELogType.Info);
                _presenter.SetTooltip(showManagersMarketPictureBox, "View manager market", Core.Enums.ELogType.Info);
                _presenter.SetTooltip(showPilotMarketPictureBox, "View pilot market", Core.Enums.ELogType.Info);
                _presenter.SetTooltip(showPilotPictureBox, "View hired pilots", Core.Enums.ELogType.Info);
                _presenter.SetTooltip(pilotsPictureBox, "Manage your pilots", Core.Enums.ELogType.Info);
                _presenter.SetTooltip(managersPictureBox, "Manage your airline hub managers", Core.Enums.ELogType.Info);
                _presenter.SetTooltip(homebasePictureBox, "Manage your homebases", Core.Enums.ELogType.Info); 
                _presenter.SetTooltip(help1, "Location of the runway center. Right click on the map to get lat and lon location.", Core.Enums.ELogType.Info);
                _presenter.SetTooltip(buttongetAltOpenData, "Click to get the elevation of the lat/lon point", Core.Enums.ELogType.Info);
                _presenter.SetTooltip(help3, "Heading of the runway, from 0 to 359", Core.Enums.ELogType.Info);
                _presenter.SetTooltip(help4, "Magnetic variation. Used for ILS", Core.Enums.ELogType.Info);
                
                
                
                _presenter.SetTooltip(help5, "The homebase airport category will depend on the runway size and surface", Core.Enums.ELogType.Info);
                // The runway size tooltip lists the three size choices with their dimensions so
                // the combo box items can stay short.
                _presenter.SetTooltip(comboBoxRunwaySize, "Small:600x30, Medium:2000x60, Large:5000x90", Core.Enums.ELogType.Info);
                _presenter.SetTooltip(checkBoxHideRunway, "Hide the runway, useful if you want to use the cabin as a water airport", Core.Enums.ELogType.Info);
                
              
            }
            // Hand cursors mark the two pilot picture boxes as clickable toggles between the hired
            // and market views.
            this.showPilotMarketPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.showPilotPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;

            // Header visual styles must be off, or the ColumnHeadersDefaultCellStyle colors set
            // below are ignored in favour of the system theme.
            pilotLogsdataGridView.EnableHeadersVisualStyles = false;
            pilotLogsdataGridView.AllowUserToResizeColumns = false;
            pilotLogsdataGridView.AllowUserToResizeRows = false;
            // Auto generation is off so that only the hand-built columns appear. Without this,
            // binding to the typed source would add a column for every public property of
            // ItemRentJob.
            pilotLogsdataGridView.AutoGenerateColumns = false;
            pilotLogsdataGridView.AutoSize = false;
            pilotLogsdataGridView.AllowUserToResizeColumns = false;
            pilotLogsdataGridView.AllowUserToResizeRows = false;
            // Binding happens before the columns are added. Each column finds its data by
            // DataPropertyName, so those strings must match the item class's property names
            // exactly.
            pilotLogsdataGridView.DataSource = bindingSourcePilotLogs;
            pilotLogsdataGridView.BorderStyle = BorderStyle.None;
            pilotLogsdataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            pilotLogsdataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            pilotLogsdataGridView.ForeColor = System.Drawing.Color.White;
            pilotLogsdataGridView.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            pilotLogsdataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            pilotLogsdataGridView.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            // Clicking any cell selects its whole row, so one selection maps to one log entry.
            pilotLogsdataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // TextAndImageColumn is used where a DataGridViewTextBoxColumn is expected, so it
            // behaves as a text column. Name sets the column's key, which can differ from the
            // bound property, as with Flight for FlightPlan.
            DataGridViewTextBoxColumn textBoxColumn1 = new TextAndImageColumn();
            textBoxColumn1.DataPropertyName = "Date";
            textBoxColumn1.Name = "Date";
            textBoxColumn1.Width = 110;
            textBoxColumn1.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            pilotLogsdataGridView.Columns.Add(textBoxColumn1);

            // Image columns bind image-valued properties. The Normal layout draws each image
            // centered at its own size with no scaling, so the 40 px width must fit the pilot
            // picture.
            DataGridViewImageColumn logoImageColumn = new DataGridViewImageColumn();
            logoImageColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
            logoImageColumn.DataPropertyName = "AiPilotImage";
            logoImageColumn.Name = "Pilot";
            logoImageColumn.Width = 40;
            logoImageColumn.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            pilotLogsdataGridView.Columns.Add(logoImageColumn);

            DataGridViewTextBoxColumn textBoxColumn3 = new TextAndImageColumn();
            textBoxColumn3.DataPropertyName = "FlightPlan";
            textBoxColumn3.Name = "Flight";
            textBoxColumn3.Width = 80;
            textBoxColumn3.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            pilotLogsdataGridView.Columns.Add(textBoxColumn3);

            // The aircraft image column binds aircraftImage in lower camel case; the match is by
            // exact property name.
            DataGridViewImageColumn logoImageColumn2 = new DataGridViewImageColumn();
            logoImageColumn2.ImageLayout = DataGridViewImageCellLayout.Normal;
            logoImageColumn2.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            logoImageColumn2.DataPropertyName = "aircraftImage";
            logoImageColumn2.Name = "Aircraft";
            logoImageColumn2.Width = 90;
            pilotLogsdataGridView.Columns.Add(logoImageColumn2);
            
            DataGridViewTextBoxColumn textBoxColumnPay = new TextAndImageColumn();
            textBoxColumnPay.DataPropertyName = "Pay";
            textBoxColumnPay.Name = "Reward";
            textBoxColumnPay.Width = 70;
            textBoxColumnPay.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            pilotLogsdataGridView.Columns.Add(textBoxColumnPay);

            // Job type and result icons each get a 30 px column, enough for a small status image
            // at native size.
            DataGridViewImageColumn logoImageColumnt = new DataGridViewImageColumn();
            logoImageColumnt.ImageLayout = DataGridViewImageCellLayout.Normal;
            logoImageColumnt.DataPropertyName = "TypeImage";
            logoImageColumnt.Name = "Job type";
            logoImageColumnt.Width = 30;
            logoImageColumnt.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            pilotLogsdataGridView.Columns.Add(logoImageColumnt);

            DataGridViewImageColumn logoImageColumntt = new DataGridViewImageColumn();
            logoImageColumntt.ImageLayout = DataGridViewImageCellLayout.Normal;
            logoImageColumntt.DataPropertyName = "StatusImage";
            logoImageColumntt.Name = "Res";
            logoImageColumntt.Width = 30;
            logoImageColumntt.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            pilotLogsdataGridView.Columns.Add(logoImageColumntt);

            // Hidden columns keep extra values in each row without showing them. Setting Width to
            // MinimumWidth keeps them as narrow as the grid allows. The value stays reachable
            // through the row's cells by the column name Log.
            DataGridViewTextBoxColumn textBoxColumn6 = new TextAndImageColumn();
            textBoxColumn6.DataPropertyName = "Log";
            textBoxColumn6.Name = "Log";
            textBoxColumn6.Visible = false;
            textBoxColumn6.Width = textBoxColumn6.MinimumWidth;
            textBoxColumn6.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            pilotLogsdataGridView.Columns.Add(textBoxColumn6);


            // The variable is reused, but each new TextAndImageColumn is a separate column; the
            // previous one is already held by the grid's Columns collection.
            textBoxColumn6 = new TextAndImageColumn();
            textBoxColumn6.DataPropertyName = "PlaneName";
            textBoxColumn6.Name = "PlaneName";
            textBoxColumn6.Visible = false;
            textBoxColumn6.Width = textBoxColumn6.MinimumWidth;
            textBoxColumn6.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            pilotLogsdataGridView.Columns.Add(textBoxColumn6);

            textBoxColumn6 = new TextAndImageColumn();
            textBoxColumn6.DataPropertyName = "PilotName";
            textBoxColumn6.Name = "PilotName";
            textBoxColumn6.Visible = false;
            textBoxColumn6.Width = textBoxColumn6.MinimumWidth;
            textBoxColumn6.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            pilotLogsdataGridView.Columns.Add(textBoxColumn6);

            // The manager log grid gets the same dark styling and typed binding as the pilot grid,
            // with its own binding source.
            this.managerLogsdataGridView.EnableHeadersVisualStyles = false;
            managerLogsdataGridView.AllowUserToResizeColumns = false;
            managerLogsdataGridView.AllowUserToResizeRows = false;
            managerLogsdataGridView.AutoGenerateColumns = false;
            managerLogsdataGridView.AutoSize = false;
            managerLogsdataGridView.AllowUserToResizeColumns = false;
            managerLogsdataGridView.AllowUserToResizeRows = false;
            managerLogsdataGridView.DataSource = bindingSourceManagerLogs;
            managerLogsdataGridView.BorderStyle = BorderStyle.None;
            managerLogsdataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            managerLogsdataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            managerLogsdataGridView.ForeColor = System.Drawing.Color.White;
            managerLogsdataGridView.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            managerLogsdataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            managerLogsdataGridView.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            managerLogsdataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;


            // New column instances are required for each grid because a DataGridView column can
            // belong to only one grid at a time, so the earlier objects cannot be added again.
            textBoxColumn1 = new TextAndImageColumn();
            textBoxColumn1.DataPropertyName = "Date";
            textBoxColumn1.Name = "Date";
            textBoxColumn1.Width = 110;
            textBoxColumn1.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            managerLogsdataGridView.Columns.Add(textBoxColumn1);

            logoImageColumn = new DataGridViewImageColumn();
            logoImageColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
            logoImageColumn.DataPropertyName = "AiManagerImage";
            logoImageColumn.Name = "Manager";
            logoImageColumn.Width = 55;
            logoImageColumn.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            managerLogsdataGridView.Columns.Add(logoImageColumn);

            // The manager Type cell is an image column only 20 px wide, holding a small icon per
            // log entry.
            logoImageColumn2 = new DataGridViewImageColumn();
            logoImageColumn2.ImageLayout = DataGridViewImageCellLayout.Normal;
            logoImageColumn2.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            logoImageColumn2.DataPropertyName = "Type";
            logoImageColumn2.Name = "Type";
            logoImageColumn2.Width = 20;
            managerLogsdataGridView.Columns.Add(logoImageColumn2);

            // The Description text is the widest column at 250 px and is shown under the header
            // key Action.
            textBoxColumn3 = new TextAndImageColumn();
            textBoxColumn3.DataPropertyName = "Description";
            textBoxColumn3.Name = "Action";
            textBoxColumn3.Width = 250;
            textBoxColumn3.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            managerLogsdataGridView.Columns.Add(textBoxColumn3);

            // The flight attendant grid repeats the manager grid's layout with wider image
            // columns, binding the same property names against ItemFALog rows.
            faLogsdataGridView.EnableHeadersVisualStyles = false;
            faLogsdataGridView.AllowUserToResizeColumns = false;
            faLogsdataGridView.AllowUserToResizeRows = false;
            faLogsdataGridView.AutoGenerateColumns = false;
            faLogsdataGridView.AutoSize = false;
            faLogsdataGridView.AllowUserToResizeColumns = false;
            faLogsdataGridView.AllowUserToResizeRows = false;
            faLogsdataGridView.DataSource = bindingSourceFALogs;
            faLogsdataGridView.BorderStyle = BorderStyle.None;
            faLogsdataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            faLogsdataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            faLogsdataGridView.ForeColor = System.Drawing.Color.White;
            faLogsdataGridView.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            faLogsdataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            faLogsdataGridView.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            faLogsdataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;


            textBoxColumn1 = new TextAndImageColumn();
            textBoxColumn1.DataPropertyName = "Date";
            textBoxColumn1.Name = "Date";
            textBoxColumn1.Width = 110;
            textBoxColumn1.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            faLogsdataGridView.Columns.Add(textBoxColumn1);

            // Flight attendant rows are read through a property named AiManagerImage, the same
            // name the manager grid uses.
            logoImageColumn = new DataGridViewImageColumn();
            logoImageColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
            logoImageColumn.DataPropertyName = "AiManagerImage";
            logoImageColumn.Name = "Manager";
            logoImageColumn.Width = 70;
            logoImageColumn.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            faLogsdataGridView.Columns.Add(logoImageColumn);

            logoImageColumn2 = new DataGridViewImageColumn();
            logoImageColumn2.ImageLayout = DataGridViewImageCellLayout.Normal;
            logoImageColumn2.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            logoImageColumn2.DataPropertyName = "Type";
            logoImageColumn2.Name = "Type";
            logoImageColumn2.Width = 50;
            faLogsdataGridView.Columns.Add(logoImageColumn2);

            textBoxColumn3 = new TextAndImageColumn();
            textBoxColumn3.DataPropertyName = "Description";
            textBoxColumn3.Name = "Action";
            textBoxColumn3.Width = 250;
            textBoxColumn3.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            faLogsdataGridView.Columns.Add(textBoxColumn3);

        }

        /// <summary>
        /// Removes every flight attendant card from the hired staff panel. This and the other Clear
        /// methods below do not check InvokeRequired, so they touch the controls on whatever thread
        /// calls them.
        /// </summary>
        public void ClearFAToStaffPanel()
        {
            faFlowLayoutPanel.Controls.Clear();

        }

        /// <summary>
        /// Empties the flight attendant market panel, typically before it is refilled card by card.
        /// </summary>
        public void ClearFAToMarketPanel()
        {
            faMarketflowLayoutPanel.Controls.Clear();

        }

        /// <summary>
        /// Empties the hired pilot panel; cards are added back one at a time through
        /// AddPilotToStaffPanel.
        /// </summary>
        public void ClearPilotToStaffPanel()
        {

            pilotFlowLayoutPanel.Controls.Clear();
        }

        public void ClearManagerToStaffPanel()
        {
            managerFlowLayoutPanel.Controls.Clear();
        }

        public void ClearPilotToMarketPanel()
        {
            pilotMarketflowLayoutPanel.Controls.Clear();
        }

        /// <summary>
        /// Empties the homebase item flow panel.
        /// </summary>
        public void ClearHomeBaseItemsPanel()
        {
            homeBaseItemsflowLayoutPanel.Controls.Clear();
        }
        /// <summary>
        /// Empties the hangar item flow panel of the homebase view, in the same way as the Clear
        /// methods around it.
        /// </summary>
        public void hangarHBItemsPanel()
        {
            hangarHBItemflowLayoutPanel.Controls.Clear();
        }

        public void ClearManagerToMarketPanel()
        {
            managerMarketflowLayoutPanel.Controls.Clear();
        }

        /// <summary>
        /// Adds one flight attendant card to the hired staff panel. The card is given the presenter
        /// so its own controls can send actions back through it.
        /// </summary>
        public void AddFAToStaffPanel(StaffFlightAttendant staffFA)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate () { AddFAToStaffPanel(staffFA); }));
                return;
            }
            faFlowLayoutPanel.Controls.Add(new ui.components.AiFAItem(staffFA, _presenter));
            
        }

        /// <summary>
        /// Adds one hired pilot card built from staffPilot and the presenter. Repeated calls append
        /// cards in call order; nothing here checks for an existing card with the same Id.
        /// </summary>
        public void AddPilotToStaffPanel(StaffPilot staffPilot)
        {

            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate () { AddPilotToStaffPanel(staffPilot); }));
                return;
            }
            pilotFlowLayoutPanel.Controls.Add(new ui.components.StaffPilotItem(staffPilot, _presenter));
        }

        /// <summary>
        /// Removes the hired pilot card whose Id equals staffPilot.Id. Matching is by Id, not by
        /// object reference, so a different StaffPilot instance with the same Id still finds the
        /// card.
        /// </summary>
        public void RemovePilotToStaffPanel(StaffPilot staffPilot)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate () { RemovePilotToStaffPanel(staffPilot); }));
                return;
            }
            // The loop casts every control in the panel to StaffPilotItem, relying on the panel
            // holding only pilot cards.
            foreach (ui.components.StaffPilotItem spi in pilotFlowLayoutPanel.Controls)
            {
                if (spi.Id == staffPilot.Id)
                {
                    pilotFlowLayoutPanel.Controls.Remove(spi);
                }
            }
        }

        /// <summary>
        /// Adds a market card for an unhired pilot, built from the AiPilot model and the presenter,
        /// to the pilot market flow panel.
        /// </summary>
        public void AddPilotToStaffMarketPanel(AiPilot aip)
        {

            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate () { AddPilotToStaffMarketPanel(aip); }));
                return;
            }
            pilotMarketflowLayoutPanel.Controls.Add(new ui.components.AiPilotMarketItem(aip, _presenter));
        }

        /// <summary>
        /// Removes the market card whose Id equals the given pilot's Id. The parameter is named
        /// staffPilot but is an AiPilot, the same type used to create market cards.
        /// </summary>
        public void RemovePilotFromPilotMarketPanel(AiPilot staffPilot)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate () { RemovePilotFromPilotMarketPanel(staffPilot); }));
                return;
            }
            // Each control in the market panel is treated as an AiPilotMarketItem, the only card
            // type AddPilotToStaffMarketPanel adds.
            foreach (ui.components.AiPilotMarketItem spi in pilotMarketflowLayoutPanel.Controls)
            {
                if (spi.Id == staffPilot.Id)
                {
                    pilotMarketflowLayoutPanel.Controls.Remove(spi);
                }
            }
        }

    }
}
