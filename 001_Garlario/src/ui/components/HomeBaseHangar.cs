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
	/// Represents an HomeBase Hangar UI component.
	/// </summary>
	public partial class HomeBaseHangar : UserControl {

		private IPanelStaffPresenter _presenter;

		[DllImport("gdi32.dll", EntryPoint = "CreateRoundRgn")]
		private static extern IntPtr CreateRoundRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		[DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		public int Id { get; set; }
		public string HangarName { get; set; }

		private int radius = 50;

		/// <summary>
		/// Creates an instance of Home Base Hangar.
		/// </summary>
		public HomeBaseHangar() {
			InitializeComponent();
		}

		/// <summary>
		/// Creates an instance of Home Base Hangar for a feature.
		/// </summary>
		/// <param name="homeBasefeature">home base feature</param>
		/// <param name="presenter">staff presenter</param>
		public HomeBaseHangar(HomeBaseFeature homeBasefeature, IPanelStaffPresenter presenter) {
			// The presenter is stored before InitializeComponent so any handler raised during
			// setup already has it.
			_presenter = presenter;
			InitializeComponent();
			Id = homeBasefeature.Id;

			// The hangar's home base supplies the ICAO prefix for the title; if no home base
			// matches this hangar id, the title line below fails.
			HomeBaseMain data = HomeBaseMain.GetHomeBaseMainByHangarId(homeBasefeature.Id);
			HangarName = homeBasefeature.Name;

			// Corner ellipse of 25 by 25 rounds the picture to match the card; the region uses the
			// size the designer set, so later resizing does not reshape it.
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

			// Example: ICAO "LFPG" and name "Large" show as "LFPG Large".
			nameLabel.Text = data.ICAO + " " + homeBasefeature.Name;
			Pricelabel.Text = Convertion.NumberToStringDollar(homeBasefeature.Price);

			_presenter.SetTooltip(avatarPanel, homeBasefeature.Description, ELogType.Info);

			// Owned hangars hide the buy button; the sell button keeps its designer visibility in
			// both branches.
			if (homeBasefeature.Owned) {
				buyItemPictureBox.Visible = false;
				buyItemPictureBox.Visible = false;
			} else {
				buyItemPictureBox.Visible = true;
			}
			// Pictures are looked up by the "HB_" prefix plus the feature name, so a name with no
			// matching resource leaves a null here and the Bitmap copy below throws.
			var objBmp = Resources.ResourceManager.GetObject("HB_" + homeBasefeature.Name);


			var bmp = new Bitmap((Bitmap)objBmp);
			avatarPanel.BackgroundImage = bmp;

			_presenter.SetTooltip(buyItemPictureBox, "Buy this item for your homebase.", ELogType.Info);
		}

		private void hirePilotPictureBox_Click(object sender, EventArgs e) {
			_presenter.BuyHomeBaseFeature(Id);
		}

		private void HomeBaseItem_MouseClick(object sender, MouseEventArgs e) {
			// The feature is fetched again on each click rather than cached, so the type check
			// reflects the current data for this Id.
			if (HomeBaseFeature.GetHomeBaseFeatureBytID(Id).Type == EHomeBaseType.Hangar) {
				_presenter.SelectItemsFitingHangar(Id);
			}
		}

		private void avatarPanel_MouseClick(object sender, MouseEventArgs e) {
			if (HomeBaseFeature.GetHomeBaseFeatureBytID(Id).Type == EHomeBaseType.Hangar) {
				_presenter.SelectItemsFitingHangar(Id);
			}
		}

		private void avatarPanel_Paint(object sender, PaintEventArgs e) {

		}

		private void HomeBaseHangar_Load(object sender, EventArgs e) {

		}

		private void sellItemPictureBox_Click(object sender, EventArgs e) {
			_presenter.SellHomeBaseFeature(Id);
		}
	}
}
