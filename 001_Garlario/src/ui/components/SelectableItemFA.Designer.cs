using Garlario.ui.common;

namespace Garlario.ui.components
{
    partial class SelectableItemFA
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pilotPicturebox;
        private CustomLabel pilotNameLabel;
        private System.Windows.Forms.PictureBox HasPlanePictureBox;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pilotNameLabel = new Garlario.ui.common.CustomLabel();
            this.pilotPicturebox = new System.Windows.Forms.PictureBox();
            this.HasPlanePictureBox = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pilotPicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasPlanePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.panel1.Controls.Add(this.pilotNameLabel);
            this.panel1.Controls.Add(this.pilotPicturebox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(8);
            this.panel1.MaximumSize = new System.Drawing.Size(285, 77);
            this.panel1.MinimumSize = new System.Drawing.Size(285, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(285, 77);
            this.panel1.TabIndex = 0;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // pilotNameLabel
            // 
            this.pilotNameLabel.Enabled = false;
            this.pilotNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pilotNameLabel.ForeColor = System.Drawing.Color.White;
            this.pilotNameLabel.Location = new System.Drawing.Point(58, 18);
            this.pilotNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pilotNameLabel.Name = "pilotNameLabel";
            this.pilotNameLabel.Size = new System.Drawing.Size(195, 46);
            this.pilotNameLabel.TabIndex = 1;
            this.pilotNameLabel.Text = "label1";
            this.pilotNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pilotNameLabel.Click += new System.EventHandler(this.pilotNameLabel_Click);
            // 
            // pilotPicturebox
            // 
            this.pilotPicturebox.Enabled = false;
            this.pilotPicturebox.Location = new System.Drawing.Point(8, 5);
            this.pilotPicturebox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pilotPicturebox.Name = "pilotPicturebox";
            this.pilotPicturebox.Size = new System.Drawing.Size(45, 68);
            this.pilotPicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pilotPicturebox.TabIndex = 0;
            this.pilotPicturebox.TabStop = false;
            // 
            // HasPlanePictureBox
            // 
            this.HasPlanePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HasPlanePictureBox.Image = global::Garlario.Properties.Resources.pushpin_player;
            this.HasPlanePictureBox.Location = new System.Drawing.Point(270, 18);
            this.HasPlanePictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.HasPlanePictureBox.Name = "HasPlanePictureBox";
            this.HasPlanePictureBox.Size = new System.Drawing.Size(45, 46);
            this.HasPlanePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.HasPlanePictureBox.TabIndex = 2;
            this.HasPlanePictureBox.TabStop = false;
            this.HasPlanePictureBox.Click += new System.EventHandler(this.HasPlanePictureBox_Click);
            // 
            // SelectableItemFA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.Controls.Add(this.HasPlanePictureBox);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "SelectableItemFA";
            this.Size = new System.Drawing.Size(315, 77);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pilotPicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasPlanePictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
