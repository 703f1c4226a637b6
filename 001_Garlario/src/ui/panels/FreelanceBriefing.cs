/*
 * Shows a freelance job briefing: job figures and an image go into labels and panels, destination
 * features become ok/ko icons, and the six job constraints become lit or dim icons. A presenter
 * sets tooltips and starts the flight. SetPresenter must run before ShowFreelanceInfo or a click
 * on the fly button, since both call _presenter with no null check; the load handler skips its
 * tooltips when no presenter is set. The five bool fields back the runway-feature properties, so
 * ShowFreelanceInfo picks its tooltips from whatever SetAirportInfo last stored. Calling
 * SetAirportInfo first keeps tooltips and icons in step.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.Properties;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Garlario.ui.panels
{
    public partial class FreelanceBriefing : UserControl, IFreelanceBriefing
    {
        /// <summary>
        /// Set only through SetPresenter; stays null until then.
        /// </summary>
        IPanelFreelancePresenter _presenter;
        /// <summary>
        /// These five start false, which matches the ko images the designer loads, and they change
        /// only through their properties.
        /// </summary>
        bool ils;
        bool hardrunway;
        bool fuel;
        bool light;
        bool atc;
     
        /// <summary>
        /// The job last passed to ShowFreelanceInfo; the fly button sends this one to the
        /// presenter.
        /// </summary>
        Job jobfreelance;


        internal void SetPresenter(IPanelFreelancePresenter presenter)
        {
            _presenter = presenter;
        }

        public FreelanceBriefing()
        {
            InitializeComponent();
            // Alpha 125 of 255 makes the constraint strip a translucent black band over the job
            // image.
            panelBottom.BackColor = Color.FromArgb(125,Color.Black);
        }


        public string Arrival
        {
            set { arrivalLabel.Text = value; }
        }

        public int Altitude
        {
            set { AltitudeLabel.Text = value.ToString() + " ft"; }
        }

        public int RunwayLenght
        {
            set { LongestLabel.Text = "Longest Runway: " + value.ToString() + " ft"; }
        }

        public int Xp
        {
            set { XpLabel.Text = value.ToString(); }
        }

        public int Reward
        {
            // Formatting of the dollar amount is done by Convertion.NumberToStringDollar.
            set { RewardLabel.Text = Convertion.NumberToStringDollar(value); }
        }

        public EJobType Type
        {
            set {
                // The background image is looked up by the job type's name in getImage.
                jobImagePanel.BackgroundImage = getImage (value);
                // Reapplies the same translucent black that the constructor sets on the bottom
                // strip.
                panelBottom.BackColor = Color.FromArgb(125, Color.Black);
            }
        }

        public int Distance
        {
            set { DistanceLabel.Text = value.ToString() + " NM"; }
        }

      

        public int Weight
        {
            set { WeightLabel.Text = value.ToString() + " lbs"; }
        }

        public int Pax
        {
            set { PaxLabel.Text = value.ToString(); }
        }

        public int Heading
        {
            set { HeadingLabel.Text = value.ToString()  + " °"; }
        }

        public string Request
        {
            set { RequestLabel.Text = value; }
        }

        public bool Ils
        {
            get
            {
                return ils;
            }

            set
            {
                ils = value;
                // The getter returns the stored flag, not anything read back from the icon, so
                // tooltips depend on this field.
                if (value)
                    runwayILSPictureBox.Image = new Bitmap(Resources.brieffing_runway_ils_oK);
                else
                    runwayILSPictureBox.Image = new Bitmap(Resources.brieffing_runway_ils_ko);
            }
        }

        public bool HardRunway
        {
            get
            {
                return hardrunway;
            }

            set
            {
                hardrunway = value;
                if (value)
                    runwayHardPictureBox.Image = new Bitmap(Resources.brieffing_runway_hard_oK);
                else
                    runwayHardPictureBox.Image = new Bitmap(Resources.brieffing_runway_hard_ko);
            }
        }

        public bool Light
        {
            get
            {
                return light;
            }

            set
            {
                light = value;
                if (value)
                    runwayLightPictureBox.Image = new Bitmap(Resources.brieffing_runway_light_oK);
                else
                    runwayLightPictureBox.Image = new Bitmap(Resources.brieffing_runway_light_ko);
            }
        }

        public bool Fuel
        {
            get
            {
                return fuel;
            }

            set
            {
                fuel = value;
                if (value)
                    runwayFuelPictureBox.Image = new Bitmap(Resources.brieffing_runway_fuel_oK);
                else
                    runwayFuelPictureBox.Image = new Bitmap(Resources.brieffing_runway_fuel_ko);
            }
        }

        public bool ATC
        {
            get
            {
                return atc;
            }

            set
            {
                atc = value;
                if (value)
                    runwayATCPictureBox.Image = new Bitmap(Resources.brieffing_runway_ATC_Ok);
                else
                    runwayATCPictureBox.Image = new Bitmap(Resources.brieffing_runway_ATC_ko);
            }
        }

       
        /// <summary>
        /// Makes the altitude and runway icons visible, then fills them from the airport.
        /// HardRunway is true for any positive count: 0 hard runways gives the ko icon, 2 gives the
        /// ok icon. LongestLabel receives text here but its visibility is not changed.
        /// </summary>
        public void SetAirportInfo(Airport airport)
        {
            showArrivalInfo();
            this.Arrival = airport.Ident;
            this.Altitude = airport.Altitude;
            this.RunwayLenght = airport.RunwayLenghtMax;
            this.Light = airport.Night;
            this.Ils = airport.Ils; 
            this.Fuel = airport.Fuel; 
            this.HardRunway = airport.HardRunways > 0 ;
            this.ATC = airport.Atc;            
        }
        /// <summary>
        /// Passenger jobs show job.Arrival, every other type shows job.AirportName. The runway
        /// flags keep their earlier values while their icons are hidden.
        /// </summary>
        public void SetArrivalInfo(Job job)
        {
            
            this.Arrival = job.Type== EJobType.Passenger? job.Arrival:job.AirportName;
            hideArrivalInfo();

        }

        #region Private

      
       /// <summary>
       /// LongestLabel is not in this list or in showArrivalInfo.
       /// </summary>
       private void hideArrivalInfo()
       {
            AltitudeLabel.Visible = false;
            runwayILSPictureBox.Visible = false;
            runwayHardPictureBox.Visible = false;
            runwayLightPictureBox.Visible = false;
            runwayFuelPictureBox.Visible = false;
            runwayATCPictureBox.Visible = false;
        }

        private void showArrivalInfo()
        {
            AltitudeLabel.Visible = true;
            runwayILSPictureBox.Visible = true;
            runwayHardPictureBox.Visible = true;
            runwayLightPictureBox.Visible = true;
            runwayFuelPictureBox.Visible = true;
            runwayATCPictureBox.Visible = true;
        }

        /// <summary>
        /// Fills the briefing from a job and reveals the fly button. Runs after the airport or
        /// arrival setters have been called, because the tooltip choices at its end read the stored
        /// runway flags. Requires a presenter and a non-null aircraft.
        /// </summary>
        public void ShowFreelanceInfo(Job job, Aircraft currentMSFSAircraft)
        {
           
            // Once shown, the button stays visible; nothing here hides it again.
            flyFreelance.Visible = true;
            jobfreelance = job;
            // The enum name goes into TypeLabel, which the designer leaves hidden.
            TypeLabel.Text = job.Type.ToString();
            this.Reward = job.Reward;
            this.Distance = job.Distance;
            this.Xp = job.Xp;
            // An aircraft Cost of -1 takes this branch; here pax and weight rows show only when
            // the job Id is not -1, and Pax is written only when its row is shown.
            if(currentMSFSAircraft.Cost==-1)
            {
                if(job.Id==-1)
                {
                    paxHeaderPictureBox.Visible = false;
                    PaxLabel.Visible = false;
                    weightHeaderPictureBox.Visible = false;
                    WeightLabel.Visible = false;
                }
                else
                {
                    paxHeaderPictureBox.Visible = true;
                    PaxLabel.Visible = true;
                    weightHeaderPictureBox.Visible = true;
                    WeightLabel.Visible = true;
                    this.Pax = job.Pax;
                }

            }
            else
            {             
                paxHeaderPictureBox.Visible = true;
                PaxLabel.Visible = true;
                weightHeaderPictureBox.Visible = true;
                WeightLabel.Visible = true;
                this.Pax = job.Pax;
            }
            // Weight is written on every path, even when its row was hidden above.
            this.Weight = job.Weight;        
            this.Type = job.Type;
            this.Request = job.Request;
            // Constraint icons are reset and relit for this job.
            manageConsignes(job);
            // The info icon's tooltip text comes from Job.GetMissionTypeInfo for this job type.
            _presenter.SetTooltip(infoMissionPictureBox, Job.GetMissionTypeInfo(job.Type, true), ELogType.Info);
            // These branches read the backing fields, so after SetArrivalInfo alone they describe
            // the last airport set (or all-false before any), though the icons are hidden then.
            if (this.Ils)
            {
                _presenter.SetTooltip(runwayILSPictureBox, "The destination airport has ILS", ELogType.Info);
            }
            else
            {
                _presenter.SetTooltip(runwayILSPictureBox, "The destination airport does not have ILS", ELogType.Info);
            }
            if (this.Fuel)
            {
                _presenter.SetTooltip(runwayFuelPictureBox, "The destination airport delivers fuel", ELogType.Info);
            }
            else
            {
                _presenter.SetTooltip(runwayFuelPictureBox, "The destination airport  does not have fuel services", ELogType.Info);
            }
            if (this.Light)
            {
                _presenter.SetTooltip(runwayLightPictureBox, "The destination airport has lighted runway(s)", ELogType.Info);
            }
            else
            {
                _presenter.SetTooltip(runwayLightPictureBox, "The destination airport does not have lighted runway", ELogType.Info);
            }
            if (this.HardRunway)
            {
                _presenter.SetTooltip(runwayHardPictureBox, "The destination airport has hard runway(s)", ELogType.Info);
            }
            else
            {
                _presenter.SetTooltip(runwayHardPictureBox, "The destination airport does not have hard runway", ELogType.Info);
            }
            if (this.ATC)
            {
                _presenter.SetTooltip(runwayATCPictureBox, "The destination airport has ATC", ELogType.Info);
            }
            else
            {
                _presenter.SetTooltip(runwayATCPictureBox, "The destination airport does not have ATC", ELogType.Info);
            }

        }

        /// <summary>
        /// Starts from all six dim rd images, then swaps in the lit rg image for each constraint in
        /// the job. An empty list leaves all six dim; a repeated constraint just reloads the same
        /// lit image. Example: Consignes {Soft, Night} lights soft and night and leaves bank,
        /// altMax, delay and pressure dim.
        /// </summary>
        private void manageConsignes(Job job)
        {
            resetConsignes();
            foreach (EConsigne c in job.Consignes)
            {
                // Each check is separate, so a constraint not among these six changes no icon.
                if (c == EConsigne.AltMax)
                {
                    altMaxPicturebox.Image = new System.Drawing.Bitmap(Properties.Resources.rgAltMax);
                }
                if (c == EConsigne.Soft)
                {
                    softPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.rgSoft);
                }
                if (c == EConsigne.Bank)
                {
                    bankPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.rgBank);
                }
                if (c == EConsigne.Delay)
                {
                    delayPicturebox.Image = new System.Drawing.Bitmap(Properties.Resources.rgDelay);
                }
                if (c == EConsigne.Night)
                {
                    NightPicurebox.Image = new System.Drawing.Bitmap(Properties.Resources.rgNight);
                }
                if (c == EConsigne.Pressure)
                {
                    pressurePicturebox.Image = new System.Drawing.Bitmap(Properties.Resources.rgPressure);
                }
            }
        }

        /// <summary>
        /// Without this reset, lit icons from a previous job would stay lit for the next one.
        /// </summary>
        private void resetConsignes()
        {
            softPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.rdSoft);
            bankPictureBox.Image = new System.Drawing.Bitmap(Properties.Resources.rdBank);
            pressurePicturebox.Image = new System.Drawing.Bitmap(Properties.Resources.rdPressure);
            altMaxPicturebox.Image = new System.Drawing.Bitmap(Properties.Resources.rdAltMax);
            delayPicturebox.Image = new System.Drawing.Bitmap(Properties.Resources.rdDelay);
            NightPicurebox.Image = new System.Drawing.Bitmap(Properties.Resources.rdNight);

        }
        /// <summary>
        /// Builds the resource name as "f" plus the enum name, so a type named Vip loads "fVip",
        /// the designer's default background. ResourceManager.GetObject returns null for a name it
        /// lacks, so each EJobType value needs a matching resource.
        /// </summary>
        private System.Drawing.Image getImage(EJobType value)
        {
            var nameRessource = "f" + value.ToString();
            // The Bitmap constructor copies the resource image into a new bitmap that the panel
            // then holds.
            return new Bitmap((Bitmap)Resources.ResourceManager.GetObject(nameRessource));
        }

        #endregion

        /// <summary>
        /// Tooltips set here only if SetPresenter ran before the control loaded; a later
        /// SetPresenter does not add them.
        /// </summary>
        private void MissionBriefing_Load(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                _presenter.SetTooltip(rewardHeaderPictureBox, "The reward you will receive if you finish the job");
                _presenter.SetTooltip(headingPicturebox, "The general heading direction of this flight job");
                _presenter.SetTooltip(weightHeaderPictureBox, "Total weight for this job");
                _presenter.SetTooltip(paxHeaderPictureBox, "The number of passengers for this job");
                _presenter.SetTooltip(xpHeaderPictureBox, "The average XP you will earn. Depending on your flight performance you could earn " +
                                                  "more or less");
                _presenter.SetTooltip(distanceHeaderPictureBox, "Distance from this airport to the destination");
                
                _presenter.SetTooltip(LongestLabel, "The destination airport longest runway");
                _presenter.SetTooltip(AltitudeLabel, "The destination airport altitude");

                _presenter.SetTooltip(softPictureBox, "Landing smoothness: You need to touch the ground with a vertical speed under -200 fpm.");
                _presenter.SetTooltip(bankPictureBox, "Pitch / Bank limitation: Your pitch and bank must not exceed 31°.");
                _presenter.SetTooltip(altMaxPicturebox, "Maximum Altitude: You must not fly over 1000 feet above ground.");
                _presenter.SetTooltip(NightPicurebox, "Night flight: Your entire flight must be completed at night.");
                _presenter.SetTooltip(delayPicturebox, "Deadline: You need to unload at the destination before the deadline.");
                _presenter.SetTooltip(pressurePicturebox, "Pressure smoothness: Your fpm rate must be < 500.");
            }
            // Clips the info icon to an ellipse inside its 32 by 31 box. The -1 keeps the ellipse
            // at 0..31 by 0..30, inside the last pixel row and column.
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(0, 0, infoMissionPictureBox.Width - 1, infoMissionPictureBox.Height - 1);
            infoMissionPictureBox.Region = new Region(path);
        }

        /// <summary>
        /// The button is hidden until ShowFreelanceInfo shows it, and that call has already stored
        /// jobfreelance.
        /// </summary>
        private void flyFreelance_Click(object sender, EventArgs e)
        {
            _presenter.FlyMissionFreelance(jobfreelance);
        }
    }
}
