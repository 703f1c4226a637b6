/*
 * Connects a header view to the application controller without keeping any state of its own beyond
 * those two references. Player details, connection status, the current panel, events, news and log
 * content go straight down into the view. Requests to move between panels or to show a tooltip go
 * up to the controller. The constructor registers this object as the view's presenter, so the view
 * can call back into it from then on. Run and Started are empty, so starting this presenter
 * changes nothing.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Daily;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public class PanelHeaderPresenter : IPanelHeaderPresenter
    {
        private readonly IPanelHeader _view;
        private readonly IApplicationController _appController;

        public IPanelHeader View => _view;

        public PanelHeaderPresenter(IPanelHeader view, IApplicationController applicationController)
        {
            _view = view;
            _appController = applicationController;
            // Set last, after both fields are assigned, so any call the view makes back through
            // Presenter finds the controller already available.
            _view.Presenter = this;
        }

        public void Run()
        {
        }

        public void Started()
        {
        }

        /// <summary>
        /// A null player throws at the first property access; nothing here checks for it.
        /// </summary>
        public void LoadPlayer(Player p)
        {
            _view.Icao = p.Location;
            _view.Cash = p.Cash;
            // The whole player is passed on, so the view reads whatever it needs for the rank
            // itself.
            _view.UpdateRank(p);
        }

        public void NextPanel()
        {
           _appController.NextPanel();
        }

        public void Connect()
        {
            // Connect and Disconnect differ only in the flag they pass to the view.
            _view.SetConnected(true);
        }

        public void Disconnect()
        {
            _view.SetConnected(false);
        }

        public void Update(EPanel currentPanel)
        {
            _view.Update(currentPanel);
        }

        /// <summary>
        /// The tooltip is shown through the controller, not the header view, even though the
        /// control belongs to this view.
        /// </summary>
        public void SetTooltip(Control control, string v, ELogType type)
        {
            _appController.SetTooltip(control, v, type);
        }

        public void PreviousPanel()
        {
            _appController.GoToPreviousPanel();
        }

        public void SetEvent(DateTime date, string title, string description)
        {
            _view.SetEvent(date, title, description);
        }

        public void SetNews(List<NewVersion> versions)
        {
            _view.SetNewsLog(versions);
        }

        public void ClearNewsLog()
        {
            _view.ClearNewsLog();
        }

        public void SetDailyLog(DailyGoal daily, DailyGoalSaved dailyGoalSaved)
        {
            _view.SetDailyLog(daily, dailyGoalSaved);
        }

        public void SetExploLog()
        {
            _view.SetExploLog();
        }

        public void SetCustomLog(string title, string text)
        {
            _view.SetCustomLog(title, text);
        }

        /// <summary>
        /// The number is passed through unchanged, with no range check here.
        /// </summary>
        public void NotificateNews(int number)
        {
            _view.NotificateNews(number);
        }

        public void NotificateWreck()
        {
            _view.NotificateWreck();
        }
    }
}
