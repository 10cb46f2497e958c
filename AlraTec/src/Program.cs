using System;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using Branding;
using Configuration;
using Dependency;
using Logging;
using UnmanagedLibraries;

namespace AlraTec
{
    class Program
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        static int Main(string[] args)
        {
            DorvalixInstSqlLibrary.RegisterCrashHandler();
            
            return new Program().Run(args);
        }
   
        internal int UpdateNow()
        {
            try
            {
                CreateUpdater().Start();
                return 0;
            }
            catch (Exception e)
            {
                Log.Error("failed to start the updater", e);
                return -1;
            }
        }

        internal int AdjustUpdateScheduleTime()
        {
            try
            {
                CreateUpdater().AdjustSchedule();            
                return 0;
            }
            catch (Exception e)
            {
                Log.Error("failed to adjust the update time", e);
                return -1;
            }
        }

        Updater CreateUpdater()
        {           
            return new Updater(
                new ProcessStarter(),
                BrandingFactory.Make(),
                LoadProxySettings()
                );
        }

        Proxy LoadProxySettings()
        {
            return ConfigurationXmlStore<Proxy>.Make().Load();
        }

        void InitializeLogging()
        {
            new SellaliaLog4NetInitializer().Initialize();
        }

        int IsUpdateInProgress()
        {
            try
            {
                return CreateUpdater().IsRunning() ? 1 : 0;
            }
            catch (Exception e)
            {
                Log.Error("failed to start the updater", e);
                return -1;
            }
        }
 
        int Run(string[] args)
        {
            InitializeLogging();

            Log.Info(">>");

            ProgramOptions configuration = ParseArguments(args);

            if (configuration.UpdateNow)
                return UpdateNow();

            if (configuration.CheckIfUpdateIsInProgress)
                return IsUpdateInProgress();
            if (configuration.RunInConsole)
                return RunInConsole();

            return RunAsService();
        }

        int RunInConsole()
        {
            AdjustUpdateScheduleTime();
            var service = new Service();
            service.StartServices();
            Console.WriteLine("press any key to stop");
            Console.ReadKey();
            service.StopServices();
            return 0;
        }

        ProgramOptions ParseArguments(string[] args)
        {
            return new ProgramOptions
                   {
                       UpdateNow = args.Where(a => String.Compare(a, "/updateNow", true) == 0).Any(),
                       CheckIfUpdateIsInProgress = args.Where(a => String.Compare(a, "/isUpdateInProgress", true) == 0).Any(),
                       RunInConsole= args.Where(a => String.Compare(a, "/run", true) == 0).Any()
                   };
        }

        int RunAsService()
        {
            Log.Info(">> Service started.");

            try
            {
                AdjustUpdateScheduleTime();
                ServiceBase.Run(new Service());
            }
            catch (Exception e)
            {
                Log.Error("The Windows service has crashed.", e);
            }

            Log.Info("<< Service stopped.");

            return 0;

        }
    }

    class ProgramOptions
    {
        public bool CheckIfUpdateIsInProgress;
        public bool UpdateNow;
        public bool RunInConsole;
    }
}
