/*
 * Runs an intercept as a forward-only step machine advanced by each Evaluate call. Once the plane
 * is airborne and within 5 NM of the job's arrival location, it spawns one of three randomly
 * chosen aircraft there with a random heading, speed and altitude, plots it and starts a 15-second
 * one-shot timer. While searching, the objective follows the spawned object's reported position,
 * and the plot is refreshed each time the timer lapses. Getting within 0.1 of the object with no
 * sound playing marks the job passed and removes the object.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Threading.Tasks;
using System.Timers;

namespace Garlario.Presentation.Missions;

public class InterceptionMission : SpecificMission
{
    private enum EStep
    {
        Takeoff,
        Travel,
        InSearchZone,
        Found,
        TravelBack
    }

    private Location searchLocation;
    public string[] EnteringSearchZone { get; set; } = { "/Sounds/IntSearchZone.mp3" };
    public string[] InterceptionOk { get; set; } = { "/Sounds/IntClose.mp3" };
    private EStep step = EStep.Takeoff;
    private System.Timers.Timer beaconTimer;
    private bool beaconPlaying = false;
    private bool fireSmoke = false;
    Location sarLocation;

    public InterceptionMission(Core.Model.Job job) : base(job)
    {
        searchLocation = job.ArrivalLocation;
        job.Failed = true;
        // Landing is allowed from the start, but the job stays failed until the intruder is
        // reached.
        LandedAllowed = true;
    }

    public override async Task Evaluate(SimconnectData scData, Core.Model.Plane plane, Core.Model.Mission mission, Core.Model.Job job, IApplicationController _appController, MissionController controller)
    {
        await Task.CompletedTask;

        double distanceToSearchZone = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
        if (step == EStep.Takeoff && plane.OnAir) {
            step = EStep.Travel;
        }

        if (distanceToSearchZone < 5 && step == EStep.Travel)
        {
            step = EStep.InSearchZone;
            // The timer must exist before the search block below touches beaconTimer. It is
            // created only here, and the search step is entered only here.
            setTimerBeacon(15000);

            string planeToSpawn = "Cessna 152 Asobo";
            int speedTarget = 150;
            int altitudeTarget = 5000;
            int headingTarget = Rng.Random.Next(0, 360);
            // Random.Next excludes its upper bound, so planeType is 1, 2 or 3 and the heading is 0
            // to 359. Type 1, for example, gets a speed of 100 to 179 and an altitude of 3000 to
            // 7999.
            int planeType = Rng.Random.Next(1, 4);
            if(planeType == 1)
            {
                planeToSpawn = "Cessna 152 Asobo";
                speedTarget = Convert.ToUInt16(Rng.Random.Next(100, 180));
                altitudeTarget = Rng.Random.Next(3000, 8000);
            }else if(planeType == 2)
            {
                planeToSpawn = "Cessna CJ4 Citation Asobo";
                speedTarget = Convert.ToUInt16(Rng.Random.Next(350, 450));
                altitudeTarget = Rng.Random.Next(10000, 15000);
            }
            else
            {
                planeToSpawn = "Airbus A320 Neo Asobo";
                speedTarget = Convert.ToUInt16(Rng.Random.Next(400, 500));
                altitudeTarget = Rng.Random.Next(15000, 25000);
            }
            _appController.Add3dObject(planeToSpawn, EDATA_REQUEST_ID7.REQUEST_MOVING1, false, searchLocation, altitudeTarget, speedTarget, headingTarget);
            _appController.AddMissionPlot(searchLocation, "Intruder", "green");
            mission.NextObjective = searchLocation;
            _appController.AddLog(new Core.Model.Log("Less than 3 n.m. from last known position, find the intruder", Core.Enums.ELogType.Info));
            _appController.AddLog(new Core.Model.Log($"Target heading: {headingTarget}, alt: very low , speed: {speedTarget}", Core.Enums.ELogType.Info));
            _appController.PlaySound(EnteringSearchZone);
            step = EStep.InSearchZone;
        }
        if (step == EStep.InSearchZone)
        {            
            // SimObjectLocation can be null until a position for the spawned object is known;
            // until then only the beacon refresh below runs.
            var intruderLocation = mission.SimObjectLocation;

            if (intruderLocation != null)
            {
                mission.NextObjective = intruderLocation;

                var distanceToTarget = Geolocation.GetDistance(plane.Location.Latitude, plane.Location.Longitude, intruderLocation.Latitude, intruderLocation.Longitude);

                // This threshold is compared with Geolocation.GetDistance, not the NM variant used
                // for the search zone.
                if (distanceToTarget <= 0.1 && !_appController.IsSoundActive())
                {
                    mission.NextObjective = null;
                    step = EStep.Found;
                    _appController.AddLog(new Core.Model.Log("Intruder identified, sending info to authorities", Core.Enums.ELogType.Info));
                    _appController.PlaySound(InterceptionOk);
                    job.Failed = false;
                    LandedAllowed = true;
                    step = EStep.TravelBack;
                    _appController.RemoveSimconnectObject(EScObject.TruckID, EDATA_REQUEST_ID7.REQUEST_MOVING1);
                }
                                
            }
            // The timer callback clears beaconPlaying, so this block re-arms the one-shot timer
            // and re-plots the intruder about every 15 seconds.
            if (!beaconPlaying)
            {
                beaconTimer.Interval = 15000;
                beaconTimer.Enabled = true;
                beaconPlaying = true;
                if (intruderLocation != null)
                {
                    _appController.AddMissionPlot(intruderLocation, "Intruder", "green");}
            }
        }
    }



    private void setTimerBeacon(int interval)
    {
        beaconTimer = new System.Timers.Timer(interval);
        // Hook up the Elapsed event for the timer. 
        beaconTimer.Elapsed += onTimedEventBeacon;
        // AutoReset false makes the timer fire once; Evaluate re-enables it.
        beaconTimer.AutoReset = false;
        beaconTimer.Enabled = true;
    }

    private void onTimedEventBeacon(Object source, ElapsedEventArgs e)
    {
        // Runs on a timer thread, not inside Evaluate, and only clears the flag that Evaluate
        // checks on its next call.
        beaconPlaying = false;
        beaconTimer.Stop();
    }


}
