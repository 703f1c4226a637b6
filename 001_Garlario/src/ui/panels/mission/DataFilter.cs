/*
 * Presents four mission filters (minimum distance, maximum distance, weight and passengers), each
 * as a track bar paired with a text box, and keeps each pair in step. The public properties read
 * their values back from the text boxes, parsing them as integers and returning 0 when parsing
 * fails. Dragging a bar writes into its text box, while Enter or leaving a text box pushes the
 * typed number into the bar, clamped to the bar's maximum. The maximum-distance bar also caps the
 * minimum-distance bar. Every commit (mouse release, Enter or focus loss) asks the presenter to
 * reload jobs and then save the distance range, so SetPresenter must run before the user touches
 * the control.
 */
using Garlario.Presentation;
using System;
using System.Windows.Forms;
using Garlario.ui.common;

namespace Garlario.ui.panels.mission
{
    public partial class DataFilter : UserControl
    {

        /// <summary>
        /// Receives the reload and save calls from every commit handler; it is null until
        /// SetPresenter runs, and the handlers use it without a check.
        /// </summary>
        private IPanelMissionPresenter _presenter;


        internal void SetPresenter(IPanelMissionPresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// Reads the text box, not the track bar, so callers see whatever number is typed there;
        /// empty or non-integer text yields 0.
        /// </summary>
        public int RangeMin
        {
            get
            {
                int.TryParse(DistanceMinTextBox.Text, out int a);
                return a;
            }
            set
            {
                // The minimum bar's range is first made to end at the maximum bar's current value,
                // and only then is the new value assigned.
                DistanceMinTrackBar.Maximum = DistanceMaxTrackBar.Value;
                DistanceMinTrackBar.Value = value;
                DistanceMinTextBox.Text = value.ToString();
            }
        }

        public int RangeMax
        {
            get
            {
                int.TryParse(DistanceMaxTextBox.Text, out int a);
                return a;
            }
            set
            {
                DistanceMaxTextBox.Text = value.ToString();

                // At 1000 or more the hidden ">" box is shown beside the number; this setter
                // changes only the text and that marker, never the track bar.
                if (value >= 1000)
                {
                    superiorTextBox.Visible = true;
                }
                else
                {
                    superiorTextBox.Visible = false;
                }
            }
        }

        public int Pax
        {
            get
            {
                int.TryParse(PaxTextBox.Text, out int a);
                return a;
            }
            set
            {
                PaxTextBox.Text = value.ToString();
                PaxTrackBar.Value = value;
            }
        }

        public int Weight
        {
            get
            {
                int.TryParse(WeightTextBox.Text, out int a);
                return a;
            }
            set
            {
                WeightTextBox.Text = value.ToString();
                WeightTrackBar.Value = value;
            }
        }

        /// <summary>
        /// Sets both the bar's maximum and its value to the given number. When raising, Maximum is
        /// assigned first; when lowering, Value is assigned first; either way Value never sits
        /// above Maximum between the two steps. Example: with Maximum 10, passing 5000 sets Maximum
        /// 5000 then Value 5000; passing 4 sets Value 4 then Maximum 4.
        /// </summary>
        public int WeightMax
        {
            set
            {
                if (value > WeightTrackBar.Maximum)
                {
                    WeightTrackBar.Maximum = value;
                    WeightTrackBar.Value = value;
                }
                else
                {
                    WeightTrackBar.Value = value;
                    WeightTrackBar.Maximum = value;
                }
            }
        }

        /// <summary>
        /// The getter returns the same parsed text as Pax; the setter uses the same ordering as
        /// WeightMax.
        /// </summary>
        public int PaxMax
        {
            get
            {
                int.TryParse(PaxTextBox.Text, out int a);
                return a;
            }
            set
            {
                if (value > PaxTrackBar.Maximum)
                {
                    PaxTrackBar.Maximum = value;
                    PaxTrackBar.Value = value;
                }
                else
                {
                    PaxTrackBar.Value = value;
                    PaxTrackBar.Maximum = value;
                }
            }
        }

        public DataFilter()
        {
            InitializeComponent();

            // Registration needs the bars that InitializeComponent has just created, so it must
            // come after that call.
            CursorManager.RegisterButton(DistanceMinTrackBar);
            CursorManager.RegisterButton(DistanceMaxTrackBar);
            CursorManager.RegisterButton(WeightTrackBar);
            CursorManager.RegisterButton(PaxTrackBar);
        }

        /// <summary>
        /// determines the min in the min/max range trackBar.
        /// </summary>
        private void DistanceMaxTrackBar_ValueChanged(object sender, decimal value)
        {
            // Example: dragging the maximum bar to 300 while the minimum text reads 400 caps the
            // minimum bar at 300, rewrites the minimum as 300, and then sets the maximum text to
            // 300 with the ">" marker hidden.
            var entMax = DistanceMaxTrackBar.Value;
            DistanceMinTrackBar.Maximum = entMax;
            if (RangeMin > entMax) RangeMin = entMax;

            if(entMax < 1000)
            {
                RangeMax = entMax;

            }
            else
            {
                // At the bar's top end the text is raised to 1000 only if it is lower, so a larger
                // typed value such as 1500 stays in the text box.
                if (RangeMax < 1000) RangeMax = 1000;
            }
        }

        private void DistanceMinTrackBar_ValueChanged(object sender, decimal value)
        {
            // Mirrors the minimum bar into the minimum text through RangeMin, which also re-caps
            // the bar at the maximum bar's value.
            var entMin = DistanceMinTrackBar.Value;

            if (entMin < 1000)
            {
                RangeMin = entMin;
            }
            else
            {
                if (RangeMin < 1000) RangeMin = 1000;
            }
        }

        private void DistanceMaxTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Reload and save happen on mouse release rather than on each ValueChanged, so during
            // a drag only the text boxes change.
            _presenter.GetJobs();
            _presenter.SaveDataFilters(RangeMin, RangeMax);
        }

