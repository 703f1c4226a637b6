namespace Garlario.ui.components
{
    partial class StaffManagerItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nameLabel = new System.Windows.Forms.Label();
            this.locationLabel = new System.Windows.Forms.Label();
            this.wageLabel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.moveCostLabel = new System.Windows.Forms.Label();
            this.distanceLabel = new System.Windows.Forms.Label();
            this.cashPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusRewardPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusFuelPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusMissionPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusMecPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusDeluxePictureBox = new System.Windows.Forms.PictureBox();
            this.movePlayerPictureBox = new System.Windows.Forms.PictureBox();
            this.firePB = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.towerPB = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.moveCashPictureBox = new System.Windows.Forms.PictureBox();
            this.distancePictureBox = new System.Windows.Forms.PictureBox();
            this.emailHiredPilottextBox = new System.Windows.Forms.TextBox();
            this.avatarPanel = new System.Windows.Forms.Panel();
            this.moveStaffPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.cashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusRewardPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusFuelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMissionPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMecPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusDeluxePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movePlayerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towerPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveCashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distancePictureBox)).BeginInit();
            this.moveStaffPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.ForeColor = System.Drawing.Color.White;
            this.nameLabel.Location = new System.Drawing.Point(5, 111);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(83, 24);
            this.nameLabel.TabIndex = 2;
            this.nameLabel.Text = "Anna";
            // 
            // locationLabel
            // 
            this.locationLabel.AutoSize = true;
            this.locationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationLabel.ForeColor = System.Drawing.Color.White;
            this.locationLabel.Location = new System.Drawing.Point(259, 8);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(62, 24);
            this.locationLabel.TabIndex = 3;
            this.locationLabel.Text = "LFMN";
            this.locationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // wageLabel
            // 
            this.wageLabel.AutoSize = true;
            this.wageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wageLabel.ForeColor = System.Drawing.Color.White;
            this.wageLabel.Location = new System.Drawing.Point(130, 100);
            this.wageLabel.Name = "wageLabel";
            this.wageLabel.Size = new System.Drawing.Size(71, 17);
            this.wageLabel.TabIndex = 4;
            this.wageLabel.Text = "$300/week";
            // 
            // cashPictureBox
            // 
            this.cashPictureBox.Image = global::Garlario.Properties.Resources.header_cache;
            this.cashPictureBox.Location = new System.Drawing.Point(95, 92);
            this.cashPictureBox.Name = "cashPictureBox";
            this.cashPictureBox.Size = new System.Drawing.Size(31, 30);
            this.cashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.cashPictureBox.TabIndex = 5;
            this.cashPictureBox.TabStop = false;
            // 
            // bonusRewardPictureBox
            // 
            this.bonusRewardPictureBox.Location = new System.Drawing.Point(95, 45);
            this.bonusRewardPictureBox.Name = "bonusRewardPictureBox";
            this.bonusRewardPictureBox.Size = new System.Drawing.Size(35, 35);
            this.bonusRewardPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusRewardPictureBox.TabIndex = 6;
            this.bonusRewardPictureBox.TabStop = false;
            // 
            // bonusFuelPictureBox
            // 
            this.bonusFuelPictureBox.Location = new System.Drawing.Point(135, 45);
            this.bonusFuelPictureBox.Name = "bonusFuelPictureBox";
            this.bonusFuelPictureBox.Size = new System.Drawing.Size(35, 35);
            this.bonusFuelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusFuelPictureBox.TabIndex = 7;
            this.bonusFuelPictureBox.TabStop = false;
            // 
            // bonusMissionPictureBox
            // 
            this.bonusMissionPictureBox.Location = new System.Drawing.Point(175, 45);
            this.bonusMissionPictureBox.Name = "bonusMissionPictureBox";
            this.bonusMissionPictureBox.Size = new System.Drawing.Size(35, 35);
            this.bonusMissionPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusMissionPictureBox.TabIndex = 8;
            this.bonusMissionPictureBox.TabStop = false;
            // 
            // bonusMecPictureBox
            // 
            this.bonusMecPictureBox.Location = new System.Drawing.Point(215, 45);
            this.bonusMecPictureBox.Name = "bonusMecPictureBox";
            this.bonusMecPictureBox.Size = new System.Drawing.Size(35, 35);
            this.bonusMecPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusMecPictureBox.TabIndex = 9;
            this.bonusMecPictureBox.TabStop = false;
            // 
            // bonusDeluxePictureBox
            // 
            this.bonusDeluxePictureBox.Location = new System.Drawing.Point(255, 45);
            this.bonusDeluxePictureBox.Name = "bonusDeluxePictureBox";
            this.bonusDeluxePictureBox.Size = new System.Drawing.Size(35, 35);
            this.bonusDeluxePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusDeluxePictureBox.TabIndex = 10;
            this.bonusDeluxePictureBox.TabStop = false;
            // 
            // movePlayerPictureBox
            // 
            this.movePlayerPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.movePlayerPictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_move;
            this.movePlayerPictureBox.Location = new System.Drawing.Point(248, 103);
            this.movePlayerPictureBox.Name = "movePlayerPictureBox";
            this.movePlayerPictureBox.Size = new System.Drawing.Size(35, 35);
            this.movePlayerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.movePlayerPictureBox.TabIndex = 11;
            this.movePlayerPictureBox.TabStop = false;
            this.movePlayerPictureBox.Click += new System.EventHandler(this.movePlayerPictureBox_Click);
            // 
            // firePB
            // 
            this.firePB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.firePB.Image = global::Garlario.Properties.Resources.StaffPilots_Fire_button;
            this.firePB.Location = new System.Drawing.Point(288, 103);
            this.firePB.Name = "firePB";
            this.firePB.Size = new System.Drawing.Size(35, 35);
            this.firePB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.firePB.TabIndex = 12;
            this.firePB.TabStop = false;
            this.firePB.Click += new System.EventHandler(this.firePB_Click);
            // 
            // avatarPanel
            // 
            this.avatarPanel.BackColor = System.Drawing.Color.Transparent;
            this.avatarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.avatarPanel.Location = new System.Drawing.Point(10, 8);
            this.avatarPanel.Name = "avatarPanel";
            this.avatarPanel.Size = new System.Drawing.Size(72, 100);
            this.avatarPanel.TabIndex = 1;
            // 
            // moveStaffPanel
            // 
            this.moveStaffPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.moveStaffPanel.Controls.Add(this.titleLabel);
            this.moveStaffPanel.Controls.Add(this.moveCostLabel);
            this.moveStaffPanel.Controls.Add(this.distanceLabel);
            this.moveStaffPanel.Controls.Add(this.pictureBox7);
            this.moveStaffPanel.Controls.Add(this.towerPB);
            this.moveStaffPanel.Controls.Add(this.pictureBox6);
            this.moveStaffPanel.Controls.Add(this.moveCashPictureBox);
            this.moveStaffPanel.Controls.Add(this.distancePictureBox);
            this.moveStaffPanel.Controls.Add(this.emailHiredPilottextBox);
            this.moveStaffPanel.Location = new System.Drawing.Point(0, 0);
            this.moveStaffPanel.Name = "moveStaffPanel";
            this.moveStaffPanel.Size = new System.Drawing.Size(330, 143);
            this.moveStaffPanel.TabIndex = 0;
            this.moveStaffPanel.Visible = false;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.titleLabel.Location = new System.Drawing.Point(100, 5);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(150, 29);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "Move manager";
            // 
            // moveCostLabel
            // 
            this.moveCostLabel.AutoSize = true;
            this.moveCostLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moveCostLabel.ForeColor = System.Drawing.Color.White;
            this.moveCostLabel.Location = new System.Drawing.Point(50, 100);
            this.moveCostLabel.Name = "moveCostLabel";
            this.moveCostLabel.Size = new System.Drawing.Size(19, 20);
            this.moveCostLabel.TabIndex = 2;
            this.moveCostLabel.Text = "0";
            // 
            // distanceLabel
            // 
            this.distanceLabel.AutoSize = true;
            this.distanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.distanceLabel.ForeColor = System.Drawing.Color.White;
            this.distanceLabel.Location = new System.Drawing.Point(210, 100);
            this.distanceLabel.Name = "distanceLabel";
            this.distanceLabel.Size = new System.Drawing.Size(19, 20);
            this.distanceLabel.TabIndex = 3;
            this.distanceLabel.Text = "0";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = global::Garlario.Properties.Resources.login_close;
            this.pictureBox7.Location = new System.Drawing.Point(295, 5);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(30, 30);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 4;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // towerPB
            // 
            this.towerPB.Image = global::Garlario.Properties.Resources.pushpin_arrival;
            this.towerPB.Location = new System.Drawing.Point(10, 45);
            this.towerPB.Name = "towerPB";
            this.towerPB.Size = new System.Drawing.Size(30, 30);
            this.towerPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.towerPB.TabIndex = 5;
            this.towerPB.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = global::Garlario.Properties.Resources.btn_validate;
            this.pictureBox6.Location = new System.Drawing.Point(265, 40);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 6;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // moveCashPictureBox
            // 
            this.moveCashPictureBox.Image = global::Garlario.Properties.Resources.header_cache;
            this.moveCashPictureBox.Location = new System.Drawing.Point(10, 95);
            this.moveCashPictureBox.Name = "moveCashPictureBox";
            this.moveCashPictureBox.Size = new System.Drawing.Size(30, 30);
            this.moveCashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.moveCashPictureBox.TabIndex = 7;
            this.moveCashPictureBox.TabStop = false;
            // 
            // distancePictureBox
            // 
            this.distancePictureBox.Image = global::Garlario.Properties.Resources.brieffing_distance_green;
            this.distancePictureBox.Location = new System.Drawing.Point(170, 95);
            this.distancePictureBox.Name = "distancePictureBox";
            this.distancePictureBox.Size = new System.Drawing.Size(30, 30);
            this.distancePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.distancePictureBox.TabIndex = 8;
            this.distancePictureBox.TabStop = false;
            // 
            // emailHiredPilottextBox
            // 
            this.emailHiredPilottextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.emailHiredPilottextBox.ForeColor = System.Drawing.Color.White;
            this.emailHiredPilottextBox.Location = new System.Drawing.Point(50, 50);
            this.emailHiredPilottextBox.Name = "emailHiredPilottextBox";
            this.emailHiredPilottextBox.Size = new System.Drawing.Size(200, 20);
            this.emailHiredPilottextBox.TabIndex = 9;
            this.emailHiredPilottextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.emailHiredPilottextBox_KeyDown);
            // 
            // StaffManagerItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.Controls.Add(this.moveStaffPanel);
            this.Controls.Add(this.avatarPanel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.locationLabel);
            this.Controls.Add(this.wageLabel);
            this.Controls.Add(this.cashPictureBox);
            this.Controls.Add(this.bonusRewardPictureBox);
            this.Controls.Add(this.bonusFuelPictureBox);
            this.Controls.Add(this.bonusMissionPictureBox);
            this.Controls.Add(this.bonusMecPictureBox);
            this.Controls.Add(this.bonusDeluxePictureBox);
            this.Controls.Add(this.movePlayerPictureBox);
            this.Controls.Add(this.firePB);
            this.Name = "StaffManagerItem";
            this.Size = new System.Drawing.Size(330, 143);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.StaffManagerItem_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.cashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusRewardPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusFuelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMissionPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMecPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusDeluxePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movePlayerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firePB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towerPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveCashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distancePictureBox)).EndInit();
            this.moveStaffPanel.ResumeLayout(false);
            this.moveStaffPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel avatarPanel;
        private System.Windows.Forms.Panel moveStaffPanel;
        private System.Windows.Forms.Label nameLabel;
        public System.Windows.Forms.Label locationLabel;
        private System.Windows.Forms.Label wageLabel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label moveCostLabel;
        private System.Windows.Forms.Label distanceLabel;
        private System.Windows.Forms.PictureBox cashPictureBox;
        private System.Windows.Forms.PictureBox bonusRewardPictureBox;
        private System.Windows.Forms.PictureBox bonusFuelPictureBox;
        private System.Windows.Forms.PictureBox bonusMissionPictureBox;
        private System.Windows.Forms.PictureBox bonusMecPictureBox;
        private System.Windows.Forms.PictureBox bonusDeluxePictureBox;
        private System.Windows.Forms.PictureBox movePlayerPictureBox;
        private System.Windows.Forms.PictureBox firePB;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox towerPB;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox moveCashPictureBox;
        private System.Windows.Forms.PictureBox distancePictureBox;
        private System.Windows.Forms.TextBox emailHiredPilottextBox;
    }
}
