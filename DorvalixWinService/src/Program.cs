/*
 * Starts the process by registering a crash handler and two interface-to-implementation mappings,
 * then runs one Service either directly from a console or under the Windows service control
 * manager, logging start, stop and any escaping exception.
 */
using System;
using System.ServiceProcess;
using System.Diagnostics.CodeAnalysis;
using UnmanagedLibraries;
using Logging;

namespace DorvalixWinService
{
    [ExcludeFromCodeCoverage]
    static class Program
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        static void Main()
        {
            DorvalixInstSqlLibrary.RegisterCrashHandler();

            Log.Info(">> Service started.");
            // These mappings are registered before any Service is created, so they are in place
            // before it starts.
            HubBetweenProducts.IocContainer.Register<HubBetweenProducts.Interfaces.IGenericDbConnection, LanssProductSpecificHubPlug.Implementation.GenericDbConnection>();
            HubBetweenProducts.IocContainer.Register<HubBetweenProducts.Interfaces.IProductDirectories, LanssProductSpecificHubPlug.Implementation.ProductDirectories>();

            try
            {
                // This is true when the process is launched from a console or debugger, and the
                // key wait keeps the process alive while the service works.
                if (Environment.UserInteractive)
                {
                    Service service = new Service();
                    service.Start();
                    Console.WriteLine("Press any key to stop...");
                    Console.ReadKey();
                }
                else
                {
                    Service winService = new Service();
                    // This call blocks until the service control manager stops the service.
                    ServiceBase.Run(winService);
                }
            }
            catch (Exception ex)
            {
                // The exception is caught so the crash is logged and the stop message still
                // follows.
                Log.Error("The Windows service has crashed.", ex);
            }

            Log.Info("<< Service stopped.");
        }
    }
}
