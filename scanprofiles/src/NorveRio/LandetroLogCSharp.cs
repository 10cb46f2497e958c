using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using LsapiDotnet;

namespace NorveRio
{
    internal partial class LANDETROLog
    {
        /** Bits used to create masks to define the locations on which to write the log entries */
        /** WINDOWS NT EVENTS */
        private const Int32 GFILOG_OUTPUT_NTEVENTS = (1 << 0);
        /** CSV FILE */
        private const Int32 GFILOG_OUTPUT_CSVFILE = (1 << 1);
        /** USER DEFINED */
        private const Int32 GFILOG_OUTPUT_USERDEFINED = (1 << 2);

        /** DEFINITION ( O W or I ) of logging */
        public const UInt32 GFILOG_TYPE_ERROR = (0);
        public const UInt32 GFILOG_TYPE_WARNING = (1);
        public const UInt32 GFILOG_TYPE_INFORMATION = (2);

        /** Levels */
        private const Int32 GFILOG_LEVEL_0 = 0;
        private const Int32 GFILOG_LEVEL_1 = 1;
        private const Int32 GFILOG_LEVEL_2 = 2;
        private const Int32 GFILOG_LEVEL_3 = 3;

        /** Forcing the refresh */
        private const UInt32 GFILOG_LEVEL_REFRESH = (0xFFFFFFFF);

        /** DEFINITION ( N O N E or THREAD or PROCESS or NETWORK ) of resource locking */
        private const Int32 GFILOG_LOCK_NONE = (0);
        private const Int32 GFILOG_LOCK_THREAD_SAFE = (1);
        private const Int32 GFILOG_LOCK_PROCESS_SAFE = (2);
        private const Int32 GFILOG_LOCK_NETWORK_SAFE = (3);

        private const String RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        private const String RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        private const String RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        /// <summary>
        /// Product name extra short ( LabSPA )
        /// </summary>
        private const Int32 PRODUCTNAME_EXTRASHORT = 6;

        /// <summary>
        /// Product name major version ( V7.0.386 - V7.0 )
        /// </summary>
        private const Int32 PRODUCTNAME_MAJORVER = 8;

        /// <summary>
        /// Product name minor version ( V7.0.386 - 0386 )
        /// </summary>
        private const Int32 PRODUCTNAME_MINORVER = 9;

        /// <summary>
        /// Get manufacturer specific registry key
        /// </summary>
        private const Int32 PRODUCT_REGISTRY_KEY = 23;

        /** The Source code (Module) of the module being logged */
        private static String m_strSource = null;
        private static readonly object m_objInitLock = new object();

        /** The way resource locking is handled */
        private static Int32 m_nLocking = GFILOG_LOCK_PROCESS_SAFE;

        /** Name of the file to log to when using the log to CSV method */
        private static String m_strLogFile = null;

        /** Registrykey path */
        private static String m_strRegistryKey = null;

        /// <summary>
        /// Used to filter other classes to be traced like smart pointers
        /// </summary>
        private static List<String> m_extraTypesToSkip = new List<String>();


        public static List<String> TypesToSkip
        {
            get { return LANDETROLog.m_extraTypesToSkip; }
            set { LANDETROLog.m_extraTypesToSkip = value; }
        }

        /** location of where to log */
        /*-----------------------------------------------------------------------------
	        WINDOWS NT EVENT | CSV FILE | USD DEFINED
        -----------------------------------------------------------------------------*/
        private static Int32 m_nOutputType = GFILOG_OUTPUT_CSVFILE;

        /** The limit on the log file size */
        private static Int32 m_nLogFileLimit = 5 * 1024 * 1024;

        public static String Source
        {
            get { return LANDETROLog.m_strSource; }
            set { LANDETROLog.m_strSource = value; }
        }

        public static String ActualFile
        {
            get { return LANDETROLog.m_strLogFile; }
            set { LANDETROLog.m_strLogFile = value; }
        }

