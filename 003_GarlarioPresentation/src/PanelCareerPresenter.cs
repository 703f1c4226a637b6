/*
 * Backs the career panel by answering the view's requests for pilot statistics. It queries flight
 * and job logs for the current player and hands the results to the view's setters. It also runs
 * two player edits: moving the pilot to another airport for a fee, and changing callsign and
 * avatar, each applied only after a confirmation dialog returns OK. The dated statistics methods
 * turn a period label into a start time and query from then to now, while the undated ones read
 * all logs filtered by the IsMSFS2024 setting. The move relies on CalculateMovingPilotCost for
 * both the fee and the distance shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;

namespace Garlario.Presentation
{
    public class PanelCareerPresenter : IPanelCareerPresenter, IPresenter<IPanelCareer>
    {
        private readonly IPanelCareer _view;
        private readonly IApplicationController _appController;

        public IPanelCareer View
        {
            get => _view;
        }

        public PanelCareerPresenter(IPanelCareer view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            _view.Presenter = this;
        }

        public void Run()
        {
        }

        public void Started()
        {
            List<InformationBox> informationBoxList = GetInformationBoxList();

            foreach (InformationBox box in informationBoxList)
            {
                if (box.Panel == EPanel.Career && !box.NeverShowAgain)
                {
                    _view.ShowInformationBox();
                    break;
                }
            }
        }

        public void ShowPilotInfos(Player pilot)
        {
            _view.SetPilotInfos(pilot);
        }

        /// <summary>
        /// Period labels map to a start time: "Last day" is 24 h back, "Last week" 168 h, "Last
        /// month" 720 h (30 days, not a calendar month) and "All" 20 years. Any other label leaves
        /// fromDate at the current time, a window of no length. toDate is passed to the query
        /// before fromDate.
        /// </summary>
        public void getMissionTypeStatsBetweenDates(string dateType)
        {
            var toDate = DateTime.Now;
            var fromDate = DateTime.Now;

            if (dateType == "Last day")
            {
                fromDate = DateTime.Now.AddHours(-24);
            }
            else if (dateType == "Last week")
            {
                fromDate = DateTime.Now.AddHours(-24 * 7);
            }
            else if (dateType == "Last month")
            {
                fromDate = DateTime.Now.AddHours(-24 * 30);
            }
            else if (dateType == "All")
            {
                fromDate = DateTime.Now.AddYears(-20);
            }
            Dictionary<int, int> mostFlownMissionsBetween2Dates = JobLog.GetMostFlownMissionsBetween2Dates(toDate, fromDate, _appController.GetPlayer().Id);
            _view.setMissionTypeStats(mostFlownMissionsBetween2Dates);
        }

        /// <summary>
        /// Same period mapping as getMissionTypeStatsBetweenDates. Unlike getLandingFpmStats, the
        /// dated query takes no IsMSFS2024 flag.
        /// </summary>
        public void getLandingFpmStatsBetweenDates(string dateType)
        {
            var toDate = DateTime.Now;
            var fromDate = DateTime.Now;

            if (dateType == "Last day")
            {
                fromDate = DateTime.Now.AddHours(-24);
            }
            else if (dateType == "Last week")
            {
                fromDate = DateTime.Now.AddHours(-24 * 7);
            }
            else if (dateType == "Last month")
            {
                fromDate = DateTime.Now.AddHours(-24 * 30);
            }
            else if (dateType == "All")
            {
                fromDate = DateTime.Now.AddYears(-20);
            }


            List<FlightLog> flightLogs = FlightLog.GetFlightsLogsBetween2Dates(toDate, fromDate, _appController.GetPlayer().Id);
            _view.setLandingFpmStats(flightLogs);
        }

        /// <summary>
        /// Reads every flight log of the player for the current IsMSFS2024 setting, with no date
        /// bound.
        /// </summary>
        public void getLandingFpmStats()
        {
            Settings settings = _appController.GetSettings();

            List<FlightLog> flightLogs = FlightLog.GetFlightsLogs(_appController.GetPlayer().Id, settings.IsMSFS2024);
            _view.setLandingFpmStats(flightLogs);
        }

        /// <summary>
        /// Same period mapping; the job logs go to the view unchanged.
        /// </summary>
        public void getRewardStatsBetweenDates(string dateType)
        {
            var toDate = DateTime.Now;
            var fromDate = DateTime.Now;
            
            if (dateType == "Last day")
            {
                fromDate = DateTime.Now.AddHours(-24);
            }
            else if (dateType == "Last week")
            {
                fromDate = DateTime.Now.AddHours(-24 * 7);
            }
            else if (dateType == "Last month")
            {
                fromDate = DateTime.Now.AddHours(-24 * 30);
            }
            else if (dateType == "All")
            {
                fromDate = DateTime.Now.AddYears(-20);
            }

            List<JobLog> jobLogsList = JobLog.GetJobLogsBetween2Dates(toDate, fromDate, _appController.GetPlayer().Id);

            _view.setRewardStats(jobLogsList);
        }


        public void GetMostFlownPlane()
        {
            int mostFlownPlane = FlightLog.GetMostUsedPlane(_appController.GetPlayer().Id);


            //Check if mostFlownPlane is not 0 or -1 since it can be if no plane has been used
            if (mostFlownPlane != 0 && mostFlownPlane != -1)
            {
                // Builds a Plane from the id for the view. Without a usable id the view receives
                // null and has to handle it.
                Plane mostFlownPlanePlane = new Plane(mostFlownPlane);
                _view.SetMostFlownPlane(mostFlownPlanePlane);
            }
            else
            {
                _view.SetMostFlownPlane(null);
            }
        }

        public void GetMostFlownMission()
        {
            EJobType mostFlownMission = JobLog.GetMostFlownMission(_appController.GetPlayer().Id);

            _view.SetMostFlownMission(mostFlownMission);
        }

        /// <summary>
        /// Asks for 10 plane ids and builds two parallel lists, so planeCount[i] is the count for
        /// mostFlownPlanesPlane[i]. Each id costs one extra count query. With no ids both lists
        /// stay empty and the view is still called.
        /// </summary>
        public void GetMostFlownPlanesByLimit()
        {
            List<int> mostFlownPlanes = FlightLog.GetMostUsedPlanesByLimit(_appController.GetPlayer().Id, 10);
            List<Plane> mostFlownPlanesPlane = new List<Plane>();
            List<int> planeCount = new List<int>();

            //Check if mostFlownPlanes in not empty
            if (mostFlownPlanes.Count > 0)
            {
                foreach (int plane in mostFlownPlanes)
                {
                    Plane mostFlownPlanePlane = new Plane(plane);
                    planeCount.Add(FlightLog.GetPlaneCount(_appController.GetPlayer().Id, plane));
                    mostFlownPlanesPlane.Add(mostFlownPlanePlane);
                }
            }

            _view.SetMostFlownPlanesByLimit(mostFlownPlanesPlane, planeCount);
        }


        /// <summary>
        /// Ranked and counted over the chosen period. Both queries use the same toDate and
        /// fromDate, so the counts cover the same window as the ranking.
        /// </summary>
        public void GetMostFlownPlanesByLimitBetweenDates(string dateType)
        {
            var toDate = DateTime.Now;
            var fromDate = DateTime.Now;

            if (dateType == "Last day")
            {
                fromDate = DateTime.Now.AddHours(-24);
            }
            else if (dateType == "Last week")
            {
                fromDate = DateTime.Now.AddHours(-24 * 7);
            }
            else if (dateType == "Last month")
            {
                fromDate = DateTime.Now.AddHours(-24 * 30);
            }
            else if (dateType == "All")
            {
                fromDate = DateTime.Now.AddYears(-20);
            }

            List<int> mostFlownPlanes = FlightLog.GetMostUsedPlanesByLimitBetween2Dates(toDate, fromDate, _appController.GetPlayer().Id, 10);
            List<Plane> mostFlownPlanesPlane = new List<Plane>();
            List<int> planeCount = new List<int>();
            //Check if mostFlownPlanes in not empty
            if (mostFlownPlanes.Count > 0)
            {
                foreach (int plane in mostFlownPlanes)
                {
                    Plane mostFlownPlanePlane = new Plane(plane);
                    planeCount.Add(FlightLog.GetPlaneCountBetween2Dates(toDate, fromDate, _appController.GetPlayer().Id, plane));
                    mostFlownPlanesPlane.Add(mostFlownPlanePlane);
                }
            }

            _view.SetMostFlownPlanesByLimit(mostFlownPlanesPlane, planeCount);
        }

        /// <summary>
        /// Dated counterpart of getFlyTimeStats, using the same period mapping. This ranged query
        /// takes no IsMSFS2024 flag.
        /// </summary>
        public void getRewardFlyTimeBetweenDates(string dateType)
        {
            var toDate = DateTime.Now;
            var fromDate = DateTime.Now;

            if (dateType == "Last day")
            {
                fromDate = DateTime.Now.AddHours(-24);
            }
            else if (dateType == "Last week")
            {
                fromDate = DateTime.Now.AddHours(-24 * 7);
            }
            else if (dateType == "Last month")
            {
                fromDate = DateTime.Now.AddHours(-24 * 30);
            }
            else if (dateType == "All")
            {
                fromDate = DateTime.Now.AddYears(-20);
            }

            List<FlightLog> flightLogsList = FlightLog.GetFlightsLogsBetween2Dates(toDate, fromDate, _appController.GetPlayer().Id);

            _view.setFlyTimStats(flightLogsList);
        }

        /// <summary>
        /// Undated, reading all of the player's flight logs for the current IsMSFS2024 setting.
        /// </summary>
        public void getFlyTimeStats()
        {
            Settings settings = _appController.GetSettings();

            List<FlightLog> flightLogList = FlightLog.GetFlightsLogs(_appController.GetPlayer().Id, settings.IsMSFS2024);
            _view.setFlyTimStats(flightLogList);
        }

        public void getFlyDistanceStats()
        {
            Settings settings = _appController.GetSettings();

            List<FlightLog> flightLogList = FlightLog.GetFlightsLogs(_appController.GetPlayer().Id, settings.IsMSFS2024);
            _view.setFlyDistanceStats(flightLogList);
        }

        /// <summary>
        /// Dated counterpart of getFlyDistanceStats, using the same period mapping.
        /// </summary>
        public void getRewardDistanceBetweenDates(string dateType)
        {
            var toDate = DateTime.Now;
            var fromDate = DateTime.Now;

            if (dateType == "Last day")
            {
                fromDate = DateTime.Now.AddHours(-24);
            }
            else if (dateType == "Last week")
            {
                fromDate = DateTime.Now.AddHours(-24 * 7);
            }
            else if (dateType == "Last month")
            {
                fromDate = DateTime.Now.AddHours(-24 * 30);
            }
            else if (dateType == "All")
            {
                fromDate = DateTime.Now.AddYears(-20);
            }
            List<FlightLog> flightLogsList = FlightLog.GetFlightsLogsBetween2Dates(toDate, fromDate, _appController.GetPlayer().Id);
          
            _view.setFlyDistanceStats(flightLogsList);
        }
        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        /// <summary>
        /// Loads the hangar anew on each call; nothing is kept in the presenter.
        /// </summary>
        public Hangar GetHangar()
        {
            Hangar hangar = Hangar.LoadPlayerHangar(_appController.GetPlayer());

            return hangar;
        }

        /// <summary>
        /// Returns (cost, distance in nm), both rounded to int by Convert.ToInt32, which rounds
        /// halves to even. Cost is (distance × 35 × 7 + 1 × 250 + jitter) / 10, where jitter is
        /// Rng.Random.Next(41) − 20. For example, 100 nm with zero jitter gives (24500 + 250) / 10
        /// = 2475. Because of the jitter, two calls for the same route can differ.
        /// </summary>
        public (int, int) CalculateMovingPilotCost(string dest)
        {
            Settings settings = _appController.GetSettings();

            int baseCost = 250;
            int costPerUnit = 35;
            int factor = 7;
            int regionPrice = 1;

            string destIcao = dest.ToUpper();
            Airport newAirport = Airport.GetAirport(destIcao, settings.IsMSFS2024);
            Player player = _appController.GetPlayer();
            Airport currAirport = Airport.GetAirport(player.Location, settings.IsMSFS2024);

            // An unknown or same-airport destination yields (0, 0). The null check comes first, so
            // a missing destination is never dereferenced.
            if (newAirport != null && newAirport.Ident != currAirport.Ident)
            {
                double distance = Geolocation.GetDistanceInNM(currAirport.Location, newAirport.Location);

                // From LFPG the move is free, but the real distance is still returned for the
                // dialog.
                if (player.Location == "LFPG")
                {
                    return (0, Convert.ToInt32(distance));
                }

                return (Convert.ToInt32((distance * costPerUnit * factor + regionPrice * baseCost + Rng.Random.Next(41) - 20d) / 10d), Convert.ToInt32(distance));
            }

            return (0, 0);
        }

        public void MovePilotToNewLocation(string dest)
        {
            Settings settings = _appController.GetSettings();

            string destIcao = dest.ToUpper();
            Airport newAirport = Airport.GetAirport(destIcao, settings.IsMSFS2024);
            Player player = _appController.GetPlayer();
            Airport currAirport = Airport.GetAirport(player.Location, settings.IsMSFS2024);

            // These checks repeat the ones in CalculateMovingPilotCost so the user sees a specific
            // message instead of a zero cost.
            if (newAirport == null)
            {
                _view.showDialogBox("Pilot", "Invalid airport ICAO", "", "", EDialogueType.Info);
                return;
            }
            if (newAirport.Ident == currAirport.Ident)
            {
                _view.showDialogBox("Pilot", "Destination must be different than pilot location", "", "", EDialogueType.Info);
                return;
            }

            (int cost, int distance) = CalculateMovingPilotCost(dest);
            // The reputation discount is truncated to int and subtracted. For example, cost 2475
            // with a factor of 0.1 gives 247, leaving 2228. The clamp below keeps a factor above 1
            // from producing a negative price.
            int reputationSale = (int)(cost * player.GetReputationSale());
            cost -= reputationSale;
            if (cost < 0)
                cost = 0;

            DialogResult result;

            // Cash is checked before the confirmation, so a player who can't pay sees only the
            // information dialog and nothing changes.
            if (player.Cash < cost)
            {
                result = _view.showDialogBox("Pilot moving", $"You don't have enough money to move your pilot.", Convertion.NumberToStringDollar(cost), "m_p_", EDialogueType.InfoWithImage);
                return;
            }

            result = _view.showDialogBox("Pilot moving", $"Do you really want to move your pilot to {newAirport.Ident} ({distance} n.m.)?", $"${cost.ToString()}", "header_cache", EDialogueType.QuestionWithImage);
            if (result == DialogResult.OK)
            {
                // Cash is reduced before AddFinanceLine, so the line records the new balance. If a
                // plane is assigned, ChangePlane(0) is called and the plane slider refreshed.
                player.Location = newAirport.Ident;
                player.Cash = player.Cash - cost;

                _appController.AddFinanceLine($"Moving pilot to: {newAirport.Ident}", 0, cost, EFinanceType.Staff, ESourceType.Local, player.Cash, true);
                _appController.RefreshPlayer(false);
                if (player.Plane != null)
                {
                    player.ChangePlane(0);
                    _appController.RefreshSliderPlane();
                }
                
            }
        }

        /// <summary>
        /// An empty name and any name containing an apostrophe are rejected before the duplicate
        /// check; each case shows its own dialog and returns.
        /// </summary>
        public void ChangeAvatarCalssign(string name, string avatar)
        {
            if (name == "")
            {
                DialogResult valuet = _view.showDialogBox("Pilot Callsign", "The callsign can't be empty", "", "", EDialogueType.Info);
                return;
            }

            if (name.Contains("'"))
            {
                DialogResult valuet = _view.showDialogBox("Pilot Callsign", "Invalid name", "", "", EDialogueType.Info);
                return;
            }

            List<Player> playerList = Player.LoadPlayers();
            // Case-insensitive match against every stored player, excluding the current player's
            // own name. Keeping the callsign with a new avatar, or changing only its letter case,
            // therefore passes.
            foreach (Player item in playerList)
            {
                if (item.Name.ToUpper() == name.ToUpper() && name.ToUpper() != _appController.GetPlayer().Name.ToUpper())
                {
                    DialogResult valuet = _view.showDialogBox("Pilot Callsign", "This callsign already exists", "", "", EDialogueType.Info);
                    return;
                }
            }
            DialogResult result;
            // Only OK changes the callsign and avatar; Cancel leaves them as they were.
            result = _view.showDialogBox("Pilot Callsign", "Do you really want to change your pilot callsign/avatar", "", "", EDialogueType.Question);
            if (result == DialogResult.OK)
            {
                Player player = _appController.GetPlayer();
                player.Name = name;
                player.Avatar = avatar;

                // Saved, then refreshed through the controller. When a current plane exists it is
                // reassigned to this player by id through ChangePlanePilot; without a plane that
                // step is skipped.
                player.Save();
                _appController.RefreshPlayer(false);

                //refresh sliderplane
                Plane plane = _appController.GetPlayer().GetCurrentPlane();
                if (plane != null)
                {
                    _appController.ChangePlanePilot(plane.Id, ECrewType.Player, _appController.GetPlayer().Id);
                }
                _view.CloseAvatarPanel();
            }
        }

        /// <summary>
        /// Returns an empty list, never null, when the player has no airline.
        /// </summary>
        public List<FBO> GetFBOs()
        {
            Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);

            List<FBO> fbos = new List<FBO>();

            if (airline != null)
            {
                fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                return fbos;
            }
            else
            {
                return fbos;
            }
        }

        public void ReCropRegion()
        {
            _view.ReCropRegion();
        }

        public void SetInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, status, true);
        }

        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }

        public void HideInformationBoxList(EPanel panel, bool status)
        {
            // Sends status true, whatever status is passed, with false as the last argument, where
            // SetInformationBoxList forwards status with true.
            _appController.SetInformationBoxList(panel, true, false);
        }
    }
}
