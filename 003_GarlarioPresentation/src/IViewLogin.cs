/*
 * Declares the login window's view: listing, adding, removing and highlighting players, filling
 * starter and master lists, and opening or closing the new-pilot panel.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IViewLogin : IView<IViewLoginPresenter>
    {
        bool ClosedByAltF4 { get; set; }
        bool Startup { get; set; }
        void CloseWindow();
        void RemovePlayer(Player p);
        void SetStarters(List<Starter> starters);
        void CloseNewPilotPanel();
        void HighlightPilotItem(int id);
        void AddPlayer(Player p);
        /// <summary>
        /// Both overloads return the Windows Forms DialogResult, so the presenter can branch on the
        /// user's answer.
        /// </summary>
        DialogResult showDialogBox(string v, string p1, string p2, string planeImage, EDialogueType questionWithImage);
        DialogResult showDialogBox(string v, string p1);
        void OpenNewPilotPanel();
        void SetMasters(List<Player> masters);
        void CleanPlayers();
        void SetDefaultPilot(int v);
    }
}
