namespace Garlario.ui.components {
	partial class HomeBaseItem {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// The designer container may never be created, so it is disposed only when present.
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
			this.Pricelabel = new System.Windows.Forms.Label();
			this.avatarPanel = new System.Windows.Forms.Panel();
			this.buyItemPictureBox = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBoxSell = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.buyItemPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSell)).BeginInit();
			this.SuspendLayout();
			// 
			// nameLabel
			// 
			this.nameLabel.AutoSize = true;
			this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nameLabel.ForeColor = System.Drawing.Color.White;
			this.nameLabel.Location = new System.Drawing.Point(9, 6);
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
			// Pricelabel
			// 
			this.Pricelabel.AutoSize = true;
			this.Pricelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pricelabel.ForeColor = System.Drawing.Color.White;
			this.Pricelabel.Location = new System.Drawing.Point(62, 215);
			this.Pricelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Pricelabel.Name = "Pricelabel";
			this.Pricelabel.Size = new System.Drawing.Size(97, 30);
			this.Pricelabel.TabIndex = 48;
			this.Pricelabel.Text = "10 000 ";
			// 
			// avatarPanel
			// 
			this.avatarPanel.BackColor = System.Drawing.Color.Transparent;
			this.avatarPanel.BackgroundImage = global::Garlario.Properties.Resources.m_p_Redbull;
			this.avatarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.avatarPanel.Location = new System.Drawing.Point(6, 43);
			this.avatarPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.avatarPanel.Name = "avatarPanel";
			this.avatarPanel.Size = new System.Drawing.Size(270, 154);
			this.avatarPanel.TabIndex = 47;
			// 
			// buyItemPictureBox
			// 
			this.buyItemPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buyItemPictureBox.Image = global::Garlario.Properties.Resources.GoodMarket_buy;
			this.buyItemPictureBox.Location = new System.Drawing.Point(223, 203);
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
			this.pictureBox1.Image = global::Garlario.Properties.Resources.header_cache;
			this.pictureBox1.Location = new System.Drawing.Point(8, 207);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(46, 46);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 35;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBoxSell
			// 
			this.pictureBoxSell.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxSell.Image = global::Garlario.Properties.Resources.GoodMarket_sell;
			this.pictureBoxSell.Location = new System.Drawing.Point(223, 203);
			this.pictureBoxSell.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.pictureBoxSell.Name = "pictureBoxSell";
			this.pictureBoxSell.Size = new System.Drawing.Size(53, 54);
			this.pictureBoxSell.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxSell.TabIndex = 49;
			this.pictureBoxSell.TabStop = false;
			this.pictureBoxSell.Click += new System.EventHandler(this.pictureBoxSell_Click);
			// 
			// HomeBaseItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(68)))));
			this.Controls.Add(this.Pricelabel);
			this.Controls.Add(this.avatarPanel);
			this.Controls.Add(this.buyItemPictureBox);
			this.Controls.Add(this.wageLabel);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.pictureBoxSell);
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "HomeBaseItem";
			this.Size = new System.Drawing.Size(284, 265);
			this.Load += new System.EventHandler(this.HomeBaseItem_Load);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HomeBaseItem_MouseClick);
			((System.ComponentModel.ISupportInitialize)(this.buyItemPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSell)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Each card gets its own set of controls; the sell button overlaps the buy button at the
		/// same location.
		/// </summary>
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label wageLabel;
		private System.Windows.Forms.PictureBox buyItemPictureBox;
		private System.Windows.Forms.Panel avatarPanel;
		private System.Windows.Forms.Label Pricelabel;
		private System.Windows.Forms.PictureBox pictureBoxSell;
	}
}
