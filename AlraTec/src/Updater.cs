using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using Branding;
using Configuration;
using Dependency;
using Logging;

namespace AlraTec
{
    class Updater
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);      
        static readonly string updaterName = "lgcmcupdate.exe";
        IProcessStarter starter;
        IBranding branding;
        Proxy proxy;

        public Updater(IProcessStarter starter, IBranding branding, Proxy proxy)
        {
            this.starter = starter;
            this.branding = branding;
            this.proxy = proxy;
        }

        string MutexName
        {
            get {
                var utilityID = branding.GetString(BrandingID.Utility);
                var persona = branding.GetString(BrandingID.Persona);

                return
                   String.Format(@"Global\{0}{1}_update_mutex", utilityID, persona);
                }
        }

        public bool IsRunning()
        {
            Mutex m;
            if (Mutex.TryOpenExisting(MutexName, out m))
            {
                m.Close();
                TraceUpdaterIsRunning(true);
                return true;
            }

            TraceUpdaterIsRunning(false);
            return false;
        }

        public void Start()
        {
            if (!IsRunning())
            {
                var arguments = FormatArguments();
                TraceStartingUpdater(FormatArguments(true));
                LaunchUpdater(arguments);
            }
        }


        public void AdjustSchedule()
        {
            if (!IsRunning())
            {                
                TraceStartingAdjustSchedule();
                LaunchUpdater("/s /adjustschedule");
            }
        }

        void LaunchUpdater(string arguments)
        {
            starter.Start(new ProcessStartInfo
            {
                FileName = FormatUpdaterPath(),
                Arguments = arguments,
                UseShellExecute = false,
                WindowStyle = ProcessWindowStyle.Hidden
            });
        }
    
        string FormatUpdaterPath()
        {
            return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), updaterName);
        }

        string FormatArguments(bool hidePassword = false)
        {
            var sb = new StringBuilder();

            sb.Append("/s");
            if (proxy.Enabled)
            {
                sb.AppendFormat(" /PX:{0}:{1}", proxy.Address, proxy.Port);

                if (proxy.UseAuthentication)
                {
                    sb.AppendFormat(" /PXU:{0} /PXP:{1} ", proxy.User, hidePassword ? "***" : proxy.Data1);
                }
            }

            return sb.ToString();
        }

        void TraceUpdaterIsRunning(bool isRunning)
        {
            Log.InfoFormat("the update is {0}", isRunning ? "running" : "not running");
        }

        void TraceStartingUpdater(string arguments)
        {
            Log.InfoFormat("starting the updater process with arguments [{0}]", arguments);
        }

        void TraceStartingAdjustSchedule()
        {
            Log.Info("starting the updater in order to udpate the schedule");
        }
    }
}
