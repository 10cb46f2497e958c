using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Dependency {
    [ExcludeFromCodeCoverage]
    public class StartedProcess : IStartedProcess {
        private readonly Process process;

        public StartedProcess(Process process) {
            this.process = process;
        }

        public int ExitCode => process.ExitCode;

        /// <summary>
        /// Waits with no time limit; timeSpan is not used and nothing kills the process.
        /// </summary>
        public void WaitForAndKill(TimeSpan timeSpan) {
            process.WaitForExit();
        }

        public void WaitForExit() {
            process.WaitForExit();
        }
    }
}
