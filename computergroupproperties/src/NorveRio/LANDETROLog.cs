using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;

namespace NorveRio
{
    internal partial class LANDETROLog
    {
        #region Memebers

        /// <summary>
        /// DLL Imports.
        /// </summary>
        [DllImport(@"landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void gfilog_stop(uint hndl);

        [DllImport(@"landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_AddLogEntry(uint phndl, uint EntryType, string strSource, string strMessage);

        /// <summary>
        /// This import is overloaded by the managed LoadBrandingString(int), which wraps the buffer
        /// handling.
        /// </summary>
        [DllImport(@"apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);

        /// <summary>
        /// Log Output Options.
        /// </summary>
        private const int GFILOG_OUTPUT_NTEVENTS = (1);
        private const int GFILOG_OUTPUT_CSVFILE = (2);
        private const int GFILOG_OUTPUT_USERDEFINED = (4);

        /// <summary>
        /// Entry Types.
        /// </summary>
        public const uint GFILOG_TYPE_ERROR = (0);
        public const uint GFILOG_TYPE_WARNING = (1);
        /// <summary>
        /// These values are passed directly to the native library as the entry type.
        /// </summary>
        public const uint GFILOG_TYPE_INFORMATION = (2);

        /// <summary>
        /// Logging levels
        /// </summary>
        private const int GFILOG_LEVEL_0 = (0);
        private const int GFILOG_LEVEL_1 = (1);
        private const int GFILOG_LEVEL_2 = (2);
        private const int GFILOG_LEVEL_3 = (3);
        /// <summary>
        /// This is the full 32-bit value, which is why it is declared uint rather than int like the
        /// other levels.
        /// </summary>
        private const uint GFILOG_LEVEL_REFRESH = (0xFFFFFFFF);

        /// <summary>
        /// Logging locking options
        /// </summary>
        private const int GFILOG_LOCK_NONE = (0);
        private const int GFILOG_LOCK_THREAD_SAFE = (1);
        private const int GFILOG_LOCK_PROCESS_SAFE = (2);
        private const int GFILOG_LOCK_NETWORK_SAFE = (3);

        /// <summary>
        /// Logging automatic request options
        /// </summary>
        private const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";               //Standard Request
        private const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";               //Standard Request but with Product Directory Specified
        private const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";	                               //Simple Request

        /// <summary>
        /// Product name options
        /// </summary>
        private const int PRODUCTNAME_EXTRASHORT = 6;
        private const int PRODUCTNAME_MAJORVER = 8;
        private const int PRODUCTNAME_MINORVER = 9;
        private const int PRODUCT_REGISTRY_KEY = 23;

        /// <summary>
        /// Other.
        /// </summary>
        private static string m_strSource = null;
        private static readonly object m_objInitLock = new object();

        /// <summary>
        /// Process-level locking is the default.
        /// </summary>
        private static int m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
        private static string m_strLogFile = null;
        private static string m_strRegistryKey = null;
        /// <summary>
        /// Names here are simple class names, compared with ReflectedType.Name.
        /// </summary>
        private static List<string> m_extraTypesToSkip = new List<string>();  //List of types to skip in the stack trace.
        /// <summary>
        /// Output goes only to the CSV file unless this value is changed.
        /// </summary>
        private static int m_nOutputType = GFILOG_OUTPUT_CSVFILE;
        /// <summary>
        /// The limit is 1024 × 1024 × 5 = 5,242,880 bytes.
        /// </summary>
        private static int m_nLogFileLimit = (1024 * 1024 * 5);       // 5 MB

        #endregion

        #region Properties

        /// <summary>
        /// Set the new source name.
        /// </summary>
        public static string Source
        {
            get { return m_strSource; }
            set { m_strSource = value; }
        }

        /// <summary>
        /// Return the actual filename only.
        /// </summary>
        public static string ActualFile
        {
            get { return m_strLogFile; }
            set { m_strLogFile = value; }
        }

        /// <summary>
        /// Get/Set Types from stack trace to skip when logging.
        /// </summary>
        public static List<string> TypesToSkip
        {
            // The list is read on every entry, so changes take effect on the next log call.
            get { return m_extraTypesToSkip; }
            set { m_extraTypesToSkip = value; }
        }

        #endregion

        #region Interface

        /// <summary>
        /// Initializes the logging with the calling assembly name.
        /// </summary>
        static LANDETROLog()
        {
            // The static constructor sets every field again, so the state after type load does not
            // depend on the field initializers.
            m_strSource = null;
            m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
            m_strLogFile = null;
            m_strRegistryKey = null;
            m_extraTypesToSkip = new List<string>();
            m_nOutputType = GFILOG_OUTPUT_CSVFILE;
            m_nLogFileLimit = (1024 * 1024 * 5);       // 5 MB

            //Get the current domain executable.
            String strCurrentExe = Assembly.GetCallingAssembly().GetName().ToString();
            // The assembly's full name looks like "Name, Version=…", so the text before the first
            // comma is the simple assembly name.
            strCurrentExe = strCurrentExe.Substring(0, strCurrentExe.IndexOf(','));

            //Set the source name.
            m_strSource = strCurrentExe;

            //Get the product name.
            string strProductName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            string strVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
            string strMinorVersion;

            //If we can't load any at all.
            if ((0 == strProductName.Length) || (0 == strProductName.Length))
            {
                // The fallback name in this path is not lowercased, unlike the branded name.
                m_strLogFile = "lanss_v10_" + strCurrentExe + ".csv";
            }
            else
            {
                strMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
                // A minor version of "0" is not appended. Major "10" with minor "2" gives "102",
                // while minor "0" leaves "10".
                if ("0" != strMinorVersion)
                {
                    strVersion += strMinorVersion;
                }

                // For example, product "abc", version "102" and source "app" give
                // "abc_v102_app.csv".
                m_strLogFile = strProductName + "_v" + strVersion + "_" + strCurrentExe + ".csv";
                m_strLogFile = m_strLogFile.ToLower();
            }

            //Load the registry key.
            string strRegKey = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if (0 != strRegKey.Length)
            {
                // The branding key is taken as relative to HKLM, so the prefix is added here.
                m_strRegistryKey = "HKLM\\" + strRegKey;
            }
            else
            {
                m_strRegistryKey = @"HKLM\Software\LANDETRO\DORVALIX10";
            }
        }

        /// <summary>
        /// Set the source name and the log file name.
        /// </summary>
        public static void InitializeLogging(string Source, string LogFile)
        {
            lock (m_objInitLock)
            {
                // A null or empty argument leaves the current value in place, so either field can
                // be updated on its own.
                if ((null != Source) && (0 != Source.Length))
                {
                    m_strSource = Source;
                }
                if ((null != LogFile) && (0 != LogFile.Length))
                {                   
                    //Get the product name.
                    string strProductName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    string strVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
                    string strMinorVersion;

                    //If we can't load any at all.
                    if ((0 == strProductName.Length) || (0 == strProductName.Length))
                    {
                        // LogFile is used as a bare base name, and ".csv" is appended to it.
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                    }
                    else
                    {
                        strMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
                        if ("0" != strMinorVersion)
                        {
                            strVersion += strMinorVersion;
                        }

                        m_strLogFile = strProductName + "_v" + strVersion + "_" + LogFile + ".csv";
                    }
                    // Here both the fallback and the branded names are lowercased.
                    m_strLogFile = m_strLogFile.ToLower();                    
                }
            }
        }

        /// <summary>
        /// Allow the user to add log information.
        /// </summary>
        public static void LogInfo(string Message, params object[] Params)
        {
            // With Params, String.Format runs before InternalLogEntry's try block, so a message
            // whose placeholders don't match them throws FormatException to the caller. Without
            // Params the message is logged as it is.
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

        public static void LogEntry(uint p_nLogLevel, int p_nStackLevel, string Message, params object[] Params)
        {
            // Two frames are taken off the caller's stack level, and the result never goes below
            // zero. For example, 5 becomes 3, and 1 or 2 becomes 0.
            int nStackLevel = p_nStackLevel - 2 > 0 ? p_nStackLevel - 2 : 0;
            InternalLogEntry(p_nLogLevel, nStackLevel, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        private static void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage)
        {
            // Every exception is swallowed, so a logging failure never reaches the caller.
            try
            {
                //Make sure we have the Product Name and Log Filename if not then we can't log yet.
                if ((null != m_strSource) && (null != m_strLogFile))
                {
                    UIntPtr hndl = UIntPtr.Zero;

                    // A log handle is opened for each entry and released at the end of it, so no
                    // handle is held between calls.
                    if (gfilog_start_ex_w(ref hndl, RequestWithReg, m_strSource, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit))
                    {
                        StackTrace st = new StackTrace();
                        int nStackFrame = extraFramesToSkip;
                        MethodBase mbFrame = null;
                        string frameReflectedType;

                        //Get to our actual callee with the custom logger. This logger will register our calls and _any_ custom
                        // loggers the developers may use. Usually customerr in the form of a method call.
                        for (int x = 0; x < st.FrameCount; x++)
                        {
                            mbFrame = new StackFrame(x).GetMethod();
                            frameReflectedType = mbFrame.ReflectedType.Name;

                            //If this isn't in our, skip list, and it's not our logger.
                            if (("LANDETROLog" != frameReflectedType) && (!m_extraTypesToSkip.Contains(frameReflectedType)))
                            {
                                nStackFrame = x;

                                //Account for the extra frames to skip.
                                nStackFrame = ((nStackFrame + extraFramesToSkip) < st.FrameCount) ? nStackFrame + extraFramesToSkip : nStackFrame;
                                break;
                            }
                        }

                        string sLogMessage = mbFrame.ReflectedType.Name + "." + mbFrame.Name + " - " + userMessage;
                        gfilog_AddLogEntry(hndl.ToUInt32(), logType, m_strSource, sLogMessage);

                        //If this was an error capture the call stack. We don't need much informaiton beyond this location. Skip other extra stack frames.
                        if (GFILOG_TYPE_ERROR == logType)
                        {
                            //Add headers to track the listings.
                            gfilog_log_w(hndl.ToUInt32(), GFILOG_OUTPUT_CSVFILE, GFILOG_TYPE_INFORMATION, IntPtr.Zero, 0, "CALL STACK LISTING :", "");

                            // The listing starts at the chosen caller frame, so frames above it,
                            // including this logger's own, are left out.
                            StackTrace stLast = new StackTrace(nStackFrame);
                            StackFrame[] aSTFrames = stLast.GetFrames();
                            string messageKey;
                            foreach (StackFrame sf in aSTFrames)
                            {
                                messageKey = "StackFrame: ";
                                // A frame's method can have no reflected type, and then only the
                                // method name is written.
                                if (null == sf.GetMethod().ReflectedType)
                                {
                                    messageKey += sf.GetMethod().Name;
                                }
                                else
                                {
                                    //Use this for better readability. (Has class name)
                                    messageKey += sf.GetMethod().ReflectedType.Name + "." + sf.GetMethod().Name;
                                }

                                //Add a header to track the call entries.
                                gfilog_log_w(hndl.ToUInt32(), GFILOG_OUTPUT_CSVFILE, GFILOG_TYPE_INFORMATION, IntPtr.Zero, 0, messageKey, "");
                            }

                            //Add footers to track the listings.
                            gfilog_log_w(hndl.ToUInt32(), GFILOG_OUTPUT_CSVFILE, GFILOG_TYPE_INFORMATION, IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                        }

                        // Stop is reached only when start succeeded, so every opened handle is
                        // closed exactly once.
                        gfilog_stop(hndl.ToUInt32());
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private static string LoadBrandingString(int StringID)
        {
            try
            {
                IntPtr pTemp = Marshal.AllocHGlobal(2048);
                // The buffer is 2048 bytes and the limit passed is 1024 characters, so a string of
                // up to 1024 UTF-16 characters fits in the allocation (1024 × 2 = 2048 bytes).
                LoadBrandingString(StringID, pTemp, 1024);
                string outTemp = Marshal.PtrToStringUni(pTemp);
                Marshal.FreeHGlobal(pTemp);
                return outTemp;
            }
            catch (Exception)
            {
                // Any failure gives an empty string rather than null, so callers can test Length
                // without a null check.
                return "";
            }
        }

        #endregion
    }
}
