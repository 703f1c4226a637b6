/*
 * Shows a horizontal window of FBO items, holding as many as fit in the flow panel's width, and
 * pages through a larger list that the presenter supplies. RenderFBOSlider fills the window from a
 * list. The arrow and row buttons ask the presenter for the item or row before or after the
 * current edge items, then shift or rebuild the window. selectedFBOItem keeps the highlighted FBO
 * id across rebuilds, and SelectFBO reapplies the highlight whenever that id is on screen.
 * Hovering an outer arrow reveals a hidden button panel, and entering the control's own surface
 * hides both panels again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Presentation;
using Garlario.ui.components;
using Garlario.Properties;

namespace Garlario.ui.panels
{
    public partial class FBOSlider : UserControl, IPanelFBO, IView<IPanelFBOPresenter>
    {
        private IPanelFBOPresenter _presenter;
        public IPanelFBOPresenter Presenter
        {
            get => _presenter;
            // Only the first non-null assignment takes effect; later assignments return early.
            // Assigning null leaves the field null and sets no tooltips. nextPB is labelled
            // "Previous" and previousPB "Next", which matches their arrow images and the panels
            // they open.
            set
            {
                if (_presenter != null) return;
                _presenter = value;
                if (_presenter == null) return;
                _presenter.SetTooltip(nextPB, "Previous", ELogType.Info);
                _presenter.SetTooltip(previousPB, "Next", ELogType.Info);
                _presenter.SetTooltip(goFirstPictureBox, "First", ELogType.Info);
                _presenter.SetTooltip(goLastPictureBox, "Last", ELogType.Info);
                _presenter.SetTooltip(nextRowPictureBox, "Next row", ELogType.Info);
                _presenter.SetTooltip(previousRowPictureBox, "Previous row", ELogType.Info);
            }
        }

        /// <summary>
        /// Pixel width of one slot; every window size below is the flow panel width divided by
        /// this. For example, 1233 / 246 = 5 in integer division, so five items show and 3 px are
        /// left over.
        /// </summary>
        private int sliderItemWIdth = 246;
        private FBOItem[] fboItems = new FBOItem[4];
        /// <summary>
        /// Id of the highlighted FBO. The value 0 is treated as "nothing chosen yet" by
        /// RenderFBOSlider.
        /// </summary>
        private int selectedFBOItem;

        public FBOSlider()
        {
            InitializeComponent();
        }        

        public void Run()
        {
          
        }

        public void RemoveAllFBO()
        {
            SliderFBOFlowLayoutPanel.Controls.Clear();
        }

        /// <summary>
        /// Clears the window and adds FBOs in list order until it holds numFBOSShowing items. An
        /// FBO whose AirportFBO is null is not shown: its lines with a matching Id are removed, the
        /// FBO is removed, and a message box reports it. These skipped FBOs do not use up a slot.
        /// Once the window is full the loop breaks, so later FBOs in the list are never checked.
        /// </summary>
        public void RenderFBOSlider(List<FBO> fbos, bool isAddingFBO)
        {
            // Calls from another thread are re-run on the UI thread and return, so the controls
            // below are only touched on the thread that owns them.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => RenderFBOSlider(fbos, isAddingFBO)));
                return;
            }
            SliderFBOFlowLayoutPanel.Controls.Clear();
            int numFBOSShowing = SliderFBOFlowLayoutPanel.Width / sliderItemWIdth;
            foreach (FBO fbo in fbos)
            {
                if (SliderFBOFlowLayoutPanel.Controls.Count >= numFBOSShowing) break;
                if (fbo.AirportFBO != null)
                {
                    addFBOToSlider(fbo);
                }
                else
                {
                    List<FBOLine> lines = FBOLine.GetLinesAtFBO(fbo.Id);
                    foreach (FBOLine line in lines)
                    {
                        if (line.Id == fbo.Id)
                        {
                            line.Remove();
                        }
                    }

                    fbo.Remove();
                    System.Windows.Forms.MessageBox.Show(fbo.ICAO + " was removed from your hubs because it could not be found in MSFS");
                    continue;
                }
            }

            // With no prior selection, the first visible item is highlighted and its id becomes
            // selectedFBOItem. Otherwise the stored id is re-highlighted. If that id is not in the
            // window, SelectFBO simply paints every item as unselected.
            if (selectedFBOItem==0)
            {
                if (SliderFBOFlowLayoutPanel.Controls.Count > 0)
                {
                    ((FBOItem)SliderFBOFlowLayoutPanel.Controls[0]).BackgroundImage = new Bitmap(Resources.hangar_background_selected);
                    selectedFBOItem = ((FBOItem)SliderFBOFlowLayoutPanel.Controls[0]).FBOId;
                    
                }
            }
            else
            {
                SelectFBO(selectedFBOItem);
            }

            // After the normal fill, the window is replaced by the one the presenter returns from
            // GoLast.
            if (isAddingFBO)
            {
                goLast();
            }
        }
        /// <summary>
        /// Builds one FBOItem and appends it at the end of the window. The manager picture comes
        /// from the resource named "m_m_" plus the manager's name, or "pilot" when ManagerId is 0.
        /// The item must be added to the panel before SetManagerBonus runs, because that method
        /// finds items by searching the panel's controls and does nothing when the item is absent.
        /// </summary>
        private void addFBOToSlider(FBO fbo)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => addFBOToSlider(fbo)));
                return;
            }
            FBOItem fBOItem = new FBOItem();
            fBOItem.FBOId = fbo.Id;
            fBOItem.FBOImage = getFBOImage(fbo);
            fBOItem.SetToolTips();
            fBOItem.AirportIcao = fbo.AirportFBO.Ident;
            if (fbo.ManagerId != 0)
            {
                StaffManager manager = new StaffManager(fbo.ManagerId);
                fBOItem.HubManagerImage = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("m_m_" + manager.AiManager.Name));
                this._presenter.SetTooltip(fBOItem.hubManagerImage, manager.AiManager.Name, ELogType.Info);
            }
            else
            {
                fBOItem.HubManagerImage = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("pilot"));
                this._presenter.SetTooltip(fBOItem.hubManagerImage, "No Manager", ELogType.Info);
            }
            fBOItem.SetPresenter(this._presenter);
            SliderFBOFlowLayoutPanel.Controls.Add(fBOItem);
            if (fbo.ManagerId != 0)
            {
                StaffManager manager = new StaffManager(fbo.ManagerId);
                SetManagerBonus(fbo.Id, manager.AiManager);
            }
            else
            {
                SetManagerBonus(fbo.Id, null);
            }
        }
        /// <summary>
        /// Same construction as addFBOToSlider, but the item ends up first in the window. This
        /// method has no InvokeRequired guard, so it must only be called on the UI thread.
        /// </summary>
        private void addFBOToSliderBegining(FBO fbo)
        {
            FBOItem fBOItem = new FBOItem();
            fBOItem.FBOId = fbo.Id;
            fBOItem.FBOImage = getFBOImage(fbo);
            fBOItem.SetToolTips();
            fBOItem.AirportIcao = fbo.AirportFBO.Ident;
            if (fbo.ManagerId != 0)
            {
                StaffManager manager = new StaffManager(fbo.ManagerId);
                fBOItem.HubManagerImage = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("m_m_" + manager.AiManager.Name));
                this._presenter.SetTooltip(fBOItem.hubManagerImage, manager.AiManager.Name, ELogType.Info);
            }
            else
            {
                fBOItem.HubManagerImage = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("pilot"));
                this._presenter.SetTooltip(fBOItem.hubManagerImage, "No Manager", ELogType.Info);
            }

            fBOItem.SetPresenter(this._presenter);
            SliderFBOFlowLayoutPanel.Controls.Add(fBOItem);
            // Add appends; moving the item to child index 0 makes the flow panel lay it out first.
            // When a list is fed through this method in order, the window shows it reversed: [A,
            // B, C] gives C, B, A.
            SliderFBOFlowLayoutPanel.Controls.SetChildIndex(fBOItem, 0);
            if (fbo.ManagerId != 0)
            {
                StaffManager manager = new StaffManager(fbo.ManagerId);
                fBOItem.HubManagerImage = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("m_m_" + manager.AiManager.Name));
                SetManagerBonus(fbo.Id, manager.AiManager);
            }
            else
            {
                fBOItem.HubManagerImage = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("pilot"));
                SetManagerBonus(fbo.Id, null);
            }
        }
        /// <summary>
        /// If the id is already in the window, it is highlighted in place. Otherwise the window is
        /// first rebuilt from the row the presenter reports for that id, then highlighted.
        /// </summary>
        public void SelectFBOById(int fboId)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SelectFBOById(fboId)));
                return;
            }
            bool fboIsInTheRow = false;
            foreach (FBOItem fbo in SliderFBOFlowLayoutPanel.Controls)
            {
                if (fbo.FBOId == fboId)
                {
                    fboIsInTheRow = true;
                    SelectFBO(fboId);
                }
            }
            if (!fboIsInTheRow)
            {
                getSelectedFBOByIdRow(fboId);   
                SelectFBO(fboId);
            }
        }
        /// <summary>
        /// A null result from the presenter leaves the current window untouched. Otherwise the
        /// window is replaced, capped at the number of slots that fit.
        /// </summary>
        private void getSelectedFBOByIdRow(int fboId)
        {
            int numFBOSShowing = SliderFBOFlowLayoutPanel.Width / sliderItemWIdth;
            List<FBO> fboList = _presenter.GetSelectedFBOByIdRow(fboId, numFBOSShowing);
            if (fboList != null)
            {
                SliderFBOFlowLayoutPanel.Controls.Clear();
                foreach (FBO fbo in fboList)
                {
                    if (SliderFBOFlowLayoutPanel.Controls.Count >= numFBOSShowing) return;
                    addFBOToSlider(fbo);
                }
            }
        }
        /// <summary>
        /// Picks the resource named "fbo" followed by the airport category. Any exception,
        /// including one from a missing resource, shows its message and falls back to fbo0, so
        /// callers always get a bitmap.
        /// </summary>
        private Bitmap getFBOImage(FBO fbo)
        {
            try
            {
                string imageName = "fbo" + fbo.AirportFBO.GetCategory().ToString();
                return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(imageName));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return new Bitmap(Properties.Resources.fbo0);
            }
        }
        /// <summary>
        /// Repaints every visible item with a fresh background bitmap. Only the matching item gets
        /// the selected background and updates selectedFBOItem. A negative id matches nothing, so
        /// it clears all highlights but leaves selectedFBOItem unchanged.
        /// </summary>
        public void SelectFBO(int fboId)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SelectFBO(fboId)));
                return;
            }
            foreach (FBOItem fbo in SliderFBOFlowLayoutPanel.Controls)
            {

                if (fboId >= 0 && fbo.FBOId == fboId)
                {
                    fbo.BackgroundImage = new Bitmap(Resources.hangar_background_selected);
                    selectedFBOItem = fboId;
                }
                else
                {
                    fbo.BackgroundImage = new Bitmap(Resources.hangar_background_unselected);
                }
            }
        }
        /// <summary>
        /// Repaints only the matching item as unselected. selectedFBOItem is not changed, so a
        /// later rebuild will highlight that id again.
        /// </summary>
        public void DeselectedOldFBO(int fboId)
        {
            foreach (FBOItem fbo in SliderFBOFlowLayoutPanel.Controls)
            {

                if (fbo.FBOId == fboId)
                {
                    fbo.BackgroundImage = new Bitmap(Resources.hangar_background_unselected);
                }
            }
        }
        /// <summary>
        /// Unlike the build methods, the avatar string is used as the full resource name with no
        /// "m_m_" prefix, and the resource image is assigned without making a new Bitmap. Failures
        /// inside the loop are reported with a message box instead of being thrown.
        /// </summary>
        public void SetManagerImage(int fboId, string avatar)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SetManagerImage(fboId, avatar)));
                return;
            }

            try
            {
                foreach (FBOItem fbo in SliderFBOFlowLayoutPanel.Controls)
                {

                    if (fbo.FBOId == fboId)
                    {
                        fbo.HubManagerImage = (Bitmap)Resources.ResourceManager.GetObject(avatar);
                    }
                }
            }
            catch 
            {
                System.Windows.Forms.MessageBox.Show("can't find avatar: " + avatar);
            }
           

        }
        /// <summary>
        /// Does nothing when the FBO is not in the visible window.
        /// </summary>
        public void SetManagerBonus(int fboId, AiManager manager)
        {
            if (GetFBOItemByFBOId(fboId) != null)
                GetFBOItemByFBOId(fboId).SetManagerBonus(manager);
        }
        private FBOItem GetFBOItemByFBOId(int fboId)
        {
            foreach (FBOItem fbo in SliderFBOFlowLayoutPanel.Controls)
            {
                if (fbo.FBOId == fboId)
                {
                    return fbo;
                }
            }

            return null;
        }
        /// <summary>
        /// Works from the stored selectedFBOItem, not from the value passed in.
        /// </summary>
        public void DeselectFBO(int selectedFBOIndex)
        {
            DeselectedOldFBO(selectedFBOItem);
        }
        public void ActivateAirlineUI(bool active)
        {
            if (active)
            {
                noKeyPanel.Visible = false;
            }
            else
            {
                noKeyPanel.Visible = true;
            }
        }
        /// <summary>
        /// Replaces the window with the presenter's last window. Because items are inserted at the
        /// front, the presenter's list order is reversed on screen. The stored selection is
        /// re-highlighted if it appears.
        /// </summary>
        private void goLast()
        {
            int numFBOSShowing = SliderFBOFlowLayoutPanel.Width / sliderItemWIdth;
            List<FBO> fboList = _presenter.GoLast(numFBOSShowing);
            if (fboList != null)
            {
                SliderFBOFlowLayoutPanel.Controls.Clear();
                foreach (FBO fbo in fboList)
                {
                    if (SliderFBOFlowLayoutPanel.Controls.Count >= numFBOSShowing) return;
                    addFBOToSliderBegining(fbo);

                    if (fbo.Id == selectedFBOItem)
                    {
                        SelectFBO(selectedFBOItem);
                    }
                }
            }
        }

        /// <summary>
        /// nextPB sits under panelPrevious's area, so hovering it reveals the first, previous-row
        /// and step-back buttons.
        /// </summary>
        private void nextPB_MouseEnter(object sender, EventArgs e)
        {
            panelPrevious.Visible = true;
        }

        private void previousPB_MouseEnter(object sender, EventArgs e)
        {
            panelNext.Visible = true;
        }

        /// <summary>
        /// MouseLeave also fires when the pointer moves onto one of the panel's child picture
        /// boxes. The bounds check keeps the panel open in that case. The panel's Location is in
        /// this control's coordinates, matching PointToClient on this. Example: the panel at (0,88)
        /// with size 61x25 contains (30,100), so it stays visible.
        /// </summary>
        private void panelPrevious_MouseLeave(object sender, EventArgs e)
        {
            Point pos = this.PointToClient(Control.MousePosition);
            if (pos.X >= (sender as Panel).Location.X && pos.X <= (sender as Panel).Location.X + (sender as Panel).Width &&
                pos.Y >= (sender as Panel).Location.Y && pos.Y <= (sender as Panel).Location.Y + (sender as Panel).Height) { }
            else
            {
                panelPrevious.Visible = false;
            }
        }

        private void panelNext_MouseLeave(object sender, EventArgs e)
        {
            Point pos = this.PointToClient(Control.MousePosition);
            if (pos.X >= (sender as Panel).Location.X && pos.X <= (sender as Panel).Location.X + (sender as Panel).Width &&
                pos.Y >= (sender as Panel).Location.Y && pos.Y <= (sender as Panel).Location.Y + (sender as Panel).Height) { }
            else
            {
                panelNext.Visible = false;
            }

        }

        /// <summary>
        /// Moving from either panel back onto the control's own surface hides both button panels.
        /// </summary>
        private void FBOSlider_MouseEnter(object sender, EventArgs e)
        {
            panelNext.Visible = false;
            panelPrevious.Visible = false;
        }

        private void goLastPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            goLast();
        }

        /// <summary>
        /// Uses the id of the last visible item as the key and replaces the whole window with the
        /// row that follows it, re-highlighting the stored selection if present.
        /// </summary>
        private void nextRowPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            int numFBOSShowing = SliderFBOFlowLayoutPanel.Width / sliderItemWIdth;
            if (SliderFBOFlowLayoutPanel.Controls.Count == 0) return;
            List<FBO> fboList = _presenter.GetRowFBOAfter(((FBOItem)SliderFBOFlowLayoutPanel.Controls[SliderFBOFlowLayoutPanel.Controls.Count - 1]).FBOId, numFBOSShowing);
            if (fboList != null)
            {
                SliderFBOFlowLayoutPanel.Controls.Clear();
                foreach (FBO fbo in fboList)
                {
                    if (SliderFBOFlowLayoutPanel.Controls.Count >= numFBOSShowing) return;
                    addFBOToSlider(fbo);

                    if (fbo.Id == selectedFBOItem)
                    {
                        SelectFBO(selectedFBOItem);
                    }
                }
            }
        }

        /// <summary>
        /// Slides the window forward by one. The first item is dropped, and the FBO after the last
        /// visible one is appended, so the item count stays the same. A null result leaves the
        /// window as it is.
        /// </summary>
        private void pictureBox2_MouseClick(object sender, MouseEventArgs e)
        {
            int numFBOSShowing = SliderFBOFlowLayoutPanel.Width / sliderItemWIdth;
            if (SliderFBOFlowLayoutPanel.Controls.Count > 0)
            {
                FBO fbo = _presenter.GetFBOAfter(((FBOItem)SliderFBOFlowLayoutPanel.Controls[SliderFBOFlowLayoutPanel.Controls.Count - 1]).FBOId, numFBOSShowing);
                if (fbo != null)
                {
                    SliderFBOFlowLayoutPanel.Controls.RemoveAt(0);
                    addFBOToSlider(fbo);

                    if (fbo.Id == selectedFBOItem)
                    {
                        SelectFBO(selectedFBOItem);
                    }

                }
            }
        }

        /// <summary>
        /// Slides the window back by one. The last item is dropped, and the FBO before the first
        /// visible one is inserted at the front.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            int numFBOSShowing = SliderFBOFlowLayoutPanel.Width / sliderItemWIdth;
            if (SliderFBOFlowLayoutPanel.Controls.Count > 0)
            {
                FBO fbo = _presenter.GetFBOBefore(((FBOItem)SliderFBOFlowLayoutPanel.Controls[0]).FBOId, numFBOSShowing);
                if (fbo != null)
                {
                    SliderFBOFlowLayoutPanel.Controls.RemoveAt(SliderFBOFlowLayoutPanel.Controls.Count - 1);
                    addFBOToSliderBegining(fbo);
                    if (fbo.Id == selectedFBOItem)
                    {
                        SelectFBO(selectedFBOItem);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the next-row handler, using the first visible item as the key. Items are
        /// inserted at the front, so the returned list shows reversed.
        /// </summary>
        private void previousRowPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            int numFBOSShowing = SliderFBOFlowLayoutPanel.Width / sliderItemWIdth;
            if (SliderFBOFlowLayoutPanel.Controls.Count == 0) return;
            List<FBO> fboList = _presenter.GetRowFBOBefore(((FBOItem)SliderFBOFlowLayoutPanel.Controls[0]).FBOId, numFBOSShowing);
            if (fboList != null)
            {
                SliderFBOFlowLayoutPanel.Controls.Clear();
                foreach (FBO fbo in fboList)
                {
                    if (SliderFBOFlowLayoutPanel.Controls.Count >= numFBOSShowing) return;
                    addFBOToSliderBegining(fbo);
                    if (fbo.Id == selectedFBOItem)
                    {
                        SelectFBO(selectedFBOItem);
                    }
                }
            }
        }

        /// <summary>
        /// Only informs the presenter of the window size; this handler changes no controls itself.
        /// </summary>
        private void goFirstPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            int numFBOSShowing = SliderFBOFlowLayoutPanel.Width / sliderItemWIdth;
            _presenter.GoFirst(numFBOSShowing);
        }      

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }
    }
}
