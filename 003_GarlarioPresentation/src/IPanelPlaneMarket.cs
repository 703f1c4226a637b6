/*
 * Declares the plane market view: a grid of market planes for an ICAO, aircraft and livery detail,
 * a modal dialog, location text and map type. SelectPlaneMarket picks an entry by int id.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelPlaneMarket : IView<IPanelPlaneMarketPresenter>
    {
        void SetPlaneMarketGrid(List<MarketPlane> marketPlanes, string ICAO, bool isMsfs24);
        void setAircraftInfo(Aircraft aircraft, Livery livery, MarketPlane hangarPlane);
        DialogResult showDialogBox(string v1, string v2, string v3, string planeImage, EDialogueType questionWithImage);
        void SetLocation(string location);
        void ReCropRegion();
        void ShowInformationBox();
        void SetMapType(EMapType mapType);
        void SelectPlaneMarket(int pmid);
    }
}
