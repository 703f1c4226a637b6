/*
 * Turns one AI pilot flight log into a row. The job type, status and pilot name become resource
 * icons, and departure and arrival are joined into a route text. The plane's livery name chooses
 * the picture. A plane whose livery has no name gets the empty-hangar picture and the label 'Not
 * found in hangar' instead.
 */
using Garlario.Core.Enums;
using System;
using System.Drawing;

namespace Garlario.Item
{
    public class ItemRentJob
    {
        public int Id { get; set; }
        public Bitmap AiPilotImage { get; set; }
        public EJobType Type { get; set; }
        public EJobStatus Status { get; set; }
        public Bitmap StatusImage { get; set; }
        public string FlightPlan { get; set; }
        public string Pay { get; set; }
        public DateTime Date { get; set; }
        public int AircraftId { get; set; }
        public Bitmap aircraftImage { get; set; }
        public Bitmap TypeImage { get; set; }
        public string Log { get; set; }
        public string PilotName { get; set; }
        public string PlaneName { get; set; }

        public ItemRentJob(Core.Model.AiPilotFlightLog rentJob)
        {
            Id = rentJob.Id;
            Type = rentJob.Type;
            Status = rentJob.Status;
            TypeImage = getMissionTypeImage(rentJob.Type);
            AiPilotImage = getPilotImage(rentJob.AiPilotName);
            StatusImage = getStatusImage(Status);
            // The route is departure and arrival joined by '>' with no spaces, for example
            // 'AAAA>BBBB'.
            FlightPlan =rentJob.Departure + ">" + rentJob.Arrival;
            // The livery name decides both the picture and the label. A named livery with no image
            // still gets the empty-hangar picture from getPlaneImage but keeps its name as
            // PlaneName.
            if (new Core.Model.Plane(rentJob.AircraftId).Livery.Name != null)
            {
                aircraftImage = getPlaneImage(new Core.Model.Plane(rentJob.AircraftId).Livery.Name);
                PlaneName = new Core.Model.Plane(rentJob.AircraftId).Livery.Name;
            }
            else
            {
                aircraftImage = new Bitmap(Properties.Resources.hangar_empty, new Size(90, 40));
                PlaneName = "Not found in hangar";
            }
            
            Date = rentJob.DateDeparture;
            Pay = Core.Util.Convertion.NumberToStringDollar(rentJob.Pay);
            Log = rentJob.Info;
            PilotName = rentJob.AiPilotName;
        }
        private Bitmap getStatusImage(EJobStatus status)
        {
            // The key is 'staffPilots_status_' followed by the status name, unlike the job-log
            // rows, which use the 'l' prefix for status icons.
            string MsStatus = "staffPilots_status_" + status.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(MsStatus), new Size(25, 25));
        }
        private Bitmap getMissionTypeImage(EJobType type)
        {
            string iconType = "m" + type.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(iconType), new Size(25, 25));
        }
        private Bitmap getPilotImage(string name)
        {
            // The key is 'm_p_' followed by the pilot's name, the pilot counterpart of the 'm_f_'
            // and 'm_m_' staff portraits, drawn at 30x40.
            string pilot = "m_p_" + name.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(pilot), new Size(30, 40));
        }
        /// <summary>
        /// Falls back to the empty-hangar picture when the livery has no image, keeping every plane
        /// picture at 90x40.
        /// </summary>
        private Bitmap getPlaneImage(string name)
        {
            Bitmap img = Core.Model.Livery.GetLiveryImage(name);

            if (img != null)
            {
                return new Bitmap(img, new Size(90, 40));
            }
            return new Bitmap(Properties.Resources.hangar_empty, new Size(90, 40));
        }
    }
}
