using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Reflection;
using Microsoft.Win32;

namespace NorveRio
{
    //
    //! \brief support for LANDETRO "logging to csv log files only" solution.
    //
    internal partial class LANDETROLog
    {
        #region constants
        //output on windows log, CSV file or user defined output, any combination for a single session is possible
        //mapping into the LSD file for the products:
        //1 is mapped into LSD[OUTPUT_TO_NT_LOG]
        //2 is mapped into LSD[OUTPUT_TO_CSV]
        //4 is mapped into LSD[OUTPUT_TO_CALLBACK]
        //if Windows log is enabled then LANDETRO log subkey is created in Application and Services Logs category using the Product Name value
        private const int GFILOG_OUTPUT_NTEVENTS = 0x01;
        private const int GFILOG_OUTPUT_CSVFILE = 0x02;
        private const int GFILOG_OUTPUT_USERDEFINED = 0x04;

        //we use only Error, Warning and Information: Success Audit and Failure Audit not going to be used
        public const uint GFILOG_TYPE_ERROR = 0x00;
        public const uint GFILOG_TYPE_WARNING = 0x01;
        public const uint GFILOG_TYPE_INFORMATION = 0x02;

        //we have currently 4 debug levels from 0 (no debug info) to 3 (full debug information)
        //the value GFILOG_LEVEL_0 will disable all logging for the product calling the dll
        private const int GFILOG_LEVEL_0 = 0;
        private const int GFILOG_LEVEL_1 = 1;
        private const int GFILOG_LEVEL_2 = 2;
        private const int GFILOG_LEVEL_3 = 3;
        private const uint GFILOG_LEVEL_REFRESH = 0xffffffff;

        //locking modes
        private const int GFILOG_LOCK_NONE = 0x00;
        private const int GFILOG_LOCK_THREAD_SAFE = 0x01;
        private const int GFILOG_LOCK_PROCESS_SAFE = 0x02;
        private const int GFILOG_LOCK_NETWORK_SAFE = 0x03;

        //we explicitly use the Unicode version since .net framework always use Unicode strings
        //we need to specify at minimum the %Source and the csv file
        //if output is CSV or user defined output then, %CSV Log Name must be provided
        private const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        private const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";

        //this one is used when no registry information is specified - simplest output
        private const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        //string identifiers for the apistrings functions apistrings.dll loader to identify the required items to load
        private const int PRODUCTNAME_EXTRASHORT = 6;   //! if this string is empty product, short name is used
        private const int PRODUCTNAME_MAJORVER = 8;     //! short and long name can be entirely customized
        private const int PRODUCTNAME_MINORVER = 9;     //! major and minor version can be set and can form the used string
        private const int PRODUCT_REGISTRY_KEY = 0x017;

        #endregion


        #region class variables
        //our Source property
        private static string m_strSource;
        private static readonly object m_objInitLock = new object();

        //locking used in current product
        private static int m_nLocking;

        //name of the log file
        private static string m_strLogFile;

        //full path to registry key
        //typically here you have HKLM.. for the 64 bit and HKLM\Wow6432Node for the WOW64 32bit application
        //the complete path is always used when querying registry values
        private static string m_strRegistryKey;

        //holds the types that need to be skipped in stack inspection
        private static List<string> m_extraTypesToSkip;

        //must be one of the OUTPUT flags
        //CSV by default
        private static int m_nOutputType;

        //maximum log size in bytes
        //5MB by default
        private static int m_nLogFileLimit;
        #endregion


        #region external DLLs imported
        //for a list of the exported entry points please see its documentation
        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void gfilog_stop(uint hndl);

        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_AddLogEntry(uint phndl, uint EntryType, string strSource, string strMessage);

        [DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);
        #endregion


        #region class properties
        //simple setter/getter for the source
        public static string Source
        {
            get { return m_strSource; }
            set { m_strSource = value; }
        }

        //simple setter/getter for the log file
        public static string ActualFile
        {
            get { return m_strLogFile; }
            set { m_strLogFile = value; }
        }

        //simple setter/getter for the types to skip (will be passed to the stack inspection method)
        public static List<string> TypesToSkip
        {
            get { return m_extraTypesToSkip; }
            set { m_extraTypesToSkip = value; }
        }
        #endregion


