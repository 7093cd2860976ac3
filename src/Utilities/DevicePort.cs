/*
 * Wraps a serial port at 460800 baud as a device connection and passes reads and writes straight
 * through. When the static EnableOutputWriting flag is set, each successful read or write is also
 * reported through DataReceived, flagged as read or write. Write and Close catch any exception and
 * show a localized message box instead. Open, the reads and ClearBuffer let exceptions reach the
 * caller.
 */
using System;
using System.IO.Ports;
using System.Linq;
using Obmelor.Properties;
using System.Windows.Forms;

namespace Obmelor.Utilities
{
    // Input and Output Data Wrapper
    public class DevicePort : IDeviceConnection
    {
        private SerialPort _COMport;
        /// <summary>
        /// Static, so one switch turns traffic reporting on or off for every port at once.
        /// </summary>
        public static bool EnableOutputWriting { get; set; }

        public DevicePort(string connectionName)
        {
            _COMport = new SerialPort(connectionName, 460800);
        }

        public static string[] GetConnectionOptions()
        {
            // Ports are sorted by name and then by number, so COM10 comes after COM2 and
            // /dev/ttyS10 after /dev/ttyS2; no name throws.
            return (from s in SerialPort.GetPortNames() orderby s.TrimEnd("0123456789".ToCharArray()), s.Length, s select s).ToArray();
        }

        public void Open()
        {
            _COMport.Open();
        }
        public string ReadTo(string value, int timeout)
        {
            // Set again on every call, in milliseconds; if the terminator does not arrive in time,
            // SerialPort throws TimeoutException and no event is raised.
            _COMport.ReadTimeout = timeout;
            string result = _COMport.ReadTo(value);
            if (EnableOutputWriting)
            {
                this.OnDataReceived(result, false);
            }
            return result;
        }

        public void Write(string text)
        {
            try
            {
                _COMport.Write(text);
                // Reported only after Write returns, so a failed write gives a message box and no
                // event.
                if (EnableOutputWriting)
                {
                    this.OnDataReceived(text, true);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.FailedToWriteToCOMPort);
            }
        }

        public void Close()
        {
            try
            {
                _COMport.Close();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.FailedToCloseCOMPort);
            }
        }

        public event EventHandler<DevicePortDataReceivedEventArgs> DataReceived;

        /// <summary>
        /// Handlers run synchronously on the thread that did the read or write.
        /// </summary>
        private void OnDataReceived(string data, bool isWrite)
        {
            if (DataReceived != null)
            {
                this.DataReceived(this, new DevicePortDataReceivedEventArgs(data, isWrite));
            }
        }

        public void Dispose()
        {
            _COMport.Dispose();
        }


        public string ReadExisting()
        {
            string result = _COMport.ReadExisting();
            if (EnableOutputWriting)
            {
                this.OnDataReceived(result, false);
            }
            return result;
        }

        public void ClearBuffer()
        {
            // Drops both unread input and unsent output.
            _COMport.DiscardInBuffer();
            _COMport.DiscardOutBuffer();
        }
    }
}
