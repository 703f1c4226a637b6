/*
 * Declares what the staff panel's presenter offers its IPanelStaff view: hiring, firing, moving
 * and selecting pilots, managers and flight attendants, listing staff and market candidates, home
 * base features and hangar placement, map display and information boxes. Most members return void,
 * so their results reach the user through the view. Only the list getters, the settings getter,
 * the altitude query and the moving-cost calculations hand data back to the caller. The IPresenter
 * base adds the View property and the Run and Started calls.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelStaffPresenter : IPresenter<IPanelStaff>
    {
        void GetStaffPilots();
        void GetMarketPilots();
        void HirePilot(int id, string location);
        void FirePilot(int id);
        void GetMarketManagers();
        void SelectStaffPilot(int id);
        /// <summary>
        /// The log type defaults to Info, so callers that pass only a control and text get that
        /// level.
        /// </summary>
        void SetTooltip(Control eleme, string v, ELogType info = ELogType.Info);
        void FlyAiPilotJobs(int id);
        void HireManager(int id, string location);
        void FireManager(int id);
        void GetStaffManagers();
        void RefreshAllAfterAIPilotLanded(AiPilotFlight aiFlight);
        void ShowAllStaffPilotsOnMap();
        void DeleteAiPilotLog();
        void ChainJobsCheckChange(bool @checked, int Id);
        void AffectedPlaneClicked(int pilotId);
        void RefreshAllCargoPanels(Plane plane);
        void EmergencyLanding(int Id);
        void RefreshMarket(Market market);
        void ChainMarketCheckChange(bool chainMarket, int id);
        List<FBO> GetAllFBO();
        void MoveStaffToNewLocation(string text, int managerId);
        (int, int) CalculateMovingManagerCost(string text, int id);
        void SetSubPanel(ESubPanel staffManager);
        void DeleteManagerLog();
        List<Plane> GetAllPlanes();
        void MovePilotToNewLocation(string text, int id);
        (int cost, int distance) CalculateMovingPilotCost(string text, int id);
        void SelectStaffManager(int id);
        void SetMapMode(bool mapSat);
        List<InformationBox> GetInformationBoxList();
        void SetInformationBoxList(EPanel staff, bool status);
        void HideInformationBoxList(EPanel mission, bool v);
        void GetHomeBaseFeatures(string ICAO);
        void BuyHomeBaseFeature(int id);
        void SelectItemsFitingHangar(int id);
        /// <summary>
        /// Here magvar follows heading, whereas BuildPlayerHangar places it after runwaySurface.
        /// Because magvar is a double and the runway values are strings, mixing up the two orders
        /// fails to compile.
        /// </summary>
        void ValidatePlayerHangar(double lat, double lon, int alt, int heading, double magvar, string runwaySize, string runwaySurface, string hangarType, string ICAO);
        void BuildPlayerHangar(double lat, double lon, int alt, int heading, string runwaySize, string runwaySurface, double magvar, string hangarType, bool locationChange, string ICAO, HomeBaseMain homebasemain);
        void DrawHomebaseOnMap(double lat, double lon, int intAltitude, int intheading, string runwaySize, string runwaySurface, double magvar, string hangarType, bool locationChange, bool centerMap = true);
        void SellHomeBaseFeature(int id);
        double GetAltitudeOnline(double lat, double lon);
        void HireFlightAttendant(int id, string text);
        void GetStaffFAs();
        void MoveFAToNewLocation(string text, int id);
        void FireFA(int id);
        void SelectStaffFA(int id);
        void ShowPilotInfoPanel(StaffPilot staffPilotItem);
        void HidePilotInfoPanel();
        void AffectedPlaneFAClicked(int id);
        void ShowFAInfoPanel(StaffFlightAttendant staffFAItem);
        void HideFAInfoPanel();
        void DeleteFALog();
        void PilotLearning(int id, String qualification);
        Settings GetSettings();
        (int, int) CalculateMovingFACost(string text, int id);
    }
}
