/*
 * Builds the card for one manager on the staff market from an AiManager: the constructor fills the
 * labels and bonus icons, rounds the corners and gives each icon a tooltip through the staff
 * presenter. Clicking the hire icon sends the card's Id and the shown airport to
 * IPanelStaffPresenter.HireManager.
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
    /// A manager of the market: portrait, airport, weekly wage and bonuses, with a hire button.
    /// </summary>
    public partial class AiManagerMarketItem : UserControl
    {
        /// <summary>
        /// Id of the AiManager shown, passed back when hiring.
        /// </summary>
        public int Id { get; set; }

        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);
        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Set only by the two-argument constructor; used for the tooltips and for hiring.
        /// </summary>
        private IPanelStaffPresenter _presenter;

        public AiManagerMarketItem()
        {
            InitializeComponent();
        }

        public AiManagerMarketItem(AiManager aiManager, IPanelStaffPresenter presenter)
        {
            _presenter = presenter;
            InitializeComponent();
            Id = aiManager.Id;

            // Runs after InitializeComponent because the designer sets the sizes;
            // CreateRoundRectRgn with 25-pixel ellipses rounds the corners of the portrait and of
            // the whole card, and each GDI handle is deleted once a Region has been made from it.
            IntPtr avatarRgn = CreateRoundRectRgn(0, 0, avatarPanel.Width, avatarPanel.Height, 25, 25);
            avatarPanel.Region = Region.FromHrgn(avatarRgn);
            DeleteObject(avatarRgn);
            IntPtr cardRgn = CreateRoundRectRgn(0, 0, this.Width, this.Height, 25, 25);
            this.Region = Region.FromHrgn(cardRgn);
            DeleteObject(cardRgn);

            nameLabel.Text = aiManager.Name;
            // The wage is the Renting value, paid at hiring and then every week.
            wageLabel.Text = Convertion.NumberToStringDollar(aiManager.Renting) + "/week";
            // The portrait resource is "m_m_" plus the manager's name, as in the hiring dialog.
            avatarPanel.BackgroundImage = (Bitmap)Resources.ResourceManager.GetObject("m_m_" + aiManager.Name);
            // ICAO is the airport the market drew for this manager; the hire takes place there.
            locationLabel.Text = aiManager.ICAO;

            // Each bonus flag picks the white icon when set and the "no bonus" icon otherwise.
            bonusRewardPictureBox.Image = aiManager.Reward ? Resources.StaffHub_bonusReward_w : Resources.StaffHub_no_bonusReward;
            bonusFuelPictureBox.Image = aiManager.Fuel ? Resources.StaffHub_bonusFuel_w : Resources.StaffHub_no_bonusFuel;
            bonusMissionPictureBox.Image = aiManager.Mission ? Resources.StaffHub_bonusMission_w : Resources.StaffHub_no_bonusMission;
            bonusMecPictureBox.Image = aiManager.Mechanic ? Resources.StaffHub_bonusRepair_w : Resources.StaffHub_no_bonusReapir;
            bonusDeluxePictureBox.Image = aiManager.Deluxe ? Resources.StaffHub_bonusDeluxe_w : Resources.StaffHub_no_bonusDeluxe;

            // Each icon gets its tooltip through the presenter; the texts describe the bonus
            // whether or not this manager has it.
            _presenter.SetTooltip(bonusMissionPictureBox, "Job bonus:  this manager can find more clients for your jobs", ELogType.Info);
            _presenter.SetTooltip(bonusDeluxePictureBox, "Deluxe bonus: this manager needs less stock to generate deluxe jobs", ELogType.Info);
            _presenter.SetTooltip(bonusFuelPictureBox, "Fuel bonus: this manager can negotiate lower fuel costs", ELogType.Info);
            _presenter.SetTooltip(bonusMecPictureBox, "Repair bonus: this manager can negotiate lower repair costs", ELogType.Info);
            _presenter.SetTooltip(bonusRewardPictureBox, "Reward bonus: this manager can negotiate higher rewards for your jobs", ELogType.Info);
            _presenter.SetTooltip(hireManagerPictureBox, "Hire this manager", ELogType.Info);
        }

        private void hireManagerPictureBox_Click(object sender, EventArgs e)
        {
            // The airport is read back from locationLabel, which holds the ICAO set in the
            // constructor.
            _presenter.HireManager(Id, locationLabel.Text);
        }
    }
}
