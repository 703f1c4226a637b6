/*
 * Builds a fixed-size vertical navigation strip and passes each button click to a presenter, which
 * opens the matching panel. The presenter must be assigned before InitializeMenuButtons runs,
 * because that method asks it whether freelance is available and registers every tooltip through
 * it. Buttons sit one per row in a single-column table, with thin separators between groups. They
 * are also kept in a list that the highlight, disable and UpdateButtons methods walk. Highlighting
 * comes from two sources: a click marks the clicked button, while UpdateButtons marks buttons by
 * the panel value each was built with.
 */
using Garlario.Core.Enums;
using Garlario.Presentation;
using Garlario.ui.common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Garlario.ui.panels 
{
    public class Menu : UserControl, IPanelMenu, IView<IPanelMenuPresenter>
    {
        /// <summary>
        /// Holds only buttons passed to addButton, in display order, and never separators. A
        /// freelance button left out at build time is therefore unseen by every loop over this
        /// list.
        /// </summary>
        private List<MenuButton> buttons = new List<MenuButton>();

        private MenuButton missionButton;
        private MenuButton hangarButton;
        private MenuButton briefingButton;
        private MenuButton careerButton;
        private MenuButton logButton;
        private MenuButton financeButton;
        private MenuButton marketButton;
        private MenuButton planeMarketButton;
        private MenuButton settingsButton;
        private MenuButton qualificationsButton;
        private MenuButton staffButton;
        private MenuButton airlineButton;
        private MenuButton campaignButton;
        private MenuButton storeButton;
        private MenuButton freelanceButton;
        private MenuButton logoutButton;
        private IPanelMenuPresenter _presenter;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Only the first non-null value sticks. Once a presenter is set, later assignments,
        /// including null, are ignored, so the presenter cannot be swapped after the menu is wired.
        /// </summary>
        public IPanelMenuPresenter Presenter {
            get => _presenter;
            set {
                if (_presenter == null)
                {
                    _presenter = value;
                }
            }
        }

        /// <summary>
        /// Only the empty table is created here. The buttons come from InitializeMenuButtons, which
        /// must run after Presenter is set.
        /// </summary>
        public Menu()
        {
            InitializeComponent();
        }

        public void InitializeMenuButtons()
        {
            // Each button gets a name string, its click handler, a bool (true only for this first
            // button) and the panel it stands for. The panel value is what UpdateButtons compares
            // against, and logout uses EPanel.None.
            this.missionButton = new MenuButton("menu_btn_mission", new Action<object, EventArgs>(this.pB_Menu_Mission_Click), true, EPanel.Mission);
            this.hangarButton = new MenuButton("menu_btn_hangar", new Action<object, EventArgs>(this.pB_Menu_Hangar_Click), false, EPanel.Hangar);
            this.briefingButton = new MenuButton("menu_btn_fly", new Action<object, EventArgs>(this.pB_Menu_Flight_Click), false, EPanel.Mission);
            this.careerButton = new MenuButton("menu_btn_career", new Action<object, EventArgs>(this.pB_Menu_Career_Click), false, EPanel.Career);
            this.logButton = new MenuButton("menu_btn_log", new Action<object, EventArgs>(this.pB_Menu_Log_Click), false, EPanel.FlightsLog);
            this.financeButton = new MenuButton("menu_btn_finance", new Action<object, EventArgs>(this.pB_Menu_Finance_Click), false, EPanel.Finance);
            this.marketButton = new MenuButton("menu_btn_market", new Action<object, EventArgs>(this.pB_Menu_Market_Click), false, EPanel.Market);
            this.planeMarketButton = new MenuButton("menu_btn_planemarket", new Action<object, EventArgs>(this.pB_Menu_Plane_Market_Click), false, EPanel.PlaneMarket);
            this.settingsButton = new MenuButton("menu_btn_settings", new Action<object, EventArgs>(this.pB_Menu_Settings_Click), false, EPanel.Settings);
            this.staffButton = new MenuButton("menu_btn_pilot", new Action<object, EventArgs>(this.pB_Menu_Staff_Click), false, EPanel.Staff);
            this.airlineButton = new MenuButton("menu_btn_fbo", new Action<object, EventArgs>(this.pB_Menu_FBO_Click), false, EPanel.Airline);
            this.campaignButton = new MenuButton("menu_btn_campaign", new Action<object, EventArgs>(this.pB_Menu_Campaign_Click), false, EPanel.Campaign);
            this.qualificationsButton = new MenuButton("menu_btn_qualif", new Action<object, EventArgs>(this.pB_Menu_Qualification_Click), false, EPanel.Qualification);

            this.storeButton = new MenuButton("menu_btn_store", new Action<object, EventArgs>(this.pB_Menu_Store_Click), false, EPanel.Store);

            this.freelanceButton = new MenuButton("menu_btn_freelance", new Action<object, EventArgs>(this.pB_Menu_Freelance_Click), false, EPanel.Freelance);

            this.logoutButton = new MenuButton("menu_btn_logout", new Action<object, EventArgs>(this.pB_Menu_Logout_Click), false, EPanel.None);
            this._presenter?.SetTooltip(missionButton, "This deposit will be refunded when you return this aircraft");
            this.addButton(this.missionButton);
            // Freelance is placed second only when the presenter reports it available. Otherwise
            // it is never added to the table or to the buttons list, although its field and
            // tooltip are still set.
            if (this._presenter.FreelanceAvailable())
            {
                this.addButton(this.freelanceButton);
            }
            this.addButton(this.hangarButton);
            this.addButton(this.briefingButton);
            // Separators add table rows but no list entries. With freelance available, 16 buttons
            // and 6 separators give the table 22 rows while the list holds 16.
            this.addSeparator();
            this.addButton(this.marketButton);
            this.addButton(this.planeMarketButton);
            this.addSeparator();
            this.addButton(this.careerButton);
            this.addButton(this.qualificationsButton);
            this.addSeparator();
            this.addButton(this.logButton);
            this.addButton(this.financeButton);
            this.addSeparator();
            this.addButton(this.staffButton);
            this.addButton(this.airlineButton);
            this.addSeparator();
            this.addButton(this.campaignButton);
            this.addSeparator();
            this.addButton(this.settingsButton);
            this.addButton(this.storeButton);
            this.addButton(this.logoutButton);

            // Tooltips are registered only after every button exists, and all go through the
            // presenter rather than a tooltip owned by this control.
            this._presenter.SetTooltip(missionButton, "Jobs finder: find a job matching your aircraft and pilot");
            this._presenter.SetTooltip(hangarButton, "Hangar: manage your aircraft (fuel, repair, insurance, renting, cargo) and your aircraft job list");
            this._presenter.SetTooltip(briefingButton, "Flight: manage your flight with MSFS");
            this._presenter.SetTooltip(careerButton, "Career: show your player career, statistics and move your pilot to a new location");
            this._presenter.SetTooltip(logButton, "Logs: show your job and flight logs");
            this._presenter.SetTooltip(financeButton, "Finance: show your finance log, statistics and manage your loans");
            this._presenter.SetTooltip(marketButton, "Goods market: buy or sell goods at current aircraft location");
            this._presenter.SetTooltip(planeMarketButton, "Aircraft market: buy or rent aircraft");
            this._presenter.SetTooltip(settingsButton, "Settings: garlario settings");
            this._presenter.SetTooltip(staffButton, "Assets: manage your staff (hire/fire pilot, manager) and your homebase");
            this._presenter.SetTooltip(airlineButton, "Airline: manage your airline (hubs, lines, managers, stock)");
            this._presenter.SetTooltip(campaignButton, "Campaigns: Start a campaign. You don’t need to be at the campaign departure and you can use an aircraft you don't own");
            this._presenter.SetTooltip(qualificationsButton, "Qualifications: search for qualification tests to use new aircraft categories");
            this._presenter.SetTooltip(storeButton, "Store: buy perks to help us improve GarlaRio");
            this._presenter.SetTooltip(freelanceButton, "Freelance & Community event: find jobs for the aircraft and location loaded on MSFS");

            this._presenter.SetTooltip(logoutButton, "Logout:  logout to pilot selection menu");
        }

        private void addButton(MenuButton menuButton)
        {
            // The list entry is what later makes the button reachable by updateActiveButton,
            // DisableButton and UpdateButtons.
            this.buttons.Add(menuButton);
            // The table has one column, so raising RowCount and adding an AutoSize row style
            // before adding the control puts each control in its own new row, sized to that
            // control's height.
            this.tableLayoutPanel1.RowCount++;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.Controls.Add(menuButton);
        }

        private void addSeparator()
        {
            // A 2 by 45 pixel bar in a slightly lighter grey than the strip's background, used
            // only as a visual divider between button groups.
            Panel panel = new Panel();
            panel.Height = 2;
            panel.Width = 45;
            panel.BackColor = Color.FromArgb(60, 64, 68);
            this.tableLayoutPanel1.RowCount++;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.Controls.Add(panel);
        }

        public void Run()
        {
        }

        /// <summary>
        /// Clears Active on every button that is not disabled, then sets it on the clicked one.
        /// Disabled buttons keep whatever Active state they had, and the clicked button is marked
        /// active even if it is not in the list.
        /// </summary>
        private void updateActiveButton(MenuButton active)
        {
            foreach (MenuButton buttFilterInUse in this.buttons)
            {
                if (!buttFilterInUse.Disable)
                {
                    buttFilterInUse.Active = false;
                }
            }
            active.Active = true;
        }

        /// <summary>
        /// Can be called from any thread. Every button whose Name equals baseName is updated, so
        /// duplicates all change together, and a name that matches nothing does nothing.
        /// </summary>
        public void DisableButton(string baseName, bool disable)
        {
            // Control properties must be changed on the UI thread. The call re-enters itself there
            // through the synchronous Invoke and returns, so the loop below only ever runs on the
            // UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    DisableButton(baseName, disable);
                }));
                return;
            }
            foreach (MenuButton button in buttons)
            {
                if (button.Name == baseName)
                {
                    // Disabling always writes the flag. Enabling writes only when the button is
                    // currently disabled, so an enabled button is not touched.
                    if (disable)
                    {
                        button.Disable = true;
                    }
                    else if (button.Disable)
                    {
                        button.Disable = false;
                    }
                }
            }
        }

        /// <summary>
        /// The sender is cast to MenuButton, so this handler expects to be wired only to a
        /// MenuButton. A disabled button ignores the click; otherwise it becomes the highlighted
        /// one and the presenter opens the mission panel.
        /// </summary>
        private void pB_Menu_Mission_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            if (!s.Disable)
            {
                this.updateActiveButton(s);
                this._presenter.ShowMissionPanel();
            }
        }

        private void pB_Menu_Hangar_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            if (!s.Disable)
            {
                this.updateActiveButton(s);
                this._presenter.ShowHangarPanel();
            }
        }

        /// <summary>
        /// There is no Disable check here, so the button is highlighted and the briefing panel is
        /// requested even when the button is flagged disabled.
        /// </summary>
        private void pB_Menu_Flight_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            this.updateActiveButton(s);
            this._presenter.ShowBriefingPanel();
        }

        private void pB_Menu_Market_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            if (!s.Disable)
            {
                this.updateActiveButton(s);
                this._presenter.ShowGoodMarketPanel();
            }
        }

        /// <summary>
        /// As with the briefing handler, the click is acted on whatever the button's Disable flag
        /// is.
        /// </summary>
        private void pB_Menu_Career_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            this.updateActiveButton(s);
            this._presenter.ShowCareerPanel();
        }
        
        private void pB_Menu_FBO_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            if (!s.Disable)
            {
                this.updateActiveButton(s);
                this._presenter.ShowAirlinePanel();
            }
        }

        private void pB_Menu_Finance_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            this.updateActiveButton(s);
            this._presenter.ShowFinancePanel();
        }

        private void pB_Menu_Campaign_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            this.updateActiveButton(s);
            this._presenter.ShowCampaignPanel();
        }

        private void pB_Menu_Qualification_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            if (!s.Disable)
            {
                this.updateActiveButton(s);
                this._presenter.ShowQualificationPanel();
            }
        }

        private void pB_Menu_Log_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            this.updateActiveButton(s);
            this._presenter.ShowLogPanel();
        }

        private void pB_Menu_Plane_Market_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            if (!s.Disable)
            {
                this.updateActiveButton(s);
                this._presenter.ShowPlaneMarketPanel();
            }
        }

        private void pB_Menu_Staff_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            if (!s.Disable)
            {
                this.updateActiveButton(s);
                this._presenter.ShowStaffPanel();
            }
        }

        private void pB_Menu_Settings_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            this.updateActiveButton(s);
            this._presenter.ShowSettingPanel();
        }

        private void pB_Menu_Store_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            this.updateActiveButton(s);
            this._presenter.ShowStorePanel();
        }

        /// <summary>
        /// Reached only if the freelance button was added during InitializeMenuButtons. Otherwise
        /// it never appears in the table to be clicked.
        /// </summary>
        private void pB_Menu_Freelance_Click(object sender, EventArgs e)
        {
            var s = (MenuButton)sender;
            this.updateActiveButton(s);
            this._presenter.ShowFreelancePanel();
        }

        /// <summary>
        /// Logout leaves the highlight unchanged and hands control straight to the presenter.
        /// </summary>
        private void pB_Menu_Logout_Click(object sender, EventArgs e)
        {
            this._presenter.Logout();
        }

        /// <summary>
        /// Sets the highlight from a panel value rather than from a click. For example, with
        /// currentPanel Hangar, the hangar button turns active and every other enabled button turns
        /// inactive, while disabled buttons are left as they were. If several buttons carry the
        /// same panel value, all of them turn active.
        /// </summary>
        public void UpdateButtons(EPanel currentPanel)
        {
            foreach (MenuButton buttFilterInUse in this.buttons)
            {
                if (!buttFilterInUse.Disable)
                {
                    if (buttFilterInUse.Panel == currentPanel)
                    {
                        buttFilterInUse.Active = true;
                    }
                    else
                    {
                        buttFilterInUse.Active = false;
                    }
                }
            }
        }

        /// <summary>
        /// Hiding only changes visibility. Both buttons stay in the list, so UpdateButtons can
        /// still mark them active. Fields are assigned in InitializeMenuButtons, so calling this
        /// earlier dereferences null.
        /// </summary>
        public void SetWorkerMode(bool active)
        {
            if (active)
            {
                this.airlineButton.Visible = false;
                this.staffButton.Visible = false;
            }
            else
            {
                this.airlineButton.Visible = true;
                this.staffButton.Visible = true;
            }
        }

        /// <summary>
        /// The components container is released only on an explicit dispose, not during
        /// finalization. The base class then disposes the child controls, buttons and separators
        /// included.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum size are both fixed at 50 by 860, so the strip cannot be resized by
        /// its parent. ResumeLayout(false) skips an immediate layout pass, leaving it until the
        /// rows are filled.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.SuspendLayout();
            this.tableLayoutPanel1.BackColor = Color.FromArgb(29, 30, 32);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new Size(50, 860);
            this.tableLayoutPanel1.TabIndex = 14;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(29, 30, 32);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximumSize = new Size(50, 860);
            this.MinimumSize = new Size(50, 860);
            this.Name = "Menu";
            this.Size = new Size(50, 860);
            this.ResumeLayout(false);
        }
    }
}
