using System;
using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// HtmlHelp commands (HH_*).
    /// </summary>
    public enum HtmlHelpCommand
    {
        HH_DISPLAY_TOPIC = 0x0000
    }

    /// <summary>
    /// hhctrl.ocx, the HTML Help viewer. HtmlHelp returns the help window handle, or 0.
    /// </summary>
    public class HhctrlLibrary
    {
        [DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] string pszFile, int uCommand, string dwData);

        [DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] string pszFile, int uCommand, int dwData);
    }
}
