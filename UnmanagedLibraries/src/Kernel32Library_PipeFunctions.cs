/*
 * Declares the server side of Win32 named pipes plus a one-shot client call. A server creates an
 * instance, waits in ConnectNamedPipe and reads with ReadFile. DisconnectNamedPipe then readies
 * the instance for another client, and CloseHandle releases it.
 */
using System;
using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// kernel32.dll named pipe functions and their constants.
    /// </summary>
    public class Kernel32Library_PipeFunctions
    {
        /// <summary>
        /// The open mode takes this value. The pipe mode ORs a type, a read mode and a wait mode;
        /// for example 4 | 2 | 0 = 6 for a blocking message pipe.
        /// </summary>
        public const uint PIPE_ACCESS_DUPLEX = 0x00000003;
        public const uint PIPE_TYPE_MESSAGE = 0x00000004;
        public const uint PIPE_READMODE_MESSAGE = 0x00000002;
        public const uint PIPE_WAIT = 0x00000000;
        /// <summary>
        /// ConnectNamedPipe returns false with this error when the client connected before the
        /// call, yet the pipe is still connected.
        /// </summary>
        public const uint ERROR_PIPE_CONNECTED = 535;

        /// <summary>
        /// Failure gives INVALID_HANDLE_VALUE (-1), not zero.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "CreateNamedPipeW", SetLastError = true)]
        public static extern IntPtr CreateNamedPipe(string lpName, uint dwOpenMode, uint dwPipeMode, uint nMaxInstances,
                                                    uint nOutBufferSize, uint nInBufferSize, uint nDefaultTimeOut,
                                                    IntPtr lpSecurityAttributes);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool ConnectNamedPipe(IntPtr hNamedPipe, IntPtr lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool DisconnectNamedPipe(IntPtr hNamedPipe);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// On a message pipe, a buffer shorter than the message fails with ERROR_MORE_DATA, and the
        /// rest of the message stays readable.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool ReadFile(IntPtr hFile, [Out] byte[] lpBuffer, uint nNumberOfBytesToRead,
                                           ref uint lpNumberOfBytesRead, IntPtr lpOverlapped);

        /// <summary>
        /// Connects to a message-type pipe, writes the input, reads one reply and closes it.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "CallNamedPipeW", SetLastError = true)]
        public static extern bool CallNamedPipe(string lpNamedPipeName, byte[] lpInBuffer, uint nInBufferSize,
                                                [Out] byte[] lpOutBuffer, uint nOutBufferSize, out uint lpBytesRead,
                                                uint nTimeOut);
    }
}
