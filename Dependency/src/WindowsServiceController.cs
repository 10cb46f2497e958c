/*
 * Reports whether a named Windows service is installed and what state it is in.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceProcess;

namespace Dependency {
    [ExcludeFromCodeCoverage]
    public class WindowsServiceController : IWindowsServiceController {
        private readonly string serviceName;

        public WindowsServiceController(string serviceName) {
            this.serviceName = serviceName;
        }

        /// <summary>
        /// Each read queries the service again; for a service that does not exist, reading Status
        /// throws InvalidOperationException.
        /// </summary>
        public ServiceControllerStatus Status => GetStatus();

        public bool Exists() {
            // Service names are compared case-sensitively with ==.
            return ServiceController.GetServices().Any(service => service.ServiceName == serviceName);
        }

        private ServiceControllerStatus GetStatus() {
            using (var controller = new ServiceController(serviceName)) {
                return controller.Status;
            }
        }
    }
}
