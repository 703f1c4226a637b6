/*
 * Declares the career panel's view, which displays pilot details and statistics built from
 * FlightLog and JobLog lists, mission-type counts and most-flown planes; its presenter type is
 * IPanelCareerPresenter.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelCareer : IView<IPanelCareerPresenter>
    {
        void SetPilotInfos(Player pilot);
        void setLandingFpmStats(List<FlightLog> flightsLog);
        /// <summary>
        /// TypeCount maps an int key to an int count.
        /// </summary>
        void setMissionTypeStats(Dictionary<int, int> TypeCount);
        void setRewardStats(List<JobLog> jobLogs);
        void SetMostFlownPlane(Plane plane);
        void SetMostFlownMission(EJobType eJobType);
        void SetMostFlownPlanesByLimit(List<Plane> planes, List<int> counts);
        void setFlyTimStats(List<FlightLog> flightsLog);
        void setFlyDistanceStats(List<FlightLog> flightsLog);
        /// <summary>
        /// Returns the DialogResult the user chose in the box.
        /// </summary>
        DialogResult showDialogBox(string v, string p1, string p2, string planeImage, EDialogueType questionWithImage);
        void CloseAvatarPanel();
        void ReCropRegion();
        void ShowInformationBox();
    }
}
