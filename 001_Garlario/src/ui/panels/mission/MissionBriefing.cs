/*
 * Shows the job picked in the mission list. Callers push values through write-only properties and
 * the SetJobInfo, SetAirportInfo and SetArrivalInfo methods, and each one fills a label or swaps
 * between an ok and a ko image. The destination facilities are visible only after SetAirportInfo;
 * SetArrivalInfo hides them again. SetPresenter must run before SetJobInfo, or the mission-type
 * tooltip is not attached.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Garlario.ui.panels.mission
{
    /// <summary>
    /// Briefing card of the job selected in the mission list: destination facilities, figures and
    /// rules of the job.
    /// </summary>
    public partial class MissionBriefing : UserControl, IMissionBriefing
    {
        /// <summary>
        /// Stays null until SetPresenter is called; SetJobInfo checks for null before using it.
        /// </summary>
        IPanelMissionPresenter _presenter;
        /// <summary>
        /// These five fields back the getters of the facility properties, so the flags can be read
        /// back after their images have been drawn.
        /// </summary>
        bool ils;
        bool hardrunway;
        bool fuel;
        bool light;
        bool atc;

        internal void SetPresenter(IPanelMissionPresenter presenter)
        {
            _presenter = presenter;
        }

        public MissionBriefing()
        {
            InitializeComponent();
        }

        public string Arrival
        {
            set { arrivalLabel.Text = value; }
        }

        public int Xp
        {
            set { XpLabel.Text = value.ToString(); }
        }

        public int Reward
        {
            // The amount is formatted by Convertion.NumberToStringDollar instead of a plain
            // ToString.
            set { RewardLabel.Text = Convertion.NumberToStringDollar(value); }
        }

        /// <summary>
        /// The job image is the "f" resource of the type, as in the freelance briefing.
        /// </summary>
        public EJobType Type
        {
            // The resource name is "f" followed by the enum member name, so EJobType.Passenger
            // loads "fPassenger"; the result is wrapped in a new Bitmap.
            set { jobImagePanel.BackgroundImage = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("f" + value.ToString())); }
        }

        public DateTime Expiration
        {
            // Only the hour and minute are shown, in 24-hour form, so 2:05 PM reads "Load by:
            // 14:05" and the date is dropped.
            set { ExpirationLabel.Text = "Load by: " + value.ToString("HH:mm"); }
        }

        public int Distance
        {
            set { DistanceLabel.Text = value.ToString() + " NM"; }
        }

        public int Heading
        {
            set { HeadingLabel.Text = value.ToString() + " °"; }
        }

        public string Request
        {
            set { RequestLabel.Text = value; }
        }

        public bool Live { get; set; }

        public bool Ils
        {
            get => ils;
            set
            {
                // The field is stored before the image is swapped; the setters below follow the
                // same order.
                ils = value;
                runwayILSPictureBox.Image = new Bitmap(value ? Resources.brieffing_runway_ils_oK : Resources.brieffing_runway_ils_ko);
            }
        }

        public bool HardRunway
        {
            get => hardrunway;
            set
            {
                hardrunway = value;
                runwayHardPictureBox.Image = new Bitmap(value ? Resources.brieffing_runway_hard_oK : Resources.brieffing_runway_hard_ko);
            }
        }

        public bool Light
        {
            get => light;
            set
            {
                light = value;
                runwayLightPictureBox.Image = new Bitmap(value ? Resources.brieffing_runway_light_oK : Resources.brieffing_runway_light_ko);
            }
        }

        public bool Fuel
        {
            get => fuel;
            set
            {
                fuel = value;
                runwayFuelPictureBox.Image = new Bitmap(value ? Resources.brieffing_runway_fuel_oK : Resources.brieffing_runway_fuel_ko);
            }
        }

        public bool ATC
        {
            get => atc;
            set
            {
                atc = value;
                runwayATCPictureBox.Image = new Bitmap(value ? Resources.brieffing_runway_ATC_Ok : Resources.brieffing_runway_ATC_ko);
            }
        }

        /// <summary>
        /// Destination facts; the landing fees are those of the plane's empty weight.
        /// </summary>
        public void SetAirportInfo(Airport airport, Plane plane)
        {
            // Shows the facility controls first, because an earlier SetArrivalInfo may have hidden
            // them.
            setArrivalInfoVisible(true);
            this.Arrival = airport.Ident;
            AltitudeLabel.Text = airport.Altitude + " ft";
            LongestLabel.Text = "Longest Runway: " + airport.RunwayLenghtMax + " ft";
            // GetFees multiplies the empty weight by a per-category rate and divides by 1000; a
            // 3000 lbs plane at a category 2 airport (longest runway 5000 to 7999 ft, rate 10)
            // pays 3000*10/1000 = 30.
            feesLabel.Text = "Fees: " + Convertion.NumberToStringDollar(airport.GetFees(plane.Model.EmptyWeight));
            this.Light = airport.Night;
            this.Ils = airport.Ils;
            this.Fuel = airport.Fuel;
            // The picture only shows whether there is at least one hard runway, not how many.
            this.HardRunway = airport.HardRunways > 0;
            this.ATC = airport.Atc;
        }

        /// <summary>
        /// For jobs without a destination airport (drop zones): only the name is shown.
        /// </summary>
        public void SetArrivalInfo(Job job)
        {
            // Passenger jobs name job.Arrival and every other type names job.AirportName;
            // arrivalLabel stays visible either way.
            this.Arrival = job.Type == EJobType.Passenger ? job.Arrival : job.AirportName;
            setArrivalInfoVisible(false);
        }

        public void SetJobInfo(Job job)
        {
            TypeLabel.Text = job.Type.ToString();
            this.Reward = job.Reward;
            this.Distance = job.Distance;
            this.Xp = job.Xp;
            PaxLabel.Text = job.Pax.ToString();
            WeightLabel.Text = job.Weight.ToString() + " lbs";
            this.Heading = job.Heading;
            this.Request = job.Request;
            this.Expiration = job.Expiration;
            this.Type = job.Type;
            // Each rule picture uses the "rg" image when the job's Consignes holds that rule and
            // the "rd" image when it does not.
            softPictureBox.Image = new Bitmap(job.Consignes.Contains(EConsigne.Soft) ? Resources.rgSoft : Resources.rdSoft);
            bankPictureBox.Image = new Bitmap(job.Consignes.Contains(EConsigne.Bank) ? Resources.rgBank : Resources.rdBank);
            pressurePicturebox.Image = new Bitmap(job.Consignes.Contains(EConsigne.Pressure) ? Resources.rgPressure : Resources.rdPressure);
            altMaxPicturebox.Image = new Bitmap(job.Consignes.Contains(EConsigne.AltMax) ? Resources.rgAltMax : Resources.rdAltMax);
            delayPicturebox.Image = new Bitmap(job.Consignes.Contains(EConsigne.Delay) ? Resources.rgDelay : Resources.rdDelay);
            NightPicurebox.Image = new Bitmap(job.Consignes.Contains(EConsigne.Night) ? Resources.rgNight : Resources.rdNight);
            // Without a presenter the tooltip is skipped, and every other field is still filled.
            if (_presenter != null)
            {
                _presenter.SetTooltip(infoMissionPictureBox, Job.GetMissionTypeInfo(job.Type, true), ELogType.Info);
            }
        }

        /// <summary>
        /// Switches every control that SetAirportInfo fills except arrivalLabel, which both arrival
        /// methods use.
        /// </summary>
        private void setArrivalInfoVisible(bool visible)
        {
            AltitudeLabel.Visible = visible;
            LongestLabel.Visible = visible;
            feesLabel.Visible = visible;
            runwayILSPictureBox.Visible = visible;
            runwayHardPictureBox.Visible = visible;
            runwayLightPictureBox.Visible = visible;
            runwayFuelPictureBox.Visible = visible;
            runwayATCPictureBox.Visible = visible;
        }
    }
}
