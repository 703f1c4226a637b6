/*
 * Wraps a CircularGauge2 dial with a round icon over its centre and passes the dial's maximum,
 * limits, unit and value straight through. Width and Height hide the base members with setters
 * only, sizing dial and icon together; set through a Control reference they reach the base members
 * instead. Icon clicks are re-raised as ImageClick with the gauge as sender.
 */
using CodeArtEng.Gauge;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Garlario.ui.components
{
    public partial class NfCircularGauge : UserControl
    {
        public event EventHandler ImageClick;

        public new int Width
        {
            set
            {
                this.circularGauge21.Width = value;
                // The icon takes 70% of the dial size, rounded: a width of 50 gives 35. Its
                // position stays where it was.
                this.pictureBox1.Width = (int)Math.Round(value * 0.7);
            }
        }
        public new int Height
        {
            set
            {
                this.circularGauge21.Height = value;
                this.pictureBox1.Height = (int)Math.Round(value * 0.7);
            }
        }
        public Image Icon { get { return pictureBox1.Image; } set { pictureBox1.Image = value; } }
        public double Maximum { get { return circularGauge21.Maximum; } set { circularGauge21.Maximum = value; } }
        public double Warning { get { return circularGauge21.WarningLimit; } set { circularGauge21.WarningLimit = value; } }
        public double Error { get { return circularGauge21.ErrorLimit; } set { circularGauge21.ErrorLimit = value; } }

        public string Unit { get { return circularGauge21.Unit; } set { circularGauge21.Unit = value; } }

        public double Value { get { return circularGauge21.Value; } set { circularGauge21.Value = value; } }

        public NfCircularGauge()
        {
            InitializeComponent();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            ImageClick?.Invoke(this, e);
        }

        private void circularGauge21_Load(object sender, EventArgs e)
        {
            // Clips the icon to an ellipse of its size at load time; the minus one keeps the
            // ellipse inside the pixel bounds, so a 30x30 box gets one spanning 0 to 29.
            GraphicsPath g = new GraphicsPath();
            g.AddEllipse(0, 0, pictureBox1.Width - 1, pictureBox1.Height - 1);
            Region r = new Region(g);
            pictureBox1.Region = r;
        }
    }
}
