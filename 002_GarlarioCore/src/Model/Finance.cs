/*
 * Stores income and expense records in the finances table of the SQLite database and loads them
 * back for lists, counts and statistics. Each instance maps one row by column position (id, date,
 * description, income, expense, type, source, balance, ownerId), either by querying through the
 * Database helpers or by taking the current row of a reader passed in. Save only inserts a new row
 * and Remove deletes by Id, so no method here changes an existing row. For statistics, the static
 * queries filter by owner and by the EStatSource choice: Pilot selects rows with the Local source
 * and Airline selects rows with the Company source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using static Garlario.Core.Data.Database;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class Finance
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public EFinanceType FinanceType { get; set; }
        public string Description { get; set; }
        public int Income { get; set; }
        public int Expense { get; set; }
        public ESourceType Source { get; set; }
        public long Balance { get; set; }
        public int OwnerId { get; set; }

        public Finance()
        {

        }


        /// <summary>
        /// Loads the row with this id through read. If no such row exists, every property keeps its
        /// default, so Id stays 0 rather than the requested id.
        /// </summary>
        public Finance(int id)
        {
            read(id);
        }

        /// <summary>
        /// Maps the reader's current row by position. The caller must already have called Read, and
        /// the query must return the finances columns in table order, as the SELECT * queries in
        /// this class do.
        /// </summary>
        public Finance(SQLiteDataReader reader)
        {

            Id = SafeGetInt32(reader, 0);
            Date = SafeGetDate(reader, 1);
            Description= SafeGetString(reader, 2);
            Income = SafeGetInt32(reader, 3);
            Expense = SafeGetInt32(reader, 4);
            FinanceType = (EFinanceType)SafeGetInt32(reader, 5);
            Source = (ESourceType)SafeGetInt32(reader, 6);
            Balance = SafeGetLong64(reader, 7);
            OwnerId = SafeGetInt32(reader, 8);
        }



        private void create()
        {
            // Builds the INSERT as literal SQL text. NULL lets SQLite assign the id, the date is
            // stored as the integer from DateTimeToInt, and single quotes in Description are
            // doubled so the text stays one SQL string. A null Description formats as empty text,
            // so the row gets an empty string. Id is not set afterwards.
            WriteToNFDb(String.Format("INSERT INTO finances VALUES(NULL,{0}, '{1}', {2}, {3}, {4}, {5}, {6}, {7})",
                DateTimeToInt(Date),
                Description?.Replace("'", "''"),
                Income,
                Expense,
                Convert.ToInt16(FinanceType),
                Convert.ToInt16(Source),
                Balance,
                OwnerId
               
                ));
        }

        /// <summary>
        /// Fills this instance from the row with the given id, using the same column positions as
        /// the reader constructor.
        /// </summary>
        private void read(int id)
        {

            using (var reader = GetGarlaRioReader($"SELECT * FROM finances WHERE id={id}"))
            {
                // When there is no matching row, Read is never called and the object stays
                // unfilled.
                if (reader.HasRows)
                {
                    reader.Read();
                    Id = SafeGetInt32(reader, 0);
                    Date = SafeGetDate(reader, 1);
                    Description = SafeGetString(reader, 2);
                    Income = SafeGetInt32(reader, 3);
                    Expense = SafeGetInt32(reader, 4);
                    FinanceType = (EFinanceType)SafeGetInt32(reader, 5);
                    Source = (ESourceType)SafeGetInt32(reader, 6);
                    Balance = SafeGetLong64(reader, 7);
                    OwnerId = SafeGetInt32(reader, 8);
                }
            }
        }

        private void delete()
        {

            // Deletes by the Id held in memory, so it only reaches a row when the instance was
            // loaded from the database.
            WriteToNFDb($"DELETE FROM finances WHERE id={Id}");
        }

        public void Remove()
        {
            delete();
        }

        /// <summary>
        /// Always inserts a new row, even for an instance loaded from the database, so calling it
        /// twice stores two records.
        /// </summary>
        public void Save()
        {
            create();
        }


        /// <summary>
        /// Counts by loading every matching row, building a Finance for each and counting the list.
        /// The ORDER BY has no effect on the count.
        /// </summary>
        public static int GetCount(int ownerID)
        {
            List<Finance> finances = new List<Finance>();
            using (var reader=GetGarlaRioReader($"SELECT * FROM finances WHERE ownerId={ownerID} ORDER BY id DESC"))
            {
                while (reader.Read())
                {
                    finances.Add(new Finance(reader));
                }
            }

            return finances.Count();
        }

        /// <summary>
        /// With offset 0, returns all the owner's rows, newest id first. Otherwise offset is the
        /// page size and pageStart is the number of rows skipped, because SQLite reads LIMIT a,b as
        /// skip a, take b. For example, pageStart 20 and offset 10 return the 21st to 30th newest
        /// rows.
        /// </summary>
        public static List<Finance> getFinances(int ownerID, int pageStart=0, int offset=0)
        {

            if (offset == 0)
            {
                List<Finance> finances = new List<Finance>();
                using (var reader = GetGarlaRioReader($"SELECT * FROM finances WHERE ownerId={ownerID} ORDER BY id DESC"))
                {
                    while (reader.Read())
                    {
                        finances.Add(new Finance(reader));
                    }
                }
                return finances;
            }
            else
            {
                List<Finance> finances = new List<Finance>();
                using (var reader = GetGarlaRioReader($"SELECT * FROM finances WHERE ownerId={ownerID} ORDER BY id DESC LIMIT {pageStart},{offset}"))
                {
                    while (reader.Read())
                    {
                        finances.Add(new Finance(reader));
                    }
                }
                return finances;
            }

            
        }


        /// <summary>
        /// Returns the owner's rows, oldest id first. Any EStatSource other than Pilot or Airline
        /// keeps the unfiltered query.
        /// </summary>
        public static List<Finance> getFinancesStat(int ownerID,EStatSource eStatSource)
        {
            List<Finance> finances = new List<Finance>();

            var requete=$"SELECT * FROM finances WHERE ownerId={ownerID} ORDER BY id ASC";
            if (eStatSource == EStatSource.Pilot)
            {
                requete = $"SELECT * FROM finances WHERE ownerId={ownerID} AND source={(int)ESourceType.Local} ORDER BY id ASC";
            }
            else if (eStatSource == EStatSource.Airline)
            {
                requete = $"SELECT * FROM finances WHERE ownerId={ownerID} AND source={(int)ESourceType.Company} ORDER BY id ASC";
            }

            using (var reader = GetGarlaRioReader(requete))
                {
                    while (reader.Read())
                    {
                        finances.Add(new Finance(reader));
                    }
                }

            return finances;
        }


        /// <summary>
        /// date2 is the lower bound and date1 the upper one. BETWEEN includes both ends, and if
        /// date2 is later than date1 it matches nothing. Both bounds go through DateTimeToInt so
        /// they compare against the stored integers.
        /// </summary>
        public static List<Finance> GetFinancesBetween2Dates(DateTime date1,DateTime date2, int ownerID, EStatSource eStatSource)
        {
            List<Finance> finances = new List<Finance>();

            var requete = $" SELECT * FROM finances WHERE ownerId ={ownerID} AND date BETWEEN {DateTimeToInt(date2)} AND {DateTimeToInt(date1)} ORDER BY id ASC";
            if (eStatSource == EStatSource.Pilot)
            {
                requete = $" SELECT * FROM finances WHERE ownerId ={ownerID} AND date BETWEEN {DateTimeToInt(date2)} AND {DateTimeToInt(date1)} AND source={(int)ESourceType.Local} ORDER BY id ASC";
            }
            else if (eStatSource == EStatSource.Airline)
            {
                requete = $" SELECT * FROM finances WHERE ownerId ={ownerID} AND date BETWEEN {DateTimeToInt(date2)} AND {DateTimeToInt(date1)} AND source={(int)ESourceType.Company} ORDER BY id ASC";
            }

            using (var reader = GetGarlaRioReader(requete))
            {
                while (reader.Read())
                {
                    finances.Add(new Finance(reader));
                }
            }

            return finances;
        }


        /// <summary>
        /// Groups the owner's rows by type, orders the groups by row count with the fewest first,
        /// and returns at most limit types. For example, with types counting 5, 2 and 9 rows and a
        /// limit of 2, the result is the type with 2 rows followed by the one with 5. Each grouped
        /// row is built as a full Finance, but only its FinanceType is kept.
        /// </summary>
        public static List<EFinanceType> getIncomesExpensesByTypeStats(int ownerID,int limit, EStatSource eStatSource)
        {
            List<EFinanceType> financesTypes = new List<EFinanceType>();

            var requete= $"SELECT * FROM finances WHERE ownerId={ownerID} GROUP BY type ORDER BY COUNT(type) ASC LIMIT {limit}";

            if (eStatSource == EStatSource.Pilot)
            {
                requete = $"SELECT * FROM finances WHERE ownerId={ownerID} AND source={(int)ESourceType.Local} GROUP BY type ORDER BY COUNT(type) ASC LIMIT {limit}";
            }
            else if (eStatSource == EStatSource.Airline)
            {
                requete = $"SELECT * FROM finances WHERE ownerId={ownerID} AND source={(int)ESourceType.Company} GROUP BY type ORDER BY COUNT(type) ASC LIMIT {limit}";
            }

            using (var reader = GetGarlaRioReader(requete))
            {
                while (reader.Read())
                {
                    var finance = new Finance(reader);
                    financesTypes.Add(finance.FinanceType);
                }
            }
            return financesTypes;
        }

        /// <summary>
        /// COUNT(*) yields one row, so the loop sets Count once to the number of matching rows,
        /// including 0 when none match.
        /// </summary>
        public static int GetTypeCount(int ownerID, int type)
        {
            int Count=0;
            using (var reader=GetGarlaRioReader($"SELECT COUNT(*) FROM finances WHERE ownerId={ownerID} AND type={type}"))
            {
                while (reader.Read())
                {
                    Count = reader.GetInt32(0);
                }
            }
            return Count;
        }

        /// <summary>
        /// Gives the same count as GetTypeCount, restricted to dates from date2 to date1 inclusive.
        /// As in GetFinancesBetween2Dates, date2 is the lower bound.
        /// </summary>
        public static int GetTypeCountBetween2Dates(DateTime date1, DateTime date2, int ownerID, int type)
        {
            int Count = 0;
            using (var reader = GetGarlaRioReader($"SELECT COUNT(*) FROM finances WHERE ownerId={ownerID} AND type={type} AND date BETWEEN {DateTimeToInt(date2)} AND {DateTimeToInt(date1)}"))
            {
                while (reader.Read())
                {
                    Count = reader.GetInt32(0);
                }
            }
            return Count;
        }


        /// <summary>
        /// Removes every finance row of the owner in one statement, independent of any loaded
        /// instance.
        /// </summary>
        public static void DeleteAllByOwnerId(int ownerId)
        {
            WriteToNFDb($"DELETE FROM finances WHERE ownerId={ownerId}");
        }
    }
}
