/*
 * Runs the finance panel: it loads paged ledger rows and chart statistics into the view, lets the
 * player take and repay loans, and charges recurring costs for loans, hubs, staff, insurance and
 * rented aircraft. Every ledger entry goes through AddFinanceLine, which credits a worker's
 * entries to their MasterId so a worker and their master share one ledger. The periodic Check
 * methods compare each record's stored timestamp with the current time, take the cost from the
 * player's cash when there is enough, and otherwise remove, ghost or uninsure the record and show
 * a dialog. Player state is shared through the application controller, and most of these methods
 * end by calling RefreshPlayer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;


namespace Garlario.Presentation
{
    /// <summary>
    /// Presenter for the finance panel. Almost every database read or write is a static call on the
    /// model classes, and results go back through the IPanelFinance view.
    /// </summary>
    public class PanelFinancePresenter : IPanelFinancePresenter
    {
        private readonly IPanelFinance _view;
        private readonly IApplicationController _appController;

        public IPanelFinance View { get => _view; }

        /// <summary>
        /// Lowest weekly loan due, as a fraction of the loan's original Amount. A 100000 loan gives
        /// 2500, and the due never drops below that unless less than that remains.
        /// </summary>
        private double loanMaxPayPercent = 0.025;


        public PanelFinancePresenter(IPanelFinance view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;

            // Registers this presenter with the view so the view's events can call back into it.
            // It must run before the view raises any event.
            _view.Presenter = this;
        }

        public void Run()
        {
        }

        public void Started()
        {
            // Loads the page the view is currently showing. The view's Offset is passed as the
            // second paging argument.
            getFinanceGrid(_view.PageStart, _view.Offset);
            List<InformationBox> boxes = GetInformationBoxList();
            // Shows the information box once, the first time a Finance-panel entry is found that
            // has not been set to NeverShowAgain. The break stops further entries from triggering
            // it again.
            foreach (InformationBox box in boxes)
            {
                if (box.Panel == EPanel.Finance && !box.NeverShowAgain)
                {
                    _view.ShowInformationBox();
                    break;
                }
            }
        }

        public void getFinanceGrid(int pageStart, int pageEnd)
        {
            List<Finance> bd_finances = new List<Finance>();
            // Workers read their master's ledger, so rows are always keyed by the owning player's
            // id.
            if (_appController.GetPlayer().Worker)
            {
                bd_finances = Finance.getFinances(_appController.GetPlayer().MasterId, pageStart, pageEnd);
            }
            else
            {
                bd_finances = Finance.getFinances(_appController.GetPlayer().Id, pageStart, pageEnd);
            }

            _view.setFinanceGrid(bd_finances);
        }

        public void getAllFinanceGrid()
        {
            List<Finance> bd_finances = new List<Finance>();
            if (_appController.GetPlayer().Worker)
            {
                // Passes 0 and 0 instead of the view's paging values, and sends the result to the
                // view's all-rows grid rather than the paged one.
                bd_finances = Finance.getFinances(_appController.GetPlayer().MasterId, 0, 0);
            }
            else
            {
                bd_finances = Finance.getFinances(_appController.GetPlayer().Id, 0, 0);
            }

            _view.setAllFinanceGrid(bd_finances);
        }
        public void LoadFinance()
        {
            _view.LoadFinance();
        }

        public void getLoanInfo()
        {
            // Loads every loan product on offer, whatever the player's rank. Rank is checked only
            // when a loan is taken.
            List<Loan> allLoans = Loan.getAllLoans();
            _view.SetLoanInfo(allLoans);
        }
        public void getLoanPaymentInfo()
        {
            // Uses the player's own Id even for a worker, unlike the ledger queries, which switch
            // to MasterId.
            List<LoanPayment> loanPayments = LoanPayment.getAllLoanPayments(_appController.GetPlayer().Id);
            _view.SetLoanPaymentInfo(loanPayments);
        }

        /// <summary>
        /// First step of a repayment. It opens the partial-payment panel, whose confirmation comes
        /// back through ConfirmPartialPayment and then ProcessPaymentExecution.
        /// </summary>
        public void RefundLoan(string loanName)
        {
            Player player = _appController.GetPlayer();
            LoanPayment loan = LoanPayment.GetLoanByName(loanName, player.Id);

            // A loan with nothing left to pay stops here with an info dialog, and the payment
            // panel is not opened.
            if (loan.Remaining <= 0)
            {
                _view.showDialogBox("Loan", "This loan is already paid off", "", "", EDialogueType.Info);
                return;
            }
            // Remaining is passed so the panel knows the largest amount that can be entered.
            _view.ShowPartialPaymentPanel(loanName, loan.Remaining);
        }
        /// <summary>
        /// Applies a confirmed repayment. It checks cash, asks for confirmation, lowers both
        /// balances, recomputes the weekly due, saves, writes the ledger line, and refreshes the
        /// loan grid, finance view and player.
        /// </summary>
        private void ProcessPaymentExecution(string loanName, int paymentAmount)
        {
            Player player = _appController.GetPlayer();
            LoanPayment loan = LoanPayment.GetLoanByName(loanName, player.Id);

            // The check is strict, so cash exactly equal to the payment is still enough here. The
            // periodic charges elsewhere use the stricter "cost < Cash" test.
            if (player.Cash < paymentAmount)
            {
                _view.showDialogBox("Loan", "You don't have enough money to make this payment", "", "", EDialogueType.Info);
                return;
            }

            // Nothing changes unless the question dialog returns OK; cancelling leaves cash and
            // loan untouched.
            DialogResult result = _view.showDialogBox("Loan", "Do you really want to pay " + Convertion.NumberToStringDollar(paymentAmount) + " toward this loan?", "", "", EDialogueType.Question);

            if (result == DialogResult.OK)
            {
                player.Cash -= paymentAmount;
                loan.Remaining -= paymentAmount;

                // A loan paid down to zero or below is deleted from the player's active loans.
                if (loan.Remaining <= 0)
                {
                    loan.Remove();
                }

                Loan l = Loan.GetLoanByName(loanName);
                // Recomputes NextDue with the same rule as the weekly check. The due is the larger
                // of 10% of Remaining and 2.5% of the original Amount, capped at Remaining. For
                // Amount 100000 and Remaining 20000, that is max(2000, 2500) = 2500. With
                // Remaining 1000, it is min(2500, 1000) = 1000.
                int loanMaxPayment = Convert.ToInt32(l.Amount * loanMaxPayPercent);
                int maxPayment = Math.Max(Convert.ToInt32(loan.Remaining * 0.1), loanMaxPayment);
                maxPayment = Math.Min(maxPayment, loan.Remaining);
                loan.NextDue = maxPayment;

                // Player cash is saved before the loan. A failure in loan.Save would leave the
                // cash already deducted.
                player.Save();
                loan.Save();

                // Payment recording
                AddFinanceLine("Loan refund", 0, paymentAmount, EFinanceType.Loan, ESourceType.Local, player.Cash);

                // Closes the payment panel, then reloads the loan products and the finance view
                // and refreshes the player's figures.
                _view.HidePartialPaymentPanel();
                getLoanInfo();
                LoadFinance();
                _appController.RefreshPlayer();
            }
        }
        public void ConfirmPartialPayment(string loanName, int paymentAmount)
        {
            // Retrieve the loan to check the maximum allowed amount
            Player player = _appController.GetPlayer();
            LoanPayment loan = LoanPayment.GetLoanByName(loanName, player.Id);

            // Clamps overpayment. Entering 60000 against 45000 remaining charges only 45000, so
            // the balance ends at zero rather than below.
            if (paymentAmount > loan.Remaining)
            {
                paymentAmount = loan.Remaining;
            }

            // ProcessPaymentExecution handles the UI confirmation, cash validation, and database updates.
            ProcessPaymentExecution(loanName, paymentAmount);
        }

        /// <summary>
        /// Grants a loan product. The product must not already be active for the player, the rank
        /// must allow it, and the player must confirm. The amount is then credited and a
        /// LoanPayment record is created for it.
        /// </summary>
        public void TakeLoan(string loanName)
        {
            // Check if the current player is an employee (unauthorized action)
            if (_appController.GetPlayer().Worker)
            {
                // Workers are refused before any loan data is read.
                _view.showDialogBox("Loan", "Employee can't take a loan.", "", "", EDialogueType.Info);
                return;
            }

            Loan loan = Loan.GetLoanByName(loanName);
            List<LoanPayment> loanPayments = LoanPayment.getAllLoanPayments(_appController.GetPlayer().Id);

            // Check if the player already has an active debt for this specific loan product
            foreach (var item in loanPayments)
            {
                // Products are matched by name, so each product can be held at most once. Once it
                // is fully repaid and removed, it can be taken again.
                if (item.Name == loanName)
                {
                    _view.showDialogBox("Loan", "You can only take this loan once", "", "", EDialogueType.Info);
                    return;
                }
            }

            // Validate if the player's reputation/rank is sufficient for this loan
            if (getTheRankForThisLaon(loanName) == false)
            {
                _view.showDialogBox("Loan", "You don't have the rank to take this loan", "", "", EDialogueType.Info);
            }
            else
            {
                // Final confirmation dialog
                DialogResult result = _view.showDialogBox("Loan", "Do you really want to take this loan: \r" + Convertion.NumberToStringDollar(loan.Amount) + "? ", "", "", EDialogueType.Question);

                if (result == DialogResult.OK)
                {
                    Player player = _appController.GetPlayer();
                    // Credits the full loan amount to cash and saves the player before the
                    // repayment record is created.
                    player.Cash = player.Cash + loan.Amount;
                    player.Save();

                    LoanPayment loanPayment = new LoanPayment();
                    loanPayment.Name = loanName;
                    loanPayment.OwnerId = player.Id;
                    // The reputation factor cuts the base rate by that fraction. A rate of 0.5
                    // with a factor of 0.2 gives 0.5 − 0.1 = 0.40, rounded to two decimals.
                    double rankInterestRate = loan.InterestRate * player.GetReputationSale();
                    loanPayment.CurrentInterestRate = Math.Round(loan.InterestRate - rankInterestRate, 2);
                    // Adds one week of interest up front, at the annual rate divided by 52. For
                    // Amount 100000 at 0.40, that is 100000 + 769.23, so Remaining starts at
                    // 100769 and NextDue at 10077 (10% of that).
                    loanPayment.Remaining = Convert.ToInt32(loan.Amount + (loan.Amount * loanPayment.CurrentInterestRate / 52));
                    // LastPayment starts now, so the first weekly due is charged seven days later
                    // by CheckNextLoanPayment.
                    loanPayment.LastPayment = DateTime.Now;
                    loanPayment.NextDue = Convert.ToInt32(loanPayment.Remaining * 0.1);
                    loanPayment.Add();
                    AddFinanceLine("Loan taken", loan.Amount, 0, EFinanceType.Loan, ESourceType.Local, player.Cash);
                    getLoanInfo();
                    LoadFinance();
                    _appController.RefreshPlayer();
                }
            }
        }
        /// <summary>
        /// Maps each hard-coded product name to a minimum rank: loan1 needs 0, loan2 needs 1, loan3
        /// and loan4 need 2 and 3, loan5 also needs 3, and loan6 needs 4. Rank is compared as an
        /// integer through Convert.ToInt32. Any other name, or a rank below its threshold, returns
        /// false.
        /// </summary>
        private bool getTheRankForThisLaon(string loanName)
        {
            switch (loanName)
            {
                case "loan1":
                    if (Convert.ToInt32(_appController.GetPlayer().Rank) >= 0)
                    {
                        return true;
                    }
                    break;
                case "loan2":
                    if (Convert.ToInt32(_appController.GetPlayer().Rank) >= 1)
                    {
                        return true;
                    }
                    break;
                case "loan3":
                    if (Convert.ToInt32(_appController.GetPlayer().Rank) >= 2)
                    {
                        return true;
                    }
                    break;
                case "loan4":
                    if (Convert.ToInt32(_appController.GetPlayer().Rank) >= 3)
                    {
                        return true;
                    }
                    break;
                case "loan5":
                    if (Convert.ToInt32(_appController.GetPlayer().Rank) >= 3)
                    {
                        return true;
                    }
                    break;
                case "loan6":
                    if (Convert.ToInt32(_appController.GetPlayer().Rank) >= 4)
                    {
                        return true;
                    }
                    break;
                default:
                    return false;

            }
            return false;
        }

        /// <summary>
        /// Charges weekly rent for every hub (FBO) of the player's airline, or does nothing when
        /// the player has no airline.
        /// </summary>
        public void CheckNextHubRentingPayment()
        {
            Player player = _appController.GetPlayer();
            Airline airline = player.GetAirline();
            // Returns before RefreshPlayer when there is no airline, so nothing is refreshed in
            // that case.
            if (airline == null)
            {
                return;
            }
            List<FBO> hubs = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);

            // Loop through all airline hubs (FBOs) to check rental status
            foreach (FBO item in hubs)
            {
                // If 7 days have passed since the last payment
                if (item.LastPay.AddDays(7) <= DateTime.Now)
                {
                    // Renting is the flat weekly amount, charged once per due check whatever the
                    // overdue time. Because LastPay is reset to now, a hub unpaid for 20 days is
                    // charged one week and its next due date restarts from today.
                    int cost = item.Renting;

                    // Check if the player has enough cash to cover the weekly operating cost
                    if (cost < player.Cash)
                    {
                        // Deduct cost and update timestamp for the next 7-day cycle
                        player.Cash -= cost;
                        // Passes false so the ledger grid isn't reloaded for every charge inside
                        // the loop. The same holds for the other periodic checks.
                        AddFinanceLine("Hub weekly renting cost: " + item.ICAO, 0, cost, EFinanceType.Airline, ESourceType.Company, player.Cash, false);
                        item.LastPay = DateTime.Now;
                        item.Save();
                    }
                    else
                    {
                        // Revocation of the FBO if the player cannot afford the rent
                        _view.showDialogBox("Airline hub renting", "Not enough money to pay weekly hub renting cost: \r" + item.ICAO + " has been removed from your airline", "", "", EDialogueType.Info);
                        // With too little cash, the hub is deleted outright after the dialog, and
                        // no charge is written to the ledger.
                        item.Remove();
                    }
                }
            }
            _appController.RefreshPlayer();
        }
        /// <summary>
        /// Pays staff in three passes: managers weekly, flight attendants weekly, and pilots by the
        /// day. Each item is paid from the same player object, so earlier charges reduce the cash
        /// left for later ones.
        /// </summary>
        public void CheckNextStaffRentingPayment()
        {
            Player player = _appController.GetPlayer();
            // 1. Processing Staff Managers (Weekly payment)
            List<StaffManager> managerList = StaffManager.GetAllStaffManagers(player.Id);
            if (managerList.Count > 0)
            {
                foreach (StaffManager item in managerList)
                {
                    // If 7 days have passed since the last staff payment
                    if (item.LastPay.AddDays(7) <= DateTime.Now)
                    {
                        // Loads the manager's AI profile to read its Renting wage and Name. The
                        // profile is attached to the item, so the same data is used for the charge
                        // and the dialog.
                        item.AiManager = new AiManager(item.ManagerAiId);
                        int cost = item.AiManager.Renting;

                        // Verify solvency
                        if (cost < player.Cash)
                        {
                            player.Cash -= cost;
                            AddFinanceLine("Manager weekly wage: " + item.AiManager.Name, 0, cost, EFinanceType.Staff, ESourceType.Company, player.Cash, false);
                            item.LastPay = DateTime.Now;
                            item.Save();
                        }
                        else
                        {
                            _view.showDialogBox("Staff Manager", "Not enough money to pay weekly manager wage: \r" + item.AiManager.Name + " has been removed from your staff", "", "", EDialogueType.Info);

                            // Logistical cleaning: free up the location if a manager is removed
                            Airline playerAirline = _appController.GetPlayer().GetAirline();
                            if (playerAirline != null)
                            {
                                FBO fbo = FBO.GetFBO(item.Location, playerAirline.Id, _appController.GetSettings().IsMSFS2024);
                                if (fbo != null)
                                {
                                    fbo.ManagerId = 0;
                                    fbo.Save();
                                }
                            }
                            item.Remove();
                        }
                    }
                }
            }

            // 2. Processing Flight Attendants (Weekly payment)
            List<StaffFlightAttendant> faList = StaffFlightAttendant.GetAllSfaffFA(player.Id, _appController.GetSettings().IsMSFS2024);
            if (faList.Count > 0)
            {
                foreach (StaffFlightAttendant item in faList)
                {
                    // If 7 days have passed since the last hiring/payment date
                    if (item.DateHiring.AddDays(7) <= DateTime.Now)
                    {
                        var fa = new AiFlightAttendant(item.FlightAtAIId);
                        int cost = fa.Wages;

                        // Verify solvency
                        if (cost < player.Cash)
                        {
                            player.Cash -= cost;
                            AddFinanceLine("Flight Attendant Wage: " + fa.Name, 0, cost, EFinanceType.Staff, ESourceType.Company, player.Cash, false);
                            item.DateHiring = DateTime.Now;
                            item.Save();
                        }
                        else
                        {
                            _view.showDialogBox("Flight Attendant", "Not enough money to pay weekly FA wage: \r" + fa.Name + " has been removed from your staff", "", "", EDialogueType.Info);
                            item.Remove();
                        }
                    }
                }
            }

            // 3. Processing Pilots (Daily payment)
            List<StaffPilot> pilotList = StaffPilot.GetAllSfaffPilots(player.Id, _appController.GetSettings().IsMSFS2024);
            if (pilotList.Count > 0)
            {
                foreach (StaffPilot item in pilotList)
                {
                    // Pilots also use DateHiring as the last-payment time. Unlike the other staff,
                    // they are charged for each whole day elapsed, not for a flat week.
                    DateTime lastPayDate = item.DateHiring;
                    // If at least 24 hours have passed since the last payment
                    if (lastPayDate.AddHours(24) <= DateTime.Now)
                    {
                        // Calculate number of hours and days since last payment (cap at 168h/7 days)
                        int diff = Convert.ToInt32((DateTime.Now - lastPayDate).TotalHours);
                        if (diff > 168)
                        {
                            diff = 168;
                        }

                        int nbrjour = diff / 24;
                        int cost = Convert.ToInt32(item.AiPilot.Wages * nbrjour);

                        // Verify solvency
                        if (cost < player.Cash)
                        {
                            player.Cash -= cost;
                            AddFinanceLine("Pilot daily wages  (" + nbrjour.ToString() + " day(s)):  " + item.AiPilot.Name, 0, cost, EFinanceType.Staff, ESourceType.Local, player.Cash, false);
                            item.DateHiring = DateTime.Now;
                            item.Save();
                        }
                        else
                        {
                            // On a missed payment the pilot is not deleted. Their flights are
                            // removed, their plane is set Idle, they are detached from the plane,
                            // and their status becomes Ghost.
                            _view.showDialogBox("Pilot Manager", "Not enough money to pay weekly pilot wage: \r" + item.AiPilot.Name + " has been removed from your staff", "", "", EDialogueType.Info);

                            // Logic to return an active aircraft to the player's hangar if the pilot is leaving
                            List<AiPilotFlight> pilotFlightList = AiPilotFlight.GetAllAiPilotFlight(player.Id, _appController.GetSettings().IsMSFS2024);
                            // Iterates over a ToList copy because itemFlight.Remove() is called
                            // while looping.
                            foreach (AiPilotFlight itemFlight in pilotFlightList.ToList())
                            {
                                if (itemFlight.AiPilotId == item.Id)
                                {
                                    itemFlight.Remove();
                                    Plane pl = item.GetCurrentPlane();
                                    pl.Status = EPlaneStatus.Idle;
                                    pl.Save();
                                }
                            }

                            // Unassign the aircraft from the pilot before deletion
                            _appController.ChangePlanePilot(item.CurrentPlane, ECrewType.AiPilot, item.Id);
                            item.Status = EStaffPilotStatus.Ghost;
                            item.CurrentPlane = 0;
                            item.Save();
                        }
                    }
                }
            }
            _appController.RefreshPlayer();
        }
        /// <summary>
        /// Charges weekly insurance of 1% of each insured plane's Cost. A plane costing 2000000
        /// pays 20000 once 168 hours have passed since LastPayDate.
        /// </summary>
        public void CheckNextInsurancePayment()
        {
            // Get the user data and their individual hangar
            Player player = _appController.GetPlayer();
            Hangar hangar = Hangar.LoadPlayerHangar(player);
            int cost = 0;

            // Processing payment for each aircraft
            foreach (Plane item in hangar.Planes)
            {
                // Only manage insurance
                if (item.Insurance == true)
                {
                    if (item.LastPayDate.AddHours(168) <= DateTime.Now)
                    {
                        cost = Convert.ToInt32(item.Cost * 0.01);
                        if (cost < player.Cash)
                        {
                            player.Cash -= cost;
                            AddFinanceLine("Aircraft weekly insurance cost: " + item.Model.Name, 0, cost, EFinanceType.Insurance, ESourceType.Local, player.Cash, false);
                            item.LastPayDate = DateTime.Now;
                            item.Save();
                        }
                        else
                        {
                            // An unaffordable premium only drops the plane's insurance, and the
                            // plane stays in the hangar.
                            item.Insurance = false;
                            item.Save();

                            _view.showDialogBox("Aircraft insurance", "Not enough money to pay weekly insurance cost: \r" + item.Model.Name + " has been uninsured", "", "", EDialogueType.Info);
                        }
                    }
                }
                // Synchronizing the active plane in the current view
                if (_appController.GetPlayer().Plane != null && item.Id == _appController.GetPlayer().Plane.Id)
                {
                    _appController.GetPlayer().Plane = item;
                }
            }
            _appController.RefreshPlayer();
        }

        /// <summary>
        /// Charges daily rent on enabled rented planes. When the rent can't be paid, the plane is
        /// returned, part of the deposit is refunded, and any flights using the plane are
        /// cancelled.
        /// </summary>
        public void CheckNextPlaneRentingPayment()
        {
            // Get the user data and their individual hangar
            Player player = _appController.GetPlayer();
            Hangar hangar = Hangar.LoadPlayerHangar(player);
            int cost = 0;

            // Processing payment for each aircraft
            foreach (Plane item in hangar.Planes)
            {
                // Only manage rental
                if (item.Source == EPlaneSourceType.rented && item.Enabled)
                {
                    DateTime LastPayDate = item.LastPayDate;
                    // Check if 24h have passed since the last payment
                    if (LastPayDate.AddHours(24) <= DateTime.Now)
                    {
                        // Calculate the time elapsed since the last payment
                        int diff = Convert.ToInt32((DateTime.Now - LastPayDate).TotalHours);

                        // Cap the daily accumulation at 168 hours (7 days) to prevent excessive costs 
                        // if the player has stopped the simulator for a long period.
                        if (diff > 168)
                        {
                            diff = 168;
                        }

                        // Convert total hours into full 24h cycles to calculate the prorated daily rate
                        int nbrjour = diff / 24;
                        // Daily rent is Cost × GameBalance.RentingDailyRate × whole days. Cost
                        // here is the plane's own Cost, while the deposit below uses the model's
                        // Cost.
                        cost = Convert.ToInt32(item.Cost * GameBalance.RentingDailyRate * nbrjour);

                        if (cost < player.Cash)
                        {
                            player.Cash -= cost;
                            AddFinanceLine("Aircraft daily renting cost (" + nbrjour.ToString() + " day(s)): " + item.Model.Name, 0, cost, EFinanceType.Rent, ESourceType.Local, player.Cash, false);
                            item.LastPayDate = DateTime.Now;
                            item.Save();
                        }
                        else
                        {
                            // A returned plane is marked Ghost rather than deleted from the
                            // hangar.
                            item.Status = EPlaneStatus.Ghost;
                            item.Save();
                            // Check if the returned aircraft is the currently active one
                            if (_appController.GetPlayer().Plane != null && item.Id == _appController.GetPlayer().Plane.Id)
                            {
                                // Clears the active plane. Because Plane is null by then, the sync
                                // at the end of the loop won't reattach this plane.
                                _appController.GetPlayer().Plane = null;
                            }

                            // Notification about the return and security deposit refund
                            _view.showDialogBox("Aircraft rental", "Not enough money to pay renting daily cost: \r" + item.Model.Name + " has been returned", "", "", EDialogueType.Info);
                            // The refund is the deposit (model Cost × RentingCautionRate) minus
                            // the unpaid rent. A deposit of 30000 against 12000 owed returns
                            // 18000, while any unpaid rent of 30000 or more returns nothing.
                            int rentingPledge = Convert.ToInt32(item.Model.Cost * GameBalance.RentingCautionRate);
                            int pledge = rentingPledge - cost;
                            if (pledge > 0)
                            {
                                player.Cash += pledge;
                                AddFinanceLine("Aircraft renting deposit back: " + item.Model.Name, pledge, 0, EFinanceType.Rent, ESourceType.Local, player.Cash, false);
                                _appController.RefreshPlayer();
                            }

                            // Clean up active flights for this aircraft
                            List<AiPilotFlight> pilotFlightList = AiPilotFlight.GetAllAiPilotFlight(player.Id, _appController.GetSettings().IsMSFS2024);
                            foreach (AiPilotFlight itemFlight in pilotFlightList.ToList())
                            {
                                if (itemFlight.AircraftId == item.Id)
                                {
                                    itemFlight.Remove();
                                    // Each pilot flying the returned plane is loaded by AiPilotId
                                    // and set back to Idle after the flight record is removed.
                                    StaffPilot sp = new StaffPilot(itemFlight.AiPilotId, _appController.GetSettings().IsMSFS2024);
                                    sp.Status = EStaffPilotStatus.Idle; // Free up the pilot
                                    sp.Save();
                                }
                            }
                        }
                    }
                }
                // Synchronize the active plane in the UI if it matches the processed one
                if (_appController.GetPlayer().Plane != null && item.Id == _appController.GetPlayer().Plane.Id)
                {
                    _appController.GetPlayer().Plane = item;
                }
            }
            _appController.RefreshPlayer();
        }
        /// <summary>
        /// Applies the weekly due to each loan whose LastPayment is seven or more days old. A paid
        /// due lowers Remaining. A missed due is added to Remaining instead. Either way, a week of
        /// interest is then added and NextDue and LastPayment are reset.
        /// </summary>
        public void CheckNextLoanPayment()
        {
            Player player = _appController.GetPlayer();
            List<LoanPayment> loanPayments = LoanPayment.getAllLoanPayments(player.Id);
            int amountPaid = 0;
            int maxPayment = 0;
            foreach (var item in loanPayments)
            {
                if (item.LastPayment.AddDays(7) <= DateTime.Now)
                {
                    // Here cash equal to the due is enough, since the test is <=.
                    if (item.NextDue <= player.Cash)
                    {
                        amountPaid = item.NextDue;
                        player.Cash -= item.NextDue;
                        item.Remaining -= item.NextDue;
                        AddFinanceLine("Loan weekly due", 0, amountPaid, EFinanceType.Loan, ESourceType.Local, player.Cash, false);
                        // A loan fully repaid by this due is removed without adding interest, and
                        // the player is told it is finished.
                        if (item.Remaining <= 0)
                        {
                            item.Remove();
                            _view.showDialogBox("Loan", "You made your final payment on a loan", "", "", EDialogueType.Info);
                        }
                        else
                        {
                            Loan l = Loan.GetLoanByName(item.Name);
                            int loanMaxPayment = Convert.ToInt32(l.Amount * loanMaxPayPercent);
                            // Adds interest at the annual rate over 52 after the payment. For
                            // 52000 remaining at 0.5, that adds 500 to give 52500. NextDue is then
                            // max(5250, 2.5% of Amount), capped at 52500.
                            item.Remaining = Convert.ToInt32(item.Remaining + (item.Remaining * item.CurrentInterestRate / 52));
                            maxPayment = Math.Max(Convert.ToInt32(item.Remaining * 0.1), loanMaxPayment);
                            maxPayment = Math.Min(maxPayment, item.Remaining);
                            item.NextDue = maxPayment;
                            item.LastPayment = DateTime.Now;
                            item.Save();
                        }
                    }
                    else
                    {
                        _view.showDialogBox("Loan", "You don't have enough money to pay weekly due\rThe due has been added to your remaining loan", "", "", EDialogueType.Info);
                        AddFinanceLine("Loan weekly due added to remaining", 0, amountPaid, EFinanceType.Loan, ESourceType.Local, player.Cash, false);
                        Loan l = Loan.GetLoanByName(item.Name);
                        int loanMaxPayment = Convert.ToInt32(l.Amount * loanMaxPayPercent);
                        // The missed due is added to the balance before interest is charged, so
                        // interest applies to it as well. With 50000 remaining and a 5000 due at
                        // 0.52, the balance becomes 55000 and then 55550.
                        item.Remaining += item.NextDue;
                        item.Remaining = Convert.ToInt32(item.Remaining + (item.Remaining * item.CurrentInterestRate / 52));
                        maxPayment = Math.Max(Convert.ToInt32(item.Remaining * 0.1), loanMaxPayment);
                        maxPayment = Math.Min(maxPayment, item.Remaining);
                        item.NextDue = maxPayment;
                        item.LastPayment = DateTime.Now;
                        item.Save();
                    }
                }
            }
            // Reloads both the product list and the player's active loans so the view shows the
            // new balances.
            getLoanInfo();
            getLoanPaymentInfo();
            _appController.RefreshPlayer();
        }

        /// <summary>
        /// Writes one ledger row stamped with the current time and returns nothing. The balance
        /// argument is stored as given, so callers pass the cash after the change.
        /// </summary>
        public void AddFinanceLine(string description, int income, int expense, EFinanceType type, ESourceType source, long balance, bool refreshView = true)
        {
            Finance f = new Finance();
            f.Date = DateTime.Now;
            // Doubles each apostrophe in the description before it is stored.
            f.Description = description.Replace("'", "''");
            f.Income = income;
            f.Expense = expense;
            f.FinanceType = type;
            f.Source = source;
            f.Balance = balance;
            // Worker entries are owned by the master, matching the id used by the grid and
            // statistics queries.
            f.OwnerId = _appController.GetPlayer().Worker ? _appController.GetPlayer().MasterId : _appController.GetPlayer().Id;
            f.Save();
            // Reloads the current grid page only when asked. The periodic checks pass false.
            if (refreshView)
            {
                getFinanceGrid(_view.PageStart, _view.Offset);
            }
        }

        public void getBalanceStats(EStatSource eStatSource)
        {
            int id = _appController.GetPlayer().Id;
            if (_appController.GetPlayer().Worker)
            {
                id = _appController.GetPlayer().MasterId;
            }
            // Statistics queries use the same owner id as the ledger, so workers see their
            // master's figures.
            List<Finance> records = Finance.getFinancesStat(id, eStatSource);
            _view.SetBalanceStats(records);

        }
        public void geBalanceStatsBetweenDates(string dateType, EStatSource eStatSource)
        {
            DateTime endDate = DateTime.Now;
            DateTime startDate = DateTime.Now;
            int s = _appController.GetPlayer().Id;
            if (_appController.GetPlayer().Worker)
            {
                s = _appController.GetPlayer().MasterId;
            }
            // Periods are fixed hour spans: 24, 168 and 720 (30 days). Any other string leaves
            // startDate set to the current time, just like endDate.
            if (dateType == "Last day")
            {
                startDate = DateTime.Now.AddHours(-24);
            }
            else if (dateType == "Last week")
            {
                startDate = DateTime.Now.AddHours(-168);
            }
            else if (dateType == "Last month")
            {
                startDate = DateTime.Now.AddHours(-720);
            }
            // The end date is passed first and the start date second.
            List<Finance> records = Finance.GetFinancesBetween2Dates(endDate, startDate, s, eStatSource);
            _view.SetBalanceStats(records);

        }
        public void getIncomesStats(EStatSource eStatSource)
        {
            int s = _appController.GetPlayer().Id;
            if (_appController.GetPlayer().Worker)
            {
                s = _appController.GetPlayer().MasterId;
            }
            List<Finance> records = Finance.getFinancesStat(s, eStatSource);
            _view.SetIncomingStats(records);
        }

        public void getIncomesStatsBetweenDates(string dateType, EStatSource eStatSource)
        {
            DateTime endDate = DateTime.Now;
            DateTime startDate = DateTime.Now;
            if (dateType == "Last day")
            {
                startDate = DateTime.Now.AddHours(-24);
            }
            else if (dateType == "Last week")
            {
                startDate = DateTime.Now.AddHours(-168);
            }
            else if (dateType == "Last month")
            {
                startDate = DateTime.Now.AddHours(-720);
            }
            int s = _appController.GetPlayer().Id;
            if (_appController.GetPlayer().Worker)
            {
                s = _appController.GetPlayer().MasterId;
            }
            List<Finance> records = Finance.GetFinancesBetween2Dates(endDate, startDate, s, eStatSource);
            _view.SetIncomingStats(records);
        }

        public void getIncomesExpensesByTypeStats(EStatSource eStatSource)
        {
            int s = _appController.GetPlayer().Id;
            if (_appController.GetPlayer().Worker)
            {
                s = _appController.GetPlayer().MasterId;
            }
            // The model is asked for at most 10 finance types for this source. Each type then gets
            // its own count query, and the two lists are filled in the same order so that index i
            // matches type i.
            List<EFinanceType> topTypes = Finance.getIncomesExpensesByTypeStats(s, 10, eStatSource);
            List<string> types = new List<string>();
            List<int> nbrtypes = new List<int>();
            if (topTypes.Count > 0)
            {
                foreach (EFinanceType type in topTypes)
                {
                    // This count call takes only the owner and the type value, without the stat
                    // source.
                    nbrtypes.Add(Finance.GetTypeCount(s, Convert.ToInt32(type)));
                    types.Add(type.ToString());
                }
            }
            _view.IncomesExpensesByTypeStats(types, nbrtypes);
        }
        public void getIncomesExpensesByTypeBetweenDates(string dateType, EStatSource eStatSource)
        {
            DateTime endDate = DateTime.Now;
            DateTime startDate = DateTime.Now;
            if (dateType == "Last day")
            {
                startDate = DateTime.Now.AddHours(-24);
            }
            else if (dateType == "Last week")
            {
                startDate = DateTime.Now.AddHours(-168);
            }
            else if (dateType == "Last month")
            {
                startDate = DateTime.Now.AddHours(-720);
            }
            int s = _appController.GetPlayer().Id;
            if (_appController.GetPlayer().Worker)
            {
                s = _appController.GetPlayer().MasterId;
            }
            // The type list is picked the same way as in the undated version, and only the counts
            // are limited to the chosen period.
            List<EFinanceType> topTypes = Finance.getIncomesExpensesByTypeStats(s, 10, eStatSource);
            List<string> types = new List<string>();
            List<int> nbrtypes = new List<int>();
            if (topTypes.Count > 0)
            {
                foreach (EFinanceType type in topTypes)
                {
                    // Counts each type within the chosen period. As in the balance query, the end
                    // date is passed before the start date.
                    nbrtypes.Add(Finance.GetTypeCountBetween2Dates(endDate, startDate, s, Convert.ToInt32(type)));
                    types.Add(type.ToString());
                }
            }
            _view.IncomesExpensesByTypeStats(types, nbrtypes);
        }

        /// <summary>
        /// Delegates tooltip setup to the application controller.
        /// </summary>
        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        /// <summary>
        /// Asks the view to recompute its window region.
        /// </summary>
        public void ReCropRegion()
        {
            _view.ReCropRegion();
        }

        /// <summary>
        /// Delegates to the controller to store the box status for the panel.
        /// </summary>
        public void SetInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, status);
        }
        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }
        /// <summary>
        /// Forwards the panel with the fixed flags true and false to the controller's
        /// three-argument overload. The status argument is not passed on.
        /// </summary>
        public void HideInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, true, false);
        }
        public int GetGridCount()
        {
            int playerId = _appController.GetPlayer().Id;
            if (_appController.GetPlayer().Worker)
            {
                playerId = _appController.GetPlayer().MasterId;
            }
            // Total ledger rows for the owning player, presumably used by the view to work out
            // paging.
            int cout = Finance.GetCount(playerId);
            return cout;
        }
    }
}
