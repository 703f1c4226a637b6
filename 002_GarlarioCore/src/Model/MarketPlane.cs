/*
 * Represents an aircraft listed for sale or rent at an airport, stored in the marketAircrafts
 * table. A listing is generated from a livery and aircraft model with random condition, price and
 * lifetime, or built from an existing plane. Add inserts the listing and then recovers its id by
 * matching every stored field. The static queries join liveries and aircrafts to return listings
 * with their MSFS version, and expired or all listings can be deleted in bulk.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Util;
using Garlario.Core.Enums;
using Garlario.Core.Data;

namespace Garlario.Core.Model{
    public class MarketPlane{
        public int Id { get; set; }
        public int LiveryId { get; set; }
        public int Cost { get; set; }
        public string Location { get; set; }
        public int Fuel { get; set; }
        public int Hull { get; set; }
        public int Engine { get; set; }
        public double AirFrame { get; set; }
        public DateTime ExpirationDate { get; set; }
        public bool RentedPlane { get; set; }
        /// <summary>
        /// 0 for generated listings. Listings built from a Plane hold that plane's id here.
        /// </summary>
        public int HangarId { get; set; }
        public int PlayerId { get; set; }
        /// <summary>
        /// Not written by create(). It is read from the joined aircrafts.msfsVersion column, which
        /// the SELECTs place at index 12.
        /// </summary>
        public EMsfsVersion msfsVersion { get; set; }

        public MarketPlane() {

        }
        public MarketPlane(int id) {
            read(id);
        }
        /// <summary>
        /// Expects the marketAircrafts columns followed by aircrafts.msfsVersion, as produced by
        /// the static queries.
        /// </summary>
        public MarketPlane(SQLiteDataReader reader) {
            Id = Database.SafeGetInt32(reader, 0);
            LiveryId = Database.SafeGetInt32(reader, 1);
            Cost = Database.SafeGetInt32(reader, 2);
            Location = Database.SafeGetString(reader, 3);
            Fuel = Database.SafeGetInt32(reader, 4);
            Hull = Database.SafeGetInt32(reader, 5);
            Engine = Database.SafeGetInt32(reader, 6);
            AirFrame = Database.SafeGetDouble(reader, 7);
            ExpirationDate = Database.SafeGetDate(reader, 8);
            RentedPlane = Database.SafeGetBool(reader, 9);
            HangarId = Database.SafeGetInt32(reader, 10);
            PlayerId = Database.SafeGetInt32(reader, 11);
            msfsVersion = (EMsfsVersion)Database.SafeGetInt32(reader, 12);
        }
        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, a forced Rent always takes the rented branch.
        /// Any other forced type besides None can reach only the new branch or the worn branch.
        /// </summary>
        public MarketPlane(Livery model,Aircraft aircraft,string icao, EMarketAircraftType forceType = EMarketAircraftType.None) {
            LiveryId = model.Id;
            // Only a draw above 8 from Next(10) gives a new plane (100/100). This branch is never
            // taken when Rent is forced.
            if (Rng.Random.Next(10) > 8 && forceType != EMarketAircraftType.Rent) {
                Hull = 100;
                Engine = 100;
                RentedPlane = false;
            }else if (Rng.Random.Next(10) > 3 && forceType == EMarketAircraftType.None || forceType == EMarketAircraftType.Rent){
                RentedPlane = true;
                Hull = Rng.Random.Next(90, 99);
                Engine = Rng.Random.Next(90, 99);
            }else {
                RentedPlane = false;
                Hull = Rng.Random.Next(15, 99);
                Engine = Rng.Random.Next(15, 99);
            }
            // Average condition, rounded with Math.Round's default to-even rule, so 84.5 gives 84
            // and 85.5 gives 86.
            int mediumStatus = (int)Math.Round((Hull + Engine)/2.0);
            double modelprice = (aircraft.Cost * 0.3);
            double newplaneprice = (aircraft.Cost * 0.7) * (mediumStatus*0.01);
            
            int variation = Rng.Random.Next(-15, 15);
            int notvaried = (int)Math.Round(modelprice + newplaneprice);
            // Worked example: Cost 100000, Hull 80 and Engine 90 give a condition of 85. That is
            // 30000 plus 70000×0.85 = 59500, so notvaried is 89500. A variation of -10 then gives
            // 89500 - 8950 = 80550.
            Cost = (int)Math.Round(notvaried+(notvaried * variation * 0.01));
            // Listings start with half the model's fuel capacity, rounded.
            Fuel = (int)Math.Round(aircraft.FuelCapacity / 2.0);
            Location = icao;
            AirFrame = 0;
            // The listing expires between 14 and 350 hours from now. RemoveExpired deletes it
            // after that time.
            ExpirationDate = DateTime.Now.AddHours(Rng.Random.Next(14,350));
            HangarId = 0;
            PlayerId = 0;
            this.msfsVersion = aircraft.MsfsVersion;
        }
        /// <summary>
        /// Lists a player's plane. A rented plane gets half a tank and near-new condition; an owned
        /// plane keeps its own fuel and condition, rounded. It expires within 2 to 40 hours.
        /// </summary>
        public MarketPlane(Plane plane) {
            LiveryId = plane.Livery.Id;
            Cost = (int)plane.Cost;
            Location = plane.AirportIcao;
            RentedPlane = plane.Source == EPlaneSourceType.rented;
            if (RentedPlane) {
                Fuel = plane.Model.FuelCapacity/2;
                Hull = Rng.Random.Next(90, 99);
                Engine = Rng.Random.Next(90, 99);
            }else {
                Fuel = (int)Math.Round(plane.Fuel);
                Hull = (int)Math.Round(plane.StatusHull);
                Engine = (int)Math.Round(plane.StatusEngine);
            }
            AirFrame = plane.AirFrame;
            ExpirationDate = DateTime.Now.AddHours(Rng.Random.Next(2, 40));
            HangarId = plane.Id;
            PlayerId = plane.Owner;
        }

        private void create() {
            // Values follow the table's column order. msfsVersion is not stored in this table.
            Database.WriteToNFDb($"INSERT INTO marketAircrafts VALUES(NULL,{LiveryId},{Cost},'{Location?.Replace("'", "''")}'," +$"{Fuel},{Hull},{Engine},{Database.SafeSetDouble(AirFrame)},{Database.DateTimeToInt(ExpirationDate)},{Database.BoolToInt(RentedPlane)},{HangarId},{PlayerId});");
        }
        private void read(int id) {
            
        }
        private void delete() {
            Database.WriteToNFDb($"DELETE FROM marketAircrafts WHERE id={Id}");
        }

        public void Add() {
            create();

            // The insert returns no id, so the row is found again by its field values. A failed
            // match leaves Id at 0.
            Id = getCurrentPlaneId();
        }
        public void Remove() {
            delete();
        }

        /// <summary>
        /// Matches every written column except HangarId and PlayerId. It returns the first matching
        /// row the reader yields, or 0 when none match.
        /// </summary>
        public int getCurrentPlaneId() {
            using(SQLiteDataReader reader = Database.GetGarlaRioReader ($"SELECT id FROM marketAircrafts WHERE liveryId={LiveryId} AND Cost={Cost} AND Location='{Location?.Replace("'", "''")}'" +
                $" AND Fuel={Fuel} AND Hull={Hull} AND Engine={Engine} AND Airframe={Database.SafeSetDouble(AirFrame)} AND Expiration={Database.DateTimeToInt(ExpirationDate)} AND Rent={Database.BoolToInt(RentedPlane)}")) {
                if (reader.HasRows) {
                    reader.Read();
                    return Database.SafeGetInt32(reader, 0);
                }
                return 0;
            }
        }

        internal static void RemoveExpired() {
            // Deletes every listing whose stored expiration is earlier than the current time.
            Database.WriteToNFDb($"DELETE FROM marketAircrafts WHERE Expiration<{Database.DateTimeToInt(DateTime.Now)}");
        }
        public static void ResetAircraftMarket() {
            Database.WriteToNFDb("DELETE FROM marketAircrafts");
        }
        public static List<MarketPlane> GetPlaneMarketAtIcao(string ident) {
            List<MarketPlane> marketPlanes = new List<MarketPlane>();
            // Inner joins drop any listing whose livery or aircraft row is missing.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT marketAircrafts.*,aircrafts.msfsVersion FROM marketAircrafts JOIN liveries ON marketAircrafts.liveryId=liveries.id JOIN aircrafts ON liveries.aircraftId=aircrafts.Id WHERE marketAircrafts.Location='" + ident?.Replace("'", "''") + "'")) {
                while (reader.Read()) {
                    marketPlanes.Add(new MarketPlane(reader));
                }
            }
            return marketPlanes;
        }
        public static List<MarketPlane> GetPlaneMarketWithPlane(int modelId) {
            List<MarketPlane> marketPlanes = new List<MarketPlane>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT marketAircrafts.*,aircrafts.msfsVersion FROM marketAircrafts JOIN liveries ON marketAircrafts.liveryId=liveries.id JOIN aircrafts ON liveries.aircraftId=aircrafts.Id WHERE liveries.aircraftId={modelId}")) {
                while (reader.Read()) {
                    marketPlanes.Add(new MarketPlane(reader));
                }
            }
            return marketPlanes;
        }
        public static MarketPlane GetMarketPlaneById (int id) {
            // Returns the first joined row for the id, or null when there is none.
            using(SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT marketAircrafts.*,aircrafts.msfsVersion FROM marketAircrafts JOIN liveries ON marketAircrafts.liveryId=liveries.id JOIN aircrafts ON liveries.aircraftId=aircrafts.Id WHERE marketAircrafts.id={id}")) {
                while (reader.Read()) {
                    return new MarketPlane(reader);
                }
            }
            return null;
        }
    }
}
