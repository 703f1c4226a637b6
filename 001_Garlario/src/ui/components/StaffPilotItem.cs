/*
 * A card control that shows one hired pilot: avatar, rank badge, name, location, health, three
 * five-segment skill bars and flight-status icons, plus two overlay panels for moving the pilot
 * and for training a qualification. The full constructor copies a StaffPilot into the controls and
 * keeps it in staffPilotItem; later property setters update both the controls and that model.
 * Every user action is passed to the IPanelStaffPresenter by the card's Id, so the presenter must
 * be set before any setter or handler that calls it runs. The HasPlaneAffected and IsCoPilot
 * setters share two flags and together pick one of three button layouts: assigned pilot, copilot,
 * or idle pilot.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garlario.ui.components
{
    public partial class StaffPilotItem : UserControl
    {

        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateRoundRgn(
            int nLeftRect, // x-coordinate of upper-left corner
            int nTopRect, // y-coordinate of upper-left corner
            int nRightRect, // x-coordinate of lower-right corner
            int nBottomRect, // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
            );

        /// <summary>
        /// Native GDI call that builds a rounded-rectangle region; the constructor uses it with
        /// 25-pixel corner ellipses to round both the avatar panel and the whole card.
        /// </summary>
        [DllImport("Gdi32.dll")]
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
        /// Receives every user action from this card; assigned only by the two-argument
        /// constructor, so it stays null with the parameterless one.
        /// </summary>
        private Garlario.Presentation.IPanelStaffPresenter _presenter;
        /// <summary>
        /// Key sent to the presenter by every handler; copied from the StaffPilot's Id in the
        /// constructor before any presenter call.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Model behind the card; the Rank, Wages and XP setters write into its AiPilot, and the
        /// training and info-panel handlers read from it.
        /// </summary>
        public StaffPilot staffPilotItem;
        private int radius = 50;
        /// <summary>
        /// Write-only: stores the rank on the model, then loads the badge resource named "r" plus
        /// the enum's integer value, so a rank whose underlying value is 3 loads "r3". That
        /// resource must exist, because the Bitmap copy is made from the looked-up image.
        /// </summary>
        public ERank Rank
        {
            set
            {
                staffPilotItem.AiPilot.Rank = value;
                String fileName = "r" + Convert.ToInt32(value).ToString();
                rankPictureBox.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(fileName));
                _presenter.SetTooltip(rankPictureBox, staffPilotItem.AiPilot.Rank.ToString());
            }

        }
        /// <summary>
        /// Write-only pass-through to the model; nothing on the card shows the wage.
        /// </summary>
        public int Wages {
            set
            {
                staffPilotItem.AiPilot.Wages = value;
            }
        }
        /// <summary>
        /// Write-only pass-through to the model; nothing on the card shows the experience.
        /// </summary>
        public int XP {
            set
            {
                staffPilotItem.AiPilot.XP = value;
            }
        }

        /// <summary>
        /// Health round-trips through the label text: the getter strips the trailing percent sign
        /// and parses the rest, so it returns the one-decimal value the setter wrote, not the exact
        /// input.
        /// </summary>
        public double Health {
            get
            {
                return Convert.ToDouble(this.healthLabel.Text.TrimEnd('%'));
            }
            set
            {
                // The bar gets the value cut to an int, so it must lie in the ProgressBar's 0 to
                // 100 range or the assignment throws.
                this.healthPB.Value = (int)value;
                // Example: 7.5 shows "7.5%", the bar gets 7 and the label turns red below, because
                // 7.5 is under 10.
                this.healthLabel.Text = String.Format("{0:0.0}", value) + "%";
                if (value < 10)
                {
                    this.healthLabel.ForeColor = Color.Red;
                }
                else
                {
                    this.healthLabel.ForeColor = Color.White;
                }
            }

        }

        private bool hasPlaneAssigned = false;
        /// <summary>
        /// Setting this picks one of three layouts. Assigned: the plane icon, emergency-landing and
        /// both chain toggles show, while fire, train and move hide. Unassigned copilot: headset
        /// status icon, only the plane icon shows. Unassigned non-copilot: fire, train and move
        /// show, the rest hide. The copilot flag is read here, so setting IsCoPilot first lets this
        /// setter keep the copilot layout.
        /// </summary>
        public bool HasPlaneAffected
        {
            get
            {
                return this.hasPlaneAssigned;
            }
            set
            {
                this.hasPlaneAssigned = value;
                // Visibility is set from the flag first; each branch below then sets it again for
                // its own layout.
                this.hasPlanePictureBox.Visible = this.hasPlaneAssigned;
                if(hasPlaneAssigned)
                {
                    this.hasPlanePictureBox.Visible = true;
                    // Clears any status icon so a freshly assigned pilot starts with an empty
                    // flight status until FlyStatus is set.
                    this.flyStatusPB.Image = null;
                    this.firePB.Visible = false;
                    this.learningButtonPB.Visible = false;
                    this.movePlayerPictureBox.Visible = false;
                    this.emergencyLandingPB.Visible = true;
                    this.chainJobPB.Visible = true;
                    this.chainMarketPB.Visible = true;
                }
                else
                {
                    if (isCoPilot)
                    {
                        this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("headset"));
                        this.firePB.Visible = false;
                        this.learningButtonPB.Visible = false;
                        this.movePlayerPictureBox.Visible = false;
                        this.emergencyLandingPB.Visible = false;
                        this.chainJobPB.Visible = false;
                        this.chainMarketPB.Visible = false;
                        this.hasPlanePictureBox.Visible = true;
                        _presenter.SetTooltip(flyStatusPB, "This pilot is used as copilot");
                    }
                    else
                    {
                        this.firePB.Visible = true;
                        this.learningButtonPB.Visible = true;
                        this.movePlayerPictureBox.Visible = true;
                        this.emergencyLandingPB.Visible = false;
                        this.chainJobPB.Visible = false;
                        this.chainMarketPB.Visible = false;
                        this.hasPlanePictureBox.Visible = false;
                        this.hasPlanePictureBox.Visible = false;
                    }
                    
                   
                }
            }
        }
        /// <summary>
        /// The ICAO lives only in the location label; the move dialog compares plane airports
        /// against this same label text.
        /// </summary>
        public String ICAO {
            get
            {
                return this.locationLabel.Text;
            }
            set
            {
                this.locationLabel.Text = value;
            }
        }
        private EAiFlightStatus flyStatus;
        /// <summary>
        /// Maps each flight phase to its resource icon and tooltip. None clears the icon; any value
        /// not listed in the switch leaves the previous icon and tooltip in place.
        /// </summary>
        public EAiFlightStatus FlyStatus { get
            {
                return this.flyStatus;
            }
            set
            {
                this.flyStatus = value;
                switch (flyStatus)
                {
                    case EAiFlightStatus.Loading:
                        this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("fs_loading"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: loading/embarking");
                        break;
                    case EAiFlightStatus.EngineOn:
                        this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("fs_engineOn"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: starting engine(s)");
                        break;
                    case EAiFlightStatus.TaxiDep:
                        this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("fs_taxiDep"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: taxiing to runway");
                        break;
                    case EAiFlightStatus.Takeoff:
                        this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("fs_takeoff"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: taking off");
                        break;
                    case EAiFlightStatus.Cruise:
                        this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("fs_cruise"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: flying at cruise speed");
                        break;
                    case EAiFlightStatus.Approach:
                        this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("fs_approach"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: approaching at low speed");
                        break;
                    case EAiFlightStatus.Landing:
                        this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("fs_landing"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: landing at destination");
                        break;
                    case EAiFlightStatus.TaxiArv:
                        this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("fs_taxiArv"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: taxiing to parking");
                        break;
                    case EAiFlightStatus.Unloading:
                        this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("fs_unloading"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: unloading/disembarking");
                        break;
                    case EAiFlightStatus.EngineOff:
                        this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("fs_engineOff"));
                        _presenter.SetTooltip(flyStatusPB, "Flight status: shutting down engine(s)");
                        break;
                    case EAiFlightStatus.None:
                        this.flyStatusPB.Image = null;
                        _presenter.SetTooltip(flyStatusPB, "No current flight");
                        break;
                    default:
                        break;
                }
            }
        }
        private bool chainJobs = true;
        /// <summary>
        /// Swaps the chain-job icon between the ok and ko resources and reports the new value to
        /// the presenter with the card's Id, so each set, including the one in the constructor,
        /// results in a presenter call.
        /// </summary>
        public bool ChainJobs
        {
            get
            {
                return this.chainJobs;
            }
            set
            {
                this.chainJobs = value;
                if(chainJobs)
                {
                    this.chainJobPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("chain_job_ok"));

                }
                else
                {
                    this.chainJobPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("chain_job_ko"));
                }
                _presenter.ChainJobsCheckChange(chainJobs,Id);
            }
        }
        private bool chainMarket = true;
        /// <summary>
        /// Same pattern as ChainJobs for the market toggle: icon swap, then a presenter notice with
        /// the Id.
        /// </summary>
        public bool ChainMarket
        {
            get
            {
                return this.chainMarket;
            }
            set
            {
                this.chainMarket = value;
                if (chainMarket)
                {
                    this.chainMarketPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("chain_market_ok"));

                }
                else
                {
                    this.chainMarketPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("chain_market_ko"));
                }
                _presenter.ChainMarketCheckChange(chainMarket, Id);
            }
        }
        private bool isCoPilot = false;
        /// <summary>
        /// A true value always wins and shows the copilot layout even if a plane is assigned. A
        /// false value falls back to the assigned layout or the idle layout, depending on the flag
        /// last stored by HasPlaneAffected, and also resets the status tooltip.
        /// </summary>
        public bool IsCoPilot
        {
            get
            {
                return this.isCoPilot;
            }
            set
            {
                this.isCoPilot =value;
                if(IsCoPilot)
                {
                    this.flyStatusPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("headset"));
                    this.firePB.Visible = false;
                    this.learningButtonPB.Visible = false;
                    this.movePlayerPictureBox.Visible = false;
                    this.emergencyLandingPB.Visible = false;
                    this.chainJobPB.Visible = false;
                    this.chainMarketPB.Visible = false;
                    this.hasPlanePictureBox.Visible = true;
                    _presenter.SetTooltip(flyStatusPB, "This pilot is used as copilot");
                }
                else
                {
                    if(this.hasPlaneAssigned)
                    {
                        this.flyStatusPB.Image = null;
                        this.firePB.Visible = false;
                        this.learningButtonPB.Visible = false;
                        this.movePlayerPictureBox.Visible = false;
                        this.emergencyLandingPB.Visible = true;
                        this.chainJobPB.Visible = true;
                        this.chainMarketPB.Visible = true;
                        this.hasPlanePictureBox.Visible = true;
                        _presenter.SetTooltip(flyStatusPB, "This pilot is assigned to a plane as pilot");
                    }
                    else
                    {
                        this.flyStatusPB.Image = null;
                        this.firePB.Visible = true;
                        this.learningButtonPB.Visible = true;
                        this.movePlayerPictureBox.Visible = true;
                        this.emergencyLandingPB.Visible = false;
                        this.chainJobPB.Visible = false;
                        this.chainMarketPB.Visible = false;
                        this.hasPlanePictureBox.Visible = false;
                        _presenter.SetTooltip(flyStatusPB, "Flight status");
                    }
                    
                }
            }
        }
        /// <summary>
        /// Builds only the controls; _presenter and staffPilotItem stay null, so any setter or
        /// handler that uses them needs the other constructor.
        /// </summary>
        public StaffPilotItem()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters: the presenter and Id are stored before the ChainJobs and ChainMarket
        /// setters run, because those setters call the presenter with the Id. The card is then
        /// filled from the model, skill bars first, then labels, images and tooltips.
        /// </summary>
        public StaffPilotItem(StaffPilot staffPilot,IPanelStaffPresenter presenter)
        {
            InitializeComponent();
            _presenter = presenter;
            this.Id = staffPilot.Id;
            this.staffPilotItem = staffPilot;
            // Regions are built from the current sizes, so resizing the card or the avatar later
            // leaves the old rounded outline in place.
            this.avatarPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, avatarPanel.Width, avatarPanel.Height, 25, 25));
            this.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, this.Width, this.Height, 25, 25));
            int focusPoints = 0;
            int agiPoints = 0;
            int endurancePoints = 0;
            // Only Focus is tested. Above 5, all three skills are treated as 0 to 100 scores and
            // turned into 1 to 5 segments; at 5 or below, all three raw values are used as segment
            // counts directly.
            if (staffPilot.AiPilot.Focus>5)
            {
                if(staffPilot.AiPilot.Focus<100)
                {
                    // Each 20 points adds a segment, plus one: Focus 47 gives 47 / 20 = 2, plus 1,
                    // so 3 segments. Focus 100 or more is capped at 5.
                    focusPoints = staffPilot.AiPilot.Focus / 20 + 1;
                }
                else
                {
                    focusPoints = 5;
                }
                if (staffPilot.AiPilot.Agility < 100)
                {
                    agiPoints = staffPilot.AiPilot.Agility / 20 + 1;
                }
                else
                {
                    agiPoints = 5;
                }
                if (staffPilot.AiPilot.Endurance < 100)
                {
                    endurancePoints = staffPilot.AiPilot.Endurance / 20 + 1;
                }
                else
                {
                    endurancePoints = 5;
                }
            }
            else
            {
                focusPoints = staffPilot.AiPilot.Focus;
                agiPoints = staffPilot.AiPilot.Agility;
                endurancePoints = staffPilot.AiPilot.Endurance;
            }
            //Set schema for focus
            focusSkillPB2.Visible=false;
            focusSkillPB3.Visible = false;
            focusSkillPB4.Visible = false;
            focusSkillPB5.Visible = false;
            if (focusPoints == 5)
            {
                focusSkillPB2.Visible = true;
                focusSkillPB3.Visible = true;
                focusSkillPB4.Visible = true;
                focusSkillPB5.Visible = true;
                // The last visible segment is resized to the score left over above its start:
                // Focus 100 gives 100 - 80 = 20 pixels. With 3 segments and Focus 47, segment 3
                // below becomes 47 - 40 = 7 pixels wide.
                focusSkillPB5.Width = staffPilot.AiPilot.Focus - 80;
            }
            else if (focusPoints == 4)
            {
                focusSkillPB2.Visible = true;
                focusSkillPB3.Visible = true;
                focusSkillPB4.Visible = true;
                focusSkillPB4.Width = staffPilot.AiPilot.Focus - 60 ;
            }
            else if(focusPoints == 3)
            {
                focusSkillPB2.Visible = true;
                focusSkillPB3.Visible = true;
                focusSkillPB3.Width = staffPilot.AiPilot.Focus - 40;
            }
            else if(focusPoints == 2)
            {
                focusSkillPB2.Visible = true;
                focusSkillPB2.Width = staffPilot.AiPilot.Focus - 20;
            }
            //Set schema for agility
            agilityPB2.Visible = false;
            agilityPB3.Visible = false;
            agilityPB4.Visible = false;
            agilityPB5.Visible = false;
            if (agiPoints == 5)
            {
                agilityPB2.Visible = true;
                agilityPB3.Visible = true;
                agilityPB4.Visible = true;
                agilityPB5.Visible = true;
                // Same partial-width rule as focus: Agility 90 gives 4 segments (90 / 20 + 1) and
                // segment 4 becomes 90 - 60 = 30 pixels wide.
                agilityPB5.Width = staffPilot.AiPilot.Agility - 80;
            }
            else if (agiPoints == 4)
            {
                agilityPB2.Visible = true;
                agilityPB3.Visible = true;
                agilityPB4.Visible = true;
                agilityPB4.Width = staffPilot.AiPilot.Agility - 60;
            }
            else if (agiPoints == 3)
            {
                agilityPB2.Visible = true;
                agilityPB3.Visible = true;
                agilityPB3.Width = staffPilot.AiPilot.Agility - 40;
            }
            else if (agiPoints == 2)
            {
                agilityPB2.Visible = true;
                agilityPB2.Width = staffPilot.AiPilot.Agility - 20;
            }
            //Set schema for endurance
            endurancePB2.Visible = false;
            endurancePB3.Visible = false;
            endurancePB4.Visible = false;
            endurancePB5.Visible = false;
            if (endurancePoints == 5)
            {
                endurancePB2.Visible = true;
                endurancePB3.Visible = true;
                endurancePB4.Visible = true;
                endurancePB5.Visible = true;
                // Endurance widths also take the remainder modulo 20: Endurance 75 gives 4
                // segments and segment 4 becomes (75 - 60) % 20 = 15 pixels. Endurance 100 gives
                // (100 - 80) % 20 = 0.
                endurancePB5.Width = (staffPilot.AiPilot.Endurance - 80) %20;
            }
            else if (endurancePoints == 4)
            {
                endurancePB2.Visible = true;
                endurancePB3.Visible = true;
                endurancePB4.Visible = true;
                endurancePB4.Width = (staffPilot.AiPilot.Endurance - 60) % 20 ;
            }
            else if (endurancePoints == 3)
            {
                endurancePB2.Visible = true;
                endurancePB3.Visible = true;
                endurancePB3.Width = (staffPilot.AiPilot.Endurance - 40) % 20;
            }
            else if (endurancePoints == 2)
            {
                endurancePB2.Visible = true;
                endurancePB2.Width = (staffPilot.AiPilot.Endurance - 20) % 20;
            }

            this.nameLabel.Text = staffPilot.AiPilot.Name;
            this.locationLabel.Text = staffPilot.Location;
            // The bar is set directly here and again by the Health setter below, which also fills
            // the label and picks its colour.
            this.healthPB.Value = (int)staffPilot.Health;
            this.categoriesLabel.Text = staffPilot.AiPilot.GetQualifString();
            // These property sets swap the icons and notify the presenter with the stored value
            // while the card is being built.
            this.ChainJobs = staffPilot.ChainJobs;
            this.ChainMarket = staffPilot.ChainMarket;
            if (staffPilot.ChainJobs)
            {
                this.chainJobPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("chain_job_ok"));

            }
            else
            {
                this.chainJobPB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("chain_job_ko"));
            }
            this.Health = staffPilot.Health;
            // The avatar resource name is "m_p_" plus the pilot's name, so each pilot name needs a
            // matching resource image.
            String avaterPictureName = "m_p_" + staffPilot.AiPilot.Name;
            this.avatarPanel.BackgroundImage = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(avaterPictureName));
            String fileName = "r" + Convert.ToInt32(staffPilot.AiPilot.Rank).ToString();
            this.rankPictureBox.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(fileName));
            Plane currentPlane = staffPilot.GetCurrentPlane();
            // When currentPlane is null, currentPlane?.Id is null, which is not equal to 0, so the
            // null test on the right is what sends a missing plane to the else branch. A plane
            // with Id 0 is also treated as no plane.
            if (currentPlane?.Id!=0 && currentPlane != null)
            {
                this.hasPlanePictureBox.Visible = true;
                _presenter.SetTooltip(hasPlanePictureBox, "Pilot is assigned to:\r" + currentPlane.Model.Name+ "\rClick to open aircraft in hangar");
            }
            else
            {
                // A non-zero copilot plane id shows the plane icon with a copilot tooltip naming
                // CoPilotPlane's model; "\r" splits the tooltip into lines.
                if(staffPilot.CurrentCoPilotPlane!=0)
                {
                    this.hasPlanePictureBox.Visible = true;
                    _presenter.SetTooltip(hasPlanePictureBox, "Pilot is assigned as copilot to:\r" + staffPilot.CoPilotPlane.Model.Name + "\rClick to open aircraft in hangar");
                }
                else
                {
                    this.hasPlanePictureBox.Visible = false;
                }
                
            }
            _presenter.SetTooltip(chainJobPB, "If checked, hired pilot will chain jobs in aircraft list, if enough fuel and health");
            _presenter.SetTooltip(emergencyLandingPB, "Force pilot to land at the nearest airport");
            _presenter.SetTooltip(chainMarketPB, "If checked, pilot will try to sell market goods at the market");
            _presenter.SetTooltip(firePB, "Fire this pilot");
            _presenter.SetTooltip(this.pictureBox8, "Focus: better at landing and maneuvering");
            _presenter.SetTooltip(this.pictureBox5, "Agility: better long flight and endurance");
            _presenter.SetTooltip(this.pictureBox2, "Endurance: slower health loss");
            _presenter.SetTooltip(this.pictureBox4, "Health: Tired pilots make mistakes and low health increases the chance of failure." +
                "Hired Pilots need 4 hours of rest before their health increases at a rate of 2 points every 5 minutes." +
                "They will not start a flight if their health is <10%.");
            _presenter.SetTooltip(rankPictureBox,staffPilot.AiPilot.Rank.ToString());
            _presenter.SetTooltip(this.categoriesLabel, "Pilot qualifications");
            _presenter.SetTooltip(this.moveToHelpPictureBox, "Move pilot to a new location, enter new location or select an aircraft place");
            _presenter.SetTooltip(this.towerPB, "Enter an ICAO, Enter key to calculate price");
            _presenter.SetTooltip(this.planePB, "Select an aircraft place");
            _presenter.SetTooltip(this.movePlayerPictureBox, "Move pilot to a new location");
            _presenter.SetTooltip(this.learningButtonPB, "Your pilot can learn new certifications");
            _presenter.SetTooltip(this.pictureBox13, "Your pilot can learn new certifications if he has the ranking for and if you are in company mode");


        }
        /// <summary>
        /// Wired to the fire button: asks the presenter to fire the pilot with this card's Id.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            _presenter.FirePilot(this.Id);
        }

        /// <summary>
        /// Selecting a card lightens its background; nothing here restores the colour, so resetting
        /// other cards is left to whoever handles the selection.
        /// </summary>
        private void StaffPilotItem_MouseClick(object sender, MouseEventArgs e)
        {
            _presenter.SelectStaffPilot(this.Id);
            this.BackColor = Color.FromArgb(60, 64, 68);
        }

        private void flyMissionPictureBox_Click(object sender, EventArgs e)
        {
            _presenter.FlyAiPilotJobs(this.Id);
        }

        /// <summary>
        /// Opens the assigned aircraft through the presenter; the tooltip set in the constructor
        /// tells the user about this.
        /// </summary>
        private void hasPlanePictureBox_Click(object sender, EventArgs e)
        {
            _presenter.AffectedPlaneClicked(this.Id);
        }

        /// <summary>
        /// Flips the toggle through the property, which swaps the icon and notifies the presenter,
        /// then reports the new value once more.
        /// </summary>
        private void chainJobPB_Click(object sender, EventArgs e)
        {
            if(ChainJobs)
            {
                ChainJobs = false;
            }
            else
            {
                ChainJobs = true;
            }
            _presenter.ChainJobsCheckChange(chainJobs, Id);
        }

        private void emergencyLandingPB_Click(object sender, EventArgs e)
        {
            _presenter.EmergencyLanding(Id);
        }

        /// <summary>
        /// Same toggle pattern as the chain-job button, for the market setting.
        /// </summary>
        private void chainMarketPB_Click(object sender, EventArgs e)
        {
            if (ChainMarket)
            {
                ChainMarket = false;
            }
            else
            {
                ChainMarket = true;
            }
            _presenter.ChainMarketCheckChange(chainMarket, Id);
        }

        /// <summary>
        /// Opens the move panel after filling the plane list with "ICAO:livery" entries for each
        /// plane not parked at the pilot's current location. The combo text ends on the last entry
        /// added, and the typed-ICAO box is cleared. With no planes, or all planes at the pilot's
        /// airport, the list stays empty.
        /// </summary>
        private void movePlayerPictureBox_Click(object sender, EventArgs e)
        {
            List<Plane> lstPlanes = _presenter.GetAllPlanes();
            this.comboBoxPlaneLocations.Items.Clear();
            this.comboBoxPlaneLocations.Text = "No aircraft place";
            this.emailHiredPilottextBox.Text = "";
            if(lstPlanes.Count>0)
            {

                foreach(Plane lPlane in lstPlanes)
                {
                    if(lPlane.AirportIcao != locationLabel.Text)
                    {
                        comboBoxPlaneLocations.Items.Add(lPlane.AirportIcao+":"+lPlane.Livery.Name);
                        comboBoxPlaneLocations.Text = lPlane.AirportIcao + ":" + lPlane.Livery.Name;
                    }
                }
                
            }
            this.moveStaffPanel.Visible = true;
        }
        /// <summary>
        /// Shows a modal ViewDialogue, disposes it when it closes and returns the user's answer;
        /// every message box on this card goes through here.
        /// </summary>
        public DialogResult showDialogBox(string title,string description, string imageText,string imageName,EDialogueType questionWithImage)
        {
            using (var form = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// Only the Enter key acts: it is marked handled and suppressed so the text box does not
        /// process it further. Text containing an apostrophe is rejected, empty text is ignored,
        /// and any other text is sent as an ICAO for a cost and distance quote.
        /// </summary>
        private void emailHiredPilottextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (this.emailHiredPilottextBox.Text.Contains("'"))
                {
                    showDialogBox("Manager", "Invalid ICAO", "", "", EDialogueType.Info);
                }
                else
                {
                    if (this.emailHiredPilottextBox.Text != "")
                    {
                        var result = _presenter.CalculateMovingPilotCost(this.emailHiredPilottextBox.Text, this.Id);
                        int cost = result.cost;
                        int distance = result.distance;
                        // Example: cost 1500 and distance 320 show "$1500" and "320n.m."; this
                        // path formats the cost by hand, unlike the combo path, which uses
                        // NumberToStringDollar.
                        this.moveCostLabel.Text = "$"+cost.ToString();
                        this.distanceLabel.Text = distance.ToString()+"n.m.";

                    }
                }
            }
        }

        /// <summary>
        /// Quotes the move for the chosen entry: splitting "LFMN:Livery" on the colon gives "LFMN"
        /// as data[0], the airport sent to the presenter.
        /// </summary>
        private void comboBoxPlaneLocations_SelectedValueChanged(object sender, EventArgs e)
        {
            string[] data = comboBoxPlaneLocations.Text.Split(':');

            if (data.Length > 0)
            {
                var result = _presenter.CalculateMovingPilotCost(data[0], this.Id);
                int cost = result.cost;
                int distance = result.distance;
                this.moveCostLabel.Text = Convertion.NumberToStringDollar(cost);
                this.distanceLabel.Text = distance.ToString()+"n.m.";
            }

        }

        /// <summary>
        /// Confirms a move to the typed ICAO with the same apostrophe and empty checks as the Enter
        /// key. The panel closes only when a move request is actually sent.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            if (this.emailHiredPilottextBox.Text.Contains("'"))
            {
                showDialogBox("Pilot", "Invalid ICAO", "", "", EDialogueType.Info);
            }
            else
            {
                if (this.emailHiredPilottextBox.Text != "")
                {
                    _presenter.MovePilotToNewLocation(this.emailHiredPilottextBox.Text, this.Id);
                    this.moveStaffPanel.Visible = false;

                }
                else
                {
                    showDialogBox("Pilot", "You must enter an airport ICAO", "", "", EDialogueType.Info);
                }
            }
        }

        /// <summary>
        /// Confirms a move to the airport part of the selected combo entry; an empty combo text
        /// shows a message and keeps the panel open.
        /// </summary>
        private void moveToPlaneLocationPB_Click(object sender, EventArgs e)
        {
            if (this.comboBoxPlaneLocations.Text != "")
            {
                string[] data = comboBoxPlaneLocations.Text.Split(':');

                if (data.Length > 0)
                {
                    _presenter.MovePilotToNewLocation(data[0], this.Id);
                    this.moveStaffPanel.Visible = false;
                }
            }
            else
            {
                showDialogBox("Pilot", "You must select an aricraft place", "", "", EDialogueType.Info);
            }
        }

        /// <summary>
        /// Close button of the move panel; hides it without sending anything.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            this.moveStaffPanel.Visible = false;
        }

        /// <summary>
        /// Hovering the avatar shows the presenter's info panel for this pilot's model, and leaving
        /// hides it again.
        /// </summary>
        private void avatarPanel_MouseEnter_1(object sender, EventArgs e)
        {
            _presenter.ShowPilotInfoPanel(staffPilotItem);
        }

        private void avatarPanel_MouseLeave_1(object sender, EventArgs e)
        {
            _presenter.HidePilotInfoPanel();
        }

        /// <summary>
        /// Offers only qualifications B to F that the pilot lacks; A is never checked. Each missing
        /// one is added and becomes the combo text, so the last one wins. Example: missing C and E
        /// gives items C and E, with E shown, the "hangar_catE" image and E's market cost.
        /// </summary>
        private void learningButtonPB_Click(object sender, EventArgs e)
        {
            this.qualifTrainingCB.Items.Clear();
            if (staffPilotItem.AiPilot.CatB &&
                staffPilotItem.AiPilot.CatC &&
                staffPilotItem.AiPilot.CatD &&
                staffPilotItem.AiPilot.CatE &&
                staffPilotItem.AiPilot.CatF)
            {
                // A pilot who holds all five listed qualifications gets a message instead, and the
                // panel is kept hidden.
                showDialogBox("Pilot training", "This pilot has already all his qualifications", "", "", EDialogueType.Info);
                this.learningPanel.Visible = false;

            }
            else
            {
                if (!staffPilotItem.AiPilot.CatB)
                {
                    this.qualifTrainingCB.Items.Add("B");
                    this.qualifTrainingCB.Text = "B";
                }
                if (!staffPilotItem.AiPilot.CatC)
                {
                    this.qualifTrainingCB.Items.Add("C");
                    this.qualifTrainingCB.Text = "C";
                }
                if (!staffPilotItem.AiPilot.CatD)
                {
                    this.qualifTrainingCB.Items.Add("D");
                    this.qualifTrainingCB.Text = "D";
                }
                if (!staffPilotItem.AiPilot.CatE)
                {
                    this.qualifTrainingCB.Items.Add("E");
                    this.qualifTrainingCB.Text = "E";
                }
                if (!staffPilotItem.AiPilot.CatF)
                {
                    this.qualifTrainingCB.Items.Add("F");
                    this.qualifTrainingCB.Text = "F";
                }
                string fileName = "hangar_cat" + qualifTrainingCB.Text;
                this.qualifImagePB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(fileName));
                QualificationsMarket marketQualif = QualificationsMarket.GetQualificationMarketbyName(qualifTrainingCB.Text);
                // A qualification with no market entry shows a cost of "0".
                if (marketQualif != null)
                {
                    this.trainingCostLabel.Text = marketQualif.Cost.NumberToStringDollar();
                }
                else
                {
                    this.trainingCostLabel.Text = "0";
                }
                this.learningPanel.Visible = true;
            }
            
        }

        /// <summary>
        /// Validate button of the training panel: the request goes to the presenter only when the
        /// license check passes. On success the panel stays open; on failure a message is shown and
        /// the panel closes.
        /// </summary>
        private void pictureBox10_Click(object sender, EventArgs e)
        {
            if (License.IsRegisteredToAiPilots())
            {
                _presenter.PilotLearning(staffPilotItem.Id, this.qualifTrainingCB.Text);
            }
            else
            {
                showDialogBox("Pilot training", "You need the Pilots perk to train pilot", "", "", EDialogueType.Info);
                this.learningPanel.Visible = false;
            }
        }

        /// <summary>
        /// Updates the cost and badge image for the newly chosen letter. When no market entry is
        /// found, the cost shows "0" and the previous image is kept.
        /// </summary>
        private void qualifTrainingCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            QualificationsMarket marketQualif = QualificationsMarket.GetQualificationMarketbyName(qualifTrainingCB.Text);
            if (marketQualif != null)
            {
                this.trainingCostLabel.Text = marketQualif.Cost.NumberToStringDollar();
                string fileName = "hangar_cat" + qualifTrainingCB.Text;
                this.qualifImagePB.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(fileName));

            }
            else
            {
                this.trainingCostLabel.Text = "0";
            }
        }

        /// <summary>
        /// Close button of the training panel; hides it without sending anything.
        /// </summary>
        private void pictureBox12_Click(object sender, EventArgs e)
        {
            this.learningPanel.Visible = false;
        }
    }
}
