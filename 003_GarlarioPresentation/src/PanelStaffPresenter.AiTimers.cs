/*
 * Runs the AI side of the staff panel as two endless background loops, each pausing 5 s between
 * passes. One loop gives health back to treatable pilots and flight attendants. The other advances
 * every AI flight through its phases, drains crew health and moves airborne aircraft with
 * movingPlane. Both loops reload their rows from the model on each pass, change and Save them, and
 * then push the results to the view. DateLastUpdate is the timestamp both loops measure elapsed
 * time from, and each loop resets it when it changes health. The public members forward UI
 * actions, save per-pilot options, divert a flight for an emergency landing, and price staff
 * relocation with one shared distance formula.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public partial class PanelStaffPresenter : IPanelStaffPresenter, IPresenter<IPanelStaff>
    {
        /// <summary>
        /// Maps a pilot's total probability score to a job outcome, using bands that are checked
        /// from the top down. At 95 or above the result is always CRASHED. From 90 to 94, a roll
        /// decides between SUCCESS and CRASHED. From 50 to 89, a roll decides between SUCCESS and
        /// CANCEL. From 10 to 49 the result is always CANCEL. Below 10, the roll decides between
        /// CRASHED and CANCEL.
        /// </summary>
        private EJobStatus GetAiPilotFlighResult(int pilotTotalProba, int randomProba)
        {
            // result is assigned on every path through the nested ifs, so the single return at the
            // end always has a value.
            EJobStatus result;
            if (pilotTotalProba >= 95)
            {
                result = EJobStatus.Crashed;
            }
            else
            {
                // The < 95 half of this test always holds here, because scores of 95 and up were
                // handled above. The same is true of each lower band, so only the lower bound
                // decides which band applies. A tie goes to the score: 92 against a roll of
                // exactly 92 succeeds.
                if (pilotTotalProba >= 90 && pilotTotalProba < 95)
                {
                    // The flight succeeds only when the score is at least the random value. For
                    // example, a score of 92 against a roll of 93 crashes.
                    if (pilotTotalProba >= randomProba)
                    {
                        result = EJobStatus.Success;
                    }
                    else
                    {
                        result = EJobStatus.Crashed;
                    }
                }
                else
                {
                    // In the middle band, a score of 70 succeeds against a roll of 40 and is
                    // cancelled against a roll of 80. Unlike the 90–94 band, losing the roll here
                    // never crashes.
                    if (pilotTotalProba < 90 && pilotTotalProba >= 50)
                    {
                        if (pilotTotalProba >= randomProba)
                        {
                            result = EJobStatus.Success;
                        }
                        else
                        {
                            result = EJobStatus.Canceled;
                        }
                    }
                    else
                    {
                        // For scores from 10 to 49, randomProba is never read, so the outcome is
                        // fixed whatever the roll.
                        if (pilotTotalProba < 50 && pilotTotalProba >= 10)
                        {
                            result = EJobStatus.Canceled;
                        }
                        else
                        {
                            // A score of 5 crashes against a roll of 3 and is cancelled against a
                            // roll of 8. A score of 0 or below crashes only when the roll is at or
                            // below it.
                            if (pilotTotalProba < 10)
                            {
                                // In the lowest band, a roll at or below the score gives
                                // CRASHED, not SUCCESS.
                                if (pilotTotalProba >= randomProba)
                                {
                                    result = EJobStatus.Crashed;
                                }
                                else
                                {
                                    result = EJobStatus.Canceled;
                                }
                            }
                            else
                            {
                                // Reached only when no band matched, for example a negative score
                                // that somehow fails the < 10 test. No int value can get here,
                                // because every integer falls into one of the bands above.
                                result = EJobStatus.Success;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Background loop that never exits. Every 5 s it restores health to treatable pilots, then
        /// to treatable flight attendants, and pushes each list to the view. It must run on its own
        /// thread, because Thread.Sleep blocks.
        /// </summary>
        private void OnTimedEventAiPilotHealth()
        {
            while (true)
            {
                // The treatable list is requested fresh on every pass for the current player and
                // the MSFS 2024 setting. Staff who enter or leave the list are picked up on the
                // next 5 s pass without any other bookkeeping.
                List<StaffPilot> treatablelSfaffPilots = StaffPilot.GetTreatablelSfaffPilots(this._appController.GetPlayer().Id, this._appController.GetSettings().IsMSFS2024);
                foreach (StaffPilot staffPilot in treatablelSfaffPilots)
                {
                    // Elapsed time is measured from DateLastUpdate. Every branch that applies a
                    // change resets DateLastUpdate, so minutes are never counted twice.
                    double totalMinutes = (DateTime.Now - staffPilot.DateLastUpdate).TotalMinutes;
                    // HealthDelay splits staff into two cases: those waiting out the delay after a
                    // full recovery, and those recovering normally every 5 minutes.
                    bool healthDelay = staffPilot.HealthDelay;
                    if (healthDelay)
                    {
                        // HealthDelay marks staff who reached full health. Recovery pauses until
                        // 240 minutes have passed since their last update.
                        if (totalMinutes >= 240.0)
                        {
                            // The flag is cleared before health is added. If health is still 100
                            // at this point, the cap below keeps it there, and the >= 100 check
                            // sets the flag again and sends the notice again, which starts another
                            // 240-minute wait.
                            staffPilot.HealthDelay = false;
                            // Only minutes beyond the 240-minute delay count, at 2 health per full
                            // 5 minutes. For 262 minutes: (262 − 240) / 5 = 4, which gives +8.
                            int lastEpoch = ((int)totalMinutes - 240) / 5;
                            // Between 240 and 244 minutes lastEpoch is 0, so nothing is added. The
                            // flag is still cleared and the timestamp reset, which hands the pilot
                            // to the normal 5-minute branch from then on.
                            int healthRegenerated = lastEpoch * 2;
                            staffPilot.Health += healthRegenerated;
                            // The clamp caps health at 100 after a large gain. For example, 95
                            // plus 8 becomes 100, not 103.
                            if (staffPilot.Health > 100.0)
                            {
                                staffPilot.Health = 100.0;
                            }
                            // Status is reassessed after every recovery step. At 10 health or more
                            // the pilot becomes Idle, below 10 they are Tired. Ghost
                            // pilots are never changed.
                            if (staffPilot.Health >= 10.0 && staffPilot.Status != EStaffPilotStatus.Ghost)
                            {
                                staffPilot.Status = EStaffPilotStatus.Idle;
                            }
                            if (staffPilot.Health < 10.0 && staffPilot.Status != EStaffPilotStatus.Ghost)
                            {
                                staffPilot.Status = EStaffPilotStatus.Tired;
                            }
                            // Reaching 100 sets the delay flag again and notifies the user once
                            // per full recovery.
                            if (staffPilot.Health >= 100.0)
                            {
                                staffPilot.HealthDelay = true;
                                this._appController.NotifyIcon("Staff", staffPilot.AiPilot.Name + " has recovered all their health", "info", 100);
                            }
                            // From here the next pass measures from now and takes the normal
                            // branch, unless full health was reached just above and the flag was
                            // set again.
                            staffPilot.DateLastUpdate = DateTime.Now;
                            // Save writes the new health, status, flag and timestamp together. The
                            // view is told only once the whole list has been processed.
                            staffPilot.Save();
                        }
                    }
                    else
                    {
                        // Under 5 minutes nothing changes and nothing is saved. The timestamp is
                        // left alone, so minutes keep adding up until a later pass crosses 5.
                        if (totalMinutes >= 5.0)
                        {
                            // Normal recovery gives 2 health per full 5 minutes. For 17 minutes:
                            // 17 / 5 = 3, which gives +6. Leftover minutes are lost, because
                            // DateLastUpdate is reset to now.
                            int lastEpoch = (int)totalMinutes / 5;
                            staffPilot.Health += lastEpoch * 2;
                            if (staffPilot.Health > 100.0)
                            {
                                staffPilot.Health = 100.0;
                            }
                            // Both status checks run after the clamp, so a pilot at 8 who gains 2
                            // reaches 10 and becomes Idle in the same pass.
                            if (staffPilot.Health >= 10.0 && staffPilot.Status != EStaffPilotStatus.Ghost)
                            {
                                staffPilot.Status = EStaffPilotStatus.Idle;
                            }
                            if (staffPilot.Health < 10.0 && staffPilot.Status != EStaffPilotStatus.Ghost)
                            {
                                staffPilot.Status = EStaffPilotStatus.Tired;
                            }
                            // A pilot who reaches 100 in this branch starts the 240-minute delay
                            // from the timestamp reset just below, not from the moment health
                            // actually hit 100.
                            if (staffPilot.Health >= 100.0)
                            {
                                staffPilot.HealthDelay = true;
                                this._appController.NotifyIcon("Staff", staffPilot.AiPilot.Name + " has recovered all their health", "info", 100);
                            }
                            staffPilot.DateLastUpdate = DateTime.Now;
                            staffPilot.Save();
                        }
                    }
                }
                // The view gets the same list objects that were just updated and saved, including
                // staff who had no change this pass.
                this._view.RefreshAIPilotHealth(treatablelSfaffPilots);
                // Flight attendants follow the same recovery rules as pilots and use the same
                // pilot status enum.
                List<StaffFlightAttendant> treatablelSfaffFA = StaffFlightAttendant.GetTreatablelSfaffFA(this._appController.GetPlayer().Id, this._appController.GetSettings().IsMSFS2024);
                foreach (StaffFlightAttendant staffFlightAttendant in treatablelSfaffFA)
                {
                    // Flight attendants are measured from their own DateLastUpdate, which the
                    // flight loop also resets when it drains them during a flight.
                    double totalMinutes2 = (DateTime.Now - staffFlightAttendant.DateLastUpdate).TotalMinutes;
                    bool healthDelay2 = staffFlightAttendant.HealthDelay;
                    if (healthDelay2)
                    {
                        if (totalMinutes2 >= 240.0)
                        {
                            // This mirrors the pilot delay branch. For 250 minutes: (250 − 240) /
                            // 5 = 2, which gives +4 health.
                            staffFlightAttendant.HealthDelay = false;
                            // Same as for pilots: only minutes past the 240-minute delay count, at
                            // 2 health per 5 minutes.
                            int lastEpoch = ((int)totalMinutes2 - 240) / 5;
                            int healthRegenerated = lastEpoch * 2;
                            staffFlightAttendant.Health += healthRegenerated;
                            if (staffFlightAttendant.Health > 100.0)
                            {
                                staffFlightAttendant.Health = 100.0;
                            }
                            if (staffFlightAttendant.Health >= 10.0 && staffFlightAttendant.Status != EStaffPilotStatus.Ghost)
                            {
                                staffFlightAttendant.Status = EStaffPilotStatus.Idle;
                            }
                            if (staffFlightAttendant.Health < 10.0 && staffFlightAttendant.Status != EStaffPilotStatus.Ghost)
                            {
                                staffFlightAttendant.Status = EStaffPilotStatus.Tired;
                            }
                            // The recovery notice takes the attendant's name from AiFlightAt.Name;
                            // the pilot branch uses AiPilot.Name.
                            if (staffFlightAttendant.Health >= 100.0)
                            {
                                staffFlightAttendant.HealthDelay = true;
                                this._appController.NotifyIcon("Staff", staffFlightAttendant.AiFlightAt.Name + " has recovered all their health", "info", 100);
                            }
                            staffFlightAttendant.DateLastUpdate = DateTime.Now;
                            staffFlightAttendant.Save();
                        }
                    }
                    else
                    {
                        if (totalMinutes2 >= 5.0)
                        {
                            // For 12 minutes: 12 / 5 = 2 epochs, which gives +4 health. The 2
                            // leftover minutes are dropped by the timestamp reset below.
                            int lastEpoch = (int)totalMinutes2 / 5;
                            staffFlightAttendant.Health += lastEpoch * 2;
                            if (staffFlightAttendant.Health > 100.0)
                            {
                                staffFlightAttendant.Health = 100.0;
                            }
                            if (staffFlightAttendant.Health >= 10.0 && staffFlightAttendant.Status != EStaffPilotStatus.Ghost)
                            {
                                staffFlightAttendant.Status = EStaffPilotStatus.Idle;
                            }
                            if (staffFlightAttendant.Health < 10.0 && staffFlightAttendant.Status != EStaffPilotStatus.Ghost)
                            {
                                staffFlightAttendant.Status = EStaffPilotStatus.Tired;
                            }
                            if (staffFlightAttendant.Health >= 100.0)
                            {
                                staffFlightAttendant.HealthDelay = true;
                                this._appController.NotifyIcon("Staff", staffFlightAttendant.AiFlightAt.Name + " has recovered all their health", "info", 100);
                            }
                            staffFlightAttendant.DateLastUpdate = DateTime.Now;
                            staffFlightAttendant.Save();
                        }
                    }
                }
                // Attendants are pushed to the view only after the whole attendant list is
                // processed, separately from the pilot refresh above.
                this._view.RefreshAIFAHealth(treatablelSfaffFA);
                // The sleep comes after all the work, so one pass takes 5 s plus the time spent on
                // both lists. The thread is blocked the whole time.
                Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// Forwards the copilot flag for the given pilot straight to the view. No model data is
        /// changed or saved here.
        /// </summary>
        public void SetCoPilotStatus(StaffPilot sp, bool copilotStatus)
        {
            this._view.SetCopilotStatus(sp, copilotStatus);
        }

        /// <summary>
        /// The second argument is passed unchanged to the view's SetPilotAssigned, so whatever its
        /// name, it carries the assigned state.
        /// </summary>
        public void SetPilotAssigned(StaffPilot sp, bool copilotStatus)
        {
            this._view.SetPilotAssigned(sp, copilotStatus);
        }

        /// <summary>
        /// Forwards the attendant's assigned state to the view without saving anything.
        /// </summary>
        public void SetFAAssigned(StaffFlightAttendant sp, bool assigned)
        {
            this._view.SetFAAssigned(sp, assigned);
        }

        /// <summary>
        /// Background loop that never exits. Every 5 s it drains crew health on each AI flight and
        /// advances the flight through its phases. Screenshot phases wait on CanGoToNextStatus.
        /// Airborne phases advance by distance to arrival.
        /// </summary>
        private void OnTimedEventAiPilotFlightTimer()
        {
            while (true)
            {
                // Flights are reloaded from storage on every pass. Changes saved elsewhere, such
                // as an emergency diversion, take effect on the next tick.
                List<AiPilotFlight> allAiPilotFlight = AiPilotFlight.GetAllAiPilotFlight(this._appController.GetPlayer().Id, this._appController.GetSettings().IsMSFS2024);
                // The flag is set once per pass, not per flight. After one flight drains health,
                // the health refresh below also runs after each later flight in the same pass.
                bool healthChanged = false;

                // With no flights, the else branch still sends the empty list to the map.
                if (allAiPilotFlight.Count > 0)
                    foreach (AiPilotFlight aiPilotFlight in allAiPilotFlight)
                    {
                        // Everything after this check reads aiPilotFlight.Job, so a flight without
                        // a job is cleaned up before any of that code runs.
                        if (aiPilotFlight.Job == null)
                        {
                            aiPilotFlight.StaffPilot.Status = EStaffPilotStatus.Idle;
                            aiPilotFlight.StaffPilot.Plane.Status = EPlaneStatus.Idle;
                            // The pilot and plane are saved as Idle before the flight record is
                            // removed.
                            aiPilotFlight.StaffPilot.Save();
                            aiPilotFlight.StaffPilot.Plane.Save();
                            aiPilotFlight.Remove();
                            // A flight without a job frees its pilot and plane and is deleted.
                            // The loop then moves on to the next flight.
                            continue;
                        }
                        StaffPilot staffPilot = aiPilotFlight.StaffPilot;
                        StaffPilot staffPilot2 = null;
                        (ECrewType, int) coPilot = aiPilotFlight.StaffPilot.Plane.GetCoPilot();
                        if (coPilot.Item1 == ECrewType.AiPilot)
                        {
                            staffPilot2 = new StaffPilot(coPilot.Item2, this._appController.GetSettings().IsMSFS2024);
                        }
                        // Health drain is based on the captain's DateLastUpdate. That timestamp is
                        // reset on every tick that drains, so each tick removes one minute's worth
                        // whatever the real elapsed time.
                        double totalMinutes = (DateTime.Now - staffPilot.DateLastUpdate).TotalMinutes;
                        // The value stays 0 when less than a minute has passed. In that case the
                        // attendant drain below does not run either.
                        double attendantHealthLoss = 0;
                        // Without a copilot, the captain loses one full minute's drain, scaled by
                        // their own endurance.
                        if (totalMinutes >= 1.0 && staffPilot2 == null)
                        {
                            // For example, if HealthLossPerMinute gives 0.5 for this captain,
                            // health goes from 40 to 39.5, and the attendants later lose 0.5 as
                            // well.
                            double healthLossPerMinute = HealthLossPerMinute(staffPilot.AiPilot.Endurance);
                            attendantHealthLoss = healthLossPerMinute;
                            staffPilot.Health -= healthLossPerMinute;
                            if (staffPilot.Health < 0.0)
                            {
                                // Health is floored at 0, so a large drain never leaves it
                                // negative.
                                staffPilot.Health = 0.0;
                            }
                            staffPilot.DateLastUpdate = DateTime.Now;
                            staffPilot.Save();
                            healthChanged = true;
                        }
                        else
                        {
                            // With a copilot, each pilot loses half of their own per-minute drain.
                            // attendantHealthLoss ends up holding the captain's half, and the flight
                            // attendants lose that same amount.
                            if (totalMinutes >= 1.0 && staffPilot2 != null)
                            {
                                // The copilot is drained at a rate based on its own endurance. For
                                // example, a copilot rate of 0.6 and a captain rate of 0.4 give
                                // the copilot −0.3, the captain −0.2 and each attendant −0.2.
                                double healthLossPerMinute = HealthLossPerMinute(staffPilot2.AiPilot.Endurance);
                                attendantHealthLoss = healthLossPerMinute / 2.0;
                                staffPilot2.Health -= healthLossPerMinute / 2.0;
                                if (staffPilot2.Health < 0.0)
                                {
                                    staffPilot2.Health = 0.0;
                                }
                                staffPilot2.DateLastUpdate = DateTime.Now;
                                staffPilot2.Save();
                                healthLossPerMinute = HealthLossPerMinute(staffPilot.AiPilot.Endurance);
                                attendantHealthLoss = healthLossPerMinute / 2.0;
                                staffPilot.Health -= healthLossPerMinute / 2.0;
                                if (staffPilot.Health < 0.0)
                                {
                                    staffPilot.Health = 0.0;
                                }
                                staffPilot.DateLastUpdate = DateTime.Now;
                                staffPilot.Save();
                                healthChanged = true;
                            }
                        }
                        // totalMinutes was read before the resets above, so this block runs on
                        // exactly the ticks where a pilot drain ran.
                        if (totalMinutes >= 1.0)
                        {
                            (ECrewType, int, int) fa = aiPilotFlight.StaffPilot.Plane.GetFA();
                            // Only Attendent crews drain flight attendant health. An id of 0
                            // means the seat is empty.
                            if (fa.Item1 == ECrewType.Attendent)
                            {
                                if (fa.Item2 != 0)
                                {
                                    // Each attendant is loaded by id and saved on its own, and
                                    // both seats take the same loss.
                                    StaffFlightAttendant staffFlightAttendant = new StaffFlightAttendant(fa.Item2, this._appController.GetSettings().IsMSFS2024);
                                    staffFlightAttendant.Health -= attendantHealthLoss;
                                    if (staffFlightAttendant.Health < 0.0)
                                    {
                                        staffFlightAttendant.Health = 0.0;
                                    }
                                    staffFlightAttendant.DateLastUpdate = DateTime.Now;
                                    staffFlightAttendant.Save();
                                }
                                if (fa.Item3 != 0)
                                {
                                    StaffFlightAttendant staffFlightAttendant2 = new StaffFlightAttendant(fa.Item3, this._appController.GetSettings().IsMSFS2024);
                                    staffFlightAttendant2.Health -= attendantHealthLoss;
                                    if (staffFlightAttendant2.Health < 0.0)
                                    {
                                        staffFlightAttendant2.Health = 0.0;
                                    }
                                    staffFlightAttendant2.DateLastUpdate = DateTime.Now;
                                    staffFlightAttendant2.Save();
                                }
                            }
                            // The captain's timestamp is reset and saved a second time here. This
                            // runs whenever a minute had passed, even when no attendant is aboard.
                            staffPilot.DateLastUpdate = DateTime.Now;
                            staffPilot.Save();
                            healthChanged = true;
                        }
                        // The health display refreshes only on ticks where some health changed.
                        if (healthChanged)
                        {
                            // The refresh covers all of the player's flying pilots, not just this
                            // flight's captain, so the copilot's new health is shown too.
                            List<StaffPilot> flyingStaffPilots = StaffPilot.GetFlyingStaffPilots(this._appController.GetPlayer().Id, this._appController.GetSettings().IsMSFS2024);
                            this._view.RefreshAIPilotHealth(flyingStaffPilots);
                        }
                        // The position comes from the stored flight record, so the distance checks
                        // below see where the plane was before this tick's move.
                        Location location = new Location(aiPilotFlight.CurrentLat, aiPilotFlight.CurrentLon);
                        Location arrivalLocation = aiPilotFlight.Job.ArrivalLocation;
                        // The heading toward the arrival point is recomputed every tick from the
                        // current position.
                        aiPilotFlight.Cap = this.getCap(location, arrivalLocation);
                        // Each tick moves a flight forward by at most one phase: Loading,
                        // EngineOn, TaxiDep, Takeoff, Cruise, Approach, Landing, TaxiArv,
                        // Unloading, EngineOff, then None. The phases outside Cruise to Landing
                        // wait on CanGoToNextStatus. Cruise, Approach and Landing advance by
                        // distance.
                        if (aiPilotFlight.FlyStatus == EAiFlightStatus.Loading)
                        {
                            if (aiPilotFlight.CanGoToNextStatus())
                            {
                                // Each status change is saved together with a new
                                // LastFlyStatusUpdate.
                                aiPilotFlight.FlyStatus = EAiFlightStatus.EngineOn;
                                aiPilotFlight.LastFlyStatusUpdate = DateTime.Now;
                                aiPilotFlight.Save();
                            }
                            // Before Takeoff the plane is not moved. It is only redrawn and its
                            // status shown.
                            this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                            this._view.RefreshFlightStatusUI(staffPilot, aiPilotFlight);
                        }
                        else
                        {
                            if (aiPilotFlight.FlyStatus == EAiFlightStatus.EngineOn)
                            {
                                if (aiPilotFlight.CanGoToNextStatus())
                                {
                                    aiPilotFlight.FlyStatus = EAiFlightStatus.TaxiDep;
                                    aiPilotFlight.LastFlyStatusUpdate = DateTime.Now;
                                    aiPilotFlight.Save();
                                }
                                this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                                this._view.RefreshFlightStatusUI(staffPilot, aiPilotFlight);
                            }
                            else
                            {
                                if (aiPilotFlight.FlyStatus == EAiFlightStatus.TaxiDep)
                                {
                                    if (aiPilotFlight.CanGoToNextStatus())
                                    {
                                        aiPilotFlight.FlyStatus = EAiFlightStatus.Takeoff;
                                        aiPilotFlight.LastFlyStatusUpdate = DateTime.Now;
                                        aiPilotFlight.Save();
                                    }
                                    this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                                    this._view.RefreshFlightStatusUI(staffPilot, aiPilotFlight);
                                }
                                else
                                {
                                    if (aiPilotFlight.FlyStatus == EAiFlightStatus.Takeoff)
                                    {
                                        if (aiPilotFlight.CanGoToNextStatus())
                                        {
                                            aiPilotFlight.FlyStatus = EAiFlightStatus.Cruise;
                                            aiPilotFlight.LastFlyStatusUpdate = DateTime.Now;
                                            aiPilotFlight.Save();
                                        }
                                        // movingPlane reads FlyStatus, so on the tick Takeoff
                                        // turns into Cruise the step already uses full cruise
                                        // speed rather than one third.
                                        this.movingPlane(aiPilotFlight, location, arrivalLocation);
                                        this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                                        this._view.RefreshFlightStatusUI(staffPilot, aiPilotFlight);
                                    }
                                    else
                                    {
                                        if (aiPilotFlight.FlyStatus == EAiFlightStatus.Cruise)
                                        {
                                            // Distance is measured from the position before the
                                            // move, so the phase change is decided before this
                                            // tick's step is taken.
                                            double distance = Geolocation.GetDistance(location.Latitude, location.Longitude, arrivalLocation.Latitude, arrivalLocation.Longitude);
                                            // Distance thresholds are 10, 5 and 2, in the units of
                                            // Geolocation.GetDistance. They move the flight
                                            // through landing, short final and taxiway as it
                                            // closes in.
                                            if (distance < 10.0)
                                            {
                                                aiPilotFlight.FlyStatus = EAiFlightStatus.Approach;
                                                aiPilotFlight.LastFlyStatusUpdate = DateTime.Now;
                                                aiPilotFlight.Save();
                                            }
                                            // If the flight has just switched to Approach, this
                                            // step already uses half the cruise speed.
                                            this.movingPlane(aiPilotFlight, location, arrivalLocation);
                                            this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                                            this._view.RefreshFlightStatusUI(staffPilot, aiPilotFlight);
                                        }
                                        else
                                        {
                                            if (aiPilotFlight.FlyStatus == EAiFlightStatus.Approach)
                                            {
                                                double distance2 = Geolocation.GetDistance(location.Latitude, location.Longitude, arrivalLocation.Latitude, arrivalLocation.Longitude);
                                                if (distance2 < 5.0)
                                                {
                                                    aiPilotFlight.FlyStatus = EAiFlightStatus.Landing;
                                                    aiPilotFlight.LastFlyStatusUpdate = DateTime.Now;
                                                    aiPilotFlight.Save();
                                                }
                                                // A switch to Landing here makes this step one third
                                                // of cruise speed.
                                                this.movingPlane(aiPilotFlight, location, arrivalLocation);
                                                this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                                                this._view.RefreshFlightStatusUI(staffPilot, aiPilotFlight);
                                            }
                                            else
                                            {
                                                if (aiPilotFlight.FlyStatus == EAiFlightStatus.Landing)
                                                {
                                                    double distance3 = Geolocation.GetDistance(location.Latitude, location.Longitude, arrivalLocation.Latitude, arrivalLocation.Longitude);
                                                    if (distance3 < 2.0)
                                                    {
                                                        aiPilotFlight.FlyStatus = EAiFlightStatus.TaxiArv;
                                                        aiPilotFlight.LastFlyStatusUpdate = DateTime.Now;
                                                        aiPilotFlight.Save();
                                                    }
                                                    // TaxiArv is not one of the slowed phases, so on the
                                                    // tick a flight enters it, the step uses full cruise
                                                    // speed. On the next tick the flight is placed on
                                                    // the arrival point.
                                                    this.movingPlane(aiPilotFlight, location, arrivalLocation);
                                                    this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                                                    this._view.RefreshFlightStatusUI(staffPilot, aiPilotFlight);
                                                }
                                                else
                                                {
                                                    if (aiPilotFlight.FlyStatus == EAiFlightStatus.TaxiArv)
                                                    {
                                                        if (aiPilotFlight.CanGoToNextStatus())
                                                        {
                                                            aiPilotFlight.FlyStatus = EAiFlightStatus.Unloading;
                                                            aiPilotFlight.LastFlyStatusUpdate = DateTime.Now;
                                                            aiPilotFlight.Save();
                                                        }
                                                        // On the taxiway the plane is snapped onto the
                                                        // arrival point, so small movement overshoot does
                                                        // not leave it off the airport.
                                                        aiPilotFlight.CurrentLat = arrivalLocation.Latitude;
                                                        aiPilotFlight.CurrentLon = arrivalLocation.Longitude;
                                                        this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                                                        this._view.RefreshFlightStatusUI(staffPilot, aiPilotFlight);
                                                    }
                                                    else
                                                    {
                                                        if (aiPilotFlight.FlyStatus == EAiFlightStatus.Unloading)
                                                        {
                                                            if (aiPilotFlight.CanGoToNextStatus())
                                                            {
                                                                aiPilotFlight.FlyStatus = EAiFlightStatus.EngineOff;
                                                                aiPilotFlight.LastFlyStatusUpdate = DateTime.Now;
                                                                aiPilotFlight.Save();
                                                            }
                                                            this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                                                            this._view.RefreshFlightStatusUI(staffPilot, aiPilotFlight);
                                                        }
                                                        else
                                                        {
                                                            if (aiPilotFlight.FlyStatus == EAiFlightStatus.EngineOff)
                                                            {
                                                                Garlario.Core.Model.StaffPilot staffPilot3;
                                                                (ECrewType, int) coPilot2;
                                                                (ECrewType, int, int) fa2;
                                                                // Until CanGoToNextStatus allows it, an EngineOff
                                                                // flight is only held at the arrival point and
                                                                // redrawn on each tick.
                                                                if (aiPilotFlight.CanGoToNextStatus())
                                                                {

                                                                    // Settling the job happens once, on the tick where
                                                                    // EngineOff may advance. The flight is marked
                                                                    // None before the UI refreshes.
                                                                    EJobStatus aiPilotFlighResult = EvaluateAiPilotFlight(aiPilotFlight, false);
                                                                    aiPilotFlight.FlyStatus = EAiFlightStatus.None;
                                                                    this._view.RefreshFlightStatusUI(staffPilot, aiPilotFlight);
                                                                    this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                                                                    this._view.RefreshAllAfterAIPilotLanded(aiPilotFlight);
                                                                    // The plane is shown as still assigned to the pilot
                                                                    // unless the result was Crashed.
                                                                    if (aiPilotFlighResult == EJobStatus.Crashed)
                                                                    {
                                                                        this._view.RefreshHasPilotPlaneAffected(staffPilot, false);
                                                                    }
                                                                    else
                                                                    {
                                                                        this._view.RefreshHasPilotPlaneAffected(staffPilot, true);
                                                                    }
                                                                    // Airline data is refreshed once the job result is
                                                                    // known, before the hub check below.
                                                                    this._appController.RefreshAirlineInfos();
                                                                    // The hub panel is reloaded only when the player is
                                                                    // viewing the arrival FBO.
                                                                    if (this._appController.GetCurrentFBO() != null && this._appController.GetCurrentFBO().ICAO == aiPilotFlight.Job.Arrival)
                                                                    {
                                                                        this._appController.ShowHubInfos(this._appController.GetCurrentFBO());
                                                                    }
                                                                }
                                                                // This snap to the arrival point runs on every
                                                                // EngineOff tick, whether or not the job was
                                                                // settled.
                                                                aiPilotFlight.CurrentLat = arrivalLocation.Latitude;
                                                                aiPilotFlight.CurrentLon = arrivalLocation.Longitude;
                                                                this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                                                                this._view.RefreshFlightStatusUI(staffPilot, aiPilotFlight);
                                                                staffPilot3 = new Garlario.Core.Model.StaffPilot(aiPilotFlight.AiPilotId, this._appController.GetSettings().IsMSFS2024);
                                                                // The pilot's UI row is refreshed from the captain
                                                                // object used during this tick.
                                                                this.RefreshPilotUiItem(staffPilot);
                                                                coPilot2 = aiPilotFlight.StaffPilot.Plane.GetCoPilot();
                                                                // This reads the copilot tuple fetched earlier in
                                                                // this tick, not coPilot2.
                                                                if (coPilot.Item1 == ECrewType.AiPilot)
                                                                {
                                                                    staffPilot2 = new StaffPilot(coPilot.Item2, this._appController.GetSettings().IsMSFS2024);
                                                                }
                                                                // staffPilot2 holds either the copilot from the
                                                                // drain step or the one reloaded just above. With no
                                                                // AI copilot it stays null, and no copilot row is
                                                                // refreshed.
                                                                if (staffPilot2 != null)
                                                                {
                                                                    this.RefreshPilotUiItem(staffPilot2);
                                                                }
                                                                fa2 = aiPilotFlight.StaffPilot.Plane.GetFA();
                                                                // Attendant rows are refreshed under the same rules
                                                                // as the drain: only for Attendent crews, and only
                                                                // for non-zero seat ids.
                                                                if (fa2.Item1 == ECrewType.Attendent)
                                                                {
                                                                    if (fa2.Item2 != 0)
                                                                    {
                                                                        StaffFlightAttendant fa = new StaffFlightAttendant(fa2.Item2, this._appController.GetSettings().IsMSFS2024);
                                                                       this._view.RefreshFAUiItem(fa);
                                                                    }
                                                                    if (fa2.Item3 != 0)
                                                                    {
                                                                        StaffFlightAttendant fa = new StaffFlightAttendant(fa2.Item3, this._appController.GetSettings().IsMSFS2024);
                                                                        this._view.RefreshFAUiItem(fa);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The map refreshes after every flight, and also when there are no
                        // flights, so finished flights disappear from it.
                        this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                    }
                else
                    this._view.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                

                // As in the health loop, the 5 s wait follows all the work, and this method never
                // returns.
                Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// GetHeadingFrom2Coordinate yields an int, so the heading returned here as a double is
        /// always a whole number of degrees.
        /// </summary>
        private double getCap(Location startLoc, Location endLoc)
        {
            return Geolocation.GetHeadingFrom2Coordinate(startLoc, endLoc);
        }

        /// <summary>
        /// Moves the flight by one 5 s tick at the model's cruise speed. Speed is one third during
        /// take-off roll and short final, and half during landing.
        /// </summary>
        private void movingPlane(AiPilotFlight aiFlight, Location startLoc, Location endLoc)
        {
            // The heading is set again here from the same two points, so Cap and the direction of
            // the step agree.
            aiFlight.Cap = Geolocation.GetHeadingFrom2Coordinate(startLoc, endLoc);
            // The plane is loaded by AircraftId on every step to read its model's cruise speed.
            Garlario.Core.Model.Plane plane = new Garlario.Core.Model.Plane(aiFlight.AircraftId);
            // Speed starts at full cruise speed and is lowered only for Takeoff, Landing or
            // Approach. Every other phase that reaches this method moves at full cruise speed.
            aiFlight.Speed = plane.Model.CruiseSpeed;
            if (aiFlight.FlyStatus == EAiFlightStatus.Takeoff || aiFlight.FlyStatus == EAiFlightStatus.Landing)
            {
                aiFlight.Speed = plane.Model.CruiseSpeed / 3;
            }
            else
            {
                if (aiFlight.FlyStatus == EAiFlightStatus.Approach)
                {
                    aiFlight.Speed = plane.Model.CruiseSpeed / 2;
                }
            }
            // The step direction uses this whole-degree heading.
            int headingFrom2Coordinate = Geolocation.GetHeadingFrom2Coordinate(startLoc, endLoc);
            // The step length is speed × 5 s / 3600. At 180 per hour this is 0.25 per tick, in the
            // speed's distance unit.
            double stepDistance = aiFlight.Speed * 5.0 / 3600.0;
            Location startPos = new Location(aiFlight.CurrentLat, aiFlight.CurrentLon);
            // The step is projected from the stored position, which holds the same values the
            // caller used to build startLoc.
            Location newLocation = Geolocation.GetNewLocation(startPos, stepDistance, headingFrom2Coordinate);
            aiFlight.CurrentLat = newLocation.Latitude;
            aiFlight.CurrentLon = newLocation.Longitude;
            // Saving here stores the new position, Cap and Speed before the caller redraws the
            // map.
            aiFlight.Save();
        }

        public void RefreshAllAfterAIPilotLanded(AiPilotFlight aiPilotFlight)
        {
            
            // Reloads the player, hangar, plane, logs and map after an AI flight settles. It does
            // nothing when the pilot or plane is missing.
            if (aiPilotFlight.StaffPilot != null && aiPilotFlight.StaffPilot.Plane != null)
            {
                Garlario.Core.Model.Plane plane = aiPilotFlight.StaffPilot.Plane;
                if (plane is null)
                {
                    return;
                }
                this._appController.RefreshPlayer(false);
                this._appController.LoadHangar();
                this._appController.LoadPlane(plane);
                this.LoadPilotLog();
                // The flight list is fetched again rather than taken from the caller, so the map
                // shows what is in storage after the settlement.
                List<AiPilotFlight> allAiPilotFlight = AiPilotFlight.GetAllAiPilotFlight(this._appController.GetPlayer().Id, this._appController.GetSettings().IsMSFS2024);
                this._appController.refreshStaffPilotFlightOnMap(allAiPilotFlight);
                this._appController.ShowAllStaffPilotsOnMap();
                this._appController.ShowAllStaffFAOnMap();
                this._appController.UpdateManagerLog();
                this._appController.RefreshSliderPlane();
            }
        }

        public void ShowAllStaffPilotsOnMap()
        {
            this._appController.ShowAllStaffPilotsOnMap();
        }

        /// <summary>
        /// Removes every AI pilot flight log entry owned by the current player, not just the
        /// selected pilot's.
        /// </summary>
        public void DeleteAiPilotLog()
        {
            AiPilotFlightLog.DeleteAllByOwnerId(this._appController.GetPlayer().Id);
        }

        /// <summary>
        /// Removes every manager log entry owned by the current player.
        /// </summary>
        public void DeleteManagerLog()
        {
            StaffManagerLog.DeleteAllByOwnerId(this._appController.GetPlayer().Id);
        }

        /// <summary>
        /// Removes every flight attendant log entry owned by the current player.
        /// </summary>
        public void DeleteFALog()
        {
            StaffFALog.DeleteAllByOwnerId(this._appController.GetPlayer().Id);
        }

        /// <summary>
        /// Persists the chain-jobs option for the given pilot. Unknown ids are ignored.
        /// </summary>
        public void ChainJobsCheckChange(bool @checked, int id)
        {
            // The lookup can return null for an id with no pilot, and then storage is left
            // untouched.
            Garlario.Core.Model.StaffPilot staffPilotsByID = Garlario.Core.Model.StaffPilot.GetStaffPilotsByID(id, this._appController.GetSettings().IsMSFS2024);
            if (staffPilotsByID != null)
            {
                staffPilotsByID.ChainJobs = @checked;
                staffPilotsByID.Save();
            }
        }

        /// <summary>
        /// Persists the chain-market option for the given pilot. Unknown ids are ignored.
        /// </summary>
        public void ChainMarketCheckChange(bool @checked, int id)
        {
            Garlario.Core.Model.StaffPilot staffPilotsByID = Garlario.Core.Model.StaffPilot.GetStaffPilotsByID(id, this._appController.GetSettings().IsMSFS2024);
            if (staffPilotsByID != null)
            {
                staffPilotsByID.ChainMarket = @checked;
                staffPilotsByID.Save();
            }
        }

        public void AffectedPlaneClicked(int pilotId)
        {
            this._appController.AffectedPlaneClicked(pilotId);
        }

        public void AffectedPlaneFAClicked(int pilotId)
        {
            this._appController.AffectedPlaneFAClicked(pilotId);
        }

        /// <summary>
        /// Cargo and job panels refresh only when the given plane is the one currently selected.
        /// </summary>
        public void RefreshAllCargoPanels(Garlario.Core.Model.Plane plane)
        {
            // Planes are compared by Id, so a different object for the same plane still counts as
            // selected.
            if (this._appController.GetCurrentPlane().Id == plane.Id)
            {
                this._appController.RefreshAllCargoAndJobPanels(plane);
            }
        }

        /// <summary>
        /// After confirmation, diverts the AI flight of the given staff pilot. A flight still
        /// before the holding point is cancelled outright. Otherwise it is redirected to the
        /// nearest airport.
        /// </summary>
        public void EmergencyLanding(int Id)
        {
            DialogResult dialogResult = this._view.showDialogBox("Emergency landing", "Do you really want to force the pilot to land at nearest airport?", "", "", EDialogueType.Question);
            DialogResult dialogResult2 = dialogResult;
            DialogResult dialogResult3 = dialogResult2;
            // Any result other than OK leaves every flight unchanged.
            if (dialogResult3 != DialogResult.OK)
            {
                return;
            }

                // All flights are scanned without stopping at the first match, so every flight of
                // this pilot is handled.
                List<AiPilotFlight> allAiPilotFlight = AiPilotFlight.GetAllAiPilotFlight(this._appController.GetPlayer().Id, this._appController.GetSettings().IsMSFS2024);
                foreach (AiPilotFlight aiPilotFlight in allAiPilotFlight)
                {
                    if (aiPilotFlight.StaffPilot.Id == Id)
                    {

                    // In these pre-departure phases the aircraft has not moved, so the pilot and
                    // plane are freed and the flight record is removed.
                        if (aiPilotFlight.FlyStatus == EAiFlightStatus.Loading || aiPilotFlight.FlyStatus == EAiFlightStatus.EngineOn || aiPilotFlight.FlyStatus == EAiFlightStatus.TaxiDep)
                        {
                            aiPilotFlight.StaffPilot.Status = EStaffPilotStatus.Idle;
                            aiPilotFlight.StaffPilot.Plane.Status = EPlaneStatus.Idle;
                            aiPilotFlight.StaffPilot.Save();
                            aiPilotFlight.StaffPilot.Plane.Save();
                            aiPilotFlight.Remove();
                            // The view is told by id after the removal, so the pilot's row is
                            // rebuilt without the flight.
                            this._view.SetPilotUiItem(aiPilotFlight.StaffPilot.Id);
                        }
                        else
                        {
                            // The nearest-airport search starts from the flight's current stored
                            // position, wherever the plane is along its route.
                            Location location = new Location(aiPilotFlight.CurrentLat, aiPilotFlight.CurrentLon);
                            (string, double) nearestAirport = Garlario.Core.Model.Airport.GetNearestAirport(location, this._appController.GetSettings().IsMSFS2024);
                            string text = nearestAirport.Item1;
                            double item = nearestAirport.Item2;
                            // The airport record is fetched for its Location, which the transit
                            // branch copies into the job.
                            Airport airport = Garlario.Core.Model.Airport.GetAirport(text, this._appController.GetSettings().IsMSFS2024);
                            // The job is reloaded by id, so its Type and arrival are read from
                            // storage.
                            Garlario.Core.Model.Job job = new Garlario.Core.Model.Job(aiPilotFlight.Job.Id);
                            // A normal job is replaced by a new emergency-transit mission. An
                            // existing emergency transit only has its arrival retargeted, so
                            // repeated diversions do not pile up missions.
                            if (job.Type != EJobType.Transit)
                            {
                                // The new mission id replaces JobId, while the flight keeps its
                                // current phase and position. From the next tick the flight loop
                                // steers toward the new arrival, because it recomputes heading and
                                // distance from Job.ArrivalLocation.
                                int missionid = this._appController.CreateEmergencyTransitMission(text, aiPilotFlight.StaffPilot.Plane, aiPilotFlight.StaffPilot);
                                aiPilotFlight.JobId = missionid;
                                aiPilotFlight.Save();
                            }
                            else
                            {
                                // Only the arrival ident and location change. The flight's phase
                                // is kept, so the distance thresholds now apply to the new
                                // airport.
                                job.Arrival = text;
                                job.ArrivalLocation = airport.Location;
                                job.Save();
                            }
                        }
                        // Chain jobs is turned off after any emergency landing, so the pilot does
                        // not pick up another job automatically.
                        aiPilotFlight.StaffPilot.ChainJobs = false;
                        aiPilotFlight.StaffPilot.Save();
                        // The view's chain option for this pilot is cleared to match the saved
                        // value.
                        this._view.SetPilotUiChain(aiPilotFlight.StaffPilot.Id, false);
                    }
                }
            
        }

        public void RefreshMarket(Market market)
        {
        }

        public void AiPilotPlaneClicked(string v, string name)
        {
        }

        public int GetSelectedStaffPilotId()
        {
            return this._view.GetSelectedStaffPilotId();
        }

        public void ActivateCompany(bool active)
        {
            this._view.ActivateCompany(active);
        }

        /// <summary>
        /// Returns null, not an empty list, when the player has no airline.
        /// </summary>
        public List<FBO> GetAllFBO()
        {
            Airline playerAirline = Garlario.Core.Model.Airline.GetPlayerAirline(this._appController.GetPlayer().Id);
            List<FBO> result;
            // Callers must check for null before using the list.
            if (playerAirline != null)
            {
                List<FBO> allFBO = Garlario.Core.Model.FBO.getAllFBO(playerAirline.Id, this._appController.GetSettings().IsMSFS2024);
                result = allFBO;
            }
            else
            {
                result = null;
            }
            return result;
        }

        public (int cost, int distance) CalculateMovingPilotCost(string dest, int pilotId)
        {
            // These four constants feed the cost formula below. regionPrice is 1, so the base cost
            // adds exactly 250.
            int baseCost = 250;
            int costPerUnit = 35;
            int factor = 7;
            int regionPrice = 1;
            // Identifiers are upper-cased before lookup, so the destination text can be typed in
            // any case.
            string ident = dest.ToUpper();
            // A null airport here, such as for an ident that is not found, leads to the (0, 0)
            // result.
            Airport newAirport = Garlario.Core.Model.Airport.GetAirport(ident, this._appController.GetSettings().IsMSFS2024);
            Garlario.Core.Model.Player player = this._appController.GetPlayer();
            Garlario.Core.Model.StaffPilot staffPilot = new Garlario.Core.Model.StaffPilot(pilotId, this._appController.GetSettings().IsMSFS2024);
            // The pilot's current airport is found from the pilot's stored Location.
            Airport currAirport = Garlario.Core.Model.Airport.GetAirport(staffPilot.Location, this._appController.GetSettings().IsMSFS2024);
            (int, int) result;
            if (newAirport != null && currAirport != null && newAirport.Ident != currAirport.Ident)
            {
                // Distance is in nautical miles, and the same value is returned rounded as the
                // second element.
                double distance = Geolocation.GetDistanceInNM(currAirport.Location, newAirport.Location);
                // Cost is (distance × 35 × 7 + 250 + jitter) / 10, where jitter is a random
                // integer from −20 to +20. For 100 NM: (24500 + 250 + 0) / 10 ≈ 2475.
                // Convert.ToInt32 rounds half to even, not away from zero.
                int cost = Convert.ToInt32((distance * costPerUnit * factor + regionPrice * baseCost + Rng.Random.Next(41) - 20.0) / 10.0);
                // Pilot relocation cost is capped at 5000. The cap is reached at about 2040 NM.
                if (cost > 5000)
                {
                    // For 210 NM the formula gives about (51450 + 250) / 10 = 5170, so the cap
                    // applies.
                    cost = 5000;
                }
                // The second value is the distance in NM rounded to an int. It is returned even
                // when the cost was capped, so callers can still show the real distance.
                result = (cost, Convert.ToInt32(distance));
            }
            else
            {
                // Returns (0, 0) if either airport lookup fails or the pilot is already at the
                // destination. Callers cannot tell "free" apart from "invalid destination".
                result = (0, 0);
            }
            return result;
        }

        /// <summary>
        /// Relocating a flight attendant starts from the airport named by the attendant's stored
        /// Location.
        /// </summary>
        public (int, int) CalculateMovingFACost(string dest, int faId)
        {
            int baseCost = 250;
            int costPerUnit = 35;
            int factor = 7;
            int regionPrice = 1;
            string ident = dest.ToUpper();
            Airport newAirport = Garlario.Core.Model.Airport.GetAirport(ident, this._appController.GetSettings().IsMSFS2024);
            Garlario.Core.Model.Player player = this._appController.GetPlayer();
            StaffFlightAttendant staffFlightAttendant = new StaffFlightAttendant(faId, this._appController.GetSettings().IsMSFS2024);
            Airport currAirport = Garlario.Core.Model.Airport.GetAirport(staffFlightAttendant.Location, this._appController.GetSettings().IsMSFS2024);
            (int, int) result;
            // Returns (0, 0) under the same conditions as pilot relocation: an airport lookup
            // fails, or both airports are the same.
            if (newAirport != null && currAirport != null && newAirport.Ident != currAirport.Ident)
            {
                double distance = Geolocation.GetDistanceInNM(currAirport.Location, newAirport.Location);
                // Same formula and 5000 cap as pilot relocation. Each call draws a fresh random
                // jitter, so repeated calls for the same route can differ by up to ±2.
                int cost = Convert.ToInt32((distance * costPerUnit * factor + regionPrice * baseCost + Rng.Random.Next(41) - 20.0) / 10.0);
                if (cost > 5000)
                {
                    cost = 5000;
                }
                // Distance is rounded with Convert.ToInt32, so 150.5 NM becomes 150.
                result = (cost, Convert.ToInt32(distance));
            }
            else
            {
                result = (0, 0);
            }
            return result;
        }

        /// <summary>
        /// Manager relocation is priced like pilot and attendant moves, but the cap below is lower.
        /// </summary>
        public (int, int) CalculateMovingManagerCost(string dest, int managerId)
        {
            int baseCost = 250;
            int costPerUnit = 35;
            int factor = 7;
            int regionPrice = 1;
            string ident = dest.ToUpper();
            Airport newAirport = Garlario.Core.Model.Airport.GetAirport(ident, this._appController.GetSettings().IsMSFS2024);
            Garlario.Core.Model.Player player = this._appController.GetPlayer();
            StaffManager staffManager = new StaffManager(managerId);
            Airport currAirport = Garlario.Core.Model.Airport.GetAirport(staffManager.Location, this._appController.GetSettings().IsMSFS2024);
            (int, int) result;
            if (newAirport != null && currAirport != null && newAirport.Ident != currAirport.Ident)
            {
                double distance = Geolocation.GetDistanceInNM(currAirport.Location, newAirport.Location);
                // For 150 NM: (36750 + 250) / 10 = 3700 before jitter, which is already over the
                // manager cap, so the cost becomes 3000 while the distance stays 150.
                int cost = Convert.ToInt32((distance * costPerUnit * factor + regionPrice * baseCost + Rng.Random.Next(41) - 20.0) / 10.0);
                // Managers use a lower cap of 3000, reached at about 1223 NM. The formula is
                // otherwise the same as for pilots and flight attendants.
                if (cost > 3000)
                {
                    cost = 3000;
                }
                result = (cost, Convert.ToInt32(distance));
            }
            else
            {
                result = (0, 0);
            }
            return result;
        }
    }
}
