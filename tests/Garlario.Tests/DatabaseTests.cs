/*
 * Tests of the game database layer, run on the game folder that reading GameFolder.Dir prepares;
 * the first test shows std.bin exists once it is read. Snapshot records every table's row count
 * plus the schema's user_version, so a second Database.Init can be checked for changing nothing.
 * The other tests check that duplicating a pilot copies its campaign rows, that an aircraft and an
 * airline load by id as expected, and that an open reader holds the shared connection from other
 * threads.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Threading;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Xunit;

namespace Garlario.Tests
{
    public class DatabaseTests
    {
        private static Dictionary<string, long> Snapshot()
        {
            var rows = new Dictionary<string, long>();
            var tables = new List<string>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT name FROM sqlite_master WHERE type='table' ORDER BY name"))
                while (reader.Read())
                    tables.Add(reader.GetString(0));
            foreach (string table in tables)
                using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT COUNT(*) FROM \"" + table + "\""))
                {
                    reader.Read();
                    rows[table] = reader.GetInt64(0);
                }
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("PRAGMA user_version"))
            {
                reader.Read();
                rows["user_version"] = reader.GetInt64(0);
            }
            return rows;
        }

        [Fact]
        public void InitCreatesTheGameDatabaseOnceAndASecondInitChangesNothing()
        {
            string dir = GameFolder.Dir;
            Assert.True(File.Exists(Path.Combine(dir, "std.bin")));
            Dictionary<string, long> first = Snapshot();
            foreach (string table in new[] { "players", "settings", "jobs", "hangar", "aircrafts", "qualificationMarket", "airport" })
                Assert.Contains(table, first.Keys);
            Assert.Equal(38, first["user_version"]);
            Assert.True(first["qualificationMarket"] > 0);

            Database.Init();

            // No row and no schema step of the first Init is redone. (The base tables also hold
            // jobsFBO, which migration 17 drops: each later Init creates it again, empty.)
            Dictionary<string, long> second = Snapshot();
            // Only keys of the first snapshot are compared, so a table that the second Init
            // creates does not fail the test, but a key missing from the second snapshot throws.
            foreach (KeyValuePair<string, long> entry in first)
                Assert.Equal(entry, new KeyValuePair<string, long>(entry.Key, second[entry.Key]));
        }

        [Fact]
        public void DuplicatedPilotGetsItsOwnCopyOfTheCampaignProgress()
        {
            _ = GameFolder.Dir;
            Player original = Player.CreatePlayer("CampaignCopy", "LFPG", EGamePlayMode.Career, EMsfsVersion.Standard, "avatar_1", 0, 0);
            new Campaign { OwnerId = original.Id, CampaignID = 1, MissionID = 2, Achieved = true }.Add();

            // DuplicatePilot returns the copy's id; the original must still have its one campaign
            // row, so the copy's row is a new one.
            int copy = Player.DuplicatePilot(original.Id);

            Assert.True(Campaign.GetMissionCampaignStatus(copy, 1, 2));
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT COUNT(*) FROM campaign WHERE ownerid=" + original.Id))
            {
                reader.Read();
                Assert.Equal(1L, reader.GetInt64(0));
            }
        }

        [Fact]
        public void ATurbopropAirlinerForMoreThanEightyPassengersLoadsByIdAsAnAirliner()
        {
            _ = GameFolder.Dir;
            new Aircraft { Id = 941, Name = "Turboprop 100", Type = EAircraftType.Airliner, EngineType = EEngineType.TurboProp, Passengers = 100, MaxPayload = 20000 }.Add();

            Assert.Equal(EAircraftType.Airliner, new Aircraft(941).Type);
        }

        [Fact]
        public void AnAirlineLoadedByIdForNoActiveRowKeepsItsDefaults()
        {
            _ = GameFolder.Dir;

            // No row is found for this id, so the object keeps its default Id of 0.
            Assert.Equal(0, new Airline(98765).Id);
        }

        [Fact]
        public void AnOpenReaderKeepsTheGameConnectionFromOtherThreadsUntilItIsClosed()
        {
            _ = GameFolder.Dir;
            // Runs on a fresh thread, asks for the "GARLARIO" connection, releases it, and reports
            // whether it got one; Join waits for the answer. While the reader below is open it
            // gets none, and after the reader is disposed it does.
            Func<bool> otherThreadGetsIt = () =>
            {
                bool got = false;
                var thread = new Thread(() => { got = Database.SqliteConn.GetInstance().GetConnection("GARLARIO") != null; Database.SqliteConn.GetInstance().ReleaseConn("GARLARIO"); });
                thread.Start();
                thread.Join();
                return got;
            };

            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM players"))
                Assert.False(otherThreadGetsIt());
            Assert.True(otherThreadGetsIt());
        }
    }
}
