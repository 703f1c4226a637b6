using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Drawing;

namespace Garlario.Item
{
    /// <summary>
    /// Display row for one job history entry, with type, result, plane and requirement images plus
    /// row edge images.
    /// </summary>
    public class ItemJobLog
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public EJobType MissionType { get; set; }
        public Bitmap MissionTypeImage { get; set; }
        public EJobStatus Result { get; set; }
        public Bitmap ResultImage { get; set; }
        public string Departure { get; set; }
        public Bitmap Requirement { get; set; }
        public EConsigne Consigne { get; set; }
        public bool BonusComfort { get; set; }
        public bool BonusFly { get; set; }
        public bool BonusSecurity { get; set; }
        public string Arrival { get; set; }
        public string Reward { get; set; }
        public int OwnerId { get; set; }
        public int PlaneId { get; set; }
        public string PlaneName { get; set; }
        public Bitmap PlaneImage { get; set; }
        public Bitmap StartImage { get; set; }
        public Bitmap EndImage { get; set; }

        public ItemJobLog(JobLog jobLog)
        {
            // Start and end images are 14x50 caps that frame the row.
            StartImage = new Bitmap(Properties.Resources.finance_start_row, new Size(14, 50));
            EndImage = new Bitmap(Properties.Resources.finance_end_row, new Size(14, 50));
            Id = jobLog.Id;
            Date = jobLog.Date;
            MissionType = jobLog.Type;
            MissionTypeImage = getMissionTypeImage(MissionType);
            Result = jobLog.Status;
            ResultImage = getResultImage(Result);
            Departure = jobLog.Departure;
            Arrival = jobLog.Arrival;
            Reward = Convertion.NumberToStringDollar(jobLog.Reward);
            PlaneId = jobLog.Plane;

            // Plane id -1 marks a job flown in a freelance plane, with no hangar plane to look up.
            if (PlaneId == -1)
            {
                PlaneName = "Freelance plane";
                PlaneImage = new Bitmap(Properties.Resources.hangar_empty, new Size(80, 50));
            }
            else
            {
                PlaneName = new Plane(PlaneId).Livery.Name;
                PlaneImage = getPlaneImage(PlaneName);
            }
            OwnerId = jobLog.Owner;
            BonusComfort = jobLog.BonusComfort;
            BonusFly = jobLog.BonusFly;
            BonusSecurity = jobLog.BonusSecurity;

            // Only completed jobs of these six types show a requirement icon; every other case
            // falls through to a 1x1 placeholder.
            if (Result == EJobStatus.Success)
            {
                if (MissionType == EJobType.IllicitCargo || MissionType == EJobType.Sensitive || MissionType == EJobType.Tourist ||
                MissionType == EJobType.Passenger || MissionType == EJobType.SecretPax || MissionType == EJobType.Transit)
                {
                    getRequirement(MissionType);
                    // The return skips the placeholder assignment so the requirement icon set just
                    // before is kept.
                    return;
                }
            }
            Requirement = new Bitmap(Properties.Resources.planeMarket_empty, new Size(1, 1));
        }
        /// <summary>
        /// Each listed type maps to one requirement icon, used at its resource's native size.
        /// </summary>
        private void getRequirement(EJobType type)
        {
            if (type == EJobType.IllicitCargo)
            {
                Requirement = new Bitmap(Properties.Resources.rgAltMax);
            }
            if (type == EJobType.Sensitive)
            {
                Requirement = new Bitmap(Properties.Resources.rgSoft);
            }
            if (type == EJobType.Tourist)
            {
                Requirement = new Bitmap(Properties.Resources.rgBank);
            }
            if (type == EJobType.Passenger)
            {
                Requirement = new Bitmap(Properties.Resources.rgDelay);
            }
            if (type == EJobType.SecretPax)
            {
                Requirement = new Bitmap(Properties.Resources.rgNight);
            }
            if (type == EJobType.Transit)
            {
                Requirement = new Bitmap(Properties.Resources.rgPressure);
            }
        }
        private Bitmap getResultImage(EJobStatus Result)
        {
            // Result icon key is "l" followed by the status name, for example "lComplete".
            string result = "l" + Result.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(result), new Size(25, 25));
        }
        private Bitmap getMissionTypeImage(EJobType type)
        {
            string iconType = "m" + type.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(iconType), new Size(25, 25));
        }
        /// <summary>
        /// A null livery name or a missing image both give the empty-hangar picture.
        /// </summary>
        private Bitmap getPlaneImage(string name)
        {
            if (name != null)
            {
                Bitmap img = Livery.GetLiveryImage(name);
                if (img != null)
                {
                    return new Bitmap(img, new Size(80, 50));
                }
            }
            return new Bitmap(Properties.Resources.hangar_empty, new Size(80, 50));
        }
    }
}
