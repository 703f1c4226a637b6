/*
 * Shows game settings and the add-on aircraft list, and reports each user edit to an
 * IPanelSettingsPresenter. The presenter pushes values in through LoadSettings, setMsfsAddonGrid,
 * UpdateMSFSAircraft, SetSoundPack and SetCargoObject. While it does, the loading flag stays
 * raised so the change handlers ignore those programmatic changes instead of echoing them back.
 * Most controls report to the presenter as soon as they change. The general options are sent
 * together only when the save button is clicked. The Presenter must be assigned before the control
 * loads, because the Load handler does nothing without it.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Item;
using Garlario.Presentation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garlario.ui.panels
{
    public partial class SettingsPanel : UserControl, IPanelSettings
    {
        /// <summary>
        /// Backing field for Presenter. Every event handler calls into it.
        /// </summary>
        private IPanelSettingsPresenter _presenter;
        /// <summary>
        /// Set while the presenter fills the controls, so their change events don't write back.
        /// </summary>
        private bool loading;

        public IPanelSettingsPresenter Presenter
        {
            get => _presenter;
            set
            {
                // Only the first assignment that finds the field null is kept. Any later value is
                // ignored, so the view stays bound to one presenter.
                if (_presenter == null)
                    _presenter = value;
            }
        }

        /// <summary>
        /// GDI call that returns a region handle for a rectangle with rounded corners. The last two
        /// arguments set the width and height of the corner ellipse.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        public SettingsPanel()
        {
            InitializeComponent();
            // The version list holds these six values in this fixed order. The sound pack and map
            // type lists instead take every value of their enums, in declaration order.
            versionComboBox.Items.AddRange(new object[] { EMsfsVersion.Standard, EMsfsVersion.Deluxe, EMsfsVersion.Premium, EMsfsVersion.Standard24, EMsfsVersion.Deluxe24, EMsfsVersion.Premium24 });
            foreach (ESoundPack pack in Enum.GetValues(typeof(ESoundPack)))
                soundPackComboBox.Items.Add(pack);
            foreach (EMapType mapType in Enum.GetValues(typeof(EMapType)))
                mapTypeComboBox.Items.Add(mapType);
            // Each item in the checked list is displayed by its Name property.
            msfsAddonCheckedListBox.DisplayMember = "Name";
        }

        public void Run()
        {
        }

        public void LoadSettings(Settings settings, Player player)
        {
            // A call from a worker thread is marshalled to the UI thread and re-enters this method
            // there. The return stops the original thread from also touching the controls.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => LoadSettings(settings, player)));
                return;
            }
            loading = true;
            tooltipCheckBox.Checked = settings.ToolTip;
            msfsTextCheckBox.Checked = settings.InMSFSText;
            satMapCheckBox.Checked = settings.SatRoadMap;
            manualStartCheckBox.Checked = settings.ManualStart;
            autofuelCheckBox.Checked = settings.Autofuel;
            eventsCheckBox.Checked = settings.Events;
            // Probabilities are stored as fractions but shown as whole percentages. For example,
            // 0.237 becomes 23.7, which rounds to 24.
            eventsNumericUpDown.Value = (decimal)Math.Round(settings.EventProba * 100);
            failuresCheckBox.Checked = settings.Failures;
            failuresNumericUpDown.Value = (decimal)Math.Round(settings.FailureProba * 100);
            communityFolderTextBox.Text = settings.CommunityFolder;
            community2024TextBox.Text = settings.CommunityFolder24;
            emailTextBox.Text = settings.playerUID;
            // The key shown here comes from APIKeys, not from the settings object.
            bingMapKeyTextBox.Text = APIKeys.GetBingKey();
            msfs2024CheckBox.Checked = settings.IsMSFS2024;
            helipadCheckBox.Checked = settings.Helipad;
            helipadPaywareCheckBox.Checked = settings.HelipadPayware;
            offshoreCheckBox.Checked = settings.Offshore;
            cargoObjectCheckBox.Checked = settings.CargoObject;
            soundPackComboBox.SelectedItem = settings.SoundPack;
            mapTypeComboBox.SelectedItem = settings.MapType;
            versionComboBox.SelectedItem = player.MsfsVersion;
            loading = false;
        }

        /// <summary>
        /// Rebuilds the list from scratch. Each aircraft is wrapped in an ItemMSFSAddon and added
        /// checked when MSFSSelection is true, with no ItemCheck save while loading is set.
        /// </summary>
        public void setMsfsAddonGrid(List<Aircraft> aircrafts)
        {
            loading = true;
            msfsAddonCheckedListBox.Items.Clear();
            foreach (Aircraft aircraft in aircrafts)
            {
                ItemMSFSAddon item = new ItemMSFSAddon(aircraft);
                msfsAddonCheckedListBox.Items.Add(item, item.MSFSSelection);
            }
            loading = false;
        }

        public void UpdateMSFSAircraft(Aircraft aircraft)
        {
            loading = true;
            // Every entry whose Id matches is replaced with a fresh wrapper, and its check box is
            // set from the new item. When nothing matches, the list is left unchanged.
            for (int i = 0; i < msfsAddonCheckedListBox.Items.Count; i++)
            {
                if (((ItemMSFSAddon)msfsAddonCheckedListBox.Items[i]).Id == aircraft.Id)
                {
                    ItemMSFSAddon item = new ItemMSFSAddon(aircraft);
                    msfsAddonCheckedListBox.Items[i] = item;
                    msfsAddonCheckedListBox.SetItemChecked(i, item.MSFSSelection);
                }
            }
            loading = false;
        }

        public void SetSoundPack(ESoundPack soundPack)
        {
            loading = true;
            soundPackComboBox.SelectedItem = soundPack;
            loading = false;
        }

        public void SetCargoObject(bool v)
        {
            loading = true;
            cargoObjectCheckBox.Checked = v;
            loading = false;
        }

        /// <summary>
        /// Shows a modal ViewDialogue and returns the button the user chose. The dialog is disposed
        /// as soon as it closes.
        /// </summary>
        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {
            using (ViewDialogue dialog = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                return dialog.ShowDialog();
            }
        }

        /// <summary>
        /// The regions are built from the panels' current sizes, so this must run again whenever
        /// those sizes change.
        /// </summary>
        public void ReCropRegion()
        {
            generalPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, generalPanel.Width, generalPanel.Height, 25, 25));
            addonPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, addonPanel.Width, addonPanel.Height, 25, 25));
        }

        public void ShowInformationBox()
        {
            informationPanel.Visible = true;
            // If the box was checked, unchecking it raises its CheckedChanged handler, which is
            // not guarded by loading. The presenter is then told false.
            neverShowAgaincheckBox.Checked = false;
        }

        private void SettingsPanel_Load(object sender, EventArgs e)
        {
            if (_presenter == null) return;
            // Asks the presenter for the add-on list, which it is expected to return through
            // setMsfsAddonGrid.
            _presenter.GetMsfsAddonGrid();
            _presenter.SetTooltip(msfsAddonCheckedListBox, "Add-on aircraft offered in the markets and jobs", ELogType.Info);
            ReCropRegion();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // The percentages go back as fractions, so 24 becomes 0.24.
            _presenter.SaveSettings(tooltipCheckBox.Checked, eventsCheckBox.Checked, msfsTextCheckBox.Checked, satMapCheckBox.Checked, manualStartCheckBox.Checked, autofuelCheckBox.Checked, failuresCheckBox.Checked,
                (double)eventsNumericUpDown.Value / 100, (double)failuresNumericUpDown.Value / 100, communityFolderTextBox.Text, bingMapKeyTextBox.Text, msfs2024CheckBox.Checked, community2024TextBox.Text, emailTextBox.Text);
        }

        private void eventsSettings_Changed(object sender, EventArgs e)
        {
            // Reads both events controls on every change. The cast truncates the decimal value to
            // a whole percentage, while the save button sends a fraction instead.
            if (!loading) _presenter.ChangeEventsSettings(eventsCheckBox.Checked, (int)eventsNumericUpDown.Value);
        }

        private void failuresSettings_Changed(object sender, EventArgs e)
        {
            if (!loading) _presenter.ChangeFailureSettings(failuresCheckBox.Checked, (int)failuresNumericUpDown.Value);
        }

        private void helipadCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!loading) _presenter.ChangeHelipadStatus(helipadCheckBox.Checked);
        }

        private void helipadPaywareCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!loading) _presenter.ChangeHelipadPaywareStatus(helipadPaywareCheckBox.Checked);
        }

        private void offshoreCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!loading) _presenter.ChangeOffshoreStatus(offshoreCheckBox.Checked);
        }

        private void cargoObjectCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!loading) _presenter.ChangeCargoObject(cargoObjectCheckBox.Checked);
        }

        private void soundPackComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading) _presenter.ChangeSoundPack((ESoundPack)soundPackComboBox.SelectedItem);
        }

        private void mapTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading) _presenter.ChangeMapType((EMapType)mapTypeComboBox.SelectedItem);
        }

        private void versionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading) _presenter.ChangeMSFSVersion((EMsfsVersion)versionComboBox.SelectedItem);
        }

        private void msfsAddonCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the item's state changes, so the new state comes from
            // e.NewValue rather than from the list.
            if (!loading) _presenter.saveMSFSAddon(((ItemMSFSAddon)msfsAddonCheckedListBox.Items[e.Index]).Id, e.NewValue == CheckState.Checked);
        }

        private void resetMissionButton_Click(object sender, EventArgs e)
        {
            _presenter.ResetMission();
        }

        private void resetAircraftDBButton_Click(object sender, EventArgs e)
        {
            _presenter.ResetAircraftDB();
        }

        private void resetAircraftMarketButton_Click(object sender, EventArgs e)
        {
            // The checkbox value is passed to the presenter as the reset option.
            _presenter.ResetAircraftMarket(resetAircraftMarketCheckBox.Checked);
        }

        private void resetInformationBoxButton_Click(object sender, EventArgs e)
        {
            _presenter.ResetInformationBox();
        }

        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _presenter.SetInformationBoxList(EPanel.Settings, neverShowAgaincheckBox.Checked);
        }

        private void closeInformationButton_Click(object sender, EventArgs e)
        {
            informationPanel.Visible = false;
            // Closing only hides the box for now. The permanent choice is sent by the checkbox
            // handler.
            _presenter.HideInformationBoxList(EPanel.Settings, false);
        }
    }
}
