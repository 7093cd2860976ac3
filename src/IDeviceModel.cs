/*
 * Contract for the device model the rest of the program works against. It exposes read-only device
 * state (connection, firmware, time, signal strength, status, tabs, progress) and commands to
 * connect, read, send, load, save, reboot and cancel. It raises property-changing and
 * property-changed notifications and is disposable.
 */
namespace Obmelor
{
    using System.Windows.Forms;
    using System.Collections.ObjectModel;
    using Obmelor.Utilities;

    public interface IDeviceModel : System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.INotifyPropertyChanging, System.IDisposable
    {
        string[] DeviceTypes { get; }
        string DeviceType { get; set; }
        bool ConfigurationSaved { get; }
        bool Connected { get; }
        bool HasDataToSend { get; }
        string DeviceTime { get; }
        string Firmware { get; }
        string FWReleaseDate { get; }
        string Name { get; }
        string Status { get; }
        string ConfigurationSource { get; }
        int SignalStrength { get; }
        string SignalStrengthExtended { get; }
        int OperationProgress { get; }
        bool OperationInProgress { get; }
        ReadOnlyCollection<TabPage> Tabs { get; }
        string[] ConnectionOptions { get; }

        /// <summary>
        /// Raised with a DeviceOperationEventArgs when a device operation ends.
        /// </summary>
        event System.EventHandler<DeviceOperationEventArgs> DeviceOperationFinished;
        void Disconnect();
        /// <summary>
        /// The port passed here is later readable through DeviceConnection.
        /// </summary>
        void Connect(DevicePort DeviceConnection);
        void ReadConfiguration();
        void SendConfiguration();
        void LoadConfiguration(string fileName);
        void SaveConfiguration(string fileName);
        void OperationCancel();
        void SendRebootSystemCommand();
        void SendRebootGsmCommand();
        void ReadDeviceInfo();
        void SendOperation(Obmelor.Utilities.SendOperation operation);
        DevicePort DeviceConnection { get; }
        void RefreshSignalAndTime();
    }
}
