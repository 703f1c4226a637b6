/*
 * Stores and finds places where a qualification of a given market can be taken, each tied to an
 * airport ident, a livery, a cost and an expiry date, in the qualificationLocations table.
 * SearchQualificationLocations is the main path. It loads the stored rows for a market and keeps
 * those within range of the player's airport that have not yet expired. If fewer than
 * minSearchResultNumber remain, it creates new ones at nearby airports of the market's category.
 * Those new rows are written immediately through Add, which also recovers their generated id. The
 * result is de-duplicated by airport ident.
 */
using Garlario.Core.Data;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using Garlario.Core.Util;
using Garlario.Core.Enums;

namespace Garlario.Core.Model
{
    public class QualificationLocation
    {
        /// <summary>
        /// Search radius in nautical miles. It is the exclusive distance limit in filterInRange and
        /// the upper range passed when looking up airports for new locations.
        /// </summary>
        private static int maxQualifLocationtRange = 200;
        /// <summary>
        /// Below this many surviving results, new locations are generated. It is also how many
        /// random airport picks are made when more airports than this are available.
        /// </summary>
        private static int minSearchResultNumber = 8;

        public int Id { get; set; }
        public int QualificationMarketId { get; set; }
        public string Location { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public DateTime ExpirationDate { get; set; }
        public QualificationsMarket QualificationMarket { get; set; }
        public int LiveryId { get; set; }
        public int Cost { get; set; }

        /// <summary>
        /// Create a new instance of <see cref="QualificationLocation"/> class.
        /// </summary>
        /// <param name="id">Qualification location unique id.</param>
        public QualificationLocation(int id)
        {
            read(id);
        }

        /// <summary>
        /// Expects the column order id, qualificationMarketId, location, latitude, longitude,
        /// expiration, liveryId, cost. Each row also runs one extra query to load its market.
        /// </summary>
        public QualificationLocation(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            QualificationMarketId = Database.SafeGetInt32(reader, 1);
            Location = Database.SafeGetString(reader, 2);
            Latitude = Database.SafeGetDouble(reader, 3);
            Longitude = Database.SafeGetDouble(reader, 4);
            ExpirationDate = Database.SafeGetDate(reader, 5);
            QualificationMarket = QualificationsMarket.GetQualificationMarket(QualificationMarketId);
            LiveryId = Database.SafeGetInt32(reader, 6);
            Cost = Database.SafeGetInt32(reader, 7);
        }

        /// <summary>
        /// Create an instance of <see cref="QualificationLocation"/> class.
        /// </summary>
        public QualificationLocation()
        {
        }

        /// <summary>
        /// Retrive all values on qualification location based on the id.
        /// </summary>
        /// <param name="id">Qualification location unique id.</param>
        private void read(int id)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM qualificationLocations WHERE id={0}", id)))
            {
                // When no row has this id, every property keeps its default, so Id stays 0 and
                // QualificationMarket stays null.
                if (reader.HasRows)
                {
                    reader.Read();
                    Id = Database.SafeGetInt32(reader, 0);
                    QualificationMarketId = Database.SafeGetInt32(reader, 1);
                    Location = Database.SafeGetString(reader, 2);
                    Latitude = Database.SafeGetDouble(reader, 3);
                    Longitude = Database.SafeGetDouble(reader, 4);
                    ExpirationDate = Database.SafeGetDate(reader, 5);
                    LiveryId = Database.SafeGetInt32(reader, 6);
                    Cost = Database.SafeGetInt32(reader, 7);
                    QualificationMarket = QualificationsMarket.GetQualificationMarket(QualificationMarketId);
                }
            }
        }

        /// <summary>
        /// Creates a new record for qualification location.
        /// </summary>
        private void create()
        {
            // The NULL id lets SQLite assign the row id. Single quotes in Location are doubled so
            // the ident stays one SQL string literal. The value order must match the table's
            // column order.
            Database.WriteToNFDb(string.Format("INSERT INTO qualificationLocations VALUES(NULL,{0}, '{1}',{2},{3},{4},{5},{6})", QualificationMarketId, Location?.Replace("'", "''"), Database.SafeSetDouble(Latitude), Database.SafeSetDouble(Longitude), Database.DateTimeToInt(ExpirationDate), LiveryId, Cost));
        }

