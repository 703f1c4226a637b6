/*
 * Part of the application controller that connects the presenters to the stored settings and the
 * game model. Presenters call in here to move nearby-airport overlays onto the map of whichever
 * panel is active, to save settings and job or runway filters, to drive the good-market map, and
 * to select grid rows. It also generates and reloads the timed wreck exploration point shown on
 * the briefing map. It frees the crew of a removed or ghosted plane and picks a replacement plane.
 * It recomputes cargo, passenger and fuel limits after cargo changes, and creates transit jobs for
 * hired AI pilots. Shared state such as settings, currentPanel, currentPlane, player and
 * currentWreck is read and written throughout.
 */
using CodeArtEng.Gauge;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario
{
    public partial class ApplicationController : IApplicationController
    {
        #region presenter use

        /// <summary>
        /// Draws nearby airports only on the map presenter of the panel that is active now, always
        /// passing 50 and that panel's own EPanel value. A null location does nothing on any panel.
        /// The plane market map draws whenever a location is given, while every other panel also
        /// needs its presenter's ShowAirports flag to be on.
        /// </summary>
        public void ShowNearbyAirportsOnMap(Location location)
        {
            if (currentPanel == EPanel.Mission)
            {
                if (missionMapPresenter.ShowAirports && location != null)
                {
                    missionMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Mission);
                }
            }
            if (currentPanel == EPanel.Briefing)
            {
                if (briefingMapPresenter.ShowAirports && location != null)
                {
                    briefingMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Briefing);
                }
            }
            if (currentPanel == EPanel.Qualification)
            {
                if (qualificationMapPresenter.ShowAirports && location != null)
                {
                    qualificationMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Qualification);
                }
            }
            if(currentPanel == EPanel.PlaneMarket)
            {
                if(location != null)
                {
                    planeMarketMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.PlaneMarket);
                }
            }
            if (currentPanel == EPanel.Market)
            {
                if (goodMarketMapPresenter.ShowAirports && location != null)
                {
                    goodMarketMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Market);
                }
            }
            if (currentPanel == EPanel.Staff)
            {
                if (staffMapPresenter.ShowAirports && location != null)
                {
                    staffMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Staff);
                }
            }
            if (currentPanel == EPanel.Airline)
            {
                if (airlineMapPresenter.ShowAirports && location != null)
                {
                    airlineMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Airline);
                }
            }
            if (currentPanel == EPanel.Freelance)
            {
                if (freelanceMapPresenter.ShowAirports && location != null)
                {
                    freelanceMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Freelance);
                }
            }
        }

        /// <summary>
        /// Turns the "other airports" overlay on or off for the briefing, mission and freelance
        /// panels together. The qualification panel is switched off and cleared on every call,
        /// whatever status is passed.
        /// </summary>
        public void SetOtherAirportButton(bool status)
        {
            briefingPresenter.SetAirportsButton(status);
            missionPresenter.SetAirportsButton(status);
            freelancePresenter.SetAirportsButton(status);
            qualificationPresenter.SetAirportsButton(false);
            qualificationMapPresenter.CleanNearbyAirportMap();
            qualificationMapPresenter.ShowAirports = false;
            // When turning off, each map is cleared before its flag is dropped, so no markers are
            // left behind once ShowNearbyAirportsOnMap stops redrawing them.
            if (status == false)
            {
                briefingMapPresenter.CleanNearbyAirportMap();
                briefingMapPresenter.ShowAirports = false;
                missionMapPresenter.CleanNearbyAirportMap();
                missionMapPresenter.ShowAirports = false;
                freelanceMapPresenter.CleanNearbyAirportMap();
                freelanceMapPresenter.ShowAirports = false;
            }
            else
            {
                briefingMapPresenter.ShowAirports = true;
                missionMapPresenter.ShowAirports = true;
                freelanceMapPresenter.ShowAirports = true;
                // The flags are set before the parameterless ShowNearbyAirportsOnMap overload
                // runs, so the redraw on the active panel passes the ShowAirports check.
                ShowNearbyAirportsOnMap();
            }
        }

        public void ChangeSelectedQualif(int qualifid)
        {
            qualificationPresenter.SetSelectedQualifInGrid(qualifid);
        }

        public void ChangeSelectedGood(int id)
        {
            goodMarketPresenter.SetSelectedGood(id);
        }

        public void ChangeSelectedMarketPlane(int pmid)
        {
            planeMarketPresenter.SetSelectedPlane(pmid);
        }

        /// <summary>
        /// Copies the settings dialog values into settings and saves them in a single call, then
        /// stores the map key separately through APIKeys. JobFilter is cleared and Language is set
        /// to "English" on every call, whatever the dialog showed.
        /// </summary>
        public void UpdateSettings(bool tooltip, bool events, bool msfs, bool satMap, bool manualStart, bool autorefuel, bool failures,
                                    double eventProba, double failureProba, string communityFolder, string bingMapKey, bool is2024, 
                                    string community2024, string email)
        {
            // The stored key is read before SaveBingKey overwrites it, so the comparison below can
            // tell whether the user changed the key.
            string bingMapKey2 = APIKeys.GetBingKey();

            settings.Events = events;
            settings.JobFilter = "";
            settings.SatRoadMap = satMap;
            settings.EventProba = eventProba;
            settings.Autofuel = autorefuel;
            settings.CommunityFolder = communityFolder;
            settings.InMSFSText = msfs;
            settings.ManualStart = manualStart;
            settings.Language = "English";
            settings.Failures = failures;
            settings.FailureProba = failureProba;
            settings.ToolTip = tooltip;
            settings.IsMSFS2024 = is2024;
            settings.CommunityFolder24 = community2024;
            settings.playerUID = email;
            settings.Save();

            APIKeys.SaveBingKey(bingMapKey);
            // The map key is reloaded only on a real change; saving the same key again causes no
            // reload.
            if (bingMapKey2 != bingMapKey)
            {
                ReloadBingMapKey();
            }
            // sendTextMSFS is kept equal to the saved InMSFSText flag, so the runtime flag and the
            // stored setting stay in step after every save.
            if (settings.InMSFSText == true)
            {
                sendTextMSFS = true;
            }
            else
            {
                sendTextMSFS = false;
            }
        }

        /// <summary>
        /// Stores the window size string as given and saves it; nothing here checks its format.
        /// </summary>
        public void UpdateMainWindowSize(string size)
        {
            settings.Window = size;
            settings.Save();
        }

        /// <summary>
        /// Writes all eighteen job-type filter flags and saves them once. The FragilFilter
        /// parameter sets FilterSensitive, and the names otherwise match pairwise.
        /// </summary>
        public void UpdateFilters(bool CargoFilter, bool FragilFilter, bool ExpressFilter, bool IllicitFilter, bool PaxFilter, bool VIPFilter,
           bool HeliFilter, bool TouristFilter, bool SecretFilter, bool EmergencyFilter, bool SARFilter, bool WildFireFilter, bool ParachutistFilter,
           bool AdvertisingFilter, bool InterceptionFilter, bool AirlineFilter, bool HumanitarianFilter, bool DangerousFilter)
        {
            settings.FilterCargo = CargoFilter;
            settings.FilterSensitive = FragilFilter;
            settings.FilterExpress = ExpressFilter;
            settings.FilterIllicit = IllicitFilter;
            settings.FilterPax = PaxFilter;
            settings
                .FilterVIP = VIPFilter;
            settings.FilterVIPHelico = HeliFilter;
            settings.FilterTourist = TouristFilter;
            settings.FilterSecret = SecretFilter;
            settings.FilterEmergency = EmergencyFilter;
            settings.FilterSar = SARFilter;
            settings.FilterFire = WildFireFilter;
            settings.FilterParachut = ParachutistFilter;
            settings.FilterAdvertising = AdvertisingFilter;
            settings.FilterInterception = InterceptionFilter;
            settings.FilterHumanitarian = HumanitarianFilter;
            settings.FilterAirline = AirlineFilter;
            settings.FilterDangerous = DangerousFilter;

            settings.Save();
        }

        /// <summary>
        /// Stores the distance filter bounds as given; nothing here checks that rangeMin is no
        /// larger than rangeMax.
        /// </summary>
        public void UpdateDataFilters(int rangeMin, int rangeMax)
        {
            settings.FilterDistMax = rangeMax;
            settings.FilterDistMin = rangeMin;
            settings.Save();
        }

        public void HideSearchGoodPanel()
        {
            goodMarketPresenter.HideSearchGoodPanel();
        }

        /// <summary>
        /// Clears the nearby-airport markers and targets first, so only the searched goods remain.
        /// The goods are drawn relative to the current plane's airport, so with no current plane
        /// the map is simply left empty.
        /// </summary>
        public void ShowAllMarketGoodsOnMap(List<MarketGood> searchedGoods)
        {
            goodMarketMapPresenter.CleanNearbyAirportMap();
            goodMarketMapPresenter.ClearTargets();
            if (currentPlane != null)
            {
                Airport curentAirport = Airport.GetAirport(currentPlane.AirportIcao, settings.IsMSFS2024);
                goodMarketMapPresenter.ShowGoodMarketOnMap(searchedGoods, curentAirport);
            }
        }

        public void RemoveNearbyAirportsFromGoodMarketMap()
        {
            goodMarketMapPresenter.CleanNearbyAirportMap();
        }

        /// <summary>
        /// Prepares the good-market map for a departure airport and an optional comparison airport,
        /// given as ICAO codes. Either argument may be null, and that side is skipped.
        /// </summary>
        public void LoadGoodMarketMap(string location, string compare)
        {
            // ShowAirports is set before the ShowNearbyAirportsOnMap calls below, so they draw
            // when the Market panel is active.
            goodMarketMapPresenter.ShowAirports = true;
            goodMarketMapPresenter.ClearTargets();
            goodMarketMapPresenter.RemoveLine();
            if (location != null)
            {
                Airport departure = Airport.GetAirport(location, settings.IsMSFS2024);
                goodMarketMapPresenter.SetDeparture(Airport.GetAirport(location, settings.IsMSFS2024));
                ShowNearbyAirportsOnMap(departure.Location);
                // With the GoogleHybrid map type the nearby airports are drawn around the
                // departure; with any other type the view is only centred on it.
                if (settings.MapType == EMapType.GoogleHybrid)
                {
                    goodMarketMapPresenter.SetNearbyAirportsOnMap(departure.Location, 50, EPanel.Market);
                }
                else
                {
                    goodMarketMapPresenter.SetMapView(departure.Location);
                }
            }
            // The arrival side repeats the departure steps. When both codes are given, the view or
            // airport set from this block is the one applied last.
            if (compare != null)
            {
                Airport arrival = Airport.GetAirport(compare, settings.IsMSFS2024);
                goodMarketMapPresenter.SetArrivalMarketIcon(Airport.GetAirport(compare, settings.IsMSFS2024));
                ShowNearbyAirportsOnMap(arrival.Location);
                if (settings.MapType == EMapType.GoogleHybrid)
                {
                    goodMarketMapPresenter.SetNearbyAirportsOnMap(arrival.Location, 50, EPanel.Market);
                }
                else
                {
                    goodMarketMapPresenter.SetMapView(arrival.Location);
                }
            }
        }

        /// <summary>
        /// Draws the route for a searched good. If the good is at the player's own location, the
        /// map only centres on that airport. Otherwise a two-point line is drawn from the current
        /// plane's airport to the good's airport, and nothing is drawn when there is no current
        /// plane.
        /// </summary>
        public void UpdateSearchedGoodLineMap(string location)
        {
            Airport airport = Airport.GetAirport(location, settings.IsMSFS2024);
            if (location == player.Location)
            {
                goodMarketMapPresenter.SetMapView(airport.Location);
            }
            else if (currentPlane != null)
            {
                List<Location> locations = new List<Location>();
                Airport destination = Airport.GetAirport(location, settings.IsMSFS2024);
                // Point order is plane airport first, destination second; SetSmartView below
                // receives the same list.
                locations.Add(Airport.GetAirport(currentPlane.AirportIcao, settings.IsMSFS2024).Location);
                locations.Add(destination.Location);
                goodMarketMapPresenter.SetPolyline(locations);
                if (settings.MapType == EMapType.GoogleHybrid)
                {
                    goodMarketMapPresenter.SetNearbyAirportsOnMap(destination.Location, 50, EPanel.Market);
                }
                else
                {
                    goodMarketMapPresenter.SetSmartView(locations);
                }
            }
        }

        public void ChangeSelectedSearchedGood(int databseId)
        {
            goodMarketPresenter.SetSelectedSearchedGood(databseId);
        }

        public void GetStaffPilots()
        {
            staffPresenter.GetStaffPilots();
        }

        public void RefreshPilotUiItem(StaffPilot staffPilot)
        {
            staffPresenter.RefreshPilotUiItem(staffPilot);
        }

        public void RefreshFAUiItem(StaffFlightAttendant staffFA)
        {
            staffPresenter.RefreshFAUiItem(staffFA);
        }

        public void GetStaffFA()
        {
            staffPresenter.GetStaffFAs();
        }

        /// <summary>
        /// Only refreshes while the Market panel is shown, so changing planes on other panels does
        /// not reload the good market.
        /// </summary>
        public void RefreshGoodMarket()
        {
            if (currentPanel == EPanel.Market)
            {
                goodMarketPresenter.PlaneChanged(currentPlane);
            }
        }

        /// <summary>
        /// Releases a non-owned plane together with its AI crew, then moves the player to another
        /// usable plane. Planes whose source is bought or shared are left untouched and the call
        /// does nothing for them. When missionEnd is true, MissionEnded runs after the plane
        /// switch.
        /// </summary>
        private void RemoveSpecificPlane(Plane plane, bool missionEnd)
        {
            if (plane.Source != EPlaneSourceType.bought && plane.Source != EPlaneSourceType.shared)
            {
                //copilot in database
                (ECrewType, int) CoPilot = plane.GetCoPilot();
                // Only an AI copilot is a stored staff record; any other crew type has nothing to
                // release. The copilot is unlinked (plane 0), its UI status is cleared, and it is
                // set Idle before saving.
                if (CoPilot.Item1 == ECrewType.AiPilot)
                {
                    StaffPilot coPilot = new StaffPilot(CoPilot.Item2, settings.IsMSFS2024);
                    coPilot.ChangeCoPilotPlane(0);
                    staffPresenter.SetCoPilotStatus(coPilot, false);
                    coPilot.Status = EStaffPilotStatus.Idle;
                    coPilot.Save();
                }

                //FA in database
                int hoss = 0;
                int ssh = 0;
                // Only the first two attendant ids returned are used, the first as purser and the
                // second as second purser. Any further ids are ignored, and an id of 0 means that
                // slot is empty.
                List<int> idFAowner = StaffFlightAttendant.GetPlaneFlightAttendant(plane.Id);
                int i = 0;
                foreach (int idFO in idFAowner)
                {
                    if (i == 0)
                    {
                        hoss = idFO;
                    }
                    else if (i == 1)
                    {
                        ssh = idFO;
                    }
                    i++;
                }
                if (hoss != 0)
                {
                    StaffFlightAttendant purser = new StaffFlightAttendant(hoss, settings.IsMSFS2024);
                    purser.ChangePlane(0);
                    staffPresenter.SetFAAssigned(purser, false);
                    purser.Status = EStaffPilotStatus.Idle;
                    purser.Save();
                }
                if (ssh != 0)
                {
                    StaffFlightAttendant secPurser = new StaffFlightAttendant(ssh, settings.IsMSFS2024);
                    secPurser.ChangePlane(0);
                    staffPresenter.SetFAAssigned(secPurser, false);
                    secPurser.Status = EStaffPilotStatus.Idle;
                    secPurser.Save();
                }
                // The hangar is loaded before the plane is removed or ghosted. It is then scanned
                // for a replacement, skipping the plane being released unless it is still Idle in
                // that list.
                Hangar hangar = Hangar.LoadPlayerHangar(player);
                bool planeavalaible = false;
                // Rented planes are deleted outright; every other non-owned source is kept as a
                // Ghost record.
                if (plane.Source == EPlaneSourceType.rented)
                {
                    plane.Remove();
                }
                else
                {
                    plane.Status = EPlaneStatus.Ghost;
                    plane.Save();
                }
                // A replacement is the first Idle plane the player can fly that is bought or
                // shared and parked at the player's current location. The loop breaks on the first
                // match, so hangar order decides which plane wins.
                foreach (Plane planeAvailable in hangar.Planes)
                {
                    if (planeAvailable.Status == EPlaneStatus.Idle && player.CanFly(planeAvailable))
                    {
                        if (planeAvailable.Source == EPlaneSourceType.bought || planeAvailable.Source == EPlaneSourceType.shared)
                        {
                            if (planeAvailable.AirportIcao == player.Location)
                            {
                                ChangePlayerPlane(planeAvailable);
                                planePresenter.RefreshSlider();
                                planePresenter.SelectPlaneById(planeAvailable.Id);
                                planeavalaible = true;
                                break;
                            }
                        }
                    }
                }
                // With no match, the hangar is loaded again so its count is read after the
                // removal. An empty hangar clears the plane panel and currentPlane; otherwise
                // slider item 0 is selected. In both cases the player is left with plane id 0.
                if (!planeavalaible)
                {
                    if (Hangar.LoadPlayerHangar(player).Planes.Count == 0)
                    {
                        hangarPresenter.LoadPlane(null);
                        currentPlane = null;
                        RefreshSliderPlane();
                    }
                    else
                    {
                        RefreshSliderPlane();
                        planePresenter.SelectPlanSlider(0);
                    }
                    player.ChangePlane(0);
                }
                if (missionEnd)
                {
                    MissionEnded();
                }
            }
        }

        /// <summary>
        /// Same crew release and replacement search as RemoveSpecificPlane, but with no check on
        /// the plane's source. The plane is always kept as a Ghost record and never deleted.
        /// </summary>
        private void RemoveSharedPlane(Plane plane, bool missionEnd)
        {
            //copilot in database
            (ECrewType, int) CoPilot = plane.GetCoPilot();
            if (CoPilot.Item1 == ECrewType.AiPilot)
            {
                StaffPilot coPilot = new StaffPilot(CoPilot.Item2, settings.IsMSFS2024);
                coPilot.ChangeCoPilotPlane(0);
                staffPresenter.SetCoPilotStatus(coPilot, false);
                coPilot.Status = EStaffPilotStatus.Idle;
                coPilot.Save();
            }
            //FA in database
            int hoss = 0;
            int ssh = 0;
            // As in RemoveSpecificPlane, only the first two attendant ids are released; an id of 0
            // leaves that slot alone.
            List<int> idFAowner = StaffFlightAttendant.GetPlaneFlightAttendant(plane.Id);
            int i = 0;
            foreach (int idFO in idFAowner)
            {
                if (i == 0)
                {
                    hoss = idFO;
                }
                else if (i == 1)
                {
                    ssh = idFO;
                }
                i++;
            }
            if (hoss != 0)
            {
                StaffFlightAttendant purser = new StaffFlightAttendant(hoss, settings.IsMSFS2024);
                purser.ChangePlane(0);
                staffPresenter.SetFAAssigned(purser, false);
                purser.Status = EStaffPilotStatus.Idle;
                purser.Save();
            }
            if (ssh != 0)
            {
                StaffFlightAttendant secPurser = new StaffFlightAttendant(ssh, settings.IsMSFS2024);
                secPurser.ChangePlane(0);
                staffPresenter.SetFAAssigned(secPurser, false);
                secPurser.Status = EStaffPilotStatus.Idle;
                secPurser.Save();
            }
            Hangar hangar = Hangar.LoadPlayerHangar(player);
            bool planeavalaible = false;
            plane.Status = EPlaneStatus.Ghost;
            plane.Save();
            // The replacement rule is the same: the first Idle, flyable, bought or shared plane at
            // the player's location.
            foreach (Plane planeAvailable in hangar.Planes)
            {
                if (planeAvailable.Status == EPlaneStatus.Idle && player.CanFly(planeAvailable))
                {
                    if (planeAvailable.Source == EPlaneSourceType.bought || planeAvailable.Source == EPlaneSourceType.shared)
                    {
                        if (planeAvailable.AirportIcao == player.Location)
                        {
                            ChangePlayerPlane(planeAvailable);
                            planePresenter.RefreshSlider();
                            planePresenter.SelectPlaneById(planeAvailable.Id);
                            planeavalaible = true;
                            break;
                        }
                    }
                }
            }
            if (!planeavalaible)
            {
                if (Hangar.LoadPlayerHangar(player).Planes.Count == 0)
                {
                    hangarPresenter.LoadPlane(null);
                    currentPlane = null;
                    RefreshSliderPlane();
                }
                else
                {
                    RefreshSliderPlane();
                    planePresenter.SelectPlanSlider(0);
                }
                player.ChangePlane(0);
            }
            if (missionEnd)
            {
                MissionEnded();
            }
        }

        public void Loaded()
        {
            planePresenter.Run();
        }

        /// <summary>
        /// Writes the same eighteen settings as UpdateFilters, with the same parameter-to-setting
        /// pairing, and saves once.
        /// </summary>
        public void SaveFilters(bool cargoFilter, bool fragilFilter, bool expressFilter, bool illicitFilter, bool paxFilter, bool vipFilter,
            bool heliFilter, bool touristFilter, bool secretFilter, bool emergencyFilter, bool sarFilter, bool wildFireFilter, bool parachutistFilter,
            bool advertisingFilter, bool interceptionFilter, bool airlineFilter, bool humanitarianFilter, bool dangerousFilter)
        {
            settings.FilterCargo = cargoFilter;
            settings.FilterSensitive = fragilFilter;
            settings.FilterExpress = expressFilter;
            settings.FilterIllicit = illicitFilter;
            settings.FilterPax = paxFilter;
            settings
                .FilterVIP = vipFilter;
            settings.FilterVIPHelico = heliFilter;
            settings.FilterTourist = touristFilter;
            settings.FilterSecret = secretFilter;
            settings.FilterEmergency = emergencyFilter;
            settings.FilterSar = sarFilter;
            settings.FilterFire = wildFireFilter;
            settings.FilterParachut = parachutistFilter;
            settings.FilterAdvertising = advertisingFilter;
            settings.FilterInterception = interceptionFilter;
            settings.FilterHumanitarian = humanitarianFilter;
            settings.FilterAirline = airlineFilter;
            settings.FilterDangerous = dangerousFilter;

            settings.Save();
        }

        /// <summary>
        /// Stores the runway type and facility filters together and saves once.
        /// </summary>
        public void SaveRunwayFilters(ERunwayType filterHard, bool filterILS, bool filterLight, bool filterFuel, bool filterAtc)
        {
            settings.FilterType = filterHard;
            settings.FilterILS = filterILS;
            settings.FilterLight = filterLight;
            settings.FilterFuel = filterFuel;
            settings.FilterAtc = filterAtc;

            settings.Save();
        }

        /// <summary>
        /// Toggles one job filter by job type. Some names differ: Deadline sets FilterExpress,
        /// BannerTow sets FilterAdvertising, Sensitive sets FilterSensitive and WildFire sets
        /// FilterFire. A type with no case here changes nothing, but settings are still saved.
        /// </summary>
        public void SaveFilter(EJobType type, bool value)
        {
            switch (type)
            {
                case EJobType.Airline:
                    settings.FilterAirline = value;
                    break;

                case EJobType.BannerTow:
                    settings.FilterAdvertising = value;
                    break;

                case EJobType.Cargo:
                    settings.FilterCargo = value;
                    break;

                case EJobType.Deadline:
                    settings.FilterExpress = value;
                    break;

                case EJobType.Emergency:
                    settings.FilterEmergency = value;
                    break;

                case EJobType.Humanitarian:
                    settings.FilterHumanitarian = value;
                    break;

                case EJobType.IllicitCargo:
                    settings.FilterIllicit = value;
                    break;

                case EJobType.Interception:
                    settings.FilterInterception = value;
                    break;

                case EJobType.Parachute:
                    settings.FilterParachut = value;
                    break;

                case EJobType.Passenger:
                    settings.FilterPax = value;
                    break;

                case EJobType.Sar:
                    settings.FilterSar = value;
                    break;

                case EJobType.SecretPax:
                    settings.FilterSecret = value;
                    break;

                case EJobType.Sensitive:
                    settings.FilterSensitive = value;
                    break;

                case EJobType.Tourist:
                    settings.FilterTourist = value;
                    break;

                case EJobType.Vip:
                    settings.FilterVIP = value;
                    break;

                case EJobType.VipHelico:
                    settings.FilterVIPHelico = value;
                    break;

                case EJobType.WildFire:
                    settings.FilterFire = value;
                    break;

                case EJobType.Dangerous:
                    settings.FilterDangerous = value;
                    break;
            }
            settings.Save();
        }

        /// <summary>
        /// Restores or creates the wreck exploration point. With no stored wrecks, a new one is
        /// generated at once.
        /// </summary>
        public void LoadWreck()
        {
            List<Wreck> getAllWreck = Wreck.getAllWrecks();
            if (getAllWreck.Count > 0)
            {
                // permet de prevoir parfois plusieurs wreck mais il faut en prendre qu'un donc on break mais on remet pas true dans status
                foreach (Wreck wreckonDB in getAllWreck)
                {
                    // A pending wreck (future date, status false) gets a fresh tooltip and icon
                    // and becomes currentWreck. The loop keeps going, so the last pending one read
                    // stays current.
                    if (wreckonDB.Date > DateTime.Now && wreckonDB.Status == false)
                    {
                        (string, double) nearestAirport = Airport.GetNearestAirport(wreckonDB.Location, GetSettings().IsMSFS2024);
                        string nearAirportIcao = nearestAirport.Item1;
                        double distAirport = nearestAirport.Item2;
                        // The nearest airport distance is rounded to a whole number with
                        // Convert.ToInt32, e.g. 12.6 shows as "13", and coordinates keep three
                        // decimals.
                        wreckonDB.ToolTip = "Explore before: " + wreckonDB.Date.ToString() + "\r Location: " + wreckonDB.Lat.ToString("f3") + " " + wreckonDB.Lon.ToString("f3") + "\rNearest airport: " + nearAirportIcao + " dist: " + Convert.ToInt32(distAirport).ToString() + " n.m";
                        briefingMapPresenter.ShowWreckIcon(wreckonDB);
                        currentWreck = wreckonDB;
                    }
                    else if (wreckonDB.Date > DateTime.Now && wreckonDB.Status == true)
                    {
                        currentWreck = wreckonDB;
                        break;
                    }
                    else if (wreckonDB.Date < DateTime.Now)
                    {
                        wreckonDB.Remove();
                        createWreck();
                    }
                }
            }
            else
            {
                createWreck();
            }
        }

        /// <summary>
        /// Generates a new wreck inside one of seven latitude/longitude boxes chosen at random,
        /// then saves it as currentWreck, shows it on the briefing map, and notifies players who
        /// are not workers.
        /// </summary>
        private void createWreck()
        {
            Wreck WreckGenerator = new Wreck();
            double maxLat = 67.11;
            double maxLon = 52.45;
            double minLat = 32.40;
            double minLon = -8.83;
            // Next(0, 7) returns 0 to 6. Case 0 keeps the default box set above, and each other
            // case replaces all four bounds.
            int location = Rng.Random.Next(0, 7);
            switch (location)
            {
                case 0:
                    break;

                case 1:
                    maxLat = 52.71;
                    maxLon = -53.26;
                    minLat = 24.31;
                    minLon = -119.24;
                    break;

                case 2:
                    maxLat = 30.00;
                    maxLon = 31.65;
                    minLat = -28.44;
                    minLon = 11.79;
                    break;

                case 3:
                    maxLat = 57.88;
                    maxLon = 148.07;
                    minLat = 15.82;
                    minLon = 74.07;
                    break;

                case 4:
                    maxLat = 28.39;
                    maxLon = -97.87;
                    minLat = 16.28;
                    minLon = -107.39;
                    break;
                case 5:
                    maxLat = 3.46;
                    maxLon = -39.98;
                    minLat = -22.97;
                    minLon = -69.96;
                    break;
                case 6:
                    //australia
                    maxLat = -16.79;
                    maxLon = 147.84;
                    minLat = -36.60;
                    minLon = 118.21;
                    break;
            }
            // Each coordinate is spread between max and min: with NextDouble 0.5 and the default
            // box, Lat = 0.5 * (32.40 - 67.11) + 67.11 = 49.755. The result stays within the box
            // because max is above min in every case.
            WreckGenerator.Lat = Rng.Random.NextDouble() * (minLat - maxLat) + maxLat;
            WreckGenerator.Lon = Rng.Random.NextDouble() * (minLon - maxLon) + maxLon;
            WreckGenerator.Location = new Location(WreckGenerator.Lat, WreckGenerator.Lon);
            // A point in water always gets the single submarine wreck name. On land, Next(1, 7)
            // picks a suffix from 1 to 6.
            bool isWater = Geolocation.IsDropZoneInWater(WreckGenerator.Lat, WreckGenerator.Lon);
            if (isWater == true)
            {
                WreckGenerator.Name = "Neoflywreckedsubmarine1";
            }
            else
            {
                int wreck = Rng.Random.Next(1, 7);
                WreckGenerator.Name = "Neoflywreckedplane" + wreck;
            }
            WreckGenerator.Type = 0;
            // The point expires 24 hours after creation and starts with status false. LoadWreck
            // reads that state as pending and shows it again until the date passes.
            WreckGenerator.Date = DateTime.Now.AddHours(24);
            WreckGenerator.Status = false;
            (string, double) nearestAirport = Airport.GetNearestAirport(WreckGenerator.Location, GetSettings().IsMSFS2024);
            string nearAirportIcao = nearestAirport.Item1;
            double distAirport = nearestAirport.Item2;
            WreckGenerator.ToolTip = "Explore before: " + WreckGenerator.Date.ToString() + " at " + WreckGenerator.Lat.ToString("f3") + " " + WreckGenerator.Lon.ToString("f3") + "\rNearest airport: " + nearAirportIcao + " dist: " + Convert.ToInt32(distAirport).ToString() + " n.m";
            currentWreck = WreckGenerator;
            briefingMapPresenter.ShowWreckIcon(WreckGenerator);
            // The icon is shown and currentWreck set before the record is stored with Add.
            WreckGenerator.Add();
            // Worker instances still create the wreck but get no tray notification or header news.
            if (!player.Worker)
            {
                NotifyIcon("Exploration", "New exploration point. Check the flight tab map", "info", 100);
                headerPresenter.SetExploLog();
                headerPresenter.NotificateNews(1);
            }
        }

        public void RemoveWreckIcon()
        {
            briefingMapPresenter.RemoveWreckIcon();
        }

        #endregion presenter use

        #region other

        /// <summary>
        /// Recomputes what the plane can still carry and pushes it to the hangar, mission and
        /// good-market views. Cargo and job lists are reloaded first. Remaining payload is shared
        /// by all three views, and passenger figures go only to the hangar view.
        /// </summary>
        public void RefreshAllCargoAndJobPanels(Plane plane)
        {
            hangarPresenter.GetPlaneCargos(plane);
            hangarPresenter.GetPlaneJobs(plane);
              goodMarketPresenter.GetPlaneCargos(plane);

              int remainingCargo = plane.GetRemainingPayloadCapacity(settings.IsMSFS2024);
              missionPresenter.View.RemainingCargo = remainingCargo;
              goodMarketPresenter.View.RemainingCargo = remainingCargo;
              hangarPresenter.View.RemainingCargo = remainingCargo;

              int remainingPax = plane.GetRemainingPax();
              hangarPresenter.View.MaxPax = plane.Model.Passengers;
              hangarPresenter.View.RemainingPax = remainingPax;

              (Core.Enums.ECrewType, int) pilot = plane.GetPilot();
              ECrewType type = pilot.Item1;
              int id = pilot.Item2;
              // Crew weight starts at 170 for a pilot who is not an AI staff member. An AI pilot
              // replaces that value with the stored weight, while an AI copilot and each assigned
              // attendant add their weights.
              int weightCrew = 170;
              
              if (type == ECrewType.AiPilot)
              {
                  weightCrew = StaffPilot.GetStaffPilotsByID(id, settings.IsMSFS2024).AiPilot.Weight;
              }
              (Core.Enums.ECrewType, int) Copilot = plane.GetCoPilot();
              type = Copilot.Item1;
              id = Copilot.Item2;
              if (type == ECrewType.AiPilot)
              {
                  weightCrew = weightCrew +  StaffPilot.GetStaffPilotsByID(id, settings.IsMSFS2024).AiPilot.Weight;
              }
              (ECrewType, int, int) fa = plane.GetFA();
              // Attendant ids are only used when the crew type is Attendent, and a slot id of 0
              // adds nothing.
              if (fa.Item1 == ECrewType.Attendent)
              {
                if (fa.Item2 != 0)
                {
                    StaffFlightAttendant purser = new StaffFlightAttendant(fa.Item2, settings.IsMSFS2024);
                    weightCrew = weightCrew + purser.AiFlightAt.Weight;
                }
                if (fa.Item3 != 0)
                {
                    StaffFlightAttendant secPurser = new StaffFlightAttendant(fa.Item3, settings.IsMSFS2024);
                    weightCrew = weightCrew + secPurser.AiFlightAt.Weight;
                }
              }

              // Fuel limit is what is left of max takeoff weight after empty weight, cargo, jobs
              // and crew, capped at tank capacity. Example: 2500 - (1600 + 200 + 100 + 170) = 430,
              // which becomes 300 if capacity is 300.
              hangarPresenter.View.MaxFuel = plane.Model.MaxTakeoffWeight - (plane.Model.EmptyWeight + plane.GetCargoTotalWeight() + plane.GetJobsTotalWeight() + weightCrew);
              if (hangarPresenter.View.MaxFuel > plane.Model.FuelCapacity)
              {
                  hangarPresenter.View.MaxFuel = plane.Model.FuelCapacity;
              }
              hangarPresenter.View.UpdateFuel(plane.Fuel);
              // The good-market view's remaining cargo is copied into InitialRemainingCargo as the
              // starting value for later changes in that view.
              goodMarketPresenter.View.InitialRemainingCargo = goodMarketPresenter.View.RemainingCargo;
        }

        /// <summary>
        /// The mission controller is only told when a mission is running. The panels are refreshed
        /// for the current plane either way.
        /// </summary>
        public void BuyCargo(Cargo cargo)
        {
            if (missionController != null)
            {
                missionController.AddCargo(cargo);
            }

            RefreshAllCargoAndJobPanels(currentPlane);
        }

        /// <summary>
        /// With remove false, the same cargo object is removed and then added back, so the mission
        /// controller ends up holding that object again.
        /// </summary>
        public void SellCargo(Cargo cargo, bool remove)
        {
            if (missionController != null)
            {
                if (remove)
                {
                    missionController.RemoveCargo(cargo);
                }
                else
                {
                    missionController.RemoveCargo(cargo);
                    missionController.AddCargo(cargo);
                }
            }
            RefreshAllCargoAndJobPanels(currentPlane);
        }

        /// <summary>
        /// Creates a transit job from the plane's current airport to the given ICAO code and
        /// attaches it to the plane, with no checks and no dialog. It returns the new job's Id,
        /// which Create has assigned.
        /// </summary>
        public int CreateEmergencyTransitMission(string icao, Plane plane, StaffPilot aiPilot)
        {
            string arrival = icao;
            List<Job> joblisttmp = plane.GetJobs();
            Job job = new Core.Model.Jobs.JobTransit(Airport.GetAirport(plane.AirportIcao, settings.IsMSFS2024), Airport.GetAirport(arrival, settings.IsMSFS2024), plane);
            job.Create();
            AddJobToPlane(job.Guid, false);
            return job.Id;
        }

        /// <summary>
        /// Creates a transit job for the hired AI pilot after user confirmation. The call stops
        /// early for an unknown arrival airport, no current plane, a pilot slot that is empty or
        /// held by the player, an existing transit job, or a pilot who is flying or tired. Each
        /// case except the missing airport and missing plane shows a dialog.
        /// </summary>
        public void CreateTransitMission(string icao)
        {
            string arrival = icao; Airport arrivalAirport = Airport.GetAirport(icao, settings.IsMSFS2024);
            if (arrivalAirport == null)
            {
                return;
            }
            Plane plane = GetCurrentPlane();
            if (plane == null)
            {
                return;
            }
            ECrewType crewType = ECrewType.Empty;
            int id = 0;
            (ECrewType, int) pilot = plane.GetPilot();
            crewType = pilot.Item1;
            id = pilot.Item2;
            if (crewType == ECrewType.Empty || crewType == ECrewType.Player)
            {
                showDialogBox(Localization.Strings["View_MainWindow_TransitPanel"], Localization.Strings["MainWindowV2_TransitPanelNotHired"], "", "", EDialogueType.Info);
                return;
            }
            StaffPilot aiPilot = new StaffPilot(id, settings.IsMSFS2024);
            if (aiPilot == null)
            {
                return;
            }
            List<Job> jobs = plane.GetJobs();
            foreach (Job rdjob in jobs)
            {
                // A plane may hold only one transit job at a time.
                if (rdjob.Type == EJobType.Transit)
                {
                    showDialogBox(Localization.Strings["View_MainWindow_TransitPanel"], Localization.Strings["MainWindowV2_TransitPanelOneJob"], "", "", EDialogueType.Info);
                    return;
                }
            }
            if (aiPilot.Status == EStaffPilotStatus.Flying)
            {
                showDialogBox(Localization.Strings["View_MainWindow_TransitPanel"], Localization.Strings["MainWindowV2_TransitPanelPilotAirborne"], "", "", EDialogueType.Info);
                return;
            }
            else if (aiPilot.Status == EStaffPilotStatus.Tired)
            {
                showDialogBox(Localization.Strings["View_MainWindow_TransitPanel"], Localization.Strings["MainWindowV2_TransitPanelPilotTired"], "", "", EDialogueType.Info);
                return;
            }
            if (plane != null)
            {
                // A plane that is airborne gets no job, and this case shows no dialog.
                if (plane.Status != EPlaneStatus.Airborne)
                {
                    Job job = new Core.Model.Jobs.JobTransit(Airport.GetAirport(plane.AirportIcao, settings.IsMSFS2024), Airport.GetAirport(arrival, settings.IsMSFS2024), plane);
                    // The job is built first so its arrival can appear in the question. It is only
                    // created and attached when the dialog returns OK.
                    if (showDialogBox(Localization.Strings["View_MainWindow_TransitPanel"], Localization.Strings["MainWindowV2_TransitPanelCreateMission"] + " " + aiPilot.AiPilot.Name + " " + Localization.Strings["MainWindowV2_TransitPanelTo"] + " " + job.Arrival + " ?", Localization.Strings["View_MainWindow_TransitPanelAircraft"] + " " + new Livery(plane.Livery.Id).Name, "m_p_" + aiPilot.AiPilot.Name, EDialogueType.QuestionWithImage) != DialogResult.OK)
                    {
                        return;
                    }
                    job.Create();
                    AddJobToPlane(job.Guid, false);
                }
            }
        }
        #endregion other
    }
}
