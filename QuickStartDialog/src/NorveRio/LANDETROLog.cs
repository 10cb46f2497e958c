namespace NorveRio
{
    using System;
    using System.Runtime.InteropServices;

    partial class LANDETROLog
    {
																// OutputType
        private const int	GFILOG_OUTPUT_NTEVENTS					=1;					// log to nt events
        /// <summary>
        /// Output types are distinct bits so they can be combined in m_nOutputType.
        /// </summary>
        private const int	GFILOG_OUTPUT_CSVFILE					=2;					// log to CSV (comma separated variable) file
        private const int	GFILOG_OUTPUT_USERDEFINED				=4;					// use a user defined output

																// Log Type
        private const uint	GFILOG_TYPE_ERROR						=0;					// error indication
        private const uint	GFILOG_TYPE_WARNING						=1;					// warning indication
        private const uint	GFILOG_TYPE_INFORMATION					=2;					// information indication
                    
		
																// Log Level
        private const int	GFILOG_LEVEL_0							=0;					// minimum level
        private const int	GFILOG_LEVEL_1							=1;					// low level
        private const int	GFILOG_LEVEL_2							=2;					// high level
        private const int	GFILOG_LEVEL_3							=3;					// maximum level
        /// <summary>
        /// All bits set; declared uint because the value does not fit in int.
        /// </summary>
        private const uint	GFILOG_LEVEL_REFRESH					=0xFFFFFFFF;		// refresh log level
		
																// Locking
        private const int	GFILOG_LOCK_NONE						=0;					// no locking
        private const int	GFILOG_LOCK_THREAD_SAFE					=1;					// lock against multiple access at thread levels
        private const int	GFILOG_LOCK_PROCESS_SAFE				=2;					// lock against multiple access at process level
        private const int	GFILOG_LOCK_NETWORK_SAFE				=3;							// lock against multiple access at thread and process levels, accessibility ensured over network
               
        // request string to use registry
        private const string RequestWithReg = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";

        // request string to use dir
        private const string RequestWithDir = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";

        // request string to use simple
        private const string RequestSimple = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        // Declaration for gfilog_stop
        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void gfilog_stop(uint hndl);

        // Declaration for gfilog_AddLogEntry
        [DllImport("landetro_log.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool gfilog_AddLogEntry(uint phndl,
                                                uint EntryType,
                                                string strSource,
                                                string strMessage);

        //Declaration for LoadBrandingString
        [DllImport("apistrings.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int LoadBrandingString( int StringID, IntPtr BUFFER, int BUFFERMAX );
		
        // definitions added for compatibility with managed classes
        private const int PRODUCTNAME_EXTRASHORT = 6;
        private const int PRODUCTNAME_MAJORVER = 8;
        private const int PRODUCTNAME_MINORVER = 9;
        private const int PRODUCT_REGISTRY_KEY = 23;

        //Class variables used repeatedly in this class
        private static string m_strSource = null;

        private static readonly object m_objInitLock = new object();

        private static int m_nLocking = GFILOG_LOCK_PROCESS_SAFE;

        private static string m_strLogFile = null;

        private static string m_strRegistryKey = null;

        // Mask of values
        private static int m_nOutputType = GFILOG_OUTPUT_CSVFILE;

        //Integer log file size limit set to 5mb by default (5x1024x1024)
        private static int m_nLogFileLimit = 5 * 1024 * 1024;


		// Property to set external source of logging
		public static string Source{
			  get {return m_strSource;}
			  set {m_strSource = value;}
		}


        static LANDETROLog()
        {
            // GetName().ToString() gives the display name, such as "quickstartui, Version=…,
            // Culture=…". The text before the first comma, "quickstartui", becomes the default
            // source and log name.
            string name = System.Reflection.Assembly.GetCallingAssembly().GetName().ToString();
            name = name.Substring(0, name.IndexOf(","));
            m_strSource = name;

            // Both strings must be non-empty. A failed lookup returns "", which selects the
            // fallback name below.
            string sShortProductName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            string sMajorVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);

            if(0 != sShortProductName.Length && 0 != sMajorVersion.Length)
            {
                string sMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);

                if(sMinorVersion != "0")
                {
                    sMajorVersion += sMinorVersion;
                }

                // A minor version of "0" is left out. Short name "Abc", major "9", minor "5" and
                // name "quickstartui" give "abc_v95_quickstartui.csv"; with minor "0" it is
                // "abc_v9_quickstartui.csv".
                m_strLogFile = sShortProductName + "_v" + sMajorVersion + "_" + name + ".csv";
                m_strLogFile = m_strLogFile.ToLower();
            }
            else
            {
                m_strLogFile = "lanss_v9_" + name + ".csv";
            }     

            string sRegistryKey = LoadBrandingString(PRODUCT_REGISTRY_KEY);

            if(sRegistryKey.Length != 0)
            {
                // The branded key has no hive, so HKLM is prefixed; the default below already has
                // that form.
                m_strRegistryKey = "HKLM\\" + sRegistryKey;
            }
            else
            {
                m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX9";
            }
        }


        public static void InitializeLogging( string Source, string LogFile )
        {
            lock (m_objInitLock)
            {
                // Null or empty arguments leave the current value unchanged, so the source and the
                // log file can be updated separately.
                if (null != Source && 0 < Source.Length)
                {
                    m_strSource = Source;
                }

                if (null != LogFile && 0 < LogFile.Length)
                {
                    string sShortProductName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    string sMajorVersion     = LoadBrandingString(PRODUCTNAME_MAJORVER);

                    if(0 != sShortProductName.Length && 0 != sMajorVersion.Length)
                    {
                        string sMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);

                        if(sMinorVersion != "0")
                        {
                            sMajorVersion += sMinorVersion;
                        }

                        // LogFile is only a base name: the branding prefix and ".csv" are added.
                        // For example, "setup" becomes "abc_v9_setup.csv" for short name "Abc",
                        // major "9" and minor "0".
                        m_strLogFile = sShortProductName + "_v" + sMajorVersion + "_" + LogFile + ".csv";
                    }
                    else
                    {
                        m_strLogFile = "lanss_v9_" + LogFile + ".csv";
                    }

                    m_strLogFile = m_strLogFile.ToLower();
                }
            }
        }

		/// <summary>
		/// With Params, Message is a composite format string for String.Format. Literal braces must be
		/// doubled, and a placeholder index beyond Params throws FormatException. Without Params it is
		/// logged as it is.
		/// </summary>
		public static void LogInfo(string Message, params Object [] Params)
		{
			LogEntry(GFILOG_TYPE_INFORMATION, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
		}

		public static void LogWarning(string Message, params Object [] Params)
		{
			LogEntry(GFILOG_TYPE_WARNING, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
		}

		public static void LogError(string Message, params Object [] Params)
		{
			LogEntry(GFILOG_TYPE_ERROR, (null == Params || 0 == Params.Length) ? Message : String.Format(Message, Params));
		}

        private static void LogEntry(uint p_nLogLevel, string p_strMessage)
        {
            // While the source or the log file name is null, entries are dropped without notice.
            // Setting Source to null has this effect.
            if( null != m_strSource && null != m_strLogFile )
            {
                // A handle is started and stopped for every entry, so none is held between calls.
                UIntPtr Handle = UIntPtr.Zero;

                string Source = m_strSource;

                //Start LANDETRO Log
                if ( gfilog_start_ex_w(out Handle,
                    RequestWithReg,
                    Source,
                    m_nLocking,
                    m_strLogFile,
                    m_strRegistryKey,
                    m_nOutputType,
                    m_nLogFileLimit))
                {

                    //Get Caller Method and Class name via StackFrame(2). Frame(2) is the method calling the direct LogXXXX method
                    System.Reflection.MethodBase CallingMethod = (new System.Diagnostics.StackFrame(2)).GetMethod();

                    // Frame 0 is LogEntry and frame 1 is LogInfo, LogWarning or LogError, so frame
                    // 2 is their caller. Calling LogEntry from anywhere else would name the wrong
                    // method. The entry reads "Class.Method: message".
                    string CallingMethodName = CallingMethod.ReflectedType.Name + "." + CallingMethod.Name + ": " + p_strMessage;

                    gfilog_AddLogEntry(Handle.ToUInt32(), p_nLogLevel, Source, CallingMethodName );

                    //If Error Type then add CallStack Listing
                    if(p_nLogLevel == GFILOG_TYPE_ERROR)
                    {
                        gfilog_log_w(Handle.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, System.IntPtr.Zero, 0, "CALL STACK LISTING :", "");

                        //Produce a backtrace from this point to the top
                        System.Diagnostics.StackTrace CallStack = new System.Diagnostics.StackTrace(2);

                        //Retrieve Current Stack frames for the above backtrace
                        System.Diagnostics.StackFrame [] Frames = CallStack.GetFrames();

                        // StackTrace(2) skips the same two frames, so the listing starts at the
                        // method named in the entry above. It is written as information entries
                        // between the start and end markers.
                        foreach (System.Diagnostics.StackFrame Frame in Frames)
                        {
                            string CallStackMethodTrace = "";

                            CallStackMethodTrace = Frame.GetMethod().ReflectedType.Name + "." + Frame.GetMethod().Name;

                            gfilog_log_w(Handle.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, System.IntPtr.Zero, 0, CallStackMethodTrace, "");                            
                        }

                        gfilog_log_w(Handle.ToUInt32(), GFILOG_TYPE_INFORMATION, 0, System.IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                    }

                    //Disable LANDETRO Log
                    gfilog_stop(Handle.ToUInt32());
                }
            }
        }

        private static string LoadBrandingString( int StringID)
        {
			const Int32 BufferSize = 2048;

            try
            {
                // Same layout as the public loader: 2048 bytes, at most 1024 characters. Any
                // exception yields "", which the Length checks in the constructor and
                // InitializeLogging treat as missing branding.
                IntPtr pBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal( BufferSize );

                //Half buffer size is used in API to prevent possible overrun conditions - see apistrings documentation for details
                LoadBrandingString( StringID, pBuffer, BufferSize / 2 );

                String sBranding =  System.Runtime.InteropServices.Marshal.PtrToStringUni( pBuffer );

                System.Runtime.InteropServices.Marshal.FreeHGlobal( pBuffer );

                return sBranding;
            }
            catch (System.Exception)
            {
                return "";
            }
        }
        
    }
}
