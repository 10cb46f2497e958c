/*
 * Runs the agent's tool wrappers against a shell script installed as the tool, with the script's
 * folder recorded in the local machine registry. Each install rewrites both the script and the
 * registry value, so a call sees only the latest install.
 */
using System;
using System.Diagnostics;
using System.IO;
using manageagents;
using Microsoft.Win32;
using Xunit;

namespace Tests.ManageAgents
{
    public class NativeMethodsTests
    {
        static readonly global::Logging.ILog Log = global::Logging.LogManager.GetLogger(typeof(NativeMethodsTests));
        /// <summary>
        /// The install helper writes this key and the missing-install fact deletes it.
        /// </summary>
        const string Key = @"SOFTWARE\LANDETRO\DORVALIX12";

        // The agent folder the product's setup records, holding an IoTPubSubCpp.exe that ends
        // by printing its result code (a script standing in for the agent's tool).
        static void InstallAgent(string lastLine, int exitCode, string before = "")
        {
            string dir = Path.Combine(Path.GetTempPath(), "agent-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string tool = Path.Combine(dir, "IoTPubSubCpp.exe");
            // The script echoes its arguments, runs any extra lines, prints lastLine as its final
            // output line and exits with exitCode.
            File.WriteAllText(tool, "#!/bin/sh\necho \"$@\"\n" + before + "echo " + lastLine + "\nexit " + exitCode + "\n");
            // Marking the script executable lets it be started as a process.
            Process.Start("chmod", "+x " + tool).WaitForExit();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Key))
                key.SetValue("AgentPath", dir);
        }

        [Fact]
        public void IoTTestClient_ReturnsTheCodeTheToolPrintsLast()
        {
            InstallAgent("7", 3);
            // The printed 7 wins over exit code 3.
            Assert.Equal(7, NativeMethods.IoTTestClient(Log, "tenant", "iot", "c.pem", "k.pem", "id"));
        }

        // A verbose run can write more to standard error than its pipe holds before it ends.
        [Fact]
        public void IoTTool_ALongErrorOutputIsReadWhileTheToolRuns()
        {
            // The extra line writes 200000 bytes to standard error before the result line. The
            // 60-second wait turns a hang into a test failure.
            InstallAgent("6", 2, "head -c 200000 /dev/zero | tr '\\0' e >&2\n");
            var call = System.Threading.Tasks.Task.Run(() => NativeMethods.InvokeIotPubSubExecutable(Log, "/test /verbose"));
            Assert.True(call.Wait(60000), "the call did not return");
            Assert.Equal(6, call.Result);
        }

        [Fact]
        public void IoTTool_ExitCodeAndMissingInstall()
        {
            InstallAgent("done", 0);
            Assert.Equal(0, NativeMethods.IoTTestProvisionCerts(Log, "t", "c.pem", "k.pem", "id"));
            // When the last line is not a number, the result falls back to the exit code, 4 here.
            InstallAgent("not-a-number", 4);
            Assert.Equal(4, NativeMethods.InvokeIotPubSubExecutable(Log, "/test"));

            // With the key removed, the install path is empty and the call returns -1.
            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
            Assert.Equal(string.Empty, NativeMethods.GetAgentInstallPath(Log));
            Assert.Equal(-1, NativeMethods.InvokeIotPubSubExecutable(Log, "/test"));
        }
    }
}
