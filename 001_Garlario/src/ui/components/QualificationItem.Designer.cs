namespace Garlario.ui.components
{
    partial class QualificationItem
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public int Id { get; set; }
        public string Description { get; set; }
        public int Cost { get; set; }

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
            this.ribbonPictureBox = new System.Windows.Forms.PictureBox();
            this.qualifPanel = new System.Windows.Forms.Panel();
            this.Star1PictureBox = new System.Windows.Forms.PictureBox();
            this.Star2PictureBox = new System.Windows.Forms.PictureBox();
            this.Star3PictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonPictureBox)).BeginInit();
            this.qualifPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Star1PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star3PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPictureBox
            // 
            this.ribbonPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ribbonPictureBox.Image = global::Garlario.Properties.Resources.qualif_ribbon_ko;
            this.ribbonPictureBox.Location = new System.Drawing.Point(58, 84);
            this.ribbonPictureBox.Name = "ribbonPictureBox";
            this.ribbonPictureBox.Size = new System.Drawing.Size(42, 55);
            this.ribbonPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ribbonPictureBox.TabIndex = 45;
            this.ribbonPictureBox.TabStop = false;
            // 
            // qualifPanel
            // 
            this.qualifPanel.BackColor = System.Drawing.Color.Transparent;
            this.qualifPanel.BackgroundImage = global::Garlario.Properties.Resources.hangar_catA;
            this.qualifPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.qualifPanel.Controls.Add(this.ribbonPictureBox);
            this.qualifPanel.Location = new System.Drawing.Point(10, -18);
            this.qualifPanel.Name = "qualifPanel";
            this.qualifPanel.Size = new System.Drawing.Size(100, 144);
            this.qualifPanel.TabIndex = 48;
            this.qualifPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qualifPanel_MouseClick);
            // 
            // Star1PictureBox
            // 
            this.Star1PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.Star1PictureBox.Image = global::Garlario.Properties.Resources.qualif_star_ko;
            this.Star1PictureBox.Location = new System.Drawing.Point(10, 133);
            this.Star1PictureBox.Name = "Star1PictureBox";
            this.Star1PictureBox.Size = new System.Drawing.Size(31, 30);
            this.Star1PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Star1PictureBox.TabIndex = 46;
            this.Star1PictureBox.TabStop = false;
            // 
            // Star2PictureBox
            // 
            this.Star2PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.Star2PictureBox.Image = global::Garlario.Properties.Resources.qualif_star_ko;
            this.Star2PictureBox.Location = new System.Drawing.Point(44, 133);
            this.Star2PictureBox.Name = "Star2PictureBox";
            this.Star2PictureBox.Size = new System.Drawing.Size(31, 30);
            this.Star2PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Star2PictureBox.TabIndex = 49;
            this.Star2PictureBox.TabStop = false;
            // 
            // Star3PictureBox
            // 
            this.Star3PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.Star3PictureBox.Image = global::Garlario.Properties.Resources.qualif_star_ko;
            this.Star3PictureBox.Location = new System.Drawing.Point(78, 133);
            this.Star3PictureBox.Name = "Star3PictureBox";
            this.Star3PictureBox.Size = new System.Drawing.Size(31, 30);
            this.Star3PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Star3PictureBox.TabIndex = 50;
            this.Star3PictureBox.TabStop = false;
            // 
            // QualificationItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(68)))));
            this.BackgroundImage = global::Garlario.Properties.Resources.backGroungBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.Star3PictureBox);
            this.Controls.Add(this.Star2PictureBox);
            this.Controls.Add(this.Star1PictureBox);
            this.Controls.Add(this.qualifPanel);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "QualificationItem";
            this.Size = new System.Drawing.Size(120, 170);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QualificationItem_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonPictureBox)).EndInit();
            this.qualifPanel.ResumeLayout(false);
            this.qualifPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Star1PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Star3PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.PictureBox ribbonPictureBox;
        private System.Windows.Forms.Panel qualifPanel;
        public System.Windows.Forms.PictureBox Star1PictureBox;
        public System.Windows.Forms.PictureBox Star2PictureBox;
        public System.Windows.Forms.PictureBox Star3PictureBox;

        int radius = 50;
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern System.IntPtr CreateRoundRgn
        (
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );
        [System.Runtime.InteropServices.DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern System.IntPtr CreateRoundRectRgn
        (
            int nLeftRect,      // x-coordinate of upper-left corner
            int nTopRect,       // y-coordinate of upper-left corner
            int nRightRect,     // x-coordinate of lower-right corner
            int nBottomRect,    // y-coordinate of lower-right corner
            int nWidthEllipse,  // width of ellipse
            int nHeightEllipse  // height of ellipse
        );
    }
}
