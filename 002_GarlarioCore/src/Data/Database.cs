using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using System.IO;
using Garlario.Core.Model;
using System.Threading;

namespace Garlario.Core.Data
{
    /// <summary>
    /// Every member is static and the only shared state is the SqliteConn singleton at the end, so
    /// calls from different threads on the same named connection run one at a time behind that
    /// connection's lock.
    /// </summary>
    public static class Database
    {
        

        #region initialisation

        /// <summary>
        /// Must run before any other code touches the game tables. The order matters: tables first,
        /// because each seeding helper selects from and inserts into them; seeding second;
        /// migrations last, because several migration blocks rewrite rows the seeders wrote (goods
        /// weights and prices, aipilots endurance, qualification descriptions). On every later
        /// start the creation batch only adds missing tables, seeders find rows and do nothing, and
        /// migration blocks below the stored user_version are skipped.
        /// </summary>
        public static void Init()
        {

            #region table init
            //- aipilots: Table with the list of the ai pilot available
            string commandText = "CREATE TABLE IF NOT EXISTS \"aipilots\"";
            // Declaring id INTEGER together with PRIMARY KEY(id AUTOINCREMENT) makes it the rowid
            // alias: an insert that omits id or passes NULL gets the next number, and numbers of
            // deleted rows are not handed out again. initialisePilots relies on this by listing
            // every column except id.
            commandText += "(\"id\" INTEGER,";
            // name is UNIQUE, so inserting a pilot whose name already exists fails; WriteToNFDb
            // turns that failure into a console message and a false return rather than an
            // exception.
            commandText += "\"name\" VARCHAR(25) UNIQUE,";
            commandText += "\"pilotCurrentICAO\" VARCHAR(10),";
            commandText += "\"totalFlyTime\" DOUBLE DEFAULT 0,";
            commandText += "\"xp\" INTEGER DEFAULT 0,";
            commandText += "\"weight\" INTEGER DEFAULT 0,";
            commandText += "\"dexterity\" INTEGER DEFAULT 0,";
            commandText += "\"efficiency\" INTEGER DEFAULT 0,";
            commandText += "\"health\" INTEGER DEFAULT 0,";
            commandText += "\"rank\" INTEGER DEFAULT 0,";
            // catA defaults to 1 while catB to catF default to 0, so a row inserted without these
            // columns starts with only the first category set.
            commandText += "\"catA\" INTEGER DEFAULT 1,";
            commandText += "\"catB\" INTEGER DEFAULT 0,";
            commandText += "\"catC\" INTEGER DEFAULT 0,";
            commandText += "\"catD\" INTEGER DEFAULT 0,";
            commandText += "\"catE\" INTEGER DEFAULT 0,";
            commandText += "\"catF\" INTEGER DEFAULT 0,";
            commandText += "\"status\" INTEGER DEFAULT 0,";
            commandText += "\"wages\" INTEGER, ";
            // The declared type contains the letters INT, so under SQLite's type affinity rules
            // this column still gets integer affinity and stores integers like its neighbours.
            commandText += "\"underContract\" INTERGER DEFAULT 0, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";
            //- marketAircrafts: Table with the list of the aircrafts actually on sale.
            commandText += "CREATE TABLE IF NOT EXISTS \"marketAircrafts\" ";
            // Same rowid pattern as aipilots. HangarId and PlayerId default to 0, so an insert
            // that leaves them out stores 0 in both.
            commandText += "(\"id\" INTEGER, ";
            commandText += "\"liveryId\" INTEGER, ";
            commandText += "\"Cost\" INTEGER, ";
            commandText += "\"Location\" VARCHAR(10),";
            commandText += "\"Fuel\" INTEGER,";
            commandText += "\"Hull\" INTEGER,";
            commandText += "\"Engine\" INTEGER, ";
            commandText += "\"Airframe\" DOUBLE, ";
            commandText += "\"Expiration\" INTEGER, ";
            commandText += "\"Rent\" INTEGER,";
            commandText += "\"HangarId\" INTEGER DEFAULT 0,";
            commandText += "\"PlayerId\" INTEGER DEFAULT 0, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";
            //- aircrafts: Table with all the aircrafts available
            commandText += "CREATE TABLE IF NOT EXISTS \"aircrafts\" (";
            // aircrafts ids are assigned by AUTOINCREMENT; because AUTOINCREMENT never reuses
            // numbers, rows inserted after the migration to version 14 empties this table get ids
            // above every id used before.
            commandText += "\"id\" INTEGER, ";
            // name is UNIQUE, so the same aircraft name cannot be stored twice.
            commandText += "\"name\" VARCHAR(255) UNIQUE, ";
            commandText += "\"type\" VARCHAR(25), ";
            commandText += "\"engines\" INTEGER DEFAULT 1, ";
            commandText += "\"qualification\" VARCHAR(1), ";
            commandText += "\"cruiseSpeedktas\" INTEGER, ";
            commandText += "\"rangenm\" INTEGER, ";
            commandText += "\"emptyWeightlbs\" INTEGER, ";
            commandText += "\"fuelCaplbs\" INTEGER, ";
            commandText += "\"maxPayloadlbs\" INTEGER, ";
            commandText += "\"maxTakeOfflbs\" INTEGER, ";
			commandText += "\"Pax\" INTEGER, ";
			commandText += "\"Cost\" INTEGER, ";
            // msfsVersion defaults to 3 for rows inserted without it; the migration to version 14
            // copies the ids of rows holding 4 into backupenabled before emptying this table.
            commandText += "\"msfsVersion\" INTEGER DEFAULT 3, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- finances: Table with all the finance entries
            commandText += "CREATE TABLE IF NOT EXISTS \"finances\" (";
            // Dates in this table are plain INTEGER columns; DateTimeToInt produces the 14-digit
            // integer form and SafeGetDate parses it back, so any value read through SafeGetDate
            // must keep that layout.
            commandText += "\"id\" INTEGER,";
            commandText += "\"date\" INTEGER,";
            commandText += "\"description\" TEXT,";
            commandText += "\"incomes\" INTEGER,";
            commandText += "\"expenses\" INTEGER,";
            commandText += "\"type\" INTEGER,";
            commandText += "\"source\" INTEGER DEFAULT 0,";
            // balance sits beside incomes and expenses in each row and is stored as written;
            // nothing in Init derives it.
            commandText += "\"balance\" INTEGER,";
            commandText += "\"ownerId\" INTEGER,";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- campaign: Campaign class where all the aircraft missions are listed
            commandText += "CREATE TABLE IF NOT EXISTS \"campaign\"(\"ownerid\" INTEGER,\"idcampaign\" INTEGER, \"idmission\" INTEGER, \"status\" INTEGER DEFAULT 0);";
            //- canJumpMissions: list of not forced to land missions result Id
            commandText += "CREATE TABLE IF NOT EXISTS \"canJumpMissions\" (\"idmission\" INTEGER UNIQUE);";
            //- Garlario pilots

            commandText += "CREATE TABLE IF NOT EXISTS \"players\" (\"id\" INTEGER,";
            // Unlike aipilots and manager, players.name has no UNIQUE constraint, so two player
            // rows may share a name; the later migrations add master and reputation columns to
            // this table.
            commandText += "\"name\" VARCHAR(255),";
            commandText += "\"pilotCurrentICAO\" VARCHAR(10),";
            commandText += "\"totalFlyTime\" DOUBLE DEFAULT 0,";
            // xp is NUMERIC here but INTEGER in aipilots; NUMERIC affinity keeps whole values as
            // integers and stores fractional values as reals.
            commandText += "\"xp\" NUMERIC DEFAULT 0,";
            commandText += "\"cash\" INTEGER DEFAULT 0,";
            commandText += "\"nbrCrash\" INTEGER DEFAULT 0,";
            commandText += "\"rank\" INTEGER DEFAULT 0,";
            commandText += "\"catA\" INTEGER DEFAULT 1,";
            commandText += "\"catB\" INTEGER DEFAULT 0,";
            commandText += "\"catC\" INTEGER DEFAULT 0,";
            commandText += "\"catD\" INTEGER DEFAULT 0,";
            commandText += "\"catE\" INTEGER DEFAULT 0,";
            commandText += "\"catF\" INTEGER DEFAULT 0,";
            // The sandbox, profilMode and currentPlane columns default to 0, so a player inserted
            // with only a name gets 0 in each.
            commandText += "\"sandbox\" INTEGER DEFAULT 0,";
            commandText += "\"profilMode\" INTEGER DEFAULT 0,";
            commandText += "\"currentPlane\" INTEGER DEFAULT 0,";
            commandText += "\"avatar\" VARCHAR(20) DEFAULT pilotm13,";
            commandText += "\"msfsVersion\" INTEGER DEFAULT 0,";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- cargo: Table with all the cargo available for sale and carried
            commandText += "CREATE TABLE IF NOT EXISTS \"cargo\" (";
            // cargo declares PRIMARY KEY(id) without AUTOINCREMENT, unlike most tables here.
            commandText += " \"id\" INTEGER, ";
            commandText += " \"goodId\" INTEGER, ";
            commandText += " \"planeid\" INTEGER, ";
            commandText += " \"buyprice\" INTEGER, ";
            commandText += " \"quantity\" INTEGER, ";
            commandText += " \"locationbuy\" VARCHAR(10), ";
            commandText += " \"totalweight\" INTEGER, ";
            commandText += " \"expirationdate\" INTEGER, ";
            // Without AUTOINCREMENT, id is still the rowid alias but SQLite picks one more than
            // the current largest id for a new row, so after the migration to version 12 empties
            // this table numbering starts again at 1.
            commandText += "PRIMARY KEY( \"id\") ";
            commandText += ");";

            //- carriers: Table with all the carriers sold by category
            commandText += "CREATE TABLE IF NOT EXISTS \"carriers\" (\"name\" VARCHAR(50) UNIQUE);";

            //-  COMMERCIAL HUBS list
            commandText += "CREATE TABLE IF NOT EXISTS \"commercialHubs\" ( \"ident\"\tVARCHAR(10), \"lat\" DOUBLE, \"lon\" DOUBLE);";


            //- staffPilot: Table with all the aipilots assigned to an owner
            commandText += "CREATE TABLE IF NOT EXISTS \"staffPilot\"( ";
            // staffPilot also uses PRIMARY KEY(id) without AUTOINCREMENT, so ids of deleted rows
            // at the top of the range can be reused.
            commandText += "\"id\" INTEGER, ";
            commandText += "\"ownerId\" INTEGER, ";
            commandText += "\"pilotID\" INTEGER, ";
            commandText += "\"datehiring\" INTEGER, ";
            commandText += "\"dateend\" INTEGER, ";
            commandText += "\"idRentJob\" INTEGER, ";
            commandText += "\"location\" TEXT, ";
            commandText += "\"status\" INTEGER, ";
            commandText += "\"currentPlane\" INTEGER, ";
            // health is INTEGER here; later migrations add healthDelay, autoMarket,
            // currentCoPilotPlane and a DOUBLE healthDouble defaulting to 100, so an upgraded row
            // carries both health columns side by side.
            commandText += "\"health\" INTEGER, ";
            commandText += "PRIMARY KEY( \"id\"));";

            //- currentpilot: Table with the player currently in use
            commandText += "CREATE TABLE IF NOT EXISTS \"currentpilot\" ( \"pilotID\" INTEGER );";


            //- GarlaRio Manager
            commandText += "CREATE TABLE IF NOT EXISTS \"manager\" (\"id\" INTEGER, \"name\" VARCHAR(25) UNIQUE, \"renting\" INTEGER DEFAULT 0, \"bReward\" INTEGER DEFAULT 0,\"bFuel\" INTEGER DEFAULT 0,\"bMission\" INTEGER DEFAULT 0,\"bMec\" INTEGER DEFAULT 0,\"bDeluxe\" INTEGER DEFAULT 0,  PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- fbo: Table with all the fbo available in the game
            commandText += "CREATE TABLE IF NOT EXISTS \"fbo\" (\"id\" INTEGER, \"ICAO\" VARCHAR(10),";
            // fbo gains a managerId column in the migration to version 5; every row present at
            // that moment receives its default of 0.
            commandText += "\"totalGains\" INTEGER,";
            commandText += "\"fboManager\" VARCHAR(25),";
            commandText += "\"deluxeAirline\" INTEGER,";
            commandText += "\"deluxeVIP\" INTEGER,";
            commandText += "\"deluxePax\" INTEGER,";
            commandText += "\"mechanicals\" INTEGER,";
            commandText += "\"renting\" INTEGER,";
            commandText += "\"lastpay\" INTEGER,";
            commandText += "\"airlineId\" INTEGER,";
            // guid is INTEGER in fbo but VARCHAR(255) in jobs, so the two are not compared as the
            // same type.
            commandText += "\"guid\" INTEGER,";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- fboLines: Table with all the fbo renting lines
            commandText += "CREATE TABLE IF NOT EXISTS \"fboLines\" (";
            // fboLines later gains lastRefresh at version 7 and returnLine at version 21; rows
            // existing before those migrations read NULL in them, which SafeGetInt32 returns as 0.
            commandText += "\"id\" INTEGER,";
            commandText += "\"fboId\" INTEGER,";
            commandText += "\"departure\" VARCHAR(10),";
            commandText += "\"arrival\" VARCHAR(10),";
            commandText += "\"missionType\" INTEGER,";
            commandText += "\"maxpax\" INTEGER,";
            // Column names in this batch are taken as written; SQLite matches names
            // case-insensitively, so later statements must use the same spelling but not the same
            // case.
            commandText += "\"maxweigth\" INTEGER,";
            commandText += "\"maxnumber\" INTEGER,";
            commandText += "\"price\" INTEGER,";
            commandText += "\"estimatedprice\" INTEGER,";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- goods: Table with all the goods available
            commandText += "CREATE TABLE IF NOT EXISTS \"goods\" (\"id\" INTEGER, \"name\" VARCHAR(50) UNIQUE,";
            // Columns follow name in the order type, unitprice, unitweight, probability, ttl; the
            // migration to version 26 inserts with a bare VALUES list starting with NULL for id,
            // so it depends on exactly this order (for example 10 lands in unitprice and 200 in
            // unitweight).
            commandText += "\"type\" INTEGER,";
            commandText += "\"unitprice\" INTEGER,";
            commandText += "\"unitweight\" DOUBLE,";
            commandText += "\"probability\" DOUBLE,";
            // ttl is an INTEGER count taken from the seed list (values 12, 24, 48 and 720 appear
            // there); its unit is set by the code that reads it.
            commandText += "\"ttl\" INTEGER,";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- marketGoods: Table with all the cargo available for sale
            commandText += "CREATE TABLE IF NOT EXISTS \"marketGoods\" (";
            // marketGoods rows are wiped wholesale by the migration to version 12, so nothing in
            // this file keeps them across that upgrade.
            commandText += "\"id\" INTEGER, \"goodId\" INTEGER, ";
            commandText += "\"unitprice\" INTEGER, ";
            commandText += "\"quantity\" INTEGER, ";
            commandText += "\"location\" VARCHAR(10), ";
            commandText += "\"tradetype\" INTEGER, ";
            commandText += "\"refreshdate\" INTEGER, ";
            commandText += "\"expirationdate\" INTEGER, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";


            //- hangar: Table with all the planes owned
            commandText += "CREATE TABLE IF NOT EXISTS \"hangar\" ";
            // hangar keeps its own copy of Cost and Location per owned plane, separate from
            // marketAircrafts, so a row moving between the two tables is copied rather than
            // shared.
            commandText += "(\"id\" INTEGER, ";
            commandText += "\"liveryId\" INTEGER, ";
            commandText += "\"Cost\" INTEGER, ";
            commandText += "\"Location\" VARCHAR(10),";
            commandText += "\"statusEngine\" DOUBLE, ";
            commandText += "\"statusHull\" DOUBLE, ";
            commandText += "\"airframe\" DOUBLE, ";
            commandText += "\"currentFuel\" DOUBLE, ";
            commandText += "\"ownerId\" INTEGER,";
            commandText += "\"status\" INTEGER,";
            // insurance and source default to 0, so rows inserted without them read 0 through
            // SafeGetInt32.
            commandText += "\"insurance\" INTEGER DEFAULT 0,";
            commandText += "\"tailNumber\" VARCHAR(25),";
            commandText += "\"source\" INTEGER DEFAULT 0,";
            commandText += "\"LastPayDate\" INTEGER,";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT)); ";