        private void DistanceMinTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            _presenter.GetJobs();
            _presenter.SaveDataFilters(RangeMin, RangeMax);
        }

        private void DistanceMinTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter commits; marking the key handled and suppressed keeps it from being
            // processed further by the text box.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (DistanceMinTextBox.Text.Length > 0)
                {
                    // A typed value above the bar's maximum moves the bar to its maximum but
                    // leaves the typed text as it is. Non-numeric text parses to 0, which is
                    // within range, so the bar goes to 0.
                    if (RangeMin <= DistanceMinTrackBar.Maximum)
                    {
                        DistanceMinTrackBar.Value = RangeMin;
                    }
                    else
                    {
                        DistanceMinTrackBar.Value = DistanceMinTrackBar.Maximum;
                    }

                    // Jobs are reloaded before saving, and only the distance range is passed to
                    // the save call.
                    _presenter.GetJobs();
                    _presenter.SaveDataFilters(RangeMin, RangeMax);
                }
            }
        }

        private void DistanceMaxTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (DistanceMaxTextBox.Text.Length > 0)
                {
                    // Example: with the bar's maximum at 1000, typing 1500 sets the bar to 1000;
                    // the ValueChanged handler then keeps the 1500 text, because the text is
                    // raised only when below 1000.
                    if (RangeMax <= DistanceMaxTrackBar.Maximum)
                    {
                        DistanceMaxTrackBar.Value = RangeMax;
                    }
                    else
                    {
                        DistanceMaxTrackBar.Value = DistanceMaxTrackBar.Maximum;
                    }

                    _presenter.GetJobs();
                    _presenter.SaveDataFilters(RangeMin, RangeMax);
                }
            }
        }

        /// <summary>
        /// Applies the same clamp, reload and save as pressing Enter, so leaving the box also
        /// commits what was typed.
        /// </summary>
        private void DistanceMinTextBox_Leave(object sender, EventArgs e)
        {
            if (DistanceMinTextBox.Text.Length > 0)
            {
                if (RangeMin <= DistanceMinTrackBar.Maximum)
                {
                    DistanceMinTrackBar.Value = RangeMin;
                }
                else
                {
                    DistanceMinTrackBar.Value = DistanceMinTrackBar.Maximum;
                }

                _presenter.GetJobs();
                _presenter.SaveDataFilters(RangeMin, RangeMax);
            }
        }

        private void DistanceMaxTextBox_Leave(object sender, EventArgs e)
        {
            if (DistanceMaxTextBox.Text.Length > 0)
            {
                if (RangeMax <= DistanceMaxTrackBar.Maximum)
                {
                    DistanceMaxTrackBar.Value = RangeMax;
                }
                else
                {
                    DistanceMaxTrackBar.Value = DistanceMaxTrackBar.Maximum;
                }

                _presenter.GetJobs();
                _presenter.SaveDataFilters(RangeMin, RangeMax);
            }
        }

        /// <summary>
        /// Copies the bar's value into the text box, which is what the Weight property reads back.
        /// </summary>
        private void WeightTrackBar_ValueChanged(object sender, decimal value)
        {
            var actual = WeightTrackBar.Value;
            WeightTextBox.Text = actual.ToString();
        }

        private void WeightTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            _presenter.GetJobs();
            _presenter.SaveDataFilters(RangeMin, RangeMax);
        }

        private void PaxTrackBar_ValueChanged(object sender, decimal value)
        {
            var actual = PaxTrackBar.Value;
            PaxTextBox.Text = actual.ToString();
        }

        private void PaxTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            _presenter.GetJobs();
            _presenter.SaveDataFilters(RangeMin, RangeMax);
        }

        private void WeightTextBox_Leave(object sender, EventArgs e)
        {
            if (WeightTextBox.Text.Length > 0)
            {
                // Unlike the distance boxes, an over-maximum weight is corrected in the text box
                // instead of the bar, which keeps its previous value.
                if (Weight <= WeightTrackBar.Maximum)
                {
                    WeightTrackBar.Value = Weight;
                }
                else
                {
                    WeightTextBox.Text = WeightTrackBar.Maximum.ToString();
                }

                _presenter.GetJobs();
                _presenter.SaveDataFilters(RangeMin, RangeMax);
            }
        }

        private void PaxTextBox_Leave(object sender, EventArgs e)
        {
            if (PaxTextBox.Text.Length > 0)
            {
                // Example: with the bar's maximum at 10, typing 55 rewrites the text to "10" and
                // leaves the bar unchanged.
                if (Pax <= PaxTrackBar.Maximum)
                {
                    PaxTrackBar.Value = Pax;
                }
                else
                {
                    PaxTextBox.Text = PaxTrackBar.Maximum.ToString();
                }

                _presenter.GetJobs();
                _presenter.SaveDataFilters(RangeMin, RangeMax);
            }
        }

        private void PaxTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Same Enter handling as the distance boxes; an over-maximum number is replaced in the
            // text with the bar's maximum.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (PaxTextBox.Text.Length > 0)
                {
                    if (Pax <= PaxTrackBar.Maximum)
                    {
                        PaxTrackBar.Value = Pax;
                    }
                    else
                    {
                        PaxTextBox.Text = PaxTrackBar.Maximum.ToString();
                    }

                    _presenter.GetJobs();
                    _presenter.SaveDataFilters(RangeMin, RangeMax);
                }
            }
        }

        /// <summary>
        /// Same Enter handling as the passenger box: an over-maximum number is replaced by the
        /// bar's maximum in the text, and the distance range is saved.
        /// </summary>
        private void WeightTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (WeightTextBox.Text.Length > 0)
                {
                    if (Weight <= WeightTrackBar.Maximum)
                    {
                        WeightTrackBar.Value = Weight;
                    }
                    else
                    {
                        WeightTextBox.Text = WeightTrackBar.Maximum.ToString();
                    }

                    _presenter.GetJobs();
                    _presenter.SaveDataFilters(RangeMin, RangeMax);
                }
            }
        }
    }
}
