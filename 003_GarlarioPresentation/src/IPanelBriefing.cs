/*
 * Declares the briefing panel's view and presenter contract. The view can build a briefing from a
 * plane alone, from one job with a plane, or from a list of jobs with a plane. It also shows
 * airport and mission details, keeps a log list and displays matching-bar and passenger state. The
 * presenter receives the plane through Update, job selection by id, map toggles and the five FA
 * action buttons, and returns Settings.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelBriefing : IView<IPanelBriefingPresenter>
    {
        void GenerateBriefing(Plane plane);
        /// <summary>
        /// freelance defaults to false, so a call with only a job and a plane passes false.
        /// </summary>
        void GenerateBriefing(Job job, Plane plane, bool freelance = false);
        void GenerateBriefing(List<Job> jobs, Plane plane);
        void ShowMissionBriefing(Job job);
        void ShowAirportInfo(Airport airport, Plane plane);
        void AddLog(Log log);
        void CleanLogs();
        /// <summary>
        /// Each of the three texts is paired with a matched flag in the same order; the payload and
        /// airport updaters below refresh one bar alone.
        /// </summary>
        void UpdateMatchingBar(string icaoText, string aircraftText, string payloadText, bool airportMatched, bool aircraftMatched, bool payloadMatched);
        void UpdatePayloadMatchingBar(string payloadText, bool payloadMatched);
        void ShowNoPlaneSelected();
        void HideNoPlaneSelected();
        void SetAirportsButton(bool status);
        void SetMapCenterButton(bool status);
        void UpdateAirportMatchingBar(string icaoText, bool airportMatched);
        /// <summary>
        /// This overload takes no plane or job, unlike the three overloads above.
        /// </summary>
        void GenerateBriefing();
        /// <summary>
        /// Returns the view's logs as a List&lt;Log&gt;, the read side of AddLog and CleanLogs.
        /// </summary>
        List<Log> GetLogs();
        void ReCropRegion();
        void HideCancelFreelanceButton();
        void ShowInformationBox();
        void SetActionAvailable(bool v);
        void UpdateFAAvailableUI(int fAAvailaible);
        void UpdatePaxSatisfactionUI(int paxSatisfaction);
        /// <summary>
        /// oldStatus defaults to 0 cast to EPaxStatus, so a one-argument call passes the enum's
        /// zero value as the previous status.
        /// </summary>
        void UpdatePaxStatusUI(EPaxStatus paxStatus, EPaxStatus oldStatus = 0);
        void RemovePax(Job job);
        void GeneratePax(Job job);
        void UpdateSatisfactionTendance(int tendance);
        void SetMapType(EMapType mapType);
        void ResetPaxGrid();
    }

    public interface IPanelBriefingPresenter : IPresenter<IPanelBriefing>
    {
        void Update(Plane plane);
        void SelectedJobChanged(int selectedJobId);
        void SetTooltip(Control elem, string v, ELogType type);
        void SetMapMode(bool mapSat);
        void SetCenterMode(bool mapCenter);
        void ShowNearbyAirportsOnMap();
        void SetOtherAirportButton(bool v);
        void ActionButton();
        void ShowJobFreelanceOnMap(Job job);
        void CancelFreelanceJob();
        void SetInformationBoxList(EPanel briefing, bool status);
        List<InformationBox> GetInformationBoxList();
        void HideInformationBoxList(EPanel mission, bool v);
        void FADrinkButton();
        void FAMealButton();
        void FAMovieButton();
        void FASleepButton();
        void FASecuButton();
        Settings GetSettings();
    }
}
