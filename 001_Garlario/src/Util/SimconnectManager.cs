/*
 * Holds one SimConnect session with the flight simulator and turns its replies into calls on the
 * application controller. Init opens the session against a window handle and a WinForms timer,
 * then initDataRequest registers the user-aircraft definition and the handlers for open, quit,
 * exception, data, assigned-object-id and system events. The host then calls Request to ask for
 * one snapshot of the user aircraft and ReceiveMessage to dispatch whatever has arrived; each
 * snapshot reaches the controller through SimconnectUpdate. Add3DObject asks the sim to create an
 * AI object, and the reply stores the new object id in a field picked by request id;
 * Remove3DObject reads those fields. For the two moving request ids, the reply also starts
 * once-per-second position polling and sends a looping two-waypoint route. AppController must be
 * set before the open reply arrives, because the open, data and close paths call it without a null
 * check.
 */
using Microsoft.FlightSimulator.SimConnect;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using static Garlario.Util.SimconnectManager;

namespace Garlario.Util
{
    /// <summary>
    /// The managed SimConnect raises its events from inside ReceiveMessage, so every handler below
    /// runs on the thread that calls ReceiveMessage, and the fields they write are not
    /// synchronized.
    /// </summary>
    public class SimconnectManager
    {

        /// <summary>
        /// Bit flags for SIMCONNECT_DATA_WAYPOINT.Flags, combined with bitwise OR and cast to uint
        /// before being sent. The numeric values must be exactly the ones the sim expects. Only
        /// SPEED_REQUESTED and WRAP_TO_FIRST are set on the waypoints built in this class.
        /// </summary>
        public enum SIMCONNECT_WAYPOINT_FLAGS
        {
            /// <summary>
            /// Makes the sim use the waypoint's ktsSpeed field, so both moving-object waypoints
            /// carry it.
            /// </summary>
            SIMCONNECT_WAYPOINT_SPEED_REQUESTED = 0x00000004,
            SIMCONNECT_WAYPOINT_THROTTLE_REQUESTED = 0x00000008,
            SIMCONNECT_WAYPOINT_COMPUTE_VERTICAL_SPEED = 0x00000010,
            SIMCONNECT_WAYPOINT_ALTITUDE_IS_AGL = 0x00000020,
            SIMCONNECT_WAYPOINT_ON_GROUND = 0x00100000,    // force this waypoint to be on the ground
            SIMCONNECT_WAYPOINT_REVERSE = 0x00200000,      // Fly to this waypoint in reverse direction
            SIMCONNECT_WAYPOINT_WRAP_TO_FIRST = 0x00400000,      // Fly this waypoint and wraparound to first waypoint in list
        };

        /// <summary>
        /// Becomes true only in the open handler and false on quit or in closeConnection. It
        /// therefore stays false between Init and the open reply, even though the session object
        /// already exists.
        /// </summary>
        public bool Connected = false;

        //Object ids
        uint TruckID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        /// <summary>
        /// Each id field starts at SIMCONNECT_OBJECT_ID_USER and is overwritten with the
        /// sim-assigned id when the assigned-object-id reply for its request arrives.
        /// Remove3DObject reads these fields, so a removal made before that reply passes the
        /// initial value. The fields are never reset after a removal.
        /// </summary>
        uint BannerID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Smoke1ID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Smoke2ID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Smoke3ID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Smoke4ID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Smoke5ID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint WaterID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint StandardCargoID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint UrgentCargoID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint FragileCargoID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint FlammableCargoID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint DangerousCargoID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint EmptyCargo1ID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint EmptyCargo2ID = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        /// <summary>
        /// Forklift and worker fields have no ID suffix, but they are filled by the
        /// assigned-object-id handler and read by Remove3DObject the same way as the cargo and
        /// smoke fields.
        /// </summary>
        uint Forklift = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Worker = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Forklift2 = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Worker2 = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Forklift3 = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Worker3 = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Forklift4 = SimConnect.SIMCONNECT_OBJECT_ID_USER;
        uint Worker4 = SimConnect.SIMCONNECT_OBJECT_ID_USER;

        //Waypoint stuff
        Location waypointLocation = new Location(0, 0);

        //Simconnect object
        SimConnect mySimConnect;

        //sim timer
        System.Windows.Forms.Timer timer;
        /// <summary>
        /// Stored once through the AppController setter. The open, snapshot, position and close
        /// paths all dereference it directly.
        /// </summary>
        IApplicationController _appController;

        //Enums
        enum DATA_REQUESTS
        {
            /// <summary>
            /// Value 0. Request uses it as the request id for the user-aircraft snapshot, and the
            /// by-type handler compares incoming request ids against it.
            /// </summary>
            REQUEST_1
        };
        /// <summary>
        /// Request ids for the per-second latitude and longitude polling of the moving object.
        /// REQUEST_2 follows REQUEST_1 as 10001, and SimConnect_OnRecvSimobjectData tells the two
        /// coordinates apart only by these values.
        /// </summary>
        public enum DATA_REQUEST_ID {
            REQUEST_1 = 10000,
            REQUEST_2
        };

