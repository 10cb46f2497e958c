/*
 * Reads an agent install directory from a fixed registry value under HKLM and runs an executable
 * from that directory with a given command line, capturing its output. The two test methods escape
 * each value, wrap it in quotes and hand the full argument string to the runner, which looks up
 * the install path again on every call. The runner returns -1 when the path is empty or an
 * exception is thrown, and otherwise returns an exit status as described at its body.
 */
using Logging;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace manageagents
{
    public static class NativeMethods
    {
        /// <summary>
        /// Never throws: every failure is logged and turned into an empty string, which the runner
        /// treats as an unspecified path.
        /// </summary>
        public static string GetAgentInstallPath(ILog Log)
        {
            try
            {
                const string keyPath = @"SOFTWARE\LANDETRO\DORVALIX12";
                string valueName = "AgentPath";

                // Open the registry key
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
                {
                    if (key == null)
                    {
                        Log.Error($"The registry key does not exist: {keyPath}");
                        return string.Empty; 
                    }

                    object value = key.GetValue(valueName);
                    // If the value is absent, GetValue yields null and ToString throws; the catch
                    // below then returns an empty string.
                    return value.ToString();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"An error occurred while reading the agent install path from the registry: {ex.Message}");
                return string.Empty; 
            }
        }

        /// <summary>
        /// Resolves the executable from the install path and runs it with hidden, redirected
        /// output. It returns 0 for a zero exit code, -1 for a missing path or any exception, and
        /// otherwise the parsed last output line or the raw exit code.
        /// </summary>
        public static int InvokeIotPubSubExecutable(ILog Log, string argument)
        {
            string agentInstallPath = GetAgentInstallPath(Log);
            if (string.IsNullOrEmpty(agentInstallPath))
            {
                Log.Error("The agent install path is not specified.");
                return -1; 
            }

            string executablePath = Path.Combine(agentInstallPath, "IoTPubSubCpp.exe");
            Log.Debug($"Invoking executablePath: {executablePath} with arguments: {argument}");

            try
            {
                Process process = new Process();
                process.StartInfo.FileName = executablePath;
                process.StartInfo.Arguments = argument;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.CreateNoWindow = true;
                process.Start();

                // Standard error is drained in the background while standard output is read to
                // the end, and both before WaitForExit, so neither pipe can fill and block.
                var errorsTask = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                string errors = errorsTask.Result;
                process.WaitForExit();

                Log.Debug($"Client test output: {output}");
                Log.Debug($"Client test errors: {errors}");
                Log.Debug($"Client test exited with code {process.ExitCode}");

                // A zero exit code is returned as is, and the output is not inspected.
                if (process.ExitCode == 0) {
                    return 0;
                }

                int actualExitCode = process.ExitCode;

                // Output "Connecting\r\n\r\n7\r\n" gives the non-empty lines "Connecting" and "7",
                // so the exit message is "7".
                var nonEmptyLines = output.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None)
                              .Where(s => !string.IsNullOrWhiteSpace(s));

                string exitMessage = nonEmptyLines.Any() ? nonEmptyLines.Last() : null;
                Log.Debug($"Client's exit message is {exitMessage}");
                
                // In that example, 7 is returned whatever the process's own exit code was; a
                // non-numeric last line such as "Failed" falls through to the real exit code.
                if (int.TryParse(exitMessage, out actualExitCode)) {
                        return actualExitCode;
                }

                return process.ExitCode;
            }
            catch (Exception ex)
            {
                Log.Error($"An error occurred: {ex.Message}");
                return -1; 
            }
        }

        public static int IoTTestProvisionCerts(ILog Log, string tenantName, string certificatePemLocation, string privateKeyLocation, string certificateId)
        {
            // Appending a new GUID makes the client id different on every call, even for the same
            // tenant.
            string clientId = $"FakeAgent{tenantName}{Guid.NewGuid().ToString()}";
            return
                InvokeIotPubSubExecutable(
                    Log,
                    $"/test /verbose /provisioning-validation -- \"{EscapeArgument(tenantName)}\" \"{EscapeArgument(clientId)}\" \"{EscapeArgument(certificatePemLocation)}\" \"{EscapeArgument(privateKeyLocation)}\" \"{EscapeArgument(certificateId)}\"");
        }
        public static int IoTTestClient(ILog Log, string tenantID, string iotName, string certificatePemLocation, string privateKeyLocation, string certificateId)
        {
            return
                InvokeIotPubSubExecutable(
                    Log,
                    $"/test /verbose /server-certs-validation  -- \"{EscapeArgument(tenantID)}\" \"{EscapeArgument(iotName)}\" \"{EscapeArgument(certificatePemLocation)}\" \"{EscapeArgument(privateKeyLocation)}\" \"{EscapeArgument(certificateId)}\"");
        }

        /// <summary>
        /// Escapes a value for placement inside double quotes under the usual Windows argument
        /// parsing rules. Backslashes are literal unless a quote follows them, so they are counted
        /// and written only once the next character is known. For example, a\"b becomes a\\\"b: one
        /// backslash is doubled and one more is added to escape the quote. A null value becomes
        /// empty, so the caller passes "".
        /// </summary>
        private static string EscapeArgument(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            StringBuilder builder = new StringBuilder();
            int backslashes = 0;
            foreach (char character in value)
            {
                if (character == '\\')
                {
                    backslashes++;
                }
                else if (character == '"')
                {
                    builder.Append('\\', backslashes * 2 + 1);
                    builder.Append('"');
                    backslashes = 0;
                }
                else
                {
                    builder.Append('\\', backslashes);
                    builder.Append(character);
                    backslashes = 0;
                }
            }
            // A run of trailing backslashes is doubled so the caller's closing quote stays
            // unescaped, for example C:\dir\ becomes C:\dir\\.
            builder.Append('\\', backslashes * 2);
            return builder.ToString();
        }
        }
}
