/*
 * Declares one P/Invoke entry that asks Windows to shut down or restart a machine.
 */
using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// advapi32.dll system shutdown.
    /// </summary>
    public class Advapi32Library
    {
        /// <summary>
        /// Returns false on failure; SetLastError keeps the Win32 error for
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, EntryPoint = "InitiateSystemShutdownW", SetLastError = true)]
        public static extern bool InitiateSystemShutdown(string lpMachineName, string lpMessage, int dwTimeout,
                                                         bool bForceAppsClosed, bool bRebootAfterShutdown);
    }
}
