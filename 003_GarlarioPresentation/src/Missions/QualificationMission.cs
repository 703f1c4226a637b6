/*
 * Runs a scripted check flight as a state machine. On each Evaluate call, the current step issues
 * its instruction once, as a log entry and a sound, and moves on when the aircraft meets that
 * step's condition. The flight starts from a parked aircraft with engines off and goes through
 * engine start, taxi, takeoff, a climb and a U-turn. It continues with a climb on a held heading,
 * a full circle at constant altitude, a graded touch-and-go, a landing near the departure point
 * and engine shutdown. Any failure sets job.Failed and jumps to Finished, which reports the job
 * and its score. The messageSend, headingSet and altSet flags are shared by all steps and are
 * reset at transitions.
 */
using System;
using System.Threading.Tasks;

using Garlario.Core.Model;
using Garlario.Core.Data;
using Garlario.Core.Util;

namespace Garlario.Presentation.Missions
{
    using Enums = Garlario.Core.Enums;
    using Model = Garlario.Core.Model;

    /// <summary>
    /// QualificationMission.cs
    /// =======================
    /// This mission consists in testing the pilot with a list of actions (decollage, uturn, plane turn,
    /// climb, touch n go...). The aim of this mission is too see how well the plane can handle the basic
    /// steps of a flight.
    /// </summary>
    public class QualificationMission : SpecificMission
    {
        private enum EStep
        {
            Init,
            ParkingStart,
            WaitEngineStart,
            StartEngine,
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

        private EStep step = EStep.Init;
        /// <summary>
        /// This is true once the current step's instruction has been issued. Transitions set it
        /// back to false so that the next step's message plays.
        /// </summary>
        private bool messageSend = false;
        /// <summary>
        /// This is true while referenceHeading holds the heading that Uturn, Climb or Circle
        /// compare against.
        /// </summary>
        private bool headingSet = false;
        /// <summary>
        /// This is true once the Circle step has captured referenceAltitude. Until then the
        /// altitude check is skipped, so the initial value of 0 is never compared.
        /// </summary>
        private bool altSet = false;

        /// <summary>
        /// Heading in whole degrees, refreshed only in the heading-based steps.
        /// </summary>
        private double currentHeading = 0.0;
        private double referenceHeading = 0.0;
        private double referenceAltitude = 0.0;

        /// <summary>
        /// This becomes 1 when the Circle step sees the aircraft facing opposite its reference
        /// heading, which is halfway round. It is never reset.
        /// </summary>
        private int circleStep = 0;
        /// <summary>
        /// This is set at the first touchdown of the touch-and-go, so the landing is graded only
        /// once.
        /// </summary>
        private bool aircraftTouched = false;
        private bool liner = false;
        /// <summary>
        /// Altitude multiplier: 1 by default and 3 for liners. This gives targets of 1000 and 3000
        /// ft AGL, or 3000 and 9000 ft AGL.
        /// </summary>
        private int ratio = 1;
        /// <summary>
        /// Stars earned at the touch-and-go, from 0 to 3, which are passed to
        /// QualificationCompleted.
        /// </summary>
        private int score = 0;

        public QualificationMission(Job job): base(job)
        {
            // The qualification good found by job.GoodId sets the profile. Any name other than E
            // or F keeps liner false and ratio 1.
            QualificationsMarket goodModel = new QualificationsMarket(job.GoodId);
            switch (goodModel.Name)
            {
                case "E":
                    liner = true;
                    ratio = 3;
                    break;
                case "F":
                    liner = true;
                    ratio = 3;
                    break;
            }
        }

        /// <summary>
        /// Within one call, at most one step branch of the else-if chain runs, followed by the bank
        /// and pitch checks. A step entered on one call is therefore acted on from the next call.
        /// </summary>
        public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            // Just a dummy line to avoid the weird error message on Task returning function
            await Task.CompletedTask;