        /// <summary>
        /// Definition ids used for moving objects. Starting at 8888 keeps them distinct from
        /// DEFINITIONS.scData (0) and DEFINITIONS.push (1), since all definitions in one session
        /// share a single id space.
        /// </summary>
        public enum DATA_DEFINE_ID
        {
            /// <summary>
            /// Holds one "AI Waypoint List" entry; Add3DObject defines it and the
            /// assigned-object-id handler writes the route through it.
            /// </summary>
            DEFINITION1 = 8888,
            /// <summary>
            /// This and the next definition each hold a single FLOAT64 coordinate registered as
            /// double, so a reply's dwData[0] unboxes straight to double.
            /// </summary>
            DEFINITIONMOVINGOBJECTLAT = 8889,
            DEFINITIONMOVINGOBJECTLON = 8890
        };
        /// <summary>
        /// Client event ids passed to SubscribeToSystemEvent. SimConnect_OnRecvEventSim compares
        /// uEventID against them: text is 0, SimStop 1, FOURSECS 2 and SIMSTART 3.
        /// </summary>
        enum EVENTID
        {
            text,
            SimStop,
            /// <summary>
            /// Bound in initDataRequest to the system event named "Sim".
            /// </summary>
            FOURSECS,
            SIMSTART
        };

        /// <summary>
        /// scData is the large user-aircraft definition built once per session. push is rebuilt and
        /// cleared inside every PushValue call.
        /// </summary>
        enum DEFINITIONS
        {
            scData,
            push,
        };

        //Data
        public SimconnectData scData;


        //Implement Appcontroller
        #region constructor
        public IApplicationController AppController
        {
            // Write-only and set-once. After a controller is stored, later assignments are
            // ignored, so the controller cannot be swapped for the life of this object. Assigning
            // null while nothing is stored leaves the field null, so a later non-null value is
            // still accepted.
            set
            {
                if (_appController == null)
                {
                    _appController = value;
                }
            }
        }
        #endregion

