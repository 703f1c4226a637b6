using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Garlario.Core.Data;

namespace Garlario.Core.Model
{
    /// <summary>
    /// Links a player to a qualification with its success flag and star score.
    /// </summary>
    public class PlayerQualification
    {
        public int Id { get; set; }
        public int QualificationMarketId { get; set; }
        public int OwnerId { get; set; }
        public bool Success { get; set; }
        public int Score { get; set; }
        public QualificationsMarket QualificationMarket { get; set; }

        /// <summary>
        /// Create an instance of <see cref="PlayerQualification"/> class.
        /// </summary>
        public PlayerQualification()
        {
        }

        /// <summary>
        /// Create a new instance of <see cref="PlayerQualification"/> class.
        /// </summary>
        /// <param name="id">Player qualification unique id.</param>
        public PlayerQualification(int id)
        {
            read(id);
        }

        /// <summary>
        /// Columns by position: id, market id, owner id, success, score.
        /// </summary>
        public PlayerQualification(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            QualificationMarketId = Database.SafeGetInt32(reader, 1);
            OwnerId = Database.SafeGetInt32(reader, 2);
            Success = Database.SafeGetBool(reader, 3);
            Score = Database.SafeGetInt32(reader, 4);
            QualificationMarket = QualificationsMarket.GetQualificationMarket(QualificationMarketId);
        }

        /// <summary>
        /// Create a new instance of <see cref="PlayerQualification"/> class.
        /// </summary>.
        /// <param name="playerId">Player unique id.</param>
        /// <param name="qualificationId">Qualification unique id.</param>
        public PlayerQualification(int playerId, int qualificationId)
        {
            // Loads the first row for this player and qualification; when none exists, Id stays 0
            // and Success and Score keep their defaults.
            string cmd = string.Format("SELECT * FROM playerQualifications WHERE qualificationMarketId={0} AND ownerId={1}", qualificationId, playerId);
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(cmd))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    Id = Database.SafeGetInt32(reader, 0);
                    // QualificationMarket is not loaded here and stays null.
                    Success = Database.SafeGetBool(reader, 3);
                    Score = Database.SafeGetInt32(reader, 4);
                }
                
            }
            // Owner and qualification are set even when no row exists, so Add can then create the
            // record.
            OwnerId = playerId;
            QualificationMarketId = qualificationId;
        }

        /// <summary>
        /// Retrive all values on player qualification based on the id.
        /// </summary>
        /// <param name="id">Player qualification unique id.</param>
        private void read(int id)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM playerQualifications WHERE id={0}", id)))
            {
                // The result of Read is not checked, so a missing id makes the reads below work on
                // an empty row.
                reader.Read();
                Id = Database.SafeGetInt32(reader, 0);
                QualificationMarketId = Database.SafeGetInt32(reader, 1);
                OwnerId = Database.SafeGetInt32(reader, 2);
                Success = Database.SafeGetBool(reader, 3);
                Score = Database.SafeGetInt32(reader, 4);
                QualificationMarket = QualificationsMarket.GetQualificationMarket(QualificationMarketId);
            }
        }

        /// <summary>
        /// Creates a new record for player qualification.
        /// </summary>
        private void create()
        {
            // Id is passed as NULL for SQLite to assign; Id on this object is not refreshed after
            // the insert.
            Database.WriteToNFDb(string.Format("INSERT INTO playerQualifications VALUES(NULL,{0}, {1}, {2}, {3})", QualificationMarketId, OwnerId, Database.BoolToInt(Success), Score));
        }

        /// <summary>
        /// Updates success and score of the current player qualification.
        /// </summary>
        private void update()
        {
            // Needs a loaded Id; with Id 0 no row is changed.
            Database.WriteToNFDb(string.Format("UPDATE playerQualifications SET success={0}, score={1} WHERE id={2}", Database.BoolToInt(Success), Score, Id));
        }

        /// <summary>
        /// Removes the current player qualification from the database.
        /// </summary>
        private void delete()
        {
            Database.WriteToNFDb(string.Format("DELETE FROM playerQualifications WHERE id={0}", Id));
        }

        /// <summary>
        /// Adds a new player qualification.
        /// </summary>
        public void Add()
        {
            create();
        }

        /// <summary>
        /// Updates the current player qualification.
        /// </summary>
        public void Save()
        {
            update();
        }

        /// <summary>
        /// Remove the current PlayerQualification from the database.
        /// </summary>
        public void Remove()
        {
            delete();
        }

        /// <summary>
        /// Gets all Player qualification from the database.
        /// </summary>
        /// <param name="ownerID">Player unique id.</param>
        /// <returns>List of qualifications</returns>
        public static List<PlayerQualification> getAllPlayerQualifications(int ownerID)
        {
            List<PlayerQualification> qualificationTemp = new List<PlayerQualification>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM playerQualifications WHERE ownerId={0}", ownerID)))
            {
                while (reader.Read())
                {
                    qualificationTemp.Add(new PlayerQualification(reader));
                }
            }

            return qualificationTemp;

        }

        /// <summary>
        /// Returns the record joined by qualification name, or an empty object with Id 0 when the
        /// player lacks it.
        /// </summary>
        public static PlayerQualification HasQualification(string qualification, int playerId)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT playerQualifications.id FROM playerQualifications JOIN qualificationMarket on playerQualifications.qualificationMarketId = qualificationMarket.id WHERE name = '{0}' and ownerId={1}", qualification?.Replace("'", "''"), playerId)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    // Loads the full record through a second query by id.
                    return new PlayerQualification(Database.SafeGetInt32(reader, 0));
                }
                return new PlayerQualification();
            }
        }
    }
}
