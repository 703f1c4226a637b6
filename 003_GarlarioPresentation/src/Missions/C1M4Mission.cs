/*
 * Runs the cargo-drop campaign mission with two state fields: step tracks the ground and flight
 * phases, and scenario tracks the approach to the drop target while airborne. Init points the
 * arrival at a fixed target and marks the job failed. Only a drop triggered in the final approach
 * stage, within 0.5 NM of the target, clears that failure. After the drop stage, the arrival moves
 * first to an escape waypoint and then to a landing airport, and the same distance reading drives
 * each leg. A landing near the current arrival, or anywhere after a missed drop, leads through
 * engine shutdown to a single completion report.
 */
namespace Garlario.Presentation.Missions
{
    using Garlario.Core.Data;
    using Garlario.Core.Enums;
    using Garlario.Core.Model;
    using Garlario.Core.Util;
    using System;
    using System.Globalization;
    using System.Threading.Tasks;

    /// <summary>
    /// Operation in Korea.
    /// </summary>
    public class C1M4Mission : SpecificMission
    {
        /// <summary>
        /// MIssion step.
        /// </summary>
        private EStep step = EStep.WaitingPlaneAtDeparture;

        /// <summary>
        /// Scenario step.
        /// </summary>
        private EScenario scenario = EScenario.NearStadium;

        /// <summary>
        /// Flag cargo dropping.
        /// </summary>
        private bool cargoDropped = false;

        /// <summary>
        /// Waypoint after cargo dropping.
        /// </summary>
        private Location POILocation = new Location(38.911587629792955, 125.07804158704737);

        /// <summary>
        /// Warning about wrong departure.
        /// </summary>
        private bool wrongDeparture = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="C1M4Mission"/> class.
        /// </summary>
        /// <param name="job">job param.</param>
        public C1M4Mission(Job job)
            : base(job)
        {
        }

        /// <summary>
        /// Scenario steps.
        /// </summary>
        private enum EStep
        {
            /// <summary>
            /// Waiting plane.
            /// </summary>
            WaitingPlaneAtDeparture,

            /// <summary>
            /// Initializing.
            /// </summary>
            Init,

            /// <summary>
            /// At the parking after init, wait for engine start.
            /// </summary>
            ParkingStart,

            /// <summary>
            /// Waiting loading.
            /// </summary>
            Embarking,

            /// <summary>
            /// Waiting take off.
            /// </summary>
            WaitingTakeOff,

            /// <summary>
            /// Airborme.
            /// </summary>
            Airborne,

            /// <summary>
            /// Waiting engine shutdown.
            /// </summary>
            WaitingEngineStop,

            /// <summary>
            /// Waiting for disembarking.
            /// </summary>
            WaitingDisembarking,

            /// <summary>
            /// Mission finished.
            /// </summary>
            Finished,

            /// <summary>
            /// Campaign mission ended.
            /// </summary>
            CampaignEnded,
        }

        /// <summary>
        /// Scenario status.
        /// </summary>
        private enum EScenario
        {
            /// <summary>
            /// Already delivered cargo in Korean battlefield.
            /// </summary>
            NearStadium,

            /// <summary>
            /// North korea detected. Hide now, cargo open wheel.
            /// </summary>
            OpeningDoor,

            /// <summary>
            /// Green light in 2 minutes, fly low.
            /// </summary>
            DropIn2,

            /// <summary>
            /// Green light in 1 minutes, fly lower.
            /// </summary>
            DropIn1,

            /// <summary>
            /// Fly low and precise.
            /// </summary>
            GreenLight,

            /// <summary>
            /// Cargo drop ordered.
            /// </summary>
            CargoDroped,

            /// <summary>
            /// Detected, escaping to the waypoint.
            /// </summary>
            Detected,

            /// <summary>
            /// No detection anymore.
            /// </summary>
            Safe,

            /// <summary>
            /// Scenario ended.
            /// </summary>
            End,
        }

