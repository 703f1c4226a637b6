/*
 * Relays pilot choices between the form's controls and an IViewLoginPresenter, which answers
 * through the public methods here, such as AddPlayer, HighlightPilotItem, SetDefaultPilot,
 * SetMasters and SetStarters. Presenter must be set before the form loads, because ViewLogin_Load
 * calls it at once; Run then shows the form modally. selectedPilot and defaultPilot hold pilot Ids
 * that these callbacks and the event handlers share. The new-pilot panel gathers the edition, game
 * mode, starter, master and account fields that CreatePlayer receives.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Presentation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario
{
    /// <summary>
    /// Pilot selection at start and after logout: pick, create, import, remove a pilot and mark
    /// the default one. Closing the window without choosing a pilot at start quits the program.
    /// </summary>
    public partial class ViewLogin : Form, IViewLogin
    {
        private IViewLoginPresenter _presenter;
        /// <summary>
        /// Id of the highlighted pilot, 0 when none; login and default marking do nothing while it
        /// is 0.
        /// </summary>
        private int selectedPilot;
        private int defaultPilot = -1;

        /// <summary>
        /// Keeps the first non-null presenter and ignores any later assignment.
        /// </summary>
        public IViewLoginPresenter Presenter
        {
            get => _presenter;
            set
            {
                if (_presenter == null)
                    _presenter = value;
            }
        }

        public bool ClosedByAltF4 { get; set; } = true;
        public bool Startup { get; set; }

        public ViewLogin(bool startup)
        {
            InitializeComponent();
            Startup = startup;
            // The editions are listed in this fixed order, so index 0, which OpenNewPilotPanel
            // picks by default, is Standard.
            versionComboBox.Items.AddRange(new object[] { EMsfsVersion.Standard, EMsfsVersion.Deluxe, EMsfsVersion.Premium });
            foreach (EGamePlayMode mode in Enum.GetValues(typeof(EGamePlayMode)))
                gameModeComboBox.Items.Add(mode);
        }

        public void Run()
        {
            ShowDialog();
        }

        private void ViewLogin_Load(object sender, EventArgs e)
        {
            // Pilots and masters load before the default pilot is marked; with no pilot at all the
            // new-pilot panel opens at once.
            _presenter.LoadPilots();
            _presenter.LoadMasters();
            SetDefaultPilot(Player.GetDefaultPilot());
            if (pilotsListBox.Items.Count == 0)
                OpenNewPilotPanel();
            _presenter.SetTooltip(defaultPilotCheckBox, "Start directly with this pilot next time", ELogType.Info);
        }

        private void ViewLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a pilot choice clears ClosedByAltF4; closing the start window otherwise quits.
            if (ClosedByAltF4 && Startup)
                Environment.Exit(0);
        }

        public void CloseWindow()
        {
            Close();
        }

        public void CleanPlayers()
        {
            pilotsListBox.Items.Clear();
        }

        public void AddPlayer(Player p)
        {
            pilotsListBox.Items.Add(p);
        }

        public void RemovePlayer(Player p)
        {
            // Items are matched by Id, not by reference, and the loop stops right after the
            // removal so it never goes on over the changed collection.
            foreach (Player item in pilotsListBox.Items)
            {
                if (item.Id == p.Id)
                {
                    pilotsListBox.Items.Remove(item);
                    break;
                }
            }
        }

        public void HighlightPilotItem(int id)
        {
            // Set before SelectedItem changes, so pilotsListBox_SelectedIndexChanged sees the same
            // Id and does not call SetSelectedPilot back.
            selectedPilot = id;
            foreach (Player item in pilotsListBox.Items)
            {
                if (item.Id == id)
                    pilotsListBox.SelectedItem = item;
            }
            // Example: with defaultPilot 3, highlighting pilot 3 ticks the box and highlighting
            // pilot 5 clears it.
            defaultPilotCheckBox.Checked = id == defaultPilot;
        }

        public void SetDefaultPilot(int v)
        {
            defaultPilot = v;
            // The selectedPilot != 0 test keeps the box clear while no pilot is highlighted, even
            // when v is 0.
            defaultPilotCheckBox.Checked = selectedPilot != 0 && selectedPilot == v;
        }

        public void SetMasters(List<Player> masters)
        {
            masterComboBox.Items.Clear();
            // "None" at index 0 is the default choice; it is not a Player, so
            // masterComboBox_Format leaves its text as is and createButton_Click sends master 0.
            masterComboBox.Items.Add("None");
            foreach (Player master in masters)
                masterComboBox.Items.Add(master);
            masterComboBox.SelectedIndex = 0;
        }

        public void SetStarters(List<Starter> starters)
        {
            starterComboBox.Items.Clear();
            foreach (Starter starter in starters)
                starterComboBox.Items.Add(starter);
            if (starterComboBox.Items.Count > 0)
                starterComboBox.SelectedIndex = 0;
        }

        public void OpenNewPilotPanel()
        {
            newPilotPanel.Visible = true;
            newPilotPanel.BringToFront();
            // Defaults are set only when nothing is selected, so reopening the panel keeps the
            // earlier choices.
            if (versionComboBox.SelectedIndex < 0)
                versionComboBox.SelectedIndex = 0;
            if (gameModeComboBox.SelectedIndex < 0 && gameModeComboBox.Items.Count > 0)
                gameModeComboBox.SelectedIndex = 0;
        }

        public void CloseNewPilotPanel()
        {
            newPilotPanel.Visible = false;
        }

        public DialogResult showDialogBox(string v, string p1, string p2, string planeImage, EDialogueType questionWithImage)
        {
            using (ViewDialogue dialog = new ViewDialogue(v, p1, p2, planeImage, questionWithImage))
            {
                return dialog.ShowDialog();
            }
        }

        public DialogResult showDialogBox(string v, string p1)
        {
            return showDialogBox(v, p1, "", "", EDialogueType.Info);
        }

        private void pilotsListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            Player p = (Player)e.ListItem;
            e.Value = p.Name + " - " + p.Location;
        }

        private void masterComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem is Player p)
                e.Value = p.Name;
        }

        private void starterComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            e.Value = new Livery(((Starter)e.ListItem).IdLivery).Name;
        }

        private void pilotsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pilotsListBox.SelectedItem is Player p && p.Id != selectedPilot)
                _presenter.SetSelectedPilot(p.Id);
        }

        private void loginButton_Click(object sender, EventArgs e)
        {
            if (selectedPilot != 0)
                _presenter.LoadMainView(selectedPilot);
        }

        private void defaultPilotCheckBox_Click(object sender, EventArgs e)
        {
            // Click fires after the box has toggled, so Checked is the new wish; the programmatic
            // changes in HighlightPilotItem and SetDefaultPilot raise no Click and never reach the
            // presenter.
            if (selectedPilot != 0)
                _presenter.ChangeDefaultPilot(selectedPilot, defaultPilotCheckBox.Checked);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            // RemovePilot takes no Id and works on the presenter's own selection; clearing
            // selectedPilot afterwards leaves login and default marking idle until another pilot
            // is picked.
            _presenter.RemovePilot();
            selectedPilot = 0;
        }

        private void newPilotButton_Click(object sender, EventArgs e)
        {
            OpenNewPilotPanel();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            CloseNewPilotPanel();
        }

        /// <summary>
        /// The offered aircraft depend on the simulator version, add-ons, edition and game mode.
        /// </summary>
        private void starterChoice_Changed(object sender, EventArgs e)
        {
            // Nothing is loaded until both an edition and a game mode are selected, as
            // OpenNewPilotPanel ensures by default.
            if (versionComboBox.SelectedItem != null && gameModeComboBox.SelectedItem != null)
                _presenter.LoadStarter((EMsfsVersion)versionComboBox.SelectedItem, addonCheckBox.Checked, msfs2024CheckBox.Checked, (EGamePlayMode)gameModeComboBox.SelectedItem);
        }

        private void createButton_Click(object sender, EventArgs e)
        {
            // No starter gives livery 0 and the "None" master gives master 0; the ICAO is trimmed
            // and upper-cased.
            int liveryId = starterComboBox.SelectedItem is Starter s ? s.IdLivery : 0;
            int master = masterComboBox.SelectedItem is Player m ? m.Id : 0;
            _presenter.CreatePlayer(nameTextBox.Text.Trim(), liveryId, icaoTextBox.Text.Trim().ToUpper(), (EGamePlayMode)gameModeComboBox.SelectedItem,
                (EMsfsVersion)versionComboBox.SelectedItem, "avatar_" + avatarNumericUpDown.Value, master, emailTextBox.Text.Trim(), keyTextBox.Text.Trim(), bingTextBox.Text.Trim(), msfs2024CheckBox.Checked);
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            _presenter.ImportPlayer(importTextBox.Text.Trim());
        }

        private void avatarNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            avatarPictureBox.Image = (System.Drawing.Bitmap)Properties.Resources.ResourceManager.GetObject("avatar_" + avatarNumericUpDown.Value);
        }
    }
}
