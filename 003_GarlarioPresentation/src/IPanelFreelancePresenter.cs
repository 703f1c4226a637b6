/*
 * Declares the freelance presenter, typed to IPanelFreelance. GenerateFreelanceJobs returns a
 * Task, so callers can await job generation. It takes the current ICAO, the Aircraft and
 * SimconnectData. CurrentWebCommunity is readable and settable through the interface.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Garlario.Presentation
{
    public interface IPanelFreelancePresenter : IPresenter<IPanelFreelance>
    {
        WebCommunity CurrentWebCommunity { get; set; }
        void SetTooltip(Control control, string v, ELogType info = ELogType.Info);
        void SelectedFreelanceItem(Job jobFreelance);
        void SetMapMode(bool mapSat);
        void SetOtherAirportButton(bool v);
        void ShowNearbyAirportsOnMap();
        /// <summary>
        /// Returns a Task rather than void, so a caller that does not await it continues before
        /// generation completes.
        /// </summary>
        Task GenerateFreelanceJobs(string currentMSFSICAO, Aircraft currentMSFSAircraft, Core.Data.SimconnectData scData);
        void FlyMissionFreelance(Job jobfreelance);
        void RegenerateJobs();
        List<InformationBox> GetInformationBoxList();
        void SetInformationBoxList(Core.Enums.EPanel career, bool status);
        void HideInformationBoxList(Core.Enums.EPanel mission, bool v);
        Settings GetSettings();
        void SetSubPanel(ESubPanel community);
        void ManageCommunity();
    }
}
