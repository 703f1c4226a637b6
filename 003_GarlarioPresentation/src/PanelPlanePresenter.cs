/*
 * Shows the hangar's planes in a paged slider. Each navigation call reloads the hangar from the
 * application controller, finds a plane's position by id with a linear scan, and returns the
 * neighbouring plane or a row of up to maxNumberInSlider planes; when the hangar fits in the
 * slider these lookups return null. selectedPlaneIndex holds a plane id rather than a position,
 * and Run and SelectPlanSlider announce the chosen id to the controller through PlaneChanged.
 * Pilot images, AI jobs, tooltips and crew clicks are forwarded to the controller.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public class PanelPlanePresenter : IPanelPlanePresenter
    {
        private readonly IPanelPlane _view;
        public IApplicationController AppController { get => _appController; }
        private readonly IApplicationController _appController;
        /// <summary>
        /// Last hangar loaded from the controller. It stays null until Run, RefreshSlider or a
        /// navigation method loads it, and SelectPlaneById checks it before acting.
        /// </summary>
        private Hangar hangar;
        /// <summary>
        /// Holds the id of the plane last picked in the slider, not a list position. The value 0
        /// means nothing is picked: Run then falls back to the first plane, and SelectPlanSlider
        /// skips deselecting.
        /// </summary>
        private int selectedPlaneIndex = 0;

        public PanelPlanePresenter(IPanelPlane view, IApplicationController appController)
        {
            this._view = view;
            this._appController = appController;
            // Registers this presenter on the view so the view's event handlers can call back into
            // it.
            this._view.Presenter = this;
        }

        public IPanelPlane View
        {
            get { return _view; }
        }

        /// <summary>
        /// Draws planes in slider
        /// </summary>
        private void renderPlaneSlider(Hangar hangar)
        {
            // An empty hangar clears the plane detail through LoadPlane(null), but the slider is
            // still rendered so that it shows no planes.
            if (hangar.Planes.Count() == 0)
            {
                _appController.LoadPlane(null);
            }
            _view.RenderPlaneSlider(hangar.Planes);
        }
        public void Run()
        {
            // Reloads the hangar on every run so the slider reflects the controller's current
            // data.
            hangar = _appController.LoadHangar();
            if (hangar.Planes.Count > 0)
            {
                renderPlaneSlider(hangar);
                // On the first run, or after ResetPlaneIndex, the hangar's first plane is
                // announced; otherwise the id stored by SelectPlanSlider is announced again.
                if(selectedPlaneIndex == 0)
                     _appController.PlaneChanged(hangar.Planes[0].Id);
                else _appController.PlaneChanged(selectedPlaneIndex);
            }
            else
            {
                renderPlaneSlider(hangar);
            }
        }

        public void Started()
        {

        }
        /// <summary>
        /// Create the view to select a pilot for your plane
        /// </summary>
        /// <param name="id">Plane ID</param>
        public void ShowPilotSelectPanel(int id)
        {
            _appController.ShowPilotSelectPanel(id);
        }

        /// <summary>
        /// Update the plane info when user selected a plane in the slider
        /// </summary>
        /// <param name="planeId">Plane ID from a Plane</param>
        public void SelectPlanSlider(int planeId)
        {
            // The previous id must be read for deselection before it is overwritten, so this check
            // has to come before the assignment.
            if (selectedPlaneIndex != 0)
                _view.DeselectedOldPlane(selectedPlaneIndex);
            selectedPlaneIndex = planeId;
            _view.SelectPlane(selectedPlaneIndex);
            _appController.PlaneChanged(planeId);
            Plane plane = new Plane(planeId);
            if (plane != null)
            {
                _view.UpdatePlane(plane);
            }
        }
        /// <summary>
        /// Update all the panel plane UI
        /// </summary>
        public void RefreshSlider()
        {
            // Unlike Run, this redraws the slider without announcing a plane change.
            hangar = _appController.LoadHangar();
            renderPlaneSlider(hangar);
        }

        /// <summary>
        /// Update plane model UI
        /// </summary>
        /// <param name="plane">Plane type</param>
        public void RefreshPlane(Plane plane)
        {
            _view.UpdatePlane(plane);
        }
        /// <summary>
        /// Check if corresponding panel to the ID selected
        /// </summary>
        /// <param name="id">Plane ID</param>
        public void SelectPlaneById(int id)
        {
            // Skipped until a hangar has been loaded. The view also receives the IsMSFS2024
            // setting from the controller.
            if (hangar != null)
            {
                _view.SelectPlaneById(id, _appController.GetSettings().IsMSFS2024);
                _appController.PlaneChanged(id);
            }
                
        }

        /// <summary>
        /// Get the list of planes in the same row as this plane ID
        /// </summary>
        /// <param name="planeId">Plane ID</param>
        /// <param name="maxNumberInSlider">Max number in slider</param>
        /// <returns>List of Planes</returns>
        public List<Plane> GetSelectedPlaneByIdRow(int planeId, int maxNumberInSlider)
        {
            // Finding the plane leaves i one position before it, because of the decrement; a
            // missing id leaves i equal to Count.
            hangar = _appController.LoadHangar();
            // When every plane fits in the slider there is no paging, so null is returned.
            if (hangar.Planes.Count > maxNumberInSlider)
            {
                List<Plane> planes = new List<Plane>();
                int i = 0;
                foreach (Plane plane in hangar.Planes)
                {
                    if (plane.Id == planeId)
                    {
                        i--;
                        break;
                    }
                    i++;
                }
                // Only a missing id reaches this branch. Then (Count + j) % Count equals j, so the
                // first maxNumberInSlider planes are returned.
                if (i + 1 > hangar.Planes.Count - 1)
                {
                    int row = hangar.Planes.Count % maxNumberInSlider;

                    for (int j = 0; j <= maxNumberInSlider - 1; j++)
                    {
                        int index = (i + j) % hangar.Planes.Count;
                        if (index <= hangar.Planes.Count - 1 && index >= 0)
                        {
                            planes.Add(hangar.Planes[index]);
                        }
                        else
                            break;
                    }
                    return planes;
                }
                else
                {
                    // Collects from the matched plane onward and stops at the end of the list, so
                    // the last row can be short. With 10 planes, max 4 and the id at position 8,
                    // it returns positions 8 and 9.
                    for (int j = 0; j <= maxNumberInSlider - 1; j++)
                    {
                        int index = i + 1 + j;
                        if (index <= hangar.Planes.Count - 1 && index >= 0)
                        {
                            planes.Add(hangar.Planes[index]);
                        }
                        else
                            break;
                    }
                    return planes;
                }
            }
            else
                return null;
        }
        /// <summary>
        /// Update img to custom pilot type of selected plane
        /// </summary>
        /// <param name="planeId">Plane ID</param>
        /// <param name="type">Pilot type</param>
        /// <param name="id">Ai pilot ID</param>
        public void SetPlanePilot(int planeId, ECrewType type, int id)
        {

            // A player pilot shows the player's avatar. An AI pilot is loaded by id, using the
            // IsMSFS2024 setting, and its name is sent together with the player's name.
            if (type == ECrewType.Player)
            {
                Player player = _appController.GetPlayer();
                _view.SetPlayerImage(planeId, player.Avatar, type, "");
            }

            if (type == ECrewType.AiPilot)
            {
                StaffPilot staffpilot = new StaffPilot(id, _appController.GetSettings().IsMSFS2024);
                _view.SetPlayerImage(planeId, staffpilot.AiPilot.Name, type, _appController.GetPlayer().Name);
            }

            if (type == ECrewType.Player)
            {
                //aipilote perso
                _view.SetPlayerImage(planeId, "pilot", type, "");
            }
        }

        /// <summary>
        /// Fly plane as AI 
        /// </summary>
        /// <param name="PlaneId">Plane ID</param>
        public void LaunchAiJobs(int PlaneId)
        {
            // Resolves the pilot assigned to the plane through StaffPilot.GetPlanePilot, then
            // passes that staff pilot's id, not the plane id, to the controller.
            StaffPilot staffPilot = new StaffPilot(StaffPilot.GetPlanePilot(PlaneId), _appController.GetSettings().IsMSFS2024);
            _appController.LaunchAiJobs(staffPilot.Id);
        }

        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }
        /// <summary>
        /// Get plane after the current plane
        /// </summary>
        /// <param name="planeID">Plane ID</param>
        /// <param name="maxNumberInSlider">Max number in slider</param>
        /// <returns>Plane</returns>
        public Plane GetPlaneAfter(int planeID, int maxNumberInSlider)
        {
            hangar = _appController.LoadHangar();
            if (hangar.Planes.Count > maxNumberInSlider)
            {
                Plane plane = new Plane();

                int i = 0;

                // i ends at the plane's position, or at Count if the id is absent.
                foreach (Plane planes in hangar.Planes)
                {
                    if (planes.Id == planeID)
                        break;

                    ++i;
                }
                if (i + 1 <= hangar.Planes.Count - 1)
                {
                    plane = hangar.Planes[(i + 1)];

                    return (plane);
                }
                else
                {
                    // Wraps around: the last plane (i = Count - 1) gives index 0, which is the
                    // first plane.
                    int index = (i + 1) % hangar.Planes.Count;
                    plane = hangar.Planes[index];
                    return (plane);
                }
            }
            else
                return null;
        }
        /// <summary>
        /// Get plane before the current plane
        /// </summary>
        /// <param name="planeID">Plane ID</param>
        /// <param name="maxNumberInSlider">Max number in slider</param>
        /// <returns>Plane</returns>
        public Plane GetPlaneBefore(int planeID, int maxNumberInSlider)
        {
            hangar = _appController.LoadHangar();
            if (hangar.Planes.Count > maxNumberInSlider)
            {
                Plane plane = new Plane();

                int i = 0;

                foreach (Plane planes in hangar.Planes)
                {
                    if (planes.Id == planeID)
                        break;

                    ++i;
                }
                // At the first plane, index becomes Count - 1, so stepping back wraps to the last
                // plane. An absent id (i = Count) takes the first branch and also yields the last
                // plane.
                if (i - 1 >= 0)
                {
                    plane = hangar.Planes[(i - 1)];

                    return (plane);
                }
                else
                {
                    int index = (i - 1) + hangar.Planes.Count;
                    plane = hangar.Planes[index];
                    return (plane);
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Get the row of planes after the current plane
        /// </summary>
        /// <param name="planeID">Plane ID</param>
        /// <param name="maxNumberInSlider">Max number in slider</param>
        /// <returns>List of Planes</returns>
        public List<Plane> GetRowPlaneAfter(int planeID, int maxNumberInSlider)
        {
            hangar = _appController.LoadHangar();
            if (hangar.Planes.Count > maxNumberInSlider)
            {
                List<Plane> planes = new List<Plane>();

                int i = 0;

                foreach (Plane plane in hangar.Planes)
                {
                    if (plane.Id == planeID)
                        break;

                    ++i;
                }
                // Takes the next maxNumberInSlider planes after position i and returns null for a
                // partial row. With 10 planes and max 4, position 3 yields positions 4 to 7, while
                // position 7 yields only 8 and 9 and so returns null.
                if (i + 1 <= hangar.Planes.Count - 1)
                {
                    for (int j = 0; j <= maxNumberInSlider - 1; j++)
                    {
                        int index = i + 1 + j;
                        if (index <= hangar.Planes.Count - 1 && index >= 0)
                        {
                            planes.Add(hangar.Planes[index]);
                        }
                        else
                            break;
                    }
                     if(planes.Count == maxNumberInSlider)
                        return (planes);
                    else
                        return null;
                }
                else
                {
                    int row = hangar.Planes.Count % maxNumberInSlider;

                    if (row == maxNumberInSlider)
                    {
                        for (int j = 0; j <= maxNumberInSlider - 1; j++)
                        {
                            int index = (i + 1 + j) % hangar.Planes.Count;
                            if (index <= hangar.Planes.Count - 1 && index >= 0)
                            {
                                planes.Add(hangar.Planes[index]);
                            }
                            else
                                break;
                        }
                        return planes;
                    }
                    else
                        return null;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Get the row of planes before
        /// </summary>
        /// <param name="planeID">Plane ID</param>
        /// <param name="maxNumberInSlider">Max number in slider</param>
        /// <returns>List of Planes</returns>
        public List<Plane> GetRowPlaneBefore(int planeID, int maxNumberInSlider)
        {
            hangar = _appController.LoadHangar();
            if (hangar.Planes.Count > maxNumberInSlider)
            {
                List<Plane> planes = new List<Plane>();

                int i = 0;

                foreach (Plane plane in hangar.Planes)
                {
                    if (plane.Id == planeID)
                        break;

                    ++i;
                }
                // Walks backwards from position i - 1, skipping negative indexes rather than
                // stopping, and lists the nearest plane first. With 10 planes and max 4, position
                // 5 yields 4, 3, 2, 1; position 2 yields only 1 and 0 and so returns null.
                if (i - 1 >= 0)
                {
                    for (int j = 0; j <= maxNumberInSlider - 1; j++)
                    {
                        int index = i - 1 - j;
                        if (index <= hangar.Planes.Count - 1 && index >= 0)
                        {
                            planes.Add(hangar.Planes[index]);
                        }
                    }
                    if(planes.Count == maxNumberInSlider)
                       return planes;
                    else
                        return null;
                }
                else
                {
                    int row = hangar.Planes.Count % maxNumberInSlider;

                    if (row == maxNumberInSlider)
                    {
                        for (int j = 0; j <= maxNumberInSlider - 1; j++)
                        {
                            int index = (i - 1 - j) + hangar.Planes.Count;
                            if (index <= hangar.Planes.Count - 1 && index >= 0)
                            {
                                planes.Add(hangar.Planes[index]);
                            }
                        }
                        return planes;
                    }
                    else
                        return null;
                }
            }
            else
                return null;
        }
        /// <summary>
        /// Does nothing when the hangar fits in the slider. Otherwise it redraws the slider and
        /// announces the first plane, leaving selectedPlaneIndex unchanged.
        /// </summary>
        public void GoFirst(int maxNumberInSlider)
        {
            hangar = _appController.LoadHangar();
            if (hangar.Planes.Count > maxNumberInSlider)
            {
                hangar = _appController.LoadHangar();
                if (hangar.Planes.Count > 0)
                {
                    renderPlaneSlider(hangar);
                    _appController.PlaneChanged(hangar.Planes[0].Id);
                }
            }
        }

        /// <summary>
        /// Returns the last maxNumberInSlider planes in reverse order, last plane first: 10 planes
        /// and max 4 give positions 9, 8, 7, 6. It returns null when the hangar fits in the slider.
        /// </summary>
        public List<Plane> GoLast(int maxNumberInSlider)
        {
            hangar = _appController.LoadHangar();
            if (hangar.Planes.Count > maxNumberInSlider)
            {
                List<Plane> planes = new List<Plane>();
                for (int i = 0; i <= maxNumberInSlider - 1; i++)
                {
                    int index = hangar.Planes.Count - 1 - i;
                    planes.Add(hangar.Planes[index]);
                }
                return (planes);
            }
            else
                return null;
        }

        /// <summary>
        /// To check if a plane is disable for Pilot
        /// </summary>
        /// <param name="pilot">(ECrewType type, int pilotId)</param>
        /// <returns>bool</returns>
        public bool IsPlaneDisableForThisPilot((ECrewType type, int pilotId) pilot)
        {
            // True only when the current player is a worker and the pilot is either an AI pilot or
            // a different player. For a player who is not a worker it is always false.
            return (_appController.GetPlayer().Worker && (pilot.type == ECrewType.AiPilot || (pilot.type == ECrewType.Player && pilot.pilotId != _appController.GetPlayer().Id)));
        }

        /// <summary>
        /// Update plane slider UI
        /// </summary>
        /// <param name="plane">Plane</param>
        public void UpdateSliderPlaneUI(Plane plane)
        {
            _view.UpdateSliderPlaneUI(plane);
        }

        /// <summary>
        /// Reset selected plane index
        /// </summary>
        public void ResetPlaneIndex()
        {
            // Makes the next Run announce the first plane again.
            selectedPlaneIndex = 0;
        }

        public void CrewClick(int planeId)
        {
            _appController.CrewClicked(planeId);
        }
    }
}
