namespace Garlario.ui.components
{
    partial class AiPilotMarketItem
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
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.hirePilotPictureBox = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rankPictureBox = new System.Windows.Forms.PictureBox();
            this.avatarPanel = new System.Windows.Forms.Panel();
            this.locationLabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.wageLabel = new System.Windows.Forms.Label();
            this.focusSkillPB5 = new System.Windows.Forms.PictureBox();
            this.focusSkillPB4 = new System.Windows.Forms.PictureBox();
            this.focusSkillPB3 = new System.Windows.Forms.PictureBox();
            this.focusSkillPB2 = new System.Windows.Forms.PictureBox();
            this.focusSkillPB1 = new System.Windows.Forms.PictureBox();
            this.endurancePB5 = new System.Windows.Forms.PictureBox();
            this.endurancePB4 = new System.Windows.Forms.PictureBox();
            this.endurancePB3 = new System.Windows.Forms.PictureBox();
            this.endurancePB2 = new System.Windows.Forms.PictureBox();
            this.endurancePB1 = new System.Windows.Forms.PictureBox();
            this.agilityPB5 = new System.Windows.Forms.PictureBox();
            this.agilityPB4 = new System.Windows.Forms.PictureBox();
            this.agilityPB3 = new System.Windows.Forms.PictureBox();
            this.agilityPB2 = new System.Windows.Forms.PictureBox();
            this.agilityPB1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hirePilotPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rankPictureBox)).BeginInit();
            this.avatarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB1)).BeginInit();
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
            this.weightLabel.Location = new System.Drawing.Point(87, 49);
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
            this.categoriesLabel.Location = new System.Drawing.Point(155, 8);
            this.categoriesLabel.Name = "categoriesLabel";
            this.categoriesLabel.Size = new System.Drawing.Size(95, 20);
            this.categoriesLabel.TabIndex = 34;
            this.categoriesLabel.Text = "A B C D E F";
            this.categoriesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Garlario.Properties.Resources.GoodMarket_weight;
            this.pictureBox4.Location = new System.Drawing.Point(98, 18);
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
            this.hirePilotPictureBox.Location = new System.Drawing.Point(288, 132);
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
            this.pictureBox1.Location = new System.Drawing.Point(98, 137);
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
            this.locationLabel.Location = new System.Drawing.Point(260, 8);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(62, 24);
            this.locationLabel.TabIndex = 48;
            this.locationLabel.Text = "LFMN";
            this.locationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Garlario.Properties.Resources.skillEndurance;
            this.pictureBox2.Location = new System.Drawing.Point(164, 100);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 26);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 127;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::Garlario.Properties.Resources.skillFocus;
            this.pictureBox8.Location = new System.Drawing.Point(165, 32);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(22, 26);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 125;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Garlario.Properties.Resources.skillAgility;
            this.pictureBox5.Location = new System.Drawing.Point(165, 67);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(23, 26);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 124;
            this.pictureBox5.TabStop = false;
            // 
            // wageLabel
            // 
            this.wageLabel.AutoSize = true;
            this.wageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wageLabel.ForeColor = System.Drawing.Color.White;
            this.wageLabel.Location = new System.Drawing.Point(135, 144);
            this.wageLabel.Name = "wageLabel";
            this.wageLabel.Size = new System.Drawing.Size(54, 17);
            this.wageLabel.TabIndex = 129;
            this.wageLabel.Text = "180 lbs";
            this.wageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // focusSkillPB5
            // 
            this.focusSkillPB5.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.focusSkillPB5.Location = new System.Drawing.Point(300, 42);
            this.focusSkillPB5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.focusSkillPB5.Name = "focusSkillPB5";
            this.focusSkillPB5.Size = new System.Drawing.Size(22, 6);
            this.focusSkillPB5.TabIndex = 134;
            this.focusSkillPB5.TabStop = false;
            // 
            // focusSkillPB4
            // 
            this.focusSkillPB4.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.focusSkillPB4.Location = new System.Drawing.Point(275, 42);
            this.focusSkillPB4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.focusSkillPB4.Name = "focusSkillPB4";
            this.focusSkillPB4.Size = new System.Drawing.Size(22, 6);
            this.focusSkillPB4.TabIndex = 133;
            this.focusSkillPB4.TabStop = false;
            // 
            // focusSkillPB3
            // 
            this.focusSkillPB3.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.focusSkillPB3.Location = new System.Drawing.Point(250, 42);
            this.focusSkillPB3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.focusSkillPB3.Name = "focusSkillPB3";
            this.focusSkillPB3.Size = new System.Drawing.Size(22, 6);
            this.focusSkillPB3.TabIndex = 132;
            this.focusSkillPB3.TabStop = false;
            // 
            // focusSkillPB2
            // 
            this.focusSkillPB2.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.focusSkillPB2.Location = new System.Drawing.Point(225, 42);
            this.focusSkillPB2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.focusSkillPB2.Name = "focusSkillPB2";
            this.focusSkillPB2.Size = new System.Drawing.Size(22, 6);
            this.focusSkillPB2.TabIndex = 131;
            this.focusSkillPB2.TabStop = false;
            // 
            // focusSkillPB1
            // 
            this.focusSkillPB1.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.focusSkillPB1.Location = new System.Drawing.Point(200, 42);
            this.focusSkillPB1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.focusSkillPB1.Name = "focusSkillPB1";
            this.focusSkillPB1.Size = new System.Drawing.Size(22, 6);
            this.focusSkillPB1.TabIndex = 130;
            this.focusSkillPB1.TabStop = false;
            // 
            // endurancePB5
            // 
            this.endurancePB5.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.endurancePB5.Location = new System.Drawing.Point(300, 113);
            this.endurancePB5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.endurancePB5.Name = "endurancePB5";
            this.endurancePB5.Size = new System.Drawing.Size(22, 6);
            this.endurancePB5.TabIndex = 145;
            this.endurancePB5.TabStop = false;
            // 
            // endurancePB4
            // 
            this.endurancePB4.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.endurancePB4.Location = new System.Drawing.Point(275, 113);
            this.endurancePB4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.endurancePB4.Name = "endurancePB4";
            this.endurancePB4.Size = new System.Drawing.Size(22, 6);
            this.endurancePB4.TabIndex = 144;
            this.endurancePB4.TabStop = false;
            // 
            // endurancePB3
            // 
            this.endurancePB3.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.endurancePB3.Location = new System.Drawing.Point(250, 113);
            this.endurancePB3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.endurancePB3.Name = "endurancePB3";
            this.endurancePB3.Size = new System.Drawing.Size(22, 6);
            this.endurancePB3.TabIndex = 143;
            this.endurancePB3.TabStop = false;
            // 
            // endurancePB2
            // 
            this.endurancePB2.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.endurancePB2.Location = new System.Drawing.Point(225, 113);
            this.endurancePB2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.endurancePB2.Name = "endurancePB2";
            this.endurancePB2.Size = new System.Drawing.Size(22, 6);
            this.endurancePB2.TabIndex = 142;
            this.endurancePB2.TabStop = false;
            // 
            // endurancePB1
            // 
            this.endurancePB1.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.endurancePB1.Location = new System.Drawing.Point(200, 113);
            this.endurancePB1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.endurancePB1.Name = "endurancePB1";
            this.endurancePB1.Size = new System.Drawing.Size(22, 6);
            this.endurancePB1.TabIndex = 141;
            this.endurancePB1.TabStop = false;
            // 
            // agilityPB5
            // 
            this.agilityPB5.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.agilityPB5.Location = new System.Drawing.Point(300, 78);
            this.agilityPB5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.agilityPB5.Name = "agilityPB5";
            this.agilityPB5.Size = new System.Drawing.Size(22, 6);
            this.agilityPB5.TabIndex = 140;
            this.agilityPB5.TabStop = false;
            // 
            // agilityPB4
            // 
            this.agilityPB4.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.agilityPB4.Location = new System.Drawing.Point(275, 78);
            this.agilityPB4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.agilityPB4.Name = "agilityPB4";
            this.agilityPB4.Size = new System.Drawing.Size(22, 6);
            this.agilityPB4.TabIndex = 139;
            this.agilityPB4.TabStop = false;
            // 
            // agilityPB3
            // 
            this.agilityPB3.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.agilityPB3.Location = new System.Drawing.Point(250, 78);
            this.agilityPB3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.agilityPB3.Name = "agilityPB3";
            this.agilityPB3.Size = new System.Drawing.Size(22, 6);
            this.agilityPB3.TabIndex = 138;
            this.agilityPB3.TabStop = false;
            // 
            // agilityPB2
            // 
            this.agilityPB2.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.agilityPB2.Location = new System.Drawing.Point(225, 78);
            this.agilityPB2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.agilityPB2.Name = "agilityPB2";
            this.agilityPB2.Size = new System.Drawing.Size(22, 6);
            this.agilityPB2.TabIndex = 137;
            this.agilityPB2.TabStop = false;
            // 
            // agilityPB1
            // 
            this.agilityPB1.Image = global::Garlario.Properties.Resources.backGroungBlue;
            this.agilityPB1.Location = new System.Drawing.Point(200, 78);
            this.agilityPB1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.agilityPB1.Name = "agilityPB1";
            this.agilityPB1.Size = new System.Drawing.Size(22, 6);
            this.agilityPB1.TabIndex = 136;
            this.agilityPB1.TabStop = false;
            // 
            // AiPilotMarketItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(68)))));
            this.Controls.Add(this.endurancePB5);
            this.Controls.Add(this.endurancePB4);
            this.Controls.Add(this.endurancePB3);
            this.Controls.Add(this.endurancePB2);
            this.Controls.Add(this.endurancePB1);
            this.Controls.Add(this.agilityPB5);
            this.Controls.Add(this.agilityPB4);
            this.Controls.Add(this.agilityPB3);
            this.Controls.Add(this.agilityPB2);
            this.Controls.Add(this.agilityPB1);
            this.Controls.Add(this.focusSkillPB5);
            this.Controls.Add(this.focusSkillPB4);
            this.Controls.Add(this.focusSkillPB3);
            this.Controls.Add(this.focusSkillPB2);
            this.Controls.Add(this.focusSkillPB1);
            this.Controls.Add(this.wageLabel);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.locationLabel);
            this.Controls.Add(this.avatarPanel);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.hirePilotPictureBox);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.categoriesLabel);
            this.Controls.Add(this.weightLabel);
            this.Controls.Add(this.nameLabel);
            this.Name = "AiPilotMarketItem";
            this.Size = new System.Drawing.Size(330, 172);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hirePilotPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rankPictureBox)).EndInit();
            this.avatarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focusSkillPB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endurancePB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agilityPB1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label weightLabel;
        public System.Windows.Forms.Label categoriesLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox hirePilotPictureBox;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox rankPictureBox;
        private System.Windows.Forms.Panel avatarPanel;
        private System.Windows.Forms.Label locationLabel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label wageLabel;
        private System.Windows.Forms.PictureBox focusSkillPB5;
        private System.Windows.Forms.PictureBox focusSkillPB4;
        private System.Windows.Forms.PictureBox focusSkillPB3;
        private System.Windows.Forms.PictureBox focusSkillPB2;
        private System.Windows.Forms.PictureBox focusSkillPB1;
        private System.Windows.Forms.PictureBox endurancePB5;
        private System.Windows.Forms.PictureBox endurancePB4;
        private System.Windows.Forms.PictureBox endurancePB3;
        private System.Windows.Forms.PictureBox endurancePB2;
        private System.Windows.Forms.PictureBox endurancePB1;
        private System.Windows.Forms.PictureBox agilityPB5;
        private System.Windows.Forms.PictureBox agilityPB4;
        private System.Windows.Forms.PictureBox agilityPB3;
        private System.Windows.Forms.PictureBox agilityPB2;
        private System.Windows.Forms.PictureBox agilityPB1;
    }
}
