using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Jobs;
using Garlario.Presentation;
using Garlario.Util;
using Moq;
using Xunit;

namespace Garlario.Tests
{
    /// <summary>
    /// A freelance cargo job (LFPG to LFPO) flown through MissionController. The sim data comes as the
    /// program gets it: SimconnectManager on the SimConnect stand-in replaying a recorded flight, each
    /// sample handed to SimconnectUpdate, which updates the plane and evaluates the mission as
    /// ApplicationController.SimconnectUpdate does. The application side is a mock: the real
    /// ApplicationController needs the whole main window.
    /// </summary>
    public class MissionControllerTests
    {
        private const string Header = "TITLE,PLANE LATITUDE,PLANE LONGITUDE,SIM ON GROUND,PLANE ALT ABOVE GROUND,AIRSPEED INDICATED,"
            + "NUMBER OF ENGINES,ENG COMBUSTION:1,PLANE TOUCHDOWN NORMAL VELOCITY,CRASH SEQUENCE,REALISM CRASH DETECTION,SIMULATION RATE,LIGHT LANDING,LIGHT BEACON";
        // Parked at LFPG, engine started, then airborne towards LFPO.
        private static readonly string[] takeoff =
        {
            "Test,49.0097,2.5479,1,0,0,1,0,0,0,1,1,1,1",
            "Test,49.0097,2.5479,1,0,0,1,0,0,0,1,1,1,1",
            "Test,49.0097,2.5479,1,0,0,1,1,0,0,1,1,1,1",
            "Test,49.0097,2.5479,1,0,0,1,1,0,0,1,1,1,1",
            "Test,48.9500,2.5000,0,1500,110,1,1,0,0,1,1,1,1",
            "Test,48.8500,2.4400,0,1500,110,1,1,0,0,1,1,1,1",
        };

        private readonly Mock<IApplicationController> app = new Mock<IApplicationController>();
        private readonly Plane plane;
        private readonly Job job;
        private readonly MissionController controller;

        public MissionControllerTests()
        {
            _ = GameFolder.Dir;
            Airport departure = Airport.GetAirport("LFPG", false);
            app.Setup(a => a.GetSettings()).Returns(new Settings());
            app.Setup(a => a.GetPlayer()).Returns(new Player("Pilot", EMsfsVersion.Standard, "LFPG", "avatar_1", EGamePlayMode.Career, 0, 0) { Plane = new Plane() });
            // As ApplicationController.StartFreelanceJob builds the plane and the controller.
            plane = new Plane { Id = -1, Source = EPlaneSourceType.freelance, AirportIcao = departure.Ident, StatusEngine = 100, StatusHull = 100, Fuel = 300,
                Model = new Aircraft { Name = "Test", Qualification = "B", CruiseSpeed = 120, Range = 600, MaxPayload = 900, MaxTakeoffWeight = 2500, FuelCapacity = 300, EngineType = EEngineType.Prop } };
            job = new JobCargo(departure, new List<Airport> { Airport.GetAirport("LFPO", false) }, plane, true);
            controller = new MissionController(app.Object, plane, job, true);
            app.Setup(a => a.SimconnectUpdate(It.IsAny<SimconnectData>())).Callback<SimconnectData>(sc =>
            {
                plane.Update(sc);
                controller.Evaluate(sc, plane);
            });
        }

        /// <summary>Replays the rows as the program's timer does: one request, then the messages received.</summary>
        private void fly(IEnumerable<string> rows)
        {
            string csv = Path.Combine(GameFolder.Dir, "flight.csv");
            File.WriteAllLines(csv, new[] { Header }.Concat(rows));
            Environment.SetEnvironmentVariable("GARLARIO_SIMCONNECT_REPLAY", csv);
            var manager = new SimconnectManager { AppController = app.Object };
            manager.Init(IntPtr.Zero, new System.Windows.Forms.Timer());
            for (int i = 0; i < 12; i++)
            {
                manager.Request();
                manager.ReceiveMessage();
            }
            manager.CloseConnection();
        }

        [Fact]
        public void GoodLandingAtArrivalCompletesTheJobForPayment()
        {
            fly(takeoff.Concat(new[] { "Test,48.7233,2.3794,1,0,60,1,1,120,0,1,1,1,1", "Test,48.7233,2.3794,1,0,0,1,0,0,0,1,1,1,1" }));

            // Landed at the job's arrival and engine stopped: the job goes to CompleteMissions, which pays it.
            app.Verify(a => a.CompleteMissions(It.Is<List<Job>>(jobs => jobs.Contains(job)), It.Is<FlightLog>(log => !log.Crash), It.IsAny<bool>(), It.IsAny<EEventsType>(), plane), Times.Once());
            app.Verify(a => a.EndFreelanceJob(It.IsAny<EJobStatus>()), Times.Never());
        }

        [Fact]
        public void CrashInFlightFailsTheJob()
        {
            fly(takeoff.Concat(new[] { "Test,48.8000,2.4000,0,200,110,1,1,0,1,1,1,1,1" }));

            Assert.Equal(EMissionStatus.Crash, controller.Mission.Status);
            app.Verify(a => a.EndFreelanceJob(EJobStatus.Crashed), Times.AtLeastOnce());
            app.Verify(a => a.CompleteMissions(It.IsAny<List<Job>>(), It.IsAny<FlightLog>(), It.IsAny<bool>(), It.IsAny<EEventsType>(), It.IsAny<Plane>()), Times.Never());
        }
    }
}
