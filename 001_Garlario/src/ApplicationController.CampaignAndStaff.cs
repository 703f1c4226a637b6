/*
 * Connects the application controller's campaign missions and its staff and map panels to the
 * presenters that draw them. AddCampaignJobToPlane turns a campaign number and a mission number
 * into a code such as "1-3" and checks the previous mission's status. It then creates the matching
 * job on the player's plane and refreshes the hangar, the plane list and the briefing.
 * CampaignMissionCompleted either pays out or logs the failure, and in both cases unlinks and
 * removes the job. The staff methods resolve pilots, flight attendants and managers, store the
 * selection in controller fields and then call ShowNearbyAirportsOnMap, which picks a map
 * presenter and a centre airport from currentPanel and currentSubPanel.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Jobs;
using Garlario.Core.Util;
using Garlario.Presentation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Garlario
{
    public partial class ApplicationController : IApplicationController
    {
        /// <summary>
        /// Adds the requested campaign mission as a job on the player's plane. The preconditions
        /// are checked in order: a plane must be selected, and for any mission number other than 1,
        /// the previous mission of the same campaign must report completed for this player. Mission
        /// 1 of a campaign is never gated, so "2-1" does not depend on any campaign 1 result.
        /// </summary>
        public void AddCampaignJobToPlane(int campaignID, int missionID)
        {
            // The target is player.Plane, not currentPlane, so a campaign job always goes to the
            // player's own plane whatever the hangar is showing.
            Plane selectedPlane = player.Plane;
            if (selectedPlane == null)
            {
                showDialogInfo("Campaign mission", "No player plane selected");
                return;
            }
            // Joins the two numbers with a hyphen, so campaignID 2 and missionID 5 give "2-5" and
            // select that case below. A code with no case, such as "3-1", matches nothing and only
            // reaches the final RefreshPlane.
            string campaignMissionCode = campaignID + "-" + missionID;
            // For example, a request for 2-5 looks up mission 4 of campaign 2. If that status is
            // false, the user is told to finish earlier missions and the method returns before any
            // job object is built.
            if (missionID != 1 && !Campaign.GetMissionCampaignStatus(player.Id, campaignID, missionID - 1))
            {
                showDialogInfo("Campaign mission", "You must complete previous missions before launching this one");
                return;
            }

            // Every case follows the same pattern with a different job class: build the job with
            // the IsMSFS2024 flag, ask the plane whether it can take it, and act on the answer.
            // CanTakeJob is evaluated again in each else-if instead of being stored. A result
            // other than NoPilot, Stacked or Ok shows no dialog and just breaks to the final
            // refresh.
            switch (campaignMissionCode)
            {
                case "1-1":
                    JobC1M1 jobC1M1 = new JobC1M1(settings.IsMSFS2024);
                    // NoPilot and Stacked both return early, so the RefreshPlane call after the
                    // switch is skipped on those paths.
                    if (selectedPlane.CanTakeJob(jobC1M1, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC1M1, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC1M1, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        // Create runs first, and TakeJob then reads jobC1M1.Id, so the plane is
                        // linked to the job by an Id read after creation. MissionEnded runs before
                        // the hangar, plane list and briefing are updated, and the confirmation
                        // dialog comes only after all of them.
                        jobC1M1.Create();
                        selectedPlane.TakeJob(jobC1M1.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC1M1);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        // The briefing is rebuilt after the plane is reselected, so it is
                        // generated with the new job already attached and selected.
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                // Same flow as "1-1"; only the job class JobC1M2 differs.
                case "1-2":
                    JobC1M2 jobC1M2 = new JobC1M2(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(jobC1M2, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC1M2, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC1M2, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        jobC1M2.Create();
                        selectedPlane.TakeJob(jobC1M2.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC1M2);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                // Same flow as the earlier cases, with JobC1M3 held in the local jobC1M31.
                case "1-3":
                    JobC1M3 jobC1M31 = new JobC1M3(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(jobC1M31, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC1M31, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC1M31, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        jobC1M31.Create();
                        selectedPlane.TakeJob(jobC1M31.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC1M31);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                case "1-4":
                    JobC1M4 jobC1M4 = new JobC1M4(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(jobC1M4, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC1M4, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC1M4, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        jobC1M4.Create();
                        selectedPlane.TakeJob(jobC1M4.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC1M4);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                case "1-5":
                    JobC1M5 jobC1M5 = new JobC1M5(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(jobC1M5, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC1M5, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC1M5, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        jobC1M5.Create();
                        selectedPlane.TakeJob(jobC1M5.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC1M5);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                // The local variable shares the JobC1M6 type name. C# finds the local first, so
                // the member accesses below act on this instance.
                case "1-6":
                    JobC1M6 JobC1M6 = new JobC1M6(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(JobC1M6, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(JobC1M6, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(JobC1M6, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        JobC1M6.Create();
                        selectedPlane.TakeJob(JobC1M6.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(JobC1M6);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                // The campaign 2 cases start here. "2-1" skips the completion gate because its
                // mission number is 1, while "2-2" to "2-7" each need the mission before them.
                case "2-1":
                    JobC2M1 jobC2M1 = new JobC2M1(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(jobC2M1, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M1, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M1, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        jobC2M1.Create();
                        selectedPlane.TakeJob(jobC2M1.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC2M1);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                case "2-2":

                    JobC2M2 jobC2M2 = new JobC2M2(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(jobC2M2, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M2, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M2, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        jobC2M2.Create();
                        selectedPlane.TakeJob(jobC2M2.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC2M2);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                case "2-3":

                    JobC2M3 jobC2M3 = new JobC2M3(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(jobC2M3, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M3, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M3, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        jobC2M3.Create();
                        selectedPlane.TakeJob(jobC2M3.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC2M3);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                case "2-4":
                    JobC2M4 jobC2M4 = new JobC2M4(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(jobC2M4, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M4, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M4, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        jobC2M4.Create();
                        selectedPlane.TakeJob(jobC2M4.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC2M4);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                case "2-5":

                    JobC2M5 jobC2M5 = new JobC2M5(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(jobC2M5, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M5, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M5, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        jobC2M5.Create();
                        selectedPlane.TakeJob(jobC2M5.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC2M5);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                case "2-6":

                    JobC2M6 jobC2M6 = new JobC2M6(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(jobC2M6, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M6, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M6, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        jobC2M6.Create();
                        selectedPlane.TakeJob(jobC2M6.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC2M6);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;

                case "2-7":

                    JobC2M7 jobC2M7 = new JobC2M7(settings.IsMSFS2024);
                    if (selectedPlane.CanTakeJob(jobC2M7, settings.IsMSFS2024) == EJobAvailable.NoPilot)
                    {
                        showDialogInfo("Campaign mission", "Please assign a pilot to the selected aircraft");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M7, settings.IsMSFS2024) == EJobAvailable.Stacked)
                    {
                        showDialogInfo("Campaign mission", "You cannot stack a campaign mission");
                        return;
                    }
                    else if (selectedPlane.CanTakeJob(jobC2M7, settings.IsMSFS2024) == EJobAvailable.Ok)
                    {
                        jobC2M7.Create();
                        selectedPlane.TakeJob(jobC2M7.Id);
                        MissionEnded();
                        hangarPresenter.AddJob(jobC2M7);
                        planePresenter.SelectPlaneById(selectedPlane.Id);
                        GenerateBriefing();

                        showDialogInfo("Campaign mission", "Campaign mission added");
                    }

                    break;
            }

            // Reached after a successful add, after a result other than NoPilot, Stacked or Ok, or
            // after a code with no case. RefreshPlane itself may do nothing, depending on the
            // plane's source and the mission controller state.
            RefreshPlane(selectedPlane);
        }

        /// <summary>
        /// Finalises a campaign job once it ends. Rewards and success recording happen only when
        /// job.Failed is false. On both paths the job is then unlinked from the player's plane and
        /// removed, so a failed mission can be added again.
        /// </summary>
        public void CampaignMissionCompleted(Job job)
        {
            if (!job.Failed)
            {
                // AddCash runs before AddFinanceLine, so the player.Cash value passed as the
                // balance is the one read after the reward call.
                player.AddCash(job.Reward);
                AddFinanceLine("Payment for  mission " + job.Type, job.Reward, 0, EFinanceType.Mission, ESourceType.Local, player.Cash, false);
                AddLog(new Log("XP for campaign mission " + job.Departure + " > " + job.Arrival + ": " + job.Xp + " XP", ELogType.Xp));
                // XP is added before CheckRanking, so the ranking check sees the total produced by
                // AddXp.
                player.AddXp(job.Xp);
                CheckRanking();
                // Reloads the hangar with currentPlane, which may be a different plane from the
                // player's plane handled below.
                hangarPresenter.LoadPlane(currentPlane);

                // Only this branch records success with the campaign presenter; the failure branch
                // writes a log line and nothing else.
                campaignPresenter.SaveMissionSuccess(job);
            }
            else
            {
                // A failed job is neither paid nor given XP, but it is still unlinked and removed
                // by the steps below.
                AddLog(new Log("Campaign mission failed, you can try it again", ELogType.Failed));
            }


            // Unlinking uses the player's current plane, which may not be the plane the job was
            // taken on. When player.Plane is null this step is skipped, and only the job records
            // are removed below.
            if (player.Plane != null)
            {
                // The job is removed from the plane before RefreshPlane, so the refreshed views no
                // longer list it.
                player.Plane.RemoveJob(job.Id);
                RefreshPlane(player.Plane);
                // The hangar is reloaded a second time only when the player's plane is the one
                // currently shown, compared by Id.
                if (currentPlane != null && player.Plane.Id == currentPlane.Id)
                {
                    hangarPresenter.LoadPlane(player.Plane);
                }
            }

            // When AirlineId is positive, a JobFBO is built from the job Id and removed before the
            // job itself. For an AirlineId of 0 or less, this step is skipped.
            if (job.AirlineId > 0)
            {
                JobFBO jobowner = new JobFBO(job.Id);
                if (jobowner != null)
                {
                    jobowner.Remove();
                }
            }
            // The job is removed only after every read of its fields above. MissionEnded then
            // runs, and the player view is refreshed with the false argument.
            job.Remove();
            MissionEnded();
            RefreshPlayer(false);
        }

        /// <summary>
        /// Passes the pilot Id to the staff presenter unchanged.
        /// </summary>
        public void AiPilotPlaneClicked(int pilotId)
        {
            staffPresenter.AiPilotPlaneClicked(pilotId);
        }

        /// <summary>
        /// Draws all staff pilots only while the Staff panel is active; on any other panel the call
        /// does nothing.
        /// </summary>
        public void ShowAllStaffPilotsOnMap()
        {
            if (currentPanel == EPanel.Staff)
            {
                staffMapPresenter.ShowAllStaffPilotsOnMap();
            }
        }

        /// <summary>
        /// Unlike the pilot version, this has no panel check and always forwards.
        /// </summary>
        public void ShowAllStaffFAOnMap()
        {
            staffMapPresenter.ShowAllStaffFAOnMap();
        }

        /// <summary>
        /// Passes every homebase parameter through unchanged. The staff map presenter decides what
        /// locationChange and centerMap do.
        /// </summary>
        public void DrawHomebaseOnMap(double lat, double lon, int intAltitude, int intheading, string runwaySize, string runwaySurface, double magvar, string hangarType, bool locationChange, bool centerMap)
        {
            staffMapPresenter.DrawHomebaseOnMap(lat, lon, intAltitude, intheading, runwaySize, runwaySurface, magvar, hangarType, locationChange, centerMap);
        }

        /// <summary>
        /// Forwards the manager Id to the staff presenter unchanged.
        /// </summary>
        public void AiManagerClicked(int managerId)
        {
            staffPresenter.AiManagerClicked(managerId);
        }


        /// <summary>
        /// Forwards the flight attendant Id to the staff presenter unchanged.
        /// </summary>
        public void AiFAClicked(int faId)
        {
            staffPresenter.AiFAClicked(faId);
        }

        /// <summary>
        /// Forwards with no panel check, like the flight attendant version.
        /// </summary>
        public void ShowAllStaffManagersOnMap()
        {
            staffMapPresenter.ShowAllStaffManagersOnMap();
        }

        /// <summary>
        /// Shows a staff pilot on the staff map. When isPilotFlying is true, it first looks for the
        /// pilot's own AI flight. If there is none and the pilot has a co-pilot plane, it shows the
        /// flight of the pilot assigned to that plane instead. In every case the pilot's jobs are
        /// drawn afterwards.
        /// </summary>
        public void SelectStaffPilot(StaffPilot sp, bool isPilotFlying)
        {
            if (isPilotFlying)
            {
                // The lookup is keyed by the staff pilot's Id and the IsMSFS2024 flag; a null
                // result means no AI flight was found for this pilot.
                AiPilotFlight aiPilotFlight = AiPilotFlight.GetAiPilotFlightByPilotId(sp.Id, settings.IsMSFS2024);
                if (aiPilotFlight != null)
                {
                    staffMapPresenter.ShowSelectedStaffPilotJobs(aiPilotFlight);
                }
                else
                {
                    if (sp.CoPilotPlane != null)
                    {
                        // GetPlanePilot gives the pilot Id for the co-pilot plane, and that Id is
                        // used for the flight lookup. If this lookup also returns null, no flight
                        // is drawn.
                        AiPilotFlight aiCoPilotFlight = AiPilotFlight.GetAiPilotFlightByPilotId(StaffPilot.GetPlanePilot(sp.CoPilotPlane.Id), settings.IsMSFS2024);
                        if (aiCoPilotFlight != null)
                        {
                            staffMapPresenter.ShowSelectedStaffPilotJobs(aiCoPilotFlight);
                        }
                    }
                }
            }

            // Runs whether or not a flight was found, and whatever the value of isPilotFlying.
            staffMapPresenter.ShowSelectedStaffPilotJobs(sp);
            // The field is assigned before ShowNearbyAirportsOnMap runs, and that method reads the
            // current staff pilot through GetCurrentStaffPilot when the staff pilot sub-panel is
            // active.
            currentStaffPilot = sp;
            ShowNearbyAirportsOnMap();
        }

        /// <summary>
        /// Shows a flight attendant on the staff map. A flying attendant is shown through the AI
        /// flight of the pilot assigned to their plane. A grounded attendant is shown through that
        /// pilot's jobs, or through ShowSelectedFAManager when the plane has no pilot or the
        /// attendant has no plane.
        /// </summary>
        public void SelectStaffFA(StaffFlightAttendant sfa, bool isFAFlying)
        {
            if (isFAFlying)
            {
                // This branch reads sfa.Plane.Id directly, so it requires a flying attendant to
                // have a plane.
                AiPilotFlight aiPilotFlight = AiPilotFlight.GetAiPilotFlightByPilotId(StaffPilot.GetPlanePilot(sfa.Plane.Id), settings.IsMSFS2024);
                if (aiPilotFlight != null)
                {
                    staffMapPresenter.ShowSelectedStaffPilotJobs(aiPilotFlight);
                }
            }
            else
            {
                // Grounded attendants with a plane are routed through the plane's pilot when one
                // is assigned.
                if (sfa.Plane != null)
                {
                    int pilot = StaffPilot.GetPlanePilot(sfa.Plane.Id);
                    // A pilot Id of 0 is treated as no pilot assigned, which falls back to the
                    // attendant view.
                    if (pilot != 0)
                    {
                        staffMapPresenter.ShowSelectedStaffPilotJobs(StaffPilot.GetStaffPilotsByID(pilot, settings.IsMSFS2024));
                    }
                    else
                    {
                        staffMapPresenter.ShowSelectedFAManager(sfa);
                    }
                }
                else
                {
                    // An attendant without a plane always gets the attendant view.
                    staffMapPresenter.ShowSelectedFAManager(sfa);
                }
            }
            // Stored before the nearby-airports refresh, as with the pilot selection, so the
            // flight attendant sub-panel can read it through GetCurrentFAManager.
            currentStaffFA = sfa;
            ShowNearbyAirportsOnMap();
        }

        /// <summary>
        /// Managers have no flight lookup: the manager is drawn and stored, then the nearby
        /// airports are refreshed.
        /// </summary>
        public void SelectStaffManager(StaffManager sm)
        {
            staffMapPresenter.ShowSelectedStaffManager(sm);
            currentStaffManager = sm;
            ShowNearbyAirportsOnMap();
        }

        /// <summary>
        /// Opens the hangar on a plane a staff pilot is assigned to, where a plane Id of 0 means no
        /// assignment. If the pilot has both a current plane and a co-pilot plane, both branches
        /// run and the co-pilot plane is selected last, so it stays selected.
        /// </summary>
        public void AffectedPlaneClicked(int pilotId)
        {
            StaffPilot sp = StaffPilot.GetStaffPilotsByID(pilotId, settings.IsMSFS2024);
            // Neither sp nor pl is null-checked, so pilotId must resolve to an existing pilot.
            Plane pl = sp.GetCurrentPlane();

            if (pl.Id != 0)
            {
                ShowHangarPanel();
                planePresenter.SelectPlaneById(pl.Id);
                // The menu buttons are updated to the Hangar panel after the panel is shown and
                // the plane selected.
                menuPresenter.UpdateButtons(EPanel.Hangar);
            }

            if (sp.CurrentCoPilotPlane != 0)
            {
                ShowHangarPanel();
                planePresenter.SelectPlaneById(sp.CurrentCoPilotPlane);
                menuPresenter.UpdateButtons(EPanel.Hangar);
            }
        }

        /// <summary>
        /// Navigates to the hangar for a plane given by Id. A new Plane is built from planeId, and
        /// the hangar opens only when that object reports a non-zero Id.
        /// </summary>
        public void CrewClicked(int planeId)
        {
            Plane pl = new Plane(planeId);

            if (pl.Id != 0)
            {
                ShowHangarPanel();
                planePresenter.SelectPlaneById(pl.Id);
                menuPresenter.UpdateButtons(EPanel.Hangar);
            }
        }

        /// <summary>
        /// Performs the same navigation for a flight attendant's current plane. There is no
        /// co-pilot case here, so at most one plane is selected.
        /// </summary>
        public void AffectedPlaneFAClicked(int faId)
        {
            StaffFlightAttendant sfa = StaffFlightAttendant.GetStaffFAsByID(faId, settings.IsMSFS2024);
            Plane pl = sfa.GetCurrentPlane();

            if (pl.Id != 0)
            {
                ShowHangarPanel();
                planePresenter.SelectPlaneById(pl.Id);
                menuPresenter.UpdateButtons(EPanel.Hangar);
            }
        }

        /// <summary>
        /// Hands the whole list of AI pilot flights to the staff map presenter unchanged.
        /// </summary>
        public void refreshStaffPilotFlightOnMap(List<AiPilotFlight> aiPilotFlights)
        {
            staffMapPresenter.refreshStaffPilotFlightOnMap(aiPilotFlights);
        }

        /// <summary>
        /// Reloads the manager log in the staff presenter.
        /// </summary>
        public void UpdateManagerLog()
        {
            staffPresenter.LoadManagerLog();
        }

        /// <summary>
        /// Reloads the flight attendant log in the staff presenter.
        /// </summary>
        public void UpdateFALog()
        {
            staffPresenter.LoadFALog();
        }

        /// <summary>
        /// Pushes an updated plane to the plane list and, when it is the plane shown, to the
        /// hangar. Nothing happens for a null plane, for a plane whose Source is qualification,
        /// when missionController is null, or while the mission controller's plane has Source job.
        /// </summary>
        public void RefreshPlane(Plane plane)
        {
            if (plane != null)
            {
                if (plane.Source != EPlaneSourceType.qualification)
                {
                    // A null missionController turns off the whole refresh, not only the
                    // job-source check.
                    if (missionController != null && missionController.Plane.Source != EPlaneSourceType.job)
                    {
                        this.planePresenter.RefreshPlane(plane);

                        if (currentPlane != null && currentPlane.Id == plane.Id)
                        {
                            // currentPlane is replaced by the passed instance, so later code works
                            // with this object instead of the earlier reference that has the same
                            // Id.
                            this.currentPlane = plane;
                            this.hangarPresenter.LoadPlane(plane);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Loads the given plane into the hangar without the source and mission checks that
        /// RefreshPlane applies, and without changing currentPlane.
        /// </summary>
        public void LoadPlane(Plane plane)
        {
            this.hangarPresenter.LoadPlane(plane);
        }




        public void ReloadBingMapKey()
        {
        }

        /// <summary>
        /// Draws the airports near a centre point on the map that belongs to currentPanel. Each
        /// block tests a different panel value and needs that presenter's ShowAirports flag to be
        /// on and an Airport lookup to return non-null. A missing centre or an unknown ICAO draws
        /// nothing. The same radius argument, 50, is passed in every branch.
        /// </summary>
        public void ShowNearbyAirportsOnMap()
        {
            if (currentPanel == EPanel.Mission)
            {
                if ((missionMapPresenter.ShowAirports) && (currentPlane != null))
                {
                    // The Mission map centres on the airport stored on currentPlane, so it needs a
                    // current plane.
                    Airport airport = Airport.GetAirport(currentPlane.AirportIcao, settings.IsMSFS2024);
                    if (airport != null)
                    {
                        Location location = airport.Location;
                        missionMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Mission);
                    }
                }
            }
            if (currentPanel == EPanel.Freelance)
            {
                // The Freelance map centres on currentMSFSLocation, which must be non-null and
                // non-empty before it is used as an ICAO.
                if ((freelanceMapPresenter.ShowAirports) && (currentMSFSLocation != null) && (currentMSFSLocation != ""))
                {
                    Airport airport = Airport.GetAirport(currentMSFSLocation, this.settings.IsMSFS2024);
                    if (airport != null)
                    {
                        Location location = airport.Location;
                        freelanceMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Freelance);
                    }
                }
            }
            if (currentPanel == EPanel.Briefing)
            {
                if (briefingMapPresenter.ShowAirports)
                {
                    // The Briefing and Qualification maps both centre on player.Location.
                    Airport airport = Airport.GetAirport(player.Location, settings.IsMSFS2024);
                    if (airport != null)
                    {
                        Location location = airport.Location;
                        briefingMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Briefing);
                    }
                }
            }

            if (currentPanel == EPanel.Qualification)
            {
                if (qualificationMapPresenter.ShowAirports)
                {
                    Airport airport = Airport.GetAirport(player.Location, settings.IsMSFS2024);
                    if (airport != null)
                    {
                        Location location = airport.Location;
                        qualificationMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Qualification);
                    }
                }
            }

            if (currentPanel == EPanel.PlaneMarket)
            {
                // The PlaneMarket panel uses goodMarketMapPresenter and, like the Mission panel,
                // centres on currentPlane's airport.
                if ((goodMarketMapPresenter.ShowAirports) && (currentPlane != null))
                {
                    Airport airport = Airport.GetAirport(currentPlane.AirportIcao, settings.IsMSFS2024);
                    if (airport != null)
                    {
                        Location location = airport.Location;
                        goodMarketMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.PlaneMarket);
                    }
                }
            }
            if (currentPanel == EPanel.Staff)
            {
                if (staffMapPresenter.ShowAirports)
                {
                    // On the Staff panel the centre depends on currentSubPanel: the selected
                    // manager's, pilot's or flight attendant's location. Any other sub-panel, such
                    // as HomeBase, draws nothing here.
                    if (currentSubPanel == ESubPanel.StaffManager)
                    {
                        StaffManager sm = GetCurrentStaffManager();

                        if (sm != null)
                        {
                            // This branch calls GetAirport twice for the same location, once to
                            // test for null and once to read Location.
                            if (Airport.GetAirport(sm.Location, settings.IsMSFS2024) != null)
                            {
                                Location location = Airport.GetAirport(sm.Location, settings.IsMSFS2024).Location;

                                staffMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Staff);
                            }
                        }
                    }
                    else if (currentSubPanel == ESubPanel.StaffPilot)
                    {
                        StaffPilot sp = GetCurrentStaffPilot();
                        if (sp != null)
                        {
                            Airport airport = Airport.GetAirport(sp.Location, settings.IsMSFS2024);
                            if (airport != null)
                            {
                                Location location = airport.Location;
                                staffMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Staff);
                            }
                        }
                    }
                    else if (currentSubPanel == ESubPanel.FlightAttendant)
                    {
                        StaffFlightAttendant fasm = GetCurrentFAManager();

                        if (fasm != null)
                        {
                            Airport airport = Airport.GetAirport(fasm.Location, settings.IsMSFS2024);
                            if (airport != null)
                            {
                                Location location = airport.Location;

                                staffMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Staff);
                            }
                        }
                    }
                }
            }
            if (currentPanel == EPanel.Airline)
            {
                // The Airline map needs both a current FBO and its ICAO before it looks up the
                // airport.
                if ((airlineMapPresenter.ShowAirports) && (currentFBO != null) && (currentFBO.ICAO != null))
                {
                    Airport airport = Airport.GetAirport(currentFBO.ICAO, settings.IsMSFS2024);
                    if (airport != null)
                    {
                        Location location = airport.Location;
                        airlineMapPresenter.SetNearbyAirportsOnMap(location, 50, EPanel.Airline);
                    }
                }
            }
        }

        /// <summary>
        /// A homebase location is forwarded only while the Staff panel shows the HomeBase
        /// sub-panel; at any other time it is dropped.
        /// </summary>
        public void SetHomebaseLocation(Location location)
        {
            if (currentPanel == EPanel.Staff && currentSubPanel == ESubPanel.HomeBase)
            {
                staffPresenter.SetHomebaseLocation(location);
            }
        }

        /// <summary>
        /// On the Briefing panel, maps a clicked location to its nearest airport and shows that
        /// airport's info box; other panels ignore the call. The nearest-airport search reads its
        /// flag through GetSettings(), and the lookup reads it through the settings field.
        /// </summary>
        public void ShowAirportBox(Location location)
        {
            if (currentPanel == EPanel.Briefing)
            {
                (string icao, double distance) = Airport.GetNearestAirport(location, GetSettings().IsMSFS2024);
                string depICAO = icao;

                // The nearest ICAO is resolved back to a full Airport. If that returns null, no
                // box is shown.
                Airport departureAirport = Airport.GetAirport(depICAO, settings.IsMSFS2024);
                if (departureAirport != null)
                {
                    briefingMapPresenter.ShowAirportBoxOnMap(departureAirport);
                }
            }
        }
    }
}
