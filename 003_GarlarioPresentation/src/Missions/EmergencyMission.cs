/*
 * Runs a medical-evacuation flight as a state machine that moves forward on repeated Evaluate
 * calls. Each call measures the distance from the aircraft to the job's arrival location and
 * checks the transitions in a fixed order. Under 10 NM it spawns smoke, and under 3 NM it spawns a
 * wreck scene that depends on whether the spot is over water. Landing within 0.5 NM arms an action
 * wait, and the parking brake, the action trigger or the landing lights being off then unloads the
 * medic. Later steps wait until IsSoundActive is false, and the job stays failed until the medic
 * is unloaded.
 */
using System.Linq;
using System.Threading.Tasks;

using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Data;
using Garlario.Core.Util;

namespace Garlario.Presentation.Missions
{
    using Enums = Garlario.Core.Enums;
    using Model = Garlario.Core.Model;

    public class EmergencyMission : SpecificMission
    {
        public string[] MedicUnloaded { get; set; } = new string[] {
            "/Sounds/19-7-1-s.mp3",
            "/Sounds/19-7-2-s.mp3",
            "/Sounds/19-7-3-s.mp3",
            "/Sounds/19-7-4-s.mp3" };


        public string[] MedicOnHisWay{ get; set; } = new string[] {
            "/Sounds/temp2.mp3",
            "/Sounds/temp3.mp3",
            "/Sounds/temp4.mp3" };

        public string[] CrahsInSight { get; set; } = new string[] {
            "/Sounds/emergencyInSight.mp3"};

        public string[] LandedCrashZone { get; set; } = new string[] {
            "/Sounds/LZClose.mp3"};

        public string[] UnboardingMedic { get; set; } = new string[] {
            "/Sounds/10-7-1-s.mp3",
            "/Sounds/10-7-2-s.mp3",
            "/Sounds/10-7-3-s.mp3" };

        /// <summary>
        /// Steps only move forward. TravelBack is reached after the aircraft is airborne again once
        /// the medic is unloaded, and no check in Evaluate moves on from it.
        /// </summary>
        private enum EStep
        {
            Takeoff,
            Travel,
            InSearchZone,
            LandedAtCrashZone,
            TravelBack,
            UnboardingMedic,
            TakedoffFromCrashZone
        }

        private EStep step = EStep.Takeoff;
        private Location emergencyLocation;
        private bool fireSmoke = false;

        public EmergencyMission(Job job): base(job)
        {
            emergencyLocation = job.ArrivalLocation;
            LandedAllowed = true;
            // The job starts out failed, and Evaluate clears Failed only after the unboarding
            // sound has finished.
            job.Failed = true;
        }

        public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            // This distance drives every threshold below. For example, at 2 NM the smoke is
            // spawned if it is not there yet, and the search zone is entered if the step is
            // Travel.
            double distanceToEmergencyLocation = Geolocation.GetDistanceInNM(plane.Location, emergencyLocation);

            //***********************************
            // 1st step : wait for take off.
            if (step == EStep.Takeoff && plane.OnAir && scData.AltAgl > 15)
            {
                step = EStep.Travel;
            }
                        
            // Taken off during crash zone loading step
            if (step == EStep.TakedoffFromCrashZone && plane.OnAir)
            {
                step = EStep.TravelBack;
                LandedAllowed = true;
            }

            // 2nd step : travelling. There will be a smoke visible before search zone
            if (distanceToEmergencyLocation < 10 && fireSmoke == false)
            {
                // The smoke is added once, whatever the step, the first time the aircraft is
                // inside 10 NM. fireSmoke stops later calls from adding it again.
                _appController.Add3dObject("Neoflysmoke4", EDATA_REQUEST_ID7.REQUEST_SMOKE1, true, emergencyLocation, 0, 0, Rng.Random.Next(1, 355), 0, 0, 1);
                fireSmoke = true;
            }

