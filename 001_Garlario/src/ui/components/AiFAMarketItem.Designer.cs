namespace Garlario.ui.components
{
    partial class AiFAMarketItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nameLabel = new System.Windows.Forms.Label();
            this.weightLabel = new System.Windows.Forms.Label();
            this.categoriesLabel = new System.Windows.Forms.Label();
            this.wageLabel = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.hirePilotPictureBox = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rankPictureBox = new System.Windows.Forms.PictureBox();
            this.avatarPanel = new System.Windows.Forms.Panel();
            this.locationLabel = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.securityPB5 = new System.Windows.Forms.PictureBox();
            this.securityPB4 = new System.Windows.Forms.PictureBox();
            this.securityPB3 = new System.Windows.Forms.PictureBox();
            this.securityPB2 = new System.Windows.Forms.PictureBox();
            this.securityPB1 = new System.Windows.Forms.PictureBox();
            this.paxCarePB5 = new System.Windows.Forms.PictureBox();
            this.paxCarePB4 = new System.Windows.Forms.PictureBox();
            this.paxCarePB3 = new System.Windows.Forms.PictureBox();
            this.paxCarePB2 = new System.Windows.Forms.PictureBox();
            this.paxCarePB1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hirePilotPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rankPictureBox)).BeginInit();
            this.avatarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB1)).BeginInit();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.ForeColor = System.Drawing.Color.White;
            this.nameLabel.Location = new System.Drawing.Point(5, 111);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(83, 24);
            this.nameLabel.TabIndex = 31;
            this.nameLabel.Text = "ICEMAN";
            // 
            // weightLabel
            // 
            this.weightLabel.AutoSize = true;
            this.weightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.weightLabel.ForeColor = System.Drawing.Color.White;
            this.weightLabel.Location = new System.Drawing.Point(95, 39);
            this.weightLabel.Name = "weightLabel";
            this.weightLabel.Size = new System.Drawing.Size(54, 17);
            this.weightLabel.TabIndex = 33;
            this.weightLabel.Text = "180 lbs";
            this.weightLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // categoriesLabel
            // 
            this.categoriesLabel.AutoSize = true;
            this.categoriesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.categoriesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(176)))), ((int)(((byte)(239)))));
            this.categoriesLabel.Location = new System.Drawing.Point(161, 8);
            this.categoriesLabel.Name = "categoriesLabel";
            this.categoriesLabel.Size = new System.Drawing.Size(95, 20);
            this.categoriesLabel.TabIndex = 34;
            this.categoriesLabel.Text = "A B C D E F";
            this.categoriesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.categoriesLabel.Visible = false;
            // 
            // wageLabel
            // 
            this.wageLabel.AutoSize = true;
            this.wageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wageLabel.ForeColor = System.Drawing.Color.White;
            this.wageLabel.Location = new System.Drawing.Point(95, 116);
            this.wageLabel.Name = "wageLabel";
            this.wageLabel.Size = new System.Drawing.Size(71, 17);
            this.wageLabel.TabIndex = 36;
            this.wageLabel.Text = "$300/week";
            this.wageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Garlario.Properties.Resources.GoodMarket_weight;
            this.pictureBox4.Location = new System.Drawing.Point(109, 8);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(30, 30);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 44;
            this.pictureBox4.TabStop = false;
            // 
            // hirePilotPictureBox
            // 
            this.hirePilotPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hirePilotPictureBox.Image = global::Garlario.Properties.Resources.StaffPilots_hire_button;
            this.hirePilotPictureBox.Location = new System.Drawing.Point(288, 103);
            this.hirePilotPictureBox.Name = "hirePilotPictureBox";
            this.hirePilotPictureBox.Size = new System.Drawing.Size(35, 35);
            this.hirePilotPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hirePilotPictureBox.TabIndex = 40;
            this.hirePilotPictureBox.TabStop = false;
            this.hirePilotPictureBox.Click += new System.EventHandler(this.hirePilotPictureBox_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Garlario.Properties.Resources.header_cache;
            this.pictureBox1.Location = new System.Drawing.Point(109, 84);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(31, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            // 
            // rankPictureBox
            // 
            this.rankPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.rankPictureBox.Image = global::Garlario.Properties.Resources.r0;
            this.rankPictureBox.Location = new System.Drawing.Point(4, 59);
            this.rankPictureBox.Name = "rankPictureBox";
            this.rankPictureBox.Size = new System.Drawing.Size(25, 35);
            this.rankPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.rankPictureBox.TabIndex = 46;
            this.rankPictureBox.TabStop = false;
            this.rankPictureBox.Visible = false;
            // 
            // avatarPanel
            // 
            this.avatarPanel.BackColor = System.Drawing.Color.Transparent;
            this.avatarPanel.BackgroundImage = global::Garlario.Properties.Resources.m_p_Redbull;
            this.avatarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.avatarPanel.Controls.Add(this.rankPictureBox);
            this.avatarPanel.Location = new System.Drawing.Point(10, 8);
            this.avatarPanel.Name = "avatarPanel";
            this.avatarPanel.Size = new System.Drawing.Size(72, 100);
            this.avatarPanel.TabIndex = 47;
            // 
            // locationLabel
            // 
            this.locationLabel.AutoSize = true;
            this.locationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationLabel.ForeColor = System.Drawing.Color.White;
            this.locationLabel.Location = new System.Drawing.Point(259, 8);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(62, 24);
            this.locationLabel.TabIndex = 48;
            this.locationLabel.Text = "LFMN";
            this.locationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::Garlario.Properties.Resources.paxSkill;
            this.pictureBox8.Location = new System.Drawing.Point(165, 32);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(27, 26);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 119;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Garlario.Properties.Resources.securitySkill;
            this.pictureBox5.Location = new System.Drawing.Point(165, 72);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(19, 26);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 118;
            this.pictureBox5.TabStop = false;
            // 
            // securityPB5
            // 
            this.securityPB5.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.securityPB5.Location = new System.Drawing.Point(300, 84);
            this.securityPB5.Margin = new System.Windows.Forms.Padding(2);
            this.securityPB5.Name = "securityPB5";
            this.securityPB5.Size = new System.Drawing.Size(22, 6);
            this.securityPB5.TabIndex = 145;
            this.securityPB5.TabStop = false;
            // 
            // securityPB4
            // 
            this.securityPB4.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.securityPB4.Location = new System.Drawing.Point(275, 84);
            this.securityPB4.Margin = new System.Windows.Forms.Padding(2);
            this.securityPB4.Name = "securityPB4";
            this.securityPB4.Size = new System.Drawing.Size(22, 6);
            this.securityPB4.TabIndex = 144;
            this.securityPB4.TabStop = false;
            // 
            // securityPB3
            // 
            this.securityPB3.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.securityPB3.Location = new System.Drawing.Point(250, 84);
            this.securityPB3.Margin = new System.Windows.Forms.Padding(2);
            this.securityPB3.Name = "securityPB3";
            this.securityPB3.Size = new System.Drawing.Size(22, 6);
            this.securityPB3.TabIndex = 143;
            this.securityPB3.TabStop = false;
            // 
            // securityPB2
            // 
            this.securityPB2.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.securityPB2.Location = new System.Drawing.Point(225, 84);
            this.securityPB2.Margin = new System.Windows.Forms.Padding(2);
            this.securityPB2.Name = "securityPB2";
            this.securityPB2.Size = new System.Drawing.Size(22, 6);
            this.securityPB2.TabIndex = 142;
            this.securityPB2.TabStop = false;
            // 
            // securityPB1
            // 
            this.securityPB1.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.securityPB1.Location = new System.Drawing.Point(200, 84);
            this.securityPB1.Margin = new System.Windows.Forms.Padding(2);
            this.securityPB1.Name = "securityPB1";
            this.securityPB1.Size = new System.Drawing.Size(22, 6);
            this.securityPB1.TabIndex = 141;
            this.securityPB1.TabStop = false;
            // 
            // paxCarePB5
            // 
            this.paxCarePB5.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.paxCarePB5.Location = new System.Drawing.Point(300, 45);
            this.paxCarePB5.Margin = new System.Windows.Forms.Padding(2);
            this.paxCarePB5.Name = "paxCarePB5";
            this.paxCarePB5.Size = new System.Drawing.Size(22, 6);
            this.paxCarePB5.TabIndex = 140;
            this.paxCarePB5.TabStop = false;
            // 
            // paxCarePB4
            // 
            this.paxCarePB4.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.paxCarePB4.Location = new System.Drawing.Point(275, 45);
            this.paxCarePB4.Margin = new System.Windows.Forms.Padding(2);
            this.paxCarePB4.Name = "paxCarePB4";
            this.paxCarePB4.Size = new System.Drawing.Size(22, 6);
            this.paxCarePB4.TabIndex = 139;
            this.paxCarePB4.TabStop = false;
            // 
            // paxCarePB3
            // 
            this.paxCarePB3.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.paxCarePB3.Location = new System.Drawing.Point(250, 45);
            this.paxCarePB3.Margin = new System.Windows.Forms.Padding(2);
            this.paxCarePB3.Name = "paxCarePB3";
            this.paxCarePB3.Size = new System.Drawing.Size(22, 6);
            this.paxCarePB3.TabIndex = 138;
            this.paxCarePB3.TabStop = false;
            // 
            // paxCarePB2
            // 
            this.paxCarePB2.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.paxCarePB2.Location = new System.Drawing.Point(225, 45);
            this.paxCarePB2.Margin = new System.Windows.Forms.Padding(2);
            this.paxCarePB2.Name = "paxCarePB2";
            this.paxCarePB2.Size = new System.Drawing.Size(22, 6);
            this.paxCarePB2.TabIndex = 137;
            this.paxCarePB2.TabStop = false;
            // 
            // paxCarePB1
            // 
            this.paxCarePB1.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.paxCarePB1.Location = new System.Drawing.Point(200, 45);
            this.paxCarePB1.Margin = new System.Windows.Forms.Padding(2);
            this.paxCarePB1.Name = "paxCarePB1";
            this.paxCarePB1.Size = new System.Drawing.Size(22, 6);
            this.paxCarePB1.TabIndex = 136;
            this.paxCarePB1.TabStop = false;
            // 
            // AiFAMarketItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(68)))));
            this.Controls.Add(this.securityPB5);
            this.Controls.Add(this.securityPB4);
            this.Controls.Add(this.securityPB3);
            this.Controls.Add(this.securityPB2);
            this.Controls.Add(this.securityPB1);
            this.Controls.Add(this.paxCarePB5);
            this.Controls.Add(this.paxCarePB4);
            this.Controls.Add(this.paxCarePB3);
            this.Controls.Add(this.paxCarePB2);
            this.Controls.Add(this.paxCarePB1);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.locationLabel);
            this.Controls.Add(this.avatarPanel);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.hirePilotPictureBox);
            this.Controls.Add(this.wageLabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.categoriesLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.weightLabel);
            this.Name = "AiFAMarketItem";
            this.Size = new System.Drawing.Size(330, 143);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hirePilotPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rankPictureBox)).EndInit();
            this.avatarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityPB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paxCarePB1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label weightLabel;
        private System.Windows.Forms.Label categoriesLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label wageLabel;
        private System.Windows.Forms.PictureBox hirePilotPictureBox;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox rankPictureBox;
        private System.Windows.Forms.Panel avatarPanel;
        private System.Windows.Forms.Label locationLabel;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox securityPB5;
        private System.Windows.Forms.PictureBox securityPB4;
        private System.Windows.Forms.PictureBox securityPB3;
        private System.Windows.Forms.PictureBox securityPB2;
        private System.Windows.Forms.PictureBox securityPB1;
        private System.Windows.Forms.PictureBox paxCarePB5;
        private System.Windows.Forms.PictureBox paxCarePB4;
        private System.Windows.Forms.PictureBox paxCarePB3;
        private System.Windows.Forms.PictureBox paxCarePB2;
        private System.Windows.Forms.PictureBox paxCarePB1;
    }
}
