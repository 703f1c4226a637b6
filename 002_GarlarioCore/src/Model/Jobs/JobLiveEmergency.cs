/*
 * Builds a live emergency landing job with a zone drawn around the departure airport from fixed
 * bounds of 5 and 20. It carries one passenger at weight 90 and is priced by the standard reward
 * rule. It has no freelance option and no water check, and its XP is fixed at 30 whatever the
 * distance.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System.Data.SQLite;

namespace Garlario.Core.Model.Jobs
{
    public class JobLiveEmergency : Job
    {
        private int minExpirationHours = 2;
        private int maxExpirationHours = 6;
        private int minDistance = 5;
        private int maxDistance = 20;
        public JobLiveEmergency(Airport departure, Plane plane)
        {
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = "LZ";
            // These fixed bounds apply to every live emergency, whatever range the caller is
            // working in.
            ArrivalLocation = Geolocation.GetDropZoneArroundLocation(departure.Location, minDistance, maxDistance);
            Consignes = new System.Collections.Generic.List<EConsigne>();
            Distance = (int)System.Math.Round(Geolocation.GetDistanceInNM(departure.Location, ArrivalLocation), 0);
            Type = EJobType.LiveEmergency;
            Pax = 1;
            Weight = 90;
            GoodId = 0;

            Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            AirportName = "Landing Zone";
            Available = true;
            Expiration = System.DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = 2;
            Xp = getXP(Distance);
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, ArrivalLocation);
            Request = "Try to land at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2") + ")";
            AircraftType = plane.Model.Type;
        }

        public JobLiveEmergency(SQLiteDataReader reader) : base(reader)
        {
            // Built after the base constructor has loaded ArrivalLocation, in the same format as a
            // new job.
            Request = "Try to land at: " + ArrivalLocation.Latitude.ToString("f2") + " ;" + ArrivalLocation.Longitude.ToString("f2") + ")";
        }
        public JobLiveEmergency(Job job) : base(job)
        {

        }

        private int getXP(int distance)
        {
            return 30;
        }
    }
}
