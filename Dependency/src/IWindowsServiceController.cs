/*
 * Contract for checking whether a Windows service exists and reading its status.
 */
using System.ServiceProcess;

namespace Dependency {
    public interface IWindowsServiceController {
        ServiceControllerStatus Status { get; }

        bool Exists();
    }
}
