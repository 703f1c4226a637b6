/*
 * These tests drive main-window panels through their presenters against a shared Moq
 * `IApplicationController`, with the game database holding each pilot's state. Most tests create a
 * real panel and show it with `ViewTests.Show`. They then reach its private controls by field name
 * through `Dialogs` and check control text or visibility, or the calls made on the mock. Tests
 * that need no display mock the panel interface instead, call one presenter method directly and
 * read the database afterwards.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Jobs;
using Garlario.Presentation;
using Garlario.ui.components.Briefing;
using Garlario.ui.panels;
using Moq;
using Xunit;

namespace Garlario.Tests
{
    /// <summary>
    /// A panel of the main window joined to its presenter as ApplicationController does, the
    /// application side mocked, for a pilot whose state is set in the game database. Needs a
    /// display: run under xvfb-run.
    /// </summary>
    public class PresenterTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test starts with a
        /// fresh mock whose setups and recorded calls don't carry into other tests.
        /// </summary>
        private readonly Mock<IApplicationController> app = new Mock<IApplicationController>();

        /// <summary>
        /// Creates the default pilot at the given airport. It stubs `GetPlayer` and `GetSettings`
        /// on the mock, so any presenter asking the application for either gets this player and a
        /// new `Settings`. The player is returned for further setup.
        /// </summary>
        private Player pilot(string name, string icao)
        {
            Player player = GameProgram.DefaultPilot(name, icao);
            app.Setup(a => a.GetPlayer()).Returns(player);
            app.Setup(a => a.GetSettings()).Returns(new Settings());
            return player;
        }

        [Fact]
        public void CampaignJobOnThePlaneIsBriefedWithItsZoneAsArrival()
        {
            Player player = pilot("CampaignPilot", "RKSI");
            Job job = new JobC1M1(false);
            job.Create();
            // The job must be on the pilot's plane for the briefing built from that plane to
            // include it.
            player.Plane.TakeJob(job.Id);

            BrieflingPanel view = new BrieflingPanel();
            PanelBriefingPresenter presenter = new PanelBriefingPresenter(view, app.Object);
            using (ViewTests.Show(view))
            {
                presenter.Update(player.Plane);
                // The arrival is read from the nested briefing control's `ArrivalLabel`. The
                // panel's own `arrivalLabel` is expected to stay hidden.
                Assert.Equal("Landing Zone", Dialogs.Field<Label>(Dialogs.Field<Briefing_brief>(view, "briefing_brief1"), "ArrivalLabel").Text);
                Assert.False(Dialogs.Field<Label>(view, "arrivalLabel").Visible);
            }
        }

        [Fact]
        public void SoldPlaneIsLeftWithNoPilot()
        {
            Player player = pilot("SellerPilot", "LFPO");
            // The hangar presenter sells whatever plane `GetCurrentPlane` returns, here the
            // pilot's own.
            app.Setup(a => a.GetCurrentPlane()).Returns(player.Plane);

            HangarPanel view = new HangarPanel();
            // The presenter isn't kept. The click below still reaches it through the view it was
            // built with.
            new PanelHangarPresenter(view, app.Object);
            using (ViewTests.Show(view))
                Dialogs.Answer("OKButton", () => Dialogs.Click(Dialogs.Field<PictureBox>(view, "SellPlanePictureBox")));
            // After the sale the plane's crew is reset: an `Empty` crew type and pilot id 0.
            app.Verify(a => a.ChangePlanePilot(player.Plane.Id, ECrewType.Empty, 0));
        }

        [Fact]
        public void LineAddedBetweenTwoRentedHubsIsSavedShownAndRefreshesTheJobs()
        {
            Player player = pilot("HubPilot", "LFPG");
            new Airline("Hub Air", "airline_logo_1", player.Id);
            int airlineId = player.GetAirline().Id;
            // Both airports get an FBO rented by the new airline, so a line between them links two
            // of its hubs.
            new FBO { ICAO = "LFPO", AirlineID = airlineId, LastPay = DateTime.Now }.Create();
            new FBO { ICAO = "LFPG", AirlineID = airlineId, LastPay = DateTime.Now }.Create();
            // The hub is read back from the database so that its lines can be queried after the
            // test.
            FBO hub = FBO.GetFBO("LFPG", airlineId, false);
            app.Setup(a => a.GetCurrentFBO()).Returns(hub);
            app.Setup(a => a.GetCurrentPlane()).Returns(player.Plane);

            AirlinePanel view = new AirlinePanel();
            PanelAirlinePresenter presenter = new PanelAirlinePresenter(view, app.Object);
            app.Setup(a => a.GetInformationBoxList()).Returns(new List<InformationBox>());
            // As ApplicationController.FBOChanged shows the hub's lines.
            app.Setup(a => a.FBOChanged(It.IsAny<FBO>())).Callback<FBO>(presenter.ShowFBOLines);
            using (ViewTests.Show(view))
            {
                presenter.Run();
                // Add, type the arrival ICAO, then validate: the same order a user follows to
                // open, fill and save the line form.
                Dialogs.Click(Dialogs.Field<PictureBox>(view, "addLinePictureBox"));
                Dialogs.Field<TextBox>(view, "fboArrivalTextBox").Text = "LFPO";
                Dialogs.Click(Dialogs.Field<PictureBox>(view, "validatePictureBox"));
                // The hub's first line, in the lines grid that was bound while empty.
                Assert.Equal(" Arr: LFPO", Dialogs.Field<DataGridView>(view, "linesDatagridview").Rows[0].Cells[2].Value);
            }
            // Exactly one line is stored for the hub, with arrival `LFPO` and Cargo as its mission
            // type.
            FBOLine line = Assert.Single(hub.GetLines());
            Assert.Equal(("LFPO", EJobType.Cargo), (line.Arrival, line.MissionType));
            // Saving a line also makes the controller regenerate the jobs offered at the hub for
            // the current plane.
            app.Verify(a => a.GetJobsFBO(player.Plane));
        }

        /// <summary>The Career panel opens on "All", which reaches a flight of two months ago.</summary>
        [Fact]
        public void CareerAllPeriodShowsAnOldFlight()
        {
            Player player = pilot("AllPilot", "LFPO");
            // The flight is dated 60 days back, so it falls outside short periods but inside
            // "All". A `FlyTime` of 90 is shown as 01h30, and a `FlyDistance` of 12 as "12 nm".
            new FlightLog { Date = DateTime.Now.AddDays(-60), Departure = "LFPG", Arrival = "LFPO", FlyDistance = 12, FlyTime = 90, OwnerId = player.Id, PlaneId = player.Plane.Id, LandingFPM = 120 }.Add();

            CareerPanel view = new CareerPanel();
            new PanelCareerPresenter(view, app.Object);
            using (ViewTests.Show(view))
            {
                Assert.StartsWith("Landings: 1 ", Dialogs.Field<Label>(view, "landingLabel").Text);
                Assert.Equal("Flight time: 01h30", Dialogs.Field<Label>(view, "flyTimeLabel").Text);
                Assert.Equal("Distance: 12 nm", Dialogs.Field<Label>(view, "flyDistanceLabel").Text);
                // The most-flown list counts the flight once against the default pilot's plane.
                Assert.Equal("Cessna 152 Asobo: 1", Dialogs.Field<Label>(view, "mostFlownPlanesLabel").Text);
            }
        }

        /// <summary>A pilot with no airline is offered the creation panel; the airline he creates hides it.</summary>
        [Fact]
        public void NoAirlineShowsTheCreationPanelAndTheNewAirlineHidesIt()
        {
            // No airline is created for this pilot, so the panel starts on its creation form.
            pilot("NewAirlinePilot", "LFPG");
            app.Setup(a => a.GetInformationBoxList()).Returns(new List<InformationBox>());
            AirlinePanel view = new AirlinePanel();
            new PanelAirlinePresenter(view, app.Object);
            using (ViewTests.Show(view))
            {
                Panel creation = Dialogs.Field<Panel>(view, "newAirlinePanel");
                Assert.True(creation.Visible);
                Dialogs.Field<TextBox>(view, "airlineNameTextBox").Text = "Rule Air";
                // Validating with a name creates the airline, after which the form is hidden.
                Dialogs.Click(Dialogs.Field<PictureBox>(view, "validateNewAirlinePictureBox"));
                Assert.False(creation.Visible);
            }
        }

        /// <summary>Each tip's "Don't show this message again" keeps that panel's own tip closed.</summary>
        [Fact]
        public void NeverShowAgainIsStoredForThePanelItCloses()
        {
            pilot("TipPilot", "LFPO");
            FreelancePanel freelance = new FreelancePanel();
            new PanelFreelancePresenter(freelance, app.Object);
            StaffPanel staff = new StaffPanel();
            new PanelStaffPresenter(staff, app.Object);
            AirlinePanel airline = new AirlinePanel();
            new PanelAirlinePresenter(airline, app.Object);
            // The views are never shown. Setting `Checked` still raises the box's change handler,
            // which the presenter answers.
            foreach (UserControl view in new UserControl[] { freelance, staff, airline })
                Dialogs.Field<CheckBox>(view, "neverShowAgaincheckBox").Checked = true;
            // Each panel reports its own `EPanel` value, so one panel's tip setting never closes
            // another's.
            app.Verify(a => a.SetInformationBoxList(EPanel.Freelance, true, true));
            app.Verify(a => a.SetInformationBoxList(EPanel.Staff, true, true));
            app.Verify(a => a.SetInformationBoxList(EPanel.Airline, true, true));
        }

        /// <summary>A manager whose stored location is no known airport is refused as the pilots and attendants are.</summary>
        [Fact]
        public void ManagerAtAnUnknownAirportIsRefusedAMove()
        {
            Player player = pilot("LostManagerBoss", "LFPG");
            // `ZZZZ` is not an airport in the database, so the manager's current location can't be
            // resolved.
            StaffManager manager = new StaffManager { Location = "ZZZZ", LastPay = DateTime.Now, ManagerAiId = 1, OwnerId = player.Id };
            manager.Add();
            // A mocked view records the dialog instead of showing it, so this test needs no
            // display.
            Mock<IPanelStaff> view = new Mock<IPanelStaff>();
            new PanelStaffPresenter(view.Object, app.Object).MoveStaffToNewLocation("LFPO", manager.Id);
            view.Verify(v => v.showDialogBox("Manager", "Invalid aiport ICAO", "", "", EDialogueType.Info));
        }

        /// <summary>A validated homebase moved without the cash for it keeps the jobs that use its site.</summary>
        [Fact]
        public void HomebaseMoveRefusedForCashKeepsTheJobsOfTheOldSite()
        {
            Player player = pilot("HomebaseMover", "LFPG");
            // With no cash the homebase move can't be paid for.
            player.Cash = 0;
            Job job = new JobCargo(Airport.GetAirport("LFPG", false), new List<Airport> { Airport.GetAirport("LFPO", false) }, player.Plane);
            // The job's arrival is the homebase site `NFLY3` that is about to be moved.
            job.Arrival = "NFLY3";
            job.Create();
            player.Plane.TakeJob(job.Id);
            Mock<IPanelStaff> view = new Mock<IPanelStaff>();
            new PanelStaffPresenter(view.Object, app.Object).BuildPlayerHangar(45, -10, 0, 0, "Small", "Grass", 0, "Cabin", true, "NFLY3", new HomeBaseMain { ICAO = "NFLY3", HangarId = 17, Status = EHBStatus.Validated });
            view.Verify(v => v.showDialogBox("Homebase", "You don't have enough money to change your homebase location", It.IsAny<string>(), "m_p_", EDialogueType.InfoWithImage));
            // The refusal leaves the job in place, since the site it flies to was never changed.
            Assert.NotNull(Job.GetJob(job.Id));
        }

        /// <summary>A bought hangar marks its own homebase to be compiled.</summary>
        [Fact]
        public void BoughtHangarMarksItsHomebaseToCompile()
        {
            Player player = pilot("HangarBuyer", "LFPG");
            player.Cash = 1000000;
            Mock<IPanelStaff> view = new Mock<IPanelStaff>();
            // Every dialog is answered OK, so each confirmation the purchase asks for goes ahead.
            view.Setup(v => v.showDialogBox(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<string>(), It.IsAny<string>(), It.IsAny<EDialogueType>())).Returns(DialogResult.OK);
            new PanelStaffPresenter(view.Object, app.Object).BuyHomeBaseFeature(17);
            // The homebase linked to hangar 17 is switched to `NeedCompile` by the purchase.
            Assert.Equal(EHBStatus.NeedCompile, HomeBaseMain.GetHomeBaseMainByHangarId(17).Status);
        }

        /// <summary>A rented plane returned for unpaid rent ends the AI flight that uses it and frees its pilot.</summary>
        [Fact]
        public void ReturnedRentedPlaneEndsItsAiFlight()
        {
            Player player = pilot("RentBoss", "LFPG");
            // With no cash, and rent last paid two days ago, the rented plane can't be kept.
            player.Cash = 0;
            StaffPilot hired = new StaffPilot { DateHiring = DateTime.Now, DateLastUpdate = DateTime.Now, OwnerId = player.Id, PilotAIId = 7, Location = "LFPG", Health = 100, Status = EStaffPilotStatus.Flying };
            hired.Add();
            Plane plane = new Plane(new Livery(9000)) { AirportIcao = "LFPG", Owner = player.Id, Status = EPlaneStatus.Airborne, Source = EPlaneSourceType.rented, LastPayDate = DateTime.Now.AddDays(-2) };
            plane.Add();
            // This flight links the plane to the hired pilot, who is flying it.
            new AiPilotFlight { AircraftId = plane.Id, AiPilotId = hired.Id, OwnerId = player.Id, DateDeparture = DateTime.Now, LastFlyStatusUpdate = DateTime.Now }.Create();
            new PanelFinancePresenter(new Mock<IPanelFinance>().Object, app.Object).CheckNextPlaneRentingPayment();
            Assert.Empty(AiPilotFlight.GetAllAiPilotFlight(player.Id, false));
            // The pilot is reloaded from the database and must be back to `Idle` once the flight
            // is gone.
            Assert.Equal(EStaffPilotStatus.Idle, new StaffPilot(hired.Id, false).Status);
        }

        /// <summary>A glider can fly only transit jobs, which freelance makes none of: generation ends with an empty list.</summary>
        [Fact]
        public void GliderFreelanceGenerationEndsWithNoJob()
        {
            pilot("GliderPilot", "LFPO");
            Mock<IPanelFreelance> view = new Mock<IPanelFreelance>();
            PanelFreelancePresenter presenter = new PanelFreelancePresenter(view.Object, app.Object);
            // Only the aircraft type is set, which is what limits it to transit jobs.
            Aircraft glider = new Aircraft(900) { Type = EAircraftType.Glider };
            // Generation runs on another task, so if it never finishes the 30-second wait fails
            // the test instead of blocking it.
            Task generation = Task.Run(() => presenter.GenerateFreelanceJobs("LFPO", glider, new SimconnectData()));
            Assert.True(generation.Wait(TimeSpan.FromSeconds(30)));
            // Generation still ends by handing the view a list, here with zero jobs.
            view.Verify(v => v.ShowFreelanceJobs(It.Is<List<Job>>(jobs => jobs.Count == 0)));
        }
    }
}
