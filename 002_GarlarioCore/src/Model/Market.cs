/*
 * Builds, stores and reloads the trade listings of one airport, split into goods the airport sells
 * and goods it buys, kept in the marketGoods table as tradetype 0 and 1. LoadMarket is the entry
 * point. It deletes expired rows, regenerates the whole market when either side has refreshTrigger
 * or fewer rows left, reloads both lists from the table, and sets the text time until the next
 * regeneration. Generation rolls each reference good against its appearance probability, filtered
 * by airport category and good type, and draws prices, quantities and lifetimes from the shared
 * Rng.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model
{
	public class Market
	{
		/// <summary>
		/// Permet de mettre un certain nombre d'annonces minimum sur le marché s'il venait à être vide
		/// </summary>
		private const int refreshTrigger = 3;

		/// <summary>
		/// Set to the generation time only by generateMarket; LoadMarket does not read it back, so
		/// it keeps its default when no regeneration happened.
		/// </summary>
		public DateTime RefreshDate { get; set; }

		public Airport Airport { get; set; }

		/// <summary>
		/// After LoadMarket these lists hold the rows read back from the table, not the objects
		/// built during generation.
		/// </summary>
		public List<MarketGood> SellGoods { get; set; } = new List<MarketGood>();
		public List<MarketGood> BuyGoods { get; set; } = new List<MarketGood>();

		public Market(Airport airport)
		{
			this.Airport = airport;
		}

		/// <summary>
		/// Remaining time as text such as "2d", "1d 5h", "3h 20m" or "0m", set at the end of
		/// LoadMarket.
		/// </summary>
		public string NextRefresh { get; set; }

		/// <summary>
		/// Upper bound of stock for a sale listing: a weight budget chosen by airport category,
		/// divided by the unit weight and truncated. Illegal goods and goods with probability 0.1
		/// or less get the small budget. E.g. category 1, normal good with Unitweight 20: 10000 /
		/// 20 = 500. Category 4 has the lowest budgets, and categories outside 0 to 4 return 0.
		/// </summary>
		private int getQuantityToSell(Airport airport, GoodRef good)
		{
			int quantity = 0;

			if (airport.GetCategory() == 0)
			{
				if (good.Type == EGoodType.Illegal || good.Probability <= 0.1)
				{
					quantity = (int)(400d / good.Unitweight);
				}
				else
				{
					quantity = (int)(5000d / good.Unitweight);
				}
			}
			else if (airport.GetCategory() == 1)
			{
				if (good.Type == EGoodType.Illegal || good.Probability <= 0.1)
				{
					quantity = (int)(600d / good.Unitweight);
				}
				else
				{
					quantity = (int)(10000d / good.Unitweight);
				}
			}
			else if (airport.GetCategory() == 2)
			{
				if (good.Type == EGoodType.Illegal || good.Probability <= 0.1)
				{
					quantity = (int)(800d / good.Unitweight);
				}
				else
				{
					quantity = (int)(15000d / good.Unitweight);
				}
			}
			else if (airport.GetCategory() == 3)
			{
				if (good.Type == EGoodType.Illegal || good.Probability <= 0.1)
				{
					quantity = (int)(1000d / good.Unitweight);
				}
				else
				{
					quantity = (int)(20000d / good.Unitweight);
				}
			}
			else if (airport.GetCategory() == 4)
			{
				if (good.Type == EGoodType.Illegal || good.Probability <= 0.1)
				{
					quantity = (int)(200d / good.Unitweight);
				}
				else
				{
					quantity = (int)(1000d / good.Unitweight);
				}
			}

			return quantity;
		}

		private void generateMarket()
		{
			// Wipes this airport's rows and both in-memory lists so generation starts from an
			// empty market.
			deleteMarket();
			SellGoods.Clear();
			BuyGoods.Clear();

			List<GoodRef> goodsRef = GoodRef.GetGoodsReference();

			//Build and save sell list
			//Selon la probabilité d'apparition de l'objet à la vente, et en fonction du tyoe de l'aéroport, on le met en vente ou non
			foreach (GoodRef good in goodsRef)
			{
				// Internal goods are never put up for sale, except the one named "Map".
				if (good.Type == EGoodType.Internal && !good.Name.Equals("Map"))
				{
					continue;
				}

				//No illegal in low cat airport
				if (good.Type == EGoodType.Illegal && Airport.GetCategory() > 1)
				{
					continue;
				}

				//Hazard = restricted = do not proposer in market
				if (good.Type == EGoodType.Hazard)
				{
					continue;
				}

				//No basic material in low tier airport
				if (Airport.GetCategory() == 4 && (good.Probability < 0.5 || good.Type == EGoodType.Internal))
				{
					continue;
				}

				// Probability is a fraction scaled to a percentage and rdm runs 1 to 100, so a
				// good with 0.35 is listed when the roll is 35 or lower.
				int probability = Convert.ToInt32(good.Probability * 100);
				int rdm = Rng.Random.Next(1, 101);
				bool oneExists = false;

				foreach (MarketGood goodToAdd in BuyGoods)
				{
					if (goodToAdd.Good.Id == good.Id)
					{
						oneExists = true;
						break;
					}
				}

				if (rdm <= probability && !oneExists)
				{
					int price = getPrice(good, ETradeType.Sell);
					int maxQuantity = getQuantityToSell(Airport, good);
					// Quantity is drawn between half the maximum and the maximum, both inclusive:
					// a max of 500 gives 250 to 500. When the maximum is 0 or 1 the minimum
					// becomes 1, so at least one unit is listed.
					int minQuantity = maxQuantity / 2;

					if (minQuantity <= 0)
					{
						minQuantity = 1;
					}

					int quantity = Rng.Random.Next(minQuantity, (maxQuantity + 1));

					if (good.Name.Equals("Map"))
					{
						quantity = 1;
					}

					// Lifetime is a whole number of hours from now, 1 to Ttl inclusive.
					DateTime expirationDate = DateTime.Now.AddHours(Rng.Random.Next(1, good.Ttl + 1));

					// Trade type 0 marks a sale listing, matching the tradetype=0 count in
					// needRefresh; Create persists it.
					MarketGood marketGood = new MarketGood(0, good, Airport.Ident, price, quantity, expirationDate);

					SellGoods.Add(marketGood);
					marketGood.Create();
				}
			}

			//Build and save buy list
			//Selon la probabilité d'apparition de l'objet à l'achat, et en fonction du tyoe de l'aéroport, on le met en achat ou non
			foreach (GoodRef goodref in goodsRef)
			{
				//No illegal in low cat airport
				if (goodref.Type == EGoodType.Illegal && Airport.GetCategory() > 1)
				{
					continue;
				}

				//No basic material in low tier airport
				if (Airport.GetCategory() == 4 && (goodref.Probability < 0.5 || goodref.Type == EGoodType.Internal))
				{
					continue;
				}

				int probability = Convert.ToInt32(goodref.Probability * 100);
				int rdm = Rng.Random.Next(1, 101);
				bool oneExists = false;

				foreach (MarketGood goodToAdd in SellGoods)
				{
					if (goodToAdd.Good.Id == goodref.Id)
					{
						oneExists = true;
						break;
					}
				}

				// A good is offered for purchase only if it won the roll, is not already sold
				// here, is neither the Map nor a Hazard good, and is not yet in the buy list.
				if (rdm <= probability && !oneExists && !goodref.Name.Equals("Map") &&
					goodref.Type != EGoodType.Hazard && !BuyGoods.Exists(x => x.Good.Id == goodref.Id))
				{
					int goodPrice = getPrice(goodref, ETradeType.Buy);

					// Next excludes its upper bound: Illegal goods get 60 to 159 units, others 160
					// to 599.
					int quantity = goodref.Type == EGoodType.Illegal ?
						Rng.Random.Next(60, 160) : Rng.Random.Next(160, 600);

					// Trade type 1 marks a buy listing; it is built without an expiration date.
					MarketGood marketGood = new MarketGood(1, goodref, Airport.Ident, goodPrice, quantity);

					BuyGoods.Add(marketGood);
					marketGood.Create();
				}
			}

			RefreshDate = DateTime.Now;
		}

		private void cleanMarket()
		{
			// Deletes only this airport's rows whose expiration is before now, compared in the
			// integer form from DateTimeToInt. Single quotes in the ident are doubled before being
			// placed in the SQL text.
			Database.WriteToNFDb($"DELETE FROM marketGoods WHERE location='{Airport.Ident?.Replace("'", "''")}' AND expirationDate < {Database.DateTimeToInt(DateTime.Now)}");
		}

		private void deleteMarket()
		{
			Database.WriteToNFDb($"DELETE FROM marketGoods WHERE location='{Airport.Ident?.Replace("'", "''")}'");
		}

		/// <summary>
		/// Returns true as soon as either side holds refreshTrigger (3) or fewer rows; the buy side
		/// is checked first.
		/// </summary>
		private bool needRefresh()
		{
			//check if at least x goods are in market

			string queryBuy = $"SELECT COUNT(id) FROM marketGoods WHERE location='{Airport.Ident?.Replace("'", "''")}' and tradetype={1}";

			using (SQLiteDataReader reader = Database.GetGarlaRioReader(queryBuy))
			{
				reader.Read();
				if (Database.SafeGetInt32(reader, 0) <= refreshTrigger)
				{
					return true;
				}
			}

			string querySell = $"SELECT COUNT(id) FROM marketGoods WHERE location='{Airport.Ident?.Replace("'", "''")}' and tradetype={0}";

			using (SQLiteDataReader reader = Database.GetGarlaRioReader(querySell))
			{
				reader.Read();
				if (Database.SafeGetInt32(reader, 0) <= refreshTrigger)
				{
					return true;
				}
			}

			return false;
		}

		public void LoadMarket()
		{
			// Expired rows are removed before counting, so needRefresh only counts listings still
			// valid.
			cleanMarket();

			if (needRefresh())
			{
				generateMarket();
			}

			// Both lists are reloaded from the table so they reflect stored rows whether or not
			// generation ran.
			SellGoods = MarketGood.GetGoodsAtIcao(Airport.Ident, ETradeType.Sell);
			BuyGoods = MarketGood.GetGoodsAtIcao(Airport.Ident, ETradeType.Buy);

			int i = 0;

			// Walks sell entries from last to first and calls Remove on each one whose good also
			// appears in the buy list.
			i = SellGoods.Count() - 1;

			while (i >= 0)
			{
				//in SellList but in BuyList too
				if (BuyGoods.Exists(x => x.Good.Id == SellGoods[i].Good.Id))
				{
					//Remove
					SellGoods[i].Remove();
				}

				i--;
			}

			NextRefresh = getNextRefresh();
		}

		public void RemoveMarket()
		{
			deleteMarket();
		}

		/// <summary>
		/// Builds a Market and runs LoadMarket, so it touches the database and may regenerate the
		/// market.
		/// </summary>
		public static Market GetMarketAtAirport(Airport airport)
		{
			Market market = new Market(airport);
			market.LoadMarket();
			return market;
		}

		/// <summary>
		/// Returns the total price of one unit, as a whole number. It starts from the per-weight
		/// price Unitprice / Unitweight, adjusts it by trade type, multiplies back by Unitweight
		/// and rounds up. Any other trade type returns Unitprice unchanged.
		/// </summary>
		private int getPrice(GoodRef good, ETradeType tradeType)
		{
			double unitPriceRatio = (double)good.Unitprice / good.Unitweight;

			double price;
			int purchase = good.Unitprice;

			//gap between buying and selling due to solely reference price and ranges
			switch (tradeType)
			{
				// Next(90, 99) yields 90 to 98, so the factor is 0.90 to 0.98. E.g. Unitprice 1000
				// and Unitweight 10 give a ratio of 100; a roll of 95 gives 95 and a total of 950.
				case ETradeType.Sell:
					//will range between 90% and 99% of the reference price of 1kg (good allowance)                  
					price = Rng.Random.Next(90, 99) / 100d * unitPriceRatio;

					// At an ident starting with "NFLY" whose home base hangar owns a feature named
					// "Office", the factor drops to 0.85 to 0.88.
					if (Airport.Ident.StartsWith("NFLY"))
					{
						HomeBaseMain hb = HomeBaseMain.GetHomeBaseMain(Airport.Ident);

						if (hb != null)
						{
							var hangarFeatures = HomeBaseFeature.GetItemsOwnedByHangar(hb.HangarId);
							foreach (HomeBaseFeature feature in hangarFeatures)
							{
								if (feature.Name == "Office")
								{
									price = (Rng.Random.Next(85, 89) / 100d) * unitPriceRatio;
								}
							}
						}
					}

					purchase = (int)Math.Ceiling(price * good.Unitweight);
					break;

				case ETradeType.Buy:

					// Buy prices add a random offset to the per-weight ratio instead of
					// multiplying it. The offset comes from the GameBalance bounds for the good
					// type, in hundredths, with the upper bound exclusive. E.g. ratio 100, offset
					// 0.50, Unitweight 10: ceil(100.5 × 10) = 1005. Unlisted types get the bare
					// ratio.
					switch (good.Type)
					{
						case EGoodType.Normal:
							price = Rng.Random.Next((int)GameBalance.NormalLowBoundRate * 100, ((int)(GameBalance.NormalHighBoundRate * 100))) / 100d + unitPriceRatio;
							break;
						case EGoodType.Perishable:
							price = Rng.Random.Next((int)GameBalance.PerishableLowBoundRate * 100, (int)(GameBalance.PerishableHighBoundRate * 100)) / 100d + unitPriceRatio;
							break;
						case EGoodType.Sensitive:
							price = Rng.Random.Next((int)GameBalance.SensitiveLowBoundRate * 100, (int)(GameBalance.SensitiveHighBoundRate * 100)) / 100d + unitPriceRatio;
							break;
						case EGoodType.Illegal:
							price = Rng.Random.Next((int)GameBalance.IllicitLowBoundRate * 100, (int)(GameBalance.IllicitHighBoundRate * 100)) / 100d + unitPriceRatio;
							break;
						case EGoodType.Flammable:
							price = Rng.Random.Next((int)GameBalance.FlamableLowBoundRate * 100, (int)(GameBalance.FlamableHighBoundRate * 100)) / 100d + unitPriceRatio;
							break;
						case EGoodType.Hazard:
							price = Rng.Random.Next((int)GameBalance.HazardLowBoundRate * 100, (int)(GameBalance.HazardHighBoundRate * 100)) / 100d + unitPriceRatio;
							break;
						default:
							price = unitPriceRatio;
							break;
					}

					purchase = (int)Math.Ceiling(price * good.Unitweight);
					break;
			}

			return purchase;
		}

		/// <summary>
		/// Finds when either side's unexpired listings will fall to refreshTrigger. With listings
		/// sorted by rising expiration, the item at index Count - refreshTrigger - 1 is the last to
		/// expire before only three remain. For example, 10 sell rows give index 6, after which 3
		/// are left. The earlier of the sell and buy moments is used.
		/// </summary>
		private string getNextRefresh()
		{
			//Next expiration to refresh
			DateTime currentTime = DateTime.Now;

			//Recherche de la prochaine annonce de l'aéroport expirée pour calculer temps restant jusqu'au refresh
			List<MarketGood> marketSell = MarketGood.GetGoodsAtIcao(Airport.Ident, ETradeType.Sell)
					.Where(item => item.ExpirationDate > currentTime)
					.OrderBy(item => item.ExpirationDate)
					.ToList();

			List<MarketGood> marketBuy = MarketGood.GetGoodsAtIcao(Airport.Ident, ETradeType.Buy)
							.Where(item => item.ExpirationDate > currentTime)
							.OrderBy(item => item.ExpirationDate)
							.ToList();

			DateTime? nextExpirationSell = null;
			DateTime? nextExpirationBuy = null;

			// Check if both marketSell and marketBuy have more than 3 elements
			if (marketSell.Count > refreshTrigger)
			{
				int index = marketSell.Count - refreshTrigger;
				nextExpirationSell = marketSell[index - 1].ExpirationDate;
			}

			if (marketBuy.Count > refreshTrigger)
			{
				int index = marketBuy.Count - refreshTrigger;
				nextExpirationBuy = marketBuy[index - 1].ExpirationDate;
			}

			// If either side already has three or fewer unexpired rows, regeneration is due on the
			// next load.
			if (marketSell.Count <= refreshTrigger || marketBuy.Count <= refreshTrigger)
			{
				return "0m";
			}


			// Determine the earliest date
			DateTime? latestDate = null;
			if (nextExpirationSell.HasValue && nextExpirationBuy.HasValue)
			{
				latestDate = nextExpirationSell.Value < nextExpirationBuy.Value ? nextExpirationSell.Value : nextExpirationBuy.Value;
			}
			else if (nextExpirationSell.HasValue)
			{
				latestDate = nextExpirationSell;
			}
			else if (nextExpirationBuy.HasValue)
			{
				latestDate = nextExpirationBuy;
			}
			else if (marketSell.Count <= refreshTrigger || marketBuy.Count <= refreshTrigger)
			{
				return "0m";
			}

			//Nombre d'heures restantes jusqu'au prochain refresh
			TimeSpan diff = latestDate.Value - currentTime;

			if (diff.TotalSeconds <= 0)
			{
				//Market should be refresh from now
				return "0m";
			}

			long days = diff.Days;
			long hours = diff.Hours;
			long minutes = diff.Minutes;

			// Over one day shows days only ("2d"); exactly one day adds hours ("1d 5h"); under a
			// day shows hours and minutes ("3h 20m"); under an hour shows minutes, at least "1m"
			// for the last seconds.
			if (days > 1)
			{
				return $"{days}d";
			}
			else if (days > 0)
			{
				if (hours > 0)
				{
					return $"{days}d {hours}h";
				}
				else
				{
					return $"{days}d";
				}
			}
			else if (hours >= 1)
			{
				if (minutes > 0)
				{
					return $"{hours}h {minutes}m";
				}
				else
				{
					return $"{hours}h";
				}
			}
			else
			{
				if (diff.TotalMinutes < 1)
				{
					minutes = 1;
				}

				return $"{minutes}m";
			}
		}
	}
}
