/*
 * Writes log entries through the native landetro_log library, opening a log handle, adding one
 * entry and stopping the handle on each call. The static constructor builds a default source name
 * from the calling assembly, plus a lower-case CSV file name and a registry key from branding
 * strings; InitializeLogging and the properties can replace these later. Each public Log method
 * formats its message and hands it to InternalLogEntry. That method prefixes the message with the
 * first caller outside this class and, for errors, appends a call stack listing. Exceptions raised
 * inside InternalLogEntry are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;
namespace NorveRio
{
	internal partial class LANDETROLog
	{
		#region External function defs
		[DllImport("landetro_log.dll",CharSet=CharSet.Unicode, CallingConvention=CallingConvention.Cdecl)] 
		private static extern void gfilog_stop(UInt32 hndl); 


		[DllImport("landetro_log.dll",CharSet=CharSet.Unicode, CallingConvention=CallingConvention.Cdecl)] 
		private static extern bool gfilog_AddLogEntry(UInt32 phndl,UInt32 EntryType,String strSource,String strMessage); 

		/// <summary>
		/// Fills a caller-supplied buffer with the branding string for StringID; the private
		/// overload of the same name below wraps it and handles the buffer.
		/// </summary>
		[DllImport("apistrings.dll",CharSet=CharSet.Unicode, CallingConvention=CallingConvention.StdCall)]
		private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);

		private const int GFILOG_OUTPUT_NTEVENTS	= 0x00000001;
		private const int GFILOG_OUTPUT_CSVFILE		= 0x00000002;
		private const int GFILOG_OUTPUT_USERDEFINED	= 0x00000004;

		/// <summary>
		/// Entry types passed as logType; only GFILOG_TYPE_ERROR triggers the call stack listing in
		/// InternalLogEntry.
		/// </summary>
		public const uint GFILOG_TYPE_ERROR			= 0x00000000;
		public const uint GFILOG_TYPE_WARNING		= 0x00000001;
		public const uint GFILOG_TYPE_INFORMATION	= 0x00000002;

		private const int GFILOG_LEVEL_0			= 0;
		private const int GFILOG_LEVEL_1			= 1;
		private const int GFILOG_LEVEL_2			= 2;
		private const int GFILOG_LEVEL_3			= 3;

		private const uint GFILOG_LEVEL_REFRESH		= 0xFFFFFFFF;
	
		private const int GFILOG_LOCK_NONE			= 0;
		private const int GFILOG_LOCK_THREAD_SAFE	= 1;
		private const int GFILOG_LOCK_PROCESS_SAFE	= 2;
		private const int GFILOG_LOCK_NETWORK_SAFE	= 3;

		/// <summary>
		/// Placeholder layouts for the start call. InternalLogEntry uses RequestWithReg and passes
		/// source, locking, file name, registry key, output type and limit in the same order as
		/// these placeholders.
		/// </summary>
		private const string RequestWithReg			= "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
		private const string RequestWithDir			= "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
		private const string RequestSimple			= "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

		private const int PRODUCTNAME_EXTRASHORT = 6;
		private const int PRODUCTNAME_MAJORVER = 8;
		private const int PRODUCTNAME_MINORVER = 9;
		private const int PRODUCT_REGISTRY_KEY = 23;


		#endregion

		#region Private variables
		private static string m_strSource				= null;
		private static readonly object m_objInitLock	= new object();
		/// <summary>
		/// Defaults used on every start call: process-wide locking and CSV file output.
		/// </summary>
		private static int m_nLocking					= GFILOG_LOCK_PROCESS_SAFE;
		private static string m_strLogFile				= null;
		private static string m_strRegistryKey			= null;
		/// <summary>
		/// Holds simple type names without namespace, compared case-sensitively, that the caller
		/// search treats like this class when picking the frame to report.
		/// </summary>
		private static List<string> m_extraTypesToSkip	= new List<string>();
		private static int m_nOutputType				= GFILOG_OUTPUT_CSVFILE;
		/// <summary>
		/// File size limit passed on each start call: 5*1024*1024 = 5,242,880.
		/// </summary>
		private static int m_nLogFileLimit				= 5*1024*1024;
		#endregion

		#region Initialization
		static LANDETROLog()
		{
			// The display name has the form "Name, Version=..., Culture=..., PublicKeyToken=...";
			// only the text before the first comma is kept as the default source.
			string strName = Assembly.GetCallingAssembly().GetName().ToString();
			strName = strName.Substring(0,strName.IndexOf(","));
			
			m_strSource = strName;


			String strProduct = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
			String strMajorVer = LoadBrandingString(PRODUCTNAME_MAJORVER);
			String strMinorVer;

			if ((0 != strProduct.Length) && (0 != strProduct.Length))
			{
				//let just be safe
				strMinorVer = LoadBrandingString(PRODUCTNAME_MINORVER);
				// The minor version is appended unless it is "0": product "abc", major "10", minor
				// "5" gives "abc_v105_name.csv", while minor "0" gives "abc_v10_name.csv".
				if ("0" != strMinorVer)strMajorVer += strMinorVer;

				m_strLogFile = strProduct + "_v"+ strMajorVer + "_" +strName + ".csv";
				m_strLogFile = m_strLogFile.ToLower();
			}
			else //backup
			{
				// Used when the product branding string comes back empty, which is also what
				// LoadBrandingString returns when its native call throws.
				m_strLogFile = "lanss_v10_" + strName + ".csv";
			}

			//set up the registry ref
			string strReg = LoadBrandingString(PRODUCT_REGISTRY_KEY);
			if (strReg.Length != 0)
			{
				// The branding value is relative to the local machine hive, so it is prefixed with
				// HKLM\.
				m_strRegistryKey = @"HKLM\" + strReg;
			}
			else //backup
			{
				//fall back
				m_strRegistryKey = @"HKLM\Software\LANDETRO\DORVALIX10";
			}
			
		}


		/// <summary>
		/// Null or empty arguments leave the current source or file name unchanged. LogFile is a
		/// base name: it gets the same product and version prefix and .csv suffix the constructor
		/// builds, and then the whole name is lower-cased.
		/// </summary>
		public static void InitializeLogging(String Source, String LogFile)
		{
			// The properties below write without this lock.
			lock (m_objInitLock)
			{
				//assign the source variable
				if ((null != Source) && (0 != Source.Length))
				{
					m_strSource = Source;
				}


				//assign the inmdependant log file name
				if ((null != LogFile) && (0 != LogFile.Length))
				{
					String strProduct = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
					String strMajorVer = LoadBrandingString(PRODUCTNAME_MAJORVER);
					String strMinorVer;

					if ((0 != strProduct.Length) && (0 != strProduct.Length))
					{
						//let just be safe
						strMinorVer = LoadBrandingString(PRODUCTNAME_MINORVER);
						if ("0" != strMinorVer)strMajorVer += strMinorVer;

						m_strLogFile = strProduct + "_v"+ strMajorVer + "_" + LogFile + ".csv";
					}
					else //backup
					{
						m_strLogFile = "lanss_v10_" + LogFile + ".csv";
					}

					m_strLogFile = m_strLogFile.ToLower();
				}

			}// lock()
		}
		#endregion

		#region Public interface functions
		public static string Source
		{
			get { return m_strSource; }
			set { m_strSource = value; }
		}

		/// <summary>
		/// Setting this stores the name as given, without the prefix, suffix or lower-casing that
		/// InitializeLogging applies.
		/// </summary>
		public static string ActualFile
		{
			get	{ return m_strLogFile;	}
			set { m_strLogFile = value;	}
		}

		public static List<string> TypesToSkip
		{
			get { return m_extraTypesToSkip; }
			set { m_extraTypesToSkip = value; }
		}

		/// <summary>
		/// With no Params the message is logged verbatim, so braces in it are not parsed as format
		/// items.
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

		/// <summary>
		/// Levels above 2 become extra frames skipped past the first caller outside this class: 5
		/// gives 3 extra frames, while 2 or less gives 0.
		/// </summary>
		public static void LogEntry(uint p_nLogLevel,int p_nStackLevel, string Message, params object[] Params)
		{
			int extraToSkip = 0;

			if ((p_nStackLevel - 2) > 0)
			{
				extraToSkip = p_nStackLevel - 2;
			}
			

			//there is a wrapping function!
			InternalLogEntry(p_nLogLevel, extraToSkip,(null == Params || 0 == Params.Length) ? Message : String.Format(Message,Params));
		}
		#endregion

		#region Private functions

		private static void InternalLogEntry(uint logType, int extraFramesToSkip, string userMessage)
		{
			try
			{				
				// Nothing is logged unless both a source and a file name are set.
				if ((null != m_strSource) && (null != m_strLogFile))
				{
					UIntPtr hLogHandle = UIntPtr.Zero;
					string strRequest = m_strSource;

					// A new handle is opened for each entry and closed by gfilog_stop below, so no
					// handle is kept between calls.
					if(gfilog_start_ex_w(ref hLogHandle, RequestWithReg,
						strRequest, m_nLocking, m_strLogFile, m_strRegistryKey, 
						m_nOutputType, m_nLogFileLimit))
					{
						StackTrace st = new StackTrace();

						int nFrameIndex = extraFramesToSkip;

						MethodBase mb	= null;
						
						//find the first method not in this class
						for(int i = 0; i < st.FrameCount; i++)
						{
							mb = new StackFrame(i).GetMethod();
							string strReflectedName = mb.ReflectedType.Name;
							if ((strReflectedName != "LANDETROLog") && (!m_extraTypesToSkip.Contains(strReflectedName)))
							{
								nFrameIndex = i;
								nFrameIndex = ((nFrameIndex + extraFramesToSkip) < st.FrameCount)? 
												nFrameIndex + extraFramesToSkip:
												nFrameIndex;
								break;
							}
						}
						// The logged text is "Type.Method - message", built from the frame found
						// above.
						string strMessage = mb.ReflectedType.Name + "." +
													mb.Name + " - " + userMessage;
                    
						
						gfilog_AddLogEntry(hLogHandle.ToUInt32(), logType,
									strRequest,strMessage);

						// Error entries are followed by a listing that starts at nFrameIndex and
						// covers every frame above it, bracketed by start and end marker lines.
						if (logType == GFILOG_TYPE_ERROR)
						{
							gfilog_log_w(hLogHandle.ToUInt32(),GFILOG_LEVEL_2,
								GFILOG_LEVEL_0,IntPtr.Zero,
								0,"CALL STACK LISTING :","");

							//log any error stack traces if available
							StackTrace st2 = new StackTrace(nFrameIndex);
							StackFrame[] sfArray = st2.GetFrames();


							foreach (StackFrame stf in sfArray)
							{
								string strStackFrame = "StackFrame: ";
								Type t = stf.GetMethod().ReflectedType;

								// Without a reflected type, only the method name is written.
								if (t == null)
								{
									//likely a finalizer
									strStackFrame += stf.GetMethod().Name; 
								}
								else
								{
									strStackFrame += stf.GetMethod().ReflectedType.Name + "." +
												stf.GetMethod().Name;
								}
								gfilog_log_w(hLogHandle.ToUInt32(),GFILOG_LEVEL_2,
									GFILOG_LEVEL_0,IntPtr.Zero,
									0,strStackFrame,"");
							}
							gfilog_log_w(hLogHandle.ToUInt32(),GFILOG_LEVEL_2,
								GFILOG_LEVEL_0,IntPtr.Zero,
								0,"CALL STACK LISTING END.","");
						}
						gfilog_stop(hLogHandle.ToUInt32());
					}
				}
			}
			catch(Exception)
			{
				//no problem beginning log didnt start
			}
		}

		/// <summary>
		/// Allocates 2048 bytes, which holds the 1024 UTF-16 characters passed as the maximum. It
		/// reads the result as a Unicode string and frees the buffer. Any exception yields an empty
		/// string, which the callers above treat as missing branding.
		/// </summary>
		private static string LoadBrandingString(int StringID)
		{
			try
			{
				IntPtr ptrStr = Marshal.AllocHGlobal(2048);
				
				LoadBrandingString(StringID,ptrStr,1024);
			
				string strProduct = Marshal.PtrToStringUni(ptrStr);

				Marshal.FreeHGlobal(ptrStr);
			
				return strProduct;
			
			}
			catch(Exception)
			{
			}

			return "";
		}

		#endregion
	}

}
