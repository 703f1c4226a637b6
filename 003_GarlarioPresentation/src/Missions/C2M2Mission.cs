/*
 * Runs a scan campaign mission as a step machine. Each Evaluate call checks the departure airport,
 * applies the scan altitude check, then runs at most one branch of the step chain, which may move
 * `step` on. The flight goes from engine start and takeoff through four waypoints, shown on the
 * map one at a time, then back to the departure airport for engine stop and data unloading. The
 * fields carry state from one call to the next, so one instance serves one run of the mission.
 * Most steps wait until no sound is playing, so each voice prompt finishes before the next one
 * starts.
 */
using Garlario.Core.Data;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Globalization;

namespace Garlario.Presentation.Missions
{
    public class C2M2Mission : SpecificMission
    {    
        /// <summary>
        /// The declaration order is not the order the flight follows. The sequence comes from the
        /// assignments in Evaluate; for example, ScanOK is followed by WaitingEngineStop.
        /// </summary>
        private enum EStep : int
        {
            WaitingPlaneAtDeparture = 0,
            Init,
            ParkingStart,
            WaitingTakeOff,
            Waipoint1,
            Waipoint2,
            Waipoint3,
            Waipoint4,
            ScanOK,

            Takeoff,
            WaitingEndLoading,
            WaitingTakeOffFromLZ,
            Returning,
            
            WaitingEngineStop,
            Touchngo,
            Circuit,
            WaitEngineStop,
            Finished,
            CampaignEnded
        }

        /// <summary>
        /// Current step, kept across calls. Only Evaluate moves it on, and it is never set back to
        /// WaitingPlaneAtDeparture.
        /// </summary>
        EStep step = EStep.WaitingPlaneAtDeparture;
        bool messageSend = false;

        /// <summary>
        /// Set after the first wrong-airport warning, so the warning is logged once however many
        /// calls find the plane elsewhere.
        /// </summary>
        bool wrongDeparture = false;

        /// <summary>
        /// Scan route as latitude/longitude pairs, visited in order from 1 to 4. A waypoint counts
        /// as reached within 0.5 NM; wpt3 also has a 2 NM radius that triggers the scanner warning.
        /// </summary>
        Location wpt1 = new Location(30.722023267396008, 29.616305409021262);
        Location wpt2 = new Location(30.66702412251494, 29.62507032087819);
        Location wpt3 = new Location(30.673066933510434, 29.562547764277355);
        Location wpt4 = new Location(30.716924165760044, 29.536836320567552);

        /// <summary>
        /// AGL limit in feet during the scan. It is raised to 10000 when wpt4 is reached, at the
        /// same time as isScanning is cleared.
        /// </summary>
        int altidudeMax = 300;
        /// <summary>
        /// Counts calls that found the plane at or above the limit while scanning. Reaching 3 marks
        /// the mission as failed, and the &lt; 3 test stops further counting.
        /// </summary>
        int numberOfTimeOverALtMak = 0;
        /// <summary>
        /// True from the crossing of wpt1 until wpt4 is reached; the altitude check counts only in
        /// that window.
        /// </summary>
        bool isScanning = false;
        /// <summary>
        /// Set once the scanner warning near wpt3 has played. It switches the Waipoint3 step from
        /// its warning branch to its arrival branch.
        /// </summary>
        bool scannerError = false;
        

        public C2M2Mission(Job job) : base(job)
        {        }

