/*
 * Borderless splash form that keeps a status line centered under the logo and can replace the logo
 * with a random bundled image clipped to a rounded shape. Both public methods re-dispatch
 * themselves to the UI thread through Invoke when called from another thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garlario
{
    public partial class ViewSplash : Form
    {
        /// <summary>
        /// Gdi32 call returning a region handle for a rounded rectangle, used to clip the picture
        /// box.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
             int nLeftRect,
             int nTopRect,
             int nRightRect,
             int nBottomRect,
             int nWidthEllipse,
             int nHeightEllipse
        );
        public ViewSplash()
        {
            InitializeComponent();
        }
        private void ViewSplash_Load(object sender, EventArgs e)
        {
            SetStatus("Initializing interface");
        }

        public void SetStatus(string status)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SetStatus(status)));
                return;
            }

            labelStatus.Text = status;

            // Centers the label under the logo, measured after the new text has resized it: with
            // the logo at X 520, width 400, its center is 720; a 254-wide label gives 720 - 127 =
            // 593.
            int w = (pictureBoxLogo.Location.X + (pictureBoxLogo.Width / 2)) - (labelStatus.Width / 2);

            labelStatus.Location = new System.Drawing.Point(w, labelStatus.Location.Y);
        }

        public void SetImage()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SetImage()));
                return;
            }

            // The upper bound is exclusive, so names run from splash1 to splash14.
            int chosen = Garlario.Core.Util.Rng.Random.Next(1, 15);

            // An ellipse of 500 on the 400 by 400 box rounds the clip to a near circle.
            this.pictureBoxLogo.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, pictureBoxLogo.Width, pictureBoxLogo.Height, 500, 500));
            this.pictureBoxLogo.Image = Properties.Resources.ResourceManager.GetObject("splash" + chosen) as System.Drawing.Bitmap;
        }
    }
}
