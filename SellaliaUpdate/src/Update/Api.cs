/*
 * Declares the managed side of the native updateapi library: stdcall entry points that install
 * logging and string-loading callbacks, set three configuration class identifiers, and run the
 * updater with a configuration struct passed by value. Native code may call the delegates it is
 * given only while the managed delegate instances stay reachable, so callers must keep references
 * to them for as long as native code may use them.
 */
using System.Runtime.InteropServices;

namespace Update
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    struct UpdaterConfiguration
    {
        /// <summary>
        /// This is marshaled as a 4-byte Win32 BOOL, so the matching native field must be 32 bits
        /// wide rather than a one-byte bool.
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]
        public bool DoLocalLicenseValidation;
        [MarshalAs(UnmanagedType.Bool)]
        public bool DoRemoteLicenseValidation;
        public Links Links;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    struct Links
    {
        /// <summary>
        /// With CharSet.Unicode, these fields reach native code as pointers to UTF-16 text, and a
        /// null field becomes a null pointer.
        /// </summary>
        public string DefaultDownloadUrl;
        public string WsusFileUrl;
    }

    static class Api
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate void LoggerDelegate(
            [In] string source,
            [In] int logType,
            [In] string message);

        [DllImport("updateapi", CallingConvention = CallingConvention.StdCall)]
        public static extern void UpdaterSetLoggerCallback(LoggerDelegate logger);

        /// <summary>
        /// SizeParamIndex refers to bufferSize, so the marshaler treats result as bufferSize bytes
        /// and copies them back to the native buffer after the call. The size counts bytes, not
        /// characters.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate int LoadStringDelegate(
            [In]string id,
            [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)]byte[] result,
            [In] int bufferSize);

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate int LoadBrandingStringDelegate(
            [In] int id,
            [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)]byte[] result,
            [In] int bufferSize);

        [DllImport("updateapi", CallingConvention = CallingConvention.StdCall)]
        public static extern void UpdaterSetApiStringsCallbacks(
            LoadStringDelegate loadString,
            LoadBrandingStringDelegate loadBrandingString);

        [DllImport("updateapi", CallingConvention = CallingConvention.StdCall)]
        public static extern int UpdaterRun(UpdaterConfiguration configuration);

        [DllImport("updateapi", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern void UpdaterSetUpdatesConfigClassId(string classId);

        [DllImport("updateapi", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern void UpdaterSetGeneralConfigClassId(string classId);

        [DllImport("updateapi", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern void UpdaterSetSimpleConfigClassId(string classId);
    }
}
