using Garlario.Core.Util;

namespace Garlario.ui.components.Briefing
{
  partial class Briefing_brief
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
      this.panel1 = new System.Windows.Forms.Panel();
      this.paxPictureBox = new System.Windows.Forms.PictureBox();
      this.rewardLabel = new System.Windows.Forms.Label();
      this.distanceLabel = new System.Windows.Forms.Label();
      this.weightLabel = new System.Windows.Forms.Label();
      this.rewardPictureBox = new System.Windows.Forms.PictureBox();
      this.distancePictureBox = new System.Windows.Forms.PictureBox();
      this.paxLabel = new System.Windows.Forms.Label();
      this.weightPictureBox = new System.Windows.Forms.PictureBox();
      this.missionTypeImagePanel = new System.Windows.Forms.Panel();
      this.ArrivalLabel = new System.Windows.Forms.Label();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.paxPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rewardPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.distancePictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.weightPictureBox)).BeginInit();
      this.missionTypeImagePanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.panel1.Controls.Add(this.paxPictureBox);
      this.panel1.Controls.Add(this.rewardLabel);
      this.panel1.Controls.Add(this.distanceLabel);
      this.panel1.Controls.Add(this.weightLabel);
      this.panel1.Controls.Add(this.rewardPictureBox);
      this.panel1.Controls.Add(this.distancePictureBox);
      this.panel1.Controls.Add(this.paxLabel);
      this.panel1.Controls.Add(this.weightPictureBox);
      this.panel1.Location = new System.Drawing.Point(4, 217);
      this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(872, 266);
      this.panel1.TabIndex = 34;
      // 
      // paxPictureBox
      // 
      this.paxPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.paxPictureBox.Image = global::Garlario.Properties.Resources.brieffing_pax_green;
      this.paxPictureBox.Location = new System.Drawing.Point(29, 26);
      this.paxPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.paxPictureBox.Name = "paxPictureBox";
      this.paxPictureBox.Size = new System.Drawing.Size(45, 45);
      this.paxPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.paxPictureBox.TabIndex = 35;
      this.paxPictureBox.TabStop = false;
      // 
      // rewardLabel
      // 
      this.rewardLabel.AutoSize = true;
      this.rewardLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.rewardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rewardLabel.ForeColor = System.Drawing.Color.White;
      this.rewardLabel.Location = new System.Drawing.Point(90, 210);
      this.rewardLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.rewardLabel.Name = "rewardLabel";
      this.rewardLabel.Size = new System.Drawing.Size(26, 29);
      this.rewardLabel.TabIndex = 39;
      this.rewardLabel.Text = "0";
      // 
      // distanceLabel
      // 
      this.distanceLabel.AutoSize = true;
      this.distanceLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.distanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.distanceLabel.ForeColor = System.Drawing.Color.White;
      this.distanceLabel.Location = new System.Drawing.Point(90, 152);
      this.distanceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.distanceLabel.Name = "distanceLabel";
      this.distanceLabel.Size = new System.Drawing.Size(90, 29);
      this.distanceLabel.TabIndex = 40;
      this.distanceLabel.Text = "150 km";
      // 
      // weightLabel
      // 
      this.weightLabel.AutoSize = true;
      this.weightLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.weightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.weightLabel.ForeColor = System.Drawing.Color.White;
      this.weightLabel.Location = new System.Drawing.Point(90, 98);
      this.weightLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.weightLabel.Name = "weightLabel";
      this.weightLabel.Size = new System.Drawing.Size(90, 29);
      this.weightLabel.TabIndex = 38;
      this.weightLabel.Text = "180 lbs";
      // 
      // rewardPictureBox
      // 
      this.rewardPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.rewardPictureBox.Image = global::Garlario.Properties.Resources.brieffing_cash_green;
      this.rewardPictureBox.Location = new System.Drawing.Point(29, 200);
      this.rewardPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.rewardPictureBox.Name = "rewardPictureBox";
      this.rewardPictureBox.Size = new System.Drawing.Size(45, 45);
      this.rewardPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.rewardPictureBox.TabIndex = 33;
      this.rewardPictureBox.TabStop = false;
      // 
      // distancePictureBox
      // 
      this.distancePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.distancePictureBox.Image = global::Garlario.Properties.Resources.brieffing_distance_green;
      this.distancePictureBox.Location = new System.Drawing.Point(29, 142);
      this.distancePictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.distancePictureBox.Name = "distancePictureBox";
      this.distancePictureBox.Size = new System.Drawing.Size(45, 45);
      this.distancePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.distancePictureBox.TabIndex = 34;
      this.distancePictureBox.TabStop = false;
      // 
      // paxLabel
      // 
      this.paxLabel.AutoSize = true;
      this.paxLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.paxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.paxLabel.ForeColor = System.Drawing.Color.White;
      this.paxLabel.Location = new System.Drawing.Point(90, 39);
      this.paxLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.paxLabel.Name = "paxLabel";
      this.paxLabel.Size = new System.Drawing.Size(26, 29);
      this.paxLabel.TabIndex = 37;
      this.paxLabel.Text = "2";
      // 
      // weightPictureBox
      // 
      this.weightPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.weightPictureBox.Image = global::Garlario.Properties.Resources.brieffing_weight_greenbis;
      this.weightPictureBox.Location = new System.Drawing.Point(29, 84);
      this.weightPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.weightPictureBox.Name = "weightPictureBox";
      this.weightPictureBox.Size = new System.Drawing.Size(45, 45);
      this.weightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.weightPictureBox.TabIndex = 36;
      this.weightPictureBox.TabStop = false;
      // 
      // missionTypeImagePanel
      // 
      this.missionTypeImagePanel.BackgroundImage = global::Garlario.Properties.Resources.bLiveEmergency;
      this.missionTypeImagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.missionTypeImagePanel.Controls.Add(this.ArrivalLabel);
      this.missionTypeImagePanel.Location = new System.Drawing.Point(4, -14);
      this.missionTypeImagePanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.missionTypeImagePanel.Name = "missionTypeImagePanel";
      this.missionTypeImagePanel.Size = new System.Drawing.Size(872, 238);
      this.missionTypeImagePanel.TabIndex = 42;
      // 
      // ArrivalLabel
      // 
      this.ArrivalLabel.AutoSize = true;
      this.ArrivalLabel.BackColor = System.Drawing.Color.Transparent;
      this.ArrivalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ArrivalLabel.ForeColor = System.Drawing.Color.White;
      this.ArrivalLabel.Location = new System.Drawing.Point(0, 162);
      this.ArrivalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.ArrivalLabel.Name = "ArrivalLabel";
      this.ArrivalLabel.Size = new System.Drawing.Size(0, 64);
      this.ArrivalLabel.TabIndex = 42;
      // 
      // Briefing_brief
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
      this.Controls.Add(this.missionTypeImagePanel);
      this.Controls.Add(this.panel1);
      this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.Name = "Briefing_brief";
      this.Size = new System.Drawing.Size(880, 488);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.paxPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rewardPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.distancePictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.weightPictureBox)).EndInit();
      this.missionTypeImagePanel.ResumeLayout(false);
      this.missionTypeImagePanel.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label distanceLabel;
    private System.Windows.Forms.Label rewardLabel;
    private System.Windows.Forms.Label weightLabel;
    private System.Windows.Forms.Label paxLabel;
    public System.Windows.Forms.PictureBox weightPictureBox;
    public System.Windows.Forms.PictureBox paxPictureBox;
    public System.Windows.Forms.PictureBox distancePictureBox;
    public System.Windows.Forms.PictureBox rewardPictureBox;
    private System.Windows.Forms.Label ArrivalLabel;
    private System.Windows.Forms.Panel missionTypeImagePanel;
    public System.Drawing.Bitmap Image { set { missionTypeImagePanel.BackgroundImage = value; } }
    public string Arrival { set { ArrivalLabel.Text = value; } }
    public int Pax { set { paxLabel.Text = value.ToString(); } }
    public int Weight { set { weightLabel.Text = value.ToString() + " lbs"; } }
    public int Distance { set { distanceLabel.Text = value > 0 ? value.ToString() + " NM" : "NA"; } }
    public int Reward { set { rewardLabel.Text = value > 0 ? Convertion.NumberToStringDollar(value) : "NA"; } }

  }
}
