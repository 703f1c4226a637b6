/*
 * Turns an FBOLine model into a display row. It copies the line's fields, then attaches icons for
 * the mission type, for one-way or return direction, and for a row end. It then computes the
 * distance in nautical miles between the departure and arrival airports, looked up through
 * Airport.GetAirport and measured with Geolocation.GetDistanceInNM. The isMsfs24 flag is only
 * passed through to those airport lookups.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Properties;
using System.Resources;

namespace Garlario.Item
{
    public class ItemFBOLine
    {
        public int Id { get; set; }
        public string TypeTo { get; set; }
        public string TypeFrom { get; set; }
        public string Departure { get; set; }
        public string Arrival { get; set; }
        public System.Drawing.Bitmap TypeImage { get; set; }
        public System.Drawing.Bitmap endeImageColumn { get; set; }
        public System.Drawing.Bitmap returnLineImage { get; set; }
        public string Distance { get; set; }
        public System.Drawing.Bitmap cashImage { get; set; }
        public string arrival { get; set; }
        public EJobType missionType { get; set; }
        public int maxPax { get; set; }
        public int maxWeight { get; set; }
        public int maxNumber { get; set; }
        public int price { get; set; }
        public int estimatedPrice { get; set; }
        public bool returnLine { get; set; }

        public ItemFBOLine(FBOLine fbl, bool isMsfs24)
        {
            Id = fbl.Id;
            TypeImage = this.getMissionTypeImage(fbl.MissionType);
            Departure = fbl.FBO;
            Arrival = fbl.Arrival;
            missionType = fbl.MissionType;
            // The row-end image is stretched to 9x35, matching the 35-pixel height of the
            // mission-type icon.
            endeImageColumn = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject("airline_end_row"), 9, 35);
            TypeTo = " Arr: " + fbl.Arrival;
            TypeFrom = "Dep: " + Departure;
            returnLine = fbl.ReturnLine;
            returnLineImage = this.getReturnLineImage(returnLine);
            // Both airport lookups receive the same isMsfs24 flag, and their locations feed the
            // distance calculation below.
            Airport airport = Airport.GetAirport(Departure, isMsfs24);
            Airport data = Airport.GetAirport(fbl.Arrival, isMsfs24);
            // If either airport is not found, the constructor stops here. Distance, cashImage and
            // price then keep their defaults (null, null and 0), while every field set above is
            // already filled.
            if (airport == null || data == null) return;
            double distanceInNM = Geolocation.GetDistanceInNM(airport.Location.Latitude, airport.Location.Longitude, data.Location.Latitude, data.Location.Longitude);
            // The cast truncates rather than rounds, so 123.9 nm is shown as "123 nm".
            Distance = ((int)distanceInNM).ToString() + " nm";
            cashImage = new System.Drawing.Bitmap(Resources.airline_cash);
            price = fbl.Price;  
        }
        /// <summary>
        /// VIP shares the Pax icon. The resource name is "airline_m" plus the enum's number, for
        /// example "airline_m" plus the value of EJobType.Passenger.
        /// </summary>
        private System.Drawing.Bitmap getMissionTypeImage(EJobType type)
        {
            if (type == EJobType.Vip) type = EJobType.Passenger;
            // Convert.ToInt32 gives the enum's underlying number, which names the resource. The
            // icon is resized to 35x35.
            string img = "airline_m" + System.Convert.ToInt32(type).ToString(); 
            var tmpImage = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject(img), 35, 35);
            return tmpImage;
        }

        private System.Drawing.Bitmap getReturnLineImage(bool returnLine)
        {
            // Return lines get the "twoWays" icon and one-way lines get "oneWay", both copied at
            // 30x30.
            if (returnLine)
            {
                var tmpImage = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject("twoWays"), 30, 30);
                return tmpImage;
            } else
            {
                var tmpImage = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject("oneWay"), 30, 30);
                return tmpImage;
            }
        }

        private System.Drawing.Bitmap getRankImage(int rank)
        {
            string img = "r" + rank.ToString();
            var tmpImage = new System.Drawing.Bitmap((System.Drawing.Bitmap)Resources.ResourceManager.GetObject(img), 20, 20);
            return tmpImage;
        }
    }
}
