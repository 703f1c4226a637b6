/*
 * Shows a horizontal strip of hangar cards, one per plane, holding only as many cards as fit the
 * strip's width, and lets the user page through the fleet one card or one row at a time. Paging
 * asks the presenter for the neighbouring plane or row, then shifts or rebuilds the card list,
 * building each card through addPlaneToSlider or addPlaneToSliderBegining. The selected plane id
 * lives in selectedPlaneItem, where 0 means none. Navigation re-highlights it through SelectPlane
 * when its card comes back into view. Several public methods re-invoke themselves on the UI thread
 * through Invoke when called from another thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Presentation;
using Garlario.ui.components;

namespace Garlario.ui.panels
{
    public partial class PlaneSlider : UserControl, IPanelPlane, IView<IPanelPlanePresenter>
    {
        public PlaneSlider()
        {
            InitializeComponent();
        }
        private HangarItem[] hangarItems = new HangarItem[4];

        /// <summary>
        /// Plane id of the highlighted card; RenderPlaneSlider reads 0 as no selection yet. The
        /// value is kept across paging, so the card is highlighted again whenever it reappears.
        /// </summary>
        private int selectedPlaneItem;
        /// <summary>
        /// Only the first non-null assignment takes effect: once a presenter is set, later
        /// assignments are ignored, and the navigation tooltips are attached at that moment. Most
        /// methods below call _presenter without a null check, so it must be set before rendering
        /// or clicking.
        /// </summary>
        public IPanelPlanePresenter Presenter {
            get
            {
                return _presenter;
            }
            set
            {
                if (_presenter == null)
                {
                    _presenter = value;
                    if (_presenter != null)
                    {
                        _presenter.SetTooltip(navigateLeftpictureBox, "Previous");
                        _presenter.SetTooltip(navigateRightPictureBox, "Next");
                        _presenter.SetTooltip(goFirstPictureBox, "First");
                        _presenter.SetTooltip(goLastPictureBox, "Last");
                        _presenter.SetTooltip(nextRowPictureBox, "Next row");
                        _presenter.SetTooltip(previousRowPictureBox, "Previous row");
                    }
                }
            }
        }
        private IPanelPlanePresenter _presenter;
        public void Run()
        {
        }

        /// <summary>
        /// Pixels reserved per card. The strip width divided by this (integer division) gives the
        /// cards per row, e.g. the designer width 1233 / 246 = 5 with 3 pixels to spare. The strip
        /// is anchored left and right, so the count follows resizes.
        /// </summary>
        private int sliderItemWIdth = 246;

        public void RenderPlaneSlider(List<Plane> planes)
        {
            // Invoke blocks the calling thread until the redraw has run on the UI thread.
            if (InvokeRequired)
            {

                Invoke(new MethodInvoker(() => RenderPlaneSlider(planes)));
                return;
            }
            // Rebuilds from scratch, and the loop stops at the per-row count, so only the head of
            // the list is shown, e.g. 12 planes at 5 per row show the first 5.
            SliderPlaneFlowLayoutPanel.Controls.Clear();
            int sliderWidth = SliderPlaneFlowLayoutPanel.Width;
            int elementCountPerLine = sliderWidth / sliderItemWIdth;
            foreach (Plane plane in planes)
            {
                if (SliderPlaneFlowLayoutPanel.Controls.Count >= elementCountPerLine)
                {
                    break;
                }
                (ECrewType, int) crewType = plane.GetPilot();
                // The disable flag computed here is passed to the disable parameter of
                // addPlaneToSlider.
                bool isDisable = _presenter.IsPlaneDisableForThisPilot(crewType);
                addPlaneToSlider(plane, false, isDisable);
            }
            // With nothing selected yet, the first card is highlighted and its id stored.
            // Otherwise the stored id is applied again, which also repaints every other card's
            // background.
            if (selectedPlaneItem == 0)
            {
                if (SliderPlaneFlowLayoutPanel.Controls.Count > 0)
                {
                    (SliderPlaneFlowLayoutPanel.Controls[0] as HangarItem).BackgroundImage = new Bitmap(Properties.Resources.hangar_background_selected);

                    selectedPlaneItem = (SliderPlaneFlowLayoutPanel.Controls[0] as HangarItem).PlaneId;
                }
            }
            else
            {
                SelectPlane(selectedPlaneItem);
            }

        }
        /// <summary>
        /// A plane tied to a campaign mission reports the departure of its first job rather than
        /// its stored airport; First throws if that job list is empty.
        /// </summary>
        private string getPlaneICAO(Plane plane)
        {
            if (plane.IsAssignedToCampaignMission())
            {
                return plane.GetJobs().First().Departure;
            }

            return plane.AirportIcao;
        }
        private Bitmap getPlaneImage(Plane plane)
        {
            // When the plane has no livery id, or its livery is not its model's first standard
            // one, every plane in the hangar is reset to its standard livery; see
            // SetPlaneLiveriesToDefault, which can end the process.
            Livery firstLivery = Livery.GetFirstStandardLivery(plane.Model.Id);
            if (firstLivery == null || plane.Livery.Id == 0 || plane.Livery.Id != firstLivery.Id)
            {
                SetPlaneLiveriesToDefault();
            }
            // A campaign plane always shows the campaign picture. Otherwise the livery image is
            // looked up by name, with the empty hangar picture when none is found.
            if (plane.IsAssignedToCampaignMission())
            {
                return new Bitmap(Properties.Resources.hangar_OnCampaign);
            }else
            {
                Bitmap img = Livery.GetLiveryImage(plane.Livery.Name);
                if (null != img) return img;
                return new Bitmap(Properties.Resources.hangar_empty);
            }
        }
        private Bitmap getStatusImage(Plane plane)
        {
            // Idle and any status not listed share the available icon; only Crashed maps to the
            // unavailable one.
            switch (plane.Status)
            {
                case EPlaneStatus.Idle:
                    return new Bitmap(Properties.Resources.mission_planeStatus_available);
                case EPlaneStatus.Airborne:
                    return new Bitmap(Properties.Resources.mission_planeStatus_airborne);
                case EPlaneStatus.Crashed:
                    return new Bitmap(Properties.Resources.mission_planeStatus_unavailable);
                default:
                    return new Bitmap(Properties.Resources.mission_planeStatus_available);
            }
        }
        /// <summary>
        /// The argument is matched against card plane ids, not card positions.
        /// </summary>
        public void SelectPlane(int index)
        {
            if (InvokeRequired)
            {

                Invoke(new MethodInvoker(() => SelectPlane(index)));
                return;
            }
            foreach (HangarItem control in SliderPlaneFlowLayoutPanel.Controls)
            {
                // A matching card is highlighted and remembered only if it is enabled; a disabled
                // match keeps its current background and the stored id stays unchanged. Every
                // other card is repainted, so a negative id clears all highlights without touching
                // selectedPlaneItem.
                if (index >= 0 && control.PlaneId == index)
                {
                    if (!control.Disable)
                    {
                        control.BackgroundImage = new Bitmap(Properties.Resources.hangar_background_selected);
                        selectedPlaneItem = index;
                    }
                }
                else
                {
                    control.BackgroundImage = control.Disable ? new Bitmap(Properties.Resources.hangar_background_disabled) : new Bitmap(Properties.Resources.hangar_background_unselected);
                }
            }
        }

        public void DeselectPlane(int index)
        {
            // Resets the visible card that carries the selected plane id.
            DeselectedOldPlane(selectedPlaneItem);
        }

        public void SetPlayerImage(int planeId, string avatar, ECrewType type, string playerName = "")
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SetPlayerImage(planeId, avatar, type, playerName)));
                return;
            }
            // Any exception thrown while updating the matching card ends the loop and is reported
            // in a message box that names the avatar.
            try
            {

            foreach (HangarItem control in SliderPlaneFlowLayoutPanel.Controls)
            {
                if (control.PlaneId == planeId)
                {
                    // AI pilot images are stored under the m_p_ prefix plus the pilot name, and
                    // only AI pilots get the fly-mission button. Players and other crew look up
                    // the avatar by its bare name.
                    if (type == ECrewType.AiPilot)
                    {
                        control.flyMissionPictureBox.Visible = true;
                        control.PilotImage = (Bitmap)Properties.Resources.ResourceManager.GetObject("m_p_" + avatar);
                        _presenter.SetTooltip(control.pilotImage, avatar);

                    }
                    else if (type == ECrewType.Player)
                    {
                        control.flyMissionPictureBox.Visible = false;
                        control.PilotImage = (Bitmap)Properties.Resources.ResourceManager.GetObject(avatar);
                        _presenter.SetTooltip(control.pilotImage, playerName);

                    }
                    else
                    {
                        control.flyMissionPictureBox.Visible = false;
                        control.PilotImage = (Bitmap)Properties.Resources.ResourceManager.GetObject(avatar);
                        _presenter.SetTooltip(control.pilotImage, "No pilot");
                    }
                }
            }
            
            }
            catch
            {
                MessageBox.Show("can't find avatar: " + avatar);
            }
                }

        /// <summary>
        /// Searches the visible cards for the given plane id.
        /// </summary>
        private HangarItem GetHangarItemByPlaneId(int planeId)
        {
            // Returns the first card with that id, or null when the plane is not on the current
            // row.
            foreach (HangarItem hangarItem in SliderPlaneFlowLayoutPanel.Controls)
            {
                if (hangarItem.PlaneId == planeId)
                {
                    return hangarItem;
                }
            }
            return null;
        }

        public void SelectPlaneById(int id, bool isMsfs24)
        {
            if (InvokeRequired)
            {

                Invoke(new MethodInvoker(() => SelectPlaneById(id , isMsfs24)));
                return;
            }
            // If the plane is not on screen, the row holding it is fetched from the presenter and
            // drawn first, then selected. If the presenter returns no row, the cards stay as they
            // were, and SelectPlane repaints them all as unselected or disabled.
            bool isInCurrentList = false;
            foreach (object element in SliderPlaneFlowLayoutPanel.Controls)
            {
                if ((element as HangarItem).PlaneId == id)
                {
                    isInCurrentList = true;
                    SelectPlane(id);
                }
            }
            if (!isInCurrentList)
            {
                getSelectedPlaneByIdRow(id, isMsfs24);
                SelectPlane(id);
            }
        }

        private void getSelectedPlaneByIdRow(int planeId, bool isMsfs24)
        {
            // The presenter gets the per-row count so it can pick the window of planes that
            // contains planeId. The cards are rebuilt with the disable flag left at its default of
            // false.
            int sliderWidth = SliderPlaneFlowLayoutPanel.Width;
            int elementCountPerLine = sliderWidth / sliderItemWIdth;
            List<Plane> selectedRow = _presenter.GetSelectedPlaneByIdRow(planeId, elementCountPerLine);
            if (selectedRow != null)
            {
                SliderPlaneFlowLayoutPanel.Controls.Clear();
                foreach (Plane plane in selectedRow)
                {
                    if (SliderPlaneFlowLayoutPanel.Controls.Count >= elementCountPerLine)
                    {
                        return;
                    }
                    addPlaneToSlider(plane, isMsfs24);
                }
            }

        }
        public void DeselectedOldPlane(int planeId)
        {
            // Repaints each card with this id as unselected, or as disabled if it is disabled;
            // selectedPlaneItem itself is left unchanged.
            foreach (HangarItem control in SliderPlaneFlowLayoutPanel.Controls)
            {
                if (control.PlaneId == planeId)
                {
                    control.BackgroundImage = control.Disable ? new Bitmap(Garlario.Properties.Resources.hangar_background_disabled) : new Bitmap(Properties.Resources.hangar_background_unselected);
                }
            }
        }

        /// <summary>
        /// Refreshes the images, name and airport of the first card with this plane's id, and does
        /// nothing if the plane is not visible.
        /// </summary>
        public void UpdatePlane(Plane plane)
        {
            foreach (HangarItem control in SliderPlaneFlowLayoutPanel.Controls)
            {
                if (control.PlaneId == plane.Id)
                {
                    control.PlaneImage = getPlaneImage(plane);
                    control.StatusImage = getStatusImage(plane);
                    control.AircraftName = plane.Model.Name;
                    control.AirportIcao = plane.AirportIcao; ;
                    return;
                }
            }
        }
        private void navigateLeftpictureBox_Click(object sender, EventArgs e)
        {
            // Slides the window back by one. The presenter supplies the plane before the first
            // card, the last card is dropped and the new card is inserted at the front, so the
            // card count stays the same. Nothing changes when there is no earlier plane.
            int sliderWidth = SliderPlaneFlowLayoutPanel.Width;
            int elementCountPerLine = sliderWidth / sliderItemWIdth;
            if (SliderPlaneFlowLayoutPanel.Controls.Count > 0)
            {
                Plane planeBefore = _presenter.GetPlaneBefore((SliderPlaneFlowLayoutPanel.Controls[0] as HangarItem).PlaneId, elementCountPerLine);
                if (planeBefore != null)
                {
                    SliderPlaneFlowLayoutPanel.Controls.RemoveAt(SliderPlaneFlowLayoutPanel.Controls.Count - 1);
                    addPlaneToSliderBegining(planeBefore);
                    if (planeBefore.Id == selectedPlaneItem)
                    {
                        SelectPlane(selectedPlaneItem);
                    }
                }
            }
        }

        private void navigateRightPictureBox_Click(object sender, EventArgs e)
        {
            int sliderWidth = SliderPlaneFlowLayoutPanel.Width;
            int elementCountPerLine = sliderWidth / sliderItemWIdth;
            if (SliderPlaneFlowLayoutPanel.Controls.Count > 0)
            {
                // Mirror of the left step: the plane after the last card is appended and the first
                // card is removed.
                Plane planeAfter = _presenter.GetPlaneAfter((SliderPlaneFlowLayoutPanel.Controls[SliderPlaneFlowLayoutPanel.Controls.Count - 1] as HangarItem).PlaneId, elementCountPerLine);
                if (planeAfter != null)
                {
                    SliderPlaneFlowLayoutPanel.Controls.RemoveAt(0);
                    addPlaneToSlider(planeAfter, false);
                    if (planeAfter.Id == selectedPlaneItem)
                    {
                        SelectPlane(selectedPlaneItem);
                    }
                }
            }
        }


        /// <summary>
        /// Builds one card from the plane. The crew tuple carries the crew type and that crew
        /// member's id, and isMsfs24 is passed only to the StaffPilot lookup. The presenter is set
        /// and InitCrew is run before the card joins the strip.
        /// </summary>
        private void addPlaneToSlider(Plane plane, bool isMsfs24, bool disable = false)
        {
            HangarItem hangarItem = new HangarItem();
            hangarItem.Disable = disable;
            hangarItem.BackgroundImage = hangarItem.Disable ? new Bitmap(Properties.Resources.hangar_background_disabled) : new Bitmap(Properties.Resources.hangar_background_unselected);
            hangarItem.PlaneId = plane.Id;
            hangarItem.PlaneImage = getPlaneImage(plane);
            hangarItem.StatusImage = getStatusImage(plane);
            hangarItem.AircraftName = plane.Model.Name;
            hangarItem.AirportIcao = plane.AirportIcao;
            (ECrewType, int) crewType = plane.GetPilot();
            if (crewType.Item1 == ECrewType.Player)
            {
                Player player = new Player(crewType.Item2);
                hangarItem.PilotImage = (Bitmap)Garlario.Properties.Resources.ResourceManager.GetObject(player.Avatar);
                hangarItem.flyMissionPictureBox.Visible = false;
                _presenter.SetTooltip(hangarItem.pilotImage, player.Name);
                
            }
            else if (crewType.Item1 == ECrewType.AiPilot)
            {
                // Only AI pilots get the fly-mission button, with a tooltip describing what it
                // does.
                StaffPilot aiPilot = new StaffPilot(crewType.Item2, isMsfs24);
                hangarItem.PilotImage = (Bitmap)Garlario.Properties.Resources.ResourceManager.GetObject("m_p_" + aiPilot.AiPilot.Name);
                _presenter.SetTooltip(hangarItem.pilotImage, aiPilot.AiPilot.Name);
                _presenter.SetTooltip(hangarItem.flyMissionPictureBox, "Send pilot to next destination: The pilot will fly to the closest valid job in their job list.\r" +
                    "(Hired pilot cannot fly drop zone and secret pax jobs)");
                hangarItem.flyMissionPictureBox.Visible = true;
            }
            else
            {
                hangarItem.PilotImage = new Bitmap(Properties.Resources.pilot);
                hangarItem.flyMissionPictureBox.Visible = false;
                _presenter.SetTooltip(hangarItem.pilotImage, "No pilot");
            }
            hangarItem.SetPresenter(_presenter);
            hangarItem.InitCrew();
            SliderPlaneFlowLayoutPanel.Controls.Add(hangarItem);
        }

        /// <summary>
        /// Builds the card the same way as addPlaneToSlider, then moves it to index 0. It sets
        /// neither Disable nor a background, and always looks up AI pilots with false for isMsfs24.
        /// </summary>
        private void addPlaneToSliderBegining(Plane plane)
        {
            HangarItem hangarItem = new HangarItem();
            hangarItem.PlaneId = plane.Id;
            hangarItem.PlaneImage = getPlaneImage(plane);
            hangarItem.StatusImage = getStatusImage(plane);
            hangarItem.AircraftName = plane.Model.Name;
            hangarItem.AirportIcao = plane.AirportIcao;
            (ECrewType, int) crewType = plane.GetPilot();
            if (crewType.Item1 == ECrewType.Player)
            {
                Player player = new Player(crewType.Item2);
                hangarItem.PilotImage = (Bitmap)Garlario.Properties.Resources.ResourceManager.GetObject(player.Avatar);
                hangarItem.flyMissionPictureBox.Visible = false;
                _presenter.SetTooltip(hangarItem.pilotImage, player.Name);

            }
            else if (crewType.Item1 == ECrewType.AiPilot)
            {
                StaffPilot aiPilot = new StaffPilot(crewType.Item2, false);
                hangarItem.PilotImage = (Bitmap)Garlario.Properties.Resources.ResourceManager.GetObject("m_p_" + aiPilot.AiPilot.Name);
                _presenter.SetTooltip(hangarItem.pilotImage, aiPilot.AiPilot.Name);
                _presenter.SetTooltip(hangarItem.flyMissionPictureBox, "Send pilot to next destination: The pilot will fly to the closest valid job in their job list.\r" +
                    "(Hired pilot cannot fly drop zone and secret pax jobs)");
                hangarItem.flyMissionPictureBox.Visible = true;
            }
            else
            {
                hangarItem.PilotImage = new Bitmap(Properties.Resources.pilot);
                hangarItem.flyMissionPictureBox.Visible = false;
                _presenter.SetTooltip(hangarItem.pilotImage, "No pilot");
            }
            hangarItem.SetPresenter(_presenter);
            hangarItem.InitCrew();
            SliderPlaneFlowLayoutPanel.Controls.Add(hangarItem);
            // Index 0 makes the flow panel lay this card out first, so calling this method in a
            // loop shows the list in reverse order.
            SliderPlaneFlowLayoutPanel.Controls.SetChildIndex(hangarItem,0);
        }

        /// <summary>
        /// Replaces all cards with the row after the last visible card, and leaves the strip
        /// untouched when the presenter returns null. The selected plane is highlighted again if it
        /// lands in the new row.
        /// </summary>
        private void nextRowPictureBox_Click(object sender, EventArgs e)
        {
            int sliderWidth = SliderPlaneFlowLayoutPanel.Width;
            int elementCountPerLine = sliderWidth / sliderItemWIdth;
            if (SliderPlaneFlowLayoutPanel.Controls.Count == 0)
            {
                return;
            }
            List<Plane> nextRow = _presenter.GetRowPlaneAfter((SliderPlaneFlowLayoutPanel.Controls[SliderPlaneFlowLayoutPanel.Controls.Count - 1] as HangarItem).PlaneId, elementCountPerLine);
            if (nextRow != null)
            {
                SliderPlaneFlowLayoutPanel.Controls.Clear();
                foreach (Plane plane in nextRow)
                {
                    if (SliderPlaneFlowLayoutPanel.Controls.Count >= elementCountPerLine)
                    {
                        return;
                    }
                    addPlaneToSlider(plane, false);
                    if (plane.Id == selectedPlaneItem)
                    {
                        SelectPlane(selectedPlaneItem);
                    }
                }
            }
        }

        /// <summary>
        /// Works like the next-row handler but starts from the first card and builds with
        /// addPlaneToSliderBegining, so the returned row appears reversed, e.g. planes A, B, C show
        /// as C, B, A.
        /// </summary>
        private void previousRowPictureBox_Click(object sender, EventArgs e)
        {
            int sliderWidth = SliderPlaneFlowLayoutPanel.Width;
            int elementCountPerLine = sliderWidth / sliderItemWIdth;
            if (SliderPlaneFlowLayoutPanel.Controls.Count == 0)
            {
                return;
            }
            List<Plane> previousRow = _presenter.GetRowPlaneBefore((SliderPlaneFlowLayoutPanel.Controls[0] as HangarItem).PlaneId, elementCountPerLine);
            if (previousRow != null)
            {
                SliderPlaneFlowLayoutPanel.Controls.Clear();
                foreach (Plane plane in previousRow)
                {
                    if (SliderPlaneFlowLayoutPanel.Controls.Count >= elementCountPerLine)
                    {
                        return;
                    }
                    addPlaneToSliderBegining(plane);
                    if (plane.Id == selectedPlaneItem)
                    {
                        SelectPlane(selectedPlaneItem);
                    }
                }
            }
        }

        /// <summary>
        /// Only passes the per-row count to the presenter; this handler changes no cards itself.
        /// </summary>
        private void goFirstPictureBox_Click(object sender, EventArgs e)
        {
            int sliderWidth = SliderPlaneFlowLayoutPanel.Width;
            int elementCountPerLine = sliderWidth / sliderItemWIdth;
            _presenter.GoFirst(elementCountPerLine);
        }

        private void goLastPictureBox_Click(object sender, EventArgs e)
        {
            int sliderWidth = SliderPlaneFlowLayoutPanel.Width;
            int elementCountPerLine = sliderWidth / sliderItemWIdth;
            // The last row comes back as a list and is drawn like the previous row, with each card
            // inserted at the front.
            List<Plane> LastRow = _presenter.GoLast(elementCountPerLine);
            if (LastRow != null)
            {
                SliderPlaneFlowLayoutPanel.Controls.Clear();
                foreach (Plane plane in LastRow)
                {
                    if (SliderPlaneFlowLayoutPanel.Controls.Count >= elementCountPerLine)
                    {
                        return;
                    }
                    addPlaneToSliderBegining(plane);
                    if (plane.Id == selectedPlaneItem)
                    {
                        SelectPlane(selectedPlaneItem);
                    }
                }
            }
        }

        public void SetPlanePilot(int planeId, bool isMsfs24, ECrewType type, int id)
        {
            // Does nothing unless the plane is found among the visible cards. Each crew type maps to its
            // own avatar source.
            if (GetHangarItemByPlaneId(planeId) != null)
            {
                if (type == ECrewType.Player)
                {
                    Player player = new Player(id);
                    SetPlayerImage(planeId, player.Avatar, type,player.Name);
                }
                // AI pilots are looked up with isMsfs24, and their name is passed as the avatar so
                // that SetPlayerImage can add the m_p_ prefix.
                if (type == ECrewType.AiPilot)
                {
                    StaffPilot aiPilot = new StaffPilot(id, isMsfs24);
                    SetPlayerImage(planeId, aiPilot.AiPilot.Name, type);
                }
                if (type == ECrewType.Player)
                {
                    SetPlayerImage(planeId, "pilot", type);
                }
            }
        }
        /// <summary>
        /// Hovering an edge arrow reveals the matching panel of first, row and single-step buttons,
        /// which lies over the arrow; e.g. panelPrevious at (0,88) covers previousPB at (40,90).
        /// </summary>
        private void previousPB_MouseEnter(object sender, EventArgs e)
        {
            panelPrevious.Visible = true;
        }

        private void panelPrevious_MouseLeave(object sender, EventArgs e)
        {
            panelPrevious.Visible = false;

        }

        private void nextPB_MouseEnter(object sender, EventArgs e)
        {
            panelNext.Visible = true;
        }

        /// <summary>
        /// MouseLeave also fires when the pointer moves from the panel onto one of its child
        /// buttons. The panel is therefore hidden only when the cursor, converted to this control's
        /// coordinates, lies outside the panel's bounds.
        /// </summary>
        private void panelNext_MouseLeave(object sender, EventArgs e)
        {
            Point comparer = PointToClient(Control.MousePosition);
            if (comparer.X < (sender as Panel).Location.X ||
                comparer.X > (sender as Panel).Location.X + (sender as Panel).Width ||
                comparer.Y < (sender as Panel).Location.Y ||
                comparer.Y > (sender as Panel).Location.Y + (sender as Panel).Height)
            {
                panelNext.Visible = false;
            }
        }

        /// <summary>
        /// Entering the slider's own surface, outside any child control, hides both button panels.
        /// </summary>
        private void PlaneSlider_MouseEnter(object sender, EventArgs e)
        {
            panelNext.Visible = false;
            panelPrevious.Visible = false;
        }

        private void previousPB_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// A status-only refresh, lighter than UpdatePlane. It does nothing when the plane is off
        /// screen.
        /// </summary>
        public void UpdateSliderPlaneUI(Plane plane)
        {
            foreach (HangarItem control in SliderPlaneFlowLayoutPanel.Controls)
            {
                if (control.PlaneId == plane.Id)
                {
                    control.StatusImage = getStatusImage(plane);
                    return;
                }
            }
        }
        /// <summary>
        /// Shows the dialog modally and returns its result; the dialog is disposed once it closes.
        /// </summary>
        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {

            using (ViewDialogue dialog = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                return dialog.ShowDialog();
            }
        }
        /// <summary>
        /// Walks every plane, ghosted and crashed ones included. If any model has no standard
        /// livery, the user is told, the aircraft and livery data is reset and the process exits at
        /// once. Otherwise each plane whose livery differs from the standard one is switched to it
        /// and saved.
        /// </summary>
        public void SetPlaneLiveriesToDefault()
        {
            List<Plane> planes = Hangar.LoadAllPilotsHangarWithGhostedAndCrashed().Planes;
            foreach (Plane plane in planes)
            {
                Livery firstLivery = Livery.GetFirstStandardLivery(plane.Model.Id);
                if (firstLivery == null)
                {
                    showDialogBox("Settings", "Garlario needs to restart to refresh the aircraft list. Re-enable your third party aircraft in the Settings after opening Garlario", "", "", EDialogueType.Info);
                    Aircraft.ResetAircraftAndLiveriesDB();
                    Environment.Exit(0);
                }
                if (plane.Livery.Id != firstLivery.Id)
                {
                    plane.Livery = firstLivery;
                    plane.SaveLivery();
                }
            }
        }
    }
}
