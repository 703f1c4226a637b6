/*
 * Loads AI flight attendant records from the flightAttendant table and lists the ones an owner can
 * still use. The reader constructor and read both map a row by column position: id, name, wages,
 * flight skill, pax skill, health, then weight. Only the id constructor, through read, rescales
 * the two skills to levels 1 to 5. Objects from the static lookups keep the stored values.
 */
using Garlario.Core.Data;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class AiFlightAttendant
    {
        public int Id { get; set; }
        public String Name { get; set; }

        public int PaxSkill { get; set; }
        public int FlightSkill { get; set; }

        public int Health { get; set; }

        public int Weight { get; set; }

        public int Wages { get; set; }

        public String ICAO { get; set; }

        public AiFlightAttendant() { }

        public AiFlightAttendant(int id)
        {
            read(id);
        }

        /// <summary>
        /// Reads columns by index, so the SELECT * column order must match. ICAO is not filled here
        /// or in read.
        /// </summary>
        public AiFlightAttendant(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Name = Database.SafeGetString(reader, 1);
            Wages = Database.SafeGetInt32(reader, 2);
            FlightSkill = Database.SafeGetInt32(reader, 3);
            PaxSkill = Database.SafeGetInt32(reader, 4);
            Health = Database.SafeGetInt32(reader, 5);
            Weight = Database.SafeGetInt32(reader, 6);
        }

        private void read(int id)
        {
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM flightAttendant WHERE id={id}"))
            {
                reader.Read();

                Id=Database.SafeGetInt32(reader, 0);
                Name = Database.SafeGetString(reader, 1);
                Wages = Database.SafeGetInt32(reader, 2);
                FlightSkill = Database.SafeGetInt32(reader, 3);
                PaxSkill = Database.SafeGetInt32(reader, 4);
                Health = Database.SafeGetInt32(reader, 5);
                Weight = Database.SafeGetInt32(reader, 6);

                // Maps a stored skill to a level as value / 20 + 1 with integer division. So 0 to
                // 19 gives 1, 45 gives 3 and 99 gives 5, and 100 or more is capped at 5.
                if(FlightSkill < 100)
                {
                    FlightSkill = (FlightSkill / 20) + 1;
                }
                else
                {
                    FlightSkill = 5;
                }

                if (PaxSkill < 100)
                {
                    PaxSkill = (PaxSkill / 20) + 1;
                }
                else
                {
                    PaxSkill = 5;
                }
            }
        }

        public static AiFlightAttendant GetAIFlightAttendantByAIID(int aiFAId)
        {
            // Starts from an empty object, so an id with no row returns one with Id 0 and a null
            // Name rather than null. If several rows match, the last one wins.
            var ret = new AiFlightAttendant();
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM flightAttendant WHERE id={aiFAId}"))
            {
                while (reader.Read())
                {
                    ret = new AiFlightAttendant(reader);
                }
            }
            return ret;
        }

        public static List<AiFlightAttendant> GetAllAIFAs(int ownerId, bool isMsfs24)
        {
            List<AiFlightAttendant> returnedAiFA = new List<AiFlightAttendant>();
            using (var reader = Database.GetGarlaRioReader("SELECT * FROM flightAttendant"))
            {
                while (reader.Read())
                {
                    // A row is kept when no staff record links it to this owner and simulator
                    // flag, or when the linked record has Ghost status. Any other linked record
                    // leaves it out.
                    var aiFA = new AiFlightAttendant(reader);
                    // check if AI is not already assigned
                    if (StaffFlightAttendant.GetStaffFAsByAIFAID(aiFA.Id, ownerId, isMsfs24) == null)
                    {
                        returnedAiFA.Add(aiFA);
                    }
                    else if (StaffFlightAttendant.GetStaffFAsByAIFAID(aiFA.Id, ownerId, isMsfs24) != null && StaffFlightAttendant.GetStaffFAsByAIFAID(aiFA.Id, ownerId, isMsfs24).Status == Enums.EStaffPilotStatus.Ghost)
                    {
                        returnedAiFA.Add(aiFA);
                    }
                }
            }
            return returnedAiFA;
        }
    }
}
