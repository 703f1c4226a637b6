/*
 * Declares what the hangar view must expose to its presenter: cargo, payload, fuel and passenger
 * figures, job and cargo list edits, maintenance and repaint panels, crew images and a modal
 * dialog. The view is typed with IPanelHangarPresenter, and that interface is typed back with
 * IPanelHangar, so each one names the other's contract.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelHangar : IView<IPanelHangarPresenter>
    {
        int RemainingCargo { get; set; }
        /// <summary>
        /// Write-only, unlike RemainingCargo, so holders of this interface can set the value but
        /// cannot read it back.
        /// </summary>
        int MaxPayload { set; }
        double MaxFuel { get; set; }
        void CloseMaintenancePanel();
        void AddJob(Job job);
        void AddJobs(List<Job> jobs);
        void AddCargo(Cargo cargo);
        void AddCargos(List<Cargo> cargos);
        void CleanCargos();
        void CleanJobs();
        void RemoveJob(int jobId);
        void RemoveCargo(int cargoId);
        void AddJobCargos(List<Job> jobCargos);
        void AddJobCargo(Job job);
        void RemoveJobCargo(int jobId);
        void RefreshPlaneInfo(Plane plane, bool isMsfs24);
        void setNoCargoPanel(bool v);
        void setNoJobPanel(bool v);
        DialogResult showDialogBox(string v, string p1, string p2, string planeImage, EDialogueType questionWithImage);
        void SetMaintenanceCost(double fuelCost);
        void CloseRepaintPanel();
        void UpdateFuel(double fuel);
        void ShowInformationBox();
        void SetPlayerImage(int planeId, string name1, ECrewType type, string name2 = "");
        int RemainingPax { set; }
        int MaxPax { set; }
        void SetAttendantImage(int planeId, string name1, ECrewType type, string name2 = "");
        void SetAttendantImage2(int planeId, string name1, ECrewType type, string name2 = "");
        string GetFA1Name();
        string GetFA2Name();
        string GetCoPilotName();
    }
}
