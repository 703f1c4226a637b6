/*
 * Represents an amount of one good, held in the cargo table and tied to a plane by Planeid.
 * Instances are built from a job, with quantity derived from the job's weight, or from a market
 * offer, which sets price, buy location and expiry but leaves quantity at zero. They can also be
 * loaded from an id or a reader row. Add inserts, Save writes back quantity, total weight and
 * plane, and ChangeQuantity recomputes the weight and saves in one step. The handling constraint
 * is derived from the good's type each time Consigne is read.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Newtonsoft.Json;

#endregion

namespace Garlario.Core.Model
{
    [Serializable]
    public class Cargo
    {
        [JsonConstructor]
        public Cargo() {}

        /// <summary>
        /// Quantity is the job weight divided by the good's unit weight, rounded by Math.Round's
        /// default to-even rule: 1000 over a unit weight of 30 is 33.33, so 33. Id stays -1 on this
        /// object, since create does not set it.
        /// </summary>
        public Cargo(Job job)
        {
            Id = -1;
            Good = new GoodRef(job.GoodId);
            Quantity = (int) Math.Round(job.Weight / Good.Unitweight);
            Totalweight = job.Weight;
            Expirationdate = job.Expiration;
        }

        /// <summary>
        /// Quantity and Totalweight stay zero; the expiry is the good's Ttl in hours after the
        /// local current time.
        /// </summary>
        public Cargo(MarketGood marketGoods)
        {
            Id = -1;
            Good = new GoodRef(marketGoods.Good.Id);
            Expirationdate = DateTime.Now.AddHours(marketGoods.Good.Ttl);
            Buyprice = marketGoods.UnitPrice;
            Locationbuy = marketGoods.Icao;
        }

        public Cargo(int id)
        {
            read(id);
        }

        public Cargo(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Good = new GoodRef(Database.SafeGetInt32(reader, 1));
            Planeid = Database.SafeGetInt32(reader, 2);
            Buyprice = Database.SafeGetInt32(reader, 3);
            Quantity = Database.SafeGetInt32(reader, 4);
            Locationbuy = Database.SafeGetString(reader, 5);
            Totalweight = Database.SafeGetInt32(reader, 6);
            Expirationdate = Database.SafeGetDate(reader, 7);
        }

        private static string escape(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Values follow the table's column order: id (NULL, assigned by the database), good,
        /// plane, price, quantity, buy location, total weight, expiry.
        /// </summary>
        private void create()
        {
            Database.WriteToNFDb($"INSERT INTO cargo VALUES(NULL, {Good.Id}, {Planeid}, {Buyprice}" +
                                 $", {Quantity}, '{escape(Locationbuy)}', {Totalweight}, {Database.DateTimeToInt(Expirationdate)})");
        }

        private void read(int id)
        {
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM cargo WHERE id={id}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    Id = Database.SafeGetInt32(reader, 0);
                    Good = new GoodRef(Database.SafeGetInt32(reader, 1));
                    Planeid = Database.SafeGetInt32(reader, 2);
                    Buyprice = Database.SafeGetInt32(reader, 3);
                    Quantity = Database.SafeGetInt32(reader, 4);
                    Locationbuy = Database.SafeGetString(reader, 5);
                    Totalweight = Database.SafeGetInt32(reader, 6);
                    Expirationdate = Database.SafeGetDate(reader, 7);
                }
            }
        }

        private void update()
        {
            Database.WriteToNFDb($"UPDATE cargo SET quantity={Quantity}, totalweight={Totalweight}, planeid={Planeid} WHERE id={Id}");
        }

        private void delete()
        {
            Database.WriteToNFDb($"DELETE FROM cargo WHERE id={Id}");
        }

        /// <summary>
        /// Maps good type to handling constraint; any type not listed falls back to None, as Normal
        /// does.
        /// </summary>
        private EConsigne getConsigne()
        {
            switch (Good.Type)
            {
                case (EGoodType.Normal):
                    return (EConsigne.None);
                case (EGoodType.Sensitive):
                    return (EConsigne.Soft);
                case (EGoodType.Perishable):
                    return (EConsigne.Delay);
                case (EGoodType.Illegal):
                    return (EConsigne.AltMax);
                default:
                    return (EConsigne.None);
            }
        }

        #region Public properties

        public int Id { get; set; }
        public int Planeid { get; set; }
        public GoodRef Good { get; set; }
        public int Buyprice { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// QuantitySelected, the two Slider totals and BtnFBOVisibility are never read or written
        /// by the database methods, so they live only in memory.
        /// </summary>
        public int QuantitySelected { get; set; }
        public string Locationbuy { get; set; }
        public int Totalweight { get; set; }
        public DateTime Expirationdate { get; set; }

        public EConsigne Consigne => getConsigne();

        public int SlidertotalIncome { get; set; }
        public int SlidertotalWeight { get; set; }
  
        public string BtnFBOVisibility { get; set; } = "Hidden";

        #endregion

        #region Public Methods

        public void Remove()
        {
            delete();
        }

        public void Save()
        {
            update();
        }

        public void Add()
        {
            create();
        }

        public static List<Cargo> GetPlaneCargo(int planeId)
        {
            var cargos = new List<Cargo>();
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM cargo WHERE planeid={planeId}"))
            {
                while (reader.Read())
                {
                    var cargo = new Cargo(reader);
                    cargos.Add(cargo);
                }
            }
            return cargos;
        }

        /// <summary>
        /// Keeps weight in step with quantity and persists at once: 10 units of a good weighing 2.5
        /// each gives a Totalweight of 25.
        /// </summary>
        public void ChangeQuantity(int quantity)
        {
            Quantity = quantity;
            Totalweight = (int) Math.Round(quantity * Good.Unitweight);
            update();
        }

        #endregion
        
     }
}
