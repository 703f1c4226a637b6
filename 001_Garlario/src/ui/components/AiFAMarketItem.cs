/*
 * Builds one card in a list of AI flight attendants available for hire. The main constructor clips
 * the card and its avatar to rounded rectangles, fills the name, weight, wage and location labels,
 * and turns the two skill values into rows of small bars. Clicking the hire picture sends the
 * stored Id and the shown location text to the presenter. The parameterless constructor only runs
 * the designer layout and sets no presenter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Garlario.Presentation;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System.Drawing.Drawing2D;
using Garlario.Properties;
using Garlario.Core.Enums;

namespace Garlario.ui.components
{
    public partial class AiFAMarketItem : UserControl
    {
        /// <summary>
        /// Copied from the attendant in the main constructor and sent back to the presenter when
        /// the hire picture is clicked.
        /// </summary>
        public int Id { get; set; }

        [DllImport("gdi32.dll", EntryPoint = "CreateRoundRgn")]
        private static extern IntPtr CreateRoundRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);
        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);
        private int radius = 50;

        private IPanelStaffPresenter _presenter;
        public AiFAMarketItem()
        {
            InitializeComponent();
        }

        public AiFAMarketItem(AiFlightAttendant aiFA, IPanelStaffPresenter presenter)
        {
            _presenter = presenter;
            InitializeComponent();
            Id = aiFA.Id;

            // Rounds the corners with a 25-pixel ellipse. Each GDI region handle is deleted right
            // after a Region is built from it, so the handle is not kept.
            IntPtr avatarRgn = CreateRoundRectRgn(0, 0, avatarPanel.Width, avatarPanel.Height, 25, 25);
            avatarPanel.Region = Region.FromHrgn(avatarRgn);
            DeleteObject(avatarRgn);
            // Uses the card size that InitializeComponent has already set, 330 by 143.
            IntPtr cardRgn = CreateRoundRectRgn(0, 0, this.Width, this.Height, 25, 25);
            this.Region = Region.FromHrgn(cardRgn);
            DeleteObject(cardRgn);

            nameLabel.Text = aiFA.Name;
            weightLabel.Text = aiFA.Weight + " lbs";
            wageLabel.Text = Convertion.NumberToStringDollar(aiFA.Wages) + "/week";

            // Maps a skill to 1–5 bars, one per started block of 20, capped at 5. For example, 47
            // gives 47/20 = 2, plus 1, so 3 bars; 99 gives 5; 100 or more also gives 5.
            int securityStars = 0;
            if (aiFA.FlightSkill < 100)
            {
                securityStars = (aiFA.FlightSkill / 20) + 1;
            } else
            {
                securityStars = 5;
            }

            int paxStars = 0;
            if (aiFA.PaxSkill < 100)
            {
                paxStars = (aiFA.PaxSkill / 20) + 1;
            }
            else
            {
                paxStars = 5;
            }


            // Bar 1 is never hidden and keeps its 22-pixel designer width. Bars 2–5 are hidden
            // first, then shown up to the bar count. The last shown bar is narrowed to the skill
            // left over after 20 per earlier bar. For example, PaxSkill 47 gives 3 bars, and bar 3
            // is 47 − 40 = 7 pixels wide.
            paxCarePB2.Visible = false;
            paxCarePB3.Visible = false;
            paxCarePB4.Visible = false;
            paxCarePB5.Visible = false;
            if (paxStars == 5)
            {
                paxCarePB2.Visible = true;
                paxCarePB3.Visible = true;
                paxCarePB4.Visible = true;
                paxCarePB5.Visible = true;
                paxCarePB5.Width = aiFA.PaxSkill - 80;
            }
            else if (paxStars == 4)
            {
                paxCarePB2.Visible = true;
                paxCarePB3.Visible = true;
                paxCarePB4.Visible = true;
                paxCarePB4.Width = aiFA.PaxSkill - 60;
            }
            else if (paxStars == 3)
            {
                paxCarePB2.Visible = true;
                paxCarePB3.Visible = true;
                paxCarePB3.Width = aiFA.PaxSkill - 40;
            }
            else if (paxStars == 2)
            {
                paxCarePB2.Visible = true;
                paxCarePB2.Width = aiFA.PaxSkill - 20;
            }

            // Same bar rule, applied to FlightSkill on the security row.
            securityPB2.Visible = false;
            securityPB3.Visible = false;
            securityPB4.Visible = false;
            securityPB5.Visible = false;
            if (securityStars == 5)
            {
                securityPB2.Visible = true;
                securityPB3.Visible = true;
                securityPB4.Visible = true;
                securityPB5.Visible = true;
                securityPB5.Width = aiFA.FlightSkill - 80;
            }
            else if (securityStars == 4)
            {
                securityPB2.Visible = true;
                securityPB3.Visible = true;
                securityPB4.Visible = true;
                securityPB4.Width = aiFA.FlightSkill - 60;
            }
            else if (securityStars == 3)
            {
                securityPB2.Visible = true;
                securityPB3.Visible = true;
                securityPB3.Width = aiFA.FlightSkill - 40;
            }
            else if (securityStars == 2)
            {
                securityPB2.Visible = true;
                securityPB2.Width = aiFA.FlightSkill - 20;
            }

            // The avatar is looked up as a resource whose name is "m_f_" followed by the
            // attendant's name. It is wrapped in a new Bitmap before use.
            string pilotName = $"m_f_{aiFA.Name}";
              avatarPanel.BackgroundImage = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(pilotName));

            // This label text is also the location that the click handler passes when hiring.
            locationLabel.Text = aiFA.ICAO;
            _presenter.SetTooltip(this.pictureBox8, "PAX care: better at keeping pax happy", ELogType.Info);
            _presenter.SetTooltip(this.pictureBox5, "Flight security: better at flight security", ELogType.Info);
            _presenter.SetTooltip(this.pictureBox4, "Weight", ELogType.Info);
            _presenter.SetTooltip(this.hirePilotPictureBox, "Hire this flight attendant", ELogType.Info);

        }

        private void hirePilotPictureBox_Click(object sender, EventArgs e)
        {
            // Hires by the stored Id at the ICAO code currently shown in locationLabel.
            _presenter.HireFlightAttendant(Id, locationLabel.Text);
        }
    }
}
