/*
 * Exercises the job model against the shared game database: jobs are generated, created, reloaded,
 * queried by airport, expired and removed, and the passenger counts of two job kinds are checked.
 * Each test first touches GameFolder.Dir so that the working directory, random source and
 * databases are ready before any model call. The database is shared across tests, so the tests
 * pick their own owner ids, pilot names and airports to find their rows.
 */
using System.Collections.Generic;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Jobs;
using Garlario.Core.Util;
using Xunit;

namespace Garlario.Tests
{
    public class JobTests
    {
        // A small piston single, flown by the player whose current plane is this (unsaved) id 0.
        private static Plane cessna()
        {
            // A player is created before the plane is built, so each test that calls this adds one
            // more JobTester row to the shared database.
            Player.CreatePlayer("JobTester", "", EGamePlayMode.Career, EMsfsVersion.Standard, "avatar_1", 0, 0);
            return new Plane
            {
                Model = new Aircraft { Type = EAircraftType.General, Qualification = "A", MaxPayload = 900, Passengers = 3, Range = 600, CruiseSpeed = 120 },
                Livery = new Livery()
            };
        }

        [Fact]
        public void GeneratedCargoJobsArriveWithinTheAskedRangeAndLoadBackAsSaved()
        {
            _ = GameFolder.Dir;
            Plane plane = cessna();
            Airport departure = Airport.GetAirport("LFPG", false);

            // The 5 and 300 are the bounds the loop below checks every arrival against, in
            // nautical miles; the empty list means no existing jobs are passed in, and Result
            // blocks until generation ends.
            List<Job> jobs = Job.GenerateJobs(EJobType.Cargo, 5, 300, departure, plane, ERank.Cadet, new Settings(), new List<Job>()).Result;

            Assert.NotEmpty(jobs);
            foreach (Job generated in jobs)
            {
                Assert.IsType<JobCargo>(generated);
                Assert.Equal(departure.Ident, generated.Departure);
                // The distance is recomputed from the two airports' locations rather than read
                // from the job, so a wrong stored Distance could not hide a wrong arrival.
                double distance = Geolocation.GetDistanceInNM(departure.Location, Airport.GetAirport(generated.Arrival, false).Location);
                Assert.InRange(distance, 5, 300);
            }

            Job job = jobs[0];
            job.Create();
            // Reloading by Guid must give back the Id that Create assigned, which the next assert
            // compares.
            Job loaded = Job.GetJob(job.Guid);
            Assert.IsType<JobCargo>(loaded);
            Assert.Equal(job.Id, loaded.Id);
            // Each named property is read through Job's own PropertyInfo from both objects and
            // compared with object equality, so a value lost on saving shows up under its name.
            foreach (var property in new[] { "Departure", "Arrival", "Distance", "Type", "Pax", "Weight", "GoodId", "Reward", "AirportName", "Available", "Rank", "Xp", "Heading", "Stackable", "AircraftType", "Request" })
                Assert.Equal(typeof(Job).GetProperty(property).GetValue(job), typeof(Job).GetProperty(property).GetValue(loaded));
            // Expiration is compared only down to the second, so precision lost in storage does
            // not fail the test.
            Assert.Equal(job.Expiration.ToString("yyyyMMddHHmmss"), loaded.Expiration.ToString("yyyyMMddHHmmss"));
            Assert.Equal(job.ArrivalLocation.Latitude, loaded.ArrivalLocation.Latitude, 6);
            Assert.Equal(job.Consignes, loaded.Consignes);
            Assert.Contains(Job.GetJobsAtAirport(departure.Ident, 5, 300, EAircraftType.General, EJobType.Cargo), j => j.Guid == job.Guid);

            loaded.Remove();
            // This lookup is by Id while the earlier one was by Guid, so both ways of finding a
            // job are exercised.
            Assert.Null(Job.GetJob(job.Id));
        }

        [Fact]
        public void ConsignesAndOwnerSurviveTheRoundTripAndExpiredJobsAreRemovedUnlessTaken()
        {
            _ = GameFolder.Dir;
            // AirlineId -1 is the only owner-related value set here, and the test expects the job
            // to load with OwnerType Shared; both jobs expired an hour ago.
            var shared = new Job { Type = EJobType.Vip, Departure = "ZZZZ", Arrival = "YYYY", AirlineId = -1, Available = true,
                Consignes = new List<EConsigne> { EConsigne.Soft, EConsigne.Bank }, Expiration = System.DateTime.Now.AddHours(-1) };
            shared.Create();
            var taken = new Job { Type = EJobType.Cargo, Departure = "ZZZZ", Arrival = "YYYY", Available = true, Expiration = System.DateTime.Now.AddHours(-1) };
            taken.Create();
            // Plane 777 takes the second job, which is what lets it survive RemoveExpiredJobs
            // below.
            new Plane { Id = 777 }.TakeJob(taken.Id);

            Job loaded = Job.GetJob(shared.Id);
            // Stored as a bit set: they load back in the enum's order.
            Assert.Equal(new List<EConsigne> { EConsigne.Soft, EConsigne.Bank }, loaded.Consignes);
            Assert.Equal(ESourceType.Shared, loaded.OwnerType);

            Job.RemoveExpiredJobs();
            Assert.Null(Job.GetJob(shared.Guid));
            Assert.NotNull(Job.GetJob(taken.Guid));
        }

        [Fact]
        public void ParachuteJobForAPlaneWhoseOnlySeatGoesToTheCoPilotStillCarriesOneJumper()
        {
            _ = GameFolder.Dir;
            Plane plane = cessna();
            // A take-off weight of 12500 lbs needs a co-pilot, who takes the only seat.
            plane.Model.Passengers = 1;
            plane.Model.MaxTakeoffWeight = 12500;

            Assert.Equal(1, new JobParachutist(Airport.GetAirport("LFPN", false), plane, 10, 50).Pax);
        }

        [Fact]
        public void MostFlownMissionIsTheTypeWithTheMostLoggedJobs()
        {
            _ = GameFolder.Dir;
            // Owner 4242 keeps these three logs apart from any others in the shared database: two
            // Cargo against one Vip, so Cargo wins 2 to 1.
            foreach (EJobType type in new[] { EJobType.Vip, EJobType.Cargo, EJobType.Cargo })
                new JobLog(new Job { Type = type, Arrival = "LFPO" }) { Owner = 4242, Status = EJobStatus.Success }.Add();

            Assert.Equal(EJobType.Cargo, JobLog.GetMostFlownMission(4242));
        }

        [Fact]
        public void RegionalAirlineJobTakesItsPassengersFromTheSavedDeluxeStockOnce()
        {
            _ = GameFolder.Dir;
            Plane plane = cessna();
            var fbo = new FBO { ICAO = "LFPO", DeluxeAirline = 20, LastPay = System.DateTime.Now };
            fbo.Create();

            // Nine passengers for a plane of at most nine seats.
            new JobRegionalAirline(fbo, Airport.GetAirport("LFPO", false), Airport.GetAirport("LFPG", false), 0, plane);
            // Reloaded from the database, the stock shows the saved change: 20 deluxe passengers
            // minus the 9 the job took gives 11, so they were taken once and not twice.
            Assert.Equal(11, FBO.GetFBO(fbo.Id, false).DeluxeAirline);
        }
    }
}
