/*
 * Drives the top bar of the main window: the page title and subtitle, cash, current airport code,
 * rank progress, simulator connection icon and a notification badge. The presenter is stored once
 * and then used for tooltips and navigation, so it must be assigned before Load and before
 * UpdateRank, which call it. Cash, Icao and UpdateRank marshal onto the UI thread through Invoke,
 * while the other view methods touch controls directly. Every log method appends to one shared
 * BindingSource, and that list is what the notification dialog shows when the badge or its counter
 * is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Daily;
using Garlario.Core.Util;
using Garlario.Item;
using Garlario.Presentation;
using Garlario.Properties;
using Garlario.ui.common;

namespace Garlario.ui.panels
{
    public partial class Header : UserControl, IPanelHeader
    {
        /// <summary>
        /// Set once: later assignments are ignored while a presenter is held, and assigning null
        /// leaves the field null so a later value can still be taken.
        /// </summary>
        private IPanelHeaderPresenter _presenter;

        public IPanelHeaderPresenter Presenter
        {
            get => _presenter;
            set
            {
                if (_presenter == null) _presenter = value;
            }
        }

        public long Cash
        {
            set
            {
                // Write-only and may be called from a worker thread; Invoke blocks that caller
                // until the label has been updated on the UI thread.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        cashLabel.Text = Convertion.NumberToStringDollar(value);
                    }));
                }
                else
                {
                    cashLabel.Text = Convertion.NumberToStringDollar(value);
                }
            }
        }

        public string Icao
        {
            set
            {
                // Same thread handling as Cash; the airport code is shown exactly as passed.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        locationLabel.Text = value;
                    }));
                }
                else
                {
                    locationLabel.Text = value;
                }
            }
        }

        public Header()
        {
            InitializeComponent();

            // Lets CursorManager treat the back arrow as a button; Header_Load registers it again.
            CursorManager.RegisterButton(previousPictureBox);
        }

        #region IView

        public void Run()
        {
        }

        private void goToPanel_Click(object sender, EventArgs e)
        {
            _presenter.NextPanel();
        }

        /// <summary>
        /// Has no Invoke, so callers must already be on the UI thread. A new Bitmap copy of the
        /// resource is made on every call.
        /// </summary>
        public void SetConnected(bool connected)
        {
            if (connected)
            {
                simconnectPicturebox.Image = new Bitmap(Resources.msfs_connection_ok);
            }
            else
            {
                simconnectPicturebox.Image = new Bitmap(Resources.msfs_connection_nok);
            }
        }

        /// <summary>
        /// Maps the active panel to the title and subtitle text; a panel with no case leaves both
        /// labels as they were.
        /// </summary>
        public void Update(EPanel currentPanel)
        {
            switch (currentPanel)
            {
                case EPanel.Mission:
                    TitlePanelLabel.Text = "Jobs";
                    SubTitlePanel.Text = "Search for new jobs";
                    break;
                case EPanel.Hangar:
                    TitlePanelLabel.Text = "Hangar";
                    SubTitlePanel.Text = "Manage your aircraft";
                    break;
                case EPanel.Briefing:
                    TitlePanelLabel.Text = "Flight";
                    SubTitlePanel.Text = "Follow your objectives and flight";
                    break;
                case EPanel.Market:
                    TitlePanelLabel.Text = "Goods Market";
                    SubTitlePanel.Text = "Buy and Sell goods";
                    break;
                case EPanel.Airline:
                    TitlePanelLabel.Text = "Airline";
                    SubTitlePanel.Text = "Manage your own airline";
                    break;
                case EPanel.Campaign:
                    TitlePanelLabel.Text = "Campaigns";
                    SubTitlePanel.Text = "Fly a story.";
                    break;
                case EPanel.Career:
                    TitlePanelLabel.Text = "Career";
                    SubTitlePanel.Text = "Follow your progression";
                    break;
                case EPanel.Finance:
                    TitlePanelLabel.Text = "Finance";
                    SubTitlePanel.Text = "Follow your earnings and expenses";
                    break;
                case EPanel.FlightsLog:
                    TitlePanelLabel.Text = "Logs";
                    SubTitlePanel.Text = "Pilot book and job logs";
                    break;
                case EPanel.PlaneMarket:
                    TitlePanelLabel.Text = "Aircraft Market";
                    SubTitlePanel.Text = "Buy or rent aircraft";
                    break;
                case EPanel.Staff:
                    TitlePanelLabel.Text = "Assets";
                    SubTitlePanel.Text = "Manage your staff in your homebase";
                    break;
                case EPanel.Settings:
                    TitlePanelLabel.Text = "Settings";
                    SubTitlePanel.Text = "Manage your settings";
                    break;
                case EPanel.Store:
                    TitlePanelLabel.Text = "Store";
                    SubTitlePanel.Text = "Improve your experience with Garlario addons";
                    break;
                case EPanel.Qualification:
                    TitlePanelLabel.Text = "Qualifications";
                    SubTitlePanel.Text = "Manage your qualifications";
                    break;
                case EPanel.Freelance:
                    TitlePanelLabel.Text = "Freelance";
                    SubTitlePanel.Text = "Generate freelance or community jobs";
                    break;
                default:
                    break;
            }
        }

        #endregion

        private void Header_Load(object sender, EventArgs e)
        {
            // Tooltips are set only if the presenter was assigned before the control loaded.
            if (_presenter != null)
            {
                _presenter.SetTooltip(simconnectPicturebox, "Microsoft Flight Simulator connection status.", ELogType.Info);
                _presenter.SetTooltip(notifyPanel, "Click to see the latest events", ELogType.Info);
            }

            CursorManager.RegisterButton(previousPictureBox);
        }

        /// <summary>
        /// Called off the UI thread, it re-enters itself through Invoke and then runs the else
        /// branch on the UI thread.
        /// </summary>
        public void UpdateRank(Player p)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    UpdateRank(p);
                }));
            }
            else
            {
                // XP threshold needed to reach the next rank, used as the bar maximum.
                int newxp = GameBalance.GetNextRankXp((int)p.Rank);

                // Below the top rank both icons are shown, loaded by resource name; rank 2 loads
                // "r2" for the current icon and "r3" for the next one.
                if (p.Rank < ERank.SeniorCaptain)
                {
                    currentRankPictureBox.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("r" + (int)p.Rank));
                    nextRankPictureBox.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("r" + ((int)p.Rank + 1)));

                    // With 300 XP against a threshold of 1000, Maximum becomes 1000 and the bar is
                    // 30% full. When XP has reached or passed the threshold, Maximum is set to the
                    // XP itself, so the bar is drawn full and Value never exceeds Maximum.
                    if (newxp > (int)p.Xp)
                    {
                        xpProgressBar.Maximum = newxp;
                        xpProgressBar.Value = (int)p.Xp;
                        _presenter.SetTooltip(xpProgressBar, "Experience: " + p.Xp + "/" + GameBalance.GetNextRankXp((int)p.Rank), ELogType.Info);
                    }
                    else
                    {
                        xpProgressBar.Maximum = (int)p.Xp;
                        xpProgressBar.Value = (int)p.Xp;
                        _presenter.SetTooltip(xpProgressBar, "Experience: " + p.Xp + "/" + GameBalance.GetNextRankXp((int)p.Rank), ELogType.Info);
                    }
                    nextRankPictureBox.Visible = true;
                }
                else
                {
                    // At the top rank the next-rank icon is hidden and the bar is full. The
                    // tooltip shows XpForRank4 over itself and uses Success styling instead of
                    // Info.
                    currentRankPictureBox.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("r" + (int)p.Rank));
                    nextRankPictureBox.Visible = false;
                    xpProgressBar.Maximum = (int)p.Xp;
                    xpProgressBar.Value = (int)p.Xp;
                    _presenter.SetTooltip(xpProgressBar, "Experience: " + GameBalance.XpForRank4 + "/" + GameBalance.XpForRank4, ELogType.Success);
                }

                // Still computed for rank + 1 at the top rank, so the next-rank tooltip is built
                // there as well.
                EJobType[] jobTypesAvailable = GameBalance.GetNewMissionsTypeAtRank(p.Rank + 1);

                string newString = "Next Rank: " + Player.GetRankString((int)p.Rank + 1) + "\r\nNew missions: ";
                foreach (EJobType j in jobTypesAvailable)
                {
                    newString += Job.GetJobString(j) + ", ";
                }
                // Drops the trailing ", ", so job types A and B give "New missions: A, B". With no
                // job types it removes ": " and leaves "New missions".
                newString = newString.Substring(0, newString.Length - 2);

                // The AI pilot line applies only in the Company and PracticeMode play modes.
                if (p.ProfilMode == Core.Enums.EGamePlayMode.Company || p.ProfilMode == Core.Enums.EGamePlayMode.PracticeMode)
                {
                    // Plural formed by appending "s" to the rank name, for example "Captains".
                    newString += "\r\nNew AI pilots: " + Player.GetRankString((int)p.Rank + 1) + "s";
                }

                _presenter.SetTooltip(nextRankPictureBox, newString, ELogType.Info);
                _presenter.SetTooltip(currentRankPictureBox, "Current Rank: " + Player.GetRankString((int)p.Rank), ELogType.Info);
            }
        }

        private void previousPictureBox_Click(object sender, EventArgs e)
        {
            _presenter.PreviousPanel();
        }

        /// <summary>
        /// Shared event list: SetEvent and every Set*Log method append to it, ClearNewsLog empties
        /// it, and ShowViewNotify passes it to the dialog.
        /// </summary>
        readonly BindingSource eventsBindingSource = new BindingSource();

        public void SetEvent(DateTime date, string title, string description)
        {
            ItemEvent newEvent = new ItemEvent(date, title, description);
            eventsBindingSource.Add(newEvent);
        }

        /// <summary>
        /// Titles starting with "new version" (any case, longer than 11 characters) are added only
        /// when they name a newer version than the running assembly. Every other title is added,
        /// with its link as the description.
        /// </summary>
        public void SetNewsLog(List<NewVersion> versions)
        {
            foreach (NewVersion v in versions)
            {
                if (v.Title.Length > 11 && v.Title.Substring(0, 11).ToLower() == "new version")
                {
                    string currentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    // Skips the 11-character prefix plus one separator, so "New Version 1.4.2"
                    // gives "1.4.2". A 12-character title yields an empty string, which fails to
                    // parse.
                    string newversion = v.Title.Substring(12);

                    bool errorVersion = false;
                    if (!Version.TryParse(currentVersion, out Version a))
                    {
                        errorVersion = true;
                    }

                    if (!Version.TryParse(newversion, out Version b))
                    {
                        errorVersion = true;
                    }

                    // If either parse failed the entry is still added, and the || keeps b, which
                    // is null then, from being compared.
                    if (errorVersion || b.CompareTo(a) > 0)
                    {
                        ItemEvent newEvent = new ItemEvent(DateTime.Now, v.Title, v.Link);
                        eventsBindingSource.Add(newEvent);
                    }
                }
                else
                {
                    ItemEvent newEvent = new ItemEvent(DateTime.Now, v.Title, v.Link);
                    eventsBindingSource.Add(newEvent);
                }
            }
        }

        public void ClearNewsLog()
        {
            eventsBindingSource.Clear();
        }

        /// <summary>
        /// Custom goals add two entries, the deadline and the current unit count; other goal types
        /// add a single "Daily goal" deadline entry.
        /// </summary>
        public void SetDailyLog(DailyGoal daily, DailyGoalSaved dailyGoalSaved)
        {
            if (daily.Type == EDailyType.Custom)
            {
                ItemEvent newEvent = new ItemEvent(DateTime.Now, "Event", daily.Description + " before " + daily.DateEnd.ToShortDateString() + " " + daily.DateEnd.ToShortTimeString());
                eventsBindingSource.Add(newEvent);

                newEvent = new ItemEvent(DateTime.Now, "Event", "Units currently brought in: " + dailyGoalSaved.CurrentNumber);
                eventsBindingSource.Add(newEvent);
            }
            else
            {
                ItemEvent newEvent = new ItemEvent(DateTime.Now, "Daily goal", daily.Description + " before " + daily.DateEnd.ToShortDateString() + " " + daily.DateEnd.ToShortTimeString());
                eventsBindingSource.Add(newEvent);
            }
        }

        public void SetExploLog()
        {
            ItemEvent newEvent = new ItemEvent(DateTime.Now, "Exploration", "New exploration site to loot");
            eventsBindingSource.Add(newEvent);
        }

        public void SetCustomLog(string title, string text)
        {
            ItemEvent newEvent = new ItemEvent(DateTime.Now, title, text);
            eventsBindingSource.Add(newEvent);
        }

        public DialogResult ShowViewNotify()
        {
            // ShowDialog blocks until the dialog closes; the using block disposes it before the
            // result is returned.
            using (ViewNotify newNotify = new ViewNotify(eventsBindingSource))
            {
                return newNotify.ShowDialog();
            }
        }

        private string currentNews = "";

        private void NewsPictureBox_Click(object sender, EventArgs e)
        {
            ShowViewNotify();
            notifyPanel.BackgroundImage = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("no_news"));
            numberNewsLabel.Visible = false;
        }

        /// <summary>
        /// Adds to the count parsed from the label text, which starts at "0": "2" plus 3 gives "5".
        /// The click handlers hide the label but keep its text, so the count carries over to the
        /// next notification.
        /// </summary>
        public void NotificateNews(int number)
        {
            notifyPanel.BackgroundImage = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("notificate_news"));
            numberNewsLabel.Visible = true;

            // Convert.ToInt32 needs the label to hold an integer string, which only this method
            // and NotificateWreck write.
            int currentNumberNews = Convert.ToInt32(numberNewsLabel.Text);
            numberNewsLabel.Text = (currentNumberNews + number).ToString();
        }

        public void NotificateWreck()
        {
            notifyPanel.BackgroundImage = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("notificate_news"));
            numberNewsLabel.Visible = true;

            int currentNumberNews = Convert.ToInt32(numberNewsLabel.Text);
            numberNewsLabel.Text = (currentNumberNews + 1).ToString();

            // Newest message goes first, ahead of the earlier text.
            currentNews = "New exploration point: check the flight map\n" + currentNews;
        }

        /// <summary>
        /// The badge is reset to the no_news image and the counter is hidden only after the modal
        /// dialog has closed.
        /// </summary>
        private void notifyPanel_Click(object sender, EventArgs e)
        {
            ShowViewNotify();
            notifyPanel.BackgroundImage = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("no_news"));
            numberNewsLabel.Visible = false;
        }

        /// <summary>
        /// The counter label sits on top of notifyPanel and takes its own clicks, so it repeats the
        /// panel's click handling.
        /// </summary>
        private void numberNewsLabel_MouseClick(object sender, MouseEventArgs e)
        {
            ShowViewNotify();
            notifyPanel.BackgroundImage = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("no_news"));
            numberNewsLabel.Visible = false;
        }
    }
}
