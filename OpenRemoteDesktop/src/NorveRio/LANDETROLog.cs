/* For use with landetro_log.dll to log information messages to the LANDETRO log */

using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Diagnostics;
using System.Collections.Generic;

namespace NorveRio {
    partial class LANDETROLog {

        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void gfilog_stop(UInt32 hndl);

        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_AddLogEntry(UInt32 phndl, UInt32 EntryType, string strSource, string strMessage);

        [DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);

        /* Defines for severity of message types */
        public const UInt32 GFILOG_TYPE_ERROR = 0;	/* Error messages */
        public const UInt32 GFILOG_TYPE_WARNING = 1; /* Warning messages */
        public const UInt32 GFILOG_TYPE_INFORMATION = 2; /* Informative messages */

        /* The code is written such that all "fatal" errors WILL be logged. Therefore, you need to be selective in 
         * what you log as errors.
         */

        /* Defines for integer values of some default parameters */
        private const int	GFILOG_OUTPUT_NTEVENTS		= 1;
        private const int	GFILOG_OUTPUT_CSVFILE		= 2;
        private const int	GFILOG_OUTPUT_USERDEFINED	= 4;
        private const int	GFILOG_LEVEL_0				= 0;
        private const int	GFILOG_LEVEL_1				= 1;
        private const int	GFILOG_LEVEL_2				= 2;
        private const int	GFILOG_LEVEL_3				= 3;
        private const UInt32	GFILOG_LEVEL_REFRESH			= 0xFFFFFFFF;
        private const int	GFILOG_LOCK_NONE				= 0;
        private const int	GFILOG_LOCK_THREAD_SAFE		= 1;
        private const int	GFILOG_LOCK_PROCESS_SAFE		= 2;
        private const int	GFILOG_LOCK_NETWORK_SAFE		= 3;

        /// <summary>
        /// The fields are in the same order as the arguments that follow this string in the
        /// gfilog_start_ex_w call: source, locking, log name, registry key, output type and size
        /// limit. Keep the two in step.
        /// </summary>
        private const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        private const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        private const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        /* Defines of brandings strings to be looked up via the API (DLL apistrings.dll) */
        private const int PRODUCTNAME_EXTRASHORT = 6;
        private const int PRODUCTNAME_MAJORVER = 8;
        private const int PRODUCTNAME_MINORVER = 9;
        private const int PRODUCT_REGISTRY_KEY = 23;

        /* The following private variables are defaulted in the constructor bug can be changed by InitializeLogging() */
        static private string		m_strSource;
        static private readonly object	m_objInitLock = new object();
        static private int		m_nLocking;
        static private string		m_strLogFile;
        static private string		m_strRegistryKey;
        static private List<string> m_extraTypesToSkip;

        /* The following are always the same for this application */
        static private int m_nOutputType;
        static private int m_nLogFileLimit;

        public static string Source {
            get {
                return m_strSource;
            }
            set {
                m_strSource = value;
            }
        }
        public static string ActualFile {
            get {
                return m_strLogFile;
            }
            set {
                m_strLogFile = value;
            }
        }
        public static List<string> TypesToSkip {
            get {
                return m_extraTypesToSkip;
            }
            set {
                m_extraTypesToSkip = value;
            }
        }

