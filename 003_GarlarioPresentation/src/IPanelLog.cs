/*
 * Declares the log view. Its grid is filled from either job logs or flight logs through two
 * setLogGrid overloads, and the element type of the list picks the overload; the view also shows
 * dialogs and sets the map type.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelLog : IView<IPanelLogPresenter>
    {
        void setLogGrid(List<JobLog> logs);
        void setLogGrid(List<FlightLog> logs);
        void LoadLog();
        DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage);
        void ReCropRegion();
        void ShowInformationBox();
        void SetMapType(EMapType mapType);
    }
}
