/*
 * Runs a short campaign flight as a state machine advanced by repeated Evaluate calls. It checks
 * the departure airport, plays a sequence of boarding sounds, and then detects takeoff. In flight,
 * three one-shot dialogs fire in turn: after takeoff, beyond 30 NM from departure, and within 1 NM
 * of a fixed point of interest. The job is marked successful only when the plane reaches that
 * point. Landing within 2 NM of the arrival leads to engine shutdown, disembarking and completion,
 * and those stages also wait for each sound to finish.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;

namespace Garlario.Presentation.Missions
{
    public class C1M2Mission : SpecificMission
    {
        enum EStep
        {
            WaitingPlaneAtDeparture, // 0
            Init,   // 1
            ParkingStart, // 2
            Embarking,    // 3
            WaitingTakeOff, // 4
            Airborne,   // 5
            WaitingEngineStop, // 6
            WaitingDisembarking, // 7
            Finished, // 8
            CampaignEnded // 9
        }
        /// <summary>
        /// Moves forward only; once it reaches CampaignEnded, no branch matches and later calls do
        /// nothing.
        /// </summary>
        private EStep step = EStep.WaitingPlaneAtDeparture;
        /// <summary>
        /// Target shown as a green map plot and objective once the plane is more than 30 NM from
        /// departure.
        /// </summary>
        Core.Util.Location POILocation = new Core.Util.Location(37.2962, 127.0137);
        bool messageSend = false;
        bool wrongDeparture = false;
        int campaignMissionStatus = 0;
        /// <summary>
        /// One-shot latches for the in-flight dialogs, so each plays once while its condition holds
        /// over many calls.
        /// </summary>
        bool dialogProfAfterTakeOff = false;
        bool dialogProfAskingHome = false;
        bool dialogProfAboveHome = false;

        public C1M2Mission(Job job) : base(job) { }

        /// <summary>
        /// As in the other campaign missions, the departure check can flow into Init within the
        /// same call, and after that only one else-if stage runs per call.
        /// </summary>
        public async override Task Evaluate(SimconnectData scData, Plane plane, Core.Model.Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            await Task.CompletedTask;
            //-- Wait for the plane to be at the departure airport
            if (step == EStep.WaitingPlaneAtDeparture)
            {
                // The nearest airport is compared with the job's departure, and the warning is
                // logged only once until the plane is at the right airport.
                var (icao, distance) = Airport.GetNearestAirport(new Core.Util.Location(scData.Latitude, scData.Longitude), _appController.GetSettings().IsMSFS2024);
                if (icao != job.Departure)
                {
                    if(!wrongDeparture)
                    {
                        _appController.AddLog(new Log($"Campaign: wrong departure, you must be at: {job.Departure}", ELogType.Warning));
                        wrongDeparture = true;
                    }
                }
                else
                {
                    step = EStep.Init;
                    messageSend = false;
                    
                }
            }
            //-- Start init
            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.PlaySound("/Sounds/Campaigns/C1M2S1.mp3");
                // Failed until the plane passes within 1 NM of the point of interest, so a flight
                // that skips it ends failed.
                job.Failed = true;
                step = EStep.ParkingStart;
                messageSend = false;
            }
            //-- ParkingStart
            else if (step == EStep.ParkingStart && !_appController.IsSoundActive())
            {
                // The boarding stages need no engine or position checks and advance only as each
                // sound finishes.
                _appController.AddLog(new Log($"Embarking professor, please stand by", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M2S2.mp3");
                step = EStep.Embarking;             
            }
            //--Embarking
            else if (step == EStep.Embarking && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log($"Waiting take off", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M2S3.mp3");
                step = EStep.WaitingTakeOff;
            }
            //--Waiting take off
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Takeoff requires more than 15 AGL, no ground contact, running engines and
                // silence.
                _appController.AddLog(new Log($"Takeoff at {DateTime.Now.ToString(CultureInfo.InvariantCulture)}", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M2S4.mp3");
                step = EStep.Airborne;
            }
            //--In flight
            else if (step == EStep.Airborne)
            {
                // Unlike the other stages, this one is entered without waiting for silence, and
                // each dialog checks silence on its own, so the distance tests still run while a
                // sound plays.
                if(!dialogProfAfterTakeOff && !_appController.IsSoundActive())
                {
                    dialogProfAfterTakeOff = true;
                    _appController.PlaySound("/Sounds/Campaigns/C1M2S5.mp3");
                }

                // The 30 NM threshold is measured from the departure location, not from the point
                // of interest.
                double distanceFromDeparture = Geolocation.GetDistanceInNM(plane.Location, job.DepartureLocation);
                if (distanceFromDeparture > 30 && !dialogProfAskingHome && !_appController.IsSoundActive())
                {
                    dialogProfAskingHome = true;
                    _appController.PlaySound("/Sounds/Campaigns/C1M2S6.mp3");
                    _appController.AddLog(new Log("Go to the green mark", ELogType.Info));
                    mission.NextObjective = POILocation; 
                    _appController.AddMissionPlot(POILocation, "Professor hometown", "green");
                }
                double distanceToPOI = Geolocation.GetDistanceInNM(plane.Location, POILocation);
                if (distanceToPOI < 1 && !dialogProfAboveHome && !_appController.IsSoundActive())
                {
                    dialogProfAboveHome = true;
                    _appController.PlaySound("/Sounds/Campaigns/C1M2S7.mp3");
                    _appController.AddLog(new Log("Above the professor hometown", ELogType.Objective));
                    // Success is recorded here in flight, before landing, and the later stages do
                    // not change it.
                    job.Failed = false;
                    mission.NextObjective = null;
                }
                //--Landing
                if (scData.OnGround > 0 && !_appController.IsSoundActive())
                {
                    // Landing does not require the point-of-interest visit. Any ground contact
                    // within 2 NM of the arrival moves on, whatever the value of job.Failed.
                    double distanceToAirport = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                    if (distanceToAirport < 2)
                    {
                        _appController.PlaySound("/Sounds/Campaigns/C1M2S8.mp3");
                        _appController.AddLog(new Log($"Landed at {job.Arrival}. Speed: {Math.Round(scData.Airspeed)}kts, VS: {Math.Round(plane.VsPrevious)} fpm", ELogType.Info));
                        _appController.AddLog(new Log("Go to the parking and shut down your engine", ELogType.Info));
                        step = EStep.WaitingEngineStop;
                    }
                }               
            }
            //--Parking
            else if (step == EStep.WaitingEngineStop && !plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Shutting down the engines while silent starts disembarking, and the step
                // finishes on the first silent call after this sound.
                _appController.PlaySound("/Sounds/Campaigns/C1M2S9.mp3");
                _appController.AddLog(new Log("Disembarking, stand by", ELogType.Info));
                step = EStep.WaitingDisembarking;
                return;
            }
            else if (step == EStep.WaitingDisembarking && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C1M2S10.mp3");
                _appController.AddLog(new Log("Disembarking finished", ELogType.Info));
                step = EStep.Finished;
                return;
            }
            //--Finished
            else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                // Setting CampaignEnded first ensures completion is reported only once.
                step = EStep.CampaignEnded;
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.CampaignMissionCompleted(job);                       
            }

        }

    }
}
