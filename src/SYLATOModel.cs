using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Obmelor.Utilities;

namespace Obmelor
{
    /// <summary>
    /// Provides core logic for communication software
    /// </summary>
    public class SYLATOModel : IDeviceModel, IDisposable, INotifyPropertyChanged, INotifyPropertyChanging
    {
        #region Private members

        /// <summary>
        /// Size of the device's command line input buffer. Every write built in
        /// bgWorker_SendCommands must fit in it.
        /// </summary>
        private const int CLI_BUFFER_SIZE = 50;
        /// <summary>
        /// Leaves room for the two-character line ending added before each group is written: 48 + 2
        /// = 50.
        /// </summary>
        private const int MAX_CHARACTERS_AND_SEMICOLON = CLI_BUFFER_SIZE - 2;
        private const string DEVICE_NAME_OBDELOR = "obdeLor";
        private const string DEVICE_NAME_ALBA = "ALBA";
        private const string GET_DEVICE_INFO = " ";
        private const string GET_SIGNAL_STRENGTH = ";PSQ;\n\r";
        private const string GET_NEW_LINE = "\n\r";
        private const string GET_DEVICE_CONFIG = ";pall;\n\r"; //Get standard and extended conf.
        private const string GET_LOG_CONFIG = ";plog;\n\r";
        /// <summary>
        /// This prompt ends every device reply. All ReadTo calls wait for it, so a reply without it
        /// ends in a TimeoutException.
        /// </summary>
        private const string COMMAND_FINISHED = "\n\rZ4\\>";
        /// <summary>
        /// ReadDeviceInfo polls until the status report contains this text, and then stores it as
        /// the status.
        /// </summary>
        private const string DEVICE_DEFAULT_MODE = "RUNNING (NORMAL)";

        /// <summary>
        /// Labels that may come before the signal value in a reply. The first one found is placed
        /// inside the parse regex, so entries must stay plain text without regex characters.
        /// </summary>
        private readonly string[] _signalStrengthArr = { "Signal strength",
                                                         "Nivo GSM Signala",
                                                         "Indicazione Livello Segnale",
                                                         "Indikacija Jacine Signala",
                                                         "Niveau van het GSM-signaal",
                                                         "Indicacion fuerza senal",
                                                         "Wert GSM Signalstaerke",
                                                         "Wskaznik sily sygnalu" };

        private string _name;
        private readonly BackgroundWorker _bgWorker = new BackgroundWorker();
        private DevicePort _deviceConnection;
        private DeviceConfiguration _configuration;

        #region Device info

        /// <summary>
        /// Takes the digits after a "v": one digit, then two dot-separated numbers. For example,
        /// "v1.23.4" gives "1.23.4". No match gives an empty string.
        /// </summary>
        private Regex _firmwareParse = new Regex(@"(?<=v)\d\.\d+\.\d+");
        /// <summary>
        /// First run of eight digits, later read as yyyyMMdd.
        /// </summary>
        private Regex _fwReleaseDateParse = new Regex(@"\d{8}");
        /// <summary>
        /// Text up to trailing whitespace or a part in parentheses. For example, "RUNNING (NORMAL)"
        /// gives "RUNNING".
        /// </summary>
        private Regex _statusParse = new Regex(@".*?(?=\s*$|\s*\(.*\))");

        //Data to be shown on user interface
        private ReadOnlyCollection<TabPage> _tabs;
        private string _firmware;
        private const string DEVICE_TIME = @"{0} / {1}";
        private string _deviceTime;
        private string _fwReleaseDate;
        private string _status;
        private int _signalStrength;
        private string _signalStrengthExtended;

        #endregion
        #endregion

