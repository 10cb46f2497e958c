/*
 * Starts a process and wraps it in StartedProcess, so callers wait on it, kill it and read its
 * exit code through IStartedProcess.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Dependency {
    [ExcludeFromCodeCoverage]
    public class ProcessStarter : IProcessStarter {
        public IStartedProcess Start(ProcessStartInfo processStartInfo) {
            return new StartedProcess(Process.Start(processStartInfo));
        }
    }
}
