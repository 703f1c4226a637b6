/*
 * Builds each UI panel on a shown form and drives private panel methods and the airline presenter,
 * checking that panels load and that sharing a job reaches the presenter or the view. Every test
 * first makes sure the shared game folder is set up. One test starts the Python catalogue script
 * on a local port and points the program at it through GARLARIO_CATALOG_URL, clearing the variable
 * and killing the process afterwards so later tests do not see it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Presentation;
using Garlario.ui.panels;
using Garlario.ui.panels.mission;
using Moq;
using Xunit;

namespace Garlario.Tests
{
    public class PanelTests
    {
        /// <summary>
        /// Builds a panel as ViewMain's InitializeComponent does (new, Presenter = null, placed on
        /// the form) and shows the form, so that the panel's InitializeComponent, constructor and
        /// Load handler all run. Needs a display: run under xvfb-run.
        /// </summary>
        [Theory]
        [InlineData(typeof(FreelancePanel))]
        [InlineData(typeof(PlaneSlider))]
        [InlineData(typeof(AirlinePanel))]
        [InlineData(typeof(StaffPanel))]
        [InlineData(typeof(FinancePanel))]
        [InlineData(typeof(logPanel))]
        [InlineData(typeof(BrieflingPanel))]
        [InlineData(typeof(FBOSlider))]
        [InlineData(typeof(MissionPanel))]
        [InlineData(typeof(CampaignPanel))]
        [InlineData(typeof(HangarPanel))]
        [InlineData(typeof(Header))]
        [InlineData(typeof(Garlario.ui.panels.Menu))]
        public void PanelIsCreatedAndLoadedAsViewMainDoes(Type panelType)
        {
            Assert.NotNull(GameFolder.Dir);
            using (var form = new Form { ClientSize = new Size(1440, 900) })
            {
                var panel = (UserControl)Activator.CreateInstance(panelType);
                // Only panel types with a Presenter property get it set; for others the
                // null-conditional call skips the step.
                panelType.GetProperty("Presenter")?.SetValue(panel, null);
                panel.Location = new Point(110, 70);
                panel.Size = new Size(1315, 825);
                form.Controls.Add(panel);
                form.Show();
                // Pending messages are processed so work queued by Show runs before the handle is
                // checked.
                Application.DoEvents();
                // A created handle shows that construction and loading finished without throwing.
                Assert.True(panel.IsHandleCreated);
                form.Close();
            }
        }

        /// <summary>A job of the hub not shared yet is handed on to be shared, with no plane chosen.</summary>
        [Fact]
        public void AJobNotSharedYetIsShared()
        {
            _ = GameFolder.Dir;
            var presenter = new Mock<IPanelAirlinePresenter>();
            var panel = new AirlinePanel { Presenter = presenter.Object };
            // An empty LiveId marks the job as not shared yet.
            var job = new JobOnline { Type = EJobType.Cargo, Arrival = "LFPO", LiveId = "" };
            // The private shareJob is invoked by reflection on an ItemJobShared wrapper; Answer
            // returns null only when no dialog opened, so the share must go ahead without asking.
            Assert.Null(Dialogs.Answer("OKButton", () => typeof(AirlinePanel).GetMethod("shareJob", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(panel, new object[] { new Garlario.Item.ItemJobShared(job) })));
            presenter.Verify(p => p.ShareJobToWebDB(job.Guid, 0));
        }

        /// <summary>A job is shared only when the job share (here its stand-in) knows both its airports.</summary>
        [Fact]
        public void SharingAJobWithAnUnknownArrivalIsRefused()
        {
            _ = GameFolder.Dir;
            // The arrival code is not an airport the server knows, and the job expires a day from
            // now so it is still valid when shared.
            var job = new Job { Departure = "LFPG", Arrival = "ZZZZ", Expiration = DateTime.Now.AddDays(1) };
            job.Create();
            var view = new Mock<IPanelAirline>();
            string stub = Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/catalog/catalog.py");
            using (Process server = Process.Start(new ProcessStartInfo("python3", stub + " 18092") { UseShellExecute = false }))
            {
                Environment.SetEnvironmentVariable("GARLARIO_CATALOG_URL", "http://127.0.0.1:18092");
                try
                {
                    // The pause gives the Python server time to start listening before the request
                    // is sent.
                    System.Threading.Thread.Sleep(1000);
                    new PanelAirlinePresenter(view.Object, new Mock<IApplicationController>().Object).ShareJobToWebDB(job.Guid, 0);
                    // The poll waits up to 100 times 100 ms, 10 seconds, for either outcome to
                    // reach the view before the two checks below.
                    for (int i = 0; i < 100 && !view.Invocations.Any(c => c.Method.Name == "showDialogBox" || c.Method.Name == "RemoveJob"); i++)
                        System.Threading.Thread.Sleep(100);
                    view.Verify(v => v.showDialogBox("Share Airline mission", "Arrival airport not found in NF online databse", "", "", EDialogueType.Info));
                    view.Verify(v => v.RemoveJob(job.Guid), Times.Never());
                }
                finally
                {
                    // The variable is cleared and the server killed even when an assert fails, so
                    // no later test reaches this port.
                    Environment.SetEnvironmentVariable("GARLARIO_CATALOG_URL", null);
                    server.Kill();
                }
            }
        }
    }
}
