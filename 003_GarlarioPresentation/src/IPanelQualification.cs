/*
 * Declares the qualification view: the qualification market list and grid, the player's
 * qualifications, highlighting and grid selection by id, an airports button, dialogs and map type.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelQualification : IView<IPanelQualificationPresenter>
    {
        void SetQualificationMarket(List<QualificationsMarket> qms);
        void HighlightQualifItem(int id, QualificationsMarket qm);
        void SetPlayerQualification(List<PlayerQualification> pq);
        /// <summary>
        /// Takes the player's location as a string and the isMsfs24 flag along with the list.
        /// </summary>
        void SetQualificationMarketGrid(List<QualificationLocation> qualificationLocations, string playerLocation, bool isMsfs24);
        DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage);
        void SetSelectedQualifInGrid(int id);
        void SetAirportsButton(bool status);
        void ReCropRegion();
        void ShowInformationBox();
        void SetMapType(EMapType mapType);
    }
}
