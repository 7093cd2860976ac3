using System.Collections.Generic;

namespace Obmelor.Utilities
{
    /// <summary>
    /// Bundles the commands sent as one device operation; Response keeps the device's reply.
    /// </summary>
    public class SendOperation
    {
        public IEnumerable<ConfigurationCommand> Commands { get; set; }

        public DeviceOperation Type { get; set; }

        public string Response { get; set; }
    }
}
