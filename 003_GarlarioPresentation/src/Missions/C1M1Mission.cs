/*
 * Runs a step-by-step campaign flight as a state machine that the controller advances by calling
 * Evaluate repeatedly with fresh simulator data. The flight has these stages: confirm the plane is
 * at the departure airport, wait for engine start and takeoff, and fly toward the landing zone
 * while proximity alerts fire. It then lands at the zone and waits for the parking brake, treats
 * the zone as loaded, and swaps the job's arrival back to the departure. The return leg ends with
 * landing and an engine shutdown. Most transitions also wait until the current sound has finished,
 * so each audio cue plays to its end before the next stage begins. The job stays marked as failed
 * until the unloading step succeeds.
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
    public class C1M1Mission : SpecificMission
    {
        private enum EStep
        {
            WaitingPlaneAtDeparture, // 0
            Init,   // 1
            ParkingStart, // 2
            WaitingTakeOff, // 3
            Airborne , // 4
            LandedAtLZ, // 5
            Takeoff, // 6
            WaitingEndLoading, // 7
            WaitingTakeOffFromLZ, // 8
            Returning, // 9
            WaitingEngineStop, // 10
            Touchngo, // 11
            Circuit, // 12
            WaitEngineStop, // 13
            Finished, // 14
            End, // 15
            CampaignEnded // 16
        }
        /// <summary>
        /// Current stage; Evaluate tests it on every call and moves it forward only, ending at
        /// CampaignEnded, which no branch handles, so later calls do nothing.
        /// </summary>
        EStep step = EStep.WaitingPlaneAtDeparture;
        /// <summary>
        /// Reset on entering Init and used by the WaitingEngineStop stage to split it into two
        /// sound-timed phases.
        /// </summary>
        bool messageSend = false;
        /// <summary>
        /// Limits the wrong-departure warning to one log entry while the plane sits at another
        /// airport.
        /// </summary>
        bool wrongDeparture = false;
        bool alreadySave = false;
        int campaignMissionStatus = 0;
        bool ansilAlert = false;
        bool ansilDCA = false;
        /// <summary>
        /// One-shot latches for the in-flight alerts, so each sound and log plays once even though
        /// its distance condition stays true over many calls.
        /// </summary>
        bool nearFrontier = false;
        bool LZAlert = false;
        bool rifflePlayed = false;

        public C1M1Mission(Job job) : base(job) { }

        /// <summary>
        /// Each call handles at most one stage, except the first match: WaitingPlaneAtDeparture can
        /// fall straight into Init in the same call because that check is a separate if. After
        /// that, the else-if chain allows only one branch to run.
        /// </summary>
        public async override Task Evaluate(SimconnectData scData, Plane plane, Core.Model.Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            await Task.CompletedTask;        
            //-- Wait for the plane to be at the departure airport
            if(step == EStep.WaitingPlaneAtDeparture)
            {                
                // The nearest airport to the current position is compared by ICAO code with the
                // job's departure, and the simulator-version setting decides which airport data is
                // used.
                var (icao, distance) = Airport.GetNearestAirport(new Core.Util.Location(scData.Latitude, scData.Longitude), _appController.GetSettings().IsMSFS2024 );               
                if(icao != job.Departure)
                {
                    if(!wrongDeparture)
                    {
                        _appController.AddLog(new Log($"Campaign: MSFS wrong departure, you must be at: {job.Departure}", ELogType.Warning));
                        wrongDeparture = true;
                    }
                }
                else
                {
                    // messageSend is cleared so that the later two-phase parking step starts in
                    // its first phase.
                    step = EStep.Init;
                    messageSend = false;
                    
                }
            }
            //-- Start init
            if (step == EStep.Init)
            {
                // Clears any objective and map plots from a previous run before this mission
                // places its own.
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.AddLog(new Log("Start your engine and take off",ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M1S1.mp3");                
                // Marked failed from the start, so abandoning the flight at any point leaves the
                // job failed; it is cleared only after unloading.
                job.Failed = true;
                step = EStep.ParkingStart;
                messageSend = false;
            }
            //--ParkingStart
            else if (step == EStep.ParkingStart && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Fixed point plotted as the border-crossing waypoint and set as the next
                // objective once the engines are running and the intro sound has ended.
                var frontierLocation = new Core.Util.Location(37.852957842987124, 126.81491918525003);
                _appController.AddMissionPlot(frontierLocation, "Pass border from here", "green");
                mission.NextObjective = frontierLocation;
                _appController.AddLog(new Log("Waiting for take off", ELogType.Info));
                step = EStep.WaitingTakeOff;              
            }
            //--Airborne
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Takeoff means more than 15 AGL, not on ground and engines running, all while no
                // sound is active.
                _appController.AddLog(new Log($"Takeoff at {DateTime.Now.ToString(CultureInfo.InvariantCulture)}", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M1S2.mp3");
                mission.OnAir = true;
                step = EStep.Airborne;
            }
            //--In flight
            else if (step == EStep.Airborne && !_appController.IsSoundActive())
            {
             
                // Distance to the landing zone drives the zone alerts. Each alert returns
                // immediately, so one call fires at most one alert. For example, if the first
                // check happens at 1.5 NM, the 10 NM cue plays first, and the 2 NM cue waits for a
                // later call after that sound ends, because this branch requires silence.
                double distance = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                if (distance < 10 && !nearFrontier)
                {
                    nearFrontier = true;
                    _appController.PlaySound("/Sounds/Campaigns/C1M1S3.mp3");
                    _appController.AddLog(new Log("Start to reduce your altitude before the border", ELogType.Info));
                    return;
                }
                //-- LanddingMode
                if (distance < 2 && !LZAlert)
                {
                    // Places a truck and two figures a few ten-thousandths of a degree from the
                    // zone coordinates, as visual markers for where to land.
                    LZAlert = true; 
                    string vehicule1 = "ASO_TruckFacility01_Black";
                    var locVeh = new Core.Util.Location(job.ArrivalLocation.Latitude, job.ArrivalLocation.Longitude + 0.0002);
                    _appController.Add3dObject(vehicule1, EDATA_REQUEST_ID7.REQUEST_VEHICULE1, true, locVeh, 0, 50, 100);
                    string people1 = "Tarmac_Male_Summer_Asian";
                    var locpeople1 = new Core.Util.Location(job.ArrivalLocation.Latitude + 0.0002, job.ArrivalLocation.Longitude);
                    _appController.Add3dObject(people1, EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, locpeople1, 0, 0, 180);
                    string people2 = "Tarmac_Male_Summer_Asian";
                    var locpeople2 = new Core.Util.Location(job.ArrivalLocation.Latitude + 0.0001, job.ArrivalLocation.Longitude);
                    _appController.Add3dObject(people2, EDATA_REQUEST_ID7.REQUEST_PEOPLE2, true, locpeople2, 0, 0, 270);
                    _appController.PlaySound("/Sounds/Campaigns/C1M1S12.mp3");
                    _appController.AddLog(new Log("Look for a long, narrow grey building and land in front of it", ELogType.Info));
                    return;
                }
                // Distance to a fixed hazard point. Any distance under 3 NM is also under 10 NM,
                // so the warning always fires before the hit message.
                double distanceToAnsil = Geolocation.GetDistanceInNM(plane.Location, new Core.Util.Location(37.7840930133623, 126.59726700895766));
                if (distanceToAnsil < 10 && !ansilAlert)
                {
                    ansilAlert = true;
                    _appController.PlaySound("/Sounds/Campaigns/C1M1S10.mp3");
                    _appController.AddLog(new Log("Avoid DCA at Amsil, cross the border at Munsan", ELogType.Info));
                    return;
                }
                if (distanceToAnsil < 3 && !ansilDCA)
                {
                    ansilDCA = true;
                    _appController.PlaySound("/Sounds/Campaigns/C1M1S13.mp3");
                    _appController.AddLog(new Log("You have been hit by a missile, check your status", ELogType.Critical));
                    return;
                }
                //--Landing
                if (scData.OnGround > 0 && !_appController.IsSoundActive())
                {
                    // Touching down farther than 0.5 NM from the zone changes nothing, and the
                    // step remains Airborne until the plane lands close enough.
                    double distanceToLZ = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                    if (distanceToLZ < 0.5)
                    {
                        _appController.PlaySound("/Sounds/Campaigns/C1M1S4.mp3");
                        _appController.AddLog(new Log($"Landed at Landing Zone. Speed: {Math.Round(scData.Airspeed)}kts, VS: {Math.Round(plane.VsPrevious)} fpm", ELogType.Info));
                        _appController.AddLog(new Log("Set your parking brake on", ELogType.Objective));
                        step = EStep.LandedAtLZ;
                        // The controller waits for a pilot action, which is released by ActionDone
                        // in the next stage once the parking brake is set or the plane's action
                        // trigger fires.
                        controller.AwaitAction();
                        
                    }
                }               
            }
            //--LandedAtLZ
            else if (step == EStep.LandedAtLZ && (scData.ParkingBrake > 0 || plane.ActionTrigger) && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                // The plane must still be on the ground, and either the parking brake or the
                // action trigger is accepted.
                controller.ActionDone();
                _appController.PlaySound("/Sounds/Campaigns/C1M1S5.mp3");
                _appController.AddLog(new Log("Waiting for loading", ELogType.Info));
                step = EStep.WaitingEndLoading;
                return;
            }
            else if(step == EStep.WaitingEndLoading && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C1M1S6.mp3");
                _appController.AddLog(new Log("Loading finished, waiting for take off", ELogType.Info));
                // Pointing the arrival at the departure airport makes the Returning stage measure
                // distance back to the start, because it reads job.ArrivalLocation.
                job.Arrival = job.Departure;
                job.ArrivalLocation = job.DepartureLocation;
                step = EStep.WaitingTakeOffFromLZ;
                return;
            }
            //-- WaitingTakeOffFromLZ
            else if (step == EStep.WaitingTakeOffFromLZ && !_appController.IsSoundActive())
            {
                // The rifle sound plays once. Because this branch requires silence, takeoff
                // detection starts only after that sound ends.
                if (!rifflePlayed)
                {
                    rifflePlayed = true;
                    _appController.PlaySound("/Sounds/Campaigns/rifle.mp3");
                }             
                // Uses the same 15 AGL and off-ground test as the first takeoff, but without
                // checking the engines.
                if (scData.AltAgl > 15 && scData.OnGround == 0)
                {
                    _appController.PlaySound("/Sounds/Campaigns/fs.mp3");
                    _appController.AddLog(new Log("Bring the virus back to RKSI", ELogType.Info));
                    _appController.AddLog(new Log($"Takeoff at {DateTime.Now.ToString(CultureInfo.InvariantCulture)}", ELogType.Info));
                    step = EStep.Returning;
                }
            }
            //--Returning
            else if (step == EStep.Returning && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                // Any ground contact within 2 NM of the swapped arrival, which is now the
                // departure airport, counts as landed. Contact farther away keeps the step at
                // Returning.
                double distanceToAirport = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                if (distanceToAirport < 2)
                 {
                    _appController.PlaySound("/Sounds/Campaigns/C1M1S7.mp3");
                    _appController.AddLog(new Log($"Landed at {job.Arrival}. Speed: {Math.Round(scData.Airspeed)}kts, VS: {Math.Round(plane.VsPrevious)} fpm", ELogType.Info));
                    _appController.AddLog(new Log("Landed at destination. Go to the parking and shut down your engine", ELogType.Info));
                    step = EStep.WaitingEngineStop;
                    mission.OnAir = false;
                 }
            }
            //--Parking
            else if (step == EStep.WaitingEngineStop && !plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // The first silent call with engines off plays the unloading cue. The next call
                // after that cue ends, with the engines still off, completes unloading and clears
                // the failure flag.
                if (!messageSend)
                {
                    messageSend = true;
                    _appController.PlaySound("/Sounds/Campaigns/C1M1S8.mp3");
                    _appController.AddLog(new Log("Unloading, stand by", ELogType.Info));
                }
                else if(messageSend && !_appController.IsSoundActive())
                {
                    _appController.PlaySound("/Sounds/Campaigns/C1M1S9.mp3");
                    _appController.AddLog(new Log("Unloading finished", ELogType.Info));
                    job.Failed = false;
                    step = EStep.Finished;               
                }
            }
            //--Finished
            else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                // Moving to CampaignEnded before reporting completion means this block runs once,
                // even if Evaluate keeps being called.
                step = EStep.CampaignEnded;
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();               
                _appController.CampaignMissionCompleted(job);
                return;
            }

        }

    }
}
