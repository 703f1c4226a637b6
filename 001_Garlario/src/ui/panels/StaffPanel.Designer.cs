namespace Garlario.ui.panels
{
    partial class StaffPanel
    {
        private void InitializeComponent()
        {
            this.pilotsPictureBox = new System.Windows.Forms.PictureBox();
            this.managersPictureBox = new System.Windows.Forms.PictureBox();
            this.faPictureBox = new System.Windows.Forms.PictureBox();
            this.homebasePictureBox = new System.Windows.Forms.PictureBox();
            this.panelPilots = new System.Windows.Forms.Panel();
            this.pilotPanel = new System.Windows.Forms.Panel();
            this.pilotMarketLabel = new System.Windows.Forms.Label();
            this.showPilotPictureBox = new System.Windows.Forms.PictureBox();
            this.showPilotMarketPictureBox = new System.Windows.Forms.PictureBox();
            this.pilotFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pilotMarketflowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.infoPilotPanel = new System.Windows.Forms.Panel();
            this.xpPilotLabel = new System.Windows.Forms.Label();
            this.wagepilotLabel = new System.Windows.Forms.Label();
            this.agilityLabel = new System.Windows.Forms.Label();
            this.focusLabel = new System.Windows.Forms.Label();
            this.enduranceLabel = new System.Windows.Forms.Label();
            this.categoriesLabel = new System.Windows.Forms.Label();
            this.weightPilotLabel = new System.Windows.Forms.Label();
            this.pilotLogPanel = new System.Windows.Forms.Panel();
            this.pilotLogsdataGridView = new System.Windows.Forms.DataGridView();
            this.deleteLogPictureBox = new System.Windows.Forms.PictureBox();
            this.infoLogTextBox = new System.Windows.Forms.Label();
            this.panelManagers = new System.Windows.Forms.Panel();
            this.managerPanel = new System.Windows.Forms.Panel();
            this.managerMarketLabel = new System.Windows.Forms.Label();
            this.showManagersPictureBox = new System.Windows.Forms.PictureBox();
            this.showManagersMarketPictureBox = new System.Windows.Forms.PictureBox();
            this.managerFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.managerMarketflowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.managerLogPanel = new System.Windows.Forms.Panel();
            this.managerLogsdataGridView = new System.Windows.Forms.DataGridView();
            this.razLogManagerPictureBox = new System.Windows.Forms.PictureBox();
            this.panelFA = new System.Windows.Forms.Panel();
            this.faPanel = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.showFAPictureBox = new System.Windows.Forms.PictureBox();
            this.showFAMArketPictureBox = new System.Windows.Forms.PictureBox();
            this.faFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.faMarketflowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.infoFAPanel = new System.Windows.Forms.Panel();
            this.wageFALabel = new System.Windows.Forms.Label();
            this.securityLabel = new System.Windows.Forms.Label();
            this.paxCareLanel = new System.Windows.Forms.Label();
            this.weightFALabel = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.faLogsdataGridView = new System.Windows.Forms.DataGridView();
            this.deleteFALogPictureBox = new System.Windows.Forms.PictureBox();
            this.panelHomeBase = new System.Windows.Forms.Panel();
            this.labelICAO = new System.Windows.Forms.Label();
            this.locationPictureBox = new System.Windows.Forms.PictureBox();
            this.hangarHBItemflowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.textBoxAirportLatitude = new System.Windows.Forms.TextBox();
            this.textBoxAirportLongitude = new System.Windows.Forms.TextBox();
            this.help1 = new System.Windows.Forms.PictureBox();
            this.textBoxAirportAlt = new System.Windows.Forms.TextBox();
            this.buttongetAltOpenData = new System.Windows.Forms.Button();
            this.textBoxAirportHeading = new System.Windows.Forms.TextBox();
            this.help3 = new System.Windows.Forms.PictureBox();
            this.textBoxMagVar = new System.Windows.Forms.TextBox();
            this.help4 = new System.Windows.Forms.PictureBox();
            this.comboBoxRunwaySize = new System.Windows.Forms.ComboBox();
            this.comboBoxRunwaySurface = new System.Windows.Forms.ComboBox();
            this.help5 = new System.Windows.Forms.PictureBox();
            this.comboBoxHangarType = new System.Windows.Forms.ComboBox();
            this.checkBoxHideRunway = new System.Windows.Forms.CheckBox();
            this.btnlayerHangar = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.homeBaseItemsflowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.mapPanel = new System.Windows.Forms.Panel();
            this.mapSatPictureBox = new System.Windows.Forms.PictureBox();
            this.gmap1 = new Garlario.ui.components.GMAP();
            this.NoKey = new System.Windows.Forms.Panel();
            this.gamePlayPanel = new System.Windows.Forms.Panel();
            this.labelHiredPilotDescription = new System.Windows.Forms.Label();
            this.pictureBoxHiredPilots = new System.Windows.Forms.PictureBox();
            this.linkLabelHiredPilot = new System.Windows.Forms.LinkLabel();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.ElenaPB = new System.Windows.Forms.PictureBox();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pilotsPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managersPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.homebasePictureBox)).BeginInit();
            this.panelPilots.SuspendLayout();
            this.pilotPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showPilotPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPilotMarketPictureBox)).BeginInit();
            this.infoPilotPanel.SuspendLayout();
            this.pilotLogPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pilotLogsdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteLogPictureBox)).BeginInit();
            this.panelManagers.SuspendLayout();
            this.managerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showManagersPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showManagersMarketPictureBox)).BeginInit();
            this.managerLogPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managerLogsdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.razLogManagerPictureBox)).BeginInit();
            this.panelFA.SuspendLayout();
            this.faPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showFAPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showFAMArketPictureBox)).BeginInit();
            this.infoFAPanel.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faLogsdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteFALogPictureBox)).BeginInit();
            this.panelHomeBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.help1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.help3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.help4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.help5)).BeginInit();
            this.mapPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapSatPictureBox)).BeginInit();
            this.NoKey.SuspendLayout();
            this.gamePlayPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHiredPilots)).BeginInit();
            this.informationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // pilotsPictureBox
            // 
            this.pilotsPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pilotsPictureBox.Image = global::Garlario.Properties.Resources.StaffPilots_caroussel_pilot_selected;
            this.pilotsPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pilotsPictureBox.Location = new System.Drawing.Point(10, 5);
            this.pilotsPictureBox.Name = "pilotsPictureBox";
            this.pilotsPictureBox.Size = new System.Drawing.Size(60, 60);
            this.pilotsPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pilotsPictureBox.TabIndex = 0;
            this.pilotsPictureBox.TabStop = false;
            this.pilotsPictureBox.Click += new System.EventHandler(this.pilotsPictureBox_Click);
            // 
            // managersPictureBox
            // 
            this.managersPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.managersPictureBox.Image = global::Garlario.Properties.Resources.StaffPilots_carousselHubManager;
            this.managersPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.managersPictureBox.Location = new System.Drawing.Point(80, 5);
            this.managersPictureBox.Name = "managersPictureBox";
            this.managersPictureBox.Size = new System.Drawing.Size(60, 60);
            this.managersPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.managersPictureBox.TabIndex = 1;
            this.managersPictureBox.TabStop = false;
            this.managersPictureBox.Click += new System.EventHandler(this.managersPictureBox_Click);
            // 
            // faPictureBox
            // 
            this.faPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.faPictureBox.Image = global::Garlario.Properties.Resources.StaffPilots_carousselHubFA;
            this.faPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.faPictureBox.Location = new System.Drawing.Point(150, 5);
            this.faPictureBox.Name = "faPictureBox";
            this.faPictureBox.Size = new System.Drawing.Size(60, 60);
            this.faPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faPictureBox.TabIndex = 2;
            this.faPictureBox.TabStop = false;
            this.faPictureBox.Click += new System.EventHandler(this.faPictureBox_Click);
            // 
            // homebasePictureBox
            // 
            this.homebasePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.homebasePictureBox.Image = global::Garlario.Properties.Resources.StaffPilots_carousselHomebase;
            this.homebasePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.homebasePictureBox.Location = new System.Drawing.Point(220, 5);
            this.homebasePictureBox.Name = "homebasePictureBox";
            this.homebasePictureBox.Size = new System.Drawing.Size(60, 60);
            this.homebasePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.homebasePictureBox.TabIndex = 3;
            this.homebasePictureBox.TabStop = false;
            this.homebasePictureBox.Click += new System.EventHandler(this.homebasePictureBox_Click);
            // 
            // panelPilots
            // 
            this.panelPilots.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panelPilots.Controls.Add(this.pilotPanel);
            this.panelPilots.Controls.Add(this.pilotLogPanel);
            this.panelPilots.Location = new System.Drawing.Point(0, 75);
            this.panelPilots.Name = "panelPilots";
            this.panelPilots.Size = new System.Drawing.Size(660, 750);
            this.panelPilots.TabIndex = 4;
            // 
            // pilotPanel
            // 
            this.pilotPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pilotPanel.Controls.Add(this.pilotMarketLabel);
            this.pilotPanel.Controls.Add(this.showPilotPictureBox);
            this.pilotPanel.Controls.Add(this.showPilotMarketPictureBox);
            this.pilotPanel.Controls.Add(this.pilotFlowLayoutPanel);
            this.pilotPanel.Controls.Add(this.pilotMarketflowLayoutPanel);
            this.pilotPanel.Controls.Add(this.infoPilotPanel);
            this.pilotPanel.Location = new System.Drawing.Point(0, 0);
            this.pilotPanel.Name = "pilotPanel";
            this.pilotPanel.Size = new System.Drawing.Size(660, 430);
            this.pilotPanel.TabIndex = 5;
            // 
            // pilotMarketLabel
            // 
            this.pilotMarketLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pilotMarketLabel.AutoSize = true;
            this.pilotMarketLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pilotMarketLabel.ForeColor = System.Drawing.Color.White;
            this.pilotMarketLabel.Text = "My hired pilots";
            this.pilotMarketLabel.Location = new System.Drawing.Point(15, 12);
            this.pilotMarketLabel.Name = "pilotMarketLabel";
            this.pilotMarketLabel.Size = new System.Drawing.Size(0, 20);
            this.pilotMarketLabel.TabIndex = 6;
            // 
            // showPilotPictureBox
            // 
            this.showPilotPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.showPilotPictureBox.Visible = false;
            this.showPilotPictureBox.Location = new System.Drawing.Point(610, 5);
            this.showPilotPictureBox.Name = "showPilotPictureBox";
            this.showPilotPictureBox.Size = new System.Drawing.Size(35, 35);
            this.showPilotPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.showPilotPictureBox.TabIndex = 7;
            this.showPilotPictureBox.TabStop = false;
            this.showPilotPictureBox.Click += new System.EventHandler(this.showPilotPictureBox_Click);
            // 
            // showPilotMarketPictureBox
            // 
            this.showPilotMarketPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.showPilotMarketPictureBox.Location = new System.Drawing.Point(610, 5);
            this.showPilotMarketPictureBox.Name = "showPilotMarketPictureBox";
            this.showPilotMarketPictureBox.Size = new System.Drawing.Size(35, 35);
            this.showPilotMarketPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.showPilotMarketPictureBox.TabIndex = 8;
            this.showPilotMarketPictureBox.TabStop = false;
            this.showPilotMarketPictureBox.Click += new System.EventHandler(this.showPilotMarketPictureBox_Click);
            // 
            // pilotFlowLayoutPanel
            // 
            this.pilotFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pilotFlowLayoutPanel.AutoScroll = true;
            this.pilotFlowLayoutPanel.Location = new System.Drawing.Point(5, 45);
            this.pilotFlowLayoutPanel.Name = "pilotFlowLayoutPanel";
            this.pilotFlowLayoutPanel.Size = new System.Drawing.Size(650, 380);
            this.pilotFlowLayoutPanel.TabIndex = 9;
            // 
            // pilotMarketflowLayoutPanel
            // 
            this.pilotMarketflowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pilotMarketflowLayoutPanel.AutoScroll = true;
            this.pilotMarketflowLayoutPanel.Visible = false;
            this.pilotMarketflowLayoutPanel.Location = new System.Drawing.Point(5, 45);
            this.pilotMarketflowLayoutPanel.Name = "pilotMarketflowLayoutPanel";
            this.pilotMarketflowLayoutPanel.Size = new System.Drawing.Size(650, 380);
            this.pilotMarketflowLayoutPanel.TabIndex = 10;
            // 
            // infoPilotPanel
            // 
            this.infoPilotPanel.Controls.Add(this.xpPilotLabel);
            this.infoPilotPanel.Controls.Add(this.wagepilotLabel);
            this.infoPilotPanel.Controls.Add(this.agilityLabel);
            this.infoPilotPanel.Controls.Add(this.focusLabel);
            this.infoPilotPanel.Controls.Add(this.enduranceLabel);
            this.infoPilotPanel.Controls.Add(this.categoriesLabel);
            this.infoPilotPanel.Controls.Add(this.weightPilotLabel);
            this.infoPilotPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(46)))), ((int)(((byte)(50)))));
            this.infoPilotPanel.Visible = false;
            this.infoPilotPanel.Location = new System.Drawing.Point(100, 100);
            this.infoPilotPanel.Name = "infoPilotPanel";
            this.infoPilotPanel.Size = new System.Drawing.Size(260, 150);
            this.infoPilotPanel.TabIndex = 11;
            // 
            // xpPilotLabel
            // 
            this.xpPilotLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.xpPilotLabel.AutoSize = true;
            this.xpPilotLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpPilotLabel.ForeColor = System.Drawing.Color.White;
            this.xpPilotLabel.Location = new System.Drawing.Point(10, 5);
            this.xpPilotLabel.Name = "xpPilotLabel";
            this.xpPilotLabel.Size = new System.Drawing.Size(0, 17);
            this.xpPilotLabel.TabIndex = 12;
            // 
            // wagepilotLabel
            // 
            this.wagepilotLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.wagepilotLabel.AutoSize = true;
            this.wagepilotLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wagepilotLabel.ForeColor = System.Drawing.Color.White;
            this.wagepilotLabel.Location = new System.Drawing.Point(10, 25);
            this.wagepilotLabel.Name = "wagepilotLabel";
            this.wagepilotLabel.Size = new System.Drawing.Size(0, 17);
            this.wagepilotLabel.TabIndex = 13;
            // 
            // agilityLabel
            // 
            this.agilityLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.agilityLabel.AutoSize = true;
            this.agilityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agilityLabel.ForeColor = System.Drawing.Color.White;
            this.agilityLabel.Location = new System.Drawing.Point(10, 45);
            this.agilityLabel.Name = "agilityLabel";
            this.agilityLabel.Size = new System.Drawing.Size(0, 17);
            this.agilityLabel.TabIndex = 14;
            // 
            // focusLabel
            // 
            this.focusLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.focusLabel.AutoSize = true;
            this.focusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.focusLabel.ForeColor = System.Drawing.Color.White;
            this.focusLabel.Location = new System.Drawing.Point(10, 65);
            this.focusLabel.Name = "focusLabel";
            this.focusLabel.Size = new System.Drawing.Size(0, 17);
            this.focusLabel.TabIndex = 15;
            // 
            // enduranceLabel
            // 
            this.enduranceLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.enduranceLabel.AutoSize = true;
            this.enduranceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enduranceLabel.ForeColor = System.Drawing.Color.White;
            this.enduranceLabel.Location = new System.Drawing.Point(10, 85);
            this.enduranceLabel.Name = "enduranceLabel";
            this.enduranceLabel.Size = new System.Drawing.Size(0, 17);
            this.enduranceLabel.TabIndex = 16;
            // 
            // categoriesLabel
            // 
            this.categoriesLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.categoriesLabel.AutoSize = true;
            this.categoriesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.categoriesLabel.ForeColor = System.Drawing.Color.White;
            this.categoriesLabel.Location = new System.Drawing.Point(10, 105);
            this.categoriesLabel.Name = "categoriesLabel";
            this.categoriesLabel.Size = new System.Drawing.Size(0, 17);
            this.categoriesLabel.TabIndex = 17;
            // 
            // weightPilotLabel
            // 
            this.weightPilotLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.weightPilotLabel.AutoSize = true;
            this.weightPilotLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.weightPilotLabel.ForeColor = System.Drawing.Color.White;
            this.weightPilotLabel.Location = new System.Drawing.Point(10, 125);
            this.weightPilotLabel.Name = "weightPilotLabel";
            this.weightPilotLabel.Size = new System.Drawing.Size(0, 17);
            this.weightPilotLabel.TabIndex = 18;
            // 
            // pilotLogPanel
            // 
            this.pilotLogPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pilotLogPanel.Controls.Add(this.pilotLogsdataGridView);
            this.pilotLogPanel.Controls.Add(this.deleteLogPictureBox);
            this.pilotLogPanel.Controls.Add(this.infoLogTextBox);
            this.pilotLogPanel.Location = new System.Drawing.Point(0, 440);
            this.pilotLogPanel.Name = "pilotLogPanel";
            this.pilotLogPanel.Size = new System.Drawing.Size(660, 310);
            this.pilotLogPanel.TabIndex = 19;
            // 
            // pilotLogsdataGridView
            // 
            this.pilotLogsdataGridView.AllowUserToAddRows = false;
            this.pilotLogsdataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pilotLogsdataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pilotLogsdataGridView.RowHeadersVisible = false;
            this.pilotLogsdataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pilotLogsdataGridView.Location = new System.Drawing.Point(5, 5);
            this.pilotLogsdataGridView.Name = "pilotLogsdataGridView";
            this.pilotLogsdataGridView.Size = new System.Drawing.Size(610, 230);
            this.pilotLogsdataGridView.TabIndex = 20;
            this.pilotLogsdataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.pilotLogsdataGridView_CellFormatting_1);
            this.pilotLogsdataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.pilotLogsdataGridView_ColumnHeaderMouseClick);
            this.pilotLogsdataGridView.SelectionChanged += new System.EventHandler(this.pilotLogsdataGridView_SelectionChanged);
            // 
            // deleteLogPictureBox
            // 
            this.deleteLogPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.deleteLogPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deleteLogPictureBox.Location = new System.Drawing.Point(620, 5);
            this.deleteLogPictureBox.Name = "deleteLogPictureBox";
            this.deleteLogPictureBox.Size = new System.Drawing.Size(30, 30);
            this.deleteLogPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.deleteLogPictureBox.TabIndex = 21;
            this.deleteLogPictureBox.TabStop = false;
            this.deleteLogPictureBox.Click += new System.EventHandler(this.deleteLogPictureBox_Click);
            // 
            // infoLogTextBox
            // 
            this.infoLogTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.infoLogTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLogTextBox.ForeColor = System.Drawing.Color.White;
            this.infoLogTextBox.AutoSize = false;
            this.infoLogTextBox.Location = new System.Drawing.Point(5, 240);
            this.infoLogTextBox.Name = "infoLogTextBox";
            this.infoLogTextBox.Size = new System.Drawing.Size(650, 65);
            this.infoLogTextBox.TabIndex = 22;
            // 
            // panelManagers
            // 
            this.panelManagers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panelManagers.Controls.Add(this.managerPanel);
            this.panelManagers.Controls.Add(this.managerLogPanel);
            this.panelManagers.Visible = false;
            this.panelManagers.Location = new System.Drawing.Point(0, 75);
            this.panelManagers.Name = "panelManagers";
            this.panelManagers.Size = new System.Drawing.Size(660, 750);
            this.panelManagers.TabIndex = 23;
            // 
            // managerPanel
            // 
            this.managerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.managerPanel.Controls.Add(this.managerMarketLabel);
            this.managerPanel.Controls.Add(this.showManagersPictureBox);
            this.managerPanel.Controls.Add(this.showManagersMarketPictureBox);
            this.managerPanel.Controls.Add(this.managerFlowLayoutPanel);
            this.managerPanel.Controls.Add(this.managerMarketflowLayoutPanel);
            this.managerPanel.Location = new System.Drawing.Point(0, 0);
            this.managerPanel.Name = "managerPanel";
            this.managerPanel.Size = new System.Drawing.Size(660, 430);
            this.managerPanel.TabIndex = 24;
            // 
            // managerMarketLabel
            // 
            this.managerMarketLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.managerMarketLabel.AutoSize = true;
            this.managerMarketLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.managerMarketLabel.ForeColor = System.Drawing.Color.White;
            this.managerMarketLabel.Text = "My hired managers";
            this.managerMarketLabel.Location = new System.Drawing.Point(15, 12);
            this.managerMarketLabel.Name = "managerMarketLabel";
            this.managerMarketLabel.Size = new System.Drawing.Size(0, 20);
            this.managerMarketLabel.TabIndex = 25;
            // 
            // showManagersPictureBox
            // 
            this.showManagersPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.showManagersPictureBox.Visible = false;
            this.showManagersPictureBox.Location = new System.Drawing.Point(610, 5);
            this.showManagersPictureBox.Name = "showManagersPictureBox";
            this.showManagersPictureBox.Size = new System.Drawing.Size(35, 35);
            this.showManagersPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.showManagersPictureBox.TabIndex = 26;
            this.showManagersPictureBox.TabStop = false;
            this.showManagersPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.showManagersPictureBox_MouseClick);
            // 
            // showManagersMarketPictureBox
            // 
            this.showManagersMarketPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.showManagersMarketPictureBox.Location = new System.Drawing.Point(610, 5);
            this.showManagersMarketPictureBox.Name = "showManagersMarketPictureBox";
            this.showManagersMarketPictureBox.Size = new System.Drawing.Size(35, 35);
            this.showManagersMarketPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.showManagersMarketPictureBox.TabIndex = 27;
            this.showManagersMarketPictureBox.TabStop = false;
            this.showManagersMarketPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.showManagersMarketPictureBox_MouseClick);
            // 
            // managerFlowLayoutPanel
            // 
            this.managerFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.managerFlowLayoutPanel.AutoScroll = true;
            this.managerFlowLayoutPanel.Location = new System.Drawing.Point(5, 45);
            this.managerFlowLayoutPanel.Name = "managerFlowLayoutPanel";
            this.managerFlowLayoutPanel.Size = new System.Drawing.Size(650, 380);
            this.managerFlowLayoutPanel.TabIndex = 28;
            // 
            // managerMarketflowLayoutPanel
            // 
            this.managerMarketflowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.managerMarketflowLayoutPanel.AutoScroll = true;
            this.managerMarketflowLayoutPanel.Visible = false;
            this.managerMarketflowLayoutPanel.Location = new System.Drawing.Point(5, 45);
            this.managerMarketflowLayoutPanel.Name = "managerMarketflowLayoutPanel";
            this.managerMarketflowLayoutPanel.Size = new System.Drawing.Size(650, 380);
            this.managerMarketflowLayoutPanel.TabIndex = 29;
            // 
            // managerLogPanel
            // 
            this.managerLogPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.managerLogPanel.Controls.Add(this.managerLogsdataGridView);
            this.managerLogPanel.Controls.Add(this.razLogManagerPictureBox);
            this.managerLogPanel.Location = new System.Drawing.Point(0, 440);
            this.managerLogPanel.Name = "managerLogPanel";
            this.managerLogPanel.Size = new System.Drawing.Size(660, 310);
            this.managerLogPanel.TabIndex = 30;
            // 
            // managerLogsdataGridView
            // 
            this.managerLogsdataGridView.AllowUserToAddRows = false;
            this.managerLogsdataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.managerLogsdataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.managerLogsdataGridView.RowHeadersVisible = false;
            this.managerLogsdataGridView.Location = new System.Drawing.Point(5, 5);
            this.managerLogsdataGridView.Name = "managerLogsdataGridView";
            this.managerLogsdataGridView.Size = new System.Drawing.Size(610, 300);
            this.managerLogsdataGridView.TabIndex = 31;
            // 
            // razLogManagerPictureBox
            // 
            this.razLogManagerPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.razLogManagerPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.razLogManagerPictureBox.Location = new System.Drawing.Point(620, 5);
            this.razLogManagerPictureBox.Name = "razLogManagerPictureBox";
            this.razLogManagerPictureBox.Size = new System.Drawing.Size(30, 30);
            this.razLogManagerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.razLogManagerPictureBox.TabIndex = 32;
            this.razLogManagerPictureBox.TabStop = false;
            this.razLogManagerPictureBox.Click += new System.EventHandler(this.razLogManagerPictureBox_Click);
            // 
            // panelFA
            // 
            this.panelFA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panelFA.Controls.Add(this.faPanel);
            this.panelFA.Controls.Add(this.panel11);
            this.panelFA.Visible = false;
            this.panelFA.Location = new System.Drawing.Point(0, 75);
            this.panelFA.Name = "panelFA";
            this.panelFA.Size = new System.Drawing.Size(660, 750);
            this.panelFA.TabIndex = 33;
            // 
            // faPanel
            // 
            this.faPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.faPanel.Controls.Add(this.label21);
            this.faPanel.Controls.Add(this.showFAPictureBox);
            this.faPanel.Controls.Add(this.showFAMArketPictureBox);
            this.faPanel.Controls.Add(this.faFlowLayoutPanel);
            this.faPanel.Controls.Add(this.faMarketflowLayoutPanel);
            this.faPanel.Controls.Add(this.infoFAPanel);
            this.faPanel.Location = new System.Drawing.Point(0, 0);
            this.faPanel.Name = "faPanel";
            this.faPanel.Size = new System.Drawing.Size(660, 430);
            this.faPanel.TabIndex = 34;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Text = "My flight attendants";
            this.label21.Location = new System.Drawing.Point(15, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0, 20);
            this.label21.TabIndex = 35;
            // 
            // showFAPictureBox
            // 
            this.showFAPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.showFAPictureBox.Visible = false;
            this.showFAPictureBox.Location = new System.Drawing.Point(610, 5);
            this.showFAPictureBox.Name = "showFAPictureBox";
            this.showFAPictureBox.Size = new System.Drawing.Size(35, 35);
            this.showFAPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.showFAPictureBox.TabIndex = 36;
            this.showFAPictureBox.TabStop = false;
            this.showFAPictureBox.Click += new System.EventHandler(this.showFAPictureBox_Click);
            // 
            // showFAMArketPictureBox
            // 
            this.showFAMArketPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.showFAMArketPictureBox.Location = new System.Drawing.Point(610, 5);
            this.showFAMArketPictureBox.Name = "showFAMArketPictureBox";
            this.showFAMArketPictureBox.Size = new System.Drawing.Size(35, 35);
            this.showFAMArketPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.showFAMArketPictureBox.TabIndex = 37;
            this.showFAMArketPictureBox.TabStop = false;
            this.showFAMArketPictureBox.Click += new System.EventHandler(this.showFAMArketPictureBox_Click);
            // 
            // faFlowLayoutPanel
            // 
            this.faFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.faFlowLayoutPanel.AutoScroll = true;
            this.faFlowLayoutPanel.Location = new System.Drawing.Point(5, 45);
            this.faFlowLayoutPanel.Name = "faFlowLayoutPanel";
            this.faFlowLayoutPanel.Size = new System.Drawing.Size(650, 380);
            this.faFlowLayoutPanel.TabIndex = 38;
            // 
            // faMarketflowLayoutPanel
            // 
            this.faMarketflowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.faMarketflowLayoutPanel.AutoScroll = true;
            this.faMarketflowLayoutPanel.Visible = false;
            this.faMarketflowLayoutPanel.Location = new System.Drawing.Point(5, 45);
            this.faMarketflowLayoutPanel.Name = "faMarketflowLayoutPanel";
            this.faMarketflowLayoutPanel.Size = new System.Drawing.Size(650, 380);
            this.faMarketflowLayoutPanel.TabIndex = 39;
            // 
            // infoFAPanel
            // 
            this.infoFAPanel.Controls.Add(this.wageFALabel);
            this.infoFAPanel.Controls.Add(this.securityLabel);
            this.infoFAPanel.Controls.Add(this.paxCareLanel);
            this.infoFAPanel.Controls.Add(this.weightFALabel);
            this.infoFAPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(46)))), ((int)(((byte)(50)))));
            this.infoFAPanel.Visible = false;
            this.infoFAPanel.Location = new System.Drawing.Point(100, 100);
            this.infoFAPanel.Name = "infoFAPanel";
            this.infoFAPanel.Size = new System.Drawing.Size(260, 110);
            this.infoFAPanel.TabIndex = 40;
            // 
            // wageFALabel
            // 
            this.wageFALabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.wageFALabel.AutoSize = true;
            this.wageFALabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wageFALabel.ForeColor = System.Drawing.Color.White;
            this.wageFALabel.Location = new System.Drawing.Point(10, 5);
            this.wageFALabel.Name = "wageFALabel";
            this.wageFALabel.Size = new System.Drawing.Size(0, 17);
            this.wageFALabel.TabIndex = 41;
            // 
            // securityLabel
            // 
            this.securityLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.securityLabel.AutoSize = true;
            this.securityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.securityLabel.ForeColor = System.Drawing.Color.White;
            this.securityLabel.Location = new System.Drawing.Point(10, 25);
            this.securityLabel.Name = "securityLabel";
            this.securityLabel.Size = new System.Drawing.Size(0, 17);
            this.securityLabel.TabIndex = 42;
            // 
            // paxCareLanel
            // 
            this.paxCareLanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.paxCareLanel.AutoSize = true;
            this.paxCareLanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paxCareLanel.ForeColor = System.Drawing.Color.White;
            this.paxCareLanel.Location = new System.Drawing.Point(10, 45);
            this.paxCareLanel.Name = "paxCareLanel";
            this.paxCareLanel.Size = new System.Drawing.Size(0, 17);
            this.paxCareLanel.TabIndex = 43;
            // 
            // weightFALabel
            // 
            this.weightFALabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.weightFALabel.AutoSize = true;
            this.weightFALabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.weightFALabel.ForeColor = System.Drawing.Color.White;
            this.weightFALabel.Location = new System.Drawing.Point(10, 65);
            this.weightFALabel.Name = "weightFALabel";
            this.weightFALabel.Size = new System.Drawing.Size(0, 17);
            this.weightFALabel.TabIndex = 44;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panel11.Controls.Add(this.faLogsdataGridView);
            this.panel11.Controls.Add(this.deleteFALogPictureBox);
            this.panel11.Location = new System.Drawing.Point(0, 440);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(660, 310);
            this.panel11.TabIndex = 45;
            // 
            // faLogsdataGridView
            // 
            this.faLogsdataGridView.AllowUserToAddRows = false;
            this.faLogsdataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.faLogsdataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.faLogsdataGridView.RowHeadersVisible = false;
            this.faLogsdataGridView.Location = new System.Drawing.Point(5, 5);
            this.faLogsdataGridView.Name = "faLogsdataGridView";
            this.faLogsdataGridView.Size = new System.Drawing.Size(610, 300);
            this.faLogsdataGridView.TabIndex = 46;
            // 
            // deleteFALogPictureBox
            // 
            this.deleteFALogPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.deleteFALogPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deleteFALogPictureBox.Location = new System.Drawing.Point(620, 5);
            this.deleteFALogPictureBox.Name = "deleteFALogPictureBox";
            this.deleteFALogPictureBox.Size = new System.Drawing.Size(30, 30);
            this.deleteFALogPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.deleteFALogPictureBox.TabIndex = 47;
            this.deleteFALogPictureBox.TabStop = false;
            this.deleteFALogPictureBox.Click += new System.EventHandler(this.deleteFALogPictureBox_Click);
            // 
            // panelHomeBase
            // 
            this.panelHomeBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panelHomeBase.Controls.Add(this.labelICAO);
            this.panelHomeBase.Controls.Add(this.locationPictureBox);
            this.panelHomeBase.Controls.Add(this.hangarHBItemflowLayoutPanel);
            this.panelHomeBase.Controls.Add(this.textBoxAirportLatitude);
            this.panelHomeBase.Controls.Add(this.textBoxAirportLongitude);
            this.panelHomeBase.Controls.Add(this.help1);
            this.panelHomeBase.Controls.Add(this.textBoxAirportAlt);
            this.panelHomeBase.Controls.Add(this.buttongetAltOpenData);
            this.panelHomeBase.Controls.Add(this.textBoxAirportHeading);
            this.panelHomeBase.Controls.Add(this.help3);
            this.panelHomeBase.Controls.Add(this.textBoxMagVar);
            this.panelHomeBase.Controls.Add(this.help4);
            this.panelHomeBase.Controls.Add(this.comboBoxRunwaySize);
            this.panelHomeBase.Controls.Add(this.comboBoxRunwaySurface);
            this.panelHomeBase.Controls.Add(this.help5);
            this.panelHomeBase.Controls.Add(this.comboBoxHangarType);
            this.panelHomeBase.Controls.Add(this.checkBoxHideRunway);
            this.panelHomeBase.Controls.Add(this.btnlayerHangar);
            this.panelHomeBase.Controls.Add(this.button1);
            this.panelHomeBase.Controls.Add(this.button2);
            this.panelHomeBase.Controls.Add(this.homeBaseItemsflowLayoutPanel);
            this.panelHomeBase.Visible = false;
            this.panelHomeBase.Location = new System.Drawing.Point(0, 75);
            this.panelHomeBase.Name = "panelHomeBase";
            this.panelHomeBase.Size = new System.Drawing.Size(660, 750);
            this.panelHomeBase.TabIndex = 48;
            // 
            // labelICAO
            // 
            this.labelICAO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.labelICAO.AutoSize = true;
            this.labelICAO.ForeColor = System.Drawing.Color.White;
            this.labelICAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelICAO.Location = new System.Drawing.Point(15, 10);
            this.labelICAO.Name = "labelICAO";
            this.labelICAO.Size = new System.Drawing.Size(0, 24);
            this.labelICAO.TabIndex = 49;
            // 
            // locationPictureBox
            // 
            this.locationPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.locationPictureBox.Image = global::Garlario.Properties.Resources.briefing_airport_nok;
            this.locationPictureBox.Location = new System.Drawing.Point(610, 5);
            this.locationPictureBox.Name = "locationPictureBox";
            this.locationPictureBox.Size = new System.Drawing.Size(35, 35);
            this.locationPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.locationPictureBox.TabIndex = 50;
            this.locationPictureBox.TabStop = false;
            // 
            // hangarHBItemflowLayoutPanel
            // 
            this.hangarHBItemflowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.hangarHBItemflowLayoutPanel.AutoScroll = true;
            this.hangarHBItemflowLayoutPanel.Location = new System.Drawing.Point(5, 50);
            this.hangarHBItemflowLayoutPanel.Name = "hangarHBItemflowLayoutPanel";
            this.hangarHBItemflowLayoutPanel.Size = new System.Drawing.Size(650, 130);
            this.hangarHBItemflowLayoutPanel.TabIndex = 51;
            // 
            // textBoxAirportLatitude
            // 
            this.textBoxAirportLatitude.Location = new System.Drawing.Point(15, 195);
            this.textBoxAirportLatitude.Name = "textBoxAirportLatitude";
            this.textBoxAirportLatitude.Size = new System.Drawing.Size(150, 22);
            this.textBoxAirportLatitude.TabIndex = 52;
            // 
            // textBoxAirportLongitude
            // 
            this.textBoxAirportLongitude.Location = new System.Drawing.Point(175, 195);
            this.textBoxAirportLongitude.Name = "textBoxAirportLongitude";
            this.textBoxAirportLongitude.Size = new System.Drawing.Size(150, 22);
            this.textBoxAirportLongitude.TabIndex = 53;
            // 
            // help1
            // 
            this.help1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.help1.Location = new System.Drawing.Point(335, 195);
            this.help1.Name = "help1";
            this.help1.Size = new System.Drawing.Size(22, 22);
            this.help1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.help1.TabIndex = 54;
            this.help1.TabStop = false;
            // 
            // textBoxAirportAlt
            // 
            this.textBoxAirportAlt.Location = new System.Drawing.Point(15, 230);
            this.textBoxAirportAlt.Name = "textBoxAirportAlt";
            this.textBoxAirportAlt.Size = new System.Drawing.Size(150, 22);
            this.textBoxAirportAlt.TabIndex = 55;
            // 
            // buttongetAltOpenData
            // 
            this.buttongetAltOpenData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.buttongetAltOpenData.ForeColor = System.Drawing.Color.White;
            this.buttongetAltOpenData.Text = "Get elevation";
            this.buttongetAltOpenData.Location = new System.Drawing.Point(175, 228);
            this.buttongetAltOpenData.Name = "buttongetAltOpenData";
            this.buttongetAltOpenData.Size = new System.Drawing.Size(150, 26);
            this.buttongetAltOpenData.TabIndex = 56;
            this.buttongetAltOpenData.Click += new System.EventHandler(this.buttongetAltOpenData_Click);
            // 
            // textBoxAirportHeading
            // 
            this.textBoxAirportHeading.Location = new System.Drawing.Point(15, 265);
            this.textBoxAirportHeading.Name = "textBoxAirportHeading";
            this.textBoxAirportHeading.Size = new System.Drawing.Size(150, 22);
            this.textBoxAirportHeading.TabIndex = 57;
            // 
            // help3
            // 
            this.help3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.help3.Location = new System.Drawing.Point(175, 265);
            this.help3.Name = "help3";
            this.help3.Size = new System.Drawing.Size(22, 22);
            this.help3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.help3.TabIndex = 58;
            this.help3.TabStop = false;
            // 
            // textBoxMagVar
            // 
            this.textBoxMagVar.Location = new System.Drawing.Point(15, 300);
            this.textBoxMagVar.Name = "textBoxMagVar";
            this.textBoxMagVar.Size = new System.Drawing.Size(150, 22);
            this.textBoxMagVar.TabIndex = 59;
            this.textBoxMagVar.TextChanged += new System.EventHandler(this.textBoxMagVar_TextChanged);
            // 
            // help4
            // 
            this.help4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.help4.Location = new System.Drawing.Point(175, 300);
            this.help4.Name = "help4";
            this.help4.Size = new System.Drawing.Size(22, 22);
            this.help4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.help4.TabIndex = 60;
            this.help4.TabStop = false;
            // 
            // comboBoxRunwaySize
            // 
            this.comboBoxRunwaySize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRunwaySize.Location = new System.Drawing.Point(15, 335);
            this.comboBoxRunwaySize.Name = "comboBoxRunwaySize";
            this.comboBoxRunwaySize.Size = new System.Drawing.Size(150, 24);
            this.comboBoxRunwaySize.TabIndex = 61;
            this.comboBoxRunwaySize.SelectedIndexChanged += new System.EventHandler(this.comboBoxRunwaySize_SelectedIndexChanged);
            // 
            // comboBoxRunwaySurface
            // 
            this.comboBoxRunwaySurface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRunwaySurface.Location = new System.Drawing.Point(175, 335);
            this.comboBoxRunwaySurface.Name = "comboBoxRunwaySurface";
            this.comboBoxRunwaySurface.Size = new System.Drawing.Size(150, 24);
            this.comboBoxRunwaySurface.TabIndex = 62;
            this.comboBoxRunwaySurface.SelectedIndexChanged += new System.EventHandler(this.comboBoxRunwaySurface_SelectedIndexChanged);
            // 
            // help5
            // 
            this.help5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.help5.Location = new System.Drawing.Point(335, 335);
            this.help5.Name = "help5";
            this.help5.Size = new System.Drawing.Size(22, 22);
            this.help5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.help5.TabIndex = 63;
            this.help5.TabStop = false;
            // 
            // comboBoxHangarType
            // 
            this.comboBoxHangarType.Location = new System.Drawing.Point(15, 370);
            this.comboBoxHangarType.Name = "comboBoxHangarType";
            this.comboBoxHangarType.Size = new System.Drawing.Size(150, 24);
            this.comboBoxHangarType.TabIndex = 64;
            this.comboBoxHangarType.SelectedIndexChanged += new System.EventHandler(this.comboBoxHangarType_SelectedIndexChanged);
            // 
            // checkBoxHideRunway
            // 
            this.checkBoxHideRunway.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.checkBoxHideRunway.AutoSize = true;
            this.checkBoxHideRunway.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHideRunway.ForeColor = System.Drawing.Color.White;
            this.checkBoxHideRunway.Text = "Hide runway";
            this.checkBoxHideRunway.Location = new System.Drawing.Point(175, 372);
            this.checkBoxHideRunway.Name = "checkBoxHideRunway";
            this.checkBoxHideRunway.Size = new System.Drawing.Size(0, 20);
            this.checkBoxHideRunway.TabIndex = 65;
            // 
            // btnlayerHangar
            // 
            this.btnlayerHangar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.btnlayerHangar.ForeColor = System.Drawing.Color.White;
            this.btnlayerHangar.Text = "Compile";
            this.btnlayerHangar.Location = new System.Drawing.Point(15, 405);
            this.btnlayerHangar.Name = "btnlayerHangar";
            this.btnlayerHangar.Size = new System.Drawing.Size(150, 30);
            this.btnlayerHangar.TabIndex = 66;
            this.btnlayerHangar.Click += new System.EventHandler(this.btnlayerHangar_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Text = "Validate";
            this.button1.Location = new System.Drawing.Point(175, 405);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 30);
            this.button1.TabIndex = 67;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Text = "Show on map";
            this.button2.Location = new System.Drawing.Point(335, 405);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(150, 30);
            this.button2.TabIndex = 68;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // homeBaseItemsflowLayoutPanel
            // 
            this.homeBaseItemsflowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.homeBaseItemsflowLayoutPanel.AutoScroll = true;
            this.homeBaseItemsflowLayoutPanel.Location = new System.Drawing.Point(5, 445);
            this.homeBaseItemsflowLayoutPanel.Name = "homeBaseItemsflowLayoutPanel";
            this.homeBaseItemsflowLayoutPanel.Size = new System.Drawing.Size(650, 300);
            this.homeBaseItemsflowLayoutPanel.TabIndex = 69;
            // 
            // mapPanel
            // 
            this.mapPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.mapPanel.Controls.Add(this.mapSatPictureBox);
            this.mapPanel.Controls.Add(this.gmap1);
            this.mapPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mapPanel.Location = new System.Drawing.Point(670, 0);
            this.mapPanel.Name = "mapPanel";
            this.mapPanel.Size = new System.Drawing.Size(670, 825);
            this.mapPanel.TabIndex = 70;
            // 
            // mapSatPictureBox
            // 
            this.mapSatPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.mapSatPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mapSatPictureBox.Location = new System.Drawing.Point(620, 10);
            this.mapSatPictureBox.Name = "mapSatPictureBox";
            this.mapSatPictureBox.Size = new System.Drawing.Size(40, 40);
            this.mapSatPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mapSatPictureBox.TabIndex = 71;
            this.mapSatPictureBox.TabStop = false;
            this.mapSatPictureBox.Click += new System.EventHandler(this.mapSatPictureBox_Click);
            // 
            // gmap1
            // 
            this.gmap1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.gmap1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gmap1.Location = new System.Drawing.Point(0, 0);
            this.gmap1.Name = "gmap1";
            this.gmap1.Size = new System.Drawing.Size(670, 825);
            this.gmap1.TabIndex = 72;
            // 
            // NoKey
            // 
            this.NoKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.NoKey.Controls.Add(this.gamePlayPanel);
            this.NoKey.Visible = false;
            this.NoKey.Location = new System.Drawing.Point(0, 75);
            this.NoKey.Name = "NoKey";
            this.NoKey.Size = new System.Drawing.Size(660, 750);
            this.NoKey.TabIndex = 73;
            // 
            // gamePlayPanel
            // 
            this.gamePlayPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.gamePlayPanel.Controls.Add(this.labelHiredPilotDescription);
            this.gamePlayPanel.Controls.Add(this.pictureBoxHiredPilots);
            this.gamePlayPanel.Controls.Add(this.linkLabelHiredPilot);
            this.gamePlayPanel.Location = new System.Drawing.Point(130, 250);
            this.gamePlayPanel.Name = "gamePlayPanel";
            this.gamePlayPanel.Size = new System.Drawing.Size(400, 200);
            this.gamePlayPanel.TabIndex = 74;
            // 
            // labelHiredPilotDescription
            // 
            this.labelHiredPilotDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.labelHiredPilotDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHiredPilotDescription.ForeColor = System.Drawing.Color.White;
            this.labelHiredPilotDescription.AutoSize = false;
            this.labelHiredPilotDescription.Text = "Hire pilots, flight attendants and managers with the Airline, Pilots or Bundle perk.";
            this.labelHiredPilotDescription.Location = new System.Drawing.Point(15, 15);
            this.labelHiredPilotDescription.Name = "labelHiredPilotDescription";
            this.labelHiredPilotDescription.Size = new System.Drawing.Size(370, 100);
            this.labelHiredPilotDescription.TabIndex = 75;
            // 
            // pictureBoxHiredPilots
            // 
            this.pictureBoxHiredPilots.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBoxHiredPilots.Location = new System.Drawing.Point(15, 120);
            this.pictureBoxHiredPilots.Name = "pictureBoxHiredPilots";
            this.pictureBoxHiredPilots.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxHiredPilots.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHiredPilots.TabIndex = 76;
            this.pictureBoxHiredPilots.TabStop = false;
            // 
            // linkLabelHiredPilot
            // 
            this.linkLabelHiredPilot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.linkLabelHiredPilot.AutoSize = true;
            this.linkLabelHiredPilot.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelHiredPilot.ForeColor = System.Drawing.Color.White;
            this.linkLabelHiredPilot.Text = "Store";
            this.linkLabelHiredPilot.Location = new System.Drawing.Point(90, 140);
            this.linkLabelHiredPilot.Name = "linkLabelHiredPilot";
            this.linkLabelHiredPilot.Size = new System.Drawing.Size(0, 20);
            this.linkLabelHiredPilot.TabIndex = 77;
            this.linkLabelHiredPilot.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHiredPilot_LinkClicked);
            // 
            // informationPanel
            // 
            this.informationPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.informationPanel.Controls.Add(this.ElenaPB);
            this.informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            this.informationPanel.Controls.Add(this.pictureBox7);
            this.informationPanel.Location = new System.Drawing.Point(300, 5);
            this.informationPanel.Name = "informationPanel";
            this.informationPanel.Size = new System.Drawing.Size(360, 65);
            this.informationPanel.TabIndex = 78;
            // 
            // ElenaPB
            // 
            this.ElenaPB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.ElenaPB.Location = new System.Drawing.Point(5, 5);
            this.ElenaPB.Name = "ElenaPB";
            this.ElenaPB.Size = new System.Drawing.Size(55, 55);
            this.ElenaPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ElenaPB.TabIndex = 79;
            this.ElenaPB.TabStop = false;
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.neverShowAgaincheckBox.AutoSize = true;
            this.neverShowAgaincheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Text = "Never show again";
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(70, 38);
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(0, 20);
            this.neverShowAgaincheckBox.TabIndex = 80;
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Location = new System.Drawing.Point(330, 5);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(25, 25);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 81;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // StaffPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.Controls.Add(this.informationPanel);
            this.Controls.Add(this.NoKey);
            this.Controls.Add(this.mapPanel);
            this.Controls.Add(this.panelHomeBase);
            this.Controls.Add(this.panelFA);
            this.Controls.Add(this.panelManagers);
            this.Controls.Add(this.panelPilots);
            this.Controls.Add(this.homebasePictureBox);
            this.Controls.Add(this.faPictureBox);
            this.Controls.Add(this.managersPictureBox);
            this.Controls.Add(this.pilotsPictureBox);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "StaffPanel";
            this.Size = new System.Drawing.Size(1340, 825);
            this.Load += new System.EventHandler(this.staffPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pilotsPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managersPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.homebasePictureBox)).EndInit();
            this.panelPilots.ResumeLayout(false);
            this.panelPilots.PerformLayout();
            this.pilotPanel.ResumeLayout(false);
            this.pilotPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showPilotPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPilotMarketPictureBox)).EndInit();
            this.infoPilotPanel.ResumeLayout(false);
            this.infoPilotPanel.PerformLayout();
            this.pilotLogPanel.ResumeLayout(false);
            this.pilotLogPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pilotLogsdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteLogPictureBox)).EndInit();
            this.panelManagers.ResumeLayout(false);
            this.panelManagers.PerformLayout();
            this.managerPanel.ResumeLayout(false);
            this.managerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showManagersPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showManagersMarketPictureBox)).EndInit();
            this.managerLogPanel.ResumeLayout(false);
            this.managerLogPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managerLogsdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.razLogManagerPictureBox)).EndInit();
            this.panelFA.ResumeLayout(false);
            this.panelFA.PerformLayout();
            this.faPanel.ResumeLayout(false);
            this.faPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showFAPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showFAMArketPictureBox)).EndInit();
            this.infoFAPanel.ResumeLayout(false);
            this.infoFAPanel.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faLogsdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteFALogPictureBox)).EndInit();
            this.panelHomeBase.ResumeLayout(false);
            this.panelHomeBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.help1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.help3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.help4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.help5)).EndInit();
            this.mapPanel.ResumeLayout(false);
            this.mapPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapSatPictureBox)).EndInit();
            this.NoKey.ResumeLayout(false);
            this.NoKey.PerformLayout();
            this.gamePlayPanel.ResumeLayout(false);
            this.gamePlayPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHiredPilots)).EndInit();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
