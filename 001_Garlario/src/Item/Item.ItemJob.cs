/*
 * Converts a Job into a row for the job list. Type and rank icons come from resource keys built
 * from the enum name or rank number, and both values are also kept as integers. The source icon
 * depends on the owner type, a live flag taken from LiveId, and AirlineId. AirlineId -1 and -2
 * override that choice afterwards.
 */
using System;
using System.Drawing;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Properties;

namespace Garlario.Item
{
    public class ItemJob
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

        public int AirlineId { get; set; }
        public ItemJob(Job job)
        {
            Id = job.Id;
            Type= job.Type;
            // Key is "m" plus the enum member name, scaled to 20x20.
            TypeImage = getMissionTypeImage(job.Type);
            TypeInt = (int) job.Type;
            // Key is "r" plus the rank number, e.g. rank 3 looks up r3, scaled to 15x25.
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

            // A job is live only when LiveId has at least two characters; null, empty or
            // one-character ids count as not live.
            bool live = false;
            if (job.LiveId!=null && job.LiveId.Length > 1)
            {
                live = true;
            }

            // AirlineId must be assigned before getImageSource runs, because that method reads the
            // property rather than a parameter.
            Source = (int)job.OwnerType;
            AirlineId = job.AirlineId;
            SourceImage = getImageSource(Source,live);
            // These checks run after getImageSource, so AirlineId -1 (shared logo) or -2 (shareJob
            // icon) replaces whatever source icon was chosen.
            if (AirlineId == -1)
            {
                SourceImage = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("logo_shared"),25,25);
            }else if (AirlineId == -2)
            {
                SourceImage = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("shareJob"),25,25);
            }
           
        }
        private Bitmap getMissionTypeImage(EJobType type)
        {
            string imageName = "m" + type;
            return new Bitmap((Bitmap) Resources.ResourceManager.GetObject(imageName),20,20);
        }
        private Bitmap getRankImage(int rank)
        {
            string imageName = "r" + rank;
            return new Bitmap((Bitmap)Resources.ResourceManager.GetObject(imageName),15,25);
        }

        /// <summary>
        /// Owner type 0 gives the green icon when live and logo_nf when not; -1 gives the shared
        /// logo; any other value uses the logo resource of the airline found by AirlineId, or
        /// logo_nf when no airline is found. All icons are 25x25.
        /// </summary>
        private Bitmap getImageSource(int source, bool live)
        {
            if (source == 0)
            {
                if (live)
                {
                    return new Bitmap((Bitmap) Resources.ResourceManager.GetObject("garlario_green_icon"), 25, 25);
                }
                else
                {
                    return new Bitmap((Bitmap) Resources.ResourceManager.GetObject("logo_nf"), 25, 25);
                }
            }
            if (source == -1)
            {
                return new Bitmap((Bitmap)Resources.ResourceManager.GetObject("logo_shared"), 25, 25);
            }
            var airline = Airline.GetAirlineById(AirlineId);
            if (airline != null)
            {
                return new Bitmap((Bitmap) Resources.ResourceManager.GetObject(airline.Logo), 25, 25);
            }

             return new Bitmap((Bitmap) Resources.ResourceManager.GetObject("logo_nf"), 25, 25);
        }
    }
}
