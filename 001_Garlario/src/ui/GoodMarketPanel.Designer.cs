namespace Garlario.ui.panels
{
    partial class GoodMarketPanel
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
            this.marketPanel = new System.Windows.Forms.Panel();
            this.icaoLabel = new System.Windows.Forms.Label();
            this.icaoTextBox = new System.Windows.Forms.TextBox();
            this.compareLabel = new System.Windows.Forms.Label();
            this.compareTextBox = new System.Windows.Forms.TextBox();
            this.searchMarketButton = new System.Windows.Forms.Button();
            this.mapSatButton = new System.Windows.Forms.Button();
            this.sellTitleLabel = new System.Windows.Forms.Label();
            this.sellRefreshLabel = new System.Windows.Forms.Label();
            this.sellListBox = new System.Windows.Forms.ListBox();
            this.buyTitleLabel = new System.Windows.Forms.Label();
            this.buyRefreshLabel = new System.Windows.Forms.Label();
            this.buyListBox = new System.Windows.Forms.ListBox();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.quantityNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.buyButton = new System.Windows.Forms.Button();
            this.sellButton = new System.Windows.Forms.Button();
            this.searchGoodLabel = new System.Windows.Forms.Label();
            this.searchGoodTextBox = new System.Windows.Forms.TextBox();
            this.searchGoodButton = new System.Windows.Forms.Button();
            this.searchPanel = new System.Windows.Forms.Panel();
            this.searchListBox = new System.Windows.Forms.ListBox();
            this.closeSearchButton = new System.Windows.Forms.Button();
            this.mapPanel = new System.Windows.Forms.Panel();
            this.gmap1 = new Garlario.ui.components.GMAP();
            this.cargoGroupPanel = new System.Windows.Forms.Panel();
            this.cargoTitleLabel = new System.Windows.Forms.Label();
            this.noCargoLabel = new System.Windows.Forms.Label();
            this.cargo1 = new Garlario.ui.components.hangar.CargoPanel();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.informationLabel = new System.Windows.Forms.Label();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.closeInformationButton = new System.Windows.Forms.Button();
            this.marketPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quantityNumericUpDown)).BeginInit();
            this.searchPanel.SuspendLayout();
            this.mapPanel.SuspendLayout();
            this.cargoGroupPanel.SuspendLayout();
            this.cargo1.SuspendLayout();
            this.informationPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // marketPanel
            // 
            this.marketPanel.Controls.Add(this.icaoLabel);
            this.marketPanel.Controls.Add(this.icaoTextBox);
            this.marketPanel.Controls.Add(this.compareLabel);
            this.marketPanel.Controls.Add(this.compareTextBox);
            this.marketPanel.Controls.Add(this.searchMarketButton);
            this.marketPanel.Controls.Add(this.mapSatButton);
            this.marketPanel.Controls.Add(this.sellTitleLabel);
            this.marketPanel.Controls.Add(this.sellRefreshLabel);
            this.marketPanel.Controls.Add(this.sellListBox);
            this.marketPanel.Controls.Add(this.buyTitleLabel);
            this.marketPanel.Controls.Add(this.buyRefreshLabel);
            this.marketPanel.Controls.Add(this.buyListBox);
            this.marketPanel.Controls.Add(this.quantityLabel);
            this.marketPanel.Controls.Add(this.quantityNumericUpDown);
            this.marketPanel.Controls.Add(this.buyButton);
            this.marketPanel.Controls.Add(this.sellButton);
            this.marketPanel.Controls.Add(this.searchGoodLabel);
            this.marketPanel.Controls.Add(this.searchGoodTextBox);
            this.marketPanel.Controls.Add(this.searchGoodButton);
            this.marketPanel.Location = new System.Drawing.Point(10, 10);
            this.marketPanel.Size = new System.Drawing.Size(640, 410);
            this.marketPanel.TabIndex = 1;
            this.marketPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.marketPanel.Name = "marketPanel";
            // 
            // icaoLabel
            // 
            this.icaoLabel.Location = new System.Drawing.Point(15, 13);
            this.icaoLabel.Size = new System.Drawing.Size(60, 20);
            this.icaoLabel.TabIndex = 2;
            this.icaoLabel.Text = "Market";
            this.icaoLabel.ForeColor = System.Drawing.Color.White;
            this.icaoLabel.Name = "icaoLabel";
            // 
            // icaoTextBox
            // 
            this.icaoTextBox.Location = new System.Drawing.Point(80, 10);
            this.icaoTextBox.Size = new System.Drawing.Size(80, 22);
            this.icaoTextBox.TabIndex = 3;
            this.icaoTextBox.Name = "icaoTextBox";
            // 
            // compareLabel
            // 
            this.compareLabel.Location = new System.Drawing.Point(175, 13);
            this.compareLabel.Size = new System.Drawing.Size(70, 20);
            this.compareLabel.TabIndex = 4;
            this.compareLabel.Text = "Compare";
            this.compareLabel.ForeColor = System.Drawing.Color.White;
            this.compareLabel.Name = "compareLabel";
            // 
            // compareTextBox
            // 
            this.compareTextBox.Location = new System.Drawing.Point(250, 10);
            this.compareTextBox.Size = new System.Drawing.Size(80, 22);
            this.compareTextBox.TabIndex = 5;
            this.compareTextBox.Name = "compareTextBox";
            // 
            // searchMarketButton
            // 
            this.searchMarketButton.Location = new System.Drawing.Point(345, 6);
            this.searchMarketButton.Size = new System.Drawing.Size(90, 30);
            this.searchMarketButton.TabIndex = 6;
            this.searchMarketButton.Text = "Show";
            this.searchMarketButton.ForeColor = System.Drawing.Color.White;
            this.searchMarketButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchMarketButton.UseVisualStyleBackColor = false;
            this.searchMarketButton.Name = "searchMarketButton";
            this.searchMarketButton.Click += new System.EventHandler(this.searchMarketButton_Click);
            // 
            // mapSatButton
            // 
            this.mapSatButton.Location = new System.Drawing.Point(520, 6);
            this.mapSatButton.Size = new System.Drawing.Size(105, 30);
            this.mapSatButton.TabIndex = 7;
            this.mapSatButton.Text = "Map mode";
            this.mapSatButton.ForeColor = System.Drawing.Color.White;
            this.mapSatButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mapSatButton.UseVisualStyleBackColor = false;
            this.mapSatButton.Name = "mapSatButton";
            this.mapSatButton.Click += new System.EventHandler(this.mapSatButton_Click);
            // 
            // sellTitleLabel
            // 
            this.sellTitleLabel.Location = new System.Drawing.Point(15, 45);
            this.sellTitleLabel.Size = new System.Drawing.Size(300, 20);
            this.sellTitleLabel.TabIndex = 8;
            this.sellTitleLabel.Text = "Selling";
            this.sellTitleLabel.ForeColor = System.Drawing.Color.White;
            this.sellTitleLabel.Name = "sellTitleLabel";
            // 
            // sellRefreshLabel
            // 
            this.sellRefreshLabel.Location = new System.Drawing.Point(15, 65);
            this.sellRefreshLabel.Size = new System.Drawing.Size(300, 20);
            this.sellRefreshLabel.TabIndex = 9;
            this.sellRefreshLabel.Text = "";
            this.sellRefreshLabel.ForeColor = System.Drawing.Color.White;
            this.sellRefreshLabel.Name = "sellRefreshLabel";
            // 
            // sellListBox
            // 
            this.sellListBox.Location = new System.Drawing.Point(15, 90);
            this.sellListBox.Size = new System.Drawing.Size(295, 230);
            this.sellListBox.TabIndex = 10;
            this.sellListBox.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.sellListBox.ForeColor = System.Drawing.Color.White;
            this.sellListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sellListBox.FormattingEnabled = true;
            this.sellListBox.ItemHeight = 16;
            this.sellListBox.Name = "sellListBox";
            this.sellListBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.goodListBox_Format);
            // 
            // buyTitleLabel
            // 
            this.buyTitleLabel.Location = new System.Drawing.Point(325, 45);
            this.buyTitleLabel.Size = new System.Drawing.Size(300, 20);
            this.buyTitleLabel.TabIndex = 11;
            this.buyTitleLabel.Text = "Buying";
            this.buyTitleLabel.ForeColor = System.Drawing.Color.White;
            this.buyTitleLabel.Name = "buyTitleLabel";
            // 
            // buyRefreshLabel
            // 
            this.buyRefreshLabel.Location = new System.Drawing.Point(325, 65);
            this.buyRefreshLabel.Size = new System.Drawing.Size(300, 20);
            this.buyRefreshLabel.TabIndex = 12;
            this.buyRefreshLabel.Text = "";
            this.buyRefreshLabel.ForeColor = System.Drawing.Color.White;
            this.buyRefreshLabel.Name = "buyRefreshLabel";
            // 
            // buyListBox
            // 
            this.buyListBox.Location = new System.Drawing.Point(325, 90);
            this.buyListBox.Size = new System.Drawing.Size(300, 230);
            this.buyListBox.TabIndex = 13;
            this.buyListBox.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.buyListBox.ForeColor = System.Drawing.Color.White;
            this.buyListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.buyListBox.FormattingEnabled = true;
            this.buyListBox.ItemHeight = 16;
            this.buyListBox.Name = "buyListBox";
            this.buyListBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.goodListBox_Format);
            // 
            // quantityLabel
            // 
            this.quantityLabel.Location = new System.Drawing.Point(15, 338);
            this.quantityLabel.Size = new System.Drawing.Size(70, 20);
            this.quantityLabel.TabIndex = 14;
            this.quantityLabel.Text = "Quantity";
            this.quantityLabel.ForeColor = System.Drawing.Color.White;
            this.quantityLabel.Name = "quantityLabel";
            // 
            // quantityNumericUpDown
            // 
            this.quantityNumericUpDown.Location = new System.Drawing.Point(90, 335);
            this.quantityNumericUpDown.Size = new System.Drawing.Size(80, 22);
            this.quantityNumericUpDown.TabIndex = 15;
            this.quantityNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.quantityNumericUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.quantityNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.quantityNumericUpDown.Name = "quantityNumericUpDown";
            // 
            // buyButton
            // 
            this.buyButton.Location = new System.Drawing.Point(185, 330);
            this.buyButton.Size = new System.Drawing.Size(120, 30);
            this.buyButton.TabIndex = 16;
            this.buyButton.Text = "Buy";
            this.buyButton.ForeColor = System.Drawing.Color.White;
            this.buyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buyButton.UseVisualStyleBackColor = false;
            this.buyButton.Name = "buyButton";
            this.buyButton.Click += new System.EventHandler(this.buyButton_Click);
            // 
            // sellButton
            // 
            this.sellButton.Location = new System.Drawing.Point(325, 330);
            this.sellButton.Size = new System.Drawing.Size(120, 30);
            this.sellButton.TabIndex = 17;
            this.sellButton.Text = "Sell";
            this.sellButton.ForeColor = System.Drawing.Color.White;
            this.sellButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sellButton.UseVisualStyleBackColor = false;
            this.sellButton.Name = "sellButton";
            this.sellButton.Click += new System.EventHandler(this.sellButton_Click);
            // 
            // searchGoodLabel
            // 
            this.searchGoodLabel.Location = new System.Drawing.Point(15, 378);
            this.searchGoodLabel.Size = new System.Drawing.Size(90, 20);
            this.searchGoodLabel.TabIndex = 18;
            this.searchGoodLabel.Text = "Find a good";
            this.searchGoodLabel.ForeColor = System.Drawing.Color.White;
            this.searchGoodLabel.Name = "searchGoodLabel";
            // 
            // searchGoodTextBox
            // 
            this.searchGoodTextBox.Location = new System.Drawing.Point(110, 375);
            this.searchGoodTextBox.Size = new System.Drawing.Size(200, 22);
            this.searchGoodTextBox.TabIndex = 19;
            this.searchGoodTextBox.Name = "searchGoodTextBox";
            // 
            // searchGoodButton
            // 
            this.searchGoodButton.Location = new System.Drawing.Point(325, 371);
            this.searchGoodButton.Size = new System.Drawing.Size(120, 30);
            this.searchGoodButton.TabIndex = 20;
            this.searchGoodButton.Text = "Search";
            this.searchGoodButton.ForeColor = System.Drawing.Color.White;
            this.searchGoodButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchGoodButton.UseVisualStyleBackColor = false;
            this.searchGoodButton.Name = "searchGoodButton";
            this.searchGoodButton.Click += new System.EventHandler(this.searchGoodButton_Click);
            // 
            // searchPanel
            // 
            this.searchPanel.Controls.Add(this.searchListBox);
            this.searchPanel.Controls.Add(this.closeSearchButton);
            this.searchPanel.Location = new System.Drawing.Point(665, 10);
            this.searchPanel.Size = new System.Drawing.Size(640, 410);
            this.searchPanel.TabIndex = 21;
            this.searchPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.searchPanel.Visible = false;
            this.searchPanel.Name = "searchPanel";
            // 
            // searchListBox
            // 
            this.searchListBox.Location = new System.Drawing.Point(10, 10);
            this.searchListBox.Size = new System.Drawing.Size(620, 350);
            this.searchListBox.TabIndex = 22;
            this.searchListBox.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.searchListBox.ForeColor = System.Drawing.Color.White;
            this.searchListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.searchListBox.FormattingEnabled = true;
            this.searchListBox.ItemHeight = 16;
            this.searchListBox.Name = "searchListBox";
            this.searchListBox.SelectedIndexChanged += new System.EventHandler(this.searchListBox_SelectedIndexChanged);
            this.searchListBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.searchListBox_Format);
            // 
            // closeSearchButton
            // 
            this.closeSearchButton.Location = new System.Drawing.Point(510, 360);
            this.closeSearchButton.Size = new System.Drawing.Size(120, 30);
            this.closeSearchButton.TabIndex = 23;
            this.closeSearchButton.Text = "Close";
            this.closeSearchButton.ForeColor = System.Drawing.Color.White;
            this.closeSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeSearchButton.UseVisualStyleBackColor = false;
            this.closeSearchButton.Name = "closeSearchButton";
            this.closeSearchButton.Click += new System.EventHandler(this.closeSearchButton_Click);
            // 
            // mapPanel
            // 
            this.mapPanel.Controls.Add(this.gmap1);
            this.mapPanel.Location = new System.Drawing.Point(665, 10);
            this.mapPanel.Size = new System.Drawing.Size(640, 410);
            this.mapPanel.TabIndex = 24;
            this.mapPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.mapPanel.Name = "mapPanel";
            // 
            // gmap1
            // 
            this.gmap1.Location = new System.Drawing.Point(0, 0);
            this.gmap1.Size = new System.Drawing.Size(640, 410);
            this.gmap1.TabIndex = 25;
            this.gmap1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gmap1.Presenter = null;
            this.gmap1.Name = "gmap1";
            // 
            // cargoGroupPanel
            // 
            this.cargoGroupPanel.Controls.Add(this.cargoTitleLabel);
            this.cargoGroupPanel.Controls.Add(this.noCargoLabel);
            this.cargoGroupPanel.Controls.Add(this.cargo1);
            this.cargoGroupPanel.Location = new System.Drawing.Point(10, 430);
            this.cargoGroupPanel.Size = new System.Drawing.Size(1295, 185);
            this.cargoGroupPanel.TabIndex = 26;
            this.cargoGroupPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.cargoGroupPanel.Name = "cargoGroupPanel";
            // 
            // cargoTitleLabel
            // 
            this.cargoTitleLabel.Location = new System.Drawing.Point(15, 8);
            this.cargoTitleLabel.Size = new System.Drawing.Size(800, 20);
            this.cargoTitleLabel.TabIndex = 27;
            this.cargoTitleLabel.Text = "Cargo";
            this.cargoTitleLabel.ForeColor = System.Drawing.Color.White;
            this.cargoTitleLabel.Name = "cargoTitleLabel";
            // 
            // noCargoLabel
            // 
            this.noCargoLabel.Location = new System.Drawing.Point(15, 30);
            this.noCargoLabel.Size = new System.Drawing.Size(300, 20);
            this.noCargoLabel.TabIndex = 28;
            this.noCargoLabel.Text = "No cargo in this aircraft";
            this.noCargoLabel.ForeColor = System.Drawing.Color.White;
            this.noCargoLabel.Visible = false;
            this.noCargoLabel.Name = "noCargoLabel";
            // 
            // cargo1
            // 
            this.cargo1.Location = new System.Drawing.Point(15, 55);
            this.cargo1.Size = new System.Drawing.Size(1265, 125);
            this.cargo1.TabIndex = 29;
            this.cargo1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.cargo1.Presenter = null;
            this.cargo1.Name = "cargo1";
            // 
            // informationPanel
            // 
            this.informationPanel.Controls.Add(this.informationLabel);
            this.informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            this.informationPanel.Controls.Add(this.closeInformationButton);
            this.informationPanel.Location = new System.Drawing.Point(300, 150);
            this.informationPanel.Size = new System.Drawing.Size(600, 160);
            this.informationPanel.TabIndex = 30;
            this.informationPanel.BackColor = System.Drawing.Color.Black;
            this.informationPanel.Visible = false;
            this.informationPanel.Name = "informationPanel";
            // 
            // informationLabel
            // 
            this.informationLabel.Location = new System.Drawing.Point(20, 20);
            this.informationLabel.Size = new System.Drawing.Size(560, 80);
            this.informationLabel.TabIndex = 31;
            this.informationLabel.Text = "Goods market: buy goods where they are cheap, fly them in your aircraft's cargo and sell them where they are wanted. Compare two markets or search a good to find a route.";
            this.informationLabel.ForeColor = System.Drawing.Color.White;
            this.informationLabel.Name = "informationLabel";
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(20, 120);
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(250, 24);
            this.neverShowAgaincheckBox.TabIndex = 32;
            this.neverShowAgaincheckBox.Text = "Don't show this message again";
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // closeInformationButton
            // 
            this.closeInformationButton.Location = new System.Drawing.Point(460, 115);
            this.closeInformationButton.Size = new System.Drawing.Size(120, 30);
            this.closeInformationButton.TabIndex = 33;
            this.closeInformationButton.Text = "Close";
            this.closeInformationButton.ForeColor = System.Drawing.Color.White;
            this.closeInformationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeInformationButton.UseVisualStyleBackColor = false;
            this.closeInformationButton.Name = "closeInformationButton";
            this.closeInformationButton.Click += new System.EventHandler(this.closeInformationButton_Click);
            // 
            // GoodMarketPanel
            // 
            this.Controls.Add(this.marketPanel);
            this.Controls.Add(this.searchPanel);
            this.Controls.Add(this.mapPanel);
            this.Controls.Add(this.cargoGroupPanel);
            this.Controls.Add(this.informationPanel);
            this.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.Size = new System.Drawing.Size(1315, 625);
            this.Name = "GoodMarketPanel";
            this.marketPanel.ResumeLayout(false);
            this.marketPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quantityNumericUpDown)).EndInit();
            this.searchPanel.ResumeLayout(false);
            this.searchPanel.PerformLayout();
            this.mapPanel.ResumeLayout(false);
            this.mapPanel.PerformLayout();
            this.cargoGroupPanel.ResumeLayout(false);
            this.cargoGroupPanel.PerformLayout();
            this.cargo1.ResumeLayout(false);
            this.cargo1.PerformLayout();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel marketPanel;
        private System.Windows.Forms.Label icaoLabel;
        private System.Windows.Forms.TextBox icaoTextBox;
        private System.Windows.Forms.Label compareLabel;
        private System.Windows.Forms.TextBox compareTextBox;
        private System.Windows.Forms.Button searchMarketButton;
        private System.Windows.Forms.Button mapSatButton;
        private System.Windows.Forms.Label sellTitleLabel;
        private System.Windows.Forms.Label sellRefreshLabel;
        private System.Windows.Forms.ListBox sellListBox;
        private System.Windows.Forms.Label buyTitleLabel;
        private System.Windows.Forms.Label buyRefreshLabel;
        private System.Windows.Forms.ListBox buyListBox;
        private System.Windows.Forms.Label quantityLabel;
        private System.Windows.Forms.NumericUpDown quantityNumericUpDown;
        private System.Windows.Forms.Button buyButton;
        private System.Windows.Forms.Button sellButton;
        private System.Windows.Forms.Label searchGoodLabel;
        private System.Windows.Forms.TextBox searchGoodTextBox;
        private System.Windows.Forms.Button searchGoodButton;
        private System.Windows.Forms.Panel searchPanel;
        private System.Windows.Forms.ListBox searchListBox;
        private System.Windows.Forms.Button closeSearchButton;
        private System.Windows.Forms.Panel mapPanel;
        private Garlario.ui.components.GMAP gmap1;
        private System.Windows.Forms.Panel cargoGroupPanel;
        private System.Windows.Forms.Label cargoTitleLabel;
        private System.Windows.Forms.Label noCargoLabel;
        private Garlario.ui.components.hangar.CargoPanel cargo1;
        private System.Windows.Forms.Panel informationPanel;
        private System.Windows.Forms.Label informationLabel;
        private System.Windows.Forms.CheckBox neverShowAgaincheckBox;
        private System.Windows.Forms.Button closeInformationButton;
    }
}
