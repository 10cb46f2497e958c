/*
 * Feeds raw WAN messages to IoTMessageDispatcher and checks three things: the code it returns, the
 * messages that come out as files in the outbox folder, and the settings or files it leaves
 * behind. A message reads code, then headers split by "#@@#", then "#||#" and the payload. The
 * constructor points config storage at a fresh temp folder, sets the outbox variable and the
 * registry installation id, and writes this process's identity into the WanAgent config. Dispose
 * puts back the registry value and the two local config files and removes the folders the tests
 * fill. Sent polls the outbox and Awaited lists the files of messages still waiting for an ACK or
 * ERR.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using CrmiModuleLib;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Microsoft.Win32;
using Newtonsoft.Json;
using Protocols.WANProtocols;
using Protocols.WANProtocols.WanServer;
using WANSettings;
using Xunit;

namespace Tests.ProtocolsWANProtocols
{
    using ScanResultsDb = Tests.ResultComparisonService.ScanResultsDb;

    /// <summary>
    /// WAN messages handed to IoTMessageDispatcher as the IoT client receives them. This process is
    /// server "srv" of tenant "t1" (and agent "agent-1" where a test says so); what it publishes lands
    /// in the broker stand-in's outbox, the engine's settings in a folder of their own and the scan
    /// database is in memory.
    /// </summary>
    [Collection("EngineData")]
    public class ProtocolsWANProtocolsTests : IDisposable
    {
        /// <summary>
        /// Inst is written both to the registry and to the WanAgent config. Expected is a config
        /// category whose keys are "code#@@#sender" of an ACK this process waits for.
        /// </summary>
        const string Inst = "wan-test-inst", Wan = "WanAgent", Expected = "IoTExpectedACKERR";
        static readonly string[] LocalFiles = { WANPaths.Get(WANPaths.PathId.SimpleConfig), WANPaths.Get(WANPaths.PathId.AgentServersConfig) };
        /// <summary>
        /// Runs before the constructor deletes these files. A null entry means the file did not
        /// exist, so Dispose deletes it rather than writing it back.
        /// </summary>
        readonly string[] previousFiles = LocalFiles.Select(f => File.Exists(f) ? File.ReadAllText(f) : null).ToArray();
        readonly string folder = Path.Combine(Path.GetTempPath(), "wan-" + Guid.NewGuid().ToString("N"));
        readonly string outbox;
        readonly object previousInstallation;
        readonly ScanResultsDb db;

        public ProtocolsWANProtocolsTests()
        {
            // Set before any config is written, so every Config call below saves into this test's
            // own folder.
            ConfigStore.DataFolder = folder;
            outbox = Directory.CreateDirectory(Path.Combine(folder, "outbox")).FullName;
            Environment.SetEnvironmentVariable("WAN_IOT_OUTBOX", outbox);
            // CreateSubKey opens the key or creates it, and this needs write access to HKLM. The
            // old value is kept so that Dispose can restore it or remove it.
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security"))
            {
                previousInstallation = key.GetValue("InstallationID");
                key.SetValue("InstallationID", Inst);
            }
            // Each test starts with no simple config and no agent-server list; the Config calls
            // below rebuild only what the tests need.
            foreach (string file in LocalFiles) File.Delete(file);
            Config(Wan, "TenantId", "t1");
            Config(Wan, "IoTName", "srv");
            // IoTName and ServerIotName are both "srv", so this process acts as the server. Tests
            // that play the agent overwrite IoTName with "agent-1".
            Config(Wan, "ServerIotName", "srv");
            Config(Wan, "InstallationID", Inst);
            IocContainer.Register<IGenericDbConnection, ScanResultsDb>();
            // Tests script this instance's query answers with db.Answer.
            db = (ScanResultsDb)IocContainer.Resolve<IGenericDbConnection>();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("WAN_IOT_OUTBOX", null);
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security"))
            {
                // Passing false to DeleteValue keeps it from throwing when the value is already
                // gone.
                if (previousInstallation == null) key.DeleteValue("InstallationID", false); else key.SetValue("InstallationID", previousInstallation);
            }
            for (int i = 0; i < LocalFiles.Length; i++)
            {
                if (previousFiles[i] == null) File.Delete(LocalFiles[i]); else File.WriteAllText(LocalFiles[i], previousFiles[i]);
            }
            // Deletes recursively the temp folder, this installation's servers folder and the
            // retry folder.
            foreach (string dir in new[] { folder, Path.Combine(WANPaths.Get(WANPaths.PathId.ServersFolder), Inst), WANPaths.Get(WANPaths.PathId.DATAFILESFORONERRORRETRIES) })
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        static void Config(string category, string item, string value)
        {
            // Each call loads a fresh config, sets one item and saves it at once, so a later
            // ConfigItem call or the code under test reads the saved value.
            SimpleConfig config = IoTUtils.CreateSimpleConfig();
            config.SetItem(category, item, value);
            config.SaveUpdates();
        }

        static string ConfigItem(string category, string item) => IoTUtils.CreateSimpleConfig().GetItem(category, item);

        static string Setting(long computerId, string category, string item, uint group = 0)
        {
            ComputerSettingsConfig settings = new ComputerSettingsConfigClass();
            // The group is 0 unless a test passes one; the ping test passes the IoT agent type.
            settings.Open(computerId, group, true, false);
            settings.GetItem(category, item, out string value);
            return value;
        }

        /// <summary>
        /// Returns 0 when a handler took the message and -1 when it was refused before any handler
        /// ran.
        /// </summary>
        static int Consume(string message) => IoTMessageDispatcher.Consume(message);

        /// <summary>Tenant, sender, target and text of each message published, oldest first (waits for count).</summary>
        List<string[]> Sent(int count = 0)
        {
            // Polls up to 100 times at 100 ms, about 10 s, until count files exist. With count 0
            // it reads at once, and it never fails when the count is not reached.
            for (int wait = 0; wait < 100 && Directory.GetFiles(outbox).Length < count; wait++) Thread.Sleep(100);
            // Split into at most four parts, so newlines inside the message text stay in the
            // fourth part.
            return Directory.GetFiles(outbox).OrderBy(f => f).Select(f => File.ReadAllText(f).Split(new[] { '\n' }, 4)).ToList();
        }

        /// <summary>The files of the messages whose ACK or ERR the server awaits.</summary>
        static string[] Awaited()
        {
            string dir = WANPaths.Get(WANPaths.PathId.DATAFILESFORONERRORRETRIES);
            // A missing folder means nothing is awaited.
            return Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0];
        }

        [Fact]
        public void PingIsAcknowledgedWithTheScanUpdateTimeout()
        {
            Config(Wan, "ScanUpdateTimeout", "3600");

            // Ping 604 from agent-1 for computer 42, with an empty payload.
            Assert.Equal(0, Consume("604#@@#agent-1#@@#42#||#"));

            string[] ack = Sent().Single();
            Assert.Equal(new[] { "t1", "srv", "agent-1" }, ack.Take(3));
            // The 703 ACK carries the configured 3600 as its third header, and its payload starts
            // a JSON array.
            Assert.StartsWith("703#@@#srv#@@#3600#||#[", ack[3]);
            Assert.NotEqual("", Setting(42, "Agent", "LastIoTActivity", (uint)CML_AGENT_TYPES.CML_AGENT_IOT));
        }

        [Fact]
        public void MalformedMessagesAreRefused()
        {
            // A ping without its computer id has fewer headers than its code takes: no handler runs.
            Assert.Equal(-1, Consume("604#@@#agent-1#||#"));
            Assert.Empty(Sent());

            // An IP change whose payload is no JSON is answered with the ERR.
            Assert.Equal(0, Consume("615#@@#agent-1#@@#" + Inst + "#@@#42#||#not json"));
            // Skip(2) compares only target and text. The ERR code is 811, with srv as sender.
            Assert.Equal(new[] { "agent-1", "811#@@#srv#||#" }, Sent().Single().Skip(2));
        }

        [Fact]
        public void AgentOfThisInstallationIsRegisteredAndAcknowledgedAnotherIsRefused()
        {
            // Registration 600 carries installation Inst, machine PC1, 30 and an IP address.
            Assert.Equal(0, Consume("600#@@#agent-1#@@#" + Inst + "#@@#PC1#@@#30#@@#10.0.0.7#||#"));

            // Keeps only the header part of the reply text: the payload after "#||#" is cut off,
            // then the rest is split into headers.
            string[] headers = Sent().Single()[3].Split(new[] { "#||#" }, StringSplitOptions.None)[0].Split(new[] { "#@@#" }, StringSplitOptions.None);
            Assert.Equal(new[] { "700", "srv" }, headers.Take(2));
            // headers[2] is the computer id just assigned. The last two headers come back as 60
            // and 86400, not the 30 the agent sent.
            Assert.Equal(new[] { "60", "86400" }, headers.Skip(3));
            long computerId = long.Parse(headers[2]);
            Assert.Equal("agent-1", Setting(computerId, "Agent", "AgentIoTName"));
            Assert.Equal("1", Setting(computerId, "Agent", "AgentFunctioningInWanMode"));

            // The installation id differs from Inst, so the reply is refusal 800.
            Assert.Equal(0, Consume("600#@@#agent-2#@@#other-installation#@@#PC2#@@#30#@@#10.0.0.8#||#"));
            Assert.Equal(new[] { "agent-2", "800#@@#srv#||#" }, Sent()[1].Skip(2));
        }

        [Fact]
        public void AgentTakesOnlyTheRegistrationAckItAwaits()
        {
            const string ack = "700#@@#srv#@@#42#@@#30#@@#3600#||#[]";
            Assert.Equal(0, Consume(ack));
            // No mark under Expected, so the ACK is ignored and ComputerID stays empty.
            Assert.Equal("", ConfigItem(Wan, "ComputerID"));

            Config(Expected, "700#@@#srv", "1");
            Assert.Equal(0, Consume(ack));

            Assert.Equal("42", ConfigItem(Wan, "ComputerID"));
            Assert.Equal("3600", ConfigItem(Wan, "ScanUpdateTimeout"));
            // The mark is cleared once its ACK has been taken.
            Assert.Equal("", ConfigItem(Expected, "700#@@#srv"));
        }

        [Fact]
        public void UninstallRequestAwaitsTheAgentsAck()
        {
            // Any query containing that text returns one AgentIoTName row, agent-1.
            db.Answer("= 'RequestUninstall'", new object[] { new[] { "AgentIoTName" } }, new object[] { "agent-1" });

            Assert.Equal(0, WanServerManager.CheckAndSendUninstallRequests());
            Assert.Equal(new[] { "t1", "srv", "agent-1", "601#@@#srv#@@#" + Inst + "#||#" }, Sent().Single());
            // One file in the retry folder per message awaiting an ACK or ERR.
            Assert.Single(Awaited());

            Assert.Equal(0, Consume("702#@@#agent-1#||#"));
            Assert.Empty(Awaited());
        }

        [Fact]
        public void RecurrenceUpdateIsResentOnErrorUntilItsAttemptsRunOut()
        {
            // The ":long" suffix gives the column's type.
            db.Answer("= 'RequestRecurrenceUpdate'", new object[] { new[] { "ComputerID:long", "AgentIoTName", "AgentScanProfile" } }, new object[] { 42L, "agent-1", "Quick" });

            Assert.Equal(0, WanServerManager.CheckAndSendRecurrenceUpdates());
            string order = Sent().Single()[3];
            Assert.Equal("611#@@#srv#||#{\"profile\":\"Quick\",\"recurrenceConfig\":\"\"}", order);
            Assert.Single(Awaited());

            // Three ERRs bring 1 original plus 2 resends, three copies in all. After the third ERR
            // the attempts have run out and the retry file is gone.
            for (int error = 0; error < 3; error++) Assert.Equal(0, Consume("808#@@#agent-1#||#"));

            Assert.Equal(new[] { order, order, order }, Sent().Select(m => m[3]));
            Assert.Empty(Awaited());
        }

        [Fact]
        public void ScanStartMarksTheAgentsScanInItsSession()
        {
            // The payload "5#@@#42" is session 5 for computer 42, and settings are keyed by "@5".
            Assert.Equal(0, Consume("607#@@#agent-1#@@#job-1#||#5#@@#42"));

            Assert.Equal("0", Setting(42, "IoTJobs", "ScanProgress@5"));
            Assert.Equal("1", Setting(42, "IoTJobs", "WaitingScan@5"));
        }

        // Agent-1 owns computer 42; its notice that computer 43's scan has finished is dropped.
        [Fact]
        public void ScanFinishedNamingAComputerNotTheSendersChangesNothing()
        {
            // Queries on AgentIoTName say agent-1 owns computer 42.
            db.Answer("[ItemName]='AgentIoTName'", new object[] { new[] { "ComputerID:long" } }, new object[] { 42L });

            Assert.Equal(0, Consume("608#@@#agent-1#@@#job-1#||#5#@@#43#@@#s3://bucket/scan.xml?x"));

            // Waits a second so that any work the message started would have shown before checking
            // that nothing changed.
            Thread.Sleep(1000);
            Assert.Equal("", Setting(43, "IoTJobs", "ScanProgress@5"));
            Assert.Empty(Sent());
        }

        [Fact]
        public void ScanFinishedErrorGoesOutUnderItsOwnCode()
        {
            // Calls the ERR handler directly with srv as sender, not through Consume.
            ServerScanFinishedERRHandler.Instance.Publish(new IoTMetaMessage { TenantId = "t1", IoTName = "agent-1" }, new IoTMessage { IoTName = "srv" }, "agent-1");

            Assert.Equal("805#@@#srv#||#", Sent().Single()[3]);
        }

        [Fact]
        public void ScanJobBecomesTheAgentsScanOrderUnlessItRunsAlready()
        {
            Config(Wan, "IoTName", "agent-1");
            // The job document sits under execution.jobDocument, and its last argument is session
            // "5".
            string job = "{\"execution\":{\"jobId\":\"j1\",\"jobDocument\":"
                + JsonConvert.SerializeObject(new IoTJobDocument("d", "1.0", "scan", "Quick", "", "", "https://results", "5")) + "}}";

            Assert.Equal(0, IoTMessageDispatcher.ConsumeIoTJobRequest(job));

            string order = Path.Combine(WANPaths.Get(WANPaths.PathId.LanGuardScanOrders), Inst, WANConstants.ScanOrderFileName);
            Assert.Equal(new[] { "@@@IOTJOB@@@j1", "@@@IOTJOBSESSION@@@5", "Quick" }, File.ReadAllLines(order));
            // The IN_PROGRESS status goes to the job's update topic with "$aws/things" in the
            // tenant position.
            Assert.Equal(new[] { "$aws/things", "agent-1", "agent-1/jobs/j1/update", "{\"status\":\"IN_PROGRESS\"}" }, Sent().Single());

            File.Delete(order);
            // Marks session 5 as running job j1, so the second request writes no scan order.
            Config("IoTJobs", "5", "j1");
            Assert.Equal(0, IoTMessageDispatcher.ConsumeIoTJobRequest(job));
            Assert.False(File.Exists(order));
        }

        [Fact]
        public void RecurrenceOrderIsSavedByTheAgentAndAnswered()
        {
            Config(Wan, "IoTName", "agent-1");

            // Recurrence order 611 from srv: the profile and the recurrence XML are saved as
            // separate files for this installation.
            Assert.Equal(0, Consume("611#@@#srv#||#{\"profile\":\"Quick\",\"recurrenceConfig\":\"<r/>\"}"));

            string dir = Path.Combine(WANPaths.Get(WANPaths.PathId.WANServerInstallationDir), Inst);
            Assert.Equal("Quick", File.ReadAllText(Path.Combine(dir, WANConstants.ScanProfileConfigFileName)));
            Assert.Equal("<r/>", File.ReadAllText(Path.Combine(dir, WANConstants.AgentRecurrenceConfigFileName)));
            Assert.Equal(new[] { "srv", "708#@@#agent-1#||#" }, Sent().Single().Skip(2));

            Assert.Equal(0, Consume("611#@@#srv#||#no json"));
            // A payload that is not JSON is answered with ERR 808 rather than ACK 708.
            Assert.Equal("808#@@#agent-1#||#", Sent()[1][3]);
        }
    }
}
