using System;

namespace Dependency {
    public interface IStartedProcess {
        int ExitCode { get; }
        /// <summary>
        /// The shown implementation ignores timeSpan and waits without limit.
        /// </summary>
        void WaitForAndKill(TimeSpan timeSpan);

        void WaitForExit();
    }
}
