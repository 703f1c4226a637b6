/*
 * Reads loan offers, each with an amount, interest rate and name, from the loans table, either as
 * a full list or by name. Columns are mapped by position from SELECT *, so the table order must be
 * id, amount, interest rate, name.
 */
using Garlario.Core.Data;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class Loan
    {
        public int Id { get; set; }
        public int Amount { get; set; }
        public double InterestRate { get; set; }
        public string Name { get; set; }
        public Loan()
        {

        }
        /// <summary>
        /// Expects the reader already positioned on a row.
        /// </summary>
        public Loan(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Amount = Database.SafeGetInt32(reader, 1);
            InterestRate = Database.SafeGetDouble(reader, 2);
            Name = Database.SafeGetString(reader, 3);
        }

        private void read(int id)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM loans WHERE id={id}"))
            {
                reader.Read();

                Id = Database.SafeGetInt32(reader, 0);
                Amount = Database.SafeGetInt32(reader, 1);
                InterestRate = Database.SafeGetDouble(reader, 2);
                Name = Database.SafeGetString(reader, 3);
            }
        }
        /// <summary>
        /// Builds one Loan per row and returns an empty list when the table is empty.
        /// </summary>
        public static List<Loan> getAllLoans()
        {
            List<Loan> l = new List<Loan>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM loans"))
            {
                while (reader.Read())
                {
                    l.Add(new Loan(reader));
                }
            }
            return l;
        }

        /// <summary>
        /// The name's quotes are doubled before matching. Returns null when no loan matches and the
        /// first row when several loans share the name.
        /// </summary>
        public static Loan GetLoanByName(string name)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM loans WHERE name='{name?.Replace("'", "''")}'"))
            {
                if (reader.HasRows == true)
                {
                    reader.Read();
                    return new Loan(reader);
                }
                return null;

            }
        }


    }
}
