/*
 * Declares the main presenter: initialisation, starting SimConnect, load and resize handling,
 * window size, and opening a market.
 */
namespace Garlario.Presentation
{
    public interface IViewMainPresenter : IPresenter<IViewMain>
    {
        void Init();
        void StartSimconnect();
        void Loaded();
        void MainResize();
        void UpdateMainWindowSize(string size);
        void menuClickSHowMarket(string iCAO, string menu);
    }
}
