namespace Garlario.ui.panels.mission
{
    partial class MissionBriefing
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
            this.jobImagePanel = new System.Windows.Forms.Panel();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.infoMissionPictureBox = new System.Windows.Forms.PictureBox();
            this.arrivalLabel = new System.Windows.Forms.Label();
            this.AltitudeLabel = new System.Windows.Forms.Label();
            this.LongestLabel = new System.Windows.Forms.Label();
            this.feesLabel = new System.Windows.Forms.Label();
            this.runwayILSPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayHardPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayLightPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayFuelPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayATCPictureBox = new System.Windows.Forms.PictureBox();
            this.RewardLabel = new System.Windows.Forms.Label();
            this.DistanceLabel = new System.Windows.Forms.Label();
            this.XpLabel = new System.Windows.Forms.Label();
            this.HeadingLabel = new System.Windows.Forms.Label();
            this.PaxLabel = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.ExpirationLabel = new System.Windows.Forms.Label();
            this.RequestLabel = new System.Windows.Forms.Label();
            this.softPictureBox = new System.Windows.Forms.PictureBox();
            this.bankPictureBox = new System.Windows.Forms.PictureBox();
            this.pressurePicturebox = new System.Windows.Forms.PictureBox();
            this.altMaxPicturebox = new System.Windows.Forms.PictureBox();
            this.delayPicturebox = new System.Windows.Forms.PictureBox();
            this.NightPicurebox = new System.Windows.Forms.PictureBox();
            this.jobImagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoMissionPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayILSPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayHardPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayLightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayFuelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayATCPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressurePicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altMaxPicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayPicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NightPicurebox)).BeginInit();
            this.SuspendLayout();
            // 
            // jobImagePanel
            // 
            this.jobImagePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.jobImagePanel.Controls.Add(this.TypeLabel);
            this.jobImagePanel.Controls.Add(this.infoMissionPictureBox);
            this.jobImagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.jobImagePanel.Location = new System.Drawing.Point(0, 0);
            this.jobImagePanel.Name = "jobImagePanel";
            this.jobImagePanel.Size = new System.Drawing.Size(560, 200);
            this.jobImagePanel.TabIndex = 0;
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.ForeColor = System.Drawing.Color.White;
            this.TypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TypeLabel.Location = new System.Drawing.Point(15, 15);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(0, 24);
            this.TypeLabel.TabIndex = 1;
            // 
            // infoMissionPictureBox
            // 
            this.infoMissionPictureBox.Image = global::Garlario.Properties.Resources.brieffing_qualif;
            this.infoMissionPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.infoMissionPictureBox.Location = new System.Drawing.Point(515, 15);
            this.infoMissionPictureBox.Name = "infoMissionPictureBox";
            this.infoMissionPictureBox.Size = new System.Drawing.Size(30, 30);
            this.infoMissionPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.infoMissionPictureBox.TabIndex = 2;
            this.infoMissionPictureBox.TabStop = false;
            // 
            // arrivalLabel
            // 
            this.arrivalLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.arrivalLabel.AutoSize = true;
            this.arrivalLabel.ForeColor = System.Drawing.Color.White;
            this.arrivalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arrivalLabel.Location = new System.Drawing.Point(15, 210);
            this.arrivalLabel.Name = "arrivalLabel";
            this.arrivalLabel.Size = new System.Drawing.Size(0, 24);
            this.arrivalLabel.TabIndex = 3;
            // 
            // AltitudeLabel
            // 
            this.AltitudeLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.AltitudeLabel.AutoSize = true;
            this.AltitudeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AltitudeLabel.ForeColor = System.Drawing.Color.White;
            this.AltitudeLabel.Location = new System.Drawing.Point(15, 245);
            this.AltitudeLabel.Name = "AltitudeLabel";
            this.AltitudeLabel.Size = new System.Drawing.Size(0, 20);
            this.AltitudeLabel.TabIndex = 4;
            // 
            // LongestLabel
            // 
            this.LongestLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.LongestLabel.AutoSize = true;
            this.LongestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LongestLabel.ForeColor = System.Drawing.Color.White;
            this.LongestLabel.Location = new System.Drawing.Point(130, 245);
            this.LongestLabel.Name = "LongestLabel";
            this.LongestLabel.Size = new System.Drawing.Size(0, 20);
            this.LongestLabel.TabIndex = 5;
            // 
            // feesLabel
            // 
            this.feesLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.feesLabel.AutoSize = true;
            this.feesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.feesLabel.ForeColor = System.Drawing.Color.White;
            this.feesLabel.Location = new System.Drawing.Point(380, 245);
            this.feesLabel.Name = "feesLabel";
            this.feesLabel.Size = new System.Drawing.Size(0, 20);
            this.feesLabel.TabIndex = 6;
            // 
            // runwayILSPictureBox
            // 
            this.runwayILSPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.runwayILSPictureBox.Image = global::Garlario.Properties.Resources.brieffing_runway_ils_ko;
            this.runwayILSPictureBox.Location = new System.Drawing.Point(15, 275);
            this.runwayILSPictureBox.Name = "runwayILSPictureBox";
            this.runwayILSPictureBox.Size = new System.Drawing.Size(35, 35);
            this.runwayILSPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayILSPictureBox.TabIndex = 7;
            this.runwayILSPictureBox.TabStop = false;
            // 
            // runwayHardPictureBox
            // 
            this.runwayHardPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.runwayHardPictureBox.Image = global::Garlario.Properties.Resources.brieffing_runway_hard_ko;
            this.runwayHardPictureBox.Location = new System.Drawing.Point(60, 275);
            this.runwayHardPictureBox.Name = "runwayHardPictureBox";
            this.runwayHardPictureBox.Size = new System.Drawing.Size(35, 35);
            this.runwayHardPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayHardPictureBox.TabIndex = 8;
            this.runwayHardPictureBox.TabStop = false;
            // 
            // runwayLightPictureBox
            // 
            this.runwayLightPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.runwayLightPictureBox.Image = global::Garlario.Properties.Resources.brieffing_runway_light_ko;
            this.runwayLightPictureBox.Location = new System.Drawing.Point(105, 275);
            this.runwayLightPictureBox.Name = "runwayLightPictureBox";
            this.runwayLightPictureBox.Size = new System.Drawing.Size(35, 35);
            this.runwayLightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayLightPictureBox.TabIndex = 9;
            this.runwayLightPictureBox.TabStop = false;
            // 
            // runwayFuelPictureBox
            // 
            this.runwayFuelPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.runwayFuelPictureBox.Image = global::Garlario.Properties.Resources.brieffing_runway_fuel_ko;
            this.runwayFuelPictureBox.Location = new System.Drawing.Point(150, 275);
            this.runwayFuelPictureBox.Name = "runwayFuelPictureBox";
            this.runwayFuelPictureBox.Size = new System.Drawing.Size(35, 35);
            this.runwayFuelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayFuelPictureBox.TabIndex = 10;
            this.runwayFuelPictureBox.TabStop = false;
            // 
            // runwayATCPictureBox
            // 
            this.runwayATCPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.runwayATCPictureBox.Image = global::Garlario.Properties.Resources.brieffing_runway_ATC_ko;
            this.runwayATCPictureBox.Location = new System.Drawing.Point(195, 275);
            this.runwayATCPictureBox.Name = "runwayATCPictureBox";
            this.runwayATCPictureBox.Size = new System.Drawing.Size(35, 35);
            this.runwayATCPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayATCPictureBox.TabIndex = 11;
            this.runwayATCPictureBox.TabStop = false;
            // 
            // RewardLabel
            // 
            this.RewardLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.RewardLabel.AutoSize = true;
            this.RewardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RewardLabel.ForeColor = System.Drawing.Color.White;
            this.RewardLabel.Location = new System.Drawing.Point(15, 325);
            this.RewardLabel.Name = "RewardLabel";
            this.RewardLabel.Size = new System.Drawing.Size(0, 20);
            this.RewardLabel.TabIndex = 12;
            // 
            // DistanceLabel
            // 
            this.DistanceLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.DistanceLabel.AutoSize = true;
            this.DistanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DistanceLabel.ForeColor = System.Drawing.Color.White;
            this.DistanceLabel.Location = new System.Drawing.Point(150, 325);
            this.DistanceLabel.Name = "DistanceLabel";
            this.DistanceLabel.Size = new System.Drawing.Size(0, 20);
            this.DistanceLabel.TabIndex = 13;
            // 
            // XpLabel
            // 
            this.XpLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.XpLabel.AutoSize = true;
            this.XpLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XpLabel.ForeColor = System.Drawing.Color.White;
            this.XpLabel.Location = new System.Drawing.Point(285, 325);
            this.XpLabel.Name = "XpLabel";
            this.XpLabel.Size = new System.Drawing.Size(0, 20);
            this.XpLabel.TabIndex = 14;
            // 
            // HeadingLabel
            // 
            this.HeadingLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.HeadingLabel.AutoSize = true;
            this.HeadingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadingLabel.ForeColor = System.Drawing.Color.White;
            this.HeadingLabel.Location = new System.Drawing.Point(420, 325);
            this.HeadingLabel.Name = "HeadingLabel";
            this.HeadingLabel.Size = new System.Drawing.Size(0, 20);
            this.HeadingLabel.TabIndex = 15;
            // 
            // PaxLabel
            // 
            this.PaxLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.PaxLabel.AutoSize = true;
            this.PaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PaxLabel.ForeColor = System.Drawing.Color.White;
            this.PaxLabel.Location = new System.Drawing.Point(15, 355);
            this.PaxLabel.Name = "PaxLabel";
            this.PaxLabel.Size = new System.Drawing.Size(0, 20);
            this.PaxLabel.TabIndex = 16;
            // 
            // WeightLabel
            // 
            this.WeightLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WeightLabel.ForeColor = System.Drawing.Color.White;
            this.WeightLabel.Location = new System.Drawing.Point(150, 355);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(0, 20);
            this.WeightLabel.TabIndex = 17;
            // 
            // ExpirationLabel
            // 
            this.ExpirationLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.ExpirationLabel.AutoSize = true;
            this.ExpirationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExpirationLabel.ForeColor = System.Drawing.Color.White;
            this.ExpirationLabel.Location = new System.Drawing.Point(285, 355);
            this.ExpirationLabel.Name = "ExpirationLabel";
            this.ExpirationLabel.Size = new System.Drawing.Size(0, 20);
            this.ExpirationLabel.TabIndex = 18;
            // 
            // RequestLabel
            // 
            this.RequestLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.RequestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RequestLabel.ForeColor = System.Drawing.Color.White;
            this.RequestLabel.AutoSize = false;
            this.RequestLabel.Location = new System.Drawing.Point(15, 390);
            this.RequestLabel.Name = "RequestLabel";
            this.RequestLabel.Size = new System.Drawing.Size(530, 80);
            this.RequestLabel.TabIndex = 19;
            // 
            // softPictureBox
            // 
            this.softPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.softPictureBox.Image = global::Garlario.Properties.Resources.rdSoft;
            this.softPictureBox.Location = new System.Drawing.Point(15, 490);
            this.softPictureBox.Name = "softPictureBox";
            this.softPictureBox.Size = new System.Drawing.Size(40, 40);
            this.softPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.softPictureBox.TabIndex = 20;
            this.softPictureBox.TabStop = false;
            // 
            // bankPictureBox
            // 
            this.bankPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.bankPictureBox.Image = global::Garlario.Properties.Resources.rdBank;
            this.bankPictureBox.Location = new System.Drawing.Point(65, 490);
            this.bankPictureBox.Name = "bankPictureBox";
            this.bankPictureBox.Size = new System.Drawing.Size(40, 40);
            this.bankPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bankPictureBox.TabIndex = 21;
            this.bankPictureBox.TabStop = false;
            // 
            // pressurePicturebox
            // 
            this.pressurePicturebox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.pressurePicturebox.Image = global::Garlario.Properties.Resources.rdPressure;
            this.pressurePicturebox.Location = new System.Drawing.Point(115, 490);
            this.pressurePicturebox.Name = "pressurePicturebox";
            this.pressurePicturebox.Size = new System.Drawing.Size(40, 40);
            this.pressurePicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pressurePicturebox.TabIndex = 22;
            this.pressurePicturebox.TabStop = false;
            // 
            // altMaxPicturebox
            // 
            this.altMaxPicturebox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.altMaxPicturebox.Image = global::Garlario.Properties.Resources.rdAltMax;
            this.altMaxPicturebox.Location = new System.Drawing.Point(165, 490);
            this.altMaxPicturebox.Name = "altMaxPicturebox";
            this.altMaxPicturebox.Size = new System.Drawing.Size(40, 40);
            this.altMaxPicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.altMaxPicturebox.TabIndex = 23;
            this.altMaxPicturebox.TabStop = false;
            // 
            // delayPicturebox
            // 
            this.delayPicturebox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.delayPicturebox.Image = global::Garlario.Properties.Resources.rdDelay;
            this.delayPicturebox.Location = new System.Drawing.Point(215, 490);
            this.delayPicturebox.Name = "delayPicturebox";
            this.delayPicturebox.Size = new System.Drawing.Size(40, 40);
            this.delayPicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.delayPicturebox.TabIndex = 24;
            this.delayPicturebox.TabStop = false;
            // 
            // NightPicurebox
            // 
            this.NightPicurebox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.NightPicurebox.Image = global::Garlario.Properties.Resources.rdNight;
            this.NightPicurebox.Location = new System.Drawing.Point(265, 490);
            this.NightPicurebox.Name = "NightPicurebox";
            this.NightPicurebox.Size = new System.Drawing.Size(40, 40);
            this.NightPicurebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.NightPicurebox.TabIndex = 25;
            this.NightPicurebox.TabStop = false;
            // 
            // MissionBriefing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.Controls.Add(this.NightPicurebox);
            this.Controls.Add(this.delayPicturebox);
            this.Controls.Add(this.altMaxPicturebox);
            this.Controls.Add(this.pressurePicturebox);
            this.Controls.Add(this.bankPictureBox);
            this.Controls.Add(this.softPictureBox);
            this.Controls.Add(this.RequestLabel);
            this.Controls.Add(this.ExpirationLabel);
            this.Controls.Add(this.WeightLabel);
            this.Controls.Add(this.PaxLabel);
            this.Controls.Add(this.HeadingLabel);
            this.Controls.Add(this.XpLabel);
            this.Controls.Add(this.DistanceLabel);
            this.Controls.Add(this.RewardLabel);
            this.Controls.Add(this.runwayATCPictureBox);
            this.Controls.Add(this.runwayFuelPictureBox);
            this.Controls.Add(this.runwayLightPictureBox);
            this.Controls.Add(this.runwayHardPictureBox);
            this.Controls.Add(this.runwayILSPictureBox);
            this.Controls.Add(this.feesLabel);
            this.Controls.Add(this.LongestLabel);
            this.Controls.Add(this.AltitudeLabel);
            this.Controls.Add(this.arrivalLabel);
            this.Controls.Add(this.jobImagePanel);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MissionBriefing";
            this.Size = new System.Drawing.Size(560, 554);
            this.jobImagePanel.ResumeLayout(false);
            this.jobImagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoMissionPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayILSPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayHardPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayLightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayFuelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayATCPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressurePicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.altMaxPicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayPicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NightPicurebox)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel jobImagePanel;
        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.PictureBox infoMissionPictureBox;
        private System.Windows.Forms.Label arrivalLabel;
        private System.Windows.Forms.Label AltitudeLabel;
        private System.Windows.Forms.Label LongestLabel;
        private System.Windows.Forms.Label feesLabel;
        private System.Windows.Forms.PictureBox runwayILSPictureBox;
        private System.Windows.Forms.PictureBox runwayHardPictureBox;
        private System.Windows.Forms.PictureBox runwayLightPictureBox;
        private System.Windows.Forms.PictureBox runwayFuelPictureBox;
        private System.Windows.Forms.PictureBox runwayATCPictureBox;
        private System.Windows.Forms.Label RewardLabel;
        private System.Windows.Forms.Label DistanceLabel;
        private System.Windows.Forms.Label XpLabel;
        private System.Windows.Forms.Label HeadingLabel;
        private System.Windows.Forms.Label PaxLabel;
        private System.Windows.Forms.Label WeightLabel;
        private System.Windows.Forms.Label ExpirationLabel;
        private System.Windows.Forms.Label RequestLabel;
        private System.Windows.Forms.PictureBox softPictureBox;
        private System.Windows.Forms.PictureBox bankPictureBox;
        private System.Windows.Forms.PictureBox pressurePicturebox;
        private System.Windows.Forms.PictureBox altMaxPicturebox;
        private System.Windows.Forms.PictureBox delayPicturebox;
        private System.Windows.Forms.PictureBox NightPicurebox;
    }
}
