/*
 * Static logging front end that formats messages, tags each one with the type and method of the
 * caller found by walking the stack, and passes it to a native logging library as a CSV entry. The
 * static constructor picks a default source from the calling assembly name and a log file name and
 * registry key from branding strings, and InitializeLogging can later replace the source and file
 * name. Each entry starts its own native logger handle, adds the entry, lists the call stack for
 * errors and stops the handle again, so callers need no open or close step. All settings live in
 * static fields shared by every caller in the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices; //To allow the use of the DllImport attribute
using System.Reflection;  //To retrieve the assembly that calls the Dll
using System.Diagnostics; //To retrieve stackTrace

using System.Windows.Forms;
using System.IO;

namespace NorveRio
{
    partial class LANDETROLog
    {
        //log Type
        private const int GFILOG_OUTPUT_NTEVENTS = 0x00000001;
        /// <summary>
        /// Output type bit flags; m_nOutputType starts with only the CSV-file flag set.
        /// </summary>
        private const int GFILOG_OUTPUT_CSVFILE = 0x00000002;
        private const int GFILOG_OUTPUT_USERDEFINED = 0x00000004;

        //LANDETROLog::log Severity
        public const uint GFILOG_TYPE_ERROR = 0;
        /// <summary>
        /// Severities passed straight to the native entry call as its entry type; error is 0 and
        /// information is 2.
        /// </summary>
        public const uint GFILOG_TYPE_WARNING = 1;
        public const uint GFILOG_TYPE_INFORMATION = 2;
        
        //Options generic
        private const int GFILOG_LEVEL_0 = 0x00000000;
        private const int GFILOG_LEVEL_1 = 0x00000001;
        private const int GFILOG_LEVEL_2 = 0x00000002;
        private const int GFILOG_LEVEL_3 = 0x00000003;
        private const uint GFILOG_LEVEL_REFRESH = 0xFFFFFFFF;
        private const int GFILOG_LOCK_NONE = 0;
        private const int GFILOG_LOCK_THREAD_SAFE = 1;
        private const int GFILOG_LOCK_PROCESS_SAFE = 2;
        private const int GFILOG_LOCK_NETWORK_SAFE = 3;

        //Options for the start function
        private const String RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        /// <summary>
        /// Placeholder request strings; RequestWithReg names, in order, the settings passed after
        /// it to the start call in InternalLogEntry: source, locking, file name, registry key,
        /// output type, size limit.
        /// </summary>
        private const String RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        private const String RequestSimple	= "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        private const int PRODUCTNAME_EXTRASHORT = 6;
        private const int PRODUCTNAME_MAJORVER = 8; 
        private const int PRODUCTNAME_MINORVER = 9;
        private const int PRODUCT_REGISTRY_KEY = 23;

        /// <summary>
        /// Settings read by every log call; only InitializeLogging takes m_objInitLock, and the log
        /// methods read these fields without it.
        /// </summary>
        private static String       m_strSource = null;
        private static readonly object m_objInitLock = new object();
        private static int          m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
        private static String       m_strLogFile = null;
        private static String       m_strRegistryKey = null;
        private static List<string> m_extraTypesToSkip = new List<string>();
        private static int          m_nOutputType = GFILOG_OUTPUT_CSVFILE;
        /// <summary>
        /// CSV size limit passed to the start call: 5 * 1024 * 1024 = 5,242,880.
        /// </summary>
        private static int          m_nLogFileLimit = 5 * 1024 * 1024;

        //Accessor
        public static String Source { 
            get { return m_strSource; } 
            set { m_strSource = value; } 
        }

        public static string ActualFile
        {
            get { return m_strLogFile; }
            set { m_strLogFile = value; }
        }

        /// <summary>
        /// Short type names (Type.Name, without namespace) whose frames are passed over, like
        /// LANDETROLog's own, when choosing the method to name in an entry; the setter replaces the
        /// whole list.
        /// </summary>
        public static List<String> TypesToSkip {
            get { return m_extraTypesToSkip; }
            set { m_extraTypesToSkip = value; }
        }
       
        //Import methods
        [DllImport("landetro_log.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private static extern void gfilog_stop(uint hndl);

        [DllImport("landetro_log.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private static extern bool gfilog_AddLogEntry(uint phndl, uint EntryType, String strSource, String strMessage);
        
        [DllImport("apistrings.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "LoadBrandingString")]
        private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, Int32 BUFFERMAX);

        //Static constructor
        static LANDETROLog()
        {
            //Default configuration
            Assembly calling = Assembly.GetCallingAssembly();
            // An assembly display name has the form "Name, Version=..., Culture=...,
            // PublicKeyToken=...", so cutting at the first comma keeps the simple name.
            String asmName = calling.GetName().ToString();
            asmName = asmName.Substring(0, asmName.IndexOf(","));
            m_strSource = asmName;

            // LoadBrandingString returns an empty string when the branding DLL can't be called,
            // which leads to the fixed fallback file name.
            String strProductShortName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            String nProductMajorVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
            if(strProductShortName.Length != 0 && strProductShortName.Length != 0)
	        {
        	    String nProductMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
	            // Both operands are strings, so this compares values; the minor version is
	            // appended unless it is "0": short name "abc", major "10", minor "2" and assembly
	            // "reporter" give "abc_v102_reporter.csv", while minor "0" gives
	            // "abc_v10_reporter.csv".
	            if((String)"0" != nProductMinorVersion) nProductMajorVersion += nProductMinorVersion;
	            m_strLogFile = strProductShortName + "_v" + nProductMajorVersion + "_" + asmName + ".csv";
        	    m_strLogFile = m_strLogFile.ToLower();
	        } else {
	            m_strLogFile = "lanss_v10_" + asmName + ".csv";
	        }

            String strProductRegistryString = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if(strProductRegistryString.Length != 0)
	        {
        	    m_strRegistryKey = "HKLM\\" + strProductRegistryString;
	        } else {
	            m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
	        }
        }

        //Call this to initialize the logging
        public static void InitializeLogging(String Source, String LogFile)
        {
            lock(m_objInitLock)
            {
                // A null or empty argument leaves the current value unchanged, so the source and
                // the file name can each be replaced alone.
                if(((null != Source)) && (0 != Source.Length)) m_strSource = Source;

                if(!((null == LogFile)) && !(0 == LogFile.Length))
                {
	                String strProductShortName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    String nProductMajorVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
                    if(strProductShortName.Length != 0 && strProductShortName.Length != 0)
                    {
	                    String nProductMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
                        if((String)"0" != nProductMinorVersion) nProductMajorVersion += nProductMinorVersion;
                        // Same naming rule as the static constructor with LogFile in place of the
                        // assembly name; here both branches are lowercased.
                        m_strLogFile = strProductShortName + "_v" + nProductMajorVersion + "_" + LogFile + ".csv";
                    } else {
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                    }
                    m_strLogFile = m_strLogFile.ToLower();
                }
            }
        }

        //All accessible logging methods that are static. Just call to log
        public static void LogInfo(String Message, params object[] Params)
        {
            // With no parameters the message is used verbatim, so braces in it are not parsed;
            // with parameters String.Format runs before InternalLogEntry, so a malformed format
            // string throws in the caller.
            InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        public static void LogWarning(String Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        public static void LogError(String Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        public static void LogEntry(uint p_nLogLevel, int p_nStackLevel, String Message, params object[] Params)
        {
            // The stack level is reduced by 2 and clamped at 0: 5 gives 3, while 2, 1 or a
            // negative value give 0.
            int stackLevel = (0 < (p_nStackLevel - 2)) ? (p_nStackLevel - 2) : 0;
            InternalLogEntry(p_nLogLevel, stackLevel, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        //Internal only log method
        private static void InternalLogEntry(uint logType, int extraFramesToSkip, String userMessage)
        {
            // Any exception, including a missing native DLL, is swallowed here, so a log call
            // never throws from this point and the entry is simply lost.
            try
            {
                // Nothing is logged unless both source and file name are non-null.
                if (((null != m_strSource)) && ((null != m_strLogFile)))
                {
                    UIntPtr loggerHandle = UIntPtr.Zero;

                    String Source = m_strSource;
                    // If the native start call fails, the entry is dropped without a message.
                    if (gfilog_start_ex_w(ref loggerHandle, RequestWithReg, Source, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit))
                    {
                        StackTrace st = new StackTrace();
                        int matchedFrame = extraFramesToSkip;

                        MethodBase mb = null;
                        // Frame 0 is this method; the loop stops at the first frame whose
                        // reflected type is neither LANDETROLog nor in TypesToSkip, then moves
                        // matchedFrame extraFramesToSkip further out if that stays inside the
                        // stack (match 3, skip 2, 10 frames gives 5; with 4 frames it stays 3). If
                        // no frame qualifies, mb holds the outermost frame's method.
                        for (int i = 0; i < st.FrameCount; i++)
                        {
                            mb = new StackFrame(i).GetMethod();
                            String reflectedName = mb.ReflectedType.Name;
                            if (reflectedName != "LANDETROLog" && !m_extraTypesToSkip.Contains(reflectedName))
                            {
                                matchedFrame = i;
                                matchedFrame = ((matchedFrame + extraFramesToSkip) < st.FrameCount) ? matchedFrame + extraFramesToSkip : matchedFrame;
                                break;
                            }
                        }

                        // The header names the frame found by the loop; extraFramesToSkip only
                        // moves where the error stack listing starts.
                        String LogEntry = mb.ReflectedType.Name + "." + mb.Name + " - " + userMessage;
                        gfilog_AddLogEntry(loggerHandle.ToUInt32(), logType, Source, LogEntry);

                        if (logType == GFILOG_TYPE_ERROR)
                        {
                            gfilog_log_w(loggerHandle.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, "CALL STACK LISTING :", "");

                            // Built in the same method as st, so matchedFrame counts frames from
                            // the same starting point.
                            StackTrace lastMbStackForSource = new StackTrace(matchedFrame);
                            StackFrame[] sf = lastMbStackForSource.GetFrames();

                            foreach (StackFrame frame in sf)
                            {
                                String Frame = "StackFrame: ";
                                // Methods with no reflected type are listed by method name alone.
                                if (null == frame.GetMethod().ReflectedType)
                                {
                                    Frame += frame.GetMethod().Name;
                                }
                                else
                                {
                                    Frame += frame.GetMethod().ReflectedType.Name + "." + frame.GetMethod().Name;
                                }
                                gfilog_log_w(loggerHandle.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, Frame, "");
                            }
                            gfilog_log_w(loggerHandle.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                        }

                        gfilog_stop(loggerHandle.ToUInt32());
                    }
                }
            }
            catch (Exception)
            {
                //Any operations we do here, physically cannot fail, so ignore
            }
        }

        //This block is there to gather the branding names from the
        //APIStrings.DLL without the need to refer to it.
        private static String LoadBrandingString(int StringID)
        {
            try
            {
                // 2048 bytes holds the 1024 UTF-16 characters given as the buffer maximum, and the
                // result is read up to the first null character.
                IntPtr buffer = Marshal.AllocHGlobal(2048);

                LoadBrandingString(StringID, buffer, 1024);
                String retVal = Marshal.PtrToStringUni(buffer);
                Marshal.FreeHGlobal(buffer);
                return retVal;
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
    
}
