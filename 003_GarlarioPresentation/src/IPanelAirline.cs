/*
 * Declares the contract between the airline panel's view and its presenter. IPanelAirline receives
 * model objects to display, such as FBO, FBOLine, Airline and JobOnline. It returns a DialogResult
 * from its dialog box and an int from getFBORentingCost. IPanelAirlinePresenter takes the user's
 * actions as plain values (icao strings, ids, counts, flags) and returns plane and information box
 * lists. Each interface names the other as its generic argument, so a view and its presenter are
 * typed to each other through IView and IPresenter.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelAirline : IView<IPanelAirlinePresenter>
    {
        void ShowHubInfos(FBO fbo);
        /// <summary>
        /// The isMsfs24 flag is passed in alongside the data on these calls rather than being
        /// queried by the view.
        /// </summary>
        void ShowFBOLines(List<FBOLine> FBOLines, bool isMsfs24);
        void SetAirline(Airline airline, int playerId, bool isMsfs24);
        void populatefboDepartureComboBox(List<FBO> fbos, FBO currentFBO);
        void SetEstimatedPrice(int estimatedPrice);
        int getFBORentingCost(FBO fbo);
        void ResultSearchFBO(FBO fbo);
        /// <summary>
        /// Returns the WinForms DialogResult of the box, so the caller can branch on the user's
        /// answer; the last argument selects the kind of dialog from EDialogueType.
        /// </summary>
        DialogResult showDialogBox(string v1, string v2, string v3, string v4, EDialogueType questionWithImage);
        void ShowNewAirlinePanel();
        void ShowFBOLinePanel();
        void ResetHubInfos();
        void CloseManageStockPanel();
        void ActivateAirline(bool active);
        void SetLineDestination(string icao);
        void ReCropRegion();
        void ShowInformationBox();
        void SetMapType(EMapType mapType);
        void CleanJobs();
        /// <summary>
        /// Jobs arrive as a whole list but are removed singly by Guid, so the view must be able to
        /// find a JobOnline by its Guid.
        /// </summary>
        void AddJobs(List<JobOnline> jobs);
        void RemoveJob(Guid guid);
    }

    public interface IPanelAirlinePresenter : IPresenter<IPanelAirline>
    {
        void ShowHubInfos(FBO fbo);
        void RemoveFBO();
        void RemoveFBOLine(int id, string ICAO);
        void AddFBO(FBO fbo);
        void RemoveAllFBOLine(FBO currentFBO);
        void AddFBOLine(string icaoDeparture, string icaoArrival, string missionType, int maxPax, int maxWeight, bool returnLine);
        /// <summary>
        /// Takes the same fields as AddFBOLine plus fblIdToUpdate, the id of the existing line
        /// being edited.
        /// </summary>
        void EditFBOLine(string icaoDeparture, string icaoArrival, string missionType, int maxPax, int maxWeight, int fblIdToUpdate, bool returnLine);
        void FBOChanged(string icao);
        bool isThisFBOAlreadyRented(string ICAO);
        void CreateAirline(string name, string text);
        void GetAirline();
        void RefreshFBO();
        void populatefboDepartureComboBox();
        void CreateFbo(string text);
        void SearchFBO(string text);
        void getAirlineInfos();
        void RemoveAirline();
        void CheckAtLeastOneFBO();
        void SetTooltip(Control control, string v, ELogType info);
        List<Plane> GetPlanesATFBO();
        void SendCargoToHub(int value, int goodId);
        void EditAirline(string text, string v);
        void SetMapMode(bool mapSat);
        void SetInformationBoxList(EPanel airline, bool status);
        List<InformationBox> GetInformationBoxList();
        void HideInformationBoxList(EPanel mission, bool v);
        void SetMapView(Location location, int v);
        /// <summary>
        /// Sharing needs the job Guid and a livery id, while unsharing needs only the Guid.
        /// </summary>
        void ShareJobToWebDB(Guid guid, int sharedPlaneLiveryID);
        void UnShareJobToWebDB(Guid guid);
        void SetSubPanel(ESubPanel none);
        void RefreshSharedJobs();
        void RefreshHubInfos();
        List<Plane> GetAllPlanes();
    }
}
