using Obmelor.Properties;

namespace Obmelor
{
    /// <summary>
    /// Describes what kind of operation is performed with the device
    /// </summary>
    public enum DeviceOperation { Connecting, Disconnecting, ReadConfiguration, SendConfiguration, RebootSystem, RebootGsm, ReadDeviceInfo, OperationController, None }
}
