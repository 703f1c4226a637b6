/*
 * Presenter for the flights-log panel, which the view calls to fill its grid and to draw logged
 * flights. The grid can show flight logs, all job logs of the player, or the job logs of one
 * source. Drawing one flight or every flight goes through the application controller. Flight logs
 * are filtered by the player and the simulator edition setting. Started loads the grid and may
 * open the tip box, and Update reloads the grid after new logs are written.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    /// <summary>
    /// Flights-log panel: fills the flight grid from the flightlog table and the job grid from the
    /// joblog table, and draws the logged flights on the panel's map.
    /// </summary>
    public class PanelLogPresenter : IPanelLogPresenter
    {
        private readonly IPanelLog _view;
        private readonly IApplicationController _appController;

        public IPanelLog View { get => _view; }

        public PanelLogPresenter(IPanelLog view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;

            // Links the view back to this presenter, which its handlers call.
            _view.Presenter = this;
        }

        public void Run()
        {
        }

        public void Started()
        {
            _view.LoadLog();
            // Shows the tip box at most once, and only while the FlightsLog box is not set to
            // never show again.
            foreach (InformationBox box in GetInformationBoxList())
            {
                if (box.Panel == EPanel.FlightsLog && !box.NeverShowAgain)
                {
                    _view.ShowInformationBox();
                    break;
                }
            }
        }

        /// <summary>
        /// Called after a flight or job log is written, so both grids show it.
        /// </summary>
        public void Update()
        {
            _view.LoadLog();
        }

        private List<FlightLog> getFlightLogs()
        {
            // The IsMSFS2024 setting picks which flights are listed, so the grid and
            // DrawAllLogLines show the same set.
            return FlightLog.GetFlightsLogs(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
        }

        public void getFlightLogGrid()
        {
            _view.setLogGrid(getFlightLogs());
        }

        public void GetJobLogGrid()
        {
            _view.setLogGrid(JobLog.GetPlayerJobLogs(_appController.GetPlayer().Id));
        }

        public void getJobLogsFromSource(ESourceType source)
        {
            _view.setLogGrid(JobLog.GetJobLogsFromSource(_appController.GetPlayer().Id, (int)source));
        }

        public void gridLineSelected(int id)
        {
            // The row id loads the full flight log before it is drawn.
            _appController.DrawLogLine(new FlightLog(id));
        }

        public void DrawAllLogLines()
        {
            _appController.DrawAllLogLines(getFlightLogs());
        }

        public void DeleteAllLog()
        {
            DialogResult choice = _view.showDialogBox("Logs", "Do you really want to delete all your flight and mission logs?", "", "", EDialogueType.Question);
            // Both log tables are emptied only on OK. LoadLog then refills the grid with what
            // remains.
            if (choice == DialogResult.OK)
            {
                FlightLog.DeleteAllByOwnerId(_appController.GetPlayer().Id);
                JobLog.DeleteAllByOwnerId(_appController.GetPlayer().Id);
                _view.LoadLog();
            }
        }

        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        public void SetMapMode(bool mapSat)
        {
            _appController.SetMapMode(mapSat);
        }

        public void SetMapType(EMapType mapType)
        {
            _view.SetMapType(mapType);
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
            // Sends status true with false as the third flag, whatever status is given.
            // SetInformationBoxList sends the given status with true.
            _appController.SetInformationBoxList(panel, true, false);
        }
    }
}
