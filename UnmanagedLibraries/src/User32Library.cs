using System;
using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// ShowWindow commands (SW_*).
    /// </summary>
    public enum ShowWindowCommands
    {
        CMD_DISPLAY_MAXIMIZED = 3
    }

    /// <summary>
    /// user32.dll window messages and window state.
    /// </summary>
    public class User32Library
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "SendMessageW")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// For messages whose lParam is a string, such as WM_SETTEXT.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "SendMessageW")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, string lParam);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
    }
}