        #region dllImports
        [DllImport("landetro_log.dll", EntryPoint = "gfilog_stop", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void gfilog_stop(UInt32 hndl);

        [DllImport("landetro_log.dll", EntryPoint = "gfilog_AddLogEntry", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern Boolean gfilog_AddLogEntry(UInt32 phndl, UInt32 EntryType, String strSource, String strMessage);

        [DllImport("apistrings.dll", EntryPoint = "LoadBrandingString", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 LoadBrandingString(Int32 StringID, IntPtr BUFFER, Int32 BUFFERMAX);
        #endregion

        /// <summary>
        /// Sets defaults before any InitializeLogging call: the source is the calling assembly
        /// name, and the log file and registry key come from branding strings.
        /// </summary>
        static LANDETROLog()
        {
            /* Get the calling's assembly name and store it as the Source */
            String assName = System.Reflection.Assembly.GetCallingAssembly().GetName().ToString();

            // AssemblyName.ToString gives "Name, Version=..., ...", so cutting at the first comma
            // keeps just the simple name.
            assName = assName.Substring(0, assName.IndexOf(","));
            m_strSource = assName;

            String strExtraShort, strMajorVersion;

            strExtraShort = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            strMajorVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);

            // Both operands test the extra-short name; the major version string is not checked for
            // emptiness.
            if (0 != strExtraShort.Length && 0 != strExtraShort.Length)
            {
                String strMinorVersion;

                strMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);

                // A minor version of "0" is omitted; e.g. short "abc", major "V7.0", minor "0386"
                // gives "abc_vV7.00386_<asm>.csv" before lowercasing.
                if (("0" != strMinorVersion))
                {
                    strMajorVersion += strMinorVersion;
                }

                m_strLogFile = strExtraShort + "_v" + strMajorVersion + "_" + assName + ".csv";
                m_strLogFile = m_strLogFile.ToLower();
            }
            else
            {
                // Fallback name when branding gives no short product name.
                m_strLogFile = "lanss_v10_" + assName + ".csv";
            }

            /* At the same time - try to define the registry */
            String temp = LoadBrandingString(PRODUCT_REGISTRY_KEY);

            if (0 != temp.Length)
            {
                // The native logger takes a hive-prefixed path, so "HKLM\" is prepended to the
                // branding key.
                m_strRegistryKey = "HKLM\\" + temp;
            }
            else
            {
                m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
            }
        }

        /// <summary>
        /// Overrides the source and log file; a null or empty argument keeps the value set by the
        /// static constructor.
        /// </summary>
        public static void InitializeLogging(String Source, String LogFile)
        {
            lock (m_objInitLock)
            {
                /* Get the calling's assembly name and store it as the Source */
                if (!(null == Source) && !(0 == Source.Length))
                    m_strSource = Source;

                if (!(null == LogFile) && !(0 == LogFile.Length))
                {
                    String strExtraShort, strMajorVersion;

                    strExtraShort = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    strMajorVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);

                    if (0 != strExtraShort.Length && 0 != strExtraShort.Length)
                    {
                        String strMinorVersion;

                        strMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);

                        if (("0" != strMinorVersion))
                        {
                            strMajorVersion += strMinorVersion;
                        }

                        // Builds the same versioned file name as the static constructor, with the
                        // given base name instead of the assembly name.
                        m_strLogFile = strExtraShort + "_v" + strMajorVersion + "_" + LogFile + ".csv";
                    }
                    else
                    {
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";

                    }

                    m_strLogFile = m_strLogFile.ToLower();
                }

            }
        }

        /// <summary>
        /// Logs a Info message
        /// </summary>
        /// <param name="Message">Message to log</param>
        public static void LogInfo(String Message, params object[] Params)
        {
            // With Params, Message is a composite format string, so literal braces in it must be
            // doubled or String.Format throws before logging. Without Params it is logged as it
            // is.
            InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        /// <summary>
        /// Logs a Warning message
        /// </summary>
        /// <param name="Message">Message to log</param>
        public static void LogWarning(String Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        /// <summary>
        /// Logs a Error message
        /// </summary>
        /// <param name="Message">Message to log</param>
        public static void LogError(String Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        /// <summary>
        /// Logs a message with a specific level
        /// </summary>
        /// <param name="p_nLogLevel">Log level fro the message</param>
        /// <param name="p_nStackLevel">Log level fro the stack trace</param>
        /// <param name="Message">Message to log</param>
        public static void LogEntry(UInt32 p_nLogLevel, Int32 p_nStackLevel, String Message, params object[] Params)
        {
            // Two frames are subtracted from the requested stack level, with a floor of 0; e.g.
            // level 5 skips 3 extra frames.
            Int32 nFramesToSkip = p_nStackLevel - 2 > 0 ? p_nStackLevel - 2 : 0;
            InternalLogEntry(p_nLogLevel, nFramesToSkip, (null == Params || 0 == Params.Length) ? Message : String.Format( Message, Params) );
        }

        /// <summary>
        /// Opens the native log, writes one entry and closes it again on every call, so each entry
        /// pays for a full start and stop.
        /// </summary>
        private static void InternalLogEntry(UInt32 logType, Int32 extraFramesToSkip, String userMessage)
        {
            try
            {
                if (null != m_strSource && null != m_strLogFile)
                {
                    UIntPtr hPlog = System.UIntPtr.Zero;

                    String request;
                    request = RequestWithReg;

                    if (gfilog_start_ex_w(ref hPlog, request, m_strSource, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit))
                    {
                        /* Get a actualStackTrace object to 'walk the stack' */
                        System.Diagnostics.StackTrace actualStackTrace = new System.Diagnostics.StackTrace();

                        /* Work out a cutout frame so that any stacktrace only logs what we like */
                        Int32 theStackFrameToLogFromAndOn = extraFramesToSkip;
                        System.Reflection.MethodBase methodCalled = null;

                        // Finds the first frame outside LANDETROLog and the skip list so the entry
                        // is tagged with the real caller.
                        for (int i = 0; i < actualStackTrace.FrameCount; i++)
                        {
                            methodCalled = new System.Diagnostics.StackFrame(i).GetMethod();
                            String typeName = methodCalled.ReflectedType.Name;

                            /** To prevent us getting a stacktrace that tells us we called something in LANDETROLog !
                             * We used to think that the only names we had to be worried about in the stack trace was LANDETROLog
                             * however there are other names that we do not want - i.e. any smart pointer implementation - therefore
                             * we look for LANDETROLog and also into the variable types to skip to .. we can add more types to skip from the 
                             * calling assembly without needing to rebuild the assembly (or from LOG levels for future releases potentially)
                             * */
                            if (typeName != "LANDETROLog" && !m_extraTypesToSkip.Contains(typeName))
                            {
                                theStackFrameToLogFromAndOn = i;
                                // The extra skip is added only when the result stays inside the
                                // trace; otherwise the caller frame itself is kept.
                                theStackFrameToLogFromAndOn = ((theStackFrameToLogFromAndOn + extraFramesToSkip) < actualStackTrace.FrameCount) ? theStackFrameToLogFromAndOn + extraFramesToSkip : theStackFrameToLogFromAndOn;
                                break;
                            }
                        }

                        // If every frame was skipped, this uses the last frame examined.
                        String msgToLog = methodCalled.ReflectedType.Name + "." + methodCalled.Name + " - " + userMessage;

                        gfilog_AddLogEntry(hPlog.ToUInt32(), logType, m_strSource, msgToLog);

                        /* For errors add a backtrace */
                        if (logType == GFILOG_TYPE_ERROR)
                        {
                            // Errors also get a frame-by-frame call stack between start and end
                            // marker lines.
                            gfilog_log_w(hPlog.ToUInt32(), GFILOG_LEVEL_2, 0, System.IntPtr.Zero, 0, "CALL STACK LISTING :", "");

                            System.Diagnostics.StackTrace stackTraceObj = new System.Diagnostics.StackTrace(theStackFrameToLogFromAndOn);

                            System.Diagnostics.StackFrame[] frames = stackTraceObj.GetFrames();

                            foreach (System.Diagnostics.StackFrame frame in frames)
                            {
                                String stackFrameText = "StackFrame: ";

                                // Frames with no declaring type, such as dynamic methods, are
                                // printed by method name alone.
                                if (null == frame.GetMethod().ReflectedType)
                                {
                                    stackFrameText += frame.GetMethod().Name;
                                }
                                else
                                {
                                    stackFrameText += (frame.GetMethod().ReflectedType.Name + "." + frame.GetMethod().Name);
                                }

                                gfilog_log_w(hPlog.ToUInt32(), GFILOG_LEVEL_2, 0, System.IntPtr.Zero, 0, stackFrameText, "");
                            }

                            gfilog_log_w(hPlog.ToUInt32(), GFILOG_LEVEL_2, 0, System.IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                        }

                        gfilog_stop(hPlog.ToUInt32());
                    }
                }
            }
            /* No exceptions allowed */
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Reads a branding string through a 2048-byte buffer, which is 1024 UTF-16 chars, matching
        /// the size passed; returns "" on failure.
        /// </summary>
        private static String LoadBrandingString(Int32 StringID)
        {
            try
            {
                System.IntPtr native;

                native = System.Runtime.InteropServices.Marshal.AllocHGlobal(2 * 1024);

                LoadBrandingString(StringID, native, 1024);

                String res = Marshal.PtrToStringUni(native);

                // This is not in a finally block, so the buffer leaks if the native call throws.
                Marshal.FreeHGlobal(native);

                return res;
            }
            catch (Exception)
            {
            }

            return "";
        }
    }
}
