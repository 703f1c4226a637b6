/*
 * Declares the qualification presenter: loading the market, selecting a qualification, passing or
 * buying one, showing nearby airports on the map, and map mode and information box settings. Every
 * member here that names a qualification takes an int id.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelQualificationPresenter : IPresenter<IPanelQualification>
    {
        void GetQualificationMarket();
        void SetSelectedQualif(int id);
        void SetTooltip(Control elem, string v, ELogType type);
        void PassQualification(int id);
        void BuyQualification(int id);
        void SelectedQualificationChanged(int id);
        void SetMapMode(bool mapSat);
        void ShowNearbyAirportsOnMap();
        void SetInformationBoxList(EPanel qualification, bool status);
        List<InformationBox> GetInformationBoxList();
        void HideInformationBoxList(EPanel mission, bool v);
    }
}