            //- humanitarianSpots
            commandText += "CREATE TABLE IF NOT EXISTS \"humanitarianSpots\" (\"name\" VARCHAR(255), \"lat\" DOUBLE, \"lon\" DOUBLE, \"risk\" DOUBLE, \"info\" TEXT);";

            //- liveries: Table with all the liveries available
            commandText += "CREATE TABLE IF NOT EXISTS \"liveries\" ";
            // liveries is emptied at version 14 and then gains custom (default 0) and lastUpdate;
            // aircraftId refers to aircrafts.id only by convention, as no foreign key is declared.
            commandText += "(\"id\" INTEGER, ";
            commandText += "\"name\" VARCHAR(128), ";
            commandText += "\"aircraftId\" INTEGER, ";
            // firefighter defaults to 0 and is read like the other 0/1 columns, which SafeGetBool
            // turns into false for 0 and true for any other value.
            commandText += "\"firefighter\" INTEGER DEFAULT 0, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- loanpayments: Table with the loans taken
            commandText += "CREATE TABLE IF NOT EXISTS \"loanpayments\" ( ";
            // loanpayments rows carry their own currentInterestRate, separate from the catalogue
            // rate in loans.interestRate.
            commandText += "\"id\" INTEGER, ";
            commandText += "\"loanId\" INTEGER, ";
            commandText += "\"remaining\" INTEGER, ";
            commandText += "\"currentInterestRate\" DOUBLE, ";
            commandText += "\"LastPayment\" INTEGER, ";
            commandText += "\"nextDue\" INTEGER, ";
            commandText += "\"ownerId\" INTEGER, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- loans type: Table with the loans catalogue
            commandText += "CREATE TABLE IF NOT EXISTS \"loans\" ( ";
            commandText += "\"id\" INTEGER, ";
            // amount and interestRate receive the values seeded by initialiseLoans; a rate of 0.2
            // is stored as the real 0.2, not as a percentage.
            commandText += "\"amount\" INTEGER, ";
            commandText += "\"interestRate\" DOUBLE, ";
            commandText += "\"name\" TEXT, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- flightlog: Table with all the flights the pilot did
            commandText += "CREATE TABLE IF NOT EXISTS \"flightlog\" ( ";
            // flightlog uses PRIMARY KEY(id) without AUTOINCREMENT, so like cargo its ids follow
            // the current maximum.
            commandText += "\"id\" INTEGER, ";
            commandText += "\"date\" INTEGER, ";
            commandText += "\"departure\" VARCHAR(10), ";
            // SQLite does not enforce the length in VARCHAR(n), so here arrival accepts text
            // longer than 75 characters and departure longer than 10; the sizes in this batch are
            // not limits.
            commandText += "\"arrival\" VARCHAR(75), ";
            commandText += "\"dist\" INTEGER,  ";
            commandText += "\"flytime\" DOUBLE, ";
            commandText += "\"ownerId\" INTEGER, ";
            commandText += "\"planeId\" INTEGER, ";
            commandText += "\"landingfpm\" INTEGER, ";
            commandText += "\"bonusComfort\" INTEGER DEFAULT 0, ";
            commandText += "\"bonusFly\" INTEGER DEFAULT 0, ";
            commandText += "\"bonusSecurity\" INTEGER DEFAULT 0, ";
            commandText += "\"crash\" INTEGER DEFAULT 0, ";
            commandText += "PRIMARY KEY( \"id\"));";

            //- joblog: Table with all the done, cancelled,expire jobs
            commandText += "CREATE TABLE IF NOT EXISTS \"joblog\" ( ";
            // joblog keeps jobId as a plain column; rows here stay when the jobs they came from
            // are deleted by the migrations to versions 15 and 17.
            commandText += "\"id\" INTEGER, ";
            commandText += "\"departure\" VARCHAR(10), ";
            commandText += "\"arrival\" VARCHAR(10), ";
            commandText += "\"jobType\" INTEGER, ";
            commandText += "\"reward\" INTEGER, ";
            commandText += "\"xp\" INTEGER, ";
            commandText += "\"status\" INTEGER, ";
            commandText += "\"bonusSecurity\" INTEGER, ";
            commandText += "\"bonusComfort\" INTEGER, ";
            commandText += "\"bonusFly\" INTEGER, ";
            commandText += "\"source\" INTEGER, ";
            commandText += "\"date\" INTEGER, ";
            commandText += "\"ownerId\" INTEGER, ";
            commandText += "\"planeId\" INTEGER, ";
            commandText += "\"jobId\" INTEGER,";
            commandText += "\"weight\" INTEGER,";
            commandText += "\"pax\" INTEGER,";
            commandText += "PRIMARY KEY( \"id\" AUTOINCREMENT));";

            //- jobs: Table with all the jobs
            commandText += "CREATE TABLE IF NOT EXISTS \"jobs\" ( ";
            // jobs rows are cleared selectively at version 15 (source greater than 0) and entirely
            // at version 17, where the aircraftType column is also added.
            commandText += "\"id\" INTEGER, ";
            commandText += "\"departure\" VARCHAR(10), ";
            commandText += "\"latDep\" DOUBLE, ";
            commandText += "\"lonDep\" DOUBLE, ";
            commandText += "\"escale\" VARCHAR(75), ";
            commandText += "\"latEsc\" DOUBLE, ";
            commandText += "\"lonEsc\" DOUBLE, ";
            commandText += "\"arrival\" VARCHAR(75), ";
            commandText += "\"latArriv\" DOUBLE, ";
            commandText += "\"lonArriv\" DOUBLE, ";
            commandText += "\"altMax\" INTEGER, ";
            commandText += "\"consigne\" INTEGER, ";
            commandText += "\"dist\" INTEGER, ";
            commandText += "\"missionType\" INTEGER, ";
            commandText += "\"pax\" INTEGER, ";
            commandText += "\"weight\" INTEGER, ";
            commandText += "\"goodId\" INTEGER, ";
            commandText += "\"reward\" INTEGER, ";
            commandText += "\"vsMax\" INTEGER, ";
            commandText += "\"nameAirport\" VARCHAR(75), ";
            // available defaults to 1 and allowedTime to 0, so a job inserted without them starts
            // available with no time limit value.
            commandText += "\"available\" INTEGER DEFAULT 1, ";
            commandText += "\"expiration\" INTEGER, ";
            commandText += "\"allowedTime\" INTEGER DEFAULT 0,";
            commandText += "\"rank\" INTEGER,";
            commandText += "\"liveID\" VARCHAR(255),";
            commandText += "\"xp\" INTEGER,";
            // missionHeading is written without quotes and with type INT; INT still gives integer
            // affinity.
            commandText += "missionHeading INT DEFAULT 0,";
            commandText += "\"guid\" VARCHAR(255),";
            commandText += "\"stackable\" INTEGER DEFAULT 0, ";
            commandText += "\"source\" INTEGER DEFAULT 0, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- jobsFBO: Table with all the fbo jobs
            commandText += "CREATE TABLE IF NOT EXISTS \"jobsFBO\" ( ";
            // jobsFBO is dropped at schema version 18, but because it stays in this creation batch
            // and table names are matched case-insensitively, every later start recreates it
            // empty.
            commandText += "\"id\" INTEGER, ";
            commandText += "\"departure\" VARCHAR(10), ";
            commandText += "\"latDep\" DOUBLE, ";
            commandText += "\"lonDep\" DOUBLE, ";
            commandText += "\"escale\" VARCHAR(75), ";
            commandText += "\"latEsc\" DOUBLE, ";
            commandText += "\"lonEsc\" DOUBLE, ";
            commandText += "\"arrival\" VARCHAR(75), ";
            commandText += "\"latArriv\" DOUBLE, ";
            commandText += "\"lonArriv\" DOUBLE, ";
            commandText += "\"altMax\" INTEGER, ";
            commandText += "\"consigne\" INTEGER, ";
            commandText += "\"delay\" INTEGER, ";
            commandText += "\"dist\" INTEGER, ";
            commandText += "\"missionType\" INTEGER, ";
            commandText += "\"pax\" INTEGER, ";
            commandText += "\"weight\" INTEGER, ";
            commandText += "\"reward\" INTEGER, ";
            commandText += "\"vsMax\" INTEGER, ";
            commandText += "\"request\" VARCHAR(255), ";
            commandText += "\"nameAirport\" VARCHAR(75), ";
            commandText += "\"missionTypeS\" VARCHAR(25), ";
            commandText += "\"available\" INTEGER, ";
            commandText += "\"expiration\" INTEGER, ";
            commandText += "\"fp\" VARCHAR(75), ";
            commandText += "\"misstoolTip\" VARCHAR(255), ";
            commandText += "\"rank\" INTEGER,";
            commandText += "\"rankS\" VARCHAR(25),";
            commandText += "\"liveID\" VARCHAR(255),";
            commandText += "\"xp\" INTEGER,";
            commandText += "\"missionHeading\" INTEGER DEFAULT 0,";
            commandText += "\"ownerId\" INTEGER, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- msfsobject: Table with all the msfs objects available for missions
            commandText += "CREATE TABLE IF NOT EXISTS \"msfsobject\" (\"name\" VARCHAR(256) NOT NULL UNIQUE, \"type\" INTEGER);";

            //- neoflyobjects: Table with all the garlario objects
            commandText += "CREATE TABLE IF NOT EXISTS \"neoflyobjects\" (\"name\" VARCHAR(256) NOT NULL UNIQUE, \"type\" INTEGER);";

            //- aipilotflightlog: Table with all the flights done by staff ai pilots
            commandText += "CREATE TABLE IF NOT EXISTS \"aipilotflightlog\" ( ";
            // aipilotflightlog stores pilotName as text in each row rather than only an id, so a
            // log entry still reads correctly if the aipilots row changes.
            commandText += "\"id\" INTEGER, ";
            commandText += "\"status\" INTEGER, ";
            commandText += "\"departure\" VARCHAR(10), ";
            commandText += "\"destination\" VARCHAR(10), ";
            commandText += "\"pay\" INTEGER, ";
            commandText += "\"missiontype\" INTEGER, ";
            commandText += "\"aircraftID\" INTEGER, ";
            commandText += "\"distance\" INTEGER, ";
            commandText += "\"speed\" INTEGER, ";
            commandText += "\"dateStart\" INTEGER, ";
            commandText += "\"dateEnd\" INTEGER, ";
            commandText += "\"ownerId\" INTEGER, ";
            commandText += "\"currentLat\" DOUBLE, ";
            commandText += "\"currentLon\" DOUBLE, ";
            // cjmID defaults to 0 both here and in aipilotflight, so rows inserted without it read
            // 0.
            commandText += "\"cjmID\" INTEGER DEFAULT 0, ";
            commandText += "\"info\" VARCHAR(512), ";
            commandText += "\"pilotName\" VARCHAR(25), ";
            commandText += "\"latDest\" DOUBLE, ";
            commandText += "\"lonDest\" DOUBLE, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- aipilotflight: Table with all the running flights
            commandText += "CREATE TABLE IF NOT EXISTS \"aipilotflight\" ( ";
            // aipilotflight gains flystatus and laststatusupdate at schema version 3; rows present
            // at that moment read NULL in both, returned as 0 by SafeGetInt32.
            commandText += "\"id\" INTEGER, ";
            commandText += "\"aircraftID\" INTEGER, ";
            commandText += "\"aipilotId\" INTEGER, ";
            commandText += "\"jobId\" INTEGER, ";
            commandText += "\"dateStart\" INTEGER, ";
            commandText += "\"ownerId\" INTEGER, ";
            commandText += "\"currentLat\" DOUBLE, ";
            commandText += "\"currentLon\" DOUBLE, ";
            commandText += "\"cjmID\" INTEGER DEFAULT 0, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";
            //- staffManagerlog: Table with all the staff managers logs
            commandText += "CREATE TABLE IF NOT EXISTS \"staffManagerLog\" ( ";
            // staffManagerLog column names start with capitals; queries may use either case since
            // SQLite matches column names case-insensitively.
            commandText += "\"id\" INTEGER, ";
            commandText += "\"DateLog\" INTEGER, ";
            commandText += "\"BonusType\" INTEGER, ";
            commandText += "\"AiManagerId\" INTEGER, ";
            commandText += "\"Description\" TEXT, ";
            commandText += "\"OwnerId\" INTEGER, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- settings: Table with all the settings
            commandText += "CREATE TABLE IF NOT EXISTS \"settings\" ( ";
            // settings has no primary key; idPlayer is an ordinary column. Many more columns are
            // appended by migrations (filters, window, soundpack, cargoObject, helipad options,
            // mapType, email and others), so an upgraded table has this list followed by those
            // ALTERs in migration order.
            commandText += "\"idPlayer\" INTEGER, ";
            commandText += "\"bEvents\" INTEGER DEFAULT 0, ";
            commandText += "\"bPilotFilterSearch\" TEXT, ";
            commandText += "\"bSatRoadMap\" INTEGER DEFAULT 1, ";
            commandText += "\"sprobaEvent\" DOUBLE, ";
            commandText += "\"autofuel\" INTEGER DEFAULT 1, ";
            commandText += "\"communityFolder\" VARCHAR(1024), ";
            commandText += "\"bInGameText\" INTEGER DEFAULT 0, ";
            commandText += "\"neopad\" INTEGER DEFAULT 0, ";
            commandText += "\"language\" VARCHAR(25), ";
            commandText += "\"bFailures\" INTEGER DEFAULT 0, ";
            commandText += "\"sprobaFailures\" DOUBLE, ";
            commandText += "\"tooltip\" INTEGER, ";
            commandText += "\"FilterCargo\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterSensitive\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterExpress\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterIllicit\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterPax\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterVIP\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterVIPHelico\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterTourist\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterSecret\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterEmergency\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterSar\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterFire\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterParachut\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterAdvertising\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterInterception\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterAirline\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterHumanitarian\" INTEGER DEFAULT 1, ";
            commandText += "\"FilterDistMin\" INTEGER DEFAULT 0, ";
            // Except for FilterDistMin (0) and FilterDistMax (50), the Filter columns here default
            // to 1, while the filter columns added by migrations default to 0.
            commandText += "\"FilterDistMax\" INTEGER DEFAULT 50);";

            //- gameSettings: Table with all the game settings
            commandText += "CREATE TABLE IF NOT EXISTS \"gameSettings\" ( ";
            // The defaults are quoted text, but REAL affinity converts '4.5' and '5.5' to the
            // numbers 4.5 and 5.5 on insert; no row is inserted here, so the defaults only apply
            // when some other code inserts one.
            commandText += "\"fuelCost\" DOUBLE DEFAULT '4.5', ";
            commandText += "\"keroCost\" DOUBLE DEFAULT '5.5');";

