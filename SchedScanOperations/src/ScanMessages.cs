using System;
using System.Runtime.InteropServices;

namespace SchedScanOperations
{
    /// <summary>
    /// One status, progress or error notification of the scan monitor, queued for the UI thread.
    /// progress holds the done count in its high word and the total in its low word.
    /// </summary>
    public struct TScanMsg
    {
        public int index;
        public int scanSession;
        public int infoID;
        public int count;
        public int progress;
        public bool waiting;
        public TimeSpan remainingTime;
        public string wstrIP;
    }

    /// <summary>
    /// The two ids of a scan read from the database: its session and its ScansID.
    /// </summary>
    public struct TScanObject
    {
        public int scanSession;
        public int scansID;
    }

    /// <summary>
    /// What the scanning service writes to the "_monitor_ss" pipe when a scan session starts:
    /// the session number.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TScanPipeBuffer
    {
        public int nScanPendingNotification;
    }
}
