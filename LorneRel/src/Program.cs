/*
 * Entry point that sets up log4net through SellaliaLog4NetInitializer, registers the generic
 * database connection type in the shared IoC container, and passes the whole command line to
 * CommandLineProcessor. The command line is logged on entry and on exit. An exception from the
 * processing is logged and not rethrown, so Main still reaches the exit log line.
 */
using System;
using System.Reflection;
using Logging;

namespace LorneRel
{
    public class Program
    {
        // initialize log
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [STAThread]
        static void Main()
        {
            // Initialize log4net
            new SellaliaLog4NetInitializer().Initialize("");
            HubBetweenProducts.IocContainer.Register<HubBetweenProducts.Interfaces.IGenericDbConnection, ProductSpecificHubPlug.Implementation.GenericDbConnection>();
            Log.DebugFormat(@">> '{0}'", Environment.CommandLine);

            try
            {
                CommandLineProcessor commandLineProcessor = new CommandLineProcessor();
                commandLineProcessor.PerformCommandLine(Environment.CommandLine);
            }
            catch(Exception ex)
            {
                Log.Error(ex);
            }
            
            Log.DebugFormat(@"<< '{0}'", Environment.CommandLine);
        }
    }
}
