namespace Garlario.ui.components.hangar
{
    partial class CargoPanel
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
            this.panel_cargo = new System.Windows.Forms.Panel();
            this.RemoveMissionPictureBox = new System.Windows.Forms.PictureBox();
            this.panelGoodsReturn = new System.Windows.Forms.Panel();
            this.boughtFrom = new System.Windows.Forms.Label();
            this.labelBoughtFrom = new System.Windows.Forms.Label();
            this.returnWeight = new System.Windows.Forms.Label();
            this.labelReturnWeight = new System.Windows.Forms.Label();
            this.goodName = new System.Windows.Forms.Label();
            this.pictureBoxGoodImage = new System.Windows.Forms.PictureBox();
            this.returnPrice = new System.Windows.Forms.Label();
            this.purchasePrice = new System.Windows.Forms.Label();
            this.labelReturnAmount = new System.Windows.Forms.Label();
            this.labelPurchasePrice = new System.Windows.Forms.Label();
            this.pictureBoxReturnAccept = new System.Windows.Forms.PictureBox();
            this.pictureBoxReturnCancel = new System.Windows.Forms.PictureBox();
            this.labelMax = new System.Windows.Forms.Label();
            this.labelMin = new System.Windows.Forms.Label();
            this.sliderValue = new System.Windows.Forms.Label();
            this.labelReturnGoodsTitle = new System.Windows.Forms.Label();
            this.trackbarTrashGoods = new XComponent.SliderBar.MACTrackBar();
            this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_cargo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveMissionPictureBox)).BeginInit();
            this.panelGoodsReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGoodImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReturnAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReturnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_cargo
            // 
            this.panel_cargo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_cargo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panel_cargo.Controls.Add(this.RemoveMissionPictureBox);
            this.panel_cargo.Controls.Add(this.panelGoodsReturn);
            this.panel_cargo.Controls.Add(this.FlowLayoutPanel1);
            this.panel_cargo.Location = new System.Drawing.Point(0, 0);
            this.panel_cargo.MinimumSize = new System.Drawing.Size(450, 560);
            this.panel_cargo.Name = "panel_cargo";
            this.panel_cargo.Size = new System.Drawing.Size(450, 560);
            this.panel_cargo.TabIndex = 10;
            // 
            // RemoveMissionPictureBox
            // 
            this.RemoveMissionPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.RemoveMissionPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RemoveMissionPictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_remove_mission;
            this.RemoveMissionPictureBox.Location = new System.Drawing.Point(17, 5);
            this.RemoveMissionPictureBox.Name = "RemoveMissionPictureBox";
            this.RemoveMissionPictureBox.Size = new System.Drawing.Size(32, 29);
            this.RemoveMissionPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RemoveMissionPictureBox.TabIndex = 8;
            this.RemoveMissionPictureBox.TabStop = false;
            this.RemoveMissionPictureBox.Click += new System.EventHandler(this.RemoveMissionPictureBox_Click);
            // 
            // panelGoodsReturn
            // 
            this.panelGoodsReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGoodsReturn.Controls.Add(this.boughtFrom);
            this.panelGoodsReturn.Controls.Add(this.labelBoughtFrom);
            this.panelGoodsReturn.Controls.Add(this.returnWeight);
            this.panelGoodsReturn.Controls.Add(this.labelReturnWeight);
            this.panelGoodsReturn.Controls.Add(this.goodName);
            this.panelGoodsReturn.Controls.Add(this.pictureBoxGoodImage);
            this.panelGoodsReturn.Controls.Add(this.returnPrice);
            this.panelGoodsReturn.Controls.Add(this.purchasePrice);
            this.panelGoodsReturn.Controls.Add(this.labelReturnAmount);
            this.panelGoodsReturn.Controls.Add(this.labelPurchasePrice);
            this.panelGoodsReturn.Controls.Add(this.pictureBoxReturnAccept);
            this.panelGoodsReturn.Controls.Add(this.pictureBoxReturnCancel);
            this.panelGoodsReturn.Controls.Add(this.labelMax);
            this.panelGoodsReturn.Controls.Add(this.labelMin);
            this.panelGoodsReturn.Controls.Add(this.sliderValue);
            this.panelGoodsReturn.Controls.Add(this.labelReturnGoodsTitle);
            this.panelGoodsReturn.Controls.Add(this.trackbarTrashGoods);
            this.panelGoodsReturn.Location = new System.Drawing.Point(15, 5);
            this.panelGoodsReturn.Name = "panelGoodsReturn";
            this.panelGoodsReturn.Size = new System.Drawing.Size(420, 291);
            this.panelGoodsReturn.TabIndex = 0;
            this.panelGoodsReturn.Visible = false;
            // 
            // boughtFrom
            // 
            this.boughtFrom.AutoSize = true;
            this.boughtFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boughtFrom.ForeColor = System.Drawing.Color.White;
            this.boughtFrom.Location = new System.Drawing.Point(110, 136);
            this.boughtFrom.Name = "boughtFrom";
            this.boughtFrom.Size = new System.Drawing.Size(40, 13);
            this.boughtFrom.TabIndex = 18;
            this.boughtFrom.Text = "LFMN";
            // 
            // labelBoughtFrom
            // 
            this.labelBoughtFrom.AutoSize = true;
            this.labelBoughtFrom.ForeColor = System.Drawing.Color.White;
            this.labelBoughtFrom.Location = new System.Drawing.Point(30, 136);
            this.labelBoughtFrom.Name = "labelBoughtFrom";
            this.labelBoughtFrom.Size = new System.Drawing.Size(67, 13);
            this.labelBoughtFrom.TabIndex = 17;
            this.labelBoughtFrom.Text = "Bought From";
            // 
            // returnWeight
            // 
            this.returnWeight.AutoSize = true;
            this.returnWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.returnWeight.ForeColor = System.Drawing.Color.White;
            this.returnWeight.Location = new System.Drawing.Point(320, 156);
            this.returnWeight.Name = "returnWeight";
            this.returnWeight.Size = new System.Drawing.Size(48, 13);
            this.returnWeight.TabIndex = 16;
            this.returnWeight.Text = "100 lbs";
            // 
            // labelReturnWeight
            // 
            this.labelReturnWeight.AutoSize = true;
            this.labelReturnWeight.ForeColor = System.Drawing.Color.White;
            this.labelReturnWeight.Location = new System.Drawing.Point(240, 156);
            this.labelReturnWeight.Name = "labelReturnWeight";
            this.labelReturnWeight.Size = new System.Drawing.Size(76, 13);
            this.labelReturnWeight.TabIndex = 15;
            this.labelReturnWeight.Text = "Return Weight";
            // 
            // goodName
            // 
            this.goodName.AutoSize = true;
            this.goodName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.goodName.ForeColor = System.Drawing.Color.White;
            this.goodName.Location = new System.Drawing.Point(188, 108);
            this.goodName.Name = "goodName";
            this.goodName.Size = new System.Drawing.Size(43, 13);
            this.goodName.TabIndex = 14;
            this.goodName.Text = "Goods";
            // 
            // pictureBoxGoodImage
            // 
            this.pictureBoxGoodImage.Location = new System.Drawing.Point(182, 50);
            this.pictureBoxGoodImage.Name = "pictureBoxGoodImage";
            this.pictureBoxGoodImage.Size = new System.Drawing.Size(55, 55);
            this.pictureBoxGoodImage.TabIndex = 13;
            this.pictureBoxGoodImage.TabStop = false;
            // 
            // returnPrice
            // 
            this.returnPrice.AutoSize = true;
            this.returnPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.returnPrice.ForeColor = System.Drawing.Color.White;
            this.returnPrice.Location = new System.Drawing.Point(320, 136);
            this.returnPrice.Name = "returnPrice";
            this.returnPrice.Size = new System.Drawing.Size(35, 13);
            this.returnPrice.TabIndex = 10;
            this.returnPrice.Text = "$100";
            // 
            // purchasePrice
            // 
            this.purchasePrice.AutoSize = true;
            this.purchasePrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchasePrice.ForeColor = System.Drawing.Color.White;
            this.purchasePrice.Location = new System.Drawing.Point(110, 156);
            this.purchasePrice.Name = "purchasePrice";
            this.purchasePrice.Size = new System.Drawing.Size(21, 13);
            this.purchasePrice.TabIndex = 9;
            this.purchasePrice.Text = "$0";
            // 
            // labelReturnAmount
            // 
            this.labelReturnAmount.AutoSize = true;
            this.labelReturnAmount.ForeColor = System.Drawing.Color.White;
            this.labelReturnAmount.Location = new System.Drawing.Point(240, 136);
            this.labelReturnAmount.Name = "labelReturnAmount";
            this.labelReturnAmount.Size = new System.Drawing.Size(78, 13);
            this.labelReturnAmount.TabIndex = 8;
            this.labelReturnAmount.Text = "Return Amount";
            // 
            // labelPurchasePrice
            // 
            this.labelPurchasePrice.AutoSize = true;
            this.labelPurchasePrice.ForeColor = System.Drawing.Color.White;
            this.labelPurchasePrice.Location = new System.Drawing.Point(30, 156);
            this.labelPurchasePrice.Name = "labelPurchasePrice";
            this.labelPurchasePrice.Size = new System.Drawing.Size(79, 13);
            this.labelPurchasePrice.TabIndex = 7;
            this.labelPurchasePrice.Text = "Purchase Price";
            // 
            // pictureBoxReturnAccept
            // 
            this.pictureBoxReturnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxReturnAccept.Image = global::Garlario.Properties.Resources.btn_validate;
            this.pictureBoxReturnAccept.Location = new System.Drawing.Point(240, 255);
            this.pictureBoxReturnAccept.Name = "pictureBoxReturnAccept";
            this.pictureBoxReturnAccept.Size = new System.Drawing.Size(28, 31);
            this.pictureBoxReturnAccept.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxReturnAccept.TabIndex = 6;
            this.pictureBoxReturnAccept.TabStop = false;
            this.pictureBoxReturnAccept.Click += new System.EventHandler(this.pictureBoxReturnAccept_Click);
            // 
            // pictureBoxReturnCancel
            // 
            this.pictureBoxReturnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxReturnCancel.Image = global::Garlario.Properties.Resources.btn_cancel;
            this.pictureBoxReturnCancel.Location = new System.Drawing.Point(150, 255);
            this.pictureBoxReturnCancel.Name = "pictureBoxReturnCancel";
            this.pictureBoxReturnCancel.Size = new System.Drawing.Size(28, 31);
            this.pictureBoxReturnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxReturnCancel.TabIndex = 5;
            this.pictureBoxReturnCancel.TabStop = false;
            this.pictureBoxReturnCancel.Click += new System.EventHandler(this.pictureBoxReturnCancel_Click);
            // 
            // labelMax
            // 
            this.labelMax.AutoSize = true;
            this.labelMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMax.ForeColor = System.Drawing.Color.White;
            this.labelMax.Location = new System.Drawing.Point(305, 184);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(28, 13);
            this.labelMax.TabIndex = 4;
            this.labelMax.Text = "100";
            // 
            // labelMin
            // 
            this.labelMin.AutoSize = true;
            this.labelMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMin.ForeColor = System.Drawing.Color.White;
            this.labelMin.Location = new System.Drawing.Point(80, 184);
            this.labelMin.Name = "labelMin";
            this.labelMin.Size = new System.Drawing.Size(14, 13);
            this.labelMin.TabIndex = 3;
            this.labelMin.Text = "0";
            // 
            // sliderValue
            // 
            this.sliderValue.AutoSize = true;
            this.sliderValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sliderValue.ForeColor = System.Drawing.Color.White;
            this.sliderValue.Location = new System.Drawing.Point(195, 220);
            this.sliderValue.Name = "sliderValue";
            this.sliderValue.Size = new System.Drawing.Size(29, 20);
            this.sliderValue.TabIndex = 2;
            this.sliderValue.Text = "50";
            // 
            // labelReturnGoodsTitle
            // 
            this.labelReturnGoodsTitle.AutoSize = true;
            this.labelReturnGoodsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReturnGoodsTitle.ForeColor = System.Drawing.Color.White;
            this.labelReturnGoodsTitle.Location = new System.Drawing.Point(140, 15);
            this.labelReturnGoodsTitle.Name = "labelReturnGoodsTitle";
            this.labelReturnGoodsTitle.Size = new System.Drawing.Size(139, 24);
            this.labelReturnGoodsTitle.TabIndex = 1;
            this.labelReturnGoodsTitle.Text = "Return Goods";
            // 
            // trackbarTrashGoods
            // 
            this.trackbarTrashGoods.BackColor = System.Drawing.Color.Transparent;
            this.trackbarTrashGoods.BorderColor = System.Drawing.Color.Transparent;
            this.trackbarTrashGoods.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trackbarTrashGoods.ForeColor = System.Drawing.Color.White;
            this.trackbarTrashGoods.IndentHeight = 6;
            this.trackbarTrashGoods.Location = new System.Drawing.Point(75, 197);
            this.trackbarTrashGoods.Maximum = 100;
            this.trackbarTrashGoods.Minimum = 0;
            this.trackbarTrashGoods.Name = "trackbarTrashGoods";
            this.trackbarTrashGoods.Size = new System.Drawing.Size(270, 28);
            this.trackbarTrashGoods.TabIndex = 0;
            this.trackbarTrashGoods.TextTickStyle = System.Windows.Forms.TickStyle.None;
            this.trackbarTrashGoods.TickColor = System.Drawing.Color.Transparent;
            this.trackbarTrashGoods.TickFrequency = 100;
            this.trackbarTrashGoods.TickHeight = 4;
            this.trackbarTrashGoods.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackbarTrashGoods.TrackerColor = System.Drawing.Color.White;
            this.trackbarTrashGoods.TrackerSize = new System.Drawing.Size(16, 16);
            this.trackbarTrashGoods.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.trackbarTrashGoods.TrackLineHeight = 3;
            this.trackbarTrashGoods.TrackLineSelectedColor = System.Drawing.Color.Teal;
            this.trackbarTrashGoods.Value = 0;
            this.trackbarTrashGoods.ValueChanged += new XComponent.SliderBar.ValueChangedHandler(this.trackbarTrashGoods_ValueChanged);
            // 
            // FlowLayoutPanel1
            // 
            this.FlowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FlowLayoutPanel1.AutoScroll = true;
            this.FlowLayoutPanel1.Location = new System.Drawing.Point(15, 38);
            this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            this.FlowLayoutPanel1.Size = new System.Drawing.Size(420, 507);
            this.FlowLayoutPanel1.TabIndex = 0;
            // 
            // CargoPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.Controls.Add(this.panel_cargo);
            this.Name = "CargoPanel";
            this.Size = new System.Drawing.Size(450, 560);
            this.panel_cargo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RemoveMissionPictureBox)).EndInit();
            this.panelGoodsReturn.ResumeLayout(false);
            this.panelGoodsReturn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGoodImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReturnAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReturnCancel)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Panel panel_cargo;
        public System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel1;
        private System.Windows.Forms.PictureBox RemoveMissionPictureBox;
        private System.Windows.Forms.Panel panelGoodsReturn;
        private System.Windows.Forms.Label labelReturnGoodsTitle;
        private XComponent.SliderBar.MACTrackBar trackbarTrashGoods;
        private System.Windows.Forms.Label labelMax;
        private System.Windows.Forms.Label labelMin;
        private System.Windows.Forms.Label sliderValue;
        private System.Windows.Forms.PictureBox pictureBoxReturnCancel;
        private System.Windows.Forms.PictureBox pictureBoxReturnAccept;
        private System.Windows.Forms.Label labelReturnAmount;
        private System.Windows.Forms.Label labelPurchasePrice;
        private System.Windows.Forms.Label returnPrice;
        private System.Windows.Forms.Label purchasePrice;
        private System.Windows.Forms.PictureBox pictureBoxGoodImage;
        private System.Windows.Forms.Label goodName;
        private System.Windows.Forms.Label returnWeight;
        private System.Windows.Forms.Label labelReturnWeight;
        private System.Windows.Forms.Label boughtFrom;
        private System.Windows.Forms.Label labelBoughtFrom;
    }
}
