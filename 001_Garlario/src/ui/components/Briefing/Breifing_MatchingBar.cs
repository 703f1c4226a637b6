/*
 * Shows the job-matching state as three texts and three ok/not-ok icons. Every value comes in
 * through a write-only property and goes straight into a designer label or picture box. The
 * presenter handed to SetPresenter is only stored here.
 */
using Garlario.Core.Enums;
using Garlario.Presentation;
using Garlario.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace Garlario.ui.components.Briefing
{
    /// <summary>
    /// Bar above the briefing telling whether the player's airport, aircraft and payload match the
    /// job: each text comes with a green (matched) or red icon.
    /// </summary>
    public partial class Breifing_MatchingBar : UserControl
    {
        private IPanelBriefingPresenter _presenter;

        public Breifing_MatchingBar()
        {
            InitializeComponent();
        }

        internal void SetPresenter(IPanelBriefingPresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// The setters keep no copy, so the label itself is the only place the last value can be
        /// read back from.
        /// </summary>
        public string Airport
        {
            set { airportLabel.Text = value; }
        }

        public string Aircraft
        {
            set { aircraftLabel.Text = value; }
        }

        public string Weight
        {
            set { weightLabel.Text = value; }
        }

        public bool MatchingAirport
        {
            // Each write wraps the chosen resource in a new Bitmap: true picks the ok icon and
            // false the nok one.
            set { airportPictureBox.Image = new Bitmap(value ? Resources.briefing_airport_ok : Resources.briefing_airport_nok); }
        }

        public bool MatchingAircraft
        {
            set { aircraftPictureBox.Image = new Bitmap(value ? Resources.briefing_plane_ok : Resources.briefing_plane_nok); }
        }

        public bool MatchingWeight
        {
            set { weightPictureBox.Image = new Bitmap(value ? Resources.brieffing_weight_green : Resources.briefing_weight_red); }
        }
    }
}
