using System.Runtime.InteropServices;

namespace geninfo
{
    /// <summary>
    /// The message sent to the profiles editor's named pipe: the profile name as a null-terminated
    /// UTF-16 string in a fixed 512-byte buffer ("*" after the active profile changes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TProfilePipeBuffer
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] strProfileName;
    }
}
