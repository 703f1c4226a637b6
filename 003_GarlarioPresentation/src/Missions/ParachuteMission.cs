using System.Threading.Tasks;

using Garlario.Core.Model;
using Garlario.Core.Data;
using Garlario.Core.Util;

namespace Garlario.Presentation.Missions
{
    using Enums = Garlario.Core.Enums;
    using Model = Garlario.Core.Model;

    /// <summary>
    /// ParachuteMission.cs
    /// =====================
    /// This mission consists in standing by while the pilot is getting closer to 
    /// the parachute drop zone and climbing until reaching the minimum altitude. 
    /// Once in the zone, the pilot is asked to reduce its speed and use the parking brake.
    /// The mission is completed once the parachuting triggered by the parking brake is done.
    /// The pilot is free to go from this zone to any other airport he wants.
    /// </summary>
    public class ParachuteMission: SpecificMission
    {
        /// <summary>
        /// Each sound list is handed to PlaySound as a whole, so adding entries here needs no
        /// change to the state machine.
        /// </summary>
        private string[] AlertSound { get; set; } = new string[] { "/Sounds/para-alert-1.mp3"};
        private string[] DoneSound { get; set; } = new string[] { "/Sounds/para-done-1.mp3", "/Sounds/para-done-2.mp3" };
        private string[] GoSound { get; set; } = new string[] { "/Sounds/para-go-1.mp3"};
        private string[] NoGoSound { get; set; } = new string[] { "/Sounds/para-nogo-1.mp3" };
        private string[] ReadySound { get; set; } = new string[] { "/Sounds/para-ready-1.mp3"};

        private enum EStep
        {
            Climb,
            FinalClimb,
            Ready,
            Done,
            Droping
        }
        /// <summary>
        /// Steps only move forward, one per Evaluate call at most, and each waits until the
        /// previous voice prompt has finished playing.
        /// </summary>
        private EStep step = EStep.Climb;
        private int parachutingAlt = 10000;
        /// <summary>
        /// Keeps the "bad conditions" warning to a single play, even though the brake check runs on
        /// every update while in the Ready step.
        /// </summary>
        private bool msgBadConditionAlreadySaid = false;

        public ParachuteMission(Job job): base(job)
        {
            // Landing is refused and the job counts as failed until the drop completes, so landing
            // early never pays out.
            LandedAllowed = false;
            job.Failed = true;
        }

        public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            // Just a dummy line to avoid the weird error message on Task returning function
            await Task.CompletedTask;

            if (mission.Status == Enums.EMissionStatus.InFlight)
            {
                // Distance is measured to the job's arrival location, which serves as the drop
                // zone centre until the drop starts and it is replaced by the departure location.
                double distanceToParachutingDrop = Geolocation.GetDistanceInNM(plane.Location, job.ArrivalLocation);

                // 3000ft below the parachuting alt, message first
                if (scData.AltAgl >= parachutingAlt - 3000 && step == EStep.Climb)
                {
                    // The step changes only once the sound is idle, so prompts never overlap and
                    // the alert is not skipped while another voice line plays.
                    if (_appController.IsSoundActive() == false)
                    {
                        step = EStep.FinalClimb;
                        _appController.PlaySound(AlertSound);
                        _appController.AddLog(new Model.Log("You are 3000ft below parachuting alt. Keep climbing", Enums.ELogType.Objective));
                    }
                }

                // Wait for the para drop to be ready (distanceToParachutingDrop < 1.5 NM and alt >= parachuting alt)
                if (distanceToParachutingDrop < 1.5 && scData.AltAgl >= parachutingAlt && step == EStep.FinalClimb)
                {
                    if (_appController.IsSoundActive() == false)
                    {
                        step = EStep.Ready;
                        _appController.PlaySound(ReadySound);
                        _appController.AddLog(new Model.Log("You are in the drop zone, reduce your speed and use parking brake to trigger parachuting", Enums.ELogType.Objective));
                        // Puts the controller into waiting for a parking brake or action trigger;
                        // ActionDone below ends that wait.
                        controller.AwaitAction();
                    }
                }

                // If the ready step is finished (parking brake triggered), proceed to the drop conditions check and start dropping the para
                if ((scData.ParkingBrake > 0.0 || plane.ActionTrigger) && step == EStep.Ready)
                {
                    // The brake or trigger is tested again here with the zone, altitude and speed
                    // limits, so engaging the brake anywhere else only gives the warning. The
                    // speed limit checked is 80 kt, but the message asks for under 70.
                    if ((scData.ParkingBrake > 0.0 || plane.ActionTrigger) && distanceToParachutingDrop < 1.5 && scData.AltAgl >= parachutingAlt && scData.Airspeed <= 80)
                    {
                        // Aircraft in the drop zone and above mini alt, start dropping and stop waiting for action
                        step = EStep.Droping;
                        controller.ActionDone();
                        _appController.PlaySound(GoSound);
                        _appController.AddLog(new Model.Log("Stand by, parachuting...", Enums.ELogType.Objective));

                        // Don't proceed to arrival because we don't use arrival location for the parachuting, mission is successful
                        job.Failed = false;
                        // Pointing the arrival at the departure location stops the drop zone from
                        // being treated as a destination; the pilot may then land anywhere.
                        job.ArrivalLocation = job.DepartureLocation;
                    }
                    else
                    {
                        // Conditions aren't respected, player needs to adjust them
                        if (msgBadConditionAlreadySaid == false)
                        {
                            msgBadConditionAlreadySaid = true;
                            _appController.PlaySound(NoGoSound);
                            _appController.AddLog(new Model.Log("Parachuting conditions aren't respected, adjust location, altitude and speed<70kias", Enums.ELogType.Warning));
                        }
                    }
                }

                // From Drop to done
                if (step == EStep.Droping)
                {
                    // Done waits for the go sound to finish, so the completion prompt follows the
                    // jump instead of interrupting it.
                    if (_appController.IsSoundActive() == false)
                    {
                        step = EStep.Done;
                        _appController.PlaySound(DoneSound);
                        _appController.AddLog(new Model.Log("Parachuting completed, you can land where you want.", Enums.ELogType.Done));

                        // Mission is successful once this step is done
                        job.Failed = false;
                        LandedAllowed = true;
                    }
                }
            }
        }
    }
}
