using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Jobs;
using Xunit;

namespace Garlario.Tests
{
    /// <summary>
    /// A hired pilot flies a job through the program's own AI flight. The game database holds what
    /// the hired-pilots licence grants (a Company profile, AI pilot 1 hired at LFPG) and what the
    /// plane slider's fly button (PanelStaffPresenter.FlyAiPilotJobs) then writes for his plane's
    /// LFPG > LFPO job, launched an hour before the start: StartAiThread finds the flight landed,
    /// and EvaluateAiPilotFlight pays the job and writes the staff log row. His co-pilot, whose
    /// health was recovering, is free again at LFPO.
    /// </summary>
    public class AiPilotTests
    {
        [Fact]
        public void HiredPilotsFlightLandedWhileTheProgramWasClosedIsPaidAndLogged()
        {
            Player boss = GameProgram.DefaultPilot("AiBoss", "LFPG");
            boss.ProfilMode = EGamePlayMode.Company;
            boss.Save();
            DateTime launched = DateTime.Now.AddHours(-1);
            var hired = new StaffPilot { DateHiring = launched, DateLastUpdate = launched, OwnerId = boss.Id, PilotAIId = 1, Location = "LFPG", Health = 100, Status = EStaffPilotStatus.Flying, HealthDelay = true };
            hired.Add();
            var plane = new Plane(new Livery(9000)) { AirportIcao = "LFPG", Owner = boss.Id, Status = EPlaneStatus.Airborne };
            plane.Add();
            hired.ChangePlane(plane.Id);
            var copilot = new StaffPilot { DateHiring = launched, DateLastUpdate = launched, OwnerId = boss.Id, PilotAIId = 2, Location = "LFPG", Health = 50, Status = EStaffPilotStatus.Flying };
            copilot.Add();
            copilot.ChangeCoPilotPlane(plane.Id);
            Job job = new JobCargo(Airport.GetAirport("LFPG", false), new List<Airport> { Airport.GetAirport("LFPO", false) }, plane);
            job.Create();
            plane.TakeJob(job.Id);
            new AiPilotFlight { AircraftId = plane.Id, AiPilotId = hired.Id, JobId = job.Id, OwnerId = boss.Id, DateDeparture = launched, LastFlyStatusUpdate = launched,
                CurrentLat = job.DepartureLocation.Latitude, CurrentLon = job.DepartureLocation.Longitude, FlyStatus = EAiFlightStatus.Loading }.Create();

            using (var program = new GameProgram())
            {
                // The job's reward, less the fees at LFPO.
                Assert.NotNull(program.WaitFor("player/info", i => (long)i["Cash"] > boss.Cash, 60));
                using (var db = new SQLiteConnection("Data Source=" + Path.Combine(program.Folder, "std.bin")))
                {
                    db.Open();
                    using (var log = new SQLiteCommand("SELECT departure, destination, pay, info FROM aipilotflightlog", db).ExecuteReader())
                    {
                        Assert.True(log.Read());
                        Assert.Equal(("LFPG", "LFPO", (long)job.Reward), (log.GetString(0), log.GetString(1), log.GetInt64(2)));
                        Assert.Contains("Job Cargo: ", log.GetString(3));
                        Assert.False(log.Read());
                    }
                    Assert.Equal(0L, new SQLiteCommand("SELECT COUNT(*) FROM aipilotflight", db).ExecuteScalar());
                    using (var free = new SQLiteCommand("SELECT status, location FROM staffPilot WHERE id=" + copilot.Id, db).ExecuteReader())
                    {
                        Assert.True(free.Read());
                        Assert.Equal(((long)EStaffPilotStatus.Idle, "LFPO"), (free.GetInt64(0), free.GetString(1)));
                    }
                }
            }
        }

