namespace Garlario.ui.panels
{
    partial class SettingsPanel
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.generalPanel = new System.Windows.Forms.Panel();
            this.tooltipCheckBox = new System.Windows.Forms.CheckBox();
            this.msfsTextCheckBox = new System.Windows.Forms.CheckBox();
            this.satMapCheckBox = new System.Windows.Forms.CheckBox();
            this.manualStartCheckBox = new System.Windows.Forms.CheckBox();
            this.autofuelCheckBox = new System.Windows.Forms.CheckBox();
            this.eventsCheckBox = new System.Windows.Forms.CheckBox();
            this.eventsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.failuresCheckBox = new System.Windows.Forms.CheckBox();
            this.failuresNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.helipadCheckBox = new System.Windows.Forms.CheckBox();
            this.helipadPaywareCheckBox = new System.Windows.Forms.CheckBox();
            this.offshoreCheckBox = new System.Windows.Forms.CheckBox();
            this.cargoObjectCheckBox = new System.Windows.Forms.CheckBox();
            this.msfs2024CheckBox = new System.Windows.Forms.CheckBox();
            this.versionLabel = new System.Windows.Forms.Label();
            this.versionComboBox = new System.Windows.Forms.ComboBox();
            this.soundPackLabel = new System.Windows.Forms.Label();
            this.soundPackComboBox = new System.Windows.Forms.ComboBox();
            this.mapTypeLabel = new System.Windows.Forms.Label();
            this.mapTypeComboBox = new System.Windows.Forms.ComboBox();
            this.communityFolderLabel = new System.Windows.Forms.Label();
            this.communityFolderTextBox = new System.Windows.Forms.TextBox();
            this.community2024Label = new System.Windows.Forms.Label();
            this.community2024TextBox = new System.Windows.Forms.TextBox();
            this.bingMapKeyLabel = new System.Windows.Forms.Label();
            this.bingMapKeyTextBox = new System.Windows.Forms.TextBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.resetMissionButton = new System.Windows.Forms.Button();
            this.resetInformationBoxButton = new System.Windows.Forms.Button();
            this.resetAircraftDBButton = new System.Windows.Forms.Button();
            this.resetAircraftMarketButton = new System.Windows.Forms.Button();
            this.resetAircraftMarketCheckBox = new System.Windows.Forms.CheckBox();
            this.addonPanel = new System.Windows.Forms.Panel();
            this.addonLabel = new System.Windows.Forms.Label();
            this.msfsAddonCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.informationLabel = new System.Windows.Forms.Label();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.closeInformationButton = new System.Windows.Forms.Button();
            this.generalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.failuresNumericUpDown)).BeginInit();
            this.addonPanel.SuspendLayout();
            this.informationPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // generalPanel
            // 
            this.generalPanel.Controls.Add(this.tooltipCheckBox);
            this.generalPanel.Controls.Add(this.msfsTextCheckBox);
            this.generalPanel.Controls.Add(this.satMapCheckBox);
            this.generalPanel.Controls.Add(this.manualStartCheckBox);
            this.generalPanel.Controls.Add(this.autofuelCheckBox);
            this.generalPanel.Controls.Add(this.eventsCheckBox);
            this.generalPanel.Controls.Add(this.eventsNumericUpDown);
            this.generalPanel.Controls.Add(this.failuresCheckBox);
            this.generalPanel.Controls.Add(this.failuresNumericUpDown);
            this.generalPanel.Controls.Add(this.helipadCheckBox);
            this.generalPanel.Controls.Add(this.helipadPaywareCheckBox);
            this.generalPanel.Controls.Add(this.offshoreCheckBox);
            this.generalPanel.Controls.Add(this.cargoObjectCheckBox);
            this.generalPanel.Controls.Add(this.msfs2024CheckBox);
            this.generalPanel.Controls.Add(this.versionLabel);
            this.generalPanel.Controls.Add(this.versionComboBox);
            this.generalPanel.Controls.Add(this.soundPackLabel);
            this.generalPanel.Controls.Add(this.soundPackComboBox);
            this.generalPanel.Controls.Add(this.mapTypeLabel);
            this.generalPanel.Controls.Add(this.mapTypeComboBox);
            this.generalPanel.Controls.Add(this.communityFolderLabel);
            this.generalPanel.Controls.Add(this.communityFolderTextBox);
            this.generalPanel.Controls.Add(this.community2024Label);
            this.generalPanel.Controls.Add(this.community2024TextBox);
            this.generalPanel.Controls.Add(this.bingMapKeyLabel);
            this.generalPanel.Controls.Add(this.bingMapKeyTextBox);
            this.generalPanel.Controls.Add(this.emailLabel);
            this.generalPanel.Controls.Add(this.emailTextBox);
            this.generalPanel.Controls.Add(this.saveButton);
            this.generalPanel.Controls.Add(this.resetMissionButton);
            this.generalPanel.Controls.Add(this.resetInformationBoxButton);
            this.generalPanel.Controls.Add(this.resetAircraftDBButton);
            this.generalPanel.Controls.Add(this.resetAircraftMarketButton);
            this.generalPanel.Controls.Add(this.resetAircraftMarketCheckBox);
            this.generalPanel.Location = new System.Drawing.Point(10, 10);
            this.generalPanel.Size = new System.Drawing.Size(640, 800);
            this.generalPanel.TabIndex = 1;
            this.generalPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.generalPanel.Name = "generalPanel";
            // 
            // tooltipCheckBox
            // 
            this.tooltipCheckBox.Location = new System.Drawing.Point(20, 15);
            this.tooltipCheckBox.Size = new System.Drawing.Size(280, 24);
            this.tooltipCheckBox.TabIndex = 2;
            this.tooltipCheckBox.Text = "Show tooltips";
            this.tooltipCheckBox.ForeColor = System.Drawing.Color.White;
            this.tooltipCheckBox.Name = "tooltipCheckBox";
            // 
            // msfsTextCheckBox
            // 
            this.msfsTextCheckBox.Location = new System.Drawing.Point(20, 47);
            this.msfsTextCheckBox.Size = new System.Drawing.Size(280, 24);
            this.msfsTextCheckBox.TabIndex = 3;
            this.msfsTextCheckBox.Text = "Show texts in MSFS";
            this.msfsTextCheckBox.ForeColor = System.Drawing.Color.White;
            this.msfsTextCheckBox.Name = "msfsTextCheckBox";
            // 
            // satMapCheckBox
            // 
            this.satMapCheckBox.Location = new System.Drawing.Point(20, 79);
            this.satMapCheckBox.Size = new System.Drawing.Size(280, 24);
            this.satMapCheckBox.TabIndex = 4;
            this.satMapCheckBox.Text = "Satellite map";
            this.satMapCheckBox.ForeColor = System.Drawing.Color.White;
            this.satMapCheckBox.Name = "satMapCheckBox";
            // 
            // manualStartCheckBox
            // 
            this.manualStartCheckBox.Location = new System.Drawing.Point(20, 111);
            this.manualStartCheckBox.Size = new System.Drawing.Size(280, 24);
            this.manualStartCheckBox.TabIndex = 5;
            this.manualStartCheckBox.Text = "Manual job start";
            this.manualStartCheckBox.ForeColor = System.Drawing.Color.White;
            this.manualStartCheckBox.Name = "manualStartCheckBox";
            // 
            // autofuelCheckBox
            // 
            this.autofuelCheckBox.Location = new System.Drawing.Point(20, 143);
            this.autofuelCheckBox.Size = new System.Drawing.Size(280, 24);
            this.autofuelCheckBox.TabIndex = 6;
            this.autofuelCheckBox.Text = "Automatic refuel";
            this.autofuelCheckBox.ForeColor = System.Drawing.Color.White;
            this.autofuelCheckBox.Name = "autofuelCheckBox";
            // 
            // eventsCheckBox
            // 
            this.eventsCheckBox.Location = new System.Drawing.Point(20, 175);
            this.eventsCheckBox.Size = new System.Drawing.Size(280, 24);
            this.eventsCheckBox.TabIndex = 7;
            this.eventsCheckBox.Text = "Events";
            this.eventsCheckBox.ForeColor = System.Drawing.Color.White;
            this.eventsCheckBox.Name = "eventsCheckBox";
            this.eventsCheckBox.CheckedChanged += new System.EventHandler(this.eventsSettings_Changed);
            // 
            // eventsNumericUpDown
            // 
            this.eventsNumericUpDown.Location = new System.Drawing.Point(310, 175);
            this.eventsNumericUpDown.Size = new System.Drawing.Size(70, 22);
            this.eventsNumericUpDown.TabIndex = 8;
            this.eventsNumericUpDown.Name = "eventsNumericUpDown";
            this.eventsNumericUpDown.ValueChanged += new System.EventHandler(this.eventsSettings_Changed);
            // 
            // failuresCheckBox
            // 
            this.failuresCheckBox.Location = new System.Drawing.Point(20, 207);
            this.failuresCheckBox.Size = new System.Drawing.Size(280, 24);
            this.failuresCheckBox.TabIndex = 9;
            this.failuresCheckBox.Text = "Failures";
            this.failuresCheckBox.ForeColor = System.Drawing.Color.White;
            this.failuresCheckBox.Name = "failuresCheckBox";
            this.failuresCheckBox.CheckedChanged += new System.EventHandler(this.failuresSettings_Changed);
            // 
            // failuresNumericUpDown
            // 
            this.failuresNumericUpDown.Location = new System.Drawing.Point(310, 207);
            this.failuresNumericUpDown.Size = new System.Drawing.Size(70, 22);
            this.failuresNumericUpDown.TabIndex = 10;
            this.failuresNumericUpDown.Name = "failuresNumericUpDown";
            this.failuresNumericUpDown.ValueChanged += new System.EventHandler(this.failuresSettings_Changed);
            // 
            // helipadCheckBox
            // 
            this.helipadCheckBox.Location = new System.Drawing.Point(20, 239);
            this.helipadCheckBox.Size = new System.Drawing.Size(280, 24);
            this.helipadCheckBox.TabIndex = 11;
            this.helipadCheckBox.Text = "Helipads";
            this.helipadCheckBox.ForeColor = System.Drawing.Color.White;
            this.helipadCheckBox.Name = "helipadCheckBox";
            this.helipadCheckBox.CheckedChanged += new System.EventHandler(this.helipadCheckBox_CheckedChanged);
            // 
            // helipadPaywareCheckBox
            // 
            this.helipadPaywareCheckBox.Location = new System.Drawing.Point(20, 271);
            this.helipadPaywareCheckBox.Size = new System.Drawing.Size(280, 24);
            this.helipadPaywareCheckBox.TabIndex = 12;
            this.helipadPaywareCheckBox.Text = "Payware helipads";
            this.helipadPaywareCheckBox.ForeColor = System.Drawing.Color.White;
            this.helipadPaywareCheckBox.Name = "helipadPaywareCheckBox";
            this.helipadPaywareCheckBox.CheckedChanged += new System.EventHandler(this.helipadPaywareCheckBox_CheckedChanged);
            // 
            // offshoreCheckBox
            // 
            this.offshoreCheckBox.Location = new System.Drawing.Point(20, 303);
            this.offshoreCheckBox.Size = new System.Drawing.Size(280, 24);
            this.offshoreCheckBox.TabIndex = 13;
            this.offshoreCheckBox.Text = "Offshore platforms";
            this.offshoreCheckBox.ForeColor = System.Drawing.Color.White;
            this.offshoreCheckBox.Name = "offshoreCheckBox";
            this.offshoreCheckBox.CheckedChanged += new System.EventHandler(this.offshoreCheckBox_CheckedChanged);
            // 
            // cargoObjectCheckBox
            // 
            this.cargoObjectCheckBox.Location = new System.Drawing.Point(20, 335);
            this.cargoObjectCheckBox.Size = new System.Drawing.Size(280, 24);
            this.cargoObjectCheckBox.TabIndex = 14;
            this.cargoObjectCheckBox.Text = "Cargo objects in MSFS";
            this.cargoObjectCheckBox.ForeColor = System.Drawing.Color.White;
            this.cargoObjectCheckBox.Name = "cargoObjectCheckBox";
            this.cargoObjectCheckBox.CheckedChanged += new System.EventHandler(this.cargoObjectCheckBox_CheckedChanged);
            // 
            // msfs2024CheckBox
            // 
            this.msfs2024CheckBox.Location = new System.Drawing.Point(20, 367);
            this.msfs2024CheckBox.Size = new System.Drawing.Size(280, 24);
            this.msfs2024CheckBox.TabIndex = 15;
            this.msfs2024CheckBox.Text = "MSFS 2024";
            this.msfs2024CheckBox.ForeColor = System.Drawing.Color.White;
            this.msfs2024CheckBox.Name = "msfs2024CheckBox";
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(20, 402);
            this.versionLabel.Size = new System.Drawing.Size(150, 20);
            this.versionLabel.TabIndex = 16;
            this.versionLabel.Text = "Simulator";
            this.versionLabel.ForeColor = System.Drawing.Color.White;
            this.versionLabel.Name = "versionLabel";
            // 
            // versionComboBox
            // 
            this.versionComboBox.Location = new System.Drawing.Point(180, 399);
            this.versionComboBox.Size = new System.Drawing.Size(250, 24);
            this.versionComboBox.TabIndex = 17;
            this.versionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.versionComboBox.FormattingEnabled = true;
            this.versionComboBox.Name = "versionComboBox";
            this.versionComboBox.SelectedIndexChanged += new System.EventHandler(this.versionComboBox_SelectedIndexChanged);
            // 
            // soundPackLabel
            // 
            this.soundPackLabel.Location = new System.Drawing.Point(20, 436);
            this.soundPackLabel.Size = new System.Drawing.Size(150, 20);
            this.soundPackLabel.TabIndex = 18;
            this.soundPackLabel.Text = "Sound pack";
            this.soundPackLabel.ForeColor = System.Drawing.Color.White;
            this.soundPackLabel.Name = "soundPackLabel";
            // 
            // soundPackComboBox
            // 
            this.soundPackComboBox.Location = new System.Drawing.Point(180, 433);
            this.soundPackComboBox.Size = new System.Drawing.Size(250, 24);
            this.soundPackComboBox.TabIndex = 19;
            this.soundPackComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.soundPackComboBox.FormattingEnabled = true;
            this.soundPackComboBox.Name = "soundPackComboBox";
            this.soundPackComboBox.SelectedIndexChanged += new System.EventHandler(this.soundPackComboBox_SelectedIndexChanged);
            // 
            // mapTypeLabel
            // 
            this.mapTypeLabel.Location = new System.Drawing.Point(20, 470);
            this.mapTypeLabel.Size = new System.Drawing.Size(150, 20);
            this.mapTypeLabel.TabIndex = 20;
            this.mapTypeLabel.Text = "Map";
            this.mapTypeLabel.ForeColor = System.Drawing.Color.White;
            this.mapTypeLabel.Name = "mapTypeLabel";
            // 
            // mapTypeComboBox
            // 
            this.mapTypeComboBox.Location = new System.Drawing.Point(180, 467);
            this.mapTypeComboBox.Size = new System.Drawing.Size(250, 24);
            this.mapTypeComboBox.TabIndex = 21;
            this.mapTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mapTypeComboBox.FormattingEnabled = true;
            this.mapTypeComboBox.Name = "mapTypeComboBox";
            this.mapTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.mapTypeComboBox_SelectedIndexChanged);
            // 
            // communityFolderLabel
            // 
            this.communityFolderLabel.Location = new System.Drawing.Point(20, 504);
            this.communityFolderLabel.Size = new System.Drawing.Size(150, 20);
            this.communityFolderLabel.TabIndex = 22;
            this.communityFolderLabel.Text = "Community folder";
            this.communityFolderLabel.ForeColor = System.Drawing.Color.White;
            this.communityFolderLabel.Name = "communityFolderLabel";
            // 
            // communityFolderTextBox
            // 
            this.communityFolderTextBox.Location = new System.Drawing.Point(180, 501);
            this.communityFolderTextBox.Size = new System.Drawing.Size(420, 22);
            this.communityFolderTextBox.TabIndex = 23;
            this.communityFolderTextBox.Name = "communityFolderTextBox";
            // 
            // community2024Label
            // 
            this.community2024Label.Location = new System.Drawing.Point(20, 538);
            this.community2024Label.Size = new System.Drawing.Size(150, 20);
            this.community2024Label.TabIndex = 24;
            this.community2024Label.Text = "Community folder 2024";
            this.community2024Label.ForeColor = System.Drawing.Color.White;
            this.community2024Label.Name = "community2024Label";
            // 
            // community2024TextBox
            // 
            this.community2024TextBox.Location = new System.Drawing.Point(180, 535);
            this.community2024TextBox.Size = new System.Drawing.Size(420, 22);
            this.community2024TextBox.TabIndex = 25;
            this.community2024TextBox.Name = "community2024TextBox";
            // 
            // bingMapKeyLabel
            // 
            this.bingMapKeyLabel.Location = new System.Drawing.Point(20, 572);
            this.bingMapKeyLabel.Size = new System.Drawing.Size(150, 20);
            this.bingMapKeyLabel.TabIndex = 26;
            this.bingMapKeyLabel.Text = "Bing map key";
            this.bingMapKeyLabel.ForeColor = System.Drawing.Color.White;
            this.bingMapKeyLabel.Name = "bingMapKeyLabel";
            // 
            // bingMapKeyTextBox
            // 
            this.bingMapKeyTextBox.Location = new System.Drawing.Point(180, 569);
            this.bingMapKeyTextBox.Size = new System.Drawing.Size(420, 22);
            this.bingMapKeyTextBox.TabIndex = 27;
            this.bingMapKeyTextBox.Name = "bingMapKeyTextBox";
            // 
            // emailLabel
            // 
            this.emailLabel.Location = new System.Drawing.Point(20, 606);
            this.emailLabel.Size = new System.Drawing.Size(150, 20);
            this.emailLabel.TabIndex = 28;
            this.emailLabel.Text = "Email";
            this.emailLabel.ForeColor = System.Drawing.Color.White;
            this.emailLabel.Name = "emailLabel";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new System.Drawing.Point(180, 603);
            this.emailTextBox.Size = new System.Drawing.Size(420, 22);
            this.emailTextBox.TabIndex = 29;
            this.emailTextBox.Name = "emailTextBox";
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(20, 637);
            this.saveButton.Size = new System.Drawing.Size(120, 30);
            this.saveButton.TabIndex = 30;
            this.saveButton.Text = "Save";
            this.saveButton.ForeColor = System.Drawing.Color.White;
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Name = "saveButton";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // resetMissionButton
            // 
            this.resetMissionButton.Location = new System.Drawing.Point(20, 682);
            this.resetMissionButton.Size = new System.Drawing.Size(180, 30);
            this.resetMissionButton.TabIndex = 31;
            this.resetMissionButton.Text = "Reset jobs";
            this.resetMissionButton.ForeColor = System.Drawing.Color.White;
            this.resetMissionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resetMissionButton.UseVisualStyleBackColor = false;
            this.resetMissionButton.Name = "resetMissionButton";
            this.resetMissionButton.Click += new System.EventHandler(this.resetMissionButton_Click);
            // 
            // resetInformationBoxButton
            // 
            this.resetInformationBoxButton.Location = new System.Drawing.Point(220, 682);
            this.resetInformationBoxButton.Size = new System.Drawing.Size(180, 30);
            this.resetInformationBoxButton.TabIndex = 32;
            this.resetInformationBoxButton.Text = "Show all tips again";
            this.resetInformationBoxButton.ForeColor = System.Drawing.Color.White;
            this.resetInformationBoxButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resetInformationBoxButton.UseVisualStyleBackColor = false;
            this.resetInformationBoxButton.Name = "resetInformationBoxButton";
            this.resetInformationBoxButton.Click += new System.EventHandler(this.resetInformationBoxButton_Click);
            // 
            // resetAircraftDBButton
            // 
            this.resetAircraftDBButton.Location = new System.Drawing.Point(20, 722);
            this.resetAircraftDBButton.Size = new System.Drawing.Size(180, 30);
            this.resetAircraftDBButton.TabIndex = 33;
            this.resetAircraftDBButton.Text = "Reset aircraft list";
            this.resetAircraftDBButton.ForeColor = System.Drawing.Color.White;
            this.resetAircraftDBButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resetAircraftDBButton.UseVisualStyleBackColor = false;
            this.resetAircraftDBButton.Name = "resetAircraftDBButton";
            this.resetAircraftDBButton.Click += new System.EventHandler(this.resetAircraftDBButton_Click);
            // 
            // resetAircraftMarketButton
            // 
            this.resetAircraftMarketButton.Location = new System.Drawing.Point(220, 722);
            this.resetAircraftMarketButton.Size = new System.Drawing.Size(180, 30);
            this.resetAircraftMarketButton.TabIndex = 34;
            this.resetAircraftMarketButton.Text = "Reset aircraft market";
            this.resetAircraftMarketButton.ForeColor = System.Drawing.Color.White;
            this.resetAircraftMarketButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resetAircraftMarketButton.UseVisualStyleBackColor = false;
            this.resetAircraftMarketButton.Name = "resetAircraftMarketButton";
            this.resetAircraftMarketButton.Click += new System.EventHandler(this.resetAircraftMarketButton_Click);
            // 
            // resetAircraftMarketCheckBox
            // 
            this.resetAircraftMarketCheckBox.Location = new System.Drawing.Point(420, 725);
            this.resetAircraftMarketCheckBox.Size = new System.Drawing.Size(200, 24);
            this.resetAircraftMarketCheckBox.TabIndex = 35;
            this.resetAircraftMarketCheckBox.Text = "Confirm market reset";
            this.resetAircraftMarketCheckBox.ForeColor = System.Drawing.Color.White;
            this.resetAircraftMarketCheckBox.Name = "resetAircraftMarketCheckBox";
            // 
            // addonPanel
            // 
            this.addonPanel.Controls.Add(this.addonLabel);
            this.addonPanel.Controls.Add(this.msfsAddonCheckedListBox);
            this.addonPanel.Location = new System.Drawing.Point(665, 10);
            this.addonPanel.Size = new System.Drawing.Size(640, 800);
            this.addonPanel.TabIndex = 36;
            this.addonPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.addonPanel.Name = "addonPanel";
            // 
            // addonLabel
            // 
            this.addonLabel.Location = new System.Drawing.Point(20, 15);
            this.addonLabel.Size = new System.Drawing.Size(300, 20);
            this.addonLabel.TabIndex = 37;
            this.addonLabel.Text = "MSFS add-on aircraft";
            this.addonLabel.ForeColor = System.Drawing.Color.White;
            this.addonLabel.Name = "addonLabel";
            // 
            // msfsAddonCheckedListBox
            // 
            this.msfsAddonCheckedListBox.Location = new System.Drawing.Point(20, 45);
            this.msfsAddonCheckedListBox.Size = new System.Drawing.Size(600, 730);
            this.msfsAddonCheckedListBox.TabIndex = 38;
            this.msfsAddonCheckedListBox.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.msfsAddonCheckedListBox.ForeColor = System.Drawing.Color.White;
            this.msfsAddonCheckedListBox.CheckOnClick = true;
            this.msfsAddonCheckedListBox.FormattingEnabled = true;
            this.msfsAddonCheckedListBox.Name = "msfsAddonCheckedListBox";
            this.msfsAddonCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.msfsAddonCheckedListBox_ItemCheck);
            // 
            // informationPanel
            // 
            this.informationPanel.Controls.Add(this.informationLabel);
            this.informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            this.informationPanel.Controls.Add(this.closeInformationButton);
            this.informationPanel.Location = new System.Drawing.Point(300, 250);
            this.informationPanel.Size = new System.Drawing.Size(600, 160);
            this.informationPanel.TabIndex = 39;
            this.informationPanel.BackColor = System.Drawing.Color.Black;
            this.informationPanel.Visible = false;
            this.informationPanel.Name = "informationPanel";
            // 
            // informationLabel
            // 
            this.informationLabel.Location = new System.Drawing.Point(20, 20);
            this.informationLabel.Size = new System.Drawing.Size(560, 80);
            this.informationLabel.TabIndex = 40;
            this.informationLabel.Text = "Settings: choose how GarlaRio runs beside MSFS, the map, the sounds, and which add-on aircraft appear in the markets.";
            this.informationLabel.ForeColor = System.Drawing.Color.White;
            this.informationLabel.Name = "informationLabel";
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(20, 120);
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(250, 24);
            this.neverShowAgaincheckBox.TabIndex = 41;
            this.neverShowAgaincheckBox.Text = "Don't show this message again";
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // closeInformationButton
            // 
            this.closeInformationButton.Location = new System.Drawing.Point(460, 115);
            this.closeInformationButton.Size = new System.Drawing.Size(120, 30);
            this.closeInformationButton.TabIndex = 42;
            this.closeInformationButton.Text = "Close";
            this.closeInformationButton.ForeColor = System.Drawing.Color.White;
            this.closeInformationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeInformationButton.UseVisualStyleBackColor = false;
            this.closeInformationButton.Name = "closeInformationButton";
            this.closeInformationButton.Click += new System.EventHandler(this.closeInformationButton_Click);
            // 
            // SettingsPanel
            // 
            this.Controls.Add(this.generalPanel);
            this.Controls.Add(this.addonPanel);
            this.Controls.Add(this.informationPanel);
            this.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.Size = new System.Drawing.Size(1315, 825);
            this.Name = "SettingsPanel";
            this.Load += new System.EventHandler(this.SettingsPanel_Load);
            this.generalPanel.ResumeLayout(false);
            this.generalPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.failuresNumericUpDown)).EndInit();
            this.addonPanel.ResumeLayout(false);
            this.addonPanel.PerformLayout();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel generalPanel;
        private System.Windows.Forms.CheckBox tooltipCheckBox;
        private System.Windows.Forms.CheckBox msfsTextCheckBox;
        private System.Windows.Forms.CheckBox satMapCheckBox;
        private System.Windows.Forms.CheckBox manualStartCheckBox;
        private System.Windows.Forms.CheckBox autofuelCheckBox;
        private System.Windows.Forms.CheckBox eventsCheckBox;
        private System.Windows.Forms.NumericUpDown eventsNumericUpDown;
        private System.Windows.Forms.CheckBox failuresCheckBox;
        private System.Windows.Forms.NumericUpDown failuresNumericUpDown;
        private System.Windows.Forms.CheckBox helipadCheckBox;
        private System.Windows.Forms.CheckBox helipadPaywareCheckBox;
        private System.Windows.Forms.CheckBox offshoreCheckBox;
        private System.Windows.Forms.CheckBox cargoObjectCheckBox;
        private System.Windows.Forms.CheckBox msfs2024CheckBox;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.ComboBox versionComboBox;
        private System.Windows.Forms.Label soundPackLabel;
        private System.Windows.Forms.ComboBox soundPackComboBox;
        private System.Windows.Forms.Label mapTypeLabel;
        private System.Windows.Forms.ComboBox mapTypeComboBox;
        private System.Windows.Forms.Label communityFolderLabel;
        private System.Windows.Forms.TextBox communityFolderTextBox;
        private System.Windows.Forms.Label community2024Label;
        private System.Windows.Forms.TextBox community2024TextBox;
        private System.Windows.Forms.Label bingMapKeyLabel;
        private System.Windows.Forms.TextBox bingMapKeyTextBox;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button resetMissionButton;
        private System.Windows.Forms.Button resetInformationBoxButton;
        private System.Windows.Forms.Button resetAircraftDBButton;
        private System.Windows.Forms.Button resetAircraftMarketButton;
        private System.Windows.Forms.CheckBox resetAircraftMarketCheckBox;
        private System.Windows.Forms.Panel addonPanel;
        private System.Windows.Forms.Label addonLabel;
        private System.Windows.Forms.CheckedListBox msfsAddonCheckedListBox;
        private System.Windows.Forms.Panel informationPanel;
        private System.Windows.Forms.Label informationLabel;
        private System.Windows.Forms.CheckBox neverShowAgaincheckBox;
        private System.Windows.Forms.Button closeInformationButton;
    }
}
