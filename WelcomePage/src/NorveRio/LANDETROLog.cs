/*
 * Writes log entries for the calling assembly through the native landetro_log.dll. The static
 * constructor builds the source name, CSV file name and registry key from branding strings read
 * from apistrings.dll, and InitializeLogging or the properties can replace them. LogInfo,
 * LogWarning, LogError and LogEntry format the message and pass it to InternalLogEntry. Each entry
 * opens its own handle, writes the entry, adds a call-stack listing for errors, and closes the
 * handle. Any exception while logging is swallowed, so logging never throws into the caller.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;   // DllImport
using System.Threading;                 // locking

namespace NorveRio
{
    internal partial class LANDETROLog
    {
        /// <summary>
        /// Output-target flags passed to the native start call. Only the CSV flag is used, as the
        /// default of m_nOutputType.
        /// </summary>
        const int GFILOG_OUTPUT_NTEVENTS = 0x0001;
        const int GFILOG_OUTPUT_CSVFILE  = 0x0002;
        const int GFILOG_OUTPUT_USERDEFINED = 0x0004;

        /// <summary>
        /// Entry types passed to gfilog_AddLogEntry. LogEntry callers may pass any of these as its
        /// p_nLogLevel.
        /// </summary>
        public const uint GFILOG_TYPE_ERROR = 0x0000;
        public const uint GFILOG_TYPE_WARNING = 0x0001;
        public const uint GFILOG_TYPE_INFORMATION = 0x0002;

        const int GFILOG_LEVEL_0 = 0;
        const int GFILOG_LEVEL_1 = 1;
        const int GFILOG_LEVEL_2 = 2;
        const int GFILOG_LEVEL_3 = 3;

        const uint GFILOG_LEVEL_REFRESH = 0xFFFFFFFF; // Refresh = - 1

        /// <summary>
        /// Locking modes for the native log. Network-safe is defined as one above process-safe,
        /// which is 3.
        /// </summary>
        const int GFILOG_LOCK_NONE = 0;
        const int GFILOG_LOCK_THREAD_SAFE = 1;
        const int GFILOG_LOCK_PROCESS_SAFE = 2;
        const int GFILOG_LOCK_NETWORK_SAFE = GFILOG_LOCK_PROCESS_SAFE + 1;

        /// <summary>
        /// The fields in RequestWithReg appear in the same order as the arguments InternalLogEntry
        /// passes after it: source, locking, log name, registry key, output type and limit.
        /// Reordering either one breaks the pairing.
        /// </summary>
        const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        /// <summary>
        /// String IDs passed to LoadBrandingString. These are used for the log file name and the
        /// registry key.
        /// </summary>
        const int PRODUCTNAME_EXTRASHORT = 6;
        const int PRODUCTNAME_MAJORVER = 8;
        const int PRODUCTNAME_MINORVER = 9;
        const int PRODUCT_REGISTRY_KEY = 23;

        /// <summary>
        /// The API's used
        /// </summary>
        [DllImport("landetro_log.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private static extern void gfilog_stop(uint hndl);
        /// <summary>
        /// Writes one entry through a handle that was opened earlier. InternalLogEntry narrows the
        /// handle to 32 bits for this call.
        /// </summary>
        [DllImport("landetro_log.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private static extern bool gfilog_AddLogEntry(uint phndl,
        uint EntryType, string strSource, string strMessage);

        /// <summary>
        /// Fills BUFFER with a Unicode string, writing at most BUFFERMAX characters. Only the
        /// managed LoadBrandingString wrapper calls it.
        /// </summary>
        [DllImport("apistrings.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private static extern int
        LoadBrandingString(int StringID, System.IntPtr BUFFER, int BUFFERMAX);

        /// <summary>
        /// Used as the source of every entry. If it is null, InternalLogEntry writes nothing.
        /// </summary>
        static private string m_strSource = null;
        static private readonly object m_objInitLock = new object();
        /// <summary>
        /// Process-safe locking is the default, and nothing in this class changes it.
        /// </summary>
        static private int m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
        /// <summary>
        /// The CSV file name. If it is null, logging is skipped, just as with a null source.
        /// </summary>
        static private string m_strLogFile = null;
        static private string m_strRegistryKey = null;
        /// <summary>
        /// Frames whose declaring type has one of these simple names (not namespace-qualified) are
        /// passed over when InternalLogEntry picks the method to report.
        /// </summary>
        static private List<string> m_extraTypesToSkip = new List<string>();
        static private int m_nOutputType = GFILOG_OUTPUT_CSVFILE;
        /// <summary>
        /// 5 * 1024 * 1024 is 5,242,880, passed as the CSV size limit.
        /// </summary>
        static private int m_nLogFileLimit = 5 * 1024 * 1024; // 5Mo

        static LANDETROLog()
        {
            /////////////////////////////////
            // LANDETROLog constructor
            // Initialize the class to get the correct name and version of the software
            // tha is using this log function
            /////////////////////////////////
            string nameSpaceName;
            // The assembly display name starts with the simple name followed by a comma. For "Foo,
            // Version=..." the source becomes "Foo".
            nameSpaceName = Assembly.GetCallingAssembly().GetName().ToString();
            nameSpaceName = nameSpaceName.Substring(0, nameSpaceName.IndexOf(","));
            m_strSource = nameSpaceName;

            // not LANsurveyor specific --> String_ID is LIBSTR_PRODUCT_NAME (should be dynamic)
            string ProductName = LoadBrandingString(PRODUCTNAME_EXTRASHORT/*6*/);
            string MajorVersion = LoadBrandingString(PRODUCTNAME_MAJORVER/*8*/);

            // Both product name and major version must be non-empty, or the fixed fallback name is
            // used. LoadBrandingString returns "" on failure, which leads here.
            if ((ProductName.Length != 0) && (MajorVersion.Length != 0))
            {
                // this part is only for the *LANsurveyor Family* 
                string MinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER/*9*/);
                // A minor version of "0" is dropped. Any other value is appended with no
                // separator: product "Abc", major "10", minor "5" gives "abc_v105_foo.csv", while
                // minor "0" gives "abc_v10_foo.csv".
                if (MinorVersion != "0")
                {
                    MajorVersion = MajorVersion + MinorVersion;
                }
                m_strLogFile = ProductName + "_v" + MajorVersion + "_" + nameSpaceName + ".csv";
                m_strLogFile = m_strLogFile.ToLower();
            }
            else
            {
                m_strLogFile = "lanss_v10_" + nameSpaceName + ".csv";
            }

            string RegistryKey = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if (RegistryKey.Length != 0)
            {
                // The native side receives the key with an "HKLM\" prefix.
                m_strRegistryKey = "HKLM\\" + RegistryKey;
            }
            else
            {
                m_strRegistryKey = @"HKLM\Software\LANDETRO\DORVALIX10";
            }
        }

        // Allows to set the Log file name and or the source (Human readable part of the log entry) for
        //   all log entries for this process run.
        // E.g. LANDETROLog.InitializeLogging ("Create Agent MSI","create_agent_msi")
        public static void InitializeLogging(string Source, string LogFile)
        {
            // The lock serialises calls to this method only. The Source and ActualFile setters
            // assign the same fields without it.
            lock (m_objInitLock)
            {
                // A null or empty argument leaves the current value in place, so either part can
                // be changed alone.
                if ((null != Source) && (0 != Source.Length))
                {
                    m_strSource = Source;
                }
                // The file name is rebuilt with the same branding rules as the static constructor,
                // but LogFile replaces the assembly name.
                if ((null != LogFile) && (0 != LogFile.Length))
                {
                    string ProductName = LoadBrandingString(PRODUCTNAME_EXTRASHORT/*6*/);
                    string MajorVersion = LoadBrandingString(PRODUCTNAME_MAJORVER/*8*/);
                    if ((ProductName.Length != 0) && (MajorVersion.Length != 0))
                    {
                        // this part is only for the *LANsurveyor Family* 
                        string MinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER/*9*/);
                        if (MinorVersion != "0")
                        {
                            MajorVersion = MajorVersion + MinorVersion;
                        }
                        m_strLogFile = ProductName + "_v" + MajorVersion + "_" + LogFile + ".csv";
                    }
                    else
                    {
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                    }
                    m_strLogFile = m_strLogFile.ToLower();
                }
            }
        }

        //////////////////////////////////////////////////////////////////
        // public  : LogInfo
        // purpose : log an info message with printf style formatting
        //////////////////////////////////////////////////////////////////
        public static void LogInfo(string Message, params object[] Params)
        {
            // With Params, Message is a composite format string, so literal braces must be
            // doubled; without Params it is logged as it is. Formatting runs before the guarded
            // code in InternalLogEntry.
            InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        //////////////////////////////////////////////////////////////////////
        // public  : LogWarning
        // purpose : log a warning message with printf style formatting
        //////////////////////////////////////////////////////////////////////
        public static void LogWarning(string Message, params object[] Params)
        {
            // The message is formatted as in LogInfo, so a bad format string throws here in the
            // caller, before the try block in InternalLogEntry.
            InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        //////////////////////////////////////////////////////////////////////
        // public  : LogError
        // purpose : log an error message with printf style formatting
        //////////////////////////////////////////////////////////////////////   
        public static void LogError(string Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        //////////////////////////////////////////////////////////////////////
        // public  : LogEntry
        // purpose : log a classified message and the stack trace
        //////////////////////////////////////////////////////////////////////
        public static void LogEntry(uint p_nLogLevel, int p_nStackLevel, string Message, params object[] Params)
        {
            // Subtracts 2 and clamps at 0. A request of 5 becomes 3, and 1 becomes 0. The result
            // is added to the frame count in InternalLogEntry.
            int newStackLevel = p_nStackLevel - 2 > 0 ? p_nStackLevel - 2 : 0;//remove 2 intermediate methods
            InternalLogEntry(p_nLogLevel, newStackLevel, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        /// <summary>
        /// Opens a native log handle, writes one entry prefixed with the reporting method's
        /// Type.Method, adds a frame listing when logType is GFILOG_TYPE_ERROR, then stops the
        /// handle. Nothing is written unless both source and file name are set.
        /// </summary>
        static void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage)
        {
            ////////////////////////////////////////////
            // public : InternalLogEntry
            // purpose : Internal generic routine for the log function
            // Parameters : 
            //              uint logType : log entry type
            //              string userMessage : string that contains the log entry
            ////////////////////////////////////////////
            try
            {
                if ((null != m_strSource) && (null != m_strLogFile))
                {
                    UIntPtr Handle = UIntPtr.Zero;
                    string G_strSource = m_strSource;
                    // The handle is opened and closed once per entry, so each entry reads the
                    // current source, file, key and limit fields.
                    if (gfilog_start_ex_w(
                        ref Handle, // HANDLE * p_phLANDETROLog,
                        RequestWithReg, // The Input request
                        G_strSource,
                        m_nLocking, // LOCKING.
                        m_strLogFile,
                        m_strRegistryKey,
                        m_nOutputType, // Event Log
                        m_nLogFileLimit) == true)
                    {
                        // add StackTrace for current method
                        StackTrace st = new StackTrace();
                        int framesToSkip = extraFramesToSkip;
                        // skip frames containing names of types as listed below - try to show the "interesting" method
                        MethodBase mb = null;
                        // Frame i is counted from this method. For Foo.Bar calling LogError, frame
                        // 0 is InternalLogEntry, 1 is LogError and 2 is Bar, so i = 2 and the
                        // entry reads "Foo.Bar - message". If TypesToSkip was set to null,
                        // Contains throws and the catch drops the entry.
                        for (int i = 0; i < st.FrameCount; i++)
                        {
                            mb = new StackFrame(i).GetMethod();
                            string curTypeName = mb.ReflectedType.Name;
                            if (curTypeName != typeof(LANDETROLog).Name && !m_extraTypesToSkip.Contains(curTypeName))
                            {
                                framesToSkip = i;
                                // Extra frames are added only when their count is below the frame
                                // count. Via LogEntry with a stack level of 4, frames become 2 + 2
                                // = 4, so the listing starts two frames above the caller.
                                framesToSkip += extraFramesToSkip < st.FrameCount ? extraFramesToSkip : 0; //if the children-method tree must be cut
                                break;
                            }
                        }

                        // main event
                        string t_Message = mb.ReflectedType.Name + "." + mb.Name + " - " + userMessage;
                        gfilog_AddLogEntry(Handle.ToUInt32(), logType, G_strSource, t_Message);

                        // Only error entries get the listing. It is bracketed by start and end
                        // lines, with one information entry per frame.
                        if (logType == GFILOG_TYPE_ERROR)
                        {
                            // add StackTrace
                            gfilog_log_w(Handle.ToUInt32(), (GFILOG_TYPE_INFORMATION), 0, (System.IntPtr)0, 0, "CALL STACK LISTING :", "");

                            // StackTrace will start from LANDETROLog Logxxx method, if framesToSkip > 0 they will be skipped
                            StackTrace t_StackTrace = new StackTrace(framesToSkip);

                            StackFrame[] t_Frames = t_StackTrace.GetFrames();

                            foreach (StackFrame frame in t_Frames)
                            {
                                string t_CurrentFrame = "StackFrame: ";
                                // Frames with no declaring type are listed by method name only.
                                if (null == frame.GetMethod().ReflectedType)
                                {
                                    t_CurrentFrame += frame.GetMethod().Name;
                                }
                                else
                                {
                                    t_CurrentFrame += frame.GetMethod().ReflectedType.Name + "." + frame.GetMethod().Name;
                                }
                                gfilog_log_w(Handle.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, (System.IntPtr)0, 0, t_CurrentFrame, "");
                            }

                            gfilog_log_w(Handle.ToUInt32(), (GFILOG_TYPE_INFORMATION), 0, (System.IntPtr)0, 0, "CALL STACK LISTING END." , "");
                        }
                        // End of internal logging
                        gfilog_stop(Handle.ToUInt32());
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        // some basic properties here
        public static string Source
        {
            // Setting Source directly takes the value as given. It skips the empty check used by
            // InitializeLogging, and null turns logging off.
            get { return m_strSource; }
            set { m_strSource = value; }
        }
        public static string ActualFile
        {
            get { return m_strLogFile; }
            // Assigned as given, with none of the branding prefix, ".csv" suffix or lowercasing
            // applied.
            set { m_strLogFile = value; }
        }
        public static List<string> TypesToSkip
        {
            get
            {
                return m_extraTypesToSkip;
            }
            set
            {
                // Replaces the list used by the frame search. A null list silences all logging
                // through the swallowed exception.
                m_extraTypesToSkip = value;
            }
        }

        static private string
        LoadBrandingString(int StringID)
        {
            try
            {
                // 2048 bytes hold the 1024 UTF-16 characters allowed by BUFFERMAX. The result is
                // read up to its first null character.
                System.IntPtr BUFFER = System.Runtime.InteropServices.Marshal.AllocHGlobal(2048);
                LoadBrandingString(StringID, BUFFER, 1024);
                string branding_string = System.Runtime.InteropServices.Marshal.PtrToStringUni(BUFFER);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(BUFFER);
                return (branding_string);
            }
            catch (Exception)
            {
                // Any failure, such as the DLL being missing, yields "". The constructor and
                // InitializeLogging then use their fallback names and keys.
                return "";
            }
        }
    }
}
