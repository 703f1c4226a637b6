using Garlario.ui.common;

namespace Garlario.ui.components
{
    partial class FBOItem
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox fboImg;
        public System.Windows.Forms.PictureBox hubManagerImage;
        private CustomLabel aircraftLb;
        private CustomLabel airportLb;
        private System.Windows.Forms.PictureBox bonusMecPictureBox;
        private System.Windows.Forms.PictureBox bonusMissionPictureBox;
        private System.Windows.Forms.PictureBox bonusDeluxePictureBox;
        private System.Windows.Forms.PictureBox bonusFuelPictureBox;
        private System.Windows.Forms.PictureBox bonusRewardPictureBox;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.hubManagerImage = new System.Windows.Forms.PictureBox();
            this.fboImg = new System.Windows.Forms.PictureBox();
            this.airportLb = new Garlario.ui.common.CustomLabel();
            this.aircraftLb = new Garlario.ui.common.CustomLabel();
            this.bonusMecPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusMissionPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusDeluxePictureBox = new System.Windows.Forms.PictureBox();
            this.bonusFuelPictureBox = new System.Windows.Forms.PictureBox();
            this.bonusRewardPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.hubManagerImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fboImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMecPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMissionPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusDeluxePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusFuelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusRewardPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // hubManagerImage
            // 
            this.hubManagerImage.BackColor = System.Drawing.Color.Transparent;
            this.hubManagerImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hubManagerImage.Location = new System.Drawing.Point(285, 155);
            this.hubManagerImage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hubManagerImage.Name = "hubManagerImage";
            this.hubManagerImage.Size = new System.Drawing.Size(69, 100);
            this.hubManagerImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hubManagerImage.TabIndex = 4;
            this.hubManagerImage.TabStop = false;
            this.hubManagerImage.Click += new System.EventHandler(this.managerImage_Click);
            // 
            // fboImg
            // 
            this.fboImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fboImg.Enabled = false;
            this.fboImg.Image = global::Garlario.Properties.Resources.noFBO;
            this.fboImg.Location = new System.Drawing.Point(0, 0);
            this.fboImg.Margin = new System.Windows.Forms.Padding(0);
            this.fboImg.Name = "fboImg";
            this.fboImg.Size = new System.Drawing.Size(360, 185);
            this.fboImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fboImg.TabIndex = 0;
            this.fboImg.TabStop = false;
            // 
            // airportLb
            // 
            this.airportLb.AutoSize = true;
            this.airportLb.BackColor = System.Drawing.Color.Transparent;
            this.airportLb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.airportLb.Enabled = false;
            this.airportLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.airportLb.ForeColor = System.Drawing.Color.White;
            this.airportLb.Location = new System.Drawing.Point(4, 188);
            this.airportLb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.airportLb.Name = "airportLb";
            this.airportLb.Size = new System.Drawing.Size(88, 30);
            this.airportLb.TabIndex = 3;
            this.airportLb.Text = "LFMN";
            // 
            // aircraftLb
            // 
            this.aircraftLb.AutoSize = true;
            this.aircraftLb.BackColor = System.Drawing.Color.Transparent;
            this.aircraftLb.Enabled = false;
            this.aircraftLb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aircraftLb.ForeColor = System.Drawing.Color.White;
            this.aircraftLb.Location = new System.Drawing.Point(68, 192);
            this.aircraftLb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.aircraftLb.Name = "aircraftLb";
            this.aircraftLb.Size = new System.Drawing.Size(0, 22);
            this.aircraftLb.TabIndex = 2;
            // 
            // bonusMecPictureBox
            // 
            this.bonusMecPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.bonusMecPictureBox.Image = global::Garlario.Properties.Resources.StaffHub_no_bonusReapir;
            this.bonusMecPictureBox.Location = new System.Drawing.Point(158, 223);
            this.bonusMecPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bonusMecPictureBox.Name = "bonusMecPictureBox";
            this.bonusMecPictureBox.Size = new System.Drawing.Size(30, 31);
            this.bonusMecPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusMecPictureBox.TabIndex = 6;
            this.bonusMecPictureBox.TabStop = false;
            // 
            // bonusMissionPictureBox
            // 
            this.bonusMissionPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.bonusMissionPictureBox.Image = global::Garlario.Properties.Resources.StaffHub_no_bonusMission;
            this.bonusMissionPictureBox.Location = new System.Drawing.Point(196, 223);
            this.bonusMissionPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bonusMissionPictureBox.Name = "bonusMissionPictureBox";
            this.bonusMissionPictureBox.Size = new System.Drawing.Size(30, 31);
            this.bonusMissionPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusMissionPictureBox.TabIndex = 7;
            this.bonusMissionPictureBox.TabStop = false;
            // 
            // bonusDeluxePictureBox
            // 
            this.bonusDeluxePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.bonusDeluxePictureBox.Image = global::Garlario.Properties.Resources.StaffHub_no_bonusDeluxe;
            this.bonusDeluxePictureBox.Location = new System.Drawing.Point(236, 223);
            this.bonusDeluxePictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bonusDeluxePictureBox.Name = "bonusDeluxePictureBox";
            this.bonusDeluxePictureBox.Size = new System.Drawing.Size(30, 31);
            this.bonusDeluxePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusDeluxePictureBox.TabIndex = 8;
            this.bonusDeluxePictureBox.TabStop = false;
            // 
            // bonusFuelPictureBox
            // 
            this.bonusFuelPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.bonusFuelPictureBox.Image = global::Garlario.Properties.Resources.StaffHub_no_bonusFuel;
            this.bonusFuelPictureBox.Location = new System.Drawing.Point(80, 223);
            this.bonusFuelPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bonusFuelPictureBox.Name = "bonusFuelPictureBox";
            this.bonusFuelPictureBox.Size = new System.Drawing.Size(30, 31);
            this.bonusFuelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusFuelPictureBox.TabIndex = 9;
            this.bonusFuelPictureBox.TabStop = false;
            // 
            // bonusRewardPictureBox
            // 
            this.bonusRewardPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.bonusRewardPictureBox.Image = global::Garlario.Properties.Resources.StaffHub_no_bonusReward;
            this.bonusRewardPictureBox.Location = new System.Drawing.Point(118, 223);
            this.bonusRewardPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bonusRewardPictureBox.Name = "bonusRewardPictureBox";
            this.bonusRewardPictureBox.Size = new System.Drawing.Size(30, 31);
            this.bonusRewardPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusRewardPictureBox.TabIndex = 10;
            this.bonusRewardPictureBox.TabStop = false;
            // 
            // FBOItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BackgroundImage = global::Garlario.Properties.Resources.hangar_background_unselected;
            this.Controls.Add(this.bonusRewardPictureBox);
            this.Controls.Add(this.bonusFuelPictureBox);
            this.Controls.Add(this.bonusDeluxePictureBox);
            this.Controls.Add(this.bonusMissionPictureBox);
            this.Controls.Add(this.bonusMecPictureBox);
            this.Controls.Add(this.hubManagerImage);
            this.Controls.Add(this.airportLb);
            this.Controls.Add(this.aircraftLb);
            this.Controls.Add(this.fboImg);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FBOItem";
            this.Size = new System.Drawing.Size(360, 262);
            this.Click += new System.EventHandler(this.FBOItem_Click);
            ((System.ComponentModel.ISupportInitialize)(this.hubManagerImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fboImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMecPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusMissionPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusDeluxePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusFuelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusRewardPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
