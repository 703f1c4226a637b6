/*
 * Tracks loans being repaid by an owner in the loanpayments table: remaining amount, current
 * interest rate, last payment date and next due value. An instance is inserted with Add, updated
 * with Save and deleted with Remove, while the static methods load or delete rows per ownerId.
 * LastPayment is written as an integer through Database.DateTimeToInt and read back through
 * Database.SafeGetDate.
 */
using Garlario.Core.Data;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class LoanPayment
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Remaining { get; set; }
        public double CurrentInterestRate { get; set; }
        public DateTime LastPayment { get; set; }
        public int NextDue { get; set; }
        public int OwnerId{ get; set; }
        public LoanPayment()
        {

        }
        /// <summary>
        /// Reads columns 0 to 6 by position: id, name, remaining, interest rate, last payment, next
        /// due, owner id.
        /// </summary>
        public LoanPayment(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Name = Database.SafeGetString(reader, 1);
            Remaining = Database.SafeGetInt32(reader, 2);
            CurrentInterestRate = Database.SafeGetDouble(reader, 3);
            LastPayment = Database.SafeGetDate(reader, 4);
            NextDue = Database.SafeGetInt32(reader, 5);
            OwnerId = Database.SafeGetInt32(reader, 6);
        }

        private void read(int id)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM loanpayments WHERE id={id}"))
            {
                reader.Read();

                Id = Database.SafeGetInt32(reader, 0);
                Name = Database.SafeGetString(reader, 1);
                Remaining = Database.SafeGetInt32(reader, 2);
                CurrentInterestRate = Database.SafeGetDouble(reader, 3);
                LastPayment = Database.SafeGetDate(reader, 4);
                NextDue = Database.SafeGetInt32(reader, 5);
                OwnerId = Database.SafeGetInt32(reader, 6);
            }
        }

        /// <summary>
        /// Passes NULL for the id column so the database supplies it. This instance's Id is not
        /// changed, so Save and Remove need an instance loaded from the table.
        /// </summary>
        private void create()
        {
            Database.WriteToNFDb($"INSERT INTO loanpayments VALUES(NULL,'{Name?.Replace("'", "''")}', {Remaining}, {Database.SafeSetDouble(CurrentInterestRate)}, {Database.DateTimeToInt(LastPayment)},{NextDue},{OwnerId})");
        }

        /// <summary>
        /// Writes only remaining, LastPayment and nextDue; name, interest rate and owner stay as
        /// stored.
        /// </summary>
        private void update()
        {
            Database.WriteToNFDb($"UPDATE loanpayments SET remaining={Remaining},LastPayment={Database.DateTimeToInt(LastPayment)},nextDue={NextDue} WHERE id={Id}");
        }
        private void delete()
        {
            Database.WriteToNFDb($"DELETE FROM loanpayments WHERE id={Id}");
        }
        public void Save()
        {
            update();
        }
        public void Add()
        {
            create();
        }

        public void Remove()
        {
            delete();
        }
        /// <summary>
        /// Returns all repayments of one owner, or an empty list when there are none.
        /// </summary>
        public static List<LoanPayment> getAllLoanPayments(int ownerId)
        {
            List<LoanPayment> l = new List<LoanPayment>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM loanpayments " +
                                                                       $" WHERE ownerId={ownerId}"))
            {
                while (reader.Read())
                {
                    l.Add(new LoanPayment(reader));
                }
            }
            return l;
        }

        /// <summary>
        /// Matches the given string, quotes doubled, against the loanId column together with the
        /// owner. Returns the first matching row, or null when none matches.
        /// </summary>
        public static LoanPayment GetLoanByName(string name,int ownerId)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM loanpayments" +
                                                                       $" WHERE loanId='{name?.Replace("'", "''")}' AND ownerId={ownerId}"))
            {
                if (reader.HasRows == true)
                {
                    reader.Read();
                    return new LoanPayment(reader);
                }
                return null;
            }
        }

        /// <summary>
        /// Deletes every repayment row of the owner in one statement, without loading them first.
        /// </summary>
        public static void DeleteAllByOwnerId(int ownerId)
        {

            Database.WriteToNFDb($"DELETE FROM loanpayments WHERE ownerId={ownerId}");
        }


    }
}
