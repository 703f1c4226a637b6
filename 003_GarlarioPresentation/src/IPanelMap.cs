/*
 * Declares every marker and line a map view must draw: FBO, job, arrival, target, staff, manager,
 * AI pilot, qualification, nearby airport, market, mission plot and wreck icons, plus polylines
 * and view control. Most drawing calls come as an add paired with a remove or clean member, so a
 * presenter can later take off what it added through the matching member. ShowAirports is the only
 * property and is read-only, so the view holds that flag and callers can only read it.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System.Collections.Generic;

namespace Garlario.Presentation
{
    public interface IPanelMap : IView<IPanelMapPresenter>
    {
        bool ShowAirports { get; }
        void AddFBOIcon(List<FBO> fbo);
        void AddFBOLineIcon(Airport airport);
        void AddFboLinePolyline(List<Location> locations);
        void AddJobArrivalIcon(Airport airport);
        void AddJobIcon(Job job);
        void AddPolyLine(List<Location> locations);
        void AddAllLogPolyLine(List<Location> locations);
        /// <summary>
        /// This overload takes a Job; the next one takes a bare Location with its own tooltip text.
        /// </summary>
        void AddTargetIcon(Job job);
        void AddTargetIcon(Location location, string tooltip);
        void CleanBrieffingMap();
        void CleanFboMap();
        void CleanMissionMap();
        void HideAllJobByType(EJobType type);
        /// <summary>
        /// Hides a job icon by its Guid, while RemoveJobIcon takes the Job itself.
        /// </summary>
        void HideJobIcon(System.Guid guid);
        void InitializeComponent();
        void RemoveAllFboIcons();
        void RemoveAllJobArrivalIcons();
        void RemoveAllJobIcons();
        void RemoveAllTargetIcon();
        void RemoveDepartureIcon();
        void RemoveFboLineIcon();
        void RemoveFboLinePolyline();
        void RemoveJobArrivalIcon(Airport airport);
        void RemoveJobIcon(Job job);
        void SetArrivalIcon(Airport airport);
        /// <summary>
        /// Sets position and zoom together; SetMapCenter takes only a location, and SetSmartView
        /// takes a list of locations instead.
        /// </summary>
        void SetMapView(Location loc, int zoom);
        void ShowAllJobByType(EJobType type);
        void SetSmartView(List<Location> locations);
        void ShowAllLinesOnMap(List<FBOLine> fbls);
        void SetArrivalMarketIcon(Airport airport);
        void SetLogIcons(Airport arrival, Airport departure);
        void SetAllLogIcons(Airport arrival, Airport departure);
        void ClearAllChildrens();
        void UpdatePlayerPlanePosition(Plane plane);
        void AddAircraftMarketIcon(Airport airport);
        void AddGoodtMarketIcon(Airport airport);
        void AddStaffPilotIcon(List<StaffPilot> sp);
        void CleanStaffMap();
        void SetMapMode(EMapMode eMapMode);
        void SetMapCenter(Location loc);
        void SetStaffAirportIcon(List<Airport> airports);
        void RemoveAllStaffAirportIcon();
        void AddFlyingStaffPilotIcon(AiPilotFlight apf);
        void AddAiPilotJobArrivalIcon(Airport airport);
        void RemoveAllAiPilotJobArrivalIcons();
        void AddAiPilotJobIcon(Job job);
        void RemoveAllAiPilotJobIcons();
        void AddStaffManagerIcon(List<StaffManager> staffManagers);
        void UpdatePolyline(List<Location> locations);
        void RemovePolyline();
        /// <summary>
        /// The two location parameters have different types: a Location object and a string,
        /// followed by a name and an int id.
        /// </summary>
        void AddQualificationIcon(Location location1, string name, string location2, int id);
        void AddNearbyAirportIcon(Airport airport, int cat, EPanel panel);
        void CleanNearbyAirportMap();
        void SetBingKey(int playerId);
        /// <summary>
        /// The color is passed as a string, not as a Color value.
        /// </summary>
        void AddMissionPlot(Location location, string tooltip, string color);
        void RemoveAllmissionPlots();
        void ShowWreckIcon(Garlario.Core.Model.Wreck wreck);
        void RemoveWreckIcon();
        void AddGoodMarketIcon(Airport airport, string name, string icao, int id);
        void RemoveAllSearchedGoodsIcon();
        void CleanStaffManagerMap();
    }
}
