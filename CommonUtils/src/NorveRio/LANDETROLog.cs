using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;


namespace NorveRio
{
	internal partial class LANDETROLog
	{
		#region [  Private Constants  ]
		private const Int32 GFILOG_OUTPUT_NTEVENTS      = 0x00000001;    // output goes to NT Events table
		private const Int32 GFILOG_OUTPUT_CSVFILE       = 0x00000002;    // output goes to CSV file
		private const Int32 GFILOG_OUTPUT_USERDEFINED   = 0x00000004;    // output is user defined via a callback function

		public const UInt32 GFILOG_TYPE_ERROR           = 0x00000000;    // normal errors
		public const UInt32 GFILOG_TYPE_WARNING         = 0x00000001;    // warnings
		public const UInt32 GFILOG_TYPE_INFORMATION     = 0x00000002;    // auditing, information logs

		private const int GFILOG_LEVEL_0                = 0x00000000;    // minimum logging
		private const int GFILOG_LEVEL_1                = 0x00000001;    // level 1 logging
		private const int GFILOG_LEVEL_2                = 0x00000002;    // level 2 logging
		private const int GFILOG_LEVEL_3                = 0x00000003;    // maximum logging

		private const UInt32 GFILOG_LEVEL_REFRESH   = 0xFFFFFFFF;    // call to refresh settings from the registry

		private const Int32 GFILOG_LOCK_NONE            = 0x00000000;    // no lock necessary
		private const Int32 GFILOG_LOCK_THREAD_SAFE     = 0x00000001;    // thread safe lock
		private const Int32 GFILOG_LOCK_PROCESS_SAFE    = 0x00000002;    // process safe (all threads, same process) lock
		private const Int32 GFILOG_LOCK_NETWORK_SAFE    = 0x00000003;    // lock usable by all instances of this log ondifferent (networked) machines

		/// <summary>
		/// The fields follow the same order as the arguments after the request in the
		/// gfilog_start_ex_w call: source, locking, file, registry key, output type, limit.
		/// Reordering either one breaks the match.
		/// </summary>
		private const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
		private const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
		private const string RequestSimple  = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

		// Additional constants
		private const int PRODUCTNAME_EXTRASHORT = 0x00000006; // extra short product name
		private const int PRODUCTNAME_MAJORVER   = 0x00000008; //"10" for version 10.0.0
		private const int PRODUCTNAME_MINORVER   = 0x00000009; //"0" for version 10.0.0

		private const int PRODUCT_REGISTRY_KEY   = 0x00000017; // product registry key
		#endregion

		#region [  Private Variables  ]
        private static String m_strSource                   = null;
        private static readonly object m_objInitLock        = new object();
        private static int m_nLocking                       = GFILOG_LOCK_PROCESS_SAFE;
        private static String m_strLogFile                  = null;
        private static String m_strRegistryKey              = null;
        /// <summary>
        /// Entries are compared with Type.Name, which has no namespace. Frames from these classes
        /// are passed over, along with this class, when finding the method that logged.
        /// </summary>
        private static List<string> m_extraTypesToSkip      = new List<string>();
        private static int m_nOutputType                    = GFILOG_OUTPUT_CSVFILE;
        /// <summary>
        /// 5 * 1024 * 1024 = 5,242,880 is passed as the %CSV Limit field.
        /// </summary>
        private static int m_nLogFileLimit                  = 5 * 1024 * 1024;

		#endregion


		#region [  Public Properties  ]
		public static String Source
		{
			get
			{
                return m_strSource;
			}
			set
			{
                m_strSource = value;
			}
		}
		public static String ActualFile
		{
			get
			{
                return m_strLogFile;
			}
			set
			{
                m_strLogFile = value;
			}
		}
		public static List<string> TypesToSkip
		{
			get
			{
                return m_extraTypesToSkip;
			}
			set
			{
                m_extraTypesToSkip = value;
			}
		}
		#endregion


