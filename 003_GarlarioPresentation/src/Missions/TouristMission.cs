/*
 * Runs a sightseeing job as a four-step state machine. Evaluate advances it only while the mission
 * is in flight. The plane must come within 2 nm of the point of interest, then within 1 nm below
 * 1000 ft AGL, to start the photo run. The run lasts as long as the turning sound plays, and
 * drifting beyond 1.2 nm during it cuts the sound and drops back a step. When the sound ends, the
 * job's arrival is moved to its departure so the flight finishes where it began.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Threading.Tasks;

namespace Garlario.Presentation.Missions
{
    public class TouristMission : SpecificMission
    {
        string[] TooFarFromPOI { get; set; } = new string[] { "/Sounds/TouristToFar.mp3" };
        string[] TwoMilesFromPoi { get; set; } = new string[] { "/Sounds/Tourist2m.mp3" };
        string[] EnoughPhotoTaken { get; set; } = new string[] { "/Sounds/TouristOk.mp3" };
        string[] TurningAroundPOI { get; set; } = new string[] { "/Sounds/TouristTurn.mp3" };

        /// <summary>
        /// Advances forward, except that Shooting can fall back to GetClose.
        /// </summary>
        EStep step = EStep.Before;


        private enum EStep
        {
            Before,
            GetClose,
            Shooting,
            After
        }
        /// <summary>
        /// Landing is allowed from the start, unlike SarMission.
        /// </summary>
        public TouristMission(Job job) : base(job)
        {
            LandedAllowed = true;
        }
        public override async Task Evaluate(SimconnectData scData, Plane plane, Core.Model.Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            await Task.CompletedTask;

            // Everything here runs only while the mission status is InFlight.
            if(mission.Status == EMissionStatus.InFlight)
            {
                double distanceToPoi = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);

                // The else-if chain runs at most one branch per call, and the first two wait for
                // any playing sound to end.
                if (distanceToPoi <= 2 && step == EStep.Before && !_appController.IsSoundActive())
                {
                    _appController.AddLog(new Log("Near the POI, get closer and circle it under 1000ft AGL.", ELogType.Objective));
                    _appController.PlaySound(TwoMilesFromPoi);
                    step = EStep.GetClose;
                }
                else if (distanceToPoi <= 1 && step == EStep.GetClose && plane.AltAboveGround <= 1000 && !_appController.IsSoundActive())
                {
                    _appController.AddLog(new Log("Taking pictures maintain distance with POI and altitude.", ELogType.Objective));
                    _appController.PlaySound(TurningAroundPOI);
                    step = EStep.Shooting;
                }
                else if (_appController.IsSoundActive() && step == EStep.Shooting)
                {
                    // The 1.2 nm limit is looser than the 1 nm entry, so small drift is tolerated.
                    // Re-entering the run still needs 1 nm and 1000 ft AGL again.
                    if (distanceToPoi > 1.2)
                    {
                        _appController.AddLog(new Log("Too far from POI, get closer.", ELogType.Warning));
                        _appController.StopSounds();
                        _appController.PlaySound(TooFarFromPOI);
                        step = EStep.GetClose;
                    }
                }
                else if (!_appController.IsSoundActive() && step == EStep.Shooting)
                {
                    _appController.AddLog(new Log("Photo shooting finished, come back to " + job.Departure + " airport", ELogType.Objective));
                    step = EStep.After;
                    _appController.PlaySound(EnoughPhotoTaken);
                    // The job's destination is rewritten and saved, so the job is completed back
                    // at the departure airport.
                    job.ArrivalLocation = job.DepartureLocation;
                    job.Save();
                }
            }
        }
    }
}
