/*
 * Stores a player's campaign progress in the campaign table: owner, campaign id, mission id and an
 * achieved flag. Read, update and delete address the row by owner id, and GetMissionCampaignStatus
 * looks up one mission of one campaign for an owner. The titles, photos, texts, locations,
 * distance, reward, xp and risk properties are not written or read by these methods.
 */
using System.Data.SQLite;
using System.Runtime.InteropServices.WindowsRuntime;

using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model
{
    public class Campaign
    {
        public int CampaignID { get; set; } = 0;
        public string Chapter { get; set; } = "";
        public int MissionID { get; set; } = 0;
        public string TitleCampaing { get; set; } = "";
        public string TitleMission { get; set; } = "";
        public string Brieffing { get; set; } = "";
        public string PhotoCampaign { get; set; } = "";
        public string PhotoDeparture { get; set; } = "";
        public string PhotoArrival { get; set; } = "";
        public string TxtDeparture { get; set; } = "";
        public string TxtArrival { get; set; } = "";
        public Location DepLoc { get; set; } = null;
        public Location ArvLoc { get; set; } = null;
        public string Distance { get; set; } = "";
        public string Reward { get; set; } = "";
        private string AchievedImage { get; set; } = "";
        public int Xp { get; set; } = 0;
        public int Risk { get; set; } = 0;
        public bool Achieved { get; set; } = false;
        public int OwnerId { get; set; }

        public Campaign() { }
        /// <summary>
        /// The argument is used as the owner id, not a campaign id; read() loads the first row of
        /// that owner.
        /// </summary>
        public Campaign(int id) { read(id); }

        /// <summary>
        /// Reads column 0 as CampaignID, 1 as Achieved and 2 as OwnerId from the reader's current
        /// row.
        /// </summary>
        public Campaign(SQLiteDataReader reader)
        {
            CampaignID = Database.SafeGetInt32(reader, 0);
            Achieved = Database.SafeGetBool(reader, 1);
            OwnerId = Database.SafeGetInt32(reader, 2);
        }


        private void create()
        {
            // Values follow the column order owner, campaign, mission, status; Achieved is stored
            // as an integer via BoolToInt.
            Database.WriteToNFDb($"INSERT INTO campaign VALUES({OwnerId},{CampaignID},{MissionID},{Database.BoolToInt(Achieved)})");
        }

        private void read(int ownerId)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM campaign WHERE ownerid={ownerId}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    OwnerId = Database.SafeGetInt32(reader, 0);
                    CampaignID = Database.SafeGetInt32(reader, 1);
                    MissionID = Database.SafeGetInt32(reader, 2);
                    Achieved = Database.SafeGetBool(reader, 3);
                }
            }
        }



        private void update()
        {
            // Filtered only by owner, so every campaign row of that owner receives these values.
            Database.WriteToNFDb($"UPDATE campaign SET idcampaign={CampaignID},idmission={MissionID},status={Database.BoolToInt(Achieved)} WHERE ownerid={OwnerId}");
        }

        private void delete()
        {
            // Deletes every row of the owner, not a single mission.
            Database.WriteToNFDb($"DELETE FROM campaign WHERE ownerid={OwnerId}");
        }

        public void Add()
        {
            create();
        }

        public void Save()
        {
            update();
        }

        public void Remove()
        {
            delete();
        }

        /// <summary>
        /// Rileva se la missione è stata già completata
        /// </summary>
        /// <param name="ownerId"></param>
        /// <param name="campaignId"></param>
        /// <param name="missionId"></param>
        /// <returns>True se la missione è stata raggiunta</returns>
        public static bool GetMissionCampaignStatus(int ownerId, int campaignId, int missionId)
        {
            // Returns the status column (3) of the first matching row; false when the owner has no
            // row for that campaign and mission.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader($"SELECT * FROM campaign WHERE ownerid={ownerId} AND idcampaign={campaignId} AND idmission={missionId}"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return Database.SafeGetBool(reader, 3);
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
