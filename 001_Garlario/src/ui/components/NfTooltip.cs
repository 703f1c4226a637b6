/*
 * Shows a black tooltip panel with a 20x20 severity icon and a message capped at 300 pixels wide.
 * The four-argument constructor hooks a target control: entering it starts a thread that, after
 * 300 ms, asks the ApplicationController to show this tooltip if the pointer is still over the
 * target and the message is not empty. Leaving the target or the tooltip panel asks the controller
 * to remove it, and a click on the target cancels a pending show.
 */
using Garlario.Core.Enums;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Garlario.ui.components
{
    public partial class NfTooltip : UserControl
    {
        private DateTime mouseEnter = DateTime.MinValue;
        private Thread mouseTimer;
        private bool isHover = false;
        private ApplicationController _appController;

        public Control Elem { get => _elem; }
        private Control _elem { get; set; }

        [DllImport("Gdi32.dll")]
        static extern IntPtr CreateRoundRectRgn(
            int nLeftRect,     // x-coordinate of upper-left corner
            int nTopRect,      // y-coordinate of upper-left corner
            int nRightRect,    // x-coordinate of lower-right corner
            int nBottomRect,   // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );

        public NfTooltip(string message, ApplicationController appControler, ELogType type = ELogType.Info)
        {
            InitializeComponent();
            // The icon is found by resource name, the letter l followed by the ELogType name, and
            // redrawn at 20x20.
            this.pictureBox1.Image = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("l" + type), 20, 20);
            this.messageLabel.Text = message;
            _appController = appControler;
        }

        public NfTooltip(string message, ApplicationController appControler, Control elem, ELogType type) : this(message, appControler, type)
        {
            elem.MouseEnter += MouseEnter;
            elem.MouseLeave += MouseLeave;
            elem.Click += MouseClick;
            _elem = elem;
        }

        private void MouseEnter(object sender, EventArgs e)
        {
            this.mouseEnter = DateTime.Now;
            this.isHover = true;
            // Each entry starts a new thread that reads only isHover, so a leave or click within
            // the 300 ms stops the show.
            this.mouseTimer = new Thread(CheckStillHover);
            this.mouseTimer.Start();
        }

        private void MouseLeave(object sender, EventArgs e)
        {
            this.mouseEnter = DateTime.MinValue;
            this.isHover = false;
            _appController.RemoveTooltip();
        }

        private void MouseClick(object sender, EventArgs e)
        {
            // Clears the hover state without removing a tooltip that is already showing.
            this.mouseEnter = DateTime.MinValue;
            this.isHover = false;
        }

        private void CheckStillHover()
        {
            Thread.Sleep(300);
            if (this.isHover && messageLabel.Text.Length > 0)
            {
                _appController.ShowTooltip(this);
            }
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            _appController.RemoveTooltip();
        }

        public void Update(string message, ELogType type)
        {
            messageLabel.Text = message;
            pictureBox1.Image = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("l" + type), 20, 20);
        }
        /// <summary>
        /// Clips to the Width and Height at the time of the call, with 33-pixel corner ellipses.
        /// </summary>
        internal void Round()
        {
            Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 33, 33));
        }
    }
}
