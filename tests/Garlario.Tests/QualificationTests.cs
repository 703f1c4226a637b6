using System.Data.SQLite;
using System.IO;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Jobs;
using Xunit;
using static System.FormattableString;

namespace Garlario.Tests
{
    /// <summary>
    /// A qualification test booked as the Qualifications panel books it (a test airport the panel's
    /// search generates, the test job on the qualification plane there, the pilot assigned to it),
    /// then flown through the real program: ApplicationController.SimconnectUpdate starts the
    /// scenarized MissionController, whose QualificationMission follows the recorded flight step
    /// by step and ends in ApplicationController.QualificationCompleted.
    /// </summary>
    public class QualificationTests
    {
        [Fact]
        public void TestFlownAsAskedGrantsTheQualificationAndTheRankItsXpReaches()
        {
            Player pilot = GameProgram.DefaultPilot("QualPilot", "LFPO");
            // Each step waits for the instructor's prompt to end: without sound the short flight
            // below needs no pauses.
            new Settings(pilot.Id) { SoundPack = ESoundPack.Off }.Save();
            new Aircraft(new WebAircraft { Id = 901, Name = "B-25C Mitchell", EngineNumber = 2, Qualification = "B", CruiseSpeed = 200, MaxPayload = 3000, Seat = 6, Cost = 2000000 }).Add();
            new Livery(new WebLivery { Id = 9010, Name = "B-25C Mitchell", AircraftId = 901 }).Add();
            pilot.Xp = 480;
            pilot.Save();
            QualificationLocation test = QualificationLocation.SearchQualificationLocations(2, "LFPO", EMsfsVersion.Standard, false)[0];
            Plane plane = Hangar.GetQualificationPlane(pilot.Id, test.LiveryId, test.Location);
            var job = new JobQualification(test, false);
            job.Create();
            plane.TakeJob(job.Id);
            pilot.ChangePlane(plane.Id);

            string csv = Path.Combine(GameFolder.Dir, "QualPilot.csv");
            using (var program = new GameProgram(csv))
            {
                Assert.NotNull(program.Info);
                // Parked, engines started, airborne above 1000 ft AGL, a U-turn, 3000 ft on that
                // heading, a full circle at one altitude, a touch and go, the final landing at the
                // test airport and the engines stopped.
                string at = Invariant($"{test.Latitude},{test.Longitude}");
                MissionControllerTests.Record(csv, MissionControllerTests.Held("B-25C Mitchell", new[]
                {
                    $"1,{at},1,0,0,1,0,0,0,1,1,1,1,0,TWR", $"1,{at},1,0,0,1,1,0,0,1,1,1,1,0,TWR", $"0,{at},0,1100,100,1,1,0,0,1,1,1,1,0,TWR",
                    $"0,{at},0,1100,100,1,1,0,0,1,1,1,1,3.1416,TWR", $"0,{at},0,3100,100,1,1,0,0,1,1,1,1,3.1416,TWR", $"0,{at},0,3100,100,1,1,0,0,1,1,1,1,0,TWR",
                    $"0,{at},0,3100,100,1,1,0,0,1,1,1,1,3.1416,TWR", $"0,{at},1,0,60,1,1,120,0,1,1,1,1,3.1416,TWR", $"0,{at},0,300,80,1,1,0,0,1,1,1,1,3.1416,TWR",
                    $"0,{at},1,0,60,1,1,100,0,1,1,1,1,3.1416,TWR", $"1,{at},1,0,0,1,0,0,0,1,1,1,1,3.1416,TWR",
                }));
                Assert.NotNull(program.WaitFor("logs/get/all", l => l.ToString().Contains("Qualification passed."), 90));
                // The test's XP reaches Second Officer, whose ranking window then stays open.
                Assert.NotNull(program.WaitFor("player/info", p => (string)p["Rank"] == "1", 30));
                using (var db = new SQLiteConnection("Data Source=" + Path.Combine(program.Folder, "std.bin")))
                {
                    db.Open();
                    var granted = new SQLiteCommand("SELECT success FROM playerQualifications WHERE ownerId=@owner AND qualificationMarketId=2", db);
                    granted.Parameters.AddWithValue("@owner", pilot.Id);
                    Assert.Equal(1L, granted.ExecuteScalar());
                }
            }
        }
    }
}
