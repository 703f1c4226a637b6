/*
 * Declares the hangar plane slider view: rendering the slider from a plane list, selecting a plane
 * by index or by id, deselecting, and setting crew images and pilots on a plane.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;

namespace Garlario.Presentation
{
    public interface IPanelPlane : IView<IPanelPlanePresenter>
    {
        void SelectPlane(int index);
        void SetPlayerImage(int planeId, string avatar, ECrewType type, string playerName = "");
        void SelectPlaneById(int id, bool isMsfs24);
        void DeselectPlane(int selectedPlaneIndex);
        void RenderPlaneSlider(List<Plane> planes);
        void DeselectedOldPlane(int selectedPlaneIndex);
        void UpdatePlane(Plane plane);
        void SetPlanePilot(int planeId, bool isMsfs24, ECrewType type, int id);
        void UpdateSliderPlaneUI(Plane plane);
    }
}
