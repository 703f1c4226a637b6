using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Jobs;
using Garlario.Core.Util;
using Xunit;

namespace Garlario.Tests
{
    /// <summary>
    /// A job (LFPG to LFPO) flown through the real program: the default pilot's plane waits
    /// at LFPG, the job is taken through the local API as the program takes it, then the SimConnect
    /// stand-in replays a recorded flight. The program's timer asks for a sample every 300 ms, and
    /// ApplicationController.SimconnectUpdate matches the aircraft by its title and starts the
    /// MissionController, which the later samples drive through its states.
    /// </summary>
    public class MissionControllerTests
    {
        private const string Header = "TITLE,BRAKE PARKING POSITION,PLANE LATITUDE,PLANE LONGITUDE,SIM ON GROUND,PLANE ALT ABOVE GROUND,AIRSPEED INDICATED,"
            + "NUMBER OF ENGINES,ENG COMBUSTION:1,PLANE TOUCHDOWN NORMAL VELOCITY,CRASH SEQUENCE,REALISM CRASH DETECTION,SIMULATION RATE,LIGHT LANDING,LIGHT BEACON,"
            + "PLANE HEADING DEGREES TRUE,COM ACTIVE FREQ IDENT";
        // Parked at LFPG with the parking brake set while the crew speaks and the job is loaded, engine
        // started, then airborne towards LFPO.
        private static readonly string[] takeoff = Enumerable.Repeat("1,49.0097,2.5479,1,0,0,1,0,0,0", 20)
            .Concat(Enumerable.Repeat("1,49.0097,2.5479,1,0,0,1,1,0,0", 5))
            .Concat(new[] { "0,48.9500,2.5000,0,1500,110,1,1,0,0", "0,48.8500,2.4400,0,1500,110,1,1,0,0" }).ToArray();
        // A good landing at LFPO, then parked with the engine off.
        private static readonly string[] landing = { "0,48.7233,2.3794,1,0,60,1,1,120,0", "1,48.7233,2.3794,1,0,0,1,0,0,0" };

        /// <summary>
        /// Starts the program for a new default pilot at LFPG, with the sound pack a new pilot gets,
        /// holding one taken job (cargo, or passengers), then replays the samples (each held for three
        /// requests): the program and the cash before the flight.
        /// </summary>
        private static (GameProgram, long) fly(string pilotName, bool passengers, params string[] samples)
        {
            return fly(pilotName, "LFPG", ERank.Cadet, pilot =>
            {
                Airport departure = Airport.GetAirport("LFPG", false);
                var arrivals = new List<Airport> { Airport.GetAirport("LFPO", false) };
                return passengers ? new JobPassenger(departure, arrivals, pilot.Plane) : new JobCargo(departure, arrivals, pilot.Plane);
            }, job => Held("Cessna 152 Asobo", samples.Select(s => s + ",1,1,1,1")));
        }

        /// <summary>
        /// Starts the program for a new default pilot of that rank at icao, holding the job that
        /// makeJob gives him, taken through the local API, then replays the rows that flight records
        /// for that job: the program and the cash before the flight.
        /// </summary>
        internal static (GameProgram, long) fly(string pilotName, string icao, ERank rank, Func<Player, Job> makeJob, Func<Job, IEnumerable<string>> flight)
        {
            Player pilot = GameProgram.DefaultPilot(pilotName, icao);
            pilot.Rank = rank;
            pilot.Xp = GameBalance.GetStartingXpForRank(rank);
            pilot.Save();
            Job job = makeJob(pilot);
            job.Create();

            // The replay file appears only once the job is taken: until then no simulator answers.
            string csv = Path.Combine(GameFolder.Dir, pilotName + ".csv");
            var program = new GameProgram(csv);
            Assert.NotNull(program.Info);
            Assert.Equal("{\"success\":\"true\"}", program.Get("jobs/take?id=" + job.Id).ToString(Newtonsoft.Json.Formatting.None));
            Assert.Single(program.Get("aircraft/jobs/get"));
            Record(csv, flight(job));
            return (program, (long)program.Info["Cash"]);
        }

