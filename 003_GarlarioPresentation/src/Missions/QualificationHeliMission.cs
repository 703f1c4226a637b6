/*
 * Runs a helicopter qualification flight as a state machine: each call to Evaluate handles the
 * current step, reading simulator data and the plane's engine state, and guides the pilot through
 * the app controller's log entries and sounds. The flight goes from parked with engines off,
 * through engine start, a 15 ft hover held for 20 seconds, a climb to 1000 ft, a U-turn, a
 * straight climb to 3000 ft, a full circle at constant altitude and a graded landing, to engine
 * shutdown. State lives in fields between calls: messageSend makes most steps announce once and is
 * cleared when a step completes, and a one-shot timer flags the end of the hover. A failure sets
 * job.Failed and jumps to Finished, where the score is reported.
 */
using System;
using System.Timers;
using System.Threading.Tasks;
using Garlario.Core.Model;
using Garlario.Core.Data;
using Garlario.Core.Util;

namespace Garlario.Presentation.Missions
{
    public class QualificationHeliMission : SpecificMission
    {
        enum EStep
        {
            Init,
            ParkingStart,
            WaitEngineStart,
            StartEngine,
            Stationnary,
            Taxi,
            Takeoff,
            Departure,
            Uturn,
            Climb,
            Circle,
            Touchngo,
            Circuit,
            WaitEngineStop,
            Finished
        }

        /// <summary>
        /// One-shot timer for the hover test; its Elapsed handler runs on a thread pool thread and
        /// only sets stationaryFinished.
        /// </summary>
        private System.Timers.Timer stationaryTimer;
        private EStep step = EStep.Init;
        /// <summary>
        /// Per-step latch: false until the current step has logged its objective, reset when the
        /// step completes, so each instruction is given once even though Evaluate is called
        /// repeatedly.
        /// </summary>
        private bool messageSend = false;
        /// <summary>
        /// True once referenceHeading holds the heading that the current step measures against;
        /// cleared on leaving the U-turn, climb and circle steps.
        /// </summary>
        private bool headingSet = false;
        /// <summary>
        /// True once referenceAltitude has been captured for the circle; the altitude check stays
        /// off until then.
        /// </summary>
        private bool altSet = false;

        private double currentHeading = 0;
        /// <summary>
        /// Heading in whole degrees captured at the start of a manoeuvre; the U-turn, climb and
        /// circle windows are offsets from it.
        /// </summary>
        private double referenceHeading = 0;
        private double referenceAltitude = 0;
        /// <summary>
        /// Becomes 1 once the circle has passed the opposite heading, so that returning near the
        /// start heading counts as a full circle rather than the starting position itself.
        /// </summary>
        private int circleStep = 0;
        /// <summary>
        /// False until the first on-ground call in the circuit step; that call grades the landing
        /// and the next one starts the shutdown phase.
        /// </summary>
        private bool aircraftTouched = false;
        private bool liner = false;
        /// <summary>
        /// Multiplier on the 1000 ft and 3000 ft climb targets; with 1 the targets stay as given.
        /// </summary>
        private int ratio = 1;
        /// <summary>
        /// Stars earned from the landing grade; passed to QualificationCompleted and forced to 0 on
        /// a hard landing.
        /// </summary>
        private int score = 0;
        private double stationaryAlt = 0;
        private Location stationaryLocation = new Location(0.0f, 0.0f);
        private bool stationaryFinished = false;

        public QualificationHeliMission(Job job) : base(job) { }

        /// <summary>
        /// Starts a single-shot timer of interval milliseconds; it is called only once, when the
        /// hover step first announces, because messageSend guards that block.
        /// </summary>
        private void setTimerStationary(int interval)
        {
            stationaryTimer = new System.Timers.Timer(interval);
            stationaryTimer.Elapsed += onTimedEventStationary;
            stationaryTimer.AutoReset = false;
            stationaryTimer.Enabled = true;
        }

        /// <summary>
        /// Marks the hover time as elapsed; Evaluate reads the flag on its next call to end the
        /// hover step.
        /// </summary>
        private void onTimedEventStationary(Object source, ElapsedEventArgs e)
        {
            stationaryFinished = true;
            stationaryTimer.Stop();
        }

