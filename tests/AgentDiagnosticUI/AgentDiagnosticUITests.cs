/*
 * Drives the agent diagnostics dialog, its summary report and its export through private members
 * reached by reflection. A worker thread stands in for the pipe reader: it can seed a session id
 * and call InitDiagnosis, then it feeds status messages to ProcessPipeMessage while the test
 * thread pumps UI events until the thread and the form's stop worker are both done. The tests then
 * check the rich edit text, the caption label, the progress bar, the export button and the
 * HealthCheck value kept in the computer settings. The summary test builds a troubleshooter zip on
 * disk and points the AgentPath registry value at a folder whose PatchManagement/7za.exe is a
 * shell script.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AgentDiagnosticUI;
using AgentDiagnosticUI.Dialogs;
using CrmiModuleLib;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Microsoft.Win32;
using Xunit;
using Status = AgentDiagnosticUI.AgentHealthMessageType;

namespace Tests.AgentDiagnosticUI
{
    /// <summary>
    /// 060's agent diagnostics dialog (under Xvfb). Its pipe is a Windows named pipe, so a thread does
    /// what workerPipeCommunication_DoWork does once the pipe is up: takes a session id, registers it
    /// and hands each message read to ProcessPipeMessage.
    /// </summary>
    public class AgentDiagnosticUITests
    {
        /// <summary>
        /// Instance members only: with these flags, static private members are not found.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Adds no behaviour; it only makes ExportToCore callable from the test.
        /// </summary>
        class ExportingForm : AgentDiagnosticProgressForm
        {
            public void Export(string file, string ext) => ExportToCore(file, ext);
        }

        /// <summary>
        /// Walks up the base types because GetField with NonPublic does not return private fields
        /// declared on a base class, as with ExportingForm, whose fields sit on
        /// AgentDiagnosticProgressForm. An unknown name runs past object, where BaseType is null,
        /// and ends in a NullReferenceException.
        /// </summary>
        static FieldInfo FieldOf(object o, string name)
        {
            for (var t = o.GetType(); ; t = t.BaseType)
                if (t.GetField(name, Private) is FieldInfo f) return f;
        }

        static T Field<T>(object o, string name) => (T)FieldOf(o, name).GetValue(o);

        /// <summary>
        /// Builds a message in a fixed 1024-byte buffer with the text in UTF-16 and zeros after it.
        /// At two bytes per char, "timed out" fills 18 bytes, and text over 512 chars makes CopyTo
        /// throw.
        /// </summary>
        static CummunicationPipeStructure Msg(Status status, string text = "")
        {
            var message = new byte[1024];
            Encoding.Unicode.GetBytes(text).CopyTo(message, 0);
            return new CummunicationPipeStructure { Status = (int)status, Message = message };
        }

        /// <summary>
        /// With start set, the thread first assigns a new session id and calls InitDiagnosis, as
        /// happens once the pipe connects; without it, it only feeds more messages to the diagnosis
        /// already running.
        /// </summary>
        static void RunAsPipeWorker(AgentDiagnosticProgressForm form, bool start, params CummunicationPipeStructure[] messages)
        {
            // Reading Handle creates the window on the test thread, which calls that the worker
            // marshals to the UI thread need.
            var handle = form.Handle;
            // A worker exception is kept here and asserted on the test thread, so it fails the
            // test instead of going unhandled on the thread.
            Exception error = null;
            var worker = new Thread(() =>
            {
                try
                {
                    if (start)
                    {
                        FieldOf(form, "_sessionID").SetValue(form, global::AgentDiagnosticUI.Utils.CreateSessionID());
                        form.InitDiagnosis();
                    }
                    // An exception thrown inside ProcessPipeMessage reaches the catch wrapped in a
                    // TargetInvocationException.
                    foreach (var m in messages)
                        typeof(AgentDiagnosticProgressForm).GetMethod("ProcessPipeMessage", Private).Invoke(form, new object[] { m });
                }
                catch (Exception e) { error = e; }
            });
            worker.Start();
            while (worker.IsAlive || Field<BackgroundWorker>(form, "workerStopCommunication").IsBusy) Application.DoEvents();
            Assert.Null(error);
        }

        /// <summary>
        /// Reads the Agent/HealthCheck item of the given computer's settings. The first test
        /// expects it to hold the session id during a diagnosis and to be empty once the diagnosis
        /// ends.
        /// </summary>
        static string HealthCheck(long computerId)
        {
            var settings = new ComputerSettingsConfigClass();
            settings.Open(computerId, 0, false, false);
            settings.GetItem("Agent", "HealthCheck", out string session);
            return session;
        }

        /// <summary>
        /// Each search starts at the previous match's start, not its end, so parts may overlap.
        /// Example: for "abc", parts "ab","b" match at 0 then 1 and pass; parts "b","a" give 1 then
        /// -1 and fail.
        /// </summary>
        static void AssertInOrder(string text, params string[] parts)
        {
            int at = 0;
            foreach (var part in parts)
            {
                at = text.IndexOf(part, at, StringComparison.Ordinal);
                Assert.True(at >= 0, "missing or out of order: " + part + "\n" + text);
            }
        }

        [Fact]
        public void DiagnosisPrintsEachCheckAndAFailureStopsItWithTheReportHeader()
        {
            var form = new AgentDiagnosticProgressForm(7);
            form.Init(7, "pc7");
            // The first batch ends at a service failure; the session id it registered must then be
            // readable from the settings of computer 7.
            RunAsPipeWorker(form, true, Msg(Status.PingStart), Msg(Status.PingSuccess), Msg(Status.ServiceStart), Msg(Status.ServiceFailed, "0"));
            Assert.Equal(Field<string>(form, "_sessionID"), HealthCheck(7));

            // A second batch without start goes on with the same diagnosis. ImportDataFailed is
            // expected to print the port 1072 text followed by the report header naming pc7.
            RunAsPipeWorker(form, false, Msg(Status.ReverseConectivityTest, "0"), Msg(Status.CollectAgentDataSuccess), Msg(Status.ImportDataFailed));
            var rich = Field<RichEditControl>(form, "richEditControl");
            AssertInOrder(rich.Text, "Preparing the agent diagnostics...", "Checking the agent machine", "Pinging the agent machine...",
                "The agent machine answers ping.", "Checking the agent service", "The Security agent service is disabled.",
                // "0" from the agent: its reverse connectivity and update checks passed.
                "The agent can communicate with the server.", "Checking agent updates...", "Agent updates checked.",
                "Agent data collected.", "Importing agent data", "The agent could not communicate with the server on port 1072.",
                "Agent Diagnostics Report", "pc7");
            // A failure gives the header only: the archive is not read.
            Assert.DoesNotContain("Summary", rich.Text);
            // Selects one character of the failure line to read its colour, which is expected to
            // be red.
            rich.Select(rich.Text.IndexOf("The agent could not"), 1);
            Assert.Equal(Color.Red.ToArgb(), rich.SelectionColor.ToArgb());
            // After the failure the dialog shows Completed at 100%, enables export and clears the
            // HealthCheck value.
            Assert.Equal("Completed", Field<Label>(form, "labelProgressCaption").Text);
            Assert.Equal(100, Field<DevExpress.XtraEditors.ProgressBarControl>(form, "progressBarControl").Position);
            Assert.True(Field<Button>(form, "buttonExport").Enabled);
            Assert.Equal("", HealthCheck(7));
            form.Dispose();
        }

        [Fact]
        public void FailureMessagesNameTheCauseOrPassTheAgentsTextOn()
        {
            // Calls the converter with no form, so only the mapping from status and message text
            // is checked: "0" gives a fixed cause, other text is passed on, and Stop gives an
            // empty string.
            string Text(Status status, string message = "") => global::AgentDiagnosticUI.Utils.ConvertAgentStatusToString(Msg(status, message));
            Assert.Equal("The agent machine name could not be resolved.", Text(Status.PingFailed, "0"));
            Assert.Equal("Ping failed: timed out", Text(Status.PingFailed, "timed out"));
            Assert.Equal("The remote registry service is disabled on the agent machine.", Text(Status.RegistryFailed, "0"));
            Assert.Equal("Agent service check failed: -1", Text(Status.ServiceFailed, "-1"));
            Assert.Equal("Checking communication with relay relay1...", Text(Status.RelayCheckStart, "relay1"));
            Assert.Equal("", Text(Status.Stop));
        }

        [Fact]
        public void SummaryReadsTheTroubleshooterArchive()
        {
            string bin = Path.GetDirectoryName(typeof(DiagnosticsSummary).Assembly.Location);
            string agentDir = Path.Combine(Path.GetTempPath(), "adui-agent"), src = Path.Combine(Path.GetTempPath(), "adui-archive");
            // The zip sits under Servers/srv1 beside the test binaries, named after id 60042, and
            // the server's update list goes next to it.
            string zip = Path.Combine(bin, "Servers", "srv1", "trouble_60042.zip"), serverUpdates = Path.Combine(bin, "toolcfg_updates.xml");
            // The agent's 7za.exe takes Windows paths; this one hands them to p7zip's 7za.
            string sevenZip = Path.Combine(agentDir, "PatchManagement", "7za.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(sevenZip));
            // For each argument, the script turns backslashes into slashes, appends the result and
            // shifts the original off. Once the loop ends, $@ holds only converted arguments,
            // which are passed to 7za with its output silenced.
            File.WriteAllText(sevenZip, "#!/bin/sh\nfor a; do set -- \"$@\" \"$(printf %s \"$a\" | tr '\\\\' /)\"; shift; done\nexec 7za \"$@\" >/dev/null\n");
            Process.Start("chmod", "+x " + sevenZip).WaitForExit();

            // Turns key/value pairs into an engineconfig document. A slashed key becomes several k
            // elements: "r1/Type","0" gives <item><k>r1</k><k>Type</k><v>0</v></item>.
            string Engine(params string[] kv) => "<engineconfig>" + string.Concat(Enumerable.Range(0, kv.Length / 2).Select(i =>
                "<item>" + string.Concat(kv[2 * i].Split('/').Select(k => "<k>" + k + "</k>")) + "<v>" + kv[2 * i + 1] + "</v></item>")) + "</engineconfig>";
            // One Package per name, version and download triple, with LongName set to the name
            // plus " long": ("defs","4","d2") gives "defs long", version 4, download d2.
            string Updates(string options, params string[] p) => "<Configuration><Tools><Tool name=\"License\"><Options>" + options + "</Options><Packages>" +
                string.Concat(Enumerable.Range(0, p.Length / 3).Select(i => "<Package Name=\"" + p[3 * i] + "\"><Update>1</Update><LongName>" + p[3 * i] +
                " long</LongName><Version>" + p[3 * i + 1] + "</Version><Download>" + p[3 * i + 2] + "</Download></Package>")) + "</Packages></Tool></Tools></Configuration>";
            void Write(string path, string text) { Directory.CreateDirectory(Path.GetDirectoryName(path)); File.WriteAllText(path, text); }

            // Clears leftovers from an earlier run so they do not end up in the zip.
            if (Directory.Exists(src)) Directory.Delete(src, true);
            Write(Path.Combine(src, "Data", "toolcfg_agent.xml"), "<Configuration><Servers><Server ID=\"srv1\"><LastScan>20240305140700</LastScan></Server></Servers></Configuration>");
            // The first session failed; LastUpdate is expected to be the other session's performed
            // value, kept as text.
            Write(Path.Combine(src, "Data", "Update", "updatehistory.xml"), "<UpdatesHistoryLog><Session status=\"2\" performed=\"failed\"><Update status=\"1\"/></Session>" +
                "<Session status=\"1\" performed=\"05/03/2024 14:07:00\"><Update status=\"2\"/><Update status=\"1\"/></Session></UpdatesHistoryLog>");
            Write(Path.Combine(src, "Data", "Servers_srv1", "toolcfg_agentrecurrence.xml"), Engine("r1/Type", "0", "r1/Time", "14:30:00", "r1/DailyDays", "2"));
            Write(Path.Combine(src, "Data", "Servers_srv1", "toolcfg_relayclient.xml"), Engine("AddressWhereToServe", "relay1", "PortWhereToServe", "1070", "ServerRole", "MainInstallation"));
            // Tuesday's "0" is expected to drop out of the schedule. Against the server list,
            // engine 3 matches ENGINE 3, defs 4 is older than 5, and extra has no server entry.
            // MACPATCHES and vulnerabilities are expected to stay out of the report.
            Write(Path.Combine(src, "Data", "toolcfg_updates.xml"), Updates("<Option Name=\"AgentUpdateRecurenceMonday\">10:00</Option>" +
                "<Option Name=\"AgentUpdateRecurenceTuesday\">0</Option><Option Name=\"AgentUpdateRecurenceFriday\">18:30</Option>",
                "engine", "3", "d1", "defs", "4", "d2", "MACPATCHES", "1", "d3", "vulnerabilities", "1", "d4", "extra", "1", "d5"));
            Write(serverUpdates, Updates("", "ENGINE", "3", "s1", "defs", "5", "s2"));
            Directory.CreateDirectory(Path.GetDirectoryName(zip));
            if (File.Exists(zip)) File.Delete(zip);
            // CreateFromDirectory puts the Data folder at the root of the archive.
            ZipFile.CreateFromDirectory(src, zip);

            object agentPath;
            // Keeps the previous AgentPath so the finally block can put it back.
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security")) { agentPath = key.GetValue("AgentPath"); key.SetValue("AgentPath", agentDir); }
            try
            {
                var rich = new RichEditControl();
                var handle = rich.Handle;
                var summary = new DiagnosticsSummary(rich) { BuildNumber = "12.3" };
                // Server srv1 and id 60042 select the zip written above; pc7 is expected in the
                // report header.
                summary.Init("srv1", "60042", "pc7");
                summary.Load(false);

                // LastScan is expected as the compact timestamp parsed and printed with
                // DateTime.ToString in the current culture.
                Assert.Equal(new DateTime(2024, 3, 5, 14, 7, 0).ToString(), summary.LastScan);
                Assert.Equal("05/03/2024 14:07:00", summary.LastUpdate);
                var daily = new RecurrenceData { RecType = RecurrenceType.DAILY, Time = "14:30:00" };
                daily.Daily.period = 2;
                // Compared with the parser's own text for a two-day daily recurrence, not with a
                // fixed string.
                Assert.Equal(new RecurrenceDataParser().BuildRecurrenceString(daily), summary.ScanSchedule);
                Assert.Equal("- Every Monday at 10:00;- Every Friday at 18:30", summary.UpdateSchedule);
                // The relay text uses the role and the port; the address relay1 is not part of it.
                Assert.Equal("Main installation: 1070", summary.Relay);
                AssertInOrder(rich.Text, "Agent build number\t12.3", "Updates History", "ENGINE long\t3\tUp to date\td1",
                    "defs long\t4\tOut of date (server version 5)\td2", "extra long\t1\tOut of date (server version 0)\td5", "trouble_60042.zip");
                Assert.DoesNotContain("MACPATCHES", rich.Text);
                Assert.DoesNotContain("vulnerabilities", rich.Text);
                // The archive's extraction folder in the temp directory is expected to be removed
                // after loading.
                Assert.False(Directory.Exists(Path.Combine(Path.GetTempPath(), "trouble_60042")));

                // Without the archive the summary stops after its header.
                var missing = new DiagnosticsSummary(rich = new RichEditControl());
                handle = rich.Handle;
                missing.Init("srv1", "60043", "pc7");
                missing.Load(false);
                Assert.Contains("pc7", rich.Text);
                Assert.DoesNotContain("Summary", rich.Text);
            }
            finally
            {
                using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security"))
                    if (agentPath == null) key.DeleteValue("AgentPath", false); else key.SetValue("AgentPath", agentPath);
                File.Delete(zip);
                File.Delete(serverUpdates);
            }
        }

        [Fact]
        public void ExportWritesTheReportForKnownExtensionsOnly()
        {
            var form = new ExportingForm();
            var handle = form.Handle;
            // Writes one status line so the report has content to export.
            form.PrintJobStatus(Msg(Status.PingStart));
            string pdf = Path.Combine(Path.GetTempPath(), "adui-export.pdf"), doc = Path.ChangeExtension(pdf, "doc");
            File.Delete(pdf);
            File.Delete(doc);
            // Upper-case "PDF" is expected to produce a file, while "doc" is expected to write
            // nothing.
            form.Export(pdf, "PDF");
            form.Export(doc, "doc");
            Assert.True(File.Exists(pdf));
            Assert.False(File.Exists(doc));
            form.Dispose();

            // Printing hands the report its text and the branded header picture.
            var report = new XtraReportAgentDiagnostics { RTFText = @"{\rtf1 ping}" };
            // CreateDocument is expected to copy RTFText into the rich text control and set the
            // header picture.
            report.CreateDocument();
            Assert.Equal(@"{\rtf1 ping}", Field<XRRichText>(report, "xrRichText").Rtf);
            Assert.EndsWith("headerlogo.png", Field<XRPictureBox>(report, "xrpHeader").ImageUrl);
        }
    }
}
