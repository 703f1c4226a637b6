/*
 * Links a job to an aircraft through the jobsAirline table, with job id in column 0 and aircraft
 * id in column 1. Instances come from a job id, a reader row, or a Job and Plane pair. Create
 * inserts, while Save and Remove update or delete by JobId and do nothing when JobId is -1. The
 * static GetPlaneJobs builds Job objects from jobs joined with planeJobs, and a static Remove
 * deletes by id without an instance.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Model;
using Garlario.Core.Data;
using Garlario.Core.Enums;

namespace Garlario.Core.Model
{
    public class JobFBO
    {
        public int JobId { get; set; }
        public int AircraftId { get; set; }

        /// <summary>
        /// If no row has this jobId, JobId and AircraftId stay 0.
        /// </summary>
        public JobFBO(int id)
        {
            read(id);
        }
        public JobFBO(SQLiteDataReader reader)
        {
            JobId = Database.SafeGetInt32(reader, 0);
            AircraftId = Database.SafeGetInt32(reader, 1);
        }

        public JobFBO(Job job, Plane plane)
        {
            JobId = job.Id;
            AircraftId = plane.Id;
        }

        #region database
        private void create()
        {
            Database.WriteToNFDb(string.Format("INSERT INTO jobsAirline VALUES({0},{1});",
                 JobId, AircraftId));
        }
        private void read(int id)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM jobsAirline WHERE jobId={0}", id)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    JobId = Database.SafeGetInt32(reader, 0);
                    AircraftId = Database.SafeGetInt32(reader, 1);
                }
            }
        }

        private void update()
        {

            Database.WriteToNFDb(string.Format("UPDATE jobsAirline SET " +
                " aircraftId={0} WHERE jobId={1}",
                AircraftId, JobId));
        }

        private void delete()
        {
            Database.WriteToNFDb(string.Format("DELETE FROM jobsAirline WHERE JobId={0}", JobId));
        }
        #endregion

        #region public methods
        public void Create()
        {
            create();
        }
        public void Save()
        {
            // Only a JobId of -1 is skipped; any other value, including the 0 left by a read with
            // no match, issues the UPDATE.
            if (JobId != -1)
            {
                update();
            }
        }

        public void Remove()
        {
            if (JobId != -1)
            {
                delete();
            }
        }
        /// <summary>
        /// Each joined row is passed to the Job reader constructor; the result is an empty list
        /// when the plane has no jobs.
        /// </summary>
        internal static List<Job> GetPlaneJobs(int id)
        {
            List<Job> returnList = new List<Job>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM jobs JOIN planeJobs ON jobs.id=planeJobs.jobId WHERE planeId={0}", id)))
            {
                while (reader.Read())
                {
                    returnList.Add(new Job(reader));
                }
            }
            return returnList;
        }

        /// <summary>
        /// Static counterpart of Remove that needs no loaded instance and has no -1 check.
        /// </summary>
        public static void Remove(int id)
        {
            Database.WriteToNFDb(string.Format("DELETE FROM jobsAirline WHERE jobId={0}", id));
        }
        #endregion
    }
}
