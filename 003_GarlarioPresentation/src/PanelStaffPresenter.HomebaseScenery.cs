/*
 * Checks and stores a new or moved player homebase, then writes its scenery as an XML file and
 * passes the hangar type and ICAO to buildHangar. The method first rejects an empty ICAO and sites
 * too close to an airport or another homebase. It then updates the homebase status from its
 * current state; a paid move of a validated base also requires an empty site, charges a fee and
 * clears jobs and the old airport record. After saving, owned hangar features and the runway
 * choices are turned into library objects, parking spots, a runway, optional ILS and helipad, and
 * tower frequencies, all placed by bearings from the runway centre.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;

namespace Garlario.Presentation
{
    public partial class PanelStaffPresenter : IPanelStaffPresenter, IPresenter<IPanelStaff>
    {

        /// <summary>
        /// lat and lon give the runway centre and heading its direction; every building is placed
        /// by offsets from that point. runwaySize and runwaySurface pick the runway dimensions and
        /// surface; HangarType picks the object set and the output folder. MagVar appears only in
        /// the ILS elements. locationChange marks a move of an already validated base, the only
        /// case that charges the fee. Each refusal shows a dialog and returns before anything is
        /// saved or written.
        /// </summary>
        public void BuildPlayerHangar(double lat, double lon, int alt, int heading, string runwaySize, string runwaySurface, double MagVar, string HangarType, bool locationChange, string ICAO, HomeBaseMain newHomeBaseMain)
        {

            // The player is loaded once and used for the location check, the cash check and the
            // fee deduction.
            Player me = this._appController.GetPlayer();

            // One figure serves as the required balance, the price shown in the dialogs, the
            // amount deducted and the amount recorded in the finance line.
            int movePrice = 100000;

            var homebase = newHomeBaseMain;
            // Only the empty string is rejected here, before any airport lookup runs.
            if (ICAO == "") { _view.showDialogBox("Homebase", "ICAO cannot be empty", "", "", EDialogueType.Info); return; }
            
            Location newHomebaseLocation = new Location(lat, lon);

            // The settings flag is passed so that the nearest airport comes from the data set that
            // matches the user's simulator choice.
            var airportNear = Airport.GetNearestAirport(newHomebaseLocation, this._appController.GetSettings().IsMSFS2024) ;
            string nearestAirport = airportNear.ICAO;
            double distanceNearestAirport = airportNear.Distance;

            // The nearest airport may be the homebase's own ICAO. That case is exempt, so placing
            // the base again at its existing ident is not refused for being close to itself. The
            // limit of 3 is compared directly with Distance; the message states it in nautical
            // miles.
            if (distanceNearestAirport < 3 && nearestAirport != ICAO) { _view.showDialogBox("Homebase", "You cannot place a homebase less than 3n.m from an airport. Too close to "+ nearestAirport, "", "", EDialogueType.Info); return; }

            var homeBaseAirportNear = Airport.GetNearestHomebase(newHomebaseLocation, ICAO);
            string nearestHomeBase = homeBaseAirportNear.ICAO;
            double distanceNearestHomeBase = homeBaseAirportNear.Distance;
            // A distance of -1 skips this test. Any other result under 3 stops the placement and
            // names the nearest homebase.
            if(distanceNearestHomeBase != -1 && distanceNearestHomeBase < 3) { _view.showDialogBox("Homebase", "You cannot place a homebase less than 3n.m from an airport. Too close to " + nearestHomeBase, "", "", EDialogueType.Info); return; }
            
            // A queued first install becomes a free install. Reinstalls with no location change,
            // and repeat free installs, stay free. NeedCompile keeps its status. Only a Validated base
            // with locationChange goes through the checks below and the fee.
            if (homebase.Status== EHBStatus.Init)
            {
                
                // This status change stays in memory until homebase.Save below, so it is stored
                // only if no later step returns.
                homebase.Status = EHBStatus.Testing;
                _view.showDialogBox("Homebase", "Please shut down MSFS before compilation. The first homebase installation is free until you validate it. The first installation could take a while. Wait for it to finish and don't close the next command window.", "", "", EDialogueType.Info);
            }
            else if(homebase.Status == EHBStatus.Testing || (homebase.Status == EHBStatus.Validated && !locationChange))
         { 
                
                // A base already in Testing, or a validated base saved again without a move, stays
                // in or returns to Testing at no charge. No occupancy checks run on this path.
                homebase.Status = EHBStatus.Testing;
                _view.showDialogBox("Homebase", "Please shut down MSFS before compilation. Don’t close the next command window before installation is complete.", "", "", EDialogueType.Info);
            }
            else if (homebase.Status == EHBStatus.NeedCompile)
            {
                // The status is left unchanged here and the base is saved and rebuilt as it is. A
                // status that matches none of these branches also reaches Save, but shows no
                // dialog.
                _view.showDialogBox("Homebase", "Please shut down MSFS before compilation. Don’t close the next command window before installation is complete.", "", "", EDialogueType.Info);
            }
            else if(homebase.Status == EHBStatus.Validated && locationChange)
            {
                // The move checks run in a fixed order: player, managers, staff pilots, parked
                // aircraft, airline hubs, AI flights and airline lines. The first match shows its
                // message and returns, so nothing is charged or deleted.
                if(me.Location == ICAO)
                {
                    _view.showDialogBox("Homebase", "You must remove your pilot from your homebase before moving it", "", "", EDialogueType.Info);
                    return;
                }

                // A manager whose Location equals the ICAO being placed blocks the move.
                List<StaffManager> staffManagerList = StaffManager.GetAllStaffManagers(me.Id);
                foreach (var staffManager in staffManagerList)
                {
                    if(staffManager.Location == ICAO)
                    {
                        _view.showDialogBox("Homebase", "You must remove all managers and pilots from your homebase before moving it", "", "", EDialogueType.Info);
                        return;
                    }
                };

                // Staff pilots are loaded with the same simulator flag as the airport lookup, and
                // any pilot still at this ICAO blocks the move.
                List<StaffPilot> staffPilotList = StaffPilot.GetAllSfaffPilots(me.Id, this._appController.GetSettings().IsMSFS2024);

                
                foreach (var staffPilot in staffPilotList)
                {
                    if (staffPilot.Location == ICAO)
                    {
                        _view.showDialogBox("Homebase", "You must remove all managers and pilots from your homebase before moving it", "", "", EDialogueType.Info);
                        return;
                    }
                };

                // On vérifie le hangar
                var hangar = Hangar.LoadPlayerHangar(me.Id);
     
                // Any plane in the player's hangar whose AirportIcao equals the ICAO blocks the
                // move.
                foreach (var p in hangar.Planes)
                {
                   
                    if (p.AirportIcao == ICAO)
                    {
                        _view.showDialogBox("Homebase", "You must remove all aircraft form your homebase before moving it", "", "", EDialogueType.Info);
                        return;
                    }
                } 

                // On vérifie si on utilise pas cet homebase comme hub
                Airline vl = Airline.GetPlayerAirline(this._appController.GetPlayer().Id);
                // The list starts empty so the loop below does nothing when the player has no
                // airline, that is when GetPlayerAirline returns null.
                List<FBO> listAfbos = new List<FBO>();
                if (vl != null)
                {
                    listAfbos = FBO.getAllFBO(vl.Id, this._appController.GetSettings().IsMSFS2024); 
                    foreach (var fbo in listAfbos)
                    {
                        // This test compares against the homebase's stored ICAO, not the ICAO
                        // argument, so a hub at the current site blocks the move.
                        if(fbo.ICAO == homebase.ICAO)
                        {
                            _view.showDialogBox("Homebase", "This homebase is used as hub, you must remove this hub " + homebase.ICAO +"from Airline before moving it", "", "", EDialogueType.Info);
                            return;
                        }
                    }
                }


                // On va confirmer que il n'y a pas d'avion en destination à l'aéroport en cours dans l'AI
                List<AiPilotFlight> listFlights = AiPilotFlight.GetAllAiPilotFlight(me.Id, this._appController.GetSettings().IsMSFS2024);
                // Only the Arrival of each AI flight's job is checked; a flight that departs from
                // this ICAO does not block the move.
                foreach (AiPilotFlight f in listFlights)
                {
                    if (f.Job.Arrival == ICAO)
                    {

                        _view.showDialogBox("Homebase", "You must wait for your flight(s) going to " + ICAO + " to land", "", "", EDialogueType.Info);
                        return;
                    }
                }

                // On va vérifier les lignes de la compagnie
                if (vl != null)
                {
                    // The FBO list is read again here and then, for each FBO, its lines are
                    // loaded. The move is refused if any line arrives at the homebase's stored
                    // ICAO.
                    listAfbos = FBO.getAllFBO(vl.Id, this._appController.GetSettings().IsMSFS2024);
                    foreach (var fbo in listAfbos)
                    {
                        List<FBOLine> listLines = FBOLine.GetLinesAtFBO(fbo.Id);
                        foreach(var l in listLines)
                        {
                            if (l.Arrival == homebase.ICAO)
                            {
                                _view.showDialogBox("Homebase", "This homebase is used arrival in a airline line. Remove this line  before moving this homebase", "", "", EDialogueType.Info);
                                return;
                            }
                        }
                        
                    }
                }

                // This balance check runs only after every occupancy check has passed, so a player
                // who lacks the fee sees this message only when the site is already clear.
                if (me.Cash < movePrice)
                {
                   var d0 = this._view.showDialogBox("Homebase", "You don't have enough money to change your homebase location", Convertion.NumberToStringDollar(movePrice), "m_p_", EDialogueType.InfoWithImage);
                    return;
                }
                else
                {
                   // The question dialog is the last point where the user can back out. Any result
                   // other than OK returns before money is taken or data is deleted.
                   var d0 = this._view.showDialogBox("Homebase", "Do you really want to buy for " + Convertion.NumberToStringDollar(movePrice) + "  a homebase location change (you moved your homebase more than 3 miles)?", Convertion.NumberToStringDollar(movePrice), "m_p_", EDialogueType.QuestionWithImage);
                    if (d0 == System.Windows.Forms.DialogResult.OK)
                    {
                        // Status, cash, the finance entry and the player refresh change together
                        // and only after OK. The amount is recorded as a Fees entry along with the
                        // new balance.
                        homebase.Status = EHBStatus.Testing;
                        me.Cash -= movePrice;
                        this._appController.AddFinanceLine("Homebase item: homebase location", 0, movePrice, EFinanceType.Fees, ESourceType.Local, me.Cash, true);
                        this._appController.RefreshPlayer(false);
                    }
                    else return;
                    // This notice follows the payment and comes before the job and airport cleanup
                    // below.
                    _view.showDialogBox("Homebase", "Don't shut down the next command window and wait until installation confirmation.", "", "", EDialogueType.Info);
                }

                // Jobs that touch the old site are deleted from each plane and from the job store.
                // The old airport record is then removed. All of this runs only after the cash check
                // and the confirmation, so a move refused for lack of money or cancelled keeps them.
                Hangar playerHangar = Hangar.LoadPlayerHangar(me.Id);
                
                // The hangar is loaded again, after the check above, so jobs are read from current
                // plane data. A job is removed from its plane and then from storage when its
                // departure or its arrival is the stored homebase ICAO.
                foreach (Plane p in playerHangar.Planes)
                {
                    List<Job> jobs = p.GetJobs();
                    foreach (Job j in jobs)
                    {
                        if (j.Departure == homebase.ICAO || j.Arrival == homebase.ICAO)
                        {
                            p.RemoveJob(j.Id);
                            j.Remove();
                        }
                    }
                }

                // The airport record is looked up with the simulator flag. When it exists, jobs
                // attached to it are removed first, then jobs arriving at the ICAO by ident, and
                // the record itself is removed last. Removing the airport first would leave no
                // object to pass to RemoveJobsAtAirport.
                var airport = Airport.GetAirport(homebase.ICAO, this._appController.GetSettings().IsMSFS2024);
                if (airport != null) {  Job.RemoveJobsAtAirport(airport); }
                Job.RemoveJobsWithArrival(homebase.ICAO);
                if (airport != null) { airport.Remove(); }
            }
            
            // Saving comes before the scenery is built. A failure while writing the file therefore
            // still leaves the new status and any move changes stored.
            homebase.Save();

            // Each slot holds the library object name used for one building. The slots are set
            // from HangarType just below; Large fills all seven, Standard four and Cabin four, and
            // any other type leaves every slot empty.
            string GuidObjectInterior = "";
            string GuidObjectOffice = "";
            string GuidObjectWindsock = "";
            string GuidObjectOtherBuilding = "";
            string GuidObjectResidential = "";
            string GuidObjectCommercialShelf = "";
            string GuidObjectMiscTable = "";


            // Each flag is set when the hangar owns the matching feature and decides whether that
            // object, parking spot or runway option is written to the scenery.
            bool hasOffice = false;
            bool hasMaintenance = false;
            bool hasStorage = false;
            bool hasAccommodation = false;
            bool hasLoungeRoom = false;
            bool hasFuel = false;
            bool hasTower = false;
            bool hasPark = false;
            bool hasILS = false;
            bool hasRunwayLights = false;
            bool hasHeliport = false;

            // These defaults apply when runwaySize matches none of the three sizes below.
            // runwaydist is the sideways offset from the runway centre to the building centre.
            int runwaylength = 600;
            int runwaywidth = 35;
            int runwaydist = 29;

            // The feature list is looked up through the id of the feature named by HangarType. A
            // name is counted only when its Owned is true, and names not listed here are ignored.
            List<HomeBaseFeature> HBF = HomeBaseFeature.GetItemsOwnedByHangar(HomeBaseFeature.GetIDFromHomeBaseFeatureName(HangarType));
            foreach (var hbItem in HBF)
            {
                if (hbItem.Name == "Office" && hbItem.Owned == true) { hasOffice = true; }
                if (hbItem.Name == "Maintenance" && hbItem.Owned == true) { hasMaintenance = true; }
                if (hbItem.Name == "Storage" && hbItem.Owned == true) { hasStorage = true; }
                if (hbItem.Name == "Accommodation" && hbItem.Owned == true) { hasAccommodation = true; }
                if (hbItem.Name == "Passenger lounge" && hbItem.Owned == true) { hasLoungeRoom = true; }
                if (hbItem.Name == "Fuel" && hbItem.Owned == true) { hasFuel = true; }
                if (hbItem.Name == "Tower" && hbItem.Owned == true) { hasTower = true; }
                if (hbItem.Name == "Parking" && hbItem.Owned == true) { hasPark = true; }
                if (hbItem.Name == "ILS" && hbItem.Owned == true) { hasILS = true; }
                if (hbItem.Name == "Light" && hbItem.Owned == true) { hasRunwayLights = true; }
                if (hbItem.Name == "Helipad" && hbItem.Owned == true) { hasHeliport = true; }
            }

            // Only the exact strings Large, Standard and Cabin are recognised; the comparison is
            // case sensitive.
            if (HangarType == "Large")
            {
                GuidObjectInterior = "4e03b269-289d-4722-b7b5-0b32d1513ea3";
                GuidObjectOffice = "66ca4b25-a895-4a62-b31e-9d49ba2cffe4";
                GuidObjectWindsock = "45a692e3-7e77-4e0b-b83b-cdf6a610bd22";
                GuidObjectOtherBuilding = "9d30ba96-7abf-4860-b77c-0da21215ed65";
                GuidObjectResidential = "3e58a236-aea8-4bcb-84fe-333083df7614";
                GuidObjectCommercialShelf = "046f24f6-bf3e-4553-b634-1305d5517838";
                GuidObjectMiscTable = "6aae0c45-5cb3-4aa2-832d-08a05e967379";

            }
            else if (HangarType == "Standard")
            {
                GuidObjectInterior = "4c4aab57-0f8f-4464-80ac-b98b4e9a22af";
                GuidObjectOffice = "1923fff7-77f9-46c1-8179-827073338359";
                GuidObjectWindsock = "cd40ac95-690f-4674-ab5b-0fb12cf1e778";
                GuidObjectMiscTable = "6d56646a-4a19-4ac6-b361-e9ef4b247030";

            }
            else if (HangarType == "Cabin")
            {
                GuidObjectInterior = "d1b8882c-c921-41da-84eb-5b4ba22b12b9";
                GuidObjectWindsock = "49aec3ec-e524-4170-b2c5-71e349cd277f";
                GuidObjectOtherBuilding = "2932a3ca-0c1f-459f-b520-412fbf32d525";
                GuidObjectCommercialShelf = "69c59d05-59ee-4979-8226-5f22e56e1272";
            }


            // The first surface value is a default that runwaySurface may replace. An unknown
            // surface keeps it, which is the same value the Asphalt branch sets.
            string ArrivRunwayGuid = "2E0DE83F-B79A-4435-905C-DCBBEAC55C59";


            // Each size sets length, width and sideways offset together. Medium, for example,
            // gives 2000 by 60 with the buildings 65 + 7 = 72 off the centreline; the +7 is added
            // the same way for every size.
            if (runwaySize == "Medium")
            {
                runwaylength = 2000;
                runwaywidth = 60;
                runwaydist = 65 + 7;
            }
            else if (runwaySize == "Small")
            {
                runwaylength = 600;
                runwaywidth = 30;
                runwaydist = 50 + 7;
            }
            else if (runwaySize == "Large")
            {
                runwaylength = 5000;
                runwaywidth = 90;
                runwaydist = 80 + 7;
            }

            if (runwaySurface == "Asphalt")
            {
                ArrivRunwayGuid = "2E0DE83F-B79A-4435-905C-DCBBEAC55C59";
            }
            else if (runwaySurface == "Dirt")
            {
                ArrivRunwayGuid = "361CC0CD-4A11-4E23-AAF8-3C1EC1054423";
            }
            else if (runwaySurface == "Grass")
            {
                ArrivRunwayGuid = "23B53AC6-1A5C-41C5-AE8C-EB3EC9F01126";
            }





            // head is first set to heading + 90 and used only to place centercoord off to the side
            // of the runway. For heading 30 that is 120, so with a Medium runway the centre lies
            // 72 along 120. head is then reused as heading - 90, here 300, and from that point on
            // it serves as the facing and bearing base for every building.
            int head = heading + 90;
            // A single add or subtract keeps results between -360 and 720 within 0 to 360; exactly
            // 360 is kept as 360. Every heading below is normalised the same way.
            if (head > 360) { head -= 360; }
            if (head < 0) { head += 360; }
            var centercoord = GetCoordinateFromDistanceHeading(lat, lon, runwaydist, head);
            head = heading - 90;
            if (head > 360) { head -= 360; }
            if (head < 0) { head += 360; }
            double centercoordrad;
            // The radians value of the reused head becomes the MaterialRotation of the flattened
            // ground polygon. It must be computed after head has been reassigned to heading - 90.
            centercoordrad = ToRadians(head);





            // The four corner bearings sit 45, 135, 225 and 315 degrees from the runway heading.
            // Each corner lies 60 from the building centre, giving a square whose diagonal is 120.
            // For heading 30 the bearings are 75, 165, 255 and 345. The corners, taken in order,
            // become the vertices of both the ground polygon and the apron.
            int listingheading = 45 + heading;
            if (listingheading > 360) { listingheading -= 360; }
            if (listingheading < 0) { listingheading += 360; }
            int listingheading2 = 135 + heading;
            if (listingheading2 > 360) { listingheading2 -= 360; }
            if (listingheading2 < 0) { listingheading2 += 360; }
            int listingheading3 = 225 + heading;
            if (listingheading3 > 360) { listingheading3 -= 360; }
            if (listingheading3 < 0) { listingheading3 += 360; }
            int listingheading4 = 315 + heading;
            if (listingheading4 > 360) { listingheading4 -= 360; }
            if (listingheading4 < 0) { listingheading4 += 360; }
            var listingcoord1 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 60, listingheading);
            var listingcoord2 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 60, listingheading2);
            var listingcoord3 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 60, listingheading3);
            var listingcoord4 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 60, listingheading4);
            int pt1head = head - 90;
            if (pt1head > 360) { pt1head -= 360; }
            if (pt1head < 0) { pt1head += 360; }
            int pt3head = head + 90;
            if (pt3head > 360) { pt3head -= 360; }
            if (pt3head < 0) { pt3head += 360; }
            var listingcoordpoint1 = GetCoordinateFromDistanceHeading(listingcoord1.Item1, listingcoord1.Item2, 60, pt1head);
            var listingcoordpoint3 = GetCoordinateFromDistanceHeading(listingcoord4.Item1, listingcoord4.Item2, 60, pt3head);
            var runwaystart = GetCoordinateFromDistanceHeading(listingcoordpoint3.Item1, listingcoordpoint3.Item2, (runwaydist), head);
            var runwayend = GetCoordinateFromDistanceHeading(listingcoordpoint1.Item1, listingcoordpoint1.Item2, (runwaydist), head);
            var FBOCoord = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 40, head);
            int opphead = head + 180;
            if (opphead > 360) { opphead -= 360; }
            if (opphead < 0) { opphead += 360; }
            var oppThresholdcoord = GetCoordinateFromDistanceHeading(lat, lon, runwaywidth - 3, opphead);
            oppThresholdcoord.Item1 = lat;
            oppThresholdcoord.Item2 = lon;
            var aircraftCoord = GetCoordinateFromDistanceHeading(FBOCoord.Item1, FBOCoord.Item2, 15, heading);
            var mainThresholdcoord = GetCoordinateFromDistanceHeading(FBOCoord.Item1, FBOCoord.Item2, runwaylength / 2 - 100, heading);
            int windWingYaw = heading + 20;
            if (windWingYaw > 360) { windWingYaw -= 360; }
            if (windWingYaw < 0) { windWingYaw += 360; }
            int windWingYaw2 = heading - 20;
            if (windWingYaw2 > 360) { windWingYaw2 -= 360; }
            if (windWingYaw2 < 0) { windWingYaw2 += 360; }
            // This point, 5 along head from the building centre, is the base for the two parking
            // spots of Large and Standard hangars. Cabin moves it further out below.
            var windWingCoord = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 5, head);
            int RamppkCommercialShelf = head + 90;
            if (RamppkCommercialShelf > 360) { RamppkCommercialShelf -= 360; }
            if (RamppkCommercialShelf < 0) { RamppkCommercialShelf += 360; }
            int RamppkCommercialShelf2 = head - 90;
            if (RamppkCommercialShelf2 > 360) { RamppkCommercialShelf2 -= 360; }
            if (RamppkCommercialShelf2 < 0) { RamppkCommercialShelf2 += 360; }
            // head - 90 equals heading - 180, so the fuel spot sits 30 toward the far side of the
            // building, away from the runway. For heading 30 the bearing is 210. Parking spot 1
            // lies 3 back from the base point and spot 2 lies 25 ahead of it.
            int RamppkCommercialShelfYaw = head - 90;
            if (RamppkCommercialShelfYaw > 360) { RamppkCommercialShelfYaw -= 360; }
            if (RamppkCommercialShelfYaw < 0) { RamppkCommercialShelfYaw += 360; }
            var RamppkCommercialShelfCoord1 = GetCoordinateFromDistanceHeading(windWingCoord.Item1, windWingCoord.Item2, -3, head);
            var RamppkCommercialShelfCoord2 = GetCoordinateFromDistanceHeading(windWingCoord.Item1, windWingCoord.Item2, 25, head);
            var RamppkCommercialShelfCoord3 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 30, RamppkCommercialShelfYaw);
            // head + 90 returns to the runway heading, for example 300 + 90 = 390, which becomes
            // 30. Only Cabin parking uses this value as its facing.
            int RamppkCommercialShelfYaw1 = head + 90;
            if (RamppkCommercialShelfYaw1 > 360) { RamppkCommercialShelfYaw1 -= 360; }
            if (RamppkCommercialShelfYaw1 < 0) { RamppkCommercialShelfYaw1 += 360; }

            // Standard places its spots closer: -1 and 18 from the base point, with the fuel spot
            // 20 out instead of 30.
            if (HangarType == "Standard")
            {
                RamppkCommercialShelfCoord1 = GetCoordinateFromDistanceHeading(windWingCoord.Item1, windWingCoord.Item2, -1, head);
                RamppkCommercialShelfCoord2 = GetCoordinateFromDistanceHeading(windWingCoord.Item1, windWingCoord.Item2, 18, head);
                RamppkCommercialShelfCoord3 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 20, RamppkCommercialShelfYaw);
            }
            else if (HangarType == "Cabin")
            {
                // objectYaw equals the runway heading once normalised. The base point moves 25
                // along it, spot 1 lies 3 to the right of it (heading + 90) and spot 2 lies 15 to
                // the left (heading - 90).
                int objectYaw = head + 90;
                if (objectYaw > 360) { objectYaw -= 360; }
                if (objectYaw < 0) { objectYaw += 360; }
                windWingCoord = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 25, objectYaw);


                RamppkCommercialShelf = objectYaw + 90;
                if (RamppkCommercialShelf > 360) { RamppkCommercialShelf -= 360; }
                if (RamppkCommercialShelf < 0) { RamppkCommercialShelf += 360; }
                RamppkCommercialShelfCoord1 = GetCoordinateFromDistanceHeading(windWingCoord.Item1, windWingCoord.Item2, 3, RamppkCommercialShelf);


                RamppkCommercialShelf = objectYaw - 90;
                if (RamppkCommercialShelf > 360) { RamppkCommercialShelf -= 360; }
                if (RamppkCommercialShelf < 0) { RamppkCommercialShelf += 360; }
                RamppkCommercialShelfCoord2 = GetCoordinateFromDistanceHeading(windWingCoord.Item1, windWingCoord.Item2, 15, RamppkCommercialShelf);


            }

            // These two points lie runwaylength / 2 - 100 from the runway centre in each
            // direction, 900 for a Medium runway. They become the PRIMARY and SECONDARY runway
            // start positions.
            var FBOCoordILS1 = GetCoordinateFromDistanceHeading(lat, lon, runwaylength / 2 - 100, heading);
            int listingheading5 = heading + 180;
            if (listingheading5 > 360) { listingheading5 -= 360; }
            if (listingheading5 < 0) { listingheading5 += 360; }
            var FBOCoordILS2 = GetCoordinateFromDistanceHeading(lat, lon, runwaylength / 2 - 100, listingheading5);


            string flt;

            // The scenery is built as one string in element order: library objects, the ground
            // polygon, then the Airport element with its parking, runway, helipad, apron and
            // frequencies.
            flt = "<?xml version=\"1.0\"?>\n";
            flt += "<FSData version=\"9.0\">\n";
            // ToString uses the current culture, so Replace turns a comma decimal separator into a
            // dot before the value goes into XML. The interior object is written for every hangar
            // type, at the building centre and facing head.
            flt += "<SceneryObject lat=\"" + centercoord.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centercoord.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.001544\" bank=\"-0.001544\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"FALSE\" snapToNormal=\"FALSE\">\n";
            flt += "<NoSnow/>\n";
            flt += "<LibraryObject name=\"{" + GuidObjectInterior + "}\" scale=\"1.000000\" />\n";
            flt += "</SceneryObject>\n";



            // Each owned building feature adds one more object at the same centre and facing. The
            // object comes from the slot that HangarType chose above, so a slot left empty by that
            // choice still produces an element here.
            if (hasMaintenance)
            {
                flt += "<SceneryObject groupIndex=\"3\" lat=\"" + centercoord.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centercoord.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.001544\" bank=\"-0.001544\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"FALSE\" snapToNormal=\"FALSE\">\n";
                flt += "<NoSnow/>\n";
                flt += "<LibraryObject name=\"{" + GuidObjectOffice + "}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";
            }

            if (hasOffice)
            {
                flt += "<SceneryObject groupIndex=\"4\" lat=\"" + centercoord.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centercoord.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.001544\" bank=\"-0.001544\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"FALSE\" snapToNormal=\"FALSE\">\n";
                flt += "<NoSnow/>\n";
                flt += "<LibraryObject name=\"{" + GuidObjectWindsock + "}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";
            }

            if (hasLoungeRoom)
            {
                flt += "<SceneryObject groupIndex=\"2\" lat=\"" + centercoord.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centercoord.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.001544\" bank=\"-0.001544\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"FALSE\" snapToNormal=\"FALSE\">\n";
                flt += "<NoSnow/>\n";
                flt += "<LibraryObject name=\"{" + GuidObjectOtherBuilding + "}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";
            }

            if (hasAccommodation)
            {
                flt += "<SceneryObject groupIndex=\"5\" lat=\"" + centercoord.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centercoord.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.001544\" bank=\"-0.001544\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"FALSE\" snapToNormal=\"FALSE\">\n";
                flt += "<NoSnow/>\n";
                flt += "<LibraryObject name=\"{" + GuidObjectResidential + "}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";
            }

            if (hasStorage)
            {
                flt += "<SceneryObject groupIndex=\"6\" lat=\"" + centercoord.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centercoord.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.001544\" bank=\"-0.001544\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"FALSE\" snapToNormal=\"FALSE\">\n";
                flt += "<NoSnow/>\n";
                flt += "<LibraryObject name=\"{" + GuidObjectCommercialShelf + "}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";
            }

            // Parking adds four objects around the building centre: at 30 toward head + 90, at 30
            // toward head - 180 facing head + 90, at 25 toward head + 90, and at 32 along
            // listingheading4b, which by then is head + 90 again.
            if (hasPark)
            {
                int listingheading4b = head + 90;
                if (listingheading4b > 360) { listingheading4b -= 360; }
                if (listingheading4b < 0) { listingheading4b += 360; }
                var listingcoordObj4b = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 30, listingheading4b);
                flt += "<SceneryObject groupIndex=\"11\" lat=\"" + listingcoordObj4b.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoordObj4b.Item2.ToString().Replace(',', '.') + "\" alt=\"-1.05\" pitch=\"0.00\" bank=\"-0.00\" heading=\"" + listingheading4b.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
                flt += "<LibraryObject name=\"{5D244B23-D3C0-47E4-BA44-37BB8FD5DDEA}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";
                listingheading4b = head - 180;
                if (listingheading4b > 360) { listingheading4b -= 360; }
                if (listingheading4b < 0) { listingheading4b += 360; }
                int listingheading4c = head + 90;
                if (listingheading4c > 360) { listingheading4c -= 360; }
                if (listingheading4c < 0) { listingheading4c += 360; }
                listingcoordObj4b = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 30, listingheading4b);
                flt += "<SceneryObject groupIndex=\"22\" lat=\"" + listingcoordObj4b.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoordObj4b.Item2.ToString().Replace(',', '.') + "\" alt=\"-1.05\" pitch=\"0.00\" bank=\"-0.00\" heading=\"" + listingheading4c.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
                flt += "<LibraryObject name=\"{5D244B23-D3C0-47E4-BA44-37BB8FD5DDEA}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";
                listingheading4b = head + 90;
                if (listingheading4b > 360) { listingheading4b -= 360; }
                if (listingheading4b < 0) { listingheading4b += 360; }
                listingcoordObj4b = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 25, listingheading4b);
                flt += "<SceneryObject groupIndex=\"12\" lat=\"" + listingcoordObj4b.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoordObj4b.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + listingheading4b.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
                flt += "<LibraryObject name=\"{15EF4A10-2875-4F91-8F83-B81DDFB576D2}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";
                int listingheading4e = head + 90;
                if (listingheading4e > 360) { listingheading4e -= 360; }
                if (listingheading4e < 0) { listingheading4e += 360; }
                var listingcoordObj4e = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 32, listingheading4b);
                flt += "<SceneryObject groupIndex=\"13\" lat=\"" + listingcoordObj4e.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoordObj4e.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
                flt += "<LibraryObject name=\"{A5991513-A42E-4FAD-9890-0DAE1B7EB9F5}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";
            }

            // Commercial 1
            int ramppzCommercial = head - 15;
            if (ramppzCommercial > 360) { ramppzCommercial -= 360; }
            if (ramppzCommercial < 0) { ramppzCommercial += 360; }
            var ramppyCommercialcoordObj = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 20, ramppzCommercial);
            flt += "<SceneryObject groupIndex=\"14\" lat=\"" + ramppyCommercialcoordObj.Item1.ToString().Replace(',', '.') + "\" lon=\"" + ramppyCommercialcoordObj.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
            flt += "<LibraryObject name=\"{4CF1566A-0D58-494F-87EF-D95FDE2166AD}\" scale=\"1.000000\" />\n";
            flt += "</SceneryObject>\n";

            ramppyCommercialcoordObj = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 25, ramppzCommercial);
            flt += "<SceneryObject groupIndex=\"15\" lat=\"" + ramppyCommercialcoordObj.Item1.ToString().Replace(',', '.') + "\" lon=\"" + ramppyCommercialcoordObj.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
            flt += "<LibraryObject name=\"{50D3556C-1342-44E0-9094-5BD7574E869C}\" scale=\"1.000000\" />\n";
            flt += "</SceneryObject>\n";

            // Commercial 2
            ramppzCommercial = head + 30;
            if (ramppzCommercial > 360) { ramppzCommercial -= 360; }
            if (ramppzCommercial < 0) { ramppzCommercial += 360; }
            ramppyCommercialcoordObj = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 25, ramppzCommercial);
            flt += "<SceneryObject groupIndex=\"27\" lat=\"" + ramppyCommercialcoordObj.Item1.ToString().Replace(',', '.') + "\" lon=\"" + ramppyCommercialcoordObj.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
            flt += "<LibraryObject name=\"{0A7B7A14-B333-4F0D-9AFE-EDBF38E7E46B}\" scale=\"1.000000\" />\n";
            flt += "</SceneryObject>\n";
            ramppyCommercialcoordObj = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 20, head);
            flt += "<SceneryObject groupIndex=\"26\" lat=\"" + ramppyCommercialcoordObj.Item1.ToString().Replace(',', '.') + "\" lon=\"" + ramppyCommercialcoordObj.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
            flt += "<LibraryObject name=\"{0505AF5C-AB0F-4DFA-B8E3-82013B39E7CE}\" scale=\"1.000000\" />\n";
            flt += "</SceneryObject>\n";

            // Commercial 3
            ramppzCommercial = head - 90;
            if (ramppzCommercial > 360) { ramppzCommercial -= 360; }
            if (ramppzCommercial < 0) { ramppzCommercial += 360; }
            ramppyCommercialcoordObj = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 15, ramppzCommercial);
            flt += "<SceneryObject groupIndex=\"25\" lat=\"" + ramppyCommercialcoordObj.Item1.ToString().Replace(',', '.') + "\" lon=\"" + ramppyCommercialcoordObj.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
            flt += "<LibraryObject name=\"{DE6F2B37-3B02-4AE7-9B99-5245FB5500C3}\" scale=\"1.000000\" />\n";
            flt += "</SceneryObject>\n";


            // Cabin hangars get none of these objects. Both flanking objects go 20 out toward head
            // ± 45, or 29 when the homebase's stored hangar id names Large. That is a lookup on
            // the saved record, not on the HangarType argument.
            if (HangarType != "Cabin")
            {
                var listingheading12 = head + 45;
                if (listingheading12 > 360) { listingheading12 -= 360; }
                if (listingheading12 < 0) { listingheading12 += 360; }
                var listingcoord12 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 20, listingheading12);
                if (HomeBaseFeature.GetNameFromHomeBaseFeatureID(homebase.HangarId) == "Large") listingcoord12 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 29, listingheading12);
                flt += "<SceneryObject groupIndex=\"18\" lat=\"" + listingcoord12.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoord12.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + head.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
                flt += "<LibraryObject name=\"{FCC3FA75-72FA-4DA6-8AFD-FF925A02DEF5}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";
                listingheading12 = head - 45;
                if (listingheading12 > 360) { listingheading12 -= 360; }
                if (listingheading12 < 0) { listingheading12 += 360; }
                int listingheading12b = head - 180;
                if (listingheading12b > 360) { listingheading12b -= 360; }
                if (listingheading12b < 0) { listingheading12b += 360; }
                listingcoord12 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 20, listingheading12);

                if (HomeBaseFeature.GetNameFromHomeBaseFeatureID(homebase.HangarId) == "Large") listingcoord12 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 29, listingheading12);
                flt += "<SceneryObject groupIndex=\"19\" lat=\"" + listingcoord12.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoord12.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + listingheading12b.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
                flt += "<LibraryObject name=\"{FCC3FA75-72FA-4DA6-8AFD-FF925A02DEF5}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";

                int listingheading14 = head - 180;
                if (listingheading14 > 360) { listingheading14 -= 360; }
                if (listingheading14 < 0) { listingheading14 += 360; }
                // The rear object goes 20 toward head - 180 and faces that way.
                var Misccoord1 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 20, listingheading14);
                flt += "<SceneryObject groupIndex=\"21\" lat=\"" + Misccoord1.Item1.ToString().Replace(',', '.') + "\" lon=\"" + Misccoord1.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + listingheading14.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
                flt += "<LibraryObject name=\"{6F46D535-7070-4029-8EF0-6F31FDD52CAF}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";

                // The windsock lies along head at 100 plus the runway width from the building
                // centre. Because runwaydist is at most 87, this puts it past the runway
                // centreline on the far side. Its facing reuses the rear bearing.
                Misccoord1 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 100 + runwaywidth, head);

                flt += "<SceneryObject groupIndex=\"22\" lat=\"" + Misccoord1.Item1.ToString().Replace(',', '.') + "\" lon=\"" + Misccoord1.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + listingheading14.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
                flt += "<Windsock poleHeight=\"4.572000\" sockLength=\"2.743200\" lighted=\"TRUE\" containerTitle=\"Windsock\"/>\n";
                flt += "</SceneryObject>\n";
            }



            if (hasILS)
            {
                int ilsHeading = heading - 180;
                if (ilsHeading > 360) { ilsHeading -= 360; }
                if (ilsHeading < 0) { ilsHeading += 360; }
                // The two ILS antenna objects stand at the runway ends, runwaylength / 2 along the
                // reverse heading and along the heading, each facing its own bearing.
                var Misccoord3 = GetCoordinateFromDistanceHeading(lat, lon, runwaylength / 2, ilsHeading);
                flt += "<SceneryObject displayName = \"ILS Antenne\" groupIndex=\"22\" lat=\"" + Misccoord3.Item1.ToString().Replace(',', '.') + "\" lon=\"" + Misccoord3.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + ilsHeading.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
                flt += "<LibraryObject name=\"{C233E165-298F-4606-97AB-4F22DD8EB1B2}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";

                Misccoord3 = GetCoordinateFromDistanceHeading(lat, lon, runwaylength / 2, heading);
                flt += "<SceneryObject displayName = \"ILS Antenne 2\" groupIndex=\"33\" lat=\"" + Misccoord3.Item1.ToString().Replace(',', '.') + "\" lon=\"" + Misccoord3.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + heading.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
                flt += "<LibraryObject name=\"{C233E165-298F-4606-97AB-4F22DD8EB1B2}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";
            }


            if (hasTower)
            {
                // The tower stands 43 from the building centre toward head + 45 and faces head.
                int Misccoord5heading = head + 45;
                if (Misccoord5heading > 360) { Misccoord5heading -= 360; }
                if (Misccoord5heading < 0) { Misccoord5heading += 360; }
                int Misccoord5gheading = head;
                if (Misccoord5gheading > 360) { Misccoord5gheading -= 360; }
                if (Misccoord5gheading < 0) { Misccoord5gheading += 360; }

                var Misccoord5 = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 43, Misccoord5heading);
                flt += "<SceneryObject groupIndex=\"23\" lat=\"" + Misccoord5.Item1.ToString().Replace(',', '.') + "\" lon=\"" + Misccoord5.Item2.ToString().Replace(',', '.') + "\" alt=\"0.0\" pitch=\"0.0\" bank=\"-0.0\" heading=\"" + Misccoord5gheading.ToString().Replace(',', '.') + "\" imageComplexity=\"VERY_SPARSE\" altitudeIsAgl=\"TRUE\" snapToGround=\"TRUE\" snapToNormal=\"FALSE\">\n";
                flt += "<LibraryObject name=\"{634B83BB-96A9-453D-8452-938F9804DE4F}\" scale=\"1.000000\" />\n";
                flt += "</SceneryObject>\n";


            }

            // Under non-Cabin hangars the ground is flattened to the given altitude and given the
            // rotation in centercoordrad, and detected and mapped buildings inside the square are
            // excluded.
            if (HangarType != "Cabin")
            {
                flt += "<Polygon groupIndex=\"7\" altitude=\"" + alt.ToString().Replace(',', '.') + "\">\n";
                flt += "<Attribute name=\"UniqueGUID\" guid=\"{359C73E8-06BE-4FB2-ABCB-EC942F7761D0}\" type=\"GUID\" value=\"{9072F30C-0D8D-4EA1-B45F-FA523ED49F1C}\"/>\n";
                flt += "<Attribute name=\"FlattenFalloff\" guid=\"{5548FDB5-2267-4328-8E6F-FD0A45ADEC8F}\" type=\"FLOAT32\" value =\"50.000000\" />\n";
                flt += "<Attribute name=\"FlattenMode\" guid=\"{065E9D4D-6984-4D2A-91FD-3C33C4F53B22}\" type=\"UINT8\" value=\"1\"/>\n";
                flt += "<Attribute name=\"MaterialGUID\" guid=\"{CD28EFD0-D3F0-43B6-9F88-4E4707344A04}\" type=\"GUID\" value=\"{0D7DFD04-B3A3-47A9-A710-074276B6DB26}\"/>\n";
                flt += "<Attribute name=\"PreciseTerraforming\" guid=\"{4D2A51D4-91AC-412F-833E-212CC10E5FBC}\" type=\"UINT8\" value=\"1\"/>\n";
                flt += "<Attribute name = \"MaterialRotation\" guid = \"{A27E9C0F-D3F5-4FB2-B020-82179BDB622D}\" type = \"FLOAT32\" value = \"" + centercoordrad.ToString().Replace(',', '.') + "\"/>\n";
                flt += "<Attribute name=\"ExclusionFlags\" guid=\"{4CACC252-E6DC-419A-B20C-16EC601DF70E}\" type=\"UINT32\" value=\"15\" />\n";
                flt += "<Attribute name=\"ExcludeDetectedBuildings\" guid=\"{5C1A2387-1F07-47DF-A569-962CF6258E55}\" type=\"UINT8\" value=\"1\"/>\n";
                flt += "<Attribute name=\"ExcludeOSMBuildings\" guid=\"{F3C2635D-9F2F-458F-8663-90B3837BED09}\" type=\"UINT8\" value=\"1\"/>\n";
                flt += "<Attribute name=\"ExcludeMSBuildings\" guid=\"{CD28EFD0-D3F0-43B6-9F88-4E4707344A04}\" type=\"UINT8\" value=\"1\"/>\n";
                flt += "<Attribute name=\"ExcludeTIN\" guid=\"{18B58CBF-AE02-4A19-8AA9-3809E8E73400}\" type=\"UINT8\" value=\"1\"/>\n";
                flt += "<Attribute name=\"MaterialFalloff\" guid=\"{C17EBBDE-627D-4585-94F0-7C329CD69C4E}\" type=\"FLOAT32\" value=\"1.000000\" />\n";


                // The vertices follow the corner order 45, 135, 225, 315 degrees, so the polygon
                // is traced in one direction around the square.
                flt += "<Vertex lat=\"" + listingcoord1.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoord1.Item2.ToString().Replace(',', '.') + "\"/>\n";
                flt += "<Vertex lat=\"" + listingcoord2.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoord2.Item2.ToString().Replace(',', '.') + "\"/>\n";
                flt += "<Vertex lat=\"" + listingcoord3.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoord3.Item2.ToString().Replace(',', '.') + "\"/>\n";
                flt += "<Vertex lat=\"" + listingcoord4.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoord4.Item2.ToString().Replace(',', '.') + "\"/>\n";
                flt += "</Polygon>\n";
            }

            // The airport ident is the ICAO argument, and lat, lon and alt are the runway centre
            // values given to the method. The airport magvar is written as zero; MagVar is used
            // only in the ILS elements.
            flt += "<Airport displayName=\"Garlario Home Base\" groupIndex=\"8\" groupID=\"1\" groupGenerated=\"FALSE\" name=\"Garlario Home Base\" ident=\"" + ICAO + "\" lat=\"" + lat.ToString().Replace(',', '.') + "\" lon=\"" + lon.ToString().Replace(',', '.') + "\" alt=\"" + alt.ToString().Replace(',', '.') + "\" magvar=\"0.000000\" trafficScalar=\"1.000000\" airportTestRadius=\"2000.00000000000000\" applyFlatten=\"FALSE\" isOnTIN=\"FALSE\" tinColorCorrection=\"TRUE\">\n";
            // Cabin parking faces the runway heading, while other hangar types face head. The
            // positions come from the spot coordinates chosen above for each hangar type.
            if (HangarType == "Cabin")
            {
                flt += "<TaxiwayParking parentGroupID=\"1\" groupIndex=\"1\" index=\"0\" type=\"RAMP_GA\" lat=\"" + RamppkCommercialShelfCoord1.Item1.ToString().Replace(',', '.') + "\" lon=\"" + RamppkCommercialShelfCoord1.Item2.ToString().Replace(',', '.') + "\" heading=\"" + RamppkCommercialShelfYaw1.ToString().Replace(',', '.') + "\" radius=\"5\" name=\"NONE\" number=\"1\" suffix=\"NONE\" numberMarking=\"FALSE\" has3DMesh=\"TRUE\" numberBiasX=\"0.000000\" numberBiasZ=\"0.000000\" numberHeading=\"0.000000\"/>\n";
                flt += "<TaxiwayParking parentGroupID=\"1\" groupIndex=\"2\" index=\"1\" displayName=\"Parking DOCK_GA(NONE-0 - NONE) (copy)\" type=\"RAMP_GA\" lat=\"" + RamppkCommercialShelfCoord2.Item1.ToString().Replace(',', '.') + "\" lon=\"" + RamppkCommercialShelfCoord2.Item2.ToString().Replace(',', '.') + "\" heading=\"" + RamppkCommercialShelfYaw1.ToString().Replace(',', '.') + "\" radius=\"15.000000\" name=\"NONE\" number=\"2\" suffix=\"NONE\" numberMarking=\"FALSE\" has3DMesh=\"TRUE\" numberBiasX=\"0.000000\" numberBiasZ=\"0.000000\" numberHeading=\"0.000000\"/>\n";
            }
            else
            {
                flt += "<TaxiwayParking parentGroupID=\"1\" groupIndex=\"1\" index=\"0\" type=\"RAMP_GA\" lat=\"" + RamppkCommercialShelfCoord1.Item1.ToString().Replace(',', '.') + "\" lon=\"" + RamppkCommercialShelfCoord1.Item2.ToString().Replace(',', '.') + "\" heading=\"" + head.ToString().Replace(',', '.') + "\" radius=\"5\" name=\"NONE\" number=\"1\" suffix=\"NONE\" numberMarking=\"FALSE\" has3DMesh=\"TRUE\" numberBiasX=\"0.000000\" numberBiasZ=\"0.000000\" numberHeading=\"0.000000\"/>\n";
                flt += "<TaxiwayParking parentGroupID=\"1\" groupIndex=\"2\" index=\"1\" displayName=\"Parking DOCK_GA(NONE-0 - NONE) (copy)\" type=\"RAMP_GA\" lat=\"" + RamppkCommercialShelfCoord2.Item1.ToString().Replace(',', '.') + "\" lon=\"" + RamppkCommercialShelfCoord2.Item2.ToString().Replace(',', '.') + "\" heading=\"" + head.ToString().Replace(',', '.') + "\" radius=\"15.000000\" name=\"NONE\" number=\"2\" suffix=\"NONE\" numberMarking=\"FALSE\" has3DMesh=\"TRUE\" numberBiasX=\"0.000000\" numberBiasZ=\"0.000000\" numberHeading=\"0.000000\"/>\n";
                // The heliport parking spot is added only to non-Cabin hangars. A Cabin with a
                // helipad still gets the Helipad element below but no parking spot for it.
                if (hasHeliport)
                {
                    int listingheading13 = head - 90;
                    if (listingheading13 > 360) { listingheading13 -= 360; }
                    if (listingheading13 < 0) { listingheading13 += 360; }
                    int listingheading13b = head;
                    if (listingheading13b > 360) { listingheading13b -= 360; }
                    if (listingheading13b < 0) { listingheading13b += 360; }
                    var Misccoordheli = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 60, listingheading13);
                    flt += "<TaxiwayParking parentGroupID=\"1\" groupIndex=\"3\" index=\"3\" displayName=\"Parking DOCK_GA(NONE-0 - NONE) (copy)\" type=\"RAMP_GA\" lat=\"" + Misccoordheli.Item1.ToString().Replace(',', '.') + "\" lon=\"" + Misccoordheli.Item2.ToString().Replace(',', '.') + "\" heading=\"" + head.ToString().Replace(',', '.') + "\" radius=\"15.000000\" name=\"NONE\" number=\"1\" suffix=\"GATE_H\" numberMarking=\"FALSE\" has3DMesh=\"TRUE\" numberBiasX=\"0.000000\" numberBiasZ=\"0.000000\" numberHeading=\"0.000000\"/>\n";
                }
            }

            // A fuel spot is written only for Standard and Large. Standard faces head - 90 with a
            // radius of 15, Large faces head - 180 with a radius of 25, and Cabin gets none even
            // when Fuel is owned.
            if (hasFuel)
            {
                if (HangarType == "Standard")
                {
                    int ramppkFuelyaw = head - 90;
                    if (ramppkFuelyaw > 360) { ramppkFuelyaw -= 360; }
                    if (ramppkFuelyaw < 0) { ramppkFuelyaw += 360; }
                    flt += "<TaxiwayParking parentGroupID=\"1\" groupIndex=\"3\" index=\"2\" displayName=\"Parking Fuel\" type=\"FUEL\" lat=\"" + RamppkCommercialShelfCoord3.Item1.ToString().Replace(',', '.') + "\" lon=\"" + RamppkCommercialShelfCoord3.Item2.ToString().Replace(',', '.') + "\" heading=\"" + ramppkFuelyaw.ToString().Replace(',', '.') + "\" radius=\"15.000000\" name=\"NONE\" number=\"0\" suffix=\"GATE_F\" numberMarking=\"FALSE\" has3DMesh=\"TRUE\" numberBiasX=\"0.000000\" numberBiasZ=\"0.000000\" numberHeading=\"0.000000\"/>\n";
                }
                else if (HangarType == "Large")
                {
                    int ramppkFuelyaw = head - 180;
                    if (ramppkFuelyaw > 360) { ramppkFuelyaw -= 360; }
                    if (ramppkFuelyaw < 0) { ramppkFuelyaw += 360; }
                    flt += "<TaxiwayParking parentGroupID=\"1\" groupIndex=\"3\" index=\"2\" displayName=\"Parking Fuel\" type=\"FUEL\" lat=\"" + RamppkCommercialShelfCoord3.Item1.ToString().Replace(',', '.') + "\" lon=\"" + RamppkCommercialShelfCoord3.Item2.ToString().Replace(',', '.') + "\" heading=\"" + ramppkFuelyaw.ToString().Replace(',', '.') + "\" radius=\"25.000000\" name=\"NONE\" number=\"0\" suffix=\"GATE_F\" numberMarking=\"FALSE\" has3DMesh=\"TRUE\" numberBiasX=\"0.000000\" numberBiasZ=\"0.000000\" numberHeading=\"0.000000\"/>\n";
                }
            }

            string edgesVisible = "TRUE";
            string touchDown = "00";
            string ledges = "NONE";
            string transparentRunway = "FALSE";

            // The runway number comes from the heading alone, through getRunwayNumber.
            int runwaynumber = getRunwayNumber(heading);

            // A hidden runway is written as transparent, and the same flag switches off edges,
            // threshold, touchdown, dashes and ident in the Markings element.
            if (homebase.HideRunway) { transparentRunway = "TRUE"; edgesVisible = "FALSE"; }

            // Owning runway lights sets both centre and edge lights to MEDIUM; otherwise both stay
            // NONE.
            if (hasRunwayLights) { ledges = "MEDIUM"; }

            // In string.Format, {{{6}}} prints the surface value inside literal braces, because a
            // doubled brace is an escaped brace. length and width are ints, so they are written
            // without a decimal separator.
            flt += string.Format("<Runway parentGroupID=\"1\" groupIndex=\"3\"  lat=\"{0}\" lon=\"{1}\" alt=\"{2}\" heading=\"{3}\" length=\"{4}\" width=\"{5}\" patternAltitude=\"304.79998779296875\" surface=\"{{{6}}}\" transparent=\"{7}\" number=\"{8}\" designator=\"NONE\" primaryLanding=\"TRUE\" primaryTakeoff=\"TRUE\" primaryPattern=\"LEFT\" secondaryLanding=\"TRUE\" secondaryTakeoff=\"TRUE\" secondaryPattern=\"LEFT\" primaryMarkingBias=\"0.00000000000000\" secondaryMarkingBias=\"0.00000000000000\" groundMerging=\"TRUE\" excludeVegetationAround=\"TRUE\">\n", lat.ToString().Replace(',', '.'), lon.ToString().Replace(',', '.'), alt.ToString().Replace(',', '.'), heading.ToString().Replace(',', '.'), runwaylength, runwaywidth, ArrivRunwayGuid, transparentRunway, runwaynumber);
            flt += "<Markings edges=\"" + edgesVisible + "\" threshold=\"" + edgesVisible + "\" alternateThreshold=\"FALSE\" fixedDistance=\"FALSE\" alternateFixedDistance=\"FALSE\" touchdown=\"" + edgesVisible + "\" alternateTouchdown=\"FALSE\" dashes=\"" + edgesVisible + "\" ident=\"" + edgesVisible + "\" leadingZeroIdent=\"FALSE\" precision=\"FALSE\" alternatePrecision=\"FALSE\" edgePavement=\"FALSE\" singleEnd=\"FALSE\" primaryClosed=\"FALSE\" secondaryClosed=\"FALSE\" primaryStol=\"FALSE\" secondaryStol=\"FALSE\" noThresholdEndArrows=\"FALSE\"/>\n";
            flt += "<Lights center=\"" + ledges + "\" edge=\"" + ledges + "\" />\n";


            if (hasILS)
            {
                // The PRIMARY localizer sits at runwaylength / 2 toward heading - 180, and its
                // glide slope sits runwaylength / 2 - 0.3 × runwaylength toward heading - 20. For
                // a Medium runway that is 1000 and 1000 - 600 = 400.
                int ilsHeading = heading - 20;
                if (ilsHeading > 360) { ilsHeading -= 360; }
                if (ilsHeading < 0) { ilsHeading += 360; }
                int ilsHeading2 = heading - 180;
                if (ilsHeading2 > 360) { ilsHeading2 -= 360; }
                if (ilsHeading2 < 0) { ilsHeading2 += 360; }
                var centerILS = GetCoordinateFromDistanceHeading(lat, lon, runwaylength / 2, ilsHeading2);
                var centerEndILS = GetCoordinateFromDistanceHeading(lat, lon, runwaylength / 2 - Convert.ToInt32(runwaylength * 0.3), ilsHeading);
                flt += "<Ils lat=\"" + centerILS.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centerILS.Item2.ToString().Replace(',', '.') + "\" alt=\"" + alt.ToString().Replace(',', '.') + "\" end=\"PRIMARY\" range=\"50017.00000000000000\" ident=\"ILNF\" magvar=\"" + MagVar.ToString().Replace(',', '.') + "\" heading=\"" + ilsHeading2.ToString().Replace(',', '.') + "\" frequency=\"111.10\" width=\"5.000000\" name=\"ILNFL\" backCourse=\"FALSE\" >\n";
                flt += "<GlideSlope lat=\"" + centerEndILS.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centerEndILS.Item2.ToString().Replace(',', '.') + "\" alt=\"" + alt.ToString().Replace(',', '.') + "\" pitch=\"3.000000\" range=\"50017.00000000000000\"/>\n";
                flt += "<Dme lat=\"" + centerILS.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centerILS.Item2.ToString().Replace(',', '.') + "\" alt=\"" + alt.ToString().Replace(',', '.') + "\" range=\"50017.00000000000000\" />\n";
                flt += "</Ils>\n";
                // The SECONDARY set mirrors the first: the localizer sits at the far end along
                // heading, and the glide slope sits 400 (Medium) toward heading - 170, with a
                // pitch of -3.
                ilsHeading = heading - 170;
                if (ilsHeading > 360) { ilsHeading -= 360; }
                if (ilsHeading < 0) { ilsHeading += 360; }
                centerILS = GetCoordinateFromDistanceHeading(lat, lon, runwaylength / 2, heading);
                centerEndILS = GetCoordinateFromDistanceHeading(lat, lon, runwaylength / 2 - Convert.ToInt32(runwaylength * 0.3), ilsHeading);
                flt += "<Ils lat=\"" + centerILS.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centerILS.Item2.ToString().Replace(',', '.') + "\" alt=\"" + alt.ToString().Replace(',', '.') + "\" end=\"SECONDARY\" range=\"50017.00000000000000\" ident=\"ILNF2\" magvar=\"" + MagVar.ToString().Replace(',', '.') + "\" heading=\"" + heading.ToString().Replace(',', '.') + "\" frequency=\"111.20\" width=\"5.000000\" name=\"ILNFL2\" backCourse=\"FALSE\" >\n";
                flt += "<GlideSlope lat=\"" + centerEndILS.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centerEndILS.Item2.ToString().Replace(',', '.') + "\" alt=\"" + alt.ToString().Replace(',', '.') + "\" pitch=\"-3.000000\" range=\"50017.00000000000000\"/>\n";
                flt += "<Dme lat=\"" + centerILS.Item1.ToString().Replace(',', '.') + "\" lon=\"" + centerILS.Item2.ToString().Replace(',', '.') + "\" alt=\"" + alt.ToString().Replace(',', '.') + "\" range=\"50017.00000000000000\" />\n";
                flt += "</Ils>\n";
            }

            // Each runway start is placed 100 short of a runway end. Its heading points back
            // toward the other end, which is why the PRIMARY start uses heading + 180.
            flt += "<RunwayStart end=\"PRIMARY\" lat=\"" + FBOCoordILS1.Item1.ToString().Replace(',', '.') + "\" lon=\"" + FBOCoordILS1.Item2.ToString().Replace(',', '.') + "\" alt=\"" + alt.ToString().Replace(',', '.') + "\" heading=\"" + listingheading5.ToString().Replace(',', '.') + "\"/>\n";
            flt += "<RunwayStart end=\"SECONDARY\" lat=\"" + FBOCoordILS2.Item1.ToString().Replace(',', '.') + "\" lon=\"" + FBOCoordILS2.Item2.ToString().Replace(',', '.') + "\" alt=\"" + alt.ToString().Replace(',', '.') + "\" heading=\"" + heading.ToString().Replace(',', '.') + "\"/>\n";

            flt += "</Runway>\n";

            // The helipad and its start position are written for every hangar type with Helipad
            // owned. They sit 60 from the building centre toward head - 90 and face the runway
            // heading.
            if (hasHeliport)
            {
                int listingheading13 = head - 90;
                if (listingheading13 > 360) { listingheading13 -= 360; }
                if (listingheading13 < 0) { listingheading13 += 360; }
                int listingheading13b = head;
                if (listingheading13b > 360) { listingheading13b -= 360; }
                if (listingheading13b < 0) { listingheading13b += 360; }
                var Misccoordheli = GetCoordinateFromDistanceHeading(centercoord.Item1, centercoord.Item2, 60, listingheading13);
                flt += "<Helipad  parentGroupID=\"1\" groupIndex=\"5\" type=\"CIRCLE\" lat=\"" + Misccoordheli.Item1.ToString().Replace(',', '.') + "\" lon=\"" + Misccoordheli.Item2.ToString().Replace(',', '.') + "\" alt=\"" + alt.ToString().Replace(',', '.') + "\" heading=\"" + heading.ToString().Replace(',', '.') + "\" length=\"25.000000\" width=\"25.000000\" surface=\"CEMENT\" closed=\"FALSE\" transparent=\"FALSE\" />\n";
                flt += "<Start type=\"HELIPAD\" number=\"1\" designator=\"NONE\" lat=\"" + Misccoordheli.Item1.ToString().Replace(',', '.') + "\" lon=\"" + Misccoordheli.Item2.ToString().Replace(',', '.') + "\" alt=\"" + alt.ToString().Replace(',', '.') + "\" heading=\"" + heading.ToString().Replace(',', '.') + "\"/>\n";
            }
            // The apron reuses the same four corners as the ground polygon and, like it, is
            // written only for non-Cabin hangars.
            if (HangarType != "Cabin")
            {
                flt += "<Aprons>\n";
                flt += "<Apron parentGroupID=\"1\" surface=\"{85D02B2B-08A1-452E-AB07-6D5AE7F52884}\" drawSurface=\"TRUE\" drawDetail=\"TRUE\" localUV=\"FALSE\" stretchUV=\"FALSE\" flipUV=\"FALSE\" priority=\"0\" tiling=\"25.000000\" heading=\"0.000000\" falloff=\"0.000000\" opacity=\"0\" groundMerging=\"TRUE\" excludeVegetationAround=\"TRUE\" excludeVegetationInside=\"TRUE\" isRectangle=\"FALSE\">\n";
                flt += "<Vertex lat=\"" + listingcoord1.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoord1.Item2.ToString().Replace(',', '.') + "\"/>\n";
                flt += "<Vertex lat=\"" + listingcoord2.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoord2.Item2.ToString().Replace(',', '.') + "\"/>\n";
                flt += "<Vertex lat=\"" + listingcoord3.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoord3.Item2.ToString().Replace(',', '.') + "\"/>\n";
                flt += "<Vertex lat=\"" + listingcoord4.Item1.ToString().Replace(',', '.') + "\" lon=\"" + listingcoord4.Item2.ToString().Replace(',', '.') + "\"/>\n";
                flt += "</Apron>\n";
                flt += "</Aprons>\n";
            }
            // The ground and tower frequencies are added only when a tower is owned, inside the
            // Airport element.
            if (hasTower)
            {
                flt += "<Com frequency=\"122.7000\" type=\"GROUND\" name =\"GARLARIO GROUND\"/>\n";
                flt += "<Com frequency=\"122.8000\" type=\"TOWER\" name =\"GARLARIO TOWER\"/>\n";
            }

            flt += "</Airport>\n";

            flt += "</FSData>\n";



            // The file path is built from the working directory and HangarType, so each hangar
            // type has its own folder. WriteAllText replaces any earlier NFLY.xml there and throws
            // if the folder is missing.
            System.IO.File.WriteAllText(Environment.CurrentDirectory + "\\hangars\\" + HangarType + "\\PackageSources\\Scenery\\garlario-home-base\\scenery\\NFLY.xml", flt);


            // Building runs only after the XML file has been written, using the same HangarType
            // and ICAO.
            buildHangar(HangarType, ICAO);

        }
    }

}
