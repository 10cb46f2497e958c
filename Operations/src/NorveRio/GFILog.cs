using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.InteropServices; 
using System.IO;
using System.Reflection;
using System.Diagnostics;

namespace NorveRio
{
    partial class GFILog
    {
        #region "Privates"
        // please refer to the header file 'gfilog.h' for all the relevant definitions
        private const int GFILOG_OUTPUT_NTEVENTS   = 0x1;  // output to NT Event Log
        private const int GFILOG_OUTPUT_CSVFILE    = 0x2;  // output to CSV text file
        private const int GFILOG_OUTPUT_USERDEFINED= 0x4;  // user defined output callback ( not currently supported in C#)

        public const uint GFILOG_TYPE_ERROR         = 0x00000000;
        public const uint GFILOG_TYPE_WARNING       = 0x00000001;
        public const uint GFILOG_TYPE_INFORMATION   = 0x00000002;
        
        private const int GFILOG_LEVEL_0           = 0x0;  // always emmited from release build code (automatically '|' in with lower levels)
        private const int GFILOG_LEVEL_1           = 0x1;  // more detailed, non-critical information
        private const int GFILOG_LEVEL_2           = 0x2;  // layer depth, debug information, etc
        private const int GFILOG_LEVEL_3           = 0x3;  // extra verbose logging
        private const uint GFILOG_LEVEL_REFRESH    = 0xFFFFFFFF; // re-reads log levels from the registry
        
        private const int GFILOG_LOCK_NONE         = 0x0;  // no inter-thread/process-safety is required (application is not multi-threaded/multi-process)
        private const int GFILOG_LOCK_THREAD_SAFE  = 0x1;  // the application is multi-threaded and log output must be able to be thread-safe
        private const int GFILOG_LOCK_PROCESS_SAFE = 0x2;  // several instances of this application are running and log output must be able to be process-safe
        private const int GFILOG_LOCK_NETWORK_SAFE = 0x3;  // node name is prepended to gfilog_mutex and inserted into the CSV output

        private const string RequestWithReg= "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        private const string RequestWithDir= "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        private const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        private const int  PRODUCTNAME_EXTRASHORT = 6;
        private const int  PRODUCTNAME_MAJORVER   = 8;
        private const int  PRODUCTNAME_MINORVER   = 9;
        private const int  PRODUCT_REGISTRY_KEY   = 23;
        
        private static string m_strSource;
        private static readonly object m_objInitLock = new object();
        private static int m_nLocking;
        private static string m_strLogFile;
        private static string m_strRegistryKey;
        private static List<String> m_extraTypesToSkip;
        private static int m_nOutputType;
        private static int m_nLogFileLimit;
        #endregion

        #region "Functions"
        
