/*
 * Declares one Show method for each panel the menu can open, plus tooltips and logout.
 * FreelanceAvailable is the only query here and returns a bool.
 */
using Garlario.Core.Enums;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelMenuPresenter : IPresenter<IPanelMenu>
    {
        void ShowMissionPanel();
        void ShowHangarPanel();
        void ShowBriefingPanel();
        void ShowGoodMarketPanel();
        void ShowPlaneMarketPanel();
        void ShowCareerPanel();
        void ShowStaffPanel();
        void ShowLogPanel();
        void ShowFinancePanel();
        void ShowAirlinePanel();
        void ShowCampaignPanel();
        void ShowStorePanel();
        void ShowFreelancePanel();
        void ShowSettingPanel();
        void ShowInfoPanel();
        void ShowQualificationPanel();
        void SetTooltip(Control control, string v, ELogType info = ELogType.Info);
        void Logout();
        bool FreelanceAvailable();
    }
}
