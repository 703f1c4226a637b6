namespace Garlario.ui.panels
{
    partial class PlaneMarketPanel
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
            this.icaoLabel = new System.Windows.Forms.Label();
            this.icaoTextBox = new System.Windows.Forms.TextBox();
            this.planeNameLabel = new System.Windows.Forms.Label();
            this.planeNameTextBox = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.marketListBox = new System.Windows.Forms.ListBox();
            this.aircraftPictureBox = new System.Windows.Forms.PictureBox();
            this.aircraftInfoLabel = new System.Windows.Forms.Label();
            this.buyButton = new System.Windows.Forms.Button();
            this.rentButton = new System.Windows.Forms.Button();
            this.mapSatButton = new System.Windows.Forms.Button();
            this.mapPanel = new System.Windows.Forms.Panel();
            this.gmap1 = new Garlario.ui.components.GMAP();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.informationLabel = new System.Windows.Forms.Label();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.closeInformationButton = new System.Windows.Forms.Button();
            this.listPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aircraftPictureBox)).BeginInit();
            this.mapPanel.SuspendLayout();
            this.informationPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // listPanel
            // 
            this.listPanel.Controls.Add(this.icaoLabel);
            this.listPanel.Controls.Add(this.icaoTextBox);
            this.listPanel.Controls.Add(this.planeNameLabel);
            this.listPanel.Controls.Add(this.planeNameTextBox);
            this.listPanel.Controls.Add(this.searchButton);
            this.listPanel.Controls.Add(this.marketListBox);
            this.listPanel.Controls.Add(this.aircraftPictureBox);
            this.listPanel.Controls.Add(this.aircraftInfoLabel);
            this.listPanel.Controls.Add(this.buyButton);
            this.listPanel.Controls.Add(this.rentButton);
            this.listPanel.Controls.Add(this.mapSatButton);
            this.listPanel.Location = new System.Drawing.Point(10, 10);
            this.listPanel.Size = new System.Drawing.Size(640, 800);
            this.listPanel.TabIndex = 1;
            this.listPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.listPanel.Name = "listPanel";
            // 
            // icaoLabel
            // 
            this.icaoLabel.Location = new System.Drawing.Point(15, 13);
            this.icaoLabel.Size = new System.Drawing.Size(70, 20);
            this.icaoLabel.TabIndex = 2;
            this.icaoLabel.Text = "Airport";
            this.icaoLabel.ForeColor = System.Drawing.Color.White;
            this.icaoLabel.Name = "icaoLabel";
            // 
            // icaoTextBox
            // 
            this.icaoTextBox.Location = new System.Drawing.Point(90, 10);
            this.icaoTextBox.Size = new System.Drawing.Size(90, 22);
            this.icaoTextBox.TabIndex = 3;
            this.icaoTextBox.Name = "icaoTextBox";
            // 
            // planeNameLabel
            // 
            this.planeNameLabel.Location = new System.Drawing.Point(195, 13);
            this.planeNameLabel.Size = new System.Drawing.Size(70, 20);
            this.planeNameLabel.TabIndex = 4;
            this.planeNameLabel.Text = "Aircraft";
            this.planeNameLabel.ForeColor = System.Drawing.Color.White;
            this.planeNameLabel.Name = "planeNameLabel";
            // 
            // planeNameTextBox
            // 
            this.planeNameTextBox.Location = new System.Drawing.Point(270, 10);
            this.planeNameTextBox.Size = new System.Drawing.Size(220, 22);
            this.planeNameTextBox.TabIndex = 5;
            this.planeNameTextBox.Name = "planeNameTextBox";
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(505, 6);
            this.searchButton.Size = new System.Drawing.Size(115, 30);
            this.searchButton.TabIndex = 6;
            this.searchButton.Text = "Search";
            this.searchButton.ForeColor = System.Drawing.Color.White;
            this.searchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchButton.UseVisualStyleBackColor = false;
            this.searchButton.Name = "searchButton";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // marketListBox
            // 
            this.marketListBox.Location = new System.Drawing.Point(15, 45);
            this.marketListBox.Size = new System.Drawing.Size(610, 450);
            this.marketListBox.TabIndex = 7;
            this.marketListBox.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.marketListBox.ForeColor = System.Drawing.Color.White;
            this.marketListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.marketListBox.FormattingEnabled = true;
            this.marketListBox.ItemHeight = 16;
            this.marketListBox.Name = "marketListBox";
            this.marketListBox.SelectedIndexChanged += new System.EventHandler(this.marketListBox_SelectedIndexChanged);
            this.marketListBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.marketListBox_Format);
            // 
            // aircraftPictureBox
            // 
            this.aircraftPictureBox.Location = new System.Drawing.Point(15, 510);
            this.aircraftPictureBox.Size = new System.Drawing.Size(220, 120);
            this.aircraftPictureBox.TabIndex = 8;
            this.aircraftPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.aircraftPictureBox.Name = "aircraftPictureBox";
            // 
            // aircraftInfoLabel
            // 
            this.aircraftInfoLabel.Location = new System.Drawing.Point(250, 510);
            this.aircraftInfoLabel.Size = new System.Drawing.Size(375, 130);
            this.aircraftInfoLabel.TabIndex = 9;
            this.aircraftInfoLabel.Text = "";
            this.aircraftInfoLabel.ForeColor = System.Drawing.Color.White;
            this.aircraftInfoLabel.Name = "aircraftInfoLabel";
            // 
            // buyButton
            // 
            this.buyButton.Location = new System.Drawing.Point(15, 660);
            this.buyButton.Size = new System.Drawing.Size(120, 30);
            this.buyButton.TabIndex = 10;
            this.buyButton.Text = "Buy";
            this.buyButton.ForeColor = System.Drawing.Color.White;
            this.buyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buyButton.UseVisualStyleBackColor = false;
            this.buyButton.Name = "buyButton";
            this.buyButton.Click += new System.EventHandler(this.buyButton_Click);
            // 
            // rentButton
            // 
            this.rentButton.Location = new System.Drawing.Point(150, 660);
            this.rentButton.Size = new System.Drawing.Size(120, 30);
            this.rentButton.TabIndex = 11;
            this.rentButton.Text = "Rent";
            this.rentButton.ForeColor = System.Drawing.Color.White;
            this.rentButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rentButton.UseVisualStyleBackColor = false;
            this.rentButton.Name = "rentButton";
            this.rentButton.Click += new System.EventHandler(this.rentButton_Click);
            // 
            // mapSatButton
            // 
            this.mapSatButton.Location = new System.Drawing.Point(500, 660);
            this.mapSatButton.Size = new System.Drawing.Size(120, 30);
            this.mapSatButton.TabIndex = 12;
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
            this.mapPanel.TabIndex = 13;
            this.mapPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.mapPanel.Name = "mapPanel";
            // 
            // gmap1
            // 
            this.gmap1.Location = new System.Drawing.Point(0, 0);
            this.gmap1.Size = new System.Drawing.Size(640, 800);
            this.gmap1.TabIndex = 14;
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
            this.informationPanel.TabIndex = 15;
            this.informationPanel.BackColor = System.Drawing.Color.Black;
            this.informationPanel.Visible = false;
            this.informationPanel.Name = "informationPanel";
            // 
            // informationLabel
            // 
            this.informationLabel.Location = new System.Drawing.Point(20, 20);
            this.informationLabel.Size = new System.Drawing.Size(560, 80);
            this.informationLabel.TabIndex = 16;
            this.informationLabel.Text = "Aircraft market: buy or rent aircraft at an airport or search a model in the markets nearby. A rented aircraft needs a deposit, returned when it comes back in one piece.";
            this.informationLabel.ForeColor = System.Drawing.Color.White;
            this.informationLabel.Name = "informationLabel";
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(20, 120);
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(250, 24);
            this.neverShowAgaincheckBox.TabIndex = 17;
            this.neverShowAgaincheckBox.Text = "Don't show this message again";
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // closeInformationButton
            // 
            this.closeInformationButton.Location = new System.Drawing.Point(460, 115);
            this.closeInformationButton.Size = new System.Drawing.Size(120, 30);
            this.closeInformationButton.TabIndex = 18;
            this.closeInformationButton.Text = "Close";
            this.closeInformationButton.ForeColor = System.Drawing.Color.White;
            this.closeInformationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeInformationButton.UseVisualStyleBackColor = false;
            this.closeInformationButton.Name = "closeInformationButton";
            this.closeInformationButton.Click += new System.EventHandler(this.closeInformationButton_Click);
            // 
            // PlaneMarketPanel
            // 
            this.Controls.Add(this.listPanel);
            this.Controls.Add(this.mapPanel);
            this.Controls.Add(this.informationPanel);
            this.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.Size = new System.Drawing.Size(1315, 825);
            this.Name = "PlaneMarketPanel";
            this.listPanel.ResumeLayout(false);
            this.listPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aircraftPictureBox)).EndInit();
            this.mapPanel.ResumeLayout(false);
            this.mapPanel.PerformLayout();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel listPanel;
        private System.Windows.Forms.Label icaoLabel;
        private System.Windows.Forms.TextBox icaoTextBox;
        private System.Windows.Forms.Label planeNameLabel;
        private System.Windows.Forms.TextBox planeNameTextBox;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.ListBox marketListBox;
        private System.Windows.Forms.PictureBox aircraftPictureBox;
        private System.Windows.Forms.Label aircraftInfoLabel;
        private System.Windows.Forms.Button buyButton;
        private System.Windows.Forms.Button rentButton;
        private System.Windows.Forms.Button mapSatButton;
        private System.Windows.Forms.Panel mapPanel;
        private Garlario.ui.components.GMAP gmap1;
        private System.Windows.Forms.Panel informationPanel;
        private System.Windows.Forms.Label informationLabel;
        private System.Windows.Forms.CheckBox neverShowAgaincheckBox;
        private System.Windows.Forms.Button closeInformationButton;
    }
}
