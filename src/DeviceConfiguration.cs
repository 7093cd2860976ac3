using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Obmelor.SYLATO;
using Obmelor.Utilities;

namespace Obmelor
{
    /// <summary>
    /// One device configuration: the shared list of entries that every page's model view appends
    /// to, the pages themselves, and the values last read from or sent to the device.
    /// </summary>
    public abstract class DeviceConfiguration : IDisposable
    {
        protected const string SOLO_FR = "obdeLor";

        /// <summary>
        /// Device data kept by SetDeviceData(true) for the configuration that is loaded next.
        /// </summary>
        private static Dictionary<string, string> _keptDeviceData;

        private readonly List<ConfigurationData> _data = new List<ConfigurationData>();
        private readonly List<UserControl> _controls;
        private readonly ReadOnlyCollection<TabPage> _tabs;
        private Dictionary<string, string> _deviceData;
        private Dictionary<string, string> _savedData;

        /// <summary>
        /// The names the device-type choice offers, the standard one first.
        /// </summary>
        public static string[] ConfigurationTypes
        {
            get { return new[] { SOLO_FR, SOLO_FR + "+", "ALBA" }; }
        }

        protected DeviceConfiguration()
        {
            _controls = CreateControls();
            _tabs = _controls.Select(control =>
            {
                var page = new TabPage(((IConfigurationControl)control).TabName);
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                return page;
            }).ToList().AsReadOnly();
            _deviceData = Snapshot();
            _savedData = Snapshot();
        }

        /// <summary>
        /// Raised after values changed under the pages.
        /// </summary>
        public event EventHandler DataChanged;

        /// <summary>
        /// Raised to have the pages commit their pending edits.
        /// </summary>
        public event EventHandler DataEndEdit;

        [XmlIgnore]
        public string TypeName { get; protected set; }

        [XmlIgnore]
        public IList<ConfigurationData> Data
        {
            get { return _data; }
        }

        [XmlIgnore]
        public ReadOnlyCollection<TabPage> Tabs
        {
            get { return _tabs; }
        }

        /// <summary>
        /// True while the values equal those last saved, loaded or read.
        /// </summary>
        [XmlIgnore]
        public bool IsSaved
        {
            get
            {
                OnDataEndEdit();
                return SameValues(Snapshot(), _savedData);
            }
        }

        /// <summary>
        /// The entries as NAME=VALUE lines; this is what a configuration file holds.
        /// </summary>
        [XmlElement("Settings")]
        public string Settings
        {
            get { return string.Join(Environment.NewLine, _data.Select(d => d.GetCommand().Command)); }
            set
            {
                SetValues(value);
                _savedData = Snapshot();
                OnDataChanged();
            }
        }

        protected abstract List<UserControl> CreateControls();

        /// <summary>
        /// Commits pending edits, then gives the commands of the entries whose value differs from
        /// the device data.
        /// </summary>
        public IEnumerable<ConfigurationCommand> GetConfigurationCommands()
        {
            OnDataEndEdit();
            return (from d in _data
                    where d.Sendable
                    let command = d.GetCommand()
                    where DeviceValue(d) != command.Command
                    select command).ToList();
        }

        /// <summary>
        /// Sets each entry named in the NAME=VALUE pairs of the device's reply and makes those
        /// values the device data.
        /// </summary>
        public void ParseConfiguration(string text)
        {
            foreach (var entry in SetValues(text))
                _deviceData[entry.Name] = entry.GetCommand().Command;
            _savedData = Snapshot();
            OnDataChanged();
        }

        /// <summary>
        /// false: the current values become the device data (after a send). true: the device data
        /// is kept for the configuration loaded next.
        /// </summary>
        public void SetDeviceData(bool keepForNext)
        {
            if (keepForNext)
                _keptDeviceData = new Dictionary<string, string>(_deviceData);
            else
                _deviceData = Snapshot();
        }

        public static DeviceConfiguration LoadDeviceConfiguration(string fileName)
        {
            var kept = _keptDeviceData;
            _keptDeviceData = null;
            using (var stream = File.OpenRead(fileName))
            {
                var config = ((ConfigurationDocument)new XmlSerializer(typeof(ConfigurationDocument)).Deserialize(stream)).Configuration;
                if (kept != null)
                    config._deviceData = kept;
                return config;
            }
        }

        public static void SaveDeviceConfiguration(string fileName, DeviceConfiguration cfg)
        {
            cfg.OnDataEndEdit();
            using (var stream = File.Create(fileName))
                new XmlSerializer(typeof(ConfigurationDocument)).Serialize(stream, new ConfigurationDocument { Configuration = cfg });
            cfg._savedData = cfg.Snapshot();
        }

        public void Dispose()
        {
            foreach (var control in _controls)
                control.Dispose();
            foreach (var page in _tabs)
                page.Dispose();
        }

        private List<ConfigurationData> SetValues(string text)
        {
            var taken = new List<ConfigurationData>();
            foreach (var pair in (text ?? "").Split(new[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                if (equals < 1)
                    continue;
                string name = pair.Substring(0, equals).Trim();
                string value = pair.Substring(equals + 1).Trim();
                taken.AddRange(_data.Where(d => d.TakeValue(name, value)));
            }
            return taken;
        }

        private Dictionary<string, string> Snapshot()
        {
            var values = new Dictionary<string, string>();
            foreach (var d in _data)
                values[d.Name] = d.GetCommand().Command;
            return values;
        }

        private string DeviceValue(ConfigurationData d)
        {
            string value;
            return _deviceData.TryGetValue(d.Name, out value) ? value : null;
        }

        private static bool SameValues(Dictionary<string, string> a, Dictionary<string, string> b)
        {
            return a.Count == b.Count && a.All(p => b.ContainsKey(p.Key) && b[p.Key] == p.Value);
        }

        private void OnDataChanged()
        {
            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        private void OnDataEndEdit()
        {
            if (DataEndEdit != null)
                DataEndEdit(this, EventArgs.Empty);
        }
    }
}
