/*
 * While the plane sits at the job's departure airport and the mission is not yet in flight,
 * compares the current time with the job's expiration to play each departure warning once. Each
 * message waits for no active sound, so a warning can be delayed but not lost. Once the mission
 * reports InFlight, the step moves to Onair and the ground checks stop for good.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;

namespace Garlario.Presentation.Missions
{
    /// <summary>
    /// Airline departure: warns at 5 and 1 minute before the scheduled time and halves the reward
    /// once the announced ten-minute grace passes while still on the ground.
    /// </summary>
    public class TransitMission : SpecificMission
    {
        /// <summary>
        /// expirationTime is copied from the job at construction, so a later change to
        /// job.Expiration is not seen here.
        /// </summary>
        DateTime missionStarted;
        DateTime expirationTime;
        bool fiveMinMessageSaid = false;
        bool lateMessageSaid = false;
        bool tooLateMessageSaid = false;
        public string[] airline_late { get; set; } = new[] { "/Sounds/airline_late_1.mp3"};
        public string[] airline_tolate { get; set; } = new[] { "/Sounds/airline_tolate_1.mp3"};
        public string[] airline_5mn { get; set; } = new[] { "/Sounds/airline_5mn_1.mp3" };

        public TransitMission(Job job) : base(job)
        {
            this.expirationTime = job.Expiration;
            this.LandedAllowed = true;
        }

        enum EStep
        {
            Init,
            AtGround,
            Onair
        }
        EStep step = EStep.AtGround;
        public async override System.Threading.Tasks.Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            await System.Threading.Tasks.Task.CompletedTask;
            // Every timing check depends on the plane's current airport matching the job
            // departure; elsewhere only the InFlight check below runs.
            if (job.Departure == plane.AirportIcao)
            {
                if (step == EStep.Init)
                {
                    this.missionStarted = DateTime.Now;
                    step = EStep.AtGround;
                }
                if (mission.Status != EMissionStatus.InFlight && step == EStep.AtGround)
                {
                    var time = DateTime.Now;
                    // The five-minute notice is given only if missionStarted is earlier than five
                    // minutes before expiration.
                    if (time > expirationTime.AddMinutes(-5) && missionStarted < expirationTime.AddMinutes(-5) && !_appController.IsSoundActive() && !fiveMinMessageSaid)
                    {
                        fiveMinMessageSaid = true;
                        _appController.AddLog(new Log("Takeoff planned in 5 minutes.", ELogType.Warning));
                        _appController.PlaySound(airline_5mn);
                    }
                    // The late warning fires from one minute before expiration, provided the plane
                    // is still on the ground.
                    if (time > expirationTime.AddMinutes(-1) && !lateMessageSaid && scData.OnGround > 0 && !_appController.IsSoundActive())
                    {
                        lateMessageSaid = true;
                        // The announced deadline is 10 minutes after expiration, and the penalty
                        // below applies only once it passes.
                        _appController.AddLog(new Log("You are late! Take off before: " + expirationTime.AddMinutes(10).ToString(), ELogType.Warning));
                        _appController.PlaySound(airline_late);
                    }
                    // The penalty applies once, on the ground after the ten-minute grace: XP is
                    // set to 0 and the reward halved, and the job is saved right away.
                    if (time > expirationTime.AddMinutes(10) && scData.OnGround > 0 && !_appController.IsSoundActive() && !tooLateMessageSaid)
                    {
                        tooLateMessageSaid = true;
                        job.Xp = 0;
                        job.Reward = Convert.ToInt32(job.Reward / 2);
                        job.Save();
                        _appController.AddLog(new Log("You didn't takeoff on time, we will have to refund some passenger. New reward: $" + job.Reward + ", 0xp granted.", ELogType.Warning));
                        _appController.PlaySound(airline_tolate);
                    }
                }
            }
            // Once the mission is in flight, step becomes Onair, which ends the AtGround checks
            // even if the status later changes again.
            if(mission.Status == EMissionStatus.InFlight) {
                step = EStep.Onair;
            }
        }
    }
}
