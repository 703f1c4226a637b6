/*
 * Drives a humanitarian cargo drop as a forward-only step machine that each Evaluate call
 * advances. Once the plane is airborne and within 3 NM of the job's arrival location, it places
 * one random vehicle, two random people and one smoke object around that point and plays the door
 * cue. Within 0.5 NM, still in flight and with that cue finished, it plays the green-light cue.
 * When the green-light cue ends, the job is marked passed and landing is allowed.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Garlario.Presentation.Missions;

public class HumanitarianMission : SpecificMission
{
    private enum EStep
    {
        Takeoff,
        Travel,
        InDropZoneZone,
        DroppingCargo,
        TravelBack
    }

    private Location dropZoneLocation;
    public string[] ThreeNmBeforeeDZ { get; set; } = { "/Sounds/humanopendoor.mp3" };
    public string[] GreenLightDropingCargo { get; set; } = { "/Sounds/humangreenlight.mp3" };
    public string[] DropFinishedClosingDoor { get; set; } = { "/Sounds/humanenddrop.mp3" };

    private EStep step = EStep.Takeoff;
    private bool fireSmoke = false;

    public HumanitarianMission(Job job) : base(job)
    {
        dropZoneLocation = job.ArrivalLocation;
        LandedAllowed = false;
        // The job counts as failed, and landing stays disallowed, until the drop finishes, so
        // ending the flight early leaves the failure in place.
        job.Failed = true;
    }

    public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
    {
        await Task.CompletedTask;

        double distanceToDropZone = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
        if (step == EStep.Takeoff && plane.OnAir) {
            step = EStep.Travel;
        }

        // The step change inside this branch means the objects are spawned only once per mission.
        if (distanceToDropZone < 3 && step == EStep.Travel)
        {
            dropZoneLocation = job.ArrivalLocation;
            // sets structures
            step = EStep.InDropZoneZone;

            // Type 2 objects, minus any whose name contains Firetruck, form the vehicle pool, and
            // type 3 objects form the people pool. Both pools must be non-empty, because
            // Random.Next(0, 0) returns 0 and indexing an empty list throws.
            var objects = Core.Model.MSFSObject.Load3DObjects();

            var vehicules = new List<Core.Model.MSFSObject>();
            foreach (var item in objects) {
                if (item.Type == 2) {
                    if (!item.Name.Contains("Firetruck")) {
                        vehicules.Add(item);
                    }
                }
            }

            var people = new List<MSFSObject>();
            foreach (var item in objects) {
                if (item.Type == 3) {
                    people.Add(item);
                }
            }

            var vehicule1 = vehicules[Rng.Random.Next(0, vehicules.Count())].Name;
            // The vehicle sits 0.0002 east of the drop point in longitude, and the two people sit
            // 0.0002 and 0.0001 north of it in latitude.
            _appController.Add3dObject(vehicule1, EDATA_REQUEST_ID7.REQUEST_VEHICULE1, true, new Location(dropZoneLocation.Latitude, dropZoneLocation.Longitude + 0.0002), 0, 50, 100);


            var people1 = people[Rng.Random.Next(0, people.Count())].Name;
            _appController.Add3dObject(people1, EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, new Location(dropZoneLocation.Latitude + 0.0002, dropZoneLocation.Longitude), 0, 0, 180);

            var people2 = people[Rng.Random.Next(0, people.Count())].Name;
            _appController.Add3dObject(people2, EDATA_REQUEST_ID7.REQUEST_PEOPLE2, true, new Location(dropZoneLocation.Latitude + 0.0001, dropZoneLocation.Longitude), 0, 0, 270);

            if (!fireSmoke)
            {
                _appController.Add3dObject("Neoflysmoke1", EDATA_REQUEST_ID7.REQUEST_SMOKE1, true, dropZoneLocation, 0, 0, Rng.Random.Next(1, 355));
                fireSmoke = true;
            }

            _appController.AddLog(new Core.Model.Log("Less than 3 NM from the drop zone", Core.Enums.ELogType.Info));
            _appController.PlaySound(ThreeNmBeforeeDZ);
        }
        // OnGround == 0 means the drop only starts in flight, and the check waits for the 3 NM cue
        // to finish before the green light plays.
        if (distanceToDropZone < 0.5 && scData.OnGround == 0 && step == EStep.InDropZoneZone && !_appController.IsSoundActive())
        {
            _appController.AddLog(new Core.Model.Log("Dropping cargo, fly straight", Core.Enums.ELogType.Info));
            _appController.PlaySound(GreenLightDropingCargo);
            step = EStep.DroppingCargo;
        }

        // Success is declared only after the green-light cue has finished playing.
        if (step == EStep.DroppingCargo && !_appController.IsSoundActive())
        {
            _appController.AddLog(new Core.Model.Log("Cargo dropped, you can land where you want", Core.Enums.ELogType.Info));
            _appController.PlaySound(DropFinishedClosingDoor);
            job.Failed = false;
            step = EStep.TravelBack;
            LandedAllowed = true;
        }
    }
}
