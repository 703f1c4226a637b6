/*
 * Every test builds its view and presenter against one fresh mock of the application controller,
 * which hands out a fixed pilot and default settings. Private controls are reached by name through
 * Dialogs.Field, then filled and clicked. Each result is checked in one of two ways: as a call
 * verified on the mock, or as text read back from a control. Modal dialogs are answered by
 * Dialogs.Answer's timer. The pilot list lives in the shared game database, so the tests that
 * create pilots change what later tests see.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Presentation;
using Garlario.ui.panels;
using Moq;
using Xunit;

namespace Garlario.Tests
{
    /// <summary>
    /// Each missing view joined to its presenter as ApplicationController does (new view, new
    /// presenter on it, the application side mocked), shown on a form, then driven through its
    /// controls. Needs a display: run under xvfb-run.
    /// </summary>
    public class ViewTests
    {
        /// <summary>
        /// xUnit builds a new test class instance per test, so each test verifies only its own
        /// calls; members not set up return defaults.
        /// </summary>
        private readonly Mock<IApplicationController> app = new Mock<IApplicationController>();
        /// <summary>
        /// Its avatar_3 is what the career test expects the avatar selector to show as 3.
        /// </summary>
        private readonly Player player = new Player("ACE", default, "LFPG", "avatar_3", default, 1000, 0);

        public ViewTests()
        {
            // Forces the one-time folder and database setup that the player and qualification
            // lookups below need.
            string unused = GameFolder.Dir;
            app.Setup(a => a.GetPlayer()).Returns(player);
            app.Setup(a => a.GetSettings()).Returns(new Settings());
        }

        /// <summary>
        /// The caller disposes the returned form, which also disposes the panel it holds.
        /// </summary>
        internal static Form Show(UserControl panel)
        {
            Form form = new Form { ClientSize = new Size(1440, 900) };
            form.Controls.Add(panel);
            form.Show();
            // Lets pending window messages run, so the handles and load events exist before the
            // controls are driven.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void LoginWithoutPilotsOpensCreationThenChosenPilotStartsTheGame()
        {
            ViewLogin view = new ViewLogin(false);
            ViewLoginPresenter presenter = new ViewLoginPresenter(view, app.Object);
            view.Show();
            Application.DoEvents();
            // Other tests add pilots to the shared database, so the expectation follows the
            // current pilot count rather than a fixed value.
            Assert.Equal(Player.LoadPlayers().Count == 0, Dialogs.Field<Panel>(view, "newPilotPanel").Visible);

            // Any id works here: the presenter only forwards it to SetPlayerId before hiding the
            // login window.
            presenter.LoadMainView(7);
            app.Verify(a => a.SetPlayerId(7));
            Assert.False(view.ClosedByAltF4);
            Assert.False(view.Visible);
        }

        [Fact]
        public void CompanyPilotWithAnEmptyEmailIsRefusedAsAWrongKey()
        {
            var presenter = new ViewLoginPresenter(new ViewLogin(true), app.Object);
            // The refusal is modal, so OK is pressed on it from the timer, or CreatePlayer would
            // never return.
            ViewDialogue refusal = Dialogs.Answer("OKButton", () =>
                presenter.CreatePlayer("NoLicence", 9000, "LFPG", EGamePlayMode.Company, EMsfsVersion.Standard, "avatar_2", 0, "", "", "", false));
            Assert.StartsWith("Invalid email or key", Dialogs.Field<Label>(refusal, "descriptionLabel").Text);
            Assert.DoesNotContain(Player.LoadPlayers(), p => p.Name == "NoLicence");
        }

        [Fact]
        public void CancelledPilotDeletionKeepsThePilot()
        {
            // Created directly in the database, so deletion is the only step going through the
            // presenter.
            Player kept = Player.CreatePlayer("KeptPilot", "LFPG", EGamePlayMode.Career, EMsfsVersion.Standard, "avatar_2", 0, 0);
            var presenter = new ViewLoginPresenter(new ViewLogin(true), app.Object);
            presenter.SetSelectedPilot(kept.Id);
            // Pressing cancel must leave the pilot in place; the question names the pilot in its
            // ImageTextLabel.
            ViewDialogue question = Dialogs.Answer("cancelButton", presenter.RemovePilot);
            Assert.Contains(Player.LoadPlayers(), p => p.Id == kept.Id);
            Assert.Equal("KeptPilot", Dialogs.Field<Label>(question, "ImageTextLabel").Text);
        }

        [Fact]
        public void StoreSendsKeyToTheLicenceCheckAndShowsActivatedAddon()
        {
            StorePanel view = new StorePanel();
            PanelStorePresenter presenter = new PanelStorePresenter(view, app.Object);
            using (Show(view))
            {
                Dialogs.Field<TextBox>(view, "emailTextBox").Text = "me@example.org";
                Dialogs.Field<TextBox>(view, "keyTextBox").Text = "ABCD-1234";
                // PerformClick runs the button's handler, and the email and key must reach
                // ActivateKey exactly as typed.
                Dialogs.Field<Button>(view, "validateButton").PerformClick();
                app.Verify(a => a.ActivateKey("me@example.org", "ABCD-1234"));

                // Stands in for the controller reporting a successful activation.
                presenter.ActivateAirlineUI(true);
                Assert.Equal("Activated", Dialogs.Field<Label>(view, "airlineStatusLabel").Text);
            }
        }

        [Fact]
        public void SettingsAreShownAndSavedThroughTheController()
        {
            SettingsPanel view = new SettingsPanel();
            PanelSettingsPresenter presenter = new PanelSettingsPresenter(view, app.Object);
            using (Show(view))
            {
                presenter.LoadSettings(new Settings { ToolTip = true, Autofuel = true, EventProba = 0.1, FailureProba = 0.2, CommunityFolder = "C:\\Community" });
                Assert.True(Dialogs.Field<CheckBox>(view, "autofuelCheckBox").Checked);

                Dialogs.Field<Button>(view, "saveButton").PerformClick();
                // The values loaded above must come back unchanged in the save call; the three
                // It.IsAny arguments leave those strings unchecked.
                app.Verify(a => a.UpdateSettings(true, false, false, false, false, true, false, 0.1, 0.2, "C:\\Community", It.IsAny<string>(), false, It.IsAny<string>(), It.IsAny<string>()));
            }
        }

        [Fact]
        public void QualificationPanelListsTheRatingsWhenShown()
        {
            // Created hidden so that the switch to visible below is a real change, which fills the
            // list.
            QualificationPanel view = new QualificationPanel { Visible = false };
            new PanelQualificationPresenter(view, app.Object);
            using (Show(view))
            {
                view.Visible = true;
                // One list entry per qualification market row.
                Assert.Equal(QualificationsMarket.GetAllQualificationMarket().Count, Dialogs.Field<ListBox>(view, "qualificationListBox").Items.Count);
            }
        }

        [Fact]
        public void PlaneMarketSearchOfUnknownAirportIsRefused()
        {
            PlaneMarketPanel view = new PlaneMarketPanel();
            new PanelPlaneMarketPresenter(view, app.Object);
            using (Show(view))
            {
                Dialogs.Field<TextBox>(view, "icaoTextBox").Text = "QQ9Q";
                Dialogs.Field<Button>(view, "searchButton").PerformClick();
                // The refusal goes through the controller's showDialogBox, so the mock records it
                // and no window opens.
                app.Verify(a => a.showDialogBox("Aircraft Market", "Invalid ICAO", "", "", It.IsAny<EDialogueType>()));
            }
        }

        [Fact]
        public void GoodMarketComparisonWithUnknownAirportIsRefused()
        {
            GoodMarketPanel view = new GoodMarketPanel();
            new PanelGoodMarkerPresenter(view, app.Object);
            using (Show(view))
            {
                Dialogs.Field<TextBox>(view, "icaoTextBox").Text = "QQ9Q";
                // Both idents are unknown.
                Dialogs.Field<TextBox>(view, "compareTextBox").Text = "QQ8Q";
                Dialogs.Field<Button>(view, "searchMarketButton").PerformClick();
                app.Verify(a => a.showDialogBox("Goods Market", "Invalid ICAO", "", "", It.IsAny<EDialogueType>()));
            }
        }

        [Fact]
        public void CareerShowsThePilotAndPrefillsTheAvatarChange()
        {
            CareerPanel view = new CareerPanel();
            PanelCareerPresenter presenter = new PanelCareerPresenter(view, app.Object);
            using (Show(view))
            {
                presenter.ShowPilotInfos(player);
                Assert.StartsWith("ACE", Dialogs.Field<Label>(view, "pilotNameLabel").Text);
                // The avatar name avatar_3 shows as 3.
                Assert.Equal(3, Dialogs.Field<NumericUpDown>(view, "avatarNumericUpDown").Value);
            }
        }

        [Fact]
        public void UpdateWhoseDownloadFailsEndsWithAnError()
        {
            // Nothing listens on port 1, so the download fails at once.
            var view = new ViewUpdate("News", "", EProduct.News, new UpdateVersion { Version = 2, Checksum = "", Link = "http://127.0.0.1:1/update.zip" });
            // The exception is caught on the worker thread and checked afterwards.
            Exception failure = null;
            // The update runs on a thread of its own, as once the window is shown.
            var thread = new Thread(() =>
            {
                // update is private; an exception it throws would arrive wrapped by Invoke.
                try { typeof(ViewUpdate).GetMethod("update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, null); }
                catch (Exception e) { failure = e; }
            });
            thread.Start();
            // A bound on the wait, so a hung download fails the test instead of blocking it.
            Assert.True(thread.Join(60000));
            Assert.Null(failure);
            // The failed download is reported through Error, not thrown.
            Assert.True(view.Error);
        }
    }
}
