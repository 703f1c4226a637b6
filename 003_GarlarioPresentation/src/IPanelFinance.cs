/*
 * Declares the finance panel's view, which shows paged and full finance grids, loan and loan
 * payment details, balance and income statistics and a partial payment panel. PageStart and Offset
 * are read-only through the interface, so the paging position is read from the view.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelFinance : IView<IPanelFinancePresenter>
    {
        int PageStart { get; }
        int Offset { get; }
        void setFinanceGrid(List<Finance> finances);
        void LoadFinance();
        void SetLoanInfo(List<Loan> loans);
        void SetLoanPaymentInfo(List<LoanPayment> loanPayments);
        void SetBalanceStats(List<Finance> finances);
        void SetIncomingStats(List<Finance> finances);
        /// <summary>
        /// The type labels and their counts arrive as two separate lists.
        /// </summary>
        void IncomesExpensesByTypeStats(List<string> typeSTring, List<int> counts);
        DialogResult showDialogBox(string v1, string v2, string v3, string planeImage, EDialogueType questionWithImage);
        void ReCropRegion();
        void ShowInformationBox();
        void setAllFinanceGrid(List<Finance> finances);
        /// <summary>
        /// maxAmount is passed in with the loan name, so the panel receives its upper bound from
        /// the caller.
        /// </summary>
        void ShowPartialPaymentPanel(string loanName, int maxAmount);
        void HidePartialPaymentPanel();
    }
}
