/*
 * Loads and stores one player's settings row. The constructor reads the row by column name into
 * the properties. columns() maps each property back to its column, and parameters() turns that map
 * into SQL parameters named "@" plus the column. Add and Save build their INSERT or UPDATE text
 * from the same keys. Reading and writing list the column names separately, so a new setting needs
 * an entry in both the constructor and columns().
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model
{
    /// <summary>
    /// A player's settings, one row of the settings table keyed by idPlayer.
    /// </summary>
    public class Settings
    {
        public int OwnerId { get; set; }
        public bool Events { get; set; }
        public string JobFilter { get; set; }
        public bool SatRoadMap { get; set; }
        public double EventProba { get; set; }
        public bool Autofuel { get; set; }
        public string CommunityFolder { get; set; }
        public bool InMSFSText { get; set; }
        public bool ManualStart { get; set; }
        public string Language { get; set; }
        public bool Failures { get; set; }
        public double FailureProba { get; set; }
        public bool ToolTip { get; set; }
        public bool FilterCargo { get; set; }
        public bool FilterSensitive { get; set; }
        public bool FilterExpress { get; set; }
        public bool FilterIllicit { get; set; }
        public bool FilterPax { get; set; }
        public bool FilterVIP { get; set; }
        public bool FilterVIPHelico { get; set; }
        public bool FilterTourist { get; set; }
        public bool FilterSecret { get; set; }
        public bool FilterEmergency { get; set; }
        public bool FilterSar { get; set; }
        public bool FilterFire { get; set; }
        public bool FilterParachut { get; set; }
        public bool FilterAdvertising { get; set; }
        public bool FilterInterception { get; set; }
        public bool FilterAirline { get; set; }
        public bool FilterHumanitarian { get; set; }
        public int FilterDistMin { get; set; }
        public int FilterDistMax { get; set; }
        /// <summary>
        /// Kept as an int in the column named filterHard and converted back with a cast when read.
        /// </summary>
        public ERunwayType FilterType { get; set; }
        public bool FilterILS { get; set; }
        public bool FilterLight { get; set; }
        public bool FilterFuel { get; set; }
        public bool FilterAtc { get; set; }
        public string Window { get; set; }
        public ESoundPack SoundPack { get; set; }
        public bool CargoObject { get; set; }
        public bool FilterDangerous { get; set; }
        public bool Helipad { get; set; }
        public bool Offshore { get; set; }
        public bool HelipadPayware { get; set; }
        public EMapType MapType { get; set; }
        public bool IsMSFS2024 { get; set; }
        public string CommunityFolder24 { get; set; }
        /// <summary>
        /// Read from and written to the "email" column.
        /// </summary>
        public string playerUID { get; set; }
        /// <summary>
        /// This is the only property with a non-default initializer, so it stays true when the
        /// player has no settings row.
        /// </summary>
        public bool faSound { get; set; } = true;

        public Settings() { }

        public Settings(int ownerId)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM settings WHERE idPlayer=@idPlayer", new SQLiteParameter("@idPlayer", ownerId)))
            {
                // When there is no row, only OwnerId is set; the other properties keep their
                // defaults (false, 0 or null, and true for faSound), and nothing is written until
                // Add is called.
                if (!reader.Read())
                {
                    OwnerId = ownerId;
                    return;
                }
                // These local helpers look up each column by name, so the order of columns in the
                // table does not matter; the Database.SafeGet helpers do the typed read.
                bool b(string column) => Database.SafeGetBool(reader, reader.GetOrdinal(column));
                int i(string column) => Database.SafeGetInt32(reader, reader.GetOrdinal(column));
                double d(string column) => Database.SafeGetDouble(reader, reader.GetOrdinal(column));
                string s(string column) => Database.SafeGetString(reader, reader.GetOrdinal(column));

                OwnerId = i("idPlayer");
                Events = b("bEvents");
                // Several properties read columns with different names (bPilotFilterSearch,
                // neopad, filterHard, email); columns() must use the same pairs or a round trip
                // changes columns.
                JobFilter = s("bPilotFilterSearch");
                SatRoadMap = b("bSatRoadMap");
                EventProba = d("sprobaEvent");
                Autofuel = b("autofuel");
                CommunityFolder = s("communityFolder");
                InMSFSText = b("bInGameText");
                ManualStart = b("neopad");
                Language = s("language");
                Failures = b("bFailures");
                FailureProba = d("sprobaFailures");
                ToolTip = b("tooltip");
                FilterCargo = b("FilterCargo");
                FilterSensitive = b("FilterSensitive");
                FilterExpress = b("FilterExpress");
                FilterIllicit = b("FilterIllicit");
                FilterPax = b("FilterPax");
                FilterVIP = b("FilterVIP");
                FilterVIPHelico = b("FilterVIPHelico");
                FilterTourist = b("FilterTourist");
                FilterSecret = b("FilterSecret");
                FilterEmergency = b("FilterEmergency");
                FilterSar = b("FilterSar");
                FilterFire = b("FilterFire");
                FilterParachut = b("FilterParachut");
                FilterAdvertising = b("FilterAdvertising");
                FilterInterception = b("FilterInterception");
                FilterAirline = b("FilterAirline");
                FilterHumanitarian = b("FilterHumanitarian");
                FilterDistMin = i("FilterDistMin");
                FilterDistMax = i("FilterDistMax");
                // A C# cast keeps an int that matches no named ERunwayType member instead of
                // rejecting it.
                FilterType = (ERunwayType)i("filterHard");
                FilterILS = b("filterILS");
                FilterLight = b("filterLight");
                FilterFuel = b("filterFuel");
                FilterAtc = b("filterAtc");
                Window = s("window");
                SoundPack = (ESoundPack)i("soundpack");
                CargoObject = b("cargoObject");
                FilterDangerous = b("filterDangerous");
                Helipad = b("helipad");
                Offshore = b("offshore");
                HelipadPayware = b("helipadPayware");
                MapType = (EMapType)i("mapType");
                IsMSFS2024 = b("isMSFS2024");
                CommunityFolder24 = s("community2024");
                playerUID = s("email");
                faSound = b("faSound");
            }
        }

        /// <summary>
        /// The keys are used both as column names and as parameter names. A column added here
        /// without a matching column in the table makes Add and Save fail.
        /// </summary>
        private Dictionary<string, object> columns()
        {
            return new Dictionary<string, object>
            {
                { "idPlayer", OwnerId }, { "bEvents", Events }, { "bPilotFilterSearch", JobFilter }, { "bSatRoadMap", SatRoadMap },
                { "sprobaEvent", EventProba }, { "autofuel", Autofuel }, { "communityFolder", CommunityFolder }, { "bInGameText", InMSFSText },
                { "neopad", ManualStart }, { "language", Language }, { "bFailures", Failures }, { "sprobaFailures", FailureProba },
                { "tooltip", ToolTip }, { "FilterCargo", FilterCargo }, { "FilterSensitive", FilterSensitive }, { "FilterExpress", FilterExpress },
                { "FilterIllicit", FilterIllicit }, { "FilterPax", FilterPax }, { "FilterVIP", FilterVIP }, { "FilterVIPHelico", FilterVIPHelico },
                { "FilterTourist", FilterTourist }, { "FilterSecret", FilterSecret }, { "FilterEmergency", FilterEmergency }, { "FilterSar", FilterSar },
                { "FilterFire", FilterFire }, { "FilterParachut", FilterParachut }, { "FilterAdvertising", FilterAdvertising },
                { "FilterInterception", FilterInterception }, { "FilterAirline", FilterAirline }, { "FilterHumanitarian", FilterHumanitarian },
                { "FilterDistMin", FilterDistMin }, { "FilterDistMax", FilterDistMax }, { "filterHard", (int)FilterType }, { "filterILS", FilterILS },
                { "filterLight", FilterLight }, { "filterFuel", FilterFuel }, { "filterAtc", FilterAtc }, { "window", Window },
                { "soundpack", (int)SoundPack }, { "cargoObject", CargoObject }, { "filterDangerous", FilterDangerous }, { "helipad", Helipad },
                { "offshore", Offshore }, { "helipadPayware", HelipadPayware }, { "mapType", (int)MapType }, { "isMSFS2024", IsMSFS2024 },
                { "community2024", CommunityFolder24 }, { "email", playerUID }, { "faSound", faSound }
            };
        }

        private SQLiteParameter[] parameters()
        {
            // Booleans become Database.BoolToInt values, enums were already cast to int in
            // columns(), and every other value passes through as it is.
            return columns().Select(c => new SQLiteParameter("@" + c.Key, c.Value is bool value ? Database.BoolToInt(value) : c.Value)).ToArray();
        }

        public void Add()
        {
            Dictionary<string, object> values = columns();
            // Column list and value list come from the same key set, e.g. "INSERT INTO settings
            // (idPlayer, bEvents, ...) VALUES (@idPlayer, @bEvents, ...)"; parameters are matched
            // by name, so the second call to columns() inside parameters() needs no matching
            // order.
            Database.WriteToNFDb("INSERT INTO settings (" + string.Join(", ", values.Keys) + ") VALUES (" + string.Join(", ", values.Keys.Select(k => "@" + k)) + ")", parameters());
        }

        public void Save()
        {
            Dictionary<string, object> values = columns();
            // Every column is set, idPlayer included, and the WHERE clause reuses the @idPlayer
            // parameter, so OwnerId picks the row; a player without a row is left unchanged, which
            // is why Add exists.
            Database.WriteToNFDb("UPDATE settings SET " + string.Join(", ", values.Keys.Select(k => k + "=@" + k)) + " WHERE idPlayer=@idPlayer", parameters());
        }
    }
}
