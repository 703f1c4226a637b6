/*
 * Drives a finance screen with three areas: a paged grid of finance entries, six fixed loan slots,
 * and a statistics chart that switches between a line chart and a pie chart. User actions go to
 * the IPanelFinancePresenter, which answers by calling back into the public set and show methods
 * here to fill the grid, the loan slots, the charts or the partial payment box. Paging state
 * (PageStart, Offset, currentPage), the sort state, the chart source filter and the active loan
 * name live in fields that several handlers read and write. Presenter must be assigned before
 * LoadFinance or any click handler runs, and the Load event calls loadGrid to build the grid
 * columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LiveCharts;
using LiveCharts.Wpf;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Item;
using Garlario.Presentation;
using Garlario.ui.common;
using Garlario.Util;
using DialogResult = System.Windows.Forms.DialogResult;
using Label = System.Windows.Forms.Label;
using SeriesCollection = LiveCharts.SeriesCollection;

namespace Garlario.ui.panels
{
    public class FinancePanel : UserControl, IPanelFinance, IView<IPanelFinancePresenter>
    {
        /// <summary>
        /// Holds the ItemFinance rows of the page now shown. The grid binds to it in loadGrid, and
        /// both grid setters and sortByColumn empty and refill it in place, so the grid always
        /// shows exactly its contents.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();

        /// <summary>
        /// An empty value means no column has been sorted yet, so the first header click on any
        /// column sorts it ascending.
        /// </summary>
        private string sortColumn = "";
        private bool sortAscending = true;
        /// <summary>
        /// One-based page number shown in pageLabel. It is kept next to PageStart but each
        /// navigation handler updates the two separately.
        /// </summary>
        private int currentPage = 1;

        /// <summary>
        /// Chart source filter sent with every statistics request. The three source buttons change
        /// it, and the constructor's button images match its default of All.
        /// </summary>
        private EStatSource eStatSource = EStatSource.All;

        /// <summary>
        /// Offset is the page size and PageStart is the zero-based index of the first row on the
        /// page. With Offset 100, the third page has PageStart 200.
        /// </summary>
        public int Offset { get; set; } = 100;
        public int PageStart { get; set; }

        /// <summary>
        /// Name of the loan currently being edited in the partial payment panel.
        /// </summary>
        private string _activeLoan;

        /// <summary>
        /// Registers the six loan buttons with CursorManager and sets the source button images so
        /// the All button looks selected, matching the eStatSource default.
        /// </summary>
        public FinancePanel()
        {
            InitializeComponent();
            CursorManager.RegisterButton(loan1PictureBox);
            CursorManager.RegisterButton(loan2PictureBox);
            CursorManager.RegisterButton(loan3PictureBox);
            CursorManager.RegisterButton(loan4PictureBox);
            CursorManager.RegisterButton(loan5PictureBox);
            CursorManager.RegisterButton(loan6PictureBox);
            sourceAllPictureBox.Image = new Bitmap(Properties.Resources.stat_all_ok);
            sourceAirlineButtonPictureBox.Image = new Bitmap(Properties.Resources.stat_airline_ko);
            sourcePlayerButtonPictureBox.Image = new Bitmap(Properties.Resources.stat_pilot_ko);
        }
        /// <summary>
        /// Can be set only once: once a presenter is stored, later assignments are ignored. A null
        /// assigned first leaves the slot open for a later value.
        /// </summary>
        private IPanelFinancePresenter _presenter;
        public IPanelFinancePresenter Presenter
        {
            get
            {
                return _presenter;
            }
            set
            {
                if (_presenter == null)
                {
                    _presenter = value;
                }
            }
        }

        /// <summary>
        /// Requests everything the panel shows at startup: the first page from PageStart, the loan
        /// slots, and a balance chart for "Last day" with the current source filter. Loan info is
        /// requested before payment info because SetLoanPaymentInfo writes over the same labels
        /// that SetLoanInfo resets, so when the callbacks arrive in request order, active loans end
        /// up shown over the default offers.
        /// </summary>
        public void LoadFinance()
        {
            _presenter.SetTooltip(sourcePlayerButtonPictureBox, "Only logs from player jobs");
            _presenter.SetTooltip(sourceAirlineButtonPictureBox, "Only logs from airline jobs");
            _presenter.SetTooltip(sourceAllPictureBox, "All job logs (player and airline)");
            _presenter.SetTooltip(loanInfoPictureBox, "10% of the loan balance is automatically paid every 7 days. Interest is then calculated using the loan’s annual percentage rate then reduced to a weekly amount which is added to the balance. The next payment due is 10% of the new balance. If you can't afford the payment, the payment is added to the loan balance instead. You can choose to pay off the remaining balance in full at any time.");
            _presenter.getFinanceGrid(PageStart, Offset);
            _presenter.getLoanInfo();
            _presenter.getLoanPaymentInfo();
            _presenter.geBalanceStatsBetweenDates("Last day", eStatSource);
            int totalCount = _presenter.GetGridCount();
            if (totalCount > 0)
            {
                // Page count is rounded up. For example, 250 rows with Offset 100 give 2.5, which
                // rounds to 3, so the label reads "1/3". A count of 0 shows just "0".
                int TotalPageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(totalCount) / Convert.ToDouble(Offset)));
                pageLabel.Text = "1/" + TotalPageCount.ToString();
            }
            else
            {
                pageLabel.Text = "0";
            }
        }

        /// <summary>
        /// Puts a loan slot into its "available to take" state: offered amount in white, rate, take
        /// image, and an empty Next label. That empty label is what the slot's click handler checks
        /// to call TakeLoan instead of RefundLoan. The rate is a fraction times 100, so 0.05 shows
        /// as "5 %". Names other than loan1 through loan6 are ignored.
        /// </summary>
        public void SetLoanInfo(List<Garlario.Core.Model.Loan> loans)
        {
            foreach (Loan l in loans)
            {
                switch (l.Name)
                {
                    case "loan1":
                        loan1AmountLabel.ForeColor = Color.White;
                        loan1RateLabel.Text = (l.InterestRate * 100) + " %";
                        loan1AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Amount);
                        loan1PictureBox.Image = new Bitmap(Properties.Resources.finance_loanTake_button);
                        loan1NextLabel.Text = "";
                        break;
                    case "loan2":
                        loan2AmountLabel.ForeColor = Color.White;
                        loan2AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Amount);
                        loan2RateLabel.Text = (l.InterestRate * 100) + " %";
                        loan2PictureBox.Image = new Bitmap(Properties.Resources.finance_loanTake_button);
                        loan2NextLabel.Text = "";
                        break;
                    case "loan3":
                        loan3AmountLabel.ForeColor = Color.White;
                        loan3AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Amount);
                        loan3RateLabel.Text = (l.InterestRate * 100) + " %";
                        loan3PictureBox.Image = new Bitmap(Properties.Resources.finance_loanTake_button);
                        loan3NextLabel.Text = "";
                        break;
                    case "loan4":
                        loan4AmountLabel.ForeColor = Color.White;
                        loan4AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Amount);
                        loan4RateLabel.Text = (l.InterestRate * 100) + " %";
                        loan4PictureBox.Image = new Bitmap(Properties.Resources.finance_loanTake_button);
                        loan4NextLabel.Text = "";
                        break;
                    case "loan5":
                        loan5AmountLabel.ForeColor = Color.White;
                        loan5AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Amount);
                        loan5RateLabel.Text = (l.InterestRate * 100) + " %";
                        loan5PictureBox.Image = new Bitmap(Properties.Resources.finance_loanTake_button);
                        loan5NextLabel.Text = "";
                        break;
                    case "loan6":
                        loan6AmountLabel.ForeColor = Color.White;
                        loan6AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Amount);
                        loan6RateLabel.Text = (l.InterestRate * 100) + " %";
                        loan6PictureBox.Image = new Bitmap(Properties.Resources.finance_loanTake_button);
                        loan6NextLabel.Text = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Puts a loan slot into its "active" state: remaining balance in DodgerBlue, current rate,
        /// refund image, and a Next label holding the amount due and the date seven days after
        /// LastPayment. The non-empty Next label makes the next click on that slot call RefundLoan.
        /// Unknown names are ignored.
        /// </summary>
        public void SetLoanPaymentInfo(List<LoanPayment> loanPayments)
        {
            foreach (LoanPayment l in loanPayments)
            {
                switch (l.Name)
                {
                    case "loan1":
                        loan1AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Remaining);
                        loan1AmountLabel.ForeColor = Color.DodgerBlue;
                        loan1RateLabel.Text = (l.CurrentInterestRate * 100) + " %";
                        loan1PictureBox.Image = new Bitmap(Properties.Resources.finance_loanRefund_button);
                        loan1NextLabel.Text = "Next: " + Garlario.Core.Util.Convertion.NumberToStringDollar(l.NextDue) + " " + l.LastPayment.AddDays(7).ToShortDateString();
                        break;
                    case "loan2":
                        loan2AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Remaining);
                        loan2AmountLabel.ForeColor = Color.DodgerBlue;
                        loan2RateLabel.Text = l.CurrentInterestRate * 100 + " %";
                        loan2PictureBox.Image = new Bitmap(Properties.Resources.finance_loanRefund_button);
                        loan2NextLabel.Text = "Next: " + Garlario.Core.Util.Convertion.NumberToStringDollar(l.NextDue) + " " + l.LastPayment.AddDays(7).ToShortDateString();
                        break;
                    case "loan3":
                        loan3AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Remaining);
                        loan3AmountLabel.ForeColor = Color.DodgerBlue;
                        loan3RateLabel.Text = l.CurrentInterestRate * 100 + " %";
                        loan3PictureBox.Image = new Bitmap(Properties.Resources.finance_loanRefund_button);
                        loan3NextLabel.Text = "Next: " + Garlario.Core.Util.Convertion.NumberToStringDollar(l.NextDue) + " " + l.LastPayment.AddDays(7).ToShortDateString();
                        break;
                    case "loan4":
                        loan4AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Remaining);
                        loan4AmountLabel.ForeColor = Color.DodgerBlue;
                        loan4RateLabel.Text = l.CurrentInterestRate * 100 + " %";
                        loan4PictureBox.Image = new Bitmap(Properties.Resources.finance_loanRefund_button);
                        loan4NextLabel.Text = "Next: " + Garlario.Core.Util.Convertion.NumberToStringDollar(l.NextDue) + " " + l.LastPayment.AddDays(7).ToShortDateString();
                        break;
                    case "loan5":
                        loan5AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Remaining);
                        loan5AmountLabel.ForeColor = Color.DodgerBlue;
                        loan5RateLabel.Text = l.CurrentInterestRate * 100 + " %";
                        loan5PictureBox.Image = new Bitmap(Properties.Resources.finance_loanRefund_button);
                        loan5NextLabel.Text = "Next: " + Garlario.Core.Util.Convertion.NumberToStringDollar(l.NextDue) + " " + l.LastPayment.AddDays(7).ToShortDateString();
                        break;
                    case "loan6":
                        loan6AmountLabel.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(l.Remaining);
                        loan6AmountLabel.ForeColor = Color.DodgerBlue;
                        loan6RateLabel.Text = l.CurrentInterestRate * 100 + " %";
                        loan6PictureBox.Image = new Bitmap(Properties.Resources.finance_loanRefund_button);
                        loan6NextLabel.Text = "Next: " + Garlario.Core.Util.Convertion.NumberToStringDollar(l.NextDue) + " " + l.LastPayment.AddDays(7).ToShortDateString();
                        break;
                }
            }
        }

        public void setFinanceGrid(List<Finance> finances)
        {
            // Called from a worker thread, this re-enters itself on the UI thread through a
            // synchronous Invoke and returns, so the binding source is only touched on the UI
            // thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    this.setFinanceGrid(finances);
                }));
                return;
            }

            // Clearing first makes each call replace the page instead of appending to it. An empty
            // list leaves the grid empty.
            bindingSource.Clear();
            if (finances.Count >= 1)
            {
                foreach (Finance flight in finances)
                {
                    // Each Finance entry is wrapped in an ItemFinance, whose properties are what
                    // the grid columns and sortByColumn work with.
                    ItemFinance itemFinance = new ItemFinance(flight);
                    bindingSource.Add(itemFinance);
                }
            }
        }

        /// <summary>
        /// Forwards to the presenter. The only trigger in this class is gridAll_btn, which starts
        /// hidden.
        /// </summary>
        public void getAllFinanceGrid()
        {
            _presenter.getAllFinanceGrid();
        }

        /// <summary>
        /// Fills the grid the same way as setFinanceGrid. When called off the UI thread it hands
        /// the list to setFinanceGrid on the UI thread.
        /// </summary>
        public void setAllFinanceGrid(List<Finance> finances)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    this.setFinanceGrid(finances);
                }));
                return;
            }

            bindingSource.Clear();
            if (finances.Count >= 1)
            {
                foreach (Finance flight in finances)
                {
                    ItemFinance itemFinance = new ItemFinance(flight);
                    bindingSource.Add(itemFinance);
                }
            }

        }

        public void Run()
        {

        }

        /// <summary>
        /// Styles the grid and adds its columns by hand. AutoGenerateColumns is off, so only these
        /// columns appear, each bound through DataPropertyName to an ItemFinance property. The
        /// resulting column indexes are 0 Date, 1 TypeImage, 2 TypeInt (hidden), 3 Description, 4
        /// BalanceImage, 5 Operation (headed "Value"), 6 CashImage, 7 Balance.
        /// balanceDatagridview_ColumnHeaderMouseClick picks its sort property by these indexes.
        /// Columns are added without checking for existing ones, so this runs only from the Load
        /// handler.
        /// </summary>
        private void loadGrid()
        {
            balanceDatagridview.EnableHeadersVisualStyles = false;
            balanceDatagridview.AllowUserToResizeColumns = false;
            balanceDatagridview.AllowUserToResizeRows = false;
            balanceDatagridview.AutoGenerateColumns = false;
            balanceDatagridview.AutoSize = false;
            balanceDatagridview.AllowUserToResizeColumns = false;
            balanceDatagridview.AllowUserToResizeRows = false;
            // Binding to bindingSource here means every later Clear and Add on it shows up in the
            // grid with no rebinding.
            balanceDatagridview.DataSource = bindingSource;
            balanceDatagridview.BorderStyle = BorderStyle.None;
            balanceDatagridview.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            balanceDatagridview.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            balanceDatagridview.GridColor = Color.FromArgb(40, 44, 47);
            balanceDatagridview.ForeColor = Color.White;
            balanceDatagridview.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            balanceDatagridview.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            balanceDatagridview.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            var dataGridViewTextBoxColumnDate = new TextAndImageColumn();
            dataGridViewTextBoxColumnDate.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dataGridViewTextBoxColumnDate.DataPropertyName = "Date";
            dataGridViewTextBoxColumnDate.Name = "Date";
            dataGridViewTextBoxColumnDate.Width = 100;
            balanceDatagridview.Columns.Add(dataGridViewTextBoxColumnDate);

            var imageColumnGeneral = new DataGridViewImageColumn();
            imageColumnGeneral.ImageLayout = DataGridViewImageCellLayout.Normal;
            imageColumnGeneral.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            imageColumnGeneral.DataPropertyName = "TypeImage";
            imageColumnGeneral.Name = "";
            imageColumnGeneral.Width = 20;
            balanceDatagridview.Columns.Add(imageColumnGeneral);

            var dataGridViewText = new TextAndImageColumn();
            // Bound but hidden, so the numeric type is on the row without using grid width.
            dataGridViewText.DataPropertyName = "TypeInt";
            dataGridViewText.Name = "";
            dataGridViewText.Width = dataGridViewText.MinimumWidth;
            dataGridViewText.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            dataGridViewText.Visible = false;
            balanceDatagridview.Columns.Add(dataGridViewText);

            var dataGridViewTextBoxColumn = new TextAndImageColumn();
            dataGridViewTextBoxColumn.DataPropertyName = "Description";
            dataGridViewTextBoxColumn.Name = "Description";
            dataGridViewTextBoxColumn.Width = 220;
            dataGridViewTextBoxColumn.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            balanceDatagridview.Columns.Add(dataGridViewTextBoxColumn);

            var imageColumnOne = new DataGridViewImageColumn();
            imageColumnOne.ImageLayout = DataGridViewImageCellLayout.Normal;
            imageColumnOne.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            imageColumnOne.DataPropertyName = "BalanceImage";
            imageColumnOne.Name = "";
            imageColumnOne.Width = 15;
            balanceDatagridview.Columns.Add(imageColumnOne);

            var dataGridViewTextBoxColumnOne = new TextAndImageColumn();
            dataGridViewTextBoxColumnOne.DataPropertyName = "Operation";
            dataGridViewTextBoxColumnOne.Name = "Value";
            dataGridViewTextBoxColumnOne.Width = 90;
            dataGridViewTextBoxColumnOne.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            balanceDatagridview.Columns.Add(dataGridViewTextBoxColumnOne);

            var imageColumnTwo = new DataGridViewImageColumn();
            imageColumnTwo.ImageLayout = DataGridViewImageCellLayout.Normal;
            imageColumnTwo.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            imageColumnTwo.DataPropertyName = "CashImage";
            imageColumnTwo.Name = "";
            imageColumnTwo.Width = 15;
            balanceDatagridview.Columns.Add(imageColumnTwo);

            var dataGridViewTextBoxColumnTwo = new TextAndImageColumn();
            dataGridViewTextBoxColumnTwo.DataPropertyName = "Balance";
            dataGridViewTextBoxColumnTwo.Name = "Balance";
            dataGridViewTextBoxColumnTwo.Width = 90;
            dataGridViewTextBoxColumnTwo.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            balanceDatagridview.Columns.Add(dataGridViewTextBoxColumnTwo);
        }

        /// <summary>
        /// Hides the tip panel if the presenter's list has a Finance entry marked never-show-again.
        /// Without a presenter yet, the tip stays visible. The grid columns are built either way.
        /// </summary>
        private void FinancePanel_Load(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                foreach (InformationBox informationBox in _presenter.GetInformationBoxList())
                {
                    if (informationBox.Panel == EPanel.Finance && informationBox.NeverShowAgain)
                    {
                        informationPanel.Visible = false;
                    }
                }
            }

            loadGrid();
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty Next label means the slot is in the state SetLoanInfo sets, so the click takes
        /// the loan. Any other text means the state SetLoanPaymentInfo sets, so the click refunds
        /// it.
        /// </summary>
        private void loan1PictureBox_Click(object sender, EventArgs e)
        {
            if (loan1NextLabel.Text == "")
            {
                _presenter.TakeLoan("loan1");
            }
            else
            {
                _presenter.RefundLoan("loan1");

            }
        }

        /// <summary>
        /// Same take-or-refund choice as loan1, keyed on loan2NextLabel.
        /// </summary>
        private void loan2PictureBox_Click(object sender, EventArgs e)
        {
            if (loan2NextLabel.Text == "")
            {
                _presenter.TakeLoan("loan2");
            }
            else
            {
                _presenter.RefundLoan("loan2");

            }
        }

        /// <summary>
        /// Same take-or-refund choice as loan1, keyed on loan3NextLabel.
        /// </summary>
        private void loan3PictureBox_Click(object sender, EventArgs e)
        {
            if (loan3NextLabel.Text == "")
            {
                _presenter.TakeLoan("loan3");
            }
            else
            {
                _presenter.RefundLoan("loan3");

            }
        }

        /// <summary>
        /// Same take-or-refund choice as loan1, keyed on loan4NextLabel.
        /// </summary>
        private void loan4PictureBox_Click(object sender, EventArgs e)
        {
            if (loan4NextLabel.Text == "")
            {
                _presenter.TakeLoan("loan4");
            }
            else
            {
                _presenter.RefundLoan("loan4");

            }
        }

        /// <summary>
        /// Same take-or-refund choice as loan1, keyed on loan5NextLabel.
        /// </summary>
        private void loan5PictureBox_Click(object sender, EventArgs e)
        {
            if (loan5NextLabel.Text == "")
            {
                _presenter.TakeLoan("loan5");
            }
            else
            {
                _presenter.RefundLoan("loan5");

            }
        }

        /// <summary>
        /// Same take-or-refund choice as loan1, keyed on loan6NextLabel.
        /// </summary>
        private void loan6PictureBox_Click(object sender, EventArgs e)
        {
            if (loan6NextLabel.Text == "")
            {
                _presenter.TakeLoan("loan6");
            }
            else
            {
                _presenter.RefundLoan("loan6");

            }
        }

        private void statButtonPictureBox_Click(object sender, EventArgs e)
        {
            string comboStatType = statComboBox.SelectedItem.ToString();

            switch (comboStatType)
            {
                case "Balance":
                    if (dateComboBox.SelectedItem.ToString() == "All")
                    {
                        _presenter.getBalanceStats(eStatSource);
                    }
                    else
                    {
                        _presenter.geBalanceStatsBetweenDates(
                            dateComboBox.SelectedItem.ToString(), eStatSource);
                    }
                    break;
                case "Incomes and Expenses":
                    if (dateComboBox.SelectedItem.ToString() == "All")
                    {
                        _presenter.getIncomesStats(eStatSource);
                    }
                    else
                    {
                        _presenter.getIncomesStatsBetweenDates(
                            dateComboBox.SelectedItem.ToString(), eStatSource);
                    }
                    break;
                case "Incomes and Expenses by type":
                    if (dateComboBox.SelectedItem.ToString() == "All")
                    {
                        _presenter.getIncomesExpensesByTypeStats(eStatSource);
                    }
                    else
                    {
                        _presenter.getIncomesExpensesByTypeBetweenDates(
                            dateComboBox.SelectedItem.ToString(), eStatSource);
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Switches to the line chart and plots one balance point per entry, in list order, with
        /// the entry's short date as the matching X label. An empty list gives an empty chart with
        /// no labels.
        /// </summary>
        public void SetBalanceStats(List<Finance> fls)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    SetBalanceStats(fls);
                }));
                return;
            }

            statsCartesianChart.Visible = true;
            statPieChart.Visible = false;
            // A new collection drops whatever series the previous statistics call left, such as
            // the two income and expense lines.
            statsCartesianChart.Series = new LiveCharts.SeriesCollection();

            var series = new LineSeries
            {
                Title = "Account Balance",
                PointGeometry = DefaultGeometries.Circle,
                PointGeometrySize = 15,
                PointForeground = System.Drawing.Brushes.White,
                LineSmoothness = 0
            };
            List<string> dates = new List<string>();
            var values = new LiveCharts.ChartValues<long>();

            foreach (Finance flight in fls)
            {
                values.Add(flight.Balance);
                dates.Add(flight.Date.ToShortDateString());
            }

            series.Values = values;
            statsCartesianChart.Series.Add(series);

            // Axes are cleared before adding so repeated calls do not stack extra axes.
            statsCartesianChart.AxisX.Clear();
            statsCartesianChart.AxisX.Add(new Axis
            {
                Title = "Date",
                Labels = dates,
            });

            statsCartesianChart.AxisY.Clear();
            statsCartesianChart.AxisY.Add(new Axis
            {
                Title = "Balance"
            });
        }

        /// <summary>
        /// Skips entries where both income and expense are zero, so the two series share the same
        /// points. The X-axis labels come from the expense pass, which matches the income pass.
        /// </summary>
        public void SetIncomingStats(List<Finance> fls)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    SetIncomingStats(fls);
                }));
                return;
            }

            statsCartesianChart.Visible = true;
            statPieChart.Visible = false;
            statsCartesianChart.Series = new LiveCharts.SeriesCollection();

            var series = new LineSeries
            {
                Title = "Incomings",
                PointGeometry = DefaultGeometries.Circle,
                PointGeometrySize = 15,
                PointForeground = System.Drawing.Brushes.White,
                LineSmoothness = 0
            };
            List<string> dates = new List<string>();
            var values = new LiveCharts.ChartValues<int>();

            foreach (Finance flight in fls)
            {
                // For example, an entry with Income 0 and Expense 0 is skipped, but one with
                // Income 0 and Expense 50 is kept and plots 0 on the incomings line.
                if (flight.Income != 0 || flight.Expense != 0)
                {
                    values.Add(flight.Income);
                    dates.Add(flight.Date.ToShortDateString());
                }
            }

            series.Values = values;
            statsCartesianChart.Series.Add(series);

            series = new LineSeries
            {
                Title = "Expenses",
                PointGeometry = DefaultGeometries.Circle,
                PointGeometrySize = 15,
                PointForeground = System.Drawing.Brushes.White,
                LineSmoothness = 0
            };
            // The label list is rebuilt so only the second pass's dates reach the axis. The filter
            // is the same in both passes, so both lines and the labels have the same length.
            dates = new List<string>();
            values = new LiveCharts.ChartValues<int>();

            foreach (Finance flight in fls)
            {

                if (flight.Income != 0 || flight.Expense != 0)
                {
                    values.Add(flight.Expense);
                    dates.Add(flight.Date.ToShortDateString());
                }
            }

            series.Values = values;
            statsCartesianChart.Series.Add(series);

            statsCartesianChart.AxisX.Clear();
            statsCartesianChart.AxisX.Add(new Axis
            {
                Title = "Date",
                Labels = dates,
            });

            statsCartesianChart.AxisY.Clear();
            statsCartesianChart.AxisY.Add(new Axis
            {
                Title = "Incomings and Expenses"
            });
        }

        /// <summary>
        /// Builds one pie slice per type, taking its value from counts at the same position. The
        /// two lists must be parallel: if counts is shorter than typeStrings, indexing past its end
        /// throws. Each slice label shows its value and its share, so 30 out of 120 reads as 30
        /// (25.00 %), formatted for the current culture.
        /// </summary>
        public void IncomesExpensesByTypeStats(List<string> typeStrings, List<int> counts)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    IncomesExpensesByTypeStats(typeStrings, counts);
                }));
                return;
            }

            int i = 0;
            Func<ChartPoint, string> labelPoint = chartPoint =>
                string.Format("{0} ({1:P})", chartPoint.Y, chartPoint.Participation);

            SeriesCollection seriesCollection = new SeriesCollection();
            foreach (string typeString in typeStrings)
            {
                PieSeries series = new PieSeries
                {
                    Title = typeString,
                    Values = new ChartValues<int> { counts[i] },
                    DataLabels = true,
                    LabelPoint = labelPoint,
                };

                seriesCollection.Add(series);
                i++;
            }

            drawPie(seriesCollection);
        }

        /// <summary>
        /// Shows the pie chart in place of the line chart; the two sit at the same location, so
        /// only one is visible at a time. It marshals to the UI thread the same way the other
        /// setters do.
        /// </summary>
        private void drawPie(SeriesCollection seriesCollection)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    drawPie(seriesCollection);
                }));
                return;
            }

            statsCartesianChart.Visible = false;
            statPieChart.Visible = true;

            this.statPieChart.Series = seriesCollection;
        }

        private void fuelFilterPictureBox_Click(object sender, EventArgs e)
        {

        }

        private void sortDatePictureBox_Click(object sender, EventArgs e)
        {
            sortByColumn("Date");
        }

        /// <summary>
        /// Sorts only the rows now in bindingSource, which is the current page, by an ItemFinance
        /// property name passed to Dynamic LINQ as "Name ASC" or "Name DESC". The name must be a
        /// public property of ItemFinance or OrderBy throws. A new column always starts ascending,
        /// clicking the same column again flips the direction, and forced reapplies the stored
        /// direction without flipping. Example: Date gives ascending, Date again gives descending,
        /// then Description gives ascending.
        /// </summary>
        private void sortByColumn(string column, bool forced = false)
        {
            // The rows are copied to a list before Clear, because Clear empties the very source
            // being read.
            List<ItemFinance> itemFinances = bindingSource.Cast<ItemFinance>().ToList();
            List<ItemFinance> itemFinancesSorted = new List<ItemFinance>();

            bindingSource.Clear();

            if (this.sortColumn != column)
            {
                this.sortColumn = column;
                this.sortAscending = true;
                itemFinancesSorted = itemFinances.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
            }
            else if (forced)
            {
                if (this.sortAscending)
                {
                    itemFinancesSorted = itemFinances.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
                }
                else
                {
                    itemFinancesSorted = itemFinances.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
                }
            }
            else if (this.sortAscending)
            {
                this.sortAscending = false;
                itemFinancesSorted = itemFinances.AsQueryable().OrderBy(sortColumn + " DESC").ToList();
            }
            else
            {
                this.sortAscending = true;
                itemFinancesSorted = itemFinances.AsQueryable().OrderBy(sortColumn + " ASC").ToList();
            }

            foreach (ItemFinance itemFinance in itemFinancesSorted)
            {
                bindingSource.Add(itemFinance);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            sortByColumn("TypeInt");
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            sortByColumn("Description");
        }

        /// <summary>
        /// Shows the dialog modally and returns the user's choice. The using block disposes the
        /// form once the result has been read.
        /// </summary>
        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {
            using (var form = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                System.Windows.Forms.DialogResult result = form.ShowDialog();
                return result;
            }
        }

        /// <summary>
        /// Header clicks on the image column indexes match no branch and do nothing. Sorting only
        /// reorders the rows of the current page.
        /// </summary>
        private void balanceDatagridview_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                sortByColumn("Date");
            }
            else if (e.ColumnIndex == 3)
            {
                sortByColumn("Description");
            }
            else if (e.ColumnIndex == 2)
            {
                sortByColumn("Arrival");
            }
            else if (e.ColumnIndex == 5)
            {
                sortByColumn("Balance");
            }
        }

        /// <summary>
        /// Refreshes the chart when the statistic type changes, but only once a date range is
        /// chosen. "All" requests the whole history; any other range passes its combo text, such as
        /// "Last week", to the between-dates request along with the current source filter.
        /// </summary>
        private void statComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string comboStatType = statComboBox.SelectedItem.ToString();

            if (this.dateComboBox.SelectedItem == null)
            {
                return;
            }

            switch (comboStatType)
            {
                case "Balance":
                    if (dateComboBox.SelectedItem.ToString() == "All")
                    {
                        _presenter.getBalanceStats(eStatSource);
                    }
                    else
                    {
                        _presenter.geBalanceStatsBetweenDates(
                            dateComboBox.SelectedItem.ToString(), eStatSource);
                    }
                    break;
                case "Incomes and Expenses":
                    if (dateComboBox.SelectedItem.ToString() == "All")
                    {
                        _presenter.getIncomesStats(eStatSource);
                    }
                    else
                    {
                        _presenter.getIncomesStatsBetweenDates(
                            dateComboBox.SelectedItem.ToString(), eStatSource);
                    }
                    break;
                case "Incomes and Expenses by type":
                    if (dateComboBox.SelectedItem.ToString() == "All")
                    {
                        _presenter.getIncomesExpensesByTypeStats(eStatSource);
                    }
                    else
                    {
                        _presenter.getIncomesExpensesByTypeBetweenDates(
                            dateComboBox.SelectedItem.ToString(), eStatSource);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same dispatch as the statistic combo handler, but it returns early unless both combos
        /// have a selection. The date combo and the three source buttons call it.
        /// </summary>
        private void getStats()
        {
            if (statComboBox.SelectedItem == null || dateComboBox.SelectedItem == null)
            {
                return;
            }

            string comboStatType = statComboBox.SelectedItem.ToString();

            switch (comboStatType)
            {
                case "Balance":
                    if (dateComboBox.SelectedItem.ToString() == "All")
                    {
                        _presenter.getBalanceStats(eStatSource);
                    }
                    else
                    {
                        _presenter.geBalanceStatsBetweenDates(
                            dateComboBox.SelectedItem.ToString(), eStatSource);
                    }
                    break;
                case "Incomes and Expenses":
                    if (dateComboBox.SelectedItem.ToString() == "All")
                    {
                        _presenter.getIncomesStats(eStatSource);
                    }
                    else
                    {
                        _presenter.getIncomesStatsBetweenDates(
                            dateComboBox.SelectedItem.ToString(), eStatSource);
                    }
                    break;
                case "Incomes and Expenses by type":
                    if (dateComboBox.SelectedItem.ToString() == "All")
                    {
                        _presenter.getIncomesExpensesByTypeStats(eStatSource);
                    }
                    else
                    {
                        _presenter.getIncomesExpensesByTypeBetweenDates(
                            dateComboBox.SelectedItem.ToString(), eStatSource);
                    }
                    break;
                default:
                    break;
            }
        }

        private void dateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            getStats();
        }

        /// <summary>
        /// Stores the filter, shows the selected look only on this button, then redraws the chart
        /// if both combos are already set.
        /// </summary>
        private void sourceAllPictureBox_Click(object sender, EventArgs e)
        {
            eStatSource = EStatSource.All;
            sourceAllPictureBox.Image = new Bitmap(Properties.Resources.stat_all_ok);
            sourceAirlineButtonPictureBox.Image = new Bitmap(Properties.Resources.stat_airline_ko);
            sourcePlayerButtonPictureBox.Image = new Bitmap(Properties.Resources.stat_pilot_ko);
            getStats();
        }

        /// <summary>
        /// Pilot filter: only the player button gets the selected image before the chart is
        /// redrawn.
        /// </summary>
        private void sourcePlayerButtonPictureBox_Click(object sender, EventArgs e)
        {
            eStatSource = EStatSource.Pilot;
            sourceAllPictureBox.Image = new Bitmap(Properties.Resources.stat_all_ko);
            sourceAirlineButtonPictureBox.Image = new Bitmap(Properties.Resources.stat_airline_ko);
            sourcePlayerButtonPictureBox.Image = new Bitmap(Properties.Resources.stat_pilot_ok);
            getStats();
        }

        /// <summary>
        /// Airline filter: only the airline button gets the selected image before the chart is
        /// redrawn.
        /// </summary>
        private void sourceAirlineButtonPictureBox_Click(object sender, EventArgs e)
        {
            eStatSource = EStatSource.Airline;
            sourceAllPictureBox.Image = new Bitmap(Properties.Resources.stat_all_ko);
            sourceAirlineButtonPictureBox.Image = new Bitmap(Properties.Resources.stat_airline_ok);
            sourcePlayerButtonPictureBox.Image = new Bitmap(Properties.Resources.stat_pilot_ko);
            getStats();
        }

        /// <summary>
        /// GDI call that returns a rounded-rectangle region handle, used by ReCropRegion to clip
        /// panels.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
          int nLeftRect,     // x-coordinate of upper-left corner
          int nTopRect,      // y-coordinate of upper-left corner  
          int nRightRect,    // x-coordinate of lower-right corner 
          int nBottomRect,   // y-coordinate of lower-right corner 
          int nWidthEllipse, // width of ellipse  
          int nHeightEllipse // height of ellipse  
        );

        /// <summary>
        /// Clips four panels to rounded rectangles with 25-pixel corner ellipses. Each region is
        /// built from the panel's size at call time, so it must be called again after the panels
        /// resize, or the clip keeps the old shape.
        /// </summary>
        public void ReCropRegion()
        {
            balancePanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, balancePanel.Width, balancePanel.Height, 25, 25));
            statPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, statPanel.Width, statPanel.Height, 25, 25));
            barStatPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, barStatPanel.Width, barStatPanel.Height, 25, 25));
            loanPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, loanPanel.Width, loanPanel.Height, 25, 25));
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            informationPanel.Visible = false;
            // This button hides the tip on the Finance panel, but the presenter is told
            // EPanel.Airline.
            _presenter.HideInformationBoxList(EPanel.Airline, false);
        }

        //Never show again checkbox
        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the new checked state on as soon as it changes, with no separate confirm
            // step.
            neverShowAgaincheckBoxChanged(neverShowAgaincheckBox.Checked);
        }

        //Passes the checkbox state to the presenter
        public void neverShowAgaincheckBoxChanged(bool status)
        {
            // Both ticking and unticking are forwarded, so unticking clears the stored
            // never-show-again choice for the Finance tip.
            _presenter.SetInformationBoxList(EPanel.Finance, status);
        }
        /// <summary>
        /// Unticking the box here raises CheckedChanged if it was ticked, which also sends a false
        /// never-show-again setting for Finance to the presenter.
        /// </summary>
        public void ShowInformationBox()
        {
            informationPanel.Visible = true;
            neverShowAgaincheckBox.Checked = false;
        }

        /// <summary>
        /// Click handler of gridAll_btn; asks the presenter for the full, unpaged list.
        /// </summary>
        private void pictureBox2_Click_1(object sender, EventArgs e)
        {
            getAllFinanceGrid();
        }

        /// <summary>
        /// Reads a fresh row count, then loads rows starting at 0 and resets the label and
        /// PageStart. With no rows, only currentPage is reset and the label is left as it was.
        /// </summary>
        private void goFirstPictureBox_Click(object sender, EventArgs e)
        {
            int totalCount = _presenter.GetGridCount();
            if (totalCount > 0)
            {
                currentPage = 1;
                _presenter.getFinanceGrid(0, Offset);
                int TotalPageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(totalCount) / Convert.ToDouble(Offset)));
                pageLabel.Text = "1/" + TotalPageCount.ToString();
                PageStart = 0;
            }
            else
            {
                currentPage = 1;
            }
        }

        /// <summary>
        /// Last page starts at (pages - 1) * Offset. With 250 rows and Offset 100 that is 3 pages,
        /// so loading starts at 200, shows rows 200 to 249, and the label reads "3/3".
        /// </summary>
        private void goLastPictureBox_Click(object sender, EventArgs e)
        {
            int totalCount = _presenter.GetGridCount();
            if (totalCount > 0)
            {
                int TotalPageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(totalCount) / Convert.ToDouble(Offset)));
                pageLabel.Text = TotalPageCount.ToString() + "/" + TotalPageCount.ToString();
                int lastPageStart = (TotalPageCount - 1) * Offset;
                _presenter.getFinanceGrid(lastPageStart, Offset);
                PageStart = lastPageStart;
                currentPage = TotalPageCount;
            }
            else
            {
                currentPage = 1;
            }
        }

        /// <summary>
        /// Steps back one page, keeping currentPage at 1 or more and PageStart at 0 or more. On the
        /// first page it still asks the presenter again, which reloads page 1. Example: PageStart
        /// 200 becomes 100 and page 3 becomes 2.
        /// </summary>
        private void navigateLeftpictureBox_Click(object sender, EventArgs e)
        {
            currentPage--;
            if (currentPage < 1)
            {
                currentPage = 1;
            }
            int PageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(_presenter.GetGridCount()) / Convert.ToDouble(Offset)));
            pageLabel.Text = currentPage.ToString() + "/" + PageCount.ToString();
            PageStart -= Offset;
            if (PageStart < 0)
            {
                PageStart = 0;
            }
            _presenter.getFinanceGrid(PageStart, Offset);
        }

        /// <summary>
        /// Steps forward one page, holding currentPage at the page count. If the new start would be
        /// past the last row, PageStart is put back and nothing is loaded. Example: with 250 rows
        /// and PageStart 200, 300 is not less than 250, so PageStart returns to 200 and page 3
        /// stays shown.
        /// </summary>
        private void navigateRightPictureBox_Click(object sender, EventArgs e)
        {
            int count = _presenter.GetGridCount();
            int PageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(count) / Convert.ToDouble(Offset)));
            currentPage++;
            if (currentPage >= PageCount)
            {
                currentPage = PageCount;
            }
            pageLabel.Text = currentPage.ToString() + "/" + PageCount.ToString();
            PageStart += Offset;
            if (PageStart >= count)
            {
                PageStart -= Offset;
            }
            else
            {
                _presenter.getFinanceGrid(PageStart, Offset);
            }
        }

        /// <summary>
        /// Displays the partial payment panel for a given loan and sets the slider accordingly.
        /// </summary>
        public void ShowPartialPaymentPanel(string loanName, int maxAmount)
        {
            // Remembers which loan the slider pays, and sets the slider's top value and start
            // value both to maxAmount, so the box opens offering the full amount.
            _activeLoan = loanName;
            trackbarLoanPay.Maximum = maxAmount;
            labelLoanTBMax.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(maxAmount);
            int edgeSpacing = 20;
            // Keeps the max label 20 pixels from the panel's right edge. With a panel 233 wide and
            // a label 31 wide, it sits at x 182.
            int xPos = panelPartialPayment.Width - edgeSpacing - labelLoanTBMax.Width;
            labelLoanTBMax.Location = new Point(xPos, labelLoanTBMax.Location.Y);
            // Setting the tick spacing to the whole range leaves ticks only at the two ends.
            trackbarLoanPay.TickFrequency = maxAmount;
            trackbarLoanPay.Value = maxAmount;
            labelLoanPayAmount.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(maxAmount);
            Point panelLocation;
            // Places the box over the grid column of the chosen slot. loan1 and loan4 share column
            // 0 (panel2), loan2 and loan5 column 1 (panel4), and loan3 and loan6 column 2
            // (panel6). At y 3 with its 176 height, it covers both rows of that column. Unknown
            // names fall back to the top-left corner.
            if (loanName == "loan1" || loanName == "loan4")
            {
                panelLocation = new Point(panel2.Location.X, 3);
            }
            else if (loanName == "loan2" || loanName == "loan5")
            {
                panelLocation = new Point(panel4.Location.X, 3);
            }
            else if (loanName == "loan3" || loanName == "loan6")
            {
                panelLocation = new Point(panel6.Location.X, 3);
            }
            else
            {
                panelLocation = new Point(3, 3);
            }
            panelPartialPayment.Location = panelLocation;
            panelPartialPayment.Visible = true;
            // Brought to the front so it draws over the loan table it shares loanPanel with.
            panelPartialPayment.BringToFront();
        }

        /// <summary>
        /// Hides the partial payment panel and clears the active loan selection.
        /// </summary>
        public void HidePartialPaymentPanel()
        {
            // Hiding the box and clearing _activeLoan together means a later confirm cannot pay
            // the previous loan.
            panelPartialPayment.Visible = false;
            _activeLoan = null;
        }

        /// <summary>
        /// Reads the slider's own Value rather than the event argument, shows it as dollars, and
        /// centres the label in the box. With a box 233 wide and a label 60 wide, x becomes 116 -
        /// 30 = 86.
        /// </summary>
        private void trackbarLoanPay_ValueChanged(object sender, decimal value)
        {
            int currentValue = trackbarLoanPay.Value;
            labelLoanPayAmount.Text = Garlario.Core.Util.Convertion.NumberToStringDollar(currentValue);
            int thumbCenter = panelPartialPayment.Width / 2;
            int xPos = thumbCenter - (labelLoanPayAmount.Width / 2);
            labelLoanPayAmount.Location = new Point(xPos, labelLoanPayAmount.Location.Y);
        }

        private void pictureBoxLoanPayCancel_Click(object sender, EventArgs e)
        {
            // Same effect as HidePartialPaymentPanel.
            panelPartialPayment.Visible = false;
            _activeLoan = null;
        }

        /// <summary>
        /// Sends the slider amount for the remembered loan to the presenter. On that path the box
        /// stays open here; closing it is left to a call to HidePartialPaymentPanel. With no active
        /// loan or an amount of 0, the box just closes and nothing is sent.
        /// </summary>
        private void pictureBoxLoanPayConfirm_Click(object sender, EventArgs e)
        {
            int paymentAmount = trackbarLoanPay.Value;
            string loanName = _activeLoan;
            if (!string.IsNullOrEmpty(loanName) && paymentAmount > 0)
            {
                _presenter.ConfirmPartialPayment(loanName, paymentAmount);
            }
            else
            {
                panelPartialPayment.Visible = false;
                _activeLoan = null;
            }
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every child control, with layout suspended and images in
        /// BeginInit/EndInit while they are set up, and wires the event handlers: the two combos,
        /// the source buttons, the six loan buttons, the four paging buttons, the grid header
        /// click, the tip checkbox and confirm button, the partial payment slider and buttons,
        /// gridAll_btn, and Load. Both charts start hidden until a statistics callback shows one.
        /// The loan table's cells run loan1 to loan3 across the top row and loan4 to loan6 across
        /// the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FinancePanel));
            this.statPanel = new Panel();
            this.statPieChart = new LiveCharts.WinForms.PieChart();
            this.statsCartesianChart = new LiveCharts.WinForms.CartesianChart();
            this.barStatPanel = new Panel();
            this.sourceAllPictureBox = new PictureBox();
            this.sourceAirlineButtonPictureBox = new PictureBox();
            this.sourcePlayerButtonPictureBox = new PictureBox();
            this.statComboBox = new ComboBox();
            this.dateComboBox = new ComboBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.loanPanel = new Panel();
            this.panelPartialPayment = new Panel();
            this.labelLoanPayAmount = new Label();
            this.trackbarLoanPay = new XComponent.SliderBar.MACTrackBar();
            this.pictureBoxLoanPayCancel = new PictureBox();
            this.pictureBoxLoanPayConfirm = new PictureBox();
            this.labelLoanPayment = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel7 = new Panel();
            this.loan6NextLabel = new Label();
            this.loan6PictureBox = new PictureBox();
            this.pictureBox7 = new PictureBox();
            this.loan6RateLabel = new Label();
            this.loan6AmountLabel = new Label();
            this.panel2 = new Panel();
            this.loan1NextLabel = new Label();
            this.loan1PictureBox = new PictureBox();
            this.modePictureBox = new PictureBox();
            this.loan1RateLabel = new Label();
            this.loan1AmountLabel = new Label();
            this.panel8 = new Panel();
            this.loan5NextLabel = new Label();
            this.loan5PictureBox = new PictureBox();
            this.pictureBox9 = new PictureBox();
            this.loan5RateLabel = new Label();
            this.loan5AmountLabel = new Label();
            this.panel6 = new Panel();
            this.loan3NextLabel = new Label();
            this.loan3PictureBox = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.loan3RateLabel = new Label();
            this.loan3AmountLabel = new Label();
            this.panel9 = new Panel();
            this.loan4NextLabel = new Label();
            this.loan4PictureBox = new PictureBox();
            this.pictureBox11 = new PictureBox();
            this.loan4RateLabel = new Label();
            this.loan4AmountLabel = new Label();
            this.panel4 = new Panel();
            this.loan2NextLabel = new Label();
            this.loan2PictureBox = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.loan2RateLabel = new Label();
            this.loan2AmountLabel = new Label();
            this.balanceDatagridview = new DataGridView();
            this.balancePanel = new Panel();
            this.pageLabel = new Label();
            this.navigateRightPictureBox = new PictureBox();
            this.goLastPictureBox = new PictureBox();
            this.navigateLeftpictureBox = new PictureBox();
            this.goFirstPictureBox = new PictureBox();
            this.label5 = new Label();
            this.panel1 = new Panel();
            this.informationPanel = new Panel();
            this.label22 = new Label();
            this.label23 = new Label();
            this.ElenaPB = new PictureBox();
            this.neverShowAgaincheckBox = new CheckBox();
            this.pictureBox1 = new PictureBox();
            this.loanInfoPictureBox = new PictureBox();
            this.gridAll_btn = new PictureBox();
            this.labelLoanTBMin = new Label();
            this.labelLoanTBMax = new Label();
            this.statPanel.SuspendLayout();
            this.barStatPanel.SuspendLayout();
            ((ISupportInitialize)(this.sourceAllPictureBox)).BeginInit();
            ((ISupportInitialize)(this.sourceAirlineButtonPictureBox)).BeginInit();
            ((ISupportInitialize)(this.sourcePlayerButtonPictureBox)).BeginInit();
            this.loanPanel.SuspendLayout();
            this.panelPartialPayment.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxLoanPayCancel)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxLoanPayConfirm)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.loan6PictureBox)).BeginInit();
            ((ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.loan1PictureBox)).BeginInit();
            ((ISupportInitialize)(this.modePictureBox)).BeginInit();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.loan5PictureBox)).BeginInit();
            ((ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.loan3PictureBox)).BeginInit();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel9.SuspendLayout();
            ((ISupportInitialize)(this.loan4PictureBox)).BeginInit();
            ((ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.loan2PictureBox)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.balanceDatagridview)).BeginInit();
            this.balancePanel.SuspendLayout();
            ((ISupportInitialize)(this.navigateRightPictureBox)).BeginInit();
            ((ISupportInitialize)(this.goLastPictureBox)).BeginInit();
            ((ISupportInitialize)(this.navigateLeftpictureBox)).BeginInit();
            ((ISupportInitialize)(this.goFirstPictureBox)).BeginInit();
            this.informationPanel.SuspendLayout();
            ((ISupportInitialize)(this.ElenaPB)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.loanInfoPictureBox)).BeginInit();
            ((ISupportInitialize)(this.gridAll_btn)).BeginInit();
            this.SuspendLayout();
            // 
            // statPanel
            // 
            this.statPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.statPanel.BackColor = Color.FromArgb(29, 30, 32);
            this.statPanel.Controls.Add(this.statPieChart);
            this.statPanel.Controls.Add(this.statsCartesianChart);
            this.statPanel.Controls.Add(this.barStatPanel);
            this.statPanel.Location = new Point(588, 284);
            this.statPanel.Name = "statPanel";
            this.statPanel.Size = new Size(724, 536);
            this.statPanel.TabIndex = 32;
            // 
            // statPieChart
            // 
            this.statPieChart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.statPieChart.BackColor = Color.FromArgb(29, 30, 32);
            this.statPieChart.ForeColor = Color.White;
            this.statPieChart.Location = new Point(3, 75);
            this.statPieChart.Name = "statPieChart";
            this.statPieChart.Size = new Size(718, 457);
            this.statPieChart.TabIndex = 61;
            this.statPieChart.Text = "pieChart1";
            this.statPieChart.Visible = false;
            // 
            // statsCartesianChart
            // 
            this.statsCartesianChart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.statsCartesianChart.BackColorTransparent = true;
            this.statsCartesianChart.Location = new Point(3, 75);
            this.statsCartesianChart.Name = "statsCartesianChart";
            this.statsCartesianChart.Size = new Size(718, 457);
            this.statsCartesianChart.TabIndex = 1;
            this.statsCartesianChart.Text = "cartesianChart1";
            this.statsCartesianChart.Visible = false;
            // 
            // barStatPanel
            // 
            this.barStatPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.barStatPanel.BackColor = Color.FromArgb(29, 30, 32);
            this.barStatPanel.Controls.Add(this.sourceAllPictureBox);
            this.barStatPanel.Controls.Add(this.sourceAirlineButtonPictureBox);
            this.barStatPanel.Controls.Add(this.sourcePlayerButtonPictureBox);
            this.barStatPanel.Controls.Add(this.statComboBox);
            this.barStatPanel.Controls.Add(this.dateComboBox);
            this.barStatPanel.Location = new Point(9, 19);
            this.barStatPanel.Name = "barStatPanel";
            this.barStatPanel.Size = new Size(705, 50);
            this.barStatPanel.TabIndex = 0;
            // 
            // sourceAllPictureBox
            // 
            this.sourceAllPictureBox.BackColor = Color.Transparent;
            this.sourceAllPictureBox.Cursor = Cursors.Hand;
            this.sourceAllPictureBox.Image = Properties.Resources.stat_all_ko;
            this.sourceAllPictureBox.Location = new Point(8, 5);
            this.sourceAllPictureBox.Name = "sourceAllPictureBox";
            this.sourceAllPictureBox.Size = new Size(40, 40);
            this.sourceAllPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.sourceAllPictureBox.TabIndex = 16;
            this.sourceAllPictureBox.TabStop = false;
            this.sourceAllPictureBox.Click += new EventHandler(this.sourceAllPictureBox_Click);
            // 
            // sourceAirlineButtonPictureBox
            // 
            this.sourceAirlineButtonPictureBox.BackColor = Color.Transparent;
            this.sourceAirlineButtonPictureBox.Cursor = Cursors.Hand;
            this.sourceAirlineButtonPictureBox.Image = Properties.Resources.stat_airline_ko;
            this.sourceAirlineButtonPictureBox.Location = new Point(100, 5);
            this.sourceAirlineButtonPictureBox.Name = "sourceAirlineButtonPictureBox";
            this.sourceAirlineButtonPictureBox.Size = new Size(40, 40);
            this.sourceAirlineButtonPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.sourceAirlineButtonPictureBox.TabIndex = 15;
            this.sourceAirlineButtonPictureBox.TabStop = false;
            this.sourceAirlineButtonPictureBox.Click += new EventHandler(this.sourceAirlineButtonPictureBox_Click);
            // 
            // sourcePlayerButtonPictureBox
            // 
            this.sourcePlayerButtonPictureBox.BackColor = Color.Transparent;
            this.sourcePlayerButtonPictureBox.Cursor = Cursors.Hand;
            this.sourcePlayerButtonPictureBox.Image = Properties.Resources.stat_pilot_ko;
            this.sourcePlayerButtonPictureBox.Location = new Point(54, 5);
            this.sourcePlayerButtonPictureBox.Name = "sourcePlayerButtonPictureBox";
            this.sourcePlayerButtonPictureBox.Size = new Size(40, 40);
            this.sourcePlayerButtonPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.sourcePlayerButtonPictureBox.TabIndex = 14;
            this.sourcePlayerButtonPictureBox.TabStop = false;
            this.sourcePlayerButtonPictureBox.Click += new EventHandler(this.sourcePlayerButtonPictureBox_Click);
            // 
            // statComboBox
            // 
            this.statComboBox.BackColor = Color.FromArgb(29, 30, 32);
            this.statComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.statComboBox.FlatStyle = FlatStyle.Flat;
            this.statComboBox.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.statComboBox.ForeColor = Color.White;
            this.statComboBox.FormattingEnabled = true;
            this.statComboBox.ItemHeight = 25;
            this.statComboBox.Items.AddRange(new object[] {
            "Balance",
            "Incomes and Expenses",
            "Incomes and Expenses by type"});
            this.statComboBox.Location = new Point(349, 8);
            this.statComboBox.Name = "statComboBox";
            this.statComboBox.Size = new Size(347, 33);
            this.statComboBox.TabIndex = 1;
            this.statComboBox.SelectedIndexChanged += new EventHandler(this.statComboBox_SelectedIndexChanged);
            // 
            // dateComboBox
            // 
            this.dateComboBox.BackColor = Color.FromArgb(29, 30, 32);
            this.dateComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dateComboBox.FlatStyle = FlatStyle.Flat;
            this.dateComboBox.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateComboBox.ForeColor = Color.White;
            this.dateComboBox.FormattingEnabled = true;
            this.dateComboBox.ItemHeight = 25;
            this.dateComboBox.Items.AddRange(new object[] {
            "Last day",
            "Last week",
            "Last month",
            "All"});
            this.dateComboBox.Location = new Point(145, 8);
            this.dateComboBox.Name = "dateComboBox";
            this.dateComboBox.Size = new Size(198, 33);
            this.dateComboBox.TabIndex = 0;
            this.dateComboBox.SelectedIndexChanged += new EventHandler(this.dateComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.FromArgb(3, 188, 248);
            this.label3.Location = new Point(594, 248);
            this.label3.Name = "label3";
            this.label3.Size = new Size(118, 29);
            this.label3.TabIndex = 33;
            this.label3.Text = "Statistics";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(3, 188, 248);
            this.label1.Location = new Point(597, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(83, 29);
            this.label1.TabIndex = 34;
            this.label1.Text = "Loans";
            // 
            // loanPanel
            // 
            this.loanPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.loanPanel.BackColor = Color.FromArgb(40, 44, 47);
            this.loanPanel.Controls.Add(this.panelPartialPayment);
            this.loanPanel.Controls.Add(this.tableLayoutPanel1);
            this.loanPanel.Location = new Point(588, 36);
            this.loanPanel.Name = "loanPanel";
            this.loanPanel.Size = new Size(721, 190);
            this.loanPanel.TabIndex = 60;
            // 
            // panelPartialPayment
            // 
            this.panelPartialPayment.BackColor = Color.FromArgb(29, 30, 32);
            this.panelPartialPayment.BorderStyle = BorderStyle.FixedSingle;
            this.panelPartialPayment.Controls.Add(this.labelLoanTBMax);
            this.panelPartialPayment.Controls.Add(this.labelLoanTBMin);
            this.panelPartialPayment.Controls.Add(this.labelLoanPayAmount);
            this.panelPartialPayment.Controls.Add(this.trackbarLoanPay);
            this.panelPartialPayment.Controls.Add(this.pictureBoxLoanPayCancel);
            this.panelPartialPayment.Controls.Add(this.pictureBoxLoanPayConfirm);
            this.panelPartialPayment.Controls.Add(this.labelLoanPayment);
            this.panelPartialPayment.Location = new Point(3, 3);
            this.panelPartialPayment.Name = "panelPartialPayment";
            this.panelPartialPayment.Size = new Size(233, 176);
            this.panelPartialPayment.TabIndex = 91;
            this.panelPartialPayment.Visible = false;
            // 
            // labelLoanPayAmount
            // 
            this.labelLoanPayAmount.Anchor = AnchorStyles.None;
            this.labelLoanPayAmount.AutoSize = true;
            this.labelLoanPayAmount.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelLoanPayAmount.ForeColor = Color.White;
            this.labelLoanPayAmount.Location = new Point(115, 90);
            this.labelLoanPayAmount.Name = "labelLoanPayAmount";
            this.labelLoanPayAmount.Size = new Size(18, 20);
            this.labelLoanPayAmount.TabIndex = 5;
            this.labelLoanPayAmount.Text = "0";
            this.labelLoanPayAmount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // trackbarLoanPay
            // 
            this.trackbarLoanPay.BackColor = Color.Transparent;
            this.trackbarLoanPay.BorderColor = Color.Transparent;
            this.trackbarLoanPay.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.trackbarLoanPay.ForeColor = Color.White;
            this.trackbarLoanPay.IndentHeight = 6;
            this.trackbarLoanPay.Location = new Point(21, 61);
            this.trackbarLoanPay.Maximum = 100;
            this.trackbarLoanPay.Minimum = 0;
            this.trackbarLoanPay.Name = "trackbarLoanPay";
            this.trackbarLoanPay.Size = new Size(197, 28);
            this.trackbarLoanPay.TabIndex = 4;
            this.trackbarLoanPay.TextTickStyle = TickStyle.None;
            this.trackbarLoanPay.TickColor = Color.Transparent;
            this.trackbarLoanPay.TickFrequency = 100;
            this.trackbarLoanPay.TickHeight = 4;
            this.trackbarLoanPay.TickStyle = TickStyle.None;
            this.trackbarLoanPay.TrackerColor = Color.White;
            this.trackbarLoanPay.TrackerSize = new Size(16, 16);
            this.trackbarLoanPay.TrackLineColor = Color.FromArgb(4, 176, 239);
            this.trackbarLoanPay.TrackLineHeight = 3;
            this.trackbarLoanPay.TrackLineSelectedColor = Color.Teal;
            this.trackbarLoanPay.Value = 0;
            this.trackbarLoanPay.ValueChanged += new XComponent.SliderBar.ValueChangedHandler(this.trackbarLoanPay_ValueChanged);
            // 
            // pictureBoxLoanPayCancel
            // 
            this.pictureBoxLoanPayCancel.Image = Properties.Resources.login_close;
            this.pictureBoxLoanPayCancel.Location = new Point(92, 135);
            this.pictureBoxLoanPayCancel.Name = "pictureBoxLoanPayCancel";
            this.pictureBoxLoanPayCancel.Size = new Size(25, 25);
            this.pictureBoxLoanPayCancel.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxLoanPayCancel.TabIndex = 3;
            this.pictureBoxLoanPayCancel.TabStop = false;
            this.pictureBoxLoanPayCancel.Click += new EventHandler(this.pictureBoxLoanPayCancel_Click);
            // 
            // pictureBoxLoanPayConfirm
            // 
            this.pictureBoxLoanPayConfirm.BackColor = Color.FromArgb(29, 30, 32);
            this.pictureBoxLoanPayConfirm.Cursor = Cursors.Hand;
            this.pictureBoxLoanPayConfirm.Image = Properties.Resources.btn_validate;
            this.pictureBoxLoanPayConfirm.Location = new Point(127, 135);
            this.pictureBoxLoanPayConfirm.Name = "pictureBoxLoanPayConfirm";
            this.pictureBoxLoanPayConfirm.Size = new Size(28, 31);
            this.pictureBoxLoanPayConfirm.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxLoanPayConfirm.TabIndex = 2;
            this.pictureBoxLoanPayConfirm.TabStop = false;
            this.pictureBoxLoanPayConfirm.Click += new EventHandler(this.pictureBoxLoanPayConfirm_Click);
            // 
            // labelLoanPayment
            // 
            this.labelLoanPayment.AutoSize = true;
            this.labelLoanPayment.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelLoanPayment.ForeColor = Color.White;
            this.labelLoanPayment.Location = new Point(45, 10);
            this.labelLoanPayment.Name = "labelLoanPayment";
            this.labelLoanPayment.Size = new Size(142, 24);
            this.labelLoanPayment.TabIndex = 1;
            this.labelLoanPayment.Text = "Loan Payment";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.BackColor = Color.FromArgb(29, 30, 32);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.panel7, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel8, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel9, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(718, 190);
            this.tableLayoutPanel1.TabIndex = 64;
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.FromArgb(29, 30, 32);
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.loan6NextLabel);
            this.panel7.Controls.Add(this.loan6PictureBox);
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.loan6RateLabel);
            this.panel7.Controls.Add(this.loan6AmountLabel);
            this.panel7.Location = new Point(481, 98);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(234, 81);
            this.panel7.TabIndex = 68;
            // 
            // loan6NextLabel
            // 
            this.loan6NextLabel.AutoSize = true;
            this.loan6NextLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan6NextLabel.ForeColor = Color.White;
            this.loan6NextLabel.Location = new Point(6, 55);
            this.loan6NextLabel.Name = "loan6NextLabel";
            this.loan6NextLabel.Size = new Size(45, 20);
            this.loan6NextLabel.TabIndex = 64;
            this.loan6NextLabel.Text = "Next:";
            // 
            // loan6PictureBox
            // 
            this.loan6PictureBox.BackColor = Color.Transparent;
            this.loan6PictureBox.Image = Properties.Resources.finance_loanTake_button;
            this.loan6PictureBox.Location = new Point(190, 7);
            this.loan6PictureBox.Name = "loan6PictureBox";
            this.loan6PictureBox.Size = new Size(35, 38);
            this.loan6PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.loan6PictureBox.TabIndex = 63;
            this.loan6PictureBox.TabStop = false;
            this.loan6PictureBox.Click += new EventHandler(this.loan6PictureBox_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = Color.Transparent;
            this.pictureBox7.Image = Properties.Resources.r4;
            this.pictureBox7.Location = new Point(10, 7);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(35, 45);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 62;
            this.pictureBox7.TabStop = false;
            // 
            // loan6RateLabel
            // 
            this.loan6RateLabel.AutoSize = true;
            this.loan6RateLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan6RateLabel.ForeColor = Color.White;
            this.loan6RateLabel.Location = new Point(51, 26);
            this.loan6RateLabel.Name = "loan6RateLabel";
            this.loan6RateLabel.Size = new Size(32, 20);
            this.loan6RateLabel.TabIndex = 61;
            this.loan6RateLabel.Text = "5%";
            // 
            // loan6AmountLabel
            // 
            this.loan6AmountLabel.AutoSize = true;
            this.loan6AmountLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan6AmountLabel.ForeColor = Color.White;
            this.loan6AmountLabel.Location = new Point(51, 7);
            this.loan6AmountLabel.Name = "loan6AmountLabel";
            this.loan6AmountLabel.Size = new Size(89, 20);
            this.loan6AmountLabel.TabIndex = 60;
            this.loan6AmountLabel.Text = "$5 000 000";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(29, 30, 32);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.loan1NextLabel);
            this.panel2.Controls.Add(this.loan1PictureBox);
            this.panel2.Controls.Add(this.modePictureBox);
            this.panel2.Controls.Add(this.loan1RateLabel);
            this.panel2.Controls.Add(this.loan1AmountLabel);
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(233, 81);
            this.panel2.TabIndex = 0;
            // 
            // loan1NextLabel
            // 
            this.loan1NextLabel.AutoSize = true;
            this.loan1NextLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan1NextLabel.ForeColor = Color.White;
            this.loan1NextLabel.Location = new Point(6, 55);
            this.loan1NextLabel.Name = "loan1NextLabel";
            this.loan1NextLabel.Size = new Size(160, 20);
            this.loan1NextLabel.TabIndex = 64;
            this.loan1NextLabel.Text = "Next: $2000 12/02/22";
            // 
            // loan1PictureBox
            // 
            this.loan1PictureBox.BackColor = Color.Transparent;
            this.loan1PictureBox.Image = Properties.Resources.finance_loanTake_button;
            this.loan1PictureBox.Location = new Point(190, 7);
            this.loan1PictureBox.Name = "loan1PictureBox";
            this.loan1PictureBox.Size = new Size(35, 38);
            this.loan1PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.loan1PictureBox.TabIndex = 63;
            this.loan1PictureBox.TabStop = false;
            this.loan1PictureBox.Click += new EventHandler(this.loan1PictureBox_Click);
            // 
            // modePictureBox
            // 
            this.modePictureBox.BackColor = Color.Transparent;
            this.modePictureBox.Image = Properties.Resources.r0;
            this.modePictureBox.Location = new Point(10, 7);
            this.modePictureBox.Name = "modePictureBox";
            this.modePictureBox.Size = new Size(35, 45);
            this.modePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.modePictureBox.TabIndex = 62;
            this.modePictureBox.TabStop = false;
            // 
            // loan1RateLabel
            // 
            this.loan1RateLabel.AutoSize = true;
            this.loan1RateLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan1RateLabel.ForeColor = Color.White;
            this.loan1RateLabel.Location = new Point(51, 26);
            this.loan1RateLabel.Name = "loan1RateLabel";
            this.loan1RateLabel.Size = new Size(45, 20);
            this.loan1RateLabel.TabIndex = 61;
            this.loan1RateLabel.Text = "20 %";
            // 
            // loan1AmountLabel
            // 
            this.loan1AmountLabel.AutoSize = true;
            this.loan1AmountLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan1AmountLabel.ForeColor = Color.White;
            this.loan1AmountLabel.Location = new Point(51, 7);
            this.loan1AmountLabel.Name = "loan1AmountLabel";
            this.loan1AmountLabel.Size = new Size(67, 20);
            this.loan1AmountLabel.TabIndex = 60;
            this.loan1AmountLabel.Text = "$50 000";
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.FromArgb(29, 30, 32);
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.loan5NextLabel);
            this.panel8.Controls.Add(this.loan5PictureBox);
            this.panel8.Controls.Add(this.pictureBox9);
            this.panel8.Controls.Add(this.loan5RateLabel);
            this.panel8.Controls.Add(this.loan5AmountLabel);
            this.panel8.Location = new Point(242, 98);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(233, 81);
            this.panel8.TabIndex = 67;
            // 
            // loan5NextLabel
            // 
            this.loan5NextLabel.AutoSize = true;
            this.loan5NextLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan5NextLabel.ForeColor = Color.White;
            this.loan5NextLabel.Location = new Point(6, 55);
            this.loan5NextLabel.Name = "loan5NextLabel";
            this.loan5NextLabel.Size = new Size(45, 20);
            this.loan5NextLabel.TabIndex = 64;
            this.loan5NextLabel.Text = "Next:";
            // 
            // loan5PictureBox
            // 
            this.loan5PictureBox.BackColor = Color.Transparent;
            this.loan5PictureBox.Image = Properties.Resources.finance_loanTake_button;
            this.loan5PictureBox.Location = new Point(190, 7);
            this.loan5PictureBox.Name = "loan5PictureBox";
            this.loan5PictureBox.Size = new Size(35, 38);
            this.loan5PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.loan5PictureBox.TabIndex = 63;
            this.loan5PictureBox.TabStop = false;
            this.loan5PictureBox.Click += new EventHandler(this.loan5PictureBox_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = Color.Transparent;
            this.pictureBox9.Image = Properties.Resources.r3;
            this.pictureBox9.Location = new Point(10, 7);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(35, 45);
            this.pictureBox9.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 62;
            this.pictureBox9.TabStop = false;
            // 
            // loan5RateLabel
            // 
            this.loan5RateLabel.AutoSize = true;
            this.loan5RateLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan5RateLabel.ForeColor = Color.White;
            this.loan5RateLabel.Location = new Point(51, 26);
            this.loan5RateLabel.Name = "loan5RateLabel";
            this.loan5RateLabel.Size = new Size(32, 20);
            this.loan5RateLabel.TabIndex = 61;
            this.loan5RateLabel.Text = "5%";
            // 
            // loan5AmountLabel
            // 
            this.loan5AmountLabel.AutoSize = true;
            this.loan5AmountLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan5AmountLabel.ForeColor = Color.White;
            this.loan5AmountLabel.Location = new Point(51, 7);
            this.loan5AmountLabel.Name = "loan5AmountLabel";
            this.loan5AmountLabel.Size = new Size(89, 20);
            this.loan5AmountLabel.TabIndex = 60;
            this.loan5AmountLabel.Text = "$2 000 000";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(29, 30, 32);
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.loan3NextLabel);
            this.panel6.Controls.Add(this.loan3PictureBox);
            this.panel6.Controls.Add(this.pictureBox5);
            this.panel6.Controls.Add(this.loan3RateLabel);
            this.panel6.Controls.Add(this.loan3AmountLabel);
            this.panel6.Location = new Point(481, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(234, 81);
            this.panel6.TabIndex = 65;
            // 
            // loan3NextLabel
            // 
            this.loan3NextLabel.AutoSize = true;
            this.loan3NextLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan3NextLabel.ForeColor = Color.White;
            this.loan3NextLabel.Location = new Point(6, 55);
            this.loan3NextLabel.Name = "loan3NextLabel";
            this.loan3NextLabel.Size = new Size(49, 20);
            this.loan3NextLabel.TabIndex = 64;
            this.loan3NextLabel.Text = "Next: ";
            // 
            // loan3PictureBox
            // 
            this.loan3PictureBox.BackColor = Color.Transparent;
            this.loan3PictureBox.Image = Properties.Resources.finance_loanTake_button;
            this.loan3PictureBox.Location = new Point(190, 7);
            this.loan3PictureBox.Name = "loan3PictureBox";
            this.loan3PictureBox.Size = new Size(35, 38);
            this.loan3PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.loan3PictureBox.TabIndex = 63;
            this.loan3PictureBox.TabStop = false;
            this.loan3PictureBox.Click += new EventHandler(this.loan3PictureBox_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = Color.Transparent;
            this.pictureBox5.Image = Properties.Resources.r2;
            this.pictureBox5.Location = new Point(10, 7);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(35, 45);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 62;
            this.pictureBox5.TabStop = false;
            // 
            // loan3RateLabel
            // 
            this.loan3RateLabel.AutoSize = true;
            this.loan3RateLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan3RateLabel.ForeColor = Color.White;
            this.loan3RateLabel.Location = new Point(51, 26);
            this.loan3RateLabel.Name = "loan3RateLabel";
            this.loan3RateLabel.Size = new Size(32, 20);
            this.loan3RateLabel.TabIndex = 61;
            this.loan3RateLabel.Text = "5%";
            // 
            // loan3AmountLabel
            // 
            this.loan3AmountLabel.AutoSize = true;
            this.loan3AmountLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan3AmountLabel.ForeColor = Color.White;
            this.loan3AmountLabel.Location = new Point(51, 7);
            this.loan3AmountLabel.Name = "loan3AmountLabel";
            this.loan3AmountLabel.Size = new Size(76, 20);
            this.loan3AmountLabel.TabIndex = 60;
            this.loan3AmountLabel.Text = "$500 000";
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.FromArgb(29, 30, 32);
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.loan4NextLabel);
            this.panel9.Controls.Add(this.loan4PictureBox);
            this.panel9.Controls.Add(this.pictureBox11);
            this.panel9.Controls.Add(this.loan4RateLabel);
            this.panel9.Controls.Add(this.loan4AmountLabel);
            this.panel9.Location = new Point(3, 98);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(233, 81);
            this.panel9.TabIndex = 66;
            // 
            // loan4NextLabel
            // 
            this.loan4NextLabel.AutoSize = true;
            this.loan4NextLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan4NextLabel.ForeColor = Color.White;
            this.loan4NextLabel.Location = new Point(6, 55);
            this.loan4NextLabel.Name = "loan4NextLabel";
            this.loan4NextLabel.Size = new Size(49, 20);
            this.loan4NextLabel.TabIndex = 64;
            this.loan4NextLabel.Text = "Next: ";
            // 
            // loan4PictureBox
            // 
            this.loan4PictureBox.BackColor = Color.Transparent;
            this.loan4PictureBox.Image = Properties.Resources.finance_loanTake_button;
            this.loan4PictureBox.Location = new Point(190, 7);
            this.loan4PictureBox.Name = "loan4PictureBox";
            this.loan4PictureBox.Size = new Size(35, 38);
            this.loan4PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.loan4PictureBox.TabIndex = 63;
            this.loan4PictureBox.TabStop = false;
            this.loan4PictureBox.Click += new EventHandler(this.loan4PictureBox_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = Color.Transparent;
            this.pictureBox11.Image = Properties.Resources.r3;
            this.pictureBox11.Location = new Point(10, 7);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(35, 45);
            this.pictureBox11.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 62;
            this.pictureBox11.TabStop = false;
            // 
            // loan4RateLabel
            // 
            this.loan4RateLabel.AutoSize = true;
            this.loan4RateLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan4RateLabel.ForeColor = Color.White;
            this.loan4RateLabel.Location = new Point(51, 26);
            this.loan4RateLabel.Name = "loan4RateLabel";
            this.loan4RateLabel.Size = new Size(32, 20);
            this.loan4RateLabel.TabIndex = 61;
            this.loan4RateLabel.Text = "5%";
            // 
            // loan4AmountLabel
            // 
            this.loan4AmountLabel.AutoSize = true;
            this.loan4AmountLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan4AmountLabel.ForeColor = Color.White;
            this.loan4AmountLabel.Location = new Point(51, 7);
            this.loan4AmountLabel.Name = "loan4AmountLabel";
            this.loan4AmountLabel.Size = new Size(89, 20);
            this.loan4AmountLabel.TabIndex = 60;
            this.loan4AmountLabel.Text = "$1 000 000";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(29, 30, 32);
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.loan2NextLabel);
            this.panel4.Controls.Add(this.loan2PictureBox);
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Controls.Add(this.loan2RateLabel);
            this.panel4.Controls.Add(this.loan2AmountLabel);
            this.panel4.Location = new Point(242, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(233, 81);
            this.panel4.TabIndex = 65;
            // 
            // loan2NextLabel
            // 
            this.loan2NextLabel.AutoSize = true;
            this.loan2NextLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan2NextLabel.ForeColor = Color.White;
            this.loan2NextLabel.Location = new Point(6, 55);
            this.loan2NextLabel.Name = "loan2NextLabel";
            this.loan2NextLabel.Size = new Size(45, 20);
            this.loan2NextLabel.TabIndex = 64;
            this.loan2NextLabel.Text = "Next:";
            // 
            // loan2PictureBox
            // 
            this.loan2PictureBox.BackColor = Color.Transparent;
            this.loan2PictureBox.Image = Properties.Resources.finance_loanTake_button;
            this.loan2PictureBox.Location = new Point(190, 7);
            this.loan2PictureBox.Name = "loan2PictureBox";
            this.loan2PictureBox.Size = new Size(35, 38);
            this.loan2PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.loan2PictureBox.TabIndex = 63;
            this.loan2PictureBox.TabStop = false;
            this.loan2PictureBox.Click += new EventHandler(this.loan2PictureBox_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.Transparent;
            this.pictureBox3.Image = Properties.Resources.r1;
            this.pictureBox3.Location = new Point(10, 7);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(35, 45);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 62;
            this.pictureBox3.TabStop = false;
            // 
            // loan2RateLabel
            // 
            this.loan2RateLabel.AutoSize = true;
            this.loan2RateLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan2RateLabel.ForeColor = Color.White;
            this.loan2RateLabel.Location = new Point(51, 26);
            this.loan2RateLabel.Name = "loan2RateLabel";
            this.loan2RateLabel.Size = new Size(32, 20);
            this.loan2RateLabel.TabIndex = 61;
            this.loan2RateLabel.Text = "5%";
            // 
            // loan2AmountLabel
            // 
            this.loan2AmountLabel.AutoSize = true;
            this.loan2AmountLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.loan2AmountLabel.ForeColor = Color.White;
            this.loan2AmountLabel.Location = new Point(51, 7);
            this.loan2AmountLabel.Name = "loan2AmountLabel";
            this.loan2AmountLabel.Size = new Size(76, 20);
            this.loan2AmountLabel.TabIndex = 60;
            this.loan2AmountLabel.Text = "$145 000";
            // 
            // balanceDatagridview
            // 
            this.balanceDatagridview.AllowUserToAddRows = false;
            this.balanceDatagridview.AllowUserToDeleteRows = false;
            this.balanceDatagridview.AllowUserToResizeColumns = false;
            this.balanceDatagridview.AllowUserToResizeRows = false;
            alternatingRowsCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            alternatingRowsCellStyle.SelectionBackColor = Color.FromArgb(40, 44, 47);
            alternatingRowsCellStyle.SelectionForeColor = Color.FromArgb(3, 188, 248);
            this.balanceDatagridview.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            this.balanceDatagridview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.balanceDatagridview.BackgroundColor = Color.FromArgb(29, 30, 32);
            this.balanceDatagridview.BorderStyle = BorderStyle.None;
            this.balanceDatagridview.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersCellStyle.BackColor = Color.Black;
            columnHeadersCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            columnHeadersCellStyle.ForeColor = SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = Color.Black;
            columnHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.balanceDatagridview.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.balanceDatagridview.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(60, 64, 68);
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.balanceDatagridview.DefaultCellStyle = defaultCellStyle;
            this.balanceDatagridview.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.balanceDatagridview.Location = new Point(0, 3);
            this.balanceDatagridview.MultiSelect = false;
            this.balanceDatagridview.Name = "balanceDatagridview";
            this.balanceDatagridview.ReadOnly = true;
            this.balanceDatagridview.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            rowHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersCellStyle.BackColor = SystemColors.Control;
            rowHeadersCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rowHeadersCellStyle.ForeColor = SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = Color.FromArgb(29, 30, 32);
            rowHeadersCellStyle.SelectionForeColor = Color.FromArgb(3, 188, 248);
            rowHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.balanceDatagridview.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.balanceDatagridview.RowHeadersVisible = false;
            this.balanceDatagridview.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(29, 30, 32);
            this.balanceDatagridview.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(3, 188, 248);
            this.balanceDatagridview.RowTemplate.Height = 30;
            this.balanceDatagridview.ScrollBars = ScrollBars.Vertical;
            this.balanceDatagridview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.balanceDatagridview.Size = new Size(556, 750);
            this.balanceDatagridview.TabIndex = 61;
            this.balanceDatagridview.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.balanceDatagridview_ColumnHeaderMouseClick);
            // 
            // balancePanel
            // 
            this.balancePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.balancePanel.BackColor = Color.FromArgb(29, 30, 32);
            this.balancePanel.Controls.Add(this.pageLabel);
            this.balancePanel.Controls.Add(this.navigateRightPictureBox);
            this.balancePanel.Controls.Add(this.goLastPictureBox);
            this.balancePanel.Controls.Add(this.navigateLeftpictureBox);
            this.balancePanel.Controls.Add(this.goFirstPictureBox);
            this.balancePanel.Controls.Add(this.balanceDatagridview);
            this.balancePanel.Location = new Point(0, 36);
            this.balancePanel.Name = "balancePanel";
            this.balancePanel.Size = new Size(556, 784);
            this.balancePanel.TabIndex = 62;
            // 
            // pageLabel
            // 
            this.pageLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pageLabel.AutoSize = true;
            this.pageLabel.ForeColor = Color.White;
            this.pageLabel.Location = new Point(251, 764);
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.Size = new Size(35, 13);
            this.pageLabel.TabIndex = 66;
            this.pageLabel.Text = "label2";
            // 
            // navigateRightPictureBox
            // 
            this.navigateRightPictureBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.navigateRightPictureBox.Cursor = Cursors.Hand;
            this.navigateRightPictureBox.Image = Properties.Resources.rightarrow;
            this.navigateRightPictureBox.Location = new Point(311, 759);
            this.navigateRightPictureBox.Name = "navigateRightPictureBox";
            this.navigateRightPictureBox.Size = new Size(21, 22);
            this.navigateRightPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.navigateRightPictureBox.TabIndex = 64;
            this.navigateRightPictureBox.TabStop = false;
            this.navigateRightPictureBox.Click += new EventHandler(this.navigateRightPictureBox_Click);
            // 
            // goLastPictureBox
            // 
            this.goLastPictureBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.goLastPictureBox.Cursor = Cursors.Hand;
            this.goLastPictureBox.Image = Properties.Resources.goLastpng;
            this.goLastPictureBox.Location = new Point(329, 758);
            this.goLastPictureBox.Name = "goLastPictureBox";
            this.goLastPictureBox.Size = new Size(21, 22);
            this.goLastPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.goLastPictureBox.TabIndex = 65;
            this.goLastPictureBox.TabStop = false;
            this.goLastPictureBox.Click += new EventHandler(this.goLastPictureBox_Click);
            // 
            // navigateLeftpictureBox
            // 
            this.navigateLeftpictureBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.navigateLeftpictureBox.Cursor = Cursors.Hand;
            this.navigateLeftpictureBox.Image = Properties.Resources.leftarrow;
            this.navigateLeftpictureBox.Location = new Point(205, 758);
            this.navigateLeftpictureBox.Name = "navigateLeftpictureBox";
            this.navigateLeftpictureBox.Size = new Size(21, 22);
            this.navigateLeftpictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.navigateLeftpictureBox.TabIndex = 62;
            this.navigateLeftpictureBox.TabStop = false;
            this.navigateLeftpictureBox.Click += new EventHandler(this.navigateLeftpictureBox_Click);
            // 
            // goFirstPictureBox
            // 
            this.goFirstPictureBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.goFirstPictureBox.Cursor = Cursors.Hand;
            this.goFirstPictureBox.Image = Properties.Resources.goFirst;
            this.goFirstPictureBox.Location = new Point(189, 759);
            this.goFirstPictureBox.Name = "goFirstPictureBox";
            this.goFirstPictureBox.Size = new Size(21, 22);
            this.goFirstPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.goFirstPictureBox.TabIndex = 63;
            this.goFirstPictureBox.TabStop = false;
            this.goFirstPictureBox.Click += new EventHandler(this.goFirstPictureBox_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.FromArgb(3, 188, 248);
            this.label5.Location = new Point(6, 4);
            this.label5.Name = "label5";
            this.label5.Size = new Size(107, 29);
            this.label5.TabIndex = 63;
            this.label5.Text = "Balance";
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel1.BackColor = Color.Gray;
            this.panel1.Location = new Point(569, 66);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(2, 715);
            this.panel1.TabIndex = 92;
            // 
            // informationPanel
            // 
            this.informationPanel.Anchor = AnchorStyles.None;
            this.informationPanel.BackColor = Color.Black;
            this.informationPanel.Controls.Add(this.label22);
            this.informationPanel.Controls.Add(this.label23);
            this.informationPanel.Controls.Add(this.ElenaPB);
            this.informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            this.informationPanel.Controls.Add(this.pictureBox1);
            this.informationPanel.Location = new Point(254, 251);
            this.informationPanel.Name = "informationPanel";
            this.informationPanel.Size = new Size(807, 319);
            this.informationPanel.TabIndex = 98;
            // 
            // label22
            // 
            this.label22.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label22.ForeColor = Color.White;
            this.label22.Location = new Point(28, 56);
            this.label22.Name = "label22";
            this.label22.Size = new Size(552, 200);
            this.label22.TabIndex = 89;
            this.label22.Text = resources.GetString("label22.Text");
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label23.ForeColor = Color.FromArgb(3, 188, 248);
            this.label23.Location = new Point(135, 14);
            this.label23.Name = "label23";
            this.label23.Size = new Size(300, 29);
            this.label23.TabIndex = 90;
            this.label23.Text = "Finance Panel Elena Tip";
            // 
            // ElenaPB
            // 
            this.ElenaPB.Cursor = Cursors.Hand;
            this.ElenaPB.Image = Properties.Resources.ElenaTips;
            this.ElenaPB.Location = new Point(589, 56);
            this.ElenaPB.Name = "ElenaPB";
            this.ElenaPB.Size = new Size(200, 200);
            this.ElenaPB.SizeMode = PictureBoxSizeMode.StretchImage;
            this.ElenaPB.TabIndex = 85;
            this.ElenaPB.TabStop = false;
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.AutoSize = true;
            this.neverShowAgaincheckBox.BackColor = Color.Black;
            this.neverShowAgaincheckBox.ForeColor = Color.White;
            this.neverShowAgaincheckBox.Location = new Point(589, 283);
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.Size = new Size(172, 17);
            this.neverShowAgaincheckBox.TabIndex = 84;
            this.neverShowAgaincheckBox.Text = "Don't show this message again";
            this.neverShowAgaincheckBox.UseVisualStyleBackColor = false;
            this.neverShowAgaincheckBox.CheckedChanged += new EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = Properties.Resources.btn_validate;
            this.pictureBox1.Location = new Point(761, 275);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(28, 31);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 83;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click_1);
            // 
            // loanInfoPictureBox
            // 
            this.loanInfoPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loanInfoPictureBox.BackColor = Color.Transparent;
            this.loanInfoPictureBox.Cursor = Cursors.Hand;
            this.loanInfoPictureBox.Image = Properties.Resources.dialogue_info;
            this.loanInfoPictureBox.Location = new Point(1274, -1);
            this.loanInfoPictureBox.Name = "loanInfoPictureBox";
            this.loanInfoPictureBox.Size = new Size(32, 31);
            this.loanInfoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.loanInfoPictureBox.TabIndex = 99;
            this.loanInfoPictureBox.TabStop = false;
            // 
            // gridAll_btn
            // 
            this.gridAll_btn.BackColor = Color.Transparent;
            this.gridAll_btn.Cursor = Cursors.Hand;
            this.gridAll_btn.Image = Properties.Resources.stat_all_ko;
            this.gridAll_btn.Location = new Point(516, 2);
            this.gridAll_btn.Name = "gridAll_btn";
            this.gridAll_btn.Size = new Size(40, 30);
            this.gridAll_btn.SizeMode = PictureBoxSizeMode.StretchImage;
            this.gridAll_btn.TabIndex = 100;
            this.gridAll_btn.TabStop = false;
            this.gridAll_btn.Visible = false;
            this.gridAll_btn.Click += new EventHandler(this.pictureBox2_Click_1);
            // 
            // labelLoanTBMin
            // 
            this.labelLoanTBMin.AutoSize = true;
            this.labelLoanTBMin.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelLoanTBMin.ForeColor = Color.White;
            this.labelLoanTBMin.Location = new Point(28, 51);
            this.labelLoanTBMin.Name = "labelLoanTBMin";
            this.labelLoanTBMin.Size = new Size(15, 13);
            this.labelLoanTBMin.TabIndex = 6;
            this.labelLoanTBMin.Text = "0";
            // 
            // labelLoanTBMax
            // 
            this.labelLoanTBMax.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelLoanTBMax.AutoSize = true;
            this.labelLoanTBMax.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelLoanTBMax.ForeColor = Color.White;
            this.labelLoanTBMax.Location = new Point(180, 51);
            this.labelLoanTBMax.Name = "labelLoanTBMax";
            this.labelLoanTBMax.Size = new Size(31, 13);
            this.labelLoanTBMax.TabIndex = 7;
            this.labelLoanTBMax.Text = "100";
            this.labelLoanTBMax.TextAlign = ContentAlignment.MiddleRight;
            // 
            // FinancePanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(29, 30, 32);
            this.Controls.Add(this.gridAll_btn);
            this.Controls.Add(this.loanInfoPictureBox);
            this.Controls.Add(this.informationPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.balancePanel);
            this.Controls.Add(this.loanPanel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statPanel);
            this.Controls.Add(this.label3);
            this.Name = "FinancePanel";
            this.Size = new Size(1315, 820);
            this.Load += new EventHandler(this.FinancePanel_Load);
            this.statPanel.ResumeLayout(false);
            this.barStatPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.sourceAllPictureBox)).EndInit();
            ((ISupportInitialize)(this.sourceAirlineButtonPictureBox)).EndInit();
            ((ISupportInitialize)(this.sourcePlayerButtonPictureBox)).EndInit();
            this.loanPanel.ResumeLayout(false);
            this.panelPartialPayment.ResumeLayout(false);
            this.panelPartialPayment.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxLoanPayCancel)).EndInit();
            ((ISupportInitialize)(this.pictureBoxLoanPayConfirm)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((ISupportInitialize)(this.loan6PictureBox)).EndInit();
            ((ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.loan1PictureBox)).EndInit();
            ((ISupportInitialize)(this.modePictureBox)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((ISupportInitialize)(this.loan5PictureBox)).EndInit();
            ((ISupportInitialize)(this.pictureBox9)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((ISupportInitialize)(this.loan3PictureBox)).EndInit();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((ISupportInitialize)(this.loan4PictureBox)).EndInit();
            ((ISupportInitialize)(this.pictureBox11)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize)(this.loan2PictureBox)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.balanceDatagridview)).EndInit();
            this.balancePanel.ResumeLayout(false);
            this.balancePanel.PerformLayout();
            ((ISupportInitialize)(this.navigateRightPictureBox)).EndInit();
            ((ISupportInitialize)(this.goLastPictureBox)).EndInit();
            ((ISupportInitialize)(this.navigateLeftpictureBox)).EndInit();
            ((ISupportInitialize)(this.goFirstPictureBox)).EndInit();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            ((ISupportInitialize)(this.ElenaPB)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.loanInfoPictureBox)).EndInit();
            ((ISupportInitialize)(this.gridAll_btn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Checked in Dispose. This class never assigns it, so it stays null unless set elsewhere.
        /// </summary>
        private IContainer components = null;
        private Panel statPanel;
        private LiveCharts.WinForms.CartesianChart statsCartesianChart;
        private Panel barStatPanel;
        /// <summary>
        /// Its item texts are matched literally by the switch statements in the statistics
        /// handlers, so renaming an item here means renaming the matching case.
        /// </summary>
        private ComboBox statComboBox;
        /// <summary>
        /// "All" is the only range handled specially; every other item's text is passed to the
        /// presenter as the range name.
        /// </summary>
        private ComboBox dateComboBox;
        private Label label3;
        private Label label1;
        private Panel loanPanel;
        private Panel panel2;
        private Label loan1AmountLabel;
        private Label loan1RateLabel;
        private PictureBox loan1PictureBox;
        private PictureBox modePictureBox;
        /// <summary>
        /// Its text doubles as the slot's state: empty means the loan can be taken, anything else
        /// means it is active. The other five Next labels work the same way.
        /// </summary>
        private Label loan1NextLabel;
        private Panel panel7;
        private Label loan6NextLabel;
        private PictureBox loan6PictureBox;
        private PictureBox pictureBox7;
        private Label loan6RateLabel;
        private Label loan6AmountLabel;
        private Panel panel6;
        private Label loan3NextLabel;
        private PictureBox loan3PictureBox;
        private PictureBox pictureBox5;
        private Label loan3RateLabel;
        private Label loan3AmountLabel;
        private Panel panel8;
        private Label loan5NextLabel;
        private PictureBox loan5PictureBox;
        private PictureBox pictureBox9;
        private Label loan5RateLabel;
        private Label loan5AmountLabel;
        private Panel panel4;
        private Label loan2NextLabel;
        private PictureBox loan2PictureBox;
        private PictureBox pictureBox3;
        private Label loan2RateLabel;
        private Label loan2AmountLabel;
        private Panel panel9;
        private Label loan4NextLabel;
        private PictureBox loan4PictureBox;
        private PictureBox pictureBox11;
        private Label loan4RateLabel;
        private Label loan4AmountLabel;
        private DataGridView balanceDatagridview;
        private Panel balancePanel;
        private Label label5;
        /// <summary>
        /// Sits on the same spot as statsCartesianChart; the chart setters show one and hide the
        /// other.
        /// </summary>
        private LiveCharts.WinForms.PieChart statPieChart;
        private PictureBox sourceAllPictureBox;
        private PictureBox sourceAirlineButtonPictureBox;
        private PictureBox sourcePlayerButtonPictureBox;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel informationPanel;
        private Label label22;
        private Label label23;
        private PictureBox ElenaPB;
        private CheckBox neverShowAgaincheckBox;
        private PictureBox pictureBox1;
        private PictureBox loanInfoPictureBox;
        private PictureBox gridAll_btn;
        private PictureBox navigateLeftpictureBox;
        private PictureBox goFirstPictureBox;
        private PictureBox navigateRightPictureBox;
        private PictureBox goLastPictureBox;
        /// <summary>
        /// Shows "current/total" after navigation, or "0" when LoadFinance finds no rows.
        /// </summary>
        private Label pageLabel;
        /// <summary>
        /// Reused for every loan slot; _activeLoan records which slot it is paying.
        /// </summary>
        private Panel panelPartialPayment;
        private Label labelLoanPayment;
        private PictureBox pictureBoxLoanPayConfirm;
        private PictureBox pictureBoxLoanPayCancel;
        /// <summary>
        /// Runs from 0 to the maximum set in ShowPartialPaymentPanel. A value of 0 makes confirm
        /// close the box without paying.
        /// </summary>
        private XComponent.SliderBar.MACTrackBar trackbarLoanPay;
        private Label labelLoanPayAmount;
        private Label labelLoanTBMax;
        private Label labelLoanTBMin;
    }
}
