/*
 * Declares the mission view: job list edits, briefing display, map icons, filter controls and
 * online job sharing. The presenter reads filter state through getter-only properties such as
 * passenger and weight limits, runway type and the boolean filters, and pushes remaining cargo,
 * payload and pax through write-only ones. RangeMin, RangeMax and MaxPax can be both read and set.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelMission : IView<IPanelMissionPresenter>
    {
        int SelectedJobId { get; }
        int RangeMin { get; set; }
        int RangeMax { get; set; }
        int PassengerMax { get; }
        int WeightMax { get; }
        int RemainingCargo { set; }
        int MaxPayload { set; }
        int MaxPax { get; set; }
        int RemainingPax { set; }
        ERunwayType FilterHard { get; }
        bool FilterILS { get; }
        bool FilterLight { get; }
        bool FilterFuel { get; }
        bool FilterAtc { get; }
        /// <summary>
        /// Read-only, and the only string filter input on this interface.
        /// </summary>
        string JobCode { get; }
        void AddJob(Job job);
        void AddJobs(List<Job> jobs);
        void CleanJobs();
        void ShowBriefing(Job job, Plane plane, Player player);
        void RemoveJob(Job job);
        void ApplyFilter();
        /// <summary>
        /// Selects by Guid, while SelectedJobId on this interface is an int.
        /// </summary>
        void ChangeSelectedMission(Guid jobId);
        void SetMaxWeight(int weight);
        void SetMaxPax(int pax);
        void AddTargetIcons(Job job);
        void SetAirportsButton(bool status);
        void SetMissionFilters(Settings settings, List<EJobType> availableJobs);
        void ShowSpecificAircraftPanel(bool show);
        void SetRunwayFilters(Settings settings);
        void ReCropRegion();
        void ShowInformationBox();
        void SetMapType(EMapType mapType);
        void UpdateTotalOnlineJobs(int totalOnlineJobs);
        void SetJobOnlineOwner(JobOwner jobOwner);
        void SetSharedPlaneImage(Bitmap liveryImage, string name);
        void SetSharedCode(string responseContent);
        DialogResult showDialogBox(string v, string p1, string p2, string planeImage, EDialogueType questionWithImage);
    }
}
