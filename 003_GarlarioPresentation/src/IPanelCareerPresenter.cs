/*
 * Declares the presenter side of the career panel, typed to IPanelCareer. Most statistics come in
 * pairs: a parameterless getter and a BetweenDates variant that takes one string argument. The
 * view declares a matching setter for each statistic. The presenter also handles pilot relocation,
 * avatar changes and the information box list.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelCareerPresenter : IPresenter<IPanelCareer>
    {
        void ShowPilotInfos(Player pilot);
        void getLandingFpmStats();
        void GetMostFlownPlane();
        void GetMostFlownMission();
        void getMissionTypeStatsBetweenDates(string v);
        void getLandingFpmStatsBetweenDates(string v);
        void getRewardStatsBetweenDates(string v);
        void GetMostFlownPlanesByLimit();
        void GetMostFlownPlanesByLimitBetweenDates(string v);
        void getRewardFlyTimeBetweenDates(string v);
        void getFlyTimeStats();
        void getFlyDistanceStats();
        void getRewardDistanceBetweenDates(string v);
        void SetTooltip(Control control, string v, ELogType info);
        Hangar GetHangar();
        (int, int) CalculateMovingPilotCost(string text);
        /// <summary>
        /// Takes the destination as a single ICAO string.
        /// </summary>
        void MovePilotToNewLocation(string ICAO);
        void ChangeAvatarCalssign(string text, string logoName);
        List<FBO> GetFBOs();

        List<InformationBox> GetInformationBoxList();
        void SetInformationBoxList(Core.Enums.EPanel career, bool status);
        void HideInformationBoxList(Core.Enums.EPanel mission, bool v);
    }
}