        //Check Msfs connection, if null return true
        public bool IsNull()
        {

            // mySimConnect is null before Init and again after closeConnection, which the quit
            // handler and failed Requests also reach. A true result therefore also covers a
            // session the sim has ended.
            if (mySimConnect == null)
            {

                return true;
            }

            return false;
        }
        #region initialize
        //Init data request
        void initDataRequest()
        {
            // Only COMException is caught and logged. If one is thrown partway through,
            // registrations made before it stay in place, and everything after it is skipped,
            // including the handlers and the system-event subscriptions.
            try
            {
                // listen to connect and quit msgs
                mySimConnect.OnRecvOpen += new SimConnect.RecvOpenEventHandler(simconnect_OnRecvOpen);
                // Quit goes through closeConnection, which disposes the session and notifies the
                // controller. Open is where Connected first becomes true.
                mySimConnect.OnRecvQuit += new SimConnect.RecvQuitEventHandler(simconnect_OnRecvQuit);

                // listen to exceptions
                mySimConnect.OnRecvException += new SimConnect.RecvExceptionEventHandler(simconnect_OnRecvException);

                //Connect to SimVars (scData)
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "TITLE", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Every entry from here on is appended to DEFINITIONS.scData in order.
                // RegisterDataDefineStruct maps each reply onto SimconnectData field by field.
                // That struct must therefore declare the same number of fields in exactly this
                // order: a 256-character string for each STRING256 entry and a double for each
                // FLOAT64 entry. Adding, removing or reordering a line without changing the struct
                // shifts every later value.
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "BRAKE PARKING INDICATOR", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "BRAKE PARKING POSITION", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PLANE LATITUDE", "Degrees", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PLANE LONGITUDE", "Degrees", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "G FORCE", "GForce", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "SURFACE RELATIVE GROUND SPEED", "Feet per second", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PLANE ALT ABOVE GROUND", "Feet", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PLANE ALTITUDE", "Feet", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Bool variables are requested as FLOAT64, so they arrive as 1.0 or 0.0 rather
                // than as bool.
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "SIM ON GROUND", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Vertical speed is in feet per second, while touchdown normal velocity below is
                // in feet per minute. The same rate reads 10 here and 600 there.
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "VERTICAL SPEED", "Feet per second", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Bank, pitch and heading are requested in radians even though the variable names
                // say degrees. A 30 degree bank reads about 0.524.
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PLANE BANK DEGREES", "Radians", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PLANE PITCH DEGREES", "Radians", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PLANE HEADING DEGREES TRUE", "Radians", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "AIRSPEED INDICATED", "Knots", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PLANE TOUCHDOWN NORMAL VELOCITY", "Feet per minute", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "OVERSPEED WARNING", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "GEAR SPEED EXCEEDED", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "GEAR DAMAGE BY SPEED", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FLAP SPEED EXCEEDED", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FLAP DAMAGE BY SPEED", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "STALL WARNING", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "CRASH SEQUENCE", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Tank levels use Percent over 100, so a half-full tank reads 0.5, not 50.
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK CENTER LEVEL", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK CENTER2 LEVEL", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK CENTER3 LEVEL", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK LEFT MAIN LEVEL", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK LEFT AUX LEVEL", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK LEFT TIP LEVEL", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK RIGHT MAIN LEVEL", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK RIGHT AUX LEVEL", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK RIGHT TIP LEVEL", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK EXTERNAL1 LEVEL", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK EXTERNAL2 LEVEL", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Quantities and the capacities further down are both in gallons, so level times
                // capacity gives quantity. For example, 0.5 times 40 gallons is 20 gallons.
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK CENTER QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK CENTER2 QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK CENTER3 QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK LEFT MAIN QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK LEFT AUX QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK LEFT TIP QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK RIGHT MAIN QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK RIGHT AUX QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK RIGHT TIP QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK EXTERNAL1 QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK EXTERNAL2 QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK CENTER CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK CENTER2 CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK CENTER3 CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK LEFT MAIN CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK LEFT AUX CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK LEFT TIP CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK RIGHT MAIN CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK RIGHT AUX CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK RIGHT TIP CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK EXTERNAL1 CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TANK EXTERNAL2 CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL WEIGHT PER GALLON", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Twenty-one weight slots are requested, matching the twenty-one terms
                // GetTotalPayload adds.
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:1", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:2", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:3", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:4", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:5", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:6", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:7", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:8", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:9", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:10", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:11", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:12", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:13", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:14", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:15", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:16", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:17", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:18", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:19", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:20", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION WEIGHT:21", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Only fifteen station names are requested, fewer than the twenty-one weights. The
                // SimconnectData layout must reflect that count.
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:1", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:2", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:3", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:4", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:5", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:6", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:7", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:8", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:9", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:10", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:11", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:12", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:13", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:14", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION NAME:15", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "MAX GROSS WEIGHT", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "TOTAL WEIGHT", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "LIGHT LANDING", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "LIGHT BEACON", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "LIGHT TAXI", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "LIGHT STROBE", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "CABIN SEATBELTS ALERT SWITCH", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "AUTOPILOT MASTER", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FLAPS HANDLE PERCENT", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "WATER RUDDER HANDLE POSITION", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "NUMBER OF ENGINES", "Number", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENGINE TYPE", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ELEVATOR POSITION", "Position", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "RUDDER POSITION", "Position", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "AILERON POSITION", "Position", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "GEAR CENTER POSITION", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "GEAR LEFT POSITION", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "GEAR RIGHT POSITION", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL AIRSPEED", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL ALTIMETER", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL ATTITUDE", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL COMPASS", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL ELECTRICAL", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL AVIONICS", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL ENGINE", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL FUEL INDICATOR", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL HEADING", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL VERTICAL VELOCITY", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL PITOT", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL TURN COORDINATOR", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PARTIAL PANEL VACUUM", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ELEVATOR TRIM POSITION", "Radians", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "RUDDER TRIM PCT", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "AILERON TRIM PCT", "Percent over 100", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Engine-indexed variables use the ":N" suffix. Combustion is requested for
                // engines 1 to 8, while the fire, coolant, turbocharger, hydraulic and throttle
                // groups cover indexes 1 to 4.
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG COMBUSTION:1", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG COMBUSTION:2", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG COMBUSTION:3", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG COMBUSTION:4", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG COMBUSTION:5", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG COMBUSTION:6", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG COMBUSTION:7", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG COMBUSTION:8", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG ON FIRE:1", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG ON FIRE:2", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG ON FIRE:3", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "ENG ON FIRE:4", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // These use Percent, a 0 to 100 scale, unlike the Percent over 100 entries above.
                // A value of 50 here corresponds to 0.5 there.
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "RECIP ENG COOLANT RESERVOIR PERCENT:1", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "RECIP ENG COOLANT RESERVOIR PERCENT:2", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "RECIP ENG COOLANT RESERVOIR PERCENT:3", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "RECIP ENG COOLANT RESERVOIR PERCENT:4", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "RECIP ENG TURBOCHARGER FAILED:1", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "RECIP ENG TURBOCHARGER FAILED:2", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "RECIP ENG TURBOCHARGER FAILED:3", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "RECIP ENG TURBOCHARGER FAILED:4", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "HYDRAULIC RESERVOIR PERCENT:1", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "HYDRAULIC RESERVOIR PERCENT:2", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "HYDRAULIC RESERVOIR PERCENT:3", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "HYDRAULIC RESERVOIR PERCENT:4", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "GENERAL ENG THROTTLE LEVER POSITION:1", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "GENERAL ENG THROTTLE LEVER POSITION:2", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "GENERAL ENG THROTTLE LEVER POSITION:3", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "GENERAL ENG THROTTLE LEVER POSITION:4", "Percent", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "SIMULATION RATE", "Number", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "IS SLEW ACTIVE", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "TIME OF DAY", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "REALISM CRASH DETECTION", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "AMBIENT WIND VELOCITY", "Knots", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "AMBIENT WIND DIRECTION", "Degrees", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "SEA LEVEL PRESSURE", "Millibars", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "AMBIENT VISIBILITY", "Meters", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "AMBIENT TEMPERATURE", "Celsius", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "DESIGN SPEED VC", "Knots", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "EMPTY WEIGHT", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "FUEL TOTAL CAPACITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "PAYLOAD STATION COUNT", "Number", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "IS GEAR FLOATS", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "VISUAL MODEL RADIUS", "Meters", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "COM ACTIVE FREQ IDENT", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "CIRCUIT ELECTRIC ENGINE ON", "Bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "INDICATED ALTITUDE CALIBRATED", "Feet", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                mySimConnect.AddToDataDefinition(DEFINITIONS.scData, "UNUSABLE FUEL TOTAL QUANTITY", "Gallons", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);

                // Must come after all AddToDataDefinition calls for scData. Replies for this
                // definition then arrive as a boxed SimconnectData in dwData[0].
                mySimConnect.RegisterDataDefineStruct<SimconnectData>(DEFINITIONS.scData);

                // listenes to simconnect data.
                mySimConnect.OnRecvSimobjectDataBytype += new SimConnect.RecvSimobjectDataBytypeEventHandler(simconnect_OnRecvSimobjectDataBytype);
                // Receives the once-per-second latitude and longitude replies requested for the
                // moving object in the assigned-object-id handler.
                mySimConnect.OnRecvSimobjectData += new SimConnect.RecvSimobjectDataEventHandler(SimConnect_OnRecvSimobjectData);
                // Fires in reply to AICreateSimulatedObject and carries the request id given to
                // Add3DObject plus the new object id. The handler name suggests a general event,
                // but it is wired to the assigned-object-id reply.
                mySimConnect.OnRecvAssignedObjectId += new SimConnect.RecvAssignedObjectIdEventHandler(SimConnect_OnRecvEvent);

                mySimConnect.SubscribeToSystemEvent(EVENTID.SimStop, "SimStop");
                // The id named FOURSECS is subscribed to the system event name "Sim".
                mySimConnect.SubscribeToSystemEvent(EVENTID.FOURSECS, "Sim");
                mySimConnect.SubscribeToSystemEvent(EVENTID.SIMSTART, "SimStart");
                // The handler is attached after the subscriptions. Events are only dispatched
                // inside ReceiveMessage, so nothing queued in between is lost.
                mySimConnect.OnRecvEvent += new SimConnect.RecvEventEventHandler(SimConnect_OnRecvEventSim);



            }
            catch (COMException ex)
            {
                // The exception is only logged and not rethrown. Init then goes on to enable the
                // timer with a partly registered session.
                Logger.Log(ex.Message);

            }

        }

