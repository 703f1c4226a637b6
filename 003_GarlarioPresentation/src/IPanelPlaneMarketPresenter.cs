/*
 * Declares the plane market presenter: loading the market by ICAO or by ICAO plus a text, reacting
 * to a selected grid line, buying or renting by id, and map mode and information box settings.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelPlaneMarketPresenter : IPresenter<IPanelPlaneMarket>
    {
        void LoadPlaneMarketByICAO(string ICAO);
        void gridLineSelected(int id);
        void BuyAircraft(int id);
        void RentAircraft(int id);
        void LoadPlaneMarketByPlane(string icao, string text);
        void SetTooltip(Control control, string v, ELogType info);
        void SetMapMode(bool mapSat);
        void SetInformationBoxList(EPanel hangar, bool status);
        List<InformationBox> GetInformationBoxList();
        void HideInformationBoxList(EPanel mission, bool v);
    }
}
