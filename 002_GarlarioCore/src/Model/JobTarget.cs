/*
 * Turns a Job into a target description: location, tooltip text, guid and type as strings, plus an
 * arrival kind chosen from the job type. The switch sends each listed job type to Target,
 * LandingZone, DropZone or Poi, and any other type falls through to Airport.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model
{
    public class JobTarget
    {
        public Location Location { get; set; }
        public string Tooltip { get; set; }
        public string Guid { get; set; }
        public string ArrivalType { get; set; }
        public string Type { get; set; }

        #region public methods

        /// <summary>
        /// The tooltip shows the job's Arrival text, and Guid and Type are stored as their ToString
        /// forms.
        /// </summary>
        public JobTarget(Job job)
        {
            Location = job.ArrivalLocation;
            Tooltip = job.Arrival;
            Guid = job.Guid.ToString();
            Type = job.Type.ToString();
            // Example: a Tourist job gets ArrivalType "Poi" and a Sar job gets "LandingZone",
            // since enum ToString yields the member name.
            switch (job.Type)
            {
                case EJobType.BannerTow:
                    ArrivalType = EArrivalType.Target.ToString();
                    break;
                case EJobType.Emergency:
                    ArrivalType = EArrivalType.LandingZone.ToString();
                    break;
                case EJobType.Humanitarian:
                    ArrivalType = EArrivalType.DropZone.ToString();
                    break;
                case EJobType.IllicitCargo:
                    ArrivalType = EArrivalType.DropZone.ToString();
                    break;
                case EJobType.Interception:
                    ArrivalType = EArrivalType.Target.ToString();
                    break;
                case EJobType.LiveEmergency:
                    ArrivalType = EArrivalType.LandingZone.ToString();
                    break;
                case EJobType.Parachute:
                    ArrivalType = EArrivalType.DropZone.ToString();
                    break;
                case EJobType.Sar:
                    ArrivalType = EArrivalType.LandingZone.ToString();
                    break;
                case EJobType.Tourist:
                    ArrivalType = EArrivalType.Poi.ToString();
                    break;
                case EJobType.VipHelico:
                    ArrivalType = EArrivalType.Poi.ToString();
                    break;
                case EJobType.WildFire:
                    ArrivalType = EArrivalType.Target.ToString();
                    break;
                case EJobType.Campaign:
                    ArrivalType = EArrivalType.Target.ToString();
                    break;
                // Reached by every job type not listed above and by values outside the enum.
                default:
                    ArrivalType = EArrivalType.Airport.ToString();
                    break;
            }
        }

        #endregion
    }
}
