/*
 * Handles crew and job changes for planes: choosing the current plane, opening crew pickers,
 * filling or clearing the pilot, copilot and two attendant seats, and loading jobs onto a plane.
 * Seat changes mostly follow one order: guard checks that show an info dialog and return, then
 * release of whoever holds the seat through the model objects, then updates to the plane, hangar
 * and staff presenters, then a rebuilt briefing and a payload refresh. The fields player,
 * settings, currentPlane and currentPanel are shared. PlaneChanged sets currentPlane, and
 * AddJobToPlane and RefreshPayload act on it. Map helpers route tooltips, menus and job lines by
 * panel or job id.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Microsoft.Maps.MapControl.WPF;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.ui.components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;
using Panel = System.Windows.Forms.Panel;
using Timer = System.Timers.Timer;

namespace Garlario
{
    public partial class ApplicationController : IApplicationController
    {
        /// <summary>
        /// Resolves the plane for the id, stores it in currentPlane and forwards it to the
        /// presenter of the visible panel. The player's current plane is preferred, then a staff
        /// pilot's current plane, then a freshly loaded one. For example, id 7 not flown by the
        /// player but flown by a staff pilot yields that pilot's GetCurrentPlane() result.
        /// </summary>
        public void PlaneChanged(int id)
        {
            // Default used when neither the player nor any staff pilot holds this plane.
            Garlario.Core.Model.Plane plane = new Garlario.Core.Model.Plane(id);
            if (player.Plane != null && id  == player.Plane.Id)
            {
                plane = player.GetCurrentPlane();
            }
            else
            {
                // Scans the player's staff pilots and stops at the first whose plane id matches.
                foreach (StaffPilot sp in StaffPilot.GetAllSfaffPilots(player.Id, settings.IsMSFS2024))
                {
                    if (sp.Plane != null && id == sp.Plane.Id)
                    {
                        plane = sp.GetCurrentPlane();
                        break;
                    }
                }
            }


            // A plane without an airport ICAO leaves currentPlane and every panel unchanged, so
            // later job calls keep working on the previously selected plane.
            if (plane.AirportIcao == null)
                return;
            currentPlane = plane;


            // Only the presenter of the visible panel is told. Hangar and briefing share
            // hangarPresenter, and the freelance case does nothing here.
            switch (currentPanel)
            {
                case EPanel.Mission:
                    missionPresenter.PlaneChanged(plane);
                    missionMapPresenter.PlaneChanged(plane);
                    ShowNearbyAirportsOnMap();
                    break;
                case EPanel.Hangar:
                    hangarPresenter.PlaneChanged(plane);
                    break;
                case EPanel.Market:
                    goodMarketPresenter.PlaneChanged(plane);
                    break;
                case EPanel.Briefing:
                    hangarPresenter.PlaneChanged(plane);
                    break;
                case EPanel.Freelance:
                   
                    break;
            }
            // Runs for every panel after the switch, including the mission case, which has already
            // called it.
            ShowNearbyAirportsOnMap();
        }

        #region Pilot management
        /// <summary>
        /// Opens the pilot picker for a plane. If the plane is airborne, an info dialog is shown
        /// and no panel is added.
        /// </summary>
        public void ShowPilotSelectPanel(int id)
        {
            Garlario.Core.Model.Plane plane = new Garlario.Core.Model.Plane(id);
            if (plane != null && plane.Status == EPlaneStatus.Airborne)
            {
                ViewDialogue dial = new ViewDialogue("Pilot", "You cannot change pilot while aircraft is airborne", "", "", EDialogueType.Info);
                dial.ShowDialog();
                return;
            }
            // The presenter loads available pilots into the panel before the view adds it.
            CrewSelectionPanel crewSelectionPanel = new CrewSelectionPanel();            
            new PanelCrewSelectionPresenter(crewSelectionPanel, this).LoadAvailablePilots(new Garlario.Core.Model.Plane(id));
            _view.AddCrewSelectionPanel(crewSelectionPanel);

        }


        /// <summary>
        /// Same flow as the pilot picker, plus a rule that qualification flights refuse a copilot.
        /// The qualification check runs first, so an airborne qualification plane reports the
        /// qualification message.
        /// </summary>
        public void ShowCoPilotSelectPanel(int id)
        {
            Garlario.Core.Model.Plane plane = new Garlario.Core.Model.Plane(id);
            if (plane.Source == EPlaneSourceType.qualification)
            {
                ViewDialogue dial = new ViewDialogue("CO-Pilot", "You cannot add a co pilot to a qualification flight", "", "", EDialogueType.Info);
                dial.ShowDialog();
                return;
            }
            if (plane != null && plane.Status == EPlaneStatus.Airborne)
            {
                ViewDialogue dial = new ViewDialogue("CO-Pilot", "You cannot change co pilot while aircraft is airborne", "", "", EDialogueType.Info);
                dial.ShowDialog();
                return;
            }
            CrewSelectionPanel crewSelectionPanel = new CrewSelectionPanel();
            // Copilot is set before LoadAvailableCoPilots, so the panel is already in copilot mode
            // when it is filled.
            crewSelectionPanel.Copilot = true;
            new PanelCrewSelectionPresenter(crewSelectionPanel, this).LoadAvailableCoPilots(new Garlario.Core.Model.Plane(id));
            _view.AddCoPilotSelectionPanel(crewSelectionPanel);

        }

        /// <summary>
        /// Opens the flight attendant picker, and FA2 true targets the second attendant seat.
        /// Qualification and airborne planes are refused in the same order as for the copilot.
        /// </summary>
        public void ShowFASelectPanel(int id, bool FA2)
        {
            Garlario.Core.Model.Plane plane = new Garlario.Core.Model.Plane(id);
            if (plane.Source == EPlaneSourceType.qualification)
            {
                ViewDialogue dial = new ViewDialogue("Flight attendant", "You cannot add a flight attendant to a qualification flight", "", "", EDialogueType.Info);
                dial.ShowDialog();
                return;
            }
            if (plane != null && plane.Status == EPlaneStatus.Airborne)
            {
                ViewDialogue dial = new ViewDialogue("Flight attendant", "You cannot change flight attendant while aircraft is airborne", "", "", EDialogueType.Info);
                dial.ShowDialog();
                return;
            }
            CrewSelectionPanel crewSelectionPanel = new CrewSelectionPanel();
            crewSelectionPanel.FlightAttendant = true;
            if (FA2)
            {
                crewSelectionPanel.FlightAttendant2 = true;
            }
            new PanelCrewSelectionPresenter(crewSelectionPanel, this).LoadAvailableFAs(new Garlario.Core.Model.Plane(id), FA2);
            // Attendant panels are added through the same view method as the copilot panel.
            _view.AddCoPilotSelectionPanel(crewSelectionPanel);

        }

        public void RemovePilotSelectPanel()
        {
            _view.RemoveCrewSelectionPanel();
        }


        /// <summary>
        /// Re-runs the plane presenter so the plane slider reflects the latest crew state.
        /// </summary>
        public void RefreshSliderPlane()
        {
            planePresenter.Run();
        }

        #endregion


        #region Change crew

        /// <summary>
        /// A null plane unassigns the player by passing plane id 0. Otherwise the player takes the
        /// plane and the briefing is rebuilt. A log entry is added in both cases.
        /// </summary>
        public void ChangePlayerPlane(Garlario.Core.Model.Plane plane)
        {
            if (plane == null)
            {
                player.ChangePlane(0);
            }
            else
            {
                player.ChangePlane(plane.Id);
                GenerateBriefing();
            }
            AddLog(new Log("Player plane changed", ELogType.Info));
        }
        
        /// <summary>
        /// With type AiPilot, assigns staff pilot id as copilot of planeId; any other type clears
        /// the copilot seat. Nothing changes while the player's plane is this plane and airborne.
        /// Payload is refreshed at the end, after either path, because crew changes affect it.
        /// </summary>
        public void ChangePlaneCoPilot(int planeId, ECrewType type, int id)
        {
            Garlario.Core.Model.Plane plane = new Garlario.Core.Model.Plane(planeId);
            if (player.Plane != null && player.Plane.Id == planeId && player.Plane.Status == EPlaneStatus.Airborne)
                return;

            if (type == ECrewType.AiPilot)
            {
                StaffPilot staffPilot = new StaffPilot(id, settings.IsMSFS2024);
                // Blocks only when no passenger seat is left, the type is neither helicopter nor
                // military, and the hangar shows the copilot seat as "empty". Replacing a named
                // copilot passes this check.
                if (plane.GetRemainingPax() == 0 && plane.Model.Type != EAircraftType.Helicopter && plane.Model.Type != EAircraftType.Military && (hangarPresenter.GetCoPilotName() == "empty"))
                {
                    showDialogInfo("Copilot", "There is no place remaining for a copilot");
                    return;
                }
                // Compares the pilot's weight with the remaining payload. For example, 80
                // remaining against a pilot weighing 85 is refused.
                if (plane.GetRemainingPayloadCapacity(settings.IsMSFS2024) < staffPilot.AiPilot.Weight)
                {
                    showDialogInfo("Copilot", "There is not enough payload remaining for this copilot");
                    return;
                }

                // Status checks come after the capacity checks, so a full plane reports capacity
                // first.
                if (staffPilot.Status == EStaffPilotStatus.Flying)
                {
                    showDialogInfo("Copilot", "This pilot is already flying");                 
                    return;
                }
                if (staffPilot.Status == EStaffPilotStatus.Tired)
                {
                    showDialogInfo("Copilot", "This pilot is too tired to fly");                   
                    return;
                }
                // Frees the pilot from any plane they currently pilot, marking that plane's pilot
                // seat Empty.
                if (staffPilot.Plane != null)
                {                 
                    planePresenter.SetPlanePilot(staffPilot.Plane.Id, ECrewType.Empty, id);
                }

                // Also frees them from a copilot seat they hold on another plane.
                if (staffPilot.CoPilotPlane != null)
                {
                    hangarPresenter.SetPlaneCoPilot(staffPilot.CoPilotPlane.Id, ECrewType.Empty, id);
                }
                // If this person is already the pilot of planeId, they leave the pilot seat, so
                // the same person does not hold both seats of the plane.
                int pilotId = StaffPilot.GetPlanePilot(planeId);
                if (pilotId != 0 && pilotId == id) {
                    StaffPilot old = new StaffPilot(pilotId, settings.IsMSFS2024);
                    old.ChangePlane(0);
                }

                // Any current copilot of planeId is released and shown as unassigned before the
                // new one takes the seat.
                pilotId = StaffPilot.GetPlaneCoPilot(planeId);
                if (pilotId != 0)
                {
                    StaffPilot old = new StaffPilot(pilotId, settings.IsMSFS2024);
                    old.ChangeCoPilotPlane(0);
                    staffPresenter.SetCoPilotStatus(old, false);
                }
                // The model is updated first, then the hangar view, then the staff list.
                staffPilot.ChangeCoPilotPlane(planeId);
                hangarPresenter.SetPlaneCoPilot(planeId, ECrewType.AiPilot, id);
                staffPresenter.SetCoPilotStatus(staffPilot, true);
                GenerateBriefing();
            }
            else
            {
                // Clearing path: the current copilot is released only if their recorded copilot
                // plane is planeId.
                int pilotId = StaffPilot.GetPlaneCoPilot(planeId);

                if (pilotId != 0)
                {
                    StaffPilot oldCoPilot = new StaffPilot(pilotId, settings.IsMSFS2024);
                    if (oldCoPilot.CoPilotPlane != null && planeId == oldCoPilot.CoPilotPlane.Id)
                    {
                        hangarPresenter.SetPlaneCoPilot(oldCoPilot.CoPilotPlane.Id ,ECrewType.Empty, id);
                        oldCoPilot.ChangeCoPilotPlane(0);
                        staffPresenter.SetCoPilotStatus(oldCoPilot, false);
                    }
                }
            }
            RefreshPayload();
        }


        public void SetCoPilotStatus(StaffPilot sp, bool v)
        {
            staffPresenter.SetCoPilotStatus(sp, v);
        }

        /// <summary>
        /// Fills or clears the first flight attendant seat of planeId. Checks run in this order:
        /// seat space, cargo plane, payload, flying, tired, already assigned. The first failing
        /// check shows its message and stops. Both filling and clearing release whichever attendant
        /// of the plane matches the name the hangar shows for seat one.
        /// </summary>
        public void ChangePlaneFA(int planeId, ECrewType type, int id)
        {
            Garlario.Core.Model.Plane plane = new Garlario.Core.Model.Plane(planeId);
            if (player.Plane != null && player.Plane.Id == planeId && player.Plane.Status == EPlaneStatus.Airborne)
                return;

            if (type == ECrewType.Attendent)
            {
                StaffFlightAttendant sfa = new StaffFlightAttendant(id, settings.IsMSFS2024);
                if (plane.GetRemainingPax() == 0 && plane.Model.Type != EAircraftType.Helicopter && plane.Model.Type != EAircraftType.Military && (hangarPresenter.GetFA1Name() == "empty"))
                {
                    showDialogInfo("Flight attendant", "There is no place remaining for a flight attendant");
                    return;
                }
                // A model with zero passengers is treated as cargo and refuses attendants.
                if (plane.Model.Passengers == 0)
                {
                    showDialogInfo("Flight attendant", "Flight attendants are not needed on cargo planes");
                    return;
                }

                if (plane.GetRemainingPayloadCapacity(settings.IsMSFS2024) < sfa.AiFlightAt.Weight)
                {
                    showDialogInfo("Flight attendant", "There is not enough payload remaining for this flight attendant");
                    return;
                }

                if (sfa.Status == EStaffPilotStatus.Flying)
                {
                    showDialogInfo("Flight attendant", "This flight attendant is already flying");
                    return;
                }
                if (sfa.Status == EStaffPilotStatus.Tired)
                {
                    showDialogInfo("Flight attendant", "This pilot is too tired to fly");
                    return;
                }
                // An attendant already assigned to a plane is refused here, whereas a copilot is
                // moved.
                if (sfa.Plane!=null)
                {
                    showDialogInfo("Flight attendant", "This Flight attendant is already assigned to a plane");
                    return;
                }

       
                // The first two ids returned for the plane become idfa1 and idfa2. Further ids are
                // ignored and missing ones stay 0. For example, ids [12, 40] give idfa1 = 12 and
                // idfa2 = 40, while [12] leaves idfa2 = 0.
                int idfa1 = 0;
                int idfa2 = 0;
                int cnt = 0;

                List<int> ids = StaffFlightAttendant.GetPlaneFlightAttendant(planeId);

                foreach (int i in ids)
                {
                    if (cnt == 0)
                        idfa1 = i;
                    if (cnt == 1)
                        idfa2 = i;
                    cnt++;
                }

                // Which listed attendant sits in seat one is decided by matching names against the
                // hangar view's seat-one label.
                string nameFa1 = hangarPresenter.GetFA1Name();
                

                // Both ids are checked, so whichever carries the seat-one name is released; if
                // both share that name, both are released.
                if (idfa1 != 0)
                {
                    StaffFlightAttendant oldFa1 = new StaffFlightAttendant(idfa1, settings.IsMSFS2024);
                    if (oldFa1.AiFlightAt.Name == nameFa1)
                    {
                        hangarPresenter.SetPlaneFA(oldFa1.Plane.Id, ECrewType.Empty, id);
                        oldFa1.ChangePlane(0);
                        staffPresenter.SetFAAssigned(oldFa1, false);
                    }
                }

                if (idfa2 != 0)
                {
                    StaffFlightAttendant oldFa2 = new StaffFlightAttendant(idfa2, settings.IsMSFS2024);
                    if (oldFa2.AiFlightAt.Name == nameFa1)
                    {
                        hangarPresenter.SetPlaneFA(oldFa2.Plane.Id, ECrewType.Empty, id);
                        oldFa2.ChangePlane(0);
                        staffPresenter.SetFAAssigned(oldFa2, false);
                    }
                }

                // Assignment happens after the release, so the seat shows only the new attendant.
                sfa.ChangePlane(planeId);
                hangarPresenter.SetPlaneFA(planeId, ECrewType.Attendent, id);
                staffPresenter.SetFAAssigned(sfa, true);
                GenerateBriefing();
            }
            else
            {

                // Clearing path: repeats the lookup and releases only attendants whose name
                // matches seat one. An attendant with a different name stays in place.
                int idfa1 = 0;
                int idfa2 = 0;
                int cnt = 0;

                List<int> ids = StaffFlightAttendant.GetPlaneFlightAttendant(planeId);

                foreach (int i in ids)
                {
                    if (cnt == 0)
                        idfa1 = i;
                    if (cnt == 1)
                        idfa2 = i;
                    cnt++;
                }

                string nameFa1 = hangarPresenter.GetFA1Name();

                if (idfa1 != 0)
                {
                    StaffFlightAttendant oldFa1 = new StaffFlightAttendant(idfa1, settings.IsMSFS2024);
                    if (oldFa1.AiFlightAt.Name == nameFa1)
                    {
                        hangarPresenter.SetPlaneFA(oldFa1.Plane.Id, ECrewType.Empty, id);
                        oldFa1.ChangePlane(0);
                        staffPresenter.SetFAAssigned(oldFa1, false);
                    }
                }

                if (idfa2 != 0)
                {
                    StaffFlightAttendant oldFa2 = new StaffFlightAttendant(idfa2, settings.IsMSFS2024);
                    if (oldFa2.AiFlightAt.Name == nameFa1)
                    {
                        hangarPresenter.SetPlaneFA(oldFa2.Plane.Id, ECrewType.Empty, id);
                        oldFa2.ChangePlane(0);
                        staffPresenter.SetFAAssigned(oldFa2, false);
                    }
                }
            }
            // Reached only when no guard returned early; the early returns skip the payload
            // refresh.
            RefreshPayload();
        }


        /// <summary>
        /// Mirror of ChangePlaneFA for the second attendant seat. The name to match comes from
        /// GetFA2Name, and the hangar is updated through SetPlaneFA2.
        /// </summary>
        public void ChangePlaneFA2(int planeId, ECrewType type, int id)
        {
            Garlario.Core.Model.Plane plane = new Garlario.Core.Model.Plane(planeId);
            if (player.Plane != null && player.Plane.Id == planeId && player.Plane.Status == EPlaneStatus.Airborne)
                return;

            if (type == ECrewType.Attendent)
            {
                StaffFlightAttendant sfa = new StaffFlightAttendant(id, settings.IsMSFS2024);
                if (plane.GetRemainingPax() == 0 && plane.Model.Type != EAircraftType.Helicopter && plane.Model.Type != EAircraftType.Military && (hangarPresenter.GetFA1Name() == "empty"))
                {
                    showDialogInfo("Flight attendant", "There is no place remaining for a flight attendant");
                    return;
                }

                if (plane.Model.Passengers == 0)
                {
                    showDialogInfo("Flight attendant", "Flight attendants are not needed on cargo planes");
                    return;
                }

                if (plane.GetRemainingPayloadCapacity(settings.IsMSFS2024) < sfa.AiFlightAt.Weight)
                {
                    showDialogInfo("Flight attendant", "There is not enough payload remaining for this flight attendant");
                    return;
                }

                if (sfa.Status == EStaffPilotStatus.Flying)
                {
                    showDialogInfo("Flight attendant", "This flight attendant is already flying");
                    return;
                }
                if (sfa.Status == EStaffPilotStatus.Tired)
                {
                    showDialogInfo("Flight attendant", "This pilot is too tired to fly");
                    return;
                }
                if (sfa.Plane != null)
                {
                    showDialogInfo("Flight attendant", "This Flight attendant is already assigned to a plane");
                    return;
                }



                int idfa1 = 0;
                int idfa2 = 0;
                int cnt = 0;

                List<int> ids = StaffFlightAttendant.GetPlaneFlightAttendant(planeId);

                foreach (int i in ids)
                {
                    if (cnt == 0)
                        idfa1 = i;
                    if (cnt == 1)
                        idfa2 = i;
                    cnt++;
                }

                // Seat two is identified by the hangar view's seat-two label.
                string nameFa2= hangarPresenter.GetFA2Name();


                if (idfa1 != 0)
                {
                    StaffFlightAttendant oldFa1 = new StaffFlightAttendant(idfa1, settings.IsMSFS2024);
                    if (oldFa1.AiFlightAt.Name == nameFa2)
                    {
                        hangarPresenter.SetPlaneFA2(oldFa1.Plane.Id, ECrewType.Empty, id);
                        oldFa1.ChangePlane(0);
                        staffPresenter.SetFAAssigned(oldFa1, false);
                    }
                }

                if (idfa2 != 0)
                {
                    StaffFlightAttendant oldFa2 = new StaffFlightAttendant(idfa2, settings.IsMSFS2024);
                    if (oldFa2.AiFlightAt.Name == nameFa2)
                    {
                        hangarPresenter.SetPlaneFA2(oldFa2.Plane.Id, ECrewType.Empty, id);
                        oldFa2.ChangePlane(0);
                        staffPresenter.SetFAAssigned(oldFa2, false);
                    }
                }

                sfa.ChangePlane(planeId);
                hangarPresenter.SetPlaneFA2(planeId, ECrewType.Attendent, id);
                staffPresenter.SetFAAssigned(sfa, true);
                GenerateBriefing();
            }
            else
            {
                // Clearing path: releases only attendants whose name matches the seat-two label.
                int idfa1 = 0;
                int idfa2 = 0;
                int cnt = 0;

                List<int> ids = StaffFlightAttendant.GetPlaneFlightAttendant(planeId);

                foreach (int i in ids)
                {
                    if (cnt == 0)
                        idfa1 = i;
                    if (cnt == 1)
                        idfa2 = i;
                    cnt++;
                }

                string nameFa2 = hangarPresenter.GetFA2Name();

                if (idfa1 != 0)
                {
                    StaffFlightAttendant oldFa1 = new StaffFlightAttendant(idfa1, settings.IsMSFS2024);
                    if (oldFa1.AiFlightAt.Name == nameFa2)
                    {
                        hangarPresenter.SetPlaneFA2(oldFa1.Plane.Id, ECrewType.Empty, id);
                        oldFa1.ChangePlane(0);
                        staffPresenter.SetFAAssigned(oldFa1, false);
                    }
                }

                if (idfa2 != 0)
                {
                    StaffFlightAttendant oldFa2 = new StaffFlightAttendant(idfa2, settings.IsMSFS2024);
                    if (oldFa2.AiFlightAt.Name == nameFa2)
                    {
                        hangarPresenter.SetPlaneFA2(oldFa2.Plane.Id, ECrewType.Empty, id);
                        oldFa2.ChangePlane(0);
                        staffPresenter.SetFAAssigned(oldFa2, false);
                    }
                }
            }
            RefreshPayload();
        }

        /// <summary>
        /// Puts the player (type Player), a staff pilot (AiPilot) or nobody (any other type) in the
        /// pilot seat of planeId, clearing whoever held it. Blocked while the player's plane is
        /// this plane and airborne. After the branch, the slider seat, briefing and mission filters
        /// are refreshed, so offered missions match the resulting pilot's rank and type. The plane
        /// is then reselected.
        /// </summary>
        public void ChangePlanePilot(int planeId, ECrewType type, int id)
        {
            Garlario.Core.Model.Plane plane = new Garlario.Core.Model.Plane(planeId);
            if (player.Plane != null && player.Plane.Id == planeId && player.Plane.Status == EPlaneStatus.Airborne)
                return;

            if (type == ECrewType.Player)
            {
                // If the player's current plane is Idle or HS, its pilot seat is emptied and
                // saved, and the mission is ended. In other states nothing is cleared here.
                if (player.Plane != null)
                {
                    if (player.Plane.Status == EPlaneStatus.Idle || player.Plane.Status == EPlaneStatus.HS)
                    {
                        planePresenter.SetPlanePilot(player.Plane.Id, ECrewType.Empty, 0);
                        player.Plane.Save();
                        MissionEnded();
                    }
                }
                // Detaches another player record holding this plane's pilot seat; the current
                // player is skipped.
                int oldId = Garlario.Core.Model.Player.GetPlanePilot(planeId);
                if (oldId != 0 && oldId != player.Id)
                {
                    Garlario.Core.Model.Player prec = new Garlario.Core.Model.Player(oldId);
                    prec.ChangePlane(0);
                }


                /* in case of pilot rank is not adequate fot the jobs already assigned to the plane */
                List<Job> jobs = plane.GetJobs();
                // Counts jobs whose Rank exceeds the player's rank as an int. For example, with
                // player rank 2, jobs of rank 1, 3 and 4 give two such jobs and trigger the
                // question.
                if (jobs.Where(j => j.Rank > (int)player.Rank).Count() > 0)
                {
                    ViewDialogue dial = new ViewDialogue("Pilot Rank too low.", "Some jobs assigned to this plane require an higher rank than the pilot you selected. These jobs will be removed from plane.", "Remove jobs?", "lRank", EDialogueType.Question);
                    // Only on OK are those jobs removed and the plane taken. Cancelling skips just
                    // these steps; the staff pilot release below and the steps after the branch
                    // still run.
                    if (dial.ShowDialog() == DialogResult.OK)
                    {
                        foreach (Job j in jobs)
                        {
                            if (j.Rank > (int)player.Rank)
                            {
                                RemoveJobFromPlane(j.Id);
                            }
                        }
                        ChangePlayerPlane(plane);
                        GenerateBriefing();
                        planePresenter.SetPlanePilot(planeId, type, id);
                    }

                }
                else
                {
                    ChangePlayerPlane(plane);
                    GenerateBriefing();
                    planePresenter.SetPlanePilot(planeId, type, id);
                }
                // Any staff pilot of planeId is released once the player has been handled.
                oldId = Garlario.Core.Model.StaffPilot.GetPlanePilot(planeId);
                if (oldId != 0)
                {
                    Garlario.Core.Model.StaffPilot old = new Garlario.Core.Model.StaffPilot(oldId, settings.IsMSFS2024);
                    old.ChangePlane(0);
                    staffPresenter.SetPilotAssigned(old, false);
                }


                GenerateBriefing();
            }
            else if (type == ECrewType.AiPilot)
            {
                // AI pilots need the registration check. Without it an info dialog is shown and
                // the method returns before the common refresh.
                if (License.IsRegisteredToAiPilots())
                {
                    StaffPilot sp = new StaffPilot(id, settings.IsMSFS2024);
                    // The staff pilot leaves any plane they currently fly, which is shown as Empty
                    // there.
                    if (sp.Plane != null)
                    {
                        planePresenter.SetPlanePilot(sp.Plane.Id, ECrewType.Empty, id);
                    }

                    // If the current player holds this seat, they leave the plane and their
                    // mission ends. Another player record found for the seat is passed planeId
                    // instead.
                    int nId = Garlario.Core.Model.Player.GetPlanePilot(planeId);
                    if (nId == player.Id)
                    {
                        ChangePlayerPlane(null);
                        MissionEnded();
                    }
                    else if (nId != 0)
                    {
                        Garlario.Core.Model.Player prec = new Garlario.Core.Model.Player(nId);
                        prec.ChangePlane(planeId);
                    }
                    // The staff pilot currently holding planeId is marked unassigned and released.
                    nId = Garlario.Core.Model.StaffPilot.GetPlanePilot(planeId);
                    if (nId != 0)
                    {
                        StaffPilot old = new StaffPilot(nId, settings.IsMSFS2024);
                        staffPresenter.SetPilotAssigned(old, false);
                        old.ChangePlane(0);
                    }


                    // A pilot who is copilot on some plane gives up that seat and is shown
                    // unassigned before being assigned as pilot.
                    if (sp.CoPilotPlane != null)
                    {
                        hangarPresenter.SetPlaneCoPilot(sp.CoPilotPlane.Id, ECrewType.Empty, id);
                        sp.ChangeCoPilotPlane(0);
                        staffPresenter.SetCoPilotStatus(sp, false);
                        staffPresenter.SetPilotAssigned(sp, false);
                    }


                    // If the new pilot is still recorded as this plane's copilot, that copilot
                    // link is cleared.
                    nId = Garlario.Core.Model.StaffPilot.GetPlaneCoPilot(planeId);
                    if (nId != 0 && nId == id)
                    {
                        StaffPilot prec = new StaffPilot(nId, settings.IsMSFS2024);
                        prec.ChangeCoPilotPlane(0);
                    }

                    // The new assignment is written last, after every conflicting seat has been
                    // cleared.
                    sp.ChangePlane(planeId);
                    staffPresenter.SetPilotAssigned(sp, true);
                    GenerateBriefing();
                }
                else
                {
                    showDialogInfo("Pilot", "You must owned Pilots perk to use pilot for AI flight. See Store panel for more info");
                    return;
                }
            }
            else
            {
                // Clearing path: the player leaves the seat only when planeId is their current
                // plane.
                if (player.Plane != null && planeId == player.Plane.Id)
                {
                    ChangePlayerPlane(null);
                    MissionEnded();
                    GenerateBriefing();
                }
                int oldId = Garlario.Core.Model.StaffPilot.GetPlanePilot(planeId);
                if (oldId != 0)
                {

                    Garlario.Core.Model.StaffPilot spo = new Garlario.Core.Model.StaffPilot(oldId, settings.IsMSFS2024);

                    // Released only if that staff pilot's own record still points at planeId.
                    if (spo.Plane != null && planeId == spo.Plane.Id)
                    {
                        spo.ChangePlane(0);
                        staffPresenter.SetPilotAssigned(spo, false);
                        GenerateBriefing();
                    }
                }
                oldId = Garlario.Core.Model.Player.GetPlanePilot(planeId);
                if (oldId != 0 && oldId != player.Id)
                {
                    Garlario.Core.Model.Player prec = new Garlario.Core.Model.Player(oldId);
                    prec.ChangePlane(0);
                }
            }

            // Common tail for every branch that did not return: slider seat, briefing, then
            // mission filters.
            planePresenter.SetPlanePilot(planeId, type, id);
            missionPresenter.RefreshBrieffing();
            // Rank and pilot are read back from the plane after the change, so the filters follow
            // whoever ended up in the seat.
            ERank pilotRank = plane.GetPilotRank(settings.IsMSFS2024);
            (ECrewType pilotType, int pid) = plane.GetPilot();
            missionPresenter.SetMissionFilters(settings, GameBalance.GetMissionsTypeByRank(pilotRank, pilotType));

            planePresenter.SelectPlaneById(planeId);
            
        }
        #endregion
        /// <summary>
        /// Job selection goes to the mission presenter unless the job is freelance.
        /// </summary>
        public void ChangeSelectedJob(Guid jobId, bool isFreelanceJob)
        {
            if (!isFreelanceJob) {

                missionPresenter.SetSelectedJob(jobId);
                return;
            }
            freelancePresenter.SetSelectedJob(jobId);
            
        }



        #region Map tool methods

        public void ShowAirportToolTip(string tooltipText)
        {
            _view.ShowAirportToolTip(tooltipText);
        }

        /// <summary>
        /// Picks the right-click menu variant for the visible panel; other panels show none.
        /// </summary>
        public void ShowRightClickMenu(string ICAO)
        {
            if (currentPanel == EPanel.Mission)
            {
                _view.ShowRightClickMenuMission(ICAO);
            }
            else if (currentPanel == EPanel.Market)
            {
                _view.ShowRightClickMenuMarket(ICAO);
            }
            else if (currentPanel == EPanel.Airline)
            {
                _view.ShowRightClickMenuAirline(ICAO);
            }
        }

        public void HideAirportToolTip()
        {
            _view.HideAirportToolTip();
        }

        public void ChangeSelectedJobFreelance(Guid jobId)
        {
            freelancePresenter.SelectFreelanceItem(jobId);
        }

        /// <summary>
        /// Moves the mission map view to the airport's location.
        /// </summary>
        public void ChangeMissionPanelMapView(Garlario.Core.Model.Airport airport)
        {
            missionMapPresenter.SetMapView(airport.Location);
        }
        #endregion

        #region Job management


        /// <summary>
        /// Loads a job onto currentPlane. Special jobs may first switch currentPlane. A job needing
        /// specific liveries picks or fetches a matching hangar plane. A job with AirlineId -1 and
        /// an AircraftType above zero fetches a shared plane. In both cases the player becomes
        /// pilot. The job is taken only when CanTakeJob returns Ok. Setting api skips the
        /// running-engine refusal.
        /// </summary>
        public void AddJobToPlane(Guid jobId, bool api = false)
        {
            Job job = Job.GetJob(jobId);

            // The limit is 32 jobs per plane, so the 33rd is refused. A refused job with AirlineId
            // -1 also has status 1 posted.
            if (currentPlane != null && currentPlane.GetJobs().Count() >= 32)
            {
                showDialogInfo("Job", " You reached your max amount of contracts for this plane");
                if (job.AirlineId == -1)
                {
                    postHttpUdpateStatus(job, 1);
                }
                return;
            }

            if (job.RequireSpecificPlane())
            {
                // If currentPlane's livery is not among the job's specific liveries, one is chosen
                // at random. The hangar supplies a plane of that livery at the job's departure,
                // and that plane becomes current.
                List<Livery> liveries = job.GetChild().GetSpecificLiveries(player.MsfsVersion);
                if (liveries.Where(l => currentPlane.Livery.Id == l.Id).Count() == 0)
                {
                    // Next(0, Count) excludes Count, so any index can be chosen; for example,
                    // three liveries give index 0, 1 or 2.
                    Livery livery = new Livery(liveries[Rng.Random.Next(0, liveries.Count)].Id);

                    Garlario.Core.Model.Plane np = Hangar.GetSpecificPlane(player.Id, livery.Id, job.Departure);
                    planePresenter.RefreshSlider();
                    // PlaneChanged sets currentPlane to the new plane, which the rest of this
                    // method then uses.
                    PlaneChanged(np.Id);
                    planePresenter.SelectPlaneById(np.Id);

                    // Seats the player as pilot of the job plane, which also refreshes the
                    // briefing and filters.
                    ChangePlanePilot(np.Id, ECrewType.Player, player.Id);
                }
                else
                {
                    ChangePlanePilot(currentPlane.Id, ECrewType.Player, player.Id);
                }
            }

            // Kept so the shared plane can be removed if the job cannot be taken.
            Garlario.Core.Model.Plane sharedPlane = null;
            if (job.AirlineId == -1 && job.AircraftType > 0)
            {
                // The numeric AircraftType value is used as the livery id.
                Livery livery = new Livery((int)job.AircraftType);
                if (livery != null)
                {
                    Garlario.Core.Model.Plane np = Hangar.GetSharedPlane(player.Id, livery.Id, job.Departure);
                    sharedPlane = np;
                    planePresenter.RefreshSlider();
                    PlaneChanged(np.Id);
                    planePresenter.SelectPlaneById(np.Id);

                    ChangePlanePilot(np.Id, ECrewType.Player, player.Id);
                }
                else
                {
                    ChangePlanePilot(currentPlane.Id, ECrewType.Player, player.Id);
                }
            }


            // Loading order: when currentPlane is the player's plane, the mission controller gets
            // the job first. Then the plane takes it, the mission list drops it, the panels
            // refresh and the job is disabled.
            if (currentPlane.CanTakeJob(job, settings.IsMSFS2024) == EJobAvailable.Ok)
            {
                if (missionController != null)
                {
                    if (player.Plane != null && currentPlane.Id == player.Plane.Id)
                    {
                        // A running engine blocks loading unless api is true. Jobs with AirlineId
                        // -1 get status 1 posted before the refusal.
                        if (!player.Plane.EnginesOff() && !api)
                        {
                            if (job.AirlineId == -1)
                            {
                                postHttpUdpateStatus(job, 1);
                            }
                            showDialogInfo("Job", "You can't load or unload jobs or cargo while engine is running");
                            return;
                        }
                        missionController.AddJob(job);
                    }
                }
                currentPlane.TakeJob(job.Id);
                missionPresenter.RemoveJob(job);
                RefreshAllCargoAndJobPanels(currentPlane);
                job.Disable();
                if (player.Plane != null)
                {
                    if (currentPlane.Id == player.Plane.Id)
                    {
                        GenerateBriefing();
                    }
                }
            }
            else
            {
                // A failed take on a freshly fetched shared plane removes that plane, posts status
                // 1 and reports the cancellation. Other failures show nothing.
                if (job.AirlineId == -1 && job.AircraftType > 0 && sharedPlane != null)
                {
                    RemoveSharedPlane(sharedPlane, false);
                    postHttpUdpateStatus(job, 1);
                    showDialogInfo("Job", "Error while adding mission with shared plane, cancelled");
                }
            }


        }

        public void RemoveJobFromMissionPanel(Job job) 
        {
            missionPresenter.RemoveJob(job);
        }


        /// <summary>
        /// Same take-and-disable steps for a staff pilot's plane, without the engine or job-limit
        /// checks, and the hangar presenter shows the job. When the ids match, currentPlane is
        /// replaced by the staff pilot's plane object so later calls use it.
        /// </summary>
        public void AddJobToPlaneFromStaffSlider(Guid jobId, StaffPilot staffPilot)
        {
            Job job = Job.GetJob(jobId);
            if (staffPilot.Plane.CanTakeJob(job, settings.IsMSFS2024) == EJobAvailable.Ok)
            {
                staffPilot.Plane.TakeJob(job.Id);
                hangarPresenter.AddJob(job);
                job.Disable();
                if (currentPlane != null && currentPlane.Id == staffPilot.Plane.Id)
                {
                    currentPlane = staffPilot.Plane;
                }
            }
        }

        /// <summary>
        /// Does nothing until a plane has been selected.
        /// </summary>
        public void RefreshPayload()
        {
            if (currentPlane != null)
            {
                missionPresenter.UpdatePlane(currentPlane);
                RefreshAllCargoAndJobPanels(currentPlane);
            }
        }

        #endregion
        #region Other

        /// <summary>
        /// Ids -1 to -4 are drawn on the freelance map. For -2, -3 and -4, a market icon is also
        /// placed at the departure airport when it is found. Any other id is drawn on the mission
        /// map.
        /// </summary>
        public void DrawJobLine(Job job)
        {
            if (job.Id == -1 || job.Id == -2 || job.Id == -3 || job.Id == -4)
            {
                if (job.Id == -2 || job.Id == -3 || job.Id == -4)
                {
                    Garlario.Core.Model.Airport a = Garlario.Core.Model.Airport.GetAirport(job.Departure, settings.IsMSFS2024);
                    if (a != null)
                    {
                        freelanceMapPresenter.SetArrivalMarketIcon(a);
                       
                    }
                }
                freelanceMapPresenter.DrawJobLine(job);
            }
            else
            {
                missionMapPresenter.DrawJobLine(job);
            }
            
        }
        #endregion
    }
}
