/*
 * Checks whether a server address and port can be reached by exchanging files in a cache directory
 * with whatever consumes them, rather than connecting directly. CanConnectToServer runs three
 * steps in a fixed order. First it deletes any old output and writes the input file. Then it
 * waits, inside a named global mutex, for the input file to disappear, and afterwards waits for
 * the output file to appear. Each wait gives up after about a minute. Last, it reads the output
 * text as the error message, where empty means success, and deletes the output file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using CentralManagementConfigOP.Properties;
using Logging;

namespace CentralManagementConfigOP
{
    public class CentralManagementServerWithServiceCredentialsValidator_UsingMutex
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        private readonly string serverAddress;
        private readonly int serverPort;
        private readonly string inputFilename;
        private readonly string outputFilename;

        public CentralManagementServerWithServiceCredentialsValidator_UsingMutex(string serverAddress, int serverPort, string dataCacheDir)
        {
            this.serverAddress = serverAddress;
            this.serverPort = serverPort;
            // Both paths are plain concatenation, so dataCacheDir must end with a separator:
            // "C:\\Cache\\" gives
            // "C:\\Cache\\centralmanagementserverwithservicecredentialsvalidator_input.txt".
            inputFilename = string.Format("{0}centralmanagementserverwithservicecredentialsvalidator_input.txt", dataCacheDir);
            outputFilename = string.Format("{0}centralmanagementserverwithservicecredentialsvalidator_output.txt", dataCacheDir);
        }


        public ResultWithErrorMessage CanConnectToServer()
        {
            Log.Debug(">>");
            var result = new ResultWithErrorMessage();

            PrepareInputFile();
            RunExternalProcess();
            result.ErrorMessage = ReadOutputFile();
            // Success depends only on the returned text, so any message counts as failure,
            // including the fallback used when the output file could not be read.
            result.Successful = string.IsNullOrEmpty(result.ErrorMessage);

            Log.DebugFormat("<< {0}", result);
            return result;
        }

        private string ReadOutputFile()
        {
            string resultAsString;
            try
            {
                resultAsString = File.ReadAllText(outputFilename, Encoding.Unicode);
            }
            catch (Exception e)
            {
                Log.Error(e);
                resultAsString = Resources.IDS_UnexpectedErrorWhileValidatingServer;
            }
            // This runs after both the success and the fallback path, so no answer is left behind
            // for the next call to pick up.
            File.Delete(outputFilename);

            return resultAsString;
        }

        private void RunExternalProcess()
        {
            // The mutex is created with initial ownership requested, and its scope covers only the
            // wait for the input file to be consumed, not the wait for the answer.
            using (var locker = new Mutex(true, "Global\\056660CE-0094-442D-A7FC-5C15F5FD90A5"))
            {
                WaitUntilProcessRuns();
            }

            WaitUntilProcessFinishes();

            Log.Debug("<<");
        }

        private void WaitUntilProcessRuns()
        {
            DateTime waitStart = DateTime.Now;
            // The elapsed time is checked only after each one-second sleep, so the worst case is
            // about 61 seconds. A timeout is not reported here; it shows up later as a missing
            // output file.
            while (File.Exists(inputFilename))
            {
                Thread.Sleep(1000);
                var waitTimeSpan = DateTime.Now - waitStart;
                if (waitTimeSpan.TotalSeconds > 60)
                {
                    break;
                }
            }

            Log.DebugFormat("<< Waited for {0} ms.", (DateTime.Now - waitStart).TotalMilliseconds);
        }

        private void WaitUntilProcessFinishes()
        {
            DateTime waitStart = DateTime.Now;
            while (!File.Exists(outputFilename))
            {
                Thread.Sleep(1000);
                var waitTimeSpan = DateTime.Now - waitStart;
                if (waitTimeSpan.TotalSeconds > 60)
                {
                    break;
                }
            }

            Log.DebugFormat("<< Waited for {0} ms.", (DateTime.Now - waitStart).TotalMilliseconds);
        }

        private void PrepareInputFile()
        {
            // The stale output is removed before the new input is written, so
            // WaitUntilProcessFinishes cannot return early on an answer from an earlier run.
            File.Delete(outputFilename);
            var lines = new[] { serverAddress, serverPort.ToString() };
            // Two UTF-16 lines are written: the address, then the port as decimal text (port 8080
            // becomes the line "8080").
            File.WriteAllLines(inputFilename, lines, Encoding.Unicode);
        }
    }
}
