using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Branding;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Dependency;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using HubBetweenProducts.Reports;
using Logging;
using ReporterOP;

namespace LorneRel
{
    /// <summary>
    /// Generates one report for one application user session. Commands come in on pipe2, and the
    /// path of a full or partial report file goes back on pipe1.
    /// </summary>
    public class ReporterService
    {
        /// <summary>
        /// Seconds without a partial-report request before StartPipeCommunication closes the sender
        /// pipe. It applies only after the first request.
        /// </summary>
        private const int IDN_KeepAliveRequestsTime = 120;
        private const int DefaultStreamWriterBufferSize = 1024;

        #region I/O
        /// <summary>
        /// Static, so one RepOP is shared by every instance and reused across GenerateReport calls.
        /// </summary>
        private static RepOP repOP;
        private readonly string dataDirectory;
        #endregion

        #region Control flow vars
        /// <summary>
        /// isGenerationDone is set by the generation worker. hasReportPagesGenerated is set once a
        /// partial file has been saved. GenerateReport and GetPartialReport poll both.
        /// </summary>
        private bool isGenerationDone = false;
        private bool hasReportPagesGenerated = false;
        #endregion

        #region Logging
        // initialize log
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region Partial reports and prev generation
        /// <summary>
        /// Reports outside improvedReports save a partial file after every 10th page, that is after
        /// page indexes 9, 19, 29 and so on.
        /// </summary>
        private const int PreviewGenerationInterval = 10;
        /// <summary>
        /// Improved reports queue a page snapshot at most once per 60 seconds, counted from
        /// lastReportTime.
        /// </summary>
        private const int PreviewGenerationPeriodSeconds = 60;
        private string reportFilePath;
        private string lastReportFilePath;
        /// <summary>
        /// Static, so the lock is shared by every instance. It guards the report paths and
        /// hasReportPagesGenerated.
        /// </summary>
        private readonly static object syncLockReportMeta = new object();
        /// <summary>
        /// Starts at construction, so the first snapshot comes no sooner than 60 seconds after the
        /// service is created.
        /// </summary>
        private DateTime lastReportTime = DateTime.Now;
        #endregion

        #region Request variables

        private int sessionID;
        private ReporterServiceConfigData reporterServiceConfigData;

        NamedPipeClientStream senderPipe;
        BackgroundWorker backgroundWorkerPipeListener;
        NamedPipeServerStream listenerPipe;

        /// <summary>
        /// MinValue means no partial-report request has arrived yet.
        /// </summary>
        DateTime lastRequestTime = DateTime.MinValue;

        #endregion
        public ReporterService(ReporterServiceConfigData reporterServiceConfigData)
        {
            IBranding branding = BrandingFactory.Make();
            dataDirectory = branding.GetString(BrandingID.IDS_DataDir);
            this.reporterServiceConfigData = reporterServiceConfigData;
        }

        #region REQUEST REPORT
        /// <summary>
        /// Improved reports answer at once: the final path if generation is done, else the latest
        /// partial path, which is null if none was saved. Other reports wait up to 15 x 2 s = 30 s
        /// for either flag. They then return the final path, the latest partial path, or an empty
        /// string.
        /// </summary>
        public string GetPartialReport(out bool isFullReportGenerated)
        {
            Log.InfoFormat(@">>GetPartialReport sessionID: {0}.", sessionID);

            string result = string.Empty;

            if (improvedReports.Contains(reporterServiceConfigData.reportId))
            {
                lock (syncLockReportMeta)
                {
                    // get data we need from shared preopreties with read locks since we can't provide them with send request command (propably some improvements are needed)
                    isFullReportGenerated = isGenerationDone;
                    result = isGenerationDone ? reportFilePath : lastReportFilePath;
                }
            }
            else
            {
                // Wait for report to generate 0-30 seconds (iOps needs improvement or perhaps server and reporter should have shared repop instance to avoid extensive access to incidents and applicationuser session id.
                for (int count = 0; !isGenerationDone && !hasReportPagesGenerated && count < 15; count++)
                    Thread.Sleep(2000);

                isFullReportGenerated = isGenerationDone;

                if (isGenerationDone)
                {
                    result = reportFilePath;
                }
                else if (hasReportPagesGenerated)
                {
                    result = lastReportFilePath;
                }

                Log.Debug(@"<<");
            }

            return result;
        }
        #endregion

        #region Generation and request (normalisation?)

