/*
 * Runs a set of configuration commands for a requester, reports whether operations are enabled
 * through change notification, and allows cancelling.
 */
namespace Obmelor
{
    using Obmelor.SYLATO;
    using System.Collections.Generic;

    public interface IOperationController : System.ComponentModel.INotifyPropertyChanged
    {
        bool OperationsEnabled { get; }

        void ExecuteOperation(IOperationRequester requester, IEnumerable<ConfigurationCommand> commands);
        void DeviceOperationCancel();
    }
}
