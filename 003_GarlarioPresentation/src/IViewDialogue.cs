/*
 * Declares a window that its IViewDialoguePresenter can close and add players to.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IViewDialogue : IView<IViewDialoguePresenter>
    {
        void CloseWindow();
        void AddPlayer(Player p);
    }
}
