using Garlario.Properties;
using Garlario.ui.components;
using System.Drawing;
using System.Windows.Forms;

namespace Garlario.ui.panels.mission
{
    partial class MissionPanel
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MissionBriefing missionBrieffing1;
        private MissionFilters missionFilters1;
        private Panel panel1;
        private DataGridView jobsDatagridview;
        private DataFilter dataFilter1;
        private PictureBox addJobPictureBox;
        private Label cargoRemainingLabel;
        private Label paxRemainingLabel;
        private NfCircularGauge cargoRemainingCircularGauge;
        private NfCircularGauge paxRemainingCircularGauge;
        private Panel mapPanel;
        private PictureBox addingMissionDisablePictureBox;
        private PictureBox showHideMissionTargetPictureBox;
        private Panel jobAddedPanel;
        private Label label1;
        private PictureBox pictureBox1;
        private Panel noJobPanel;
        private Panel panel3;
        private Label label4;
        private PictureBox pictureBox3;
        private Label label5;
        private Label label6;
        private PictureBox showHideAirportsPictureBox;
        private Panel specificAircraftPanel;
        private Panel panel4;
        private Label label2;
        private PictureBox pictureBox2;
        private Label label3;
        private Label label7;
        private PictureBox mapSatPictureBox;
        private PictureBox filterHardPB;
        private Panel runwayFilterPanel;
        private PictureBox filterFuelPB;
        private PictureBox filterLightPB;
        private PictureBox filterILSPB;
        private PictureBox filterATCPB;
        private Panel informationPanel;
        private CheckBox neverShowAgaincheckBox;
        private PictureBox validatePictureBox;
        private PictureBox ElenaPB;
        private Label label14;
        private Label label15;
        private Label totalOnlineJobsLbl;
        private PictureBox refreshOnlineJobsPB;
        private PictureBox airlineJobsPb;
        private Panel onlineJobOwnerPnl;
        private Label ownerName;
        private PictureBox OwnerAvavatr;
        private GMAP gmap1;
        private PictureBox sharedPlane;
        private Label labelNamePlaneShared;
        private Panel SharingPlanePanel;
        private PictureBox pictureBox9;
        private Label label21;
        private TextBox JobCodeTextBox;
        private Button pasteCodeBtn;
        private Label shareCodeLbl;
        private Panel SatSharedJobCodePanel;
        private Button button1;
        private PictureBox pictureBox5;
        private Label label9;
        private PictureBox getSharedJobPb;
        private PictureBox pictureBox4;
        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MissionPanel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.jobsDatagridview = new System.Windows.Forms.DataGridView();
            this.cargoRemainingLabel = new System.Windows.Forms.Label();
            this.paxRemainingLabel = new System.Windows.Forms.Label();
            this.addJobPictureBox = new System.Windows.Forms.PictureBox();
            this.dataFilter1 = new Garlario.ui.panels.mission.DataFilter();
            this.missionFilters1 = new Garlario.ui.panels.MissionFilters();
            this.missionBrieffing1 = new Garlario.ui.panels.mission.MissionBriefing();
            this.cargoRemainingCircularGauge = new Garlario.ui.components.NfCircularGauge();
            this.paxRemainingCircularGauge = new Garlario.ui.components.NfCircularGauge();
            this.mapPanel = new System.Windows.Forms.Panel();
            this.showHideAirportsPictureBox = new System.Windows.Forms.PictureBox();
            this.mapSatPictureBox = new System.Windows.Forms.PictureBox();
            this.showHideMissionTargetPictureBox = new System.Windows.Forms.PictureBox();
            this.gmap1 = new Garlario.ui.components.GMAP();
            this.addingMissionDisablePictureBox = new System.Windows.Forms.PictureBox();
            this.jobAddedPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.noJobPanel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.onlineJobOwnerPnl = new System.Windows.Forms.Panel();
            this.labelNamePlaneShared = new System.Windows.Forms.Label();
            this.sharedPlane = new System.Windows.Forms.PictureBox();
            this.ownerName = new System.Windows.Forms.Label();
            this.OwnerAvavatr = new System.Windows.Forms.PictureBox();
            this.specificAircraftPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.filterHardPB = new System.Windows.Forms.PictureBox();
            this.runwayFilterPanel = new System.Windows.Forms.Panel();
            this.filterATCPB = new System.Windows.Forms.PictureBox();
            this.filterFuelPB = new System.Windows.Forms.PictureBox();
            this.filterLightPB = new System.Windows.Forms.PictureBox();
            this.filterILSPB = new System.Windows.Forms.PictureBox();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ElenaPB = new System.Windows.Forms.PictureBox();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.validatePictureBox = new System.Windows.Forms.PictureBox();
            this.totalOnlineJobsLbl = new System.Windows.Forms.Label();
            this.refreshOnlineJobsPB = new System.Windows.Forms.PictureBox();
            this.airlineJobsPb = new System.Windows.Forms.PictureBox();
            this.SharingPlanePanel = new System.Windows.Forms.Panel();
            this.SatSharedJobCodePanel = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.JobCodeTextBox = new System.Windows.Forms.TextBox();
            this.pasteCodeBtn = new System.Windows.Forms.Button();
            this.shareCodeLbl = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.getSharedJobPb = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jobsDatagridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addJobPictureBox)).BeginInit();
            this.mapPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showHideAirportsPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapSatPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHideMissionTargetPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addingMissionDisablePictureBox)).BeginInit();
            this.jobAddedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.noJobPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.onlineJobOwnerPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sharedPlane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OwnerAvavatr)).BeginInit();
            this.specificAircraftPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterHardPB)).BeginInit();
            this.runwayFilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterATCPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterFuelPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterLightPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterILSPB)).BeginInit();
            this.informationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validatePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshOnlineJobsPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.airlineJobsPb)).BeginInit();
            this.SharingPlanePanel.SuspendLayout();
            this.SatSharedJobCodePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getSharedJobPb)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panel1.Controls.Add(this.jobsDatagridview);
            this.panel1.Location = new System.Drawing.Point(0, 209);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 554);
            this.panel1.TabIndex = 16;
            // 
            // jobsDatagridview
            // 
            this.jobsDatagridview.AllowUserToAddRows = false;
            this.jobsDatagridview.AllowUserToDeleteRows = false;
            this.jobsDatagridview.AllowUserToResizeColumns = false;
            this.jobsDatagridview.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.jobsDatagridview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.jobsDatagridview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.jobsDatagridview.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.jobsDatagridview.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jobsDatagridview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.jobsDatagridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.jobsDatagridview.DefaultCellStyle = dataGridViewCellStyle3;
            this.jobsDatagridview.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.jobsDatagridview.Location = new System.Drawing.Point(0, 0);
            this.jobsDatagridview.Margin = new System.Windows.Forms.Padding(4);
            this.jobsDatagridview.MinimumSize = new System.Drawing.Size(533, 517);
            this.jobsDatagridview.MultiSelect = false;
            this.jobsDatagridview.Name = "jobsDatagridview";
            this.jobsDatagridview.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jobsDatagridview.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.jobsDatagridview.RowHeadersVisible = false;
            this.jobsDatagridview.RowHeadersWidth = 62;
            this.jobsDatagridview.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.jobsDatagridview.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.jobsDatagridview.RowTemplate.Height = 30;
            this.jobsDatagridview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.jobsDatagridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jobsDatagridview.Size = new System.Drawing.Size(556, 554);
            this.jobsDatagridview.TabIndex = 0;
            this.jobsDatagridview.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.jobsDatagridview_ColumnHeaderMouseClick);
            this.jobsDatagridview.SelectionChanged += new System.EventHandler(this.jobsDatagridview_SelectionChanged);
            // 
            // cargoRemainingLabel
            // 
            this.cargoRemainingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cargoRemainingLabel.AutoSize = true;
            this.cargoRemainingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cargoRemainingLabel.ForeColor = System.Drawing.Color.White;
            this.cargoRemainingLabel.Location = new System.Drawing.Point(1680, 27);
            this.cargoRemainingLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cargoRemainingLabel.Name = "cargoRemainingLabel";
            this.cargoRemainingLabel.Size = new System.Drawing.Size(27, 20);
            this.cargoRemainingLabel.TabIndex = 44;
            this.cargoRemainingLabel.Text = "75";
            // 
            // paxRemainingLabel
            // 
            this.paxRemainingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paxRemainingLabel.AutoSize = true;
            this.paxRemainingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paxRemainingLabel.ForeColor = System.Drawing.Color.White;
            this.paxRemainingLabel.Location = new System.Drawing.Point(1680, 107);
            this.paxRemainingLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.paxRemainingLabel.Name = "paxRemainingLabel";
            this.paxRemainingLabel.Size = new System.Drawing.Size(27, 20);
            this.paxRemainingLabel.TabIndex = 47;
            this.paxRemainingLabel.Text = "75";
            // 
            // addJobPictureBox
            // 
            this.addJobPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addJobPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.addJobPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("addJobPictureBox.Image")));
            this.addJobPictureBox.Location = new System.Drawing.Point(1067, 708);
            this.addJobPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.addJobPictureBox.Name = "addJobPictureBox";
            this.addJobPictureBox.Size = new System.Drawing.Size(79, 42);
            this.addJobPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.addJobPictureBox.TabIndex = 42;
            this.addJobPictureBox.TabStop = false;
            this.addJobPictureBox.Click += new System.EventHandler(this.addJobPictureBox_Click);
            // 
            // dataFilter1
            // 
            this.dataFilter1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dataFilter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.dataFilter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataFilter1.Location = new System.Drawing.Point(152, 79);
            this.dataFilter1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.dataFilter1.MaximumSize = new System.Drawing.Size(1467, 68);
            this.dataFilter1.MinimumSize = new System.Drawing.Size(1467, 68);
            this.dataFilter1.Name = "dataFilter1";
            this.dataFilter1.Pax = 10;
            this.dataFilter1.PaxMax = 10;
            this.dataFilter1.RangeMax = 75;
            this.dataFilter1.RangeMin = 0;
            this.dataFilter1.Size = new System.Drawing.Size(1467, 68);
            this.dataFilter1.TabIndex = 17;
            this.dataFilter1.Weight = 10;
            // 
            // missionFilters1
            // 
            this.missionFilters1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.missionFilters1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.missionFilters1.Location = new System.Drawing.Point(344, 6);
            this.missionFilters1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.missionFilters1.Name = "missionFilters1";
            this.missionFilters1.Size = new System.Drawing.Size(1253, 65);
            this.missionFilters1.TabIndex = 3;
            // 
            // missionBrieffing1
            // 
            this.missionBrieffing1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.missionBrieffing1.ATC = false;
            this.missionBrieffing1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.missionBrieffing1.Fuel = false;
            this.missionBrieffing1.HardRunway = false;
            this.missionBrieffing1.Ils = false;
            this.missionBrieffing1.Light = false;
            this.missionBrieffing1.Live = false;
            this.missionBrieffing1.Location = new System.Drawing.Point(599, 209);
            this.missionBrieffing1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.missionBrieffing1.Name = "missionBrieffing1";
            this.missionBrieffing1.Size = new System.Drawing.Size(560, 554);
            this.missionBrieffing1.TabIndex = 1;
            // 
            // cargoRemainingCircularGauge
            // 
            this.cargoRemainingCircularGauge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cargoRemainingCircularGauge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cargoRemainingCircularGauge.Error = 160D;
            this.cargoRemainingCircularGauge.Icon = ((System.Drawing.Image)(resources.GetObject("cargoRemainingCircularGauge.Icon")));
            this.cargoRemainingCircularGauge.Location = new System.Drawing.Point(1605, 6);
            this.cargoRemainingCircularGauge.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.cargoRemainingCircularGauge.Maximum = 100D;
            this.cargoRemainingCircularGauge.Name = "cargoRemainingCircularGauge";
            this.cargoRemainingCircularGauge.Size = new System.Drawing.Size(67, 62);
            this.cargoRemainingCircularGauge.TabIndex = 49;
            this.cargoRemainingCircularGauge.Unit = "";
            this.cargoRemainingCircularGauge.Value = 10D;
            this.cargoRemainingCircularGauge.Warning = 20D;
            this.cargoRemainingCircularGauge.ImageClick += new System.EventHandler(this.CargoGauge_Click);
            // 
            // paxRemainingCircularGauge
            // 
            this.paxRemainingCircularGauge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paxRemainingCircularGauge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.paxRemainingCircularGauge.Error = 1000000D;
            this.paxRemainingCircularGauge.Icon = ((System.Drawing.Image)(resources.GetObject("paxRemainingCircularGauge.Icon")));
            this.paxRemainingCircularGauge.Location = new System.Drawing.Point(1605, 85);
            this.paxRemainingCircularGauge.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.paxRemainingCircularGauge.Maximum = 100D;
            this.paxRemainingCircularGauge.Name = "paxRemainingCircularGauge";
            this.paxRemainingCircularGauge.Size = new System.Drawing.Size(67, 62);
            this.paxRemainingCircularGauge.TabIndex = 50;
            this.paxRemainingCircularGauge.Unit = "";
            this.paxRemainingCircularGauge.Value = 10D;
            this.paxRemainingCircularGauge.Warning = 1000000D;
            this.paxRemainingCircularGauge.ImageClick += new System.EventHandler(this.PaxGauge_Click);
            // 
            // mapPanel
            // 
            this.mapPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mapPanel.Controls.Add(this.showHideAirportsPictureBox);
            this.mapPanel.Controls.Add(this.mapSatPictureBox);
            this.mapPanel.Controls.Add(this.showHideMissionTargetPictureBox);
            this.mapPanel.Controls.Add(this.gmap1);
            this.mapPanel.Location = new System.Drawing.Point(1193, 209);
            this.mapPanel.Margin = new System.Windows.Forms.Padding(4);
            this.mapPanel.Name = "mapPanel";
            this.mapPanel.Size = new System.Drawing.Size(560, 554);
            this.mapPanel.TabIndex = 51;
            // 
            // showHideAirportsPictureBox
            // 
            this.showHideAirportsPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showHideAirportsPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.showHideAirportsPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.showHideAirportsPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("showHideAirportsPictureBox.Image")));
            this.showHideAirportsPictureBox.Location = new System.Drawing.Point(9, 496);
            this.showHideAirportsPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.showHideAirportsPictureBox.Name = "showHideAirportsPictureBox";
            this.showHideAirportsPictureBox.Size = new System.Drawing.Size(49, 44);
            this.showHideAirportsPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.showHideAirportsPictureBox.TabIndex = 10;
            this.showHideAirportsPictureBox.TabStop = false;
            this.showHideAirportsPictureBox.Click += new System.EventHandler(this.showHideAirportsPictureBox_Click);
            // 
            // mapSatPictureBox
            // 
            this.mapSatPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mapSatPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.mapSatPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mapSatPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("mapSatPictureBox.Image")));
            this.mapSatPictureBox.InitialImage = null;
            this.mapSatPictureBox.Location = new System.Drawing.Point(63, 496);
            this.mapSatPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.mapSatPictureBox.Name = "mapSatPictureBox";
            this.mapSatPictureBox.Size = new System.Drawing.Size(48, 44);
            this.mapSatPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mapSatPictureBox.TabIndex = 81;
            this.mapSatPictureBox.TabStop = false;
            this.mapSatPictureBox.Visible = false;
            this.mapSatPictureBox.Click += new System.EventHandler(this.mapSatPictureBox_Click);
            // 
            // showHideMissionTargetPictureBox
            // 
            this.showHideMissionTargetPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.showHideMissionTargetPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.showHideMissionTargetPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("showHideMissionTargetPictureBox.Image")));
            this.showHideMissionTargetPictureBox.Location = new System.Drawing.Point(116, 496);
            this.showHideMissionTargetPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.showHideMissionTargetPictureBox.Name = "showHideMissionTargetPictureBox";
            this.showHideMissionTargetPictureBox.Size = new System.Drawing.Size(49, 44);
            this.showHideMissionTargetPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.showHideMissionTargetPictureBox.TabIndex = 9;
            this.showHideMissionTargetPictureBox.TabStop = false;
            this.showHideMissionTargetPictureBox.Visible = false;
            this.showHideMissionTargetPictureBox.Click += new System.EventHandler(this.showHideMissionTargetPictureBox_Click);
            // 
            // gmap1
            // 
            this.gmap1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gmap1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gmap1.Location = new System.Drawing.Point(0, 0);
            this.gmap1.Margin = new System.Windows.Forms.Padding(5);
            this.gmap1.Name = "gmap1";
            this.gmap1.Presenter = null;
            this.gmap1.Size = new System.Drawing.Size(563, 562);
            this.gmap1.TabIndex = 55;
            // 
            // addingMissionDisablePictureBox
            // 
            this.addingMissionDisablePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addingMissionDisablePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.addingMissionDisablePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("addingMissionDisablePictureBox.Image")));
            this.addingMissionDisablePictureBox.Location = new System.Drawing.Point(1080, 708);
            this.addingMissionDisablePictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.addingMissionDisablePictureBox.Name = "addingMissionDisablePictureBox";
            this.addingMissionDisablePictureBox.Size = new System.Drawing.Size(48, 42);
            this.addingMissionDisablePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.addingMissionDisablePictureBox.TabIndex = 52;
            this.addingMissionDisablePictureBox.TabStop = false;
            this.addingMissionDisablePictureBox.Visible = false;
            // 
            // jobAddedPanel
            // 
            this.jobAddedPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.jobAddedPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.jobAddedPanel.Controls.Add(this.label1);
            this.jobAddedPanel.Controls.Add(this.pictureBox1);
            this.jobAddedPanel.Location = new System.Drawing.Point(612, 363);
            this.jobAddedPanel.Margin = new System.Windows.Forms.Padding(4);
            this.jobAddedPanel.Name = "jobAddedPanel";
            this.jobAddedPanel.Size = new System.Drawing.Size(533, 396);
            this.jobAddedPanel.TabIndex = 53;
            this.jobAddedPanel.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(207, 160);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 36);
            this.label1.TabIndex = 54;
            this.label1.Text = "Job added.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(153, 151);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 44);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.TabStop = false;
            // 
            // noJobPanel
            // 
            this.noJobPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.noJobPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.noJobPanel.Controls.Add(this.panel3);
            this.noJobPanel.Controls.Add(this.label6);
            this.noJobPanel.Location = new System.Drawing.Point(0, 148);
            this.noJobPanel.Margin = new System.Windows.Forms.Padding(4);
            this.noJobPanel.Name = "noJobPanel";
            this.noJobPanel.Size = new System.Drawing.Size(584, 615);
            this.noJobPanel.TabIndex = 52;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Location = new System.Drawing.Point(28, 79);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(504, 290);
            this.panel3.TabIndex = 51;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(89, 20);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(275, 29);
            this.label4.TabIndex = 37;
            this.label4.Text = "No job matching filters";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(16, 12);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 42);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(13, 71);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(480, 199);
            this.label5.TabIndex = 36;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(13, 111);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(533, 58);
            this.label6.TabIndex = 24;
            this.label6.Text = "There are no jobs matching your current filters\r\nand plane.";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label6.Visible = false;
            // 
            // onlineJobOwnerPnl
            // 
            this.onlineJobOwnerPnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.onlineJobOwnerPnl.Controls.Add(this.labelNamePlaneShared);
            this.onlineJobOwnerPnl.Controls.Add(this.sharedPlane);
            this.onlineJobOwnerPnl.Controls.Add(this.ownerName);
            this.onlineJobOwnerPnl.Controls.Add(this.OwnerAvavatr);
            this.onlineJobOwnerPnl.Location = new System.Drawing.Point(284, 148);
            this.onlineJobOwnerPnl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.onlineJobOwnerPnl.Name = "onlineJobOwnerPnl";
            this.onlineJobOwnerPnl.Size = new System.Drawing.Size(255, 49);
            this.onlineJobOwnerPnl.TabIndex = 112;
            this.onlineJobOwnerPnl.Visible = false;
            // 
            // labelNamePlaneShared
            // 
            this.labelNamePlaneShared.ForeColor = System.Drawing.Color.White;
            this.labelNamePlaneShared.Location = new System.Drawing.Point(4, 12);
            this.labelNamePlaneShared.Name = "labelNamePlaneShared";
            this.labelNamePlaneShared.Size = new System.Drawing.Size(68, 18);
            this.labelNamePlaneShared.TabIndex = 114;
            this.labelNamePlaneShared.Visible = false;
            // 
            // sharedPlane
            // 
            this.sharedPlane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.sharedPlane.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sharedPlane.Location = new System.Drawing.Point(4, 2);
            this.sharedPlane.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sharedPlane.Name = "sharedPlane";
            this.sharedPlane.Size = new System.Drawing.Size(68, 42);
            this.sharedPlane.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sharedPlane.TabIndex = 113;
            this.sharedPlane.TabStop = false;
            // 
            // ownerName
            // 
            this.ownerName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ownerName.AutoSize = true;
            this.ownerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ownerName.ForeColor = System.Drawing.Color.White;
            this.ownerName.Location = new System.Drawing.Point(128, 15);
            this.ownerName.Name = "ownerName";
            this.ownerName.Size = new System.Drawing.Size(0, 20);
            this.ownerName.TabIndex = 112;
            // 
            // OwnerAvavatr
            // 
            this.OwnerAvavatr.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.OwnerAvavatr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.OwnerAvavatr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OwnerAvavatr.Location = new System.Drawing.Point(79, 2);
            this.OwnerAvavatr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.OwnerAvavatr.Name = "OwnerAvavatr";
            this.OwnerAvavatr.Size = new System.Drawing.Size(48, 52);
            this.OwnerAvavatr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.OwnerAvavatr.TabIndex = 111;
            this.OwnerAvavatr.TabStop = false;
            // 
            // specificAircraftPanel
            // 
            this.specificAircraftPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.specificAircraftPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.specificAircraftPanel.Controls.Add(this.panel4);
            this.specificAircraftPanel.Controls.Add(this.label7);
            this.specificAircraftPanel.Location = new System.Drawing.Point(0, 170);
            this.specificAircraftPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.specificAircraftPanel.Name = "specificAircraftPanel";
            this.specificAircraftPanel.Size = new System.Drawing.Size(420, 450);
            this.specificAircraftPanel.TabIndex = 53;
            this.specificAircraftPanel.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Location = new System.Drawing.Point(28, 79);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(504, 178);
            this.panel4.TabIndex = 51;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(89, 20);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(358, 29);
            this.label2.TabIndex = 37;
            this.label2.Text = "Loan/shared Aircraft Selected";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(16, 12);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 42);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(13, 71);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(480, 98);
            this.label3.TabIndex = 36;
            this.label3.Text = "This aircraft is on loan to you or shared by an airline owner.   You can not use i" +
    "t for jobs.\r\nTo remove this plane, remove its mission in hangar panel";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(13, 111);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(533, 58);
            this.label7.TabIndex = 24;
            this.label7.Text = "There are no jobs matching your current filters\r\nand plane.";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label7.Visible = false;
            // 
            // filterHardPB
            // 
            this.filterHardPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.filterHardPB.Image = global::Garlario.Properties.Resources.brieffing_runway_hard_oK;
            this.filterHardPB.Location = new System.Drawing.Point(25, 16);
            this.filterHardPB.Margin = new System.Windows.Forms.Padding(4);
            this.filterHardPB.Name = "filterHardPB";
            this.filterHardPB.Size = new System.Drawing.Size(40, 37);
            this.filterHardPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.filterHardPB.TabIndex = 55;
            this.filterHardPB.TabStop = false;
            this.filterHardPB.Click += new System.EventHandler(this.filterHardPB_Click);
            // 
            // runwayFilterPanel
            // 
            this.runwayFilterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.runwayFilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.runwayFilterPanel.Controls.Add(this.filterATCPB);
            this.runwayFilterPanel.Controls.Add(this.filterFuelPB);
            this.runwayFilterPanel.Controls.Add(this.filterLightPB);
            this.runwayFilterPanel.Controls.Add(this.filterILSPB);
            this.runwayFilterPanel.Controls.Add(this.filterHardPB);
            this.runwayFilterPanel.Location = new System.Drawing.Point(0, 6);
            this.runwayFilterPanel.Margin = new System.Windows.Forms.Padding(4);
            this.runwayFilterPanel.Name = "runwayFilterPanel";
            this.runwayFilterPanel.Size = new System.Drawing.Size(313, 68);
            this.runwayFilterPanel.TabIndex = 52;
            // 
            // filterATCPB
            // 
            this.filterATCPB.BackColor = System.Drawing.Color.Transparent;
            this.filterATCPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.filterATCPB.Image = global::Garlario.Properties.Resources.brieffing_runway_ATC_Ok;
            this.filterATCPB.Location = new System.Drawing.Point(257, 16);
            this.filterATCPB.Margin = new System.Windows.Forms.Padding(4);
            this.filterATCPB.Name = "filterATCPB";
            this.filterATCPB.Size = new System.Drawing.Size(40, 37);
            this.filterATCPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.filterATCPB.TabIndex = 59;
            this.filterATCPB.TabStop = false;
            this.filterATCPB.Click += new System.EventHandler(this.filterATCPB_Click);
            // 
            // filterFuelPB
            // 
            this.filterFuelPB.BackColor = System.Drawing.Color.Transparent;
            this.filterFuelPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.filterFuelPB.Image = global::Garlario.Properties.Resources.brieffing_runway_fuel_oK;
            this.filterFuelPB.Location = new System.Drawing.Point(197, 16);
            this.filterFuelPB.Margin = new System.Windows.Forms.Padding(4);
            this.filterFuelPB.Name = "filterFuelPB";
            this.filterFuelPB.Size = new System.Drawing.Size(40, 37);
            this.filterFuelPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.filterFuelPB.TabIndex = 58;
            this.filterFuelPB.TabStop = false;
            this.filterFuelPB.Click += new System.EventHandler(this.filterFuelPB_Click);
            // 
            // filterLightPB
            // 
            this.filterLightPB.BackColor = System.Drawing.Color.Transparent;
            this.filterLightPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.filterLightPB.Image = global::Garlario.Properties.Resources.brieffing_runway_light_oK;
            this.filterLightPB.Location = new System.Drawing.Point(140, 16);
            this.filterLightPB.Margin = new System.Windows.Forms.Padding(4);
            this.filterLightPB.Name = "filterLightPB";
            this.filterLightPB.Size = new System.Drawing.Size(40, 37);
            this.filterLightPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.filterLightPB.TabIndex = 57;
            this.filterLightPB.TabStop = false;
            this.filterLightPB.Click += new System.EventHandler(this.filterLightPB_Click);
            // 
            // filterILSPB
            // 
            this.filterILSPB.BackColor = System.Drawing.Color.Transparent;
            this.filterILSPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.filterILSPB.Image = global::Garlario.Properties.Resources.brieffing_runway_ils_oK;
            this.filterILSPB.Location = new System.Drawing.Point(83, 16);
            this.filterILSPB.Margin = new System.Windows.Forms.Padding(4);
            this.filterILSPB.Name = "filterILSPB";
            this.filterILSPB.Size = new System.Drawing.Size(40, 37);
            this.filterILSPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.filterILSPB.TabIndex = 56;
            this.filterILSPB.TabStop = false;
            this.filterILSPB.Click += new System.EventHandler(this.filterILSPB_Click);
            // 
            // informationPanel
            // 
            this.informationPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.informationPanel.BackColor = System.Drawing.Color.Black;
            this.informationPanel.Controls.Add(this.label14);
            this.informationPanel.Controls.Add(this.label15);
            this.informationPanel.Controls.Add(this.ElenaPB);
            this.informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            this.informationPanel.Controls.Add(this.validatePictureBox);
            this.informationPanel.Location = new System.Drawing.Point(412, 106);
            this.informationPanel.Margin = new System.Windows.Forms.Padding(4);
            this.informationPanel.Name = "informationPanel";
            this.informationPanel.Size = new System.Drawing.Size(1076, 453);
            this.informationPanel.TabIndex = 54;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(37, 69);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(736, 368);
            this.label14.TabIndex = 89;
            this.label14.Text = resources.GetString("label14.Text");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.label15.Location = new System.Drawing.Point(180, 17);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(317, 36);
            this.label15.TabIndex = 90;
            this.label15.Text = "Jobs Panel Elena Tip";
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
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(785, 409);
            this.neverShowAgaincheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(225, 21);
            this.neverShowAgaincheckBox.TabIndex = 84;
            this.neverShowAgaincheckBox.Text = "Don\'t show this message again";
            this.neverShowAgaincheckBox.UseVisualStyleBackColor = false;
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // validatePictureBox
            // 
            this.validatePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.validatePictureBox.Image = global::Garlario.Properties.Resources.btn_validate;
            this.validatePictureBox.Location = new System.Drawing.Point(1015, 399);
            this.validatePictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.validatePictureBox.Name = "validatePictureBox";
            this.validatePictureBox.Size = new System.Drawing.Size(37, 38);
            this.validatePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.validatePictureBox.TabIndex = 83;
            this.validatePictureBox.TabStop = false;
            this.validatePictureBox.Click += new System.EventHandler(this.validatePictureBox_Click);
            // 
            // totalOnlineJobsLbl
            // 
            this.totalOnlineJobsLbl.AutoSize = true;
            this.totalOnlineJobsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalOnlineJobsLbl.ForeColor = System.Drawing.Color.White;
            this.totalOnlineJobsLbl.Location = new System.Drawing.Point(55, 154);
            this.totalOnlineJobsLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.totalOnlineJobsLbl.Name = "totalOnlineJobsLbl";
            this.totalOnlineJobsLbl.Size = new System.Drawing.Size(98, 20);
            this.totalOnlineJobsLbl.TabIndex = 109;
            this.totalOnlineJobsLbl.Text = "Online jobs:";
            this.totalOnlineJobsLbl.Visible = false;
            // 
            // refreshOnlineJobsPB
            // 
            this.refreshOnlineJobsPB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.refreshOnlineJobsPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.refreshOnlineJobsPB.Image = global::Garlario.Properties.Resources.refresh_small;
            this.refreshOnlineJobsPB.Location = new System.Drawing.Point(0, 148);
            this.refreshOnlineJobsPB.Margin = new System.Windows.Forms.Padding(4);
            this.refreshOnlineJobsPB.Name = "refreshOnlineJobsPB";
            this.refreshOnlineJobsPB.Size = new System.Drawing.Size(40, 37);
            this.refreshOnlineJobsPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.refreshOnlineJobsPB.TabIndex = 110;
            this.refreshOnlineJobsPB.TabStop = false;
            this.refreshOnlineJobsPB.Visible = false;
            this.refreshOnlineJobsPB.Click += new System.EventHandler(this.refreshOnlineJobsPB_Click);
            // 
            // airlineJobsPb
            // 
            this.airlineJobsPb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.airlineJobsPb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.airlineJobsPb.Image = global::Garlario.Properties.Resources.sharedJobsDisabled;
            this.airlineJobsPb.Location = new System.Drawing.Point(0, 95);
            this.airlineJobsPb.Margin = new System.Windows.Forms.Padding(4);
            this.airlineJobsPb.Name = "airlineJobsPb";
            this.airlineJobsPb.Size = new System.Drawing.Size(40, 37);
            this.airlineJobsPb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.airlineJobsPb.TabIndex = 111;
            this.airlineJobsPb.TabStop = false;
            this.airlineJobsPb.Click += new System.EventHandler(this.airlineJobsPb_Click);
            this.airlineJobsPb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.airlineJobsPb_MouseClick);
            // 
            // SharingPlanePanel
            // 
            this.SharingPlanePanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SharingPlanePanel.BackColor = System.Drawing.Color.Black;
            this.SharingPlanePanel.Controls.Add(this.SatSharedJobCodePanel);
            this.SharingPlanePanel.Controls.Add(this.pasteCodeBtn);
            this.SharingPlanePanel.Controls.Add(this.shareCodeLbl);
            this.SharingPlanePanel.Controls.Add(this.pictureBox9);
            this.SharingPlanePanel.Controls.Add(this.label21);
            this.SharingPlanePanel.Location = new System.Drawing.Point(537, 265);
            this.SharingPlanePanel.Margin = new System.Windows.Forms.Padding(4);
            this.SharingPlanePanel.Name = "SharingPlanePanel";
            this.SharingPlanePanel.Size = new System.Drawing.Size(683, 139);
            this.SharingPlanePanel.TabIndex = 114;
            this.SharingPlanePanel.Visible = false;
            // 
            // SatSharedJobCodePanel
            // 
            this.SatSharedJobCodePanel.BackColor = System.Drawing.Color.Black;
            this.SatSharedJobCodePanel.Controls.Add(this.pictureBox4);
            this.SatSharedJobCodePanel.Controls.Add(this.button1);
            this.SatSharedJobCodePanel.Controls.Add(this.pictureBox5);
            this.SatSharedJobCodePanel.Controls.Add(this.label9);
            this.SatSharedJobCodePanel.Controls.Add(this.JobCodeTextBox);
            this.SatSharedJobCodePanel.Location = new System.Drawing.Point(17, 11);
            this.SatSharedJobCodePanel.Margin = new System.Windows.Forms.Padding(4);
            this.SatSharedJobCodePanel.Name = "SatSharedJobCodePanel";
            this.SatSharedJobCodePanel.Size = new System.Drawing.Size(614, 118);
            this.SatSharedJobCodePanel.TabIndex = 115;
            this.SatSharedJobCodePanel.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = global::Garlario.Properties.Resources.btn_validate;
            this.pictureBox4.Location = new System.Drawing.Point(552, 65);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(37, 38);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 109;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(463, 69);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 30);
            this.button1.TabIndex = 108;
            this.button1.Text = "Paste";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = global::Garlario.Properties.Resources.login_close;
            this.pictureBox5.Location = new System.Drawing.Point(637, 11);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(35, 30);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 104;
            this.pictureBox5.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(15, 11);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(547, 36);
            this.label9.TabIndex = 102;
            this.label9.Text = "Paste code to get the shared mission:";
            // 
            // JobCodeTextBox
            // 
            this.JobCodeTextBox.Location = new System.Drawing.Point(23, 73);
            this.JobCodeTextBox.Name = "JobCodeTextBox";
            this.JobCodeTextBox.Size = new System.Drawing.Size(426, 22);
            this.JobCodeTextBox.TabIndex = 106;
            // 
            // pasteCodeBtn
            // 
            this.pasteCodeBtn.Location = new System.Drawing.Point(463, 69);
            this.pasteCodeBtn.Name = "pasteCodeBtn";
            this.pasteCodeBtn.Size = new System.Drawing.Size(75, 30);
            this.pasteCodeBtn.TabIndex = 108;
            this.pasteCodeBtn.Text = "Copy";
            this.pasteCodeBtn.UseVisualStyleBackColor = true;
            this.pasteCodeBtn.Click += new System.EventHandler(this.pasteCodeBtn_Click);
            // 
            // shareCodeLbl
            // 
            this.shareCodeLbl.AutoSize = true;
            this.shareCodeLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shareCodeLbl.ForeColor = System.Drawing.Color.White;
            this.shareCodeLbl.Location = new System.Drawing.Point(124, 69);
            this.shareCodeLbl.Name = "shareCodeLbl";
            this.shareCodeLbl.Size = new System.Drawing.Size(70, 25);
            this.shareCodeLbl.TabIndex = 107;
            this.shareCodeLbl.Text = "CODE";
            this.shareCodeLbl.Click += new System.EventHandler(this.shareCodeLbl_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Image = global::Garlario.Properties.Resources.login_close;
            this.pictureBox9.Location = new System.Drawing.Point(637, 11);
            this.pictureBox9.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(35, 30);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 104;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(123, 11);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(468, 36);
            this.label21.TabIndex = 102;
            this.label21.Text = "Code to share with your friends:";
            // 
            // getSharedJobPb
            // 
            this.getSharedJobPb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.getSharedJobPb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.getSharedJobPb.Image = global::Garlario.Properties.Resources.shareJob;
            this.getSharedJobPb.Location = new System.Drawing.Point(50, 95);
            this.getSharedJobPb.Margin = new System.Windows.Forms.Padding(4);
            this.getSharedJobPb.Name = "getSharedJobPb";
            this.getSharedJobPb.Size = new System.Drawing.Size(40, 37);
            this.getSharedJobPb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.getSharedJobPb.TabIndex = 115;
            this.getSharedJobPb.TabStop = false;
            this.getSharedJobPb.Click += new System.EventHandler(this.getSharedJobPb_Click);
            // 
            // MissionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.Controls.Add(this.informationPanel);
            this.Controls.Add(this.SharingPlanePanel);
            this.Controls.Add(this.getSharedJobPb);
            this.Controls.Add(this.specificAircraftPanel);
            this.Controls.Add(this.noJobPanel);
            this.Controls.Add(this.airlineJobsPb);
            this.Controls.Add(this.onlineJobOwnerPnl);
            this.Controls.Add(this.refreshOnlineJobsPB);
            this.Controls.Add(this.totalOnlineJobsLbl);
            this.Controls.Add(this.jobAddedPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.runwayFilterPanel);
            this.Controls.Add(this.mapPanel);
            this.Controls.Add(this.paxRemainingCircularGauge);
            this.Controls.Add(this.cargoRemainingCircularGauge);
            this.Controls.Add(this.addingMissionDisablePictureBox);
            this.Controls.Add(this.paxRemainingLabel);
            this.Controls.Add(this.cargoRemainingLabel);
            this.Controls.Add(this.addJobPictureBox);
            this.Controls.Add(this.dataFilter1);
            this.Controls.Add(this.missionFilters1);
            this.Controls.Add(this.missionBrieffing1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MissionPanel";
            this.Size = new System.Drawing.Size(1757, 767);
            this.Load += new System.EventHandler(this.MissionPanel_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jobsDatagridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addJobPictureBox)).EndInit();
            this.mapPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.showHideAirportsPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapSatPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHideMissionTargetPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addingMissionDisablePictureBox)).EndInit();
            this.jobAddedPanel.ResumeLayout(false);
            this.jobAddedPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.noJobPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.onlineJobOwnerPnl.ResumeLayout(false);
            this.onlineJobOwnerPnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sharedPlane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OwnerAvavatr)).EndInit();
            this.specificAircraftPanel.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterHardPB)).EndInit();
            this.runwayFilterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filterATCPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterFuelPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterLightPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterILSPB)).EndInit();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validatePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshOnlineJobsPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.airlineJobsPb)).EndInit();
            this.SharingPlanePanel.ResumeLayout(false);
            this.SharingPlanePanel.PerformLayout();
            this.SatSharedJobCodePanel.ResumeLayout(false);
            this.SatSharedJobCodePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getSharedJobPb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
