/*
 * Exercises the logging layer end to end by writing through LANSSLogApi and LANDETROLog and
 * reading the CSV files back. GFILog.ActualFile names the file each test reads, and Dispose
 * deletes it after every test. The assertions fix the line format: a type column such as ,Warning,
 * or ,Error, and the message text after " - ".
 */
using System;
using System.IO;
using System.Linq;
using lanssilogapi;
using NorveRio;
using Xunit;

namespace Tests.NorveRio
{
    // Through the native CSV logger stand-in (bin/libgfi_log.so); the log file name is relative, so
    // it lands in the current directory.
    public class NorveRioTests : IDisposable
    {
        private readonly LANSSLogApi api = new LANSSLogApi();

        public void Dispose() { File.Delete(GFILog.ActualFile); }

        private string[] Lines() { return File.ReadAllLines(GFILog.ActualFile); }

        [Fact]
        public void FrameworkLogApiWritesEntriesToItsCsvLog()
        {
            api.LogEntry(GfiLogging.GFILogType.Warning, "disk {0} low", "C:");
            // A type value of 7 is expected to be dropped: the DoesNotContain check below requires
            // that no line carries its text.
            api.LogEntry((GfiLogging.GFILogType)7, "dropped");

            Assert.EndsWith("_languard.csv", GFILog.ActualFile);
            // The file name must already be lower case, so lowering it changes nothing.
            Assert.Equal(GFILog.ActualFile.ToLower(), GFILog.ActualFile);
            string[] lines = Lines();
            Assert.Contains(lines, l => l.Contains(",Information,") && l.Contains(",Framework,") && l.EndsWith("Initialized custom logging"));
            Assert.Contains(lines, l => l.Contains(",Warning,") && l.EndsWith(" - disk C: low"));
            Assert.DoesNotContain(lines, l => l.Contains("dropped"));
        }

        [Fact]
        public void ErrorsAreFollowedByTheCallStackListing()
        {
            api.LogError("failed: {0}", "x");
            api.LogInfo("after");

            // Lines before the first Error line are skipped, so the list runs: error message,
            // listing header, frames, end marker, then the "after" line. If the end marker is at
            // index 5, frames sit at 2 to 4 and the list must hold 7 lines.
            var lines = Lines().SkipWhile(l => !l.Contains(",Error,")).ToList();
            int end = lines.FindIndex(l => l.EndsWith("CALL STACK LISTING END."));
            Assert.EndsWith(" - failed: x", lines[0]);
            Assert.EndsWith("CALL STACK LISTING :", lines[1]);
            Assert.All(lines.Skip(2).Take(end - 2), l => Assert.Contains("StackFrame: ", l));
            // Frames inside GFILog itself must be left out of the listing.
            Assert.DoesNotContain(lines, l => l.Contains("StackFrame: GFILog."));
            Assert.Equal(end + 2, lines.Count);
            Assert.EndsWith(" - after", lines[end + 1]);
        }

        [Fact]
        public void AMessageWithBracesAndNoParametersIsLoggedAsItIs()
        {
            // The message is passed with no arguments, so its braces must be written as they stand
            // rather than read as format placeholders.
            LANDETROLog.LogError("Creating the component with CLSID {0002DF01-0000-0000-C000-000000000046} failed");

            Assert.Contains(File.ReadAllLines(LANDETROLog.ActualFile), l => l.EndsWith(" - Creating the component with CLSID {0002DF01-0000-0000-C000-000000000046} failed"));
        }
    }
}
