/*
 * Campaign screen that shows the missions of one campaign in a grid and the details of the
 * selected mission beside it. The presenter pushes missions in through SetCampaignGrid. Each
 * mission is wrapped in an ItemCampaign and kept in bindingSource, and the grid columns are
 * rebuilt each time. Selecting a row fills the description panel with text, with images found by
 * resource name, and with risk stars. The campaign buttons, the add button and the tip panel all
 * call back into the presenter, so Presenter must be set before any of them is clicked.
 */
using System;
using System.Collections.Generic;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Item;
using Garlario.Presentation;
using Garlario.Properties;
using Garlario.Util;

namespace Garlario.ui.panels
{
    public partial class CampaignPanel : System.Windows.Forms.UserControl, IPanelCampaign, IView<IPanelCampaignPresenter>
    {

        /// <summary>
        /// Assigned only through the Presenter property, and dereferenced without a null check by
        /// every click handler.
        /// </summary>
        private IPanelCampaignPresenter _presenter;
        /// <summary>
        /// The grid's data source; it holds only ItemCampaign wrappers, which lets the selection
        /// handlers cast DataBoundItem directly.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();

        public IPanelCampaignPresenter Presenter
        {
            get => _presenter;
            set
            {
                // Once a presenter is held, later assignments are ignored; assigning null leaves
                // the slot open for a later real presenter.
                if (_presenter == null)
                {
                    _presenter = value;
                }
            }
        }

        public void Run()
        {
            return;
        }

