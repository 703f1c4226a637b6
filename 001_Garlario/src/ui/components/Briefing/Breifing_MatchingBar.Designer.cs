namespace Garlario.ui.components.Briefing
{
  partial class Breifing_MatchingBar
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Code généré par le Concepteur de composants

    private void InitializeComponent()
    {
      this.airportPictureBox = new System.Windows.Forms.PictureBox();
      this.airportLabel = new System.Windows.Forms.Label();
      this.aircraftPictureBox = new System.Windows.Forms.PictureBox();
      this.aircraftLabel = new System.Windows.Forms.Label();
      this.weightPictureBox = new System.Windows.Forms.PictureBox();
      this.weightLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.airportPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aircraftPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.weightPictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // airportPictureBox
      // 
      this.airportPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.airportPictureBox.Image = global::Garlario.Properties.Resources.briefing_airport_nok;
      this.airportPictureBox.Location = new System.Drawing.Point(10, 5);
      this.airportPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.airportPictureBox.Name = "airportPictureBox";
      this.airportPictureBox.Size = new System.Drawing.Size(35, 35);
      this.airportPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.airportPictureBox.TabIndex = 0;
      this.airportPictureBox.TabStop = false;
      // 
      // airportLabel
      // 
      this.airportLabel.AutoSize = true;
      this.airportLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.airportLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.airportLabel.ForeColor = System.Drawing.Color.White;
      this.airportLabel.Location = new System.Drawing.Point(55, 12);
      this.airportLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.airportLabel.Name = "airportLabel";
      this.airportLabel.Size = new System.Drawing.Size(0, 20);
      this.airportLabel.TabIndex = 1;
      // 
      // aircraftPictureBox
      // 
      this.aircraftPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.aircraftPictureBox.Image = global::Garlario.Properties.Resources.briefing_plane_nok;
      this.aircraftPictureBox.Location = new System.Drawing.Point(240, 5);
      this.aircraftPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.aircraftPictureBox.Name = "aircraftPictureBox";
      this.aircraftPictureBox.Size = new System.Drawing.Size(35, 35);
      this.aircraftPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.aircraftPictureBox.TabIndex = 2;
      this.aircraftPictureBox.TabStop = false;
      // 
      // aircraftLabel
      // 
      this.aircraftLabel.AutoSize = true;
      this.aircraftLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.aircraftLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.aircraftLabel.ForeColor = System.Drawing.Color.White;
      this.aircraftLabel.Location = new System.Drawing.Point(285, 12);
      this.aircraftLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.aircraftLabel.Name = "aircraftLabel";
      this.aircraftLabel.Size = new System.Drawing.Size(0, 20);
      this.aircraftLabel.TabIndex = 3;
      // 
      // weightPictureBox
      // 
      this.weightPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.weightPictureBox.Image = global::Garlario.Properties.Resources.briefing_weight_red;
      this.weightPictureBox.Location = new System.Drawing.Point(470, 5);
      this.weightPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.weightPictureBox.Name = "weightPictureBox";
      this.weightPictureBox.Size = new System.Drawing.Size(35, 35);
      this.weightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.weightPictureBox.TabIndex = 4;
      this.weightPictureBox.TabStop = false;
      // 
      // weightLabel
      // 
      this.weightLabel.AutoSize = true;
      this.weightLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.weightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.weightLabel.ForeColor = System.Drawing.Color.White;
      this.weightLabel.Location = new System.Drawing.Point(515, 12);
      this.weightLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.weightLabel.Name = "weightLabel";
      this.weightLabel.Size = new System.Drawing.Size(0, 20);
      this.weightLabel.TabIndex = 5;
      // 
      // Breifing_MatchingBar
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
      this.Controls.Add(this.airportPictureBox);
      this.Controls.Add(this.airportLabel);
      this.Controls.Add(this.aircraftPictureBox);
      this.Controls.Add(this.aircraftLabel);
      this.Controls.Add(this.weightPictureBox);
      this.Controls.Add(this.weightLabel);
      this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.Name = "Breifing_MatchingBar";
      this.Size = new System.Drawing.Size(700, 45);
      ((System.ComponentModel.ISupportInitialize)(this.airportPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aircraftPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.weightPictureBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.PictureBox airportPictureBox;
    private System.Windows.Forms.Label airportLabel;
    private System.Windows.Forms.PictureBox aircraftPictureBox;
    private System.Windows.Forms.Label aircraftLabel;
    private System.Windows.Forms.PictureBox weightPictureBox;
    private System.Windows.Forms.Label weightLabel;
  }
}
