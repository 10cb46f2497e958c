/*
 * Shows remediation deployment jobs in a DevExpress grid and, for the focused job, a tree of its
 * download messages, computers, computer status messages and operations, and keeps both current
 * from the database and from messages on a named pipe. Jobs are read into jobsList, which is also
 * the grid's data source. Each job's ItemIndex equals its list position and the colItemIndex
 * column carries it, so a grid row handle is turned back into a list entry through that value.
 * Focusing a row loads its job into the tree, where each computer node holds a "VT_NODE"
 * placeholder child until BeforeExpand fills it from the database. A BackgroundWorker serves the
 * pipe and passes each received structure through ReportProgress to the UI thread, which updates
 * the job, computer or operation it names. Shell requests arrive through OnRequest, and
 * UpdateActions recomputes which menu actions apply and raises OnActionsStateChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using LsapiDotnet;
using FrameworkLib;
using CommonUtils;
using RemediationJobs.Utils;
using RemediationJobs.Properties;
using static ComputersOverview.Utils;
using CRMIMODULELib;
using DevExpress.XtraGrid.Views.Base;

namespace RemediationJobs
{
    /// <summary>
    /// The pipe worker reads only considerCurrentSelection and the worker itself. jobsList, the
    /// grid and the tree are changed only in methods that run on the UI thread, reached through
    /// control events, shell calls and ReportProgress.
    /// </summary>
    [CalvaTro.Page]
    public class Jobs : CalvaTro.UI.EmptyPageControl
    {
        #region Private Members
        /// <summary>
        /// Compared with the handle CreateNamedPipe returns. The Win32 call reports failure with
        /// this value, not with zero, so the test below builds new IntPtr(-1) rather than checking
        /// IntPtr.Zero.
        /// </summary>
        private const int INVALID_HANDLE_VALUE = -1;
        /// <summary>
        /// Win32 error 535, which ConnectNamedPipe returns when a client opened the pipe between
        /// CreateNamedPipe and the connect call. The worker loop treats it as a successful
        /// connection. The int from GetLastWin32Error is cast to ulong before it is compared with
        /// this value.
        /// </summary>
        private const ulong ERROR_PIPE_CONNECTED = 535;
        /// <summary>
        /// Raised by NotifyOnActionsStateChanged each time UpdateActions finishes, with new args
        /// wrapping actionsState, whether or not any flag changed.
        /// </summary>
        public event ActionsStateChangedEventHanlder OnActionsStateChanged;
        /// <summary>
        /// Stored in a job's time fields when the database column is not a DateTime, for instance
        /// DBNull. It equals the grid date editor's NullDate. The confirmation rule needs EndTime
        /// strictly after it, so for a job with no end date the rule gives false.
        /// </summary>
        private DateTime MinDateTime = new DateTime(1899, 12, 30);
        private SortColumn sortColumn = SortColumn.ScheduledOn;
        /// <summary>
        /// Set by Initialize from the module ID. True selects the selection-aware job and agent
        /// queries, the _monitor_deployment2 pipe name, the remediation help topic and the module
        /// path told about cancellations. False selects the all-jobs variants of each.
        /// </summary>
        private bool considerCurrentSelection = false;
        private bool sortAscending = false;
        /// <summary>
        /// DeploymentsId of the job whose nodes are in treeViewDeploy, or -1 when there is none.
        /// The focused-row handler rebuilds the tree only when the focused job differs from this
        /// value, and pipe updates touch the tree only for this job. Reload paths reset it to -1 so
        /// the next focus change rebuilds the tree.
        /// </summary>
        private int loadedDeploymentsID = -1;
        /// <summary>
        /// Cached jobs, and also the object bound as the grid's data source, so it is cleared and
        /// refilled in place and never reassigned. Invariant: jobsList[i].ItemIndex == i. The
        /// append paths set ItemIndex to Count before adding, and the removal paths call
        /// RefreshIndex.
        /// </summary>
        private List<JobData> jobsList = new List<JobData>();
        private List<int> jobsWhiteList = new List<int>();
        private List<int> jobsBlackList = new List<int>();
        /// <summary>
        /// Wake-up state for the scans module: 0 at start, 1 once a WakeUp request has arrived, 2
        /// once OnSelect has sent the WAKEUP request. OnSelect sends the request only while the
        /// value is below 2, and OnRequest raises it only from 0.
        /// </summary>
        private int ssNeedsToBeNotified = 0;
        private ActionsState actionsState;
        /// <summary>
        /// Starts true so that the first OnSelect reloads, and the RefreshRemediationJobs request
        /// sets it again. ReloadAllJobsFromDB clears it on entry, so one reload satisfies any
        /// number of queued refresh requests.
        /// </summary>
        private bool NeedRefresh = true;
        #endregion

        #region System API Imports
        //See: http://msdn.microsoft.com/en-us/library/aa365150(VS.85).aspx
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr CreateNamedPipe(
            String lpName,
            uint dwOpenMode,
            uint dwPipeMode,
            uint nMaxInstances,
            uint nOutBufferSize,
            uint nInBufferSize,
            uint nDefaultTimeOut,
            IntPtr lpSecurityAttributes);

        //See: http://msdn.microsoft.com/en-us/library/aa365146(VS.85).aspx
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool ConnectNamedPipe(IntPtr hHandle, IntPtr lpOverlapped);

        //See: http://msdn.microsoft.com/en-us/library/aa365166(VS.85).aspx
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool DisconnectNamedPipe(
            IntPtr hHandle);

        //See: http://msdn.microsoft.com/en-us/library/ms724211(VS.85).aspx
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(
            IntPtr handle);

        //See: http://msdn.microsoft.com/en-us/library/aa365467(VS.85).aspx
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool ReadFile(
            IntPtr handle,
            byte[] buffer,
            uint toRead,
            ref uint read,
            IntPtr lpOverLapped);

        //See: http://msdn.microsoft.com/en-us/library/aa365747(VS.85).aspx
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool WriteFile(
            IntPtr handle,
            byte[] buffer,
            uint count,
            ref uint written,
            IntPtr lpOverlapped);
        #endregion

        #region class Constructors
        /// <summary>
        /// Builds the controls and opens the log only. Loading the jobs and starting the pipe
        /// worker wait for Initialize, which OnLoad calls once the page ID is known.
        /// </summary>
        public Jobs()
        {
            InitializeComponent();
            NorveRio.GFILog.InitializeLogging("RemediationJobs", "dashboard");
            
            NorveRio.GFILog.LogInfo("First log.");
        }
        #endregion

        #region class member functions

        /// <summary>
        /// Configures the page for one of its two modes and starts it. It sets the mode flag and
        /// the layout, fills both auto-remediation links, loads the jobs and then starts the pipe
        /// worker. The flag has to be set first, because every query choice and the pipe name read
        /// it. An exception stops the remaining steps and is only logged.
        /// </summary>
        public void Initialize(bool useCurrentSelection)
        {
            NorveRio.GFILog.LogInfo(">> Initialize");
            try
            {
                considerCurrentSelection = useCurrentSelection;
                lblListTitle.Visible = useCurrentSelection;
                if (useCurrentSelection == false)
                {
                    // Without the selection title, the grid moves up to the title's Top and grows
                    // by the same amount, so its bottom edge stays put. With the title at 8 and
                    // the grid at 32, delta is 24: the grid moves to 8 and gains 24 pixels of
                    // height.
                    int delta = dgvItems.Top - lblListTitle.Top;
                    dgvItems.Top = lblListTitle.Top;
                    dgvItems.Height += delta;
                }
                NorveRio.GFILog.LogInfo("ConsiderCurrentSelection is {0}", considerCurrentSelection);

                CountScheduledScansWithAutoRemediation();
                CountAgentsWithAutoRemediation();
                ReloadAllJobsFromDB();
                NorveRio.GFILog.LogInfo("Calling worker!");
                // Starts backgroundScheduleDeploy_DoWork on a pool thread. Progress events are
                // delivered through the synchronization context current at this call, which is the
                // UI thread here. Calling RunWorkerAsync again while the worker is still running
                // throws InvalidOperationException, which the catch below logs.
                backgroundSchedDeploy.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<< Initialize");
        }

        /// <summary>
        /// The shell creates the page, gives it its module id and calls OnLoad: as the remediation
        /// jobs page (idRemediationJobs) it follows the computers selected in the tree, as the
        /// activity monitor's deployments page it lists every job.
        /// </summary>
        public override void OnLoad()
        {
            base.OnLoad();
            Initialize(ID == ManagedCoreOP.Utils.ModuleIDs.Remediation_RemediationJobs);
        }

        /// <summary>
        /// Handles requests from other modules by method name and always returns null. The checks
        /// form two separate if-chains, so each method name is tested against both. Any exception,
        /// such as a wrong argument type or an empty list where list[0] is read, is logged and
        /// dropped.
        /// </summary>
        public override object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
            try
            {
                NorveRio.GFILog.LogInfo("Request received from: {0} with method: {1}", senderId, method);
                if (method == ConstansID.IDS_REQM_SelectRemediation && list.Length > 0)
                {
                    // The argument must be a boxed int. Any other type makes the cast throw, and
                    // the request is then only logged.
                    int deploymentsID = (int)list[0];
                    SelectJob(deploymentsID);
                }
                else if (method == ConstansID.IDS_REQM_WakeUp)
                {
                    // Only moves the state from 0 to 1. Once OnSelect has set 2, a WakeUp request
                    // changes nothing.
                    if (ssNeedsToBeNotified == 0)
                        ssNeedsToBeNotified = 1;
                }
                else if (method == ConstansID.IDS_REQM_RequestLinks)
                {
                }
                else if (method == "RecountAgents")
                {
                    CountAgentsWithAutoRemediation();
                }
                // The reload is deferred: only the flag is set here, and OnSelect performs the
                // reload the next time the page is shown.
                if (method == "RefreshRemediationJobs")
                {
                    NeedRefresh = true;
                }
                else if(method == ConstansID.IDS_REQM_GetRemediationFromDatabase)
                {
                    // Convert.ToInt32 accepts a boxed int or a numeric string. The job is added to
                    // or replaced in the cache, and the list is refreshed.
                    LoadNewJobFromDb(Convert.ToInt32(list[0]));
                }
                else if(method == "DeleteDeployments")
                {
                    // Removes the job from this page's cache and grid only. The database is not
                    // touched on this path.
                    DeleteDeployment(Convert.ToInt32(list[0]));
                }
                else if ((method == @"from framework") && (list.Length > 0) && (list[0] is string))
                {
                    string txt = list[0] as string;
                    // The string argument is loaded into a module-communication object. Only its
                    // call.method decides the action, and a missing call yields an empty name that
                    // matches nothing.
                    global::Utils.ModulesCommunication.moduleType comm = global::Utils.ModulesCommunication.moduleType.Load(txt);
                    string method2 = (comm.call != null) ? comm.call.method : "";
                    if (method2 == "ScheduledScansChanged")
                    {
                        // Recounts only the scheduled-scan link. The agents link is recounted
                        // through RecountAgents, a tree selection change or a pending refresh.
                        CountScheduledScansWithAutoRemediation();
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            return null;
        }
        

        #region Selection method

        
        /// <summary>
        /// Re-reads the times of completed jobs that are not yet confirmed, which refreshes
        /// IsConfirmed and redraws their grid rows. Application.DoEvents runs queued window
        /// messages around each query, so other handlers of this page, pipe progress included, can
        /// run in the middle of the loop.
        /// </summary>
        private void ReSyncAllJobsWithDB()
        {
            foreach (JobData item in jobsList)
            {
                if (item.Status == JobStatus.Complete || item.Status == JobStatus.CompletedWithErrors)
                {
                    if (item.IsConfirmed == false)
                    {
                        Application.DoEvents();
                        LoadTimesFromDb(item.DeploymentsId);
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Runs in both modes. The reload clears the cache and the tree and rereads the jobs, then
        /// the agents are recounted. Both use the selection-aware queries only when
        /// considerCurrentSelection is true.
        /// </summary>
        public override void OnTreeSelectionChanged(FrameworkLib.Communication.SelectionChangedEventArgs e)
        {
            this.ReloadAllJobsFromDB();
            this.CountAgentsWithAutoRemediation();
        }

        /// <summary>
        /// Runs each time the page is shown. It clears the status bar, wakes the scans module once
        /// for the page's lifetime, and reloads the jobs if a refresh was requested or none has
        /// happened yet. base.OnSelect sits after the try block, so it runs even when the reload
        /// throws.
        /// </summary>
        public override void OnSelect()
        {
            try
            {
                base.Framework.SetStatusBar("", -1, false);
                if (ssNeedsToBeNotified < 2)
                {
                    NorveRio.GFILog.LogInfo("Waking up ss module...");
                    // Sent whether the state is 0 or 1. Setting 2 afterwards stops later calls
                    // from sending it again.
                    base.Framework.SendRequest(base.ID, "idOperationsScans", "WAKEUP", false, null);
                    NorveRio.GFILog.LogInfo("Wake up call sent.");
                    if (ssNeedsToBeNotified < 1)
                    {
                        NorveRio.GFILog.LogInfo("Parsing for auto remediation links");
                        NorveRio.GFILog.LogInfo("Items parsed");
                    }
                    ssNeedsToBeNotified = 2;
                }
                if (NeedRefresh)
                {
                    this.ReloadAllJobsFromDB();
                    this.CountAgentsWithAutoRemediation();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }


            base.OnSelect();
        }

        public override bool OnContextHelp()
        {
            // The help topic depends only on the mode: the selection-aware page opens the
            // remediation topic and the all-jobs page opens the activity monitor topic. The method
            // returns true in both cases.
            if (considerCurrentSelection)
            {
                ManagedCoreOP.HelpLauncher.Launch(this, Properties.InternalStrings.HelpTopic_Remediation);
            }
            else
            {
                ManagedCoreOP.HelpLauncher.Launch(this, Properties.InternalStrings.HelpTopic_ActivityMonitor);
            }
            return true;
        }
        #endregion

        #region Background thread
        /// <summary>
        /// Pipe server loop on the worker thread. It creates one single-instance message pipe. Each
        /// iteration then waits for a client, reads one structure, hands a copy to the UI thread,
        /// writes the bytes back as the reply and disconnects. It touches no controls; everything
        /// visible happens in backgroundScheduleDeploy_ProgressChanged. A creation or connect
        /// failure ends the worker, and after that the page receives no more pipe updates.
        /// </summary>
        private void backgroundScheduleDeploy_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                NorveRio.GFILog.LogInfo(">> Starting Scheduled Deploy Pipe Thread");
                // Local pipe path built from three branding strings plus a suffix that differs by
                // mode, so the selection-aware page and the all-jobs page each listen on their own
                // pipe. Because the pipe allows one instance, a second server on the same name
                // would fail to be created.
                string pipeName = @"\\.\pipe\" + BrandingLsapi.LoadBrandingString(6) + "_" + BrandingLsapi.LoadBrandingString(8) + "." + BrandingLsapi.LoadBrandingString(9) + (considerCurrentSelection ? "_monitor_deployment2" : "_monitor_deployment");

                NorveRio.GFILog.LogInfo("Creating {0} named pipe...", pipeName);

                IntPtr namedPipeHandle = CreateNamedPipe(pipeName,
                    3, //PIPE_ACCESS_DUPLEX
                    6, //PIPE_TYPE_MESSAGE | PIPE_READMODE_MESSAGE
                    1, //Only one instance of this pipe 
                    1, //bytes without input buffer
                    1, //bytes without output buffer
                    500, //timeout 
                    IntPtr.Zero);

                // On failure the worker returns at once and the loop never runs.
                if (namedPipeHandle == new IntPtr(INVALID_HANDLE_VALUE))
                {
                    NorveRio.GFILog.LogError("Failed to create named pipe: {0}. Last Error: {1}", pipeName, Marshal.GetLastWin32Error());
                    return;
                }
                NorveRio.GFILog.LogInfo("Pipe {0} created", pipeName);
                bool b;
                // Cancellation is checked only between clients. ConnectNamedPipe is called on a
                // handle opened without overlapped mode and with no OVERLAPPED structure, so it
                // blocks until a client arrives. CancelAsync therefore takes effect only after the
                // next connection has been served.
                while (!backgroundSchedDeploy.CancellationPending)
                {

                    if (ConnectNamedPipe(namedPipeHandle, IntPtr.Zero))
                    {
                        b = true;
                    }
                    else
                    {
                        // ERROR_PIPE_CONNECTED means a client connected before this call, so it
                        // counts as a connection. Any other error ends the worker.
                        if (((ulong)Marshal.GetLastWin32Error()) == ERROR_PIPE_CONNECTED)
                        {
                            b = true;
                        }
                        else
                        {
                            b = false;
                            NorveRio.GFILog.LogError("Failed to connect. Error: {0}", Marshal.GetLastWin32Error());
                            return;
                        }
                    }

                    if (b)
                    {
                        // Gives Marshal.SizeOf an instance to measure and supplies fallback
                        // content. If the conversion below throws, ds keeps these values
                        // (changeType Deployments and every ID 0), and those are what get reported
                        // and echoed.
                        DeploymentPipeStructure ds = new DeploymentPipeStructure();
                        ds.changeType = DbChangeType.Deployments;
                        ds.deploymentsID = 0;
                        ds.deploymentID = 0;
                        ds.deploymentsStatus = 0;
                        ds.deploymentsStatusType = 0;
                        ds.deploymentsStatusMessage = new byte[1024];
                        ds.deploymentStatusMessage = new byte[1024];
                        ds.deploymentStatusType = 0;
                        ds.deploymentStatus = 0;
                        ds.deploymentDetailID = 0;
                        ds.deploymentDetailStatus = 0;

                        // Number of bytes requested from the pipe and also written back. It comes
                        // from the structure's marshaled layout, not from anything the client
                        // sends.
                        uint size = (uint)Marshal.SizeOf(ds);
                        byte[] bytes = new byte[size];
                        uint read = 0;
                        // Synchronous read of one message. A shorter message leaves the remaining
                        // bytes at zero, since the buffer is freshly allocated. A message longer
                        // than size makes ReadFile fail in message mode, and only the error is
                        // logged.
                        if (ReadFile(namedPipeHandle, bytes, size, ref read, IntPtr.Zero))
                        {
                            NorveRio.GFILog.LogInfo("Read file. Read bytes: {0}", read);
                            // Pinned so the buffer's address stays fixed for PtrToStructure now
                            // and for StructureToPtr after the report. It is freed only after the
                            // reply has been written.
                            GCHandle h = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                            try
                            {
                                ds = (DeploymentPipeStructure)Marshal.PtrToStructure(
                                    h.AddrOfPinnedObject(),
                                    typeof(DeploymentPipeStructure));
                                NorveRio.GFILog.LogInfo(
                                    "Message Type: {0}. deploymentsID: {1}. deploymentID: {2}.",
                                    ds.changeType, ds.deploymentsID, ds.deploymentID);
                            }
                            catch (Exception ex)
                            {
                                NorveRio.GFILog.LogError("Exception caught while marshaling the received bytes to structure: {0}", ex.Message);
                            }

                            // ReportProgress posts the PipeArgs to the UI thread and returns
                            // without waiting, so the reply below is written before the UI has
                            // applied the change. The handler does not read the percentage
                            // argument of 0.
                            PipeArgs pipeArgs = new PipeArgs(ds);
                            backgroundSchedDeploy.ReportProgress(0, pipeArgs);
                            // Writes ds back into the same pinned buffer, so the reply carries the
                            // structure as received and marshaled. The count written goes into
                            // read, and WriteFile's result is not checked.
                            Marshal.StructureToPtr(ds, h.AddrOfPinnedObject(), true);
                            WriteFile(namedPipeHandle, bytes, size, ref read, IntPtr.Zero);
                            h.Free();
                        }
                        else
                        {
                            NorveRio.GFILog.LogError("Failed to read from pipe. Last Error: {0}, Read bytes: {1}", Marshal.GetLastWin32Error(), read);
                        }
                    }

                    // Ends this client's session so the single pipe instance can accept the next
                    // client on the following iteration.
                    DisconnectNamedPipe(namedPipeHandle);
                }

                // Reached only when the loop ends through cancellation; the early returns above
                // leave the method before this line.
                CloseHandle(namedPipeHandle);
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// UI-thread half of the pipe protocol, run once per ReportProgress call. A job that is not
        /// yet cached is fetched first. If it then exists, the change type routes the message to
        /// the job, computer or operation setter, and other types are dropped. If it still is not
        /// cached, for example because the selection-aware query filtered it out, the message is
        /// used only to tell the scans module about a NoActionPerformed result.
        /// </summary>
        private void backgroundScheduleDeploy_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            NorveRio.GFILog.LogInfo(">> backgroundScheduleDeploy_ProgressChanged");
            try
            {
                PipeArgs pipeArgs = (PipeArgs)e.UserState;
                if (jobsList.Exists(j => j.DeploymentsId == pipeArgs.deploymentsID) == false)
                {
                    // LoadNewJobFromDb appends the job and refreshes the grid when its row is
                    // found, so the second Exists check below sees it.
                    LoadNewJobFromDb(pipeArgs.deploymentsID);
                }
                if (jobsList.Exists(j => j.DeploymentsId == pipeArgs.deploymentsID) == true)
                {
                    switch (pipeArgs.changeType)
                    {
                        case DbChangeType.Deployments:
                            {
                                SetJobStatus(pipeArgs);
                            }
                            break;
                        case DbChangeType.Deployment:
                            {
                                SetComputerStatus(pipeArgs);
                            }
                            break;
                        case DbChangeType.DeploymentDetail:
                            {
                                SetOperationStatus(pipeArgs);
                            }
                            break;
                    }
                }
                else
                {
                    NorveRio.GFILog.LogInfo("pipeArgs.jobStatus = {0}; pipeArgs.scansID = {1}", pipeArgs.jobStatus.ToString(), pipeArgs.scansID);
                    // Needs both a linked scan (scansID above 0) and the NoActionPerformed status.
                    // Every other message for an unknown job is dropped after logging.
                    if (pipeArgs.jobStatus == JobStatus.NoActionPerformed && pipeArgs.scansID > 0)
                    {
                        this.NotifySSOpOnAutoremediationId(pipeArgs.scansID, pipeArgs.deploymentsID, pipeArgs.jobStatus);
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<< backgroundScheduleDeploy_ProgressChanged");
        }
        #endregion

        #region Private SQL Data loading functions

        /// <summary>
        /// Reads the newest CreatedOn value of the scans table. There is no try block, so a failing
        /// query or cast reaches the caller. DateTime.MinValue comes back only when the data set
        /// has no row.
        /// </summary>
        private DateTime GetLastAuditDateTime()
        {
            DateTime dt = DateTime.MinValue;
            DataSet ds = base.Framework.DBConnection.GetDataSet("SELECT MAX(CreatedOn) as MaxCreatedOn from scans");
            DataTable dataTable = ds.Tables[0];
            if (dataTable.Rows.Count > 0)
            {
                dt = (DateTime)dataTable.Rows[0]["MaxCreatedOn"];
            }
            return dt;
        }

        /// <summary>
        /// Tells the scans module, with one request per job, which remediation job belongs to each
        /// linked scan session and what its status is. An empty cache is loaded first, and jobs
        /// with ScanSessionId 0 are skipped.
        /// </summary>
        public void ParseForAutoremediationNotifications()
        {
            try
            {
                if (jobsList.Count == 0)
                {
                    this.ReloadAllJobsFromDB();
                }
                foreach (JobData job in jobsList)
                {
                    if (job.ScanSessionId != 0)
                    {
                        NotifySSOpOnAutoremediationId(job.ScanSessionId, job.DeploymentsId, job.Status);
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion

        #region private functions

        private void NotifyOnActionsStateChanged()
        {
            // Does nothing when no handler is attached. Otherwise handlers receive new args built
            // from the current actionsState.
            if (OnActionsStateChanged != null)
            {
                OnActionsStateChanged(this, new ActionsStateChangedEventArgs(actionsState));
            }
        }

        /// <summary>
        /// Recomputes every actionsState flag from the current tree and grid and then raises
        /// OnActionsStateChanged. The context menu opening handlers read the same flags. Any
        /// exception, such as a row value outside jobsList, is logged, and the event is then not
        /// raised.
        /// </summary>
        private void UpdateActions()
        {
            try
            {
                // Expand and collapse apply only to a selected node that has children. A computer
                // node that has not been expanded yet still holds its VT_NODE placeholder, so it
                // counts as having children and gets Expand enabled before its real children are
                // loaded.
                if (treeViewDeploy.SelectedNode != null &&
                    treeViewDeploy.SelectedNode.Nodes != null &&
                    treeViewDeploy.SelectedNode.Nodes.Count > 0)
                {
                    TreeNode nod = treeViewDeploy.SelectedNode;
                    if (nod.GetNodeCount(false) == 0)
                    {
                        actionsState.ExpandState = false;
                        actionsState.CollapseState = false;
                    }
                    else if (nod.IsExpanded == true)
                    {
                        actionsState.CollapseState = true;
                        actionsState.ExpandState = false;
                    }
                    else
                    {
                        actionsState.CollapseState = false;
                        actionsState.ExpandState = true;
                    }
                }
                else
                {
                    actionsState.CollapseState = false;
                    actionsState.ExpandState = false;
                }

                // Expand all and collapse all are both enabled as soon as the tree has any root
                // node, whatever the current expansion.
                if(treeViewDeploy.Nodes != null &&
                    treeViewDeploy.Nodes.Count > 0)
                {
                    actionsState.ExpandAllState = true;
                    actionsState.CollapseAllState = true;
                }
                else
                {
                    actionsState.ExpandAllState = false;
                    actionsState.CollapseAllState = false;
                }

                // FocusedRowHandle is negative when no data row has focus, which disables both row
                // actions below.
                if (gridViewItemList.FocusedRowHandle >= 0)
                {
                    // The colItemIndex cell holds the job's ItemIndex, which equals its jobsList
                    // position, so it indexes the list directly.
                    int jobIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colItemIndex));
                    JobData job = jobsList[jobIndex];
                    // Only jobs that have not started, Pending or Rescheduled, can be cancelled.
                    // CancelSelected applies the same test before it deletes anything.
                    if(job.Status == JobStatus.Pending ||
                        job.Status == JobStatus.Rescheduled)
                    {
                        actionsState.CancelSelectedState = true;
                    }
                    else
                    {
                        actionsState.CancelSelectedState = false;
                    }
                    if(job.ScanSessionId != 0)
                    {
                        actionsState.ViewScanDetailsState = true;
                    }
                    else
                    {
                        actionsState.ViewScanDetailsState = false;
                    }
                }
                else
                {
                    actionsState.CancelSelectedState = false;
                    actionsState.ViewScanDetailsState = false;
                }

                NotifyOnActionsStateChanged();
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Asks the scans module to select the scan session linked to the focused job. Nothing is
        /// sent when no row has focus or the job has no session (ScanSessionId 0).
        /// </summary>
        public void GoToAssocitateSS()
        {
            try
            {
                NorveRio.GFILog.LogInfo("A request was made to go to associated SS");
                if (gridViewItemList.FocusedRowHandle >= 0)
                {
                   
                    int jobIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colItemIndex));
                    JobData job = jobsList[jobIndex];
                    if (job.ScanSessionId != 0)
                    {
                        NorveRio.GFILog.LogInfo("Notifying ss to select scan {0} ", job.ScanSessionId);
                        base.Framework.SendRequest(base.ID, "idOperationsScans", ConstansID.IDS_REQM_SelectScan, true, job.ScanSessionId);
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Sends the scans module the link between a scan session and a remediation job, with the
        /// job status converted to int. Failures are only logged, so callers carry on.
        /// </summary>
        private void NotifySSOpOnAutoremediationId(int scanSessionID, int remediationID, JobStatus status)
        {
            try
            {
                NorveRio.GFILog.LogInfo("Notifying scheduled scan {0} on the autoremediation {1} status {2}."
                    , scanSessionID, remediationID, (int)status);
               
                base.Framework.SendRequest(base.ID, "idOperationsScans", ConstansID.IDS_REQM_RemediationLink, false, scanSessionID, remediationID, (int)status);
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Focuses the grid row of the job with this DeploymentsId. The row is found by its
        /// ItemIndex column value, which equals the list position found first. Setting
        /// FocusedRowHandle raises FocusedRowChanged, which loads the job into the tree when it
        /// differs from the loaded one. An unknown ID only logs a warning.
        /// </summary>
        public void SelectJob(int deploymentsID)
        {
            NorveRio.GFILog.LogInfo(">>");
            try
            {
                int itemIndex = jobsList.FindIndex(j => j.DeploymentsId == deploymentsID);
                if (itemIndex != -1)
                {
                    int rowHandle = gridViewItemList.LocateByValue(0, colItemIndex, itemIndex);
                    gridViewItemList.FocusedRowHandle = rowHandle;
                }
                else
                {
                    NorveRio.GFILog.LogWarning("Failed to find remediation job with ID: {0}", deploymentsID);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Expanding raises BeforeExpand, which fills a computer node from the database on its
        /// first expansion. The actions are then recomputed for the new expansion state.
        /// </summary>
        public void ExpandSelected()
        {
            try
            {
                if (treeViewDeploy.SelectedNode != null)
                {
                    treeViewDeploy.SelectedNode.Expand();
                    UpdateActions();
                }
            }
            catch(Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Collapsing keeps the node's loaded children, so a later expansion shows them without
        /// another database read.
        /// </summary>
        public void CollapseSelected()
        {
            try
            {
                if (treeViewDeploy.SelectedNode != null)
                {
                    treeViewDeploy.SelectedNode.Collapse();
                    UpdateActions();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Expanding every node raises BeforeExpand for each computer that still holds its
        /// placeholder. This can therefore issue the database queries for every computer of the job
        /// at once.
        /// </summary>
        public void ExpandAll()
        {
            treeViewDeploy.ExpandAll();
            UpdateActions();
        }

        public void CollapseAll()
        {
            treeViewDeploy.CollapseAll();
            UpdateActions();
        }

        /// <summary>
        /// Counts the computers in the scheduled-scan configuration that have at least one
        /// auto-remediation option enabled, and shows the count in the scans link. The COM object
        /// is walked with GetFirst and GetNext until the returned group name is null or empty.
        /// </summary>
        private void CountScheduledScansWithAutoRemediation()
        {
            NorveRio.GFILog.LogInfo(">> CountScheduledScansWithAutoRemediation");
        
            try
            {
                ScheduleScanConfig ssc = new ScheduleScanConfigClass();

                int count = 0;
                string computerGroup;
                uint computerID;
                string remStr;

                ssc.GetFirst(out computerGroup, out computerID);
                while (string.IsNullOrEmpty(computerGroup) == false)
                {
                    // A computer counts once when any of the three options is the string "1". With
                    // patches "1" and the others "0" it is counted; with all three "0" or missing
                    // it is not. All three values are read even after one has matched.
                    bool has = false;
                    ssc.GetComputerValue(computerID, "autodeploy_patches", out remStr);
                    has = has || remStr == "1";
                    ssc.GetComputerValue(computerID, "autodeploy_SP", out remStr);
                    has = has || remStr == "1";
                    ssc.GetComputerValue(computerID, "autouninstall_applications", out remStr);
                    has = has || remStr == "1";

                    if (has)
                        ++count;

                    ssc.GetNext(out computerGroup, out computerID);
                }

                // Zero and one have their own texts. From two upward the count is formatted into
                // the More text, so 5 computers give the More text with 5.
                if (count == 0)
                {
                    autoLinkStatusScans.TaggedText = Resources.IDS_AutoRmdScans_None;
                }
                else if (count == 1)
                {
                    autoLinkStatusScans.TaggedText = Resources.IDS_AutoRmdScans_One;
                }
                else
                {
                    autoLinkStatusScans.TaggedText = string.Format(Resources.IDS_AutoRmdScans_More, count);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            
            NorveRio.GFILog.LogInfo("<< CountScheduledScansWithAutoRemediation");
        }

        /// <summary>
        /// Sets the agents link from the number of rows the agent query returns. The
        /// selection-aware variant is used when considerCurrentSelection is set, and both variants
        /// take a branding string as their only format argument.
        /// </summary>
        private void CountAgentsWithAutoRemediation()
        {
            NorveRio.GFILog.LogInfo(">> CountAgentsWithAutoRemediation");
            try
            {
                String query;
                if (considerCurrentSelection)
                {
                    query = string.Format(Properties.InternalStrings.QRY_GetSelectedAgentRemediationEnabled, BrandingLsapi.LoadBrandingString(28));
                }
                else
                {
                    query = string.Format(Properties.InternalStrings.QRY_GetAllAgentRemediationEnabled, BrandingLsapi.LoadBrandingString(28));
                }
                DataSet ds = base.Framework.DBConnection.GetDataSet(query);
                int count = 0;
                // Each returned row counts as one agent, so the query's row set decides the count.
                // The label texts follow the same none, one and more split as the scans link.
                count = ds.Tables[0].Rows.Count;
                if (count == 0)
                {
                    autoLinkStatusAgents.TaggedText = Resources.IDS_AutoRmdAgents_None;
                }
                else if (count == 1)
                {
                    autoLinkStatusAgents.TaggedText = Resources.IDS_AutoRmdAgents_One;
                }
                else
                {
                    autoLinkStatusAgents.TaggedText = string.Format(Resources.IDS_AutoRmdAgents_More, count);
                }

            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<< CountAgentsWithAutoRemediation");
        }

        /// <summary>
        /// Looks up a cached job by DeploymentsId and throws when it is absent. Callers rely on
        /// their own catch blocks to abort the whole operation in that case.
        /// </summary>
        private JobData GetRemediationJob(int deploymentsID)
        {
            int jobIndex = jobsList.FindIndex(j => j.DeploymentsId == deploymentsID);
            if (jobIndex == -1)
            {
                throw new Exception(string.Format("Unable to find job with deploymentsID {0} in cache.", deploymentsID));
            }
            return jobsList[jobIndex];
        }

        /// <summary>
        /// Creates the grouping node that sits above the download messages or above a computer's
        /// status messages. Its Name is set to the internal key, so SaveExpandedState, BeforeExpand
        /// and the update methods can tell a grouping node from computer and operation nodes. Any
        /// other value yields an empty node after a warning.
        /// </summary>
        private TreeNode CreateDummyNode(DummyNodes node)
        {
            TreeNode dummy;
            switch (node)
            {
                case DummyNodes.Downloads:
                    {
                        dummy = new TreeNode(Resources.IDS_Downloads, (int)JobIcons.Downloads, (int)JobIcons.Downloads);
                        dummy.Name = Properties.InternalStrings.KEY_Downloads;
                    }
                    break;
                case DummyNodes.ComputerStatuses:
                    {
                        dummy = new TreeNode(Resources.IDS_ProgressDetails, (int)JobIcons.Details, (int)JobIcons.Details);
                        dummy.Name = Properties.InternalStrings.KEY_ComputerStatuses;
                    }
                    break;
                default:
                    {
                        NorveRio.GFILog.LogWarning("Unknown dummy node requested: {0}", node);
                        dummy = new TreeNode();
                    }
                    break;
            }
            return dummy;
        }

        /// <summary>
        /// Copies the current tree's expansion back into the loaded job's data before the tree is
        /// cleared, so LoadJobDataInTree and LoadComputerDataInTree can restore it later. Skips
        /// when no job is loaded. If the loaded job has left the cache, the lookup throws and
        /// nothing is saved.
        /// </summary>
        private void SaveExpandedState()
        {
            try
            {
                if (loadedDeploymentsID == -1)
                    return;
                JobData job = GetRemediationJob(loadedDeploymentsID);
                foreach (TreeNode internalNode in treeViewDeploy.Nodes)
                {
                    if (internalNode.Name == Properties.InternalStrings.KEY_Downloads)
                    {
                        job.IsStatusDetailsExpanded = internalNode.IsExpanded;
                    }
                    else
                    {
                        // Every root node other than the downloads node is a computer node, and
                        // its Tag is read as the ComputerData it was built from.
                        ComputerData computerData = internalNode.Tag as ComputerData;
                        computerData.IsExpanded = internalNode.IsExpanded;
                        foreach (TreeNode internalNode2 in internalNode.Nodes)
                        {
                            // The placeholder of an unexpanded computer carries no data and is
                            // skipped. The remaining children are the statuses grouping node,
                            // found by Name, or operation nodes whose Tag holds OperationData.
                            if (internalNode2.Text != "VT_NODE")
                            {
                                if (internalNode2.Name == Properties.InternalStrings.KEY_ComputerStatuses)
                                {
                                    computerData.IsCompStatusDetailsExpanded = internalNode2.IsExpanded;
                                }
                                else
                                {
                                    OperationData operData = internalNode2.Tag as OperationData;
                                    operData.IsExpanded = internalNode2.IsExpanded;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Rereads one computer's jobs only to refresh confirmation. For each cached job whose
        /// IsConfirmed differs from the database, the flag and LastAudit are copied over and its
        /// row is redrawn. Jobs missing from the cache are not added, and no other field changes.
        /// loadedDeploymentsID is reset, so the next focus change rebuilds the tree.
        /// </summary>
        public void RefreshComputerJobsFromDB(int computerID)
        {
            NorveRio.GFILog.LogInfo(">>");
            try
            {
                loadedDeploymentsID = -1;

                int numberOfDeploymentsToLoad;
                MSPatchDeployment mspd = new MSPatchDeploymentClass();
                string temp;
                mspd.GetOption("NumberOfDeploymentsToLoad", out temp);
                // The option must be a decimal integer string. Anything else makes int.Parse
                // throw, and the whole refresh is skipped after logging.
                numberOfDeploymentsToLoad = int.Parse(temp);
                NorveRio.GFILog.LogInfo("Loading top {0} deployments", numberOfDeploymentsToLoad);

                List<JobData> tempJobList = new List<JobData>();

                string queryText;
                string queryAccess;

                if (considerCurrentSelection)
                {
                    NorveRio.GFILog.LogInfo("Using a current selection aware query.");
                    queryText = string.Format(Properties.InternalStrings.QRY_GetSelectedDeploymentsComputer_SQL, numberOfDeploymentsToLoad,
                        BrandingLsapi.LoadBrandingString(28), computerID);
                    queryAccess = string.Format(Properties.InternalStrings.QRY_GetSelectedDeploymentsComputer_Access, numberOfDeploymentsToLoad,
                        BrandingLsapi.LoadBrandingString(28), computerID);
                }
                else
                {
                    NorveRio.GFILog.LogInfo("Using select all query.");
                    queryText = string.Format(Properties.InternalStrings.QRY_GetAllDeploymentsComputer_SQL, numberOfDeploymentsToLoad,
                        BrandingLsapi.LoadBrandingString(28), computerID);
                    queryAccess = string.Format(Properties.InternalStrings.QRY_GetAllDeploymentsComputer_Access, numberOfDeploymentsToLoad,
                        BrandingLsapi.LoadBrandingString(28), computerID);
                }

                // Both dialects of the same query are passed to the connection; in either case
                // only the first table of the result is read.
                DataSet ds = base.Framework.DBConnection.GetDataSet(queryAccess, queryText);
                DataTable dt = ds.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    JobData data = new JobData();
                    data.DeploymentsId = int.Parse(row["DeploymentsID"].ToString());
                    data.Type = MyConverter.ToJobType(row["DeploymentsType"].ToString());
                    data.Status = MyConverter.ToJobStatus(row["Status"].ToString());
                    data.ScheduledTime = row["ScheduledToStartDateTime"] is DateTime ? (DateTime)row["ScheduledToStartDateTime"] : MinDateTime;

                    data.StartTime = row["StartDateTime"] is DateTime ? (DateTime)row["StartDateTime"] : MinDateTime;
                    data.EndTime = row["EndDateTime"] is DateTime ? (DateTime)row["EndDateTime"] : MinDateTime;
                    // The CO column is read as the last audit time; IsConfirmed below compares it
                    // with the end time.
                    data.LastAudit = row["CO"] is DateTime ? (DateTime)row["CO"] : MinDateTime;
                    data.ScanSessionId = row["ScansID"] is int ? (int)row["ScansID"] : 0;
                    // Confirmed means the job has ended and an audit ran after it. EndTime 10:00
                    // with LastAudit 11:00 is confirmed, LastAudit 09:30 is not, and with no end
                    // date (MinDateTime) the rule gives false.
                    data.IsConfirmed = (data.EndTime > MinDateTime) && (data.LastAudit > data.EndTime);
                    data.StatusString = GetStatusString(data.Status);
                    tempJobList.Add(data);
                }
                if (tempJobList.Count > 0)
                {
                    for (int lnidx = 0; lnidx < tempJobList.Count; lnidx++)
                    {
                        // Matched by DeploymentsId rather than by position, since the temporary
                        // list's order need not match the cache.
                        JobData existsJob = jobsList.Find(p => p.DeploymentsId == tempJobList[lnidx].DeploymentsId);
                        if ((existsJob != null) && (existsJob.IsConfirmed != tempJobList[lnidx].IsConfirmed))
                        {
                            existsJob.IsConfirmed = tempJobList[lnidx].IsConfirmed;
                            existsJob.LastAudit = tempJobList[lnidx].LastAudit;

                            // The row is found through the cached job's ItemIndex, which equals
                            // its list position.
                            int newRowHandle = gridViewItemList.LocateByValue(0, colItemIndex, existsJob.ItemIndex);
                            gridViewItemList.RefreshRow(newRowHandle);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Replaces the whole cache with the newest N jobs, where N is the
        /// NumberOfDeploymentsToLoad option, refreshes the grid and focuses the first job read. The
        /// tree is emptied and loadedDeploymentsID reset first, so the focus change that follows
        /// rebuilds the tree from scratch.
        /// </summary>
        public void ReloadAllJobsFromDB()
        {
            NorveRio.GFILog.LogInfo(">>");
            try
            {
                // Cleared before anything can fail, so a failing reload is not retried on every
                // OnSelect.
                NeedRefresh = false;
                // Cleared in place because the grid is bound to this same List instance;
                // UpdateListView's RefreshDataSource then makes it show the new contents.
                jobsList.Clear();
                treeViewDeploy.Nodes.Clear();
                loadedDeploymentsID = -1;

                int numberOfDeploymentsToLoad;
                MSPatchDeployment mspd = new MSPatchDeploymentClass();
                string temp;
                mspd.GetOption("NumberOfDeploymentsToLoad", out temp);
                numberOfDeploymentsToLoad = int.Parse(temp);
                NorveRio.GFILog.LogInfo("Loading top {0} deployments", numberOfDeploymentsToLoad);

                
                
                string queryText;
                string queryAccess;

                if (considerCurrentSelection)
                {
                    NorveRio.GFILog.LogInfo("Using a current selection aware query.");
                    queryText = string.Format(Properties.InternalStrings.QRY_GetSelectedDeployments_SQL, numberOfDeploymentsToLoad,
                        BrandingLsapi.LoadBrandingString(28));
                    queryAccess = string.Format(Properties.InternalStrings.QRY_GetSelectedDeployments_Access, numberOfDeploymentsToLoad,
                        BrandingLsapi.LoadBrandingString(28));
                }
                else
                {
                    NorveRio.GFILog.LogInfo("Using select all query.");
                    // The all-jobs queries take only the count, while the selection-aware ones
                    // also take a branding string.
                    queryText = string.Format(Properties.InternalStrings.QRY_GetAllDeployments_SQL, numberOfDeploymentsToLoad);
                    queryAccess = string.Format(Properties.InternalStrings.QRY_GetAllDeployments_Access, numberOfDeploymentsToLoad);
                }

                DataSet ds =  base.Framework.DBConnection.GetDataSet(queryAccess, queryText);
                DataTable dt = ds.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    JobData data = new JobData();
                    data.DeploymentsId = int.Parse(row["DeploymentsID"].ToString());
                    data.Type = MyConverter.ToJobType(row["DeploymentsType"].ToString());
                    data.Status = MyConverter.ToJobStatus(row["Status"].ToString());
                    data.ScheduledTime = row["ScheduledToStartDateTime"] is DateTime ? (DateTime)row["ScheduledToStartDateTime"] : MinDateTime;

                    data.StartTime = row["StartDateTime"] is DateTime ? (DateTime)row["StartDateTime"] : MinDateTime;
                    data.EndTime = row["EndDateTime"] is DateTime ? (DateTime)row["EndDateTime"] : MinDateTime;
                    data.LastAudit = row["CO"] is DateTime ? (DateTime)row["CO"] : MinDateTime;
                    // Count is read before the Add, so jobs get ItemIndex 0, 1, 2 in query order,
                    // matching their positions.
                    data.ItemIndex = jobsList.Count;
                    data.ScanSessionId = row["ScansID"] is int ? (int)row["ScansID"] : 0;
                    data.IsConfirmed = (data.EndTime > MinDateTime) && (data.LastAudit > data.EndTime);
                    data.StatusString = GetStatusString(data.Status);
                    jobsList.Add(data);
                }
                // The handle focused before the reload is reapplied after UpdateListView. When any
                // job exists, SelectJob then moves focus to the row of jobsList[0], the first row
                // of the query. The grid's descending ScheduledTime sort need not put that row on
                // top.
                int selectoRow = gridViewItemList.FocusedRowHandle;
                UpdateListView();

                gridViewItemList.ClearSelection();
                gridViewItemList.SelectRow(selectoRow);
                gridViewItemList.FocusedRowHandle = selectoRow;
                NorveRio.GFILog.LogInfo("Finished loading {0} deployments from database", jobsList.Count);
                if (jobsList.Count > 0)
                {
                    SelectJob(jobsList[0].DeploymentsId);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Reads one job by DeploymentsId and either adds it to the cache or replaces the cached
        /// object with the same ID, then refreshes the grid. If no row comes back, for example
        /// because the selection-aware query excludes the job, the method returns quietly. A
        /// replaced job starts as a new uninitialized JobData, so its downloads and computers are
        /// read from the database again when next needed.
        /// </summary>
        public void LoadNewJobFromDb(int deploymentsID)
        {
            NorveRio.GFILog.LogInfo(">>");
            try
            {
                NorveRio.GFILog.LogInfo("Parameters - deploymentsID = {0}", deploymentsID);

                string query = "";
                string queryAccess = "";
                string brandingValue = BrandingLsapi.LoadBrandingString(28);
                if (considerCurrentSelection)
                {
                    query = string.Format(Properties.InternalStrings.QRY_GetSpecificDeploymentsEntryConsiderSelection_SQL, deploymentsID, brandingValue);
                    queryAccess = string.Format(Properties.InternalStrings.QRY_GetSepcificDeploymentsEntryConsiderSelection_Access, deploymentsID, brandingValue);
                }
                else
                {
                    query = string.Format(Properties.InternalStrings.QRY_GetSepcificDeploymentsEntry_SQL, deploymentsID, brandingValue);
                    queryAccess = string.Format(Properties.InternalStrings.QRY_GetSepcificDeploymentsEntry_Access, deploymentsID, brandingValue);
                }

                DataSet ds = base.Framework.DBConnection.GetDataSet(queryAccess, query);
                if (ds == null)
                {
                    return;
                }
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                JobData data = new JobData();
                data.DeploymentsId = deploymentsID;
                data.Type = MyConverter.ToJobType(ds.Tables[0].Rows[0]["DeploymentsType"].ToString());
                data.Status = MyConverter.ToJobStatus(ds.Tables[0].Rows[0]["Status"].ToString());
                data.ScheduledTime = ds.Tables[0].Rows[0]["ScheduledToStartDateTime"] is DateTime ? (DateTime)ds.Tables[0].Rows[0]["ScheduledToStartDateTime"] : MinDateTime;

                data.StartTime = ds.Tables[0].Rows[0]["StartDateTime"] is DateTime ? (DateTime)ds.Tables[0].Rows[0]["StartDateTime"] : MinDateTime;
                data.EndTime = ds.Tables[0].Rows[0]["EndDateTime"] is DateTime ? (DateTime)ds.Tables[0].Rows[0]["EndDateTime"] : MinDateTime;
                data.LastAudit = ds.Tables[0].Rows[0]["CO"] is DateTime ? (DateTime)ds.Tables[0].Rows[0]["CO"] : MinDateTime;
                // Correct for an appended job; for a replaced job it is overwritten below with the
                // existing ItemIndex.
                data.ItemIndex = jobsList.Count;
                data.ScanSessionId = ds.Tables[0].Rows[0]["ScansID"] is int ? (int)ds.Tables[0].Rows[0]["ScansID"] : 0;
                data.IsConfirmed = (data.EndTime > MinDateTime) && (data.LastAudit > data.EndTime);
                data.StatusString = GetStatusString(data.Status);

                // Replacing keeps the old ItemIndex. The row is located with jobIndex, which
                // equals that ItemIndex because ItemIndex matches list position.
                int jobIndex = jobsList.FindIndex(j => j.DeploymentsId == deploymentsID);
                if (jobIndex < 0)
                {
                    jobsList.Add(data);
                }
                else
                {
                    data.ItemIndex = jobsList[jobIndex].ItemIndex;
                    jobsList[jobIndex] = data;
                    int rowHandle = gridViewItemList.LocateByValue(0, colItemIndex, jobIndex);
                    gridViewItemList.RefreshRow(rowHandle);
                }

                this.UpdateListView();
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Refreshes only the three time fields and IsConfirmed of a cached job, then redraws its
        /// row. Status, type and LastAudit stay as cached, so confirmation is recomputed against
        /// the cached audit time. An uncached job or a missing row returns quietly, while a null
        /// data set throws into the catch below.
        /// </summary>
        private void LoadTimesFromDb(int deploymentsID)
        {
            NorveRio.GFILog.LogInfo(">>");
            try
            {
                NorveRio.GFILog.LogInfo("Parameters - deploymentsID = {0}", deploymentsID);
                int jobIndex = jobsList.FindIndex(j => j.DeploymentsId == deploymentsID);
                if (jobIndex == -1)
                {
                    return;
                }
                
                string query = "";
                string queryAccess = "";
                string brandingValue = BrandingLsapi.LoadBrandingString(28);
                if (considerCurrentSelection)
                {
                    query = string.Format(Properties.InternalStrings.QRY_GetSpecificDeploymentsEntryConsiderSelection_SQL, deploymentsID, brandingValue);
                    queryAccess = string.Format(Properties.InternalStrings.QRY_GetSepcificDeploymentsEntryConsiderSelection_Access, deploymentsID, brandingValue);
                }
                else
                {
                    query = string.Format(Properties.InternalStrings.QRY_GetSepcificDeploymentsEntry_SQL, deploymentsID, brandingValue);
                    queryAccess = string.Format(Properties.InternalStrings.QRY_GetSepcificDeploymentsEntry_Access, deploymentsID, brandingValue);
                }


                DataSet ds = base.Framework.DBConnection.GetDataSet(queryAccess, query);
                if (ds == null)
                {
                    throw new Exception(string.Format("Failed to find job with deploymentsID: {0}", deploymentsID));
                }
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                jobsList[jobIndex].ScheduledTime = ds.Tables[0].Rows[0]["ScheduledToStartDateTime"] is DateTime ? (DateTime)ds.Tables[0].Rows[0]["ScheduledToStartDateTime"] : MinDateTime;
                jobsList[jobIndex].StartTime = ds.Tables[0].Rows[0]["StartDateTime"] is DateTime ? (DateTime)ds.Tables[0].Rows[0]["StartDateTime"] : MinDateTime;
                jobsList[jobIndex].EndTime = ds.Tables[0].Rows[0]["EndDateTime"] is DateTime ? (DateTime)ds.Tables[0].Rows[0]["EndDateTime"] : MinDateTime;
                jobsList[jobIndex].IsConfirmed = (jobsList[jobIndex].EndTime > MinDateTime) && (jobsList[jobIndex].LastAudit > jobsList[jobIndex].EndTime);
                NorveRio.GFILog.LogInfo("jobsList[jobIndex].EndTime->" + jobsList[jobIndex].EndTime.ToString());
                int rowHandle = gridViewItemList.LocateByValue(0, colItemIndex, jobIndex);
                gridViewItemList.RefreshRow(rowHandle);
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Binds the grid to jobsList the first time and only refreshes it afterwards, then
        /// restores focus and loads the focused job into the tree. When the list is empty the tree
        /// is disabled instead. The actions are recomputed in either case.
        /// </summary>
        private void UpdateListView()
        {
            try
            {
                NorveRio.GFILog.LogInfo("UpdateListView>>");
                // Taken before the refresh. With no focused row (a negative handle), the first
                // row, handle 0, is used.
                int selRow = gridViewItemList.FocusedRowHandle >= 0 ? gridViewItemList.FocusedRowHandle : 0;
                if (dgvItems.DataSource == null)
                {
                    dgvItems.DataSource = jobsList;
                }
                else
                {
                    dgvItems.RefreshDataSource();
                }
                if (jobsList.Count > 0)
                {
                    dgvItems.Focus();
                    gridViewItemList.FocusedRowHandle = selRow;
                    // Setting the same FocusedRowHandle raises no change event, so the handler is
                    // called directly. It ignores these args, reads the focused handle itself, and
                    // loads nothing when that job is already shown.
                    FocusedRowChangedEventArgs e = new FocusedRowChangedEventArgs(0, 0);
                    gridViewItemList_FocusedRowChanged(gridViewItemList, e);
                }
                treeViewDeploy.Enabled = jobsList.Count > 0;
                UpdateActions();
            }
            catch(Exception e)
            {
                NorveRio.GFILog.LogError(e.Message);
            }
            NorveRio.GFILog.LogInfo("UpdateListView<<");
        }

        /// <summary>
        /// Fills a cached job's download messages and computers from the database, replacing what
        /// it held. IsInitialized is set first, so a query failure further down leaves the job
        /// marked as initialized and it is not retried. Its computers list may then be empty or
        /// partial.
        /// </summary>
        private void InitializeJobDataFromDB(int deploymentsID)
        {
            NorveRio.GFILog.LogInfo(">>");
            try
            {
                NorveRio.GFILog.LogInfo("Parameters - DeploymentsID: {0}", deploymentsID);
                JobData job = GetRemediationJob(deploymentsID);
                job.IsInitialized = true;
                job.JobStatusDetails.Clear();

                DataSet ds = base.Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetDownloads, deploymentsID));
                // A null data set only means there are no download messages. Each row becomes one
                // status detail.
                if (ds != null)
                {
                    NorveRio.GFILog.LogInfo("Job has some downloads information. Adding job statuses...");
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        JobStatusDetailsData downloadData = new JobStatusDetailsData();
                        downloadData.Message = ds.Tables[0].Rows[i]["Message"].ToString();
                        downloadData.StatusType = MyConverter.ToDownloadsStatus(ds.Tables[0].Rows[i]["StatusType"].ToString());
                        job.JobStatusDetails.Add(downloadData);
                    }
                }
                else
                {
                    NorveRio.GFILog.LogInfo("Job has no downloads information.");
                }

                job.Computers.Clear();
                // Computers are required: a null data set throws, and the catch leaves the job
                // with no computers.
                ds = base.Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetComputers, deploymentsID));
                if (ds == null)
                {
                    throw new Exception(string.Format("No rows returned for job with deploymentsID: {0}", deploymentsID));
                }


                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ComputerData Dep = new ComputerData();
                    // DeploymentID identifies this computer's entry within the job; pipe messages
                    // for computers and operations are matched against it.
                    Dep.DeploymentID = int.Parse(ds.Tables[0].Rows[i]["DeploymentID"].ToString());
                    Dep.ComputerName = ds.Tables[0].Rows[i]["Hostname"].ToString();
                    Dep.IP = ds.Tables[0].Rows[i]["IP"].ToString();
                    Dep.CompStatus = MyConverter.ToCompStatus(ds.Tables[0].Rows[i]["Status"].ToString());
                    Dep.ErrorMessage = ds.Tables[0].Rows[i]["Error"].ToString();
                    job.Computers.Add(Dep);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Fills a computer's status messages and operations from the database. IsInitialized is
        /// set only after both reads succeed, so a failure is retried on the next expansion or
        /// operation update.
        /// </summary>
        private void InitializeComputerDataFromDb(ComputerData compData)
        {
            NorveRio.GFILog.LogInfo(">>");
            try
            {
                NorveRio.GFILog.LogInfo("Parameters - compData: {0}", compData.Caption);
                compData.StatusDetails.Clear();
                DataSet dr = base.Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetComputerStatusEntries, compData.DeploymentID));
                if (dr != null)
                {
                    NorveRio.GFILog.LogInfo("Computer has statuses. Adding them...");
                    for (int lnIdx = 0; lnIdx < dr.Tables[0].Rows.Count; lnIdx++)
                    {
                        // Messages are kept unique: the first row with a given text wins and later
                        // duplicates are skipped. Two rows with the same message and different
                        // status types therefore give one entry with the first row's type.
                        if (compData.StatusDetails.Exists(a => a.Message == dr.Tables[0].Rows[lnIdx]["Message"].ToString()) == false)
                        {
                            ComputerStatusDetailsData compDetailData = new ComputerStatusDetailsData();
                            compDetailData.Message = dr.Tables[0].Rows[lnIdx]["Message"].ToString();
                            compDetailData.StatusType = MyConverter.ToCompDetailStatus(dr.Tables[0].Rows[lnIdx]["StatusType"].ToString());
                            compData.StatusDetails.Add(compDetailData);
                        }
                    }
                }
                else
                {
                    NorveRio.GFILog.LogInfo("Computer has no statuses.");
                }

                compData.Operations.Clear();
                dr = base.Framework.DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetCompOperations, compData.DeploymentID));
                if (dr == null)
                {
                    throw new Exception(string.Format("No rows returned for computer with deploymentID: {0}", compData.DeploymentID));
                }
                for (int i = 0; i < dr.Tables[0].Rows.Count; i++)
                {
                    OperationData operData = new OperationData();
                    operData.DeploymentDetailID = int.Parse(dr.Tables[0].Rows[i]["DeploymentDetailID"].ToString());
                    operData.Title = dr.Tables[0].Rows[i]["Title"].ToString();
                    // Back reference from each operation to the computer that owns it.
                    operData.ParentComputer = compData;
                    operData.OpType = MyConverter.ToOperationType(dr.Tables[0].Rows[i]["DeploymentDetailType"].ToString());
                    operData.StatusType = MyConverter.ToOperationStatus(dr.Tables[0].Rows[i]["Status"].ToString());
                    compData.Operations.Add(operData);
                }
                compData.IsInitialized = true;
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Rebuilds the tree for one job. It saves the expansion of the job shown so far, marks
        /// this job as loaded, clears the tree and loads the job's data on first use. It then adds
        /// the downloads grouping node at index 0 and one root per computer. An error leaves the
        /// tree as far as it got, with loadedDeploymentsID already set to the new job.
        /// </summary>
        private void LoadJobDataInTree(int deploymentsID)
        {
            NorveRio.GFILog.LogInfo(">>");
            try
            {
                NorveRio.GFILog.LogInfo("Parameters - DeploymentsID: {0}", deploymentsID);
                // Must run before the tree is cleared and before loadedDeploymentsID changes,
                // since it reads both.
                SaveExpandedState();

                JobData job = GetRemediationJob(deploymentsID);
                loadedDeploymentsID = deploymentsID;
                treeViewDeploy.Nodes.Clear();

                if (!job.IsInitialized)
                {
                    InitializeJobDataFromDB(deploymentsID);
                }
                if (job.JobStatusDetails.Count > 0)
                {
                    NorveRio.GFILog.LogInfo("Job has {0} downloads information. Creating downloads node and adding statuses...", job.JobStatusDetails.Count);
                    TreeNode downloadsNode = CreateDummyNode(DummyNodes.Downloads);
                    treeViewDeploy.Nodes.Insert(0, downloadsNode);
                    foreach (JobStatusDetailsData data in job.JobStatusDetails)
                    {
                        downloadsNode.Nodes.Add(data.TNode);
                    }

                    if (job.IsStatusDetailsExpanded)
                        downloadsNode.Expand();
                }
                else
                {
                    NorveRio.GFILog.LogInfo("Job has no downloads information.");
                } 
			    NorveRio.GFILog.LogInfo("Loading {0} computers for this job.", job.Computers.Count);
                foreach (ComputerData Dep in job.Computers)
                {
                    TreeNode compNode = Dep.TNode;
                    compNode.ImageIndex = GetComputerStatusImageIndex(Dep.CompStatus);
                    compNode.SelectedImageIndex = compNode.ImageIndex;
                    // Placeholder child, so the computer shows an expand button. Its real children
                    // are loaded only when BeforeExpand finds this text as the first child.
                    compNode.Nodes.Add("VT_NODE");
                    treeViewDeploy.Nodes.Add(compNode);
                    // Restoring an expanded computer raises BeforeExpand, which loads its children
                    // from the database right away.
                    if (Dep.IsExpanded)
                        compNode.Expand();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        


        /// <summary>
        /// Replaces a computer node's placeholder with its real children. A statuses grouping node
        /// goes at index 0 when there are status messages, followed by one node per operation, and
        /// each saved expansion is restored.
        /// </summary>
        private void LoadComputerDataInTree(TreeNode tnComp)
        {
            NorveRio.GFILog.LogInfo(">>");
            try
            {
                NorveRio.GFILog.LogInfo("Parameters - compData: {0}", tnComp.Text);
                ComputerData compData = tnComp.Tag as ComputerData;

                tnComp.Nodes.Clear();

                if (!compData.IsInitialized)
                {
                    InitializeComputerDataFromDb(compData);
                }
                if (compData.StatusDetails.Count > 0)
                {
                    NorveRio.GFILog.LogInfo("Computer has {0} statuses. Adding them...", compData.StatusDetails.Count);
                    TreeNode compStatusesNode = CreateDummyNode(DummyNodes.ComputerStatuses);
                    tnComp.Nodes.Insert(0, compStatusesNode);
                    foreach (ComputerStatusDetailsData compStatusData in compData.StatusDetails)
                    {
                        compStatusesNode.Nodes.Add(compStatusData.TNode);
                    }

                    if (compData.IsCompStatusDetailsExpanded)
                        compStatusesNode.Expand();
                }
                else
                {
                    NorveRio.GFILog.LogInfo("Computer has no statuses.");
                }

                NorveRio.GFILog.LogInfo("Loading {0} operations.", compData.Operations.Count);
                foreach (OperationData operData in compData.Operations)
                {
                    TreeNode operNode = operData.TNode;
                    // Shows the title and the part of StatusText after its first colon. Title
                    // "Patch A" with StatusText "Status: Installed" gives "Patch A: Installed".
                    // Without a colon, IndexOf returns -1, the substring starts at 0 and the whole
                    // text is kept.
                    operNode.Text = string.Format("{0}: {1}", operData.Title,
                        operData.StatusText.Substring(operData.StatusText.IndexOf(':') + 1).Trim());
                    tnComp.Nodes.Add(operNode);
                    if (operData.IsExpanded)
                        operNode.Expand();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Maps a computer status to its tree icon. CompletedWithErrors, Error and TimeOut share
        /// the error icon, and NA or any status not listed gets the plain computer icon.
        /// </summary>
        private int GetComputerStatusImageIndex(ComputerStatus CompStatus)
        {
            switch (CompStatus)
            {
                case ComputerStatus.Complete:
                    return (int)JobIcons.CompStatusComplete;
                case ComputerStatus.CompletedWithErrors:
                    return (int)JobIcons.CompStatusErrors;
                case ComputerStatus.Error:
                    return (int)JobIcons.CompStatusErrors;
                case ComputerStatus.NA:
                    return (int)JobIcons.Computer;
                case ComputerStatus.Pending:
                    return (int)JobIcons.CompStatusPending;
                case ComputerStatus.Rescheduled:
                    return (int)JobIcons.CompStatusRescheduled;
                case ComputerStatus.TimeOut:
                    return (int)JobIcons.CompStatusErrors;
            }
            return (int)JobIcons.Computer;
        }

        /// <summary>
        /// Brings one computer's node in line with its data after a pipe update. It adds the node
        /// with a placeholder when it is missing and updates the caption and icon. Only if the node
        /// has been expanded does it add missing status and operation nodes and refresh existing
        /// operation nodes. This method adds and updates nodes but removes none.
        /// </summary>
        private void UpdateComputer(ComputerData compData)
        {
            try
            {
                TreeNode compNode;
                // TreeNodeCollection.ContainsKey and the string indexer match the node's Name, so
                // these lookups expect the node returned by TNode to carry NodeKey as its Name.
                if (treeViewDeploy.Nodes.ContainsKey(compData.NodeKey) == false)
                {
                    compNode = compData.TNode;
                    compNode.Nodes.Add("VT_NODE");
                    treeViewDeploy.Nodes.Add(compNode);
                }
                else
                {
                    compNode = treeViewDeploy.Nodes[compData.NodeKey];
                }
                if (compNode.Text != compData.Caption)
                {
                    compNode.Text = compData.Caption;
                }
                compNode.ImageIndex = GetComputerStatusImageIndex(compData.CompStatus);
                compNode.SelectedImageIndex = compNode.ImageIndex;

                // A first child other than the placeholder means the computer has been expanded.
                // An unexpanded node keeps only its placeholder and gets its children from the
                // database on expansion, so nothing is added to it here.
                if (compNode.Nodes[0].Text != "VT_NODE")
                {
                    TreeNode compStatusesNode;
                    if (compData.StatusDetails.Count > 0)
                    {
                        NorveRio.GFILog.LogInfo("Computer {0} has {1} statuses.", compData.Caption, compData.StatusDetails.Count);
                        // The grouping node is child 0 whenever it exists. When child 0 is
                        // something else, a new grouping node is inserted there.
                        if (compNode.Nodes[0].Name != Properties.InternalStrings.KEY_ComputerStatuses)
                        {
                            compStatusesNode = CreateDummyNode(DummyNodes.ComputerStatuses);
                            compNode.Nodes.Insert(0, compStatusesNode);
                        }
                        else
                        {
                            compStatusesNode = compNode.Nodes[0];
                        }

                        foreach (ComputerStatusDetailsData compStatusData in compData.StatusDetails)
                        {
                            if (compStatusesNode.Nodes.ContainsKey(compStatusData.NodeKey) == false)
                                compStatusesNode.Nodes.Add(compStatusData.TNode);
                        }
                    }
                    else
                    {
                        NorveRio.GFILog.LogInfo("Computer has no statuses.");
                    }

                    NorveRio.GFILog.LogInfo("Computer {0} has {1} operations.", compData.Caption, compData.Operations.Count);
                    foreach (OperationData operData in compData.Operations)
                    {
                        TreeNode operNode;
                        if (compNode.Nodes.ContainsKey(operData.NodeKey) == false)
                        {
                            compNode.Nodes.Add(operData.TNode);
                        }
                        else
                        {
                            operNode = compNode.Nodes[operData.NodeKey];
                            operNode.Text = string.Format("{0}: {1}", operData.Title,
                                operData.StatusText.Substring(operData.StatusText.IndexOf(':') + 1).Trim());
                            // The icon is written only when it differs.
                            if (operNode.ImageIndex != (int)operData.StatusIcon)
                            {
                                operNode.ImageIndex = (int)operData.StatusIcon;
                                operNode.SelectedImageIndex = (int)operData.StatusIcon;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Pipe update for one operation of the loaded job. Unlike UpdateComputer, it returns when
        /// the computer node is missing and leaves the computer's caption and icon alone.
        /// Otherwise, and only when the computer has been expanded, it syncs the status messages
        /// the same way and adds or refreshes just this operation's node.
        /// </summary>
        private void UpdateOperation(ComputerData compData, OperationData opData)
        {
            try
            {
                if (treeViewDeploy.Nodes.ContainsKey(compData.NodeKey) == false)
                {
                    return;
                }
                TreeNode compNode;
                compNode = treeViewDeploy.Nodes[compData.NodeKey];

                if (compNode.Nodes[0].Text != "VT_NODE")
                {
                    TreeNode compStatusesNode;
                    if (compData.StatusDetails.Count > 0)
                    {
                        NorveRio.GFILog.LogInfo("Computer {0} has {1} statuses.", compData.Caption, compData.StatusDetails.Count);
                        if (compNode.Nodes[0].Name != Properties.InternalStrings.KEY_ComputerStatuses)
                        {
                            compStatusesNode = CreateDummyNode(DummyNodes.ComputerStatuses);
                            compNode.Nodes.Insert(0, compStatusesNode);
                        }
                        else
                        {
                            compStatusesNode = compNode.Nodes[0];
                        }

                        foreach (ComputerStatusDetailsData compStatusData in compData.StatusDetails)
                        {
                            if (compStatusesNode.Nodes.ContainsKey(compStatusData.NodeKey) == false)
                                compStatusesNode.Nodes.Add(compStatusData.TNode);
                        }
                    }
                    else
                    {
                        NorveRio.GFILog.LogInfo("Computer has no statuses.");
                    }

                    NorveRio.GFILog.LogInfo("Computer {0} has {1} operations.", compData.Caption, compData.Operations.Count);
                    TreeNode operNode;
                    if (compNode.Nodes.ContainsKey(opData.NodeKey) == false)
                    {
                        compNode.Nodes.Add(opData.TNode);
                    }
                    else
                    {
                        operNode = compNode.Nodes[opData.NodeKey];
                        operNode.Text = string.Format("{0}: {1}", opData.Title,
                            opData.StatusText.Substring(opData.StatusText.IndexOf(':') + 1).Trim());
                        if (operNode.ImageIndex != (int)opData.StatusIcon)
                        {
                            operNode.ImageIndex = (int)opData.StatusIcon;
                            operNode.SelectedImageIndex = (int)opData.StatusIcon;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Syncs the loaded job's tree with its cached data without clearing it, so expansion and
        /// selection survive. The downloads grouping node is added, extended or removed, and each
        /// computer is handled as in UpdateComputer. It runs after a new download message arrives
        /// for the loaded job.
        /// </summary>
        private void UpdateCurrentTree()
        {
            NorveRio.GFILog.LogInfo("UpdateCurrentTree>>");
            try
            {
                NorveRio.GFILog.LogInfo("Loaded job's DeploymentsID: {0}", loadedDeploymentsID);
                JobData job = GetRemediationJob(loadedDeploymentsID);

                if (job.JobStatusDetails.Count > 0)
                {
                    NorveRio.GFILog.LogInfo("Job has {0} downloads information.", job.JobStatusDetails.Count);
                    TreeNode downloadsNode;
                    // The downloads grouping node is recognised by Name when adding and by its
                    // Text when removing below.
                    if (treeViewDeploy.Nodes[0].Name != Properties.InternalStrings.KEY_Downloads)
                    {
                        downloadsNode = CreateDummyNode(DummyNodes.Downloads);
                        treeViewDeploy.Nodes.Insert(0, downloadsNode);
                    }
                    else
                    {
                        downloadsNode = treeViewDeploy.Nodes[0];
                    }

                    foreach (JobStatusDetailsData jobData in job.JobStatusDetails)
                    {
                        if (downloadsNode.Nodes.ContainsKey(jobData.NodeKey) == false)
                            downloadsNode.Nodes.Add(jobData.TNode);
                    }
                }
                else
                {
                    // A job with no download messages loses a grouping node left over from earlier
                    // content.
                    if (treeViewDeploy.Nodes[0].Text == Resources.IDS_Downloads)
                    {
                        NorveRio.GFILog.LogInfo("Job previously had some downloads information. Removing them from tree...");
                        treeViewDeploy.Nodes[0].Remove();
                    }
                    NorveRio.GFILog.LogInfo("Job has no downloads information.");
                }

                NorveRio.GFILog.LogInfo("Syncing {0} computers for this job.", job.Computers.Count);
                foreach (ComputerData Dep in job.Computers)
                {
                    TreeNode compNode;
                    if (treeViewDeploy.Nodes.ContainsKey(Dep.NodeKey) == false)
                    {
                        compNode = Dep.TNode;
                        compNode.Nodes.Add("VT_NODE");
                        treeViewDeploy.Nodes.Add(compNode);
                    }
                    else
                    {
                        compNode = treeViewDeploy.Nodes[Dep.NodeKey];
                    }
                    if (compNode.Text != Dep.Caption)
                    {
                        compNode.Text = Dep.Caption;
                    }
                    compNode.ImageIndex = GetComputerStatusImageIndex(Dep.CompStatus);
                    compNode.SelectedImageIndex = compNode.ImageIndex;
                    if (compNode.Nodes[0].Text != "VT_NODE")
                    {
                        TreeNode compStatusesNode;
                        if (Dep.StatusDetails.Count > 0)
                        {
                            NorveRio.GFILog.LogInfo("Computer {0} has {1} statuses.", Dep.Caption, Dep.StatusDetails.Count);
                            if (compNode.Nodes[0].Name != Properties.InternalStrings.KEY_ComputerStatuses)
                            {
                                compStatusesNode = CreateDummyNode(DummyNodes.ComputerStatuses);
                                compNode.Nodes.Insert(0, compStatusesNode);
                            }
                            else
                            {
                                compStatusesNode = compNode.Nodes[0];
                            }

                            foreach (ComputerStatusDetailsData compStatusData in Dep.StatusDetails)
                            {
                                if (compStatusesNode.Nodes.ContainsKey(compStatusData.NodeKey) == false)
                                    compStatusesNode.Nodes.Add(compStatusData.TNode);
                            }
                        }
                        else
                        {
                            NorveRio.GFILog.LogInfo("Computer has no statuses.");
                        }

                        NorveRio.GFILog.LogInfo("Computer {0} has {1} operations.", Dep.Caption, Dep.Operations.Count);
                        foreach (OperationData operData in Dep.Operations)
                        {
                            TreeNode operNode;
                            if (compNode.Nodes.ContainsKey(operData.NodeKey) == false)
                            {
                                compNode.Nodes.Add(operData.TNode);
                            }
                            else
                            {
                                operNode = compNode.Nodes[operData.NodeKey];
                                operNode.Text = string.Format("{0}: {1}", operData.Title,
                                    operData.StatusText.Substring(operData.StatusText.IndexOf(':') + 1).Trim());
                                if (operNode.ImageIndex != (int)operData.StatusIcon)
                                {
                                    operNode.ImageIndex = (int)operData.StatusIcon;
                                    operNode.SelectedImageIndex = (int)operData.StatusIcon;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("UpdateCurrentTree<<");
        }

        /// <summary>
        /// Text for the status column. Statuses without a case, NoActionPerformed among them, give
        /// an empty string.
        /// </summary>
        private string GetStatusString(JobStatus status)
        {
            string statusStr = "";
            switch (status)
            {
                case JobStatus.Pending:
                    statusStr = Resources.IDS_JobStatusPending;
                    break;
                case JobStatus.Running:
                    statusStr = Resources.IDS_JobStatusRunning;
                    break;
                case JobStatus.Rescheduled:
                    statusStr = Resources.IDS_JobStatusRescheduled;
                    break;
                case JobStatus.Complete:
                    statusStr = Resources.IDS_JobStatusComplete;
                    break;
                case JobStatus.CompletedWithErrors:
                    statusStr = Resources.IDS_JobStatusCompletedWithErrors;
                    break;
                default:
                    statusStr = "";
                    break;
            }
            return statusStr;
        }

        /// <summary>
        /// Applies a job-level pipe message. The job is initialized from the database first, so a
        /// message that arrives before the job was ever focused still finds its details. A changed
        /// status rereads the times, updates the status and its text, tells the scans module when
        /// the job has a linked scan, and refreshes the grid. A new download message is added, and
        /// the tree is synced if this job is shown.
        /// </summary>
        private void SetJobStatus(PipeArgs args)
        {
            NorveRio.GFILog.LogInfo(">> ");
            try
            {
                NorveRio.GFILog.LogInfo(
                    "Parameters - Type: {0}; DeploymentsID: {1}; JobStatus: {2}; JobStatusDetail: {3}; JobStatusDetailMessage: {4}",
                    args.changeType, args.deploymentsID, args.jobStatus, args.jobStatusDetailType, args.jobStatusDetailMessage);
                JobData job = GetRemediationJob(args.deploymentsID);
                if (!job.IsInitialized)
                {
                    NorveRio.GFILog.LogInfo("This job was never initialized. Initialize it now...");
                    InitializeJobDataFromDB(args.deploymentsID);
                }

                if (job.Status != args.jobStatus)
                {
                    // Called before the status is stored, so the times shown with the new status
                    // come from the same database row.
                    LoadTimesFromDb(args.deploymentsID);
                    job.Status = args.jobStatus;
                    job.StatusString = GetStatusString(job.Status);
                    if (job.ScanSessionId > 0)
                    { 
                        this.NotifySSOpOnAutoremediationId(job.ScanSessionId, job.DeploymentsId, job.Status);
                    }
                    NorveRio.GFILog.LogInfo("Change job status->" + job.StatusString);
                    this.UpdateListView();
                }
                if (!string.IsNullOrEmpty(args.jobStatusDetailMessage))
                {
                    // Duplicate texts are ignored, so a repeated message adds only one entry.
                    if (job.JobStatusDetails.Exists(s => s.Message == args.jobStatusDetailMessage) == false)
                    {
                        JobStatusDetailsData jobStatusData = new JobStatusDetailsData();
                        jobStatusData.Message = args.jobStatusDetailMessage;
                        jobStatusData.StatusType = args.jobStatusDetailType;
                        job.JobStatusDetails.Add(jobStatusData);
                        if (args.deploymentsID == loadedDeploymentsID)
                        {
                            UpdateCurrentTree();
                        }
                    }
                }
                /// At the same time, if the deploymentsID indicates that a job is complete, see if we've already know the last audit and delta
                /// time. If not, then do a query to get those values. This would happen if the schedused deploy thread sends a change event, and
                /// then before the normal monitoring thread function updates the list, this function is called. Then the delta/last audit details
                /// aren't known in the background thread. After all threads have finished, it makes no sense for this to happen.
                if ((job.Status == JobStatus.Complete) || (job.Status == JobStatus.CompletedWithErrors))
                {
                    // IsConfirmed is set to true and LoadTimesFromDb then recomputes it. If the
                    // row now has an end date, the usual end-and-audit rule decides. If it still
                    // has none, IsConfirmed becomes false again. Only when no row is found does
                    // true remain.
                    if (job.EndTime == this.MinDateTime)
                    {
                        job.IsConfirmed = true;

                        NorveRio.GFILog.LogInfo("LoadTimesFromDb second call before");
                        this.LoadTimesFromDb(args.deploymentsID);
                        NorveRio.GFILog.LogInfo("LoadTimesFromDb second call after");
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Applies a computer-level pipe message. It finds the computer by DeploymentID, stores its
        /// status and current message, adds or updates the matching status detail, and updates its
        /// tree node when its job is shown. If no computer of the job matches, the next line throws
        /// and the catch below logs it, so the message is dropped.
        /// </summary>
        private void SetComputerStatus(PipeArgs args)
        {
            NorveRio.GFILog.LogInfo(">> ");
            try
            {
                NorveRio.GFILog.LogInfo(
                    "Parameters - Type: {0}; DeploymentsID: {1}; DeploymentID: {1}; ComputerStatus: {2}; StatusDetailText: {3}; StatusDetailType: {4}",
                    args.changeType, args.deploymentsID, args.deploymentID, args.compStatus, args.compStatusDetailMessage, args.compStatusDetailType);
                JobData job = GetRemediationJob(args.deploymentsID);
                if (!job.IsInitialized)
                {
                    NorveRio.GFILog.LogInfo("This job was never initialized. Initialize it now...");
                    InitializeJobDataFromDB(args.deploymentsID);
                }

                ComputerData compData = job.Computers.Find(c => c.DeploymentID == args.deploymentID);
                compData.CompStatus = args.compStatus;
                compData.CurrentStatusMessage = args.compStatusDetailMessage;

                // An empty message changes only the status. A message already known keeps its
                // entry and takes the new status type.
                if (!string.IsNullOrEmpty(args.compStatusDetailMessage))
                {
                    ComputerStatusDetailsData compStatusData = null;
                    if (compData.StatusDetails.Exists(a => a.Message == args.compStatusDetailMessage) == false)
                    {
                        compStatusData = new ComputerStatusDetailsData();
                        compStatusData.StatusType = args.compStatusDetailType;
                        compStatusData.Message = args.compStatusDetailMessage;
                        compData.StatusDetails.Add(compStatusData);
                    }
                    else
                    {
                        compStatusData = compData.StatusDetails.Find(a => a.Message == args.compStatusDetailMessage);
                        compStatusData.StatusType = args.compStatusDetailType;
                        compStatusData.Message = args.compStatusDetailMessage;
                    }

                }

                if (args.deploymentsID == loadedDeploymentsID)
                {
                    UpdateComputer(compData);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Applies an operation-level pipe message. It initializes the job and then the computer if
        /// needed, because only that step fills the operations list. It then sets the operation's
        /// status and updates its node when the job is shown. An unknown computer or operation ID
        /// throws and is logged, which drops the message.
        /// </summary>
        private void SetOperationStatus(PipeArgs args)
        {
            NorveRio.GFILog.LogInfo(">> ");
            try
            {
                NorveRio.GFILog.LogInfo(
                    "Parameters - Type: {0}; DeploymentsID: {1}; DeploymentID: {1}; deploymentDetailID: {2}; operationStatus: {3}",
                    args.changeType, args.deploymentsID, args.deploymentID, args.deploymentDetailID, args.operationStatus);
                JobData job = GetRemediationJob(args.deploymentsID);
                if (!job.IsInitialized)
                {
                    NorveRio.GFILog.LogInfo("This job was never initialized. Initialize it now...");
                    InitializeJobDataFromDB(args.deploymentsID);
                }
                ComputerData compData = job.Computers.Find(c => c.DeploymentID == args.deploymentID);

                if (!compData.IsInitialized)
                {
                    NorveRio.GFILog.LogInfo("This computer {0} was never initialized. Initialize it now...", compData.Caption);
                    InitializeComputerDataFromDb(compData);
                }

                OperationData operData = compData.Operations.Find(a => a.DeploymentDetailID == args.deploymentDetailID);
                operData.StatusType = args.operationStatus;

                if (args.deploymentsID == loadedDeploymentsID)
                {
                    UpdateOperation(compData, operData);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }
        #endregion

        #region UIActions
        /// <summary>
        /// Cancels the single selected job if it has not started. After the user confirms, the
        /// deployments row is deleted; a delete that affects no row is reported like a running job
        /// and changes nothing locally. Otherwise the job leaves the cache and indexes are
        /// renumbered. DeleteDeployments is then sent with the ID to the module at the path chosen
        /// by the mode, and the grid, tree and actions are refreshed.
        /// </summary>
        public void CancelSelected()
        {
            NorveRio.GFILog.LogInfo(">> CancelSelected");
            try
            {
                if (gridViewItemList.SelectedRowsCount != 1)
                {
                    throw new Exception(string.Format("Invalid selection in list. Selection count: {0}",
                        gridViewItemList.SelectedRowsCount));
                }

                // Uses the selected row rather than the focused one. Its colItemIndex value is the
                // job's list position.
                int jobIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(gridViewItemList.GetSelectedRows()[0], colItemIndex));
                JobData job = jobsList[jobIndex];
                
                if (job.Status == JobStatus.Pending || job.Status == JobStatus.Rescheduled)
                {
                    DialogResult dr = MessageBox.Show(string.Format(Properties.Resources.IDS_MsgCancelAskIfSure,
                        MyConverter.ToJobTypeText(job.Type), job.ScheduledTime),
                        ConstansID.DialogCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr != DialogResult.Yes)
                    {
                        NorveRio.GFILog.LogInfo("Cancellation for deploymentsID {0} has been aborted.", job.DeploymentsId);
                        return;
                    }

                    // This call is the only database change. rowsAffected 0 shows the job-running
                    // message and returns with the cache untouched.
                    int rowsAffected = base.Framework.DBConnection.ExecuteNonQuery(string.Format(Properties.InternalStrings.QRY_DeleteADeploymentsEntry, job.DeploymentsId));
                    if (rowsAffected == 0)
                    {
                        MessageBox.Show(Properties.Resources.IDS_MsgJobRunning, ConstansID.DialogCaption,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    NorveRio.GFILog.LogInfo("Action confirmed, Job was {0} removed", job.DeploymentsId);
                    int id = job.DeploymentsId;
                    // Removal shifts later jobs down one position, so RefreshIndex has to run
                    // before any row is looked up by ItemIndex again.
                    jobsList.Remove(job);
                    RefreshIndex();
                    if (considerCurrentSelection)
                    {
                        base.Framework.SendRequest(base.ID, ManagedCoreOP.Utils.Mod_Action_Activity_Remediations.Path, "DeleteDeployments", false, id);
                    }
                    else
                    {
                        base.Framework.SendRequest(base.ID, ManagedCoreOP.Utils.Mod_Action_Remediate_RemediationJobs.Path, "DeleteDeployments", false, id);
                    }
                    // The tree is emptied. The focused-row handler called below rebuilds it for
                    // the newly focused job when that job differs from loadedDeploymentsID.
                    treeViewDeploy.Nodes.Clear();
                    gridViewItemList.RefreshData();
                    FocusedRowChangedEventArgs e = new FocusedRowChangedEventArgs(0, 0);
                    gridViewItemList_FocusedRowChanged(gridViewItemList, e);
                    treeViewDeploy.Enabled = jobsList.Count > 0;
                    UpdateActions();
                }
                else if (job.Status == JobStatus.Running)
                {
                    MessageBox.Show(Properties.Resources.IDS_MsgJobRunning, ConstansID.DialogCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(Properties.Resources.IDS_MsgJobFinished, ConstansID.DialogCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            // Runs on every path, including a declined confirmation and a caught exception, so
            // indexes and grid are resynced on exit.
            RefreshIndex();
            gridViewItemList.RefreshData();
            NorveRio.GFILog.LogInfo("<< CancelSelected");
        }

        public void DeleteDeployment(int deploymentsID)
        {
            // Removes a job from this page's cache and grid without touching the database, as
            // requested through OnRequest. An unknown ID does nothing. The focused-row handler
            // then loads whichever job the grid now focuses.
            try
            {
                int jobIndex = jobsList.FindIndex(j => j.DeploymentsId == deploymentsID);
                if (jobIndex >= 0)
                {
                    // The list entry is removed and ItemIndex is renumbered right away, so jobs
                    // after the removed one map to their new positions.
                    jobsList.RemoveAt(jobIndex);
                    RefreshIndex();
                    gridViewItemList.RefreshData();
                    FocusedRowChangedEventArgs e = new FocusedRowChangedEventArgs(0, 0);
                    gridViewItemList_FocusedRowChanged(gridViewItemList, e);
                    treeViewDeploy.Enabled = jobsList.Count > 0;
                    UpdateActions();
                }
            }
            catch (Exception e)
            {
                NorveRio.GFILog.LogError(e.Message);
            }
        }
        private void RefreshIndex()
        {
            // Example: [A 0, B 1, C 2] with B removed becomes [A 0, C 2]. The loop sets C to 1, so
            // C's grid row points at C again.
            for (int lnI = 0; lnI < jobsList.Count; lnI++)
            {
                jobsList[lnI].ItemIndex = lnI;
            }
        }

        #endregion

        #region Action Handlers
        private void treeViewDeploy_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selection, collapse and expansion all change which tree actions apply, so each of
            // them recomputes the flags.
            UpdateActions();
        }

        private void treeViewDeploy_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            UpdateActions();
        }

        private void treeViewDeploy_AfterExpand(object sender, TreeViewEventArgs e)
        {
            UpdateActions();
        }

        private void cancelSelectedDeploymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CancelSelected();
        }

        private void goToAssociatedScheduledScanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GoToAssocitateSS();
        }

        /// <summary>
        /// Selects the node under the pointer. For a task detail status node or the download errors
        /// node, it also asks the downloads module to show itself. The detail caption is formatted
        /// with an empty argument to get its fixed prefix: for a format such as "Task {0}", the
        /// prefix "Task " matches every formatted node.
        /// </summary>
        private void treeViewDeploy_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                TreeViewHitTestInfo info = treeViewDeploy.HitTest(e.X, e.Y);
                if (info.Node != null)
                {
                    treeViewDeploy.SelectedNode = info.Node;
                    if ((info.Node.Text.StartsWith(string.Format(Resources.IDS_TaskDetailStatus, ""))) ||
                        (info.Node.Text == Resources.IDS_DownloadErrros))
                    {
                        base.Framework.SendRequest(base.ID, "idOperationsDownloads", "NOT_USED", true,  null);
                    }
                }
            }
            catch(Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Uses the same two node tests as the click handler to show a hand cursor over nodes that
        /// lead to the downloads module. On any error the default cursor is restored.
        /// </summary>
        private void treeViewDeploy_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                TreeViewHitTestInfo info = treeViewDeploy.HitTest(e.Location);
                if ((info.Node != null) &&
                    ((info.Node.Text.StartsWith(string.Format(Resources.IDS_TaskDetailStatus, ""))) ||
                        (info.Node.Text == Resources.IDS_DownloadErrros)))
                {
                    treeViewDeploy.Cursor = Cursors.Hand;
                }
                else
                {
                    treeViewDeploy.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
                treeViewDeploy.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lazy loading. Only a root node that is not the downloads grouping node and still has the
        /// VT_NODE placeholder as its first child is filled from the database. After that its first
        /// child is real content, so later expansions do nothing here.
        /// </summary>
        private void treeViewDeploy_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if ((e.Node.Level == 0) &&
                (e.Node.Name != Properties.InternalStrings.KEY_Downloads) &&
                (e.Node.Nodes[0].Text == "VT_NODE"))
            {
                TreeNode tnComp = e.Node;
                LoadComputerDataInTree(tnComp);
            }
        }

        private void mniExpand_Click(object sender, EventArgs e)
        {
            ExpandSelected();
        }

        private void mniCollapse_Click(object sender, EventArgs e)
        {
            CollapseSelected();
        }

        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExpandAll();
        }

        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CollapseAll();
        }

        private void autoLinkStatusAgents_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sends the computers module a request to group by the remediation field.
            base.Framework.SendRequest(base.ID, ManagedCoreOP.Utils.Mod_Analyze_Computers.Path, "GroupByField", true,  DataFieldType.FieldRemediationIDName);
        }

        private void autoLinkStatusScans_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Asks the schedule-scan UI module to open.
            base.Framework.SendRequest(base.ID, "ScheduleScanUI", "NA", true, null);
        }

        /// <summary>
        /// The list menu opens only when exactly one row is selected. Its items use the flags
        /// UpdateActions computed for the focused row.
        /// </summary>
        private void contextJobs_Opening(object sender, CancelEventArgs e)
        {
            if (gridViewItemList.SelectedRowsCount != 1)
            {
                e.Cancel = true;
                return;
            }

            mniListCancelSelectedDeployment.Enabled = actionsState.CancelSelectedState;
            mniListGoToAssociatedScheduledScan.Enabled = actionsState.ViewScanDetailsState;
        }

        /// <summary>
        /// Enables the four tree items from the flags last computed by UpdateActions. This handler
        /// does not cancel the menu.
        /// </summary>
        private void contextMenuTree_Opening(object sender, CancelEventArgs e)
        {
            mniTreeCollapse.Enabled = actionsState.CollapseState;
            mniTreeExpand.Enabled = actionsState.ExpandState;
            mniTreeCollapseAll.Enabled = actionsState.CollapseAllState;
            mniTreeExpandAll.Enabled = actionsState.ExpandAllState;
        }

        /// <summary>
        /// Selects the node under the pointer for any mouse button, so a right-click context menu
        /// acts on that node and AfterSelect recomputes the actions.
        /// </summary>
        private void treeViewDeploy_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                TreeViewHitTestInfo info = treeViewDeploy.HitTest(e.Location);
                if (info.Node != null)
                {
                    treeViewDeploy.SelectedNode = info.Node;
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Loads the focused job into the tree when it is not the one already shown. The args are
        /// ignored and the focused handle is read from the view, which lets UpdateListView,
        /// CancelSelected and DeleteDeployment call this with dummy args. Convert.ToInt32 turns a
        /// null cell value into 0, and an index beyond the list throws and is logged.
        /// </summary>
        private void gridViewItemList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                int jobIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colItemIndex));
                if (jobIndex >= 0 && jobsList.Count > 0 && jobsList[jobIndex].DeploymentsId != loadedDeploymentsID)
                {
                    LoadJobDataInTree(jobsList[jobIndex].DeploymentsId);
                    UpdateActions();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Filtering can change which row is focused without the tree following, so the focused-row
        /// handler is run directly.
        /// </summary>
        private void gridViewItemList_ColumnFilterChanged(object sender, EventArgs e)
        {
            FocusedRowChangedEventArgs e2 = new FocusedRowChangedEventArgs(0, 0);
            gridViewItemList_FocusedRowChanged(sender, e2);
        }

        /// <summary>
        /// Draws the rows of unconfirmed jobs in bold and confirmed ones in regular weight, using
        /// the row's ItemIndex cell to pick the job. A new Font is created for each drawn cell.
        /// </summary>
        private void gridViewItemList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            int jobIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(e.RowHandle, colItemIndex));
            try
            {
                if (!jobsList[jobIndex].IsConfirmed)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                else
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void gridViewItemList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        private void Jobs_Load(object sender, EventArgs e)
        {

        }

        private void Jobs_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #endregion

        #region class static member functions

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns the image lists and context menus created
        /// with it, then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout and wiring. The worker reports progress and supports cancellation.
        /// The grid view sorts by ScheduledTime descending, which is why row order differs from
        /// list order. Each grid column binds to a JobData property by FieldName, with colItemIndex
        /// on ItemIndex. edDateTime's NullDate equals MinDateTime. ID starts as idOperationsDeploy
        /// until the shell gives the page its module ID.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jobs));
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniListCancelSelectedDeployment = new System.Windows.Forms.ToolStripMenuItem();
            this.mniListGoToAssociatedScheduledScan = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundSchedDeploy = new System.ComponentModel.BackgroundWorker();
            this.autoLinkStatusAgents = new ManagedCoreUI.AutoLinkLabel();
            this.lblStatusTitle = new System.Windows.Forms.Label();
            this.lblListNoteTag = new System.Windows.Forms.Label();
            this.lblListNoteText = new System.Windows.Forms.Label();
            this.lblTreeTitle = new System.Windows.Forms.Label();
            this.lblListTitle = new System.Windows.Forms.Label();
            this.treeViewDeploy = new System.Windows.Forms.TreeView();
            this.contextMenuTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniTreeExpand = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTreeCollapse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniTreeExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTreeCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.autoLinkStatusScans = new ManagedCoreUI.AutoLinkLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dgvItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reposCmbVL = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListJobs = new System.Windows.Forms.ImageList(this.components);
            this.colJobStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobRemediationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobScheduledOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edDateTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colJobStartedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobEndedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScansID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.reposCmbOS = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.contextMenuList.SuspendLayout();
            this.contextMenuTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDateTime.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListMain.Images.SetKeyName(0, "Complete_Succesfull_16x16.png");
            this.imageListMain.Images.SetKeyName(1, "mmsys_115_16x16.png");
            this.imageListMain.Images.SetKeyName(2, "Clock_16x16.png");
            this.imageListMain.Images.SetKeyName(3, "Domain_16x16.png");
            this.imageListMain.Images.SetKeyName(4, "Computer_16x16.png");
            this.imageListMain.Images.SetKeyName(5, "3_16x16_16m.ico");
            this.imageListMain.Images.SetKeyName(6, "_10_16x16_16m.ico");
            this.imageListMain.Images.SetKeyName(7, "3arrow_16x16_16m.ico");
            this.imageListMain.Images.SetKeyName(8, "Executing_16x16.png");
            this.imageListMain.Images.SetKeyName(9, "TaskCompleted_16x16.png");
            this.imageListMain.Images.SetKeyName(10, "DxpTaskSync_62_16x16.png");
            this.imageListMain.Images.SetKeyName(11, "Action_Warning_16x16.png");
            this.imageListMain.Images.SetKeyName(12, "Folder_16x16.png");
            this.imageListMain.Images.SetKeyName(13, "Details_16x16.png");
            this.imageListMain.Images.SetKeyName(14, "netcenter_505_16x16.png");
            this.imageListMain.Images.SetKeyName(15, "Complete_Red_16x16.png");
            this.imageListMain.Images.SetKeyName(16, "netcenter_505_16x16.png");
            this.imageListMain.Images.SetKeyName(17, "PatchDeployment_16x16.png");
            this.imageListMain.Images.SetKeyName(18, "PatchUninstall16x16.png");
            this.imageListMain.Images.SetKeyName(19, "DeployCustomSoftware16x16.png");
            this.imageListMain.Images.SetKeyName(20, "UninstallCustomSoftware16x16.png");
            this.imageListMain.Images.SetKeyName(21, "stopped_ss_16x16.ico");
            this.imageListMain.Images.SetKeyName(22, "upArrow.ico");
            this.imageListMain.Images.SetKeyName(23, "downArrow.ico");
            this.imageListMain.Images.SetKeyName(24, "Downloading_16x16.png");
            this.imageListMain.Images.SetKeyName(25, "TaskCompleted_16x16.png");
            this.imageListMain.Images.SetKeyName(26, "Action_Faild_16x16.png");
            this.imageListMain.Images.SetKeyName(27, "Explorer_16x16.png");
            this.imageListMain.Images.SetKeyName(28, "CompStatusComplete_16x16.ico");
            this.imageListMain.Images.SetKeyName(29, "AuxiliaryFile_16x16.ico");
            this.imageListMain.Images.SetKeyName(30, "NonMsPatch_16x16.ico");
            this.imageListMain.Images.SetKeyName(31, "MalwareProtection_16x16.ico");
            this.imageListMain.Images.SetKeyName(32, "Computer_Pending_3_16x16.png");
            this.imageListMain.Images.SetKeyName(33, "Computer_Completed_16x16.png");
            this.imageListMain.Images.SetKeyName(34, "Computer_Failed_16x16.png");
            this.imageListMain.Images.SetKeyName(35, "Computer_Reschedule_16x16.png");
            this.imageListMain.Images.SetKeyName(36, "Computer_Pending_16x16.png");
            this.imageListMain.Images.SetKeyName(37, "TaskPending_16x16.png");
            this.imageListMain.Images.SetKeyName(38, "2_16x16_16m.ico");
            this.imageListMain.Images.SetKeyName(39, "6_16x16_16m.ico");
            // 
            // contextMenuList
            // 
            this.contextMenuList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniListCancelSelectedDeployment,
            this.mniListGoToAssociatedScheduledScan});
            this.contextMenuList.Name = "contextMenuDeploy";
            resources.ApplyResources(this.contextMenuList, "contextMenuList");
            this.contextMenuList.Opening += new System.ComponentModel.CancelEventHandler(this.contextJobs_Opening);
            // 
            // mniListCancelSelectedDeployment
            // 
            resources.ApplyResources(this.mniListCancelSelectedDeployment, "mniListCancelSelectedDeployment");
            this.mniListCancelSelectedDeployment.Name = "mniListCancelSelectedDeployment";
            this.mniListCancelSelectedDeployment.Click += new System.EventHandler(this.cancelSelectedDeploymentToolStripMenuItem_Click);
            // 
            // mniListGoToAssociatedScheduledScan
            // 
            resources.ApplyResources(this.mniListGoToAssociatedScheduledScan, "mniListGoToAssociatedScheduledScan");
            this.mniListGoToAssociatedScheduledScan.Name = "mniListGoToAssociatedScheduledScan";
            this.mniListGoToAssociatedScheduledScan.Click += new System.EventHandler(this.goToAssociatedScheduledScanToolStripMenuItem_Click);
            // 
            // backgroundSchedDeploy
            // 
            this.backgroundSchedDeploy.WorkerReportsProgress = true;
            this.backgroundSchedDeploy.WorkerSupportsCancellation = true;
            this.backgroundSchedDeploy.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundScheduleDeploy_DoWork);
            this.backgroundSchedDeploy.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundScheduleDeploy_ProgressChanged);
            // 
            // autoLinkStatusAgents
            // 
            resources.ApplyResources(this.autoLinkStatusAgents, "autoLinkStatusAgents");
            this.autoLinkStatusAgents.Name = "autoLinkStatusAgents";
            this.autoLinkStatusAgents.TabStop = true;
            this.autoLinkStatusAgents.UseCompatibleTextRendering = true;
            this.autoLinkStatusAgents.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.autoLinkStatusAgents_LinkClicked);
            // 
            // lblStatusTitle
            // 
            resources.ApplyResources(this.lblStatusTitle, "lblStatusTitle");
            this.lblStatusTitle.BackColor = System.Drawing.SystemColors.Window;
            this.lblStatusTitle.Name = "lblStatusTitle";
            // 
            // lblListNoteTag
            // 
            resources.ApplyResources(this.lblListNoteTag, "lblListNoteTag");
            this.lblListNoteTag.Name = "lblListNoteTag";
            // 
            // lblListNoteText
            // 
            resources.ApplyResources(this.lblListNoteText, "lblListNoteText");
            this.lblListNoteText.Name = "lblListNoteText";
            // 
            // lblTreeTitle
            // 
            resources.ApplyResources(this.lblTreeTitle, "lblTreeTitle");
            this.lblTreeTitle.BackColor = System.Drawing.SystemColors.Window;
            this.lblTreeTitle.Name = "lblTreeTitle";
            // 
            // lblListTitle
            // 
            resources.ApplyResources(this.lblListTitle, "lblListTitle");
            this.lblListTitle.BackColor = System.Drawing.SystemColors.Window;
            this.lblListTitle.Name = "lblListTitle";
            // 
            // treeViewDeploy
            // 
            resources.ApplyResources(this.treeViewDeploy, "treeViewDeploy");
            this.treeViewDeploy.ContextMenuStrip = this.contextMenuTree;
            this.treeViewDeploy.ImageList = this.imageListMain;
            this.treeViewDeploy.Name = "treeViewDeploy";
            this.treeViewDeploy.StateImageList = this.imageListMain;
            this.treeViewDeploy.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDeploy_AfterCollapse);
            this.treeViewDeploy.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDeploy_BeforeExpand);
            this.treeViewDeploy.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDeploy_AfterSelect);
            this.treeViewDeploy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewDeploy_MouseDown);
            this.treeViewDeploy.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDeploy_AfterExpand);
            // 
            // contextMenuTree
            // 
            this.contextMenuTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniTreeExpand,
            this.mniTreeCollapse,
            this.toolStripSeparator1,
            this.mniTreeExpandAll,
            this.mniTreeCollapseAll});
            this.contextMenuTree.Name = "contextMenuDeploy";
            resources.ApplyResources(this.contextMenuTree, "contextMenuTree");
            this.contextMenuTree.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuTree_Opening);
            // 
            // mniTreeExpand
            // 
            this.mniTreeExpand.Name = "mniTreeExpand";
            resources.ApplyResources(this.mniTreeExpand, "mniTreeExpand");
            this.mniTreeExpand.Click += new System.EventHandler(this.mniExpand_Click);
            // 
            // mniTreeCollapse
            // 
            this.mniTreeCollapse.Name = "mniTreeCollapse";
            resources.ApplyResources(this.mniTreeCollapse, "mniTreeCollapse");
            this.mniTreeCollapse.Click += new System.EventHandler(this.mniCollapse_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mniTreeExpandAll
            // 
            this.mniTreeExpandAll.Name = "mniTreeExpandAll";
            resources.ApplyResources(this.mniTreeExpandAll, "mniTreeExpandAll");
            this.mniTreeExpandAll.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
            // 
            // mniTreeCollapseAll
            // 
            this.mniTreeCollapseAll.Name = "mniTreeCollapseAll";
            resources.ApplyResources(this.mniTreeCollapseAll, "mniTreeCollapseAll");
            this.mniTreeCollapseAll.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
            // 
            // autoLinkStatusScans
            // 
            resources.ApplyResources(this.autoLinkStatusScans, "autoLinkStatusScans");
            this.autoLinkStatusScans.Name = "autoLinkStatusScans";
            this.autoLinkStatusScans.TabStop = true;
            this.autoLinkStatusScans.UseCompatibleTextRendering = true;
            this.autoLinkStatusScans.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.autoLinkStatusScans_LinkClicked);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // dgvItems
            // 
            resources.ApplyResources(this.dgvItems, "dgvItems");
            this.dgvItems.ContextMenuStrip = this.contextMenuList;
            this.dgvItems.LookAndFeel.SkinName = "iMaginary";
            this.dgvItems.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvItems.MainView = this.gridViewItemList;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reposCmbVL,
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.reposCmbOS,
            this.repositoryItemImageComboBox3,
            this.repositoryItemComboBox1,
            this.edDateTime,
            this.repositoryItemMemoEdit1,
            this.repositoryItemHyperLinkEdit1});
            this.dgvItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemList});
            // 
            // gridViewItemList
            // 
            this.gridViewItemList.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gridViewItemList.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colJobStatus,
            this.colJobRemediationType,
            this.colItemIndex,
            this.colJobScheduledOn,
            this.colJobStartedOn,
            this.colJobEndedOn,
            this.colScansID});
            this.gridViewItemList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewItemList.GridControl = this.dgvItems;
            this.gridViewItemList.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewItemList.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewItemList.GroupSummary"))), resources.GetString("gridViewItemList.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(null)), resources.GetString("gridViewItemList.GroupSummary2"))});
            this.gridViewItemList.Images = this.imageList1;
            this.gridViewItemList.Name = "gridViewItemList";
            this.gridViewItemList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewItemList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewItemList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewItemList.OptionsBehavior.Editable = false;
            this.gridViewItemList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewItemList.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridViewItemList.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItemList.OptionsPrint.PrintDetails = true;
            this.gridViewItemList.OptionsPrint.PrintFilterInfo = true;
            this.gridViewItemList.OptionsPrint.PrintHorzLines = false;
            this.gridViewItemList.OptionsPrint.PrintVertLines = false;
            this.gridViewItemList.OptionsPrint.UsePrintStyles = true;
            this.gridViewItemList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewItemList.OptionsView.RowAutoHeight = true;
            this.gridViewItemList.OptionsView.ShowFooter = true;
            this.gridViewItemList.OptionsView.ShowHorzLines = false;
            this.gridViewItemList.OptionsView.ShowIndicator = false;
            this.gridViewItemList.OptionsView.ShowVertLines = false;
            this.gridViewItemList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colJobScheduledOn, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewItemList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewItemList_FocusedRowChanged);
            this.gridViewItemList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewItemList_SelectionChanged);
            this.gridViewItemList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewItemList_CustomDrawCell);
            this.gridViewItemList.ColumnFilterChanged += new System.EventHandler(this.gridViewItemList_ColumnFilterChanged);
            // 
            // colImageIndex
            // 
            resources.ApplyResources(this.colImageIndex, "colImageIndex");
            this.colImageIndex.ColumnEdit = this.reposCmbVL;
            this.colImageIndex.FieldName = "ImageIndex";
            this.colImageIndex.Name = "colImageIndex";
            this.colImageIndex.OptionsColumn.AllowEdit = false;
            this.colImageIndex.OptionsColumn.AllowFocus = false;
            this.colImageIndex.OptionsColumn.AllowMove = false;
            this.colImageIndex.OptionsColumn.AllowShowHide = false;
            this.colImageIndex.OptionsColumn.AllowSize = false;
            this.colImageIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colImageIndex.OptionsColumn.FixedWidth = true;
            this.colImageIndex.OptionsColumn.ReadOnly = true;
            this.colImageIndex.OptionsColumn.ShowCaption = false;
            this.colImageIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colImageIndex.OptionsColumn.TabStop = false;
            this.colImageIndex.OptionsFilter.AllowAutoFilter = false;
            this.colImageIndex.OptionsFilter.AllowFilter = false;
            this.colImageIndex.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colImageIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // reposCmbVL
            // 
            resources.ApplyResources(this.reposCmbVL, "reposCmbVL");
            this.reposCmbVL.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items"), resources.GetObject("reposCmbVL.Items1"), ((int)(resources.GetObject("reposCmbVL.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items3"), resources.GetObject("reposCmbVL.Items4"), ((int)(resources.GetObject("reposCmbVL.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items6"), resources.GetObject("reposCmbVL.Items7"), ((int)(resources.GetObject("reposCmbVL.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items9"), resources.GetObject("reposCmbVL.Items10"), ((int)(resources.GetObject("reposCmbVL.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items12"), resources.GetObject("reposCmbVL.Items13"), ((int)(resources.GetObject("reposCmbVL.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbVL.Items15"), resources.GetObject("reposCmbVL.Items16"), ((int)(resources.GetObject("reposCmbVL.Items17"))))});
            this.reposCmbVL.Name = "reposCmbVL";
            this.reposCmbVL.ReadOnly = true;
            this.reposCmbVL.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.reposCmbVL.ShowPopupShadow = false;
            this.reposCmbVL.SmallImages = this.imageListJobs;
            // 
            // imageListJobs
            // 
            this.imageListJobs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListJobs.ImageStream")));
            this.imageListJobs.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListJobs.Images.SetKeyName(0, "Job_Complete_Successfully_16x16.png");
            this.imageListJobs.Images.SetKeyName(1, "Job_Complete_with_errors_16x16.png");
            this.imageListJobs.Images.SetKeyName(2, "Job_Pending_16x16.png");
            this.imageListJobs.Images.SetKeyName(3, "Job_Reschedule_16x16.png");
            this.imageListJobs.Images.SetKeyName(4, "Job_Running_16x16.png");
            // 
            // colJobStatus
            // 
            this.colJobStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colJobStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colJobStatus.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colJobStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colJobStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colJobStatus, "colJobStatus");
            this.colJobStatus.FieldName = "StatusString";
            this.colJobStatus.Name = "colJobStatus";
            this.colJobStatus.OptionsColumn.AllowEdit = false;
            this.colJobStatus.OptionsColumn.AllowIncrementalSearch = false;
            this.colJobStatus.OptionsColumn.AllowShowHide = false;
            this.colJobStatus.OptionsColumn.ReadOnly = true;
            this.colJobStatus.OptionsColumn.ShowInCustomizationForm = false;
            this.colJobStatus.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colJobStatus.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colJobStatus.SummaryItem.DisplayFormat = resources.GetString("colJobStatus.SummaryItem.DisplayFormat");
            this.colJobStatus.SummaryItem.FieldName = "DisplayName";
            this.colJobStatus.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colJobStatus.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colJobRemediationType
            // 
            this.colJobRemediationType.AppearanceCell.Options.UseTextOptions = true;
            this.colJobRemediationType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colJobRemediationType.AppearanceHeader.Options.UseTextOptions = true;
            this.colJobRemediationType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colJobRemediationType, "colJobRemediationType");
            this.colJobRemediationType.FieldName = "TypeString";
            this.colJobRemediationType.Name = "colJobRemediationType";
            this.colJobRemediationType.OptionsColumn.AllowEdit = false;
            this.colJobRemediationType.OptionsColumn.AllowIncrementalSearch = false;
            this.colJobRemediationType.OptionsColumn.AllowShowHide = false;
            this.colJobRemediationType.OptionsColumn.ShowInCustomizationForm = false;
            this.colJobRemediationType.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colItemIndex
            // 
            resources.ApplyResources(this.colItemIndex, "colItemIndex");
            this.colItemIndex.FieldName = "ItemIndex";
            this.colItemIndex.Name = "colItemIndex";
            this.colItemIndex.OptionsColumn.AllowEdit = false;
            this.colItemIndex.OptionsColumn.AllowFocus = false;
            this.colItemIndex.OptionsColumn.AllowIncrementalSearch = false;
            this.colItemIndex.OptionsColumn.AllowShowHide = false;
            this.colItemIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colItemIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colJobScheduledOn
            // 
            resources.ApplyResources(this.colJobScheduledOn, "colJobScheduledOn");
            this.colJobScheduledOn.ColumnEdit = this.edDateTime;
            this.colJobScheduledOn.FieldName = "ScheduledTime";
            this.colJobScheduledOn.Name = "colJobScheduledOn";
            this.colJobScheduledOn.OptionsColumn.AllowShowHide = false;
            this.colJobScheduledOn.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // edDateTime
            // 
            resources.ApplyResources(this.edDateTime, "edDateTime");
            this.edDateTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("edDateTime.Buttons"))))});
            this.edDateTime.DisplayFormat.FormatString = "G";
            this.edDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edDateTime.EditFormat.FormatString = "G";
            this.edDateTime.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edDateTime.Name = "edDateTime";
            this.edDateTime.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.edDateTime.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colJobStartedOn
            // 
            resources.ApplyResources(this.colJobStartedOn, "colJobStartedOn");
            this.colJobStartedOn.ColumnEdit = this.edDateTime;
            this.colJobStartedOn.FieldName = "StartTime";
            this.colJobStartedOn.Name = "colJobStartedOn";
            this.colJobStartedOn.OptionsColumn.AllowShowHide = false;
            this.colJobStartedOn.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colJobEndedOn
            // 
            resources.ApplyResources(this.colJobEndedOn, "colJobEndedOn");
            this.colJobEndedOn.ColumnEdit = this.edDateTime;
            this.colJobEndedOn.FieldName = "EndTime";
            this.colJobEndedOn.Name = "colJobEndedOn";
            this.colJobEndedOn.OptionsColumn.AllowShowHide = false;
            this.colJobEndedOn.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colScansID
            // 
            resources.ApplyResources(this.colScansID, "colScansID");
            this.colScansID.FieldName = "ScanSessionId";
            this.colScansID.Name = "colScansID";
            this.colScansID.OptionsColumn.AllowShowHide = false;
            this.colScansID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ReadOnly = true;
            this.repositoryItemPictureEdit1.ShowMenu = false;
            // 
            // repositoryItemImageEdit1
            // 
            resources.ApplyResources(this.repositoryItemImageEdit1, "repositoryItemImageEdit1");
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageEdit1.Buttons"))))});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.ReadOnly = true;
            // 
            // reposCmbOS
            // 
            this.reposCmbOS.Appearance.Options.UseTextOptions = true;
            this.reposCmbOS.AppearanceReadOnly.Options.UseTextOptions = true;
            resources.ApplyResources(this.reposCmbOS, "reposCmbOS");
            this.reposCmbOS.DisplayFormat.FormatString = "trilu lilu";
            this.reposCmbOS.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items"), resources.GetObject("reposCmbOS.Items1"), ((int)(resources.GetObject("reposCmbOS.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items3"), resources.GetObject("reposCmbOS.Items4"), ((int)(resources.GetObject("reposCmbOS.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items6"), resources.GetObject("reposCmbOS.Items7"), ((int)(resources.GetObject("reposCmbOS.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items9"), resources.GetObject("reposCmbOS.Items10"), ((int)(resources.GetObject("reposCmbOS.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items12"), resources.GetObject("reposCmbOS.Items13"), ((int)(resources.GetObject("reposCmbOS.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items15"), resources.GetObject("reposCmbOS.Items16"), ((int)(resources.GetObject("reposCmbOS.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items18"), resources.GetObject("reposCmbOS.Items19"), ((int)(resources.GetObject("reposCmbOS.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items21"), resources.GetObject("reposCmbOS.Items22"), ((int)(resources.GetObject("reposCmbOS.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items24"), resources.GetObject("reposCmbOS.Items25"), ((int)(resources.GetObject("reposCmbOS.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items27"), resources.GetObject("reposCmbOS.Items28"), ((int)(resources.GetObject("reposCmbOS.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items30"), resources.GetObject("reposCmbOS.Items31"), ((int)(resources.GetObject("reposCmbOS.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items33"), resources.GetObject("reposCmbOS.Items34"), ((int)(resources.GetObject("reposCmbOS.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items36"), resources.GetObject("reposCmbOS.Items37"), ((int)(resources.GetObject("reposCmbOS.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items39"), resources.GetObject("reposCmbOS.Items40"), ((int)(resources.GetObject("reposCmbOS.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items42"), resources.GetObject("reposCmbOS.Items43"), ((int)(resources.GetObject("reposCmbOS.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items45"), resources.GetObject("reposCmbOS.Items46"), ((int)(resources.GetObject("reposCmbOS.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items48"), resources.GetObject("reposCmbOS.Items49"), ((int)(resources.GetObject("reposCmbOS.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items51"), resources.GetObject("reposCmbOS.Items52"), ((int)(resources.GetObject("reposCmbOS.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items54"), resources.GetObject("reposCmbOS.Items55"), ((int)(resources.GetObject("reposCmbOS.Items56")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items57"), resources.GetObject("reposCmbOS.Items58"), ((int)(resources.GetObject("reposCmbOS.Items59")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items60"), resources.GetObject("reposCmbOS.Items61"), ((int)(resources.GetObject("reposCmbOS.Items62")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items63"), resources.GetObject("reposCmbOS.Items64"), ((int)(resources.GetObject("reposCmbOS.Items65")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items66"), resources.GetObject("reposCmbOS.Items67"), ((int)(resources.GetObject("reposCmbOS.Items68")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items69"), resources.GetObject("reposCmbOS.Items70"), ((int)(resources.GetObject("reposCmbOS.Items71")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items72"), resources.GetObject("reposCmbOS.Items73"), ((int)(resources.GetObject("reposCmbOS.Items74")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items75"), resources.GetObject("reposCmbOS.Items76"), ((int)(resources.GetObject("reposCmbOS.Items77")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items78"), resources.GetObject("reposCmbOS.Items79"), ((int)(resources.GetObject("reposCmbOS.Items80")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("reposCmbOS.Items81"), resources.GetObject("reposCmbOS.Items82"), ((int)(resources.GetObject("reposCmbOS.Items83"))))});
            this.reposCmbOS.Name = "reposCmbOS";
            this.reposCmbOS.ReadOnly = true;
            // 
            // repositoryItemImageComboBox3
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox3, "repositoryItemImageComboBox3");
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox3.Buttons"))))});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Jobs
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Caption = null;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.autoLinkStatusScans);
            this.Controls.Add(this.autoLinkStatusAgents);
            this.Controls.Add(this.lblStatusTitle);
            this.Controls.Add(this.lblListNoteTag);
            this.Controls.Add(this.lblListNoteText);
            this.Controls.Add(this.lblTreeTitle);
            this.Controls.Add(this.lblListTitle);
            this.Controls.Add(this.treeViewDeploy);
            this.ID = "idOperationsDeploy";
            this.Name = "Jobs";
            this.Load += new System.EventHandler(this.Jobs_Load);
            this.VisibleChanged += new System.EventHandler(this.Jobs_VisibleChanged);
            this.contextMenuList.ResumeLayout(false);
            this.contextMenuTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbVL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDateTime.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposCmbOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Tree icons. Node image indexes are JobIcons values cast to int, so each value selects
        /// the image at that position.
        /// </summary>
        private System.Windows.Forms.ImageList imageListMain;
        /// <summary>
        /// Hosts the pipe server; started by Initialize.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundSchedDeploy;
        private System.Windows.Forms.ContextMenuStrip contextMenuList;
        private System.Windows.Forms.ToolStripMenuItem mniListCancelSelectedDeployment;
        private System.Windows.Forms.ToolStripMenuItem mniListGoToAssociatedScheduledScan;
        private ManagedCoreUI.AutoLinkLabel autoLinkStatusAgents;
        private System.Windows.Forms.Label lblStatusTitle;
        private System.Windows.Forms.Label lblListNoteTag;
        private System.Windows.Forms.Label lblListNoteText;
        private System.Windows.Forms.Label lblTreeTitle;
        private System.Windows.Forms.Label lblListTitle;
        private System.Windows.Forms.TreeView treeViewDeploy;
        private ManagedCoreUI.AutoLinkLabel autoLinkStatusScans;
        private System.Windows.Forms.ContextMenuStrip contextMenuTree;
        private System.Windows.Forms.ToolStripMenuItem mniTreeExpand;
        private System.Windows.Forms.ToolStripMenuItem mniTreeCollapse;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniTreeExpandAll;
        private System.Windows.Forms.ToolStripMenuItem mniTreeCollapseAll;
        /// <summary>
        /// Image list assigned to the grid view's Images.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.GridControl dgvItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemList;
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbVL;
        private DevExpress.XtraGrid.Columns.GridColumn colJobStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colJobRemediationType;
        /// <summary>
        /// Carries ItemIndex for every row; every row-to-job lookup goes through this column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colItemIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colJobScheduledOn;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbOS;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit edDateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colJobStartedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colJobEndedOn;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraGrid.Columns.GridColumn colScansID;
        /// <summary>
        /// Job status icons, shown by reposCmbVL in the image column.
        /// </summary>
        private System.Windows.Forms.ImageList imageListJobs;

        #endregion
    }
}
