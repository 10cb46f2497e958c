/*
 * Starts a Windows service by name when it is Stopped, then blocks on a background task until the
 * service reports Running or the StartTimeout setting expires. Any other status, including pending
 * or paused states, completes immediately without action.
 */
using System;
using System.Threading.Tasks;
using System.ServiceProcess;

namespace SellaliaLauncher
{
    class WindowsService : IService
    {
        private string serviceName;
        private static readonly TimeSpan StateTimeout = Properties.Settings.Default.StartTimeout;

        public WindowsService(string name)
        {
            serviceName = name;
        }

        public Task Start()
        {
            var service = new ServiceController(serviceName);
            return Task.Factory.StartNew(() =>
            {
                if (service.Status == ServiceControllerStatus.Stopped)
                {
                    service.Start();
                    service.WaitForStatus(ServiceControllerStatus.Running, StateTimeout);
                }
            });
        }
    }
}