        private const string CR03Services = "CR03_Services";
        private const string R04SoftwareAudit = "R04_SoftwareAudit";
        private const string CR10PatchingStatus1 = "CR10_PatchingStatus_1";
        private const string CR03MobileDevicePolicies = "CR03_MobileDevicePolicies";
        private const string R03FullReport = "R03_FullReport";
        private const string R05ScanHistory = "R05_ScanHistory";
        private const string CR10PatchingStatus3 = "CR10_PatchingStatus_3";
        private const string CR07NewDevices = "CR07_New_Devices";
        private const string R11MobileDeviceAudit = "R11_MobileDeviceAudit";
        private const string R13SitesSummary = "R13_SitesSummary";
        private const string R01ComputerSecurityOverview = "R01_ComputerSecurityOverview";
        private const string CR02UsbDevices = "CR02_UsbDevices";
        private const string CR02AntivirusAudit = "CR02_AntivirusAudit";
        private const string R12SitesOverview = "R12_SitesOverview";
        private const string R06RemediationHistory = "R06_RemediationHistory";
        private const string CR01UnauthApps = "CR01_UnauthApps";
        private const string R07NetworkSecHistory = "R07_NetworkSecHistory";
        private const string R01NetworkSecurityOverview = "R01_NetworkSecurityOverview";
        private const string R08BaselineComparison = "R08_BaselineComparison";
        private const string CR03OpenPorts = "CR03_OpenPorts";
        private const string R02VulnerabilityStatus = "R02_VulnerabilityStatus";
        private const string R10PatchingStatus = "R10_PatchingStatus";
        private const string CR03GroupUser = "CR03_Group_User";

        /// <summary>
        /// Reports in this set poll every 50 ms and answer partial requests at once. Their periodic
        /// snapshots are saved by GeneratePartialReport off the generating thread.
        /// </summary>
        private static readonly HashSet<string> improvedReports = new HashSet<string>
        {
            R03FullReport,
            R05ScanHistory,
            R04SoftwareAudit,
            R08BaselineComparison,

            CR10PatchingStatus1,
            CR10PatchingStatus3,
            CR03MobileDevicePolicies,
            CR03Services,
            CR07NewDevices,
            R11MobileDeviceAudit,
            R13SitesSummary,
            R01ComputerSecurityOverview,
            CR02UsbDevices,
            CR02AntivirusAudit,
            R12SitesOverview,
            R06RemediationHistory,
            CR01UnauthApps,
            R01NetworkSecurityOverview,
            R07NetworkSecHistory,
            CR03OpenPorts,
            R02VulnerabilityStatus,
            R10PatchingStatus,
            CR03GroupUser,
        };

        /// <summary>Starts report generation procedure and returns generated report file name when it's generated</summary>
        public string GenerateReport(out bool isFullyGenerated)
        {
            Log.InfoFormat("Generate for applicationUserSessionID: {0}.", reporterServiceConfigData.applicationUserSessionID);

            // Kept for partial file names, log messages and the background worker.
            sessionID = reporterServiceConfigData.applicationUserSessionID;

            // An empty report id throws before anything is loaded.
            if (string.IsNullOrEmpty(reporterServiceConfigData.reportId))
                throw new ArgumentException();

            // A fresh GUID name means each call writes a new final file under temp in the data
            // directory.
            reportFilePath = this.dataDirectory + @"\temp\" + Guid.NewGuid() + ".prnx";

            XtraReport xtraReport = new XtraReport();
            var igdbconn = IocContainer.Resolve<IGenericDbConnection>();

            string additionalReportFilter = null;

            // HID_AnalyzeHistory always gets a newly loaded RepOP. Other reports reuse the shared
            // one with only the session ID updated.
            if (repOP == null || reporterServiceConfigData.reportId == "HID_AnalyzeHistory")
                LoadRepOP(sessionID);
            else
                repOP.SetApplicationUserSessionID(sessionID);

            ReportData reportData = new  ReportData();

            /* Load report by default setting */
            reportData = GetReportData(reporterServiceConfigData.reportId, repOP);

            /* Reload repop again if in memory one is not updated with latest data from db - temporary solution */
            if (reportData == null)
            {
                repOP.LoadReportsData();
                // Retried only once. If the id is still not found, reportData stays null.
                reportData = GetReportData(reporterServiceConfigData.reportId, repOP);
            }

            XmlReader xmlReader;

            /* Deserialize passed report data */
            if (reporterServiceConfigData.data != null)
            {
                try
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(ReportData));
                    // Rewinds so the payload is read from the start even if the stream was read
                    // before.
                    reporterServiceConfigData.data.Position = 0;

                    xmlReader = XmlReader.Create(reporterServiceConfigData.data);

                    ReportData passedReportData = (ReportData)xmlSerializer.Deserialize(xmlReader);

                    // The passed fields are assigned to the object Clone returns, not to the
                    // instance held in RepOP's list.
                    reportData = reportData.Clone();
                    reportData.ReportItems = passedReportData.ReportItems;
                    reportData.Filters = passedReportData.Filters;
                    reportData.Groupers = passedReportData.Groupers;
                    reportData.User = passedReportData.User;
                    reportData.Name = passedReportData.Name;
                    reportData.Description = passedReportData.Description;

                    xmlReader.Close();
                }
                catch (Exception ex)
                {
                    // A payload that fails to deserialize is only logged, and generation goes on
                    // with reportData as it stands.
                    Log.Error(ex);
                }
            }

