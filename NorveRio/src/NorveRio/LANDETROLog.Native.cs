using System;
using System.Runtime.InteropServices;

namespace NorveRio
{
    // The other half of LANDETROLog: the landetro_log.dll entry points that InternalLogEntry calls.
    public partial class LANDETROLog
    {
        // The arguments follow the request string: source, locking, CSV log name, product registry,
        // output type, CSV limit.
        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_start_ex_w(ref UIntPtr phndl, string strRequest, string strSource, int nLocking,
            string strLogFile, string strRegistryKey, int nOutputType, int nLogFileLimit);

        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_log_w(uint hndl, uint lvl, uint tid, IntPtr extra, uint size, string strLog, string strExtra);
    }
}
