namespace Garlario.ui.panels
{
    partial class searchBar
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tB_ICAO = new System.Windows.Forms.TextBox();
            this.pb_ICAO_Reset = new System.Windows.Forms.PictureBox();
            this.pb_ICAO_Tower = new System.Windows.Forms.PictureBox();
            this.pB_ICAO_search = new System.Windows.Forms.PictureBox();
            this.pB_ICAO_Background = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ICAO_Reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ICAO_Tower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_ICAO_search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_ICAO_Background)).BeginInit();
            this.SuspendLayout();
            // 
            // tB_ICAO
            // 
            this.tB_ICAO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.tB_ICAO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tB_ICAO.Font = new System.Drawing.Font("Roboto Condensed", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tB_ICAO.ForeColor = System.Drawing.Color.White;
            this.tB_ICAO.Location = new System.Drawing.Point(42, 10);
            this.tB_ICAO.Name = "tB_ICAO";
            this.tB_ICAO.Size = new System.Drawing.Size(65, 27);
            this.tB_ICAO.TabIndex = 2;
            this.tB_ICAO.Text = "LFMN";
            // 
            // pb_ICAO_Reset
            // 
            this.pb_ICAO_Reset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.pb_ICAO_Reset.Image = global::Garlario.Properties.Resources.mission_ICAO_refresh;
            this.pb_ICAO_Reset.Location = new System.Drawing.Point(155, 9);
            this.pb_ICAO_Reset.Name = "pb_ICAO_Reset";
            this.pb_ICAO_Reset.Size = new System.Drawing.Size(35, 35);
            this.pb_ICAO_Reset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_ICAO_Reset.TabIndex = 4;
            this.pb_ICAO_Reset.TabStop = false;
            // 
            // pb_ICAO_Tower
            // 
            this.pb_ICAO_Tower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.pb_ICAO_Tower.Image = global::Garlario.Properties.Resources.mission_ICAO_tower;
            this.pb_ICAO_Tower.Location = new System.Drawing.Point(10, 8);
            this.pb_ICAO_Tower.Name = "pb_ICAO_Tower";
            this.pb_ICAO_Tower.Size = new System.Drawing.Size(25, 35);
            this.pb_ICAO_Tower.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_ICAO_Tower.TabIndex = 3;
            this.pb_ICAO_Tower.TabStop = false;
            // 
            // pB_ICAO_search
            // 
            this.pB_ICAO_search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.pB_ICAO_search.Image = global::Garlario.Properties.Resources.mission_ICAO_search;
            this.pB_ICAO_search.Location = new System.Drawing.Point(114, 9);
            this.pB_ICAO_search.Name = "pB_ICAO_search";
            this.pB_ICAO_search.Size = new System.Drawing.Size(35, 35);
            this.pB_ICAO_search.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_ICAO_search.TabIndex = 1;
            this.pB_ICAO_search.TabStop = false;
            // 
            // pB_ICAO_Background
            // 
            this.pB_ICAO_Background.Image = global::Garlario.Properties.Resources.mission_ICAO_background;
            this.pB_ICAO_Background.Location = new System.Drawing.Point(0, 0);
            this.pB_ICAO_Background.Name = "pB_ICAO_Background";
            this.pB_ICAO_Background.Size = new System.Drawing.Size(200, 53);
            this.pB_ICAO_Background.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_ICAO_Background.TabIndex = 0;
            this.pB_ICAO_Background.TabStop = false;
            // 
            // searchBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.Controls.Add(this.pb_ICAO_Reset);
            this.Controls.Add(this.pb_ICAO_Tower);
            this.Controls.Add(this.tB_ICAO);
            this.Controls.Add(this.pB_ICAO_search);
            this.Controls.Add(this.pB_ICAO_Background);
            this.Name = "searchBar";
            this.Size = new System.Drawing.Size(200, 53);
            ((System.ComponentModel.ISupportInitialize)(this.pb_ICAO_Reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ICAO_Tower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_ICAO_search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_ICAO_Background)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.PictureBox pB_ICAO_Background;
        private System.Windows.Forms.PictureBox pB_ICAO_search;
        private System.Windows.Forms.TextBox tB_ICAO;
        private System.Windows.Forms.PictureBox pb_ICAO_Tower;
        private System.Windows.Forms.PictureBox pb_ICAO_Reset;
    }
}
