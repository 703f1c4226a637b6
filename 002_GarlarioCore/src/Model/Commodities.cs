/*
 * Models market offers of goods and the catalogue of goods, each read from and written to a SQLite
 * table by column position. MarketGood rows live in marketGoods and point to a goods row; each row
 * read builds a GoodRef, which runs its own query against goods. Reads go through
 * Database.GetGarlaRioReader and writes through Database.WriteToNFDb, with the SQL built by string
 * formatting. A new offer's expiration comes from its good's Ttl, and expired offers are hidden
 * from buy listings and from lookups by name.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using Garlario.Core.Data;
using Garlario.Core.Enums;

namespace Garlario.Core.Model
{
    /// <summary>
    /// One priced offer of a quantity of a good at a location, with a trade direction and a
    /// validity window.
    /// </summary>
    public class MarketGood
    {
        public int Id { get; set; }
        public GoodRef Good { get; set; }
        public int UnitPrice { get; set; }
        public int Quantity { get; set; }
        public string Icao { get; set; }
        public ETradeType TradeType { get; set; }
        public DateTime RefreshDate { get; set; }
        public DateTime ExpirationDate { get; set; }
        /// <summary>
        /// Benefit is never read from or written to the table; it only holds a value in memory and
        /// is zero by default.
        /// </summary>
        public int Benefit { get; set; } = 0;

        public MarketGood()
        {
        }

        /// <summary>
        /// Expiration is set Ttl hours after now, so a good with Ttl 48 created at 10:00 expires
        /// two days later at 10:00. goodref must not be null, because its Ttl is read.
        /// </summary>
        public MarketGood(int tradetype, GoodRef goodref, string icao, int unitprice, int quantity)
        {
            TradeType = (ETradeType)tradetype;
            Good = goodref;
            Icao = icao;
            RefreshDate = DateTime.Now;
            ExpirationDate = DateTime.Now.AddHours(goodref.Ttl);
            UnitPrice = unitprice;
            Quantity = quantity;
        }

        /// <summary>
        /// Same as the Ttl-based constructor, but the caller supplies the expiration; the refresh
        /// date is still now.
        /// </summary>
        public MarketGood(int tradetype, GoodRef goodref, string icao, int unitprice, int quantity, DateTime expiration)
        {
            TradeType = (ETradeType)tradetype;
            Good = goodref;
            Icao = icao;
            RefreshDate = DateTime.Now;
            ExpirationDate = expiration;
            UnitPrice = unitprice;
            Quantity = quantity;
        }

        /// <summary>
        /// Expects the columns in this order: id, good id, unit price, quantity, location, trade
        /// type, refresh date, expiration date. The good id is resolved at once, which costs one
        /// extra goods query per row.
        /// </summary>
        public MarketGood(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Good = new GoodRef(Database.SafeGetInt32(reader, 1));
            UnitPrice = Database.SafeGetInt32(reader, 2);
            Quantity = Database.SafeGetInt32(reader, 3);
            Icao = Database.SafeGetString(reader, 4);
            TradeType = (ETradeType)Database.SafeGetInt32(reader, 5);
            RefreshDate = Database.SafeGetDate(reader, 6);
            ExpirationDate = Database.SafeGetDate(reader, 7);
        }

        private void create()
        {
            // The id is NULL so SQLite assigns it, and the Id property is not set from the insert.
            // Single quotes in the location are doubled so the value stays inside its SQL literal,
            // and both dates are stored as integers through Database.DateTimeToInt.
            string sql = string.Format("INSERT INTO marketGoods VALUES(NULL,'{0}',{1}, {2},", Good.Id, UnitPrice, Quantity)
                + string.Format("'{0}',{1},{2},{3});", Icao?.Replace("'", "''"), (int)TradeType, Database.DateTimeToInt(RefreshDate), Database.DateTimeToInt(ExpirationDate));
            Database.WriteToNFDb(sql);
        }

        private void read(int id)
        {
        }

        private void update()
        {
            // Only quantity and the two dates are written, so changes to price, location, good or
            // trade type made after creation are not stored by Save.
            var sql = string.Format("UPDATE marketGoods SET quantity={0}, refreshdate={1}, expirationdate={2} WHERE id={3};", Quantity, Database.DateTimeToInt(RefreshDate), Database.DateTimeToInt(ExpirationDate), Id);
            Database.WriteToNFDb(sql);
        }

        private void delete()
        {
            // Relies on the Id of a loaded row; an object built by the value constructors has Id
            // 0.
            var sql = string.Format("DELETE FROM marketGoods WHERE id={0}", Id);
            Database.WriteToNFDb(sql);
        }

        public void Create()
        {
            create();
        }

        public void Save()
        {
            update();
        }

        public void Remove()
        {
            delete();
        }

        /// <summary>
        /// Buy offers are kept only while now is earlier than their expiration; offers of any other
        /// trade type are returned whatever their dates.
        /// </summary>
        public static List<MarketGood> GetGoodsAtIcao(string ident, ETradeType type)
        {
            var goods = new List<MarketGood>();
            var statement = "SELECT * FROM marketGoods WHERE location='" + ident?.Replace("'", "''") + "' AND tradetype=" + (int)type;
            using (var reader = Database.GetGarlaRioReader(statement))
            {
                while (reader.Read())
                {
                    var good = new MarketGood(reader);
                    if (type == ETradeType.Buy)
                    {
                        if (DateTime.Now < good.ExpirationDate)
                        {
                            goods.Add(good);
                        }
                    }
                    else
                    {
                        goods.Add(good);
                    }
                }
            }
            return goods;
        }

        /// <summary>
        /// When no good has this name, the empty GoodRef has Id 0 and the query runs with goodId=0.
        /// Unlike GetGoodsAtIcao, expired offers are dropped for every trade type.
        /// </summary>
        public static List<MarketGood> GetGoodsbyName(string name)
        {
            var goodref = GetGoodIdFromName(name);
            var goods = new List<MarketGood>();
            var statement = "SELECT * FROM marketGoods " + $" WHERE goodId={goodref.Id}";
            using (var reader = Database.GetGarlaRioReader(statement))
            {
                while (reader.Read())
                {
                    var good = new MarketGood(reader);

                    if (DateTime.Now < good.ExpirationDate)
                    {
                        goods.Add(good);
                    }
                }
            }
            return goods;
        }

        /// <summary>
        /// Returns the first goods row with exactly this name, or an empty GoodRef instead of null
        /// when none matches.
        /// </summary>
        public static GoodRef GetGoodIdFromName(string name)
        {
            var goodref = new GoodRef();
            var nameMatch = "SELECT * FROM goods " + " WHERE goods.name= '" + name?.Replace("'", "''") + "'";
            using (var reader = Database.GetGarlaRioReader(nameMatch))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return new GoodRef(reader);
                }
            }
            return goodref;
        }

        /// <summary>
        /// Returns an empty MarketGood with Id 0 when no row has this id, so the result is never
        /// null.
        /// </summary>
        public static MarketGood GetGoodsById(int id)
        {
            var good = new MarketGood();
            var statement = string.Format("SELECT * FROM marketGoods WHERE id='{0}'", id);
            using (var reader = Database.GetGarlaRioReader(statement))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return new MarketGood(reader);

                }
            }
            return good;
        }
    }

    /// <summary>
    /// Catalogue entry for a good: base price, unit weight, probability and a Ttl in hours, read
    /// from the goods table.
    /// </summary>
    public class GoodRef
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public EGoodType Type { get; set; }
        /// <summary>
        /// Computed from Type on each access and not stored.
        /// </summary>
        public string Typetooltype => getTooltip();
        public int Unitprice { get; set; }
        public double Unitweight { get; set; }
        public double Probability { get; set; }
        public int Ttl { get; set; }
        /// <summary>
        /// TtlGrid is not set by any constructor or query in this class.
        /// </summary>
        public string TtlGrid { get; set; }
        public GoodRef()
        {
        }

        /// <summary>
        /// Loads the goods row with this id through read, which issues its own query.
        /// </summary>
        public GoodRef(int id)
        {
            read(id);
        }

        public GoodRef(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Name = Database.SafeGetString(reader, 1);
            Type = (EGoodType)Database.SafeGetInt32(reader, 2);
            Unitprice = Database.SafeGetInt32(reader, 3);
            Unitweight = Database.SafeGetDouble(reader, 4);
            Probability = Database.SafeGetDouble(reader, 5);
            Ttl = Database.SafeGetInt32(reader, 6);
        }

        private void create()
        {
        }

        /// <summary>
        /// Fills the properties from the first row of the result, using the same column layout as
        /// the reader constructor.
        /// </summary>
        private void read(int id)
        {
            var statement = string.Format("SELECT * FROM goods WHERE id={0}", id);
            using (var reader = Database.GetGarlaRioReader(statement))
            {
                reader.Read();
                Id = Database.SafeGetInt32(reader, 0);
                Name = Database.SafeGetString(reader, 1);
                Type = (EGoodType)Database.SafeGetInt32(reader, 2);
                Unitprice = Database.SafeGetInt32(reader, 3);
                Unitweight = Database.SafeGetDouble(reader, 4);
                Probability = Database.SafeGetDouble(reader, 5);
                Ttl = Database.SafeGetInt32(reader, 6);
            }
        }

        private void update()
        {
            var safeName = Name?.Replace("'", "''");
            // The doubles are formatted with the invariant culture so the decimal separator is
            // always a period. Under a French locale, 1.5 would otherwise be written as 1,5 and
            // break the statement.
            var sql = $"UPDATE goods SET name='{safeName}', type={(int)Type}, unitprice={Unitprice}, unitweight={Unitweight.ToString(CultureInfo.InvariantCulture)}, probability={Probability.ToString(CultureInfo.InvariantCulture)}, ttl={Ttl} WHERE id={Id}";
            Database.WriteToNFDb(sql);
        }

        private void delete()
        {
        }

        /// <summary>
        /// Returns every goods row, in the order SQLite returns them.
        /// </summary>
        public static List<GoodRef> GetGoodsReference()
        {
            var goodsreference = new List<GoodRef>();
            var statement = "SELECT * FROM goods";
            using (var reader = Database.GetGarlaRioReader(statement))
            {
                while (reader.Read())
                {
                    goodsreference.Add(new GoodRef(reader));
                }
            }
            return goodsreference;
        }

        public static List<GoodRef> GetGoodsReferenceByType(EGoodType type)
        {
            var goodsreference = new List<GoodRef>();
            var statement = string.Format("SELECT * FROM goods WHERE type={0}", (int)type);
            using (var reader = Database.GetGarlaRioReader(statement))
            {
                while (reader.Read())
                {
                    goodsreference.Add(new GoodRef(reader));
                }
            }
            return goodsreference;
        }

        /// <summary>
        /// Any value not listed falls back to the Normal text.
        /// </summary>
        private string getTooltip()
        {
            switch (Type)
            {
                case (EGoodType.Normal):
                    return "Normal goods, no request";
                case (EGoodType.Sensitive):
                    return "Sensitive goods, land carefully (> -200 fpm)";
                case (EGoodType.Perishable):
                    return "Perishable goods, the TTL is the Time To Live in hours";
                case (EGoodType.Illegal):
                    return "Illegal goods, you must fly under 1000 ft";
                default:
                    return "Normal goods, no request";
            }
        }

        /// <summary>
        /// Unlike GetGoodIdFromName, this returns null when no row matches.
        /// </summary>
        public static GoodRef GetGoodById(int id)
        {
            GoodRef good = null;
            var statement = string.Format("SELECT * FROM goods WHERE id={0}", id);
            using (var reader = Database.GetGarlaRioReader(statement))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    good = new GoodRef(reader);
                }
            }
            return good;
        }

        /// <summary>
        /// The int is widened to double, and update then rewrites the whole row.
        /// </summary>
        internal void UpdateWeight(int v)
        {
            Unitweight = v;
            update();
        }

        /// <summary>
        /// The whole goods row is rewritten along with the new price.
        /// </summary>
        internal void UpdatePrice(int v)
        {
            Unitprice = v;
            update();
        }
    }
}
