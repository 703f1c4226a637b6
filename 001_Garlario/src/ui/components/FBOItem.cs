/*
 * Shows one FBO as a clickable card with its airport label, aircraft label, FBO picture, a manager
 * portrait and five bonus icons, clipped to rounded corners through GDI regions. Most image and
 * text properties read and write the child controls directly. The five write-only bonus flags swap
 * each icon between its active and inactive resource bitmap, and SetManagerBonus sets all five
 * from an AiManager in one call. Clicks and tooltips go through an IPanelFBOPresenter, so
 * SetPresenter must run before SetToolTips and before the user can click the card or the portrait.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Garlario.Core.Model;
using Garlario.Presentation;
using Garlario.Properties;

namespace Garlario.ui.components
{
    public partial class FBOItem : UserControl
    {
        /// <summary>
        /// Stays null until SetPresenter is called; both click handlers call it directly.
        /// </summary>
        private IPanelFBOPresenter _presenter;
        /// <summary>
        /// Width and height of the corner ellipse that RecreateRegion uses for the card outline.
        /// </summary>
        private int radius = 20;

        public FBOItem()
        {
            InitializeComponent();
            // Clips the manager portrait to a rounded rectangle with 10-pixel corners, using the
            // portrait's size at construction time (69x100 from the designer).
            hubManagerImage.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, hubManagerImage.Width, hubManagerImage.Height, 10, 10));
            // Runs after InitializeComponent so ClientRectangle already has the designer size of
            // 360x262.
            RecreateRegion();
        }

        /// <summary>
        /// Not shown on the card; it is the key handed to the presenter when the card or the
        /// portrait is clicked.
        /// </summary>
        public int FBOId { get; set; }

        /// <summary>
        /// Its text also decides whether a portrait click does anything; see managerImage_Click.
        /// </summary>
        public string AirportIcao
        {
            get => airportLb.Text;
            set => airportLb.Text = value;
        }

        public Image FBOImage
        {
            get => fboImg.Image;
            set => fboImg.Image = value;
        }

        /// <summary>
        /// Setting this assigns any image directly, while the Reward flag below picks between the
        /// two bonus resource images.
        /// </summary>
        public Image RewardImage
        {
            set => bonusRewardPictureBox.Image = value;
            get => bonusRewardPictureBox.Image;
        }

        public Image FuelImage
        {
            get => bonusFuelPictureBox.Image;
            set => bonusFuelPictureBox.Image = value;
        }

        public Image MechImage
        {
            get => bonusMecPictureBox.Image;
            set => bonusMecPictureBox.Image = value;
        }

        public Image MissionImage
        {
            set => bonusMissionPictureBox.Image = value;
            get => bonusMissionPictureBox.Image;
        }

        public Image DeluxeImage
        {
            get => bonusDeluxePictureBox.Image;
            set => bonusDeluxePictureBox.Image = value;
        }

        public Image HubManagerImage
        {
            get => hubManagerImage.Image;
            set => hubManagerImage.Image = value;
        }

        public string AircraftName
        {
            get =>aircraftLb.Text;
            set => aircraftLb.Text = value;
        }

        /// <summary>
        /// Does nothing while no presenter is set, so calling it before SetPresenter leaves the
        /// icons without tooltips.
        /// </summary>
        public void SetToolTips()
        {
            if(_presenter != null)
            {
                
                _presenter.SetTooltip(this.bonusMissionPictureBox, 
                    "Job bonus:  this manager can find more clients for your jobs");

                _presenter.SetTooltip(this.bonusDeluxePictureBox, 
                    "Deluxe bonus: this manager needs less stock to generate deluxe jobs");

                _presenter.SetTooltip(this.bonusFuelPictureBox, 
                    "Fuel bonus: this manager can negotiate lower fuel costs");

                _presenter.SetTooltip(this.bonusMecPictureBox, 
                    "Repair bonus: this manager can negotiate lower repair costs");

                _presenter.SetTooltip(this.bonusRewardPictureBox, 
                    "Reward bonus: this manager can negotiate higher rewards for your jobs");
            }
        }

        /// <summary>
        /// A null manager resets all five icons to their inactive images, so a card whose manager
        /// was removed shows no bonuses.
        /// </summary>
        public void SetManagerBonus(AiManager manager)
        {
            if (manager != null)
            {
                Deluxe = manager.Deluxe;
                Mission = manager.Mission;
                Mech = manager.Mechanic;
                Fuel = manager.Fuel;
                Reward = manager.Reward;
            }
            else
            {
                Deluxe = false;
                Mission = false;
                Mech = false;
                Fuel = false;
                Reward = false;
            }
        }

        internal void SetPresenter(IPanelFBOPresenter value)
        {
            _presenter = value;
        }

        private void managerImage_Click(object sender, EventArgs e)
        {
            // An empty airport label makes the portrait click do nothing; otherwise the presenter
            // opens manager selection for this FBO.
            if (AirportIcao == "") return;
            _presenter.ShowManagerSelectPanel(FBOId);
        }

        /// <summary>
        /// Write-only; each assignment puts a new Bitmap built from the chosen resource into the
        /// picture box. The other four flags work the same way.
        /// </summary>
        public bool Deluxe
        {
           
            set
            {
                if (value)
                {
                    bonusDeluxePictureBox.Image = (Image)new Bitmap((Image)Resources.StaffHub_bonusDeluxe_w);
                    return;
                }
                bonusDeluxePictureBox.Image=(Image) new Bitmap((Image) Resources.StaffHub_no_bonusDeluxe);
            }
        }

        public bool Mission
        {
            set
            {
                if (value)
                {
                    bonusMissionPictureBox.Image = (Image)new Bitmap((Image)Resources.StaffHub_bonusMission_w);
                    return;
                }

                bonusMissionPictureBox.Image = (Image)new Bitmap((Image)Resources.StaffHub_no_bonusMission);
            }
        }

        public bool Mech
        {
            set
            {
                if (value)
                {
                    bonusMecPictureBox.Image = (Image)new Bitmap((Image)Resources.StaffHub_bonusRepair_w);
                    return;
                }
                bonusMecPictureBox.Image = (Image)new Bitmap((Image)Resources.StaffHub_no_bonusReapir);

            }
        }

        public bool Fuel
        {
            set
            {
                if (value)
                {
                    bonusFuelPictureBox.Image = (Image)new Bitmap((Image)Resources.StaffHub_bonusFuel_w);
                    return;
                }
                bonusFuelPictureBox.Image = (Image)new Bitmap((Image)Resources.StaffHub_no_bonusFuel);
            }
        }

        public bool Reward
        {
            set
            {
                if (value)
                {
                    bonusRewardPictureBox.Image = (Image)new Bitmap((Image)Resources.StaffHub_bonusReward_w);

                    return;

                }
                bonusRewardPictureBox.Image = (Image)new Bitmap((Image)Resources.StaffHub_no_bonusReward);
            }
        }


        /// <summary>
        /// Returns a GDI region handle for a rectangle with elliptical corners, which
        /// Region.FromHrgn turns into a managed Region.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,     // x-coordinate of upper-left corner
            int nTopRect,      // y-coordinate of upper-left corner
            int nRightRect,    // x-coordinate of lower-right corner
            int nBottomRect,   // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );

        private void FBOItem_Click(object sender, EventArgs e)
        {
            // Only switches to the selected background; nothing in this control switches it back
            // to the unselected one.
            this.BackgroundImage= (Image)new Bitmap((Image)Resources.hangar_background_selected);
            _presenter.SelectFBO( FBOId);
        }

        private void RecreateRegion()
        {
            var rect= this.ClientRectangle;
            // With the 360x262 client area and a radius of 20, the region runs from (0,0) to
            // (360,262) with 20x20 corner ellipses.
            Region = Region.FromHrgn(CreateRoundRectRgn(rect.Left,rect.Top,rect.Right,rect.Bottom,radius,radius));

            // Invalidate makes the control repaint inside the new outline.
            Invalidate();
        }
    }
}
