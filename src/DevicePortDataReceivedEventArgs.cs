using System;

namespace Obmelor
{
    /// <summary>
    /// Data received event
    /// </summary>
    public class DevicePortDataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets if DevicePort has written this data
        /// </summary>
        public Boolean IsWriteResponse { get; set; }

        /// <summary>
        /// Device Port data
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// The flag records whether Data was written by the port rather than received from the
        /// device.
        /// </summary>
        public DevicePortDataReceivedEventArgs(string data, bool isWrite)
        {
            Data = data;
            IsWriteResponse = isWrite;
        }
    }
}