        /* Basically a hacked logging singleton. */
        static LANDETROLog() {
            m_strSource = null;
            // Process-safe locking by default. Entries are still written one at a time, because
            // each entry opens and closes the log.
            m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
            m_strLogFile = null;
            m_strRegistryKey = null;
            m_extraTypesToSkip = new List<string>();

            m_nOutputType = GFILOG_OUTPUT_CSVFILE;
            // 5242880 = 5 × 1024 × 1024, so the CSV size limit is 5 MiB.
            m_nLogFileLimit = 5242880;

            // use the calling assembly as a default Source
            string src = Assembly.GetCallingAssembly().GetName().ToString();
            // Keeps the short assembly name. For example, "Main, Version=..., Culture=..." becomes
            // "Main".
            src = src.Substring(0, src.IndexOf(","));
            m_strSource = src;

            // LoadBrandingString returns "" on any failure, so the fallback file name and registry
            // key below are used when the branding strings can't be read.
            string brand = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            string major = LoadBrandingString(PRODUCTNAME_MAJORVER);
            if (brand.Length != 0 && brand.Length != 0) {
                string minor = LoadBrandingString(PRODUCTNAME_MINORVER);
                // if brand = "LANSSxx" and major = "10"
                if (minor != "0") {
                    // minor = "1" then major = "101"
                    major += minor;
                }
                // Set-up filename, e.g. = "lanss_v10_main.csv"
                m_strLogFile = brand + "_v" + major + "_" + src + ".csv";
                // Example: brand "ABC", major "10", minor "1", src "Main" gives
                // "abc_v101_main.csv". A minor of "0" gives "abc_v10_main.csv".
                m_strLogFile = m_strLogFile.ToLower();
            } else {
                m_strLogFile = "lanss_v10_" + src + ".csv";
            }

            string productRegistry = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if (productRegistry.Length != 0) {
                // The product key is relative to HKLM. A key read from branding replaces the fixed
                // default.
                m_strRegistryKey = ("HKLM\\" + productRegistry);
            } else {
                m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
            }
        }

