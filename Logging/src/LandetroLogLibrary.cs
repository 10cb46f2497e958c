/*
 * Declares the entry points in landetro_log.dll and the enum values passed to them as unsigned
 * integers. A caller opens a handle with gfilog_start_ex_w, writes with gfilog_AddLogEntry and
 * closes it with gfilog_stop. Strings are marshalled as UTF-16, and the cdecl convention is used.
 */
using System;
using System.Runtime.InteropServices;

namespace Logging
{
    internal class LandetroLogLibrary
    {
        /// <summary>
        /// These values are bit flags and can be combined with |.
        /// </summary>
        [Flags]
        public enum OutputType
        {
            NTEVENTS = 0x0001,
            CSVFILE = 0x0002,
            USERDEFINED = 0x0004,
        }

        public enum LockType
        {
            NONE = 0,
            THREAD_SAFE,
            PROCESS_SAFE,
            NETWORK_SAFE,
        }

        /// <summary>
        /// Cast to uint and passed as the entry type, so these numbers must stay aligned with what
        /// the native side expects.
        /// </summary>
        public enum LogLevel
        {
            ERROR = 0,
            WARNING = 1,
            INFORMATION = 2,
            DEBUG = 3
        }

        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool gfilog_start_ex_w(ref UIntPtr phndl, string strRequest, string strSource, uint nLocking, string strLogFile, string strRegistryKey, uint nOutputType, uint nLogFileLimit);

        /// <summary>
        /// The add and stop calls take the handle as 32 bits, so callers narrow the UIntPtr that
        /// the start call fills.
        /// </summary>
        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void gfilog_stop(uint hndl);

        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool gfilog_AddLogEntry(uint phndl, uint EntryType, string strSource, string strMessage);
    }
}
