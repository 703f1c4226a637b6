/*
 * Connects the store panel view to the application controller. It shows the store's information
 * box on start, checks key activation against the player profile, and passes the add-on switches
 * through to the view. It holds no state beyond the view and the controller.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public class PanelStorePresenter : IPanelStorePresenter, IPresenter<IPanelStore>
    {
        private readonly IPanelStore _view;
        private readonly IApplicationController _appController;

        public IPanelStore View => _view;

        public PanelStorePresenter(IPanelStore view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            _view.Presenter = this;
        }

        public void Run()
        {
        }

        /// <summary>
        /// Shows the information box once for the first Store entry not marked NeverShowAgain.
        /// </summary>
        public void Started()
        {
            List<InformationBox> informationBox = GetInformationBoxList();
            foreach (InformationBox info in informationBox)
            {
                if (info.Panel == EPanel.Store && !info.NeverShowAgain)
                {
                    _view.ShowInformationBox();
                    break;
                }
            }
        }

        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        /// <summary>
        /// Employee profiles get a dialog and no activation; any other player's email and serial go
        /// to the controller's ActivateKey.
        /// </summary>
        public void ValidateKey(string serial, string email)
        {
            if (_appController.GetPlayer().Worker)
            {
                _view.showDialogBox("Employee", "You can't activate addon on an employee profile.", "", "", EDialogueType.Question);
            }
            else
            {
                _appController.ActivateKey(email, serial);
            }
        }

        public void ActivateGarnonoPilotUI(bool active)
        {
            _view.ActivateGarnonoPilotUI(active);
        }

        public void ActivateHiredPilotUI(bool active)
        {
            _view.ActivateHiredPilotUI(active);
        }

        public void ActivateAirlineUI(bool active)
        {
            _view.ActivateAirlineUI(active);
        }

        public void SetInformationBoxList(EPanel panel, bool status)
        {
           _appController.SetInformationBoxList(panel, status, true);
        }

        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }

        /// <summary>
        /// Always sends true and false to the controller, whatever status is passed in.
        /// </summary>
        public void HideInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, true, false);
        }
    }
}