        /// <summary>
        /// InitializeLogging - e.g. "Main" "DORVALIX" "Application"
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="LogFile"></param>
        public static void InitializeLogging(string Source, string LogFile) {
            lock (m_objInitLock) {
                // A null or empty argument keeps the current value. The registry key is never
                // changed here.
                if (null != Source && 0 != Source.Length) {
                    m_strSource = Source;
                }
                if (null != LogFile && 0 != LogFile.Length) {

                    string brand = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    string major = LoadBrandingString(PRODUCTNAME_MAJORVER);
                    if (brand.Length != 0 && brand.Length != 0) {
                        string minor = LoadBrandingString(PRODUCTNAME_MINORVER);
                        // If brand = "LANSSxx" and major = "10"
                        if (minor != "0") {
                            // minor = "1" then major="101"
                            major += minor;
                        }
                        // Set-up filename, e.g. = "lanss_v10_main.csv"
                        m_strLogFile = brand + "_v" + major + "_" + LogFile + ".csv";
                    } else  {
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                    }
                    // The file name is lowercased in both branches.
                    m_strLogFile = m_strLogFile.ToLower();
                }
            }
        }
        public static void LogInfo(String Message, params object[] Params) {
            // With Params, Message is a composite format string, so literal braces must be
            // doubled. String.Format runs outside InternalLogEntry's catch, so a bad format throws
            // to the caller. Without Params the message is logged as it is.
            InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }
        public static void LogWarning(String Message, params object[] Params) {
            InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }
        public static void LogError(String Message, params object[] Params) {

            InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        /// <summary>
        /// flexable for callers who wish to extend skip-depth
        /// </summary>
        /// <param name="p_nLogLevel"></param>
        /// <param name="p_nStackLevel"></param>
        /// <param name="Message"></param>
        /// <param name="Params"></param>
        public static void LogEntry(UInt32 p_nLogLevel, int p_nStackLevel, String Message, params object[] Params) {
            // Two levels are taken off the requested depth, with a floor of zero. For example, 5
            // gives 3 extra frames, and 1 or 2 gives 0.
            int level = ((p_nStackLevel-2) > 0) ? (p_nStackLevel - 2) : (0);
            InternalLogEntry(p_nLogLevel, level, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        /// <summary>
        ///  Explanation of the reportStack:
        ///  ASSUME this StackTrace called from: function-A
        ///  Frame[2] = function-A (Error Reported from)
        ///  Frame[1] = function-C (One listed in i.strings as ok to skip)
        ///  Frame[0] = function-B (The Wrapper...)
        /// </summary>
        /// <param name="logType"></param>
        /// <param name="extraFramesToSkip"></param>
        /// <param name="userMessage"></param>
        private static void InternalLogEntry(UInt32 logType, int extraFramesToSkip, String userMessage) {
            try {
                // Nothing is logged until both a source and a file name are set.
                if (null != m_strSource && null != m_strLogFile) {
                    UIntPtr hLog = UIntPtr.Zero;
                    string strProduct = m_strSource;
                    // The native log is opened for each entry and stopped after it.
                    if (gfilog_start_ex_w(ref hLog, RequestWithReg, strProduct, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit)) {
                        /* Build-up message: Start with an informative message, WHO FROM if exist, Self, End. */
                        StackTrace reportStack = new StackTrace();
                        int iStackFound = extraFramesToSkip;
                        MethodBase fromMethod = null;
                        /* Walk the call-stack and determine who to display who errored. */
                        for (int reports = 0; reports < reportStack.FrameCount; reports++) {
                            // Frames are counted from this method, the same as reportStack, so the
                            // index can be passed to StackTrace below.
                            fromMethod = (new StackFrame(reports).GetMethod());
                            String fromFrame = fromMethod.ReflectedType.Name;
                            // Frames from this class and from TypesToSkip are passed over. The
                            // first other frame is taken as the reporter.
                            if (fromFrame != "LANDETROLog" && !m_extraTypesToSkip.Contains(fromFrame)) {
                                iStackFound = reports;
                                // The extra skip is applied only while it stays inside the stack.
                                // Otherwise the found frame is kept.
                                iStackFound = (iStackFound + extraFramesToSkip) < reportStack.FrameCount ? iStackFound + extraFramesToSkip : iStackFound;
                                break;
                            }
                        }

                        // The entry always names the first frame that was not skipped.
                        // extraFramesToSkip only moves where the call-stack listing starts. If
                        // every frame is skipped, the last frame walked is named.
                        String strEntry = fromMethod.ReflectedType.Name + "." + fromMethod.Name + " - " + userMessage;
                        gfilog_AddLogEntry(hLog.ToUInt32(), logType, strProduct, strEntry);
                        // Only errors get the full call-stack listing. Warnings and information
                        // get the single entry.
                        if (logType == GFILOG_TYPE_ERROR) {
                            // report the full stack-source of the error!
                            gfilog_log_w(hLog.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, "CALL STACK LISTING :", "");
                            // This is built in this method as well, so iStackFound skips the same
                            // frames found in the walk above.
                            StackTrace reportframes = new StackTrace(iStackFound);
                            StackFrame[] reportStackFrames = reportframes.GetFrames();
                            foreach (StackFrame currFrame in reportStackFrames) {
                                String stackFrameInfo = "StackFrame: ";
                                // Methods with no reflected type are listed by name alone.
                                if (null == currFrame.GetMethod().ReflectedType) {
                                    stackFrameInfo += currFrame.GetMethod().Name;
                                }
                                else {
                                    stackFrameInfo += (currFrame.GetMethod().ReflectedType.Name + "." + currFrame.GetMethod().Name);
                                }
                                gfilog_log_w(hLog.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, stackFrameInfo, "");
                            }
                            gfilog_log_w(hLog.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                        }
                        gfilog_stop(hLog.ToUInt32());
                    }
                }
            }
            catch (Exception) {
                // don't do anything
            }
        }
        private static String LoadBrandingString(int StringID) {
            try {
                // 2048 bytes holds 1024 UTF-16 characters, the count passed as the maximum.
                IntPtr dataPtr = Marshal.AllocHGlobal(2048);
                LoadBrandingString(StringID, dataPtr, 1024);
                String s = Marshal.PtrToStringUni(dataPtr);
                Marshal.FreeHGlobal(dataPtr);
                return s;
            } catch (Exception) {
                return "";
            }
        }
    }
}
