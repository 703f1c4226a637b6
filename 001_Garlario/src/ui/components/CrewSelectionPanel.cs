/*
 * Builds a rounded popup that lists crew for the player to pick from, one row per candidate inside
 * a scrolling flow panel. The host adds rows through the Add methods. Each one wraps the candidate
 * in an ItemCrew and picks a row control: SelectableItemCoPilot for copilots, SelectableItemFA for
 * attendants, and SelectableItem otherwise. Rows and hover tooltips both go through the presenter,
 * which must be set before any Add call. When Load fires, one blank row matching the Copilot and
 * FlightAttendant flags is appended, and leaving the popup with the mouse asks the presenter to
 * remove it.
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
    public partial class CrewSelectionPanel : UserControl,
                                                           IPanelCrewSelection
    {
        /// <summary>
        /// Shared with every row created here, and rows call back into it when clicked.
        /// </summary>
        private IPanelCrewSelectionPresenter _presenter;

        public bool Copilot { get; set; }
        public bool FlightAttendant { get; set; }
        public bool FlightAttendant2 { get; set; }
        /// <summary>
        /// Only an assignment made while the field is still null takes effect, and any later value
        /// is ignored.
        /// </summary>
        public IPanelCrewSelectionPresenter Presenter
        {
            get { return _presenter; }
            set
            {
                if (_presenter == null)
                {
                    _presenter = value;
                }
            }
        }

#pragma warning disable IDE0044 // Add readonly modifier
        /// <summary>
        /// Corner ellipse width and height in pixels, passed to CreateRoundRectRgn for the popup
        /// outline.
        /// </summary>
        private int radius = 20;
#pragma warning restore IDE0044 // Add readonly modifier

        public CrewSelectionPanel()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the outline is cut from the client
            // rectangle that the designer sizes at 243 by 280.
            RecreateRegion();
        }

        private void RecreateRegion()
        {
            Rectangle r = ClientRectangle;
            // Clips the control to a rounded rectangle, so nothing outside it is drawn or receives
            // the mouse.
            Region = Region.FromHrgn(CreateRoundRectRgn(r.Left, r.Top, r.Right, r.Bottom, radius, radius));
            Invalidate();
        }


        public void Run()
        {
        }

        public void AddPlayer(Player player)
        {
            SelectableItem item = new SelectableItem(new ItemCrew(player), _presenter);

            pilotsLayoutpanel.Controls.Add(item);
        }

        public void AddStaffCoPilot(StaffPilot staffPilot)
        {
            SelectableItemCoPilot item = new SelectableItemCoPilot(new ItemCrew(staffPilot), _presenter);
            // The tooltip lines are joined by "\r": name, categories, rank, two stats and health.
            // Category A is always listed and B to F are appended per flag, so CatB and CatD true
            // gives "Cat: A B D ".
            string text = staffPilot.AiPilot.Name + "\r";
            text += "Cat: A ";
            if (staffPilot.AiPilot.CatB)
                text += "B ";
            if (staffPilot.AiPilot.CatC)
                text += "C ";
            if (staffPilot.AiPilot.CatD)
                text += "D ";
            if (staffPilot.AiPilot.CatE)
                text += "E ";
            if (staffPilot.AiPilot.CatF)
                text += "F ";

            text += "\r";
            // The Dexterity line shows Focus and the Efficiency line shows Agility, as labelled
            // here.
            text += "Rank:  " + staffPilot.AiPilot.Rank.ToString() + "\r";
            text += "Dexterity:  " + staffPilot.AiPilot.Focus.ToString() + "\r";
            text += "Efficiency:  " + staffPilot.AiPilot.Agility.ToString() + "\r";
            text += "Health:  " + staffPilot.Health.ToString();
            // Attached to the row's public panel1, so the tooltip shows while hovering over the
            // row body.
            _presenter.SetTooltip(item.panel1, text);

            pilotsLayoutpanel.Controls.Add(item);
        }

        public void AddStaffPilot(StaffPilot staffPilot)
        {
            // Builds the same tooltip text as AddStaffCoPilot, but on a plain SelectableItem row.
            SelectableItem item = new SelectableItem(new ItemCrew(staffPilot), _presenter);
            string text = staffPilot.AiPilot.Name + "\r";
            text += "Cat: A ";
            if (staffPilot.AiPilot.CatB)
                text += "B ";
            if (staffPilot.AiPilot.CatC)
                text += "C ";
            if (staffPilot.AiPilot.CatD)
                text += "D ";
            if (staffPilot.AiPilot.CatE)
                text += "E ";
            if (staffPilot.AiPilot.CatF)
                text += "F ";

            text += "\r";
            text += "Rank:  " + staffPilot.AiPilot.Rank.ToString() + "\r";
            text += "Dexterity:  " + staffPilot.AiPilot.Focus.ToString() + "\r";
            text += "Efficiency:  " + staffPilot.AiPilot.Agility.ToString() + "\r";
            text += "Health:  " + staffPilot.Health.ToString();
            _presenter.SetTooltip(item.panel1, text);

            pilotsLayoutpanel.Controls.Add(item);
        }

        public void AddStaffFA(StaffFlightAttendant staffFA, bool FA2)
        {
            SelectableItemFA item = new SelectableItemFA(new ItemCrew(staffFA), _presenter, FA2);
            // The attendant tooltip holds the name, the two skills and health, separated by "\r".
            string text = staffFA.AiFlightAt.Name + "\r";
            text += "Pax care:  " + staffFA.AiFlightAt.PaxSkill.ToString() + "\r";
            text += "Flight securit:  " + staffFA.AiFlightAt.FlightSkill.ToString() + "\r";
            text += "Health:  " + staffFA.Health.ToString();
            _presenter.SetTooltip(item.panel1, text);

            pilotsLayoutpanel.Controls.Add(item);
        }

        /// <summary>
        /// Adds one row around an empty ItemCrew. Copilot is checked first, so if both flags are
        /// set the copilot row wins, and FlightAttendant2 is forwarded only to the attendant row.
        /// </summary>
        private void addEmptyCrew()
        {
            if (Copilot)
            {
                SelectableItemCoPilot selectableEmptyItem = new SelectableItemCoPilot(new ItemCrew(), _presenter);
                pilotsLayoutpanel.Controls.Add(selectableEmptyItem);
            }
            else if (FlightAttendant)
            {
                SelectableItemFA selectableEmptyItem = new SelectableItemFA(new ItemCrew(), _presenter, FlightAttendant2);
                pilotsLayoutpanel.Controls.Add(selectableEmptyItem);
            }
            else
            {
                SelectableItem selectableEmptyItem = new SelectableItem(new ItemCrew(), _presenter);
                pilotsLayoutpanel.Controls.Add(selectableEmptyItem);
            }

        }

        public void AddManager(StaffManager staffManager)
        {
            SelectableItem item = new SelectableItem(new ItemCrew(staffManager), _presenter);
            // Set explicitly after construction, so the row acts as a manager row whatever Type
            // the constructor derived from the crew type.
            item.Type = ESelectableType.Manager;
            pilotsLayoutpanel.Controls.Add(item);
        }

        private void PilotSelectionPanel_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the popup itself closes it with no further check.
            _presenter.RemoveCrewSelectionPanel();
        }

        private void pilotsLayoutpanel_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the inner list alone does not close the popup. The cursor, in popup
            // coordinates, must be past the left or top edge or beyond Width - 5 or Height - 5.
            // With Width 243, X = 239 closes the popup, while moving onto the title label keeps it
            // open.
            Point mousepos = PointToClient(Cursor.Position);
            if (mousepos.X < 0 || mousepos.X > Width - 5 || mousepos.Y < 0 || mousepos.Y > Height - 5)
            {
                _presenter.RemoveCrewSelectionPanel();
            }
        }

        [DllImport("gdi32.dll")]
        static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        private void PilotSelectionPanel_Load(object sender, EventArgs e)
        {
            // Appended when Load fires, so the blank row follows any rows added before then.
            addEmptyCrew();
        }

        public void SetTitleText(string text)
        {
            // Replaces the designer default "Choose a pilot".
            crewSelectionTitleLabel.Text = text;
        }
    }
}
