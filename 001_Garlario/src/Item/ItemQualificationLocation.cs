/*
 * Builds one row for a place where a qualification is offered. It measures the nautical-mile
 * distance from the ICAO airport to the offer's airport and formats the cost in dollars. It also
 * resolves the qualification's picture and the name of the aircraft tied to the offer's livery.
 */
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Drawing;

namespace Garlario.Item
{
    public class ItemQualificationLocation
    {
        public int Id { get; set; }
        public int AircraftId { get; set; }
        public string Cost { get; set; }
        public int CostInt { get; set; }
        public string Location { get; set; }
        public string Categorie { get; set; }
        public string AirportCity { get; set; }
        public string Name { get; set; }
        public string Distance { get; set; }
        public int DistanceInt { get; set; }
        public string PlaneName { get; set; }
        public Bitmap QualificationImage { get; set; }
        public ItemQualificationLocation(QualificationLocation qualificationLocation, string ICAO, bool isMsfs24)
        {
            // The offer's airport also supplies AirportCity from its Name, so both lookups need to
            // find an airport for the chosen simulator version.
            var planeDeparture = Airport.GetAirport(qualificationLocation.Location, isMsfs24);
            var centerOfOperation = Airport.GetAirport(ICAO, isMsfs24);

            Distance = Convert.ToInt32(Geolocation.GetDistanceInNM
                (planeDeparture.Location.Latitude, planeDeparture.Location.Longitude,
                centerOfOperation.Location.Latitude, centerOfOperation.Location.Longitude)).ToString();
            // The text form gets a ' n.m' suffix, for example '215 n.m', while DistanceInt keeps
            // the bare number.
            Distance += " n.m";
            DistanceInt = Convert.ToInt32(Geolocation.GetDistanceInNM
                (planeDeparture.Location.Latitude, planeDeparture.Location.Longitude,
                centerOfOperation.Location.Latitude, centerOfOperation.Location.Longitude));
            Id = qualificationLocation.Id;
            AircraftId = qualificationLocation.LiveryId;
            Cost = Convertion.NumberToStringDollar(qualificationLocation.Cost);
            CostInt = qualificationLocation.Cost;
            Location = qualificationLocation.Location;
            AirportCity = planeDeparture.Name;
            Name = qualificationLocation.QualificationMarket.Name;
            // The picture key is 'hangar_cat' followed by the qualification's market name, the
            // same scheme the market rows use for aircraft categories, drawn here at 49x42.
            QualificationImage = getPCatImage(Name);
            // The livery id leads to its model id, the model id leads to the aircraft, and the
            // aircraft's name is what is shown.
            PlaneName = new Aircraft(new Livery(qualificationLocation.LiveryId).ModelId).Name;
        }
        private Bitmap getPCatImage(string cat)
        {
            string catImg = "hangar_cat" + cat;
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(catImg), new Size(49, 42));
        }
    }
}
