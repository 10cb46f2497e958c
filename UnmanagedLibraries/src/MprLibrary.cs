using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// A network resource as WNetAddConnection2 takes it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct NETRESOURCE
    {
        public int dwScope;
        public int dwType;
        public int dwDisplayType;
        public int dwUsage;
        public string lpLocalName;
        public string lpRemoteName;
        public string lpComment;
        public string lpProvider;
    }

    /// <summary>
    /// mpr.dll network connections. Both return 0 on success, else a Win32 error code.
    /// </summary>
    public class MprLibrary
    {
        [DllImport("mpr.dll", CharSet = CharSet.Unicode, EntryPoint = "WNetAddConnection2W")]
        public static extern int WNetAddConnection2(ref NETRESOURCE lpNetResource, string lpPassword, string lpUserName, int dwFlags);

        [DllImport("mpr.dll", CharSet = CharSet.Unicode, EntryPoint = "WNetCancelConnection2W")]
        public static extern int WNetCancelConnection2(string lpName, int dwFlags, bool fForce);
    }
}
