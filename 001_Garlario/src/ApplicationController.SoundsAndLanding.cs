/*
 * Handles controller work tied to the simulator feed and to arrival. It classifies a SimConnect
 * sample and passes a newly seen aircraft to the settings presenter. It plays sounds through
 * AudioManager, with optional Garnono substitution, records finance, job and flight logs, and
 * draws flight-log routes on the log map. Landed is the main path: it moves the plane and player
 * to the arrival ICAO, saves both, evaluates the daily goal, then refreshes plane, player, market,
 * status bar and, for the current plane, the job list. PayFees and Pay deduct cash and record the
 * same amount in both the finance list and the log.
 */
using GMap.NET;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Daily;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.Util;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Net.Http;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Windows.Forms;
using ContextMenu = System.Windows.Forms.ContextMenu;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
using DataGridViewButtonColumn = System.Windows.Forms.DataGridViewButtonColumn;
using Keys = System.Windows.Forms.Keys;

namespace Garlario
{
    public partial class ApplicationController : IApplicationController
    {
        /// <summary>
        /// Sets the loaded-at-airport flag from the sample, then hands the aircraft to the settings
        /// presenter only when its name differs from the last one submitted, so repeated samples of
        /// the same aircraft cause no further presenter updates.
        /// </summary>
        public void UpdateSettingsMSFSAircraft(SimconnectData scData)
        {
            // The flag becomes false only when all four conditions hold: latitude strictly between
            // 0.0004 and 0.00041, longitude exactly equal to this constant, and a positive
            // OnGround. Any other sample counts as loaded. The longitude uses ==, so a value
            // differing in its last digit takes the true branch.
            if (scData.Latitude > 0.0004 && scData.Latitude < 0.00041 && scData.Longitude == 0.01397450300629543 && scData.OnGround > 0)
            {
                IsAicraftLoadedAtAiport = false;
            }
            else
            {
                IsAicraftLoadedAtAiport = true;
            }             
            Aircraft a = new Aircraft();
            a = Msfs.GetMSFSAircraftForSubmission(scData, settings.IsMSFS2024);
            if (a.Name != GetCurrentSubmittedPlane())
            {
                // The name is stored before the presenter call, so the next sample with this name
                // is skipped even if UpdateMSFSAircraft throws.
                currentSubmittedPlane = a.Name;
                settingsPresenter.UpdateMSFSAircraft(a);
            }
        }


        public bool IsSoundActive()
        {
            return AudioManager.IsSoundPlaying();
        }

        /// <summary>
        /// Returns without playing when the sound pack is Off. This check runs before any lookup in
        /// the Garnono map.
        /// </summary>
        public void PlaySound(string path, bool now = false)
        {
            if (settings.SoundPack == ESoundPack.Off)
                return;

            // A path is replaced by its Garnono variant only when that pack is selected,
            // License.IsRegisteredToGarnono returns true, and the map has the path as a key.
            // Otherwise the path passed in is played.
            if (settings.SoundPack == ESoundPack.Garnono && License.IsRegisteredToGarnono() && Garnono.GarnonoSounds.ContainsKey(path))
            {
                path = Garnono.GarnonoSounds[path];
            }

            if (now)
                AudioManager.PlayNow(path);
            else
                AudioManager.PlaySound(path, 0);
        }
        /// <summary>
        /// Picks one path at random and plays it. Matching Garnono entries are written back into
        /// the caller's array, so the caller sees the substituted paths afterwards.
        /// </summary>
        public void PlaySound(string[] path, bool now = false)
        {
            // The Off check comes before the substitution loop, so with sound off the caller's
            // array is left unchanged.
            if (settings.SoundPack == ESoundPack.Off)
                return;

            // Each element is looked up on its own, so after the loop the array can mix
            // substituted and original paths.
            if (settings.SoundPack == ESoundPack.Garnono && License.IsRegisteredToGarnono())
                for (int i = 0; i < path.Length; i++)
                {
                    if (Garnono.GarnonoSounds.ContainsKey(path[i]))
                        path[i] = Garnono.GarnonoSounds[path[i]];
                }

            // Rng.Random.Next(0, path.Length) gives an index from 0 to Length - 1, e.g. 0, 1 or 2
            // for three paths, so each path has an equal chance of being picked.
            if (now)
                AudioManager.PlayNow(path[Rng.Random.Next(0, path.Length)]);
            else
                if (path.Count() > 0)
                AudioManager.PlaySound(path[Rng.Random.Next(0, path.Length)], 0);
        }
        /// <summary>
        /// Uses the same substitution and random pick as the overload above, but always queues
        /// through AudioManager.PlaySound with the caller's sleep value. There is no immediate-play
        /// option, and an empty array plays nothing.
        /// </summary>
        public void PlaySound(string[] path, int sleep)
        {
            if (settings.SoundPack == ESoundPack.Off)
                return;

            if (settings.SoundPack == ESoundPack.Garnono && License.IsRegisteredToGarnono())
                for (int i = 0; i < path.Length; i++)
                {
                    if (Garnono.GarnonoSounds.ContainsKey(path[i]))
                        path[i] = Garnono.GarnonoSounds[path[i]];
                }

            if (path.Count() > 0)
                AudioManager.PlaySound(path[Rng.Random.Next(0, path.Length)], sleep);
        }
        public void StopSounds()
        {
            AudioManager.StopSound();
        }

