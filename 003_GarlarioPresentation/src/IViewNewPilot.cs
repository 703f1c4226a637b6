/*
 * Declares a new-pilot window that can be closed and given players.
 */
using Garlario.Core.Model;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IViewNewPilot : IView<IViewNewPilotPresenter>
    {
        void CloseWindow();
        void AddPlayer(Player p);
    }
}
