/*
 * Scripts a campaign passenger flight as a sound-driven state machine advanced once per Evaluate
 * call. Nothing happens until the nearest airport matches the job departure, then briefing sounds
 * play in order. The flight waits for a takeoff, may issue an altitude warning near the
 * destination, and checks the touchdown distance. Engine shutdown and disembarking follow, and the
 * campaign mission is reported complete. Most transitions wait for IsSoundActive to be false, so
 * each clip finishes before the next step starts.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Globalization;

namespace Garlario.Presentation.Missions
{
    public class C1M6Mission : SpecificMission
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
        /// <summary>
        /// Only one step runs per call after Init, because the later branches are an else-if chain.
        /// The departure check and Init are separate ifs, so both can run in the same call.
        /// </summary>
        private EStep step = EStep.WaitingPlaneAtDeparture;
        private Location POILocation = new Location(37.2962, 127.0137);
        private bool messageSend = false;
        bool wrongDeparture = false;
        int campaignMissionStatus = 0;
        private bool dialogProfAtSTart = false;
        private bool profAlert = false;
        private bool profAlertEnded = false;
        private bool lastCampaignMessage = false;

        public C1M6Mission(Job job) : base(job)
        {
        }
        public async override System.Threading.Tasks.Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            await System.Threading.Tasks.Task.CompletedTask;
            if (step == EStep.WaitingPlaneAtDeparture)
            {
                // The nearest airport is looked up from the sim's latitude and longitude. A
                // mismatch is logged once and the check repeats every call until the plane is at
                // the departure.
                var (icao, distance) = Airport.GetNearestAirport(new Location(scData.Latitude, scData.Longitude), _appController.GetSettings().IsMSFS2024);
                if (icao != job.Departure)
                {
                    if (!wrongDeparture)
                    {
                        _appController.AddLog(new Log("Campaign: MSFS wrong departure, you must be at: " + job.Departure, ELogType.Warning));
                        wrongDeparture = true;
                    }
                } else
                {
                    step = EStep.Init;
                }
            }
            // Init is re-entered on every call until it moves to Embarking, so the objective and
            // plots are cleared each time while waiting.
            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                // Init takes two phases: the first call plays the opening clip and marks the job
                // failed by default, and a later call, after that clip ends, plays the embarking
                // clip.
                if (!dialogProfAtSTart)
                {
                    _appController.AddLog(new Log("Start your engine and take off", ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C1M6S1.mp3");
                    job.Failed = true;
                    dialogProfAtSTart = true;
                } else if (!_appController.IsSoundActive())
                {
                    _appController.PlaySound("/Sounds/Campaigns/C1M6S2.mp3");
                    _appController.AddLog(new Log("Embarking professor, please stand by", ELogType.Info));
                    step = EStep.Embarking;
                }

            }
            else if (step == EStep.Embarking && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Waiting take off", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M6S4.mp3");
                step = EStep.WaitingTakeOff;
            }
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/fs.mp3");
                step = EStep.Airborne;
            }
            else if (step == EStep.Airborne)
            {
                double distance = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                // The altitude warning triggers once, at 8000 AGL or higher within 100 NM of the
                // arrival. The follow-up clip plays once when the plane is back at 5000 or lower.
                if (scData.AltAgl >= 8000 && !profAlert && distance < 100)
                {
                    profAlert = true;
                    _appController.PlaySound("/Sounds/Campaigns/C1M6S5.mp3");
                    _appController.AddLog(new Log("Lower your altitude to 5000 ft", ELogType.Info));
                }
                if (scData.AltAgl <= 5000 && profAlert && !profAlertEnded)
                {
                    profAlertEnded = true;
                    _appController.PlaySound("/Sounds/Campaigns/C1M6S6.mp3");
                }
                // A touchdown counts only within 4 NM of the arrival. A landing farther away
                // leaves the step at Airborne, so the flight can continue.
                if (scData.OnGround > 0  && !_appController.IsSoundActive())
                {
                    double distanceToAirport = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                    if (distanceToAirport < 4)
                    {
                        // Success is set at touchdown, before shutdown and disembarking, so the
                        // job is no longer failed even if the later steps are not completed.
                        job.Failed = false;
                        _appController.PlaySound("/Sounds/Campaigns/goToTheParking.mp3");
                        _appController.AddLog(new Log("Landed at " + job.Arrival + ". Speed: " + Math.Round(scData.Airspeed) + "kts, VS: " + Math.Round(plane.VsPrevious) + " fpm", ELogType.Info));
                        _appController.AddLog(new Log("Go to the parking and shut down your engine", ELogType.Info));
                        step = EStep.WaitingEngineStop;
                    }
                }
            }
            else if (step == EStep.WaitingEngineStop && !plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C1M6S7.mp3");
                _appController.AddLog(new Log("Disembarking, stand by", ELogType.Info));
                step = EStep.WaitingDisembarking;
            }
            else if (step == EStep.WaitingDisembarking && !_appController.IsSoundActive())
            {
                // Disembarking plays its clip on one call, and the final clip on a later call once
                // the first has ended.
                if (!lastCampaignMessage)
                {
                    lastCampaignMessage = true;
                    _appController.PlaySound("/Sounds/Campaigns/C1M6S8.mp3");
                    _appController.AddLog(new Log("Disembarking finished", ELogType.Info));
                }
                else if (!_appController.IsSoundActive())
                {
                    _appController.PlaySound("/Sounds/Campaigns/final.mp3");
                    step = EStep.Finished;
                }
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
