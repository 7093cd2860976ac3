namespace Obmelor
{
    using Obmelor.Utilities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class MainController : IMainController, IOperationController, INotifyPropertyChanged
    {
        private IDeviceModel _modelDevice;
        private IMainWindow _mainView;
        private IOperationRequester _operationRequester;

        private static MainController _instance;

        /// <summary>
        /// Gets the instance of the Main Controller.
        /// </summary>
        public static IOperationController Instance { get { return _instance; } }

        /// <summary>
        /// Connects with the device.
        /// </summary>
        /// <param name="connectionPort">Name of the port to use for Device connection.</param>
        public void Connect(string connectionPort)
        {
            try
            {
                OperationsEnabled = false;
                _mainView.ResetText();
                _modelDevice.Connect(new DevicePort(connectionPort));
                // The handler is attached only after Connect returns without throwing. A failed
                // connect leaves no subscription.
                _modelDevice.DeviceConnection.DataReceived += DeviceConnection_DataReceived;
                _mainView.DisableDeviceOperations(Properties.Resources.Connecting);
                // EnableOutputWriting is static on DevicePort, so it affects logging for every
                // port instance until it is set again.
                DevicePort.EnableOutputWriting = true;
                _modelDevice.ReadDeviceInfo();
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format(Properties.Resources.FailedToOpenPort, connectionPort), Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // This resets the view after a failed open. It is skipped if an operation is still
                // in progress.
                this.Disconnect();
            }
        }

        /// <summary>
        /// Disconnects from the device.
        /// </summary>
        public void Disconnect()
        {
            // Disconnect does nothing while an operation is running. Callers that must disconnect,
            // such as ExitApplication, cancel the operation first.
            if (_modelDevice.OperationInProgress)
                return;
            OperationsEnabled = false;
            _mainView.ChangeConnectivity(true);
            _mainView.ResetText();
            _modelDevice.Disconnect();
        }

        /// <summary>
        /// Flags the device to send its configuration data.
        /// </summary>
        public void ReadConfiguration()
        {
            if (_modelDevice.OperationInProgress)
                return;

            // This gives the user a chance to save before the device's configuration is read.
            this.CheckConfigurationSaveStatus();
            _mainView.DisableDeviceOperations(Properties.Resources.ReadingConfigurationFromDevice);
            OperationsEnabled = false;
            DevicePort.EnableOutputWriting = true;
            _mainView.ResetText();
            _modelDevice.ReadConfiguration();
        }

        /// <summary>
        /// Flags the device to receive its configuration.
        /// </summary>
        public void SendConfiguration()
        {
            // HasDataToSend is checked before OperationInProgress, so the "nothing to send"
            // message appears even while the device is busy.
            if (!_modelDevice.HasDataToSend)
            {
                MessageBox.Show(Properties.Resources.NoChangedDataToSend, Properties.Resources.NoChangedDataTitle);
                return;
            }

            if (_modelDevice.OperationInProgress)
                return;

            _mainView.DisableDeviceOperations(Properties.Resources.SendingConfigurationToDevice);
            OperationsEnabled = false;
            DevicePort.EnableOutputWriting = true;
            _mainView.ResetText();
            _modelDevice.SendConfiguration();
        }

        /// <summary>
        /// Flags the device to send its information.
        /// </summary>
        public void ReadDeviceInfo(bool logWriting)
        {
            if (_modelDevice.OperationInProgress)
                return;

            // The caller decides whether this poll's traffic is logged. The static flag keeps this
            // value for later operations until another method sets it.
            DevicePort.EnableOutputWriting = logWriting;
            _modelDevice.ReadDeviceInfo();
        }

        /// <summary>
        /// Flags the device to send its Signal level and Time.
        /// </summary>
        public void RefreshSignalAndTime(bool logWriting)
        {
            if (_modelDevice.OperationInProgress)
                return;

            DevicePort.EnableOutputWriting = logWriting;
            _modelDevice.RefreshSignalAndTime();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mainView">View handled by the controller.</param>
        public MainController(IMainWindow mainView)
        {
            // Each construction replaces the static instance. Instance stays null until the first
            // MainController is created.
            _instance = this;
            _mainView = mainView;
            _modelDevice = new SYLATOModel();
            _modelDevice.DeviceOperationFinished += modelDevice_DeviceOperationFinished;    //subscribe to this event to enable/disable UI controls

            // This must come after _modelDevice is assigned, since Disconnect uses it. It puts the
            // view into the disconnected state at startup.
            Disconnect();

            if (!_mainView.ShowModel(_modelDevice))
                _mainView.EnableConnectionOptions(false);                                   //only if ShowModel has failed
        }
        
        /// <summary>
        /// Loads a configuration data file.
        /// </summary>
        /// <param name="fileName">Path for the file to load.</param>
        public void LoadConfiguration(string fileName)
        {
            this.CheckConfigurationSaveStatus();
            _modelDevice.LoadConfiguration(fileName);
        }
        
        /// <summary>
        /// Saves the configuration in a text file.
        /// </summary>
        /// <param name="fileName">Path for the file that will hold the configuration data.</param>
        public void SaveConfiguration(string fileName)
        {
            _modelDevice.SaveConfiguration(fileName);
        }

        #region IMainController methods

        /// <summary>
        /// Flags the device to cancel current operation.
        /// </summary>
        public void DeviceOperationCancel()
        {
            _modelDevice.OperationCancel();
        }

        /// <summary>
        /// Flags the device to reboot.
        /// </summary>
        public void RebootSystem()
        {
            _mainView.DisableDeviceOperations(Properties.Resources.SendingRebootCommandToSystem);
            OperationsEnabled = false;

            // The view is disabled even when the command is not sent because the device is busy.
            // It is re-enabled only when the running operation's DeviceOperationFinished event
            // fires.
            if (!_modelDevice.OperationInProgress)
                _modelDevice.SendRebootSystemCommand();
        }

        /// <summary>
        /// Flags the device to reboot its GSM module.
        /// </summary>
        public void RebootGsm()
        {
            _mainView.DisableDeviceOperations(Properties.Resources.SendingRebootCommandForGSMModule);
            OperationsEnabled = false;
            if (!_modelDevice.OperationInProgress)
                _modelDevice.SendRebootGsmCommand();
        }

        /// <summary>
        /// Exits the application.
        /// </summary>
        public void ExitApplication()
        {
            this.CheckConfigurationSaveStatus();
            if (_modelDevice.Connected)
            {
                // The operation is cancelled before Disconnect, because Disconnect returns early
                // while OperationInProgress is true.
                if (_modelDevice.OperationInProgress)
                    _modelDevice.OperationCancel();
                Disconnect();
            }
        }

        #endregion

        /// <summary>
        /// Prompts the user if configuration is not saved.
        /// </summary>
        private void CheckConfigurationSaveStatus()
        {
            // The dialog is shown only when the configuration is unsaved. Answering No skips
            // saving, and the caller carries on anyway.
            if (!_modelDevice.ConfigurationSaved && MessageBox.Show(Properties.Resources.CurrentConfigurationIsNotSaved, Properties.Resources.ConfigurationNotSaved, MessageBoxButtons.YesNo) == DialogResult.Yes)
                _mainView.SaveConfigurationPrompt();
        }

        #region IMainController event handlers

        /// <summary>
        /// Called when Synchronization has a COM port changes.
        /// </summary>
        /// <param name="available">True if a COM port has became available.</param>
        public void COMPortsAvailable(bool available)
        {
            _mainView.EnableConnectionOptions(available);
        }

        /// <summary>
        /// Called when some raw data is received from the device.
        /// </summary>
        /// <param name="sender">Object that fires the event.</param>
        /// <param name="e">Arguments passed in this event.</param>
        private void DeviceConnection_DataReceived(object sender, DevicePortDataReceivedEventArgs e)
        {
            _mainView.WriteOutputText(e.Data, e.IsWriteResponse);
        }
        
        /// <summary>
        /// Called when an operation with the device is finished.
        /// </summary>
        /// <param name="sender">Object that fires the event.</param>
        /// <param name="e">Arguments passed in this event.</param>
        private void modelDevice_DeviceOperationFinished(object sender, DeviceOperationEventArgs e)
        {
            _mainView.EnableDeviceOperations();
            // The argument is true when disconnected, matching the call in Disconnect.
            _mainView.ChangeConnectivity(!_modelDevice.Connected);

            switch (e.Operation)
            {
                case DeviceOperation.Connecting:
                    if (_modelDevice.Connected)
                    {
                        // For Connecting, Data carries the device type name.
                        this.DeviceTypeChanged(e.Data);
                    }
                    break;
                case DeviceOperation.Disconnecting:
                    // This runs the same view reset as a user-requested disconnect, unless an
                    // operation is still in progress.
                    this.Disconnect();
                    break;
                case DeviceOperation.RebootSystem:
                    // After a system reboot the view always shows the disconnected state, whatever
                    // Connected reports.
                    _mainView.ChangeConnectivity(true);
                    break;
                case DeviceOperation.OperationController:
                    // This relies on ExecuteOperation having stored a requester.
                    _operationRequester.OperationResponse(e.Data);
                    break;
            }

            OperationsEnabled = true;
        }

        /// <summary>
        /// Changes the type of the device.
        /// </summary>
        /// <param name="typeName">New type for the device.</param>
        public void DeviceTypeChanged(string typeName)
        {
            this.CheckConfigurationSaveStatus();            
            _modelDevice.DeviceType = typeName;
        }

        #endregion

        #region IOperationController methods

        private bool _operationsEnabled;

        /// <summary>
        /// Gets or sets a flag that indicates if operation with device are enabled.
        /// </summary>
        public bool OperationsEnabled
        {
            get 
            {
                return _operationsEnabled;
            }

            private set 
            {
                // The setter ANDs with Connected, so OperationsEnabled can never be true while the
                // device is disconnected. This holds even for the "true" set when an operation
                // finishes.
                _operationsEnabled = value && _modelDevice.Connected;
                OnPropertyChanged("OperationsEnabled");
            }
        }

        /// <summary>
        /// Sends configuration commands to the device.
        /// </summary>
        /// <param name="requester">Requester object.</param>
        /// <param name="commands">Collection of commands to execute.</param>
        public void ExecuteOperation(IOperationRequester requester, IEnumerable<ConfigurationCommand> commands)
        {
            SendOperation operation = new SendOperation();
            operation.Commands = commands;
            operation.Type = DeviceOperation.OperationController;
            _mainView.DisableDeviceOperations();
            OperationsEnabled = false;

            if (!_modelDevice.OperationInProgress)
            {
                // Only the requester of the operation that is sent is kept, so the OperationController
                // response goes to it; a request dropped because the device was busy is not answered.
                _operationRequester = requester;
                _modelDevice.SendOperation(operation);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local so an unsubscription between the null check and the
            // call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Checks if an operation is in progress.
        /// </summary>
        /// <returns>Returns true if an operation is in progress.</returns>
        public bool CheckOperationInProgress()
        {
            // A true result means the caller must not proceed. The save prompt is shown only when
            // the device is free.
            bool cantProceed = true;
            if (!_modelDevice.OperationInProgress)
            {
                this.CheckConfigurationSaveStatus();
                cantProceed = false;
            }

            return cantProceed;
        }

        #endregion
    }
}
