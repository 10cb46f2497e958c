/*
 * Entry point that either runs a report command at once or funnels any other task through a single
 * running instance. Report commands go first to ProcessorForTasksWhichRequireMultipleInstances.
 * Anything else is appended to the tasks configuration file. Only the process that creates the
 * named global mutex then lowers its priority and runs the tasks from that file. Failures are
 * logged rather than thrown, and the exit is logged after any failure.
 */
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO.Pipes;
using System.Threading;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Security.Cryptography;
using ReporterOP;
using NorveRio;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Util;

namespace TelreNia {
	class Program {
		static void Main( string[] args ) {
			try {
				NorveRio.LANDETROLog.InitializeLogging( "TelreNia", "reporting" );
				NorveRio.LANDETROLog.LogInfo( "telrenia.exe Main '{0}'>>", Environment.CommandLine );

				bool performedCommandLine = false;
				ProcessorForTasksWhichRequireMultipleInstances processorForTasksWhichRequireMultipleInstances = new ProcessorForTasksWhichRequireMultipleInstances();
				performedCommandLine = processorForTasksWhichRequireMultipleInstances.PerformCommandLine( Environment.CommandLine );
				if ( ! performedCommandLine ) {
					bool createdNew = true;
					// The Global\ prefix makes the mutex shared across sessions. The task is
					// written before the ownership check, so a process that finds the mutex
					// already created still records its task, then exits without running anything.
					using ( Mutex mutex = new Mutex( true, "Global\\DB7E0E7A-9318-4808-90A5-7C700FA9A8D1", out createdNew ) ) {
						WriteTaskFromCommandLineArgumentsToConfigurationFile();
						if ( createdNew ) {
							// Only the owning process lowers its priority, so the queued work runs
							// at BelowNormal.
							SetPriorityForCurrentProcessToBelowNormal();
							ProcessorForTasksFromConfigurationFile procesorForTasksFromConfigurationFile = new ProcessorForTasksFromConfigurationFile();
							procesorForTasksFromConfigurationFile.PerformTasks();
						}
					}
					if ( createdNew ) {
						NorveRio.LANDETROLog.LogInfo( "telrenia.exe Main This process with PID '{0}' acquired the mutex and finished performing tasks.", Process.GetCurrentProcess().Id );
					}
				}
			} catch ( System.Exception ex ) {
				NorveRio.LANDETROLog.LogError( "telrenia.exe Main Error {0}.", ex.Message );
			}
			NorveRio.LANDETROLog.LogInfo( "telrenia.exe Main '{0}'<<", Environment.CommandLine );
		}

		private static void SetPriorityForCurrentProcessToBelowNormal() {
			try {
				Process me = Process.GetCurrentProcess();
				me.PriorityClass = ProcessPriorityClass.BelowNormal;
			} catch ( System.Exception ex ) {
				NorveRio.LANDETROLog.LogError( "Program.SetPriorityForCurrentProcessToLow Error {0}.", ex.Message );
			}
			NorveRio.LANDETROLog.LogInfo( "Program.SetPriorityForCurrentProcessToLow <<" );
		}

		/// <summary>
		/// Returns the trimmed text from the first " --" onward, or an empty string when none
		/// appears after the first character. For "telrenia.exe --SomeTask x" it gives "--SomeTask
		/// x".
		/// </summary>
		private static string GetTaskFromCommandLineArguments() {
			string commandLine = "";
			string task = Environment.CommandLine;
			int location = task.IndexOf( " --" );
			if ( location > 0 ) {
				commandLine = task.Substring( location ).Trim();
			}
			return commandLine;
		}

		private static void WriteTaskFromCommandLineArgumentsToConfigurationFile() {
			try {
				string task = GetTaskFromCommandLineArguments();
				TasksConfigurationFile tasks = new TasksConfigurationFile();
				tasks.AppendTask( task );
			} catch ( System.Exception ex ) {
				NorveRio.LANDETROLog.LogError( "Program.WriteTaskFromCommandLineArgumentsToConfigurationFile Error {0}.", ex.Message );
			}
		}
		
	}
}
