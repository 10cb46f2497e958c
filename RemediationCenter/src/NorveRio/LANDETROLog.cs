using System;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.InteropServices;

//---------------------------------------------------------
namespace NorveRio
{
    /// <summary>
    ///     Class   :   LANDETROLog
    ///     Purpose :   Utility to write Event log entries.
    /// </summary>
    partial class LANDETROLog
	{
        const int       GFILOG_OUTPUT_NTEVENTS     = 1;                          //      Kernel output flag
        const int       GFILOG_OUTPUT_CSVFILE      = 2;                          //      Debug file output flag
        const int       GFILOG_OUTPUT_USERDEFINED  = 4;                          //      User defined output flag

        public const uint         GFILOG_TYPE_ERROR          = 0x0;              //      ERROR Level Messages
        public const uint         GFILOG_TYPE_WARNING        = 0x1;              //      WARNING Level Messages
        public const uint         GFILOG_TYPE_INFORMATION    = 0x2;              //      INFORMATION Level Messages

        const int       GFILOG_LEVEL_0     = 0;                                  //      Trace level filter 0 (minimal info)
        const int       GFILOG_LEVEL_1     = 1;                                  //      Trace level filter 1
        const int       GFILOG_LEVEL_2     = 2;                                  //      Trace level filter 2
        const int       GFILOG_LEVEL_3     = 3;                                  //      Trace level filter 3

        const uint      GFILOG_LEVEL_REFRESH = 0xFFFFFFFF;                       //      Global refresh

        const int       GFILOG_LOCK_NONE          = 0x0000;                      //      No file locking
        const int       GFILOG_LOCK_THREAD_SAFE   = 0x0001;                      //      Thread safe trace generation
        const int       GFILOG_LOCK_PROCESS_SAFE  = 0x0002;                      //      Process safe trace generation
        const int       GFILOG_LOCK_NETWORK_SAFE  = 0x0003;                      //      Network safe trace generation

        const string    RequestWithReg  = "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;";
        const string    RequestWithDir  = "%Source; %Locking; %CSV Log Name; %Product Directory; %Output Type; %CSV Limit;";
        const string    RequestSimple   = "%Source; %Locking; %CSV Log Name; %Output Type; %CSV Limit;";

        //Branding strings used to avoid static references for redistribution purposes
        const int       PRODUCTNAME_EXTRASHORT      =       0x6;                //      ProductNameExtraShort
        const int       PRODUCTNAME_MAJORVER        =       0x8;                //      ProductNameMajorVersion
        const int       PRODUCTNAME_MINORVER        =       0x9;                //      ProductNameMinorVersion
        const int       PRODUCT_REGISTRY_KEY        =       23;

        //Storage variables
        static private  string      m_strSource             =   null;           //      Logging application
        static private  readonly object m_objInitLock       =   new object();
        static private  int         m_nLocking              =   GFILOG_LOCK_PROCESS_SAFE;   //      Lock the log file during Write calls (from other apps)
        static private  string      m_strLogFile            =   null;           //      Name of the CSV file
        static private  string      m_strRegistryKey        =   null;           //      Name of Registry Product Key
        static private  int         m_nOutputType           =   GFILOG_OUTPUT_CSVFILE;  //      Log to CSV FILE
        static private  int         m_nLogFileLimit         =   5 * 1024 * 1024;//      Max CSV File size

        static public string Source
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

        /// <summary>
        ///	Function:	    LANDETROLog()
        ///	Description:	Default constructor.
        /// </summary>
        static LANDETROLog()
        {
            string caller = Assembly.GetCallingAssembly().GetName().ToString();
            caller = caller.Substring(0, caller.IndexOf(","));

            m_strSource = caller;

            //Sets a default CSV File Name	
            string strProductShortName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
            string strProductMajorVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
            string strProductMinorVersion;

            if (strProductShortName.Length != 0 && strProductShortName.Length != 0)
            {
                strProductMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
                if ("0" != strProductMinorVersion)
                {
                    strProductMajorVersion += strProductMinorVersion;
                }
                m_strLogFile = strProductShortName + "_v" + strProductMajorVersion + "_" + caller + ".csv";
                m_strLogFile = m_strLogFile.ToLower();
            }
            else
            {
                m_strLogFile = "lanss_v10_" + caller + ".csv";
            }

            //Sets a default registry key to log to the Windows Registry
            string strRegistryKey = LoadBrandingString(PRODUCT_REGISTRY_KEY);
            if (strRegistryKey.Length != 0)
            {
                m_strRegistryKey = "HKLM\\" + strRegistryKey;
            }
            else
            {
                m_strRegistryKey = "HKLM\\Software\\LANDETRO\\DORVALIX10";
            }
        }

