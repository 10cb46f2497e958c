using System;
using System.Runtime.InteropServices;

namespace NorveRio
{
    // The other half of GFILog: the gfi_log.dll entry points that InternalLogEntry calls.
    public partial class GFILog
    {
        // The arguments follow the request string: source, locking, CSV log name, product registry,
        // output type, CSV limit.
        [DllImport("gfi_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_start_ex_w(ref UIntPtr phndl, string strRequest, string strSource, int nLocking,
            string strLogFile, string strRegistryKey, int nOutputType, int nLogFileLimit);

        [DllImport("gfi_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_log_w(uint hndl, uint lvl, uint tid, IntPtr extra, uint size, string strLog, string strExtra);
    }
}
