/*
 * Declares the settings view: loading the stored settings together with the player, a grid of Msfs
 * add-on aircraft with single-aircraft updates, sound pack and cargo object display, and dialogs.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelSettings : IView<IPanelSettingsPresenter>
    {
        DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage);
        void LoadSettings(Settings settings, Player player);
        void setMsfsAddonGrid(List<Aircraft> aircrafts);
        void ReCropRegion();
        void UpdateMSFSAircraft(Aircraft aircraft);
        void ShowInformationBox();
        void SetSoundPack(ESoundPack soundPack);
        void SetCargoObject(bool v);
    }
}
