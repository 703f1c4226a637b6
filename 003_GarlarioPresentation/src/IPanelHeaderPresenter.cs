/*
 * Declares the header presenter's calls: loading a player, moving to the next or previous panel,
 * and setting tooltips on controls.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelHeaderPresenter : IPresenter<IPanelHeader>
    {
        void LoadPlayer(Player p);
        void NextPanel();
        void SetTooltip(Control control, string v, ELogType type);
        void PreviousPanel();
    }
}
