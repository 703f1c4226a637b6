/*
 * Declares the staff view for pilots, managers, flight attendants and the home base: staff and
 * market lists, logs, health and flight status refreshes, selection, info panels and map drawing.
 * Lists have set, clear, add and remove members, so a presenter can rebuild a list whole or change
 * one entry at a time. Selection calls take int ids.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelStaff : IView<IPanelStaffPresenter>
    {
        void SetStaffPilots(List<StaffPilot> sps);
        void SetMarketPilots(List<AiPilot> aiPilots);
        void ClearPilotToStaffPanel();
        void ClearPilotToMarketPanel();
        /// <summary>
        /// Every parameter after p1 has a default, and the dialogue type defaults to
        /// EDialogueType.Info, so a call may pass just v and p1.
        /// </summary>
        DialogResult showDialogBox(string v, string p1, string p2 = "", string planeImage = "", EDialogueType questionWithImage = EDialogueType.Info);
        void SetPilotLogGrid(List<AiPilotFlightLog> pilotLogs);
        void SetMarketManagers(List<AiManager> staffManagers);
        void ClearManagerToStaffPanel();
        void ClearManagerToMarketPanel();
        void SetStaffManagers(List<StaffManager> staffManagers);
        void SetManagerLogGrid(List<StaffManagerLog> staffManagerLog);
        /// <summary>
        /// Takes a list of flights, while RefreshAllAfterAIPilotLanded takes a single flight.
        /// </summary>
        void refreshStaffPilotFlightOnMap(List<AiPilotFlight> aiPilotFlights);
        void RefreshAllAfterAIPilotLanded(AiPilotFlight aiFlight);
        void DeselectOtherPilot(int id);
        void RefreshAIPilotHealth(List<StaffPilot> staffPilots);
        void RefreshAIFAHealth(List<StaffFlightAttendant> staffFAs);
        /// <summary>
        /// This SetPilotUiItem overload also takes a Job; the other takes only the id.
        /// </summary>
        void SetPilotUiItem(int id, Job job);
        void SetPilotUiChain(int id, bool v);
        void RefreshFlightStatusUI(StaffPilot staffPilots, AiPilotFlight aiFlight);
        void ShowInformationBox();
        void SetPilotUiItem(int id);
        void SelectPilot(int pilotId);
        /// <summary>
        /// The one member here that returns an id, so the presenter can read which staff pilot the
        /// view has selected.
        /// </summary>
        int GetSelectedStaffPilotId();
        void ActivateCompany(bool active);
        /// <summary>
        /// Returns DialogResult like showDialogBox, but takes just two strings.
        /// </summary>
        DialogResult ShowDialogBoxLongText(string v, string text);
        void DeselectOtherManagers(int id);
        void SelectManager(int managerId);
        void ReCropRegion();
        void RefreshHasPilotPlaneAffected(StaffPilot staffpilot, bool v);
        void ActivateManagers(bool activate);
        void ActivatePilot(bool activate);
        void AddPilotLogToGrid(AiPilotFlightLog aiPilotFlightLog);
        void SetHomeBaseFeatures(List<HomeBaseFeature> homeBaseFeatures);
        void SetHomeBaseMain(HomeBaseMain homeBaseMain);
        void SetHomebaseLocation(Garlario.Core.Util.Location location);
        void SetStaffFAs(List<StaffFlightAttendant> staffFAs);
        void SetSelectedHangar(int id);
        void DrawHomebaseOnMap(bool centerMap);
        /// <summary>
        /// Has the same signature as SetPilotAssigned, a StaffPilot and a bool.
        /// </summary>
        void SetCopilotStatus(StaffPilot sp, bool copilotStatus);
        void ClearFAToStaffPanel();
        void ClearFAToMarketPanel();
        void SetMarketFAs(List<AiFlightAttendant> aiFAs);
        void DeselectOtherFA(int id);
        void SelectFA(int faId);
        void SetFALogGrid(List<StaffFALog> staffManagerLog);
        void ShowPilotInfoPanel(StaffPilot staffPilotItem);
        void HidePilotInfoPanel();
        void ShowFAInfoPanel(StaffFlightAttendant staffFAItem);
        void HideFAInfoPanel();
        void SetPilotAssigned(StaffPilot sp, bool copilotStatus);
        void RefreshPilotUiItem(StaffPilot staffPilot);
        void AddPilotToStaffPanel(StaffPilot sp);
        void RemovePilotFromPilotMarketPanel(AiPilot staffPilot);
        void RemovePilotToStaffPanel(StaffPilot sp);
        void AddPilotToStaffMarketPanel(AiPilot aiPilot);
        void RemoveFAFromPilotMarketPanel(AiFlightAttendant ap);
        void AddFAToStaffPanel(StaffFlightAttendant staffFA);
        void RemoveFAToStaffPanel(StaffFlightAttendant sp);
        void AddFAToMarketPanel(AiFlightAttendant aiFlightAt);
        void RefreshFAUiItem(StaffFlightAttendant fa1);
        void RefreshManagerUiItem(StaffManager sm);
        void SetMapType(EMapType mapType);
        void SetFAAssigned(StaffFlightAttendant sp, bool assigned);
    }
}