        #endregion
        /// <summary>
        /// Adds the twenty-one station weights, all in pounds. With 170 in station 1, 150 in
        /// station 2 and 0 elsewhere, the result is 320. The method is static and takes the struct
        /// by value, so it works on any snapshot, not only the stored scData field.
        /// </summary>
        internal static double GetTotalPayload(SimconnectData scData)
        {
            return scData.PayloadStation1 + scData.PayloadStation2 + scData.PayloadStation3 + scData.PayloadStation4 +
                  scData.PayloadStation5 + scData.PayloadStation6
                  + scData.PayloadStation7 + scData.PayloadStation8 + scData.PayloadStation9 + scData.PayloadStation10
                  + scData.PayloadStation11 + scData.PayloadStation12 + scData.PayloadStation13 + scData.PayloadStation14
                  + scData.PayloadStation15 + scData.PayloadStation16 + scData.PayloadStation17 + scData.PayloadStation18
                  + scData.PayloadStation19 + scData.PayloadStation20 + scData.PayloadStation21;
        }

        #region actions
        /// <summary>
        /// Selects the stored object id for the given enum value, whatever the parameter name, and
        /// asks the sim to remove that object. req becomes the request id of the removal. No
        /// handler here reacts to it beyond the exception log.
        /// </summary>
        internal void Remove3DObject(EScObject bannerID, EDATA_REQUEST_ID7 req)
        {
            // Stays 0 when the enum value has no case below, and that 0 is what gets passed to
            // AIRemoveObject.
            uint id = 0;
            switch (bannerID)
            {
                case EScObject.BannerID:
                    id = BannerID;
                    break;
                case EScObject.Smoke1ID:
                    id = Smoke1ID;
                    break;
                case EScObject.Smoke2ID:
                    id = Smoke2ID;
                    break;
                case EScObject.Smoke3ID:
                    id = Smoke3ID;
                    break;
                case EScObject.Smoke4ID:
                    id = Smoke4ID;
                    break;
                case EScObject.Smoke5ID:
                    id = Smoke5ID;
                    break;
                // Both moving request ids store into TruckID, so this removes whichever moving
                // object's reply arrived last.
                case EScObject.TruckID:
                    id = TruckID;
                    break;
                case EScObject.WaterID:
                    id = WaterID;
                    break;
                case EScObject.StandardCargoID:
                    id = StandardCargoID;
                    break;
                case EScObject.DangerousCargoID:
                    id = DangerousCargoID;
                    break;
                case EScObject.UrgentCargoID:
                    id = UrgentCargoID;
                    break;
                case EScObject.FragileCargoID:
                    id = FragileCargoID;
                    break;
                case EScObject.FlammableCargoID:
                    id = FlammableCargoID;
                    break;
                case EScObject.EmptyCargo1ID:
                    id = EmptyCargo1ID;
                    break;
                case EScObject.EmptyCargo2ID:
                    id = EmptyCargo2ID;
                    break;
                case EScObject.ForkliftID:
                    id = Forklift;
                    break;
                case EScObject.ForkliftID2:
                    id = Forklift2;
                    break;
                case EScObject.ForkliftID3:
                    id = Forklift3;
                    break;
                case EScObject.ForkliftID4:
                    id = Forklift4;
                    break;
                case EScObject.WorkerID:
                    id = Worker;
                    break;
                case EScObject.WorkerID2:
                    id = Worker2;
                    break;
                case EScObject.WorkerID3:
                    id = Worker3;
                    break;
                case EScObject.WorkerID4:
                    id = Worker4;
                    break;
                default:
                    break;
            }
            // Needs an open session, because mySimConnect is dereferenced without a null check or
            // try/catch. The call throws if made before Init or after closeConnection.
            mySimConnect.AIRemoveObject(id, req);
        }