        public CampaignPanel()
        {
            this.InitializeComponent();
            // Clips both pictures to rounded rectangles with 25-pixel corner ellipses. The region
            // is built from the current size, so after a resize ReCropRegion has to rebuild it.
            this.departurePictureBox.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, this.departurePictureBox.Width, this.departurePictureBox.Height, 25, 25));
            this.arrivalPictureBox.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, this.arrivalPictureBox.Width, this.arrivalPictureBox.Height, 25, 25));
        }

        public void SetCampaignGrid(List<Campaign> missionCampaigns)
        {
            // Clearing first makes repeated calls replace the rows instead of appending. An empty
            // list leaves the grid with no rows, though loadGrid still rebuilds the columns.
            this.bindingSource.Clear();

            if (missionCampaigns.Count > 0)
            {
                foreach (Campaign c in missionCampaigns)
                {
                    var mission = new ItemCampaign(c);
                    this.bindingSource.Add(mission);
                }
            }

            loadGrid();
        }

        private void loadGrid()
        {
            if (this._presenter != null)
            {
                // Any Campaign entry flagged NeverShowAgain hides the tip panel. Nothing here
                // makes it visible again; only ShowInformationBox does that.
                foreach (InformationBox b in this._presenter.GetInformationBoxList())
                {
                    if (b.Panel == EPanel.Campaign && b.NeverShowAgain)
                    {
                        this.informationPanel.Visible = false;
                    }
                }
            }

            this.missionCampaingDatagridview.EnableHeadersVisualStyles = false;
            this.missionCampaingDatagridview.AllowUserToResizeColumns = false;
            this.missionCampaingDatagridview.AllowUserToResizeRows = false;
            // With auto-generation off, only the three columns below appear, each bound by
            // DataPropertyName to an ItemCampaign property.
            this.missionCampaingDatagridview.AutoGenerateColumns = false;
            this.missionCampaingDatagridview.AutoSize = false;
            this.missionCampaingDatagridview.AllowUserToResizeColumns = false;
            this.missionCampaingDatagridview.AllowUserToResizeRows = false;
            this.missionCampaingDatagridview.DataSource = this.bindingSource;
            this.missionCampaingDatagridview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.missionCampaingDatagridview.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.missionCampaingDatagridview.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.missionCampaingDatagridview.ForeColor = System.Drawing.Color.White;
            this.missionCampaingDatagridview.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.missionCampaingDatagridview.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            this.missionCampaingDatagridview.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            // loadGrid runs on every SetCampaignGrid call; without this clear, each call would add
            // another set of three columns.
            this.missionCampaingDatagridview.Columns.Clear();

            // The widths 30 + 370 + 50 = 450 px fit inside the grid's 483 px width, leaving 33 px
            // spare.
            System.Windows.Forms.DataGridViewTextBoxColumn chapColumn = new TextAndImageColumn
            {
                DataPropertyName = "Chapter",
                Name = "Chap",
                Width = 30
            };

            chapColumn.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(60, 64, 68);

            this.missionCampaingDatagridview.Columns.Add(chapColumn);

            System.Windows.Forms.DataGridViewTextBoxColumn titleColumn = new TextAndImageColumn
            {
                DataPropertyName = "TitleMission",
                Name = "Title",
                Width = 370
            };

            titleColumn.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(60, 64, 68);

            titleColumn.Visible = true;
            this.missionCampaingDatagridview.Columns.Add(titleColumn);

            System.Windows.Forms.DataGridViewImageColumn missionStatusColumn = new System.Windows.Forms.DataGridViewImageColumn
            {
                ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Normal
            };

            missionStatusColumn.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(60, 64, 68);

            // The status cell shows the image object that ItemCampaign exposes as AchievedImage.
            missionStatusColumn.DataPropertyName = "AchievedImage";
            missionStatusColumn.Name = "Status";
            missionStatusColumn.Width = 50;
            this.missionCampaingDatagridview.Columns.Add(missionStatusColumn);
        }

        private void missionCampaingDatagridview_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged also fires while rows are cleared or rebound, when no row is
            // selected, so the guard skips those events.
            if (this.missionCampaingDatagridview.SelectedRows.Count > 0)
            {
                ItemCampaign item = (ItemCampaign)this.missionCampaingDatagridview.SelectedRows[0].DataBoundItem;

                this.titleLabel.Text = item.TitleMission;
                this.briefingPanel.Text = item.Brieffing;
                this.textDepLabel.Text = item.TxtDeparture;
                this.textArvLabel.Text = item.TxtArrival;
                this.distLabel.Text = item.Distance;
                this.rewardLabel.Text = "$" + item.Reward;
                this.xpLabel.Text = item.Xp.ToString();

                // Resource names are built from the IDs: CampaignID 1 and MissionID 4 give
                // "dep1_4" here and "arv1_4" below. A resource with each name must exist. Each
                // image is copied into a new Bitmap before it is assigned.
                string nameDep = "dep" + item.CampaignID.ToString() + "_" + item.MissionID.ToString();
                System.Drawing.Image image = (System.Drawing.Bitmap)Garlario.Properties.Resources.ResourceManager.GetObject(nameDep);
                this.departurePictureBox.Image = new System.Drawing.Bitmap(image);

                string nameArr = "arv" + item.CampaignID.ToString() + "_" + item.MissionID.ToString();
                System.Drawing.Image image2 = (System.Drawing.Bitmap)Garlario.Properties.Resources.ResourceManager.GetObject(nameArr);
                this.arrivalPictureBox.Image = new System.Drawing.Bitmap(image2);

                // The first star is never hidden, so Risk 1 shows one star, 2 shows two and 3
                // shows three. Any other value leaves the stars from the previous selection.
                if (item.Risk == 1)
                {
                    this.risk2PictureBox.Visible = false;
                    this.risk3PictureBox.Visible = false;
                }
                else if (item.Risk == 2)
                {
                    this.risk2PictureBox.Visible = true;
                    this.risk3PictureBox.Visible = false;
                }
                else if (item.Risk == 3)
                {
                    this.risk2PictureBox.Visible = true;
                    this.risk3PictureBox.Visible = true;
                }
            }
        }

        private void rewardHeaderPictureBox_Click(object sender, EventArgs e)
        {

        }

        private void rewardLabel_Click(object sender, EventArgs e)
        {

        }

        private void pandemicPictureBox_Click(object sender, EventArgs e)
        {

            // Colours the pandemic button, greys the Cleopatra button, then asks the presenter to
            // load the first campaign, which refills the grid through SetCampaignGrid.
            this.pandemicPictureBox.Image =
                new System.Drawing.Bitmap(
                    (System.Drawing.Bitmap)Garlario.Properties.Resources.ResourceManager.
                        GetObject("campaing_pandemic_button"));
            this.cleopatraPictureBox.Image =
                new System.Drawing.Bitmap(
                    (System.Drawing.Bitmap)Garlario.Properties.Resources.ResourceManager.
                        GetObject("campaing_cleopatra_button_grey"));
            this._presenter.InitCampaign1();
        }

        private void cleopatraPictureBox_Click(object sender, EventArgs e)
        {
            // The second campaign loads only when License reports either the campaign or the
            // bundle as registered. Otherwise the button stays grey and a modal info dialog is
            // shown.
            if (License.IsRegisteredToCampaignCleopatra() || License.IsRegisteredBundle())
            {
                this.pandemicPictureBox.Image =
                    new System.Drawing.Bitmap(
                        (System.Drawing.Bitmap)Garlario.Properties.Resources.ResourceManager.
                        GetObject("campaing_pandemic_button_grey"));
                this.cleopatraPictureBox.Image =
                    new System.Drawing.Bitmap(
                        (System.Drawing.Bitmap)Garlario.Properties.Resources.ResourceManager.
                            GetObject("campaing_cleopatra_button"));
                this._presenter.InitCampaign2();
            }
            else
            {
                cleopatraPictureBox.Image =
                    new System.Drawing.Bitmap((System.Drawing.Bitmap)Garlario.Properties.Resources.
                        ResourceManager.GetObject("campaing_cleopatra_button_grey"));
                ViewDialogue d = new ViewDialogue("Campaign", "The Cleopatra campaign is a perk, you can get it at flightcareer.example", "", "", EDialogueType.Info);
                d.ShowDialog();

            }

        }

        private void addJobPictureBox_Click(object sender, EventArgs e)
        {
            // Without a selected row the click does nothing; with one, the presenter receives the
            // row's campaign and mission IDs.
            if (this.missionCampaingDatagridview.SelectedRows.Count > 0)
            {
                ItemCampaign item = (ItemCampaign)this.missionCampaingDatagridview.SelectedRows[0].DataBoundItem;
                this._presenter.createCampaignMission(item.CampaignID, item.MissionID);
            }
        }

        /// <summary>
        /// Rebuilds all four rounded regions from the current sizes. This also clips the two
        /// panels, which the constructor leaves square.
        /// </summary>
        public void ReCropRegion()
        {
            this.missionPanel.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, this.missionPanel.Width, this.missionPanel.Height, 25, 25));
            this.descriptionPanel.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, this.descriptionPanel.Width, this.descriptionPanel.Height, 25, 25));

            this.departurePictureBox.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, this.departurePictureBox.Width, this.departurePictureBox.Height, 25, 25));
            this.arrivalPictureBox.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, this.arrivalPictureBox.Width, this.arrivalPictureBox.Height, 25, 25));
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            // Closes the tip for now; whether it stays hidden on later loads depends on the
            // NeverShowAgain flag that loadGrid reads.
            this.informationPanel.Visible = false;
            this._presenter.HideInformationBoxList(EPanel.Mission, false);
        }

        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on user clicks and also when ShowInformationBox unchecks the box, which then
            // sends false to the presenter.
            this.neverShowAgaincheckBoxChanged(this.neverShowAgaincheckBox.Checked);
        }

        public void neverShowAgaincheckBoxChanged(bool status)
        {
            // Stored under EPanel.Campaign, the same key loadGrid checks to decide whether the tip
            // is hidden.
            this._presenter.SetInformationBoxList(EPanel.Campaign, status);
        }

        public void ShowInformationBox()
        {
            this.informationPanel.Visible = true;
            // If the box was checked, unchecking it raises CheckedChanged and clears the stored
            // never-show flag.
            this.neverShowAgaincheckBox.Checked = false;
        }

        public void ActivateCampaignCleopatra()
        {
            // Only enables the button; its image and the License check in the click handler stay
            // as they are.
            this.cleopatraPictureBox.Enabled = true;
        }
    }
}
