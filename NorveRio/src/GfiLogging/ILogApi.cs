using System;

namespace GfiLogging
{
    // The logging interface of the framework, implemented by lanssilogapi.LANSSLogApi.
    public interface ILogApi
    {
        void LogEntry(GFILogType logType, String message, params object[] param);
        void LogError(String message, params object[] param);
        void LogWarning(String message, params object[] param);
        void LogInfo(String message, params object[] param);
    }
}
