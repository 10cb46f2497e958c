/*
 * Declares the two Netapi32 functions that look up a domain controller's name and release the
 * buffer the lookup returns.
 */
using System;
using System.Runtime.InteropServices;

namespace ADInquirer
{
    internal static class NativeMethods
    {
        /// <summary>
        /// The returned buffer must be released with NetApiBufferFree.
        /// </summary>
        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode)]
        internal static extern NetApiStatus NetGetDCName(string serverName, string domainName, out IntPtr buffer);

        [DllImport("Netapi32.dll")]
        internal static extern int NetApiBufferFree(IntPtr buffer);
    }
}
