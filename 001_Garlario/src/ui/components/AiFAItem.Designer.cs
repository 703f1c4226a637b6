using Garlario.Presentation;

namespace Garlario.ui.components {
    partial class AiFAItem {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing){
            if (disposing && (this.components != null)){
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent(){
            this.nameLabel = new System.Windows.Forms.Label();
            this.locationLabel = new System.Windows.Forms.Label();
            this.weightLabel = new System.Windows.Forms.Label();
            this.categoriesLabel = new System.Windows.Forms.Label();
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
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.flyStatusPB = new System.Windows.Forms.PictureBox();
            this.movePlayerPictureBox = new System.Windows.Forms.PictureBox();
            this.avatarPanel = new System.Windows.Forms.Panel();
            this.firePB = new System.Windows.Forms.PictureBox();
            this.cashPictureBox = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.hasPlanePictureBox = new System.Windows.Forms.PictureBox();
            this.healthLabel = new System.Windows.Forms.Label();
            this.paxCarePB5 = new System.Windows.Forms.PictureBox();
            this.paxCarePB4 = new System.Windows.Forms.PictureBox();
            this.paxCarePB3 = new System.Windows.Forms.PictureBox();
            this.paxCarePB2 = new System.Windows.Forms.PictureBox();
            this.paxCarePB1 = new System.Windows.Forms.PictureBox();
            this.securityPB5 = new System.Windows.Forms.PictureBox();
            this.securityPB4 = new System.Windows.Forms.PictureBox();
            this.securityPB3 = new System.Windows.Forms.PictureBox();
            this.securityPB2 = new System.Windows.Forms.PictureBox();
            this.securityPB1 = new System.Windows.Forms.PictureBox();
            this.moveStaffPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.distancePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveToPlaneLocationPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveToHelpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towerPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyStatusPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movePlayerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasPlanePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB1)).BeginInit();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.ForeColor = System.Drawing.Color.White;
            this.nameLabel.Location = new System.Drawing.Point(8, 171);
            this.nameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(127, 33);
            this.nameLabel.TabIndex = 31;
            this.nameLabel.Text = "ICEMAN";
            // 
            // locationLabel
            // 
            this.locationLabel.AutoSize = true;
            this.locationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationLabel.ForeColor = System.Drawing.Color.White;
            this.locationLabel.Location = new System.Drawing.Point(363, 11);
            this.locationLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(94, 33);
            this.locationLabel.TabIndex = 32;
            this.locationLabel.Text = "LFMN";
            this.locationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // weightLabel
            // 
            this.weightLabel.AutoSize = true;
            this.weightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.weightLabel.ForeColor = System.Drawing.Color.White;
            this.weightLabel.Location = new System.Drawing.Point(392, 262);
            this.weightLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.weightLabel.Name = "weightLabel";
            this.weightLabel.Size = new System.Drawing.Size(90, 29);
            this.weightLabel.TabIndex = 33;
            this.weightLabel.Text = "180 lbs";
            this.weightLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.weightLabel.Visible = false;
            // 
            // categoriesLabel
            // 
            this.categoriesLabel.AutoSize = true;
            this.categoriesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.categoriesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.categoriesLabel.Location = new System.Drawing.Point(249, 257);
            this.categoriesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.categoriesLabel.Name = "categoriesLabel";
            this.categoriesLabel.Size = new System.Drawing.Size(139, 29);
            this.categoriesLabel.TabIndex = 34;
            this.categoriesLabel.Text = "A B C D E F";
            this.categoriesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.categoriesLabel.Visible = false;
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
            this.moveStaffPanel.Location = new System.Drawing.Point(2, -1);
            this.moveStaffPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.moveStaffPanel.Name = "moveStaffPanel";
            this.moveStaffPanel.Size = new System.Drawing.Size(476, 218);
            this.moveStaffPanel.TabIndex = 58;
            this.moveStaffPanel.Visible = false;
            // 
            // distanceLabel
            // 
            this.distanceLabel.AutoSize = true;
            this.distanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.distanceLabel.ForeColor = System.Drawing.Color.White;
            this.distanceLabel.Location = new System.Drawing.Point(340, 158);
            this.distanceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.distanceLabel.Name = "distanceLabel";
            this.distanceLabel.Size = new System.Drawing.Size(27, 30);
            this.distanceLabel.TabIndex = 103;
            this.distanceLabel.Text = "0";
            // 
            // distancePictureBox
            // 
            this.distancePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.distancePictureBox.Image = global::Garlario.Properties.Resources.brieffing_distance_green;
            this.distancePictureBox.Location = new System.Drawing.Point(286, 154);
            this.distancePictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.distancePictureBox.Name = "distancePictureBox";
            this.distancePictureBox.Size = new System.Drawing.Size(45, 38);
            this.distancePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.distancePictureBox.TabIndex = 102;
            this.distancePictureBox.TabStop = false;
            // 
            // moveCostLabel
            // 
            this.moveCostLabel.AutoSize = true;
            this.moveCostLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moveCostLabel.ForeColor = System.Drawing.Color.White;
            this.moveCostLabel.Location = new System.Drawing.Point(116, 162);
            this.moveCostLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.moveCostLabel.Name = "moveCostLabel";
            this.moveCostLabel.Size = new System.Drawing.Size(27, 30);
            this.moveCostLabel.TabIndex = 101;
            this.moveCostLabel.Text = "0";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Garlario.Properties.Resources.header_cache;
            this.pictureBox1.Location = new System.Drawing.Point(70, 155);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0, 23, 0, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(38, 38);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 100;
            this.pictureBox1.TabStop = false;
            // 
            // moveToPlaneLocationPB
            // 
            this.moveToPlaneLocationPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.moveToPlaneLocationPB.Image = global::Garlario.Properties.Resources.btn_validate;
            this.moveToPlaneLocationPB.Location = new System.Drawing.Point(396, 102);
            this.moveToPlaneLocationPB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.moveToPlaneLocationPB.Name = "moveToPlaneLocationPB";
            this.moveToPlaneLocationPB.Size = new System.Drawing.Size(42, 48);
            this.moveToPlaneLocationPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.moveToPlaneLocationPB.TabIndex = 99;
            this.moveToPlaneLocationPB.TabStop = false;
            this.moveToPlaneLocationPB.Click += new System.EventHandler(this.moveToPlaneLocationPB_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = global::Garlario.Properties.Resources.btn_validate;
            this.pictureBox6.Location = new System.Drawing.Point(396, 48);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(42, 48);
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
            this.pictureBox7.Location = new System.Drawing.Point(435, 5);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(38, 38);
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
            this.moveToHelpPictureBox.Location = new System.Drawing.Point(6, 6);
            this.moveToHelpPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.moveToHelpPictureBox.Name = "moveToHelpPictureBox";
            this.moveToHelpPictureBox.Size = new System.Drawing.Size(38, 38);
            this.moveToHelpPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.moveToHelpPictureBox.TabIndex = 96;
            this.moveToHelpPictureBox.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.label19.Location = new System.Drawing.Point(164, 6);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(168, 40);
            this.label19.TabIndex = 95;
            this.label19.Text = "Move FA";
            // 
            // emailHiredPilottextBox
            // 
            this.emailHiredPilottextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.emailHiredPilottextBox.ForeColor = System.Drawing.Color.White;
            this.emailHiredPilottextBox.Location = new System.Drawing.Point(114, 62);
            this.emailHiredPilottextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.emailHiredPilottextBox.Name = "emailHiredPilottextBox";
            this.emailHiredPilottextBox.Size = new System.Drawing.Size(265, 26);
            this.emailHiredPilottextBox.TabIndex = 94;
            this.emailHiredPilottextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.emailHiredPilottextBox_KeyDown);
            // 
            // towerPB
            // 
            this.towerPB.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.towerPB.Image = global::Garlario.Properties.Resources.pushpin_arrival;
            this.towerPB.Location = new System.Drawing.Point(70, 40);
            this.towerPB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.towerPB.Name = "towerPB";
            this.towerPB.Size = new System.Drawing.Size(36, 55);
            this.towerPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.towerPB.TabIndex = 93;
            this.towerPB.TabStop = false;
            // 
            // planePB
            // 
            this.planePB.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.planePB.Image = global::Garlario.Properties.Resources.pushpin_player;
            this.planePB.Location = new System.Drawing.Point(68, 105);
            this.planePB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.planePB.Name = "planePB";
            this.planePB.Size = new System.Drawing.Size(39, 40);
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
            this.comboBoxPlaneLocations.Location = new System.Drawing.Point(114, 111);
            this.comboBoxPlaneLocations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxPlaneLocations.Name = "comboBoxPlaneLocations";
            this.comboBoxPlaneLocations.Size = new System.Drawing.Size(265, 28);
            this.comboBoxPlaneLocations.TabIndex = 91;
            this.comboBoxPlaneLocations.SelectedValueChanged += new System.EventHandler(this.comboBoxPlaneLocations_SelectedValueChanged);
            // 
            // healthPB
            // 
            this.healthPB.BackColor = System.Drawing.Color.Black;
            this.healthPB.Location = new System.Drawing.Point(266, 180);
            this.healthPB.MarqueeAnimationSpeed = 0;
            this.healthPB.Name = "healthPB";
            this.healthPB.Size = new System.Drawing.Size(189, 9);
            this.healthPB.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.healthPB.TabIndex = 106;
            this.healthPB.Value = 50;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::Garlario.Properties.Resources.paxSkill;
            this.pictureBox8.Location = new System.Drawing.Point(216, 42);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 113;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Garlario.Properties.Resources.securitySkill;
            this.pictureBox5.Location = new System.Drawing.Point(216, 102);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(28, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 112;
            this.pictureBox5.TabStop = false;
            // 
            // flyStatusPB
            // 
            this.flyStatusPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flyStatusPB.Location = new System.Drawing.Point(136, 6);
            this.flyStatusPB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flyStatusPB.Name = "flyStatusPB";
            this.flyStatusPB.Size = new System.Drawing.Size(38, 38);
            this.flyStatusPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.flyStatusPB.TabIndex = 109;
            this.flyStatusPB.TabStop = false;
            // 
            // movePlayerPictureBox
            // 
            this.movePlayerPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.movePlayerPictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_move;
            this.movePlayerPictureBox.Location = new System.Drawing.Point(136, 88);
            this.movePlayerPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.movePlayerPictureBox.Name = "movePlayerPictureBox";
            this.movePlayerPictureBox.Size = new System.Drawing.Size(38, 38);
            this.movePlayerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.movePlayerPictureBox.TabIndex = 105;
            this.movePlayerPictureBox.TabStop = false;
            this.movePlayerPictureBox.Click += new System.EventHandler(this.movePlayerPictureBox_Click);
            // 
            // avatarPanel
            // 
            this.avatarPanel.BackColor = System.Drawing.Color.Transparent;
            this.avatarPanel.BackgroundImage = global::Garlario.Properties.Resources.m_p_Redbull;
            this.avatarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.avatarPanel.Location = new System.Drawing.Point(10, 6);
            this.avatarPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.avatarPanel.Name = "avatarPanel";
            this.avatarPanel.Size = new System.Drawing.Size(112, 160);
            this.avatarPanel.TabIndex = 48;
            this.avatarPanel.MouseEnter += new System.EventHandler(this.avatarPanel_MouseEnter);
            this.avatarPanel.MouseLeave += new System.EventHandler(this.avatarPanel_MouseLeave);
            // 
            // firePB
            // 
            this.firePB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.firePB.Image = global::Garlario.Properties.Resources.StaffPilots_Fire_button;
            this.firePB.Location = new System.Drawing.Point(136, 129);
            this.firePB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.firePB.Name = "firePB";
            this.firePB.Size = new System.Drawing.Size(38, 38);
            this.firePB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.firePB.TabIndex = 40;
            this.firePB.TabStop = false;
            this.firePB.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // cashPictureBox
            // 
            this.cashPictureBox.Image = global::Garlario.Properties.Resources.header_cache;
            this.cashPictureBox.Location = new System.Drawing.Point(15, 245);
            this.cashPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cashPictureBox.Name = "cashPictureBox";
            this.cashPictureBox.Size = new System.Drawing.Size(38, 38);
            this.cashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.cashPictureBox.TabIndex = 35;
            this.cashPictureBox.TabStop = false;
            this.cashPictureBox.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Garlario.Properties.Resources.heart;
            this.pictureBox4.Location = new System.Drawing.Point(214, 168);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(34, 35);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 39;
            this.pictureBox4.TabStop = false;
            // 
            // hasPlanePictureBox
            // 
            this.hasPlanePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hasPlanePictureBox.Image = global::Garlario.Properties.Resources.pushpin_player;
            this.hasPlanePictureBox.Location = new System.Drawing.Point(136, 48);
            this.hasPlanePictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hasPlanePictureBox.Name = "hasPlanePictureBox";
            this.hasPlanePictureBox.Size = new System.Drawing.Size(38, 38);
            this.hasPlanePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hasPlanePictureBox.TabIndex = 51;
            this.hasPlanePictureBox.TabStop = false;
            this.hasPlanePictureBox.Click += new System.EventHandler(this.hasPlanePictureBox_Click);
            // 
            // healthLabel
            // 
            this.healthLabel.AutoSize = true;
            this.healthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.healthLabel.ForeColor = System.Drawing.Color.White;
            this.healthLabel.Location = new System.Drawing.Point(336, 155);
            this.healthLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.healthLabel.Name = "healthLabel";
            this.healthLabel.Size = new System.Drawing.Size(56, 22);
            this.healthLabel.TabIndex = 44;
            this.healthLabel.Text = "100%";
            // 
            // paxCarePB5
            // 
            this.paxCarePB5.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.paxCarePB5.Location = new System.Drawing.Point(430, 57);
            this.paxCarePB5.Name = "paxCarePB5";
            this.paxCarePB5.Size = new System.Drawing.Size(33, 9);
            this.paxCarePB5.TabIndex = 130;
            this.paxCarePB5.TabStop = false;
            // 
            // paxCarePB4
            // 
            this.paxCarePB4.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.paxCarePB4.Location = new System.Drawing.Point(393, 57);
            this.paxCarePB4.Name = "paxCarePB4";
            this.paxCarePB4.Size = new System.Drawing.Size(33, 9);
            this.paxCarePB4.TabIndex = 129;
            this.paxCarePB4.TabStop = false;
            // 
            // paxCarePB3
            // 
            this.paxCarePB3.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.paxCarePB3.Location = new System.Drawing.Point(356, 57);
            this.paxCarePB3.Name = "paxCarePB3";
            this.paxCarePB3.Size = new System.Drawing.Size(33, 9);
            this.paxCarePB3.TabIndex = 128;
            this.paxCarePB3.TabStop = false;
            // 
            // paxCarePB2
            // 
            this.paxCarePB2.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.paxCarePB2.Location = new System.Drawing.Point(318, 57);
            this.paxCarePB2.Name = "paxCarePB2";
            this.paxCarePB2.Size = new System.Drawing.Size(33, 9);
            this.paxCarePB2.TabIndex = 127;
            this.paxCarePB2.TabStop = false;
            // 
            // paxCarePB1
            // 
            this.paxCarePB1.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.paxCarePB1.Location = new System.Drawing.Point(280, 57);
            this.paxCarePB1.Name = "paxCarePB1";
            this.paxCarePB1.Size = new System.Drawing.Size(33, 9);
            this.paxCarePB1.TabIndex = 126;
            this.paxCarePB1.TabStop = false;
            // 
            // securityPB5
            // 
            this.securityPB5.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.securityPB5.Location = new System.Drawing.Point(430, 117);
            this.securityPB5.Name = "securityPB5";
            this.securityPB5.Size = new System.Drawing.Size(33, 9);
            this.securityPB5.TabIndex = 135;
            this.securityPB5.TabStop = false;
            // 
            // securityPB4
            // 
            this.securityPB4.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.securityPB4.Location = new System.Drawing.Point(393, 117);
            this.securityPB4.Name = "securityPB4";
            this.securityPB4.Size = new System.Drawing.Size(33, 9);
            this.securityPB4.TabIndex = 134;
            this.securityPB4.TabStop = false;
            // 
            // securityPB3
            // 
            this.securityPB3.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.securityPB3.Location = new System.Drawing.Point(356, 117);
            this.securityPB3.Name = "securityPB3";
            this.securityPB3.Size = new System.Drawing.Size(33, 9);
            this.securityPB3.TabIndex = 133;
            this.securityPB3.TabStop = false;
            // 
            // securityPB2
            // 
            this.securityPB2.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.securityPB2.Location = new System.Drawing.Point(318, 117);
            this.securityPB2.Name = "securityPB2";
            this.securityPB2.Size = new System.Drawing.Size(33, 9);
            this.securityPB2.TabIndex = 132;
            this.securityPB2.TabStop = false;
            // 
            // securityPB1
            // 
            this.securityPB1.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.securityPB1.Location = new System.Drawing.Point(280, 117);
            this.securityPB1.Name = "securityPB1";
            this.securityPB1.Size = new System.Drawing.Size(33, 9);
            this.securityPB1.TabIndex = 131;
            this.securityPB1.TabStop = false;
            // 
            // AiFAItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.Controls.Add(this.moveStaffPanel);
            this.Controls.Add(this.securityPB5);
            this.Controls.Add(this.securityPB4);
            this.Controls.Add(this.securityPB3);
            this.Controls.Add(this.securityPB2);
            this.Controls.Add(this.securityPB1);
            this.Controls.Add(this.paxCarePB5);
            this.Controls.Add(this.paxCarePB4);
            this.Controls.Add(this.paxCarePB3);
            this.Controls.Add(this.paxCarePB2);
            this.Controls.Add(this.paxCarePB1);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.flyStatusPB);
            this.Controls.Add(this.healthPB);
            this.Controls.Add(this.movePlayerPictureBox);
            this.Controls.Add(this.avatarPanel);
            this.Controls.Add(this.firePB);
            this.Controls.Add(this.cashPictureBox);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.categoriesLabel);
            this.Controls.Add(this.weightLabel);
            this.Controls.Add(this.locationLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.hasPlanePictureBox);
            this.Controls.Add(this.healthLabel);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AiFAItem";
            this.Size = new System.Drawing.Size(480, 212);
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyStatusPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movePlayerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firePB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasPlanePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label locationLabel;
        private System.Windows.Forms.Label weightLabel;
        private System.Windows.Forms.Label categoriesLabel;
        private System.Windows.Forms.PictureBox cashPictureBox;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox firePB;
        private System.Windows.Forms.Panel avatarPanel;
        public System.Windows.Forms.PictureBox hasPlanePictureBox;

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
        public System.Windows.Forms.ProgressBar healthPB;
        public System.Windows.Forms.PictureBox flyStatusPB;

        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox8;

