/*
 * Runs a time-limited airline job while the plane waits at its departure airport. Each call to
 * Evaluate compares the clock with the job's expiration time and may log and play up to three
 * one-time warnings: five minutes before, one minute before, and ten minutes after expiration. The
 * last warning also cuts the job's reward. The step field and the three flags persist between
 * calls, so each warning fires at most once per mission. Once the mission reports InFlight, the
 * step moves to Onair and the ground checks stop.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System;
using System.Timers;

namespace Garlario.Presentation.Missions
{
    public class RegionalAirlineMission : SpecificMission
    {
        /// <summary>
        /// Sound file lists passed to PlaySound for the late, too-late and five-minute
        /// announcements.
        /// </summary>
        public string[] airline_late { get; set; } = new []{"/Sounds/airline_late_1.mp3"};
        public string[] airline_tolate { get; set; } = new[] { "/Sounds/airline_tolate_1.mp3" };
        public string[] airline_5mn { get; set; } = new []{"/Sounds/airline_5mn_1.mp3"};

        /// <summary>
        /// Set on the first Evaluate call made at the departure airport. It lets the five-minute
        /// warning be skipped when the mission began less than five minutes before expiration.
        /// </summary>
        private DateTime missionStarted;
        private DateTime expirationTime;
        private Boolean fiveMinMessageSaid = false;
        private Boolean lateMessageSaid = false;
        private Boolean tooLateMessageSaid = false;
        /// <summary>
        /// Moves only forward: Init, then AtGround on first arrival at departure, then Onair once
        /// the mission is in flight. Nothing moves it back.
        /// </summary>
        private EStep step = EStep.Init;

        private enum EStep
        {
            Init,
            AtGround,
            Onair
        }

        public RegionalAirlineMission(Job job) : base(job)
        {
            this.expirationTime = job.Expiration;
            this.LandedAllowed = true;
        }

        /// <summary>
        /// Rechecks deadlines on each call. Example with expiration 14:00 and a start at 13:50: the
        /// five-minute message plays after 13:55, the late message after 13:59 (it announces 14:10
        /// as the limit), and the penalty applies after 14:10. Each message waits while another
        /// sound is active.
        /// </summary>
        override public async System.Threading.Tasks.Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            // The body has no real await; this only completes the async signature.
            await System.Threading.Tasks.Task.CompletedTask;
            if (job.Departure == plane.AirportIcao) // we are at the correct airport
            {
                if (this.step == EStep.Init) {
                    this.missionStarted = DateTime.Now;
                    this.step = EStep.AtGround;
                }
                if (mission.Status != EMissionStatus.InFlight && this.step == EStep.AtGround)
                {
                    DateTime time = DateTime.Now;
                    // Both comparisons are needed: with a start at 13:57 and expiration at 14:00,
                    // the start is already past 13:55, so this message never plays.
                    if ((time > this.expirationTime.AddMinutes(-5) && this.missionStarted < this.expirationTime.AddMinutes(-5)) && !_appController.IsSoundActive() && !this.fiveMinMessageSaid)
                    {
                        this.fiveMinMessageSaid = true;
                        _appController.AddLog(new Log("Takeoff planned in 5 minutes.", ELogType.Info));
                        _appController.PlaySound(airline_5mn, false);
                    }
                    // Unlike the five-minute check, this one also requires the plane to be on the
                    // ground. The logged limit is expiration plus ten minutes, the same threshold
                    // the penalty below uses.
                    if (time > this.expirationTime.AddMinutes(-1) && !this.lateMessageSaid && scData.OnGround > 0 && !_appController.IsSoundActive())
                    {
                        this.lateMessageSaid = true;
                        _appController.AddLog(new Log("You are late! Take off before: " + this.expirationTime.AddMinutes(10).ToString(), ELogType.Info));
                        _appController.PlaySound(airline_late, false);
                    }
                    // After the announced deadline, still on the ground: XP is set to 0 and the reward
                    // is halved and saved, for example 1500 becomes 750. The flag makes sure this
                    // penalty is applied only once.
                    if (time > this.expirationTime.AddMinutes(10) && scData.OnGround > 0 && !_appController.IsSoundActive() && !this.tooLateMessageSaid)
                    {
                        this.tooLateMessageSaid = true;
                        job.Xp = 0;
                        job.Reward = Convert.ToInt32(job.Reward / 2);
                        job.Save();
                        _appController.AddLog(new Log("You didn't takeoff on time, we will have to refund some passenger. New reward: $" + job.Reward.ToString() + ", 0xp granted.", ELogType.Warning));
                        _appController.PlaySound(airline_tolate, false);
                    }
                }
            }

            // Checked outside the airport test, so reaching InFlight anywhere ends the ground
            // warnings for good.
            if (mission.Status == EMissionStatus.InFlight)
            {
                this.step = EStep.Onair;
            }
        }

    }
}
