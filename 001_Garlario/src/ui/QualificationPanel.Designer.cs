namespace Garlario.ui.panels
{
    partial class QualificationPanel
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
            this.listPanel = new System.Windows.Forms.Panel();
            this.qualificationTitleLabel = new System.Windows.Forms.Label();
            this.qualificationListBox = new System.Windows.Forms.ListBox();
            this.qualificationInfoLabel = new System.Windows.Forms.Label();
            this.locationTitleLabel = new System.Windows.Forms.Label();
            this.locationListBox = new System.Windows.Forms.ListBox();
            this.passButton = new System.Windows.Forms.Button();
            this.buyButton = new System.Windows.Forms.Button();
            this.airportsButton = new System.Windows.Forms.Button();
            this.mapSatButton = new System.Windows.Forms.Button();
            this.mapPanel = new System.Windows.Forms.Panel();
            this.gmap1 = new Garlario.ui.components.GMAP();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.informationLabel = new System.Windows.Forms.Label();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.closeInformationButton = new System.Windows.Forms.Button();
            this.listPanel.SuspendLayout();
            this.mapPanel.SuspendLayout();
            this.informationPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // listPanel
            // 
            this.listPanel.Controls.Add(this.qualificationTitleLabel);
            this.listPanel.Controls.Add(this.qualificationListBox);
            this.listPanel.Controls.Add(this.qualificationInfoLabel);
            this.listPanel.Controls.Add(this.locationTitleLabel);
            this.listPanel.Controls.Add(this.locationListBox);
            this.listPanel.Controls.Add(this.passButton);
            this.listPanel.Controls.Add(this.buyButton);
            this.listPanel.Controls.Add(this.airportsButton);
            this.listPanel.Controls.Add(this.mapSatButton);
            this.listPanel.Location = new System.Drawing.Point(10, 10);
            this.listPanel.Size = new System.Drawing.Size(640, 800);
            this.listPanel.TabIndex = 1;
            this.listPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.listPanel.Name = "listPanel";
            // 
            // qualificationTitleLabel
            // 
            this.qualificationTitleLabel.Location = new System.Drawing.Point(15, 10);
            this.qualificationTitleLabel.Size = new System.Drawing.Size(280, 20);
            this.qualificationTitleLabel.TabIndex = 2;
            this.qualificationTitleLabel.Text = "Qualifications";
            this.qualificationTitleLabel.ForeColor = System.Drawing.Color.White;
            this.qualificationTitleLabel.Name = "qualificationTitleLabel";
            // 
            // qualificationListBox
            // 
            this.qualificationListBox.Location = new System.Drawing.Point(15, 40);
            this.qualificationListBox.Size = new System.Drawing.Size(280, 400);
            this.qualificationListBox.TabIndex = 3;
            this.qualificationListBox.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.qualificationListBox.ForeColor = System.Drawing.Color.White;
            this.qualificationListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.qualificationListBox.FormattingEnabled = true;
            this.qualificationListBox.ItemHeight = 16;
            this.qualificationListBox.Name = "qualificationListBox";
            this.qualificationListBox.SelectedIndexChanged += new System.EventHandler(this.qualificationListBox_SelectedIndexChanged);
            this.qualificationListBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.qualificationListBox_Format);
            // 
            // qualificationInfoLabel
            // 
            this.qualificationInfoLabel.Location = new System.Drawing.Point(15, 455);
            this.qualificationInfoLabel.Size = new System.Drawing.Size(600, 90);
            this.qualificationInfoLabel.TabIndex = 4;
            this.qualificationInfoLabel.Text = "";
            this.qualificationInfoLabel.ForeColor = System.Drawing.Color.White;
            this.qualificationInfoLabel.Name = "qualificationInfoLabel";
            // 
            // locationTitleLabel
            // 
            this.locationTitleLabel.Location = new System.Drawing.Point(310, 10);
            this.locationTitleLabel.Size = new System.Drawing.Size(320, 20);
            this.locationTitleLabel.TabIndex = 5;
            this.locationTitleLabel.Text = "Test airports";
            this.locationTitleLabel.ForeColor = System.Drawing.Color.White;
            this.locationTitleLabel.Name = "locationTitleLabel";
            // 
            // locationListBox
            // 
            this.locationListBox.Location = new System.Drawing.Point(310, 40);
            this.locationListBox.Size = new System.Drawing.Size(315, 400);
            this.locationListBox.TabIndex = 6;
            this.locationListBox.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.locationListBox.ForeColor = System.Drawing.Color.White;
            this.locationListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.locationListBox.FormattingEnabled = true;
            this.locationListBox.ItemHeight = 16;
            this.locationListBox.Name = "locationListBox";
            this.locationListBox.SelectedIndexChanged += new System.EventHandler(this.locationListBox_SelectedIndexChanged);
            this.locationListBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.locationListBox_Format);
            // 
            // passButton
            // 
            this.passButton.Location = new System.Drawing.Point(15, 560);
            this.passButton.Size = new System.Drawing.Size(150, 30);
            this.passButton.TabIndex = 7;
            this.passButton.Text = "Take the test";
            this.passButton.ForeColor = System.Drawing.Color.White;
            this.passButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.passButton.UseVisualStyleBackColor = false;
            this.passButton.Name = "passButton";
            this.passButton.Click += new System.EventHandler(this.passButton_Click);
            // 
            // buyButton
            // 
            this.buyButton.Location = new System.Drawing.Point(180, 560);
            this.buyButton.Size = new System.Drawing.Size(170, 30);
            this.buyButton.TabIndex = 8;
            this.buyButton.Text = "Buy without flight";
            this.buyButton.ForeColor = System.Drawing.Color.White;
            this.buyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buyButton.UseVisualStyleBackColor = false;
            this.buyButton.Name = "buyButton";
            this.buyButton.Click += new System.EventHandler(this.buyButton_Click);
            // 
            // airportsButton
            // 
            this.airportsButton.Location = new System.Drawing.Point(365, 560);
            this.airportsButton.Size = new System.Drawing.Size(120, 30);
            this.airportsButton.TabIndex = 9;
            this.airportsButton.Text = "Airports";
            this.airportsButton.ForeColor = System.Drawing.Color.White;
            this.airportsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.airportsButton.UseVisualStyleBackColor = false;
            this.airportsButton.Name = "airportsButton";
            this.airportsButton.Click += new System.EventHandler(this.airportsButton_Click);
            // 
            // mapSatButton
            // 
            this.mapSatButton.Location = new System.Drawing.Point(500, 560);
            this.mapSatButton.Size = new System.Drawing.Size(120, 30);
            this.mapSatButton.TabIndex = 10;
            this.mapSatButton.Text = "Map mode";
            this.mapSatButton.ForeColor = System.Drawing.Color.White;
            this.mapSatButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mapSatButton.UseVisualStyleBackColor = false;
            this.mapSatButton.Name = "mapSatButton";
            this.mapSatButton.Click += new System.EventHandler(this.mapSatButton_Click);
            // 
            // mapPanel
            // 
            this.mapPanel.Controls.Add(this.gmap1);
            this.mapPanel.Location = new System.Drawing.Point(665, 10);
            this.mapPanel.Size = new System.Drawing.Size(640, 800);
            this.mapPanel.TabIndex = 11;
            this.mapPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.mapPanel.Name = "mapPanel";
            // 
            // gmap1
            // 
            this.gmap1.Location = new System.Drawing.Point(0, 0);
            this.gmap1.Size = new System.Drawing.Size(640, 800);
            this.gmap1.TabIndex = 12;
            this.gmap1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gmap1.Presenter = null;
            this.gmap1.Name = "gmap1";
            // 
            // informationPanel
            // 
            this.informationPanel.Controls.Add(this.informationLabel);
            this.informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            this.informationPanel.Controls.Add(this.closeInformationButton);
            this.informationPanel.Location = new System.Drawing.Point(300, 250);
            this.informationPanel.Size = new System.Drawing.Size(600, 160);
            this.informationPanel.TabIndex = 13;
            this.informationPanel.BackColor = System.Drawing.Color.Black;
            this.informationPanel.Visible = false;
            this.informationPanel.Name = "informationPanel";
            // 
            // informationLabel
            // 
            this.informationLabel.Location = new System.Drawing.Point(20, 20);
            this.informationLabel.Size = new System.Drawing.Size(560, 80);
            this.informationLabel.TabIndex = 14;
            this.informationLabel.Text = "Qualifications: each aircraft category needs its rating. Take the test flight at an airport offering it, or buy the rating without the star bonuses.";
            this.informationLabel.ForeColor = System.Drawing.Color.White;
            this.informationLabel.Name = "informationLabel";
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(20, 120);
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(250, 24);
            this.neverShowAgaincheckBox.TabIndex = 15;
            this.neverShowAgaincheckBox.Text = "Don't show this message again";
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // closeInformationButton
            // 
            this.closeInformationButton.Location = new System.Drawing.Point(460, 115);
            this.closeInformationButton.Size = new System.Drawing.Size(120, 30);
            this.closeInformationButton.TabIndex = 16;
            this.closeInformationButton.Text = "Close";
            this.closeInformationButton.ForeColor = System.Drawing.Color.White;
            this.closeInformationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeInformationButton.UseVisualStyleBackColor = false;
            this.closeInformationButton.Name = "closeInformationButton";
            this.closeInformationButton.Click += new System.EventHandler(this.closeInformationButton_Click);
            // 
            // QualificationPanel
            // 
            this.Controls.Add(this.listPanel);
            this.Controls.Add(this.mapPanel);
            this.Controls.Add(this.informationPanel);
            this.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.Size = new System.Drawing.Size(1315, 825);
            this.Name = "QualificationPanel";
            this.VisibleChanged += new System.EventHandler(this.QualificationPanel_VisibleChanged);
            this.listPanel.ResumeLayout(false);
            this.listPanel.PerformLayout();
            this.mapPanel.ResumeLayout(false);
            this.mapPanel.PerformLayout();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel listPanel;
        private System.Windows.Forms.Label qualificationTitleLabel;
        private System.Windows.Forms.ListBox qualificationListBox;
        private System.Windows.Forms.Label qualificationInfoLabel;
        private System.Windows.Forms.Label locationTitleLabel;
        private System.Windows.Forms.ListBox locationListBox;
        private System.Windows.Forms.Button passButton;
        private System.Windows.Forms.Button buyButton;
        private System.Windows.Forms.Button airportsButton;
        private System.Windows.Forms.Button mapSatButton;
        private System.Windows.Forms.Panel mapPanel;
        private Garlario.ui.components.GMAP gmap1;
        private System.Windows.Forms.Panel informationPanel;
        private System.Windows.Forms.Label informationLabel;
        private System.Windows.Forms.CheckBox neverShowAgaincheckBox;
        private System.Windows.Forms.Button closeInformationButton;
    }
}
