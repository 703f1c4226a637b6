namespace Garlario.ui.components.hangar {
    partial class Hangar_Maintenance {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.fuelLabel = new System.Windows.Forms.Label();
            this.HullLabel = new System.Windows.Forms.Label();
            this.EngineLabel = new System.Windows.Forms.Label();
            this.FuelCircularGauge = new NfCircularGauge();
            this.HullCircularGauge = new NfCircularGauge();
            this.EngineCircularGauge = new NfCircularGauge();
            this.gaugePanel = new System.Windows.Forms.Panel();
            this.gaugePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fuelLabel
            // 
            this.fuelLabel.AutoSize = true;
            this.fuelLabel.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.fuelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fuelLabel.ForeColor = System.Drawing.Color.White;
            this.fuelLabel.Location = new System.Drawing.Point(34, 93);
            this.fuelLabel.Name = "fuelLabel";
            this.fuelLabel.Size = new System.Drawing.Size(24, 17);
            this.fuelLabel.TabIndex = 25;
            this.fuelLabel.Text = "75";
            this.fuelLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // HullLabel
            // 
            this.HullLabel.AutoSize = true;
            this.HullLabel.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.HullLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HullLabel.ForeColor = System.Drawing.Color.White;
            this.HullLabel.Location = new System.Drawing.Point(189, 93);
            this.HullLabel.Name = "HullLabel";
            this.HullLabel.Size = new System.Drawing.Size(24, 17);
            this.HullLabel.TabIndex = 26;
            this.HullLabel.Text = "15";
            this.HullLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // EngineLabel
            // 
            this.EngineLabel.AutoSize = true;
            this.EngineLabel.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.EngineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EngineLabel.ForeColor = System.Drawing.Color.White;
            this.EngineLabel.Location = new System.Drawing.Point(353, 93);
            this.EngineLabel.Name = "EngineLabel";
            this.EngineLabel.Size = new System.Drawing.Size(16, 17);
            this.EngineLabel.TabIndex = 27;
            this.EngineLabel.Text = "3";
            this.EngineLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.EngineLabel.Click += new System.EventHandler(this.MotorLabel_Click);
            // 
            // FuelCircularGauge
            // 
            this.FuelCircularGauge.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.FuelCircularGauge.Error = 0D;
            this.FuelCircularGauge.Icon = null;
            this.FuelCircularGauge.Location = new System.Drawing.Point(10, 8);
            this.FuelCircularGauge.Maximum = 100D;
            this.FuelCircularGauge.Name = "FuelCircularGauge";
            this.FuelCircularGauge.Size = new System.Drawing.Size(70, 70);
            this.FuelCircularGauge.TabIndex = 28;
            this.FuelCircularGauge.Unit = "";
            this.FuelCircularGauge.Value = 75D;
            this.FuelCircularGauge.Warning = 20D;
            this.FuelCircularGauge.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FuelCircularGauge_MouseClick);
            // 
            // HullCircularGauge
            // 
            this.HullCircularGauge.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.HullCircularGauge.Error = 40D;
            this.HullCircularGauge.Icon = null;
            this.HullCircularGauge.Location = new System.Drawing.Point(167, 8);
            this.HullCircularGauge.Maximum = 100D;
            this.HullCircularGauge.Name = "HullCircularGauge";
            this.HullCircularGauge.Size = new System.Drawing.Size(70, 70);
            this.HullCircularGauge.TabIndex = 29;
            this.HullCircularGauge.Unit = "";
            this.HullCircularGauge.Value = 15D;
            this.HullCircularGauge.Warning = 60D;
            // 
            // EngineCircularGauge
            // 
            this.EngineCircularGauge.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.EngineCircularGauge.Error = 40D;
            this.EngineCircularGauge.Icon = null;
            this.EngineCircularGauge.Location = new System.Drawing.Point(324, 8);
            this.EngineCircularGauge.Maximum = 100D;
            this.EngineCircularGauge.Name = "EngineCircularGauge";
            this.EngineCircularGauge.Size = new System.Drawing.Size(70, 70);
            this.EngineCircularGauge.TabIndex = 30;
            this.EngineCircularGauge.Unit = "";
            this.EngineCircularGauge.Value = 10D;
            this.EngineCircularGauge.Warning = 60D;
            // 
            // gaugePanel
            // 
            this.gaugePanel.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.gaugePanel.Controls.Add(this.EngineLabel);
            this.gaugePanel.Controls.Add(this.EngineCircularGauge);
            this.gaugePanel.Controls.Add(this.HullLabel);
            this.gaugePanel.Controls.Add(this.HullCircularGauge);
            this.gaugePanel.Controls.Add(this.fuelLabel);
            this.gaugePanel.Controls.Add(this.FuelCircularGauge);
            this.gaugePanel.Location = new System.Drawing.Point(1, 1);
            this.gaugePanel.Name = "gaugePanel";
            this.gaugePanel.Size = new System.Drawing.Size(403, 120);
            this.gaugePanel.TabIndex = 32;
            // 
            // Hangar_Maintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.Controls.Add(this.gaugePanel);
            this.Name = "Hangar_Maintenance";
            this.Size = new System.Drawing.Size(405, 123);
            this.gaugePanel.ResumeLayout(false);
            this.gaugePanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label fuelLabel;
        private System.Windows.Forms.Label HullLabel;
        private System.Windows.Forms.Label EngineLabel;
        private NfCircularGauge FuelCircularGauge;
        private NfCircularGauge HullCircularGauge;
        private NfCircularGauge EngineCircularGauge;
        public System.Windows.Forms.Panel gaugePanel;
    }
}
