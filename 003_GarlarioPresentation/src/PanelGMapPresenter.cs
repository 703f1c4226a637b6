/*
 * Connects the map view to the application controller and turns model objects into map drawing
 * calls. Traffic runs both ways: clicks, tooltips and selections raised by the view go straight to
 * the controller, while planes, jobs, flight logs, FBOs, markets and staff are looked up, turned
 * into Location lists and markers, and pushed to the view. Every airport or FBO lookup passes the
 * controller's IsMSFS2024 setting, so markers follow the selected simulator data set. Drawing
 * methods usually clear their own layer first, so repeated calls replace markers instead of
 * stacking them. The one piece of state shared between calls is the id of the plane last shown by
 * PlaneChanged.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;

namespace Garlario.Presentation
{
    public class PanelGMapPresenter : IPanelGMapPresenter, IPresenter<IPanelGmap>
    {
        /// <summary>
        /// The map view this presenter drives. The constructor sets the view's Presenter back to
        /// this instance, so the two are linked one to one.
        /// </summary>
        private readonly IPanelGmap _view;
        /// <summary>
        /// Source of settings, the current plane and the player. It also receives every user action
        /// that this presenter only relays.
        /// </summary>
        private readonly IApplicationController _appController;
        public IPanelGmap View { get => _view; }

        public bool ShowAirports { get; set; }

        /// <summary>
        /// Id of the plane whose departure airport is currently drawn. It starts at -1 so the first
        /// Started call with a current plane always redraws, assuming real plane ids are never -1.
        /// </summary>
        private int currentPlane = -1;
        private Location currentLoc = null;

        public PanelGMapPresenter(IPanelGmap view, IApplicationController applicationController)
        {
            this._view = view;
            this._appController = applicationController;
            // The back reference lets the view call methods such as ShowAirportToolTip or
            // ChangeSelectedJob on this presenter. It must be set before the view raises any such
            // event.
            this._view.Presenter = this;
        }

        public void Run()
        {
        }


        /// <summary>
        /// Redraws the departure marker only when the controller's current plane differs from the
        /// one last drawn. Example: currentPlane is 5 and the current plane now has Id 7, so
        /// PlaneChanged runs and currentPlane becomes 7; a second Started call then does nothing.
        /// </summary>
        public void Started()
        {

            // The null check comes first, so with no current plane nothing is drawn and
            // currentPlane keeps its old value.
            if(_appController.GetCurrentPlane() != null && _appController.GetCurrentPlane().Id != currentPlane)
            {
                PlaneChanged(_appController.GetCurrentPlane());
            }
        }

        /// <summary>
        /// Centers the map on one location and passes the fixed value 8 as the view's second
        /// argument. DrawLogLine uses this to focus on a flight's departure.
        /// </summary>
        public void SetMapView(Location location)
        {
            this._view.SetMapView(location, 8);
        }


        /// <summary>
        /// Builds a list with the plane's departure airport first, followed by the arrival location
        /// of every job the plane carries. The view then fits its viewport to that list. A plane
        /// with no jobs gives a one-point list holding only its airport.
        /// </summary>
        public void SetSmartView(Plane plane)
        {
            List<Location> locations = new List<Location>();
            Airport departure = Airport.GetAirport(plane.AirportIcao, _appController.GetSettings().IsMSFS2024);
            locations.Add(departure.Location);
            foreach (Job j in plane.GetJobs())
            {
                locations.Add(j.ArrivalLocation);
            }
            _view.SetSmartView(locations);
        }



        /// <summary>
        /// Draws the given airport through the view's SetArrivalIcon. PlaneChanged and Update use
        /// the same view call to mark a plane's departure airport.
        /// </summary>
        public void SetDeparture(Airport airport)
        {
            _view.SetArrivalIcon(airport);
        }

        public void SetArrivalMarketIcon(Airport airport)
        {
            _view.SetArrivalMarketIcon(airport);
        }

        /// <summary>
        /// A position is drawn only when both coordinates are non-zero. For example, (0, 12.5) or
        /// (43.6, 0) is skipped, so a blank position never moves the plane marker.
        /// </summary>
        public void UpdatePlayerPlanePosition(Plane plane)
        {
            if (plane.Location.Latitude != 0 && plane.Location.Longitude != 0)
            {
                _view.UpdatePlayerPlanePosition(plane);
            }
        }

        /// <summary>
        /// Records the plane id before drawing. Started compares against this id to avoid redrawing
        /// the same plane.
        /// </summary>
        public void PlaneChanged(Plane plane)
        {
            currentPlane= plane.Id;
            Airport depart = Airport.GetAirport(plane.AirportIcao, _appController.GetSettings().IsMSFS2024);
            _view.SetArrivalIcon(depart);
        }

        /// <summary>
        /// Tooltip display, right-click menus and selection changes below belong to the controller.
        /// The presenter keeps no state for them and only relays the arguments.
        /// </summary>
        public void ShowAirportToolTip(string tooltipText)
        {
            _appController.ShowAirportToolTip(tooltipText);
        }
        public void ShowRightClickMenu(string ICAO)
        {
            _appController.ShowRightClickMenu(ICAO);
        }
        public void HideAirportToolTip()
        {
            _appController.HideAirportToolTip();
        }

        /// <summary>
        /// The isFreelanceJob flag is passed unchanged, so the controller decides which job list
        /// the id belongs to.
        /// </summary>
        public void ChangeSelectedJob(Guid jobId, bool isFreelanceJob)
        {
            _appController.ChangeSelectedJob(jobId, isFreelanceJob);
        }

        

        public void ChangeSelectedJobFreelance(Guid jobId)
        {
            _appController.ChangeSelectedJobFreelance(jobId);
        }

        public void ChangeSelectedQualif(int qualifiid)
        {
            _appController.ChangeSelectedQualif(qualifiid);
        }
        public void ChangeSelectedGood(int id)
        {
            _appController.ChangeSelectedGood(id);
        }

        public void ChangeSelectedMarketPlane(int pmid)
        {
            _appController.ChangeSelectedMarketPlane(pmid);
        }
        
        public void ChangeSelectedSearchedGood(int id)
        {
            _appController.ChangeSelectedSearchedGood(id);
        }

        /// <summary>
        /// Draws one leg for a job. With a non-empty Escale, the line runs from EscaleLocation to
        /// ArrivalLocation and nothing else is added. Otherwise it runs from DepartureLocation to
        /// ArrivalLocation, and the live path for job.LiveId is also requested.
        /// </summary>
        public void DrawJobLine(Job job)
        {
            // Both null and empty string count as having no Escale, so either one takes the
            // departure-to-arrival branch.
            if(job.Escale != null && job.Escale !="")
            {
                _view.AddPolyLine(new List<Location>()
                {
                    job.EscaleLocation,
                    job.ArrivalLocation
                });
            }
            else
            {
                _view.AddPolyLine(new List<Location>()
                {
                    job.DepartureLocation,
                    job.ArrivalLocation
                });
                _view.AddLiveAirlinePath(job.LiveId);
            }      
        }

        /// <summary>
        /// A null FBO leaves the map unchanged. Otherwise every line returned by GetLines is handed
        /// to the view in one call.
        /// </summary>
        public void ShowAllLinesOnMap(FBO fbo)
        {
            if (fbo != null) { 
               List<FBOLine> fBOLines = fbo.GetLines();
                _view.ShowAllLinesOnMap(fBOLines);
            }
        }

        /// <summary>
        /// Looks the FBO up by its Guid in the current simulator data set and then draws all of its
        /// lines, as the FBO overload does.
        /// </summary>
        public void ShowAllLinesOnMap(Guid guid)
        {
            Boolean isWorker = true;
            FBO fbo = FBO.GetFBO(guid, this._appController.GetSettings().IsMSFS2024);
            List<FBOLine> fBOLines = fbo.GetLines();
            _view.ShowAllLinesOnMap(fBOLines);
        }

        /// <summary>
        /// Turns the Guid coming from the slider into the FBO's Id before passing it on, because
        /// the controller's method takes the Id.
        /// </summary>
        public void ShowFBOClickedOnSlider(Guid guid)
        {
            Boolean isWorker = true;
            FBO fbo = FBO.GetFBO(guid, _appController.GetSettings().IsMSFS2024);
            _appController.ShowFBOClickedOnSlider(fbo.Id);
        }

        /// <summary>
        /// Fetches every FBO for the given id. A non-empty result is drawn as icons. An empty
        /// result clears the FBO layer, so icons from an earlier call do not linger.
        /// </summary>
        public void ShowAllFBOsOnMap(int id)
        {
            var fbos = new List<FBO>();
            fbos = FBO.getAllFBO(id, _appController.GetSettings().IsMSFS2024);

            if (fbos.Count > 0)
            {
                _view.AddFBOIcon(fbos);
            }
            else
            {
                _view.CleanFboMap();
            }
            
        }

        /// <summary>
        /// Rebuilds the briefing layer for a plane. The layer is cleared first, then the departure
        /// marker, one line for the first job only, and a target icon for each job are added. A
        /// null plane just clears the layer.
        /// </summary>
        public void Update(Plane plane)
        {
            // A non-null plane with no AirportIcao returns before the clear, so the existing
            // briefing drawing stays on screen. A null plane gets past this check and only has the
            // layer cleared.
            if(plane != null && plane.AirportIcao == null) {
                return;
            }
            _view.CleanBrieffingMap();
            if (plane != null)
            {
                Airport depart = Airport.GetAirport(plane.AirportIcao, _appController.GetSettings().IsMSFS2024);
                _view.SetArrivalIcon(depart);
                List<Job> jobs = plane.GetJobs();
                if (jobs.Count > 0)
                {
                    // Only the first job decides the line. For a VipHelico job, the line starts at
                    // the job's own DepartureLocation instead of the plane's airport, since that
                    // job may start somewhere else.
                    if(jobs.First().Type == EJobType.VipHelico)
                    {
                        _view.AddPolyLine(new List<Location>()
                        {
                            jobs.First().DepartureLocation,
                            jobs.First().ArrivalLocation
                        });
                    }
                    else
                    {
                        _view.AddPolyLine(new List<Location>()
                        {
                            depart.Location,
                            jobs.First().ArrivalLocation
                        });
                    }
                    
                }
                // Target icons are added for every job, including the ones that get no line.
                foreach (Job j in jobs)
                {
                    _view.AddTargetIcon(j);
                }
            }
        }

        public void AddTargetIcon(Location location, string tooltip)
        {
            _view.AddTargetIcon(location, tooltip);
        }
        /// <summary>
        /// Clears the targets by removing the searched-goods icons. Other target layers, such as
        /// the qualification icons cleared by RemoveAllTargetIcon, are left alone.
        /// </summary>
        public void ClearTargets()
        {
            _view.RemoveAllSearchedGoodsIcon();
        }
        public void UpdatePolyline(List<Location> locations)
        {
            _view.UpdatePolyline(locations);
        }
        /// <summary>
        /// Looks up both airports of a flight log, draws the line between them, places the log
        /// icons and finally centers on the departure. The view's SetLogIcons takes the arrival
        /// before the departure.
        /// </summary>
        public void DrawLogLine(FlightLog fl)
        {
            Airport departure = Airport.GetAirport(fl.Departure, _appController.GetSettings().IsMSFS2024);
            Airport arrival = Airport.GetAirport(fl.Arrival, _appController.GetSettings().IsMSFS2024);
            _view.AddPolyLine(new List<Location>()
                {
                    departure.Location,
                    arrival.Location
                });
            _view.SetLogIcons(arrival, departure);
            SetMapView(departure.Location);
        }

        /// <summary>
        /// Draws a log leg on the view's all-logs layer without moving the map, so it can be called
        /// once per log to show a whole history. Like SetLogIcons, SetAllLogIcons takes the arrival
        /// first.
        /// </summary>
        public void DrawAllLogLine(FlightLog fl)
        {
            Airport departure = Airport.GetAirport(fl.Departure, _appController.GetSettings().IsMSFS2024);
            Airport arrival = Airport.GetAirport(fl.Arrival, _appController.GetSettings().IsMSFS2024);
            _view.AddAllLogPolyLine(new List<Location>()
                {
                    departure.Location,
                    arrival.Location
                });
            _view.SetAllLogIcons(arrival, departure);
        }

        public void ClearAllChildrens()
        {
             _view.ClearAllChildrens();
            
        }

        /// <summary>
        /// Marks each distinct airport where market aircraft are parked, then fits the map to those
        /// airports plus the player's departure.
        /// </summary>
        public void AddMarketAircrafts(Airport departure, List<MarketPlane> aircrafts)
        {
            var airports_icao = new List<string>();
            var locations = new List<Location>();
            // Collects each Location code once, keeping first-seen order. Example: aircraft at A,
            // B, A give the list A, B, so two lookups and two icons.
            foreach (MarketPlane m in aircrafts)
            {
                if (!airports_icao.Contains(m.Location))
                {
                    airports_icao.Add(m.Location);
                }
            }
            foreach(string icao in airports_icao)
            {
                var temp = Airport.GetAirport(icao, _appController.GetSettings().IsMSFS2024);
                // Codes that match no airport in the current data set get neither an icon nor a
                // place in the viewport.
                if(temp != null)
                {
                    locations.Add(temp.Location);
                    _view.AddAircraftMarketIcon(temp);
                }
                
            }
            // The departure goes in last, so the viewport covers the player's position even when
            // no market airport resolves.
            locations.Add(departure.Location);
            _view.SetSmartView(locations);
        }

        /// <summary>
        /// Works like AddMarketAircrafts but uses MarketGood.Icao, deduplicated the same way, and
        /// draws goods-market icons.
        /// </summary>
        public void AddMarketGoods(Airport departure, List<MarketGood> searchedGoods)
        {
            var airports_icao = new List<string>();
            var locations = new List<Location>();
            foreach (MarketGood m in searchedGoods)
            {
                if (!airports_icao.Contains(m.Icao))
                {
                    airports_icao.Add(m.Icao);
                }
            }
            foreach (string icao in airports_icao)
            {
                var temp = Airport.GetAirport(icao, _appController.GetSettings().IsMSFS2024);
                if (temp != null)
                {
                    locations.Add(temp.Location);
                    _view.AddGoodtMarketIcon(temp);
                }
            }
            locations.Add(departure.Location);
            _view.SetSmartView(locations);
        }
        public void setMapMode(EMapMode mode) { 
            _view.SetMapMode(mode);
        }
        /// <summary>
        /// Builds a Location from the SimConnect latitude and longitude and only recenters the map;
        /// no marker is added or moved.
        /// </summary>
        public void SetMapCenter(SimconnectData scData)
        {
            Location loc = new Location(scData.Latitude, scData.Longitude);
            _view.SetMapCenter(loc);
        }
        public void SetPolyline(List<Location>locations)
        {
            _view.AddPolyLine(locations);
        }

        /// <summary>
        /// Shows staff on the map. Pilots that are not Tired get pilot icons. When pilots exist,
        /// non-Tired flight attendants are drawn too, and their airports are added to the same
        /// airport list, so one SetStaffAirportIcon call marks the airports of both groups. When
        /// there are no pilots, the pilot layer is cleared and the flight-attendant block further
        /// down does the work.
        /// </summary>
        public void ShowAllStaffPilotsOnMap()
        {
            var settings = _appController.GetSettings();
            var allStaffPilots = StaffPilot.GetAllSfaffPilots(_appController.GetPlayer().Id, settings.IsMSFS2024);
            List<StaffPilot> filtredSP = new List<StaffPilot>();
            List<Airport> airports = new List<Airport>();
            // The departure marker is removed before staff are drawn, so the staff view does not
            // show a plane's airport.
            _view.RemoveDepartureIcon();
            if (allStaffPilots.Count > 0)
            {
                foreach (StaffPilot s in allStaffPilots)
                {
                    if (s.Airport == null)
                    {
                        s.Location = "LFMN";
                        s.Save();
                        break;
                    }
                    AiPilot testobj = new AiPilot(s.PilotAIId);
                    // Tired pilots are left out of both the icon list and the airport list.
                    if (s.Status != EStaffPilotStatus.Tired)
                    {
                        filtredSP.Add(s);
                        Airport temp = Airport.GetAirport(s.Location, settings.IsMSFS2024);
                        airports.Add(temp);
                    }

                }
                // The full filtered list goes in one call. An empty list still reaches the view
                // when every pilot is Tired.
                _view.AddStaffPilotIcon(filtredSP);

                //FLightAtt coté
                var allStaffFA = StaffFlightAttendant.GetAllSfaffFA(_appController.GetPlayer().Id, settings.IsMSFS2024);
                List<StaffFlightAttendant> filtredFA = new List<StaffFlightAttendant>();
                List<Airport> airportsFA = new List<Airport>();
                if (allStaffFA.Count > 0)
                {
                    foreach (StaffFlightAttendant s in allStaffFA)
                    {
                        if (s.Airport == null)
                        {
                            s.Location = "LFMN";
                            s.Save();
                            break;
                        }
                        AiFlightAttendant testobj = new AiFlightAttendant(s.FlightAtAIId);
                        if (s.Status != EStaffPilotStatus.Tired)
                        {
                            filtredFA.Add(s);
                            Airport temp = Airport.GetAirport(s.Location, settings.IsMSFS2024);
                            airports.Add(temp);
                        }

                    }
                }
                // Called even when the player has no flight attendants; the view then gets an
                // empty list.
                _view.AddStaffFAIcon(filtredFA);
                //airport
                _view.SetStaffAirportIcon(airports);
            }
            else
            {
                // The GarlaRioOSM map type clears only the pilot layer. Other map types clear the
                // whole staff layer.
                if (_appController.GetSettings().MapType == EMapType.GarlaRioOSM)
                {
                    _view.CleanStaffPilotMap();
                }
                else
                {
                    _view.CleanStaffMap();
                }
            }
            // With no pilots, the pilot-layer clear above has already run. This block then draws
            // non-Tired flight attendants and their airports, or clears the flight-attendant layer
            // (GarlaRioOSM) or the whole staff layer when there are none.
            if (allStaffPilots.Count == 0)
            {
                var allStaffFA = StaffFlightAttendant.GetAllSfaffFA(_appController.GetPlayer().Id, settings.IsMSFS2024);
                List<StaffFlightAttendant> filtredFA = new List<StaffFlightAttendant>();
                List<Airport> airportsFA = new List<Airport>();
                if (allStaffFA.Count > 0)
                {
                    foreach (StaffFlightAttendant s in allStaffFA)
                    {
                        if (s.Airport == null)
                        {
                            s.Location = "LFMN";
                            s.Save();
                            break;
                        }
                        AiFlightAttendant testobj = new AiFlightAttendant(s.FlightAtAIId);
                        if (s.Status != EStaffPilotStatus.Tired)
                        {
                            filtredFA.Add(s);
                            Airport temp = Airport.GetAirport(s.Location, settings.IsMSFS2024);
                            airports.Add(temp);
                        }

                    }
                    _view.AddStaffFAIcon(filtredFA);
                    //airport
                    _view.SetStaffAirportIcon(airports);


                }
                else
                {
                    // Same per-map-type choice as for pilots, applied here to the flight-attendant
                    // layer.
                    if (_appController.GetSettings().MapType == EMapType.GarlaRioOSM)
                    {
                        _view.CleanStaffFAMap();
                    }
                    else
                    {
                        _view.CleanStaffMap();
                    }
                }
            }
        }

        /// <summary>
        /// Flight-attendant-only version of the staff display. Non-Tired attendants and their
        /// airports are drawn into a list of their own. With none, the attendant layer is cleared
        /// under GarlaRioOSM, and the whole staff layer under other map types.
        /// </summary>
        public void ShowAllStaffFAOnMap()
        {
            var settings = _appController.GetSettings();
            var allStaffFA = StaffFlightAttendant.GetAllSfaffFA(_appController.GetPlayer().Id, settings.IsMSFS2024);
            List<StaffFlightAttendant> filtredFA = new List<StaffFlightAttendant>();
            List<Airport> airportsFA = new List<Airport>();
            _view.RemoveDepartureIcon();
            if (allStaffFA.Count > 0)
            {
                foreach (StaffFlightAttendant s in allStaffFA)
                {
                    if (s.Airport == null)
                    {
                        s.Location = "LFMN";
                        s.Save();
                        break;
                    }
                    AiFlightAttendant testobj = new AiFlightAttendant(s.FlightAtAIId);
                    if (s.Status != EStaffPilotStatus.Tired)
                    {
                        filtredFA.Add(s);
                        Airport temp = Airport.GetAirport(s.Location, settings.IsMSFS2024);
                        airportsFA.Add(temp);
                    }

                }
                _view.AddStaffFAIcon(filtredFA);
                //airport
                _view.SetStaffAirportIcon(airportsFA);
            }
            else
            {
                if (_appController.GetSettings().MapType == EMapType.GarlaRioOSM)
                {
                    _view.CleanStaffFAMap();
                }
                else
                {
                    _view.CleanStaffMap();
                }
            }
        }

        /// <summary>
        /// Manager airports are collected only for non-empty Location values, but every manager is
        /// passed to AddStaffManagerIcon. A player with no managers gets the manager layer cleared.
        /// </summary>
        public void ShowAllStaffManagersOnMap()
        {
            var settings = _appController.GetSettings();
            var allStaffManagers = StaffManager.GetAllStaffManagers(_appController.GetPlayer().Id);
            List<Airport> airports = new List<Airport>();
            _view.RemoveDepartureIcon();
            if (allStaffManagers.Count > 0)
            {
                foreach (StaffManager s in allStaffManagers)
                {
                    // verify if location is not empty
                    if (s.Location != "")
                    {
                        Airport temp = Airport.GetAirport(s.Location, settings.IsMSFS2024);
                        airports.Add(temp);
                    }

                }
                _view.AddStaffManagerIcon(allStaffManagers);
                _view.SetStaffAirportIcon(airports);


            }
            else
            {
                _view.CleanStaffManagerMap();
            }
        }

        /// <summary>
        /// Fits the map to the manager's single airport. If the Location resolves to no airport,
        /// the map stays as it is.
        /// </summary>
        public void ShowSelectedStaffManager(StaffManager sm)
        {
            List<Location> locations = new List<Location>();
            Airport airport = Airport.GetAirport(sm.Location, _appController.GetSettings().IsMSFS2024);
            if (airport != null)
            {
                locations.Add(airport.Location);
                this.SetSmartView(locations);
            }
        }

        /// <summary>
        /// Same as ShowSelectedStaffManager, applied to a flight attendant's Location.
        /// </summary>
        public void ShowSelectedFAManager(StaffFlightAttendant sm)
        {
            List<Location> locations = new List<Location>();
            Airport airport = Airport.GetAirport(sm.Location, _appController.GetSettings().IsMSFS2024);
            if (airport != null)
            {
                locations.Add(airport.Location);
                this.SetSmartView(locations);
            }
        }

        /// <summary>
        /// Focuses on one staff pilot. Job icons are cleared, icons are added for the plane's jobs
        /// that an AI pilot can fly, an arc is drawn for the first job, and the map is fitted to
        /// the pilot's airport plus those arrivals.
        /// </summary>
        public void ShowSelectedStaffPilotJobs(StaffPilot sp)
        {
            List<Location> locations = new List<Location>();

            // Reads sp.Airport without a null check, so the pilot must have a resolvable airport
            // here.
            locations.Add(sp.Airport.Location);


            // remove all jobicons
            _view.RemoveAllJobIcons();

            _view.RemoveAllAiPilotJobArrivalIcons();
            Plane aiPlane = sp.Plane;
            if (aiPlane != null)
            {
                List<Job> jbs = aiPlane.GetJobs();
                foreach (Job j in jbs)
                {
                    // Jobs that fail IsFlyableByAIPilot get no icon and do not widen the viewport.
                    if (j.IsFlyableByAIPilot())
                    {
                        locations.Add(j.ArrivalLocation);
                        Airport testoAeroport = Airport.GetAirport(j.Arrival, _appController.GetSettings().IsMSFS2024);
                        _view.AddAiPilotJobIcon(j);
                    }
                }
                // The arc uses jbs[0] whether or not that job passed the AI filter, and lists its
                // arrival before its departure.
                if (jbs.Count > 0)
                {
                    _view.AddPolyArcLine(new List<Location>()
                        {
                            jbs[0].ArrivalLocation,
                            jbs[0].DepartureLocation
                        });
                }
            }
            // Without a plane, the list holds only the pilot's airport, so the map fits to that
            // single point.
            this.SetSmartView(locations);
        }
        /// <summary>
        /// Overload for a pilot already in flight. It redraws the flyable job icons like the
        /// StaffPilot overload but draws no arc. It then centers on the flight's current latitude
        /// and longitude instead of fitting a viewport.
        /// </summary>
        public void ShowSelectedStaffPilotJobs(AiPilotFlight aiflight)
        {
            Location aipilotCenter = new Location(aiflight.CurrentLat, aiflight.CurrentLon);
            // remove all jobicons
            _view.RemoveAllJobIcons();

            _view.RemoveAllAiPilotJobArrivalIcons();
            Plane aiPlane = aiflight.StaffPilot.Plane;
            if (aiPlane != null)
            {
                List<Job> jbs = aiPlane.GetJobs();

                foreach (Job j in jbs)
                {
                    if (j.IsFlyableByAIPilot())
                    {

                        Airport testoAeroport = Airport.GetAirport(j.Arrival, _appController.GetSettings().IsMSFS2024);
                        _view.AddAiPilotJobIcon(j);

                    }

                }
            }
            _view.SetMapCenter(aipilotCenter);
        }

        /// <summary>
        /// Removes staff airport icons first so that only airborne markers stay, then adds one
        /// flying icon per flight. An empty list just clears those airport icons.
        /// </summary>
        public void refreshStaffPilotFlightOnMap(List<AiPilotFlight> aiPilotFlights)
        {
            List<StaffPilot> filtredSP = new List<StaffPilot>();
            _view.RemoveAllStaffAirportIcon();
            if (aiPilotFlights.Count() > 0)
            {
                foreach (AiPilotFlight sp in aiPilotFlights)
                {
                    _view.AddFlyingStaffPilotIcon(sp);

                }
            }

        }

        /// <summary>
        /// Clears target icons, marks the pilot's airport, then adds one icon per qualification
        /// location carrying the market name, the location code and the record id.
        /// </summary>
        public void ShowQualificationOnMap(List<QualificationLocation> qualificationLocations, Airport pilotAirport)
        {
            List<Location> locations = new List<Location>();
            _view.RemoveAllTargetIcon();
            _view.SetArrivalIcon(pilotAirport);
            if (qualificationLocations.Count > 0)
            {
                foreach (QualificationLocation qualificationLocation1 in qualificationLocations)
                {
                    // The result is used without a null check, so every qualification Location
                    // must resolve to an airport in the current data set.
                    Airport airport = Airport.GetAirport(qualificationLocation1.Location, _appController.GetSettings().IsMSFS2024);
                    _view.AddQualificationIcon(airport.Location,qualificationLocation1.QualificationMarket.Name ,qualificationLocation1.Location,qualificationLocation1.Id);

                    locations.Add(airport.Location);


                }
                // The viewport covers only the qualification airports; the pilot's airport marker
                // is not in the list.
                this.SetSmartView(locations);
            }
            else
            {
                // netoyage de la carte
                _view.RemoveAllTargetIcon(); 
            }
        }


        /// <summary>
        /// Redraws the goods-market layer. Each MarketGood gets an icon with its good name, Icao,
        /// id and TradeType, and the map is fitted to every resolved airport.
        /// </summary>
        public void ShowGoodMarketOnMap(List<MarketGood> searchedGoods, Airport pilotAirport)
        {
            List<Location> locations = new List<Location>();
            _view.RemoveAllSearchedGoodsIcon();
            _view.SetArrivalIcon(pilotAirport);
            if (searchedGoods.Count > 0)
            {
                foreach (MarketGood marketGood in searchedGoods)
                {
                    Airport airport = Airport.GetAirport(marketGood.Icao, _appController.GetSettings().IsMSFS2024);
                    // Entries whose Icao matches no airport are skipped. If all of them are
                    // skipped, SetSmartView receives an empty list.
                    if (airport == null)
                    {
                        continue;
                    }
                     _view.AddGoodMarketIcon(airport, marketGood.Good.Name, marketGood.Icao, marketGood.Id, marketGood.TradeType);
                    locations.Add(airport.Location);
                }
                this.SetSmartView(locations);
            }
            else
            {
                _view.RemoveAllSearchedGoodsIcon();
            }
        }
        /// <summary>
        /// If either airport is null, no line is drawn and nothing else changes.
        /// </summary>
        public void DrawQualificationLine(Airport airport1, Airport airport2)
        {
            // draw a line between departure and arrival
            if (airport1 != null && airport2 != null)
            {
                _view.AddPolyLine(new List<Location>()
                {
                    airport1.Location,
                    airport2.Location
                });
            }
        }
        /// <summary>
        /// Replaces the nearby-airport markers with the airports within radius of loc.
        /// Helicopter-only filtering is on when the current plane's model type is Helicopter.
        /// </summary>
        public void SetNearbyAirportsOnMap(Location loc, int radius, EPanel panel)
        {
            // Use the view as a Control to check/marshal to UI thread
            var control = _view as System.Windows.Forms.Control;
            // When the view is a WinForms control and the call comes from another thread, the
            // whole method is re-run on the UI thread through Invoke, and this call returns.
            // Touching the control from a worker thread would throw.
            if (control != null && control.InvokeRequired)
            {
                control.Invoke(new Action(() => SetNearbyAirportsOnMap(loc, radius, panel)));
                return;
            }

            var plane = _appController.GetCurrentPlane();
            bool isHelicopter = false;
            if (plane != null)
            {
                // Exact string match. A null current plane leaves isHelicopter false.
                isHelicopter = plane.Model.GetTypeString() == "Helicopter";
            }

            List<Airport> nearbyAirports = Airport.GetNearAirports(loc, radius, _appController.GetSettings().IsMSFS2024, false, isHelicopter);
            // The layer is cleared only after the lookup, right before the new icons go in, so
            // repeated calls replace the markers instead of adding to them.
            _view.CleanNearbyAirportMap();
            foreach (Airport airport in nearbyAirports)
            {
                // Each icon carries the airport's category and the calling panel, so the view can
                // style and route clicks per panel.
                _view.AddNearbyAirportIcon(airport, airport.GetCategory(), panel);
            }
        }
        public void SetSmartView(List<Location> locations)
        {
            _view.SetSmartView(locations);
        }
        public void SetAircraftMarketIcon(Airport airport)
        {
            _view.AddAircraftMarketIcon(airport);
        }
        public void AddGoodtMarketIcon(Airport airport)
        {
            _view.AddGoodtMarketIcon(airport);
        }
        public void RemoveLine()
        {
            _view.RemovePolyline();
        }
        public void CleanNearbyAirportMap()
        {
            _view.CleanNearbyAirportMap();
        }

        public void GetPlayerId()
        {
        }

        /// <summary>
        /// Passes the current player's id to the view's SetBingKey.
        /// </summary>
        public void GetBingKey()
        {
            var player_id = _appController.GetPlayer().Id;
            _view.SetBingKey(player_id);
        }

        public void AddMissionPlot(Location location, string tooltip, string color)
        {
            _view.AddMissionPlot( location,  tooltip,  color);
        }

        public void RemoveAllmissionPlots()
        {
            _view.RemoveAllmissionPlots();
        }

        public void SetBrieffingMapCenterAndButton(bool v)
        {
            _appController.SetBrieffingMapCenterAndButton(v);
        }

        public void ShowWreckIcon(Wreck wreck)
        {
            _view.ShowWreckIcon(wreck);
        }

        public void RemoveWreckIcon()
        {
            _view.RemoveWreckIcon();
        }

        public void ContextMenuAirportClicked(string icao, string menuClicked)
        {
            _appController.ContextMenuAirportClicked(icao, menuClicked);
        }

        public void AiPilotPlaneClicked(int pilotId)
        {
            _appController.AiPilotPlaneClicked(pilotId);
        }

        public void AiManagerClicked(int managerId)
        {
            _appController.AiManagerClicked(managerId);
        }

        public void AiFAClicked(int faID )
        {
            _appController.AiFAClicked(faID);
        }

        public void AirportFBOClicked(string icao , EButtonClicked buttonClicked)
        {
            _appController.AirportFBOClicked(icao , buttonClicked);
        }

        public void ShowNearbyAirportsOnMapWithoutPanelInfo(Location location)
        {
            _appController.ShowNearbyAirportsOnMap(location);
        }

        public void SetHomebaseLocation(Location location)
        {
            _appController.SetHomebaseLocation(location);
        }

        /// <summary>
        /// Passes the homebase drawing parameters through unchanged. centerMap defaults to true, so
        /// callers must pass false to draw without recentering.
        /// </summary>
        public void DrawHomebaseOnMap(double lat, double lon, 
            int intAltitude, int intheading, string runwaySize, string runwaySurface,
            double magvar , string hangarType, bool locationChange, bool centerMap=true)
        {
            _view.DrawHomebaseOnMap(lat, lon, intAltitude,intheading, runwaySize, runwaySurface,
                magvar, hangarType,  locationChange , centerMap);
        }

        public void ShowAirportBox(Location location)
        {
            _appController.ShowAirportBox(location);
        }

        public void ShowAirportBoxOnMap(Airport icaoAirport)
        {
            _view.ShowAirportBoxOnMap(icaoAirport);
        }

        /// <summary>
        /// Exposes the controller's settings to the view, which holds no controller reference of
        /// its own.
        /// </summary>
        public Settings GetSettings()
        {
            return _appController.GetSettings();
        }
    }
}
