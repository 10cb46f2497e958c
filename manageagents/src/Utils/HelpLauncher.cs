/*
 * Opens help for a topic ID. A COM helper turns the ID into a help file and a topic, and the topic
 * is shown through HTML Help or handed to the shell. GetFullLink resolves the same pair but only
 * returns the topic. Both methods log and swallow any failure.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Utils
{
	/// <summary>Help Launcher</summary>
	internal class HelpLauncher
	{
		const int HH_DISPLAY_TOPIC = 0;
		public const int SW_MAXIMIZE = 3;

		[DllImport("hhctrl.ocx", CharSet=CharSet.Auto)]
		public static extern int HtmlHelp(IntPtr hwndCaller, 
				[MarshalAs(UnmanagedType.LPTStr)] string pszFile, int uCommand, int dwData);

		/// <summary>
		/// Used when a topic is known, to pass the topic string as dwData; the int overload above
		/// passes 0 instead.
		/// </summary>
		[DllImport("hhctrl.ocx", CharSet=CharSet.Auto)]
		public static extern int HtmlHelp(IntPtr hwndCaller, 
				[MarshalAs(UnmanagedType.LPTStr)] string pszFile, int uCommand, string dwData );

		[DllImport("user32.dll", ExactSpelling=true, CharSet=CharSet.Auto)]
		public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

		/// <summary> Launch </summary>
		/// <param name="parent">Parent Control</param>
		/// <param name="helpTopicID">Help Topic ID to launch</param>
		public static void Launch( Control parent, string helpTopicID )
		{
			try
			{
				string helpFile="";
				string topic="";
						
				// Fills helpFile and topic through out parameters; either may come back null,
				// which the checks below guard against.
				CRMIMODULELib.HelpTopicsClass cls = new CRMIMODULELib.HelpTopicsClass();
				cls.GetTopicProperties( helpTopicID, out helpFile, out topic);

				if( (helpFile!=null) ) 
				{
					helpFile.Trim();

					if( (helpFile!="") && (topic!=null) )
					{
						int res=0;
						topic.Trim();

						if( topic!="" )
						{
							// Only a file name equal to "http", ignoring case (so "HTTP"
							// qualifies), sends the topic to Process.Start; that branch leaves res
							// at 0.
							if( String.Compare("http",helpFile,true)!=0 )
							{
								res = HtmlHelp(parent.Handle, helpFile, HH_DISPLAY_TOPIC, topic );						
							}
							else
							{
								System.Diagnostics.Process.Start(topic);
							}
						}
						else
						{
							res = HtmlHelp(parent.Handle, helpFile, HH_DISPLAY_TOPIC, 0 );
						}

						// HtmlHelp returns the help window's handle or zero, so only a positive
						// result is maximized.
						if( res>0 )
						{
							ShowWindow( new IntPtr(res), SW_MAXIMIZE );
						}
					}
				}
			} 
			catch( Exception e )
			{
				// Errors from the COM helper or the native calls end here, so the user sees
				// nothing.
				NorveRio.LANDETROLog.LogError( "Error {0}.", e.Message );
			}
		}

		public static string GetFullLink( string helpTopicID )
		{
			try
			{
				string helpFile="";
				string topic="";
						
				CRMIMODULELib.HelpTopicsClass cls = new CRMIMODULELib.HelpTopicsClass();
				cls.GetTopicProperties( helpTopicID, out helpFile, out topic);

				if( (helpFile!=null) ) 
				{
					helpFile.Trim();

					if( (helpFile!="") && (topic!=null) )
					{
						return topic.Trim();
					}
				}
			} 
			catch ( Exception e )
			{
				NorveRio.LANDETROLog.LogError( "Error {0}.", e.Message );
			}

			// Reached when the file is null or empty, the topic is null, or an exception was
			// logged.
			return "";
		}
	}
}
