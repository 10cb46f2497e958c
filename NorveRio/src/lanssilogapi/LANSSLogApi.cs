/*
 * Implements ILogApi by forwarding every call to the static GFILog logger. The constructor sets a
 * fixed source and log base name, which changes the shared static configuration for the whole
 * process. Each method passes a stack level of 4, which GFILog.LogEntry turns into 2 extra frames
 * for the error call-stack listing.
 */
using System;
using NorveRio;
using GfiLogging;

namespace lanssilogapi
{
    public class LANSSLogApi : ILogApi
    {
        public LANSSLogApi()
        {
            // Runs on every construction; later instances set the same values again.
            NorveRio.GFILog.InitializeLogging("Framework", "languard");
            NorveRio.GFILog.LogInfo("Initialized custom logging");
        }

        #region ILogApi Members

        public void LogEntry(GFILogType logType, String message, params object[] param)
        {
            switch (logType)
            {
                case GFILogType.Error:
                    NorveRio.GFILog.LogEntry(NorveRio.GFILog.GFILOG_TYPE_ERROR, 4, message, param);
                    break;

                case GFILogType.Information:
                    NorveRio.GFILog.LogEntry(NorveRio.GFILog.GFILOG_TYPE_INFORMATION, 4, message, param);
                    break;

                case GFILogType.Warning:
                    NorveRio.GFILog.LogEntry(NorveRio.GFILog.GFILOG_TYPE_WARNING, 4, message, param);
                    break;

                // Any other log type is dropped without writing an entry.
                default:
                    // ignore
                    break;
            }
        }

        public void LogError(String message, params object[] param)
        {
            NorveRio.GFILog.LogEntry(NorveRio.GFILog.GFILOG_TYPE_ERROR, 4, message, param);
        }

        public void LogWarning(String message, params object[] param)
        {
            NorveRio.GFILog.LogEntry(NorveRio.GFILog.GFILOG_TYPE_WARNING, 4, message, param);
        }

        public void LogInfo(String message, params object[] param)
        {
            NorveRio.GFILog.LogEntry(NorveRio.GFILog.GFILOG_TYPE_INFORMATION, 4, message, param);
        }

        #endregion
    }
}