        #region Constructor/Destructor
        //default constructor - handles all the static members initialization
        static LANDETROLog()
        {
            //Source defaults
            m_strSource = null;

            // Process-safe locking is the default so several processes of the product can write
            // the same CSV log.
            m_nLocking = GFILOG_LOCK_PROCESS_SAFE;

            //LogFile defaults
            m_strLogFile = null;

            //RegistryKey defaults
            m_strRegistryKey = null;

            //extra types to skip in stack inspection
            m_extraTypesToSkip = new List<string>();

            //output type
            m_nOutputType = GFILOG_OUTPUT_CSVFILE;

            //maximum log size
            m_nLogFileLimit = 5 * 1024 * 1024;

            //configure the default values for the logging internal champion constants defined by class members
            string str = Assembly.GetCallingAssembly().GetName().ToString();
            // The assembly display name looks like "Name, Version=..., Culture=...", so everything
            // before the first comma is the simple assembly name used as the source.
            str = str.Substring(0, str.IndexOf(","));
            m_strSource = str;

            //from sit file retrieve strings that we need to set up the log path and file
            //use Marshal class to convert from unmanaged function parameter to a managed list of items
            //EXTRA_SHORT_NAME = 6
            string strBrand = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            string strVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
            // Only when branding strings were read is the log name built from them; otherwise a
            // fixed default name is used.
            if ((0 != strBrand.Length) && (0 != strBrand.Length))
            {
                //only if minor version is set we append it
                string strMinor;
                strMinor = LoadBrandingString(PRODUCTNAME_MINORVER);
                // A minor version of "0" is left out, so major "10" with minor "0" gives "10",
                // while minor "2" gives "102".
                if ("0" != strMinor)
                {
                    strVersion = strVersion + strMinor;
                }

                // With brand "abc", version "10" and assembly "Foo" this gives "abc_v10_Foo.csv",
                // then lowered to "abc_v10_foo.csv".
                m_strLogFile = strBrand + "_v" + strVersion + "_" + str + ".csv";

                //we force lower case in order not to have mixed log names being sent to landetro_log.dll
                m_strLogFile = m_strLogFile.ToLower();
            }
            else
            {
                //we use a default naming for branding strings - not in sit file or unreadable
                m_strLogFile = "lanss_v10_" + str + ".csv";
            }

            //retrive the registry kay from sit file
            string reg_ = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            // An empty result means the registry key was not found in the branding data, so the
            // fixed key below is used.
            if (reg_.Length != 0)
            {
                m_strRegistryKey = @"HKLM\" + reg_;
            }
            else
            {
                //required for our products: currently not in lnresource.sit
                m_strRegistryKey = @"HKLM\Software\LANDETRO\DORVALIX10";
            }
        }
        #endregion


        #region Logging - Public Methods
        //
        //! \brief use this method to specify a custom Source and a custom log file.
        // 
        //specify null to this method to leave existing values unchanged
        //specify null for one of the members of this method to leave its value unchanged
        //
        public static void InitializeLogging(string Source, string LogFile)
        {
            lock (m_objInitLock)
            {
                // Null or empty arguments keep the current values, so one of the two can be
                // changed alone.
                if ((null != Source) && (0 < Source.Length))
                {
                    m_strSource = Source;
                }

                if ((null != LogFile) && (0 < LogFile.Length))
                {
                    string strBrand = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    string strVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
                    if ((0 != strBrand.Length) && (0 != strBrand.Length))
                    {
                        //only if minor version is set we append it
                        string strMinor;
                        strMinor = LoadBrandingString(PRODUCTNAME_MINORVER);
                        if ("0" != strMinor)
                        {
                            strVersion = strVersion + strMinor;
                        }

                        // The LogFile argument takes the place of the assembly name in the same
                        // brand/version pattern used by the static constructor.
                        m_strLogFile = strBrand + "_v" + strVersion + "_" + LogFile + ".csv";
                    }
                    else
                    {
                        //we use a default naming for branding strings - not in sit file or unreadable
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                    }

                    //we force lower case in order not to have mixed log names being sent to landetro_log.dll
                    m_strLogFile = m_strLogFile.ToLower();
                }

            }   //lock(m_objInitLock)
        }



