namespace Garlario.ui.panels
{
    partial class FreelanceBriefing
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreelanceBriefing));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rewardHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.PaxLabel = new System.Windows.Forms.Label();
            this.distanceHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.xpHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.RewardLabel = new System.Windows.Forms.Label();
            this.DistanceLabel = new System.Windows.Forms.Label();
            this.XpLabel = new System.Windows.Forms.Label();
            this.headingPicturebox = new System.Windows.Forms.PictureBox();
            this.weightHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.HeadingLabel = new System.Windows.Forms.Label();
            this.paxHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.LongestLabel = new System.Windows.Forms.Label();
            this.AltitudeLabel = new System.Windows.Forms.Label();
            this.arrivalLabel = new System.Windows.Forms.Label();
            this.RequestLabel = new System.Windows.Forms.Label();
            this.flyFreelance = new System.Windows.Forms.PictureBox();
            this.runwayATCPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayILSPictureBox = new System.Windows.Forms.PictureBox();
            this.infoMissionPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayHardPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayLightPictureBox = new System.Windows.Forms.PictureBox();
            this.runwayFuelPictureBox = new System.Windows.Forms.PictureBox();
            this.jobImagePanel = new System.Windows.Forms.Panel();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.pressurePicturebox = new System.Windows.Forms.PictureBox();
            this.softPictureBox = new System.Windows.Forms.PictureBox();
            this.delayPicturebox = new System.Windows.Forms.PictureBox();
            this.NightPicurebox = new System.Windows.Forms.PictureBox();
            this.altMaxPicturebox = new System.Windows.Forms.PictureBox();
            this.bankPictureBox = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rewardHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headingPicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyFreelance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayATCPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayILSPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMissionPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayHardPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayLightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayFuelPictureBox)).BeginInit();
            this.jobImagePanel.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pressurePicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayPicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NightPicurebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altMaxPicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.51381F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.48619F));
            this.tableLayoutPanel1.Controls.Add(this.rewardHeaderPictureBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.PaxLabel, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.distanceHeaderPictureBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xpHeaderPictureBox, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.RewardLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.DistanceLabel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.XpLabel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.headingPicturebox, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.weightHeaderPictureBox, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.HeadingLabel, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.paxHeaderPictureBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.WeightLabel, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(256, 47);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(411, 96);
            this.tableLayoutPanel1.TabIndex = 79;
            // 
            // rewardHeaderPictureBox
            // 
            this.rewardHeaderPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.rewardHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("rewardHeaderPictureBox.Image")));
            this.rewardHeaderPictureBox.Location = new System.Drawing.Point(3, 3);
            this.rewardHeaderPictureBox.Name = "rewardHeaderPictureBox";
            this.rewardHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.rewardHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.rewardHeaderPictureBox.TabIndex = 39;
            this.rewardHeaderPictureBox.TabStop = false;
            // 
            // PaxLabel
            // 
            this.PaxLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaxLabel.BackColor = System.Drawing.Color.Transparent;
            this.PaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PaxLabel.ForeColor = System.Drawing.Color.White;
            this.PaxLabel.Location = new System.Drawing.Point(252, 32);
            this.PaxLabel.Name = "PaxLabel";
            this.PaxLabel.Size = new System.Drawing.Size(156, 20);
            this.PaxLabel.TabIndex = 41;
            this.PaxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // distanceHeaderPictureBox
            // 
            this.distanceHeaderPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.distanceHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("distanceHeaderPictureBox.Image")));
            this.distanceHeaderPictureBox.Location = new System.Drawing.Point(3, 35);
            this.distanceHeaderPictureBox.Name = "distanceHeaderPictureBox";
            this.distanceHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.distanceHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.distanceHeaderPictureBox.TabIndex = 38;
            this.distanceHeaderPictureBox.TabStop = false;
            // 
            // xpHeaderPictureBox
            // 
            this.xpHeaderPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.xpHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("xpHeaderPictureBox.Image")));
            this.xpHeaderPictureBox.Location = new System.Drawing.Point(3, 67);
            this.xpHeaderPictureBox.Name = "xpHeaderPictureBox";
            this.xpHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.xpHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.xpHeaderPictureBox.TabIndex = 40;
            this.xpHeaderPictureBox.TabStop = false;
            // 
            // RewardLabel
            // 
            this.RewardLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RewardLabel.BackColor = System.Drawing.Color.Transparent;
            this.RewardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RewardLabel.ForeColor = System.Drawing.Color.White;
            this.RewardLabel.Location = new System.Drawing.Point(44, 0);
            this.RewardLabel.Name = "RewardLabel";
            this.RewardLabel.Size = new System.Drawing.Size(149, 31);
            this.RewardLabel.TabIndex = 29;
            this.RewardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DistanceLabel
            // 
            this.DistanceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DistanceLabel.BackColor = System.Drawing.Color.Transparent;
            this.DistanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DistanceLabel.ForeColor = System.Drawing.Color.White;
            this.DistanceLabel.Location = new System.Drawing.Point(44, 32);
            this.DistanceLabel.Name = "DistanceLabel";
            this.DistanceLabel.Size = new System.Drawing.Size(149, 20);
            this.DistanceLabel.TabIndex = 32;
            this.DistanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // XpLabel
            // 
            this.XpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.XpLabel.BackColor = System.Drawing.Color.Transparent;
            this.XpLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XpLabel.ForeColor = System.Drawing.Color.White;
            this.XpLabel.Location = new System.Drawing.Point(44, 64);
            this.XpLabel.Name = "XpLabel";
            this.XpLabel.Size = new System.Drawing.Size(149, 20);
            this.XpLabel.TabIndex = 30;
            this.XpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // headingPicturebox
            // 
            this.headingPicturebox.BackColor = System.Drawing.Color.Transparent;
            this.headingPicturebox.Image = global::Garlario.Properties.Resources.brieffffing_direction;
            this.headingPicturebox.Location = new System.Drawing.Point(199, 67);
            this.headingPicturebox.Name = "headingPicturebox";
            this.headingPicturebox.Size = new System.Drawing.Size(25, 25);
            this.headingPicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.headingPicturebox.TabIndex = 43;
            this.headingPicturebox.TabStop = false;
            this.headingPicturebox.Visible = false;
            // 
            // weightHeaderPictureBox
            // 
            this.weightHeaderPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.weightHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("weightHeaderPictureBox.Image")));
            this.weightHeaderPictureBox.Location = new System.Drawing.Point(199, 3);
            this.weightHeaderPictureBox.Name = "weightHeaderPictureBox";
            this.weightHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.weightHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.weightHeaderPictureBox.TabIndex = 36;
            this.weightHeaderPictureBox.TabStop = false;
            // 
            // HeadingLabel
            // 
            this.HeadingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HeadingLabel.BackColor = System.Drawing.Color.Transparent;
            this.HeadingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadingLabel.ForeColor = System.Drawing.Color.White;
            this.HeadingLabel.Location = new System.Drawing.Point(252, 64);
            this.HeadingLabel.Name = "HeadingLabel";
            this.HeadingLabel.Size = new System.Drawing.Size(156, 20);
            this.HeadingLabel.TabIndex = 33;
            this.HeadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // paxHeaderPictureBox
            // 
            this.paxHeaderPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.paxHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("paxHeaderPictureBox.Image")));
            this.paxHeaderPictureBox.Location = new System.Drawing.Point(199, 35);
            this.paxHeaderPictureBox.Name = "paxHeaderPictureBox";
            this.paxHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.paxHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.paxHeaderPictureBox.TabIndex = 37;
            this.paxHeaderPictureBox.TabStop = false;
            // 
            // WeightLabel
            // 
            this.WeightLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WeightLabel.BackColor = System.Drawing.Color.Transparent;
            this.WeightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WeightLabel.ForeColor = System.Drawing.Color.White;
            this.WeightLabel.Location = new System.Drawing.Point(252, 0);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(156, 20);
            this.WeightLabel.TabIndex = 42;
            this.WeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LongestLabel
            // 
            this.LongestLabel.BackColor = System.Drawing.Color.Transparent;
            this.LongestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LongestLabel.ForeColor = System.Drawing.Color.Silver;
            this.LongestLabel.Location = new System.Drawing.Point(436, 10);
            this.LongestLabel.Name = "LongestLabel";
            this.LongestLabel.Size = new System.Drawing.Size(77, 20);
            this.LongestLabel.TabIndex = 46;
            this.LongestLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LongestLabel.Visible = false;
            // 
            // AltitudeLabel
            // 
            this.AltitudeLabel.AutoSize = true;
            this.AltitudeLabel.BackColor = System.Drawing.Color.Transparent;
            this.AltitudeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AltitudeLabel.ForeColor = System.Drawing.Color.Silver;
            this.AltitudeLabel.Location = new System.Drawing.Point(351, 10);
            this.AltitudeLabel.Name = "AltitudeLabel";
            this.AltitudeLabel.Size = new System.Drawing.Size(0, 20);
            this.AltitudeLabel.TabIndex = 45;
            // 
            // arrivalLabel
            // 
            this.arrivalLabel.AutoSize = true;
            this.arrivalLabel.BackColor = System.Drawing.Color.Transparent;
            this.arrivalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arrivalLabel.ForeColor = System.Drawing.Color.White;
            this.arrivalLabel.Location = new System.Drawing.Point(256, 0);
            this.arrivalLabel.Name = "arrivalLabel";
            this.arrivalLabel.Size = new System.Drawing.Size(0, 31);
            this.arrivalLabel.TabIndex = 35;
            // 
            // RequestLabel
            // 
            this.RequestLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RequestLabel.BackColor = System.Drawing.Color.Transparent;
            this.RequestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RequestLabel.ForeColor = System.Drawing.Color.White;
            this.RequestLabel.Location = new System.Drawing.Point(256, 155);
            this.RequestLabel.Name = "RequestLabel";
            this.RequestLabel.Size = new System.Drawing.Size(411, 67);
            this.RequestLabel.TabIndex = 34;
            // 
            // flyFreelance
            // 
            this.flyFreelance.BackColor = System.Drawing.Color.Transparent;
            this.flyFreelance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flyFreelance.Image = global::Garlario.Properties.Resources.fl_fly;
            this.flyFreelance.Location = new System.Drawing.Point(587, 224);
            this.flyFreelance.Name = "flyFreelance";
            this.flyFreelance.Size = new System.Drawing.Size(79, 27);
            this.flyFreelance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.flyFreelance.TabIndex = 91;
            this.flyFreelance.TabStop = false;
            this.flyFreelance.Visible = false;
            this.flyFreelance.Click += new System.EventHandler(this.flyFreelance_Click);
            // 
            // runwayATCPictureBox
            // 
            this.runwayATCPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.runwayATCPictureBox.Image = global::Garlario.Properties.Resources.brieffing_runway_ATC_ko;
            this.runwayATCPictureBox.Location = new System.Drawing.Point(642, 10);
            this.runwayATCPictureBox.Name = "runwayATCPictureBox";
            this.runwayATCPictureBox.Size = new System.Drawing.Size(25, 25);
            this.runwayATCPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayATCPictureBox.TabIndex = 78;
            this.runwayATCPictureBox.TabStop = false;
            // 
            // runwayILSPictureBox
            // 
            this.runwayILSPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.runwayILSPictureBox.Image = global::Garlario.Properties.Resources.brieffing_runway_ils_ko;
            this.runwayILSPictureBox.Location = new System.Drawing.Point(555, 10);
            this.runwayILSPictureBox.Name = "runwayILSPictureBox";
            this.runwayILSPictureBox.Size = new System.Drawing.Size(25, 25);
            this.runwayILSPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayILSPictureBox.TabIndex = 50;
            this.runwayILSPictureBox.TabStop = false;
            // 
            // infoMissionPictureBox
            // 
            this.infoMissionPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.infoMissionPictureBox.Image = global::Garlario.Properties.Resources.dialogue_info;
            this.infoMissionPictureBox.Location = new System.Drawing.Point(11, 7);
            this.infoMissionPictureBox.Name = "infoMissionPictureBox";
            this.infoMissionPictureBox.Size = new System.Drawing.Size(32, 31);
            this.infoMissionPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.infoMissionPictureBox.TabIndex = 77;
            this.infoMissionPictureBox.TabStop = false;
            // 
            // runwayHardPictureBox
            // 
            this.runwayHardPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.runwayHardPictureBox.Image = global::Garlario.Properties.Resources.brieffing_runway_hard_ko;
            this.runwayHardPictureBox.Location = new System.Drawing.Point(526, 10);
            this.runwayHardPictureBox.Name = "runwayHardPictureBox";
            this.runwayHardPictureBox.Size = new System.Drawing.Size(25, 25);
            this.runwayHardPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayHardPictureBox.TabIndex = 49;
            this.runwayHardPictureBox.TabStop = false;
            // 
            // runwayLightPictureBox
            // 
            this.runwayLightPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.runwayLightPictureBox.Image = global::Garlario.Properties.Resources.brieffing_runway_light_ko;
            this.runwayLightPictureBox.Location = new System.Drawing.Point(584, 10);
            this.runwayLightPictureBox.Name = "runwayLightPictureBox";
            this.runwayLightPictureBox.Size = new System.Drawing.Size(25, 25);
            this.runwayLightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayLightPictureBox.TabIndex = 48;
            this.runwayLightPictureBox.TabStop = false;
            // 
            // runwayFuelPictureBox
            // 
            this.runwayFuelPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.runwayFuelPictureBox.Image = global::Garlario.Properties.Resources.brieffing_runway_fuel_ko;
            this.runwayFuelPictureBox.Location = new System.Drawing.Point(613, 10);
            this.runwayFuelPictureBox.Name = "runwayFuelPictureBox";
            this.runwayFuelPictureBox.Size = new System.Drawing.Size(25, 25);
            this.runwayFuelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.runwayFuelPictureBox.TabIndex = 47;
            this.runwayFuelPictureBox.TabStop = false;
            // 
            // jobImagePanel
            // 
            this.jobImagePanel.BackgroundImage = global::Garlario.Properties.Resources.fVip;
            this.jobImagePanel.Controls.Add(this.TypeLabel);
            this.jobImagePanel.Controls.Add(this.panelBottom);
            this.jobImagePanel.Location = new System.Drawing.Point(0, 0);
            this.jobImagePanel.Name = "jobImagePanel";
            this.jobImagePanel.Size = new System.Drawing.Size(250, 250);
            this.jobImagePanel.TabIndex = 90;
            // 
            // TypeLabel
            // 
            this.TypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeLabel.ForeColor = System.Drawing.Color.White;
            this.TypeLabel.Location = new System.Drawing.Point(59, 7);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(156, 20);
            this.TypeLabel.TabIndex = 90;
            this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TypeLabel.Visible = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.pressurePicturebox);
            this.panelBottom.Controls.Add(this.softPictureBox);
            this.panelBottom.Controls.Add(this.delayPicturebox);
            this.panelBottom.Controls.Add(this.NightPicurebox);
            this.panelBottom.Controls.Add(this.altMaxPicturebox);
            this.panelBottom.Controls.Add(this.bankPictureBox);
            this.panelBottom.Location = new System.Drawing.Point(0, 206);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(250, 44);
            this.panelBottom.TabIndex = 89;
            // 
            // pressurePicturebox
            // 
            this.pressurePicturebox.BackColor = System.Drawing.Color.Transparent;
            this.pressurePicturebox.Image = ((System.Drawing.Image)(resources.GetObject("pressurePicturebox.Image")));
            this.pressurePicturebox.Location = new System.Drawing.Point(209, 7);
            this.pressurePicturebox.Name = "pressurePicturebox";
            this.pressurePicturebox.Size = new System.Drawing.Size(30, 30);
            this.pressurePicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pressurePicturebox.TabIndex = 88;
            this.pressurePicturebox.TabStop = false;
            // 
            // softPictureBox
            // 
            this.softPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.softPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("softPictureBox.Image")));
            this.softPictureBox.InitialImage = null;
            this.softPictureBox.Location = new System.Drawing.Point(9, 7);
            this.softPictureBox.Name = "softPictureBox";
            this.softPictureBox.Size = new System.Drawing.Size(30, 30);
            this.softPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.softPictureBox.TabIndex = 83;
            this.softPictureBox.TabStop = false;
            // 
            // delayPicturebox
            // 
            this.delayPicturebox.BackColor = System.Drawing.Color.Transparent;
            this.delayPicturebox.Image = ((System.Drawing.Image)(resources.GetObject("delayPicturebox.Image")));
            this.delayPicturebox.Location = new System.Drawing.Point(169, 7);
            this.delayPicturebox.Name = "delayPicturebox";
            this.delayPicturebox.Size = new System.Drawing.Size(30, 30);
            this.delayPicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.delayPicturebox.TabIndex = 87;
            this.delayPicturebox.TabStop = false;
            // 
            // NightPicurebox
            // 
            this.NightPicurebox.BackColor = System.Drawing.Color.Transparent;
            this.NightPicurebox.Image = ((System.Drawing.Image)(resources.GetObject("NightPicurebox.Image")));
            this.NightPicurebox.Location = new System.Drawing.Point(129, 7);
            this.NightPicurebox.Name = "NightPicurebox";
            this.NightPicurebox.Size = new System.Drawing.Size(30, 30);
            this.NightPicurebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.NightPicurebox.TabIndex = 86;
            this.NightPicurebox.TabStop = false;
            // 
            // altMaxPicturebox
            // 
            this.altMaxPicturebox.BackColor = System.Drawing.Color.Transparent;
            this.altMaxPicturebox.Image = ((System.Drawing.Image)(resources.GetObject("altMaxPicturebox.Image")));
            this.altMaxPicturebox.Location = new System.Drawing.Point(89, 7);
            this.altMaxPicturebox.Name = "altMaxPicturebox";
            this.altMaxPicturebox.Size = new System.Drawing.Size(30, 30);
            this.altMaxPicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.altMaxPicturebox.TabIndex = 85;
            this.altMaxPicturebox.TabStop = false;
            // 
            // bankPictureBox
            // 
            this.bankPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.bankPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bankPictureBox.Image")));
            this.bankPictureBox.Location = new System.Drawing.Point(49, 7);
            this.bankPictureBox.Name = "bankPictureBox";
            this.bankPictureBox.Size = new System.Drawing.Size(30, 30);
            this.bankPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bankPictureBox.TabIndex = 84;
            this.bankPictureBox.TabStop = false;
            // 
            // FreelanceBriefing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.Controls.Add(this.flyFreelance);
            this.Controls.Add(this.runwayATCPictureBox);
            this.Controls.Add(this.AltitudeLabel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.arrivalLabel);
            this.Controls.Add(this.runwayILSPictureBox);
            this.Controls.Add(this.infoMissionPictureBox);
            this.Controls.Add(this.runwayHardPictureBox);
            this.Controls.Add(this.runwayLightPictureBox);
            this.Controls.Add(this.runwayFuelPictureBox);
            this.Controls.Add(this.LongestLabel);
            this.Controls.Add(this.RequestLabel);
            this.Controls.Add(this.jobImagePanel);
            this.Name = "FreelanceBriefing";
            this.Size = new System.Drawing.Size(674, 250);
            this.Load += new System.EventHandler(this.MissionBriefing_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rewardHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headingPicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyFreelance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayATCPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayILSPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMissionPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayHardPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayLightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runwayFuelPictureBox)).EndInit();
            this.jobImagePanel.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pressurePicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayPicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NightPicurebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.altMaxPicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label RewardLabel;
        private System.Windows.Forms.Label XpLabel;
        private System.Windows.Forms.Label DistanceLabel;
        private System.Windows.Forms.Label HeadingLabel;
        private System.Windows.Forms.Label RequestLabel;
        private System.Windows.Forms.Label arrivalLabel;
        private System.Windows.Forms.PictureBox weightHeaderPictureBox;
        private System.Windows.Forms.PictureBox headingPicturebox;
        private System.Windows.Forms.Label WeightLabel;
        private System.Windows.Forms.Label PaxLabel;
        private System.Windows.Forms.PictureBox xpHeaderPictureBox;
        private System.Windows.Forms.PictureBox rewardHeaderPictureBox;
        private System.Windows.Forms.PictureBox distanceHeaderPictureBox;
        private System.Windows.Forms.PictureBox paxHeaderPictureBox;
        private System.Windows.Forms.PictureBox runwayFuelPictureBox;
        private System.Windows.Forms.Label LongestLabel;
        private System.Windows.Forms.Label AltitudeLabel;
        private System.Windows.Forms.PictureBox runwayILSPictureBox;
        private System.Windows.Forms.PictureBox runwayHardPictureBox;
        private System.Windows.Forms.PictureBox runwayLightPictureBox;
        private System.Windows.Forms.PictureBox infoMissionPictureBox;
        private System.Windows.Forms.PictureBox runwayATCPictureBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pressurePicturebox;
        private System.Windows.Forms.PictureBox delayPicturebox;
        private System.Windows.Forms.PictureBox altMaxPicturebox;
        private System.Windows.Forms.PictureBox bankPictureBox;
        private System.Windows.Forms.PictureBox NightPicurebox;
        private System.Windows.Forms.PictureBox softPictureBox;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel jobImagePanel;
        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.PictureBox flyFreelance;
    }
}
