/*
 * Declares the header strip that a presenter updates: cash, ICAO, connection state, current panel,
 * rank, and several log feeds with news and wreck notifications. Cash and Icao are write-only, so
 * they can only be pushed in through this interface.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Daily;
using System;
using System.Collections.Generic;

namespace Garlario.Presentation
{
    public interface IPanelHeader : IView<IPanelHeaderPresenter>
    {
        long Cash { set; }
        string Icao { set; }
        void SetConnected(bool connected);
        void Update(EPanel currentPanel);
        void UpdateRank(Player p);
        void SetNewsLog(List<NewVersion> versions);
        void ClearNewsLog();

        void SetEvent(DateTime date, string title, string description);
        void SetDailyLog(DailyGoal daily, DailyGoalSaved dailyGoalSaved);
        void SetExploLog();
        void SetCustomLog(string title, string text);
        void NotificateNews(int number);
        void NotificateWreck();
    }
}