        /// <summary>
        ///	Function:	    InitializeLogging()
        ///	Description:	Call once if default values are NOT used.
        /// </summary>
        static public void InitializeLogging(String Source, String LogFile)
        {
            lock(m_objInitLock)
            {
                //Set source (ie. calling app)
                if ((null != Source) && (0 != Source.Length))
                {
                    m_strSource = Source;
                }

                //Sets the CSV File Name	
                if ((null != LogFile) && (0 != LogFile.Length))
                {
                    string strProductShortName = LoadBrandingString(PRODUCTNAME_EXTRASHORT);
                    string strProductMajorVersion = LoadBrandingString(PRODUCTNAME_MAJORVER);
                    string strProductMinorVersion;

                    if (strProductShortName.Length != 0 && strProductShortName.Length != 0)
                    {
                        strProductMinorVersion = LoadBrandingString(PRODUCTNAME_MINORVER);
                        if ("0" != strProductMinorVersion)
                        {
                            strProductMajorVersion += strProductMinorVersion;
                        }
                        m_strLogFile = strProductShortName + "_v" + strProductMajorVersion + "_" + LogFile + ".csv";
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
        ///	Function:	    LogInfo()
        ///	Description:	Write out an Information Event message
        /// </summary>
        static public void LogInfo(String Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_INFORMATION, 2, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        /// <summary>
        ///	Function:	    LogWarning()
        ///	Description:	Write out an Warning Event message
        /// </summary>
        static public void LogWarning(String Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_WARNING, 2, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        /// <summary>
        ///	Function:	    LogError()
        ///	Description:	Write out an Error Event message
        /// </summary>
        static public void LogError(String Message, params object[] Params)
        {
            InternalLogEntry(GFILOG_TYPE_ERROR, 2, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        /// <summary>
        ///	Function:	    LogEntry()
        ///	Description:	Write out Event messages while allowing for the stack trace params
        /// </summary>
        static public void LogEntry(uint p_nLogLevel, int p_nStackLevel, String Message, params object[] Params)
        {
            InternalLogEntry(p_nLogLevel, p_nStackLevel, (null == Params || 0 == Params.Length) ? Message : string.Format(Message, Params));
        }

        /// <summary>
        ///	Function:	    InternalLogEntry()
        ///	Description:	ANSI Internal Log Function
        /// </summary>
        static private void InternalLogEntry(uint p_nLogLevel, int p_nStackLevel, string p_strMessage)
        {
            //Note: Check for null object instances for reverse compatibility with patched up products
            if ((null != m_strSource) && (null != m_strLogFile))
            {
                UIntPtr phndl = new UIntPtr();
                string szSource = m_strSource;

                if (gfilog_start_ex_w(ref phndl, RequestWithReg, szSource, m_nLocking, m_strLogFile, m_strRegistryKey, m_nOutputType, m_nLogFileLimit))
                {
                    //Actually log our message...
                    MethodBase mb = (new StackFrame(p_nStackLevel)).GetMethod();
                    string strLogMessage = mb.ReflectedType.Name + "." + mb.Name + ": " + p_strMessage;
                    gfilog_AddLogEntry(phndl.ToUInt32(), p_nLogLevel, szSource, strLogMessage);

                    //For error logs, jump the stack and get all the functions in the call stack
                    if (p_nLogLevel == GFILOG_TYPE_ERROR)
                    {
                        //Write the header
                        gfilog_log_w(phndl.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, "CALL STACK LISTING :", "");

                        //Get the call stack...
                        StackTrace stkTrace = new StackTrace(p_nStackLevel);
                        StackFrame[] stkFrames = stkTrace.GetFrames();
                        string strCurrentFrame;
                        foreach (StackFrame frm in stkFrames) 
                        {
                            strCurrentFrame = "";
                            if (null == frm.GetMethod().ReflectedType) //handle null pointers
                            {
                                strCurrentFrame = frm.GetMethod().Name.ToString();
                            }
                            else
                            {
                                strCurrentFrame = frm.GetMethod().ReflectedType.Name.ToString() + "." + frm.GetMethod().Name.ToString();
                            }
                            gfilog_log_w(phndl.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, strCurrentFrame, "");
                        }

                        //Write the footer
                        gfilog_log_w(phndl.ToUInt32(), GFILOG_LEVEL_2, 0, IntPtr.Zero, 0, "CALL STACK LISTING END.", "");
                    }

                    gfilog_stop(phndl.ToUInt32());
                }
            }
        }

        /// <summary>
        ///	Function:	    LoadBrandingString()
        ///	Description:	Loads a branding string from the branding file
        /// </summary>
        static private string LoadBrandingString(int StringID)
        {
            try
            {
                IntPtr pString = Marshal.AllocHGlobal(2 * 1024);
                LoadBrandingString(StringID, pString, 1024);
                string strString = Marshal.PtrToStringUni(pString);
                Marshal.FreeHGlobal(pString);
                return strString;
            }
            catch (System.Exception ex)
            {
                return "";
            }

        }

        /// <summary>
        ///	Function:	    gfilog_stop()
        ///	Description:	Stops a LANDETRO Log instance
        /// </summary>
        [DllImport("landetro_log.dll", EntryPoint = "gfilog_stop", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        static private extern void gfilog_stop(UInt32 p_nhndl);

        /// <summary>
        ///	Function:	    gfilog_AddLogEntry()
        ///	Description:	Adds a log entry to the system event log
        /// </summary>
        [DllImport("landetro_log.dll", EntryPoint = "gfilog_AddLogEntry", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        static private extern bool gfilog_AddLogEntry(UInt32 phndl, UInt32 EntryType, string strSource, string strMessage);


        /// <summary>
        ///	Function:	    LoadBrandingString()
        ///	Description:	Loads a branding string
        /// </summary>
        [DllImport("apistrings.dll", EntryPoint = "LoadBrandingString", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        static private extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);
    }
}
