/*
 * Defines the store view for its presenter: a dialog that returns the user's choice, three toggles
 * for pilot and airline UI, and showing the information box.
 */
using Garlario.Core.Enums;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelStore : IView<IPanelStorePresenter>
    {
        DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage);
        void ActivateHiredPilotUI(bool active);
        void ActivateGarnonoPilotUI(bool active);
        void ActivateAirlineUI(bool active);
        void ShowInformationBox();
    }
}
