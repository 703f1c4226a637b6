/*
 * Scripts a campaign flight with a forced diversion, as a state machine advanced once per Evaluate
 * call. After the plane is confirmed at the departure and the boarding clips play, it must take
 * off and overfly a fixed map marker. Flying far from the marker triggers an engine failure that
 * holds the throttles at zero until an off-field landing. After a parking-brake or action
 * confirmation, a repair and a new takeoff, the flight continues to the arrival, then shuts down
 * and disembarks before the campaign mission is reported complete. Inside the Airborne step,
 * progress is tracked by one-way bool flags rather than further steps.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Globalization;

namespace Garlario.Presentation.Missions
{
    public class C2M1Mission : SpecificMission
    {
        private enum EStep
        {
            WaitingPlaneAtDeparture,
            Init,
            ParkingStart,
            Embarking,
            WaitingTakeOff,
            Airborne,
            WaitingEngineStop,
            WaitingDisembarking,
            Finished,
            CampaignEnded
        }
        private EStep step = EStep.WaitingPlaneAtDeparture;
        private Location pyramydsLocation = new Location(29.979481629022587, 31.134089852071416);
        private bool messageSend = false;
        bool wrongDeparture = false;
        int campaignMissionStatus = 0;
        private bool dialogFailure = false;
        private bool dialogArchOnPyramids = false;
        private bool landedAfterFailure = false;
        private bool takeOffAfterRepair = false;
        private bool dialogWaitingRepair = false;
        private bool repairDone = false;

        public C2M1Mission(Job job) : base(job)
        {
        }
        public async override System.Threading.Tasks.Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            await System.Threading.Tasks.Task.CompletedTask;
            // The nearest airport is compared with the job departure each call. The warning is
            // logged only once, and the state machine starts only on a match.
            if (step == EStep.WaitingPlaneAtDeparture)
            {
                var (icao, distance) = Airport.GetNearestAirport(new Location(scData.Latitude, scData.Longitude), _appController.GetSettings().IsMSFS2024);
                if (icao != job.Departure)
                {
                    if (!wrongDeparture)
                    {
                        _appController.AddLog(new Log("Campaign: wrong departure, you must be at: " + job.Departure, ELogType.Warning));
                        wrongDeparture = true;
                    }
                }
                else
                {
                    step = EStep.Init;
                }
            }
            // Init runs in the same call that leaves the departure check, and it completes in one
            // pass: it marks the job failed until disembarking is done.
            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.AddLog(new Log("Wait for the archeologist...", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M1S1.mp3");
                job.Failed = true;
                step = EStep.ParkingStart;
                messageSend = false;
            }
            else if (step == EStep.ParkingStart && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Embarking archeologist, please stand by", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M1S2.mp3");
                step = EStep.Embarking;
            }
            else if (step == EStep.Embarking && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Waiting for take off", ELogType.Info));
                step = EStep.WaitingTakeOff;
            }
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M1S3.mp3");
                _appController.AddMissionPlot(pyramydsLocation, "Bring the archeologist to the pyramids", "green");
                mission.NextObjective = pyramydsLocation;
                _appController.AddLog(new Log("Go to the pyramids, check the new marker on the map" + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                step = EStep.Airborne;
            }
            else if (step == EStep.Airborne)
            {
                double distancePyramids = Geolocation.GetDistanceInNM(plane.Location, pyramydsLocation);
                // Overflight means coming within 0.5 NM of the marker while no clip is playing;
                // the objective is then cleared and the plane is sent to the arrival.
                if (distancePyramids < 0.5 && !dialogArchOnPyramids && !_appController.IsSoundActive())
                {
                    dialogArchOnPyramids = true;
                    _appController.PlaySound("/Sounds/Campaigns/C2M1S4.mp3");
                    _appController.AddLog(new Log("Go to HEBA", ELogType.Info));
                    _appController.RemoveAllmissionPlots();
                    mission.NextObjective = null;
                }
                // The failure triggers only after the overflight, once the plane is more than 20
                // NM from the marker.
                if (distancePyramids > 20 && dialogArchOnPyramids && !dialogFailure)
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M1S5.mp3");
                    _appController.AddLog(new Log("Motor failure, try an emergency landing", ELogType.Info));
                    _appController.PushSimconnectValue("GENERAL ENG THROTTLE LEVER POSITION:1", "percent", 0);
                    _appController.PushSimconnectValue("GENERAL ENG THROTTLE LEVER POSITION:2", "percent", 0);
                    dialogFailure = true;
                }
                // Throttles are pushed to zero on every call until touchdown, so the player cannot
                // simply advance them again after the failure.
                if (dialogFailure && !landedAfterFailure)
                {
                    _appController.PushSimconnectValue("GENERAL ENG THROTTLE LEVER POSITION:1", "percent", 0);
                    _appController.PushSimconnectValue("GENERAL ENG THROTTLE LEVER POSITION:2", "percent", 0);
                }
                // Any touchdown after the failure counts; there is no distance check. AwaitAction
                // arms the action button for the next confirmation.
                if (scData.OnGround > 0 && dialogFailure && !landedAfterFailure && !_appController.IsSoundActive())
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M1S6.mp3");
                    _appController.AddLog(new Log("Landed at random: Speed: " + Math.Round(scData.Airspeed) + "kts, VS: " + Math.Round(plane.VsPrevious) + " fpm", ELogType.Info));
                    _appController.AddLog(new Log("Set your parking brake on or use the Action button", ELogType.Info));
                    controller.AwaitAction();
                    landedAfterFailure = true;

                }
                // Because && binds tighter than ||, either the parking brake alone or the action
                // button with ground speed truncated to 0 (under 1 kt) confirms the stop.
                if (landedAfterFailure && !dialogWaitingRepair && (scData.ParkingBrake > 0 || plane.ActionTrigger && (int)scData.GroundSpeed == 0) && !_appController.IsSoundActive())
                {
                    controller.ActionDone();
                    _appController.PlaySound("/Sounds/Campaigns/C2M1S7.mp3");
                    _appController.AddLog(new Log("Waiting for repair, when mechanic says it is ok, you can takeoff", ELogType.Info));
                    dialogWaitingRepair = true;
                }
                // The repair finishes as soon as the waiting clip ends, with no timer or further
                // input.
                if (dialogWaitingRepair && !repairDone && !_appController.IsSoundActive())
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M1S8.mp3");
                    repairDone = true;
                }
                // The takeoff after the repair uses the same altitude, ground and engine test as
                // the first takeoff.
                if (repairDone && !takeOffAfterRepair && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M1S9.mp3");
                    _appController.AddLog(new Log("Repair ended.Go to HEBA", ELogType.Info));
                    takeOffAfterRepair = true;
                }
                // The final landing is accepted only within 2 NM of the arrival. Otherwise the
                // step stays Airborne and the check repeats on the next ground contact.
                if (scData.OnGround > 0 && takeOffAfterRepair && !_appController.IsSoundActive())
                {
                    double distanceToAirport = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                    if (distanceToAirport < 2)
                    {
                        _appController.PlaySound("/Sounds/Campaigns/C2M1S10.mp3");
                        _appController.AddLog(new Log("Landed at " + job.Arrival + ". Speed: " + Math.Round(scData.Airspeed) + "kts, VS: " + Math.Round(plane.VsPrevious) + " fpm", ELogType.Info));
                        _appController.AddLog(new Log("Go to the parking and shut down your engine", ELogType.Info));
                        step = EStep.WaitingEngineStop;
                    }
                }
            }
            else if (step == EStep.WaitingEngineStop && !plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C2M1S11.mp3");
                _appController.AddLog(new Log("Disembarking archeologist, stand by", ELogType.Info));
                step = EStep.WaitingDisembarking;
            }
            else if (step == EStep.WaitingDisembarking && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C2M1S12.mp3");
                _appController.AddLog(new Log("Disembarking finished. Archeologist is in the car", ELogType.Info));
                // The job is marked successful only here, after shutdown and disembarking.
                // Abandoning earlier leaves the failure set in Init.
                job.Failed = false;
                step = EStep.Finished;
            }
            else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                step = EStep.CampaignEnded;
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.CampaignMissionCompleted(job);
            }
        }
    }
}
