/*
 * Talks to the updater executable in the install directory by running it with a command-line
 * switch and reading its exit code. Each call starts the process through the injected
 * IProcessStarter, hidden and without shell execution, and blocks the calling thread until the
 * process exits.
 */
using System.Diagnostics;
using System.IO;
using Dependency;

namespace WebApp.Helpers
{
    public class Updater
    {
        private readonly string installPath;
        private readonly IProcessStarter processStarter;

        private readonly string updaterServiceName = "AlraTec.exe";

        public Updater(string installPath, IProcessStarter starter)
        {
            this.installPath = installPath;
            this.processStarter = starter;
        }

        public bool IsRunning()
        {
            // Only exit code 1 means an update is in progress; any other code reads as not
            // running.
            return CallUpdateService("/isUpdateInProgress") == 1;
        }

        public void UpdateNow()
        {
            // Waits for the updater to exit but ignores its exit code.
            this.CallUpdateService("/updateNow");
        }

        private int CallUpdateService(string arguments)
        {
            IStartedProcess process = processStarter.Start(
                                            new ProcessStartInfo()
                                               {   FileName = GetUpdaterFullPath(), 
                                                   Arguments = arguments,
                                                   UseShellExecute = false,
                                                   WindowStyle = ProcessWindowStyle.Hidden,
                                                   CreateNoWindow = true
                                               }
            );

            process.WaitForExit();
            return process.ExitCode;
        }

        private string GetUpdaterFullPath()
        {
            return Path.Combine(installPath, updaterServiceName);
        }
    }
}
