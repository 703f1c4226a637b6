/*
 * Declares the log presenter's calls: fetching flight or job log grids, reacting to a selected
 * grid line, drawing or deleting all logs, filtering job logs by source, and map mode and
 * information box settings.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelLogPresenter : IPresenter<IPanelLog>
    {
        void getFlightLogGrid();
        void GetJobLogGrid();
        void gridLineSelected(int id);
        void DrawAllLogLines();
        void DeleteAllLog();
        void getJobLogsFromSource(ESourceType source);
        void SetTooltip(Control sControlPictureBox, string v, ELogType info);
        void SetMapMode(bool mapSat);
        void SetInformationBoxList(EPanel flightsLog, bool status);
        List<InformationBox> GetInformationBoxList();
        void HideInformationBoxList(EPanel mission, bool v);
    }
}
