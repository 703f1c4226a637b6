/*
 * Runs an archaeology campaign mission as a step machine. Each Evaluate call checks the departure
 * airport, then runs at most one branch of the step chain, which may move `step` on. The flight
 * goes to a search zone, finds and lands at a mound, flies to HEBA to load material, brings it
 * back to the mound, and then returns to the departure airport. At the mound and at HEBA the
 * mission waits for the parking brake, or for the Action button at zero ground speed, with
 * controller.AwaitAction and ActionDone around each wait. Most branches wait until no sound is
 * playing, so the voice prompts run one after another.
 */
using Garlario.Core.Model;
using System.Net.Http;
using System;
using Garlario.Core.Util;
using System.Globalization;
using Garlario.Core.Data;

namespace Garlario.Presentation.Missions
{
    public class C2M3Mission : SpecificMission
    {    
        /// <summary>
        /// Values are grouped by leg. The order the flight actually follows comes from the
        /// assignments in Evaluate.
        /// </summary>
        private enum EStep : int
        {
            WaitingPlaneAtDeparture = 0,
            Init, 
            ParkingStart,
            Embarking,
            WaitingTakeOff,

            // Flying to the mound
            FlyingToMound,
            SearchingMound,
            MoundFound,

            // Landed at the mound
            LandedAtMound,
            ParkingAtMound,
            WaitingTakeOffFromMound,

            // Flying to HEBA
            FlyingToHEBA,
            LandedAtHEBA,

            // Loading material
            MaterialLoaded,

            // Flying back to the mound
            WaitingTakeOffWithMaterial,
            FlyingBackToMound,

            // Landed at the mound again
            LandedAtMound2,
            MaterialUnLoaded,

            // Flying to HEBA
            WaitingTakeOffFromMound2,
            FlyingToHEBA2,

            Takeoff,
            WaitingEndLoading,
            WaitingTakeOffFromLZ,
            Returning,

            WaitingEngineStop,
            Touchngo,
            Circuit,
            WaitEngineStop,
            Finished,
            CampaignEnded
        }

        /// <summary>
        /// Current step, kept across calls. Only Evaluate moves it on, and it is never set back to
        /// WaitingPlaneAtDeparture.
        /// </summary>
        EStep step = EStep.WaitingPlaneAtDeparture;
        bool messageSend = false;

        /// <summary>
        /// Set after the first wrong-airport warning, so that warning is logged only once.
        /// </summary>
        bool wrongDeparture = false;
        int campaignMissionStatus = 0;

        /// <summary>
        /// Centre of the search zone. Coming within 0.5 NM of it starts the mound search.
        /// </summary>
        Location searchZone = new Location(30.721024215242632, 29.623117234990954);
        /// <summary>
        /// Mound entrance. It is found within 0.5 NM while flying, then serves as the landing
        /// point, also with a 0.5 NM radius, for both landings at the mound.
        /// </summary>
        Location entrance = new Location(30.706802307702887, 29.60213037328111);
        /// <summary>
        /// Anchor for the truck and the two people placed near HEBA on landing there. Offsets of
        /// 0.0001 and 0.0002 degrees keep them from overlapping.
        /// </summary>
        Location privatedParking = new Location (30.916428, 29.689904);
        /// <summary>
        /// Resolved once per instance, with false as the second argument; the departure check
        /// passes the MSFS 2024 setting in that position instead.
        /// </summary>
        Location HEBA = Airport.GetAirport("HEBA", false).Location;

        public C2M3Mission(Job job) : base(job)
        {        }

