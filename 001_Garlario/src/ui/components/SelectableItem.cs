/*
 * Shows one clickable crew row: a portrait, a name, and a pin that appears when the crew member
 * already has a plane. The constructor derives a selection Type from the crew type. Clicking the
 * row asks the presenter to set a pilot or a manager, depending on Type and on the active screen,
 * then closes the picker. Clicking the pin jumps to the assigned plane instead.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Item;
using Garlario.Presentation;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garlario.ui.components
{
    public partial class SelectableItem : UserControl
    {
        private IPanelCrewSelectionPresenter _presenter;

        public ESelectableType Type { get; set; }
        public ItemCrew Crew { get; set; }


        public SelectableItem(ItemCrew crew, IPanelCrewSelectionPresenter presenter)
        {
            InitializeComponent();
            _presenter = presenter;
            Crew = crew;

            // Player and AiPilot both map to Pilot and Manager maps to Manager. Any other crew
            // type leaves Type at its default value.
            if (crew.Type == ECrewType.Player)
            {
                Type = ESelectableType.Pilot;
            }
            else if (crew.Type == ECrewType.AiPilot)
            {
                Type = ESelectableType.Pilot;
            }
            else if (crew.Type == ECrewType.Manager)
            {
                Type = ESelectableType.Manager;
            }

            // The tooltip is attached even when the pin is hidden below.
            _presenter.SetTooltip(HasPlanePictureBox, "This pilot is assigned to a plane, Click to show it in the hangar");


            // Rounds the portrait's corners with 5-pixel ellipses, and the GDI handle is deleted
            // once the Region has been built from it.
            IntPtr roundRgn = CreateRoundRectRgn(0, 0, pilotPicturebox.Width, pilotPicturebox.Height, 5, 5);
            pilotPicturebox.Region = Region.FromHrgn(roundRgn);
            DeleteObject(roundRgn);


            pilotNameLabel.Text = crew.CrewName;
            pilotPicturebox.Image = crew.CrewImage;

            if (crew.HasPlaneAffected)
            {
                HasPlanePictureBox.Visible = true;
            }
            else
            {
                HasPlanePictureBox.Visible = false;
            }
        }

        [DllImport("gdi32.dll")]
        static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);

        private void panel1_Click(object sender, EventArgs e)
        {
            EPanel activePanel = _presenter.GetActivePanel();

            // Pilots can be chosen on the hangar, jobs and goods market screens, where the plane slider
            // offers the picker.
            if (Type == ESelectableType.Pilot)
            {
                // A pilot clicked on any other screen does nothing in this block.
                if (activePanel == EPanel.Hangar || activePanel == EPanel.Mission || activePanel == EPanel.Market)
                {
                    _presenter.ChangePilot(Crew.Id, Crew.Type);
                    _presenter.RemoveCrewSelectionPanel();
                }
            }

            // This is not an else branch. A Pilot on the Airline screen becomes the manager, and a
            // Manager row applies on every screen. The two blocks never both run, because the
            // first one needs a different screen.
            if (Type == ESelectableType.Manager || (Type == ESelectableType.Pilot && activePanel == EPanel.Airline))
            {
                _presenter.ChangeManager(Crew.Id, Crew.Type);
                _presenter.RemoveCrewSelectionPanel();
            }
        }

        private void pilotNameLabel_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void HasPlanePictureBox_Click(object sender, EventArgs e)
        {
            if (Crew.Type == ECrewType.AiPilot)
            {
                // Pilots and attendants use separate presenter calls, and any other crew type only
                // closes the picker below.
                _presenter.AssignedPlaneCLicked(Crew.crewAffectedid);
            }
            else if (Crew.Type == ECrewType.Attendent)
            {
                _presenter.AssignedPlaneFACLicked(Crew.crewAffectedid);
            }

            _presenter.RemoveCrewSelectionPanel();
        }
    }
}
