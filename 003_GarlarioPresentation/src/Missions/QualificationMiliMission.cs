/*
 * Scores a military qualification flight as a step machine that each Evaluate call advances.
 * Starting parked with engines off, the pilot must start the engines, taxi, take off, climb to
 * 1000 ft AGL, then climb to 9000 ft AGL while holding heading. Next come a barrel roll, a loop
 * and a one-minute low, fast run that earns 0 to 3 stars, then a landing within 3 NM of the
 * departure point and shutdown. Breaking the taxi, heading or low-run rules sets job.Failed and
 * jumps to Finished, where every call reports the job and score. All steps share messageSend to
 * mean the current instruction was already given, and each transition resets it.
 */
using Garlario.Core.Model;
using Garlario.Core.Data;
using System;
using System.Threading.Tasks;
using System.Timers;

namespace Garlario.Presentation.Missions;

public class QualificationMiliMission : SpecificMission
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
        Tactical,
        Climb,
        Barrel,
        Loop,
        Touchngo,
        Circuit,
        WaitEngineStop,
        Finished
    }

    /// <summary>
    /// One-shot 60-second timer for the low, fast run; its callback sets tacticalFinished.
    /// </summary>
    private System.Timers.Timer tacticalTimer;
    private EStep step = EStep.Init;
    /// <summary>
    /// Set once a step's instruction has been logged or played, so it is issued only once; cleared
    /// when moving to the next step.
    /// </summary>
    private bool messageSend = false;
    private bool bankingSet = false;
    private bool altSet = false;
    /// <summary>
    /// Holds the rounded heading in degrees computed in the climb step; referenceBanking holds the
    /// heading captured when the climb instruction ended.
    /// </summary>
    private double currentBank = 0;
    private double referenceBanking = 0;
    private double referenceAltitude = 0;
    private int circleStep = 0;
    private bool barrelLeft = false;
    private bool barrelRight = false;
    private bool barretTopDown =false;
    private bool loopUp = false;
    private bool loopTopDown =false;
    private bool loopDown = false;
    private bool aircraftTouched = false;
    private bool liner = false;
    /// <summary>
    /// Multiplies the 1000 ft and 9000 ft AGL climb targets.
    /// </summary>
    private int ratio = 1;
    private int score = 0;
    private bool tacticalStarted = false;
    private bool tacticalFinished = false;
    private bool loopDone = false;
    /// <summary>
    /// Lowest altitude and highest speed seen during the low run; minTacticalAlt starts at 500 and
    /// can only decrease.
    /// </summary>
    private double maxTacticalSpeed = 0;
    private double minTacticalAlt = 500;

    public QualificationMiliMission(Job job) : base(job)
    {
    }

    /// <summary>
    /// Creates a new timer, and is called only once, when the run starts, because tacticalStarted
    /// blocks a second start.
    /// </summary>
    private void setTimerTactical(int interval)
    {

        tacticalTimer = new System.Timers.Timer(interval);
        // Hook up the Elapsed event for the timer. 
        tacticalTimer.Elapsed += onTimedEventTactical;
        tacticalTimer.AutoReset = false;
        tacticalTimer.Enabled = true;
    }

    /// <summary>
    /// Runs on a timer thread; Evaluate reads tacticalFinished on its next call.
    /// </summary>
    private void onTimedEventTactical(Object source, ElapsedEventArgs e)
    {
        tacticalFinished = true;
        tacticalTimer.Stop();
    }

    public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
    {
        await Task.CompletedTask;

        if (step == EStep.Init)
        {

            // Failed is reset on every call while in Init, so any earlier failure is cleared
            // before the qualification begins.
            job.Failed = false;
            if (!messageSend && plane.EnginesRunning())
            {
                _appController.AddLog(new Core.Model.Log("Your aircraft needs to be parked with the engine(s) off before starting your qualification.", Core.Enums.ELogType.Warning));
                messageSend = true;
            }
            if (plane.EnginesOff())
            {
                step = EStep.ParkingStart;
                messageSend = false;
            }                        
        }
        else if (step == EStep.Finished)
        {
            // QualificationCompleted is called on every Evaluate call made while in Finished, not
            // just once.
            _appController.QualificationCompleted(job, score);
        }
        else if(!job.Failed)
        {            
            // All flight steps are skipped once job.Failed is set. Each failure also sets
            // Finished, so the next call reports the result.
            if (step == EStep.ParkingStart)
            {
                // messageSend is false on arrival from Init, so this step always moves on to
                // WaitEngineStart on its first call.
                if (!messageSend)
                {
                    _appController.AddLog(new Core.Model.Log("Start your engine(s).", Core.Enums.ELogType.Info));
                    _appController.PlaySound("/Sounds/QM_StartEngine.mp3");
                    step = EStep.WaitEngineStart;
                }

            }
            else if (step == EStep.WaitEngineStart)
            {
                if (plane.EnginesRunning() && !_appController.IsSoundActive())
                {
                    _appController.AddLog(new Core.Model.Log("Taxi to Runway, keep your ground speed under 25kt. Once at runway turn your landing lights on.", Core.Enums.ELogType.Info));
                    _appController.PlaySound("/Sounds/QM_Taxi.mp3");
                    step = EStep.Taxi;
                }
            }
            else if (step == EStep.Taxi)
            {
                // The speed check applies only once the taxi instruction has finished playing.
                if (scData.GroundSpeed > 42.2 && !_appController.IsSoundActive())
                {
                    job.Failed = true;
                    _appController.AddLog(new Core.Model.Log("Your taxi speed is too fast. Failed.", Core.Enums.ELogType.Crash));
                    _appController.PlaySound("/Sounds/QM_FailTaxi.mp3");
                    step = EStep.Finished;
                    messageSend = true;
                }
                // Landing lights end the taxi phase, except on the call that just failed; the
                // Finished step set above is then kept.
                else if (scData.LandingLight > 0)
                {
                    messageSend = false;
                    step = EStep.Takeoff;
                }
            }
            else if (step == EStep.Takeoff)
            {
                if (!messageSend && !_appController.IsSoundActive())
                {
                    _appController.AddLog(new Core.Model.Log("Align with the runway and takeoff", Core.Enums.ELogType.Info));
                    _appController.PlaySound("/Sounds/QM_TakeOff.mp3");
                    messageSend = true;
                }

                // Takeoff counts once the aircraft is more than 15 ft AGL and no longer on the
                // ground.
                if (scData.AltAgl > 15 && scData.OnGround == 0)
                {
                    messageSend = false;
                    step = EStep.Departure;
                }
            }
            else if (step == EStep.Departure)
            {
                if (!_appController.IsSoundActive() && !messageSend)
                {
                    _appController.AddLog(new Core.Model.Log("Nice takeoff", Core.Enums.ELogType.Success));
                    _appController.PlaySound("/Sounds/QM_Climb1000.mp3");
                    _appController.AddLog(new Core.Model.Log("Climb to 1000ft AGL.", Core.Enums.ELogType.Info));
                    messageSend = true;
                }
                // Requiring messageSend makes the climb check wait until the instruction has been
                // issued; with ratio 1 the target is 1000 ft AGL.
                if (scData.AltAgl > (1000*ratio) && messageSend)
                {
                    messageSend = false;
                    step = EStep.Climb;
                }
            }
            else if (step == EStep.Tactical)
            {
                if (!_appController.IsSoundActive() && !messageSend)
                {
                    _appController.AddLog(new Core.Model.Log("Tactical fly. Descend to under 500 ft AGL and maintain 500 mph for 1 minute ", Core.Enums.ELogType.Info));
                    messageSend = true;
                }
                // The run starts only when both limits are met at once (below 500 ft AGL and above
                // 500 airspeed) and no sound is playing. The start sound then plays while the
                // timer runs.
                if (scData.AltAgl < 500 && scData.Airspeed > 500 && !tacticalStarted && !(_appController.IsSoundActive()) && messageSend)
                {                    
                    tacticalStarted = true;
                    setTimerTactical(60000);
                    _appController.PlaySound("/Sounds/QM_TacticalInit.mp3");
                    _appController.AddLog(new Core.Model.Log("Tactical fly started, fly for 1 minute at 500 mph and under 500 feet AGL", Core.Enums.ELogType.Info));
                }
                // Extremes are sampled only while the run is active and no sound is playing.
                if ((scData.AltAgl < 500 || scData.Airspeed > 500) && (tacticalStarted && !tacticalFinished) && !(_appController.IsSoundActive()))
                {
                    if (scData.AltAgl < minTacticalAlt)
                    {
                        minTacticalAlt = scData.AltAgl;
                    }
                    if(scData.Airspeed > maxTacticalSpeed)
                    {
                        maxTacticalSpeed = scData.Airspeed;
                    }
                }
                // Any sample above 500 ft AGL or below 500 airspeed during the run fails it,
                // whether or not a sound is playing. A value of exactly 500 on either limit does
                // not fail.
                if ((scData.AltAgl > 500 || scData.Airspeed < 500) && tacticalStarted && !tacticalFinished)
                {
                    job.Failed = true;
                    _appController.PlaySound("/Sounds/QM_FailTactical.mp3");
                    _appController.AddLog(new Core.Model.Log("You failed  the tactical fly, failed qualification, you can go back to the airport.", Core.Enums.ELogType.Crash));
                    step = EStep.Finished;
                }
                if (tacticalFinished && !_appController.IsSoundActive())
                {
                    _appController.PlaySound("/Sounds/QM_TacticalOK.mp3");
                    _appController.AddLog(new Core.Model.Log("Tactical fly ok", Core.Enums.ELogType.Info));
                    messageSend = false;
                    // Stars come from the extremes. A minimum of 650 ft gives 1 star. A minimum of
                    // 420 ft with a maximum of 550 gives 2 stars, and the same minimum with a
                    // maximum of 610 gives 3.
                    if(minTacticalAlt <= 700 && minTacticalAlt > 500)
                    {
                        score++;
                        _appController.AddLog(new Core.Model.Log($"Good tactical flight. Minimum altitude: {minTacticalAlt}, Maximum speed: {maxTacticalSpeed}. Score: 1 star", Core.Enums.ELogType.Done));
                    }
                    else if(minTacticalAlt <= 500 && maxTacticalSpeed < 600)
                    {
                        score += 2;
                        _appController.AddLog(new Core.Model.Log($"Nice tactical flight. Minimum altitude: {minTacticalAlt}, Maximum speed: {maxTacticalSpeed}. Score: 2 star", Core.Enums.ELogType.Done));
                    }
                    else if (minTacticalAlt <= 500 && maxTacticalSpeed >= 600)
                    {
                        score += 3;
                        _appController.AddLog(new Core.Model.Log($"Excellent tactical flight. Minimum altitude: {minTacticalAlt}, Maximum speed: {maxTacticalSpeed}. Score: 3 star", Core.Enums.ELogType.Done));
                    } else
                    {
                        _appController.AddLog(new Core.Model.Log($"Bad tactical flight. Minimum altitude: {minTacticalAlt}, Maximum speed: {maxTacticalSpeed}. Score: 0 star", Core.Enums.ELogType.Done));
                    }
                    step = EStep.Circuit;
                }
            }
            else if (step == EStep.Climb)
            {

                bool failed = false;
                // 57.29577951308232 converts radians to degrees, so a heading of 1.5708 becomes
                // 90.
                currentBank = Math.Round(57.29577951308232 * scData.Heading);

                if (!_appController.IsSoundActive() && !messageSend)
                {
                    _appController.PlaySound("/Sounds/QM_Climb9000.mp3");
                    _appController.AddLog(new Core.Model.Log("Climb to 9000ft AGL, maintain your current heading.", Core.Enums.ELogType.Info));
                    messageSend = true;
                }

                // The reference heading is taken on the first call after the climb instruction has
                // finished playing.
                if ((messageSend && !_appController.IsSoundActive() && !bankingSet))
                {
                    bankingSet = true;
                    referenceBanking = currentBank;

                }
                if (bankingSet && !failed)
                {
                    // The allowed window runs from reference minus 20 to reference plus 20
                    // degrees, mod 360. For reference 10 the bounds are 350 and 30; since 350 > 30
                    // the window wraps, and headings 350 to 360 or 0 to 30 pass. For reference 90
                    // the bounds are 70 and 110, and only 70 to 110 passes.
                    if((referenceBanking + 340) % 360 > (referenceBanking + 20) % 360)
                    {
                        if (((currentBank >= (referenceBanking + 340) % 360 && currentBank <= 360) || (currentBank >= 0 && currentBank <= (referenceBanking + 20) % 360)) && messageSend && !_appController.IsSoundActive())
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
                        if ((currentBank >= (referenceBanking + 340) % 360 && currentBank <= (referenceBanking + 20) % 360) && messageSend && !_appController.IsSoundActive())
                        {
                            failed = false;
                        }
                        else
                        {
                            failed = true;
                        }
                    }
                                       
                }

                if (failed)
                {
                    job.Failed = true;
                    _appController.PlaySound("/Sounds/QM_FailHeading.mp3");
                    _appController.AddLog(new Core.Model.Log("You didn't maintain your heading, failed qualification, you can go back to the airport.", Core.Enums.ELogType.Crash));
                    step = EStep.Finished;
                }
                else if (scData.AltAgl >= (9000 * ratio) && messageSend)
                {
                    bankingSet = false;
                    messageSend = false;
                    step = EStep.Barrel;

                }

            }
            else if (step == EStep.Barrel)
            {
                if (!_appController.IsSoundActive() && !messageSend)
                {
                    _appController.PlaySound("/Sounds/QM_Barrel.mp3");
                    messageSend = true;
                    _appController.AddLog(new Core.Model.Log("Ok Now do a barrel roll at this altitude", Core.Enums.ELogType.Info));
                }
                if (messageSend && !_appController.IsSoundActive())
                {
                    // getAbsoluteBank shifts Bank by +3, and the three flags latch across calls,
                    // so the roll can take many calls. Bank -1.5 gives 1.5 and sets barrelRight,
                    // bank 1.5 gives 4.5 and sets barrelLeft, and bank 2.5 gives 5.5 and sets
                    // barretTopDown.
                    if (getAbsoluteBank(scData) > 1 && getAbsoluteBank(scData) < 2)
                    {
                        barrelRight = true;
                    }
                    if(getAbsoluteBank(scData) > 5 || getAbsoluteBank(scData) < 1)
                    {
                        barretTopDown = true;
                    }
                    if(getAbsoluteBank(scData) > 4 && getAbsoluteBank(scData) < 5)
                    {
                        barrelLeft = true;
                    }
                    if (barrelLeft && barrelRight && barretTopDown)
                    {
                        _appController.PlaySound("/Sounds/QM_BarrelOk.mp3");
                        _appController.AddLog(new Core.Model.Log("Barrel roll validated", Core.Enums.ELogType.Info));
                        messageSend = false;
                        step = EStep.Loop;
                    }
                }

            }
            else if (step == EStep.Loop)
            {
                if (!_appController.IsSoundActive() && !messageSend)
                {
                    _appController.PlaySound("/Sounds/QM_Loop.mp3");
                    messageSend = true;
                    _appController.AddLog(new Core.Model.Log("Now do a loop", Core.Enums.ELogType.Info));
                }
                if (messageSend && !_appController.IsSoundActive())
                {
                    // Pitch is shifted by +1.56, and these flags also latch. Pitch -1.4 gives
                    // 0.16, setting loopUp and loopTopDown; pitch 1.5 gives 3.06, setting
                    // loopDown.
                    if (getAbsolutePitch(scData) < 0.75)
                    {
                        loopUp = true;
                    }
                    if(getAbsolutePitch(scData) < 0.3)
                    {
                        loopTopDown = true;
                    }
                    if (getAbsolutePitch(scData) > 3)
                    {
                        loopDown = true;
                    }
                    if (loopDown && loopUp && loopTopDown)
                    {
                        loopDone = true;
                    }
                    // After all three flags are set, the loop is validated once the shifted pitch
                    // is back between 1.5 and 1.6, which is a raw pitch between -0.06 and 0.04.
                    if (loopDone && getAbsolutePitch(scData) > 1.5 && getAbsolutePitch(scData) < 1.6)
                    {
                        _appController.PlaySound("/Sounds/QM_TacticalIntro.mp3");
                        _appController.AddLog(new Core.Model.Log("Loop validated", Core.Enums.ELogType.Info));
                        messageSend = false;
                        step = EStep.Tactical;
                    }
                }

            }
            else if (step == EStep.Circuit)
            {
                // The landing must be near the departure location, not the job's arrival location.
                double distanceToAirportArrival = Core.Util.Geolocation.GetDistanceInNM(plane.Location, job.DepartureLocation);
                if (!_appController.IsSoundActive() && !messageSend)
                {
                    _appController.PlaySound("/Sounds/QM_finalApproach.mp3");
                    messageSend = true;
                    _appController.AddLog(new Core.Model.Log("Fly a traffic pattern and do your final landing.", Core.Enums.ELogType.Info));
                }

                if (scData.OnGround == 1 && distanceToAirportArrival < 3 && messageSend)
                {
                    // Touchdown is negated into VsPrevious and logged, rounded, as the landing
                    // vertical speed.
                    plane.VsPrevious = scData.Touchdown * -1;
                    _appController.AddLog(new Core.Model.Log("Landed. Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(plane.VsPrevious).ToString() + " fpm", Core.Enums.ELogType.Info));
                    _appController.PlaySound("/Sounds/QM_ShutDown.mp3");
                    _appController.AddLog(new Core.Model.Log("Taxi to parking and shutdown engine(s).", Core.Enums.ELogType.Info));
                    messageSend = false;
                    step = EStep.WaitEngineStop;
                }
            }
            else if (step == EStep.WaitEngineStop)
            {
                // The success sound plays once the engines are off; Finished follows only after
                // that sound has stopped.
                if (plane.EnginesOff() && !messageSend)
                {
                    _appController.PlaySound("/Sounds/QM_Success.mp3");
                    _appController.AddLog(new Core.Model.Log("Military qualification passed.", Core.Enums.ELogType.Objective));
                    messageSend = true;
                }
                if (messageSend && !_appController.IsSoundActive())
                {
                    messageSend = false;
                    step = EStep.Finished;
                }
            }

        }

    }

    /// <summary>
    /// Offset by 3 so the barrel checks compare against shifted bank values; getAbsolutePitch below
    /// does the same for pitch with 1.56.
    /// </summary>
    private double getAbsoluteBank(SimconnectData scData)
    {
        return scData.Bank + 3;
    }

    private double getAbsolutePitch(SimconnectData scData)
    {
        return scData.Pitch + 1.56;
    }
}
