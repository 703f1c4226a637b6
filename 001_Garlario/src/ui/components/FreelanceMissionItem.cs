/*
 * A Windows Forms tile that shows one freelance job: its type, reward and distance, plus a route
 * line and a community-supplied background for jobs with ids below -1. The job-taking constructor
 * fills the labels and picks the background. A click on the tile tints it green and passes the job
 * to the presenter, and a click on the fly icon asks the presenter to fly it. Both click handlers
 * dereference the presenter, so it must come from the constructor or SetPresenter before any
 * click.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.Properties;
using Garlario.ui.common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garlario.ui.components
{
    public class FreelanceMissionItem : UserControl
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Set only by the job-taking constructor, and handed to the presenter on both kinds of
        /// click.
        /// </summary>
        public Job Jobfreelance = null;

        IPanelFreelancePresenter _presenter = null;

        private IContainer components = null;
        private CustomLabel aircraftLb;
        private CustomLabel airportLb;
        private PictureBox rewardHeaderPictureBox;
        private PictureBox distanceHeaderPictureBox;
        private Label RewardLabel;
        private Label DistanceLabel;
        public PictureBox flyMissionPictureBox;
        private Panel panelBottom;
        private Panel panelTop;
        private Label flightLbl;

        internal void SetPresenter(IPanelFreelancePresenter value)
        {
            _presenter = value;
        }

        public FreelanceMissionItem()
        {
            InitializeComponent();

            // This path has no job, so it uses a lighter overlay (alpha 125 of 255) than the 160
            // that the job constructor and DeselectItem use.
            panelBottom.BackColor = Color.FromArgb(125, Color.Black);
            panelTop.BackColor = Color.FromArgb(125, Color.Black);
        }

        public FreelanceMissionItem(Job jobFreelanceItem, IPanelFreelancePresenter presenter)
        {
            InitializeComponent();
            _presenter = presenter;
            Jobfreelance = jobFreelanceItem;
            Id = jobFreelanceItem.Guid;

            airportLb.Text = Job.GetJobString(jobFreelanceItem.Type);

            // Ids below -1 mark special jobs whose label reads as Departure + " - " + Arrival, for
            // example "AAA - BBB".
            if (jobFreelanceItem.Id < -1)
            {
                flightLbl.Visible = true;
                flightLbl.Text = jobFreelanceItem.Departure + " - " + jobFreelanceItem.Arrival;
            }
            else
            {
                flightLbl.Visible = false;
            }

            RewardLabel.Text = Convertion.NumberToStringDollar(Jobfreelance.Reward);
            DistanceLabel.Text = Jobfreelance.Distance.ToString();

            if (jobFreelanceItem.Id < -1)
            {
                // Id -2, -3 and -4 map to ImageLine1, ImageLine2 and ImageLine3. A null image, or
                // an id of -5 or lower, falls back to the type's resource image.
                if (jobFreelanceItem.Id == -2 && _presenter.CurrentWebCommunity.ImageLine1 != null)
                {
                    BackgroundImage = _presenter.CurrentWebCommunity.ImageLine1;
                }
                else if (jobFreelanceItem.Id == -3 && _presenter.CurrentWebCommunity.ImageLine2 != null)
                {
                    BackgroundImage = _presenter.CurrentWebCommunity.ImageLine2;
                }
                else if (jobFreelanceItem.Id == -4 && _presenter.CurrentWebCommunity.ImageLine3 != null)
                {
                    BackgroundImage = _presenter.CurrentWebCommunity.ImageLine3;
                }
                else
                {
                    BackgroundImage = getImage(Jobfreelance.Type);
                }
            }
            else
            {
                BackgroundImage = getImage(Jobfreelance.Type);
            }

            panelBottom.BackColor = Color.FromArgb(160, Color.Black);
            panelTop.BackColor = Color.FromArgb(160, Color.Black);
        }

        /// <summary>
        /// The job constructor writes the job-type string into airportLb, so this property returns
        /// that text rather than an airport code.
        /// </summary>
        public string AirportIcao { get { return airportLb.Text; } set { airportLb.Text = value; } }
        public Image MissionFreelanceImage { get { return BackgroundImage; } set { BackgroundImage = value; } }

        public string AircraftName { get { return aircraftLb.Text; } set { aircraftLb.Text = value; } }

        //rounded corner
        [DllImport("gdi32.dll")]
        static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );
        private int radius = 20;

        /// <summary>
        /// Builds the resource name from "f" plus the enum name, so a member Cargo looks up
        /// "fCargo". It copies the bitmap so the tile owns its own image.
        /// </summary>
        private Image getImage(EJobType value)
        {
            string nameResource = "f" + value.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(nameResource));
        }

        private void FreelanceItem_Click(object sender, EventArgs e)
        {
            SelectFreelanceItem();
        }

        public void SelectFreelanceItem()
        {
            // Only this tile is recolored, with light green at alpha 200. DeselectItem is what
            // returns it to the dark overlay.
            panelTop.BackColor = Color.FromArgb(200, 148, 231, 148);
            panelBottom.BackColor = Color.FromArgb(200, 148, 231, 148);

            _presenter.SelectedFreelanceItem(Jobfreelance);
        }

        public void DeselectItem()
        {
            panelBottom.BackColor = Color.FromArgb(160, Color.Black);
            panelTop.BackColor = Color.FromArgb(160, Color.Black);
        }

        /// <summary>
        /// flyMissionPictureBox is public and starts hidden, so this handler fires only after
        /// outside code makes it visible.
        /// </summary>
        private void flyMissionPictureBox_Click(object sender, EventArgs e)
        {
            _presenter.FlyMissionFreelance(Jobfreelance);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 192×193 tile. panelTop holds the type label and the fly icon, and panelBottom
        /// at y 161 holds distance and reward. The job constructor overwrites the placeholder
        /// texts.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FreelanceMissionItem));
            this.rewardHeaderPictureBox = new PictureBox();
            this.distanceHeaderPictureBox = new PictureBox();
            this.RewardLabel = new Label();
            this.DistanceLabel = new Label();
            this.flyMissionPictureBox = new PictureBox();
            this.panelBottom = new Panel();
            this.panelTop = new Panel();
            this.flightLbl = new Label();
            this.airportLb = new CustomLabel();
            this.aircraftLb = new CustomLabel();
            ((ISupportInitialize)(this.rewardHeaderPictureBox)).BeginInit();
            ((ISupportInitialize)(this.distanceHeaderPictureBox)).BeginInit();
            ((ISupportInitialize)(this.flyMissionPictureBox)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // rewardHeaderPictureBox
            // 
            this.rewardHeaderPictureBox.BackColor = Color.Transparent;
            this.rewardHeaderPictureBox.Image = ((Image)(resources.GetObject("rewardHeaderPictureBox.Image")));
            this.rewardHeaderPictureBox.Location = new Point(94, 7);
            this.rewardHeaderPictureBox.Name = "rewardHeaderPictureBox";
            this.rewardHeaderPictureBox.Size = new Size(25, 22);
            this.rewardHeaderPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.rewardHeaderPictureBox.TabIndex = 39;
            this.rewardHeaderPictureBox.TabStop = false;
            // 
            // distanceHeaderPictureBox
            // 
            this.distanceHeaderPictureBox.BackColor = Color.Transparent;
            this.distanceHeaderPictureBox.Image = ((Image)(resources.GetObject("distanceHeaderPictureBox.Image")));
            this.distanceHeaderPictureBox.Location = new Point(3, 7);
            this.distanceHeaderPictureBox.Name = "distanceHeaderPictureBox";
            this.distanceHeaderPictureBox.Size = new Size(25, 22);
            this.distanceHeaderPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.distanceHeaderPictureBox.TabIndex = 38;
            this.distanceHeaderPictureBox.TabStop = false;
            // 
            // RewardLabel
            // 
            this.RewardLabel.BackColor = Color.Transparent;
            this.RewardLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RewardLabel.ForeColor = Color.White;
            this.RewardLabel.Location = new Point(116, 7);
            this.RewardLabel.Name = "RewardLabel";
            this.RewardLabel.Size = new Size(84, 28);
            this.RewardLabel.TabIndex = 29;
            this.RewardLabel.Text = "$1 200";
            this.RewardLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DistanceLabel
            // 
            this.DistanceLabel.BackColor = Color.Transparent;
            this.DistanceLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.DistanceLabel.ForeColor = Color.White;
            this.DistanceLabel.Location = new Point(28, 11);
            this.DistanceLabel.Name = "DistanceLabel";
            this.DistanceLabel.Size = new Size(69, 20);
            this.DistanceLabel.TabIndex = 32;
            this.DistanceLabel.Text = "56 nm";
            this.DistanceLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // flyMissionPictureBox
            // 
            this.flyMissionPictureBox.BackColor = Color.Transparent;
            this.flyMissionPictureBox.Cursor = Cursors.Hand;
            this.flyMissionPictureBox.Image = Resources.staffPilot_fly;
            this.flyMissionPictureBox.Location = new Point(165, 2);
            this.flyMissionPictureBox.Name = "flyMissionPictureBox";
            this.flyMissionPictureBox.Size = new Size(25, 25);
            this.flyMissionPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.flyMissionPictureBox.TabIndex = 81;
            this.flyMissionPictureBox.TabStop = false;
            this.flyMissionPictureBox.Visible = false;
            this.flyMissionPictureBox.Click += new EventHandler(this.flyMissionPictureBox_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = Color.Transparent;
            this.panelBottom.Controls.Add(this.rewardHeaderPictureBox);
            this.panelBottom.Controls.Add(this.distanceHeaderPictureBox);
            this.panelBottom.Controls.Add(this.DistanceLabel);
            this.panelBottom.Controls.Add(this.RewardLabel);
            this.panelBottom.Location = new Point(0, 161);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(192, 32);
            this.panelBottom.TabIndex = 82;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = Color.Transparent;
            this.panelTop.Controls.Add(this.flyMissionPictureBox);
            this.panelTop.Controls.Add(this.airportLb);
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(200, 31);
            this.panelTop.TabIndex = 83;
            // 
            // flightLbl
            // 
            this.flightLbl.BackColor = Color.Transparent;
            this.flightLbl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.flightLbl.ForeColor = Color.White;
            this.flightLbl.Location = new Point(2, 138);
            this.flightLbl.Name = "flightLbl";
            this.flightLbl.Size = new Size(138, 20);
            this.flightLbl.TabIndex = 84;
            this.flightLbl.Text = "56 nm";
            this.flightLbl.TextAlign = ContentAlignment.MiddleLeft;
            this.flightLbl.Visible = false;
            // 
            // airportLb
            // 
            this.airportLb.AutoSize = true;
            this.airportLb.BackColor = Color.Transparent;
            this.airportLb.Cursor = Cursors.Hand;
            this.airportLb.Enabled = false;
            this.airportLb.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.airportLb.ForeColor = Color.White;
            this.airportLb.Location = new Point(2, 5);
            this.airportLb.Name = "airportLb";
            this.airportLb.Size = new Size(62, 22);
            this.airportLb.TabIndex = 3;
            this.airportLb.Text = "LFMN";
            // 
            // aircraftLb
            // 
            this.aircraftLb.AutoSize = true;
            this.aircraftLb.BackColor = Color.Transparent;
            this.aircraftLb.Enabled = false;
            this.aircraftLb.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.aircraftLb.ForeColor = Color.White;
            this.aircraftLb.Location = new Point(177, 161);
            this.aircraftLb.Name = "aircraftLb";
            this.aircraftLb.Size = new Size(0, 15);
            this.aircraftLb.TabIndex = 2;
            // 
            // FreelanceMissionItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(40, 44, 47);
            this.BackgroundImage = Resources.sPassenger;
            this.Controls.Add(this.flightLbl);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.aircraftLb);
            this.Cursor = Cursors.Hand;
            this.Name = "FreelanceMissionItem";
            this.Size = new Size(192, 193);
            this.Click += new EventHandler(this.FreelanceItem_Click);
            ((ISupportInitialize)(this.rewardHeaderPictureBox)).EndInit();
            ((ISupportInitialize)(this.distanceHeaderPictureBox)).EndInit();
            ((ISupportInitialize)(this.flyMissionPictureBox)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
