/*
 * Builds one flight-log row from a FlightLog. It copies the record, formats the flight time from
 * minutes and looks the plane up by PlaneId to get a livery name and an 80x50 picture. It then
 * chooses a crash marker and, for each of the three bonuses, an earned or missed icon. Every image
 * property gets a bitmap, so the grid never meets a null picture.
 */
using System;
using System.Drawing;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Properties;

namespace Garlario.Item
{
    public class ItemFlightsLog
    {
        public int Id {get;set;}

        public DateTime Date { get; set; }

        public string Departure { get; set; }
        
        public string Arrival { get; set; }

        public Bitmap BonusComfortImage { get; set; } 

        public Bitmap BonusFlyImage { get; set; }

        public Bitmap BonusSecurityImage { get; set; }

        public bool BonusComfort { get; set; }

        public bool BonusFly { get; set; }

        public bool BonusSecurity { get; set; }

        public long FlyDistance { get; set; }

        public string FlyTime { get; set; }

        public string Reward { get; set; }

        public int OwnerId { get; set; }

        public int PlaneId { get; set; }

        public string PlaneName { get; set; }

        public Bitmap ResultImage { get; set; }

        public Bitmap PlaneImage { get; set; }

        public int LandingFPM { get; set; }

        public Bitmap StartImage { get; set; }

        public Bitmap EndImage { get; set; }


        public ItemFlightsLog(FlightLog flightLog)
        {
            // Row edge decorations, both 14x50 to match the 50-pixel plane picture height.
            StartImage = new Bitmap(Resources.finance_start_row,14,50);
            EndImage = new Bitmap(Resources.finance_end_row, 14, 50);
            Id = flightLog.Id;
            Date = flightLog.Date;
            Departure = flightLog.Departure;
            Arrival = flightLog.Arrival;
            FlyDistance = flightLog.FlyDistance;
            // FlightLog stores flight time in minutes; the row keeps only the formatted string.
            FlyTime = Convertion.MinutesToString(flightLog.FlyTime);
            LandingFPM = flightLog.LandingFPM;
            PlaneId = flightLog.PlaneId;
            // A Plane is built from PlaneId; when it has no Livery the row shows a fixed text and
            // the 80x50 empty-hangar picture instead of a livery.
            if (new Plane(PlaneId).Livery!=null) {
                PlaneName = new Plane(PlaneId).Livery.Name;
                PlaneImage = getPlaneImage(PlaneName);
            }
            else
            {
                PlaneName = "Not found in hangar";
                PlaneImage = new Bitmap(Resources.hangar_empty, 80, 50);
            }
            OwnerId = flightLog.OwnerId;
            BonusComfort = flightLog.BonusComfort;
            BonusFly = flightLog.BonusFly;
            BonusSecurity = flightLog.BonusSecurity;
            // Crash rows get a 25x25 crash icon; other rows get a transparent bitmap so the column
            // still holds an image.
            ResultImage = flightLog.Crash ? new Bitmap(Resources.lCrash, 25, 25) : new Bitmap(Resources.transparent);
            // Each bonus flag chooses between its normal icon and the matching _ko icon, all at
            // 25x25.
            if (BonusComfort)
            {
                BonusComfortImage = new Bitmap(Resources.log_bonus_comfort, 25, 25);
            }
            else
            {
                BonusComfortImage = new Bitmap(Resources.log_bonus_comfort_ko, 25, 25); 
            }
            if (BonusFly)
            {
                BonusFlyImage = new Bitmap(Resources.log_bonus_fly, 25, 25);
            }
            else
            {
                BonusFlyImage = new Bitmap(Resources.log_bonus_fly_ko, 25, 25);
            }

            if (BonusSecurity)
            {
                BonusSecurityImage = new Bitmap(Resources.log_bonus_security, 25, 25);
            }
            else
            {
                BonusSecurityImage = new Bitmap(Resources.log_bonus_security_ko, 25, 25);
            }
        }


        /// <summary>
        /// Returns the livery picture scaled to 80x50. A null name or a missing livery image
        /// returns the empty-hangar picture at the same size, so PlaneImage always has one size.
        /// </summary>
        private Bitmap getPlaneImage(string name)
        {
            if (name != null)
            {
                var image = Livery.GetLiveryImage(name);
                if (image != null)
                {
                    return new Bitmap(image, 80, 50);
                }
            }

            return new Bitmap(Resources.hangar_empty,80,50);
        }
    }
}
