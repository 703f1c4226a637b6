/*
 * Runs a banner-tow job as a per-tick state machine: the banner is spawned where the plane first
 * climbs above 30 AGL after takeoff, hooked by a low pass over it, and then towed back and forth
 * between two waypoints. Evaluate is called repeatedly with fresh sim data, and the fields carry
 * progress between calls, so each block only advances `step` or sets a flag when its condition is
 * met. Hooking is signalled through the sim's water rudder handle: the code pushes it to 1 on
 * pickup and later reads it back. Releasing it ends towing, and a release before the first full
 * circuit fails the job.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;

namespace Garlario.Presentation.Missions
{
    public class BannerTowMission : SpecificMission
    {
        /// <summary>
        /// waypoint1 is the job's arrival location and waypoint2 is a drop zone computed around it;
        /// towing alternates between the two.
        /// </summary>
        Location waypoint1;
        Location waypoint2;
        /// <summary>
        /// The three banner flags are reset together when the pickup point is captured, so one tow
        /// cycle starts from a clean state.
        /// </summary>
        bool bannerHooked = false;
        bool bannerReleased = false;
        bool bannerSpawned = false;
        /// <summary>
        /// Counts paid legs; it stays 0 through the first wp1 → wp2 circuit, and the release check
        /// uses 0 to mean the job is not yet earned.
        /// </summary>
        int numberOfTrips = 0;
        int rewardPerTrip = 0;
        /// <summary>
        /// Null until the first tick above 30 AGL; that tick fixes it to the plane's position, and
        /// it stays set for the rest of the job.
        /// </summary>
        Location pickupPoint = null;

        /// <summary>
        /// Single-entry sound lists passed to PlaySound for the hook, release, waypoint and
        /// hooked-landing events.
        /// </summary>
        private string[] LandedWIthBannerHooked { get; set; } = new[] { "/Sounds/adver_badLanding.mp3" };
        private string[] BannerHooked { get; set; } = new[] { "/Sounds/bannerHooked.mp3" };
        private string[] BannerReleased { get; set; } = new[] { "/Sounds/bannerRelease.mp3" };
        private string[] Waipoint1Reached { get; set; } = new[] { "/Sounds/Adver_wp1.mp3" };
        private string[] Waipoint2Reached { get; set; } = new[] { "/Sounds/Adver_wp2.mp3" };

        
        public BannerTowMission(Job job) : base(job)
        {
            this.waypoint1 = job.ArrivalLocation;
            this.waypoint2 = Geolocation.GetDropZoneArroundLocation(waypoint1, 1, 4);
            var dist = Geolocation.GetDistanceInNM(waypoint2, waypoint1);
            // The per-leg bonus is 100 per nautical mile between the waypoints, floored: a 2.37 NM
            // separation gives 237.
            this.rewardPerTrip = (int)Math.Floor(100 * dist);
            // The job counts as failed until the plane first reaches waypoint 2 with the banner.
            job.Failed = true;
        }

        private enum EStep
        {
            Takeoff,
            Picking,
            Travel,
            PresentingToWp1,
            Droping,
            Landing,
            PresentingToWp2,
            Failed,
        }
        EStep step = EStep.Takeoff;
       
        public async override System.Threading.Tasks.Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            await System.Threading.Tasks.Task.CompletedTask;
            if (mission.Status == EMissionStatus.InFlight)
            {
                // Takeoff is recognised purely by altitude above 30 AGL while the mission is in
                // flight.
                if (step == EStep.Takeoff && scData.AltAgl > 30)
                {
                    // Capturing the pickup point only once means later ticks in the Takeoff step
                    // reuse the same spot instead of moving the banner with the plane.
                    if (pickupPoint == null) { 
                        pickupPoint = plane.Location;
                        mission.NextObjective = pickupPoint;
                        this.bannerSpawned = false;
                        this.bannerReleased = false;
                        this.bannerHooked = false;
                        this.LandedAllowed = false;
                    }
                    // Spawning waits until no sound is playing, so the step stays Takeoff across
                    // ticks until the audio is free.
                    if (!bannerSpawned && !_appController.IsSoundActive())
                    {
                        _appController.Add3dObject("Neoflybannertow1", EDATA_REQUEST_ID7.REQUEST_BANNER, true, pickupPoint, 0, 0, Convert.ToInt32(scData.Heading), 0, 0, 1);
                        _appController.AddMissionPlot(pickupPoint, "Banner to hook", "green");
                        this.bannerSpawned = true;
                        _appController.AddLog(new Log("Fly between the cones at less than 3m AGL, to hook the banner.", ELogType.Objective));
                        _appController.AddLog(new Log("Banner is positioned where you tookoff", ELogType.Info));
                        step = EStep.Picking;
                        _appController.CleanBriefingTargets();
                        _appController.RemoveBriefingPolyline();
                    }
                    
                }
                if (step == EStep.Picking)
                {
                    double distanceToPickup = Geolocation.GetDistanceInNM(plane.Location, pickupPoint);
                    // 0.003 NM is roughly 5.6 m, so the plane must pass almost directly over the
                    // banner, below 25 AGL.
                    if (distanceToPickup < 0.003 && scData.AltAgl < 25 && !bannerHooked)
                    {
                        _appController.AddLog(new Log("Banner hooked, go to waypoint 1.", ELogType.Objective));
                        _appController.PlaySound(BannerHooked);
                        // The water rudder handle is set to 1 as the hook flag. The banner model
                        // is removed here, and the flag is read back on later ticks as
                        // scData.WaterRudder.
                        _appController.PushSimconnectValue("WATER RUDDER HANDLE POSITION", "percent over 100", 1);
                        _appController.RemoveSimconnectObject(EScObject.BannerID, EDATA_REQUEST_ID7.REQUEST_BANNER);
                        step = EStep.Travel;
                        _appController.CleanBriefingTargets();
                        _appController.UpdateBriefingPolyline(new List<Location>() { job.DepartureLocation, waypoint1});
                        _appController.AddBriefingTarget(waypoint1, "Waypoint 1");
                        mission.NextObjective = waypoint1;
                    }
                }
                if (step == EStep.Travel || step == EStep.PresentingToWp1)
                {
                    // bannerHooked becomes true only once the sim reports the handle at 1. The
                    // release check below requires bannerHooked, so it cannot fire before the
                    // value has come back from the sim.
                    if (!bannerReleased && !bannerHooked && scData.WaterRudder == 1)
                    {
                        controller.AwaitAction();
                        bannerHooked = true;
                    }
                    double distanceToWp1 = Geolocation.GetDistanceInNM(plane.Location, waypoint1);
                    // Waypoints count as reached within 0.15 NM, about 280 m.
                    if (distanceToWp1 < 0.15)
                    {
                        // Only return visits pay. The first arrival from Travel just draws the leg
                        // to waypoint 2, while later arrivals from PresentingToWp1 increment
                        // numberOfTrips and add rewardPerTrip.
                        if (step == EStep.PresentingToWp1)
                        {
                            numberOfTrips++;
                            _appController.AddLog(new Log($"Bonus reward: ${rewardPerTrip}.", ELogType.Financial));
                            job.Reward += rewardPerTrip;
                            job.Save();
                        }
                        else
                        {
                            _appController.AddBriefingTarget(waypoint2, "Waypoint 2");
                            _appController.UpdateBriefingPolyline(new List<Location>() { waypoint1, waypoint2});
                        }
                        mission.NextObjective = waypoint2;
                        _appController.AddLog(new Log("First waypoint reached, fly to waypoint 2.", ELogType.Objective));
                        _appController.PlaySound(Waipoint1Reached);
                        step = EStep.PresentingToWp2;
                    }
                }
                if (step == EStep.PresentingToWp2)
                {
                    double distanceToWp2 = Geolocation.GetDistanceInNM(plane.Location, waypoint2);
                    if (distanceToWp2 < 0.15)
                    {
                        _appController.AddLog(new Log("Second waypoint reached.", ELogType.Objective));
                        // On the first arrival at waypoint 2 numberOfTrips is still 0, so nothing
                        // is paid. After one return to waypoint 1 it is 1, and this leg pays and
                        // raises it to 2.
                        if (numberOfTrips > 0)
                        {
                            numberOfTrips++;
                            _appController.AddLog(new Log($"Bonus reward: ${rewardPerTrip}.", ELogType.Financial));
                            job.Reward += rewardPerTrip;
                            job.Save();
                        }
                        mission.NextObjective = waypoint1;
                        _appController.PlaySound(Waipoint2Reached);
                        step = EStep.PresentingToWp1;
                        // Reaching waypoint 2 completes the job, allows landing, and moves the
                        // arrival to the departure so the plane is expected to land back where it
                        // started.
                        job.Failed = false;
                        this.LandedAllowed = true;
                        job.ArrivalLocation = job.DepartureLocation;
                    }
                }
                // Release is detected either by the handle dropping below 1 or by the action
                // button, and the bannerReleased flag makes this run once.
                if ((scData.WaterRudder < 1 || plane.ActionTrigger) && !this.bannerReleased && bannerHooked)
                {
                    controller.ActionDone();
                    bannerReleased = true;
                    _appController.PlaySound(BannerReleased, true);
                    // A release counts as early only before the first waypoint 2 arrival (step not
                    // yet PresentingToWp1) with no paid legs. After that, any release only logs
                    // that landing is allowed.
                    if (step != EStep.PresentingToWp1 && this.numberOfTrips == 0)
                    {
                        _appController.AddLog(new Log("Banner released before the job done. Mission Failed.", ELogType.Warning));
                        _appController.PlaySound("./Sounds/failedMission_1.mp3", true);
                        job.Reward = 0;
                        job.Xp = 0;
                        job.Save();
                        this.step = EStep.Failed;
                        this.LandedAllowed = true;
                    } else {
                        _appController.AddLog(new Log("Banner released. You can land.", ELogType.Objective));
                    }
                }
            }
            // Reaching final approach still towing zeroes the XP. Setting both flags stops this
            // from repeating and keeps the release branch from firing afterwards.
            if (mission.Status == EMissionStatus.LandingFinal && !this.bannerReleased && bannerHooked)
            {
                job.Xp = 0;
                job.Save();
                _appController.PlaySound(LandedWIthBannerHooked);
                bannerReleased = true;
                bannerHooked = false;
            }
        }
    }
}
