using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace NorveRio
{
	partial class LANDETROLog
	{
		// Some LANDETROLog constants
		const int GFILOG_OUTPUT_NTEVENTS = 1;
		const int GFILOG_OUTPUT_CSVFILE 	= 2;
		const int GFILOG_OUTPUT_USERDEFINED=	4;

		// Log type
		public const uint GFILOG_TYPE_ERROR = 0;
		public const uint GFILOG_TYPE_WARNING = 1;
		public const uint GFILOG_TYPE_INFORMATION = 2;

		// Log level
		const int GFILOG_LEVEL_0 = 0;
		const int GFILOG_LEVEL_1 = 1;
		const int GFILOG_LEVEL_2 = 2;
		const int GFILOG_LEVEL_3 = 3;
		/// <summary>
		/// All bits set as an unsigned value. It cannot be stored in the int level constants above.
		/// </summary>
		const uint GFILOG_LEVEL_REFRESH = 0xFFFFFFFF;

		// Locking control
		const int GFILOG_LOCK_NONE = 0;
		const int GFILOG_LOCK_THREAD_SAFE = 1;
		const int GFILOG_LOCK_PROCESS_SAFE = 2;
		const int GFILOG_LOCK_NETWORK_SAFE = 3;

		// DLL import functions.
		[DllImport("landetro_log.dll", CharSet = CharSet.Unicode,CallingConvention=CallingConvention.Cdecl)]
		private static extern void gfilog_stop(uint hndl);

		[DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		private static extern bool gfilog_AddLogEntry(uint phndl, uint EntryType, String strSource, String strMessage);

		// Reqs for the gfilog_start_ex_w function.
		const String RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
		const String RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
		const String RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";
		// IDs into the branding strings DLL

		const int PRODUCTNAME_EXTRASHORT = 6;
		const int PRODUCTNAME_MAJORVER = 8;
		const int PRODUCTNAME_MINORVER = 9;
		const int PRODUCT_REGISTRY_KEY = 23;

		static String m_strSource = null; // "LNSSX" or "RTSSLIB" ... whatever
		static readonly object m_objInitLock = new object();
		static int m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
		static String m_strLogFile = null; // the file into which all output goes (if OUTPUT_CSVFILE is set)
		static String m_strRegistryKey = null; // the location of the registry keys that specify certain data (like SourceIp and SourcePort, etc)
		// Skip the calls of these types in the stack trace (exact type name match)
		#region [Skip calls stack]
		static List<String> m_extraTypesToSkip = new List<String>();

		public static List<String> TypesToSkip
		{
			// The list is static and shared. Replacing it changes frame skipping for every later
			// entry in the process.
			get { return LANDETROLog.m_extraTypesToSkip; }
			set { LANDETROLog.m_extraTypesToSkip = value; }
		}
		#endregion
		static int m_nOutputType = GFILOG_OUTPUT_CSVFILE;
		/// <summary>
		/// 5242880 bytes is 5 × 1024 × 1024. The native logger starts a new file once this size is
		/// reached.
		/// </summary>
		static int m_nLogFileLimit = 5242880 /* 5 MB */ ;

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

		/// <summary>
		/// Runs once, on first use of the class. It gives logging a source and a file name before
		/// InitializeLogging is ever called.
		/// </summary>
		static LANDETROLog()
		{
			m_strSource = null;
			m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
			m_strLogFile = null;
			m_strRegistryKey = null;
			m_nOutputType = GFILOG_OUTPUT_CSVFILE;
			m_nLogFileLimit = 5242880; /* 5 MB */

			String typeName = Assembly.GetCallingAssembly().GetName().ToString();
			// The assembly's full name has the form "Name, Version=..., Culture=...". Only the
			// text before the first comma is kept as the log source.
			typeName = typeName.Substring(0, typeName.IndexOf(","));
			m_strSource = typeName;

			// This change effectively names the output files as follows:
			// <ExtraShort product name> + "_v" + <Major number with minor number appended if it's nonzero> +
			// "_" + <Assembly name> + ".csv" and everything is converted to lower case.
			String sProduct = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
			String sVer = LoadBrandingString(PRODUCTNAME_MAJORVER);
			String sMinor;
			if ((0 != sProduct.Length) && (0 != sProduct.Length))
			{
				sMinor = LoadBrandingString(PRODUCTNAME_MINORVER);
				if ("0" != sMinor)
				{
					sVer = sVer + sMinor;
				}
				m_strLogFile = sProduct + "_v" + sVer + "_" + typeName + ".csv";
				// Lower-casing makes every assembly map to one file name, whatever casing the
				// product or assembly name uses.
				m_strLogFile = m_strLogFile.ToLower();
			}
			else
			{
				// This fixed file name is used when no product name is available from the branding
				// strings.
				m_strLogFile = "lanss_v10_" + typeName + ".csv";
			}
			sMinor = LoadBrandingString(PRODUCT_REGISTRY_KEY);
			if (0 != sMinor.Length)
			{
				// The branding value is a path relative to HKLM. The native logger reads the
				// output level from this key.
				m_strRegistryKey = "HKLM\\" + sMinor;
			}
			else
			{
				m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
			}
		}

		// Sets the log source and the log file name
		public static void InitializeLogging(String Source, String LogFile)
		{
			// This change names the log file
			// as follows: <ExtraShort product name> + "_v" + <Major number with
			// minor number appended if it's nonzero> + "_" + <Source> + ".csv"
			// and everything is converted to lower case.
			lock (m_objInitLock)
			{
				// An empty or null argument leaves the current source in place.
				if ((null != Source) && (0 != Source.Length)) m_strSource = Source;

				// An empty or null name leaves the current file name unchanged.
				if ((null != LogFile) && (0 != LogFile.Length))
				{
					String sProduct = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
					String sVer = LoadBrandingString(PRODUCTNAME_MAJORVER);

					if ((0 != sProduct.Length) && (0 != sProduct.Length))
					{
						String sMinor = LoadBrandingString(PRODUCTNAME_MINORVER);
						if ("0" != sMinor)
						{
							sVer = sVer + sMinor;
						}
						m_strLogFile = sProduct + "_v" + sVer + "_" + LogFile + ".csv";
					}
					else
					{
						m_strLogFile = "lanss_v10_" + LogFile + ".csv";
					}
					m_strLogFile = m_strLogFile.ToLower();
				}
			}
		}

		// The loggin routines:
		public static void LogInfo(String Message, params object[] Params)
		{
			// With Params, String.Format runs before the guarded call, so a bad format string or
			// mismatched arguments throw to the caller instead of being swallowed. Without Params
			// the message is logged as it is.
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

		// This is a more advanced version of the logging routine that allows to skip
		// a certan number of frames on the stack trace
		public static void LogEntry(
			uint p_nLogLevel,
			int p_nStackLevel,
			String Message, params object[] Params)
		{
			// Strips two frames from the caller's stack level, never going below zero. For
			// example, 3 becomes 1, and 1 becomes 0.
			int nStackLevel = p_nStackLevel - 2 > 0 ? p_nStackLevel - 2 : 0;
			InternalLogEntry(p_nLogLevel, nStackLevel, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
		}

		// The general log entry function
		// This function will log the call stack to the log file
		// It starts from the top level (i.e. main function), skipping internal frames...
		private static void InternalLogEntry(uint logType, int extraFramesToSkip, String userMessage)
		{
			try
			{
				// We can only log if the routine is initialized
				if ((null != m_strSource) && (null != m_strLogFile))
				{
					UIntPtr gfilog_session_handle = UIntPtr.Zero;
					String source = m_strSource;
					// A native session is opened and stopped for every entry, so no handle is held
					// between calls. If the start call fails, the entry is dropped without notice.
					if (gfilog_start_ex_w(ref gfilog_session_handle,          // Must be passed by reference
																 RequestWithReg,              // The request string containing what the logger expects ;-)
																 source,          // Application name
																 m_nLocking,      // 2, process safe, consider network for network drives
																 m_strLogFile,    // The log file
																 m_strRegistryKey,// The HKLM registry section in which to find the output level
																 m_nOutputType,   // Write to csv file and/or NT event viewer
																 m_nLogFileLimit))// Maximum size of a log file before a new one is created
					{
						// Get the stack trace
						StackTrace st = new StackTrace();
						// Start after the extra frames specified by the user in the call parameters
						int STARTindex = extraFramesToSkip;					
						MethodBase firstNonLANDETROMethod = null;
						// get the start framae EXCLUDING LANDETROLog methods
						// This is necessary because this module is also inlined in some of the libraries
						// and would be rather useless if we were to start display <- out of the LANDETROLog module
						for (int index = 0; index < st.FrameCount; index++)
						{
							firstNonLANDETROMethod = new StackFrame(index).GetMethod();
							String type = firstNonLANDETROMethod.ReflectedType.Name;

							// Matching is on the exact short type name. Any other type sharing the
							// name "LANDETROLog", or listed in TypesToSkip, is treated as a
							// logging frame and passed over.
							if (type != "LANDETROLog" && !m_extraTypesToSkip.Contains(type))
							{
								STARTindex = index;
								// The user's extra skip is added to the first caller frame only
								// while the sum stays inside the trace. For example, with 6
								// frames, a caller at index 2 and a skip of 2, the start is 4.
								// With a skip of 5 it stays at 2.
								STARTindex = (STARTindex + extraFramesToSkip) < st.FrameCount ? (STARTindex + extraFramesToSkip) : STARTindex;
								break;
							}
						}
						// Format the method name as follows: <ClassName>.<Method Name> - <User Message>
						String log1 = firstNonLANDETROMethod.ReflectedType.Name + "." + firstNonLANDETROMethod.Name + " - " + userMessage;
						// Log the original message to the log file
						gfilog_AddLogEntry(gfilog_session_handle.ToUInt32(), logType, source, log1);
						// Log the stack trace
						if (logType == GFILOG_TYPE_ERROR)
						{
							// Log that we are about to start logging the stack trace
							gfilog_log_w(gfilog_session_handle.ToUInt32(), GFILOG_LEVEL_2, GFILOG_LOCK_PROCESS_SAFE,
								IntPtr.Zero, 0, "CALL STACK LISTING :", "");
							// Begin start from the specified frame ("LogError), i.e. skip extra frames
							StackTrace stSkip = new StackTrace(STARTindex);
							// Get the frames
							StackFrame[] stFrames = stSkip.GetFrames();
							// Log each of them
							foreach (StackFrame stFrame in stFrames)
							{
								String sTrace = "StackFrame: ";
								Type stReflect = stFrame.GetMethod().ReflectedType;
								// ReflectedType can be null for methods that belong to no type. In
								// that case only the method name is written.
								if (stReflect == null)
									sTrace += stFrame.GetMethod().Name;
								else
									sTrace += stFrame.GetMethod().ReflectedType.Name + "." + stFrame.GetMethod().Name;

								gfilog_log_w(gfilog_session_handle.ToUInt32(), GFILOG_LEVEL_2, GFILOG_LOCK_PROCESS_SAFE, IntPtr.Zero, 0,
									sTrace, "");
							}
							// Log the end of the stack trace
							gfilog_log_w(gfilog_session_handle.ToUInt32(), GFILOG_LEVEL_2, GFILOG_LOCK_PROCESS_SAFE,
								IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
						}
						// Stop logging.
						gfilog_stop(gfilog_session_handle.ToUInt32());
					}
				}
			}
			catch(Exception)
			{ 
				//swallow LANDETROLog related exceptions
			}
		}

		// Branding utils
		[DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
		private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);

		private static String LoadBrandingString(int StringID)
		{
			// Any failure to load or call the native string library gives an empty string. Callers
			// then fall back to the built-in file name and registry key.
			try
			{
				// The buffer holds 1024 UTF-16 characters, which is 2048 bytes. That is why the
				// size passed below is 1024.
				IntPtr heapData = Marshal.AllocHGlobal(2048);			
				LoadBrandingString(StringID,heapData,1024);
				String str = Marshal.PtrToStringUni(heapData);
				Marshal.FreeHGlobal(heapData);
				return str;
			}
			catch (Exception)
			{
				// Swallow
				return ("");
			}
		}


	}
}
