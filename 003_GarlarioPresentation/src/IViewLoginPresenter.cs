/*
 * Declares the login presenter, which loads and selects pilots, creates, imports and removes
 * players, and loads starters and masters for its IViewLogin view.
 */
using Garlario.Core.Enums;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IViewLoginPresenter : IPresenter<IViewLogin>
    {
        void LoadPilots();
        void LoadMainView(int id);
        void LoadStarter(EMsfsVersion MSFSVersion, bool addon, bool is2024, EGamePlayMode egpm);
        void CreatePlayer(string name, int LiveryId, string ICAO, EGamePlayMode currentGameMode, EMsfsVersion MSFSSource, string avatar, int master, string email, string key, string bing, bool is2024);
        void SetSelectedPilot(int id);
        void RemovePilot();
        void ImportPlayer(string text);
        void LoadMasters();
        void ChangeDefaultPilot(int id, bool @checked);
        void SetTooltip(Control elem, string v, ELogType info);
    }
}
