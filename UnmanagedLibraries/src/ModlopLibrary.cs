using System;
using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// modlop.dll, the product's license key checks.
    /// </summary>
    public class ModlopLibrary
    {
        /// <summary>
        /// Returns 1 when the product has expired; Days gives the days of the evaluation used.
        /// </summary>
        [DllImport("modlop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern int ProcessData(string Serial, out int Days);

        /// <summary>
        /// Returns 1 for a valid key and gives its data; p_nEval is 1 for an evaluation key.
        /// </summary>
        [DllImport("modlop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern int ProcessDataEx(string Serial, out int p_nEval, out int p_nDays,
                                               out int p_nIps, out int p_nEdition, out int p_nTimeLimited,
                                               out int p_nDay, out int p_nMonth, out int p_nYear);

        /// <summary>
        /// Returns 0 when the key has no extension.
        /// </summary>
        [DllImport("modlop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern uint GetLicenseKeyExtension(string Serial);

        [DllImport("modlop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern bool IsTrialLicense(string Serial);

        [DllImport("modlop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern bool HasUnlimitedLicenses(string Serial);

        /// <summary>
        /// The end of the key's maintenance agreement; the native call gives it as an OLE
        /// Automation date.
        /// </summary>
        public static DateTime GetSmaExpirationDate(string Serial)
        {
            return DateTime.FromOADate(GetSmaExpirationDateNative(Serial));
        }

        [DllImport("modlop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "GetSmaExpirationDate")]
        private static extern double GetSmaExpirationDateNative(string Serial);
    }
}
