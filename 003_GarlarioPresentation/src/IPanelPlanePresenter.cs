/*
 * Declares the plane slider presenter: selection, AI job launch, crew clicks, and paging through
 * the hangar in rows. The paging calls take a plane id and a maximum item count, and return either
 * a single neighbouring plane or a whole row list. GoFirst returns nothing, while GoLast returns
 * the row.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelPlanePresenter : IPresenter<IPanelPlane>
    {
        IApplicationController AppController { get; }
        void ShowPilotSelectPanel(int id);
        void SelectPlaneById(int v);
        void LaunchAiJobs(int planeId);
        void SetTooltip(Control elem, string v, ELogType type = ELogType.Info);
        void SelectPlanSlider(int planeId);
        Plane GetPlaneAfter(int planeId, int maxNumberInSlider);
        Plane GetPlaneBefore(int planeId, int numberMaxOfHangarItem);
        List<Plane> GetRowPlaneAfter(int planeId, int numberMaxOfHangarItem);
        List<Plane> GetRowPlaneBefore(int planeId, int numberMaxOfHangarItem);
        void GoFirst(int numberMaxOfHangarItem);
        List<Plane> GoLast(int numberMaxOfHangarItem);
        List<Plane> GetSelectedPlaneByIdRow(int planeId, int numberMaxOfHangarItem);
        /// <summary>
        /// Takes a named tuple of crew type and pilot id.
        /// </summary>
        bool IsPlaneDisableForThisPilot((ECrewType type, int pilotId) pilot);
        void CrewClick(int planeId);
    }
}
