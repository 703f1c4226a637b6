using System;
using System.Drawing;
using System.Windows.Forms;
using Garlario.ui.panels;
using Garlario.ui.panels.mission;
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
                panelType.GetProperty("Presenter")?.SetValue(panel, null);
                panel.Location = new Point(110, 70);
                panel.Size = new Size(1315, 825);
                form.Controls.Add(panel);
                form.Show();
                Application.DoEvents();
                Assert.True(panel.IsHandleCreated);
                form.Close();
            }
        }
    }
}
