using CodeArtEng.Gauge;

namespace Garlario.ui.components
{
    partial class NfCircularGauge
    {
        private System.ComponentModel.IContainer components = null;
        private CircularGauge2 circularGauge21;
        private System.Windows.Forms.PictureBox pictureBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.circularGauge21 = new CircularGauge2();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // circularGauge21
            // 
            this.circularGauge21.AnimationEnabled = false;
            this.circularGauge21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.circularGauge21.InfoMode = CodeArtEng.Gauge.GaugeInfoMode.Value;
            this.circularGauge21.Location = new System.Drawing.Point(0, 0);
            this.circularGauge21.Margin = new System.Windows.Forms.Padding(0);
            this.circularGauge21.Maximum = 100D;
            this.circularGauge21.Name = "circularGauge21";
            this.circularGauge21.ScaleFactor = 1D;
            this.circularGauge21.SegmentGap = 1;
            this.circularGauge21.Size = new System.Drawing.Size(50, 50);
            this.circularGauge21.TabIndex = 0;
            this.circularGauge21.Theme = CodeArtEng.Gauge.GaugeTheme.BlackAndWhiteFlat;
            this.circularGauge21.Title = "";
            this.circularGauge21.Unit = "";
            this.circularGauge21.Value = 10D;
            this.circularGauge21.WarningLimit = 20D;
            this.circularGauge21.Load += new System.EventHandler(this.circularGauge21_Load);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Garlario.Properties.Resources.mission_paxRemaining_gauge;
            this.pictureBox1.InitialImage = global::Garlario.Properties.Resources.mission_paxRemaining_gauge;
            this.pictureBox1.Location = new System.Drawing.Point(11, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // NfCircularGauge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.circularGauge21);
            this.Name = "NfCircularGauge";
            this.Size = new System.Drawing.Size(50, 50);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
