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
        /// Waits up to timeSpan; if the process has not exited by then, it is killed.
        /// </summary>
        public void WaitForAndKill(TimeSpan timeSpan) {
            if (!process.WaitForExit((int)timeSpan.TotalMilliseconds)) {
                process.Kill();
                process.WaitForExit();
            }
        }

        public void WaitForExit() {
            process.WaitForExit();
        }
    }
}
