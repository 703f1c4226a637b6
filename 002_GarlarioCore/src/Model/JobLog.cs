/*
 * Represents one job attempt stored in the joblog table and runs the queries that build a player's
 * statistics from it. A log either starts from a Job (new, not yet inserted) or is rebuilt from a
 * reader positioned on a joblog row, with columns 0 to 16 in a fixed order. Add inserts, Save
 * overwrites by Id, and Remove deletes by Id, so Save and Remove only reach the intended row when
 * Id came from the database. Most statistics count only finished statuses (Success, Failed,
 * Crashed, and for totals Success and Bonus), which leaves in-progress and canceled attempts out.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    // Class of Job log data with handler methods
    public class JobLog
    {
        public int Id { get; set; }

        public string Departure { get; set; }

        public string Arrival { get; set; }

        public EJobType Type { get; set; }

        public int Reward { get; set; }

        public int Xp { get; set; }

        /// <summary>
        /// A new log starts as InProgress, which several queries exclude until the status changes.
        /// </summary>
        public EJobStatus Status { get; set; } = EJobStatus.InProgress;

        public bool BonusSecurity { get; set; }

        public bool BonusComfort { get; set; }

        public bool BonusFly { get; set; }

        public ESourceType Source { get; set; }

        public DateTime Date { get; set; }

        public int Owner { get; set; }

        public int Plane { get; set; }

        public int JobId { get; set; }

        public int Weight { get; set; }

        public int Pax { get; set; }

        // Constructor that sets it up to track a new job
        public JobLog(Job job)
        {
            // Copies only the route, type, reward, XP and job id from the job. Owner, Plane,
            // Source, Weight and Pax stay 0 and Id stays 0 until the caller sets them or the log
            // is reloaded.
            Departure = job.Departure;
            Arrival = job.Arrival;
            Type = job.Type;
            Reward = job.Reward;
            Xp = job.Xp;
            // Every bonus starts true.
            BonusSecurity = true;
            BonusComfort = true;
            BonusFly = true;
            Date = DateTime.Now;
            JobId = job.Id;
        }

        // Constructor for viewing logged jobs through SQLITE database
        public JobLog(SQLiteDataReader reader)
        {
            // Enum columns are stored as integers and cast back here without a range check, so any
            // stored number becomes an enum value.
            Id = Database.SafeGetInt32(reader, 0);
            Departure = Database.SafeGetString(reader, 1);
            Arrival = Database.SafeGetString(reader, 2);
            Type = (EJobType)Database.SafeGetInt32(reader, 3);
            Reward = Database.SafeGetInt32(reader, 4);
            Xp = Database.SafeGetInt32(reader, 5);
            Status = (EJobStatus)Database.SafeGetInt32(reader, 6);
            BonusSecurity = Database.SafeGetBool(reader, 7);
            BonusComfort = Database.SafeGetBool(reader, 8);
            BonusFly = Database.SafeGetBool(reader, 9);
            Source = (ESourceType)Database.SafeGetInt32(reader, 10);
            Date = Database.SafeGetDate(reader, 11);
            Owner = Database.SafeGetInt32(reader, 12);
            Plane = Database.SafeGetInt32(reader, 13);
            JobId = Database.SafeGetInt32(reader, 14);
            Weight = Database.SafeGetInt32(reader, 15);
            Pax = Database.SafeGetInt32(reader, 16);
        }

        private void create()
        {
            // The leading NULL is the id column, and Id is not updated afterwards. A null
            // Departure is written as an empty string through ?., but Arrival must not be null.
            Database.WriteToNFDb(string.Format(
                    "INSERT INTO joblog VALUES(NULL, '{0}', '{1}', {2}, {3}, {4}, {5}, {6}, {7}, {8},{9}, {10}, {11},{12},{13},{14},{15})",
                    Departure?.Replace("'", "''"), Arrival.Replace("'", "''"), (int)Type, Reward, Xp, (int)Status, Database.BoolToInt(BonusSecurity),
                    Database.BoolToInt(BonusComfort), Database.BoolToInt(BonusFly), (int)Source, Database.DateTimeToInt(Date), Owner, Plane, JobId, Weight, Pax));
        }

        private void update()
        {
            // Every column except jobId is rewritten, so the job link stays as it was first
            // inserted. The row is chosen by Id.
            Database.WriteToNFDb(string.Format(
                   "UPDATE joblog SET departure='{0}', arrival='{1}', jobType={2}, reward={3}, xp={4}, status={5}, bonusSecurity={6}, bonusComfort={7}, bonusFly={8}, source={9}, date={10}, ownerId={11}, planeId={12}, weight={13}, pax={14} WHERE id={15}",
                   Departure?.Replace("'", "''"), Arrival.Replace("'", "''"), (int)Type, Reward, Xp, (int)Status, Database.BoolToInt(BonusSecurity),
                   Database.BoolToInt(BonusComfort), Database.BoolToInt(BonusFly), (int)Source, Database.DateTimeToInt(Date), Owner, Plane, Weight, Pax, Id));
        }

        private void delete()
        {
            Database.WriteToNFDb(string.Format("DELETE FROM joblog WHERE id={0}", Id));
        }

        public void Add()
        {
            create();
        }

        public void Save()
        {
            update();
        }

        public void Remove()
        {
            delete();
        }

        // Get Log associated with a Job
        public static JobLog GetJobAssociatedLog(Job job)
        {
            // When several logs share a job id, the earliest by date is returned.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                   "SELECT * FROM joblog WHERE jobId={0}  ORDER BY date ASC", job.Id)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return new JobLog(reader);
                }
                else
                {
                    // With no stored log, a fresh unsaved log for the job is returned, so callers
                    // cannot tell from the object alone whether it exists in the table; its Id is
                    // 0.
                    return new JobLog(job);
                }
            }
        }

        // Get list of job Logs for specific Player, exclude cancelled and inprogress jobs
        public static List<JobLog> GetPlayerJobLogs(int playerId)
        {
            List<JobLog> jobLogs = new List<JobLog>();
            // Leaves out only InProgress and Canceled, so every other status, including Bonus, is
            // listed.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT * FROM joblog WHERE ownerId={0} AND status != {1} AND status != {2}  ORDER BY date ASC", playerId, (int)EJobStatus.InProgress, (int)EJobStatus.Canceled)))
            {
                while (reader.Read())
                {
                    jobLogs.Add(new JobLog(reader));
                }
            }
            return jobLogs;
        }

        // Get Job Type count belonging to a specific playerId and type
        public static int GetPlayerJobTypeCount(int playerId, int type)
        {
            // COUNT without GROUP BY always returns one row, so ORDER BY and limit have no effect
            // here and column 1 holds the number of successful jobs of that type.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT jobType, COUNT(jobType) AS count FROM joblog WHERE ownerId={0} AND jobType={1} AND status={2}  ORDER BY count DESC limit 1", playerId, type, (int)EJobStatus.Success)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return Database.SafeGetInt32(reader, 1);
                }
            }
            return 0;
        }

        // Get Job Status count belonging to a specific playerId and type
        public static int GetPlayerStatusCount(int playerId, int type)
        {
            // The parameter named type is compared with the status column, so this counts the
            // player's jobs in that status of any job type.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT jobType, COUNT(jobType) AS count FROM joblog WHERE ownerId={0} AND status={1}  ORDER BY count DESC limit 1", playerId, type)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return Database.SafeGetInt32(reader, 1);
                }
            }
            return 0;
        }

        // Get player job log sorted by column
        public static long GetPlayerBestByColumn(int playerId, string column)
        {
            // The column name is inserted into the SQL text as given, so it must be a real joblog
            // column. The highest value in that column across all of the player's logs is
            // returned, whatever their status.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT {0} FROM joblog WHERE ownerId={1}  ORDER BY {2} DESC limit 1", column, playerId, column)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return Database.SafeGetLong64(reader, 0);
                }
            }
            return 0;
        }

        // Get player total by Column
        // Column options are: reward, xp, weight
        public static long GetPlayerTotalByColumn(int playerId, string column)
        {
            // Sums only Success and Bonus jobs.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT SUM({0}) FROM joblog WHERE ownerId={1} AND (status={2} OR status={3})", column, playerId, (int)EJobStatus.Success, (int)EJobStatus.Bonus)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return Database.SafeGetLong64(reader, 0);
                }
            }
            return 0;
        }

        // Get Job Logs between two dates
        public static List<JobLog> GetJobLogsBetween2Dates(DateTime date1, DateTime date2, int id)
        {
            List<JobLog> jobs = new List<JobLog>();
            // date2 is the lower bound of BETWEEN and date1 the upper, so date1 must be the later
            // date.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT * FROM joblog WHERE ownerId={0} AND date BETWEEN {1} AND {2} AND (status={3} OR status={4} OR status={5}) ORDER BY date ASC",
                    id, Database.DateTimeToInt(date2), Database.DateTimeToInt(date1), (int)EJobStatus.Success, (int)EJobStatus.Failed, (int)EJobStatus.Crashed)))
            {
                while (reader.Read())
                {
                    jobs.Add(new JobLog(reader));
                }
            }
            return jobs;
        }

        // Get most ran mission type
        public static EJobType GetMostFlownMission(int id)
        {
            // GROUP BY jobType and ORDER BY count DESC with limit 1 pick the type with the most
            // finished attempts; ties have no fixed order. With no such rows, None is returned.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT jobType, COUNT(jobType) AS count FROM joblog WHERE ownerId={0} AND (status={1} OR status={2} OR status={3}) GROUP BY jobType ORDER BY count DESC limit 1", id, (int)EJobStatus.Success,
                    (int)EJobStatus.Failed, (int)EJobStatus.Crashed)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return (EJobType)Database.SafeGetInt32(reader, 0);
                }
            }
            return EJobType.None;
        }

        // Get Missions run between dates
        public static Dictionary<int, int> GetMostFlownMissionsBetween2Dates(DateTime date1, DateTime date2, int id)
        {
            Dictionary<int, int> missions = new Dictionary<int, int>();
            // Uses the same reversed bounds as GetJobLogsBetween2Dates, with date2 as the lower
            // bound.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT jobType, COUNT(jobType)  FROM joblog WHERE ownerId={0} AND (status={1} OR status={2} OR status={3}) AND date BETWEEN {4} AND {5} GROUP BY jobType ORDER BY COUNT(jobType) DESC", id, (int)EJobStatus.Success,
                    (int)EJobStatus.Failed, (int)EJobStatus.Crashed, Database.DateTimeToInt(date2), Database.DateTimeToInt(date1))))
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        int type = Database.SafeGetInt32(reader, 0), count = Database.SafeGetInt32(reader, 1);
                        // GROUP BY jobType makes each type appear once, so Add never meets a
                        // duplicate key. For example, three successful cargo jobs and one crashed
                        // one give one entry for that type with count 4.
                        missions.Add(type, count);
                    }

                }
            }
            return missions;
        }

        // Get Job Logs for specific job source type
        public static List<JobLog> GetJobLogsFromSource(int id, int v)
        {
            List<JobLog> jobs = new List<JobLog>();
            // v is compared with the source column, so it takes the integer value of an
            // ESourceType.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format(
                    "SELECT * FROM joblog WHERE ownerId={0} AND source={1} AND (status={2} OR status={3} OR status={4}) ORDER BY date ASC",
                    id, v, (int)EJobStatus.Success, (int)EJobStatus.Failed, (int)EJobStatus.Crashed)))
            {
                while (reader.Read())
                {
                    jobs.Add(new JobLog(reader));
                }
            }
            return jobs;
        }

        // Remove all associated ownerID's
        public static void DeleteAllByOwnerId(int ownerId)
        {
            // Deletes every joblog row of the owner in one statement.
            Database.WriteToNFDb(string.Format("DELETE FROM joblog WHERE ownerId={0}", ownerId));
        }
    }
}
