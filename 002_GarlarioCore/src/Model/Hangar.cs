/*
 * Loads planes from the hangar table into an in-memory list, and builds or reuses planes for job,
 * shared and qualification use. The loaders differ in whose planes they read and whether crashed
 * and ghost planes are left out. Three of them also mark as HS, in memory only, any plane whose
 * engine or hull status is below 25. The Get*Plane factories first look for a matching row and
 * load it by id, or else build a new Plane from a Livery. The job and shared factories then reset
 * the plane's fields and store it with Save or Add.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using System;
using System.Collections.Generic;

namespace Garlario.Core.Model
{
    /// <summary>
    /// Holds the planes in the order they were loaded; most loaders sort by id descending, so the
    /// highest id comes first.
    /// </summary>
    public class Hangar
    {
        public List<Plane> Planes { get; set; } = new List<Plane>();

        public Hangar()
        {
        }

        public void AddPlane(Plane plane)
        {
            Planes.Add(plane);
        }

        public static Hangar LoadPlayerHangar(Player player)
        {
            Hangar hangar = new Hangar();
            // Crashed and ghost planes are left out of the player's normal view.
            string statement = $"SELECT * FROM hangar WHERE ownerId={player.Id} AND status!={(int)EPlaneStatus.Crashed} AND status!={(int)EPlaneStatus.Ghost} ORDER BY id DESC ";
            // A worker also gets its master's planes, fetched in the same query with IN.
            if (player.Worker)
            {
                statement = $"SELECT * FROM hangar WHERE ownerId IN({player.MasterId}, {player.Id}) AND status!={(int)EPlaneStatus.Crashed} AND status!={(int)EPlaneStatus.Ghost} ORDER BY id DESC ";
            }
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(statement))
            {
                while (reader.Read())
                {
                    Plane plane = new Plane(reader);

                    // Engine 40 with hull 20 gives HS, because one of them is under 25. The status
                    // changes only on this object and is not written to the table.
                    if (plane.StatusEngine < 25 || plane.StatusHull < 25)
                    {
                        plane.Status = EPlaneStatus.HS;
                    }
                    hangar.AddPlane(plane);
                }
            }
            return hangar;
        }

        /// <summary>
        /// Same filter and HS rule as the Player overload, but by id alone and without worker
        /// handling.
        /// </summary>
        public static Hangar LoadPlayerHangar(int playerId)
        {
            Hangar hangar = new Hangar();
            string statement = $"SELECT * FROM hangar WHERE ownerId={playerId} AND status!={(int)EPlaneStatus.Crashed} AND status!={(int)EPlaneStatus.Ghost} ORDER BY id DESC ";
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(statement))
            {
                while (reader.Read())
                {
                    Plane plane = new Plane(reader);

                    if (plane.StatusEngine < 25 || plane.StatusHull < 25)
                    {
                        plane.Status = EPlaneStatus.HS;
                    }

                    hangar.AddPlane(plane);
                }
            }
            return hangar;
        }

        public static Hangar LoadAllPilotsHangar()
        {
            Hangar hangar = new Hangar();
            // No HS marking here, so each plane keeps the status stored in the table.
            string statement = $"SELECT * FROM hangar WHERE status!={(int)EPlaneStatus.Crashed} AND status!={(int)EPlaneStatus.Ghost} ORDER BY id DESC ";
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(statement))
            {
                while (reader.Read())
                {
                    Plane plane = new Plane(reader);
                    hangar.AddPlane(plane);
                }
            }
            return hangar;
        }

        public static Hangar LoadAllPilotsHangarWithGhostedAndCrashed()
        {
            Hangar hangar = new Hangar();
            // Returns every row of every status, with no ordering and no HS marking.
            string statement = $"SELECT * FROM hangar";
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(statement))
            {
                while (reader.Read())
                {
                    Plane plane = new Plane(reader);
                    hangar.AddPlane(plane);
                }
            }
            return hangar;
        }

        public static Hangar LoadPlayerHangarWithGhostedAndCrahed(int playerId)
        {
            Hangar hangar = new Hangar();
            // Includes crashed and ghost planes but still applies the HS rule.
            string statement = $"SELECT * FROM hangar WHERE ownerId={playerId} ORDER BY id DESC ";
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(statement))
            {
                while (reader.Read())
                {
                    Plane plane = new Plane(reader);
                    if (plane.StatusEngine < 25 || plane.StatusHull < 25)
                    {
                        plane.Status = EPlaneStatus.HS;
                    }
                    hangar.AddPlane(plane);
                }
            }
            return hangar;
        }

        public static Plane GetPlaneById(int playerId, int planeId)
        {
            // Only crashed planes are excluded, so a ghost plane can be returned. Returns the
            // first matching row, or null when none matches.
            string statement = $"SELECT * FROM hangar WHERE ownerId={playerId} AND id={planeId} AND status!={(int)EPlaneStatus.Crashed}";
            using (System.Data.SQLite.SQLiteDataReader reader = Database.GetGarlaRioReader(statement))
            {
                while (reader.Read())
                {
                    return new Plane(reader);
                }
            }
            return null;
        }

        public static void DeleteAllByOwnerId(int ownerId)
        {
            // Cargo is removed only for the planes this loader returns, which leaves out crashed
            // and ghost planes. The DELETE that follows removes every hangar row of the owner,
            // whatever its status.
            Hangar hangar = LoadPlayerHangar(ownerId);
            foreach (Plane plane in hangar.Planes)
            {
                List<Cargo> cargos = plane.GetCargos();
                foreach (Cargo cargo in cargos)
                {
                    cargo.Remove();
                }
            }
            string statement = $"DELETE FROM hangar WHERE ownerId={ownerId}";
            Database.WriteToNFDb(statement);
        }

        public static Plane GetSpecificPlane(int playerId, int liveryId, string location)
        {
            Plane plane = null;
            bool planeInDatabase = false;
            // Looks for a ghost job plane with this owner and livery to reuse, so that a new row
            // is not added each time.
            string statement = $"SELECT id FROM hangar WHERE ownerId={playerId} AND liveryId={liveryId} AND status={(int)EPlaneStatus.Ghost} AND source = {(int)EPlaneSourceType.job}";
            using (var reader = Database.GetGarlaRioReader(statement))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    plane = new Plane(Database.SafeGetInt32(reader, 0));
                    planeInDatabase = true;
                }
                else
                {
                    plane = new Plane(new Livery(liveryId));
                }
            }

            // These fields are set before the plane is stored, so both branches write them. With a
            // fuel capacity of 1000, the plane starts with 900 fuel and with engine and hull at
            // 90.
            plane.AirportIcao = location;
            plane.Source = EPlaneSourceType.job;
            plane.Owner = playerId;
            plane.Status = EPlaneStatus.Idle;
            plane.StatusEngine = plane.StatusHull = 90;
            plane.Fuel = plane.Model.FuelCapacity * 0.9;
            // Save for a reused row, Add for a new one.
            if (planeInDatabase)
            {
                plane.Save();
            }
            else
            {
                plane.Add();
            }
            return plane;
        }

        public static Plane GetSharedPlane(int playerId, int liveryId, string location)
        {
            Plane plane = null;
            bool planeInDatabase = false;
            // Same reuse pattern as GetSpecificPlane, but for ghost planes with the shared source.
            string statement = $"SELECT id FROM hangar WHERE ownerId={playerId} AND liveryId={liveryId} AND status={(int)EPlaneStatus.Ghost} AND source = {(int)EPlaneSourceType.shared}";
            using (var reader = Database.GetGarlaRioReader(statement))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    plane = new Plane(Database.SafeGetInt32(reader, 0));
                    planeInDatabase = true;
                }
                else
                {
                    plane = new Plane(new Livery(liveryId));
                }
            }

            plane.AirportIcao = location;
            plane.Source = EPlaneSourceType.shared;
            plane.Owner = playerId;
            plane.Status = EPlaneStatus.Idle;
            // Shared planes start with engine and hull at 100 but only 30% fuel, so a capacity of
            // 1000 gives 300.
            plane.StatusEngine = plane.StatusHull = 100;
            plane.Fuel = plane.Model.FuelCapacity * 0.3;
            if (planeInDatabase)
            {
                plane.Save();
            }
            else
            {
                plane.Add();
            }
            return plane;
        }

        public static Plane GetQualificationPlane(int playerId, int liveryId, string location)
        {

            string safeLocation = location?.Replace("'", "''");
            // Matches by location and qualification source whatever the status, and single quotes
            // in the location are doubled for the SQL literal.
            string statement = $"SELECT id FROM hangar WHERE ownerId={playerId} AND liveryId={liveryId} AND Location='{safeLocation}' AND source={(int)EPlaneSourceType.qualification}";
            using (var reader = Database.GetGarlaRioReader(statement))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    // An existing plane is returned as stored, without resetting its status, fuel
                    // or location.
                    return new Plane(Database.SafeGetInt32(reader, 0));

                }
                else
                {
                    // A new plane gets only its source, location and owner; every other field
                    // keeps what the Plane(Livery) constructor gives it.
                    Plane plane = new Plane(new Livery(liveryId))
                    {
                        Source = EPlaneSourceType.qualification,
                        AirportIcao = location,
                        Owner = playerId
                    };
                    plane.Add();
                    return plane;
                }

            }

        }
    }
}
