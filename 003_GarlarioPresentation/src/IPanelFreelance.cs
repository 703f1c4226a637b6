/*
 * Declares three contracts. IPanelFreelance is the freelance job view: it keeps the current
 * aircraft and ICAO as settable properties, shows freelance and community jobs, and selects or
 * removes them by Guid or Job. It also shows dialogs that return a DialogResult.
 * IPanelFreelanceMission and its presenter repeat the FBO slider members of IPanelFBO and
 * IPanelFBOPresenter, except that ActivateAirlineUI takes no flag and SetTooltip has no default
 * log type.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelFreelance : IView<IPanelFreelancePresenter>
    {
        /// <summary>
        /// RangeMax can be read and written through the interface, and SetNewRange also takes an
        /// int.
        /// </summary>
        int RangeMax { get; set; }
        DialogResult showDialogBox(string v, string p1, string p2, string planeImage, EDialogueType questionWithImage);
        /// <summary>
        /// Takes two strings, unlike showDialogBox, which takes four strings and an EDialogueType.
        /// </summary>
        DialogResult ShowDialogBoxLongText(string v, string text);
        void ReCropRegion();
        void UpdateStatusBar(string icao, Aircraft aircraft);
        void UpdateStatusBarCommunity(string icao, Aircraft aircraft);
        void DeselectOtherItems(System.Guid id);
        void ShowFreelanceJobInfo(Job jobFreelance);
        void SetAirportsButton(bool status);
        void ShowFreelanceJobs(List<Job> jobFreelances);
        void SelectFreelanceItem(System.Guid guid);
        void RemoveFreelanceJob(Job jobfreelance);
        void SetNewRange(int v);
        void ShowInformationBox();
        void SetMapType(EMapType mapType);
        void ShowCommunityJobs(List<Job> communityJobs);
        void SetCommunityEvent(WebCommunity webCommunity);
        void CloseCommunityEvent();
        /// <summary>
        /// Both values are settable through the interface; they have the same types as the first
        /// two arguments of the presenter's GenerateFreelanceJobs.
        /// </summary>
        Aircraft CurrentMSFSAircraft { get; set; }
        string CurrentMSFSICAO { get; set; }
        /// <summary>
        /// Jobs are identified by Guid here as in DeselectOtherItems and SelectFreelanceItem.
        /// </summary>
        void ChangeSelectedMission(System.Guid jobId);
        
    }

    public interface IPanelFreelanceMission : IView<IPanelFreelanceMissionPresenter>
    {
        void SelectFBO(int index);
        void SetManagerImage(int fboId, string avatar);
        void SetManagerBonus(int fboId, AiManager manager);
        void DeselectFBO(int selectedFBOIndex);
        /// <summary>
        /// Takes no argument, unlike IPanelFBO.ActivateAirlineUI, which takes an active flag.
        /// </summary>
        void ActivateAirlineUI();
        void RenderFBOSlider(List<FBO> fbos, bool isAddingFBO);
        void DeselectedOldFBO(int selectedFBOIndex);
        void SelectFBOById(int fboId);
    }
    public interface IPanelFreelanceMissionPresenter : IPresenter<IPanelFreelanceMission>
    {
        IApplicationController AppController { get; }
        void SelectFBO(int index);
        void ShowManagerSelectPanel(int id);
        void RemoveFBO(FBO fbo);
        void RefreshFBO();
        void SetTooltip(Control control, string v, ELogType info);
        FBO GetFBOAfter(int fBOId, int numberMaxOfHangarItem);
        FBO GetFBOBefore(int fboId, int numberMaxOfHangarItem);
        List<FBO> GetRowFBOBefore(int fboId, int numberMaxOfHangarItem);
        List<FBO> GetRowFBOAfter(int fboId, int numberMaxOfHangarItem);
        void GoFirst(int numberMaxOfHangarItem);
        List<FBO> GoLast(int numberMaxOfHangarItem);
        List<FBO> GetSelectedFBOByIdRow(int fboId, int numberMaxOfHangarItem);
    }
}
