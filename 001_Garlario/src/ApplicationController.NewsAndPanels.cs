/*
 * Fetches the daily goal, community event and news list from the catalog server as JSON and hands
 * the results to the header and freelance presenters, turning server data into notifications and
 * log entries. Reload rebuilds the player profile from storage, resets locations whose airport
 * lookup fails to a fixed ICAO, and then refreshes every presenter in a set order before showing
 * the mission panel. The ShowXxxPanel methods share one pattern: hide all panels, show one view,
 * copy currentPanel into lastPanel, set currentPanel, then start the presenter and refresh the
 * header. GoToPreviousPanel and NextPanel read that currentPanel and lastPanel state. Shared
 * fields such as player, settings, dailyGoals and informationBoxList are read and written across
 * these methods.
 */
using CodeArtEng.Gauge;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Daily;
using Garlario.Core.Util;
using Garlario.Presentation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Garlario
{
    public partial class ApplicationController : IApplicationController
    {
        /// <summary>
        /// Builds today's goal from a blocking HTTP GET and checks it against the player's saved
        /// progress record. The server's numeric ID selects one concrete DailyGoal class. The saved
        /// record's DateEnd decides whether progress resets, whether the goal counts as already
        /// done, or whether it is only shown again. Every failure, whether network, JSON or a null
        /// reference, ends in the catch at the bottom with a console message only, and in that case
        /// no goal is stored.
        /// </summary>
        private void manageDailyGoal()
        {
            // The request URL is the root returned by Aircraft.CatalogServer with the /dg/ path
            // appended.
            string url = Aircraft.CatalogServer("https://flightcareer.example") + "/dg/";
            Core.Model.Daily.DailyGoal dailyGoal = null;
            var test = new Core.Model.WebDailyGoal();
            System.Net.HttpWebRequest http = (HttpWebRequest)WebRequest.Create(url);
            http.UserAgent = "GarlaRio/4.0";
            try
            {
                using (System.Net.WebResponse response = http.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        var res = sr.ReadToEnd();
                        test = JsonConvert.DeserializeObject<Core.Model.WebDailyGoal>(res);
                        if (test != null)
                        {
                            // The ID is cast to EDailyType to pick the class, and each constructor
                            // receives that same type. An ID that matches no case leaves dailyGoal
                            // null, so the DateEnd assignment after the switch throws and the
                            // outer catch ends the method.
                            switch ((EDailyType)test.ID)
                            {
                                // Custom goals are delivery events. Location is the destination,
                                // and the description is built from the good's name, a count and a
                                // per-unit reward. For example, Number 5 and Reward 200 produce
                                // "Bring 5 of <good> to <Location>." followed by 200 per unit and
                                // a 1000 bonus, both formatted by NumberToStringDollar.
                                case EDailyType.Custom:
                                    dailyGoal = new DailyCustom((EDailyType)test.ID);
                                    dailyGoal.Location = test.Location;
                                    // When the good ID is unknown, the lookup returns null and
                                    // Description is not set from the server. Item, GoalNumber and
                                    // Reward are still copied.
                                    GoodRef item = Core.Model.GoodRef.GetGoodById(test.Item);
                                    if (item != null)
                                        dailyGoal.Description = test.Description + " Bring " + test.Number.ToString() + " of " + item.Name + " to " + dailyGoal.Location + ". " + Convertion.NumberToStringDollar(test.Reward) + "/unit. " + Convertion.NumberToStringDollar(test.Reward * test.Number) + " bonus if completed";
                                    dailyGoal.Item = test.Item;
                                    dailyGoal.GoalNumber = test.Number;
                                    dailyGoal.Reward = test.Reward;
                                    break;
                                case EDailyType.FPS100:
                                    dailyGoal = new DailyFPS100((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.FPS30:
                                    dailyGoal = new DailyFPS30((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.MissionAdvertising:
                                    dailyGoal = new DailyMissionAdvertising((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.MissionEmergency:
                                    dailyGoal = new DailyMissionEmergency((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                // Fire and Tourist goals constrain the departure airport, so the
                                // location is appended to the server's description text.
                                case EDailyType.MissionFire:
                                    dailyGoal = new DailyMissionFire((EDailyType)test.ID);
                                    dailyGoal.Location = test.Location;
                                    dailyGoal.Description = test.Description + " Departure must be: " + dailyGoal.Location;
                                    break;
                                case EDailyType.MissionInterception:
                                    dailyGoal = new DailyMissionInterception((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.MissionParachute:
                                    dailyGoal = new DailyMissionParachute((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.MissionSAR:
                                    dailyGoal = new DailyMissionSar((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.MissionVIP:
                                    dailyGoal = new DailyMissionVIP((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.MissionVIPHelico:
                                    dailyGoal = new DailyMissionVIPHelico((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.MissionSensitive:
                                    dailyGoal = new DailyMissionSensitive((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.MissionDangerous:
                                    dailyGoal = new DailyMissionDangerous((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.MissionExpress:
                                    dailyGoal = new DailyMissionExpress((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.MissionAirline:
                                    dailyGoal = new DailyMissionAirline((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.MissionTourist:
                                    dailyGoal = new DailyMissionTourist((EDailyType)test.ID);
                                    dailyGoal.Location = test.Location;
                                    dailyGoal.Description = test.Description + " Departure must be: " + dailyGoal.Location;
                                    break;
                                case EDailyType.MissionSecret:
                                    dailyGoal = new DailyMissionSecret((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.Mechanical:
                                    dailyGoal = new DailyMissionMechanical((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.Explo:
                                    dailyGoal = new DailyExplo((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.FlyCatA:
                                    dailyGoal = new DailyCatA((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.FlyCatB:
                                    dailyGoal = new DailyCatB((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.FlyCatC:
                                    dailyGoal = new DailyCatC((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.FlyCatD:
                                    dailyGoal = new DailyCatD((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.FlyCatE:
                                    dailyGoal = new DailyCatE((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.FlyCatF:
                                    dailyGoal = new DailyCatF((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.FlyCatH:
                                    dailyGoal = new DailyCatH((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.FlyCatM:
                                    dailyGoal = new DailyCatM((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.Distance200:
                                    dailyGoal = new DailyDistance200((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.Distance500:
                                    dailyGoal = new DailyDistance500((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                                case EDailyType.AIDistance400:
                                    dailyGoal = new DailyAiDistance400((EDailyType)test.ID);
                                    dailyGoal.Description = test.Description;
                                    break;
                            }
                            // The server sends the end as a Unix timestamp. Location is copied
                            // again here for every type, including types that never used it above.
                            dailyGoal.DateEnd = Convertion.UnixTimeStampToDateTime(test.DateEnd);
                            dailyGoal.Location = test.Location;
                            // The goal is stored before the saved-progress check, so GetDailyGoal
                            // returns it whichever branch follows.
                            SetDailyGoal(dailyGoal);
                            // There is one saved progress record per player id, and it carries
                            // Success, CurrentNumber and DateEnd across runs.
                            var dgSaved = DailyGoalSaved.GetDailyGoalSaved(GetPlayer().Id);
                            if (dgSaved == null)
                            {
                                // A first-time record gets the same DateEnd as the goal. The
                                // comparison below is therefore false, and because Success is
                                // false the run falls through to the final branch: it notifies and
                                // logs without resetting anything.
                                dgSaved = new DailyGoalSaved(GetPlayer().Id, dailyGoal.Type, dailyGoal.DateEnd, false);
                                dgSaved.Add();
                            }
                            // A later server end date means a new goal period. Progress is cleared
                            // and the record moves to the new end. For example, a saved end of
                            // yesterday against a server end of today resets CurrentNumber to 0.
                            // Only this branch raises the news badge.
                            if (dgSaved.DateEnd < dailyGoal.DateEnd)
                            {
                                dgSaved.Success = false;
                                dgSaved.CurrentNumber = 0;
                                dgSaved.DateEnd = dailyGoal.DateEnd;
                                dgSaved.Save();
                                // Only an empty description is replaced, and only in the reset
                                // branch. A null description is left as it is.
                                if (dailyGoal.Description == "")
                                    dailyGoal.Description = "Missing description";
                                // Custom goals are announced under the "Event" title and all other
                                // types under "Daily Goal". The same split is repeated in the
                                // branch below.
                                if (dailyGoal.Type == EDailyType.Custom)
                                    NotifyIcon("Event", dailyGoal.Description, "info", 100);
                                else
                                    NotifyIcon("Daily Goal", dailyGoal.Description, "info", 100);
                                headerPresenter.SetDailyLog(dailyGoal, dgSaved);
                                this.headerPresenter.NotificateNews(1);
                            }
                            else if (dgSaved.Success)
                                this.headerPresenter.SetCustomLog("Daily goal", "Daily goal already done");
                            else
                            {
                                // This branch is the same period, not yet completed: the goal is
                                // announced again without touching saved progress or the badge.
                                if (dailyGoal.Type == EDailyType.Custom)
                                    NotifyIcon("Event", dailyGoal.Description, "info", 100);
                                else
                                    NotifyIcon("Daily Goal", dailyGoal.Description, "info", 100);
                                headerPresenter.SetDailyLog(dailyGoal, dgSaved);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are written to the console and never reach the caller.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Downloads and decodes an image synchronously. Any failure, including an invalid or null
        /// link or data that is not an image, returns null instead of throwing, so callers must
        /// allow null images.
        /// </summary>
        private Image getImageFromLink(string link)
        {
            try
            {
                using (System.Net.WebResponse response = WebRequest.Create(link).GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    return Image.FromStream(stream);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Public entry point that starts the async fetch and discards the returned Task. The
        /// caller continues at once, and the freelance presenter is updated only when the download
        /// completes.
        /// </summary>
        public void ManageCommunity()
        {
            manageCommunity();
        }

        /// <summary>
        /// Fetches the current community event with the shared HttpClient. It sets or clears the
        /// webCommunity field and tells the freelance presenter to show or close the event.
        /// </summary>
        private async Task manageCommunity()
        {
            try
            {
                string responseBody = "";
                // The field is replaced with an empty object before the request, so after a failed
                // request it holds that empty object rather than the previous event.
                webCommunity = new WebCommunity();
                using (HttpResponseMessage response = await client.GetAsync(Aircraft.CatalogServer("https://flightcareer.example") + "/community/current.json"))
                {
                    // A non-success status throws HttpRequestException, which the handler below
                    // catches. Other exceptions, such as JSON errors or a missing Line1, Line2 or
                    // Line3, are not caught here and leave the discarded task faulted.
                    response.EnsureSuccessStatusCode();
                    responseBody = await response.Content.ReadAsStringAsync();
                    webCommunity = JsonConvert.DeserializeObject<WebCommunity>(responseBody);
                    if (webCommunity != null)
                    {
                        // The four images are fetched one after another with blocking calls. Any
                        // image that fails to load is stored as null.
                        webCommunity.ImageCommunity = getImageFromLink(webCommunity.Image);
                        webCommunity.ImageLine1 = getImageFromLink(webCommunity.Line1.Image);
                        webCommunity.ImageLine2 = getImageFromLink(webCommunity.Line2.Image);
                        webCommunity.ImageLine3 = getImageFromLink(webCommunity.Line3.Image);
                        // The event is withdrawn when its end date is earlier than today's
                        // midnight or when the server marks it inactive. The field is set to null
                        // and the panel is closed.
                        if (Convertion.UnixTimeStampToDateTime(webCommunity.DateEnd) < DateTime.Today || !webCommunity.Status)
                        {
                            webCommunity = null;
                            freelancePresenter.CloseCommunityEvent();
                        }
                        else
                        {
                            freelancePresenter.SetCommunityEvent(webCommunity);
                        }
                    }
                }
            }
            catch (HttpRequestException e)
            {

                Console.WriteLine("\nException Caught!");
                Console.WriteLine("Message :{0} ", e.Message);
            }
        }

        /// <summary>
        /// Loads the news list, passes it to the header and raises tray notifications. Items whose
        /// title starts with "new version" are treated as update notices and compared with the
        /// running assembly version. The other items are notified based on the highest stored news
        /// ID, which is then advanced.
        /// </summary>
        private void manageNews()
        {
            // The log is cleared before the request, so a failed fetch leaves the news log empty.
            this.headerPresenter.ClearNewsLog();
            string url = Aircraft.CatalogServer("https://flightcareer.example") + "/upgrades/news.json";
            var test = new System.Collections.Generic.List<NewVersion>();
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(url);
            http.UserAgent = "GarlaRio/4.0";
            try
            {
                using (System.Net.WebResponse response = http.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        var res = sr.ReadToEnd();
                        // A JSON null yields a null list, and the Count check then throws into the
                        // catch below.
                        test = JsonConvert.DeserializeObject<System.Collections.Generic.List<Core.Model.NewVersion>>(res);
                        if (test.Count > 0)
                        {
                            headerPresenter.SetNews(test);
                            foreach (NewVersion version2 in test)
                            {
                                if (version2.Title.Length >= 11 && version2.Title.Substring(0, 11).ToLower() == "new version")
                                {
                                    string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                                    string version3 = version2.Title.Substring(12);
                                    bool version4 = false;

                                    Version verionActual;
                                    if (!Version.TryParse(version, out verionActual))
                                    {
                                        version4 = true;
                                    }

                                    Version versionRemote;
                                    if (!Version.TryParse(version3, out versionRemote))
                                    {
                                        version4 = true;
                                    }

                                    if (version4 || versionRemote.CompareTo(verionActual) > 0)
                                    {
                                        NotifyIcon(version2.Title, version2.Link, "info", 100);
                                        this.headerPresenter.NotificateNews(1);
                                    }
                                }
                                else if (test.Last().ID > Updater.getCurrentNewsVersion())
                                {
                                    NotifyIcon(version2.Title, version2.Link, "info", 100);
                                    this.headerPresenter.NotificateNews(1);
                                }
                            }
                            // The last element's ID is recorded as the newest seen, so the next
                            // run does not repeat the notifications.
                            if (test.Last().ID > Updater.getCurrentNewsVersion())
                            {
                                Updater.IncreaseVersion(EProduct.News, test.Last().ID);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds all in-memory state for currentPlayerId and refreshes every presenter. Expired
        /// jobs are removed and planes reset before the player is loaded. Locations that no longer
        /// resolve to an airport are repaired or deleted before any presenter reads them.
        /// </summary>
        private void Reload()
        {
            RemoveExpiredJobs();
            Core.Model.Plane.ResetStatusToAirborne();
            player = new Core.Model.Player(currentPlayerId);
            // The settings field is replaced only further down, so these airport lookups use the
            // IsMSFS2024 flag of the settings instance held before the reload.
            if (Core.Model.Airport.GetAirport(player.Location, this.settings.IsMSFS2024) == null)
            {
                // An unknown player location is replaced with a fixed fallback ICAO and saved at
                // once.
                player.Location = "LFPG";
                player.Save();
            }

            Hangar hangar = Hangar.LoadPlayerHangar(player);
            // This keeps the first plane's id for the plane slider. It stays 0 when the hangar is
            // empty.
            int num = 0;
            foreach (Plane plane in hangar.Planes)
            {
                if (num == 0)
                    num = plane.Id;
                if (Core.Model.Airport.GetAirport(plane.AirportIcao, this.settings.IsMSFS2024) == null)
                {
                    plane.AirportIcao = "LFPG";
                    plane.Save();
                }

                // Jobs whose departure airport no longer resolves are removed from that plane.
                foreach (Job job in plane.GetJobs())
                {
                    if (Core.Model.Airport.GetAirport(job.Departure, this.settings.IsMSFS2024) == null)
                    {
                        plane.RemoveJob(job.Id);
                    }
                }
            }

            planePresenter.ResetPlaneIndex();
            planePresenter.Run();
            planePresenter.SelectPlanSlider(num);
            fboPresenter.ResetFBOIndex();
            // A single qualification location with an unknown airport deletes every qualification
            // location, not only that one, and DeleteAll runs again for each further unknown
            // entry.
            foreach (QualificationLocation qualificationLocation in QualificationLocation.getAllQualificationLocations())
            {
                Airport airport = Core.Model.Airport.GetAirport(qualificationLocation.Location, this.settings.IsMSFS2024);
                if (airport == null)
                    QualificationLocation.DeleteAll();
            }
            // Settings are reloaded for the loaded player. An empty or null UID is generated once
            // as a 17-digit local timestamp down to milliseconds, a hyphen and a new GUID, then
            // saved.
            settings = new Settings(player.Id);
            if (settings.playerUID == "" || settings.playerUID == null)
            {
                settings.playerUID = string.Format("{0:yyyyMMddHHmmssfff}-{1}", DateTime.Now, Guid.NewGuid());
                settings.Save();
            }
            if (player.Worker)
                menuPresenter.SetWorkerMode(true);
            else
                menuPresenter.SetWorkerMode(false);
            // A new thread for the AI work is started on every Reload. Threads created this way
            // are foreground threads by default.
            var aiThread = new Thread(staffPresenter.StartAiThread); //on lance la méthod avec un thread
            aiThread.Start();
            briefingMapPresenter.ShowAirports = true;
            missionMapPresenter.ShowAirports = true;
            freelanceMapPresenter.ShowAirports = true;
            staffMapPresenter.ShowAirports = true;
            airlineMapPresenter.ShowAirports = true;
            SetMapMode(true);
            qualificationMapPresenter.ShowAirports = true;
            goodMarketMapPresenter.ShowAirports = true;
            // The settings presenter gets the instance reloaded for this player rather than the
            // earlier one.
            settingsPresenter.LoadSettings(settings);
            financePresenter.CheckNextPlaneRentingPayment();
            this.financePresenter.CheckNextLoanPayment();
            financePresenter.CheckNextInsurancePayment();
            this.financePresenter.CheckNextHubRentingPayment();
            this.financePresenter.CheckNextStaffRentingPayment();
            this.campaignPresenter.InitCampaign1();
            fboPresenter.Run();
            headerPresenter.LoadPlayer(player);
            careerPresenter.ShowPilotInfos(player);
            this.financePresenter.LoadFinance();
            staffPresenter.GetStaffManagers();
            staffPresenter.GetStaffPilots();
            staffPresenter.GetMarketManagers();
            staffPresenter.GetMarketPilots();
            staffPresenter.LoadFALog();
            staffPresenter.LoadManagerLog();
            staffPresenter.LoadPilotLog();
            this.logPresenter.getFlightLogGrid();
            this.logPresenter.GetJobLogGrid();
            qualificationPresenter.GetQualificationMarket();
            airlinePresenter.ResetHubInfos();
            this.manageLicense();
            // The FBO list is reloaded without the flag (emptied for a profile without an airline)
            // and the panel for creating a new airline is shown. Company and PracticeMode profiles,
            // the ones that hold an airline, fill in the airline info, which hides that panel when
            // they have one.
            this.fboPresenter.ReloadFBO(false);
            this.fboPresenter.Run();
            this.airlinePresenter.ShowNewAirlinePanel();
            if (player.ProfilMode == EGamePlayMode.Company || player.ProfilMode == EGamePlayMode.PracticeMode)
            {
                this.SetAirlineInfos();
            }
            this.missionPresenter.SetRunwayFilters(settings);
            // Worker profiles get no wreck; their briefing map has the wreck icon removed instead.
            if (!player.Worker)
                this.LoadWreck();
            else
                this.briefingMapPresenter.RemoveWreckIcon();
            // Finishes by building the briefing and showing the mission panel, which sets
            // currentPanel to Mission.
            this.GenerateBriefing();
            this.ShowMissionPanel();
            AddLog(new Log("Awaiting MSFS connection...", ELogType.Info));
        }

        public void ManageUpdates()
        {
        }

        /// <summary>
        /// At startup, a stored default pilot (any value other than -1) is selected directly and no
        /// dialog is shown. Otherwise the login dialog opens modally, with its presenter wired to
        /// this controller through the constructor.
        /// </summary>
        public void ShowLoginView(bool startup = true)
        {
            if (startup)
            {
                int defaultPilot = Core.Model.Player.GetDefaultPilot();
                if (defaultPilot != -1)
                {
                    SetPlayerId(defaultPilot);
                    return;
                }
            }
            ViewLogin viewLogin = new ViewLogin(startup);
            new ViewLoginPresenter(viewLogin, this);
            viewLogin.ShowDialog();
        }

        public Plane GetCurrentPlane()
        {
            return currentPlane;
        }

        public string GetCurrentMSFSPlane()
        {
            return currentMSFSPlane;
        }

        public string GetCurrentSubmittedPlane()
        {
            return currentSubmittedPlane;
        }

        public string GetCurrentMSFSLocation()
        {
            return currentMSFSLocation;
        }

        public StaffPilot GetCurrentStaffPilot()
        {
            return currentStaffPilot;
        }

        public StaffManager GetCurrentStaffManager()
        {
            return currentStaffManager;
        }

        public StaffFlightAttendant GetCurrentFAManager()
        {
            return currentStaffFA;
        }

        public MissionController GetMissionController()
        {
            return missionController;
        }

        public Wreck GetWreck()
        {
            return currentWreck;
        }

        public void SetWreck(Wreck wreck)
        {
            currentWreck = wreck;
        }

        public Player GetPlayer()
        {
            return player;
        }

        public Settings GetSettings()
        {
            return settings;
        }

        public FBO GetCurrentFBO()
        {
            return currentFBO;
        }

        public List<InformationBox> GetInformationBoxList()
        {
            return informationBoxList;
        }

        /// <summary>
        /// Returns the goal last stored through SetDailyGoal, which manageDailyGoal calls after
        /// building the goal from the server.
        /// </summary>
        public DailyGoal GetDailyGoal()
        {
            return dailyGoals;
        }

        public void SetDailyGoal(DailyGoal dg)
        {
            dailyGoals = dg;
        }

        public void SetCurrentAircraft(Plane plane)
        {
            currentPlane = plane;
        }

        public void SetCurrentMSFSLocation(string ICAO)
        {
            currentMSFSLocation = ICAO;
        }

        /// <summary>
        /// Updates the "never show again" flag for one panel's information box. With SaveInDB, it
        /// looks up the stored row for the player and panel, creates and appends a row if none
        /// exists, or else saves the new flag and copies it onto matching in-memory entries.
        /// Without SaveInDB, only existing in-memory entries change; if none matches the panel,
        /// nothing is added.
        /// </summary>
        public void SetInformationBoxList(EPanel panel, bool status, bool SaveInDB = true)
        {
            if (SaveInDB)
            {
                InformationBox informationBoxDB = InformationBox.GetInformationBox(player.Id, panel);
                if (informationBoxDB == null)
                {
                    InformationBox informationBox = new InformationBox(player.Id, panel, status);
                    informationBox.Add();
                    informationBoxList.Add(informationBox);
                }
                else
                {
                    informationBoxDB.NeverShowAgain = status;
                    informationBoxDB.Save();
                    foreach (InformationBox informationBoxCurrent in informationBoxList)
                    {
                        if (informationBoxCurrent.Panel == informationBoxDB.Panel)
                        {
                            informationBoxCurrent.NeverShowAgain = informationBoxDB.NeverShowAgain;
                        }
                    }
                }
            }
            else
            {
                foreach (InformationBox informationBox in informationBoxList)
                {
                    if (informationBox.Panel == panel)
                    {
                        informationBox.NeverShowAgain = status;
                    }
                }
            }
        }

        public void UpdateHeader()
        {
            headerPresenter.Update(currentPanel);
        }

        /// <summary>
        /// Persists the player before redrawing, so the header shows saved values. The career panel
        /// is refreshed only when onlyHeader is false.
        /// </summary>
        public void RefreshPlayer(bool onlyHeader = false)
        {
            player.Save();
            headerPresenter.LoadPlayer(player);
            if (!onlyHeader)
            {
                careerPresenter.ShowPilotInfos(player);
            }
        }

        public void SetCustomLog(string title, string text)
        {
            headerPresenter.SetCustomLog(title, text);
        }

        public void NotificateNews(int number)
        {
            headerPresenter.NotificateNews(number);
        }

        /// <summary>
        /// Changing the sub-panel also clears the stored MSFS plane string.
        /// </summary>
        public void SetSubPanel(ESubPanel subPanel)
        {
            currentSubPanel = subPanel;
            currentMSFSPlane = "";
        }

        public ESubPanel GetSubPanel()
        {
            return currentSubPanel;
        }

        /// <summary>
        /// Steps forward through a fixed sequence: Mission goes to Hangar, and both Hangar and
        /// Market go to Briefing. Any other panel does nothing. The menu buttons are updated here
        /// because ShowHangarPanel and ShowBriefingPanel do not update them.
        /// </summary>
        public void NextPanel()
        {
            switch (currentPanel)
            {
                case EPanel.Mission:
                    {
                        ShowHangarPanel();
                        menuPresenter.UpdateButtons(EPanel.Hangar);
                    }
                    break;
                case EPanel.Hangar:
                    {
                        ShowBriefingPanel();
                        menuPresenter.UpdateButtons(EPanel.Briefing);
                    }
                    break;
                case EPanel.Market:
                    {
                        ShowBriefingPanel();
                        menuPresenter.UpdateButtons(EPanel.Briefing);
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns to lastPanel. Because every ShowXxxPanel call overwrites lastPanel, going back
        /// twice toggles between the same two panels. Campaign shows nothing, and panels without a
        /// case, such as Qualification and Freelance, fall back to Mission.
        /// </summary>
        public void GoToPreviousPanel()
        {
            switch (lastPanel)
            {
                case EPanel.Mission:
                    ShowMissionPanel();
                    break;
                case EPanel.Airline:
                    ShowAirlinePanel();
                    break;
                case EPanel.Briefing:
                    ShowBriefingPanel();
                    break;
                case EPanel.Career:
                    ShowCareerPanel();
                    break;
                case EPanel.Finance:
                    ShowFinancePanel();
                    break;
                case EPanel.FlightsLog:
                    ShowLogPanel();
                    break;
                case EPanel.Hangar:
                    ShowHangarPanel();
                    break;
                case EPanel.Market:
                    ShowGoodMarket();
                    break;
                case EPanel.PlaneMarket:
                    ShowPlaneMarketPanel();
                    break;
                case EPanel.Settings:
                    ShowSettingPanel();
                    break;
                case EPanel.Staff:
                    ShowStaffPanel();
                    break;
                case EPanel.Store:
                    ShowStorePanel();
                    break;
                case EPanel.Campaign:
                    break;
                default:
                    ShowMissionPanel();
                    break;
            }
            // Runs after the switch so the buttons match whichever panel is now current, or the
            // unchanged one for Campaign.
            menuPresenter.UpdateButtons(currentPanel);
        }

        public EPanel GetActivePanel()
        {
            return currentPanel;
        }


        /// <summary>
        /// UI update
        /// </summary>
        public void ShowMissionPanel()
        {
            HideAllPanels();
            _view.ShowMissionPanel();
            _view.ShowPlaneSlider();
            missionPresenter.Started();
            missionMapPresenter.Started();
            // lastPanel must be copied before currentPanel is overwritten, otherwise
            // GoToPreviousPanel would return to the panel being opened.
            lastPanel = currentPanel;
            currentPanel = EPanel.Mission;
            UpdateHeader();
            menuPresenter.UpdateButtons(currentPanel);
        }

        public void ShowAirlinePanel()
        {
            HideAllPanels();
            HidePlaneSlider();
            _view.ShowAirlinePanel();
            _view.ShowFboSlider();
            airlinePresenter.Started();
            airlineMapPresenter.Started();
            lastPanel = currentPanel;
            currentPanel = EPanel.Airline;
            UpdateHeader();

            // Airline routes are drawn and the airline controls enabled only when an FBO is
            // selected. This panel does not update the menu buttons itself.
            FBO tempFbo = GetCurrentFBO();
            if (tempFbo != null)
            {
                airlineMapPresenter.ShowAllLinesOnMap(tempFbo);
                fboPresenter.ActivateAirlineUI(true);
            }

            ShowNearbyAirportsOnMap();
        }

        public void ShowHangarPanel()
        {
            HideAllPanels();
            _view.ShowHangarPanel();
            _view.ShowPlaneSlider();
            lastPanel = currentPanel;
            currentPanel = EPanel.Hangar;
            UpdateHeader();
            hangarPresenter.Started();
        }

        public void ShowBriefingPanel()
        {
            HideAllPanels();
            HidePlaneSlider();
            _view.ShowBrieffingPanel();
            lastPanel = currentPanel;
            currentPanel = EPanel.Briefing;
            // The header update and briefing start run when there is no mission controller, or
            // when its plane is neither shared nor rented. A controller whose Plane is null skips
            // both.
            if (missionController == null || (missionController != null && missionController.Plane != null && missionController.Plane.Source != EPlaneSourceType.shared & missionController.Plane.Source != EPlaneSourceType.rented))
            {
                UpdateHeader();
                briefingPresenter.Started();
            }

            // The map zooms to fit the freelance job's departure and arrival when a job exists,
            // otherwise to the player's plane. With neither, the view is left unchanged.
            if (GetFreelanceJob() != null)
            {
                Job tempJob = GetFreelanceJob();
                // On montre la trajectoire avec les zooms qui vont bien
                briefingMapPresenter.SetSmartView(new List<Location> { tempJob.DepartureLocation, tempJob.ArrivalLocation });
            }
            else if (player.Plane != null)
            {
                briefingMapPresenter.SetSmartView(player.Plane);
            }

            ShowNearbyAirportsOnMap();
        }

        public void ShowGoodMarket()
        {
            HideAllPanels();
            _view.ShowGoodMarketPanel();
            _view.ShowPlaneSlider();
            lastPanel = currentPanel;
            currentPanel = EPanel.Market;
            // Airport display is switched on again on every visit, in case it was turned off
            // elsewhere.
            this.goodMarketMapPresenter.ShowAirports = true;
            goodMarketPresenter.Started();
            goodMarketMapPresenter.Started();
            UpdateHeader();
        }

        public void ShowCareerPanel()
        {
            HideAllPanels();
            HidePlaneSlider();
            _view.ShowCareerPanel();
            lastPanel = currentPanel;
            currentPanel = EPanel.Career;
            careerPresenter.Started();
            UpdateHeader();
        }

        public void ShowCampaignPanel()
        {
            HideAllPanels();
            HidePlaneSlider();
            _view.ShowCampaignPanel();
            lastPanel = currentPanel;
            currentPanel = EPanel.Campaign;
            campaignPresenter.Started();
            UpdateHeader();
        }

        public void ShowQualificationPanel()
        {
            HideAllPanels();
            HidePlaneSlider();
            lastPanel = currentPanel;
            currentPanel = EPanel.Qualification;
            // Unlike the other panels, the presenter is started before its view is shown.
            qualificationPresenter.Started();
            _view.ShowQualificationPanel();
            UpdateHeader();
        }

        public void ShowPlaneMarketPanel()
        {
            HideAllPanels();
            HidePlaneSlider();
            _view.ShowPlaneMarketPanel();
            lastPanel = currentPanel;
            currentPanel = EPanel.PlaneMarket;
            planeMarketPresenter.Started();
            UpdateHeader();
        }

        public void ShowFinancePanel()
        {
            HideAllPanels();
            HidePlaneSlider();
            _view.ShowFinancePanel();
            lastPanel = currentPanel;
            currentPanel = EPanel.Finance;
            financePresenter.Started();
            UpdateHeader();
        }

        public void ShowLogPanel()
        {
            HideAllPanels();
            HidePlaneSlider();
            _view.ShowLogPanel();
            lastPanel = currentPanel;
            currentPanel = EPanel.FlightsLog;
            logPresenter.Started();
            UpdateHeader();
        }

        public void ShowStaffPanel()
        {
            HideAllPanels();
            HidePlaneSlider();
            _view.ShowStaffPanel();
            lastPanel = currentPanel;
            currentPanel = EPanel.Staff;
            staffPresenter.Started();
            UpdateHeader();
        }

        public void ShowSettingPanel()
        {
            HideAllPanels();
            HidePlaneSlider();
            _view.ShowSettingsPanel();
            lastPanel = currentPanel;
            currentPanel = EPanel.Settings;
            settingsPresenter.Started();
            UpdateHeader();
        }

        public void ShowStorePanel()
        {
            HideAllPanels();
            HidePlaneSlider();
            _view.ShowStorePanel();
            lastPanel = currentPanel;
            currentPanel = EPanel.Store;
            storePresenter.Started();
            UpdateHeader();
        }

        public void ShowFreelancePanel()
        {
            // Any sub-panel other than Freelance or Community is reset to Freelance before the
            // panel opens.
            if (currentSubPanel != ESubPanel.Freelance & currentSubPanel != ESubPanel.Community) currentSubPanel = ESubPanel.Freelance; //Par défaut on montre l'onglet event

            HideAllPanels();
            HidePlaneSlider();
            _view.ShowFreelancePanel();

            // The community fetch starts without waiting, so Started below can run before the
            // event is set or closed on the freelance presenter.
            ManageCommunity();
            lastPanel = currentPanel;
            currentPanel = EPanel.Freelance;
            this.freelancePresenter.Started();
            UpdateHeader();
        }

        public void HideAllPanels()
        {
            _view.HideAllPanels();
        }

        public void HidePlaneSlider()
        {
            _view.HidePlaneSlider();
        }

        public void LaunchAiJobs(int id)
        {
            staffPresenter.FlyAiPilotJobs(id);
        }

        public void UpdateSliderPlaneUI(Plane plane)
        {
            planePresenter.UpdateSliderPlaneUI(plane);
        }

        //This only calls Hangar.LoadPlayerHangar(player) to not create too much cross-dependencies
        public Hangar LoadHangar()
        {
            return Hangar.LoadPlayerHangar(player);
        }
    }
}
