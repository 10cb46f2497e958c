/*
 * Runs an executable with no window and blocks until it exits, then returns its exit code.
 */
using System.Diagnostics;

namespace Dependency {
    public class ProcessLauncher {
        public int RunAndWait(string executablePath, string arguments) {
            var process = Process.Start(new ProcessStartInfo {
                FileName = executablePath,
                Arguments = arguments,
                UseShellExecute = false,
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true
            });
            process.WaitForExit();
            return process.ExitCode;
        }
    }
}
