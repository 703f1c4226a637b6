/*
 * Builds one plane-market row from a MarketPlane, a reference airport ICAO and the simulator flag.
 * It looks up both airports for that simulator and computes the distance in nautical miles between
 * them. It then resolves the livery and its aircraft model to get the name, picture, qualification
 * category and type. A status badge and a short MSFS edition label complete the row. Numeric
 * companions such as CostInt and DistanceInt sit beside the formatted strings.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Drawing;

namespace Garlario.Item
{
    public class ItemMarketPlane
    {
        public int Id { get; set; }
        public int AircraftId { get; set; }
        public string Cost { get; set; }
        public int CostInt { get; set; }
        public string Location { get; set; }
        public int Fuel { get; set; }
        public int Hull { get; set; }
        public int Motor { get; set; }
        public string Categorie { get; set; }
        public string Type { get; set; }
        public string PlaneName { get; set; }
        public Bitmap PlaneImage { get; set; }
        public Bitmap StartImage { get; set; }
        public Bitmap EndImage { get; set; }
        public Bitmap StatusImage { get; set; }
        public Bitmap CatImage { get; set; }
        public bool Rent { get; set; }
        public string Expiration { get; set; }
        public string Distance { get; set; }
        public int DistanceInt { get; set; }
        public string Source { get; set; }
        public string SourceTooltip { get; set; }

        public ItemMarketPlane(MarketPlane marketPlane, string ICAO, bool isMsfs24)
        {
            // Both lookups pass isMsfs24, so the airport data matches the selected simulator. One
            // airport is the ICAO argument and the other is the plane's own Location.
            var planeDeparture = Airport.GetAirport(ICAO, isMsfs24);
            var centerOfOperation = Airport.GetAirport(marketPlane.Location, isMsfs24);

            // Distance and DistanceInt come from the same calculation, converted with
            // Convert.ToInt32. Unlike the qualification rows, no unit text is appended here.
            Distance = Convert.ToInt32(Geolocation.GetDistanceInNM
                (planeDeparture.Location.Latitude, planeDeparture.Location.Longitude,
                centerOfOperation.Location.Latitude, centerOfOperation.Location.Longitude)).ToString();
            DistanceInt = Convert.ToInt32(Geolocation.GetDistanceInNM
                (planeDeparture.Location.Latitude, planeDeparture.Location.Longitude,
                centerOfOperation.Location.Latitude, centerOfOperation.Location.Longitude));
            Id = marketPlane.Id;
            // AircraftId holds the market plane's livery id, not a model id. The aircraft model is
            // reached below through Livery.ModelId.
            AircraftId = marketPlane.LiveryId;
            Cost = Convertion.NumberToStringDollar(marketPlane.Cost);
            CostInt = marketPlane.Cost;
            Location = marketPlane.Location;
            Fuel = marketPlane.Fuel;
            Hull = marketPlane.Hull;
            Motor = marketPlane.Engine;
            Rent = marketPlane.RentedPlane;
            Expiration = marketPlane.ExpirationDate.ToShortDateString() + " " + marketPlane.ExpirationDate.ToShortTimeString();
            Livery livery = new Livery(AircraftId);
            Aircraft aircraft = new Aircraft(livery.ModelId);
            PlaneName = aircraft.Name;
            PlaneImage = getPlaneImage(livery.Name);
            Categorie = aircraft.Qualification;
            // A livery flagged FireFighter shows 'FireFighter' as its type in place of whatever
            // aircraft.GetTypeString returns.
            Type = new Livery(marketPlane.LiveryId).FireFighter ? "FireFighter" : aircraft.GetTypeString();
            // The badges are checked in order. Full hull and engine (both 100) win even for a
            // rented plane, so a new rental shows the New badge. A rented plane with wear shows
            // Renting, and anything else gets a 1x1 placeholder.
            if (Hull == 100 && Motor == 100)
            {
                StatusImage = new Bitmap(Properties.Resources.planeMarket_New, (new Size(50, 30)));
            }
            else if (Rent)
            {
                StatusImage = new Bitmap(Properties.Resources.planeMarket_Renting, (new Size(50, 30)));
            }
            else
            {
                StatusImage = new Bitmap(Properties.Resources.planeMarket_empty, (new Size(1, 1)));
            }
            CatImage = getPCatImage(Categorie);

            // Each of the six listed editions maps to a year with S, D or P plus a longer tooltip.
            // Any other version value, AddonEnabled included, falls to 'Addon'.
            switch (marketPlane.msfsVersion)
            {
                case EMsfsVersion.Standard:
                    Source = "2020-S";
                    SourceTooltip = "MSFS 2020 Standard";
                    break;
                case EMsfsVersion.Deluxe:
                    Source = "2020-D";
                    SourceTooltip = "MSFS 2020 Deluxe";
                    break;
                case EMsfsVersion.Premium:
                    Source = "2020-P";
                    SourceTooltip = "MSFS 2020 Premium";
                    break;
                case EMsfsVersion.Standard24:
                    Source = "2024-S";
                    SourceTooltip = "MSFS 2024 Standard";
                    break;
                case EMsfsVersion.Deluxe24:
                    Source = "2024-D";
                    SourceTooltip = "MSFS 2024 Deluxe";
                    break;
                case EMsfsVersion.Premium24:
                    Source = "2024-P";
                    SourceTooltip = "MSFS 2024 Premium";
                    break;
                default:
                    Source = "Addon";
                    SourceTooltip = "Addon Aircraft";
                    break;
            }           
        }

        /// <summary>
        /// Falls back to the empty-hangar picture when the livery has no image, so every plane
        /// picture here is 105x55.
        /// </summary>
        private Bitmap getPlaneImage(string name)
        {
            Bitmap img = Livery.GetLiveryImage(name);

            if (img != null)
            {
                return new Bitmap(img, new Size(105, 55));
            }
            return new Bitmap(Properties.Resources.hangar_empty, new Size(105, 55));
        }
        /// <summary>
        /// The key is 'hangar_cat' followed by the aircraft's Qualification text, drawn at 60x55.
        /// The qualification rows use the same key scheme at a smaller size.
        /// </summary>
        private Bitmap getPCatImage(string cat)
        {
            string catImg = "hangar_cat" + cat;
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(catImg), new Size(60, 55));
        }
    }
}
