namespace Garlario.ui.components {
	partial class HomeBaseHangar {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// The designer container is null until a component needing it is added, so the check
			// keeps disposal from throwing on a card with no such components.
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
			this.nameLabel = new System.Windows.Forms.Label();
			this.wageLabel = new System.Windows.Forms.Label();
			this.buyItemPictureBox = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.avatarPanel = new System.Windows.Forms.Panel();
			this.Pricelabel = new System.Windows.Forms.Label();
			this.labelActivated = new System.Windows.Forms.Label();
			this.sellItemPictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.buyItemPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sellItemPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// nameLabel
			// 
			this.nameLabel.AutoSize = true;
			this.nameLabel.BackColor = System.Drawing.Color.Transparent;
			this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nameLabel.ForeColor = System.Drawing.Color.White;
			this.nameLabel.Location = new System.Drawing.Point(19, 11);
			this.nameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(111, 29);
			this.nameLabel.TabIndex = 31;
			this.nameLabel.Text = "ICEMAN";
			// 
			// wageLabel
			// 
			this.wageLabel.AutoSize = true;
			this.wageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wageLabel.ForeColor = System.Drawing.Color.White;
			this.wageLabel.Location = new System.Drawing.Point(201, 178);
			this.wageLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.wageLabel.Name = "wageLabel";
			this.wageLabel.Size = new System.Drawing.Size(0, 29);
			this.wageLabel.TabIndex = 36;
			this.wageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// buyItemPictureBox
			// 
			this.buyItemPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.buyItemPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buyItemPictureBox.Image = global::Garlario.Properties.Resources.GoodMarket_buy;
			this.buyItemPictureBox.Location = new System.Drawing.Point(244, 217);
			this.buyItemPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.buyItemPictureBox.Name = "buyItemPictureBox";
			this.buyItemPictureBox.Size = new System.Drawing.Size(53, 54);
			this.buyItemPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.buyItemPictureBox.TabIndex = 40;
			this.buyItemPictureBox.TabStop = false;
			this.buyItemPictureBox.Click += new System.EventHandler(this.hirePilotPictureBox_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::Garlario.Properties.Resources.header_cache;
			this.pictureBox1.Location = new System.Drawing.Point(16, 217);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(46, 46);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 35;
			this.pictureBox1.TabStop = false;
			// 
			// avatarPanel
			// 
			this.avatarPanel.BackColor = System.Drawing.Color.Transparent;
			this.avatarPanel.BackgroundImage = global::Garlario.Properties.Resources.m_p_Redbull;
			this.avatarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.avatarPanel.Location = new System.Drawing.Point(16, 53);
			this.avatarPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.avatarPanel.Name = "avatarPanel";
			this.avatarPanel.Size = new System.Drawing.Size(281, 154);
			this.avatarPanel.TabIndex = 47;
			this.avatarPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.avatarPanel_Paint);
			this.avatarPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.avatarPanel_MouseClick);
			// 
			// Pricelabel
			// 
			this.Pricelabel.AutoSize = true;
			this.Pricelabel.BackColor = System.Drawing.Color.Transparent;
			this.Pricelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pricelabel.ForeColor = System.Drawing.Color.White;
			this.Pricelabel.Location = new System.Drawing.Point(80, 228);
			this.Pricelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Pricelabel.Name = "Pricelabel";
			this.Pricelabel.Size = new System.Drawing.Size(77, 25);
			this.Pricelabel.TabIndex = 48;
			this.Pricelabel.Text = "10 000 ";
			// 
			// labelActivated
			// 
			this.labelActivated.AutoSize = true;
			this.labelActivated.BackColor = System.Drawing.Color.Transparent;
			this.labelActivated.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelActivated.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(231)))), ((int)(((byte)(145)))));
			this.labelActivated.Location = new System.Drawing.Point(153, 12);
			this.labelActivated.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelActivated.Name = "labelActivated";
			this.labelActivated.Size = new System.Drawing.Size(152, 29);
			this.labelActivated.TabIndex = 32;
			this.labelActivated.Text = "INSTALLED";
			this.labelActivated.Visible = false;
			// 
			// sellItemPictureBox
			// 
			this.sellItemPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sellItemPictureBox.Image = global::Garlario.Properties.Resources.GoodMarket_sell;
			this.sellItemPictureBox.Location = new System.Drawing.Point(244, 217);
			this.sellItemPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.sellItemPictureBox.Name = "sellItemPictureBox";
			this.sellItemPictureBox.Size = new System.Drawing.Size(53, 54);
			this.sellItemPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.sellItemPictureBox.TabIndex = 49;
			this.sellItemPictureBox.TabStop = false;
			this.sellItemPictureBox.Click += new System.EventHandler(this.sellItemPictureBox_Click);
			// 
			// HomeBaseHangar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
			this.Controls.Add(this.labelActivated);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.Pricelabel);
			this.Controls.Add(this.avatarPanel);
			this.Controls.Add(this.buyItemPictureBox);
			this.Controls.Add(this.wageLabel);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.sellItemPictureBox);
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "HomeBaseHangar";
			this.Size = new System.Drawing.Size(315, 280);
			this.Load += new System.EventHandler(this.HomeBaseHangar_Load);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HomeBaseItem_MouseClick);
			((System.ComponentModel.ISupportInitialize)(this.buyItemPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sellItemPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		/// <summary>
		/// Shared across the designer file so the constructor can overwrite the designer's
		/// placeholder text; both buy and sell buttons sit at the same spot, so only visibility
		/// decides which one is shown.
		/// </summary>
		public System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label wageLabel;
		private System.Windows.Forms.PictureBox buyItemPictureBox;
		private System.Windows.Forms.Panel avatarPanel;
		public System.Windows.Forms.Label Pricelabel;
		private System.Windows.Forms.Label labelActivated;
		private System.Windows.Forms.PictureBox sellItemPictureBox;
	}
}
