/*
 * Turns one Finance record into a ledger row. It copies the record's fields and formats the amount
 * and running balance as dollar strings. It chooses a type icon by composing a resource name and
 * chooses an income or expense arrow. The nonzero Income test decides both the amount shown and
 * the arrow, so the two always agree.
 */
using System;
using System.Drawing;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Properties;

namespace Garlario.Item
{
    public class ItemFinance
    {
        public int Id { get; set; }

        public DateTime Date { get; set; }

        public EFinanceType FinanceType { get; set; }
        
        public int TypeInt { get; set; }

        public string Description { get; set; }

        public string Operation { get; set; }

        public string Balance { get; set; }

        public int Income { get; set; }

        public int Expense { get; set; }

        public ESourceType Source { get; set; }

        public int OwnerId { get; set; }

        public Bitmap TypeImage { get; set; }

        public Bitmap BalanceImage { get; set; }

        public Bitmap StartImage { get; set; }

        public Bitmap EndImage { get; set; }

        public Bitmap PaxWeightImage { get; set; }

        public Bitmap IncomeImage { get; set; }
        public Bitmap ExpenseImage { get; set; }

        public Bitmap CashImage { get; set; }


        public ItemFinance(Finance finance)
        {
            Id = finance.Id;
            Date = finance.Date;
            FinanceType = finance.FinanceType;
            TypeInt = Convert.ToInt32(FinanceType);
            Description = finance.Description;
            Income = finance.Income;
            Expense = finance.Expense;
            Source = finance.Source;
            OwnerId = finance.OwnerId;
            // Operation shows Income when it is nonzero, otherwise Expense; a record with both set
            // shows only the income, and one with both zero shows the zero Expense.
            if (Income!=0)
            {
                Operation = Convertion.NumberToStringDollar(Income);
            }
            else
            {
                Operation = Convertion.NumberToStringDollar(Expense);
            }
            Balance = Convertion.NumberToStringDollar(finance.Balance);
            // Lookup falls back to a default picture, so TypeImage is never left unset.
            TypeImage = getFinanceTypeImage(FinanceType);

            CashImage = new Bitmap(Resources.airline_cash, 15, 15);
            IncomeImage = new Bitmap(Resources.finance_income);
            ExpenseImage = new Bitmap(Resources.finance_expensepng);
            // Same Income test as Operation, so the 15x15 arrow matches the amount shown.
            if (Income != 0)
            {
                BalanceImage = new Bitmap(Resources.finance_income, 15, 15);
            }
            else
            {
                BalanceImage = new Bitmap(Resources.finance_expensepng, 15, 15);
            }

        }

        private Bitmap getFinanceTypeImage(EFinanceType type)
        {
            // The key is "finance_" plus the enum member's name, so a member named X looks up the
            // resource finance_X.
            var imageName = "finance_" + type;
            try
            {
                // Scaled to 20x20 for the type column.
                return new Bitmap((Bitmap)Resources.ResourceManager.GetObject(imageName), 20, 20);
            }
            catch
            {
                // Any exception, such as no resource with that name so a null reaches the Bitmap
                // constructor, yields finance_Mission at its native size instead of 20x20.
                return new Bitmap(Resources.finance_Mission);
            }
        }
    }
}
