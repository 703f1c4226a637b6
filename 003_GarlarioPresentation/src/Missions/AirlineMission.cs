/*
 * Tracks an airline job's departure timing while the plane is at the departure airport. It
 * announces a five-minute warning, a late warning and a too-late warning against the job's
 * expiration time, and cuts the reward and XP if takeoff slips past a ten-minute grace. Evaluate
 * is called repeatedly: the first call at the departure airport stamps the start time, and each
 * warning is gated by its own once-only flag and by no other sound playing. The checks stop for
 * good once the mission reports being in flight.
 */
using System;
using System.Threading.Tasks;

using Garlario.Core.Model;
using Garlario.Core.Data;
using Garlario.Core.Enums;

namespace Garlario.Presentation.Missions
{
    public class AirlineMission : SpecificMission
    {
        public string[] airline_late { get; set; } = { "/Sounds/airline_late_1.mp3" };
        public string[] airline_tolate { get; set; } = { "/Sounds/airline_tolate_1.mp3" };
        public string[] airline_5mn { get; set; } = { "/Sounds/airline_5mn_1.mp3" };

        /// <summary>
        /// Set on the first Evaluate at the departure airport, not in the constructor, and used
        /// only to decide whether the five-minute warning still makes sense.
        /// </summary>
        private DateTime missionStarted;
        private DateTime expirationTime;
        private bool fiveMinMessageSaid = false;
        private bool lateMessageSaid = false;
        private bool tooLateMessageSaid = false;

        private enum EStep
        {
            Init,
            AtGround,
            Onair

        }
        /// <summary>
        /// Init until the plane is first seen at the departure airport, AtGround while the warnings
        /// apply, and Onair once the mission is in flight; nothing moves the step back, so the
        /// warnings end permanently.
        /// </summary>
        private EStep step = EStep.Init;

        public AirlineMission(Job job) : base(job)
        {
            expirationTime = job.Expiration;
            LandedAllowed = true;
            FailureAllowed = false;
        }

        public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            // Gives the async method an await without doing any asynchronous work of its own.
            await Task.CompletedTask;

            if (job.Departure == plane.AirportIcao)
            {
                if (step == EStep.Init)
                {
                    missionStarted = DateTime.Now;
                    step = EStep.AtGround;
                }
                if (mission.Status != EMissionStatus.InFlight && step == EStep.AtGround)
                {
                    DateTime time = DateTime.Now;
                    // Fires only if the job started before the five-minute mark. Example: with
                    // expiration at 10:00 and a start at 09:50, the message plays just after
                    // 09:55; with a start at 09:57 it never plays. If a sound is already playing,
                    // the message is delayed to a later call rather than dropped.
                    if (time > expirationTime.AddMinutes(-5) && missionStarted < expirationTime.AddMinutes(-5) && !_appController.IsSoundActive() && !fiveMinMessageSaid)
                    {
                        fiveMinMessageSaid = true;
                        _appController.AddLog(new Log("Takeoff planned in 5 minutes.", ELogType.Warning));
                        _appController.PlaySound(airline_5mn);
                    }
                    if (time > expirationTime.AddMinutes(-1) && !lateMessageSaid && scData.OnGround > 0 && !_appController.IsSoundActive())
                    {
                        lateMessageSaid = true;
                        // The log promises a ten-minute grace after expiration, and the penalty
                        // below applies only once that grace passes while still on the ground.
                        _appController.AddLog(new Log("You are late! Take off before: " + expirationTime.AddMinutes(10).ToString(), ELogType.Warning));
                        _appController.PlaySound(airline_late);
                    }
                    // Example: with expiration at 10:00 and the plane still on the ground after
                    // 10:10, a reward of 1000 becomes 500 and XP becomes 0, and the job is saved
                    // at once. The flag stops the penalty from being applied again on later calls.
                    if (time > expirationTime.AddMinutes(10) && scData.OnGround > 0 && !_appController.IsSoundActive() && !tooLateMessageSaid)
                    {
                        tooLateMessageSaid = true;
                        job.Xp = 0;
                        job.Reward = Convert.ToInt32(job.Reward / 2);
                        job.Save();
                        _appController.AddLog(new Log("You didn't takeoff on time, we will have to refund some passenger. New reward: $" + job.Reward+", 0xp granted.", ELogType.Critical));
                        _appController.PlaySound(airline_tolate);
                    }
                }
            }
            // Checked on every call, even when the plane is not at the departure airport.
            if (mission.Status == EMissionStatus.InFlight)
            {
                step = EStep.Onair;
            }
        }
    }
}
