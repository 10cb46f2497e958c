namespace CoreService
{
    using System;
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using System.IO;
    using System.IO.Pipes;
    using System.Reflection;
    using System.ServiceModel;
    using DataContracts;
    using HubBetweenProducts;
    using HubBetweenProducts.Reports;
    using Logging;

    /// <summary>
    /// Each report is built by its own 026 worker, LorneRel.exe beside this assembly. The worker
    /// connects to the first pipe to answer and listens on the second; one line is one command.
    /// </summary>
    public class ReporterService : IReporterService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly string WorkerPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "LorneRel.exe");

        // A service instance lives for one call, so the workers are kept here by report UID.
        private static readonly ConcurrentDictionary<string, Worker> Workers = new ConcurrentDictionary<string, Worker>();

        public string GenerateReport(string reportId, string reportUID, string reportTargetName, int applicationUserSessionID, MemoryStream data, out bool isFullyGenerated)
        {
            Log.DebugFormat(">> {0} {1}", reportId, reportUID);

            // The worker refuses an empty report ID and would then answer nothing.
            if (string.IsNullOrEmpty(reportId))
                throw new FaultException<InvalidReportIDFault>(new InvalidReportIDFault("No report ID given."));

            Worker worker = Workers[reportUID] = new Worker(reportId, reportTargetName, applicationUserSessionID);

            if (data != null)
                worker.Send(PipeCommands.IDS_SendRepData + Converter.StringFromMemoryStream(data));

            return Request(reportUID, worker, PipeCommands.IDS_GenerateReport, out isFullyGenerated);
        }

        public string GetPartialReport(string reportUID, out bool isFullReportGenerated)
        {
            Log.DebugFormat(">> {0}", reportUID);

            return Request(reportUID, Workers[reportUID], PipeCommands.IDS_RequestPartialReport, out isFullReportGenerated);
        }

        public void StopReportGeneration(string reportUID)
        {
            Log.DebugFormat(">> {0}", reportUID);

            // The web console stops the report of every closed tab, also one already fully generated.
            Worker worker;
            if (Workers.TryRemove(reportUID, out worker))
            {
                worker.Send(PipeCommands.IDS_StopGeneratingReport);
                worker.Close();
            }
        }

        public void GenerateScheduledReport(string scheduledReportID)
        {
            Log.DebugFormat(">> {0}", scheduledReportID);

            // The worker reads the ID between double quotes; Mono's process start drops the single ones.
            Process.Start(new ProcessStartInfo(WorkerPath, string.Format("--GenerateScheduledReport '\"{0}\"'", scheduledReportID)) { UseShellExecute = false });
        }

        /// <summary>
        /// Sends a command and reads the report file the worker names. A worker that sent the full
        /// report has closed its pipes and ends.
        /// </summary>
        private static string Request(string reportUID, Worker worker, string command, out bool isFull)
        {
            string answer = worker.Ask(command);
            Log.DebugFormat("<< {0}", answer);

            isFull = answer.Contains(PipeCommands.IDS_FullReportFilename);

            if (isFull)
            {
                Workers.TryRemove(reportUID, out _);
                worker.Close();
            }

            return answer.Substring(answer.IndexOf('=') + 1);
        }

        private class Worker
        {
            private readonly StreamReader fromWorker;
            private readonly StreamWriter toWorker;

            public Worker(string reportId, string reportTargetName, int applicationUserSessionID)
            {
                string pipe1 = "LorneRel1_" + Guid.NewGuid().ToString("N");
                string pipe2 = "LorneRel2_" + Guid.NewGuid().ToString("N");
                var pipe1Server = new NamedPipeServerStream(pipe1);

                // Each value stays in single quotes as the worker reads it; the double quotes keep
                // them through Mono's process start.
                Process.Start(new ProcessStartInfo(WorkerPath, string.Format(
                    "--GenerateReport \"--ReportID='{0}'\" \"--ReportTargetName='{1}'\" \"--ApplicationUserSessionID='{2}'\" \"--Pipe1='{3}'\" \"--Pipe2='{4}'\"",
                    reportId, reportTargetName, applicationUserSessionID, pipe1, pipe2)) { UseShellExecute = false });

                pipe1Server.WaitForConnection();

                var pipe2Client = new NamedPipeClientStream(pipe2);
                pipe2Client.Connect();

                fromWorker = new StreamReader(pipe1Server);
                toWorker = new StreamWriter(pipe2Client) { AutoFlush = true };
            }

            public void Send(string command)
            {
                lock (this)
                {
                    toWorker.WriteLine(command);
                }
            }

            public string Ask(string command)
            {
                lock (this)
                {
                    toWorker.WriteLine(command);
                    return fromWorker.ReadLine();
                }
            }

            public void Close()
            {
                toWorker.Dispose();
                fromWorker.Dispose();
            }
        }
    }
}
