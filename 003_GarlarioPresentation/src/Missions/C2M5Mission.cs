/*
 * Runs a search-and-rescue campaign mission as a step machine that moves forward over repeated
 * Evaluate calls. The player takes off from the job's departure and flies to a marked search zone,
 * where a vehicle is spawned. Once they are near the vehicle, they are sent south to a village.
 * There a 10-minute timer starts, and the player must land, pick up the archeologist and take off
 * again before it runs out. After that they return to the departure and stop engines at a marked
 * parking spot. The step and timer state live in fields, and each transition waits until no sound
 * is playing.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;

namespace Garlario.Presentation.Missions
{
    public class C2M5Mission : SpecificMission
    {
        EStep step = EStep.WaitingPlaneAtDeparture;
        /// <summary>
        /// Position of the spawned vehicle. Getting within 0.5 nm of it moves the search on to the
        /// village.
        /// </summary>
        Location car = new Location(30.629301423485906, 29.05048117353942);
        /// <summary>
        /// Pickup point. Getting within 5 nm of it starts the timer, and landing within 0.5 nm
        /// counts as arriving.
        /// </summary>
        Location arch = new Location(30.563522, 29.025818);
        /// <summary>
        /// Parking spot plotted after the return landing.
        /// </summary>
        Location privatedParking = new Location(30.916428, 29.689904);
        
        /// <summary>
        /// Absolute deadline, set when the village is reached, ten minutes after that moment.
        /// </summary>
        DateTime delaiEnMinute;
        bool consigneDeadlineFailed = false;
        bool missionDeadlineSaid = false;
        bool isEmergencyTime = false;
        bool wrongDeparture = false;


        DateTime startedTime = DateTime.Now;

        public C2M5Mission(Job job) : base(job)
        {
            



        }



        /// <summary>
        /// Advances the mission by at most one step branch per call, except that reaching the
        /// departure moves to Init and runs Init in the same call. The deadline checks run first,
        /// and a deadline failure ends the call early.
        /// </summary>
        public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            await Task.CompletedTask;



            if (step == EStep.WaitingPlaneAtDeparture)
            {
                var (icao, distance) = Airport.GetNearestAirport(new Location(scData.Latitude, scData.Longitude), _appController.GetSettings().IsMSFS2024);
                if (icao != job.Departure)
                {
                    if (!wrongDeparture)
                    {
                        _appController.AddLog(new Log("Campaign: MSFS wrong departure, you must be at: "+job.Departure, ELogType.Critical));
                        wrongDeparture = true;
                    }
                }
                else
                {
                    step = EStep.Init;
                }
            }



            // After a missed deadline, this waits for the failure sound to end, then forces
            // Finished with job.Failed still true from Init.
            if (consigneDeadlineFailed == true && !_appController.IsSoundActive())
            {
                step = EStep.Finished;
                consigneDeadlineFailed = false;
                return;
            }

            if (isEmergencyTime)
            {

                DateTime time = DateTime.Now;
                // The warning plays once, on the first quiet call within five minutes of the
                // deadline. That is five minutes after the timer starts. Because of the else-if,
                // expiry is checked only on calls where the warning does not play.
                if (time > delaiEnMinute.AddMinutes(-5) && !_appController.IsSoundActive() && !missionDeadlineSaid)
                {
                    missionDeadlineSaid = true;
                    _appController.AddLog(new Log("Less than 5 min to take off with Sophie", ELogType.Objective));
                    _appController.PlaySound("/Sounds/Campaigns/C2M5S4.mp3");

                }
                else if (time > delaiEnMinute)
                {
                    _appController.AddLog(new Log("Archeologist lost, mission failed", ELogType.Critical));
                    _appController.PlaySound("/Sounds/Campaigns/C2M5S5.mp3");
                    consigneDeadlineFailed = true;
                    isEmergencyTime = false;
                }
            }
            

            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.AddLog(new Log("Start your engine and take off", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M5S1.mp3");
                // The job stays failed until the takeoff with the archeologist on board.
                job.Failed = true;
                // The search zone is the job's arrival location, and it is marked on the map and
                // set as the next objective.
                _appController.AddMissionPlot(job.ArrivalLocation, "Search Zone", "green");
                
                mission.NextObjective = job.ArrivalLocation;

                step = EStep.ParkingStart;
                
            }
            else if (step == EStep.ParkingStart && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C2M5S2.mp3");
                _appController.AddLog(new Log("You are clear to take off, rush to the search zone", ELogType.Info));
                step = EStep.WaitingTakeOff;

            }
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive()) //wheels off the ground
            {
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M5S3.mp3");
                _appController.AddLog(new Log("Fly to the search zone", ELogType.Info));
                step = EStep.Takeoff;

            }
            else if (step == EStep.Takeoff && !_appController.IsSoundActive())
            {
                double distance = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                // Within 5 nm of the search zone, only the vehicle at the car position is spawned.
                // The player has to find it without a plot or objective pointing to it.
                if (distance < 5)
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M5S6.mp3");
                    _appController.AddLog(new Log("You are in the search zone, find Sophie", ELogType.Info));
                    
                    _appController.Add3dObject("ASO_TruckUtility01", EDATA_REQUEST_ID7.REQUEST_VEHICULE1, true, car, 0, 50, 100);


                    step = EStep.SearchZone;
                }

            }
            else if (step == EStep.SearchZone && !_appController.IsSoundActive())
            {
                double distance = Geolocation.GetDistanceInNM(plane.Location, car);
                if (distance < 0.5)
                {
                    _appController.PlaySound("/Sounds/Campaigns/C2M5S7.mp3");
                    _appController.AddLog(new Log("Search a village to the south", ELogType.Info));

                    step = EStep.CarFound;
                }
            }
            else if (step == EStep.CarFound && !_appController.IsSoundActive())
            {
                double distance = Geolocation.GetDistanceInNM(plane.Location, arch);
                // The 10-minute window starts on arrival within 5 nm, not on landing. For example,
                // reaching 5 nm at 10:00 sets the deadline to 10:10 and the warning to 10:05.
                if (distance < 5)
                {
                    isEmergencyTime = true;
                    _appController.PlaySound("/Sounds/Campaigns/C2M5S8.mp3");
                    _appController.AddLog(new Log("Go to the marker, land and take off in less than 10 min", ELogType.Objective));
                    // This local variable is separate from the startedTime field, which keeps its
                    // construction value.
                    DateTime startedTime = DateTime.Now;
                    delaiEnMinute = startedTime.AddMinutes(10);

                    _appController.AddMissionPlot(arch, "House", "green");
                    mission.NextObjective = arch;
                    _appController.Add3dObject("Tarmac_Female_Summer_Arab", EDATA_REQUEST_ID7.REQUEST_PEOPLE2, true, new Location(arch.Latitude + 0.0001, arch.Longitude), 0, 0, 270);


                    _appController.Add3dObject("Neoflysmoke1", EDATA_REQUEST_ID7.REQUEST_SMOKE2, true, arch, 0, 0, 270);


                    step = EStep.VillageFound;
                }

            }
            else if (step == EStep.VillageFound && scData.OnGround > 0 && !_appController.IsSoundActive())
            {

                double distance = Geolocation.GetDistanceInNM(plane.Location, arch);
                if (distance < 0.5)
                {
                    _appController.AddLog(new Log("Landed Speed: " + Math.Round(scData.Airspeed) + "kts, VS: " + Math.Round(plane.VsPrevious) + " fpm", ELogType.Info));
                    _appController.AddLog(new Log("Landed near the archeologist rescue point, set your parking brake or use the Action button", ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M5S9.mp3");
                    controller.AwaitAction();

                    step = EStep.LandedAtHouse;


                }
            }
            else if (step == EStep.LandedAtHouse && (scData.ParkingBrake > 0 || ((plane.ActionTrigger) && ((int)scData.GroundSpeed) == 0)) && !_appController.IsSoundActive())
            {
                controller.ActionDone();
                _appController.AddLog(new Log("Archeologist is embarking, please stand by", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M5S10.mp3");
                step = EStep.ArcheoOnBoard;

            }
            else if (step == EStep.ArcheoOnBoard && !_appController.IsSoundActive())
            {


                _appController.AddLog(new Log("Rush the take off", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M5S11.mp3");


                step = EStep.WaitingTakeOffFromHouse;

            }
            else if (step == EStep.WaitingTakeOffFromHouse && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive()) //wheels off the ground
            {
                // Taking off with the archeologist stops the timer and clears the failure, so the
                // return leg cannot fail on time.
                isEmergencyTime = false;
                job.Failed = false;
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M5S12.mp3");

                // Points the job's arrival back at its departure, so the landing check below
                // measures distance to home.
                job.Arrival = job.Departure;
                job.ArrivalLocation = job.DepartureLocation;


                step = EStep.TakeOffFromHouse;

            }
            else if (step == EStep.TakeOffFromHouse && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                double distance = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                // A landing within 3 nm of home reveals the parking plot and objective, and spawns
                // a fire truck and a person beside it.
                if (distance < 3)
                {
                    _appController.AddLog(new Log("Landed Speed: " + Math.Round(scData.Airspeed) + "kts, VS: " + Math.Round(plane.VsPrevious) + " fpm", ELogType.Info));
                    _appController.AddLog(new Log("Landed at HEBA, go to the parking and stop your engine", ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M5S13.mp3");

                    _appController.AddMissionPlot(privatedParking, "Parking", "green");
                    mission.NextObjective = privatedParking;
                    _appController.Add3dObject("ASO_Firetruck01", EDATA_REQUEST_ID7.REQUEST_VEHICULE2, true, new Location(privatedParking.Latitude, privatedParking.Longitude + 0.0002), 0, 50, 100);
                    _appController.Add3dObject("Tarmac_Female_Summer_African", EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, new Location(privatedParking.Latitude + 0.0002, privatedParking.Longitude), 0, 0, 180);


                    step = EStep.WaitingEngineStop;
                }
            }
            else if (step == EStep.WaitingEngineStop && !plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C2M5S14.mp3");
                
                _appController.AddLog(new Log("Mission accomplished, the doctor is safe", ELogType.Info));
                job.Failed = false;

                step = EStep.Finished;
            }
            else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                


                // CampaignEnded has no branch, so after completion is reported, later calls do
                // nothing.
                step = EStep.CampaignEnded;
                mission.NextObjective = null;

                _appController.RemoveAllmissionPlots();

                _appController.CampaignMissionCompleted(job);


            }

        }



        /// <summary>
        /// Mission steps. Evaluate compares the step field by equality only, so the order of the
        /// members does not drive the flow.
        /// </summary>
        private enum EStep
        {
            WaitingPlaneAtDeparture,
            Init,
            ParkingStart,
            WaitingTakeOff,
            Takeoff,
            SearchZone,
            CarFound,
            VillageFound,
            LandedAtHouse,
            ArcheoOnBoard,
            WaitingEndEmbarking,
            WaitingTakeOffFromHouse,
            TakeOffFromHouse,
            LandedAtFinal,
            WaitingEngineStop,
            Touchngo,
            Circuit,
            WaitEngineStop,
            Finished,
            CampaignEnded
            
        }


    }
}