        /// <summary>
        /// Passes every argument unchanged to the finance presenter. Pay and PayFees supply
        /// player.Cash after it has been reduced, so balance is the cash left after the entry.
        /// </summary>
        public void AddFinanceLine(string description, int income, int expense, EFinanceType type, ESourceType source, long balance, bool refresh = false)
        {
            financePresenter.AddFinanceLine(description, income, expense, type, source, balance, refresh);
        }

        /// <summary>
        /// A positive Id means the log already has a stored record, so it is saved in place. An Id
        /// of zero or less adds it as a new record. Either way the log view is refreshed
        /// afterwards.
        /// </summary>
        public void AddJobLog(JobLog jobLog)
        {
            if (jobLog.Id > 0)
                jobLog.Save();
            else
                jobLog.Add();

            logPresenter.Update();
        }

        /// <summary>
        /// Adds the flight log as a new record without checking its Id, unlike AddJobLog, then
        /// refreshes the log view.
        /// </summary>
        public void AddFlightLog(FlightLog log)
        {
            log.Add();
            logPresenter.Update();
        }
        /// <summary>
        /// Clears the log map first, so only this one route is shown.
        /// </summary>
        public void DrawLogLine(FlightLog flightlog)
        {
            ClearAllChildrens();
            logMapPresenter.DrawLogLine(flightlog);
        }

        /// <summary>
        /// Draws each log's route on a cleared map and fits the view to the arrival airports. A log
        /// whose arrival code resolves to no airport still gets its line drawn but adds no point.
        /// An empty list, or one where no arrival resolves, passes an empty list to SetSmartView.
        /// </summary>
        public void DrawAllLogLines(List<FlightLog> flightlogs)
        {
            List<Location> locations = new List<Location>();

            ClearAllChildrens();
            foreach (FlightLog item in flightlogs)
            {
                logMapPresenter.DrawAllLogLine(item);

                Airport ap = Airport.GetAirport(item.Arrival, settings.IsMSFS2024);

                if(ap != null)
                    locations.Add(ap.Location);
            }
            logMapPresenter.SetSmartView(locations);
        }

        public void ClearAllChildrens()
        {
            logMapPresenter.ClearAllChildrens();
        }

