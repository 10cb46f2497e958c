using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace NorveRio
{
	partial class LANDETROLog
	{
		// GLOBAL KEYWORDS.
		const int GFILOG_OUTPUT_NTEVENTS = 0x0001;	// Log in Windows Event Viewer.
		const int GFILOG_OUTPUT_CSVFILE = 0x0002;	// Log in CSV file.
		const int GFILOG_OUTPUT_USERDEFINED = 0x0004; // Log using user-defined function passed as parameter.

		public const uint GFILOG_TYPE_ERROR = 0x0000;       // Value used in "gfilog_AddLogEntry" for an Error log.
		public const uint GFILOG_TYPE_WARNING = 0x0001;       // Value used in "gfilog_AddLogEntry" for a Warning log.
		public const uint GFILOG_TYPE_INFORMATION = 0x0002;       // Value used in "gfilog_AddLogEntry" for an Informative log.

		const int GFILOG_LEVEL_0 = 0x00000000;             // Only errors are logged.
		const int GFILOG_LEVEL_1 = 0x00000001;             // Errors and warnings are logged.
		const int GFILOG_LEVEL_2 = 0x00000002;             // Errors, warnings and information events are logged.
		const int GFILOG_LEVEL_3 = 0x00000003;             // Errors, warnings and information events are logged + all 'log' function calls.
		/// <summary>
		/// Equals uint.MaxValue, which is why this one is a uint while the other levels are int.
		/// </summary>
		const uint GFILOG_LEVEL_REFRESH = 4294967295; // Read debuglevel in configuration file.

		const int GFILOG_LOCK_NONE = 0x00000000;     // Output without any locking. Must be used whe, LOGLEVEL=NONE only.
		const int GFILOG_LOCK_THREAD_SAFE = 0x00000001;     // Output with Thread locking.
		const int GFILOG_LOCK_PROCESS_SAFE = 0x00000002;     // Output with Process locking.
		const int GFILOG_LOCK_NETWORK_SAFE = 0x00000003;     // Output with Network locking.

		// Do we use registry or directories?
		const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
		const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
		const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

		//STRING ID defines
		private const int PRODUCTNAME_EXTRASHORT = 6;
		private const int PRODUCTNAME_MAJORVER = 8;
		private const int PRODUCTNAME_MINORVER = 9;
		private const int PRODUCT_REGISTRY_KEY = 23;

		[DllImport("landetro_log.dll", EntryPoint = "gfilog_stop", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		static extern void gfilog_stop(UInt32 hndl);

		[DllImport("landetro_log.dll", EntryPoint = "gfilog_AddLogEntry", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		static extern bool gfilog_AddLogEntry(UInt32 phndl, UInt32 EntryType, string strSource, string strMessage);

		[DllImport("apistrings.dll", EntryPoint = "LoadBrandingString", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
		private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);



		private static string m_strSource = null;
		private static readonly object m_objInitLock = new object();
		private static int m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
		private static string m_strLogFile = null;
		private  static string m_strRegistryKey = null;

		private static List<string> m_extraTypesToSkip = new List<string>();
		private static int m_nOutputType = GFILOG_OUTPUT_CSVFILE; // Default: Log in CSV file
		private static int m_nLogFileLimit = 5*1024*1024; // 5 MBytes

		public static string Source { get { return m_strSource; } 	set { m_strSource = value; } }
		public static string ActualFile { get { return m_strLogFile; } 	set { m_strLogFile = value; } }
		/// <summary>
		/// Entries are short type names without namespace, compared with ReflectedType.Name when
		/// the logger looks for the calling frame; frames of these types are passed over like
		/// frames of this class.
		/// </summary>
		public static List<string> TypesToSkip { get { return m_extraTypesToSkip; } 	set { m_extraTypesToSkip = value; } }

		/// <summary>
		/// The log source is taken from the calling assembly and the log file name is built from the branding strings,
		/// falling back to a default name when they are not available.
		/// </summary>
		static LANDETROLog()
		{
			m_strSource = null;
			m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
			m_strLogFile = null;
			m_strRegistryKey = null;

			m_extraTypesToSkip = new List<string>();

			m_nOutputType = GFILOG_OUTPUT_CSVFILE; // Default: Log in CSV file
			m_nLogFileLimit = 5 * 1024 * 1024; // 5 MBytes

			string strSource = System.Reflection.Assembly.GetCallingAssembly().GetName().ToString();
			strSource = strSource.Substring(0, strSource.IndexOf(","));
			m_strSource = strSource;

			string LOG_NAME = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
			string LOG_VERSION = LoadBrandingString(PRODUCTNAME_MAJORVER);
			string LOG_VERSION_MINOR; 
			// The branding wrapper returns an empty string on any failure, so an unavailable
			// branding library leads to this fixed file name.
			if (LOG_NAME.Length == 0 && LOG_NAME.Length == 0)
			{
				m_strLogFile = "lanss_v10_" + strSource + ".csv";
			}
			else
			{
				LOG_VERSION_MINOR = LoadBrandingString(PRODUCTNAME_MINORVER);
				// The minor version is appended only when it is not "0": name "abc", major "10",
				// minor "2" give "abc_v102_worker.csv"; minor "0" gives "abc_v10_worker.csv".
				if (LOG_VERSION_MINOR != "0")
				{
					LOG_VERSION += LOG_VERSION_MINOR;
				}

				m_strLogFile = LOG_NAME + "_v" + LOG_VERSION + "_" + strSource + ".csv";
				m_strLogFile = m_strLogFile.ToLower();
			}
         
			// The key is passed to the native logger with RequestWithReg; an empty branding string
			// selects the fixed key below.
			string LOG_REGISTRY_KEY = LoadBrandingString(PRODUCT_REGISTRY_KEY);
			if(LOG_REGISTRY_KEY.Length != 0)
				m_strRegistryKey = "HKLM\\" + LOG_REGISTRY_KEY;
			else
				m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
		}

      /// <summary>
      /// Null or empty arguments keep the current values. LogFile is a base name that gets the same
      /// branding prefix and ".csv" suffix as in the static constructor, and the whole name is
      /// lowercased, e.g. "Indexer" becomes "abc_v10_indexer.csv".
      /// </summary>
      public static void InitializeLogging(string Source, string LogFile)
      {
         string LOG_NAME = null;
         string LOG_VERSION = null;
         string LOG_VERSION_MINOR = null;
         
         lock (m_objInitLock)
         {
            // New source for log entries.
            if ((null != Source) && (0 != Source.Length))
               m_strSource = Source;

            // New static log file for log entries.
            if ((null != LogFile) && (0 != LogFile.Length))
            {
               LOG_NAME = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
               LOG_VERSION = LoadBrandingString(PRODUCTNAME_MAJORVER);
               if (LOG_NAME.Length != 0 && LOG_NAME.Length != 0)
               {
                  LOG_VERSION_MINOR = LoadBrandingString(PRODUCTNAME_MINORVER);
                  if (LOG_VERSION_MINOR != "0")
                  {
                     LOG_VERSION += LOG_VERSION_MINOR;
                  }

                  m_strLogFile = LOG_NAME + "_v" + LOG_VERSION + "_" + LogFile + ".csv";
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
		/// With Params, Message is a composite format string: literal braces must be doubled, and
		/// a bad format throws here, outside the catch in InternalLogEntry, into the caller.
		/// Without Params it is logged as it is.
		/// </summary>
		public static void LogInfo(string Message, params object[] Params)
		{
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
			// The stack level is reduced by two and floored at zero, e.g. 5 gives 3 extra frames
			// and 1 gives 0.
			int addOneSkipExtraFramesToReachCaller = (((p_nStackLevel-2)>0)?p_nStackLevel-2:0);
			InternalLogEntry(p_nLogLevel, addOneSkipExtraFramesToReachCaller, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
		}

		/// <summary>
		/// Opens a native log handle, writes one entry and closes the handle again on every call.
		/// Any exception is swallowed, so a logging failure never reaches the caller and the entry
		/// is lost.
		/// </summary>
		private static void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage)
		{
			try
			{
				// Both are set by the static constructor; they are null here only after the Source
				// or ActualFile setters were given null, and then nothing is written.
				if (null != m_strSource && null != m_strLogFile)
				{
					UIntPtr hndl = UIntPtr.Zero;
					string tmpourSource = m_strSource;
					if (gfilog_start_ex_w(ref hndl, RequestWithReg, tmpourSource, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit))
					{
						StackTrace stackTrace = new StackTrace();
						var skipFrameCount = extraFramesToSkip;

						MethodBase m = null;
						// The first frame whose type is neither this class nor in TypesToSkip is
						// taken as the caller; its method names the entry.
						for (int j = 0; j < stackTrace.FrameCount; ++j)
						{
							m = new StackFrame(j).GetMethod();
							string reflectedTypeName = m.ReflectedType.Name;
							if ("LANDETROLog" != reflectedTypeName && !m_extraTypesToSkip.Contains(reflectedTypeName))
							{
								skipFrameCount = j;
								// The extra frames are added only while the sum stays below the
								// frame count, otherwise the caller frame itself is kept.
								skipFrameCount = (skipFrameCount + extraFramesToSkip) < stackTrace.FrameCount ? skipFrameCount + extraFramesToSkip : skipFrameCount;
								break;
							}
						}

						// If every frame belongs to skipped types, m is the last frame visited. A
						// frame with no reflected type throws here and the entry is dropped by the
						// catch. Example prefix: "Worker.Run - ".
						string logMsg = m.ReflectedType.Name + "." + m.Name + " - " + userMessage;

						gfilog_AddLogEntry(hndl.ToUInt32(), logType, tmpourSource, logMsg);

						// Errors are followed by the call stack from skipFrameCount onward,
						// written as information entries between start and end markers.
						if (GFILOG_TYPE_ERROR == logType)
						{
							gfilog_log_w(hndl.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, IntPtr.Zero, 0, "CALL STACK LISTING :", "");

							StackTrace callStack = new StackTrace(skipFrameCount);
							StackFrame[] stackFrames = callStack.GetFrames();
							foreach (StackFrame stackFrame in stackFrames)
							{
								string stackMethod = "StackFrame: ";

								Type type = stackFrame.GetMethod().ReflectedType;
								// Methods without a reflected type, such as dynamic methods, are
								// listed by name only.
								if (null == type)
								{
									stackMethod += stackFrame.GetMethod().Name;
								}
								else
								{
									stackMethod += stackFrame.GetMethod().ReflectedType.Name + "." + stackFrame.GetMethod().Name;
								}

								gfilog_log_w(hndl.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, IntPtr.Zero, 0, stackMethod, "");
							}

							gfilog_log_w(hndl.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
						}//end if

						gfilog_stop(hndl.ToUInt32());
					} //end if
				}
			}
			catch (Exception)
			{
				// No one is logging for logging now!
			}
		}//end InternalLogEntry()

		private static string LoadBrandingString(int StringID)
		{
			try
			{
				// 2048 bytes hold the 1024 UTF-16 characters given as the buffer size.
				IntPtr resultPtr = Marshal.AllocHGlobal(2048);
				int retVal = LoadBrandingString(StringID, resultPtr, 1024);
				// Reads up to the first null character written by the native call.
				string result = Marshal.PtrToStringUni(resultPtr);
				Marshal.FreeHGlobal(resultPtr);

				return result;

			}
			catch (Exception)
			{
				// An empty result lets callers fall back to their default file name and registry
				// key.
				return "";
			}
		}
	}//end class
}//end NorveRio
