/*
 * Builds the main window in code and relays each menu and button action to the controller, which
 * calls back through the IMainWindow methods to switch the connection state, block or free device
 * operations and show messages. ShowModel binds a device model: it subscribes to the model's
 * change events, fills the device-type menu and shows the model's pages and details. The
 * connection, port and idle flags feed UpdateControls, which sets what is enabled after each
 * change. A one-second timer polls the ports and, after 30 connected idle ticks, asks for a quiet
 * signal and time refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obmelor.Utilities;

namespace Obmelor
{
    /// <summary>
    /// The main window: port choice and connection, the device's details and signal, the
    /// configuration pages, the device traffic, and the menus for every device and program operation.
    /// </summary>
    public class MainWindow : Form, IMainWindow
    {
        /// <summary>
        /// The languages the program ships resources for.
        /// </summary>
        private static readonly LanguageOption[] Languages =
        {
            new LanguageOption { Language = "English", UICultureName = "en" },
            new LanguageOption { Language = "Deutsch", UICultureName = "de" }
        };

        private readonly IMainController _controller;
        private IDeviceModel _model;
        private bool _disconnected = true;
        private bool _portsAvailable;
        /// <summary>
        /// False while a device operation runs; then Cancel is the only device or file item left
        /// enabled.
        /// </summary>
        private bool _operationsEnabled = true;
        /// <summary>
        /// Counts only ticks on which the device is connected and idle, because the increment sits
        /// after the other conditions of a short-circuit test.
        /// </summary>
        private int _refreshTicks;

        private readonly MenuStrip menuStrip = new MenuStrip();
        private readonly ToolStripMenuItem menuLoad = new ToolStripMenuItem(Properties.Resources.MenuLoadConfiguration);
        private readonly ToolStripMenuItem menuSave = new ToolStripMenuItem(Properties.Resources.MenuSaveConfiguration);
        private readonly ToolStripMenuItem menuExit = new ToolStripMenuItem(Properties.Resources.MenuExit);
        private readonly ToolStripMenuItem menuConnect = new ToolStripMenuItem(Properties.Resources.MenuConnect);
        private readonly ToolStripMenuItem menuDisconnect = new ToolStripMenuItem(Properties.Resources.MenuDisconnect);
        private readonly ToolStripMenuItem menuRead = new ToolStripMenuItem(Properties.Resources.MenuReadConfiguration);
        private readonly ToolStripMenuItem menuSend = new ToolStripMenuItem(Properties.Resources.MenuSendConfiguration);
        private readonly ToolStripMenuItem menuCancel = new ToolStripMenuItem(Properties.Resources.MenuCancelOperation);
        private readonly ToolStripMenuItem menuRebootSystem = new ToolStripMenuItem(Properties.Resources.MenuRebootSystem);
        private readonly ToolStripMenuItem menuRebootGsm = new ToolStripMenuItem(Properties.Resources.MenuRebootGsm);
        private readonly ToolStripMenuItem menuReadDeviceInfo = new ToolStripMenuItem(Properties.Resources.MenuReadDeviceInfo);
        private readonly ToolStripMenuItem menuDeviceType = new ToolStripMenuItem(Properties.Resources.MenuDeviceType);
        private readonly ToolStripMenuItem menuLanguage = new ToolStripMenuItem(Properties.Resources.MenuLanguage);
        private readonly ToolStripMenuItem menuServerSettings = new ToolStripMenuItem(Properties.Resources.MenuServerSettings);
        private readonly ToolStripMenuItem menuCheckUpdates = new ToolStripMenuItem(Properties.Resources.MenuCheckForUpdates);
        private readonly ComboBox comboBoxPorts = new ComboBox();
        private readonly Button buttonConnect = new Button();
        private readonly Button buttonDisconnect = new Button();
        private readonly Label labelName = new Label();
        private readonly Label labelFirmware = new Label();
        private readonly Label labelReleaseDate = new Label();
        private readonly Label labelTime = new Label();
        private readonly Label labelStatus = new Label();
        private readonly Label labelSignal = new Label();
        private readonly Label labelSource = new Label();
        private readonly SignalStrengthControl signalStrengthControl = new SignalStrengthControl();
        private readonly TabControl tabControl = new TabControl();
        private readonly RichTextBox richTextBoxTraffic = new RichTextBox();
        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel statusLabel = new ToolStripStatusLabel();
        private readonly ToolStripProgressBar progressBar = new ToolStripProgressBar();
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread and may touch the controls
        /// directly.
        /// </summary>
        private readonly Timer timer = new Timer();

        public MainWindow()
        {
            InitializeComponent();
            // The traffic box is handed to TextBoxWriter before the controller is created, so
            // WriteOutputText and ResetText already have a target.
            TextBoxWriter.Initialize(richTextBoxTraffic);
            _controller = new MainController(this);
            // Ticks every 1000 ms; with the 30-tick threshold in timer_Tick, signal and time are
            // refreshed about every 30 seconds of connected idle time.
            timer.Interval = 1000;
            timer.Tick += timer_Tick;
            timer.Start();
        }

        /// <summary>
        /// Raised by "Check for updates".
        /// </summary>
        public event EventHandler ApplicationUpdateRequest;

        public string ErrorMessage
        {
            // Write-only: setting the property shows the text in a modal error box and blocks
            // until it is closed.
            set { MessageBox.Show(value, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Item1 is the text, Item2 the caption.
        /// </summary>
        public Tuple<string, string> InfoMessage
        {
            set { MessageBox.Show(value.Item1, value.Item2, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        public bool UpdateInProgress
        {
            // Disables the update item while true and enables it again once set false.
            set { menuCheckUpdates.Enabled = !value; }
        }

        public DialogResult QuestionMessage(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        #region IMainWindow

        /// <summary>
        /// true: disconnected, so the connection options are offered and the device operations are not.
        /// </summary>
        public void ChangeConnectivity(bool enable)
        {
            _disconnected = enable;
            UpdateControls();
        }

        public void EnableDeviceOperations()
        {
            _operationsEnabled = true;
            statusLabel.Text = "";
            progressBar.Visible = false;
            UpdateControls();
        }

        public void DisableDeviceOperations(string labelMessage)
        {
            DisableDeviceOperations();
            statusLabel.Text = labelMessage;
        }

        public void DisableDeviceOperations()
        {
            _operationsEnabled = false;
            // The bar restarts from zero for each operation; ShowDeviceInfo then moves it as the
            // model reports progress.
            progressBar.Value = 0;
            progressBar.Visible = true;
            UpdateControls();
        }

        public bool ShowModel(IDeviceModel modelDevice)
        {
            try
            {
                // The handlers are attached before the first display, so later Tabs and detail
                // changes reach this window.
                _model = modelDevice;
                _model.PropertyChanging += model_PropertyChanging;
                _model.PropertyChanged += model_PropertyChanged;
                foreach (var type in _model.DeviceTypes)
                {
                    var item = new ToolStripMenuItem(type) { Tag = type };
                    item.Click += (s, e) => _controller.DeviceTypeChanged((string)((ToolStripItem)s).Tag);
                    menuDeviceType.DropDownItems.Add(item);
                }
                ShowTabs();
                ShowDeviceInfo();
                UpdatePorts();
                // The answer is the port flag as it stands after UpdatePorts; any exception while
                // binding the model returns false instead.
                return _portsAvailable;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void SaveConfigurationPrompt()
        {
            using (var dialog = new SaveFileDialog { Filter = Properties.Resources.ConfigurationFileFilter })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _controller.SaveConfiguration(dialog.FileName);
            }
        }

        public void EnableConnectionOptions(bool enable)
        {
            _portsAvailable = enable;
            UpdateControls();
        }

        public void WriteOutputText(string text, bool isWrite)
        {
            TextBoxWriter.Write(text, isWrite);
        }

        /// <summary>
        /// Implemented explicitly because Control already has a public ResetText; calls through
        /// IMainWindow clear the traffic log, while Control.ResetText keeps its own meaning.
        /// </summary>
        void IMainWindow.ResetText()
        {
            TextBoxWriter.Reset();
        }

        /// <summary>
        /// Starts a new copy of the program and closes this one.
        /// </summary>
        public void CloseAndRestart()
        {
            // Starts the program's own executable with this process's ID as its only argument,
            // then closes this window, which runs OnFormClosing.
            Process.Start(Assembly.GetExecutingAssembly().Location, Process.GetCurrentProcess().Id.ToString());
            Close();
        }

        public void ShowWarningMessage(string p)
        {
            MessageBox.Show(p, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowInfoMessage(string p)
        {
            MessageBox.Show(p, "Obmelor", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        private void UpdateControls()
        {
            // Connected needs both the window's state and the model's, so a model that drops its
            // link disables the device items even before ChangeConnectivity is called.
            bool connected = !_disconnected && _model != null && _model.Connected;
            bool idle = _operationsEnabled;
            comboBoxPorts.Enabled = _disconnected && _portsAvailable && idle;
            // Example: disconnected, ports present, idle and a port selected enables Connect; with
            // no selection it stays disabled although the port list is usable.
            buttonConnect.Enabled = menuConnect.Enabled = _disconnected && _portsAvailable && idle && comboBoxPorts.SelectedItem != null;
            buttonDisconnect.Enabled = menuDisconnect.Enabled = connected && idle;
            menuRead.Enabled = menuSend.Enabled = menuRebootSystem.Enabled = menuRebootGsm.Enabled = menuReadDeviceInfo.Enabled = connected && idle;
            // While an operation runs, Cancel is the only device item enabled, and Load, Save and
            // Device type are disabled too.
            menuCancel.Enabled = !idle;
            menuDeviceType.Enabled = _disconnected && idle;
            menuLoad.Enabled = menuSave.Enabled = idle;
        }

        private void UpdatePorts()
        {
            var ports = _model.ConnectionOptions;
            // Rebuilds the list only when the names or their order changed, so an unchanged list
            // keeps the user's selection.
            if (!ports.SequenceEqual(comboBoxPorts.Items.Cast<string>()))
            {
                var selected = comboBoxPorts.SelectedItem;
                comboBoxPorts.Items.Clear();
                comboBoxPorts.Items.AddRange(ports);
                // The previous choice survives if still offered; otherwise the first port is
                // chosen, or nothing when the list is empty.
                comboBoxPorts.SelectedItem = selected != null && ports.Contains((string)selected) ? selected : ports.FirstOrDefault();
            }
            // The controller is told only when availability differs from the stored flag, e.g.
            // going from no ports to one port calls COMPortsAvailable(true).
            if (ports.Length > 0 != _portsAvailable)
                _controller.COMPortsAvailable(ports.Length > 0);
        }

        /// <summary>
        /// Polls the port list, and while connected and idle keeps signal and time fresh without
        /// logging the traffic.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            UpdatePorts();
            if (_model.Connected && _operationsEnabled && !_model.OperationInProgress && ++_refreshTicks >= 30)
            {
                _refreshTicks = 0;
                _controller.RefreshSignalAndTime(false);
            }
        }

        private void ShowTabs()
        {
            // Adds the model's pages in the model's order; when Tabs changes, the old pages were
            // already cleared in model_PropertyChanging.
            foreach (var page in _model.Tabs)
                tabControl.TabPages.Add(page);
        }

        private void ShowDeviceInfo()
        {
            labelName.Text = _model.Name;
            labelFirmware.Text = string.Format(Properties.Resources.FirmwareLabel, _model.Firmware);
            labelReleaseDate.Text = string.Format(Properties.Resources.ReleasedLabel, _model.FWReleaseDate);
            labelTime.Text = string.Format(Properties.Resources.TimeLabel, _model.DeviceTime);
            labelStatus.Text = string.Format(Properties.Resources.StatusLabel, _model.Status);
            labelSignal.Text = string.Format(Properties.Resources.SignalLabel, _model.SignalStrengthExtended);
            labelSource.Text = string.Format(Properties.Resources.ConfigurationLabel, _model.ConfigurationSource);
            signalStrengthControl.SignalStrength = _model.SignalStrength;
            // Clamped to the bar's 0 to 100 range, e.g. a reported 130 shows as 100 and -5 as 0.
            progressBar.Value = Math.Max(0, Math.Min(100, _model.OperationProgress));
            foreach (ToolStripMenuItem item in menuDeviceType.DropDownItems)
                item.Checked = (string)item.Tag == _model.DeviceType;
            UpdateControls();
        }

        private void model_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (e.PropertyName == "Tabs")
            {
                // Mono moves the focus of a removed page's control to the tab control while its
                // pages are being removed, and then reads a page that is gone: focus it first.
                tabControl.Focus();
                // Pages are removed before the model swaps them, so ShowTabs on PropertyChanged
                // never adds to stale pages.
                tabControl.TabPages.Clear();
            }
        }

        private void model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A reboot disconnects on the worker thread.
            if (InvokeRequired)
            {
                // Re-enters this handler on the UI thread without waiting, so the worker thread
                // continues at once.
                BeginInvoke(new MethodInvoker(() => model_PropertyChanged(sender, e)));
                return;
            }
            if (e.PropertyName == "Tabs")
                ShowTabs();
            else
                ShowDeviceInfo();
        }

        private void Connect()
        {
            if (comboBoxPorts.SelectedItem != null)
                _controller.Connect((string)comboBoxPorts.SelectedItem);
        }

        private void LoadConfiguration()
        {
            using (var dialog = new OpenFileDialog { Filter = Properties.Resources.ConfigurationFileFilter })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _controller.LoadConfiguration(dialog.FileName);
            }
        }

        private void SendConfiguration()
        {
            // Validates the focused control first, so a value still in an edit box is committed to
            // its binding before the controller builds the commands.
            Validate();
            _controller.SendConfiguration();
        }

        /// <summary>
        /// Not while a device operation runs; the item stays disabled until the check has ended.
        /// </summary>
        private void CheckForUpdates()
        {
            if (_controller.CheckOperationInProgress())
                return;
            UpdateInProgress = true;
            if (ApplicationUpdateRequest != null)
                ApplicationUpdateRequest(this, EventArgs.Empty);
        }

        private void ChangeLanguage(LanguageOption option)
        {
            // The culture name is saved before restarting, because the menu and label texts are
            // read from resources when the window is built.
            Properties.Settings.Default.Language = option.UICultureName;
            Properties.Settings.Default.Save();
            CloseAndRestart();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The timer stops first so no tick calls the model or controller while the controller
            // shuts down.
            timer.Stop();
            _controller.ExitApplication();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// An empty saved language counts as en when ticking the language items. The six info
        /// labels form three columns 250 pixels apart and two rows 26 pixels apart, e.g. index 4,
        /// labelStatus, lands at (260, 66). Docking starts from the last added control, so the menu
        /// and status strips take their edges first, then the top panel and traffic box, and the
        /// tab control, added first, fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            var menuFile = new ToolStripMenuItem(Properties.Resources.MenuFile);
            var menuDevice = new ToolStripMenuItem(Properties.Resources.MenuDevice);
            var menuOptions = new ToolStripMenuItem(Properties.Resources.MenuOptions);
            menuFile.DropDownItems.AddRange(new ToolStripItem[] { menuLoad, menuSave, new ToolStripSeparator(), menuExit });
            menuDevice.DropDownItems.AddRange(new ToolStripItem[] { menuConnect, menuDisconnect, new ToolStripSeparator(), menuRead, menuSend, menuCancel,
                                                                    new ToolStripSeparator(), menuRebootSystem, menuRebootGsm, menuReadDeviceInfo, new ToolStripSeparator(), menuDeviceType });
            menuOptions.DropDownItems.AddRange(new ToolStripItem[] { menuLanguage, menuServerSettings, menuCheckUpdates });
            menuStrip.Items.AddRange(new ToolStripItem[] { menuFile, menuDevice, menuOptions });
            foreach (var option in Languages)
            {
                var item = new ToolStripMenuItem(option.Language) { Checked = option.UICultureName == (Properties.Settings.Default.Language == "" ? "en" : Properties.Settings.Default.Language) };
                var chosen = option;
                item.Click += (s, e) => ChangeLanguage(chosen);
                menuLanguage.DropDownItems.Add(item);
            }

            menuLoad.Click += (s, e) => LoadConfiguration();
            menuSave.Click += (s, e) => SaveConfigurationPrompt();
            menuExit.Click += (s, e) => Close();
            menuConnect.Click += (s, e) => Connect();
            menuDisconnect.Click += (s, e) => _controller.Disconnect();
            menuRead.Click += (s, e) => _controller.ReadConfiguration();
            menuSend.Click += (s, e) => SendConfiguration();
            menuCancel.Click += (s, e) => _controller.DeviceOperationCancel();
            menuRebootSystem.Click += (s, e) => { if (MessageBoxHelper.ConfirmWarning(Properties.Resources.RebootSystemQuestion)) _controller.RebootSystem(); };
            menuRebootGsm.Click += (s, e) => { if (MessageBoxHelper.ConfirmWarning(Properties.Resources.RebootGsmQuestion)) _controller.RebootGsm(); };
            menuReadDeviceInfo.Click += (s, e) => _controller.ReadDeviceInfo(true);
            menuServerSettings.Click += (s, e) => { using (var window = new ServerSettingsWindow(this)) window.ShowDialog(this); };
            menuCheckUpdates.Click += (s, e) => CheckForUpdates();

            var top = new Panel { Dock = DockStyle.Top, Height = 120 };
            top.Controls.Add(new Label { Text = Properties.Resources.PortLabel, Location = new Point(10, 12), Size = new Size(40, 21) });
            comboBoxPorts.SetBounds(54, 8, 160, 23);
            comboBoxPorts.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPorts.SelectedIndexChanged += (s, e) => UpdateControls();
            buttonConnect.Text = Properties.Resources.ConnectButton;
            buttonConnect.SetBounds(222, 7, 100, 25);
            buttonConnect.Click += (s, e) => Connect();
            buttonDisconnect.Text = Properties.Resources.DisconnectButton;
            buttonDisconnect.SetBounds(328, 7, 100, 25);
            buttonDisconnect.Click += (s, e) => _controller.Disconnect();
            labelName.Font = new Font(Font.FontFamily, 12, FontStyle.Bold);
            var labels = new[] { labelName, labelFirmware, labelReleaseDate, labelTime, labelStatus, labelSource };
            for (int i = 0; i < labels.Length; i++)
                labels[i].SetBounds(10 + (i % 3) * 250, 40 + (i / 3) * 26, 245, 24);
            labelSignal.SetBounds(10, 92, 400, 24);
            signalStrengthControl.Location = new Point(760, 4);
            top.Controls.AddRange(new Control[] { comboBoxPorts, buttonConnect, buttonDisconnect, signalStrengthControl, labelSignal });
            top.Controls.AddRange(labels);

            richTextBoxTraffic.Dock = DockStyle.Right;
            richTextBoxTraffic.Width = 280;
            richTextBoxTraffic.ReadOnly = true;
            tabControl.Dock = DockStyle.Fill;
            statusStrip.Items.AddRange(new ToolStripItem[] { statusLabel, progressBar });
            progressBar.Visible = false;

            Controls.Add(tabControl);
            Controls.Add(richTextBoxTraffic);
            Controls.Add(top);
            Controls.Add(statusStrip);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            Text = "Obmelor";
            ClientSize = new Size(1000, 780);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
