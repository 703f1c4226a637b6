/*
 * Runs the relief-supplies campaign mission as a state machine held in step, which moves forward
 * on repeated calls to Evaluate with the latest simulator data. The plane must first be at the
 * job's departure airport. The mission then spawns a vehicle and two people beside the plane,
 * paces its instructions by waiting for each sound to finish, and watches for takeoff. While
 * airborne it fails the cargo on excessive bank or pitch or on a hard landing, and it accepts a
 * landing within 2 NM of the arrival. Both outcomes end in Finished, which reports completion to
 * the application controller once and then rests in CampaignEnded.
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
    /// Relief Supplies.
    /// </summary>
    public class C1M3Mission : SpecificMission
    {
        /// <summary>
        /// MIssion step.
        /// </summary>
        private EStep step = EStep.WaitingPlaneAtDeparture;

        /// <summary>
        /// POILocation.
        /// </summary>
        private Location POILocation = new Location(37.2962, 127.0137);

        /// <summary>
        /// Boolean to send message only once.
        /// </summary>
        private bool messageSend = false;

        /// <summary>
        /// Warning about wrong departure.
        /// </summary>
        private bool wrongDeparture = false;

        /// <summary>
        /// Store data to avoid sending the landing log a lot of time.
        /// </summary>
        private int campaignMissionStatus = 0;

        /// <summary>
        /// Store data to avoid sending the landing log a lot of time.
        /// </summary>
        private bool hardLandingMessage = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="C1M3Mission"/> class.
        /// </summary>
        /// <param name="job">job param.</param>
        public C1M3Mission(Job job)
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
            /// Scenario finished.
            /// </summary>
            End,

            /// <summary>
            /// Campaign mission ended.
            /// </summary>
            CampaignEnded,
        }

        /// <inheritdoc/>
        public override async Task Evaluate(
            SimconnectData scData,
            Plane plane,
            Mission mission,
            Garlario.Core.Model.Job job,
            IApplicationController _appController,
            MissionController controller)
        {
            // Nothing asynchronous happens; awaiting an already completed task satisfies the async
            // override, and the rest of the method runs synchronously.
            await Task.CompletedTask;

            if (step == EStep.WaitingPlaneAtDeparture)
            {
                // Item1 of the nearest-airport result is compared with the job's departure code;
                // the distance in Item2 is not used. While they differ, each call returns early,
                // and the wrongDeparture latch limits the warning to a single log entry.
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
                    messageSend = false;
                }
            }

            // This is a separate if rather than an else-if, so the same call that finds the plane
            // at the departure falls straight through into initialization.
            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();

                var vehicule1 = "ASO_TruckUtility01";
                // Offsets are in degrees. One degree of latitude is about 111 km, so 0.0002 is
                // about 22 m and 0.0001 about 11 m. The truck is shifted east of the plane and the
                // two people stand north of it at different distances.
                var locVeh = new Location(plane.Location.Latitude, plane.Location.Longitude + 0.0002);
                _appController.Add3dObject(vehicule1, EDATA_REQUEST_ID7.REQUEST_VEHICULE1, true, locVeh, 0, 50, 100);

                var people1 = "Tarmac_Male_Summer_Asian";
                var locpeople1 = new Location(plane.Location.Latitude + 0.0002, plane.Location.Longitude);
                _appController.Add3dObject(people1, EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, locpeople1, 0, 50, 100);

                var people2 = "Tarmac_Male_Summer_Asian";
                var locpeople2 = new Location(plane.Location.Latitude + 0.0001, plane.Location.Longitude);
                _appController.Add3dObject(people2, EDATA_REQUEST_ID7.REQUEST_PEOPLE2, true, locpeople2, 0, 50, 100);

                _appController.AddLog(new Log("Start your engine and wait for loading", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M3S1.mp3");
                // Init clears the failure flag; only the Airborne checks below set it back to
                // true.
                job.Failed = false;
                step = EStep.ParkingStart;
                messageSend = false;
            }
            else if (step == EStep.ParkingStart && !_appController.IsSoundActive())
            {
                // This is reached on a later call, once the opening sound stops; engine state is
                // not tested, so the end of each sound is what moves the briefing forward.
                _appController.AddLog(new Log("Loading, please stand by", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M3S2.mp3");
                step = EStep.Embarking;
            }
            else if (step == EStep.Embarking && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Waiting take off", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M3S3.mp3");
                step = EStep.WaitingTakeOff;
            }
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15.0 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Takeoff needs AltAgl above 15, OnGround at 0, running engines and no sound
                // playing, all on the same call. For example, a climb through 20 while a sound
                // still plays waits until the sound ends.
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/fs.mp3");
                step = EStep.Airborne;
            }
            else if (step == EStep.Airborne)
            {
                // The limit is a magnitude of 0.75 in either direction, tested on every Airborne
                // call whether flying or on the ground: a bank of -0.80 fails the cargo, while
                // 0.74 does not. Setting Failed also disables both landing checks later in this
                // call, because each of them requires !job.Failed.
                if ((scData.Bank >= 0.75 || scData.Bank <= -0.75 || scData.Pitch >= 0.75 || scData.Pitch <= -0.75) && !job.Failed)
                {
                    _appController.PlaySound("/Sounds/Campaigns/handlerBreaking.mp3");
                    _appController.AddLog(new Log("Bank or pitch too high, cargo broken: bank=" + scData.Bank.ToString("f2") + "pitch=" + scData.Pitch.ToString("f2"), ELogType.Critical));
                    _appController.AddLog(new Log("Mission failed, you can land anywhere you want", ELogType.Critical));
                    job.Failed = true;
                    step = EStep.Finished;
                }

                // Touchdown is judged only on a call with no sound playing, using the vertical
                // speed kept in VsPrevious. A landing made during a sound is evaluated on the
                // first quiet call after it.
                if (scData.OnGround > 0 && !_appController.IsSoundActive())
                {
                    // A vertical speed of -300 or lower counts as hard: -350 fails the cargo and
                    // -250 passes. The return skips the arrival-distance check for this call.
                    if (plane.VsPrevious <= -300 && !job.Failed)
                    {
                        _appController.PlaySound("/Sounds/Campaigns/handlerBreaking.mp3");
                        _appController.AddLog(new Log("Hard landing, cargo broken: " + plane.VsPrevious.ToString() + " fpm", ELogType.Critical));
                        _appController.AddLog(new Log("Mission failed, you can stop your engine", ELogType.Critical));
                        job.Failed = true;
                        step = EStep.Finished;
                        return;
                    }

                    // The plane must be under 2 NM from the arrival location. Landing farther out
                    // leaves step at Airborne, so these checks repeat on every quiet call while
                    // the plane is on the ground.
                    var distanceToAirport = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                    if (distanceToAirport < 2 && !job.Failed)
                    {
                        _appController.PlaySound("/Sounds/Campaigns/C1M3S8.mp3");
                        _appController.AddLog(new Log("Landed at " + job.Arrival + ". Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(plane.VsPrevious).ToString() + " fpm", ELogType.Info));
                        _appController.AddLog(new Log("Go to the parking and shut down your engine", ELogType.Info));
                        step = EStep.WaitingEngineStop;
                    }
                }
            }
            else if (step == EStep.WaitingEngineStop && !plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Reached only after the engines stop; the unloading sound then gates the
                // disembarking step.
                _appController.PlaySound("/Sounds/Campaigns/C1M3S4.mp3");
                _appController.AddLog(new Log("Unloading, stand by", ELogType.Info));
                step = EStep.WaitingDisembarking;
            }
            else if (step == EStep.WaitingDisembarking && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C1M3S10.mp3");
                _appController.AddLog(new Log("Disembarking finished", ELogType.Objective));
                step = EStep.Finished;
            }
            else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                // The normal path and both failure paths meet here. Moving to CampaignEnded first
                // means no branch matches on later calls, so completion is reported only once,
                // with job.Failed telling which outcome it was.
                step = EStep.CampaignEnded;
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.CampaignMissionCompleted(job);
            }
        }
    }
}
