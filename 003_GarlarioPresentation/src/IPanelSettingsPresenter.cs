/*
 * Declares the settings presenter: loading and saving settings, add-on aircraft toggles, version,
 * sound pack, map type and several on and off switches, plus resets of missions, aircraft
 * database, aircraft market and information boxes. Most Change members carry one setting each,
 * while SaveSettings takes the whole form at once.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelSettingsPresenter : IPresenter<IPanelSettings>
    {
        void LoadSettings(Settings settings);
        void SetTooltip(Control elem, string v, ELogType type);
        void GetMsfsAddonGrid();
        void saveMSFSAddon(int id, bool isEnable);
        /// <summary>
        /// Takes fourteen positional arguments in mixed bool, double and string groups, so two
        /// arguments of the same type swapped by mistake still compile.
        /// </summary>
        void SaveSettings(bool tooltip, bool events, bool msfs, bool satMap, bool manualStart, bool autorefuel, bool failures, double eventProba, double failureProba, string communityFolder, string bingMapKey, bool is2024, string community2024, string email);
        void ResetMission();
        void ChangeMSFSVersion(EMsfsVersion msfsVersion);
        void SetInformationBoxList(EPanel settings, bool status);
        List<InformationBox> GetInformationBoxList();
        void ResetInformationBox();
        void HideInformationBoxList(EPanel mission, bool v);
        void ResetAircraftDB();
        void ChangeSoundPack(ESoundPack soundpack);
        void ChangeCargoObject(bool v);
        void ChangeHelipadStatus(bool checked1);
        void ChangeOffshoreStatus(bool checked1);
        bool IsAircraftAtAiport();
        void ChangeHelipadPaywareStatus(bool @checked);
        void ChangeOpenSteetMapStatus(bool @checked);
        void ChangeFailureSettings(bool @checked, int value);
        void ChangeEventsSettings(bool @checked, int value);
        void ResetAircraftMarket(bool @checked);
        void ChangeMapType(Garlario.Core.Enums.EMapType openstreet);
    }
}
