/*
 * Builds one card in a pilot hiring list from an AiPilot. The constructor fills the labels, loads
 * the avatar and rank bitmaps from the resources by name, clips the card and its avatar to rounded
 * corners, and draws three 0-100 skills as five-segment bars. The presenter passed in sets every
 * tooltip, and when the hire button is clicked it gets the card's Id and the location label's
 * text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.Properties;

namespace Garlario.ui.components
{
    public partial class AiPilotMarketItem : UserControl
    {
        /// <summary>
        /// Copied from the pilot in the constructor and sent back to the presenter on hire. The
        /// parameterless constructor leaves it at 0.
        /// </summary>
        public int Id { get; set; }
        
        private IPanelStaffPresenter _presenter;
        private int radius =50;

        /// <summary>
        /// Runs only the designer layout; the presenter and pilot data stay unset.
        /// </summary>
        public AiPilotMarketItem()
        {
            InitializeComponent();
        }
        public AiPilotMarketItem(AiPilot aiPilot, IPanelStaffPresenter presenter)
        {
            _presenter = presenter;
            // Must run before anything below, because every control used afterwards is created
            // here.
            InitializeComponent();

            Id = aiPilot.Id;

            // Uses the avatar panel's designer size (72x100) with 25x25 corner ellipses. The
            // handle is freed right after the Region is built.
            IntPtr avatarRgn = CreateRoundRectRgn(0,0,avatarPanel.Width,avatarPanel.Height, 25, 25);
            avatarPanel.Region = Region.FromHrgn(avatarRgn);
            DeleteObject(avatarRgn);
            // Same rounding for the whole card, using the control's own Width and Height (330x172
            // from the designer).
            IntPtr cardRgn = CreateRoundRectRgn(0, 0, Width, Height, 25, 25);
            Region = Region.FromHrgn(cardRgn);
            DeleteObject(cardRgn);

            nameLabel.Text = aiPilot.Name;
            weightLabel.Text = aiPilot.Weight + " lbs";
            categoriesLabel.Text = aiPilot.GetQualifString();
            wageLabel.Text = Convertion.NumberToStringDollar(aiPilot.Wages) + "/day";

            // Get and set avatar
            string avatarFile = "m_p_" + aiPilot.Name;
            // The resource name is "m_p_" followed by the pilot's name, so every pilot name needs
            // a matching bitmap. The new Bitmap is a copy of the resource image.
            Bitmap avatarBitmap = new Bitmap(Resources.ResourceManager.GetObject(avatarFile) as Bitmap);
            avatarPanel.BackgroundImage = avatarBitmap;

            // Get and set rank icon
            string rankFile = "r" + Convert.ToInt32(aiPilot.Rank);
            // The rank is converted to an integer and appended to "r", as in "r0", the designer's
            // default image.
            Bitmap rankBitmap = new Bitmap(Resources.ResourceManager.GetObject(rankFile) as Bitmap);
            rankPictureBox.Image = rankBitmap;

            // Get and set location;
            locationLabel.Text = aiPilot.ICAO;

            // Skill level (0-100 => 1-5)
            int focusSkillLevel = 0;
            // Each 20 points of skill fills one more segment. For example, Focus 47 gives 47/20 =
            // 2, plus 1, so level 3. Any value of 100 or more is clamped to level 5.
            if (aiPilot.Focus < 100) focusSkillLevel = (aiPilot.Focus / 20) + 1;
            else focusSkillLevel = 5;

            int agilitySkillLevel = 0;
            if (aiPilot.Agility < 100) agilitySkillLevel = (aiPilot.Agility / 20) +1;
            else agilitySkillLevel = 5;

            int enduranceSkillLevel = 0;
            if (aiPilot.Endurance < 100) enduranceSkillLevel = (aiPilot.Endurance / 20) + 1;
            else enduranceSkillLevel = 5;

            // Segment 1 is never hidden, so level 1 shows only that segment at its designer width
            // of 22.
            focusSkillPB2.Visible = false;
            focusSkillPB3.Visible = false;
            focusSkillPB4.Visible = false;
            focusSkillPB5.Visible = false;

            if (focusSkillLevel == 5)
            {
                focusSkillPB2.Visible = true;
                focusSkillPB3.Visible = true;
                focusSkillPB4.Visible = true;
                focusSkillPB5.Visible = true;
                // The last visible segment is narrowed to the points left over. For example, Focus
                // 85 gives level 5 and a width of 85 - 80 = 5.
                focusSkillPB5.Width = aiPilot.Focus - 80;
            } else if (focusSkillLevel == 4)
            {
                focusSkillPB2.Visible = true;
                focusSkillPB3.Visible = true;
                focusSkillPB4.Visible = true;
                focusSkillPB4.Width = aiPilot.Focus - 60;
            } else if (focusSkillLevel == 3)
            {
                focusSkillPB2.Visible = true;
                focusSkillPB3.Visible = true;
                focusSkillPB3.Width = aiPilot.Focus - 40;
            } else if (focusSkillLevel == 2)
            {
                focusSkillPB2.Visible = true;
                focusSkillPB2.Width = aiPilot.Focus - 20;
            }

            agilityPB2.Visible = false;
            agilityPB3.Visible = false;
            agilityPB4.Visible = false;
            agilityPB5.Visible = false;

            if (agilitySkillLevel == 5)
            {
                agilityPB2.Visible = true;
                agilityPB3.Visible = true;
                agilityPB4.Visible = true;
                agilityPB5.Visible = true;
                agilityPB5.Width = aiPilot.Agility - 80;

            }
            else if (agilitySkillLevel == 4)
            {
                agilityPB2.Visible = true;
                agilityPB3.Visible = true;
                agilityPB4.Visible = true;
                agilityPB4.Width = aiPilot.Agility - 60;
            }
            else if (agilitySkillLevel == 3)
            {
                agilityPB2.Visible = true;
                agilityPB3.Visible = true;
                agilityPB3.Width = aiPilot.Agility - 40;
            }
            else if (agilitySkillLevel == 2)
            {
                agilityPB2.Visible = true;
                agilityPB2.Width = aiPilot.Agility - 20;
            }

            endurancePB2.Visible = false;
            endurancePB3.Visible = false;
            endurancePB4.Visible = false;
            endurancePB5.Visible = false;

            if (enduranceSkillLevel == 5)
            {
                endurancePB2.Visible = true;
                endurancePB3.Visible = true;
                endurancePB4.Visible = true;
                endurancePB5.Visible = true;
                endurancePB5.Width = aiPilot.Endurance - 80;
            }
            else if (enduranceSkillLevel == 4)
            {
                endurancePB2.Visible = true;
                endurancePB3.Visible = true;
                endurancePB4.Visible = true;
                // Endurance levels 2 to 4 also take the remainder modulo 20. For example,
                // Endurance 67 gives (67 - 60) % 20 = 7, which matches the plain subtraction
                // because the level keeps the difference between 0 and 19.
                endurancePB4.Width = (aiPilot.Endurance-60)%20;
            }
            else if (enduranceSkillLevel == 3)
            {
                endurancePB2.Visible = true;
                endurancePB3.Visible = true;
                endurancePB3.Width = (aiPilot.Endurance - 40) % 20;
            }
            else if (enduranceSkillLevel == 2)
            {
                endurancePB2.Visible = true;
                endurancePB2.Width = (aiPilot.Endurance - 20) % 20 ;
            }

            // Skill tooltips
            _presenter.SetTooltip(pictureBox8, "Focus: better at landing and maneuvering", Core.Enums.ELogType.Info);
            // The three skill icons and the weight icon get fixed texts. The rank icon shows the
            // rank's ToString value.
            _presenter.SetTooltip(pictureBox5, "Agility: better long flight and endurance", Core.Enums.ELogType.Info);
            _presenter.SetTooltip(pictureBox2, "Endurance: slower health loss", Core.Enums.ELogType.Info);
            _presenter.SetTooltip(pictureBox4, "Weight", Core.Enums.ELogType.Info);
            _presenter.SetTooltip(rankPictureBox, aiPilot.Rank.ToString(), Core.Enums.ELogType.Info);

            // Categories tooltip
            _presenter.SetTooltip(categoriesLabel, "Pilot qualifications", Core.Enums.ELogType.Info);
            _presenter.SetTooltip(hirePilotPictureBox, "Hire this pilot", Core.Enums.ELogType.Info);
        }

        /// <summary>
        /// The location comes from the label's text, which the constructor set to the pilot's ICAO.
        /// </summary>
        private void hirePilotPictureBox_Click(object sender, EventArgs e)
        {
            _presenter.HirePilot(this.Id, locationLabel.Text);
        }

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern IntPtr CreateRoundRgn
        (
            int nLeftRect
            , // x-coordinate of upper-left corner
            int nTopRect
            , // y-coordinate of upper-left corner
            int nRightRect
            , // x-coordinate of lower-right corner
            int nBottomRect
            , // y-coordinate of lower-right corner
            int nWidthEllipse
            , // width of ellipse
            int nHeightEllipse // height of ellipse
        );

        /// <summary>
        /// The EntryPoint names the gdi32 export explicitly. Region.FromHrgn copies the returned
        /// region, so the handle is deleted afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
        int nLeftRect, // x-coordinate of upper-left corner
        int nTopRect, // y-coordinate of upper-left corner
        int nRightRect, // x-coordinate of lower-right corner
        int nBottomRect, // y-coordinate of lower-right corner
        int nWidthEllipse, // width of ellipse
        int nHeightEllipse // height of ellipse
        );

        /// <summary>
        /// Frees the region handles that CreateRoundRectRgn returns, once Region.FromHrgn has used
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);
    }
}
