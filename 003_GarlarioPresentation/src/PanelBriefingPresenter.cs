/*
 * Mediates between the briefing panel view and the application controller. View events arrive
 * through the public methods, which either forward to the controller or read player, plane, job
 * and settings data and push formatted results back to the view. Started and Update build the
 * briefing, choosing a view overload by how many jobs the current plane carries, while
 * SelectedJobChanged fills in mission and airport details for one job. The status-bar methods turn
 * location, aircraft and payload comparisons into text plus colour flags, and share one nullable
 * ready flag so that their log lines fire on a change of state rather than on every refresh.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public class PanelBriefingPresenter : IPanelBriefingPresenter, IPresenter<IPanelBriefing>
    {
        private readonly IPanelBriefing _view;
        private readonly IApplicationController _appController;
        public IPanelBriefing View
        {
            get => _view;
        }

        /// <summary>
        /// Id of the plane the briefing was last generated for. It starts at -1, so the first
        /// Started call with a plane whose Id is not -1 generates. For example, selecting plane 7
        /// generates and stores 7, and a later Started with plane 7 skips regeneration.
        /// </summary>
        private int currentPlane = -1;

        private StaffFlightAttendant FA1 = null;
        private StaffFlightAttendant FA2 = null;

        /// <summary>
        /// Readiness state shared by UpdateStatusBar, UpdateStatusBarCommunity and
        /// UpdatePayloadStatusBar. It is null before any check, false after a mismatch was logged,
        /// and true once matched. Log lines come from transitions between these states, so repeated
        /// refreshes in one state stay silent.
        /// </summary>
        private bool? ready = null;

        /// <summary>
        /// Setting the view's Presenter links the pair both ways, so the view can call back into
        /// this presenter as soon as construction finishes.
        /// </summary>
        public PanelBriefingPresenter(IPanelBriefing view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            _view.Presenter = this;
        }

        public void Run()
        {
        }

        /// <summary>
        /// With no plane nothing is regenerated here, and with the same plane the existing briefing
        /// is kept. Afterwards the information box opens once if any Briefing entry lacks
        /// NeverShowAgain; the break stops a second box when several entries match.
        /// </summary>
        public void Started()
        {
            if (_appController.GetPlayer().Plane != null)
            {
                if (_appController.GetPlayer().Plane.Id != currentPlane)
                {
                    _appController.GenerateBriefing();
                    currentPlane = _appController.GetPlayer().Plane.Id;
                }
            }
            List<InformationBox> informationBoxList = GetInformationBoxList();

            foreach (InformationBox box in informationBoxList)
            {
                if (box.Panel == EPanel.Briefing && !box.NeverShowAgain)
                {
                    _view.ShowInformationBox();
                    break;
                }
            }
        }

        public void SelectedJobChanged(int selectedJobId)
        {
            // The whole method, job lookup included, does nothing while the player has no plane,
            // because the airport info calls pass that plane to the view.
            if (_appController.GetPlayer().Plane != null)
            {
                Job job = Job.GetJob(selectedJobId);
                // An unknown job id leaves the view as it was.
                if (job == null)
                {
                    return;
                }
                _view.ShowMissionBriefing(job);
                // Shows the arrival airport unless the job is a drop zone, or a campaign job whose
                // arrival names a zone.
                if (!(job.IsDropzone() || job.Type == EJobType.Campaign) || (job.Type == EJobType.Campaign && !job.Arrival.Contains("Zone")))
                {
                    // Contains is an ordinal, case-sensitive test, so only "Zone" in that exact
                    // case counts. By the second half of the test, a campaign job that is also a
                    // drop zone still shows its arrival when the arrival lacks "Zone".
                    _view.ShowAirportInfo(Airport.GetAirport(job.Arrival, _appController.GetSettings().IsMSFS2024), _appController.GetPlayer().Plane);
                }
                // SAR jobs also get their departure airport shown, called after any arrival panel
                // above.
                if (job.Type == EJobType.Sar)
                {
                    _view.ShowAirportInfo(Airport.GetAirport(job.Departure, _appController.GetSettings().IsMSFS2024), _appController.GetPlayer().Plane);
                }

                // The controller receives the job only after the view has been filled.
                _appController.AddBriefingJobLine(job);
            }
        }

        public void AddLog(Log log)
        {
            _view.AddLog(log);
        }

        public void Update(Plane plane)
        {
            generateBriefing(plane);
        }

        /// <summary>
        /// Passes true as the third argument, where the normal one-job path in generateBriefing
        /// passes false. Without a plane nothing happens.
        /// </summary>
        public void GenerateFreelanceBriefing(Job job, Plane plane)
        {
            if (plane != null)
            {
                _view.GenerateBriefing(job, plane, true);
                _view.ShowMissionBriefing(job);
            }
        }

        /// <summary>
        /// Chooses the view overload by state. No plane gives an empty briefing plus the no-plane
        /// notice; zero jobs gives the plane only; one job gives that job with the flag false; two
        /// or more jobs pass the whole list.
        /// </summary>
        private void generateBriefing(Plane plane)
        {
            // Runs on every path, including the no-plane one.
            HideCancelFreelanceButton();

            if (plane == null)
            {
                _view.GenerateBriefing();
                _view.ShowNoPlaneSelected();
            }
            else
            {
                _view.HideNoPlaneSelected();
                List<Job> jobs = plane.GetJobs();
                if (jobs.Count == 0)
                {
                    _view.GenerateBriefing(plane);
                }
                else if (jobs.Count == 1)
                {
                    _view.GenerateBriefing(jobs[0], plane, false);
                }
                else
                {
                    _view.GenerateBriefing(jobs, plane);
                }
            }
        }

        /// <summary>
        /// Location and plane flags are fixed to true, so only payload can show as unmatched. The
        /// title fills the location slot and the payload text the type slot; ready is not touched.
        /// </summary>
        public void UpdateStatusBarCampaign(string icao, string airportIcao, string title, string name, double totalPayload, double payloadInPlayerPlane)
        {
            string statusLocation;
            string typeLocation;
            bool colorLocation = true;
            bool colorPlane = true;
            bool colorPayload = false;

            statusLocation = title;

            // One-pound tolerance. For example, payloadInPlayerPlane 1000 and totalPayload 999.4
            // give 999.4 >= 999, a match shown as "1000lbs (999lbs)". With totalPayload 900 the
            // text is "1000lbs (missing: 100lbs)".
            if (totalPayload >= payloadInPlayerPlane - 1)
            {
                typeLocation = payloadInPlayerPlane.ToString() + "lbs (" + ((int)(totalPayload)).ToString() + "lbs)";
                colorPayload = true;
            }
            else
            {
                typeLocation = payloadInPlayerPlane.ToString() + "lbs (missing: " + Math.Abs((int)payloadInPlayerPlane - (int)totalPayload).ToString() + "lbs)";
                colorPayload = false;
            }
            _view.UpdateMatchingBar(icao, statusLocation, typeLocation, colorLocation, colorPlane, colorPayload);
        }

        /// <summary>
        /// All three flags are true and the type text is fixed, so freelance mode always shows a
        /// fully matched bar carrying the title.
        /// </summary>
        public void UpdateStatusBarFreelance(string icao, string airportIcao, string title, string name, double totalPayload, double payloadInPlayerPlane)
        {
            string statusLocation = title;
            string typeLocation = "Freelance Mode";
            bool colorLocation = true;
            bool colorPlane = true;
            bool colorPayload = true;

            statusLocation = title;
            _view.UpdateMatchingBar(icao, statusLocation, typeLocation, colorLocation, colorPlane, colorPayload);
        }

        /// <summary>
        /// Builds the three matching texts. Only location and plane feed the ready flag; the
        /// payload colour is shown but is not part of readiness.
        /// </summary>
        public void UpdateStatusBar(string icao, string airportIcao, string title, string name, double totalPayload, double payloadInPlayerPlane, bool planeMatched)
        {
            string statusLocation, statusPlane, typePayload;
            bool colorLocation;

            // Exact, case-sensitive compare. On a mismatch the text puts airportIcao first and
            // icao in brackets; for example, airportIcao KJFK with icao KLAX gives "KJFK (KLAX)".
            if (icao == airportIcao)
            {
                statusLocation = icao;
                colorLocation = true;
            }
            else
            {
                statusLocation = airportIcao + " (" + icao + ")";
                colorLocation = false;
            }

            bool colorPlane;

            // A matched plane shows its title, an unmatched one its name.
            if (planeMatched)
            {
                statusPlane = title;
                colorPlane = true;
            }
            else
            {
                statusPlane = name;
                colorPlane = false;
            }

            bool colorPayload;

            if (totalPayload >= (payloadInPlayerPlane - 1))
            {
                typePayload = payloadInPlayerPlane.ToString() + "lbs (" + ((int)(totalPayload)).ToString() + "lbs)";
                colorPayload = true;
            }
            else
            {
                typePayload = payloadInPlayerPlane.ToString() + "lbs (missing: " + Math.Abs((int)payloadInPlayerPlane - (int)totalPayload).ToString() + "lbs)";
                colorPayload = false;
            }

            // Logs the waiting message only when moving from null or true to false, so it appears
            // once per mismatch spell.
            if ((colorPlane == false || colorLocation == false) && (ready == null || ready == true))
            {
                _appController.AddLog(new Log("Waiting for matching plane and location.", ELogType.Info));
                ready = false;
            }
            else if (colorPlane == true && colorLocation == true && ready == false || ready == null)
            {
                ready = true;
            }

            _view.UpdateMatchingBar(statusLocation, statusPlane, typePayload, colorLocation, colorPlane, colorPayload);
        }

        /// <summary>
        /// The aircraft is always reported OK, so readiness rests on location and payload. Payload
        /// needs maxPayload strictly above jobCommunityWeight; for example, 5000 against 5000 shows
        /// "Max payload &lt; job weight".
        /// </summary>
        public void UpdateStatusBarCommunity(string icao, string jobDeparture, string currentMSFSAircraftqQalif, string catToFly, double maxPayload, double jobCommunityWeight)
        {
            string statusLocation, statusPlane, typePayload;
            bool colorLocation, colorPlane;
            bool colorPayload = false;

            statusPlane = "Aircraft OK";

            if (icao == jobDeparture)
            {
                statusLocation = icao;
                colorLocation = true;
            }
            else
            {
                statusLocation = jobDeparture + " (" + icao + ")";
                colorLocation = false;
            }

            colorPlane = true;

            if (maxPayload > jobCommunityWeight)
            {
                typePayload = "Payload OK";
                colorPayload = true;
            }
            else
            {
                typePayload = "Max payload < job weight";
                colorPayload = false;
            }

            // Same transition rule as UpdateStatusBar, with payload added to the conditions.
            if ((colorPlane == false || colorLocation == false || colorPayload == false) && (ready == null || ready == true))
            {
                _appController.AddLog(new Log("Waiting for matching plane and/or location.", ELogType.Info));
                ready = false;
            }
            else if (colorPlane == true && colorLocation == true && colorPayload == true && ready == false || ready == null)
            {
                ready = true;
            }

            _view.UpdateMatchingBar(icao, statusPlane, typePayload, colorLocation, colorPlane, colorPayload);
        }

        /// <summary>
        /// Same location comparison and text as UpdateStatusBar, sent to the airport-only bar
        /// without touching ready.
        /// </summary>
        public void UpdateStatusBarIcao(string icao, string airportIcao)
        {
            string statusLocation;
            bool colorLocation;

            if (icao == airportIcao)
            {
                statusLocation = icao;
                colorLocation = true;
            }
            else
            {
                statusLocation = airportIcao + " (" + icao + ")";
                colorLocation = false;
            }

            _view.UpdateAirportMatchingBar(statusLocation, colorLocation);
        }

        /// <summary>
        /// Compares truncated values, so fractions are ignored. For example, scPayload 1200.7 and
        /// totalPayload 1200.2 compare as 1200 &gt;= 1200 and, after rounding, show "1200lbs
        /// (1201lbs)". While ready is still null neither XP message is logged and ready stays null.
        /// </summary>
        public void UpdatePayloadStatusBar(double scPayload, double totalPayload)
        {
            string statusLocation;
            bool colorLocation;
            if ((int)scPayload >= (int)totalPayload)
            {
                statusLocation = Math.Round(totalPayload).ToString() + "lbs (" + Math.Round(scPayload).ToString() + "lbs)";
                colorLocation = true;
                if (ready == false)
                {
                    ready = true;
                    _appController.AddLog(new Log("Payload Matching. Payload realism XP granted at the end of the flight.", ELogType.Success));
                }
            }
            else
            {
                // The missing amount is the rounded absolute difference. For example, scPayload
                // 800 and totalPayload 1000 give "1000lbs (missing: 200lbs)".
                statusLocation = Math.Round(totalPayload).ToString() + "lbs (missing: " + Math.Abs(Math.Round(scPayload - totalPayload)).ToString() + "lbs)";
                colorLocation = false;
                if (ready == true)
                {
                    ready = false;
                    _appController.AddLog(new Log("Missing payload. No bonus XP granted.", ELogType.Info));
                }
            }

            _view.UpdatePayloadMatchingBar(statusLocation, colorLocation);
        }

        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        public void ClearLogs()
        {
            _view.CleanLogs();
        }

        public void SetMapMode(bool mapSat)
        {
            _appController.SetMapMode(mapSat);
        }

        public void SetCenterMode(bool mapCenter)
        {
            _appController.SetBrieffingMapCenter(mapCenter);
        }

        public void ShowNearbyAirportsOnMap()
        {
            _appController.ShowNearbyAirportsOnMap();
        }

        public void SetOtherAirportButton(bool status)
        {
            _appController.SetOtherAirportButton(status);
        }

        public void SetAirportsButton(bool status)
        {
            _view.SetAirportsButton(status);
        }

        public void SetMapCenterButton(bool status)
        {
            _view.SetMapCenterButton(status);
        }

        public void ActionButton()
        {
            _appController.ActionButton();
        }

        public List<Log> GetLogs()
        {
            return _view.GetLogs();
        }

        public void ReCropRegion()
        {
            _view.ReCropRegion();
        }

        public void ShowJobFreelanceOnMap(Job job)
        {
            _appController.AddBriefingJobLine(job);
        }

        public void CancelFreelanceJob()
        {
            _appController.ResetMission();
        }

        public void HideCancelFreelanceButton()
        {
            _view.HideCancelFreelanceButton();
        }

        /// <summary>
        /// Forwards the status with true as the controller's last argument.
        /// </summary>
        public void SetInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, status, true);
        }

        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }

        /// <summary>
        /// Sends status true, whatever status is passed, with false as the last argument.
        /// </summary>
        public void HideInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, true, false);
        }

        public void SetActionAvailable(bool v)
        {
            _view.SetActionAvailable(v);
        }

        public void FADrinkButton()
        {
            _appController.FADrinkButton();
        }

        public void FAMealButton()
        {
            _appController.FAMealButton();
        }

        public void FASleepButton()
        {
            _appController.FASleepButton();
        }

        public void FAMovieButton()
        {
            _appController.FAMovieButton();
        }

        public void FASecuButton()
        {
            _appController.FASecuButton();
        }

        public void UpdateFAAvailableUI(int fAAvailaible)
        {
            _view.UpdateFAAvailableUI(fAAvailaible);
        }

        public void SetMapType(EMapType mapType)
        {
            _view.SetMapType(mapType);
        }

        public void UpdatePaxSatisfactionUI(int paxSatisfaction)
        {
            _view.UpdatePaxSatisfactionUI(paxSatisfaction);
        }

        public void UpdatePaxStatusUI(EPaxStatus paxStatus, EPaxStatus oldStatus = EPaxStatus.None)
        {
            _view.UpdatePaxStatusUI(paxStatus, oldStatus);
        }

        public void RemovePax(Job job)
        {
            _view.RemovePax(job);
        }

        public void GeneratePax(Job job)
        {
            _view.GeneratePax(job);
        }

        public void UpdateSatisfactionTendance(int tendance)
        {
            _view.UpdateSatisfactionTendance(tendance);
        }
        public Settings GetSettings()
        {
            return _appController.GetSettings();
        }

        public void ResetPaxGrid()
        {
            _view.ResetPaxGrid();
        }
    }
}
