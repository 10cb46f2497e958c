/*
 * Writes log entries to a CSV file through a native logging DLL and builds each entry's source,
 * file name and registry key from branding strings. The static constructor picks a default source
 * from the calling assembly's name and a default file name from branding strings.
 * InitializeLogging can later replace both under a lock. LogInfo, LogWarning, LogError and
 * LogEntry format the message and pass it to InternalLogEntry. For each entry, InternalLogEntry
 * opens a native handle, finds the calling method on the stack, writes "Type.Method - message",
 * and closes the handle again; errors are also followed by a call stack listing.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections.Generic;

namespace NorveRio
{
    partial class LANDETROLog
    {
        /// <summary>
        /// Output types are separate bit values; the default set in m_nOutputType is the CSV file.
        /// </summary>
        const int GFILOG_OUTPUT_NTEVENTS = 0x0001;    // The default OS logging mechanism.
        const int GFILOG_OUTPUT_CSVFILE = 0x0002;    // A CSV log file format in see-excel friendly format (Windows).
        const int GFILOG_OUTPUT_USERDEFINED = 0x0004;    // A call back is used.
        /* Some Predefined Log types. */
        public const uint GFILOG_TYPE_ERROR = 0x00;
        public const uint GFILOG_TYPE_WARNING = 0x01;
        public const uint GFILOG_TYPE_INFORMATION = 0x02;
        /* Log Level definitions. */
        const int GFILOG_LEVEL_0 = 0x00000000;    // Show all logs.
        const int GFILOG_LEVEL_1 = 0x00000001;    // Filter NOTINFORMATIVE
        const int GFILOG_LEVEL_2 = 0x00000002;    // Filter NOTINFORMATIVE && VERBOSE
        const int GFILOG_LEVEL_3 = 0x00000003;    // Filter NOTINFORMATIVE && VERBOSE && DEBUG
        const uint GFILOG_LEVEL_REFRESH = 0xFFFFFFFF;
        /* Locking definitions. */
        const int GFILOG_LOCK_NONE = 0x00;
        const int GFILOG_LOCK_THREAD_SAFE = 0x01;    // Use locking mechanisms to allow thread safe operation.
        const int GFILOG_LOCK_PROCESS_SAFE = 0x02;    // Use locking mechanisms to allow process safe operation.
        const int GFILOG_LOCK_NETWORK_SAFE = 0x03;    // Use locking mechanisms to make the system network safe operation.

        /// <summary>
        /// The placeholders follow the order of the arguments passed to gfilog_start_ex_w in
        /// InternalLogEntry: source, locking, log name, registry key, output type and limit.
        /// </summary>
        const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        const string RequestSimple  = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        /// <summary>
        /// String IDs passed to the branding DLL; the text they return forms the log file name and
        /// the registry key.
        /// </summary>
        const int PRODUCTNAME_EXTRASHORT = 6;
        const int PRODUCTNAME_MAJORVER = 8;
        const int PRODUCTNAME_MINORVER = 9;
        const int PRODUCT_REGISTRY_KEY = 23;

        static string m_strSource = null;
        static readonly object m_objInitLock = new object();
        /// <summary>
        /// Passed to the native start call on every entry; the default asks for process-wide
        /// locking.
        /// </summary>
        static int m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
        static string m_strLogFile = null;
        static string m_strRegistryKey = null;
        /// <summary>
        /// Gets or Sets the source of the logging entries.
        /// </summary>
        public static string Source
        {
            // A value set here is used as the entry source from then on, until InitializeLogging
            // gets a non-empty source.
            get { return LANDETROLog.m_strSource; }
            set { LANDETROLog.m_strSource = value; }
        }
        /// <summary>
        /// Gets the name of the logging file in use.
        /// </summary>
        public static string ActualFile
        {
            // A name set here is used exactly as given, with no product prefix, version or
            // lowercasing, unlike names built by InitializeLogging.
            get { return LANDETROLog.m_strLogFile; }
            set { LANDETROLog.m_strLogFile = value; }
        }
        /// <summary>
        /// These are compared against ReflectedType.Name, the simple class name without namespace,
        /// so that wrapper classes are passed over when the caller is chosen.
        /// </summary>
        static List<string> m_extraTypesToSkip = new List<string>();
        public static List<string> TypesToSkip
        {
            get { return LANDETROLog.m_extraTypesToSkip; }
            set { LANDETROLog.m_extraTypesToSkip = value; }
        }

        static int m_nOutputType = GFILOG_OUTPUT_CSVFILE;
        /// <summary>
        /// 5 * 1024 * 1024 = 5,242,880, passed to the native start call as the CSV limit.
        /// </summary>
        static int m_nLogFileLimit = 5 * 1024 * 1024;

        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl )]
        private static extern void gfilog_stop(uint hndl);

        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_AddLogEntry(uint phndl, uint EntryType, string strSource, string strMessage);
        
        [DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);

        /// <summary>
        /// Constructor.
        /// </summary>
        static LANDETROLog()
        {
            String filename = Assembly.GetCallingAssembly().GetName().ToString();
            // The full assembly name reads like "MyApp, Version=..., Culture=..."; cutting at the
            // first comma leaves just "MyApp".
            filename = filename.Substring(0, filename.IndexOf(","));

            m_strSource = filename;

            String strProductName = LANDETROLog.LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            String strProductVersion = LANDETROLog.LoadBrandingString(PRODUCTNAME_MAJORVER);
            if (0 != strProductName.Length && 0 != strProductVersion.Length)
            {
                String strTemp = LANDETROLog.LoadBrandingString(PRODUCTNAME_MINORVER);
                // A minor version of "0" is dropped: product "abc", major "3", minor "1" and
                // assembly "Reports" give "abc_v31_reports.csv", while minor "0" gives
                // "abc_v3_reports.csv".
                if ("0" != strTemp)
                    strProductVersion += strTemp;
                m_strLogFile =  strProductName + "_v" + strProductVersion + "_" + filename + ".csv";
                m_strLogFile = m_strLogFile.ToLower();
            }
            else
            {
                // Used when either branding string comes back empty; this fallback name is not
                // lowercased here.
                m_strLogFile = "lanss_v10_" + filename + ".csv";
            }

            // An empty branding string selects the fixed fallback key; otherwise the returned path
            // is prefixed with HKLM\.
            String SoftwareGFILKey = LANDETROLog.LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if (0 != SoftwareGFILKey.Length)
                m_strRegistryKey = @"HKLM\" + SoftwareGFILKey;
            else
                m_strRegistryKey = @"HKLM\Software\LANDETRO\DORVALIX10";
        }

        /// <summary>
        /// Initializes the logging mechanism.
        /// </summary>
        /// <param name="Source">Logging source.</param>
        /// <param name="LogFile">The logging file.</param>
        public static void InitializeLogging( string Source, string LogFile )
        {
            lock (LANDETROLog.m_objInitLock)
            {
                // A null or empty argument leaves the current value unchanged, so a caller can
                // replace only the file name or only the source.
                if (null != Source && 0 != Source.Length)
                    m_strSource = Source;
                if (null != LogFile && 0 != LogFile.Length)
                {
                    String strProductName = LANDETROLog.LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    String strProductVersion = LANDETROLog.LoadBrandingString(PRODUCTNAME_MAJORVER);
                    if (0 != strProductName.Length && 0 != strProductVersion.Length)
                    {
                        String strTemp = LANDETROLog.LoadBrandingString(PRODUCTNAME_MINORVER);
                        if ("0" != strTemp)
                            strProductVersion += strTemp;
                        m_strLogFile =  strProductName + "_v" + strProductVersion + "_" + LogFile + ".csv";
                    }
                    else
                    {
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                    }
                    // Both the branded name and the fallback name are lowercased, so the same
                    // LogFile always maps to one file name.
                    m_strLogFile = m_strLogFile.ToLower();
                }
            }
        }
        /// <summary>
        /// Performs an information log entry.
        /// </summary>
        /// <param name="Message">The message.</param>
        /// <param name="Params">The message's parameters.</param>
        public static void LogInfo(string Message, params Object[] Params)
        {
            // String.Format runs only when parameters are given, so a message with literal braces
            // and no parameters is logged as written.
            InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }
        /// <summary>
        /// Performs a warning log entry.
        /// </summary>
        /// <param name="Message">The message.</param>
        /// <param name="Params">The message's parameters.</param>
        public static void LogWarning(string Message, params Object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }
        /// <summary>
        /// Performs an error log entry.
        /// </summary>
        /// <param name="Message">The message.</param>
        /// <param name="Params">The message's parameters.</param>
        public static void LogError(string Message, params Object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        /// <summary>
        /// Performs a log entry.
        /// </summary>
        /// <param name="p_nLogLevel">The entries log level (GFILOG_TYPE_ERROR,GFILOG_TYPE_WARNING,GFILOG_TYPE_INFORMATION).</param>
        /// <param name="Message">The message.</param>
        /// <param name="Params">The message's parameters.</param>
        public static void LogEntry(uint p_nLogLevel, int p_nStackLevel, string Message, params Object[] Params)
        {
            // Two is taken off the requested stack level, with a floor of zero: 3 becomes 1, and
            // 0, 1 or 2 become 0.
            int nStackLevel = p_nStackLevel - 2 > 0 ? p_nStackLevel - 2 : 0;
            InternalLogEntry(p_nLogLevel, nStackLevel, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        private static void InternalLogEntry( uint logType, int extraFramesToSkip, string userMessage )
        {
            // Every exception is caught and dropped, so a logging failure never reaches the
            // caller; the entry is simply lost.
            try
            {
                // Both fields start out set by the static constructor; the check matters only if a
                // property was set to null.
                if (null != m_strSource && null != m_strLogFile)
                {
                    UIntPtr ptrHndl = UIntPtr.Zero;
                    string lSource = m_strSource;
                    // A handle is opened for each entry and closed at the end; if opening fails,
                    // the entry is skipped.
                    if (gfilog_start_ex_w(ref ptrHndl, RequestWithReg, lSource, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit))
                    {
                        StackTrace trace = new StackTrace();
                        int nIndex = extraFramesToSkip;
                        // Frame 0 is this method itself. The loop stops at the first frame whose
                        // class is neither LANDETROLog nor in TypesToSkip. If no frame qualifies,
                        // nIndex keeps the value extraFramesToSkip.
                        for (int i = 0; i < trace.FrameCount; ++i)
                        {
                            MethodBase caller = new StackFrame(i).GetMethod();
                            string refType = caller.ReflectedType.Name;
                            if (refType != "LANDETROLog" && !m_extraTypesToSkip.Contains(refType))
                            {
                                nIndex = i;
                                // Extra frames are added only if the result stays on the stack:
                                // with the caller at frame 2 and one extra frame, frame 3 is used,
                                // but if frame 3 does not exist, frame 2 is kept.
                                nIndex = ((nIndex + extraFramesToSkip) < trace.FrameCount) ? (nIndex + extraFramesToSkip) : nIndex;
                                break;
                            }
                        }

                        MethodBase caller2 = new StackFrame(nIndex).GetMethod();
                        // The text written reads like "ReportBuilder.Run - done".
                        string strLogEntry = caller2.ReflectedType.Name + "." + caller2.Name +
                            " - " + userMessage;
                        gfilog_AddLogEntry(ptrHndl.ToUInt32(), logType, lSource, strLogEntry);
                        
                        // Only error entries get the stack listing. Each of its lines is written
                        // as an information entry between the two marker lines.
                        if(logType == GFILOG_TYPE_ERROR) {
                            gfilog_log_w(ptrHndl.ToUInt32(), GFILOG_TYPE_INFORMATION, 0x00, IntPtr.Zero, 0x00, "CALL STACK LISTING :", "");
                            // The trace is built inside this same method, so skipping nIndex
                            // frames starts it at the frame chosen as the caller above.
                            StackTrace trace2 = new StackTrace(nIndex);
                            StackFrame[] frames = trace2.GetFrames();
                            foreach (StackFrame frame in frames)
                            {
                                string bufferProvider = "StackFrame: ";
                                // A frame without a reflected type is listed by its method name
                                // alone.
                                if(null == frame.GetMethod().ReflectedType)
                                    bufferProvider += frame.GetMethod().Name;
                                else
                                    bufferProvider += frame.GetMethod().ReflectedType.Name + "." + frame.GetMethod().Name;
                                gfilog_log_w(ptrHndl.ToUInt32(), GFILOG_TYPE_INFORMATION, 0x00, IntPtr.Zero, 0x00, bufferProvider, "");
                            }
                            gfilog_log_w(ptrHndl.ToUInt32(), GFILOG_TYPE_INFORMATION, 0x00, IntPtr.Zero, 0x00, "CALL STACK LISTING END.", "");
                        }
                        LANDETROLog.gfilog_stop(ptrHndl.ToUInt32());
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Loads a string from BrandingDefines.
        /// </summary>
        /// <param name="StringID">The requested string.</param>
        /// <returns>The string.</returns>
        private static String LoadBrandingString(int StringID)
        {
            try
            {
                // 2048 bytes hold 1024 UTF-16 characters, which is why 1024 is passed as the
                // maximum. The text is copied into a managed string before the buffer is freed.
                IntPtr buff = Marshal.AllocHGlobal(2048);
                LoadBrandingString(StringID, buff, 1024);
                String result = Marshal.PtrToStringUni(buff);
                Marshal.FreeHGlobal(buff);
                return result; 
            }
            catch (System.Exception)
            {
            }
            // Any exception, including a failure to load the branding DLL, makes the result empty;
            // callers treat an empty result as a reason to use their fallback names.
            return "";
        }
    }
}