            // Wait engine off to start mission
            if (step == EStep.Init)
            {
                // Failed is cleared on every call while waiting here, so the in-flight branch can
                // run once the step leaves Init.
                job.Failed = false;
                // The warning is logged only once, because messageSend stops it from repeating.
                if (messageSend == false && plane.EnginesRunning() == true)
                {
                    _appController.AddLog(new Model.Log("Your aircraft needs to be parked with the engine(s) off before starting your qualification.", Enums.ELogType.Warning));
                    messageSend = true;
                }

                if (plane.EnginesOff() == true)
                {
                    step = EStep.ParkingStart;
                    // Resetting messageSend lets ParkingStart issue its instruction on the next
                    // call.
                    messageSend = false;
                }
            }
            else if (step == EStep.Finished)
            {
                // This runs on every call made while in Finished, after a pass or after any
                // failure, with the score collected so far.
                _appController.QualificationCompleted(job, score);
            }
            else if (!job.Failed)
            {
                // Aircraft is off, send start engines message
                if (step == EStep.ParkingStart)
                {
                    // messageSend is still false from Init here, so the instruction goes out on
                    // the first call and the step moves on without setting the flag.
                    if (messageSend == false)
                    {
                        _appController.AddLog(new Model.Log("Start your engine(s).", Enums.ELogType.Objective));
                        _appController.PlaySound("/Sounds/qualif-start.mp3");
                        step = EStep.WaitEngineStart;
                    }
                }
                // Wait till engines are on and echo message for taxi
                else if (step == EStep.WaitEngineStart)
                {
                    // The taxi instruction needs the engines running and the start sound finished.
                    if (plane.EnginesRunning() == true && _appController.IsSoundActive() == false)
                    {
                        _appController.AddLog(new Model.Log("Taxi to Runway, keep your ground speed under 25kt. Once at runway turn your landing lights on.", Enums.ELogType.Objective));
                        _appController.PlaySound("/Sounds/qualif-taxi.mp3");
                        step = EStep.Taxi;
                    }
                }
                // Check ground speed less tah 25knots
                else if (step == EStep.Taxi)
                {
                    // Speed is checked only while no sound is playing, so it is not checked while
                    // the taxi instruction is still being voiced. The limit of 42.2 is compared
                    // with scData.GroundSpeed as it is.
                    if (scData.GroundSpeed > 42.2 && _appController.IsSoundActive() == false)
                    {
                        job.Failed = true;
                        _appController.AddLog(new Model.Log("Your taxi speed is too fast. Failed.", Enums.ELogType.Failed));
                        _appController.PlaySound("/Sounds/qualif-taxitoofast.mp3");
                        step = EStep.Finished;
                        messageSend = true;
                    }
                    // Turning the landing light on ends the taxi phase, unless the same call
                    // failed for speed.
                    else if (scData.LandingLight > 0)
                    {
                        messageSend = false;
                        step = EStep.Takeoff;
                    }
                }
                // Takeoff.
                else if (step == EStep.Takeoff)
                {
                    if (messageSend == false && _appController.IsSoundActive() == false)
                    {
                        _appController.AddLog(new Model.Log("Align with the runway and takeoff", Enums.ELogType.Objective));
                        _appController.PlaySound("/Sounds/qualif-takeoff.mp3");
                        messageSend = true;
                    }
                    // Takeoff counts once the aircraft is more than 15 ft AGL with OnGround at 0.
                    // This check does not depend on the instruction having been issued.
                    if (scData.AltAgl > 15 && scData.OnGround == 0)
                    {
                        messageSend = false;
                        step = EStep.Departure;
                    }
                }
                // Takeoff OK. Uturn
                else if (step == EStep.Departure)
                {
                    // scData.Heading is multiplied by 180/π and rounded to a whole number of
                    // degrees, so 1.5708 becomes 90.
                    currentHeading = Math.Round((180 / Math.PI) * scData.Heading);
                    if (_appController.IsSoundActive() == false && messageSend == false)
                    {
                        _appController.AddLog(new Model.Log("Nice takeoff, remember don’t bank or pitch more than 45° for the entire flight.", Enums.ELogType.Done));
                        if (liner)
                        {
                            _appController.PlaySound("/Sounds/qualif-climb3000-2.mp3");
                            _appController.AddLog(new Model.Log("Climb to 3000ft AGL.", Enums.ELogType.Objective));
                        }
                        else
                        {
                            _appController.PlaySound("/Sounds/qualif-climb1000.mp3");
                            _appController.AddLog(new Model.Log("Climb to 1000ft AGL.", Enums.ELogType.Objective));
                        }
                        messageSend = true;
                    }
                    // This needs the climb message first. The target is 1000 ft AGL, or 3000 ft
                    // for liners, and the heading saved here is replaced when the U-turn message
                    // plays.
                    if (scData.AltAgl > 1000 * ratio && messageSend == true)
                    {
                        messageSend = false;
                        referenceHeading = currentHeading;
                        step = EStep.Uturn;
                    }
                }
                // Uturn
                else if (step == EStep.Uturn)
                {
                    Boolean done = false;
                    currentHeading = Math.Round((180 / Math.PI) * scData.Heading);
                    if (_appController.IsSoundActive() == false && messageSend == false)
                    {
                        // The U-turn reference is taken when its instruction is issued, not when
                        // the climb ended.
                        referenceHeading = currentHeading;
                        headingSet = true;
                        _appController.PlaySound("/Sounds/qualif-uturn.mp3");
                        _appController.AddLog(new Model.Log("Now do a U turn, remember to watch your bank angle.", Enums.ELogType.Objective));
                        messageSend = true;
                    }

                    // Heading is << 360 and >> 0
                    if ((referenceHeading + 170) % 360 > (referenceHeading + 190) % 360)
                    {
                        // The 170 to 190 degree window crosses north here, so the heading may lie
                        // between the lower bound and 360, or between 0 and the upper bound. For
                        // example, a reference of 180 gives bounds of 350 and 10.
                        if (((currentHeading >= (referenceHeading + 170) % 360 && currentHeading <= 360) || (currentHeading >= 0 && currentHeading <= (referenceHeading + 190) % 360)) && messageSend)
                        {
                            done = true;
                        }
                    }
                    // Normal case
                    else
                    {
                        // For example, a reference of 90 accepts headings from 260 to 280
                        // inclusive.
                        if (currentHeading >= (referenceHeading + 170) % 360 && currentHeading <= (referenceHeading + 190) % 360 && messageSend)
                        {
                            done = true;
                        }
                    }

                    if (done == true)
                    {
                        // Clearing headingSet makes the Climb step capture a fresh reference.
                        headingSet = false;
                        messageSend = false;
                        step = EStep.Climb;
                    }
                }
                // Climb to 3000
                else if (step == EStep.Climb)
                {
                    Boolean failed = false;
                    currentHeading = Math.Round((180 / Math.PI) * scData.Heading);
                    if (_appController.IsSoundActive() == false && messageSend == false)
                    {
                        if (liner)
                        {
                            _appController.PlaySound("/Sounds/qualif-climb9000.mp3");
                            _appController.AddLog(new Model.Log("Climb to 9000ft AGL, maintain your current heading.", Enums.ELogType.Objective));
                        }
                        else
                        {
                            _appController.PlaySound("/Sounds/qualif-climb3000.mp3");
                            _appController.AddLog(new Model.Log("Climb to 3000ft AGL, maintain your current heading.", Enums.ELogType.Objective));
                        }
                        messageSend = true;
                    }
                    // The heading to hold is captured only after the climb instruction's sound
                    // ends. Any turn made while the sound plays is therefore not judged.
                    if (messageSend == true && _appController.IsSoundActive() == false && headingSet == false)
                    {
                        headingSet = true;
                        referenceHeading = currentHeading;
                    }
                    if (headingSet == true && failed == false)
                    {
                        // Heading is << 360 and >> 0
                        if ((referenceHeading + 340) % 360 > (referenceHeading + 20) % 360)
                        {
                            // The heading must stay within 20 degrees of the reference, and this
                            // window wraps past north. For example, a reference of 10 gives bounds
                            // of 350 and 30, which accepts 350 to 360 or 0 to 30.
                            if (((currentHeading >= (referenceHeading + 340) % 360 && currentHeading <= 360) || (currentHeading >= 0 && currentHeading <= (referenceHeading + 20) % 360)) && messageSend && _appController.IsSoundActive() == false)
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
                            // Normal case
                            if (currentHeading >= (referenceHeading + 340) % 360 && currentHeading <= (referenceHeading + 20) % 360 && messageSend && _appController.IsSoundActive() == false)
                            {
                                // For example, a reference of 90 accepts headings from 70 to 110.
                                failed = false;
                            }
                            else
                            {
                                failed = true;
                            }
                        }
                    }
                    // A heading failure and reaching the target altitude on the same call both set
                    // the step; the heading failure takes precedence, so Finished is kept.
                    if (failed)
                    {
                        job.Failed = true;
                        _appController.PlaySound("/Sounds/qualif-headingFailed.mp3");
                        _appController.AddLog(new Model.Log("You didn't maintain your heading, failed qualification, you can go back to the airport.", Enums.ELogType.Failed));
                        step = EStep.Finished;
                    }
                    else if (scData.AltAgl >= 3000 * ratio && messageSend == true)
                    {
                        // Reaching 3000 ft AGL, or 9000 ft for liners, moves on to the circle. The
                        // flags are cleared so that Circle captures its own references.
                        headingSet = false;
                        messageSend = false;
                        step = EStep.Circle;
                    }
                }
                // FullTurn
                else if (step == EStep.Circle)
                {
                    Boolean done = false;
                    currentHeading = Math.Round((180 / Math.PI) * scData.Heading);
                    if (_appController.IsSoundActive() == false && messageSend == false)
                    {
                        // The circle's reference heading is captured when its instruction is
                        // issued.
                        headingSet = true;
                        referenceHeading = currentHeading;
                        _appController.PlaySound("/Sounds/qualif-circle.mp3");
                        messageSend = true;
                        _appController.AddLog(new Model.Log("Now fly a complete circle and maintain the exact same altitude.", Enums.ELogType.Objective));
                    }
                    // The altitude must stay within 200 ft of the captured AltAsl reference. This
                    // check is inactive until altSet is true, and it is skipped while a sound
                    // plays.
                    if ((scData.AltAsl > referenceAltitude + 200 || scData.AltAsl < referenceAltitude - 200)
                        && _appController.IsSoundActive() == false && messageSend == true && headingSet == true && altSet == true)
                    {
                        job.Failed = true;
                        _appController.PlaySound("/Sounds/qualif-altitudeFailed.mp3");
                        _appController.AddLog(new Model.Log("You didn't maintain your altitude, you can go back to the airport.", Enums.ELogType.Failed));
                        step = EStep.Finished;
                    }
                    if (messageSend == true && _appController.IsSoundActive() == false && altSet == false)
                    {
                        // The reference altitude is captured after the instruction's sound ends.
                        // This step comes after the altitude check, so the call that captures the
                        // reference cannot also fail it.
                        altSet = true;
                        referenceAltitude = scData.AltAsl;
                    }

                    // Heading is << 360 and >> 0
                    if ((referenceHeading + 170) % 360 > (referenceHeading + 190) % 360)
                    {
                        if (((currentHeading >= (referenceHeading + 170) % 360 && currentHeading <= 360) || (currentHeading >= 0 && currentHeading <= (referenceHeading + 190) % 360)) && messageSend == true)
                        {
                            // The halfway point is reached. For example, a reference of 90 sets
                            // this once the heading is between 260 and 280.
                            circleStep = 1;
                        }
                    }
                    // Normal case
                    else
                    {
                        if (currentHeading >= (referenceHeading + 170) % 360 && currentHeading <= (referenceHeading + 190) % 360 && messageSend == true)
                        {
                            circleStep = 1;
                        }
                    }
                    if (circleStep == 1)
                    {
                        // Heading is << 360 and >> 0
                        if ((referenceHeading + 350) % 360 > (referenceHeading + 10) % 360)
                        {
                            // To finish, the heading must come back within 10 degrees of the
                            // reference after the halfway point. For example, a reference of 355
                            // gives bounds of 345 and 5, so headings from 345 to 360 or 0 to 5 are
                            // accepted.
                            if (((currentHeading >= (referenceHeading + 350) % 360 && currentHeading <= 360) || (currentHeading >= 0 && currentHeading <= (referenceHeading + 10) % 360)) && messageSend == true)
                            {
                                done = true;
                            }
                        }
                        else
                        {
                            // Normal case
                            if (currentHeading >= (referenceHeading + 350) % 360 && currentHeading <= (referenceHeading + 10) % 360 && messageSend == true)
                            {
                                done = true;
                            }
                        }
                    }
                    // If an altitude failure on this same call has already set Failed and
                    // Finished, the failure is not overridden here.
                    if (done == true && job.Failed == false)
                    {
                        headingSet = false;
                        altSet = false;
                        messageSend = false;
                        step = EStep.Touchngo;
                    }
                }
                // Touch N Go
                else if (step == EStep.Touchngo)
                {
                    if (_appController.IsSoundActive() == false && messageSend == false)
                    {
                        _appController.PlaySound("/Sounds/qualif-tng.mp3");
                        messageSend = true;
                        _appController.AddLog(new Model.Log("Go back to airport and do a touch'n'go.", Enums.ELogType.Objective));
                    }
                    // OnGround must equal exactly 1, and only the first contact is graded.
                    if (scData.OnGround == 1 && aircraftTouched == false && messageSend == true)
                    {
                        // The touchdown reading is negated. For example, a Touchdown of 150 gives
                        // a VsPrevious of -150, which earns 2 stars.
                        plane.VsPrevious = scData.Touchdown * -1;
                        // Grades: -400 or below fails, -300 to -200 gives one star, above -200 up
                        // to -50 gives two, and above -50 up to 0 gives three. A value such as
                        // -350 matches none of these and falls to the 0-star case.
                        if (plane.VsPrevious <= -400)
                        {
                            _appController.PlaySound("/Sounds/qualif-brutal.mp3");
                            _appController.AddLog(new Model.Log(string.Format("Hard landing, failed qualification: {0} fpm.", Math.Round(plane.VsPrevious)), Enums.ELogType.Failed));
                            job.Failed = true;
                            step = EStep.Finished;
                        }
                        else if (plane.VsPrevious >= -300 && plane.VsPrevious <= -200)
                        {
                            _appController.AddLog(new Model.Log(string.Format("Good landing: {0} fpm. Score: 1 star", Math.Round(plane.VsPrevious)), Enums.ELogType.Delay));
                            score++;
                        }
                        else if (plane.VsPrevious > -200 && plane.VsPrevious <= -50)
                        {
                            _appController.AddLog(new Model.Log(string.Format("Nice landing: {0} fpm. Score: 2 stars", Math.Round(plane.VsPrevious)), Enums.ELogType.Delay));
                            score += 2;
                        }
                        else if (plane.VsPrevious > -50 && plane.VsPrevious < 0)
                        {
                            _appController.AddLog(new Model.Log(string.Format("Butter Smooth landing: {0} fpm. Score: 3 stars", Math.Round(plane.VsPrevious)), Enums.ELogType.Delay));
                            score += 3;
                        }
                        else if (plane.VsPrevious >= 0)
                        {
                            _appController.AddLog(new Model.Log(string.Format("Butter Smooth landing on sloped runway. Score: 3 stars"), Enums.ELogType.Delay));
                            score += 3;
                        }
                        else
                        {
                            _appController.AddLog(new Model.Log(string.Format("Bad landing: {0} fpm. Score: 0 star", Math.Round(plane.VsPrevious)), Enums.ELogType.Delay));
                        }
                        _appController.AddLog(new Model.Log("Now takeoff for the GO portion of the Touch'n'go", Enums.ELogType.Delay));
                        aircraftTouched = true;
                    }
                    // The go part ends once the aircraft is back above 15 ft AGL and airborne
                    // after the touch.
                    if (aircraftTouched == true && scData.AltAgl > 15 && scData.OnGround == 0 && messageSend == true)
                    {
                        messageSend = false;
                        step = EStep.Circuit;
                    }
                }
                // Circuit
                else if (step == EStep.Circuit)
                {
                    // This is measured to the departure location, so the final landing must be
                    // within 3 NM of where the flight began.
                    double distanceToAirportArrival = Geolocation.GetDistanceInNM(plane.Location, job.DepartureLocation);
                    if (_appController.IsSoundActive() == false && messageSend == false)
                    {
                        _appController.PlaySound("/Sounds/qualif-pattern.mp3");
                        messageSend = true;
                        _appController.AddLog(new Model.Log("Fly a traffic pattern and do your final landing.", Enums.ELogType.Objective));
                    }
                    if (scData.OnGround == 1 && distanceToAirportArrival < 3 && messageSend == true)
                    {
                        plane.VsPrevious = scData.Touchdown * -1;
                        // This final landing is logged but not graded.
                        _appController.AddLog(new Model.Log("Landed. Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(plane.VsPrevious).ToString() + " fpm"));
                        _appController.PlaySound("/Sounds/qualif-goparking.mp3");
                        _appController.AddLog(new Model.Log("Taxi to parking and shutdown engine(s).", Enums.ELogType.Objective));
                        messageSend = false;
                        step = EStep.WaitEngineStop;
                    }
                }
                else if (step == EStep.WaitEngineStop)
                {
                    // Finished is entered only after the engines are off and the congratulation
                    // sound has ended.
                    if (plane.EnginesOff() == true && messageSend == false)
                    {
                        _appController.PlaySound("/Sounds/qualif-congrats.mp3");
                        _appController.AddLog(new Model.Log("Qualification passed.", Enums.ELogType.Success));
                        messageSend = true;
                    }
                    if (messageSend == true && _appController.IsSoundActive() == false)
                    {
                        messageSend = false;
                        step = EStep.Finished;
                    }
                }

                // Check bank & pitch is less than 45°
                if ((scData.Bank >= 0.75 || scData.Bank <= -0.75) && scData.OnGround == 0)
                {
                    // This runs after the step branch on each call while the job is not failed.
                    // When airborne, an absolute Bank of 0.75 or more fails the flight from any
                    // step.
                    _appController.PlaySound("/Sounds/qualif-bank.mp3");
                    _appController.AddLog(new Model.Log("Your bank/pitch angle was too high for a qualification flight. Failed Qualification.", Enums.ELogType.Failed));
                    job.Failed = true;
                    step = EStep.Finished;
                }
                if ((scData.Pitch >= 0.75 || scData.Pitch <= -0.75) && scData.OnGround == 0)
                {
                    // Pitch uses the same 0.75 limit. If bank and pitch both exceed it on one
                    // call, both sounds and both logs are issued.
                    _appController.PlaySound("/Sounds/qualif-pitch.mp3");
                    _appController.AddLog(new Model.Log("Your bank/pitch angle was too high for a qualification flight. Failed Qualification.", Enums.ELogType.Failed));
                    job.Failed = true;
                    step = EStep.Finished;
                }
            }
        }
    }
}
