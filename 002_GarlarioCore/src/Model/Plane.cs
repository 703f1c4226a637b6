/*
 * Represents one aircraft in a player's hangar: its stored state, its live simulator readings, and
 * the rules for what jobs, crew and load it may take. Stored fields move through a single hangar
 * table: the reader constructor and read() fill them by column position, create() and update()
 * write them back, and Add() inserts a row and then looks up its new id. Update(scData) copies the
 * live simulator values, which EnginesRunning, PayloadReady and ManageFuelUsage later read. Crew,
 * jobs and cargo are not held on the object; every weight, seat or eligibility check looks them up
 * again through GetPilot, GetCoPilot, GetFA, GetJobs and GetCargos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garlario.Core.Util;
using Garlario.Core.Enums;
using Garlario.Core.Data;

namespace Garlario.Core.Model
{
    public class Plane
    {
        /// <summary>
        /// Backing value for AirFrame, kept apart so that the setter can also refresh
        /// AirFrameRounded whenever it changes.
        /// </summary>
        private double _airFrame = 0;

        public int Id { get; set; }
        public Aircraft Model { get; set; }
        public Livery Livery { get; set; }
        public int Owner { get; set; }
        public double Fuel { get; set; }
        /// <summary>
        /// Fuel level taken as the baseline for a mission; GetFuelConsumptionPackage and
        /// ManageFuelUsage both measure consumption as this value minus a later fuel reading.
        /// </summary>
        public double FuelAtMissionStart { get; set; }
        /// <summary>
        /// When true, ManageFuelUsage skips the reading from the simulator load sheet and goes
        /// straight to the estimate from range and cruise speed.
        /// </summary>
        public bool FuelCheat { get; set; }
        public double StatusHull { get; set; }
        public double StatusEngine { get; set; }
        public double AirFrame
        {
            get
            {
                return _airFrame;
            }
            set
            {
                _airFrame = value;
                // Math.Floor rounds toward negative infinity, so 12.9 gives 12 and -2.3 gives -3;
                // writing AirFrameRounded directly afterwards breaks this link until AirFrame is
                // set again.
                AirFrameRounded = (int)Math.Floor(value);
            }
        }
        public int AirFrameRounded { get; set; }
        public long Cost { get; set; }
        public DateTime LastPayDate { get; set; }
        public string AirportIcao { get; set; }
        public Location Location { get; set; }
        public double Heading { get; set; }
        public double Radius { get; set; }
        public string StatusHullElipse { get; set; }
        public string StatusEngineElipse { get; set; }
        public string CategoryImage { get; set; }
        public EPlaneStatus Status { get; set; }
        public string StatusString { get; set; }
        public bool Insurance { get; set; }
        public string InsuranceImage { get; set; }
        public EPlaneSourceType Source { get; set; }
        public bool FuelInitialized { get; set; }
        public bool FuelLoaded { get; set; }
        /// <summary>
        /// Sum of the 21 simulator payload stations, filled in by Update(scData) and compared with
        /// TotalPayload in PayloadReady.
        /// </summary>
        public double ScPayload { get; set; }
        /// <summary>
        /// Computed on every read, so each access runs GetJobs, GetCargos and the crew lookups
        /// again rather than returning a cached total.
        /// </summary>
        public double TotalPayload { get { return GetJobsTotalWeight() + GetCargoTotalWeight() + GetCrewTotalWeight(); } }
        public string ComboName { get; set; } = "";
        public string TailNumber { get; set; } = "";
        /// <summary>
        /// Set by Update(scData) from the simulator's on-ground flag: any value above zero means
        /// OnAir is false.
        /// </summary>
        public bool OnAir { get; set; }
        public double VsPrevious { get; set; }
        public double VsCurrent { get; set; }
        public int NbEngines { get; set; }
        /// <summary>
        /// Engine flags as the simulator reports them; EnginesRunning counts one as running when
        /// its value is above zero, and EnginesOff checks only engines 1 to 4 for an exact zero.
        /// </summary>
        public double Engine1On { get; set; }
        public double Engine2On { get; set; }
        public double Engine3On { get; set; }
        public double Engine4On { get; set; }
        public double Engine5On { get; set; }
        public double Engine6On { get; set; }
        public double Engine7On { get; set; }
        public double Engine8On { get; set; }
        public double CircuitElectricEngineOn { get; set; }
        public double OnAnyRunway { get; set; }
        public double AirSpeed { get; set; }
        public double GroundSpeed { get; set; }
        public double Gforce { get; set; }
        public double Overspeed { get; set; }
        public bool Enabled
        {
            get
            {
                // Ghost and Crashed are the only statuses that disable a plane; every other status
                // returns true.
                if (this.Status == EPlaneStatus.Ghost || this.Status == EPlaneStatus.Crashed)
                    return false;

                return true;
            }
        }
        /// <summary>
        /// Created with the object so that ManageFuelUsage can call LoadSheet.Update and read
        /// fuelQuantity without a null check.
        /// </summary>
        public LoadSheet LoadSheet { get; set; } = new LoadSheet();

        public static void ResetStatusToAirborne()
        {
            // Acts on every hangar row at once, not just this instance: all rows with status 1 are
            // set to status 0, and no loaded Plane objects are refreshed.
            Database.WriteToNFDb("UPDATE hangar SET status=0 WHERE status=1");
        }
        public double Alt { get; set; }
        public double AltAboveGround { get; set; }
        public double LightLanding { get; set; }
        public double LightBeacon { get; set; }
        public double LightTaxi { get; set; }
        public double LightStrobe { get; set; }
        public double SimRate { get; set; }
        public double GEAR_SPEED_EXCEEDED { get; set; }
        public double FLAP_SPEED_EXCEEDED { get; set; }
        public double FLAP_DAMAGE_BY_SPEED { get; set; }
        public double GEAR_DAMAGE_BY_SPEED { get; set; }
        public double STALL_WARNING { get; set; }
        public double FLAPS_HANDLE_PERCENT { get; set; }
        public double WATER_RUDDER_HANDLE_POSITION { get; set; }
        public double AILERON_POSITION { get; set; }
        public double PARTIAL_PANEL_AIRSPEED { get; set; }
        public double ELEVATOR_POSITION { get; set; }
        public double RUDDER_POSITION { get; set; }
        public double GEAR_CENTER_POSITION { get; set; }
        public double GEAR_LEFT_POSITION { get; set; }
        public double GEAR_RIGHT_POSITION { get; set; }
        public double FUEL_TANK_CENTER_LEVEL { get; set; }
        public double FUEL_TANK_LEFT_MAIN_LEVEL { get; set; }
        public double FUEL_TANK_RIGHT_MAIN_LEVEL { get; set; }
        public double PARTIAL_PANEL_ALTIMETER { get; set; }
        public double PARTIAL_PANEL_ATTITUDE { get; set; }
        public double PARTIAL_PANEL_COMPASS { get; set; }
        public double PARTIAL_PANEL_ELECTRICAL_ { get; set; }
        public double PARTIAL_PANEL_AVIONICS { get; set; }
        public double PARTIAL_PANEL_ENGINE { get; set; }
        public double PARTIAL_PANEL_FUEL_INDICATOR { get; set; }
        public double PARTIAL_PANEL_HEADING { get; set; }
        public double PARTIAL_PANEL_VERTICAL_VELOCITY { get; set; }
        public double PARTIAL_PANEL_PITOT { get; set; }
        public double PARTIAL_PANEL_TURN_COORDINATOR { get; set; }
        public double PARTIAL_PANEL_VACUUM { get; set; }
        public double RECIP_ENG_COOLANT_RESERVOIR_PERCENT_1 { get; set; }
        public double RECIP_ENG_TURBOCHARGER_FAILED_1 { get; set; }
        public double HYDRAULI_RESERVOIR_PERCENT_1 { get; set; }
        public bool ToggleRudderFailure { get; set; }
        public bool ToggleEngThrotleFailure { get; set; }
        public bool ToggleTrimFailure { get; set; }
        public bool ActionTrigger { get; set; }
        public bool AwaitingAction { get; set; }
        public Plane ShallowCopy()
        {
            // MemberwiseClone copies value fields but shares reference members, so Model, Livery,
            // Location and LoadSheet are the same objects in both the copy and the original.
            return (Plane)this.MemberwiseClone();
        }
        public Plane()
        {

        }

        public Plane(int id)
        {
            // If no row matches the id, read leaves every property at its default, so Id stays 0
            // and Livery and Model stay null.
            read(id);
        }

        /// <summary>
        /// Expects the hangar columns in table order, from id at 0 to LastPayDate at 13, as
        /// returned by SELECT * on hangar; any change to that order must also be made in read() and
        /// create().
        /// </summary>
        public Plane(System.Data.SQLite.SQLiteDataReader reader)
        {
            Id = Database.SafeGetInt32(reader, 0);
            Livery = new Livery(Database.SafeGetInt32(reader, 1));
            // Model is built from the livery's ModelId, so Livery has to be set before Model.
            Model = new Aircraft(Livery.ModelId);
            Cost = Database.SafeGetLong64(reader, 2);
            AirportIcao = Database.SafeGetString(reader, 3);
            StatusEngine = Database.SafeGetDouble(reader, 4);
            StatusHull = Database.SafeGetDouble(reader, 5);
            AirFrame = Database.SafeGetDouble(reader, 6);
            Fuel = Database.SafeGetDouble(reader, 7);
            Owner = Database.SafeGetInt32(reader, 8);
            Status = (EPlaneStatus)Database.SafeGetInt32(reader, 9);
            Insurance = Database.SafeGetBool(reader, 10);
            TailNumber = Database.SafeGetString(reader, 11);
            Source = (EPlaneSourceType)Database.SafeGetInt32(reader, 12);
            LastPayDate = Database.SafeGetDateOrNull(reader, 13);
        }

        /// <summary>
        /// Starts a new plane in the hangar with full engine and hull status, 100 fuel, zero
        /// airframe, Idle status and the model's price as its cost; Id stays 0 until Add() stores
        /// it.
        /// </summary>
        public Plane(Livery livery)
        {
            Livery = livery;
            Model = new Aircraft(livery.ModelId);
            Cost = Model.Cost;
            StatusEngine = 100;
            StatusHull = 100;
            AirFrame = 0;
            Fuel = 100;
            Status = EPlaneStatus.Idle;
            Insurance = false;
            Source = EPlaneSourceType.bought;
        }

        private static string SqlEscape(string value)
        {
            // Doubles every single quote so the value can sit between quotes in a SQL literal; a
            // null input gives null, which string.Format writes out as an empty string, so the
            // column receives ''.
            return value?.Replace("'", "''");
        }

        private void create()
        {
            // The VALUES list is positional: NULL fills the id column, and the other thirteen
            // values follow the same column order that the reader constructor reads.
            Database.WriteToNFDb(
                string.Format("INSERT INTO hangar VALUES(NULL, {0}, {1},'{2}', {3}, {4}, {5}, {6}, {7}, {8}, {9}, '{10}', {11},{12})",
                    Livery.Id,
                    Cost,
                    SqlEscape(AirportIcao),
                    Database.SafeSetDouble(StatusEngine),
                    Database.SafeSetDouble(StatusHull),
                    Database.SafeSetDouble(AirFrame),
                    Database.SafeSetDouble(Fuel),
                    Owner,
                    Convert.ToInt32(Status),
                    Database.BoolToInt(Insurance),
                    SqlEscape(TailNumber),
                    Convert.ToInt32(Source),
                    Database.DateTimeToInt(LastPayDate)
                    ));
        }

        private void read(int id)
        {
            using (var reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM hangar WHERE id={0}", id)))
            {
                // When the query finds no rows the object is left unchanged, so callers cannot
                // tell from the return value alone that the id was missing.
                if (reader.HasRows)
                {
                    reader.Read();

                    Id = Database.SafeGetInt32(reader, 0);
                    Livery = new Livery(Database.SafeGetInt32(reader, 1));
                    Model = new Aircraft(Livery.ModelId);
                    Cost = Database.SafeGetLong64(reader, 2);
                    AirportIcao = Database.SafeGetString(reader, 3);
                    StatusEngine = Database.SafeGetDouble(reader, 4);
                    StatusHull = Database.SafeGetDouble(reader, 5);
                    AirFrame = Database.SafeGetDouble(reader, 6);
                    Fuel = Database.SafeGetDouble(reader, 7);
                    Owner = Database.SafeGetInt32(reader, 8);
                    Status = (EPlaneStatus)Database.SafeGetInt32(reader, 9);
                    Insurance = Database.SafeGetBool(reader, 10);
                    TailNumber = Database.SafeGetString(reader, 11);
                    Source = (EPlaneSourceType)Database.SafeGetInt32(reader, 12);
                    LastPayDate = Database.SafeGetDateOrNull(reader, 13);
                }
            }
        }

        private void update()
        {
            // Writes only the mutable columns; the livery is written separately by SaveLivery, and
            // the owner is never written here.
            Database.WriteToNFDb(
                string.Format("UPDATE hangar SET location='{0}', statusEngine={1}, statusHull={2}, airframe={3}, currentFuel={4}, status={5}, insurance={6}, tailNumber='{7}',Cost={8}, source={9}, LastPayDate={10} WHERE id={11}",
                    SqlEscape(AirportIcao), Database.SafeSetDouble(StatusEngine), Database.SafeSetDouble(StatusHull),
                    Database.SafeSetDouble(AirFrame), Database.SafeSetDouble(Fuel), Convert.ToInt32(Status), Insurance, SqlEscape(TailNumber),Cost, Convert.ToInt32(Source),Database.DateTimeToInt(LastPayDate), Id));
        }

        private void delete()
        {
            Database.WriteToNFDb(
                string.Format("DELETE FROM hangar WHERE id={0}", Id));
        }

        public void Save()
        {
            // Freelance and community planes are never written back through Save, so changes to
            // them stay in memory; every other source goes through update().
            if (Source != EPlaneSourceType.freelance && Source != EPlaneSourceType.community)
                update();
        }

        public void SaveLivery()
        {
            // The only place that persists a livery change, since update() leaves the liveryId
            // column alone.
            Database.WriteToNFDb(string.Format("UPDATE hangar SET liveryId={0} WHERE id={1}", Livery.Id, Id));
        }

        public void Add()
        {
            // The insert does not return the generated key, so Id is recovered afterwards by
            // looking up the matching row.
            create();
            Id = getLastInsertedId();
        }

        /// <summary>
        /// Fetch last inserted plane
        /// </summary>
        /// <returns></returns>
        private int getLastInsertedId()
        {
            // Matches on location, livery and owner and takes the highest id, so if several rows
            // share all three, the newest one is returned.
            using (var reader = Database.GetGarlaRioReader(
                      string.Format("SELECT id FROM hangar WHERE Location='{0}' AND liveryId={1} AND ownerID={2} ORDER BY id DESC LIMIT 1", SqlEscape(AirportIcao), Livery.Id, Owner)))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return Database.SafeGetInt32(reader, 0);
                }
                // A return of 0 means no matching row was found, and Add() then leaves the plane
                // with Id 0.
                return 0;
            }
        }
        public void Remove()
        {
            delete();
        }
        /// <summary>
        /// Picks a random duration for one AI flight phase based on the model's qualification
        /// letter. A and B get the longest band of the lighter classes for ground phases, C and D
        /// more, and E and F the most, while H and M get the shortest; takeoff and landing use
        /// shorter bands. A letter not listed hits break and falls through to the default of 60.
        /// </summary>
        public int GetStatusMaxTime(EAiFlightStatus flyStatus)
        {
            switch (flyStatus)
            {
                case EAiFlightStatus.Loading:
                    if (Model.Qualification.Equals("A") ||
                       Model.Qualification.Equals("B"))
                        return Rng.Random.Next(60, 121);

                    else if (Model.Qualification.Equals("C") ||
                        Model.Qualification.Equals("D"))
                        return Rng.Random.Next(120, 180);

                    else if (Model.Qualification.Equals("E") ||
                        Model.Qualification.Equals("F"))
                        return Rng.Random.Next(180, 300);

                    else if (Model.Qualification.Equals("H") ||
                         Model.Qualification.Equals("M"))
                        return Rng.Random.Next(30, 60);
                    break;
                case EAiFlightStatus.EngineOn:
                    if (Model.Qualification.Equals("A") ||
                        Model.Qualification.Equals("B"))
                        return Rng.Random.Next(60, 121);

                    else if (Model.Qualification.Equals("C") ||
                        Model.Qualification.Equals("D"))
                        return Rng.Random.Next(120, 180);

                    else if (Model.Qualification.Equals("E") ||
                       Model.Qualification.Equals("F"))
                        return Rng.Random.Next(180, 300);

                    else if (Model.Qualification.Equals("H") ||
                        Model.Qualification.Equals("M"))
                        return Rng.Random.Next(30, 60);
                    break;
                case EAiFlightStatus.TaxiDep:
                    if (Model.Qualification.Equals("A") ||
                        Model.Qualification.Equals("B"))
                        return Rng.Random.Next(60, 121);

                    else if (Model.Qualification.Equals("C") ||
                        Model.Qualification.Equals("D"))
                        return Rng.Random.Next(120, 180);

                    else if (Model.Qualification.Equals("E") ||
                        Model.Qualification.Equals("F"))
                        return Rng.Random.Next(180, 300);

                    else if (Model.Qualification.Equals("H") ||
                        Model.Qualification.Equals("M"))
                        return Rng.Random.Next(30, 60);
                    break;
                case EAiFlightStatus.Takeoff:
                    if (Model.Qualification.Equals("A") ||
                        Model.Qualification.Equals("B"))
                        return Rng.Random.Next(20, 30);

                    else if (Model.Qualification.Equals("C") ||
                        Model.Qualification.Equals("D"))
                        return Rng.Random.Next(30, 40);

                    else if (Model.Qualification.Equals("E") ||
                        Model.Qualification.Equals("F"))
                        return Rng.Random.Next(40, 60);

                    else if (Model.Qualification.Equals("H") ||
                        Model.Qualification.Equals("M"))
                        return Rng.Random.Next(5, 10);
                    break;
                case EAiFlightStatus.Cruise:
                    // Cruise has no time limit here and always returns 0, whatever the
                    // qualification.
                    return 0;
                case EAiFlightStatus.Approach:
                    if (Model.Qualification.Equals("A") ||
                        Model.Qualification.Equals("B"))
                        return Rng.Random.Next(60, 121);

                    else if (Model.Qualification.Equals("C") ||
                        Model.Qualification.Equals("D"))
                        return Rng.Random.Next(120, 180);

                    else if (Model.Qualification.Equals("E") ||
                        Model.Qualification.Equals("F"))
                        return Rng.Random.Next(180, 300);

                    else if (Model.Qualification.Equals("H") ||
                        Model.Qualification.Equals("M"))
                        return Rng.Random.Next(30, 60);
                    break;
                case EAiFlightStatus.Landing:
                    if (Model.Qualification.Equals("A") ||
                        Model.Qualification.Equals("B"))
                        return Rng.Random.Next(20, 30);

                    else if (Model.Qualification.Equals("C") ||
                        Model.Qualification.Equals("D"))
                        return Rng.Random.Next(30, 40);

                    else if (Model.Qualification.Equals("E") ||
                        Model.Qualification.Equals("F"))
                        return Rng.Random.Next(40, 60);

                    else if (Model.Qualification.Equals("H") ||
                        Model.Qualification.Equals("M"))
                        return Rng.Random.Next(5, 10);
                    break;
                case EAiFlightStatus.TaxiArv:

                    if (Model.Qualification.Equals("A") ||
                        Model.Qualification.Equals("B"))
                        return Rng.Random.Next(60, 121);

                    else if (Model.Qualification.Equals("C") ||
                        Model.Qualification.Equals("D"))
                        return Rng.Random.Next(120, 180);

                    else if (Model.Qualification.Equals("E") ||
                        Model.Qualification.Equals("F"))
                        return Rng.Random.Next(180, 300);

                    else if (Model.Qualification.Equals("H") ||
                        Model.Qualification.Equals("M"))
                        return Rng.Random.Next(30, 60);
                    break;
                case EAiFlightStatus.EngineOff:
                    if (Model.Qualification.Equals("A") ||
                        Model.Qualification.Equals("B"))
                        return Rng.Random.Next(60, 121);

                    else if (Model.Qualification.Equals("C") ||
                        Model.Qualification.Equals("D"))
                        return Rng.Random.Next(120, 180);

                    else if (Model.Qualification.Equals("E") ||
                        Model.Qualification.Equals("F"))
                        return Rng.Random.Next(180, 300);

                    else if (Model.Qualification.Equals("H") ||
                       Model.Qualification.Equals("M"))
                        return Rng.Random.Next(30, 60);
                    break;
                case EAiFlightStatus.Unloading:
                    if (Model.Qualification.Equals("A") ||
                        Model.Qualification.Equals("B"))
                        return Rng.Random.Next(60, 121);

                    else if (Model.Qualification.Equals("C") ||
                        Model.Qualification.Equals("D"))
                        return Rng.Random.Next(120, 180);

                    else if (Model.Qualification.Equals("E") ||
                        Model.Qualification.Equals("F"))
                        return Rng.Random.Next(180, 300);

                    else if (Model.Qualification.Equals("H") ||
                        Model.Qualification.Equals("M"))
                        return Rng.Random.Next(30, 60);
                    break;
            }
            // Reached when a listed phase has a qualification outside A–F, H and M, or when the
            // phase is not one of the listed cases.
            return 60;
        }
        /// <summary>
        /// A player assigned as pilot takes priority over an AI staff pilot; an id of 0 from either
        /// lookup means that slot is empty.
        /// </summary>
        public (ECrewType type, int id) GetPilot()
        {
            //Get pilot id from player
            int pilotId = Player.GetPlanePilot(Id);
            if (pilotId != 0)
                return (ECrewType.Player, pilotId);

            //Get pilot id from ai
            pilotId = StaffPilot.GetPlanePilot(Id);
            if (pilotId != 0)
                return (ECrewType.AiPilot, pilotId);

            return (ECrewType.Empty, 0);
        }
        public (ECrewType type, int id) GetCoPilot()
        {
            //Get pilot id from ai
            int pilotId = StaffPilot.GetPlaneCoPilot(Id);
            if (pilotId != 0)
                return (ECrewType.AiPilot, pilotId);

            return (ECrewType.Empty, 0);
        }
        /// <summary>
        /// Only the first two ids from the attendant list are used, as the front and rear
        /// attendants; any further ids are ignored.
        /// </summary>
        public (ECrewType type, int idf, int idr ) GetFA()
        {
            int ffaId = 0;
            int rfaId = 0;
            List<int> fa = StaffFlightAttendant.GetPlaneFlightAttendant(Id);
            int i = 0;
            foreach (int id in fa)
            {
                if (i == 0)
                    ffaId = id;
                else if (i == 1)
                    rfaId = id;

                i += 1;
            }
            // Returns Attendent as soon as either slot is filled, so callers must still check each
            // id for 0, as GetFAWeight and GetRemainingPayloadCapacity do.
            if (ffaId != 0 || rfaId != 0)
                return (ECrewType.Attendent, ffaId, rfaId);

            return (ECrewType.Empty, 0, 0);
        }

        public ERank GetPilotRank(bool isMsfs24)
        {
            (ECrewType type, int id) pilot = GetPilot();
            if (pilot.type == ECrewType.Player)
            {
                return (new Player(pilot.id)).Rank;
            }

            else if (pilot.type == ECrewType.AiPilot)
            {
                return (new StaffPilot(pilot.id, isMsfs24)).AiPilot.Rank;
            }
            // With no pilot assigned, the highest default rank is returned rather than the lowest.
            return ERank.SeniorCaptain;
        }
        public List<Cargo> GetCargos()
        {
            return Cargo.GetPlaneCargo(Id);
        }
        public bool PayloadReady()
        {
            // True when the simulator payload is at least the booked load; for example,
            // TotalPayload 900 with ScPayload 950 is ready, and with ScPayload 850 it is not.
            if (this.TotalPayload <= this.ScPayload)
                return true;
            return false;
        }
        public bool HasFittingMissions(List<Job> jobs)
        {

            // True if any job uses more than 60% of max payload or of seats; for example, with
            // MaxPayload 1000 a job of 601 qualifies, while one of 600 does not.
            return jobs.Where(x => x.Weight > this.Model.MaxPayload * 0.6 || x.Pax > this.Model.Passengers * 0.6).Count() > 0;
        }
        public List<Job> GetJobCargos()
        {
            List<Job> jobs = new List<Job>();
            foreach(Job job in GetJobs())
            {
                // A job counts as cargo when it carries a good id other than 0.
                if(job.GoodId!=0)
                    jobs.Add(job);
            }
            return jobs;    
        }
        public int GetCargoTotalWeight()
        {
            int totalWeight = 0;
            foreach (Cargo cargo in GetCargos())
            {
                totalWeight += cargo.Totalweight;
            }
            return totalWeight;
        }
        public void AddCargo(Cargo cargo)
        {
            cargo.Add();
        }
        public void RemoveCargo(Cargo cargo)
        {
            cargo.Remove();
        }
        public void ChangeQuantityCargo(Cargo cargo, int quantity)
        {
            cargo.Quantity = quantity;
            // Math.Round uses banker's rounding by default, so a midpoint goes to the even
            // integer: 5 units of 0.5 give 2.5 and store 2, while 3 units of 2.5 give 7.5 and
            // store 8.
            cargo.Totalweight = (int)Math.Round(quantity * cargo.Good.Unitweight);
            cargo.Save();
        }
        public void ChangPlaneIdCargo(Cargo cargo, int newPlaneId)
        {
            cargo.Planeid = newPlaneId;
            cargo.Save();
        }
        
        /// <summary>
        /// Checks run in a fixed order and the first failure is returned, so a plane with several
        /// problems reports only the earliest one. The player rank check comes before the no-pilot
        /// check, while the AI pilot rank is checked last, after weight and seats.
        /// </summary>
        public EJobAvailable CanTakeJob(Job job, bool isMsfs24 )
        {
            if (this.Status == EPlaneStatus.Airborne)
                return EJobAvailable.EngineRunning;

            ECrewType type;
            int id = 0;

            var pilot = GetPilot();
            type = pilot.type;
            id = pilot.id;

            //Rank for player
            if (type == ECrewType.Player)
            {
                ERank pilotRank = new Player(id).Rank;
                // Ranks are compared through their enum order, with the job's numeric Rank cast to
                // ERank.
                if (pilotRank < (ERank)job.Rank)
                    return EJobAvailable.Rank;

            }
            //plane is associated with a scenario
            if (this.Source == EPlaneSourceType.qualification)
            {
                return EJobAvailable.Qualification;
            }
            List<Job> jobOnPlane = GetJobs();
            // A non-stackable job needs an empty plane, and a WithCargoOnly job is refused when
            // any job already on board carries passengers.
            if (job.Stackable == EStackable.No && jobOnPlane.Count > 0)
                return EJobAvailable.Stacked;
            else if (job.Stackable == EStackable.WithCargoOnly)
            {
                foreach (Job j in jobOnPlane)
                {
                    if (j.Pax > 0)
                        return EJobAvailable.StackedButPaxOnPlane;
                }
            }

            // This check also applies when the new job is stackable: a non-stackable job already
            // on the plane blocks all others.
            foreach(Job jPlane in jobOnPlane)
            {
                //there is a mission which don't let stack is on the plane 
                if (jPlane.Stackable == EStackable.No)
                    return EJobAvailable.StackedOnPlane;
            }
            // A passenger job cannot join a plane that holds a WithCargoOnly job, which is the
            // other side of the check above.
            if (job.Pax > 0)
            {
                foreach (Job jPlane in jobOnPlane)
                {
                    //this mission don't let's us stack it with other pax
                    if (jPlane.Stackable == EStackable.WithCargoOnly)
                        return EJobAvailable.IllegalOnBoard;
                }
            }
            // Transit jobs skip both the weight and the seat checks.
            if (job.Weight > GetRemainingPayloadCapacity(isMsfs24) && job.Type != EJobType.Transit)
                return EJobAvailable.Weight;

            if (job.Pax > GetRemainingPax() && job.Type != EJobType.Transit)
                return EJobAvailable.Pax;


            if (type == ECrewType.Empty)
                return EJobAvailable.NoPilot;

            if (type == ECrewType.AiPilot)
            {
                ERank pilotRank = new StaffPilot(id, isMsfs24).AiPilot.Rank;
                if (pilotRank < (ERank)job.Rank)
                    return EJobAvailable.Rank;
            }

            return EJobAvailable.Ok;
        }
        /// <summary>
        /// Lighter variant for shared jobs: it skips the airborne, crew, rank and stacking checks,
        /// and uses the shared capacity, which reserves fuel by tank size rather than by the fuel
        /// now on board.
        /// </summary>
        public EJobAvailable CanShareJob(Job job, bool isMsfs24)
        {
            //plane is associated with a scenario
            if (this.Source == EPlaneSourceType.qualification)
                return EJobAvailable.Qualification;

            if (job.Weight > GetPlaneSharedRemainingPayloadCapacity(isMsfs24) && job.Type != EJobType.Transit)
                return EJobAvailable.Weight;

            if (job.Pax > GetRemainingPax() && job.Type != EJobType.Transit)
                return EJobAvailable.Pax;



            return EJobAvailable.Ok;
        }
        public void TakeJob(int jobId)
        {
            // The planeJobs link table holds the assignment; nothing here prevents the same job
            // from being linked twice.
            Database.WriteToNFDb(
                string.Format("INSERT INTO planeJobs VALUES({0},{1})", Id, jobId));
        }

        public void RemoveJob(int jobId)
        {
            Database.WriteToNFDb(
                string.Format("DELETE FROM planeJobs WHERE planeId={0} AND jobId={1}", Id, jobId));
        }
        public List<Job> GetJobs()
        {
            return JobFBO.GetPlaneJobs(Id);
        }
        public int GetJobsTotalWeight()
        {
            int totalWeight = 0;
            foreach (Job job in GetJobs())
            {
                totalWeight += job.Weight;

            }

            return totalWeight;
        }
        public void ChangeJobReward(int jobId, int jobReward)
        {
            Database.WriteToNFDb(
                string.Format("UPDATE jobs SET reward={0} WHERE id={1}", jobReward, jobId));
        }
        public void ChangeJobAllowedTime(int jobId, int jobAllowedTime)
        {
            Database.WriteToNFDb(
                string.Format("UPDATE jobs SET allowedTime={0} WHERE id={1}", jobAllowedTime, jobId));
        }
        /// <summary>
        /// Copies a single simulator sample into the live properties; VsPrevious is not touched
        /// here, so any shift of VsCurrent into it must happen before this call.
        /// </summary>
        public void Update(SimconnectData scData)
        {
            Location = new Location(scData.Latitude, scData.Longitude);
            AltAboveGround = scData.AltAgl;
            // Heading arrives in radians and is stored in degrees: a value of π/2 becomes 90.
            Heading = (scData.Heading * 180) / Math.PI;
            Radius = scData.VisualModelRadius;

            NbEngines = (int)scData.EngineNumber;
            Engine1On = scData.Engine1On;
            Engine2On = scData.Engine2On;
            Engine3On = scData.Engine3On;
            Engine4On = scData.Engine4On;

            Engine5On = scData.Engine5On;
            Engine6On = scData.Engine6On;
            Engine7On = scData.Engine7On;
            Engine8On = scData.Engine8On;

            CircuitElectricEngineOn = scData.CircuitElectricEngineOn;


            // All 21 payload stations are added up, so a station left unused just adds its own
            // reported value, usually 0.
            ScPayload = scData.PayloadStation1 +
                        scData.PayloadStation2 +
                        scData.PayloadStation3 +
                        scData.PayloadStation4 +
                        scData.PayloadStation5 +
                        scData.PayloadStation6 +
                        scData.PayloadStation7 +
                        scData.PayloadStation8 +
                        scData.PayloadStation9 +
                        scData.PayloadStation10 +
                        scData.PayloadStation11 +
                        scData.PayloadStation12 +
                        scData.PayloadStation13 +
                        scData.PayloadStation14 +
                        scData.PayloadStation15 +
                        scData.PayloadStation16 +
                        scData.PayloadStation17 +
                        scData.PayloadStation18 +
                        scData.PayloadStation19 +
                        scData.PayloadStation20 +
                        scData.PayloadStation21;

            // Vertical speed is multiplied by 60; a reported 5 becomes 300.
            VsCurrent = scData.Vs * 60;
            Alt = scData.AltAsl;
            if (scData.OnGround > 0)
                OnAir = false;
            else
                OnAir = true;
        }
        public int getJobsPassengers()
        {
            int paxTotal = 0;
            foreach (Job job in GetJobs())
            {
                paxTotal += job.Pax;

            }

            return paxTotal;
        }
        /// <summary>
        /// A fixed 170 (the same default pilot weight used in GetRemainingPayloadCapacity) plus
        /// copilot and attendant weights; the actual pilot is never looked up here, and these
        /// lookups always pass false for the simulator flag.
        /// </summary>
        public int GetCrewTotalWeight()
        {
            int cocrewWeight = 170;
            cocrewWeight += GetCopilotWeight();
            (int onFA, int onRA) = GetFAWeight();
            return cocrewWeight + onFA + onRA;
        }
        /// <summary>
        /// If empty return 0
        /// </summary>
        /// <returns></returns>
        public int GetCopilotWeight()
        {
            (ECrewType type, int id) coPilot = GetCoPilot();
            if (coPilot.type == ECrewType.AiPilot)
            {
                return StaffPilot.GetStaffPilotsByID(coPilot.id, false).AiPilot.Weight;
            }

            return 0;
        }
        /// <summary>
        /// If empty return 0
        /// </summary>
        /// <returns></returns>
        public (int onFA, int onRA) GetFAWeight()
        {
            int weightFA = 0;
            int weightRA = 0;
            (ECrewType type, int idf, int idr) coFA = GetFA();
            if (coFA.type == ECrewType.Attendent)
            {
                if (coFA.idf != 0)
                    weightFA = StaffFlightAttendant.GetStaffFAsByID(coFA.idf, false).AiFlightAt.Weight;
                if (coFA.idr != 0)
                    weightRA = StaffFlightAttendant.GetStaffFAsByID(coFA.idr, false).AiFlightAt.Weight;
            }

            return (weightFA,weightRA);
        }
        /// <summary>
        /// Returns how much job or cargo weight the plane can still accept, which can be negative
        /// when it is already overloaded. A player pilot counts as 170, an AI pilot uses its own
        /// weight, and an empty seat counts as 0.
        /// </summary>
        public int GetRemainingPayloadCapacity(bool isMsfs24)
        {
            (ECrewType type, int id) pilot = GetPilot();
            ECrewType type = pilot.type;
            int id = pilot.id;
            int pilotWeight = 170;
            int cocrewWeight = 0;
            int onFlightatt = 0;
            int onFlightattR = 0;

            if (type == ECrewType.AiPilot)
            {
                pilotWeight = StaffPilot.GetStaffPilotsByID(id, isMsfs24).AiPilot.Weight;
            }
            else if (type == ECrewType.Empty)
            {
                pilotWeight = 0;
            }
            (ECrewType type, int id) coPilot = GetCoPilot();
            type = coPilot.type;
            id = coPilot.id;
            if (type == ECrewType.AiPilot)
            {
                cocrewWeight = StaffPilot.GetStaffPilotsByID(id, isMsfs24).AiPilot.Weight;
            }

            (ECrewType type, int idf, int idr) Flight = GetFA();
            ECrewType typeFlight = Flight.type;
            int flightattF = Flight.idf;
            int flightattR = Flight.idr;
            if (typeFlight == ECrewType.Attendent)
            {
                if (flightattF != 0)
                    onFlightatt = StaffFlightAttendant.GetStaffFAsByID(flightattF, isMsfs24).AiFlightAt.Weight;
                if (flightattR != 0)
                    onFlightattR = StaffFlightAttendant.GetStaffFAsByID(flightattR, isMsfs24).AiFlightAt.Weight;
            }

            // Default case, where max payload equals max takeoff weight minus empty weight: fuel
            // on board uses up payload directly.
            int totalpayload = this.Model.MaxPayload
                    - pilotWeight
                    - cocrewWeight
                    - onFlightatt
                    - onFlightattR
                    - this.GetJobsTotalWeight()
                    - this.GetCargoTotalWeight()
                    - (int)Math.Round(Fuel);

            // When the model's payload limit is separate from its weight limits, fuel is left out
            // at first and the takeoff weight is then checked. Example: MTOW 2500, empty 1500,
            // MaxPayload 800, pilot 170, jobs 200, fuel 300 gives 800−170−200=430. Then
            // 430+1500+300+170+200=2600 exceeds 2500, so the result becomes
            // 2500−1500−170−200−300=330.
            if (this.Model.MaxPayload != this.Model.MaxTakeoffWeight - this.Model.EmptyWeight)
            {
                totalpayload = this.Model.MaxPayload
                    - pilotWeight
                    - cocrewWeight
                    - onFlightatt
                    - onFlightattR
                    - this.GetJobsTotalWeight()
                    - this.GetCargoTotalWeight();

                if ((totalpayload + this.Model.EmptyWeight + (int)Math.Round(Fuel) + pilotWeight + cocrewWeight + onFlightatt + onFlightattR + this.GetJobsTotalWeight() + this.GetCargoTotalWeight()) > this.Model.MaxTakeoffWeight)
                {
                    totalpayload = this.Model.MaxTakeoffWeight - this.Model.EmptyWeight
                        - pilotWeight
                        - cocrewWeight
                        - onFlightatt
                        - onFlightattR
                        - this.GetJobsTotalWeight()
                        - this.GetCargoTotalWeight()
                        - (int)Math.Round(Fuel);
                }
            }

            return totalpayload;
        }
        /// <summary>
        /// Same calculation as GetRemainingPayloadCapacity, except that the default case reserves
        /// 30% of fuel capacity instead of subtracting the current fuel.
        /// </summary>
        public int GetPlaneSharedRemainingPayloadCapacity(bool isMsfs24)
        {
            (ECrewType type, int id) pilot = GetPilot();
            ECrewType type = pilot.type;
            int id = pilot.id;
            int pilotWeight = 170;
            int cocrewWeight = 0;
            int onFlightatt = 0;
            int onFlightattR = 0;

            if (type == ECrewType.AiPilot)
            {
                pilotWeight = StaffPilot.GetStaffPilotsByID(id, isMsfs24).AiPilot.Weight;
            }
            else if (type == ECrewType.Empty)
            {
                pilotWeight = 0;
            }
            (ECrewType type, int id) coPilot = GetCoPilot();
            type = coPilot.type;
            id = coPilot.id;
            if (type == ECrewType.AiPilot)
            {
                cocrewWeight = StaffPilot.GetStaffPilotsByID(id, isMsfs24).AiPilot.Weight;
            }

            (ECrewType type, int idf, int idr) Flight = GetFA();
            ECrewType typeFlight = Flight.type;
            int flightattF = Flight.idf;
            int flightattR = Flight.idr;
            if (typeFlight == ECrewType.Attendent)
            {
                if (flightattF != 0)
                    onFlightatt = StaffFlightAttendant.GetStaffFAsByID(flightattF, isMsfs24).AiFlightAt.Weight;
                if (flightattR != 0)
                    onFlightattR = StaffFlightAttendant.GetStaffFAsByID(flightattR, isMsfs24).AiFlightAt.Weight;
            }

            int totalpayload = this.Model.MaxPayload
                    - pilotWeight
                    - cocrewWeight
                    - onFlightatt
                    - onFlightattR
                    - this.GetJobsTotalWeight()
                    - this.GetCargoTotalWeight()
                    - (int)Math.Round(this.Model.FuelCapacity*0.3);

            if (this.Model.MaxPayload != this.Model.MaxTakeoffWeight - this.Model.EmptyWeight)
            {
                totalpayload = this.Model.MaxPayload
                    - pilotWeight
                    - cocrewWeight
                    - onFlightatt
                    - onFlightattR
                    - this.GetJobsTotalWeight()
                    - this.GetCargoTotalWeight();

               
                // Inside this branch the current Fuel is used again, exactly as in
                // GetRemainingPayloadCapacity, so both methods agree when MaxPayload differs from
                // MTOW minus empty weight.
                if ((totalpayload + this.Model.EmptyWeight + (int)Math.Round(Fuel) + pilotWeight + cocrewWeight + onFlightatt + onFlightattR + this.GetJobsTotalWeight() + this.GetCargoTotalWeight()) > this.Model.MaxTakeoffWeight)
                {
                    totalpayload = this.Model.MaxTakeoffWeight - this.Model.EmptyWeight
                        - pilotWeight
                        - cocrewWeight
                        - onFlightatt
                        - onFlightattR
                        - this.GetJobsTotalWeight()
                        - this.GetCargoTotalWeight()
                        - (int)Math.Round(Fuel);
                }
            }
            return totalpayload;
        }
        public EFuelType GetPlaneFuelType()
        {
            // Classes A to D use Fuel; every other letter, including H, M and unknown values, uses
            // Kero.
            if (this.Model.Qualification.Equals("A") ||
                   this.Model.Qualification.Equals("B") ||
                   this.Model.Qualification.Equals("C") ||
                   this.Model.Qualification.Equals("D"))
                return EFuelType.Fuel;

            return EFuelType.Kero;
        }
        public bool EnginesRunning()
        {
            int enginesOn = 0;

            // Returns false when NbEngines is 0, which is also its value before the first
            // Update(scData).
            if (this.NbEngines == 0)
                return false;

            // Electric models rely on the electric circuit flag alone and ignore the eight engine
            // flags.
            if (this.Model.EngineType == EEngineType.Electric)
            {
                if (this.CircuitElectricEngineOn > 0)
                    return true;

                return false;
            }
            else
            {


                if (Engine1On > 0)
                {
                    enginesOn++;
                }
                if (Engine2On > 0)
                {
                    enginesOn++;
                }
                if (Engine3On > 0)
                {
                    enginesOn++;
                }
                if (Engine4On > 0)
                {
                    enginesOn++;
                }
                if (Engine5On > 0)
                {
                    enginesOn++;
                }
                if (Engine6On > 0)
                {
                    enginesOn++;
                }
                if (Engine7On > 0)
                {
                    enginesOn++;
                }
                if (Engine8On > 0)
                {
                    enginesOn++;
                }
                // Every reported engine must be on: with NbEngines 2 and only Engine1On above 0,
                // the count is 1 and the method returns false.
                if (enginesOn == NbEngines)
                    return true;


                return false;
            }
        }
        public int GetMandatoryCrew()
        {
            int totalCrew = 0;
            // A null model yields 0 rather than throwing, unlike most other members, which read
            // Model without a check.
            if (this.Model == null)
            {
                return totalCrew;
            }
            else
            {
                if (this.Model.CoPilotRequired)
                    totalCrew += 1;
                // Crew beyond the pilot: one if a copilot is required, plus one for 50 to 99 seats
                // or two for 100 or more. A required copilot with 120 seats gives 3.
                if (this.Model.Passengers >= 50 && this.Model.Passengers < 100)
                    totalCrew += 1;
                else if (this.Model.Passengers >= 100)
                    totalCrew += 2;

                return totalCrew;
            }
        }
        public int GetRemainingPax()
        {
            int reserved = 0;
            (ECrewType type, int id) copilot = GetCoPilot();
            ECrewType type = copilot.type;
            // Only on models that are neither Regional nor Airliner do crew take a passenger seat.
            if (type == ECrewType.AiPilot && this.Model.Type != EAircraftType.Regional && this.Model.Type != EAircraftType.Airliner)
            {
                reserved += 1;
            }

            (ECrewType type, int idf, int idr) Flight = GetFA();
            ECrewType typeFlight = Flight.type;
            int flightattF = Flight.idf;
            int flightattR = Flight.idr;
            if (typeFlight == ECrewType.Attendent && this.Model.Type != EAircraftType.Regional && this.Model.Type != EAircraftType.Airliner)
            {
                if (flightattF != 0)
                    reserved += 1;
                if (flightattR != 0)
                    reserved += 1;
            }


            // Example: 10 seats, an AI copilot and a front attendant on a small type, plus jobs
            // with 3 passengers, gives 10−2−3=5; the result may go below zero.
            return this.Model.Passengers - reserved - this.getJobsPassengers();
        }

        /// <summary>
        /// Engines 1 to 4 all report off
        /// </summary>
        /// <returns>return true if the engines are off, else return false</returns>
        public bool EnginesOff()
        {
            // Each engine value must be exactly 0; any other value, including a negative one,
            // counts as on.
            if (Engine1On == 0 && Engine2On == 0 && Engine3On == 0 && Engine4On == 0)
                return true;
            return false;
        }
        /// <summary>
        /// Calculate the fuelConsumption
        /// </summary>
        /// <param name="fuelCost"></param>
        /// <param name="keroCost"></param>
        /// <returns>Array with [Quantity, Cost]</returns>
        public double[] GetFuelConsumptionPackage(double fuelCost, double keroCost)
        {
            // The price per unit follows GetPlaneFuelType: fuelCost for classes A to D, and
            // keroCost otherwise.
            double costPerUnit = 0;
            if (GetPlaneFuelType() == EFuelType.Fuel)
                costPerUnit = fuelCost;
            else
                costPerUnit = keroCost;
            double quantity = Convert.ToDouble(FuelAtMissionStart) - Convert.ToDouble(Fuel);
            double[] fuelConsumption = new double[2];
            // A zero or negative difference, such as after refuelling during the mission, leaves
            // both entries at 0. Example: start 300, now 250, price 2 gives [50, 100].
            if (quantity > 0)
            {
                fuelConsumption[0] = Convert.ToDouble(quantity);
                fuelConsumption[1] = Convert.ToDouble(quantity) * (costPerUnit);

            }
            return fuelConsumption;
        }
        /// <summary>
        /// Gives information about dropzones mission eligibility based on plane qualification
        /// </summary>
        /// <returns></returns>
        public bool DropzoneMissionAllowed()
        {
            // Classes E and F are excluded; every other letter, including unknown ones, is
            // allowed.
            if (this.Model.Qualification.Equals("E") ||
                this.Model.Qualification.Equals("F")
            )
                return false;

            return true;
        }
        /// <summary>
        /// Gives information about minimum distance based on plane qualification
        /// </summary>
        /// <returns></returns>
        public int MinRangeAllowed()
        {
            // Minimum job distance compared in FilterJobs: 100 for E, 150 for F and 5 for every
            // other letter.
            if (this.Model.Qualification.Equals("E"))
                return 100;
            if (this.Model.Qualification.Equals("F"))
                return 150;

            return 5;
        }
        /// <summary>
        /// Gives information about the minimum runway length requirement base on plane class
        /// </summary>
        /// <returns></returns>
        public double GetMinimumRunwayLength()
        {
            // A to C return 1, D to F give increasing lengths, H returns -1, and M or any unlisted
            // letter returns 0.
            if (this.Model.Qualification.Equals("A"))
                return 1;
            if (this.Model.Qualification.Equals("B"))
                return 1;
            if (this.Model.Qualification.Equals("C"))
                return 1;
            if (this.Model.Qualification.Equals("D"))
                return 2400;
            if (this.Model.Qualification.Equals("E"))
                return 3500;
            if (this.Model.Qualification.Equals("F"))
                return 5000;
            if (this.Model.Qualification.Equals("H"))
                return -1;
            return 0;
        }

        public static bool SetAllPlanesToIdle()
        {
            using (var reader = Database.GetGarlaRioReader("SELECT * FROM hangar WHERE status=1"))
            {
                // Each row is loaded into a full Plane, which builds its Livery and Aircraft, and
                // is then written back with update(); columns not covered by update() stay as they
                // are.
                while (reader.Read())
                {
                    Plane plane = new Plane(reader);
                    plane.Status = EPlaneStatus.Idle;
                    plane.update();
                }
            }

            // Always returns true; a failing read or write would surface as an exception rather
            // than as false.
            return true;
        }

        public static List<Plane> GetPlayerPlanesAtIcao(int playerId, string icao)
        {
            List<Plane> planes = new List<Plane>();
            using (var reader = Database.GetGarlaRioReader(string.Format("SELECT * FROM hangar WHERE owner={0} AND Location='{1}'", playerId, SqlEscape(icao))))
            {
                while (reader.Read())
                {
                    planes.Add(new Plane(reader));
                }
            }
            return planes;
        }

        internal List<Job> FilterJobs(List<Job> jobs)
        {
            // Loops over a copy made with ToList so that jobs can be removed from the original
            // list during the loop; the caller's list is changed in place and then returned.
            foreach (Job job in jobs.ToList())
            {
                // Jobs shorter than the class minimum are removed first; otherwise, dropzone jobs
                // are removed for classes that DropzoneMissionAllowed rejects.
                if (job.Distance < this.MinRangeAllowed())
                {
                    jobs.Remove(job);
                }
                else if(job.IsDropzone() && !DropzoneMissionAllowed())
                {
                    jobs.Remove(job);
                }
            }
            return jobs;
        }
        public bool MatchModelAndPayload(string planeModel)
        {

            // Only the model name is compared, by exact ordinal string equality; no payload value
            // is checked.
            if (planeModel != Model.Name)
                return false;

            return true;
        }
        public double ManageFuelUsage(SimconnectData scData, double flyingTime, bool autofuel,bool isMsfs24)
        {
            // With autofuel, usage is the stored Fuel minus the load sheet quantity, rounded to 2
            // decimals, and the simulator data is not read.
            if (autofuel)
            {
                return Math.Round((Fuel - LoadSheet.fuelQuantity), 2);
            }
            else
            {
                #region use the method that calculate fuel usage with simdata and remaining fuel
                if (!FuelCheat)
                {
                    LoadSheet.Update(scData);
                    double simFuel = LoadSheet.fuelQuantity;
                    // The simulator reading is used only if it shows less fuel than at mission
                    // start; otherwise control falls through to the estimate below.
                    if (simFuel < FuelAtMissionStart)
                        return Math.Round((FuelAtMissionStart - simFuel),2);
                }
                #endregion use the method that calculate fuel usage with simdata and remaining fuel
                #region backup method based on model overall range and current speed of the plane with how much time has been spent during the mission
                // Estimate: distance is cruise speed times flying time, and fuel per unit of
                // distance is capacity over range. Example: cruise 120, time 1.5, capacity 400,
                // range 800 gives 180×0.5=90.
                double distanceDone = Model.CruiseSpeed * flyingTime;
                var fuelUsageSpeed = (Convert.ToDouble(Model.FuelCapacity) / Convert.ToDouble(Model.Range));
                return Math.Round(distanceDone * fuelUsageSpeed, 0);
                #endregion
            }

        }
        public (bool onTime, int fuelNeeded) HasEnoughFuel(int distance)
        {
            // Uses the same capacity-over-range rate as the estimate in ManageFuelUsage.
            var fuelUsageSpeed = (Convert.ToDouble(Model.FuelCapacity) / Convert.ToDouble(Model.Range));
            int fuelNeeded = Convert.ToInt32(distance * fuelUsageSpeed);
            // Convert.ToInt32 rounds half to even, while Fuel is truncated. With a rate of 0.5 and
            // a distance of 300, 150 is needed, so a Fuel of 149.9 becomes 149 and the method
            // returns false.
            if (fuelNeeded > (int)Fuel)
            {
                return (false, fuelNeeded);
            }
            return (true, fuelNeeded);
        }

        public bool IsAssignedToCampaignMission()
        {
            List<Job> jobs = this.GetJobs();
            // True only when the plane holds exactly one job and it is a Campaign job; a campaign
            // job stacked with others does not count.
            if (jobs.Count == 1 && jobs[0].Type == EJobType.Campaign)
            {
                return true;
            }
            return false;
        }

        public bool IsAssignedToScenarizedMission()
        {
            List<Job> jobs = this.GetJobs();
            // Same single-job rule, matching any of the three qualification job types.
            if (jobs.Count == 1 && (  jobs[0].Type == EJobType.Qualification || jobs[0].Type == EJobType.QualificationHeli || jobs[0].Type == EJobType.QualificationMili))
            {
                return true;
            }
            return false;
        }

    }
}
