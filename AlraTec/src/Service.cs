/*
 * Runs the update components as one Windows service. The constructor builds a shared job-scheduler
 * plugin, an update service with an XML settings store, and a scheduled-reports monitor that wraps
 * the plugin, and puts all three in one list. OnStart and OnStop call StartServices and
 * StopServices. These walk the list in the same order and log before and after. On an exception
 * they log it and rethrow it, so the start or stop call fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.ServiceProcess;
using Configuration;
using HubBetweenProducts;
using Logging;
using Scheduling;

namespace AlraTec
{
    public class Service : ServiceBase
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Start and stop both run in list order, so the scheduler plugin is started last and also
        /// stopped last.
        /// </summary>
        readonly List<IService> services;
        IContainer components;

        public Service()
        {
            InitializeComponent();

            // The monitor wraps this plugin instance, and the same instance is also started and
            // stopped as the third list entry.
            var winServicePlugin = new JobSchedulerWinServicePlugin();
            var store = ConfigurationXmlStore<UpdateSettings>.Make();
            var updateService = new ScheduleUpdatesService(winServicePlugin, store);

            IocContainer.Register<HubBetweenProducts.Interfaces.IScheduledReportsAccessor, ProductSpecificHubPlug.Implementation.ScheduledReportsAccessor>();
            IocContainer.Register<HubBetweenProducts.Interfaces.IScheduledReportAccessor, ProductSpecificHubPlug.Implementation.ScheduledReportAccessor>();
            services = new List<IService>
                           {
                               updateService,
                               new ScheduledReportsMonitor.ScheduledReportsMonitorWinServicePlugin(winServicePlugin),
                               winServicePlugin
                           };

            Log.Info(">>");
        }
        
        public void StopServices()
        {
            TraceStoppingServices();

            try
            {
                // ForEach stops at the first service that throws, so the later services are never
                // asked to stop.
                services.ForEach(s => s.Stop());
                TraceServicesStopped();
            }
            catch (Exception e)
            {
                TraceStopException(e);
                throw;
            }
        }

        public void StartServices()
        {
            TraceStartingServices();

            try
            {                
                // If one service throws, the earlier ones are left running and the later ones are
                // never started; nothing is undone before the rethrow.
                services.ForEach(s => s.Start());
                TraceServicesStarted();
            }
            catch (Exception e)
            {
                TraceStartException(e);
                throw;
            }
        }

        protected override void OnStart(string[] args)
        {
            StartServices();
        }

        protected override void OnStop()
        {
            StopServices();
        }
     
        static void TraceServicesStarted()
        {
            Log.Info("sellalia update services were started");
        }
        
        static void TraceStartingServices()
        {
            Log.Info("starting the sellalia update services...");
        }
      
        static void TraceServicesStopped()
        {
            Log.Info("sellalia update services were stopped");
        }
        
        static void TraceStoppingServices()
        {
            Log.Info("stopping the sellalia update services...");
        }
        
        static void TraceStartException(Exception e)
        {
            Log.Error("failed to start the update services", e);
        }
        
        static void TraceStopException(Exception e)
        {
            Log.Error("failed to stop the update services", e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The service control manager knows the service by this ServiceName; components is
        /// released in Dispose.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "AlraTec";
        }
    }
}