        /// <inheritdoc/>
        public override async Task Evaluate(
            SimconnectData scData,
            Plane plane,
            Mission mission,
            Job job,
            IApplicationController _appController,
            MissionController controller)
        {
            // Nothing is actually awaited; this line only satisfies the async override, and the
            // method runs synchronously.
            await Task.CompletedTask;

            if (step == EStep.WaitingPlaneAtDeparture)
            {
                // The nearest airport's code must match the job's departure. Only the first
                // mismatch is logged, and every call returns here until the codes match.
                var l = Airport.GetNearestAirport(
                    new Location(scData.Latitude, scData.Longitude),
                    _appController.GetSettings().IsMSFS2024);
                var icao = l.Item1;
                var distance = l.Item2;

                if (icao != job.Departure)
                {
                    if (wrongDeparture == false)
                    {
                        _appController.AddLog(new Log("Campaign: MSFS wrong departure, you must be at: " + job.Departure, ELogType.Warning));
                        wrongDeparture = true;
                    }

                    return;
                }
                else
                {
                    step = EStep.Init;
                }
            }

            // This is a separate if, so the call that finds a departure match also runs Init.
            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                // The arrival is overwritten with the drop target, so the Airborne distance is
                // measured to the target rather than to the job's original arrival.
                job.ArrivalLocation = new Location(39.04992232004933, 125.77518597059357);
                _appController.AddLog(new Log("Start your engine and wait for loading", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M4S1.mp3");
                // The job starts out failed; the only line that sets it back to false is a drop on
                // target.
                job.Failed = true;

                step = EStep.ParkingStart;
            }
            else if (step == EStep.ParkingStart && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Loading, please stand by", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M4S2.mp3");
                step = EStep.Embarking;
            }
            else if (step == EStep.Embarking && !_appController.IsSoundActive())
            {
                // No sound is started here, so the takeoff check can pass on the very next call
                // once the loading sound has ended.
                _appController.AddLog(new Log("Waiting for take off", ELogType.Info));
                step = EStep.WaitingTakeOff;
            }
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15.0 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M4S3.mp3");
                step = EStep.Airborne;
            }
            else if (step == EStep.Airborne)
            {
                // Every Airborne call measures to whatever ArrivalLocation holds at that moment:
                // first the target, then the escape waypoint, then the landing airport. The value
                // is also written to the console on every such call.
                var distance = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                System.Console.WriteLine("distance " + distance);

                // The else-if chain moves scenario at most one stage per call, with thresholds
                // shrinking through 4, 3, 0.8, 0.5 and 0.3 NM. A plane first seen at 0.2 NM
                // therefore still needs five calls to reach CargoDroped.
                if (distance < 4 && scenario == EScenario.NearStadium)
                {
                    scenario = EScenario.OpeningDoor;
                    _appController.PlaySound("/Sounds/Campaigns/C1M4S4.mp3");
                    _appController.AddLog(new Log("Stay under 300 feet, use parking brake to give the green light once above the stadium", ELogType.Info));
                }
                else if (distance < 3 && scenario == EScenario.OpeningDoor)
                {
                    scenario = EScenario.DropIn2;
                    _appController.PlaySound("/Sounds/Campaigns/C1M4S5.mp3");
                    _appController.AddLog(new Log("Cargo door opened", ELogType.Info));
                }
                else if (distance < 0.8 && scenario == EScenario.DropIn2)
                {
                    scenario = EScenario.DropIn1;
                    _appController.PlaySound("/Sounds/Campaigns/C1M4S6.mp3");
                }
                else if (distance < 0.5 && scenario == EScenario.DropIn1)
                {
                    scenario = EScenario.GreenLight;
                    _appController.PlaySound("/Sounds/Campaigns/C1M4S7.mp3");
                }
                else if (distance < 0.3 && scenario == EScenario.GreenLight)
                {
                    scenario = EScenario.CargoDroped;
                    _appController.PlaySound("/Sounds/Campaigns/C1M4S8.mp3");
                    _appController.AddLog(new Log("Green light, drop the cargo (set parking brake)", ELogType.Info));
                }
                else if (distance > 30 && scenario == EScenario.CargoDroped)
                {
                    // The escape leg starts only after the plane is more than 30 NM from the
                    // target. Returning here skips the drop and landing checks for this call.
                    scenario = EScenario.Detected;
                    _appController.PlaySound("/Sounds/Campaigns/C1M4S9.mp3");
                    _appController.AddLog(new Log("Fly under 500 ft and go to the new waypoint", ELogType.Info));

                    // Switching the arrival to the waypoint makes the following distance readings
                    // relative to it, which is what the next branch's 1 NM test relies on.
                    job.ArrivalLocation = POILocation;
                    _appController.AddMissionPlot(POILocation, "Escape waypoint", "green");
                    mission.NextObjective = POILocation;
                    return;
                }
                else if (distance < 1 && scenario == EScenario.Detected)
                {
                    // Within 1 NM of the waypoint, the arrival becomes the fixed landing airport
                    // and its code. The return again skips the drop and landing checks on this
                    // call.
                    scenario = EScenario.Safe;
                    _appController.PlaySound("/Sounds/Campaigns/C1M4S10.mp3");
                    _appController.AddLog(new Log("Land at ZLAN", ELogType.Info));
                    job.ArrivalLocation = new Location(40.02630937651023, 124.28531924774542);
                    job.Arrival = "ZLAN";
                    _appController.AddMissionPlot(job.ArrivalLocation, "Airport destination", "green");
                    mission.NextObjective = job.ArrivalLocation;
                    return;
                }
                else if (scenario == EScenario.Safe && !_appController.IsSoundActive())
                {
                    // End is reached once the Safe sound stops. No scenario branch matches End, so
                    // from then on only the drop and landing checks keep running.
                    scenario = EScenario.End;
                    _appController.PlaySound("/Sounds/Campaigns/C1M4S11.mp3");
                }

                // Any of three inputs triggers the drop: the water rudder handle, the parking
                // brake or the action trigger. The >= comparison relies on enum order, so every
                // stage from OpeningDoor onward allows a drop, and the cargoDropped latch allows
                // only one.
                if ((plane.WATER_RUDDER_HANDLE_POSITION > 0 || scData.ParkingBrake > 0 || plane.ActionTrigger) && scenario >= EScenario.OpeningDoor && !cargoDropped)
                {
                    cargoDropped = true;
                    _appController.PlaySound("/Sounds/Campaigns/dropingCargo.mp3");

                    // Success needs both the CargoDroped stage and a distance under 0.5 NM to the
                    // target. For example, triggering at 0.4 NM during GreenLight, or at 0.6 NM
                    // during CargoDroped, counts as a miss and leaves job.Failed true.
                    if (scenario == EScenario.CargoDroped && distance < 0.5)
                    {
                        _appController.PlaySound("/Sounds/Campaigns/C1M4S12.mp3");
                        _appController.PlaySound("/Sounds/Campaigns/stadium.mp3");
                        _appController.AddLog(new Log("Cargo dropped on target, return to RKSI", ELogType.Objective));
                        job.Failed = false;
                    }
                    else
                    {
                        _appController.PlaySound("/Sounds/Campaigns/C1M4S13.mp3");
                        _appController.AddLog(new Log("Drop zone missed, mission failure. You can land where you want", ELogType.Critical));
                    }
                }

                // Landing within 2 NM of whatever the arrival currently is ends the flight, so
                // landing near the target or the waypoint also counts; after a missed drop any
                // landing ends it.
                if (scData.OnGround > 0 && !_appController.IsSoundActive())
                {
                    var distanceToAirport = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);

                    // A plane that never triggered the drop keeps cargoDropped false. It must
                    // therefore land within 2 NM of the current arrival to move on, even though
                    // job.Failed is still true.
                    if (distanceToAirport < 2 || (cargoDropped && job.Failed))
                    {
                        _appController.PlaySound("/Sounds/Campaigns/goToTheParking.mp3");
                        _appController.AddLog(new Log("Landed at " + job.Arrival + ". Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(plane.VsPrevious).ToString() + " fpm", ELogType.Info));
                        _appController.AddLog(new Log("Go to the parking and shut down your engine", ELogType.Info));
                        step = EStep.WaitingEngineStop;
                    }
                }
            }
            else if (step == EStep.WaitingEngineStop && !plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // In this mission, engine shutdown goes straight to Finished, with no unloading
                // step.
                _appController.PlaySound("/Sounds/Campaigns/C1M4S14.mp3");
                step = EStep.Finished;
            }
            else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                // CampaignEnded matches no branch, so completion is reported only once, and
                // job.Failed tells whether the drop hit.
                step = EStep.CampaignEnded;
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.CampaignMissionCompleted(job);
            }
        }
    }
}
