/*
 * Opens product help for a topic ID by asking the COM HelpTopicsClass for the topic's path and
 * link. Launch shows the topic in HTML Help, or hands the link to the shell when the path is
 * "http", and maximizes any help window it gets back. GetFullLink returns only the trimmed link.
 * Both log exceptions through LANDETROLog.LogError and don't rethrow.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CRMIMODULELib;   //65e5d441-d0c7-423a-b68a-e463ac027303

namespace Utils
{
    class HelpLauncher
    {
        //-----------------------------------------------
        const int HH_DISPLAY_TOPIC = 0x0000;
        /// <summary>
        /// Passed to ShowWindow so the help window opens maximized.
        /// </summary>
        public const int SW_MAXIMIZE = 3;
        //-----------------------------------------------
        [DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] 
            string pszFile, int uCommand, int dwData);

        /// <summary>
        /// This overload passes the link as the topic inside the help file when using
        /// HH_DISPLAY_TOPIC.
        /// </summary>
        [DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] 
            string pszFile, int uCommand, string dwData);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool ShowWindow(IntPtr hWnd, Int32 nCmdShow);

        //-----------------------------------------------
        public static void Launch(Control parent, string helpTopicID)
        {
            try
            {
                string strPath = "";
                string strLink = "";
                HelpTopicsClass HelpLinks = new CRMIMODULELib.HelpTopicsClass();
                HelpLinks.GetTopicProperties(helpTopicID, out strPath, out strLink);
                if (null == strPath)
                    return;
                strPath = strPath.Trim();
                if (strPath == "")
                    return;
                if (null == strLink)
                    return;
                int hwnd = 0;
                strLink = strLink.Trim();
                if (strLink != "")
                {
                    // The comparison ignores case and matches the whole string, so only a path
                    // equal to "http" counts as the web case.
                    if (0 != String.Compare("http", strPath, true))
                    {
                        hwnd = HtmlHelp(parent.Handle, strPath,
                            HH_DISPLAY_TOPIC, strLink);
                    }
                    else
                    {
                        //this time, the URL is MSDN
                        //call shell.execute with TheFileName, which is really a URL
                        Process.Start(strLink);
                    }
                }
                else
                {
                    // With no link, the help file opens at its default topic.
                    hwnd = HtmlHelp(parent.Handle, strPath,
                        HH_DISPLAY_TOPIC, 0);
                }
                // HtmlHelp returns the help window handle, or 0 when it fails. The Process.Start
                // branch leaves hwnd at 0, so nothing is maximized then.
                if (hwnd > 0)
                {
                    ShowWindow((IntPtr)hwnd, SW_MAXIMIZE);
                }
            }
            catch (Exception ex)
            {
                // Because a parameter is passed, the message is formatted, and as an error entry
                // it also gets a call stack listing.
                NorveRio.LANDETROLog.LogError("Error {0}.", ex.Message);
            }
        }

        /// <summary>
        /// Applies the same null and empty checks as Launch, but returns "" where Launch would
        /// return. The result can still be "" when a topic has a path but an empty link.
        /// </summary>
        public static string GetFullLink(string helpTopicID)
        {
            try
            {
                string strPath = "";
                string strLink = "";
                HelpTopicsClass HelpLinks = new CRMIMODULELib.HelpTopicsClass();
                HelpLinks.GetTopicProperties(helpTopicID, out strPath, out strLink);
                if (null == strPath)
                    return "";
                strPath = strPath.Trim();
                if (strPath == "")
                    return "";
                if (null == strLink)
                    return "";
                return strLink.Trim();
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Error {0}.", ex.Message);
            }
            return "";
        }
    }
}
