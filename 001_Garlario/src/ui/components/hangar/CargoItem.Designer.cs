namespace Garlario.ui.components.hangar
{
  partial class CargoItem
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
      this.naturePicturebox = new System.Windows.Forms.PictureBox();
      this.goodPImagePanel = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.naturePicturebox)).BeginInit();
      this.goodPImagePanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // naturePicturebox
      // 
      this.naturePicturebox.BackColor = System.Drawing.Color.Transparent;
      this.naturePicturebox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.naturePicturebox.Enabled = false;
      this.naturePicturebox.Image = global::Garlario.Properties.Resources.cargo_Item_fragil;
      this.naturePicturebox.ImageLocation = "";
      this.naturePicturebox.Location = new System.Drawing.Point(0, 30);
      this.naturePicturebox.Name = "naturePicturebox";
      this.naturePicturebox.Size = new System.Drawing.Size(25, 25);
      this.naturePicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.naturePicturebox.TabIndex = 2;
      this.naturePicturebox.TabStop = false;
      // 
      // goodPImagePanel
      // 
      this.goodPImagePanel.BackColor = System.Drawing.Color.Transparent;
      this.goodPImagePanel.BackgroundImage = global::Garlario.Properties.Resources.cargo_Item_Magazines;
      this.goodPImagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.goodPImagePanel.Controls.Add(this.naturePicturebox);
      this.goodPImagePanel.Location = new System.Drawing.Point(0, 0);
      this.goodPImagePanel.Name = "goodPImagePanel";
      this.goodPImagePanel.Size = new System.Drawing.Size(55, 55);
      this.goodPImagePanel.TabIndex = 28;
      this.goodPImagePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.goodPImagePanel_MouseClick);
      // 
      // CargoItem
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Controls.Add(this.goodPImagePanel);
      this.DoubleBuffered = true;
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "CargoItem";
      this.Size = new System.Drawing.Size(55, 55);
      this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CargoItem_MouseClick);
      ((System.ComponentModel.ISupportInitialize)(this.naturePicturebox)).EndInit();
      this.goodPImagePanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
    public System.Windows.Forms.PictureBox naturePicturebox;
    public System.Windows.Forms.Panel goodPImagePanel;
  }
}
