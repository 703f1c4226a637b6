/*
 * Runs a campaign mission as a step machine that moves forward over repeated Evaluate calls. The
 * player flies from the job's departure to an emergency zone, picks up a patient, and heads for a
 * hospital. They are then sent to a stadium instead, fly back to the departure and cope with an
 * injected instrument failure before landing. A one-hour deadline applies from the patient pickup
 * takeoff until the patient is handed over; missing it fails the job. The current step and the
 * deadline flags are kept in fields, so progress lasts between calls. Each transition waits until
 * no sound is playing, so a step's voice line finishes before the next one starts.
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
    public class C2M4Mission : SpecificMission
    {
        /// <summary>
        /// Current position in the mission flow, read and changed only by Evaluate.
        /// </summary>
        EStep step = EStep.WaitingPlaneAtDeparture;
        /// <summary>
        /// Landing point the player is redirected to once within 10 nm of the hospital position.
        /// </summary>
        Location stadium = new Location(31.197073425312592, 29.9132797250008347 );
        Location hospital = new Location(31.197073425312592, 29.9132797250008347);
        /// <summary>
        /// Absolute deadline for the patient, set at Init to startedTime plus one hour and checked
        /// only while isEmergencyTime is true.
        /// </summary>
        DateTime delaiEnMinute;
        /// <summary>
        /// Set when the deadline passes, so the next call without sound can jump straight to
        /// Finished.
        /// </summary>
        bool consigneDeadlineFailed = false;
        /// <summary>
        /// Makes sure the "Patient critical" warning is played at most once.
        /// </summary>
        bool missionDeadlineSaid = false;
        /// <summary>
        /// True from the takeoff with the patient until disembarking ends, and only while it is
        /// true are the deadline checks run.
        /// </summary>
        bool isEmergencyTime = false;
        /// <summary>
        /// Makes sure the wrong-departure log is written only once, while the position keeps being
        /// checked on every call.
        /// </summary>
        bool wrongDeparture = false;
        int campaignMissionStatus = 0;
        /// <summary>
        /// Taken when the mission object is built, so the one-hour deadline counts from
        /// construction and not from the Init step.
        /// </summary>
        DateTime startedTime = DateTime.Now;

        public C2M4Mission(Job job) : base(job)
        {




        }



        /// <summary>
        /// Advances the mission by at most one step branch per call, except that reaching the
        /// departure moves to Init and runs Init in the same call. The deadline checks run before
        /// the step chain, and a deadline failure ends the call early.
        /// </summary>
        public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            await Task.CompletedTask;



            if (step == EStep.WaitingPlaneAtDeparture)
            {
                // Compares the nearest airport to the aircraft's current position with the job's
                // departure, and the lookup depends on the MSFS 2024 setting.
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




            // A failed deadline overrides whatever step is current. It waits for the "patient is
            // dead" sound to end and then sets Finished, which ends the campaign mission on a
            // later call with job.Failed still true.
            if (consigneDeadlineFailed == true && !_appController.IsSoundActive())
            {
                step = EStep.Finished;
                consigneDeadlineFailed = false;
                return;
            }

            if (isEmergencyTime)
            {

                DateTime time = DateTime.Now;
                // Because this is an else-if, a call that plays the warning skips the expiry
                // check. For example, with a deadline at 11:00, the warning plays on the first
                // quiet call after 10:45, and the failure fires on a call after 11:00. Expiry does
                // not wait for silence.
                if (time > delaiEnMinute.AddMinutes(-15) && !_appController.IsSoundActive() && !missionDeadlineSaid)
                {
                    missionDeadlineSaid = true;
                    _appController.AddLog(new Log("Patient critical", ELogType.Objective));
                    _appController.PlaySound("/Sounds/Campaigns/C2M4S4.mp3");

                }
                else if (time > delaiEnMinute)
                {
                    _appController.AddLog(new Log("Patient is dead", ELogType.Critical));
                    _appController.PlaySound("/Sounds/Campaigns/C2M4S5.mp3");
                    consigneDeadlineFailed = true;
                    isEmergencyTime = false;
                }
            }
            

            if (step == EStep.Init)
            {
                mission.NextObjective = null;
                _appController.RemoveAllmissionPlots();
                _appController.AddLog(new Log("Start your engine and take off", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M4S1.mp3");
                // The job counts as failed by default and is only cleared once the patient has
                // been disembarked, so any early end leaves it failed.
                job.Failed = true;

                delaiEnMinute = startedTime.AddHours(1);

                step = EStep.ParkingStart;
                
            }
            else if (step == EStep.ParkingStart && plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("You are clear to take off, rush to the emergency zone", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M4S2.mp3");
                step = EStep.WaitingTakeOff;

            }
            else if (step == EStep.WaitingTakeOff && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive()) //wheels off the ground
            {
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M4S3.mp3");
                step = EStep.Airborne;

            }
            else if (step == EStep.Airborne)
            {
                if(!_appController.IsSoundActive())
                {
                    double distance = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                    // The 5 nm trigger spawns smoke, a truck and two people around the arrival
                    // location, with small latitude and longitude offsets of 0.0001 to 0.0002
                    // degrees.
                    if (distance < 5)
                    {
                        _appController.AddLog(new Log("You are at less than 3 nm from the landing zone, prepare to land", ELogType.Info));
                        _appController.PlaySound("/Sounds/Campaigns/C2M4S6.mp3");
                        _appController.Add3dObject("Neoflysmoke1", EDATA_REQUEST_ID7.REQUEST_SMOKE3, true, job.ArrivalLocation, 0, 0, Rng.Random.Next(1, 355));

                        _appController.Add3dObject("ASO_TruckUtility01", EDATA_REQUEST_ID7.REQUEST_VEHICULE1, true, new Location(job.ArrivalLocation.Latitude, job.ArrivalLocation.Longitude + 0.0002), 0, 0, Rng.Random.Next(1, 355));
                        _appController.Add3dObject("Tarmac_Female_Summer_African", EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, new Location(job.ArrivalLocation.Latitude + 0.0002, job.ArrivalLocation.Longitude), 0, 0, 180);
                        _appController.Add3dObject("Tarmac_Female_Summer_Arab", EDATA_REQUEST_ID7.REQUEST_PEOPLE2, true, new Location(job.ArrivalLocation.Latitude + 0.0001, job.ArrivalLocation.Longitude), 0, 0, 270);


                        step = EStep.NearLZ;
                    }

                }



            }
            else if (step == EStep.NearLZ && scData.OnGround > 0 && !_appController.IsSoundActive())
            {

                double distance = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                // Touching down farther than 0.5 nm from the zone does nothing, and the step stays
                // NearLZ until a call where the aircraft is on the ground within range.
                if (distance < 0.5)
                {
                    _appController.AddLog(new Log("Landed Speed: " + Math.Round(scData.Airspeed) + "kts, VS: " + Math.Round(plane.VsPrevious) + " fpm", ELogType.Info));
                    _appController.AddLog(new Log("Landed near the emergency zone, set your parking brake or use the Action button", ELogType.Info));
                    // Tells the controller that an Action press is expected. ActionDone is called
                    // when the next step's condition is met.
                    controller.AwaitAction();
                    _appController.PlaySound("/Sounds/Campaigns/C2M4S7.mp3");
                    step = EStep.LandedATLZ;


                }
            }
            else if (step == EStep.LandedATLZ && (scData.ParkingBrake > 0 || ((plane.ActionTrigger) && ((int)scData.GroundSpeed) == 0) ) && !_appController.IsSoundActive())
            {
                controller.ActionDone();
                _appController.AddLog(new Log("Crew is embarking patient, takeoff as soon as they shut the door", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M4S8.mp3");
                step = EStep.WaitingEndEmbarking;

            }
            else if (step == EStep.WaitingEndEmbarking && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive()) //wheels off the ground
            {
                // Starts the deadline checks only from this takeoff, even though the deadline
                // itself was fixed at Init.
                isEmergencyTime = true;
                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M4S9.mp3");
                _appController.AddMissionPlot(hospital, "Alexandrie hospital", "green");
                // Sets the hospital as the next objective and adds its map plot.
                mission.NextObjective = hospital;
                step = EStep.FlyingToHospital;

            }
            else if (step == EStep.FlyingToHospital && !_appController.IsSoundActive())
            {
                
                double distance = Geolocation.GetDistanceInNM(plane.Location, hospital);
                // Inside 10 nm of the hospital, the objective is cleared and the stadium scene is
                // spawned. The player must then find the stadium by the smoke rather than by the
                // objective marker.
                if (distance < 10)
                {
                    _appController.AddLog(new Log("Helipad unavailable, land in the nearby stadium", ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M4S10.mp3");
                    _appController.Add3dObject("Neoflysmoke1", EDATA_REQUEST_ID7.REQUEST_SMOKE2, true, stadium, 0, 0, Rng.Random.Next(1, 355));
                    _appController.Add3dObject("ASO_Firetruck01", EDATA_REQUEST_ID7.REQUEST_VEHICULE1, true, new Location(stadium.Latitude, stadium.Longitude + 0.0002), 0, 50, 100);
                    _appController.Add3dObject("Tarmac_Female_Summer_African", EDATA_REQUEST_ID7.REQUEST_PEOPLE1, true, new Location(stadium.Latitude + 0.0002, stadium.Longitude), 0, 0, 180);
                    _appController.Add3dObject("Tarmac_Female_Summer_Arab", EDATA_REQUEST_ID7.REQUEST_PEOPLE2, true, new Location(stadium.Latitude + 0.0001, stadium.Longitude), 0, 0, 270);

                    step = EStep.DestinationChanged;
                    mission.NextObjective = null;
                }

            }
            else if (step == EStep.DestinationChanged && scData.OnGround > 0 && !_appController.IsSoundActive())
            {

                double distance = Geolocation.GetDistanceInNM(plane.Location, stadium);
                if (distance < 0.5)
                {
                    _appController.AddLog(new Log("Landed Speed: " + Math.Round(scData.Airspeed) + "kts, VS: " + Math.Round(plane.VsPrevious) + " fpm", ELogType.Info));
                    _appController.AddLog(new Log("Landed at stadium, set your parking brake or use the Action button", ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M4S11.mp3");

                    controller.AwaitAction();
                    step = EStep.LandedAtStadium;


                }
            }
            else if (step == EStep.LandedAtStadium && (scData.ParkingBrake > 0 || ((plane.ActionTrigger) && ((int)scData.GroundSpeed) == 0)) && !_appController.IsSoundActive())
            {
                controller.ActionDone();
               
                _appController.AddLog(new Log("Hospital crew is disembarking patient, stand by", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M4S12.mp3");
                step = EStep.WaitingDisembarkingPatient;

            }
            else if (step == EStep.WaitingDisembarkingPatient && !_appController.IsSoundActive())
            {
                _appController.AddLog(new Log("Go back to HEBA", ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M4S13.mp3");

                step = EStep.EndDisembarking;

                // Handing over the patient clears both the failure and the deadline, so later
                // steps can no longer fail the job through the timer.
                job.Failed = false;
                isEmergencyTime = false;
            }
            else if (step == EStep.EndDisembarking && scData.AltAgl > 15 && scData.OnGround == 0 && plane.EnginesRunning() && !_appController.IsSoundActive()) //wheels off the ground
            {

                _appController.AddLog(new Log("Takeoff at " + DateTime.Now.ToString(CultureInfo.InvariantCulture), ELogType.Info));
                _appController.PlaySound("/Sounds/Campaigns/C2M4S14.mp3");

                // Points the job's arrival back at its departure, so the later distance checks
                // measure from home.
                job.Arrival = job.Departure;
                job.ArrivalLocation = job.DepartureLocation;


                step = EStep.TakeOffFromStadium;

            }
            else if (step == EStep.TakeOffFromStadium && !_appController.IsSoundActive())
            {
                double distance = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                // Within 5 nm of home, sounds are played and SimConnect values are pushed:
                // ailerons to -0.5 then 0.5, elevator to 0.2 then 0, and the partial-panel
                // vertical velocity set to 1.
                if (distance < 5)
                {
                    _appController.PlaySound("/Sounds/Campaigns/birdCollision.mp3");
                    _appController.AddLog(new Log("Vertical speed failure", ELogType.Objective));
                    _appController.PlaySound("/Sounds/Campaigns/C2M4S15.mp3");
                    _appController.PushSimconnectValue("AILERON POSITION", "Position", -0.5);
                    _appController.PushSimconnectValue("AILERON POSITION", "Position", 0.5);
                    _appController.PushSimconnectValue("ELEVATOR POSITION", "Position", 0.2);
                    _appController.PushSimconnectValue("ELEVATOR POSITION", "Position", 0);
                    _appController.PushSimconnectValue("PARTIAL PANEL VERTICAL VELOCITY", "Position", 1);

                    step = EStep.FailureInjected;
                }
            }
            else if (step == EStep.FailureInjected && scData.OnGround > 0 && !_appController.IsSoundActive())
            {
                double distance = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);
                // The final landing uses a wider 3 nm radius around the departure instead of 0.5
                // nm.
                if (distance < 3)
                {
                    _appController.AddLog(new Log("Landed Speed: " + Math.Round(scData.Airspeed) + "kts, VS: " + Math.Round(plane.VsPrevious) + " fpm", ELogType.Info));
                    _appController.AddLog(new Log("Landed at HEBA, go to the parking and stop your engine", ELogType.Info));
                    _appController.PlaySound("/Sounds/Campaigns/C2M4S16.mp3");
                    step = EStep.LandedAtFinal;
                    
                }
            }
            else if (step == EStep.LandedAtFinal && !plane.EnginesRunning() && !_appController.IsSoundActive())
            {
                _appController.PlaySound("/Sounds/Campaigns/C2M4S17.mp3");
                _appController.AddLog(new Log("Mission accomplished and a life saved", ELogType.Info));
                step = EStep.Finished;
            }
            else if (step == EStep.Finished && !_appController.IsSoundActive())
            {
                // Moves to CampaignEnded, which no branch handles, so later calls do nothing after
                // the completion has been reported.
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
            Embarking,
            WaitingTakeOff,
            Airborne,
            NearLZ,
            LandedATLZ,
            WaitingEndEmbarking,
            FlyingToHospital,
            DestinationChanged,
            LandedAtStadium,
            WaitingDisembarkingPatient,
            EndDisembarking,
            TakeOffFromStadium,
            FailureInjected,
            LandedAtFinal,
            WaitingEngineStop,
            WaitingDisembarking,
            Finished,
            CampaignEnded
            
        }


    }
}
