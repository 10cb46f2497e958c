/*
 * Opens a help topic by ID: a COM lookup gives a file and a parameter, which are shown through
 * HTML Help or, when the file is "http", passed to the shell; any failure is logged through
 * LANDETROLog.LogError.
 */
namespace Utils
{
    using System;
	using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
	using CRMIMODULELib;
	using NorveRio;


    // HelpLauncher declarations for the Help.
    class HelpLauncher
    {
		private const int HH_DISPLAY_TOPIC = 0x0000;
		public const int SW_MAXIMIZE = 3;

		//Declaration for HtmlHelp
		[DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
		public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)]string pszFile, int uCommand, int dwData);

		//Declaration for HtmlHelp
		[DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
		public static extern int HtmlHelp(IntPtr hwndCaller, [MarshalAs(UnmanagedType.LPTStr)]string pszFile, int uCommand, string dwData);

		//Declaration for ShoWindow
		[DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
		public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

		//Launch a help topic from a helpID c#
		public static void Launch( Control parent , string helpTopicID )
		{
			try
			{
					string file = ""; 
					string param = ""; 
					CRMIMODULELib.HelpTopicsClass helpTopic = new CRMIMODULELib.HelpTopicsClass();

					helpTopic.GetTopicProperties(helpTopicID, out file, out param);

					if(null!= file && file.Trim()!="" && null!= param)
					{
						int result = 0;

						if(param.Trim()!="")
						{
							// The comparison ignores case, so "HTTP" also takes the shell branch,
							// and that branch leaves result at 0 so nothing is maximized.
							if (String.Compare("http",file, true)!=0)
							{
								result = HtmlHelp(parent.Handle, file, HH_DISPLAY_TOPIC, param);
							}
							else
							{
								ProcessStartInfo info = new ProcessStartInfo(param);
								Process.Start(info);
							}
						}
						else
							result = HtmlHelp(parent.Handle, file, HH_DISPLAY_TOPIC, 0);

						// For HH_DISPLAY_TOPIC, HtmlHelp returns the help window's handle or zero,
						// so only a window it actually opened gets maximized.
						if (result>0)
							ShowWindow((IntPtr) result, SW_MAXIMIZE);
					}
			}
			catch(Exception err)
			{
				string sFormat = "Error {0}.";

				// The error text goes in as a parameter instead of into the format string, so
				// braces in it cannot make String.Format throw.
				Object [] ParamArray = { err.Message };

				NorveRio.LANDETROLog.LogError(sFormat, ParamArray);
			}
		}

    }

}
