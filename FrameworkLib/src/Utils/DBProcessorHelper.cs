/*
 * Declares static P/Invoke bindings into the native dbprocessorop.dll, all using the stdcall
 * convention; CreateNssa returns an Int32 handle that every other import takes as its
 * nssAdoConnection argument.
 */
using System;
using System.Runtime.InteropServices;

namespace FrameworkLib.Utils
{
    class DBProcessorHelper
    {
        public const string GUID_KEY = "7C5B7940-3BC4-4888-A8E4-F948A163BD20";

        /// <summary>
        /// CharSet.Unicode marshals the string as UTF-16, so the native export must accept a
        /// wide-character string rather than the default ANSI marshalling.
        /// </summary>
        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall, CharSet=CharSet.Unicode)]
        public static extern Int32 CreateNssa(String value);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void FreeNssa(Int32 nssAdoConnection);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void BeginTrans(Int32 nssAdoConnection);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void CommitTrans(Int32 nssAdoConnection);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void DeleteComputerGroup(Int32 nssAdoConnection, Int32 computerGroupID);

    }
}