        public override async System.Threading.Tasks.Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {                   
            await System.Threading.Tasks.Task.CompletedTask;

            // This is a separate if rather than an else-if. A plane found at the right airport
            // therefore also runs the Init branch in the same call.
            if (step == EStep.WaitingPlaneAtDeparture)
            {
                var (icao, distance) = Airport.GetNearestAirport(new Location(scData.Latitude, scData.Longitude), _appController.GetSettings().IsMSFS2024);

                if (icao != job.Departure)
                {
                    // If the plane is not at the departure airport, we wait for it to be at the right airport
                    if (wrongDeparture == false)
                    {
                        _appController.AddLog(new Log($"Campaign: MSFS wrong departure, you must be at: {job.Departure}", Garlario.Core.Enums.ELogType.Warning));
                        wrongDeparture = true;
                    }
                } else
                    step = EStep.Init;
            }

            // Runs on every call, before the step chain. A count is taken only while no sound
            // plays, and every count starts a sound, so counts are spaced by clip length rather
            // than by call rate. Example: three such readings during the scan give a count of 3
            // and play the fail clip; a fourth reading is ignored by the < 3 test.
            if (scData.AltAgl >= altidudeMax && numberOfTimeOverALtMak < 3 && isScanning == true && !_appController.IsSoundActive())
            {
                numberOfTimeOverALtMak++;
                if (numberOfTimeOverALtMak >= 3)
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M2S4.mp3", false);
                    // This branch only logs the failure; job.Failed follows the count once the
                    // scan ends.
                    _appController.AddLog(new Log($"You were too high for too long, this mision is a fail", Garlario.Core.Enums.ELogType.Failed));                  
                }
                else
                {
                    // Waipoint4 is the leg after the scanner warning at wpt3, so it plays its own
                    // warning clip.
                    if (step == EStep.Waipoint4)
                    {
                        _appController.PlaySound("/Sounds/Campaigns/C2M2S5bis.mp3", false);
                        _appController.AddLog(new Log($"Too high for scanner", Garlario.Core.Enums.ELogType.Warning));
                    }
                    else
                    {
                        _appController.PlaySound("/Sounds/Campaigns/C2M2S5.mp3", false);
                        _appController.AddLog(new Log($"Too high for scanner", Garlario.Core.Enums.ELogType.Warning));
                    }                    
                }   
            }

            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();

