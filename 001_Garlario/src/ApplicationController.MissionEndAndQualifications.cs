/*
 * Handles what happens when a flight ends. It tears down the active mission and reacts to crashes
 * and fuel changes. It also promotes the player through ranks, drives the plane-market and
 * qualification maps, and records qualification results or purchases. Most teardown paths refresh
 * the briefing with the current plane, clear the freelance job and missionController, call
 * ControllerAwaitingAction(false), then re-enable the freelance menu. Player, plane and staff
 * records are changed in memory and persisted with Save or Add before presenters are refreshed,
 * and qualification XP is followed by a rank check that can reload the job list. A separate
 * routine signs a query with HMAC-SHA256 and sends it as an HTTP GET.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.ui.common;
using Garlario.ui.components;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Garlario {
    public partial class ApplicationController : IApplicationController {
        /// <summary>
        /// Sends a signed GET request describing a job and the player. Job ids -2, -3 and -4 select
        /// line L1, L2 and L3, and any other id keeps L1. The result is only written to the
        /// console: the response body on success, the status and reason on failure, or the
        /// exception message.
        /// </summary>
        private async Task postHttpAsync(Job job) {
            string url = Aircraft.CatalogServer("https://community.example") + "/community/apiCommunity.php";
            string line = "L1";
            if (job.Id == -2) {
                line = "L1";
            } else if (job.Id == -3) {
                line = "L2";
            } else if (job.Id == -4) {
                line = "L3";
            }
            string param2 = GetSettings().playerUID;
            // The default value sent is the job's weight, overwritten just below for
            // passenger-carrying types.
            string weight = job.Weight.ToString();
            // For Vip, Emergency, Airline and Passenger jobs the passenger count replaces the
            // weight, so a Passenger job with Pax 12 sends weight=12.
            if (job.Type == EJobType.Vip || job.Type == EJobType.Emergency || job.Type == EJobType.Airline || job.Type == EJobType.Passenger) {
                weight = job.Pax.ToString();
            }
            string name = GetPlayer().Name;
            string rank = ((int)GetPlayer().Rank).ToString();
            string avatar = GetPlayer().Avatar + ".png";
            string secretKey = "COMMUNITY_API_SECRET_PLACEHOLDER";
            // Unix seconds in UTC, placed both in the signed message and in the query.
            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
            // The signed string uses the raw, unescaped values in the same order as the query;
            // changing a field, its order or its formatting here changes the signature the
            // receiver must reproduce.
            string message = "line=" + line + "&param2=" + param2 + "&weight=" + weight + "&name=" + name + "&rank=" + rank + "&avatar=" + avatar + "&timestamp=" + timestamp;
            string signature;
            // HMAC-SHA256 is keyed with the UTF-8 bytes of the key string; the 32-byte hash is
            // Base64-encoded, so it can contain '+', '/' and '=', which is why it is URL-escaped
            // in the query.
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secretKey))) {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(message));
                signature = Convert.ToBase64String(hash);
            }
            // A null name becomes an empty string here, which matches the signed message, where
            // string concatenation also renders null as empty.
            string requestUri = url + "?line=" + Uri.EscapeDataString(line) + "&param2=" + Uri.EscapeDataString(param2) + "&weight=" + weight + "&name=" + Uri.EscapeDataString(name ?? "") + "&rank=" + rank + "&avatar=" + Uri.EscapeDataString(avatar) + "&timestamp=" + Uri.EscapeDataString(timestamp) + "&signature=" + Uri.EscapeDataString(signature);
            // A new HttpClient is created for each call and disposed once the request and body
            // read finish.
            using (HttpClient client = new HttpClient()) {
                // Failures of the request or body read are caught and logged, so they never reach
                // the code awaiting this task.
                try {
                    HttpResponseMessage response = await client.GetAsync(requestUri);
                    if (response.IsSuccessStatusCode) {
                        string result = await response.Content.ReadAsStringAsync();
                        Console.WriteLine("Réponse du serveur : " + result);
                    } else {
                        Console.WriteLine($"Erreur : {response.StatusCode}, Raison : {response.ReasonPhrase}");
                    }
                } catch (Exception ex) {
                    Console.WriteLine("Exception : " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Does nothing unless a mission controller exists. With a freelance job active it also
        /// stops sounds, clears the job, sets the player's plane Idle, logs and re-enables the
        /// freelance menu; without one only the briefing is refreshed.
        /// </summary>
        public void MissionEnded() {
            if (missionController != null) {
                if (freelancePresenter.GetCurrentFreelanceJob() != null) {
                    briefingPresenter.Update(currentPlane);
                    StopSounds();
                    freelancePresenter.ResetCurrentFreelanceJob();
                    player.Plane.Status = EPlaneStatus.Idle;
                    AddLog(new Log("Mission ended.", ELogType.Info));
                    disableFreelanceMenu(false);
                } else {
                    briefingPresenter.Update(currentPlane);
                }
                // Cleared only after the presenters have updated; ControllerAwaitingAction(false)
                // then releases the awaiting state for both branches.
                missionController = null;
                ControllerAwaitingAction(false);
            }
        }
        /// <summary>
        /// Passenger generation and removal for a job are delegated straight to the briefing
        /// presenter.
        /// </summary>
        public void GeneratePax(Job job) {
            briefingPresenter.GeneratePax(job);
        }
        public void RemovePax(Job job) {
            briefingPresenter.RemovePax(job);
        }
        /// <summary>
        /// Same teardown as a finished freelance job, plus clearing the passenger grid, but without
        /// changing the plane status or writing a log.
        /// </summary>
        public void ResetMission() {
            if (missionController != null) {
                briefingPresenter.ResetPaxGrid();
                briefingPresenter.Update(currentPlane);
                StopSounds();
                freelancePresenter.ResetCurrentFreelanceJob();
                missionController = null;
                ControllerAwaitingAction(false);
                disableFreelanceMenu(false);
            }
        }
        /// <summary>
        /// Teardown and logging run only with an active controller, yet RegenerateJobs at the end
        /// runs for every status other than InProgress, even when no controller is set. A status
        /// other than Success, Failed or Crashed tears down without a log entry.
        /// </summary>
        public void EndFreelanceJob(EJobStatus success) {
            // InProgress means the job is still running, so nothing is reset and the job list is not
            // regenerated.
            if (success == EJobStatus.InProgress) return;
            if (missionController != null) {
                briefingPresenter.Update(currentPlane);
                freelancePresenter.ResetCurrentFreelanceJob();
                missionController = null;
                ControllerAwaitingAction(false);
                if (success == EJobStatus.Success) {
                    AddLog(new Log("Freelance Job Completed.", ELogType.Success));
                } else if (success == EJobStatus.Failed) {
                    AddLog(new Log("Freelance Job Failed.", ELogType.Failed));
                } else if (success == EJobStatus.Crashed) {
                    AddLog(new Log("Aicraft crashed: freelance Job cancelled.", ELogType.Failed));
                }
                disableFreelanceMenu(false);
            }
            freelancePresenter.RegenerateJobs();
        }
        /// <summary>
        /// Unlike MissionEnded, this runs the teardown whether or not a mission controller exists.
        /// </summary>
        public void BackToMsfsMenu() {
            briefingPresenter.Update(currentPlane);
            StopSounds();
            freelancePresenter.ResetCurrentFreelanceJob();
            missionController = null;
            ControllerAwaitingAction(false);
            // The plane is set Idle and saved before RefreshPlane, so the refresh works on the
            // stored Idle state.
            player.Plane.Status = EPlaneStatus.Idle;
            player.Plane.Save();
            RefreshPlane(player.Plane);
            // BackMSFSMenuShown latches so the warning is logged once; this code only ever sets it
            // to true.
            if (!BackMSFSMenuShown) {
                BackMSFSMenuShown = true;
                AddLog(new Log("MSFS is back to menu", ELogType.Warning));
            }
            disableFreelanceMenu(false);
            briefingPresenter.ResetPaxGrid();
        }
        /// <summary>
        /// Promotes at most one rank per call, because the branches are exclusive and each requires
        /// the current rank. A Cadet above XpForRank2 becomes SecondOfficer only and needs another
        /// call for FirstOfficer. The comparisons are strict, so XP equal to a threshold does not
        /// promote, and SeniorCaptain has no further branch.
        /// </summary>
        public void CheckRanking() {
            if (player.Xp > GameBalance.XpForRank1 && player.Rank == ERank.Cadet) {
                ChangeRank(ERank.SecondOfficer);
                // A promotion reloads the mission job list after the rank is changed and saved.
                missionPresenter.GetJobs();
            } else if (player.Xp > GameBalance.XpForRank2 && player.Rank == ERank.SecondOfficer) {
                ChangeRank(ERank.FirstOfficer);
                missionPresenter.GetJobs();
            } else if (player.Xp > GameBalance.XpForRank3 && player.Rank == ERank.FirstOfficer) {
                ChangeRank(ERank.Captain);
                missionPresenter.GetJobs();
            } else if (player.Xp > GameBalance.XpForRank4 && player.Rank == ERank.Captain) {
                ChangeRank(ERank.SeniorCaptain);
                missionPresenter.GetJobs();
            }
        }
        /// <summary>
        /// The dialog text comes from the enum name, with spaced wording for the three two-word
        /// ranks, so Captain gives " You are now Captain". The image name is "r" followed by the
        /// enum's integer value, so a value of 3 gives "r3".
        /// </summary>
        public void ChangeRank(ERank newRank) {
            string rank = " You are now " + newRank.ToString();
            if (newRank == ERank.FirstOfficer) {
                rank = " You are now First Officer";
            } else if (newRank == ERank.SecondOfficer) {
                rank = " You are now Second Officer";
            } else if (newRank == ERank.SeniorCaptain) {
                rank = " You are now Senior Captain";
            }
            string imgRank = "r" + Convert.ToInt32(newRank);
            // Saved before the modal dialog: the flight goes on behind it, and a later
            // CheckRanking finds the rank already reached instead of opening a second dialog.
            player.Rank = newRank;
            player.Save();
            showRankingBox(newRank, rank, imgRank);
            // Header and career views are refreshed only after the modal ranking dialog has been
            // closed.
            headerPresenter.LoadPlayer(player);
            careerPresenter.ShowPilotInfos(player);
        }
        /// <summary>
        /// Applies only when Autofuel is on and the reported plane has the same Id as the player's
        /// current plane.
        /// </summary>
        public void FuelChanged(Plane plane) {
            if (settings.Autofuel && player.Plane != null && plane.Id == player.Plane.Id) {
                player.Plane.Fuel = plane.Fuel;
                // The fuel is copied into the load sheet before Compute, so the recomputed figures
                // use the new quantity.
                player.Plane.LoadSheet.fuelQuantity = player.Plane.Fuel;
                player.Plane.LoadSheet.Compute(player.Plane.Model.Name);
                UpdateFuel();
            }
        }
        /// <summary>
        /// Skipped when there is no plane or when the plane is assigned to a campaign mission. The
        /// player is always moved to the nearest airport with a runway long enough for the plane. A
        /// crash landing stops after that move and the final player refresh, skipping the counter,
        /// damage, jobs, reputation and crew release.
        /// </summary>
        public void Crash(bool crashLanding = false) {
            if (player.Plane != null && !player.Plane.IsAssignedToCampaignMission()) {
                missionController = null;
                ControllerAwaitingAction(false);
                double minRunwayLength = player.Plane.GetMinimumRunwayLength();
                string rescueLocationIcao = Airport.GetNearestAirportMatchingPlaneRunway(player.Plane.Location, settings.IsMSFS2024, minRunwayLength, true, "");
                player.Location = rescueLocationIcao;
                if (!crashLanding) {
                    player.NbrCrash++;
                    // Only bought or rented planes lose their cargo and jobs; other sources go
                    // straight to saving.
                    if (player.Plane.Source == EPlaneSourceType.bought || player.Plane.Source == EPlaneSourceType.rented) {
                        // An insured plane is repaired to a random hull and engine condition of 50
                        // to 84, since Next excludes its upper bound. It is moved to the rescue
                        // airport, uninsured and emptied. An uninsured plane in status HS is
                        // emptied and marked Crashed, while any other uninsured plane keeps its
                        // status and cargo.
                        if (player.Plane.Insurance) {
                            AddLog(new Log("You crashed. You have been rescued to the closest airport (" + rescueLocationIcao + ") Insurance repaired your aircraft but you lost everything on board.", ELogType.Crash));
                            AddLog(new Log("After reparing your aircraft your insurance compagny decided to cancel your contract. This aircraft is not insure anymore.", ELogType.Warning));
                            player.Plane.Status = EPlaneStatus.Idle;
                            player.Plane.StatusHull = Rng.Random.Next(50, 85);
                            player.Plane.StatusEngine = Rng.Random.Next(50, 85);
                            player.Plane.AirportIcao = rescueLocationIcao;
                            player.Plane.Insurance = false;
                            foreach (var cargo in player.Plane.GetCargos()) {
                                player.Plane.RemoveCargo(cargo);
                            }
                            briefingMapPresenter.PlaneChanged(player.Plane);
                        } else if (player.Plane.Status == EPlaneStatus.HS) {
                            AddLog(new Log("You crashed. You have been rescued to the closest airport (" + rescueLocationIcao + ") but your plane is out of service.", ELogType.Crash));
                            foreach (var cargo in player.Plane.GetCargos()) {
                                player.Plane.RemoveCargo(cargo);
                            }
                            player.Plane.Status = EPlaneStatus.Crashed;
                        }
                        // Each job on the plane is removed whatever the insurance. Jobs with
                        // AirlineId -1 first have a status update posted, and jobs with a positive
                        // AirlineId also have their matching FBO record removed.
                        foreach (var job in player.Plane.GetJobs()) {
                            if (job.AirlineId == -1) {
                                postHttpUdpateStatus(job, 4);
                            }
                            if (job.AirlineId > 0) {
                                JobFBO jobFBO = new JobFBO(job.Id);
                                if (jobFBO != null) {
                                    jobFBO.Remove();
                                }
                            }
                            job.Remove();
                        }
                    }
                    player.Plane.Save();
                    RefreshPlane(player.Plane);
                    LoadHangar();
                    RefreshSliderPlane();
                    // Reputation
                    double reputation = -0.01;
                    GetPlayer().UpdateReputation(reputation);
                    AddLog(new Log("Crashed: reputation " + reputation.ToString(), ELogType.Crash));
                    (ECrewType TYPE, int crewId) coPilot = player.Plane.GetCoPilot();
                    if (coPilot.TYPE == ECrewType.AiPilot) {
                        StaffPilot staffPilot = new StaffPilot(coPilot.crewId, settings.IsMSFS2024);
                        staffPilot.ChangeCoPilotPlane(0);
                        staffPresenter.SetCoPilotStatus(staffPilot, false);
                        staffPilot.Status = EStaffPilotStatus.Idle;
                        staffPilot.Save();
                    }
                    // At most two flight attendants are released; ids after the second are
                    // ignored, and 0 leaves that slot empty.
                    int FA1 = 0, FA2 = 0;
                    List<int> FAs = StaffFlightAttendant.GetPlaneFlightAttendant(player.Plane.Id);
                    int i = 0;
                    foreach (int id in FAs) {
                        if (i == 0) FA1 = id;
                        else if (i == 1) FA2 = id;
                        i++;
                    }
                    if (FA1 != 0) {
                        StaffFlightAttendant staffFA1 = new StaffFlightAttendant(FA1, settings.IsMSFS2024);
                        staffFA1.ChangePlane(0);
                        staffPresenter.SetFAAssigned(staffFA1, false);
                        staffFA1.Status = EStaffPilotStatus.Idle;
                        staffFA1.Save();
                    }
                    if (FA2 != 0) {
                        StaffFlightAttendant staffFA2 = new StaffFlightAttendant(FA2, settings.IsMSFS2024);
                        staffFA2.ChangePlane(0);
                        staffPresenter.SetFAAssigned(staffFA2, false);
                        staffFA2.Status = EStaffPilotStatus.Idle;
                        staffFA2.Save();
                    }
                }
                // Runs for crash landings as well, so the player view always shows the new
                // location.
                RefreshPlayer(false);
            }
        }
        /// <summary>
        /// Clears earlier markers, then marks the player's airport as departure and the given
        /// airport as the market plane's location.
        /// </summary>
        public void LoadPlaneMarketMap(string location) {
            planeMarketMapPresenter.ClearAllChildrens();
            planeMarketMapPresenter.SetDeparture(Airport.GetAirport(player.Location, settings.IsMSFS2024));
            planeMarketMapPresenter.SetAircraftMarketIcon(Airport.GetAirport(location, settings.IsMSFS2024));
        }
        /// <summary>
        /// When the target is the player's own airport the map is only centred on it. Otherwise a
        /// line is drawn between the two airports and the view is fitted to both points.
        /// </summary>
        public void UpdatePlaneMarketMap(string location) {
            Airport arrivalAirport = Airport.GetAirport(location, settings.IsMSFS2024);
            if (location == player.Location) {
                planeMarketMapPresenter.SetMapView(arrivalAirport.Location);
                return;
            }
            List<Location> locations = new List<Location>();
            Airport airport2 = Airport.GetAirport(location, settings.IsMSFS2024);
            locations.Add(Airport.GetAirport(player.Location, settings.IsMSFS2024).Location);
            locations.Add(airport2.Location);
            planeMarketMapPresenter.SetPolyline(locations);
            planeMarketMapPresenter.SetSmartView(locations);
        }
        /// <summary>
        /// Earlier markers are cleared before the market planes and departure are added; nearby
        /// airports are added only for the Openstreet map type.
        /// </summary>
        public void ShowAllMarketAircraftsOnMap(List<MarketPlane> planes) {
            planeMarketMapPresenter.ClearAllChildrens();
            Airport airport = Airport.GetAirport(player.Location, settings.IsMSFS2024);
            planeMarketMapPresenter.AddMarketAircrafts(airport, planes);
            planeMarketMapPresenter.SetDeparture(airport);
            if (settings.MapType == EMapType.Openstreet) {
                planeMarketMapPresenter.SetNearbyAirportsOnMap(airport.Location, 50, EPanel.PlaneMarket);
            }
        }
        public void RefreshPlaneMarket(string icao) {
            planeMarketPresenter.LoadPlaneMarketByICAO(icao);
        }
        public void ShowTooltip(NfTooltip tooltip) {
            _view.AddTootip(tooltip);
        }
        public void RemoveTooltip() {
            _view.RemoveTooltip();
        }
        public void SetTooltip(Control elem, string message, ELogType type) {
            tooltipManager.SetTooltip(elem, message, type, this);
        }
        /// <summary>
        /// The modal dialog blocks until closed and is disposed after its result is read.
        /// </summary>
        public DialogResult showRankingBox(ERank rank, string rankText, string imageRank) {
            using (ViewRanking dialog = new ViewRanking(rank, rankText, imageRank)) {
                return dialog.ShowDialog();
            }
        }
        public void showDialogInfo(string title, string description) {
            ViewDialogue dialog = new ViewDialogue(title, description, "", "", EDialogueType.Info);
            dialog.ShowDialog();
        }
        public void showDialogInfoWithTimer(string title, string description) {
            ViewDialogueTimer dialog = new ViewDialogueTimer(title, description);
            dialog.ShowDialog();
        }
        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage) {
            using (ViewDialogue dialog = new ViewDialogue(title, description, imageText, imageName, questionWithImage)) {
                return dialog.ShowDialog();
            }
        }
        public DialogResult ShowDialogBoxLongText(string title, string description) {
            using (ViewDialogueLongText dialog = new ViewDialogueLongText(title, description)) {
                return dialog.ShowDialog();
            }
        }
        public void SetPlayerQualification() {
            qualificationPresenter.SetPlayerQualification();
        }
        public void ShowQualificationOnMap(List<QualificationLocation> qualificationLocations) {
            Airport planeLocation = Airport.GetAirport(player.Location, settings.IsMSFS2024);
            qualificationMapPresenter.ShowQualificationOnMap(qualificationLocations, planeLocation);
        }
        public void DrawQualificationLine(Airport airport1, Airport aiport2) {
            qualificationMapPresenter.DrawQualificationLine(airport1, aiport2);
        }
        /// <summary>
        /// A success stores the score and adds the job's XP. A failure stores score 0 and no
        /// success, except when the record's market id is 1, where it is stored as a success with
        /// score 0 and no XP. An Id of 0 means no record exists yet, so Add inserts it; otherwise
        /// Save updates it.
        /// </summary>
        public void QualificationCompleted(Job job, int score) {
            if (!job.Failed) {
                PlayerQualification playerQualification = new PlayerQualification(player.Id, job.GoodId);
                playerQualification.Success = true;
                playerQualification.Score = score;
                if (playerQualification.Id == 0) {
                    playerQualification.Add();
                } else {
                    playerQualification.Save();
                }
                qualificationPresenter.GetQualificationMarket();
                player.AddXp(job.Xp);
            } else {
                PlayerQualification playerQualification = new PlayerQualification(player.Id, job.GoodId);
                if (playerQualification.QualificationMarketId != 1) {
                    playerQualification.Success = false;
                    playerQualification.Score = 0;
                    if (playerQualification.Id == 0) {
                        playerQualification.Add();
                    } else {
                        playerQualification.Save();
                    }
                } else {
                    playerQualification.Success = true;
                    playerQualification.Score = 0;
                    if (playerQualification.Id == 0) {
                        playerQualification.Add();
                    } else {
                        playerQualification.Save();
                    }
                }
                qualificationPresenter.GetQualificationMarket();
            }
            // Looks up the qualification plane by the current plane's livery and the job's
            // departure, so player.Plane must be set here.
            Plane planeToRemove = Hangar.GetQualificationPlane(player.Id, player.Plane.Livery.Id, job.Departure);
            RemoveSpecificPlane(planeToRemove, true);
            // Checked after the XP is added, so a qualification can trigger a promotion.
            CheckRanking();
            RefreshPlayer(false);
        }
        /// <summary>
        /// Prepares the qualification plane at 90 engine and hull and 90 percent fuel, so a
        /// FuelCapacity of 500 gives 450. It then creates a job chosen by market name, "H", "M" or
        /// any other, and attaches it to the plane.
        /// </summary>
        public void PassQualification(QualificationLocation qualificationLocation) {
            Plane plane = Hangar.GetQualificationPlane(player.Id, qualificationLocation.LiveryId, qualificationLocation.Location);
            int previousPlaneId;
            // The slider reselects the plane that was current before, or the qualification plane
            // when no current plane with a positive Id exists.
            if (currentPlane != null && currentPlane.Id > 0) {
                previousPlaneId = currentPlane.Id;
            } else {
                previousPlaneId = plane.Id;
            }
            plane.Status = EPlaneStatus.Idle;
            plane.StatusEngine = 90;
            plane.StatusHull = 90;
            plane.Fuel = plane.Model.FuelCapacity * 0.9;
            // The plane's refreshed state is stored before the qualification job is created and
            // attached to it.
            plane.Save();
            if (qualificationLocation.QualificationMarket.Name == "H") {
                Garlario.Core.Model.Jobs.JobQualificationHeli jobQualificationHeli = new Garlario.Core.Model.Jobs.JobQualificationHeli(qualificationLocation, settings.IsMSFS2024);
                jobQualificationHeli.Create();
                plane.TakeJob(jobQualificationHeli.Id);
            } else if (qualificationLocation.QualificationMarket.Name == "M") {
                Garlario.Core.Model.Jobs.JobQualificationMili jobQualificationMili = new Garlario.Core.Model.Jobs.JobQualificationMili(qualificationLocation, settings.IsMSFS2024);
                jobQualificationMili.Create();
                plane.TakeJob(jobQualificationMili.Id);
            } else {
                Garlario.Core.Model.Jobs.JobQualification jobQualification = new Garlario.Core.Model.Jobs.JobQualification(qualificationLocation, settings.IsMSFS2024);
                jobQualification.Create();
                plane.TakeJob(jobQualification.Id);
            }
            planePresenter.RefreshSlider();
            planePresenter.SelectPlaneById(previousPlaneId);
        }
        /// <summary>
        /// Records a successful qualification with score 0 without a flight. It sets the owner and
        /// market id explicitly, so a newly added record is complete. No XP is added and
        /// CheckRanking is not called.
        /// </summary>
        public void BuyQualificationWithoutFlight(int qualificationLocationId) {
            QualificationLocation qualificationLocation = new QualificationLocation(qualificationLocationId);
            PlayerQualification playerQualification = new PlayerQualification(player.Id, qualificationLocation.QualificationMarketId);
            playerQualification.Success = true;
            playerQualification.Score = 0;
            playerQualification.OwnerId = player.Id;
            playerQualification.QualificationMarketId = qualificationLocation.QualificationMarketId;
            if (playerQualification.Id == 0) {
                playerQualification.Add();
            } else {
                playerQualification.Save();
            }
            // The cash is saved before the finance line, which receives the new balance; cash
            // 10000 and cost 2500 give a line showing 7500.
            player.Cash -= qualificationLocation.Cost;
            player.Save();
            AddFinanceLine("Qualification purchased (no flight): " + qualificationLocation.QualificationMarket.Name, 0, qualificationLocation.Cost, EFinanceType.Mission, ESourceType.Local, player.Cash, true);
            RefreshPlayer(false);
            qualificationPresenter.GetQualificationMarket();
            showDialogInfo("Qualification", "Qualification acquired successfully. You can now fly this aircraft type. Note: You have 0 stars; fly the qualification mission to earn star bonuses.");
        }
        public void GetQualificationMarket() {
            qualificationPresenter.GetQualificationMarket();
        }
    }
}
