/*
 * Drives the WuaChecker console program, whose class is found by name and whose static methods are
 * called through reflection while Console output is captured. Main is pointed at a temp folder
 * through UpdateSessionClass.DataFolder, and its updates.xml supplies the updates the session
 * returns. Main writes an XML report to the path given in --OutFilePath, which the tests load with
 * XElement. For search results that file cannot describe, small IUpdate and ISearchResult classes
 * defined here go straight into ProcessSearchResult, and SaveToFile writes the response. The tests
 * share the static data folder, Console.Out and one output path, so the collection runs them one
 * at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using WUApiLib;
using WuaChecker.Xml;
using Xunit;

namespace Tests.WuaChecker
{
    /// <summary>
    /// Turns off parallel runs for every test in the collection, because they change static state
    /// and write the same file.
    /// </summary>
    [CollectionDefinition("WuaChecker", DisableParallelization = true)]
    public class WuaCheckerCollection { }

    // The program is driven through its own Main and, for search results the stand-in never gives,
    // through its own result building and saving with update data made here.
    [Collection("WuaChecker")]
    public class WuaCheckerTests
    {
        /// <summary>
        /// Passing true makes GetType throw when the type is not in the assembly, rather than
        /// returning null.
        /// </summary>
        private static readonly Type Program = typeof(MissPatchOpWuaResponse).Assembly.GetType("WuaChecker.WuaChecker", true);
        /// <summary>
        /// The same output path is used by every test, which the serial collection allows.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "wuachecker-tests.xml");

        /// <summary>
        /// Console.Out is swapped for a StringWriter and restored in finally, even when the invoked
        /// method throws, which reflection wraps in a TargetInvocationException.
        /// </summary>
        private static string Call(string method, params object[] args)
        {
            var output = new StringWriter();
            TextWriter oldOut = Console.Out;
            Console.SetOut(output);
            try { Program.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args); }
            finally { Console.SetOut(oldOut); }
            return output.ToString();
        }

        [Fact]
        public void MainWritesTheUpdatesTheAgentKnowsInstalledOrNot()
        {
            // The static folder is saved and restored in finally, so later tests see their usual
            // data.
            string saved = UpdateSessionClass.DataFolder;
            UpdateSessionClass.DataFolder = Path.Combine(Path.GetTempPath(), "wua-" + Guid.NewGuid().ToString("N"));
            try
            {
                Directory.CreateDirectory(UpdateSessionClass.DataFolder);
                // The first update has no children; the second has one bundled update and one
                // superseded ID.
                File.WriteAllText(Path.Combine(UpdateSessionClass.DataFolder, "updates.xml"), "<updates><update UpdateID='u1' RevisionNumber='201' IsInstalled='1' Type='Software' />"
                    + "<update UpdateID='u2' RevisionNumber='105' IsInstalled='0' Type='Driver'><update UpdateID='b2' RevisionNumber='1' /><superseded>old2</superseded></update></updates>");
                Call("Main", (object)new[] { "--OutFilePath=" + file });

                XElement root = XElement.Load(file);
                Assert.Contains("Search result code: orcSucceeded", root.Element("WuaLogEntries").Elements("LogEntry").Select(e => e.Value));
                // An update without children is expected to be self-closing, and bundled and
                // superseded updates become nested lists, with IsInstalled written first.
                Assert.Equal(new[] { "<Update IsInstalled=\"1\" UpdateID=\"u1\" RevisionNumber=\"201\" />",
                    "<Update IsInstalled=\"0\" UpdateID=\"u2\" RevisionNumber=\"105\"><BundledUpdates><BundledUpdate UpdateID=\"b2\" RevisionNumber=\"1\" /></BundledUpdates>"
                    + "<SupersededUpdates><SupersededUpdate UpdateID=\"old2\" /></SupersededUpdates></Update>" },
                    root.Element("lansswuaclientresponse").Element("Updates").Elements("Update").Select(e => e.ToString(SaveOptions.DisableFormatting)));
            }
            finally
            {
                Directory.Delete(UpdateSessionClass.DataFolder, true);
                UpdateSessionClass.DataFolder = saved;
            }
        }

        [Fact]
        public void AnEmptyUpdateStoreIsAFinishedSearchWithNoneAndAnEmptyPathIsReported()
        {
            string saved = UpdateSessionClass.DataFolder;
            // This folder is never created, so the session has no stored updates.
            UpdateSessionClass.DataFolder = Path.Combine(Path.GetTempPath(), "wua-" + Guid.NewGuid().ToString("N"));
            File.Delete(file);
            Call("Main", (object)new[] { "--OutFilePath=" + file });
            UpdateSessionClass.DataFolder = saved;
            XElement root = XElement.Load(file);
            // Skip(4) leaves the last two log lines, which report a finished search that found
            // nothing.
            Assert.Equal(new[] { "Search result code: orcSucceeded", "Updates found: 0" }, root.Element("WuaLogEntries").Elements("LogEntry").Select(e => e.Value).Skip(4));
            Assert.Equal("true", (string)root.Element("WuaResponseResult").Attribute("value"));
            Assert.Empty(root.Element("lansswuaclientresponse").Element("Updates").Elements());

            File.Delete(file);
            // With an empty path, the usage text and the exception name are expected on the
            // console, so Main reports the error instead of throwing it.
            string console = Call("Main", (object)new[] { "--OutFilePath=" });
            Assert.StartsWith("Specify --OutFilePath=<outputfile> arg for output file.", console);
            Assert.Contains("ArgumentException", console);
        }

        private class Identity : IUpdateIdentity
        {
            public string UpdateID { get; set; }
            public int RevisionNumber { get; set; }
        }

        private class WuaUpdate : IUpdate
        {
            public Identity Id;
            /// <summary>
            /// Reading Identity throws when no Id is set; this is the failure whose message the
            /// search results test expects to see.
            /// </summary>
            public IUpdateIdentity Identity => Id ?? throw new InvalidOperationException("no identity");
            public bool IsInstalled { get; set; }
            public UpdateCollection BundledUpdates { get; set; }
            public StringCollection SupersededUpdateIDs { get; set; }
        }

        private class Warning : IUpdateException { public string Message => "partial search"; }

        private class Result : ISearchResult
        {
            public OperationResultCode ResultCode { get; set; }
            public UpdateCollection Updates { get; } = new UpdateCollection();
            /// <summary>
            /// Every result carries one warning, which is expected as the first table error
            /// message.
            /// </summary>
            public UpdateExceptionCollection Warnings { get; } = new UpdateExceptionCollection { new Warning() };
        }

        [Fact]
        public void SearchResultsAreWrittenWithBundlesSupersededWarningsAndSkippedFailures()
        {
            // A search that succeeded with errors still counts as a result, and the test expects
            // "true".
            var search = new Result { ResultCode = OperationResultCode.orcSucceededWithErrors };
            search.Updates.Add(new WuaUpdate
            {
                Id = new Identity { UpdateID = "u1", RevisionNumber = 201 },
                IsInstalled = true,
                BundledUpdates = new UpdateCollection { new WuaUpdate { Id = new Identity { UpdateID = "b1", RevisionNumber = 3 } } },
                SupersededUpdateIDs = new StringCollection { "old1" }
            });
            // This update has no identity, so reading it throws; it is expected to be skipped and
            // its message recorded.
            search.Updates.Add(new WuaUpdate());
            // No superseded list and an empty bundle list give a self-closing element; IsInstalled
            // keeps its default of false.
            search.Updates.Add(new WuaUpdate { Id = new Identity { UpdateID = "u2", RevisionNumber = 1 }, BundledUpdates = new UpdateCollection() });
            var result = new MissPatchOpWuaResponse();
            Call("ProcessSearchResult", search, result);
            Call("SaveToFile", result, file);

            XElement root = XElement.Load(file);
            Assert.Equal("true", (string)root.Element("WuaResponseResult").Attribute("value"));
            Assert.Equal(new[] { "partial search", "no identity" }, root.Element("MessagesForTableErrors").Elements("Message").Select(e => e.Value));
            var updates = root.Element("lansswuaclientresponse").Element("Updates").Elements("Update").ToList();
            // Three updates go in and two come out, because the one without an identity is
            // dropped.
            Assert.Equal(2, updates.Count);
            Assert.Equal("<Update IsInstalled=\"1\" UpdateID=\"u1\" RevisionNumber=\"201\"><BundledUpdates><BundledUpdate UpdateID=\"b1\" RevisionNumber=\"3\" /></BundledUpdates>"
                + "<SupersededUpdates><SupersededUpdate UpdateID=\"old1\" /></SupersededUpdates></Update>", updates[0].ToString(SaveOptions.DisableFormatting));
            Assert.Equal("<Update IsInstalled=\"0\" UpdateID=\"u2\" RevisionNumber=\"1\" />", updates[1].ToString(SaveOptions.DisableFormatting));

            // A failed search and a missing result add log lines only: no result element, no updates.
            var failed = new MissPatchOpWuaResponse();
            // A search that did not start and a null result are both expected to leave the result
            // and error lists unset.
            Call("ProcessSearchResult", new Result { ResultCode = OperationResultCode.orcNotStarted }, failed);
            Call("ProcessSearchResult", null, failed);
            Assert.Null(failed.WuaResponseResult);
            Assert.Null(failed.MessagesForTableErrors);
            // The log is expected to hold exactly this one line, so the search that did not start
            // adds no log entry.
            Assert.Equal(new[] { "Search result = null" }, failed.WuaLogEntries);
        }
    }
}
