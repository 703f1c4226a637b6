/*
 * Copies one campaign mission record from the core model into a flat object of bindable
 * properties, so a list can show it without touching the model. The constructor reads each field
 * in one pass. As its last step it turns the Achieved flag into a small icon through
 * getAchievedImage. That icon is built only at construction, so setting Achieved later leaves
 * AchievedImage as it was.
 */
using Garlario.Core.Util;
using System.Drawing;

namespace Garlario.Item
{
    public class ItemCampaign
    {
        public int CampaignID { get; set; }
        public int MissionID { get; set; }
        public Location DepLoc { get; set; }
        public Location ArvLoc { get; set; }
        public string Chapter { get; set; } = "";
        public string TitleCampaing { get; set; } = "";
        public string TitleMission { get; set; } = "";
        public string Brieffing { get; set; } = "";
        public string PhotoCampaign { get; set; } = "";
        public string PhotoDeparture { get; set; } = "";
        public string PhotoArrival { get; set; } = "";
        public string TxtDeparture { get; set; } = "";
        public string TxtArrival { get; set; } = "";
        public string Distance { get; set; } = "";
        public string Reward { get; set; } = "";
        public int Xp { get; set; }
        public int Risk { get; set; }
        public bool Achieved { get; set; }
        /// <summary>
        /// Holds the icon chosen from Achieved in the constructor. Nothing else in this class
        /// assigns it.
        /// </summary>
        public Bitmap AchievedImage { get; set; } 

        public ItemCampaign(Core.Model.Campaign missionCampaign)
        {
            CampaignID = missionCampaign.CampaignID;
            MissionID = missionCampaign.MissionID;
            DepLoc = missionCampaign.DepLoc;
            ArvLoc = missionCampaign.ArvLoc;
            Chapter = missionCampaign.Chapter;
            TitleCampaing = missionCampaign.TitleCampaing;
            TitleMission = missionCampaign.TitleMission;
            Brieffing = missionCampaign.Brieffing;
            PhotoCampaign = missionCampaign.PhotoCampaign;
            PhotoDeparture = missionCampaign.PhotoDeparture;
            PhotoArrival = missionCampaign.PhotoArrival;
            TxtDeparture = missionCampaign.TxtDeparture;
            TxtArrival = missionCampaign.TxtArrival;
            Distance = missionCampaign.Distance;
            Reward = missionCampaign.Reward;
            Xp = missionCampaign.Xp;
            Risk = missionCampaign.Risk;
            Achieved = missionCampaign.Achieved;
            // This has to run after Achieved is assigned, because the icon is picked from the
            // copied value and not from the model.
            AchievedImage = getAchievedImage(Achieved);
        }
        /// <summary>
        /// Picks the lSuccess resource for true and lFailed for false. Both are redrawn as a new
        /// 20x20 bitmap, so the two outcomes share one size whatever the size of the source
        /// resources.
        /// </summary>
        private Bitmap getAchievedImage(bool achieved)
        {
            if (achieved)
            {
                return new Bitmap(Properties.Resources.lSuccess, new Size(20, 20));
            }
            else
            {
                return new Bitmap(Properties.Resources.lFailed, new Size(20, 20));

            } 
        }
    }
}
