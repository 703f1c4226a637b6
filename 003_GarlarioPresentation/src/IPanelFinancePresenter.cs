/*
 * Declares the finance presenter, typed to IPanelFinance. Each statistic request takes an
 * EStatSource and has a BetweenDates variant that adds one string argument. getFinanceGrid takes a
 * page start and a page end, and GetGridCount returns the count as an int.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelFinancePresenter : IPresenter<IPanelFinance>
    {
        void getFinanceGrid(int pageStart, int pageEnd);
        void getLoanInfo();
        void getLoanPaymentInfo();
        /// <summary>
        /// Taking and refunding a loan each take a single string argument.
        /// </summary>
        void TakeLoan(string v);
        void RefundLoan(string v);
        void getBalanceStats(EStatSource statsSource);
        void geBalanceStatsBetweenDates(string v, EStatSource statsSource);
        void getIncomesStats(EStatSource statsSource);
        void getIncomesStatsBetweenDates(string v, EStatSource statsSource);
        void getIncomesExpensesByTypeStats(EStatSource statsSource);
        void getIncomesExpensesByTypeBetweenDates(string v, EStatSource statsSource);
        void SetTooltip(Control sControlPictureBox, string v, ELogType info = ELogType.Info);

        void SetInformationBoxList(Core.Enums.EPanel career, bool status);
        List<InformationBox> GetInformationBoxList();
        void HideInformationBoxList(Core.Enums.EPanel mission, bool v);
        void getAllFinanceGrid();
        int GetGridCount();
        /// <summary>
        /// Takes the loan by name and the payment as an int amount.
        /// </summary>
        void ConfirmPartialPayment(string loanName, int paymentAmount);
    }
}
