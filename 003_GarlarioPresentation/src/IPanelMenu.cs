/*
 * Declares the side menu view: highlighting buttons for the current panel, worker mode, and
 * disabling a button found by its base name.
 */
using Garlario.Core.Enums;

namespace Garlario.Presentation
{
    public interface IPanelMenu : IView<IPanelMenuPresenter>
    {
        void UpdateButtons(EPanel currentPanel);
        void SetWorkerMode(bool active);
        void DisableButton(string baseName, bool disable);
        void InitializeMenuButtons();
    }
}
