/*
 * Keeps a grid of security scans loaded from the database and updated while scans run. A
 * background worker fills cloneListTemp from the database, and on completion that list becomes
 * both listScanItems and the grid's data source. For live data, a worker listens on a named pipe
 * and reports each announced scan session to the UI thread; the first active session starts an STA
 * monitor thread. The monitor's callback queues TScanMsg values that the ProcessScans thread hands
 * to OperateMessage on the UI thread, one at a time. Stop requests travel the other way: the UI
 * fills scansToStop and the monitor thread sends them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using System.Threading;
using System.Reflection;

using CRMIMODULELib;
using LsapiDotnet;
using Utils;
using CommonUtils;
using frameworklib;
using CalvaTro;
using CalvaTro.UI;
using UILibraryWithoutDependencies.Devexpress;
using SchedScanOperations.Properties;
using SSMonitorNS;

using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.Design;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Helpers;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.Data;

namespace SchedScanOperations
{
    [PagePart()]
    public partial class SchedScan : PageControl
    {
        #region Constants and constant related declarations
        /// <summary>
        /// Only messages carrying one of these three info IDs get past SSMonCallback.
        /// OperateMessage treats the errors ID as an error-count update, the ended ID as the end of
        /// a session, and any other message that gets through (the status ID) as a progress change.
        /// </summary>
        public static readonly int ID_SCAN_INFO_SESSION_ENDED = 122; // info ID for scan completed
        public static readonly int ID_SCAN_INFO_STATUS = 0; // reporting status
        public static readonly int ID_INFO_ERRORS = 166; // reporting errors
        public static readonly int MAX_SCAN_LIST_ITEMS = 200;
        private static readonly string CONNECTION_KEY = "7C5B7940-3BC4-4888-A8E4-F948A163BD20"; //GUID of this available package

        /// <summary>
        /// OnRequest casts the first parameter of a "RefreshLiveStatus" request to this enum. Only
        /// AgentStatusChanged leads to any work, through AddNewAgentScan; the other two values are
        /// accepted and ignored.
        /// </summary>
        internal enum AgentStatusNotification
        {
            ScanEnded = 1,
            AgentStatusChanged = 2,
            NewComputerAdded = 3
        }

        /// <summary>
        /// The pipe worker compares the handle returned by CreateNamedPipe with new IntPtr(-1) to
        /// detect a failed create.
        /// </summary>
        private const int INVALID_HANDLE_VALUE = -1;
        /// <summary>
        /// ConnectNamedPipe returns false with this last error when a client connected before the
        /// call was made; the pipe loop counts that case as a successful connection rather than a
        /// failure.
        /// </summary>
        private const ulong ERROR_PIPE_CONNECTED = 535; //0x00000217;

        /// <summary>
        /// Compared with the DeploymentsStatus value read from the database, where -1 stands for a
        /// row with no integer status. Pending (0) gives the "pending" remediation text,
        /// NoActionPerformed (6) gives the "no action" text, and every other positive value (1, 2,
        /// 4, 5) gives the link text that makes the cell clickable.
        /// </summary>
        private const int DEPLOYMENTS_STATUS_PENDING = 0;
        private const int DEPLOYMENTS_STATUS_RUNNING = 1;
        private const int DEPLOYMENTS_STATUS_RESCHEDULED = 2;
        private const int DEPLOYMENTS_STATUS_COMPLETE = 4;
        private const int DEPLOYMENTS_STATUS_COMPLETEDWITHERRORS = 5;
        private const int DEPLOYMENTS_STATUS_NOACTIONPERFORMED = 6;
        #endregion

        #region Variables
        /// <summary>
        /// Written by StopSSMonThread on the UI thread and polled every 500 ms by the monitor loop.
        /// It is volatile so the loop sees the change without a lock; StartSSMonThread resets it
        /// before each new thread.
        /// </summary>
        private volatile bool stopSSMonThread = false;
        /// <summary>
        /// Set after StopSelectedScans has filled scansToStop and cleared by the monitor thread
        /// once it has sent every stop; both sides hold lockScansToStop while they touch the list.
        /// </summary>
        private volatile bool stopScansRequested = false;
        private System.Threading.Thread ssMonThread;
        /// <summary>
        /// Incremented in SSMonCallback and copied into each message's index, so log lines from the
        /// callback and from OperateMessage can be matched up.
        /// </summary>
        private volatile int msgCounter = 0;
        /// <summary>
        /// While true, neither OperateMessage nor the registration timer stops the monitor thread
        /// when listActiveSS becomes empty; the timer tick sets it back to false.
        /// </summary>
        private bool forcedRegistrationPeriod = false;
        /// <summary>
        /// Created in RegisterSSMonintor on the monitor thread and set back to null by
        /// UnregisterSSMonitor; the monitor loop checks it for null before each StopScan call.
        /// </summary>
        private SSMonitor ssm;				// SS monitor object for communication with DORVALIXComm.exe
        /// <summary>
        /// Runs ProcessScans for the lifetime of the page; started in the constructor and never
        /// stopped.
        /// </summary>
        private Thread threadProcessScans;

        /// <summary>
        /// Guards ssMonQueue between SSMonCallback and ProcessScans, and is also held by
        /// AddNewScanItem and UpdateParticularScan while they change listScanItems.
        /// </summary>
        private object lockQueue = new object();
        /// <summary>
        /// Non-generic queue of TScanMsg values, filled by AddScansToQueue and drained one message
        /// at a time by ProcessScans.
        /// </summary>
        private System.Collections.Queue ssMonQueue = new System.Collections.Queue();

        /// <summary>
        /// Scan sessions the user asked to stop, waiting for the monitor thread to send them;
        /// cleared after each batch is sent.
        /// </summary>
        System.Collections.Generic.List<int> scansToStop = new List<int>();
        private object lockScansToStop = new object();

        /// <summary>
        /// Sessions reported as running, either by the pipe worker or by monitor messages. Its
        /// count drives the monitor thread: the first entry starts it, and an empty list after a
        /// scan ends stops it unless the forced registration period is active.
        /// </summary>
        System.Collections.Generic.List<int> listActiveSS = new List<int>();
        private bool remediationNeedsWakingUp = true;   // bool value set to true when a new page gets focus, that needs to wake up the remediations

        private Panel panelPlaceHolder2;
        private Panel panelContentMain;
        private ContextMenuStrip contextMenuScans;
        private ActionsNavigationPanel navActions;
        private ActionLinkLabel actionStopSelected;
        private ActionsNavigationPanel navCommonTasks;
        private ActionLinkLabel commonTaskNewScheduledScan;
        private ImageList imageListMain;
        private BackgroundWorker backgroundScheduleScanPipeThread;
        private bralavio.PageHeaderEx pageHeaderScans;
        private ActionLinkLabel actionViewRemediation;
        private System.Windows.Forms.Timer timerForcedRegistration;
        private ActionLinkLabel actionViewScanResults;
        private ToolStripMenuItem mniStopSelectedScans;
        private ToolStripMenuItem mniViewRemediation;
        private ToolStripMenuItem mniViewScanResults;
        private ToolStripMenuItem mniCustomizeView;
        private ActionLinkLabel commonTaskCustomizeView;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem newScheduledScanToolStripMenuItem;
        private ContextMenuStrip contextMenuNode;
        private ToolStripMenuItem mniNewScheduledScan;
        private ToolStripMenuItem mniCustomizeViewDlg;
        private System.Windows.Forms.Timer timerCheckSSQueue;
        private ImageList imageList1;

        /// <summary>
        /// The grid's bound list. Each ScanItem.ItemIndex holds its position in this list, and
        /// click, draw and stop handlers read the ItemIndex column to index straight back into it,
        /// so items must only be appended or replaced in place, never removed or reordered.
        /// </summary>
        private List<ScanItem> listScanItems = new List<ScanItem>();
        private List<ScanItem> listScanItemsClone = new List<ScanItem>();
        /// <summary>
        /// Filled by LoadOldScansFromDb on the loader worker thread and then handed to
        /// RefreshDataSource, which makes it the new listScanItems; a new list is built on every
        /// load.
        /// </summary>
        private List<ScanItem> cloneListTemp = new List<ScanItem>();

        private Queue scansQueue = new Queue();
        /// <summary>
        /// Auto-reset event that AddScansToQueue sets after each enqueue and ProcessScans waits on
        /// when the queue is empty; one Set releases a single waiter and then resets itself.
        /// </summary>
        private System.Threading.EventWaitHandle wh = new System.Threading.AutoResetEvent(false);
        private object scansLocker = new object();

        private DevExpress.XtraGrid.GridControl dgvItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemList;
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colProfileGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colItemIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTimeGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainingTimeGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorsGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colRemediationEnabledGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colScanType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbVL;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colScanSession;
        private DevExpress.XtraGrid.Columns.GridColumn colScansID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem exportSecurityScansToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colScanDurationGrid;
        private DevExpress.XtraPrinting.PrintingSystem printingSystemListItems;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private SaveFileDialog saveDlg;
        /// <summary>
        /// Cleared around programmatic row refreshes so that any SelectionChanged event raised by
        /// the grid does not recompute the action links; OperateMessage recomputes them itself once
        /// its update is done.
        /// </summary>
        private bool CanUpdateActions = true;
        private Button button1;

        private Queue addAgentScanJobs = new Queue();
        private BackgroundWorker workerLoadScans;
        private DevExpress.XtraEditors.ProgressBarControl pbLoadingScans;
        /// <summary>
        /// Lets UpdateProgressBar re-invoke itself on the UI thread when called from the loader
        /// worker.
        /// </summary>
        private delegate void delUpdateProgressBar(int longcompleted, int longtotal);
        #endregion

        #region Delegates
        /// <summary>
        /// These delegates match the signatures of the methods they wrap, so those methods can be
        /// re-run on the UI thread through Control.Invoke.
        /// </summary>
        private delegate void AddNewAgentScanDelegate(int ComputerID);
        private delegate void AddNewScanItemDelegate(ScanItem item);
        private delegate void EnableAutoRemediationLinkDelegate(int scanSession, int remediationId, int remediationStatus);
        private delegate void OperateMessageDelegate(TScanMsg p_scanMsg);
        private delegate void RefreshDataSourceDelegate(List<ScanItem> cloneList);
        private delegate void RefreshParticularRowDelegate(ScanItem item);
        private delegate void SelectScanDelegate(int scanSession);
        private delegate void UpdateParticularScanDelegate(ScanItem cloneItem);
        private delegate void UpdateScanDelegate(int scanSession, string estimatedTime, bool ScanEnded);
        private delegate void delRefreshSpecificRow(int scanSession);
        #endregion

        #region DLL Imports
        /// <summary>
        /// Win32 named-pipe calls used only by the pipe worker; SetLastError = true lets
        /// Marshal.GetLastWin32Error report why a call failed.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        static extern IntPtr CreateNamedPipe(String lpName, uint dwOpenMode, uint dwPipeMode, uint nMaxInstances, uint nOutBufferSize, uint nInBufferSize, uint nDefaultTimeOut, IntPtr lpSecurityAttributes);

        [DllImport("kernel32", SetLastError = true)]
        static extern bool ConnectNamedPipe(IntPtr hHandle, IntPtr lpOverlapped);

        [DllImport("kernel32", SetLastError = true)]
        static extern bool DisconnectNamedPipe(IntPtr hHandle);

        [DllImport("kernel32", SetLastError = true)]
        static extern bool CloseHandle(IntPtr handle);

        [DllImport("kernel32", SetLastError = true)]
        static extern bool ReadFile(IntPtr handle, byte[] buffer, uint toRead, ref uint read, IntPtr lpOverLapped);

        [DllImport("kernel32", SetLastError = true)]
        static extern bool WriteFile(IntPtr handle, byte[] buffer, uint count, ref uint written, IntPtr lpOverlapped);

        [DllImport("kernel32.dll")]
        private static extern void SetLastError(uint dwErrCode);
        #endregion

        #region Constructor


        /// <summary>
        /// The order matters here: the designer code must create the controls before CreateControl,
        /// and the handles must exist before the processing thread starts, since that thread calls
        /// dgvItems.Invoke.
        /// </summary>
        public SchedScan()
        {
            NorveRio.GFILog.InitializeLogging(Commons.MODULE_NAME, "activitymonitor");
            
            NorveRio.GFILog.LogInfo("First log");
            InitializeComponent();
            NorveRio.GFILog.LogInfo("Second log");
            // Forces the window handles of this page and its visible children to be created now,
            // so Invoke and InvokeRequired on the grid work even before the page is first shown.
            this.CreateControl();
            // The page background gets the short menu (new scheduled scan, customize view); the
            // grid keeps its own contextMenuScans set in the designer.
            this.ContextMenuStrip = contextMenuNode;

            // Background thread, so it cannot keep the process alive; it sleeps on the wait handle
            // whenever the message queue is empty.
            threadProcessScans = new Thread(new ThreadStart(ProcessScans));
            threadProcessScans.IsBackground = true;
            threadProcessScans.Start();

            NorveRio.GFILog.LogInfo("Constructor finished...");
        }
        #endregion

        #region PageControl Overrides

        /// <summary>
        /// Called when the page is initially loaded.  
        /// Performs initialization for the page control.
        /// </summary>
        public override void OnLoad()
        {
            // Starts the database load and the pipe listener only after the base page has loaded;
            // the monitor thread starts later, when the first session arrives or when the process
            // check below asks for it.
            base.OnLoad();

            #region Load data from DB
            // Resets the bar to zero and disables the grid while the worker loads;
            // workerLoadScans_RunWorkerCompleted re-enables the grid and hides the bar.
            UpdateProgressBar(0, 0);
            dgvItems.Enabled = false;
            pbLoadingScans.Visible = true;
            workerLoadScans.RunWorkerAsync();
            #endregion

            // Starts the named-pipe listener, which runs until cancelled and reports each
            // announced scan session back to the UI thread.
            backgroundScheduleScanPipeThread.RunWorkerAsync();

            // Can start the monitor thread right away and arm the sixty-second registration timer.
            CheckIfForcedRegistrationIsNeeded();
        }

        /// <summary>
        /// Called by other pages (or other parts of the core application) to send a message through the AppFramework to this page
        /// </summary>
        /// <param name="senderId">The AppFramework ID of the sender</param>
        /// <param name="method">The name/type of the method/message being sent</param>
        /// <param name="list">A list of parameters associated with this method call</param>
        /// <returns>A return value (or null if not needed by the sender)</returns>
        public override object OnRequest(string senderId, string method, params object[] list)
        {

            // Every branch runs inside one try block: a failure is logged and the method still
            // returns null, which is also its only return value.
            try
            {

                NorveRio.GFILog.LogInfo("Request received from: {0} with method: {1}", senderId, method);
                // Needs at least two parameters: the notification kind and a computer ID, which
                // Convert.ToInt32 accepts as any convertible value.
                if (method == "RefreshLiveStatus")
                {
                    if (list != null && list.Length > 1)
                    {
                        AgentStatusNotification agentNotification = (AgentStatusNotification)list[0];
                        int ComputerID = Convert.ToInt32(list[1]);
                        if (agentNotification == AgentStatusNotification.AgentStatusChanged)
                        {
                            NorveRio.GFILog.LogInfo("Add new agent scan for computerid = {0}", ComputerID);

                            AddNewAgentScan(ComputerID);
                        }
                    }
                }
                // Parameters are boxed ints in the order scan ID, remediation ID, remediation
                // status; the direct casts throw on any other type and the catch below logs it.
                if (method == Commons.IDS_REQM_RemediationLink)
                {
                    if (list.Length > 1)
                    {
                        NorveRio.GFILog.LogInfo("Notifying scheduled scan {0} on the autoremediation {1} status {2}.", (int)list[0], (int)list[1], (int)list[2]);
                        int scanSession = (int)list[0];
                        int remediationId = (int)list[1];
                        int remediationStatus = (int)list[2];

                        // Invoke blocks the caller until the UI thread has run
                        // EnableAutoRemediationLink, so the request is handled before OnRequest
                        // returns.
                        dgvItems.Invoke(new EnableAutoRemediationLinkDelegate(EnableAutoRemediationLink), new object[] { scanSession, remediationId, remediationStatus });
                    }
                }
                else if (method == Commons.IDS_REQM_SelectScan)
                {
                    // The single parameter may be a scans ID or a session number; SelectScan tries
                    // both columns.
                    if (list.Length > 0)
                    {
                        int scanSession = (int)list[0];
                        dgvItems.Invoke(new SelectScanDelegate(SelectScan), new object[] { scanSession });
                    }
                }
                else if (method == "Refresh")
                {
                    // Same reload sequence as OnLoad. RunWorkerAsync throws while the loader is
                    // still busy, and that exception ends up in the catch below.
                    UpdateProgressBar(0, 0);
                    dgvItems.Enabled = false;
                    pbLoadingScans.Visible = true;
                    workerLoadScans.RunWorkerAsync();
                }
                else if (method == "from framework")
                {

                    //<parameter value=1 (start)/0 (end)/>
                    if (list.Length > 0 && list[0] is String)
                    {
                        // The first parameter is an XML command. ScanStatus with a first parameter
                        // of 1 or 0 reloads the session given as the second parameter;
                        // ImportScanFromXML takes the session from its first parameter and then
                        // reloads the computer tree cache; UpdateScan passes a session and an
                        // estimated-time string.
                        Utils.ModulesCommunication.moduleType cmd = Utils.ModulesCommunication.moduleType.Load(list[0] as String); // Load the XML command
                        if (cmd.call.method == "ScanStatus" && Convert.ToInt32(cmd.call.@params[0].value) == 1)
                        {
                            AddNewInteractiveScan(Convert.ToInt32(cmd.call.@params[1].value));
                        }
                        else if (cmd.call.method == "ScanStatus" && Convert.ToInt32(cmd.call.@params[0].value) == 0)
                        {
                            AddNewInteractiveScan(Convert.ToInt32(cmd.call.@params[1].value));
                        }
                        else if (cmd.call.method == "ImportScanFromXML")
                        {
                            AddNewInteractiveScan(Convert.ToInt32(cmd.call.@params[0].value));
                            //Refresh cache
                            Framework.ComputersTree.ReloadFromDB();
                        }
                        else if (cmd.call.method == Commons.IDS_REQM_UpdateScan)
                        {
                            UpdateScan(Convert.ToInt32(cmd.call.@params[0].value), cmd.call.@params[1].value, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Looks up the scan details for one session and returns the ScanDuration column of the
        /// first row, or 0 when there is no row. The column is unboxed directly, so a non-int value
        /// throws to the caller.
        /// </summary>
        private int GetScanDuration(int ScanSession)
        {
            int ScanDuration = 0;
            string query = String.Format(Properties.Queries.QUERY_GetScansDetails, ScanSession);

            DataSet dSet = Framework.DBConnection.GetDataSet(query);
            if (dSet.Tables[0].Rows.Count > 0)
            {
                ScanDuration = (int)dSet.Tables[0].Rows[0]["ScanDuration"];
            }

            return ScanDuration;
        }

        /// <summary>
        /// Can be called from any thread; it re-runs itself on the UI thread first. Sessions not
        /// present in listScanItems are ignored on both paths.
        /// </summary>
        private void UpdateScan(int scanSession, string estimatedTime, bool ScanEnded)
        {
            try
            {
                if (this.dgvItems.InvokeRequired)
                {
                    dgvItems.Invoke(new UpdateScanDelegate(UpdateScan), new object[] { scanSession, estimatedTime, ScanEnded });
                }
                else
                {
                    //Get scan index for requested scan session
                    NorveRio.GFILog.LogInfo("A request was made to select scan: {0}", scanSession);
                    int itemIndex = 0;
                    // FindIndex returns -1 when no item has this session, and both branches check
                    // for that.
                    itemIndex = listScanItems.FindIndex(p => p.scanSession == scanSession);
                    // An ended scan becomes Completed with no remaining time, and its duration is
                    // read from the database and formatted; for example 3725 seconds shows as 1
                    // hour, 2 minutes, 5 seconds.
                    if (ScanEnded)
                    {
                        if (itemIndex != -1)
                        {
                            listScanItems[itemIndex].Status = Properties.Resources.IDS_Completed;
                            listScanItems[itemIndex].RemainingTime = Properties.Resources.IDS_NA;

                            listScanItems[itemIndex].ScanDuration = GetScanDuration(listScanItems[itemIndex].scanSession);
                            listScanItems[itemIndex].ScanDurationText = SecToStandard(listScanItems[itemIndex].ScanDuration);

                            // The item was changed in place, so only its row needs redrawing;
                            // CanUpdateActions keeps the refresh from recomputing the action
                            // links.
                            CanUpdateActions = false;
                            RefreshParticularRow(listScanItems[itemIndex]);
                            CanUpdateActions = true;
                        }
                    }
                    else if (itemIndex != -1 && listScanItems[itemIndex].RemainingTime != estimatedTime && estimatedTime != Properties.Resources.IDS_NA)
                    {
                        // Only a real new estimate (different from the current one and not N/A)
                        // marks the scan Running with the running image and clears any old
                        // duration.
                        listScanItems[itemIndex].Status = Properties.Resources.IDS_Running;
                        listScanItems[itemIndex].ImageIndex = 0;
                        listScanItems[itemIndex].RemainingTime = estimatedTime;
                        listScanItems[itemIndex].ScanDuration = 0;
                        listScanItems[itemIndex].ScanDurationText = "";

                        CanUpdateActions = false;
                        RefreshParticularRow(listScanItems[itemIndex]);
                        CanUpdateActions = true;
                    }

                }

            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Called when the page becomes visible.  
        /// Initializes all screen controls with the proper values.
        /// </summary>
        public override void OnSelect()
        {
            try
            {
                // The wake-up request goes out only on the first successful selection; if
                // SendRequest throws, the flag stays set and the request is sent again next time.
                if (remediationNeedsWakingUp)
                {
                    Framework.SendRequest(ID, "idOperationsDeploys", Commons.IDS_REQM_WakeUp, false, null);
                    remediationNeedsWakingUp = false;
                }
                
                // remove the status bar text
                Framework.SetStatusBar("", -1, false);
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            // Runs after the page's own work, including when that work threw.
            base.OnSelect();
        }

        /// <summary>
        /// Called when the application is closing.
        /// </summary>
        public override void OnClose()
        {
            try
            {
                NorveRio.GFILog.LogInfo("On close event received");
                // May block the UI thread for up to about eleven seconds while the monitor thread
                // is joined and, if needed, aborted.
                this.StopSSMonThread();
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            base.OnClose();
        }

        /// <summary>
        /// Called when the page control is requested for its help topic
        /// </summary>
        /// <returns>True if handled by this page control, false otherwise</returns>
        public override bool OnContextHelp()
        {
            // Returning true tells the caller the help request was handled here.
            ManagedCoreOP.HelpLauncher.Launch(this, InternalStrings.HelpTopic_Main);
            return true;
        }
        #endregion
        #region Class helper functions and IMPORTANT methods

        /// <summary>
        /// Returns a new list of per-item Clone copies. If a Clone throws, the error is logged and
        /// the items copied so far are returned.
        /// </summary>
        private List<ScanItem> CloneList(List<ScanItem> cloneList)
        {
            List<ScanItem> cloneListTemp = new List<ScanItem>();
            try
            {


                // Only a placeholder; every pass of the loop replaces it with a fresh clone.
                ScanItem itemTempCloned = new ScanItem();
                foreach (ScanItem item in cloneList)
                {
                    itemTempCloned = (ScanItem)item.Clone();
                    cloneListTemp.Add(itemTempCloned);
                }

            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
            return cloneListTemp;
        }

        /// <summary>
        /// Refreshes a single row of data
        /// </summary>
        /// <param name="scanSession"></param>
        private void RefreshSpecificRow(int scanSession)
        {
            // LocateByValue searches from row handle 0 for the first row whose session column
            // equals the value and returns the row handle of that row.
            int rowHandle = gridViewItemList.LocateByValue(0, colScanSession, scanSession);

            gridViewItemList.RefreshRow(rowHandle);
        }

        /// <summary>
        /// Loads the newest matching scan for one computer and adds it to the grid, or replaces the
        /// row that has the same session. Only the first row returned by the query is used.
        /// </summary>
        private void AddNewAgentScan(int ComputerID)
        {
            try
            {
                NorveRio.GFILog.LogInfo("AddNewAgentScan>>");
                int initialItemsCount = listScanItems.Count;


                DataSet dSetOldScansTables;
                int numberOfScansToLoad;

                ScheduleScanConfig cnfgScheduleScan = new ScheduleScanConfigClass();
                // Convert.ToInt32 returns 0 for a null string and throws on non-numeric text; a
                // throw here ends the method through the catch without adding anything.
                string numberOfScansToLoadStr = cnfgScheduleScan.GetProperty("NumberOfOldScansToLoad");

                numberOfScansToLoad = Convert.ToInt32(numberOfScansToLoadStr);

                int filterPropertyAsInt = 0;
                // TryParse leaves 0 when the setting is missing or not a number, and 0 keeps the
                // filter at ScanTypes.None.
                int.TryParse(cnfgScheduleScan.GetProperty("TypesOfScanToMonitor"), out filterPropertyAsInt);
                ScanTypes scanFilter = ScanTypes.None;
                if (filterPropertyAsInt != 0)
                {
                    // Parsing the number's string yields the flags value even when it combines
                    // several ScanTypes members.
                    scanFilter = (ScanTypes)Enum.Parse(typeof(ScanTypes), filterPropertyAsInt.ToString());
                }


                string sFilter = "";

                // Each selected flag adds one condition and later ones join with OR. With Manual
                // and Agent set, the filter becomes " ([SCHEDULEDSCAN] = 0 AND [AGENTSCAN] = 0)
                // OR ([AGENTSCAN] = 1) ".
                if ((scanFilter & ScanTypes.Manual) > 0)
                {
                    if (String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = " ([SCHEDULEDSCAN] = 0 AND [AGENTSCAN] = 0) ";
                    }
                    else
                    {
                        sFilter += " OR ([SCHEDULEDSCAN] = 0 AND [AGENTSCAN] = 0) ";
                    }
                }

                if ((scanFilter & ScanTypes.Scheduled) > 0)
                {
                    if (String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = " (([SCHEDULEDSCAN] = 1) AND ([AGENTSCAN] = 0))";
                    }
                    else
                    {
                        sFilter += " OR (([SCHEDULEDSCAN] = 1) AND ([AGENTSCAN] = 0)) ";
                    }
                }

                if ((scanFilter & ScanTypes.Agent) > 0)
                {
                    if (String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = " ([AGENTSCAN] = 1) ";
                    }
                    else
                    {
                        sFilter += " OR ([AGENTSCAN] = 1) ";
                    }
                }

                // Filter by computer ID first insted of by cache time
                if (ComputerID > 0)
                {
                    // With no type filter the computer condition stands alone; otherwise the type
                    // conditions are wrapped in parentheses so the OR does not swallow the AND.
                    // Agent only and computer 17 give " ( ([AGENTSCAN] = 1) ) AND
                    // [Scan].[ComputerID] = 17".
                    if (String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = String.Format(sFilter+" [Scan].[ComputerID] = {0}", ComputerID);
                    }
                    else
                    {
                        sFilter = String.Format(" ({0}) AND [Scan].[ComputerID] = {1}", sFilter, ComputerID);
                    }
                }

                // Get data from BDD
                string queryAccess;
                // Each query is built twice, once with "*" and once with "%" as the wildcard of
                // the cache-table pattern, and GetDataSet receives both forms.
                string querySql;
                // Zero selects the all-scans query, a positive value the last-N query, and a
                // negative value the day-based queries with its absolute value: -7 passes 7.
                if (numberOfScansToLoad == 0)
                {
                    queryAccess = String.Format(Properties.Queries.QUERY_LoadAllScans, " WHERE " + sFilter, "Cache_NDE_*");
                    querySql = String.Format(Properties.Queries.QUERY_LoadAllScans, " WHERE " + sFilter, "Cache_NDE_%");
                }
                else if (numberOfScansToLoad > 0)
                {
                    queryAccess = String.Format(Properties.Queries.QUERY_LoadLastXScans, numberOfScansToLoad, " WHERE " + sFilter, "Cache_NDE_*");
                    querySql = String.Format(Properties.Queries.QUERY_LoadLastXScans, numberOfScansToLoad, " WHERE " + sFilter, "Cache_NDE_%");
                }
                else
                {
                    if (!String.IsNullOrEmpty(sFilter))
                    {
                        // The day-based queries put the filter before their own condition, so it
                        // is wrapped and given a trailing AND instead of a leading WHERE.
                        sFilter = String.Format(" ({0}) AND ", sFilter);
                    }
                    queryAccess = String.Format(Properties.Queries.QUERY_LoadEalierThanXDaysScansAccess, Math.Abs(numberOfScansToLoad), sFilter, "Cache_NDE_*");
                    querySql = String.Format(Properties.Queries.QUERY_LoadEalierThanXDaysScansSql, Math.Abs(numberOfScansToLoad), sFilter, "Cache_NDE_%");
                }

                dSetOldScansTables = Framework.DBConnection.GetDataSet(queryAccess, querySql);

                DataTable routinesTable = dSetOldScansTables.Tables[0];

                // Nothing is added when the query returns no rows.
                if (routinesTable.Rows.Count > 0)
                {
                    DataRow rowItem = routinesTable.Rows[0];
                    ScanItem tempItem = new ScanItem();
                    // "file:" targets keep the full path in TargetValue, which the click handlers
                    // open, and show only the file name: "file:C:\scans\net.xml" displays as
                    // "file:net.xml" with value "C:\scans\net.xml".
                    if (rowItem["SCANTARGET"].ToString().Contains("file:"))
                    {
                        // Substring(5) drops the five characters of the "file:" prefix.
                        string sFileName = rowItem["SCANTARGET"].ToString().Substring(5);
                        
                        tempItem.TargetDisplayText = String.Format("file:{0}", System.IO.Path.GetFileName(sFileName));
                        tempItem.TargetValue = sFileName;
                    }
                    else
                    {
                        tempItem.TargetDisplayText = rowItem["SCANTARGET"].ToString();
                        tempItem.TargetValue = rowItem["SCANTARGET"].ToString();
                    }
                    
                    // The internal network discovery profile name is replaced by its localized
                    // display text; any other profile is shown as stored.
                    tempItem.Profile = rowItem["PROFILE"].ToString() == "ApplicationInternalNetworkDiscovery" ? Properties.Resources.IDS_NetworkDiscovery : rowItem["PROFILE"].ToString();
                    tempItem.StartTime = (DateTime)rowItem["CREATEDON"];
                    // Loaded scans are either Completed (image 1) or Incomplete (image 2); this
                    // path never produces Running.
                    if (rowItem["ScansEnded"].ToString() == "1")
                    {
                        tempItem.Status = Properties.Resources.IDS_Completed;
                        tempItem.ImageIndex = 1;
                    }
                    else
                    {
                        tempItem.Status = Properties.Resources.IDS_Incomplete;
                        tempItem.ImageIndex = 2;

                    }
                    tempItem.ScanDuration = (int)rowItem["SCANDURATION"];
                    tempItem.ScanDurationText = SecToStandard(tempItem.ScanDuration);
                    tempItem.RemainingTime = Properties.Resources.IDS_NA;

                    int ErrorCount;
                    // DBNull turns into "" through ToString, so empty columns count as zero.
                    // Columns holding 3, DBNull and 2 give 5 errors.
                    if (rowItem["ErrorCount"].ToString() != "") ErrorCount = Convert.ToInt32(rowItem["ErrorCount"].ToString()); else ErrorCount = 0;
                    if (rowItem["ScansErrorCount"].ToString() != "") ErrorCount += Convert.ToInt32(rowItem["ScansErrorCount"].ToString());
                    if (rowItem["ScansCacheErrorCount"].ToString() != "") ErrorCount += Convert.ToInt32(rowItem["ScansCacheErrorCount"].ToString());
                    string scansID = rowItem["ScansID"].ToString();

                    tempItem.Errors = ErrorCount;
                    // Anything that is not a boxed int, such as DBNull, becomes -1, meaning no
                    // deployment.
                    tempItem.DeploymentsStatus = rowItem["DeploymentsStatus"] is int ? (int)rowItem["DeploymentsStatus"] : -1;
                    // The remediation text is chosen in two steps. Any enabled flag or an existing
                    // deployment gives "no action", otherwise "No"; then the deployment status
                    // overrides it. Status 0 gives "pending", 6 gives "no action", 4 gives the
                    // link text, and -1 keeps the first result.
                    if ((rowItem["AutoremediationEnabled_MissingPatches"].ToString() == "1") ||
                        (rowItem["AutoremediationEnabled_MissingServicePacks"].ToString() == "1") ||
                        (rowItem["AutoremediationEnabled_UninstallApplications"].ToString() == "1") ||
                        tempItem.DeploymentsStatus > -1)
                    {
                        tempItem.RemediationEnabledString = Properties.Resources.IDS_YesNoAction;
                    }
                    else
                    {
                        tempItem.RemediationEnabledString = Properties.Resources.IDS_No;
                    }
                    if (tempItem.DeploymentsStatus == DEPLOYMENTS_STATUS_PENDING)
                    {
                        tempItem.RemediationEnabledString = Properties.Resources.IDS_YesPending;
                    }
                    else if (tempItem.DeploymentsStatus == DEPLOYMENTS_STATUS_NOACTIONPERFORMED)
                    {
                        tempItem.RemediationEnabledString = Properties.Resources.IDS_YesNoAction;
                    }
                    else if (tempItem.DeploymentsStatus > DEPLOYMENTS_STATUS_PENDING)
                    {
                        tempItem.RemediationEnabledString = Properties.Resources.IDS_YesLink;
                    }

                    // SESSION and ScansID must be numeric; Convert.ToInt32 throws otherwise and
                    // the row is not added.
                    tempItem.scanSession = Convert.ToInt32(rowItem["SESSION"].ToString());
                    tempItem.scansID = Convert.ToInt32(rowItem["ScansID"].ToString());
                    // Missing or non-int columns default to 0.
                    tempItem.ScheduleScan = rowItem["ScheduledScan"] is int ? (int)rowItem["ScheduledScan"] : 0;
                    tempItem.AgentScan = rowItem["AgentScan"] is int ? (int)rowItem["AgentScan"] : 0;

                    // AddNewScanItem replaces the row with the same session or appends a new one,
                    // on the UI thread.
                    AddNewScanItem(tempItem);
                }

            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void CheckIfForcedRegistrationIsNeeded()
        {
            NorveRio.GFILog.LogInfo(">>");
            try
            {

                // Each running process whose name contains the searched text enables the
                // registration timer (sixty seconds in the designer) and starts the monitor;
                // StartSSMonThread ignores extra calls while the thread is alive.
                foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses())
                {
                    if (p.ProcessName.Contains("lnsscomm"))
                    {
                        NorveRio.GFILog.LogInfo("Lnsscomm.exe process exists. Forced registration is required.");
                        timerForcedRegistration.Enabled = true;
                        StartSSMonThread();
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            NorveRio.GFILog.LogInfo("<<");
        }

        private void StartSSMonThread()
        {
            try
            {
                NorveRio.GFILog.LogInfo("Starting SSMonThread...");
                // A new thread is made only when none exists or the last one has ended, so there
                // is at most one monitor thread at a time.
                if (ssMonThread == null || !ssMonThread.IsAlive)
                {
                    // Reset before the new thread starts, or a stop request left over from the
                    // previous thread would end this one at its first check.
                    stopSSMonThread = false;
                    ssMonThread = new Thread(new ThreadStart(ExecuteSSMonintor));
                    ssMonThread.IsBackground = true;
                    ssMonThread.SetApartmentState(ApartmentState.STA);  // Must be in a single thread apartment befor it created SSMonitor
                    ssMonThread.Start();
                    NorveRio.GFILog.LogInfo("SSMonThread started");
                }
                else
                {
                    NorveRio.GFILog.LogError("SSMonThread already started");
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void StopSSMonThread()
        {
            try
            {
                NorveRio.GFILog.LogInfo("Stopping SSMonThred....");
                if (ssMonThread != null && ssMonThread.IsAlive)
                {
                    // The monitor loop checks the flag every 500 ms, so the ten-second join is
                    // normally enough; otherwise the thread is aborted after another second.
                    stopSSMonThread = true;
                    ssMonThread.Join(10000);
                    if (ssMonThread.IsAlive)
                    {
                        NorveRio.GFILog.LogError("SSMonThread did not stop when signaled. Aborting...");
                        Thread.Sleep(1000);
                        ssMonThread.Abort();
                    }
                    else
                    {
                        NorveRio.GFILog.LogInfo("SSMonThred stopped.");
                    }
                }
                else
                {
                    NorveRio.GFILog.LogWarning("SSMonThred is already stopped or doesn't exists.");
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Adds or replaces an item by session. Runs on the UI thread and holds lockQueue while it
        /// changes listScanItems.
        /// </summary>
        private void AddNewScanItem(ScanItem item)
        {
            try
            {
                if (this.dgvItems.InvokeRequired)
                {
                    dgvItems.Invoke(new AddNewScanItemDelegate(AddNewScanItem), new object[] { item });
                }
                else
                {


                    lock (lockQueue)
                    {
                        // The grid's focus, selection and expansion are saved against the
                        // scanSession key and restored after the data changes, so the user keeps
                        // their place.
                        GridControlState gridState = new GridControlState(new GridControlState.ViewDescriptor("", "scanSession"));
                        gridState.SaveViewInfo(gridViewItemList);

                        int index;
                        index = listScanItems.FindIndex(s => s.scanSession == item.scanSession);
                        // A replacement keeps the old item's ItemIndex, so the ItemIndex column
                        // still points at the right list slot.
                        if (index >= 0)
                        {
                            item.ItemIndex = listScanItems[index].ItemIndex;
                            listScanItems[index] = item;

                            RefreshParticularRow(item);
                        
                        }
                        else
                        {
                            // A new item's ItemIndex is the slot it is about to take. The grid is
                            // unbound and bound again because a plain List<T> sends no change
                            // notifications, so the grid would not see the new row otherwise.
                            item.ItemIndex = listScanItems.Count;
                            dgvItems.DataSource = null;
                            listScanItems.Add(item);
                            dgvItems.DataSource = listScanItems;
                        }
                        gridState.LoadViewInfo(gridViewItemList);
                    }
                }

            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// The value is first matched against the scans ID column and then against the session
        /// column, because callers may pass either.
        /// </summary>
        private void SelectScan(int scanSession)
        {
            try
            {
                int index = gridViewItemList.LocateByValue(0, colScansID, scanSession);
                if (index < 0)
                {
                    index = gridViewItemList.LocateByValue(0, colScanSession, scanSession);
                }
                if (index >= 0)
                {
                    // Focuses the page and then the grid before moving the focused row, so the
                    // selection shows as the active one.
                    panelPageContent.Focus();
                    dgvItems.Focus();
                    gridViewItemList.ClearSelection();

                    gridViewItemList.FocusedRowHandle = index;
                    gridViewItemList.SelectRow(index);


                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Updates the remediation cell of the item whose scansID matches the first argument.
        /// Changes are made on a clone and copied back through UpdateParticularScan only when
        /// remediationId is non-zero.
        /// </summary>
        private void EnableAutoRemediationLink(int scanSession, int remediationId, int remediationStatus)
        {
            try
            {
                NorveRio.GFILog.LogInfo("Notifying scanSession {0}; remediationId {1}; status {2}.", scanSession, remediationId, remediationStatus);
                ScanItem item;
                item = listScanItems.Find(p => p.scansID == scanSession);
                ScanItem cloneItem = new ScanItem();
                if (item != null)
                {
                    cloneItem = (ScanItem)item.Clone();
                }
                if (item != null)
                {
                    if (remediationId == 0)
                    {
                        cloneItem.RemediationEnabledString = Properties.Resources.IDS_YesNoAction;
                        NorveRio.GFILog.LogInfo("An autoremediation text changed to no action");
                    }
                    else
                    {
                        // A remediation that performed no action shows the "no action" text; any
                        // other status shows the link and stores the remediation ID that the click
                        // handlers open.
                        if (remediationStatus == DEPLOYMENTS_STATUS_NOACTIONPERFORMED)
                        {
                            cloneItem.RemediationEnabledString = Properties.Resources.IDS_YesNoAction;
                        }
                        else
                        {
                            cloneItem.RemediationEnabledString = Properties.Resources.IDS_YesLink;
                            cloneItem.associatedRemediationID = remediationId;
                        }

                        NorveRio.GFILog.LogInfo("An autoremediation link enabled");

                        CanUpdateActions = false;
                        UpdateParticularScan(cloneItem);

                        CanUpdateActions = true;
                    }
                }

            }

            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Reads the TypesOfScanToMonitor setting the same way the loaders do; a missing or
        /// non-numeric value gives ScanTypes.None.
        /// </summary>
        private ScanTypes GetScansFilter()
        {
            ScanTypes scanFilter = ScanTypes.None;

            ScheduleScanConfig cnfgScheduleScan = new ScheduleScanConfigClass();

            int filterPropertyAsInt = 0;
            int.TryParse(cnfgScheduleScan.GetProperty("TypesOfScanToMonitor"), out filterPropertyAsInt);
            if (filterPropertyAsInt != 0)
            {
                scanFilter = (ScanTypes)Enum.Parse(typeof(ScanTypes), filterPropertyAsInt.ToString());
            }

            return scanFilter;
        }

        /// <summary>
        /// Redraws one row after its item was changed in place. When called off the UI thread it
        /// re-runs itself there through a synchronous Invoke.
        /// </summary>
        private void RefreshParticularRow(ScanItem item)
        {
            try
            {
                if (this.dgvItems.InvokeRequired)
                {
                    //we're on the background thread, let's marshal that refresh over to the main thread.
                    dgvItems.Invoke(new RefreshParticularRowDelegate(RefreshParticularRow), new object[] { item });
                }
                else
                {
                    GridControlState gridState = new GridControlState(new GridControlState.ViewDescriptor("", "scanSession"));
                    gridState.SaveViewInfo(gridViewItemList);
                    // BeginDataUpdate and EndDataUpdate bracket the refresh so the grid lays out
                    // once, and the saved view state is restored afterwards.
                    gridViewItemList.BeginDataUpdate();

                    int rowHandle = gridViewItemList.LocateByValue(0, colScanSession, item.scanSession);
                    // An item that is not in the grid, for example one filtered out, is skipped.
                    if (rowHandle >= 0)
                    {
                        gridViewItemList.RefreshRow(rowHandle);
                    }
                    gridViewItemList.EndDataUpdate();
                    gridState.LoadViewInfo(gridViewItemList);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the grid's data with a newly loaded list. listScanItems is pointed at the same
        /// list so ItemIndex lookups follow the rows the grid shows.
        /// </summary>
        private void RefreshDataSource(List<ScanItem> cloneList)
        {
            try
            {
                if (this.dgvItems.InvokeRequired)
                {
                    //we're on the background thread, let's marshal that refresh over to the main thread.
                    dgvItems.Invoke(new RefreshDataSourceDelegate(RefreshDataSource), new object[] { cloneList });
                }
                else
                {
                    // On the first bind there is no view state worth keeping, so the list is bound
                    // directly.
                    if (dgvItems.DataSource == null)
                    {
                        dgvItems.DataSource = cloneList;
                        listScanItems = cloneList;
                    }
                    else
                    {
                        GridControlState gridState = new GridControlState(new GridControlState.ViewDescriptor("", "scanSession"));
                        gridState.SaveViewInfo(gridViewItemList);
                        gridViewItemList.BeginDataUpdate();
                        dgvItems.DataSource = cloneList;
                        listScanItems = cloneList;
                        gridViewItemList.EndDataUpdate();
                        gridState.LoadViewInfo(gridViewItemList);
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Copies every field of the clone into the live item with the same session. Updating the
        /// existing object, rather than swapping in the clone, keeps the grid's bound object; an
        /// unknown session changes nothing.
        /// </summary>
        private void UpdateParticularScan(ScanItem cloneItem)
        {

            try
            {
                if (this.dgvItems.InvokeRequired)
                {
                    dgvItems.Invoke(new UpdateParticularScanDelegate(UpdateParticularScan), new object[] { cloneItem });

                }
                else
                {
                    lock (lockQueue)
                    {
                        ScanItem item;

                        item = listScanItems.Find(p => p.scanSession == cloneItem.scanSession);

                        if (item != null)
                        {
                            item.AgentScan = cloneItem.AgentScan;
                            item.associatedRemediationID = cloneItem.associatedRemediationID;
                            item.DeploymentsStatus = cloneItem.DeploymentsStatus;
                            item.Errors = cloneItem.Errors;
                            item.ImageIndex = cloneItem.ImageIndex;
                            item.ItemIndex = cloneItem.ItemIndex;
                            item.Profile = cloneItem.Profile;
                            item.RemainingTime = cloneItem.RemainingTime;
                            item.RemediationEnabledString = cloneItem.RemediationEnabledString;
                            item.ScanDuration = cloneItem.ScanDuration;
                            item.ScanDurationText = cloneItem.ScanDurationText;
                            item.scanSession = cloneItem.scanSession;
                            item.scansID = cloneItem.scansID;
                            item.ScheduleScan = cloneItem.ScheduleScan;
                            item.StartTime = cloneItem.StartTime;
                            item.Status = cloneItem.Status;
                            item.stopping = cloneItem.stopping;
                            item.TargetDisplayText = cloneItem.TargetDisplayText;
                            item.TargetValue = cloneItem.TargetValue;


                            CanUpdateActions = false;
                            RefreshParticularRow(item);
                            CanUpdateActions = true;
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
        /// Loads a single scan by session number and adds or replaces its row. When the query
        /// returns no row, Rows[0] throws and the catch only logs it, so nothing is added.
        /// </summary>
        private void AddNewInteractiveScan(int sessionID)
        {
            try
            {
                NorveRio.GFILog.LogInfo("Loading old scans from db");
                int initialItemsCount = listScanItems.Count;


                DataSet dSetOldScansTables;
                int numberOfScansToLoad;

                ScheduleScanConfig cnfgScheduleScan = new ScheduleScanConfigClass();
                string numberOfScansToLoadStr = cnfgScheduleScan.GetProperty("NumberOfOldScansToLoad");

                numberOfScansToLoad = Convert.ToInt32(numberOfScansToLoadStr);

                int filterPropertyAsInt = 0;
                int.TryParse(cnfgScheduleScan.GetProperty("TypesOfScanToMonitor"), out filterPropertyAsInt);
                ScanTypes scanFilter = ScanTypes.None;
                if (filterPropertyAsInt != 0)
                {
                    scanFilter = (ScanTypes)Enum.Parse(typeof(ScanTypes), filterPropertyAsInt.ToString());
                }


                string sFilter = "";

                if ((scanFilter & ScanTypes.Manual) > 0)
                {
                    if (String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = " ([SCHEDULEDSCAN] = 0 AND [AGENTSCAN] = 0) ";
                    }
                    else
                    {
                        sFilter += " OR ([SCHEDULEDSCAN] = 0 AND [AGENTSCAN] = 0) ";
                    }
                }

                if ((scanFilter & ScanTypes.Scheduled) > 0)
                {
                    if (String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = " (([SCHEDULEDSCAN] = 1) AND ([AGENTSCAN] = 0))";
                    }
                    else
                    {
                        sFilter += " OR (([SCHEDULEDSCAN] = 1) AND ([AGENTSCAN] = 0)) ";
                    }
                }

                if ((scanFilter & ScanTypes.Agent) > 0)
                {
                    if (String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = " ([AGENTSCAN] = 1) ";
                    }
                    else
                    {
                        sFilter += " OR ([AGENTSCAN] = 1) ";
                    }
                }

                // The session condition is ANDed in front of the type filter: session 42 with only
                // Scheduled set gives " [Scans].[Session] = '42' AND ( (([SCHEDULEDSCAN] = 1) AND
                // ([AGENTSCAN] = 0)))".
                if (sessionID > 0)
                {
                    sFilter = String.Format(" [Scans].[Session] = '{0}' AND ({1})", sessionID, sFilter);
                }

                // Get data from BDD
                string queryAccess;
                string querySql;
                if (numberOfScansToLoad == 0)
                {
                    queryAccess = String.Format(Properties.Queries.QUERY_LoadAllScans, " WHERE " + sFilter, "Cache_NDE_*");
                    querySql = String.Format(Properties.Queries.QUERY_LoadAllScans, " WHERE " + sFilter, "Cache_NDE_%");
                }
                else if (numberOfScansToLoad > 0)
                {
                    queryAccess = String.Format(Properties.Queries.QUERY_LoadLastXScans, numberOfScansToLoad, " WHERE " + sFilter, "Cache_NDE_*");
                    querySql = String.Format(Properties.Queries.QUERY_LoadLastXScans, numberOfScansToLoad, " WHERE " + sFilter, "Cache_NDE_%");
                }
                else
                {
                    if (!String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = String.Format(" ({0}) AND ", sFilter);
                    }
                    queryAccess = String.Format(Properties.Queries.QUERY_LoadEalierThanXDaysScansAccess, Math.Abs(numberOfScansToLoad), sFilter, "Cache_NDE_*");
                    querySql = String.Format(Properties.Queries.QUERY_LoadEalierThanXDaysScansSql, Math.Abs(numberOfScansToLoad), sFilter, "Cache_NDE_%");
                }

                dSetOldScansTables = Framework.DBConnection.GetDataSet(queryAccess, querySql);

                DataTable routinesTable = dSetOldScansTables.Tables[0];
                DataRow rowItem = routinesTable.Rows[0];
                ScanItem tempItem = new ScanItem();

                TScanObject tempScanObject = new TScanObject();

                if (rowItem["SCANTARGET"].ToString().Contains("file:"))
                {
                    string sFileName = rowItem["SCANTARGET"].ToString().Substring(5);

                    tempItem.TargetDisplayText = String.Format("file:{0}", System.IO.Path.GetFileName(sFileName));
                    tempItem.TargetValue = sFileName;
                }
                else
                {
                    tempItem.TargetDisplayText = rowItem["SCANTARGET"].ToString();
                    tempItem.TargetValue = rowItem["SCANTARGET"].ToString();
                }

                tempItem.Profile = rowItem["PROFILE"].ToString() == "ApplicationInternalNetworkDiscovery" ? Properties.Resources.IDS_NetworkDiscovery : rowItem["PROFILE"].ToString();

                tempItem.StartTime = (DateTime)rowItem["CREATEDON"];


                // Three states here: ScansEnded "1" means Completed (image 1); not ended but with
                // a recorded duration, say 300 s, means Incomplete (image 2); not ended with a
                // zero duration means still Running (image 0).
                if (rowItem["ScansEnded"].ToString() == "1")
                {
                    tempItem.Status = Properties.Resources.IDS_Completed;
                    tempItem.ImageIndex = 1;
                }
                else if ((int)rowItem["SCANDURATION"] > 0)
                {
                    tempItem.Status = Properties.Resources.IDS_Incomplete;
                    tempItem.ImageIndex = 2;
                }
                else
                {
                    tempItem.Status = Properties.Resources.IDS_Running;
                    tempItem.ImageIndex = 0;
                }

                tempItem.ScanDuration = (int)rowItem["SCANDURATION"];
                tempItem.ScanDurationText = SecToStandard(tempItem.ScanDuration);
                tempItem.RemainingTime = Properties.Resources.IDS_NA;

                int ErrorCount;
                if (rowItem["ErrorCount"].ToString() != "") ErrorCount = Convert.ToInt32(rowItem["ErrorCount"].ToString()); else ErrorCount = 0;
                if (rowItem["ScansErrorCount"].ToString() != "") ErrorCount += Convert.ToInt32(rowItem["ScansErrorCount"].ToString());
                if (rowItem["ScansCacheErrorCount"].ToString() != "") ErrorCount += Convert.ToInt32(rowItem["ScansCacheErrorCount"].ToString());
                string scansID = rowItem["ScansID"].ToString();

                tempItem.Errors = ErrorCount;
                tempItem.DeploymentsStatus = rowItem["DeploymentsStatus"] is int ? (int)rowItem["DeploymentsStatus"] : -1;
                if ((rowItem["AutoremediationEnabled_MissingPatches"].ToString() == "1") ||
                    (rowItem["AutoremediationEnabled_MissingServicePacks"].ToString() == "1") ||
                    (rowItem["AutoremediationEnabled_UninstallApplications"].ToString() == "1") ||
                    tempItem.DeploymentsStatus > -1)
                {
                    tempItem.RemediationEnabledString = Properties.Resources.IDS_YesNoAction;
                }
                else
                {
                    tempItem.RemediationEnabledString = Properties.Resources.IDS_No;
                }
                if (tempItem.DeploymentsStatus == DEPLOYMENTS_STATUS_PENDING)
                {
                    tempItem.RemediationEnabledString = Properties.Resources.IDS_YesPending;
                }
                else if (tempItem.DeploymentsStatus == DEPLOYMENTS_STATUS_NOACTIONPERFORMED)
                {
                    tempItem.RemediationEnabledString = Properties.Resources.IDS_YesNoAction;
                }
                else if (tempItem.DeploymentsStatus > DEPLOYMENTS_STATUS_PENDING)
                {
                    tempItem.RemediationEnabledString = Properties.Resources.IDS_YesLink;
                }
                // TScanObject only holds the parsed session and scans ID before they are copied
                // onto the item.
                tempScanObject.scanSession = Convert.ToInt32(rowItem["SESSION"].ToString());
                tempScanObject.scansID = Convert.ToInt32(rowItem["ScansID"].ToString());
                tempItem.scanSession = tempScanObject.scanSession;
                tempItem.scansID = tempScanObject.scansID;
                tempItem.ScheduleScan = rowItem["ScheduledScan"] is int ? (int)rowItem["ScheduledScan"] : 0;
                tempItem.AgentScan = rowItem["AgentScan"] is int ? (int)rowItem["AgentScan"] : 0;

                NorveRio.GFILog.LogInfo(String.Format("Loaded scan with ID: {0}", tempScanObject.scanSession));

                NorveRio.GFILog.LogInfo(String.Format("Loaded {0} scans.", routinesTable.Rows.Count));
                AddNewScanItem(tempItem);
            }

            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

        }

        /// <summary>
        /// Function used on the initial scan load. It loads ALL the scans from the DB.
        /// </summary>
        private void LoadOldScansFromDb(int sessionID)
        {
            // Runs on the loader worker thread. It builds a new list without touching the grid,
            // and workerLoadScans_RunWorkerCompleted binds that list on the UI thread.
            try
            {
                NorveRio.GFILog.LogInfo("Loading old scans from db");
                int initialItemsCount = listScanItems.Count;


                DataSet dSetOldScansTables;
                int numberOfScansToLoad;

                ScheduleScanConfig cnfgScheduleScan = new ScheduleScanConfigClass();
                string numberOfScansToLoadStr = cnfgScheduleScan.GetProperty("NumberOfOldScansToLoad");

                numberOfScansToLoad = Convert.ToInt32(numberOfScansToLoadStr);

                int filterPropertyAsInt = 0;
                int.TryParse(cnfgScheduleScan.GetProperty("TypesOfScanToMonitor"), out filterPropertyAsInt);
                ScanTypes scanFilter = ScanTypes.None;
                if (filterPropertyAsInt != 0)
                {
                    scanFilter = (ScanTypes)Enum.Parse(typeof(ScanTypes), filterPropertyAsInt.ToString());
                }


                string sFilter = "";

                if ((scanFilter & ScanTypes.Manual) > 0)
                {
                    if (String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = " ([SCHEDULEDSCAN] = 0 AND [AGENTSCAN] = 0) ";
                    }
                    else
                    {
                        sFilter += " OR ([SCHEDULEDSCAN] = 0 AND [AGENTSCAN] = 0) ";
                    }
                }

                if ((scanFilter & ScanTypes.Scheduled) > 0)
                {
                    if (String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = " (([SCHEDULEDSCAN] = 1) AND ([AGENTSCAN] = 0))";
                    }
                    else
                    {
                        sFilter += " OR (([SCHEDULEDSCAN] = 1) AND ([AGENTSCAN] = 0)) ";
                    }
                }

                if ((scanFilter & ScanTypes.Agent) > 0)
                {
                    if (String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = " ([AGENTSCAN] = 1) ";
                    }
                    else
                    {
                        sFilter += " OR ([AGENTSCAN] = 1) ";
                    }
                }

                // Get data from BDD
                string queryAccess;
                string querySql;
                if (numberOfScansToLoad == 0)
                {
                    queryAccess = String.Format(Properties.Queries.QUERY_LoadAllScans, " WHERE " + sFilter, "Cache_NDE_*");
                    querySql = String.Format(Properties.Queries.QUERY_LoadAllScans, " WHERE " + sFilter, "Cache_NDE_%");
                }
                else if (numberOfScansToLoad > 0)
                {
                    queryAccess = String.Format(Properties.Queries.QUERY_LoadLastXScans, numberOfScansToLoad, " WHERE " + sFilter, "Cache_NDE_*");
                    querySql = String.Format(Properties.Queries.QUERY_LoadLastXScans, numberOfScansToLoad, " WHERE " + sFilter, "Cache_NDE_%");
                }
                else
                {
                    if (!String.IsNullOrEmpty(sFilter))
                    {
                        sFilter = String.Format(" ({0}) AND ", sFilter);
                    }
                    queryAccess = String.Format(Properties.Queries.QUERY_LoadEalierThanXDaysScansAccess, Math.Abs(numberOfScansToLoad), sFilter, "Cache_NDE_*");
                    querySql = String.Format(Properties.Queries.QUERY_LoadEalierThanXDaysScansSql, Math.Abs(numberOfScansToLoad), sFilter, "Cache_NDE_%");
                }
                
                dSetOldScansTables = Framework.DBConnection.GetDataSet(queryAccess, querySql);

                DataTable routinesTable = dSetOldScansTables.Tables[0];

                // A new list each time, so the list the grid is bound to is never changed while
                // this thread fills rows.
                cloneListTemp = new List<ScanItem>();

                int tableLength = routinesTable.Rows.Count;
                int iCount = 0;
                // The bar starts at the row total; UpdateProgressBar marshals to the UI thread on
                // every call.
                UpdateProgressBar(iCount, tableLength);

                foreach (DataRow rowItem in routinesTable.Rows)
                {
                    ScanItem tempItem = new ScanItem();

                    if (rowItem["SCANTARGET"].ToString().Contains("file:"))
                    {
                        string sFileName = rowItem["SCANTARGET"].ToString().Substring(5);

                        tempItem.TargetDisplayText = String.Format("file:{0}", System.IO.Path.GetFileName(sFileName));
                        tempItem.TargetValue = sFileName;
                    }
                    else
                    {
                        tempItem.TargetDisplayText = rowItem["SCANTARGET"].ToString();
                        tempItem.TargetValue = rowItem["SCANTARGET"].ToString();
                    }


                    tempItem.Profile = rowItem["PROFILE"].ToString() == "ApplicationInternalNetworkDiscovery" ? Properties.Resources.IDS_NetworkDiscovery : rowItem["PROFILE"].ToString();

                    // CREATEDON is unboxed straight to DateTime, so a DBNull start time throws and
                    // ends the load at this row.
                    tempItem.StartTime = (DateTime)rowItem["CREATEDON"];


                    // Loaded scans are either Completed or Incomplete, as in AddNewAgentScan.
                    if (rowItem["ScansEnded"].ToString() == "1")
                    {
                        tempItem.Status = Properties.Resources.IDS_Completed;
                        tempItem.ImageIndex = 1;
                    }
                    else
                    {
                        tempItem.Status = Properties.Resources.IDS_Incomplete;
                        tempItem.ImageIndex = 2;

                    }
                    tempItem.ScanDuration = (int)rowItem["SCANDURATION"];
                    tempItem.ScanDurationText = SecToStandard(tempItem.ScanDuration);
                    tempItem.RemainingTime = Properties.Resources.IDS_NA;

                    int ErrorCount;
                    if (rowItem["ErrorCount"].ToString() != "") ErrorCount = Convert.ToInt32(rowItem["ErrorCount"].ToString()); else ErrorCount = 0;
                    if (rowItem["ScansErrorCount"].ToString() != "") ErrorCount += Convert.ToInt32(rowItem["ScansErrorCount"].ToString());
                    if (rowItem["ScansCacheErrorCount"].ToString() != "") ErrorCount += Convert.ToInt32(rowItem["ScansCacheErrorCount"].ToString());
                    string scansID = rowItem["ScansID"].ToString();

                    tempItem.Errors = ErrorCount;
                    tempItem.DeploymentsStatus = rowItem["DeploymentsStatus"] is int ? (int)rowItem["DeploymentsStatus"] : -1;
                    if ((rowItem["AutoremediationEnabled_MissingPatches"].ToString() == "1") ||
                        (rowItem["AutoremediationEnabled_MissingServicePacks"].ToString() == "1") ||
                        (rowItem["AutoremediationEnabled_UninstallApplications"].ToString() == "1") ||
                        tempItem.DeploymentsStatus > -1)
                    {
                        tempItem.RemediationEnabledString = Properties.Resources.IDS_YesNoAction;
                    }
                    else
                    {
                        tempItem.RemediationEnabledString = Properties.Resources.IDS_No;
                    }
                    if (tempItem.DeploymentsStatus == DEPLOYMENTS_STATUS_PENDING)
                    {
                        tempItem.RemediationEnabledString = Properties.Resources.IDS_YesPending;
                    }
                    else if (tempItem.DeploymentsStatus == DEPLOYMENTS_STATUS_NOACTIONPERFORMED)
                    {
                        tempItem.RemediationEnabledString = Properties.Resources.IDS_YesNoAction;
                    }
                    else if (tempItem.DeploymentsStatus > DEPLOYMENTS_STATUS_PENDING)
                    {
                        tempItem.RemediationEnabledString = Properties.Resources.IDS_YesLink;
                    }
                    TScanObject tempScanObject = new TScanObject();
                    tempScanObject.scanSession = Convert.ToInt32(rowItem["SESSION"].ToString());
                    tempScanObject.scansID = Convert.ToInt32(rowItem["ScansID"].ToString());
                    tempItem.scanSession = tempScanObject.scanSession;
                    tempItem.scansID = tempScanObject.scansID;
                    tempItem.ScheduleScan = rowItem["ScheduledScan"] is int ? (int)rowItem["ScheduledScan"] : 0;
                    tempItem.AgentScan = rowItem["AgentScan"] is int ? (int)rowItem["AgentScan"] : 0;

                    {
                        // ItemIndex equals the slot in cloneListTemp, which is the slot the item
                        // keeps once the list becomes listScanItems.
                        tempItem.ItemIndex = cloneListTemp.Count;
                        cloneListTemp.Add(tempItem);

                    }

                    // Progress is reported after each row, so a table of 7 rows moves the bar
                    // through 15, 29, 43 and so on up to 100.
                    iCount++;
                    UpdateProgressBar(iCount, tableLength);

                    NorveRio.GFILog.LogInfo("Loaded scan with ID: {0}", tempScanObject.scanSession);
                }

                NorveRio.GFILog.LogInfo("Loaded {0} scans.", routinesTable.Rows.Count);
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

        }

        /// <summary>
        /// Counts the cache table names for one scans ID that start with "Cache_NDE_". An empty ID
        /// returns 0 without querying, and any failure logs and returns 0.
        /// </summary>
        private int GetCacheErrorCount(string scansId)
        {
            int cacheErrorCount = 0;
            try
            {
                if (scansId == "") return 0;

                int scansID = Convert.ToInt32(scansId);
                DataSet dSetCacheTables;
                string query = String.Format(Properties.Queries.QUERY_LoadCacheNames, scansID);
                dSetCacheTables = Framework.DBConnection.GetDataSet(query);
                int cacheErrorCountTemp = 0;
                DataTable routinesTable = dSetCacheTables.Tables[0];
                foreach (DataRow rowItem in routinesTable.Rows)
                {
                    if (rowItem["Name"].ToString().StartsWith("Cache_NDE_"))
                    {
                        cacheErrorCountTemp++;
                    }
                }
                cacheErrorCount = cacheErrorCountTemp;
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            return cacheErrorCount;
        }

        /// <summary>
        /// Thread that listen for new scansessions from DorvaLixScom
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundScheduleScanPipeThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // Serves one client at a time on a single-instance pipe. Each connection delivers one
            // fixed-size TScanPipeBuffer, whose session number is reported to the UI thread before
            // the bytes are written back.
            try
            {
                NorveRio.GFILog.LogInfo(">> Starting Scheduled Scan Pipe Thread");

                // The pipe name is assembled from three branding strings plus the "_monitor_ss"
                // suffix, so the client must build the same name.
                String szName = "\\\\.\\pipe\\" + BrandingLsapi.LoadBrandingString(StringId.IDS_REG_COMPANYNAME) + "_" + BrandingLsapi.LoadBrandingString(StringId.IDS_REG_PRODUCTNAME) + "." + BrandingLsapi.LoadBrandingString(StringId.IDS_REG_VERSION) + "_monitor_ss";
                NorveRio.GFILog.LogInfo("Creating {0} named pipe...", szName);
                // duplex access; message type, message read mode, blocking
                IntPtr pipe = CreateNamedPipe(szName, 3, 6, 1, 1, 1, 500, IntPtr.Zero);

                // On failure the worker logs the Win32 error and ends; it does not retry.
                if (pipe == new IntPtr(INVALID_HANDLE_VALUE))
                {
                    NorveRio.GFILog.LogError("Failed to create named pipe: {0}. Last Error: {1}", szName, Marshal.GetLastWin32Error());
                    return;
                }

                NorveRio.GFILog.LogInfo("Pipe created");
                // ConnectNamedPipe blocks until a client arrives, so a cancellation request is
                // only seen after the next connection ends.
                while (!backgroundScheduleScanPipeThread.CancellationPending)
                {

                    bool connected;
                    if (ConnectNamedPipe(pipe, IntPtr.Zero))
                    {
                        connected = true;
                    }
                    else if ((ulong)Marshal.GetLastWin32Error() == ERROR_PIPE_CONNECTED)
                    {
                        connected = true;
                    }
                    else
                    {
                        connected = false;
                    }

                    if (connected == true)
                    {
                        NorveRio.GFILog.LogInfo("Connected");
                        // Exactly one marshalled TScanPipeBuffer is read per connection; the byte
                        // array is pinned so PtrToStructure can read from its address.
                        uint size = (uint)Marshal.SizeOf(typeof(TScanPipeBuffer));

                        NorveRio.GFILog.LogInfo("Size of struct: {0}", size);
                        byte[] bytesRead = new byte[size];
                        uint read = 0;

                        if (ReadFile(pipe, bytesRead, size, ref read, IntPtr.Zero))
                        {
                            NorveRio.GFILog.LogInfo("Read file. Number of read bytes from file: {0}", read);
                            GCHandle gch = GCHandle.Alloc(bytesRead, GCHandleType.Pinned);
                            TScanPipeBuffer buf = (TScanPipeBuffer)Marshal.PtrToStructure(gch.AddrOfPinnedObject(), typeof(TScanPipeBuffer));
                            NorveRio.GFILog.LogInfo("Scan session received through pipe: {0}", buf.nScanPendingNotification);

                            // The session number travels as the progress value; ReportProgress
                            // raises ProgressChanged on the UI thread, where the value is treated
                            // as a scan session.
                            backgroundScheduleScanPipeThread.ReportProgress(buf.nScanPendingNotification);

                            // The same bytes are written back to the client before the pinned
                            // handle is released.
                            WriteFile(pipe, bytesRead, size, ref read, IntPtr.Zero);
                            gch.Free();
                        }
                        else
                        {
                            NorveRio.GFILog.LogError("Failed to read from pipe. Last Error: {0}", Marshal.GetLastWin32Error());

                        }
                    }
                    // Disconnecting after every pass frees the single instance for the next
                    // client.
                    DisconnectNamedPipe(pipe);
                }
                CloseHandle(pipe);
                NorveRio.GFILog.LogInfo("Pipe listen loop ended!");
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Handle new scans session
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">When it receives a progress value bigger than 0, this value represents a new scan session </param>
        private void backgroundScheduleScanPipeThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. The monitor thread is started only when this report takes the
            // active list from zero to one session: with an empty list, session 57 starts it, a
            // later 58 does not, and a repeat 57 changes nothing.
            try
            {
                int initialScanSessionCount = listActiveSS.Count;
                //First of all try to update the list of running scans
                UpdateActiveScanSessionsList(e.ProgressPercentage);

                //If there is at least one new scan, we have to start the monitor thread
                //if the thread is not already running
                if (initialScanSessionCount != listActiveSS.Count && listActiveSS.Count == 1)
                {
                    NorveRio.GFILog.LogInfo("First scans session added. Trying to start SSmonitor thread...");
                    StartSSMonThread();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Pushes the scansession-related data onto the internal queue.  
        /// Sets the scansessionEvent to signal the readerThread to continue 
        /// processing 
        /// </summary>
        /// <param name="scanMsg">Contains scan data</param>
        private void AddScansToQueue(TScanMsg scanMsg)
        {
            //Make it thread safe operation
            lock (lockQueue)
            {
                // Enqueue and Set happen under one lock, so a message added after ProcessScans
                // found the queue empty still leaves the event set and the wait returns at once.
                ssMonQueue.Enqueue(scanMsg);

                wh.Set();
            }
        }

        /// <summary>
        /// Loop that reads messages that are stored in the queue and updates the intarface
        /// </summary>
        private void ProcessScans()
        {
            try
            {
                // Runs forever on its own thread. Any exception, including one from Invoke, leaves
                // the loop and ends the thread for good.
                while (true)
                {
                    // A new TScanMsg has session 0; a positive session after the lock shows that a
                    // real message was dequeued, since SSMonCallback drops session 0.
                    TScanMsg scanMsg = new TScanMsg();


                    lock (lockQueue)
                    {
                        int count = ssMonQueue.Count;
                        if (ssMonQueue.Count > 0)
                        {
                            scanMsg = (TScanMsg)ssMonQueue.Dequeue();
                        }
                    }

                    if (scanMsg.scanSession > 0)
                    {
                        // Messages are delivered no faster than one every 200 ms, and Invoke waits
                        // until OperateMessage has finished on the UI thread, so messages are
                        // handled strictly in queue order.
                        Thread.Sleep(200);
                        dgvItems.Invoke(new OperateMessageDelegate(OperateMessage), new object[] { scanMsg });
                    }
                    else
                        wh.WaitOne();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        /// <summary>
        /// Callback for the Monitor that transfers the data through the pipe
        /// </summary>
        /// <param name="uiData"></param>
        private void SSMonCallback(TSSMonUIData uiData)
        {

            NorveRio.GFILog.LogInfo("SSMonCallback - Begin");

            try
            {
                NorveRio.GFILog.LogInfo("Monitor Callback called. Intems in list: {0}", gridViewItemList.RowCount);

                // Get the IP address
                string ipAddress = uiData.wstrIP;

                // Session 0 cannot be matched to a row, so such messages are logged and dropped.
                if (uiData.nScanSession == 0)
                {
                    NorveRio.GFILog.LogWarning("ScanSessionID: 0, IP: {0}, ThID: {1}, IdInfo: {2}",
                        ipAddress, uiData.wstrThreadID, uiData.nIDInfo);
                    return;
                }

                if ((uiData.nIDInfo != ID_SCAN_INFO_SESSION_ENDED) && (uiData.nIDInfo != ID_SCAN_INFO_STATUS) && (uiData.nIDInfo != ID_INFO_ERRORS))
                {
                    return;
                }

                TScanMsg scanMsg = new TScanMsg();
                scanMsg.infoID = uiData.nIDInfo;
                scanMsg.count = uiData.nInfoCount;
                scanMsg.progress = uiData.nProgressOverall;

                // An estimate of -2 marks the scan as waiting; RoundEstimatedTime turns that
                // negative value into 0, so the waiting message carries no remaining time.
                if (uiData.nEstimatedTime == -2)
                {
                    scanMsg.waiting = true;
                }
                else
                {
                    scanMsg.waiting = false;
                }

                // The rounded estimate is in seconds: 125 becomes 180, a three-minute TimeSpan
                // that GetTimeString later renders as minutes.
                TimeSpan ts = new TimeSpan(0, 0, RoundEstimatedTime(uiData.nEstimatedTime));
                scanMsg.remainingTime = ts;
                scanMsg.scanSession = uiData.nScanSession;
                scanMsg.wstrIP = ipAddress;

                msgCounter++;
                scanMsg.index = msgCounter;


                NorveRio.GFILog.LogInfo("SSMonCallback - Adding status {0} (ID info type: {1}, ETA: {2}) to quque...", msgCounter, scanMsg.infoID, scanMsg.remainingTime);

                AddScansToQueue(scanMsg);


                NorveRio.GFILog.LogInfo("SSMonCallback - Added new status message to queue. Messages in queue {0}", ssMonQueue.Count);

            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex);
            }

            NorveRio.GFILog.LogInfo("SSMonCallback - End");
        }

        /// <summary>
        /// Registeres the sys monitor object
        /// </summary>
        private void RegisterSSMonintor()
        {
            // Runs on the STA monitor thread. It creates the monitor, installs SSMonCallback as
            // the static callback, and starts it; an existing instance is only logged and then
            // replaced.
            try
            {
                NorveRio.GFILog.LogInfo("Registering SSMonitor....");
                if (ssm != null)
                {
                    NorveRio.GFILog.LogError("It shouldn't get here! Monitor registration was requested again before the previous instance was terminated");
                }
                ssm = new SSMonitor();

                SSMonitor.ssMonitorCallback = new CallbackUIData(SSMonCallback);
                ssm.StartSSMonitor();
                NorveRio.GFILog.LogInfo("SSMonitor registred.");
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Stops the ss monitor and deletes its reference
        /// </summary>
        private void UnregisterSSMonitor()
        {
            // Stops the monitor, waits half a second, and drops the reference so the next
            // registration starts from null.
            NorveRio.GFILog.LogInfo("Unregistering SS monitor");
            try
            {
                if (ssm == null)
                {
                    NorveRio.GFILog.LogInfo("SS monitor doesn't exist. Exiting...");
                    return;
                }

                ssm.StopSSMonitor();
                Thread.Sleep(500);
                ssm = null;
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex);
            }
        }

        /// <summary>
        /// Function that gets scan data from db based on scan session id
        /// </summary>
        /// <param name="p_wstrScanSession">Scan Session id</param>
        /// <param name="wstrTarget"></param>
        /// <param name="wstrProfile"></param>
        /// <param name="wstrCreatedOn"></param>
        /// <param name="wstrAutoRemediation"></param>
        private void GetScanData(int p_wstrScanSession, out string wstrTarget, out string wstrProfile, out string wstrCreatedOn, out string wstrAutoRemediation, out int ScansID, out int AgentScan, out int DeploymentsStatus)
        {

            // Every out value is preset, so callers get empty strings, 0 and -1 when the session
            // is missing or the query throws.
            wstrTarget = "";
            wstrProfile = "";
            wstrCreatedOn = "";
            wstrAutoRemediation = "";
            ScansID = 0;
            AgentScan = 0;
            DeploymentsStatus = -1;
            try
            {

                string query = String.Format(Properties.Queries.QUERY_GetScansDetails, p_wstrScanSession);

                DataSet dSet = Framework.DBConnection.GetDataSet(query);
                if (dSet.Tables[0].Rows.Count == 0)
                {
                    NorveRio.GFILog.LogError("Unable to locate the scan session in the database!");
                    return;
                }
                wstrTarget = dSet.Tables[0].Rows[0]["SCANTARGET"].ToString();
                wstrProfile = dSet.Tables[0].Rows[0]["PROFILE"].ToString();
                wstrCreatedOn = dSet.Tables[0].Rows[0]["CREATEDON"].ToString();
                // SCANSID and AGENTSCAN are unboxed directly; a non-int value throws and the catch
                // leaves the remaining outputs at their defaults.
                ScansID = (int)dSet.Tables[0].Rows[0]["SCANSID"];
                AgentScan = (int)dSet.Tables[0].Rows[0]["AGENTSCAN"];
                DeploymentsStatus = dSet.Tables[0].Rows[0]["DEPLOYMENTSSTATUS"] is int ? (int)dSet.Tables[0].Rows[0]["DEPLOYMENTSSTATUS"] : -1;

                // "No" is chosen only when all three flags read "0" and there is no deployment; a
                // DBNull flag reads as "" and so yields the pending text.
                if ((dSet.Tables[0].Rows[0]["AutoremediationEnabled_MissingPatches"].ToString() == "0") &&
                    (dSet.Tables[0].Rows[0]["AutoremediationEnabled_MissingServicePacks"].ToString() == "0") &&
                    (dSet.Tables[0].Rows[0]["AutoremediationEnabled_UninstallApplications"].ToString() == "0") &&
                    DeploymentsStatus == -1)
                {
                    wstrAutoRemediation = Properties.Resources.IDS_No;
                }
                else
                {
                    wstrAutoRemediation = Properties.Resources.IDS_YesPending;
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex);
            }
        }

        //Get a specific ScansID given a session
        private int GetScansIDBySession(string session)
        {
            // Single quotes are doubled and null becomes an empty string before the value is
            // placed in the query; 0 comes back when no scan matches.
            string query = String.Format("SELECT [Scans].[ScansID] from [Scans] where [Scans].[Session]='{0}'", (session ?? "").Replace("'", "''"));
            DataSet dSet = Framework.DBConnection.GetDataSet(query);
            int ScansID = 0;
            if (dSet.Tables[0].Rows.Count > 0)
            {
                ScansID = (int)dSet.Tables[0].Rows[0][0];

            }
            return ScansID;
        }
        /// <summary>
        /// Process the messages on regular intervals
        /// </summary>
        private void OperateMessage(TScanMsg p_scanMsg)
        {
            // Runs on the UI thread through ProcessScans. It changes a clone of the item and then
            // copies it back with UpdateParticularScan, so a failure halfway leaves the live row
            // unchanged.
            ScanItem item;
            try
            {
                NorveRio.GFILog.LogInfo("OperateMessage - Begin");
                NorveRio.GFILog.LogInfo("OperateMessage - Operating on message {0}", p_scanMsg.index);
                // Any session that sends a message counts as active, even one the pipe never
                // announced.
                this.UpdateActiveScanSessionsList(p_scanMsg.scanSession);

                int focusedRowHandle = gridViewItemList.FocusedRowHandle;

                item = listScanItems.Find(p => p.scanSession == p_scanMsg.scanSession);
                ScanItem cloneItem = new ScanItem();
                if (item != null)
                {
                    cloneItem = (ScanItem)item.Clone();
                }

                NorveRio.GFILog.LogInfo("OperateMessage - Called with params: Scan session: {0}, Scan info ID: {1}, Scan progress: {2}, IP: {3}, ETA: {4}",
                 p_scanMsg.scanSession, p_scanMsg.infoID, p_scanMsg.progress, p_scanMsg.wstrIP, p_scanMsg.remainingTime);

                string sStatus;
                // A zero remaining time becomes the N/A text.
                string estimatedTime = GetTimeString(p_scanMsg.remainingTime);

                // Error messages only change the error count. An unknown session is first built
                // from the database like a new scan, and the method returns without touching
                // status or action links.
                if (p_scanMsg.infoID == ID_INFO_ERRORS)
                {
                    if (item == null)
                    {
                        sStatus = String.Format("{0} ({1}/{2})", Properties.Resources.IDS_Running, Commons.HiWord(p_scanMsg.progress), Commons.LoWord(p_scanMsg.progress));
                        if (p_scanMsg.waiting)
                        {
                            sStatus = Properties.Resources.IDS_Waiting;
                            NorveRio.GFILog.LogInfo("OperateMessage - Waiting status set");
                        }

                        string session, target, profile, createdOn, remediation;
                        int ScansId;
                        int AgentScan;
                        int DeploymentsStatus;
                        GetScanData(
                                p_scanMsg.scanSession,
                                out target,
                                out profile,
                                out createdOn,
                                out remediation,
                                out ScansId,
                                out AgentScan,
                                out DeploymentsStatus);
                        NorveRio.GFILog.LogInfo("OperateMessage - New scheduled scan {0} with session ID {1} received...", target, p_scanMsg.scanSession);



                        ScanItem tempItem = new ScanItem();

                        if (target.Contains("file:"))
                        {
                            string sFileName = target.Substring(5);

                            tempItem.TargetDisplayText = String.Format("file:{0}", System.IO.Path.GetFileName(sFileName));
                            tempItem.TargetValue = sFileName;
                        }
                        else
                        {
                            tempItem.TargetDisplayText = target;
                            tempItem.TargetValue = target;
                        }

                        tempItem.DeploymentsStatus = DeploymentsStatus;
                        tempItem.Profile = profile == "ApplicationInternalNetworkDiscovery" ? Properties.Resources.IDS_NetworkDiscovery : profile;
                        if (!String.IsNullOrEmpty(createdOn))
                            tempItem.StartTime = Convert.ToDateTime(createdOn);
                        tempItem.Status = sStatus;

                        if (sStatus == Properties.Resources.IDS_Completed || sStatus == Properties.Resources.IDS_Stopped)
                        {
                            tempItem.ScanDuration = GetScanDuration(tempItem.scanSession);
                            tempItem.ScanDurationText = SecToStandard(tempItem.ScanDuration);
                        }
                        else
                        {
                            tempItem.ScanDuration = 0;
                            tempItem.ScanDurationText = "";
                        }

                        tempItem.RemainingTime = estimatedTime;
                        tempItem.Errors = 0;
                        tempItem.RemediationEnabledString = remediation;
                        tempItem.ImageIndex = 0;
                        tempItem.scanSession = p_scanMsg.scanSession;
                        tempItem.ScheduleScan = 1;
                        tempItem.AgentScan = AgentScan;
                        tempItem.scansID = ScansId;


                        ScanTypes scanFilter = ScanTypes.None;
                        bool localScans = false;
                        bool agentScans = false;
                        scanFilter = GetScansFilter();

                        if ((scanFilter & ScanTypes.Scheduled) > 0)
                        {
                            localScans = true;
                        }
                        if ((scanFilter & ScanTypes.Agent) > 0)
                        {
                            agentScans = true;
                        }

                        // Only the Scheduled and Agent flags are consulted, and ScheduleScan is
                        // forced to 1. A non-agent scan is added only when Scheduled is selected,
                        // an agent scan only when Agent is selected; a scan left out still becomes
                        // the clone, but UpdateParticularScan then finds no row to change.
                        if (localScans && tempItem.ScheduleScan == 1 && tempItem.AgentScan != 1 ||
                            agentScans && tempItem.ScheduleScan == 1 && tempItem.AgentScan == 1)
                        {
                            AddNewScanItem(tempItem);
                        }
                        cloneItem = (ScanItem)tempItem.Clone();
                    }
                    // A positive count is added to the current errors (3 plus 2 gives 5); with no
                    // count, an IP of "N/A" adds one.
                    int errors = cloneItem.Errors;
                    if (p_scanMsg.count > 0)
                    {
                        errors = errors + p_scanMsg.count;
                    }
                    else if (p_scanMsg.wstrIP == "N/A")
                    {
                        //If there is no new error, check if is a network discovery one and update the error
                        NorveRio.GFILog.LogInfo("OperateMessage - Network Discovery error reported  for scan {0}", p_scanMsg.scanSession);
                        errors++;
                    }
                    NorveRio.GFILog.LogInfo("OperateMessage - Update error count for scan {0} to value {1}", p_scanMsg.scanSession, errors);

                    cloneItem.Errors = errors;

                    CanUpdateActions = false;
                    UpdateParticularScan(cloneItem);
                    CanUpdateActions = true;
                    return;
                }
                else
                {
                    //If it is an error info, than we don't have to update the status.
                    //If the scan status is "Stopping" expect another message with the new status ("Stopped");

                    if (p_scanMsg.infoID == ID_SCAN_INFO_SESSION_ENDED) //If true, the scan has finished
                    {
                        NorveRio.GFILog.LogInfo("OperateMessage - Scan ended message...");
                        // The session leaves the active list even when no row exists for it.
                        RemoveActiveScanSessionFromList(p_scanMsg.scanSession);
                        if (item == null)
                        {
                            NorveRio.GFILog.LogWarning("OperateMessage - Scan ended received as the first messaged for a scan. Do nothing");
                            return;
                        }

                        // if the scan was stopped by the user, progress.low = progress.high
                        if (Commons.HiWord(p_scanMsg.progress) != Commons.LoWord(p_scanMsg.progress))
                        {
                            NorveRio.GFILog.LogInfo("OperateMessage - Scan cancelled");
                            sStatus = Properties.Resources.IDS_Stopped;
                        }
                        else
                        {
                            NorveRio.GFILog.LogInfo("OperateMessage - Scan Completed");
                            sStatus = Properties.Resources.IDS_Completed;
                        }
                        estimatedTime = Properties.Resources.IDS_NA;
                        // When the last active session ends outside the forced registration
                        // period, the monitor thread is stopped here, which can block the UI
                        // thread for up to about eleven seconds.
                        if (!forcedRegistrationPeriod && listActiveSS.Count == 0)
                        {
                            NorveRio.GFILog.LogInfo("OperateMessage - No scans left, calling ssmonitor unregistration");
                            StopSSMonThread();
                        }
                    }
                    else // No scan ID info -> scan progress change
                    {
                        // The running text carries the two halves of the progress value produced
                        // by Commons.HiWord and Commons.LoWord; a waiting message replaces it with
                        // the waiting text.
                        sStatus = String.Format("{0} ({1}/{2})", Properties.Resources.IDS_Running, Commons.HiWord(p_scanMsg.progress), Commons.LoWord(p_scanMsg.progress));
                        NorveRio.GFILog.LogInfo("OperateMessage - Scan progress change message received:{0} ...", sStatus);
                        if (p_scanMsg.waiting)
                        {
                            sStatus = Properties.Resources.IDS_Waiting;
                            NorveRio.GFILog.LogInfo("OperateMessage - Waiting status set");
                        }
                    }


                    // A session with no row is built from the database with the status just
                    // computed, so a first message for a running scan shows it as running at once.
                    if (item == null) // Scan doesn't exist in list, following is a new scan pending
                    {
                        string session, target, profile, createdOn, remediation;
                        int ScansId;
                        int AgentScan;
                        int DeploymentsStatus;
                        GetScanData(
                                p_scanMsg.scanSession,
                                out target,
                                out profile,
                                out createdOn,
                                out remediation,
                                out ScansId,
                                out AgentScan,
                                out DeploymentsStatus);
                        NorveRio.GFILog.LogInfo("OperateMessage - New scheduled scan {0} with session ID {1} received...", target, p_scanMsg.scanSession);



                        ScanItem tempItem = new ScanItem();

                        if (target.Contains("file:"))
                        {
                            string sFileName = target.Substring(5);

                            tempItem.TargetDisplayText = String.Format("file:{0}", System.IO.Path.GetFileName(sFileName));
                            tempItem.TargetValue = sFileName;
                        }
                        else
                        {
                            tempItem.TargetDisplayText = target;
                            tempItem.TargetValue = target;
                        }

                        tempItem.DeploymentsStatus = DeploymentsStatus;
                        tempItem.Profile = profile == "ApplicationInternalNetworkDiscovery" ? Properties.Resources.IDS_NetworkDiscovery : profile;
                        if (!String.IsNullOrEmpty(createdOn))
                            tempItem.StartTime = Convert.ToDateTime(createdOn);
                        tempItem.Status = sStatus;

                        if (sStatus == Properties.Resources.IDS_Completed || sStatus == Properties.Resources.IDS_Stopped)
                        {
                            tempItem.ScanDuration = GetScanDuration(tempItem.scanSession);
                            tempItem.ScanDurationText = SecToStandard(tempItem.ScanDuration);
                        }
                        else
                        {
                            tempItem.ScanDuration = 0;
                            tempItem.ScanDurationText = "";
                        }

                        tempItem.RemainingTime = estimatedTime;
                        tempItem.Errors = 0;
                        tempItem.RemediationEnabledString = remediation;
                        tempItem.ImageIndex = 0;
                        tempItem.scanSession = p_scanMsg.scanSession;
                        // AddNewScanItem sets ItemIndex again from the list count or from the row
                        // it replaces.
                        tempItem.ItemIndex = listScanItems.Count;
                        tempItem.ScheduleScan = 1;
                        tempItem.AgentScan = AgentScan;
                        tempItem.scansID = ScansId;


                        ScanTypes scanFilter = ScanTypes.None;
                        bool localScans = false;
                        bool agentScans = false;
                        scanFilter = GetScansFilter();

                        if ((scanFilter & ScanTypes.Scheduled) > 0)
                        {
                            localScans = true;
                        }
                        if ((scanFilter & ScanTypes.Agent) > 0)
                        {
                            agentScans = true;
                        }
                        if (localScans && tempItem.ScheduleScan == 1 && tempItem.AgentScan != 1 ||
                            agentScans && tempItem.ScheduleScan == 1 && tempItem.AgentScan == 1)
                        {
                            AddNewScanItem(tempItem);
                        }
                        // Counts rows with this session afterwards and logs a warning when there
                        // is more than one.
                        int count = 0;
                        foreach (ScanItem itemTemp in listScanItems)
                        {
                            if (itemTemp.scanSession == p_scanMsg.scanSession) count++;
                        }
                        if (count > 1)
                        {
                            NorveRio.GFILog.LogWarning("OperateMessage - Scan session: {0} is duplicated in the list {1} times", p_scanMsg.scanSession, count);
                        }
                    }
                    else // Scan has already been added, just modify it
                    {
                        NorveRio.GFILog.LogInfo("OperateMessage - Updating status for scan {0} with session ID {1} status {2} remaining time {3}", cloneItem.TargetDisplayText, cloneItem.scanSession, sStatus, estimatedTime);
                        if (sStatus.ToLower().Contains(Properties.Resources.IDS_Running.ToLower()))
                        {
                            cloneItem.RemainingTime = estimatedTime;
                        }
                        else
                        {
                            cloneItem.RemainingTime = estimatedTime;

                        }

                        // A row already Stopped never changes status. A row in Stopping only
                        // accepts a Stopped or Completed message, and either one is recorded as
                        // Stopped, with remediation set to the no-action text unless it was "No".
                        if (cloneItem.Status != sStatus && cloneItem.Status != Properties.Resources.IDS_Stopped)
                        {

                            if (cloneItem.Status != Properties.Resources.IDS_Stopping ||
                                sStatus == Properties.Resources.IDS_Stopped ||
                                sStatus == Properties.Resources.IDS_Completed)
                            {

                                NorveRio.GFILog.LogInfo("OperateMessage - Updating status for scan {0} with session ID {1}", cloneItem.TargetDisplayText, cloneItem.scanSession);
                                // Any remediation other than "No" goes back to the pending text
                                // when the status changes.
                                if (cloneItem.RemediationEnabledString != Properties.Resources.IDS_No)
                                {
                                    cloneItem.RemediationEnabledString = Properties.Resources.IDS_YesPending;
                                }

                                if (cloneItem.Status == Properties.Resources.IDS_Stopping)
                                {
                                    sStatus = Properties.Resources.IDS_Stopped;
                                    if (cloneItem.RemediationEnabledString != Properties.Resources.IDS_No)
                                    {
                                        cloneItem.RemediationEnabledString = Properties.Resources.IDS_YesNoAction;
                                    }
                                }
                                cloneItem.Status = sStatus;
                                // Final states read the duration from the database; any other
                                // state clears it.
                                if (sStatus == Properties.Resources.IDS_Completed || sStatus == Properties.Resources.IDS_Stopped)
                                {
                                    cloneItem.ScanDuration = GetScanDuration(cloneItem.scanSession);
                                    cloneItem.ScanDurationText = SecToStandard(cloneItem.ScanDuration);
                                }
                                else
                                {
                                    cloneItem.ScanDuration = 0;
                                    cloneItem.ScanDurationText = "";
                                }

                                // The image follows the status: Completed 1, Stopped 2, anything
                                // else 0.
                                if (sStatus == Properties.Resources.IDS_Completed)
                                {
                                    NorveRio.GFILog.LogInfo("OperateMessage - Scheduled scan {0} with session ID {1} completed!", cloneItem.TargetDisplayText, cloneItem.scanSession);
                                    cloneItem.ImageIndex = 1;
                                }
                                else if (sStatus == Properties.Resources.IDS_Stopped)
                                {
                                    NorveRio.GFILog.LogInfo("OperateMessage - Scheduled scan {0} with session ID {1} was stopped by user!", cloneItem.TargetDisplayText, cloneItem.scanSession);
                                    cloneItem.ImageIndex = 2;
                                }
                                else
                                {
                                    cloneItem.ImageIndex = 0;
                                }


                            }
                        }
                    }
                }
                // Copies the clone back into the live item, then recomputes the action links,
                // since CanUpdateActions blocked that during the row refresh.
                CanUpdateActions = false;
                UpdateParticularScan(cloneItem);
                CanUpdateActions = true;
                UpdateActionLinksState();
                NorveRio.GFILog.LogInfo("OperateMessage - End");
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("OperateMessage - Exception caught: {0}", ex);
            }
        }

        /// <summary>
        /// Tries to updates the list of running scan sessions
        /// </summary>
        /// <param name="receivedScanSession">Scan session that has been received</param>
        private void UpdateActiveScanSessionsList(int receivedScanSession)
        {
            try
            {
                // Linear search that adds the session only when it is not already present, so the
                // list holds no duplicates.
                bool addScanSessionToList = true;
                foreach (Int32 ss in listActiveSS)
                {
                    if (ss == receivedScanSession)
                    {
                        addScanSessionToList = false;
                        break;
                    }
                }

                if (addScanSessionToList)
                {
                    NorveRio.GFILog.LogInfo("We've detected a new scan session in lnsscom notifications: {0}", receivedScanSession);
                    listActiveSS.Add(receivedScanSession);
                    NorveRio.GFILog.LogInfo("Active scans: {0}", listActiveSS.Count);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Removes a running scan from the list of running scans
        /// </summary>
        /// <param name="scanSessionToRemove">Scan session that has been requested to be removed from list</param>
        private void RemoveActiveScanSessionFromList(int scanSessionToRemove)
        {
            try
            {
                // Remove deletes the first match and returns false when the session is absent;
                // that case is logged as a warning.
                if (listActiveSS.Remove(scanSessionToRemove))
                {
                    NorveRio.GFILog.LogInfo("Removed scan {0} from active scans list", scanSessionToRemove);
                }
                else
                {
                    NorveRio.GFILog.LogWarning("We've received a request to remove scans session {0} which could not be found in the list", scanSessionToRemove);
                }

                NorveRio.GFILog.LogInfo("Active scans: {0}", listActiveSS.Count);
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Implements the communication between modules (used to view remediation or scan results)
        /// </summary>
        /// <param name="modCommID">Id of the module that is doing the comunication</param>
        /// <param name="actionID">ID specific to the module</param>
        private void ModuleComm(string modCommID, int actionID)
        {
            // Calls the three-argument form with the "Select" method.
            ModuleComm(modCommID, actionID, "Select");
        }
        
        private void ModuleComm(string modCommID, int actionID, string xmlMethod)
        {
            // Commons.MOD_COMM_XML is filled with this module's name, the target module, the
            // action ID and the method, and sent as the request payload.
            string modCmd = String.Format(Commons.MOD_COMM_XML, Commons.MODULE_NAME, modCommID, actionID, xmlMethod);
            Framework.SendRequest(ID, modCommID, "NOT_USED", true, modCmd);
        }

        /// <summary>
        /// Shows scan results for the selected scan
        /// </summary>
        private void ViewScanResultsDetails()
        {
            try
            {
                // Results open only when exactly one row is selected.
                if (gridViewItemList.SelectedRowsCount != 1)
                {
                    return;
                }

                int rowIndex = gridViewItemList.GetSelectedRows()[0];
                int sessionID = Convert.ToInt32((gridViewItemList.GetRowCellValue(rowIndex, colScanSession)));

                ViewScanResultsForScanSession(sessionID);

            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Shows scan results for a scan session
        /// </summary>
        /// <param name="sessionID"></param>
        private void ViewScanResultsForScanSession(int sessionID)
        {
            try
            {
                // Builds an XML call to LoadSpecificScanFromDB whose SessionID parameter is the
                // session; {0} is used both as the module name and as the caller.
                String message = "<module name=\"{0}\" ID=\"1\"><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\" method=\"{2}\" broadcast=\"0\"><params><param name=\"SessionID\" ID=\"1\" value=\"{3}\" type=\"2\"/>" + "</params></call></module>";
                message = String.Format(message, ID, "SecurityScannerUI", "LoadSpecificScanFromDB", sessionID);

                NorveRio.GFILog.LogInfo("Load scan results for ss. Sending request \"{0}\" to module \"{1}\"", message, "idSecurityScanner");

                // The scanner is asked to load the scan first and the scan UI is shown afterwards.
                Framework.SendRequest(ID, "idSecurityScanner", "LoadSpecificScanFromDB", true, true, message);
                Framework.SendRequest(ID, "StartScanUI", "", true, true, null);
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Enables or disables the action link labels related to the selection of list items
        /// </summary>
        private void UpdateActionLinksState()
        {
            // Computes the enabled state of the three action links from the selected rows; the
            // grid's context menu copies these states when it opens.
            try
            {
                // no selection condition
                if (gridViewItemList.SelectedRowsCount == 0)
                {
                    actionStopSelected.Enabled = false;
                    actionViewRemediation.Enabled = false;
                    actionViewScanResults.Enabled = false;
                }
                else if (gridViewItemList.SelectedRowsCount >= 1)
                {
                    int[] rows;
                    string itemStatus;

                    rows = gridViewItemList.GetSelectedRows();
                    itemStatus = Convert.ToString(gridViewItemList.GetRowCellValue(rows[0], colStatusGrid));
                    // A row can be stopped when its status is none of Scheduled, Completed,
                    // Stopped or Incomplete, which covers the running, waiting and stopping texts.
                    if (itemStatus != Properties.Resources.IDS_Scheduled && itemStatus != Properties.Resources.IDS_Completed && itemStatus != Properties.Resources.IDS_Stopped && itemStatus != Properties.Resources.IDS_Incomplete)
                        actionStopSelected.Enabled = true;
                    else
                        actionStopSelected.Enabled = false;
                    // With several rows selected, one stoppable row is enough: [Completed, a
                    // running row] enables Stop through this loop.
                    if (gridViewItemList.SelectedRowsCount > 1 && actionStopSelected.Enabled == false)
                    {
                        for (int i = 1; i < gridViewItemList.SelectedRowsCount; i++)
                        {
                            itemStatus = Convert.ToString(gridViewItemList.GetRowCellValue(rows[i], colStatusGrid));
                            if (itemStatus != Properties.Resources.IDS_Scheduled && itemStatus != Properties.Resources.IDS_Completed && itemStatus != Properties.Resources.IDS_Stopped && itemStatus != Properties.Resources.IDS_Incomplete)
                            {
                                actionStopSelected.Enabled = true;
                                break;
                            }
                        }
                    }

                    // Remediation needs a single selected row whose remediation cell contains the
                    // link text.
                    if (gridViewItemList.SelectedRowsCount == 1 && Convert.ToString(gridViewItemList.GetRowCellValue(rows[0], colRemediationEnabledGrid)).Contains(Properties.Resources.IDS_YesLink))
                    {
                        actionViewRemediation.Enabled = true;
                    }
                    else
                    {
                        actionViewRemediation.Enabled = false;
                    }

                    // Scan results need a single selected row that is neither running nor waiting.
                    if (gridViewItemList.SelectedRowsCount == 1 &&
                        !Convert.ToString(gridViewItemList.GetRowCellValue(rows[0], colStatusGrid)).Contains(Properties.Resources.IDS_Running) &&
                        !Convert.ToString(gridViewItemList.GetRowCellValue(rows[0], colStatusGrid)).Contains(Properties.Resources.IDS_Waiting))
                    {
                        actionViewScanResults.Enabled = true;
                    }
                    else
                    {
                        actionViewScanResults.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void StopSelectedScans()
        {
            try
            {
                // Nothing happens unless the user answers Yes.
                DialogResult result = ManagedCoreUI.MsgBox.Show(Properties.Resources.IDS_Msg_StopScan, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result != DialogResult.Yes) // Wait for the result to send the stop scan
                    return;

                // Holds lockScansToStop so the monitor thread cannot send or clear the list while
                // this batch is being built.
                lock (lockScansToStop)
                {
                    bool stopScansRequestedTemp = false;
                    int itemIndex;
                    string status;
                    int[] rows = gridViewItemList.GetSelectedRows();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // The ItemIndex column maps each selected grid row back to its slot in
                        // listScanItems.
                        itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(rows[i], colItemIndex));
                        status = listScanItems[itemIndex].Status;

                        // Only running or waiting scans are stopped, and only while the monitor
                        // thread is alive to send the request.
                        if (status.StartsWith(Properties.Resources.IDS_Running) || status.StartsWith(Properties.Resources.IDS_Waiting))
                        {
                            NorveRio.GFILog.LogInfo("Trying to stop selected scan....");
                            if (ssMonThread != null && ssMonThread.IsAlive)
                            {
                                scansToStop.Add(listScanItems[itemIndex].scanSession);

                                // The Stopping status makes OperateMessage ignore later progress
                                // messages and record the final message as Stopped.
                                listScanItems[itemIndex].Status = Properties.Resources.IDS_Stopping;
                                // Control.Invoke called on the UI thread runs the refresh
                                // directly.
                                dgvItems.Invoke(new delRefreshSpecificRow(RefreshSpecificRow), new object[] { listScanItems[itemIndex].scanSession });
                                stopScansRequestedTemp = true;
                            }
                            else
                            {
                                NorveRio.GFILog.LogError("ssMonThread is not alive or it doesn't exists. Unable to stop scan");
                            }
                        }

                    }
                    // Set once, after the loop and inside the lock, so the monitor thread sees the
                    // whole batch together.
                    stopScansRequested = stopScansRequestedTemp;

                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Rounds the time estimated by the agent
        /// </summary>
        /// <param name="nEstimatedTime"></param>
        /// <returns>Roundded value of the estimated time</returns>
        private int RoundEstimatedTime(int nEstimatedTime)
        {
            // Rounds a positive estimate in seconds up to a step that grows with its size. Zero or
            // negative input returns 0, and an exception returns the input unchanged.
            int roundedTime = nEstimatedTime;
            try
            {
                if (roundedTime <= 0)
                {
                    return 0; // not enough data collected to determine appropriate remaining time
                }

                int modelTime;
                // Under a minute the step is 10 s: 43 becomes 50.
                if (nEstimatedTime < 60) // remaining time < 60s
                {
                    modelTime = nEstimatedTime % 10;
                    if (modelTime > 0)
                    {
                        roundedTime = nEstimatedTime + (10 - modelTime);
                    }
                }
                else if (nEstimatedTime > 60 && nEstimatedTime < 300) // remaining time > 60s && < 300s
                {
                    modelTime = nEstimatedTime % 60;
                    if (modelTime > 0)
                    {
                        roundedTime = nEstimatedTime + (60 - modelTime);
                    }
                }
                else if (nEstimatedTime > 300 && nEstimatedTime < 1200) // remaining time > 300s && < 1200s
                {
                    modelTime = nEstimatedTime % 300;
                    if (modelTime > 0)
                    {
                        roundedTime = nEstimatedTime + (300 - modelTime);
                    }
                }
                else if (nEstimatedTime > 1200 && nEstimatedTime < 3600) // remaining time > 1200s && < 3600s
                {
                    modelTime = nEstimatedTime % 600;
                    if (modelTime > 0)
                    {
                        roundedTime = nEstimatedTime + (600 - modelTime);
                    }
                }
                else if (nEstimatedTime > 3600 && nEstimatedTime < 10800) // remaining time > 3600s && < 10800s
                {
                    modelTime = nEstimatedTime % 1800;
                    if (modelTime > 0)
                    {
                        roundedTime = nEstimatedTime + (1800 - modelTime);
                    }
                }
                else if (nEstimatedTime > 10800)
                {
                    modelTime = nEstimatedTime % 3600;
                    if (modelTime > 0)
                    {
                        roundedTime = nEstimatedTime + (3600 - modelTime);
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            return roundedTime;
        }

        /// <summary>
        /// Translates the time sent by the agent
        /// </summary>
        /// <param name="ts">Timespan used for translation</param>
        /// <returns>string containing the time and its mesaurement unit</returns>
        private string GetTimeString(TimeSpan ts)
        {
            // sanity check
            string time = Properties.Resources.IDS_NA;
            // Chooses one resource string by size. A zero span gives N/A; the checks use the hours
            // and minutes components, not the totals, so any days in the span are not shown.
            try
            {
                if (ts.TotalMilliseconds == 0)
                {
                    return time;
                }

                // Above three hours only the hour count is shown: 4 h 20 min shows as 4 hours.
                if (ts.Hours > 3) // shows the hours rounded to the nearest hour
                {
                    time = string.Format(Properties.Resources.IDS_Hours, ts.Hours);
                }
                else if (ts.Hours >= 1) // hours more than 1 and less than 4
                {
                    // Two or three hours show hours and minutes, or hours alone when the minutes
                    // are zero.
                    if (ts.Hours != 1)
                    {
                        if (ts.Minutes != 0)
                        {
                            time = string.Format(Properties.Resources.IDS_HoursMinutes, ts.Hours, ts.Minutes);
                        }
                        else
                        {
                            time = string.Format(Properties.Resources.IDS_Hours, ts.Hours);
                        }
                    }
                    else
                    {
                        // Exactly one hour uses the single-hour text; 1 h 30 min uses the
                        // one-hour-and-minutes text with 30.
                        if (ts.Minutes == 0)
                        {
                            time = Properties.Resources.IDS_1Hour;
                        }
                        else
                        {
                            time = string.Format(Properties.Resources.IDS_HourMinutes, ts.Minutes);
                        }
                    }
                }
                else if (ts.Minutes >= 1) // minutes less than 60
                {
                    if (ts.Minutes == 1)
                    {
                        time = Properties.Resources.IDS_1Minute;
                    }
                    else
                    {
                        time = string.Format(Properties.Resources.IDS_Minutes, ts.Minutes);
                    }

                }
                else // below 1 minute (can't be 0) shows seconds
                {
                    // Below a minute the seconds component is shown.
                    time = string.Format(Properties.Resources.IDS_Seconds, ts.Seconds);
                }

            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            return time;

        }

        /// <summary>
        /// Turns seconds into a comma-joined list of day, hour, minute and second parts, leaving
        /// out zero parts and using the singular text for a value of 1. Values below 1 return "".
        /// </summary>
        public string SecToStandard(int secNo)
        {

            decimal days, hours, minutes, seconds;

            string strSeconds = "";


            if (secNo < 1)    // Avoid negative values
            {
                return ("");
            }
            //break down into hrs, mins and seconds
            days = (decimal)(secNo / 86400);
            days = Math.Floor(days);
            //get the remaining number of seconds and find the hours
            secNo = secNo % 86400;
            hours = (decimal)(secNo / 3600);
            hours = Math.Floor(hours);
            //get the remaining number of seconds and find the minutes
            secNo = secNo % 3600;
            minutes = (decimal)(secNo / 60);
            minutes = Math.Floor(minutes);
            //the rest are seconds
            seconds = (decimal)(secNo % 60);

            if (days > 0)
            {
                if (days == 1)
                {
                    strSeconds += String.Format(Properties.Resources.IDS_Day, days);
                }
                else
                {
                    strSeconds += String.Format(Properties.Resources.IDS_Days, days);
                }
            }

            if (hours > 0)
            {
                // The first non-empty part gets no separator; each later part is preceded by ", ".
                if (strSeconds.Trim() == "")
                {
                    if (hours == 1)
                    {
                        strSeconds += String.Format(Properties.Resources.IDS_Hour, hours);
                    }
                    else
                    {
                        strSeconds += String.Format(Properties.Resources.IDS_Hours, hours);
                    }
                }
                else
                    if (hours == 1)
                    {
                        strSeconds = strSeconds + ", " + String.Format(Properties.Resources.IDS_Hour, hours);
                    }
                    else
                    {
                        strSeconds = strSeconds + ", " + String.Format(Properties.Resources.IDS_Hours, hours);
                    }
            }

            if (minutes > 0)
            {
                if (strSeconds.Trim() == "")
                {
                    if (minutes == 1)
                    {
                        strSeconds += String.Format(Properties.Resources.IDS_Minute, minutes);
                    }
                    else
                    {
                        strSeconds += String.Format(Properties.Resources.IDS_Minutes, minutes);
                    }
                }
                else
                {
                    if (minutes == 1)
                    {
                        strSeconds = strSeconds + ", " + String.Format(Properties.Resources.IDS_Minute, minutes);
                    }
                    else
                    {
                        strSeconds = strSeconds + ", " + String.Format(Properties.Resources.IDS_Minutes, minutes);
                    }
                }
            }
            if (seconds > 0)
            {
                if (strSeconds.Trim() == "")
                {
                    if (seconds == 1)
                    {
                        strSeconds += String.Format(Properties.Resources.IDS_Second, seconds);
                    }
                    else
                    {
                        strSeconds += String.Format(Properties.Resources.IDS_Seconds, seconds);
                    }
                }
                else
                {
                    if (seconds == 1)
                    {
                        strSeconds = strSeconds + ", " + String.Format(Properties.Resources.IDS_Second, seconds);
                    }
                    else
                    {
                        strSeconds = strSeconds + ", " + String.Format(Properties.Resources.IDS_Seconds, seconds);
                    }

                }
            }

            return strSeconds;
        }

        /// <summary>
        /// Shows the selected deployment's remediation
        /// </summary>
        private void GoToRemediation(int remediationId)
        {
            try
            {
                NorveRio.GFILog.LogInfo("Go to remediation {0} requested", remediationId);
                // Asks the deployments page to select the given remediation.
                Framework.SendRequest(ID, "idOperationsDeploys", Commons.IDS_REQM_SelectRemediation, true, remediationId);
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Event handlers for the View, Customize View button and menu item.
        /// </summary>
        #region New security scan event handlers

        private void ShowCustomizeViewDialog()
        {
            // Only an OK result reloads the grid, using the same sequence as OnLoad.
            try
            {
                CustomizeView customizeViewDlg = new CustomizeView();

                DialogResult result = customizeViewDlg.ShowDialog();

                if (result == DialogResult.OK)
                {
                    UpdateProgressBar(0, 0);
                    dgvItems.Enabled = false;
                    pbLoadingScans.Visible = true;
                    workerLoadScans.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void commonTaskNewScheduledScan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ModuleComm("ScheduleScanUI", 0);
        }

        private void actionStopSelected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StopSelectedScans();
        }

        private void actionGoToRemediation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Acts on the first selected row only, and only when its remediation cell shows the
            // link and a remediation ID has been stored.
            try
            {
                if (gridViewItemList.SelectedRowsCount > 0)
                {
                    int rowIndex = gridViewItemList.GetSelectedRows()[0];
                    int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(rowIndex, colItemIndex));

                    if ((listScanItems[itemIndex].RemediationEnabledString == Properties.Resources.IDS_YesLink) && listScanItems[itemIndex].associatedRemediationID != 0)
                    {
                        GoToRemediation(listScanItems[itemIndex].associatedRemediationID);
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void timerForcedRegistration_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer turns itself off, ends the forced registration period and stops
            // the monitor when no scans are active.
            NorveRio.GFILog.LogInfo("One minute passed. We are no more in the forced registration period");
            this.forcedRegistrationPeriod = false;
            timerForcedRegistration.Enabled = false;
            if (!forcedRegistrationPeriod && listActiveSS.Count == 0)
            {
                NorveRio.GFILog.LogInfo("No scans left, calling ssmonitor unregistration");
                StopSSMonThread();
            }
        }

        private void newScheduledScanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModuleComm("ScheduleScanUI", 2);
        }

        private void mniStopSelectedScans_Click(object sender, EventArgs e)
        {
            StopSelectedScans();
        }

        private void mniViewRemediation_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewItemList.SelectedRowsCount > 0)
                {
                    int rowIndex = gridViewItemList.GetSelectedRows()[0];
                    int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(rowIndex, colItemIndex));

                    // This menu item needs errors on the row as well as a stored remediation ID,
                    // unlike the action link, which checks the remediation text.
                    if (listScanItems[itemIndex].Errors > 0 && listScanItems[itemIndex].associatedRemediationID != 0)
                    {
                        GoToRemediation(listScanItems[itemIndex].associatedRemediationID);
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void commonTaskCustomizeView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowCustomizeViewDialog();
        }

        private void mniCustomizeView_Click(object sender, EventArgs e)
        {
            ShowCustomizeViewDialog();
        }

        private void actionViewScanResults_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ViewScanResultsDetails();
        }

        private void contextMenuScans_Opening(object sender, CancelEventArgs e)
        {
            // The context menu copies the enabled state last computed by UpdateActionLinksState
            // instead of evaluating the selection again.
            mniStopSelectedScans.Enabled = actionStopSelected.Enabled;
            mniViewRemediation.Enabled = actionViewRemediation.Enabled;
            mniViewScanResults.Enabled = actionViewScanResults.Enabled;
        }

        private void mniViewScanResults_Click(object sender, EventArgs e)
        {
            ViewScanResultsDetails();
        }


        /// <summary>
        /// Body of the STA monitor thread: registers the monitor, then every 500 ms sends any
        /// pending stop requests until told to stop, and unregisters on the way out.
        /// </summary>
        private void ExecuteSSMonintor()
        {
            NorveRio.GFILog.LogInfo("SSMonThread started");

            try
            {
                RegisterSSMonintor();

                while (!stopSSMonThread)
                {
                    if (stopScansRequested)
                    {
                        // Takes the same lock as StopSelectedScans, so a batch is either sent
                        // whole or waits for the next pass; the list and the flag are both cleared
                        // after sending.
                        lock (lockScansToStop)
                        {
                            foreach (int scan in scansToStop)
                            {
                                NorveRio.GFILog.LogInfo("Stopping scan {0}", scan);
                                if (ssm != null)
                                {

                                    ssm.StopScan(scan);
                                    NorveRio.GFILog.LogInfo("Stop scan request sent.");
                                }
                                else
                                {
                                    NorveRio.GFILog.LogError("ssm object is null!");
                                }
                            }
                            scansToStop.Clear();
                            stopScansRequested = false;
                        }
                    }

                    Thread.Sleep(500);

                    // Pumps this thread's message queue between polls.
                    Application.DoEvents();
                }

                NorveRio.GFILog.LogInfo("Stop request received for ssMonThread");
                UnregisterSSMonitor();
                NorveRio.GFILog.LogInfo("SSMonThread ended");
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void timerCheckSSQueue_Tick(object sender, EventArgs e)
        {
        }


        private void gridViewItemList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Shows the hand cursor over cells that act on a click: an error count above zero, a
        /// remediation cell with the link text, or a "file:" target; the remediation and target
        /// checks override the error check for their own columns.
        /// </summary>
        private void gridViewItemList_MouseMove(object sender, MouseEventArgs e)
        {

            DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo hi = gridViewItemList.CalcHitInfo(e.Location);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ginfo = hi as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
            {
                if (ginfo.InRowCell)
                {
                    int count = Convert.ToInt32(gridViewItemList.GetRowCellValue(ginfo.RowHandle, colErrorsGrid));
                    if (ginfo.Column == colErrorsGrid && ginfo.InRowCell && count > 0)
                    {
                        dgvItems.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        dgvItems.Cursor = Cursors.Default;
                    }
                    if (ginfo.Column == colRemediationEnabledGrid)
                    {
                        string autoRemediationStatus = Convert.ToString(gridViewItemList.GetRowCellValue(ginfo.RowHandle, colRemediationEnabledGrid));
                        if (autoRemediationStatus.Contains(Properties.Resources.IDS_YesLink))
                        {
                            dgvItems.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            dgvItems.Cursor = Cursors.Default;
                        }
                    }
                    if(ginfo.Column == colTargetGrid)
                    {
                        string targetCell = Convert.ToString(gridViewItemList.GetRowCellValue(ginfo.RowHandle, colTargetGrid));
                        if (targetCell.Contains("file:"))
                        {
                            dgvItems.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            dgvItems.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        private void gridViewItemList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                // The errors cell is drawn as a link when the item behind it, found through the
                // ItemIndex column, has any errors.
                if (e.Column == colErrorsGrid)
                {
                    int rowHandle = e.RowHandle;
                    int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(rowHandle, colItemIndex));
                    if (itemIndex >= 0)
                    {
                        if (listScanItems[itemIndex].Errors > 0)
                        {
                            e.Appearance.ForeColor = Color.Blue;
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                        }
                    }
                }
                // The same link look is given to remediation cells with the link text and to
                // "file:" targets, matching the cells the click handlers act on.
                if (e.Column == colRemediationEnabledGrid)
                {
                    if (e.CellValue.ToString().Contains(Properties.Resources.IDS_YesLink))
                    {
                        e.Appearance.ForeColor = Color.Blue;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                    }
                }
                if (e.Column == colTargetGrid)
                {
                    if (e.CellValue.ToString().Contains("file:"))
                    {
                        e.Appearance.ForeColor = Color.Blue;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        private void gridViewItemList_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo hi = gridViewItemList.CalcHitInfo(e.Location);
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ginfo = hi as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
                    // A click on a non-zero error count opens the linked remediation when there is
                    // one, otherwise the scan results for the session.
                    if (ginfo.Column == colErrorsGrid && ginfo.InRowCell)
                    {
                        int rowHandle = ginfo.RowHandle;
                        int errorCount = Convert.ToInt32(gridViewItemList.GetRowCellValue(ginfo.RowHandle, colErrorsGrid));
                        int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(rowHandle, colItemIndex));

                        if (errorCount > 0 && listScanItems[itemIndex].associatedRemediationID != 0)
                        {
                            GoToRemediation(listScanItems[itemIndex].associatedRemediationID);
                        }
                        else if (errorCount > 0 && listScanItems[itemIndex].scanSession != 0)
                        {
                            ViewScanResultsForScanSession(listScanItems[itemIndex].scanSession);
                        }
                    }
                    if (ginfo.Column == colRemediationEnabledGrid)
                    {
                        string autoRemediationStatus = Convert.ToString(gridViewItemList.GetRowCellValue(ginfo.RowHandle, colRemediationEnabledGrid));
                        if (autoRemediationStatus.Contains(Properties.Resources.IDS_YesLink))
                        {
                            int rowHandle = ginfo.RowHandle;
                            int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(rowHandle, colItemIndex));

                            GoToRemediation(listScanItems[itemIndex].associatedRemediationID);
                        }
                    }
                    // A "file:" target opens the stored path when that file exists, otherwise a
                    // file of the same name in the Cache folder under the data directory; nothing
                    // happens when neither exists.
                    if (ginfo.Column == colTargetGrid)
                    {
                        string targetCell = Convert.ToString(gridViewItemList.GetRowCellValue(ginfo.RowHandle, colTargetGrid));
                        if (targetCell.Contains("file:"))
                        {
                            int rowHandle = ginfo.RowHandle;
                            int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(rowHandle, colItemIndex));

                            if (System.IO.File.Exists(listScanItems[itemIndex].TargetValue))
                            {
                                System.Diagnostics.Process.Start(listScanItems[itemIndex].TargetValue);
                            }
                            else if (System.IO.File.Exists(ProductDirectories.GetDataDir() + "\\Cache\\" + System.IO.Path.GetFileName(listScanItems[itemIndex].TargetValue)))
                            {
                                System.Diagnostics.Process.Start(ProductDirectories.GetDataDir() + "\\Cache\\" + System.IO.Path.GetFileName(listScanItems[itemIndex].TargetValue));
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


        private void gridViewItemList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Skipped while CanUpdateActions is false during programmatic row refreshes.
            if (CanUpdateActions)
                UpdateActionLinksState();
        }

        private void gridViewItemList_ColumnFilterChanged(object sender, EventArgs e)
        {
            FocusedRowChangedEventArgs arg = new FocusedRowChangedEventArgs(0, 0);
            gridViewItemList_FocusedRowChanged(sender, arg);
        }

        /// <summary>
        /// Print header callback: writes the current date and time centered, in the print font
        /// family at the grid's row print size.
        /// </summary>
        void CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.GridControl gridControl = ((sender as PrintableComponentLink).Component as DevExpress.XtraGrid.GridControl);
                DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

                e.Graph.Font = new Font(PrintingUtils.GetAppropriateFontFamily(), gridView.AppearancePrint.Row.Font.Size);

                RectangleF rec = new RectangleF(0, 5, 0, (float)e.Graph.Font.Height);

                PageInfoBrick pageInfo = e.Graph.DrawPageInfo(PageInfo.DateTime, string.Empty, e.Graph.ForeColor, rec, BorderSide.None);
                pageInfo.Alignment = BrickAlignment.Center;
                pageInfo.AutoWidth = true;
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Print footer callback: writes "Page {0} of {1}" in black, aligned to the near side.
        /// </summary>
        private void CreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.GridControl gridControl = ((sender as PrintableComponentLink).Component as DevExpress.XtraGrid.GridControl);
                DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

                e.Graph.Font = new Font(PrintingUtils.GetAppropriateFontFamily(), gridView.AppearancePrint.Row.Font.Size);

                RectangleF rec = new RectangleF(0, 5, 0, (float)e.Graph.Font.Height);

                PageInfoBrick pageInfo = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, "Page {0} of {1}", Color.Black, rec, BorderSide.None);
                pageInfo.Alignment = BrickAlignment.Near;
                pageInfo.AutoWidth = true;
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Exports the grid through the printable link to the format picked in a new save dialog,
        /// then opens the saved file.
        /// </summary>
        private void ExportItems(PrintableComponentLink printableComponentLink1)
        {
            DevExpress.XtraGrid.GridControl gridControl = ((printableComponentLink1.Component as DevExpress.XtraGrid.GridControl));
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            SaveFileDialog saveDlg = new SaveFileDialog();

            saveDlg.Filter = Properties.Resources.IDS_ExportFilter;

            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Font font = new Font(PrintingUtils.GetAppropriateFontFamily(), gridView.AppearancePrint.Row.Font.Size);
                    // The two logos are added to the link's Images collection, and the "[Image 0]"
                    // and "[Image 1]" placeholders below refer to those positions.
                    printableComponentLink1.Images.Add(Image.FromFile(ProductDirectories.GetDataGraphicsHeaderLogoFilePath()));
                    printableComponentLink1.Images.Add(Image.FromFile(ProductDirectories.GetDataGraphicsFooterLogoFilePath()));

                    printableComponentLink1.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(
                        new DevExpress.XtraPrinting.PageHeaderArea(new string[] { "", "", "[Image 0]" }, font, DevExpress.XtraPrinting.BrickAlignment.Center),
                        new DevExpress.XtraPrinting.PageFooterArea(new string[] { "", "[Image 1]", "" }, font, DevExpress.XtraPrinting.BrickAlignment.Center));

                    printableComponentLink1.CreateMarginalHeaderArea += new CreateAreaEventHandler(CreateMarginalHeaderArea);
                    printableComponentLink1.CreateMarginalFooterArea += new CreateAreaEventHandler(CreateMarginalFooterArea);

                    // This first document build is what the HTML, MHT, XLS and XLSX exports use;
                    // the PDF case changes the row font and builds again.
                    printableComponentLink1.CreateDocument();
                    // FilterIndex is 1-based and follows the order of the filter entries: 1 PDF, 2
                    // HTML, 3 MHT, 4 XLS, 5 XLSX.
                    switch (saveDlg.FilterIndex)
                    {
                        case 1:
                            gridView.AppearancePrint.Row.Options.UseFont = true;
                            gridView.OptionsPrint.UsePrintStyles = true;
                            gridView.AppearancePrint.Row.Font = font;
                            printableComponentLink1.CreateDocument();
                            printableComponentLink1.PrintingSystem.ExportToPdf(saveDlg.FileName);
                            break;

                        case 2:
                            DevExpress.XtraPrinting.HtmlExportOptions options1 = new DevExpress.XtraPrinting.HtmlExportOptions();
                            options1.CharacterSet = "Unicode (UTF-8)";
                            options1.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFile;
                            options1.Title = "";
                            printableComponentLink1.PrintingSystem.ExportToHtml(saveDlg.FileName, options1);
                            break;
                        case 3:
                            DevExpress.XtraPrinting.MhtExportOptions options4 = new DevExpress.XtraPrinting.MhtExportOptions();
                            options4.CharacterSet = "Unicode (UTF-8)";
                            options4.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFile;
                            options4.Title = "";
                            printableComponentLink1.PrintingSystem.ExportToMht(saveDlg.FileName, options4);
                            break;
                        case 4:
                            printableComponentLink1.PrintingSystem.ExportToXls(saveDlg.FileName);
                            break;
                        case 5:
                            printableComponentLink1.PrintingSystem.ExportToXlsx(saveDlg.FileName);
                            break;
                    }
                    // Opens the exported file with whatever program the shell associates with it.
                    System.Diagnostics.Process.Start(saveDlg.FileName);
                }
                catch (Exception ex)
                {
                    NorveRio.GFILog.LogError(ex.Message);
                }
            }
        }

        private void exportSecurityScansToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportItems(printableComponentLink1);
        }

        private void gridViewItemList_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (e.Column == colErrorsGrid)
                    {
                        // A click on a non-zero error count opens the scan results for that row's
                        // session.
                        int errorCount = Convert.ToInt32(gridViewItemList.GetRowCellValue(e.RowHandle, colErrorsGrid));
                        int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(e.RowHandle, colItemIndex));

                        if (errorCount > 0 && listScanItems[itemIndex].scanSession != 0)
                        {
                            ViewScanResultsForScanSession(listScanItems[itemIndex].scanSession);
                        }
                    }
                    if (e.Column == colRemediationEnabledGrid)
                    {
                        string autoRemediationStatus = Convert.ToString(gridViewItemList.GetRowCellValue(e.RowHandle, colRemediationEnabledGrid));
                        if (autoRemediationStatus.Contains(Properties.Resources.IDS_YesLink))
                        {
                            int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(e.RowHandle, colItemIndex));

                            GoToRemediation(listScanItems[itemIndex].associatedRemediationID);
                        }
                    }
                    if (e.Column == colTargetGrid)
                    {
                        string targetCell = Convert.ToString(gridViewItemList.GetRowCellValue(e.RowHandle, colTargetGrid));
                        if (targetCell.Contains("file:"))
                        {
                            int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellValue(e.RowHandle, colItemIndex));

                            // Same lookup as the mouse-down handler: the stored path first, then
                            // the file name in the Cache folder.
                            if (System.IO.File.Exists(listScanItems[itemIndex].TargetValue))
                            {
                                System.Diagnostics.Process.Start(listScanItems[itemIndex].TargetValue);
                            }
                            else if (System.IO.File.Exists(ProductDirectories.GetDataDir() + "\\Cache\\" + System.IO.Path.GetFileName(listScanItems[itemIndex].TargetValue)))
                            {
                                System.Diagnostics.Process.Start(ProductDirectories.GetDataDir() + "\\Cache\\" + System.IO.Path.GetFileName(listScanItems[itemIndex].TargetValue));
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

        // Updates gridView but keeps all the columns and sorting layout as is.
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                
                GridControlState gridState = new GridControlState(new GridControlState.ViewDescriptor("", "scanSession"));
                gridState.SaveViewInfo(gridViewItemList);

                gridViewItemList.BeginDataUpdate();

                // Unbinding and rebinding the same object makes the grid re-read every item, while
                // the saved view state keeps focus, selection and layout.
                object data = dgvItems.DataSource;
                dgvItems.DataSource = null;
                dgvItems.DataSource = data;


                gridViewItemList.EndDataUpdate();
                gridState.LoadViewInfo(gridViewItemList);
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Safe to call from the loader thread because it re-runs itself on the UI thread first.
        /// </summary>
        private void UpdateProgressBar(int longcompleted, int longtotal)
        {
            if (this.pbLoadingScans.InvokeRequired)
            {
                pbLoadingScans.Invoke(new delUpdateProgressBar(UpdateProgressBar), new object[] { longcompleted, longtotal });
                return;
            }

            if (longtotal > 0)
                {
                    // Integer percentage plus one, capped at 100: 3 of 7 gives 300/7 = 42, so 43;
                    // 7 of 7 gives 101, shown as 100. A total of zero shows 0.
                    int PercDone = System.Convert.ToInt32(((longcompleted * 100) / longtotal)) + 1; //see http://support.microsoft.com/support/kb/articles/Q222/8/79.ASP
                    this.pbLoadingScans.Visible = true;

                    if (PercDone <= 100)
                        pbLoadingScans.EditValue = PercDone;
                    else
                    {
                        pbLoadingScans.EditValue = 100;
                        PercDone = 100;
                    }
                }
            else
                pbLoadingScans.EditValue = 0;

                
        }

        private void workerLoadScans_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; errors are caught inside LoadOldScansFromDb, so the
            // worker always completes normally.
            LoadOldScansFromDb(0);
        }

        private void workerLoadScans_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised on the UI thread; binds whatever LoadOldScansFromDb built, which is only the
            // rows read before any failure, then re-enables the grid and hides the bar.
            RefreshDataSource(cloneListTemp);
            dgvItems.Enabled = true;
            pbLoadingScans.Visible = false;
        }
    }
}
