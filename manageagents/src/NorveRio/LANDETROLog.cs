using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace NorveRio
{
	/// <summary>
	/// A utility class to invoke LANDETRO Logging SDK functions via P/Invoke calls.
	/// Note: Should be OK to use on 32 bit platforms and 32 bit processes running on 64 bit platforms
	/// </summary>
	internal partial class LANDETROLog
	{
		/// <summary>
		/// Output target flags passed as the output type; they are powers of two, so targets can be
		/// combined with OR. The default m_nOutputType of 2 selects CSV file output only.
		/// </summary>
		const int GFILOG_OUTPUT_NTEVENTS = 0x00000001;
		const int GFILOG_OUTPUT_CSVFILE = 0x00000002;
		const int GFILOG_OUTPUT_USERDEFINED = 0x00000004;		

		//
		// Log Types
		//
		public const uint GFILOG_TYPE_ERROR = 0x00000000;
		/// <summary>
		/// Entry types passed to gfilog_AddLogEntry. Only GFILOG_TYPE_ERROR (zero) makes
		/// InternalLogEntry append a call stack listing after the message.
		/// </summary>
		public const uint GFILOG_TYPE_WARNING = 0x00000001;
		public const uint GFILOG_TYPE_INFORMATION = 0x00000002;

		//
		// Available log levels...
		//
		const int GFILOG_LEVEL_0 = 0;
		/// <summary>
		/// Level passed to gfilog_log_w; every call stack line in this class is written at
		/// GFILOG_LEVEL_2.
		/// </summary>
		const int GFILOG_LEVEL_1 = 1;
		const int GFILOG_LEVEL_2 = 2;
		const int GFILOG_LEVEL_3 = 3;
		const uint GFILOG_LEVEL_REFRESH = 0xFFFFFFFF;

		//
		// Available locking options
		//
		const int GFILOG_LOCK_NONE = 0;
		/// <summary>
		/// Locking modes for the log file. m_nLocking defaults to 2, process-safe locking.
		/// </summary>
		const int GFILOG_LOCK_THREAD_SAFE = 1;
		const int GFILOG_LOCK_PROCESS_SAFE = 2;
		const int GFILOG_LOCK_NETWORK_SAFE = 3;

		//		
		// Logging request strings
		//
		
		//
		// Below is the valid request which should be a combination of the request strings defined below
		//
		const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
		/// <summary>
		/// The request lists the parameters that follow it, in the same order, so the argument
		/// order of gfilog_start_ex_w must match the request placeholders. InternalLogEntry uses
		/// RequestWithReg, which takes a registry key instead of a directory.
		/// </summary>
		const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
		const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";
		
		//
		// Here are the request strings along with their default values...
		//
		// %Source             <== gfilog_param::source
		// %Locking            <== 2 [FILE_LOCKING_PROCESSSAFE]
		// %CSV Log Name       <== gfilog_param::logfile
		// %Product registry   <== gfilog_param::regkey
		// %Product directory  <== gfilog_param::path
		// %Output Type        <== 2 [GFILOG_OUTPUT_CSVFILE]
		// %CSV Limit          <== 5242880 (5MB)


		//
		// Used for logging...
		// 
		static string m_strSource = null;
		static readonly object m_objInitLock = new object();
		/// <summary>
		/// Defaults match the documented request defaults: process-safe locking, CSV output and a
		/// 5242880-byte (5 x 1024 x 1024) file limit.
		/// </summary>
		static int m_nLocking = 2;
		static string m_strLogFile = null;
		static string m_strRegistryKey = null;
		// To store extra types that may not need to be logged as the source when detecting the calling method
		static List<String> m_extraTypesToSkip = new List<string>();
		static int m_nOutputType = 2;
		static int m_nLogFileLimit = 5242880;	// Default set at 5MB

		//
		// Declarations used by LANDETRO Log SDK functions
		//
		const int PRODUCTNAME_EXTRASHORT = 6;
		const int PRODUCTNAME_MAJORVER = 8;
		const int PRODUCTNAME_MINORVER = 9;
		const int PRODUCT_REGISTRY_KEY = 23;

		/// <summary>
		/// Static construstor which initializes logging paramters.
		/// </summary>
		static LANDETROLog()
		{
			// GetName().ToString() yields "Name, Version=..., Culture=..."; cutting at the first
			// comma keeps the bare assembly name. IndexOf returns -1 without a comma and Substring
			// would then throw.
			string strName = System.Reflection.Assembly.GetCallingAssembly().GetName().ToString();
			strName = strName.Substring(0, strName.IndexOf(","));
			m_strSource = strName;

			string strPreamble = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
			string strMajorVer = LoadBrandingString(PRODUCTNAME_MAJORVER);
			string strMinorVer;

			// Branding text is used only when both the preamble and major version load. Otherwise
			// a fixed name is used, which is not lower-cased here.
			if( (strPreamble.Length != 0) && (strMajorVer.Length != 0) )
			{
				strMinorVer = LoadBrandingString(PRODUCTNAME_MINORVER);
				// A minor version of "0" is dropped, so major "10" with minor "0" gives "_v10",
				// and minor "1" gives "_v101".
				if( "0" != strMinorVer )
				{
					strMajorVer += strMinorVer;
				}

				m_strLogFile = strPreamble + "_v" + strMajorVer + "_" + strName + ".csv";
				m_strLogFile = m_strLogFile.ToLower();
			}
			else
			{
				m_strLogFile = "lanss_v10_" + strName + ".csv";
			}

			string strRegistryKey = LoadBrandingString(PRODUCT_REGISTRY_KEY);
			if(strRegistryKey.Length != 0)
			{
				m_strRegistryKey = "HKLM\\" + strRegistryKey;
			}
			else
			{
				m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
			}
		}

		public static void InitializeLogging(string Source, string LogFile)
		{
			string strPreamble, strVersion, strMinorVer;

			lock(m_objInitLock)
			{
				if( (null != Source) && (0 < Source.Length) )
				{				
					m_strSource = Source;
				}

				if( (null != LogFile) && (0 < LogFile.Length) )
				{
					strPreamble = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
					strVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);

					//
					// Fixed: GFIPT-554 - Creating Error log files when performing network audits.
					//
					if( (strPreamble.Length > 0) && (strVersion.Length > 0) )
					{
						strMinorVer = LoadBrandingString(PRODUCTNAME_MINORVER);
						if( "0" != strMinorVer )
						{
							strVersion += strMinorVer;
						}

						m_strLogFile = strPreamble + "_v" + strVersion + "_" + LogFile + ".csv";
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
		/// Writes an information message to the log file.
		/// </summary>
		/// <param name="Message"></param>
		/// <param name="Params"></param>
		public static void LogInfo( string Message, params object[] Params )
		{
			InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : String.Format( Message, Params ));
		}

		public static void LogWarning( string Message, params object[] Params )
		{
			InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : String.Format( Message, Params ));
		}

		public static void LogError( string Message, params object[] Params )
		{
			InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : String.Format( Message, Params ));
		}

		public static void LogEntry( uint p_nLogLevel, int p_nStackLevel, string Message, params object[] Params )
		{
			// Subtracts two wrapper frames from the caller's stack level and never goes below
			// zero: 3 gives 1, while 0, 1 and 2 all give 0.
			int nRealStackLevel = ( 0 < ( p_nStackLevel - 2 ) ) ? p_nStackLevel - 2 : 0;

			InternalLogEntry(p_nLogLevel, nRealStackLevel, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
		}

		static private void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage)
		{
			try
			{
				// Logging is skipped silently until both a source and a file name are set.
				if ((m_strSource != null) && (m_strLogFile != null))
				{
					UIntPtr hLogHandle = UIntPtr.Zero;
					string strLogSource = m_strSource;

					//
					// Perform the start here...
					//
					if (gfilog_start_ex_w(ref hLogHandle, RequestWithReg, strLogSource, m_nLocking,
						m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit) == true)
					{
						// Get the calling methods
						StackTrace trace = new StackTrace();
						int nFramesToSkip = extraFramesToSkip;
						MethodBase method = null;

						// Walks up from the innermost frame to the first method outside this class
						// and outside TypesToSkip. That method's name prefixes the message.
						if (trace.FrameCount > extraFramesToSkip)
						{
							// Find out the number of frames to skip due to wrapper functions etc.. skip all frames from LANDETROLog and MethodsToSkip types list.
							for (int x = 0; x < trace.FrameCount; x++)
							{
								method = new StackFrame(x).GetMethod();
								string typeName = method.ReflectedType.Name;
								if ((typeName != "LANDETROLog") && (m_extraTypesToSkip.Contains(typeName) == false))
								{
									nFramesToSkip = x;
									// Extra frames are added only if they stay inside the trace.
									nFramesToSkip += ((nFramesToSkip + extraFramesToSkip) < trace.FrameCount)
										? extraFramesToSkip : 0;
									break;
								}
							}
						}

						// Get the root method
						string message = method.ReflectedType.Name + "." + method.Name + " - " + userMessage;

						//
						// Log the Entries...
						//
						gfilog_AddLogEntry(hLogHandle.ToUInt32(), logType, strLogSource, message);

						// Dump stack trace in log files for debugging
						if (logType == GFILOG_TYPE_ERROR)
						{
							gfilog_log_w(hLogHandle.ToUInt32(), GFILOG_LEVEL_2, GFILOG_TYPE_INFORMATION,
								IntPtr.Zero, 0, "CALL STACK LISTING :", "");

							// Starts the stack dump at the caller found above, leaving out this
							// class's own frames.
							StackTrace newTrace = new StackTrace(nFramesToSkip);
							StackFrame[] newFrames = newTrace.GetFrames();

							foreach (StackFrame theFrame in newFrames)
							{
								string csMsg = "StackFrame: ";
								Type objt = theFrame.GetMethod().ReflectedType;
								if (objt == null)
								{
									csMsg += theFrame.GetMethod().Name;
								}
								else
								{
									csMsg += theFrame.GetMethod().ReflectedType.Name + "." + theFrame.GetMethod().Name;
								}

								gfilog_log_w(hLogHandle.ToUInt32(), GFILOG_LEVEL_2, GFILOG_TYPE_INFORMATION,
									IntPtr.Zero, 0, csMsg, "");
							}

							gfilog_log_w(hLogHandle.ToUInt32(), GFILOG_LEVEL_2, GFILOG_TYPE_INFORMATION,
								IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
						}

						//
						// We perform a full log stop here...
						//
						gfilog_stop(hLogHandle.ToUInt32());  // close the file handle stored in hLogHandle...
					}
				}
			}
			catch (Exception)
			{
			}
		}

		static private string LoadBrandingString( int StringID )
		{
			try
			{
				// Allocates 2048 bytes, which holds 1024 UTF-16 characters, matching the BUFFERMAX
				// of 1024 passed to the native call.
				IntPtr BUFFER = Marshal.AllocHGlobal( 2048 );
				LoadBrandingString( StringID, BUFFER, 1024 );

				string strReturn = Marshal.PtrToStringUni( BUFFER );
				// Freeing is skipped if PtrToStringUni throws, and every failure returns an empty
				// string.
				Marshal.FreeHGlobal( BUFFER );

				return strReturn;
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Cdecl is required for the log DLL; apistrings.dll below uses StdCall instead.
		/// </summary>
		[DllImport("landetro_log.dll", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.Cdecl)]				
		private static extern void gfilog_stop( 
			uint hndl );

		[DllImport("landetro_log.dll", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.Cdecl)]
		private static extern bool gfilog_AddLogEntry(      
			uint phndl, 
			uint EntryType,
			[MarshalAs(UnmanagedType.LPWStr, SizeConst=0)] string strSource,  
			[MarshalAs(UnmanagedType.LPWStr, SizeConst=0)] string strMessage );

		[DllImport("apistrings.dll", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.StdCall )]				
		private static extern int LoadBrandingString( 
			int StringID, 
            IntPtr BUFFER, 
			int BUFFERMAX );

        /// <summary>
        /// Get the current 'LANDETRO' source used by the logging class
        /// </summary>
        public static string Source
        {
            get { return m_strSource; }
            set { m_strSource = value; }
        }

        /// <summary>
        /// Get the actual log file that the messages are directed to
        /// </summary>
        public static string ActualFile
        {
            get { return m_strLogFile; }
            set { m_strLogFile = value; }
        }

        /// <summary>
        /// Get or set a list of types that are not relevant to be considered as the source of a log message
        /// </summary>
        public static List<String> TypesToSkip
        {
            get { return m_extraTypesToSkip; }
            set { m_extraTypesToSkip = value; }
        }
    }
}
