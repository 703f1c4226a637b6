namespace Garlario.ui.panels
{
    partial class Header
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.previousPictureBox = new System.Windows.Forms.PictureBox();
            this.TitlePanelLabel = new System.Windows.Forms.Label();
            this.SubTitlePanel = new System.Windows.Forms.Label();
            this.locationLabel = new System.Windows.Forms.Label();
            this.cashLabel = new System.Windows.Forms.Label();
            this.simconnectPicturebox = new System.Windows.Forms.PictureBox();
            this.CashPictureBox = new System.Windows.Forms.PictureBox();
            this.locationPictureBox = new System.Windows.Forms.PictureBox();
            this.currentRankPictureBox = new System.Windows.Forms.PictureBox();
            this.nextRankPictureBox = new System.Windows.Forms.PictureBox();
            this.xpProgressBar = new Garlario.ui.common.ColorProgressBar();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.notifyPanel = new System.Windows.Forms.Panel();
            this.numberNewsLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.simconnectPicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentRankPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextRankPictureBox)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.notifyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePanelLabel
            // 
            this.TitlePanelLabel.AutoSize = true;
            this.TitlePanelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitlePanelLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.TitlePanelLabel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanelLabel.Name = "TitlePanelLabel";
            this.TitlePanelLabel.Size = new System.Drawing.Size(76, 31);
            this.TitlePanelLabel.TabIndex = 1;
            this.TitlePanelLabel.Text = "Jobs";
            // 
            // SubTitlePanel
            // 
            this.SubTitlePanel.AutoSize = true;
            this.SubTitlePanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SubTitlePanel.ForeColor = System.Drawing.Color.White;
            this.SubTitlePanel.Location = new System.Drawing.Point(3, 31);
            this.SubTitlePanel.Name = "SubTitlePanel";
            this.SubTitlePanel.Size = new System.Drawing.Size(210, 26);
            this.SubTitlePanel.TabIndex = 2;
            this.SubTitlePanel.Text = "Search for new jobs.";
            // 
            // locationLabel
            // 
            this.locationLabel.AutoSize = true;
            this.locationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationLabel.ForeColor = System.Drawing.Color.White;
            this.locationLabel.Location = new System.Drawing.Point(31, 14);
            this.locationLabel.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(79, 29);
            this.locationLabel.TabIndex = 8;
            this.locationLabel.Text = "LFMN";
            // 
            // cashLabel
            // 
            this.cashLabel.AutoSize = true;
            this.cashLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cashLabel.ForeColor = System.Drawing.Color.White;
            this.cashLabel.Location = new System.Drawing.Point(36, 13);
            this.cashLabel.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.cashLabel.Name = "cashLabel";
            this.cashLabel.Size = new System.Drawing.Size(26, 29);
            this.cashLabel.TabIndex = 9;
            this.cashLabel.Text = "0";
            // 
            // simconnectPicturebox
            // 
            this.simconnectPicturebox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simconnectPicturebox.Image = global::Garlario.Properties.Resources.msfs_connection_nok;
            this.simconnectPicturebox.Location = new System.Drawing.Point(1113, 10);
            this.simconnectPicturebox.Margin = new System.Windows.Forms.Padding(10);
            this.simconnectPicturebox.Name = "simconnectPicturebox";
            this.simconnectPicturebox.Size = new System.Drawing.Size(40, 40);
            this.simconnectPicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.simconnectPicturebox.TabIndex = 12;
            this.simconnectPicturebox.TabStop = false;
            // 
            // CashPictureBox
            // 
            this.CashPictureBox.Image = global::Garlario.Properties.Resources.header_cache;
            this.CashPictureBox.Location = new System.Drawing.Point(3, 13);
            this.CashPictureBox.Margin = new System.Windows.Forms.Padding(0, 15, 0, 15);
            this.CashPictureBox.Name = "CashPictureBox";
            this.CashPictureBox.Size = new System.Drawing.Size(30, 30);
            this.CashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.CashPictureBox.TabIndex = 4;
            this.CashPictureBox.TabStop = false;
            // 
            // locationPictureBox
            // 
            this.locationPictureBox.Image = global::Garlario.Properties.Resources.header_location;
            this.locationPictureBox.Location = new System.Drawing.Point(3, 13);
            this.locationPictureBox.Margin = new System.Windows.Forms.Padding(0, 15, 5, 15);
            this.locationPictureBox.Name = "locationPictureBox";
            this.locationPictureBox.Size = new System.Drawing.Size(22, 30);
            this.locationPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.locationPictureBox.TabIndex = 3;
            this.locationPictureBox.TabStop = false;
            // 
            // previousPictureBox
            // 
            this.previousPictureBox.Image = global::Garlario.Properties.Resources.header_previous;
            this.previousPictureBox.Location = new System.Drawing.Point(10, 10);
            this.previousPictureBox.Margin = new System.Windows.Forms.Padding(10);
            this.previousPictureBox.Name = "previousPictureBox";
            this.previousPictureBox.Size = new System.Drawing.Size(40, 40);
            this.previousPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.previousPictureBox.TabIndex = 0;
            this.previousPictureBox.TabStop = false;
            this.previousPictureBox.Click += new System.EventHandler(this.previousPictureBox_Click);
            // 
            // currentRankPictureBox
            // 
            this.currentRankPictureBox.Image = global::Garlario.Properties.Resources.r0;
            this.currentRankPictureBox.Location = new System.Drawing.Point(3, 13);
            this.currentRankPictureBox.Name = "currentRankPictureBox";
            this.currentRankPictureBox.Size = new System.Drawing.Size(30, 30);
            this.currentRankPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.currentRankPictureBox.TabIndex = 14;
            this.currentRankPictureBox.TabStop = false;
            // 
            // nextRankPictureBox
            // 
            this.nextRankPictureBox.Image = global::Garlario.Properties.Resources.r1;
            this.nextRankPictureBox.Location = new System.Drawing.Point(209, 13);
            this.nextRankPictureBox.Name = "nextRankPictureBox";
            this.nextRankPictureBox.Size = new System.Drawing.Size(30, 30);
            this.nextRankPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.nextRankPictureBox.TabIndex = 15;
            this.nextRankPictureBox.TabStop = false;
            // 
            // xpProgressBar
            // 
            this.xpProgressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(180)))));
            this.xpProgressBar.BarColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(116)))), ((int)(((byte)(204)))));
            this.xpProgressBar.BorderColor = System.Drawing.Color.Black;
            this.xpProgressBar.FillStyle = Garlario.ui.common.ColorProgressBar.FillStyles.Solid;
            this.xpProgressBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(116)))), ((int)(((byte)(204)))));
            this.xpProgressBar.Location = new System.Drawing.Point(39, 22);
            this.xpProgressBar.Maximum = 100;
            this.xpProgressBar.Minimum = 0;
            this.xpProgressBar.Name = "xpProgressBar";
            this.xpProgressBar.Size = new System.Drawing.Size(164, 10);
            this.xpProgressBar.Step = 10;
            this.xpProgressBar.TabIndex = 13;
            this.xpProgressBar.Value = 50;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.previousPictureBox);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1019, 60);
            this.flowLayoutPanel1.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.TitlePanelLabel);
            this.panel1.Controls.Add(this.SubTitlePanel);
            this.panel1.Location = new System.Drawing.Point(60, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panel1.MinimumSize = new System.Drawing.Size(280, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 60);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.currentRankPictureBox);
            this.panel2.Controls.Add(this.xpProgressBar);
            this.panel2.Controls.Add(this.nextRankPictureBox);
            this.panel2.Location = new System.Drawing.Point(350, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 60);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.locationPictureBox);
            this.panel3.Controls.Add(this.locationLabel);
            this.panel3.Location = new System.Drawing.Point(600, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(113, 58);
            this.panel3.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.Controls.Add(this.CashPictureBox);
            this.panel4.Controls.Add(this.cashLabel);
            this.panel4.Location = new System.Drawing.Point(723, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(65, 58);
            this.panel4.TabIndex = 9;
            // 
            // notifyPanel
            // 
            this.notifyPanel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.notifyPanel.BackgroundImage = global::Garlario.Properties.Resources.no_news;
            this.notifyPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.notifyPanel.Controls.Add(this.numberNewsLabel);
            this.notifyPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.notifyPanel.Location = new System.Drawing.Point(1166, 3);
            this.notifyPanel.Name = "notifyPanel";
            this.notifyPanel.Size = new System.Drawing.Size(44, 55);
            this.notifyPanel.TabIndex = 18;
            this.notifyPanel.Click += new System.EventHandler(this.notifyPanel_Click);
            // 
            // numberNewsLabel
            // 
            this.numberNewsLabel.AutoSize = true;
            this.numberNewsLabel.BackColor = System.Drawing.Color.Transparent;
            this.numberNewsLabel.CausesValidation = false;
            this.numberNewsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberNewsLabel.ForeColor = System.Drawing.Color.White;
            this.numberNewsLabel.Location = new System.Drawing.Point(15, 17);
            this.numberNewsLabel.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.numberNewsLabel.Name = "numberNewsLabel";
            this.numberNewsLabel.Size = new System.Drawing.Size(16, 18);
            this.numberNewsLabel.TabIndex = 10;
            this.numberNewsLabel.Text = "0";
            this.numberNewsLabel.Visible = false;
            this.numberNewsLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numberNewsLabel_MouseClick);
            // 
            // Header
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.Controls.Add(this.notifyPanel);
            this.Controls.Add(this.simconnectPicturebox);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "Header";
            this.Size = new System.Drawing.Size(1245, 60);
            this.Load += new System.EventHandler(this.Header_Load);
            ((System.ComponentModel.ISupportInitialize)(this.simconnectPicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentRankPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextRankPictureBox)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.notifyPanel.ResumeLayout(false);
            this.notifyPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.PictureBox previousPictureBox;
        private System.Windows.Forms.Label TitlePanelLabel;
        private System.Windows.Forms.Label SubTitlePanel;
        private System.Windows.Forms.PictureBox locationPictureBox;
        private System.Windows.Forms.PictureBox CashPictureBox;
        private System.Windows.Forms.Label locationLabel;
        private System.Windows.Forms.Label cashLabel;
        private System.Windows.Forms.PictureBox simconnectPicturebox;
        private common.ColorProgressBar xpProgressBar;
        private System.Windows.Forms.PictureBox currentRankPictureBox;
        private System.Windows.Forms.PictureBox nextRankPictureBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel notifyPanel;
        private System.Windows.Forms.Label numberNewsLabel;
    }
}
