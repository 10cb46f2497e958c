using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;
using System.Collections.Generic;
namespace NorveRio
{
    /// <summary>
    /// Wrapper for the LANDETRO Logging Utilities
    /// </summary>
    partial class LANDETROLog
    {
        #region logging output
        //
        // OUTPUT TYPES
        //
        private const int GFILOG_OUTPUT_NTEVENTS = 1;
        private const int GFILOG_OUTPUT_CSVFILE = 2;
        private const int GFILOG_OUTPUT_USERDEFINED = 4;

        #endregion
        #region logging levels
        //
        // STATIC CONSTANTS
        //
        //
        // LOG LEVELS
        //
        public const uint GFILOG_TYPE_ERROR = 0x00000000;
        public const uint GFILOG_TYPE_WARNING = 0x00000001;
        public const uint GFILOG_TYPE_INFORMATION = 0x00000002;

        private const int GFILOG_LEVEL_0 = 0x00000000; // Only critical errors
        private const int GFILOG_LEVEL_1 = 0x00000001; // Only errors
        private const int GFILOG_LEVEL_2 = 0x00000002; // Normal logging
        private const int GFILOG_LEVEL_3 = 0x00000003; // Log immediately
        private const uint GFILOG_LEVEL_REFRESH  =0xFFFFFFFF;

        #endregion
        //
        // LOCK TYPES
        //
        private const int GFILOG_LOCK_NONE = 0;
        private const int GFILOG_LOCK_THREAD_SAFE = 1;
        private const int GFILOG_LOCK_PROCESS_SAFE = 2;
        private const int GFILOG_LOCK_NETWORK_SAFE = 3;

        //
        //  THE 3 STANDARD REQUESTS
        //
        private const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        private const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        private const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        //
        // PRODUCT NAME TYPES
        //
        private const int PRODUCTNAME_EXTRASHORT = 0x00000006; // full PRODUCTNAME_EXTRASHORT  string
        private const int PRODUCTNAME_MAJORVER = 0x00000008; // major version number. eg. "10"
        private const int PRODUCTNAME_MINORVER = 0x00000009; // minor version number. eg. "00"

        //
        // PRODUCT REGISTRY TYPES
        // 
        private const int PRODUCT_REGISTRY_KEY = 0x00000017; // relative path form HKEY_LOCAL_MACHINE

        public static string Source
        {
            get { return m_strSource; }
            set { m_strSource = value; }
        }

        public static string ActualFile
        {
            get { return m_strLogFile; }
            set { m_strLogFile = value; }
        }

        private static string m_strSource = null;
        private static readonly object m_objInitLock = new object();
        private static int m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
        private static string m_strLogFile = null;
        private static string m_strRegistryKey = null;
        
        /// <summary>
        /// Entries from a type whose simple name is in this list are attributed to the next frame
        /// up. Names are compared with ReflectedType.Name, without the namespace.
        /// </summary>
        private static List<string> m_extraTypesToSkip = new List<string>();
        public static List<string> TypesToSkip 
        { 
            get { return m_extraTypesToSkip; } 
            set { m_extraTypesToSkip = value; } 
        }
        
        private static int m_nOutputType = GFILOG_OUTPUT_CSVFILE;
        /// <summary>
        /// Passed as the %CSV Limit value every time a log handle is opened.
        /// </summary>
        private static int m_nLogFileLimit = 5242880;

        [DllImport("landetro_log.dll",EntryPoint="gfilog_stop",CharSet=CharSet.Unicode, CallingConvention=CallingConvention.Cdecl)]
        private static extern void gfilog_stop(UInt32 hndl);

