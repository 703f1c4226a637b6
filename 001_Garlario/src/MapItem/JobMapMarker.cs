/*
 * Places a map pin at a job's arrival location, using the arrival code as both the marker type and
 * Icao. It copies the job's Guid and Type, and each new marker starts with isFreelanceJob set to
 * false.
 */
using GMap.NET;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Properties;
using System;
using System.Drawing;
using System.Windows.Forms.Maps.Common;

namespace Garlario.MapItem
{
    public class JobMapMarker : MapMarker
    {
        public string Icao = "";
        public Guid Guid { get; }
        public EJobType Type { get; }
        public string Tooltip { get; }
        public bool Hidden { get; set; }
        public bool isFreelanceJob { get; set; }

        /// <summary>
        /// The icon is looked up by the resource name "m" followed by the job type's enum name, so
        /// each job type needs a matching resource.
        /// </summary>
        public JobMapMarker(Job job) : base(
            new PointLatLng(GetJobCoord(job).Latitude, GetJobCoord(job).Longitude),
            job.Arrival,
            new Bitmap((Bitmap)Resources.ResourceManager.GetObject("m" + job.Type))
        )
        {
            this.Guid = job.Guid;
            this.Icao = job.Arrival;
            this.Type = job.Type;
            this.isFreelanceJob = false;
        }

        private static GeoPoint GetJobCoord(Job job)
        {
            return job.ArrivalLocation.ToGeoPoint();
        }
    }
}
