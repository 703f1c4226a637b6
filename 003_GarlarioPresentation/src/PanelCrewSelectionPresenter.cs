/*
 * Fills a crew-picking view with candidates for one plane or one FBO and forwards the user's pick
 * to the application controller. Candidates are the player and staff pilots, flight attendants, or
 * managers, each kept only if they qualify. Each Load method records the plane id or FBO id it was
 * given. The matching Change method later sends that stored id, with the chosen crew member, to
 * the controller, so a Load call must come before its Change call. The constructor links the view
 * to this presenter, and every other action goes straight to the controller.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;

namespace Garlario.Presentation
{
    public class PanelCrewSelectionPresenter : IPanelCrewSelectionPresenter, IPresenter<IPanelCrewSelection>
    {
        private IApplicationController _appController;
        private IPanelCrewSelection _view;

        /// <summary>
        /// Plane whose crew is being chosen, set by the three plane Load methods; while it is still
        /// 0, the plane Change methods send nothing.
        /// </summary>
        private int planeId;
        /// <summary>
        /// FBO set in LoadAvailableManagers and sent by ChangeManager, which, unlike the plane
        /// Change methods, does not check it for 0.
        /// </summary>
        private int fboId;
        public IPanelCrewSelection View
        {
            get => _view;
        }

        public PanelCrewSelectionPresenter(IPanelCrewSelection view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            // Links the view back to this presenter so its user actions reach the methods below.
            _view.Presenter = this;

        }

        public void Run()
        {
        }

        public void Started()
        {
           
        }
        public void LoadAvailablePilots(Plane plane)
        {
            // Without a model there is no qualification to check against, so the view is left
            // untouched, including its title.
            if (plane.Model == null)
            {
                return;
            }
            int count = 0;
            // Default title; it is replaced at the end only when no candidate was added.
            _view.SetTitleText("Choose a pilot");

            planeId = plane.Id;
            Player p = _appController.GetPlayer();
            // The player is offered unless their current plane is airborne, and a player with no
            // plane counts as free; CanFly must accept the plane as well.
            if (p.Plane == null || (p.Plane != null && p.Plane.Status != EPlaneStatus.Airborne))
            {
                if (p.CanFly(plane))
                {
                    _view.AddPlayer(p);
                    count++;
                }
            }

            // Staff pilots are listed when qualified for the plane and not flying; count adds them
            // to the player, so the fallback title appears only when nobody at all was listed.
            List<StaffPilot> staffPilots = StaffPilot.GetAllSfaffPilots(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
            foreach (StaffPilot pilot in staffPilots)
            {
                if (pilot.CanFly(plane) && pilot.Status != EStaffPilotStatus.Flying)
                {
                    _view.AddStaffPilot(pilot);
                    count++;
                }
            }
            if (count == 0)
            {
                // The fallback title names the qualification the plane's model requires and the
                // plane's airport ICAO.
                _view.SetTitleText("No pilot with qualification " + plane.Model.Qualification + " available at " + plane.AirportIcao);
            }
        }

        /// <summary>
        /// Same filter as the staff part of LoadAvailablePilots, but the player is never offered
        /// and matches go to the view's co-pilot list.
        /// </summary>
        public void LoadAvailableCoPilots(Plane plane)
        {
            if (plane.Model == null)
            {
                return;
            }
            int count = 0;
            _view.SetTitleText("Choose a pilot");
            planeId = plane.Id;

            List<StaffPilot> staffPilots = StaffPilot.GetAllSfaffPilots(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
            foreach (StaffPilot pilot in staffPilots)
            {
                if (pilot.CanFly(plane) && pilot.Status != EStaffPilotStatus.Flying)
                {
                    _view.AddStaffCoPilot(pilot);
                    count++;
                }
            }
            if (count == 0)
            {
                _view.SetTitleText("No pilot with qualification " + plane.Model.Qualification + " available at " + plane.AirportIcao);
            }
        }

        /// <summary>
        /// Flight attendants need no qualification: they must not be flying and their Location must
        /// equal the plane's AirportIcao. FA2 is passed to the view with each match, and ChangeFA
        /// or ChangeFA2 sends the pick later.
        /// </summary>
        public void LoadAvailableFAs(Plane plane, bool FA2)
        {
            if (plane.Model == null)
            {
                return;
            }
            int count = 0;
            _view.SetTitleText("Choose a FA");
            planeId = plane.Id;

            List<StaffFlightAttendant>staffFlightAttendants = StaffFlightAttendant.GetAllSfaffFA(_appController.GetPlayer().Id, _appController.GetSettings().IsMSFS2024);
            foreach (StaffFlightAttendant pilot in staffFlightAttendants)
            {
                if (pilot.Status != EStaffPilotStatus.Flying && plane.AirportIcao == pilot.Location)
                {
                    _view.AddStaffFA(pilot, FA2);
                    count++;
                }
            }
            if (count == 0)
            {
                _view.SetTitleText("No flight attendant available at " + plane.AirportIcao);
            }
        }
        /// <summary>
        /// Lists the player's managers whose Location equals the FBO's ICAO. Unlike the plane
        /// lists, no fallback title is set when none match, and a null manager list adds nothing.
        /// </summary>
        public void LoadAvailableManagers( int FBOId)
        {
            
            _view.SetTitleText("Choose a manager");
            fboId = FBOId;
            FBO fbo=FBO.GetFBO(FBOId, _appController.GetSettings().IsMSFS2024);
            List<StaffManager> managers = StaffManager.GetAllStaffManagers(_appController.GetPlayer().Id);
            if (managers != null)
            {
                foreach (StaffManager manager in managers)
                {
                    if (manager.Location == fbo.ICAO)
                    {
                        _view.AddManager(manager);
                    }
                }
            }    
        }
        public EPanel GetActivePanel()
        {
            EPanel activePanel =  _appController.GetActivePanel();
            return activePanel;
        }

        public void RemoveCrewSelectionPanel()
        {
            _appController.RemoveCrewSelectionPanel();
        }

        public void RemoveCoPilotSelectionPanel()
        {
           
            _appController.RemoveCoPilotSelectionPanel();
        }

        /// <summary>
        /// Reassigns the pilot of the plane recorded by the last Load call; type and id go to the
        /// controller unchanged.
        /// </summary>
        public void ChangePilot(int id, ECrewType type)
        {
           
            if (planeId != 0)
            {
               
                _appController.ChangePlanePilot(planeId, type, id);
            }

        }

        public void ChangeFA2(int id, ECrewType type)
        {
            if (planeId != 0)
            {

                _appController.ChangePlaneFA2(planeId, type, id);
            }
        }

        public void ChangeFA(int id, ECrewType type)
        {
            if (planeId != 0)
            {

                _appController.ChangePlaneFA(planeId, type, id);
            }
        }

        public void ChangeCoPilot(int id, ECrewType type)
        {
            if (planeId != 0)
            {

                _appController.ChangePlaneCoPilot(planeId, type, id);
            }
        }

        /// <summary>
        /// Sends the FBO recorded by LoadAvailableManagers; if that method has not run, fboId is
        /// still 0.
        /// </summary>
        public void ChangeManager(int id, ECrewType type)
        {  
                   _appController.ChangeHubManager(fboId, type, id);
        }

        public void SetTooltip(System.Windows.Forms.Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        public void AssignedPlaneCLicked(int planeID)
        {
            _appController.AffectedPlaneClicked(planeID);
        }

        public void AssignedPlaneFACLicked(int planeID)
        {
            _appController.AffectedPlaneFAClicked(planeID);
        }
    }
}
