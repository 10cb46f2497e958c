/*
 * Imports the native product build check, whose integer result is passed to callers unchanged.
 */
using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// lnssversion.dll, the product build check.
    /// </summary>
    public class DorvalixVersionLibrary
    {
        /// <summary>
        /// Takes no arguments, so nothing is marshalled in.
        /// </summary>
        [DllImport("lnssversion.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern int IsLatestProductBuildInstalled();
    }
}
