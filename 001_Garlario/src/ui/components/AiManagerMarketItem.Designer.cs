namespace Garlario.ui.components
{
    partial class AiManagerMarketItem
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
            this.locationLabel = new System.Windows.Forms.Label();
            this.wageLabel = new System.Windows.Forms.Label();
            this.cashPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusRewardPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusFuelPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusMissionPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusMecPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusDeluxePictureBox = new System.Windows.Forms.PictureBox();
            this.hireManagerPictureBox = new System.Windows.Forms.PictureBox();
            this.avatarPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.cashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusRewardPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusFuelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMissionPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMecPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusDeluxePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hireManagerPictureBox)).BeginInit();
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
            this.nameLabel.TabIndex = 2;
            this.nameLabel.Text = "Anna";
            // 
            // locationLabel
            // 
            this.locationLabel.AutoSize = true;
            this.locationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationLabel.ForeColor = System.Drawing.Color.White;
            this.locationLabel.Location = new System.Drawing.Point(259, 8);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(62, 24);
            this.locationLabel.TabIndex = 3;
            this.locationLabel.Text = "LFMN";
            this.locationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // wageLabel
            // 
            this.wageLabel.AutoSize = true;
            this.wageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wageLabel.ForeColor = System.Drawing.Color.White;
            this.wageLabel.Location = new System.Drawing.Point(130, 100);
            this.wageLabel.Name = "wageLabel";
            this.wageLabel.Size = new System.Drawing.Size(71, 17);
            this.wageLabel.TabIndex = 4;
            this.wageLabel.Text = "$300/week";
            // 
            // cashPictureBox
            // 
            this.cashPictureBox.Image = global::Garlario.Properties.Resources.header_cache;
            this.cashPictureBox.Location = new System.Drawing.Point(95, 92);
            this.cashPictureBox.Name = "cashPictureBox";
            this.cashPictureBox.Size = new System.Drawing.Size(31, 30);
            this.cashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.cashPictureBox.TabIndex = 5;
            this.cashPictureBox.TabStop = false;
            // 
            // bonusRewardPictureBox
            // 
            this.bonusRewardPictureBox.Location = new System.Drawing.Point(95, 45);
            this.bonusRewardPictureBox.Name = "bonusRewardPictureBox";
            this.bonusRewardPictureBox.Size = new System.Drawing.Size(35, 35);
            this.bonusRewardPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusRewardPictureBox.TabIndex = 6;
            this.bonusRewardPictureBox.TabStop = false;
            // 
            // bonusFuelPictureBox
            // 
            this.bonusFuelPictureBox.Location = new System.Drawing.Point(135, 45);
            this.bonusFuelPictureBox.Name = "bonusFuelPictureBox";
            this.bonusFuelPictureBox.Size = new System.Drawing.Size(35, 35);
            this.bonusFuelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusFuelPictureBox.TabIndex = 7;
            this.bonusFuelPictureBox.TabStop = false;
            // 
            // bonusMissionPictureBox
            // 
            this.bonusMissionPictureBox.Location = new System.Drawing.Point(175, 45);
            this.bonusMissionPictureBox.Name = "bonusMissionPictureBox";
            this.bonusMissionPictureBox.Size = new System.Drawing.Size(35, 35);
            this.bonusMissionPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusMissionPictureBox.TabIndex = 8;
            this.bonusMissionPictureBox.TabStop = false;
            // 
            // bonusMecPictureBox
            // 
            this.bonusMecPictureBox.Location = new System.Drawing.Point(215, 45);
            this.bonusMecPictureBox.Name = "bonusMecPictureBox";
            this.bonusMecPictureBox.Size = new System.Drawing.Size(35, 35);
            this.bonusMecPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusMecPictureBox.TabIndex = 9;
            this.bonusMecPictureBox.TabStop = false;
            // 
            // bonusDeluxePictureBox
            // 
            this.bonusDeluxePictureBox.Location = new System.Drawing.Point(255, 45);
            this.bonusDeluxePictureBox.Name = "bonusDeluxePictureBox";
            this.bonusDeluxePictureBox.Size = new System.Drawing.Size(35, 35);
            this.bonusDeluxePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusDeluxePictureBox.TabIndex = 10;
            this.bonusDeluxePictureBox.TabStop = false;
            // 
            // hireManagerPictureBox
            // 
            this.hireManagerPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hireManagerPictureBox.Image = global::Garlario.Properties.Resources.StaffPilots_hire_button;
            this.hireManagerPictureBox.Location = new System.Drawing.Point(288, 103);
            this.hireManagerPictureBox.Name = "hireManagerPictureBox";
            this.hireManagerPictureBox.Size = new System.Drawing.Size(35, 35);
            this.hireManagerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hireManagerPictureBox.TabIndex = 11;
            this.hireManagerPictureBox.TabStop = false;
            this.hireManagerPictureBox.Click += new System.EventHandler(this.hireManagerPictureBox_Click);
            // 
            // avatarPanel
            // 
            this.avatarPanel.BackColor = System.Drawing.Color.Transparent;
            this.avatarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.avatarPanel.Location = new System.Drawing.Point(10, 8);
            this.avatarPanel.Name = "avatarPanel";
            this.avatarPanel.Size = new System.Drawing.Size(72, 100);
            this.avatarPanel.TabIndex = 1;
            // 
            // AiManagerMarketItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(68)))));
            this.Controls.Add(this.avatarPanel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.locationLabel);
            this.Controls.Add(this.wageLabel);
            this.Controls.Add(this.cashPictureBox);
            this.Controls.Add(this.bonusRewardPictureBox);
            this.Controls.Add(this.bonusFuelPictureBox);
            this.Controls.Add(this.bonusMissionPictureBox);
            this.Controls.Add(this.bonusMecPictureBox);
            this.Controls.Add(this.bonusDeluxePictureBox);
            this.Controls.Add(this.hireManagerPictureBox);
            this.Name = "AiManagerMarketItem";
            this.Size = new System.Drawing.Size(330, 143);
            ((System.ComponentModel.ISupportInitialize)(this.cashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusRewardPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusFuelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMissionPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMecPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusDeluxePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hireManagerPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel avatarPanel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label locationLabel;
        private System.Windows.Forms.Label wageLabel;
        private System.Windows.Forms.PictureBox cashPictureBox;
        private System.Windows.Forms.PictureBox bonusRewardPictureBox;
        private System.Windows.Forms.PictureBox bonusFuelPictureBox;
        private System.Windows.Forms.PictureBox bonusMissionPictureBox;
        private System.Windows.Forms.PictureBox bonusMecPictureBox;
        private System.Windows.Forms.PictureBox bonusDeluxePictureBox;
        private System.Windows.Forms.PictureBox hireManagerPictureBox;
    }
}
