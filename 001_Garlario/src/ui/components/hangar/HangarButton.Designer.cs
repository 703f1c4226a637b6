namespace Garlario.ui.components.hangar
{
    partial class HangarButton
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
      this.MovePlanePictureBox = new System.Windows.Forms.PictureBox();
      this.InsurePLanePictureBox = new System.Windows.Forms.PictureBox();
      this.SellPlanePictureBox = new System.Windows.Forms.PictureBox();
      this.SearchMarketPictureBox = new System.Windows.Forms.PictureBox();
      this.SerachMissionPictureBox = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.MovePlanePictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.InsurePLanePictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SellPlanePictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SearchMarketPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SerachMissionPictureBox)).BeginInit();
      this.SuspendLayout();
      //
      // MovePlanePictureBox
      //
      this.MovePlanePictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_move;
      this.MovePlanePictureBox.Location = new System.Drawing.Point(-1, 0);
      this.MovePlanePictureBox.Name = "MovePlanePictureBox";
      this.MovePlanePictureBox.Size = new System.Drawing.Size(38, 38);
      this.MovePlanePictureBox.TabIndex = 0;
      this.MovePlanePictureBox.TabStop = false;
      //
      // InsurePLanePictureBox
      //
      this.InsurePLanePictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_insurance;
      this.InsurePLanePictureBox.Location = new System.Drawing.Point(43, 0);
      this.InsurePLanePictureBox.Name = "InsurePLanePictureBox";
      this.InsurePLanePictureBox.Size = new System.Drawing.Size(38, 38);
      this.InsurePLanePictureBox.TabIndex = 1;
      this.InsurePLanePictureBox.TabStop = false;
      //
      // SellPlanePictureBox
      //
      this.SellPlanePictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_sell;
      this.SellPlanePictureBox.Location = new System.Drawing.Point(87, 0);
      this.SellPlanePictureBox.Name = "SellPlanePictureBox";
      this.SellPlanePictureBox.Size = new System.Drawing.Size(38, 38);
      this.SellPlanePictureBox.TabIndex = 2;
      this.SellPlanePictureBox.TabStop = false;
      //
      // SearchMarketPictureBox
      //
      this.SearchMarketPictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_search_market;
      this.SearchMarketPictureBox.Location = new System.Drawing.Point(323, 0);
      this.SearchMarketPictureBox.Name = "SearchMarketPictureBox";
      this.SearchMarketPictureBox.Size = new System.Drawing.Size(38, 38);
      this.SearchMarketPictureBox.TabIndex = 3;
      this.SearchMarketPictureBox.TabStop = false;
      //
      // SerachMissionPictureBox
      //
      this.SerachMissionPictureBox.Image = global::Garlario.Properties.Resources.hangar_btn_search_mission;
      this.SerachMissionPictureBox.Location = new System.Drawing.Point(367, -1);
      this.SerachMissionPictureBox.Name = "SerachMissionPictureBox";
      this.SerachMissionPictureBox.Size = new System.Drawing.Size(38, 38);
      this.SerachMissionPictureBox.TabIndex = 4;
      this.SerachMissionPictureBox.TabStop = false;
      //
      // HangarButton
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.Controls.Add(this.SerachMissionPictureBox);
      this.Controls.Add(this.SearchMarketPictureBox);
      this.Controls.Add(this.SellPlanePictureBox);
      this.Controls.Add(this.InsurePLanePictureBox);
      this.Controls.Add(this.MovePlanePictureBox);
      this.Name = "HangarButton";
      this.Size = new System.Drawing.Size(405, 40);
      ((System.ComponentModel.ISupportInitialize)(this.MovePlanePictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.InsurePLanePictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SellPlanePictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SearchMarketPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SerachMissionPictureBox)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.PictureBox MovePlanePictureBox;
    private System.Windows.Forms.PictureBox InsurePLanePictureBox;
    private System.Windows.Forms.PictureBox SellPlanePictureBox;
    private System.Windows.Forms.PictureBox SearchMarketPictureBox;
    private System.Windows.Forms.PictureBox SerachMissionPictureBox;
  }
}