            //- trajectorylog: Table with the logged positions of the flights
            commandText += "CREATE TABLE IF NOT EXISTS \"trajectoryLog\" ";
            // trajectoryLog ties points to a flight through flightID only by value; no foreign key
            // is declared.
            commandText += "(\"id\" INTEGER,";
            commandText += "\"flightID\" INTEGER,";
            commandText += "\"location\" VARCHAR(75),";
            commandText += "\"altitude\" INTEGER,";
            commandText += "\"speed\" INTEGER,";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- warehouse: Table with all the cargo available
            commandText += "CREATE TABLE IF NOT EXISTS \"warehouse\" ";
            // warehouse stores name, type and unitweight per row instead of a goodId, unlike cargo
            // and marketGoods.
            commandText += "(\"id\" INTEGER, ";
            commandText += "\"location\" VARCHAR(10), ";
            commandText += "\"name\" VARCHAR(50), ";
            commandText += "\"type\" INTEGER, ";
            commandText += "\"buyprice\" INTEGER, ";
            commandText += "\"quantity\" INTEGER, ";
            commandText += "\"locationbuy\" VARCHAR(10), ";
            // totalweight is DOUBLE here but INTEGER in cargo, so fractional weights survive only
            // in warehouse.
            commandText += "\"totalweight\" DOUBLE, ";
            commandText += "\"unitweight\" DOUBLE, ";
            commandText += "\"expirationdate\" INTEGER, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- wrecks: Table with all the wrecks done on the entire world
            commandText += "CREATE TABLE IF NOT EXISTS \"wrecks\" (\"id\" INTEGER, \"name\" VARCHAR(75), \"zone\" INTEGER, \"status\" INTEGER, \"type\" INTEGER, ";
            // wrecks and humanitarianSpots both store lat and lon as DOUBLE, read back through
            // SafeGetDouble.
            commandText += "\"lat\" DOUBLE,\"lon\" DOUBLE,\"date\" INTEGER, PRIMARY KEY(\"id\" AUTOINCREMENT));";

            //- airline: Table with all the dyn airline available
            commandText += "CREATE TABLE IF NOT EXISTS \"airline\" (\"id\" INTEGER, \"name\" VARCHAR(75), \"logo\" VARCHAR(75), ";
            // airline rows are linked to owners by ownerId only by value.
            commandText += "\"satisfactionRate\" INTEGER, \"ownerId\" INTEGER, \"status\" INTEGER, PRIMARY KEY(\"id\" AUTOINCREMENT));";

            // planeJobs has no key or constraint, so the same plane and job pair can be stored
            // more than once; it is emptied completely by the migrations to versions 15 and 17.
            commandText += "CREATE TABLE IF NOT EXISTS \"planeJobs\" (\"planeId\" INTEGER, \"jobId\" INTEGER);";

            // starter pairs a livery id with a source number; initialiseStarter seeds it on a
            // fresh database and the migrations to versions 9, 19 and 34 add more rows.
            commandText += "CREATE TABLE IF NOT EXISTS \"starter\" (\"idLivery\" INTEGER, \"source\" INTEGER);";
            // api is created here without a key, but the migration to version 37 drops and
            // recreates it with key as the primary key; after that this statement finds the table
            // and does nothing.
            commandText += "CREATE TABLE IF NOT EXISTS \"api\" (\"key\" TEXT, \"value\" TEXT);";

            // qualificationMarket is filled by initialiseQualifications with eight rows named A to
            // F, H and M; the migration to version 38 rewrites descriptions by name for A to F
            // only.
            commandText += "CREATE TABLE IF NOT EXISTS \"qualificationMarket\" (\"id\" INTEGER, \"name\" TEXT, \"cost\" INTEGER, \"description\" TEXT, \"planeId\" INTEGER, PRIMARY KEY(\"id\" AUTOINCREMENT));";
            commandText += "CREATE TABLE IF NOT EXISTS \"staffManager\"(\"id\"    INTEGER,\"location\"  TEXT,\"lastPay\"   INTEGER,\"managerId\" INTEGER,\"ownerId\" INTEGER,PRIMARY KEY(\"id\" AUTOINCREMENT));";
            commandText += "CREATE TABLE IF NOT EXISTS \"playerQualifications\"(\"id\"    INTEGER,\"qualificationMarketId\"  INTEGER,\"ownerId\"   INTEGER,\"success\" INTEGER,\"score\" INTEGER,PRIMARY KEY(\"id\" AUTOINCREMENT));";
            // qualificationLocations rows are deleted wholesale by QualificationLocation.DeleteAll
            // in the migrations to versions 34 and 35.
            commandText += "CREATE TABLE IF NOT EXISTS \"qualificationLocations\"(\"id\"    INTEGER,\"qualificationMarketId\"  INTEGER,\"location\"   TEXT,\"latitude\"   DOUBLE,\"longitude\"   DOUBLE,\"expirationDate\"   INTEGER, ";
            commandText += "\"liveryId\" INTEGER, \"cost\" INTEGER, ";
            commandText += "PRIMARY KEY(\"id\" AUTOINCREMENT));";

            // updates holds product and version pairs with no key; the migrations insert one row
            // for aircrafts and one for news.
            commandText += "CREATE TABLE IF NOT EXISTS \"updates\" (\"product\" VARCHAR(20), \"version\" INTEGER);";

            // The whole creation batch goes through one WriteToNFDb call, which runs it in
            // SQLite's autocommit mode. Because every statement is IF NOT EXISTS, existing tables
            // keep their current columns, so changing a column list in this batch has no effect on
            // an existing database; column changes have to go into a new migration block.
            WriteToNFDb(commandText);

            #endregion

            // Seeding runs before the version check, so on a fresh database the migration blocks
            // below then run over freshly seeded rows rather than over empty tables.
            initialiseData();

