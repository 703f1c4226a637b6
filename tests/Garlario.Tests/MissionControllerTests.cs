using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Jobs;
using Garlario.Core.Util;
using Garlario.Presentation;
using Moq;
using Xunit;

namespace Garlario.Tests
{
    /// <summary>
    /// A freelance cargo job flown through MissionController, fed sample by sample as
    /// ApplicationController.SimconnectUpdate does (plane.Update, then Evaluate). The application
    /// side is a mock: the real ApplicationController needs the whole main window.
    /// </summary>
    public class MissionControllerTests
    {
        private readonly Mock<IApplicationController> app = new Mock<IApplicationController>();
        private readonly Plane plane;
        private readonly Job job;
        private readonly Airport departure, arrival;
        private readonly MissionController controller;

        public MissionControllerTests()
        {
            string unused = GameFolder.Dir;
            Rng.Init();
            List<string> idents = new List<string>();
            using (SQLiteDataReader reader = Database.GetNavdataReader("SELECT ident FROM airport WHERE num_runway_hard > 0 LIMIT 2"))
                while (reader.Read()) idents.Add(reader.GetString(0));
            departure = Airport.GetAirport(idents[0], false);
            arrival = Airport.GetAirport(idents[1], false);

            app.Setup(a => a.GetSettings()).Returns(new Settings());
            plane = new Plane { Id = -1, Source = EPlaneSourceType.Freelance, AirportIcao = departure.Ident, StatusEngine = 100, StatusHull = 100,
                Model = new Aircraft { Name = "Test", Qualification = "B", CruiseSpeed = 120, Range = 600, MaxPayload = 900, MaxTakeoffWeight = 2500, EngineType = EEngineType.Piston } };
            job = new JobCargo(departure, new List<Airport> { arrival }, plane, true);
            controller = new MissionController(app.Object, plane, job, true);
        }

        private void feed(Location at, double onGround, double altAgl, double engineOn, double touchdown = 0, double crash = 0)
        {
            SimconnectData sc = new SimconnectData { Title = "Test", Latitude = at.Latitude, Longitude = at.Longitude, OnGround = onGround, AltAgl = altAgl,
                Airspeed = onGround > 0 ? 0 : 110, EngineNumber = 1, Engine1On = engineOn, Touchdown = touchdown, Crash = crash, CrashDetection = 1, Simrate = 1, LandingLight = 1, BeaconLight = 1 };
            plane.Update(sc);
            controller.Evaluate(sc, plane);
        }

        private void flyToCruise()
        {
            for (int i = 0; i < 3; i++) feed(departure.Location, 1, 0, 0);
            for (int i = 0; i < 3; i++) feed(departure.Location, 1, 0, 1);
            Location middle = new Location((departure.Location.Latitude + arrival.Location.Latitude) / 2, (departure.Location.Longitude + arrival.Location.Longitude) / 2);
            for (int i = 0; i < 3; i++) feed(middle, 0, 3000, 1);
        }

        [Fact]
        public void GoodLandingAtArrivalCompletesTheJobForPayment()
        {
            flyToCruise();
            feed(arrival.Location, 1, 0, 1, touchdown: 120);
            for (int i = 0; i < 5; i++) feed(arrival.Location, 1, 0, 0);

            Assert.Equal(0, (int)job.GetChild().Evaluate(arrival.Ident)); // 0: the job succeeded at its arrival
            app.Verify(a => a.CompleteMissions(It.Is<List<Job>>(jobs => jobs.Contains(job)), It.Is<FlightLog>(log => !log.Crash && log.LandingFPM == -120),
                It.IsAny<bool>(), It.IsAny<EEventsType>(), plane), Times.Once());
            app.Verify(a => a.EndFreelanceJob(EJobStatus.CanceledOrCrashed), Times.Never());
        }

        [Fact]
        public void CrashInFlightFailsTheJob()
        {
            flyToCruise();
            feed(arrival.Location, 0, 200, 1, crash: 1);

            Assert.Equal(EMissionStatus.Crashed, controller.Mission.Status);
            app.Verify(a => a.EndFreelanceJob(EJobStatus.CanceledOrCrashed), Times.AtLeastOnce());
            app.Verify(a => a.CompleteMissions(It.IsAny<List<Job>>(), It.IsAny<FlightLog>(), It.IsAny<bool>(), It.IsAny<EEventsType>(), It.IsAny<Plane>()), Times.Never());
        }
    }
}
