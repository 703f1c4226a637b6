// Stand-in for Microsoft.FlightSimulator.SimConnect, the managed client of Microsoft Flight Simulator (a host
// program that does not run here). Written from Garlario's callers (Util/SimconnectManager.cs), called members only.
// With no simulator the constructor fails with a COMException, as the real client does when none runs. When the
// environment variable GARLARIO_SIMCONNECT_REPLAY names a CSV file, the connection replays that recorded flight:
// the header names simulation variables ("PLANE LATITUDE", "SIM ON GROUND", ...), each row is one sample, and each
// data request on the user aircraft is answered from the current row (then the next; the last row stays).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.FlightSimulator.SimConnect
{
    public enum SIMCONNECT_DATATYPE { FLOAT64, STRING256, WAYPOINT }
    public enum SIMCONNECT_SIMOBJECT_TYPE { USER }
    public enum SIMCONNECT_PERIOD { SECOND }
    public enum SIMCONNECT_DATA_REQUEST_FLAG { DEFAULT }
    public enum SIMCONNECT_DATA_SET_FLAG { DEFAULT }
    public enum SIMCONNECT_TEXT_TYPE { PRINT_BLACK }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SIMCONNECT_DATA_INITPOSITION
    {
        public double Latitude;
        public double Longitude;
        public double Altitude;
        public double Pitch;
        public double Bank;
        public double Heading;
        public uint OnGround;
        public uint Airspeed;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SIMCONNECT_DATA_WAYPOINT
    {
        public double Latitude;
        public double Longitude;
        public double Altitude;
        public uint Flags;
        public double ktsSpeed;
        public double percentThrottle;
    }

    public class SIMCONNECT_RECV { }
    public class SIMCONNECT_RECV_OPEN : SIMCONNECT_RECV { }
    public class SIMCONNECT_RECV_EXCEPTION : SIMCONNECT_RECV { public uint dwException; }
    public class SIMCONNECT_RECV_EVENT : SIMCONNECT_RECV { public uint uEventID; public uint dwData; }
    public class SIMCONNECT_RECV_ASSIGNED_OBJECT_ID : SIMCONNECT_RECV { public uint dwRequestID; public uint dwObjectID; }
    public class SIMCONNECT_RECV_SIMOBJECT_DATA : SIMCONNECT_RECV { public uint dwRequestID; public object[] dwData; }
    public class SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE : SIMCONNECT_RECV_SIMOBJECT_DATA { }

    public class SimConnect : IDisposable
    {
        public const uint SIMCONNECT_OBJECT_ID_USER = 0;
        public const uint SIMCONNECT_UNUSED = uint.MaxValue;
        // Exception codes as the simulator numbers them.
        const uint EXCEPTION_UNRECOGNIZED_ID = 3;
        const uint EXCEPTION_DATA_ERROR = 20;

        public delegate void RecvOpenEventHandler(SimConnect sender, SIMCONNECT_RECV_OPEN data);
        public delegate void RecvQuitEventHandler(SimConnect sender, SIMCONNECT_RECV data);
        public delegate void RecvExceptionEventHandler(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data);
        public delegate void RecvSimobjectDataBytypeEventHandler(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data);
        public delegate void RecvSimobjectDataEventHandler(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA data);
        public delegate void RecvAssignedObjectIdEventHandler(SimConnect sender, SIMCONNECT_RECV_ASSIGNED_OBJECT_ID data);
        public delegate void RecvEventEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT data);

        public event RecvOpenEventHandler OnRecvOpen;
        public event RecvQuitEventHandler OnRecvQuit;
        public event RecvExceptionEventHandler OnRecvException;
        public event RecvSimobjectDataBytypeEventHandler OnRecvSimobjectDataBytype;
        public event RecvSimobjectDataEventHandler OnRecvSimobjectData;
        public event RecvAssignedObjectIdEventHandler OnRecvAssignedObjectId;
        public event RecvEventEventHandler OnRecvEvent;

        // The recorded flight: column names (upper case) and rows of cells.
        readonly Dictionary<string, int> columns = new Dictionary<string, int>();
        readonly List<string[]> rows = new List<string[]>();
        int row;

        // Data definitions: the simulation variables added under each id, and the struct registered for it.
        readonly Dictionary<uint, List<string>> definitions = new Dictionary<uint, List<string>>();
        readonly Dictionary<uint, Type> structs = new Dictionary<uint, Type>();
        // AI objects created during the session: their variables, as the simulator placed them.
        readonly Dictionary<uint, Dictionary<string, string>> objects = new Dictionary<uint, Dictionary<string, string>>();
        uint nextObjectId = 1;
        // Requests answered every second (request id, definition id, object id).
        readonly List<uint[]> periodic = new List<uint[]>();
        readonly System.Threading.Timer secondTimer;

        // Messages waiting for ReceiveMessage, and the window told of them.
        readonly Queue<Action> messages = new Queue<Action>();
        readonly Control window;
        readonly IntPtr hWnd;
        readonly uint userEventWin32;

        public SimConnect(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, uint ConfigIndex)
        {
            string replay = Environment.GetEnvironmentVariable("GARLARIO_SIMCONNECT_REPLAY");
            if (string.IsNullOrEmpty(replay) || !File.Exists(replay))
            {
                // No simulator answers.
                throw new COMException("No simulator is running to accept the connection.", unchecked((int)0x80004005));
            }
            string[] lines = File.ReadAllLines(replay);
            string[] header = SplitCsv(lines[0]);
            for (int i = 0; i < header.Length; i++)
            {
                columns[header[i].Trim().ToUpperInvariant()] = i;
            }
            rows.AddRange(lines.Skip(1).Where(l => l.Trim().Length > 0).Select(SplitCsv));

            this.hWnd = hWnd;
            userEventWin32 = UserEventWin32;
            window = Control.FromHandle(hWnd);
            secondTimer = new System.Threading.Timer(_ => AnswerPeriodic(), null, 1000, 1000);
            Post(() => OnRecvOpen?.Invoke(this, new SIMCONNECT_RECV_OPEN()));
        }

        static string[] SplitCsv(string line)
        {
            var cells = new List<string>();
            var cell = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (c == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"') { cell.Append('"'); i++; }
                else if (c == '"') quoted = !quoted;
                else if (c == ',' && !quoted) { cells.Add(cell.ToString()); cell.Clear(); }
                else cell.Append(c);
            }
            cells.Add(cell.ToString());
            return cells.ToArray();
        }

        /// <summary>
        /// Queues a message and posts the user event to the window, whose window procedure then calls
        /// ReceiveMessage on its own thread.
        /// </summary>
        void Post(Action message)
        {
            lock (messages)
            {
                messages.Enqueue(message);
            }
            if (window != null && window.IsHandleCreated)
            {
                try
                {
                    // The user event reaches the window by calling its WndProc through reflection
                    // inside BeginInvoke. The real client posts it as a Windows message instead,
                    // so an IMessageFilter here sees only the invoke message and never
                    // userEventWin32.
                    window.BeginInvoke(new MethodInvoker(() =>
                    {
                        object[] args = { Message.Create(hWnd, (int)userEventWin32, IntPtr.Zero, IntPtr.Zero) };
                        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, args);
                    }));
                }
                catch (InvalidOperationException)
                {
                    // The window is gone: like a message posted to a destroyed window, it is lost.
                }
            }
        }

        /// <summary>
        /// Dispatches every queued message to the handlers.
        /// </summary>
        public void ReceiveMessage()
        {
            while (true)
            {
                Action message;
                lock (messages)
                {
                    if (messages.Count == 0)
                    {
                        return;
                    }
                    message = messages.Dequeue();
                }
                message();
            }
        }

        void Exception(uint code)
        {
            Post(() => OnRecvException?.Invoke(this, new SIMCONNECT_RECV_EXCEPTION { dwException = code }));
        }

        /// <summary>
        /// Only the variable's name is kept, so values come back exactly as recorded. The simulator
        /// converts each value into UnitsName; this stub ignores UnitsName, DatumType, fEpsilon and
        /// DatumID.
        /// </summary>
        public void AddToDataDefinition(Enum DefineID, string DatumName, string UnitsName, SIMCONNECT_DATATYPE DatumType, float fEpsilon, uint DatumID)
        {
            uint id = Convert.ToUInt32(DefineID);
            if (!definitions.ContainsKey(id))
            {
                definitions[id] = new List<string>();
            }
            definitions[id].Add(DatumName.ToUpperInvariant());
        }

        public void RegisterDataDefineStruct<T>(Enum dwID)
        {
            structs[Convert.ToUInt32(dwID)] = typeof(T);
        }

        public void ClearDataDefinition(Enum DefineID)
        {
            definitions.Remove(Convert.ToUInt32(DefineID));
        }

        /// <summary>
        /// Only "SimStart" and "Sim" get an answer here, each sent once right after subscribing.
        /// Any other name is accepted but never fires, whereas the simulator sends events such as
        /// "1sec" or "Pause" as they happen.
        /// </summary>
        public void SubscribeToSystemEvent(Enum EventID, string SystemEventName)
        {
            uint id = Convert.ToUInt32(EventID);
            // The recorded flight is running: "SimStart" has happened and "Sim" reports 1 (running).
            if (SystemEventName == "SimStart" || SystemEventName == "Sim")
            {
                Post(() => OnRecvEvent?.Invoke(this, new SIMCONNECT_RECV_EVENT { uEventID = id, dwData = SystemEventName == "Sim" ? 1u : 0u }));
            }
        }

        /// <summary>
        /// The struct registered for the definition, its fields filled in the definition's order from the
        /// variables given (0, or an empty string, where one is missing).
        /// </summary>
        object Fill(uint defineId, Func<string, string> variable)
        {
            List<string> datums = definitions[defineId];
            Type type = structs.ContainsKey(defineId) ? structs[defineId] : typeof(double);
            if (type.IsPrimitive)
            {
                return Convert.ChangeType(Number(variable(datums[0])), type, CultureInfo.InvariantCulture);
            }
            object data = Activator.CreateInstance(type);
            FieldInfo[] fields = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .OrderBy(f => f.MetadataToken).ToArray();
            for (int i = 0; i < fields.Length && i < datums.Count; i++)
            {
                string text = variable(datums[i]);
                fields[i].SetValue(data, fields[i].FieldType == typeof(string) ? text ?? ""
                    : Convert.ChangeType(Number(text), fields[i].FieldType, CultureInfo.InvariantCulture));
            }
            return data;
        }

        static double Number(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>
        /// The user aircraft's variables come from the current row of the recorded flight, which then advances;
        /// an AI object's from its own state.
        /// </summary>
        object Sample(uint defineId, uint objectId)
        {
            if (objectId != SIMCONNECT_OBJECT_ID_USER)
            {
                Dictionary<string, string> state = objects[objectId];
                return Fill(defineId, name => state.ContainsKey(name) ? state[name] : null);
            }
            string[] cells = rows.Count > 0 ? rows[row] : new string[0];
            row = Math.Min(row + 1, Math.Max(rows.Count - 1, 0));
            return Fill(defineId, name => columns.ContainsKey(name) && columns[name] < cells.Length ? cells[columns[name]] : null);
        }

        public void RequestDataOnSimObjectType(Enum RequestID, Enum DefineID, uint dwRadiusMeters, SIMCONNECT_SIMOBJECT_TYPE type)
        {
            uint requestId = Convert.ToUInt32(RequestID);
            uint defineId = Convert.ToUInt32(DefineID);
            if (!definitions.ContainsKey(defineId))
            {
                Exception(EXCEPTION_UNRECOGNIZED_ID);
                return;
            }
            object data = Sample(defineId, SIMCONNECT_OBJECT_ID_USER);
            Post(() => OnRecvSimobjectDataBytype?.Invoke(this, new SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE { dwRequestID = requestId, dwData = new[] { data } }));
        }

        /// <summary>
        /// The request is answered once a second until its object is removed, whatever origin,
        /// interval and limit say. The simulator uses them to delay the first answer, space the
        /// answers out and stop after a count.
        /// </summary>
        public void RequestDataOnSimObject(Enum RequestID, Enum DefineID, uint ObjectID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, uint origin, uint interval, uint limit)
        {
            uint defineId = Convert.ToUInt32(DefineID);
            if (!definitions.ContainsKey(defineId) || (ObjectID != SIMCONNECT_OBJECT_ID_USER && !objects.ContainsKey(ObjectID)))
            {
                Exception(EXCEPTION_UNRECOGNIZED_ID);
                return;
            }
            lock (periodic)
            {
                periodic.Add(new[] { Convert.ToUInt32(RequestID), defineId, ObjectID });
            }
        }

        void AnswerPeriodic()
        {
            uint[][] requests;
            lock (periodic)
            {
                requests = periodic.ToArray();
            }
            foreach (uint[] request in requests)
            {
                Post(() =>
                {
                    // The object may have been removed since; its request then ended.
                    if (request[2] == SIMCONNECT_OBJECT_ID_USER || objects.ContainsKey(request[2]))
                    {
                        OnRecvSimobjectData?.Invoke(this, new SIMCONNECT_RECV_SIMOBJECT_DATA { dwRequestID = request[0], dwData = new[] { Sample(request[1], request[2]) } });
                    }
                });
            }
        }

        public void SetDataOnSimObject(Enum DefineID, uint ObjectID, SIMCONNECT_DATA_SET_FLAG Flags, object pDataSet)
        {
            uint defineId = Convert.ToUInt32(DefineID);
            if (!definitions.ContainsKey(defineId) || (ObjectID != SIMCONNECT_OBJECT_ID_USER && !objects.ContainsKey(ObjectID)))
            {
                Exception(EXCEPTION_UNRECOGNIZED_ID);
            }
            // Accepted. The recorded flight stays as it was recorded.
        }

        public void AICreateSimulatedObject(string szContainerTitle, SIMCONNECT_DATA_INITPOSITION InitPos, Enum RequestID)
        {
            uint requestId = Convert.ToUInt32(RequestID);
            uint objectId = nextObjectId++;
            objects[objectId] = new Dictionary<string, string>
            {
                ["TITLE"] = szContainerTitle,
                ["PLANE LATITUDE"] = InitPos.Latitude.ToString("R", CultureInfo.InvariantCulture),
                ["PLANE LONGITUDE"] = InitPos.Longitude.ToString("R", CultureInfo.InvariantCulture),
                ["PLANE ALTITUDE"] = InitPos.Altitude.ToString("R", CultureInfo.InvariantCulture),
            };
            Post(() => OnRecvAssignedObjectId?.Invoke(this, new SIMCONNECT_RECV_ASSIGNED_OBJECT_ID { dwRequestID = requestId, dwObjectID = objectId }));
        }

        public void AIRemoveObject(uint ObjectID, Enum RequestID)
        {
            if (!objects.Remove(ObjectID))
            {
                Exception(EXCEPTION_DATA_ERROR);
            }
            lock (periodic)
            {
                periodic.RemoveAll(request => request[2] == ObjectID);
            }
        }

        /// <summary>
        /// The text is written to the console rather than shown on the simulator's screen. The text
        /// type, the display time and the event are ignored.
        /// </summary>
        public void Text(SIMCONNECT_TEXT_TYPE type, float fTimeSeconds, Enum EventID, object pDataSet)
        {
            Console.WriteLine("[simulator] " + pDataSet);
        }

        public void Dispose()
        {
            secondTimer.Dispose();
            lock (messages)
            {
                messages.Clear();
            }
        }
    }
}
