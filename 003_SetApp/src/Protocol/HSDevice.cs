/*
 * Represents the chosen HS device to the rest of the app and speaks its text command protocol,
 * either over the BLE API or against an in-memory simulator. SendCommand stores the command and
 * then takes one of two paths. On BLE it writes the command through HSBleApi, whose callbacks
 * (wired in RegisterApiEvents) feed CreateResponse, CommandSent and CommandSendError. In
 * simulation it builds the reply at once in CreateSimulatedResponse. Both paths end in
 * CommandResponse, which copies the text into the command and reports to the stored transfer
 * callback. The simulator keeps all device state in one static string dictionary, read through
 * GetValueForKey, which inserts defaults. Configuration writes are staged under keys ending in
 * "Config" and take effect only when a status SET (command "12") commits them, and changes are
 * recorded in a newest-first event log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using SetApp.Common;
using SetApp.Controls;
using SetApp.Controls.AlertDialog;
using SetApp.HS2BTLib;
using SetApp.Pages;
using SetApp.Protocol.Commands;
using Newtonsoft.Json;
using Xamarin.Forms;
using Newtonsoft.Json.Linq;

namespace SetApp.Protocol
{
    /// <summary>
    /// One live instance is kept in Current, and SetNew replaces it for each newly chosen device;
    /// code that held the earlier reference keeps that object's own state.
    /// </summary>
    public class HSDevice
    {
        /// <summary>
        /// Created when the type is first used, before any device is chosen, so this first instance
        /// runs the constructor, takes the BLE callbacks and starts the clock timer.
        /// </summary>
        public static HSDevice Current = new HSDevice();
        /// <summary>
        /// SetDaylightSavingMode casts any parsed number to this enum without a range check, and
        /// HasDaylightSaving treats every value except None as enabled.
        /// </summary>
        public enum DaylightSavingModes { None = 0, ManualCurrentlySummer = 1, ManualCurrentlyNormal = 2, Auto = 3 }

        /// <summary>
        /// The service UUID to look for when filter devices in discovery
        /// </summary>
        public const string TransportServiceUuid = "34c7ff00-a880-11e4-86e3-0002a5d5c51b";

        /// <summary>
        /// Standard device service UUID to read device information
        /// </summary>
        public const string DeviceServiceUuid = "180a";

        #region Simulation Defaults

        /// <summary>
        /// Seeded into key 92 by Set when a simulated device has no stored password, and used as
        /// the default that a password GET compares against.
        /// </summary>
        internal static string PasswordSet = "0000";     // The Default password of the device
        internal static string DefinedPassword = "";     // The User defined password during session
        /// <summary>
        /// Returned for a MAC GET (command 203) until a SET stores another value; an RST restores
        /// it.
        /// </summary>
        internal static string DefaultMACAdd = "E485010232F0";
        internal static string SpkMacAddress = "E485010332F0";

        /// <summary>
        /// Seed records for the simulated event log. Set copies them into a new list on each
        /// simulated connection, so changes during a session never touch this array. Each string is
        /// a space-separated line that RunRdFlshLog returns verbatim when memory 1 is read.
        /// </summary>
        private static readonly string[] defaults = { "5 535754398 1 1", "4 535752544 0 0", "5 535737604 0 0", "6 2 535737600", "5 535732783 1 1", "4 535674108 0 0", "5 535669204 0 0", "2 535669200 4", "6 2 535669200", "0 535655055 2 8", "3 535654989 4", "1 535654988 2 8", "5 535654804 0 0", "2 535654800 4", "6 2 535654800", "9 535655469", "10 535655469 \"Jane D\"", "0 535654925 2 8", "1 535654860 2 8", "9 535654834", "10 535654834 \"Jane D\"", "9 535654654", "17 535654654 2", "6 535654646 535654648", "5 535650187 1 1", "4 535647910 0 0", "5 535647593 1 1", "4 535483663 0 0", "6 535479734 535482056", "9 535479484", "17 535479484 3", "9 535478590", "17 535478590 0", "9 535478351", "17 535478351 2", "9 535478338", "9 535478286", "9 535478128", "9 535477931", "17 535477931 3", "9 535476513", "9 535476512", "9 535476499", "9 535476471", "24 535476126 1 0 12 500", "9 535474771", "9 535474498", "9 535473887", "9 535473886", "9 535473885", "9 535473884", "9 535473882", "9 535473882", "9 535473867", "9 535473853", "9 535473842", "9 535473827", "9 535473818", "9 535473798", "9 535473772", "9 535473465", "9 535473464", "9 535473464", "9 535473463", "9 535473462", "9 535473461", "9 535473460", "9 535473460", "9 535473459", "9 535473456", "9 535473430", "9 535473062", "9 535473051", "9 535472456", "9 535472446", "9 535468908", "9 535468900", "9 535468452", "9 535467748", "0 535464675 2 8", "3 535464615 4", "1 535464613 2 8", "5 535464413 1 1", "4 534878072 0 0", "5 534877204 0 0", "2 534877200 4", "6 3 534877200", "0 534851945 2 8", "1 534851878 2 8", "0 534851815 2 8", "9 534851787", "1 534851749 2 8", "5 534851645 1 1", "4 534621068 0 0", "9 534620622", "0 534620165 2 8", "1 534620104 2 8", "0 534619025 2 8", "1 534618965 2 8", "9 534618956", "255 534617956", "255 534616976", "255 534615996" };
        /// <summary>
        /// With DefaultInterval at 48 this formats to "0 1 0 48 480 0 180". It is the fallback for
        /// every odd program number that has no stored value.
        /// </summary>
        private static readonly string DefaultProgram1 = string.Format("0 1 0 {0} 480 0 180", DefaultInterval);
        #endregion

        #region HSDevice Defaults
        private string _mac;
        private string _name;

        public string Name
        {
            get => _name;
            // Strips every double quote, because names that contain spaces come back quoted (see
            // RunCfgName); a received "\"My Dev\"" is stored as My Dev. A null value throws here.
            set { _name = value.Replace("\"", ""); }
        }

        public string Serial
        {
            get
            {
                if (IsSimulation) return " ";

                // Takes the hex digits after position 8. "E485010232F0" gives 0x32F0 = 13040,
                // shown as 113040 for a non-Telviro device. Throws if Mac is null or the remaining
                // characters are not hex.
                var number = Convert.ToInt32(_mac.Substring(8), 16);
                if (number == 0)
                    return "0";

                return (IsTelviroDevice ? number : (100000 + number)).ToString();
            }
        }

        /// <summary>
        /// Space-separated parts of the firmware version text. Index 0 is read as the revision, 1
        /// as tech and 2 as SVN by the properties below, so the setter must run before any of them
        /// is read.
        /// </summary>
        private List<string> _version;

        public string Version
        {
            get => $"Rev: {_version.GetNumber(0)}  Tech: {_version.GetNumber(1)}  SVN: {_version.GetNumber(2)}";
            // Splits on single spaces, so "7 2 1234" becomes three parts; two spaces in a row
            // produce an empty part that still takes an index.
            internal set => _version = value.Split(' ').ToList();
        }

        public List<string> BlVersionResponse { get; set; }

        public int RSVersion
        {
            get
            {
                int result = 0;
                // TryParse leaves 0 when the revision part is missing or not a number.
                int.TryParse(_version.GetNumber(0), out result);
                return result;
            }
        }

        public int SvnVersion
        {
            get
            {
                int result;
                // result needs no initial value because TryParse always assigns its out argument,
                // writing 0 on failure.
                int.TryParse(_version.GetNumber(2), out result);
                return result;
            }
        }

        public int BlVersion
        {
            get
            {
                int result;
                // Uses the first part of the bootloader reply and gives 0 when it does not parse;
                // BlVersionResponse has to be set first.
                int.TryParse(BlVersionResponse.GetNumber(0), out result);
                return result;
            }
        }

        public string Manufacturer { get; set; }
        public string Mac
        {
            get => _mac;
            set
            {
                _mac = value;
                if (IsSimulation) return;
            }
        }

        public HSBleDevice.HsDeviceType DeviceType { get; set; }
        /// <summary>
        /// Also makes Serial show the raw number without the 100000 offset.
        /// </summary>
        public bool IsTelviroDevice => DeviceType == HSBleDevice.HsDeviceType.Telviro;
        /// <summary>
        /// Empty for every device type other than Telviro.
        /// </summary>
        public string DeviceIdentifier
        {
            get
            {
                if (DeviceType == HSBleDevice.HsDeviceType.Telviro) return "HS2_Telviro";
                return string.Empty;
            }
        }

        public string ProtocolId { get; internal set; }

        internal const bool Configured = false;
        /// <summary>
        /// Set resets this to false for each newly chosen device.
        /// </summary>
        public bool IsHSConfigured { get; set; }
        public bool HasDaylightSaving => DaylightSavingMode != DaylightSavingModes.None;
        public DaylightSavingModes DaylightSavingMode { get; set; }
        /// <summary>
        /// Takes the first reply part. A part that does not parse gives 0, which is None, and an
        /// empty list makes First throw.
        /// </summary>
        public void SetDaylightSavingMode(List<string> response)
        {
            int result;
            int.TryParse(response.First(), out result);
            DaylightSavingMode = (DaylightSavingModes)result;
        }
        public OnlyOnceAlert UpdateAlert { get; }
        public OnlyOnceAlert LoadSettingsAlert { get; }
        /// <summary>
        /// Builds a new alert with its own handler on every read, so the caller must show the
        /// instance it received. Only button 0, the change action, navigates: it opens the device
        /// settings page.
        /// </summary>
        public CustomAlert ConfigAlert
        {
            get
            {
                var configAlert = new MessageAlert(LangManager.Current.GetLocal("flush_common"), LangManager.Current.GetLocal("statusbar_notconfigured"), new[] { LangManager.Current.GetLocal("action_change"), LangManager.Current.GetLocal("action_cancel") });
                configAlert.AlertClosed += (sender, e) =>
                {
                    if (e.ButtonIndex.Equals(0))
                        AppMainPage.Instance.MasterPage.NavigteTo(typeof(DeviceSettingsPage));
                };
                return configAlert;
            }
        }

        public bool IsMasterSlaveModeChecked { get; set; }
        public bool IsSlaveMode { get; set; }

        public bool IsCANMode { get; internal set; }

        /// <summary>
        /// IsDeviceUnlocked compares stored key 92 with this value. It is kept apart from
        /// PasswordSet, which only seeds that key.
        /// </summary>
        private const string DefaultPassword = "0000";
        private const string DefaultModeName1 = "Mode 1";
        private const string DefaultModeName2 = "Mode 2";

        /// <summary>
        /// Used as the default for both the found and the configured valves in RunCfgValves.
        /// </summary>
        internal const string DefaultVavles = "3";
        internal static string DefaultCfgName => LangManager.Current.GetLocal("emulation_device_name");
        private const string DefaultProgramCount = "2";
        private const string DefaultProgram2 = "1 1 0 168 480 0 180";
        /// <summary>
        /// Because it is a property rather than a field, it can be read while the static
        /// DefaultProgram1 field is being initialised, whatever the declaration order.
        /// </summary>
        private static int DefaultInterval => 48;
        /// <summary>
        /// Cap on the program count: adding a program (SET with number 0) is refused with NAK 5
        /// once the count reaches this.
        /// </summary>
        private const int DefaultProgramMaxCount = 16;
        /// <summary>
        /// Stored under key 40 as the status, then the flow; RunPrjMasSlv changes only the first
        /// part.
        /// </summary>
        private const string DefaultMAsterSlave = "0 1";
        private const string DefaultFlpFctSet = "1";
        #endregion

        #region Simulation Properties

        /// <summary>
        /// Copied from the chosen device by Set. It selects the simulator path in SendCommand,
        /// IsConnected and Disconnect.
        /// </summary>
        internal bool IsSimulation;
        /// <summary>
        /// Only meaningful in simulation: SetSimulationConfig sets it, Disconnect clears it, and
        /// IsConnected returns it instead of the BLE state.
        /// </summary>
        internal bool SimulationConnected;

        #endregion

        #region Protocol Constructor

        /// <summary>
        /// Set true when the CON command's reply reaches HSProtocolInitialized; cleared by Set and
        /// by Disconnect.
        /// </summary>
        public bool IsHSProtocolInitialized { get; private set; }

        public string InfoModeName { get; internal set; }
        public List<string> InfoValveFlags { get; internal set; }
        public List<string> InfoCfgValves { get; internal set; }
        public List<string> InfoCfgTemp { get; internal set; }
        public List<string> InfoCfgVol { get; internal set; }
        public List<List<string>> InfoPrg { get; internal set; }

        public ProtocolReader ProtocolReader { get; set; }

        /// <summary>
        /// Gates password-protected commands in the simulator. It is recomputed on each simulated
        /// Set and by every password GET, whether or not the password matches.
        /// </summary>
        protected bool deviceUnlocked;

        /// <summary>
        /// Newest-first simulated flush records, written by RunVlvDoWork and read as memory 0.
        /// </summary>
        protected List<string> flushLog = new List<string>();
        /// <summary>
        /// Newest-first simulated event records, read as memory 1; Set replaces this list with a
        /// copy of the seed records.
        /// </summary>
        protected List<string> eventLog = new List<string>();

        /// <summary>
        /// Suffix for staged configuration values: a key such as "13Config" holds a pending name
        /// until RunCfgStatus copies it to "13".
        /// </summary>
        private const string keyConfig = "Config";
        /// <summary>
        /// One-shot timers for valves 1 and 2. Each is created on first use and then reused, and
        /// starting it again replaces its pending interval.
        /// </summary>
        private Timer valveTimer1;
        private Timer valveTimer2;

        /// <summary>
        /// Static, so it outlives HSDevice instances. Each constructor rebinds it to the saved
        /// settings dictionary when saving is on; otherwise it keeps whatever an earlier instance
        /// left, or a new empty dictionary.
        /// </summary>
        protected static Dictionary<string, string> simulationData;
        /// <summary>
        /// Static guard, so the one-second clock timer in the constructor starts only once per
        /// process.
        /// </summary>
        private static bool clockTimerStarted;

        public HSDevice()
        {
            RegisterApiEvents();

            if (App.Settings.SaveSimulationSettings) simulationData = App.Settings.SimulationSettings;
            if (simulationData == null) simulationData = new Dictionary<string, string>();

            ProtocolReader = new ProtocolReader(this);
            ProtocolReader.InitControllers();

            // Only button 0 acts: it resets the shared command queue, then pushes the firmware
            // update page.
            UpdateAlert = new OnlyOnceAlert("software_update", "software_new_update_text", new[] { "software_do_update", "action_cancel" });
            UpdateAlert.AlertClosed += (s, e) =>
            {
                if (!e.ButtonIndex.Equals(0)) return;

                HSCommandQueue.Current.Reset();
                AppMainPage.Instance.DetailPage.Navigation.PushAsync(new FirmwareUpdatePage());
            };

            // Only button 0 acts, pushing the page for loading saved settings.
            LoadSettingsAlert = new OnlyOnceAlert("settings_available", "settings_available_message", new[] { "settings_load", "action_cancel" });
            LoadSettingsAlert.AlertClosed += (s, e) =>
            {
                if (!e.ButtonIndex.Equals(0)) return;
                AppMainPage.Instance.DetailPage.Navigation.PushAsync(new LoadSettingsPage());
            };

            // Ticks the simulated clock (key 10) once per second. Returning true keeps the timer
            // running for the app's lifetime, whether or not a simulation is active. It is
            // started only once, by the first instance.
            if (!clockTimerStarted)
            {
                clockTimerStarted = true;
                Device.StartTimer(TimeSpan.FromMilliseconds(1000), () =>
                {
                    var dstring = GetValueForKey("10", "0");
                    SetValueForKey("10", dstring.Inc(1));

                    return true;
                });
            }
        }

        /// <summary>
        /// Points the three BLE callbacks at this instance by assignment, replacing whichever
        /// instance registered before. The constructor calls it, so creating any HSDevice takes the
        /// callbacks over.
        /// </summary>
        public void RegisterApiEvents()
        {
            HSBleApi.Current.OnMessageWriteError = CommandSendError;
            HSBleApi.Current.OnMessageWritten = CommandSent;
            HSBleApi.Current.OnMessageReceived = CreateResponse;
        }

        /// <summary>
        /// The new instance takes over the BLE callbacks and binds the static simulation data
        /// before Set copies the device details into it.
        /// </summary>
        public static void SetNew(HSBleDevice device)
        {
            Current = new HSDevice();
            Current.Set(device);
        }

        /// <summary>
        /// Resets the per-connection flags and copies identity from the scan result. In simulation
        /// it also rebuilds the event log from the seed records. It then inserts a warning entry if
        /// the clock reads "0", then a power-up entry, then another warning entry, each at the
        /// front, so the last of these is read first.
        /// </summary>
        private void Set(HSBleDevice device)
        {
            IsSimulation = device.IsSimulation;
            IsCANMode = false;
            IsHSConfigured = false;
            IsMasterSlaveModeChecked = false;
            IsSlaveMode = false;
            IsHSProtocolInitialized = false;
            
            Name = device.Name;
            Mac = device.Mac;
            Manufacturer = device.Manufacturer;
            DeviceType = device.DeviceType;
            ProtocolId = device.ProtocolId;

            Disconnected = false;

            if (IsSimulation)
            {
                eventLog = new List<string>(defaults);
                // Reading key 92 with PasswordSet as the default stores the default password when
                // none exists; since it equals DefaultPassword, a fresh simulation starts
                // unlocked.
                GetValueForKey("92", PasswordSet);
                deviceUnlocked = IsDeviceUnlocked();

                if (GetValueForKey("10", "0").Equals("0"))
                    UpdateEventLog(HSLog.EventType.WarningRisen, "4");

                UpdateEventLog(HSLog.EventType.PowerUp, "1");
                UpdateEventLog(HSLog.EventType.WarningRisen, "1");

                // Overrides the id copied from the device above.
                ProtocolId = "simulation";
            }
        }

        internal bool IsConnected()
        {
            if (IsSimulation) return SimulationConnected;
            return HSBleApi.Current.IsConnected;
        }

        public void SetSimulationConfig()
        {
            SimulationConnected = IsSimulation;
            HSPreConfig.Current.Reset(false);
        }

        #endregion

        #region Protocol Sender

        /// <summary>
        /// Set by Disconnect and cleared by Set.
        /// </summary>
        public bool Disconnected;

        /// <summary>
        /// Cleared by each SendCommand; CreateResponse then takes only the first non-null BLE
        /// message for that command.
        /// </summary>
        private bool responseDone;
        /// <summary>
        /// Reply text being built. Handlers append to the ACK prefix or overwrite it entirely with
        /// a NAK.
        /// </summary>
        private string commandResponseMessage;
        protected HSCommand command;
        
        public enum TransferStatus { Idle, Sent, Received, Error }
        /// <summary>
        /// Kept across commands. The overload without a callback leaves the last stored one in
        /// place, so its status reports go to whoever registered before.
        /// </summary>
        protected Action<TransferStatus> transferCallback;

        /// <summary>
        /// Stores the callback and starts the send without awaiting it. In simulation the Received
        /// report is therefore raised before this method returns.
        /// </summary>
        internal void SendCommand(HSCommand cmd, Action<TransferStatus> callback)
        {
            transferCallback = callback;
            SendCommand(cmd);
        }

        /// <summary>
        /// Contains no await, so it runs synchronously to the end. On BLE it returns right after
        /// Write, and the reply arrives later through CreateResponse.
        /// </summary>
        internal async Task SendCommand(HSCommand cmd)
        {
            command = cmd;

            // No callback fires on this path; the caller only sees the error text in Response.
            if (!IsConnected())
            {
                command.Response = "\"Error: No Device connected!\"";
                return;
            }

            responseDone = false;

            if (IsSimulation)
            {
                CreateSimulatedResponse();
                CommandResponse();
                return;
            }

            // Cleared only on the BLE path, because the simulator assigns its message afresh in
            // CreateSimulatedResponse.
            commandResponseMessage = "";
            HSBleApi.Current.Write($"{command}");
        }

        /// <summary>
        /// Queues a CON command through the shared queue rather than calling SendCommand; its reply
        /// handler marks the protocol as initialised.
        /// </summary>
        public void SendConCommand()
        {
            Console.WriteLine("start con command: ");
            HSCommandQueue.Current.Enqueue(new HSCommand()
            {
                Identifier = "CON",
                ConnectionType = HSCommand.Connection.ENL,
                DataReceived = HSProtocolInitialized
            });
        }

        /// <summary>
        /// The flag chooses between disposing and pausing the shared queue. In simulation, the
        /// preconfiguration is reset unless simulation settings are saved, and the BLE link is not
        /// touched.
        /// </summary>
        public void Disconnect(bool clearCommandQueue = true)
        {
            Disconnected = true;
            IsHSProtocolInitialized = false;

            if (clearCommandQueue)
                HSCommandQueue.Current.Dispose();
            else
                HSCommandQueue.Current.Pause();

            if (IsSimulation && !App.Settings.SaveSimulationSettings)
            {
                HSPreConfig.Current.Reset(false);
            }

            DeviceStatus.Current.Clear();

            if (IsSimulation)
            {
                SimulationConnected = false;
                return;
            }

            HSBleApi.Current.Disconnect();
        }

        /// <summary>
        /// Called on response from Device.
        /// </summary>
        /// <param name="response"></param>
        private void CreateResponse(string response)
        {
            // Takes only the first non-null message per command and trims trailing NUL padding
            // before appending it.
            if (response == null) return;
            if (responseDone) return;

            commandResponseMessage += response.TrimEnd('\0');
            responseDone = true;

            if (responseDone)
                CommandResponse();
        }

        /// <summary>
        /// If this method is called, a command error has occurred and no response will be sent
        /// </summary>
        private void CommandSendError()
        {
            // Without a stored callback, send errors are dropped silently.
            if (transferCallback == null) return;
            transferCallback(TransferStatus.Error);
        }

        private void CommandSent(string request)
        {
            if (transferCallback == null) return;
            transferCallback(TransferStatus.Sent);
        }

        private void CommandResponse()
        {
            // Copies the reply even when no callback is set, so callers that read Response still
            // get it.
            if (command != null) command.Response = commandResponseMessage;
            if (transferCallback == null) return;
            transferCallback(TransferStatus.Received);
        }

        /// <summary>
        /// Its signature matches a DataReceived handler; the reply content is ignored.
        /// </summary>
        public void HSProtocolInitialized(List<string> response)
        {
            IsHSProtocolInitialized = true;
        }

        #endregion

        #region HS Simulation

        /// <summary>
        /// Each part becomes empty when FirmwareInfo is null, because of the null-conditional
        /// reads.
        /// </summary>
        private string DefaultVersions => $"{HSBleApi.Current.FirmwareInfo?.ApplicationRS} {HSBleApi.Current.FirmwareInfo?.ApplicationTS} {HSBleApi.Current.FirmwareInfo?.ApplicationSVN}";
        private string DefaultBootloaderVersion => $"{HSBleApi.Current.FirmwareInfo?.BootloaderTS}";

        private void CreateSimulatedResponse()
        {
            // Builds the details key from the lower-case connection type, so a GET looks up "get"
            // followed by the param and access-password key names.
            var type = command.ConnectionType.ToString().ToLower();
            var validCmd = command.GetDetails(type + HSCommand.KeyParam + HSCommand.KeyAccessPassword);

            // A missing entry means the command does not define that connection type, and the
            // reply is NAK 3. The update-mode, HEX and VERIFY commands are the exceptions: they
            // fall back to a key without the type prefix.
            if (validCmd == null)
            {
                if (command.Identifier.Equals("209") || command.Identifier.Equals("HEX") || command.Identifier.Equals("VERIFY"))
                    validCmd = command.GetDetails(HSCommand.KeyParam + HSCommand.KeyAccessPassword);
                else
                {
                    commandResponseMessage = "NAK 3";
                    return;
                }
            }

            // Commands that do not require the password always pass. Protected ones pass only
            // while deviceUnlocked is true; otherwise the reply is NAK 7.
            if (!(bool)validCmd || deviceUnlocked)
            {
                // Handlers append to this prefix, and those that set NAK 5 replace it. For
                // example, a GET on "41" with nothing stored yields "ACK\rCMD 41 VAL 0" plus CRLF.
                commandResponseMessage = $"ACK\rCMD {command.Identifier}";

                switch (command.Identifier)
                {
                    case "CON":
                        RunConnect();
                        break;
                    case "12": //status
                        RunCfgStatus();
                        break;
                    case "13": //name
                        RunCfgName();
                        break;
                    case "10": // Time and Date
                        RunRtcTimDat();
                        break;
                    case "11": //summer
                        RunCfgSummer();
                        break;
                    case "18": //master/slave
                        RunCfgFlags();
                        break;
                    case "17": //temp sens
                        RunCfgTemp();
                        break;
                    case "16": // vol sens
                        RunCfgVol();
                        break;
                    case "41": // flp cur mod
                        RunFlpCurMod();
                        break;
                    case "33": //flp name mod
                        RunFlpNamMod();
                        break;
                    case "32": //flp nof mod
                        RunFlpNofMod();
                        break;
                    case "14": //hhs, hms
                        RunCfgValves();
                        break;
                    case "30": //flp nof prgs
                        RunFlpNofPrg();
                        break;
                    case "31": //flp prg
                        RunFlpPrg();
                        break;
                    case "42": // Age of valves
                        RunPrjLstFls();
                        break;
                    case "92": //set pass
                        RunPassword();
                        break;
                    case "254":
                        RunVersions();
                        break;
                    case "203": // MAC
                        RunFctMACAdd();
                        break;
                    case "50": // VLV_DO_WORK
                        RunVlvDoWork();
                        break;
                    case "81": // Errors
                        RunErrors();
                        break;
                    case "82": // Warnings
                        RunWarnings();
                        break;
                    case "101": //Number of Flash Logs
                        RunRdNumFlsL();
                        break;
                    case "100": //Flash Logs
                        RunRdFlshLog();
                        break;
                    case "102": // delete logs
                        RunDelFlshL();
                        break;
                    case "209": // ENTER_UPDATE_MODE
                        RunEnterUpdM();
                        break;
                    case "40": // Project master/slave mode
                        RunPrjMasSlv();
                        break;
                    case "HEX":
                    case "VERIFY":
                        RunHexVerify();
                        break;
                    case "207":
                        RunFctBSLVer();
                        break;
                    case "210":
                        RunEnterBSL();
                        break;
                    case "34":
                        RunFlpFctSet();
                        break;
                    case "93":
                        // Wipes every simulator value, including the stored password and clock;
                        // later reads recreate each from its default.
                        simulationData.Clear();
                        break;
                    default:
                        // In case another command will be sent, create a default response
                        RunDefault();
                        break;
                }
            }
            else
                commandResponseMessage = "NAK 7";

            // Writes the dictionary back to settings after every simulated command when saving is
            // on, NAK replies included.
            if (App.Settings.SaveSimulationSettings) App.Settings.SimulationSettings = simulationData;
            // Terminator appended to every simulated reply, NAKs included.
            commandResponseMessage += "\r\n";

            UpdateSimulationDisplay();
        }

        /// <summary>
        /// SET logs before storing, so the event entry carries the clock value from before the
        /// change.
        /// </summary>
        private void RunRtcTimDat()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var timevalid = GetValueForKey("10", "0");
                    commandResponseMessage += " VAL " + timevalid;
                    break;
                case HSCommand.Connection.SET:
                    var datvalid = command.Parameter.GetNumber();
                    UpdateEventLog(HSLog.EventType.RtcTimeChanged, datvalid);
                    SetValueForKey("10", datvalid);
                    break;
            }
        }

        /// <summary>
        /// The default 3 becomes DaylightSavingModes.Auto if it is parsed by SetDaylightSavingMode.
        /// </summary>
        private void RunCfgSummer()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var validSummer = GetValueForKey("11", "3");
                    commandResponseMessage += " VAL " + validSummer;
                    break;
                case HSCommand.Connection.SET:
                    var summer = command.Parameter.GetNumber();
                    UpdateEventLog(HSLog.EventType.CfgSummertimeSettings, summer);
                    SetValueForKey("11", summer);
                    break;
            }
        }

        /// <summary>
        /// SET commits every staged configuration value and answers with a mask of what was
        /// committed. GET reports whether the device is configured.
        /// </summary>
        private void RunCfgStatus()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var validStatus = GetValueForKey("12", false.ToInt().ToString());
                    commandResponseMessage += " VAL " + validStatus;
                    break;
                case HSCommand.Connection.SET:
                    var tsetStatus = false;
                    var fsetStatus = false;
                    // Valves are flagged per bit. Bits 0 and 1 of "14Cfg" are compared before and
                    // after the commit, so staging the same valves again flags nothing.
                    if (simulationData.ContainsKey("14" + "Cfg" + keyConfig))
                    {
                        var itsetOld = GetValueForKey("14" + "Cfg", "0").IsBitSet(0);
                        var ifsetOld = GetValueForKey("14" + "Cfg", "0").IsBitSet(1);

                        SetValueFromConfig("14" + "Cfg");

                        var itsetNew = GetValueForKey("14" + "Cfg", "0").IsBitSet(0);
                        var ifsetNew = GetValueForKey("14" + "Cfg", "0").IsBitSet(1);

                        tsetStatus = !itsetOld.Equals(itsetNew);
                        fsetStatus = !ifsetOld.Equals(ifsetNew);
                    }

                    // Each call commits one staged key; the result marks whether a staged value
                    // was present.
                    var namesetStatus = SetValueFromConfig("13");
                    var tdiff1setStatus = SetValueFromConfig("17" + "CfgTempSens1");
                    var tdiff2setStatus = SetValueFromConfig("17" + "CfgTempSens2");
                    var vdiff1setStatus = SetValueFromConfig("16" + "CfgVolSens1");
                    var vdiff2setStatus = SetValueFromConfig("16" + "CfgVolSens2");
                    var passsetStatus = SetValueFromConfig("92");
                    var flagssetStatus = SetValueFromConfig("18");

                    // The flags are combined with bitwise OR, each converted with its own position
                    // from 0 to 8.
                    var curvalStatus = namesetStatus.ToInt(0)
                                       | tsetStatus.ToInt(1)
                                       | fsetStatus.ToInt(2)
                                       | vdiff1setStatus.ToInt(3)
                                       | vdiff2setStatus.ToInt(4)
                                       | tdiff1setStatus.ToInt(5)
                                       | tdiff2setStatus.ToInt(6)
                                       | passsetStatus.ToInt(7)
                                       | flagssetStatus.ToInt(8);

                    // Key 12 becomes "1", so the reply reads VAL 1, then the change mask, then 0.
                    // RunWarnings also reads this key.
                    SetValueForKey("12", "1");
                    commandResponseMessage += $" VAL {simulationData["12"]} {curvalStatus} {0}";
                    
                    UpdateEventLog(HSLog.EventType.CfgSetConfig);
                    break;
            }
        }

        private void RunCfgName()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    // A name containing a space is wrapped in quotes so it stays one reply value;
                    // Name's setter strips the quotes again.
                    var validName = GetValueForKey("13", DefaultCfgName);
                    if (validName.Contains(" "))
                        commandResponseMessage += " VAL \"" + validName + "\"";
                    else
                        commandResponseMessage += " VAL " + validName;
                    break;
                case HSCommand.Connection.SET:
                    // SET only stages the name, so GET keeps returning the old one until a status
                    // SET commits it. The logged name is cut to 8 characters: "GardenNorth" is
                    // logged as "GardenNo".
                    var nameDevice = command.Parameter.GetText();
                    SetValueForKey("13" + keyConfig, nameDevice);
                    UpdateEventLog(HSLog.EventType.CfgNameChanged, nameDevice.Length > 8 ? nameDevice.Substring(0, 8) : nameDevice);
                    break;
            }
        }
        /// <summary>
        /// Applied immediately rather than staged, and logged with the new mode.
        /// </summary>
        private void RunFlpCurMod()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var flpMode = GetValueForKey("41", "0");
                    commandResponseMessage += " VAL " + flpMode;
                    break;
                case HSCommand.Connection.SET:
                    var setMode = command.Parameter.GetNumber();
                    SetValueForKey("41", setMode);
                    UpdateEventLog(HSLog.EventType.FlpModeCurrentChanged, setMode);
                    break;
            }
        }

        /// <summary>
        /// The first parameter selects the mode: "0" means mode 1 and any other value means mode 2.
        /// On SET the name is the text after it, applied at once and logged cut to 8 characters.
        /// </summary>
        private void RunFlpNamMod()
        {
            var modeNum = command.Parameter.GetNumber();

            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var nameMode1 = GetValueForKey("33NameMode1", DefaultModeName1);
                    var nameMode2 = GetValueForKey("33NameMode2", DefaultModeName2);
                    var validMode = modeNum.Equals("0") ? nameMode1 : nameMode2;

                    if (validMode.Contains(" "))
                        commandResponseMessage += " VAL \"" + validMode + "\"";
                    else
                        commandResponseMessage += " VAL " + validMode;
                    break;
                case HSCommand.Connection.SET:
                    var setMode = modeNum.Equals("0") ? "33NameMode1" : "33NameMode2";
                    var modname = command.Parameter.GetText(1);

                    SetValueForKey(setMode, modname);
                    
                    UpdateEventLog(HSLog.EventType.FlpModeNameChanged, modname.Length > 8 ? modname.Substring(0, 8) : modname);
                    break;
            }
        }

        /// <summary>
        /// SET stores the value without logging an event.
        /// </summary>
        private void RunFlpNofMod()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var number = GetValueForKey("32", "1");
                    commandResponseMessage += $" VAL {number}";
                    break;
                case HSCommand.Connection.SET:
                    var setNumber = command.Parameter.GetNumber();
                    SetValueForKey("32", setNumber);
                    break;
            }
        }

        /// <summary>
        /// GET answers the found and the configured valves, both defaulting to 3. SET stages the
        /// value under "14CfgConfig" and logs it at once, although "14Cfg" changes only on the next
        /// status SET.
        /// </summary>
        private void RunCfgValves()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var validFound = GetValueForKey("14Fnd", DefaultVavles);
                    var validConfig = GetValueForKey("14Cfg", DefaultVavles);
                    commandResponseMessage += $" VAL {validFound} {validConfig}";
                    break;
                case HSCommand.Connection.SET:
                    var setValves = command.Parameter.GetNumber();
                    SetValueForKey("14" + "Cfg" + keyConfig, setValves);
                    UpdateEventLog(HSLog.EventType.CfgValvesChanged, setValves);
                    break;
            }
        }

        /// <summary>
        /// SET stages key 18. Bit 0 of the committed value makes RunVlvDoWork ignore some start
        /// requests.
        /// </summary>
        private void RunCfgFlags()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var flagss = GetValueForKey("18", "0");
                    commandResponseMessage += $" VAL {flagss}";
                    break;
                case HSCommand.Connection.SET:
                    var setFlagss = command.Parameter.GetNumber();
                    SetValueForKey("18" + keyConfig, setFlagss);
                    UpdateEventLog(HSLog.EventType.CfgFlagsChanged, setFlagss);
                    break;
            }
        }

        /// <summary>
        /// Any program change in RunFlpPrg resets this key to 0.
        /// </summary>
        private void RunFlpFctSet()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var flowset = GetValueForKey("34", DefaultFlpFctSet);
                    commandResponseMessage += $" VAL {flowset}";
                    break;
                case HSCommand.Connection.SET:
                    var setFlowset = command.Parameter.GetNumber();
                    SetValueForKey("34", setFlowset);
                    break;
            }
        }

        /// <summary>
        /// GET with type "1" reports the configured sensors; any other type reports the found ones.
        /// SET stages both values and logs an event for each one that differs from the committed
        /// value, so repeating a SET before a commit logs again.
        /// </summary>
        private void RunCfgTemp()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var typet = command.Parameter.GetNumber();

                    var found1 = GetValueForKey("17FndTempSens1", "0");
                    var found2 = GetValueForKey("17FndTempSens2", "0");

                    if (typet.Equals("1"))
                    {
                        found1 = GetValueForKey("17CfgTempSens1", "0");
                        found2 = GetValueForKey("17CfgTempSens2", "0");
                    }
                    commandResponseMessage += $" VAL {found1} {found2}";
                    break;
                case HSCommand.Connection.SET:
                    var valt1 = command.Parameter.GetNumber(0);
                    var valt2 = command.Parameter.GetNumber(1);
                    
                    SetValueForKey("17CfgTempSens1" + keyConfig, valt1);
                    SetValueForKey("17CfgTempSens2" + keyConfig, valt2);

                    if (GetValueForKey("17CfgTempSens1", "0") != valt1)
                    {
                        UpdateEventLog(HSLog.EventType.CfgTSens1Changed, valt1);
                    }

                    if (GetValueForKey("17CfgTempSens2", "0") != valt2)
                    {
                        UpdateEventLog(HSLog.EventType.CfgTSens2Changed, valt2);
                    }

                    break;
            }
        }


        /// <summary>
        /// Same scheme as RunCfgTemp, except that the found sensors default to 1 and the configured
        /// ones to 0.
        /// </summary>
        private void RunCfgVol()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var typeh = command.Parameter.GetNumber();

                    var found1 = GetValueForKey("16FndVolSens1", "1");
                    var found2 = GetValueForKey("16FndVolSens2", "1");

                    if (typeh.Equals("1"))
                    {
                        found1 = GetValueForKey("16CfgVolSens1", "0");
                        found2 = GetValueForKey("16CfgVolSens2", "0");
                    }

                    commandResponseMessage += $" VAL {found1} {found2}";
                    break;
                case HSCommand.Connection.SET:

                    var valhvol1 = command.Parameter.GetNumber(0);
                    var valhvol2 = command.Parameter.GetNumber(1);
                    SetValueForKey("16CfgVolSens1" + keyConfig, valhvol1);
                    SetValueForKey("16CfgVolSens2" + keyConfig, valhvol2);

                    if (GetValueForKey("16CfgVolSens1", "0") != valhvol1)
                    {
                        UpdateEventLog(HSLog.EventType.CfgVSens1Changed, valhvol1);
                    }

                    if (GetValueForKey("16CfgVolSens2", "0") != valhvol2)
                    {
                        UpdateEventLog(HSLog.EventType.CfgVSens2Changed, valhvol2);
                    }
                    break;
            }
        }


        /// <summary>
        /// Reports the clock values RunVlvDoWork stored when each valve was last started. Any type
        /// other than GET is refused with NAK 5.
        /// </summary>
        private void RunPrjLstFls()
        {
            if (command.ConnectionType.Equals(HSCommand.Connection.GET))
            {
                var time1 = GetValueForKey("42" + "V1", "0");
                var time2 = GetValueForKey("42" + "V2", "0");

                commandResponseMessage += $" VAL {time1} {time2}";
            }
            else
                commandResponseMessage = "NAK 5";
        }

        /// <summary>
        /// Only GET is supported; the count itself changes through RunFlpPrg.
        /// </summary>
        private void RunFlpNofPrg()
        {
            if (command.ConnectionType.Equals(HSCommand.Connection.GET))
            {
                var number = GetValueForKey("30", DefaultProgramCount);
                commandResponseMessage += " VAL " + number;
            }
            else
                commandResponseMessage = "NAK 5";
        }
        /// <summary>
        /// The first parameter is the program number, counted from 1, and a non-numeric value is
        /// refused. The count in key 30 bounds every case; it is read with int.Parse, so a
        /// non-numeric stored count throws.
        /// </summary>
        private void RunFlpPrg()
        {
            int prgnum = 0;
            if (!int.TryParse(command.Parameter.GetNumber(), out prgnum))
            {
                commandResponseMessage = "NAK 5";
                return;
            }

            var flpCount = int.Parse(GetValueForKey("30", DefaultProgramCount));
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    if (prgnum > 0 && prgnum <= flpCount)
                    {
                        // A program with no stored value falls back by parity: odd numbers get
                        // DefaultProgram1 and even ones DefaultProgram2.
                        var flp = GetValueForKey("31Prg" + prgnum, prgnum % 2 == 1 ? DefaultProgram1 : DefaultProgram2);
                        commandResponseMessage += $" VAL {flp}";
                    }
                    else
                        commandResponseMessage = "NAK 5";
                    break;
                case HSCommand.Connection.SET:
                    // Number 0 appends a new program after the last one while fewer than 16 exist.
                    // The parameter list, minus its first entry, becomes the stored program text.
                    if (prgnum == 0 && flpCount < DefaultProgramMaxCount)
                    {
                        flpCount++;
                        SetValueForKey("30", flpCount.ToString());
                        var newPrg = command.Parameter;
                        newPrg.RemoveAt(0);
                        SetValueForKey("31Prg" + flpCount, string.Join(" ", newPrg));
                        // Resetting key 34 to 0 happens on every add, change and delete.
                        SetValueForKey("34", "0");
                        
                        UpdateEventLog(HSLog.EventType.FlpAdded, prgnum.ToString(), newPrg.GetNumber(1), "1", newPrg.GetNumber(2));
                    }
                    else if (prgnum > 0 && prgnum <= flpCount)
                    {
                        var setPrg = command.Parameter;
                        setPrg.RemoveAt(0);
                        SetValueForKey("31Prg" + prgnum, string.Join(" ", setPrg));
                        SetValueForKey("34", "0");
                        
                        UpdateEventLog(HSLog.EventType.FlpChanged, prgnum.ToString(), setPrg.GetNumber(1), "1", setPrg.GetNumber(2));
                    }
                    else
                        commandResponseMessage = "NAK 5";
                    break;
                case HSCommand.Connection.RST:
                    // Deletes one program and renumbers the rest. With three programs, deleting 2
                    // reads [p1, p2, p3] and removes every key. It then drops index 1 to get [p1,
                    // p3], stores those as programs 1 and 2, and sets the count to 2. Defaults
                    // become stored values along the way.
                    if (prgnum > 0 && prgnum <= flpCount)
                    {
                        var valFlps = new List<string>();

                        for (int i = 1; i <= flpCount; i++)
                        {
                            valFlps.Add(GetValueForKey("31Prg" + i, i % 2 == 1 ? DefaultProgram1 : DefaultProgram2));
                            RemoveValueForKey("31Prg" + i);
                        }

                        valFlps.RemoveAt(prgnum - 1);
                        flpCount--;

                        SetValueForKey("30", flpCount.ToString());
                        SetValueForKey("34", "0");

                        foreach (var flpInfo in valFlps.Select((value, i) => new { i, value }))
                        {
                            SetValueForKey("31Prg" + (flpInfo.i + 1), flpInfo.value);
                        }

                        UpdateEventLog(HSLog.EventType.FlpDeleted, prgnum.ToString());
                    }
                    else
                        commandResponseMessage = "NAK 5";
                    break;
            }
        }

        /// <summary>
        /// Only EXT lists the commands; other types get the bare ACK. Each reference entry whose
        /// cmd field parses as an integer adds "\rCMD &lt;num&gt; STR &lt;name length&gt;
        /// &lt;name&gt;", so a command 12 named ABC adds "\rCMD 12 STR 3 ABC".
        /// </summary>
        private void RunConnect()
        {
            if (!command.ConnectionType.Equals(HSCommand.Connection.EXT)) return;

            foreach (var cmd in HSCommand.GetReferences()["Commands"].ToList())
            {
                int cmdNum;
                if (int.TryParse(cmd["cmd"].ToString(), out cmdNum))
                {
                    commandResponseMessage += $"\rCMD {cmdNum} STR {cmd["name"].ToString().Length} {cmd["name"].ToString()}";
                }
            }
        }

        /// <summary>
        /// GET is the unlock attempt: it compares the given text with key 92 and sets
        /// deviceUnlocked either way, so a wrong guess locks a device that was unlocked. SET stages
        /// the new password, which takes effect only after a status SET.
        /// </summary>
        private void RunPassword()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var password = GetValueForKey("92", PasswordSet);
                    deviceUnlocked = command.Parameter.GetText().Equals(password);
                    commandResponseMessage += " VAL " + deviceUnlocked.ToInt(0).ToString();
                    break;
                case HSCommand.Connection.SET:
                    SetValueForKey("92" + keyConfig, command.Parameter.GetText());
                    break;
            }
        }

        /// <summary>
        /// Applied immediately, without an event entry; RST puts DefaultMACAdd back.
        /// </summary>
        private void RunFctMACAdd()
        {
            switch (command.ConnectionType)
            { 
                case HSCommand.Connection.GET:
                    var addr = GetValueForKey("203", DefaultMACAdd);
                    commandResponseMessage += $" VAL {addr}";
                    break;
                case HSCommand.Connection.SET:
                    SetValueForKey("203", command.Parameter.GetText());
                    break;
                case HSCommand.Connection.RST:
                    SetValueForKey("203", DefaultMACAdd);
                    break;
            }
        }

        /// <summary>
        /// Key 40 holds the status and the flow, separated by a space. GET with type "1" returns
        /// both, otherwise only the status. SET replaces the status and keeps the flow, so "0 1"
        /// with SET 1 becomes "1 1".
        /// </summary>
        private void RunPrjMasSlv()
        {
            var validSave = GetValueForKey("40", DefaultMAsterSlave);

            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var validTyp = command.Parameter.GetNumber();

                    if (validTyp.Equals("1"))
                        commandResponseMessage += " VAL " + validSave;
                    else
                        commandResponseMessage += " VAL " + validSave.GetParameter().GetNumber();

                    break;
                case HSCommand.Connection.SET:
                    var validStatus = command.Parameter.GetNumber();
                    var validFlow = validSave.GetParameter().GetNumber(1);

                    SetValueForKey("40", validStatus + " " + validFlow);
                    break;
            }
        }

        /// <summary>
        /// Errors are kept as three bit fields: station, flow 1 and flow 2. GET returns all three.
        /// SET or RST takes a type and a bit, sets or clears that bit and logs the change. Type "0"
        /// picks the station field; any other type builds "81Flow" plus the type, so type 2 selects
        /// "81Flow2".
        /// </summary>
        private void RunErrors()
        {
            var errorStation = "81" + "Station";
            var errorFlow1 = "81" + "Flow1";
            var errorFlow2 = "81" + "Flow2";

            var errBitStr = string.Empty;
            var errType = string.Empty;
            var errBit = string.Empty;

            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var station = GetValueForKey(errorStation, "0");
                    var flow1 = GetValueForKey(errorFlow1, "0");
                    var flow2 = GetValueForKey(errorFlow2, "0");

                    commandResponseMessage += $" VAL {station} {flow1} {flow2}";
                    break;
                case HSCommand.Connection.SET:
                case HSCommand.Connection.RST:
                    errType = command.Parameter.GetNumber(0);
                    errBit = command.Parameter.GetNumber(1);
                    errBitStr = errType.Equals("0") ? errorStation : "81" + "Flow" + errType;
                    var errBitValue = GetValueForKey(errBitStr, "0");
                    var errBitSet = command.ConnectionType.Equals(HSCommand.Connection.SET);

                    SetValueForKey(errBitStr, errBitValue.SetBit(errBit, errBitSet));

                    UpdateEventLog(errBitSet ? HSLog.EventType.ErrorRisen : HSLog.EventType.ErrorCleared, errType, errBit);
                    break;
            }
        }

        /// <summary>
        /// GET reports the stored warnings with the bit named by "1" driven by whether key 12 still
        /// reads "0". That adjustment is only in the reply and is not stored.
        /// </summary>
        private void RunWarnings()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var cfgStatus = GetValueForKey("12", false.ToInt().ToString());
                    var warning = GetValueForKey("82", "0");
                    commandResponseMessage += $" VAL {warning.SetBit("1", cfgStatus.Equals("0"))}";
                    break;
                case HSCommand.Connection.SET:
                case HSCommand.Connection.RST:
                    var warningbitString = command.Parameter.GetNumber();
                    var warningValue = GetValueForKey("82", "0");
                    var warningBitSet = command.ConnectionType.Equals(HSCommand.Connection.SET);
                    SetValueForKey("82", warningValue.SetBit(warningbitString, warningBitSet));
                    UpdateEventLog(warningBitSet ? HSLog.EventType.WarningRisen : HSLog.EventType.WarningCleared, warningbitString);

                    // A SET whose bit string has bit 2 set also resets the simulated clock key 10
                    // to 0; the constructor's timer keeps counting from there.
                    if (command.ConnectionType == HSCommand.Connection.SET && warningbitString.IsBitSet(2))
                        SetValueForKey("10", "0");

                    break;
            }
        }

        /// <summary>
        /// Answers with the firmware versions reported by the BLE API rather than with a stored
        /// key.
        /// </summary>
        private void RunVersions()
        {
            commandResponseMessage += " VAL " + DefaultVersions;
        }

        private void RunVlvDoWork()
        {
            // Key "50Bitmask" holds the valves currently running; GET returns it followed by four
            // zeros.
            var bitMask = GetValueForKey("50" + "Bitmask", "0");
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    commandResponseMessage += $" VAL {bitMask} 0 0 0 0";
                    break;
                case HSCommand.Connection.SET:
                    // The parameters are the target valve mask, a value whose bits 0 and 1 are
                    // checked for flows, and a duration in seconds. int.Parse throws on a
                    // non-numeric duration or target.
                    var target = command.Parameter.GetNumber(0);
                    var valves = GetValueForKey("18", "0");
                    var flows = command.Parameter.IsBitSet(0, 1);
                    var duration = int.Parse(command.Parameter.GetNumber(2));

                    // When bit 0 of the committed flags is set, a start (duration above 0) whose
                    // target does not cover every running valve is ignored, and the reply stays a
                    // bare ACK. With running mask 3 and target 1, 1 & 3 = 1, which is not 3, so
                    // the request is dropped.
                    if (valves.IsBitSet(0) && (int.Parse(target) & int.Parse(bitMask)) != int.Parse(bitMask) && duration > 0)
                        break;
                    // Passes duration > 0 as the state for the target bits, so duration 0 stops
                    // those valves.
                    SetValueForKey("50" + "Bitmask", bitMask.SetBit(target, duration > 0));
                    
                    // Timers run only for flow requests. Each clears its valve bit when it
                    // elapses; a duration of 30 gives 30000 ms.
                    if (flows && duration > 0)
                    {
                        if (target.IsBitSet(0))
                        {
                            if (valveTimer1 == null)
                            {
                                valveTimer1 = new Timer();
                                valveTimer1.AutoReset = false;
                                valveTimer1.Elapsed += (s, e) =>
                                {
                                    DisableValve("1");
                                };
                            }
                            valveTimer1.Interval = TimeSpan.FromSeconds(duration).TotalMilliseconds;
                            valveTimer1.Start();
                        }

                        if (target.IsBitSet(1))
                        {
                            if (valveTimer2 == null)
                            {
                                valveTimer2 = new Timer();
                                valveTimer2.AutoReset = false;
                                valveTimer2.Elapsed += (s, e) =>
                                {
                                    DisableValve("2");
                                };
                            }
                            valveTimer2.Interval = TimeSpan.FromSeconds(duration).TotalMilliseconds;
                            valveTimer2.Start();
                        }
                    }
                    
                    // Started valves are stamped with the current simulated clock. A flush record
                    // goes to the front of the flush log, with the end time equal to start plus
                    // duration.
                    var actTime = GetValueForKey("10", "0");
                    
                    if (target.IsBitSet(0) && duration > 0)
                        SetValueForKey("42" + "V1", actTime);
                    
                    if (target.IsBitSet(1) && duration > 0)
                        SetValueForKey("42" + "V2", actTime);
                    
                    if (duration > 0)
                        flushLog.Insert(0, $"{target} 103 {actTime} {actTime.Inc(duration)} 0 0 0");
                    break;
            }
        }

        /// <summary>
        /// Memory 0 counts flush records and 1 counts event records. Types other than GET get the
        /// bare ACK.
        /// </summary>
        private void RunRdNumFlsL()
        {
            if (command.ConnectionType.Equals(HSCommand.Connection.GET))
            {
                string memory = command.Parameter.GetNumber(0);

                if (memory == "0")
                {
                    commandResponseMessage += " VAL " + flushLog.Count;
                }
                else if (memory == "1")
                {
                    commandResponseMessage += " VAL " + eventLog.Count;
                }
                else
                    commandResponseMessage = "NAK 5";
            }
        }

        /// <summary>
        /// Index 0 is the newest record, since both logs insert at the front. An index at or beyond
        /// the count gives NAK 5.
        /// </summary>
        private void RunRdFlshLog()
        {
            switch (command.ConnectionType)
            {
                case HSCommand.Connection.GET:
                    var memory = command.Parameter.GetNumber();
                    var logIndex = int.Parse(command.Parameter.GetNumber(1));

                    if (memory == "0" && logIndex < flushLog.Count)
                    {
                        commandResponseMessage += " VAL " + flushLog[logIndex];
                    }
                    else if (memory == "1" && logIndex < eventLog.Count)
                    {
                        commandResponseMessage += " VAL " + eventLog[logIndex];
                    }
                    else
                        commandResponseMessage = "NAK 5";
                    break;
            }
        }

        /// <summary>
        /// SET with memory 0 empties the flush log and 1 the event log; the seed records return
        /// only on the next simulated Set.
        /// </summary>
        private void RunDelFlshL()
        {
            if (command.ConnectionType.Equals(HSCommand.Connection.SET))
            {
                string memory = command.Parameter.GetNumber();

                if (memory.Equals("0"))
                {
                    flushLog.Clear();
                }
                else if (memory.Equals("1"))
                {
                    eventLog.Clear();
                }
                else
                    commandResponseMessage = "NAK 5";
            }
            else
                commandResponseMessage = "NAK 5";
        }

        /// <summary>
        /// The update-mode command must come without parameters; any parameter gives NAK 5.
        /// </summary>
        private void RunEnterUpdM()
        {
            if (command.Parameter != null && command.Parameter.Count > 0)
                commandResponseMessage = "NAK 5";
        }

        /// <summary>
        /// HEX and VERIFY accept zero or one parameter; a null list or more than one parameter is
        /// refused.
        /// </summary>
        private void RunHexVerify()
        {
            if (command.Parameter == null || command.Parameter.Count > 1)
                commandResponseMessage = "NAK 5";
        }

        /// <summary>
        /// Falls back to the BLE API's bootloader version until RunEnterBSL stores one.
        /// </summary>
        private void RunFctBSLVer()
        {
            if (command.ConnectionType.Equals(HSCommand.Connection.GET))
                commandResponseMessage += " VAL " + GetValueForKey("207", DefaultBootloaderVersion);
        }

        /// <summary>
        /// SET with parameter 1 stores the bootloader version in key 207. Any other value writes
        /// the application versions to key 254 as three space-separated parts.
        /// </summary>
        private void RunEnterBSL()
        {
            if (command.ConnectionType.Equals(HSCommand.Connection.SET))
            {
                if (command.Parameter.GetNumber(0).Equals("1"))
                {
                    SetValueForKey("207", HSBleApi.Current.FirmwareInfo.BootloaderTS.ToString());
                }
                else // If exited, start as application
                {
                    var validRS = HSBleApi.Current.FirmwareInfo.ApplicationRS;
                    var validTS = HSBleApi.Current.FirmwareInfo.ApplicationTS;
                    var validSvn = HSBleApi.Current.FirmwareInfo.ApplicationSVN;

                    SetValueForKey("254", validRS.ToString() + " " + validTS.ToString() + " " + validSvn.ToString());
                }
            }
        }

        /// <summary>
        /// If the flow was set, sets the valve switched off after timer breaks (fall back)
        /// </summary>
        /// <param name="selected"></param>
        private void DisableValve(string selected)
        {
            // Called from the valve timers with "1" or "2". It refreshes the display itself
            // because no command reply follows.
            var bitMask = GetValueForKey("50" + "Bitmask", "0");
            SetValueForKey("50" + "Bitmask", bitMask.SetBit(selected, false));
            UpdateSimulationDisplay();
        }

        /// <summary>
        /// Notifies DeviceStatus only when the simulation display setting is on.
        /// </summary>
        private void UpdateSimulationDisplay()
        {
            if (App.Settings.SimulationDisplay)
                DeviceStatus.Current.OnSimulationChanged();
        }
        #endregion

        #region Protocol Internals

        /// <summary>
        /// Builds "&lt;type number&gt; &lt;clock&gt; &lt;values&gt;" and inserts it at the front.
        /// At clock 500, a name change to Garden gives "&lt;type&gt; 500 Garden"; with no values
        /// only the type and clock remain.
        /// </summary>
        protected void UpdateEventLog(HSLog.EventType type, params string[] value)
        {
            var actTime = GetValueForKey("10", "0");
            
            var log = $"{(int)type} {actTime}";
            if (value != null && value.Length != 0) log += " " + string.Join(" ", value);
            eventLog.Insert(0, log);
        }

        /// <summary>
        /// Unlocked when no password is stored or the stored one equals DefaultPassword; a password
        /// still staged under "92Config" does not count.
        /// </summary>
        protected bool IsDeviceUnlocked()
        {
            return !simulationData.ContainsKey("92") || simulationData["92"].Equals(DefaultPassword);
        }

        internal void SetValueForKey(string key, string value)
        {
            if (simulationData.ContainsKey(key))
                simulationData[key] = value;
            else
                simulationData.Add(key, value);
        }

        /// <summary>
        /// Commits a staged value by copying "&lt;key&gt;Config" to "&lt;key&gt;", and by default
        /// removes the staged copy. Returns true whenever a staged value existed, even if it equals
        /// the current one.
        /// </summary>
        private bool SetValueFromConfig(string key, bool remove = true)
        {
            if (simulationData.ContainsKey(key + keyConfig))
            {
                SetValueForKey(key, simulationData[key + keyConfig]);
                if (remove) simulationData.Remove(key + keyConfig);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reading has a side effect: a missing key is added with the given default. Later reads
        /// then return that value even if another caller passes a different default, and it is
        /// saved with the settings.
        /// </summary>
        public static string GetValueForKey(string key, string initial)
        {
            if (!simulationData.ContainsKey(key))
                simulationData.Add(key, initial);

            return simulationData[key];
        }

        private void RemoveValueForKey(string key)
        {
            if (simulationData.ContainsKey(key))
                simulationData.Remove(key);
        }

        /// <summary>
        /// For commands without their own handler, the reference details list the response value
        /// types for this connection type. Each "text" type adds Default and any other adds 0, so
        /// types [number, text] give " VAL 0 Default"; with no types the bare ACK stays.
        /// </summary>
        private void RunDefault()
        {
            string type = command.ConnectionType.ToString().ToLower();

            JToken par = command.GetDetails(type + HSCommand.KeyResponse + HSCommand.KeyType);
            int count = par != null ? par.Count() : 0;
            if (count > 0)
            {
                commandResponseMessage += " VAL";
                for (int i = 0; i < count; i++)
                {
                    if (par[i].ToString() == "text")
                        commandResponseMessage += " Default";
                    else
                        commandResponseMessage += " 0";
                }
            }
        }
        #endregion
    }
}