        #endregion

        #region recieve messages

        #region data connection messages
        /// <summary>
        /// Simconnect_s the on recv open.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="data">The data.</param>
        private void simconnect_OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
        {
            // Runs inside ReceiveMessage once the sim accepts the session opened in Init. This is
            // the only place Connected becomes true.
            Logger.Log("Connected to sim");
            Connected = true;
            // Requires the controller to be set already. Otherwise this throws inside
            // ReceiveMessage, whose catch discards it, and the controller never learns of the
            // connection.
            _appController.SimconnectConnect();
        }

        /// <summary>
        /// Simconnect_s the on recv quit.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="data">The data.</param>
        private void simconnect_OnRecvQuit(SimConnect sender, SIMCONNECT_RECV data)
        {
            Logger.Log("sim has exited");
            // closeConnection already disables the timer and clears Connected when a session
            // exists. The next two lines repeat that so the state is reset even when mySimConnect
            // was already null.
            closeConnection();
            timer.Enabled = false;
            Connected = false;
        }

        /// <summary>
        /// Simconnect_s the on recv exception.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="data">The data.</param>
        private void simconnect_OnRecvException(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data)
        {
            // dwException is the numeric SimConnect exception code. It is only logged, so a
            // rejected call such as an unknown variable name or an invalid object id stops
            // nothing.
            Logger.Log("Exception received: " + data.dwException);

        }

        /// <summary>
        /// Simconnect_s the on recv simobject data bytype.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="data">The data.</param>
        private void simconnect_OnRecvSimobjectDataBytype(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
        {

            // Handle data Object
            if (data.dwRequestID == (uint)DATA_REQUESTS.REQUEST_1)
            {
                // dwData[0] holds the snapshot as the SimconnectData struct registered for scData
                // in initDataRequest.
                SimconnectData item = (SimconnectData)data.dwData[0];
                // Each Request call produces at most one such reply, so the controller gets one
                // update per Request.
                _appController.SimconnectUpdate(item);
            }
            else
            {
                // Any other request id arriving on the by-type path is only logged.
                Logger.Log("Unknown request ID: " + data.dwRequestID);
            }

        }//end
        #endregion

        /// <summary>
        /// Simconnect_s the on recv simobject data.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="objData">The object data.</param>
        private void SimConnect_OnRecvSimobjectData( SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA objData )
        {
            // A fresh Location is made for each reply. Each reply carries only one coordinate, so
            // the other stays 0 in the object passed to the controller.
            Location truckLocation = new Location(0, 0);

            SIMCONNECT_RECV_SIMOBJECT_DATA data = (SIMCONNECT_RECV_SIMOBJECT_DATA)objData;
            // Convert.ToUInt16 gives 10000 for REQUEST_1 and 10001 for REQUEST_2. A reply with any
            // other id still reaches SimObjectUpdate, with both coordinates at 0.
            if (data.dwRequestID == Convert.ToUInt16(DATA_REQUEST_ID.REQUEST_1))
            {
                // The unbox to double works because Add3DObject registered the latitude and
                // longitude definitions as double.
                double value = (double)data.dwData[0];
                truckLocation.Latitude = value;
            }
            else if (data.dwRequestID == Convert.ToUInt16(DATA_REQUEST_ID.REQUEST_2))
            {
                double value = (double)data.dwData[0];
                truckLocation.Longitude = value;
            }

            // Called for every reply, so the controller receives latitude-only and longitude-only
            // locations as separate updates.
            _appController.SimObjectUpdate(truckLocation);
        }

        private void SimConnect_OnRecvEventSim(SimConnect sender, SIMCONNECT_RECV_EVENT data)
        {



            // Only writes to the console and changes no state in this class.
            uint id = data.uEventID;
            uint value = data.dwData;

            // Converting gives 1 for SimStop, 3 for SIMSTART and 2 for FOURSECS, the same ids
            // passed to SubscribeToSystemEvent.
            uint simStop = Convert.ToUInt16(EVENTID.SimStop);
            uint simStart = Convert.ToUInt16(EVENTID.SIMSTART);

            uint simSec = Convert.ToUInt16(EVENTID.FOURSECS);

            // These are independent ifs, not an else-if chain. Each incoming id still matches at
            // most one of them because the three values differ.
            if (id == simStop)
            {
                Console.WriteLine(value);

            }

            if (id == simStart)
            {
                Console.WriteLine(value);
            }

            if (id == simSec)
            {
                Console.WriteLine(value);
            }
        }

        /// <summary>
        /// Matches the reply's request id against the EDATA_REQUEST_ID7 value passed to Add3DObject
        /// and stores the assigned object id in the matching field. A request id that matches
        /// nothing changes no field.
        /// </summary>
        private void SimConnect_OnRecvEvent(SimConnect sender, SIMCONNECT_RECV_ASSIGNED_OBJECT_ID evt)
        {
            uint reqId = evt.dwRequestID;

            // Every EDATA_REQUEST_ID7 value must lie between 0 and 65535, because Convert.ToUInt16
            // throws OverflowException outside that range. The empty catch in ReceiveMessage would
            // then drop this reply.
            uint scObject_Request_TRUCK = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_MOVING1);
            uint scObject_Request_TRUCK2 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_MOVING2);

