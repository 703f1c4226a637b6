/*
 * Declares the hangar actions a presenter offers its view: loading a plane's jobs and cargo,
 * buying fuel, repairing hull and motor, insurance, repaint, sale and crew selection panels. It is
 * typed with IPanelHangar, which mirrors the view's own declaration.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelHangarPresenter : IPresenter<IPanelHangar>
    {
        void GetPlaneJobs(Plane plane);
        void GetPlaneCargos(Plane plane);
        void AddJob(Job job);
        void RemoveJob(Job job);
        void RemovePlaneJob(int jobId);
        void RemoveJobCargo(int jobId);
        void LoadPlane(Plane plane);
        void goToMissionPanel();
        void BuyFuel(int askedFuel, double fuel);
        void RepairHull(int value, double hull);
        void RepairMotor(int value, double engine);
        void Insure();
        void UnInsure();
        void MoveTo();
        void SellPlane();
        /// <summary>
        /// Returns the cost as a double, while GetMainenanceCost returns nothing.
        /// </summary>
        double GetInsuranceCost();
        void GetMainenanceCost(EMaintenancePanelMode hull);
        /// <summary>
        /// info defaults to ELogType.Info, so callers may pass just the control and the text.
        /// </summary>
        void SetTooltip(Control sControlPictureBox, string v, ELogType info = ELogType.Info);
        void Repaint(string newPaint);
        void SetInformationBoxList(EPanel mission, bool status);
        List<InformationBox> GetInformationBoxList();
        void HideInformationBoxList(EPanel mission, bool v);
        void ShowCoPilotSelectPanel();
        void SetCoPilotStatus(StaffPilot sp, bool v);
        void ShowFASelectPanel(bool FA2);
    }
}
