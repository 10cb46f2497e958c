/*------------------------------------------------------------
  File Name	:	HelpLauncher.cs
  DESCRIPTION	:	This is a helper class responsible for
					handling the help based on
					the help topic ID .

  OTHer INFo:    Reason for using static method is that 
					the calling element need not know too
					much about our implementation . 
------------------------------------------------------------*/
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using NorveRio;
using CRMIMODULELib;

namespace Utils {
    class HelpLauncher {
        private const int HH_DISPLAY_TOPIC				= 0;
        public	const int SW_MAXIMIZE					= 3;


        [DllImport("hhctrl.ocx",CharSet=CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller,[MarshalAs(UnmanagedType.LPTStr)] string pszFile,int uCommand,int dwData);

        [DllImport("hhctrl.ocx",CharSet=CharSet.Auto)]
        public static extern int HtmlHelp(IntPtr hwndCaller,[MarshalAs(UnmanagedType.LPTStr)] string pszFile,int uCommand,string dwData);
        
        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Purpose   :   This is the static method responsible for showing the help, based on the help topic id
        ///               This is pubic interface for any outside world, so that 
        ///               they don't know or care what is this implemented using.
        /// </summary>
        /// <param name="parent">should be always MainForm instance</param>
        /// <param name="helpTopicID"></param>
        public static void Launch(Control parent, string helpTopicID) {
            try {

                string helpFile = string.Empty;
                string helpParms = string.Empty;

                // Topic lookup gives a help file and parameters. A null file or null parameters
                // means nothing is shown.
                HelpTopicsClass ht = new HelpTopicsClass();
                ht.GetTopicProperties(helpTopicID, out helpFile, out helpParms);

                if (helpFile != null) {
                    helpFile = helpFile.Trim();
                    if (helpFile != "" && helpParms != null) {
                        int paraRetValue = 0;

                        helpParms = helpParms.Trim();
                        if (helpParms != "") {
                            // A help file equal to "http" in any case means the parameters are a
                            // URL. It is opened with Process.Start instead of HTML Help.
                            if (0 != string.Compare("http", helpFile, true)) {
                                paraRetValue = HtmlHelp(parent.Handle, helpFile, HH_DISPLAY_TOPIC, helpParms);
                            } else {
                                System.Diagnostics.Process.Start(helpParms);
                            }
                        } else {
                            // With no parameters, the help file opens at its default topic.
                            paraRetValue = HtmlHelp(parent.Handle, helpFile, HH_DISPLAY_TOPIC, 0);
                        }

                        // HtmlHelp returns the help window handle. Zero means no window, so there
                        // is nothing to maximize.
                        if (paraRetValue > 0) {
                            ShowWindow((IntPtr)paraRetValue, SW_MAXIMIZE);
                        }
                    }
                }
            } catch (Exception exc) {
                // Errors are logged and not rethrown, including a null parent whose Handle is read
                // above.
                LANDETROLog.LogError("Error {0}.", exc.Message);
            }
        }

        // front-end that does not need a parent
        public static string GetFullLink(string helpTopicID) {     
            try {
                string helpFile = string.Empty;
                string helpParms = string.Empty;

                HelpTopicsClass ht = new HelpTopicsClass();
                ht.GetTopicProperties(helpTopicID, out helpFile, out helpParms);

                if (helpFile != null) {
                    helpFile = helpFile.Trim();
                    if (helpFile != "" && helpParms != null) {
                        // Returns the trimmed parameters without checking for "http". Callers get
                        // "" when the topic has no file or the lookup fails.
                        return helpParms.Trim();
                    }
                }
            } catch (Exception exc) {
                LANDETROLog.LogError("Error {0}.", exc.Message);
            }
            return "";
        }
    }
}