            // 3rd step : in search zone.
            if (distanceToEmergencyLocation < 3 && step == EStep.Travel)
            {
                // The step changes before the awaited water lookup. A call that starts while the
                // lookup is still pending no longer matches the Travel condition, so it does not
                // spawn the objects a second time.
                step = EStep.InSearchZone;
                // Landing is disallowed while searching. It is allowed again after taking off from
                // the crash zone, or after touching down more than 0.5 NM away.
                LandedAllowed = false;

                // Display two or three objects close to each others
                bool inWater = await Geolocation.IsDropZoneInWaterAsync(emergencyLocation);
                if (inWater == true)
                {
                    if (Msfs.Boats.Count() > 0)
                    {
                        // Over water, the wreck is a random boat and the people object is placed
                        // 0.0002 degrees of latitude north of it.
                        string wreck = Msfs.Boats[Rng.Random.Next(0, Msfs.Boats.Count())];
                        _appController.Add3dObject(wreck, EDATA_REQUEST_ID7.REQUEST_WRECK, true, emergencyLocation, 0, 0, Rng.Random.Next(1, 355), 0, 0, 1);

                        string people = Msfs.Sea[Rng.Random.Next(0, Msfs.Sea.Count())];
                        _appController.Add3dObject(people, EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, new Location(emergencyLocation.Latitude + 0.0002, emergencyLocation.Longitude), 0, 0, 180, 0, 0, 1);
                    }
                }
                else
                {
                    if (Msfs.Planes.Count() > 0)
                    {
                        string wreck = Msfs.Planes[Rng.Random.Next(0, Msfs.Planes.Count())];
                        _appController.Add3dObject(wreck, EDATA_REQUEST_ID7.REQUEST_WRECK, true, emergencyLocation, 0, 0, Rng.Random.Next(1, 355), 0, 0, 1);

                        string scene = Msfs.Scenes[Rng.Random.Next(0, Msfs.Scenes.Count())];
                        _appController.Add3dObject(scene, EDATA_REQUEST_ID7.REQUEST_WRECK, true, new Location(emergencyLocation.Latitude + 0.0002, emergencyLocation.Longitude + 0.0002), 0, 0, Rng.Random.Next(1, 355), 0, 0, 1);

                        // Vehicles and people are filtered out of the full object catalogue, which
                        // is loaded once for each list.
                        var vehicules = new System.Collections.Generic.List<MSFSObject>();
                        foreach (MSFSObject mo in MSFSObject.Load3DObjects())
                        {
                            if(mo.Type == MSFSObject.VEHICULE)
                            {
                               vehicules.Add(mo);
                            }
                        }

                        var people = new System.Collections.Generic.List<MSFSObject>();
                        foreach (MSFSObject mo in MSFSObject.Load3DObjects())
                        {
                            if (mo.Type == MSFSObject.PEOPLE)
                            {
                                people.Add(mo);
                            }
                        }

                        string vehicule = vehicules[Rng.Random.Next(0, vehicules.Count())].Name;
                        // The vehicle sits 0.0002 degrees east of the wreck, and the two people
                        // sit 0.0002 and 0.0001 degrees north of it.
                        _appController.Add3dObject(vehicule, EDATA_REQUEST_ID7.REQUEST_VEHICULE1, true, new Location(emergencyLocation.Latitude, emergencyLocation.Longitude + 0.0002), 0, 50, 100, 0, 0, 1);

                        string person = people[Rng.Random.Next(0, people.Count())].Name;
                        _appController.Add3dObject(person, EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, new Location(emergencyLocation.Latitude + 0.0002, emergencyLocation.Longitude), 0, 0, 180, 0, 0, 1);

                        string person2 = people[Rng.Random.Next(0, people.Count())].Name;
                        _appController.Add3dObject(person2, EDATA_REQUEST_ID7.REQUEST_PEOPLE2, true, new Location(emergencyLocation.Latitude + 0.0001, emergencyLocation.Longitude), 0, 0, 270, 0, 0, 1);

                    }
                }

                _appController.AddLog(new Model.Log("Less than 3 NM from the crash zone"));
                _appController.PlaySound(CrahsInSight);
                step = EStep.InSearchZone;
            }


            // If aircraft landed close to the crash zone, wait for the parking brake
            if (distanceToEmergencyLocation < 0.5 &&
                scData.OnGround > 0
                && step == EStep.InSearchZone)
            {
                _appController.AddLog(new Model.Log("Landed at emergency location, set parking brake", Enums.ELogType.Objective));
                _appController.PlaySound(LandedCrashZone);
                // The AwaitAction started here is ended by ActionDone when the medic starts
                // unboarding.
                controller.AwaitAction();
                step = EStep.LandedAtCrashZone;
            }

            // unboarding medic 
            if (step == EStep.LandedAtCrashZone &&
                _appController.IsSoundActive() == false &&
                ((scData.ParkingBrake > 0 || plane.ActionTrigger) ||  // Parking brake or action trigger
                scData.LandingLight < 1)) // Landing lights off
            {
                // This waits for the landing sound to end. After that, any one of these starts
                // unboarding: parking brake set, action trigger, or a landing light value below 1.
                _appController.AddLog(new Model.Log("Wait for doctor to disembark"));
                _appController.PlaySound(UnboardingMedic);
                controller.ActionDone();
                step = EStep.UnboardingMedic;
            }

            // Done. Now player has to take off
            if(step == EStep.UnboardingMedic && _appController.IsSoundActive() == false)
            {
                _appController.AddLog(new Model.Log("You are clear to take off and land at any airport"));
                // This is the only place the job is marked as not failed.
                job.Failed = false;
                _appController.PlaySound(MedicUnloaded);
                // Despite its name, this step waits for the aircraft to be airborne again; the
                // check near the top of Evaluate then moves it to TravelBack.
                step = EStep.TakedoffFromCrashZone;
            }

            // Free landing from crash zone
            if (distanceToEmergencyLocation > 0.5 && scData.OnGround > 0
                && LandedAllowed == false
                )
            {
                // Touching down more than 0.5 NM from the crash zone while landing is disallowed
                // allows it again. The step is not checked here, so this also applies during the
                // search.
                LandedAllowed = true;
            }
        }
    }
}