        /// <summary>
        /// Any exception is caught and written to the console. A failure midway keeps the saves
        /// already made and skips every later step, including the refreshes.
        /// </summary>
        public void Landed(string icao)
        {
            try
            {
                player.Plane.AirportIcao = icao;
                Airport ap1 = Airport.GetAirport(icao, settings.IsMSFS2024);
                player.Plane.Save();

                player.Location = icao;
                player.Save();

                // Goal evaluation needs the player's saved goal record, the current goal and a
                // plane. It is skipped once the saved record is already marked successful.
                DailyGoalSaved daily = DailyGoalSaved.GetDailyGoalSaved(GetPlayer().Id);                
                DailyGoal goal = GetDailyGoal();

                // No daily goal is evaluated when the mission controller's plane comes from a job
                // or a qualification.
                if(missionController.Plane.Source != EPlaneSourceType.job && missionController.Plane.Source != EPlaneSourceType.qualification && (goal != null && player.Plane != null && daily != null && !daily.Success))
                {
                    // The mechanical goal needs a cargo whose good Id is 9. Only the first such
                    // cargo is used, and the loop stops whether or not the goal succeeds.
                    if (goal.Type == EDailyType.Mechanical)
                    {
                        foreach (var j in player.Plane.GetCargos())
                        {
                            if(j.Good.Id == 9)
                            {
                                // The goal is evaluated against the category of the arrival
                                // airport. On success the engine status becomes 100, the cargo is
                                // removed and passed to SellCargo, and the cargo panels and
                                // briefing are rebuilt.
                                goal.Evaluate(9, Airport.GetAirport(icao, settings.IsMSFS2024).GetCategoryString());
                                if (!goal.Success)
                                    break;

                                AddLog(new Log("Daily goal success: " + goal.Description + " => engine fully repaired", ELogType.Star));
                                player.Plane.StatusEngine = 100;
                                player.Plane.Save();

                                SetDailyGoalSuccess(goal.Description + " => engine fully repaired");
                                j.Remove();
                                SellCargo(j, true);
                                RefreshAllCargoAndJobPanels(player.Plane);
                                GenerateBriefing();
                                break;
                            }
                        }                        
                    }
                    else if (goal.Type == EDailyType.FlyCatA)
                    {
                        // Each FlyCat branch evaluates the goal against the plane model's
                        // qualification and, on success, logs, adds XP and records the success
                        // with the same text. The reward grows by 10 per category, from A (10) to
                        // F (60). H and M each give 30.
                        goal.Evaluate(0, player.Plane.Model.Qualification);
                        if (goal.Success)
                        {
                            AddLog(new Log("Daily goal success: " + goal.Description + " => XP + 10", ELogType.Star));
                            player.AddXp(10);
                            SetDailyGoalSuccess(goal.Description + " => XP + 10");
                        }
                    }
                    else if (goal.Type == EDailyType.FlyCatB)
                    {
                        goal.Evaluate(0, player.Plane.Model.Qualification);
                        if (goal.Success)
                        {
                            AddLog(new Log("Daily goal success: " + goal.Description + " => XP + 20", ELogType.Star));
                            player.AddXp(20);
                            SetDailyGoalSuccess(goal.Description + " => XP + 20");
                        }
                    }
                    else if (goal.Type == EDailyType.FlyCatC)
                    {
                        goal.Evaluate(0, player.Plane.Model.Qualification);
                        if (goal.Success)
                        {
                            AddLog(new Log("Daily goal success: " + goal.Description + " => XP + 30", ELogType.Star));
                            player.AddXp(30);
                            SetDailyGoalSuccess(goal.Description + " => XP + 30");
                        }
                    }
                    else if (goal.Type == EDailyType.FlyCatD)
                    {
                        goal.Evaluate(0, player.Plane.Model.Qualification);
                        if (goal.Success)
                        {
                            AddLog(new Log("Daily goal success: " + goal.Description + " => XP + 40", ELogType.Star));
                            player.AddXp(40);
                            SetDailyGoalSuccess(goal.Description + " => XP + 40");
                        }
                    }
                    else if (goal.Type == EDailyType.FlyCatE)
                    {
                        goal.Evaluate(0, player.Plane.Model.Qualification);
                        if (goal.Success)
                        {
                            AddLog(new Log("Daily goal success: " + goal.Description + " => XP + 50", ELogType.Star));
                            player.AddXp(50);
                            SetDailyGoalSuccess(goal.Description + " => XP + 50");
                        }
                    }
                    else if (goal.Type == EDailyType.FlyCatF)
                    {
                        goal.Evaluate(0, player.Plane.Model.Qualification);
                        if (goal.Success)
                        {
                            AddLog(new Log("Daily goal success: " + goal.Description + " => XP + 60", ELogType.Star));
                            player.AddXp(60);
                            SetDailyGoalSuccess(goal.Description + " => XP + 60");
                        }
                    }
                    else if (goal.Type == EDailyType.FlyCatH)
                    {
                        goal.Evaluate(0, player.Plane.Model.Qualification);
                        if (goal.Success)
                        {
                            AddLog(new Log("Daily goal success: " + goal.Description + " => XP + 30", ELogType.Star));
                            player.AddXp(30);
                            SetDailyGoalSuccess(goal.Description + " => XP + 30");
                        }
                    }
                    else if (goal.Type == EDailyType.FlyCatM)
                    {
                        goal.Evaluate(0, player.Plane.Model.Qualification);
                        if (goal.Success)
                        {
                            AddLog(new Log("Daily goal success: " + goal.Description + " => XP + 30", ELogType.Star));
                            player.AddXp(30);
                            SetDailyGoalSuccess(goal.Description + " => XP + 30");
                        }
                    }
                }                

                // The plane is saved again after goal handling, because the mechanical branch may
                // have changed it, and before the refresh chain reads it.
                player.Plane.Save();

                player.Location = icao;
                RefreshPlane(player.Plane);
                RefreshPlayer(false);
                RefreshPlaneMarket(icao);
                briefingPresenter.UpdateStatusBarIcao(icao, player.Plane.AirportIcao);

                // Jobs are reloaded only when the landed plane has the same Id as currentPlane. A
                // null on either side skips the reload.
                if (currentPlane != null && player.Plane != null && currentPlane.Id == player.Plane.Id)
                {
                    missionPresenter.GetJobs();
                }
            }
            catch (Exception ex) { Console.WriteLine("Landed: " + ex.Message); }
        }

        /// <summary>
        /// The fee depends on the airport at player.Location and the model's empty weight. Cash is
        /// reduced before the refresh, so the finance line's balance already includes the fee.
        /// </summary>
        public void PayFees()
        {
            Airport ap = Airport.GetAirport(player.Location, settings.IsMSFS2024);
            player.Cash -= ap.GetFees(player.Plane.Model.EmptyWeight);
            RefreshPlayer(false);
            AddFinanceLine("Airport fees", 0, ap.GetFees(player.Plane.Model.EmptyWeight), EFinanceType.Fees, ESourceType.Local, player.Cash);
            AddLog(new Log("Airport fees: " + Convertion.NumberToStringDollar(ap.GetFees(player.Plane.Model.EmptyWeight)), ELogType.Fees));
        }

        /// <summary>
        /// The value is subtracted as given. For example, Pay(500, ...) with 2,000 cash leaves
        /// 1,500, which is written as the finance balance, while the log shows 500.
        /// </summary>
        public void Pay(int value, string subject, EFinanceType type, ESourceType source = ESourceType.Local)
        {
            player.Cash -= value;
            RefreshPlayer(false);
            AddFinanceLine(subject, 0, value, type, source, player.Cash);
            AddLog(new Log(subject + ": " + Convertion.NumberToStringDollar(value), ELogType.Financial));
        }
    }
}