                _appController.AddLog(new Log($"Start your engine and take off", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M2S1.mp3", false);
                // The job starts as failed. It is set from the altitude count when wpt4 is
                // reached, again at engine stop, and again after unloading.
                job.Failed = true;

                step = EStep.ParkingStart;
                messageSend = false;
            }
            else if (step == EStep.ParkingStart && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C2M2S2.mp3", false);
                _appController.AddLog(new Log($"Waiting for take off", Garlario.Core.Enums.ELogType.Info));

                step = EStep.WaitingTakeOff;
            }
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log($"Takeoff at {DateTime.Now.ToString(CultureInfo.InvariantCulture)}", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M2S3.mp3", false);

                // Only the next waypoint is plotted and set as the objective; each arrival branch
                // plots the one after it.
                _appController.AddMissionPlot(wpt1, "Waipont 1", "green");
                mission.NextObjective = wpt1;

                _appController.AddLog(new Log($"Go to the first waypoint to scan, cross it and stay under 300 ft for scanner efficiency", Garlario.Core.Enums.ELogType.Info));
                step = EStep.Waipoint1;

            } else if (step == EStep.Waipoint1 && !_appController.IsSoundActive())
            {
                double distance = plane.Location.GetDistanceInNM(wpt1);
                // 0.5 NM is the arrival radius. A plane that passes wider stays at Waipoint1 until
                // it comes within that distance.
                if (distance < 0.5)
                {
                    _appController.AddMissionPlot(wpt2, "Waipont 2", "green");
                    mission.NextObjective = wpt2;
                    _appController.PlaySound("/Sounds/Campaigns/C2M2S6.mp3", false);
                    _appController.AddLog(new Log($"Go to the second waypoint", Garlario.Core.Enums.ELogType.Info));
                    step = EStep.Waipoint2;
                    // Scanning, and therefore altitude counting, starts when wpt1 is crossed, not
                    // at takeoff.
                    isScanning = true;
                }
            } else if (step == EStep.Waipoint2 && !_appController.IsSoundActive())
            {
                double distance = plane.Location.GetDistanceInNM(wpt2);
                if (distance < 0.5)
                {
                    _appController.AddMissionPlot(wpt3, "Waipont 3", "green");
                    mission.NextObjective = wpt3;
                    _appController.PlaySound("/Sounds/Campaigns/C2M2S7.mp3", false);
                    _appController.AddLog(new Log($"Go to the third waypoint", Garlario.Core.Enums.ELogType.Info));
                    step = EStep.Waipoint3;
                }
            } else if (step == EStep.Waipoint3 && scannerError == false && !_appController.IsSoundActive())
            {
                double distance = plane.Location.GetDistanceInNM(wpt3);
                if (distance < 2)
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M2S8.mp3", false);
                    _appController.AddLog(new Log($"Problem with scanner, cross the next waypoint under 150 ft", Garlario.Core.Enums.ELogType.Warning));
                    scannerError = true;
                }
            } else if (step == EStep.Waipoint3 && !_appController.IsSoundActive())
            {
                double distance = plane.Location.GetDistanceInNM(wpt3);
                if (distance < 0.5)
                {
                    _appController.AddMissionPlot(wpt4, "Waipont 4", "green");
                    mission.NextObjective = wpt4;
                    _appController.PlaySound("/Sounds/Campaigns/C2M2S9.mp3", false);
                    _appController.AddLog(new Log($"Go to the fourth waypoint", Garlario.Core.Enums.ELogType.Info));
                    step = EStep.Waipoint4;
                }
            } else if (step == EStep.Waipoint4 && !_appController.IsSoundActive())
            {
                double distance = plane.Location.GetDistanceInNM(wpt4);
                if (distance < 0.5)
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M2S10.mp3", false);
                    _appController.AddLog(new Log($"Zone scanned, go back to HEBA", Garlario.Core.Enums.ELogType.Info));
                    isScanning = false;
                    altidudeMax = 10000;
                    // The job is marked successful as soon as the scan completes, before the
                    // return landing, unless the altitude limit was exceeded three times.
                    job.Failed = numberOfTimeOverALtMak >= 3;

                    step = EStep.ScanOK;

                    // Arrival is set to the departure airport, so the landing check below measures
                    // the distance back to where the flight started.
                    job.Arrival = job.Departure;
                    job.ArrivalLocation = job.DepartureLocation;
                    mission.NextObjective = null; 
                }
            } else if (step == EStep.ScanOK && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                double distanceToAirport = plane.Location.GetDistanceInNM(job.ArrivalLocation);
                if (distanceToAirport < 2)
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M2S11.mp3", false);
                    _appController.AddLog(new Log($"Landed at {job.Arrival}. Speed: {Math.Round(scData.Airspeed)}kts, VS: {Math.Round(plane.VsPrevious)} fpm", Garlario.Core.Enums.ELogType.Info));
                    _appController.AddLog(new Log($"Landed at destination. Go to the parking and stop your engine. A team is coming to get the data", Garlario.Core.Enums.ELogType.Info));
                    step = EStep.WaitingEngineStop;
                }
                    
            } else if (step == EStep.WaitingEngineStop && plane.EnginesRunning() == false && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C2M2S12.mp3", false);
                _appController.AddLog(new Log($"Unloading scanner data, stand by", Garlario.Core.Enums.ELogType.Info));
                job.Failed = numberOfTimeOverALtMak >= 3; // Failed only if too high too often

                step = EStep.WaitingEndLoading;                
            } else if (step == EStep.WaitingEndLoading && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C2M2S13.mp3", false);
                _appController.AddLog(new Log($"The data is on the way to the search center", Garlario.Core.Enums.ELogType.Info));
                job.Failed = numberOfTimeOverALtMak >= 3; // Failed only if too high too often
                step = EStep.Finished;

            } else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                step = EStep.CampaignEnded;
                mission.NextObjective = null;         
                _appController.RemoveAllmissionPlots();
                _appController.CampaignMissionCompleted(job);
            }
        }
    }
}
