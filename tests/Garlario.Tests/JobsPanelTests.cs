/*
 * Drives the Jobs panel and the map from a real pilot and saved jobs, with the application
 * controller or map presenter mocked by Moq. The panel is placed on a shown form so its handles
 * exist, and the message loop is pumped by hand while waiting for the grid to fill and for the add
 * request to reach the mock. Private controls are read through Dialogs.Field and clicked through
 * Dialogs.Click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garlario.Core.Model;
using Garlario.Core.Model.Jobs;
using Garlario.Item;
using Garlario.Presentation;
using Garlario.ui.components;
using GMap.NET.WindowsForms;
using Garlario.ui.panels.mission;
using Moq;
using Xunit;

namespace Garlario.Tests
{
    /// <summary>
    /// The Jobs panel joined to its presenter as ApplicationController does, the application side
    /// mocked, for a new pilot's own plane at LFPO. Needs a display: run under xvfb-run.
    /// </summary>
    public class JobsPanelTests
    {
        [Fact]
        public void OwnPlaneListsTheJobsAtItsAirportAndTheSelectedJobIsAddedToIt()
        {
            Player pilot = GameProgram.DefaultPilot("JobsPilot", "LFPO");
            // The weight is set before Create so the saved job carries it.
            Job job = new JobCargo(Airport.GetAirport("LFPO", false), new List<Airport> { Airport.GetAirport("LFPG", false) }, pilot.Plane);
            job.Weight = 20;
            job.Create();
            var app = new Mock<IApplicationController>();
            app.Setup(a => a.GetPlayer()).Returns(pilot);
            app.Setup(a => a.GetSettings()).Returns(new Settings(pilot.Id));
            app.Setup(a => a.GetCurrentPlane()).Returns(pilot.Plane);
            app.Setup(a => a.GetInformationBoxList()).Returns(new List<InformationBox>());
            Guid added = Guid.Empty;
            // The setup only matches a call whose second argument is false; any other call leaves
            // added empty and the test fails on the last assert.
            app.Setup(a => a.AddJobToPlane(It.IsAny<Guid>(), false)).Callback<Guid, bool>((id, b) => added = id);
            var view = new MissionPanel();
            var presenter = new PanelMissionPresenter(view, app.Object);
            using (var form = new Form { ClientSize = new Size(1440, 900) })
            {
                form.Controls.Add(view);
                form.Show();
                // The pilot's plane is handed to the presenter, which fills the grid; the loop
                // pumps messages for up to 30 seconds until a row bound to this job's Guid
                // appears.
                presenter.PlaneChanged(pilot.Plane);
                var grid = Dialogs.Field<DataGridView>(view, "jobsDatagridview");
                DataGridViewRow row = null;
                for (DateTime until = DateTime.Now.AddSeconds(30); row == null && DateTime.Now < until; Application.DoEvents())
                    row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((ItemJob)r.DataBoundItem).Guid == job.Guid);
                Assert.NotNull(row);

                // Moving the current cell onto the first visible cell of the row selects the job,
                // which fills the briefing checked on the next line; WinForms refuses an invisible
                // current cell.
                grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Assert.Equal("LFPG", Dialogs.Field<Label>(Dialogs.Field<MissionBriefing>(view, "missionBrieffing1"), "arrivalLabel").Text);
                var add = Dialogs.Field<PictureBox>(view, "addJobPictureBox");
                Assert.True(add.Visible);
                Dialogs.Click(add);
                // Messages are pumped for up to 5 seconds so the click can reach the mocked
                // AddJobToPlane.
                for (DateTime until = DateTime.Now.AddSeconds(5); added == Guid.Empty && DateTime.Now < until; Application.DoEvents()) { }
                Assert.Equal(job.Guid, added);
            }
        }

        /// <summary>A job type hidden where its job is the last one left at its arrival stays off the map.</summary>
        [Fact]
        public void HiddenJobTypeAloneAtItsArrivalStaysOffTheMap()
        {
            Player pilot = GameProgram.DefaultPilot("MapFilterPilot", "LFPO");
            var presenter = new Mock<IPanelGMapPresenter>();
            presenter.Setup(p => p.GetSettings()).Returns(new Settings());
            var map = new GMAP { Presenter = presenter.Object };
            Job kept = new JobCargo(Airport.GetAirport("LFPO", false), new List<Airport> { Airport.GetAirport("LFPG", false) }, pilot.Plane);
            // Both jobs share the LFPO to LFPG route, so once one is removed the other is the last
            // job at LFPG when its type is hidden.
            Job taken = new JobCargo(Airport.GetAirport("LFPO", false), new List<Airport> { Airport.GetAirport("LFPG", false) }, pilot.Plane);
            map.AddJobIcon(kept);
            map.AddJobIcon(taken);
            map.RemoveJobIcon(taken);
            map.HideAllJobByType(kept.Type);
            Assert.Empty(Dialogs.Field<GMapOverlay>(map, "jobsMarkersLayer").Markers);
        }
    }
}
