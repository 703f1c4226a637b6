/*
 * Declares the map panel's contract. IPanelGmap is drawn on through add calls paired with remove
 * or clean calls for each layer: FBOs and their lines, jobs and arrivals, targets, staff and AI
 * pilots, goods and aircraft markets, nearby airports, mission plots, wrecks and the homebase.
 * Positions arrive as Location values, Airport objects or raw latitude and longitude.
 * IPanelGMapPresenter receives the map's clicks and selections, mostly as a Guid, an int id or an
 * icao string, and returns Settings.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelGmap : IView<IPanelGMapPresenter>
    {
        void AddFBOIcon(List<FBO> fbo);
        void AddFBOLineIcon(Airport airport);
        void AddFboLinePolyline(List<Location> locations);
        void AddJobArrivalIcon(Airport airport);
        /// <summary>
        /// isFreelanceJob defaults to false; the presenter's ChangeSelectedJob takes a flag of the
        /// same name.
        /// </summary>
        void AddJobIcon(Job job, bool isFreelanceJob = false);
        /// <summary>
        /// Read-only through the interface.
        /// </summary>
        bool ShowAirports { get; }
        void AddLiveAirlinePath(string liveID);
        /// <summary>
        /// The path methods each take the points as a List&lt;Location&gt;.
        /// </summary>
        void AddPolyLine(List<Location> locations);
        void AddPolyArcLine(List<Location> locations);
        void AddAllLogPolyLine(List<Location> locations);
        void AddTargetIcon(Job job);
        /// <summary>
        /// A target can come from a Job or from a Location with an explicit tooltip string.
        /// </summary>
        void AddTargetIcon(Location location, string tooltip);
        void CleanBrieffingMap();
        void CleanFboMap();
        void CleanMissionMap();
        void HideAllJobByType(EJobType type);
        void HideJobIcon(System.Guid guid);
        /// <summary>
        /// The WinForms designer initialization method is exposed through the interface, so callers
        /// holding only IPanelGmap can invoke it.
        /// </summary>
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
        /// Takes the centre Location and an int zoom level.
        /// </summary>
        void SetMapView(Location loc, int zoom);
        void ShowAllJobByType(EJobType type);
        /// <summary>
        /// Takes a list of locations rather than one centre and a zoom.
        /// </summary>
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
        void AddStaffFAIcon(List<StaffFlightAttendant> sp);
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
        /// location1 is a Location while location2 is a string; the int id matches the id that
        /// ChangeSelectedQualif receives on the presenter.
        /// </summary>
        void AddQualificationIcon(Location location1, string name, string location2, int id);

        /// <summary>
        /// Each nearby airport icon carries an int cat and the EPanel it is added for;
        /// CleanNearbyAirportMap removes them.
        /// </summary>
        void AddNearbyAirportIcon(Airport airport, int cat, EPanel panel);
        void CleanNearbyAirportMap();
        /// <summary>
        /// The colour is passed as a string.
        /// </summary>
        void AddMissionPlot(Location location, string tooltip, string color);
        void RemoveAllmissionPlots();
        void ShowWreckIcon(Wreck wreck);
        void RemoveWreckIcon();
        /// <summary>
        /// Good market icons carry a name, an icao, a database id and an ETradeType; the
        /// presenter's selection methods take an int database id.
        /// </summary>
        void AddGoodMarketIcon(Airport airport, string name, string icao, int id, ETradeType tradeType);
        void RemoveAllSearchedGoodsIcon();
        void CleanStaffManagerMap();
        /// <summary>
        /// Takes raw latitude, longitude, altitude, heading and magvar values plus runway and
        /// hangar strings; centerMap defaults to true, so callers pass false to opt out.
        /// </summary>
        void DrawHomebaseOnMap(double lat, double lon, int intAltitude, int intheading, string runwaySize, string runwaySurface, double magvar, string hangarType, bool locationChange, bool centerMap=true);
        void ShowAirportBoxOnMap(Airport icaoAirport);
        /// <summary>
        /// Takes a player id; on the presenter, GetPlayerId and GetBingKey are both void.
        /// </summary>
        void SetBingKey(int playerId);
        void CleanStaffFAMap();
        void CleanStaffPilotMap();
    }

    public interface IPanelGMapPresenter : IPresenter<IPanelGmap>
    {
        void ChangeSelectedJob(System.Guid jobId, bool isFreelanceJob);
        void ChangeSelectedQualif(int qualifid);
        void ShowAllLinesOnMap(FBO fbo);
        void ShowAllLinesOnMap(System.Guid guid);
        void ShowFBOClickedOnSlider(System.Guid fboGuid);
        void GetPlayerId();
        void GetBingKey();
        void SetBrieffingMapCenterAndButton(bool v);
        /// <summary>
        /// The airport's icao and the clicked menu item both arrive as strings.
        /// </summary>
        void ContextMenuAirportClicked(string icao, string menuClicked);
        void ChangeSelectedSearchedGood(int databaseId);
        void AiPilotPlaneClicked(int pilotId);
        void AiManagerClicked(int pilotId);
        /// <summary>
        /// The EButtonClicked value tells the handler which mouse button was used.
        /// </summary>
        void AirportFBOClicked(string icao, EButtonClicked left);
        void ShowNearbyAirportsOnMapWithoutPanelInfo(Location location);
        void ChangeSelectedJobFreelance(System.Guid jobId);
        void SetHomebaseLocation(Location location);
        void ShowAirportBox(Location location);
        void AiFAClicked(int staffId);
        /// <summary>
        /// The tooltip and right-click handlers take the icao string; HideAirportToolTip needs
        /// none.
        /// </summary>
        void ShowAirportToolTip(string iCAO);
        void HideAirportToolTip();
        void ShowRightClickMenu(string iCAO);
        Settings GetSettings();
        void ChangeSelectedMarketPlane(int iD);
        void ChangeSelectedGood(int databaseId);
    }
}
