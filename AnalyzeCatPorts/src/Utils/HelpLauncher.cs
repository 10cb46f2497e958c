using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using CRMIMODULELib;
using System.Diagnostics;
using NorveRio;


namespace Utils
{


    /// <summary>
    /// Opens help topics resolved by HelpTopicsClass, either as a page in a compiled help file or
    /// as a web link.
    /// </summary>
    class HelpLauncher
    {
        #region PInvoke code
        // To open a specific page within a .chm file, 
        // set uCommand to HH_DISPLAY_TOPIC and
        // specify the .chm and .html in pszFile. 
        private const Int32 HH_DISPLAY_TOPIC = 0x0;


        [DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
		public static extern Int32 HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] String pszFile, 
											Int32 uCommand, Int32 dwData);

        // Inclusive of a string argument
        [DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
		public static extern Int32 HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)] String pszFile,
											Int32 uCommand, String dwData);

        // To see the control when it is opened on top of other windows
        // As shown in the CRM UI.
        public const int SW_MAXIMIZE = 3;

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
		public static extern bool ShowWindow(IntPtr hWnd, Int32 nCmdShow);
        #endregion

        #region Public methods

        /// <summary> 
        /// Launches the help dialog associated with helpTopicID. 
        /// </summary>
        /// <param name="parent"> A Windows.Forms.Control that will be used as 
        /// the owner of the help dialog. </param>
        /// <param name="helpTopicID"> The help ID of the help topic to display. 
        /// </param>
        public static void Launch(Control parent, string helpTopicID)
        {
            try
            {
                string helpFileName    = "";
                string pageLink = "";
                HelpTopicsClass helpTopics = new HelpTopicsClass();
                helpTopics.GetTopicProperties(helpTopicID, out helpFileName, out pageLink);

                if (helpFileName != null)
                {
                    // Trim returns a new string and its result is not stored here.
                    helpFileName.Trim();
                    if (helpFileName != "")
                    {
                        if (pageLink != null)
                        {
                            int hwndHelp = 0;
                            pageLink.Trim();
                            if (pageLink != "")
                            {
                                // A help file name equal to "http" (any case) marks the page link
                                // as a web address, which is opened with the default handler.
                                if (String.Compare("http", helpFileName, true) != 0)
                                    hwndHelp = HtmlHelp(parent.Handle, helpFileName, HH_DISPLAY_TOPIC,
                                                        pageLink);
                                else
                                    Process.Start(pageLink);
                            }
                            else
                                hwndHelp = HtmlHelp(parent.Handle, helpFileName, HH_DISPLAY_TOPIC, 0);

                            // HtmlHelp returns the help window handle, which is maximized when
                            // non-zero.
                            if (hwndHelp > 0)
                                ShowWindow(new IntPtr(hwndHelp), SW_MAXIMIZE);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so a failed help lookup never breaks the
                // caller.
                LANDETROLog.LogError("Error {0}.", new object[] {e.Message});
            }
        }


        /// <summary>
        /// Returns the trimmed page link for a topic, or an empty string when the help file name or
        /// link is missing or the lookup fails.
        /// </summary>
        public static string GetFullLink(string helpTopicID)
        {
            try
            {
                string helpFileName = "";
                string pageLink = "";
                HelpTopicsClass helpTopics = new HelpTopicsClass();
                helpTopics.GetTopicProperties(helpTopicID, out helpFileName, out pageLink);
                if (helpFileName != null)
                {
                    helpFileName.Trim();
                    if (helpFileName != "")
                        if (pageLink != null)
                        {
                            return pageLink.Trim();
                        }
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Error {0}.", new object[] { e.Message });
            }
            return "";
        }
        #endregion
    }
}
