/*
 * Serves as the view of the career screen: user actions are forwarded to the presenter, and the
 * presenter answers through the public set methods that fill the labels. The presenter must be
 * attached before the panel is first shown, because showing the panel triggers loading. Choosing a
 * period reloads the six period statistics, while the most-flown plane and job are read only when
 * the panel is shown. The callsign/avatar editor and the information box are overlay panels
 * toggled by Visible.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garlario.ui.panels
{
    /// <summary>
    /// Career: the pilot's record, statistics over a chosen period, moving the pilot to another
    /// airport and changing callsign and avatar.
    /// </summary>
    public partial class CareerPanel : UserControl, IPanelCareer
    {
        private IPanelCareerPresenter _presenter;

        public IPanelCareerPresenter Presenter
        {
            get => _presenter;
            set
            {
                // Only the first non-null value is kept, and later assignments are silently
                // ignored.
                if (_presenter == null)
                    _presenter = value;
            }
        }

        /// <summary>
        /// Returns a GDI region handle for a rectangle with rounded corners, used by ReCropRegion
        /// to clip the two main panels.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        public CareerPanel()
        {
            InitializeComponent();
            // The order matters: index 3 ("All") is the default picked in
            // CareerPanel_VisibleChanged, and the selected text itself is what LoadStats passes to
            // the presenter as the period.
            periodComboBox.Items.AddRange(new object[] { "Last day", "Last week", "Last month", "All" });
        }

        public void Run()
        {
        }

        /// <summary>
        /// The statistics are read again each time the panel is shown.
        /// </summary>
        private void CareerPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Returns early both when the panel is hidden and before a presenter is attached.
            if (!Visible || _presenter == null) return;
            _presenter.GetMostFlownPlane();
            _presenter.GetMostFlownMission();
            // On the first show, setting SelectedIndex raises SelectedIndexChanged, which already
            // calls LoadStats, so the else branch avoids loading twice. On later shows the index
            // does not change, so no event fires and stats must be loaded directly.
            if (periodComboBox.SelectedIndex < 0)
                periodComboBox.SelectedIndex = 3;
            else
                LoadStats();
        }

        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadStats();
        }

        private void LoadStats()
        {
            // The period is the display text, for example "Last week", and the presenter
            // interprets it.
            string period = (string)periodComboBox.SelectedItem;
            _presenter.getMissionTypeStatsBetweenDates(period);
            _presenter.getLandingFpmStatsBetweenDates(period);
            _presenter.getRewardStatsBetweenDates(period);
            _presenter.GetMostFlownPlanesByLimitBetweenDates(period);
            _presenter.getRewardFlyTimeBetweenDates(period);
            _presenter.getRewardDistanceBetweenDates(period);
        }

        public void SetPilotInfos(Player pilot)
        {
            if (InvokeRequired)
            {
                // Re-enters this method on the UI thread, then returns so the labels are not
                // touched from the caller's thread.
                Invoke(new MethodInvoker(() => SetPilotInfos(pilot)));
                return;
            }
            pilotNameLabel.Text = pilot.Name + " - " + pilot.Rank + " - " + pilot.Location;
            pilotInfoLabel.Text = "Flight time: " + Convertion.MinutesToString(pilot.TotalFlyTime) + "   XP: " + pilot.Xp + "   Reputation: " + Math.Round(pilot.Reputation, 1)
                + "\r\nJobs succeeded: " + pilot.NbrMissionSucces + "   failed: " + pilot.NbrMissionFail + "   crashes: " + pilot.NbrCrash
                + "\r\nPassengers: " + pilot.TotalPassengers + "   Cargo: " + pilot.TotalCargoWeight + " lbs   Best reward: " + Convertion.NumberToStringDollar(pilot.BestReward);
            avatarPictureBox.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject(pilot.Avatar);
            callsignTextBox.Text = pilot.Name;
            // "avatar_42" gives 42. A null name, text that does not parse, or a number outside 1
            // to 100 gives 1, matching the control's Minimum and Maximum, so assigning Value
            // cannot go out of range. Setting Value also raises ValueChanged, which refreshes the
            // preview image.
            avatarNumericUpDown.Value = int.TryParse(pilot.Avatar?.Replace("avatar_", ""), out int n) && n >= 1 && n <= 100 ? n : 1;
        }

        public void setLandingFpmStats(List<FlightLog> flightsLog)
        {
            // The count guard is needed because Average and Max throw on an empty list. For FPM
            // values 100 and 200, the text shows average 150 and best 200.
            landingLabel.Text = "Landings: " + flightsLog.Count + (flightsLog.Count > 0 ? "   average: " + Math.Round(flightsLog.Average(f => f.LandingFPM)) + " fpm   best: " + flightsLog.Max(f => f.LandingFPM) + " fpm" : "");
        }

        public void setMissionTypeStats(Dictionary<int, int> TypeCount)
        {
            // Each key is cast to EJobType so the enum name is printed. An empty dictionary yields
            // just "Jobs: ".
            missionTypeLabel.Text = "Jobs: " + string.Join(", ", TypeCount.Select(t => (EJobType)t.Key + " " + t.Value));
        }

        public void setRewardStats(List<JobLog> jobLogs)
        {
            rewardLabel.Text = "Rewards: " + Convertion.NumberToStringDollar(jobLogs.Sum(j => j.Reward)) + "   XP: " + jobLogs.Sum(j => j.Xp);
        }

        public void setFlyTimStats(List<FlightLog> flightsLog)
        {
            flyTimeLabel.Text = "Flight time: " + Convertion.MinutesToString(flightsLog.Sum(f => f.FlyTime));
        }

        public void setFlyDistanceStats(List<FlightLog> flightsLog)
        {
            flyDistanceLabel.Text = "Distance: " + flightsLog.Sum(f => f.FlyDistance) + " nm";
        }

        public void SetMostFlownPlane(Plane plane)
        {
            mostFlownPlaneLabel.Text = "Most flown aircraft: " + (plane == null ? "-" : plane.Model.Name);
        }

        public void SetMostFlownMission(EJobType eJobType)
        {
            mostFlownMissionLabel.Text = "Most flown job: " + eJobType;
        }

        public void SetMostFlownPlanesByLimit(List<Plane> planes, List<int> counts)
        {
            // counts is read by the same index as planes, so it needs at least as many entries.
            mostFlownPlanesLabel.Text = string.Join("\r\n", planes.Select((p, i) => p.Model.Name + ": " + counts[i]));
        }

        public DialogResult showDialogBox(string v, string p1, string p2, string planeImage, EDialogueType questionWithImage)
        {
            // The dialog is shown modally and disposed once it closes, and its result is returned
            // to the caller.
            using (ViewDialogue dialog = new ViewDialogue(v, p1, p2, planeImage, questionWithImage))
            {
                return dialog.ShowDialog();
            }
        }

        public void CloseAvatarPanel()
        {
            avatarPanel.Visible = false;
        }

        public void ReCropRegion()
        {
            // The regions are built from the panels' current sizes, so this must run again after a
            // resize.
            pilotPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, pilotPanel.Width, pilotPanel.Height, 25, 25));
            statsPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, statsPanel.Width, statsPanel.Height, 25, 25));
        }

        public void ShowInformationBox()
        {
            informationPanel.Visible = true;
            // If the box was checked, unchecking raises CheckedChanged, which reports false to the
            // presenter.
            neverShowAgaincheckBox.Checked = false;
        }

        private void moveIcaoTextBox_TextChanged(object sender, EventArgs e)
        {
            (int cost, int distance) = _presenter.CalculateMovingPilotCost(moveIcaoTextBox.Text.Trim());
            // Recomputed on every keystroke from the trimmed text. Moving, unlike this, also
            // upper-cases the code.
            moveCostLabel.Text = distance + " nm - " + Convertion.NumberToStringDollar(cost);
        }

        private void moveButton_Click(object sender, EventArgs e)
        {
            _presenter.MovePilotToNewLocation(moveIcaoTextBox.Text.Trim().ToUpper());
        }

        private void editAvatarButton_Click(object sender, EventArgs e)
        {
            avatarPanel.Visible = true;
            avatarPanel.BringToFront();
        }

        private void avatarNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Value has no decimals here, so 5 builds "avatar_5".
            newAvatarPictureBox.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject("avatar_" + avatarNumericUpDown.Value);
        }

        private void saveAvatarButton_Click(object sender, EventArgs e)
        {
            // The avatar panel stays open, and CloseAvatarPanel is public so the presenter can
            // close it.
            _presenter.ChangeAvatarCalssign(callsignTextBox.Text.Trim(), "avatar_" + avatarNumericUpDown.Value);
        }

        private void cancelAvatarButton_Click(object sender, EventArgs e)
        {
            CloseAvatarPanel();
        }

        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is sent each time the box changes, not only when the information box
            // closes.
            _presenter.SetInformationBoxList(EPanel.Career, neverShowAgaincheckBox.Checked);
        }

        private void closeInformationButton_Click(object sender, EventArgs e)
        {
            informationPanel.Visible = false;
            _presenter.HideInformationBoxList(EPanel.Career, false);
        }
    }
}
