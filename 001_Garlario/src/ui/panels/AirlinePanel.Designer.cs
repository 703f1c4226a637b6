namespace Garlario.ui.panels
{
    partial class AirlinePanel
    {
        private void InitializeComponent()
        {
            this.airlineInfoPanel = new System.Windows.Forms.Panel();
            this.logoAirlinepictureBox = new System.Windows.Forms.PictureBox();
            this.AirlineName = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.repProgressBar = new Garlario.ui.common.ColorProgressBar();
            this.satisfactionRateLabel = new System.Windows.Forms.Label();
            this.totalCostAirlinePictureBox = new System.Windows.Forms.PictureBox();
            this.totalCostAirlineLabel = new System.Windows.Forms.Label();
            this.OptionJobSHaring = new System.Windows.Forms.PictureBox();
            this.serachPanel = new System.Windows.Forms.Panel();
            this.ICAOFboToSeachLabel = new System.Windows.Forms.Label();
            this.ICAOFboToSeachTextBox = new System.Windows.Forms.TextBox();
            this.SearchMarketPictureBox = new System.Windows.Forms.PictureBox();
            this.addFBOPictureBox = new System.Windows.Forms.PictureBox();
            this.hubPanel = new System.Windows.Forms.Panel();
            this.nameFBOlabel = new System.Windows.Forms.Label();
            this.removeFBOPictureBox = new System.Windows.Forms.PictureBox();
            this.catLabel = new System.Windows.Forms.Label();
            this.altitudeLabel = new System.Windows.Forms.Label();
            this.runwayLabel = new System.Windows.Forms.Label();
            this.longestLabel = new System.Windows.Forms.Label();
            this.runwayILSPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayHardPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayLightPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayFuelPictureBox = new System.Windows.Forms.PictureBox();
            this.rentPriceLabel = new System.Windows.Forms.Label();
            this.lineNumberLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PBWIs = new System.Windows.Forms.PictureBox();
            this.PBmag = new System.Windows.Forms.PictureBox();
            this.pbMec = new System.Windows.Forms.PictureBox();
            this.caviarLabel = new System.Windows.Forms.Label();
            this.wiskeyLabel = new System.Windows.Forms.Label();
            this.magazineLabel = new System.Windows.Forms.Label();
            this.mechanicalsLabel = new System.Windows.Forms.Label();
            this.hasCaviarPictureBox = new System.Windows.Forms.PictureBox();
            this.hasWhyskeyPictureBox = new System.Windows.Forms.PictureBox();
            this.hasMagazinesPictureBox = new System.Windows.Forms.PictureBox();
            this.hasMechanicalsPictureBox = new System.Windows.Forms.PictureBox();
            this.LinePanel = new System.Windows.Forms.Panel();
            this.linesDatagridview = new System.Windows.Forms.DataGridView();
            this.lineButtonsPanel = new System.Windows.Forms.Panel();
            this.addLinePictureBox = new System.Windows.Forms.PictureBox();
            this.editFBOPictureBox = new System.Windows.Forms.PictureBox();
            this.removeLinePictureBox = new System.Windows.Forms.PictureBox();
            this.fboLineSettingsPanel = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.fboDepartureTextBox = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.fboArrivalTextBox = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.fboTypeComboBox = new System.Windows.Forms.ComboBox();
            this.checkBoxReturnLine = new System.Windows.Forms.CheckBox();
            this.IdtextBox = new System.Windows.Forms.TextBox();
            this.closePictueBox = new System.Windows.Forms.PictureBox();
            this.validatePictureBox = new System.Windows.Forms.PictureBox();
            this.ManageStocksPanel = new System.Windows.Forms.Panel();
            this.maintenanceTitlePanel = new System.Windows.Forms.Label();
            this.closePictureBox = new System.Windows.Forms.PictureBox();
            this.stockTypePB = new System.Windows.Forms.PictureBox();
            this.JaugeTrackBar = new XComponent.SliderBar.MACTrackBar();
            this.valueLabel = new System.Windows.Forms.Label();
            this.StockValidate = new System.Windows.Forms.PictureBox();
            this.newAirlinePanel = new System.Windows.Forms.Panel();
            this.airlineNameTextBox = new System.Windows.Forms.TextBox();
            this.previousModePictureBox = new System.Windows.Forms.PictureBox();
            this.LogoPictureBox = new System.Windows.Forms.PictureBox();
            this.nextModePictureBox = new System.Windows.Forms.PictureBox();
            this.validateNewAirlinePictureBox = new System.Windows.Forms.PictureBox();
            this.airlineEditPanel = new System.Windows.Forms.Panel();
            this.editAirlineNameTextBox = new System.Windows.Forms.TextBox();
            this.moveToHelpPictureBox = new System.Windows.Forms.PictureBox();
            this.closeAirlineEditPanel = new System.Windows.Forms.PictureBox();
            this.previousEdit = new System.Windows.Forms.PictureBox();
            this.logoEdit = new System.Windows.Forms.PictureBox();
            this.nextEdit = new System.Windows.Forms.PictureBox();
            this.validateEditButton = new System.Windows.Forms.PictureBox();
            this.mapPanel = new System.Windows.Forms.Panel();
            this.mapSatPictureBox = new System.Windows.Forms.PictureBox();
            this.gmap1 = new Garlario.ui.components.GMAP();
            this.jobSharingPanel = new System.Windows.Forms.Panel();
            this.jobsDatagridview = new System.Windows.Forms.DataGridView();
            this.sharingJobbtn = new System.Windows.Forms.PictureBox();
            this.removeOnlineJobPB = new System.Windows.Forms.PictureBox();
            this.refreshOnlineJobsPB = new System.Windows.Forms.PictureBox();
            this.airlineJobsPb = new System.Windows.Forms.PictureBox();
            this.noJobPanel = new System.Windows.Forms.Panel();
            this.SharingPlanePanel = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.comboBoxPlaneLocations = new System.Windows.Forms.ComboBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.moveToPlaneLocationPB = new System.Windows.Forms.PictureBox();
            this.NoKey = new System.Windows.Forms.Panel();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.airlineInfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoAirlinepictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalCostAirlinePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptionJobSHaring)).BeginInit();
            this.serachPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchMarketPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFBOPictureBox)).BeginInit();
            this.hubPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.removeFBOPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayILSPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayHardPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayLightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayFuelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBWIs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBmag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasCaviarPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasWhyskeyPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasMagazinesPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasMechanicalsPictureBox)).BeginInit();
            this.LinePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linesDatagridview)).BeginInit();
            this.lineButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addLinePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editFBOPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeLinePictureBox)).BeginInit();
            this.fboLineSettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closePictueBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validatePictureBox)).BeginInit();
            this.ManageStocksPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockTypePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StockValidate)).BeginInit();
            this.newAirlinePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previousModePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextModePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validateNewAirlinePictureBox)).BeginInit();
            this.airlineEditPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moveToHelpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeAirlineEditPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validateEditButton)).BeginInit();
            this.mapPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapSatPictureBox)).BeginInit();
            this.jobSharingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jobsDatagridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharingJobbtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeOnlineJobPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshOnlineJobsPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.airlineJobsPb)).BeginInit();
            this.SharingPlanePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveToPlaneLocationPB)).BeginInit();
            this.informationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // airlineInfoPanel
            // 
            this.airlineInfoPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.airlineInfoPanel.Controls.Add(this.logoAirlinepictureBox);
            this.airlineInfoPanel.Controls.Add(this.AirlineName);
            this.airlineInfoPanel.Controls.Add(this.pictureBox2);
            this.airlineInfoPanel.Controls.Add(this.pictureBox10);
            this.airlineInfoPanel.Controls.Add(this.repProgressBar);
            this.airlineInfoPanel.Controls.Add(this.satisfactionRateLabel);
            this.airlineInfoPanel.Controls.Add(this.totalCostAirlinePictureBox);
            this.airlineInfoPanel.Controls.Add(this.totalCostAirlineLabel);
            this.airlineInfoPanel.Controls.Add(this.OptionJobSHaring);
            this.airlineInfoPanel.Location = new System.Drawing.Point(0, 0);
            this.airlineInfoPanel.Name = "airlineInfoPanel";
            this.airlineInfoPanel.Size = new System.Drawing.Size(640, 90);
            this.airlineInfoPanel.TabIndex = 0;
            // 
            // logoAirlinepictureBox
            // 
            this.logoAirlinepictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.logoAirlinepictureBox.Location = new System.Drawing.Point(5, 5);
            this.logoAirlinepictureBox.Name = "logoAirlinepictureBox";
            this.logoAirlinepictureBox.Size = new System.Drawing.Size(80, 80);
            this.logoAirlinepictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoAirlinepictureBox.TabIndex = 1;
            this.logoAirlinepictureBox.TabStop = false;
            // 
            // AirlineName
            // 
            this.AirlineName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.AirlineName.AutoSize = true;
            this.AirlineName.ForeColor = System.Drawing.Color.White;
            this.AirlineName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AirlineName.Location = new System.Drawing.Point(95, 8);
            this.AirlineName.Name = "AirlineName";
            this.AirlineName.Size = new System.Drawing.Size(0, 24);
            this.AirlineName.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(560, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Location = new System.Drawing.Point(600, 8);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(30, 30);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 4;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            // 
            // repProgressBar
            // 
            this.repProgressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.repProgressBar.Location = new System.Drawing.Point(95, 45);
            this.repProgressBar.Name = "repProgressBar";
            this.repProgressBar.Size = new System.Drawing.Size(200, 15);
            this.repProgressBar.TabIndex = 5;
            // 
            // satisfactionRateLabel
            // 
            this.satisfactionRateLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.satisfactionRateLabel.AutoSize = true;
            this.satisfactionRateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.satisfactionRateLabel.ForeColor = System.Drawing.Color.White;
            this.satisfactionRateLabel.Location = new System.Drawing.Point(305, 43);
            this.satisfactionRateLabel.Name = "satisfactionRateLabel";
            this.satisfactionRateLabel.Size = new System.Drawing.Size(0, 17);
            this.satisfactionRateLabel.TabIndex = 6;
            // 
            // totalCostAirlinePictureBox
            // 
            this.totalCostAirlinePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.totalCostAirlinePictureBox.Location = new System.Drawing.Point(95, 65);
            this.totalCostAirlinePictureBox.Name = "totalCostAirlinePictureBox";
            this.totalCostAirlinePictureBox.Size = new System.Drawing.Size(20, 20);
            this.totalCostAirlinePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.totalCostAirlinePictureBox.TabIndex = 7;
            this.totalCostAirlinePictureBox.TabStop = false;
            // 
            // totalCostAirlineLabel
            // 
            this.totalCostAirlineLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.totalCostAirlineLabel.AutoSize = true;
            this.totalCostAirlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalCostAirlineLabel.ForeColor = System.Drawing.Color.White;
            this.totalCostAirlineLabel.Location = new System.Drawing.Point(120, 66);
            this.totalCostAirlineLabel.Name = "totalCostAirlineLabel";
            this.totalCostAirlineLabel.Size = new System.Drawing.Size(0, 17);
            this.totalCostAirlineLabel.TabIndex = 8;
            // 
            // OptionJobSHaring
            // 
            this.OptionJobSHaring.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.OptionJobSHaring.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OptionJobSHaring.Location = new System.Drawing.Point(560, 50);
            this.OptionJobSHaring.Name = "OptionJobSHaring";
            this.OptionJobSHaring.Size = new System.Drawing.Size(70, 30);
            this.OptionJobSHaring.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.OptionJobSHaring.TabIndex = 9;
            this.OptionJobSHaring.TabStop = false;
            this.OptionJobSHaring.Click += new System.EventHandler(this.OptionJobSHaring_Click);
            // 
            // serachPanel
            // 
            this.serachPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.serachPanel.Controls.Add(this.ICAOFboToSeachLabel);
            this.serachPanel.Controls.Add(this.ICAOFboToSeachTextBox);
            this.serachPanel.Controls.Add(this.SearchMarketPictureBox);
            this.serachPanel.Controls.Add(this.addFBOPictureBox);
            this.serachPanel.Location = new System.Drawing.Point(0, 95);
            this.serachPanel.Name = "serachPanel";
            this.serachPanel.Size = new System.Drawing.Size(640, 40);
            this.serachPanel.TabIndex = 10;
            // 
            // ICAOFboToSeachLabel
            // 
            this.ICAOFboToSeachLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.ICAOFboToSeachLabel.AutoSize = true;
            this.ICAOFboToSeachLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ICAOFboToSeachLabel.ForeColor = System.Drawing.Color.White;
            this.ICAOFboToSeachLabel.Text = "Search hub (ICAO)";
            this.ICAOFboToSeachLabel.Location = new System.Drawing.Point(5, 10);
            this.ICAOFboToSeachLabel.Name = "ICAOFboToSeachLabel";
            this.ICAOFboToSeachLabel.Size = new System.Drawing.Size(0, 20);
            this.ICAOFboToSeachLabel.TabIndex = 11;
            // 
            // ICAOFboToSeachTextBox
            // 
            this.ICAOFboToSeachTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ICAOFboToSeachTextBox.Location = new System.Drawing.Point(170, 8);
            this.ICAOFboToSeachTextBox.Name = "ICAOFboToSeachTextBox";
            this.ICAOFboToSeachTextBox.Size = new System.Drawing.Size(100, 22);
            this.ICAOFboToSeachTextBox.TabIndex = 12;
            this.ICAOFboToSeachTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ICAOFboToSeachTextBox_KeyDown);
            // 
            // SearchMarketPictureBox
            // 
            this.SearchMarketPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.SearchMarketPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SearchMarketPictureBox.Location = new System.Drawing.Point(280, 5);
            this.SearchMarketPictureBox.Name = "SearchMarketPictureBox";
            this.SearchMarketPictureBox.Size = new System.Drawing.Size(30, 30);
            this.SearchMarketPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SearchMarketPictureBox.TabIndex = 13;
            this.SearchMarketPictureBox.TabStop = false;
            this.SearchMarketPictureBox.Click += new System.EventHandler(this.SearchFBOPictureBox_Click);
            // 
            // addFBOPictureBox
            // 
            this.addFBOPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.addFBOPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addFBOPictureBox.Location = new System.Drawing.Point(320, 5);
            this.addFBOPictureBox.Name = "addFBOPictureBox";
            this.addFBOPictureBox.Size = new System.Drawing.Size(30, 30);
            this.addFBOPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.addFBOPictureBox.TabIndex = 14;
            this.addFBOPictureBox.TabStop = false;
            this.addFBOPictureBox.Click += new System.EventHandler(this.addFBOPictureBox_Click);
            // 
            // hubPanel
            // 
            this.hubPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.hubPanel.Controls.Add(this.nameFBOlabel);
            this.hubPanel.Controls.Add(this.removeFBOPictureBox);
            this.hubPanel.Controls.Add(this.catLabel);
            this.hubPanel.Controls.Add(this.altitudeLabel);
            this.hubPanel.Controls.Add(this.runwayLabel);
            this.hubPanel.Controls.Add(this.longestLabel);
            this.hubPanel.Controls.Add(this.runwayILSPictureBox);
            this.hubPanel.Controls.Add(this.runwayHardPictureBox);
            this.hubPanel.Controls.Add(this.runwayLightPictureBox);
            this.hubPanel.Controls.Add(this.runwayFuelPictureBox);
            this.hubPanel.Controls.Add(this.rentPriceLabel);
            this.hubPanel.Controls.Add(this.lineNumberLabel);
            this.hubPanel.Controls.Add(this.pictureBox1);
            this.hubPanel.Controls.Add(this.PBWIs);
            this.hubPanel.Controls.Add(this.PBmag);
            this.hubPanel.Controls.Add(this.pbMec);
            this.hubPanel.Controls.Add(this.caviarLabel);
            this.hubPanel.Controls.Add(this.wiskeyLabel);
            this.hubPanel.Controls.Add(this.magazineLabel);
            this.hubPanel.Controls.Add(this.mechanicalsLabel);
            this.hubPanel.Controls.Add(this.hasCaviarPictureBox);
            this.hubPanel.Controls.Add(this.hasWhyskeyPictureBox);
            this.hubPanel.Controls.Add(this.hasMagazinesPictureBox);
            this.hubPanel.Controls.Add(this.hasMechanicalsPictureBox);
            this.hubPanel.Location = new System.Drawing.Point(0, 140);
            this.hubPanel.Name = "hubPanel";
            this.hubPanel.Size = new System.Drawing.Size(640, 195);
            this.hubPanel.TabIndex = 15;
            // 
            // nameFBOlabel
            // 
            this.nameFBOlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.nameFBOlabel.AutoSize = true;
            this.nameFBOlabel.ForeColor = System.Drawing.Color.White;
            this.nameFBOlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameFBOlabel.Location = new System.Drawing.Point(5, 5);
            this.nameFBOlabel.Name = "nameFBOlabel";
            this.nameFBOlabel.Size = new System.Drawing.Size(0, 24);
            this.nameFBOlabel.TabIndex = 16;
            // 
            // removeFBOPictureBox
            // 
            this.removeFBOPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.removeFBOPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.removeFBOPictureBox.Location = new System.Drawing.Point(600, 5);
            this.removeFBOPictureBox.Name = "removeFBOPictureBox";
            this.removeFBOPictureBox.Size = new System.Drawing.Size(30, 30);
            this.removeFBOPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.removeFBOPictureBox.TabIndex = 17;
            this.removeFBOPictureBox.TabStop = false;
            this.removeFBOPictureBox.Click += new System.EventHandler(this.removeFBOPictureBox_Click);
            // 
            // catLabel
            // 
            this.catLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.catLabel.AutoSize = true;
            this.catLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.catLabel.ForeColor = System.Drawing.Color.White;
            this.catLabel.Location = new System.Drawing.Point(5, 35);
            this.catLabel.Name = "catLabel";
            this.catLabel.Size = new System.Drawing.Size(0, 17);
            this.catLabel.TabIndex = 18;
            // 
            // altitudeLabel
            // 
            this.altitudeLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.altitudeLabel.AutoSize = true;
            this.altitudeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.altitudeLabel.ForeColor = System.Drawing.Color.White;
            this.altitudeLabel.Location = new System.Drawing.Point(120, 35);
            this.altitudeLabel.Name = "altitudeLabel";
            this.altitudeLabel.Size = new System.Drawing.Size(0, 17);
            this.altitudeLabel.TabIndex = 19;
            // 
            // runwayLabel
            // 
            this.runwayLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.runwayLabel.AutoSize = true;
            this.runwayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runwayLabel.ForeColor = System.Drawing.Color.White;
            this.runwayLabel.Location = new System.Drawing.Point(240, 35);
            this.runwayLabel.Name = "runwayLabel";
            this.runwayLabel.Size = new System.Drawing.Size(0, 17);
            this.runwayLabel.TabIndex = 20;
            // 
            // longestLabel
            // 
            this.longestLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.longestLabel.AutoSize = true;
            this.longestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.longestLabel.ForeColor = System.Drawing.Color.White;
            this.longestLabel.Location = new System.Drawing.Point(360, 35);
            this.longestLabel.Name = "longestLabel";
            this.longestLabel.Size = new System.Drawing.Size(0, 17);
            this.longestLabel.TabIndex = 21;
            // 
            // runwayILSPictureBox
            // 
            this.runwayILSPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.runwayILSPictureBox.Location = new System.Drawing.Point(5, 60);
            this.runwayILSPictureBox.Name = "runwayILSPictureBox";
            this.runwayILSPictureBox.Size = new System.Drawing.Size(30, 30);
            this.runwayILSPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayILSPictureBox.TabIndex = 22;
            this.runwayILSPictureBox.TabStop = false;
            // 
            // runwayHardPictureBox
            // 
            this.runwayHardPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.runwayHardPictureBox.Location = new System.Drawing.Point(40, 60);
            this.runwayHardPictureBox.Name = "runwayHardPictureBox";
            this.runwayHardPictureBox.Size = new System.Drawing.Size(30, 30);
            this.runwayHardPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayHardPictureBox.TabIndex = 23;
            this.runwayHardPictureBox.TabStop = false;
            // 
            // runwayLightPictureBox
            // 
            this.runwayLightPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.runwayLightPictureBox.Location = new System.Drawing.Point(75, 60);
            this.runwayLightPictureBox.Name = "runwayLightPictureBox";
            this.runwayLightPictureBox.Size = new System.Drawing.Size(30, 30);
            this.runwayLightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayLightPictureBox.TabIndex = 24;
            this.runwayLightPictureBox.TabStop = false;
            // 
            // runwayFuelPictureBox
            // 
            this.runwayFuelPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.runwayFuelPictureBox.Location = new System.Drawing.Point(110, 60);
            this.runwayFuelPictureBox.Name = "runwayFuelPictureBox";
            this.runwayFuelPictureBox.Size = new System.Drawing.Size(30, 30);
            this.runwayFuelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayFuelPictureBox.TabIndex = 25;
            this.runwayFuelPictureBox.TabStop = false;
            // 
            // rentPriceLabel
            // 
            this.rentPriceLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.rentPriceLabel.AutoSize = true;
            this.rentPriceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rentPriceLabel.ForeColor = System.Drawing.Color.White;
            this.rentPriceLabel.Location = new System.Drawing.Point(160, 65);
            this.rentPriceLabel.Name = "rentPriceLabel";
            this.rentPriceLabel.Size = new System.Drawing.Size(0, 17);
            this.rentPriceLabel.TabIndex = 26;
            // 
            // lineNumberLabel
            // 
            this.lineNumberLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.lineNumberLabel.AutoSize = true;
            this.lineNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lineNumberLabel.ForeColor = System.Drawing.Color.White;
            this.lineNumberLabel.Location = new System.Drawing.Point(360, 65);
            this.lineNumberLabel.Name = "lineNumberLabel";
            this.lineNumberLabel.Size = new System.Drawing.Size(0, 17);
            this.lineNumberLabel.TabIndex = 27;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(5, 105);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 28;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // PBWIs
            // 
            this.PBWIs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.PBWIs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBWIs.Location = new System.Drawing.Point(160, 105);
            this.PBWIs.Name = "PBWIs";
            this.PBWIs.Size = new System.Drawing.Size(40, 40);
            this.PBWIs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBWIs.TabIndex = 29;
            this.PBWIs.TabStop = false;
            this.PBWIs.Click += new System.EventHandler(this.PBWIs_Click);
            // 
            // PBmag
            // 
            this.PBmag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.PBmag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBmag.Location = new System.Drawing.Point(315, 105);
            this.PBmag.Name = "PBmag";
            this.PBmag.Size = new System.Drawing.Size(40, 40);
            this.PBmag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBmag.TabIndex = 30;
            this.PBmag.TabStop = false;
            this.PBmag.Click += new System.EventHandler(this.PBmag_Click);
            // 
            // pbMec
            // 
            this.pbMec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pbMec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMec.Location = new System.Drawing.Point(470, 105);
            this.pbMec.Name = "pbMec";
            this.pbMec.Size = new System.Drawing.Size(40, 40);
            this.pbMec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMec.TabIndex = 31;
            this.pbMec.TabStop = false;
            this.pbMec.Click += new System.EventHandler(this.pbMec_Click);
            // 
            // caviarLabel
            // 
            this.caviarLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.caviarLabel.AutoSize = true;
            this.caviarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caviarLabel.ForeColor = System.Drawing.Color.White;
            this.caviarLabel.Location = new System.Drawing.Point(50, 115);
            this.caviarLabel.Name = "caviarLabel";
            this.caviarLabel.Size = new System.Drawing.Size(0, 17);
            this.caviarLabel.TabIndex = 32;
            // 
            // wiskeyLabel
            // 
            this.wiskeyLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.wiskeyLabel.AutoSize = true;
            this.wiskeyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wiskeyLabel.ForeColor = System.Drawing.Color.White;
            this.wiskeyLabel.Location = new System.Drawing.Point(205, 115);
            this.wiskeyLabel.Name = "wiskeyLabel";
            this.wiskeyLabel.Size = new System.Drawing.Size(0, 17);
            this.wiskeyLabel.TabIndex = 33;
            // 
            // magazineLabel
            // 
            this.magazineLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.magazineLabel.AutoSize = true;
            this.magazineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.magazineLabel.ForeColor = System.Drawing.Color.White;
            this.magazineLabel.Location = new System.Drawing.Point(360, 115);
            this.magazineLabel.Name = "magazineLabel";
            this.magazineLabel.Size = new System.Drawing.Size(0, 17);
            this.magazineLabel.TabIndex = 34;
            // 
            // mechanicalsLabel
            // 
            this.mechanicalsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.mechanicalsLabel.AutoSize = true;
            this.mechanicalsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mechanicalsLabel.ForeColor = System.Drawing.Color.White;
            this.mechanicalsLabel.Location = new System.Drawing.Point(515, 115);
            this.mechanicalsLabel.Name = "mechanicalsLabel";
            this.mechanicalsLabel.Size = new System.Drawing.Size(0, 17);
            this.mechanicalsLabel.TabIndex = 35;
            // 
            // hasCaviarPictureBox
            // 
            this.hasCaviarPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.hasCaviarPictureBox.Visible = false;
            this.hasCaviarPictureBox.Location = new System.Drawing.Point(5, 155);
            this.hasCaviarPictureBox.Name = "hasCaviarPictureBox";
            this.hasCaviarPictureBox.Size = new System.Drawing.Size(30, 30);
            this.hasCaviarPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hasCaviarPictureBox.TabIndex = 36;
            this.hasCaviarPictureBox.TabStop = false;
            // 
            // hasWhyskeyPictureBox
            // 
            this.hasWhyskeyPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.hasWhyskeyPictureBox.Visible = false;
            this.hasWhyskeyPictureBox.Location = new System.Drawing.Point(160, 155);
            this.hasWhyskeyPictureBox.Name = "hasWhyskeyPictureBox";
            this.hasWhyskeyPictureBox.Size = new System.Drawing.Size(30, 30);
            this.hasWhyskeyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hasWhyskeyPictureBox.TabIndex = 37;
            this.hasWhyskeyPictureBox.TabStop = false;
            // 
            // hasMagazinesPictureBox
            // 
            this.hasMagazinesPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.hasMagazinesPictureBox.Visible = false;
            this.hasMagazinesPictureBox.Location = new System.Drawing.Point(315, 155);
            this.hasMagazinesPictureBox.Name = "hasMagazinesPictureBox";
            this.hasMagazinesPictureBox.Size = new System.Drawing.Size(30, 30);
            this.hasMagazinesPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hasMagazinesPictureBox.TabIndex = 38;
            this.hasMagazinesPictureBox.TabStop = false;
            // 
            // hasMechanicalsPictureBox
            // 
            this.hasMechanicalsPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.hasMechanicalsPictureBox.Visible = false;
            this.hasMechanicalsPictureBox.Location = new System.Drawing.Point(470, 155);
            this.hasMechanicalsPictureBox.Name = "hasMechanicalsPictureBox";
            this.hasMechanicalsPictureBox.Size = new System.Drawing.Size(30, 30);
            this.hasMechanicalsPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hasMechanicalsPictureBox.TabIndex = 39;
            this.hasMechanicalsPictureBox.TabStop = false;
            // 
            // LinePanel
            // 
            this.LinePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.LinePanel.Controls.Add(this.linesDatagridview);
            this.LinePanel.Controls.Add(this.lineButtonsPanel);
            this.LinePanel.Location = new System.Drawing.Point(0, 340);
            this.LinePanel.Name = "LinePanel";
            this.LinePanel.Size = new System.Drawing.Size(640, 295);
            this.LinePanel.TabIndex = 40;
            // 
            // linesDatagridview
            // 
            this.linesDatagridview.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.linesDatagridview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.linesDatagridview.RowHeadersVisible = false;
            this.linesDatagridview.AllowUserToAddRows = false;
            this.linesDatagridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.linesDatagridview.Location = new System.Drawing.Point(5, 5);
            this.linesDatagridview.Name = "linesDatagridview";
            this.linesDatagridview.Size = new System.Drawing.Size(590, 285);
            this.linesDatagridview.TabIndex = 41;
            // 
            // lineButtonsPanel
            // 
            this.lineButtonsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.lineButtonsPanel.Controls.Add(this.addLinePictureBox);
            this.lineButtonsPanel.Controls.Add(this.editFBOPictureBox);
            this.lineButtonsPanel.Controls.Add(this.removeLinePictureBox);
            this.lineButtonsPanel.Location = new System.Drawing.Point(600, 5);
            this.lineButtonsPanel.Name = "lineButtonsPanel";
            this.lineButtonsPanel.Size = new System.Drawing.Size(35, 120);
            this.lineButtonsPanel.TabIndex = 42;
            // 
            // addLinePictureBox
            // 
            this.addLinePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.addLinePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addLinePictureBox.Location = new System.Drawing.Point(0, 0);
            this.addLinePictureBox.Name = "addLinePictureBox";
            this.addLinePictureBox.Size = new System.Drawing.Size(30, 30);
            this.addLinePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.addLinePictureBox.TabIndex = 43;
            this.addLinePictureBox.TabStop = false;
            this.addLinePictureBox.Click += new System.EventHandler(this.addLinePictureBox_Click);
            // 
            // editFBOPictureBox
            // 
            this.editFBOPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.editFBOPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editFBOPictureBox.Location = new System.Drawing.Point(0, 40);
            this.editFBOPictureBox.Name = "editFBOPictureBox";
            this.editFBOPictureBox.Size = new System.Drawing.Size(30, 30);
            this.editFBOPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.editFBOPictureBox.TabIndex = 44;
            this.editFBOPictureBox.TabStop = false;
            this.editFBOPictureBox.Click += new System.EventHandler(this.editFBOPictureBox_Click);
            // 
            // removeLinePictureBox
            // 
            this.removeLinePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.removeLinePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.removeLinePictureBox.Location = new System.Drawing.Point(0, 80);
            this.removeLinePictureBox.Name = "removeLinePictureBox";
            this.removeLinePictureBox.Size = new System.Drawing.Size(30, 30);
            this.removeLinePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.removeLinePictureBox.TabIndex = 45;
            this.removeLinePictureBox.TabStop = false;
            this.removeLinePictureBox.Click += new System.EventHandler(this.removeLinePictureBox_Click);
            // 
            // fboLineSettingsPanel
            // 
            this.fboLineSettingsPanel.Controls.Add(this.pictureBox3);
            this.fboLineSettingsPanel.Controls.Add(this.fboDepartureTextBox);
            this.fboLineSettingsPanel.Controls.Add(this.pictureBox4);
            this.fboLineSettingsPanel.Controls.Add(this.fboArrivalTextBox);
            this.fboLineSettingsPanel.Controls.Add(this.pictureBox5);
            this.fboLineSettingsPanel.Controls.Add(this.fboTypeComboBox);
            this.fboLineSettingsPanel.Controls.Add(this.checkBoxReturnLine);
            this.fboLineSettingsPanel.Controls.Add(this.IdtextBox);
            this.fboLineSettingsPanel.Controls.Add(this.closePictueBox);
            this.fboLineSettingsPanel.Controls.Add(this.validatePictureBox);
            this.fboLineSettingsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(46)))), ((int)(((byte)(50)))));
            this.fboLineSettingsPanel.Visible = false;
            this.fboLineSettingsPanel.Location = new System.Drawing.Point(150, 200);
            this.fboLineSettingsPanel.Name = "fboLineSettingsPanel";
            this.fboLineSettingsPanel.Size = new System.Drawing.Size(340, 200);
            this.fboLineSettingsPanel.TabIndex = 46;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox3.Location = new System.Drawing.Point(10, 15);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(25, 25);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 47;
            this.pictureBox3.TabStop = false;
            // 
            // fboDepartureTextBox
            // 
            this.fboDepartureTextBox.Location = new System.Drawing.Point(45, 15);
            this.fboDepartureTextBox.Name = "fboDepartureTextBox";
            this.fboDepartureTextBox.Size = new System.Drawing.Size(100, 22);
            this.fboDepartureTextBox.TabIndex = 48;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox4.Location = new System.Drawing.Point(10, 50);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(25, 25);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 49;
            this.pictureBox4.TabStop = false;
            // 
            // fboArrivalTextBox
            // 
            this.fboArrivalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fboArrivalTextBox.Location = new System.Drawing.Point(45, 50);
            this.fboArrivalTextBox.Name = "fboArrivalTextBox";
            this.fboArrivalTextBox.Size = new System.Drawing.Size(100, 22);
            this.fboArrivalTextBox.TabIndex = 50;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox5.Location = new System.Drawing.Point(10, 85);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(25, 25);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 51;
            this.pictureBox5.TabStop = false;
            // 
            // fboTypeComboBox
            // 
            this.fboTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fboTypeComboBox.Items.AddRange(new object[] {
            "Cargo",
            "Passenger",
            "Vip",
            "Deadline",
            "Sensitive",
            "Hazardous",
            "Airline"});
            this.fboTypeComboBox.Location = new System.Drawing.Point(45, 85);
            this.fboTypeComboBox.Name = "fboTypeComboBox";
            this.fboTypeComboBox.Size = new System.Drawing.Size(150, 24);
            this.fboTypeComboBox.TabIndex = 52;
            this.fboTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.fboTypeComboBox_SelectedIndexChanged);
            // 
            // checkBoxReturnLine
            // 
            this.checkBoxReturnLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.checkBoxReturnLine.AutoSize = true;
            this.checkBoxReturnLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxReturnLine.ForeColor = System.Drawing.Color.White;
            this.checkBoxReturnLine.Text = "Return line";
            this.checkBoxReturnLine.Location = new System.Drawing.Point(45, 120);
            this.checkBoxReturnLine.Name = "checkBoxReturnLine";
            this.checkBoxReturnLine.Size = new System.Drawing.Size(0, 20);
            this.checkBoxReturnLine.TabIndex = 53;
            // 
            // IdtextBox
            // 
            this.IdtextBox.Visible = false;
            this.IdtextBox.Location = new System.Drawing.Point(210, 15);
            this.IdtextBox.Name = "IdtextBox";
            this.IdtextBox.Size = new System.Drawing.Size(50, 22);
            this.IdtextBox.TabIndex = 54;
            // 
            // closePictueBox
            // 
            this.closePictueBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.closePictueBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closePictueBox.Location = new System.Drawing.Point(300, 10);
            this.closePictueBox.Name = "closePictueBox";
            this.closePictueBox.Size = new System.Drawing.Size(30, 30);
            this.closePictueBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closePictueBox.TabIndex = 55;
            this.closePictueBox.TabStop = false;
            this.closePictueBox.Click += new System.EventHandler(this.closePictueBox_Click);
            // 
            // validatePictureBox
            // 
            this.validatePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.validatePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.validatePictureBox.Location = new System.Drawing.Point(300, 160);
            this.validatePictureBox.Name = "validatePictureBox";
            this.validatePictureBox.Size = new System.Drawing.Size(30, 30);
            this.validatePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.validatePictureBox.TabIndex = 56;
            this.validatePictureBox.TabStop = false;
            this.validatePictureBox.Click += new System.EventHandler(this.validatePictureBox_Click);
            // 
            // ManageStocksPanel
            // 
            this.ManageStocksPanel.Controls.Add(this.maintenanceTitlePanel);
            this.ManageStocksPanel.Controls.Add(this.closePictureBox);
            this.ManageStocksPanel.Controls.Add(this.stockTypePB);
            this.ManageStocksPanel.Controls.Add(this.JaugeTrackBar);
            this.ManageStocksPanel.Controls.Add(this.valueLabel);
            this.ManageStocksPanel.Controls.Add(this.StockValidate);
            this.ManageStocksPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(46)))), ((int)(((byte)(50)))));
            this.ManageStocksPanel.Visible = false;
            this.ManageStocksPanel.Location = new System.Drawing.Point(150, 200);
            this.ManageStocksPanel.Name = "ManageStocksPanel";
            this.ManageStocksPanel.Size = new System.Drawing.Size(340, 200);
            this.ManageStocksPanel.TabIndex = 57;
            // 
            // maintenanceTitlePanel
            // 
            this.maintenanceTitlePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.maintenanceTitlePanel.AutoSize = true;
            this.maintenanceTitlePanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maintenanceTitlePanel.ForeColor = System.Drawing.Color.White;
            this.maintenanceTitlePanel.Location = new System.Drawing.Point(10, 10);
            this.maintenanceTitlePanel.Name = "maintenanceTitlePanel";
            this.maintenanceTitlePanel.Size = new System.Drawing.Size(0, 20);
            this.maintenanceTitlePanel.TabIndex = 58;
            // 
            // closePictureBox
            // 
            this.closePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.closePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closePictureBox.Location = new System.Drawing.Point(300, 10);
            this.closePictureBox.Name = "closePictureBox";
            this.closePictureBox.Size = new System.Drawing.Size(30, 30);
            this.closePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closePictureBox.TabIndex = 59;
            this.closePictureBox.TabStop = false;
            this.closePictureBox.Click += new System.EventHandler(this.closePictureBox_Click);
            // 
            // stockTypePB
            // 
            this.stockTypePB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.stockTypePB.Location = new System.Drawing.Point(10, 50);
            this.stockTypePB.Name = "stockTypePB";
            this.stockTypePB.Size = new System.Drawing.Size(50, 50);
            this.stockTypePB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.stockTypePB.TabIndex = 60;
            this.stockTypePB.TabStop = false;
            // 
            // JaugeTrackBar
            // 
            this.JaugeTrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.JaugeTrackBar.Location = new System.Drawing.Point(70, 60);
            this.JaugeTrackBar.Name = "JaugeTrackBar";
            this.JaugeTrackBar.Size = new System.Drawing.Size(200, 30);
            this.JaugeTrackBar.TabIndex = 61;
            this.JaugeTrackBar.Scroll += new System.EventHandler(this.JaugeTrackBar_Scroll);
            // 
            // valueLabel
            // 
            this.valueLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.valueLabel.AutoSize = true;
            this.valueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueLabel.ForeColor = System.Drawing.Color.White;
            this.valueLabel.Location = new System.Drawing.Point(280, 65);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(0, 17);
            this.valueLabel.TabIndex = 62;
            // 
            // StockValidate
            // 
            this.StockValidate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.StockValidate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.StockValidate.Location = new System.Drawing.Point(300, 160);
            this.StockValidate.Name = "StockValidate";
            this.StockValidate.Size = new System.Drawing.Size(30, 30);
            this.StockValidate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.StockValidate.TabIndex = 63;
            this.StockValidate.TabStop = false;
            this.StockValidate.Click += new System.EventHandler(this.StockValidate_Click);
            // 
            // newAirlinePanel
            // 
            this.newAirlinePanel.Controls.Add(this.airlineNameTextBox);
            this.newAirlinePanel.Controls.Add(this.previousModePictureBox);
            this.newAirlinePanel.Controls.Add(this.LogoPictureBox);
            this.newAirlinePanel.Controls.Add(this.nextModePictureBox);
            this.newAirlinePanel.Controls.Add(this.validateNewAirlinePictureBox);
            this.newAirlinePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(46)))), ((int)(((byte)(50)))));
            this.newAirlinePanel.Location = new System.Drawing.Point(150, 100);
            this.newAirlinePanel.Name = "newAirlinePanel";
            this.newAirlinePanel.Size = new System.Drawing.Size(340, 260);
            this.newAirlinePanel.TabIndex = 64;
            // 
            // airlineNameTextBox
            // 
            this.airlineNameTextBox.Location = new System.Drawing.Point(20, 20);
            this.airlineNameTextBox.Name = "airlineNameTextBox";
            this.airlineNameTextBox.Size = new System.Drawing.Size(300, 22);
            this.airlineNameTextBox.TabIndex = 65;
            // 
            // previousModePictureBox
            // 
            this.previousModePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.previousModePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.previousModePictureBox.Location = new System.Drawing.Point(20, 90);
            this.previousModePictureBox.Name = "previousModePictureBox";
            this.previousModePictureBox.Size = new System.Drawing.Size(30, 30);
            this.previousModePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.previousModePictureBox.TabIndex = 66;
            this.previousModePictureBox.TabStop = false;
            this.previousModePictureBox.Click += new System.EventHandler(this.previousModePictureBox_Click);
            // 
            // LogoPictureBox
            // 
            this.LogoPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.LogoPictureBox.Location = new System.Drawing.Point(110, 60);
            this.LogoPictureBox.Name = "LogoPictureBox";
            this.LogoPictureBox.Size = new System.Drawing.Size(120, 120);
            this.LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LogoPictureBox.TabIndex = 67;
            this.LogoPictureBox.TabStop = false;
            // 
            // nextModePictureBox
            // 
            this.nextModePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.nextModePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nextModePictureBox.Location = new System.Drawing.Point(290, 90);
            this.nextModePictureBox.Name = "nextModePictureBox";
            this.nextModePictureBox.Size = new System.Drawing.Size(30, 30);
            this.nextModePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.nextModePictureBox.TabIndex = 68;
            this.nextModePictureBox.TabStop = false;
            this.nextModePictureBox.Click += new System.EventHandler(this.nextModePictureBox_Click);
            // 
            // validateNewAirlinePictureBox
            // 
            this.validateNewAirlinePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.validateNewAirlinePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.validateNewAirlinePictureBox.Location = new System.Drawing.Point(290, 215);
            this.validateNewAirlinePictureBox.Name = "validateNewAirlinePictureBox";
            this.validateNewAirlinePictureBox.Size = new System.Drawing.Size(30, 30);
            this.validateNewAirlinePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.validateNewAirlinePictureBox.TabIndex = 69;
            this.validateNewAirlinePictureBox.TabStop = false;
            this.validateNewAirlinePictureBox.Click += new System.EventHandler(this.validateNewAirlinePictureBox_Click);
            // 
            // airlineEditPanel
            // 
            this.airlineEditPanel.Controls.Add(this.editAirlineNameTextBox);
            this.airlineEditPanel.Controls.Add(this.moveToHelpPictureBox);
            this.airlineEditPanel.Controls.Add(this.closeAirlineEditPanel);
            this.airlineEditPanel.Controls.Add(this.previousEdit);
            this.airlineEditPanel.Controls.Add(this.logoEdit);
            this.airlineEditPanel.Controls.Add(this.nextEdit);
            this.airlineEditPanel.Controls.Add(this.validateEditButton);
            this.airlineEditPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(46)))), ((int)(((byte)(50)))));
            this.airlineEditPanel.Visible = false;
            this.airlineEditPanel.Location = new System.Drawing.Point(150, 100);
            this.airlineEditPanel.Name = "airlineEditPanel";
            this.airlineEditPanel.Size = new System.Drawing.Size(340, 260);
            this.airlineEditPanel.TabIndex = 70;
            // 
            // editAirlineNameTextBox
            // 
            this.editAirlineNameTextBox.Location = new System.Drawing.Point(20, 20);
            this.editAirlineNameTextBox.Name = "editAirlineNameTextBox";
            this.editAirlineNameTextBox.Size = new System.Drawing.Size(260, 22);
            this.editAirlineNameTextBox.TabIndex = 71;
            // 
            // moveToHelpPictureBox
            // 
            this.moveToHelpPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.moveToHelpPictureBox.Location = new System.Drawing.Point(290, 20);
            this.moveToHelpPictureBox.Name = "moveToHelpPictureBox";
            this.moveToHelpPictureBox.Size = new System.Drawing.Size(22, 22);
            this.moveToHelpPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.moveToHelpPictureBox.TabIndex = 72;
            this.moveToHelpPictureBox.TabStop = false;
            // 
            // closeAirlineEditPanel
            // 
            this.closeAirlineEditPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.closeAirlineEditPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeAirlineEditPanel.Location = new System.Drawing.Point(310, 5);
            this.closeAirlineEditPanel.Name = "closeAirlineEditPanel";
            this.closeAirlineEditPanel.Size = new System.Drawing.Size(25, 25);
            this.closeAirlineEditPanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closeAirlineEditPanel.TabIndex = 73;
            this.closeAirlineEditPanel.TabStop = false;
            this.closeAirlineEditPanel.Click += new System.EventHandler(this.closeAirlineEditPanel_Click);
            // 
            // previousEdit
            // 
            this.previousEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.previousEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.previousEdit.Location = new System.Drawing.Point(20, 90);
            this.previousEdit.Name = "previousEdit";
            this.previousEdit.Size = new System.Drawing.Size(30, 30);
            this.previousEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.previousEdit.TabIndex = 74;
            this.previousEdit.TabStop = false;
            this.previousEdit.Click += new System.EventHandler(this.previousEdit_Click);
            // 
            // logoEdit
            // 
            this.logoEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.logoEdit.Location = new System.Drawing.Point(110, 60);
            this.logoEdit.Name = "logoEdit";
            this.logoEdit.Size = new System.Drawing.Size(120, 120);
            this.logoEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoEdit.TabIndex = 75;
            this.logoEdit.TabStop = false;
            // 
            // nextEdit
            // 
            this.nextEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.nextEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nextEdit.Location = new System.Drawing.Point(290, 90);
            this.nextEdit.Name = "nextEdit";
            this.nextEdit.Size = new System.Drawing.Size(30, 30);
            this.nextEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.nextEdit.TabIndex = 76;
            this.nextEdit.TabStop = false;
            this.nextEdit.Click += new System.EventHandler(this.nextEdit_Click);
            // 
            // validateEditButton
            // 
            this.validateEditButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.validateEditButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.validateEditButton.Location = new System.Drawing.Point(290, 215);
            this.validateEditButton.Name = "validateEditButton";
            this.validateEditButton.Size = new System.Drawing.Size(30, 30);
            this.validateEditButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.validateEditButton.TabIndex = 77;
            this.validateEditButton.TabStop = false;
            this.validateEditButton.Click += new System.EventHandler(this.validateEditButton_Click);
            // 
            // mapPanel
            // 
            this.mapPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.mapPanel.Controls.Add(this.mapSatPictureBox);
            this.mapPanel.Controls.Add(this.gmap1);
            this.mapPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mapPanel.Location = new System.Drawing.Point(650, 0);
            this.mapPanel.Name = "mapPanel";
            this.mapPanel.Size = new System.Drawing.Size(665, 635);
            this.mapPanel.TabIndex = 78;
            // 
            // mapSatPictureBox
            // 
            this.mapSatPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.mapSatPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mapSatPictureBox.Location = new System.Drawing.Point(615, 10);
            this.mapSatPictureBox.Name = "mapSatPictureBox";
            this.mapSatPictureBox.Size = new System.Drawing.Size(40, 40);
            this.mapSatPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mapSatPictureBox.TabIndex = 79;
            this.mapSatPictureBox.TabStop = false;
            this.mapSatPictureBox.Click += new System.EventHandler(this.mapSatPictureBox_Click);
            // 
            // gmap1
            // 
            this.gmap1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.gmap1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gmap1.Location = new System.Drawing.Point(0, 0);
            this.gmap1.Name = "gmap1";
            this.gmap1.Size = new System.Drawing.Size(665, 635);
            this.gmap1.TabIndex = 80;
            // 
            // jobSharingPanel
            // 
            this.jobSharingPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.jobSharingPanel.Controls.Add(this.jobsDatagridview);
            this.jobSharingPanel.Controls.Add(this.sharingJobbtn);
            this.jobSharingPanel.Controls.Add(this.removeOnlineJobPB);
            this.jobSharingPanel.Controls.Add(this.refreshOnlineJobsPB);
            this.jobSharingPanel.Controls.Add(this.airlineJobsPb);
            this.jobSharingPanel.Controls.Add(this.noJobPanel);
            this.jobSharingPanel.Visible = false;
            this.jobSharingPanel.Location = new System.Drawing.Point(650, 0);
            this.jobSharingPanel.Name = "jobSharingPanel";
            this.jobSharingPanel.Size = new System.Drawing.Size(665, 635);
            this.jobSharingPanel.TabIndex = 81;
            // 
            // jobsDatagridview
            // 
            this.jobsDatagridview.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.jobsDatagridview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.jobsDatagridview.RowHeadersVisible = false;
            this.jobsDatagridview.AllowUserToAddRows = false;
            this.jobsDatagridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jobsDatagridview.Location = new System.Drawing.Point(5, 45);
            this.jobsDatagridview.Name = "jobsDatagridview";
            this.jobsDatagridview.Size = new System.Drawing.Size(655, 585);
            this.jobsDatagridview.TabIndex = 82;
            this.jobsDatagridview.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.jobsDatagridview_ColumnHeaderMouseClick);
            // 
            // sharingJobbtn
            // 
            this.sharingJobbtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.sharingJobbtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sharingJobbtn.Location = new System.Drawing.Point(5, 5);
            this.sharingJobbtn.Name = "sharingJobbtn";
            this.sharingJobbtn.Size = new System.Drawing.Size(35, 35);
            this.sharingJobbtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sharingJobbtn.TabIndex = 83;
            this.sharingJobbtn.TabStop = false;
            this.sharingJobbtn.Click += new System.EventHandler(this.sharingJobbtn_Click);
            // 
            // removeOnlineJobPB
            // 
            this.removeOnlineJobPB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.removeOnlineJobPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.removeOnlineJobPB.Location = new System.Drawing.Point(45, 5);
            this.removeOnlineJobPB.Name = "removeOnlineJobPB";
            this.removeOnlineJobPB.Size = new System.Drawing.Size(35, 35);
            this.removeOnlineJobPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.removeOnlineJobPB.TabIndex = 84;
            this.removeOnlineJobPB.TabStop = false;
            this.removeOnlineJobPB.Click += new System.EventHandler(this.removeOnlineJobPB_Click);
            // 
            // refreshOnlineJobsPB
            // 
            this.refreshOnlineJobsPB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.refreshOnlineJobsPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.refreshOnlineJobsPB.Location = new System.Drawing.Point(85, 5);
            this.refreshOnlineJobsPB.Name = "refreshOnlineJobsPB";
            this.refreshOnlineJobsPB.Size = new System.Drawing.Size(35, 35);
            this.refreshOnlineJobsPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.refreshOnlineJobsPB.TabIndex = 85;
            this.refreshOnlineJobsPB.TabStop = false;
            this.refreshOnlineJobsPB.Click += new System.EventHandler(this.refreshOnlineJobsPB_Click);
            // 
            // airlineJobsPb
            // 
            this.airlineJobsPb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.airlineJobsPb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.airlineJobsPb.Location = new System.Drawing.Point(125, 5);
            this.airlineJobsPb.Name = "airlineJobsPb";
            this.airlineJobsPb.Size = new System.Drawing.Size(35, 35);
            this.airlineJobsPb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.airlineJobsPb.TabIndex = 86;
            this.airlineJobsPb.TabStop = false;
            this.airlineJobsPb.Click += new System.EventHandler(this.airlineJobsPb_Click);
            // 
            // noJobPanel
            // 
            this.noJobPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.noJobPanel.Visible = false;
            this.noJobPanel.Location = new System.Drawing.Point(5, 45);
            this.noJobPanel.Name = "noJobPanel";
            this.noJobPanel.Size = new System.Drawing.Size(655, 585);
            this.noJobPanel.TabIndex = 87;
            // 
            // SharingPlanePanel
            // 
            this.SharingPlanePanel.Controls.Add(this.pictureBox12);
            this.SharingPlanePanel.Controls.Add(this.comboBoxPlaneLocations);
            this.SharingPlanePanel.Controls.Add(this.pictureBox9);
            this.SharingPlanePanel.Controls.Add(this.moveToPlaneLocationPB);
            this.SharingPlanePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(46)))), ((int)(((byte)(50)))));
            this.SharingPlanePanel.Visible = false;
            this.SharingPlanePanel.Location = new System.Drawing.Point(800, 150);
            this.SharingPlanePanel.Name = "SharingPlanePanel";
            this.SharingPlanePanel.Size = new System.Drawing.Size(340, 160);
            this.SharingPlanePanel.TabIndex = 88;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox12.Location = new System.Drawing.Point(10, 15);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(25, 25);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 89;
            this.pictureBox12.TabStop = false;
            // 
            // comboBoxPlaneLocations
            // 
            this.comboBoxPlaneLocations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlaneLocations.Location = new System.Drawing.Point(45, 15);
            this.comboBoxPlaneLocations.Name = "comboBoxPlaneLocations";
            this.comboBoxPlaneLocations.Size = new System.Drawing.Size(240, 24);
            this.comboBoxPlaneLocations.TabIndex = 90;
            this.comboBoxPlaneLocations.SelectedIndexChanged += new System.EventHandler(this.comboBoxPlaneLocations_SelectedIndexChanged);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Location = new System.Drawing.Point(300, 10);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(30, 30);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 91;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // moveToPlaneLocationPB
            // 
            this.moveToPlaneLocationPB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.moveToPlaneLocationPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.moveToPlaneLocationPB.Location = new System.Drawing.Point(300, 120);
            this.moveToPlaneLocationPB.Name = "moveToPlaneLocationPB";
            this.moveToPlaneLocationPB.Size = new System.Drawing.Size(30, 30);
            this.moveToPlaneLocationPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.moveToPlaneLocationPB.TabIndex = 92;
            this.moveToPlaneLocationPB.TabStop = false;
            this.moveToPlaneLocationPB.Click += new System.EventHandler(this.moveToPlaneLocationPB_Click);
            // 
            // NoKey
            // 
            this.NoKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.NoKey.Visible = false;
            this.NoKey.Location = new System.Drawing.Point(0, 0);
            this.NoKey.Name = "NoKey";
            this.NoKey.Size = new System.Drawing.Size(640, 635);
            this.NoKey.TabIndex = 93;
            // 
            // informationPanel
            // 
            this.informationPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            this.informationPanel.Controls.Add(this.pictureBox7);
            this.informationPanel.Location = new System.Drawing.Point(300, 5);
            this.informationPanel.Name = "informationPanel";
            this.informationPanel.Size = new System.Drawing.Size(330, 65);
            this.informationPanel.TabIndex = 94;
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.neverShowAgaincheckBox.AutoSize = true;
            this.neverShowAgaincheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Text = "Never show again";
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(10, 38);
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(0, 20);
            this.neverShowAgaincheckBox.TabIndex = 95;
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Location = new System.Drawing.Point(300, 5);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(25, 25);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 96;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // AirlinePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.Controls.Add(this.informationPanel);
            this.Controls.Add(this.NoKey);
            this.Controls.Add(this.SharingPlanePanel);
            this.Controls.Add(this.jobSharingPanel);
            this.Controls.Add(this.mapPanel);
            this.Controls.Add(this.airlineEditPanel);
            this.Controls.Add(this.newAirlinePanel);
            this.Controls.Add(this.ManageStocksPanel);
            this.Controls.Add(this.fboLineSettingsPanel);
            this.Controls.Add(this.LinePanel);
            this.Controls.Add(this.hubPanel);
            this.Controls.Add(this.serachPanel);
            this.Controls.Add(this.airlineInfoPanel);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AirlinePanel";
            this.Size = new System.Drawing.Size(1315, 635);
            this.Load += new System.EventHandler(this.linesDatagridview_Load);
            this.airlineInfoPanel.ResumeLayout(false);
            this.airlineInfoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoAirlinepictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalCostAirlinePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptionJobSHaring)).EndInit();
            this.serachPanel.ResumeLayout(false);
            this.serachPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchMarketPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFBOPictureBox)).EndInit();
            this.hubPanel.ResumeLayout(false);
            this.hubPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.removeFBOPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayILSPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayHardPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayLightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayFuelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBWIs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBmag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasCaviarPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasWhyskeyPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasMagazinesPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasMechanicalsPictureBox)).EndInit();
            this.LinePanel.ResumeLayout(false);
            this.LinePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linesDatagridview)).EndInit();
            this.lineButtonsPanel.ResumeLayout(false);
            this.lineButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addLinePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editFBOPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeLinePictureBox)).EndInit();
            this.fboLineSettingsPanel.ResumeLayout(false);
            this.fboLineSettingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closePictueBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validatePictureBox)).EndInit();
            this.ManageStocksPanel.ResumeLayout(false);
            this.ManageStocksPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockTypePB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StockValidate)).EndInit();
            this.newAirlinePanel.ResumeLayout(false);
            this.newAirlinePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previousModePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextModePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validateNewAirlinePictureBox)).EndInit();
            this.airlineEditPanel.ResumeLayout(false);
            this.airlineEditPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moveToHelpPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeAirlineEditPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validateEditButton)).EndInit();
            this.mapPanel.ResumeLayout(false);
            this.mapPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapSatPictureBox)).EndInit();
            this.jobSharingPanel.ResumeLayout(false);
            this.jobSharingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jobsDatagridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharingJobbtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeOnlineJobPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshOnlineJobsPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.airlineJobsPb)).EndInit();
            this.SharingPlanePanel.ResumeLayout(false);
            this.SharingPlanePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveToPlaneLocationPB)).EndInit();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
