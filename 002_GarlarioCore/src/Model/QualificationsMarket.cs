/*
 * Reads qualification market entries (id, name, cost, description, plane id) from the
 * qualificationMarket table. It also maps a market's single-letter name and a star score (0 to 3)
 * to XP and reward multipliers and to matching description texts. The multiplier tables are
 * hard-coded per name, so the info strings and the rate methods must be kept in step by hand.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Data;

namespace Garlario.Core.Model
{
    public class QualificationsMarket
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Cost { get; set; }
        public string Description { get; set; }
        public int PlaneId { get; set; }

        /// <summary>
        /// Create an instance of <see cref="QualificationsMarket"/> class.
        /// </summary>
        public QualificationsMarket()
        {
        }

        /// <summary>
        /// Create an instance of <see cref="QualificationsMarket"/> class.
        /// </summary>
        /// <param name="id">Qualification unique id</param>
        public QualificationsMarket(int id)
        {
            read(id);
        }

        /// <summary>
        /// Expects the column order id, name, cost, description, planeId, which SELECT * on
        /// qualificationMarket supplies.
        /// </summary>
        public QualificationsMarket(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Name = Database.SafeGetString(reader, 1);
            Cost = Database.SafeGetInt32(reader, 2);
            Description = Database.SafeGetString(reader, 3);
            PlaneId = Database.SafeGetInt32(reader, 4);
        }

        /// <summary>
        /// Retrive all values on qualification based on the id.
        /// </summary>
        /// <param name="id">Qualification unique id.</param>
        private void read(int id)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM qualificationMarket WHERE id={0}", id)))
            {
                // With no row for the id, the instance keeps its defaults: Id 0 and Name null.
                if (reader.HasRows)
                {
                    reader.Read();
                    Id = Database.SafeGetInt32(reader, 0);
                    Name = Database.SafeGetString(reader, 1);
                    Cost = Database.SafeGetInt32(reader, 2);
                    Description = Database.SafeGetString(reader, 3);
                    PlaneId = Database.SafeGetInt32(reader, 4);
                }
            }
        }

        /// <summary>
        /// Retrieves all qualification market.
        /// </summary>
        /// <returns>List of all Qualification Market</returns>
        public static List<QualificationsMarket> GetAllQualificationMarket()
        {
            List<QualificationsMarket> qualificationsList = new List<QualificationsMarket>();
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM qualificationMarket"))
            {
                while (reader.Read())
                {
                    QualificationsMarket qualification = new QualificationsMarket(reader);
                    qualificationsList.Add(qualification);
                }
            }
            return qualificationsList;
        }

        /// <summary>
        /// Gets a Qualification Market based on the id.
        /// </summary>
        /// <param name="id">Qualification unique ID.</param>
        /// <returns>Qualification market with all cols filled in, or null.</returns>
        public static QualificationsMarket GetQualificationMarket(int id)
        {
            // Returns the first row for the id, or null when there is none, so callers such as the
            // reader constructors of related classes can receive a null market.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM qualificationMarket WHERE id='{0}'", id)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return new QualificationsMarket(reader);
                }

                return null;
            }
        }

        /// <summary>
        /// Gets a Qualification Market based on the name.
        /// </summary>
        /// <param name="name">Qualification name.</param>
        /// <returns>Qualification market with all cols filled in, or null.</returns>
        public static QualificationsMarket GetQualificationMarketbyName(string name)
        {
            // Name must match exactly. Single quotes are doubled so the name stays one SQL string
            // literal. The method returns null when no row matches.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM qualificationMarket WHERE name='" + name?.Replace("'", "''") + "'"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return new QualificationsMarket(reader);
                }

                return null;
            }
        }

        /// <summary>
        /// Describes the XP multipliers per star for names A to F, H and M. Any other name gives an
        /// empty string. B and H share one table, and D and M share another. The ratios in these
        /// texts must match GetXpRate.
        /// </summary>
        public static string GetXpInfo(QualificationsMarket qm)
        {
            if (qm.Name == "A") return "Flight XP bonuses will be based on the number of stars you are awarded.:\r0 Star: No Flight Xp allowed\r1 Star: 1x ratio\r2 Star: 1.25x ratio\r3 Star: 1.50x ratio";
            if (qm.Name == "B") return "Flight XP bonuses will be based on the number of stars you are awarded.:\r0 Star: No Flight Xp allowed\r1 Star: 1.50x ratio\r2 Star: 1.75x ratio\r3 Star: 2x ratio";
            if (qm.Name == "C") return "Flight XP bonuses will be based on the number of stars you are awarded.:\r0 Star: No Flight Xp allowed\r1 Star: 2x ratio\r2 Star: 2.25x ratio\r3 Star: 2.50x ratio";
            if (qm.Name == "D") return "Flight XP bonuses will be based on the number of stars you are awarded.:\r0 Star: No Flight Xp allowed\r1 Star: 2.50x ratio\r2 Star: 2.75x ratio\r3 Star: 3x ratio";
            if (qm.Name == "E") return "Flight XP bonuses will be based on the number of stars you are awarded.:\r0 Star: No Flight Xp allowed\r1 Star: 3x ratio\r2 Star: 3.25x ratio\r3 Star: 3.50x ratio";
            if (qm.Name == "F") return "Flight XP bonuses will be based on the number of stars you are awarded.:\r0 Star: No Flight Xp allowed\r1 Star: 3.50x ratio\r2 Star: 3.75x ratio\r3 Star: 4x ratio";
            if (qm.Name == "H") return "Flight XP bonuses will be based on the number of stars you are awarded.:\r0 Star: No Flight Xp allowed\r1 Star: 1.50x ratio\r2 Star: 1.75x ratio\r3 Star: 2x ratio";
            if (qm.Name == "M") return "Flight XP bonuses will be based on the number of stars you are awarded.:\r0 Star: No Flight Xp allowed\r1 Star: 2.50x ratio\r2 Star: 2.75x ratio\r3 Star: 3x ratio";
            return "";
        }

        /// <summary>
        /// Returns the XP multiplier for a market name and star score. Example: name C with score 2
        /// gives 2.25. A score of 0, a score outside 0 to 3 or an unknown name all give 0.
        /// </summary>
        public static double GetXpRate(QualificationsMarket qm, int score)
        {
            if (qm.Name == "A")
                switch (score)
                {
                    // Zero stars means no flight XP is allowed, matching the info text.
                    case 0: return 0;
                    case 1: return 1;
                    case 2: return 1.25;
                    case 3: return 1.5;
                    default: return 0;
                }
            if (qm.Name == "B")
                switch (score)
                {
                    case 0: return 0;
                    case 1: return 1.5;
                    case 2: return 1.75;
                    case 3: return 2;
                    default: return 0;
                }
            if (qm.Name == "C")
                switch (score)
                {
                    case 0: return 0;
                    case 1: return 2;
                    case 2: return 2.25;
                    case 3: return 2.5;
                    default: return 0;
                }
            if (qm.Name == "D")
                switch (score)
                {
                    case 0: return 0;
                    case 1: return 2.5;
                    case 2: return 2.75;
                    case 3: return 3;
                    default: return 0;
                }
            if (qm.Name == "E")
                switch (score)
                {
                    case 0: return 0;
                    case 1: return 3;
                    case 2: return 3.25;
                    case 3: return 3.5;
                    default: return 0;
                }
            if (qm.Name == "F")
                switch (score)
                {
                    case 0: return 0;
                    case 1: return 3.5;
                    case 2: return 3.75;
                    case 3: return 4;
                    default: return 0;
                }
            if (qm.Name == "H")
                switch (score)
                {
                    case 0: return 0;
                    case 1: return 1.5;
                    case 2: return 1.75;
                    case 3: return 2;
                    default: return 0;
                }
            if (qm.Name == "M")
                switch (score)
                {
                    case 0: return 0;
                    case 1: return 2.5;
                    case 2: return 2.75;
                    case 3: return 3;
                    default: return 0;
                }
            return 0;
        }

        /// <summary>
        /// The text is the same for every market, and qm is not used.
        /// </summary>
        public static string GetRewardInfo(QualificationsMarket qm)
        {
            return "Reward bonuses will be based on the number of stars you are awarded.:\r0 Star: -20% reward\r1 Star: base reward\r2 Star: +20% reward\r3 Star: +30% reward";
        }

        /// <summary>
        /// Returns the reward multiplier for a score regardless of market. Example: 2 stars gives
        /// 1.2, the +20% shown by GetRewardInfo. Unlike the XP rate, a score outside 0 to 3 falls
        /// back to 1, the base reward.
        /// </summary>
        public static double GetRewardRate(QualificationsMarket qm, int score)
        {
            switch (score)
            {
                case 0: return 0.8;
                case 1: return 1;
                case 2: return 1.2;
                case 3: return 1.3;
                default: return 1;
            }
        }

        /// <summary>
        /// Maps a category letter to a fixed qualification id from 1 to 8. The table is hard-coded
        /// and does not read qualificationMarket.
        /// </summary>
        public static int GetQualifIdFromCat(string categorie)
        {
            switch (categorie)
            {
                case "A": return 1;
                case "B": return 2;
                case "C": return 3;
                case "D": return 4;
                case "E": return 5;
                case "F": return 6;
                case "H": return 7;
                case "M": return 8;
                // Any unknown or null category gives 1, the same id as category A.
                default: return 1;
            }
        }
    }
}
