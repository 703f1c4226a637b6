/*
 * Supplies the aircraft market: planes offered for sale or rent at airports, kept in the database
 * through MarketPlane. GetAircraftMarket first drops expired listings and loads those at one
 * airport. When there are too few for the airport's category, it draws liveries that fit the
 * airport and stores new listings. searchSpecificAircraftInMarkets works per matching model
 * instead: it counts that model's listings within maxMarketRange nautical miles, spawns listings
 * at other airports when fewer than minSearchResultNumber are in range, and adds one more when no
 * sale or no rent listing exists. Every generated plane is persisted with mp.Add() before it is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;

using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model
{
	public class AircraftMarket
	{
		/// <summary>
		/// Per-airport listing bounds; both are multiplied by the category factor computed in
		/// GetAircraftMarket and generateAircraftMarket.
		/// </summary>
		private static int minPlaneNumber = 2;
		private static int maxPlaneNumber = 6;
		/// <summary>
		/// Range band handed to the airport search when spawning; maxMarketRange is also the
		/// nautical-mile cutoff in filterInRange.
		/// </summary>
		private static int minMarketRange = 20;
		private static int maxMarketRange = 400;
		private static int minSearchResultNumber = 3;

		public static List<MarketPlane> GetAircraftMarket(string icao, EMsfsVersion version)
		{
			cleanMarkets();
			// True for Standard24 and later; it selects which airport data GetAirport uses.
			var msfsVersion2020 = version >= EMsfsVersion.Standard24;

			List<MarketPlane> planes = MarketPlane.GetPlaneMarketAtIcao(icao);

			Airport airport = Airport.GetAirport(icao, msfsVersion2020);

			// The factor is category + 1, except heliports (category 4), which use 1. Example:
			// category 2 gives factor 3, so fewer than 6 listings triggers generation.
			int factor = airport.GetCategory() + 1;

			if (airport.GetCategory() == 4) factor = 1;

			if (planes.Count < minPlaneNumber * factor)
			{
				//Calcola quanti nuovi aerei devi far apparire
				planes.AddRange(generateAircraftMarket(airport, planes.Count, version));
			}
			return planes;
		}

		private static void cleanMarkets()
		{
			MarketPlane.RemoveExpired();
		}
		private static List<MarketPlane> generateAircraftMarket(Airport airport, int numberAtAirport, EMsfsVersion version)
		{
			// Airports with any water runway choose liveries from the category 5 list, but the
			// factor and the wheeled-plane check below still use the airport's real category.
			int category = airport.GetCategory();
			if (airport.WaterRunways > 0) category = 5;
			List<Livery> liveries = getAllMatchingLiveries(category, version);
			

			int factor = airport.GetCategory() + 1;
			if (airport.GetCategory() == 4) factor = 1;

			List<MarketPlane> generatedPlanes = new List<MarketPlane>();
			if (liveries.Count > 0)
			{
				// Target total for the airport, drawn between minPlaneNumber*factor and
				// maxPlaneNumber*factor. Only the part above numberAtAirport is generated: a
				// target of 10 with 4 existing listings adds up to 6, and a target at or below the
				// existing count adds none.
				int planes = Rng.Random.Next(minPlaneNumber * factor, maxPlaneNumber * factor);
				// Rejected liveries are dropped from the draw, so the loop ends when no matching
				// livery can be accepted at this airport.
				while (generatedPlanes.Count < planes - numberAtAirport && liveries.Count > 0)
				{
					int drawIndex = Rng.Random.Next(liveries.Count);
					Livery l = liveries[drawIndex];
					bool accepted = false;
					// The listing uses the model's first livery id, whatever livery was drawn.
					l.Id = Livery.GetFirstLiveryID(l.ModelId);

					Aircraft model = new Aircraft(l.ModelId);
					MarketPlane mp = new MarketPlane(l, model, airport.Ident, EMarketAircraftType.None);

					// Qualification G is never listed. Floats need a water runway, and amphibians
					// a hard or water runway. Wheeled planes need a hard or soft runway plus a
					// qualification allowed at the airport's category, and H needs a hard or soft
					// runway or a helipad.
					if (model.Qualification != "G")
					{
						if ((model.WheelType == EWheelsType.Floats && airport.WaterRunways > 0)
							|| (model.WheelType == EWheelsType.Amphibian && (airport.HardRunways > 0 || airport.WaterRunways > 0))
							|| (model.WheelType == EWheelsType.Wheels && (airport.HardRunways > 0 || airport.SoftRunways > 0) && getAllowedPlaneCategories(airport.GetCategory()).Contains(model.Qualification))
							|| (model.Qualification == "H" && (airport.HardRunways > 0 || airport.SoftRunways > 0 || airport.Helipad)))
						{
							mp.Add();
							generatedPlanes.Add(mp);
							accepted = true;
						}
					}
					if (!accepted) liveries.RemoveAt(drawIndex);
				}
			}

			return generatedPlanes;
		}

		private static List<Livery> getAllMatchingLiveries(int category, EMsfsVersion msfsVersion)
		{
			List<Livery> planes = new List<Livery>();

			// msfsVersion 4 appears in both queries; otherwise the allowed version band depends on
			// whether the target is older than MSFS 2024.
			String query = $"SELECT * from liveries JOIN aircrafts on liveries.aircraftId = aircrafts.id WHERE qualification IN({getAllowedPlaneCategories(category)}) AND ( aircrafts.msfsVersion = 4 OR aircrafts.msfsVersion BETWEEN 0 AND {(int)msfsVersion}) AND liveries.custom = 0";
			if (msfsVersion >= EMsfsVersion.Standard24)
				query = $"SELECT * from liveries JOIN aircrafts on liveries.aircraftId = aircrafts.id WHERE qualification IN({getAllowedPlaneCategories(category)}) AND ( aircrafts.msfsVersion = 4 OR aircrafts.msfsVersion BETWEEN 5 AND {(int)msfsVersion}) AND liveries.custom = 0";
			// Only liveries with custom = 0 are returned, one Livery per joined row.
			using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
			{
				while (reader.Read())
				{
					planes.Add(new Livery(reader));
				}
			}

			return planes;
		}

		/// <summary>
		/// Returns the qualifications as a quoted SQL IN list. generateAircraftMarket also tests it
		/// with string Contains, so B passes for category 1 because the text 'A','B','C','H','M'
		/// contains it. Unknown categories fall back to the category 0 list.
		/// </summary>
		private static string getAllowedPlaneCategories(int airportCategory)
		{
			switch (airportCategory)
			{
				case 0: // Basic & Civil A.
					return "'A','H','M'";
				case 1: // Domestic A-B-C.
					return "'A','B','C','H','M'";
				case 2: // International A-B-C-D-E.
					return "'A','B','C','D','E','H','M'";
				case 3: // Airliner D-E-F.
					return "'D','E','F','H','M'";
				case 4: // Heliport.
					return "'H'";
				case 5: // Hydroairport Has Water Runway
					return "'A','B','C','D','H'";

				default:
					return "'A','H','M'";
			}
		}

		/// <summary>
		/// Cuts a stored name to its first field. "Model X","Maker" gives Model X. A quoted name
		/// with no closing quote-comma, like "Model X", gives the text between the first and last
		/// quote. Model X,Maker gives Model X. A name with only a leading quote, or with a comma at
		/// index 0, comes back unchanged.
		/// </summary>
		private static string StripAircraftMetadata(string rawName)
		{
			if (string.IsNullOrWhiteSpace(rawName))
				return rawName;

			// Quoted format: "Model","Manufacturer"
			if (rawName.StartsWith("\""))
			{
				int quoteCommaIndex = rawName.IndexOf("\",");
				if (quoteCommaIndex > 0)
					return rawName.Substring(1, quoteCommaIndex - 1);

				int lastQuoteIndex = rawName.LastIndexOf('"');
				if (lastQuoteIndex > 0)
					return rawName.Substring(1, lastQuoteIndex - 1);

				return rawName;
			}

			// Plain format: Model,Manufacturer
			int commaIndex = rawName.IndexOf(',');
			if (commaIndex > 0)
				return rawName.Substring(0, commaIndex);

			return rawName;
		}

		public static List<MarketPlane> searchSpecificAircraftInMarkets(string search, string icao, EMsfsVersion version, bool isMsfs24)
		{
			Airport.GetAirport(icao, isMsfs24);
			List<MarketPlane> risultati = new List<MarketPlane>();

			foreach (Aircraft aircraft in Aircraft.GetMatchingModels(search, version))
			{
				// Keeps a model only when its name, cut to the first field, contains the search
				// text ignoring case.
				if (StripAircraftMetadata(aircraft.Name).IndexOf(search, StringComparison.OrdinalIgnoreCase) < 0)
					continue;
				if (aircraft.Qualification == "G") continue;

				// All listings of the model anywhere. filterInRange removes listings whose airport
				// is unknown for this simulator from this same list. So risultati receives every
				// known listing of the model, in range or not, while only in-range ones are
				// counted below.
				List<MarketPlane> modelPlanes = MarketPlane.GetPlaneMarketWithPlane(aircraft.Id);
				List<MarketPlane> newPlanes = new List<MarketPlane>();
				List<MarketPlane> filteredPlanes = filterInRange(modelPlanes, Airport.GetAirport(icao, isMsfs24).Location, isMsfs24);
				risultati.AddRange(modelPlanes);
				bool spawnHard = false;
				bool spawnWater = false;

				Int32 marketPlaneRent = 0;
				Int32 marketPlaneSale = 0;

				Int32 marketPlaneRentNew = 0;
				Int32 marketPlaneSaleNew = 0;



				foreach (MarketPlane mp in filteredPlanes)
				{
					if (mp.RentedPlane)
					{
						marketPlaneRent++;
					}
					else
					{
						marketPlaneSale++;
					}
				}

				//Solo alcune tipologie di aerei possono comparire a poca distanza
				if (filteredPlanes.Count < minSearchResultNumber)
				{

					// Wheeled models outside A, C and H ask for hard runways, floats only water,
					// and amphibians both; A, C and H on wheels leave both flags false. The search
					// asks for minSearchResultNumber minus the in-range count, so 1 in range asks
					// for 2 airports.
					if (aircraft.Qualification != "A" && aircraft.Qualification != "C" && aircraft.Qualification != "H" && aircraft.WheelType != EWheelsType.Floats)
					{
						spawnHard = true;
					}
					if (aircraft.WheelType == EWheelsType.Floats)
					{
                        spawnHard = false;
                        spawnWater = true;
					}
					if (aircraft.WheelType == EWheelsType.Amphibian)
					{
                        spawnHard = true;
                        spawnWater = true;
					}
					List<Airport> airports = Airport.GetAirportsBetweenRangesByCategory(aircraft.Qualification, minMarketRange, maxMarketRange, Airport.GetAirport(icao, isMsfs24).Location, isMsfs24, minSearchResultNumber - filteredPlanes.Count,
						spawnHard, spawnWater);

					newPlanes.AddRange(generateSpecificMarketAtRandomLocation(airports, aircraft, version,EMarketAircraftType.None));

					foreach(MarketPlane mp in newPlanes)
					{
						if (mp.RentedPlane)
						{
							marketPlaneRentNew++;
						}
						else
						{
							marketPlaneSaleNew++;
						}
					}
				}

				EMarketAircraftType forceMarketPlaneType = EMarketAircraftType.None;

				// If neither a sale nor a rent listing exists, the Rent check runs last and wins,
				// so one extra plane is forced as rent. The spawn flags from above are reused and
				// are both false when no spawning happened.
				if ((marketPlaneSale+marketPlaneSaleNew)<1)
				{
					forceMarketPlaneType = EMarketAircraftType.Sale;
                }
				if ((marketPlaneRent+marketPlaneRentNew) < 1)
				{
					forceMarketPlaneType = EMarketAircraftType.Rent;
				}

				if (forceMarketPlaneType != EMarketAircraftType.None)
				{
                    List<Airport> singleAirport = Airport.GetAirportsBetweenRangesByCategory(aircraft.Qualification, minMarketRange, maxMarketRange, Airport.GetAirport(icao, isMsfs24).Location, isMsfs24, 1, spawnHard, spawnWater);
                    newPlanes.AddRange(generateSpecificMarketAtRandomLocation(singleAirport, aircraft, version, forceMarketPlaneType));

                }

                risultati.AddRange(newPlanes);
			}

			return risultati;
		}

		/// <summary>
		/// Makes at most one listing per airport, using the model's first standard livery, and
		/// skips every airport when the model has none. Acceptance matches generateAircraftMarket,
		/// except that wheeled planes are not limited by airport category. The rules read a fresh
		/// Aircraft loaded by id, while the listing is built from model.
		/// </summary>
		private static List<MarketPlane> generateSpecificMarketAtRandomLocation(List<Airport> airports, Aircraft model, EMsfsVersion version, EMarketAircraftType forceType)
		{
			List<MarketPlane> planes = new List<MarketPlane>();

			foreach (Airport airp in airports)
			{
				Livery l = Livery.GetFirstStandardLivery(model.Id);

				if (l != null)
				{
					Aircraft model2 = new Aircraft(model.Id);
					MarketPlane mp = new MarketPlane(l, model, airp.Ident, forceType);
					if (model2.Qualification != "G")
					{
						if ((model2.WheelType == EWheelsType.Floats && airp.WaterRunways > 0)
							|| (model2.WheelType == EWheelsType.Amphibian && (airp.HardRunways > 0 || airp.WaterRunways > 0))
							|| (model2.WheelType == EWheelsType.Wheels && (airp.HardRunways > 0 || airp.SoftRunways > 0))
							|| (model2.Qualification == "H" && (airp.HardRunways > 0 || airp.SoftRunways > 0 || airp.Helipad)))
						{
							mp.Add();
							planes.Add(mp);
						}
					}
				}
			}

			return planes;
		}

		private static List<MarketPlane> filterInRange(List<MarketPlane> modelPlanes, Location location, bool isMsfs24)
		{
			//Rimuovi quelli del mercato se non appaiono con il simulatore attuale
			foreach (MarketPlane mp in modelPlanes.ToList())
			{
				if (Airport.GetAirport(mp.Location, isMsfs24) == null) modelPlanes.Remove(mp);
			}

			// The distance must be strictly below maxMarketRange nautical miles.
			return modelPlanes.Where(p => Geolocation.GetDistanceInNM(location, Airport.GetAirport(p.Location, isMsfs24).Location) < maxMarketRange).ToList();
		}
	}
}
