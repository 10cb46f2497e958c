/*
 * Handles the report commands that Program runs at once, before and without the single-instance
 * mutex. PerformCommandLine recognises one of three report commands, passes it to RepGen, and logs
 * any error instead of throwing. It returns true once a command is recognised, even if the report
 * then fails, so Main does not fall through to the queued-task path.
 */
using System;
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
	class ProcessorForTasksWhichRequireMultipleInstances {
		public bool PerformCommandLine( string commandLine ) {
			bool performedCommandLine = false;
			try {
				string task = commandLine;
				// Everything from the first " --" onward becomes the task; a line without it is
				// used whole. For example, "telrenia.exe --GenerateDailyDigestReport" gives
				// "--GenerateDailyDigestReport".
				int location = commandLine.IndexOf( " --" );
				if ( location > 0 ) {
					task = commandLine.Substring( location ).Trim();
				}
				int indexOf1 = task.IndexOf( "--GenerateScheduledReport \"" );
				// The ID is the text between the opening quote and the last quote in the task.
				// --GenerateScheduledReport "17" gives 17, while an empty pair of quotes gives an
				// empty ID, which is only logged.
				int indexOf2 = task.LastIndexOf( "\"" );
				if ( indexOf1 > -1 && indexOf2 > -1 ) {
					performedCommandLine = true;
					string scheduledReportID = "";
					scheduledReportID = task.Substring( indexOf1 + "--GenerateScheduledReport \"".Length, indexOf2 - ( indexOf1 + "--GenerateScheduledReport \"".Length ) );
					if ( string.IsNullOrEmpty( scheduledReportID ) ) {
						NorveRio.LANDETROLog.LogError( "No scheduled report ID given." );
					} else {
						try {
							RepGen report = new RepGen();
							report.GenerateScheduled( scheduledReportID );
						} catch ( System.Exception ex ) {
							NorveRio.LANDETROLog.LogError( "RepGen Error {0}.", ex.Message );
						}
					}
				} else if ( "--GenerateDailyDigestReport" == task ) {
					// Reached only on an exact match with the task, so the digest runs only when
					// nothing follows the option.
					performedCommandLine = true;
					try {
						RepGen report = new RepGen();
						report.GenerateDailyDigest();
					} catch ( System.Exception ex ) {
						NorveRio.LANDETROLog.LogError( "RepGen Error {0}.", ex.Message );
					}
				} else if ( commandLine.IndexOf( "--GeneratePostScheduledScanReport" ) > -1 ) {
					performedCommandLine = true;
					// Options are read from the full command line, and a missing one gives an
					// empty value. Each flag below counts as set only when its value is exactly
					// lowercase true.
					string scanID = GetOpt.Get( commandLine, "--ScansID" );
					string comparison = GetOpt.Get( commandLine, "--IncludeComparisonData" );
					string fullListing = GetOpt.Get( commandLine, "--IncludeFullListing" );
					string email = GetOpt.Get( commandLine, "--SendByEmail" );
					string saveToDisk = GetOpt.Get( commandLine, "--SaveToDisk" );
					string savePath = GetOpt.Get( commandLine, "--RepsStoragePath" );
					try {
						bool includeComparison = false;
						if ( comparison == "true" ) includeComparison = true;
						bool includeFullListing = false;
						if ( fullListing == "true" ) includeFullListing = true;
						bool sendEmail = false;
						if ( email == "true" ) sendEmail = true;
						bool saveFile = false;
						if ( saveToDisk == "true" ) saveFile = true;
						RepGen report = new RepGen();
						report.GeneratePostScanReport( scanID, includeComparison, includeFullListing, sendEmail, saveFile, savePath );
					} catch ( System.Exception ex ) {
						NorveRio.LANDETROLog.LogError( "RepGen Error {0}.", ex.Message );
					}
				}
			} catch ( System.Exception ex ) {
				NorveRio.LANDETROLog.LogError( "Error {0}.", ex.Message );
			}
			return performedCommandLine;
		}
	}
}