        /// <summary>
        /// Removes the current qualification location from the database.
        /// </summary>
        private void delete()
        {
            Database.WriteToNFDb(string.Format("DELETE FROM qualificationLocations WHERE id={0}", Id));
        }

        /// <summary>
        /// Adds a new qualification location.
        /// </summary>
        public void Add()
        {
            create();
            // The insert does not return the new id, so it is looked up afterwards from the row's
            // own values.
            Id = getLastInsertedId();
        }

        /// <summary>
        /// Gets the last incremental id inserted in the database.
        /// </summary>
        /// <returns>Last inserted id.</returns>
        private int getLastInsertedId()
        {
            // Takes the highest id among rows with the same livery, cost, location and market. A
            // freshly inserted row has the largest id of any matching row.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT id FROM qualificationLocations WHERE liveryId={0} AND cost={1} AND location='{2}' AND qualificationMarketId={3} ORDER BY id DESC LIMIT 1", LiveryId, Cost, Location?.Replace("'", "''"), QualificationMarketId)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return Database.SafeGetInt32(reader, 0);
                }
            }

            // No matching row gives 0, the same as an unsaved instance.
            return 0;
        }

        /// <summary>
        /// Remove the current qualification location from the database.
        /// </summary>
        public void Remove()
        {
            delete();
        }

        /// <summary>
        /// Gets all qualification location from the database matching the passed in qualification id and location.
        /// </summary>
        /// <param name="qualifID">Qualification unique id.</param>
        /// <param name="icao">Player location.</param>
        /// <returns>List of qualification locations</returns>
        public static List<QualificationLocation> SearchQualificationLocations(int qualifID, string icao, EMsfsVersion version, bool isMsfs24)
        {
            // isMsfs24 selects which airport data is used, both here and in the range filter.
            // version only affects which liveries can be chosen for generated locations.
            Airport ap = Airport.GetAirport(icao, isMsfs24);
            List<QualificationLocation> result = new List<QualificationLocation>();
            List<QualificationLocation> qualificationLocationsFiltered = new List<QualificationLocation>();

            string cmd = String.Format("SELECT * FROM qualificationLocations WHERE qualificationMarketId={0}", qualifID);
            // The market is loaded so that its Name can serve as the airport category when new
            // locations are needed.
            QualificationsMarket qm = new QualificationsMarket(qualifID);
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(cmd))
            {
                while (reader.Read())
                {
                    QualificationLocation qualif = new QualificationLocation(reader);
                    qualificationLocationsFiltered.Add(qualif);
                }
            }

            // Filter results within accepted range
            qualificationLocationsFiltered = filterInRange(qualificationLocationsFiltered, Airport.GetAirport(icao, isMsfs24).Location, isMsfs24);

            // Get Qualification expiry gte today date

            qualificationLocationsFiltered = filterDate(qualificationLocationsFiltered);

            // Example: if 5 stored rows survive both filters, 5 < 8, so generation runs. With 8 or
            // more, only stored rows are returned.
            if (qualificationLocationsFiltered.Count < minSearchResultNumber)
            {
                // New locations are drawn from airports between 0 and maxQualifLocationtRange of
                // the player's airport. Every generated location has already been saved by Add
                // before the check below, including one whose ident is already in the list.
                foreach (QualificationLocation item in generateSpecificQualificationsAtRandomLocation(Airport.GetAirportsBetweenRangesByCategory(qm.Name, 0, maxQualifLocationtRange, ap.Location, isMsfs24, 30, true, false), qualifID, version))
                {
                    // A generated location is kept only when no surviving stored row already uses
                    // the same airport ident.
                    if (qualificationLocationsFiltered.FindAll(i => i.Location == item.Location).Count == 0) qualificationLocationsFiltered.Add(item);
                }
            }

            // Remove duplicate locations

            foreach (QualificationLocation ql in qualificationLocationsFiltered)
            {
                // Keeps the first occurrence of each ident. Stored rows come first in the list, so
                // they win over generated ones. Example: KSEA, KSEA, KBFI gives KSEA and KBFI.
                if (result.FindAll(i => i.Location == ql.Location).Count == 0) result.Add(ql);
                // Ignore the location if it has been found
            }
            return result;
        }

        /// <summary>
        /// Creates, saves and returns new locations for the market, each at an airport from the
        /// list, with a randomly chosen livery and an expiry 30 days after now. It returns an empty
        /// list when no livery matches the market name and version. An airport can yield nothing
        /// when no substitute aircraft fits its runways.
        /// </summary>
        private static List<QualificationLocation> generateSpecificQualificationsAtRandomLocation(List<Airport> airports, int qualifID, EMsfsVersion version)
        {
            List<QualificationLocation> result = new List<QualificationLocation>();
            QualificationsMarket qualif = new QualificationsMarket(qualifID);
            List<Livery> liveries = Livery.GetMatchingLiveriesForQualification(qualif.Name, version);
            if (liveries.Count == 0) return result;
            // With at most 8 airports, each airport gets one attempt. Otherwise 8 random picks are
            // made.
            if (airports.Count <= minSearchResultNumber)
            {
                foreach (Airport airport in airports)
                {
                    QualificationLocation qualificationLocation = new QualificationLocation
                    {
                        QualificationMarketId = qualifID,
                        Location = airport.Ident,
                        Latitude = airport.Location.Latitude,
                        Longitude = airport.Location.Longitude,
                        ExpirationDate = DateTime.Now.AddDays(30),
                        QualificationMarket = QualificationsMarket.GetQualificationMarket(qualifID),
                    };

                    // The livery is picked at random. Its Id is then replaced by the first livery
                    // id of the same model, so the stored livery is that first one.
                    Livery livery = liveries[Garlario.Core.Util.Rng.Random.Next(0, liveries.Count)];
                    livery.Id = Livery.GetFirstLiveryID(livery.ModelId);
                    Aircraft aircraft = new Aircraft(livery.ModelId);

                    // A float-equipped aircraft cannot use an airport without water runways. The
                    // first livery whose aircraft has wheels is used instead, with that livery's
                    // own Id.
                    if (aircraft.WheelType == EWheelsType.Floats && airport.WaterRunways == 0)
                    {
                        // Assign another plane not with float type
                        foreach (Livery objLivery in liveries)
                        {
                            Aircraft aircraft2 = new Aircraft(objLivery.ModelId);
                            if (aircraft2.WheelType == EWheelsType.Wheels)
                            {
                                qualificationLocation.LiveryId = objLivery.Id;
                                // Cost is the market cost plus a small share of the aircraft
                                // price, rounded to the nearest integer. Example: market cost 500
                                // and aircraft cost 2,000,000 give 500 + 100 = 600.
                                qualificationLocation.Cost = (int)Math.Round(qualif.Cost + (aircraft2.Cost * 0.00005));
                                qualificationLocation.Add();
                                result.Add(qualificationLocation);
                                break;
                            }
                        }
                    }
                    else if(aircraft.WheelType == EWheelsType.Wheels && airport.WaterRunways > 0 && airport.SoftRunways == 0 && airport.HardRunways == 0)
                    {
                        // This branch handles a wheeled aircraft at an airport that has only water
                        // runways. The first livery whose aircraft has floats or is amphibian
                        // replaces it.
                        foreach (Livery objLivery in liveries)
                        {
                            Aircraft aircraft2 = new Aircraft(objLivery.ModelId);
                            if (aircraft2.WheelType == EWheelsType.Floats || aircraft2.WheelType == EWheelsType.Amphibian)
                            {
                                qualificationLocation.LiveryId = objLivery.Id;
                                qualificationLocation.Cost = (int)Math.Round(qualif.Cost + (aircraft2.Cost * 0.00005));
                                qualificationLocation.Add();
                                result.Add(qualificationLocation);
                                break;
                            }
                        }

                    }
                    else
                    {
                        // Every other combination keeps the random livery, including an amphibian
                        // anywhere and a float plane where water runways exist.
                        qualificationLocation.LiveryId = livery.Id;
                        qualificationLocation.Cost = (int)Math.Round(qualif.Cost + (aircraft.Cost * 0.00005));
                        qualificationLocation.Add();
                        result.Add(qualificationLocation);
                    }
                }
            }
            else
            {
                // Airports are drawn with replacement, so the same airport can be picked twice.
                // The caller's ident check drops such repeats from the result, but both rows are
                // already saved.
                for (int i = 0; i < minSearchResultNumber; i++)
                {
                    Airport airport = airports[Garlario.Core.Util.Rng.Random.Next(0, airports.Count)];
                    QualificationLocation qualificationLocation = new QualificationLocation
                    {
                        QualificationMarketId = qualifID,
                        Location = airport.Ident,
                        Latitude = airport.Location.Latitude,
                        Longitude = airport.Location.Longitude,
                        ExpirationDate = DateTime.Now.AddDays(30),
                        QualificationMarket = QualificationsMarket.GetQualificationMarket(qualifID),
                    };

                    Livery livery = liveries[Garlario.Core.Util.Rng.Random.Next(0, liveries.Count)];
                    livery.Id = Livery.GetFirstLiveryID(livery.ModelId);
                    Aircraft aircraft = new Aircraft(livery.ModelId);

                    // Same runway checks as the branch for small airport lists.
                    if (aircraft.WheelType == EWheelsType.Floats && airport.WaterRunways == 0)
                    {
                        // Assign another plane not with float type
                        foreach (Livery objLivery in liveries)
                        {
                            Aircraft aircraft2 = new Aircraft(objLivery.ModelId);
                            if (aircraft2.WheelType == EWheelsType.Wheels)
                            {
                                qualificationLocation.LiveryId = objLivery.Id;
                                qualificationLocation.Cost = (int)Math.Round(qualif.Cost + (aircraft2.Cost * 0.00005));
                                qualificationLocation.Add();
                                result.Add(qualificationLocation);
                                break;
                            }
                        }
                    }
                    else if(aircraft.WheelType == EWheelsType.Wheels && airport.WaterRunways > 0 && airport.SoftRunways == 0 && airport.HardRunways == 0)
                    {
                        foreach (Livery objLivery in liveries)
                        {
                            Aircraft aircraft2 = new Aircraft(objLivery.ModelId);
                            if (aircraft2.WheelType == EWheelsType.Floats || aircraft2.WheelType == EWheelsType.Amphibian)
                            {
                                qualificationLocation.LiveryId = objLivery.Id;
                                qualificationLocation.Cost = (int)Math.Round(qualif.Cost + (aircraft2.Cost * 0.00005));
                                qualificationLocation.Add();
                                result.Add(qualificationLocation);
                                break;
                            }
                        }
                    }
                    else
                    {
                        qualificationLocation.LiveryId = livery.Id;
                        qualificationLocation.Cost = (int)Math.Round(qualif.Cost + (aircraft.Cost * 0.00005));
                        qualificationLocation.Add();
                        result.Add(qualificationLocation);
                    }
                }
            }
            return result;
        }

        private static List<QualificationLocation> filterInRange(List<QualificationLocation> qualificationLocations, Location location, bool isMsfs24)
        {
            // Each ident is resolved to an airport to get its position. A location is kept only
            // when it is strictly closer than 200 nm to the given point.
            return qualificationLocations.Where(ql => Geolocation.GetDistanceInNM(location, Airport.GetAirport(ql.Location, isMsfs24).Location) < maxQualifLocationtRange).ToList();
        }

        private static List<QualificationLocation> filterDate(List<QualificationLocation> qualificationLocations)
        {
            // Only locations expiring strictly after the current local time survive.
            return qualificationLocations.Where(ql => ql.ExpirationDate > DateTime.Now).ToList();
        }

        /// <summary>
        /// Gets all Qualification Locations (used for Dev Admin)
        /// </summary>
        /// <returns>List of qualification locations</returns>
        public static List<QualificationLocation> getAllQualificationLocations()
        {
            // Returns every stored row with no range or expiry filtering.
            List<QualificationLocation> QualificationsLocation = new List<QualificationLocation>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM qualificationLocations"))
            {
                while (reader.Read())
                {
                    QualificationsLocation.Add(new QualificationLocation(reader));
                }
            }
            return QualificationsLocation;
        }

        /// <summary>
        /// Gets all Qualification Locations by type (used for Dev Admin)
        /// </summary>
        /// <returns>List of qualification locations</returns>
        public static List<QualificationLocation> getAllQualificationLocationsByQualif(int qualifID)
        {
            // Returns all rows of one market, including expired and distant ones, unlike
            // SearchQualificationLocations.
            List<QualificationLocation> QualificationsLocation = new List<QualificationLocation>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM qualificationLocations WHERE qualificationMarketId={0}", qualifID)))
            {
                while (reader.Read())
                {
                    QualificationsLocation.Add(new QualificationLocation(reader));
                }
            }
            return QualificationsLocation;
        }

        public static void DeleteAll()
        {
            // Removes every qualification location of every market.
            Database.WriteToNFDb("DELETE FROM qualificationLocations");
        }
    }
}
