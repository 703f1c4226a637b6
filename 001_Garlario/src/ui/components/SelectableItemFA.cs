/*
 * Shows one crew member as a row in a crew selection list, with a rounded portrait, the crew name
 * and a pushpin icon that appears only when the crew member has a plane assigned. The constructor
 * maps the crew type to an ESelectableType. When the row is clicked, that type and the presenter's
 * active panel choose which presenter change method runs. isFA2 chooses between the first and
 * second flight attendant slot. Every route that applies a choice, and every pushpin click, then
 * closes the selection panel. The presenter must be non-null at construction because the
 * constructor sets a tooltip through it.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Item;
using Garlario.Presentation;

namespace Garlario.ui.components
{
    public partial class SelectableItemFA : UserControl
    {
        private IPanelCrewSelectionPresenter _presenter;

        /// <summary>
        /// FA2 is true when this row fills the second attendant slot rather than the first.
        /// </summary>
        public SelectableItemFA(ItemCrew crew, IPanelCrewSelectionPresenter presenter,bool FA2)
        {
            InitializeComponent();
           isFA2= FA2;
            _presenter = presenter;
            Crew = crew;
            // A crew type that matches no branch leaves Type at the enum's default value.
            if (crew.Type == ECrewType.AiPilot)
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
            else if (crew.Type == ECrewType.Attendent)
            {
                Type = ESelectableType.Attendent;
            }

            else if (crew.Type == ECrewType.Attendent)
            {
                Type = ESelectableType.Attendent;
            }

            // Rounds the 45x68 portrait with 5-pixel corners. The GDI handle is deleted once the
            // Region has been built from it.
            IntPtr roundRgn = CreateRoundRectRgn(0, 0, pilotPicturebox.Width, pilotPicturebox.Height, 5, 5);
            pilotPicturebox.Region = Region.FromHrgn(roundRgn);
            DeleteObject(roundRgn);

            _presenter.SetTooltip(this.HasPlanePictureBox, "This flight attendant is assigned to a plane, Click to show it in the hangar");

            pilotNameLabel.Text = crew.CrewName;
            pilotPicturebox.Image = crew.CrewImage;
            // The pushpin appears only for crew with a plane assigned; its click opens that plane.
            if (crew.HasPlaneAffected)
            {
                HasPlanePictureBox.Visible = true;
            }
            else
            {
                HasPlanePictureBox.Visible = false;
            }
        }

        /// <summary>
        /// Set once in the constructor; panel1_Click uses it to route the selection.
        /// </summary>
        public ESelectableType Type { get; set; }
        public ItemCrew Crew { get; set; }
        public bool isFA2 { get; set; }

        private void panel1_Click(object sender, EventArgs e)
        {
            // For example, a Pilot row clicked while Staff is active goes to ChangeManager, while
            // the same row on Hangar or Mission goes to ChangePilot.
            var panel = _presenter.GetActivePanel();
            if (Type == ESelectableType.Pilot)
            {
                if (panel == EPanel.Hangar || panel == EPanel.Mission || panel == EPanel.Mission)
                {
                    _presenter.ChangePilot(Crew.Id, Crew.Type);
                    _presenter.RemoveCrewSelectionPanel();
                }
            }

            // Manager rows reach ChangeManager whatever panel is active.
            if (Type == ESelectableType.Manager || (Type == ESelectableType.Pilot && panel == EPanel.Staff))
            {
                _presenter.ChangeManager(Crew.Id, Crew.Type);
                _presenter.RemoveCrewSelectionPanel();
            }

            // Every Attendent row reaches this branch whatever panel is active; isFA2 picks the
            // slot.
            if (Type == ESelectableType.Attendent || (Type == ESelectableType.Attendent && panel == EPanel.Mission))
            {
                if (!isFA2)
                {
                    _presenter.ChangeFA(Crew.Id, Crew.Type);
                    _presenter.RemoveCrewSelectionPanel();
                }
                else
                {
                    _presenter.ChangeFA2(Crew.Id, Crew.Type);
                    _presenter.RemoveCrewSelectionPanel();
                }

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
            // Pilots and attendants use separate presenter calls, both given the id of the
            // assigned plane. For any type the selection panel then closes.
            if (Crew.Type == ECrewType.AiPilot )
            {
                _presenter.AssignedPlaneCLicked(Crew.crewAffectedid);
            }

            if (Crew.Type == ECrewType.Attendent)
            {
                _presenter.AssignedPlaneFACLicked(Crew.crewAffectedid);
            }
            _presenter.RemoveCrewSelectionPanel();
        }

        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,     // x-coordinate of upper-left corner
            int nTopRect,      // y-coordinate of upper-left corner
            int nRightRect,    // x-coordinate of lower-right corner
            int nBottomRect,   // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );

        /// <summary>
        /// Frees a GDI object handle, here the region made by CreateRoundRectRgn.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
    }
}
