namespace Garlario.ui.components
{
    partial class HangarItem
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox planeImg;
        public System.Windows.Forms.PictureBox pilotImage;
        public System.Windows.Forms.PictureBox statusImage;
        private Garlario.ui.common.CustomLabel aircraftLb;
        private Garlario.ui.common.CustomLabel airportLb;
        public System.Windows.Forms.PictureBox flyMissionPictureBox;
        private System.Windows.Forms.PictureBox crewFA2PB;
        private System.Windows.Forms.PictureBox crewCopilotPB;
        private System.Windows.Forms.PictureBox crewFA1PB;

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
            this.statusImage = new System.Windows.Forms.PictureBox();
            this.pilotImage = new System.Windows.Forms.PictureBox();
            this.planeImg = new System.Windows.Forms.PictureBox();
            this.flyMissionPictureBox = new System.Windows.Forms.PictureBox();
            this.crewFA2PB = new System.Windows.Forms.PictureBox();
            this.crewCopilotPB = new System.Windows.Forms.PictureBox();
            this.crewFA1PB = new System.Windows.Forms.PictureBox();
            this.airportLb = new Garlario.ui.common.CustomLabel();
            this.aircraftLb = new Garlario.ui.common.CustomLabel();
            ((System.ComponentModel.ISupportInitialize)(this.statusImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilotImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planeImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyMissionPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crewFA2PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crewCopilotPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crewFA1PB)).BeginInit();
            this.SuspendLayout();
            // 
            // statusImage
            // 
            this.statusImage.BackColor = System.Drawing.Color.Transparent;
            this.statusImage.Enabled = false;
            this.statusImage.Location = new System.Drawing.Point(8, 200);
            this.statusImage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.statusImage.Name = "statusImage";
            this.statusImage.Size = new System.Drawing.Size(52, 54);
            this.statusImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.statusImage.TabIndex = 5;
            this.statusImage.TabStop = false;
            // 
            // pilotImage
            // 
            this.pilotImage.BackColor = System.Drawing.Color.Transparent;
            this.pilotImage.Location = new System.Drawing.Point(285, 155);
            this.pilotImage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pilotImage.Name = "pilotImage";
            this.pilotImage.Size = new System.Drawing.Size(69, 100);
            this.pilotImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pilotImage.TabIndex = 4;
            this.pilotImage.TabStop = false;
            this.pilotImage.Click += new System.EventHandler(this.pilotImage_Click);
            // 
            // planeImg
            // 
            this.planeImg.Enabled = false;
            this.planeImg.Image = global::Garlario.Properties.Resources.hangar_empty;
            this.planeImg.Location = new System.Drawing.Point(0, 0);
            this.planeImg.Margin = new System.Windows.Forms.Padding(0);
            this.planeImg.Name = "planeImg";
            this.planeImg.Size = new System.Drawing.Size(360, 185);
            this.planeImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.planeImg.TabIndex = 0;
            this.planeImg.TabStop = false;
            this.planeImg.Click += new System.EventHandler(this.planeImg_Click);
            // 
            // flyMissionPictureBox
            // 
            this.flyMissionPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.flyMissionPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flyMissionPictureBox.Image = global::Garlario.Properties.Resources.staffPilot_fly;
            this.flyMissionPictureBox.Location = new System.Drawing.Point(237, 218);
            this.flyMissionPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flyMissionPictureBox.Name = "flyMissionPictureBox";
            this.flyMissionPictureBox.Size = new System.Drawing.Size(38, 38);
            this.flyMissionPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.flyMissionPictureBox.TabIndex = 51;
            this.flyMissionPictureBox.TabStop = false;
            this.flyMissionPictureBox.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // crewFA2PB
            // 
            this.crewFA2PB.BackColor = System.Drawing.Color.White;
            this.crewFA2PB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.crewFA2PB.Image = global::Garlario.Properties.Resources.FACounter;
            this.crewFA2PB.Location = new System.Drawing.Point(79, 155);
            this.crewFA2PB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.crewFA2PB.Name = "crewFA2PB";
            this.crewFA2PB.Size = new System.Drawing.Size(36, 28);
            this.crewFA2PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.crewFA2PB.TabIndex = 105;
            this.crewFA2PB.TabStop = false;
            this.crewFA2PB.Click += new System.EventHandler(this.crewFA2PB_Click);
            // 
            // crewCopilotPB
            // 
            this.crewCopilotPB.BackColor = System.Drawing.Color.White;
            this.crewCopilotPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.crewCopilotPB.Image = global::Garlario.Properties.Resources.finance_Staff;
            this.crewCopilotPB.Location = new System.Drawing.Point(3, 155);
            this.crewCopilotPB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.crewCopilotPB.Name = "crewCopilotPB";
            this.crewCopilotPB.Size = new System.Drawing.Size(36, 28);
            this.crewCopilotPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.crewCopilotPB.TabIndex = 104;
            this.crewCopilotPB.TabStop = false;
            this.crewCopilotPB.Click += new System.EventHandler(this.crewCopilotPB_Click);
            // 
            // crewFA1PB
            // 
            this.crewFA1PB.BackColor = System.Drawing.Color.White;
            this.crewFA1PB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.crewFA1PB.Image = global::Garlario.Properties.Resources.FACounter;
            this.crewFA1PB.Location = new System.Drawing.Point(41, 155);
            this.crewFA1PB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.crewFA1PB.Name = "crewFA1PB";
            this.crewFA1PB.Size = new System.Drawing.Size(36, 28);
            this.crewFA1PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.crewFA1PB.TabIndex = 103;
            this.crewFA1PB.TabStop = false;
            this.crewFA1PB.Click += new System.EventHandler(this.crewFA1PB_Click);
            // 
            // airportLb
            // 
            this.airportLb.AutoSize = true;
            this.airportLb.BackColor = System.Drawing.Color.Transparent;
            this.airportLb.Enabled = false;
            this.airportLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.airportLb.ForeColor = System.Drawing.Color.White;
            this.airportLb.Location = new System.Drawing.Point(68, 223);
            this.airportLb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.airportLb.Name = "airportLb";
            this.airportLb.Size = new System.Drawing.Size(0, 25);
            this.airportLb.TabIndex = 3;
            // 
            // aircraftLb
            // 
            this.aircraftLb.AutoSize = true;
            this.aircraftLb.BackColor = System.Drawing.Color.Transparent;
            this.aircraftLb.Enabled = false;
            this.aircraftLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aircraftLb.ForeColor = System.Drawing.Color.White;
            this.aircraftLb.Location = new System.Drawing.Point(68, 192);
            this.aircraftLb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.aircraftLb.Name = "aircraftLb";
            this.aircraftLb.Size = new System.Drawing.Size(0, 22);
            this.aircraftLb.TabIndex = 2;
            // 
            // HangarItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BackgroundImage = global::Garlario.Properties.Resources.hangar_background_unselected;
            this.Controls.Add(this.crewFA2PB);
            this.Controls.Add(this.crewCopilotPB);
            this.Controls.Add(this.crewFA1PB);
            this.Controls.Add(this.flyMissionPictureBox);
            this.Controls.Add(this.statusImage);
            this.Controls.Add(this.pilotImage);
            this.Controls.Add(this.airportLb);
            this.Controls.Add(this.aircraftLb);
            this.Controls.Add(this.planeImg);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "HangarItem";
            this.Size = new System.Drawing.Size(360, 262);
            this.Click += new System.EventHandler(this.HangarItem_Click);
            ((System.ComponentModel.ISupportInitialize)(this.statusImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilotImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planeImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyMissionPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crewFA2PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crewCopilotPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crewFA1PB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
