using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Branding
{
	/// <summary>Utilities related to modules.</summary>
	public class ModuleUtils
	{
		/// <summary>Get full path for this executing assembly file, i.e. the one containing this source code file, when compiled.</summary>
		/// <returns>Path for containing assembly.</returns>
		public static string GetFullFilenameOfThisModule()
		{
			// CodeBase is a file URI; UriBuilder.Path keeps its escapes, so a space arrives as
			// "%20" and is unescaped on the next line.
			var ut = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
			return Uri.UnescapeDataString(ut.Path);
		}

		/// <summary>Get directory path (with training slash) for this executing assembly file.</summary>
		/// <returns>Directory path containing assembly, i.e. the one containing this source code file, when compiled.</returns>
		public static string GetDirectoryOfThisModule()
		{
			// Path.GetDirectoryName yields the folder without a trailing separator; one is added
			// so callers can append a file name directly.
			return PathEx.EnsureDirectoryHasTrailingSeparator(Path.GetDirectoryName(GetFullFilenameOfThisModule()));
		}

		/// <summary>Get full path for this executing process main executable file.</summary>
		/// <returns>Path for containing executable file of process currently executing.</returns> 
		public static string GetFullPathOfExecutableFileOfCurrentProcess()
		{
			try
			{
				// Reading MainModule can throw, for example when access to process information is
				// denied.
				return Process.GetCurrentProcess().MainModule.FileName;
			}
			catch (Exception) { }
			// Callers receive an empty string rather than an exception when the path cannot be
			// read.
			return "";
		}

		/// <summary>Get full path for running app domain configuration file.</summary>
		/// <returns>Path for containing settings file.</returns>
		public static string GetFullPathOfAppConfig()
		{
			return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
		}

		/// <summary>Get directory path (with training slash) for running app domain configuration file.</summary>
		/// <returns>Directory path containing settings file.</returns>
		public static string GetDirectoryOfAppConfig()
		{
			return PathEx.EnsureDirectoryHasTrailingSeparator(Path.GetDirectoryName(GetFullPathOfAppConfig()));
		}
	}
}
