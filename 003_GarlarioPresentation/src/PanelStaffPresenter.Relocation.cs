/*
 * Moves a pilot, flight attendant or manager to another airport for a fee, and turns a
 * player-placed homebase into a usable airport record. Each move checks the destination and the
 * staff member's current airport, then prices the move and takes a reputation discount off the
 * cost. Nothing is saved until the player confirms, and the move only goes ahead if the player has
 * enough cash. After that the staff record is saved, the cash is charged and a finance line is
 * written, then the controller refreshes the player, map and panels. The remaining members mostly
 * pass calls straight through to the view or the app controller.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.Web;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http.Headers;

namespace Garlario.Presentation
{
    public partial class PanelStaffPresenter : IPanelStaffPresenter, IPresenter<IPanelStaff>
    {
        /// <summary>
        /// Runs one dialog per outcome, either a rejection, insufficient funds or a confirmation,
        /// so the method returns nothing and reports every result through the view.
        /// </summary>
        public void MovePilotToNewLocation(string dest, int pilotId)
        {
            // The code upper-cases the destination before the lookup and before the cost
            // calculation, so "abcd" and "ABCD" resolve to the same airport and compare equal to
            // Ident.
            dest = dest.ToUpper();
            Airport destAirport = Airport.GetAirport(dest, _appController.GetSettings().IsMSFS2024);

            Player currentplayer = _appController.GetPlayer();

            // Get the current location of the pilot
            StaffPilot staffPilot = new StaffPilot(pilotId, _appController.GetSettings().IsMSFS2024);
            // The origin airport is looked up from the pilot's stored Location, so a pilot whose
            // location no longer resolves is rejected by the same "Invalid airport ICAO" branch as
            // a bad destination.
            Airport pilotAirport = Airport.GetAirport(staffPilot.Location, _appController.GetSettings().IsMSFS2024);

            // The checks run in order and stop at the first failure: unknown airport, same
            // airport, pilot flying, then category 4, which the dialog reports as a helipad.
            if (destAirport is null || pilotAirport is null)
            {
                _view.showDialogBox("Pilot", "Invalid airport ICAO", "", "", EDialogueType.Info);
            }
            else if (destAirport.Ident == pilotAirport.Ident)
            {
                _view.showDialogBox("Pilot", "Destination must be different than pilot location", "", "", EDialogueType.Info);
            }
            else if (staffPilot.Status == EStaffPilotStatus.Flying)
            {
                _view.showDialogBox("Pilot", "The pilot can't be moved while flying", "", "", EDialogueType.Info);
            }
            else if (destAirport.GetCategory() == 4)
            {
                _view.showDialogBox("Pilot", "You cannot move a pilot to a helipad", "", "", EDialogueType.Info);
            }
            else
            {
                // Calculate moving cost
                (int cost, int distance) = CalculateMovingPilotCost(dest, pilotId);

                // The discount is the cost times GetReputationSale, cast to int, which truncates.
                // For example, a cost of 999 with a sale of 0.1 gives 99.9, which becomes 99, so
                // the charge is 900.
                int reputation = (int)(cost * currentplayer.GetReputationSale());
                cost -= reputation;
                

                // Cash is compared against the discounted cost, so a player can afford a move
                // whose full price exceeds their cash.
                if (currentplayer.Cash < cost)
                {
                    DialogResult msgError = _view.showDialogBox("Moving", "You don't have enough money to move your pilot.", "", "", EDialogueType.Info);
                }
                else
                {
                    // The dialog shows the distance and the discounted price, and only
                    // DialogResult.OK goes on to change any state.
                    DialogResult msgResult = _view.showDialogBox("Pilot moving", $"Do you really want to move your pilot to {destAirport.Ident} ({distance} n.m.)?", "$" +cost.ToString(), "header_cache", EDialogueType.QuestionWithImage);

                    if (msgResult == DialogResult.OK)
                    {
                        // The pilot is detached from any plane through ChangePlane(0) and by
                        // setting CurrentPlane to 0, so after the move they stand at the
                        // destination with no aircraft.
                        staffPilot.ChangePlane(0);
                        staffPilot.CurrentPlane = 0;
                        staffPilot.Location = destAirport.Ident;
                        // The pilot record is saved before the UI refresh and before the charge,
                        // so the refreshed item shows the new location.
                        staffPilot.Save();

                        _view.RefreshPilotUiItem(staffPilot);

                        // Cash is reduced on the player object first, so AddFinanceLine receives
                        // the balance after the charge.
                        currentplayer.Cash -= cost;
                        _appController.AddFinanceLine("Moving pilot to: " + destAirport.Ident, 0, cost, EFinanceType.Staff, ESourceType.Local, currentplayer.Cash, true);

                        _appController.RefreshPlayer(false);
                        // Only the pilot path refreshes the plane slider, because the move changed
                        // the pilot's plane assignment.
                        _appController.RefreshSliderPlane();

                        _appController.ShowAllStaffPilotsOnMap();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same order as the pilot move, using the flight-attendant record,
        /// CalculateMovingFACost and the FA refresh calls. The pilotId parameter carries the flight
        /// attendant's id.
        /// </summary>
        public void MoveFAToNewLocation(string dest, int pilotId)
        {
            // Verify nullity or if you are trying to move it in the place where it is
            dest = dest.ToUpper();
            Airport destAirport = Airport.GetAirport(dest, _appController.GetSettings().IsMSFS2024);

            Player currentplayer = _appController.GetPlayer();

            // Get the current location of the flight attendant
            StaffFlightAttendant staffFA = new StaffFlightAttendant(pilotId, _appController.GetSettings().IsMSFS2024);
            Airport pilotAirport = Airport.GetAirport(staffFA.Location, _appController.GetSettings().IsMSFS2024);

            // The checks are the same and run in the same order as the pilot move, and the
            // attendant's Status is tested against EStaffPilotStatus.Flying.
            if (destAirport is null || pilotAirport is null)
            {
                _view.showDialogBox("Flight attendant", "Invalid airport ICAO", "", "", EDialogueType.Info);
            }
            else if (destAirport.Ident == pilotAirport.Ident)
            {
                _view.showDialogBox("Flight attendant", "Destination must be different than flight attendant location", "", "", EDialogueType.Info);
            }
            else if (staffFA.Status == EStaffPilotStatus.Flying)
            {
                _view.showDialogBox("Flight attendant", "The flight attendant can't be moved while flying", "", "", EDialogueType.Info);
            }
            else if (destAirport.GetCategory() == 4)
            {
                _view.showDialogBox("Pilot", "You cannot move a flight attendant to a helipad", "", "", EDialogueType.Info);
            }
            else
            {
                // Calculate moving cost
                (int cost, int distance) = CalculateMovingFACost(dest, pilotId);

                // Truncating the discount to int means small costs may get no discount at all. For
                // example, a cost of 9 with a sale of 0.1 gives 0.9, which becomes 0.
                int reputation = (int)(cost * currentplayer.GetReputationSale());
                cost -= reputation;

                if (currentplayer.Cash < cost)
                {
                    DialogResult msgError = _view.showDialogBox("Moving", "You don't have enough money to move your flight attendant.", "", "", EDialogueType.Info);
                }
                else
                {
                    DialogResult msgResult = _view.showDialogBox("FA moving", $"Do you really want to move your flight attendant to {destAirport.Ident} ({distance} n.m.)?", "$" + cost.ToString(), "header_cache", EDialogueType.QuestionWithImage);
                    if (msgResult == DialogResult.OK)
                    {
                        // The attendant is detached from any plane before the location changes, in
                        // the same way as a pilot.
                        staffFA.ChangePlane(0);
                        staffFA.CurrentPlane = 0;
                        staffFA.Location = destAirport.Ident;
                        staffFA.Save();

                        _view.RefreshFAUiItem(staffFA);

                        currentplayer.Cash -= cost;
                        _appController.AddFinanceLine("Moving FA to: " + destAirport.Ident, 0, cost, EFinanceType.Staff, ESourceType.Local, currentplayer.Cash, true);

                        _appController.RefreshPlayer(false);
                        _appController.ShowAllStaffFAOnMap();
                    }
                }
            }
        }

        /// <summary>
        /// Managers have no flying status check, so the only rejections are an unknown airport, the
        /// same airport or category 4.
        /// </summary>
        public void MoveStaffToNewLocation(string dest, int managerId)
        {
            // Verify nullity or if you are trying to move it in the place where it is
            dest = dest.ToUpper();
            Airport destAirport = Airport.GetAirport(dest, _appController.GetSettings().IsMSFS2024);

            Player currentplayer = _appController.GetPlayer();

            StaffManager pilotManager = new StaffManager(managerId);
            Airport pilotAirport = Airport.GetAirport(pilotManager.Location, _appController.GetSettings().IsMSFS2024);

            // Verify if airport is valid
            if (destAirport is null || pilotAirport is null)
            {
                _view.showDialogBox("Manager", "Invalid aiport ICAO", "", "", EDialogueType.Info);
            }
            else if (destAirport.Ident == pilotAirport.Ident)
            {
                _view.showDialogBox("Manager", "Destination must be different than manager location", "", "", EDialogueType.Info);
            }
            else if (destAirport.GetCategory() == 4)
            {
                _view.showDialogBox("Manager", "You cannot move a staff to a helipad", "", "", EDialogueType.Info);
            }
            else
            {
                // Calculate moving cost
                (int balance, int distance) = CalculateMovingManagerCost(dest, managerId);

                // The first tuple value from CalculateMovingManagerCost is the price before the
                // reputation discount.
                int cost = balance;

                int reputation = (int)(cost * currentplayer.GetReputationSale());
                cost -= reputation;

                if (currentplayer.Cash < cost)
                {
                    DialogResult msgError = _view.showDialogBox("Moving", "You don't have enough money to move your manager.", "", "", EDialogueType.Info);
                }
                else
                {
                    DialogResult msgResult = _view.showDialogBox("Manager moving", $"Do you really want to move your manager to {destAirport.Ident} ({distance} n.m.)?", "$" +cost.ToString(), "header_cache", EDialogueType.QuestionWithImage);
                    if (msgResult == DialogResult.OK)
                    {
                        // Any FBO that points at this manager is cleared and saved before the
                        // manager's location changes, so the manager no longer appears as running
                        // an FBO at the old airport.
                        FBO fbo = FBO.GetFBOFromManager(managerId, _appController.GetSettings().IsMSFS2024);
                        if (fbo != null) { fbo.ManagerId = 0; fbo.Save(); }

                        pilotManager.Location = destAirport.Ident;
                        pilotManager.Save();

                        _view.RefreshManagerUiItem(pilotManager);
                        // The FBO view is refreshed after both records are saved, so it reflects
                        // the cleared ManagerId.
                        _appController.RefreshFBO();
                        _appController.ShowAllStaffManagersOnMap();

                        // The manager path charges cash after the map and FBO refreshes, unlike
                        // the pilot and attendant paths, which charge first.
                        currentplayer.Cash -= cost;
                        _appController.AddFinanceLine("Moving manager to: " + destAirport.Ident, 0, cost, EFinanceType.Staff, ESourceType.Local, currentplayer.Cash, true);

                        _appController.RefreshPlayer(false);
                    }
                }
            }
        }

        public void SetSubPanel(ESubPanel subPanel)
        {
            _appController.SetSubPanel(subPanel);
        }

        /// <summary>
        /// Each call reloads the hangar through the controller and returns its Planes list.
        /// </summary>
        public List<Plane> GetAllPlanes()
        {
            return _appController.LoadHangar().Planes;
        }

        public void ReCropRegion()
        {
            _view.ReCropRegion();
        }

        public void SetMapMode(bool mapSat)
        {
            _appController.SetMapMode(mapSat);
        }

        public void SetInformationBoxList(EPanel panel, bool status)
        {
            // Passes true as the third argument, while HideInformationBoxList passes false there.
            _appController.SetInformationBoxList(panel, status, true);
        }

        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }

        public void HideInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, true, false);
        }

        public void ActivatePilot(bool activate)
        {
            _view.ActivatePilot(activate);
        }

        /// <summary>
        /// Creates an airport record for a homebase at the given coordinates, then marks the
        /// homebase Validated. It is blocked if the homebase is within 3.0 of another airport or
        /// still needs compiling, and it returns silently if already validated.
        /// </summary>
        public void ValidatePlayerHangar(double lat, double lon, int alt, int heading, double magvar, string runwaySize, string runwaySurface, string hangarName, string ICAO)
        {
            // --- Get the Homebase

            HomeBaseMain Hb = HomeBaseMain.GetHomeBaseMain(ICAO);
            // The coordinates are wrapped in a Location so GetNearestHomebase can measure the
            // distance from the candidate spot to the nearest other airport, passing the ICAO
            // being validated.
            Location destinationLocation = new Location(lat, lon);

            // --- Check if airport already exist

            (string nearestIcao, double distance) = Airport.GetNearestHomebase(destinationLocation, ICAO);

            // A distance of -1.0 is excluded, so only a real distance below 3.0 blocks validation.
            // For example, 2.4 blocks and 3.0 passes.
            if (distance != -1.0 && distance < 3.0)
            {
                _view.showDialogBox("Homebase", "You cannot place a homebase less than 3n.m from an airport. Too close to " + nearestIcao, "", "", EDialogueType.Info);
            }
            else if (Hb.Status == EHBStatus.NeedCompile)
            {
                _view.showDialogBox("Homebase", "You must click on \"Compile changes and install to community folder\" before validating homebase", "", "", EDialogueType.Info);
            }
            else if (Hb.Status == EHBStatus.Validated)
            {
                // A homebase that is already validated leaves without any dialog.
                return;
            }
            else if (Hb.Status == EHBStatus.NeedCompile)
            {
                _view.showDialogBox("Homebase", "You bought or sold a module or hangar, you must compile before validating changes", "", "", EDialogueType.Info);
            }
            else
            {
                // --- Comfirm popup + create airport

                DialogResult msgResult = _view.showDialogBox("Homebase", "Do you really want to validate this homebase?\nOnce you validated, you will have to pay to change the location from more than 3 miles", "", "m_p_", EDialogueType.QuestionWithImage);

                // Everything below runs only after confirmation, so a cancelled dialog leaves both
                // the airport table and the homebase status unchanged.
                if (msgResult == DialogResult.OK)
                {
                    // --- Delete existing airport
                    Airport oldAirport = Airport.GetAirport(ICAO, _appController.GetSettings().IsMSFS2024);
                    // An existing airport with this ICAO is removed first, so the record created
                    // below replaces it rather than sitting beside it.
                    if (oldAirport != null)
                    {
                        oldAirport.Remove();
                    }

                    Airport newAirport = new Airport();
                    Location newHomeBaseLocation = new Location(lat, lon);

                    newAirport.Ident = ICAO;
                    newAirport.Location = newHomeBaseLocation;
                    newAirport.Altitude = alt;
                    // Fuel, Helipad and Night start as false, and only the owned features below
                    // can turn Fuel or Night on.
                    newAirport.Fuel = false;
                    newAirport.Helipad = false;
                    newAirport.Night = false;

                    // The hangar name is turned into an id, and the features owned by that hangar
                    // are loaded. A "Fuel" feature sets Fuel, a "Light" feature sets Night, and
                    // other names change nothing.
                    List<HomeBaseFeature> features = HomeBaseFeature.GetItemsOwnedByHangar(HomeBaseFeature.GetIDFromHomeBaseFeatureName(hangarName));

                    foreach (var item in features)
                    {
                        if (item.Name == "Fuel")
                        {
                            newAirport.Fuel = true;
                        }
                        else if (item.Name == "Light")
                        {
                            newAirport.Night = true;
                        }
                    }

                    // --- Define runway size
                    if (runwaySize == "Small")
                    {
                        // Each size sets a maximum length and width. If runwaySize matches none of
                        // the three, these fields keep whatever value the new Airport already
                        // holds, and that value then drives the bounding box below.
                        newAirport.RunwayLenghtMax = Convert.ToInt32(1920.0);
                        newAirport.RunwayWidthMax = Convert.ToInt32(96.0);
                    }
                    else if (runwaySize == "Medium")
                    {
                        newAirport.RunwayLenghtMax = Convert.ToInt32(6400.0);
                        newAirport.RunwayWidthMax = Convert.ToInt32(192.0);
                    }
                    else if (runwaySize == "Large")
                    {
                        newAirport.RunwayLenghtMax = Convert.ToInt32(16000.0);
                        newAirport.RunwayWidthMax = Convert.ToInt32(288.0);
                    }

                    // Each known surface sets one of the three runway counts to 1 and the other
                    // two to 0: Grass sets soft, Dirt and Asphalt set hard, and Water sets water.
                    if (runwaySurface == "Grass")
                    {
                        newAirport.HardRunways = 0;
                        newAirport.SoftRunways = 1;
                        newAirport.WaterRunways = 0;
                    }
                    else if (runwaySurface == "Dirt")
                    {
                        newAirport.HardRunways = 1;
                        newAirport.SoftRunways = 0;
                        newAirport.WaterRunways = 0;
                    }
                    else if (runwaySurface == "Asphalt")
                    {
                        newAirport.HardRunways = 1;
                        newAirport.SoftRunways = 0;
                        newAirport.WaterRunways = 0;
                    }
                    else if (runwaySurface == "Water")
                    {
                        newAirport.HardRunways = 0;
                        newAirport.SoftRunways = 0;
                        newAirport.WaterRunways = 1;
                    }

                    // --- Calculate lat/lon limits
                    (double N, double Long) LimitN = GetCoordinateFromDistanceHeading(lat, lon, newAirport.RunwayLenghtMax, 0);
                    (double S, double Long) LimitS = GetCoordinateFromDistanceHeading(lat, lon, newAirport.RunwayLenghtMax, 180);
                    (double W, double Long) LimitW = GetCoordinateFromDistanceHeading(lat, lon, newAirport.RunwayLenghtMax, 270);
                    (double E, double Long) LimitE = GetCoordinateFromDistanceHeading(lat, lon, newAirport.RunwayLenghtMax, 90);

                    // The bounds come from offsetting the centre by RunwayLenghtMax at headings 0,
                    // 180, 90 and 270. North and south supply latitudes, east and west supply
                    // longitudes, so the box extends one maximum runway length each way.
                    newAirport.TopLatY = LimitN.N;
                    newAirport.BottomLatY = LimitS.S;
                    newAirport.RightLonX = LimitE.Long;
                    newAirport.LeftLonX = LimitW.Long;

                    // --- Define airport active
                    newAirport.Create();

                    // --- Update Homebase in database
                    Hb = HomeBaseMain.GetHomeBaseMain(ICAO);
                    // The homebase is read again by ICAO after the airport is created, and its
                    // status is then written through UpdateStatus, so a later call takes the
                    // silent Validated return.
                    Hb.Status = EHBStatus.Validated;
                    Hb.UpdateStatus();

                    // GetHomeBaseFeatures is called for the same ICAO after the status is written,
                    // before the final confirmation dialog.
                    GetHomeBaseFeatures(ICAO);

                    _view.showDialogBox("Homebase", "Homebase airport " + ICAO + " is now installed and activated, you can use it in Garlario", "", "", EDialogueType.Info);
                }
            }
        }
    }
}