            uint scObject_Request_BANNER = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_BANNER);

            uint scObject_Request_SMOKE1 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_SMOKE1);
            uint scObject_Request_SMOKE2 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_SMOKE2);
            uint scObject_Request_SMOKE3 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_SMOKE3);
            uint scObject_Request_SMOKE4 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_SMOKE4);
            uint scObject_Request_SMOKE5 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_SMOKE5);

            uint scObject_Request_WATER = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_WATER);

            uint scObject_Request_STANDARD_CARGO = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_STANDARDCARGO);
            uint scObject_Request_URGENT_CARGO = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_URGENTCARGO);
            uint scObject_Request_FRAGILE_CARGO = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_FRAGILECARGO);
            uint scObject_Request_FLAMMABLE_CARGO = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_FLAMMABLECARGO);
            uint scObject_Request_DANGEROUS_CARGO = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_DANGEROUSCARGO);
            uint scObject_Request_CARGO1 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_EMPTYCARGO1);
            uint scObject_Request_CARGO2 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_EMPTYCARGO2);

            uint scObject_Request_FORKLIFT1 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_FORKLIFT);
            uint scObject_Request_WORKER1 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_WORKER);
            uint scObject_Request_FORKLIFT2 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_FORKLIFT2);
            uint scObject_Request_WORKER2 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_WORKER2);
            uint scObject_Request_FORKLIFT3 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_FORKLIFT3);
            uint scObject_Request_WORKER3 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_WORKER3);
            uint scObject_Request_FORKLIFT4 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_FORKLIFT4);
            uint scObject_Request_WORKER4 = Convert.ToUInt16(EDATA_REQUEST_ID7.REQUEST_WORKER4);
            

            //Store the IDs.
            if (reqId == scObject_Request_BANNER)
            {
                // In the else-if chain below, the first matching request id wins. The
                // moving-object check after it is a separate if and is tested on every reply.
                BannerID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_STANDARD_CARGO)
            {
                StandardCargoID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_URGENT_CARGO)
            {
                UrgentCargoID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_FRAGILE_CARGO)
            {
                FragileCargoID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_FLAMMABLE_CARGO)
            {
                FlammableCargoID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_DANGEROUS_CARGO)
            {
                DangerousCargoID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_CARGO1)
            {
                EmptyCargo1ID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_CARGO2)
            {
                EmptyCargo2ID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_SMOKE1)
            {
                Smoke1ID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_SMOKE2)
            {
                Smoke2ID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_SMOKE3)
            {
                Smoke3ID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_SMOKE4)
            {
                Smoke4ID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_SMOKE5)
            {
                Smoke5ID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_WATER)
            {
                WaterID = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_FORKLIFT1)
            {
                Forklift = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_WORKER1)
            {
                Worker = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_FORKLIFT2)
            {
                Forklift2 = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_WORKER2)
            {
                Worker2 = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_FORKLIFT3)
            {
                Forklift3 = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_WORKER3)
            {
                Worker3 = evt.dwObjectID;
            }
            else if (reqId == scObject_Request_FORKLIFT4)
            {
                Forklift4 = evt.dwObjectID;

            }
            else if (reqId == scObject_Request_WORKER4)
            {
                Worker4 = evt.dwObjectID;
            }

            // Either moving request id takes this path: store the id, start position polling, then
            // send a two-waypoint route built around waypointLocation.
            if (reqId == scObject_Request_TRUCK || reqId == scObject_Request_TRUCK2)
            {
                // Overwrites TruckID even when the other moving request created an object earlier.
                // Polling and Remove3DObject then refer only to the latest moving object.
                TruckID = evt.dwObjectID;
                // PERIOD.SECOND makes the sim send this object's latitude every simulated second
                // under REQUEST_1 until the session closes. The replies arrive in
                // SimConnect_OnRecvSimobjectData.
                mySimConnect.RequestDataOnSimObject(DATA_REQUEST_ID.REQUEST_1, DATA_DEFINE_ID.DEFINITIONMOVINGOBJECTLAT, TruckID, SIMCONNECT_PERIOD.SECOND, SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
                // Same polling for longitude under REQUEST_2. Each coordinate therefore arrives in
                // its own reply.
                mySimConnect.RequestDataOnSimObject(DATA_REQUEST_ID.REQUEST_2, DATA_DEFINE_ID.DEFINITIONMOVINGOBJECTLON, TruckID, SIMCONNECT_PERIOD.SECOND, SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);

                // Two waypoints. The second carries WRAP_TO_FIRST, so the object keeps flying from
                // the first to the second and back.
                SIMCONNECT_DATA_WAYPOINT[] objectLocation = new SIMCONNECT_DATA_WAYPOINT[2];

                //location

                //[0]
                objectLocation[0].Flags =
                    (uint)SIMCONNECT_WAYPOINT_FLAGS.SIMCONNECT_WAYPOINT_SPEED_REQUESTED;
                // Altitudes are in feet: 500 for the first waypoint and 3000 for the second.
                objectLocation[0].Altitude = 500;
                // waypointLocation is whatever the latest non-static Add3DObject call stored. If
                // several were made before their replies came back, every route is built around
                // the last location.
                objectLocation[0].Latitude = waypointLocation.Latitude;
                objectLocation[0].Longitude = waypointLocation.Longitude;
                objectLocation[0].percentThrottle = 100;

                //[1]
                objectLocation[1].Flags = (uint)SIMCONNECT_WAYPOINT_FLAGS.SIMCONNECT_WAYPOINT_WRAP_TO_FIRST |
                    (uint)SIMCONNECT_WAYPOINT_FLAGS.SIMCONNECT_WAYPOINT_SPEED_REQUESTED;
                // These waypoint 1 values are provisional. The branches below set its position and
                // speed, and the lines after them set altitude, speed and throttle again.
                objectLocation[1].Altitude = 3000;
                objectLocation[1].ktsSpeed = 130;
                objectLocation[1].percentThrottle = 100;

                if (reqId == scObject_Request_TRUCK)
                {
                    // Worked example for the first moving request: with waypointLocation at 47.0,
                    // 8.0, the route runs between 47.0, 8.0 and 47.002, 8.0 at 75 knots. 0.002
                    // degrees of latitude is about 220 meters.
                    objectLocation[0].ktsSpeed = 75;
                    objectLocation[1].Latitude = waypointLocation.Latitude + 0.002;
                    objectLocation[1].Longitude = waypointLocation.Longitude;
                    objectLocation[1].ktsSpeed = 75;

                }
                else if (reqId == scObject_Request_TRUCK2)
                {
                    // For the second moving request with the same start, the route runs between
                    // 47.0, 8.0 and 47.2, 8.2 at 20 knots, a leg of roughly 27 kilometers.
                    objectLocation[0].ktsSpeed = 20;
                    objectLocation[1].Latitude = waypointLocation.Latitude + 0.2;
                    objectLocation[1].Longitude = waypointLocation.Longitude + 0.2;
                    objectLocation[1].ktsSpeed = 20;

                }
           
                objectLocation[1].Altitude = 3000;
                // Copies waypoint 0's speed, so both waypoints end at the same speed, 75 or 20
                // knots depending on the branch taken.
                objectLocation[1].ktsSpeed = objectLocation[0].ktsSpeed;
                objectLocation[1].percentThrottle = 100;

                // set the waypoints to the object.
                Array dataSet = new object[objectLocation.Length];
                // SetDataOnSimObject takes the waypoint list as an object array, so each struct is
                // boxed into dataSet here.
                objectLocation.CopyTo(dataSet, 0);
                // Writes through DEFINITION1, which holds the "AI Waypoint List" entry only after
                // a non-static Add3DObject call has defined it.
                mySimConnect.SetDataOnSimObject(DATA_DEFINE_ID.DEFINITION1, TruckID, SIMCONNECT_DATA_SET_FLAG.DEFAULT, dataSet);
            }
        }
        #endregion


        /// <summary>
        /// Closes the connection.
        /// </summary>
        private void closeConnection()
        {
            // Repeated calls do nothing after the first, because mySimConnect is then null. The
            // controller is therefore told about the disconnect once per session.
            if (mySimConnect != null)
            {
                // Dispose serves the same purpose as SimConnect_Close()
                mySimConnect.Dispose();
                // Setting the field to null makes IsNull report true and lets a later Init create
                // a new session.
                mySimConnect = null;
                Logger.Log("Connection closed");
                timer.Enabled = false;
                Connected = false;
                // Requires the controller to be set, like the open handler does.
                _appController.SimconnectDisconnect();
            }
        }

        /// <summary>
        /// Initializes the specified handler.
        /// </summary>
        /// <param name="handler">The handler.</param>
        /// <param name="t">The t.</param>
        public void Init(IntPtr handler, System.Windows.Forms.Timer t)
        {
            // The timer is stored before the session is created so that the quit and close paths
            // can disable it.
            timer = t;
           
            // the constructor is similar to SimConnect_Open in the native API
            mySimConnect = new SimConnect("Managed Data Request", handler, 0x0402, null, 0);
            // Handlers are attached right after construction. The open reply cannot be missed,
            // because nothing is dispatched until ReceiveMessage is called.
            initDataRequest();

            // Enabled last. If the SimConnect constructor throws, for example when no sim is
            // running, Init exits before this line and the timer stays as it was.
            timer.Enabled = true;
        }

        /// <summary>
        /// Receives the message.
        /// </summary>
        public void ReceiveMessage()
        {
            try
            {
                // Dispatches every queued message to the handlers from initDataRequest on the
                // calling thread. The empty catch discards any exception, including the
                // NullReferenceException raised when no session is open and anything a handler
                // throws.
                mySimConnect.ReceiveMessage();
            }
            catch
            {

            }

        }

        /// <summary>
        /// Requests this instance.
        /// </summary>
        public void Request()
        {
            try
            {
                // A one-shot request for the user aircraft, using radius 0 and type USER. The
                // reply comes back through simconnect_OnRecvSimobjectDataBytype with request id 0,
                // so snapshots arrive only as often as Request is called.
                mySimConnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.scData, 0, SIMCONNECT_SIMOBJECT_TYPE.USER);
            }
            catch (Exception)
            {
                // Any failure ends in closeConnection, including a null session, which then does
                // nothing.
                closeConnection();
            }
        }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        public void CloseConnection()
        {
            // Public entry to the same close path used by the quit handler and failed Requests.
            closeConnection();
        }

        /// <summary>
        /// Pushes the value.
        /// </summary>
        /// <param name="simvar">The simvar.</param>
        /// <param name="unit">The unit.</param>
        /// <param name="value">The value.</param>
        public void PushValue(string simvar, string unit, double value)
        {
            // The push definition gets one FLOAT64 entry, so value is written as a double in the
            // given unit. For example, a variable in "Feet" with value 1500 sets that variable on
            // the user aircraft to 1500 feet.
            mySimConnect.AddToDataDefinition(DEFINITIONS.push, simvar, unit, SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
            mySimConnect.SetDataOnSimObject(DEFINITIONS.push, SimConnect.SIMCONNECT_OBJECT_ID_USER,
                SIMCONNECT_DATA_SET_FLAG.DEFAULT, value);
            // Clearing right after the write keeps push empty between calls. Otherwise the next
            // call would append a second entry, and its single double would no longer match the
            // definition.
            mySimConnect.ClearDataDefinition(DEFINITIONS.push);
        }

        /// <summary>
        /// Creation is asynchronous. The object id arrives later in the assigned-object-id handler
        /// under the given request id, and that is also where moving objects get their route and
        /// position polling.
        /// </summary>
        public void Add3DObject(string type,
             EDATA_REQUEST_ID7 request,
             bool staticObject,
             Location location,
             int alt,
             uint speed,
             int heading,
             double pitch,
             double bank,
             uint onGround)
        {
            SIMCONNECT_DATA_INITPOSITION objLocation;
            string simobjectData;

            simobjectData = type;

            // SIMCONNECT_DATA_INITPOSITION takes altitude in feet, pitch, bank and heading in
            // degrees, and airspeed in knots. The int and uint arguments are widened into those
            // fields unchanged.
            objLocation.Altitude = alt;
            objLocation.Latitude = location.Latitude;
            objLocation.Longitude = location.Longitude;
            objLocation.Pitch = pitch;
            objLocation.Bank = bank;
            objLocation.Heading = heading;
            // Passed straight through; a nonzero value asks the sim to place the object on the
            // ground.
            objLocation.OnGround = onGround;
            objLocation.Airspeed = speed;

            // create the object at the given position
            mySimConnect.AICreateSimulatedObject(simobjectData, objLocation, request);

            //don't create waypoints for static objects
            if (!staticObject)
            {

                // Saved for the route built when the assigned-object-id reply arrives. A later
                // non-static call replaces it before that reply if it comes first.
                waypointLocation = location;

                //ai waypoint data definition.
                //latlon for aiobject
                mySimConnect.ClearDataDefinition(DATA_DEFINE_ID.DEFINITION1);
                // Clearing all three definitions first makes repeated calls rebuild the same
                // single-entry definitions instead of appending duplicates that would no longer
                // match the one double or waypoint list sent.
                mySimConnect.ClearDataDefinition(DATA_DEFINE_ID.DEFINITIONMOVINGOBJECTLAT);
                mySimConnect.ClearDataDefinition(DATA_DEFINE_ID.DEFINITIONMOVINGOBJECTLON);
                // The WAYPOINT data type marks this entry as a waypoint array. The
                // assigned-object-id handler later fills it with the boxed two-element list.
                mySimConnect.AddToDataDefinition(DATA_DEFINE_ID.DEFINITION1,
                                "AI Waypoint List", "number", SIMCONNECT_DATATYPE.WAYPOINT, 0,
                                SimConnect.SIMCONNECT_UNUSED);

                //ai waypoint location request
                mySimConnect.AddToDataDefinition(DATA_DEFINE_ID.DEFINITIONMOVINGOBJECTLAT,
                                "PLANE LATITUDE", "degrees", SIMCONNECT_DATATYPE.FLOAT64, 0,
                                SimConnect.SIMCONNECT_UNUSED);

                //ai waypoint location request
                mySimConnect.AddToDataDefinition(DATA_DEFINE_ID.DEFINITIONMOVINGOBJECTLON,
                                "PLANE LONGITUDE", "degrees", SIMCONNECT_DATATYPE.FLOAT64, 0,
                                SimConnect.SIMCONNECT_UNUSED);

                //ai waypoint location request lat
                mySimConnect.RegisterDataDefineStruct<double>(DATA_DEFINE_ID.DEFINITIONMOVINGOBJECTLAT);

                //ai waypoint location request lon
                mySimConnect.RegisterDataDefineStruct<double>(DATA_DEFINE_ID.DEFINITIONMOVINGOBJECTLON);

            }
        }

        public void SendTextToMSFS(string text)
        {
            // Shows the text in the sim for 5 seconds in the PRINT_BLACK style. With no open
            // session, the call is skipped without any message.
            if(mySimConnect != null)
            mySimConnect.Text(SIMCONNECT_TEXT_TYPE.PRINT_BLACK, 5, null, text);
        }
    }
}
