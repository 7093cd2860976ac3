/*
 * Declares the controller's top-level actions: connecting by port name, reading, sending, loading
 * and saving configuration, switching device type, reboots, cancelling, exiting and refreshing
 * signal and time.
 */
using System.IO.Ports;

namespace Obmelor
{
    public interface IMainController
    {
        void Connect(string connectionPort);
        void Disconnect();
        void ReadConfiguration();
        void SendConfiguration();
        void LoadConfiguration(string fileName);
        void SaveConfiguration(string fileName);
        void DeviceTypeChanged(string typeName);
        void DeviceOperationCancel();
        void RebootSystem();
        void RebootGsm();
        void ExitApplication();
        void ReadDeviceInfo(bool logWriting);
        void COMPortsAvailable(bool available);
        void RefreshSignalAndTime(bool p);
        /// <summary>
        /// Lets callers ask whether a device operation is still running.
        /// </summary>
        bool CheckOperationInProgress();
    }
}
