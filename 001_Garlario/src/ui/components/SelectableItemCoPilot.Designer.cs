namespace Garlario.ui.components
{
    public partial class SelectableItemCoPilot
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pilotPicturebox;
        private ui.common.CustomLabel pilotNameLabel;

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
            panel1 = new System.Windows.Forms.Panel();
            this.pilotNameLabel = new ui.common.CustomLabel();
            this.pilotPicturebox = new System.Windows.Forms.PictureBox();
            this.HasPlanePictureBox = new System.Windows.Forms.PictureBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pilotPicturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasPlanePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            panel1.Controls.Add(this.pilotNameLabel);
            panel1.Controls.Add(this.pilotPicturebox);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            panel1.MaximumSize = new System.Drawing.Size(253, 62);
            panel1.MinimumSize = new System.Drawing.Size(253, 62);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(253, 62);
            panel1.TabIndex = 0;
            panel1.Click += new System.EventHandler(panel1_Click);
            panel1.Paint += new System.Windows.Forms.PaintEventHandler(panel1_Paint);
            // 
            // pilotNameLabel
            // 
            this.pilotNameLabel.Enabled = false;
            this.pilotNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pilotNameLabel.ForeColor = System.Drawing.Color.White;
            this.pilotNameLabel.Location = new System.Drawing.Point(52, 14);
            this.pilotNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pilotNameLabel.Name = "pilotNameLabel";
            this.pilotNameLabel.Size = new System.Drawing.Size(173, 37);
            this.pilotNameLabel.TabIndex = 1;
            this.pilotNameLabel.Text = "label1";
            this.pilotNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pilotNameLabel.Click += new System.EventHandler(this.pilotNameLabel_Click);
            // 
            // pilotPicturebox
            // 
            this.pilotPicturebox.Enabled = false;
            this.pilotPicturebox.Location = new System.Drawing.Point(7, 4);
            this.pilotPicturebox.Margin = new System.Windows.Forms.Padding(4);
            this.pilotPicturebox.Name = "pilotPicturebox";
            this.pilotPicturebox.Size = new System.Drawing.Size(40, 54);
            this.pilotPicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pilotPicturebox.TabIndex = 0;
            this.pilotPicturebox.TabStop = false;
            // 
            // HasPlanePictureBox
            // 
            this.HasPlanePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HasPlanePictureBox.Image = global::Garlario.Properties.Resources.pushpin_player;
            this.HasPlanePictureBox.Location = new System.Drawing.Point(240, 14);
            this.HasPlanePictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.HasPlanePictureBox.Name = "HasPlanePictureBox";
            this.HasPlanePictureBox.Size = new System.Drawing.Size(40, 37);
            this.HasPlanePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.HasPlanePictureBox.TabIndex = 2;
            this.HasPlanePictureBox.TabStop = false;
            this.HasPlanePictureBox.Click += new System.EventHandler(this.HasPlanePictureBox_Click);
            // 
            // SelectableItemCoPilot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.Controls.Add(this.HasPlanePictureBox);
            this.Controls.Add(panel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SelectableItemCoPilot";
            this.Size = new System.Drawing.Size(280, 62);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pilotPicturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasPlanePictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
