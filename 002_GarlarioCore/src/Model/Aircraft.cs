/*
 * Models one aircraft row of the local SQLite `aircrafts` table and the rules derived from it:
 * crew needs, market and paint prices, hourly cost and the payload left for a given distance.
 * Instances come from three sources: a reader already positioned on a row, a lookup by id through
 * `read`, or a `WebAircraft` fetched from the catalogue server and deserialized from JSON. The
 * static helpers run SELECTs and wrap each row in the reader constructor. `create`, `update` and
 * `SaveData` write back with column values in the same order the reader constructors read them:
 * id, name, type, engines, qualification and so on, through wheel type at index 16.
 * `GetUpdatedOnlineAircraft` asks the server only for entries newer than the largest stored
 * `lastUpdate`.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Garlario.Core.Model
{
    public class Aircraft
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public EAircraftType Type { get; set; }
        public EEngineType EngineType { get; set; }
        public int EnginesNumber { get; set; }
        public EWheelsType WheelType { get; set; }
        public string Qualification { get; set; }
        public int CruiseSpeed { get; set; }
        public int Range { get; set; }
        public int EmptyWeight { get; set; }
        public int FuelCapacity { get; set; }
        public int MaxPayload { get; set; }
        public int MaxTakeoffWeight { get; set; }
        public int Passengers { get; set; }
        public int Cost { get; set; }
        public long LastUpdate { get; set; }
        /// <summary>
        /// Comma-separated names from column 1, split only on commas outside double quotes and with
        /// surrounding quotes trimmed; the first entry becomes `Name`.
        /// </summary>
        public List<string> WeightSearch { get; set; }

        public bool CoPilotRequired
        {
            get
            {
                // True only when all three tests pass. For example, MaxTakeoffWeight 12500,
                // Qualification "D" and an id not in `SinglePilotCertified` gives true.
                // Qualification "H" or an id listed in that set gives false at any weight.
                if (MaxTakeoffWeight >= 12500 && Qualification != "M" && Qualification != "H" && !SinglePilotCertified.Contains(Id))
                {
                    return true;
                }
                return false;
            }
        }

        // Pricing based on Aircraft Qualification
        public int[] marketCost
        {
            get
            {
                // Two-element price range keyed by Qualification, starting at 50000 for both
                // entries. Any qualification other than "A" to "F", including null, keeps that
                // default. For example, "C" yields [450000, 800000].
                int[] marketValues = { 500 * 100, 500 * 100 };
                switch (Qualification)
                {
                    case "A":
                        marketValues[0] = 1000 * 100;
                        marketValues[1] = 2000 * 100;
                        break;
                    case "B":
                        marketValues[0] = 3500 * 100;
                        marketValues[1] = 7000 * 100;
                        break;
                    case "C":
                        marketValues[0] = 4500 * 100;
                        marketValues[1] = 8000 * 100;
                        break;
                    case "D":
                        marketValues[0] = 10000 * 100;
                        marketValues[1] = 20000 * 100;
                        break;
                    case "E":
                        marketValues[0] = 20000 * 100;
                        marketValues[1] = 50000 * 100;
                        break;
                    case "F":
                        marketValues[0] = 400000 * 100;
                        marketValues[1] = 1000000 * 100;
                        break;
                }
                return marketValues;
            }
        }

        public int paintCost
        {
            get
            {
                // Starts at 5000, which is also the value for "A", so unknown or null
                // qualifications cost the same as "A". For example, "E" gives 30000.
                int paintValue = 50 * 100;
                switch (Qualification)
                {
                    case "A":
                        paintValue = 50 * 100;
                        break;
                    case "B":
                        paintValue = 100 * 100;
                        break;
                    case "C":
                        paintValue = 150 * 100;
                        break;
                    case "D":
                        paintValue = 200 * 100;
                        break;
                    case "E":
                        paintValue = 300 * 100;
                        break;
                    case "F":
                        paintValue = 400 * 100;
                        break;
                }
                return paintValue;
            }
        }

        public string GetTypeString()
        {
            // Maps `Jet` to "Business" and `General` to "GA"; any value not listed returns
            // "Unknown".
            switch (Type)
            {
                case EAircraftType.General:
                    return "GA";
                case EAircraftType.Glider:
                    return "Glider";
                case EAircraftType.Helicopter:
                    return "Helicopter";
                case EAircraftType.Airliner:
                    return "Airliner";
                case EAircraftType.Jet:
                    return "Business";
                case EAircraftType.Military:
                    return "Military";
                case EAircraftType.Regional:
                    return "Regional";
                default:
                    return "Unknown";
            }
        }
        /// <summary>
        /// Multiplier applied to `Cost` in `GetHourlyCost` for types that are not priced through
        /// rewards.
        /// </summary>
        private double RentingHoursRate = 0.0006;
        public EMsfsVersion MsfsVersion { get; set; }
        public string ModelName { get; internal set; }

        public Aircraft()
        {
        }

        public Aircraft(int id)
        {
            // If no row matches, `read` leaves every property at its default, so Name and
            // WeightSearch stay null.
            read(id);
        }

        /// <summary>
        /// Expects the reader to be on a row already and reads columns by position. `Type` comes
        /// straight from column 2 here, without the regional reclassification that `read` applies.
        /// </summary>
        public Aircraft(SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            // The lookahead accepts a comma only when an even number of quotes follows it, so
            // commas inside quoted names survive. For example, `"A, B",C` gives ["A, B", "C"].
            var _wSearch = Regex.Split(Database.SafeGetString(reader, 1), ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
            WeightSearch = new List<String>();
            foreach (String _ws in _wSearch)
                WeightSearch.Add(_ws.Trim('\"'));
            Name = WeightSearch[0];
            EnginesNumber = Database.SafeGetInt32(reader, 3);
            Qualification = Database.SafeGetString(reader, 4);
            CruiseSpeed = Database.SafeGetInt32(reader, 5);
            Range = Database.SafeGetInt32(reader, 6);
            EmptyWeight = Database.SafeGetInt32(reader, 7);
            FuelCapacity = Database.SafeGetInt32(reader, 8);
            MaxPayload = Database.SafeGetInt32(reader, 9);
            MaxTakeoffWeight = Database.SafeGetInt32(reader, 10);
            Passengers = Database.SafeGetInt32(reader, 11);
            Cost = Database.SafeGetInt32(reader, 12);
            MsfsVersion = (EMsfsVersion)Database.SafeGetInt32(reader, 13);
            LastUpdate = Database.SafeGetLong64(reader, 14);
            EngineType = (EEngineType)Database.SafeGetInt32(reader, 15);
            WheelType = (EWheelsType)Database.SafeGetInt32(reader, 16);
            Type = GetAircraftType(Database.SafeGetString(reader, 2));
        }

        /// <summary>
        /// Turns an Airliner into Regional when `IsRegionalAirliner` holds, which depends on
        /// EngineType, Passengers and MaxPayload already being set.
        /// </summary>
        private EAircraftType GetType(EAircraftType eAircraftType)
        {
            if (eAircraftType == EAircraftType.Airliner)
                if (this.IsRegionalAirliner())
                    return EAircraftType.Regional;
            return eAircraftType;
        }

        /// <summary>
        /// WeightSearch is not filled here, so `Save`, which joins that list, needs it assigned
        /// first. `SaveData` writes Name instead.
        /// </summary>
        public Aircraft(WebAircraft a)
        {
            this.Id = a.Id;
            this.Name = a.Name;
            this.Type = a.AircraftType;
            this.EngineType = a.EngineType;
            this.EnginesNumber = a.EngineNumber;
            this.Qualification = a.Qualification;
            this.CruiseSpeed = a.CruiseSpeed;
            this.Range = a.Range;
            this.EmptyWeight = a.EmptyWeight;
            this.FuelCapacity = a.FuelCap;
            this.MaxPayload = a.MaxPayload;
            this.MaxTakeoffWeight = a.MaxTakeoffWeight;
            // Passengers is the seat count less two for Airliner or Regional and less one for
            // other types. For example, 150 seats on an Airliner gives 148.
            this.Passengers = (a.AircraftType == EAircraftType.Airliner || a.AircraftType == EAircraftType.Regional) ? a.Seat - 2 : a.Seat - 1;
            this.Cost = a.Cost;
            this.MsfsVersion = a.MsfsVersion;
            this.LastUpdate = a.LastUpdate;
            this.WheelType = a.WheelsType;
        }
        private void create()
        {
            // Inserts all 17 columns positionally. Apostrophes in Name and Qualification are
            // doubled for the SQL literal. `Type` is written as the enum name, which
            // `GetAircraftType` maps back on read.
            Database.WriteToNFDb(String.Format("INSERT INTO aircrafts VALUES({0}, '{1}', '{2}', {3}, '{4}', {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16})", Id, Name.Replace("'", "''"), Type, EnginesNumber, Qualification?.Replace("'", "''"), CruiseSpeed, Range, EmptyWeight, FuelCapacity, MaxPayload, MaxTakeoffWeight, Passengers, Cost, (int)MsfsVersion, LastUpdate, (int)EngineType, (int)WheelType));
        }
        private void read(int id)
        {
            var _reader = Database.GetGarlaRioReader(String.Format("SELECT * FROM aircrafts WHERE id={0}", id));
            // When there is no matching row, nothing is assigned; the reader is still closed
            // below.
            if (_reader.HasRows)
            {
                _reader.Read();
                Id = Database.SafeGetInt32(_reader, 0);                
                var _wSearch = Regex.Split(Database.SafeGetString(_reader, 1), ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
                WeightSearch = new List<String>();
                foreach (String _ws in _wSearch)
                    WeightSearch.Add(_ws.Trim('\"'));
                Name = WeightSearch[0];
                EngineType = (EEngineType)Database.SafeGetInt32(_reader, 15);
                EnginesNumber = Database.SafeGetInt32(_reader, 3);
                Qualification = Database.SafeGetString(_reader, 4);
                CruiseSpeed = Database.SafeGetInt32(_reader, 5);
                Range = Database.SafeGetInt32(_reader, 6);
                EmptyWeight = Database.SafeGetInt32(_reader, 7);
                FuelCapacity = Database.SafeGetInt32(_reader, 8);
                MaxPayload = Database.SafeGetInt32(_reader, 9);
                MaxTakeoffWeight = Database.SafeGetInt32(_reader, 10);
                Passengers = Database.SafeGetInt32(_reader, 11);
                // GetType calls IsRegionalAirliner, which reads EngineType, Passengers and
                // MaxPayload, so it runs once all three are set.
                Type = GetType(GetAircraftType(Database.SafeGetString(_reader, 2)));
                Cost = Database.SafeGetInt32(_reader, 12);
                MsfsVersion = (EMsfsVersion)Database.SafeGetInt32(_reader, 13);
                LastUpdate = Database.SafeGetLong64(_reader, 14);
                WheelType = (EWheelsType)Database.SafeGetInt32(_reader, 16);
            }
            _reader.Close();
        }
        private void update()
        {
            // Writes the full alias list, rejoined with commas, into the name column, rather than
            // Name alone as `SaveData` does.
            var _search = String.Join(",", WeightSearch);
            Database.WriteToNFDb(String.Format("UPDATE aircrafts SET name='{0}', type='{1}', engines={2}, qualification='{3}', cruiseSpeedktas={4}, rangenm={5}, emptyWeightlbs={6}, fuelCaplbs={7}, maxPayloadlbs={8}, maxTakeOfflbs={9}, Pax={10}, Cost={11}, msfsVersion={12}, lastUpdate={13}, engineType={14}, wheelsType={15} WHERE id={16}", _search.Replace("\'", "''"), Type, EnginesNumber, Qualification?.Replace("'", "''"), CruiseSpeed, Range, EmptyWeight, FuelCapacity, MaxPayload, MaxTakeoffWeight, Passengers, Cost, (int)MsfsVersion, LastUpdate, (int)EngineType, (int)WheelType, Id));
        }

        private void delete()
        {
        }

        public void Add()
        {
            create();
        }

        public void Save()
        {
            update();
        }

        public void SaveData()
        {
            // Same statement as `update`, but the name column gets only `Name`, so any extra
            // aliases in that column are replaced.
            Database.WriteToNFDb(String.Format("UPDATE aircrafts SET name='{0}', type='{1}', engines={2}, qualification='{3}', cruiseSpeedktas={4}, rangenm={5}, emptyWeightlbs={6}, fuelCaplbs={7}, maxPayloadlbs={8}, maxTakeOfflbs={9}, Pax={10}, Cost={11}, msfsVersion={12}, lastUpdate={13}, engineType={14}, wheelsType={15} WHERE id={16}", Name.Replace("\'", "''"), Type, EnginesNumber, Qualification?.Replace("'", "''"), CruiseSpeed, Range, EmptyWeight, FuelCapacity, MaxPayload, MaxTakeoffWeight, Passengers, Cost, (int)MsfsVersion, LastUpdate, (int)EngineType, (int)WheelType, Id));
        }

        public bool HasParkingBrake()
        {
            // Returns false for two specific model names and for every "H" qualification; all
            // others report a parking brake.
            if (Name == "Airbus A320 Neo FlyByWire" || Name == "Asobo Savage Cub" || Qualification == "H")
                return false;
            return true;
        }

        public bool HasLandingLight()
        {
            if(Name == "Savage Shock Ultra")
                return false;
            return true;
        }

        /// <summary>
        /// Aircraft ids exempted from the co-pilot rule in `CoPilotRequired`.
        /// </summary>
        private static readonly HashSet<int> SinglePilotCertified = new HashSet<int>
        {
            796, 797, 798, 799, 833, 838, 839, 138, 1065, 701, 702, 979, 57, 826, 908, 1002
        };

        public static List<Aircraft> GetRandomPlanes(int limit)
        {
            List<Aircraft> pList = new List<Aircraft>();
            // `limit` is formatted into the SQL and rows come back in random order, each built
            // with the reader constructor.
            var reader = Database.GetGarlaRioReader(String.Format("SELECT * FROM aircrafts ORDER BY RANDOM() LIMIT {0}", limit));
            while (reader.Read())
            {
                pList.Add(new Aircraft(reader));
            }
            reader.Close();

            return pList;
        }

        /// <summary>
        /// Returns the payload available after fuel for `distance`, with 15% extra fuel added. For
        /// example, a General type with FuelCapacity 300, Range 600, distance 200 and MaxPayload
        /// 1000 needs 115 fuel, so the result is 1000 - 115 - 170 = 715.
        /// </summary>
        public int GetMaxWeight(int distance)
        {
            double _dist = distance;
            double _fuelAmountMargin = 1.15;
            int _retVal = 0;
            if (Type == EAircraftType.General || Type == EAircraftType.Helicopter)
            {
                int _fuelAmount = (int)((_dist * FuelCapacity) / Range * _fuelAmountMargin);
                // Fuel is capped at a full tank, so distances beyond range still subtract at most
                // FuelCapacity.
                if (_fuelAmount > FuelCapacity)
                    _fuelAmount = FuelCapacity;
                _retVal = MaxPayload - _fuelAmount;
                // Minus passenger weight giving 170lbs per person
                _retVal -= 170;
            }
            else
            {
                // When MaxPayload equals the weight margin, that margin minus fuel is used
                // directly. Otherwise a further 205 is subtracted and the result is capped.
                if (MaxPayload == (MaxTakeoffWeight - EmptyWeight))
                {
                    _retVal = (int)(MaxTakeoffWeight - EmptyWeight - ((double)FuelCapacity / Range) * _dist * _fuelAmountMargin);
                }
                else
                {
                    _retVal = (int)(MaxTakeoffWeight - EmptyWeight - ((double)FuelCapacity / Range) * _dist * 1.15 - 205);
                    // For example, MTOW 20000, Empty 12000, MaxPayload 6000, FuelCapacity 4000,
                    // Range 2000 and distance 500 gives 8000 - 1150 - 205 = 6645. That is capped
                    // to 6000 - 205 = 5795.
                    if (_retVal > (MaxPayload - 205))
                        _retVal = MaxPayload - 205;
                }
            }
            // Any negative result becomes 10, so callers never see a negative weight.
            if (_retVal < 0)
                _retVal = 10;
            return _retVal;
        }

        public int GetHourlyCost()
        {
            // Airliners, and Regional aircraft with MaxPayload over 15000, are priced at 40% of
            // the maximum airline reward spread over the time to fly the full range. All other
            // types use Cost times 0.0006.
            if (Type == EAircraftType.Airliner || (Type == EAircraftType.Regional && MaxPayload > 15000))
            {
                double _margin = 0.4;
                var _rMoney = RewardManager.GetMaxReward(EJobType.Airline, EAircraftType.Airliner, MaxPayload, Range);
                var _rVol = _rMoney / Range * CruiseSpeed;
                return (int)(_margin * _rVol);
            }
            else
            {
                // Convert.ToInt32 rounds half to even. For example, Cost 500000 gives 300.
                return Convert.ToInt32(Cost * RentingHoursRate);
            }
        }
        public static Aircraft GetAircraft(int aircraftID)
        {
            // The `using` block disposes the reader on both the null return and the normal return.
            using (var reader = Database.GetGarlaRioReader($"SELECT * FROM aircrafts WHERE id={aircraftID}"))
            {
                if (!reader.HasRows)
                {
                    return null;
                }
                reader.Read();
                Aircraft retVal = new Aircraft(reader);
                return retVal;
            }
        }

        public static Aircraft GetAircraftByName(string name)
        {
            // Matches the exact name as a double-quoted literal, with embedded double quotes
            // doubled. It returns only the first match, or null.
            using (var reader = Database.GetGarlaRioReader("SELECT * FROM aircrafts WHERE name=\"" + name?.Replace("\"", "\"\"") + "\" LIMIT 1"))
            {
                if (!reader.HasRows)
                {
                    return null;
                }
                reader.Read();
                Aircraft retVal = new Aircraft(reader);
                return retVal;
            }
        }

        public static bool Exists(int id)
        {
            bool check = false;

            // Only checks whether any row exists; no columns are read.
            var reader = Database.GetGarlaRioReader($"SELECT * FROM aircrafts WHERE id={id}");
            if (reader.HasRows)
            {
                check = true;
            }
            reader.Close();

            return check;
        }


        public static List<Aircraft> GetAllAircrafts()
        {
            List<Aircraft> retVal = new List<Aircraft>();

            var reader = Database.GetGarlaRioReader("SELECT * FROM aircrafts");
            while (reader.Read())
            {
                retVal.Add(new Aircraft(reader));
            }
            reader.Close();

            return retVal;
        }

        /// <summary>
        /// Gets all addon aircrafts, disabled or enabled
        /// </summary>
        /// <returns></returns>
        public static List<Aircraft> GetAircraftAddons()
        {
            List<Aircraft> retVal = new List<Aircraft>();
            // Selects rows whose msfsVersion is either addon state, comparing against the enum's
            // integer value.
            var reader = Database.GetGarlaRioReader($"SELECT * FROM aircrafts WHERE msfsVersion='{(int)EMsfsVersion.AddonDisabled}' OR msfsVersion='{(int)EMsfsVersion.AddonEnabled}'");
            while (reader.Read())
            {
                retVal.Add(new Aircraft(reader));
            }
            reader.Close();
            return retVal;
        }

        // The game's web server (catalogue, daily goal, news, community, job share), or the one that
        // GARLARIO_CATALOG_URL names in its place.
        public static string CatalogServer(string server) => Environment.GetEnvironmentVariable("GARLARIO_CATALOG_URL") ?? server;

        public static List<Aircraft> GetOnlineAircraft()
        {

            List<Aircraft> retVal = new List<Aircraft>();
            // Any failure in the request, the response or deserialization is swallowed, and the
            // list built so far is returned, which can be empty.
            try
            {
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(CatalogServer("https://aircraft-catalog.example") + "/aircraft-liveries/api.php?action=aircraft");
                request.UserAgent = "GarlaRio/4.0";
                try
                {
                    String credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes("API_USER:API_PASSWORD"));
                    // Sends HTTP Basic authentication: the user:password pair, UTF-8 encoded and
                    // Base64'd, after "Basic ".
                    request.Headers.Add("Authorization", "Basic " + credentials);
                    using (WebResponse response = request.GetResponse())
                    {
                        using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                        {
                            List<WebAircraft> _wAircrafts = new List<WebAircraft>();
                            // Deserialize all
                            _wAircrafts = JsonConvert.DeserializeObject<List<WebAircraft>>(sr.ReadToEnd());
                            // Each entry goes through the `WebAircraft` constructor, so passenger
                            // counts are reduced by the crew seats there.
                            foreach (WebAircraft a in _wAircrafts)
                            {
                                retVal.Add(new Aircraft(a));
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            catch (Exception)
            {
            }
            return retVal;
        }

        public bool IsRegionalAirliner()
        {
            // Regional means not a jet, at most 80 passengers and at most 25000 payload. Any one
            // of those limits exceeded returns false.
            if (this.EngineType == EEngineType.Jet) return false;
            if (this.Passengers > 80 || this.MaxPayload > 25000) return false;
            return true;
        }

        public static List<Aircraft> GetUpdatedOnlineAircraft()
        {

            List<Aircraft> retVal = new List<Aircraft>();

            try
            {
                // The `time` parameter carries the newest stored `lastUpdate`, so the server can
                // limit the reply to entries changed after it. Errors are swallowed as in
                // `GetOnlineAircraft`.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(CatalogServer("https://aircraft-catalog.example") + "/aircraft-liveries/api.php?action=aircraft&time=" + GetMostRecentUpdate().ToString());
                request.UserAgent = "GarlaRio/4.0";
                try
                {
                    String credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes("API_USER:API_PASSWORD"));
                    request.Headers.Add("Authorization", "Basic " + credentials);
                    using (WebResponse response = request.GetResponse())
                    {
                        using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                        {
                            List<WebAircraft> _wAircrafts = new List<WebAircraft>();
                            // Deserialize all
                            _wAircrafts = JsonConvert.DeserializeObject<List<WebAircraft>>(sr.ReadToEnd());
                            foreach (WebAircraft a in _wAircrafts)
                            {
                                retVal.Add(new Aircraft(a));
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            catch (Exception)
            {
            }
            return retVal;
        }

        private static long GetMostRecentUpdate()
        {
            long retVal = 0;
            // MAX always yields one row, so `HasRows` holds and the value comes from
            // SafeGetLong64, even for an empty table, where MAX is NULL.
            var reader = Database.GetGarlaRioReader("SELECT MAX(lastUpdate) FROM aircrafts");
            if (reader.HasRows)
            {
                reader.Read();
                retVal = Database.SafeGetLong64(reader, 0);
            }
            reader.Close();
            return retVal;
        }

        public static List<Aircraft> GetMatchingModels(string model, EMsfsVersion version)
        {
            List<Aircraft> retVal = new List<Aircraft>();
            // Substring match: the model text is wrapped in `%` wildcards, with apostrophes
            // doubled.
            var reader = Database.GetGarlaRioReader("SELECT * FROM aircrafts WHERE name LIKE '%" + model?.Replace("'", "''") + "%'");
            while (reader.Read())
            {
                retVal.Add(new Aircraft(reader));
            }
            reader.Close();
            return retVal;
        }

        internal static EAircraftType GetAircraftType(string type)
        {
            // Maps stored type text to the enum. "Plane", null and any unlisted text, including
            // "General" as written by `create`, all become `General`. Regional is only produced
            // from "Regional" here; `GetType` can also produce it.
            switch (type)
            {
                case "Airliner":
                    return EAircraftType.Airliner;
                case "Jet":
                    return EAircraftType.Jet;
                case "Glider":
                    return EAircraftType.Glider;
                case "Helicopter":
                    return EAircraftType.Helicopter;
                case "Military":
                    return EAircraftType.Military;
                case "Regional":
                    return EAircraftType.Regional;
                default:
                case "Plane":
                    return EAircraftType.General;
            }

        }

        public static void ResetAircraftAndLiveriesDB()
        {
            // Removes every row from both the aircraft and livery tables; nothing is deleted from
            // any other table.
            Database.WriteToNFDb("DELETE from aircrafts WHERE 1");
            Database.WriteToNFDb("DELETE from liveries WHERE 1");
        }
    }

}
