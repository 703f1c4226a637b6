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
        private async Task postHttpUdpateStatus(Job job, int status)
        {
            var securityKey = "YOUR_SHARED_JOB_SECRET"; // Remplace par ta clé secrète
            var timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(); // Timestamp actuel
            var data = $"timestamp={timestamp}";

            string hash;
            using (var hmac = new System.Security.Cryptography.HMACSHA256(System.Text.Encoding.UTF8.GetBytes(securityKey)))
            {
                var hashBytes = hmac.ComputeHash(System.Text.Encoding.UTF8.GetBytes(data));
                hash = Convert.ToBase64String(hashBytes);
            }

            var url = "https://jobshare.example/shareJob/changeSharedJobStatus.php"; // URL de ton endpoint PHP
            var fullUrl = $"{url}?guid={job.Guid}&status={status}&signature={Uri.EscapeDataString(hash)}&timestamp={Uri.EscapeDataString(timestamp)}";

            // Créer un client HTTP pour faire la requête GET
            using (var client = new HttpClient())
            {
                try
                {
                    // Envoi de la requête GET sans contenu
                    var response = await client.GetAsync(fullUrl);

                    // Vérifier si la requête a réussi
                    if (response.IsSuccessStatusCode)
                    {
                        var responseContent = await response.Content.ReadAsStringAsync();
                        Console.WriteLine("Réponse du serveur : " + responseContent);
                    }
                    else
                    {
                        Console.WriteLine($"Erreur : {response.StatusCode}, Raison : {response.ReasonPhrase}");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Exception : " + ex.Message);
                }
            }
        }

        private async Task postRemoveFriendSharedJob(Job job)
        {
            string responseContent = "";
            var url = "https://jobshare.example/shareJob/removeFriendSharedJob.php"; // URL de ton endpoint PHP
            var fullUrl = $"{url}?guid={job.Guid}";

            // Créer un client HTTP pour faire la requête GET
            using (var client = new HttpClient())
            {
                try
                {
                    // Envoi de la requête GET sans contenu
                    var response = await client.GetAsync(fullUrl);

                    // Vérifier si la requête a réussi
                    if (response.IsSuccessStatusCode)
                    {
                        responseContent = await response.Content.ReadAsStringAsync();
                        Console.WriteLine("Réponse du serveur : " + responseContent);
                    }
                    else
                    {
                        Console.WriteLine($"Erreur : {response.StatusCode}, Raison : {response.ReasonPhrase}");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Exception : " + ex.Message);
                }
            }
        }

        public void CompleteMissions(List<Job> jobs, FlightLog log, bool eventSuccess, EEventsType eventType = EEventsType.EEventFailBadMeteo, Plane plane = null)
        {
            if (plane == null)
            {
                plane = player.Plane;
            }
           EJobStatus success = EJobStatus.FAILED;
            
            RemoveAllmissionPlots();
            Job communityJob = null;
            string missionDestination = Airport.GetNearestBoxAirport(missionController.Plane.Location, this.GetSettings().IsMSFS2024);
            if (missionController.Plane.Source == EPlaneSourceType.FREELANCE || missionController.Plane.Source == EPlaneSourceType.COMMUNITY )
            {
                if (missionController.Plane.Source == EPlaneSourceType.COMMUNITY && jobs.Count == 1)
                {
                    communityJob = jobs[0];
                }
                if (jobs.Count == 1 && jobs[0].GetChild().Evaluate(missionDestination) == 0)
                {
                    //success
                    PlaySound(jobs[0].GetChild().SuccessMissionSound, 4000);
                }
                else if (jobs.Count == 1 && jobs[0].GetChild().Evaluate(missionDestination) == EJobStatus.FAILED)
                {
                    PlaySound(jobs[0].GetChild().FailedMissionSound, 6000);
                }
                else if (jobs.Count >= 1)
                {
                    var resJob = jobs.ToList();
                    foreach (Job job in resJob)
                    {
                        if(job.Type == EJobType.EDangerous &&  job.GetChild().Evaluate(missionDestination) == 0)
                        {
                            PlaySound(job.GetChild().SuccessMissionSound, 4000);
                        }
                        else if(job.Type == EJobType.EDangerous && job.GetChild().Evaluate(missionDestination) == EJobStatus.FAILED)
                        {
                            PlaySound(job.GetChild().FailedMissionSound, 4000);

                        }
                    }

                }

            }
            else
            {
                if (jobs.Count == 1 && jobs[0].GetChild().Evaluate(player.Location) == 0)
                {
                    //success
                    PlaySound(jobs[0].GetChild().SuccessMissionSound, 4000);
                }
                else if (jobs.Count == 1 && jobs[0].GetChild().Evaluate(player.Location) == EJobStatus.FAILED)
                {
                    PlaySound(jobs[0].GetChild().FailedMissionSound, 6000);
                }
                else if (jobs.Count >= 1)
                {
                    var resJob = jobs.ToList();
                    foreach (Job job in resJob) {
                        if (job.Type == EJobType.EDangerous && job.GetChild().Evaluate(player.Location) == 0)
                        {
                            //success
                            PlaySound(job.GetChild().SuccessMissionSound, 4000);
                            break;
                        }
                        else if (job.Type == EJobType.EDangerous &&  job.GetChild().Evaluate(player.Location) == EJobStatus.FAILED)
                        {
                            PlaySound(job.GetChild().FailedMissionSound, 4000);
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                   
                }
            }
            
            if (eventSuccess)
            {
                if (eventType == EEventsType.EEventFailUnreliableFlightPlan)
                {
                    PlaySound(@"/Sounds/e_unfairCompEnd.mp3", false);
                }
                else if (eventType == EEventsType.EEventFailBadMeteo)
                {
                    PlaySound(@"/Sounds/e_badMeteoAirportEnd.mp3", false);
                }
                else if (eventType == EEventsType.EEventFailHurryPassenger)
                {
                    PlaySound(@"/Sounds/e_customerHurryEnd.mp3", false);
                }
                else if (eventType == EEventsType.EEventFailPassengerRequest)
                {
                    PlaySound(@"/Sounds/e_paxRequestEnd.mp3", false);
                }
                else if (eventType == EEventsType.EEventFailPassengerWanted)
                {
                    PlaySound(@"/Sounds/e_paxWantedEnd.mp3", false);
                }
                else if (eventType == EEventsType.EEventFailPassengerSick)
                {
                    PlaySound(@"/Sounds/e_sickPassengerEnd.mp3", false);
                }
                else if (eventType == EEventsType.EEventFailSuspectCargo)
                {
                    PlaySound(@"/Sounds/e_suspectCargoEnd.mp3", false);
                }
            }
            
            if (jobs.Count == 0)
            {
                CheckRanking();
            }
            List<EJobType> completedTypes = new List<EJobType>();
            PlayerQualification pQualification = PlayerQualification.HasQualification(plane.Model.Qualification, player.Id);
            double rewardRate = 1.0;

            if (pQualification.QualificationMarket != null)
            {
                rewardRate = QualificationsMarket.GetRewardRate(pQualification.QualificationMarket, pQualification.Score);
            }
            Airline airlineJob = player.GetAirline();
            var list = jobs.ToList();
            foreach (Job job in list)
            {
                
                JobLog mission = new JobLog(job);
                if (missionController.Plane.Source != EPlaneSourceType.FREELANCE && missionController.Plane.Source != EPlaneSourceType.COMMUNITY)
                {
                    mission = JobLog.GetJobAssociatedLog(job);
                }
                mission.Owner = player.Id;

                if (missionController.Plane.Source != EPlaneSourceType.FREELANCE && missionController.Plane.Source != EPlaneSourceType.COMMUNITY)
                {
                    mission.Plane = player.Plane.Id;
                }
                else
                {
                    mission.Plane = -1;
                }

                mission.BonusSecurity = mission.BonusSecurity && log.BonusSecurity;
                mission.BonusComfort = mission.BonusComfort && log.BonusComfort;
                mission.BonusFly = mission.BonusFly && log.BonusFly;

                mission.Source = job.OwnerType;

                EJobStatus status = EJobStatus.COMPLETED;
                if (missionController.Plane.Source == EPlaneSourceType.FREELANCE || missionController.Plane.Source == EPlaneSourceType.COMMUNITY)
                {
                    status = job.GetChild().Evaluate(missionDestination);
                }
                else
                {
                    status = job.GetChild().Evaluate(player.Location);
                }
                #region COMPANY SATISFACTION

                if (airlineJob != null && job.OwnerType == ESourceType.AIRLINE)
                {
                    Tuple<string, double> satisfactionRateData = player.GetAirline().GetSatisfactionRate(status, job, plane.GetPilot().type);
                    airlineJob.SatisfactionRate = satisfactionRateData.Item2;
                    AddLog(new Log(" " + satisfactionRateData.Item1 + ": " + (satisfactionRateData.Item2 * 100) + "%", ELogType.NEUTRAL));
                    airlineJob.Save();
                }
                #endregion
                switch (status)
                {
                    case EJobStatus.COMPLETED:
                        success = EJobStatus.COMPLETED;
                        mission.Status = EJobStatus.COMPLETED;
                        mission.Weight += job.Weight;
                        mission.Pax += job.Pax;
                        int reward = job.Reward;
                        if (player.Plane != null && player.Plane.Source == EPlaneSourceType.OWNED)
                        {
                            reward = (int)Math.Round(job.Reward / 3.0);
                        }
                        reward = (int)Math.Round(reward * rewardRate);
                        if (eventSuccess) {
                            reward *= 2;
                            AddLog(new Log("Event success: reward doubled", ELogType.WARNING));

                        }
                        AddLog(new Log("Payment for mission " + job.Departure + " > " + job.Arrival + ": " + Convertion.NumberToStringDollar(reward), ELogType.WARNING));
                        if (!completedTypes.Contains(job.Type))
                        {
                            if (!this.missionController.CrashDetection)
                            {
                                job.Xp = job.Xp / 2;
                            }
                            AddLog(new Log(String.Format("XP for {0}: {1} XP", Job.GetJobString(job.Type), job.Xp), ELogType.INFO));
                            player.AddXp(job.Xp);
                            completedTypes.Add(job.Type);
                            var co = plane.GetCoPilot();
                            if (co.type == ECrewType.PILOT)
                            {
                                StaffPilot pilot = new StaffPilot(co.id, this.settings.IsMSFS2024);
                                if (pilot.AiPilot.AddXp(job.Xp / 2))
                                {
                                    this.staffPresenter.RefreshPilotUiItem(pilot);
                                }
                            }
                        }
                        
                        player.AddCash(reward);
                        AddFinanceLine(
                            string.Format("Payment for mission {0}", job.Type),
                            reward,
                            0,
                            EFinanceType.DAILY,
                            ESourceType.FREELANCE,
                            player.Cash,
                            false
                        );
                        jobs.Remove(job);
                        this.missionController.RemoveSpecificMission(job);
                        if (job.AirlineId > 0)
                        {
                            JobFBO fbo = new JobFBO(job.Id);
                            if (fbo != null)
                            {
                                fbo.Remove();
                            }
                        }

                        job.Remove();

                        CheckRanking();
                        //remove specific plane if needed
                        if (job.RequireSpecificPlane())
                        {
                            RemoveSpecificPlane(player.Plane, false);

                        }
                        if (job.AirlineId == -1 && job.AircraftType != EAircraftType.NONE)
                        {
                            RemoveSharedPlane(player.Plane, false);
                        }


                        #region DAILY GOAL
                        try
                        {
                           
                                if (!(missionController.Plane.Source == EPlaneSourceType.FREELANCE || missionController.Plane.Source == EPlaneSourceType.COMMUNITY)){

                                    var dailyGoalSaved = DailyGoalSaved.GetDailyGoalSaved(GetPlayer().Id);
                                    var dailyGoal = GetDailyGoal();
                                    if (dailyGoal != null && dailyGoalSaved != null && !(dailyGoalSaved.Success))
                                    {
                                    if (dailyGoal.Type == EDailyType.E5_LONGCARGO_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000), ELogType.PURPLE));
                                            player.AddCash(5000);
                                            AddFinanceLine(
                                            string.Format("Daily goal success: "),
                                            5000,
                                            0,
                                            EFinanceType.DAILY,
                                            ESourceType.FREELANCE,
                                            GetPlayer().Cash,
                                            false
                                        );

                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000));

                                            

                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E9_SATISFACTION_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            if (airlineJob != null)
                                            {
                                                airlineJob.SatisfactionRate += 0.01;
                                                airlineJob.Save();

                                                AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => Airline satisfaction rate + 0.01", ELogType.PURPLE));
                                                
                                                SetDailyGoalSuccess(dailyGoal.Description + " => Airline satisfaction rate + 0.01");

                                            }
                                            else
                                            {
                                                AddLog(new Log("Daily goal : " + dailyGoal.Description + " => you must own an airline to get this daily goal reward", ELogType.ERROR));
                                            }

                                        }
                                    }
                                    else if (dailyGoal.Type == EDailyType.E11_CARGO_AREA_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, job.Departure);
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000), ELogType.PURPLE));
                                            player.AddCash(10000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                10000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );

                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000));

                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E8_PASSENGER_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " =>" + Convertion.NumberToStringDollar(10000), ELogType.PURPLE));
                                            player.AddCash(10000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                10000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );

                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E10_HUMANITARY_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            player.AddCash(5000);
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000), ELogType.PURPLE));
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                5000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E13_SPECIAL_LONG_PASSENGER_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000), ELogType.PURPLE));
                                            player.AddCash(5000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                5000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E14_LONG_PASSENGER_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000), ELogType.PURPLE));
                                            player.AddCash(5000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                5000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E18_SPECIAL_SHORT_PASSENGER_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(7000), ELogType.PURPLE));

                                            player.AddCash(7000);AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                7000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(7000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E19_SHORT_PASSENGER_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(7000), ELogType.PURPLE));

                                            player.AddCash(7000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                7000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(7000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E15_SPECIAL_SHORT_CARGO_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000), ELogType.PURPLE));
                                            player.AddCash(10000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                10000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E16_SHORT_CARGO_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000), ELogType.PURPLE));
                                            player.AddCash(10000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                10000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E12_CARGO_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(15000), ELogType.PURPLE));
                                            player.AddCash(15000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                15000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(15000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E20_PASSENGER_AREA_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, job.Departure);
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000), ELogType.PURPLE));
                                            player.AddCash(5000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                5000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(5000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E17_HUMANITARY_JOB)
                                    {
                                        dailyGoal.Evaluate((int)job.Type, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000), ELogType.PURPLE));
                                            player.AddCash(10000);
                                            AddFinanceLine(
                                                string.Format("Daily goal success: "),
                                                10000,
                                                0,
                                                EFinanceType.DAILY,
                                                ESourceType.FREELANCE,
                                                GetPlayer().Cash,
                                                false
                                            );
                                            
                                            SetDailyGoalSuccess(dailyGoal.Description + " => " + Convertion.NumberToStringDollar(10000));
                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E5_SHORT)
                                    {
                                        dailyGoal.Evaluate(job.Distance, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => XP +40", ELogType.PURPLE));
                                            player.AddXp(40);
                                            SetDailyGoalSuccess(dailyGoal.Description + " => XP +40");

                                        }

                                    }
                                    else if (dailyGoal.Type == EDailyType.E6_LONG)
                                    {
                                        dailyGoal.Evaluate(job.Distance, "");
                                        if (dailyGoal.Success)
                                        {
                                            AddLog(new Log("Daily goal success: " + dailyGoal.Description + " => XP +80", ELogType.PURPLE));
                                            player.AddXp(80);
                                            SetDailyGoalSuccess(dailyGoal.Description + " => XP +80");

                                        }

                                    }
                                }
                            }

                            if(job.AirlineId == -1)
                            {
                                postHttpUdpateStatus(job, 3);
                            }
                            if (job.AirlineId == -2)
                            {
                                postRemoveFriendSharedJob(job);
                            }
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine("Complete mission: " + e.Message);
                        }
                        #endregion
                        break;

                    case EJobStatus.FAILED:
                        mission.Status = EJobStatus.FAILED;
                        if (job.Type == EJobType.EDangerous)
                        {
                            AddLog(new Log("Mission hazardous failed. No reward and XP allowed.", ELogType.DANGER));
                        }
                        else
                        {
                            AddLog(new Log("Mission " + job.Departure + " > " + job.Arrival + " failed. No reward and XP allowed.", ELogType.DANGER));
                        }
                        double reputationModifier = -0.1;
                        GetPlayer().UpdateReputation(reputationModifier);
                        AddLog(new Log("Reputation dropped to " + GetPlayer().Reputation, ELogType.DANGER));

                        if (job.AirlineId > 0)
                        {
                            JobFBO fbo = new JobFBO(job.Id);
                            fbo.Remove();
                        }
                        jobs.Remove(job);
                        job.Remove();
                        this.missionController.RemoveSpecificMission(job);
                        if (missionController.Plane.Source == EPlaneSourceType.FREELANCE)
                        {
                            if (job.RequireSpecificPlane())
                            {
                                RemoveSpecificPlane(player.Plane, false);
                            }
                        }
                        if (job.AirlineId == -1 && job.AircraftType != EAircraftType.NONE)
                        {
                            RemoveSharedPlane(player.Plane, false);
                        }
                        if (job.AirlineId == -1 )
                        {
                            postHttpUdpateStatus(job, 4);
                        }
                        break;

                    case EJobStatus.HELD:
                        success = EJobStatus.HELD;

                        if (missionController.Plane.Source == EPlaneSourceType.FREELANCE || missionController.Plane.Source == EPlaneSourceType.COMMUNITY)
                        {
                            job.Escale = missionDestination;
                            job.EscaleLocation = missionController.Plane.Location;
                        }
                        else
                        {
                            mission.Status = EJobStatus.HELD;
                            job.Escale = player.Location;
                            job.EscaleLocation = player.Plane.Location;
                            job.Save();
                        }
                        break;

                    default:
                        break;
                }
                if (missionController.Plane.Source != EPlaneSourceType.FREELANCE && missionController.Plane.Source != EPlaneSourceType.COMMUNITY)
                {
                    AddJobLog(mission);
                }

            }
            if (missionController.Plane.Source != EPlaneSourceType.FREELANCE && missionController.Plane.Source != EPlaneSourceType.COMMUNITY)
            {
                RefreshPlane(player.Plane);
            }
            

            RefreshPlayer(false);
            RefreshAirlineInfos();
            if (missionController.Plane.Source == EPlaneSourceType.FREELANCE)
            {
                EndFreelanceJob(success);
            }
            else if (missionController.Plane.Source == EPlaneSourceType.COMMUNITY)
            {
                EndCommunityJob(success, communityJob);
                this.manageCommunity();
            }
            else
            {
                GenerateBriefing();

                if (currentFBO != null && currentFBO.ICAO == player.Location)
                {
                    airlinePresenter.ShowHubInfos(currentFBO);
                }
            }
        }

        public void EndCommunityJob(EJobStatus success, Job job)
        {
            if (success == EJobStatus.HELD)
            {
                return;
            }
            if (this.missionController != null)
            {
                briefingPresenter.Update(this.currentPlane);
                this.missionController = null;
                ControllerAwaitingAction(false);
                if (success == EJobStatus.COMPLETED)
                {
                    AddLog(new Log("Community Job Completed.", ELogType.PURPLE));
                    postHttpAsync(job);
                }
                else if (success == EJobStatus.FAILED)
                {
                    AddLog(new Log("Community Job Failed.", ELogType.RED));
                }
                else if (success == EJobStatus.NOT_EVALUATED)
                {
                    AddLog(new Log("Aicraft crashed: Community Job cancelled.", ELogType.RED));
                }
                disableFreelanceMenu(false);
            }
        }
    }
}
