/*
 * Writes log entries through a native logging library, tagging each one with a source name and
 * sending it to a branded CSV log file. The static constructor takes the default source from the
 * calling assembly's name. It builds the file name and registry key from branding strings read
 * through a second native library, and uses fixed names when those strings are empty.
 * InitializeLogging can later replace the source or the file stem under a lock. LogInfo,
 * LogWarning and LogError format the message and pass it to LogEntry, which opens a log handle,
 * writes the entry, lists the call stack for errors, then stops the handle.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace NorveRio
{
    internal partial class LANDETROLog
    {
        /// <summary>
        /// The output and lock values are passed straight to the native start call; the output
        /// values 1, 2 and 4 are distinct bits.
        /// </summary>
        private const int GFILOG_OUTPUT_NTEVENTS = 1;
        private const int GFILOG_OUTPUT_CSVFILE = 2;
        private const int GFILOG_OUTPUT_USERDEFINED = 4;
        private const uint GFILOG_TYPE_ERROR = 0u;
        private const uint GFILOG_TYPE_WARNING = 1u;
        private const uint GFILOG_TYPE_INFORMATION = 2u;
        private const int GFILOG_LEVEL_0 = 0;
        private const int GFILOG_LEVEL_1 = 1;
        private const int GFILOG_LEVEL_2 = 2;
        private const int GFILOG_LEVEL_3 = 3;
        private const uint GFILOG_LEVEL_REFRESH = 4294967295u;
        private const int GFILOG_LOCK_NONE = 0;
        private const int GFILOG_LOCK_THREAD_SAFE = 1;
        private const int GFILOG_LOCK_PROCESS_SAFE = 2;
        private const int GFILOG_LOCK_NETWORK_SAFE = 3;
        /// <summary>
        /// The placeholders list the settings in the same order as the arguments after the handle
        /// in LogEntry's start call: source, locking, log name, registry key, output type and
        /// limit.
        /// </summary>
        private const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        private const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        private const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";
        private const int PRODUCTNAME_EXTRASHORT = 6;
        private const int PRODUCTNAME_MAJORVER = 8;
        private const int PRODUCTNAME_MINORVER = 9;
        private const int PRODUCT_REGISTRY_KEY = 23;

        /// <summary>
        /// LogEntry writes nothing while either this or the log file name is null, so setting
        /// Source to null turns logging off.
        /// </summary>
        private static string _strSource = null;
        private static readonly object _objInitLock = new object();
        /// <summary>
        /// These defaults go with every start request, and no code in the class changes them
        /// afterwards.
        /// </summary>
        private static int _nLocking = GFILOG_LOCK_PROCESS_SAFE;
        private static string _strLogFile = null;
        private static string _strRegistryKey = null;
        private static int _nOutputType = GFILOG_OUTPUT_CSVFILE;
        private static int _nLogFileLimit = 5242880;

        [DllImport("landetro_log.dll", EntryPoint = "gfilog_stop", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void gfilog_stop(uint hndl);

        [DllImport("landetro_log.dll", EntryPoint = "gfilog_AddLogEntry", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_AddLogEntry(uint phndl, uint EntryType, string strSource, string strMessage);

        [DllImport("apistrings.dll", EntryPoint = "LoadBrandingString", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);

        public static string Source
        {
            get { return _strSource; }
            set { _strSource = value; }
        }

        static LANDETROLog()
        {
            string assemblyName = Assembly.GetCallingAssembly().GetName().ToString();
            assemblyName = assemblyName.Substring(0, assemblyName.IndexOf(","));
            _strSource = assemblyName;

            // With product "Abc", major "9" and minor "1" the name becomes "abc_v91_myasm.csv"; a
            // minor of "0" is left out, giving "abc_v9_myasm.csv".
            string productName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            string version = LoadBrandingString(PRODUCTNAME_MAJORVER);
            if (!(0 == productName.Length) & !(0 == productName.Length))
            {
                string minorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
                if ("0" != minorVersion)
                {
                    version += minorVersion;
                }
                _strLogFile = string.Concat(new string[] { productName, "_v", version, "_", assemblyName, ".csv" });
                _strLogFile = _strLogFile.ToLower();
            }
            else
            {
                // This fallback keeps the assembly name's casing, because only the branded branch
                // is lowercased here.
                _strLogFile = "lanss_v9_" + assemblyName + ".csv";
            }

            // An empty registry string selects the fixed key below; otherwise the branded path is
            // placed under HKLM.
            string registryKey = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if (registryKey.Length != 0)
            {
                _strRegistryKey = "HKLM\\" + registryKey;
                return;
            }
            _strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX9";
        }

        public static void InitializeLogging(string Source, string LogFile)
        {
            // The lock serializes calls to this method only; LogEntry reads the same fields
            // without taking it.
            lock (_objInitLock)
            {
                // A null or empty argument leaves the current value in place, so either setting
                // can be changed on its own.
                if (!(null == Source) && !(0 == Source.Length))
                {
                    _strSource = Source;
                }
                // LogFile replaces only the stem: "Sync" with product "Abc" and version "9" gives
                // "abc_v9_sync.csv", and here the fallback name is lowercased as well.
                if (!(null == LogFile) && !(0 == LogFile.Length))
                {
                    string productName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    string version = LoadBrandingString(PRODUCTNAME_MAJORVER);
                    if (!(0 == productName.Length) & !(0 == productName.Length))
                    {
                        string minorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
                        if ("0" != minorVersion)
                        {
                            version += minorVersion;
                        }
                        _strLogFile = string.Concat(new string[] { productName, "_v", version, "_", LogFile, ".csv" });
                    }
                    else
                    {
                        _strLogFile = "lanss_v9_" + LogFile + ".csv";
                    }
                    _strLogFile = _strLogFile.ToLower();
                }
            }
        }

        /// <summary>
        /// With Params, Message is a composite format string and string.Format throws if a
        /// placeholder index has no matching entry in Params; without Params it is logged as it
        /// is. The same rule holds for LogWarning and LogError.
        /// </summary>
        public static void LogInfo(string Message, params object[] Params)
        {
            LogEntry(GFILOG_TYPE_INFORMATION, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        public static void LogWarning(string Message, params object[] Params)
        {
            LogEntry(GFILOG_TYPE_WARNING, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        public static void LogError(string Message, params object[] Params)
        {
            LogEntry(GFILOG_TYPE_ERROR, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        private static void LogEntry(uint p_nLogLevel, string p_strMessage)
        {
            // Each entry opens its own handle and stops it at the end, so no handle is held
            // between calls; if the start call fails, the entry is dropped without any error.
            if (!(null == _strSource) & !(null == _strLogFile))
            {
                UIntPtr hLog = UIntPtr.Zero;
                string source = _strSource;
                if (gfilog_start_ex_w(ref hLog, RequestWithReg, source, _nLocking, _strLogFile, _strRegistryKey, _nOutputType, _nLogFileLimit))
                {
                    // Frame 0 is LogEntry and frame 1 is LogInfo, LogWarning or LogError, so frame
                    // 2 is the method that asked to log; a call from Worker.Run yields
                    // "Worker.Run: message".
                    MethodBase caller = new StackFrame(2).GetMethod();
                    string message = string.Concat(new string[] { caller.ReflectedType.Name, ".", caller.Name, ": ", p_strMessage });
                    gfilog_AddLogEntry(hLog.ToUInt32(), p_nLogLevel, source, message);

                    // Error entries are followed by a header line, then one Type.Method line per
                    // frame from the logging caller outward, then a closing line.
                    if (p_nLogLevel == GFILOG_TYPE_ERROR)
                    {
                        gfilog_log_w(hLog.ToUInt32(), 2u, 0u, IntPtr.Zero, 0u, "CALL STACK LISTING :", "");
                        StackTrace stackTrace = new StackTrace(2);
                        StackFrame[] frames = stackTrace.GetFrames();
                        foreach (StackFrame frame in frames)
                        {
                            string frameName = string.Concat(frame.GetMethod().ReflectedType.Name, ".", frame.GetMethod().Name);
                            gfilog_log_w(hLog.ToUInt32(), 2u, 0u, IntPtr.Zero, 0u, frameName, "");
                        }
                        gfilog_log_w(hLog.ToUInt32(), 2u, 0u, IntPtr.Zero, 0u, "CALL STACK LISTING END.", "");
                    }
                    gfilog_stop(hLog.ToUInt32());
                }
            }
        }

        private static string LoadBrandingString(int StringID)
        {
            // Any exception, such as the native library failing to load, yields an empty string,
            // which the callers treat as missing branding and answer with their fixed names.
            try
            {
                // The buffer holds 2048 bytes, room for the 1024 UTF-16 characters passed as the
                // maximum; the string is read up to the first null character.
                IntPtr buffer = Marshal.AllocHGlobal(2048);
                LoadBrandingString(StringID, buffer, 1024);
                string result = Marshal.PtrToStringUni(buffer);
                Marshal.FreeHGlobal(buffer);
                return result;
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