        /// <summary>
        /// A hired pilot worn out to 0 health lands his VIP job (bank and soft landing conditions)
        /// hard in an insured plane with 9 hull left: the conditions fail, so the job pays nothing
        /// and its log says Failed, and the broken plane waits for repair.
        /// </summary>
        [Fact]
        public void WornOutPilotsVipJobFailsUnpaid()
        {
            Player boss = GameProgram.DefaultPilot("AiVipBoss", "LFPG");
            boss.ProfilMode = EGamePlayMode.Company;
            boss.Save();
            DateTime launched = DateTime.Now.AddHours(-1);
            var hired = new StaffPilot { DateHiring = launched, DateLastUpdate = launched, OwnerId = boss.Id, PilotAIId = 1, Location = "LFPG", Health = 0, Status = EStaffPilotStatus.Flying, HealthDelay = true };
            hired.Add();
            var plane = new Plane(new Livery(9000)) { AirportIcao = "LFPG", Owner = boss.Id, Status = EPlaneStatus.Airborne, Insurance = true, StatusHull = 9 };
            plane.Add();
            hired.ChangePlane(plane.Id);
            Job job = new JobVIP(Airport.GetAirport("LFPG", false), new List<Airport> { Airport.GetAirport("LFPO", false) }, plane);
            job.Create();
            plane.TakeJob(job.Id);
            new AiPilotFlight { AircraftId = plane.Id, AiPilotId = hired.Id, JobId = job.Id, OwnerId = boss.Id, DateDeparture = launched, LastFlyStatusUpdate = launched,
                CurrentLat = job.DepartureLocation.Latitude, CurrentLon = job.DepartureLocation.Longitude, FlyStatus = EAiFlightStatus.Loading }.Create();

            using (var program = new GameProgram())
            {
                // Only the fees at LFPO.
                Assert.NotNull(program.WaitFor("player/info", i => (long)i["Cash"] < boss.Cash, 60));
                using (var db = new SQLiteConnection("Data Source=" + Path.Combine(program.Folder, "std.bin")))
                {
                    db.Open();
                    using (var log = new SQLiteCommand("SELECT status, pay FROM aipilotflightlog WHERE ownerId=" + boss.Id, db).ExecuteReader())
                    {
                        Assert.True(log.Read());
                        Assert.Equal(((long)EJobStatus.Failed, 0L), (log.GetInt64(0), log.GetInt64(1)));
                    }
                    Assert.Equal((long)EPlaneStatus.HS, new SQLiteCommand("SELECT status FROM hangar WHERE id=" + plane.Id, db).ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// The web services' stand-in started for 30 January, whose goal is AIDistance400 ("Launch a
        /// pilot on a 400 nm job"): the hired pilot's 407 nm LFMN > LFOB job, landed while the
        /// program was closed, completes it and is paid twice.
        /// </summary>
        [Fact]
        public void HiredPilotsLongJobCompletesTheDailyGoal()
        {
            Player boss = GameProgram.DefaultPilot("AiGoalBoss", "LFMN");
            boss.ProfilMode = EGamePlayMode.Company;
            boss.Save();
            DateTime launched = DateTime.Now.AddHours(-5);
            var hired = new StaffPilot { DateHiring = launched, DateLastUpdate = launched, OwnerId = boss.Id, PilotAIId = 1, Location = "LFMN", Health = 100, Status = EStaffPilotStatus.Flying, HealthDelay = true };
            hired.Add();
            var plane = new Plane(new Livery(9000)) { AirportIcao = "LFMN", Owner = boss.Id, Status = EPlaneStatus.Airborne };
            plane.Add();
            hired.ChangePlane(plane.Id);
            Job job = new JobCargo(Airport.GetAirport("LFMN", false), new List<Airport> { Airport.GetAirport("LFOB", false) }, plane);
            job.Create();
            plane.TakeJob(job.Id);
            new AiPilotFlight { AircraftId = plane.Id, AiPilotId = hired.Id, JobId = job.Id, OwnerId = boss.Id, DateDeparture = launched, LastFlyStatusUpdate = launched,
                CurrentLat = job.DepartureLocation.Latitude, CurrentLon = job.DepartureLocation.Longitude, FlyStatus = EAiFlightStatus.Loading }.Create();

            string stub = Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/catalog/catalog.py");
            using (Process server = Process.Start(new ProcessStartInfo("python3", stub + " 18093 2025-01-30") { UseShellExecute = false }))
            {
                Environment.SetEnvironmentVariable("GARLARIO_CATALOG_URL", "http://127.0.0.1:18093");
                try
                {
                    using (var program = new GameProgram())
                    {
                        // The reward (or its smooth landing bonus) and the goal's reward again, less the fees at LFOB.
                        Assert.NotNull(program.WaitFor("player/info", i => (long)i["Cash"] > boss.Cash + job.Reward * 3 / 2, 60));
                    }
                }
                finally
                {
                    Environment.SetEnvironmentVariable("GARLARIO_CATALOG_URL", null);
                    server.Kill();
                }
            }
        }

        /// <summary>Two trips of one owner in the log: one is read, saved and removed by its own id.</summary>
        [Fact]
        public void OneFlightLogIsReadSavedAndRemovedAlone()
        {
            _ = GameFolder.Dir;
            const int owner = 4040;
            try
            {
                new AiPilotFlightLog { Status = EJobStatus.InProgress, Departure = "LFPG", Arrival = "LFPO", OwnerId = owner, DateDeparture = DateTime.Now }.Create();
                new AiPilotFlightLog { Status = EJobStatus.InProgress, Departure = "LFPO", Arrival = "LFPG", OwnerId = owner, DateDeparture = DateTime.Now.AddMinutes(1) }.Create();
                List<AiPilotFlightLog> logs = AiPilotFlightLog.GetAllPilotLogs(owner);
                var first = new AiPilotFlightLog(logs[1].Id);
                Assert.Equal("LFPO", first.Arrival);
                first.Status = EJobStatus.Success;
                first.Save();
                Assert.Equal((EJobStatus.Success, EJobStatus.InProgress), (AiPilotFlightLog.GetPilotLog(logs[1].Id).Status, AiPilotFlightLog.GetPilotLog(logs[0].Id).Status));
                logs[0].Remove();
                Assert.Equal(logs[1].Id, Assert.Single(AiPilotFlightLog.GetAllPilotLogs(owner)).Id);
            }
            finally
            {
                AiPilotFlightLog.DeleteAllByOwnerId(owner);
            }
        }

        [Fact]
        public void StaffLogEntryIsLoadedAndRemovedByItsOwnId()
        {
            _ = GameFolder.Dir;
            Player boss = Player.CreatePlayer("LogBoss", "LFPG", EGamePlayMode.Company, EMsfsVersion.Standard, "avatar_1", 0, 0);
            new StaffManagerLog(DateTime.Now.AddMinutes(-1), EBonusManager.BonusFuel, 1, "older", boss.Id).Create();
            new StaffManagerLog(DateTime.Now, EBonusManager.BonusRepair, 1, "newer", boss.Id).Create();
            new StaffFALog(DateTime.Now.AddMinutes(-1), EBonusFA.FAReputation, 1, "older", boss.Id).Create();
            new StaffFALog(DateTime.Now, EBonusFA.FAReputation, 1, "newer", boss.Id).Create();

            StaffManagerLog managerLog = new StaffManagerLog(StaffManagerLog.GetAllManagerLogs(boss.Id)[0].Id);
            Assert.Equal("newer", managerLog.Description);
            managerLog.Remove();
            Assert.Equal(new[] { "older" }, StaffManagerLog.GetAllManagerLogs(boss.Id).ConvertAll(l => l.Description));

            StaffFALog faLog = new StaffFALog(StaffFALog.GetAllFALogs(boss.Id)[0].Id);
            Assert.Equal("newer", faLog.Description);
            faLog.Remove();
            Assert.Equal(new[] { "older" }, StaffFALog.GetAllFALogs(boss.Id).ConvertAll(l => l.Description));
        }
    }
}
