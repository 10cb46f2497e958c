using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

using CommonUtils;

using CRMIMODULELib;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

using FrameworkLib.Filters;
using FrameworkLib.Utils;
using FrameworkLib.Utils.Enums;

using NorveRio;
using CalvaTro;


namespace FrameworkLib
{
    /// <summary>
    ///     A UserControl that displays a TreeList that contains groups and computers existing in Samurai Database
    /// </summary>
    public partial class ComputersTreeControl : DevExpress.XtraEditors.XtraUserControl, FrameworkLib.Communication.IComputerTree
    {
        /// <summary>
        /// The filter control that InitializeFilters sets up during Initialize.
        /// </summary>
        private FiltersControl filterControl;
        /// <summary>
        /// The dedicated localhost entry. GetCurrentRawSelection and
        /// ComputerAffectsCurrentSelection read its ComputerID without a null check, so it must be
        /// assigned before they run. If it is not, the exception is caught and logged, and
        /// processing stops early.
        /// </summary>
        private TargetEntity teLocalHost;
        private TargetEntity teEntireNetwork;
        private ASSMResult lastTreeResult;
        private TreeListViewState tlViewState;
        /// <summary>
        /// Flag tracking whether the tree's data source is being updated.
        /// </summary>
        private bool isDataSourceUpdating;
        /// <summary>
        /// Set only in Initialize from configuration. Until then it keeps the enum's default value,
        /// which is normally IgnoreNone.
        /// </summary>
        private RefreshVerbosity refreshVerbosity;
        /// <summary>
        /// Backing list for CEList. It is built lazily by the getter, not at construction.
        /// </summary>
        private List<ComputerEntry> _CEList;
        private int _computersInSelection;
        /// <summary>
        /// Last selection-change arguments kept by the control.
        /// </summary>
        private Communication.SelectionChangedEventArgs lastSelChangedEventArgs;
        /// <summary>
        /// The three delegates are bound in Initialize to AddNewTE, UpdateExistingTE and RemoveTE.
        /// They stay null if Initialize was not called.
        /// </summary>
        private AddNewTEDelegate addNewTeDelegate;
        private UpdateExistingTEDelegate updateExistingTeDelegate;
        private RemoveTEDelegate removeTeDelegate;
        private bool showContextMenuFromMouse;
        private bool showContextMenuFromKeyboard;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColMain;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColRightIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImagesVulnLevels;
        private System.Windows.Forms.ImageList imageListTree;
        private System.ComponentModel.BackgroundWorker bkgWorker1;
        private System.Windows.Forms.Panel pnlLoading;
        private System.Windows.Forms.Label lblLoadingTitle;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Integration.ElementHost elementHostFilter;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColOS;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColLastScanTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColAgentStatus;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColNetworkRole;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColAdvanceFilter;
        private System.Windows.Forms.Panel panelBottomSeparator;
        private System.Windows.Forms.Timer treeSelectionTimer;
        private System.Windows.Forms.Timer timerRefreshState;
        private System.Windows.Forms.ContextMenuStrip contextMenuTree;
        private System.Windows.Forms.ToolStripMenuItem mniAddMoreComputers;
        private System.Windows.Forms.ToolStripMenuItem mniScan;
        private System.Windows.Forms.ToolStripMenuItem mniRefreshInfo;
        private System.Windows.Forms.ToolStripMenuItem mniCustomScan;
        private System.Windows.Forms.ToolStripMenuItem mniDeployAgent;
        private System.Windows.Forms.ToolStripMenuItem mniNetworkDiscovery;
        private System.Windows.Forms.ToolStripMenuItem mniRemediate;
        private System.Windows.Forms.ToolStripMenuItem mniOpenRemoteDesktop;
        private System.Windows.Forms.ToolStripMenuItem mniExport;
        private System.Windows.Forms.ToolStripMenuItem mniSaveToComputersList;
        private System.Windows.Forms.ToolStripMenuItem mniSaveComputerDetails;
        private System.Windows.Forms.ToolStripSeparator mniSeparatorShutDown;
        private System.Windows.Forms.ToolStripMenuItem mniShutDownTheComputer;
        private System.Windows.Forms.ToolStripSeparator mniSeparatorExpand;
        private System.Windows.Forms.ToolStripMenuItem mniExpand;
        private System.Windows.Forms.ToolStripMenuItem mniCollapse;
        private System.Windows.Forms.ToolStripMenuItem mniExpandAll;
        private System.Windows.Forms.ToolStripMenuItem mniCollapseAll;
        private System.Windows.Forms.ToolStripSeparator mniSeparatorSort;
        private System.Windows.Forms.ToolStripMenuItem mniSortComputerBy;
        private System.Windows.Forms.ToolStripMenuItem mniSortByComputerName;
        private System.Windows.Forms.ToolStripMenuItem mniSortByIPAddress;
        private System.Windows.Forms.ToolStripMenuItem mniSortByVulnerabilityLevel;
        private System.Windows.Forms.ToolStripSeparator mniSeparatorProperties;
        private System.Windows.Forms.ToolStripMenuItem mniProperties;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColIPAddress;
        private System.ComponentModel.BackgroundWorker bkgWorker2;
        private System.ComponentModel.BackgroundWorker bkgWorker3;
        private System.ComponentModel.BackgroundWorker bkgWorker4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureVulnLevel;
        private System.Windows.Forms.BindingSource computersTreeControlBindingSource;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColVulnLevel;
        private System.Windows.Forms.ToolStripMenuItem mniRemoveGroup;
        private System.Windows.Forms.Timer workerTimer;
        private System.Windows.Forms.Timer contextMenuTimer;
        private System.Windows.Forms.ImageList rightImageList;

