using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// lnsslicense.dll, the limits of the loaded license.
    /// </summary>
    public class DorvalixLicenseLibrary
    {
        [DllImport("lnsslicense.dll", EntryPoint = "CheckData2", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetIPsAllowedByLicense();

        /// <summary>
        /// Returns 1 when the license allows removing that many licensed computers.
        /// </summary>
        [DllImport("lnsslicense.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int CanComputersBeDeleted(int licensedComputers);
    }
}
