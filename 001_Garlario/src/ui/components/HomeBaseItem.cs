using Garlario.Core.Model;
using Garlario.Presentation;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using Garlario.Properties;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garlario.ui.components {
	/// <summary>
	/// Represents an HomeBase Item UI component.
	/// </summary>
	public partial class HomeBaseItem : UserControl {

		private IPanelStaffPresenter _presenter;

		[DllImport("gdi32.dll", EntryPoint = "CreateRoundRgn")]
		private static extern IntPtr CreateRoundRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		[DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		public int Id { get; set; }

		private int radius = 50;

		/// <summary>
		/// Creates an instance of Home Base Item.
		/// </summary>
		public HomeBaseItem() {
			InitializeComponent();
		}

		/// <summary>
		/// Creates an instance of Home Base Item for a feature.
		/// </summary>
		/// <param name="homeBasefeature">home base feature</param>
		/// <param name="presenter">staff presenter</param>
		public HomeBaseItem(HomeBaseFeature homeBasefeature, IPanelStaffPresenter presenter) {
			// Kept before InitializeComponent so handlers wired during setup can reach the
			// presenter.
			_presenter = presenter;
			InitializeComponent();
			Id = homeBasefeature.Id;

			// Both regions are built from the designer sizes with a 25 pixel corner ellipse, so a
			// later resize keeps the old rounded outline.
			avatarPanel.Region = Region.FromHrgn(CreateRoundRectRgn(
				0, // x-coordinate of upper-left corner
				0, // y-coordinate of upper-left corner
				avatarPanel.Width, // x-coordinate of lower-right corner
				avatarPanel.Height, // y-coordinate of lower-right corner
				25, // width of ellipse
				25
			));

			Region = Region.FromHrgn(CreateRoundRectRgn(
				0, // x-coordinate of upper-left corner
				0, // y-coordinate of upper-left corner
				Width, // x-coordinate of lower-right corner
				Height, // y-coordinate of lower-right corner
				 25, // width of ellipse
				 25
			));

			nameLabel.Text = homeBasefeature.Name;
			Pricelabel.Text = Convertion.NumberToStringDollar(homeBasefeature.Price);
			// The parent feature is looked up by ParentID; if none exists, the ownership test
			// below fails.
			var parent = HomeBaseFeature.GetHomeBaseFeatureBytID(homeBasefeature.ParentID);

			// An item counts as installed only when both it and its parent hangar are owned; an
			// item owned in a hangar the player no longer holds shows the buy button and the dark
			// background.
			if (homeBasefeature.Owned && parent.Owned) {
				buyItemPictureBox.Visible = false;
				BackColor = Color.FromArgb(255, 3, 188, 248);
			} else {
				buyItemPictureBox.Visible = true;
				BackColor = Color.FromArgb(255, 60, 64, 68);
			}
			// Resource names are "HB_" plus the feature name; a missing one makes the Bitmap copy
			// below throw.
			var objBmp = Resources.ResourceManager.GetObject("HB_" + homeBasefeature.Name);

			var bmp = new Bitmap((Bitmap)objBmp);
			avatarPanel.BackgroundImage = bmp;

			_presenter.SetTooltip(buyItemPictureBox, "Buy this item for your homebase.", ELogType.Info);
			_presenter.SetTooltip(avatarPanel, homeBasefeature.Description, ELogType.Info);
		}

		private void hirePilotPictureBox_Click(object sender, EventArgs e) {
			_presenter.BuyHomeBaseFeature(Id);
		}

		private void HomeBaseItem_MouseClick(object sender, MouseEventArgs e) {
			// Only hangar features react to clicks: the card is greyed and the presenter selects
			// the items that fit it. The grey stays until something else resets BackColor.
			if (HomeBaseFeature.GetHomeBaseFeatureBytID(Id).Type == EHomeBaseType.Hangar) {
				BackColor = Color.Gray;
				_presenter.SelectItemsFitingHangar(Id);
			}
		}

		private void HomeBaseItem_Load(object sender, EventArgs e) {

		}

		private void pictureBoxSell_Click(object sender, EventArgs e) {
			_presenter.SellHomeBaseFeature(Id);
		}
	}
}
