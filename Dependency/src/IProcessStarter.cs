/*
 * Contract for starting a process and getting it back as an IStartedProcess.
 */
using System.Diagnostics;

namespace Dependency {
    public interface IProcessStarter {
        IStartedProcess Start(ProcessStartInfo processStartInfo);
    }
}