            if(reportData == null)
                Log.ErrorFormat(string.Format("Could not load report with id: {0}", reporterServiceConfigData.reportId));

            List<HubBetweenProducts.Interfaces.SingleTarget> multiTargets;
            // Populate Multi Target for report generation
            multiTargets = GetCurrentSelection(reportData, sessionID, igdbconn);
            // An empty selection is only logged; generation still proceeds.
            if (multiTargets.Count == 0)
                Log.Error("Invalid computer selection.");

            Log.Info("Generating report");

            // Generate report
            if ((xtraReport = repOP.GenerateReportOP(igdbconn, reportData, multiTargets, false, additionalReportFilter, reporterServiceConfigData.reportTargetName, true)) == null)
                Log.WarnFormat("Failed to generate report {0} requested by applicationUserSessionID: {1}", reportData.Name, sessionID);
            else
            {
                BackgroundWorker reportGenerationWorker = new BackgroundWorker();
                reportGenerationWorker.DoWork += (s, args) => { ReportGeneration(ref xtraReport, sessionID); };
                // The page queue is recreated and its consumer started before the worker runs.
                // Snapshots from this generation therefore reach the new queue, and the earlier
                // one has already been completed.
                CollectionReportPages = new BlockingCollection<List<Page>>();
                // The consumer works on a copy, so replacing its pages never touches the document
                // being built.
                XtraReport xtraReportRunningCopy = CloneReport(xtraReport);
                Task.Factory.StartNew(() =>
                {
                    GeneratePartialReport(this, xtraReportRunningCopy);
                });
                
                reportGenerationWorker.RunWorkerAsync();

                Log.Info(@"Done intial Report!!!");

                // Waits until either the full report or a first partial file exists.
                int pollingInterval = improvedReports.Contains(reporterServiceConfigData.reportId) ? 50 : 2000;

                while (!isGenerationDone && !hasReportPagesGenerated)
                    Thread.Sleep(pollingInterval);

                Log.InfoFormat("Report {0} requested by applicationUserSessionID: {1} was generated succesfully.", reportData.Name, sessionID);
            }

            reportData = null;