        /// <summary>
        /// Closes a logging handle
        /// </summary>
        /// <param name="hndl">The logging handle</param>
        [DllImport("gfi_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        static extern void gfilog_stop(uint hndl);
        
        ///<summary>
        ///gfilog_AddLogEntry is a native function exported by the gfi_log.dll library
        ///</summary>
        ///<param name="phndl">A logging class created by a call to gfilog_start_ex_w </param>
        ///<param name="EntryType">GFILog definition (must be GFILOG_TYPE_[INFORMATION, WARNING, ERROR])</param>
        ///<param name="strSource">The path of the hosting module</param>
        ///<param name="strMessage">The message to be added to the log</param>
        [DllImport("gfi_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        static extern bool gfilog_AddLogEntry(UInt32 phndl, UInt32 EntryType, string strSource, string strMessage);
        
        /// <summary>
        /// Gets pointer to branding string
        /// </summary>
        /// <param name="StringID">This is the string ID</param>
        /// <param name="BUFFER">Is the buffer for the APISTRING</param>
        /// <param name="BUFFERMAX">Is the buffer length</param>
        /// <returns></returns>
        [DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);  
      
        #endregion 

        #region "Properties"
        public static string Source
        {
            set { m_strSource = value ; }
            get { return m_strSource; }
        }

        public static string ActualFile
        { 
              set { m_strLogFile = value; }
              get { return m_strLogFile ; }
        }

        public static List<String> TypesToSkip
        {
            set { m_extraTypesToSkip = value; }
            get { return m_extraTypesToSkip; }
        }

        #endregion
        
        // Static constructor setting the defaults and the log file name.
        static GFILog()
        {
            m_strSource = null;
            // Defaults: process-safe locking, CSV output only, and a 5 MB file limit (1024 * 1024
            // * 5 = 5,242,880 bytes).
            m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
            m_strLogFile = null;
            m_strRegistryKey = null;            
            m_extraTypesToSkip = new List<string>();
            m_nOutputType = GFILOG_OUTPUT_CSVFILE;
            m_nLogFileLimit = 1024 * 1024 * 5;
            
            //strip out the dll path and other assembly information
            string source = Assembly.GetCallingAssembly().GetName().ToString();
            // The assembly display name reads "Name, Version=..., ...", so keeping the text before
            // the first comma leaves the bare name.
            source = source.Substring(0, source.IndexOf(","));
            m_strSource = source;

            //obtain product name data for CSV file name modification
            string product = GFILog.LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            string majorVer  = GFILog.LoadBrandingString(PRODUCTNAME_MAJORVER);
            string minorVer;
            if (0 != product.Length && 0 != majorVer.Length)
            {
                minorVer = GFILog.LoadBrandingString(PRODUCTNAME_MINORVER);
                // The minor version is appended without a separator, and only when it is not "0".
                // For example, major "10" and minor "2" give "102", so product "p" and source "m"
                // produce "p_v102_m.csv".
                if ("0" != minorVer)
                    majorVer += minorVer;

                //"lanss_v10.2.0.1_module.csv"
                m_strLogFile = product + "_v" + majorVer + "_" + source + ".csv";
                m_strLogFile = m_strLogFile.ToLower();
            }
            else
            {
                // This fixed name is used when either branding string comes back empty, for
                // instance when the branding library fails to load.
                m_strLogFile = "lanss_v10_" + source + ".csv";
            }

            //get registry storage location
            string tmpreg = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if (tmpreg.Length > 0)
            {
                // The branding value is treated as a path under HKLM.
                m_strRegistryKey = "HKLM\\" + tmpreg;
            }
            else
            {
                m_strRegistryKey = "HKLM\\Software\\GFI\\DORVALIX10";
            }
        }

        /// <summary>
        /// A null or empty argument leaves the current setting in place.
        /// </summary>
        public static void InitializeLogging(String Source, String LogFile)
        {
            Monitor.Enter(m_objInitLock);
            try
            {
                if ((null != Source) && (Source.Length != 0))
                {
                    m_strSource = Source;
                }
                if ((null != LogFile) && (LogFile.Length != 0))
                {
                    //obtain product name data for CSV file name modification
                    string product = GFILog.LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    string majorVer = GFILog.LoadBrandingString(PRODUCTNAME_MAJORVER);
                    string minorVer;
                    if (0 != product.Length && 0 != majorVer.Length)
                    {
                        minorVer= GFILog.LoadBrandingString(PRODUCTNAME_MINORVER);
                        if ("0" != minorVer)
                            majorVer += minorVer;

                        //"lanss_v10.2.0.1_module.csv"
                        m_strLogFile = product + "_v" + majorVer + "_" + LogFile + ".csv";
                    }
                    else
                    {
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                    }

                    // The file name is lowercased in both branches.
                    m_strLogFile = m_strLogFile.ToLower();
                }
            }
            finally
            {
                Monitor.Exit(m_objInitLock);
            }
        }

        public static void LogInfo(String Message, params object[] Params)
        {
            // With Params, Message is a composite format string, so literal braces must be
            // doubled. String.Format runs outside InternalLogEntry's try, so a bad format throws
            // into the caller. Without Params the message is logged as it is.
            GFILog.InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        public static void LogWarning(String Message, params object[] Params)
        {

            GFILog.InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        public static void LogError(String Message, params object[] Params)
        {
            GFILog.InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        public static void LogEntry(uint p_nLogLevel, int p_nStackLevel, String Message, params object[] Params)
        {
            // The stack level is reduced by two and floored at zero, so 5 becomes 3 and 1 becomes
            // 0.
            int nCurrentLevel = (p_nStackLevel - 2) > 0 ? p_nStackLevel - 2 : 0;
            GFILog.InternalLogEntry(p_nLogLevel, nCurrentLevel, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }


        #region "Helper methods"
        /// <summary>
        /// Each entry opens a native handle, writes, and stops it again. Nothing is written while
        /// the source or file name is null. Every exception is swallowed, so logging never throws
        /// from here.
        /// </summary>
        private static void InternalLogEntry(uint logType, int extraFramesToSkip, String userMessage)
        {
            try
            {
                if ((null != m_strSource) && (null != m_strLogFile))
                {

                    UIntPtr phndl = UIntPtr.Zero;
                    String _string = m_strSource;
                    if (GFILog.gfilog_start_ex_w(ref phndl, RequestWithReg, _string, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit))
                    {
                        // Caller is normally several frames along the stack already in the outer log functions
                        // but ignore things in this class or the extraTypesToSkip
                        StackTrace stackTrace = new StackTrace();
                        int actualFrames = extraFramesToSkip;
                        MethodBase methodBase = null;
                        // The first frame outside GFILog and outside TypesToSkip names the entry
                        // as "Type.Method". The extra frames are added only while the total stays
                        // below the frame count.
                        for (int i = 0; i < stackTrace.FrameCount; i++)
                        {
                            methodBase = new StackFrame(i).GetMethod();
                            string containingType = methodBase.ReflectedType.Name;
                            if (containingType != "GFILog" && !m_extraTypesToSkip.Contains(containingType))
                            {
                                actualFrames = i;
                                actualFrames = (actualFrames + extraFramesToSkip) < stackTrace.FrameCount ? actualFrames + extraFramesToSkip : actualFrames;
                                break;
                            }
                        }

                        // encapsulate UI data
                        String strMessage=methodBase.ReflectedType.Name + "." + methodBase.Name + " - " + userMessage;
                        gfilog_AddLogEntry(phndl.ToUInt32(), logType, _string, strMessage);

                        // log the call stack if its an error message
                        if (logType == GFILOG_TYPE_ERROR)
                        {
                            // Error entries are followed by a level-2 call stack listing, starting
                            // at the frame found above.
                            gfilog_log_w(phndl.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, "CALL STACK LISTING :", "");
        
                            StackTrace currentStack = new StackTrace(actualFrames);
                            StackFrame[] stackFrames = currentStack.GetFrames();
                            foreach (StackFrame sf in stackFrames)
                            {
                                String frame = "StackFrame: ";
                                if (sf.GetMethod().ReflectedType == null)
                                    frame += sf.GetMethod().Name;
                                else
                                    frame += sf.GetMethod().ReflectedType.Name + "." + sf.GetMethod().Name;

                                gfilog_log_w(phndl.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, frame, "");
                            }
                            gfilog_log_w(phndl.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                        }

                        gfilog_stop(phndl.ToUInt32());
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        private static string LoadBrandingString(int StringID)
        {
            try
            {
                // 2048 bytes hold 1024 UTF-16 characters, which is the count passed as BUFFERMAX.
                // Any exception yields "", which callers treat as a missing branding string.
                IntPtr ptrStr = System.Runtime.InteropServices.Marshal.AllocHGlobal(2048);
                LoadBrandingString(StringID, ptrStr, 1024);
        
                string str = System.Runtime.InteropServices.Marshal.PtrToStringUni(ptrStr);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(ptrStr);

                return str;
            }
            catch (Exception)
            {
                return "";
            }    
        }


         
    }


}
