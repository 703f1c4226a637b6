/*
 * Runs one flight as a state machine fed by simulator samples. Evaluate receives each new
 * SimconnectData and first runs global checks for menu, slew, teleport, sim rate, wreck, events
 * and failures. It then dispatches on Mission.Status through Init, ParkingStart,
 * WaitingEngineStart, WaitingTakeoff, InFlight, LandingFinal, Unloading and Finished, and each
 * step advances the status itself. UI calls such as AddJob, RemoveJob and the FA buttons change
 * the same fields. Cabin satisfaction moves on timers driven by bonus and malus flags. At engine
 * stop the leg is scored for reputation, XP, fatigue, fuel and rental cost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

using Garlario.Core.Data;
using Garlario.Core.Model;
using Garlario.Core.Model.Daily;
using Garlario.Core.Util;
using Garlario.Core.Enums;
using Garlario.Presentation.Missions;

namespace Garlario.Presentation
{
    /// <summary>
    /// Holds all state for one Mission and is driven entirely from outside: the host calls Evaluate
    /// for every simulator sample and calls AddJob, RemoveJob and the FA service buttons from the
    /// UI, while cabin, cooldown and leak timers call back into the same fields. The dialog flags,
    /// SimRateDiscount and CrashDetection are never set back inside this class, so they keep their
    /// values for the lifetime of the instance.
    /// </summary>
    public class MissionController : IMissionController
    {
        /// <summary>
        /// Every effect outside this class goes through this reference: logs, sounds, dialogs, pax
        /// UI, simulator objects and variable writes, finance lines and the player record. Every
        /// constructor path assigns it before its job loop runs, because the deadline logging
        /// inside those loops already calls it.
        /// </summary>
        private readonly IApplicationController _appController;

        // mission state
        public Mission Mission;
        /// <summary>
        /// Proxies Mission.OnAir, so the airborne flag lives on the Mission object and any read or
        /// write needs Mission to be assigned first. evaluateWaitingTakeoff sets it at liftoff.
        /// evaluateInFlight clears it once a touchdown is handled and sets it again when the wheels
        /// leave the ground, so a touchdown is detected only on the change from air to ground.
        /// </summary>
        private bool onAir { get { return Mission.OnAir; } set { Mission.OnAir = value; } }


        // monitor
        private Plane plane;
        /// <summary>
        /// Checks flight-quality rules for evaluateFlight and evaluateScenarizedFlight.
        /// engineStopped copies its SecurityBonus and HandlingBonus into the flight log and then
        /// replaces it with a new instance, so each leg starts with clean bonus state.
        /// </summary>
        private FlightMonitor flightMonitor = new FlightMonitor();

        // Sounds
        private string[] helloSounds = { "/Sounds/hello2.mp3", "/Sounds/hello3.mp3", "/Sounds/hello4.mp3", "/Sounds/hello5.mp3" };
        /// <summary>
        /// The sound sets here are handed whole to PlaySound together with the delay given at the
        /// call site; which file of a set is heard is decided by the app controller. Each set
        /// belongs to one step: greeting at the crew check, standby while loading, loading
        /// finished, engines started, takeoff with or without jobs, the after-landing set, and the
        /// four landing grades that evaluateLanding picks from the touchdown vertical speed.
        /// </summary>
        private string[] standbySounds = { "/Sounds/standby1.mp3" };
        private string[] loadingFinishedSounds = { "/Sounds/EveythingIsOnBoard.mp3", "/Sounds/readyEngineStart1.mp3", "/Sounds/readyEngineStart2.mp3", "/Sounds/readyEngineStart3.mp3", "/Sounds/readyEngineStart4.mp3", "/Sounds/readyEngineStart5.mp3", "/Sounds/readyEngineStart6.mp3" };
        private string[] engineStartedSounds = { "/Sounds/engineStarted1.mp3", "/Sounds/engineStarted2.mp3" };
        private string[] takeoffSounds = { "/Sounds/takeoff_1.mp3", "/Sounds/takeoff_2.mp3"};
        private string[] takeoffSoundsWithNoMissions = { "/Sounds/takeoffWithNoMission1.mp3", "/Sounds/takeoffWithNoMission2.mp3" };
        private string[] afterlandingSounds = { "/Sounds/landed1.mp3", "/Sounds/landed2.mp3", "/Sounds/landed3.mp3" };
        private string[] smoothLandingSounds = { "/Sounds/butterLanding1.mp3" };
        private string[] hardLandingSounds = { "/Sounds/hardLanding1.mp3", "/Sounds/hardLanding2.mp3" };
        private string[] roughLandingSounds = { "/Sounds/roughLanding1.mp3", "/Sounds/roughLanding2.mp3" };
        private string[] niceLandingSounds = { "/Sounds/niceLanding1.mp3", "/Sounds/niceLanding2.mp3", "/Sounds/landing_2.mp3" };
        /// <summary>
        /// Single latch shared by every status step. A step plays its cue once while this is false
        /// and then sets it true, and the step that changes Mission.Status clears it so the next
        /// status can play its own cue. Steps that also wait for !IsSoundActive() therefore advance
        /// only after the cue they started has finished.
        /// </summary>
        private bool soundPlayed = false;
        /// <summary>
        /// Filled by manageLoadingSounds and manageUnloadingSounds from the child jobs that depart
        /// from or arrive at the plane's current airport. When more than one job is loaded,
        /// evaluateOnParkingStart and evaluateUnloading play them as arrays.
        /// </summary>
        private List<string> paxLoadingSounds = new List<string>();
        private List<string> paxStandbyLoadingSounds = new List<string>();
        private List<string> cargoLoadingSounds = new List<string>();
        private List<string> cargoStandbyLoadingSounds = new List<string>();
        private List<string> paxUnloadingSounds = new List<string>();
        private List<string> cargoUnloadingSounds = new List<string>();
        private List<string> paxStandbyUnloadingSounds = new List<string>();
        private List<string> cargoStandbyUnloadingSounds = new List<string>();


        // staff
        private bool copilotMatch = true;
        /// <summary>
        /// Crew gates for the start condition in evaluateOnInit. Both default to true, so flights
        /// that need no copilot or attendant pass. Each is set false when its requirement dialog is
        /// raised and turns true again only when the matching staff are found on a later sample.
        /// </summary>
        private bool faMatched = true;

        // Cargo
        private bool cargoSoundRequired = false;
        /// <summary>
        /// A Required flag means a pax or cargo cue was queued for this stop, and the matching
        /// Played flag means the cue has been issued. Played starts true so the completion checks
        /// in evaluateOnParkingStart and evaluateUnloading do not wait for a cue that neither
        /// manage*Sounds method queued.
        /// </summary>
        private bool paxSoundRequired = false;
        private bool cargoSoundPlayed = true;
        private bool paxSoundPlayed = true;

        // fx
        // cargo
        private int cargoStandardRequired = 0;
        /// <summary>
        /// Unit counts per cargo category that add3DCargo reads to decide which prop groups to
        /// spawn and at which size tier. AddJob, RemoveJob and the manage*3DCargo scans overwrite
        /// them rather than add to them, so with two jobs of one category the last one scanned sets
        /// the count.
        /// </summary>
        private int cargoFragileRequired = 0;
        private int cargoFlammableRequired = 0;
        private int cargoUrgentRequired = 0;
        private int cargoDangerousRequired = 0;
        private Location cargoLocation = null;

        /// <summary>
        /// Make the job scans in manageLoadingSounds, manageUnloadingSounds and the two 3D cargo
        /// scans run once per stop. evaluateWaitingEngineStop clears both flags when unloading
        /// starts and evaluateMissionCompletion clears the cargo flag, so the next stop scans
        /// Mission.Jobs again.
        /// </summary>
        private bool soundManagerInitialised = false;
        private bool cargoManagerInitialised = false;
        /// <summary>
        /// Set when AddJob or RemoveJob spawns cargo props while the plane is parked. Once no sound
        /// is playing, evaluateWaitingEngineStart removes the props and clears both flags, so props
        /// from a job change made at the stop disappear after their cue ends.
        /// </summary>
        private bool hasLoadedNewCargo = false;
        private bool hasUnoadedNewCargo = false;

        // leak
        private DateTime oneSecondAbove = new DateTime();
        /// <summary>
        /// Timestamps and arm flags for the one-second dwell in evaluatePressure. A high or low
        /// vertical speed arms one side, and the counter moves only after that side has stayed
        /// armed for a second. The default DateTime values are never compared while a side is
        /// unarmed, because arming stores DateTime.Now before the ticking flag becomes true.
        /// </summary>
        private DateTime oneSecondBelow = new DateTime();
        private bool pressureMoreTicking = false;
        private bool pressureLessTicking = false;
        /// <summary>
        /// Leak outcome state, reset together when unloading starts. isGoodLeaking marks an active
        /// leak, isLeakTimerEnded marks that the 15 minute leak timer expired before landing, and
        /// isLeakTiggered makes pressureFailed apply its penalties at most once per leg.
        /// isBankTiggered gives evaluateBankMax the same once-per-leg limit.
        /// </summary>
        private bool isLeakTimerEnded = false;
        private bool isGoodLeaking = false;
        private bool isBankTiggered = false;
        private bool isLeakTiggered = false;
        /// <summary>
        /// Vertical speed strike counter for Pressure jobs. It rises about one step per second
        /// above 500 fpm and falls one step per second below, with a floor of 0. At 10 a warning
        /// plays; at 15 or more the leak starts and the value becomes -1, which evaluatePressure
        /// treats as already failed until the reset at engine stop.
        /// </summary>
        private int counterPressure = 0;
        /// <summary>
        /// Lowest time-compression factor seen this flight: 1 at real time, then 0.75, 0.6, 0.5 or
        /// 0.35 for sim rates 2, 4, 8 and 16. Evaluate only ever lowers it, so one burst at 4x
        /// leaves 0.6 even after returning to 1x. A value of exactly 1 unlocks the real-time reward
        /// bonus, the per-minute rental charge and the wreck gold bonuses.
        /// </summary>
        public double SimRateDiscount = 1;
        /// <summary>
        /// Starts true and drops to false the first time the simulator's crash detection is seen
        /// off during flight, so the XP warning is logged once; nothing in this class sets it back.
        /// </summary>
        public bool CrashDetection = true;

        // flightlog
        public FlightLog Flightlog = new FlightLog();

        // pax / cargo 
        public StaffFlightAttendant FA1 = null;
        /// <summary>
        /// Assigned attendants, built from staff ids in evaluateOnInit and, when they board late,
        /// in evaluateWaitingEngineStart. null means that seat is empty, and every use below checks
        /// for null first; the same holds for CoPilot.
        /// </summary>
        public StaffFlightAttendant FA2 = null;
        /// <summary>
        /// Passenger count taken from plane.getJobsPassengers() in evaluateOnInit. It selects the
        /// attendant requirement (thresholds 50 and 100) and the shorter service durations in the
        /// FA buttons (50 or fewer).
        /// </summary>
        public int paxNumber = 0;

        // pilot
        public StaffPilot CoPilot = null;

        // Pax satisfaction
        public int PaxSatisfaction = 0;
        /// <summary>
        /// Service state per cabin need. A bonus flag is true while a service started by an FA
        /// button is in effect, and a malus flag is true while that need is unmet. The malus timer
        /// raises the drink, meal, sleep and movie maluses; the security malus comes from
        /// overspeed, G-force and stall warnings in evaluateFlight.
        /// </summary>
        private bool bonusDrink = false;
        private bool bonusMeal = false;
        private bool bonusSleep = false;
        private bool bonusMovie = false;
        private bool bonusSecu = false;
        private bool malusDrink = false;
        private bool malusMeal = false;
        private bool malusSleep = false;
        private bool malusMovie = false;
        private bool malusSecu = false;

        // bonusMalus SATIS PAX ruling
        private int malusDrinkCounter = 0;
        /// <summary>
        /// Minute ticks per need. A malus counter counts malus-timer ticks while its need is
        /// satisfied and resets when the malus fires. A bonus counter counts one-minute ticks while
        /// its bonus is active and ends the bonus after 10.
        /// </summary>
        private int malusSleepCounter = 0;
        private int malusMealCounter = 0;
        private int malusSecuCounter = 0;
        private int malusMovieCounter = 0;
        private int bonusDrinkCounter = 0;
        private int bonusSleepCounter = 0;
        private int bonusMealCounter = 0;
        private int bonusSecuCounter = 0;
        private int bonusMovieCounter = 0;
        /// <summary>
        /// True while a service's cooldown timer is running. The FA buttons refuse a second start
        /// of the same service, and the cooldown handler clears the flag.
        /// </summary>
        private bool bonusDrinkCoolDown = false;
        private bool bonusSleepCoolDown = false;
        private bool bonusMealCoolDown = false;
        private bool bonusSecuCoolDown = false;
        private bool bonusMovieCoolDown = false;

        // Timers
        // pax
        private System.Timers.Timer leakTimer;
        /// <summary>
        /// System.Timers timers whose Elapsed handlers run outside the Evaluate call path.
        /// paxTimer, malusTimer and bonusTimer are created once and restarted on later legs.
        /// leakTimer and the five cooldown timers are created anew on each start with AutoReset
        /// false, so each fires once.
        /// </summary>
        private System.Timers.Timer paxTimer;
        private System.Timers.Timer malusTimer;
        private System.Timers.Timer bonusTimer;
        private System.Timers.Timer drinkCooldownTimer;
        private System.Timers.Timer sleepCooldownTimer;
        private System.Timers.Timer mealCooldownTimer;
        private System.Timers.Timer secuCooldownTimer;
        private System.Timers.Timer movieCooldownTimer;

        /// <summary>
        /// Read-only view of the plane reference, which Evaluate replaces with the Plane passed in
        /// each sample.
        /// </summary>
        public Plane Plane
        {
            get { return plane; }
        }

        public bool ActionTrigger { get; set; }

        /// <summary>
        /// Returns flight-time reputation scaled by crew quality: timeCoeff times (1 + staffBonus),
        /// where the copilot and each attendant add up to 0.33, weighted by their HealthPenalty.
        /// Example: 120 minutes gives timeCoeff 100/39000*120 ≈ 0.3077. A copilot with endurance
        /// 50, focus 80 and health 80 adds (0.165 + 0.132) * 0.9817 ≈ 0.2916, so the result is ≈
        /// 0.3077 * 1.2916 ≈ 0.397.
        /// </summary>
        private static double GetReputation(int copilotEndurance, int copilotFocus, double copilotHealth, bool copilotUsed, int fa1PaxCare, int fa1Security, double fa1Health, bool fa1Used, int fa2PaxCare, int fa2Security, double fa2Health, bool fa2Used, int flighttime)
        {
            // Divisor for flight time: 39000 minutes are worth 100 reputation before crew bonus,
            // so a 390 minute flight without crew yields exactly 1.0.
            int soloReputation = 39000;

            
            // flight time bonus
            double timeCoeff = (100.0 / soloReputation) * flighttime;

            // staff bonus
            double staffBonus = 0;

            // Pilote bonus
            if (copilotUsed)
            {
                double CopilotCoeff = 0;

                double copilotHealthPerMinute = HealthLossPerMinute(copilotEndurance);
                // flighttime is an int, so the halving truncates before the conversion to double:
                // 61 minutes gives 30.
                double flightHealthLoss = flighttime / 2; //halve time flight since as copilot no landing 

                // The endurance bonus is paid only when the halved flight time stays within the
                // minutes needed to lose 70 health at this endurance. Endurance 50 loses ≈ 0.1556
                // per minute, a limit of 70/0.1556 = 450, so flights up to about 900 minutes earn
                // the extra 0.165.
                if (flightHealthLoss <= 70 / HealthLossPerMinute(copilotEndurance))
                {
                    CopilotCoeff += 0.165;
                }

                // Focus adds up to 0.165 linearly: focus 80 adds 0.8 * 0.165 = 0.132.
                CopilotCoeff += copilotFocus / 100.0 * 0.165;
                // The copilot's share is scaled by the health curve, so a copilot at health 0 adds
                // nothing however skilled.
                double healthReputationPenalty = HealthPenalty(copilotHealth);
                staffBonus += CopilotCoeff * healthReputationPenalty;
            }

            // FA 1 bonus
            if (fa1Used)
            {
                double FA1Coeff = 0;
                // Pax care and security each add up to 0.165, so a perfect attendant reaches 0.33
                // before the health penalty.
                FA1Coeff += fa1PaxCare / 100.0 * 0.165;
                FA1Coeff += fa1Security / 100.0 * 0.165;


                // health loss due to flight
                fa1Health -= (int)(HealthLossPerMinute(100) * flighttime); // 100 is the perfect endurance
                // The subtraction above uses the per-minute loss at endurance 100, ≈ 0.1167, times
                // the flight minutes, truncated: 120 minutes removes 14 points. The result is
                // floored at 0 before it reaches the penalty curve.
                if (fa1Health < 0)
                {
                    fa1Health = 0;
                }
                double healthReputationPenalty = HealthPenalty(fa1Health);
                staffBonus += FA1Coeff * healthReputationPenalty;
            }

            // FA 2 bonus
            if (fa2Used)
            {
                // Second attendant, scored like the first and added to the same staffBonus, so two
                // attendants can add up to 0.66 before health penalties.
                double FA2Coeff = 0;
                FA2Coeff += fa2PaxCare / 100.0 * 0.165;
                FA2Coeff += fa2Security / 100.0 * 0.165;

                // health loss due to flight
                fa2Health -= (int)(HealthLossPerMinute(100) * flighttime); // 100 is the perfect endurance
                if (fa2Health < 0)
                {
                    fa2Health = 0;
                }
                double healthReputationPenalty = HealthPenalty(fa2Health);
                staffBonus += FA2Coeff * healthReputationPenalty;
            }

            // With no crew used, staffBonus stays 0 and the result is timeCoeff alone. A full crew
            // of copilot and two attendants can push the multiplier close to 1.99 but never to 2,
            // because HealthPenalty stays below 1.
            return timeCoeff * (1 + staffBonus);
        }

        /// <summary>
        /// Returns health points lost per minute on a 0 to 100 scale by blending two rates by
        /// endurance: 0.7/360 per point of missing endurance and 0.7/600 per point of endurance.
        /// Endurance 0 gives ≈ 0.194 (70 points over 6 hours), 100 gives ≈ 0.117 (70 points over 10
        /// hours) and 50 gives ≈ 0.156. Inputs outside 0..100 are not clamped and extend the same
        /// line.
        /// </summary>
        private static double HealthLossPerMinute(int endurance)
        {
            // 360 = 6h health = 30% | 600 = 10 h health = 30%
            double healthWhen360 = 0.3;
            double minute360 = 360.0;
            double healthLossNoEnduranceCoeff = (1 - healthWhen360) / minute360; // 70% health / nb minutes

            double healthWhen600 = 0.3;
            double minute600 = 600;
            double healthLossWithEnduranceCoeff = (1 - healthWhen600) / minute600; // 70% health / nb minutes

            // The two weights add up to 100, so the result is 100 times the fractional rate and
            // reads directly in health points.
            return (healthLossNoEnduranceCoeff * (100 - endurance)) + (endurance * healthLossWithEnduranceCoeff);
        }

        /// <summary>
        /// Maps health 0..100 to a multiplier from 0 to ≈0.993 with 1 - e^(-5*health/100). Health 0
        /// gives 0, 10 gives ≈ 0.39, 50 gives ≈ 0.92 and 100 gives ≈ 0.993, so only badly worn
        /// staff lose much of their reputation share.
        /// </summary>
        private static double HealthPenalty(double health)
        {
            // k = -5 when staff are close to dying (we allow a buffer zone)
            double k = -5;
            return (1 - Math.Exp(k * (health / 100.0)));
        }

        // dev fail
        public enum ENUM_FAIL_TYPE
        {
            /// <summary>
            /// Planned failure kinds, stored as ints in FailType. The code also writes 3, outside
            /// this enum, to mark that the planned failure has fired, after which no check against
            /// COLLISION, DEBRIS or NONE matches for the rest of the leg.
            /// </summary>
            NONE = 0,
            COLLISION = 1,
            DEBRIS = 2
        }

        // failure
        public bool failureHull = false;
        /// <summary>
        /// Failure plan for the current leg, rolled in evaluateWaitingEngineStart when the Failures
        /// setting is on. failurePossible turns on the in-flight and on-ground failure checks in
        /// Evaluate; FailType and FailWhen pick collision or debris and the high or low trigger.
        /// </summary>
        public bool failureEngine = false;
        protected bool failurePossible = false;
        public int FailType = (int)ENUM_FAIL_TYPE.NONE;
        public int FailWhen = 0; // 0 = high, 1 = low
        /// <summary>
        /// Touchdown vertical speed where hull wear begins. evaluateLanding removes 0.1 hull per
        /// fpm beyond it, so -500 fpm costs (500-300)*0.1 = 20 hull points, and -300 fpm or gentler
        /// costs nothing.
        /// </summary>
        private int baseFPMLandingUsury = -300;
        private double landingHullUsury = 0.1;
        /// <summary>
        /// Engine status lost per minute of flight, applied in engineStopped for non-freelance
        /// legs.
        /// </summary>
        private double motorUsuryByMinutes = 0.008;

        // indentify wrong plane modele B707 vs DC7
        private string firstTitlePlane = "";
        /// <summary>
        /// Each dialog in evaluateOnInit is shown at most once per controller, so repeated Init
        /// samples do not reopen it. messageShown likewise limits the start prompt to once until
        /// the status moves on.
        /// </summary>
        private bool dialogShown = false;
        private bool dialogShownCopilot = false;
        private bool dialogShownFA = false;
        private bool messageShown = false;

        // Payload Realism Bonus
        private bool matchingPayloadBonus = false;

        // Scenarized mission
        private bool scenarizedMission = false;
        /// <summary>
        /// scenarizedMission routes Evaluate to evaluateScenarizedFlight and
        /// evaluateScenarizedMission instead of the status machine, and specificJob is the job
        /// those evaluators receive. freelance selects the freelance branches in landing, engine
        /// stop and completion.
        /// </summary>
        private Job specificJob = null;
        /// <summary>
        /// Starts true. In the 2024 simulator mode Evaluate flips it to false on the first sample
        /// that carries a radio frequency ident, and detectMainMenu sets it back when that ident
        /// disappears while on the ground.
        /// </summary>
        private bool inMenu = true;
        private bool freelance = false;

        // hazardous
        private bool hazardousWarningSoundPlayed = false;

        /// <summary>
        /// One evaluator per job whose type has one, matched to jobs by Guid. evaluateSpecific runs
        /// them on each sample, and landedIsAllowed lets any of them veto touchdown handling.
        /// </summary>
        private List<SpecificMission> specificMissions = new List<SpecificMission>();

        //Eventmission
        private bool eventsPossible = false;
        /// <summary>
        /// Diversion event state. eventsPossible is rolled at engine start; eventStarted and
        /// eventCancelled stop evaluateEvent from running again this leg; eventSuccess is set in
        /// evaluateLanding when the landing airport equals a job's Escale, and it goes to
        /// CompleteMissions together with eventType.
        /// </summary>
        private bool eventStarted = false;
        private bool eventCancelled = false;
        private bool eventSuccess = false;
        private EEventsType eventType;
        //Wreck
        private enum EWreckStep { Init, Close, Landed };
        /// <summary>
        /// Wreck search progress: Init until the plane is within 10 of the wreck, Close while
        /// nearby (back to Init beyond 11), Landed once found. mapOnBoard records that a Map cargo
        /// unit was spent on the approach.
        /// </summary>
        private EWreckStep wreckStep = EWreckStep.Init;
        private bool mapOnBoard = false;

        /// <summary>
        /// Forwards the Mission's objective; evaluateMissionCompletion clears it.
        /// </summary>
        public Location NextObjective
        {
            get { return Mission.NextObjective; }
        }
        /// <summary>
        /// Builds a regular mission from the plane's jobs. Each deadline job gets Expiration = now
        /// + AllowedFlightTime minutes, so a 90 minute allowance set at 14:00 expires at 15:30, and
        /// every job is offered to addSpecificMission. The plane field is assigned after the loop;
        /// the loop itself works only on the Mission built from the plane argument.
        /// </summary>
        public MissionController(IApplicationController appController, Plane plane)
        {
            this._appController = appController;
            // Clears any awaiting-action state left in the UI before the new mission starts.
            this._appController.ControllerAwaitingAction(false);
            this.Mission = new Mission(plane);

            foreach (Job job in this.Mission.Jobs)
            {
                if (job.Type == EJobType.Deadline)
                {
                    // Expiration uses wall-clock time, not simulator time, so pausing or a sim
                    // rate does not move it; evaluateDelay compares it with DateTime.Now.
                    job.Expiration = DateTime.Now.AddMinutes(job.AllowedFlightTime);
                    string expirationTime = job.Expiration.ToString(System.Globalization.CultureInfo.CurrentCulture);
                    _appController.AddLog(new Log(job.Departure + " > " + job.Arrival + " - You have to deliver cargo before " + expirationTime + ".", ELogType.Delay));
                }
                addSpecificMission(job);
            }

            this.plane = plane;
        }

        /// <summary>
        /// Two setups share this constructor. By default it builds a scenarized mission from the
        /// plane's jobs and registers only the passed job as a specific mission, which
        /// evaluateScenarizedMission then drives. With freelance true it builds the Mission from
        /// plane and job together, registers an evaluator for each job in it, and leaves
        /// scenarizedMission false so the regular status machine runs.
        /// </summary>
        public MissionController(IApplicationController appController, Plane plane, Job job, Boolean freelance = false)
        {
            if (!freelance)
            {
                this._appController = appController;
                this.Mission = new Mission(plane);

                foreach (Job j in this.Mission.Jobs)
                {
                    if (j.Type == EJobType.Deadline)
                    {
                        j.Expiration = DateTime.Now.AddMinutes(j.AllowedFlightTime);
                        string expirationTime = j.Expiration.ToString(System.Globalization.CultureInfo.CurrentCulture);
                        _appController.AddLog(new Log(j.Departure + " > " + j.Arrival + " - You have to deliver cargo before " + expirationTime + ".", ELogType.Delay));
                    }
                }

                // Only the passed job gets an evaluator, so when its type has one,
                // specificMissions[0] in evaluateScenarizedMission is that job's mission.
                addSpecificMission(job);

                this.scenarizedMission = true;
                this.specificJob = job;
                this.plane = plane;
            }
            else
            {
                this.freelance = true;
                this._appController = appController;
                this.Mission = new Mission(plane, job);

                foreach (Job j in this.Mission.Jobs)
                {
                    if (j.Type == EJobType.Deadline)
                    {
                        j.Expiration = DateTime.Now.AddMinutes(job.AllowedFlightTime);
                        string expirationTime = job.Expiration.ToString(System.Globalization.CultureInfo.CurrentCulture);
                        _appController.AddLog(new Log(j.Departure + " > " + j.Arrival + " - You have to deliver cargo before " + expirationTime + ".", ELogType.Delay));
                    }
                    addSpecificMission(j);
                }

                this.plane = plane;
            }
            this._appController.ControllerAwaitingAction(false);
        }

        /// <summary>
        /// Adds a job while parked. It logs the job, stamps a deadline expiration, adds the job to
        /// the Mission, spawns passengers or cargo props, plays the job's start and loading cues,
        /// and puts the mission back into WaitingEngineStart so the loading wait repeats.
        /// soundPlayed is cleared so evaluateWaitingEngineStart plays its loading-finished cue
        /// after these sounds end.
        /// </summary>
        public void AddJob(Job job)
        {
            _appController.AddLog(new Log("Add new " + Job.GetJobString(job.Type) + " job", ELogType.Info));

            if (job.Type == EJobType.Deadline)
            {
                job.Expiration = DateTime.Now.AddMinutes(job.AllowedFlightTime);
                string expirationTime = job.Expiration.ToString(System.Globalization.CultureInfo.CurrentCulture);
                _appController.AddLog(new Log(job.Departure + " > " + job.Arrival + " - You have to deliver cargo before " + expirationTime + ".", ELogType.Delay));
            }

            Mission.AddJob(job);

            if (job.Pax > 0)
            {
                _appController.GeneratePax(job);

            }

            // GetChild() supplies the type-specific sound sets. The start cue is queued first with
            // its delay, followed by the standby and loading effects.
            _appController.PlaySound(job.GetChild().StartMissionSounds, 3000);
            _appController.PlaySound(job.GetChild().StandbyLoadingSound, false);
            _appController.PlaySound(job.GetChild().LoadingSfx, 2000);
            soundPlayed = false;

            // Props are placed only for cargo jobs and only with the CargoObject setting on. All
            // five counts are zeroed first, so add3DCargo spawns only this job's category.
            if (job.Pax == 0 && _appController.GetSettings().CargoObject)
            {
                cargoDangerousRequired = 0;
                cargoFlammableRequired = 0;
                cargoFragileRequired = 0;
                cargoStandardRequired = 0;
                cargoUrgentRequired = 0;
                Job childJob = job.GetChild();
                GoodRef goodRef = GoodRef.GetGoodById(childJob.GoodId);
                if (goodRef != null)
                {
                    int _unitsToLoad = 0;
                    int _weightToLoad = childJob.Weight;
                    // Units are the child job's weight divided by the good's unit weight and
                    // passed through Math.Ceiling; the count chooses the prop size tier in
                    // add3DCargo (up to 5, up to 10, up to 15, or more). When GoodRef is null, no
                    // props are placed at all.
                    _unitsToLoad = (int)Math.Ceiling(_weightToLoad / goodRef.Unitweight);

                    // Only Deadline, Cargo, Sensitive and Dangerous map to a category. Any other
                    // pax-free job type leaves every count at 0, and add3DCargo spawns nothing for
                    // it.
                    if (job.Type == EJobType.Deadline)
                    {
                        cargoUrgentRequired = _unitsToLoad;
                    }
                    else if (job.Type == EJobType.Cargo)
                    {
                        cargoStandardRequired = _unitsToLoad;
                    }
                    else if (job.Type == EJobType.Sensitive)
                    {
                        cargoFragileRequired = _unitsToLoad;
                    }
                    else if (job.Type == EJobType.Dangerous)
                    {
                        cargoDangerousRequired = _unitsToLoad;
                    }
                    this.add3DCargo(plane.Heading, plane.Radius, plane.Location.Latitude, plane.Location.Longitude, true);
                    // Tells evaluateWaitingEngineStart to remove these props once the loading
                    // sound has ended.
                    hasLoadedNewCargo = true;
                }
            }
            // Clears a cancellation that evaluateEvent sets when it finds only dropzone jobs,
            // because this job gives it a real destination to work with.
            if (!job.IsDropzone())
            {
                eventCancelled = false;
            }
            Mission.Status = EMissionStatus.WaitingEngineStart;
            addSpecificMission(job);
            // Clears plane.AwaitingAction and ActionTrigger, so a pending action-button press is
            // not applied to the new job.
            ActionDone();
        }

        /// <summary>
        /// Removes a job while parked, mirroring AddJob. It stops current sounds, plays a removal
        /// cue, takes passengers off or flags cargo for prop cleanup, and spawns unloading props
        /// sized from the removed job. The status returns to WaitingEngineStart and the job's
        /// evaluator is dropped. ActionDone runs even when Mission is null.
        /// </summary>
        public void RemoveJob(Job job)
        {
            if (Mission != null)
            {
              
                Mission.RemoveJob(job);
                if (_appController.IsSoundActive())
                {
                    // Stopping first keeps a loading cue that is still playing from overlapping
                    // the removal cue.
                    _appController.StopSounds();
                }
                _appController.AddLog(new Log("Remove " + job.Type.ToString() + " job", ELogType.Info));

                if (job.Pax > 0)
                {
                    _appController.PlaySound("/Sounds/removepax.mp3", false);
                    _appController.RemovePax(job);
                }
                else
                {
                    _appController.PlaySound("/Sounds/removecargo.mp3", false);
                    hasUnoadedNewCargo = true;  
                }

                _appController.PlaySound(job.GetChild().UnloadingSfx, false);
                if (job.Pax == 0 && _appController.GetSettings().CargoObject)
                {
                    // Existing props are removed before the unloading set is spawned, so only the
                    // removed job's category is shown leaving the aircraft.
                    this.remove3DCargo();
                    cargoDangerousRequired = 0;
                    cargoFlammableRequired = 0;
                    cargoFragileRequired = 0;
                    cargoStandardRequired = 0;
                    cargoUrgentRequired = 0;
                    Job childJob = job.GetChild();
                    GoodRef goodRef = GoodRef.GetGoodById(childJob.GoodId);
                    int _weightToLoad = childJob.Weight;
                    if (goodRef != null)
                    {
                        int _unitsToLoad = 0;                      
                        _unitsToLoad = (int)Math.Ceiling(_weightToLoad / goodRef.Unitweight);

                        if (job.Type == EJobType.Deadline)
                        {
                            cargoUrgentRequired = _unitsToLoad ;
                        }
                        else if (job.Type == EJobType.Cargo)
                        {
                            cargoStandardRequired = _unitsToLoad;
                        }
                        else if (job.Type == EJobType.Sensitive)
                        {
                            cargoFragileRequired = _unitsToLoad;
                        }
                        else if (job.Type == EJobType.Dangerous)
                        {
                            cargoDangerousRequired = _unitsToLoad;
                        }
                        // loading false makes add3DCargo pick the unloading variant of each size
                        // tier.
                        this.add3DCargo(plane.Heading, plane.Radius, plane.Location.Latitude, plane.Location.Longitude, false);
                        hasUnoadedNewCargo = true;
                    }
                    
                }

                Mission.Status = EMissionStatus.WaitingEngineStart;
                RemoveSpecificMission(job);
            }
            ActionDone();
        }

        /// <summary>
        /// Creates the evaluator for job types that have one and appends it to specificMissions.
        /// Types without a case, such as plain Cargo or Deadline, get none, and evaluateSpecific
        /// then passes them over. Both evaluateSpecific and RemoveSpecificMission act only on the
        /// first evaluator whose Guid matches.
        /// </summary>
        private void addSpecificMission(Job job)
        {
            switch (job.Type)
            {
                case EJobType.Tourist:
                    specificMissions.Add(new TouristMission(job));
                    break;

                case EJobType.Parachute:
                    specificMissions.Add(new ParachuteMission(job));
                    break;

                case EJobType.BannerTow:
                    specificMissions.Add(new BannerTowMission(job));
                    break;

                case EJobType.Sar:
                    specificMissions.Add(new SarMission(job));
                    break;

                case EJobType.Qualification:
                    specificMissions.Add(new QualificationMission(job));
                    break;

                case EJobType.QualificationHeli:
                    specificMissions.Add(new QualificationHeliMission(job));
                    break;

                case EJobType.QualificationMili:
                    specificMissions.Add(new QualificationMiliMission(job));
                    break;

                case EJobType.Emergency:
                    specificMissions.Add(new EmergencyMission(job));
                    break;

                case EJobType.IllicitCargo:
                    specificMissions.Add(new IlliciteMission(job));
                    break;

                case EJobType.Humanitarian:
                    specificMissions.Add(new HumanitarianMission(job));
                    break;

                case EJobType.WildFire:
                    specificMissions.Add(new WildfireMission(job));
                    break;

                case EJobType.Airline:
                    specificMissions.Add(new AirlineMission(job));
                    break;
                    
                case EJobType.RegionalAirline:
                    specificMissions.Add(new RegionalAirlineMission(job));
                    break;

                case EJobType.VipHelico:
                    specificMissions.Add(new VIPHelicoMission(job));
                    break;

                case EJobType.Interception:
                    specificMissions.Add(new InterceptionMission(job));
                    break;

                // Campaign jobs pick their scenario from GoodId: 11 to 16 and 21 to 27 each map to
                // one mission class, and any other GoodId adds nothing.
                case EJobType.Campaign:
                    if (job.GoodId == 11)
                    {
                        specificMissions.Add(new C1M1Mission(job));
                    }
                    else if (job.GoodId == 12)
                    {
                        specificMissions.Add(new C1M2Mission(job));
                    }
                    else if (job.GoodId == 13)
                    {
                        specificMissions.Add(new C1M3Mission(job));
                    }
                    else if (job.GoodId == 14)
                    {
                        specificMissions.Add(new C1M4Mission(job));
                    }
                    else if (job.GoodId == 15)
                    {
                        specificMissions.Add(new C1M5Mission(job));
                    }
                    else if (job.GoodId == 16)
                    {
                        specificMissions.Add(new C1M6Mission(job));
                    }
                    else if (job.GoodId == 21)
                    {
                        specificMissions.Add(new C2M1Mission(job));
                    }
                    else if (job.GoodId == 22)
                    {
                        specificMissions.Add(new C2M2Mission(job));
                    }
                    else if (job.GoodId == 23)
                    {
                        specificMissions.Add(new C2M3Mission(job));
                    }
                    else if (job.GoodId == 24)
                    {
                        specificMissions.Add(new C2M4Mission(job));
                    }
                    else if (job.GoodId == 25)
                    {
                        specificMissions.Add(new C2M5Mission(job));
                    }
                    else if (job.GoodId == 26)
                    {
                        specificMissions.Add(new C2M6Mission(job));
                    }
                    else if (job.GoodId == 27)
                    {
                        specificMissions.Add(new C2M7Mission(job));
                    }
                    break;
                case EJobType.Transit:
                    specificMissions.Add(new TransitMission(job));
                    break;
            }
        }

        /// <summary>
        /// Drops the first evaluator whose Guid matches the job. When none matches, Find returns
        /// null and List.Remove(null) simply returns false, so removing a job that has no evaluator
        /// changes nothing.
        /// </summary>
        public void RemoveSpecificMission(Job job)
        {
            specificMissions.Remove(specificMissions.Find(m => m.Guid == job.Guid));
        }

        public void AddCargo(Cargo cargo)
        {
            Mission.AddCargo(cargo);
        }

        public void RemoveCargo(Cargo cargo)
        {
            Mission.RemoveCargo(cargo);
        }

        /// <summary>
        /// Builds the loading cue lists for every job that departs from the plane's current airport
        /// and marks which kind of cue is still to play. It runs once per stop, guarded by
        /// soundManagerInitialised, which it sets at the end.
        /// </summary>
        private void manageLoadingSounds()
        {
            paxLoadingSounds = new List<string>();
            cargoLoadingSounds = new List<string>();

            foreach (Job job in Mission.Jobs)
            {
                if (job.Departure == plane.AirportIcao)
                {
                    if (job.Pax > 0)
                    {
                        Job childJob = job.GetChild();
                        paxStandbyLoadingSounds.AddRange(childJob.StandbyLoadingSound);
                        paxLoadingSounds.AddRange(childJob.LoadingSfx);
                        paxSoundRequired = true;
                        paxSoundPlayed = false;
                    }
                    else
                    {
                        cargoLoadingSounds.AddRange(job.GetChild().LoadingSfx);
                        cargoStandbyLoadingSounds.AddRange(job.GetChild().StandbyLoadingSound);
                        cargoSoundRequired = true;
                        cargoSoundPlayed = false;
                    }
                }
            }

            soundManagerInitialised = true;
        }

        //Add a 3D cargo object for the request at loading
        private void manageLoading3DCargo()
        {
            // Sets the per-category unit counts from jobs departing here, for add3DCargo to read.
            // Unlike AddJob, it uses GoodRef without a null check, so every such job's GoodId has
            // to resolve to a good.
            foreach (Job job in Mission.Jobs)
            {
                if (job.Departure == plane.AirportIcao)
                {
                    if (job.Type == EJobType.Cargo)
                    {
                        Job childJob = job.GetChild();
                        GoodRef goodRef = GoodRef.GetGoodById(childJob.GoodId);
                        int _weightToLoad = childJob.Weight;
                        int _unitsToLoad = (int)Math.Ceiling(_weightToLoad / goodRef.Unitweight);
                        cargoStandardRequired = _unitsToLoad;
                    }
                    else if (job.Type == EJobType.Deadline)
                    {
                        Job childJob = job.GetChild();
                        GoodRef goodRef = GoodRef.GetGoodById(childJob.GoodId);
                        int _weightToLoad = childJob.Weight;
                        int _unitsToLoad = (int)Math.Ceiling(_weightToLoad / goodRef.Unitweight);
                        cargoUrgentRequired = _unitsToLoad;
                    }
                    else if (job.Type == EJobType.Sensitive)
                    {
                        Job childJob = job.GetChild();
                        GoodRef goodRef = GoodRef.GetGoodById(childJob.GoodId);
                        int _weightToLoad = childJob.Weight;
                        int _unitsToLoad = (int)Math.Ceiling(_weightToLoad / goodRef.Unitweight);
                        cargoFragileRequired = _unitsToLoad;
                    }
                    else if (job.Type == EJobType.Dangerous)
                    {
                        Job childJob = job.GetChild();
                        GoodRef goodRef = GoodRef.GetGoodById(childJob.GoodId);
                        int _weightToLoad = childJob.Weight;
                        int _unitsToLoad = (int)Math.Ceiling(_weightToLoad / goodRef.Unitweight);
                        cargoDangerousRequired = _unitsToLoad;
                    }
                }
            }
            cargoManagerInitialised = true;
        }

        //Add a 3D cargo object for the request at unloading
        private void manageUnloading3DCargo()
        {
            // Same scan as manageLoading3DCargo, but for jobs arriving at the current airport. The
            // counts are zeroed first so categories from the departure do not show up again.
            cargoStandardRequired = 0;
            cargoUrgentRequired = 0;
            cargoFragileRequired = 0;
            cargoDangerousRequired = 0;

            foreach (Job job in Mission.Jobs)
            {
                if (job.Arrival == plane.AirportIcao)
                {
                    if (job.Type == EJobType.Cargo)
                    {
                        Job childJob = job.GetChild();
                        GoodRef goodRef = GoodRef.GetGoodById(childJob.GoodId);
                        int _weightToLoad = childJob.Weight;
                        int _unitsToLoad = (int)Math.Ceiling(_weightToLoad / goodRef.Unitweight);
                        cargoStandardRequired = _unitsToLoad;
                    }
                    else if (job.Type == EJobType.Deadline)
                    {
                        Job childJob = job.GetChild();
                        GoodRef goodRef = GoodRef.GetGoodById(childJob.GoodId);
                        int _weightToLoad = childJob.Weight;
                        int _unitsToLoad = (int)Math.Ceiling(_weightToLoad / goodRef.Unitweight);
                        cargoUrgentRequired = _unitsToLoad;
                    }
                    else if (job.Type == EJobType.Sensitive)
                    {
                        Job childJob = job.GetChild();
                        GoodRef goodRef = GoodRef.GetGoodById(childJob.GoodId);
                        int _weightToLoad = childJob.Weight;
                        int _unitsToLoad = (int)Math.Ceiling(_weightToLoad / goodRef.Unitweight);
                        cargoFragileRequired = _unitsToLoad;
                    }
                    else if (job.Type == EJobType.Dangerous)
                    {
                        Job childJob = job.GetChild();
                        GoodRef goodRef = GoodRef.GetGoodById(childJob.GoodId);
                        int _weightToLoad = childJob.Weight;
                        int _unitsToLoad = (int)Math.Ceiling(_weightToLoad / goodRef.Unitweight);
                        cargoDangerousRequired = _unitsToLoad;
                    }
                }
            }
            cargoManagerInitialised = true;
        }

        /// <summary>
        /// Unloading counterpart of manageLoadingSounds: collects standby and unloading effects of
        /// jobs arriving here and marks the pax or cargo cues as pending for evaluateUnloading.
        /// </summary>
        private void manageUnloadingSounds()
        {
            paxUnloadingSounds = new List<string>();
            cargoUnloadingSounds = new List<string>();

            foreach (Job job in Mission.Jobs)
            {
                if (job.Arrival == plane.AirportIcao)
                {
                    if (job.Pax > 0)
                    {
                        paxStandbyUnloadingSounds.AddRange(job.GetChild().StandbyUnloading);
                        paxUnloadingSounds.AddRange(job.GetChild().UnloadingSfx);
                        paxSoundRequired = true;
                        paxSoundPlayed = false;
                    }
                    else
                    {
                        cargoStandbyUnloadingSounds.AddRange(job.GetChild().StandbyUnloading);
                        cargoUnloadingSounds.AddRange(job.GetChild().UnloadingSfx);
                        cargoSoundRequired = true;
                        cargoSoundPlayed = false;
                    }
                }
            }

            soundManagerInitialised = true;
        }

        /// <summary>
        /// Entry point for each simulator sample. Global checks run first in a fixed order: menu
        /// detection, slew, teleport, sim rate, crash detection, wreck search, diversion events and
        /// failures. Slew and teleport reset the mission but do not return, so the rest of this
        /// call still runs; only the community sim-rate rule returns early. Regular missions then
        /// dispatch on Mission.Status and run consignes, the flight monitor and job evaluators;
        /// scenarized ones run their own evaluators outside the menu.
        /// </summary>
        public void Evaluate(SimconnectData scData, Plane plane)
        {
            // Each sample brings the current Plane, so every method below reads this refreshed
            // instance.
            this.plane = plane;

            // In MSFS 2024 we need to check is user is in Main Menu because position is saved in game
            if (_appController.GetSettings().IsMSFS2024)
            {
                // In the 2024 mode inMenu starts true and stays true until a sample carries a
                // radio frequency ident. Only then does menu detection begin, so an empty ident
                // before the flight is loaded is not taken as a return to the menu.
                if (!inMenu)
                {
                    detectMainMenu(scData);
                }
                else // in main menu
                {
                    if (scData.ConActviveFreqIdent.Length > 0)
                    {
                        inMenu = false; // we have a value so we are not in main menu
                    }
                }

            }
            else
            {
                detectMainMenu(scData);
            }

            // slew detection
            if (scData.Slew > 0 && (Mission.Status != EMissionStatus.Init || scenarizedMission) && !_appController.IsDevMode)
            {
                // Slew cancels any mission past Init and every scenarized one; Init is exempt, and
                // developer mode skips the check.
                _appController.NotifyIcon("Flight", "Slew mode detected, flight cancelled", "info", 100);
                _appController.AddLog(new Log("Slew mode detected, flight cancelled", ELogType.Failed));
                _appController.ResetMission();
                _appController.StopSounds();
                _appController.PlaySound("/Sounds/alert.mp3", false);
            }

            // teleportation detection
            if (detectTeleportation(scData) && (Mission.Status != EMissionStatus.Init || scenarizedMission) && !_appController.IsDevMode)
            {
                // A jump of more than 0.5 degrees between samples counts as teleportation, but it
                // cancels only outside the menu. In the 2024 mode the message names both menu and
                // teleport and always plays the alert; otherwise the alert plays only when the
                // plane is airborne.
                if (!inMenu)
                {
                    if (_appController.GetSettings().IsMSFS2024)
                    {
                        _appController.NotifyIcon("Flight", "MSFS Menu or Teleportation detected, flight cancelled", "info", 100);
                        _appController.AddLog(new Log("MSFS Menu or Teleportation detected", ELogType.Failed));
                        _appController.ResetMission();
                        _appController.StopSounds();
                        _appController.PlaySound("/Sounds/alert.mp3", false);
                    }
                    else
                    {
                        _appController.NotifyIcon("Flight", "Teleportation detected, flight cancelled", "info", 100);
                        _appController.AddLog(new Log("Teleportation detected, flight cancelled", ELogType.Failed));
                        _appController.ResetMission();
                        if (scData.OnGround < 1)
                        {
                            _appController.StopSounds();
                            _appController.PlaySound("/Sounds/alert.mp3", false);
                        }
                    }
                }
            }

            // Simrate 1/2, 1/4, 1/8, 1/16
            if (scData.Simrate > 1 && (Mission.Status != EMissionStatus.Init || scenarizedMission))
            {
                // Not not cheat in community
                if (plane.Source == EPlaneSourceType.community)
                {
                    // Community missions allow no time compression at all: any rate above 1 resets
                    // the mission and ends this call early.
                    _appController.NotifyIcon("Community event", "No Sim rate allowed on community event mission", "info", 100);
                    _appController.AddLog(new Log("No Sim rate allowed on community event mission", ELogType.Failed));
                    _appController.ResetMission();
                    _appController.PlaySound("/Sounds/alert.mp3", false);
                    return;
                }

                // A sim rate above 1 lowers SimRateDiscount to its factor unless it is already
                // lower, so 4x then 2x keeps 0.6. Rates other than 2, 4, 8 and 16 leave it
                // unchanged.
                if (scData.Simrate == 2 && SimRateDiscount > 0.75)
                {
                    SimRateDiscount = 0.75;
                }
                else if (scData.Simrate == 4 && SimRateDiscount > 0.6)
                {
                    SimRateDiscount = 0.6;
                }
                else if (scData.Simrate == 8 && SimRateDiscount > 0.5)
                {
                    SimRateDiscount = 0.5;
                }
                else if (scData.Simrate == 16 && SimRateDiscount > 0.35)
                {
                    SimRateDiscount = 0.35;
                }
            }

            //Crash Detection deactivation
            if (scData.CrashDetection == 0 && Mission.Status == EMissionStatus.InFlight && CrashDetection == true)
            {
                // Checked only in flight and only while CrashDetection is still true, so the
                // warning is logged once.
                _appController.AddLog(new Log("MSFS crash detection deactivated, XP reduced ", ELogType.Warning));
                CrashDetection = false;
            }

            // Wreck mission
            Wreck wreck = _appController.GetWreck();
            // The wreck search runs only for planes whose Source is neither freelance nor
            // community and only for players who are not Workers; wreck.Status true means it was
            // already found.
            if (wreck != null && !wreck.Status && plane.Source != EPlaneSourceType.freelance && !(plane.Source == EPlaneSourceType.community))
            {
                if (!_appController.GetPlayer().Worker)
                {
                    evaluateWreck(scData);
                }
            }

            //Event handler
            if (eventsPossible && Mission.Status == EMissionStatus.InFlight && Mission.Jobs.Count > 0)
            {
                // Events need the engine-start roll, the InFlight status and at least one job.
                // evaluateEvent runs on every sample until it starts or cancels an event.
                if (!eventStarted && !eventCancelled)
                {
                    evaluateEvent(scData);
                }
            }

            // Failure monitor Real Time
            if (failurePossible && Mission.Status == EMissionStatus.InFlight)
            {
                // While a failure is planned and the plane is in flight, the stuck rudder,
                // throttle and trim values are written again on every sample, so once a toggle is
                // set the pilot's inputs cannot undo it. evaluateFailure then decides whether the
                // planned failure fires.
                if (plane.ToggleRudderFailure)
                {
                    _appController.PushSimconnectValue("RUDDER POSITION", "Position", 0.5);
                }
                if (plane.ToggleEngThrotleFailure)
                {
                    _appController.PushSimconnectValue("GENERAL ENG THROTTLE LEVER POSITION:1", "Percent", 0);
                }
                if (plane.ToggleTrimFailure)
                {
                    _appController.PushSimconnectValue("ELEVATOR TRIM POSITION", "Radians", 0.5);
                }
                evaluateFailure(scData);
            }

            // Failure monitor on ground
            if (failurePossible && Mission.Status == EMissionStatus.Init)
            {
                // In Init with failures armed and FailType still NONE, a worn plane fails on its
                // own: engine status 25 or less fails at 50 kt airspeed, hull status 25 or less at
                // 500 ft AGL. Setting FailType to 3 keeps either from firing twice.
                if (plane.StatusEngine <= 25)
                {
                    if (FailType == (int)ENUM_FAIL_TYPE.NONE && plane.AirSpeed >= 50)
                    {
                        FailType = 3; // failure triggered
                        eventFailureCollision();
                        _appController.AddLog(new Log("Engine status to low: engine failure, repair your engine", ELogType.Failed));
                    }

                }

                if (plane.StatusHull <= 25)
                {
                    if (FailType == (int)ENUM_FAIL_TYPE.NONE && scData.AltAgl >= 500)
                    {
                        FailType = 3; // failure triggered
                        eventFailureDebris();
                        _appController.AddLog(new Log("Hull status to low: rudder failure, repair your hull", ELogType.Failed));
                    }

                }
            }

            // ScenarizedMission vs Freelance machanisme
            if (!scenarizedMission)
            {
                // Regular and freelance missions run the status machine. Each status has one
                // evaluate method, and that method advances Mission.Status itself when its step is
                // done.
                if (!inMenu)
                {
                    detectMainMenu(scData);
                }

                switch (Mission.Status)
                {
                    case EMissionStatus.Init:
                        // In the 2024 mode Init waits for a radio frequency ident, so the crew and
                        // fuel checks start only once the ident is present.
                        if (_appController.GetSettings().IsMSFS2024)
                        {
                            if (scData.ConActviveFreqIdent.Length > 0)
                            {
                                evaluateOnInit(scData);
                            }
                        }
                        else
                        {
                            evaluateOnInit(scData);
                        }
                        break;
                    case EMissionStatus.ParkingStart:
                        evaluateOnParkingStart(scData);
                        break;
                    case EMissionStatus.WaitingEngineStart:
                        evaluateWaitingEngineStart(scData);
                        break;
                    case EMissionStatus.WaitingTakeoff:
                        evaluateWaitingTakeoff(scData);
                        break;
                    case EMissionStatus.InFlight:
                        evaluateInFlight(scData);
                        break;
                    case EMissionStatus.LandingFinal:
                        evaluateWaitingEngineStop(scData);
                        break;
                    case EMissionStatus.Unloading:
                        evaluateUnloading(scData);
                        break;
                    case EMissionStatus.Finished:
                        evaluateMissionCompletion(scData);
                        break;
                }
                // all mission, independant status
                evaluateConsignes(scData);
                // The flight monitor and job evaluators run after the status step on every sample,
                // whatever the status, just as consignes do above.
                evaluateFlight(scData);
                evaluateSpecific(scData);
            }
            else
            {
                // Scenarized missions skip the status machine. Outside the menu they only watch
                // for a crash and run their single job evaluator.
                if (!isInMainMenu(scData))
                {
                    _appController.BackMSFSMenuShown = false;
                    evaluateScenarizedFlight(scData);
                    evaluateScenarizedMission(scData);
                }
            }
        }

        /// <summary>
        /// Turns flight monitor findings into log warnings, security maluses and crash handling. A
        /// mission made of a single WildFire job is exempt from all of it. Overspeed, G-force and
        /// stall set malusSecu and show the fear status, which costs satisfaction on every pax
        /// timer tick until a security service has been in effect for 10 bonus ticks.
        /// </summary>
        private void evaluateFlight(SimconnectData scData)
        {
            if (Mission.Jobs.Count == 1 && Mission.Jobs[0].Type == EJobType.WildFire)
            {
                return;
            }

            List<EFlightMonitorElement> flightAnomalyElements = flightMonitor.Evaluate(scData, plane, Mission.Status);
            foreach (EFlightMonitorElement flightAnomalyElement in flightAnomalyElements)
            {
                switch (flightAnomalyElement)
                {
                    case EFlightMonitorElement.LandingLights:
                        // Qualifications E and F get the under-10000 ft wording and others get the
                        // takeoff and landing wording; the rule itself is checked in
                        // FlightMonitor.
                        if (plane.Model.Qualification == "E" || plane.Model.Qualification == "F")
                        {
                            _appController.AddLog(new Log("Landing lights off under 10000 ft", ELogType.Warning));
                        }

                        else
                        { 
                        _appController.AddLog(new Log("Landing lights off during takeoff/landing", ELogType.Warning));
                        }
                        break;
                    case EFlightMonitorElement.Taxi:
                        _appController.AddLog(new Log("Taxi speed > 30 kt", ELogType.Warning));
                        break;
                    case EFlightMonitorElement.SpeedLimit:
                        _appController.AddLog(new Log("speed > 250 under FL100", ELogType.Warning));
                        break;
                    case EFlightMonitorElement.Overspeed:
                        _appController.AddLog(new Log("Overspeed", ELogType.Warning));
                        malusSecu = true;
                        _appController.UpdatePaxStatusUI(EPaxStatus.Fear, EPaxStatus.None);
                        break;
                    case EFlightMonitorElement.GForce:
                        _appController.AddLog(new Log("G-force to high", ELogType.Warning));
                        malusSecu = true;
                        _appController.UpdatePaxStatusUI(EPaxStatus.Fear, EPaxStatus.None);
                        break;
                    case EFlightMonitorElement.RecognitionLights:
                        _appController.AddLog(new Log("Beacon or strobe were off while engine running", ELogType.Warning));
                        break;
                    case EFlightMonitorElement.Stall:
                        _appController.AddLog(new Log("Stall", ELogType.Warning));
                        malusSecu = true;
                        _appController.UpdatePaxStatusUI(EPaxStatus.Fear, EPaxStatus.None);
                        break;
                    // A crash sets Status to Crash, which no case in Evaluate handles, then hands
                    // off by source: freelance and community planes end their job as Crashed, and
                    // other planes first remove a towed banner, then call Crash(false).
                    case EFlightMonitorElement.Crash:
                        Mission.Status = EMissionStatus.Crash;
                        if (plane.Source == EPlaneSourceType.freelance)
                        {
                            _appController.EndFreelanceJob(EJobStatus.Crashed);
                        }
                        else if (plane.Source == EPlaneSourceType.community)
                        {
                            _appController.EndCommunityJob(EJobStatus.Crashed, this.Mission.Jobs[0]);
                        }
                        else
                        {
                            if (this.Mission.Jobs.Count == 1 && this.Mission.Jobs[0].Type == EJobType.BannerTow)
                            {
                                _appController.RemoveSimconnectObject(EScObject.BannerID, EDATA_REQUEST_ID7.REQUEST_BANNER);
                            }
                            _appController.Crash(false);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Scenarized flights use the monitor only for crashes. They always pass InFlight so its
        /// checks run whatever Mission.Status holds, and every other finding is ignored.
        /// </summary>
        private void evaluateScenarizedFlight(SimconnectData scData)
        {
            List<EFlightMonitorElement> flightAnomalyElements = flightMonitor.Evaluate(scData, plane, EMissionStatus.InFlight);
            foreach (EFlightMonitorElement flightAnomalyElement in flightAnomalyElements)
            {
                switch (flightAnomalyElement)
                {
                    case EFlightMonitorElement.Crash:
                        _appController.Crash(false);
                        break;
                }
            }
        }

        /// <summary>
        /// Pre-flight gate in Init. For planes that are neither freelance nor community it loads
        /// attendants and copilot and enforces crew rules; then every plane needs fuel, and hull
        /// and engine status above 10. A failing rule shows its dialog once and returns, so the
        /// check repeats each sample until it passes. When all pass, a trigger plays the greeting,
        /// and once that sound ends the status moves to ParkingStart.
        /// </summary>
        private void evaluateOnInit(SimconnectData scData)
        {
            _appController.BackMSFSMenuShown = false;
            _appController.RemoveAllmissionPlots();
            firstTitlePlane = scData.Title;
            if (plane.Source != EPlaneSourceType.freelance && !(plane.Source == EPlaneSourceType.community))
            {
                // FA1 and FA2 are rebuilt from the player's plane on every Init sample, so an
                // attendant assigned in the hangar in the meantime is picked up on the next call.
                paxNumber = plane.getJobsPassengers();
                (ECrewType type, int faAt1Id, int faAt2Id) = _appController.GetPlayer().Plane.GetFA();

                if (type == ECrewType.Attendent)
                {
                    if (faAt1Id != 0)
                    {
                        FA1 = new StaffFlightAttendant(faAt1Id, _appController.GetSettings().IsMSFS2024);
                    }

                    if (faAt2Id != 0)
                    {
                        FA2 = new StaffFlightAttendant(faAt2Id, _appController.GetSettings().IsMSFS2024);
                    }
                }

                //checkfrom 50 pax
                if (paxNumber >= 50 && paxNumber < 100 && FA1 == null && FA2 == null && !dialogShownFA)
                {
                    // Attendant rule: 50 to 99 passengers need at least one attendant, 100 or more
                    // need both. The first failing sample shows the dialog and returns; later
                    // samples skip the dialog and leave faMatched false until one of the branches
                    // below finds the required attendants and sets it true.
                    faMatched = false;
                    dialogShownFA = true;
                    _appController.showDialogInfo("Aircraft flight attendants", "Pax > 50, you must assign at least one flight attendant");
                    _appController.AddLog(new Log("Pax > 50, you must assign at least one flight attendant", ELogType.Warning));
                    _appController.StopSounds();
                    _appController.PlaySound("/Sounds/alert.mp3", false);
                    return;
                }
                else if (paxNumber >= 100 && (FA1 == null || FA2 == null) && !dialogShownFA)
                {
                    faMatched = false;
                    dialogShownFA = true;
                    _appController.showDialogInfo("Aircraft flight attendants", "Pax > 100, you must assign two flight attendants");
                    _appController.AddLog(new Log("Pax > 100, you must assign two flight attendants", ELogType.Warning));
                    _appController.StopSounds();
                    _appController.PlaySound("/Sounds/alert.mp3", false);
                    return;
                }
                else if (paxNumber >= 100 && FA1 != null && FA2 != null)
                {
                    faMatched = true;
                }
                else if (paxNumber >= 50 && paxNumber < 100 && (FA1 != null || FA2 != null))
                {
                    faMatched = true;
                }

                (ECrewType typePilot, int staffid) = plane.GetCoPilot();
                // Only an AI pilot in the copilot seat becomes CoPilot; any other crew type leaves
                // it as it was.
                if (typePilot == ECrewType.AiPilot)
                {
                    CoPilot = new StaffPilot(staffid, _appController.GetSettings().IsMSFS2024);
                }
                // The dialog uses the model's CoPilotRequired flag, while recovery needs a
                // MaxTakeoffWeight of at least 12500 together with an AI copilot. After the
                // one-time dialog, copilotMatch stays false until both of these hold.
                if (plane.Model.CoPilotRequired && !dialogShownCopilot)
                {
                    copilotMatch = false;
                    dialogShownCopilot = true;
                    _appController.showDialogInfo("Aircraft copilot", "Plane with MTOW>12500lbs requires a copilot");
                    _appController.AddLog(new Log("Plane with MTOW>12500lbs requires a copilot", ELogType.Warning));
                    _appController.StopSounds();
                    _appController.PlaySound("/Sounds/alert.mp3", false);
                    return;
                }
                else if (plane.Model.MaxTakeoffWeight >= 12500 && CoPilot != null)
                {
                    copilotMatch = true;
                }
            }
            else
            {
                copilotMatch = true;
                faMatched = true;
            }

            // The fuel and status checks apply to every source. They return without touching the
            // status, so Init repeats them on each sample, and dialogShown limits the dialog to
            // one showing.
            if (plane.Fuel == 0)
            {
                if (!dialogShown)
                {

                    dialogShown = true;
                    _appController.showDialogInfo("Aircraft fuel", "Your aircraft has no fuel, please add some fuel in the hangar");
                    _appController.AddLog(new Log("Your aircraft has no fuel, please add some fuel in the hangar", ELogType.Warning));
                    _appController.StopSounds();
                    _appController.PlaySound("/Sounds/alert.mp3", false);
                }
                return;
            }
            else if (plane.StatusHull <= 10 || plane.StatusEngine <= 10)
            {
                if (!dialogShown)
                {

                    dialogShown = true;
                    _appController.showDialogInfo("Flight control", "Your aircraft hull or engine status is too\rlow to fly. Please repair it in the hangar");
                    _appController.AddLog(new Log("Your aircraft hull or engine status is too\rlow to fly. Please repair it in the hangar", ELogType.Warning));
                    _appController.StopSounds();
                    _appController.PlaySound("/Sounds/alert.mp3", false);
                }
                return;
            }
            else if (copilotMatch && faMatched && scData.ParkingBrake > 0 && !soundPlayed && !_appController.GetSettings().ManualStart || (plane.ActionTrigger && !soundPlayed) || ((plane.Source == EPlaneSourceType.freelance || plane.Source == EPlaneSourceType.community) && !soundPlayed && !_appController.GetSettings().ManualStart))
            {
                // The condition above reads as three alternatives, because && binds tighter than
                // ||: crew matched with parking brake set and no manual start, or the action
                // button pressed, or a freelance or community plane without manual start. Each
                // also needs !soundPlayed, so the greeting is triggered once.
                messageShown = true;
                ActionDone();
                // Only planes that are neither freelance nor community hear the greeting, so for
                // the other two the check below can advance as soon as no other sound is playing.
                if (plane.Source != EPlaneSourceType.freelance && !(plane.Source == EPlaneSourceType.community)) { _appController.PlaySound(helloSounds, 3000); }
                soundPlayed = true;
                _appController.AddLog(new Log("Crew matching plane", ELogType.Success));
            }

            // Prompt path when no start trigger fired: the crew is fine but the brakes are
            // released or manual start is on, so the user is told what to do and the action button
            // is armed; messageShown keeps it to one prompt.
            if (copilotMatch && faMatched && (scData.ParkingBrake == 0 || _appController.GetSettings().ManualStart) && !messageShown)
            {
                _appController.AddLog(new Log(_appController.GetSettings().ManualStart ? "Use the Action Button to start the flight" : "Set your parking brakes or use the Action Button to start the flight", ELogType.Warning));
                AwaitAction();
                messageShown = true;
            }

            // The move to ParkingStart waits for the greeting to finish. Both latches are cleared
            // so ParkingStart can play its own cue and later prompts can show again.
            if (!_appController.IsSoundActive() && soundPlayed)
            {
                soundPlayed = messageShown = false;
                Mission.Status = EMissionStatus.ParkingStart;
                _appController.AddLog(new Log("Welcome aboard pilot.", ELogType.Info));
                // With CargoObject on and no scan done yet, props for departing jobs are placed
                // here. scData.Heading is multiplied by 180/π to give the degrees add3DCargo
                // expects.
                if (_appController.GetSettings().CargoObject)
                {
                    if (!cargoManagerInitialised)
                    {
                        this.remove3DCargo();
                        this.manageLoading3DCargo();
                        this.add3DCargo(scData.Heading * 180 / Math.PI, scData.VisualModelRadius, scData.Latitude, scData.Longitude, true);
                    }
                }
            }
        }

        /// <summary>
        /// Spawns a worker, a forklift and a cargo pile for each category with a nonzero count,
        /// each group offset from the plane at its own bearing relative to the heading. The offset
        /// is 0.00002 degrees per unit of model radius. The pile comes from the loading or
        /// unloading list at an index set by the unit count: 1–5 gives 0, 6–10 gives 1, 11–15 gives
        /// 2, above 15 gives 3.
        /// </summary>
        private void add3DCargo(double headingDegre, double visualModelRadius, double latitude, double longitude, Boolean loading = true)
        {
            Location locationStandardCargo = new Location(0, 0);
            Location locationUrgentCargo = new Location(0, 0);
            Location locationDangerousCargo = new Location(0, 0);
            Location locationFragileCargo = new Location(0, 0);
            Location locationFlammableCargo = new Location(0, 0);

            double radius = visualModelRadius;
            // A radius of 1 or less is replaced by 5, which gives a minimum offset of 0.0001
            // degrees.
            if (radius <= 1)
            {
                radius = 5;
            }

            // Standard cargo : 0
            if (cargoStandardRequired > 0)
            {
                double headingCargoMultiplierRight = 145;
                double factorLocation = 0.00002;
                // The bearing 145° clockwise from the nose becomes a math angle measured from
                // east. At heading 0 that is 90 - 145 = -55°, so sin gives a northward factor of
                // -0.82 and cos an eastward factor of 0.57, each times 0.00002 * radius. With
                // radius 20 the pile sits about 0.00033 degrees south and 0.00023 degrees east.
                double _angle = Math.PI / 180 * (90 - (headingDegre + headingCargoMultiplierRight)); // convert in radian then calcul normal angle
                double latitudeOffset = Math.Sin(_angle) * factorLocation * radius;
                double longitudeOffset = Math.Cos(_angle) * factorLocation * radius;
                locationStandardCargo = new Location(latitude + latitudeOffset, longitude + longitudeOffset);
                // For standard cargo the worker and forklift are spawned only when the loading
                // list has entries; the other categories spawn them first and check the list only
                // for the pile.
                if (Msfs.StandardCargoLoading.Count() > 0)
                {
                    _appController.Add3dObject("Marshaller_Female_Summer_African", EDATA_REQUEST_ID7.REQUEST_WORKER, true, locationStandardCargo);
                    _appController.Add3dObject("Neoflycargo_forklift_01", EDATA_REQUEST_ID7.REQUEST_FORKLIFT, true, locationStandardCargo);
                    if (cargoStandardRequired <= 5)
                    {
                        string cargoInstruction = Msfs.StandardCargoLoading[0];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.StandardCargoUnloading[0];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_STANDARDCARGO, true, locationStandardCargo);
                    }
                    else if (cargoStandardRequired <= 10)
                    {
                        string cargoInstruction = Msfs.StandardCargoLoading[1];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.StandardCargoUnloading[1];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_STANDARDCARGO, true, locationStandardCargo);
                    }
                    else if (cargoStandardRequired <= 15)
                    {
                        string cargoInstruction = Msfs.StandardCargoLoading[2];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.StandardCargoUnloading[2];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_STANDARDCARGO, true, locationStandardCargo);
                    }
                    else if (cargoStandardRequired > 15)
                    {
                        string cargoInstruction = Msfs.StandardCargoLoading[3];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.StandardCargoUnloading[3];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_STANDARDCARGO, true, locationStandardCargo);
                    }
                }
            }

            // Fragile cargo : 1
            if (cargoFragileRequired > 0)
            {
                // Fragile props sit 215° clockwise from the nose, behind the plane on the left,
                // using the second worker and forklift request ids.
                double headingCargoMultiplierRight = 215;
                double factorLocation = 0.00002;
                double _angle = Math.PI / 180 * (90 - (headingDegre + headingCargoMultiplierRight)); // convert in radian then calcul normal angle
                double latitudeOffset = Math.Sin(_angle) * factorLocation * radius;
                double longitudeOffset = Math.Cos(_angle) * factorLocation * radius;
                locationFragileCargo = new Location(latitude + latitudeOffset, longitude + longitudeOffset);
                _appController.Add3dObject("Marshaller_Female_Summer_African", EDATA_REQUEST_ID7.REQUEST_WORKER2, true, locationFragileCargo);
                _appController.Add3dObject("Neoflycargo_forklift_01", EDATA_REQUEST_ID7.REQUEST_FORKLIFT2, true, locationFragileCargo);
                if (Msfs.FragileCargoLoading.Count() > 0)
                {
                    if (cargoFragileRequired <= 5)
                    {
                        string cargoInstruction = Msfs.FragileCargoLoading[0];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.FragileCargoUnloading[0];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_FRAGILECARGO, true, locationFragileCargo);
                    }
                    else if (cargoFragileRequired <= 10)
                    {
                        string cargoInstruction = Msfs.FragileCargoLoading[1];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.FragileCargoUnloading[1];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_FRAGILECARGO, true, locationFragileCargo);
                    }
                    else if (cargoFragileRequired <= 15)
                    {
                        string cargoInstruction = Msfs.FragileCargoLoading[2];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.FragileCargoUnloading[2];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_FRAGILECARGO, true, locationFragileCargo);
                    }
                    else if (cargoFragileRequired > 15)
                    {
                        string cargoInstruction = Msfs.FragileCargoLoading[3];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.FragileCargoUnloading[3];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_FRAGILECARGO, true, locationFragileCargo);
                    }
                }
            }

            // Urgent cargo : 2
            if (cargoUrgentRequired > 0)
            {
                // Urgent props sit 100° from the nose, on the right just behind the wing line,
                // using the third worker and forklift ids.
                double headingCargoMultiplierRight = 100;
                double factorLocation = 0.00002;
                double _angle = Math.PI / 180 * (90 - (headingDegre + headingCargoMultiplierRight)); // convert in radian then calcul normal angle
                double latitudeOffset = Math.Sin(_angle) * factorLocation * radius;
                double longitudeOffset = Math.Cos(_angle) * factorLocation * radius;
                locationUrgentCargo = new Location(latitude + latitudeOffset, longitude + longitudeOffset);
                _appController.Add3dObject("Marshaller_Female_Summer_African", EDATA_REQUEST_ID7.REQUEST_WORKER3, true, locationUrgentCargo);
                _appController.Add3dObject("Neoflycargo_forklift_01", EDATA_REQUEST_ID7.REQUEST_FORKLIFT3, true, locationUrgentCargo);
                if (Msfs.UrgentCargoLoading.Count() > 0)
                {
                    if (cargoUrgentRequired <= 5)
                    {
                        string cargoInstruction = Msfs.UrgentCargoLoading[0];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.UrgentCargoUnloading[0];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_URGENTCARGO, true, locationUrgentCargo);
                    }
                    else if (cargoUrgentRequired <= 10)
                    {
                        string cargoInstruction = Msfs.UrgentCargoLoading[1];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.UrgentCargoUnloading[1];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_URGENTCARGO, true, locationUrgentCargo);
                    }
                    else if (cargoUrgentRequired <= 15)
                    {
                        string cargoInstruction = Msfs.UrgentCargoLoading[2];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.UrgentCargoUnloading[2];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_URGENTCARGO, true, locationUrgentCargo);
                    }
                    else if (cargoUrgentRequired > 15)
                    {
                        string cargoInstruction = Msfs.UrgentCargoLoading[3];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.UrgentCargoUnloading[3];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_URGENTCARGO, true, locationUrgentCargo);
                    }
                }
            }

            // Dangerous cargo : 3
            if (cargoDangerousRequired > 0)
            {
                // Dangerous props sit 250° from the nose, on the left just aft, with a hazard-suit
                // worker instead of the marshaller used elsewhere.
                double headingCargoMultiplierRight = 250;
                double factorLocation = 0.00002;
                double _angle = Math.PI / 180 * (90 - (headingDegre + headingCargoMultiplierRight)); // convert in radian then calcul normal angle
                double latitudeOffset = Math.Sin(_angle) * factorLocation * radius;
                double longitudeOffset = Math.Cos(_angle) * factorLocation * radius;
                locationDangerousCargo = new Location(latitude + latitudeOffset, longitude + longitudeOffset);
                _appController.Add3dObject("Neoflycargo_biohazardsuit_01", EDATA_REQUEST_ID7.REQUEST_WORKER4, true, locationDangerousCargo);
                _appController.Add3dObject("Neoflycargo_forklift_01", EDATA_REQUEST_ID7.REQUEST_FORKLIFT4, true, locationDangerousCargo);
                if (Msfs.DangerousCargoLoading.Count() > 0)
                {
                    if (cargoDangerousRequired <= 5)
                    {
                        string cargoInstruction = Msfs.DangerousCargoLoading[0];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.DangerousCargoUnloading[0];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_DANGEROUSCARGO, true, locationDangerousCargo);
                    }
                    else if (cargoDangerousRequired <= 10)
                    {
                        string cargoInstruction = Msfs.DangerousCargoLoading[1];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.DangerousCargoUnloading[1];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_DANGEROUSCARGO, true, locationDangerousCargo);
                    }
                    else if (cargoDangerousRequired <= 15)
                    {
                        string cargoInstruction = Msfs.DangerousCargoLoading[2];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.DangerousCargoUnloading[2];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_DANGEROUSCARGO, true, locationDangerousCargo);
                    }
                    else if (cargoDangerousRequired > 15)
                    {
                        string cargoInstruction = Msfs.DangerousCargoLoading[3];
                        if (!loading)
                        {
                            cargoInstruction = Msfs.DangerousCargoUnloading[3];
                        }
                        _appController.Add3dObject(cargoInstruction, EDATA_REQUEST_ID7.REQUEST_DANGEROUSCARGO, true, locationDangerousCargo);
                    }
                }
            }
        }

        /// <summary>
        /// Loading step. With one job it plays that job's start and loading cues once, boards
        /// passengers and places props. With several jobs it plays a standby cue, then the
        /// collected pax and cargo lists. When every queued cue has played and no sound is active,
        /// it moves to WaitingEngineStart, seeds PaxSatisfaction and starts the cabin timers if
        /// passengers are aboard.
        /// </summary>
        private void evaluateOnParkingStart(SimconnectData scData)
        {
            // A jump to another airport while parked ends the mission or returns to the menu; see
            // detectLocationChange.
            detectLocationChange(scData);

            if (Plane.Source != EPlaneSourceType.freelance && !(Plane.Source == EPlaneSourceType.community)) { _appController.UpdateBriefingPayloadStatusBar(); }

            // The cue lists are built once per stop, on the first ParkingStart sample.
            if (!soundManagerInitialised)
            {
                manageLoadingSounds();
            }

            // All cue logic waits for silence, so each cue starts only after the previous one has
            // ended.
            if (!_appController.IsSoundActive())
            {
                if (Mission.Jobs.Count == 1)
                {
                    if (!soundPlayed)
                    {
                        _appController.PlaySound(Mission.Jobs[0].GetChild().StartMissionSounds, 5000);

                        if (Mission.Jobs[0].Departure == plane.AirportIcao)
                        {
                            _appController.PlaySound(Mission.Jobs[0].GetChild().StandbyLoadingSound, false);
                            _appController.PlaySound(Mission.Jobs[0].GetChild().LoadingSfx, 2000);
                        }

                        if (plane.getJobsPassengers() > 0)
                        {
                            _appController.AddLog(new Log("Boarding passengers", ELogType.Info));
                            foreach (Job jobSpe in plane.GetJobs()) { _appController.GeneratePax(jobSpe); }
                        }

                        // The single-job path sets all three Played flags at once, because all of
                        // its cues were issued together above.
                        cargoSoundPlayed = paxSoundPlayed = soundPlayed = true;
                        if (_appController.GetSettings().CargoObject)
                        {
                            if (!cargoManagerInitialised && Mission.Jobs[0].Pax == 0)
                            {
                                this.remove3DCargo();
                                this.manageLoading3DCargo();
                                this.add3DCargo(scData.Heading * 180 / Math.PI, scData.VisualModelRadius, scData.Latitude, scData.Longitude, true);
                            }
                        }
                    }                    
                }
                else
                {
                    // With several jobs the standby cue opens the sequence, and soundPlayed marks
                    // it as issued so it is not repeated.
                    if (!soundPlayed && (paxSoundRequired || cargoSoundRequired))
                    {
                        _appController.PlaySound(standbySounds, false);
                        soundPlayed = true;
                    }

                    if (paxSoundRequired && !paxSoundPlayed)
                    {
                        _appController.AddLog(new Log("Boarding passengers", ELogType.Info));
                        _appController.PlaySound(paxLoadingSounds.ToArray(), false);
                        paxSoundPlayed = true;
                        // Add passenger
                        if (plane.getJobsPassengers() > 0)
                        {
                            foreach (Job job in plane.GetJobs()) { _appController.GeneratePax(job); }
                        }
                    }

                    if (cargoSoundRequired && !cargoSoundPlayed)
                    {
                        _appController.AddLog(new Log("Loading cargo", ELogType.Info));
                        _appController.PlaySound(cargoLoadingSounds.ToArray(), false);

                        if (_appController.GetSettings().CargoObject)
                        {
                            if (!cargoManagerInitialised)
                            {
                                this.remove3DCargo();
                                this.manageLoading3DCargo();
                                this.add3DCargo(scData.Heading * 180 / Math.PI, scData.VisualModelRadius, scData.Latitude, scData.Longitude, true);
                            }
                        }
                        cargoSoundPlayed = true;
                    }
                }

                // With nothing to load there is no cue to wait for, so the step counts as played.
                if (!cargoSoundRequired && !paxSoundRequired)
                {
                    soundPlayed = true;
                }

                // Completion needs both categories played, silence and soundPlayed, so the last
                // loading effect has finished before engine start is offered.
                if (paxSoundPlayed && cargoSoundPlayed && !_appController.IsSoundActive() && soundPlayed)
                {
                    soundPlayed = false;
                    Mission.Status = EMissionStatus.WaitingEngineStart;
                    _appController.AddLog(new Log("Ready for engine start", ELogType.Success));
                    // The loading props are removed as the status changes, so they do not stay at
                    // the stand through engine start.
                    this.remove3DCargo();
                    if (plane.getJobsPassengers() > 0)
                    {
                        int _paxSkill = 0;
                        if (FA1 != null && FA2 != null)
                        {
                            _paxSkill = (FA1.AiFlightAt.PaxSkill + FA2.AiFlightAt.PaxSkill) / 2;
                        }
                        else if (FA1 != null)
                        {
                            _paxSkill = FA1.AiFlightAt.PaxSkill;
                        }
                        else if (FA2 != null)
                        {
                            _paxSkill = FA2.AiFlightAt.PaxSkill;
                        }

                        // The seed is 30 plus a third of the attendant pax skill, in integer math:
                        // two attendants with skills 4 and 5 average to 4, giving 30 + 1 = 31;
                        // with no attendant it is 30.
                        PaxSatisfaction = 30 + (_paxSkill / 3);
                        _appController.UpdatePaxSatisfactionUI(PaxSatisfaction);

                        int numberOfAvailabeFA = 0;
                        if (FA1 != null && !FA1.IsBusy)
                        {
                            numberOfAvailabeFA += 1;
                        }

                        if (FA2 != null && !FA2.IsBusy)
                        {
                            numberOfAvailabeFA += 1;
                        }

                        _appController.UpdateFAAvailableUI(numberOfAvailabeFA);


                        // Timers are created on the first leg and only restarted afterwards, so
                        // each Elapsed handler is attached once however many legs the controller
                        // runs.
                        if (paxTimer == null)
                        {
                            paxTimer = new System.Timers.Timer(1000 * 60); // 1 minute
                                                                           //Hook up the Elapsed event for the timer. 
                            paxTimer.Elapsed += onTimedEventTimerPax;
                            paxTimer.AutoReset = true;
                            paxTimer.Enabled = true;
                        }
                        else
                        {
                            paxTimer.Start();
                        }

                        if (malusTimer == null)
                        {
                            // Random.Next's upper bound is exclusive, so the malus interval falls
                            // between 600000 and 899999 ms and stays fixed for the life of the
                            // timer.
                            int malusTime = Rng.Random.Next(10 * 60 * 1000, 15 * 60 * 1000); // 10-15 minutes
                            malusTimer = new System.Timers.Timer(malusTime);
                            //Hook up the Elapsed event for the timer. 
                            malusTimer.Elapsed += onTimedEventTimerMalus;
                            malusTimer.AutoReset = true;
                            malusTimer.Enabled = true;
                        }
                        else
                        {
                            malusTimer.Start();
                        }

                        if (bonusTimer == null)
                        {
                            bonusTimer = new System.Timers.Timer(1000 * 60); // 1 minute
                            //Hook up the Elapsed event for the timer. 
                            bonusTimer.Elapsed += onTimedEventTimerBonus;
                            bonusTimer.AutoReset = true;
                            bonusTimer.Enabled = true;
                        }
                        else
                        {
                            bonusTimer.Start();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Removes every prop slot add3DCargo can fill, plus the flammable and empty cargo slots,
        /// whether or not they were spawned. Callers use it to clear the ground before a new spawn
        /// and when loading or unloading ends.
        /// </summary>
        private void remove3DCargo()
        {
            _appController.RemoveSimconnectObject(EScObject.StandardCargoID, EDATA_REQUEST_ID7.REQUEST_STANDARDCARGO);
            _appController.RemoveSimconnectObject(EScObject.FragileCargoID, EDATA_REQUEST_ID7.REQUEST_FRAGILECARGO);
            _appController.RemoveSimconnectObject(EScObject.UrgentCargoID, EDATA_REQUEST_ID7.REQUEST_URGENTCARGO);
            _appController.RemoveSimconnectObject(EScObject.FlammableCargoID, EDATA_REQUEST_ID7.REQUEST_FLAMMABLECARGO);
            _appController.RemoveSimconnectObject(EScObject.DangerousCargoID, EDATA_REQUEST_ID7.REQUEST_DANGEROUSCARGO);
            _appController.RemoveSimconnectObject(EScObject.EmptyCargo1ID, EDATA_REQUEST_ID7.REQUEST_EMPTYCARGO1);
            _appController.RemoveSimconnectObject(EScObject.EmptyCargo2ID, EDATA_REQUEST_ID7.REQUEST_EMPTYCARGO2);
            _appController.RemoveSimconnectObject(EScObject.WorkerID, EDATA_REQUEST_ID7.REQUEST_WORKER);
            _appController.RemoveSimconnectObject(EScObject.ForkliftID, EDATA_REQUEST_ID7.REQUEST_FORKLIFT);
            _appController.RemoveSimconnectObject(EScObject.WorkerID2, EDATA_REQUEST_ID7.REQUEST_WORKER2);
            _appController.RemoveSimconnectObject(EScObject.ForkliftID2, EDATA_REQUEST_ID7.REQUEST_FORKLIFT2);
            _appController.RemoveSimconnectObject(EScObject.WorkerID3, EDATA_REQUEST_ID7.REQUEST_WORKER3);
            _appController.RemoveSimconnectObject(EScObject.ForkliftID3, EDATA_REQUEST_ID7.REQUEST_FORKLIFT3);
            _appController.RemoveSimconnectObject(EScObject.WorkerID4, EDATA_REQUEST_ID7.REQUEST_WORKER4);
            _appController.RemoveSimconnectObject(EScObject.ForkliftID4, EDATA_REQUEST_ID7.REQUEST_FORKLIFT4);
        }

        /// <summary>
        /// Parked and waiting for engine start. It clears props left from job changes once sound is
        /// quiet, plays the loading-finished cue, seeds the cabin score if the loading step did
        /// not, and boards late attendants. When every engine runs it starts the flight clock,
        /// takes the starting fuel, rolls this leg's failure and event plans, and moves to
        /// WaitingTakeoff.
        /// </summary>
        private void evaluateWaitingEngineStart(SimconnectData scData)
        {
            Settings settings = _appController.GetSettings();
            // Props from AddJob or RemoveJob are removed only once their cue has ended, so the
            // player sees them during the sound.
            if ((hasLoadedNewCargo || hasUnoadedNewCargo) && !_appController.IsSoundActive())
            {
                this.remove3DCargo();
                hasLoadedNewCargo = false;
                hasUnoadedNewCargo = false;
            }

            if (Plane.Source != EPlaneSourceType.freelance && !(Plane.Source == EPlaneSourceType.community)) { _appController.UpdateBriefingPayloadStatusBar(); }

            detectLocationChange(scData);

            int numberOfAvailabeFA = 0;

            // wait for loading finished sound
            if (!soundPlayed && !_appController.IsSoundActive())
            {
                // One job plays its own waiting-for-takeoff cue; several jobs share the generic
                // loading-finished set.
                if (Mission.Jobs.Count == 1)
                {
                    _appController.PlaySound(Mission.Jobs[0].GetChild().WaitingTakeOffSound, false);
                }
                else
                {
                    _appController.PlaySound(loadingFinishedSounds, 2000);
                }

                // paxTimer creation
                if (plane.getJobsPassengers() > 0 && PaxSatisfaction == 0)
                {
                    // PaxSatisfaction still at 0 means the cabin was not seeded in the loading
                    // step, so the same seeding and timer start run here, once.
                    int _paxSkill = 0;
                    if (FA1 != null && FA2 != null)
                    {
                        _paxSkill = (FA1.AiFlightAt.PaxSkill + FA2.AiFlightAt.PaxSkill) / 2;
                    }
                    else if (FA1 != null)
                    {
                        _paxSkill = FA1.AiFlightAt.PaxSkill;
                    }
                    else if (FA2 != null)
                    {
                        _paxSkill = FA2.AiFlightAt.PaxSkill;
                    }

                    PaxSatisfaction = 30 + (_paxSkill / 3);
                    _appController.UpdatePaxSatisfactionUI(PaxSatisfaction);

                    if (FA1 != null && !FA1.IsBusy)
                    {
                        numberOfAvailabeFA += 1;
                    }

                    if (FA2 != null && !FA2.IsBusy)
                    {
                        numberOfAvailabeFA += 1;
                    }

                    _appController.UpdateFAAvailableUI(numberOfAvailabeFA);


                    if (paxTimer == null)
                    {
                        paxTimer = new System.Timers.Timer(1000 * 60); // 1 minute
                        //Hook up the Elapsed event for the timer. 
                        paxTimer.Elapsed += onTimedEventTimerPax;
                        paxTimer.AutoReset = true;
                        paxTimer.Enabled = true;
                    }
                    else
                    {
                        paxTimer.Start();
                    }

                    if (malusTimer == null)
                    {
                        int malusTime = Rng.Random.Next(10 * 60 * 1000, 15 * 60 * 1000); // 10-15 minutes
                        malusTimer = new System.Timers.Timer(malusTime);
                        //Hook up the Elapsed event for the timer. 
                        malusTimer.Elapsed += onTimedEventTimerMalus;
                        malusTimer.AutoReset = true;
                        malusTimer.Enabled = true;
                    }
                    else
                    {
                        malusTimer.Start();
                    }

                    if (bonusTimer == null)
                    {
                        bonusTimer = new System.Timers.Timer(1000 * 60); // 1 minute
                        //Hook up the Elapsed event for the timer. 
                        bonusTimer.Elapsed += onTimedEventTimerBonus;
                        bonusTimer.AutoReset = true;
                        bonusTimer.Enabled = true;
                    }
                    else
                    {
                        bonusTimer.Start();
                    }

                }
                
                soundPlayed = true;
            }

            // update FA
            if (FA1 == null || FA2 == null)
            {
                (ECrewType type, int faAt1Id, int faAt2Id) = _appController.GetPlayer().Plane.GetFA();

                // Attendants assigned after Init board here. Only an empty seat is refilled, so
                // each attendant is built and logged once.
                if (type == ECrewType.Attendent)
                {
                    if (FA1 == null && faAt1Id != 0)
                    {
                        _appController.AddLog(new Log("Boarding flight attendant", ELogType.Info));
                        FA1 = new StaffFlightAttendant(faAt1Id, settings.IsMSFS2024);
                    }

                    if (FA2 == null && faAt2Id != 0)
                    {
                        _appController.AddLog(new Log("Boarding flight attendant", ELogType.Info));
                        FA2 = new StaffFlightAttendant(faAt2Id, settings.IsMSFS2024);
                    }
                }
            }


            // recalculate FA available
            numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);

            // wait for all engines started
            if (plane.EnginesRunning() && soundPlayed && !_appController.IsSoundActive())
            {
               // Engines running and the cue finished: the load sheet is refreshed from this
               // sample, its fuel quantity becomes the mission's starting fuel, and FuelCheat is
               // cleared.
               plane.LoadSheet.Update(scData);
                plane.FuelAtMissionStart = plane.LoadSheet.fuelQuantity;

                plane.FuelCheat = false;

                // The flight clock starts only within 2.5 NM of the player's recorded airport and
                // below 50 ft AGL, or for freelance and community planes; otherwise the status
                // stays and this block repeats on the next sample.
                Location airplaneLocation = Airport.GetAirport(_appController.GetPlayer().Location, settings.IsMSFS2024).Location;
                Location scDataLocation = new Location(scData.Latitude, scData.Longitude);
                double distance = Geolocation.GetDistanceInNM(airplaneLocation, scDataLocation);
                // cant start time if airport is not listed in db and far from the airport
                if ((distance < 2.5 && scData.AltAgl < 50) || plane.Source == EPlaneSourceType.freelance || plane.Source == EPlaneSourceType.community)
                {
                    Mission.EngineStartTime = DateTime.Now;
                    soundPlayed = false;
                    Mission.Status = EMissionStatus.WaitingTakeoff;
                    Mission.RefreshConsignes();
                    engineStarted();
                    _appController.AddLog(new Log("Ready for taxi and takeoff", ELogType.Info));
                }

                // Failure reset
                plane.ToggleRudderFailure = false;
                // The failure reset and the failure and event rolls are outside the distance
                // check, so they are drawn again on every sample that reaches this block. Only the
                // draw made on the sample that moves to WaitingTakeoff stays in effect.
                plane.ToggleEngThrotleFailure = false;
                plane.ToggleTrimFailure = false;
                eventsPossible = false;
                eventStarted = false;
                eventCancelled = false;
                eventSuccess = false;

                if (_appController.GetSettings().Failures)
                {
                    double probability = Rng.Random.NextDouble();
                    // Each leg has a FailureProba chance of a planned failure: with 0.1,
                    // NextDouble() ≤ 0.1 holds on about one leg in ten.
                    if (probability <= _appController.GetSettings().FailureProba)
                    {
                        FailType = Rng.Random.Next(1, 3); //1 or 2 NONE not used
                        FailWhen = Rng.Random.Next(0, 2); //0 or 1 high or low
                        failurePossible = true;
                    }
                    else
                    {
                        FailType = (int)ENUM_FAIL_TYPE.NONE;
                        failurePossible = false;
                    }

                }
                
                if (_appController.GetSettings().Events)
                {
                    // Same draw for diversion events, against EventProba.
                    double probability = Rng.Random.NextDouble();
                    if (probability <= _appController.GetSettings().EventProba)
                    {
                        eventsPossible = true;                        
                    }
                    else
                    {
                        eventsPossible = false;
                    }

                }
                
            }
        }

        /// <summary>
        /// Waiting for liftoff with engines running. A planned debris failure fires once the
        /// takeoff roll reaches 50 kt, payload readiness is recorded for the realism bonus, the
        /// engines-started cue plays once, and liftoff moves to InFlight. If the engines stop
        /// first, the mission drops back to WaitingEngineStart and the plane is saved as Idle.
        /// </summary>
        private void evaluateWaitingTakeoff(SimconnectData scData)
        {
            // Setting FailType to 3 makes the debris failure fire on one sample only, even though
            // the airspeed stays above 50 kt.
            if (FailType == (int)ENUM_FAIL_TYPE.DEBRIS && scData.Airspeed >= 50)
            {
                FailType = 3; // failure triggered
                _appController.PlaySound("/Sounds/debris.mp3", false);
                eventFailureDebris();
            }

            if (Plane.Source != EPlaneSourceType.freelance && !(Plane.Source == EPlaneSourceType.community)) { _appController.UpdateBriefingPayloadStatusBar(); }

            // Update bonus status
            if (plane.PayloadReady())
            {
                // This flag is set only here and never cleared in this class, so one ready sample
                // before liftoff is enough for takeoff() to record a realism rate.
                matchingPayloadBonus = true;
            }

            // location change detection
            detectLocationChange(scData);

            // We ask takeoff only if we know we are engine started
            // wait for taxi sound
            if (!soundPlayed && !_appController.IsSoundActive())
            {
                _appController.PlaySound(engineStartedSounds, false);
                soundPlayed = true;
            }

            // Liftoff needs both OnGround 0 and more than 25 ft AGL, so a short wheel lift on the
            // runway does not count.
            if (scData.OnGround == 0 && scData.AltAgl > 25)
            {
                soundPlayed = false;
                onAir = true;
                Mission.Status = EMissionStatus.InFlight;
                _appController.AddLog(new Log("Takeoff at: " + DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture), ELogType.Info));
                takeoff();
            }

            // waiting for engine start
            if (!plane.EnginesRunning())
            {
                // Engines stopped before liftoff: the flight clock is not stopped, and
                // WaitingEngineStart waits for all engines again.
                Mission.Status = EMissionStatus.WaitingEngineStart;
                plane.Status = EPlaneStatus.Idle;
                plane.Save();
                _appController.RefreshPlane(plane);
            }
        }

        /// <summary>
        /// In flight. It plays one takeoff cue and declares a crash if the plane comes down away
        /// from airports after a failure. Touchdown is handled once per change from air to ground,
        /// and only when every job evaluator allows it: touchdown speed is recorded, the landing
        /// graded, staff moved to the airport and the status set to LandingFinal. Where
        /// GetNearestBoxAirport returns an empty string, onAir is cleared but the status stays.
        /// </summary>
        private void evaluateInFlight(SimconnectData scData)
        {
            Settings settings = _appController.GetSettings();
            // A crashed sample is left to the crash handling in evaluateFlight.
            if (scData.Crash > 0)
            {
                return;
            }

            if (!soundPlayed && !_appController.IsSoundActive())
            {
                if (Mission.Jobs.Count == 1)
                {
                    _appController.PlaySound(Mission.Jobs[0].GetChild().TakeOffSound, false);
                }
                else if (Mission.Jobs.Count == 0) // no job
                {
                    _appController.PlaySound(takeoffSoundsWithNoMissions, false);
                }
                else
                {
                    // With several jobs, a job with the Pressure consigne supplies the takeoff cue
                    // when there is one; otherwise the generic set plays.
                    bool soundPlaying = false;
                    foreach (Job job in Mission.Jobs)
                    {
                        if (job.Consignes.Contains(EConsigne.Pressure))
                        {
                            _appController.PlaySound(job.GetChild().TakeOffSound, false);
                            soundPlaying = true;
                            break;
                        }
                    }
                    if (!soundPlaying)
                    {
                        _appController.PlaySound(takeoffSounds, false);
                    }
                }
                soundPlayed = true;
            }

            // Crash landing only after a fired failure (FailType 3) and only where no airport is
            // near. The same fixed coordinate pair is excluded as in the touchdown check below,
            // and silence is required first.
            if (onAir && scData.OnGround > 0 && this.FailType == 3 && this.plane.Location.Latitude != 0.00040751709048555523 && this.plane.Location.Longitude != 0.01397450300629543 && !_appController.IsSoundActive())
            {               
                string icaoAirportCrashchek = Airport.GetNearestBoxAirport(this.plane.Location, settings.IsMSFS2024);
                if (icaoAirportCrashchek == "")
                {
                    _appController.AddLog(new Log("Crash landing after a failure. Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(this.plane.VsPrevious).ToString() + " fpm", ELogType.Info));                    
                    _appController.Crash(true);
                }
            }

            // detect touchdown
            if (onAir && scData.OnGround > 0 && landedIsAllowed() && this.plane.Location.Latitude != 0.00040751709048555523 && this.plane.Location.Longitude != 0.01397450300629543 && !_appController.IsSoundActive())
            {
                // Touchdown speed comes from scData.Touchdown with its sign flipped, so a
                // descending touchdown is negative fpm: 180 becomes -180. evaluateLanding grades
                // on this value and the flight log keeps it rounded.
                this.plane.VsPrevious = scData.Touchdown * -1;
                this.Flightlog.LandingFPM = (int)Math.Round(this.plane.VsPrevious);

                string icao = Airport.GetNearestBoxAirport(plane.Location, settings.IsMSFS2024);

                if (icao != "")
                {
                    // script to avoid some bugs in unusual cases
                    if (freelance && !this.Mission.Jobs[0].IsDropzone() && icao != this.Mission.Jobs[0].Arrival && (!(Mission.Jobs[0].Type == EJobType.Interception)))
                    {
                        // A freelance landing at an airport other than the job's arrival is
                        // ignored while onAir stays true, so every later grounded sample tries
                        // again. Interceptions, dropzone jobs and a triggered leak are exempt.
                        if (!isLeakTiggered)
                        {
                            return;
                        }
                    }

                    // Staff records are moved to the landing airport and set Idle below, so their
                    // location follows the plane even before shutdown.
                    soundPlayed = false;
                    Mission.Status = EMissionStatus.LandingFinal;
                    _appController.AddLog(new Log("Landing at: " + icao + ". Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(this.plane.VsPrevious).ToString() + " fpm", ELogType.Info));
                    _appController.NotifyIcon("Flight", "Landing at: " + icao + ". Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(this.plane.VsPrevious).ToString() + " fpm", "info", 1000);

                    evaluateLanding(icao);
                    if (plane.Source != EPlaneSourceType.freelance && !(plane.Source == EPlaneSourceType.community))
                    {
                        _appController.Landed(icao);
                    }

                    // Update staff location
                    if (this.CoPilot != null)
                    {
                        CoPilot.Location = icao;
                        CoPilot.Airport = Airport.GetAirport(icao, settings.IsMSFS2024);
                        CoPilot.Status = EStaffPilotStatus.Idle;
                        CoPilot.Save();
                    }
                    if (FA1 != null)
                    {
                        FA1.Location = icao;
                        FA1.Status = EStaffPilotStatus.Idle;
                        FA1.Airport = Airport.GetAirport(icao, settings.IsMSFS2024);
                        FA1.Save();
                    }
                    if (FA2 != null)
                    {
                        FA2.Location = icao;
                        FA2.Status = EStaffPilotStatus.Idle;
                        FA2.Airport = Airport.GetAirport(icao, settings.IsMSFS2024);
                        FA2.Save();
                    }

                    _appController.AddLog(new Log("Taxi to parking and shutdown engine(s).", ELogType.Info));
                }

                // Arrival and onAir are updated even when no airport was found, so touchdown
                // detection is armed again for the next liftoff.
                this.Flightlog.Arrival = icao;
                onAir = false;
            }

            // Bounce or go-around: once airborne again, the next ground contact counts as a new
            // touchdown.
            if (!onAir && scData.OnGround == 0)
            {
                onAir = true;

            }
        }

        /// <summary>
        /// Touchdown handling is allowed only when no job evaluator vetoes it; with no evaluators
        /// it is always allowed.
        /// </summary>
        private bool landedIsAllowed()
        {
            bool result = true;

            foreach (SpecificMission mission in specificMissions)
            {
                if (!mission.LandedAllowed)
                {
                    return false;
                }
            }

            return result;
        }

        /// <summary>
        /// Rollout after landing, waiting for shutdown. Climbing above 25 ft returns to InFlight.
        /// With manual start, engines off prompts for the action button once; otherwise engines
        /// off, or a press of the button, resets the leak and bank state, starts Unloading and
        /// scores the flight in engineStopped. For planes that are neither freelance nor community
        /// it also refreshes the qualification market and pays fees.
        /// </summary>
        private void evaluateWaitingEngineStop(SimconnectData scData)
        {
            if (Plane.Source != EPlaneSourceType.freelance && !(Plane.Source == EPlaneSourceType.community)) { _appController.UpdateBriefingPayloadStatusBar(); }

            if (scData.OnGround == 0 && scData.AltAgl > 25 && !_appController.IsSoundActive())
            {
                soundPlayed = false;
                onAir = true;
                // The go-around returns to InFlight without calling takeoff(), so the payload
                // realism rate from the first liftoff stands.
                Mission.Status = EMissionStatus.InFlight;
                _appController.AddLog(new Log("Takeoff at: " + DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture), ELogType.Info));
            }


                // asking before unboarding if plane not worker (shutdown cockpit before)
                if (!plane.EnginesRunning() && !_appController.IsSoundActive() && _appController.GetSettings().ManualStart && !plane.AwaitingAction)
            {
                // AwaitingAction stays true after the prompt, so this branch does not log again
                // while the button has not been pressed.
                _appController.AddLog(new Log("Press the action button to hand over to ground staff", ELogType.Info));
                AwaitAction();
            }
            else if (((!plane.EnginesRunning() && !_appController.GetSettings().ManualStart) || plane.ActionTrigger) && !_appController.IsSoundActive())
            {
                ActionDone();
                // Clearing these lets the unloading step rescan jobs for this airport and play its
                // own cues; counterPressure 0 also removes the -1 failure marker for the next leg.
                soundManagerInitialised = false;
                cargoManagerInitialised = false;
                soundPlayed = false;
                isLeakTimerEnded = false;
                isGoodLeaking = false;
                isBankTiggered = false;
                isLeakTiggered = false;
                counterPressure = 0;
                Mission.Status = EMissionStatus.Unloading;
                engineStopped(scData);

                if (plane.Source != EPlaneSourceType.freelance && !(Plane.Source == EPlaneSourceType.community))
                {
                    _appController.GetQualificationMarket();
                    _appController.PayFees();
                }
            }
        }

        /// <summary>
        /// Unloading at the stop. Cabin timers are stopped while passengers are aboard, and cue
        /// lists and props are prepared once. Then either the single completed job's cues play, or
        /// each queued pax and cargo list plays. Passengers of jobs ending here are removed and the
        /// cabin score is zeroed; when every cue has played and sound is quiet, the status moves to
        /// Finished and the props are cleared.
        /// </summary>
        private void evaluateUnloading(SimconnectData scData)
        {
            // resetTimers runs on every unloading sample while passengers are aboard, which also
            // frees both attendants.
            if (plane.getJobsPassengers() > 0)
            {
                resetTimers();
            }

            if (!soundManagerInitialised)
            {
                manageUnloadingSounds();
            }

            if (!cargoManagerInitialised)
            {
                this.manageUnloading3DCargo();
            }

            string icao = Airport.GetNearestBoxAirport(plane.Location, _appController.GetSettings().IsMSFS2024);
            // The single-job shortcut applies when the child job evaluates as Success at either
            // the plane's recorded airport or the nearest one, so a match at either code is
            // enough.
            if (Mission.Jobs.Count == 1 && (Mission.Jobs[0].GetChild().Evaluate(plane.AirportIcao) == EJobStatus.Success || Mission.Jobs[0].GetChild().Evaluate(icao) == EJobStatus.Success))
            {
                if (!soundPlayed)
                {
                    _appController.PlaySound(Mission.Jobs[0].GetChild().StandbyUnloading, false);
                    _appController.PlaySound(Mission.Jobs[0].GetChild().UnloadingSfx, 3000);

                    cargoSoundPlayed = paxSoundPlayed = soundPlayed = true;

                    if (_appController.GetSettings().CargoObject)
                    {
                        this.add3DCargo(scData.Heading * 180 / Math.PI, scData.VisualModelRadius, scData.Latitude, scData.Longitude, false);
                    }

                    if (plane.getJobsPassengers() > 0)
                    {
                        PaxSatisfaction = 0;
                        _appController.UpdateSatisfactionTendance(0);
                        _appController.UpdatePaxSatisfactionUI(0);
                        _appController.RemovePax(Mission.Jobs[0]);
                    }                    
                }
                
            }
            else
            {
                if (paxSoundRequired && !paxSoundPlayed)
                {
                    _appController.AddLog(new Log("Disembarking passengers.", ELogType.Info));
                    _appController.PlaySound(paxStandbyUnloadingSounds.ToArray(), false);
                    _appController.PlaySound(paxUnloadingSounds.ToArray(), false);
                    paxSoundPlayed = true;
                }

                if (cargoSoundRequired && !cargoSoundPlayed)
                {
                    _appController.AddLog(new Log("Unloading cargo.", ELogType.Info));
                    _appController.PlaySound(cargoStandbyUnloadingSounds.ToArray(), false);
                    _appController.PlaySound(cargoUnloadingSounds.ToArray(), false);
                    cargoSoundPlayed = true;
                    if (_appController.GetSettings().CargoObject)
                    {
                        this.add3DCargo(scData.Heading, scData.VisualModelRadius, scData.Latitude, scData.Longitude, false);
                    }
                }

                soundPlayed = true;

                if (plane.getJobsPassengers() > 0)
                {
                    PaxSatisfaction = 0;
                    _appController.UpdateSatisfactionTendance(0);
                    _appController.UpdatePaxSatisfactionUI(0);
                    // Iterates over a copy of Mission.Jobs, so the loop is not affected if
                    // RemovePax changes the mission's list.
                    foreach (Job jobSpe in new List<Job>(Mission.Jobs)) { if (jobSpe.Pax > 0 && jobSpe.Arrival == plane.AirportIcao) { _appController.RemovePax(jobSpe); } }
                }
            }

            if (paxSoundPlayed && cargoSoundPlayed && !_appController.IsSoundActive() && soundPlayed)
            {
                soundPlayed = false;
                // Finished is handled on the next sample by evaluateMissionCompletion.
                Mission.Status = EMissionStatus.Finished;

                // remove cargo objects
                this.remove3DCargo();
            }
        }

        /// <summary>
        /// Hands the jobs and the flight log to CompleteMissions and resets to WaitingEngineStart
        /// for the next leg, so Finished lasts a single sample. Only freelance passes the plane
        /// along.
        /// </summary>
        private void evaluateMissionCompletion(SimconnectData scData)
        {
            cargoManagerInitialised = false;
            Mission.NextObjective = null;
            Mission.Status = EMissionStatus.WaitingEngineStart; // back to add job status

            if (freelance)
            {
                _appController.CompleteMissions(Mission.Jobs, Flightlog, eventSuccess, eventType, plane);

            } else { 
            _appController.CompleteMissions(Mission.Jobs, Flightlog, eventSuccess, eventType, null);
            }
        }

        /// <summary>
        /// Consignes evaluation are independent of which step of the flight we are
        /// Note : consignes are evaluated before all other checks
        /// </summary>
        /// <param name="scData"></param>
        private void evaluateConsignes(SimconnectData scData)
        {
            // Bank and Pressure apply only in flight; AltMax, Delay and Night run in every status
            // after Init.
            if (Mission.Status != EMissionStatus.Init)
            {
                foreach (EConsigne consigne in this.Mission.Consignes)
                {
                    switch (consigne)
                    {
                        case EConsigne.AltMax:
                            evaluateAltMax(scData);
                            break;
                        case EConsigne.Bank:
                            if (Mission.Status == EMissionStatus.InFlight)
                            {
                                evaluateBankMax(scData);
                            }
                            break;
                        case EConsigne.Delay:
                            evaluateDelay(scData);
                            break;
                        case EConsigne.Night:
                            evaluateNight(scData);
                            break;
                        case EConsigne.Pressure:
                            if (Mission.Status == EMissionStatus.InFlight)
                            {
                                evaluatePressure(scData);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void evaluateNight(SimconnectData scData)
        {
            // A night job fails once the sample's Time value is below 3 during flight. The Failed
            // flag makes the penalty, save and sound happen once per job.
            if (Mission.Status == EMissionStatus.InFlight && scData.Time < 3)
            {
                foreach (Job job in Mission.Jobs)
                {
                    if (job.Consignes.Contains(EConsigne.Night) && !job.Failed)
                    {
                        job.Failed = true;
                        job.Reward = 0;
                        job.Xp = 0;
                        job.Save();
                        _appController.PlaySound(job.GetChild().FailedMissionSound, false);
                        _appController.AddLog(new Log("It's daylight... we have been spotted by the authorities. They will pick up our passenger.", ELogType.Failed));
                    }
                }
            }

        }

        //Control delay after refresh
        private void evaluateDelay(SimconnectData scData)
        {
            // Deadline jobs warn once at five minutes before Expiration and fail once after it;
            // with Expiration 15:30 the warning comes after 15:25. Both checks use wall-clock
            // DateTime.Now and a job's saved flags, so each fires a single time.
            foreach (Job job in Mission.Jobs)
            {
                if (job.Consignes.Contains(EConsigne.Delay))
                {
                    // Warning 5 minutes
                    if (job.Warning == EJobWarning.None && DateTime.Now > job.Expiration.AddMinutes(-5))
                    {
                        job.Warning = EJobWarning.WarningCritical;
                        _appController.PlaySound("/Sounds/express_5mn_1.mp3", false);
                        _appController.AddLog(new Log(job.Departure + " > " + job.Arrival + " - 5 minutes remaining.", ELogType.Delay));
                    }

                    // Failed delay expired
                    if (DateTime.Now > job.Expiration && !job.Failed)
                    {
                        _appController.PlaySound("/Sounds/express_over_1.mp3", false);
                        job.Failed = true;
                        job.Reward = 0;
                        job.Xp = 0;
                        job.Save(); // keep record in DB
                        _appController.AddLog(new Log(job.Departure + " > " + job.Arrival + " - Expired time.", ELogType.Failed));
                    }

                }
            }

            // check if goods are expired
            for (int i = Mission.Cargos.Count() - 1; i >= 0; i--)
            {
                // Delay cargo is lost when EngineStartTime is later than its expiration date. The
                // loop runs backwards because matching entries are removed from the list it walks.
                if (Mission.Cargos[i].Consigne == EConsigne.Delay)
                {
                    if (Mission.EngineStartTime > Mission.Cargos[i].Expirationdate)
                    {
                        _appController.AddLog(new Log("Good expiration date has been reached, you lost all " + Mission.Cargos[i].Good.Name + " ", ELogType.Failed));
                        plane.RemoveCargo(Mission.Cargos[i]);
                        Mission.RemoveCargo(Mission.Cargos[i]);
                        _appController.RefreshAllCargoAndJobPanels(plane);
                        _appController.GenerateBriefing();
                    }
                }
            }
        }

        //Stay stable
        private void evaluateBankMax(SimconnectData scData)
        {
            // One strike per leg: the first sample with bank or pitch of magnitude 0.55 or more on
            // a Bank or Pressure job applies bankFailed, and isBankTiggered blocks further strikes
            // until engine stop.
            if (isBankTiggered == false)
            {
                foreach (Job job in Mission.Jobs)
                {
                    if (job.Consignes.Contains(EConsigne.Bank) || job.Consignes.Contains(EConsigne.Pressure))
                    {
                        if (scData.Bank >= 0.55 || scData.Bank <= -0.55 || scData.Pitch >= 0.55 || scData.Pitch <= -0.55)
                        { 
                            if (job.Type == EJobType.QualificationHeli || job.Type == EJobType.VipHelico)
                            {
                                _appController.PlaySound("/Sounds/vip_fail_bank_1.mp3", true);
                            }
                            this.bankFailed(scData.Bank, scData.Pitch);
                            isBankTiggered = true;
                            break;
                        }
                    }
                }
            }
        }

        //Leak check
        private void evaluatePressure(SimconnectData scData)
        {
            if (counterPressure == -1) // already failed
            {
                return;
            }

            // scData.Vs is multiplied by 60 to give feet per minute, so Vs 10 reads as 600 fpm.
            // Only Pressure jobs are counted, and the loop breaks after the first one.
            foreach (Job job in Mission.Jobs)
            {
                Console.WriteLine("counter " + counterPressure.ToString());
                Console.WriteLine("vs fpm" + Math.Abs(scData.Vs * 60));
                if (job.Consignes.Contains(EConsigne.Pressure))
                {
                    //more_drop incrementation
                    if (oneSecondAbove.AddSeconds(1) <= DateTime.Now && pressureMoreTicking == true)
                    {
                        // A step is counted on the first sample at least one second after arming,
                        // then that side disarms and the next sample arms it again, so a steady
                        // high vertical speed adds roughly one per second plus one sample
                        // interval.
                        counterPressure += 1;
                        pressureMoreTicking = false;
                    }
                    //less_drop incrementation
                    else if (oneSecondBelow.AddSeconds(1) <= DateTime.Now && pressureLessTicking == true)
                    {
                        counterPressure -= 1;
                        if (counterPressure < 0) { counterPressure = 0; }
                        pressureLessTicking = false;
                    }


                    // more launch
                    if (Math.Abs(scData.Vs * 60) > 500 && pressureMoreTicking == false)
                    {
                        // Arming one side disarms the other, so a change of direction drops the
                        // partly elapsed second. Exactly 500 fpm arms neither side.
                        oneSecondAbove = DateTime.Now;
                        pressureMoreTicking = true;
                        pressureLessTicking = false;
                    }
                    // less launch
                    else if (Math.Abs(scData.Vs * 60) < 500 && pressureLessTicking == false)
                    {
                        oneSecondBelow = DateTime.Now;
                        pressureLessTicking = true;
                        pressureMoreTicking = false;
                    }

                    // Dropping from 10 to 9 arms the warning again, so a second climb to 10 plays
                    // it again.
                    if (counterPressure == 9 && hazardousWarningSoundPlayed == true)
                    {
                        hazardousWarningSoundPlayed = false;
                    }
                    // The counter moves in steps of one, so it passes through exactly 10 on the
                    // way to 15 and the warning comes before the failure.
                    if (counterPressure == 10 && hazardousWarningSoundPlayed == false)
                    {
                        string[] sounds = { "/Sounds/HZ_WarningVerticalSpeedRate01.mp3",  "/Sounds/HZ_WarningVerticalSpeedRate02.mp3", "/Sounds/HZ_WarningVerticalSpeedRate03.mp3" };
                        List<string> soundPath = sounds.ToList();

                        _appController.AddLog(new Log("Vertical speed > 500 fpm, reduce your vertical speed", ELogType.Warning));
                        _appController.PlaySound(soundPath.ToArray(), 2000);
                        hazardousWarningSoundPlayed = true;

                        
                    }
                    else if (counterPressure >= 15)
                    {
                        // -1 stops this method at its first check until the reset at engine stop.
                        counterPressure = -1; // failed flag
                        this.pressureFailed(false, false);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Fires once, 15 minutes after a leak started; evaluateLanding reads isLeakTimerEnded to
        /// decide whether the landing came in time.
        /// </summary>
        private void onTimedEventTimerLeak(Object source, ElapsedEventArgs e)
        {
            isLeakTimerEnded = true;
            leakTimer.Stop();
        }

        /// <summary>
        /// Ends the drink service: the cooldown clears, the pax status UI is updated for Thirsty,
        /// and one busy attendant is freed, FA1 checked before FA2, before the free count goes to
        /// the UI. bonusDrink itself stays on until the bonus timer ends it after 10 ticks.
        /// </summary>
        private void onTimedEventTimerDrinkCooldown(Object source, ElapsedEventArgs e)
        {
            drinkCooldownTimer.Stop();
            this.bonusDrinkCoolDown = false;
            _appController.UpdatePaxStatusUI(EPaxStatus.None, EPaxStatus.Thirsty);

            //FA
            if (FA1 != null && FA1.IsBusy)
            {
                FA1.IsBusy = false;
            }
            else if (FA2 != null && FA2.IsBusy)
            {
                FA2.IsBusy = false;
            }

            // recalculate FA available
            int numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);

            _appController.AddLog(new Log("Flight attendant has finished distributing drinks", ELogType.Info));
            if (_appController.GetSettings().faSound == true)
                _appController.PlaySound("/Sounds/ding.mp3", false);
        }

   

        /// <summary>
        /// Meal service end, handled the same way as the drink service: cooldown cleared, Hungry
        /// status updated, one busy attendant freed, FA1 first.
        /// </summary>
        private void onTimedEventTimerMealCooldown(Object source, ElapsedEventArgs e)
        {
            mealCooldownTimer.Stop();
            this.bonusMealCoolDown = false;
            _appController.UpdatePaxStatusUI(EPaxStatus.None, EPaxStatus.Hungry);

            // FA handling
            if (FA1 != null && FA1.IsBusy)
            {
                FA1.IsBusy = false;
            }
            else if (FA2 != null && FA2.IsBusy)
            {
                FA2.IsBusy = false;
            }

            // recalculate FA available
            int numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);

            _appController.AddLog(new Log("Flight attendant has finished distributing meals", ELogType.Info));
            if (_appController.GetSettings().faSound == true)
                _appController.PlaySound("/Sounds/ding.mp3", false);
        }

        /// <summary>
        /// Movie service end: cooldown cleared, Bored status updated, one busy attendant freed, FA1
        /// first.
        /// </summary>
        private void onTimedEventTimerMovieCooldown(Object source, ElapsedEventArgs e)
        {
            movieCooldownTimer.Stop();
            this.bonusMovieCoolDown = false;
            _appController.UpdatePaxStatusUI(EPaxStatus.None, EPaxStatus.Bored);

            // FA handling
            if (FA1 != null && FA1.IsBusy)
            {
                FA1.IsBusy = false;
            }
            else if (FA2 != null && FA2.IsBusy)
            {
                FA2.IsBusy = false;
            }

            // recalculate FA available
            int numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);

            _appController.AddLog(new Log("Flight attendant has finished demonstrating entertainment system", ELogType.Info));
            if (_appController.GetSettings().faSound == true)
                _appController.PlaySound("/Sounds/ding.mp3", false);
        }

        /// <summary>
        /// Pillow service end: cooldown cleared, Tired status updated, one busy attendant freed,
        /// FA1 first.
        /// </summary>
        private void onTimedEventTimerSleepCooldown(Object source, ElapsedEventArgs e)
        {
            sleepCooldownTimer.Stop();
            this.bonusSleepCoolDown = false;
            _appController.UpdatePaxStatusUI(EPaxStatus.None, EPaxStatus.Tired);

            //FA
            if (FA1 != null && FA1.IsBusy)
            {
                FA1.IsBusy = false;
            }
            else if (FA2 != null && FA2.IsBusy)
            {
                FA2.IsBusy = false;
            }

            // recalculate FA available
            int numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);

            _appController.AddLog(new Log("Flight attendant has finished distributing pillows", ELogType.Info));
            if (_appController.GetSettings().faSound == true)
                _appController.PlaySound("/Sounds/ding.mp3", false);
        }

        /// <summary>
        /// Safety service end: cooldown cleared, Fear status updated, one busy attendant freed, FA1
        /// first; bonusSecu keeps counting in the bonus timer.
        /// </summary>
        private void onTimedEventTimerSecuCooldown(Object source, ElapsedEventArgs e)
        {
            secuCooldownTimer.Stop();
            this.bonusSecuCoolDown = false;
            _appController.UpdatePaxStatusUI(EPaxStatus.None, EPaxStatus.Fear);

            // FA handling
            if (FA1 != null && FA1.IsBusy)
            {
                FA1.IsBusy = false;
            }
            else if (FA2 != null && FA2.IsBusy)
            {
                FA2.IsBusy = false;
            }

            // recalculate FA available
            int numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);

            _appController.AddLog(new Log("Flight attendant has finished the safety actions", ELogType.Info));
            if (_appController.GetSettings().faSound == true)
                _appController.PlaySound("/Sounds/ding.mp3", false);
        }

        /// <summary>
        /// Runs every minute. Each active bonus counts a tick, and at 10 ticks the bonus ends and
        /// also clears that need's malus, so a service settles its need 10 minutes after it
        /// started. Security works the same way and clears the malus raised by the flight monitor.
        /// </summary>
        private void onTimedEventTimerBonus(Object source, ElapsedEventArgs e)
        {

            if (this.bonusDrink)
            {
                this.bonusDrinkCounter++;
            }
            if (this.bonusSleep)
            {
                this.bonusSleepCounter++;
            }
            if (this.bonusMeal)
            {
                this.bonusMealCounter++;
            }
            if (this.bonusMovie)
            {
                this.bonusMovieCounter++;
            }

            if (this.bonusSecu)
            {
                this.bonusSecuCounter++;
            }

            // bonus lasts for 10 minutes
            if (this.bonusDrinkCounter >= 10 && this.bonusDrink)
            {
                this.bonusDrink = false;
                this.malusDrink = false; // reset malus
                this.bonusDrinkCounter = 0;
            }

            if (this.bonusSleepCounter >= 10 && this.bonusSleep)
            {
                this.bonusSleep = false;
                this.malusSleep = false; // reset malus
                this.bonusSleepCounter = 0;
            }

            if (this.bonusMealCounter >= 10 && this.bonusMeal)
            {
                this.bonusMeal = false;
                this.malusMeal = false; // reset malus
                this.bonusMealCounter = 0;
            }

            if (this.bonusMovieCounter >= 10 && this.bonusMovie)
            {
                this.bonusMovie = false;
                this.malusMovie = false; // reset malus
                this.bonusMovieCounter = 0;
            }

            if (this.bonusSecuCounter >= 10 && this.bonusSecu)
            {
                this.bonusSecu = false;
                this.malusSecu = false; // reset malus
                this.bonusSecuCounter = 0;
            }
        }

        /// <summary>
        /// Ticks every 10 to 15 minutes. Each need whose malus is off counts one tick, and at its
        /// threshold the malus turns on, with a ding when faSound is set. Drink needs 2 ticks, meal
        /// 4, movie 8 and sleep 12; with a 12 minute interval that is 24, 48, 96 and 144 minutes.
        /// Security is not timed here.
        /// </summary>
        private void onTimedEventTimerMalus(Object source, ElapsedEventArgs e)
        {
            if (!this.malusDrink)
            {
                this.malusDrinkCounter += 1;
            }
            if (!this.malusSleep)
            {
                this.malusSleepCounter += 1;
            }
            if (!this.malusMeal)
            {
                this.malusMealCounter += 1;
            }

            if (!this.malusMovie)
            {
                this.malusMovieCounter += 1;
            }

            // malus last for a time
            if (this.malusDrinkCounter == 2 && !this.malusDrink)
            {
                // The counter resets when the malus fires and does not count while the malus is
                // on; once the bonus timer clears the malus, counting starts again from 0.
                this.malusDrink = true;
                this.malusDrinkCounter = 0; // reset malus
                _appController.UpdatePaxStatusUI(EPaxStatus.Thirsty, EPaxStatus.None);
                if (_appController.GetSettings().faSound == true)
                    _appController.PlaySound("/Sounds/ding.mp3", false);
            }

            if (this.malusSleepCounter == 12 && !this.malusSleep)
            {
                this.malusSleep = true;
                this.malusSleepCounter = 0; // reset malus
                _appController.UpdatePaxStatusUI(EPaxStatus.Tired, EPaxStatus.None);
                if (_appController.GetSettings().faSound == true)
                    _appController.PlaySound("/Sounds/ding.mp3", false);
            }

            if (this.malusMealCounter == 4 && !this.malusMeal)
            {
                this.malusMeal = true;
                this.malusMealCounter = 0; // reset malus
                _appController.UpdatePaxStatusUI(EPaxStatus.Hungry, EPaxStatus.None);
                if (_appController.GetSettings().faSound == true)
                    _appController.PlaySound("/Sounds/ding.mp3", false);
            }

            if (this.malusMovieCounter == 8 && !this.malusMovie) 
            {
                this.malusMovie = true;
                this.malusMovieCounter = 0; // reset malus
                _appController.UpdatePaxStatusUI(EPaxStatus.Bored, EPaxStatus.None);
                if (_appController.GetSettings().faSound == true)
                    _appController.PlaySound("/Sounds/ding.mp3", false);
            }
        }

        /// <summary>
        /// Runs every minute and moves PaxSatisfaction by 1 + ruling - malus. Each active malus
        /// costs 2, capped at 4. Each active bonus earns 1, or 2 while its malus is also on, and
        /// attendant skill adds up to 2 each for security and for comfort services, with ruling
        /// capped at 5. The score is clamped to 0..100 and the UI receives the delta.
        /// </summary>
        private void onTimedEventTimerPax(Object source, ElapsedEventArgs e)
        {
            // update bonus / malus
            int ruling = 0;
            int paxSatisfBonusMalusCompute = 0;
            // malus drink + meal + secu + sleep + movie
            if (malusDrink)
            {
                paxSatisfBonusMalusCompute += 2;
            }
            if (malusSecu)
            {
                paxSatisfBonusMalusCompute += 2;
            }
            if (malusMeal)
            {
                paxSatisfBonusMalusCompute += 2;
            }
            if (malusMovie)
            {
                paxSatisfBonusMalusCompute += 2;
            }
            if (malusSleep)
            {
                paxSatisfBonusMalusCompute += 2;
            }

            // The cap means two or more unmet needs cost the same 4 per minute.
            if (paxSatisfBonusMalusCompute > 4)
            {
                paxSatisfBonusMalusCompute = 4;
            }

            // bonus security + sleep + meal + movie + drink
            if (bonusDrink && malusDrink)
            {
                ruling += 2;
            }
            else if (bonusDrink && !malusDrink)
            {
                ruling += 1;
            }

            if (bonusMeal && malusMeal)
            {
                ruling += 2;
            }
            else if (bonusMeal && !malusMeal)
            {
                ruling += 1;
            }

            if (bonusSecu && malusSecu)
            {
                ruling += 2;
            }
            else if (bonusSecu && !malusSecu)
            {
                ruling += 1;
            }

            if (bonusSleep && malusSleep)
            {
                ruling += 2;
            }
            else if (bonusSleep && !malusSleep)
            {
                ruling += 1;
            }

            if (bonusMovie && malusMovie)
            {
                ruling += 2;
            }
            else if (bonusMovie && !malusMovie)
            {
                ruling += 1;
            }

            // Skills are averaged in integer math over the assigned attendants; a skill of exactly
            // 3 adds 1 and any higher skill adds 2.
            int paxSkill1 = 0;
            if (FA1 != null && FA2 != null)
            {
                paxSkill1 = (FA1.AiFlightAt.PaxSkill + FA2.AiFlightAt.PaxSkill) / 2;
            }
            else if (FA1 != null)
            {
                paxSkill1 = FA1.AiFlightAt.PaxSkill;
            }
            else if (FA2 != null)
            {
                paxSkill1 = FA2.AiFlightAt.PaxSkill;
            }

            int flightSkill1 = 0;
            if (FA1 != null && FA2 != null)
            {
                flightSkill1 = (FA1.AiFlightAt.FlightSkill + FA2.AiFlightAt.FlightSkill) / 2;
            }
            else if (FA1 != null)
            {
                flightSkill1 = FA1.AiFlightAt.FlightSkill;
            }
            else if (FA2 != null)
            {
                flightSkill1 = FA2.AiFlightAt.FlightSkill;
            }

            if (bonusSecu && flightSkill1 == 3)
            {
                ruling += 1;
            }
            else if (bonusSecu && flightSkill1 > 3)
            {
                ruling += 2;
            }

            if ((bonusDrink || bonusMeal || bonusSleep || bonusMovie) && paxSkill1 == 3)
            {
                ruling += 1;
            }
            else if ((bonusDrink || bonusMeal || bonusSleep || bonusMovie) && paxSkill1 > 3)
            {
                ruling += 2;
            }

            if (ruling > 5)
            {
                ruling = 5;
            }
            // Example: drink and meal maluses cost 4, a meal service running over its malus gives
            // ruling 2, and pax skill 4 adds 2 more, so the score rises by 1 + 4 - 4 = 1. With no
            // service and three unmet needs it falls by 1 + 0 - 4 = -3.
            PaxSatisfaction = PaxSatisfaction + 1 + ruling - paxSatisfBonusMalusCompute;
            if (PaxSatisfaction > 100)
            {
                PaxSatisfaction = 100;
            }
            else if (PaxSatisfaction < 0)
            {
                PaxSatisfaction = 0;
            }

            // core satisfaction
            var deltaUI = 1 + ruling - paxSatisfBonusMalusCompute;
            // Only the UI update depends on passengers being aboard; the score itself changes on
            // every tick.
            if (plane.getJobsPassengers() > 0)
            {
                _appController.UpdateSatisfactionTendance(deltaUI);
                _appController.UpdatePaxSatisfactionUI(PaxSatisfaction);
            }
        }

        /// <summary>
        /// AltMax cargo is confiscated once the plane climbs above 1000 ft AGL while it is not
        /// Idle. The cargo is removed in the process, so each one is confiscated once.
        /// </summary>
        private void evaluateAltMax(SimconnectData scData)
        {
            if (scData.AltAgl > 1000 && plane.Status != EPlaneStatus.Idle)
            {
                this.altFailed(scData.AltAgl);
            }
        }

        /// <summary>
        /// Grades the touchdown stored in plane.VsPrevious. Once per landing, guarded by
        /// soundPlayed and silence, it checks daily goals, soft and hazardous cargo, event
        /// diversions and the landing cue. On every call it then adds landing XP, applies hull wear
        /// beyond -300 fpm and settles an active leak. Exceptions are written to the console and
        /// swallowed, so a failing step skips the rest of this landing.
        /// </summary>
        private void evaluateLanding(string icao)
        {
            try
            {
                if (!soundPlayed && !_appController.IsSoundActive())
                {
                    // Check event goal
                    DailyGoalSaved dailyGoalSaved = DailyGoalSaved.GetDailyGoalSaved(_appController.GetPlayer().Id);
                    DailyGoal dailyGoal = _appController.GetDailyGoal();

                    if (dailyGoal != null && dailyGoalSaved != null && !dailyGoalSaved.Success)
                    {
                        // Vertical speed daily goals apply only outside freelance, and the goal
                        // judges the touchdown as integer fpm. The FPS30 reward raises the plane's
                        // qualification score by one star, capped at 3.
                        if (dailyGoal.Type == EDailyType.FPS100 && !freelance)
                        {
                            dailyGoal.Evaluate((int)plane.VsPrevious);
                            if (dailyGoal.Success)
                            {
                                _appController.AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => $5000", ELogType.Success));
                                _appController.GetPlayer().AddCash(5000);
                                _appController.AddFinanceLine("Daily goal success", 5000, 0, EFinanceType.Mission, ESourceType.Local, _appController.GetPlayer().Cash, true);                                
                                _appController.RefreshPlayer(false);
                                _appController.SetDailyGoalSuccess(dailyGoal.Description + " => $5000");
                            }
                        }
                        else if (dailyGoal.Type == EDailyType.FPS30 && !freelance)
                        {
                            dailyGoal.Evaluate((int)plane.VsPrevious);
                            if (dailyGoal.Success)
                            {
                                String qualification = plane.Model.Qualification;
                                PlayerQualification playerQualification = PlayerQualification.HasQualification(qualification, _appController.GetPlayer().Id);
                                playerQualification.Score += 1;
                                if (playerQualification.Score > 3)
                                {
                                    playerQualification.Score = 3;
                                }
                                playerQualification.Save();
                                _appController.SetPlayerQualification();
                                _appController.AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => Qualif" + qualification + " + 1 star (max 3)", ELogType.Success));
                                _appController.SetDailyGoalSuccess(dailyGoal.Description + " => Qualif" + qualification + " + 1 star (max 3)");

                            }
                        }
                    }

                    // Evaluate Soft breaking
                    if (Mission.Consignes.Contains(EConsigne.Soft))
                    {
                        bool _soft = false;
                        // Sensitive cargo fails below -200 fpm, and softFailed then cuts rewards
                        // and quantities by the vertical speed tier.
                        if (this.plane.VsPrevious < -200)
                        {
                            foreach (Job job in Mission.Jobs)
                            {
                                if (job.Type == EJobType.Sensitive)
                                {
                                    _soft = true;
                                    break;
                                }
                            }
                            if (_soft)
                            {
                                _appController.PlaySound("/Sounds/sensitive_handler_breaking.mp3", false);
                                softFailed(plane.VsPrevious);
                                _appController.AddLog(new Log(String.Format("Landing too hard for sensitive cargo: {0} fpm.", Math.Round(plane.VsPrevious)), ELogType.Failed));
                            }
                        }
                    }

                    // Evaluate leaking
                    if (Mission.Consignes.Contains(EConsigne.Pressure) && isGoodLeaking == false) //if leaking no good 
                    {
                        // Hazardous cargo fails below -200 fpm only while no leak is running. With
                        // the hard-landing flag pressureFailed starts no leak timer and applies no
                        // job hull loss, but it sets isGoodLeaking, so the leak settlement at the
                        // end of this method fails the Pressure jobs because the landing was
                        // harder than -200 fpm.
                        if (this.plane.VsPrevious < -200)
                        {
                            _appController.PlaySound("/Sounds/HZ_Toxic_Spill_On_Plane_SFX.mp3", false);
                            pressureFailed(false, true);
                            _appController.AddLog(new Log(String.Format("Landing too hard for hazardous cargo: {0} fpm.", Math.Round(plane.VsPrevious)), ELogType.Failed));
                        }
                    }

                    //Evaluate Leak DLC2 and airline
                    if (Garlario.Core.Util.License.IsRegisteredToAirline() || Garlario.Core.Util.License.IsRegisteredToAiPilots())
                    {
                        // With either licence, landing at a job's Escale marks the diversion event
                        // as won, which selects the event landing cue below and is passed on to
                        // CompleteMissions.
                        foreach (Job job in Mission.Jobs)
                        {
                            if (!job.IsDropzone())
                            {
                                if (job.Escale == icao)
                                {
                                    eventSuccess = true; //Airline passenger medic case event is over, but if failure passenger death
                                    break; //if event at first airport break
                                }
                            }
                        }
                    }

                    // Normal landing cue by vertical speed: above -50 fpm smooth, above -150 nice,
                    // above -300 rough, otherwise hard, followed by the after-landing set. A
                    // running leak or a won event skips these cues.
                    if (!isGoodLeaking && !eventSuccess) // LeakJob
                    {

                        // standard sounds
                        if (this.plane.VsPrevious > -50)
                        {
                            if (Mission.Jobs.Count == 1 && !Mission.Jobs[0].Failed)
                            {
                                List<string> soundBonus = smoothLandingSounds.ToList();
                                _appController.PlaySound(soundBonus.ToArray(), 2000);
                            }
                            else
                            {
                                _appController.PlaySound(smoothLandingSounds, 2000);
                                
                            }
                        }
                        else if (this.plane.VsPrevious > -150)
                        {
                            if (Mission.Jobs.Count == 1 && !Mission.Jobs[0].Failed)
                            {
                                List<string> soundBonus = niceLandingSounds.ToList();
                                _appController.PlaySound(soundBonus.ToArray(), 2000);
                            }
                            else
                            {
                                _appController.PlaySound(niceLandingSounds, 2000);
                            }
                        }
                        else if (this.plane.VsPrevious > -300)
                        {
                            if (Mission.Jobs.Count == 1 && !Mission.Jobs[0].Failed)
                            {
                                List<string> soundBonus = roughLandingSounds.ToList();
                                _appController.PlaySound(soundBonus.ToArray(), 2000);
                            }
                            else
                            {
                                _appController.PlaySound(roughLandingSounds, 2000);
                            }
                        }
                        else
                        {
                            if (Mission.Jobs.Count == 1 && !Mission.Jobs[0].Failed)
                            {
                                List<string> soundBonus = hardLandingSounds.ToList();
                                _appController.PlaySound(soundBonus.ToArray(), 2000);
                            }
                            else
                            {
                                _appController.PlaySound(hardLandingSounds, 2000);
                            }
                        }

                    _appController.PlaySound(afterlandingSounds, false);
                    soundPlayed = true;
                    }
                    else if (eventSuccess) //Event Success
                    {
                        // A won event plays the landing cue of its type; the type was chosen in
                        // evaluateEvent.
                        if (eventType == EEventsType.UnfairCompetitor)
                        {
                            _appController.PlaySound("/Sounds/e_unfairCompLanding.mp3", false);
                            soundPlayed = true;
                        }
                        else if (eventType == EEventsType.BadMeteo)
                        {
                            _appController.PlaySound("/Sounds/e_badMeteoAirportLanding.mp3", false);
                            soundPlayed = true;
                        }
                        else if (eventType == EEventsType.CustomerHurry)
                        {
                            _appController.PlaySound("/Sounds/e_customerHurryLanding.mp3", false);
                            soundPlayed = true;
                        }
                        else if (eventType == EEventsType.PaxRequest)
                        {
                            _appController.PlaySound("/Sounds/e_paxRequestLanding.mp3", false);
                            soundPlayed = true;
                        }
                        else if (eventType == EEventsType.PeopleWanted)
                        {
                            _appController.PlaySound("/Sounds/e_paxWantedLanding.mp3", false);
                            soundPlayed = true;
                        }
                        else if (eventType == EEventsType.SickPax)
                        {
                            _appController.PlaySound("/Sounds/e_sickPassengerLanding.mp3", false);
                            soundPlayed = true;
                        }
                        else if (eventType == EEventsType.SuspectCargo)
                        {
                            _appController.PlaySound("/Sounds/e_suspectCargoLanding.mp3", false);
                            soundPlayed = true;
                        }
                        
                    }
                   
                }

                // Landing XP: a touchdown between -50 and 0 fpm, or any value of 0 or above, earns
                // 5; from -200 to -50 earns 3; harder touchdowns earn nothing and lose the comfort
                // bonus in the flight log.
                if (this.plane.VsPrevious > -50 && this.plane.VsPrevious < 0)
                {
                    Mission.flightXp += 5;
                    _appController.AddLog(new Log(String.Format("Butter Smooth Landing {0} fpm. Bonus 5 XP granted.", Math.Round(this.plane.VsPrevious)), ELogType.Success));
                }
                else if (this.plane.VsPrevious > -200 && this.plane.VsPrevious <= -50)
                {
                    Mission.flightXp += 3;
                    _appController.AddLog(new Log(String.Format("Smooth Landing {0} fpm. Bonus 3 XP granted.", Math.Round(this.plane.VsPrevious)), ELogType.Success));
                }
                else if (this.plane.VsPrevious >= 0)
                {
                    Mission.flightXp += 5;
                    _appController.AddLog(new Log("Butter Smooth Landing on sloped runway. Bonus 5 XP granted.", ELogType.Success));
                }
                else
                {
                    this.Flightlog.BonusComfort = false;
                }

                // Wear is saved at once, with hull floored at 0: -800 fpm costs (800-300)*0.1 = 50
                // points.
                if (this.plane.VsPrevious < this.baseFPMLandingUsury)
                {
                    double diffToUsury = Math.Abs(this.plane.VsPrevious - this.baseFPMLandingUsury);
                    double usury = diffToUsury * this.landingHullUsury;
                    this.plane.StatusHull -= usury;
                    if (plane.StatusHull < 0)
                    {
                        plane.StatusHull = 0;
                    }
                    this.plane.Save();
                    _appController.RefreshPlane(plane);
                }

                //Check goodLeak Job failed / succeed
                if (isGoodLeaking && isLeakTimerEnded)  
                {   string[] sounds = { "/Sounds/HZ_FailedMission01.mp3", "/Sounds/HZ_FailedMission02.mp3", "/Sounds/HZ_FailedMission03.mp3" };
                    // Leak settlement. If the 15 minute timer ran out, every Pressure job fails
                    // with no reward or XP. If the plane landed in time at -200 fpm or gentler,
                    // the job is kept with 1 XP and no reward; a harder landing in time still
                    // fails it. In every case the landing airport becomes the job's arrival.
                    List<string> soundPath = sounds.ToList();
                    _appController.PlaySound(soundPath.ToArray(), 2000);
                    _appController.AddLog(new Log(String.Format("You didn’t land before the leak seriously damaged your plane: job failed"), ELogType.Failed));
                    foreach (Job job in Mission.Jobs) {
                        if (job.Consignes.Contains(EConsigne.Pressure))
                        {
                            job.Reward = 0;
                            job.Arrival = icao;
                            job.Failed = true;
                            job.Xp = 0;
                            job.Save();
                        }
                    }
                }
                else if (isGoodLeaking && !isLeakTimerEnded)
                {
                    string[] sounds = { "/Sounds/HZ_LandedBeforeLeakTimer01.mp3", "/Sounds/HZ_LandedBeforeLeakTimer02.mp3", "/Sounds/HZ_LandedBeforeLeakTimer03.mp3" };
                    List<string> soundPath = sounds.ToList();
                    if (this.plane.VsPrevious > -200) {
                        _appController.PlaySound(soundPath.ToArray(), 2000);

                        _appController.AddLog(new Log(String.Format("You landed before the leak destroyed your plane"), ELogType.Warning));
                        foreach (Job job in Mission.Jobs) {
                            if (job.Consignes.Contains(EConsigne.Pressure))
                            {
                                job.Failed = false;
                                job.Arrival = icao;
                                job.Xp = 1;
                                job.Reward = 0;
                                job.Save();
                            }
                        }
                    }
                    else
                    {
                        foreach (Job job in Mission.Jobs)
                        {
                            if (job.Consignes.Contains(EConsigne.Pressure))
                            {
                                job.Failed = true;
                                job.Arrival = icao;
                                job.Reward = 0;
                                job.Save();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept; the landing flow carries on in the caller.
                Console.WriteLine("EvaluateLanding: " + ex.Message);
            }
        }

        /// <summary>
        /// Each job runs its matching evaluator. A job whose Guid has none is skipped.
        /// </summary>
        private void evaluateSpecific(SimconnectData scData)
        {
            foreach (Job job in Mission.Jobs)
            {
                if (specificMissions.Count > 0)
                {
                    // The evaluator receives this controller, so it can call back into public
                    // members such as AwaitAction or the failure events.
                    specificMissions.Find(m => m.Guid == job.Guid)?.Evaluate(scData, plane, Mission, job, _appController, this);
                }

            }
        }

        /// <summary>
        /// Scenarized flights have a single evaluator, built from the constructor's job, and it
        /// always receives specificJob rather than a job from Mission.Jobs.
        /// </summary>
        private void evaluateScenarizedMission(SimconnectData scData)
        {
            if (specificMissions.Count > 0)
            {
                specificMissions[0].Evaluate(scData, plane, Mission, specificJob, _appController, this);
            }
        }

        private void altFailed(double altitude)
        {
            // see if cargo has illegal consign
            for (int i = Mission.Cargos.Count() - 1; i >= 0; i--)
            {
                // Every AltMax cargo is removed from both plane and mission; the loop runs
                // backwards so a removal does not shift entries still to be visited.
                if (Mission.Cargos[i].Consigne == EConsigne.AltMax)
                {
                    _appController.AddLog(new Log(String.Format("Altitude too high ({0} ft) with illegal goods, {1} will be confiscated at landing.", (int)altitude, Mission.Cargos[i].Good.Name), ELogType.Failed));
                    plane.RemoveCargo(Mission.Cargos[i]);
                    Mission.RemoveCargo(Mission.Cargos[i]);
                    _appController.RefreshAllCargoAndJobPanels(plane);
                    _appController.GenerateBriefing();
                }
            }
        }

        /**
         * Reduce job rewards and cargo quantity
         * Lower penality than canceled job to avoid spam movement
         */
        private void softFailed(double landingVs)
        {
            // Called for hard landings with sensitive cargo. The penalty tier comes from the
            // touchdown vertical speed: above -250 fpm loses 30%, above -400 60%, above -700 90%,
            // otherwise everything. At -300 fpm a reward of 1000 drops by 600 to 400 and XP is
            // zeroed.
            double penalty = 1;
            if (landingVs > -250)
            {
                penalty = 0.3;
            }
            else if (landingVs > -400)
            {
                penalty = 0.6;
            }
            else if (landingVs > -700)
            {
                penalty = 0.9;
            }

            // deduce job rewards
            foreach (Job job in Mission.Jobs)
            {
                if (job.Consignes.Contains(EConsigne.Soft))
                {
                    int difference = (int)Math.Floor(penalty * job.Reward);
                    job.Reward -= difference;
                    if (job.Reward < 0)
                    {
                        job.Reward = 0;
                    }
                    job.Xp = 0;
                    GoodRef goodRef = new GoodRef(job.GoodId);
                    _appController.AddLog(new Log(String.Format("Hard landing. You broke {0}% of {1}. Mission reward is now {2}.", (int)Math.Floor(penalty * 100), goodRef.Name, job.Reward.NumberToStringDollar()), ELogType.Failed));
                }
            }

            // deduce cargo
            for (int i = Mission.Cargos.Count() - 1; i >= 0; i--)
            {
                if (Mission.Cargos[i].Consigne == EConsigne.Soft)
                {
                    // What remains is the quantity minus floor(penalty * quantity): 10 units at
                    // 0.6 keep 10 - 6 = 4 through ChangeQuantity. With a remainder of 0 the cargo
                    // is removed entirely.
                    int qtyToRemove = (int)Math.Floor(penalty * Mission.Cargos[i].Quantity);
                    int diff = Mission.Cargos[i].Quantity - qtyToRemove;
                    if (diff > 0) // penality affect only a part of the quantity
                    {
                        Mission.Cargos[i].ChangeQuantity(diff);
                        plane.ChangeQuantityCargo(Mission.Cargos[i], diff);
                        _appController.AddLog(new Log(String.Format("Hard landing. You lost {0} of {1}.", diff, Mission.Cargos[i].Good.Name), ELogType.Failed));
                    }
                    else // whole qty lost
                    {
                        Mission.Cargos[i].Remove();
                        plane.RemoveCargo(Mission.Cargos[i]);
                        _appController.AddLog(new Log(String.Format("Hard landing. You lost {0} of {1}.", diff, Mission.Cargos[i].Good.Name), ELogType.Failed));
                    }
                }
            }

            _appController.RefreshAllCargoAndJobPanels(plane);
            _appController.GenerateBriefing();
        }

        /// <summary>
        /// Applies the hazardous leak penalties once per leg. Outside a hard landing it also starts
        /// the one-shot 15 minute leak timer and its warning; in both cases isGoodLeaking becomes
        /// true. Pressure jobs log the leak and, unless their good id is 26, lose a random share of
        /// up to 100 hull points; Pressure cargo keeps a random remainder unless the call came from
        /// another consigne. Plane and panels are saved and refreshed.
        /// </summary>
        private void pressureFailed(bool isComingFromAnotherConsigne = false, bool isComingFromHardLanding = false)
        {
            if (isLeakTiggered == false)
            {    
                // Both factors are drawn once per call, so every job and cargo hit by this leak
                // shares the same fractions.
                double qtyFactorPenalty = Rng.Random.NextDouble();
                double hullFactorPenalty = Rng.Random.NextDouble();
                if (isGoodLeaking == false) {
                    if (!isComingFromHardLanding)
                    {
                        leakTimer = new System.Timers.Timer(15 * 60 * 1000);
                        //Hook up the Elapsed event for the timer. 
                        leakTimer.Elapsed += onTimedEventTimerLeak;
                        leakTimer.AutoReset = false;
                        leakTimer.Enabled = true;
                        string[] sounds = { "/Sounds/HZ_LeakStarted01.mp3", "/Sounds/HZ_LeakStarted02.mp3", "/Sounds/HZ_LeakStarted03.mp3" };
                        List<string> soundPath = sounds.ToList();
                        _appController.PlaySound(soundPath.ToArray(), 2000);

                        _appController.AddLog(new Log(String.Format("Hazardous leak issue, you have 15 min to make an emergency landing"), ELogType.Failed));
                    }
                    isGoodLeaking = true;

                }

                // deduce job rewards
                foreach (Job job in Mission.Jobs)
                {
                    if (job.Consignes.Contains(EConsigne.Pressure))
                    {
                        GoodRef goodRef = new GoodRef(job.GoodId);
                        if (!isComingFromAnotherConsigne)
                        {
                            _appController.AddLog(new Log(String.Format("Hazardous leak issue. You lost the reward."), ELogType.Failed));
                        }

                        if (!isComingFromHardLanding)
                        {
                            if (goodRef.Id != 26)
                            {                              
                                plane.StatusHull -= hullFactorPenalty * 100;
                                if (plane.StatusHull < 0)
                                {
                                    plane.StatusHull = 5;
                                }
                            }                            
                        }
                    }
                }

                // if cargo's consigne is hazardous => cargo is aslo damaged
                for (int i = Mission.Cargos.Count() - 1; i >= 0; i--)
                {
                    if (Mission.Cargos[i].Consigne == EConsigne.Pressure)
                    {
                        if (!isComingFromAnotherConsigne)
                        {
                            // Remaining quantity is the current quantity minus floor(random *
                            // quantity): 10 units with a draw of 0.37 lose 3 and keep 7; a
                            // remainder of 0 removes the cargo.
                            int qtyToRemove = (int)Math.Floor(qtyFactorPenalty * Mission.Cargos[i].Quantity);
                            int diff = Mission.Cargos[i].Quantity - qtyToRemove;
                            if (diff < 0)
                            {
                                diff = 0;
                            } 
                            if (diff > 0) // penality affect only a part of the quantity
                            {
                                Mission.Cargos[i].ChangeQuantity(diff);
                                plane.ChangeQuantityCargo(Mission.Cargos[i], diff);
                                _appController.AddLog(new Log(String.Format("Hazardous leak issue. You lost {0} of {1}.", diff, Mission.Cargos[i].Good.Name), ELogType.Failed));
                            }
                            else // whole qty lost
                            {
                                Mission.Cargos[i].Remove();
                                plane.RemoveCargo(Mission.Cargos[i]);
                                _appController.AddLog(new Log("Hazardous leak issue. You lost all " + Mission.Cargos[i].Good.Name + ".", ELogType.Failed));
                            
                            }

                        }
                        if (Mission.Cargos[i].Id != 26)
                            plane.StatusHull -= hullFactorPenalty * 100;
                            if (plane.StatusHull < 0)
                            {
                                plane.StatusHull = 5;
                            }
                        
                    }
                }
                plane.Save();
                _appController.RefreshPlane(plane);
                _appController.RefreshAllCargoAndJobPanels(plane);
                _appController.GenerateBriefing();

                // Set last, after all penalties, so later calls from bank strikes or hard landings
                // do nothing this leg.
                isLeakTiggered = true;
            }
        }

        /// <summary>
        /// Bank strike: each Bank job loses 30% of its reward, floored, plus all XP, and is saved;
        /// 1000 becomes 700. Pressure jobs also start the leak through pressureFailed with the
        /// consigne flag, which suppresses its reward log and cargo loss, and their own bank log
        /// line is skipped.
        /// </summary>
        private void bankFailed(double bank, double pitch)
        {
            foreach (Job job in Mission.Jobs)
            {
                if (job.Consignes.Contains(EConsigne.Bank))
                {
                    int difference = (int)Math.Floor((double)0.3 * job.Reward);
                    job.Reward -= difference;
                    job.Xp = 0;
                    job.Save();
                    if (!job.Consignes.Contains(EConsigne.Pressure))
                    {
                        _appController.AddLog(new Log("Bank/Pitch > 30°. You get a penalty of -" + difference.NumberToStringDollar() + ". Mission reward is now: " + job.Reward.NumberToStringDollar() + ".", ELogType.Failed));
                    }
                }
                if (job.Consignes.Contains(EConsigne.Pressure))
                {
                    this.pressureFailed(true, false);
                }
            }
        }

        /// <summary>
        /// Runs when the flight clock starts: departure is the nearest airport, the plane is saved
        /// as Airborne, and an AI copilot is saved as Flying.
        /// </summary>
        private void engineStarted()
        {
            Settings settings = _appController.GetSettings();
            string icao = Airport.GetNearestBoxAirport(plane.Location, settings.IsMSFS2024);
            Flightlog.Departure = icao;

            // plane status
            plane.Status = EPlaneStatus.Airborne;
            plane.Save();
            _appController.RefreshPlane(plane);

            // staff status
            if (CoPilot != null)
            {
                CoPilot.Status = EStaffPilotStatus.Flying;
                CoPilot.Save();
            }
        }

        /// <summary>
        /// Post-flight accounting at shutdown. When an airport is near, it adds flight time,
        /// applies crew fatigue and reputation, writes the flight log, grants XP, and applies the
        /// real-time bonus, rental cost and engine wear. In every case it then adjusts delay jobs,
        /// airframe minutes and fuel, settles the custom daily goal, and saves plane and player.
        /// </summary>
        private void engineStopped(SimconnectData scData)
        {
            Settings settings = _appController.GetSettings();
            bool cop = false;
            bool fa1 = false;
            bool fa2 = false;

            int copEndurance = 0;
            int copFocus = 0;
            double copHealth = 0;

            int fa1PaxCare = 0;
            int fa1Security = 0;
            double fa1Health = 0;

            int fa2PaxCare = 0;
            int fa2Security = 0;
            double fa2Health = 0;

            int flightTime = 0;

            string icao = Airport.GetNearestBoxAirport(plane.Location, settings.IsMSFS2024);
            if (icao != "")
            {
                TimeSpan diffResult = DateTime.Now - Mission.EngineStartTime;
                _appController.GetPlayer().TotalFlyTime += Math.Round(diffResult.TotalMinutes);
                _appController.GetPlayer().Save();

                // Minutes are split into whole hours and a rounded remainder: 125.6 minutes gives
                // 2 h and 6 min, flightTime 126 and the text 2h6. A remainder that rounds to 60
                // stays as 60 minutes and is not carried into the hours.
                int hours = (int)Math.Floor(diffResult.TotalMinutes / 60);
                int minutes = (int)Math.Round(diffResult.TotalMinutes % 60);

                flightTime = minutes + hours * 60;

                string minutesText = "";
                if (hours > 0)
                {
                    minutesText = hours.ToString() + "h" + minutes.ToString();

                }
                else
                {
                    minutesText = minutes.ToString() + " minutes";
                }
                _appController.AddLog(new Log("Flight time: " + minutesText, ELogType.Info));

                int distance = 0;

                // update staff
                if (freelance == false) {
                    // cop
                    if (CoPilot != null)
                    {
                        cop = true;

                        // fatigue
                        int nbFatigue = hours * 60 / 12; // a pilote must take a resting period after 12h
                        // Integer fatigue for the copilot: one health point per 12 minutes,
                        // counted separately for the hour part and the minute part, so 2 h 6 min
                        // costs 10 + 0 = 10. Below 10 health the copilot is marked Tired.
                        nbFatigue += minutes / 12;
                        CoPilot.Health -= nbFatigue;
                        if (CoPilot.Health < 0)
                        {
                            CoPilot.Health = 0;
                        }
                        if (CoPilot.Health < 10)
                        {
                            CoPilot.Status = EStaffPilotStatus.Tired;
                        }
                        CoPilot.DateLastUpdate = DateTime.Now;

                        CoPilot.Save();
                        _appController.RefreshPilotUiItem(CoPilot);

                        copEndurance = CoPilot.AiPilot.Endurance;
                        copFocus = CoPilot.AiPilot.Focus;
                        copHealth = CoPilot.Health;
                    }

                    // fa1
                    if (FA1 != null)
                    {
                        fa1 = true;
                        // fatigue
                        int nbFatigue = hours * 60 / 6; // a pilote must take a resting period after 6h as crew
                        // Attendants tire twice as fast, one point per 6 minutes: 2 h 6 min costs
                        // 20 + 1 = 21.
                        nbFatigue += minutes / 6;
                        FA1.Health -= nbFatigue;
                        if (FA1.Health < 0)
                        {
                            FA1.Health = 0;
                        }
                        if (FA1.Health < 10)
                        {
                            FA1.Status = EStaffPilotStatus.Tired;
                        }
                        FA1.DateLastUpdate = DateTime.Now;
                        FA1.Save();
                        _appController.RefreshFAUiItem(FA1);

                        fa1PaxCare = FA1.AiFlightAt.PaxSkill;
                        fa1Security = FA1.AiFlightAt.FlightSkill;
                        fa1Health = FA1.Health;
                    }

                    // fa2
                    if (FA2 != null)
                    {
                        fa2 = true;
                        // fatigue
                        int nbFatigue = hours * 60 / 6; // a pilote must take a resting period after 6h as crew
                        nbFatigue += minutes / 6;
                        FA2.Health -= nbFatigue;
                        if (FA2.Health < 0)
                        {
                            FA2.Health = 0;
                        }
                        if (FA2.Health < 10)
                        {
                            FA2.Status = EStaffPilotStatus.Tired;
                        }
                        FA2.DateLastUpdate = DateTime.Now;
                        FA2.Save();
                        _appController.RefreshFAUiItem(FA2);

                        fa2PaxCare = FA2.AiFlightAt.PaxSkill;
                        fa2Security = FA2.AiFlightAt.FlightSkill;
                        fa2Health = FA2.Health;
                    }
                    // Reputation uses health after this flight's fatigue, and GetReputation also
                    // subtracts its own flight loss from attendant health.
                    double planeLandingScore = GetReputation(copEndurance, copFocus, copHealth, cop, fa1PaxCare, fa1Security, fa1Health, fa1, fa2PaxCare, fa2Security, fa2Health, fa2, flightTime);

                    _appController.AddLog(new Log("Crew average reputation: " + String.Format("{0:0.000}", planeLandingScore), ELogType.Info));

                    double ratioSatisf = 0;

                    if (plane.getJobsPassengers() > 0)
                    {
                        // Reputation is credited only when passengers are aboard. Satisfaction
                        // from 90 to 99 adds 10% of the crew score and exactly 100 adds 30%, while
                        // below 90 adds nothing. Without passengers the crew score is only logged.
                        if (PaxSatisfaction >= 90 && PaxSatisfaction < 100)
                        {
                            ratioSatisf = planeLandingScore * 0.1;
                        }
                        else if (PaxSatisfaction == 100)
                        {
                            ratioSatisf = planeLandingScore * 0.3;
                        }
                        _appController.AddLog(new Log("Pax satisfaction reputation: " + String.Format("{0:0.000}", ratioSatisf), ELogType.Success));

                        _appController.GetPlayer().UpdateReputation(planeLandingScore + ratioSatisf);
                    }

                    // store log cockpit and fa
                    if (FA1 != null)
                    {
                        // Each attendant gets a reputation log entry, and a satisfaction entry too
                        // when the flight had passengers.
                        StaffFALog faLog = new StaffFALog(DateTime.Now, EBonusFA.FAReputation, FA1.AiFlightAt.Id, "Reputation: " + String.Format("{0:0.000}", (planeLandingScore + ratioSatisf)), _appController.GetPlayer().Id);
                        faLog.Create();
                        if (paxNumber > 0)
                        {
                            StaffFALog faLog3 = new StaffFALog(DateTime.Now, EBonusFA.FAPaxSatisfaction, FA1.AiFlightAt.Id, String.Format("Pax satisfaction: {0}", PaxSatisfaction), _appController.GetPlayer().Id);
                            faLog3.Create();
                        }
                    }

                    if (FA2 != null)
                    {
                        StaffFALog faLog2 = new StaffFALog(DateTime.Now, EBonusFA.FAReputation, FA2.AiFlightAt.Id, "Reputation: " + String.Format("{0:0.000}", (planeLandingScore + ratioSatisf)), _appController.GetPlayer().Id);
                        faLog2.Create();
                        if (paxNumber > 0)
                        {
                            StaffFALog faLog4 = new StaffFALog(DateTime.Now, EBonusFA.FAPaxSatisfaction, FA2.AiFlightAt.Id, String.Format("Pax satisfaction: {0}", PaxSatisfaction), _appController.GetPlayer().Id);
                            faLog4.Create();
                        }
                    }
                }

                // flight log
                if (freelance == false) {
                    Flightlog.Arrival = icao;
                    Flightlog.FlyTime = diffResult.TotalMinutes;
                    Flightlog.Date = Mission.EngineStartTime;

                    // Distance is between the departure and arrival airports from
                    // Geolocation.GetDistanceInNM, not the path flown; the rental charge below
                    // also uses it.
                    distance = (int)Math.Round(Geolocation.GetDistanceInNM(Airport.GetAirport(Flightlog.Departure, _appController.GetSettings().IsMSFS2024).Location, Airport.GetAirport(Flightlog.Arrival, _appController.GetSettings().IsMSFS2024).Location));
                    Flightlog.FlyDistance = distance;
                    Flightlog.OwnerId = _appController.GetPlayer().Id;
                    Flightlog.PlaneId = plane.Id;
                    Flightlog.BonusSecurity = flightMonitor.SecurityBonus;
                    Flightlog.BonusFly = flightMonitor.HandlingBonus;
                    // A new monitor starts the next leg without this leg's bonus findings.
                    flightMonitor = new FlightMonitor();
                    _appController.AddFlightLog(Flightlog);

                }
                // verify consignes
                manageXp((DateTime.Now - Mission.EngineStartTime).TotalMinutes);

                // reset
                Flightlog = new FlightLog();

                // check if ranking must change
                _appController.CheckRanking();

                // discount
                if (SimRateDiscount == 1)
                {
                    // Real-time flights raise the reward of each job ending here by half: 2000
                    // becomes 3000, and the log shows the 1000 increase.
                    foreach (Job job in Mission.Jobs)
                    {
                        if (job.Arrival == icao)
                        {
                            _appController.AddLog(new Log("Real time flight bonus: $" + (int)(job.Reward * 0.5), ELogType.Success));
                            job.Reward = (int)(job.Reward * 1.5);
                        }
                    }
                }



                // hourly cost rent plane
                if (plane.Source == EPlaneSourceType.rented)
                {
                    // At real time the rental cost is hourly cost times elapsed minutes plus one,
                    // over 60: 600 per hour for 89 minutes costs 600 * 90 / 60 = 900. With
                    // compression it is charged by distance over cruise speed instead: 300 NM at
                    // 150 kt is 2 hours, so 1200.
                    int amount = 0;
                    if (SimRateDiscount == 1)
                    {
                        amount = (int)Math.Floor((plane.Model.GetHourlyCost() * (diffResult.TotalMinutes + 1)) / 60);
                    }
                    else
                    {
                        double _hours = (double)distance / (double)plane.Model.CruiseSpeed;
                        amount = (int)Math.Floor(plane.Model.GetHourlyCost() * _hours);
                    }
                    _appController.GetPlayer().Cash -= amount;
                    _appController.RefreshPlayer(false);
                    _appController.AddFinanceLine("Rented aircraft running costs", 0, amount, EFinanceType.Rent, ESourceType.Local, _appController.GetPlayer().Cash,true);

                    _appController.AddLog(new Log("Rented aircraft running costs: " + amount.NumberToStringDollar(), ELogType.Financial));
                }
                if (freelance == false) {
                    this.plane.StatusEngine -= minutes * this.motorUsuryByMinutes;
                }
            }

            // Delay jobs get the floor of start minus now added, which is negative, so 42.3
            // minutes in the air lower AllowedFlightTime by 43 before it is saved.
            foreach (Job job in Mission.Jobs)
            {
                if (job.Consignes.Contains(EConsigne.Delay))
                {
                    // refund time
                    job.AllowedFlightTime += (int)Math.Floor(Mission.EngineStartTime.Subtract(DateTime.Now).TotalMinutes);
                    job.Save();
                }
            }

            plane.Status = EPlaneStatus.Idle;
            plane.AirFrame += Math.Round((DateTime.Now - Mission.EngineStartTime).TotalMinutes);
            var diffResult2 = (DateTime.Now - Mission.EngineStartTime).TotalMinutes;
            var diffResult3 = diffResult2 / 60;
            
            if (freelance == false)
            {
                // Fuel used comes from the plane, based on the hours flown and the Autofuel
                // setting; plane fuel is floored at 0.
                var fuelUsed = this.plane.ManageFuelUsage(scData, diffResult3, settings.Autofuel, _appController.GetSettings().IsMSFS2024);

                this.plane.Fuel -= fuelUsed;
                if (this.plane.Fuel < 0) { this.plane.Fuel = 0; }
                _appController.AddLog(new Log("Fuel usage: " + fuelUsed.ToString() + " lbs", ELogType.Info));
            }

            //  Event mission evalutation
            DailyGoalSaved dailyGoalSaved = DailyGoalSaved.GetDailyGoalSaved(_appController.GetPlayer().Id);
            DailyGoal dailyGoal = _appController.GetDailyGoal();

            // Custom daily goal: the first cargo of the goal's good adds its quantity to the saved
            // running total. Reaching the goal refuels the plane fully and pays quantity times
            // reward plus goal number times reward. Otherwise, at the goal location, this delivery
            // pays quantity times reward. At the goal location the cargo is sold in either case.
            if (dailyGoal != null && dailyGoalSaved != null && !dailyGoalSaved.Success && !freelance)
            {
                if (dailyGoal.Type == EDailyType.Custom)
                {
                    foreach (Cargo cargo in plane.GetCargos())
                    {

                        if (cargo.Good.Id == dailyGoal.Item)
                        {
                            int qty = dailyGoalSaved.CurrentNumber + cargo.Quantity;
                            dailyGoalSaved.CurrentNumber = qty;
                            dailyGoal.Evaluate(qty, icao);

                            if (dailyGoal.Success)
                            {
                                _appController.AddLog(new Log("Event success: " + dailyGoal.Description + " => Plane refueled", ELogType.Success));
                                plane.Fuel = plane.Model.FuelCapacity;

                                int amount = ((cargo.Quantity * dailyGoal.Reward) + (dailyGoal.GoalNumber * dailyGoal.Reward));
                                _appController.AddLog(new Log("Event success: " + dailyGoal.Description + " => Final Reward: " + amount.NumberToStringDollar(), ELogType.Success));
                                _appController.AddFinanceLine("Event success", amount, 0, EFinanceType.Mission, ESourceType.Local, _appController.GetPlayer().Cash, true);

                                _appController.GetPlayer().AddCash(amount);
                                _appController.SetDailyGoalSuccess("Event success: " + dailyGoal.Description + " => " + amount.NumberToStringDollar());
                            }
                            else
                            {
                                if (icao == dailyGoal.Location)
                                {
                                    int amount = (cargo.Quantity * dailyGoal.Reward);
                                    dailyGoalSaved.Save();
                                    _appController.AddLog(new Log("Event : " + dailyGoal.Description + " => reward: " + amount.NumberToStringDollar(), ELogType.Success));
                                    _appController.GetPlayer().AddCash(amount);
                                    _appController.AddFinanceLine("Event", amount, 0, EFinanceType.Mission, ESourceType.Local, _appController.GetPlayer().Cash, true);

                                    _appController.AddLog(new Log("Event: units currently brought in: " + qty, ELogType.Info));
                                    _appController.SetCustomLog("Event", "Units currently brought in: " + qty);
                                    _appController.NotificateNews(1);
                                }
                            }
                            if (icao == dailyGoal.Location)
                            {
                                cargo.Remove();
                                _appController.SellCargo(cargo, true);
                                _appController.RefreshAllCargoAndJobPanels(plane);
                                _appController.GenerateBriefing();
                            }
                            break;
                        }
                    }
                }
            }
            plane.Save();
            _appController.RefreshPlane(plane);
            _appController.RefreshPlayer(false);

        }
        // takeoff
        private void takeoff()
        {
            // The payload realism rate is set at liftoff from the remaining payload capacity
            // relative to MaxPayload, but only when the payload was ready on the ground and there
            // is cargo or a job. Otherwise it is 0 and manageXp grants no payload XP.
            if (matchingPayloadBonus && (Mission.Cargos.Count > 0 || Mission.Jobs.Count > 0))
            {
                Mission.PayloadRealismRate = (100 - 100 * plane.GetRemainingPayloadCapacity(_appController.GetSettings().IsMSFS2024) / plane.Model.MaxPayload) / 100;
            }
            else
            {
                Mission.PayloadRealismRate = 0;
            }
        }

        /// <summary>
        /// Sums flight XP: 0.5 per minute rounded up, plus 0.25 per minute each for the security
        /// and handling bonuses, plus the payload share. For 60 minutes with both bonuses that is
        /// 30 + 15 + 15 = 60, added to landing XP already in flightXp. Each bonus also adds 0.1
        /// reputation.
        /// </summary>
        private void manageXp(double time)
        {
            Mission.flightXp += (int)Math.Ceiling(time * 0.5);

            if (Flightlog.BonusSecurity)
            {
                Mission.flightXp += (int)Math.Ceiling(time * 0.25);
                _appController.AddLog(new Log(String.Format("Bonus Security Granted: {0} XP", (int)Math.Ceiling(time * 0.25)), ELogType.Success));

                _appController.GetPlayer().UpdateReputation(0.1);
                _appController.AddLog(new Log("Bonus Security reputation: " + (0.1).ToString(), ELogType.Success));
            }

            if (Flightlog.BonusFly)
            {
                Mission.flightXp += (int)Math.Ceiling(time * 0.25);
                _appController.AddLog(new Log(String.Format("Aircraft Stress Respect Bonus Granted: {0} XP", (int)Math.Ceiling(time * 0.25)), ELogType.Success));

                _appController.GetPlayer().UpdateReputation(0.1);
                _appController.AddLog(new Log("Bonus Aircraft Reputation: " + (0.1).ToString(), ELogType.Success));
            }

            if (Mission.PayloadRealismRate > 0)
            {
                _appController.AddLog(new Log(String.Format("Payload Realism Bonus Granted: {0} XP", (int)Math.Ceiling(time * 0.15)), ELogType.Success));
                Mission.flightXp += (int)Math.Ceiling((time / 2) * Mission.PayloadRealismRate);
            }

            // Qualification
            PlayerQualification playerQualification = PlayerQualification.HasQualification(this.plane.Model.Qualification, _appController.GetPlayer().Id);
            // With a qualification market entry, the XP rate for the current star score multiplies
            // the total, rounded up; otherwise the total is credited as it is.
            if (playerQualification.QualificationMarket != null)
            {
                double coeff = QualificationsMarket.GetXpRate(playerQualification.QualificationMarket, playerQualification.Score);
                _appController.AddLog(new Log(String.Format("Your {0} qualification score ({1} stars) grant you an XP rate of: {2}x", playerQualification.QualificationMarket.Name, playerQualification.Score, coeff), ELogType.Xp));
                _appController.GetPlayer().AddXp((int)Math.Ceiling(Mission.flightXp * coeff));
                _appController.AddLog(new Log(String.Format("Total flight XP reward: {0} XP", (int)Math.Ceiling(Mission.flightXp * coeff)), ELogType.Success));
            }
            else
            {
                _appController.GetPlayer().AddXp((int)Math.Ceiling((double)Mission.flightXp));
                _appController.AddLog(new Log(String.Format("Total flight XP reward: {0} XP", (int)Math.Ceiling((double)Mission.flightXp)), ELogType.Success));
            }

            // Reset so landing XP from the next leg does not include this one.
            Mission.flightXp = 0;
        }

        /// <summary>
        /// Flags a jump of more than 0.5 degrees in latitude or longitude since the last accepted
        /// position. A jump near the antimeridian, to the fixed coordinate pair or to 0,0 is not
        /// flagged. LastLocation is not updated on any jump, so later samples keep comparing with
        /// the last normal position until the plane is near it again.
        /// </summary>
        private bool detectTeleportation(SimconnectData scData)
        {
            if (Mission.LastLocation == null)
            {
                Mission.LastLocation = new Location(scData.Latitude, scData.Longitude);
            }
            else
            {
                if (Math.Abs(Mission.LastLocation.Latitude - scData.Latitude) > 0.5 || Math.Abs(Mission.LastLocation.Longitude - scData.Longitude) > 0.5)
                {
                    // exception for antimeridien
                    if (Mission.LastLocation.Longitude > 178 || Mission.LastLocation.Longitude < -178)
                    {
                        // dont update LastLocation till back to normal situation
                        return false;
                    }
                    if ((scData.Latitude > 0.0004 && scData.Latitude < 0.00041 && scData.Longitude == 0.01397450300629543) || (scData.Latitude == 0 && scData.Longitude == 0))
                    {
                        // dont update LastLocation if in menu
                        return false;
                    }
                    return true;
                }
                else
                {
                    Mission.LastLocation = new Location(scData.Latitude, scData.Longitude);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Same 0.5 degree jump test, used while parked. A jump to a different nearest airport
        /// either returns to the menu without accepting the new position (fixed coordinates or 0,0,
        /// outside the menu) or ends the mission; in every other jump case the new position is
        /// accepted. It shares Mission.LastLocation with detectTeleportation.
        /// </summary>
        private void detectLocationChange(SimconnectData scData)
        {
            if (Mission.LastLocation == null)
            {
                Mission.LastLocation = new Location(scData.Latitude, scData.Longitude);
            }
            else
            {
                if (Math.Abs(Mission.LastLocation.Latitude - scData.Latitude) > 0.5 || Math.Abs(Mission.LastLocation.Longitude - scData.Longitude) > 0.5)
                {
                    string icao = Garlario.Core.Model.Airport.GetNearestBoxAirport(plane.Location, _appController.GetSettings().IsMSFS2024);
                    if (plane.AirportIcao != icao)
                    {
                        if (((scData.Latitude > 0.0004 && scData.Latitude < 0.00041) || scData.Latitude == 0) && (scData.Longitude == 0.01397450300629543 || scData.Longitude == 0) && !inMenu)
                        {
                            _appController.BackToMsfsMenu();
                            return;
                        }
                        else
                        {
                            _appController.MissionEnded();
                        }
                    }
                    Mission.LastLocation = new Location(scData.Latitude, scData.Longitude);
                }
            }
        }

        /// <summary>
        /// Detects a return to the simulator menu. In the 2024 mode an empty frequency ident while
        /// on the ground means the menu: it is reported, inMenu is set and the cabin timers stop.
        /// Otherwise the fixed coordinate pair on the ground is the signal. Any other sample taken
        /// while inMenu clears it.
        /// </summary>
        private void detectMainMenu(SimconnectData scData)
        {
            if (_appController.GetSettings().IsMSFS2024) // ConActviveFreqIdent sign user is not in parkingArea in airport
            {
                // be careful radio frequencies are listed also without being in the plane so we have to check if we are onGround
                if (scData.ConActviveFreqIdent.Length == 0 && scData.OnGround > 0 && !inMenu)
                {
                    _appController.BackToMsfsMenu();
                    inMenu = true;
                    resetTimers();
                }
                else if (inMenu)
                {
                    inMenu = false;
                }
            }
            else
            
            {
                if (scData.Latitude > 0.0004 && scData.Latitude < 0.00041 && scData.Longitude == 0.01397450300629543 && scData.OnGround > 0 && !inMenu)
                {
                    _appController.BackToMsfsMenu();
                    resetTimers();
                }
                else if (inMenu)
                {
                    inMenu = false;
                }
            }
        }

        /// <summary>
        /// Menu test for scenarized flights: an empty frequency ident, or the fixed coordinates on
        /// the ground outside the menu. BackToMsfsMenu is called on every matching sample, and a
        /// true result skips that sample's evaluation.
        /// </summary>
        private bool isInMainMenu(SimconnectData scData)
        {
            if ((scData.ConActviveFreqIdent.Length == 0) || (scData.Latitude > 0.0004 && scData.Latitude < 0.00041 && scData.Longitude == 0.01397450300629543 && scData.OnGround > 0 && !inMenu))
            {
                _appController.BackToMsfsMenu();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Stops the cabin timers and clears any service whose cooldown timer exists. Every busy
        /// attendant is freed.
        /// </summary>
        private void resetTimers()
        {
            // drink + meal + secu + sleep + movie Malus and bonus
            if (paxTimer != null)
            {
                paxTimer.Stop();
            }

            if (malusTimer != null)
            {
                malusTimer.Stop();
            }

            if (bonusTimer != null)
            {
                bonusTimer.Stop();
            }
            // Only services whose cooldown timer was ever created are cleared. Clearing the malus
            // here means that need has to build up again through the malus counters.
            if (drinkCooldownTimer != null)
            {
                drinkCooldownTimer.Stop();
                this.bonusDrinkCoolDown = false;
                this.bonusDrink = false;
                this.malusDrink = false;
            }

            if (sleepCooldownTimer != null)
            {
                sleepCooldownTimer.Stop();
                this.bonusSleepCoolDown = false;
                this.bonusSleep = false;
                this.malusSleep = false;
            }

            if (mealCooldownTimer != null)
            {
                mealCooldownTimer.Stop();
                this.bonusMealCoolDown = false;
                this.bonusMeal = false;
                this.malusMeal = false;
            }

            if (secuCooldownTimer != null)
            {
                secuCooldownTimer.Stop();
                this.bonusSecuCoolDown = false;
                this.bonusSecu = false;
                this.malusSecu = false;
            }

            if (movieCooldownTimer != null)
            {
                movieCooldownTimer.Stop();
                this.bonusMovieCoolDown = false;
                this.bonusMovie = false;
                this.malusMovie = false;
            }

            //FA
            if (FA1 != null && FA1.IsBusy)
            {
                // Both attendants are freed here, whereas each cooldown handler frees only one.
                FA1.IsBusy = false;
            }
            if (FA2 != null && FA2.IsBusy)
            {
                FA2.IsBusy = false;
            }

            // recalculate FA available
            int numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);
        }

        /// <summary>
        /// Looks for a diversion airport once the plane is inside a random share of a job's
        /// distance from its arrival. The window runs from Distance/4 to twice that and is drawn
        /// again each sample: a Distance of 400 gives 100 to 199. Inside it, the nearest airport
        /// with enough runway becomes the job's Escale, an event for the job type is announced and
        /// plotted, and the search stops. If no airport is found the event is cancelled for the
        /// leg.
        /// </summary>
        private void evaluateEvent(SimconnectData scData)
        {
            double distanceToArrival = 0;
            bool _anyJob = false;
            foreach (Job job in Mission.Jobs)
            {
                if (!job.IsDropzone())
                {
                    _anyJob = true;
                }
            }
            // A mission made only of dropzone jobs cancels the event right away.
            if (!_anyJob) //all dropzone
            {
                eventCancelled = true;
                return;
            }

            foreach (Job job in Mission.Jobs)
            {
                if (!job.IsDropzone())
                {
                    distanceToArrival = Geolocation.GetDistance(scData.Latitude, scData.Longitude, job.ArrivalLocation.Latitude, job.ArrivalLocation.Longitude);
                }

                //limit event distance to 1/4th of job distance
                int limitDistance = System.Convert.ToInt32(Math.Round((double)(job.Distance / 4)));
                int wishedDist = Rng.Random.Next(limitDistance, limitDistance * 2);

                if (distanceToArrival <= wishedDist)
                {
                    //Runway restrictions
                    double MinRunway = plane.GetMinimumRunwayLength();
                    // A negative minimum runway length is replaced by 1 before the search.
                    if (MinRunway < 0) { MinRunway = 1; }
                    string _AirportIcao = Airport.GetNearestAirportMatchingPlaneRunway(plane.Location, _appController.GetSettings().IsMSFS2024, MinRunway, false, job.Arrival);

                    Airport _airport = Airport.GetAirport(_AirportIcao, _appController.GetSettings().IsMSFS2024);
                    if (_airport != null)
                    {
                        // Escale and EscaleLocation are stored on the job; evaluateLanding
                        // compares Escale with the landing airport to mark the event as won.
                        job.Escale = _airport.Ident;
                        job.EscaleLocation = _airport.Location;

                        //eventType selection
                        if (job.Type == EJobType.Cargo || job.Type == EJobType.Deadline || job.Type == EJobType.Dangerous || job.Type == EJobType.Sensitive)
                        {
                            // Cargo-type jobs draw one of four cargo events; Random.Next(0, 4)
                            // yields 0 to 3.
                            int evenNumber = Rng.Random.Next(0, 4);
                            switch (evenNumber)
                            {
                                case 0:
                                    eventType = EEventsType.UnfairCompetitor;
                                    _appController.AddLog(new Log("Unfair competitor event: try to land at " + job.Escale + " instead of " + job.Arrival + " to get a reward bonus", ELogType.Warning));
                                    _appController.PlaySound("/Sounds/e_unfairComp.mp3", false);
                                    break;
                                case 1:
                                    eventType = EEventsType.CustomerHurry;
                                    _appController.AddLog(new Log("Customer in a hurry event: try to land at " + job.Escale + " instead of " + job.Arrival + " to get a reward bonus", ELogType.Warning));
                                    _appController.PlaySound("/Sounds/e_customerHurry.mp3", false);
                                    break;
                                case 2:
                                    eventType = EEventsType.BadMeteo;
                                    _appController.AddLog(new Log("Bad meteo event: try to land at " + job.Escale + " instead of " + job.Arrival + " to get a reward bonus", ELogType.Warning));
                                    _appController.PlaySound("/Sounds/e_badMeteoAirport.mp3", false);
                                    break;
                                case 3:
                                    eventType = EEventsType.SuspectCargo;
                                    _appController.AddLog(new Log("Suspect cargo event: try to land at " + job.Escale + " instead of " + job.Arrival + " to get a reward bonus", ELogType.Warning));
                                    _appController.PlaySound("/Sounds/e_suspectCargo.mp3", false);
                                    break;

                            }
                        }
                        else if (job.Type == EJobType.Qualification || job.Type == EJobType.QualificationHeli || job.Type == EJobType.VipHelico || job.Type == EJobType.Airline || job.Type == EJobType.RegionalAirline)
                        {
                         int evenNumber = Rng.Random.Next(0, 4);
                            switch (evenNumber)
                            {
                                case 0:
                                    eventType = EEventsType.SickPax;
                                    _appController.AddLog(new Log("Sick passenger event: try to land at " + job.Escale + " instead of " + job.Arrival + " to get a reward bonus", ELogType.Warning));
                                    _appController.PlaySound("/Sounds/e_sickPassenger.mp3", false);
                                    break;
                                case 1:
                                    eventType = EEventsType.PaxRequest;
                                    _appController.AddLog(new Log("Pax request event: try to land at " + job.Escale + " instead of " + job.Arrival + " to get a reward bonus", ELogType.Warning));
                                    _appController.PlaySound("/Sounds/e_paxRequest.mp3", false);
                                    break;
                                case 2:
                                    eventType = EEventsType.BadMeteo;
                                    _appController.AddLog(new Log("Bad meteo event: try to land at " + job.Escale + " instead of " + job.Arrival + " to get a reward bonus", ELogType.Warning));
                                    _appController.PlaySound("/Sounds/e_badMeteoAirport.mp3", false);
                                    break;
                                case 3:
                                    eventType = EEventsType.PeopleWanted;
                                    _appController.AddLog(new Log("'Wanted person event: try to land at " + job.Escale + " instead of " + job.Arrival + " to get a reward bonus", ELogType.Warning));
                                    _appController.PlaySound("/Sounds/e_paxWanted.mp3", false);
                                    break;
                            }
                        }

                        // Award event
                        eventStarted = true;
                        // Finding an airport starts the event and ends the search for this leg.
                        eventCancelled = false;
                        _appController.AddMissionPlot(_airport.Location, "New mission destination", "green");
                        break;
                    }
                    else //No restricted runway event jump
                    { 
                       // A cancelled event stops evaluateEvent for the rest of the leg, because
                       // Evaluate calls it only while eventCancelled is false.
                       eventCancelled = true;
                    }

                }
            }
        }

        /// <summary>
        /// Fires a planned collision once per leg. The high variant triggers when the plane climbs
        /// through a threshold drawn each sample between 500 and 999 ft AGL. The low variant
        /// triggers below such a threshold once within 5 of a non-dropzone job's arrival. Debris
        /// failures fire in evaluateWaitingTakeoff instead.
        /// </summary>
        private void evaluateFailure(SimconnectData scData)
        {
            if (FailType == (int)ENUM_FAIL_TYPE.COLLISION && FailWhen == 0 && scData.AltAgl >= (500 + Rng.Random.Next(0, 500)))
            {
                FailType = 3; // failure triggered
                _appController.PlaySound("/Sounds/birdCollision.mp3", false);
                eventFailureCollision();
            }
            else if (FailType == (int)ENUM_FAIL_TYPE.COLLISION && FailWhen == 1 && scData.AltAgl <= (500 + Rng.Random.Next(0, 500)))
            {
                double distanceToArrival = 0;
                foreach (Job job in Mission.Jobs)
                {
                    if (!job.IsDropzone())
                    {
                        distanceToArrival = Geolocation.GetDistance(scData.Latitude, scData.Longitude, job.ArrivalLocation.Latitude, job.ArrivalLocation.Longitude);
                    }
                    if (distanceToArrival < 5)
                    {
                        FailType = 3; // failure triggered
                        _appController.PlaySound("/Sounds/birdCollision.mp3", false);
                        eventFailureCollision();
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Collision effects: quick aileron and elevator deflections, then one of nine instrument
        /// panels failed at random. A second draw of four gives no engine effect, an engine 1
        /// throttle cut, both throttles cut, or an engine 1 fire. A throttle cut sets
        /// ToggleEngThrotleFailure, and Evaluate then holds throttle 1 at 0 on every sample while a
        /// failure is possible.
        /// </summary>
        public void eventFailureCollision()
        {
            _appController.PushSimconnectValue("AILERON POSITION", "Position", -0.5);
            _appController.PushSimconnectValue("AILERON POSITION", "Position", 0.5);

            _appController.PushSimconnectValue("ELEVATOR POSITION", "Position", 0.2);
            _appController.PushSimconnectValue("ELEVATOR POSITION", "Position", 0);

            // Random.Next(0, 9) yields 0 to 8, one value per panel below.
            int typeRandom = Rng.Random.Next(0, 9);

            if (typeRandom == 0)
            {
                _appController.PushSimconnectValue("PARTIAL PANEL AIRSPEED", "Enum", 1);
                _appController.AddLog(new Log("collision failure: airspeed panel", ELogType.Failed));
            }
            else if (typeRandom == 1)
            {
                _appController.PushSimconnectValue("PARTIAL PANEL FUEL INDICATOR", "Enum", 1);
                _appController.AddLog(new Log("collision failure: fuel panel", ELogType.Failed));
            }
            else if (typeRandom == 2)
            {
                _appController.PushSimconnectValue("PARTIAL PANEL HEADING", "Enum", 1);
                _appController.AddLog(new Log("collision failure: heading panel", ELogType.Failed));
            }
            else if (typeRandom == 3)
            {
                _appController.PushSimconnectValue("PARTIAL PANEL VERTICAL VELOCITY", "Enum", 1);
                _appController.AddLog(new Log("collision failure: VS panel", ELogType.Failed));
            }
            else if (typeRandom == 4)
            {
                _appController.PushSimconnectValue("PARTIAL PANEL VACUUM", "Enum", 1);
                _appController.AddLog(new Log("collision failure: vacuum panel", ELogType.Failed));
            }
            else if (typeRandom == 5)
            {
                _appController.PushSimconnectValue("PARTIAL PANEL AVIONICS", "Enum", 1);
                _appController.AddLog(new Log("collision failure: avionics panel", ELogType.Failed));
            }
            else if (typeRandom == 6)
            {
                _appController.PushSimconnectValue("PARTIAL PANEL ALTIMETER", "Enum", 1);
                _appController.AddLog(new Log("collision failure: altimeter panel", ELogType.Failed));
            }
            else if (typeRandom == 7)
            {
                _appController.PushSimconnectValue("PARTIAL PANEL PITOT", "Enum", 1);
                _appController.AddLog(new Log("collision failure: pitot panel", ELogType.Failed));
            }
            else if (typeRandom == 8)
            {
                _appController.PushSimconnectValue("PARTIAL PANEL ELECTRICAL", "Enum", 1);
                _appController.AddLog(new Log("collision failure: electrical panel", ELogType.Failed));
            }

            int typeRandom2 = Rng.Random.Next(4);
            if (typeRandom2 == 1)
            {
                _appController.PushSimconnectValue("GENERAL ENG THROTTLE LEVER POSITION:1", "Percent", 0);
                _appController.AddLog(new Log("collision failure: motor", ELogType.Failed));

                this.plane.ToggleEngThrotleFailure = true;
            }
            else if (typeRandom2 == 2)
            {
                _appController.PushSimconnectValue("GENERAL ENG THROTTLE LEVER POSITION:1", "Percent", 0);
                _appController.PushSimconnectValue("GENERAL ENG THROTTLE LEVER POSITION:2", "Percent", 0);
                _appController.AddLog(new Log("collision failure: motor", ELogType.Failed));

                this.plane.ToggleEngThrotleFailure = true;
            }
            else if (typeRandom2 == 3)
            {
                _appController.PushSimconnectValue("ENG ON FIRE:1", "Bool", 1);
                _appController.AddLog(new Log("collision failure: engine on fire", ELogType.Failed));

            }
        }

        /// <summary>
        /// Debris effects: a rudder jolt, then one of four: all three hydraulic reservoirs emptied,
        /// the center tank emptied, the right gear set to 0, or the rudder stuck at 0.5, which
        /// Evaluate writes again on every sample through ToggleRudderFailure.
        /// </summary>
        public void eventFailureDebris()
        {
            _appController.PushSimconnectValue("RUDDER POSITION", "Position", -0.5);
            _appController.PushSimconnectValue("RUDDER POSITION", "Position", 0.5);
            int typeRandom = Rng.Random.Next(4);
            if (typeRandom == 0)
            {
                _appController.PushSimconnectValue("HYDRAULIC RESERVOIR PERCENT:1", "Percent", 0);
                _appController.PushSimconnectValue("HYDRAULIC RESERVOIR PERCENT:2", "Percent", 0);
                _appController.PushSimconnectValue("HYDRAULIC RESERVOIR PERCENT:3", "Percent", 0);
                _appController.AddLog(new Log("debris failure: hydraulics", ELogType.Failed));
            }
            else if (typeRandom == 1)
            {
                _appController.PushSimconnectValue("FUEL TANK CENTER LEVEL", "Percent over 100", 0);
                _appController.AddLog(new Log("debris failure: fuel tank", ELogType.Failed));
            }
            else if (typeRandom == 2)
            {
                _appController.PushSimconnectValue("GEAR RIGHT POSITION", "Percent over 100", 0);
                _appController.AddLog(new Log("debris failure: gear", ELogType.Failed));
            }
            else if (typeRandom == 3)
            {
                _appController.PushSimconnectValue("RUDDER POSITION", "Position", 0.5);
                _appController.AddLog(new Log("debris failure: rudder", ELogType.Failed));

                this.plane.ToggleRudderFailure = true;
            }
        }

        /// <summary>
        /// Wreck search in three steps. Within 10 of the wreck it is announced, one Map unit is
        /// spent if carried (otherwise the wreck is shifted by 0.01 degrees diagonally) and the
        /// wreck object is spawned. Beyond 11 the search resets, and the gap between 10 and 11
        /// keeps a plane near the edge from switching state every sample. Landing within 0.5
        /// creates gold cargo sized by remoteness, adds bonuses, saves the wreck as found and may
        /// add a rare artifact.
        /// </summary>
        private void evaluateWreck(SimconnectData scData)
        {
            Wreck wreck = _appController.GetWreck();
            if (wreck != null && !wreck.Status)
            {
                double distanceToWreck = Geolocation.GetDistance(scData.Latitude, scData.Longitude, wreck.Lat, wreck.Lon);

                // arrive close to the wreck
                if (distanceToWreck < 10 && wreckStep == EWreckStep.Init && !_appController.IsSoundActive())
                {
                    wreckStep = EWreckStep.Close;
                    _appController.AddLog(new Log("you are less than 5 miles from an exploration point", ELogType.Info));
                    _appController.PlaySound("/Sounds/explo1.mp3", false);
                    List<Cargo> cargos = plane.GetCargos();
                    foreach (Cargo cargo in cargos)
                    {
                        // Each cargo named Map gives up one unit; a quantity of 0 or less removes
                        // the cargo, otherwise it is saved.
                        if (cargo.Good.Name == "Map")
                        {
                            mapOnBoard = true;
                            cargo.Quantity -= 1;
                            if (cargo.Quantity <= 0)
                            {
                                cargo.Remove();
                            }
                            else
                            {
                                cargo.Save();
                            }
                            _appController.AddLog(new Log("Map used: wreck will be easier to find, but you’ll loot less gold.", ELogType.Info));
                        }
                    }
                    if (!mapOnBoard)
                    {
                        // randomisation of the wreck location
                        double _random = Rng.Random.NextDouble();
                        // Shift: below 0.2 north-west, 0.2 to 0.4 south-east, 0.4 to 0.6
                        // south-west, 0.6 and above north-east, so the last direction is twice as
                        // likely as each of the others.
                        if (_random < 0.2)
                        {
                            wreck.Lat = wreck.Lat + 0.01;
                            wreck.Lon = wreck.Lon - 0.01;
                        }
                        else if (_random >= 0.2 && _random < 0.4)
                        {
                             wreck.Lat = wreck.Lat - 0.01;
                            wreck.Lon = wreck.Lon + 0.01;
                        }
                        else if (_random >= 0.4 && _random < 0.6)
                        {
                            wreck.Lat = wreck.Lat - 0.01;
                            wreck.Lon = wreck.Lon - 0.01;
                        }
                        else if (_random >= 0.6)
                        {
                            wreck.Lat = wreck.Lat + 0.01;
                            wreck.Lon = wreck.Lon + 0.01;
                        }
                        wreck.Location = new Location(wreck.Lat, wreck.Lon);
                    }
                    // The wreck object is spawned at the shifted location, so without a map the
                    // marker and the real wreck coincide only after the shift.
                    _appController.Add3dObject(wreck.Name, EDATA_REQUEST_ID7.REQUEST_WRECK, true, wreck.Location, 0, 50, 50);
                }
                else if (distanceToWreck > 11 && wreckStep == EWreckStep.Close && !_appController.IsSoundActive())
                {
                    // Moving away beyond 11 allows the approach to run again, including another
                    // shift without a map.
                    wreckStep = EWreckStep.Init; // reset
                }
                else if (distanceToWreck < 0.5 && wreckStep == EWreckStep.Close && scData.OnGround > 0)
                {
                    wreckStep = EWreckStep.Landed;
                    _appController.AddLog(new Log("You found an unexplored wreck", ELogType.Star));
                    double _random = Rng.Random.NextDouble();
                    Cargo cargo = new Cargo();
                    cargo.Good = new GoodRef(21);
                    cargo.Locationbuy = "Exploration";
                    cargo.Expirationdate = DateTime.Now.AddHours(1000);
                    cargo.Totalweight = 50;
                    (string Airport, double NauticalMiles) closestAirport = Airport.GetNearestAirport(wreck.Location, _appController.GetSettings().IsMSFS2024);
                    if(!mapOnBoard) { 
                    // Without a map, Random.Next(1, 3) adds 1 or 2 and Next(1, 6) adds 1 to 5:
                    // within 50 NM of an airport 4–5 gold, up to 100 NM 8–9, up to 300 NM 15–19,
                    // farther 21–25. With a map the two nearest bands set 2 and 4, and farther
                    // wrecks keep the Cargo default quantity.
                    if (closestAirport.NauticalMiles <= 50) //Close to an airport = 3-5
                    {
                        cargo.Quantity = 3 + Rng.Random.Next(1, 3);
                    }
                    else if (closestAirport.NauticalMiles > 50 && closestAirport.NauticalMiles <= 100) //near an airport = 7-9
                    {
                        cargo.Quantity = 7 + Rng.Random.Next(1, 3);
                    }
                    else if (closestAirport.NauticalMiles > 100 && closestAirport.NauticalMiles <= 300) //far from an airport = 14-20
                    {
                        cargo.Quantity = 14 + Rng.Random.Next(1, 6);
                    }
                    else if (closestAirport.NauticalMiles > 300) //Far from all airport = 20-26
                    {
                        cargo.Quantity = 20 + Rng.Random.Next(1, 6);
                    }
                    }
                    else
                    {
                        if (closestAirport.NauticalMiles <= 50)
                        {
                            cargo.Quantity = 2;
                        }
                        else if (closestAirport.NauticalMiles > 50 && closestAirport.NauticalMiles <= 100)
                        {
                            cargo.Quantity = 4;
                        }
                    }

                    // Real-time flights add one gold, and a successful exploration daily goal adds
                    // one more.
                    if (SimRateDiscount == 1)
                    {
                        cargo.Quantity += 1;
                        _appController.AddLog(new Log("Real time flight bonus: gold bonus", ELogType.Star));
                    }

                    // Check daily goal
                    try
                    {
                        DailyGoalSaved dailyGoalSaved = DailyGoalSaved.GetDailyGoalSaved(_appController.GetPlayer().Id);
                        DailyGoal dailyGoal = _appController.GetDailyGoal();

                        if (dailyGoal != null && dailyGoalSaved != null && !dailyGoalSaved.Success)
                        {
                            if (dailyGoal.Type == EDailyType.Explo)
                            {
                                dailyGoal.Evaluate(1, "");
                                if (dailyGoal.Success)
                                {
                                    _appController.AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => +1 gold", ELogType.Success));
                                    cargo.Quantity += 1;
                                    _appController.SetDailyGoalSuccess(dailyGoal.Description + " => +1 gold");

                                }
                            }
                        }
                    }
                    catch (System.Exception ex) { Console.WriteLine("Wreck: " + ex.Message); }
                    cargo.Planeid = plane.Id;
                    plane.AddCargo(cargo);
                    plane.Save();
                    _appController.AddLog(new Log("Gold found quantity: " + cargo.Quantity.ToString(), ELogType.Star));
                    _appController.RefreshAllCargoAndJobPanels(plane);
                    // Saving the wreck as found stops evaluateWreck for it, because Evaluate calls
                    // it only while Status is false.
                    wreck.Status = true; // play this mission once per save
                    wreck.Save();
                    _appController.SetWreck(wreck);
                    _appController.GenerateBriefing();

                    //Easter egg
                    if (!mapOnBoard)
                    {
                        if (SimRateDiscount == 1)
                        {
                            // Next(1, 101) gives 1 to 100, so matching 50 is a 1 in 100 chance,
                            // and only for real-time flights without a map.
                            int _raireWreck = Rng.Random.Next(1, 101); //1 to 100, 1 percent chance
                            if (_raireWreck == 50)
                            {
                                Cargo bamboo = new Cargo();
                                bamboo.Good = new GoodRef(23);
                                bamboo.Locationbuy = "Exploration";
                                bamboo.Expirationdate = DateTime.Now.AddHours(1000);
                                bamboo.Quantity = 1;
                                bamboo.Planeid = plane.Id;
                                bamboo.Totalweight = 1;
                                plane.AddCargo(bamboo);
                                plane.Save();
                                _appController.GenerateBriefing();
                                _appController.RefreshAllCargoAndJobPanels(plane);
                                _appController.AddLog(new Log("You found a very rare artifact !", ELogType.Star));
                            }
                        }
                    }

                    _appController.RemoveWreckIcon();
                    _appController.PlaySound("/Sounds/explo2.mp3", false);
                }
            }
        }

        /// <summary>
        /// Marks the plane as waiting for the action button and tells the app controller; the press
        /// arrives later as plane.ActionTrigger, which evaluateOnInit and evaluateWaitingEngineStop
        /// read.
        /// </summary>
        public void AwaitAction()
        {
            this.plane.AwaitingAction = true;
            _appController.ControllerAwaitingAction(true);
        }

        /// <summary>
        /// Clears the trigger and the waiting flag together, so a single button press is used only
        /// once.
        /// </summary>
        public void ActionDone()
        {
            this.plane.ActionTrigger = this.plane.AwaitingAction = false;
            _appController.ControllerAwaitingAction(false);
        }

        public bool FailurePossible { get { return failurePossible; } 
            set { failurePossible = value; } }

        /// <summary>
        /// Starts a drink service with the first free attendant, FA1 before FA2, and refuses while
        /// a drink cooldown is active or before takeoff. bonusDrink turns on at once, and the
        /// attendant stays busy for a random 10 to 15 minutes, or 5 to about 8.3 minutes with 50
        /// passengers or fewer. The cooldown handler then frees an attendant, and the bonus timer
        /// ends the bonus after 10 ticks.
        /// </summary>
        public void FADrinkButton()
        {
            if(bonusDrinkCoolDown)
            {
                _appController.AddLog(new Log("Drink distribution is already underway", ELogType.Warning));
                return;
            }

            if (!plane.OnAir)
            {
                _appController.AddLog(new Log("This service is only available after take off", ELogType.Warning));
                return;
            }
            
            //FA 1 or 2 disponibility?
            if (FA1 != null && !FA1.IsBusy && !bonusDrinkCoolDown)
            {
                FA1.IsBusy = true;
                this.bonusDrink = true;
                this.bonusDrinkCoolDown = true;
                
                _appController.AddLog(new Log(FA1.AiFlightAt.Name + " started drink distribution", ELogType.Info));

                // Random.Next's upper bound is exclusive, so the duration is 600000 to 899999 ms.
                int timerBonus = 600000; //10-15 minutes
                int timerBonus2 = 900000;
                if (paxNumber <= 50)
                {
                    timerBonus = 300000; // 5-8 minutes
                    timerBonus2 = 500000;
                }


                int drinkbonus = Rng.Random.Next(timerBonus, timerBonus2);

                drinkCooldownTimer = new System.Timers.Timer(drinkbonus);
                //Hook up the Elapsed event for the timer. 
                drinkCooldownTimer.Elapsed += onTimedEventTimerDrinkCooldown;
                drinkCooldownTimer.AutoReset = false;
                drinkCooldownTimer.Enabled = true;

            }
            else if (FA2 != null && !FA2.IsBusy && !bonusDrinkCoolDown)
            {
                FA2.IsBusy = true;
                this.bonusDrink = true;
                this.bonusDrinkCoolDown = true;
                _appController.AddLog(new Log(FA2.AiFlightAt.Name + " started drink distribution", ELogType.Info));

                int timerBonus = 600000; //10-15 minutes
                int timerBonus2 = 900000;
                if (paxNumber <= 50)
                {
                    timerBonus = 300000; // 5-8 minutes
                    timerBonus2 = 500000;
                }


                int drinkbonus = Rng.Random.Next(timerBonus, timerBonus2);
                drinkCooldownTimer = new System.Timers.Timer(drinkbonus);
                //Hook up the Elapsed event for the timer. 
                drinkCooldownTimer.Elapsed += onTimedEventTimerDrinkCooldown;
                drinkCooldownTimer.AutoReset = false;
                drinkCooldownTimer.Enabled = true;

            }
            else if (FA1 == null && FA2 == null)
            {
                _appController.AddLog(new Log("Drink distribution impossible: no flight attendant on this flight", ELogType.Warning));
            }
            else if ((FA1 != null && FA1.IsBusy) || (FA2 != null && FA2.IsBusy))
            {
                // Reached when some attendant exists but none is free; a free one would have been
                // taken by the branches above.
                _appController.AddLog(new Log("Drink distribution impossible: no flight attendant available", ELogType.Warning));
            }

            // recalculate FA available
            int numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);

        }

        /// <summary>
        /// Same flow as the drink service, but for 50 passengers or fewer the meal range is 400000
        /// to 599999 ms, about 6.7 to 10 minutes.
        /// </summary>
        public void FAMealButton()
        {
            if (bonusMealCoolDown)
            {
                _appController.AddLog(new Log("Meal distribution is already underway", ELogType.Warning));
                return;
            }

            if (!plane.OnAir)
            {
                _appController.AddLog(new Log("This service is only available after take off", ELogType.Warning));
                return;
            }
            //FA 1 or 2 disponibility?
            if (FA1 != null && !FA1.IsBusy && !bonusMealCoolDown)
            {
                FA1.IsBusy = true;
                this.bonusMeal = true;
                this.bonusMealCoolDown = true;
                _appController.AddLog(new Log(FA1.AiFlightAt.Name + " started meal distribution", ELogType.Info));

                int timerBonus = 600000; //10-15 minutes
                int timerBonus2 = 900000;
                if (paxNumber <= 50)
                {
                    timerBonus = 400000;
                    timerBonus2 = 600000;
                }


                int mealbonus = Rng.Random.Next(timerBonus, timerBonus2);

                mealCooldownTimer = new System.Timers.Timer(mealbonus);
                //Hook up the Elapsed event for the timer. 
                mealCooldownTimer.Elapsed += onTimedEventTimerMealCooldown;
                mealCooldownTimer.AutoReset = false;
                mealCooldownTimer.Enabled = true;

            }
            else if (FA2 != null && !FA2.IsBusy && !bonusMealCoolDown)
            {
                FA2.IsBusy = true;
                this.bonusMeal = true;
                this.bonusMealCoolDown = true;

                _appController.AddLog(new Log(FA2.AiFlightAt.Name + " started meal distribution", ELogType.Info));
                int timerBonus = 600000; //10-15 minutes
                int timerBonus2 = 900000;
                if (paxNumber <= 50)
                {
                    timerBonus = 400000;
                    timerBonus2 = 600000;
                }


                int mealbonus = Rng.Random.Next(timerBonus, timerBonus2);

                mealCooldownTimer = new System.Timers.Timer(mealbonus);
                //Hook up the Elapsed event for the timer. 
                mealCooldownTimer.Elapsed += onTimedEventTimerMealCooldown;
                mealCooldownTimer.AutoReset = false;
                mealCooldownTimer.Enabled = true;
            }
            else if (FA1 == null && FA2 == null)
            {
                _appController.AddLog(new Log("Meal distribution impossible: no flight attendant on this flight", ELogType.Warning));
            }
            else if ((FA1 != null && FA1.IsBusy) || (FA2 != null && FA2.IsBusy))
            {
                _appController.AddLog(new Log("Meal distribution impossible: no flight attendant available", ELogType.Warning));
            }

            // recalculate FA available
            int numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);
        }

        /// <summary>
        /// Movie service uses the drink timings, 10 to 15 minutes or 5 to about 8.3 for 50
        /// passengers or fewer, and ends in the movie cooldown handler.
        /// </summary>
        public void FAMovieButton()
        {
            if (bonusMovieCoolDown)
            {
                _appController.AddLog(new Log("Movie projection is already underway", ELogType.Warning));
                return;
            }

            if (!plane.OnAir)
            {
                _appController.AddLog(new Log("This service is only available after take off", ELogType.Warning));
                return;
            }
            //FA 1 or 2 disponibility?
            if (FA1 != null && !FA1.IsBusy && !bonusMovieCoolDown)
            {
                FA1.IsBusy = true;
                this.bonusMovie = true;
                this.bonusMovieCoolDown = true;
                _appController.AddLog(new Log(FA1.AiFlightAt.Name + " started movie projection", ELogType.Info));

                int timerBonus = 600000; //10-15 minutes
                int timerBonus2 = 900000;
                if (paxNumber <= 50)
                {
                    timerBonus = 300000; // 5-8 minutes
                    timerBonus2 = 500000;
                }


                int moviebonus = Rng.Random.Next(timerBonus, timerBonus2);

                movieCooldownTimer = new System.Timers.Timer(moviebonus);
                //Hook up the Elapsed event for the timer. 
                movieCooldownTimer.Elapsed += onTimedEventTimerMovieCooldown;
                movieCooldownTimer.AutoReset = false;
                movieCooldownTimer.Enabled = true;

            }
            else if (FA2 != null && !FA2.IsBusy && !bonusMovieCoolDown)
            {
                FA2.IsBusy = true;
                this.bonusMovie = true;
                this.bonusMovieCoolDown = true;

                _appController.AddLog(new Log(FA2.AiFlightAt.Name + " started movie projection", ELogType.Info));
                int timerBonus = 600000; //10-15 minutes
                int timerBonus2 = 900000;
                if (paxNumber <= 50)
                {
                    timerBonus = 300000; // 5-8 minutes
                    timerBonus2 = 500000;
                }


                int moviebonus = Rng.Random.Next(timerBonus, timerBonus2);

                movieCooldownTimer = new System.Timers.Timer(moviebonus);
                //Hook up the Elapsed event for the timer. 
                movieCooldownTimer.Elapsed += onTimedEventTimerMovieCooldown;
                movieCooldownTimer.AutoReset = false;
                movieCooldownTimer.Enabled = true;
            }
            else if (FA1 == null && FA2 == null)
            {
                _appController.AddLog(new Log("Entertainment Unit instruction impossible: no flight attendant on this flight", ELogType.Warning));
            }
            else if ((FA1 != null && FA1.IsBusy) || (FA2 != null && FA2.IsBusy))
            {
                _appController.AddLog(new Log("Entertainment Unit instriction impossible: no flight attendant available", ELogType.Warning));
            }

            // recalculate FA available
            int numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);
        }

        /// <summary>
        /// Pillow service uses the drink timings too and clears its cooldown in the sleep handler;
        /// its bonus ends the sleep malus, which takes the longest to build at 12 malus ticks.
        /// </summary>
        public void FASleepButton()
        {
            if (bonusSleepCoolDown)
            {
                _appController.AddLog(new Log("Pillow distribution is already underway", ELogType.Warning));
                return;
            }

            if (!plane.OnAir)
            {
                _appController.AddLog(new Log("This service is only available after take off", ELogType.Warning));
                return;
            }

            //FA 1 or 2 disponibility?
            if (FA1 != null && !FA1.IsBusy && !bonusSleepCoolDown)
            {
                FA1.IsBusy = true;
                this.bonusSleep = true;
                this.bonusSleepCoolDown = true;
                _appController.AddLog(new Log(FA1.AiFlightAt.Name + " started pillow distribution", ELogType.Info));

                int timerBonus = 600000; //10-15 minutes
                int timerBonus2 = 900000;
                if (paxNumber <= 50)
                {
                    timerBonus = 300000; // 5-8 minutes
                    timerBonus2 = 500000;
                }


                int sleepbonus = Rng.Random.Next(timerBonus, timerBonus2);

                sleepCooldownTimer = new System.Timers.Timer(sleepbonus);
                //Hook up the Elapsed event for the timer. 
                sleepCooldownTimer.Elapsed += onTimedEventTimerSleepCooldown;
                sleepCooldownTimer.AutoReset = false;
                sleepCooldownTimer.Enabled = true;

            }
            else if (FA2 != null && !FA2.IsBusy && !bonusSleepCoolDown)
            {
                FA2.IsBusy = true;
                this.bonusSleep = true;
                this.bonusSleepCoolDown = true;

                _appController.AddLog(new Log(FA2.AiFlightAt.Name + " started pillow distribution", ELogType.Info));
                int timerBonus = 600000; //10-15 minutes
                int timerBonus2 = 900000;
                if (paxNumber <= 50)
                {
                    timerBonus = 300000; // 5-8 minutes
                    timerBonus2 = 500000;
                }

                int sleepbonus = Rng.Random.Next(timerBonus, timerBonus2);

                sleepCooldownTimer = new System.Timers.Timer(sleepbonus);
                //Hook up the Elapsed event for the timer. 
                sleepCooldownTimer.Elapsed += onTimedEventTimerSleepCooldown;
                sleepCooldownTimer.AutoReset = false;
                sleepCooldownTimer.Enabled = true;
            }
            else if (FA1 == null && FA2 == null)
            {
                _appController.AddLog(new Log("Pillow distribution impossible: no flight attendant on this flight", ELogType.Warning));
            }
            else if ((FA1 != null && FA1.IsBusy) || (FA2 != null && FA2.IsBusy))
            {
                _appController.AddLog(new Log("Pillow distribution impossible: no flight attendant available", ELogType.Warning));
            }
            // recalculate FA available
            int numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);
        }

        /// <summary>
        /// The safety service has no takeoff check, so it can run on the ground, and always lasts
        /// 300000 ms, five minutes. While active its bonus adds to ruling, more with attendant
        /// flight skill 3 or above, until the bonus timer ends it and clears the security malus
        /// raised by the flight monitor.
        /// </summary>
        public void FASecuButton()
        {
            if (bonusSecuCoolDown)
            {
                _appController.AddLog(new Log("Safety actions are already underway", ELogType.Warning));
                return;
            }

            //FA 1 or 2 disponibility?
            if (FA1 != null && !FA1.IsBusy && !bonusSecuCoolDown)
            {
                FA1.IsBusy = true;
                this.bonusSecu = true;
                this.bonusSecuCoolDown = true;
                _appController.AddLog(new Log(FA1.AiFlightAt.Name + " started safety actions", ELogType.Info));

                int secubonus = 300000; // flat 5 min

                secuCooldownTimer = new System.Timers.Timer(secubonus);
                //Hook up the Elapsed event for the timer. 
                secuCooldownTimer.Elapsed += onTimedEventTimerSecuCooldown;
                secuCooldownTimer.AutoReset = false;
                secuCooldownTimer.Enabled = true;

            }
            else if (FA2 != null && !FA2.IsBusy && !bonusSecuCoolDown) //FA 2 required
            {
                FA2.IsBusy = true;
                this.bonusSecu = true;
                this.bonusSecuCoolDown = true;

                _appController.AddLog(new Log(FA2.AiFlightAt.Name + " started safety actions", ELogType.Info));

                int secubonus = 300000; // flat 5 min

                secuCooldownTimer = new System.Timers.Timer(secubonus);
                //Hook up the Elapsed event for the timer. 
                secuCooldownTimer.Elapsed += onTimedEventTimerSecuCooldown;
                secuCooldownTimer.AutoReset = false;
                secuCooldownTimer.Enabled = true;
            }
            else if (FA1 == null && FA2 == null)
            {
                _appController.AddLog(new Log("Safety actions impossible: no flight attendant on this flight", ELogType.Warning));
            }
            else if ((FA1 != null && FA1.IsBusy) || (FA2 != null && FA2.IsBusy))
            {
                _appController.AddLog(new Log("Safety actions impossible: no flight attendant available", ELogType.Warning));
            }
            // Every FA button ends by sending the number of free attendants, so the UI is updated
            // after a refused start as well as a successful one.
            int numberOfAvailabeFA = 0;
            if (FA1 != null && !FA1.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            if (FA2 != null && !FA2.IsBusy)
            {
                numberOfAvailabeFA += 1;
            }

            _appController.UpdateFAAvailableUI(numberOfAvailabeFA);
        }
    }
}