            #region database migration
            commandText = "PRAGMA user_version";
            int schemaVersion = 0;
            using (SQLiteDataReader reader = GetGarlaRioReader(commandText))
            {
                reader.Read();
                schemaVersion = Database.SafeGetInt32(reader, 0);
            }
            if (schemaVersion == 0)
            {
                // first run, or upgraded from a version before migrations started (1.9)
                commandText = "INSERT INTO updates VALUES('aircrafts', 0)";
                // Records a product version row for aircrafts starting at 0; nothing else in this
                // file reads it.
                Database.WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=1";
                WriteToNFDb(commandText);
                schemaVersion = 1;
            }
            // Fixes unit weights of seeded goods by name, so only rows whose name matches exactly
            // are touched; two of the statements also set unitprice.
            if (schemaVersion == 1)
            {
                // V1.9.7
                commandText = "UPDATE goods SET unitweight=1 WHERE name='Phones';";
                // All statements are concatenated into one command and run by a single WriteToNFDb
                // call; a name with no matching row is simply an UPDATE that changes nothing.
                commandText += "UPDATE goods SET unitweight=2 WHERE name='Beer';";
                commandText += "UPDATE goods SET unitweight=1 WHERE name='Fish';";
                commandText += "UPDATE goods SET unitweight=1 WHERE name='Clothes';";
                commandText += "UPDATE goods SET unitweight=1 WHERE name='Flowers';";
                commandText += "UPDATE goods SET unitweight=1 WHERE name='Medicine';";
                commandText += "UPDATE goods SET unitweight=1 WHERE name='Magazines';";
                commandText += "UPDATE goods SET unitweight=1 WHERE name='Vegetables';";
                commandText += "UPDATE goods SET unitweight=1 WHERE name='Meat';";
                commandText += "UPDATE goods SET unitweight=1 WHERE name='Fruit';";
                commandText += "UPDATE goods SET unitweight=2 WHERE name='Old wine';";
                commandText += "UPDATE goods SET unitweight=1, unitprice=1500 WHERE name='Pillza';";
                commandText += "UPDATE goods SET unitweight=1, unitprice=1200  WHERE name='Contraband Cigars';";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=2";
                WriteToNFDb(commandText);
                schemaVersion = 2;
            }
            if (schemaVersion == 2)
            {
                //1.9.12
                commandText = "ALTER TABLE aipilotflight ADD COLUMN flystatus INTEGER;";
                commandText += "ALTER TABLE aipilotflight ADD COLUMN laststatusupdate INTEGER;";
                commandText += "ALTER TABLE staffPilot ADD COLUMN healthDelay INTEGER;";
                commandText += "ALTER TABLE staffPilot ADD COLUMN autoMarket INTEGER;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=3";
                WriteToNFDb(commandText);
                schemaVersion = 3;
            }
            if (schemaVersion == 3)
            {
                //1.9.19
                commandText = "ALTER TABLE settings ADD COLUMN filterHard INTEGER DEFAULT 0;";
                commandText += "ALTER TABLE settings ADD COLUMN filterILS INTEGER INTEGER DEFAULT 0;";
                commandText += "ALTER TABLE settings ADD COLUMN filterLight INTEGER INTEGER DEFAULT 0;";
                commandText += "ALTER TABLE settings ADD COLUMN filterFuel INTEGER INTEGER DEFAULT 0;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=4";
                WriteToNFDb(commandText);
                schemaVersion = 4;
            }
            if (schemaVersion == 4)
            {
                //1.9.28
                commandText = "ALTER TABLE fbo ADD COLUMN managerId INTEGER INTEGER DEFAULT 0;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=5";
                WriteToNFDb(commandText);
                schemaVersion = 5;
            }
            if (schemaVersion == 5)
            {
                //1.10.1
                commandText = "INSERT INTO manager VALUES(NULL,'Clara', 1300, 1, 1, 1, 1, 1);";
                commandText += "INSERT INTO manager VALUES(NULL,'Elsa', 900, 1, 1, 0, 1, 1);";
                commandText += "INSERT INTO manager VALUES(NULL,'Isabella', 750, 1, 1, 0, 1, 1);";
                commandText += "INSERT INTO manager VALUES(NULL,'Claudia', 700, 1, 1, 1, 1, 0);";
                commandText += "INSERT INTO manager VALUES(NULL,'Sonia', 500, 0, 0, 1, 1, 1);";
                commandText += "INSERT INTO manager VALUES(NULL,'John', 450, 1, 0, 1, 1, 0);";
                commandText += "INSERT INTO manager VALUES(NULL,'Luke', 450, 1, 1, 0, 0, 1);";
                commandText += "INSERT INTO manager VALUES(NULL,'Steven', 400, 0, 1, 1, 0, 0);";
                commandText += "INSERT INTO manager VALUES(NULL,'Edward', 250, 1, 0, 0, 0, 1);";
                commandText += "INSERT INTO manager VALUES(NULL,'Charles', 200, 0, 0, 1, 0, 0);";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=6";
                WriteToNFDb(commandText);
                schemaVersion = 6;
            }
            if (schemaVersion == 6)
            {
                //1.10.4
                commandText = "ALTER TABLE fboLines ADD COLUMN lastRefresh INTEGER;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=7";
                WriteToNFDb(commandText);
                schemaVersion = 7;
            }
            if (schemaVersion == 7)
            {
                //1.10.11
                commandText = "ALTER TABLE settings ADD COLUMN filterAtc INTEGER DEFAULT 0;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=8";
                WriteToNFDb(commandText);
                schemaVersion = 8;
            }
            if (schemaVersion == 8)
            {
                //1.11beta3
                commandText = "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('1702', '0');";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=9";
                WriteToNFDb(commandText);
                schemaVersion = 9;
            }
            if (schemaVersion == 9)
            {
                //1.11beta6
                commandText = "ALTER TABLE players ADD COLUMN master INTEGER DEFAULT 0;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=10";
                WriteToNFDb(commandText);
                schemaVersion = 10;
            }
            if (schemaVersion == 10)
            {
                //1.12alpha6
                new GoodRef(1).UpdateWeight(20);
                new GoodRef(2).UpdateWeight(110);
                new GoodRef(3).UpdateWeight(40);
                new GoodRef(4).UpdateWeight(110);
                new GoodRef(5).UpdateWeight(110);
                new GoodRef(6).UpdateWeight(10);
                new GoodRef(7).UpdateWeight(40);
                new GoodRef(8).UpdateWeight(2);
                new GoodRef(9).UpdateWeight(220);
                new GoodRef(10).UpdateWeight(20);
                new GoodRef(11).UpdateWeight(30);
                new GoodRef(12).UpdateWeight(110);
                new GoodRef(13).UpdateWeight(110);
                new GoodRef(14).UpdateWeight(110);
                new GoodRef(15).UpdateWeight(110);
                new GoodRef(16).UpdateWeight(20);
                new GoodRef(17).UpdateWeight(40);
                new GoodRef(18).UpdateWeight(20);
                new GoodRef(19).UpdateWeight(30);
                new GoodRef(20).UpdateWeight(10);

                // Sets prices for the same twenty ids in the same order; these updates overwrite
                // the unitprice values written by initialiseGoods and by the version 2 block.
                new GoodRef(1).UpdatePrice(10000);
                new GoodRef(2).UpdatePrice(5500);
                new GoodRef(3).UpdatePrice(300);
                new GoodRef(4).UpdatePrice(110);
                new GoodRef(5).UpdatePrice(2200);
                new GoodRef(6).UpdatePrice(1000);
                new GoodRef(7).UpdatePrice(2000);
                new GoodRef(8).UpdatePrice(1200);
                new GoodRef(9).UpdatePrice(11000);
                new GoodRef(10).UpdatePrice(300);
                new GoodRef(11).UpdatePrice(2100);
                new GoodRef(12).UpdatePrice(1100);
                new GoodRef(13).UpdatePrice(550);
                new GoodRef(14).UpdatePrice(2200);
                new GoodRef(15).UpdatePrice(1100);
                new GoodRef(16).UpdatePrice(8500);
                new GoodRef(17).UpdatePrice(600);
                new GoodRef(18).UpdatePrice(1550);
                new GoodRef(19).UpdatePrice(45000);
                new GoodRef(20).UpdatePrice(12000);
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=11";
                WriteToNFDb(commandText);
                schemaVersion = 11;
            }
            if (schemaVersion == 11)
            {
                //1.12alpha8
                commandText = "DELETE FROM marketGoods WHERE 1";
                WriteToNFDb(commandText);
                commandText = "DELETE FROM cargo WHERE 1";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=12";
                WriteToNFDb(commandText);
                schemaVersion = 12;
            }
            if (schemaVersion == 12)
            {
                //1.12beta2
                commandText = "ALTER TABLE settings ADD COLUMN window TEXT;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=13";
                WriteToNFDb(commandText);
                schemaVersion = 13;
            }
            if (schemaVersion == 13)
            {
                //1.12 > 1.14 - Cleanup because of the huge amount of planes to manage.
                commandText = "CREATE TABLE IF NOT EXISTS \"backupenabled\" (\"id\" INTEGER); INSERT INTO backupenabled (id) SELECT id FROM aircrafts WHERE msfsVersion=4;";
                WriteToNFDb(commandText);

                // Removes every aircraft and every livery; because both tables use AUTOINCREMENT,
                // rows added afterwards get higher ids than the removed ones.
                commandText = "DELETE FROM aircrafts WHERE 1; DELETE FROM liveries WHERE 1;";
                WriteToNFDb(commandText);

                // The new columns are added after the tables are emptied, so no existing row ends
                // up with NULL in them; custom defaults to 0 for future inserts.
                commandText = "ALTER TABLE aircrafts ADD COLUMN lastUpdate INTEGER; ALTER TABLE aircrafts ADD COLUMN engineType INTEGER; ALTER TABLE aircrafts ADD COLUMN wheelsType INTEGER; ALTER TABLE liveries ADD COLUMN custom INTEGER(1) DEFAULT 0;  ALTER TABLE liveries ADD COLUMN lastUpdate INTEGER;";
                WriteToNFDb(commandText);

                commandText = "PRAGMA user_version=14";
                WriteToNFDb(commandText);
                schemaVersion = 14;
            }
            if (schemaVersion == 14)
            {
                //1.14alpha4
                commandText = "CREATE TABLE IF NOT EXISTS \"jobsAirline\" (\"jobId\" INTEGER, \"aircraftId\" INTEGER);";
                WriteToNFDb(commandText);
                commandText = "DELETE FROM jobs WHERE source > 0";
                WriteToNFDb(commandText);
                commandText = "DELETE FROM planeJobs WHERE 1";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=15";
                WriteToNFDb(commandText);
                schemaVersion = 15;
            }
            if (schemaVersion == 15)
            {
                //1.14alpha5
                commandText = "CREATE TABLE IF NOT EXISTS \"Information\" (\"idPlayer\" INTEGER, \"Panel\" INTEGER, \"NeverShowAgain\" INTEGER);";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=16";
                WriteToNFDb(commandText);
                schemaVersion = 16;
            }
            if (schemaVersion == 16)
            {
                //1.16beta6
                commandText = "ALTER TABLE jobs ADD COLUMN aircraftType INTEGER;";
                WriteToNFDb(commandText);
                commandText = "DELETE from jobs WHERE 1";
                WriteToNFDb(commandText);
                commandText = "DELETE from planeJobs WHERE 1";
                WriteToNFDb(commandText);
                commandText = "DELETE FROM jobsAirline WHERE 1";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=17";
                WriteToNFDb(commandText);
                schemaVersion = 17;
            }
            if (schemaVersion == 17)
            {
                //1.16RC1
                commandText = "DELETE from jobsFbo WHERE 1";
                WriteToNFDb(commandText);
                commandText = "DROP TABLE jobsFbo";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=18";
                WriteToNFDb(commandText);
                schemaVersion = 18;
            }
            if (schemaVersion == 18)
            {
                //1.16RC2
                new AiPilot(1).UpdateQualif(true, false, false, false, false, false);
                new AiPilot(2).UpdateQualif(true, false, false, false, false, false);
                new AiPilot(3).UpdateQualif(true, false, false, false, false, false);
                new AiPilot(4).UpdateQualif(true, true, true, false, false, false);
                new AiPilot(5).UpdateQualif(true, true, true, false, false, false);
                new AiPilot(6).UpdateQualif(true, true, true, false, false, false);
                new AiPilot(7).UpdateQualif(true, true, true, false, false, false);
                new AiPilot(8).UpdateQualif(true, true, true, false, false, false);
                new AiPilot(9).UpdateQualif(true, true, true, false, false, false);
                new AiPilot(10).UpdateQualif(true, true, true, true, false, false);
                new AiPilot(11).UpdateQualif(true, true, true, true, false, false);
                new AiPilot(12).UpdateQualif(true, true, true, true, false, false);
                new AiPilot(13).UpdateQualif(true, true, true, true, false, false);
                new AiPilot(14).UpdateQualif(true, true, true, true, false, false);
                new AiPilot(15).UpdateQualif(true, true, true, true, false, false);
                new AiPilot(16).UpdateQualif(true, true, true, true, false, false);
                new AiPilot(17).UpdateQualif(true, true, true, true, true, false);
                new AiPilot(18).UpdateQualif(true, true, true, true, true, false);
                new AiPilot(19).UpdateQualif(true, true, true, true, true, false);
                new AiPilot(20).UpdateQualif(true, true, true, true, true, false);
                new AiPilot(21).UpdateQualif(true, true, true, true, true, false);
                new AiPilot(22).UpdateQualif(true, true, true, true, true, false);
                new AiPilot(23).UpdateQualif(true, true, true, true, true, false);
                // Runs the StaffPilot and Plane calls inside the migration, before the version is
                // advanced; the same pair runs again in the block for version 21.
                StaffPilot.RemovePlaneToAllStaffPilot(false);
                Plane.SetAllPlanesToIdle();

                // Seventeen starter rows with source 3, written as quoted text; INTEGER affinity
                // stores both values as numbers.
                commandText = "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('61', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('120', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('123', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('143', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('177', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('188', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('206', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('276', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('280', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('302', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('316', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('331', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('358', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('372', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('109', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('113', '3');";
                commandText += "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('328', '3');";

                WriteToNFDb(commandText);

                commandText = "PRAGMA user_version=19";
                WriteToNFDb(commandText);
                schemaVersion = 19;
            }
            if (schemaVersion == 19)
            {
                //1.16RC3
                commandText = "INSERT INTO \"updates\" (\"product\", \"version\") VALUES ('news', '0');";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=20";
                WriteToNFDb(commandText);
                schemaVersion = 20;
            }
            if (schemaVersion == 20)
            {
                //1.17beta2
                commandText = "ALTER TABLE fboLines ADD COLUMN returnLine INTEGER;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=21";
                WriteToNFDb(commandText);
                schemaVersion = 21;
            }
            if (schemaVersion == 21)
            {
                //1.17beta3
                StaffPilot.RemovePlaneToAllStaffPilot(false);
                Plane.SetAllPlanesToIdle();
                commandText = "PRAGMA user_version=22";
                WriteToNFDb(commandText);
                schemaVersion = 22;
            }
            if (schemaVersion == 22)
            {
                //1.17beta4
                commandText = "Update settings SET neopad=0";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=23";
                WriteToNFDb(commandText);
                schemaVersion = 23;
            }
            if (schemaVersion == 23)
            {
                //1.17
                commandText = "CREATE TABLE IF NOT EXISTS \"DailyGoal\" (\"idOwner\" INTEGER, \"type\" INTEGER, \"dateEnd\" INTEGER, \"success\" INTEGER, \"nbr\" INTEGER);";
                WriteToNFDb(commandText);
                commandText = "ALTER TABLE settings ADD COLUMN soundpack INTEGER(1) DEFAULT 0;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=24";
                WriteToNFDb(commandText);
                schemaVersion = 24;
            }
            if (schemaVersion == 24)
            {
                //v1.18BTA2
                commandText = "ALTER TABLE settings ADD COLUMN cargoObject INTEGER(1) DEFAULT 0;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=25";
                WriteToNFDb(commandText);
                schemaVersion = 25;
            }
            if (schemaVersion == 25)
            {
                //1.20BA7
                commandText = "INSERT INTO goods VALUES(NULL,'Radioactive waste', 6, 10, 200, 0.5, 720);";
                commandText += "INSERT INTO goods VALUES(NULL,'Chemical product', 6, 100, 50, 0.5, 720);";
                commandText += "INSERT INTO goods VALUES(NULL,'Unstable gas', 6, 100, 100, 0.5, 720);";
                commandText += "INSERT INTO goods VALUES(NULL,'Biological agent', 6, 100, 50, 0.5, 720);";
                WriteToNFDb(commandText);
                // The matching settings filter is added with default 0 in its own call.
                commandText = "ALTER TABLE settings ADD COLUMN filterDangerous INTEGER(1) DEFAULT 0;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=26";
                WriteToNFDb(commandText);
                schemaVersion = 26;
            }
            if (schemaVersion == 26)
            {
                //1.21BA4
                commandText = "ALTER TABLE settings ADD COLUMN helipad INTEGER(1) DEFAULT 0; ALTER TABLE settings ADD COLUMN offshore INTEGER(1) DEFAULT 0";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=27";
                WriteToNFDb(commandText);
                schemaVersion = 27;
            }
            if (schemaVersion == 27)
            {
                //1.21BA5
                commandText = "ALTER TABLE settings ADD COLUMN helipadPayware INTEGER(1) DEFAULT 0;";
                WriteToNFDb(commandText);
                // homeBaseMain has no primary key; its rows are given explicit ids.
                commandText = "CREATE TABLE IF NOT EXISTS \"homeBaseMain\" (\"id\" INTEGER, \"Lat\" DOUBLE, \"Lon\" DOUBLE,\"Altitude\" INTEGER,\"Heading\" INTEGER,\"HangarId\" INTEGER,\"RunwaySize\" INTEGER,\"RunwaySurface\" INTEGER,\"MagVar\" DOUBLE,\"HideRunway\" INTEGER, \"Status\" INTEGER, \"ICAO\" TEXT);";
                WriteToNFDb(commandText);
                // Three rows with ids 0, 1 and 2 whose HangarId values 10, 11 and 17 match the
                // three homeBaseFeatures rows of Type 0 inserted next.
                commandText = "INSERT INTO homeBaseMain VALUES(0, 0, 0, 0 ,0, 10,0,0,0,0,0,'NFLY1');";
                commandText += "INSERT INTO homeBaseMain VALUES(1, 0, 0, 0 ,0, 11,0,0,0,0,0,'NFLY2');";
                commandText += "INSERT INTO homeBaseMain VALUES(2, 0, 0, 0 ,0, 17,0,0,0,0,0,'NFLY3');";
                WriteToNFDb(commandText);
                // homeBaseFeatures has no key, so the explicit id values below are the only
                // identifiers.
                commandText = ("CREATE TABLE IF NOT EXISTS \"homeBaseFeatures\" (\"id\" INTEGER, \"Name\" TEXT, \"Description\" TEXT,\"Price\" INTEGER,\"Type\" INTEGER,\"Owned\" INTEGER,\"ParentID\" INTEGER,\"Activated\" INTEGER);");
                WriteToNFDb(commandText);
                // In these rows the Type 0 entries (ids 10, 11 and 17) have ParentID 0, and every
                // other row names one of them in ParentID. Only id 10 starts with Activated 1, and
                // Owned is 1 only for the grass and small runway rows of each group (23 and 24, 29
                // and 30, 35 and 36). A single quote inside a description would end the SQL
                // string, so descriptions must not contain one.
                commandText = "INSERT INTO homeBaseFeatures VALUES(0,'Office', 'Add an office to your home base hangar to help source cheaper goods: Goods prices at your home base will be lower', 25000,2, 0,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(1,'Maintenance', 'Add a maintenance workshop to your home base hangar: repair cost will be  lower', 150000,2, 0,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(2,'Storage', 'Add storage to your home base hangar: cargo jobs reward will be 10% higher', 100000,2, 0,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(3,'Accommodation', 'Add a accommodation to your home base hangar: To save on hotel and restaurant fees', 15000,2, 0,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(4,'Passenger lounge', 'Add a Passenger lounge to your home base hangar: pax job rewards raised by 10%', 125000,2, 0,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(10,'Standard', 'A small hangar. Comes with a small grass runway. Can fit: office, maintenance', 500000,0, 0,0,1);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(11,'Large', 'A big hangar. Comes with a small grass runway. Can fit: office, maintenance, pax lounge, accommodation, storage ', 1000000,0, 0,0,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(5,'Fuel', 'Add a fuel pump to your home base airport: fuel is available at your home base and is 10% cheaper', 80000,1, 0,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(6,'Tower', 'Add a tower to your home base airport: ground and tower control is available and cargo jobs reward will be 10% higher', 100000,1, 0, 11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(7,'Parking', 'Add parking to your home base airport: pax job rewards raised by 10%', 10000,1, 0, 11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(8,'Light', 'Add light to your home base airport runway', 30000,1, 0,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(9,'ILS', 'Add ILS to both sides of the runway. Freq 111.10 and 111.20', 50000,1, 0, 11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(12,'Office', 'Add an office to your home base hangar to help source cheaper goods: Goods prices at your home base will be lower', 15000,2, 0,10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(13,'Maintenance', 'Add a maintenance workshop to your home base hangar: repair cost will be 15% lower', 30000,2, 0,10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(14,'Fuel', 'Add a fuel pump to your home base airport: fuel is available at your home base and is 10% cheaper', 80000,1, 0,10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(15,'Parking', 'Add parking to your home base airport: pax job rewards raised by 10%', 10000,1, 0, 10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(16,'Light', 'Add light to your home base airport runway', 30000,1, 0,10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(17,'Cabin', 'A cabin hangar you can use near the water (the runway is hidden). Comes with a small grass runway Can fit: office, pax lounge, storage', 100000,0, 0,0,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(18,'Office', 'Add an office to your home base hangar to help source cheaper goods: Goods prices at your home base will be lower', 10000,2, 0,17,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(19,'Storage', 'Add storage to your home base hangar: cargo jobs reward will be 10% higher', 15000,2, 0,17,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(20,'Passenger lounge', 'Add a Passenger lounge to your home base hangar: pax job rewards raised by 10%', 15000,2, 0,17,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(21,'Asphalt', 'Asphalt surface for your runway', 100000,1, 0,10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(22,'Dirt', 'Dirt surface for your runway', 50000,1, 0,10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(23,'Grass', 'Grass surface for your runway', 25000,1, 1,10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(24,'Small runway', 'A runway size 1900 x 100 ft', 25000,1, 1,10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(25,'Medium runway', 'A runway size  6500 x 200 ft', 100000,1, 0,10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(26,'Large runway', 'A runway size 16000 x 300 ft', 500000,1, 0,10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(27,'Asphalt', 'Asphalt surface for your runway', 100000,1, 0,17,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(28,'Dirt', 'Dirt surface for your runway', 50000,1, 0,17,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(29,'Grass', 'Grass surface for your runway', 25000,1, 1,17,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(30,'Small runway', 'A runway size 1900 x 100 ft', 25000,1, 1,17,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(31,'Medium runway', 'A runway size 6500 x 200 ft', 100000,1, 0,17,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(32,'Large runway', 'A runway size 16000 x 300 ft', 500000,1, 0,17,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(33,'Asphalt', 'Asphalt surface for your runway', 100000,1, 0,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(34,'Dirt', 'Dirt surface for your runway', 50000,1, 0,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(35,'Grass', 'Grass surface for your runway', 25000,1, 1,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(36,'Small runway', 'A runway size 1900 x 100 ft', 25000,1, 1,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(37,'Medium runway', 'A runway size 6500 x 200 ft', 100000,1, 0,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(38,'Large runway', 'A runway size 16000 x 300 ft', 500000,1, 0,11,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(39,'Helipad', 'A helipad for your homebase', 60000,1, 0,10,0);";
                commandText += "INSERT INTO homeBaseFeatures VALUES(40,'Helipad', 'A helipad for your homebase', 60000,1, 0,11,0);";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=28";
                WriteToNFDb(commandText);
                schemaVersion = 28;
            }
            if (schemaVersion == 28)
            {
                commandText = "ALTER TABLE players ADD COLUMN reputation DOUBLE DEFAULT 0;";
                WriteToNFDb(commandText);
                commandText = "ALTER TABLE staffPilot ADD COLUMN currentCoPilotPlane INTEGER DEFAULT 0;";
                WriteToNFDb(commandText);
                commandText = "PRAGMA user_version=28";
                WriteToNFDb(commandText);
                schemaVersion = 29;
            }
            if (schemaVersion == 29)
            {
                //1.21BA9
                commandText = "CREATE TABLE IF NOT EXISTS \"flightAttendant\" (\"id\" INTEGER, \"name\" TEXT, \"wage\" INTEGER, \"flightSkill\" INTEGER,\"paxSKill\" INTEGER,\"health\" INTEGER,\"weight\" INTEGER);";
                WriteToNFDb(commandText);

                // Values follow the column order id, name, wage, flightSkill, paxSKill, health,
                // weight; every row starts with health 100.
                commandText = "INSERT INTO flightAttendant VALUES( 0,'Amina', 450, 45, 50, 100, 132 );";
                commandText += "INSERT INTO flightAttendant VALUES( 1,'Anya', 500, 50, 40, 100, 145 );";
                commandText += "INSERT INTO flightAttendant VALUES( 2,'Camille', 550, 60, 55, 100, 145 );";
                commandText += "INSERT INTO flightAttendant VALUES( 3,'Charlotte', 600, 50, 65, 100, 136 );";
                commandText += "INSERT INTO flightAttendant VALUES( 4,'Chloe', 650, 75, 65, 100, 142 );";
                commandText += "INSERT INTO flightAttendant VALUES( 5,'Raquel', 700, 60, 80, 100, 153 );";
                commandText += "INSERT INTO flightAttendant VALUES( 6,'Julius', 750, 65, 80, 100, 167 );";
                commandText += "INSERT INTO flightAttendant VALUES( 7,'Georges', 800, 80, 65, 100, 167 );";
                commandText += "INSERT INTO flightAttendant VALUES( 8,'Ines', 850, 85, 80, 100, 143 );";
                commandText += "INSERT INTO flightAttendant VALUES( 9,'Ingrid', 900, 80, 85, 100, 145 );";
                commandText += "INSERT INTO flightAttendant VALUES( 10,'Isabella', 950, 90, 80, 100, 145 );";
                commandText += "INSERT INTO flightAttendant VALUES( 11,'Jasmine', 1000, 85, 90, 100, 142 );";
                commandText += "INSERT INTO flightAttendant VALUES( 12,'Kim', 1050, 95, 85, 100, 142 );";
                commandText += "INSERT INTO flightAttendant VALUES( 13,'Leila', 1100, 85, 95, 100, 149 );";
                commandText += "INSERT INTO flightAttendant VALUES( 14,'Li', 1150, 100, 95, 100, 130 );";
                commandText += "INSERT INTO flightAttendant VALUES( 15,'Luna', 1200, 95, 100, 100, 130 );";
                commandText += "INSERT INTO flightAttendant VALUES( 16,'Maya', 1250, 100, 100, 100, 146 );";
                commandText += "INSERT INTO flightAttendant VALUES( 17,'Melanie', 1250, 100, 100, 100, 141 );";
                commandText += "INSERT INTO flightAttendant VALUES( 18,'Mia', 1300, 100, 100, 100, 150 );";
                commandText += "INSERT INTO flightAttendant VALUES( 19,'Noor', 1300, 100, 100, 100, 130 );";

                WriteToNFDb(commandText);

                // staffFlightAttendant uses PRIMARY KEY(id) without AUTOINCREMENT, as staffPilot
                // does, while staffFALog below uses AUTOINCREMENT.
                commandText = "CREATE TABLE IF NOT EXISTS \"staffFlightAttendant\" (\"id\" INTEGER, \"ownerId\" INTEGER, \"pilotID\" INTEGER,\"datehiring\" INTEGER,\"dateend\" INTEGER,\"status\" INTEGER,\"currentPlane\" INTEGER,\"location\" TEXT,\"health\" DOUBLE,\"healthDelay\" INTEGER, PRIMARY KEY(\"id\"));";
                WriteToNFDb(commandText);

                commandText = "CREATE TABLE IF NOT EXISTS \"staffFALog\" ( \"id\" INTEGER, \"DateLog\" INTEGER, \"BonusType\" INTEGER, \"AiFAId\" INTEGER, \"Description\" TEXT, \"OwnerId\" INTEGER, PRIMARY KEY(\"id\" AUTOINCREMENT));";
                WriteToNFDb(commandText);

                // The new column defaults to 0, and the following updates then set it per pilot
                // id.
                commandText = "ALTER TABLE aipilots ADD COLUMN endurance INTEGER DEFAULT 0;";
                WriteToNFDb(commandText);

                // Updates ids 1 to 34, which matches the 34 rows initialisePilots seeds on a fresh
                // database; any pilot with a higher id keeps the default 0.
                commandText = "UPDATE aipilots SET endurance=30 WHERE id=1;";
                commandText += "UPDATE aipilots SET endurance=30 WHERE id=2;";
                commandText += "UPDATE aipilots SET endurance=35 WHERE id=3;";
                commandText += "UPDATE aipilots SET endurance=35 WHERE id=4;";
                commandText += "UPDATE aipilots SET endurance=40 WHERE id=5;";
                commandText += "UPDATE aipilots SET endurance=40 WHERE id=6;";
                commandText += "UPDATE aipilots SET endurance=45 WHERE id=7;";
                commandText += "UPDATE aipilots SET endurance=45 WHERE id=8;";
                commandText += "UPDATE aipilots SET endurance=50 WHERE id=9;";
                commandText += "UPDATE aipilots SET endurance=50 WHERE id=10;";
                commandText += "UPDATE aipilots SET endurance=55 WHERE id=11;";
                commandText += "UPDATE aipilots SET endurance=60 WHERE id=12;";
                commandText += "UPDATE aipilots SET endurance=65 WHERE id=13;";
                commandText += "UPDATE aipilots SET endurance=70 WHERE id=14;";
                commandText += "UPDATE aipilots SET endurance=75 WHERE id=15;";
                commandText += "UPDATE aipilots SET endurance=80 WHERE id=16;";
                commandText += "UPDATE aipilots SET endurance=80 WHERE id=17;";
                commandText += "UPDATE aipilots SET endurance=85 WHERE id=18;";
                commandText += "UPDATE aipilots SET endurance=85 WHERE id=19;";
                commandText += "UPDATE aipilots SET endurance=90 WHERE id=20;";
                commandText += "UPDATE aipilots SET endurance=90 WHERE id=21;";
                commandText += "UPDATE aipilots SET endurance=95 WHERE id=22;";
                commandText += "UPDATE aipilots SET endurance=95 WHERE id=23;";

                commandText += "UPDATE aipilots SET endurance=100 WHERE id=24;";
                commandText += "UPDATE aipilots SET endurance=100 WHERE id=25;";
                commandText += "UPDATE aipilots SET endurance=100 WHERE id=26;";
                commandText += "UPDATE aipilots SET endurance=100 WHERE id=27;";
                commandText += "UPDATE aipilots SET endurance=100 WHERE id=28;";
                commandText += "UPDATE aipilots SET endurance=100 WHERE id=29;";
                commandText += "UPDATE aipilots SET endurance=100 WHERE id=30;";
                commandText += "UPDATE aipilots SET endurance=100 WHERE id=31;";
                commandText += "UPDATE aipilots SET endurance=100 WHERE id=32;";
                commandText += "UPDATE aipilots SET endurance=100 WHERE id=33;";
                commandText += "UPDATE aipilots SET endurance=100 WHERE id=34;";

                WriteToNFDb(commandText);

                commandText = "PRAGMA user_version=30";
                WriteToNFDb(commandText);
                schemaVersion = 30;
            }
            if (schemaVersion == 30)
            {
                //1.22
                commandText = "ALTER TABLE staffPilot ADD COLUMN healthDouble DOUBLE DEFAULT 100;";
                WriteToNFDb(commandText);

                commandText = "PRAGMA user_version=31";
                WriteToNFDb(commandText);
                schemaVersion = 31;
            }
            if (schemaVersion == 31)
            {
                //1.22beta4
                commandText = "ALTER TABLE settings ADD COLUMN mapType INTEGER(1) DEFAULT 0;";
                WriteToNFDb(commandText);

                commandText = "PRAGMA user_version=32";
                WriteToNFDb(commandText);
                schemaVersion = 32;
            }
            if (schemaVersion == 32)
            {
                //1.22
                commandText = "CREATE TABLE IF NOT EXISTS \"airport\"(\"airport_id\" integer,\"file_id\"   integer NOT NULL,\"ident\" varchar(10) NOT NULL,\"icao\"  varchar(10),\"iata\"  varchar(10),\"faa\"   varchar(10),\"local\" varchar(10),\"name\"  varchar(50) COLLATE nocase,\"city\"  varchar(50) COLLATE nocase,\"state\" varchar(50) COLLATE nocase,\"country\"   varchar(50) COLLATE nocase,\"region\"    varchar(4) COLLATE nocase,\"flatten\"   integer,\"type\"  integer,\"fuel_flags\"    integer NOT NULL,\"has_avgas\" integer NOT NULL,\"has_jetfuel\"   integer NOT NULL,\"has_tower_object\"  integer NOT NULL,\"tower_frequency\"   integer,\"atis_frequency\" integer,\"awos_frequency\"    integer,\"asos_frequency\"    integer,\"unicom_frequency\"  integer,\"is_closed\" integer NOT NULL,\"is_military\"   integer NOT NULL,\"is_addon\"  integer NOT NULL,\"num_com\"   integer NOT NULL,\"num_parking_gate\"  integer NOT NULL,\"num_parking_ga_ramp\"   integer NOT NULL,\"num_parking_cargo\" integer NOT NULL,\"num_parking_mil_cargo\" integer NOT NULL,\"num_parking_mil_combat\"    integer NOT NULL,\"num_approach\"  integer NOT NULL,\"num_runway_hard\"   integer NOT NULL,\"num_runway_soft\"   integer NOT NULL,\"num_runway_water\"  integer NOT NULL,\"num_runway_light\"  integer NOT NULL,\"num_runway_end_closed\" integer NOT NULL,\"num_runway_end_vasi\" integer NOT NULL,\"num_runway_end_als\"    integer NOT NULL,\"num_runway_end_ils\"    integer,\"num_apron\" integer NOT NULL,\"num_taxi_path\" integer NOT NULL,\"num_helipad\"   integer NOT NULL,\"num_jetway\"    integer NOT NULL,\"num_starts\"    integer NOT NULL,\"longest_runway_length\" integer NOT NULL,\"longest_runway_width\"  integer NOT NULL,\"longest_runway_heading\"    double NOT NULL,\"longest_runway_surface\"    varchar(15),\"num_runways\"   integer NOT NULL,\"largest_parking_ramp\"  varchar(20),\"largest_parking_gate\"  varchar(20),\"rating\"    integer NOT NULL,\"is_3d\" integer NOT NULL,\"scenery_local_path\"    varchar(250) COLLATE nocase,\"bgl_filename\"  varchar(300) COLLATE nocase,\"left_lonx\" double NOT NULL,\"top_laty\"  double NOT NULL,\"right_lonx\"    double NOT NULL,\"bottom_laty\"   double NOT NULL,\"mag_var\"   double NOT NULL,\"tower_altitude\"    integer,\"tower_lonx\"    double,\"tower_laty\"    double,\"transition_altitude\"   double,\"transition_level\"  double,\"altitude\"  integer NOT NULL,\"lonx\"  double NOT NULL,\"laty\"  double NOT NULL, PRIMARY KEY(\"airport_id\"));";
                WriteToNFDb(commandText);
                Airport.CopyHomeBaseToNewTable();
                commandText = "PRAGMA user_version=33";
                WriteToNFDb(commandText);
                schemaVersion = 33;
            }
            if (schemaVersion == 33)
            {
                // 1.23WIP - msfs 2024
                MarketPlane.ResetAircraftMarket();
                QualificationLocation.DeleteAll();

                commandText = "ALTER TABLE settings ADD COLUMN isMSFS2024 INTEGER(1) DEFAULT 0;";
                WriteToNFDb(commandText);
                commandText = "ALTER TABLE settings ADD COLUMN community2024 varchar(1024);";
                WriteToNFDb(commandText);

                // Starter rows as bare numbers in column order idLivery then source; five use
                // source 5, one 6 and one 7.
                commandText = "INSERT INTO starter VALUES(8545, 5);";
                commandText += "INSERT INTO starter VALUES(8582, 5);";
                commandText += "INSERT INTO starter VALUES(8622, 5);";
                commandText += "INSERT INTO starter VALUES(8619, 5);";
                commandText += "INSERT INTO starter VALUES(8659, 5);";
                commandText += "INSERT INTO starter VALUES(8665, 6);";
                commandText += "INSERT INTO starter VALUES(8672, 5);";
                commandText += "INSERT INTO starter VALUES(8650, 7);";

                WriteToNFDb(commandText);

                commandText = "PRAGMA user_version=34";
                WriteToNFDb(commandText);
                schemaVersion = 34;
            }
            if (schemaVersion == 34)
            {
                // 1.23
                MarketPlane.ResetAircraftMarket();
                QualificationLocation.DeleteAll();

                // email is stored in settings as text with no default.
                commandText = "ALTER TABLE settings ADD COLUMN email varchar(1024);";
                WriteToNFDb(commandText);

                commandText = "PRAGMA user_version=35";
                WriteToNFDb(commandText);
                schemaVersion = 35;
            }
            if (schemaVersion == 35)
            {
                //1.23-r2
                commandText = "DROP TABLE IF EXISTS \"commercialHubs\"";
                WriteToNFDb(commandText);

                commandText = "CREATE TABLE \"commercialHubs\" (ident VARCHAR[10] PRIMARY KEY)";
                WriteToNFDb(commandText);

                // write into new commercialHubs table
                WriteHubsToNFDb(CommercialHubs.GetCommercialHubs());

                commandText = "PRAGMA user_version=36";
                WriteToNFDb(commandText);
                schemaVersion = 36;
            }
            if (schemaVersion == 36)
            {
                //1.24

                commandText = "DROP TABLE IF EXISTS 'api'";
                WriteToNFDb(commandText);

                commandText = "CREATE TABLE api (key TEXT PRIMARY KEY NOT NULL, value TEXT)";
                WriteToNFDb(commandText);

                // Inserts one key with an empty value; later writes for the same key overwrite it
                // thanks to the primary key.
                commandText = "INSERT OR REPLACE INTO api (key, value) VALUES ('BingKey', '')";
                WriteToNFDb(commandText);

                commandText = "PRAGMA user_version=37";
                WriteToNFDb(commandText);
                schemaVersion = 37;
            }
            if (schemaVersion == 37)
            {
                //1.26
                commandText = "";
                commandText += "UPDATE qualificationMarket SET description='Mandatory to fly single engine piston plane and EVs/Hybrids with a cruise speed < 150 ktas.\rScore (stars) depends on the touch and go fpm.' WHERE name='A';";
                commandText += "UPDATE qualificationMarket SET description='Mandatory to fly multi piston plane.\rScore (stars) depends on the touch and go fpm.' WHERE name='B';";
                commandText += "UPDATE qualificationMarket SET description='Mandatory to fly single engine turboprop plane and EVs/Hybrids with a cruise speed between 150-250 ktas.\rScore (stars) depends on the touch and go fpm.' WHERE name='C';";
                commandText += "UPDATE qualificationMarket SET description='Mandatory to fly multi engine turboprop plane.\rScore (stars) depends on the touch and go fpm.' WHERE name='D';";
                commandText += "UPDATE qualificationMarket SET description='Mandatory to fly jet plane with up to two engines and EVs/Hybrids with a cruise speed between 250-400 ktas.\rScore (stars) depends on the touch and go fpm.' WHERE name='E';";
                commandText += "UPDATE qualificationMarket SET description='Mandatory to fly jet plane with more than two engines and EVs/Hybrids with a cruise speed > 400 ktas.\rScore (stars) depends on the touch and go fpm.' WHERE name='F';";

                commandText += "ALTER TABLE settings ADD COLUMN faSound INTEGER DEFAULT 1;";

                WriteToNFDb(commandText);

                commandText = "PRAGMA user_version=38";
                WriteToNFDb(commandText);
                schemaVersion = 38;
            }
            #endregion
        }


        /// <summary>
        /// Each helper checks and seeds one table on its own, so their order only affects the order
        /// of inserts. The commercial hubs step goes last on a worker thread.
        /// </summary>
        private static void initialiseData()
        {
            Database.initialiseDispatchers();
            Database.initialiseLoans();
            Database.initialisePilots();
            initialiseMsfs3dObjects();
            Database.initialiseGoods();
            Database.initialiseStarter();
            Database.initialiseQualifications();
            Database.initialiseHumanitarianSpots();
            
            // Commercial hubs are loaded on a separate thread, which is joined before Init goes
            // on to the migrations.
            Thread t = new Thread(Database.initialiseCommercialHubs);
            t.Start();
            t.Join();
        }



        private static void initialiseHumanitarianSpots()
        {

            // SELECT * only tests whether any row exists; a single row of any kind stops seeding.
            string command = "SELECT * FROM humanitarianSpots";
            bool hasData = true;

            // Closing the reader at the end of the using block fires the ClosingDataReader event
            // that gives the GARLARIO lock back before WriteToNFDb asks for it.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(command))
            {
                if (!reader.HasRows)
                {
                    hasData = false;
                }
            }

            if (!hasData)
            {
                // Eight rows in one command; the lat, lon and risk values are quoted text that the
                // DOUBLE columns convert to numbers on insert.
                Database.WriteToNFDb("INSERT INTO \"humanitarianSpots\" (\"name\", \"lat\", \"lon\", \"risk\", \"info\") VALUES ('Sanaa', '15.515561','44.181267','0.0','No risk');"
                + "INSERT INTO \"humanitarianSpots\"  (\"name\", \"lat\", \"lon\", \"risk\", \"info\") VALUES ('Damas', '33.499169','36.363858','0.3','Medium risk');"
                + "INSERT INTO \"humanitarianSpots\"  (\"name\", \"lat\", \"lon\", \"risk\", \"info\") VALUES ('Kaboul', '34.565557','69.236036','0.5','High risk');"
                + "INSERT INTO \"humanitarianSpots\"  (\"name\", \"lat\", \"lon\", \"risk\", \"info\") VALUES ('Banguie', '4.397872','18.588278','0.0','No risk');"
                + "INSERT INTO \"humanitarianSpots\"  (\"name\", \"lat\", \"lon\", \"risk\", \"info\") VALUES ('Tripoli', '32.760102','13.165718','0.0','No risk');"
                + "INSERT INTO \"humanitarianSpots\"  (\"name\", \"lat\", \"lon\", \"risk\", \"info\") VALUES ('Haiti', '18.598674','-72.301388','0.0','No risk');"
                + "INSERT INTO \"humanitarianSpots\"  (\"name\", \"lat\", \"lon\", \"risk\", \"info\") VALUES ('Pyonggwon', '39.449816','125.473019','0.1','Low risk');"
                + "INSERT INTO \"humanitarianSpots\"  (\"name\", \"lat\", \"lon\", \"risk\", \"info\") VALUES ('La Havane', '23.138587','-82.235769','0.0','No risk');");
            }

        }


        private static void initialiseStarter()
        {
            // Same empty-table test as the other seeders; the migrations to versions 9, 19 and 34
            // add starter rows whether or not this helper seeded the table.
            string command = "SELECT * FROM starter";
            bool hasData = true;

            using (SQLiteDataReader reader = Database.GetGarlaRioReader(command))
            {
                if (!reader.HasRows)
                {
                    hasData = false;
                }
            }

            if (!hasData)
            {
                // Eight rows as quoted text; the INTEGER columns store them as numbers.
                Database.WriteToNFDb("INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('229', '0');"
                + "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('160', '0');"
                + "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('142', '0');"
                + "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('131', '1');"
                + "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('293', '0');"
                + "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('203', '0');"
                + "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('420', '2');"
                + "INSERT INTO \"starter\" (\"idLivery\", \"source\") VALUES ('424', '2');");
            }

        }


        private static void initialiseCommercialHubs()
        {
            // On a fresh database the table is the three-column version from the creation batch;
            // the migration to version 36 later replaces it.
            string command = "SELECT * FROM commercialHubs";
            bool hasData = true;
            using (SQLiteDataReader reader = Database.GetGarlaRioReader(command))
            {
                if (!reader.HasRows)
                {
                    hasData = false;
                }
            }

            if (!hasData)
            {
                // commercialHubs.csv is a relative path, resolved against the process's current
                // directory; without the file, nothing is seeded and no message is written.
                if (File.Exists("commercialHubs.csv"))
                {
                    foreach (string line in File.ReadAllLines("commercialHubs.csv"))
                    {
                        string s = line;

                        // Lines are taken as-is without trimming, so only lines of exactly four
                        // characters are used; for example a value followed by a space has length
                        // 5 and is logged and skipped.
                        if (s.Length != 4)
                        {
                            Console.WriteLine("Error on line: " + line);
                            continue;
                        }

                        // The location comes from Airport.GetAirport for the four-character code,
                        // and hub.Add stores the entry; this runs once per accepted line.
                        Airport ap = Model.Airport.GetAirport(s, false);
                        CommercialHubs hub = new CommercialHubs();
                        hub.Name = s;
                        hub.Location = ap.Location;
                        hub.Add();
                    }
                }
            }
        }

        private static void initialiseDispatchers()
        {
            // manager is seeded only when empty; on a fresh database the migration to version 6
            // then adds ten more rows.
            string command = "SELECT * FROM manager";
            bool hasData = true;

            using (SQLiteDataReader reader = Database.GetGarlaRioReader(command))
            {
                if (!reader.HasRows)
                {
                    hasData = false;
                }
            }

            if (!hasData)
            {
                // Each inner list holds seven values in the column order used below: name,
                // renting, then the five flags bReward, bFuel, bMission, bMec, bDeluxe.
                List<List<string>> dispatcherList = new List<List<string>>
                {
                    new List<string> { "Emma", "1200", "1", "1", "1", "1", "1" },
                    new List<string> { "Victoria", "800", "1", "1", "0", "1", "1"  },
                    new List<string> { "Carla", "750", "1", "0", "1", "1", "1" },
                    new List<string> { "Anna", "700", "0", "1", "1", "1", "1" },
                    new List<string> { "Sophia", "500", "0", "1", "1", "1", "0" },
                    new List<string> { "Victor", "450", "0", "0", "1", "1", "1" },
                    new List<string> { "Christian", "450", "1", "0", "1", "0", "1" },
                    new List<string> { "Paul", "400", "0", "1", "1", "0", "0" },
                    new List<string> { "Stephan", "250", "1", "0", "0", "0", "1" },
                    new List<string> { "Robert", "200", "0", "1", "1", "0", "0" }
                };

                command = "";
                foreach (List<string> row in dispatcherList)
                {
                    // Builds one command of ten INSERTs. Values are spliced between single quotes
                    // without escaping, so an entry containing a single quote would break the
                    // statement; INTEGER affinity turns quoted numbers such as '1200' into
                    // integers.
                    command += "INSERT INTO manager (name,renting,bReward,bFuel,bMission,bMec,bDeluxe) VALUES ('" + row[0] + "','" + row[1] + "','" + row[2] + "','" + row[3] + "','" + row[4] + "','" + row[5] + "','" + row[6] + "');";
                }

                Database.WriteToNFDb(command);
            }

        }

        private static void initialiseQualifications()
        {
            string command = "SELECT * FROM qualificationMarket";
            bool hasData = true;

            using (SQLiteDataReader reader = Database.GetGarlaRioReader(command))
            {
                if (!reader.HasRows)
                {
                    hasData = false;
                }
            }

            if (!hasData)
            {
                // Each entry is name, cost, description, planeId. The \r in each description is a
                // C# escape that stores a carriage return between the two sentences.
                List<List<string>> list = new List<List<string>>
                {
                    new List<string> { "A", "100", "Mandatory to fly single engine piston plane and EVs/Hybrids with a cruise speed < 150 ktas\rScore (stars) depends on the touch and go fpm", "48" },
                    new List<string> { "B", "500", "Mandatory to fly multi-piston plane\rScore (stars) depends on the touch and go fpm", "27"},
                    new List<string> { "C", "1500", "Mandatory to fly single engine turboprop plane and EVs/Hybrids with a cruise speed between 150-250 ktas\rScore (stars) depends on the touch and go fpm", "56" },
                    new List<string> { "D", "3000", "Mandatory to fly multi engine turboprop plane\rScore (stars) depends on the touch and go fpm", "47" },
                    new List<string> { "E", "5000", "Mandatory to fly jet plane with up to two engines and EVs/Hybrids with a cruise speed between 250-400 ktas\rScore (stars) depends on the touch and go fpm", "4" },
                    new List<string> { "F", "7000", "Mandatory to fly jet plane with more than two engines and EVs/Hybrids with a cruise speed > 400 ktas\rScore (stars) depends on the touch and go fpm", "9" },
                    new List<string> { "H", "1500", "Mandatory to fly helicopter.\rScore (stars) depends on the touch down fpm.", "9" },
                    new List<string> { "M", "1500", "Mandatory to fly military aircraft.\rScore (stars) depends on the alt and speed at tactical test.", "9" }
                };

                command = "";
                foreach (List<string> row in list)
                {
                    // Values are quoted text; cost and planeId get integer affinity, so '100' is
                    // stored as 100.
                    command += "INSERT INTO qualificationMarket (name,cost,description,planeId) VALUES ('" + row[0] + "','" + row[1] + "','" + row[2] + "','" + row[3] + "');";
                }

                Database.WriteToNFDb(command);
            }

        }

        private static void initialiseLoans()
        {
            string command = "SELECT * FROM loans";
            bool hasData = true;

            using (SQLiteDataReader reader = Database.GetGarlaRioReader(command))
            {
                if (!reader.HasRows)
                {
                    hasData = false;
                }
            }

            if (!hasData)
            {
                // Each entry is amount, interestRate, name; rates are fractions, so 0.2 is stored
                // as 0.2 rather than 20.
                List<List<String>> loanList = new List<List<string>>
                {
                    new List<string> { "50000", "0.2", "loan1" },
                    new List<string> { "150000", "0.17", "loan2" },
                    new List<string> { "500000", "0.15", "loan3" },
                    new List<string> { "1000000", "0.12", "loan4" },
                    new List<string> { "5000000", "0.1", "loan5" },
                    new List<string> { "10000000", "0.07", "loan6" }
                };

                command = "";
                foreach (List<string> row in loanList)
                {
                    // Quoted values such as '0.2' are converted by the DOUBLE column to real
                    // numbers, so they compare and sort as numbers.
                    command += "INSERT INTO loans (amount,interestRate,name) VALUES ('" + row[0] + "','" + row[1] + "','" + row[2] + "');";
                }

                Database.WriteToNFDb(command);
            }

        }

        private static void initialisePilots()
        {
            string command = "SELECT * FROM aipilots";
            bool hasData = true;

            using (SQLiteDataReader reader = Database.GetGarlaRioReader(command))
            {
                if (!reader.HasRows)
                {
                    hasData = false;
                }
            }

            if (!hasData)
            {

                // Each inner list holds eighteen values matching the eighteen columns named in the
                // INSERT below. Traced for the first entry: totalFlyTime 0, XP 0, weight 200,
                // dexterity 45, efficiency 25, health 100, rank 0, catA 1, catB to catF 0, status
                // 0, wages 500, underContract 0.
                List<List<string>> pilotsList = new List<List<string>>
                {
                    new List<string> { "Berlin", "NULL", "0", "0", "200", "45", "25", "100", "0", "1", "0", "0", "0", "0", "0", "0", "500", "0" },
                    new List<string> { "Ghostrider", "NULL", "0", "0", "205", "47", "20", "100", "0", "0", "0", "1", "0", "0", "0", "0", "500", "0" },
                    new List<string> { "Maverick", "NULL", "0", "0", "190", "46", "20", "100", "0", "1", "0", "0", "0", "0", "0", "0", "500", "0" },
                    new List<string> { "Goose", "NULL", "0", "0", "185", "45", "15", "100", "1", "1", "1", "0", "0", "0", "0", "0", "700", "0" },
                    new List<string> { "Iceman", "NULL", "0", "0", "180", "50", "30", "100", "1", "1", "1", "0", "0", "0", "0", "0", "700", "0" },
                    new List<string> { "Hurricane", "NULL", "0", "0", "120", "50", "35", "100", "1", "1", "1", "0", "0", "0", "0", "0", "700", "0" },
                    new List<string> { "Icetea", "NULL", "0", "0", "170", "52", "36", "100", "1", "1", "1", "0", "0", "0", "0", "0", "800", "0" },
                    new List<string> { "Bulldog", "NULL", "0", "0", "140", "57", "27", "100", "1", "1", "1", "0", "0", "0", "0", "0", "700", "0" },
                    new List<string> { "Krunch", "NULL", "0", "0", "180", "60", "30", "100", "1", "1", "1", "0", "0", "0", "0", "0", "900", "0" },
                    new List<string> { "Magellan", "NULL", "0", "0", "130", "65", "40", "100", "2", "1", "1", "1", "1", "0", "0", "0", "1000", "0" },
                    new List<string> { "Razor", "NULL", "0", "0", "110", "75", "45", "100", "2", "1", "1", "1", "1", "0", "0", "0", "1000", "0" },
                    new List<string> { "Vapor", "NULL", "0", "0", "185", "80", "50", "100", "2", "1", "1", "1", "1", "0", "0", "0", "1000", "0" },
                    new List<string> { "Werewolf", "NULL", "0", "0", "180", "85", "55", "100", "2", "1", "1", "1", "1", "0", "0", "0", "1200", "0" },
                    new List<string> { "Yoda", "NULL", "0", "0", "110", "90", "60", "100", "2", "1", "1", "1", "1", "0", "0", "0", "1300", "0" },
                    new List<string> { "Zulu", "NULL", "0", "0", "115", "30", "65", "100", "2", "1", "1", "1", "1", "1", "0", "0", "1000", "0" },
                    new List<string> { "Kasper", "NULL", "0", "0", "165", "30", "70", "100", "2", "1", "1", "1", "1", "0", "0", "0", "1100", "0" },
                    new List<string> { "Hyde", "NULL", "0", "0", "128", "32", "67", "100", "3", "1", "1", "1", "1", "1", "0", "0", "1600", "0" },
                    new List<string> { "Gucci", "NULL", "0", "0", "160", "45", "75", "100", "3", "1", "1", "1", "1", "1", "0", "0", "1800", "0" },
                    new List<string> { "Glory", "NULL", "0", "0", "140", "47", "72", "100", "3", "1", "1", "1", "1", "1", "0", "0", "1600", "0" },
                    new List<string> { "Caterpillar", "NULL", "0", "0", "198", "45", "70", "100", "3", "1", "1", "1", "1", "1", "0", "0", "1600", "0" },
                    new List<string> { "Maddog", "NULL", "0", "0", "160", "45", "76", "100", "3", "1", "1", "1", "1", "1", "0", "0", "1700", "0" },
                    new List<string> { "Nomad", "NULL", "0", "0", "126", "45", "77", "100", "3", "1", "1", "1", "1", "1", "0", "0", "1600", "0" },
                    new List<string> { "Snoopy", "NULL", "0", "0", "145", "50", "78", "100", "3", "1", "1", "1", "1", "1", "0", "0", "1600", "0" },
                    new List<string> { "Thumper", "NULL", "0", "0", "124", "52", "80", "100", "4", "1", "1", "1", "1", "1", "1", "0", "2400", "0" },
                    new List<string> { "Fuzzy", "NULL", "0", "0", "145", "55", "85", "100", "4", "1", "1", "1", "1", "1", "1", "0", "2500", "0" },
                    new List<string> { "Brain", "NULL", "0", "0", "125", "55", "83", "100", "4", "1", "1", "1", "1", "1", "1", "0", "2500", "0" },
                    new List<string> { "Magnet", "NULL", "0", "0", "126", "57", "86", "100", "4", "1", "1", "1", "1", "1", "1", "0", "2500", "0" },
                    new List<string> { "Redbull", "NULL", "0", "0", "110", "60", "87", "100", "4", "1", "1", "1", "1", "1", "1", "0", "2500", "0" },
                    new List<string> { "Kingkong", "NULL", "0", "0", "200", "61", "89", "100", "4", "1", "1", "1", "1", "1", "1", "0", "2700", "0" },
                    new List<string> { "Grizzly", "NULL", "0", "0", "180", "65", "90", "100", "4", "1", "1", "1", "1", "1", "1", "0", "3000", "0" },
                    new List<string> { "Viper", "NULL", "0", "0", "156", "65", "92", "100", "4", "1", "1", "1", "1", "1", "1", "0", "3100", "0" },
                    new List<string> { "Rascal", "NULL", "0", "0", "180", "66", "91", "100", "4", "1", "1", "1", "1", "1", "1", "0", "3200", "0" },
                    new List<string> { "Beagle", "NULL", "0", "0", "182", "70", "95", "100", "4", "1", "1", "1", "1", "1", "1", "0", "3400", "0" },
                    new List<string> { "Hammer", "NULL", "0", "0", "112", "75", "94", "100", "4", "1", "1", "1", "1", "1", "1", "0", "3500", "0" }
                };

                command = "";
                foreach (List<string> row in pilotsList)
                {
                    // XP in the column list matches the xp column because SQLite column names are
                    // case-insensitive; all 34 inserts go into a single command and a single
                    // WriteToNFDb call.
                    command += "INSERT INTO aipilots (name,pilotCurrentICAO,totalFlyTime,XP,weight,dexterity,efficiency,health,rank,catA,catB,catC,catD,catE,catF,status,wages,underContract) VALUES ('" + row[0] + "','" + row[1] + "','" + row[2] + "','" + row[3] + "','" + row[4] + "','" + row[5] + "','" + row[6] + "','" + row[7] + "','" + row[8] + "','" + row[9] + "','" + row[10] + "','" + row[11] + "','" + row[12] + "','" + row[13] + "','" + row[14] + "','" + row[15] + "','" + row[16] + "','" + row[17] + "');";
                }

                Database.WriteToNFDb(command);
            }

        }

        private static void initialiseMsfs3dObjects()
        {
            // msfsobject.name is NOT NULL UNIQUE, so each object name can be stored once.
            string command = "SELECT * FROM msfsobject";
            bool hasData = true;

            using (SQLiteDataReader reader = Database.GetGarlaRioReader(command))
            {
                if (!reader.HasRows)
                {
                    hasData = false;
                }
            }

            if (!hasData)
            {
                // Each entry is a name and a type number from 1 to 5; type is inserted unquoted as
                // an integer literal.
                List<List<string>> listt = new List<List<string>>
                {
                    new List<string> { "Cessna Skyhawk G1000 Asobo", "1" },
                    new List<string> { "Generic Private Jet Asobo 00", "1" },   // Legacy Citation
                    new List<string> { "ASO_Firetruck01", "2" },                // Firefighter truck
                    new List<string> { "ASO_CarUtility01", "2" },               // Car utility
                    new List<string> { "ASO_Firetruck02", "2" },                // Firefighter truck
                    new List<string> { "ASO_Shuttle_01_Gray", "2" },            // Car Shuttle city
                    new List<string> { "ASO_TruckFacility01_Black", "2" },      // Truck Facility
                    new List<string> { "ASO_TruckUtility01", "2" },             // Truck utility
                    new List<string> { "ASO_CarFacillity01_Black", "2" },       // Truck electric
                    new List<string> { "Tarmac_Male_Summer_African", "3" },     // Male African
                    new List<string> { "Tarmac_Male_Summer_Asian", "3" },       // Male Asian
                    new List<string> { "Tarmac_Male_Summer_Caucasian", "3" },   // Male Caucasian
                    new List<string> { "Tarmac_Male_Summer_Hispanic", "3" },    // Male hispanic
                    new List<string> { "Tarmac_Female_Summer_African", "3" },   // Female African
                    new List<string> { "Tarmac_Female_Summer_Arab", "3" },      // Female Arab
                    new List<string> { "Tarmac_Female_Summer_Caucasian", "3" }, // Female Caucasian
                    new List<string> { "Boat01", "4" },                         // Boat
                    new List<string> { "Boat02", "4" },                         // Boat
                    new List<string> { "CargoContainer01", "4" },
                    new List<string> { "CargoGas01", "4" },                     // Gas container ship
                    new List<string> { "CargoOil01", "4" },                     // Oil container ship
                    new List<string> { "Yacht01", "4" },                        // Yacht
                    new List<string> { "CargoShip01", "4" },                    // Container ship
                    new List<string> { "CruiseShip01", "4" },                   // Cruise ship
                    new List<string> { "CruiseShip02", "4" },                   // Cruise ship
                    new List<string> { "FishingBoat", "4" },                    // Fishing Boat
                    new List<string> { "FishingShip02", "4" },                  // Fishing Boat
                    new List<string> { "FishingShip03", "4" },                  // Fishing Boat
                    new List<string> { "Yacht02", "4" },                        // Yacht
                    new List<string> { "Yacht03", "4" },                        // Yacht
                    new List<string> { "Generic Turbo Multi Engines Asobo 00", "1" },
                    new List<string> { "Cessna 208B Grand Caravan EX", "1" },
                    new List<string> { "Generic Turbo Single Engine Asobo 00", "1" },              // Daher TBM930 Asobo
                    new List<string> { "Bonanza G36 Asobo", "1" },              // Bonanza G36 Asobo
                    new List<string> { "Cessna 152 Asobo", "1" },                 // Cessna 152 Asobo
                    new List<string> { "Mudry Cap 10 C", "1" },
                    new List<string> { "Cessna CJ4 Citation Asobo", "1" },      // CJ4 Asobo
                    new List<string> { "DA62 Asobo", "1" },                     // DA62 Asobo
                    new List<string> { "Beechcraft King Air 350i Asobo", "1" }, // Beechcraft King Air 350i Asobo
                    new List<string> { "TBM 930 Asobo", "1" },                   // Daher TBM930 Asobo
                    new List<string> { "Asobo XCub", "1" },
                    new List<string> { "AfricanElephant", "5" },                // Anmlef_aElephant (defaut elephant containter)
                    new List<string> { "AfricanElephant_Child", "5" },          // Anmlef_aElephant (small elephant container)
                    new List<string> { "BlackBear", "5" },                      // Anmlef_Bear
                    new List<string> { "PolarBear", "5" },                      // Anmlef_Bear
                    new List<string> { "Flamingo", "5" },                       // Anmlef_Flamingo
                    new List<string> { "AfricanGiraffe", "5" },                 // Anmlef_giraffe
                    new List<string> { "AngolanGiraffe", "5" },                 // Anmlef_giraffe
                    new List<string> { "Hippo", "5" },                          // Anmlef_Hippo
                    new List<string> { "RhinoBlack", "5" },                     // Anmlef_Rhino
                    new List<string> { "RhinoWhite", "5" }                      // Anmlef_Rhino
            };

                foreach (List<string> row in listt)
                {
                    // Unlike the other seeders, this issues one WriteToNFDb per row, so each row
                    // takes and gives back the GARLARIO lock, and a failing row only loses itself.
                    Database.WriteToNFDb("INSERT INTO msfsobject (name,type) VALUES ('" + row[0] + "'," + row[1] + ");");
                }
            }

        }

        private static void initialiseGoods()
        {
            // goods is seeded only when empty, and the migrations to versions 2 and 11 rewrite
            // weights and prices afterwards.
            string command = "SELECT * FROM goods";
            bool hasData = true;

            using (SQLiteDataReader reader = Database.GetGarlaRioReader(command))
            {
                if (!reader.HasRows)
                {
                    hasData = false;
                }
            }

            if (!hasData)
            {
                // Each entry is name, type, unitprice, unitweight, probability, ttl; the numbers
                // are spliced in unquoted, so they must use a period as decimal separator, as in
                // 20.0 and 0.3.
                List<List<string>> goodsList = new List<List<string>>
                {
                    new List<string> { "Phones", "2", "500", "1", "0.3", "720" },
                    new List<string> { "Computers", "1", "1000", "20.0", "0.3", "720" },
                    new List<string> { "Beer", "2", "15", "2", "0.5", "720" },
                    new List<string> { "Fuel", "2", "1", "1", "0.5", "720" },
                    new List<string> { "Fish", "3", "20", "1", "0.5", "12" },
                    new List<string> { "Cigarettes", "1", "100", "1", "0.5", "720" },
                    new List<string> { "Clothes", "1", "50", "1", "0.5", "720" },
                    new List<string> { "Caviar", "3", "600", "1", "0.3", "24" },
                    new List<string> { "Mechanical parts", "1", "100", "2", "0.5", "720" },
                    new List<string> { "Flowers", "3", "15", "1", "0.5", "12" },
                    new List<string> { "Medicine", "1", "70", "1", "0.3", "720" },
                    new List<string> { "Magazines", "1", "10", "1", "0.4", "720" },
                    new List<string> { "Vegetables", "3", "5", "1", "0.5", "48" },
                    new List<string> { "Meat", "3", "20", "1", "0.5", "12" },
                    new List<string> { "Fruit", "3", "10", "1", "0.5", "48" },
                    new List<string> { "Old wine", "2", "850", "2", "0.01", "720" },
                    new List<string> { "Coffee", "1", "15", "1", "0.4", "720" },
                    new List<string> { "Whiskey", "2", "155", "2", "0.3", "720" },
                    new List<string> { "Pillza", "4", "1500", "1", "0.01", "720" },
                    new List<string> { "Contraband Cigars", "4", "1200", "1", "0.01", "720" },
                    new List<string> { "Gold", "0", "45000", "2", "1", "720" },
                    new List<string> { "Map", "0", "10000", "0.1", "0.5", "720" },
                    new List<string> { "Artifact", "0", "5000000", "10", "1", "720" }
                };

                foreach (List<string> row in goodsList)
                {
                    // INSERT OR REPLACE deletes and re-adds a row whose name already exists,
                    // giving it a new id; since this only runs on an empty table, each of the 23
                    // rows is a plain insert numbered 1 to 23.
                    Database.WriteToNFDb("INSERT OR REPLACE INTO goods (name,type,unitprice,unitweight,probability,ttl) VALUES ('" + row[0] + "'," + row[1] + "," + row[2] + "," + row[3] + "," + row[4] + "," + row[5] + ")");
                }
            }


        }

        #endregion

        #region navdata

        /// <summary>
        /// Callers own the returned reader and must close or dispose it on the thread that obtained
        /// it: only the ClosingDataReader handler in the SqliteConn constructor gives the NAVDATA
        /// lock back, and ReaderWriterLock releases only locks held by the calling thread.
        /// </summary>
        public static SQLiteDataReader GetNavdataReader(string command, params SQLiteParameter[] parameters)
        {
            SQLiteDataReader dataReader = null;
            try
            {
                SQLiteConnection conn = SqliteConn.GetInstance().GetConnection();
                if (conn != null)
                {
                    // Uses the same retry-on-null and lock-holding pattern as GetGarlaRioReader,
                    // on the NAVDATA connection.
                    SQLiteCommand sqlCommand = new SQLiteCommand(command, conn);
                    // parameters is an empty array when none are passed, so AddRange adds nothing
                    // and the command runs as plain text.
                    sqlCommand.Parameters.AddRange(parameters);
                    dataReader = sqlCommand.ExecuteReader();
                    return dataReader;
                }
                else
                {
                    // A null connection means the lock was not granted within 3000 ms, so the
                    // method calls itself and waits again; the inner call's reader is returned and
                    // its lock stays held.
                    dataReader = GetNavdataReader(command, parameters);
                    return dataReader;
                }
            }
            finally
            {
                // The lock is released here only when no reader came out, for example when
                // ExecuteReader throws on bad SQL; a returned reader keeps it until closed.
                if (dataReader == null) SqliteConn.GetInstance().ReleaseConn();
            }
        }

        /// <summary>
        /// Returns false on any exception without writing a message, unlike WriteToNFDb, and takes
        /// no parameters, so values have to be in the SQL text.
        /// </summary>
        public static bool WriteToNavData(string command)
        {
            bool retVal = true;
            try
            {

                SQLiteConnection conn = SqliteConn.GetInstance().GetConnection();
                if (conn != null)
                {
                    new SQLiteCommand(command, conn).ExecuteNonQuery();
                }
                else
                {
                    // Retry path: the inner call takes and releases the lock itself, then this
                    // call's finally releases again; ReleaseConn swallows any exception from that
                    // second release.
                    retVal = WriteToNavData(command);
                }
            }
            catch (Exception)
            {
                retVal = false;
            }
            finally
            {
                SqliteConn.GetInstance().ReleaseConn();
            }
            return retVal;
        }

        #endregion

        #region garlario
        /// <summary>
        /// Returns an open reader on the GARLARIO connection; the caller must close it, ideally
        /// with using, on the same thread, since the lock it holds blocks every other thread's
        /// GARLARIO read or write for up to 3000 ms per attempt.
        /// </summary>
        public static SQLiteDataReader GetGarlaRioReader(string command, params SQLiteParameter[] parameters)
        {
            SQLiteDataReader dataReader = null;
            try
            {
                SQLiteConnection conn = SqliteConn.GetInstance().GetConnection("GARLARIO");
                if (conn != null)
                {
                    SQLiteCommand sqlCommand = new SQLiteCommand(command, conn);
                    sqlCommand.Parameters.AddRange(parameters);
                    dataReader = sqlCommand.ExecuteReader();
                    return dataReader;
                }
                else
                {
                    // Each failed attempt has already waited up to 3000 ms inside
                    // AcquireWriterLock, so retries come roughly every three seconds while another
                    // thread holds the connection.
                    dataReader = GetGarlaRioReader(command, parameters);
                    return dataReader;
                }
            }
            finally
            {
                // A reader handed out keeps the lock until it is closed, as the caller reads its
                // rows through the connection (see the SqliteConn constructor).
                if (dataReader == null) SqliteConn.GetInstance().ReleaseConn("GARLARIO");
            }
        }

        /// <summary>
        /// Returns true only when ExecuteNonQuery finished without an exception. Statements run in
        /// SQLite's autocommit mode, so in a multi-statement command each completed statement is
        /// committed on its own. Callers in this file ignore the return value.
        /// </summary>
        public static bool WriteToNFDb(string command, params SQLiteParameter[] parameters)
        {
            bool retVal = true;
            try
            {
                // Same retry-on-null pattern as GetGarlaRioReader. The method returns false and logs
                // the full SQL text when the statement fails instead of throwing.
                SQLiteConnection conn = SqliteConn.GetInstance().GetConnection("GARLARIO");
                if (conn != null)
                {
                    try
                    {
                        SQLiteCommand sqlCommand = new SQLiteCommand(command, conn);
                        sqlCommand.Parameters.AddRange(parameters);
                        sqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        // Execution errors are caught here so the failing SQL is printed; the
                        // outer catch covers failures outside execution, such as an exception from
                        // the retry call.
                        retVal = false;
                        Console.WriteLine("Error in SQL request: " + command);
                    }
                }
                else
                {
                    retVal = WriteToNFDb(command, parameters);
                }
            }
            catch
            {
                Console.WriteLine("Error in SQL request: " + command);
                retVal = false;
            }
            finally
            {
                // Always releases, including after a failed statement, so a write never keeps the
                // lock; on the retry path the extra release is absorbed by ReleaseConn.
                SqliteConn.GetInstance().ReleaseConn("GARLARIO");
            }

            return retVal;
        }

        /// <summary>
        /// Inserts the given idents in one transaction on a separate connection to the GARLARIO
        /// file. An empty array inserts nothing and commits an empty transaction; any exception
        /// outside a batch insert, including a null array, is caught and printed.
        /// </summary>
        public static void WriteHubsToNFDb(string[] commercialHubs) {
            try
            {
                // Opens its own connection to std.bin rather than the pooled GARLARIO one, so the
                // pool's lock is not taken here. All rows go in one transaction committed at the
                // end.
                using (var conn = new SQLiteConnection("Data Source=" + Environment.CurrentDirectory + "\\std.bin"))
                {
                    conn.Open();
                    using (var transaction = conn.BeginTransaction())
                    {
                        StringBuilder sb = new StringBuilder();
                        List<SQLiteParameter> batchParameters = new List<SQLiteParameter>();
                        for (int i = 0; i < commercialHubs.Length; i++)
                        {
                            try
                            {
                                // add a parameter placeholder per row to the stringbuilder
                                string parameterName = "@p" + batchParameters.Count;
                                // Placeholder names come from the count of parameters in the
                                // current batch, and that list is cleared after each flush, so
                                // every batch reuses @p0 upwards. Three hubs build
                                // (@p0),(@p1),(@p2), before the trailing comma is trimmed.
                                sb.AppendFormat("({0}),", parameterName);
                                batchParameters.Add(new SQLiteParameter(parameterName, commercialHubs[i]));

                                // after applicable amount of rows ("number of rows such that inserting is fast, but not too big"), clear the builder and insert those rows
                                if ((i + 1) % 500 == 0 || i == commercialHubs.Length - 1)
                                {
                                    // Worked example: 1203 idents flush after indexes 499, 999 and
                                    // 1202, giving statements with 500, 500 and 203 rows; 500
                                    // placeholders per statement also stays under the 999 host
                                    // parameters older SQLite builds accept.
                                    using (var cmd = conn.CreateCommand()) {
                                        cmd.CommandText = "INSERT INTO commercialHubs (ident) VALUES " + sb.ToString().TrimEnd(',');
                                        cmd.Parameters.AddRange(batchParameters.ToArray());
                                        cmd.ExecuteNonQuery();
                                    }

                                    // Clear builder for the next batch
                                    sb.Clear();
                                    batchParameters.Clear();
                                }
                            }
                            catch (SQLiteException e)
                            {
                                // A failing batch is reported with the ident at the index where
                                // the flush happened, and the loop continues; ident is the primary
                                // key, so a duplicate within or across batches makes its whole
                                // INSERT fail.
                                Console.WriteLine("Failed to insert " + commercialHubs[i] + ": " + e.Message);
                            }
                        }
                        // Commit the transaction once done
                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures to open the file, begin or commit the transaction land here and are
                // only printed; nothing is rethrown to Init.
                Console.WriteLine("Database initialization failed: " + ex.Message);
            }
        }
        #endregion

        #region pois

        /// <summary>
        /// Same contract as GetGarlaRioReader for the POIS connection, but without parameters, so
        /// values have to be part of the SQL text.
        /// </summary>
        public static SQLiteDataReader GetPoisReader(string command)
        {
            SQLiteDataReader dataReader = null;
            try
            {
                SQLiteConnection conn = SqliteConn.GetInstance().GetConnection("POIS");
                if (conn != null)
                {
                    // Uses the same retry-on-null and lock-holding pattern as GetGarlaRioReader,
                    // on the POIS connection.
                    dataReader = new SQLiteCommand(command, conn).ExecuteReader();
                    return dataReader;
                }
                else
                {
                    dataReader = GetPoisReader(command);
                    return dataReader;
                }
            }
            finally
            {
                // As in the other readers, the POIS lock is released here only when no reader was
                // produced.
                if (dataReader == null) SqliteConn.GetInstance().ReleaseConn("POIS");
            }
        }



        #endregion

        #region DataReader cleaning

        //string
        public static String SafeGetString(SQLiteDataReader reader, int index)
        {
            // Returns an empty string for NULL, so callers cannot tell a NULL column from one
            // holding an empty string.
            if (!reader.IsDBNull(index))
            {
                return reader.GetString(index);
            }
            else
            {
                return string.Empty;
            }
        }

        //int
        public static int SafeGetInt32(SQLiteDataReader reader, int index)
        {
            // NULL becomes 0; for example a column added by ALTER TABLE without a default reads 0
            // on rows that existed before the migration.
            if (!reader.IsDBNull(index))
            {
                return reader.GetInt32(index);
            }
            else
            {
                return 0;
            }
        }

        //longint
        public static long SafeGetLong64(SQLiteDataReader reader, int index)
        {
            // Same NULL-to-0 rule for 64-bit values; the date columns are read with GetInt64
            // because the 14-digit form does not fit in an Int32.
            if (!reader.IsDBNull(index))
            {
                return reader.GetInt64(index);
            }
            else
            {
                return 0;
            }
        }

        //double
        public static Double SafeGetDouble(SQLiteDataReader reader, int index)
        {
            // NULL becomes 0.0, matching the DEFAULT 0 used on most DOUBLE columns.
            if (!reader.IsDBNull(index))
            {
                return reader.GetDouble(index);
            }
            else
            {
                return 0;
            }
        }

        //bool
        public static bool SafeGetBool(SQLiteDataReader reader, int index)
        {
            // Any non-zero integer is true, so 2 reads as true, while 0 and NULL both read false;
            // BoolToInt writes back only 1 or 0.
            if (!reader.IsDBNull(index))
            {
                if (reader.GetInt32(index) == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        //date
        public static DateTime SafeGetDate(SQLiteDataReader reader, int index)
        {
            // Expects the 14-digit yyyyMMddHHmmss integer written by DateTimeToInt and slices it
            // into year, month, day, hour, minute and second. A value shorter than 14 digits, such
            // as the 11-digit 10101000000 from the default DateTime, makes Substring throw, which
            // SafeGetDateOrNull guards against; NULL gives the default DateTime.
            if (!reader.IsDBNull(index))
            {
                string valueDate = reader.GetInt64(index).ToString();
                return new DateTime(int.Parse(valueDate.Substring(0, 4)),
                    int.Parse(valueDate.Substring(4, 2)),
                    int.Parse(valueDate.Substring(6, 2)),
                    int.Parse(valueDate.Substring(8, 2)),
                    int.Parse(valueDate.Substring(10, 2)),
                    int.Parse(valueDate.Substring(12, 2)));

            }
            else
            {
                return new DateTime();
            }
        }

        /// <summary>
        /// Same parsing for a string; it needs at least 14 characters, uses only the first 14 and
        /// throws on shorter or non-numeric input.
        /// </summary>
        public static DateTime SafeGetDate(string value)
        {
            return new DateTime(int.Parse(value.Substring(0, 4)),
                int.Parse(value.Substring(4, 2)),
                int.Parse(value.Substring(6, 2)),
                int.Parse(value.Substring(8, 2)),
                int.Parse(value.Substring(10, 2)),
                int.Parse(value.Substring(12, 2)));
        }

        //date can be null
        public static DateTime SafeGetDateOrNull(SQLiteDataReader reader, int index)
        {
            // If value is 0 or 10101000000, it's null
            if (reader.GetInt64(index) == 0 || reader.GetInt64(index) == 10101000000)
            {
                // 10101000000 is what DateTimeToInt returns for the default DateTime (year 1,
                // month 1, day 1, 00:00:00): 1×10000000000 + 1×100000000 + 1×1000000. Both it and
                // 0 map back to the default DateTime.
                return new DateTime();
            }
            if (!reader.IsDBNull(index))
            {
                string valueDate = reader.GetInt64(index).ToString();
                // Only exactly 14 digits are parsed, which covers years 1000 to 9999; any other
                // length returns the default DateTime instead of throwing as SafeGetDate would.
                if (valueDate.Length == 14)
                {
                    return new DateTime(int.Parse(valueDate.Substring(0, 4)),
                        int.Parse(valueDate.Substring(4, 2)),
                        int.Parse(valueDate.Substring(6, 2)),
                        int.Parse(valueDate.Substring(8, 2)),
                        int.Parse(valueDate.Substring(10, 2)),
                        int.Parse(valueDate.Substring(12, 2)));
                }
                else
                {
                    return new DateTime();
                }
            }
            else
            {
                return new DateTime();
            }
        }

        //to save to db as an int
        public static long DateTimeToInt(DateTime date)
        {
            // Packs the fields into decimal digits: the year times 10^10 leaves ten digits for
            // month, day, hour, minute and second, two each. For example a time of 13:45:30 adds
            // 134530 to the date part. SafeGetDate and SafeGetDateOrNull reverse this.
            return (date.Year * Convert.ToInt64(10000000000) +
                    date.Month * Convert.ToInt64(100000000) +
                    date.Day * Convert.ToInt64(1000000) +
                    date.Hour * Convert.ToInt64(10000) +
                    date.Minute * Convert.ToInt64(100) +
                    date.Second * Convert.ToInt64(1));
        }

        //insert a double
        public static string SafeSetDouble(double value)
        {
            // double.ToString uses the current culture, which may produce a comma as decimal
            // separator; replacing it gives a literal SQL accepts, so 4.5 written as 4,5 comes
            // back as 4.5. The default format emits no group separators, so the comma can only be
            // the decimal one.
            return value.ToString().Replace(',', '.');
        }

        //insert a bool
        public static int BoolToInt(bool value)
        {
            // The inverse of SafeGetBool for writing 0/1 flag columns.
            if (value)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        #endregion

        /// <summary>
        /// Process-wide holder of one open connection and one lock per database name. Both
        /// dictionaries are static and filled by the private constructor, which runs once when the
        /// static instance field is initialised, so every caller of GetInstance shares the same
        /// connections.
        /// </summary>
        public sealed class SqliteConn
        {
            /// <summary>
            /// Maps NAVDATA, GARLARIO and POIS to their open connections; an entry is null when its
            /// file could not be opened.
            /// </summary>
            private static Dictionary<string, SQLiteConnection> connPool = new Dictionary<string, SQLiteConnection>();
            /// <summary>
            /// One ReaderWriterLock per name, used only through AcquireWriterLock, so access to
            /// each connection is exclusive even for reads.
            /// </summary>
            private static Dictionary<string, ReaderWriterLock> rwl = new Dictionary<string, ReaderWriterLock>();
            private bool m_disposed = false;
            private static readonly SqliteConn instance = new SqliteConn();
            /// <summary>
            /// Name used by the parameterless GetConnection and ReleaseConn, which is how the
            /// NAVDATA helpers reach their connection.
            /// </summary>
            private static string DEFAULT_NAME = "NAVDATA";

            /// <summary>
            /// Adds a lock and a connection for each name, so both dictionaries hold every key even
            /// when CreateConn returns null. It then subscribes to the static
            /// SQLiteConnection.Changed event, which fires for all SQLite connections in the
            /// process; the handler checks the sender against the pool, so readers on other
            /// connections such as the one in WriteHubsToNFDb release nothing.
            /// </summary>
            private SqliteConn()
            {
                rwl.Add("NAVDATA", new ReaderWriterLock());
                connPool.Add("NAVDATA", CreateConn("\\navdata.sqlite"));

                rwl.Add("GARLARIO", new ReaderWriterLock());
                connPool.Add("GARLARIO", CreateConn("\\std.bin"));

                rwl.Add("POIS", new ReaderWriterLock());
                connPool.Add("POIS", CreateConn("\\pkg.nf"));

                // A reader handed out on a pooled connection holds that connection's lock until
                // it is closed.
                SQLiteConnection.Changed += (sender, e) => { if (e.EventType == SQLiteConnectionEventType.ClosingDataReader) foreach (KeyValuePair<string, SQLiteConnection> pair in connPool) if (sender != null && pair.Value == sender) ReleaseConn(pair.Key); };
            }

            /// <summary>
            /// Opens a file named relative to Environment.CurrentDirectory, so the working
            /// directory decides which database is used. System.Data.SQLite creates a missing file
            /// by default; any exception during open yields null.
            /// </summary>
            private static SQLiteConnection CreateConn(string dbName)
            {
                SQLiteConnection SqliteConnObj = new SQLiteConnection();

                try
                {
                    SQLiteConnectionStringBuilder csb = new SQLiteConnectionStringBuilder();
                    csb.DataSource = Environment.CurrentDirectory + dbName;
                    SqliteConnObj.ConnectionString = csb.ToString();
                    SqliteConnObj.Open();

                    return SqliteConnObj;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            /// <summary>
            /// Closes every pooled connection and stops the finalizer from running for this
            /// instance.
            /// </summary>
            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }


            /// <summary>
            /// With disposing false, as from the finalizer, only the flag is set and connections
            /// are not touched, since they may already have been finalized.
            /// </summary>
            public void Dispose(bool disposing)
            {
                if (!this.m_disposed)
                {
                    if (disposing)
                    {
                        CloseConn();
                    }
                    this.m_disposed = true;
                }
            }

            /// <summary>
            /// Because the instance is held in a static readonly field, it stays reachable and this
            /// finalizer only runs at process shutdown.
            /// </summary>
            ~SqliteConn()
            {
                this.Dispose(false);
            }



            /// <summary>
            /// Closes and disposes each pooled connection that is not already closed. Only the
            /// local variable is cleared; the dictionary entries still refer to the closed
            /// connection objects.
            /// </summary>
            public void CloseConn()
            {
                foreach (KeyValuePair<string, SQLiteConnection> pair in connPool)
                {
                    SQLiteConnection tempConn = pair.Value;

                    if (tempConn != null)
                    {
                        if (tempConn.State != System.Data.ConnectionState.Closed)
                        {
                            try
                            {
                                tempConn.Close();
                                tempConn.Dispose();
                                tempConn = null;
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                            }
                            finally
                            {
                                tempConn = null;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Same as CloseConn for one name, found by scanning the pool; a name not in the pool
            /// changes nothing.
            /// </summary>
            public void CloseConn(string name)
            {
                foreach (KeyValuePair<string, SQLiteConnection> pair in connPool)
                {
                    if (pair.Key == name)
                    {
                        SQLiteConnection tempConn = pair.Value;

                        try
                        {
                            if (tempConn != null)
                            {
                                if (tempConn.State != System.Data.ConnectionState.Closed)
                                {
                                    try
                                    {
                                        tempConn.Close();
                                        tempConn.Dispose();
                                        tempConn = null;

                                    }
                                    catch (Exception ex)
                                    {
                                        ex.ToString();
                                    }
                                    finally
                                    {
                                        tempConn = null;
                                    }
                                }
                            }
                        }
                        catch (ObjectDisposedException)
                        {
                            tempConn = null;
                        }
                    }
                }
            }

            /// <summary>
            /// Returns the single instance created by the static field initializer.
            /// </summary>
            public static SqliteConn GetInstance()
            {
                return instance;
            }

            /// <summary>
            /// AcquireWriterLock waits up to 3000 ms and throws ApplicationException on timeout,
            /// which is caught so the method returns null and the Database helpers retry.
            /// ReaderWriterLock lets the thread that already holds the writer lock acquire it
            /// again, so the same thread can open a second command while its own reader is open.
            /// </summary>
            public SQLiteConnection GetConnection(string name)
            {
                SQLiteConnection result = null;
                // Throws KeyNotFoundException for a name other than NAVDATA, GARLARIO or POIS, or
                // one added through OpenConn. The entry itself is null when CreateConn failed to
                // open the file.
                result = connPool[name];
                try
                {
                    if (result != null)
                    {
                        rwl[name].AcquireWriterLock(3000);
                        return result;
                    }
                }
                catch (ApplicationException)
                {

                }
                return null;
            }

            /// <summary>
            /// ReleaseLock frees every nested acquisition the calling thread holds on this lock at
            /// once, so an inner release also ends an outer hold by the same thread. Any exception
            /// is swallowed.
            /// </summary>
            public void ReleaseConn(string name)
            {
                try
                {
                    rwl[name].ReleaseLock();
                }
                catch (Exception)
                {

                }
            }

            /// <summary>
            /// Parameterless overloads use DEFAULT_NAME, so GetConnection() and ReleaseConn()
            /// always refer to NAVDATA.
            /// </summary>
            public SQLiteConnection GetConnection()
            {
                return GetConnection(DEFAULT_NAME);
            }

            public void ReleaseConn()
            {
                ReleaseConn(DEFAULT_NAME);
            }

            /// <summary>
            /// Replaces the pool entry for a name with a newly opened connection, or null if
            /// opening fails; the lock dictionary is left as the constructor built it.
            /// </summary>
            public static void OpenConn(string name, string file)
            {
                connPool[name] = CreateConn(file);
            }
        }
    }
}
