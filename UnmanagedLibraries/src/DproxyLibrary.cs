using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// dproxy.dll, the product's native proxy; FreeResources releases it at exit.
    /// </summary>
    public class DproxyLibrary
    {
        [DllImport("dproxy.dll")]
        public static extern void FreeResources();
    }
}
