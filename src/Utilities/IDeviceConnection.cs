/*
 * Assembly-internal contract to open, close, dispose, write text and read with a timeout.
 */
namespace Obmelor.Utilities
{
    interface IDeviceConnection
    {
        void Close();
        void Dispose();
        void Open();
        string ReadTo(string value, int timeout);
        void Write(string text);
    }
}
