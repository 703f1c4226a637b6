namespace Garlario.ui.components
{
    partial class StaffPilotItem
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
            this.nameLabel = new System.Windows.Forms.Label();
            this.locationLabel = new System.Windows.Forms.Label();
            this.categoriesLabel = new System.Windows.Forms.Label();
            this.healthLabel = new System.Windows.Forms.Label();
            this.moveStaffPanel = new System.Windows.Forms.Panel();
            this.distanceLabel = new System.Windows.Forms.Label();
            this.distancePictureBox = new System.Windows.Forms.PictureBox();
            this.moveCostLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.moveToPlaneLocationPB = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.moveToHelpPictureBox = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.emailHiredPilottextBox = new System.Windows.Forms.TextBox();
            this.towerPB = new System.Windows.Forms.PictureBox();
            this.planePB = new System.Windows.Forms.PictureBox();
            this.comboBoxPlaneLocations = new System.Windows.Forms.ComboBox();
            this.healthPB = new System.Windows.Forms.ProgressBar();
            this.learningPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.trainingCostLabel = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.qualifImagePB = new System.Windows.Forms.PictureBox();
            this.qualifTrainingCB = new System.Windows.Forms.ComboBox();
            this.endurancePB5 = new System.Windows.Forms.PictureBox();
            this.endurancePB4 = new System.Windows.Forms.PictureBox();
            this.endurancePB3 = new System.Windows.Forms.PictureBox();
            this.endurancePB2 = new System.Windows.Forms.PictureBox();
            this.endurancePB1 = new System.Windows.Forms.PictureBox();
            this.agilityPB5 = new System.Windows.Forms.PictureBox();
            this.agilityPB4 = new System.Windows.Forms.PictureBox();
            this.agilityPB3 = new System.Windows.Forms.PictureBox();
            this.agilityPB2 = new System.Windows.Forms.PictureBox();
            this.agilityPB1 = new System.Windows.Forms.PictureBox();
            this.focusSkillPB5 = new System.Windows.Forms.PictureBox();
            this.focusSkillPB4 = new System.Windows.Forms.PictureBox();
            this.focusSkillPB3 = new System.Windows.Forms.PictureBox();
            this.focusSkillPB2 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.focusSkillPB1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.flyStatusPB = new System.Windows.Forms.PictureBox();
            this.chainMarketPB = new System.Windows.Forms.PictureBox();
            this.emergencyLandingPB = new System.Windows.Forms.PictureBox();
            this.chainJobPB = new System.Windows.Forms.PictureBox();
            this.movePlayerPictureBox = new System.Windows.Forms.PictureBox();
            this.currentJobPictureBox = new System.Windows.Forms.PictureBox();
            this.hasPlanePictureBox = new System.Windows.Forms.PictureBox();
            this.avatarPanel = new System.Windows.Forms.Panel();
            this.rankPictureBox = new System.Windows.Forms.PictureBox();
            this.firePB = new System.Windows.Forms.PictureBox();
            this.learningButtonPB = new System.Windows.Forms.PictureBox();
            this.moveStaffPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.distancePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveToPlaneLocationPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveToHelpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towerPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planePB)).BeginInit();
            this.learningPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualifImagePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyStatusPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chainMarketPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emergencyLandingPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chainJobPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movePlayerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentJobPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasPlanePictureBox)).BeginInit();
            this.avatarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rankPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.learningButtonPB)).BeginInit();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.ForeColor = System.Drawing.Color.White;
            this.nameLabel.Location = new System.Drawing.Point(5, 111);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(105, 29);
            this.nameLabel.TabIndex = 31;
            this.nameLabel.Text = "ICEMAN";
            // 
            // locationLabel
            // 
            this.locationLabel.AutoSize = true;
            this.locationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationLabel.ForeColor = System.Drawing.Color.White;
            this.locationLabel.Location = new System.Drawing.Point(254, 8);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(79, 29);
            this.locationLabel.TabIndex = 32;
            this.locationLabel.Text = "LFMN";
            this.locationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // categoriesLabel
            // 
            this.categoriesLabel.AutoSize = true;
            this.categoriesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.categoriesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.categoriesLabel.Location = new System.Drawing.Point(128, 8);
            this.categoriesLabel.Name = "categoriesLabel";
            this.categoriesLabel.Size = new System.Drawing.Size(118, 25);
            this.categoriesLabel.TabIndex = 34;
            this.categoriesLabel.Text = "A B C D E F";
            this.categoriesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.categoriesLabel.Visible = false;
            // 
            // healthLabel
            // 
            this.healthLabel.AutoSize = true;
            this.healthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.healthLabel.ForeColor = System.Drawing.Color.White;
            this.healthLabel.Location = new System.Drawing.Point(230, 140);
            this.healthLabel.Name = "healthLabel";
            this.healthLabel.Size = new System.Drawing.Size(45, 18);
            this.healthLabel.TabIndex = 44;
            this.healthLabel.Text = "100%";
            // 
            // moveStaffPanel
            // 
            this.moveStaffPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.moveStaffPanel.Controls.Add(this.distanceLabel);
            this.moveStaffPanel.Controls.Add(this.distancePictureBox);
            this.moveStaffPanel.Controls.Add(this.moveCostLabel);
            this.moveStaffPanel.Controls.Add(this.pictureBox1);
            this.moveStaffPanel.Controls.Add(this.moveToPlaneLocationPB);
            this.moveStaffPanel.Controls.Add(this.pictureBox6);
            this.moveStaffPanel.Controls.Add(this.pictureBox7);
            this.moveStaffPanel.Controls.Add(this.moveToHelpPictureBox);
            this.moveStaffPanel.Controls.Add(this.label19);
            this.moveStaffPanel.Controls.Add(this.emailHiredPilottextBox);
            this.moveStaffPanel.Controls.Add(this.towerPB);
            this.moveStaffPanel.Controls.Add(this.planePB);
            this.moveStaffPanel.Controls.Add(this.comboBoxPlaneLocations);
            this.moveStaffPanel.Location = new System.Drawing.Point(0, 0);
            this.moveStaffPanel.Name = "moveStaffPanel";
            this.moveStaffPanel.Size = new System.Drawing.Size(317, 203);
            this.moveStaffPanel.TabIndex = 58;
            this.moveStaffPanel.Visible = false;
            // 
            // distanceLabel
            // 
            this.distanceLabel.AutoSize = true;
            this.distanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.distanceLabel.ForeColor = System.Drawing.Color.White;
            this.distanceLabel.Location = new System.Drawing.Point(214, 128);
            this.distanceLabel.Name = "distanceLabel";
            this.distanceLabel.Size = new System.Drawing.Size(24, 26);
            this.distanceLabel.TabIndex = 103;
            this.distanceLabel.Text = "0";
            // 
            // distancePictureBox
            // 
            this.distancePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.distancePictureBox.Image = global::Garlario.Properties.Resources.brieffing_distance_green;
            this.distancePictureBox.Location = new System.Drawing.Point(175, 128);
            this.distancePictureBox.Name = "distancePictureBox";
            this.distancePictureBox.Size = new System.Drawing.Size(30, 24);
            this.distancePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.distancePictureBox.TabIndex = 102;
            this.distancePictureBox.TabStop = false;
            // 
            // moveCostLabel
            // 
            this.moveCostLabel.AutoSize = true;
            this.moveCostLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moveCostLabel.ForeColor = System.Drawing.Color.White;
            this.moveCostLabel.Location = new System.Drawing.Point(74, 128);
            this.moveCostLabel.Name = "moveCostLabel";
            this.moveCostLabel.Size = new System.Drawing.Size(24, 26);
            this.moveCostLabel.TabIndex = 101;
            this.moveCostLabel.Text = "0";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Garlario.Properties.Resources.header_cache;
            this.pictureBox1.Location = new System.Drawing.Point(29, 127);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0, 15, 0, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 100;
            this.pictureBox1.TabStop = false;
            // 
            // moveToPlaneLocationPB
            // 
            this.moveToPlaneLocationPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.moveToPlaneLocationPB.Image = global::Garlario.Properties.Resources.btn_validate;
            this.moveToPlaneLocationPB.Location = new System.Drawing.Point(267, 89);
            this.moveToPlaneLocationPB.Name = "moveToPlaneLocationPB";
            this.moveToPlaneLocationPB.Size = new System.Drawing.Size(28, 31);
            this.moveToPlaneLocationPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.moveToPlaneLocationPB.TabIndex = 99;
            this.moveToPlaneLocationPB.TabStop = false;
            this.moveToPlaneLocationPB.Click += new System.EventHandler(this.moveToPlaneLocationPB_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = global::Garlario.Properties.Resources.btn_validate;
            this.pictureBox6.Location = new System.Drawing.Point(266, 47);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(28, 31);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 98;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = global::Garlario.Properties.Resources.login_close;
            this.pictureBox7.Location = new System.Drawing.Point(292, 3);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(26, 24);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 97;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // moveToHelpPictureBox
            // 
            this.moveToHelpPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.moveToHelpPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.moveToHelpPictureBox.Image = global::Garlario.Properties.Resources.dialogue_info;
            this.moveToHelpPictureBox.Location = new System.Drawing.Point(4, 4);
            this.moveToHelpPictureBox.Name = "moveToHelpPictureBox";
            this.moveToHelpPictureBox.Size = new System.Drawing.Size(26, 24);
            this.moveToHelpPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.moveToHelpPictureBox.TabIndex = 96;
            this.moveToHelpPictureBox.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.label19.Location = new System.Drawing.Point(77, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(162, 36);
            this.label19.TabIndex = 95;
            this.label19.Text = "Move pilot";
            // 
            // emailHiredPilottextBox
            // 
            this.emailHiredPilottextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.emailHiredPilottextBox.ForeColor = System.Drawing.Color.White;
            this.emailHiredPilottextBox.Location = new System.Drawing.Point(77, 56);
            this.emailHiredPilottextBox.Name = "emailHiredPilottextBox";
            this.emailHiredPilottextBox.Size = new System.Drawing.Size(178, 20);
            this.emailHiredPilottextBox.TabIndex = 94;
            this.emailHiredPilottextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.emailHiredPilottextBox_KeyDown);
            // 
            // towerPB
            // 
            this.towerPB.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.towerPB.Image = global::Garlario.Properties.Resources.pushpin_arrival;
            this.towerPB.Location = new System.Drawing.Point(27, 41);
            this.towerPB.Name = "towerPB";
            this.towerPB.Size = new System.Drawing.Size(24, 36);
            this.towerPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.towerPB.TabIndex = 93;
            this.towerPB.TabStop = false;
            // 
            // planePB
            // 
            this.planePB.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.planePB.Image = global::Garlario.Properties.Resources.pushpin_player;
            this.planePB.Location = new System.Drawing.Point(29, 89);
            this.planePB.Name = "planePB";
            this.planePB.Size = new System.Drawing.Size(26, 26);
            this.planePB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.planePB.TabIndex = 92;
            this.planePB.TabStop = false;
            // 
            // comboBoxPlaneLocations
            // 
            this.comboBoxPlaneLocations.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.comboBoxPlaneLocations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlaneLocations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxPlaneLocations.ForeColor = System.Drawing.Color.White;
            this.comboBoxPlaneLocations.FormattingEnabled = true;
            this.comboBoxPlaneLocations.Location = new System.Drawing.Point(79, 94);
            this.comboBoxPlaneLocations.Name = "comboBoxPlaneLocations";
            this.comboBoxPlaneLocations.Size = new System.Drawing.Size(178, 21);
            this.comboBoxPlaneLocations.TabIndex = 91;
            this.comboBoxPlaneLocations.SelectedValueChanged += new System.EventHandler(this.comboBoxPlaneLocations_SelectedValueChanged);
            // 
            // healthPB
            // 
            this.healthPB.BackColor = System.Drawing.Color.Black;
            this.healthPB.Location = new System.Drawing.Point(183, 154);
            this.healthPB.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.healthPB.MarqueeAnimationSpeed = 0;
            this.healthPB.Name = "healthPB";
            this.healthPB.Size = new System.Drawing.Size(126, 6);
            this.healthPB.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.healthPB.TabIndex = 115;
            this.healthPB.Value = 50;
            // 
            // learningPanel
            // 
            this.learningPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.learningPanel.Controls.Add(this.label1);
            this.learningPanel.Controls.Add(this.trainingCostLabel);
            this.learningPanel.Controls.Add(this.pictureBox9);
            this.learningPanel.Controls.Add(this.pictureBox10);
            this.learningPanel.Controls.Add(this.pictureBox12);
            this.learningPanel.Controls.Add(this.pictureBox13);
            this.learningPanel.Controls.Add(this.label3);
            this.learningPanel.Controls.Add(this.qualifImagePB);
            this.learningPanel.Controls.Add(this.qualifTrainingCB);
            this.learningPanel.Location = new System.Drawing.Point(0, 0);
            this.learningPanel.Name = "learningPanel";
            this.learningPanel.Size = new System.Drawing.Size(320, 203);
            this.learningPanel.TabIndex = 136;
            this.learningPanel.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(29, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 25);
            this.label1.TabIndex = 102;
            this.label1.Text = "Chose qualification:";
            // 
            // trainingCostLabel
            // 
            this.trainingCostLabel.AutoSize = true;
            this.trainingCostLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trainingCostLabel.ForeColor = System.Drawing.Color.White;
            this.trainingCostLabel.Location = new System.Drawing.Point(72, 150);
            this.trainingCostLabel.Name = "trainingCostLabel";
            this.trainingCostLabel.Size = new System.Drawing.Size(24, 26);
            this.trainingCostLabel.TabIndex = 101;
            this.trainingCostLabel.Text = "0";
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::Garlario.Properties.Resources.header_cache;
            this.pictureBox9.Location = new System.Drawing.Point(38, 143);
            this.pictureBox9.Margin = new System.Windows.Forms.Padding(0, 15, 0, 15);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(26, 24);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabIndex = 100;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Image = global::Garlario.Properties.Resources.btn_validate;
            this.pictureBox10.Location = new System.Drawing.Point(266, 143);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(28, 31);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 99;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Image = global::Garlario.Properties.Resources.login_close;
            this.pictureBox12.Location = new System.Drawing.Point(292, 3);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(26, 24);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 97;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Click += new System.EventHandler(this.pictureBox12_Click);
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.Image = global::Garlario.Properties.Resources.dialogue_info;
            this.pictureBox13.Location = new System.Drawing.Point(4, 4);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(26, 24);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox13.TabIndex = 96;
            this.pictureBox13.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.label3.Location = new System.Drawing.Point(77, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 36);
            this.label3.TabIndex = 95;
            this.label3.Text = "Pilot learning";
            // 
            // qualifImagePB
            // 
            this.qualifImagePB.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.qualifImagePB.Image = global::Garlario.Properties.Resources.pushpin_player;
            this.qualifImagePB.Location = new System.Drawing.Point(254, 76);
            this.qualifImagePB.Name = "qualifImagePB";
            this.qualifImagePB.Size = new System.Drawing.Size(40, 42);
            this.qualifImagePB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.qualifImagePB.TabIndex = 92;
            this.qualifImagePB.TabStop = false;
            // 
            // qualifTrainingCB
            // 
            this.qualifTrainingCB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.qualifTrainingCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.qualifTrainingCB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.qualifTrainingCB.ForeColor = System.Drawing.Color.White;
            this.qualifTrainingCB.FormattingEnabled = true;
            this.qualifTrainingCB.Location = new System.Drawing.Point(183, 87);
            this.qualifTrainingCB.Name = "qualifTrainingCB";
            this.qualifTrainingCB.Size = new System.Drawing.Size(62, 21);
            this.qualifTrainingCB.TabIndex = 91;
            this.qualifTrainingCB.SelectedIndexChanged += new System.EventHandler(this.qualifTrainingCB_SelectedIndexChanged);
            // 
            // endurancePB5
            // 
            this.endurancePB5.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.endurancePB5.Location = new System.Drawing.Point(283, 120);
            this.endurancePB5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.endurancePB5.Name = "endurancePB5";
            this.endurancePB5.Size = new System.Drawing.Size(22, 6);
            this.endurancePB5.TabIndex = 135;
            this.endurancePB5.TabStop = false;
            // 
            // endurancePB4
            // 
            this.endurancePB4.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.endurancePB4.Location = new System.Drawing.Point(258, 120);
            this.endurancePB4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.endurancePB4.Name = "endurancePB4";
            this.endurancePB4.Size = new System.Drawing.Size(22, 6);
            this.endurancePB4.TabIndex = 134;
            this.endurancePB4.TabStop = false;
            // 
            // endurancePB3
            // 
            this.endurancePB3.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.endurancePB3.Location = new System.Drawing.Point(233, 120);
            this.endurancePB3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.endurancePB3.Name = "endurancePB3";
            this.endurancePB3.Size = new System.Drawing.Size(22, 6);
            this.endurancePB3.TabIndex = 133;
            this.endurancePB3.TabStop = false;
            // 
            // endurancePB2
            // 
            this.endurancePB2.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.endurancePB2.Location = new System.Drawing.Point(208, 120);
            this.endurancePB2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.endurancePB2.Name = "endurancePB2";
            this.endurancePB2.Size = new System.Drawing.Size(22, 6);
            this.endurancePB2.TabIndex = 132;
            this.endurancePB2.TabStop = false;
            // 
            // endurancePB1
            // 
            this.endurancePB1.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.endurancePB1.Location = new System.Drawing.Point(183, 120);
            this.endurancePB1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.endurancePB1.Name = "endurancePB1";
            this.endurancePB1.Size = new System.Drawing.Size(22, 6);
            this.endurancePB1.TabIndex = 131;
            this.endurancePB1.TabStop = false;
            // 
            // agilityPB5
            // 
            this.agilityPB5.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.agilityPB5.Location = new System.Drawing.Point(283, 83);
            this.agilityPB5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.agilityPB5.Name = "agilityPB5";
            this.agilityPB5.Size = new System.Drawing.Size(22, 6);
            this.agilityPB5.TabIndex = 130;
            this.agilityPB5.TabStop = false;
            // 
            // agilityPB4
            // 
            this.agilityPB4.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.agilityPB4.Location = new System.Drawing.Point(258, 83);
            this.agilityPB4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.agilityPB4.Name = "agilityPB4";
            this.agilityPB4.Size = new System.Drawing.Size(22, 6);
            this.agilityPB4.TabIndex = 129;
            this.agilityPB4.TabStop = false;
            // 
            // agilityPB3
            // 
            this.agilityPB3.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.agilityPB3.Location = new System.Drawing.Point(233, 83);
            this.agilityPB3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.agilityPB3.Name = "agilityPB3";
            this.agilityPB3.Size = new System.Drawing.Size(22, 6);
            this.agilityPB3.TabIndex = 128;
            this.agilityPB3.TabStop = false;
            // 
            // agilityPB2
            // 
            this.agilityPB2.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.agilityPB2.Location = new System.Drawing.Point(208, 83);
            this.agilityPB2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.agilityPB2.Name = "agilityPB2";
            this.agilityPB2.Size = new System.Drawing.Size(22, 6);
            this.agilityPB2.TabIndex = 127;
            this.agilityPB2.TabStop = false;
            // 
            // agilityPB1
            // 
            this.agilityPB1.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.agilityPB1.Location = new System.Drawing.Point(183, 83);
            this.agilityPB1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.agilityPB1.Name = "agilityPB1";
            this.agilityPB1.Size = new System.Drawing.Size(22, 6);
            this.agilityPB1.TabIndex = 126;
            this.agilityPB1.TabStop = false;
            // 
            // focusSkillPB5
            // 
            this.focusSkillPB5.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.focusSkillPB5.Location = new System.Drawing.Point(283, 50);
            this.focusSkillPB5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.focusSkillPB5.Name = "focusSkillPB5";
            this.focusSkillPB5.Size = new System.Drawing.Size(22, 6);
            this.focusSkillPB5.TabIndex = 125;
            this.focusSkillPB5.TabStop = false;
            // 
            // focusSkillPB4
            // 
            this.focusSkillPB4.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.focusSkillPB4.Location = new System.Drawing.Point(258, 50);
            this.focusSkillPB4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.focusSkillPB4.Name = "focusSkillPB4";
            this.focusSkillPB4.Size = new System.Drawing.Size(22, 6);
            this.focusSkillPB4.TabIndex = 124;
            this.focusSkillPB4.TabStop = false;
            // 
            // focusSkillPB3
            // 
            this.focusSkillPB3.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.focusSkillPB3.Location = new System.Drawing.Point(233, 50);
            this.focusSkillPB3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.focusSkillPB3.Name = "focusSkillPB3";
            this.focusSkillPB3.Size = new System.Drawing.Size(22, 6);
            this.focusSkillPB3.TabIndex = 123;
            this.focusSkillPB3.TabStop = false;
            // 
            // focusSkillPB2
            // 
            this.focusSkillPB2.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.focusSkillPB2.Location = new System.Drawing.Point(208, 50);
            this.focusSkillPB2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.focusSkillPB2.Name = "focusSkillPB2";
            this.focusSkillPB2.Size = new System.Drawing.Size(22, 6);
            this.focusSkillPB2.TabIndex = 122;
            this.focusSkillPB2.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Garlario.Properties.Resources.skillEndurance;
            this.pictureBox2.Location = new System.Drawing.Point(150, 109);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(22, 26);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 121;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::Garlario.Properties.Resources.skillFocus;
            this.pictureBox8.Location = new System.Drawing.Point(150, 39);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(22, 26);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 119;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Garlario.Properties.Resources.skillAgility;
            this.pictureBox5.Location = new System.Drawing.Point(150, 76);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(19, 26);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 118;
            this.pictureBox5.TabStop = false;
            // 
            // focusSkillPB1
            // 
            this.focusSkillPB1.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.focusSkillPB1.Location = new System.Drawing.Point(183, 50);
            this.focusSkillPB1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.focusSkillPB1.Name = "focusSkillPB1";
            this.focusSkillPB1.Size = new System.Drawing.Size(22, 6);
            this.focusSkillPB1.TabIndex = 117;
            this.focusSkillPB1.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Garlario.Properties.Resources.heart;
            this.pictureBox4.Location = new System.Drawing.Point(151, 146);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(22, 23);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 114;
            this.pictureBox4.TabStop = false;
            // 
            // flyStatusPB
            // 
            this.flyStatusPB.Location = new System.Drawing.Point(8, 132);
            this.flyStatusPB.Name = "flyStatusPB";
            this.flyStatusPB.Size = new System.Drawing.Size(34, 35);
            this.flyStatusPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.flyStatusPB.TabIndex = 56;
            this.flyStatusPB.TabStop = false;
            // 
            // chainMarketPB
            // 
            this.chainMarketPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chainMarketPB.Image = global::Garlario.Properties.Resources.chain_market_ok;
            this.chainMarketPB.Location = new System.Drawing.Point(45, 172);
            this.chainMarketPB.Name = "chainMarketPB";
            this.chainMarketPB.Size = new System.Drawing.Size(29, 29);
            this.chainMarketPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.chainMarketPB.TabIndex = 55;
            this.chainMarketPB.TabStop = false;
            this.chainMarketPB.Click += new System.EventHandler(this.chainMarketPB_Click);
            // 
            // emergencyLandingPB
            // 
            this.emergencyLandingPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.emergencyLandingPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.emergencyLandingPB.Image = global::Garlario.Properties.Resources.emergency_Landing;
            this.emergencyLandingPB.Location = new System.Drawing.Point(9, 172);
            this.emergencyLandingPB.Name = "emergencyLandingPB";
            this.emergencyLandingPB.Size = new System.Drawing.Size(29, 29);
            this.emergencyLandingPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.emergencyLandingPB.TabIndex = 54;
            this.emergencyLandingPB.TabStop = false;
            this.emergencyLandingPB.Click += new System.EventHandler(this.emergencyLandingPB_Click);
            // 
            // chainJobPB
            // 
            this.chainJobPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chainJobPB.Image = global::Garlario.Properties.Resources.chain_job_ok;
            this.chainJobPB.Location = new System.Drawing.Point(81, 172);
            this.chainJobPB.Name = "chainJobPB";
            this.chainJobPB.Size = new System.Drawing.Size(29, 29);
            this.chainJobPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.chainJobPB.TabIndex = 53;
            this.chainJobPB.TabStop = false;
            this.chainJobPB.Click += new System.EventHandler(this.chainJobPB_Click);
            // 
            // movePlayerPictureBox
            // 
            this.movePlayerPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.movePlayerPictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_move;
            this.movePlayerPictureBox.Location = new System.Drawing.Point(86, 58);
            this.movePlayerPictureBox.Name = "movePlayerPictureBox";
            this.movePlayerPictureBox.Size = new System.Drawing.Size(26, 24);
            this.movePlayerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.movePlayerPictureBox.TabIndex = 105;
            this.movePlayerPictureBox.TabStop = false;
            this.movePlayerPictureBox.Click += new System.EventHandler(this.movePlayerPictureBox_Click);
            // 
            // currentJobPictureBox
            // 
            this.currentJobPictureBox.Location = new System.Drawing.Point(76, 132);
            this.currentJobPictureBox.Name = "currentJobPictureBox";
            this.currentJobPictureBox.Size = new System.Drawing.Size(34, 35);
            this.currentJobPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.currentJobPictureBox.TabIndex = 52;
            this.currentJobPictureBox.TabStop = false;
            // 
            // hasPlanePictureBox
            // 
            this.hasPlanePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hasPlanePictureBox.Image = global::Garlario.Properties.Resources.pushpin_player;
            this.hasPlanePictureBox.Location = new System.Drawing.Point(86, 5);
            this.hasPlanePictureBox.Name = "hasPlanePictureBox";
            this.hasPlanePictureBox.Size = new System.Drawing.Size(26, 24);
            this.hasPlanePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hasPlanePictureBox.TabIndex = 51;
            this.hasPlanePictureBox.TabStop = false;
            this.hasPlanePictureBox.Click += new System.EventHandler(this.hasPlanePictureBox_Click);
            // 
            // avatarPanel
            // 
            this.avatarPanel.BackColor = System.Drawing.Color.Transparent;
            this.avatarPanel.BackgroundImage = global::Garlario.Properties.Resources.m_p_Redbull;
            this.avatarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.avatarPanel.Controls.Add(this.rankPictureBox);
            this.avatarPanel.Location = new System.Drawing.Point(10, 8);
            this.avatarPanel.Name = "avatarPanel";
            this.avatarPanel.Size = new System.Drawing.Size(72, 100);
            this.avatarPanel.TabIndex = 48;
            this.avatarPanel.MouseEnter += new System.EventHandler(this.avatarPanel_MouseEnter_1);
            this.avatarPanel.MouseLeave += new System.EventHandler(this.avatarPanel_MouseLeave_1);
            // 
            // rankPictureBox
            // 
            this.rankPictureBox.Image = global::Garlario.Properties.Resources.r0;
            this.rankPictureBox.Location = new System.Drawing.Point(0, 62);
            this.rankPictureBox.Name = "rankPictureBox";
            this.rankPictureBox.Size = new System.Drawing.Size(26, 35);
            this.rankPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.rankPictureBox.TabIndex = 45;
            this.rankPictureBox.TabStop = false;
            // 
            // firePB
            // 
            this.firePB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.firePB.Image = global::Garlario.Properties.Resources.StaffPilots_Fire_button;
            this.firePB.Location = new System.Drawing.Point(87, 84);
            this.firePB.Name = "firePB";
            this.firePB.Size = new System.Drawing.Size(26, 24);
            this.firePB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.firePB.TabIndex = 40;
            this.firePB.TabStop = false;
            this.firePB.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // learningButtonPB
            // 
            this.learningButtonPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.learningButtonPB.Image = global::Garlario.Properties.Resources.hangar_btn_train;
            this.learningButtonPB.Location = new System.Drawing.Point(86, 32);
            this.learningButtonPB.Name = "learningButtonPB";
            this.learningButtonPB.Size = new System.Drawing.Size(26, 24);
            this.learningButtonPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.learningButtonPB.TabIndex = 137;
            this.learningButtonPB.TabStop = false;
            this.learningButtonPB.Click += new System.EventHandler(this.learningButtonPB_Click);
            // 
            // StaffPilotItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.Controls.Add(this.learningPanel);
            this.Controls.Add(this.moveStaffPanel);
            this.Controls.Add(this.endurancePB5);
            this.Controls.Add(this.endurancePB4);
            this.Controls.Add(this.endurancePB3);
            this.Controls.Add(this.endurancePB2);
            this.Controls.Add(this.endurancePB1);
            this.Controls.Add(this.agilityPB5);
            this.Controls.Add(this.agilityPB4);
            this.Controls.Add(this.agilityPB3);
            this.Controls.Add(this.agilityPB2);
            this.Controls.Add(this.agilityPB1);
            this.Controls.Add(this.focusSkillPB5);
            this.Controls.Add(this.focusSkillPB4);
            this.Controls.Add(this.focusSkillPB3);
            this.Controls.Add(this.focusSkillPB2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.focusSkillPB1);
            this.Controls.Add(this.healthPB);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.flyStatusPB);
            this.Controls.Add(this.chainMarketPB);
            this.Controls.Add(this.emergencyLandingPB);
            this.Controls.Add(this.chainJobPB);
            this.Controls.Add(this.movePlayerPictureBox);
            this.Controls.Add(this.currentJobPictureBox);
            this.Controls.Add(this.hasPlanePictureBox);
            this.Controls.Add(this.avatarPanel);
            this.Controls.Add(this.healthLabel);
            this.Controls.Add(this.firePB);
            this.Controls.Add(this.categoriesLabel);
            this.Controls.Add(this.locationLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.learningButtonPB);
            this.Name = "StaffPilotItem";
            this.Size = new System.Drawing.Size(320, 206);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.StaffPilotItem_MouseClick);
            this.moveStaffPanel.ResumeLayout(false);
            this.moveStaffPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.distancePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveToPlaneLocationPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveToHelpPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towerPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planePB)).EndInit();
            this.learningPanel.ResumeLayout(false);
            this.learningPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualifImagePB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyStatusPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chainMarketPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emergencyLandingPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chainJobPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movePlayerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentJobPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasPlanePictureBox)).EndInit();
            this.avatarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rankPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firePB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.learningButtonPB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label locationLabel;
        private System.Windows.Forms.Label categoriesLabel;
        private System.Windows.Forms.PictureBox firePB;
        private System.Windows.Forms.Label healthLabel;
        private System.Windows.Forms.PictureBox rankPictureBox;
        private System.Windows.Forms.Panel avatarPanel;
        public System.Windows.Forms.PictureBox hasPlanePictureBox;
        public System.Windows.Forms.PictureBox currentJobPictureBox;
        public System.Windows.Forms.PictureBox chainJobPB;
        public System.Windows.Forms.PictureBox emergencyLandingPB;
        public System.Windows.Forms.PictureBox chainMarketPB;
        public System.Windows.Forms.PictureBox flyStatusPB;
        private System.Windows.Forms.Panel moveStaffPanel;
        private System.Windows.Forms.Label distanceLabel;
        public System.Windows.Forms.PictureBox distancePictureBox;
        private System.Windows.Forms.Label moveCostLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox moveToPlaneLocationPB;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox moveToHelpPictureBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox emailHiredPilottextBox;
        public System.Windows.Forms.PictureBox towerPB;
        public System.Windows.Forms.PictureBox planePB;
        private System.Windows.Forms.ComboBox comboBoxPlaneLocations;
        private System.Windows.Forms.PictureBox movePlayerPictureBox;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox focusSkillPB1;
        public System.Windows.Forms.ProgressBar healthPB;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox focusSkillPB2;
        private System.Windows.Forms.PictureBox focusSkillPB3;
        private System.Windows.Forms.PictureBox focusSkillPB4;
        private System.Windows.Forms.PictureBox focusSkillPB5;
        private System.Windows.Forms.PictureBox agilityPB5;
        private System.Windows.Forms.PictureBox agilityPB4;
        private System.Windows.Forms.PictureBox agilityPB3;
        private System.Windows.Forms.PictureBox agilityPB2;
        private System.Windows.Forms.PictureBox agilityPB1;
        private System.Windows.Forms.PictureBox endurancePB5;
        private System.Windows.Forms.PictureBox endurancePB4;
        private System.Windows.Forms.PictureBox endurancePB3;
        private System.Windows.Forms.PictureBox endurancePB2;
        private System.Windows.Forms.PictureBox endurancePB1;
        private System.Windows.Forms.Panel learningPanel;
        private System.Windows.Forms.Label trainingCostLabel;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.PictureBox qualifImagePB;
        private System.Windows.Forms.ComboBox qualifTrainingCB;
        private System.Windows.Forms.PictureBox learningButtonPB;
        private System.Windows.Forms.Label label1;
    }
}
