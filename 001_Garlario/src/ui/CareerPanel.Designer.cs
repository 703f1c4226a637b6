namespace Garlario.ui.panels
{
    partial class CareerPanel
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
            this.pilotPanel = new System.Windows.Forms.Panel();
            this.avatarPictureBox = new System.Windows.Forms.PictureBox();
            this.pilotNameLabel = new System.Windows.Forms.Label();
            this.pilotInfoLabel = new System.Windows.Forms.Label();
            this.editAvatarButton = new System.Windows.Forms.Button();
            this.moveLabel = new System.Windows.Forms.Label();
            this.moveIcaoTextBox = new System.Windows.Forms.TextBox();
            this.moveCostLabel = new System.Windows.Forms.Label();
            this.moveButton = new System.Windows.Forms.Button();
            this.avatarPanel = new System.Windows.Forms.Panel();
            this.callsignLabel = new System.Windows.Forms.Label();
            this.callsignTextBox = new System.Windows.Forms.TextBox();
            this.avatarLabel = new System.Windows.Forms.Label();
            this.avatarNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.newAvatarPictureBox = new System.Windows.Forms.PictureBox();
            this.saveAvatarButton = new System.Windows.Forms.Button();
            this.cancelAvatarButton = new System.Windows.Forms.Button();
            this.statsPanel = new System.Windows.Forms.Panel();
            this.periodLabel = new System.Windows.Forms.Label();
            this.periodComboBox = new System.Windows.Forms.ComboBox();
            this.mostFlownPlaneLabel = new System.Windows.Forms.Label();
            this.mostFlownMissionLabel = new System.Windows.Forms.Label();
            this.landingLabel = new System.Windows.Forms.Label();
            this.rewardLabel = new System.Windows.Forms.Label();
            this.flyTimeLabel = new System.Windows.Forms.Label();
            this.flyDistanceLabel = new System.Windows.Forms.Label();
            this.missionTypeLabel = new System.Windows.Forms.Label();
            this.mostFlownPlanesLabel = new System.Windows.Forms.Label();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.informationLabel = new System.Windows.Forms.Label();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.closeInformationButton = new System.Windows.Forms.Button();
            this.pilotPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avatarPictureBox)).BeginInit();
            this.avatarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avatarNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newAvatarPictureBox)).BeginInit();
            this.statsPanel.SuspendLayout();
            this.informationPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pilotPanel
            // 
            this.pilotPanel.Controls.Add(this.avatarPictureBox);
            this.pilotPanel.Controls.Add(this.pilotNameLabel);
            this.pilotPanel.Controls.Add(this.pilotInfoLabel);
            this.pilotPanel.Controls.Add(this.editAvatarButton);
            this.pilotPanel.Controls.Add(this.moveLabel);
            this.pilotPanel.Controls.Add(this.moveIcaoTextBox);
            this.pilotPanel.Controls.Add(this.moveCostLabel);
            this.pilotPanel.Controls.Add(this.moveButton);
            this.pilotPanel.Controls.Add(this.avatarPanel);
            this.pilotPanel.Location = new System.Drawing.Point(10, 10);
            this.pilotPanel.Size = new System.Drawing.Size(640, 800);
            this.pilotPanel.TabIndex = 1;
            this.pilotPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.pilotPanel.Name = "pilotPanel";
            // 
            // avatarPictureBox
            // 
            this.avatarPictureBox.Location = new System.Drawing.Point(15, 15);
            this.avatarPictureBox.Size = new System.Drawing.Size(100, 100);
            this.avatarPictureBox.TabIndex = 2;
            this.avatarPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.avatarPictureBox.Name = "avatarPictureBox";
            // 
            // pilotNameLabel
            // 
            this.pilotNameLabel.Location = new System.Drawing.Point(130, 15);
            this.pilotNameLabel.Size = new System.Drawing.Size(490, 30);
            this.pilotNameLabel.TabIndex = 3;
            this.pilotNameLabel.Text = "";
            this.pilotNameLabel.ForeColor = System.Drawing.Color.White;
            this.pilotNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.pilotNameLabel.Name = "pilotNameLabel";
            // 
            // pilotInfoLabel
            // 
            this.pilotInfoLabel.Location = new System.Drawing.Point(130, 50);
            this.pilotInfoLabel.Size = new System.Drawing.Size(490, 70);
            this.pilotInfoLabel.TabIndex = 4;
            this.pilotInfoLabel.Text = "";
            this.pilotInfoLabel.ForeColor = System.Drawing.Color.White;
            this.pilotInfoLabel.Name = "pilotInfoLabel";
            // 
            // editAvatarButton
            // 
            this.editAvatarButton.Location = new System.Drawing.Point(15, 130);
            this.editAvatarButton.Size = new System.Drawing.Size(180, 30);
            this.editAvatarButton.TabIndex = 5;
            this.editAvatarButton.Text = "Callsign / avatar";
            this.editAvatarButton.ForeColor = System.Drawing.Color.White;
            this.editAvatarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editAvatarButton.UseVisualStyleBackColor = false;
            this.editAvatarButton.Name = "editAvatarButton";
            this.editAvatarButton.Click += new System.EventHandler(this.editAvatarButton_Click);
            // 
            // moveLabel
            // 
            this.moveLabel.Location = new System.Drawing.Point(15, 190);
            this.moveLabel.Size = new System.Drawing.Size(110, 20);
            this.moveLabel.TabIndex = 6;
            this.moveLabel.Text = "Move pilot to";
            this.moveLabel.ForeColor = System.Drawing.Color.White;
            this.moveLabel.Name = "moveLabel";
            // 
            // moveIcaoTextBox
            // 
            this.moveIcaoTextBox.Location = new System.Drawing.Point(130, 187);
            this.moveIcaoTextBox.Size = new System.Drawing.Size(90, 22);
            this.moveIcaoTextBox.TabIndex = 7;
            this.moveIcaoTextBox.Name = "moveIcaoTextBox";
            this.moveIcaoTextBox.TextChanged += new System.EventHandler(this.moveIcaoTextBox_TextChanged);
            // 
            // moveCostLabel
            // 
            this.moveCostLabel.Location = new System.Drawing.Point(235, 190);
            this.moveCostLabel.Size = new System.Drawing.Size(220, 20);
            this.moveCostLabel.TabIndex = 8;
            this.moveCostLabel.Text = "";
            this.moveCostLabel.ForeColor = System.Drawing.Color.White;
            this.moveCostLabel.Name = "moveCostLabel";
            // 
            // moveButton
            // 
            this.moveButton.Location = new System.Drawing.Point(470, 183);
            this.moveButton.Size = new System.Drawing.Size(120, 30);
            this.moveButton.TabIndex = 9;
            this.moveButton.Text = "Move";
            this.moveButton.ForeColor = System.Drawing.Color.White;
            this.moveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveButton.UseVisualStyleBackColor = false;
            this.moveButton.Name = "moveButton";
            this.moveButton.Click += new System.EventHandler(this.moveButton_Click);
            // 
            // avatarPanel
            // 
            this.avatarPanel.Controls.Add(this.callsignLabel);
            this.avatarPanel.Controls.Add(this.callsignTextBox);
            this.avatarPanel.Controls.Add(this.avatarLabel);
            this.avatarPanel.Controls.Add(this.avatarNumericUpDown);
            this.avatarPanel.Controls.Add(this.newAvatarPictureBox);
            this.avatarPanel.Controls.Add(this.saveAvatarButton);
            this.avatarPanel.Controls.Add(this.cancelAvatarButton);
            this.avatarPanel.Location = new System.Drawing.Point(15, 240);
            this.avatarPanel.Size = new System.Drawing.Size(610, 160);
            this.avatarPanel.TabIndex = 10;
            this.avatarPanel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.avatarPanel.Visible = false;
            this.avatarPanel.Name = "avatarPanel";
            // 
            // callsignLabel
            // 
            this.callsignLabel.Location = new System.Drawing.Point(10, 13);
            this.callsignLabel.Size = new System.Drawing.Size(80, 20);
            this.callsignLabel.TabIndex = 11;
            this.callsignLabel.Text = "Callsign";
            this.callsignLabel.ForeColor = System.Drawing.Color.White;
            this.callsignLabel.Name = "callsignLabel";
            // 
            // callsignTextBox
            // 
            this.callsignTextBox.Location = new System.Drawing.Point(100, 10);
            this.callsignTextBox.Size = new System.Drawing.Size(200, 22);
            this.callsignTextBox.TabIndex = 12;
            this.callsignTextBox.Name = "callsignTextBox";
            // 
            // avatarLabel
            // 
            this.avatarLabel.Location = new System.Drawing.Point(10, 48);
            this.avatarLabel.Size = new System.Drawing.Size(80, 20);
            this.avatarLabel.TabIndex = 13;
            this.avatarLabel.Text = "Avatar";
            this.avatarLabel.ForeColor = System.Drawing.Color.White;
            this.avatarLabel.Name = "avatarLabel";
            // 
            // avatarNumericUpDown
            // 
            this.avatarNumericUpDown.Location = new System.Drawing.Point(100, 45);
            this.avatarNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.avatarNumericUpDown.TabIndex = 14;
            this.avatarNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.avatarNumericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.avatarNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.avatarNumericUpDown.Name = "avatarNumericUpDown";
            this.avatarNumericUpDown.ValueChanged += new System.EventHandler(this.avatarNumericUpDown_ValueChanged);
            // 
            // newAvatarPictureBox
            // 
            this.newAvatarPictureBox.Location = new System.Drawing.Point(320, 10);
            this.newAvatarPictureBox.Size = new System.Drawing.Size(80, 80);
            this.newAvatarPictureBox.TabIndex = 15;
            this.newAvatarPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.newAvatarPictureBox.Name = "newAvatarPictureBox";
            // 
            // saveAvatarButton
            // 
            this.saveAvatarButton.Location = new System.Drawing.Point(100, 110);
            this.saveAvatarButton.Size = new System.Drawing.Size(120, 30);
            this.saveAvatarButton.TabIndex = 16;
            this.saveAvatarButton.Text = "Save";
            this.saveAvatarButton.ForeColor = System.Drawing.Color.White;
            this.saveAvatarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveAvatarButton.UseVisualStyleBackColor = false;
            this.saveAvatarButton.Name = "saveAvatarButton";
            this.saveAvatarButton.Click += new System.EventHandler(this.saveAvatarButton_Click);
            // 
            // cancelAvatarButton
            // 
            this.cancelAvatarButton.Location = new System.Drawing.Point(230, 110);
            this.cancelAvatarButton.Size = new System.Drawing.Size(120, 30);
            this.cancelAvatarButton.TabIndex = 17;
            this.cancelAvatarButton.Text = "Cancel";
            this.cancelAvatarButton.ForeColor = System.Drawing.Color.White;
            this.cancelAvatarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelAvatarButton.UseVisualStyleBackColor = false;
            this.cancelAvatarButton.Name = "cancelAvatarButton";
            this.cancelAvatarButton.Click += new System.EventHandler(this.cancelAvatarButton_Click);
            // 
            // statsPanel
            // 
            this.statsPanel.Controls.Add(this.periodLabel);
            this.statsPanel.Controls.Add(this.periodComboBox);
            this.statsPanel.Controls.Add(this.mostFlownPlaneLabel);
            this.statsPanel.Controls.Add(this.mostFlownMissionLabel);
            this.statsPanel.Controls.Add(this.landingLabel);
            this.statsPanel.Controls.Add(this.rewardLabel);
            this.statsPanel.Controls.Add(this.flyTimeLabel);
            this.statsPanel.Controls.Add(this.flyDistanceLabel);
            this.statsPanel.Controls.Add(this.missionTypeLabel);
            this.statsPanel.Controls.Add(this.mostFlownPlanesLabel);
            this.statsPanel.Location = new System.Drawing.Point(665, 10);
            this.statsPanel.Size = new System.Drawing.Size(640, 800);
            this.statsPanel.TabIndex = 18;
            this.statsPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.statsPanel.Name = "statsPanel";
            // 
            // periodLabel
            // 
            this.periodLabel.Location = new System.Drawing.Point(15, 13);
            this.periodLabel.Size = new System.Drawing.Size(60, 20);
            this.periodLabel.TabIndex = 19;
            this.periodLabel.Text = "Period";
            this.periodLabel.ForeColor = System.Drawing.Color.White;
            this.periodLabel.Name = "periodLabel";
            // 
            // periodComboBox
            // 
            this.periodComboBox.Location = new System.Drawing.Point(80, 10);
            this.periodComboBox.Size = new System.Drawing.Size(150, 24);
            this.periodComboBox.TabIndex = 20;
            this.periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periodComboBox.FormattingEnabled = true;
            this.periodComboBox.Name = "periodComboBox";
            this.periodComboBox.SelectedIndexChanged += new System.EventHandler(this.periodComboBox_SelectedIndexChanged);
            // 
            // mostFlownPlaneLabel
            // 
            this.mostFlownPlaneLabel.Location = new System.Drawing.Point(15, 50);
            this.mostFlownPlaneLabel.Size = new System.Drawing.Size(610, 24);
            this.mostFlownPlaneLabel.TabIndex = 21;
            this.mostFlownPlaneLabel.Text = "";
            this.mostFlownPlaneLabel.ForeColor = System.Drawing.Color.White;
            this.mostFlownPlaneLabel.Name = "mostFlownPlaneLabel";
            // 
            // mostFlownMissionLabel
            // 
            this.mostFlownMissionLabel.Location = new System.Drawing.Point(15, 80);
            this.mostFlownMissionLabel.Size = new System.Drawing.Size(610, 24);
            this.mostFlownMissionLabel.TabIndex = 22;
            this.mostFlownMissionLabel.Text = "";
            this.mostFlownMissionLabel.ForeColor = System.Drawing.Color.White;
            this.mostFlownMissionLabel.Name = "mostFlownMissionLabel";
            // 
            // landingLabel
            // 
            this.landingLabel.Location = new System.Drawing.Point(15, 110);
            this.landingLabel.Size = new System.Drawing.Size(610, 24);
            this.landingLabel.TabIndex = 23;
            this.landingLabel.Text = "";
            this.landingLabel.ForeColor = System.Drawing.Color.White;
            this.landingLabel.Name = "landingLabel";
            // 
            // rewardLabel
            // 
            this.rewardLabel.Location = new System.Drawing.Point(15, 140);
            this.rewardLabel.Size = new System.Drawing.Size(610, 24);
            this.rewardLabel.TabIndex = 24;
            this.rewardLabel.Text = "";
            this.rewardLabel.ForeColor = System.Drawing.Color.White;
            this.rewardLabel.Name = "rewardLabel";
            // 
            // flyTimeLabel
            // 
            this.flyTimeLabel.Location = new System.Drawing.Point(15, 170);
            this.flyTimeLabel.Size = new System.Drawing.Size(610, 24);
            this.flyTimeLabel.TabIndex = 25;
            this.flyTimeLabel.Text = "";
            this.flyTimeLabel.ForeColor = System.Drawing.Color.White;
            this.flyTimeLabel.Name = "flyTimeLabel";
            // 
            // flyDistanceLabel
            // 
            this.flyDistanceLabel.Location = new System.Drawing.Point(15, 200);
            this.flyDistanceLabel.Size = new System.Drawing.Size(610, 24);
            this.flyDistanceLabel.TabIndex = 26;
            this.flyDistanceLabel.Text = "";
            this.flyDistanceLabel.ForeColor = System.Drawing.Color.White;
            this.flyDistanceLabel.Name = "flyDistanceLabel";
            // 
            // missionTypeLabel
            // 
            this.missionTypeLabel.Location = new System.Drawing.Point(15, 230);
            this.missionTypeLabel.Size = new System.Drawing.Size(610, 80);
            this.missionTypeLabel.TabIndex = 27;
            this.missionTypeLabel.Text = "";
            this.missionTypeLabel.ForeColor = System.Drawing.Color.White;
            this.missionTypeLabel.Name = "missionTypeLabel";
            // 
            // mostFlownPlanesLabel
            // 
            this.mostFlownPlanesLabel.Location = new System.Drawing.Point(15, 320);
            this.mostFlownPlanesLabel.Size = new System.Drawing.Size(610, 200);
            this.mostFlownPlanesLabel.TabIndex = 28;
            this.mostFlownPlanesLabel.Text = "";
            this.mostFlownPlanesLabel.ForeColor = System.Drawing.Color.White;
            this.mostFlownPlanesLabel.Name = "mostFlownPlanesLabel";
            // 
            // informationPanel
            // 
            this.informationPanel.Controls.Add(this.informationLabel);
            this.informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            this.informationPanel.Controls.Add(this.closeInformationButton);
            this.informationPanel.Location = new System.Drawing.Point(300, 250);
            this.informationPanel.Size = new System.Drawing.Size(600, 160);
            this.informationPanel.TabIndex = 29;
            this.informationPanel.BackColor = System.Drawing.Color.Black;
            this.informationPanel.Visible = false;
            this.informationPanel.Name = "informationPanel";
            // 
            // informationLabel
            // 
            this.informationLabel.Location = new System.Drawing.Point(20, 20);
            this.informationLabel.Size = new System.Drawing.Size(560, 80);
            this.informationLabel.TabIndex = 30;
            this.informationLabel.Text = "Career: your pilot's record and statistics. Move your pilot to another airport or change callsign and avatar.";
            this.informationLabel.ForeColor = System.Drawing.Color.White;
            this.informationLabel.Name = "informationLabel";
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(20, 120);
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(250, 24);
            this.neverShowAgaincheckBox.TabIndex = 31;
            this.neverShowAgaincheckBox.Text = "Don't show this message again";
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // closeInformationButton
            // 
            this.closeInformationButton.Location = new System.Drawing.Point(460, 115);
            this.closeInformationButton.Size = new System.Drawing.Size(120, 30);
            this.closeInformationButton.TabIndex = 32;
            this.closeInformationButton.Text = "Close";
            this.closeInformationButton.ForeColor = System.Drawing.Color.White;
            this.closeInformationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeInformationButton.UseVisualStyleBackColor = false;
            this.closeInformationButton.Name = "closeInformationButton";
            this.closeInformationButton.Click += new System.EventHandler(this.closeInformationButton_Click);
            // 
            // CareerPanel
            // 
            this.Controls.Add(this.pilotPanel);
            this.Controls.Add(this.statsPanel);
            this.Controls.Add(this.informationPanel);
            this.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.Size = new System.Drawing.Size(1315, 825);
            this.Name = "CareerPanel";
            this.VisibleChanged += new System.EventHandler(this.CareerPanel_VisibleChanged);
            this.pilotPanel.ResumeLayout(false);
            this.pilotPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avatarPictureBox)).EndInit();
            this.avatarPanel.ResumeLayout(false);
            this.avatarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avatarNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newAvatarPictureBox)).EndInit();
            this.statsPanel.ResumeLayout(false);
            this.statsPanel.PerformLayout();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pilotPanel;
        private System.Windows.Forms.PictureBox avatarPictureBox;
        private System.Windows.Forms.Label pilotNameLabel;
        private System.Windows.Forms.Label pilotInfoLabel;
        private System.Windows.Forms.Button editAvatarButton;
        private System.Windows.Forms.Label moveLabel;
        private System.Windows.Forms.TextBox moveIcaoTextBox;
        private System.Windows.Forms.Label moveCostLabel;
        private System.Windows.Forms.Button moveButton;
        private System.Windows.Forms.Panel avatarPanel;
        private System.Windows.Forms.Label callsignLabel;
        private System.Windows.Forms.TextBox callsignTextBox;
        private System.Windows.Forms.Label avatarLabel;
        private System.Windows.Forms.NumericUpDown avatarNumericUpDown;
        private System.Windows.Forms.PictureBox newAvatarPictureBox;
        private System.Windows.Forms.Button saveAvatarButton;
        private System.Windows.Forms.Button cancelAvatarButton;
        private System.Windows.Forms.Panel statsPanel;
        private System.Windows.Forms.Label periodLabel;
        private System.Windows.Forms.ComboBox periodComboBox;
        private System.Windows.Forms.Label mostFlownPlaneLabel;
        private System.Windows.Forms.Label mostFlownMissionLabel;
        private System.Windows.Forms.Label landingLabel;
        private System.Windows.Forms.Label rewardLabel;
        private System.Windows.Forms.Label flyTimeLabel;
        private System.Windows.Forms.Label flyDistanceLabel;
        private System.Windows.Forms.Label missionTypeLabel;
        private System.Windows.Forms.Label mostFlownPlanesLabel;
        private System.Windows.Forms.Panel informationPanel;
        private System.Windows.Forms.Label informationLabel;
        private System.Windows.Forms.CheckBox neverShowAgaincheckBox;
        private System.Windows.Forms.Button closeInformationButton;
    }
}
