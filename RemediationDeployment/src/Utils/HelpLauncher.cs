/*
 * Opens help for a topic ID. The ID is looked up through CRMIMODULELib.HelpTopicsClass, which
 * returns a help file and a window (or link) string. Launch shows the topic through HtmlHelp and
 * maximises the returned window, or starts the link as a process. GetFullLink returns only the
 * window string. Both methods report exceptions through LANDETROLog.LogError and do not rethrow.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Utils
{
    /// <summary>
    /// Summary description for HelpLauncher.
    /// </summary>
    class HelpLauncher
    {
        [DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] string pszFile, int uCommand, int dwData);

        /// <summary>
        /// This overload passes the window string as dwData. The int overload is used with 0 when
        /// no window string is given.
        /// </summary>
        [DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] string pszFile, int uCommand, string dwData);

        [DllImport("user32.dll", ExactSpelling = true)]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        private const int HH_DISPLAY_TOPIC = 0x00;
        public const int SW_MAXIMIZE = 3;

        /// <summary>
        /// Launches the help files corresponding to the helpTopicID passed
        /// </summary>
        /// <param name="parent">A form from which the function is called</param>
        /// <param name="helpTopicID">The ID of topic to be launched</param>
        public static void Launch(Control parent, string helpTopicID)
        {
            try
            {
                string strHelpFile = "";
                string strHelpwindow = "";

                // The helper is created anew on each call, and its output parameters supply both
                // values used below.
                CRMIMODULELib.HelpTopicsClass helptopics = new CRMIMODULELib.HelpTopicsClass();
                helptopics.GetTopicProperties(helpTopicID, out strHelpFile, out strHelpwindow);
                if (strHelpFile != null)
                {
                    strHelpFile.Trim();
                    if (strHelpFile != "" && strHelpwindow != null)
                    {
                        int hwndHelp = 0;
                        strHelpwindow.Trim();
                        if (strHelpwindow != "")
                        {
                            // The comparison is against the whole file value and ignores case.
                            // Only a file value equal to "http" starts the window value through
                            // Process.Start; any other value opens it through HtmlHelp.
                            if (string.Compare("http", strHelpFile, true) != 0)
                                hwndHelp = HtmlHelp(parent.Handle, strHelpFile, HH_DISPLAY_TOPIC, strHelpwindow);
                            else
                                Process.Start(strHelpwindow);
                        }
                        else
                            hwndHelp = HtmlHelp(parent.Handle, strHelpFile, HH_DISPLAY_TOPIC, 0);
                        // Only a positive handle from HtmlHelp is maximised. The Process.Start
                        // branch leaves hwndHelp at 0 and skips this step.
                        if (hwndHelp > 0)
                            ShowWindow((IntPtr)hwndHelp, SW_MAXIMIZE);
                    }
                }
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Error {0}.", e.Message);
            }
        }

        /// <summary>
        /// for a topicID returns the link to the help page or the link to the help file
        /// </summary>
        /// <param name="helpTopicID">The id of the topic for which to get the url</param>
        /// <returns>The url</returns>
        public static string GetFullLink(string helpTopicID)
        {
            try
            {
                string strHelpFile = "";
                string strHelpwindow = "";

                CRMIMODULELib.HelpTopicsClass helptopics = new CRMIMODULELib.HelpTopicsClass();
                helptopics.GetTopicProperties(helpTopicID, out strHelpFile, out strHelpwindow);
                if (strHelpFile != null)
                {
                    strHelpFile.Trim();
                    if (strHelpFile != "" && strHelpwindow != null)
                    {
                        // A link is returned only when the file value is non-null and not empty
                        // and the window value is non-null. Every other case, including a caught
                        // exception, falls through to the empty string.
                        return strHelpwindow.Trim();
                    }
                }
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Error {0}.", e.Message);
            }
            return "";
        }
    }
}
