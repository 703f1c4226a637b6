/*
 * Shows fuel, hull and engine readings as three circular gauges with text labels beneath them. The
 * designer half builds the layout, and this half adds icons and pushes each value into both its
 * gauge and its label. Set MaxFuel before Fuel, since Fuel's label reads the current maximum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Garlario.ui.components.hangar {
    public partial class Hangar_Maintenance : UserControl {
        public Hangar_Maintenance() {
            InitializeComponent();
            // Icons are set here because the designer leaves each gauge's Icon null.
            FuelCircularGauge.Icon = new Bitmap(Properties.Resources.hangar_fuel);
            EngineCircularGauge.Icon = new Bitmap(Properties.Resources.hangar_motor);
            HullCircularGauge.Icon = new Bitmap(Properties.Resources.hangar_hull);
            EngineCircularGauge.Width = 70;
            EngineCircularGauge.Height = 70;
            HullCircularGauge.Width = 70;
            HullCircularGauge.Height = 70;
            FuelCircularGauge.Width = 70;
            FuelCircularGauge.Height = 70;
        }

        public double MaxFuel {
            get => this.FuelCircularGauge.Maximum;
            set {
                this.FuelCircularGauge.Maximum = value;
                // Thresholds scale with capacity: MaxFuel 200 gives Error 40 and Warning 80.
                this.FuelCircularGauge.Error = value * 0.2;
                this.FuelCircularGauge.Warning = value * 0.4;
            }
        }

        public double Fuel {
            set {
                this.FuelCircularGauge.Value = value;
                // For example, Fuel 50 with MaxFuel 200 shows "50/200".
                this.fuelLabel.Text = value + "/" + this.MaxFuel;
            }
        }

        public double Hull {
            set {
                this.HullCircularGauge.Value = value;
                // The label shows the raw value followed by a percent sign, so 15 becomes "15%".
                this.HullLabel.Text = value + "%";
            }
        }

        public double Engine {
            set {
                this.EngineCircularGauge.Value = value;
                this.EngineLabel.Text = value + "%";
            }
        }

        private void MotorLabel_Click(object sender, EventArgs e) {

        }

        private void FuelCircularGauge_MouseClick(object sender, MouseEventArgs e) {

        }
    }
}
