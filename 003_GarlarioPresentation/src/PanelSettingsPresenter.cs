/*
 * Presenter for the settings panel. Started fills the view from the settings and the player, then
 * lists the aircraft add-ons. After that the view calls one method per control. The bulk form goes
 * through the application controller's UpdateSettings. Single options are set on the settings
 * object and saved at once, and where the view or map shows them they are pushed back out. The
 * simulator edition is kept on the player, and the aircraft reset ends the program after emptying
 * its tables.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    /// <summary>
    /// Settings panel. The main form is saved through the application controller's UpdateSettings;
    /// the single options are written to the settings row as they change.
    /// </summary>
    public class PanelSettingsPresenter : IPanelSettingsPresenter
    {
        private readonly IPanelSettings _view;
        private readonly IApplicationController _appController;

        public IPanelSettings View { get => _view; }

        public PanelSettingsPresenter(IPanelSettings view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;

            // Links the view back to this presenter, which its handlers call.
            _view.Presenter = this;
        }

        public void Run()
        {
        }

        public void Started()
        {
            LoadSettings(_appController.GetSettings());
            GetMsfsAddonGrid();
            foreach (InformationBox box in GetInformationBoxList())
            {
                // Opens the tip box at most once, while the Settings box is not set to never show
                // again.
                if (box.Panel == EPanel.Settings && !box.NeverShowAgain)
                {
                    _view.ShowInformationBox();
                    break;
                }
            }
        }

        public void LoadSettings(Settings settings)
        {
            // The player is passed too, because the simulator edition lives on the player rather
            // than on the settings.
            _view.LoadSettings(settings, _appController.GetPlayer());
        }

        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        public void GetMsfsAddonGrid()
        {
            _view.setMsfsAddonGrid(Aircraft.GetAircraftAddons());
        }

        public void saveMSFSAddon(int id, bool isEnable)
        {
            // Loads the aircraft row by id, sets its add-on state to enabled or disabled and saves
            // it.
            Aircraft aircraft = new Aircraft(id);
            aircraft.MsfsVersion = isEnable ? EMsfsVersion.AddonEnabled : EMsfsVersion.AddonDisabled;
            aircraft.Save();
        }

        public void UpdateMSFSAircraft(Aircraft aircraft)
        {
            _view.UpdateMSFSAircraft(aircraft);
        }

        public void SaveSettings(bool tooltip, bool events, bool msfs, bool satMap, bool manualStart, bool autorefuel, bool failures, double eventProba, double failureProba, string communityFolder, string bingMapKey, bool is2024, string community2024, string email)
        {
            _appController.UpdateSettings(tooltip, events, msfs, satMap, manualStart, autorefuel, failures, eventProba, failureProba, communityFolder, bingMapKey, is2024, community2024, email);
        }

        public void ResetMission()
        {
            _appController.ResetMission();
        }

        /// <summary>
        /// The simulator edition is held by the player; the plane market offers aircraft up to it.
        /// </summary>
        public void ChangeMSFSVersion(EMsfsVersion msfsVersion)
        {
            Player player = _appController.GetPlayer();
            // Saved to the player's row straight away.
            player.MsfsVersion = msfsVersion;
            player.Save();
        }

        public void SetInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, status, true);
        }

        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }

        /// <summary>
        /// Shows every tip box again.
        /// </summary>
        public void ResetInformationBox()
        {
            // Loops over a copy, so changes SetInformationBoxList makes to the list cannot disturb
            // the loop.
            foreach (InformationBox box in GetInformationBoxList().ToList())
            {
                // Status false with true as the third flag, the same call that
                // SetInformationBoxList(panel, false) makes.
                _appController.SetInformationBoxList(box.Panel, false, true);
            }
        }

        public void HideInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, true, false);
        }

        /// <summary>
        /// The aircraft list is downloaded again at the next start, so the program closes after
        /// the tables are emptied.
        /// </summary>
        public void ResetAircraftDB()
        {
            DialogResult choice = _view.showDialogBox("Settings", "Garlario needs to restart to refresh the aircraft list. Re-enable your third party aircraft in the Settings after opening Garlario", "", "", EDialogueType.Question);
            // Nothing is reset unless the player answers OK.
            if (choice == DialogResult.OK)
            {
                Aircraft.ResetAircraftAndLiveriesDB();
                // Environment.Exit ends the process at once with exit code 0.
                Environment.Exit(0);
            }
        }

        public void ChangeSoundPack(ESoundPack soundpack)
        {
            Settings settings = _appController.GetSettings();
            settings.SoundPack = soundpack;
            // The row is saved first, and the view then shows the new pack.
            settings.Save();
            _view.SetSoundPack(soundpack);
        }

        public void ChangeCargoObject(bool v)
        {
            Settings settings = _appController.GetSettings();
            settings.CargoObject = v;
            settings.Save();
            _view.SetCargoObject(v);
        }

        public void ChangeHelipadStatus(bool checked1)
        {
            Settings settings = _appController.GetSettings();
            // Each single option reads the settings from the controller, sets one field and saves
            // the whole row.
            settings.Helipad = checked1;
            settings.Save();
        }

        public void ChangeOffshoreStatus(bool checked1)
        {
            Settings settings = _appController.GetSettings();
            settings.Offshore = checked1;
            settings.Save();
        }

        public void ChangeHelipadPaywareStatus(bool @checked)
        {
            Settings settings = _appController.GetSettings();
            settings.HelipadPayware = @checked;
            settings.Save();
        }

        public bool IsAircraftAtAiport()
        {
            return _appController.IsAicraftLoadedAtAiport;
        }

        public void ChangeOpenSteetMapStatus(bool @checked)
        {
            // Checked picks Openstreet and unchecked picks GarlaRioOSM. Both go through
            // ChangeMapType, so the choice is saved and applied the same way.
            ChangeMapType(@checked ? EMapType.Openstreet : EMapType.GarlaRioOSM);
        }

        public void ChangeMapType(EMapType mapType)
        {
            Settings settings = _appController.GetSettings();
            settings.MapType = mapType;
            settings.Save();
            // After saving, the application controller applies the new map type.
            _appController.SetMapType(mapType);
        }

        public void ChangeFailureSettings(bool @checked, int value)
        {
            Settings settings = _appController.GetSettings();
            settings.Failures = @checked;
            // The control gives a percentage, and dividing by 100.0 stores a fraction, so 25
            // becomes 0.25. Dividing by the integer 100 would turn 25 into 0.
            settings.FailureProba = value / 100.0;
            settings.Save();
        }

        public void ChangeEventsSettings(bool @checked, int value)
        {
            Settings settings = _appController.GetSettings();
            settings.Events = @checked;
            // Same percentage-to-fraction step as the failure setting, so 5 becomes 0.05.
            settings.EventProba = value / 100.0;
            settings.Save();
        }

        /// <summary>
        /// Empties the plane market when the box is checked; markets are generated again on the
        /// next visit.
        /// </summary>
        public void ResetAircraftMarket(bool @checked)
        {
            // An unchecked box leaves the market as it is.
            if (@checked)
                MarketPlane.ResetAircraftMarket();
        }
    }
}