        //
        //! \brief log Information type
        //
        public static void LogInfo(string Message, params object[] Params)
        {
            // Level 0 entries are written whatever debug level is configured.
            InternalLogEntry(GFILOG_TYPE_INFORMATION, (int)GFILOG_LEVEL_0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        //
        //! \brief log Warning type
        //
        public static void LogWarning(string Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_WARNING, (int)GFILOG_LEVEL_0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        //
        //! \brief log Error type
        //
        public static void LogError(string Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_ERROR, (int)GFILOG_LEVEL_0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }

        //
        //! \brief use this method to log a custom entry that you specify the debug level and the type.
        //
        //call direct in default case: LANDETROLog.LogEntry(LANDETROLog.GFILOG_TYPE_INFORMATION, 55, "Message {0}", <object used for {0}>);
        //level 0 for entries that must be logged anyway (no matter what the debug level is)
        public static void LogEntry(uint p_nLogLevel, int p_nStackLevel, string Message, params object[] Params)
        {
            //subtract 2 from p_nStackLevel since inside this function we are 2 level deeper than the caller
            int nStackLevel = ((p_nStackLevel - 2) > 0) ? p_nStackLevel - 2 : 0;
            InternalLogEntry(p_nLogLevel, (int)nStackLevel, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
        }
        #endregion


        #region Logging Internal Implementation
        //
        //! \brief this method does the actual logging by preparing all the parameters and then using imported logging dll methods
        //
        private static void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage)
        {
            try
            {
                //skip a number of frames in order no to have the custom exception call type owing the entry
                if ((null != m_strSource) && (null != m_strLogFile))
                {
                    UIntPtr hndl = UIntPtr.Zero;

                    //we do our logging internally although we explicitly use imported funcs
                    string strSource = m_strSource;
                    // The native log is opened and closed for every entry, so no handle is kept
                    // between calls.
                    if (gfilog_start_ex_w(ref hndl, RequestWithReg, strSource, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit))
                    {
                        //use the search information - never mind which class is inspected, use the top most class
                        //skip as many frames as specified
                        //the first call that outside this type will be used as entry
                        System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace();
                        int extraFramesToSkip_ = extraFramesToSkip;

                        //this method
                        System.Reflection.MethodBase callInfoMethod = null;

                        //see comments above about this loop
                        for (int i = 0; i < st.FrameCount; i++)
                        {
                            callInfoMethod = new System.Diagnostics.StackFrame(i).GetMethod();

                            string typeNameToSkip = callInfoMethod.ReflectedType.Name;
                            if ((typeNameToSkip != "LANDETROLog") && (!m_extraTypesToSkip.Contains(typeNameToSkip)))
                            {
                                extraFramesToSkip_ = i;      //this will be passed to LANDETROLog so that we output the type/method from this stack frame
                                //now that we are over an extra frames restraint
                                //we actually need to skip extra frames so set extraFramesToSkip_ again
                                extraFramesToSkip_ += extraFramesToSkip;
                                // If the sum runs past the end of the stack, the first outside
                                // frame is used instead.
                                if (extraFramesToSkip_ >= st.FrameCount)
                                {
                                    extraFramesToSkip_ = i;
                                }
                                break;
                            }
                        }
                        //log directly using user message and source, type and method gathered from stack inspection
                        string logMessage = callInfoMethod.ReflectedType.Name + "." + callInfoMethod.Name + " - " + userMessage;
                        gfilog_AddLogEntry(hndl.ToUInt32(), logType, strSource, logMessage);

                        //if this is an error excerpt from the log whole stack
                        if (logType == GFILOG_TYPE_ERROR)
                        {
                            gfilog_log_w(hndl.ToUInt32(), (uint)2, (uint)0, IntPtr.Zero, (uint)0, "CALL STACK LISTING :", "");

                            System.Diagnostics.StackTrace st_FromFramesSkipped = new System.Diagnostics.StackTrace(extraFramesToSkip_);
                            System.Diagnostics.StackFrame[] stackframes = st_FromFramesSkipped.GetFrames();
                            foreach (System.Diagnostics.StackFrame stackframe in stackframes)
                            {
                                string strLogLine = "StackFrame: ";

                                System.Type stackFrameType = stackframe.GetMethod().ReflectedType;
                                // Methods with no reflected type are logged by method name only.
                                if (null == stackFrameType)
                                {
                                    strLogLine += stackframe.GetMethod().Name;
                                }
                                else
                                {
                                    strLogLine += stackframe.GetMethod().ReflectedType.Name + "." + stackframe.GetMethod().Name;
                                }
                                gfilog_log_w(hndl.ToUInt32(), (uint)2, (uint)0, IntPtr.Zero, (uint)0, strLogLine, "");
                            }
                            gfilog_log_w(hndl.ToUInt32(), (uint)2, (uint)0, IntPtr.Zero, (uint)0, "CALL STACK LISTING END.", "");
                        }

                        //dont forget to stop the handle
                        gfilog_stop(hndl.ToUInt32());
                    }
                }       //if null==m_global_strLogFile...
            }
            catch (Exception)
            {
                //do nothing - currently I am even ignoring the not successfully created UIntPtr object
                //once I had an overflow exception of uint variable that was not able to hold big enough value
            }
        }
        #endregion


        #region Loading Branding String
        //
        //! \brief retrieve the branding string - see documentation of LoadBrandingString (apistrings.dll) for more information
        //
        private static string LoadBrandingString(int StringID)
        {
            try
            {
                // The buffer is 2048 bytes, which holds 1024 UTF-16 characters, matching the count
                // passed to the native call.
                IntPtr buffer = Marshal.AllocHGlobal(2 * 1024);
                LoadBrandingString(StringID, buffer, 1024);
                string bss = Marshal.PtrToStringUni(buffer);
                Marshal.FreeHGlobal(buffer);
                return bss;
            }
            catch (Exception)
            {
                // Any failure, including a missing native library, yields an empty string, which
                // callers treat as not available.
                return "";
            }
        }
        #endregion
    }
}