        public override async System.Threading.Tasks.Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {                   
            await System.Threading.Tasks.Task.CompletedTask;

            // This is a separate if rather than an else-if. A plane found at the right airport
            // therefore also runs the Init branch in the same call.
            if (step == EStep.WaitingPlaneAtDeparture)
            {
                var (icao, distance) = Airport.GetNearestAirport(new Location(scData.Latitude, scData.Longitude), _appController.GetSettings().IsMSFS2024);

                if (icao != job.Departure)
                {
                    // If the plane is not at the departure airport, we wait for it to be at the right airport
                    if (wrongDeparture == false)
                    {
                        _appController.AddLog(new Log($"Campaign: MSFS wrong  departure, you must be at: {job.Departure}", Garlario.Core.Enums.ELogType.Warning));
                        wrongDeparture = true;
                    }
                } else
                    step = EStep.Init;
            }

            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();

                _appController.AddLog(new Log($"Start your engine and take off", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S1.mp3", false);
                // The job stays failed until the final engine stop after the return to the
                // departure airport; no earlier step clears it.
                job.Failed = true;

                // The search zone is plotted and set as the objective from the start, after the
                // old plots have been cleared just above.
                _appController.AddMissionPlot(searchZone, "Search zone", "green");
                mission.NextObjective = searchZone;

                step = EStep.ParkingStart;
                messageSend = false;
            } else if (step == EStep.ParkingStart && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log($"Embarking archeologist, please stand by", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S2.mp3", false);

                step = EStep.Embarking;
            } else if (step == EStep.Embarking && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log($"Waiting for take off", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S3.mp3", false);

                step = EStep.WaitingTakeOff;
            }
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log($"Takeoff at {DateTime.Now.ToString(CultureInfo.InvariantCulture)}", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S4.mp3", false);

                step = EStep.FlyingToMound;

            }
            else if (step == EStep.FlyingToMound && !_appController.IsSoundActive())
            {
                double distance = plane.Location.GetDistanceInNM(searchZone);
                if ( distance < 0.5)
                {
                    _appController.AddLog(new Log($"You entered search zone, find the mound to the south west", Garlario.Core.Enums.ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M3S5.mp3", false);

                    step = EStep.SearchingMound;
                }
            } else if (step == EStep.SearchingMound && !_appController.IsSoundActive())
            {
                double distanceEntrance = plane.Location.GetDistanceInNM(entrance);
                if (distanceEntrance < 0.5)
                {
                    _appController.AddLog(new Log($"You found the mound, try to land as close as possible", Garlario.Core.Enums.ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M3S6.mp3", false);
                    _appController.AddMissionPlot(entrance, "Mound entrance", "green");
                    mission.NextObjective = entrance;
                    step = EStep.MoundFound;
                }
            } else if (step == EStep.MoundFound && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                double distanceEntrance = plane.Location.GetDistanceInNM(entrance);
                if (distanceEntrance < 0.5)
                {
                    _appController.AddLog(new Log($"Landed Speed: {Math.Round(scData.Airspeed)}kts, VS: {Math.Round(plane.VsPrevious)} fpm", Garlario.Core.Enums.ELogType.Info));
                    _appController.AddLog(new Log($"Landed near the mound, set your parking brake on or use the Action button", Garlario.Core.Enums.ELogType.Info));
                    // AwaitAction is called here and ActionDone when the stop is confirmed, so
                    // each waiting stop has one matching pair.
                    controller.AwaitAction();
                    _appController.PlaySound("/Sounds/Campaigns/C2M3S7.mp3", false);

                    step = EStep.LandedAtMound;
                    mission.NextObjective = null;
                }
            } else if (step == EStep.LandedAtMound && (scData.ParkingBrake > 0 || (plane.ActionTrigger == true && (int)scData.GroundSpeed == 0)) && !_appController.IsSoundActive()) 
            {
                controller.ActionDone();
                _appController.AddLog(new Log($"Waiting archeologist report", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S8.mp3", false);

                step = EStep.ParkingAtMound;
            } else if (step == EStep.ParkingAtMound && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log($"Go back to HEBA and bring the equipment to the mound", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S9.mp3", false);

                step = EStep.WaitingTakeOffFromMound;

            }
            else if (step == EStep.WaitingTakeOffFromMound && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log($"Takeoff at {DateTime.Now.ToString(CultureInfo.InvariantCulture)}", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S10.mp3", false);

                step = EStep.FlyingToHEBA;
            } else if (step == EStep.FlyingToHEBA && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                double distanceHeba = plane.Location.GetDistanceInNM(HEBA);
                if (distanceHeba < 3)
                {
                    // The truck and the loading team are spawned only after this landing, around
                    // privatedParking, where the log asks the pilot to taxi.
                    _appController.Add3dObject("ASO_TruckUtility01", Garlario.Core.Enums.EDATA_REQUEST_ID7.REQUEST_VEHICULE1, true, new Location(privatedParking.Latitude, privatedParking.Longitude+0.0002), 0, 50, 100);
                    _appController.Add3dObject("Tarmac_Female_Summer_African", Garlario.Core.Enums.EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, new Location(privatedParking.Latitude + 0.0002, privatedParking.Longitude), 0, 0, 180);
                    _appController.Add3dObject("Tarmac_Female_Summer_Arab", Garlario.Core.Enums.EDATA_REQUEST_ID7.REQUEST_PEOPLE2, true, new Location(privatedParking.Latitude + 0.0001, privatedParking.Longitude), 0, 0, 270);

                    _appController.AddLog(new Log($"Landed at {job.Arrival}. Speed: {Math.Round(scData.Airspeed)}kts, VS: {Math.Round(plane.VsPrevious)} fpm", Garlario.Core.Enums.ELogType.Info));
                    _appController.AddLog(new Log($"landed at HEBA, taxi to the truck with the loading team then set parking brake or use the Action button", Garlario.Core.Enums.ELogType.Info));
                    controller.AwaitAction();
                    _appController.PlaySound("/Sounds/Campaigns/C2M3S11.mp3", false);

                    step = EStep.LandedAtHEBA;
                }                    
            } else if (step == EStep.LandedAtHEBA && (scData.ParkingBrake > 0 || (plane.ActionTrigger == true && (int)scData.GroundSpeed == 0)) && !_appController.IsSoundActive())
            {
                controller.ActionDone();
                _appController.AddLog(new Log($"Loading material, stand by", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S12.mp3", false);

                step = EStep.MaterialLoaded;
            } else if (step == EStep.MaterialLoaded && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log($"Go back to the archeo site", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S13.mp3", false);
                step = EStep.WaitingTakeOffWithMaterial;
            }
            else if (step == EStep.WaitingTakeOffWithMaterial && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log($"Fly straight to the mound", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S14.mp3", false);

                step = EStep.FlyingBackToMound;
            }
            else if (step == EStep.FlyingBackToMound && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                double distanceMound = plane.Location.GetDistanceInNM(entrance);
                if (distanceMound < 0.5)
                {
                    _appController.AddLog(new Log($"Landed Speed: {Math.Round(scData.Airspeed)}kts, VS: {Math.Round(plane.VsPrevious)} fpm", Garlario.Core.Enums.ELogType.Info));

                    _appController.AddLog(new Log($"Landed near the mound, set your parking brake or use the Action button to start unloading", Garlario.Core.Enums.ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M3S15.mp3", false);

                    step = EStep.LandedAtMound2;
                    controller.AwaitAction();
                }
            } else if (step == EStep.LandedAtMound2 && (scData.ParkingBrake > 0 || (plane.ActionTrigger == true && (int)scData.GroundSpeed == 0)) && !_appController.IsSoundActive())
            {
                controller.ActionDone();
                _appController.AddLog(new Log($"Unloading material, stand by", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S16.mp3", false);

                step = EStep.MaterialUnLoaded;
            }
            else if (step == EStep.MaterialUnLoaded && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log($"Go back to HEBA", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S17.mp3", false);

                step = EStep.WaitingTakeOffFromMound2;
            }
            else if (step == EStep.WaitingTakeOffFromMound2 && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log($"Takeoff at {DateTime.Now.ToString(CultureInfo.InvariantCulture)}", Garlario.Core.Enums.ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M3S18.mp3", false);

                // Set arrival to departure for a RTB
                job.Arrival = job.Departure;
                job.ArrivalLocation = job.DepartureLocation;

                step = EStep.FlyingToHEBA2;
            }
            else if (step == EStep.FlyingToHEBA2 && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                // The return landing is measured against job.ArrivalLocation, which now holds the
                // departure location, within 3 NM.
                double distanceToAirport = plane.Location.GetDistanceInNM(job.ArrivalLocation);
                if (distanceToAirport < 3)
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M3S19.mp3", false);
                    _appController.AddLog(new Log($"Landed at {job.Arrival}. Speed: {Math.Round(scData.Airspeed)}kts, VS: {Math.Round(plane.VsPrevious)} fpm", Garlario.Core.Enums.ELogType.Info));
                    _appController.AddLog(new Log($"landed at HEBA, go to the parking and stop your engine", Garlario.Core.Enums.ELogType.Info));
                    step = EStep.WaitingEngineStop;
                }
                    
            } else if (step == EStep.WaitingEngineStop && plane.EnginesRunning() == false && !_appController.IsSoundActive())
            {
                messageSend = true;
                _appController.PlaySound("/Sounds/Campaigns/C2M3S20.mp3", false);
                _appController.AddLog(new Log($"Mission accomplished, great work", Garlario.Core.Enums.ELogType.Info));
                job.Failed = false; // Reset the failed flag to false
                step = EStep.Finished;

            } else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                step = EStep.CampaignEnded;
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();             
                _appController.CampaignMissionCompleted(job);
            }
        }
    }
}
