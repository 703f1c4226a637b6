/*
 * Declares the crew selection contract. The view is filled with the player, a manager, pilots,
 * co-pilots and FA entries. The presenter applies each choice from an id and an ECrewType.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelCrewSelection : IView<IPanelCrewSelectionPresenter>
    {
        void AddPlayer(Player player);
        void AddManager(StaffManager staffmng);
        void SetTitleText(string text);
        void AddStaffPilot(StaffPilot staffPilot);
        void AddStaffCoPilot(StaffPilot sp);
        /// <summary>
        /// The bool FA2 flag on the view mirrors the presenter's separate ChangeFA and ChangeFA2
        /// methods.
        /// </summary>
        void AddStaffFA(StaffFlightAttendant sp, bool FA2);
    }

    public interface IPanelCrewSelectionPresenter : IPresenter<IPanelCrewSelection>
    {
        void ChangeManager(int id, ECrewType type);
        void RemoveCrewSelectionPanel();
        void ChangePilot(int id, ECrewType type);
        EPanel GetActivePanel();
        /// <summary>
        /// info defaults to ELogType.Info, so callers may omit the log type.
        /// </summary>
        void SetTooltip(Control item, string v, ELogType info = ELogType.Info);
        void ChangeCoPilot(int id, ECrewType type);
        void RemoveCoPilotSelectionPanel();
        void ChangeFA(int id, ECrewType type);
        void ChangeFA2(int id, ECrewType type);
        void AssignedPlaneCLicked(int planeAffectedid);
        void AssignedPlaneFACLicked(int planeAffectedid);
    }
}
