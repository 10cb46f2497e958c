/*
 * Runs as a Windows service that hosts WCF endpoints and plug-in services side by side. The
 * constructor builds both lists once: the two plug-in services and the ten ServiceHost objects.
 * OnStart opens the hosts and then starts the services, and OnStop tears them down in the same two
 * phases. Start lets console mode use OnStart, and the same host and service objects are reused
 * between start and stop. Dispose releases the component container that InitializeComponent
 * creates.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.ServiceProcess;
using HubBetweenProducts;
using Logging;
using LanssManagedApi;

namespace DorvalixWinService
{
    [ExcludeFromCodeCoverage]
    public class Service : ServiceBase
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly List<ServiceHost> serviceHosts;
        private readonly List<IService> services;
        private IContainer components;

        public Service()
        {
            // Runs first so that ServiceName is set before ServiceBase.Run registers this
            // instance.
            InitializeComponent();

            // List order is start order: the users cache service starts before the folder monitor.
            this.services = new List<IService> { new WindowsUsersCacheService.WindowsUsersCacheWinServicePlugin(), new DataCentralizationMonitor.DataCentralizationFolderMonitorWinServicePlugin() };

            // Hosts are built here, so a bad WCF configuration for any of them makes the
            // constructor throw before OnStart.
            this.serviceHosts = new List<ServiceHost>();
            this.serviceHosts.Add(new ServiceHost(typeof(ComputerService)));
            this.serviceHosts.Add(new ServiceHost(typeof(AgentService)));
            this.serviceHosts.Add(new ServiceHost(typeof(RelayService)));
            this.serviceHosts.Add(new ServiceHost(typeof(AppManagerService)));
            this.serviceHosts.Add(new ServiceHost(typeof(CoreService.SmtpService)));
            this.serviceHosts.Add(new ServiceHost(typeof(CoreService.WindowsUserService)));
            this.serviceHosts.Add(new ServiceHost(typeof(CoreService.UserSessionManagementService)));
            this.serviceHosts.Add(new ServiceHost(typeof(CoreService.ReporterService)));
            this.serviceHosts.Add(new ServiceHost(typeof(CoreService.CentralManagementCommunicationService)));
            this.serviceHosts.Add(new ServiceHost(typeof(CoreService.DBBackendConfigurationService)));
        }

        /// <summary>
        /// Lets console mode reuse OnStart; the args are not read.
        /// </summary>
        public void Start()
        {
            this.OnStart(null);
        }

        protected override void OnStart(string[] args)
        {
            Log.Debug(">>");

            // Endpoints open before services start. If one Open throws, the later hosts stay
            // closed and no service is started.
            foreach (ServiceHost host in this.serviceHosts)
            {
                // Each host listens on the endpoints its WCF configuration gives for that service
                // type.
                host.Open();
            }

            foreach (IService service in this.services)
            {
                service.Start();
            }

            Log.Debug("<<");
        }

        protected override void OnStop()
        {
            Log.Debug(">>");

            // Shutdown closes endpoints first, so no new calls arrive while services stop.
            foreach (ServiceHost host in this.serviceHosts)
            {
                host.Close();
            }

            foreach (IService service in this.services)
            {
                // Services stop in the same order they started, not in reverse.
                service.Stop();
            }

            Log.Debug("<<");
        }

        protected override void Dispose(bool disposing)
        {
            // Managed members are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "DorvalixWinService";
        }
    }
}
