/*
 * Prepares one online job for a shared-jobs list. Numeric values such as Reward, RankInt and
 * TypeInt are kept beside their display forms: RewardString and the rank and type icons. The
 * constructor copies the job, then derives the source logo from OwnerType and AirlineId. It fills
 * the player avatar and rank only when the job carries a player name, and it reads the sharing
 * status out of LiveId. Every image comes from the resource manager by string key.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Drawing;

namespace Garlario.Item
{
    public class ItemJobShared
    {
        public int Id { get; set; }
        public EJobType Type { get; set; }
        public Bitmap TypeImage { get; set; }
        public Bitmap Rank { get; set; }
        public string Destination { get; set; }
        public int Weight { get; set; }
        public int Passenger { get; set; }
        public int Distance { get; set; }
        public int Reward { get; set; }
        public string RewardString { get; set; }
        public int Xp { get; set; }
        public Guid Guid { get; set; }
        public int RankInt { get; set; }
        public int TypeInt { get; set; }
        public int Source { get; set; }
        public Bitmap SourceImage { get; set; }
        public Bitmap GetStatusImage { get; set; }
        public Bitmap Avatar { get; set; }
        public Bitmap RankPlayer { get; set; }
        public string Name { get; set; }
        public int AirlineId { get; set; }
        public EOnlineJobStatus Status { get; set; }

        public ItemJobShared(Core.Model.JobOnline job)
        {

            Id = job.Id;
            Type = job.Type;
            TypeImage = getMissionTypeImage(job.Type);
            TypeInt = Convert.ToInt32(job.Type);
            Rank = getRankImage(job.Rank);
            RankInt = job.Rank;
            Destination = job.Arrival;
            Weight = job.Weight;
            Passenger = job.Pax;
            Distance = job.Distance;
            Reward = job.Reward;
            RewardString = Convertion.NumberToStringDollar(job.Reward);
            Xp = job.Xp;
            Guid = job.Guid;
            // Source is OwnerType as an integer. In getImageSource, 0 selects the 'logo_nf' logo
            // and any other value selects the airline's logo.
            Source = Convert.ToInt32(job.OwnerType);
            AirlineId = job.AirlineId;
            // This must run after AirlineId is assigned above, because getImageSource reads the
            // AirlineId property instead of taking it as an argument.
            SourceImage = getImageSource(Source);

            // A null or empty name means no player is attached. The avatar and the player rank
            // then use the 'blank' resource at 1x1, so both properties still hold a bitmap.
            if (job.Name != null && job.Name != "")
            {

                Avatar = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(job.Avatar), new Size(35, 45));
                Name = job.Name;
                RankPlayer = getRankImage(job.RankOnline);
            }
            else
            {

                Avatar = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("blank"), new Size(1, 1));
                Name = job.Name;
                RankPlayer = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("blank"), new Size(1, 1));

            }

            // An empty LiveId gives Unshared. Any other value is parsed with Convert.ToInt32 and
            // cast to the enum, so it must hold digits: non-numeric text throws FormatException,
            // and a null LiveId passes this check and converts to 0.
            if (job.LiveId == "")
            {
                Status = EOnlineJobStatus.Unshared;
            }

            else
            {
                Status = (EOnlineJobStatus)Convert.ToInt32(job.LiveId);
            }

            GetStatusImage = getStatusImage(Status);

        }
        /// <summary>
        /// The resource key is the status name itself, for example "Unshared" for
        /// EOnlineJobStatus.Unshared.
        /// </summary>
        private Bitmap getStatusImage(EOnlineJobStatus status)
        {
            string SrStatus = status.ToString();

            Bitmap sourceBitmap = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(SrStatus), new Size(35, 35));
            return sourceBitmap;
        }
        private Bitmap getMissionTypeImage(EJobType type)
        {
            string iconType = "m" + type.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(iconType), new Size(35, 35));
        }
        /// <summary>
        /// The key is 'r' followed by the rank number, so rank 3 looks up 'r3', drawn at 25x35. The
        /// same method serves both the job's rank and the player's online rank.
        /// </summary>
        private Bitmap getRankImage(int rank)
        {
            string iconRank = "r" + rank.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(iconRank), new Size(25, 35));
        }
        /// <summary>
        /// For a non-zero source, the airline found by AirlineId supplies its Logo as the resource
        /// key. When no airline is found, 'logo_nf' is used instead, so both branches return a
        /// 25x25 logo.
        /// </summary>
        private Bitmap getImageSource(int source)
        {
            if (source == 0)
            {
                return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("logo_nf"), new Size(25, 25));
            }
            else
            {
                Core.Model.Airline a = Core.Model.Airline.GetAirlineById(AirlineId);
                if (a != null)
                {
                    return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(a.Logo), new Size(25, 25));
                }
                return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("logo_nf"), new Size(25, 25));
            }
        }      
    }
}
