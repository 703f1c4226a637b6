/*
 * Declares the main window's view: connecting through an IApplicationController, sending values
 * and text to the simulator, the loading panel, window size and notifications.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;

namespace Garlario.Presentation
{
    public interface IViewMain : IView<IViewMainPresenter>
    {
        void Connect(IApplicationController appController);
        bool IsConnected();
        void PushScValue(string simvar, string unit, double value);
        void SendTextToMSFS(string text);
        void HideLoadingPanel();
        void SetLoadingText(string loadingText);
        void ShowLoadingPanel();
        void SetMainWindowSize(Settings settings);
        void NotifyIcon(string title, string text, string icon, int time);
    }
}
