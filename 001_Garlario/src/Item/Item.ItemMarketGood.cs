/*
 * Turns market goods into display rows. One constructor takes raw values, and two take a
 * MarketGood. The last also measures the distance between the good's airport and the player's
 * airport. The constructors fill different sets of fields, so a caller should read only the fields
 * its constructor sets. Private helpers map good id, good type and trade type to fixed-size icons.
 * Unknown ids and types fall back to a default icon instead of failing.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Properties;

namespace Garlario.Item
{
    public class ItemMarketGood
    {
        public int Id { get; set; }

        public Bitmap GoodImage { get; set; }

        /// <summary>
        /// Despite its name this holds the good-type icon; the numeric enum value is in TypeInt.
        /// </summary>
        public Bitmap Type { get; set; }
                
        public int TypeInt { get; set; }

        public string Name { get; set; }

        public string ICAO { get; set; }

        public int UnitPrice { get; set; }

        public string UnitPriceString { get; set; }

        public double UnitWeight { get; set; }

        public int Quantity { get; set; }

        /// <summary>
        /// Culture-formatted text for display; DateExpiration keeps the DateTime value itself.
        /// </summary>
        public string Expiration { get; set; }

        public DateTime DateExpiration { get; set; }

        public string TypeDescription { get; set; }

        public Bitmap TradeType { get; set; }
            
        public Bitmap CompareImage { get; set; }

        public Bitmap GoodOnCargoImage { get; set; }

        public string Distance { get; set; }

        public int DistanceInt { get; set; }

        /// <summary>
        /// Copied from the good definition's Ttl; only the MarketGood constructors set it.
        /// </summary>
        public int TTL { get; set; }

        public int ComparedPrice { get; set; }

        public string ComparedPriceString { get; set; }

        public string NextRefresh { get; set; }
    
        /// <summary>
        /// Fills ids, icons, name, price, weight, quantity, expiration, ICAO, TypeInt and compared
        /// price from raw values. UnitPriceString, TypeDescription, TradeType, the compare and
        /// cargo images, TTL and distance stay null or 0.
        /// </summary>
        public ItemMarketGood(int id, int goodId, EGoodType type, string name,int unitPrice, double unitWeight, int quantity, DateTime expiration,string icao,int comparedPrice)
        {
            Id = id;
            GoodImage = getGoodImage(goodId);
            Type      = getGoodTypeImage(type);
            Name = name;
            UnitPrice = unitPrice;
            UnitWeight = unitWeight;
            Quantity = quantity;
            // Formatted with CurrentCulture, so the text depends on the machine's regional
            // settings.
            Expiration = expiration.ToString(CultureInfo.CurrentCulture);
            ICAO = icao;
            TypeInt = (int)type;
            ComparedPrice = comparedPrice;
            DateExpiration = expiration;

        }

        /// <summary>
        /// Builds the row from a MarketGood and its Good definition, adding price text, type
        /// tooltip, trade-type icon and TTL; distance fields stay unset.
        /// </summary>
        public ItemMarketGood(MarketGood good,int comparedPrice)
        {
            Id = good.Id;
            GoodImage = getGoodImage(good.Good.Id);
            Type = getGoodTypeImage(good.Good.Type);
            Name = good.Good.Name;
            UnitPrice = good.UnitPrice;
            UnitPriceString = Convertion.NumberToStringDollar(UnitPrice);
            UnitWeight = good.Good.Unitweight;
            Quantity = good.Quantity;
            Expiration = good.ExpirationDate.ToString(CultureInfo.CurrentCulture);
            DateExpiration = good.ExpirationDate; 
            ICAO = good.Icao;
            TypeDescription = good.Good.Typetooltype;
            TradeType = getTradeTypeImage(good.TradeType);
            TTL = good.Good.Ttl;
            TypeInt = (int) good.Good.Type;
            ComparedPrice = comparedPrice;
            // Both images are scaled to 1x1 pixels, so their columns hold a bitmap that shows
            // almost nothing.
            GoodOnCargoImage = new Bitmap(Resources.pushpin_player, 1, 1);
            CompareImage = new Bitmap(Resources.market_search_buy, 1, 1);
            // A compared price of 0 yields an empty string rather than a formatted zero, so rows
            // with nothing to compare show a blank cell.
            if (comparedPrice == 0)
            {
                ComparedPriceString = "";
            }
            else
            {
                ComparedPriceString = Convertion.NumberToStringDollar(comparedPrice);
            }

        }

        /// <summary>
        /// Same fields as the MarketGood constructor except TypeInt and GoodOnCargoImage. It also
        /// computes Distance and DistanceInt from the good's ICAO to playerICAO.
        /// </summary>
        public ItemMarketGood(MarketGood good, string playerICAO,bool isMsfs24,int comparedPrice)
        {
            Id = good.Id;
            GoodImage = getGoodImage(good.Good.Id);
            Type = getGoodTypeImage(good.Good.Type);
            Name = good.Good.Name;
            UnitPrice = good.UnitPrice;
            UnitPriceString = Convertion.NumberToStringDollar(UnitPrice);
            UnitWeight = good.Good.Unitweight;
            Quantity = good.Quantity;
            Expiration = good.ExpirationDate.ToString(CultureInfo.CurrentCulture);
            DateExpiration = good.ExpirationDate;
            ICAO = good.Icao;
            TypeDescription = good.Good.Typetooltype;
            TradeType = getTradeTypeImage(good.TradeType);
            TTL = good.Good.Ttl;
            ComparedPrice = comparedPrice;
            CompareImage = new Bitmap(Resources.market_search_buy, 1, 1);
            if (comparedPrice == 0)
            {
                ComparedPriceString = "";
            }
            else
            {
                ComparedPriceString = Convertion.NumberToStringDollar(comparedPrice);
            }

            // Both airports are looked up with the same isMsfs24 flag; the good's own ICAO is the
            // destination and the player's ICAO the departure.
            var airportDestination = Airport.GetAirport(ICAO,isMsfs24);
            var airportDeparture = Airport.GetAirport(playerICAO,isMsfs24);

            // Nautical miles are rounded by Convert.ToInt32, which rounds to the nearest integer
            // with halves going to the even one (122.5 becomes 122, 123.5 becomes 124), and then "
            // n.m" is appended, e.g. "124 n.m".
            Distance = Convert.ToInt32(Geolocation.GetDistanceInNM(airportDestination.Location.Latitude,
                    airportDestination.Location.Longitude, airportDeparture.Location.Latitude,
                    airportDeparture.Location.Longitude)).ToString() + " n.m";
            // The same distance as a number; it is computed again rather than parsed from the
            // string.
            DistanceInt = Convert.ToInt32(Geolocation.GetDistanceInNM(airportDestination.Location.Latitude,
                airportDestination.Location.Longitude, airportDeparture.Location.Latitude,
                airportDeparture.Location.Longitude));
        }

        /// <summary>
        /// Only Sell gets the buy icon. Every other trade type falls through to the sell
        /// icon.
        /// </summary>
        private Bitmap getTradeTypeImage(ETradeType tradeType)
        {
            if (tradeType == ETradeType.Sell)
            {  
                return new Bitmap(Resources.market_search_buy, 35, 50);
            }
            return new Bitmap(Resources.market_search_sell, 35, 50);
        }


        /// <summary>
        /// Ids 1 to 27 each map to their own 30x30 cargo picture; any other id, including 0 or
        /// negative, falls through to the default.
        /// </summary>
        private Bitmap getGoodImage(int goodId)
        {
            switch (goodId)
            {
                case 1:
                    return new Bitmap(Resources.cargo_Item_Phones,30,30);

                case 2:
                    return new Bitmap(Resources.cargo_Item_Computers,30,30);

                case 3:
                    return new Bitmap(Resources.cargo_Item_Beer,30,30);

                case 4:
                    return new Bitmap(Resources.cargo_Item_Fuel,30,30);

                case 5:
                    return new Bitmap(Resources.cargo_Item_Fish,30,30);

                case 6:
                    return new Bitmap(Resources.cargo_Item_Cigarettes,30,30);

                case 7:
                    return new Bitmap(Resources.cargo_Item_Clothes,30,30);

                case 8:
                    return new Bitmap(Resources.cargo_Item_Caviar,30,30);

                case 9:
                    return new Bitmap(Resources.cargo_Item_Mechanical_parts,30,30);

                case 10:
                    return new Bitmap(Resources.cargo_Item_Flowers,30,30);

                case 11:
                    return new Bitmap(Resources.cargo_Item_Medicine,30,30);

                case 12:
                    return new Bitmap(Resources.cargo_Item_Magazines,30,30);

                case 13:
                    return new Bitmap(Resources.cargo_Item_Vegetables,30,30);

                case 14:
                    return new Bitmap(Resources.cargo_Item_Meat,30,30);
                
                case 15:
                    return new Bitmap(Resources.cargo_Item_Fruit,30,30);
                
                case 16:
                    return new Bitmap(Resources.cargo_Item_Old_wine,30,30);
    
                case 17:
                    return new Bitmap(Resources.cargo_Item_Coffee,30,30);

                case 18:
                    return new Bitmap(Resources.cargo_Item_Whiskey,30,30);
                
                case 19:
                    return new Bitmap(Resources.cargo_Item_Pillza,30,30);
                
                case 20:
                    return new Bitmap(Resources.cargo_Item_Contraband_Cigars,30,30);
                
                case 21:
                    return new Bitmap(Resources.cargo_Item_Gold,30,30);
                
                case 22:
                    return new Bitmap(Resources.cargo_Item_Map,30,30);
                
                case 23:
                    return new Bitmap(Resources.cargo_Item_Artifact,30,30);
                
                case 24:
                    return new Bitmap(Resources.cargo_Item_Radioactive_waste,30,30);
                
                case 25:
                    return new Bitmap(Resources.cargo_Item_Chloric_acid,30,30);
                
                case 26:
                    return new Bitmap(Resources.cargo_Item_Butan,30,30);
                
                case 27:
                    return new Bitmap(Resources.cargo_Item_Biological_agent,30,30);

                // Unknown ids reuse the id 1 picture, so a bad id still shows an image.
                default:
                    return new Bitmap(Resources.cargo_Item_Phones,30,30);


            }
        }

        /// <summary>
        /// Each listed type maps to a 20x20 icon; any value not listed gets the Normal icon.
        /// </summary>
        private Bitmap getGoodTypeImage(EGoodType type)
        {
            switch (type)
            {
                case EGoodType.Normal:
                    return new Bitmap(Resources.cargo_Item_normal, 20, 20);
                    
                case EGoodType.Perishable:
                    return new Bitmap(Resources.cargo_Item_express,20,20);

                case EGoodType.Sensitive:
                    return new Bitmap (Resources.cargo_Item_fragil,20,20);

                case EGoodType.Illegal:
                    return new Bitmap(Resources.cargo_Item_illicit,20,20);

                case EGoodType.Flammable:
                    return new Bitmap(Resources.cargo_Item_flammable,20,20);

                case EGoodType.Hazard:
                    return new Bitmap(Resources.cargo_Item_hazard,20,20);
                
                case EGoodType.Internal:
                    return new Bitmap(Resources.cargo_Item_internal,20,20);

                default:
                    return new Bitmap(Resources.cargo_Item_normal, 20, 20);

            }
        }
        
    }
}
