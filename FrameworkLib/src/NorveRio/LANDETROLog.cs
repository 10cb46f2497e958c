/*
 * Writes log entries through the native landetro_log library, with defaults drawn from branding
 * strings and the calling assembly. The static constructor sets the source name, the CSV log file
 * name and the registry key, and InitializeLogging can later replace the source and file name.
 * Each public Log* method formats its message and hands it to InternalLogEntry. That method opens
 * a native handle, tags the message with the first caller outside this class and the skip list,
 * and closes the handle again. Error entries also get a call stack listing, and every exception on
 * this path is swallowed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;

namespace NorveRio {
	partial class LANDETROLog {

		#region P/Invokes & Constants
		/// <summary>
		/// Passed as EntryType to gfilog_AddLogEntry; GFILOG_TYPE_ERROR also makes InternalLogEntry
		/// append a call stack listing.
		/// </summary>
		public const uint   GFILOG_TYPE_ERROR						= 0;
		public const uint   GFILOG_TYPE_WARNING						= 1;
		public const uint   GFILOG_TYPE_INFORMATION					= 2;

		/// <summary>
		/// Distinct bit values, so outputs could be OR-ed; m_nOutputType defaults to the CSV bit
		/// alone.
		/// </summary>
		private const int	GFILOG_OUTPUT_NTEVENTS					= 0x00000001;
		private const int   GFILOG_OUTPUT_CSVFILE					= 0x00000002;
		private const int   GFILOG_OUTPUT_USERDEFINED				= 0x00000004;

		private const int   GFILOG_LEVEL_0							= 0;
		private const int   GFILOG_LEVEL_1							= 1;	
		private const int   GFILOG_LEVEL_2							= 2;
        private const int   GFILOG_LEVEL_3							= 3;
        private const uint  GFILOG_LEVEL_REFRESH					= 0xFFFFFFFF;

		private const int   GFILOG_LOCK_NONE						= 0;
		private const int   GFILOG_LOCK_THREAD_SAFE					= 1;
		private const int   GFILOG_LOCK_PROCESS_SAFE				= 2;
		private const int   GFILOG_LOCK_NETWORK_SAFE				= 3;

        /// <summary>
        /// InternalLogEntry passes this template, and its arguments follow the same order: source,
        /// locking, log name, registry key, output type, limit.
        /// </summary>
        private const string RequestWithReg							= "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
		private const string RequestWithDir							= "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
		private const string RequestSimple							= "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

		/// <summary>
		/// String IDs for LoadBrandingString; an empty result sends the name-building code to its
		/// hard-coded fallbacks.
		/// </summary>
		private const int   PRODUCTNAME_EXTRASHORT					= 6;
		private const int   PRODUCTNAME_MAJORVER					= 8;
		private const int   PRODUCTNAME_MINORVER					= 9;
		private const int   PRODUCT_REGISTRY_KEY					= 23;

        [DllImport("landetro_log.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private static extern void gfilog_stop(UInt32 hndl);

        [DllImport("landetro_log.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private static extern bool gfilog_AddLogEntry(UInt32 phndl, UInt32 EntryType, string strSource, string strMessage);
		#endregion


		#region Strongly Typed Parameters
		/// <summary>
		/// Shared by every log call; only InitializeLogging takes m_objInitLock, so the properties
		/// below write these fields without it.
		/// </summary>
		private static string m_strSource							= null;
		private static readonly object m_objInitLock				= new object();
		private static int    m_nLocking							= GFILOG_LOCK_PROCESS_SAFE;
		private static string m_strLogFile							= null;
		private static string m_strRegistryKey						= null;
		private static List<string> m_extraTypesToSkip				= new List<string>();
		private static int    m_nOutputType							= GFILOG_OUTPUT_CSVFILE;
		/// <summary>
		/// 5 × 1024 × 1024, passed to gfilog_start_ex_w as the CSV limit argument.
		/// </summary>
		private static int    m_nLogFileLimit						= 5242880;

		public static string Source 								{ get { return m_strSource; } set { m_strSource = value; } }
		public static string ActualFile 							{ get { return m_strLogFile; } set { m_strLogFile = value; } }
		/// <summary>
		/// Short type names (Type.Name) that the caller search treats like LANDETROLog itself;
		/// setting this to null makes Contains throw, which InternalLogEntry swallows, so nothing
		/// gets logged.
		/// </summary>
		public static List<string> TypesToSkip                      { get { return m_extraTypesToSkip; } set { m_extraTypesToSkip = value; } }
		#endregion


		#region Constructor
		/// <summary>
		/// The source is the calling assembly's simple name, cut at the first comma of the full
		/// name such as "MyApp, Version=…". Branding strings then choose the file name and registry
		/// key.
		/// </summary>
		static LANDETROLog() {
			string strTmpSrc = Assembly.GetCallingAssembly().GetName().ToString();
			strTmpSrc = strTmpSrc.Substring(0, strTmpSrc.IndexOf(","));
			m_strSource = strTmpSrc;

			string strProductName  = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
			string strProductVer = LoadBrandingString(PRODUCTNAME_MAJORVER);
			// With name "Prod", major "3" and minor "1", assembly MyApp gives
			// "prod_v31_myapp.csv"; a minor of "0" is dropped, giving "prod_v3_myapp.csv".
			if ((0 != strProductName.Length) && (0 != strProductVer.Length)) {
				string strProductMinorVer = LoadBrandingString(PRODUCTNAME_MINORVER);
				if ("0" != strProductMinorVer) {
					strProductVer += strProductMinorVer;
				}
				m_strLogFile = strProductName + "_v" + strProductVer + "_" + strTmpSrc + ".csv";
				m_strLogFile = m_strLogFile.ToLower();
			} else {
				// Unlike the branded name, this fallback is not lowercased, so it keeps the
				// assembly name's case.
				m_strLogFile = "lanss_v10_" + strTmpSrc + ".csv";
			}

			string strProductRegKey = LoadBrandingString(PRODUCT_REGISTRY_KEY);
			if (0 != strProductRegKey.Length) {
				m_strRegistryKey = "HKLM\\" + strProductRegKey;
			} else {
				m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
			}
		}
		#endregion


		#region Initialization methods
		/// <summary>
		/// A null or empty argument leaves the current value in place. LogFile is a base name, so
		/// "Svc" with the branding above becomes "prod_v31_svc.csv".
		/// </summary>
		public static void InitializeLogging(string Source, string LogFile) {
			lock (m_objInitLock) {
				if ((null != Source) && (0 != Source.Length)) {
					m_strSource = Source;
				}
				if ((null != LogFile) && (0 != LogFile.Length)) {
					string strProductName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
					string strProductVer = LoadBrandingString(PRODUCTNAME_MAJORVER);
					if ((0 != strProductName.Length) && (0 != strProductVer.Length)) {
						string strProductMinorVer = LoadBrandingString(PRODUCTNAME_MINORVER);
						if ("0" != strProductMinorVer) {
							strProductVer += strProductMinorVer;
						}
						m_strLogFile = strProductName + "_v" + strProductVer + "_" + LogFile + ".csv";
					} else {
						m_strLogFile = "lanss_v10_" + LogFile + ".csv";
					}
					m_strLogFile = m_strLogFile.ToLower();
				}
			}
		}
		#endregion


		#region Utitlity methods
		/// <summary>
		/// With no Params the message is used verbatim, so braces in it need no escaping; otherwise
		/// string.Format applies and a brace mismatch throws here, outside InternalLogEntry's
		/// catch.
		/// </summary>
		public static void LogInfo(string Message, params object[] Params) {
			InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message,Params));
		}
		public static void LogWarning(string Message, params object[] Params) {
			InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
		}
		public static void LogError(string Message, params object[] Params) {
			InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message,Params));
		}
		/// <summary>
		/// Example: p_nStackLevel 5 skips 3 extra frames, and any value of 2 or less skips none.
		/// </summary>
		public static void LogEntry(uint p_nLogLevel, int p_nStackLevel, string Message, params object[] Params) {
			// The two outermost stack levels are the LogEntry delegator methods, 
			// never go any further though. There could be only 2 levels then.
			int nTotalStacks = (p_nStackLevel - 2) > 0 ? (p_nStackLevel - 2) : 0;
			InternalLogEntry(p_nLogLevel, nTotalStacks, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
		}

		/// <summary>
		/// Does nothing while the source or file name is null. A failed start writes nothing, and
		/// any exception is discarded so logging never reaches the caller.
		/// </summary>
		private static void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage) {
			try {
				if ((null != m_strSource) && (null != m_strLogFile)) {
					UIntPtr hndl = UIntPtr.Zero;
					string localSource = m_strSource;
					if (gfilog_start_ex_w(ref hndl, RequestWithReg, localSource, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit)) {
						StackTrace stkTrace = new StackTrace();
						
						int preSkip = extraFramesToSkip;
						
						// detect the first non LANDETROLog/Custom stack frame
						MethodBase mb = null;
						int idx = 0;

						// Frame 0 is this method, so the walk passes through LANDETROLog frames
						// until it meets the first foreign caller.
						for (idx = 0; idx < stkTrace.FrameCount; idx++) {
							mb = (new StackFrame(idx)).GetMethod();
							string typeName = mb.ReflectedType.Name;
							//skip to extraFramesToSkip above the non LANDETROLog callee.
							if (typeName != "LANDETROLog" && !m_extraTypesToSkip.Contains(typeName)){ 
								preSkip = idx;
								// Example: caller at index 2 with 3 extra frames and 10 frames in
								// total gives preSkip 5. If idx plus extra frames reaches the
								// frame count, preSkip stays at idx.
								preSkip = (preSkip + extraFramesToSkip) < stkTrace.FrameCount ? preSkip + extraFramesToSkip : preSkip;
								break;
							}
						}
                        // The prefix names the first outside frame (mb), not the frame reached
                        // after the extra skip, which only affects the stack listing.
                        string logMessage = mb.ReflectedType.Name + "." + mb.Name + " - " + userMessage;
                        gfilog_AddLogEntry(hndl.ToUInt32(), logType, localSource, logMessage);
						
						if ( logType == GFILOG_TYPE_ERROR) {
							// record call stack information, simply taking off of the calling(failing) method from the stack
							gfilog_log_w(
								hndl.ToUInt32(),    //hndl
								GFILOG_LEVEL_2,     //lvl
								0,                  //tid
								IntPtr.Zero,        //extra
								0,                  //size
								"CALL STACK LISTING :", //log
								""                  //extra2
								);
							// Built in the same method as stkTrace, so index preSkip points at the
							// same frame that was chosen above.
							StackTrace stkTrace1 = new StackTrace(preSkip);
							StackFrame[] stkFrames = stkTrace1.GetFrames();
							foreach (StackFrame stk in stkFrames) {
								string logInfo = "StackFrame: ";
								Type reflectedType = stk.GetMethod().ReflectedType;
								// ReflectedType can be null for a method that belongs to no type;
								// then only the method name is written.
								if (null == reflectedType) {
									logInfo += stk.GetMethod().Name;
								} else {
									logInfo += stk.GetMethod().ReflectedType.Name + "." +  stk.GetMethod().Name;
								}


								gfilog_log_w(
									hndl.ToUInt32(),    //hndl
									GFILOG_LEVEL_2,     //lvl
									0,                  //tid
									IntPtr.Zero,        //extra
									0,                  //size
									logInfo,             //log
									""                  //extra2
									);
							}
							gfilog_log_w(
								hndl.ToUInt32(),    //hndl
								GFILOG_LEVEL_2,     //lvl
								0,                  //tid
								IntPtr.Zero,        //extra
								0,                  //size
								"CALL STACK LISTING END.",             //log
								""                  //extra2
								);
						}
						// Each entry opens and stops its own handle, so no native handle outlives
						// a call.
						gfilog_stop(hndl.ToUInt32());
					}
				}
			} catch (Exception) {
			}
		}
		#endregion


		[DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
		private static extern int LoadBrandingString
		(
			int StringID,                   // The identifier of the string to be loaded.
			IntPtr BUFFER,                  // Address of buffer for resource string. 
			int BUFFERMAX                   // Size of buffer, in bytes.
		);
		/// <summary>
		/// Zeroes the first character so an empty string comes back if the native call writes
		/// nothing; any failure also returns "", which callers treat as missing branding.
		/// </summary>
		private static string LoadBrandingString(int StringID) {
			try {
				IntPtr p = Marshal.AllocHGlobal(2048);
				Marshal.WriteInt16(p, 0);
				LoadBrandingString(StringID, p, 1024);
				String branding = Marshal.PtrToStringUni(p);
				Marshal.FreeHGlobal(p);
				return branding;
			} catch (Exception) {
				return "";
			}
		}

    }	
}
