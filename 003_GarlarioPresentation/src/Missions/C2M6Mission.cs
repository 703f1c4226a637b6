/*
 * Runs one campaign mission as a step machine, which the mission controller advances by calling
 * Evaluate again and again with fresh simulator data. The aircraft must start at the job's
 * departure airport and land within half a nautical mile of the loading point, then wait through
 * loading and fly toward the first center, where a staged failure sends it to an alternate site.
 * After unloading there, it flies to HECA and shuts down. The step field, the on-board flag and
 * job.Failed carry progress between calls; the else-if chain takes at most one branch per call,
 * and most branches also wait for any playing sound to end so voice messages do not overlap.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using System.Security.Policy;
using System.Threading.Tasks;

namespace Garlario.Presentation.Missions
{
    public class C2M6Mission : SpecificMission
    {
        private DateTime delaiEnMinute;
        enum EStep
        {
            WaitingPlaneAtDeparture,
            Init,
            ParkingStart,
            Embarking,
            WaitingTakeOff,
            Airborne,
            NearLZ,
            LandedATLZ,
            WaitingEndEmbarking,
            WaitingTakeOffFromSite,
            FlyingToCenter,
            ChangedLZ,
            LandedAtNewCenter,
            WaitingTakeOffFromCenter,
            FlyingToHECA,
            WaitingDisembarkingSarco,
            EndDisembarking,
            TakeOffFromStadium,
            FailureInjected,
            LandedAtFinal,
            WaitingEngineStop,
            WaitingDisembarking,
            Finished,
            CampaignEnded,
        }
        /// <summary>
        /// Current step; it starts at the departure check and is changed only inside Evaluate.
        /// </summary>
        private EStep step = EStep.WaitingPlaneAtDeparture;
        /// <summary>
        /// Loading point, shown as the first marker; a touchdown within 0.5 NM of it counts as
        /// reaching it.
        /// </summary>
        Location entrance = new Location(30.706802307702887, 29.60213037328111);
        /// <summary>
        /// First destination; coming within 0.5 NM of it with AltAgl under 300 starts the staged
        /// failure instead of a landing there.
        /// </summary>
        Location center1 = new Location(30.131469, 31.293168);
        /// <summary>
        /// Alternate site where the sarcophagus is unloaded; a touchdown within 0.5 NM of it
        /// completes delivery.
        /// </summary>
        Location center2 = new Location(30.117034, 31.322427);
        /// <summary>
        /// True from the takeoff after loading until unloading, and only while true does the
        /// hard-landing check apply.
        /// </summary>
        Boolean isSarcophagusOnBoard = false;
        /// <summary>
        /// Limits the wrong-departure warning to one log entry, even though the check repeats on
        /// every call until it passes.
        /// </summary>
        Boolean wrongDeparture = false;
        int campaignMissionStatus = 0;
        DateTime startedTime = DateTime.Now;
        public C2M6Mission(Job job):base(job) { }

        /// <summary>
        /// Called repeatedly by the controller; each call looks at the current step plus live sim
        /// and plane data, performs at most one transition of the chain, and leaves the new step
        /// for the next call.
        /// </summary>
        public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            Settings settings = _appController.GetSettings();

            // Lets the method stay async with no real await; the whole evaluation runs
            // synchronously.
            await Task.CompletedTask;

            if (step == EStep.WaitingPlaneAtDeparture)
            {
                (string icao, double distance) = Airport.GetNearestAirport(new Location(scData.Latitude, scData.Longitude), _appController.GetSettings().IsMSFS2024);
                // The airport nearest to the sim position must equal the job's departure; until it
                // does, each call returns here and no other check runs.
                if (icao != job.Departure)
                {
                    if (!wrongDeparture)
                    {
                        _appController.AddLog(new Log("Campaign: MSFS wrong departure, you must be at: " + job.Departure, ELogType.Critical));
                        wrongDeparture = true;
                    }
                    return;
                }

                // The next test is a separate if, not else-if, so Init runs in this same call.
                step = EStep.Init;
            }
            // Checked on every call, outside the step chain: with the sarcophagus on board, ground
            // contact while Vs is below -200 (for example -350) fails the job and jumps to
            // Finished, which then completes the mission once the sound ends.
            if (scData.OnGround > 0 && isSarcophagusOnBoard && scData.Vs < -200)
            {
                job.Failed = true;
                _appController.AddLog(new Log("VS too high for the sarcophagus, mission failed", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M6S3.mp3", false);
                step = EStep.Finished;
            }

            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();

                _appController.AddLog(new Log("Start your engine", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M6S1.mp3", false);

                // Marked failed from the start; only the unloading steps clear it, so a mission
                // that ends earlier stays failed.
                job.Failed = true;
                _appController.AddMissionPlot(entrance, "Sarchophagus", "green");
                mission.NextObjective = entrance;
                
                step = EStep.ParkingStart;
            }
            else if (step == EStep.ParkingStart && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Waiting for take off", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M6S2.mp3");
                step = EStep.WaitingTakeOff;
            }
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M6S2.mp3");
                step = EStep.Airborne;
            }
            else if (step == EStep.Airborne && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                // A touchdown farther than 0.5 NM from the loading point leaves the step
                // unchanged, so the pilot can take off again and retry.
                double distance = Geolocation.GetDistanceInNM(plane.Location, entrance);
                if (distance <0.5)
                {
                    _appController.AddLog(new Log("Landed Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(plane.VsPrevious).ToString() + " fpm", ELogType.Info));
                    _appController.AddLog(new Log("Landed near the sarcophagus loading zone. Set your parking brake or use the Action button", ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M6S6.mp3", false);
                    // Puts the controller into action-waiting mode; the next step calls ActionDone
                    // once the aircraft is held.
                    controller.AwaitAction();
                    step = EStep.LandedATLZ;
                }
            }
            else if (step == EStep.LandedATLZ && (scData.ParkingBrake > 0 || (plane.ActionTrigger && (int)scData.GroundSpeed ==0)) && !_appController.IsSoundActive())
            {
                // Reached with the parking brake set, or with the Action trigger while ground
                // speed truncates to 0; for example 0.9 kt gives 0, but 1.2 kt gives 1 and does
                // not qualify.
                controller.ActionDone();
                _appController.AddLog(new Log("Loading sarcophagus, please stand by", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M6S7.mp3",false);
                step = EStep.WaitingEndEmbarking;
            }
            else if (step == EStep.WaitingEndEmbarking && !_appController.IsSoundActive())
            {
                // Runs once the loading sound ends, then publishes the first center as the next
                // objective.
                _appController.AddLog(new Log("Waiting for takeoff", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M6S8.mp3", false);
                _appController.AddMissionPlot(center1, "Center", "green");
                mission.NextObjective = center1;
                step = EStep.WaitingTakeOffFromSite;
            }
            else if (step == EStep.WaitingTakeOffFromSite && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Set at this takeoff so that every later touchdown, up to unloading, is subject
                // to the hard-landing check.
                isSarcophagusOnBoard = true;
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M6S9.mp3",false);
                step = EStep.FlyingToCenter;
            }
            else if (step == EStep.FlyingToCenter && !_appController.IsSoundActive())
            {
                // Not gated on ground contact: being under 0.5 NM and below 300 AltAgl is enough,
                // so a low approach or a low pass triggers it.
                double distance = Geolocation.GetDistanceInNM(plane.Location, center1);
                if (distance < 0.5 && scData.AltAgl <300)
                {
                    _appController.AddLog(new Log("Abort landing, check damages, land at the next marker", ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M6S4.mp3", false);
                    _appController.AddMissionPlot(center2, "Emergency landing zone", "green");
                    mission.NextObjective = center2;
                    // Control-surface and autopilot values are written to the simulator in
                    // sequence; for each surface the second value is written last.
                    _appController.PushSimconnectValue("AILERON POSITION", "Position", -0.5);
                    _appController.PushSimconnectValue("AILERON POSITION", "Position", 0.5);
                    _appController.PushSimconnectValue("ELEVATOR POSITION", "Position", 0.2);
                    _appController.PushSimconnectValue("ELEVATOR POSITION", "Position", 0);
                    _appController.PushSimconnectValue("AUTOPILOT MASTER", "Bool", 0);
                    // Three smoke objects are placed around the first center, offset by 0.0002 or
                    // 0.002 degrees, and one more at the alternate site; headings are random from
                    // 1 to 354 because Next excludes its upper bound.
                    _appController.Add3dObject("Neoflysmoke5", EDATA_REQUEST_ID7.REQUEST_SMOKE1, true, new Location(center1.Latitude + 0.0002, center1.Longitude), 0, 0, Rng.Random.Next(1, 355));
                    _appController.Add3dObject("Neoflysmoke5", EDATA_REQUEST_ID7.REQUEST_SMOKE2, true, new Location(center1.Latitude, center1.Longitude + 0.0002), 0, 0, Rng.Random.Next(1, 355));
                    _appController.Add3dObject("Neoflysmoke5", EDATA_REQUEST_ID7.REQUEST_SMOKE3, true, new Location(center1.Latitude - 0.002, center1.Longitude), 0, 0, Rng.Random.Next(1, 355));
                    _appController.Add3dObject("Neoflysmoke1", EDATA_REQUEST_ID7.REQUEST_SMOKE4, true, center2, 0, 0, Rng.Random.Next(1, 355));
                    // Sets the airspeed partial-panel simvar as part of the staged failure.
                    _appController.PushSimconnectValue("PARTIAL PANEL AIRSPEED", "Enum", 1);
                    step = EStep.ChangedLZ;
                }
            }
            else if (step == EStep.ChangedLZ && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                // Only a touchdown within 0.5 NM of the alternate site advances; other touchdowns
                // keep waiting.
                double distance = Geolocation.GetDistanceInNM(plane.Location, center2);
                if (distance < 0.5)
                {
                    _appController.AddLog(new Log("Landed Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(plane.VsPrevious).ToString() + " fpm", ELogType.Info));
                    _appController.AddLog(new Log("landed at unloading zone, set your parking brake or use the Action button", ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M6S5.mp3", false);
                    controller.AwaitAction();
                    step = EStep.LandedAtNewCenter;
                }
            }
            else if (step == EStep.LandedAtNewCenter && (scData.ParkingBrake > 0 || (plane.ActionTrigger && (int)scData.GroundSpeed == 0)) && !_appController.IsSoundActive())
            {
                controller.ActionDone();
                _appController.AddLog(new Log("Unloading sarcophagus, please stand by", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M6S10.mp3",false);
                step = EStep.WaitingDisembarkingSarco;
                isSarcophagusOnBoard = false;
                // Delivery succeeded; with the on-board flag also cleared, a later hard touchdown
                // can no longer fail the job.
                job.Failed = false;
            }
            else if (step == EStep.WaitingDisembarkingSarco && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Waiting for take off", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M6S11.mp3", false);
                step = EStep.WaitingTakeOffFromCenter;
                isSarcophagusOnBoard = false;
                job.Failed = false;
            }
            else if (step == EStep.WaitingTakeOffFromCenter && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.AddLog(new Log("Marker added to HECA", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M6S12.mp3", false);
                // The arrival becomes HECA, so the landing step measures its distance from
                // job.ArrivalLocation.
                _appController.AddMissionPlot(Airport.GetAirport("HECA", settings.IsMSFS2024).Location, "HECA", "green");
                mission.NextObjective = Airport.GetAirport("HECA", settings.IsMSFS2024).Location;
                job.Arrival = "HECA";
                job.ArrivalLocation = Airport.GetAirport("HECA", settings.IsMSFS2024).Location;
                step = EStep.FlyingToHECA;
            }
            else if (step == EStep.FlyingToHECA && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                double distance = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                // The radius is 3 NM rather than 0.5 NM, so a touchdown anywhere around the
                // airfield counts.
                if (distance < 3)
                {
                    _appController.AddLog(new Log("Landed Speed: " + Math.Round(scData.Airspeed).ToString() + "kts, VS: " + Math.Round(plane.VsPrevious).ToString() + " fpm", ELogType.Info));
                    _appController.AddLog(new Log("Landed at HECA, go to the parking and stop your engine", ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M6S13.mp3", false);
                    step = EStep.LandedAtFinal;
                }
            }
            else if (step == EStep.LandedAtFinal && !plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                // Reached only after the engines stop on the ground at HECA.
                _appController.PlaySound("/Sounds/Campaigns/C2M6S14.mp3", false);
                _appController.AddLog(new Log("Mission accomplished", ELogType.Info));
                step = EStep.Finished;
            }
            else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                // Changing the step first means this branch completes the mission on one call
                // only.
                step = EStep.CampaignEnded;
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.CampaignMissionCompleted(job);
            }
        }
    }
}
