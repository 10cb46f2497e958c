/*
 * Wraps the Win32 FormatMessageW call so that a format string with inserts such as %1 and %2 is
 * filled from a string array. The format is copied into unmanaged memory, Windows allocates the
 * result buffer, and both are freed before the text is returned.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Internationalization
{
    [ExcludeFromCodeCoverage]
    public class Kernel32Library
    {
        public const uint FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
        public const uint FORMAT_MESSAGE_IGNORE_INSERTS = 0x00000200;
        public const uint FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
        public const uint FORMAT_MESSAGE_ARGUMENT_ARRAY = 0x00002000;
        public const uint FORMAT_MESSAGE_FROM_HMODULE = 0x00000800;
        public const uint FORMAT_MESSAGE_FROM_STRING = 0x00000400;

        [DllImport("kernel32.dll", EntryPoint = "FormatMessageW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern uint FormatMessageW(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, out IntPtr lpBuffer, uint nSize, string[] Arguments);

        public static string FormatMessage_Idiomatic(string format, string[] args)
        {
            IntPtr pFormat = Marshal.StringToHGlobalUni(format);
            IntPtr ptrFromMessageBuffer;

            // With these flags, lpSource is the format string itself and args is read as an array,
            // so "Copied %1 of %2" with {"3","5"} yields "Copied 3 of 5".
            uint numChars = FormatMessageW(FORMAT_MESSAGE_ALLOCATE_BUFFER | FORMAT_MESSAGE_ARGUMENT_ARRAY | FORMAT_MESSAGE_FROM_STRING,
                                           pFormat,
                                           0, 0,
                                           out ptrFromMessageBuffer, 0, args);
            // Read at once, before FreeHGlobal can change the thread's last error.
            int lastError = Marshal.GetLastWin32Error();
            Marshal.FreeHGlobal(pFormat);
            // A count of zero means failure, reported with the saved error code.
            if (numChars == 0)
            {
                throw new Win32Exception(lastError);
            }

            string stringFromMessageBuffer = Marshal.PtrToStringUni(ptrFromMessageBuffer);
            Marshal.FreeHGlobal(ptrFromMessageBuffer);

            return stringFromMessageBuffer;
        }
    }
}