        /// <summary>
        /// Command set created once with the control.
        /// </summary>
        private Commands commands = new Commands();
        private bool prefferToSelectEntireNetwork = true;
        /// <summary>
        /// Backing list for Nodes. The selection methods index it with a tree node's Id
        /// (Nodes[tln.Id]), so the position of each entity in this list must match the Id of its
        /// tree node. Reordering this list without rebuilding the tree would make selections return
        /// the wrong entities.
        /// </summary>
        private BindingList<TargetEntity> _nodes = new BindingList<TargetEntity>();
        /// <summary>
        /// Second entity list, kept separate from _nodes.
        /// </summary>
        private BindingList<TargetEntity> draftNodes = new BindingList<TargetEntity>();
        /// <summary>
        /// Work queue paired with queueLocker.
        /// </summary>
        private Queue<WorkTask> workTaksQueue = new Queue<WorkTask>();
        private object queueLocker = new object();
        /// <summary>
        /// Starts true so the first read of CEList always builds the list.
        /// </summary>
        private bool reloadCEList = true;
        /// <summary>
        /// The selection timestamps start at DateTime.MinValue, meaning no change or update has
        /// been recorded yet.
        /// </summary>
        private DateTime _lastTreeSelectionChange = DateTime.MinValue;
        private DateTime _lastTreeSelectionUpdate = DateTime.MinValue;
        /// <summary>
        /// Starts as an empty list. The RefreshingNodes setter can replace it wholesale.
        /// </summary>
        private List<TargetEntity> _refreshingNodes = new List<TargetEntity>();
        /// <summary>
        /// The three ID lists start empty.
        /// </summary>
        private List<int> oldSelection = new List<int>();
        private List<int> expandedNodes = new List<int>();
        private List<int> selectedNodes = new List<int>();

        /// <summary>
        ///     Creates an instance of <see cref="ComputersTreeControl"/>.
        /// </summary>
        public ComputersTreeControl()
        {
            // Logging is set up first, so the log call at the end of the constructor has a
            // destination.
            LANDETROLog.InitializeLogging("frameworklib", "appframework");
            InitializeComponent();

            // TreeListViewState wraps treeList, so it can only be created after
            // InitializeComponent has constructed the tree.
            tlViewState = new TreeListViewState(treeList);

            LANDETROLog.LogInfo("First log.");
        }

        /******************************************** Public Methods ********************************************/

        #region Public Methods

