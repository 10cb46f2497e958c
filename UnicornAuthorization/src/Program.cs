/*
 * Starts the application. It routes unhandled exceptions from the UI thread and from other threads
 * to one crash handler, and configures log4net from an embedded resource string. It applies an
 * optional UI culture from the command line, then, by run mode, shows the license key form or runs
 * the product key update without a window. The crash handler writes to the Windows Application
 * event log, shows a message box unless updating, logs and exits.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using UnicornAuthorization.Helpers;
using UnicornAuthorization.Models;
using System.Text;
using log4net.Config;
using log4net.Util;
using System.Collections;
using Microsoft.Win32;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using UnicornAuthorization.Resources;

namespace UnicornAuthorization
{
	static class Program
	{
		static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		[STAThread]
		static void Main()
		{
			try
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				Application.ThreadException += Application_ThreadException;
				// CatchException sends UI-thread exceptions to the ThreadException handler above
				// instead of letting them end the process; this has to be set before any form is
				// created.
				Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
				AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

				var runMode = CommandLineArgsHelper.GetRunMode();
				InitializeLog4Net(runMode);

				Log.Debug(">>");

				var lang = CommandLineArgsHelper.GetLanguage();
				if (lang.HasValue)
				{
					// Only the UI culture changes, so resource lookups follow the requested
					// language while number and date formatting keep the system culture.
					Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(lang.Value);
				}

				if (runMode == RunMode.Installer)
				{
					Application.Run(new LicenseKeyForm());
				}
				else if (runMode == RunMode.Configuration)
				{
					Application.Run(new LicenseKeyForm());
				}
				else
				{
					var productKeyUpdater = new ProductKeyUpdater();
					productKeyUpdater.Update();
				}
			}
			catch (Exception ex)
			{
				// Startup failures, including the exception InitializeLog4Net throws, reach the
				// same crash path as unhandled exceptions.
				ProcessUnhandledException_Crash(ex);
			}

			Log.Debug("<<");
		}

		private static void WriteErrorToWindowsEventLog(Exception e, [CallerMemberName] string caller = null)
		{
			// The event source is the assembly's file name without extension, and it is registered
			// in the Application log on first write.
			string source = Path.GetFileNameWithoutExtension(System.Reflection.MethodBase.GetCurrentMethod().Module.Assembly.Location);
			string message = caller + " - " + e;

			var wrtr = new WindowsEventLogWriter(source, "Application");
			wrtr.Write(EventLogEntryType.Error, message);
		}

		static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			ProcessUnhandledException_Crash((Exception)e.ExceptionObject);
		}

		static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			ProcessUnhandledException_Crash(e.Exception);
		}

		private static void ProcessUnhandledException_Crash(Exception e)
		{
			WriteErrorToWindowsEventLog(e, "ProcessUnhandledException_Crash");

			// The run mode is read again from the command line, so an updating run crashes without
			// a dialog.
			if (CommandLineArgsHelper.GetRunMode() != RunMode.Updating)
			{
				MessageBox.Show(Custom.UnknownException_Message + System.Environment.NewLine + e.Message,
								"LANDETRO LanGuard",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
			}

			Log.Error("The process has crashed.", e);
			Application.Exit();
		}

		private static void InitializeLog4Net(RunMode runMode)
		{
			var log4netConfiguration = UnicornAuthorization.Properties.Resources.log4netInstallation;
			ICollection res = XmlConfigurator.Configure(new MemoryStream(Encoding.UTF8.GetBytes(log4netConfiguration)));
			// Configure returns log4net's collected internal messages; only the first is checked,
			// and if it carries an exception, startup is aborted.
			if (res.Count > 0)
			{
				var logError = (LogLog)((System.Collections.ArrayList)res)[0];
				if (logError.Exception != null)
				{
					throw new Exception("log4net.Config.XmlConfigurator.Configure failed and threw exception " + logError.Prefix + logError.Message, logError.Exception);
				}
			}
		}
	}
}
