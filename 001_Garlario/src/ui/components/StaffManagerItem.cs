/*
 * A single manager card is built from a StaffManager and a presenter, and every click is forwarded
 * to the presenter with the card's Id. The move button opens an overlay panel that covers the
 * whole card. In that panel, Enter asks the presenter for a cost and a distance, the validate
 * button asks it to make the move, and the close button hides the panel. The parameterless
 * constructor only builds the controls and sets no data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Garlario.Presentation;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Properties;
using Garlario.Core.Enums;

namespace Garlario.ui.components
{
    /// <summary>
    /// A hired manager: portrait, airport, weekly wage and bonuses, with fire and move buttons.
    /// Clicking the card selects the manager.
    /// </summary>
    public partial class StaffManagerItem : UserControl
    {
        /// <summary>
        /// Copied from staffManager.Id; it is the only key passed to the presenter by select, fire,
        /// price and move.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Returns a GDI region handle for a rectangle with rounded corners, used below to clip the
        /// card and the portrait.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        private IPanelStaffPresenter _presenter;

        public StaffManagerItem()
        {
            InitializeComponent();
        }

        public StaffManagerItem(StaffManager staffManager, IPanelStaffPresenter presenter)
        {
            _presenter = presenter;
            InitializeComponent();
            Id = staffManager.Id;

            // The regions are built after InitializeComponent has set the sizes, 72 by 100 for the
            // portrait and 330 by 143 for the card, each with 25-pixel corner ellipses.
            avatarPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, avatarPanel.Width, avatarPanel.Height, 25, 25));
            this.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, this.Width, this.Height, 25, 25));

            AiManager aiManager = staffManager.AiManager;
            nameLabel.Text = aiManager.Name;
            wageLabel.Text = Convertion.NumberToStringDollar(aiManager.Renting) + "/week";
            // The resource key is the manager's name after the prefix m_m_. GetObject returns null
            // for an unknown key, which leaves the panel with no background.
            avatarPanel.BackgroundImage = (Bitmap)Resources.ResourceManager.GetObject("m_m_" + aiManager.Name);
            locationLabel.Text = staffManager.Location;

            // Each bonus flag picks the white bonus icon when true, and the matching no-bonus icon
            // otherwise.
            bonusRewardPictureBox.Image = aiManager.Reward ? Resources.StaffHub_bonusReward_w : Resources.StaffHub_no_bonusReward;
            bonusFuelPictureBox.Image = aiManager.Fuel ? Resources.StaffHub_bonusFuel_w : Resources.StaffHub_no_bonusFuel;
            bonusMissionPictureBox.Image = aiManager.Mission ? Resources.StaffHub_bonusMission_w : Resources.StaffHub_no_bonusMission;
            bonusMecPictureBox.Image = aiManager.Mechanic ? Resources.StaffHub_bonusRepair_w : Resources.StaffHub_no_bonusReapir;
            bonusDeluxePictureBox.Image = aiManager.Deluxe ? Resources.StaffHub_bonusDeluxe_w : Resources.StaffHub_no_bonusDeluxe;

            // The tooltips are registered through the presenter, so it must already be set at this
            // point. The towerPB tooltip belongs to the hidden move panel.
            _presenter.SetTooltip(bonusMissionPictureBox, "Job bonus:  this manager can find more clients for your jobs", ELogType.Info);
            _presenter.SetTooltip(bonusDeluxePictureBox, "Deluxe bonus: this manager needs less stock to generate deluxe jobs", ELogType.Info);
            _presenter.SetTooltip(bonusFuelPictureBox, "Fuel bonus: this manager can negotiate lower fuel costs", ELogType.Info);
            _presenter.SetTooltip(bonusMecPictureBox, "Repair bonus: this manager can negotiate lower repair costs", ELogType.Info);
            _presenter.SetTooltip(bonusRewardPictureBox, "Reward bonus: this manager can negotiate higher rewards for your jobs", ELogType.Info);
            _presenter.SetTooltip(firePB, "Fire this manager", ELogType.Info);
            _presenter.SetTooltip(movePlayerPictureBox, "Move manager to a new location", ELogType.Info);
            _presenter.SetTooltip(towerPB, "Enter an ICAO, Enter key to calculate price", ELogType.Info);
        }

        /// <summary>
        /// This fires only for clicks on the card's own surface, because child controls receive
        /// their own clicks. The color goes from the designer's 40,44,47 to 60,64,68.
        /// </summary>
        private void StaffManagerItem_MouseClick(object sender, MouseEventArgs e)
        {
            _presenter.SelectStaffManager(Id);
            BackColor = Color.FromArgb(60, 64, 68);
        }

        private void firePB_Click(object sender, EventArgs e)
        {
            _presenter.FireManager(Id);
        }

        /// <summary>
        /// Clearing the ICAO and resetting both labels to "0" keeps a reopened panel from showing
        /// the last price.
        /// </summary>
        private void movePlayerPictureBox_Click(object sender, EventArgs e)
        {
            emailHiredPilottextBox.Text = "";
            moveCostLabel.Text = "0";
            distanceLabel.Text = "0";
            moveStaffPanel.Visible = true;
        }

        /// <summary>
        /// Shows a modal ViewDialogue, and the using block disposes it once it closes.
        /// </summary>
        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {
            using (ViewDialogue viewDialogue = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                return viewDialogue.ShowDialog();
            }
        }

        private void emailHiredPilottextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter prices the move; the validate button makes it.
            if (e.KeyData == Keys.Return)
            {
                // Marking the key handled and suppressed stops Enter from reaching the text box as
                // a keypress.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Text containing an apostrophe is turned away before it reaches the presenter,
                // and empty text does nothing.
                if (emailHiredPilottextBox.Text.Contains("'"))
                {
                    showDialogBox("Manager", "Invalid ICAO", "", "", EDialogueType.Info);
                }
                else if (emailHiredPilottextBox.Text != "")
                {
                    (int cost, int dist) = _presenter.CalculateMovingManagerCost(emailHiredPilottextBox.Text, Id);
                    moveCostLabel.Text = Convertion.NumberToStringDollar(cost);
                    // A distance of 250 shows as "250n.m.", with no space.
                    distanceLabel.Text = dist + "n.m.";
                }
            }
        }

        /// <summary>
        /// Pricing first is not required. Unlike Enter, empty text shows a message here, and the
        /// panel hides only after MoveStaffToNewLocation returns.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            if (emailHiredPilottextBox.Text.Contains("'"))
            {
                showDialogBox("Manager", "Invalid ICAO", "", "", EDialogueType.Info);
            }
            else if (emailHiredPilottextBox.Text != "")
            {
                _presenter.MoveStaffToNewLocation(emailHiredPilottextBox.Text, Id);
                moveStaffPanel.Visible = false;
            }
            else
            {
                showDialogBox("Manager", "You must enter an airport ICAO", "", "", EDialogueType.Info);
            }
        }

        /// <summary>
        /// Closing leaves the fields as they are, since the move button resets them on the next
        /// open.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            moveStaffPanel.Visible = false;
        }
    }
}
