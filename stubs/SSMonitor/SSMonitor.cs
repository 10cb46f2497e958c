// Stand-in for the product's scan monitor bridge (SSMonitorNS.SSMonitor), which registers with the
// scanning service's communication process and hands each scan notification to a callback. No
// scanning service runs here, so nothing is registered and no notification arrives: the callback
// is only called by whoever holds it.
namespace SSMonitorNS
{
    /// <summary>
    /// One notification of a running scan: its session, the kind of information (nIDInfo), a
    /// count, the overall progress (done in the high word, total in the low word) and the
    /// estimated seconds left (-2 while it waits).
    /// </summary>
    public struct TSSMonUIData
    {
        public int nScanSession;
        public int nIDInfo;
        public int nInfoCount;
        public int nProgressOverall;
        public int nEstimatedTime;
        public string wstrIP;
        public string wstrThreadID;
    }

    public delegate void CallbackUIData(TSSMonUIData uiData);

    public class SSMonitor
    {
        /// <summary>
        /// Receives the notifications of every monitor.
        /// </summary>
        public static CallbackUIData ssMonitorCallback;

        public void StartSSMonitor()
        {
        }

        public void StopSSMonitor()
        {
        }

        /// <summary>
        /// Asks the scanning service to stop the session; there is none here.
        /// </summary>
        public void StopScan(int scanSession)
        {
        }
    }
}