        /// <summary>
        ///     Initialize the control.
        /// </summary>
        public void Initialize()
        {
            // The ">>" and "<<" log entries mark method entry and exit throughout this control.
            LANDETROLog.LogInfo(">>");

            // Bound here rather than in the constructor, so these callbacks exist only after
            // Initialize.
            addNewTeDelegate = AddNewTE;
            updateExistingTeDelegate = UpdateExistingTE;
            removeTeDelegate = RemoveTE;

            // Both settings are read from the "ComputersTree" section. Only the exact string "1"
            // enables a setting; any other value, including no value, leaves refreshVerbosity as
            // it is.
            SimpleConfig config = new SimpleConfigClass();
            string val;

            config.GetItem("ComputersTree", "IgnoreScansRefresh", out val);
            if (val == "1")
            {
                LANDETROLog.LogInfo("IgnoreScanRefresh is set. Ignoring all scans refresh message");
                refreshVerbosity = RefreshVerbosity.IgnoreScanRefresh;
            }

            config.GetItem("ComputersTree", "IgnoreNewComputers", out val);
            if (val == "1")
            {
                LANDETROLog.LogInfo("IgnoreNewComputers is set.");
                // This relies on the enum's ordering. If both settings are "1", the first block
                // sets IgnoreScanRefresh, which is above IgnoreNone, so this branch combines them
                // into IgnoreAll. If only IgnoreNewComputers is "1" and refreshVerbosity is still
                // at IgnoreNone, the else branch sets IgnoreNewComputers.
                if (refreshVerbosity > RefreshVerbosity.IgnoreNone)
                {
                    LANDETROLog.LogInfo("Ignoring all pipe messages!");
                    refreshVerbosity = RefreshVerbosity.IgnoreAll;
                }
                else
                {
                    LANDETROLog.LogInfo("Ignoring all new computer added messages!");
                    refreshVerbosity = RefreshVerbosity.IgnoreNewComputers;
                }
            }

            // Filters are initialized before the cache builder starts, so they exist before any
            // data is loaded.
            InitializeFilters();

            LANDETROLog.LogInfo("Local host is: {0}, Local domain is: {1}.", EnviromentUtils.LocalhostName, EnviromentUtils.LocalDomainName);
            LANDETROLog.LogInfo("Starting cache builder thread...");
            // ReloadFromDB makes the same call, so Initialize also performs the first load and a
            // reload repeats only this step.
            StartCacheBuilderThread();

            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Supplied from outside. Until it is set, ScanResultsConnection returns null.
        /// </summary>
        public IFramework Framework { get; set; }

        /// <summary>
        ///     Provides access to a connection to the database.
        /// </summary>
        public GenericDbConnection ScanResultsConnection
        {
            get
            {
                // A null Framework gives a logged warning and a null connection instead of an
                // exception, so callers must handle null.
                if (Framework == null)
                {
                    LANDETROLog.LogWarning("A DBConnection reference was made before the Framework was initialized. Returning null.");
                    return null;
                }

                // Returns the framework's own connection object. No connection is created here.
                return Framework.DBConnection;
            }
        }

        /// <summary>
        ///     The target entities shown in the tree.
        /// </summary>
        public BindingList<TargetEntity> Nodes
        {
            // Returns the live list itself, not a copy. Changes made through it affect what the
            // selection methods index.
            get { return _nodes; }
        }

        /// <summary>
        ///     List of computer entries used for search suggestions.
        /// </summary>
        public List<ComputerEntry> CEList
        {
            get
            {
                // The list is rebuilt on first access, and again on every access while
                // reloadCEList is true. This getter never clears reloadCEList itself, so whether
                // later reads reuse the list depends on what the builder does.
                if (_CEList == null || reloadCEList)
                {
                    BuildComputerEntriesForSearchSugestions();
                }

                // Whatever the builder left in _CEList is returned.
                return _CEList;
            }
        }

        /// <summary>
        ///     The computers in selection number.
        /// </summary>
        public int ComputersInSelection
        {
            get { return _computersInSelection; }
        }

        /// <summary>
        ///     Holds the last selection change date/time.
        /// </summary>
        public DateTime LastTreeSelectionChange
        {
            // Read-only view of the timestamps; the control itself writes them.
            get { return _lastTreeSelectionChange; }
        }

        /// <summary>
        ///     Holds the last selection update date/time.
        /// </summary>
        public DateTime LastTreeSelectionUpdate
        {
            get { return _lastTreeSelectionUpdate; }
        }

        /// <summary>
        ///     Raised whenever nodes are added or removed from RefreshingNodes list.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event EventHandler OnRefreshingNodesChanged;

        /// <summary>
        ///     The list of nodes that are currently refreshing.
        /// </summary>
        public List<TargetEntity> RefreshingNodes
        {
            // Hands out the live list, so callers can add to or remove from it directly.
            get { return _refreshingNodes; }
            // Replacing the list does not raise OnRefreshingNodesChanged.
            set { _refreshingNodes = value; }
        }

        /// <summary>
        ///     Raised after selected nodes list is rebuilt.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event EventHandler OnSelectedNodesChanged;

        /// <summary>
        ///     Raised whenever, an update to the current selection was added, or the current selection has changed, or the information part of current selection has changed.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event EventHandler OnCurrentSelectionUpdated;

        /// <summary>
        ///     Raised whenever the tree selection has changed.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event Communication.SelectionChangedEventHandler OnSelectionChanged;

        /// <summary>
        ///     Raised whenever the selection caption that describes the selection has changed.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event Communication.SelCaptionChangedEventHandler OnSelCaptionChanged;

        /// <summary>
        ///     Forces a complete refresh of the control by reloading everything from database.
        /// </summary>
        public void ReloadFromDB()
        {
            LANDETROLog.LogInfo(">>");

            // Unlike Initialize, this does not re-read configuration or rebuild filters. It only
            // restarts the cache builder.
            StartCacheBuilderThread();

            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        ///     Returns the current selection as a list of NodesToSelect (light weight target entities).
        /// </summary>
        /// <returns></returns>
        public List<Communication.NodeToSelect> GetSelectionAsNodeToSelect()
        {
            // Each selected entity becomes a type plus an ID. Computers use ComputerID and every
            // other type uses GroupID. ApplySelection reverses this: for Group, and for
            // LocalDomain with a nonzero ID, it adds DbIDs.GroupsOffset to find the tree key. A
            // LocalDomain with ID 0 maps to DbIDs.LocaDomainID, and EntireNetwork and
            // OtherComputersGroup ignore the ID.
            List<Communication.NodeToSelect> result = new List<Communication.NodeToSelect>();

            // Uses the unprocessed selection, so groups are reported as groups, not expanded into
            // their computers.
            List<TargetEntity> tes = GetCurrentRawSelection(SelectionProcessingLevel.NoProcessing);

            foreach (TargetEntity te in tes)
            {
                int value = 0;
                if (te.Type == EntityType.Computer)
                {
                    value = te.ComputerID;
                }
                else
                {
                    value = te.GroupID;
                }

                result.Add(new Communication.NodeToSelect(te.Type, value));
            }

            return result;
        }

        /// <summary>
        ///     Returns the current selected computers and groups without any extra processing.
        /// </summary>
        /// <returns></returns>
        public List<TargetEntity> GetCurrentRawSelection()
        {
            // Same as calling the overload with SelectionProcessingLevel.NoProcessing.
            return GetCurrentRawSelection(SelectionProcessingLevel.NoProcessing);
        }

        /// <summary>
        ///     Returns the current selected computers and groups + some extra stuff if needed depending on the processing level.
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        public List<TargetEntity> GetCurrentRawSelection(SelectionProcessingLevel level)
        {
            List<TargetEntity> retLst = new List<TargetEntity>();

            try
            {
                // Called first, so treeList.Selection is read only after something is guaranteed
                // to be selected.
                EnsureSomethingIsSelected();

                /* Put everything that is selected on the retLst list */
                foreach (TreeListNode tln in treeList.Selection)
                {
                    // Maps each tree node back to its entity by position, using the invariant that
                    // tree node Id equals the index in Nodes.
                    retLst.Add(Nodes[tln.Id]);
                }

                /* Add all entries that are from Other Computers group * */
                if (level >= SelectionProcessingLevel.AddOtherComputers)
                {
                    // Processing levels are cumulative and checked with >=. Any level at or above
                    // AddOtherComputers also gets this step.
                    if (retLst.Exists(x => x.UID == DbIDs.OtherComputersID))
                    {
                        // The Other Computers group entry is replaced by its direct members. For
                        // example, suppose the group and one of its computers, A, are both
                        // selected. The group entry is dropped, every Nodes entry whose
                        // ParentGroupID is OtherComputersID is added, and A is skipped because its
                        // UID is already present, so A appears once.
                        retLst.Remove(retLst.Find(x => x.UID == DbIDs.OtherComputersID));

                        var otherComputerTEs = from x in Nodes where x.ParentGroupID == DbIDs.OtherComputersID
                                               select x;

                        foreach (var te in otherComputerTEs)
                        {
                            if (!retLst.Exists(x => x.UID == te.UID))
                            {
                                retLst.Add(te);
                            }
                        }
                    }
                }

                /* Make sure to replace the localHost computer entries (created by Discovery) with localhost entry* */
                if (level >= SelectionProcessingLevel.ReplaceLocalHostEntry)
                {
                    // This runs only when a localhost entry is selected and teLocalHost has a
                    // positive ComputerID. The first other entry with the same ComputerID that is
                    // not flagged IsLocalHost is removed, so the same machine is not returned
                    // twice.
                    if (retLst.Exists(x => x.IsLocalHost) && teLocalHost.ComputerID > 0)
                    {
                        TargetEntity te = retLst.Find(x => (x.ComputerID == teLocalHost.ComputerID && !x.IsLocalHost));
                        if (te != null)
                        {
                            retLst.Remove(te);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed. The caller gets whatever retLst held at
                // that point, which may be partly processed or empty.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return retLst;
        }

        /// <summary>
        ///     Returns the current selections as a list of target entities.
        /// </summary>
        public List<TargetEntity> GetCurrentSelection()
        {
            LANDETROLog.LogInfo(">>");

            List<TargetEntity> result = new List<TargetEntity>();

            try
            {
                // As in the raw variant, this guarantees a non-empty selection before the tree is
                // read.
                EnsureSomethingIsSelected();

                List<int> selIds = new List<int>();
                foreach (TreeListNode tln in treeList.Selection)
                {
                    int cnt = selIds.Count;
                    LANDETROLog.LogInfo("Gathering IDs from '{0}'...", tln.GetDisplayText(0));
                    // GetNodeComputerIDs adds into the shared selIds list. The count taken before
                    // the call lets the log report how many IDs this one node contributed.
                    GetNodeComputerIDs(tln, ref selIds);
                    LANDETROLog.LogInfo("Gathered {0} IDs from '{1}'.", (selIds.Count - cnt), tln.GetDisplayText(0));
                }
                // Removes overlaps. For example, if a group and a computer inside it are both
                // selected, that computer's ID is gathered twice and kept once.
                selIds = selIds.Distinct().ToList();
                LANDETROLog.LogInfo("In the end there were gathered {0} IDs.", selIds.Count);

                // The IDs are matched against UID. The result follows the order of Nodes, not the
                // order of selection.
                result = (from te in Nodes where selIds.Contains(te.UID) select te).ToList();
            }
            catch (Exception ex)
            {
                // On failure, the result is whatever list was last assigned, empty unless the
                // query had already completed.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");

            return result;
        }

        /// <summary>
        ///     Returns the on selected TargetEntity.
        /// </summary>
        public TargetEntity GetOneSelected()
        {
            List<TargetEntity> retLst = new List<TargetEntity>();

            try
            {
                EnsureSomethingIsSelected();

                // Returns the first node in the selection collection, which need not be the
                // focused node.
                if (treeList.Selection.Count > 0)
                {
                    TargetEntity result = Nodes[treeList.Selection[0].Id];
                    LANDETROLog.LogInfo("Returning {0} as ONE selection.", result.LogData);
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged, and the method falls through to return null.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("Returning NULL as ONE selection.");

            return null;
        }

        /// <summary>
        ///     Returns whether the current tree selection is affected by a computer entry.
        /// </summary>
        /// <param name="te"></param>
        public bool ComputerAffectsCurrentSelection(TargetEntity te)
        {
            bool result = false;

            try
            {
                // A null entity is reported and treated as not affecting the selection.
                if (te == null)
                {
                    LANDETROLog.LogWarning("Affected TE is null! returning false.");
                    return false;
                }

                // The local machine has its own localhost node. When te is that machine, that node
                // and its ancestors are checked first.
                if (teLocalHost.ComputerID == te.ComputerID)
                {
                    result = ComputerIDAffectsCurrentSelection(DbIDs.LocalHostID);
                }

                if (!result)
                {
                    // Each check stops at the first true result. Checking ComputerID covers the
                    // computer's node and every selected ancestor, because
                    // ComputerIDAffectsCurrentSelection walks up the tree.
                    result = ComputerIDAffectsCurrentSelection(te.ComputerID);
                }

                if (!result)
                {
                    // The parent group ID is also looked up as a tree key, so the parent's node
                    // and its ancestors are checked.
                    result = ComputerIDAffectsCurrentSelection(te.ParentGroupID);
                }

                // Members of Other Computers also count when the entire network node is selected.
                if (!result && te.ParentGroupID == DbIDs.OtherComputersID)
                {
                    result = ComputerIDAffectsCurrentSelection(DbIDs.EntireNetworkID);
                }

                // When the local domain node is selected, the result is true only if the first
                // LocalDomain entry in Nodes has a UID equal to its ParentGroupID. If Nodes has no
                // LocalDomain entry, First throws, and the exception is caught, leaving result
                // false.
                if (!result && ComputerIDAffectsCurrentSelection(DbIDs.LocaDomainID))
                {
                    var localDomain = (from x in Nodes where x.Type == EntityType.LocalDomain select x).First();

                    if (localDomain.UID == localDomain.ParentGroupID)
                        result = true;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Checks if a computer with a given ID affects the current selection.
        /// </summary>
        /// <param name="computerID"></param>
        public bool ComputerIDAffectsCurrentSelection(int computerID)
        {
            bool result = false;

            try
            {
                // If the ID has no node, tln is null, the loop is skipped and the result is false.
                TreeListNode tln = treeList.FindNodeByKeyID(computerID);

                // Walks from the node toward the root and stops at the first selected node. For
                // example, for a computer under group G under a root node, with only G selected,
                // the second step finds G and the result is true.
                while (tln != null)
                {
                    if (tln.Selected)
                    {
                        result = true;
                        break;
                    }

                    tln = tln.ParentNode;
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Applies ad hoc selection to the control.
        /// </summary>
        public void ApplySelection(Communication.SelectNodesEventArgs e)
        {
            LANDETROLog.LogInfo(">>");

            try
            {
                // The requests are converted to tree key IDs. Groups, and local domains with a
                // nonzero ID, are keyed as GroupsOffset plus the group ID. The other special nodes
                // use fixed IDs from DbIDs. Node types not listed in the switch are ignored.
                List<int> requests = new List<int>();

                //gather all the requests.
                foreach (Communication.NodeToSelect node in e.NodesToSelect)
                {
                    switch (node.NodeType)
                    {
                        case EntityType.Computer: requests.Add(node.IDValue); break;
                        case EntityType.Group: requests.Add(DbIDs.GroupsOffset + node.IDValue); break;
                        case EntityType.EntireNetwork: requests.Add(DbIDs.EntireNetworkID); break;
                        case EntityType.LocalDomain:
                            {
                                if (node.IDValue != 0)
                                {
                                    requests.Add(DbIDs.GroupsOffset + node.IDValue);
                                }
                                else
                                {
                                    requests.Add(DbIDs.LocaDomainID);
                                }
                            } break;
                        case EntityType.OtherComputersGroup: requests.Add(DbIDs.OtherComputersID); break;
                    }
                }

                System.Collections.ArrayList selNodes = new System.Collections.ArrayList();
                    
                // Duplicate keys are looked up once. Keys not found are logged and skipped, so one
                // bad entry does not cancel the rest.
                foreach (int req in requests.Distinct())
                {
                    TreeListNode tln = treeList.FindNodeByKeyID(req);
                    if (tln != null)
                    {
                        selNodes.Add(tln);
                        if (tln.ParentNode != null)
                        {
                            // Only the immediate parent is expanded. A node nested deeper stays
                            // hidden if a higher ancestor is collapsed.
                            tln.ParentNode.Expanded = true;
                        }
                        // Focus goes to the first node that was found, not necessarily the first
                        // one requested.
                        if (selNodes.Count == 1)
                        {
                            treeList.SetFocusedNode(tln);
                        }
                    }
                    else
                    {
                        LANDETROLog.LogError("Unable to find node with UID {0}", req);
                    }
                }

                // The selection is replaced with the found nodes. If none were found, the existing
                // selection is left as it was.
                if (selNodes.Count > 0)
                {
                    treeList.Selection.Set(selNodes);
                }

            }
            catch (Exception ex)
            {
                // An exception part way through leaves any focus and expansion changes already
                // made, but skips the selection update.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            LANDETROLog.LogInfo("<<");
        }

        #endregion
    }
}
