/*
 * Declares P/Invoke bindings to the kernel32 named-pipe and file functions, plus the two Win32
 * codes that the pipe listener compares against. Callers read failure codes through
 * Marshal.GetLastWin32Error, which works because every binding except SetLastError sets
 * SetLastError = true.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace LanguardFramework.Communication
{
    class PipeAPI
    {
        /// <summary>
        /// Compared, as new IntPtr(-1), against the handle CreateNamedPipe returns in order to
        /// detect a failed create.
        /// </summary>
        public const int INVALID_HANDLE_VALUE = -1;
        /// <summary>
        /// Win32 error meaning a client connected between CreateNamedPipe and ConnectNamedPipe; the
        /// listener treats it as a successful connection.
        /// </summary>
        public const ulong ERROR_PIPE_CONNECTED = 535;

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr CreateNamedPipe(
        string lpName,
        uint dwOpenMode,
        uint dwPipeMode,
        uint nMaxInstances,
        uint nOutBufferSize,
        uint nInBufferSize,
        uint nDefaultTimeOut,
        IntPtr lpSecurityAttributes);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool ConnectNamedPipe(
        IntPtr hHandle,
        IntPtr lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool DisconnectNamedPipe(
        IntPtr hHandle);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(
        IntPtr handle);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool ReadFile(
        IntPtr handle,
        byte[] buffer,
        uint toRead,
        ref uint read,
        IntPtr lpOverLapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool WriteFile(
        IntPtr handle,
        byte[] buffer,
        uint count,
        ref uint written,
        IntPtr lpOverlapped);


        [DllImport("kernel32.dll")]
        public static extern void SetLastError(uint dwErrCode);
    }
}
