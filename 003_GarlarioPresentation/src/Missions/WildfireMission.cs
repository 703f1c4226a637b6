/*
 * Runs a water-bomber mission: announce the fire, take off, fill the tanks after a sea landing,
 * drop water on each spawned fire point, then land anywhere. Evaluate is called repeatedly and
 * walks a private step machine. Voice lines pick random numbered files whose range depends on
 * whether the fire point lies on water. The water bay door counts as open while the parking brake,
 * landing light or action button is on. A drop needs the door open, full tanks and the plane off
 * the ground. A one-shot 30-second timer marks the tanks full, and the job stays failed until
 * every fire point is hit.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Core.Data;

namespace Garlario.Presentation.Missions
{
    public class WildfireMission : SpecificMission
    {
        public string[] DropingWater { get; set; } = { "/Sounds/wf_dropingWater.mp3" };
        public string[] FailFilling { get; set; } = { "/Sounds/wf_failFilling_1.mp3", "/Sounds/wf_failFilling_2.mp3", "/Sounds/wf_failFilling_3.mp3", "/Sounds/wf_failFilling_4.mp3" };
        public string[] SeaTakeOff { get; set; } = { "/Sounds/wf_seaTakeOff_1.mp3", "/Sounds/wf_seaTakeOff_2.mp3", "/Sounds/wf_seaTakeOff_3.mp3", "/Sounds/wf_seaTakeOff_4.mp3", "/Sounds/wf_seaTakeOff_5.mp3", "/Sounds/wf_seaTakeOff_6.mp3" };
        public string[] AllFireExtinguished { get; set; } = { "/Sounds/wf_success_1.mp3", "/Sounds/wf_success_2.mp3", "/Sounds/wf_success_3.mp3", "/Sounds/wf_success_4.mp3" };
        public string[] LoadingWaterSFX { get; set; } = { "/Sounds/wf_waterFilling.mp3" };

        /// <summary>
        /// Init plays the briefing, WaitingTakeoff plays the pre-takeoff line, and Takeoff waits
        /// for the plane to be airborne. Travel covers flying both to the water and to the fire,
        /// Sealanding is the filling phase, and TravelBack follows success.
        /// </summary>
        private enum EStep { Init, WaitingTakeoff, Takeoff, Travel, Sealanding, DroppingCargo, TravelBack };
        private EStep step = EStep.Init;

        private Location fireLocation;
        private bool fireSmoke = false;
        private bool altWarning = false;
        private bool warningPlaying = true;
        private int status = 0;
        /// <summary>
        /// Guards the one-time spawn of the fire scenery on first coming within 15 NM.
        /// </summary>
        private bool smokeSapwned = false;
        /// <summary>
        /// Centre of each fire point. Points beyond the chosen size stay at 0,0 and are never
        /// required by the completion check.
        /// </summary>
        private double smoke1Lat = 0;
        private double smoke1Lon = 0;
        private double smoke2Lat = 0;
        private double smoke2Lon = 0;
        private double smoke3Lat = 0;
        private double smoke3Lon = 0;
        private double smoke4Lat = 0;
        private double smoke4Lon = 0;
        private double smoke5Lat = 0;
        private double smoke5Lon = 0;
        /// <summary>
        /// One flag per fire point, set when a drop lands close enough to that point.
        /// </summary>
        private bool fire1Impact = false;
        private bool fire2Impact = false;
        private bool fire3Impact = false;
        private bool fire4Impact = false;
        private bool fire5Impact = false;
        private System.Timers.Timer fillingTimer;
        private bool waterIsFalling = false;
        private bool congratulations = false;
        /// <summary>
        /// Set by the filling timer after 30 seconds and cleared by each drop or premature takeoff,
        /// so every drop needs a fresh fill.
        /// </summary>
        private bool fillingFinished = false;
        /// <summary>
        /// One latch per door input, so each opening is logged once. doorCloseInfo latches the
        /// closed message the same way.
        /// </summary>
        private bool doorOpenLight = false;
        private bool doorOpenPB = false;
        private bool doorOpenAB = false;
        private bool doorCloseInfo = false;
        /// <summary>
        /// Takes the value 0, 1 or 2, giving one, three or five fire points; a fire on water is
        /// always size 0.
        /// </summary>
        private int wildfireSize = 0;

        public WildfireMission(Job job) : base(job)
        {
            fireLocation = job.ArrivalLocation;
            LandedAllowed = false;
            job.Failed = true;
        }

        public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            // Each input logs the door opening once per press; its latch is released further down
            // when the input goes off.
            if (scData.ParkingBrake > 0 && !doorOpenPB)
            {
                _appController.AddLog(new Log("Parking brake On. Water bay door: OPEN"));
                doorOpenPB = true;
                doorCloseInfo = false;
            }
            if (scData.LandingLight > 0 && !doorOpenLight)
            {
                _appController.AddLog(new Log("Landing light On. Water bay door: OPEN"));
                doorOpenLight = true;
                doorCloseInfo = false;
            }
            // The action button counts only when the ManualStart setting is on.
            if (_appController.GetSettings().ManualStart && plane.ActionTrigger && !doorOpenAB)
            {
                _appController.AddLog(new Log("Action button On. Water bay door: OPEN"));
                doorOpenAB = true;
                doorCloseInfo = false;
            }

            if (scData.ParkingBrake < 1)
            {
                doorOpenPB = false;
            }
            if (scData.LandingLight < 1)
            {
                doorOpenLight = false;
            }

            if (!plane.ActionTrigger && doorOpenAB)
            {
                doorOpenAB = false;
            }

            // Logged once when all three inputs are off. It is also logged on the very first call
            // if no input is on, since doorCloseInfo starts false.
            if (!doorOpenAB && !doorOpenPB && !doorOpenLight && !doorCloseInfo)

            {
                doorCloseInfo = true;
                _appController.AddLog(new Log("Water bay door: CLOSED"));
            }

            // Waits for any playing sound to end before the briefing. Land fires use files 1 to 6
            // with an -r suffix and a random size; water fires use files 7 to 9 with a -w suffix
            // and size 0.
            if (!_appController.IsSoundActive() && step == EStep.Init)
            {
                bool isWater = await Geolocation.IsDropZoneInWaterAsync(fireLocation);
                if (!isWater)
                {
                    wildfireSize = Rng.Random.Next(0, 3);
                    int sn = 1;
                    sn = Rng.Random.Next(1, 7);
                    string sound = "/Sounds/0-21-" + sn + "-r.mp3";
                    _appController.PlaySound(sound);
                }
                else
                {
                    wildfireSize = 0;
                    int sn = 1;
                    sn = Rng.Random.Next(7, 10);
                    string sound = "/Sounds/0-21-" + sn + "-w.mp3";
                    _appController.PlaySound(sound);
                }
                step = EStep.WaitingTakeoff;
            }
            // Makes the same land or water file choice under a different prefix, played while the
            // mission waits for takeoff.
            if (mission.Status == EMissionStatus.WaitingTakeoff && !_appController.IsSoundActive() && step == EStep.WaitingTakeoff)
            {
                bool isWater = await Geolocation.IsDropZoneInWaterAsync(fireLocation);
                if (isWater)
                {
                    int sn = 1;
                    sn = Rng.Random.Next(7, 10);
                    string sound = "/Sounds/1-21-" + sn + "-w.mp3";
                    _appController.PlaySound(sound);
                }
                else
                {
                    int sn = 1;
                    sn = Rng.Random.Next(1, 7);
                    string sound = "/Sounds/1-21-" + sn + "-r.mp3";
                    _appController.PlaySound(sound);
                }
                step = EStep.Takeoff;
            }
            if (mission.Status == EMissionStatus.InFlight)
            {
                
                // On first being airborne, plays the takeoff line and starts travelling.
                if (step == EStep.Takeoff && plane.OnAir)
                {
                    bool isWater = await Geolocation.IsDropZoneInWaterAsync(fireLocation);
                    if (isWater)
                    {
                        int sn = 1;
                        sn = Rng.Random.Next(7, 10);
                        string sound = "/Sounds/5-21-" + sn + "-w.mp3";
                        _appController.PlaySound(sound);
                    }
                    else
                    {
                        int sn = 1;
                        sn = Rng.Random.Next(1, 7);
                        string sound = "/Sounds/5-21-" + sn + "-r.mp3";
                        _appController.PlaySound(sound);
                    }
                    step = EStep.Travel;
                }
            }

            double distanceToFire = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
            // Spawns the fire once, within 15 NM while travelling. On water, the centre gets a
            // water smoke and a boat; on land it gets a single smoke.
            if (distanceToFire < 15 && step == EStep.Travel && !smokeSapwned)
            {
                smokeSapwned = true;
                if (wildfireSize >= 0)
                {
                    smoke1Lat = fireLocation.Latitude;
                    smoke1Lon = fireLocation.Longitude;
                    bool isWater = await Geolocation.IsDropZoneInWaterAsync(fireLocation);
                    if (isWater)
                    {
                        _appController.Add3dObject("Neoflysmoke4", EDATA_REQUEST_ID7.REQUEST_WATER, true, fireLocation);
                        var obj3D = MSFSObject.Load3DObjects();
                        var boats = new System.Collections.Generic.List<MSFSObject>();
                        foreach (MSFSObject mo in obj3D)
                        {
                            if (mo.Type == 4)
                            {
                                boats.Add(mo);
                            }
                        }
                        string boat1 = boats[Rng.Random.Next(0, boats.Count())].Name;
                        _appController.Add3dObject(boat1, EDATA_REQUEST_ID7.REQUEST_BOAT1, true, new Location(fireLocation.Latitude, fireLocation.Longitude), 0, 0, Rng.Random.Next(1, 355), 0.0, 90.0, 1);
                    }
                    else
                    {
                        _appController.Add3dObject("Neoflysmoke5", EDATA_REQUEST_ID7.REQUEST_WATER, true, fireLocation, 0, 0, Rng.Random.Next(1, 355));
                    }
                }
                if (wildfireSize >= 1)
                {
                    // Extra points are scattered up to 1/250 of a degree (0.004) on each axis
                    // around the centre: point 2 to the north-east, 3 to the south-west, 4 to the
                    // south-east and 5 to the north-west.
                    smoke2Lat = smoke1Lat + Rng.Random.NextDouble() / 250;
                    smoke2Lon = smoke1Lon + Rng.Random.NextDouble() / 250;
                    // fireLocation is overwritten to pass each point to Add3dObject, so after this
                    // block it holds the last point spawned rather than the centre.
                    fireLocation.Latitude = smoke2Lat;
                    fireLocation.Longitude = smoke2Lon;
                    _appController.Add3dObject("Neoflysmoke5", EDATA_REQUEST_ID7.REQUEST_SMOKE2, true, fireLocation, 0, 0, Rng.Random.Next(1, 355));

                    smoke3Lat = smoke1Lat - Rng.Random.NextDouble() / 250;
                    smoke3Lon = smoke1Lon - Rng.Random.NextDouble() / 250;
                    fireLocation.Latitude = smoke3Lat;
                    fireLocation.Longitude = smoke3Lon;
                    _appController.Add3dObject("Neoflysmoke5", EDATA_REQUEST_ID7.REQUEST_SMOKE3, true, fireLocation);
                }
                if (wildfireSize >= 2)
                {
                    smoke4Lat = smoke1Lat - Rng.Random.NextDouble() / 250;
                    smoke4Lon = smoke1Lon + Rng.Random.NextDouble() / 250;
                    fireLocation.Latitude = smoke4Lat;
                    fireLocation.Longitude = smoke4Lon;
                    _appController.Add3dObject("Neoflysmoke5", EDATA_REQUEST_ID7.REQUEST_SMOKE4, true, fireLocation);

                    smoke5Lat = smoke1Lat + Rng.Random.NextDouble() / 250;
                    smoke5Lon = smoke1Lon - Rng.Random.NextDouble() / 250;
                    fireLocation.Latitude = smoke5Lat;
                    fireLocation.Longitude = smoke5Lon;
                    _appController.Add3dObject("Neoflysmoke5", EDATA_REQUEST_ID7.REQUEST_SMOKE5, true, fireLocation);
                }
                _appController.AddLog(new Log("Less than 15 NM from the fire"));
            }

            // Filling starts on any descent below 30 above ground while travelling with no sound
            // playing; the surface type is not checked here.
            if (step == EStep.Travel && scData.AltAgl < 30 && !_appController.IsSoundActive())
            {
                step = EStep.Sealanding;
                _appController.PlaySound(LoadingWaterSFX);
                _appController.AddLog(new Log("Sealanded, filling water tanks"));
                fillingFinished = false;
                setFillingTimer(30000);
            }

            // Climbing above 40 above ground ends the filling phase. If the 30-second timer is
            // done, the tanks count as full and the controller is told to await the drop action.
            // If it is not done, the timer is stopped and the pilot must sea-land again.
            if (step == EStep.Sealanding && fillingFinished && plane.OnAir && scData.AltAgl > 40 && !_appController.IsSoundActive())
            {
                _appController.PlaySound(SeaTakeOff);
                _appController.AddLog(new Log("Tanks full, go to the fire zone"));
                controller.AwaitAction();
                step = EStep.Travel;
            }
            else if (step == EStep.Sealanding && !fillingFinished && plane.OnAir && scData.AltAgl > 40)
            {
                // Current sounds are cut so the failure line plays at once.
                _appController.StopSounds();
                _appController.PlaySound(FailFilling, true);
                _appController.AddLog(new Log("You took off before the water tanks were full, sea land again", ELogType.Warning));
                fillingFinished = false;
                fillingTimer.Stop();
                step = EStep.Travel;
            }

            // Clearing fillingFinished allows one drop per fill, even if the door input stays on.
            if ((scData.ParkingBrake > 0 || scData.LandingLight > 0 || plane.ActionTrigger) && fillingFinished && scData.OnGround < 1)
            {
                controller.ActionDone();
                fillingFinished = false;
                waterIsFalling = true;
                _appController.PlaySound(DropingWater);
                _appController.AddLog(new Log("Dropping water"));


                // A point is hit if the plane is within 0.3, in the units GetDistance returns, at
                // the moment of the drop. One drop can hit several points, and each hit removes
                // that point's object.
                if (Geolocation.GetDistance(plane.Location.Latitude, plane.Location.Longitude, smoke1Lat, smoke1Lon) < 0.3 && !fire1Impact)
                {
                    _appController.AddLog(new Log("You hit part of the fire", ELogType.Objective));
                    fire1Impact = true;
                    _appController.RemoveSimconnectObject(EScObject.WaterID, EDATA_REQUEST_ID7.REQUEST_WATER);
                }
                if (Geolocation.GetDistance(plane.Location.Latitude, plane.Location.Longitude, smoke2Lat, smoke2Lon) < 0.3 && !fire2Impact)
                {
                    _appController.AddLog(new Log("You hit part of the fire", ELogType.Objective));
                    fire2Impact = true;
                    _appController.RemoveSimconnectObject(EScObject.Smoke2ID, EDATA_REQUEST_ID7.REQUEST_SMOKE2);
                }
                if (Geolocation.GetDistance(plane.Location.Latitude, plane.Location.Longitude, smoke3Lat, smoke3Lon) < 0.3 && !fire3Impact)
                {
                    _appController.AddLog(new Log("You hit part of the fire", ELogType.Objective));
                    fire3Impact = true;
                    _appController.RemoveSimconnectObject(EScObject.Smoke3ID, EDATA_REQUEST_ID7.REQUEST_SMOKE3);
                }
                if (Geolocation.GetDistance(plane.Location.Latitude, plane.Location.Longitude, smoke4Lat, smoke4Lon) < 0.3 && !fire4Impact)
                {
                    _appController.AddLog(new Log("You hit part of the fire", ELogType.Objective));
                    fire4Impact = true;
                    _appController.RemoveSimconnectObject(EScObject.Smoke4ID, EDATA_REQUEST_ID7.REQUEST_SMOKE4);
                }
                if (Geolocation.GetDistance(plane.Location.Latitude, plane.Location.Longitude, smoke5Lat, smoke5Lon) < 0.3 && !fire5Impact)
                {
                    _appController.AddLog(new Log("You hit part of the fire", ELogType.Objective));
                    fire5Impact = true;
                    _appController.RemoveSimconnectObject(EScObject.Smoke5ID, EDATA_REQUEST_ID7.REQUEST_SMOKE5);
                }
            }
            // The fire is out when every point for the chosen size is hit: size 0 needs point 1,
            // size 1 needs points 1 to 3, and size 2 needs all five. The block waits for silence
            // and latches congratulations, so it runs only once.
            if (((wildfireSize == 0 && fire1Impact) || (wildfireSize == 1 && fire1Impact && fire2Impact && fire3Impact) || (wildfireSize == 2 && fire1Impact && fire2Impact && fire3Impact && fire4Impact && fire5Impact)) && !_appController.IsSoundActive() && !congratulations)
            {
                _appController.PlaySound(AllFireExtinguished);
                _appController.AddLog(new Log("Fire extinguished, you can land at any airport", ELogType.Objective));
                congratulations = true;
                job.Failed = false;
                LandedAllowed = true;
                step = EStep.TravelBack;
            }
        }
        /// <summary>
        /// Creates a new one-shot timer on each sea landing. Its Elapsed handler sets
        /// fillingFinished from a thread-pool thread, and the next Evaluate reads it.
        /// </summary>
        private void setFillingTimer(int interval)
        {
            fillingTimer = new System.Timers.Timer(interval);
            fillingTimer.Elapsed += onTimedEventFilling;
            fillingTimer.AutoReset = false;
            fillingTimer.Enabled = true;
        }
        private void onTimedEventFilling(Object source, ElapsedEventArgs e)
        {
            fillingFinished = true;
            fillingTimer.Stop();
        }
    }
}
