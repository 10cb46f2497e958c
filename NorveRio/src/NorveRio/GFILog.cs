/*
 * Writes log entries through a native logging library, prefixing each entry with the calling
 * method and, for errors, adding a call-stack listing. The static constructor sets a default
 * source from the calling assembly's simple name and builds a CSV file name and registry key from
 * branding strings. InitializeLogging can later replace the source and file name under a lock. The
 * public Log methods format the message and pass it to InternalLogEntry, which opens a native
 * handle, writes, and stops that handle again for every entry. All configuration is held in static
 * fields shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace NorveRio
{
    public partial class GFILog
    {
        // Constants
        private const int GFILOG_OUTPUT_NTEVENTS = 1;	// Log to system event log
        private const int GFILOG_OUTPUT_CSVFILE = 2;	// Log to CSV file
        private const int GFILOG_OUTPUT_USERDEFINED = 4;	// GFILOGPROC address is provided

        private const int GFILOG_LEVEL_0 = 0;
        private const int GFILOG_LEVEL_1 = 1;
        private const int GFILOG_LEVEL_2 = 2;
        private const int GFILOG_LEVEL_3 = 3;
        private const uint GFILOG_LEVEL_REFRESH = 0xffffffff; // refreshes global (-1)

        public const uint GFILOG_TYPE_ERROR = 0;
        public const uint GFILOG_TYPE_WARNING = 1;
        public const uint GFILOG_TYPE_INFORMATION = 2;

        private const int GFILOG_LOCK_NONE = 0; // no locking
        private const int GFILOG_LOCK_THREAD_SAFE = 1; // all threads blocked until the event is written
        private const int GFILOG_LOCK_PROCESS_SAFE = 2; // all processes blocked until the event is written
        private const int GFILOG_LOCK_NETWORK_SAFE = 3; // all Sockets4Log apps are blocked until the event is written (not implemented)

        /// <summary>
        /// Placeholder template for gfilog_start_ex_w; its order matches the arguments
        /// InternalLogEntry passes after it: source, locking, CSV name, registry key, output type,
        /// limit.
        /// </summary>
        private const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        private const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        private const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        // Apistrings.dll STRING Identifiers (these values must match those that are listed in apistrings.h):
        private const int PRODUCTNAME_EXTRASHORT = 6;
        private const int PRODUCTNAME_MAJORVER = 8;
        private const int PRODUCTNAME_MINORVER = 9;
        private const int PRODUCT_REGISTRY_KEY = 23;

        #region Imports

        /// <summary>
        /// Called only through the string-returning overload below, which supplies a zeroed
        /// 1024-character buffer and frees it afterwards.
        /// </summary>
        [DllImport("apistrings.dll", CharSet = CharSet.Unicode)]  // Define function in APISTRINGS.DLL
        private static extern int LoadBrandingString(int StringID, System.IntPtr BUFFER, int BUFFERMAX);

        #region gfi_log.dll imports

        [DllImport("gfi_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void gfilog_stop(uint hndl);

        [DllImport("gfi_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_AddLogEntry(uint phndl, uint EntryType, String strSource, String strMessage);

        #endregion gfi_log.dll imports

        #endregion Imports

        #region Fields

        private static string m_strSource = null;
        /// <summary>
        /// Only InitializeLogging takes this lock; the logging path reads the static fields without
        /// it.
        /// </summary>
        private static readonly object m_objInitLock = new object();
        private static int m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
        private static string m_strLogFile = null;
        private static string m_strRegistryKey = null;

        #endregion

        /// <summary>
        /// Setting null stops all logging, because InternalLogEntry writes only when both source
        /// and file name are non-null.
        /// </summary>
        public static string Source
        {
            get { return m_strSource; }
            set { m_strSource = value; }
        }

        /// <summary>
        /// A value set here is used as is, without the branding prefix, .csv suffix or lowercasing
        /// that InitializeLogging applies.
        /// </summary>
        public static string ActualFile
        {
            get { return m_strLogFile; }
            set { m_strLogFile = value; }
        }

        private static List<string> m_extraTypesToSkip = new List<string>();
        /// <summary>
        /// Entries are compared with ReflectedType.Name, the simple type name without namespace,
        /// when InternalLogEntry picks the frame whose method prefixes the message.
        /// </summary>
        public static List<string> TypesToSkip
        {
            get { return m_extraTypesToSkip; }
            set { m_extraTypesToSkip = value; }
        }

        #region Static initialization

        static GFILog()
        {
            // get the source
            string fullClassName = Assembly.GetCallingAssembly().GetName().ToString();
            fullClassName = fullClassName.Substring(0, fullClassName.IndexOf(","));
            // set the source
            m_strSource = fullClassName;

            string strProduct = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            string strMajorVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
            // Product and major version must both be non-empty; otherwise the fixed fallback name
            // below is used.
            if ((0 != strProduct.Length) && (0 != strMajorVersion.Length))
            {
                string strMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
                // A minor version of "0" is dropped: product "ABC", major "12", minor "0" gives
                // "abc_v12_myapp.csv", while minor "5" gives "abc_v125_myapp.csv".
                if ("0" != strMinorVersion)
                {
                    strMajorVersion += strMinorVersion;
                }
                m_strLogFile = strProduct + "_v" + strMajorVersion + "_" + fullClassName + ".csv";
                m_strLogFile = m_strLogFile.ToLower();
            }
            else
            {
                m_strLogFile = "lanss_v10_" + fullClassName + ".csv";
            }
            string reg_key = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            // An empty branding key falls back to the fixed key below; a non-empty one is placed
            // under HKLM.
            if (reg_key.Length != 0)
            {
                m_strRegistryKey = "HKLM\\" + reg_key;
            }
            else
            {
                m_strRegistryKey = @"HKLM\Software\Northwind\DORVALIX10";
            }
        }

        #endregion
        #region Log Configuration
        // Log config
        private static int m_nOutputType = GFILOG_OUTPUT_CSVFILE;
        /// <summary>
        /// 5 * 1024 * 1024 = 5,242,880, passed to the native library as the CSV limit.
        /// </summary>
        private static int m_nLogFileLimit = 5 * 1024 * 1024; // 5 MB

        #endregion

        #region Initialize logging
        /// <summary>
        /// Null or empty arguments keep the current value; LogFile is a base name that gets the
        /// same branding prefix, .csv suffix and lowercasing as the constructor's default.
        /// </summary>
        public static void InitializeLogging(string Source, string LogFile)
        {
            lock (m_objInitLock)
            {
                //Set the source to the passed in source if it is not null or if it does not equal 0
                if (!((Source == null) || (Source.Length == 0)))
                {
                    m_strSource = Source;
                }
                //Set the log file if it is set.
                if (!((LogFile == null) || (LogFile.Length == 0)))
                {
                    // get the brand file name parts
                    string strProduct = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    string strMajorVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
                    if ((0 != strProduct.Length) && (0 != strMajorVersion.Length))
                    {
                        string strMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
                        if ("0" != strMinorVersion)
                        {
                            strMajorVersion += strMinorVersion;
                        }
                        m_strLogFile = strProduct + "_v" + strMajorVersion + "_" + LogFile + ".csv";
                    }
                    else
                    {
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                    }
                    m_strLogFile = m_strLogFile.ToLower();
                }
            }
        }
        #endregion
        #region Log Functions: typed and non-typed
        public static void LogInfo(string Message, params object[] Params)
        {
            // String.Format runs only when parameters are given, so a message containing literal
            // braces and no parameters is logged unchanged instead of throwing.
            InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }


        public static void LogWarning(string Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        public static void LogError(string Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        /// <summary>
        /// p_nStackLevel is reduced by 2 and floored at 0 to become the extra frame count; for
        /// example 4 becomes 2, and 1 or 2 becomes 0.
        /// </summary>
        public static void LogEntry(uint p_nLogLevel, int p_nStackLevel, string Message, params object[] Params)
        {
            //Acount for the internal LogEntry call
            int iLogLevel = (p_nStackLevel - 2 > 0) ? (p_nStackLevel - 2) : 0;
            InternalLogEntry(p_nLogLevel, iLogLevel, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }
        #endregion

        #region Private functions
        private static void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage)
        {
            try
            {
                // Without a source or file name nothing is written and no handle is opened.
                if ((m_strSource != null) && (m_strLogFile != null))
                {
                    UIntPtr phndl = UIntPtr.Zero;
                    string strSource = m_strSource;
                    // Each entry opens its own handle with the registry request template and
                    // closes it with gfilog_stop below, so no handle is kept between calls.
                    if (gfilog_start_ex_w(ref phndl, RequestWithReg,
                        strSource, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit))
                    {
                        StackTrace st = new StackTrace();
                        int skipFrames = extraFramesToSkip;

                        MethodBase mb = null;
                        // skip us and the overloaded methods as we are not important
                        for (int i = 0; i < st.FrameCount; i++)
                        {
                            mb = (new StackFrame(i).GetMethod());
                            string typeName = mb.ReflectedType.Name;
                            if (typeName != "GFILog" && !m_extraTypesToSkip.Contains(typeName))
                            {
                                skipFrames = i;
                                // skip the extra frames passed in
                                skipFrames = (skipFrames + extraFramesToSkip < st.FrameCount) ? skipFrames + extraFramesToSkip : skipFrames;
                                break;
                            }
                        }

                        // Produces "Type.Method - message" from the frame found above.
                        string logMessage = mb.ReflectedType.Name + "." + mb.Name + " - " + userMessage;
                        gfilog_AddLogEntry(phndl.ToUInt32(), logType, strSource, logMessage);

                        // Errors add level-2 lines between a header and a footer, one "StackFrame:
                        // Type.Method" line per frame starting at skipFrames.
                        if (logType == GFILOG_TYPE_ERROR)
                        {
                            gfilog_log_w(phndl.ToUInt32(), GFILOG_LEVEL_2, 0,
                                        System.IntPtr.Zero, 0, "CALL STACK LISTING :", "");
                            StackTrace st2 = new StackTrace(skipFrames);
                            StackFrame[] frames = st2.GetFrames();
                            foreach (StackFrame sf in frames)
                            {
                                string stackFrame = "StackFrame: ";
                                // Methods whose ReflectedType is null are listed by method name
                                // alone.
                                if (sf.GetMethod().ReflectedType == null)
                                {
                                    stackFrame += sf.GetMethod().Name;
                                }
                                else
                                {
                                    stackFrame += sf.GetMethod().ReflectedType.Name + "." + sf.GetMethod().Name;
                                }
                                gfilog_log_w(phndl.ToUInt32(), GFILOG_LEVEL_2, 0,
                                            System.IntPtr.Zero, 0, stackFrame, "");
                            }
                            gfilog_log_w(phndl.ToUInt32(), GFILOG_LEVEL_2, 0,
                                        System.IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                        }
                        gfilog_stop(phndl.ToUInt32());
                    }
                }
            }
            catch (Exception)
            {
                //No error is necessary here because if we have an issue with the logs they won't happen
                //Having an error on error will crash the system and do more bad than having no log.
            }
        }

        private static string LoadBrandingString(int StringID)
        {
            try
            {
                // 2048 bytes hold 1024 UTF-16 characters, the count passed to the native call.
                IntPtr strptr = Marshal.AllocHGlobal(2048);
                // A leading zero character makes the result an empty string if the native call
                // writes nothing.
                Marshal.WriteInt16(strptr, 0);
                LoadBrandingString(StringID, strptr, 1024);
                String strres = Marshal.PtrToStringUni(strptr);
                Marshal.FreeHGlobal(strptr);
                return strres;
            }
            catch (Exception)
            {
                // Any failure, such as the DLL not loading, yields an empty string, which the
                // callers treat as "use the fallback".
                return "";
            }
        }
        #endregion
    }
}