        /// <summary>
        ///     Dll pour appliquer des bords arrondis sur la page AircraftUserControl
        /// </summary>
        /// <param name="nLeftRect">Coord X du rectangle source</param>
        /// <param name="nTopRect">Coord Y du rectangle source</param>
        /// <param name="nRightRect">Width du rectangle source</param>
        /// <param name="nBottomRect">Height du rectangle source</param>
        /// <param name="nWidthEllipse">Width du rectangle cible</param>
        /// <param name="nHeightEllipse">Height du rectangle cible</param>
        /// <returns>Le rectangle avec des bords arrondis</returns>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern System.IntPtr CreateRoundRgn
        (
            int nLeftRect, // x-coordinate of upper-left corner
            int nTopRect, // y-coordinate of upper-left corner
            int nRightRect, // x-coordinate of lower-right corner
            int nBottomRect, // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );


        [System.Runtime.InteropServices.DllImport("Gdi32.dll")]
        private static extern System.IntPtr CreateRoundRectRgn(
            int nLeftRect, // x-coordinate of upper-left corner
            int nTopRect, // y-coordinate of upper-left corner
            int nRightRect, // x-coordinate of lower-right corner
            int nBottomRect, // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );

        public int Id { get; set; }

        public double Health {
            get => System.Convert.ToDouble(healthLabel.Text.TrimEnd('%'));
            set
            {
                healthLabel.Text = $"{value:0.0}" + "%";
                healthPB.Value = (int)value;
                if (value < 10){
                    healthLabel.ForeColor = System.Drawing.Color.Red;
                } else {
                    healthLabel.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        public bool HasPlaneAffected
        {
            get => hasPlaneAssigned;
            set
            {
                hasPlaneAssigned = value;
                hasPlanePictureBox.Visible = hasPlaneAssigned;
                if (hasPlaneAssigned)
                {
                    hasPlanePictureBox.Visible = true;
                    flyStatusPB.Image = null;
                    firePB.Visible = false;
                    movePlayerPictureBox.Visible = false;
                    Core.Model.Plane tmp = staffFAItem.GetCurrentPlane();
                    if (tmp != null && tmp.Id != 0){
                        _presenter.SetTooltip(hasPlanePictureBox,
                            "FA is assigned to:\r " + tmp.Livery.Name + "\rClick to open aircraft in hangar",
                            Core.Enums.ELogType.Info);
                    }
                }
                else
                {
                    
                    firePB.Visible = true;
                    movePlayerPictureBox.Visible = true;
                    hasPlanePictureBox.Visible = false;
                    hasPlanePictureBox.Visible = false;
                }
            }
        }

        public string ICAO
        {
            get => locationLabel.Text;
            set => locationLabel.Text = value;
        }

        public Core.Enums.EAiFlightStatus FlyStatus
        {
            get => flyStatus;
            set
            {
                flyStatus = value;
                switch (flyStatus)
                {
                    case Core.Enums.EAiFlightStatus.Loading:
                        flyStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap) Properties.Resources.ResourceManager.GetObject("fs_loading"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: loading/embarking",Core.Enums.ELogType.Info);
                        break;
                    case Core.Enums.EAiFlightStatus.EngineOn:
                        flyStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap) Properties.Resources.ResourceManager.GetObject("fs_engineOn"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: starting engine(s)",Core.Enums.ELogType.Info);
                        break;
                    case Core.Enums.EAiFlightStatus.TaxiDep:
                        flyStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap) Properties.Resources.ResourceManager.GetObject("fs_taxiDep"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: taxiing to runway",Core.Enums.ELogType.Info);
                        break;
                    case Core.Enums.EAiFlightStatus.Takeoff:
                        flyStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap) Properties.Resources.ResourceManager.GetObject("fs_takeoff"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: taking off",Core.Enums.ELogType.Info);
                        break;
                    case Core.Enums.EAiFlightStatus.Cruise:
                        flyStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap) Properties.Resources.ResourceManager.GetObject("fs_cruise"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: flying at cruise speed",Core.Enums.ELogType.Info);
                        break;
                    case Core.Enums.EAiFlightStatus.Approach:
                        flyStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap) Properties.Resources.ResourceManager.GetObject("fs_approach"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: approaching at low speed",Core.Enums.ELogType.Info);
                        break;
                    case Core.Enums.EAiFlightStatus.Landing:
                        flyStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap) Properties.Resources.ResourceManager.GetObject("fs_landing"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: landing at destination",Core.Enums.ELogType.Info);
                        break;
                    case Core.Enums.EAiFlightStatus.TaxiArv:
                        flyStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap) Properties.Resources.ResourceManager.GetObject("fs_taxiArv"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: taxiing to parking",Core.Enums.ELogType.Info);
                        break;
                    case Core.Enums.EAiFlightStatus.EngineOff:
                        flyStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap) Properties.Resources.ResourceManager.GetObject("fs_engineOff"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: shutting down engine(s)",Core.Enums.ELogType.Info);
                        break;
                    case Core.Enums.EAiFlightStatus.Unloading:
                        flyStatusPB.Image = new System.Drawing.Bitmap((System.Drawing.Bitmap) Properties.Resources.ResourceManager.GetObject("fs_unloading"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: unloading/disembarking",Core.Enums.ELogType.Info);
                        break;
                    case Core.Enums.EAiFlightStatus.None:
                        flyStatusPB.Image = null;
                        _presenter.SetTooltip(flyStatusPB, "No current flight",Core.Enums.ELogType.Info);
                        break;
                    default:
                        
                        break;
                }
            }
        }

        private System.Windows.Forms.PictureBox securityPB5;
        private System.Windows.Forms.PictureBox securityPB4;
        private System.Windows.Forms.PictureBox securityPB3;
        private System.Windows.Forms.PictureBox securityPB2;
        private System.Windows.Forms.PictureBox securityPB1;
        private System.Windows.Forms.PictureBox paxCarePB5;
        private System.Windows.Forms.PictureBox paxCarePB4;
        private System.Windows.Forms.PictureBox paxCarePB3;
        private System.Windows.Forms.PictureBox paxCarePB2;
        private System.Windows.Forms.PictureBox paxCarePB1;
        private System.Windows.Forms.Label healthLabel;
    }
}
