/*
 * Declares the mission presenter: fetching, adding and removing jobs, briefing and map updates,
 * saving filters, online jobs and sharing. It also offers read calls the view can use, such as
 * GetSettings, GetPlayer, GetDeparture, CanTakeJob and CanUseCompanyMissions.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelMissionPresenter : IPresenter<IPanelMission>
    {
        void GetJobs(Plane plane);
        /// <summary>
        /// Takes an int id, while AddJobToPlane, SetSelectedJob and CanTakeJob take a Guid, so
        /// callers must pass the matching kind of key.
        /// </summary>
        void ShowBriefing(int id);
        void AddJobToPlane(Guid id);
        void RemoveJob(Job jobId);
        void AddJob(Job job);
        void AddJobs(List<Job> jobs);
        void ChangeMapView(Airport airport);
        void UpdatePlane(Plane plane);
        void GetJobs();
        void RefreshBrieffing();
        void SetSelectedJob(Guid jobId);
        void SelectedJobChanged(int selectedJobId);
        void SetTooltip(Control elem, string v, ELogType info = ELogType.Info);
        void ShowMissionTarget();
        void ShowNearbyAirportsOnMap();
        void SetOtherAirportButton(bool v);
        /// <summary>
        /// Takes seventeen positional bools plus filterDangerous, and only their position tells
        /// them apart, so a caller that swaps two of them still compiles.
        /// </summary>
        void SaveFilters(bool display1, bool display2, bool display3, bool display4, bool display5, bool display6, bool display7, bool display8, bool display9, bool display10, bool display11, bool display12, bool display13, bool display14, bool display15, bool display16, bool display17, bool filterDangerous);
        void SaveDataFilters(int rangeMin, int rangeMax);
        bool CanTakeJob(Guid jobId);
        void SaveFilter(EJobType type, bool value);
        void SetMapMode(bool mapSat);
        Airport GetDeparture();
        void SaveRunwayFilters(ERunwayType filterHard, bool filterILS, bool filterLight, bool filterFuel, bool filterAtc);
        void SetInformationBoxList(EPanel mission, bool status);
        List<InformationBox> GetInformationBoxList();
        void HideInformationBoxList(EPanel mission, bool v);
        bool CanUseCompanyMissions();
        Settings GetSettings();
        /// <summary>
        /// hasCOde defaults to false, so a call with no argument passes false.
        /// </summary>
        void GetOnlineJobs(bool hasCOde = false);
        void SetOnlineJobsStatus(bool v);
        Player GetPlayer();
        void ShareJob(Job jobToShare, int sharedPlaneLiveryID);
    }
}
