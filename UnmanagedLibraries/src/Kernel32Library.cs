/*
 * Declares kernel32 imports whose text arguments go through the wide (W) exports, so .NET strings
 * marshal as UTF-16. GetProcAddress is the exception, since export names are ANSI. LoadLibrary,
 * GetProcAddress and FreeLibrary form a sequence: load a module, look up an export in it, then
 * release it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace UnmanagedLibraries
{
    /// <summary>
    /// kernel32.dll: locale information, loading of native libraries, files and system messages.
    /// </summary>
    public class Kernel32Library
    {
        /// <summary>
        /// cchData is the StringBuilder capacity in characters. The result counts the characters
        /// written, including the terminating null, and is 0 on failure.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "GetLocaleInfoW")]
        public static extern int GetLocaleInfo(uint Locale, uint LCType, StringBuilder lpLCData, int cchData);

        /// <summary>
        /// Returns IntPtr.Zero on failure. Each success adds a module reference that needs a
        /// matching FreeLibrary.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "LoadLibraryW", SetLastError = true)]
        public static extern IntPtr LoadLibrary(string lpFileName);

        /// <summary>
        /// Export names are ANSI strings.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);

        /// <summary>
        /// Once the reference count reaches zero the module unloads, and addresses taken from it
        /// can no longer be called.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Adds no reference, so the handle is not balanced by FreeLibrary.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "GetModuleHandleW", SetLastError = true)]
        public static extern IntPtr GetModuleHandle(string lpModuleName);

        /// <summary>
        /// The FileAccess, FileShare and FileMode values are passed as the native numbers, e.g.
        /// FileMode.Open is OPEN_EXISTING.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "CreateFileW", SetLastError = true)]
        public static extern IntPtr CreateFile(string lpFileName,
                                               [MarshalAs(UnmanagedType.U4)] FileAccess dwDesiredAccess,
                                               [MarshalAs(UnmanagedType.U4)] FileShare dwShareMode,
                                               IntPtr lpSecurityAttributes,
                                               [MarshalAs(UnmanagedType.U4)] FileMode dwCreationDisposition,
                                               uint dwFlagsAndAttributes,
                                               IntPtr hTemplateFile);

        /// <summary>
        /// With FORMAT_MESSAGE_ALLOCATE_BUFFER the function stores a LocalAlloc address in
        /// lpBuffer, hence ref, and the caller frees it with LocalFree.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern uint FormatMessageW(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId,
                                                 ref IntPtr lpBuffer, uint nSize, string[] Arguments);
    }
}
