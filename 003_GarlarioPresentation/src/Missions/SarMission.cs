/*
 * Drives a search-and-rescue job as a one-way state machine advanced by repeated Evaluate calls.
 * Within 3 nm of the job's arrival point it picks a nearby crash site, spawns a wreck, people and
 * smoke there, and starts a beacon whose pings come faster as the plane closes in. Reaching 0.5 nm
 * marks the survivors found and clears the failure flag set in the constructor. Landing within 1
 * nm then earns a bonus and leads through boarding, gated by sound completion and the brake,
 * action or light inputs. The beacon timer and its flag form the only state shared with a callback
 * thread.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace Garlario.Presentation.Missions
{
    /// <summary>
    /// Steps are checked in order within one Evaluate pass, so several transitions can happen in a
    /// single call.
    /// </summary>
    public class SarMission : SpecificMission
    {
        private Location searchLocation;
        /// <summary>
        /// Created on entering the search zone and rearmed for each beacon ping.
        /// </summary>
        private Timer beaconTimer;

        public string[] EnteringSearchZone { get; set; } = new string[] { "/Sounds/SARAtDZ.mp3",
                            "/Sounds/SarReachsearcZone.mp3"};
        public string[] LandedAtLZ { get; set; } = new string[] { "/Sounds/SARClose.mp3",
                            "/Sounds/sarlandedDZt.mp3"};
        public string[] FoundSurvivor { get; set; } = new string[] { "/Sounds/SARLocalisation.mp3",
                            "/Sounds/sarNearSurvivor.mp3"};

        public string[] BoardingSurvivor { get; set; } = new string[] { "/Sounds/sarSurvivorThanksand Boarding.mp3"};
        public string[] BeaconPing { get; set; } = new string[] { "/Sounds/beacon.mp3" };
        public string[] SurvivorThanks { get; set; } = new string[] { "/Sounds/10-15-1-r.mp3" };

        /// <summary>
        /// Crash site chosen around the arrival location. The beacon distance, found check and
        /// landing check all measure from here, not from the arrival point itself.
        /// </summary>
        Location sarLocation;
        private EStep step = EStep.Takeoff;

        /// <summary>
        /// Steps only move forward. survivorThanks has no transition out, and Found goes to
        /// LandedAtSearchZone only on a landing within 1 nm.
        /// </summary>
        private enum EStep
        {
            Takeoff,
            Travel,
            InSearchZone,
            Found,
            LandedAtSearchZone,
            TravelBack,
            BoardingSurvivors,
            SurvivorBoarded,
            survivorThanks
        }

        /// <summary>
        /// True while a ping's wait interval is running; the timer callback resets it so the next
        /// ping can play.
        /// </summary>
        bool beaconPlaying = false;
        /// <summary>
        /// Keeps the smoke object from being spawned twice.
        /// </summary>
        bool fireSmoke = false;
        bool survivorRescued = false;
        /// <summary>
        /// The job starts failed, so leaving before the survivors are found fails it. Landing is
        /// disallowed until the survivors are found or boarded.
        /// </summary>
        public SarMission(Job job) : base(job)
        {
            searchLocation = job.ArrivalLocation;
            LandedAllowed = false;
            job.Failed = true;
        }
        /// <summary>
        /// The Takeoff and Travel checks run in the same pass, so a plane already airborne within 3
        /// nm goes from Takeoff to InSearchZone in one call.
        /// </summary>
        public override async Task Evaluate(SimconnectData scData, Plane plane, Core.Model.Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            double distanceToSearchZone = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);

            if (step == EStep.Takeoff)
            {
                if (plane.OnAir)
                {
                    step = EStep.Travel;
                }
            }
            // Entered only from Travel, so the site, objects and timer are set up once per
            // mission.
            if (distanceToSearchZone < 3 && step == EStep.Travel)
            {
                sarLocation = Geolocation.GetDropZoneArroundLocation(job.ArrivalLocation,1, 3);
                step = EStep.InSearchZone;
                // The timer must exist before the InSearchZone block below, which sets its
                // Interval and Enabled on this same pass.
                setTimerBeacon(5000);

                 // The call resumes here after the async water lookup, so the objects below are
                 // spawned after a delay; the step is already InSearchZone by then.
                 bool isWater = await Geolocation.IsDropZoneInWaterAsync(sarLocation);
                if (isWater)
                {
                    // If the boat list is empty, no wreck or people are spawned, but the smoke and
                    // beacon still run.
                    if (Msfs.Boats.Count() > 0)
                    {
                        string wreck = Msfs.Boats[Rng.Random.Next(0, Msfs.Boats.Count())];
                        _appController.Add3dObject(wreck, EDATA_REQUEST_ID7.REQUEST_WRECK, true, sarLocation, 0, 0, Rng.Random.Next(1, 355), 0, 90, 1);
                        string people = Msfs.Sea[Rng.Random.Next(0, Msfs.Sea.Count())];
                        // The people are spawned 0.0002 degrees north of the wreck so the two
                        // models do not overlap.
                        _appController.Add3dObject(people, EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, new Location(sarLocation.Latitude + 0.0002, sarLocation.Longitude), 0, 0, 180, 0, 0, 1);

                    }
                }
                else
                {
                    if (Msfs.Planes.Count() > 0)
                    {
                        string wreck = Msfs.Planes[Rng.Random.Next(0, Msfs.Planes.Count())];
                        _appController.Add3dObject(wreck, EDATA_REQUEST_ID7.REQUEST_WRECK, true, sarLocation, 0, 0, Rng.Random.Next(1, 355), 0, 0, 1);
                        List<MSFSObject> people = new List<MSFSObject>();
                        // Only objects with Type 3 are offered as the people near a land wreck.
                        foreach (MSFSObject mo in MSFSObject.Load3DObjects())
                        {
                            if (mo.Type == 3)
                            {
                                people.Add(mo);
                            }
                        }
                        string peopleName = people[Rng.Random.Next(0, people.Count())].Name;
                        _appController.Add3dObject(peopleName, EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, new Location(sarLocation.Latitude + 0.0002, sarLocation.Longitude), 0, 0, 180, 0, 0, 1);

                    }
                }

                if (fireSmoke == false)
                {
                    _appController.Add3dObject("Neoflysmoke1", EDATA_REQUEST_ID7.REQUEST_SMOKE1, true, sarLocation, 0, 0, Rng.Random.Next(1, 355), 0, 0, 1);
                    fireSmoke = true;
                }
                
                _appController.AddLog(new Log("Less than 3 nm from last known position, use the beacon signal to find the survivors", ELogType.Objective));
                _appController.PlaySound(EnteringSearchZone);
                step = EStep.InSearchZone;
            }

            if (step == EStep.InSearchZone)
            {
                double distanceToScene = Geolocation.GetDistanceInNM(plane.Location, sarLocation);
                // Beacon gap in milliseconds is the distance times 1000: at 1.5 nm it is 1500 ms,
                // and at 0.1 nm the raw 100 is raised to the 200 ms floor.
                int interval = Convert.ToInt32(distanceToScene * 1000);

                if (interval < 200)
                {
                    interval = 200;
                }

                // A ping plays only when the previous interval has elapsed, so the ping rate
                // follows the distance measured at the moment each ping starts.
                if (interval >= 0 && beaconPlaying == false)
                {
                    _appController.PlaySound(BeaconPing, true);
                    beaconTimer.Interval = interval;
                    beaconTimer.Enabled = true;
                    beaconPlaying = true;
                }
                // Stopping the timer here leaves beaconPlaying true, so no further ping plays.
                // Clearing Failed lets the job succeed even if the pilot never lands at the site.
                if (distanceToScene <= 0.5 && step == EStep.InSearchZone)
                {
                    beaconTimer.Enabled = false;
                    _appController.AddLog(new Log("Survivors found, you can return to base if you can't land near the crash site", ELogType.Objective));
                    step = EStep.Found;
                    mission.NextObjective = sarLocation;
                    _appController.PlaySound(FoundSurvivor);
                    job.Failed = false;
                    _appController.AddBriefingTarget(sarLocation, "Survivors");
                }
            }
            // A landing between 1 and 2 nm from the site does neither. More than 2 nm away it
            // allows landing elsewhere but does not advance the step.
            if (step == EStep.Found && scData.OnGround > 0)
            {
                double distanceToSurvivors = Geolocation.GetDistanceInNM(plane.Location, sarLocation);
                if (distanceToSurvivors < 1)
                {
                    _appController.AddLog(new Log("Landed at rescue zone, set the parking brake", ELogType.Objective));
                    _appController.AddLog(new Log("Bonus for saving survivors: $500 and 10xp",ELogType.Success));
                    job.Reward += 500;
                    job.Xp += 10;
                    job.Save();
                    _appController.PlaySound(LandedAtLZ);
                    survivorRescued = true;
                    step = EStep.LandedAtSearchZone;

                }
                else if(distanceToSurvivors > 2)
                {
                    LandedAllowed = true;
                }
            }
            // Waits for the LandedAtLZ sound to finish before asking for input.
            if (step == EStep.LandedAtSearchZone && !_appController.IsSoundActive())
            {
                mission.NextObjective = null;
                if (_appController.GetSettings().ManualStart)
                {
                    _appController.AddLog(new Log("Press the action button", ELogType.Info));
                    controller.AwaitAction();
                }
                else
                {
                    _appController.AddLog(new Log("Set your parking brake or landing light", ELogType.Objective));
                }
                step = EStep.BoardingSurvivors;
            }

            // Parses as (parking brake set and manual start off) or action trigger or landing
            // light off. With manual start on, only the action button or the light can trigger
            // boarding.
            if (step == EStep.BoardingSurvivors && !_appController.IsSoundActive() && (scData.ParkingBrake > 0 && !_appController.GetSettings().ManualStart || plane.ActionTrigger || scData.LandingLight < 1))
            {
                controller.ActionDone();
                _appController.AddLog(new Log("Wait for survivors to board", ELogType.Objective));
                _appController.PlaySound(BoardingSurvivor);
                step = EStep.SurvivorBoarded;
            }

            // Travel back begins only after the boarding sound has finished playing.
            if (step == EStep.SurvivorBoarded && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Survivor onboard, you can fly to any airport", ELogType.Objective));
                step = EStep.TravelBack;
                LandedAllowed = true;
            }
            // Plays the thanks once the plane is back in flight after the rescue; the step change
            // stops it from repeating.
            if (mission.Status == EMissionStatus.InFlight && survivorRescued == true && !_appController.IsSoundActive() && step == EStep.TravelBack)
            {
                step = EStep.survivorThanks;
                _appController.PlaySound(SurvivorThanks);
            }
        }

        /// <summary>
        /// The timer is one-shot because AutoReset is false, and each ping re-enables it with a new
        /// interval.
        /// </summary>
        private void setTimerBeacon(int interval)
        {
            beaconTimer = new Timer(interval);
            beaconTimer.Elapsed += OnTimedEventBeacon;
            beaconTimer.AutoReset = false;
            beaconTimer.Enabled = true;
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so this flag is written
        /// outside the Evaluate caller's thread.
        /// </summary>
        private void OnTimedEventBeacon(Object source, ElapsedEventArgs e)
        {
            beaconPlaying = false;
            beaconTimer.Stop();
        }
    }
}
