/*
 * Runs an illicit cargo drop: the plane must reach the job's arrival location while staying under
 * the job's maximum height above ground, pass over the drop zone while airborne, and then land
 * anywhere. Evaluate is called repeatedly and advances a private step machine from takeoff through
 * travel, search zone and dropping to travel back. Within 3 NM it spawns scenery at the zone: a
 * boat over water, or a vehicle and two people on land, plus a smoke marker. The job starts marked
 * failed and is cleared only when the drop completes; exceeding the height limit again after a
 * 25-second grace fails it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;

namespace Garlario.Presentation.Missions
{
    public class IlliciteMission : SpecificMission
    {
        public string[] PizzaDelivered { get; set; } = { "/Sounds/droppingEnd.mp3" };
        public string[] FailedAltitude { get; set; } = { "/Sounds/failedAltMax.mp3", "/Sounds/failedMissionAltMax.mp3" };
        public string[] WarningAltMax { get; set; } = { "/Sounds/warningAltMax.mp3" };
        public string[] DropingPizzaSFX { get; set; } = { "/Sounds/aboveDZ.mp3" };
        public string[] FailedToFlyOverDZ { get; set; } = { "/Sounds/failDZ.mp3" };

        //Step information
        private enum EStep { Takeoff, Travel, InSearchZone, DroppingCargo, TravelBack };
        private EStep step = EStep.Takeoff;

        private Location dropZoneLocation;
        private bool fireSmoke = false;
        private bool altWarning = false;
        /// <summary>
        /// Starts true so the failure check cannot fire until the 25-second timer has elapsed and
        /// cleared it.
        /// </summary>
        private bool warningPlaying = true;
        private System.Timers.Timer warningTimer;

        public IlliciteMission(Job job) : base(job)
        {
            dropZoneLocation = job.ArrivalLocation;
            LandedAllowed = false;
            job.Failed = true;
        }

        public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            double distanceToDropZone = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);

            if (step == EStep.Takeoff && plane.OnAir)
            {
                step = EStep.Travel;
            }
            // The first excursion above the limit only warns and arms the timer. Because
            // altWarning stays set, being above the limit on any call after the timer fires, not a
            // return below it, triggers the failure below.
            if (step == EStep.Travel && !altWarning && scData.AltAgl > System.Convert.ToDouble(job.AltMax) && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Warning altitude too high", ELogType.Warning));
                _appController.PlaySound(WarningAltMax);
                altWarning = true;
                setWarningTimer(25000);
            }
            // Fails the mission if the plane is above the limit once the grace timer has elapsed.
            // The step leaves Travel, so the drop zone checks can no longer be reached and only
            // landing remains.
            if (step == EStep.Travel && altWarning && !warningPlaying && scData.AltAgl > System.Convert.ToDouble(job.AltMax) && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("You have been detected by radar with illicit cargo. Mission cancelled, land at any airport.", ELogType.Failed));
                _appController.PlaySound(FailedAltitude);
                job.Failed = true;
                step = EStep.TravelBack;
                LandedAllowed = true;
            }

            // Runs only once, because the step leaves Travel immediately, so the scenery is
            // spawned a single time.
            if (distanceToDropZone < 3 && step == EStep.Travel)
            {
                dropZoneLocation = job.ArrivalLocation;
                step = EStep.InSearchZone;
                
                bool isWater = await Geolocation.IsDropZoneInWaterAsync(dropZoneLocation);
                if (isWater)
                {
                    var obj3D = MSFSObject.Load3DObjects();
                    var boats = new System.Collections.Generic.List<MSFSObject>();
                    foreach (MSFSObject mo in obj3D)
                    {
                        // Entries of type 4 are collected as candidate boats.
                        if (mo.Type == 4)
                        {
                            boats.Add(mo);
                        }
                    }
                    string boat1 = boats[Rng.Random.Next(0, boats.Count())].Name;
                    // Placed 0.0002 degrees of longitude east of the drop point, beside the smoke
                    // that is spawned on the point itself.
                    _appController.Add3dObject(boat1, EDATA_REQUEST_ID7.REQUEST_BOAT1, true, new Location(dropZoneLocation.Latitude, dropZoneLocation.Longitude + 0.0002), 0, 50, 100, 0.0, 90.0, 1);
                }
                else
                {
                    var obj3D = MSFSObject.Load3DObjects();
                    var vehicules = new System.Collections.Generic.List<MSFSObject>();
                    foreach (MSFSObject mo in obj3D)
                    {
                        if (mo.Type == 2)
                        {
                            // Firetrucks are excluded from the vehicle pool.
                            if (!mo.Name.Contains("Firetruck"))
                            {
                                vehicules.Add(mo);
                            }
                        }
                    }
                    var obj3D2 = MSFSObject.Load3DObjects();
                    var people = new System.Collections.Generic.List<MSFSObject>();
                    foreach (MSFSObject mo in obj3D2)
                    {
                        if (mo.Type == 3)
                        {
                            people.Add(mo);
                        }
                    }
                    string vehicule1 = vehicules[Rng.Random.Next(0, vehicules.Count())].Name;
                    _appController.Add3dObject(vehicule1, EDATA_REQUEST_ID7.REQUEST_VEHICULE1, true, new Location(dropZoneLocation.Latitude, dropZoneLocation.Longitude + 0.0002), 0, 50, 100, 0.0, 0.0, 1);
                    string people1 = people[Rng.Random.Next(0, people.Count())].Name;
                    // The two people stand 0.0002 and 0.0001 degrees of latitude north of the
                    // point, facing headings of 180 and 270.
                    _appController.Add3dObject(people1, EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, new Location(dropZoneLocation.Latitude + 0.0002, dropZoneLocation.Longitude), 0, 0, 180, 0.0, 0.0, 1);
                    string people2 = people[Rng.Random.Next(0, people.Count())].Name;
                    _appController.Add3dObject(people2, EDATA_REQUEST_ID7.REQUEST_PEOPLE2, true, new Location(dropZoneLocation.Latitude + 0.0001, dropZoneLocation.Longitude), 0, 0, 270, 0.0, 0.0, 1);
                }
                // The smoke marker sits exactly on the drop point, with a random heading from 1 to
                // 354.
                if (!fireSmoke)
                {
                    _appController.Add3dObject("Neoflysmoke1", EDATA_REQUEST_ID7.REQUEST_SMOKE1, true, dropZoneLocation, 0, 0, Rng.Random.Next(1, 355));
                    fireSmoke = true;
                }
                _appController.AddLog(new Log("Less than 3 NM from the drop zone"));
                step = EStep.InSearchZone;
            }
            // Requires the plane to be within 0.1 NM of the zone and airborne; the dropping sound
            // then starts.
            if (distanceToDropZone < 0.1 && scData.OnGround == 0 && step == EStep.InSearchZone)
            {
                _appController.AddLog(new Log("Dropping cargo, fly straight"));
                _appController.PlaySound(DropingPizzaSFX);
                step = EStep.DroppingCargo;
            }
            // The drop counts as done once the dropping sound has finished. Position is not
            // checked again after the 0.1 NM trigger.
            if (step == EStep.DroppingCargo && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Cargo dropped, you can land where you want", ELogType.Objective));
                _appController.PlaySound(PizzaDelivered);
                job.Failed = false;
                step = EStep.TravelBack;
                LandedAllowed = true;
            }
        }
        /// <summary>
        /// Creates a one-shot timer: with AutoReset false, Elapsed fires once after the interval on
        /// a thread-pool thread and clears warningPlaying, which the next Evaluate then reads.
        /// </summary>
        private void setWarningTimer(int interval)
        {
            warningTimer = new System.Timers.Timer(interval);
            warningTimer.Elapsed += onTimedEventWarning;
            warningTimer.AutoReset = false;
            warningTimer.Enabled = true;
        }
        private void onTimedEventWarning(Object source, ElapsedEventArgs e)
        {
            warningPlaying = false;
            warningTimer.Stop();
        }
    }
}
