/*
 * Tests the product-updates page UpdatesHistory through its OnRequest entry point. Its inputs are
 * the history file and the updates configuration, and a recording BarFramework stands in for the
 * shell. Each test writes updatehistory.xml through WriteHistory, Session and Update, sends a
 * request such as Refresh or CheckForUpdatesErros, and then checks the tree, the returned flag or
 * what the framework recorded. The constructor deletes any existing history. Dispose deletes it
 * again, stops the bar's static timer and writes back the NewPatchesCheck value read when the
 * instance was created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Branding;
using CalvaTro;
using CalvaTro.UI;
using CalvaTro.Utils;
using CRMIMODULELib;
using OperationsUpdates;
using Xunit;

namespace Tests.OperationsUpdates
{
    /// <summary>
    /// 093's product-updates page (under Xvfb): the history tree and the warnings read from
    /// &lt;DataDir&gt;\Update\updatehistory.xml, and the licence notices of the yellow bar.
    /// </summary>
    public class OperationsUpdatesTests : IDisposable
    {
        /// <summary>
        /// The file lives under the branding's data directory; the constructor creates its Update
        /// folder.
        /// </summary>
        static readonly string History = Path.Combine(BrandingFactory.Make().GetString(BrandingID.DataDir), "Update", "updatehistory.xml");
        /// <summary>
        /// A day-first timestamp the given number of days before now, in the same format as the
        /// literal dates in the tree test; for example, Ago(3) is three days back.
        /// </summary>
        static string Ago(int days) => DateTime.Now.AddDays(-days).ToString("dd/MM/yyyy HH:mm:ss");

        readonly BarFramework framework = new BarFramework();
        readonly UpdatesHistory page;
        /// <summary>
        /// Read when each test instance is created, before the test changes it; Dispose writes it
        /// back, using an empty string for null.
        /// </summary>
        readonly string savedPatchesCheck = new UpdatesConfigClass().GetProperty("NewPatchesCheck");

        public OperationsUpdatesTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(History));
            File.Delete(History);
            // The page is created only after the old history file has been deleted.
            page = new UpdatesHistory { Framework = framework };
        }

        public void Dispose()
        {
            // The bar's 30-second timer (started by ShowUpdatesBar) would go on ticking into a
            // disposed page.
            ((System.Timers.Timer)typeof(YellowBarUtils.YellowBar).GetField("ringer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null))?.Stop();
            page.Dispose();
            File.Delete(History);
            var config = new UpdatesConfigClass();
            config.SetProperty("NewPatchesCheck", savedPatchesCheck ?? "");
            config.SaveUpdates();
        }

        /// <summary>
        /// lastChecked goes into the last_checked attribute without escaping; an empty string gives
        /// an empty attribute.
        /// </summary>
        static void WriteHistory(string lastChecked, params string[] sessions) =>
            File.WriteAllText(History, "<UpdatesHistoryLog last_checked=\"" + lastChecked + "\">" + string.Concat(sessions) + "</UpdatesHistoryLog>");

        // Session and update statuses and types are numbers (SessionStatus, UpdateStatus, SessionType).
        static string Session(int status, int type, string performed, string updates = "") =>
            "<Session status=\"" + status + "\" type=\"" + type + "\" performed=\"" + performed + "\">" + updates + "</Session>";

        /// <summary>
        /// The status details, file name and date become the three child nodes shown under each
        /// update.
        /// </summary>
        static string Update(int status, string name, string date) =>
            "<Update name=\"" + name + "\" status=\"" + status + "\"><StatusDetails>ok</StatusDetails><UpdateFileName>f.cab</UpdateFileName><UpdateDate>" + date + "</UpdateDate></Update>";

        /// <summary>
        /// Searched recursively among the page's controls; Single throws unless exactly one
        /// TreeView has that name.
        /// </summary>
        TreeView Tree => page.Controls.Find("treeViewUpdates", true).OfType<TreeView>().Single();

        [Fact]
        public void HistoryTreeShowsEachSessionAndUpdateByItsStatus()
        {
            // The first session has type 1, status 1 and two updates with statuses 1 and 4; the
            // second has type 0, status 3 and no updates. The expected texts pair type 1 with
            // Scheduled, type 0 with Manual, status 1 with completed and status 3 with failed.
            WriteHistory("", Session(1, 1, "01/02/2024 10:00:00", Update(1, "Vulnerabilities", "01/02/2024 10:01:00") + Update(4, "Agent", "")),
                Session(3, 0, "02/02/2024 11:00:00"));

            // Refresh builds the tree from the file just written.
            page.OnRequest("x", "Refresh");

            var sessions = Tree.Nodes.Cast<TreeNode>().ToList();
            Assert.Equal(new[] { "Scheduled update session completed (01/02/2024 10:00:00)", "Manual update session failed (02/02/2024 11:00:00). Check the log file for details" },
                sessions.Select(n => n.Text));
            // Session statuses 1 and 3 give image indexes 0 and 2; update statuses 1 and 4 give 3
            // and 11.
            Assert.Equal(new[] { 0, 2 }, sessions.Select(n => n.ImageIndex));
            var updates = sessions[0].Nodes.Cast<TreeNode>().ToList();
            Assert.Equal(new[] { ("Vulnerabilities: updated", 3), ("Agent: update postponed", 11) }, updates.Select(n => (n.Text, n.ImageIndex)));
            Assert.Equal(new[] { "Status details: ok", "Filename: f.cab", "Timestamp: 01/02/2024 10:01:00" }, updates[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        // Three failed scheduled or automatic sessions since the last acknowledged check raise the
        // warning; manual ones and older ones do not count; acknowledging resets it.
        [Fact]
        public void FailedUpdateSessionsWarnUntilAcknowledged()
        {
            // The last check was ten days ago. The type 1 and type 2 failures at 3 and 2 days
            // count, the type 0 one at 1 day is manual, and the one at 20 days is older than the
            // check, so only two count and there is no warning.
            WriteHistory(Ago(10), Session(3, 1, Ago(3)), Session(3, 2, Ago(2)), Session(3, 0, Ago(1)), Session(3, 1, Ago(20)));
            Assert.Equal(false, page.OnRequest("x", "CheckForUpdatesErros"));

            // Replacing the manual session with a third type 1 failure brings the count to three.
            WriteHistory(Ago(10), Session(3, 1, Ago(3)), Session(3, 2, Ago(2)), Session(3, 1, Ago(1)));
            Assert.Equal(true, page.OnRequest("x", "CheckForUpdatesErros"));

            page.OnRequest("x", "UpdateCheckForUpdatesErros");
            Assert.Equal(false, page.OnRequest("x", "CheckForUpdatesErros"));
        }

        [Fact]
        public void NewPatchesWarnWhenAPatchUpdateIsNewerThanTheLastCheck()
        {
            var config = new UpdatesConfigClass();
            // The last patches check was five days ago, and both patch updates in the history are
            // newer, at 2 days and 1 day.
            config.SetProperty("NewPatchesCheck", Ago(5));
            config.SaveUpdates();
            WriteHistory("", Session(1, 1, Ago(2), Update(1, "Microsoft patches", Ago(2)) + Update(2, "Microsoft patches", Ago(1))));
            Assert.Equal(true, page.OnRequest("x", "CheckForNewPatches"));

            page.OnRequest("x", "UpdateCheckForNewPatchesTimestamp");
            Assert.Equal(false, page.OnRequest("x", "CheckForNewPatches"));
        }

        // The licence module's answer (from the framework) becomes the bar's licence notice; an
        // empty answer takes a licence notice down again.
        [Fact]
        public void LicenceAnswersShowAndHideTheLicenceNotice()
        {
            // Starts the bar chain, which sends a request to the licence module; it is recorded as
            // sender>recipient.
            page.OnRequest("x", "ShowUpdatesBar");
            Assert.Contains("idOperationsUpdates>DORVALIXLicense", framework.Requests);

            // The framework's message format, with the licence value carried as the only param.
            string answer(int value) => "<module name=\"DORVALIXLicense\" ID=\"1\"><call caller=\"DORVALIXLicense\" module=\"idOperationsUpdates\" method=\"UpdateYellowBar\"><params><param value=\"" + value + "\"/></params></call></module>";
            page.OnRequest("DORVALIXLicense", "from framework", new object[] { answer(21005) });
            // The value 21005 gives a three-day expiry notice shown as an error; 1004 below gives
            // the invalid-licence notice, and 0 takes the bar down.
            Assert.Equal(("Your license will expire in 3 days. Contact your sales representative to get a new license.", BottomNoteType.Error), (framework.Text, framework.Type));

            page.OnRequest("DORVALIXLicense", "from framework", new object[] { answer(1004) });
            Assert.Equal(("Invalid license. Please contact your sales representative to get a new license.", true), (framework.Text, framework.Visible));

            page.OnRequest("DORVALIXLicense", "from framework", new object[] { answer(0) });
            Assert.False(framework.Visible);
        }

        // With the start-up check for new builds off (the engine's default), the chain goes on past
        // the new-build step to the bars below it.
        [Fact]
        public void BarsBelowTheNewBuildStepShowWhenItsCheckIsOff()
        {
            var general = new GeneralConfigClass();
            string savedErrors = general.ConnectionErrors;
            // With connection errors set to 0, the chain is expected to reach the antivirus
            // warning; finally restores the setting even if the assertion fails.
            general.ConnectionErrors = "0";
            try
            {
                page.OnRequest("x", "ShowUpdatesBar");

                Assert.Equal(("Antivirus", BottomNoteType.Warning), (framework.Text, framework.Type));
            }
            finally
            {
                general.ConnectionErrors = savedErrors ?? "";
            }
        }

        /// <summary>The shell's bottom note bar and the requests pages send.</summary>
        class BarFramework : IFramework
        {
            /// <summary>
            /// Each SendRequest appends sender&gt;recipient; the method and arguments are not kept.
            /// </summary>
            public readonly List<string> Requests = new List<string>();
            public bool Visible;
            public string Text;
            public BottomNoteType Type;

            /// <summary>
            /// The handler is dropped; only the latest text and type are kept, and Visible is set
            /// to true.
            /// </summary>
            public void ShowBottomNoteBar(string text, BottomNoteType type, EventHandler handler) { Visible = true; Text = text; Type = type; }
            public void HideBottomNoteBar() => Visible = false;
            public void GetBottomNoteBarInfo(out bool visible, out string text, out BottomNoteType type) { visible = Visible; text = Text; type = Type; }
            public object SendRequest(string senderId, string recipientId, string method, bool bringToFront, params object[] list)
            {
                Requests.Add(senderId + ">" + recipientId);
                return null;
            }
            /// <summary>
            /// Forwards to the other overload, so both overloads record into Requests.
            /// </summary>
            public object SendRequest(string senderId, string recipientId, string method, bool bringToFront, bool loadPlugin, params object[] list) => SendRequest(senderId, recipientId, method, bringToFront, list);

            /// <summary>
            /// The remaining members return null or false, or do nothing.
            /// </summary>
            public CommonUtils.GenericDbConnection DBConnection => null;
            public FrameworkLib.Communication.IComputerTree ComputersTree => null;
            public FrameworkLib.Communication.ISearchBar SearchBar => null;
            public ServicesManager ServicesManager => null;
            public bool IsLicensed => false;
            public PageControl GetPagePart(string id) => null;
            public void BroadcastRequest(string senderId, string method, params object[] list) { }
            public void SetStatusBar(string text, int progress, bool marquee) { }
            public void SetStatusBarEx(string text, byte section) { }
            public void SetSharedObject(string key, object value) { }
            public object GetSharedObject(string key) => null;
            public void SetMenuItemState(string id, bool enabled, bool visible) { }
            public void SetStatusBarSaveImage(bool visible) { }
            public void RefreshMainFormTitle() { }
            public void AddPageToHistory(string pageID) { }
            public void AddPageToHistory(HistoryEntry histEntry) { }
        }
    }
}
