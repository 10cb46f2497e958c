using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using CRMIMODULELib;


namespace Utils
{
	/// <summary>
	/// Opens help topics through HTML Help or the default browser. It resolves topic IDs through
	/// the HelpTopicsClass component.
	/// </summary>
	class HelpLauncher
	{
		#region DLL und Declaration

			// DLL Headerdateien 
        
		//HtmlHelp fuer das Windowsprogramm, declaration ueber strings
		//Diese Funktion wird verwendet falls kein besonderer Textwunsch im URL ist.
		[DllImport("hhctrl.ocx",CharSet=CharSet.Auto)]
		public static extern int HtmlHelp(IntPtr hwndCaller, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPTStr)] string pszFile,
			int uCommand,int dwData); 


		//Diese funktion wird verwendet, falls Textteile im URL noetig sind.
		[DllImport("hhctrl.ocx",CharSet=CharSet.Auto)]
		public static extern int HtmlHelp(IntPtr hwndCaller, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPTStr)] string pszFile,
			int uCommand, string dwData); 


		//ShowWindow auftreiben
		[DllImport("user32.dll", CharSet=CharSet.Auto, ExactSpelling=true)]
		public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);  

		// constant declarations 
		private const int HH_DISPLAY_TOPIC = 0x0000;
		public const int SW_MAXIMIZE = 3;

		#endregion

		public HelpLauncher()
		{}

		/// <summary>
		/// Launches HTML help with the help of the given help file and topic id.
		/// </summary>
		/// <param name="parent">Parent window; generally specify <code>this</code>.</param>
		/// <param name="helpTopicID">Help topic id to be launched.</param>
		public static void Launch(Control parent, string helpTopicID)
		{
			try
			{
				// holen der HelpLink 
				CRMIMODULELib.HelpTopicsClass htC = new HelpTopicsClass();
				string strHelpFile = "";
				string strHelpLink = "";
				htC.GetTopicProperties(helpTopicID, out strHelpFile, out strHelpLink);

				// falls keine HelpLink gefunden wird bzw. die HelpDatei null ist -> keine 
				// verlinkung rausschicken.
				if(strHelpFile != null)
				{
					// Trim returns a new string and the result is discarded, so strHelpFile still
					// has any surrounding spaces in the empty check.
					strHelpFile.Trim();
					if(strHelpFile != "" && strHelpLink != null)
					{
						int iHwnd = 0;

						strHelpLink.Trim();
						if(strHelpLink != "")
						{
                            // A help file value equal to "http" (case-insensitive) means the link
                            // is a web address opened by the shell; any other value is treated as
                            // a .chm path.
                            if (string.Compare("http", strHelpFile, true) != 0)
                            {
                                // 0x0000 is HH_DISPLAY_TOPIC; the link names the topic inside the
                                // help file.
                                iHwnd = HtmlHelp(parent.Handle, strHelpFile, 0x0000, strHelpLink);
                            }
                            else
                            {
                                Process.Start(strHelpLink);
                            }
						}
						else
						{
							// With no link, the help file opens at its default topic.
							iHwnd = HtmlHelp(parent.Handle, strHelpFile, 0x0000, 0);
						}

						// Only HtmlHelp returns a window handle; after Process.Start iHwnd stays
						// 0, so nothing is maximized.
						if(iHwnd > 0)
							ShowWindow((IntPtr)iHwnd, SW_MAXIMIZE);
					}
				}
			}
			catch(Exception ex) //if Launch fails, let's log the error and not throw an exception upstream
			{
				NorveRio.LANDETROLog.LogError( "Error {0}.", ex.Message);
			}
		}

		/// <summary>
		/// Returns the trimmed link for a topic. It returns "" when the help file is null or empty,
		/// the link is null, or the lookup throws.
		/// </summary>
		public static string GetFullLink(string helpTopicID)
		{
			try
			{
				// holen der HelpLink 
				CRMIMODULELib.HelpTopicsClass htC = new HelpTopicsClass();
				string strHelpFile = "";
				string strFullLink = "";
				htC.GetTopicProperties(helpTopicID, out strHelpFile, out strFullLink);

				// falls keine HelpLink gefunden wird bzw. die HelpDatei null ist -> keine 
				// verlinkung rausschicken.
				if(strHelpFile != null)
				{
					strHelpFile.Trim();
					if(strHelpFile != "" && strFullLink != null)
					{
						return strFullLink.Trim();
					}
				}
			}
			catch(Exception ex) //if GetFullLink fails, let's log the error and not throw an exception upstream
			{
				NorveRio.LANDETROLog.LogError( "Error {0}.", ex.Message);
			}

			return "";
		}


	}
}
