/*
 * Plain data holders for a community line. Each holds a route with Total and Current counters, a
 * job type, a good's text, price and image, and three CommunityTiers that each pair a quantity
 * with a reward.
 */
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class CommunityLine
    {
        public int Total {get; set;}
        public int Current { get; set; }
        public string Departure { get; set; }
        public string Arrival { get; set; }
        public int JobType { get; set; }
        public string GoodText { get; set; }
        public int GoodPrice { get; set; }
        public string Image { get; set; }
        public CommunityTiers Low { get; set; }
        public CommunityTiers Medium { get; set; }
        public CommunityTiers High { get; set; }

       
    }

    public class CommunityTiers
    {
        public int Quantity { get; set; }
        public int Reward { get; set; }       
    }
}