        /// <summary>The recorded flight: Header, then one row (Header's values) a request.</summary>
        internal static void Record(string csv, IEnumerable<string> rows) => File.WriteAllLines(csv, new[] { Header }.Concat(rows));

        /// <summary>The rows of an aircraft titled title: each sample (Header's values after TITLE) held for three requests.</summary>
        internal static IEnumerable<string> Held(string title, IEnumerable<string> samples) => samples.SelectMany(s => Enumerable.Repeat(title + "," + s, 3));

        /// <summary>A cargo job, or a passenger job whose passengers board first, paid on a good landing.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void GoodLandingAtArrivalThenEngineOffPaysTheJob(bool passengers)
        {
            (GameProgram program, long cash) = fly(passengers ? "PaxPilot" : "CargoPilot", passengers, takeoff.Concat(landing).ToArray());
            using (program)
            {
                Assert.NotNull(program.WaitFor("logs/get/all", l => l.ToString().Contains("Payment for mission LFPG > LFPO"), 60));
                Assert.NotNull(program.WaitFor("player/info", i => (long)i["Cash"] > cash, 30));
                Assert.NotNull(program.WaitFor("aircraft/jobs/get", j => !j.HasValues, 30));
            }
        }

        /// <summary>
        /// The day's goal comes from the game's web services, here their stand-in started for
        /// 2 January, whose goal is FPS100 ("Land with an FPM &lt; 100"): the landing at -60 fpm
        /// completes it and pays its $5000 on top of the job.
        /// </summary>
        [Fact]
        public void SoftLandingCompletesTheDailyGoal()
        {
            string stub = Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/catalog/catalog.py");
            using (Process server = Process.Start(new ProcessStartInfo("python3", stub + " 18091 2025-01-02") { UseShellExecute = false }))
            {
                Environment.SetEnvironmentVariable("GARLARIO_CATALOG_URL", "http://127.0.0.1:18091");
                try
                {
                    (GameProgram program, long cash) = fly("GoalPilot", false, takeoff.Concat(new[] { "0,48.7233,2.3794,1,0,60,1,1,60,0", "1,48.7233,2.3794,1,0,0,1,0,0,0" }).ToArray());
                    using (program)
                    {
                        Assert.NotNull(program.WaitFor("logs/get/all", l => l.ToString().Contains("Daily goal success: Land with an FPM < 100 => $5000"), 60));
                        Assert.NotNull(program.WaitFor("player/info", i => (long)i["Cash"] >= cash + 5000, 30));
                    }
                }
                finally
                {
                    Environment.SetEnvironmentVariable("GARLARIO_CATALOG_URL", null);
                    server.Kill();
                }
            }
        }

        [Fact]
        public void CrashInFlightFailsTheJob()
        {
            (GameProgram program, long cash) = fly("CrashPilot", false, takeoff.Concat(new[] { "0,48.8000,2.4000,0,200,110,1,1,0,1" }).ToArray());
            using (program)
            {
                Assert.NotNull(program.WaitFor("logs/get/all", l => l.ToString().Contains("Crashed: reputation"), 60));
                Assert.DoesNotContain("Payment for mission", program.Get("logs/get/all").ToString());
                Assert.Empty(program.Get("aircraft/jobs/get"));
                Assert.Equal(cash, (long)program.Get("player/info")["Cash"]);
            }
        }

        /// <summary>An overspeed flagged past its grace wears the hull, a hundredth a second, when it ends.</summary>
        [Fact]
        public void OverspeedPastItsGraceWearsTheHullWhenItEnds()
        {
            var monitor = new FlightMonitor { OverspeedGraceSeconds = 1 };
            var plane = new Plane { StatusHull = 100 };
            var overspeed = new Garlario.Core.Data.SimconnectData { Overspeed = 1 };
            monitor.Evaluate(overspeed, plane, EMissionStatus.InFlight);
            System.Threading.Thread.Sleep(1600);
            Assert.Contains(EFlightMonitorElement.Overspeed, monitor.Evaluate(overspeed, plane, EMissionStatus.InFlight));
            monitor.Evaluate(new Garlario.Core.Data.SimconnectData(), plane, EMissionStatus.InFlight);
            Assert.Equal(99.98, plane.StatusHull, 6);
        }
    }
}