        /// <summary>
        /// Gets <see cref="Name"/> of the device
        /// </summary>
        public string Name
        {
            get { return _name; }
            private set
            {
                // The value is trimmed, so it must not be null.
                _name = value.Trim();
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// <see cref="Connection Options"/> of the device
        /// </summary>
        public string[] ConnectionOptions
        {
            get { return DevicePort.GetConnectionOptions(); }
        }

        /// <summary>
        /// <see cref="DeviceConnection"/> of the device
        /// </summary>
        public DevicePort DeviceConnection
        {
            get { return _deviceConnection; }
            private set { _deviceConnection = value; }
        }

        /// <summary>
        /// Gets and sets <see cref="Configuration"/> file
        /// </summary>
        private DeviceConfiguration Configuration
        {
            get { return _configuration; }
            set
            {
                // The old configuration is disposed only after the new one and its tabs are in
                // place. Tab listeners switch to the new pages before the old ones go.
                var old = _configuration;

                _configuration = value;
                Tabs = _configuration.Tabs;

                if (old != null)
                    old.Dispose();

                // A new configuration changes DeviceType, which reads TypeName from it.
                OnPropertyChanged("DeviceType");
            }
        }

        /// <summary>
        /// Gets an array of all types of <see cref="Configuration"/> available
        /// </summary>
        public string[] DeviceTypes
        {
            get { return DeviceConfiguration.ConfigurationTypes; }
        }

        /// <summary>
        /// Gets does <see cref="Configuration"/> file has been saved
        /// </summary>
        public bool ConfigurationSaved
        {
            get { return Configuration.IsSaved; }
        }

        public bool HasDataToSend
        {
            // Builds the whole command list each time it is read.
            get { return Configuration.GetConfigurationCommands().Count() > 0; }
        }

        /// <summary>
        /// Gets or sets the type of the <see cref="Configuration"/>
        /// </summary>
        public string DeviceType
        {
            get { return Configuration.TypeName; }
            set
            {
                // A "+" suffix picks the extended configuration and is checked before ALBA. Any
                // name matching neither gets the standard configuration. The "+" is added in
                // bgWorker_ReadDeviceInfoCompleted.
                if (value.Contains("+"))
                    Configuration = new ObdeLorExtendedConfiguration();
                else if (value.Contains(DEVICE_NAME_ALBA))
                    Configuration = new AlbaConfiguration();
                else
                    Configuration = new ObdeLorStandardConfiguration();

                // Switching type starts from a fresh configuration, so the source label goes back
                // to the default.
                ConfigurationSource = Properties.Resources.DefaultConfiguration;

                OnPropertyChanged("DeviceType");
            }
        }

        /// <summary>
        /// Read-only list of <see cref="TabPage"/>s for specified <see cref="DeviceType"/>
        /// </summary>
        public ReadOnlyCollection<TabPage> Tabs
        {
            get { return _tabs; }
            private set {
                // Changing is raised first so listeners can remove the old pages while they are
                // still referenced.
                OnPropertyChanging("Tabs");
                _tabs = value;
                OnPropertyChanged("Tabs");
            }
        }

        /// <summary>
        /// Gets device <see cref="Firmware"/> version
        /// </summary>
        public string Firmware
        {
            get { return _firmware; }
            private set
            {
                // An empty string gives an empty version. Null would throw in Match.
                _firmware = _firmwareParse.Match(value).Value;

                OnPropertyChanged("Firmware");
            }
        }

        /// <summary>
        /// Gets string with device <see cref="DeviceTime"/>
        /// </summary>
        public string DeviceTime
        {
            get { return _deviceTime; }
            private set
            {
                DateTime temp;

                //if is dat in range +/- 7days
                if (DateTime.TryParse(value, out temp))
                {
                    // Only times within seven days of the local clock are shown. Anything else
                    // shows the not-set text, including the empty string from ResetDeviceInfo.
                    if (temp < DateTime.Now.AddDays(7) && temp > DateTime.Now.AddDays(-7))
                    {
                        _deviceTime = String.Format(DEVICE_TIME, temp.ToShortDateString(), temp.ToShortTimeString());
                
                        OnPropertyChanged("DeviceTime");

                        return;
                    }
                }

                _deviceTime = Properties.Resources.TimeNotSet;
                OnPropertyChanged("DeviceTime");
            }
        }

        /// <summary>
        /// Gets <see cref="FWReleaseDate"/> of the device
        /// </summary>
        public string FWReleaseDate
        {
            get { return  _fwReleaseDate; }
            private set
            {
                DateTime result;

                // If there is no eight-digit run, or the date is impossible, the date stays empty.
                // It is shown in the current culture's short format.
                if (DateTime.TryParseExact(_fwReleaseDateParse.Match(value).Value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
                {
                    _fwReleaseDate = result.ToShortDateString();
                }else{
                    _fwReleaseDate = "";
                }
                
                OnPropertyChanged("FWReleaseDate");
            }
        }

        /// <summary>
        /// Gets device <see cref="Status"/>
        /// </summary>
        public string Status
        {
            get { return _status; }
            private set
            {
                // For example, "RUNNING (NORMAL)" is shown as "RUNNING".
                _status = _statusParse.Match(value).Value;

                OnPropertyChanged("Status");
            }
        }

        /// <summary>
        /// Gets or sets device <see cref="SignalStrength"/>
        /// </summary>
        public int SignalStrength
        {
            get { return _signalStrength; }
            set
            {
                _signalStrength = value;
                
                OnPropertyChanged("SignalStrength");
            }
        }

        /// <summary>
        /// Gets and sets device <see cref="SignalStrengthExtended"/> value
        /// </summary>
        public string SignalStrengthExtended
        {
            get { return _signalStrengthExtended; }
            set
            {
                _signalStrengthExtended = value;
                
                OnPropertyChanged("SignalStrengthExtended");
            }
        }

        /// <summary>
        /// Gets whether to show progress of the operation or not
        /// </summary>
        public bool OperationInProgress { get; private set; }

        /// <summary>
        /// Gets the <see cref="OperationProgress"/> of the last operation
        /// </summary>
        public int OperationProgress
        {
            get { return _operationProgress; }
            private set
            {
                _operationProgress = value;

                OnPropertyChanged("OperationProgress");
            }
        }

        /// <summary>
        /// <see cref="ConfigurationSource"/> of configuration
        /// </summary>
        public string ConfigurationSource
        {
            get { return _configurationSource; }
            private set
            {
                _configurationSource = value;

                OnPropertyChanged("ConfigurationSource");
            }
        }

        /// <summary>
        /// Whether or not device is currently connected
        /// </summary>
        public bool Connected
        {
            get; private set;
        }
        #region Methods

        /// <summary>
        /// Returns the matched text as it appears in the name, so its letter case can differ from
        /// the constants. obdeLor wins over ALBA. An empty string means neither was found.
        /// </summary>
        private string FindDeviceType(string name, string firmware){
            Match obdeLor = Regex.Match(name, "obdeLor(?=.*)", RegexOptions.IgnoreCase);
            Match alba = Regex.Match(name, "ALBA(?=.*)", RegexOptions.IgnoreCase);

            if (obdeLor.Success)
                return obdeLor.Value;

            if (alba.Success)
                return alba.Value;

            return String.Empty;
        }

        private Tuple<Regex, Regex> SignalStrengthRegEx(string val)
        {
            // When no label is present, match is null and the lookbehind reduces to any text
            // followed by ": ".
            String match = _signalStrengthArr.FirstOrDefault(x => val.IndexOf(x, StringComparison.OrdinalIgnoreCase) >= 0);

            // Captures one digit after the label and ": ". For example, "Signal strength: 4" gives
            // 4.
            var signalStrengthRegEx = new Regex(@"(?<=" + match + @".*?: )\d", RegexOptions.IgnoreCase);
            // Digits inside the parentheses one character after "dBm". For example, "-71 dBm (20)"
            // gives "20".
            var signalStrengthRegExExtended = new Regex(@"(?<=dBm.\()\d*(?=\))", RegexOptions.IgnoreCase);

            return new Tuple<Regex, Regex>(signalStrengthRegEx, signalStrengthRegExExtended);
        }

        /// <summary>
        /// Parses, validates and sets user friendly <see cref="SignalStrength"/> 
        /// </summary>
        /// <param name="val"></param>
        private void SetSignalStrength(string val)
        {
            // Get corect regex for signal strength and extended signal strength
            Tuple<Regex, Regex> signalStrengths = SignalStrengthRegEx(val);
            Regex signalStrengthRegEx = signalStrengths.Item1;
            Regex signalStrengthRegExExtended = signalStrengths.Item2;

            int tempStrength;
            String tempStrengthExtended = signalStrengthRegExExtended.Match(val).Value;

            // When no digit is found, the previous strength is kept.
            if (int.TryParse(signalStrengthRegEx.Match(val).Value, out tempStrength))
            {
                SignalStrength = tempStrength;
            }

            // An empty extended value shows the not-available text instead.
            SignalStrengthExtended = !String.IsNullOrEmpty(tempStrengthExtended) ? tempStrengthExtended : Properties.Resources.NotAvailable;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Connects to the device and wakes it up if neccessary
        /// </summary>
        /// <param name="deviceConnection">Device port to connect to</param>
        public void Connect(DevicePort deviceConnection)
        {
            // Only stores and opens the port. Device details come from a later ReadDeviceInfo
            // call.
            _deviceConnection = deviceConnection;
            deviceConnection.Open();
        }

        /// <summary>
        /// Disconnects from device
        /// </summary>
        public void Disconnect(){
            if (_deviceConnection != null)
                _deviceConnection.Close();

            // Operations lock on this field, so none may start again until Connect sets it.
            // Locking on null throws.
            _deviceConnection = null;

            ResetDeviceInfo();
            // ResetDeviceInfo leaves the strength alone, so it is cleared here.
            SignalStrength = 0;
        }

        /// <summary>
        /// Set device to CLI mode. Called only if device is not in CLI mode, for example after connecting
        /// </summary>
        /// <param name="deviceConnection"></param>
        private void PrepareDeviceCLI(DevicePort deviceConnection)
        {
            // Drops stale input so the next ReadTo sees only the reply to this line ending. If no
            // prompt arrives within 3 s, a TimeoutException is thrown, and each worker turns it
            // into a cancelled run.
            _deviceConnection.ClearBuffer();
            _deviceConnection.Write(GET_NEW_LINE);
            _deviceConnection.ReadTo(COMMAND_FINISHED, 3000);
        }

        /// <summary>
        /// Sends <see cref="Configuration"/> data to device
        /// </summary>
        public void SendConfiguration()
        {
            var op = new SendOperation();
            op.Type = DeviceOperation.SendConfiguration;
            op.Commands = Configuration.GetConfigurationCommands();
            
            StartSendCommands(op);
        }

        /// <summary>
        /// The worker closes the port right after writing this command.
        /// </summary>
        public void SendRebootSystemCommand()
        {
            var op = new SendOperation();

            op.Type = DeviceOperation.RebootSystem;
            op.Commands = new List<ConfigurationCommand>(){new ConfigurationCommand("SSRES;")};

            StartSendCommands(op);
        }

        /// <summary>
        /// Takes the normal send path and waits for the prompt.
        /// </summary>
        public void SendRebootGsmCommand()
        {
            var op = new SendOperation();

            op.Type = DeviceOperation.RebootGsm;
            op.Commands = new List<ConfigurationCommand>() { new ConfigurationCommand("MRES;") };

            StartSendCommands(op);
        }

        public void SendOperation(SendOperation operation)
        {
            StartSendCommands(operation);
        }

        /// <summary>
        /// Prepares and starts necessary variables for background worker
        /// </summary>
        /// <param name="op"><see cref="SendOperation"/> with commands to send</param>
        private void StartSendCommands(SendOperation op)
        {
            // Handlers are attached for each operation and removed in its completed handler. Only
            // one operation may run at a time: RunWorkerAsync throws while the worker is busy, and
            // the handlers added here would stay attached.
            _bgWorker.RunWorkerCompleted += bgWorker_SendCommandsCompleted;
            _bgWorker.DoWork += bgWorker_SendCommands;

            OperationProgress = 0;
            // This property raises no change notification. Listeners learn of the end through
            // DeviceOperationFinished.
            OperationInProgress = true;
            _bgWorker.RunWorkerAsync(op);
        }

        /// <summary>
        /// Sends configuration command to device in groups order to minimize number of writes as to speed up communication
        /// </summary>
        /// <param name="operation">Input <see cref="SendOperation"/>, specifying commands to send</param>
        /// <param name="commandsCount">Number of commands to send</param>
        /// <param name="commandGroup">Group of commands, compliling to maximum buffer size of the device</param>
        /// <param name="index">Progress in sending commands</param>
        private void SendCommands(SendOperation operation, int commandsCount, StringBuilder commandGroup, int index)
        {
            // Progress is the share of commands handled before this flush. For example, index 3 of
            // 12 gives 25. commandsCount is at least 1, since this runs only inside the send loop.
            _bgWorker.ReportProgress(index * 100 / commandsCount);
            commandGroup.Append(GET_NEW_LINE);
            Thread.Sleep(100); //wait a little for device to catch up
            _deviceConnection.Write(commandGroup.ToString());
            Thread.Sleep(1000); //wait a little for device to catch up

            // Waits up to 15 s for the prompt. A timeout ends the whole operation as cancelled.
            operation.Response += _deviceConnection.ReadTo(COMMAND_FINISHED, 15000);

            // Clear buffer to ready it for next commands
            commandGroup.Clear();
            // Each group starts with ";". With commands ending in ";", a group reads like
            // ";A;B;\n\r".
            commandGroup.Append(";");
        }

        /// <summary>
        /// Sending of commands to device - delegate for background worker
        /// </summary>
        /// <param name="sender">This device model</param>
        /// <param name="e">Arguments with configuration commands in <see cref="DoWorkEventArgs.Argument"/></param>
        private void bgWorker_SendCommands(Object sender, DoWorkEventArgs e)
        {
            var operation = e.Argument as SendOperation;
            var configCommands = operation.Commands.ToList();
            // The capacity is only a hint. The check in the loop keeps the group length under the
            // device buffer.
            var commandGroup = new StringBuilder(";", CLI_BUFFER_SIZE);

            e.Result = operation;
            
            // Serialises port use with the other workers. Disconnect below clears the field, but
            // the lock stays on the original object.
            lock (_deviceConnection)
            {
                try
                {
                    PrepareDeviceCLI(_deviceConnection);

                    for (int i = 0; i < configCommands.Count; i++)
                    {
                        // Checked only between commands. A write already started is finished, and
                        // commands still waiting in the group are not sent.
                        if (_bgWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // if number of characters exceeds maximum allowed 48, send commands and clear buffer 
                        if (commandGroup.Length + configCommands[i].Command.Length >= MAX_CHARACTERS_AND_SEMICOLON || configCommands[i].SendAlone)
                        {
                            SendCommands(operation, configCommands.Count, commandGroup, i);
                        }
                    
                        commandGroup.Append(configCommands[i].Command);
                    
                        // if command has to be sent alone, send it, wait and return to normal parameters
                        if (configCommands[i].SendAlone)
                        {
                            // A send-alone command goes out as its own group, followed by an extra
                            // line ending and a prompt read.
                            SendCommands(operation, configCommands.Count, commandGroup, i);

                            Thread.Sleep(550);                    //imitate CLI pressing ending command
                            _deviceConnection.Write(GET_NEW_LINE);
                            Thread.Sleep(550);                    //wait for return to normal mode

                            operation.Response += _deviceConnection.ReadTo(COMMAND_FINISHED, 5000);
                        }
                    }

                    // ;SSRES; breaks normal flow of comminucation in Send Commands method
                    if (operation.Type == DeviceOperation.RebootSystem)
                    {
                        // Reboot writes the last group without waiting for a prompt, then closes
                        // the port. Progress 100 is reported after the close.
                        commandGroup.Append(GET_NEW_LINE);
                        _deviceConnection.Write(commandGroup.ToString());

                        // Disconnect from device
                        Disconnect();

                        _bgWorker.ReportProgress(100);
                    }else{
                        // If the loop flushed everything, the group holds only ";" and this write
                        // carries no command.
                        commandGroup.Append(GET_NEW_LINE);
                        _deviceConnection.Write(commandGroup.ToString());

                        Thread.Sleep(550); //wait to catch with device response

                        //send finish progress
                        _bgWorker.ReportProgress(100);

                        // Wait for CLI finish command
                        operation.Response += _deviceConnection.ReadTo(COMMAND_FINISHED, 5000);
                    }
                }
                catch (TimeoutException)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Operation, following sending of commands to device, that waits for correct header to show finishing of the operation. Restores buffer settings to initial
        /// </summary>
        /// <param name="sender">This device model</param>
        /// <param name="e"></param>
        private void bgWorker_SendCommandsCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            _bgWorker.DoWork -= bgWorker_SendCommands;
            _bgWorker.RunWorkerCompleted -= bgWorker_SendCommandsCompleted;

            // Failures report Disconnecting instead of the operation type. Result is not read
            // here, because it throws for failed or cancelled runs.
            if(e.Error != null || e.Cancelled)
            {
                MessageBox.Show(Properties.Resources.SendingOfCommandsToDeviceFailed, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                OnDeviceOperationFinished(DeviceOperation.Disconnecting, "");
                return;
            }

            // Result can be read here, because failed and cancelled runs returned above.
            var op = e.Result as SendOperation;

            //save configuration to preserve internal configuration if its not operation controller sent
            if (op.Type != DeviceOperation.OperationController)
                _configuration.SetDeviceData(false);
            
            // Listeners receive the collected replies of all groups as Data.
            OnDeviceOperationFinished(op.Type, op.Response);

            MessageBox.Show(Properties.Resources.SendingOfCommandsToDeviceCompleted, Properties.Resources.Success, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Launches background worker to acquire device info
        /// </summary>
        public void ReadDeviceInfo()
        {
            _bgWorker.RunWorkerCompleted += bgWorker_ReadDeviceInfoCompleted;
            _bgWorker.DoWork += bgWorker_ReadDeviceInfo;
            
            OperationProgress = 0;
            OperationInProgress = true;
            _bgWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The single-operation rule of StartSendCommands applies here too.
        /// </summary>
        public void RefreshSignalAndTime()
        {
            _bgWorker.RunWorkerCompleted += bgWorker_RefreshSignalAndTimeCompleted;
            _bgWorker.DoWork += bgWorker_RefreshSignalAndTime;

            OperationProgress = 0;
            OperationInProgress = true;
            _bgWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Reads device date/time and signal strength - delegate for background worker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorker_RefreshSignalAndTime(Object sender, DoWorkEventArgs e)
        {
            var data = string.Empty;
            var result = new List<String>();

            lock (_deviceConnection)
            {
                try
                {
                    PrepareDeviceCLI(_deviceConnection);
                    // Entry 0 is the time line and entry 1 the signal line. Either is null when
                    // its line is missing.
                    e.Result = result;
                    
                    _deviceConnection.Write(GET_DEVICE_INFO);

                    data = _deviceConnection.ReadTo(COMMAND_FINISHED, 3000);
                    // Replies are split on ", " and on line endings, and the first piece
                    // containing "Time" is kept.
                    result.Add(data.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries)
                                    .Where(x => x.Contains("Time"))
                                    .FirstOrDefault());
                    
                    _deviceConnection.Write(GET_SIGNAL_STRENGTH);
                    Thread.Sleep(700);   //wait for device to "catch up"
                    // Takes whatever arrived within the 700 ms wait. No prompt is awaited for this
                    // reply.
                    data = _deviceConnection.ReadExisting();
                    result.Add(data.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries)
                                    .Where(x => x.Contains("dBm"))
                                    .FirstOrDefault());
                }
                catch (TimeoutException)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Parses and sets refreshed data after acquirement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorker_RefreshSignalAndTimeCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            _bgWorker.RunWorkerCompleted -= bgWorker_RefreshSignalAndTimeCompleted;
            _bgWorker.DoWork -= bgWorker_RefreshSignalAndTime;

            // After a timeout, the shown time and strength stay as they were.
            if (!e.Cancelled && e.Error == null)
            {
                List<String> data = e.Result as List<String>;

                // Strips the "Time - " prefix so only the date text reaches the parser.
                if (!String.IsNullOrEmpty(data[0]))
                    DeviceTime = data[0].Replace("Time - ", "");
            
                if (!String.IsNullOrEmpty(data[1]))
                    SetSignalStrength(data[1]);
            }

            // Fires even after a timeout, with the current DeviceType as data.
            OnDeviceOperationFinished(DeviceOperation.ReadDeviceInfo, DeviceType);
        }

        /// <summary>
        /// Launches background worker to read configuration
        /// </summary>
        public void ReadConfiguration()
        {
            _bgWorker.RunWorkerCompleted += bgWorker_ReadConfigurationCompleted;
            _bgWorker.DoWork += bgWorker_ReadConfiguration;

            OperationProgress = 0;
            OperationInProgress = true;
            _bgWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Reads device info - delegate for background worker
        /// </summary>
        /// <param name="sender">SYLATOModel</param>
        /// <param name="e"></param>
        private void bgWorker_ReadDeviceInfo(Object sender, DoWorkEventArgs e)
        {
            var data = "";
            //get info, first value is device name and type, second value contains aliasses
            int progress = 0;
            List<String> result = new List<String>();

            lock (_deviceConnection)
            {
                try
                {
                    PrepareDeviceCLI(_deviceConnection);
                    // The list is either one marker entry ("Test mode", "Not compatible" or "Time
                    // out") or the full status report. The marker text must match the comparisons
                    // in bgWorker_ReadDeviceInfoCompleted.
                    e.Result = result; //every step bellow is basicaly semi-detection of device state

                    Thread.Sleep(200);
                    _deviceConnection.Write(GET_DEVICE_INFO);

                    //wait to feel it out to wake up
                    data = _deviceConnection.ReadTo(COMMAND_FINISHED, 3000);

                    if (data.Contains("TEST MODE"))
                    {
                        result.Add("Test mode");
                        e.Result = result;
                        return; //no need to continue
                    }

                    // Matching here is case-sensitive, while FindDeviceType ignores case.
                    if (!data.Contains(DEVICE_NAME_OBDELOR) && !data.Contains(DEVICE_NAME_ALBA))
                    {
                        result.Add("Not compatible");
                        e.Result = result;
                        return;
                    }

                    if (data.Contains("MODEM MODE"))
                    {
                        //wake him up before anyway fetching configurations
                        _deviceConnection.Write(";CONFM0;\n\r");
                        Thread.Sleep(300);              //wait for CLI return device normal mode

                        data = _deviceConnection.ReadTo(COMMAND_FINISHED, 3000);
                    }

                    // From 24, each wait attempt adds 2, and the loop gives up at exactly 96. That
                    // allows at most 36 attempts of about one second each. The start and step must
                    // keep 96 reachable, or the equality never holds.
                    progress = 24;
                    _bgWorker.ReportProgress(progress);

                    //check for normal mode
                    while (!data.Contains(DEVICE_DEFAULT_MODE))
                    {
                        _deviceConnection.Write(GET_DEVICE_INFO);

                        Thread.Sleep(1000);     //wait for SYLATO to "wake up" after CLI to default signal strength
                        // Reads whatever arrived after the one-second wait instead of waiting for
                        // the prompt.
                        data = _deviceConnection.ReadExisting();
                        
                        _bgWorker.ReportProgress(progress += 2);

                        //Time out
                        if (progress == 96 || _bgWorker.CancellationPending)
                        { 
                            result.Add("Time out");
                            e.Result = result;
                            return; //timeout, cancel for now
                        }
                    }

                    // data is the last reply, the one containing the default mode text.
                    result.AddRange(data.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries));

                    //clean up data a bit
                    if (result[0].Contains("Status report"))
                        result.RemoveAt(0);

                    if (result.Last().Contains(@"Z4\>") &&
                        !result.Last().Contains("Status report"))
                        result.RemoveAt(result.Count - 1);

                    // Jumps to 75 unless the wait loop already passed it. For example, 24 becomes
                    // 75 and 80 becomes 81.
                    _bgWorker.ReportProgress(progress = progress <= 75 ? 75 : ++progress);

                    Thread.Sleep(300);

                    //get signal strength
                    _deviceConnection.Write(GET_SIGNAL_STRENGTH);
                    Thread.Sleep(800);
                    // The reply is read only to consume the prompt. It is not stored.
                    _deviceConnection.ReadTo(COMMAND_FINISHED, 3000);
                    _bgWorker.ReportProgress(progress);

                    Thread.Sleep(300);

                    //fetch default values again
                    _deviceConnection.Write(GET_NEW_LINE);
                    data = _deviceConnection.ReadTo(COMMAND_FINISHED, 3000);
                    // Appended after the report fields.
                    result.Add(data);
                    // The wait loop exits only once the default mode text is present, so the
                    // status is set to that text, which shows as "RUNNING".
                    result[6] = DEVICE_DEFAULT_MODE;

                    _deviceConnection.Write(";PKP;\n\r");
                    // The reply is read after a fixed 3 s wait.
                    Thread.Sleep(3000);

                    data = _deviceConnection.ReadExisting();
                    // The last entry is "KPC" or empty. A device without it, other than ALBA, is
                    // marked extended by appending "+" in the completed handler.
                    result.Add(data.Contains("KPC") ? "KPC" : "");                    

                    _bgWorker.ReportProgress(100);

                    // Clear buffer to avoid meshing up following sending
                    _deviceConnection.ClearBuffer();
                    Thread.Sleep(300);
                }
                catch (TimeoutException)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Parses read device info and assigns values to corresponding properties
        /// </summary>
        /// <param name="sender">SYLATOModel</param>
        /// <param name="e"></param>
        private void bgWorker_ReadDeviceInfoCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            _bgWorker.DoWork -= bgWorker_ReadDeviceInfo;
            _bgWorker.RunWorkerCompleted -= bgWorker_ReadDeviceInfoCompleted;

            string type = null;

            Action disconnect = delegate
            {
                OnDeviceOperationFinished(DeviceOperation.Disconnecting, "");
            };

            // Captured before Connected can change, so the first read reports Connecting and a
            // later refresh reports ReadDeviceInfo.
            var wasConnected = Connected;

            if (e.Error != null || e.Cancelled)
            {
                MessageBox.Show(Properties.Resources.ConnectingToDeviceFailed, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Disconnect();
            }else{
                var result = e.Result as List<String>;

                // Only a full report reaches eight entries. Marker lists have one.
                if (result.Count >= 8)
                {
                    type = FindDeviceType(result[0], result[1]);

                    // An unknown name sets nothing and shows no message. The event still fires
                    // with an empty type.
                    if (!type.Equals(String.Empty))
                    {
                        Name = type;
                        Firmware = result[1];
                        FWReleaseDate = result[2];
                        DeviceTime = result[5].Replace("Time - ", "");
                        Status = result[6];

                        SetSignalStrength(result[7]);

                        // The "+" makes the DeviceType setter pick the extended configuration. The
                        // comparison with the ALBA constant is case-sensitive.
                        if (result[8] != null && !result[8].Contains("KPC") && Name != DEVICE_NAME_ALBA)
                            type += "+"; //define device type + extended

                        Connected = true;
                    }
                }else if(result[0].Equals("Test mode")){
                    MessageBox.Show(Properties.Resources.TestMode, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    disconnect();
                }else if (result[0].Equals("Time out")) {
                    MessageBox.Show(Properties.Resources.TimedOut, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    disconnect();
                }else if (result[0].Equals("Not compatible")){
                    MessageBox.Show(Properties.Resources.DeviceNotCompatible, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    disconnect();
                }else{
                    // This branch shows a message but keeps the connection.
                    MessageBox.Show(Properties.Resources.MissingResponseDataFromDevice, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }             
            }

            //don't send operational messages if we are refreshing device information while connected, just fire completed information event
            if (wasConnected)
                OnDeviceOperationFinished(DeviceOperation.ReadDeviceInfo, type);
            else
                OnDeviceOperationFinished(DeviceOperation.Connecting, type);
        }

        /// <summary>
        /// Reading of configuration from device - delegate for background worker
        /// </summary>
        /// <param name="sender">SYLATOModel</param>
        /// <param name="e"></param>
        private void bgWorker_ReadConfiguration(Object sender, DoWorkEventArgs e)
        {
            var data = "";

            lock (_deviceConnection)
            {
                try
                {
                    // PrepareDeviceCLI is not called here, so the device must already be at its
                    // prompt.
                    _deviceConnection.Write(GET_DEVICE_CONFIG);   //fetch device config - standard and partialy extended

                    Thread.Sleep(2000);  //wait to get all data from the device
                    // Timeouts are short here (400 and 300 ms) because fixed sleeps come before
                    // the reads. A late reply makes the run cancelled. Both replies are kept.
                    data = _deviceConnection.ReadTo(COMMAND_FINISHED, 400);  //wait for device to send data and set normal mode
                    _bgWorker.ReportProgress(33);
                    Thread.Sleep(550);   //wait a little for device to catch up
                    _deviceConnection.Write(GET_LOG_CONFIG);      //fetch all remaining data

                    data += _deviceConnection.ReadTo(COMMAND_FINISHED, 300); //wait for device to send data and set normal mode
                    _bgWorker.ReportProgress(66);
                    Thread.Sleep(550);  //wait a little for device to catch up
                    _deviceConnection.Write(GET_NEW_LINE); //return to default state
                
                    // Splits on either \n or \r, so entry 0 is the text before the first line
                    // break of this reply.
                    var result = _deviceConnection.ReadTo(COMMAND_FINISHED, 300).Split("\n\r".ToCharArray()); //catch CLI finishing line as not to break communication
                    data += result[0];

                    _bgWorker.ReportProgress(100);

                    e.Result = data;
                }
                catch (TimeoutException)
                {
                    e.Cancel = true;
                }
            }
        }

        private void bgWorker_ReadConfigurationCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            _bgWorker.DoWork -= bgWorker_ReadConfiguration;
            _bgWorker.RunWorkerCompleted -= bgWorker_ReadConfigurationCompleted;

            // Only an exception shows a message and disconnects. A timeout leaves the
            // configuration unchanged without a message. The finished event fires in every case,
            // with null data.
            if (e.Error != null)
            {
                MessageBox.Show(Properties.Resources.ReadingOfConfigurationDataFromDeviceFailed + e.Error.Message);
                Disconnect();
            }else if (!e.Cancelled)
            {
                ConfigurationSource = string.Format(Properties.Resources.FromDevice,Name);
                Configuration.ParseConfiguration(e.Result as string);
            }
            
            OnDeviceOperationFinished(DeviceOperation.ReadConfiguration, null);
        }

        /// <summary>
        /// Loads configuration from the given file
        /// </summary>
        /// <param name="fileName">File to load <see cref="Configuration"/> from</param>
        public void LoadConfiguration(string fileName)
        {

            try
            {
                _configuration.SetDeviceData(true);     //save current configuration and preserve internal base

                var config = DeviceConfiguration.LoadDeviceConfiguration(fileName);

                if (Connected)
                {
                    // While connected, a file for another device type is rejected and the current
                    // configuration stays. When disconnected, any type loads and DeviceType
                    // follows the file.
                    if (String.Equals(config.TypeName, DeviceType))
                    {
                        Configuration = config;
                        ConfigurationSource = fileName;
                    }else{
                        MessageBox.Show(String.Format(Properties.Resources.CantLoadConfigurationForWrongDeviceType, config.TypeName, DeviceType), Properties.Resources.WrongConfigurationFileForDevice, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }else{
                    Configuration = config;
                    ConfigurationSource = fileName;
                }

            }catch (Exception) { 
                // Any failure, including one from the file load, shows the same message.
                MessageBox.Show(Properties.Resources.FailedToLoadConfigurationFile, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves <see cref="Configuration"/> to file
        /// </summary>
        /// <param name="fileName">File name to save to</param>
        public void SaveConfiguration(string fileName)
        {
            try
            {
                ConfigurationSource = fileName;
                DeviceConfiguration.SaveDeviceConfiguration(fileName, Configuration);

            }catch (Exception) {
                MessageBox.Show(Properties.Resources.FailedToSaveConfigurationFile, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }      
        }
            
        /// <summary>
        /// Negates all device info variables
        /// </summary>
        private void ResetDeviceInfo()
        {
            // Empty strings pass through the property parsers: firmware and release date become
            // empty, and the time shows the not-set text.
            Name = Properties.Resources.DeviceNotConnected;
            Firmware = "";
            FWReleaseDate = "";
            DeviceTime = "";
            Status = "";
            SignalStrengthExtended = Properties.Resources.NotAvailable;
            Connected = false;
        }

        /// <summary>
        /// Cancels current operation
        /// </summary>
        public void OperationCancel()
        {
            // Only sets CancellationPending. The send loop and the mode wait loop check it; other
            // steps run to their end.
            _bgWorker.CancelAsync();
        }

        /// <summary>
        /// Handler for background worker progress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorker_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            // Raised on the thread that started the worker when that thread has a synchronisation
            // context, such as the UI thread.
            OperationProgress = e.ProgressPercentage;
        }
        #endregion

        #region Events

        /// <summary>
        /// Passthrough event for when background worker operation has finished
        /// </summary>
        public event EventHandler<DeviceOperationEventArgs> DeviceOperationFinished;

        /// <summary>
        /// Passthrough event for when background worker operation has finished
        /// </summary>
        /// <param name="operation">Finished operation</param>
        /// <param name="data">Result</param>
        private void OnDeviceOperationFinished(DeviceOperation operation, string data){
            OperationInProgress = false;
            
            if (DeviceOperationFinished != null)
                DeviceOperationFinished(this, new DeviceOperationEventArgs(operation, data)); 
        }
        #endregion

        public SYLATOModel()
        {
            _bgWorker.WorkerReportsProgress = true;
            _bgWorker.WorkerSupportsCancellation = true;
            _bgWorker.ProgressChanged += bgWorker_ProgressChanged;
            // Creates the first configuration before anything reads it. DeviceType, Tabs and
            // ConfigurationSaved all need a non-null configuration.
            DeviceType = DeviceConfiguration.ConfigurationTypes[0];
            ResetDeviceInfo();
        }
        
        public void Dispose()
        {
            _bgWorker.Dispose();
            Configuration.Dispose();

            if (_deviceConnection != null)
                _deviceConnection.Dispose();
        }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        protected void OnPropertyChanged(string name)
        {
            // The local copy keeps a handler removed on another thread, between the check and the
            // call, from causing a null call.
            var temp = PropertyChanged; 

            if(temp != null)
                temp(this, new PropertyChangedEventArgs(name));
        }

        protected void OnPropertyChanging(string name)
        {
            var temp = PropertyChanging; 
            
            if(temp != null)
                temp(this, new PropertyChangingEventArgs(name));
        }
        #endregion

        /// <summary>
        /// Splitting on ", " as well as on line endings turns comma-separated fields into separate
        /// entries.
        /// </summary>
        static readonly string[] SEPARATOR = new []{", ", "\n\r"};
        private int _operationProgress;
        private string _configurationSource;
    }
}
