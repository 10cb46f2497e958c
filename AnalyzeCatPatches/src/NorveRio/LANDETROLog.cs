namespace NorveRio
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using System.Diagnostics;  // StackTrace, StackFrame

    internal partial class LANDETROLog
    {
        #region Local Constants
        //for settings types
        private const int GFILOG_OUTPUT_NTEVENTS = 0x1;
        /// <summary>
        /// Output flags are bit values and can be combined; only CSV file output is used by
        /// default.
        /// </summary>
        private const int GFILOG_OUTPUT_CSVFILE = 0x2;
        private const int GFILOG_OUTPUT_USERDEFINED = 0x4;
        //for output types setting in gfilog_log calls
        public const uint GFILOG_TYPE_ERROR = 0x0;
        public const uint GFILOG_TYPE_WARNING = 0x1;
        public const uint GFILOG_TYPE_INFORMATION = 0x02;
        // for log levels
        private const int GFILOG_LEVEL_0 = 0;
        private const int GFILOG_LEVEL_1 = 1;
        private const int GFILOG_LEVEL_2 = 2;
        private const int GFILOG_LEVEL_3 = 3;
        /// <summary>
        /// Every bit is set, so this cannot clash with the numbered levels 0 to 3.
        /// </summary>
        private const uint GFILOG_LEVEL_REFRESH = 0xFFFFFFFF;
        //for locking
        private const int GFILOG_LOCK_NONE = 0;
        private const int GFILOG_LOCK_THREAD_SAFE = 1;
        private const int GFILOG_LOCK_PROCESS_SAFE = 2;
        private const int GFILOG_LOCK_NETWORK_SAFE = 3;
        //for request structure strings
        private const string RequestWithReg = @"%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        /// <summary>
        /// Placeholders are filled in the order listed, so the call arguments must follow the same
        /// order.
        /// </summary>
        private const string RequestWithDir = @"%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        private const string RequestSimple = @"%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";
        //branding constants
        private const int PRODUCTNAME_EXTRASHORT = 6;
        private const int PRODUCTNAME_MAJORVER = 8;
        private const int PRODUCTNAME_MINORVER = 9;
        private const int PRODUCT_REGISTRY_KEY = 23;

        #endregion //Local Constants

        #region Local Members
        private static string m_strSource = null;
        private static readonly object m_objInitLock = new object();
        /// <summary>
        /// Locking defaults to process safe, so several processes can write to one log file.
        /// </summary>
        private static int m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
        private static string m_strLogFile = null;
        private static string m_strRegistryKey = null;
        private static List<string> m_extraTypesToSkip = new List<string>();

        private static int m_nOutputType = GFILOG_OUTPUT_CSVFILE;
        /// <summary>
        /// The file size limit is 5 × 1024 × 1024 = 5242880 bytes.
        /// </summary>
        private static int m_nLogFileLimit = 5242880;
        #endregion //Local Members

        #region Ctor/Dtor

        /// <summary>
        /// Each log call reads these static fields, so they must be set before the first entry is
        /// written.
        /// </summary>
        static LANDETROLog()
        {
            // first determine call assembly name
            string strSource = Assembly.GetCallingAssembly().GetName().ToString();
            // The full assembly name looks like "Name, Version=..., Culture=...". Cutting at the
            // first comma keeps only the simple name.
            strSource = strSource.Substring(0, strSource.IndexOf(","));

            m_strSource = strSource;

            //get branding info
            string strExtraShortName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            string strMajorVer = LoadBrandingString(PRODUCTNAME_MAJORVER);
            string strMinorVer;
            if ((0 != strExtraShortName.Length) && (0 != strExtraShortName.Length))
            {
                strMinorVer = LoadBrandingString(PRODUCTNAME_MINORVER);
                // The minor version is appended only when it is not "0". For example, major "10"
                // with minor "2" gives "v102", and minor "0" gives "v10".
                if ("0" != strMinorVer)
                {
                    strMajorVer += strMinorVer;
                }

                //then add assembly name + csv file extension
                m_strLogFile = strExtraShortName + "_v" + strMajorVer + "_" + strSource + ".csv";
                // The name is lowercased so that every module using the same brand and source
                // builds the same file name.
                m_strLogFile = m_strLogFile.ToLower();
            }
            else
            {
                // This default is used when the branding lookup fails or returns an empty short
                // name.
                m_strLogFile = "lanss_v10_" + strSource + ".csv";
            }

            //get registry settings in branding
            string strProduct_registry = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if (strProduct_registry.Length == 0)
            {
                // This default is used when branding gives no registry key. The key is always
                // placed under HKLM.
                m_strRegistryKey = @"HKLM\Software\LANDETRO\DORVALIX10";
            }
            else
            {
                m_strRegistryKey = @"HKLM\" + strProduct_registry;
            }
        }
        #endregion //Ctor/Dtor
        #region Public Accessors

        //source of log for pop-ups and eventlogviewer
        public static string Source
        {
            get { return m_strSource; }
            set { m_strSource = value; }
        }

        //default overriding actual log file for use between different DLLs and EXEs
        public static string ActualFile
        {
            get { return m_strLogFile; }
            // A value set here is used exactly as given, with no branding prefix and no
            // lowercasing.
            set { m_strLogFile = value; }
        }

        /// <summary>
        /// Entries are compared with ReflectedType.Name, which is the simple type name without a
        /// namespace.
        /// </summary>
        public static List<string> TypesToSkip
        {
            get { return m_extraTypesToSkip; }
            set { m_extraTypesToSkip = value; }
        }
        #endregion Public Accessors

        /// <summary>
        /// Initializes logging.
        /// To be called from individual modules in case this module is used in multiple applications.
        /// Module calling this in its current scope context will have its own specific logfile for writing.
        /// </summary>
        /// <param name="Source">The source of the log. Will be shown in the Logviewer - source column.</param>
        /// <param name="LogFile">The name to insert in the csv file name between invariant and variables.</param>
        public static void InitializeLogging(String Source, String LogFile)
        {
            // This serializes changes to the source and file name from concurrent callers. Null or
            // empty arguments leave the current values unchanged.
            lock (m_objInitLock)
            {
                if ((null != Source) && (0 != Source.Length))
                {
                    m_strSource = Source;
                }

                if ((null != LogFile) && (0 != LogFile.Length))
                {
                    //get branding info
                    string strExtraShortName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    string strMajorVer = LoadBrandingString(PRODUCTNAME_MAJORVER);
                    string strMinorVer;
                    if ((0 != strExtraShortName.Length) && (0 != strExtraShortName.Length))
                    {
                        strMinorVer = LoadBrandingString(PRODUCTNAME_MINORVER);
                        if ("0" != strMinorVer)
                        {
                            strMajorVer += strMinorVer;
                        }

                        //then add log file name + csv file extension
                        m_strLogFile = strExtraShortName + "_v" + strMajorVer + "_" + LogFile + ".csv";
                    }
                    else
                    {
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                    }
                    // Here the name is lowercased in both branches, including the fallback name.
                    m_strLogFile = m_strLogFile.ToLower();
                }
            }
        }

        /// <summary>
        /// Write to output in information type with desired composite format message 
        /// </summary>
        /// <param name="Message">composite format string with {0} {1} etc.</param>
        /// <param name="Params">Parameters loaded in order of {0} {1} etc.</param>
        public static void LogInfo(string Message, params object[] Params)
        {
            // With Params, string.Format runs before the try block in InternalLogEntry, so a
            // malformed format string throws to the caller. Without Params, Message is logged as
            // it is.
            InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        /// <summary>
        /// Write to output in warning type with desired composite format message 
        /// </summary>
        /// <param name="Message">composite format string with {0} {1} etc.</param>
        /// <param name="Params">Parameters loaded in order of {0} {1} etc.</param>
        public static void LogWarning(string Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        /// <summary>
        /// Write to output in error type with desired composite format message 
        /// </summary>
        /// <param name="Message">composite format string with {0} {1} etc.</param>
        /// <param name="Params">Parameters loaded in order of {0} {1} etc.</param>
        public static void LogError(string Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        /// <summary>
        /// Write to csv output desired log level and composite format message 
        /// </summary>
        /// <param name="p_nLogLevel">desired log level to write in output csv file</param>
        /// <param name="p_nStackLevel">number of stack frames to skip, counted from the logging methods</param>
        /// <param name="Message">composite format string with {0} {1} etc.</param>
        /// <param name="Params">Parameters loaded in order of {0} {1} etc.</param>
        public static void LogEntry(uint p_nLogLevel, int p_nStackLevel, string Message, params object[] Params)
        {
            // Two is subtracted because the caller counts frames from the logging methods. For
            // example, 3 becomes 1, and any value of 2 or less becomes 0.
            int nStackLevel = (p_nStackLevel - 2) > 0 ? (p_nStackLevel - 2) : 0;
            InternalLogEntry(p_nLogLevel, nStackLevel, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        #region imports

        /// <summary>
        /// API to close written log file entry.
        /// </summary>
        /// <param name="hndl">handle of the opened log</param>
        [DllImport(@"landetro_log.dll", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Unicode)]
        private static extern void gfilog_stop(uint hndl);

        /// <summary>
        /// API to write a log entry.
        /// </summary>
        /// <param name="strSource">source of the event for logviewer display</param>
        /// <param name="strMessage">string to write to log file</param>
        /// <returns>true if succesful</returns>
        [DllImport(@"landetro_log.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private static extern bool gfilog_AddLogEntry(uint phndl, uint EntryType, String strSource, String strMessage);

        /// <summary>
        /// Load branding file.
        /// </summary>
        /// <param name="StringID">The requested StringID</param>
        /// <returns>A string that contains the requested StringID</returns>
        [DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);
        #endregion imports

        /// <summary>
        /// A log handle is opened and stopped for each entry; no handle is kept between calls.
        /// </summary>
        private static void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage)
        {
            // A failure in logging never reaches the caller.
            try
            {
                // Nothing is written until both the source and the file name are set. The static
                // constructor sets both.
                if ((null != m_strSource) && (null != m_strLogFile))
                {
                    UIntPtr hLANDETROLog = UIntPtr.Zero;
                    string strSource = m_strSource;
                    if (gfilog_start_ex_w(ref hLANDETROLog, RequestWithReg, strSource, m_nLocking,
                                        m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit))
                    {
                        //collect info about method who calls (cons/dest/thread run etc does not count)
                        //means skip min 2 frames. we dont need actual log method in stack.
                        StackTrace stackTrace = new StackTrace();
                        int nStackFrameToStartCounting = extraFramesToSkip;
                        MethodBase currentMethod = null;

                        // The first frame whose type is neither this class nor in TypesToSkip is
                        // treated as the caller.
                        for (int i = 0; i < stackTrace.FrameCount; i++)
                        {
                            currentMethod = new StackFrame(i).GetMethod();
                            string strCurrentReflectedTypeName = currentMethod.ReflectedType.Name;
                            if (
                                    ("LANDETROLog" != strCurrentReflectedTypeName)
                                &&  (false == m_extraTypesToSkip.Contains(strCurrentReflectedTypeName))
                            )
                            {
                                nStackFrameToStartCounting = i;
                                // The extra frames are added only while the result stays below
                                // FrameCount; otherwise the index of the found frame is kept.
                                nStackFrameToStartCounting = ((nStackFrameToStartCounting + extraFramesToSkip)
                                    < stackTrace.FrameCount) ? (nStackFrameToStartCounting + extraFramesToSkip) : nStackFrameToStartCounting;
                                break;
                            }
                        }
                        // If every frame is skipped, the last frame examined is named instead.
                        string strUserMessage = currentMethod.ReflectedType.Name + "." + currentMethod.Name + " - " + userMessage;
                        gfilog_AddLogEntry(hLANDETROLog.ToUInt32(), logType, strSource, strUserMessage);
                        
                        //in any method level produce call stack for errors
                        if (logType == GFILOG_TYPE_ERROR)
                        {
                            // An error entry is followed by its call stack, written as information
                            // entries between the two marker lines.
                            gfilog_log_w(hLANDETROLog.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, IntPtr.Zero, 0, "CALL STACK LISTING :", "");
                            stackTrace = new StackTrace(nStackFrameToStartCounting);//remove extra frames since they are in calling stack already.
                            StackFrame[] frames = stackTrace.GetFrames();

                            // Iterate over our frames, extracting the method names
                            foreach (StackFrame frame in frames)
                            {
                                string strData = "StackFrame: ";
                                // ReflectedType is null for methods that do not belong to a type,
                                // so only the method name is written for those.
                                if (frame.GetMethod().ReflectedType == null)
                                {
                                    strData += frame.GetMethod().Name;
                                }
                                else
                                {
                                    strData += frame.GetMethod().ReflectedType.Name + "." + frame.GetMethod().Name;
                                }

                                gfilog_log_w(hLANDETROLog.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, IntPtr.Zero, 0, strData, "");
                            }
                            gfilog_log_w(hLANDETROLog.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                        }
                        // The handle is stopped only on the path where starting it succeeded.
                        gfilog_stop(hLANDETROLog.ToUInt32());
                    }
                }
            }
            catch (Exception)
            {
                //safely ignore any exceptions
            }
        }

        private static string LoadBrandingString(int StringID)
        {
            // The 2048 bytes hold 1024 UTF-16 characters, which matches the character count passed
            // to the native call.
            try
            {
                //allocate buffer from unmanaged memory.
                IntPtr pointer = Marshal.AllocHGlobal(2048);

                //native call
                LoadBrandingString(StringID, pointer, 1024);

                //convert unmanaged memory to managed data.
                string str = Marshal.PtrToStringUni(pointer);

                //free unmanaged memory.
                Marshal.FreeHGlobal(pointer);

                return str;
            }
            catch (Exception)
            {
                // On any failure an empty string is returned. The callers treat an empty string as
                // missing branding and fall back to their defaults.
                return "";
            }
        }
    }
}
