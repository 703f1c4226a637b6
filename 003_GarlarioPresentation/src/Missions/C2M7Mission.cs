/*
 * Runs a shorter campaign mission as a step machine, advanced by repeated Evaluate calls. After
 * confirming the aircraft is at the job's departure airport, it plots the job's arrival and waits
 * in turn for engine start, an embarking message, takeoff, a touchdown within 3 NM of the arrival
 * and engine shutdown, then reports completion. The step field carries progress between calls, the
 * else-if chain takes at most one branch per call, and most branches wait for any playing sound to
 * end. job.Failed is set at the start and cleared only after disembarking, so an unfinished
 * mission stays failed.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Garlario.Presentation.Missions
{
    public class C2M7Mission : SpecificMission
    {
        enum EStep
        {
            WaitingPlaneAtDeparture,
            Init,
            ParkingStart,
            Embarking,
            WaitingTakeOff,
            Takeoff,
            Airborne,
            WaitingEndLoading,
            LandedFinal,
            WaitingDisembarking,
            EndCampaign,
            WaitingEngineStop,
            Touchngo,
            Circuit,
            WaitEngineStop,
            Finished,
            CampaignEnded,
        }
        /// <summary>
        /// Current step; it starts at the departure check and is changed only inside Evaluate.
        /// </summary>
        private EStep step = EStep.WaitingPlaneAtDeparture;
        /// <summary>
        /// Limits the wrong-departure warning to one log entry while the check repeats on each
        /// call.
        /// </summary>
        private Boolean wrongDeparture = false;
        public C2M7Mission(Job job) : base(job) { }

        public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            await Task.CompletedTask;

            if (step == EStep.WaitingPlaneAtDeparture)
            {
                (string icao, double distance) = Airport.GetNearestAirport(new Location(scData.Latitude, scData.Longitude), _appController.GetSettings().IsMSFS2024);
                // Until the nearest airport matches the job's departure, each call returns here
                // without evaluating any step.
                if (icao != job.Departure)
                {
                    if (!wrongDeparture)
                    {
                        _appController.AddLog(new Log("Campaign: MSFS wrong  departure, you must be at: " + job.Departure, ELogType.Critical));
                        wrongDeparture = true;
                    }
                    return;
                }

                // The next test is a separate if, so Init runs in this same call.
                step = EStep.Init;
            }

            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();

                _appController.AddLog(new Log("Start your engine and take off", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M7S1.mp3",false);

                // Marked failed up front; only the disembarking steps clear it.
                job.Failed = true;
                _appController.AddMissionPlot(job.ArrivalLocation, "Landing zone", "green");
                mission.NextObjective = job.ArrivalLocation;
                
                step = EStep.ParkingStart;
            }
            else if (step == EStep.ParkingStart && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Entered once the engines run; the embarking step then only waits for its sound
                // to end.
                _appController.AddLog(new Log("Embarking archeologist, please stand by", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M7S2.mp3", false);
                step = EStep.Embarking;
            }
            else if (step == EStep.Embarking && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Waiting for take off", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M7S3.mp3");
                step = EStep.WaitingTakeOff;
            }
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Takeoff counts only when AltAgl is above 15, the wheels are off the ground and
                // the engines run.
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M7S4.mp3",false);
                step = EStep.Airborne;
            }
            else if (step == EStep.Airborne && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                // A touchdown farther than 3 NM from the arrival leaves the step unchanged, so the
                // pilot can take off again.
                double distanceToAirport = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                if (distanceToAirport < 3)
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M7S5.mp3");
                    _appController.AddLog(new Log("Landed at " + job.Arrival + ". Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(plane.VsPrevious).ToString() + " fpm", ELogType.Info));
                    _appController.AddLog(new Log("Landed at destination, stop your engine", ELogType.Info));
                    step = EStep.WaitingEngineStop;
                }
            }
            else if (step == EStep.WaitingEngineStop && !plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Disembarking starts only after the engines stop on the ground.
                _appController.PlaySound("/Sounds/Campaigns/C2M7S6.mp3",false);
                _appController.AddLog(new Log("Disembarking, stand by", ELogType.Info));
                step = EStep.WaitingDisembarking;
            }
            else if (step == EStep.WaitingDisembarking && !_appController.IsSoundActive())
            {
                // No sound is played here, so EndCampaign proceeds on the next call while the
                // sound is still idle.
                _appController.AddLog(new Log("Disembarking finished", ELogType.Info));
                job.Failed = false;
                step = EStep.EndCampaign;
            }
            else if (step == EStep.EndCampaign && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C2M7S8.mp3");
                _appController.AddLog(new Log("Campaign over, nice job", ELogType.Info));
                job.Failed = false;
                step = EStep.Finished;
            }
            else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                // Changing the step first means completion is reported on one call only.
                step = EStep.CampaignEnded;
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.CampaignMissionCompleted(job);
            }
        }
    }
}
