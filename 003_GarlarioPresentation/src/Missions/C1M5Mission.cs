/*
 * Runs the evacuation campaign mission: step holds the overall phase and scenario holds progress
 * at the landing zone. The plane leaves from the job's departure and flies to the zone held in
 * ArrivalLocation. It must touch down within 0.1 NM of the zone and then confirm with the parking
 * brake or the action button. Patients board while sounds play. The second takeoff swaps the
 * arrival back to the departure, so the same Airborne branch handles the return landing. While the
 * plane waits at the zone, step sits in Ground, and the branches key on both step and scenario;
 * the job stays marked failed until disembarking ends.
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
    /// Evacuation.
    /// </summary>
    public class C1M5Mission : SpecificMission
    {
        /// <summary>
        /// MIssion step.
        /// </summary>
        private EStep step = EStep.WaitingPlaneAtDeparture;

        /// <summary>
        /// Scenario step.
        /// </summary>
        private EScenario scenario = EScenario.Start;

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
        /// Initializes a new instance of the <see cref="C1M5Mission"/> class.
        /// </summary>
        /// <param name="job">job param.</param>
        public C1M5Mission(Job job)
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
            /// Ground after landing.
            /// </summary>
            Ground,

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
            /// Start.
            /// </summary>
            Start,

            /// <summary>
            /// Near lz.
            /// </summary>
            NearLZ,

            /// <summary>
            /// Landed at lz.
            /// </summary>
            LandedATLZ,

            /// <summary>
            /// Waiting embarking.
            /// </summary>
            WaitingEmbarking,

            /// <summary>
            /// Finished loading pax on board.
            /// </summary>
            EmbarkementDone,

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
            // No real awaiting happens; this only satisfies the async override.
            await Task.CompletedTask;

            if (step == EStep.WaitingPlaneAtDeparture)
            {
                // The nearest airport's code must equal the departure. The wrongDeparture latch
                // logs the mismatch once, and each call returns until the codes match.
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

            // A separate if, so a departure match runs Init on the same call. Init plots the
            // landing zone and makes it the next objective before the engines are started.
            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.AddLog(new Log("Start your engine", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C1M5S1.mp3");
                job.Failed = true;

                _appController.AddMissionPlot(job.ArrivalLocation, "Landing zone", "green");
                mission.NextObjective = job.ArrivalLocation;
                step = EStep.ParkingStart;
            }
            else if (step == EStep.ParkingStart && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Leaving the parking needs running engines as well as silence. The objective set
                // in Init is cleared here, while the plot stays.
                _appController.AddLog(new Log("Waiting take off", ELogType.Info));
                step = EStep.WaitingTakeOff;
                mission.NextObjective = null;
            }
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15.0 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/fs.mp3");
                step = EStep.Airborne;
            }
            else if (step == EStep.Airborne)
            {
                // ArrivalLocation is the landing zone on the first leg and the departure after the
                // second takeoff, so this one distance serves both legs.
                var distance = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);

                // Coming within 1 NM moves scenario past Start, so this block runs only once. It
                // spawns a firetruck and two people offset from the zone's own coordinates, and
                // its return skips the landing checks on that call.
                if (distance < 1 && scenario == EScenario.Start)
                {
                    scenario = EScenario.NearLZ;

                    var vehicule1 = "ASO_Firetruck02";
                    var locVeh = new Location(job.ArrivalLocation.Latitude, job.ArrivalLocation.Longitude + 0.0002);
                    _appController.Add3dObject(vehicule1, EDATA_REQUEST_ID7.REQUEST_VEHICULE1, true, locVeh, 0, 50, 100);

                    var people1 = "Tarmac_Male_Summer_Asian";
                    var locpeople1 = new Location(job.ArrivalLocation.Latitude + 0.0002, job.ArrivalLocation.Longitude);
                    _appController.Add3dObject(people1, EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, locpeople1, 0, 50, 100);

                    var people2 = "Tarmac_Male_Summer_Asian";
                    var locpeople2 = new Location(job.ArrivalLocation.Latitude + 0.0001, job.ArrivalLocation.Longitude);
                    _appController.Add3dObject(people2, EDATA_REQUEST_ID7.REQUEST_PEOPLE2, true, locpeople2, 0, 50, 100);

                    _appController.PlaySound("/Sounds/Campaigns/C1M5S3.mp3");
                    _appController.AddLog(new Log("Land near the red building", ELogType.Info));
                    return;
                }

                // Landing checks wait for silence. A touchdown farther than 0.1 NM from the zone
                // leaves step at Airborne, so the checks repeat on each quiet call.
                if (scData.OnGround > 0 && !_appController.IsSoundActive())
                {
                    // 0.1 NM is about 185 m, since one nautical mile is 1852 m. AwaitAction here
                    // is paired with ActionDone once the parking brake or action button is seen in
                    // the Ground branch below.
                    if (distance < 0.1 && scenario == EScenario.NearLZ)
                    {
                        step = EStep.Ground;
                        scenario = EScenario.LandedATLZ;
                        _appController.AddLog(new Log("Landed. Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(plane.VsPrevious).ToString() + " fpm", ELogType.Info));
                        _appController.AddLog(new Log("Landed at Landing Zone. Set your parking brake on or use the Action button", ELogType.Objective));
                        controller.AwaitAction();
                        _appController.PlaySound("/Sounds/Campaigns/NiceLanding.mp3");
                    }

                    // Reachable only after boarding, when ArrivalLocation already points back at
                    // the departure; being within 2 NM of it is enough.
                    if (distance < 2 && scenario == EScenario.EmbarkementDone)
                    {
                        scenario = EScenario.End;
                        step = EStep.Ground;
                        _appController.PlaySound("/Sounds/Campaigns/C1M5S7.mp3");
                        _appController.AddLog(new Log("Landed at " + job.Arrival + ". Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(plane.VsPrevious).ToString() + " fpm", ELogType.Info));
                        _appController.AddLog(new Log("Go to the parking and shut down your engine", ELogType.Info));
                        step = EStep.WaitingEngineStop;
                    }
                }
            }
            else if ((scData.ParkingBrake > 0 || (plane.ActionTrigger && (int)scData.GroundSpeed == 0)) && !_appController.IsSoundActive() && scenario == EScenario.LandedATLZ && step == EStep.Ground)
            {
                // The int cast truncates ground speed, so the action button counts only when speed
                // is below 1 (0.9 becomes 0). The parking brake counts at any speed.
                controller.ActionDone();
                scenario = EScenario.WaitingEmbarking;
                _appController.PlaySound("/Sounds/Campaigns/C1M5S5.mp3");

                _appController.AddLog(new Log("Waiting for embarking patients", ELogType.Info));
            }
            else if (scenario == EScenario.WaitingEmbarking && !_appController.IsSoundActive() && step == EStep.Ground)
            {
                // Boarding ends as soon as the embarking sound stops; the next branch then waits
                // for the second takeoff.
                scenario = EScenario.EmbarkementDone;
                _appController.PlaySound("/Sounds/Campaigns/C1M5S6.mp3");
                _appController.AddLog(new Log("Loading finished, add 250 lbs to your plane payload, waiting for take off", ELogType.Info));
            }
            else if (scenario == EScenario.EmbarkementDone && scData.AltAgl > 15.0 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive() && step == EStep.Ground)
            {
                // scenario stays EmbarkementDone, so the landing-zone branch, which needs Start,
                // cannot fire again. The arrival code and location become the departure's, which
                // redirects both the Airborne distance and the 2 NM landing test.
                scenario = EScenario.EmbarkementDone;
                job.Arrival = job.Departure;
                job.ArrivalLocation = job.DepartureLocation;

                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/fs.mp3");
                step = EStep.Airborne;
            }
            else if (step == EStep.WaitingEngineStop && !plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C1M5S8.mp3");
                _appController.AddLog(new Log("Disembarking patients, stand by", ELogType.Info));
                step = EStep.WaitingDisembarking;
            }
            else if (step == EStep.WaitingDisembarking && !_appController.IsSoundActive())
            {
                // This is the only line that clears the failure flag, so the job counts as
                // succeeded only after disembarking completes.
                job.Failed = false;
                _appController.PlaySound("/Sounds/Campaigns/C1M5S9.mp3");
                _appController.AddLog(new Log("Disembarking finished", ELogType.Objective));
                step = EStep.Finished;
            }
            else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                // CampaignEnded matches no branch afterward, so the plots are cleared and
                // completion is reported only once.
                step = EStep.CampaignEnded;
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.CampaignMissionCompleted(job);
            }
        }
    }
}
