using System;

namespace Obmelor
{
    /// <summary>
    /// Carries which operation finished and its text result. Data is null for configuration reads
    /// and empty for failures.
    /// </summary>
    public class DeviceOperationEventArgs : EventArgs
    {
        /// <summary>
        /// Last <see cref="DeviceOperation"/> preformed
        /// </summary>
        public DeviceOperation Operation { get; set; }

        /// <summary>
        /// Device data from last <see cref="Operation"/>
        /// </summary>
        public string Data { get; set; }

        public DeviceOperationEventArgs(DeviceOperation operation, string data)
        {
            Operation = operation;
            Data = data;
        }
    }
}
