/*
 * Connects the hangar panel's view to the application controller for whichever plane the
 * controller reports as current. It shows that plane's jobs and cargo in the view and runs the
 * maintenance and ownership actions: fuel, hull and engine repair, insurance, moving, selling or
 * returning, and repainting. Most of these actions fetch the current plane and player, check
 * status and crew, and build a price from per-unit rates, home-base features, a manager bonus and
 * a reputation sale. They then ask for confirmation, save the plane, update the player's copy of
 * the plane and cash, log a finance line and refresh the controller and view. The constructor
 * registers this presenter with the view, and the currentPlane field lets Started skip reloading a
 * plane that is already shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System.Security.Cryptography;
using System.Text;
using System.Net.Http;

namespace Garlario.Presentation
{
    /// <summary>
    /// Serves both as the hangar presenter and as a generic presenter of an IPanelHangar, which it
    /// exposes through View.
    /// </summary>
    public class PanelHangarPresenter : IPanelHangarPresenter, IPresenter<IPanelHangar>
    {
        /// <summary>
        /// All visible output goes through this view: lists, placeholder panels, plane info and
        /// dialog boxes, whose DialogResult drives every confirmation.
        /// </summary>
        private readonly IPanelHangar _view;
        /// <summary>
        /// Supplies the current plane, the player, settings and FBO context, and performs the
        /// shared refreshes such as LoadHangar, RefreshPlayer and AddFinanceLine.
        /// </summary>
        private readonly IApplicationController _appController;

        public IPanelHangar View
        {
            get { return _view; }
        }

        /// <summary>
        /// Price per point of hull restored. With no discounts, raising the hull from 60 to 80
        /// costs 20 × 1000 = 20,000. Each "Maintenance" feature at an NFLY home base lowers this by
        /// 300 for that repair only.
        /// </summary>
        double hullRepairCost = 1000.0;
        /// <summary>
        /// Price per point of engine restored. One "Maintenance" home-base feature brings it to
        /// 200, so 10 points cost 2,000 before any manager or reputation reduction.
        /// </summary>
        double motorRepairCost = 500.0;
        /// <summary>
        /// Price per unit of fuel added. BuyFuel uses 0.9 instead when the plane sits at an NFLY
        /// home base that owns a "Fuel" feature.
        /// </summary>
        double fuelCost = 1.2;

        /// <summary>
        /// Id of the plane last loaded through PlaneChanged. It starts at -1 so that the first
        /// Started call with any plane whose Id differs triggers a full load.
        /// </summary>
        int currentPlane = -1;

        /// <summary>
        /// Setting the view's Presenter here is what routes the view's user actions back to this
        /// instance, so the view must not be used before construction completes.
        /// </summary>
        public PanelHangarPresenter(IPanelHangar view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            _view.Presenter = this;

        }

        /// <summary>
        /// Does nothing. Showing the panel is handled in Started.
        /// </summary>
        public void Run()
        {
        }

        /// <summary>
        /// Runs each time the panel is shown. It refreshes the payload limit, reloads the plane
        /// only when the controller's current plane differs from the cached id, then opens at most
        /// one information box.
        /// </summary>
        public void Started()
        {
            // MaxPayload is set on every call, even for an unchanged plane, so the limit follows
            // the plane's model.
            if (_appController.GetCurrentPlane() != null)
            {
                _view.MaxPayload = _appController.GetCurrentPlane().Model.MaxPayload;
            }

            if (_appController.GetCurrentPlane() != null)
            {
                // Comparing with the cached id prevents a full reload of jobs, cargo and plane
                // info each time the panel reopens on the same plane.
                if (_appController.GetCurrentPlane().Id != currentPlane)
                {
                    PlaneChanged(_appController.GetCurrentPlane());
                }
            }

            List<InformationBox> infoBoxList = GetInformationBoxList();

            // Only boxes for the Hangar panel that are not marked NeverShowAgain count. The break
            // means several matching entries still produce a single ShowInformationBox call.
            foreach (InformationBox ib in infoBoxList)
            {
                if (ib.Panel == EPanel.Hangar)
                {
                    if (ib.NeverShowAgain == false)
                    {
                        _view.ShowInformationBox();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the job list from the model. The view is cleared first so repeated calls don't
        /// duplicate rows. The "no job" placeholder is shown exactly when the plane has zero jobs.
        /// </summary>
        public void GetPlaneJobs(Plane plane)
        {
            _view.CleanJobs();
            List<Job> jobs = plane.GetJobs();
            _view.AddJobs(jobs);

            if (jobs.Count == 0)
            {
                _view.setNoJobPanel(true);
            }
            else
            {
                _view.setNoJobPanel(false);
            }
        }

        /// <summary>
        /// Cargo comes from two model lists: jobs that carry cargo, and standalone cargos. The "no
        /// cargo" placeholder appears only when both are empty, so one entry in either list hides
        /// it.
        /// </summary>
        public void GetPlaneCargos(Plane plane)
        {
            _view.CleanCargos();

            List<Job> jobCargos = plane.GetJobCargos();
            _view.AddJobCargos(jobCargos);
            List<Cargo> cargos = plane.GetCargos();
            _view.AddCargos(cargos);

            if (jobCargos.Count == 0 && cargos.Count == 0)
            {
                _view.setNoCargoPanel(true);
            }
            else
            {
                _view.setNoCargoPanel(false);
            }
        }

        /// <summary>
        /// Adds one row without rebuilding the list. A job with a GoodId above 0 also carries
        /// goods, so it is listed with the cargo as well and the cargo placeholder is hidden. The
        /// job placeholder is always hidden after an add.
        /// </summary>
        public void AddJob(Job job)
        {
            _view.AddJob(job);
            if (job.GoodId > 0)
            {
                _view.AddJobCargo(job);
                _view.setNoCargoPanel(false);
            }

            _view.setNoJobPanel(false);
        }

        /// <summary>
        /// Removes the row by job id, then decides the placeholder from the current plane's model
        /// jobs, not from the view. The current plane is used without a null check, so a plane must
        /// be selected. Repaint relies on this after it detaches each job from the old plane.
        /// </summary>
        public void RemoveJob(Job job)
        {
            _view.RemoveJob(job.Id);
            
            Plane plane = _appController.GetCurrentPlane();

            if (plane.GetJobs().Count == 0)
            {
                _view.setNoJobPanel(true);
            }
            else
            {
                _view.setNoJobPanel(false);
            }
        }

        /// <summary>
        /// Refuses while the current plane is Airborne. A job with AirlineId -1 also gets a status
        /// update sent to the shared-job server. The job is then detached through the controller,
        /// which is followed by a payload refresh and a reload of online jobs.
        /// </summary>
        public void RemovePlaneJob(int jobId)
        {
            Plane plane = _appController.GetCurrentPlane();
            if (plane != null)
            {
                if (plane.Status == EPlaneStatus.Airborne)
                {
                    _view.showDialogBox("Aircraft Airborne", "You cannot do this while the engine is running", "", "", EDialogueType.Info);
                    return;
                }
            }

            // The job is looked up by id even when there is no current plane, because the airborne
            // check only applies when a plane exists.
            Job job = Job.GetJob(jobId);

            if (job.AirlineId == -1)
            {
                // The returned Task is not awaited, so removal and the refreshes continue at once.
                // The request's outcome appears only on the console inside postHttpUdpateStatus.
                postHttpUdpateStatus(job);
            }

            // The false argument is passed through unchanged to the controller's
            // RemoveJobFromPlane.
            _appController.RemoveJobFromPlane(jobId, false);

            _appController.RefreshPayload();
            _appController.GetOnlineJobs();
        }

        /// <summary>
        /// Sends a signed GET request that sets a shared job's status to 1, identified by the job's
        /// Guid. The signature is an HMAC-SHA256 over the text "timestamp=&lt;seconds&gt;", and
        /// that same timestamp is sent with it so the server can rebuild and compare the signature.
        /// Nothing is returned to the caller, and success or failure is only printed.
        /// </summary>
        private async System.Threading.Tasks.Task postHttpUdpateStatus(Job job)
        {
            string key = "YOUR_SHARED_JOB_KEY";
            // Unix time in whole seconds. The same string is signed and sent as the timestamp
            // parameter, so the two always match.
            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();  // Horodatage en secondes

            // URL de base
            string baseUrl = Aircraft.CatalogServer("https://sharedjobs.example") + "/shareJob/changeSharedJobStatus.php";

            // Créer un horodatage
            string data = "timestamp=" + timestamp;

            // Calculer la signature
            string signature;
            // The key bytes are the UTF-8 encoding of the key string. Only the timestamp text is
            // hashed; the guid and status in the query are not covered by the signature.
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(data));
                // Base64 output can contain '+', '/' and '=', which is why the signature is passed
                // through Uri.EscapeDataString when it goes into the query.
                signature =  Convert.ToBase64String(hash); // Signature en Base64
            }

            // Construire l'URL complète
            string url = $"{baseUrl}?guid={job.Guid}&status=1&signature={Uri.EscapeDataString(signature)}&timestamp={Uri.EscapeDataString(timestamp)}";

            // Utiliser HttpClient pour faire la requête GET
            using (HttpClient client = new HttpClient())
            {
                // Network and HTTP exceptions are caught here and only their message is printed,
                // so a failed request never reaches RemovePlaneJob.
                try
                {
                    // Envoi d'une requête GET à l'URL construite
                    HttpResponseMessage response = await client.GetAsync(url);

                    // Vérifier si la réponse est réussie
                    if (response.IsSuccessStatusCode)
                    {
                        // The response body is read only to echo it to the console; its content
                        // changes nothing in the application.
                        string responseContent = await response.Content.ReadAsStringAsync();
                        Console.WriteLine("Réponse du serveur : " + responseContent);
                    }
                    else
                    {
                        Console.WriteLine($"Erreur : {response.StatusCode}, Raison : {response.ReasonPhrase}");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Exception : " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Uses the same placeholder rule as GetPlaneCargos, checked against the current plane's
        /// model lists after the view row is gone. It also requires a current plane.
        /// </summary>
        public void RemoveJobCargo(int jobId)
        {
            _view.RemoveJobCargo(jobId);

            Plane plane = _appController.GetCurrentPlane();

            if (plane.GetJobCargos().Count == 0 && plane.GetCargos().Count == 0)
            {
                _view.setNoCargoPanel(true);
            }
            else
            {
                _view.setNoCargoPanel(false);
            }
        }

        /// <summary>
        /// A null plane and a Ghost plane both blank the plane info. Only a non-null plane, Ghost
        /// included, gets its cargo and job panels refreshed through the controller. The IsMSFS2024
        /// setting is passed only for a live plane.
        /// </summary>
        public void LoadPlane(Plane plane)
        {
            if (plane == null)
            {
                _view.RefreshPlaneInfo(null, false);
            }
            else
            {
                if (plane.Status == EPlaneStatus.Ghost)
                {
                    _view.RefreshPlaneInfo(null, false);
                }
                else
                {
                    _view.RefreshPlaneInfo(plane, _appController.GetSettings().IsMSFS2024);
                }
                
                _appController.RefreshAllCargoAndJobPanels(plane);
            }
        }

        /// <summary>
        /// Pass-through so the view can ask the controller to switch to the mission panel.
        /// </summary>
        public void goToMissionPanel()
        {
            _appController.goToMissionPanel();
        }

        /// <summary>
        /// askedFuel is the target amount and fuel the amount now on board. A lower target takes
        /// the removal branch, which charges nothing. An equal or higher target takes the purchase
        /// branch, where the difference is priced. Both branches need the plane to be Idle or HS.
        /// </summary>
        public void BuyFuel(int askedFuel, double fuel)
        {
            double intialFuel = fuel;

            // Stays null unless the player has an airline, a plane is selected and that airline
            // has an FBO at the plane's airport with a manager. Only then can the fuel bonus
            // apply.
            StaffManager manager = null;

            Plane plane = _appController.GetCurrentPlane();
            Airline airline = _appController.GetPlayer().GetAirline();

            if (airline != null && plane != null)
            {
                FBO fboManager = FBO.GetFBO(plane.AirportIcao, airline.Id, _appController.GetSettings().IsMSFS2024);

                if (fboManager != null)
                {
                    manager = fboManager.GetManagerAtThisFBO();
                }
            }

            // This return comes after the manager lookup, which already guards against a null
            // plane, so no dialog or refresh runs without a plane.
            if (plane == null)
            {
                return;
            }

            // Looked up for the purchase branch, where its Fuel flag and commercial status decide
            // the surcharge.
            Airport aiport = Airport.GetAirport(plane.AirportIcao, _appController.GetSettings().IsMSFS2024);

            // Every status other than Idle and HS is refused with the same "engine running"
            // message, not just Airborne.
            if (!(plane.Status == EPlaneStatus.Idle) && !(plane.Status == EPlaneStatus.HS))
            {
                _view.showDialogBox("Aircraft Airborne", "You cannot do this while the engine is running", "", "", EDialogueType.Info);
            }
            else
            {
                // Removal branch: after confirmation the plane's fuel is lowered to askedFuel,
                // with no refund.
                if (askedFuel < intialFuel)
                {
                    DialogResult dialogResult = _view.showDialogBox("Fuel Maintenance", "Do you really want to remove this fuel from your aircraft?", "", "", EDialogueType.Question);

                    if (dialogResult == DialogResult.OK)
                    {
                        plane.Fuel = askedFuel;
                        plane.Save();

                        Player player = _appController.GetPlayer();

                        if (player.Plane != null)
                        {
                            if (player.Plane.Id == plane.Id)
                            {
                                // The player's copy of the plane gets the new amount, clamped to
                                // the model's FuelCapacity. The saved plane itself is not clamped
                                // here.
                                player.Plane.Fuel = plane.Fuel;
                                if (player.Plane.Fuel > player.Plane.Model.FuelCapacity)
                                {
                                    player.Plane.Fuel = player.Plane.Model.FuelCapacity;
                                }
                            }
                        }

                        // Notifies the controller first, then reloads the hangar, then updates
                        // this view. MaxPayload is reset because less fuel changes the payload
                        // picture.
                        _appController.FuelChanged(plane);
                        _appController.LoadHangar();

                        _view.RefreshPlaneInfo(plane, _appController.GetSettings().IsMSFS2024);
                        _view.CloseMaintenancePanel();
                        _view.MaxPayload = plane.Model.MaxPayload;

                        _appController.RefreshAllCargoAndJobPanels(plane);
                    }
                }
                else
                {
                    Player player = _appController.GetPlayer();

                    double toFuelCost = fuelCost;

                    // Only airports whose code starts with NFLY are checked for home-base
                    // features. The first "Fuel" feature switches the unit price to 0.9 and ends
                    // the search.
                    if (plane.AirportIcao.StartsWith("NFLY"))
                    {
                        HomeBaseMain hbManager = HomeBaseMain.GetHomeBaseMain(plane.AirportIcao);

                        if (hbManager != null)
                        {
                            List<HomeBaseFeature> hbFeaturesOfProperty = HomeBaseFeature.GetItemsOwnedByHangar(hbManager.HangarId);

                            foreach (HomeBaseFeature feature in hbFeaturesOfProperty)
                            {
                                if (feature.Name == "Fuel")
                                {
                                    toFuelCost = 0.9;
                                    break;
                                }
                            }
                        }
                    }

                    // Despite its name, this holds the number of fuel units being added, for
                    // example 300 - 100 = 200.
                    double price = askedFuel - intialFuel;
                    double toPay = price * toFuelCost;

                    string feedback = "";

                    int bonus = 0;
                    string textBonus = "";
                    bool toLog = false;

                    // An FBO manager with the Fuel skill pays half. With 200 units at 1.2, toPay
                    // is 240, the bonus is Convert.ToInt32(120) = 120 and toPay becomes 120. A
                    // manager log entry is created and the controller refreshes the manager log.
                    if (manager != null && manager.AiManager.Fuel)
                    {
                        bonus = Convert.ToInt32(toPay * 0.5);
                        toPay -= bonus;

                        StaffManagerLog log = new StaffManagerLog(DateTime.Now, EBonusManager.BonusFuel, manager.AiManager.Id, "Gain of fuel cost: " + Convertion.NumberToStringDollar(bonus), player.Id);
                        textBonus = "m_m_" + manager.AiManager.Name;
                        log.Create();

                        _appController.UpdateManagerLog();


                        toLog = true;
                    }

                    // The surcharge applies after the manager bonus, so 120 becomes 360 at an
                    // airport that neither sells fuel nor counts as commercial.
                    if (!aiport.Fuel && !aiport.IsCommercialAirport())
                    {

                        toPay *= 3;
                        feedback = "This airport doesn't deliver fuel. Fuel price will be 3 times more expensive\rDo you really want to buy fuel for " + Convertion.NumberToStringDollar(toPay);
                    }
                    else
                    {
                        feedback = "Do you really want to buy fuel for " + Convertion.NumberToStringDollar(toPay);
                    }

                    // The cash check uses the final price after bonus and surcharge. When funds
                    // are short the method returns here, so the RefreshPayload at the end is
                    // skipped.
                    if (toPay > player.Cash)
                    {
                        _view.showDialogBox("Fuel cost", "You don't have enough money to buy this amount of fuel", "", "", EDialogueType.Info);
                        return;
                    }

                    DialogResult dialogResult = DialogResult.None;

                    // When the manager bonus was applied, a note saying so is appended to the
                    // confirmation text.
                    if (toLog)
                    {
                        dialogResult = _view.showDialogBox("Fuel Maintenance", feedback + "(Manager bonus applied)", "", "", EDialogueType.Question);
                    }
                    else
                    {
                        dialogResult = _view.showDialogBox("Fuel Maintenance", feedback, "", "", EDialogueType.Question);
                    }

                    if (dialogResult == DialogResult.OK)
                    {
                        // Unlike the removal branch, the player's copy is given the new fuel
                        // amount without clamping it to capacity.
                        plane.Fuel = askedFuel;
                        plane.Save();

                        if (player.Plane != null)
                        {
                            if (player.Plane.Id == plane.Id)
                            {
                                player.Plane.Fuel = plane.Fuel;
                            }
                        }

                        _appController.FuelChanged(plane);
                        _appController.LoadHangar();

                        _view.RefreshPlaneInfo(plane, _appController.GetSettings().IsMSFS2024);
                        _view.CloseMaintenancePanel();

                        // Cash and the finance line both use Convert.ToInt32(toPay), which rounds
                        // to the nearest integer, halves to even, so fractional prices are charged
                        // as whole amounts.
                        player.Cash -= Convert.ToInt32(toPay);

                        _appController.AddFinanceLine("Buying fuel: " + plane.Model.Name, 0, Convert.ToInt32(toPay), EFinanceType.Fuel, ESourceType.Local, player.Cash, true);
                        _appController.RefreshPlayer(false);
                    }
                }

                // Runs after either branch, including a cancelled dialog, but not after a refused
                // status or the insufficient-cash return.
                _appController.RefreshPayload();
            }
        }

        /// <summary>
        /// Works like BuyFuel for the hull, but only a target above currentHull does anything. An
        /// equal or lower value returns without any dialog. Example: 60 → 80 gives 20 × 1000 =
        /// 20,000. One Maintenance feature gives 14,000, and a Mechanic manager halves that to
        /// 7,000. If GetReputationSale returned 0.1, 700 would then be taken off, leaving 6,300.
        /// </summary>
        public void RepairHull(int askedHull, double currentHull)
        {
            double toHullRepairCost = hullRepairCost;

            StaffManager manager = null;

            Plane plane = _appController.GetCurrentPlane();
            string textBonus = "";
            Airline airline = _appController.GetPlayer().GetAirline();

            // Same FBO manager lookup as BuyFuel. Here the manager's Mechanic skill gives the
            // bonus.
            if (airline != null && plane != null)
            {
                FBO fboManager = FBO.GetFBO(plane.AirportIcao, airline.Id, _appController.GetSettings().IsMSFS2024);

                if (fboManager != null)
                {
                    manager = fboManager.GetManagerAtThisFBO();
                }
            }

            if (plane == null)
            {
                return;
            }

            if (!(plane.Status == EPlaneStatus.Idle) && !(plane.Status == EPlaneStatus.HS))
            {
                _view.showDialogBox("Aircraft Airborne", "You cannot do this while the engine is running", "", "", EDialogueType.Info);
            }
            else
            {
                if (askedHull > currentHull)
                {
                    bool hasManagerBonus = false;

                    Player player = _appController.GetPlayer();

                    if (plane.AirportIcao.StartsWith("NFLY"))
                    {
                        HomeBaseMain hbManager = HomeBaseMain.GetHomeBaseMain(plane.AirportIcao);

                        if (hbManager != null)
                        {
                            List<HomeBaseFeature> hbFeaturesOfProperty = HomeBaseFeature.GetItemsOwnedByHangar(hbManager.HangarId);

                            foreach (HomeBaseFeature feature in hbFeaturesOfProperty)
                            {
                                // There is no break, so each "Maintenance" feature owned by the
                                // home-base hangar takes another 300 off the per-point price.
                                if (feature.Name == "Maintenance")
                                {
                                    toHullRepairCost -= 300;
                                }
                            }
                        }
                    }

                    double price = askedHull - currentHull;
                    double toPay = price * toHullRepairCost;

                    int bonus = 0;

                    // The manager log entry and the flag that marks the confirmation text are both
                    // set in this block.
                    if (manager != null && manager.AiManager.Mechanic)
                    {
                        bonus = Convert.ToInt32(toPay * 0.5);
                        toPay -= bonus;

                        StaffManagerLog log = new StaffManagerLog(DateTime.Now, EBonusManager.BonusRepair, manager.AiManager.Id, "Gain of maintenance cost: " + Convertion.NumberToStringDollar(bonus), player.Id);
                        textBonus = "m_m_" + manager.AiManager.Name;
                        log.Create();

                        _appController.UpdateManagerLog();

                        hasManagerBonus = true;

                    }

                    // The reputation discount is applied after the manager bonus and truncated to
                    // an int by the cast before being subtracted.
                    int num = (int)(toPay * player.GetReputationSale());
                    toPay -= num;

                    if (toPay > player.Cash)
                    {
                        _view.showDialogBox("Repair cost", "You don't have enough money to repair", "", "", EDialogueType.Info);
                    }
                    else
                    {
                        DialogResult dialogResult = DialogResult.None;

                        if (hasManagerBonus)
                        {
                            dialogResult = _view.showDialogBox("Hull Maintenance", "Do you want to repair the hull for " + Convertion.NumberToStringDollar(toPay) + "? (manager bonus applied)", "", "", EDialogueType.Question);
                        }
                        else
                        {
                            dialogResult = _view.showDialogBox("Hull Maintenance", "Do you want to repair the hull for " + Convertion.NumberToStringDollar(toPay), "", "", EDialogueType.Question);
                        }

                            

                        if (dialogResult == DialogResult.OK)
                        {
                            plane.StatusHull = askedHull;

                            // Only a hull above 25 returns the plane to Idle. At 25 or below the
                            // saved status is left as it was, so an HS plane stays HS.
                            if (plane.StatusHull > 25)
                            {
                                plane.Status = EPlaneStatus.Idle;
                            }

                            plane.Save();

                            // Points the player at the instance just saved, so the player's view
                            // of the plane carries the new hull value.
                            if (_appController.GetPlayer().Plane != null)
                            {
                                if (plane.Id == _appController.GetPlayer().Plane.Id)
                                {
                                    _appController.GetPlayer().Plane = plane;
                                }
                            }

                            // Cash is deducted only after the plane is saved. The panel then
                            // closes and the player, hangar and slider are refreshed before the
                            // plane info is redrawn.
                            player.Cash -= Convert.ToInt32(toPay);
                            _appController.AddFinanceLine("Repairing hull: " + plane.Model.Name, 0, Convert.ToInt32(toPay), EFinanceType.Maintenance, ESourceType.Local, player.Cash, true);

                            _view.CloseMaintenancePanel();
                            _appController.RefreshPlayer(false);
                            _appController.LoadHangar();
                            _appController.UpdateSliderPlaneUI(plane);
                            _view.RefreshPlaneInfo(plane, _appController.GetSettings().IsMSFS2024);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors RepairHull for the engine with a base price of 500 per point. isPilot plays the
        /// role of hasManagerBonus and is set when a Mechanic manager's half-price bonus applies. A
        /// repair to above 25 returns the plane to Idle.
        /// </summary>
        public void RepairMotor(int askedEngine, double currentEngine)
        {
            double toMotorRepairCost = motorRepairCost;

            StaffManager manager = null;

            Plane plane = _appController.GetCurrentPlane();
            string textBonus = "";
            Airline airline = _appController.GetPlayer().GetAirline();
            bool isPilot = false;

            if (airline != null && plane != null)
            {
                FBO fboManager = FBO.GetFBO(plane.AirportIcao, airline.Id, _appController.GetSettings().IsMSFS2024);

                if (fboManager != null)
                {
                    manager = fboManager.GetManagerAtThisFBO();
                }
            }

            if (plane == null)
            {
                return;
            }

            if (!(plane.Status == EPlaneStatus.Idle) && !(plane.Status == EPlaneStatus.HS))
            {
                _view.showDialogBox("Aircraft Airborne", "You cannot do this while the engine is running", "", "", EDialogueType.Info);
            }
            else
            {
                if (askedEngine > currentEngine)
                {
                    Player player = _appController.GetPlayer();

                    // Each "Maintenance" feature again subtracts 300, here from 500, so one
                    // feature leaves 200 per engine point.
                    if (plane.AirportIcao.StartsWith("NFLY"))
                    {
                        HomeBaseMain hbManager = HomeBaseMain.GetHomeBaseMain(plane.AirportIcao);

                        if (hbManager != null)
                        {
                            List<HomeBaseFeature> hbFeaturesOfProperty = HomeBaseFeature.GetItemsOwnedByHangar(hbManager.HangarId);

                            foreach (HomeBaseFeature feature in hbFeaturesOfProperty)
                            {
                                if (feature.Name == "Maintenance")
                                {
                                    toMotorRepairCost -= 300;
                                }
                            }
                        }
                    }


                    double price = askedEngine - currentEngine;
                    double toPay = price * toMotorRepairCost;

                    int bonus = 0;

                    if (manager != null && manager.AiManager.Mechanic)
                    {
                        isPilot = true;

                        bonus = Convert.ToInt32(toPay * 0.5);
                        toPay -= bonus;

                        StaffManagerLog log = new StaffManagerLog(DateTime.Now, EBonusManager.BonusRepair, manager.AiManager.Id, "Gain of maintenance cost: " + Convertion.NumberToStringDollar(bonus), player.Id);
                        textBonus = "m_m_" + manager.AiManager.Name;
                        log.Create();

                        _appController.UpdateManagerLog();

                    }

                    // The reputation sale is applied after the manager bonus, as in RepairHull,
                    // and truncated by the cast.
                    int num = (int)(toPay * player.GetReputationSale());
                    toPay -= num;

                    if (toPay > player.Cash)
                    {
                        _view.showDialogBox("Repair cost", "You don't have enough money to repair", "", "", EDialogueType.Info);
                    }
                    else
                    {
                        DialogResult dialogResult = DialogResult.None;

                        if (isPilot)
                        {
                            dialogResult = _view.showDialogBox("Engine Maintenance", "Do you want to repair the engine for " + Convertion.NumberToStringDollar(toPay) + "? (manager bonus applied)", "", "", EDialogueType.Question);
                        }
                        else
                        {
                           dialogResult = _view.showDialogBox("Engine Maintenance", "Do you want to repair the engine for " + Convertion.NumberToStringDollar(toPay), "", "", EDialogueType.Question);
                        }

                            

                        if (dialogResult == DialogResult.OK)
                        {
                            plane.StatusEngine = askedEngine;

                            if (plane.StatusEngine > 25)
                            {
                                plane.Status = EPlaneStatus.Idle;
                            }

                            plane.Save();
                            if (_appController.GetPlayer().Plane != null)
                            {
                                if (plane.Id == _appController.GetPlayer().Plane.Id)
                                {
                                    _appController.GetPlayer().Plane = plane;
                                }
                            }

                            player.Cash -= Convert.ToInt32(toPay);
                            _appController.AddFinanceLine("Repairing engine: " + plane.Model.Name, 0, Convert.ToInt32(toPay), EFinanceType.Maintenance, ESourceType.Local, player.Cash, true);

                            _view.CloseMaintenancePanel();
                            _appController.RefreshPlayer(false);
                            _appController.LoadHangar();
                            _view.RefreshPlaneInfo(plane, _appController.GetSettings().IsMSFS2024);
                            _view.RefreshPlaneInfo(plane, _appController.GetSettings().IsMSFS2024);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Charges one insurance payment right away. The price is GetInsuranceCost less the
        /// reputation sale. The checks run in order: shared, airborne, HS,
        /// rented/job/qualification, then cash. On confirmation the plane is flagged insured and
        /// LastPayDate is set to now.
        /// </summary>
        public void Insure()
        {
            Player player = _appController.GetPlayer();

            Plane plane = _appController.GetCurrentPlane();

            if (plane == null)
            {
                return;
            }

            if (plane.Source == EPlaneSourceType.shared)
            {
                _view.showDialogBox("Aircraft loaned", "You cannot insure a loaned plane", "", "", EDialogueType.Info);
                return;
            }

            // Example: Cost 200,000 with NbrCrash 2 gives 200,000 × 3 × 0.01 = 6,000. A reputation
            // sale of 0.1 would lower that to 5,400. The cost is computed before the status checks
            // but used only after them.
            int cost = (int)GetInsuranceCost();
            int num = (int)(cost * player.GetReputationSale());
            cost -= num;

            if (plane.Status == EPlaneStatus.Airborne)
            {
                _view.showDialogBox("Aircraft Airborne", "You cannot do this while the engine is running", "", "", EDialogueType.Info);
                return;
            }

            if (plane.Status == EPlaneStatus.HS)
            {
                _view.showDialogBox("Aircraft Repairs", "Your aircraft needs repairs before it can be insured", "", "", EDialogueType.Info);
                return;
            }

            // Planes that come from a rental, a job or a qualification can't be insured. Shared
            // planes were already refused with their own message.
            if (plane.Source == EPlaneSourceType.rented || plane.Source == EPlaneSourceType.job || plane.Source == EPlaneSourceType.qualification)
            {
                _view.showDialogBox("Aircraft Insurance", "You cannot insure a rented aircraft", "", "", EDialogueType.Info);
                return;
            }

            if (player.Cash < cost)
            {
                _view.showDialogBox("Aircraft Insurance", "You don't have enough money to insure this aircraft", "", "", EDialogueType.Info);
            }
            else
            {
                DialogResult dialogResult = _view.showDialogBox("Aircraft Insurance", "Do you really want to insure your aircraft for\r" + Convertion.NumberToStringDollar(cost) + "/week", "", "", EDialogueType.Question);

                if (dialogResult == DialogResult.OK)
                {
                    plane.Insurance = true;
                    plane.LastPayDate = DateTime.Now;
                    plane.Save();

                    if (_appController.GetPlayer().Plane != null)
                    {
                        if (plane.Id == _appController.GetPlayer().Plane.Id)
                        {
                            _appController.GetPlayer().Plane = plane;
                        }
                    }

                    _view.RefreshPlaneInfo(plane, _appController.GetSettings().IsMSFS2024);

                    player.Cash -= cost;
                    _appController.AddFinanceLine("Aircraft insurance: " + plane.Model.Name, 0, cost, EFinanceType.Insurance, ESourceType.Local, player.Cash, true);
                    _appController.RefreshPlayer(false);
                }
            }
        }

        /// <summary>
        /// Clears the insurance flag after confirmation without any refund or cash change. Only
        /// Airborne and HS states block it; the plane's source is not checked.
        /// </summary>
        public void UnInsure()
        {
            Player player = _appController.GetPlayer();

            Plane plane = _appController.GetCurrentPlane();

            if (plane == null)
            {
                return;
            }

            if (plane.Status == EPlaneStatus.Airborne)
            {
                _view.showDialogBox("Aircraft Airborne", "You cannot do this while the engine is running", "", "", EDialogueType.Info);
                return;
            }

            if (plane.Status == EPlaneStatus.HS)
            {
                _view.showDialogBox("Aircraft Repairs", "Your aircraft needs to be repaired before you can remove insurance", "", "", EDialogueType.Info);
                return;
            }

            DialogResult dialogResult = _view.showDialogBox("Aircraft Insurance", "Do you really want to uninsure your aircraft?", "", "", EDialogueType.Question);

            if (dialogResult == DialogResult.OK)
            {
                plane.Insurance = false;
                plane.Save();

                if (_appController.GetPlayer().Plane != null)
                {
                    if (plane.Id == _appController.GetPlayer().Plane.Id)
                    {
                        _appController.GetPlayer().Plane = plane;
                    }
                }

                _appController.LoadHangar();

                _view.RefreshPlaneInfo(plane, _appController.GetSettings().IsMSFS2024);
            }
        }

        /// <summary>
        /// Ferries the current plane to the player's location for a fee. Every listed condition
        /// must pass: no AI copilot, no flight attendant, no cargo, no jobs, not a qualification
        /// plane, not Airborne or HS, not already at the player's location, and a helicopter if the
        /// destination has category 4. On success the plane's airport and location change and the
        /// hangar is reloaded.
        /// </summary>
        public void MoveTo()
        {
            Player player = _appController.GetPlayer();

            Plane plane = _appController.GetCurrentPlane();

            if (plane == null)
            {
                return;
            }

            (ECrewType type, int id) copilot = plane.GetCoPilot();

            if (copilot.type == ECrewType.AiPilot)
            {
                _view.showDialogBox("Moving aircraft", "You must remove copilot from aircraft before moving it", "", "", EDialogueType.Info);
                return;
            }

            (ECrewType type, int id, int id2) FA = plane.GetFA();

            if (FA.type == ECrewType.Attendent)
            {
                _view.showDialogBox("Moving aircraft", "You must remove FA from aircraft before moving it", "", "", EDialogueType.Info);
                return;
            }

            if (plane.GetCargos().Count > 0)
            {
                _view.showDialogBox("Moving aircraft", "Plane can not be transferred with cargo on board", "", "", EDialogueType.Info);
                return;
            }

            if (plane.GetJobs().Count > 0)
            {
                _view.showDialogBox("Moving aircraft", "Plane can not be transferred with jobs", "", "", EDialogueType.Info);
                return;
            }

            if (plane.Source == EPlaneSourceType.qualification)
            {
                _view.showDialogBox("Qualification aircraft", "You cannot bring a qualification aircraft to the pilot location", "", "", EDialogueType.Info);
                return;
            }

            if (plane.Status == EPlaneStatus.Airborne)
            {
                _view.showDialogBox("Aircraft Airborne", "You cannot do this while the engine is running", "", "", EDialogueType.Info);
                return;
            }

            if (plane.Status == EPlaneStatus.HS)
            {
                _view.showDialogBox("Aircraft Repairs", "Your aircraft needs to be repaired before you can move it", "", "", EDialogueType.Info);
                return;
            }

            if (player.Location == plane.AirportIcao)
            {
                _view.showDialogBox("Aircraft Movement", "The aircraft is already at pilot location", "", "", EDialogueType.Info);
                return;
            }

            // Both airport lookups depend on the IsMSFS2024 setting. The destination airport is
            // looked up again for its category check.
            Location locationDestination = Airport.GetAirport(player.Location, _appController.GetSettings().IsMSFS2024).Location;
            Location locationDePart = Airport.GetAirport(plane.AirportIcao, _appController.GetSettings().IsMSFS2024).Location;

            // Category 4 airports accept only planes whose model type is Helicopter.
            if (Airport.GetAirport(player.Location, _appController.GetSettings().IsMSFS2024).GetCategory() == 4 && !(plane.Model.Type == EAircraftType.Helicopter))
            {
                _view.showDialogBox("Aircraft Movement", "Only helicopters can be moved to helipads", "", "", EDialogueType.Info);
                return;
            }

            // The great-circle distance in nautical miles feeds CalculateMovingPlaneCost. The
            // random part of that cost is drawn once here, so the dialog and the charge show the
            // same amount.
            double distance = Geolocation.GetDistanceInNM(locationDestination.Latitude, locationDestination.Longitude, locationDePart.Latitude, locationDePart.Longitude);

            int cost = CalculateMovingPlaneCost(distance);

            // A plane parked at LFPG is moved for free, whatever the distance.
            if (plane.AirportIcao == "LFPG")
            {
                cost = 0;
            }


            int num = (int)(cost * player.GetReputationSale());
            cost -= num;
            // Clamped so that a reputation sale above 1 can't turn the fee into a payment to the
            // player.
            if (cost < 0)
                cost = 0;

            if (player.Cash < cost)
            {
                _view.showDialogBox("Aircraft Movement", "You don't have enough money to move this aircraft at:\r " + player.Location, "", "", EDialogueType.Info);
            }
            else
            {
                DialogResult dialogResult = _view.showDialogBox("Aircraft Movement", "Do you really want to move this aircraft to:\r" + player.Location + "\rfor " + Convertion.NumberToStringDollar(cost), plane.Model.Name, "", EDialogueType.QuestionWithImage);

                if (dialogResult == DialogResult.OK)
                {
                    (ECrewType type, int id) pilot = plane.GetPilot();

                    // An AI pilot assigned to the plane is replaced by the player before the move.
                    // The copilot and attendant cases were already refused earlier.
                    if (pilot.type == ECrewType.AiPilot)
                    {
                        _appController.ChangePlanePilot(plane.Id, ECrewType.Player, 0);
                    }


                    // Both the airport code and the coordinates are updated so that later distance
                    // calculations start from the new place.
                    plane.AirportIcao = player.Location;
                    plane.Location = locationDestination;
                    plane.Save();

                    if (_appController.GetPlayer().Plane != null)
                    {
                        if (plane.Id == _appController.GetPlayer().Plane.Id)
                        {
                            _appController.GetPlayer().Plane = plane;
                        }
                    }

                    _appController.LoadHangar();
                    _appController.RefreshSliderPlane();
                    _appController.PlaneChanged(plane.Id);

                    _view.RefreshPlaneInfo(plane, _appController.GetSettings().IsMSFS2024);

                    player.Cash -= Convert.ToInt32(cost);
                    _appController.AddFinanceLine("Aircraft movement to: " + player.Location, 0, Convert.ToInt32(cost), EFinanceType.Aircraft, ESourceType.Local, player.Cash, true);
                    _appController.RefreshPlayer(false);

                }
            }
        }

        /// <summary>
        /// Cost is (distance × 35 × 7 + 1 × 250 + adjustment) / 10, where Next(41) - 20 gives an
        /// adjustment of -20 to 20. Example: 100 NM gives (24,500 + 250 + adj) / 10, so 2,473 to
        /// 2,477 after rounding. Each call draws a new adjustment.
        /// </summary>
        public int CalculateMovingPlaneCost(double distance)
        {
            int num1 = 250;
            int num2 = 35;
            int num3 = 7;
            int crewCost = 1;

            double randomAdjustment = Rng.Random.Next(41) - 20;

            // Calculate the final cost
            double cost = ((distance * num2 * num3) + (crewCost * num1) + randomAdjustment) / 10.0;

            return Convert.ToInt32(cost);
        }

        /// <summary>
        /// Sells a bought plane or returns a rented one. Ghost planes are ignored. Shared, airborne
        /// and HS planes, and planes with an AI copilot or an attendant, are refused with a
        /// message. Any other source, such as job or qualification, matches neither branch, and
        /// nothing happens.
        /// </summary>
        public void SellPlane()
        {
            Player player = _appController.GetPlayer();

            Plane plane = _appController.GetCurrentPlane();

            int num = 0;

            if (plane != null)
            {
                num = (int)(plane.Cost * player.GetReputationSale());
            }

            if (plane == null)
            {
                return;
            }

            if (plane.Status == EPlaneStatus.Ghost)
            {
                return;
            }

            if (plane.Source == EPlaneSourceType.shared)
            {
                _view.showDialogBox("Aircraft loaned", "You cannot do this with a loaned plane", "", "", EDialogueType.Info);
                return;
            }

            if (plane.Status == EPlaneStatus.Airborne)
            {
                _view.showDialogBox("Aircraft Airborne", "You cannot do this while the engine is running", "", "", EDialogueType.Info);
                return;
            }

            if (plane.Status == EPlaneStatus.HS)
            {
                _view.showDialogBox("Aircraft Repairs", "You must repair this aircraft before selling it", "", "", EDialogueType.Info);
                return;
            }

            (ECrewType type, int id) copilot = plane.GetCoPilot();

            if (copilot.type == ECrewType.AiPilot)
            {
                _view.showDialogBox("Selling aircraft", "You must remove copilot from aircraft before selling it", "", "", EDialogueType.Info);
                return;
            }

            (ECrewType type, int id, int id2) FA = plane.GetFA();

            if (FA.type == ECrewType.Attendent)
            {
                _view.showDialogBox("Selling aircraft", "You must remove FA from aircraft before selling it", "", "", EDialogueType.Info);
                return;
            }

            // A bought plane goes back on the market and its jobs are deleted, along with their
            // FBO job records when AirlineId is above 0. It is then marked Ghost and loses its
            // pilot, and the player is credited the plane's full Cost.
            if (plane.Source == EPlaneSourceType.bought)
            {
                DialogResult dialogResult = _view.showDialogBox("Aircraft Selling", "Do you really want to sell this aircraft for:\r" + plane.Cost.ToString(), plane.Model.Name, "", EDialogueType.QuestionWithImage);

                if (dialogResult == DialogResult.OK)
                {
                    MarketPlane marketPlane = new MarketPlane(plane);
                    marketPlane.Add();

                    foreach (Job job in plane.GetJobs())
                    {
                        if (job.AirlineId > 0)
                        {
                            JobFBO jobFBO = new JobFBO(job.Id);

                            if (jobFBO != null)
                            {
                                jobFBO.Remove();
                            }
                        }

                        job.Remove();
                    }

                    // Ghost is the retired state. LoadPlane shows a Ghost plane as no plane, and
                    // this method ignores Ghost planes on later calls.
                    plane.Status = EPlaneStatus.Ghost;
                    plane.Save();

                    _appController.ChangePlanePilot(plane.Id, ECrewType.Empty, 0);

                    _appController.LoadHangar();
                    _appController.RefreshSliderPlane();

                    // The hangar is reloaded from storage so the next selection excludes the plane
                    // just retired. With none left, the current aircraft is cleared; otherwise the
                    // first remaining plane becomes current.
                    Hangar planes = Hangar.LoadPlayerHangar(player);

                    if (planes.Planes.Count == 0)
                    {
                        _view.RefreshPlaneInfo(null, false);

                        _appController.SetCurrentAircraft(null);
                    }
                    else
                    {
                        _appController.PlaneChanged(planes.Planes[0].Id);
                    }

                    player.Cash += plane.Cost;

                    // The sale is credited as income in the finance log, using the plane's Cost
                    // rounded to an int.
                    _appController.AddFinanceLine("Aircraft selling: " + plane.Model.Name, Convert.ToInt32(plane.Cost), 0, EFinanceType.Maintenance, ESourceType.Local, player.Cash, true);
                    _appController.RefreshPlayer(false);
                    _appController.RefreshPlaneMarket(marketPlane.Location);
                }
            }
            else if (plane.Source == EPlaneSourceType.rented)
            {
                // A rented plane is returned and its deposit repaid. The deposit is Cost ×
                // GameBalance.RentingCautionRate, less the reputation sale.
                DialogResult dialogResult = _view.showDialogBox("Aircraft Rental", "Do you really want to return your rented aircraft?", plane.Model.Name + "\rDeposit: " + Convertion.NumberToStringDollar(Convert.ToInt32(plane.Cost * GameBalance.RentingCautionRate)), "", EDialogueType.QuestionWithImage);

                if (dialogResult == DialogResult.OK)
                {
                    MarketPlane marketPlane = new MarketPlane(plane);
                    marketPlane.Add();

                    foreach (Job job in plane.GetJobs())
                    {
                        if (job.AirlineId > 0)
                        {
                            JobFBO jobFBO = new JobFBO(job.Id);

                            if (jobFBO != null)
                            {
                                jobFBO.Remove();
                            }
                        }

                        job.Remove();
                    }

                    int cost = Convert.ToInt32(plane.Cost * GameBalance.RentingCautionRate);

                    num = (int)(cost * player.GetReputationSale());

                    cost -= num;

                    // The deposit depends on condition: both hull and engine at 50 or below keep
                    // it all, one of them at 50 or below keeps half. Example: a deposit of 20,000
                    // after the reputation sale, with hull 40 and engine 80, pays back 10,000
                    // (integer division).
                    if (plane.StatusHull <= 50 && plane.StatusEngine <= 50)
                    {
                        cost = 0;

                        dialogResult = _view.showDialogBox("Aircraft Rental", "The aircraft returned need huge repair, the deposit will be withheld", plane.Model.Name + " Deposit: " + cost.ToString(), "", EDialogueType.InfoWithImage);
                    }
                    else if (plane.StatusHull <= 50 || plane.StatusEngine <= 50)
                    {
                        cost = cost / 2;

                        dialogResult = _view.showDialogBox("Aircraft Rental", "The aircraft returned need repair, part of the deposit will be withheld", plane.Model.Name + " Deposit: " + cost.ToString(), "", EDialogueType.InfoWithImage);
                    }

                    // The plane is retired and deselected as in the sale branch. The player then
                    // receives the remaining deposit, and the payload is refreshed.
                    plane.Status = EPlaneStatus.Ghost;
                    plane.Save();

                    _appController.ChangePlanePilot(plane.Id, ECrewType.Empty, 0);

                    _appController.LoadHangar();
                    _appController.RefreshSliderPlane();

                    Hangar planes = Hangar.LoadPlayerHangar(player);

                    if (planes.Planes.Count == 0)
                    {
                        _view.RefreshPlaneInfo(null, false);

                        _appController.SetCurrentAircraft(null);
                    }
                    else
                    {
                        _appController.PlaneChanged(planes.Planes[0].Id);
                    }

                    player.Cash += cost;

                    _appController.AddFinanceLine("Aircraft renting deposit back: " + plane.Model.Name, cost, 0, EFinanceType.Maintenance, ESourceType.Local, player.Cash, true);
                    _appController.RefreshPlayer(false);
                    _appController.RefreshPlaneMarket(marketPlane.Location);
                    _appController.RefreshPayload();
                }
            }
        }

        /// <summary>
        /// The id is cached before loading, so Started won't reload this plane while it stays
        /// current.
        /// </summary>
        public void PlaneChanged(Plane plane)
        {
            currentPlane = plane.Id;
            LoadPlane(plane);
        }

        /// <summary>
        /// Returns 1% of the current plane's Cost, multiplied by the player's crash count plus one,
        /// so each crash raises the premium by another 1% of Cost. A current plane is required.
        /// </summary>
        public double GetInsuranceCost()
        {
            Plane plane = _appController.GetCurrentPlane();

            return (plane.Cost * (_appController.GetPlayer().NbrCrash + 1)) * 0.01;
        }

        /// <summary>
        /// Shows the base unit prices from the fields. Home-base, manager and reputation reductions
        /// are applied only when an action runs. Other panel modes leave the view unchanged.
        /// </summary>
        public void GetMainenanceCost(EMaintenancePanelMode maintenanceType)
        {
            if (maintenanceType == EMaintenancePanelMode.Fuel)
            {
                _view.SetMaintenanceCost(fuelCost);
            }
            else if (maintenanceType == EMaintenancePanelMode.Hull)
            {
                _view.SetMaintenanceCost(hullRepairCost);
            }
            else if (maintenanceType == EMaintenancePanelMode.Motor)
            {
                _view.SetMaintenanceCost(motorRepairCost);
            }
        }

        /// <summary>
        /// Pass-through to the controller's tooltip handling.
        /// </summary>
        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        /// <summary>
        /// Changes the livery by creating a new plane record with the chosen livery and copying the
        /// old plane's data into it. Jobs, cargo, the player's plane and a staff pilot are moved to
        /// the new record, and the old record becomes Ghost. Unlike the other actions, the plane
        /// must be exactly Idle, and the mission is reset at the end.
        /// </summary>
        public void Repaint(string newPaint)
        {
            Player player = _appController.GetPlayer();

            Plane plane = _appController.GetCurrentPlane();

            if (plane == null)
            {
                return;
            }

            (ECrewType type, int id) copilot = plane.GetCoPilot();

            if (copilot.type == ECrewType.AiPilot)
            {
                _view.showDialogBox("Repaint aircraft", "You must remove copilot before repainting", "", "", EDialogueType.Info);
                _view.CloseRepaintPanel();
                return;
            }

            (ECrewType type, int id, int id2) FA = plane.GetFA();

            if (FA.type == ECrewType.Attendent)
            {
                _view.showDialogBox("Repaint aircraft", "You must remove filght attendant before repainting", "", "", EDialogueType.Info);
                _view.CloseRepaintPanel();
                return;
            }

            // Both qualification and rented planes are refused here, with the same message.
            if (plane.Source == EPlaneSourceType.qualification || plane.Source == EPlaneSourceType.rented)
            {
                _view.showDialogBox("Repaint aircraft", "You cannot repaint a qualification aircraft", "", "", EDialogueType.Info);
                _view.CloseRepaintPanel();
                return;
            }

            if (plane.Status != EPlaneStatus.Idle)
            {
                _view.showDialogBox("Aircraft Airborne", "You cannot do this while the engine is running or if the plane need to be repaired", "", "", EDialogueType.Info);
                _view.CloseRepaintPanel();
                return;
            }

            // The price comes from the model's paint cost minus the reputation sale. After each
            // refusal the repaint panel closes as well as showing the message.
            int cost = plane.Model.paintCost;

            int num = (int)(cost * player.GetReputationSale());

            cost -= num;

            if (player.Cash < cost)
            {
                _view.showDialogBox("Aircraft painting", "You don't have enough money to paint this aircraft as:\r " + newPaint, "", "", EDialogueType.Info);
                _view.CloseRepaintPanel();
            }
            else
            {
                DialogResult dialogResult = _view.showDialogBox("Aircraft painting", "Do you really want to paint this aircraft with:\r" + newPaint + " livery for " + Convertion.NumberToStringDollar(cost) + " (this will reset your flight)", plane.Model.Name, "", EDialogueType.QuestionWithImage);

                if (dialogResult == DialogResult.OK)
                {
                    int idLivery = -1;

                    // Matches the livery by display name. With duplicate names the last match
                    // wins. With none, idLivery stays -1 and the method stops after confirmation
                    // without charging anything.
                    List<Livery> liveries = Livery.GetAllAircraftLiveries(plane.Model.Id);

                    foreach (Livery liv in liveries)
                    {
                        if (liv.Name == newPaint)
                        {
                            idLivery = liv.Id;
                        }
                    }

                    if (idLivery == -1)
                    {
                        _view.showDialogBox("Aircraft painting", "Painting: " + newPaint + " not found", "", "", EDialogueType.Info);
                        return;
                    }

                    // The copy covers cost, location, source, condition, airframe, fuel, owner,
                    // status, insurance, tail number and pay date. Add must run before the
                    // transfers below, because they use the new plane's Id.
                    Plane planeInsert = new Plane(new Livery(idLivery));

                    planeInsert.Livery.Id = idLivery;
                    planeInsert.Cost = plane.Cost;
                    planeInsert.AirportIcao = plane.AirportIcao;
                    planeInsert.Source = plane.Source;
                    planeInsert.StatusHull = plane.StatusHull;
                    planeInsert.StatusEngine = plane.StatusEngine;
                    planeInsert.AirFrame = plane.AirFrame;
                    planeInsert.Fuel = plane.Fuel;
                    planeInsert.Owner = plane.Owner;
                    planeInsert.Status = plane.Status;
                    planeInsert.Insurance = plane.Insurance;
                    planeInsert.TailNumber = plane.TailNumber;
                    planeInsert.LastPayDate = plane.LastPayDate;
                    planeInsert.Location = plane.Location;

                    planeInsert.Add();

                    List<Job> planeJobs = plane.GetJobs();

                    // Each job still tied to the old plane is detached, removed from the view,
                    // taken by the new plane and added back to the view. RemoveJob and AddJob
                    // refresh the placeholders as they go.
                    foreach (Job job in planeJobs)
                    {
                        if (job.GetPlane().Id == plane.Id)
                        {
                            plane.RemoveJob(job.Id);
                            RemoveJob(job);
                            planeInsert.TakeJob(job.Id);
                            AddJob(job);
                        }
                    }

                    //update cargos with transfert to the new plane
                    List<Cargo> cargos = plane.GetCargos();

                    // Cargo rows whose Planeid is the old plane are pointed at the new plane's Id,
                    // so loaded cargo follows the repaint.
                    foreach (Cargo c in cargos)
                    {
                        if (c.Planeid == plane.Id)
                        {
                            plane.ChangPlaneIdCargo(c, planeInsert.Id);
                        }
                    }


                    //change plane to player
                    if (player.Plane != null)
                    {
                        // If the player was flying the old plane, the player is switched to the
                        // new one, and the held plane's Id is also updated so later comparisons
                        // match.
                        if (player.Plane.Id == plane.Id)
                        {
                            player.ChangePlane(planeInsert.Id);
                            player.Plane.Id = planeInsert.Id;
                        }
                    }

                   //update staff pilot
                    List<StaffPilot> staffPilots = StaffPilot.GetAllSfaffPilots(player.Id, _appController.GetSettings().IsMSFS2024);

                    // Only the first staff pilot found on the old plane is moved, because of the
                    // break.
                    foreach (StaffPilot pilot in staffPilots)
                    {
                        if (pilot.Plane != null)
                        {
                            if (pilot.Plane.Id == plane.Id)
                            {
                                pilot.ChangePlane(planeInsert.Id);
                                break;
                            }
                        }
                    }

                    //update old plane
                    plane.Status = EPlaneStatus.Ghost;
                    // The old record is saved as Ghost after everything has moved, so LoadPlane
                    // and SellPlane treat it as gone.
                    plane.Save();

                    if (_appController.GetPlayer().Plane != null)
                    {
                        if (plane.Id == _appController.GetPlayer().Plane.Id)
                        {
                            _appController.GetPlayer().Plane = plane;
                        }
                    }

                    player.Cash -= Convert.ToInt32(cost);
                    _appController.AddFinanceLine("Aircraft repainted to " + newPaint, 0, Convert.ToInt32(cost), EFinanceType.Aircraft, ESourceType.Local, player.Cash, true);
                    _appController.RefreshPlayer(false);


                    // The new plane becomes the current aircraft before the hangar, slider and
                    // PlaneChanged refreshes, so they all show it. ResetMission runs last, which
                    // matches the "reset your flight" warning in the dialog.
                    _appController.SetCurrentAircraft(planeInsert);
                    _appController.LoadHangar();
                    _appController.RefreshSliderPlane();
                    _appController.PlaneChanged(planeInsert.Id);
                    _view.CloseRepaintPanel();

                    _appController.RefreshAllCargoAndJobPanels(planeInsert);
                    _appController.ResetMission();
                }
            }
        }

        /// <summary>
        /// Pass-through that lets the controller push a new fuel value to the view.
        /// </summary>
        public void UpdateFuel(double fuel)
        {
            _view.UpdateFuel(fuel);
        }

        //BOX
        public void SetInformationBoxList(EPanel panel, bool status)
        {
            // Forwards the status for this panel with true as the third argument.
            // HideInformationBoxList sends true and false instead.
            _appController.SetInformationBoxList(panel, status, true);
        }

        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }

        public void HideInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, true, false);
        }

        /// <summary>
        /// Opens the copilot selector only when a plane is selected, passing that plane's id.
        /// </summary>
        public void ShowCoPilotSelectPanel()
        {
            Plane plane = _appController.GetCurrentPlane();

            if (plane != null)
            {
                _appController.ShowCoPilotSelectPanel(plane.Id);
            }
        }

        /// <summary>
        /// FA2 tells the controller which of the two attendant slots is being filled.
        /// </summary>
        public void ShowFASelectPanel(bool FA2)
        {
            Plane plane = _appController.GetCurrentPlane();

            if (plane != null)
            {
                _appController.ShowFASelectPanel(plane.Id, FA2);
            }
        }

        /// <summary>
        /// For an AI pilot, the staff record is loaded by id so its name and the player's name go
        /// to the view. For the player, the fixed name "pilot" is used. Any other crew type leaves
        /// the image unchanged.
        /// </summary>
        public void SetPlaneCoPilot(int planeId, ECrewType type, int id)
        {
            if (type == ECrewType.AiPilot)
            {
                StaffPilot staff = new StaffPilot(id, _appController.GetSettings().IsMSFS2024);
                _view.SetPlayerImage(planeId, staff.AiPilot.Name, type, _appController.GetPlayer().Name);
            }

            if (type == ECrewType.Player)
            {
                _view.SetPlayerImage(planeId, "pilot", type, "");
            }
        }

        /// <summary>
        /// Same pattern as SetPlaneCoPilot for the first flight-attendant slot, loading a
        /// StaffFlightAttendant for an attendant.
        /// </summary>
        public void SetPlaneFA(int planeId, ECrewType type, int id)
        {
            if (type == ECrewType.Attendent)
            {
                StaffFlightAttendant staff = new StaffFlightAttendant(id, _appController.GetSettings().IsMSFS2024);
                _view.SetAttendantImage(planeId, staff.AiFlightAt.Name, type, _appController.GetPlayer().Name);
            }

            if (type == ECrewType.Player)
            {
                _view.SetAttendantImage(planeId, "pilot", type, "");
            }
        }

        /// <summary>
        /// Same as SetPlaneFA but updates the second attendant slot through SetAttendantImage2.
        /// </summary>
        public void SetPlaneFA2(int planeId, ECrewType type, int id)
        {
            if (type == ECrewType.Attendent)
            {
                StaffFlightAttendant staff = new StaffFlightAttendant(id, _appController.GetSettings().IsMSFS2024);
                _view.SetAttendantImage2(planeId, staff.AiFlightAt.Name, type, _appController.GetPlayer().Name);
            }

            if (type == ECrewType.Player)
            {
                _view.SetAttendantImage2(planeId, "pilot", type, "");
            }
        }

        /// <summary>
        /// Forwards the staff pilot to the controller with true as the status.
        /// </summary>
        public void SetCoPilotStatus(StaffPilot sp, bool v)
        {
            _appController.SetCoPilotStatus(sp, true);
        }

        /// <summary>
        /// Crew names are read back from the view, which holds what is currently displayed.
        /// </summary>
        public string GetFA1Name()
        {
            return _view.GetFA1Name();
        }

        public string GetFA2Name()
        {
            return _view.GetFA2Name();
        }
        public string GetCoPilotName()
        {
            return _view.GetCoPilotName();
        }
    }
}
