/*
 * Writes log entries through the native landetro_log library, one handle per entry. The static
 * constructor builds the default source name from the calling assembly. It also builds a branded
 * CSV file name and a registry key from branding strings loaded from apistrings.dll.
 * InitializeLogging can later replace the source and file name. LogInfo, LogWarning, LogError and
 * LogEntry format the message and hand it to InternalLogEntry. InternalLogEntry opens a handle,
 * writes the entry prefixed with the calling type and method, adds a call-stack listing for
 * errors, and stops the handle. Nothing is logged while the source or file name is null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Diagnostics;

namespace NorveRio
{
	partial class LANDETROLog
	{
		/// <summary>
		/// Called once at the end of every successful entry, with the 32-bit value of the handle
		/// that gfilog_start_ex_w filled in.
		/// </summary>
		[DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		static extern void gfilog_stop(uint hndl);

		[DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		static extern bool gfilog_AddLogEntry(uint phndl, uint EntryType, string strSource, string strMessage);		

		/// <summary>
		/// Raw export behind the private LoadBrandingString(int) wrapper, which supplies the
		/// unmanaged buffer and reads it back as a string.
		/// </summary>
		[DllImport("apistrings.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		static extern Int32 LoadBrandingString(
			Int32 StringID,         // String ID
			IntPtr BUFFER,            // Padded on the right with space characters
			Int32 BUFFERMAX           // Must be an even number
			);

		const int GFILOG_OUTPUT_NTEVENTS = (0x00000001);		// Logging to NT event log
		const int GFILOG_OUTPUT_CSVFILE = (0x00000002);		// Logging to CSV log file
		const int GFILOG_OUTPUT_USERDEFINED = (0x00000004);	// Logging to User defined log file

		public const uint GFILOG_TYPE_ERROR = 0x00000000;			//LC_EVENT_ERR
		public const uint GFILOG_TYPE_WARNING = 0x00000001;			//LC_EVENT_WARN
		public const uint GFILOG_TYPE_INFORMATION = 0x00000002;		//LC_EVENT_INFO

		const int GFILOG_LEVEL_0 = (0);					// Log output at level 0
		const int GFILOG_LEVEL_1 = (1);					// Log output at level 1
		const int GFILOG_LEVEL_2 = (2);					// Log output at level 2
		const int GFILOG_LEVEL_3 = (3);					// Log output at level 3
		const uint GFILOG_LEVEL_REFRESH = (0xFFFFFFFF);	// Refresh the log level from persistent storage

		const int GFILOG_LOCK_NONE = (0);		// no locking
		const int GFILOG_LOCK_THREAD_SAFE = (1 ); 	// thread safeness
		const int GFILOG_LOCK_NETWORK_SAFE = (3 ); 	// network safeness
		const int GFILOG_LOCK_PROCESS_SAFE = (2);   // process safeness

		// Internal logging requests for the use of various forms of log file name autobranding/autolocating
        private const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";	
		private const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";	
		private const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";	


		// Internal defines for log string sizes
		const int PRODUCTNAME_EXTRASHORT			= (6);
		const int PRODUCTNAME_MAJORVER				= (8);
		const int PRODUCTNAME_MINORVER				= (9);
		const int PRODUCT_REGISTRY_KEY		= (23);

		/// <summary>
		/// Source and log file name are both read by InternalLogEntry on every call, and setting
		/// either one to null stops all logging until it is set again.
		/// </summary>
		static string m_strSource = null;
		static readonly object m_objInitLock = new object();
		/// <summary>
		/// Passed as the locking mode to gfilog_start_ex_w on every entry; it starts out
		/// process-safe.
		/// </summary>
		static int m_nLocking = GFILOG_LOCK_PROCESS_SAFE;
		static string m_strLogFile = null;
		static string m_strRegistryKey = null;
        /// <summary>
        /// Reflected type names in this list are passed over, like LANDETROLog itself, when
        /// InternalLogEntry looks for the frame to name in an entry.
        /// </summary>
        static List<string> m_extraTypesToSkip = new List<string>();

		static int m_nOutputType = GFILOG_OUTPUT_CSVFILE;
		/// <summary>
		/// 5242880 is 5 × 1024 × 1024 bytes, passed as the CSV limit.
		/// </summary>
		static int m_nLogFileLimit = 5242880;	// 5 megs

		//----------------------------------------------------------
		public static string Source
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

		//----------------------------------------------------------
		public static string ActualFile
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

        //----------------------------------------------------------
        public static List<string> TypesToSkip
        {
            get
            {
                return m_extraTypesToSkip;
            }
            set
            {
                // Replaces the whole list; a null list makes the Contains check in
                // InternalLogEntry throw, and the catch there then drops every entry.
                m_extraTypesToSkip = value;
            }
        }

		//----------------------------------------------------------
		static LANDETROLog()
		{
			// The full assembly name has the form "Name, Version=..., Culture=...,
			// PublicKeyToken=...", so cutting at the first comma leaves only the simple name, e.g.
			// "MyApp".
			string str = Assembly.GetCallingAssembly().GetName().ToString();
			int inx = str.IndexOf(",");
			str = str.Substring(0, inx);

			m_strSource = str;

			string strExtraShortName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
			string strProdVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
			string strMinorVersion;
			// With branding present, the name is built from the short name, "_v", the major
			// version with the minor one appended unless it is "0", then the source. For example
			// "Abc", "10", "2" and "MyApp" give "abc_v102_myapp.csv" after lowercasing.
			if (strExtraShortName.Length != 0 && strExtraShortName.Length != 0)
			{
				strMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
				if ("0" != strMinorVersion)
					strProdVersion += strMinorVersion;
				m_strLogFile = strExtraShortName + "_v" + strProdVersion + "_" + str + ".csv";
				m_strLogFile = m_strLogFile.ToLower();
			}
			else
			{
				//defaults
				m_strLogFile = "lanss_v10_" + str + ".csv";
			}

			// A non-empty branding key is prefixed with "HKLM\", and otherwise a fixed key is
			// used; the result is passed to gfilog_start_ex_w on every entry.
			string strRegKey = LoadBrandingString(PRODUCT_REGISTRY_KEY);
			if (strRegKey.Length != 0)
			{
				m_strRegistryKey = "HKLM\\" + strRegKey;
			}
			else
			{
				m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
			}
		}

		//----------------------------------------------------------
		static public void InitializeLogging(string Source, string LogFile)
		{
			string strExtraShortName, strProdVersion, strMinorVersion;
			// Serialises concurrent initialisation calls; InternalLogEntry reads the same fields
			// without taking this lock.
			lock (m_objInitLock)
			{
				if ((null != Source) && (0 != Source.Length))
				{
					m_strSource = Source;
				}

				// A null or empty LogFile keeps the current file name, and an empty Source keeps
				// the current source. The file name follows the constructor's pattern, with
				// LogFile in place of the assembly name.
				if ((null != LogFile) && (0 != LogFile.Length))
				{
					//set up the log file
					strExtraShortName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
					strProdVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);

					if (strExtraShortName.Length != 0 && strExtraShortName.Length != 0)
					{
						strMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
						if ("0" != strMinorVersion)
							strProdVersion += strMinorVersion;
						m_strLogFile = strExtraShortName + "_v" + strProdVersion + "_" + LogFile + ".csv";

					}
					else
					{
						//defaults
						m_strLogFile = "lanss_v10_" + LogFile + ".csv";
					}
					m_strLogFile = m_strLogFile.ToLower();
				}
			}
		}

		//----------------------------------------------------------
		static public void LogInfo(string Message, params object[] Params)
		{
			// String.Format runs only when arguments are passed, so a message containing literal
			// braces is logged as-is without them. A malformed format with arguments throws to the
			// caller, because formatting happens before InternalLogEntry's try block.
			InternalLogEntry(GFILOG_TYPE_INFORMATION, 0, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
		}

		//----------------------------------------------------------
		static public void LogWarning(string Message, params object[] Params)
		{
			InternalLogEntry(GFILOG_TYPE_WARNING, 0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
		}

		//----------------------------------------------------------
		static public void LogError(string Message, params object[] Params)
		{
			InternalLogEntry(GFILOG_TYPE_ERROR, 0, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
		}
        static public void LogEntry(uint p_nLogLevel, int p_nStackLevel, string Message, params object[] Params)
        {
            int nCorrectedStackLevel = 0;
            // Subtracts two from the requested stack level and floors the result at zero. For
            // example 5 becomes 3 extra frames to skip, while 2, 1 or 0 become 0.
            if(p_nStackLevel - 2 > 0)
                nCorrectedStackLevel = p_nStackLevel - 2;

            InternalLogEntry(p_nLogLevel, nCorrectedStackLevel, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

		//----------------------------------------------------------
		private static void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage)
		{
			// Every failure inside, including native call errors and reflection on frames without
			// a reflected type, is caught and discarded, so the entry is simply lost.
			try
			{
				if (m_strSource != null && m_strLogFile != null)
				{
					UIntPtr hndl = System.UIntPtr.Zero;
					string strSource = m_strSource; 
                    // The values follow the placeholder order of RequestWithReg: source, locking,
                    // CSV log name, registry key, output type and CSV limit.
                    bool res = gfilog_start_ex_w(ref hndl, RequestWithReg,
						strSource, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit);
					if (res)
					{
						StackTrace st = new StackTrace();

                        int startIndex = extraFramesToSkip;

                        MethodBase actualMethod = null;
                        // Frame 0 is InternalLogEntry itself. For a call Worker.Run → LogError →
                        // InternalLogEntry, frames 0 and 1 belong to LANDETROLog, so the walk
                        // stops at frame 2 and the entry reads "Worker.Run - message". If no frame
                        // qualifies, the last frame examined is used.
                        for (int i = 0; i < st.FrameCount; i++)
                        {
                            actualMethod = new StackFrame(i).GetMethod();
                            String name = actualMethod.ReflectedType.Name;
                            if ((name != "LANDETROLog") && (!(m_extraTypesToSkip.Contains(name))))
                            {                                
                                startIndex = i;
                                //We'll skip as many frames in the stack trace as this was requested
                                startIndex += extraFramesToSkip < st.FrameCount ? extraFramesToSkip : 0;
                                break;
                            }
                        }                        

                        String logEntryString = actualMethod.ReflectedType.Name + "." +
                                                actualMethod.Name + " - " +
                                                userMessage;

						gfilog_AddLogEntry(hndl.ToUInt32(), logType, strSource, logEntryString);

                        if (logType == GFILOG_TYPE_ERROR)
                        {
						    //add stack trace
						    gfilog_log_w(hndl.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, System.IntPtr.Zero, 0, "CALL STACK LISTING :", "");
						    // Counting starts from InternalLogEntry, as in the walk above, so the
						    // listing begins at the caller frame plus any extra frames requested.
						    StackTrace st2 = new StackTrace(startIndex);
						    StackFrame[] stf = st2.GetFrames();
						    foreach (StackFrame sf in stf)
						    {
							    String str = "StackFrame: ";
							    // Methods without a reflected type are listed by method name
							    // alone.
							    if (sf.GetMethod().ReflectedType == null)
							    {
								    str += sf.GetMethod().Name;							
							    }
							    else
							    {
								    str = str + sf.GetMethod().ReflectedType.Name + "." + sf.GetMethod().Name;							
							    }
							    gfilog_log_w(hndl.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, System.IntPtr.Zero, 0, str, "");
						    }
						    gfilog_log_w(hndl.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, System.IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                        }
						gfilog_stop(hndl.ToUInt32());
					}
				}
			}
			catch(Exception)
			{

			}
		}

		//----------------------------------------------------------
		private static string LoadBrandingString(int StringID)
		{
			try 
			{
				// 2048 bytes hold 1024 UTF-16 characters, which is the count passed as BUFFERMAX.
				// The result is read up to the first null character.
				IntPtr chBranding = Marshal.AllocHGlobal(2048);
				LoadBrandingString(StringID, chBranding, 1024);
				string strBranding = Marshal.PtrToStringUni(chBranding);
				Marshal.FreeHGlobal(chBranding);
				return strBranding;
			}
			catch(Exception)
			{
				// Failures become an empty string, which the callers treat as "no branding" and
				// answer with their fixed defaults.
				return "";
			}
		}
	}
}
