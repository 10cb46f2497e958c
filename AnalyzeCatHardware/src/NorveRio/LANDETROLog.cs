/*
 * Keeps a process-wide static logger that writes entries through a native logging library into a
 * CSV log. The type initializer picks a default source from the calling assembly's name and builds
 * the log file name and registry key from branding strings, with fixed fallbacks.
 * InitializeLogging, Source and ActualFile can override them later. Every LogInfo, LogWarning,
 * LogError or LogEntry call goes to InternalLogEntry, which opens a native handle, writes one line
 * prefixed with the calling method's name, and adds a call stack listing for errors. It then stops
 * the handle, so no handle stays open between calls.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;

namespace NorveRio
{
    partial class LANDETROLog
    {
        //------------------------------------------------------------------------------
        //For Simpilicity all product/application should use the same log (file and regisry)
        //and different "sources".
        //This way we have all product logs in one place and is easier for support.
        //The Source is the application name, therefore no need for version information.
        //Default log file name MUST be almost branding-safe
        //------------------------------------------------------------------------------

        //event types
        const int GFILOG_OUTPUT_NTEVENTS = 0x1;
        const int GFILOG_OUTPUT_CSVFILE = 0x2;
        const int GFILOG_OUTPUT_USERDEFINED = 0x4;
        /// <summary>
        /// Entry types are passed as logType to gfilog_AddLogEntry, and only GFILOG_TYPE_ERROR also
        /// triggers the call stack dump.
        /// </summary>
        public const uint GFILOG_TYPE_ERROR = 0;
        public const uint GFILOG_TYPE_WARNING = 1;
        public const uint GFILOG_TYPE_INFORMATION = 2;

        //log levels
        const int GFILOG_LEVEL_0 = 0;
        const int GFILOG_LEVEL_1 = 1;
        const int GFILOG_LEVEL_2 = 2;
        const int GFILOG_LEVEL_3 = 3;
        const uint GFILOG_LEVEL_REFRESH = 0xffffffff;

        //thread locking
        const int GFILOG_LOCK_NONE = 0;
        /// <summary>
        /// m_nLocking defaults to GFILOG_LOCK_PROCESS_SAFE and is handed to the native start call
        /// on every entry.
        /// </summary>
        const int GFILOG_LOCK_THREAD_SAFE = 1;
        const int GFILOG_LOCK_PROCESS_SAFE = 2;
        const int GFILOG_LOCK_NETWORK_SAFE = 3;

        //Product Settings
        private const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        /// <summary>
        /// Settings templates for the native start call; InternalLogEntry passes RequestWithReg,
        /// which matches the registry key argument it also supplies.
        /// </summary>
        private const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        private const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        //branding string IDs
        const int PRODUCTNAME_EXTRASHORT = 6;
        /// <summary>
        /// These IDs are only passed to LoadBrandingString to build the default log file name and
        /// registry key.
        /// </summary>
        const int PRODUCTNAME_MAJORVER = 8;
        const int PRODUCTNAME_MINORVER = 9;
        const int PRODUCT_REGISTRY_KEY = 23;

        //-----------------------------------------------------------------------------------------------------

        static private string m_strSource = null;
        /// <summary>
        /// This lock serializes InitializeLogging only; InternalLogEntry and the property setters
        /// read and write the same fields without it.
        /// </summary>
        static private readonly object m_objInitLock = new object();
        static private int m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
        static private string m_strLogFile = null;
        static private string m_strRegistryKey = null;

        /// <summary>
        /// Type names listed here are passed over, like LANDETROLog itself, when InternalLogEntry
        /// searches the stack for the calling method.
        /// </summary>
        static List<String> m_extraTypesToSkip = new List<string>();
        static int m_nOutputType = GFILOG_OUTPUT_CSVFILE;
        /// <summary>
        /// 5 * 1024 * 1024 = 5,242,880 bytes, sent to the native start call as the CSV limit.
        /// </summary>
        static int m_nLogFileLimit = 5 * 1024 * 1024;

        /// <summary>
        /// Releases a handle opened by the start call; InternalLogEntry calls it after each
        /// successful start.
        /// </summary>
        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl,
                    EntryPoint = "gfilog_stop")]
        static extern void gfilog_stop(uint hndl);

        [DllImport("landetro_log.dll", EntryPoint = "gfilog_AddLogEntry", CharSet = CharSet.Unicode,
                                        CallingConvention = CallingConvention.Cdecl)]
        static extern bool gfilog_AddLogEntry(uint phndl, uint EntryType, string strSource, string strMessage);

        /// <summary>
        /// Native lookup that writes a UTF-16 string into BUFFER, with BUFFERMAX as the size in
        /// characters.
        /// </summary>
        [DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        static extern int LoadBrandingString(int StringID, IntPtr BUFFER , int BUFFERMAX);

        //-----------------------------------------------------------------------------------------------------
        //load default values
        static LANDETROLog()
        {
            // AssemblyName.ToString gives a form like "Name, Version=..., Culture=..."; cutting at
            // the first comma keeps just "Name" as the source.
            string strAsb = Assembly.GetCallingAssembly().GetName().ToString();
            strAsb = strAsb.Substring(0, strAsb.IndexOf(","));
            m_strSource = strAsb;

            #region log file
            //log file default to product name.csv
            string strLogFileName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            string strLogFileVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
            // With branding "abc", major "10", minor "5" and assembly "App", the name becomes
            // "abc_v105_app.csv"; a minor of "0" is left out, giving "abc_v10_app.csv".
            if (strLogFileName.Length != 0 && strLogFileName.Length != 0)
            {
                string strLogFileMinorVer = LoadBrandingString(PRODUCTNAME_MINORVER);
                if (strLogFileMinorVer != "0")
                    strLogFileVersion += strLogFileMinorVer;

                m_strLogFile = strLogFileName + "_v" + strLogFileVersion + "_" + strAsb + ".csv";
                m_strLogFile = m_strLogFile.ToLower();
            }
            else
            {
                // This fallback is not lowercased, so the assembly name keeps its case.
                m_strLogFile = "lanss_v10_" + strAsb + ".csv";
            }
            #endregion
            #region reg key
            // An empty branding result, such as from a failed lookup, selects the fixed key below.
            string strRegistryKey = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if (strRegistryKey.Length != 0)
                m_strRegistryKey = "HKLM\\" + strRegistryKey;
            else
                m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
            #endregion
        }

        // for compatibility with TracingClient code
        static public string Source
        {
            // Setting null makes InternalLogEntry return without logging.
            set { m_strSource = value; }
            get { return m_strSource; }
        }

        // for compatibility with TracingClient code
        static public string ActualFile
        {
            // A value set here is used exactly as given, without the branding prefix, ".csv"
            // suffix or lowercasing that InitializeLogging adds.
            set { m_strLogFile = value; }
            get { return m_strLogFile; }            
        }
        

        /// <summary>
        /// A null or empty argument leaves the current value unchanged. LogFile is a base name:
        /// "Scanner" with branding "abc", "10", "5" becomes "abc_v105_scanner.csv". Unlike the type
        /// initializer, both branches here are lowercased.
        /// </summary>
        static public void InitializeLogging(string Source, string LogFile)
        {
            lock (m_objInitLock)
            {
                if (null != Source)
                    if (0 < Source.Length)
                        m_strSource = Source;

                if (null != LogFile)
                {
                    if (0 < LogFile.Length)
                    {
                        //log file default to product name.csv
                        string strLogFileName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                        string strLogFileVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
                        if (strLogFileName.Length != 0 && strLogFileName.Length != 0)
                        {
                            string strLogFileMinorVer = LoadBrandingString(PRODUCTNAME_MINORVER);
                            if (strLogFileMinorVer != "0")
                                strLogFileVersion += strLogFileMinorVer;

                            m_strLogFile = strLogFileName + "_v" + strLogFileVersion + "_" + LogFile + ".csv";
                        }
                        else
                        {
                            m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                        }

                        m_strLogFile = m_strLogFile.ToLower();
                    }
                }
            }
        }

        static public List<string> TypesToSkip
        {
            // The whole list is replaced, and it is read on every log entry.
            set { m_extraTypesToSkip = value; }
            get { return m_extraTypesToSkip; }
        }

        static public void LogInfo(string Message, params object[] Params)
        {
            // With Params, Message goes through string.Format before the guarded code, so literal
            // braces must be doubled or a FormatException reaches the caller. Without Params it is
            // logged as it is.
            InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        static public void LogWarning(string Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        /// <summary>
        /// Apart from the entry type, this matches LogInfo, but error entries also get the call
        /// stack listing.
        /// </summary>
        static public void LogError(string Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        /// <summary>
        /// p_nLogLevel is passed as the entry type (0 error, 1 warning, 2 information). Stack level
        /// 4 gives 2 extra frames; any value of 2 or less gives 0.
        /// </summary>
        static public void LogEntry(uint p_nLogLevel, int p_nStackLevel, string Message, params object[] Params)
        {
            int nExtraFramesToSkip = (((p_nStackLevel - 2) > 0) ? (p_nStackLevel - 2) : 0);
            InternalLogEntry(p_nLogLevel, nExtraFramesToSkip, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        /// <summary>
        /// Opens, writes and stops a native handle for every entry. Any exception is swallowed, so
        /// logging never throws to callers.
        /// </summary>
        static void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage)
        {
            try
            {
                if (null == m_strSource || null == m_strLogFile)
                    return;

                //returns NULL if it fails (file can't be opened or is broken - see logfile\brokenchecksumlog.csv)
                UIntPtr hndl = UIntPtr.Zero;
                string strSource = m_strSource;
                // When the start call returns false, nothing is written and there is no handle to
                // stop.
                if (gfilog_start_ex_w(out hndl, RequestWithReg, strSource, m_nLocking, m_strLogFile, m_strRegistryKey,
                                                                                     m_nOutputType, m_nLogFileLimit))
                {
                    StackTrace trace = new StackTrace();
                    
                    // default value assumes extraFramesToSkip will put this method as the top of the call stack
                    int nFramesToSkip = extraFramesToSkip;
                    MethodBase method = null;

                    // Frame 0 is this method. With frames InternalLogEntry, LogError, Caller.Run,
                    // i stops at 2. extraFramesToSkip is added only if the sum stays below
                    // FrameCount; otherwise the count stays at i. If every frame is skipped,
                    // method keeps the last frame examined.
                    for (int i = 0; i < trace.FrameCount; i++)
                    {
                        method = new StackFrame(i).GetMethod();
                        String type = method.ReflectedType.Name;
                        // skip over the methods that are previous in the call stack to LANDETROLog utility methods
                        if ((type != "LANDETROLog") && (m_extraTypesToSkip.Contains(type) == false))
                        {
                            nFramesToSkip = i;
                            nFramesToSkip = ((nFramesToSkip + extraFramesToSkip) < trace.FrameCount) ? (nFramesToSkip + extraFramesToSkip) : nFramesToSkip;
                            break;
                        }
                    }

                    // The prefix names the first frame not skipped (frame i), not the frame after
                    // adding extraFramesToSkip, which affects only the stack dump.
                    string strMessage = method.ReflectedType.Name + "." + method.Name + " - " + userMessage;
                    gfilog_AddLogEntry((UInt32)hndl, logType, strSource, strMessage);
                    
                    //dump callstack
                    if(logType == GFILOG_TYPE_ERROR)
                    {
                        // Three marker lines frame the listing: this header, one line per frame,
                        // and the end marker.
                        gfilog_log_w((UInt32)hndl, 2u, 0u ,IntPtr.Zero, 0u, "CALL STACK LISTING :", "");

                        // This trace is also created in this method, so the skip count counts from
                        // InternalLogEntry and the listing starts at the caller found above.
                        StackTrace callStack = new StackTrace(nFramesToSkip);
                        StackFrame[] frames = callStack.GetFrames();
                        foreach (StackFrame frame in frames)
                        {
                            string strCS = "StackFrame: ";
                            // ReflectedType can be null for a method with no declaring type; then
                            // only the method name is written.
                            Type t = frame.GetMethod().ReflectedType;
                            if (t != null)
                                strCS += frame.GetMethod().ReflectedType.Name + "." + frame.GetMethod().Name;
                            else
                                strCS += frame.GetMethod().Name;
                            gfilog_log_w((UInt32)hndl, 2u, 0u, IntPtr.Zero, 0u, strCS, "");
                        }

                        gfilog_log_w((UInt32)hndl, 2u, 0u, IntPtr.Zero, 0u, "CALL STACK LISTING END.", "");
                    }

                    gfilog_stop((UInt32)hndl);
                }
            }
            catch(Exception)
            {
                //silently skip logging - cannot notify user and problem is within logging already :)
            }
        }

        //-----------------------------------------------------------------------------------------------------
        static private string LoadBrandingString(int StringID)
        {
            // 2048 bytes hold 1024 UTF-16 characters, matching the limit passed in. The returned
            // length is not used; PtrToStringUni reads up to the first null character. Any
            // exception, such as a missing DLL, returns "", which sends callers to the fallback
            // names.
            try
            {
                IntPtr pStr = Marshal.AllocHGlobal(2048);
                int nLen = LANDETROLog.LoadBrandingString(StringID, pStr, 1024);
                string GetString = Marshal.PtrToStringUni(pStr);
                Marshal.FreeHGlobal(pStr);
                return GetString.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