        [DllImport("landetro_log.dll", EntryPoint = "gfilog_AddLogEntry", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_AddLogEntry(UInt32 phndl, UInt32 EntryType, string strSource, string strMessage);

        [DllImport("apistrings.dll", EntryPoint = "LoadBrandingString", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);

        /// <summary>
        /// Sets the initialization variables to give reasonable default values
        /// 
        /// default name of source: full name of the current dll without the directory
        /// default locking type: process safe
        /// default log name type (csv): assembly file name
        /// default registry name exists only if product name is not initialized  (static ctor)
        /// default output type: csv file
        /// </summary>
        static LANDETROLog()
        {
            // sets the name of the current dll without the directory as the source
            String assemblyFullName = System.Reflection.Assembly.GetCallingAssembly().GetName().ToString();
            // Keeps the text before the first comma, so "Report, ..." gives "Report".
            String assemblyName = assemblyFullName.Substring(0, assemblyFullName.IndexOf(","));
            m_strSource = assemblyName;

            // gets the file name for the log
            string strShortName;
            string strLongName;
            string strBuild;
            // LoadBrandingString returns an empty string on failure, which selects the fallback
            // file name below.
            strShortName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            strLongName = LoadBrandingString(PRODUCTNAME_MAJORVER);

            if ((0 != strShortName.Length) && (0 != strShortName.Length))
            {
                strBuild = LoadBrandingString(PRODUCTNAME_MINORVER);
                // The minor version is appended unless it is "0". Short name "Abc", major "10",
                // minor "2" and assembly "Report" give "abc_v102_report.csv"; minor "0" gives
                // "abc_v10_report.csv".
                if ("0" != strBuild)
                {
                    strLongName += strBuild;
                }

                m_strLogFile = strShortName + "_v" + strLongName + "_" + assemblyName + ".csv";
                m_strLogFile = m_strLogFile.ToLower();
            }
            else
            {
                // This fallback name is not lowercased here, unlike the branded name.
                m_strLogFile = "lanss_v10_" + assemblyName + ".csv";
            }

            // sets the registry key name
            string strRegName = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if (strRegName.Length == 0)
            {
                // load defaults
                m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
            }
            else
            {
                // A branded value "Software\Abc" becomes "HKLM\Software\Abc".
                m_strRegistryKey = "HKLM\\" + strRegName;
            }

        }

        /// <summary>
        /// Initializes the values for the logger
        /// may be used to set/reset the source string and/or the log file name
        /// 
        /// note: initialization should only be used once
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="LogFile"></param>
        public static void InitializeLogging(string Source, string LogFile)
        {
            lock (m_objInitLock)
            {
                // set source used for logging
                if ((null != Source) && (0 != Source.Length))
                {
                    m_strSource = Source;
                }

                // set file name of the used log
                if ((null != LogFile) && (0 != LogFile.Length))
                {
                    string strShortName;
                    string strLongName;
                    string strBuild;

                    strShortName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    strLongName = LoadBrandingString(PRODUCTNAME_MAJORVER);

                    if ((0 != strShortName.Length) && (0 != strShortName.Length))
                    {
                        strBuild = LoadBrandingString(PRODUCTNAME_MINORVER);
                        if ("0" != strBuild)
                        {
                            strLongName += strBuild;
                        }

                        m_strLogFile = strShortName + "_v" + strLongName + "_" + LogFile + ".csv";
                    }
                    else
                    {
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                    }

                    // Both the branded and fallback names are lowercased here. LogFile takes the
                    // place of the assembly name used by the static constructor.
                    m_strLogFile = m_strLogFile.ToLower();
                }
            }
        }

        #region public logging

        public static void LogInfo(string Message, params object[] Params)
        {
            // The second argument is read as extra frames to skip, so zero attributes the entry to
            // the first caller outside the logger. With Params, string.Format runs before
            // InternalLogEntry's try, so a malformed format string throws to the caller; without
            // Params the message is logged as it is.
            InternalLogEntry(GFILOG_TYPE_INFORMATION, GFILOG_LEVEL_0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        public static void LogWarning(string Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_WARNING, GFILOG_LEVEL_0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        public static void LogError(string Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_ERROR, GFILOG_LEVEL_0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        public static void LogEntry(uint p_nLogLevel, int p_nStackLevel, string Message, params object[] Params)
        {
            // Subtracts two frames and never goes below zero: 5 gives 3, and 2 or less gives 0.
            // The uint is the entry type, not a level.
            int newStackLevel = (p_nStackLevel - 2 > 0) ? p_nStackLevel - 2 : 0;
            InternalLogEntry(p_nLogLevel, newStackLevel, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        #endregion

        #region logger interface

        private static void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage)
        {
            // Every exception in here is swallowed, so logging never fails the caller.
            try
            {
                // Both values are set by the static constructor; if either is null the entry is
                // dropped silently.
                if (null != m_strSource && null != m_strLogFile)
                {
                    System.UIntPtr hndl = System.UIntPtr.Zero;

                    // A handle is opened and stopped for every entry, so no state is kept between
                    // calls. If the start fails, the entry is dropped.
                    bool bSuccess = gfilog_start_ex_w(
                                         ref hndl,
                                         RequestWithReg,
                                         m_strSource,
                                         m_nLocking,
                                         m_strLogFile,
                                         m_strRegistryKey,
                                         m_nOutputType,
                                         m_nLogFileLimit);
                    if (bSuccess)
                    {
						// get the message and the message source
                        StackTrace st = new StackTrace();
                        int totalFramesToSkip = extraFramesToSkip;
                        MethodBase mb = null;
                        int i;
                        string nameSpace;
                        for (i = 0; i < st.FrameCount; i++)
                        {
                            mb = new StackFrame(i).GetMethod();

                            nameSpace = mb.ReflectedType.Name;
                            // The first frame outside this class and outside TypesToSkip is taken
                            // as the caller.
                            if (nameSpace != "LANDETROLog" && !m_extraTypesToSkip.Contains(nameSpace))
                            {
                                totalFramesToSkip = i;
                                // Extra frames are added only if the index stays inside the stack.
                                // With the caller at frame 3, 2 extra and 10 frames the result is
                                // 5; with 4 frames it stays 3. This index only sets where the
                                // error call stack starts, while the message still names mb.
                                totalFramesToSkip = (totalFramesToSkip + extraFramesToSkip < st.FrameCount) ? (totalFramesToSkip + extraFramesToSkip) : totalFramesToSkip;
                                break;
                            }
                        }

                        // Entries read "Type.Method - message".
                        string message = mb.ReflectedType.Name + "." + mb.Name + " - " + userMessage;
                        gfilog_AddLogEntry(hndl.ToUInt32(), logType, m_strSource, message);
						
						// if it is an error, also log the call stack
                        if (logType == GFILOG_TYPE_ERROR)
                        {
                            gfilog_log_w(hndl.ToUInt32(), GFILOG_LEVEL_2, 0, System.IntPtr.Zero, 0, "CALL STACK LISTING :", "");
                            // Starting at totalFramesToSkip keeps the logger's own frames out of
                            // the listing.
                            StackTrace reducedStackTrace = new StackTrace(totalFramesToSkip);
                            System.Diagnostics.StackFrame[] stackFrames = reducedStackTrace.GetFrames();
                            foreach (System.Diagnostics.StackFrame stackFrame in stackFrames)
                            {
                                string strFrame = "StackFrame: ";
                                // ReflectedType is null for methods not declared in a type, so
                                // only the method name is written.
                                if (stackFrame.GetMethod().ReflectedType == null)
                                    strFrame += stackFrame.GetMethod().Name;
                                else
                                    strFrame += stackFrame.GetMethod().ReflectedType.Name + "." + stackFrame.GetMethod().Name;
                                gfilog_log_w(hndl.ToUInt32(), GFILOG_LEVEL_2, 0, System.IntPtr.Zero, 0, strFrame, "");
                            }
                            gfilog_log_w(hndl.ToUInt32(), GFILOG_LEVEL_2, 0, System.IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                        }

                        gfilog_stop(hndl.ToUInt32());
                    }
                }
            }
            catch (System.Exception)
            {
                // we can't do anything about this
            }
        }

        #endregion

        #region LaNetScan stuff
        private static string LoadBrandingString(int StringID)
        {
            try
            {
                // 2048 bytes hold the 1024 UTF-16 characters passed as the buffer maximum.
                IntPtr pDest = Marshal.AllocHGlobal(2048);
                LoadBrandingString(StringID, pDest, 1024);
                string strResult = Marshal.PtrToStringUni(pDest);
                Marshal.FreeHGlobal(pDest);
                return strResult;
            }
            catch (System.Exception)
            {
                // An empty result makes callers fall back to the default log file name and
                // registry key.
                return "";
            }
        }
        #endregion
    }
}
