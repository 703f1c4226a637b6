/*
 * Declares the campaign panel's contract. The presenter initializes campaigns and creates a
 * campaign mission from a campaign id and a mission id. The view receives a Campaign list for its
 * grid.
 */
using Garlario.Core;
using Garlario.Core.Model;
using System.Collections.Generic;

namespace Garlario.Presentation
{
    public interface IPanelCampaign : IView<IPanelCampaignPresenter>
    {
        void SetCampaignGrid(List<Campaign> campaign1);
        void ReCropRegion();
        void ShowInformationBox();
        void ActivateCampaignCleopatra();
    }
    public interface IPanelCampaignPresenter : IPresenter<IPanelCampaign>
    {
        void InitCampaign1();
        void InitCampaign2();
        void createCampaignMission(int campaignID, int missionID);
        List<InformationBox> GetInformationBoxList();
        void SetInformationBoxList(Core.Enums.EPanel campaign, bool status);
        void HideInformationBoxList(Core.Enums.EPanel mission, bool v);
    }
}
