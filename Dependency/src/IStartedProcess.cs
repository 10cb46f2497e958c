using System;

namespace Dependency {
    public interface IStartedProcess {
        int ExitCode { get; }
        /// <summary>
        /// Waits up to timeSpan and kills the process if it has not exited by then.
        /// </summary>
        void WaitForAndKill(TimeSpan timeSpan);

        void WaitForExit();
    }
}