            if (isGenerationDone)
            {
                isFullyGenerated = true;
                return this.reportFilePath;
            }
            else
            {
                isFullyGenerated = false;
                lock (syncLockReportMeta)
                {
                    // Cleared under the lock, so the next wait needs a newer partial save.
                    hasReportPagesGenerated = false;
                    return this.lastReportFilePath;
                }
            }
        }

        /// <summary>
        /// Copies only the printed document, by saving it to memory and loading it into a new
        /// report.
        /// </summary>
        private static XtraReport CloneReport(XtraReport xtraReportSource)
        {
            XtraReport xtraReportClone = new XtraReport();

            using (MemoryStream memoryStream = new MemoryStream())
            {
                xtraReportSource.PrintingSystem.SaveDocument(memoryStream);
                memoryStream.Position = 0;
                xtraReportClone.PrintingSystem.LoadDocument(memoryStream);
            }

            return xtraReportClone;
        }

        /// <summary>
        /// Consumer for improved reports. It keeps only the newest queued snapshot and saves it as
        /// a partial file. Take throws InvalidOperationException once CompleteAdding has been
        /// called and the queue is empty, which ends the loop.
        /// </summary>
        private static void GeneratePartialReport(ReporterService reporterService, XtraReport report)
        {
            while (true)
            {
                try 
                {
                    var pages = CollectionReportPages.Take();

                    // discard any page lists that generator had made since there are more recent generated ones, no need to process more filesystem io ...
                    List<Page> burnPages;
                    while (CollectionReportPages.TryTake(out burnPages))
                    {
                        pages = burnPages;
                    }

                    // The snapshot replaces the copy's pages before saving.
                    report.Pages.Clear();
                    report.Pages.AddRange(pages);

                    reporterService.SavePartialReport(report.PrintingSystem);
                
                }
                catch (InvalidOperationException) // when queue is marked for adding as complete
                {
                    break;
                }
                catch (Exception ex)
                {
                    // Other failures are logged, and the loop waits for the next snapshot.
                    Log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Runs on the generation thread after each page is inserted.
        /// </summary>
        public void PageInsertComplete(object sender, PageInsertCompleteEventArgs e)
        {
            if (sender == null || e == null || !(sender is PrintingSystemBase))
                return;

			PrintingSystemBase printingSystemBase = sender as PrintingSystemBase;

            bool isImprovedReport = improvedReports.Contains(reporterServiceConfigData.reportId);

            if (isImprovedReport)
            {
                if ((DateTime.Now - lastReportTime).TotalSeconds >= PreviewGenerationPeriodSeconds)
                {
                    // A copy is queued because the document keeps gaining pages while the consumer
                    // works.
                    var copy = new List<Page>(printingSystemBase.PrintingDocument.Pages);

                    CollectionReportPages.Add(copy);

                    lastReportTime = DateTime.Now;

                    return;
                }
            }

            if (!isImprovedReport && (e.PageIndex + 1) % PreviewGenerationInterval == 0)
            {
                this.SavePartialReport(printingSystemBase);
                return;
            }
        }

        /// <summary>
        /// Each save writes a new s&lt;session&gt;_&lt;guid&gt;.prnx file. The path is published
        /// under the lock only after the file is written. On failure the previous path is kept.
        /// </summary>
        private void SavePartialReport(PrintingSystemBase printingSystemBase)
        {
            try
            {
                string guid = Guid.NewGuid().ToString("N");
                
                string partialReportFilePath = Path.Combine(this.dataDirectory, "temp", string.Format("s{0}_{1}.prnx", sessionID, guid));
                
                printingSystemBase.SaveDocument(partialReportFilePath);

                lock (syncLockReportMeta)
                {
                    hasReportPagesGenerated = true;

                    lastReportFilePath = partialReportFilePath;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion


        #region PIPE COMMUNICATION

        /// <summary>
        /// Blocks the caller. It starts the listener on pipe2, waits for pipe1 to connect, then
        /// loops until the sender pipe is closed. That happens when a full report is sent, on a
        /// stop command, or on the keep-alive timeout.
        /// </summary>
        public void StartPipeCommunication()
        {
            try
            {
                backgroundWorkerPipeListener = new BackgroundWorker();
                backgroundWorkerPipeListener.DoWork += BWorkerPipeListener_DoWork;
                backgroundWorkerPipeListener.WorkerSupportsCancellation = true;
                backgroundWorkerPipeListener.RunWorkerAsync();

                senderPipe = new NamedPipeClientStream(reporterServiceConfigData.pipe1);

                senderPipe.Connect();

                // Make connection alive for certain period of time no matter of productivity.

                int sleepInterval = improvedReports.Contains(reporterServiceConfigData.reportId) ? 50 : 1000;

                while (senderPipe.IsConnected)
                {
                    // The check runs every 50 ms for improved reports and every second otherwise.
                    Thread.Sleep(sleepInterval);
                    
                    if (lastRequestTime != DateTime.MinValue && (DateTime.Now - lastRequestTime).TotalSeconds > IDN_KeepAliveRequestsTime)
                    {
                        senderPipe.Close();
                        backgroundWorkerPipeListener.CancelAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private static void TracePipeListenerException(Exception ex)
        {
            Log.Error("error in pipe listener", ex);
        }

        #endregion REPORTER TO SERVER PIPE COMMUNICATION PROTOCOL END

        #region REPORT GENERATION WORKER FOR BACKGROUND THREAD

        /// <summary>
        /// Builds the full document on the worker thread. isGenerationDone is set after the catch,
        /// so it becomes true even when building or saving fails, and waiting callers return.
        /// </summary>
        private void ReportGeneration(ref XtraReport rep, int sessionID)
        {
            isGenerationDone = false;
            try
            {
                rep.PrintingSystem.PageInsertComplete += PageInsertComplete;


                // Create a report document before calling the Print/PrintDialog method
                // during an asynchronous print operation.
                // The process's thread will be locked until the document is created.
                rep.BookmarkDuplicateSuppress = false; /*Bookmarks won't work properly for the concatenated document*/
                rep.CreateDocument();

                // After the document is complete no more snapshots are queued, so the consumer
                // exits once the queue is empty.
                CollectionReportPages.CompleteAdding();

                rep.PrintingSystem.SaveDocument(this.reportFilePath);
            }
            catch(Exception ex)
            {
                Log.Error(ex);
            }
            isGenerationDone = true;
        }

        #endregion

        #region Report generation helpers

        private void LoadRepOP(int applicationUseSessionID)
        {
            // Replaces the shared RepOP and loads its report definitions.
            repOP = new RepOP(new RepOPConfigData { dataDir = this.dataDirectory, dbType = 1, applicationUserSessionID = applicationUseSessionID });
            repOP.LoadReportsData();
        }

        /// <summary>
        /// Searches top-level reports first, then each parent's CustomReports, comparing IDs
        /// case-sensitively. A custom match gets its parent's Config and ParentReport. Returns null
        /// when nothing matches.
        /// </summary>
        private ReportData GetReportData(string reportId, RepOP paramRepOP)
        {
            ReportData rd = paramRepOP.ReportsDatas.ReportsList.Find(r => r.ID == reportId);

            if (rd == null)
            {
                foreach (ReportData parentReport in paramRepOP.ReportsDatas.ReportsList)
                {
                    rd = parentReport.CustomReports.Find(cr => cr.ID == reportId);

                    if (rd != null)
                    {
                        rd.Config = parentReport.Config;
                        rd.ParentReport = parentReport;
                        break;
                    }
                }
            }

            return rd;
        }

        /// <summary>
        /// Gets current computer selection for the application user session
        /// </summary>
        /// <returns></returns>
        private List<HubBetweenProducts.Interfaces.SingleTarget> GetCurrentSelection(ReportData repData, int applicationUserSessionID, IGenericDbConnection dbConn)
        {
            List<HubBetweenProducts.Interfaces.SingleTarget> computerSelection = new List<HubBetweenProducts.Interfaces.SingleTarget>();

            try
            {
                /* Apply TOP to current selection list if report is limited */
                string topLimit = string.Empty;

                // Fills the query's {0} placeholder; for example, Limit 50 gives "TOP 50".
                // Otherwise the placeholder stays empty.
                if (repData.IsLimited)
                    topLimit = string.Format("TOP {0}", repData.Limit);

                /* Replace TOP in current selection query */
                string query = string.Format(InternalStrings.SQL_GetCurrentSelection, topLimit);

                /* Retrieve current selection list for application user session */
                var resultDataSet = dbConn.GetDataSet(query, new OleDbParameter("@paramApplicationUserSessionID", applicationUserSessionID));

                if (resultDataSet.HasRows())
                    foreach (System.Data.DataRow computerRow in resultDataSet.Tables[0].AsEnumerable())
                    {
                        var computer = new HubBetweenProducts.Interfaces.SingleTarget(computerRow.Field<string>("Name"), computerRow.Field<long>("ComputerID"), HubBetweenProducts.Interfaces.TargetType.Computer);

                        computerSelection.Add(computer);
                    }

                if (computerSelection.Count <= 0)
                    Log.ErrorFormat("Failed to generate targets for report '{0}'", repData.Name);

                // For baseline comparison the baseline computer is dropped from the targets.
                if (repData.ID.EqualsCaseInsensitive(ReportID.R08_BaselineComparison))
                    RemoveBaselineComputerFromTargets(repData, ref computerSelection);

            }
            catch (Exception ex)
            {
                // Any failure returns the targets collected so far, possibly none.
                Log.Error(ex);
            }

            return computerSelection;
        }

        private void RemoveBaselineComputerFromTargets(ReportData repData, ref List<SingleTarget> targets)
        {
            try
            {
                long baselineComputerID;
                // The ID is the part of the first filter value before '#', so "42#x" gives 42. A
                // value that does not parse gives 0, and only targets with ComputerID 0 are
                // removed.
                long.TryParse(repData.Filters[0].Value.Split('#')[0], out baselineComputerID);

                targets.RemoveAll(t => t.ComputerID == baselineComputerID);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region BACKGROUD PIPE COMMUNICATION WORKER

        /// <summary>
        /// Static queue of page snapshots. GenerateReport replaces it for each generation, and
        /// ReportGeneration completes it.
        /// </summary>
        private static BlockingCollection<List<Page>> CollectionReportPages = new BlockingCollection<List<Page>>();

        private void BWorkerPipeListener_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                RunPipeServer();
            }
            catch(Exception ex)
            {
                TracePipeListenerException(ex);
            }
            finally
            {
                // The worker detaches its handler and disposes itself when the server loop ends.
                var bgw = sender as BackgroundWorker;
                if (bgw != null)
                {
                    bgw.DoWork -= BWorkerPipeListener_DoWork;
                    bgw.Dispose();
                }
            }
        }


        /// <summary>
        /// initialize supplied well known names listener
        /// </summary>
        private void RunPipeServer()
        {
            // Serves a single client and reads newline-terminated commands until cancellation or
            // disconnect. Commands run synchronously, so no further line is read while
            // GenerateReport blocks.
            listenerPipe = new NamedPipeServerStream(reporterServiceConfigData.pipe2);
            
            listenerPipe.WaitForConnection();

            using (StreamReader reader = new StreamReader(listenerPipe))
            {
                while (!backgroundWorkerPipeListener.CancellationPending && listenerPipe.IsConnected)
                {
                    string command = reader.ReadLine();
                    // ReadLine returns null at end of stream.
                    if (command != null)
                    {
                        ParseCommand(command);
                    }

                    Thread.Sleep(100); // yield management control
                }
            }

            listenerPipe.Close();

        }


        private void ParseCommand(string command)
        {
            Log.InfoFormat("Parsing command '{0}'", command);

            // Commands are matched by substring in this order, so a line containing several
            // command names runs only the first branch.
            if (command.Contains(PipeCommands.IDS_SendRepData))
            {
                int indexOfCommand = command.IndexOf("=");

                if (-1 != indexOfCommand)
                {
                    var xmlrep = command.Substring(indexOfCommand + 1);

                    // The payload is everything after the first '='. An empty payload leaves the
                    // stored data unchanged.
                    if (!string.IsNullOrEmpty(xmlrep))
                        reporterServiceConfigData.data = Converter.MemoryStreamFromString(xmlrep);
                }
            }
            else if (command.Contains(PipeCommands.IDS_GenerateReport))
            {
                bool fullyGenerated;
                string reportPath = GenerateReport(out fullyGenerated);

                if (fullyGenerated)
                {
                    SendReportGenerated(reportPath);
                }
                else
                {
                    SendPartialReportGenerated(reportPath);
                }

            }
            else if (command.Contains(PipeCommands.IDS_RequestPartialReport))
            {
                // Each partial request restarts the keep-alive timeout.
                lastRequestTime = DateTime.Now;

                bool fullyGenerated;
                string reportPath = GetPartialReport(out fullyGenerated);
                
                if (fullyGenerated)
                {
                    SendReportGenerated(reportPath);
                }
                else
                {
                    SendPartialReportGenerated(reportPath);
                }
            }
            else if (command.Contains(PipeCommands.IDS_StopGeneratingReport))
            {
                senderPipe.Close();
                listenerPipe.Close();
                backgroundWorkerPipeListener.CancelAsync();
            }
        }

        private void SendReportGenerated(string reportFilename)
        {
            // Without leaveOpen, disposing the writer also disposes senderPipe, which ends the
            // session.
            using (StreamWriter writer = new StreamWriter(senderPipe))
            {
                writer.WriteLine(PipeCommands.IDS_FullReportFilename + reportFilename);
                writer.Flush();
            }

            senderPipe.Close();
            backgroundWorkerPipeListener.CancelAsync();
        }

        private void SendPartialReportGenerated(string reportFilename)
        {
            // leaveOpen keeps senderPipe usable for later messages.
            using (StreamWriter writer = new StreamWriter(senderPipe, Encoding.UTF8, DefaultStreamWriterBufferSize, true))
            {
                writer.WriteLine(PipeCommands.IDS_PartialReportFilename + reportFilename);
                writer.Flush();
            }
        }

        #endregion
    }
}
