/*
 * Turns menu requests into controller calls and passes display changes from outside down to the
 * menu view. Each Show method forwards one request to the application controller, which decides
 * what to display. Button state, worker mode and disabling go straight to the view. The
 * constructor first registers itself as the view's presenter and only then asks the view to build
 * its buttons, so that setup can already reach this presenter. No state is kept here, and
 * FreelanceAvailable asks the controller again on every call.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public class PanelMenuPresenter : IPanelMenuPresenter
    {
        private readonly IPanelMenu _view;
        private readonly IApplicationController _appController;

        public PanelMenuPresenter(IPanelMenu view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            _view.Presenter = this;
            // Must follow the Presenter assignment; if it came first, anything the buttons' setup
            // routes back to the presenter would find it unset.
            _view.InitializeMenuButtons();
        }

        public IPanelMenu View 
        { 
            get
            {
                return _view;
            }
        }

        public void Run()
        {
        }

        public void Started()
        {
        }

        public void ShowBriefingPanel()
        {
            _appController.ShowBriefingPanel();
        }

        public void ShowHangarPanel()
        {
            _appController.ShowHangarPanel();
        }

        public void ShowMissionPanel()
        {
            _appController.ShowMissionPanel();
        }

        public void ShowGoodMarketPanel()
        {
            // The controller method it calls is ShowGoodMarket, not ShowGoodMarketPanel.
            _appController.ShowGoodMarket();
        }

        public void ShowPlaneMarketPanel()
        {
            _appController.ShowPlaneMarketPanel();
        }

        public void ShowCareerPanel()
        {
            _appController.ShowCareerPanel();
        }

        public void ShowStaffPanel()
        {
            _appController.ShowStaffPanel();
        }

        public void ShowLogPanel()
        {
            _appController.ShowLogPanel();
        }

        public void ShowFinancePanel()
        {
            _appController.ShowFinancePanel();
        }

        public void ShowAirlinePanel()
        {
            _appController.ShowAirlinePanel();
        }

        public void ShowCampaignPanel()
        {
            _appController.ShowCampaignPanel();
        }

        public void ShowStorePanel()
        {
            _appController.ShowStorePanel();
        }

        public void ShowFreelancePanel()
        {
            _appController.ShowFreelancePanel();
        }

        public void ShowSettingPanel()
        {
            _appController.ShowSettingPanel();
        }

        /// <summary>
        /// Empty, so a request for the info panel reaches neither the controller nor the view.
        /// </summary>
        public void ShowInfoPanel()
        {
        }

        public void ShowQualificationPanel()
        {
            _appController.ShowQualificationPanel();
        }

        public void UpdateButtons(EPanel currentPanel)
        {
            _view.UpdateButtons(currentPanel);
        }

        public void SetWorkerMode(bool active)
        {
            _view.SetWorkerMode(active);
        }

        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        /// <summary>
        /// The button is chosen by the baseName string; this presenter only passes it on.
        /// </summary>
        public void DisableButton(string baseName, bool disable)
        {
            _view.DisableButton(baseName, disable);
        }

        /// <summary>
        /// Logging out is handled entirely by the controller.
        /// </summary>
        public void Logout()
        {
            _appController.Logout();
        }

        public bool FreelanceAvailable()
        {
            // Nothing is cached, so each call reflects the controller's current answer.
            return _appController.IsFreelanceAvailable();
        }
    }
}
