/*
 * Settles the outcome of every job carried on a flight. CompleteMissions first picks the place
 * where jobs are judged: the nearest airport to the mission plane for freelance and community
 * planes, or the player's location otherwise. It then plays sounds, and for each job evaluates the
 * job's child and branches on the resulting status. A success pays cash and XP and may pay a daily
 * goal; a failure costs reputation; an in-progress job records a stopover. Finished jobs are
 * removed from the caller's list, the mission controller and storage. Jobs with AirlineId -1 or -2
 * also trigger GET requests to a job-sharing endpoint through the two private helpers. After the
 * loop the UI is refreshed and the flight is closed according to the plane's source; for community
 * planes that goes through EndCommunityJob, which clears the shared missionController.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;


namespace Garlario
{

    public partial class ApplicationController : IApplicationController
    {
        /// <summary>
        /// Sends a signed GET to report a shared job's new status; in this file it is called with 3
        /// after a success and 4 after a failure. The signature is an HMAC-SHA256 of the text
        /// "timestamp=&lt;unix seconds&gt;", Base64-encoded and then URL-escaped. Network errors
        /// and non-success replies are written to the console and not rethrown, so callers carry on
        /// either way.
        /// </summary>
        private async Task postHttpUdpateStatus(Job job, int status)
        {
            // The UTF-8 bytes of this string are the HMAC key, so the server can only verify the
            // signature if it checks with the same key.
            var securityKey = "YOUR_SHARED_JOB_SECRET"; // Remplace par ta clé secrète
            // Seconds since the Unix epoch, UTC, as a decimal string; the same string goes both
            // into the signed text and into the query, so the server can rebuild the signed text.
            var timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(); // Timestamp actuel
            // Only this timestamp field is signed; guid and status are sent beside it in the query
            // but are not part of the HMAC input.
            var data = $"timestamp={timestamp}";

            string hash;
            // HMACSHA256 is IDisposable; the using block releases it once the hash is computed.
            using (var hmac = new System.Security.Cryptography.HMACSHA256(System.Text.Encoding.UTF8.GetBytes(securityKey)))
            {
                var hashBytes = hmac.ComputeHash(System.Text.Encoding.UTF8.GetBytes(data));
                // A 32-byte SHA-256 MAC becomes a 44-character Base64 string, which may contain
                // '+', '/' and '='.
                hash = Convert.ToBase64String(hashBytes);
            }

            // CatalogServer is given a base address as its argument, and the PHP path is appended
            // to whatever it returns.
            var url = Aircraft.CatalogServer("https://jobshare.example") + "/shareJob/changeSharedJobStatus.php"; // URL de ton endpoint PHP
            // The signature and timestamp go through Uri.EscapeDataString because a raw '+' from
            // Base64 would usually be read back as a space by a query-string parser, and the check
            // would then fail; guid and status are inserted as they are.
            var fullUrl = $"{url}?guid={job.Guid}&status={status}&signature={Uri.EscapeDataString(hash)}&timestamp={Uri.EscapeDataString(timestamp)}";

            // Créer un client HTTP pour faire la requête GET
            using (var client = new HttpClient())
            {
                // Any exception from the request or from reading the body ends up in the catch
                // below, so a failed notification does not stop mission completion.
                try
                {
                    // Envoi de la requête GET sans contenu
                    var response = await client.GetAsync(fullUrl);

                    // Vérifier si la requête a réussi
                    if (response.IsSuccessStatusCode)
                    {
                        // The body is only read so it can be printed; nothing in this method
                        // parses it.
                        var responseContent = await response.Content.ReadAsStringAsync();
                        Console.WriteLine("Réponse du serveur : " + responseContent);
                    }
                    else
                    {
                        // A non-2xx reply is logged with its code and reason phrase; there is no
                        // retry.
                        Console.WriteLine($"Erreur : {response.StatusCode}, Raison : {response.ReasonPhrase}");
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is printed; the stack trace and inner exceptions are
                    // dropped.
                    Console.WriteLine("Exception : " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Asks the sharing endpoint to remove a job shared with a friend; in this file it is
        /// called only after a successful AirlineId -2 job. Unlike the status update, the request
        /// carries only the guid and no signature or timestamp.
        /// </summary>
        private async Task postRemoveFriendSharedJob(Job job)
        {
            // Stays empty unless the request succeeds; it is local and is not returned.
            string responseContent = "";
            var url = Aircraft.CatalogServer("https://jobshare.example") + "/shareJob/removeFriendSharedJob.php"; // URL de ton endpoint PHP
            var fullUrl = $"{url}?guid={job.Guid}";

            // Créer un client HTTP pour faire la requête GET
            using (var client = new HttpClient())
            {
                // As in the status helper, every exception is caught and printed, so the caller is
                // not interrupted.
                try
                {
                    // Envoi de la requête GET sans contenu
                    var response = await client.GetAsync(fullUrl);

                    // Vérifier si la requête a réussi
                    if (response.IsSuccessStatusCode)
                    {
                        // The body is stored and printed but not used after that.
                        responseContent = await response.Content.ReadAsStringAsync();
                        Console.WriteLine("Réponse du serveur : " + responseContent);
                    }
                    else
                    {
                        // Failure replies are logged only; the friend share is not retried.
                        Console.WriteLine($"Erreur : {response.StatusCode}, Raison : {response.ReasonPhrase}");
                    }
                }
                catch (Exception ex)
                {
                    // Network and timeout failures end here.
                    Console.WriteLine("Exception : " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Mutates the jobs argument: succeeded and failed jobs are removed from it, while
        /// in-progress jobs and jobs with any other status stay in it. The plane argument drives
        /// the qualification lookup and the pilot and co-pilot lookups. Other steps read
        /// player.Plane or missionController.Plane directly, so missionController must be set when
        /// this is called. When eventSuccess is true, each successful job's reward is doubled and
        /// the event's end sound is played.
        /// </summary>
        public void CompleteMissions(List<Job> jobs, FlightLog log, bool eventSuccess, EEventsType eventType = EEventsType.BadMeteo, Plane plane = null)
        {
            // With no plane given, the player's current plane is used for qualification and crew
            // lookups.
            if (plane == null)
            {
                plane = player.Plane;
            }
           // Summary status handed to EndFreelanceJob or EndCommunityJob; the job loop overwrites
           // it, so the last Success or InProgress wins. Jobs processed in the order [Success,
           // InProgress] give InProgress; [InProgress, Success] give Success. It stays Failed only
           // if no job succeeded or stayed in progress.
           EJobStatus success = EJobStatus.Failed;
            
            // Mission plots are cleared before any evaluation, whatever the outcome.
            RemoveAllmissionPlots();
            // Set only for a community plane carrying exactly one job; with several jobs it stays
            // null when passed to EndCommunityJob.
            Job communityJob = null;
            // The nearest airport to the mission plane, looked up with the IsMSFS2024 setting;
            // freelance and community jobs are judged against this code rather than against
            // player.Location.
            string missionDestination = Airport.GetNearestBoxAirport(missionController.Plane.Location, this.GetSettings().IsMSFS2024);
            // This first block only picks sounds; rewards and removals come in the job loop
            // further down.
            if (missionController.Plane.Source == EPlaneSourceType.freelance || missionController.Plane.Source == EPlaneSourceType.community )
            {
                // Records the single community job so its completion can be posted after the
                // flight ends.
                if (missionController.Plane.Source == EPlaneSourceType.community && jobs.Count == 1)
                {
                    communityJob = jobs[0];
                }
                // Evaluate is called again in each condition; a zero result is treated as success,
                // as the comment below marks. A single job plays its own success or failure sound,
                // passing 4000 on success and 6000 on failure.
                if (jobs.Count == 1 && jobs[0].GetChild().Evaluate(missionDestination) == 0)
                {
                    //success
                    PlaySound(jobs[0].GetChild().SuccessMissionSound, 4000);
                }
                else if (jobs.Count == 1 && jobs[0].GetChild().Evaluate(missionDestination) == EJobStatus.Failed)
                {
                    // Single-job failure passes 6000 to PlaySound, unlike the 4000 used elsewhere
                    // in this block.
                    PlaySound(jobs[0].GetChild().FailedMissionSound, 6000);
                }
                else if (jobs.Count >= 1)
                {
                    // Loops over a copy of the list; nothing is removed inside this loop.
                    var resJob = jobs.ToList();
                    foreach (Job job in resJob)
                    {
                        // With several jobs on a freelance or community plane, only Dangerous jobs
                        // play a sound, and each of them can play one, so several sounds may be
                        // requested in one call.
                        if(job.Type == EJobType.Dangerous &&  job.GetChild().Evaluate(missionDestination) == 0)
                        {
                            PlaySound(job.GetChild().SuccessMissionSound, 4000);
                        }
                        else if(job.Type == EJobType.Dangerous && job.GetChild().Evaluate(missionDestination) == EJobStatus.Failed)
                        {
                            // Failed Dangerous jobs here pass 4000, not the 6000 of the single-job
                            // case.
                            PlaySound(job.GetChild().FailedMissionSound, 4000);

                        }
                    }

                }

            }
            else
            {
                // Owned planes are judged at player.Location, the same place used in the job loop
                // below.
                if (jobs.Count == 1 && jobs[0].GetChild().Evaluate(player.Location) == 0)
                {
                    //success
                    PlaySound(jobs[0].GetChild().SuccessMissionSound, 4000);
                }
                else if (jobs.Count == 1 && jobs[0].GetChild().Evaluate(player.Location) == EJobStatus.Failed)
                {
                    // Same single-job failure sound as the freelance branch, judged at the
                    // player's location instead.
                    PlaySound(jobs[0].GetChild().FailedMissionSound, 6000);
                }
                else if (jobs.Count >= 1)
                {
                    // Copy of the list; it is only read in this loop.
                    var resJob = jobs.ToList();
                    // Every branch in this loop ends with break, so only the first job in the list
                    // is examined; a Dangerous job further down plays no sound.
                    foreach (Job job in resJob) {
                        if (job.Type == EJobType.Dangerous && job.GetChild().Evaluate(player.Location) == 0)
                        {
                            //success
                            PlaySound(job.GetChild().SuccessMissionSound, 4000);
                            // Stops after the first job's success sound.
                            break;
                        }
                        else if (job.Type == EJobType.Dangerous &&  job.GetChild().Evaluate(player.Location) == EJobStatus.Failed)
                        {
                            // Stops after the first job's failure sound.
                            PlaySound(job.GetChild().FailedMissionSound, 4000);
                            break;
                        }
                        else
                        {
                            // If the first job is not Dangerous, or has any other status, no sound
                            // is played at all.
                            break;
                        }
                    }
                   
                }
            }
            
            // Each event type with an end sound gets its own file; any other event type plays
            // nothing even when eventSuccess is true. This uses the PlaySound overload that takes
            // a bool, not a number.
            if (eventSuccess)
            {
                if (eventType == EEventsType.UnfairCompetitor)
                {
                    PlaySound(@"/Sounds/e_unfairCompEnd.mp3", false);
                }
                else if (eventType == EEventsType.BadMeteo)
                {
                    PlaySound(@"/Sounds/e_badMeteoAirportEnd.mp3", false);
                }
                else if (eventType == EEventsType.CustomerHurry)
                {
                    PlaySound(@"/Sounds/e_customerHurryEnd.mp3", false);
                }
                else if (eventType == EEventsType.PaxRequest)
                {
                    PlaySound(@"/Sounds/e_paxRequestEnd.mp3", false);
                }
                else if (eventType == EEventsType.PeopleWanted)
                {
                    PlaySound(@"/Sounds/e_paxWantedEnd.mp3", false);
                }
                else if (eventType == EEventsType.SickPax)
                {
                    PlaySound(@"/Sounds/e_sickPassengerEnd.mp3", false);
                }
                else if (eventType == EEventsType.SuspectCargo)
                {
                    PlaySound(@"/Sounds/e_suspectCargoEnd.mp3", false);
                }
            }
            
            // With an empty list the loop below does nothing, so the ranking is checked here;
            // otherwise CheckRanking runs once for each successful job.
            if (jobs.Count == 0)
            {
                CheckRanking();
            }
            // Job types that have already earned XP during this call. If two successful jobs share
            // a type, only the first one grants player and co-pilot XP; both are still paid.
            List<EJobType> completedTypes = new List<EJobType>();
            // Qualification of the given plane's model for this player; it decides the reward
            // multiplier below.
            PlayerQualification pQualification = PlayerQualification.HasQualification(plane.Model.Qualification, player.Id);
            // Stays 1.0, meaning no change to the reward, when the qualification has no market.
            double rewardRate = 1.0;

            if (pQualification.QualificationMarket != null)
            {
                // The multiplier depends on the qualification market and the player's score in it.
                rewardRate = QualificationsMarket.GetRewardRate(pQualification.QualificationMarket, pQualification.Score);
            }
            // May be null when the player has no airline; the satisfaction step and the
            // advertising daily goal check for that.
            Airline airlineJob = player.GetAirline();
            // Loops over a copy because jobs.Remove(job) runs inside the loop; removing from the
            // list being enumerated would make foreach throw InvalidOperationException.
            var list = jobs.ToList();
            foreach (Job job in list)
            {
                
                // Freelance and community jobs get a fresh log; owned planes replace it just below
                // with the log already tied to the job.
                JobLog mission = new JobLog(job);
                if (missionController.Plane.Source != EPlaneSourceType.freelance && missionController.Plane.Source != EPlaneSourceType.community)
                {
                    mission = JobLog.GetJobAssociatedLog(job);
                }
                // The log is stamped with the current player whichever source the log came from.
                mission.Owner = player.Id;

                if (missionController.Plane.Source != EPlaneSourceType.freelance && missionController.Plane.Source != EPlaneSourceType.community)
                {
                    // This takes player.Plane's id, even when a different plane was passed in.
                    mission.Plane = player.Plane.Id;
                }
                else
                {
                    // -1 marks a log that belongs to no owned plane; such logs are not saved,
                    // because AddJobLog is skipped for these sources.
                    mission.Plane = -1;
                }

                // A bonus survives only if both the job's log and this flight's log hold it; for
                // example, a log with BonusComfort and a flight without it ends with false.
                mission.BonusSecurity = mission.BonusSecurity && log.BonusSecurity;
                mission.BonusComfort = mission.BonusComfort && log.BonusComfort;
                mission.BonusFly = mission.BonusFly && log.BonusFly;

                // The log records who offered the job.
                mission.Source = job.OwnerType;

                // This default is always replaced by one of the two Evaluate calls below.
                EJobStatus status = EJobStatus.Success;
                if (missionController.Plane.Source == EPlaneSourceType.freelance || missionController.Plane.Source == EPlaneSourceType.community)
                {
                    status = job.GetChild().Evaluate(missionDestination);
                }
                else
                {
                    status = job.GetChild().Evaluate(player.Location);
                }
                #region COMPANY SATISFACTION

                // Company jobs update airline satisfaction whatever the status, including failure
                // and in progress. Item2 is stored as the new rate and shown times 100, so 0.85 is
                // logged as "85%". Item1 is the label for that log line.
                if (airlineJob != null && job.OwnerType == ESourceType.Company)
                {
                    Tuple<string, double> satisfactionRateData = player.GetAirline().GetSatisfactionRate(status, job, plane.GetPilot().type);
                    airlineJob.SatisfactionRate = satisfactionRateData.Item2;
                    AddLog(new Log(" " + satisfactionRateData.Item1 + ": " + (satisfactionRateData.Item2 * 100) + "%", ELogType.Info));
                    airlineJob.Save();
                }
                #endregion
                // Success pays and removes the job, Failed penalises and removes it, InProgress
                // records a stopover and keeps it; any other status leaves the job untouched.
                switch (status)
                {
                    case EJobStatus.Success:
                        // One successful job is enough to turn the summary status to Success,
                        // unless a later job stays in progress.
                        success = EJobStatus.Success;
                        mission.Status = EJobStatus.Success;
                        // Weight and passengers of the job are added onto the log's own totals.
                        mission.Weight += job.Weight;
                        mission.Pax += job.Pax;
                        // Worked example: Reward 3000 on a bought plane gives round(3000/3.0) =
                        // 1000; a rate of 1.2 gives 1200; a successful event doubles it to 2400.
                        int reward = job.Reward;
                        // Only planes with source bought are paid a third; every other source
                        // receives the full reward before the multiplier.
                        if (player.Plane != null && player.Plane.Source == EPlaneSourceType.bought)
                        {
                            reward = (int)Math.Round(job.Reward / 3.0);
                        }
                        reward = (int)Math.Round(reward * rewardRate);
                        if (eventSuccess) {
                            // The doubling comes after the qualification multiplier, so it applies
                            // to the already adjusted amount.
                            reward *= 2;
                            AddLog(new Log("Event success: reward doubled", ELogType.Warning));

                        }
                        AddLog(new Log("Payment for mission " + job.Departure + " > " + job.Arrival + ": " + Convertion.NumberToStringDollar(reward), ELogType.Warning));
                        // XP is granted only for the first success of each job type in this call.
                        if (!completedTypes.Contains(job.Type))
                        {
                            // Without crash detection, XP is halved in place on the job object.
                            // Integer division drops the remainder: 75 becomes 37.
                            if (!this.missionController.CrashDetection)
                            {
                                job.Xp = job.Xp / 2;
                            }
                            AddLog(new Log(String.Format("XP for {0}: {1} XP", Job.GetJobString(job.Type), job.Xp), ELogType.Info));
                            // The player gets the job's XP after any halving above.
                            player.AddXp(job.Xp);
                            completedTypes.Add(job.Type);
                            // The co-pilot comes from the given plane, not from player.Plane.
                            var co = plane.GetCoPilot();
                            // Only an AI co-pilot gains XP, at half the player's amount after any
                            // halving: 37 becomes 18.
                            if (co.type == ECrewType.AiPilot)
                            {
                                // The staff pilot is built from the co-pilot id, with the MSFS
                                // 2024 setting passed along.
                                StaffPilot pilot = new StaffPilot(co.id, this.settings.IsMSFS2024);
                                // The UI item is refreshed only when AddXp returns true.
                                if (pilot.AiPilot.AddXp(job.Xp / 2))
                                {
                                    this.staffPresenter.RefreshPilotUiItem(pilot);
                                }
                            }
                        }
                        
                        // Cash is added before the finance line, so the line records the balance
                        // after this payment.
                        player.AddCash(reward);
                        AddFinanceLine(
                            string.Format("Payment for mission {0}", job.Type),
                            reward,
                            0,
                            EFinanceType.Mission,
                            ESourceType.Shared,
                            player.Cash,
                            false
                        );
                        // The job leaves the caller's list and the mission controller before its
                        // stored records are removed.
                        jobs.Remove(job);
                        this.missionController.RemoveSpecificMission(job);
                        // In this file AirlineId has three roles: above zero means an FBO job
                        // record to delete; -1 means a shared job whose status is posted; -2 means
                        // a friend share to remove.
                        if (job.AirlineId > 0)
                        {
                            // The FBO record is looked up by the job's id and deleted.
                            JobFBO fbo = new JobFBO(job.Id);
                            if (fbo != null)
                            {
                                fbo.Remove();
                            }
                        }

                        // Deletes the job itself, after the FBO record that refers to it.
                        job.Remove();

                        // Runs once for every successful job.
                        CheckRanking();
                        //remove specific plane if needed
                        if (job.RequireSpecificPlane())
                        {
                            // On success the specific plane is removed for every source; on
                            // failure only for freelance planes.
                            RemoveSpecificPlane(player.Plane, false);

                        }
                        // Shared jobs with a known aircraft type also give up the shared plane
                        // used for them.
                        if (job.AirlineId == -1 && job.AircraftType != EAircraftType.Unknown)
                        {
                            RemoveSharedPlane(player.Plane, false);
                        }


                        #region DAILY GOAL
                        // Covers the daily goal and the sharing requests. An exception here is
                        // only printed, and the cash, XP and removals done above are kept. The two
                        // HTTP helpers are started without await, so this method does not wait for
                        // the requests, and their own try blocks handle network errors.
                        try
                        {
                           
                                // Daily goals apply only to owned planes; freelance and community
                                // flights skip them but still reach the sharing requests below.
                                if (!(missionController.Plane.Source == EPlaneSourceType.freelance || missionController.Plane.Source == EPlaneSourceType.community)){

                                    // Both the saved state and the current goal must exist, and
                                    // the saved goal must not already be marked successful, before
                                    // any goal is evaluated.
                                    var dailyGoalSaved = DailyGoalSaved.GetDailyGoalSaved(GetPlayer().Id);
                                    var dailyGoal = GetDailyGoal();
                                    if (dailyGoal != null && dailyGoalSaved != null && !(dailyGoalSaved.Success))
                                    {
                                    // Each goal branch follows the same steps: Evaluate with the
                                    // job type as an int, then, if the goal reports Success, pay
                                    // the reward, log it and call SetDailyGoalSuccess with the
                                    // text of the reward.
                                    if (dailyGoal.Type == EDailyType.MissionEmergency)
                                    {
                                        // The second argument is empty here; only the fire and
                                        // tourist goals pass the departure airport.
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000), ELogType.Star));
                                            // Emergency missions pay 5000, booked with a finance
                                            // line that records the balance after payment.
                                            player.AddCash(5000);
                                            AddFinanceLine(
                                            string.Format("Daily goal success: "),
                                            5000,
                                            0,
                                            EFinanceType.Mission,
                                            ESourceType.Shared,
                                            GetPlayer().Cash,
                                            false
                                        );

                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000));

                                            

                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionAdvertising)
                                    {
                                        // The advertising goal pays in airline satisfaction rather
                                        // than cash.
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            if (airlineJob != null)
                                            {
                                                // Adds 0.01 to the rate, for example from 0.80 to
                                                // 0.81, and saves the airline.
                                                airlineJob.SatisfactionRate += 0.01;
                                                airlineJob.Save();

                                                AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => Airline satisfaction rate + 0.01", ELogType.Star));
                                                
                                                SetDailyGoalSuccess(dailyGoal.Description + " => Airline satisfaction rate + 0.01");

                                            }
                                            else
                                            {
                                                // Without an airline the goal is only logged as
                                                // unrewarded, and SetDailyGoalSuccess is not called
                                                // in this case.
                                                AddLog(new Log("Daily goal : " + dailyGoal.Description + " => you must own an airline to get this daily goal reward", ELogType.Crash));
                                            }

                                        }
                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionFire)
                                    {
                                        // The fire goal also receives the departure code, so
                                        // Evaluate can take the airport into account.
                                        dailyGoal.Evaluate((int)job.Type, job.Departure);
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000), ELogType.Star));
                                            // Fire missions pay 10000.
                                            player.AddCash(10000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                10000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );

                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000));

                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionSAR)
                                    {
                                        // Search-and-rescue pays 10000, like fire missions.
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " =>" + Convertion.NumberToStringDollar(10000), ELogType.Star));
                                            player.AddCash(10000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                10000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );

                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionInterception)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            // Cash is added before the log line here, unlike the
                                            // other branches; the balance written to the finance
                                            // line is the same either way.
                                            player.AddCash(5000);
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000), ELogType.Star));
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                5000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionParachute)
                                    {
                                        // Parachute missions pay 5000.
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000), ELogType.Star));
                                            player.AddCash(5000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                5000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionSecret)
                                    {
                                        // Secret missions pay 5000.
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000), ELogType.Star));
                                            player.AddCash(5000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                5000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionVIP)
                                    {
                                        // VIP missions pay 7000.
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(7000), ELogType.Star));

                                            // Two calls share this line: the cash is added first,
                                            // then the finance line, which records the new
                                            // balance.
                                            player.AddCash(7000);AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                7000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(7000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionVIPHelico)
                                    {
                                        // VIP helicopter missions pay 7000, booked the same way as
                                        // VIP.
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(7000), ELogType.Star));

                                            player.AddCash(7000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                7000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(7000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionExpress)
                                    {
                                        // Express missions pay 10000.
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000), ELogType.Star));
                                            player.AddCash(10000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                10000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionSensitive)
                                    {
                                        // Sensitive missions pay 10000.
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000), ELogType.Star));
                                            player.AddCash(10000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                10000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionDangerous)
                                    {
                                        // Dangerous missions pay the largest daily reward in this
                                        // method, 15000.
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(15000), ELogType.Star));
                                            player.AddCash(15000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                15000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(15000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionTourist)
                                    {
                                        // The tourist goal also passes the departure code, like
                                        // the fire goal.
                                        dailyGoal.Evaluate((int)job.Type, job.Departure);
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000), ELogType.Star));
                                            player.AddCash(5000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                5000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.MissionAirline)
                                    {
                                        // Airline missions pay 10000.
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000), ELogType.Star));
                                            player.AddCash(10000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                10000,
                                                0,
                                                EFinanceType.Mission,
                                                ESourceType.Shared,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.Distance200)
                                    {
                                        // The distance goals evaluate the job's distance instead
                                        // of its type and pay XP only, with no cash or finance
                                        // line.
                                        dailyGoal.Evaluate(job.Distance, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => XP +40", ELogType.Star));
                                            player.AddXp(40);
                                            SetDailyGoalSuccess(dailyGoal.Description + " => XP +40");

                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.Distance500)
                                    {
                                        // Same as the 200 goal, but pays 80 XP.
                                        dailyGoal.Evaluate(job.Distance, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => XP +80", ELogType.Star));
                                            player.AddXp(80);
                                            SetDailyGoalSuccess(dailyGoal.Description + " => XP +80");

                                        }

                                    }
                                }
                            }

                            // Reports status 3 to the sharing endpoint for shared jobs; the
                            // failure path sends 4 instead.
                            if(job.AirlineId == -1)
                            {
                                postHttpUdpateStatus(job, 3);
                            }
                            // A friend-shared job is withdrawn from the sharing server after it
                            // has been completed.
                            if (job.AirlineId == -2)
                            {
                                postRemoveFriendSharedJob(job);
                            }
                        }
                        catch (Exception e)
                        {
                            // Any error from the goal or sharing steps is printed with this prefix
                            // and then swallowed.
                            Console.WriteLine("Complete mission: " + e.Message);
                        }
                        #endregion
                        break;

                    // A failed job earns no cash or XP; it lowers reputation and is removed just
                    // like a successful one.
                    case EJobStatus.Failed:
                        mission.Status = EJobStatus.Failed;
                        // Dangerous jobs get a generic message without the route.
                        if (job.Type == EJobType.Dangerous)
                        {
                            AddLog(new Log("Mission hazardous failed. No reward and XP allowed.", ELogType.Failed));
                        }
                        else
                        {
                            AddLog(new Log("Mission " + job.Departure + " > " + job.Arrival + " failed. No reward and XP allowed.", ELogType.Failed));
                        }
                        // A fixed -0.1 for each failed job, so two failures in one call lower
                        // reputation by 0.2.
                        double reputationModifier = -0.1;
                        GetPlayer().UpdateReputation(reputationModifier);
                        // Shows the reputation value after the update.
                        AddLog(new Log("Reputation dropped to " + GetPlayer().Reputation, ELogType.Failed));

                        // Same FBO clean-up as on success, for jobs with a positive airline id.
                        if (job.AirlineId > 0)
                        {
                            JobFBO fbo = new JobFBO(job.Id);
                            fbo.Remove();
                        }
                        // The order here differs from the success path: the list, then the stored
                        // job, then the mission controller.
                        jobs.Remove(job);
                        job.Remove();
                        this.missionController.RemoveSpecificMission(job);
                        // On failure the specific plane is taken away only for freelance flights.
                        if (missionController.Plane.Source == EPlaneSourceType.freelance)
                        {
                            if (job.RequireSpecificPlane())
                            {
                                RemoveSpecificPlane(player.Plane, false);
                            }
                        }
                        // Shared jobs with a known aircraft type release the shared plane whether
                        // the job succeeded or failed.
                        if (job.AirlineId == -1 && job.AircraftType != EAircraftType.Unknown)
                        {
                            RemoveSharedPlane(player.Plane, false);
                        }
                        // Status 4 is reported for failed shared jobs; AirlineId -2 jobs get no
                        // request on failure.
                        if (job.AirlineId == -1 )
                        {
                            postHttpUdpateStatus(job, 4);
                        }
                        break;

                    // The job is kept in the list and the summary becomes InProgress, which makes
                    // EndCommunityJob return early.
                    case EJobStatus.InProgress:
                        success = EJobStatus.InProgress;

                        if (missionController.Plane.Source == EPlaneSourceType.freelance || missionController.Plane.Source == EPlaneSourceType.community)
                        {
                            // For freelance and community planes the stopover is the nearest
                            // airport and the mission plane's position, and is not saved.
                            job.Escale = missionDestination;
                            job.EscaleLocation = missionController.Plane.Location;
                        }
                        else
                        {
                            // Owned planes mark their log as in progress and save the stopover at
                            // the player's location.
                            mission.Status = EJobStatus.InProgress;
                            job.Escale = player.Location;
                            job.EscaleLocation = player.Plane.Location;
                            // Only owned-plane jobs are saved here, so their stopover is kept in
                            // storage.
                            job.Save();
                        }
                        break;

                    // Any other status leaves the job in the list and the log's status unchanged.
                    default:
                        break;
                }
                // Logs are saved only for owned planes; freelance and community logs are
                // discarded.
                if (missionController.Plane.Source != EPlaneSourceType.freelance && missionController.Plane.Source != EPlaneSourceType.community)
                {
                    AddJobLog(mission);
                }

            }
            // Only owned planes are refreshed, since they are the only ones tied to player.Plane
            // in this method.
            if (missionController.Plane.Source != EPlaneSourceType.freelance && missionController.Plane.Source != EPlaneSourceType.community)
            {
                RefreshPlane(player.Plane);
            }
            

            // Player and airline views are refreshed for every source, after all rewards and
            // penalties have been applied.
            RefreshPlayer(false);
            RefreshAirlineInfos();
            // The flight is closed according to the mission plane's source, using the summary
            // status built in the loop.
            if (missionController.Plane.Source == EPlaneSourceType.freelance)
            {
                EndFreelanceJob(success);
            }
            else if (missionController.Plane.Source == EPlaneSourceType.community)
            {
                // Receives the single community job recorded earlier, or null when the flight
                // carried more than one.
                EndCommunityJob(success, communityJob);
                this.manageCommunity();
            }
            else
            {
                // Owned planes get a new briefing instead of having their flight closed.
                GenerateBriefing();

                // Hub details are shown only when the player stands at the current FBO's ICAO.
                if (currentFBO != null && currentFBO.ICAO == player.Location)
                {
                    airlinePresenter.ShowHubInfos(currentFBO);
                }
            }
        }

        /// <summary>
        /// Closes a community flight. It returns early while a job is still in progress, which
        /// leaves the controller active so the flight can go on. Otherwise it does its work only if
        /// missionController is still set, and it clears that field, so a second call does nothing.
        /// </summary>
        public void EndCommunityJob(EJobStatus success, Job job)
        {
            if (success == EJobStatus.InProgress)
            {
                return;
            }
            if (this.missionController != null)
            {
                // The briefing is updated with the current plane before the mission controller is
                // dropped.
                briefingPresenter.Update(this.currentPlane);
                // After this line, code that reads missionController.Plane would fail until a new
                // controller is set.
                this.missionController = null;
                // The controller is set back to not waiting for an action.
                ControllerAwaitingAction(false);
                if (success == EJobStatus.Success)
                {
                    AddLog(new Log("Community Job Completed.", ELogType.Star));
                    // Only a successful community job is posted; the task is started without
                    // await.
                    postHttpAsync(job);
                }
                else if (success == EJobStatus.Failed)
                {
                    AddLog(new Log("Community Job Failed.", ELogType.Failed));
                }
                else if (success == EJobStatus.Crashed)
                {
                    // A Crashed status cannot come from CompleteMissions, because no switch branch
                    // there produces it, so it has to come from another caller.
                    AddLog(new Log("Aicraft crashed: Community Job cancelled.", ELogType.Failed));
                }
                // The freelance menu is toggled with false for every final outcome.
                disableFreelanceMenu(false);
            }
        }
    }
}
