/*
 * Declares what a map presenter handles when the user acts on the map: selecting jobs,
 * qualifications, searched goods, AI pilots or managers, FBO clicks and airport context menu
 * items. Jobs and FBOs are identified by Guid; qualifications, goods, pilots and managers by int;
 * airports by ICAO string.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelMapPresenter : IPresenter<IPanelMap>
    {
        void ChangeSelectedJob(Guid jobId);
        void ChangeSelectedQualif(int qualifid);
        void ShowAllLinesOnMap(FBO fbo);
        void ShowAllLinesOnMap(Guid guid);
        void ShowFBOClickedOnSlider(Guid fboGuid);
        void GetPlayerId();
        void GetBingKey();
        void SetBrieffingMapCenterAndButton(bool v);
        void ContextMenuAirportClicked(string icao, string menuClicked);
        void ChangeSelectedSearchedGood(int databaseId);
        void AiPilotPlaneClicked(int pilotId);
        void AiManagerClicked(int pilotId);
        void AirportFBOClicked(string icao, EButtonClicked left);
        void ShowNearbyAirportsOnMapWithoutPanelInfo(Garlario.Core.Util.Location location);
        void ChangeSelectedJobFreelance(Guid jobId);
    }
}
