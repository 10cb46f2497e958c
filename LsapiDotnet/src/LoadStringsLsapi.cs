using System;
using System.Runtime.InteropServices;

namespace LsapiDotnet
{
	/// <summary>
	/// This class implements the methods for accessing the message
	/// strings from LSAPI VC++ dll's
	/// </summary>
	public class LoadStringsLsapi
	{
		
		/// <summary>
		/// Filled by InitLSAPI and passed to every LoadString call, so Initialize must run before
		/// strings are loaded.
		/// </summary>
		int m_hLSAPIHandle;
        private const uint FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
        private const uint FORMAT_MESSAGE_FROM_STRING = 0x00000400;
        private const uint FORMAT_MESSAGE_ARGUMENT_ARRAY = 0x00002000;
        /// <summary>
        /// import statement to get access to LSAPI init function
        /// </summary>
        /// <param name="ModuleID">Applications reg key under InstallLocation</param>
        /// <param name="ProdReg">Product root registry key</param>
        /// <param name="ProdDir">installation path</param>
        [DllImport("apistrings.dll", CharSet = CharSet.Unicode)]
		private static  extern int InitLSAPI(
			ref int hLSAPIHandle, 
			IntPtr	ModuleID,	//the apps reg key under InstallLocation
			IntPtr ProdReg,		//pass product root registry key
			IntPtr ProdDir		//pass installation path
			);

        /// <summary>
        /// import statement to get access to LSAPI LoadString i.e actual function that reads the resource-dll
        /// </summary>
		[DllImport("apistrings.dll", CharSet = CharSet.Unicode)]
		private static extern int LoadString(
			int hLSAPIHandle,
			IntPtr StringID,  // table id corresponding to the string that needs to be loaded from LSAPI dll
			IntPtr BUFFER,		// buffer for string
			int BUFFERMAX		// size of buffer
			);

        /// <summary>
        /// CharSet.Auto resolves to the Unicode FormatMessage on current Windows, which the
        /// PtrToStringAuto read below depends on.
        /// </summary>
        [DllImport("kernel32.dll",CharSet=CharSet.Auto)]		
        
        private static extern uint FormatMessage(
            uint dwFlags,           // source and processing options
            string lpSource,        // message source
            uint dwMessageId,       //message identifier
            uint dwLanguageId,      //language identifier
            out IntPtr lpBuffer,     // pointer to message buffer
            uint nSize,            //size of message buffer, in TCHARs
            string[] Arguments        // array of message inserts
       );

        /// <summary>
        /// This function initializes the LSAPI handle
        /// </summary>
		public void Initialize(string ModuleID)
		{
            IntPtr ptrModuleID = Marshal.StringToHGlobalUni(ModuleID);
			// Only the module id is passed; the registry key and install path are sent as null
			// pointers.
			InitLSAPI(ref m_hLSAPIHandle, ptrModuleID , IntPtr.Zero, IntPtr.Zero);
            // The native side must not keep the module id pointer, since it is freed right after
            // the call.
            Marshal.FreeHGlobal(ptrModuleID);
		}

        /// <summary>
        /// This function accesses the the LSAPI string convert to string and returns it.
        /// </summary>
        /// <returns>returns the string requested or emptystring to indicate the 
        /// string id was not loaded</returns>
        public string LoadStringFromLSAPI(string StringID)
        {
            try
            {
                IntPtr ptrString;
                ptrString = Marshal.StringToHGlobalUni(StringID);
                // 2048 bytes hold the 1024 UTF-16 characters the native call is allowed to write.
                IntPtr buff = Marshal.AllocHGlobal(2048);
                LoadString(m_hLSAPIHandle, ptrString, buff, (1024));
                string result = Marshal.PtrToStringUni(buff);
                Marshal.FreeHGlobal(ptrString);
                Marshal.FreeHGlobal(buff);
                return result;
            }
            catch (Exception)
            {
                return ("");
            }
        }

        /// <summary>
        /// This function loads the LSAPI string, inserts the parameters and returns it.
        /// </summary>
        /// <returns>returns the formatted string requested or emptystring to indicate the 
        /// string id was not loaded</returns>
        public string FormatLSAPI(string StringID, params string[] Parameters)
        {
            try
            {
                // An empty result means the id was not loaded, and no formatting is attempted.
                string sResult = LoadStringFromLSAPI(StringID);
                IntPtr lpBuffer;
                if ((null != sResult) && ("" != sResult))
                {
                    // The loaded text is used as the format string, so inserts such as %1 take
                    // Parameters by position; FormatMessage allocates the output, and a zero
                    // return means failure.
                    if (0 != FormatMessage(FORMAT_MESSAGE_ALLOCATE_BUFFER |
                       FORMAT_MESSAGE_FROM_STRING |
                       FORMAT_MESSAGE_ARGUMENT_ARRAY, sResult, 0, 0, out lpBuffer, 0,
                       Parameters))
                    {
                        string Result = Marshal.PtrToStringAuto(lpBuffer);
                        // The buffer came from FormatMessage's LocalAlloc; FreeHGlobal works here
                        // because it releases memory through LocalFree on Windows.
                        Marshal.FreeHGlobal(lpBuffer);
                        return Result;
                    }
                }
        
            }
            catch (Exception)
            {
                return ("");
            }
            return ("");
        }
    }

}
