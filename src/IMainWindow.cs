/*
 * Declares what can be asked of the main window: toggling connection and device controls, showing
 * a device model, prompting to save, writing output, restarting and showing messages.
 */
using Obmelor.Utilities;
namespace Obmelor
{
    public interface IMainWindow
    {
        void ChangeConnectivity(bool enable);
        void EnableDeviceOperations();
        void DisableDeviceOperations(string labelMessage);
        void DisableDeviceOperations();
        bool ShowModel(IDeviceModel modelDevice);
        void SaveConfigurationPrompt();
        void EnableConnectionOptions(bool enable);
        void WriteOutputText(string text, bool isWrite);
        void ResetText();
        void CloseAndRestart();
        void ShowWarningMessage(string p);
        void ShowInfoMessage(string p);
    }
}