		# region [  DLL Imports  ]
		[DllImport("landetro_log.dll", EntryPoint = "gfilog_stop", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		private static extern void gfilog_stop(UInt32 hndl);

		[DllImport("landetro_log.dll", EntryPoint = "gfilog_AddLogEntry", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		private static extern bool gfilog_AddLogEntry(UInt32 phndl,
												UInt32 EntryType,
												String strSource,
												String strMessage);

		[DllImport("apistrings.dll", EntryPoint = "LoadBrandingString", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
		private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);
		#endregion


	    #region [ Public Methods ]

        static LANDETROLog()
        {   
            // Retrieve executing assembly info
            String assemblyName = Assembly.GetCallingAssembly().GetName().ToString();
            // An AssemblyName display name always carries ", Version=...", so the comma is found.
            assemblyName = assemblyName.Substring(0, assemblyName.IndexOf(","));
            m_strSource = assemblyName;


            //Construct Log file name 
            String strBrand      = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            String strProdVerMajor = LoadBrandingString(PRODUCTNAME_MAJORVER);
            String strProdVerMinor;

            // Brand "ab", major "10", minor "5" and assembly "Scanner" give "ab_v105_scanner.csv".
            // With minor "0" the name is "ab_v10_scanner.csv".
            if ((0 != strBrand.Length) & (0 != strProdVerMajor.Length))
            {
                strProdVerMinor = LoadBrandingString(PRODUCTNAME_MINORVER);

                // We need to append the Minor version to the Major Version if it's not empty, and not "0"
                if (strProdVerMinor != "0")
                {
                    strProdVerMajor += strProdVerMinor;
                }
                m_strLogFile = strBrand + "_v" + strProdVerMajor + "_" + assemblyName + ".csv";
                // The whole name is lower-cased, including the assembly part. The fallback name in
                // the else branch is not.
                m_strLogFile = m_strLogFile.ToLower();            
            }
            else
            {
                // If we are unable to get branding info, use a default name
                m_strLogFile = "lanss_v10_" + assemblyName + ".csv";
            }


            //Get Product Registry Key
            String strProdReg = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if (strProdReg.Length != 0)
            {            
                // The branding string is stored without a hive, so "HKLM\\" is put in front of it.
                m_strRegistryKey = "HKLM\\" + strProdReg;
            }
            else
            {
                m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
            }
        }


        // Call this before logging if you need to set the Source and/or log file
        public static void InitializeLogging(String Source, String LogFile)
        {
            lock (m_objInitLock)
            {
                // A null or empty Source keeps the current value.
                if ((null != Source) && (0 != Source.Length))
                {
                    m_strSource = Source;
                }

                // A null or empty LogFile keeps the current file name. Otherwise the same branding
                // rule as the static constructor applies, with LogFile in place of the assembly
                // name.
                if ((null != LogFile) && (0 != LogFile.Length))
                {
                    //Construct Log file name 
                    String strBrand = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    String strProdVerMajor = LoadBrandingString(PRODUCTNAME_MAJORVER);
                    String strProdVerMinor;

                    if ((0 != strBrand.Length) & (0 != strProdVerMajor.Length))
                    {
                        strProdVerMinor = LoadBrandingString(PRODUCTNAME_MINORVER);

                        // We need to append the Minor version to the Major Version if it's not empty, and not "0"
                        if (strProdVerMinor != "0")
                        {
                            strProdVerMajor += strProdVerMinor;
                        }
                        m_strLogFile = strBrand + "_v" + strProdVerMajor + "_" + LogFile + ".csv";

                    }
                    else
                    {
                        // If we are unable to get branding info, use a default name
                        m_strLogFile = "lanss_v10_" + LogFile + ".csv";
                    }

                    // Here both the branded name and the fallback name are lower-cased.
                    m_strLogFile = m_strLogFile.ToLower(); 
                }
            }
        }

		// Convenience methods
		public static void LogInfo(String Message, params object[] Params)
		{
			// With Params the message goes through String.Format, so literal braces must be
			// doubled; without Params it is logged as it is. A bad format throws FormatException
			// to the caller, because the format runs outside InternalLogEntry's try.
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

		/// <summary>
		/// Create a new log entry.
		/// </summary>
		/// <param name="p_nLogLevel">Log Type: GFILOG_TYPE_INFORMATION, GFILOG_TYPE_WARNING, GFILOG_TYPE_ERROR</param>
		/// <param name="p_nStackLevel">How many extra stack levels must be skipped to not have them logged (accounting for the new method)</param>
		/// <param name="Message">Message to log</param>
		/// <param name="Params">format params to fill in the message</param>
		/// <example>
		///public void MyMethod(tcpip *ip, vu_item_t *item, vu_network_device_t *dev)
		///{
		///     int errNo = MyProc(ip, item, dev);
		///     if (0 != errNo)
		///     {
		///         LANDETROLog.LogEntry(LANDETROLog.GFILOG_TYPE_ERROR, 1, "Call to MyProc(...) failed with errNo {0}", errNo);
		///     }
		///}
		/// </example>
		public static void LogEntry(UInt32 p_nLogLevel, Int32 p_nStackLevel, String Message, params object[] Params)
		{
			// A stack level of 3 gives offset 1. Levels 2 or below, including negatives, give 0.
			int extraFramesOffset = ((p_nStackLevel-2) > 0) ? p_nStackLevel-2 : 0;		// Account for the new method being invoked
            InternalLogEntry(p_nLogLevel, extraFramesOffset, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
		}
	    #endregion


		#region [  Private Methods  ]
        /// <summary>
        /// Every exception is swallowed, so a logging failure never reaches the caller. Nothing is
        /// written unless both source and file name are set.
        /// </summary>
        private static void InternalLogEntry(UInt32 logType, Int32 extraFramesToSkip, String userMessage)
        {
			//Eat all exceptions...what do you want us to do....if we get an exception we want to continue and try to log other things...
			try
			{
	            if ((null != m_strSource) & (null != m_strLogFile))
	            {
	                
                    UIntPtr hLogHandle = UIntPtr.Zero;  //ToUInt32() gets the int we need later.

		            // A log handle is opened for each entry and released at the end of the same
		            // call.
		            if (gfilog_start_ex_w(ref hLogHandle, RequestWithReg, m_strSource, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit))
		            {
		                // Retrieve informations about the method/line that originated the error
                        StackTrace stackTrace = new StackTrace();					// get call stack
                        Int32      stackFramesToSkip = extraFramesToSkip;			// default: skip methods internal to LANDETROLog class (skip InternalLogEntry and LogEntry)
                        MethodBase methodInfo = null;

                        // The entry is named after the first frame whose type is neither this
                        // class nor in TypesToSkip. The extra offset does not change that name. It
                        // only moves where the error stack listing starts, and only if the result
                        // stays inside the stack.
                        for (int i = 0; i < stackTrace.FrameCount; ++i )
                        {
                            methodInfo = ((new StackFrame(i)).GetMethod());
                            string klassName = methodInfo.ReflectedType.Name;

                            if (klassName != "LANDETROLog" && !m_extraTypesToSkip.Contains(klassName))
                            {
                                stackFramesToSkip = i;                          // Discard StackFrames that contain LANDETROLog method
                                stackFramesToSkip = (stackFramesToSkip + extraFramesToSkip < stackTrace.FrameCount) ? stackFramesToSkip + extraFramesToSkip : stackFramesToSkip;
                                break;
                            }
                        }

                        // Generate the message to be logged, prepending the user message with a header
                        String csvEntry = methodInfo.ReflectedType.Name + "." +
		                                 methodInfo.Name + " - " + 
		                                 userMessage;

                        // Append the log entry to the ones already written by the logging subsystem
		                gfilog_AddLogEntry(hLogHandle.ToUInt32(), logType, m_strSource, csvEntry);

                        //For errors, get call trace
                        if (logType == GFILOG_TYPE_ERROR)
                        {
                            // For errors only, the frames are written as separate INFORMATION
                            // entries between a start marker line and an end marker line.
                            gfilog_log_w(hLogHandle.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, IntPtr.Zero, 0, "CALL STACK LISTING :", "");
                            // StackTrace(n) skips n frames counted from this method. With frames 0
                            // and 1 in this class and offset 1, the listing starts at frame 3.
                            StackTrace     st = new StackTrace(stackFramesToSkip);			    // get call stack

                            StackFrame[] stackFrames = st.GetFrames();
                            
                            foreach (StackFrame stackFrame in stackFrames)
                            {
                                string sfInfo = "StackFrame: ";

                                // Global and dynamic methods have no ReflectedType, so only the
                                // method name is written.
                                if (null == stackFrame.GetMethod().ReflectedType)
                                {
                                    sfInfo += stackFrame.GetMethod().Name;
                                }
                                else
                                {
                                    sfInfo += (stackFrame.GetMethod().ReflectedType.Name + "." +
                                               stackFrame.GetMethod().Name);
                                }
                                gfilog_log_w(hLogHandle.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, IntPtr.Zero, 0, sfInfo, "");
                            }
                            gfilog_log_w(hLogHandle.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                        }

                        // Release log handle
                        gfilog_stop(hLogHandle.ToUInt32());
		            }
	            }
			}
			catch (System.Exception) { }
        }

		// Use native API to retrieve localized and branded strings (from apistrings.dll)
		private static String LoadBrandingString(Int32 StringID)
		{
			try
			{
				// The buffer holds 1024 two-byte characters, and that count is passed as the
				// limit.
				IntPtr P = Marshal.AllocHGlobal(2 * 1024); //string buffers are two bytes per char.
				Marshal.WriteInt16(P, 0);
				LoadBrandingString(StringID, P, 1024);
				String Str = Marshal.PtrToStringUni(P);
				Marshal.FreeHGlobal(P);
				return Str;
			}
			catch (System.Exception)
			{
				// On any failure the result is "", which the callers treat as missing branding and
				// answer with their default names.
				return "";
			}
		}
		#endregion
	}
}
