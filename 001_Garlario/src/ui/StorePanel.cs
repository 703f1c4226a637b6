/*
 * A user control that forwards trimmed key and email input to its presenter and shows each
 * add-on's activation state through a status label. Status setters may be called from any thread
 * because they are marshalled to the UI thread first. A one-off information box is shown on
 * request, and every change or close of it is reported to the presenter for the Store panel. The
 * presenter must be assigned before any button or checkbox handler runs.
 */
using Garlario.Core.Enums;
using Garlario.Presentation;
using System;
using System.Windows.Forms;

namespace Garlario.ui.panels
{
    /// <summary>
    /// Add-on store: a key and its email are sent to the presenter, whose licence checks decide;
    /// the three add-on lines show what is active.
    /// </summary>
    public partial class StorePanel : UserControl, IPanelStore
    {
        private IPanelStorePresenter _presenter;

        public IPanelStorePresenter Presenter
        {
            get => _presenter;
            set
            {
                // The first non-null value sticks, and later assignments are silently ignored.
                if (_presenter == null)
                    _presenter = value;
            }
        }

        public StorePanel()
        {
            InitializeComponent();
        }

        public void Run()
        {
        }

        public void ActivateHiredPilotUI(bool active)
        {
            SetStatus(hiredPilotStatusLabel, active);
        }

        public void ActivateGarnonoPilotUI(bool active)
        {
            SetStatus(garnonoPilotStatusLabel, active);
        }

        public void ActivateAirlineUI(bool active)
        {
            SetStatus(airlineStatusLabel, active);
        }

        private void SetStatus(Label label, bool active)
        {
            // Invoke blocks the calling thread until the UI thread runs the same call again, which
            // then takes the direct path below.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SetStatus(label, active)));
                return;
            }
            // For example, true gives "Activated" in light green, and false gives "Not activated"
            // in white.
            label.Text = active ? "Activated" : "Not activated";
            label.ForeColor = active ? System.Drawing.Color.LightGreen : System.Drawing.Color.White;
        }

        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {
            // The dialog is disposed as soon as its modal result is returned.
            using (ViewDialogue dialog = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                return dialog.ShowDialog();
            }
        }

        public void ShowInformationBox()
        {
            informationPanel.Visible = true;
            // If the box was checked, this reset raises CheckedChanged, so the presenter is also
            // sent false.
            neverShowAgaincheckBox.Checked = false;
        }

        private void validateButton_Click(object sender, EventArgs e)
        {
            // Surrounding whitespace is stripped from both fields before the presenter sees them.
            _presenter.ValidateKey(keyTextBox.Text.Trim(), emailTextBox.Text.Trim());
        }

        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _presenter.SetInformationBoxList(EPanel.Store, neverShowAgaincheckBox.Checked);
        }

        private void closeInformationButton_Click(object sender, EventArgs e)
        {
            informationPanel.Visible = false;
            _presenter.HideInformationBoxList(EPanel.Store, false);
        }
    }
}