        /// <summary>
        /// Handles one evaluation tick; the steps are chained so that a step's transition takes
        /// effect on the next call, and the bank and pitch limits are checked after the step logic
        /// on each call while the job has not failed.
        /// </summary>
        public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            // Awaits a task that has already completed, so the body runs synchronously within the
            // caller's await.
            await Task.CompletedTask;
            if (step == EStep.Init)
            {
                // Cleared on each Init call, so a failure flag left from before does not block the
                // steps that follow.
                job.Failed = false;
                // The warning is given once; messageSend stays true until the engines are off,
                // when it is reset for the next step.
                if (!messageSend && plane.EnginesRunning())
                {
                    _appController.AddLog(new Log("Your aircraft needs to be parked with the engine(s) off before starting your qualification.", Core.Enums.ELogType.Warning));
                    messageSend = true;
                }
                if (plane.EnginesOff())
                {
                    _appController.PlaySound("/Sounds/QF_Init.mp3", false);
                    step = EStep.ParkingStart;
                    messageSend = false;
                }
            }
            else if (step == EStep.Finished)
            {
                // Reported on each call while in Finished, with whatever score was reached,
                // including 0 after a failure.
                _appController.QualificationCompleted(job, score);
            }
            else if (!job.Failed)
            {
                if (step == EStep.ParkingStart)
                {
                    // messageSend is still false here after Init, so this always fires on the
                    // first call and moves straight on without setting the latch.
                    if (!messageSend)
                    {
                        _appController.AddLog(new Log("Start your engine(s).", Core.Enums.ELogType.Objective));
                        _appController.PlaySound("/Sounds/QF_StartEngine.mp3", false);
                        step = EStep.WaitEngineStart;
                    }
                }
                else if (step == EStep.WaitEngineStart)
                {
                    // Waiting for the previous sound keeps the announcements from overlapping.
                    if (plane.EnginesRunning() && !_appController.IsSoundActive())
                    {
                        _appController.AddLog(new Log("Now that the engine is running, you can take off.", Core.Enums.ELogType.Objective));
                        _appController.PlaySound("/Sounds/QF_CanTakeOff.mp3", false);
                        step = EStep.Takeoff;
                    }
                }
                else if (step == EStep.Takeoff)
                {
                    if (!messageSend && !_appController.IsSoundActive())
                    {
                        _appController.AddLog(new Log("Climb to 15ft AGL and hover", Core.Enums.ELogType.Objective));
                        messageSend = true;
                    }

                    // Requires both more than 15 ft AGL and the simulator's not-on-ground flag, so
                    // a reading taken while still on the ground cannot start the hover.
                    if (scData.AltAgl > 15 && scData.OnGround == 0)
                    {
                        messageSend = false;
                        step = EStep.Stationnary;
                    }
                }
                else if (step == EStep.Stationnary)
                {
                    // Captures the reference altitude and position and starts the 20 second timer
                    // on the same call, before the drift check below; otherwise the first check
                    // would compare against the initial (0, 0) location.
                    if (!messageSend && !_appController.IsSoundActive())
                    {
                        _appController.AddLog(new Log("Hover test, keep your position and altitude for 20 seconds.", Core.Enums.ELogType.Objective));
                        _appController.PlaySound("/Sounds/QF_StartHover.mp3", false);
                        messageSend = true;
                        stationaryAlt = scData.AltAgl;
                        stationaryLocation.Latitude = scData.Latitude;
                        stationaryLocation.Longitude = scData.Longitude;
                        setTimerStationary(20000);
                    }
                    double currentAlt = scData.AltAgl;
                    Location currentLoc = new Location(scData.Latitude, scData.Longitude);

                    // Horizontal drift from the captured hover point, in the units returned by
                    // Geolocation.GetDistance.
                    double gapLocation = Geolocation.GetDistance(stationaryLocation.Latitude, stationaryLocation.Longitude, currentLoc.Latitude, currentLoc.Longitude);

                    double gapAltitude = Math.Abs(stationaryAlt - currentAlt);
                    // Fails if altitude drifts by more than 10 or the position by more than 0.02
                    // before the timer ends; the check is skipped while a sound plays, which also
                    // covers the call before the reference is captured.
                    if ((gapAltitude > 10 || gapLocation > 0.02) && !stationaryFinished && !_appController.IsSoundActive())
                    {
                        job.Failed = true;
                        _appController.PlaySound("/Sounds/QF_FailedHover.mp3", false);
                        _appController.AddLog(new Log("You didn't maintain your position, failed qualification, you can go back to the airport.", Core.Enums.ELogType.Critical));
                        step = EStep.Finished;
                    }
                    // Set by the timer thread; the hover passes on the first call after it fires.
                    if (stationaryFinished == true)
                    {
                        messageSend = false;
                        step = EStep.Departure;
                    }
                }
                else if (step == EStep.Departure)
                {
                    // Heading arrives in radians and is converted to whole degrees, e.g. 1.5708
                    // rad gives 90.
                    currentHeading = Math.Round(scData.Heading * (180 / Math.PI));
                    if (!_appController.IsSoundActive() && !messageSend)
                    {
                        _appController.AddLog(new Log("Stationary validated", Core.Enums.ELogType.Success));
                        _appController.PlaySound("/Sounds/QF_Climb1000.mp3", false);
                        _appController.AddLog(new Log("Climb to 1000ft AGL.", Core.Enums.ELogType.Objective));
                        messageSend = true;
                    }
                    if (scData.AltAgl > 1000 * ratio && messageSend == true)
                    {
                        messageSend = false;
                        // This reference is replaced when the U-turn announces, so the turn is
                        // measured from the heading held once its sound can play.
                        referenceHeading = currentHeading;
                        step = EStep.Uturn;
                    }
                }
                else if (step == EStep.Uturn)
                {
                    /* U-Turn */
                    bool done = false;
                    currentHeading = Math.Round(scData.Heading * (180 / Math.PI));
                    if (!_appController.IsSoundActive() && !messageSend)
                    {
                        referenceHeading = currentHeading;
                        headingSet = true;
                        _appController.PlaySound("/Sounds/QF_Utrun.mp3", false);
                        _appController.AddLog(new Log("Now do a U turn, remember to watch your bank angle.", Core.Enums.ELogType.Objective));
                        messageSend = true;
                    }

                    // Accepts a heading within 10 degrees of the reciprocal. When the window
                    // crosses north, the lower bound exceeds the upper one and the test splits in
                    // two: reference 180 gives 350 and 10, so 350 to 360 or 0 to 10 passes.
                    // Reference 90 gives 260 to 280 as a single range.
                    if ((((referenceHeading + 170) % 360) > ((referenceHeading + 190) % 360)))
                    {
                        if ((currentHeading >= ((referenceHeading + 170) % 360) && currentHeading <= 360 || currentHeading >= 0 && currentHeading <= ((referenceHeading + 190) % 360)) && messageSend == true)
                        {
                            done = true;
                        }
                    }
                    else
                    {
                        // Plain range used when the window does not wrap past 360.
                        if (currentHeading >= ((referenceHeading + 170) % 360) && currentHeading <= ((referenceHeading + 190) % 360) && messageSend == true)
                        {
                            done = true;
                        }
                    }

                    if (done)
                    {
                        headingSet = false;
                        messageSend = false;
                        step = EStep.Climb;
                    }
                }
                else if (step == EStep.Climb)
                {
                    /* Climb 3000 */
                    bool failed = false;
                    currentHeading = Math.Round(scData.Heading * (180 / Math.PI));

                    // The heading to hold is captured only after the climb sound has ended, so the
                    // pilot can settle the heading while being told.
                    if (!_appController.IsSoundActive() && !messageSend)
                    {
                        _appController.PlaySound("/Sounds/QF_Climb3000.mp3", false);
                        _appController.AddLog(new Log("Climb to 3000ft AGL, maintain your current heading.", Core.Enums.ELogType.Objective));
                        messageSend = true;
                    }

                    if (messageSend && !_appController.IsSoundActive() && !headingSet)
                    {
                        headingSet = true;
                        referenceHeading = currentHeading;
                    }

                    if (headingSet && !failed)
                    {
                        // Tolerance is 20 degrees either side of the reference; for reference 10
                        // the bounds are 350 and 30, which wrap, so 350 to 360 or 0 to 30 counts
                        // as holding the heading.
                        if ((((referenceHeading + 340) % 360) > ((referenceHeading + 20) % 360)))
                        {
                            // Any call outside the window fails the step, and so does a call where
                            // a sound is playing, since that is part of the same condition.
                            if ((currentHeading >= ((referenceHeading + 340) % 360) && currentHeading <= 360 || currentHeading >= 0 && currentHeading <= ((referenceHeading + 20) % 360)) && messageSend == true && !_appController.IsSoundActive())
                            {
                                failed = false;
                            }
                            else
                            {
                                failed = true;
                            }
                        }
                        else
                        {
                            if (currentHeading >= ((referenceHeading + 340) % 360) && currentHeading <= ((referenceHeading + 20) % 360) && messageSend == true && !_appController.IsSoundActive())
                            {
                                failed = false;
                            }
                            else
                            {
                                failed = true;
                            }
                        }
                    }

                    if (failed == true)
                    {
                        job.Failed = true;
                        _appController.PlaySound("/Sounds/QF_FailedHeading.mp3", false);
                        _appController.AddLog(new Log("You didn't maintain your heading, failed qualification, you can go back to the airport.", Core.Enums.ELogType.Critical));
                        step = EStep.Finished;
                    }

                    // The altitude target is tested only when the heading held on this call, so a
                    // call that failed cannot also advance to the circle.
                    if (scData.AltAgl >= 3000 * ratio && messageSend == true && !failed)
                    {
                        headingSet = false;
                        messageSend = false;
                        step = EStep.Circle;
                    }
                }
                else if (step == EStep.Circle)
                {
                    /* Circle */
                    bool done = false;
                    currentHeading = Math.Round(scData.Heading * (180 / Math.PI));
                    // The circle is measured against the heading at the moment its instruction is
                    // given.
                    if (!_appController.IsSoundActive() && !messageSend)
                    {
                        headingSet = true;
                        referenceHeading = currentHeading;
                        _appController.PlaySound("/Sounds/QF_FlyCircle.mp3", false);
                        messageSend = true;
                        _appController.AddLog(new Log("Now fly a complete circle and maintain the exact same altitude.", Core.Enums.ELogType.Objective));
                    }
                    // Fails on more than 200 of deviation from the altitude above sea level
                    // captured at the start of the circle; altSet keeps this off until that
                    // capture has happened on an earlier call.
                    if ((scData.AltAsl > referenceAltitude + 200 || scData.AltAsl < referenceAltitude - 200) && !_appController.IsSoundActive() && messageSend && headingSet && altSet)
                    {
                        job.Failed = true;
                        _appController.PlaySound("/Sounds/QF_FailedAlt.mp3", false);
                        _appController.AddLog(new Log("You didn't maintain your altitude, you can go back to the airport.", Core.Enums.ELogType.Critical));
                        step = EStep.Finished;
                    }
                    // Captured after the announcement sound ends, one call or more after the
                    // reference heading.
                    if (messageSend && !_appController.IsSoundActive() && !altSet)
                    {
                        altSet = true;
                        referenceAltitude = scData.AltAsl;
                    }

                    // First half of the circle: reaching within 10 degrees of the reciprocal sets
                    // circleStep, which stays 1 after that.
                    if ((((referenceHeading + 170) % 360) > ((referenceHeading + 190) % 360)))
                    {
                        if ((currentHeading >= ((referenceHeading + 170) % 360) && currentHeading <= 360 || currentHeading >= 0 && currentHeading <= ((referenceHeading + 190) % 360)) && messageSend == true)
                        {
                            circleStep = 1;
                        }
                    }
                    else
                    {
                        if (currentHeading >= ((referenceHeading + 170) % 360) && currentHeading <= ((referenceHeading + 190) % 360) && messageSend == true)
                        {
                            circleStep = 1;
                        }
                    }

                    if (circleStep == 1)
                    {
                        // Second half: coming back within 10 degrees of the start heading
                        // completes the circle; for reference 5 the bounds 355 and 15 wrap, so 355
                        // to 360 or 0 to 15 passes.
                        if ((((referenceHeading + 350) % 360) > ((referenceHeading + 10) % 360)))
                        {
                            if ((currentHeading >= ((referenceHeading + 350) % 360) && currentHeading <= 360 || currentHeading >= 0 && currentHeading <= ((referenceHeading + 10) % 360)) && messageSend == true)
                            {
                                done = true;
                            }
                        }
                        else
                        {
                            if (currentHeading >= ((referenceHeading + 350) % 360) && currentHeading <= ((referenceHeading + 10) % 360) && messageSend == true)
                            {
                                done = true;
                            }
                        }
                    }

                    // Checking job.Failed here keeps a failure set earlier in this call from being
                    // overwritten by the move to Circuit.
                    if (done && !job.Failed)
                    {
                        headingSet = altSet = false;
                        messageSend = false;
                        step = EStep.Circuit;
                    }
                }
                else if (step == EStep.Circuit)
                {
                    /* Circuit */
                    double distanceToAirportArrival = Geolocation.GetDistanceInNM(plane.Location, job.DepartureLocation);
                    // Distance to the departure location in nautical miles; a touchdown counts
                    // only within 3 NM of it.
                    if (!_appController.IsSoundActive() && !messageSend)
                    {
                        _appController.PlaySound("/Sounds/QF_LandAllowed.mp3", false);
                        messageSend = true;
                        _appController.AddLog(new Log("Fly a traffic pattern and do your final landing. Remember to land at less than -400 fpm", Core.Enums.ELogType.Objective));
                    }
                    if (scData.OnGround == 1 && distanceToAirportArrival < 3 && messageSend)
                    {
                        // Touchdown is negated so that a descent reads as a negative vertical
                        // speed, e.g. a Touchdown of 250 gives -250; this line is logged on each
                        // on-ground call in this step.
                        plane.VsPrevious = scData.Touchdown * -1;

                        _appController.AddLog(new Log("Landed. Speed: " + Math.Round(scData.Airspeed) + "kts, VS: " + Math.Round(plane.VsPrevious) + " fpm", Core.Enums.ELogType.Info));

                        // Grading runs once. -400 or below fails; -300 to -200 earns 1 star; above
                        // -200 to -50 earns 2; above -50 to below 0 earns 3; 0 or more earns 3.
                        // Values between -400 and -300 fall through to the 0-star case. For
                        // example, -250 earns 1 star and -120 earns 2.
                        if (!aircraftTouched)
                        {
                            plane.VsPrevious = scData.Touchdown * -1;

                            if (plane.VsPrevious <= -400)
                            {
                                _appController.PlaySound("/Sounds/QF_FailedLanding.mp3", false);
                                _appController.AddLog(new Log("Hard landing, failed qualification", Core.Enums.ELogType.Critical));
                                // Any stars are discarded and the flight ends in failure.
                                score = 0;
                                job.Failed = true;
                                step = EStep.Finished;
                            }
                            else if (plane.VsPrevious >= -300 && plane.VsPrevious <= -200)
                            {
                                _appController.AddLog(new Log("Good landing: " + Math.Round(plane.VsPrevious) + " fpm. Score: 1 stars", Core.Enums.ELogType.Objective));
                                score += 1;
                            }
                            else if (plane.VsPrevious > -200 && plane.VsPrevious <= -50)
                            {
                                _appController.AddLog(new Log("Nice landing: " + Math.Round(plane.VsPrevious) + " fpm. Score: 2 stars", Core.Enums.ELogType.Objective));
                                score += 2;
                            }
                            else if (plane.VsPrevious > -50 && plane.VsPrevious < 0)
                            {
                                _appController.AddLog(new Log("Butter Smooth landing: " + Math.Round(plane.VsPrevious) + " fpm. Score: 3 stars", Core.Enums.ELogType.Objective));
                                score += 3;
                            }
                            else if (plane.VsPrevious >= 0)
                            {
                                _appController.AddLog(new Log("Butter Smooth landing on sloped runway. Score: 3 stars", Core.Enums.ELogType.Objective));
                                score += 3;
                            }
                            else
                            {
                                _appController.AddLog(new Log("Bad landing: " + Math.Round(plane.VsPrevious) + " fpm. Score: 0 stars", Core.Enums.ELogType.Objective));
                            }
                            aircraftTouched = true;
                        }
                        else
                        {
                            // Reached on the next on-ground call after grading, so at least two
                            // on-ground readings near the airport are needed before shutdown is
                            // asked for.
                            _appController.PlaySound("/Sounds/QF_StopEngine.mp3", false);
                            _appController.AddLog(new Log("Go to the parking and shutdown the engine(s).", Core.Enums.ELogType.Objective));
                            messageSend = false;
                            step = EStep.WaitEngineStop;
                        }
                    }
                }
                else if (step == EStep.WaitEngineStop)
                {
                    // Success is announced once the engines are off; the step then waits for that
                    // sound to end before finishing.
                    if (plane.EnginesOff() && !messageSend)
                    {
                        _appController.PlaySound("/Sounds/QF_Success.mp3", false);
                        _appController.AddLog(new Log("Qualification passed.", Core.Enums.ELogType.Success));
                        messageSend = true;
                    }
                    if (messageSend && !_appController.IsSoundActive())
                    {
                        messageSend = false;
                        step = EStep.Finished;
                    }
                }
                // Limits apply only while airborne. A breach in any step fails the flight, even on
                // a call where the step logic has just moved on, and bank and pitch can both fire
                // on one call.
                if ((scData.Bank >= 0.75 || scData.Bank <= -0.75) && scData.OnGround == 0)
                {
                    _appController.PlaySound("/Sounds/QF_FailedBank.mp3", false);
                    _appController.AddLog(new Log("Your bank/pitch angle was too high for a qualification flight. Failed Qualification.", Core.Enums.ELogType.Critical));
                    job.Failed = true;
                    step = EStep.Finished;
                }
                // Pitch has the same ±0.75 limit as bank and logs the same message with its own
                // failure sound.
                if ((scData.Pitch >= 0.75 || scData.Pitch <= -0.75) && scData.OnGround == 0)
                {
                    _appController.PlaySound("/Sounds/QF_FailedPitch.mp3", false);
                    _appController.AddLog(new Log("Your bank/pitch angle was too high for a qualification flight. Failed Qualification.", Core.Enums.ELogType.Critical));
                    job.Failed = true;
                    step = EStep.Finished;
                }
            }
        }
    }
}
