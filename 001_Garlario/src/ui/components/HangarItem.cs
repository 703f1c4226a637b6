/*
 * Renders one plane's card in the hangar list: the plane picture, aircraft name and airport text,
 * status and pilot images, and up to three crew-slot icons, all clipped to rounded shapes with the
 * GDI CreateRoundRectRgn call. A caller sets PlaneId and calls SetPresenter before InitCrew,
 * because InitCrew builds a Plane from PlaneId and attaches crew tooltips only when a presenter is
 * present. Clicks go to the presenter with PlaneId; Disable blocks pilot, fly-mission and card
 * clicks, while crew icons forward CrewClick regardless.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using Garlario.Core.Model;
using Garlario.Presentation;
using Garlario.Core.Enums;
using Garlario.Core;
using Garlario.ui.common;

namespace Garlario.ui.components
{
    public partial class HangarItem : UserControl
    {
        /// <summary>
        /// Corner ellipse width and height, in pixels, for the card's own outline in
        /// RecreateRegion.
        /// </summary>
        private int radius = 20;
        /// <summary>
        /// Every forwarded click calls into this; it stays null until SetPresenter runs, and only
        /// InitCrew checks for that.
        /// </summary>
        private IPanelPlanePresenter _presenter;

        public HangarItem()
        {
            this.InitializeComponent();
            // Regions come from each box's designer size: the 69x100 pilot box gets 10-pixel
            // corner ellipses and each 36x28 crew box 5-pixel ones. A box resized later keeps its
            // old clip.
            this.pilotImage.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, this.pilotImage.Width, this.pilotImage.Height, 10, 10));
            this.crewCopilotPB.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, this.crewCopilotPB.Width, this.crewCopilotPB.Height, 5, 5));
            this.crewFA1PB.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, this.crewFA1PB.Width, this.crewFA1PB.Height, 5, 5));
            this.crewFA2PB.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, this.crewFA2PB.Width, this.crewFA2PB.Height, 5, 5));

            CursorManager.RegisterButton(pilotImage);

            // Runs after InitializeComponent has given the card its 360x262 size, which
            // RecreateRegion reads back from ClientRectangle.
            RecreateRegion();
        }

        internal void SetPresenter(IPanelPlanePresenter value)
        {
            _presenter = value;
        }

        [DllImport("gdi32.dll")]
        static extern IntPtr CreateRoundRectRgn
          (
            int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse
          );

        /// <summary>
        /// Turns the client rectangle into a rounded region with radius-sized corners, then
        /// invalidates so the clipped shape is repainted.
        /// </summary>
        private void RecreateRegion()
        {
            Rectangle bounds = this.ClientRectangle;
            this.Region = Region.FromHrgn(CreateRoundRectRgn(bounds.Left,
            bounds.Top,
            bounds.Right,
            bounds.Bottom,
            this.radius, this.radius));
            this.Invalidate();
        }

        /// <summary>
        /// Shows one icon per mandatory crew member, filling the copilot slot first, then the first
        /// and second flight attendant slots.
        /// </summary>
        public void InitCrew()
        {
            Plane plane = new Garlario.Core.Model.Plane(this.PlaneId);

            // A count of 2 shows the copilot and first attendant and hides the second; a count
            // outside 0 to 3 matches no branch and leaves visibility as it was.
            if (plane.GetMandatoryCrew() == 0)
            {
                crewCopilotPB.Visible = false;
                crewFA1PB.Visible = false;
                crewFA2PB.Visible = false;
            }
            else if (plane.GetMandatoryCrew() == 1)
            {
                crewCopilotPB.Visible = true;
                crewFA1PB.Visible = false;
                crewFA2PB.Visible = false;
            }
            else if (plane.GetMandatoryCrew() == 2)
            {
                crewCopilotPB.Visible = true;
                crewFA1PB.Visible = true;
                crewFA2PB.Visible = false;
            }
            else if (plane.GetMandatoryCrew() == 3)
            {
                crewCopilotPB.Visible = true;
                crewFA1PB.Visible = true;
                crewFA2PB.Visible = true;
            }
            // Tooltips go on all three icons, hidden or not.
            if (this._presenter != null)
            {
                this._presenter.SetTooltip(crewCopilotPB, "This aircraft need a copilot. Click to see hangar", ELogType.Info);
                this._presenter.SetTooltip(crewFA1PB, "This aircraft need a flight attendant if pax >= 50. Click to see hangar", ELogType.Info);
                this._presenter.SetTooltip(crewFA2PB, "This aircraft need 2 flight attendants if pax >= 100. Click to see hangar", ELogType.Info);
            }
        }

        public int PlaneId { get; set; }
        public string AirportIcao { get { return airportLb.Text; } set { airportLb.Text = value; } }
        public Image PlaneImage { get { return planeImg.Image; } set { planeImg.Image = value; } }
        public Image StatusImage { get { return statusImage.Image; } set { statusImage.Image = value; } }
        public Image PilotImage { get { return pilotImage.Image; } set { pilotImage.Image = value; } }
        public string AircraftName { get { return aircraftLb.Text; } set { aircraftLb.Text = value; } }

        public bool Disable { get; internal set; }

        private void pilotImage_Click(object sender, EventArgs e)
        {
            if (!Disable)
                _presenter.ShowPilotSelectPanel(PlaneId);
        }

        /// <summary>
        /// Starts this plane's AI jobs first, then selects the same plane in the slider.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (!Disable)
            {
                _presenter.LaunchAiJobs(PlaneId);
                _presenter.SelectPlanSlider(PlaneId);
            }
        }
        private void planeImg_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Swaps in a new selected-background bitmap; the unselected image is the one assigned in
        /// the designer.
        /// </summary>
        private void HangarItem_Click(object sender, EventArgs e)
        {
            if (!Disable)
            {
                this.BackgroundImage = new Bitmap(Properties.Resources.hangar_background_selected);
                _presenter.SelectPlanSlider(PlaneId);
            }

        }

        /// <summary>
        /// All three crew icons share this action, so only PlaneId is passed on, not which slot was
        /// clicked.
        /// </summary>
        private void crewCopilotPB_Click(object sender, EventArgs e)
        {
            _presenter.CrewClick(PlaneId);
        }

        private void crewFA1PB_Click(object sender, EventArgs e)
        {
            _presenter.CrewClick(PlaneId);
        }

        private void crewFA2PB_Click(object sender, EventArgs e)
        {
            _presenter.CrewClick(PlaneId);
        }
    }
}
