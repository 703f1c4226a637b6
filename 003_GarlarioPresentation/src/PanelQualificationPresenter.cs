/*
 * Presenter for the qualification panel. It sits between the panel view and the application
 * controller. It loads the qualification market and the player's qualifications into the view, and
 * remembers the selected market id so later refreshes can reapply it to the grid and map. Buying a
 * qualification and booking a qualification test each check existing state and cash, confirm
 * through a view dialog, then hand the work to the controller. Most other members pass a call
 * straight on to the view or the controller.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;

namespace Garlario.Presentation
{
    public class PanelQualificationPresenter: IPanelQualificationPresenter, IPresenter<IPanelQualification>
    {
        /// <summary>
        /// The panel this presenter drives; it is set once in the constructor and receives this
        /// presenter back.
        /// </summary>
        private readonly IPanelQualification _view;

        private readonly IApplicationController _appController;

        public IPanelQualification View
        {
            get
            {
                return _view;
            }
        }

        //do not really need this variable, but I did not want to change all the code
        private int selectedQualif = 1;


        public PanelQualificationPresenter(IPanelQualification view
                           , IApplicationController appController)
        {
            _view = view;
            _appController = appController;

            // The view is given this presenter only after both fields are assigned, so any call it
            // makes back already finds the view and controller set.
            _view.Presenter = this;
        }

        /// <summary>
        /// Does nothing; loading happens through Started and the list and selection methods.
        /// </summary>
        public void Run()
        {
            
        }

        //this is a special function that is used to control the action that is done when the view is open,  we do not have it in the other views
        public void Started()
        {
            List<InformationBox>infoList = GetInformationBoxList();
            // Shows the information box at most once: the first Qualification-panel entry not
            // flagged NeverShowAgain triggers it and the loop stops. With no matching entry, or an
            // empty list, nothing is shown.
            foreach (InformationBox i in infoList)
            {
                if (i.Panel == EPanel.Qualification && i.NeverShowAgain == false)
                {
                    _view.ShowInformationBox();
                    break;
                }
            }
        }

        /// <summary>
        /// Refreshes only the player's qualification list, then reapplies the remembered selection
        /// so the highlight, grid and map match it again.
        /// </summary>
        public void SetPlayerQualification()
        {
            Player player = _appController.GetPlayer();
            List<PlayerQualification> playerQualifications = PlayerQualification.getAllPlayerQualifications(player.Id);
            _view.SetPlayerQualification(playerQualifications);
            SetSelectedQualif(selectedQualif);
        }

        /// <summary>
        /// Full load: both lists are filled in the view before the remembered selection is applied,
        /// so the highlight and grid are built after the lists.
        /// </summary>
        public void GetQualificationMarket()
        {
            Player player = _appController.GetPlayer();
            List<QualificationsMarket> qualificationMarkets = QualificationsMarket.GetAllQualificationMarket();
            _view.SetQualificationMarket(qualificationMarkets);

            List<PlayerQualification> playerQualifications = PlayerQualification.getAllPlayerQualifications(player.Id);
            _view.SetPlayerQualification(playerQualifications);

            SetSelectedQualif(selectedQualif);
        }

        /// <summary>
        /// The id is a qualification market id. It is stored in selectedQualif so that later
        /// refreshes reapply it. The location list found for it feeds both the view grid and the
        /// map.
        /// </summary>
        public void SetSelectedQualif(int id)
        {
            bool hasMsfs2024 = _appController.GetSettings().IsMSFS2024;
            Player player = _appController.GetPlayer();
            QualificationsMarket qualificationMarket = new QualificationsMarket(id);
            selectedQualif = id;
            _view.HighlightQualifItem(id, qualificationMarket);

            // Locations are searched by the selected market, the player's current location, the
            // player's MsfsVersion and the MSFS2024 setting.
            List<QualificationLocation> qualificationLocations = QualificationLocation.SearchQualificationLocations(selectedQualif, player.Location, player.MsfsVersion, _appController.GetSettings().IsMSFS2024);
            
            _view.SetQualificationMarketGrid(qualificationLocations, player.Location, hasMsfs2024);

            _appController.ShowQualificationOnMap(qualificationLocations);
        }

        public void SetSelectedQualifInGrid(int id)
        {
            _view.SetSelectedQualifInGrid(id);
        }

        public void SetTooltip(System.Windows.Forms.Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        /// <summary>
        /// The id is a qualification location id; ownership is checked against that location's
        /// market id. Only on OK is the purchase handed to the controller, and this method never
        /// changes cash itself.
        /// </summary>
        public void BuyQualification(int id)
        {
            QualificationLocation qualificationLocation = new QualificationLocation(id);
            Player player = _appController.GetPlayer();
            PlayerQualification playerQualification = new PlayerQualification(player.Id, qualificationLocation.QualificationMarketId);
            // Blocks only when a record exists (nonzero Id) and is marked a success; a record with
            // Success false does not stop a new purchase.
            if(playerQualification.Id != 0 && playerQualification.Success == true)
            {
                _view.showDialogBox("Qualification", "You already have this qualification.", "", "", EDialogueType.Info);
                return;
            }
            // This is a strict comparison, so cash equal to the cost is allowed: 5000 cash against
            // a 5000 cost goes on to the confirmation.
            if(player.Cash < qualificationLocation.Cost)
            {
                _view.showDialogBox("Qualification", "Not enough money to purchase this qualification.", "", "", EDialogueType.Info);
                return;
            }

            string msg = "Choosing this option will allow you to fly with this aircraft type, but without the star bonuses earned from a real qualification flight. Do you want to purchase the qualification for " + Convertion.NumberToStringDollar(qualificationLocation.Cost) + "?";
            string icon = "hangar_cat" + qualificationLocation.QualificationMarket.Name;
            DialogResult dr = _view.showDialogBox("Purchase Qualification", msg, Convertion.NumberToStringDollar(qualificationLocation.Cost), icon, EDialogueType.QuestionWithImage);
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                _appController.BuyQualificationWithoutFlight(id);
            }
        }

        /// <summary>
        /// Books a qualification test at a location. A test is not booked again while one is
        /// pending. Otherwise the fee is charged here and the controller sets up the test.
        /// </summary>
        public void PassQualification(int id)
        {
            bool assignPlane = true;
            QualificationLocation qualificationLocation = new QualificationLocation(id);
            Player player = _appController.GetPlayer();

            Hangar hangar = Hangar.LoadPlayerHangar(player);
            // A pending test shows up as a rented plane with the location's livery parked at the
            // location's airport. The loop does not break, but one match is enough to clear
            // assignPlane.
            foreach(Plane p in hangar.Planes)
            {
                if(p.Livery.Id == qualificationLocation.LiveryId && p.Source == EPlaneSourceType.rented && p.AirportIcao == qualificationLocation.Location)
                {
                    assignPlane = false;
                }
            }
            if (assignPlane)
            {
                if (player.Cash < qualificationLocation.Cost)
                {
                    _view.showDialogBox("Qualification", "Not enough money to pass this qualification", "", "", EDialogueType.Info);
                }
                else
                {
                    var icon = "hangar-cat" + qualificationLocation.QualificationMarket.Name;
                    DialogResult dialogResult = _view.showDialogBox("Qualification", "Would you like to take the qualification test: " + qualificationLocation.QualificationMarket.Name + "? ", Convertion.NumberToStringDollar(qualificationLocation.Cost), icon, EDialogueType.QuestionWithImage);
                    if (dialogResult == DialogResult.OK)
                    {
                        // The fee is taken before the finance line is written so that the balance
                        // argument is the balance after the fee. For example, 10000 cash and a
                        // 2500 cost log 2500 with a balance of 7500.
                        player.Cash -= qualificationLocation.Cost;
                        _appController.AddFinanceLine("Qualification Test Fee: " + qualificationLocation.QualificationMarket.Name, 0, qualificationLocation.Cost, EFinanceType.Fees, ESourceType.Local, player.Cash, true);
                        // The player is refreshed after the local cash change so the rest of the
                        // application sees the new balance.
                        _appController.RefreshPlayer(false);
                        Livery live = new Livery(qualificationLocation.LiveryId);
                        // The wording depends on whether the test airport is the player's current
                        // location, telling the player to travel there first when it is not.
                        if (qualificationLocation.Location != player.Location)
                        {
                            _view.showDialogBox("Qualification", "The " + live.Name + " has been reserved for you at " + qualificationLocation.Location + " with the Qualification test pre-loaded.\rGo to " + qualificationLocation.Location + " and assign your pilot to the aircraft.", "", "", EDialogueType.Info);
                        }
                        else
                        {
                            _view.showDialogBox("Qualification", "The " + live.Name + " has been reserved for you with the Qualification test pre-loaded.\r Assign your pilot to the aircraft.", "", "", EDialogueType.Info);
                        }
                        // A new QualificationLocation is built from the same id for the
                        // controller; the one used above is not reused.
                        _appController.PassQualification(new QualificationLocation(id));
                    }

                }

            }
            else
            {
                _view.showDialogBox("Qualification", "You already have a qualification job waiting for you\r Remove the qualification job if you want to change it", "", "", EDialogueType.Info);
            }

        }

        public void SetAirportsButton(bool status)
        {
            _view.SetAirportsButton(status);
        }

        public void SelectedQualificationChanged(int id)
        {
            // An id of 0 means no row is selected, so no line is drawn.
            if (id == 0)
            {
                return;
            }
            QualificationLocation ql = new QualificationLocation(id);
            // Both airports are looked up with the same MSFS2024 setting, so the line joins the
            // test airport and the player's airport from the same data set.
            Airport arporiginal = Airport.GetAirport(ql.Location, _appController.GetSettings().IsMSFS2024);
            Airport userLocation = Airport.GetAirport(_appController.GetPlayer().Location, _appController.GetSettings().IsMSFS2024);
            _appController.DrawQualificationLine(arporiginal, userLocation);
        }

        public void SetMapMode(bool mapSat)
        {
            _appController.SetMapMode(mapSat);
        }

        public void ShowNearbyAirportsOnMap()
        {
            _appController.ShowNearbyAirportsOnMap();
        }

        public void ReCropRegion()
        {
            _view.ReCropRegion();
        }

        public void SetInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, status, true);
        }

        /// <summary>
        /// Started reads this list to decide whether to show the information box.
        /// </summary>
        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }

        public void HideInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, true, false);
        }

        /// <summary>
        /// Only the view's map type changes here, while SetMapMode is passed to the controller.
        /// </summary>
        public void SetMapType(EMapType mapType)
        {
            _view.SetMapType(mapType);
        }
    }
}
