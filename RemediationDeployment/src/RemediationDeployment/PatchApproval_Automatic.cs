/*
 * Builds a settings panel that decides, per vendor and product, which kinds of patch are approved
 * automatically. LoadData reads the header row and any legacy flags from autoremediationConfig. A
 * background worker then fills AutoApprovalNodes from the patch MDB, the scan results and the
 * Linux items passed in. The UI thread derives the grayed vendor and header states and binds the
 * list to the tree. Edits flow back: a header rewrites a column, a cell spreads to children or
 * recalculates its vendor, and both write all rows to the config and save, while bool locks stop
 * the resulting CheckedChanged events from starting the opposite flow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrmiModuleLib;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.ViewInfo;
using CalvaTro;
using Logging;
using ManagedCoreOP;
using RemediationDeployment.Properties;
using Utils.RemediationDeployment;

namespace RemediationDeployment
{
    /// <summary>
    /// Settings panel with one row per vendor and one per product, and nine patch-kind columns:
    /// four security severities, then critical updates, updates, rollups, service packs and feature
    /// packs. The cell editors map 0 to checked, 1 to grayed and 2 to unchecked, so the int fields
    /// the columns bind to must hold those values. Header check boxes above the tree set whole
    /// columns. Every change is written to autoremediationConfig and saved straight away.
    /// </summary>
    public class PatchApproval_Automatic : UserControl
    {
        /// <summary>
        /// Logger keyed to the declaring type, so entries carry this class name; the catch blocks
        /// in this class report through it.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set while the group box copies its value into the four severity boxes.
        /// </summary>
        bool lockChangesAtSecurityGroupItems;
        /// <summary>
        /// Set while the group box state is recalculated from the four severity boxes.
        /// </summary>
        bool lockChangesAtSecurityGroup;

        /// <summary>
        /// Set while a header pushes its value into the rows; cell change handlers ignore changes
        /// meanwhile.
        /// </summary>
        bool lockCellChanges;
        /// <summary>
        /// Set while code changes header boxes or resolves a cell edit, so header handlers do not
        /// rewrite whole columns.
        /// </summary>
        bool lockHeaderChanges;

        /// <summary>
        /// Suppresses every config write and save while set.
        /// </summary>
        bool lockCrmiSerialization;

        /// <summary>
        /// True from the start of LoadData until its finally block, which covers the time spent
        /// pumping messages while the worker fills the list.
        /// </summary>
        public bool isLoading;
        /// <summary>
        /// Set by any header change, cell change or click in the tree; this control never clears
        /// it.
        /// </summary>
        public bool isDirty;

        /// <summary>
        /// Every read and write of approval settings goes through this object, so it must be the
        /// intended store before LoadData runs; the Initialize overload that takes a config
        /// replaces the default made in the constructor.
        /// </summary>
        public AutoremediationConfig autoremediationConfig;
        /// <summary>
        /// Only its DBConnection is used, for the scan results query; it stays null until
        /// Initialize(IFramework) is called.
        /// </summary>
        IFramework Framework;

        /// <summary>
        /// The list handed to LoadData; only its entries with a non-empty bid are used here, as
        /// Linux rows merged into listPatches.
        /// </summary>
        List<TPatchItem> crmiPatches;
        /// <summary>
        /// One entry per vendor and product, fed to TreeBuilder.
        /// </summary>
        List<TPatchItem> listPatches;

        /// <summary>
        /// Rebuilt from the MDB path on each call to GetPatchMdbTreeItems.
        /// </summary>
        string patchMdbConnectionString;
        /// <summary>
        /// MDB rows with the scan-result rows merged in; BuildListPatches reads table 0 of it. It
        /// stays null until some load finds the MDB file.
        /// </summary>
        DataSet patchMdbTreeItems;

        /// <summary>
        /// Linux items reduced to one entry per adjacent vendor and product pair; they fill gaps
        /// that the MDB rows leave.
        /// </summary>
        List<TPatchItem> crmiLinuxPatches;

        /// <summary>
        /// The list bound to the tree. Vendor rows have ParentID IDS_Root, and product rows have
        /// the vendor row's ID.
        /// </summary>
        readonly List<AutoApprovalData> AutoApprovalNodes = new List<AutoApprovalData>();

        /// <summary>
        /// ParentID carried by vendor rows; IsVendorNode, the header scans and
        /// SolveVendorsInIntermediateState all pick vendor rows by this value.
        /// </summary>
        private const string IDS_Root = "0";

        /// <summary>
        /// Holds designer components such as the tooltip controller; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label enableAutoApprovalLabel;
        private System.Windows.Forms.CheckBox chkDisableAutoApprovalOfMajorVersionUpgrades;
        /// <summary>
        /// Tree bound to AutoApprovalNodes; its own column headers are hidden, so the check boxes
        /// in panelHeader serve as the column headers.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList PatchesTreeList;
        /// <summary>
        /// First column, bound to ProductCheck; editing is turned off for it, so its box is toggled
        /// through PatchesTreeList_MouseClick instead.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPatches;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSecurityCritical;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSecurityImportant;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSecurityModerate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSecurityLow;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCritical;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colUpdate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCriticalSeverity;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkimportantSeverity;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkModerateSeverity;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkLowSeverity;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCriticalUpdates;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkUpdates;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRollup;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkUpdateRollups;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colServicePack;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkServicePacks;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFeaturePack;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkFeaturePacks;
        /// <summary>
        /// Filler column after the nine patch-kind columns, with no field name; it cannot take
        /// focus, so GetFocusedColumn never returns it.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn EndEmptyColumn;
        private DevExpress.XtraEditors.PanelControl panelTree;
        private DevExpress.XtraEditors.PanelControl pnlSecUpdates;
        private DevExpress.XtraEditors.PanelControl pnlProduct;
        private System.Windows.Forms.Label lblProduct;
        private DevExpress.XtraEditors.PanelControl pnlSecCrit;
        private DevExpress.XtraEditors.PanelControl pnlSecImp;
        private DevExpress.XtraEditors.PanelControl pnlSecLow;
        private DevExpress.XtraEditors.PanelControl pnlSecMod;
        private DevExpress.XtraEditors.PanelControl pnlCrit;
        private DevExpress.XtraEditors.PanelControl pnlUpdates;
        private DevExpress.XtraEditors.PanelControl pnlRollups;
        private DevExpress.XtraEditors.PanelControl pnlFPs;
        private DevExpress.XtraEditors.PanelControl pnlSP;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private System.Windows.Forms.CheckBox headerCheckBox_SPs;
        private System.Windows.Forms.CheckBox headerCheckBox_Rollups;
        private System.Windows.Forms.CheckBox headerCheckBox_Updates;
        private System.Windows.Forms.CheckBox headerCheckBox_SecLow;
        /// <summary>
        /// Group box over the four severity headers; CalculateSecUpdatesGroupCheckstate derives its
        /// state from them, and checking it by hand copies its value into all four.
        /// </summary>
        private System.Windows.Forms.CheckBox headerCheckBox_SecUpdates;
        private System.Windows.Forms.CheckBox headerCheckBox_FPs;
        private System.Windows.Forms.CheckBox headerCheckBox_Crit;
        private System.Windows.Forms.CheckBox headerCheckBox_SecMod;
        private System.Windows.Forms.CheckBox headerCheckBox_SecImp;
        private System.Windows.Forms.CheckBox headerCheckBox_SecCrit;
        /// <summary>
        /// Scrolling host of panelTree; its SizeChanged handler sizes the tree and sets a minimum
        /// width for the panel.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl TreeScrollableControl;
        /// <summary>
        /// Editor of the first column; besides painting rows, a fresh view info of it is used to
        /// measure the check glyph for click and tooltip tests.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkVendor;
        private DevExpress.Utils.ToolTipController treeListtoolTip;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        /// <summary>
        /// Rightmost header panel; its left edge and left margin set the minimum width of
        /// panelTree.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlRightEmpty;
        /// <summary>
        /// Runs backgroundWorkerLoadPatches_DoWork; LoadData starts it and pumps messages until
        /// IsBusy turns false.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoadPatches;

        /// <summary>
        /// InitializeComponent must run first so PatchesTreeList exists when the wheel handler is
        /// attached; the default config and empty list let queries run before Initialize or
        /// LoadData.
        /// </summary>
        public PatchApproval_Automatic()
        {
            InitializeComponent();
            // A default store, so queries and handlers work even if Initialize never supplies a
            // shared one.
            autoremediationConfig = new AutoremediationConfigClass();
            listPatches = new List<TPatchItem>();
            // The designer does not hook the wheel handler, so it is attached here.
            PatchesTreeList.MouseWheel += PanelTreeList_OnMouseWheel; 
        }

        /// <summary>
        /// Must be called before loading when the MDB file exists, because the scan results query
        /// goes through Framework.
        /// </summary>
        public void Initialize(IFramework framework)
        {
            // Kept for GetScanresultsTreeItems, which runs on the worker thread during a load.
            Framework = framework;
        }

        /// <summary>
        /// Replaces the store used for every read and save in this class, so call it before
        /// LoadData for the tree to read from the intended config.
        /// </summary>
        public void Initialize(AutoremediationConfig paramAutoremediationConfig)
        {
            // The reference is kept, not copied, so later saves go to the caller's object.
            autoremediationConfig = paramAutoremediationConfig;
        }

        /// <summary>
        /// isLoading is true only while this runs, and is reset even when loading throws.
        /// </summary>
        public void LoadData(List<TPatchItem> CrmiPatches)
        {
            // Kept for BuildNodes, which runs later on the worker thread and takes the Linux rows
            // from this list.
            crmiPatches = CrmiPatches;
            isLoading = true;
            try
            {
                // Runs before the tree is built and independently of it; the tree rebuild below
                // never touches this box.
                Read_DisableAutoApprovalOfMajorVersionUpgrades();
                BuildTree();
            }
            finally
            {
                // Reset in finally so a failed load does not leave outer code seeing a load in
                // progress.
                isLoading = false;
            }
        }

        /// <summary>
        /// Indeterminate headers count as not approved here.
        /// </summary>
        public bool AllAutoApproved()
        {
            // Reads only the nine column headers, not the group box. After a load or cell edit a
            // header is Checked only when every vendor row matches it, so true means every column
            // is fully approved for every vendor.
            return headerCheckBox_SecCrit.CheckState == CheckState.Checked &&
                    headerCheckBox_SecImp.CheckState == CheckState.Checked &&
                    headerCheckBox_SecMod.CheckState == CheckState.Checked &&
                    headerCheckBox_SecLow.CheckState == CheckState.Checked &&
                    headerCheckBox_Crit.CheckState == CheckState.Checked &&
                    headerCheckBox_Updates.CheckState == CheckState.Checked &&
                    headerCheckBox_Rollups.CheckState == CheckState.Checked &&
                    headerCheckBox_SPs.CheckState == CheckState.Checked &&
                    headerCheckBox_FPs.CheckState == CheckState.Checked;
        }

        /// <summary>
        /// Indeterminate headers count as approved here.
        /// </summary>
        public bool AtLeastOneApproved()
        {
            // Before the first load most headers still hold their designer default of
            // Indeterminate, so this already returns true at that point.
            return headerCheckBox_SecCrit.CheckState != CheckState.Unchecked ||
                    headerCheckBox_SecImp.CheckState != CheckState.Unchecked ||
                    headerCheckBox_SecMod.CheckState != CheckState.Unchecked ||
                    headerCheckBox_SecLow.CheckState != CheckState.Unchecked ||
                    headerCheckBox_Crit.CheckState != CheckState.Unchecked ||
                    headerCheckBox_Updates.CheckState != CheckState.Unchecked ||
                    headerCheckBox_Rollups.CheckState != CheckState.Unchecked ||
                    headerCheckBox_SPs.CheckState != CheckState.Unchecked ||
                    headerCheckBox_FPs.CheckState != CheckState.Unchecked;
        }

        /// <summary>
        /// Type "5" is checked by severity 0 to 3, and types "6" to "10" by category. Any other
        /// type or severity, or a vendor and product with no row, gives false.
        /// </summary>
        public bool IsAutoApproved(TPatchItem item)
        {
            // False is the answer for every path that finds no row, no matching type or no
            // matching severity.
            var result = false;
            // Items with an empty vendor are looked up under the unknown-vendor resource string.
            var itemVendor = string.IsNullOrEmpty(item.Vendor) ? Properties.Resources.IDS_UnknownVendor : item.Vendor;

            // Find returns the first row matching both vendor and product.
            var dataRecord = AutoApprovalNodes.Find(x => x.Vendor == itemVendor && x.Product == item.Product);
            // No row means this vendor and product never reached the tree, so the item is not
            // approved.
            if (dataRecord != null)
            {
                var severity = item.severity;

                // Only the *IsChecked properties are read, the same ones SerializeTreeState
                // stores, so a grayed vendor cell counts as not approved here.
                if (item.Type == "5")
                {
                    // A severity outside 0 to 3 matches no case and leaves result false.
                    switch (severity)
                    {
                        case 0:
                        {
                            result = dataRecord.SecurityCriticalIsChecked;
                            break;
                        }
                        case 1:
                        {
                            result = dataRecord.SecurityImportantIsChecked;
                            break;
                        }
                        case 2:
                        {
                            result = dataRecord.SecurityModerateIsChecked;
                            break;
                        }
                        case 3:
                        {
                            result = dataRecord.SecurityLowIsChecked;
                            break;
                        }

                    }
                }
                else
                {
                    // Types "6" to "10" ignore severity and map one to one onto the five
                    // non-security columns; any other type leaves result false.
                    if (item.Type == "6")
                    {
                        result = dataRecord.CriticalIsChecked;
                    }
                    else if (item.Type == "7")
                    {
                        result = dataRecord.UpdateIsChecked;
                    }
                    else if (item.Type == "8")
                    {
                        result = dataRecord.RollupIsChecked;
                    }
                    else if (item.Type == "9")
                    {
                        result = dataRecord.ServicePackIsChecked;
                    }
                    else if (item.Type == "10")
                    {
                        result = dataRecord.FeaturePackIsChecked;
                    }
                }
            }

            return result;
        }

        #region Building UI

        /// <summary>
        /// Only "1" checks the box. Assigning Checked raises its handler, which saves the value at
        /// once.
        /// </summary>
        private void Read_DisableAutoApprovalOfMajorVersionUpgrades()
        {
            string value;
            // GetProperty returns the value through out; a missing or empty value leaves the box
            // unchecked, as only "1" checks it.
            autoremediationConfig.GetProperty("DisableAutoApprovalOfMajorVersionUpgrades", out value);
            chkDisableAutoApprovalOfMajorVersionUpgrades.Checked = value == "1";
        }

        /// <summary>
        /// Signature used to re-enter BuildTree on the UI thread through Invoke.
        /// </summary>
        private delegate void BuildTreeDelegate();
        /// <summary>
        /// This marshals to the UI thread when needed. Clearing, reading the headers, loading rows,
        /// solving vendors and then headers must run in that order, because each step reads the one
        /// before. Exceptions are logged, not rethrown.
        /// </summary>
        private void BuildTree()
        {
            try
            {
                // The steps below touch the tree and the header boxes, which belong to the UI
                // thread; Invoke blocks the caller until the marshalled call has finished.
                if (PatchesTreeList.InvokeRequired)
                {
                    PatchesTreeList.Invoke(new BuildTreeDelegate(BuildTree));
                }
                else
                {
                    // Cleared so nothing from an earlier load leaks in; BuildListPatches replaces
                    // it again on the worker.
                    listPatches = new List<TPatchItem>();
                    // Tree and bound list are emptied together so no node is left pointing into
                    // the list that is about to be refilled.
                    PatchesTreeList.ClearNodes();
                    AutoApprovalNodes.Clear();

                    // Headers first: ParseRow ORs each header's Checked into every row, so a
                    // header stored as checked checks that column on every row.
                    ReadHeaderStateFromCrmi();
                    // Fills AutoApprovalNodes on the worker, solves the headers once and saves.
                    LoadData();
                    // Needs the filled list; turns an unchecked vendor cell with a checked product
                    // into a grayed one.
                    SolveVendorsInIntermediateState();
                    // Solved again from the vendor states just derived, so a grayed vendor cell
                    // now makes its column header Indeterminate.
                    SolveHeaderInIntermediateState();

                    // Binding comes last, once every value is final, so the tree reads the
                    // finished list in one pass.
                    PatchesTreeList.BeginUnboundLoad();
                    PatchesTreeList.DataSource = AutoApprovalNodes;
                    PatchesTreeList.EndUnboundLoad();
                }
            }
            catch (Exception ex)
            {
                // If anything throws before the binding, the tree stays empty from the clearing
                // above.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// DoWork never reads CancellationPending, so the cancel loop waits for a running job to
        /// finish. DoEvents keeps the UI responsive, but it also lets other UI events run while the
        /// load is in progress.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // A second load started while one is running first waits for the running one to
                // end.
                if (backgroundWorkerLoadPatches.IsBusy)
                {
                    Log.Info("Worker is busy. Canceling current job...");
                    backgroundWorkerLoadPatches.CancelAsync();
                    while (backgroundWorkerLoadPatches.IsBusy)
                    {
                        Application.DoEvents();
                    }
                    Log.Info("Job canceled.");
                }

                // While the list is filling, header CheckedChanged events raised by pumped
                // messages must not rewrite the columns of a half-built list.
                lockHeaderChanges = true;
                // No RunWorkerCompleted handler is attached, so the end of the job is detected by
                // polling IsBusy; an exception thrown in DoWork ends the job without reaching this
                // method.
                backgroundWorkerLoadPatches.RunWorkerAsync();

                // The caller goes on only after the worker has filled AutoApprovalNodes, because
                // BuildTree binds that list next.
                while (backgroundWorkerLoadPatches.IsBusy)
                {
                    Application.DoEvents();
                }
                // Released before the header pass, which takes and clears the lock itself.
                lockHeaderChanges = false;

                // Headers are derived from the loaded rows, then every row and the header row are
                // written and saved; this save also persists the legacy flags reset to "0" in
                // DoWork.
                SolveHeaderInIntermediateState();
                SerializeToCrmi();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                // Clears the lock even when the wait or the save throws.
                lockHeaderChanges = false;
            }
        }

        /// <summary>
        /// Runs on a worker thread while the UI thread waits in LoadData. Nodes are read from the
        /// config before the legacy flags are applied; LoadData then writes and saves the combined
        /// state on the UI thread.
        /// </summary>
        private void backgroundWorkerLoadPatches_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Vendor and product nodes, including those that only the config knows.
            var treeNodes = BuildNodes();
            // One AutoApprovalData per node, appended to AutoApprovalNodes in node order.
            ReadCheckStatesFromCrmi(treeNodes);
            // Legacy flags are applied only when there are rows. With an empty tree they stay set
            // until a later load has rows to apply them to.
            if (treeNodes.Count() > 0)
                SolveBackwardsCompatibilityForAutoremediationConfigs();
        }

        /// <summary>
        /// Severity-level nodes are dropped, so the tree has only vendor and product levels.
        /// </summary>
        private List<GroupTreeElement> BuildNodes()
        {
            // Each step fills a field that the next one reads: patchMdbTreeItems, then
            // crmiLinuxPatches, then listPatches.
            BuildTreeDataset();
            BuildLinuxDistinctPatches(crmiPatches);
            BuildListPatches();
            // TreeBuilder turns the flat vendor and product list into GroupTreeElement nodes,
            // grouped by vendor as the first argument selects.
            var builder = new TreeBuilder(CPatchApproval.TreeIsGroupedBy.Vendor, listPatches, false);
            List<GroupTreeElement> treeNodes;
            treeNodes = builder.BuildTreeEx();
            // Example: a vendor, one product and severity nodes under it become just the vendor
            // and product nodes.
            treeNodes = treeNodes.FindAll(x => x.type != CPatchApproval.TreeNodeType.Severity);
            // Config-only vendors and products are added after the filter, so the filter never
            // removes them.
            treeNodes = AddMissingNodesFromCrmi(treeNodes);

            return treeNodes;
        }

        /// <summary>
        /// Linux entries are those with a non-empty bid. The loop removes an entry when its vendor
        /// and product equal those of the entry just before it, and advances i only when nothing
        /// was removed.
        /// </summary>
        private void BuildLinuxDistinctPatches(List<TPatchItem> patchesList)
        {
            // A null list throws here; the exception leaves DoWork and ends the load job.
            crmiLinuxPatches = patchesList.FindAll(x => !string.IsNullOrEmpty(x.bid));
            if (crmiLinuxPatches.Count > 0)
            {
                // Sorting by vendor last brings each vendor's entries together. The loop below
                // only compares neighbours, so a duplicate is removed only where the sorts placed
                // it next to its twin. A null Product or Vendor makes CompareTo throw.
                crmiLinuxPatches.Sort(delegate(TPatchItem x, TPatchItem y) { return x.Product.CompareTo(y.Product); });
                crmiLinuxPatches.Sort(delegate(TPatchItem x, TPatchItem y) { return x.Vendor.CompareTo(y.Vendor); });
                // Example: [A/x, A/x, A/y]: i=1 matches i=0 and is removed, i stays 1; A/y
                // differs, i becomes 2 and the loop ends with [A/x, A/y].
                for (var i = 1; i < crmiLinuxPatches.Count;)
                {
                    if (crmiLinuxPatches[i].Vendor == crmiLinuxPatches[i - 1].Vendor &&
                        crmiLinuxPatches[i].Product == crmiLinuxPatches[i - 1].Product)
                    {
                        crmiLinuxPatches.Remove(crmiLinuxPatches[i]);
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Only vendor and product come from each data row; the other TPatchItem fields are
        /// placeholders. This runs on the worker thread.
        /// </summary>
        private void BuildListPatches()
        {
            try
            {
                listPatches = new List<TPatchItem>();
                // Null when no load has found the MDB file; only the Linux entries are then used.
                if (patchMdbTreeItems == null)
                {
                    Log.Debug("Patch management MDB file is currently missing.");
                }
                else
                {
                    // Only the first table is read. Scan rows reach it only if the Merge in
                    // BuildTreeDataset placed them in this table.
                    foreach (DataRow dataRow in patchMdbTreeItems.Tables[0].Rows)
                    {
                        // A DBNull vendor or product becomes an empty string through ToString.
                        var vendor = dataRow["Vendor"].ToString();
                        var product = dataRow["Product"].ToString();
                        var patchItem = new TPatchItem(string.Empty, string.Empty, Commons.OSVRT_CRITICAL, string.Empty, string.Empty, string.Empty, PatchState.Undefined, string.Empty, string.Empty, string.Empty, product, vendor, string.Empty, "", false);
                        listPatches.Add(patchItem);
                    }
                }

                //Merge Linux Patches. Not optimized for speed
                foreach (TPatchItem cp in crmiLinuxPatches)
                {
                    // A Linux entry is added only when no entry with the same vendor and product
                    // exists, so database rows take precedence.
                    var exists = false;
                    // Each Linux entry is compared with every MDB-derived entry on vendor and
                    // product, by exact string equality.
                    foreach (TPatchItem rp in listPatches)
                    {
                        if (rp.Vendor == cp.Vendor && rp.Product == cp.Product)
                        {
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                        listPatches.Add(cp);
                }
            }
            catch (Exception ex)
            {
                // A failure leaves listPatches with the rows added before it, and the tree is then
                // built from that partial list.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Without the MDB file this returns early. The scan results are then not read, and
        /// patchMdbTreeItems keeps its earlier value, which is null on the first load.
        /// </summary>
        private void BuildTreeDataset()
        {
            // An empty path or a missing file skips both queries and leaves patchMdbTreeItems as
            // it was.
            string patchMgmtMDBPath = Commons.GetDBName();
            if (string.IsNullOrEmpty(patchMgmtMDBPath) || !File.Exists(patchMgmtMDBPath))
            {
                return;
            }

            // Replaces any dataset left from an earlier load.
            patchMdbTreeItems = GetPatchMdbTreeItems();
            // Needs Framework; if it was never set, this throws on the worker thread and the load
            // job ends.
            DataSet dataSetScanresultsTreeItems = GetScanresultsTreeItems();
            // Scan results are merged only when the query returned a table.
            if (dataSetScanresultsTreeItems.Tables.Count != 0)
            {
                // DataSet.Merge matches tables by name, so the scan rows join the MDB table only
                // when both tables have the same name; otherwise they form a second table.
                patchMdbTreeItems.Merge(dataSetScanresultsTreeItems);
            }
        }

        /// <summary>
        /// Returns an empty DataSet when the file is missing or no connection could be opened.
        /// </summary>
        private DataSet GetPatchMdbTreeItems()
        {
            // Returned unchanged on every early exit, so callers always get a DataSet, never null.
            var patchMdbTreeItems = new DataSet();
            var connected = false;
            var attemptCounter = 0;

            // Checked again because this method can be called on its own.
            var patchMgmtMDBPath = Commons.GetDBName();
            if (string.IsNullOrEmpty(patchMgmtMDBPath) || !File.Exists(patchMgmtMDBPath))
            {
                return patchMdbTreeItems;

            }


            // The Jet 4.0 OLE DB provider is available only to 32-bit processes.
            patchMdbConnectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False", patchMgmtMDBPath);
            // Opened in the loop below and closed in the finally block.
            var oleDbconection = new OleDbConnection(patchMdbConnectionString);
            try
            {
                // Up to five open attempts with no pause between them. Each failure is logged with
                // its attempt number.
                while(!connected)
                {
                    try
                    {
                        attemptCounter++;
                        oleDbconection.Open();
                        connected = true;
                    }
                    catch (Exception ex)
                    {
                        Log.Error(string.Format("Attempt {0} of opening patch management DB.", attemptCounter), ex);
                    }

                    // Trace: each failure raises the counter by one; after the fifth failure the
                    // counter is 5 and the loop breaks with connected still false.
                    if (attemptCounter >= 5)
                        break;
                }

                // After five failures no query runs; the finally block still runs.
                if (!connected)
                {
                    Log.ErrorFormat("Could not connect.");
                    return patchMdbTreeItems;
                }

                // The query text lives in Queries; Fill uses the already open connection and
                // leaves it open for the finally block.
                using (var dataAdapter = new OleDbDataAdapter(Queries.GetPatchMdbTreeItems_AutoApproval, oleDbconection))
                {
                    dataAdapter.Fill(patchMdbTreeItems);
                }
            }
            finally
            {
                // A connection that never opened is still Closed and needs no Close call.
                if (oleDbconection.State != ConnectionState.Closed)
                {
                        oleDbconection.Close();
                }
            }

            return patchMdbTreeItems;
        }

        /// <summary>
        /// Asks the framework's database for the vendors and products seen in scans; the empty
        /// DataSet made first is replaced by whatever GetDataSet returns.
        /// </summary>
        private DataSet GetScanresultsTreeItems()
        {
            var scanresultsTreeItems = new DataSet();
            // Get all vendors and products from the DB that has already been scanned
            scanresultsTreeItems = Framework.DBConnection.GetDataSet(Queries.GetScanresultsTreeItems_AutoApproval_SQL);

            return scanresultsTreeItems;
        }

        /// <summary>
        /// This adds rows for vendors and products stored in the config but absent from the current
        /// data, so saved choices still show. The loop ends at the first entry with an empty
        /// vendor. An entry with an empty product is a vendor entry.
        /// </summary>
        private List<GroupTreeElement> AddMissingNodesFromCrmi(List<GroupTreeElement> Nodes)
        {
            // Filled through ref by the config enumeration below.
            string vendor = string.Empty;
            string product = string.Empty;

            // Storage for the nine flags of each entry, which the enumeration calls require as ref
            // arguments.
            var check = new RowChecks();
            var vendorsFromNodes = new List<GroupTreeElement>();
            // Only vendor nodes are searched for an existing vendor, so a product whose caption
            // equals a vendor name is not mistaken for it.
            vendorsFromNodes = Nodes.FindAll(x => x.type == CPatchApproval.TreeNodeType.Vendor);
            autoremediationConfig.GetFirstAutoApprovalSetting(ref vendor,
                                                             ref product,
                                                             ref check.SecurityCritical,
                                                             ref check.SecurityImportant,
                                                             ref check.SecurityModerate,
                                                             ref check.SecurityLow,
                                                             ref check.Critical,
                                                             ref check.Update,
                                                             ref check.Rollup,
                                                             ref check.ServicePack,
                                                             ref check.FeaturePack);

            // The entry returned by GetFirstAutoApprovalSetting is not processed; the loop starts
            // with the entry this call returns.
            autoremediationConfig.GetNextAutoApprovalSetting(ref vendor,
                                                             ref product,
                                                             ref check.SecurityCritical,
                                                             ref check.SecurityImportant,
                                                             ref check.SecurityModerate,
                                                             ref check.SecurityLow,
                                                             ref check.Critical,
                                                             ref check.Update,
                                                             ref check.Rollup,
                                                             ref check.ServicePack,
                                                             ref check.FeaturePack);
            while (!string.IsNullOrEmpty(vendor))
            {
                if (string.IsNullOrEmpty(product))
                {
                    // Matched by caption, which for a vendor node is the vendor name.
                    var vendorNode = vendorsFromNodes.Find(x => x.Caption == vendor);
                    if (vendorNode == null)
                    {
                        // Its ID is the vendor name, which is what product rows added below use as
                        // their ParentID.
                        vendorNode = new GroupTreeElement
                        {
                            ID = vendor,
                            type = CPatchApproval.TreeNodeType.Vendor,
                            ParentID = IDS_Root,
                            Caption = vendor,
                            Vendor = vendor,
                            Product = product
                        };
                        Nodes.Add(vendorNode);
                    }
                }
                else
                {
                    // Searched across every node by caption only, so a product of the same name
                    // under another vendor, or a vendor of that name, counts as present.
                    var productNode = Nodes.Find(x => x.Caption == product);
                    if (productNode == null)
                    {
                        // Example: vendor V and product P give ID "VP" with ParentID "V", so the
                        // row hangs under a vendor row whose ID is "V".
                        productNode = new GroupTreeElement
                        {
                            ID = vendor + product,
                            type = CPatchApproval.TreeNodeType.Product,
                            ParentID = vendor,
                            Caption = product,
                            Vendor = vendor,
                            Product = product
                        };
                        Nodes.Add(productNode);
                    }
                }

                // Moves to the next entry; the ref arguments are overwritten with its values.
                autoremediationConfig.GetNextAutoApprovalSetting(ref vendor,
                                                                ref product,
                                                                ref check.SecurityCritical,
                                                                ref check.SecurityImportant,
                                                                ref check.SecurityModerate,
                                                                ref check.SecurityLow,
                                                                ref check.Critical,
                                                                ref check.Update,
                                                                ref check.Rollup,
                                                                ref check.ServicePack,
                                                                ref check.FeaturePack);
            }

            return Nodes;
        }

        /// <summary>
        /// Turns each node into an AutoApprovalData row through ParseRow, in node order. Every call
        /// receives the same RowChecks made here, so for product rows the vendor term in ParseRow's
        /// ORs comes from this object, not from their vendor's stored setting.
        /// </summary>
        private void ReadCheckStatesFromCrmi(List<GroupTreeElement> Nodes)
        {
            var vendor = new RowChecks();
            foreach (var node in Nodes)
            {
                ParseRow(vendor, node);
            }
        }

        /// <summary>
        /// The config entry with empty vendor and product holds the header state. Setting Checked
        /// fires Header_CheckedChanged, so lockCrmiSerialization keeps that handler from writing
        /// the half-read state back.
        /// </summary>
        private void ReadHeaderStateFromCrmi()
        {
            lockCrmiSerialization = true;

            var check = new RowChecks();
            autoremediationConfig.GetAutoApprovalSetting(string.Empty,
                                                            string.Empty,
                                                            ref check.SecurityCritical,
                                                            ref check.SecurityImportant,
                                                            ref check.SecurityModerate,
                                                            ref check.SecurityLow,
                                                            ref check.Critical,
                                                            ref check.Update,
                                                            ref check.Rollup,
                                                            ref check.ServicePack,
                                                            ref check.FeaturePack);

            // Each assignment can raise Header_CheckedChanged. AutoApprovalNodes was just cleared,
            // so any column rewrite it starts touches no rows; the handler still sets isDirty.
            headerCheckBox_SecCrit.Checked = check.SecurityCritical;
            headerCheckBox_SecImp.Checked = check.SecurityImportant;
            headerCheckBox_SecMod.Checked = check.SecurityModerate;
            headerCheckBox_SecLow.Checked = check.SecurityLow;
            headerCheckBox_Crit.Checked = check.Critical;
            headerCheckBox_Updates.Checked = check.Update;
            headerCheckBox_Rollups.Checked = check.Rollup;
            headerCheckBox_SPs.Checked = check.ServicePack;
            headerCheckBox_FPs.Checked = check.FeaturePack;

            // Released before the worker runs, so the save at the end of LoadData is not blocked.
            lockCrmiSerialization = false;
        }
        #endregion

        #region CRMI Deserialization
        /// <summary>
        /// Each column is checked when the row's stored setting, the vendor checks passed in, or
        /// the matching header box says so. A checked header therefore checks that column on every
        /// row. Reassigning vendor changes only this call's copy of the reference.
        /// </summary>
        private void ParseRow(RowChecks vendor, GroupTreeElement gte)
        {
            // Created before the try, but added to the list only when every step succeeds; a
            // failure drops this row from the tree.
            var dataRecord = new AutoApprovalData();

            try
            {
                var check = new RowChecks();
                autoremediationConfig.GetAutoApprovalSetting(gte.Vendor,
                                                                gte.Product,
                                                                ref check.SecurityCritical,
                                                                ref check.SecurityImportant,
                                                                ref check.SecurityModerate,
                                                                ref check.SecurityLow,
                                                                ref check.Critical,
                                                                ref check.Update,
                                                                ref check.Rollup,
                                                                ref check.ServicePack,
                                                                ref check.FeaturePack);

                dataRecord.ID = gte.ID;
                dataRecord.ParentID = gte.ParentID;
                dataRecord.Caption = gte.Caption;
                dataRecord.Product = gte.Product;
                dataRecord.Vendor = gte.Vendor;
                if (gte.type == CPatchApproval.TreeNodeType.Vendor)
                    vendor = check;

                // Example: stored false, vendor term false and header SecCrit checked gives
                // CHECKED; all three false gives UNCHECKED. The result is never INTERMEDIATE here.
                dataRecord.SecurityCritical = AutoApprovalData.GetCheckState(check.SecurityCritical || vendor.SecurityCritical || headerCheckBox_SecCrit.Checked);
                dataRecord.SecurityImportant = AutoApprovalData.GetCheckState(check.SecurityImportant || vendor.SecurityImportant || headerCheckBox_SecImp.Checked);
                dataRecord.SecurityModerate = AutoApprovalData.GetCheckState(check.SecurityModerate || vendor.SecurityModerate || headerCheckBox_SecMod.Checked);
                dataRecord.SecurityLow = AutoApprovalData.GetCheckState(check.SecurityLow || vendor.SecurityLow || headerCheckBox_SecLow.Checked);
                dataRecord.Critical = AutoApprovalData.GetCheckState(check.Critical || vendor.Critical || headerCheckBox_Crit.Checked);
                dataRecord.Update = AutoApprovalData.GetCheckState(check.Update || vendor.Update || headerCheckBox_Updates.Checked);
                dataRecord.Rollup = AutoApprovalData.GetCheckState(check.Rollup || vendor.Rollup || headerCheckBox_Rollups.Checked);
                dataRecord.ServicePack = AutoApprovalData.GetCheckState(check.ServicePack || vendor.ServicePack || headerCheckBox_SPs.Checked);
                dataRecord.FeaturePack = AutoApprovalData.GetCheckState(check.FeaturePack || vendor.FeaturePack || headerCheckBox_FPs.Checked);

                // Computed after the nine cells are set, so the first column reflects the whole
                // row.
                dataRecord.ProductCheck = dataRecord.GetProductCheckState();

                // Appended on the worker thread; the tree is bound to this list only after the
                // worker has ended.
                AutoApprovalNodes.Add(dataRecord);
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
        }

        /// <summary>
        /// Each legacy flag is applied once and reset to "0". The Disable flags run after the
        /// Enable flags, so unchecked wins when both are set. Vendors are matched against the exact
        /// string "Microsoft".
        /// </summary>
        private void SolveBackwardsCompatibilityForAutoremediationConfigs()
        {
            // Each flag is read into the same variable; any value other than "1" leaves the rows
            // unchanged.
            string value = string.Empty;
            autoremediationConfig.GetProperty("EnableAutoApprovalOfMSServicePacks", out value);
            if (value == "1")
            {
                // Reset before the rows change; LoadData saves the reset together with the rows.
                autoremediationConfig.SetProperty("EnableAutoApprovalOfMSServicePacks", "0");
                // Matches vendor rows and product rows alike, since both carry the Vendor value.
                var cells = AutoApprovalNodes.FindAll(x => x.Vendor == "Microsoft");
                foreach (var cell in cells)
                {
                    // Only the rollup, service pack and feature pack columns.
                    SetState(cell, AutoApprovalData.CheckState.Checked, false, false, true);
                }
            }

            autoremediationConfig.GetProperty("EnableAutoApprovalOfMSUpdates", out value);
            if (value == "1")
            {
                autoremediationConfig.SetProperty("EnableAutoApprovalOfMSUpdates", "0");
                var cells = AutoApprovalNodes.FindAll(x => x.Vendor == "Microsoft");
                foreach (var cell in cells)
                {
                    // Security and non-security columns, but not the rollup, service pack and
                    // feature pack group.
                    SetState(cell, AutoApprovalData.CheckState.Checked, true, true, false);
                }
            }

            autoremediationConfig.GetProperty("EnableAutoApprovalOfNonMSUpdates", out value);
            if (value == "1")
            {
                autoremediationConfig.SetProperty("EnableAutoApprovalOfNonMSUpdates", "0");
                var cells = AutoApprovalNodes.FindAll(x => x.Vendor != "Microsoft");
                foreach (var cell in cells)
                {
                    // Every group, for each row whose vendor is not exactly "Microsoft", rows with
                    // an empty vendor included.
                    SetState(cell, AutoApprovalData.CheckState.Checked, true, true, true);
                }
            }

            autoremediationConfig.GetProperty("DisableAutoApprovalOfMSUpdates", out value);
            if (value == "1")
            {
                autoremediationConfig.SetProperty("DisableAutoApprovalOfMSUpdates", "0");
                var cells = AutoApprovalNodes.FindAll(x => x.Vendor == "Microsoft");
                foreach (var cell in cells)
                {
                    // Every group is unchecked; run after the Enable flags, so it overrides them
                    // for these rows.
                    SetState(cell, AutoApprovalData.CheckState.Unchecked, true, true, true);
                }
            }

            autoremediationConfig.GetProperty("DisableAutoApprovalOfNonMSUpdates", out value);
            if (value == "1")
            {
                autoremediationConfig.SetProperty("DisableAutoApprovalOfNonMSUpdates", "0");
                var cells = AutoApprovalNodes.FindAll(x => x.Vendor != "Microsoft");
                foreach (var cell in cells)
                {
                    // Same as above for rows whose vendor is not exactly "Microsoft".
                    SetState(cell, AutoApprovalData.CheckState.Unchecked, true, true, true);
                }
            }
        }

        /// <summary>
        /// The flags choose column groups: security covers the four severities, nonsecurity covers
        /// Critical and Update, and servicePacks covers Rollup, ServicePack and FeaturePack.
        /// </summary>
        private static void SetState(AutoApprovalData item, AutoApprovalData.CheckState state, bool securityUpdates = true, bool nonsecurityUpdates = true, bool servicePacks = true)
        {
            // The enum is stored through an int cast because the bound fields are ints.
            if (securityUpdates)
            {
                item.SecurityCritical = (int)state;
                item.SecurityImportant = (int)state;
                item.SecurityModerate = (int)state;
                item.SecurityLow = (int)state;
            }

            if (nonsecurityUpdates)
            {
                item.Critical = (int)state;
                item.Update = (int)state;
            }

            if (servicePacks)
            {
                item.Rollup = (int)state;
                item.ServicePack = (int)state;
                item.FeaturePack = (int)state;
            }

            // Recomputed last so the first column matches whichever groups changed.
            item.ProductCheck = item.GetProductCheckState();
        }
        #endregion

        #region Intermediate State

        /// <summary>
        /// lockHeaderChanges stops the header CheckedChanged events raised here from pushing values
        /// back into the rows. The security group box is derived after the four severity headers
        /// and before the rest.
        /// </summary>
        private void SolveHeaderInIntermediateState()
        {
            lockHeaderChanges = true;
            SolveHeaderInIntermediateState(headerCheckBox_SecCrit, UpdateColumn.SecurityCritical);
            SolveHeaderInIntermediateState(headerCheckBox_SecImp, UpdateColumn.SecurityImportant);
            SolveHeaderInIntermediateState(headerCheckBox_SecMod, UpdateColumn.SecurityModerate);
            SolveHeaderInIntermediateState(headerCheckBox_SecLow, UpdateColumn.SecurityLow);
            CalculateSecUpdatesGroupCheckstate();
            SolveHeaderInIntermediateState(headerCheckBox_Crit, UpdateColumn.Critical);
            SolveHeaderInIntermediateState(headerCheckBox_Updates, UpdateColumn.Update);
            SolveHeaderInIntermediateState(headerCheckBox_Rollups, UpdateColumn.Rollup);
            SolveHeaderInIntermediateState(headerCheckBox_SPs, UpdateColumn.ServicePack);
            SolveHeaderInIntermediateState(headerCheckBox_FPs, UpdateColumn.FeaturePack);
            lockHeaderChanges = false;
        }

        /// <summary>
        /// The header starts from the first row's value. A checked or unchecked first row is then
        /// compared with every vendor row, and any difference turns the header Indeterminate. An
        /// intermediate first row makes the header Indeterminate directly.
        /// </summary>
        private void SolveHeaderInIntermediateState(CheckBox headerCheckBox, UpdateColumn updateColumn)
        {
            var checkStatus = GetFirstCheckState(updateColumn);
            if (checkStatus == AutoApprovalData.CHECKED)
            {
                // CheckState is set before Checked; once CheckState is Checked, setting Checked to
                // true changes nothing more.
                headerCheckBox.CheckState = CheckState.Checked;
                headerCheckBox.Checked = true;
                // Example: first row CHECKED, vendor A CHECKED, vendor B INTERMEDIATE: the header
                // is set Checked, then B differs from true, so it ends Indeterminate.
                IsHeaderInIntermediateState(updateColumn, true);
                return;
            }
            if (checkStatus == AutoApprovalData.UNCHECKED)
            {
                headerCheckBox.CheckState = CheckState.Unchecked;
                headerCheckBox.Checked = false;
                IsHeaderInIntermediateState(updateColumn, false);
                return;
            }

            // Reached when the first row holds any other value, such as INTERMEDIATE. The switch
            // picks the box by column instead of using the parameter; the callers in this class
            // pass matching pairs.
            switch (updateColumn)
            {
                case UpdateColumn.SecurityCritical:
                {
                    SetHeaderInIntermediateState(headerCheckBox_SecCrit, true);
                    break;
                }
                case UpdateColumn.SecurityImportant:
                {
                    SetHeaderInIntermediateState(headerCheckBox_SecImp, true);
                    break;
                }
                case UpdateColumn.SecurityModerate:
                {
                    SetHeaderInIntermediateState(headerCheckBox_SecMod, true);
                    break;
                }
                case UpdateColumn.SecurityLow:
                {
                    SetHeaderInIntermediateState(headerCheckBox_SecLow, true);
                    break;
                }
                case UpdateColumn.Critical:
                {
                    SetHeaderInIntermediateState(headerCheckBox_Crit, true);
                    break;
                }
                case UpdateColumn.Update:
                {
                    SetHeaderInIntermediateState(headerCheckBox_Updates, true);
                    break;
                }
                case UpdateColumn.Rollup:
                {
                    SetHeaderInIntermediateState(headerCheckBox_Rollups, true);
                    break;
                }
                case UpdateColumn.ServicePack:
                {
                    SetHeaderInIntermediateState(headerCheckBox_SPs, true);
                    break;
                }
                case UpdateColumn.FeaturePack:
                {
                    SetHeaderInIntermediateState(headerCheckBox_FPs, true);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns UNCHECKED for an empty list, so with no rows every header ends unchecked.
        /// </summary>
        private int GetFirstCheckState(UpdateColumn updateColumn)
        {
            // Also the result when the list is empty; every listed column returns inside the
            // switch.
            var result = AutoApprovalData.UNCHECKED;
            if (AutoApprovalNodes.Count > 0)
            {
                switch (updateColumn)
                {
                    case UpdateColumn.SecurityCritical:
                    {
                        result = AutoApprovalNodes[0].SecurityCritical;
                        return result;
                    }
                    case UpdateColumn.SecurityImportant:
                    {
                        result = AutoApprovalNodes[0].SecurityImportant;
                        return result;
                    }
                    case UpdateColumn.SecurityModerate:
                    {
                        result = AutoApprovalNodes[0].SecurityModerate;
                        return result;
                    }
                    case UpdateColumn.SecurityLow:
                    {
                        result = AutoApprovalNodes[0].SecurityLow;
                        return result;
                    }
                    case UpdateColumn.Critical:
                    {
                        result = AutoApprovalNodes[0].Critical;
                        return result;
                    }
                    case UpdateColumn.Update:
                    {
                        result = AutoApprovalNodes[0].Update;
                        return result;
                    }
                    case UpdateColumn.Rollup:
                    {
                        result = AutoApprovalNodes[0].Rollup;
                        return result;
                    }
                    case UpdateColumn.ServicePack:
                    {
                        result = AutoApprovalNodes[0].ServicePack;
                        return result;
                    }
                    case UpdateColumn.FeaturePack:
                    {
                        result = AutoApprovalNodes[0].FeaturePack;
                        return result;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// A vendor column that is already checked is left as it is. An unchecked vendor column
        /// becomes intermediate when at least one product under it is checked. Example: a vendor
        /// with Update unchecked and one of three products checked shows Update as intermediate.
        /// </summary>
        private void SolveVendorsInIntermediateState()
        {
            lockHeaderChanges = true;
            // Vendor rows only; product rows keep their loaded values.
            var vendors = AutoApprovalNodes.FindAll(x => x.ParentID == IDS_Root);
            foreach (var vendor in vendors)
            {
                if (!vendor.SecurityCriticalIsChecked)
                    vendor.SecurityCritical = GetVendorState(vendor, UpdateColumn.SecurityCritical);

                if (!vendor.SecurityImportantIsChecked)
                    vendor.SecurityImportant = GetVendorState(vendor, UpdateColumn.SecurityImportant);

                if (!vendor.SecurityModerateIsChecked)
                    vendor.SecurityModerate = GetVendorState(vendor, UpdateColumn.SecurityModerate);

                if (!vendor.SecurityLowIsChecked)
                    vendor.SecurityLow = GetVendorState(vendor, UpdateColumn.SecurityLow);

                if (!vendor.CriticalIsChecked)
                    vendor.Critical = GetVendorState(vendor, UpdateColumn.Critical);

                if (!vendor.UpdateIsChecked)
                    vendor.Update = GetVendorState(vendor, UpdateColumn.Update);

                if (!vendor.RollupIsChecked)
                    vendor.Rollup = GetVendorState(vendor, UpdateColumn.Rollup);

                if (!vendor.ServicePackIsChecked)
                    vendor.ServicePack = GetVendorState(vendor, UpdateColumn.ServicePack);

                if (!vendor.FeaturePackIsChecked)
                    vendor.FeaturePack = GetVendorState(vendor, UpdateColumn.FeaturePack);

                // The first column follows the cells updated above.
                vendor.ProductCheck = vendor.GetProductCheckState();
            }
            lockHeaderChanges = false;
        }

        /// <summary>
        /// Returns INTERMEDIATE as soon as one child is checked, and UNCHECKED when none is or the
        /// vendor has no children. It never returns CHECKED.
        /// </summary>
        private int GetVendorState(AutoApprovalData parent, UpdateColumn column)
        {
            var hasCheckedChildren = false;
            // Children are the rows whose ParentID equals this vendor row's ID; the whole list is
            // scanned on each call.
            var cells = AutoApprovalNodes.FindAll(x => x.ParentID == parent.ID);

            foreach (var cell in cells)
            {
                switch (column)
                {
                    case UpdateColumn.SecurityCritical:
                    {
                        hasCheckedChildren = cell.SecurityCriticalIsChecked;
                        break;
                    }    
                    case UpdateColumn.SecurityImportant:
                    {
                        hasCheckedChildren = cell.SecurityImportantIsChecked;
                        break;
                    }    
                    case UpdateColumn.SecurityModerate:
                    {
                        hasCheckedChildren = cell.SecurityModerateIsChecked;
                        break;
                    }    
                    case UpdateColumn.SecurityLow:
                    {
                        hasCheckedChildren = cell.SecurityLowIsChecked;
                        break;
                    }    
                    case UpdateColumn.Critical:
                    {
                        hasCheckedChildren = cell.CriticalIsChecked;
                        break;
                    }    
                    case UpdateColumn.Update:
                    {
                        hasCheckedChildren = cell.UpdateIsChecked;
                        break;
                    }    
                    case UpdateColumn.Rollup:
                    {
                        hasCheckedChildren = cell.RollupIsChecked;
                        break;
                    }    
                    case UpdateColumn.ServicePack:
                    {
                        hasCheckedChildren = cell.ServicePackIsChecked;
                        break;
                    }    
                    case UpdateColumn.FeaturePack:
                    {
                        hasCheckedChildren = cell.FeaturePackIsChecked;
                        break;
                    }
                        
                }
                // Stops at the first checked child; only that result matters.
                if (hasCheckedChildren)
                    break;
            }
            if (!hasCheckedChildren)
                return AutoApprovalData.UNCHECKED;
            return AutoApprovalData.INTERMEDIATE;
        }
        #endregion

        #region UI-Events
        /// <summary>
        /// The property is written through a new AutoremediationConfigClass, not through
        /// autoremediationConfig.
        /// </summary>
        void chkDisableAutoApprovalOfMajorVersionUpgrades_CheckedChanged(object sender, EventArgs e)
        {
            var autoremedationConfig = new AutoremediationConfigClass();
            // Stores "1" or "0" and saves at once, separately from the tree's own save calls.
            autoremedationConfig.SetProperty("DisableAutoApprovalOfMajorVersionUpgrades", chkDisableAutoApprovalOfMajorVersionUpgrades.Checked ? "1" : "0");
            autoremedationConfig.SaveConfig();
        }

        /// <summary>
        /// Single handler for all ten header boxes; the sender decides which column is rewritten.
        /// </summary>
        private void Header_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Set for changes made by code as well, since this handler cannot tell them apart
                // from clicks.
                isDirty = true;
                var header = sender as CheckBox;
                // Changing the security group box copies its value into the four severity boxes
                // under lockChangesAtSecurityGroupItems, so their own branches do not each rewrite
                // the tree. One Security pass then rewrites all four columns.
                if (header == headerCheckBox_SecUpdates)
                {
                    if (!lockChangesAtSecurityGroup)
                    {
                        lockChangesAtSecurityGroupItems = true;
                        headerCheckBox_SecCrit.Checked = headerCheckBox_SecUpdates.Checked;
                        headerCheckBox_SecImp.Checked = headerCheckBox_SecUpdates.Checked;
                        headerCheckBox_SecMod.Checked = headerCheckBox_SecUpdates.Checked;
                        headerCheckBox_SecLow.Checked = headerCheckBox_SecUpdates.Checked;
                        lockChangesAtSecurityGroupItems = false;
                        ChangeHeaderChecks(UpdateColumn.Security);
                        // Focus moves to the group panel after the rewrite.
                        pnlSecUpdates.Focus();
                    }
                }
                else if(header == headerCheckBox_SecCrit)
                {
                    if (!lockChangesAtSecurityGroupItems)
                    {
                        ChangeHeaderChecks(UpdateColumn.SecurityCritical);
                        // Recalculated after the column rewrite, so a mix of severity headers
                        // leaves the group box Indeterminate.
                        CalculateSecUpdatesGroupCheckstate();
                    }
                }
                else if (header == headerCheckBox_SecImp)
                {
                    if (!lockChangesAtSecurityGroupItems)
                    {
                        ChangeHeaderChecks(UpdateColumn.SecurityImportant);
                        CalculateSecUpdatesGroupCheckstate();
                    }
                }
                else if (header == headerCheckBox_SecMod)
                {
                    if (!lockChangesAtSecurityGroupItems)
                    {
                        ChangeHeaderChecks(UpdateColumn.SecurityModerate);
                        CalculateSecUpdatesGroupCheckstate();
                    }
                }
                else if (header == headerCheckBox_SecLow)
                {
                    if (!lockChangesAtSecurityGroupItems)
                    {
                        ChangeHeaderChecks(UpdateColumn.SecurityLow);
                        CalculateSecUpdatesGroupCheckstate();
                    }
                }
                else if (header == headerCheckBox_Crit)
                {
                    // Non-security headers belong to no group, so only their own column is
                    // rewritten and saved.
                    ChangeHeaderChecks(UpdateColumn.Critical);
                }
                else if (header == headerCheckBox_Updates)
                {
                    ChangeHeaderChecks(UpdateColumn.Update);
                }
                else if (header == headerCheckBox_Rollups)
                {
                    ChangeHeaderChecks(UpdateColumn.Rollup);
                }
                else if (header == headerCheckBox_SPs)
                {
                    ChangeHeaderChecks(UpdateColumn.ServicePack);
                }
                else if (header == headerCheckBox_FPs)
                {
                    ChangeHeaderChecks(UpdateColumn.FeaturePack);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Shared by all ten tree editors; the focused cell, not the sender, decides which column
        /// changes.
        /// </summary>
        private void TreeNode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                isDirty = true;
                // A sender that is not a CheckEdit leaves checkEditor null, and the exception that
                // follows is only logged.
                var checkEditor = sender as CheckEdit;
                // During a header push or a load the locks make this a no-op, apart from isDirty.
                SolveParentingAndInheritance(checkEditor.Checked);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// The tree height leaves room for the header panel and, when shown, the horizontal scroll
        /// bar, so the last row is not covered. The width never drops below the right edge of the
        /// header columns plus a vertical scroll bar, so the outer control scrolls instead of
        /// squeezing fixed-width columns.
        /// </summary>
        private void TreeScrollableControl_SizeChanged(object sender, EventArgs e)
        {
            // Example: panelTree 400 high, header 40, bottom margin 3: the tree gets 357, less the
            // scroll bar height when the horizontal bar shows.
            var treeListheight = this.panelTree.Height - panelHeader.Height - this.PatchesTreeList.Margin.Bottom;
            this.PatchesTreeList.Height = treeListheight;

            if (this.TreeScrollableControl.HorizontalScroll.Visible)
                this.PatchesTreeList.Height = treeListheight - SystemInformation.HorizontalScrollBarHeight;

            // Left margin of pnlRightEmpty, reused as padding in the width rule below.
            var marginMiliMeters = this.pnlRightEmpty.Margin.Left;
#pragma warning disable 618
            // Warning 618 reports use of an obsolete member and is silenced for this expression
            // only. Example: pnlRightEmpty.Left 700, scroll bar 17, margin 3: boundary is 700 + 17
            // + 9 = 726.
            var boundary = this.pnlRightEmpty.Left + SystemInformation.VerticalScrollBarWidth + 3 * marginMiliMeters;
#pragma warning restore 618

            if (this.TreeScrollableControl.Width < boundary)
            {
                this.panelTree.Width = boundary;
            }
            else
            {
                this.panelTree.Width = this.TreeScrollableControl.Width;
            }
            // The chosen width, boundary or control width, is reduced by one margin, so with the
            // numbers above panelTree ends 723 wide.
            this.panelTree.Width -= marginMiliMeters;
        }

        /// <summary>
        /// The first column's check box shows the row's caption. Bounds are recalculated after the
        /// caption changes so the text lays out correctly.
        /// </summary>
        private void PatchesTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            try
            {
                if (e.Column == this.colPatches)
                {
                    // GetDataRecordByNode returns the bound AutoApprovalData, so the caption comes
                    // from the row; the cell value itself is ProductCheck.
                    var text = ((AutoApprovalData)this.PatchesTreeList.GetDataRecordByNode(e.Node)).Caption;
                    // The cast assumes colPatches uses a check editor; anything else throws and is
                    // only logged.
                    var viewInfo = e.EditViewInfo as CheckEditViewInfo;
                    var info = viewInfo.CheckInfo;
                    info.Caption = text;
                    info.Graphics = e.Graphics;
                    viewInfo.CheckPainter.CalcObjectBounds(info);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Copies the row's caption into the first column's active editor, matching what
        /// CustomDrawNodeCell paints for rows that are not being edited.
        /// </summary>
        private void PatchesTreeList_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                var tree = sender as TreeList;
                if (tree.FocusedColumn == this.colPatches)
                {
                    var data = (AutoApprovalData)this.PatchesTreeList.GetDataRecordByNode(tree.FocusedNode);
                    var editor = (tree.ActiveEditor as CheckEdit).Properties;
                    editor.Caption = data.Caption;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// A tooltip appears only when the caption, scaled to the screen DPI, is wider than the
        /// cell minus the check glyph.
        /// </summary>
        private void treeListtoolTip_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.SelectedControl == this.PatchesTreeList)
                {
                    ToolTipControlInfo info = null;
                    // MousePosition is in screen coordinates, hence PointToClient before the hit
                    // test.
                    var mousePos = this.PatchesTreeList.PointToClient(MousePosition);
                    TreeListHitInfo hitInfo = PatchesTreeList.CalcHitInfo(mousePos);
                    if (hitInfo.HitInfoType == HitInfoType.Cell)
                    {
                        if (hitInfo.Column == colPatches)
                        {
                            var caption = ((AutoApprovalData)this.PatchesTreeList.GetDataRecordByNode(hitInfo.Node)).Caption;
                            // Cell content width minus the glyph width, from GetCellContentWidth.
                            var contentWidth = GetCellContentWidth(hitInfo, e.ControlMousePosition);
                            var textWidth = System.Windows.Forms.TextRenderer.MeasureText(caption, this.PatchesTreeList.Font).Width;
                            // The measured width is scaled by the DPI of this control's Graphics
                            // before it is compared.
                            using (var g = this.CreateGraphics())
                                textWidth = new DPIAwareChanger((int)g.DpiX).ScaleWithDPI(textWidth);
                            if (textWidth > contentWidth)
                                info = new ToolTipControlInfo(this.PatchesTreeList, caption);
                        }
                    }
                    // When e.Info stays unset, no tooltip is shown.
                    if (info != null)
                    {
                        e.Info = info;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// colPatches does not allow editing, so its check box is toggled here. Only clicks whose X
        /// lies within the glyph bounds, measured from the cell's content left, count; clicks on
        /// the caption text do nothing.
        /// </summary>
        private void PatchesTreeList_MouseClick(object sender, MouseEventArgs e)
        {
            // Set for any click in the tree, even one outside a check box.
            isDirty = true;
            TreeListHitInfo info = PatchesTreeList.CalcHitInfo(e.Location);
            if (info.HitInfoType == HitInfoType.Cell)
            {
                if (info.Column == colPatches)
                {
                    // Cell info of the first column in the row under the pointer.
                    var firstColumnGrid = PatchesTreeList.ViewInfo.GetRowInfoByPoint(e.Location).Cells[info.Column.VisibleIndex] as CellInfo;
                    var chkEdit = chkVendor.CreateViewInfo() as CheckEditViewInfo;
                    chkEdit.CalcViewInfo(this.PatchesTreeList.CreateGraphics());
                    // The glyph rectangle comes from a fresh chkVendor view info, because the cell
                    // itself has no active editor to ask.
                    if (e.Location.X > firstColumnGrid.EditorViewInfo.ContentRect.Left + chkEdit.CheckInfo.GlyphRect.Left)
                    {
                        // Example: content left 20 and glyph from 2 to 15: clicks with X from 23
                        // to 34 toggle, while X of 22 or 35 does not.
                        if (e.Location.X < firstColumnGrid.EditorViewInfo.ContentRect.Left + chkEdit.CheckInfo.GlyphRect.Right)
                        {
                            // The node Id is used as an index into AutoApprovalNodes. This only
                            // holds while the tree is bound to that list in its current order.
                            int formerFocusedId = PatchesTreeList.FocusedNode.Id;
                            var focusedNode = AutoApprovalNodes[formerFocusedId];
                            // SolveParentingAndInheritance reads the focused column, which for a
                            // click on this cell is expected to be colPatches, so the whole row
                            // takes the new value.
                            var newChecked = !focusedNode.ProductCheckIsChecked;

                            SolveParentingAndInheritance(newChecked);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Width left for caption text: the cell's content width less the glyph width from a fresh
        /// chkVendor view info. Example: content 180 and glyph 16 leave 164.
        /// </summary>
        private int GetCellContentWidth(TreeListHitInfo info, Point controlMousePosition)
        {
            var firstColumnGrid = PatchesTreeList.ViewInfo.GetRowInfoByPoint(controlMousePosition).Cells[info.Column.VisibleIndex] as CellInfo;
            var chkEdit = chkVendor.CreateViewInfo() as CheckEditViewInfo;
            chkEdit.CalcViewInfo(this.PatchesTreeList.CreateGraphics());
            return (firstColumnGrid.EditorViewInfo.ContentRect.Width - chkEdit.CheckInfo.GlyphRect.Width);
        }

        #region Modify Checkstates

        #region Group

        /// <summary>
        /// The group box is Checked only when all four severity boxes are fully checked, and
        /// Unchecked only when all four have Checked false. Since Indeterminate counts as Checked,
        /// any mix leaves it Indeterminate. lockChangesAtSecurityGroup stops its own CheckedChanged
        /// from copying the value back into the four boxes.
        /// </summary>
        private void CalculateSecUpdatesGroupCheckstate()
        {
            lockChangesAtSecurityGroup = true;
            // Starts from Indeterminate; the two tests below may replace it.
            headerCheckBox_SecUpdates.Checked = false;
            headerCheckBox_SecUpdates.CheckState = CheckState.Indeterminate;
            // Example: SecLow Indeterminate and the others Checked: the strict test fails on
            // SecLow, and the second test fails because Checked is true for all four, so the group
            // stays Indeterminate.
            if (GetState(headerCheckBox_SecLow) && GetState(headerCheckBox_SecMod) && GetState(headerCheckBox_SecImp) && GetState(headerCheckBox_SecCrit))
            {
                headerCheckBox_SecUpdates.Checked = true;
                headerCheckBox_SecUpdates.CheckState = CheckState.Checked;
            }
            else if (!headerCheckBox_SecLow.Checked && !headerCheckBox_SecMod.Checked && !headerCheckBox_SecImp.Checked && !headerCheckBox_SecCrit.Checked)
            {
                headerCheckBox_SecUpdates.CheckState = CheckState.Unchecked;
            }
            lockChangesAtSecurityGroup = false;
        }
        #endregion

        #region Header Changed
        /// <summary>
        /// Skipped while code is setting headers. lockCellChanges makes the cell CheckedChanged
        /// handlers ignore changes while the rows are rewritten, and the result is saved once at
        /// the end.
        /// </summary>
        private void ChangeHeaderChecks(UpdateColumn column)
        {
            if (!lockHeaderChanges)
            {
                // Cell handlers raised by the rewrite are ignored, so values are not spread to
                // parents or children a second time.
                lockCellChanges = true;
                UpdateTreeChecks_UI(column);
                SerializeToCrmi();
                lockCellChanges = false;
            }
        }

        /// <summary>
        /// Every row, vendor and product alike, takes the header value, so a header change discards
        /// partial vendor states in that column. The first-column value is recomputed for each row.
        /// </summary>
        private void UpdateTreeChecks_UI(UpdateColumn column)
        {
            // BeginUpdate and EndUpdate make the tree repaint once after every row has changed.
            PatchesTreeList.BeginUpdate();
            foreach (var item in AutoApprovalNodes)
            {
                switch (column)
                {
                    case UpdateColumn.Security:
                    {
                        // Security reads all four severity headers, which the group handler has
                        // just set to one value.
                        item.SecurityCritical = AutoApprovalData.GetCheckState(headerCheckBox_SecCrit.Checked);
                        item.SecurityImportant = AutoApprovalData.GetCheckState(headerCheckBox_SecImp.Checked);
                        item.SecurityModerate = AutoApprovalData.GetCheckState(headerCheckBox_SecMod.Checked);
                        item.SecurityLow = AutoApprovalData.GetCheckState(headerCheckBox_SecLow.Checked);
                        break;
                    }
                    case UpdateColumn.SecurityCritical:
                    {
                        item.SecurityCritical = AutoApprovalData.GetCheckState(headerCheckBox_SecCrit.Checked);
                        break;
                    }
                    case UpdateColumn.SecurityImportant:
                    {
                        item.SecurityImportant = AutoApprovalData.GetCheckState(headerCheckBox_SecImp.Checked);
                        break;
                    }
                    case UpdateColumn.SecurityModerate:
                    {
                        item.SecurityModerate = AutoApprovalData.GetCheckState(headerCheckBox_SecMod.Checked);
                        break;
                    }
                    case UpdateColumn.SecurityLow:
                    {
                        item.SecurityLow = AutoApprovalData.GetCheckState(headerCheckBox_SecLow.Checked);
                        break;
                    }
                    case UpdateColumn.Critical:
                    {
                        item.Critical = AutoApprovalData.GetCheckState(headerCheckBox_Crit.Checked);
                        break;
                    }
                    case UpdateColumn.Update:
                    {
                        item.Update = AutoApprovalData.GetCheckState(headerCheckBox_Updates.Checked);
                        break;
                    }
                    case UpdateColumn.Rollup:
                    {
                        item.Rollup = AutoApprovalData.GetCheckState(headerCheckBox_Rollups.Checked);
                        break;
                    }
                    case UpdateColumn.ServicePack:
                    {
                        item.ServicePack = AutoApprovalData.GetCheckState(headerCheckBox_SPs.Checked);
                        break;
                    }
                    case UpdateColumn.FeaturePack:
                    {
                        item.FeaturePack = AutoApprovalData.GetCheckState(headerCheckBox_FPs.Checked);
                        break;
                    }
                }
                    
                // Recomputed for every row, whichever column changed.
                item.ProductCheck = item.GetProductCheckState();
            }
            PatchesTreeList.EndUpdate();
        }

        /// <summary>
        /// Writes the header row, then one entry per row, then saves once.
        /// </summary>
        private void SerializeToCrmi()
        {
            SerializeHeaderState();
            SerializeTreeState();
            SaveCrmiData();
        }
        #endregion

        #region TreeNode_Changed

        /// <summary>
        /// Runs for an edit in one cell or a click on a row's first-column box. Order matters: the
        /// edited row is updated first, then its children or parent, then the headers, because each
        /// step reads the result of the one before. lockHeaderChanges keeps header boxes changed on
        /// the way from pushing their value into every row.
        /// </summary>
        void SolveParentingAndInheritance(bool newCheckState)
        {
            try
            {
                if (!lockCellChanges && !lockHeaderChanges)
                {
                    // Nothing here resets the lock in a finally block. An exception before it is
                    // cleared leaves later cell edits ignored.
                    lockHeaderChanges = true;
                    // The focused node Id doubles as the list index, as in the mouse click
                    // handler. The list must not be reordered after binding.
                    int formerFocusedId = PatchesTreeList.FocusedNode.Id;
                    var focusedNode = AutoApprovalNodes[formerFocusedId];

                    // NA when focus is on a column without a case; UpdateCheckedState then only
                    // recomputes ProductCheck.
                    var updateColumn = GetFocusedColumn();

                    PatchesTreeList.BeginUpdate();
                    UpdateCheckedState(focusedNode, updateColumn, newCheckState);
                    SolveParentingAndInheritance(formerFocusedId, newCheckState, updateColumn);
                    // A whole-row change touches all nine columns, so each header is solved again.
                    if (updateColumn != UpdateColumn.Patches)
                    {
                        SolveHeaderState(updateColumn, newCheckState);
                    }
                    else
                    {
                        SolveHeaderState(UpdateColumn.SecurityCritical, newCheckState);
                        SolveHeaderState(UpdateColumn.SecurityImportant, newCheckState);
                        SolveHeaderState(UpdateColumn.SecurityModerate, newCheckState);
                        SolveHeaderState(UpdateColumn.SecurityLow, newCheckState);
                        SolveHeaderState(UpdateColumn.Critical, newCheckState);
                        SolveHeaderState(UpdateColumn.Update, newCheckState);
                        SolveHeaderState(UpdateColumn.Rollup, newCheckState);
                        SolveHeaderState(UpdateColumn.ServicePack, newCheckState);
                        SolveHeaderState(UpdateColumn.FeaturePack, newCheckState);
                    }
                    PatchesTreeList.EndUpdate();

                    // Only the rows are written here; each SolveHeaderState call has already
                    // written the header row.
                    SerializeTreeState();
                    SaveCrmiData();
                    lockHeaderChanges = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns NA for any column not listed, which the setters treat as no change.
        /// </summary>
        private UpdateColumn GetFocusedColumn()
        {
            var updateColumn = UpdateColumn.NA;
            if (PatchesTreeList.FocusedColumn == colPatches)
                updateColumn = UpdateColumn.Patches;
            else if (PatchesTreeList.FocusedColumn == colSecurityCritical)
                updateColumn = UpdateColumn.SecurityCritical;
            else if (PatchesTreeList.FocusedColumn == colSecurityImportant)
                updateColumn = UpdateColumn.SecurityImportant;
            else if (PatchesTreeList.FocusedColumn == colSecurityModerate)
                updateColumn = UpdateColumn.SecurityModerate;
            else if (PatchesTreeList.FocusedColumn == colSecurityLow)
                updateColumn = UpdateColumn.SecurityLow;
            else if (PatchesTreeList.FocusedColumn == colCritical)
                updateColumn = UpdateColumn.Critical;
            else if (PatchesTreeList.FocusedColumn == colUpdate)
                updateColumn = UpdateColumn.Update;
            else if (PatchesTreeList.FocusedColumn == colRollup)
                updateColumn = UpdateColumn.Rollup;
            else if (PatchesTreeList.FocusedColumn == colServicePack)
                updateColumn = UpdateColumn.ServicePack;
            else if (PatchesTreeList.FocusedColumn == colFeaturePack)
                updateColumn = UpdateColumn.FeaturePack;
            return updateColumn;
        }

        /// <summary>
        /// For a vendor row, the new value is copied into every product under it. For a product
        /// row, only its vendor is recalculated, for the edited column or, for the Patches column,
        /// for every column.
        /// </summary>
        private void SolveParentingAndInheritance(int currentID, bool newCheckValue, UpdateColumn column)
        {
            if (IsVendorNode(currentID))
            {
                // For a vendor row, its children are the rows whose ParentID equals its ID; the
                // vendor itself was set by the caller.
                var cells = AutoApprovalNodes.FindAll(x => x.ParentID == AutoApprovalNodes[currentID].ID);
                foreach (var cell in cells)
                {
                    UpdateCheckedState(cell, column, newCheckValue);
                }
            }
            else
            {
                // Find returns null when no row has that ID; the later access to parent.ID then
                // throws, and the caller logs it.
                var parentNode = AutoApprovalNodes.Find(x => x.ID == AutoApprovalNodes[currentID].ParentID);

                if (column != UpdateColumn.Patches)
                {
                    UpdateVendorIntermediateState(newCheckValue, column, parentNode);
                    return;
                }
                UpdateVendorIntermediateState(newCheckValue, UpdateColumn.SecurityCritical, parentNode);
                UpdateVendorIntermediateState(newCheckValue, UpdateColumn.SecurityImportant, parentNode);
                UpdateVendorIntermediateState(newCheckValue, UpdateColumn.SecurityModerate, parentNode);
                UpdateVendorIntermediateState(newCheckValue, UpdateColumn.SecurityLow, parentNode);
                UpdateVendorIntermediateState(newCheckValue, UpdateColumn.Critical, parentNode);
                UpdateVendorIntermediateState(newCheckValue, UpdateColumn.Update, parentNode);
                UpdateVendorIntermediateState(newCheckValue, UpdateColumn.Rollup, parentNode);
                UpdateVendorIntermediateState(newCheckValue, UpdateColumn.ServicePack, parentNode);
                UpdateVendorIntermediateState(newCheckValue, UpdateColumn.SecurityCritical, parentNode);
                UpdateVendorIntermediateState(newCheckValue, UpdateColumn.FeaturePack, parentNode);
                // The vendor's first column follows its updated cells.
                parentNode.ProductCheck = parentNode.GetProductCheckState();
            }
        }

        /// <summary>
        /// The vendor column becomes intermediate when any child differs from the new value, and
        /// takes the new value otherwise. Example: with products P1 and P2 both unchecked in
        /// Rollup, checking P1 makes the vendor intermediate; checking P2 as well then makes the
        /// vendor checked.
        /// </summary>
        private void UpdateVendorIntermediateState(bool newCheckValue, UpdateColumn column, AutoApprovalData parent)
        {
            bool isInIntermediateState = false;
            var vendorChildren = AutoApprovalNodes.FindAll(x => x.ParentID == parent.ID);
            foreach (var child in vendorChildren)
            {
                // Each child is tested until one differs; that same test grays the parent's
                // column.
                isInIntermediateState = IsParentInIntermediateState(parent, child, column, newCheckValue);
                if (isInIntermediateState)
                {
                    parent.ProductCheck = parent.GetProductCheckState();
                    break;
                }
            }
            if (!isInIntermediateState)
            {
                // Every child matches, so the vendor takes the new value.
                SetNodeState(parent, column, newCheckValue);
            }
            // The header is solved from the vendor rows after this vendor has changed.
            SolveHeaderState(column, newCheckValue);
        }

        /// <summary>
        /// currentID is an index into AutoApprovalNodes, not a row ID; vendor rows are recognised
        /// by the root ParentID.
        /// </summary>
        private bool IsVendorNode(int currentID)
        {
            return AutoApprovalNodes[currentID].ParentID == IDS_Root;
        }

        /// <summary>
        /// The header takes the new value only when every vendor row already matches it. Otherwise
        /// IsHeaderInIntermediateState has already made it Indeterminate. The header state is
        /// written to the config but not saved; the caller saves.
        /// </summary>
        private void SolveHeaderState(UpdateColumn column, bool newCheckValue)
        {
            // Example: new value true with every vendor CHECKED finds no mismatch, so the header
            // becomes Checked.
            var state = newCheckValue ? CheckState.Checked : CheckState.Unchecked;
            var isInIntermediateState = IsHeaderInIntermediateState(column, newCheckValue);
            if (!isInIntermediateState)
            {
                SetHeaderState(column, newCheckValue, state);
            }
            SerializeHeaderState();
        }

        /// <summary>
        /// Only vendor rows (ParentID equal to IDS_Root) are compared, and the scan stops at the
        /// first mismatch. Example: expected true, with vendor A checked and vendor B unchecked,
        /// leaves the header Indeterminate and returns true.
        /// </summary>
        private bool IsHeaderInIntermediateState(UpdateColumn column, bool expectedCheckValue)
        {
            bool isInIntermediateState = false;
            // Product rows are not compared; vendor rows already summarize their products.
            var vendorCells = AutoApprovalNodes.FindAll(x => x.ParentID == IDS_Root);
            foreach (var cell in vendorCells)
            {
                isInIntermediateState = IsHeaderInIntermediateState(column, expectedCheckValue, cell);
                if (isInIntermediateState)
                {
                    break;
                }
            }
            return isInIntermediateState;
        }

        /// <summary>
        /// This has a side effect despite its name: when the vendor cell differs from the expected
        /// value, the column's header box is switched to Indeterminate here. A vendor cell in the
        /// intermediate state differs from both true and false, so it always makes the header
        /// indeterminate.
        /// </summary>
        private bool IsHeaderInIntermediateState(UpdateColumn column, bool expectedCheckValue, AutoApprovalData cell)
        {
            var result = false;
            // The expected bool becomes CHECKED or UNCHECKED for an int comparison with the cell
            // value.
            var check = AutoApprovalData.GetCheckState(expectedCheckValue);
            switch (column)
            {
                case UpdateColumn.SecurityCritical:
                {
                    result = SetHeaderInIntermediateState(headerCheckBox_SecCrit, cell.SecurityCritical != check);
                    break;
                }
                case UpdateColumn.SecurityImportant:
                {
                    result = SetHeaderInIntermediateState(headerCheckBox_SecImp, cell.SecurityImportant != check);
                    break;
                }
                case UpdateColumn.SecurityModerate:
                {
                    result = SetHeaderInIntermediateState(headerCheckBox_SecMod, cell.SecurityModerate != check);
                    break;
                }
                case UpdateColumn.SecurityLow:
                {
                    result = SetHeaderInIntermediateState(headerCheckBox_SecLow, cell.SecurityLow != check);
                    break;
                }
                case UpdateColumn.Critical:
                {
                    result = SetHeaderInIntermediateState(headerCheckBox_Crit, cell.Critical != check);
                    break;
                }
                case UpdateColumn.Update:
                {
                    result = SetHeaderInIntermediateState(headerCheckBox_Updates, cell.Update != check);
                    break;
                }
                case UpdateColumn.Rollup:
                {
                    result = SetHeaderInIntermediateState(headerCheckBox_Rollups, cell.Rollup != check);
                    break;
                }
                case UpdateColumn.ServicePack:
                {
                    result = SetHeaderInIntermediateState(headerCheckBox_SPs, cell.ServicePack != check);
                    break;
                }
                case UpdateColumn.FeaturePack:
                {
                    result = SetHeaderInIntermediateState(headerCheckBox_FPs, cell.FeaturePack != check);
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// The parent's column is set to INTERMEDIATE as a side effect when this child differs from
        /// the expected value.
        /// </summary>
        private bool IsParentInIntermediateState(AutoApprovalData parent, AutoApprovalData cell, UpdateColumn column, bool expectedCheckValue)
        {
            var result = false;
            // The expected bool becomes CHECKED or UNCHECKED for an int comparison with the
            // child's cell.
            var check = AutoApprovalData.GetCheckState(expectedCheckValue);
            switch (column)
            {
                case UpdateColumn.SecurityCritical:
                {
                    if (cell.SecurityCritical != check)
                    {
                        parent.SecurityCritical = AutoApprovalData.INTERMEDIATE;
                        result = true;
                    }
                    break;
                }
                case UpdateColumn.SecurityImportant:
                {
                    if (cell.SecurityImportant != check)
                    {
                        parent.SecurityImportant = AutoApprovalData.INTERMEDIATE;
                        result = true;
                    }
                    break;
                }
                case UpdateColumn.SecurityModerate:
                {
                    if (cell.SecurityModerate != check)
                    {
                        parent.SecurityModerate = AutoApprovalData.INTERMEDIATE;
                        result = true;
                    }
                    break;
                }
                case UpdateColumn.SecurityLow:
                {
                    if (cell.SecurityLow != check)
                    {
                        parent.SecurityLow = AutoApprovalData.INTERMEDIATE;
                        result = true;
                    }
                    break;
                }
                case UpdateColumn.Critical:
                {
                    if (cell.Critical != check)
                    {
                        parent.Critical = AutoApprovalData.INTERMEDIATE;
                        result = true;
                    }
                    break;
                }
                case UpdateColumn.Update:
                {
                    if (cell.Update != check)
                    {
                        parent.Update = AutoApprovalData.INTERMEDIATE;
                        result = true;
                    }
                    break;
                }
                case UpdateColumn.Rollup:
                {
                    if (cell.Rollup != check)
                    {
                        parent.Rollup = AutoApprovalData.INTERMEDIATE;
                        result = true;
                    }
                    break;
                }
                case UpdateColumn.ServicePack:
                {
                    if (cell.ServicePack != check)
                    {
                        parent.ServicePack = AutoApprovalData.INTERMEDIATE;
                        result = true;
                    }
                    break;
                }
                case UpdateColumn.FeaturePack:
                {
                    if (cell.FeaturePack != check)
                    {
                        parent.FeaturePack = AutoApprovalData.INTERMEDIATE;
                        result = true;
                    }
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true only when it switched the box to Indeterminate. Checked is set to false
        /// before the Indeterminate state is applied, and each of these steps can raise
        /// CheckedChanged, which is why callers hold lockHeaderChanges. The security group box is
        /// recalculated every time, since one of its four boxes may have just turned indeterminate.
        /// </summary>
        private bool SetHeaderInIntermediateState(CheckBox checkBox, bool ShouldSet)
        {
            bool result = false;
            if (ShouldSet)
            {
                // Checked false comes first; setting CheckState to Indeterminate afterwards makes
                // Checked report true again.
                checkBox.Checked = false;
                checkBox.CheckState = CheckState.Indeterminate;
                CalculateSecUpdatesGroupCheckstate();
                result = true;
            }
            return result;
        }

        /// <summary>
        /// The Patches column sets every column to the same value. Whatever the column,
        /// ProductCheck is finally recomputed from the nine columns.
        /// </summary>
        private static void UpdateCheckedState(AutoApprovalData autoApprovalData, UpdateColumn updateColumn, bool newCheckValue)
        {
            // Callers pass rows taken from AutoApprovalNodes; a null row is rejected with
            // ArgumentNullException.
            if (autoApprovalData == null)
            {
                throw new ArgumentNullException("autoApprovalData");
            }

            if (updateColumn == UpdateColumn.Patches)
            {
                var rowValue = AutoApprovalData.GetCheckState(newCheckValue);
                // ProductCheck is set here and recomputed below from the nine cells, which now
                // agree with it.
                autoApprovalData.ProductCheck = rowValue;
                autoApprovalData.SecurityCritical = rowValue;
                autoApprovalData.SecurityImportant = rowValue;
                autoApprovalData.SecurityModerate = rowValue;
                autoApprovalData.SecurityLow = rowValue;
                autoApprovalData.Critical = rowValue;
                autoApprovalData.Update = rowValue;
                autoApprovalData.Rollup = rowValue;
                autoApprovalData.ServicePack = rowValue;
                autoApprovalData.FeaturePack = rowValue;
            }
            else
            {
                SetNodeState(autoApprovalData, updateColumn, newCheckValue);
            }

            autoApprovalData.ProductCheck = autoApprovalData.GetProductCheckState();
        }

        /// <summary>
        /// Checked is set before CheckState, and the security group is recalculated afterwards.
        /// </summary>
        private void SetHeaderState(UpdateColumn column, bool newCheckValue, CheckState checkState)
        {
            switch (column)
            {
                case UpdateColumn.SecurityCritical:
                    {
                        // Callers pass a state that matches newCheckValue, so both assignments
                        // agree.
                        headerCheckBox_SecCrit.Checked = newCheckValue;
                        headerCheckBox_SecCrit.CheckState = checkState;
                        break;
                    }
                case UpdateColumn.SecurityImportant:
                    {
                        headerCheckBox_SecImp.Checked = newCheckValue;
                        headerCheckBox_SecImp.CheckState = checkState;
                        break;
                    }
                case UpdateColumn.SecurityModerate:
                    {
                        headerCheckBox_SecMod.Checked = newCheckValue;
                        headerCheckBox_SecMod.CheckState = checkState;
                        break;
                    }
                case UpdateColumn.SecurityLow:
                    {
                        headerCheckBox_SecLow.Checked = newCheckValue;
                        headerCheckBox_SecLow.CheckState = checkState;
                        break;
                    }
                case UpdateColumn.Critical:
                    {
                        headerCheckBox_Crit.Checked = newCheckValue;
                        headerCheckBox_Crit.CheckState = checkState;
                        break;
                    }
                case UpdateColumn.Update:
                    {
                        headerCheckBox_Updates.Checked = newCheckValue;
                        headerCheckBox_Updates.CheckState = checkState;
                        break;
                    }
                case UpdateColumn.Rollup:
                    {
                        headerCheckBox_Rollups.Checked = newCheckValue;
                        headerCheckBox_Rollups.CheckState = checkState;
                        break;
                    }
                case UpdateColumn.ServicePack:
                    {
                        headerCheckBox_SPs.Checked = newCheckValue;
                        headerCheckBox_SPs.CheckState = checkState;
                        break;
                    }
                case UpdateColumn.FeaturePack:
                    {
                        headerCheckBox_FPs.Checked = newCheckValue;
                        headerCheckBox_FPs.CheckState = checkState;
                        break;
                    }
            }
            CalculateSecUpdatesGroupCheckstate();
        }

        /// <summary>
        /// Columns without a case (Patches, Security, NA) change nothing except the recomputed
        /// ProductCheck.
        /// </summary>
        private static void SetNodeState(AutoApprovalData item, UpdateColumn column, bool newCheckValue)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            switch (column)
            {
                case UpdateColumn.SecurityCritical:
                {
                    item.SecurityCritical = AutoApprovalData.GetCheckState(newCheckValue);
                    break;
                }
                case UpdateColumn.SecurityImportant:
                {
                    item.SecurityImportant = AutoApprovalData.GetCheckState(newCheckValue);
                    break;
                }
                case UpdateColumn.SecurityModerate:
                {
                    item.SecurityModerate = AutoApprovalData.GetCheckState(newCheckValue);
                    break;
                }
                case UpdateColumn.SecurityLow:
                {
                    item.SecurityLow = AutoApprovalData.GetCheckState(newCheckValue);
                    break;
                }
                case UpdateColumn.Critical:
                {
                    item.Critical = AutoApprovalData.GetCheckState(newCheckValue);
                    break;
                }
                case UpdateColumn.Update:
                {
                    item.Update = AutoApprovalData.GetCheckState(newCheckValue);
                    break;
                }
                case UpdateColumn.Rollup:
                {
                    item.Rollup = AutoApprovalData.GetCheckState(newCheckValue);
                    break;
                }
                case UpdateColumn.ServicePack:
                {
                    item.ServicePack = AutoApprovalData.GetCheckState(newCheckValue);
                    break;
                }
                case UpdateColumn.FeaturePack:
                {
                    item.FeaturePack = AutoApprovalData.GetCheckState(newCheckValue);
                    break;
                }
            }

            item.ProductCheck = item.GetProductCheckState();
        }
        #endregion

        #endregion

        #region Crmi Serialization

        /// <summary>
        /// CheckBox.Checked is true for both Checked and Indeterminate. This stricter test counts
        /// only a full check, so an indeterminate header is stored and reported as not approved.
        /// </summary>
        bool GetState(CheckBox checkBox)
        {
            return checkBox.CheckState == CheckState.Checked;
        }

        /// <summary>
        /// Stores each header with the strict GetState test; suppressed while the header row is
        /// being read.
        /// </summary>
        private void SerializeHeaderState()
        {
            if (!lockCrmiSerialization)
            {
                // Empty vendor and product form the key under which ReadHeaderStateFromCrmi reads
                // the header row back.
                autoremediationConfig.SetAutoApprovalSetting(string.Empty,
                                                             string.Empty,
                                                             GetState(headerCheckBox_SecCrit),
                                                             GetState(headerCheckBox_SecImp),
                                                             GetState(headerCheckBox_SecMod),
                                                             GetState(headerCheckBox_SecLow),
                                                             GetState(headerCheckBox_Crit),
                                                             GetState(headerCheckBox_Updates),
                                                             GetState(headerCheckBox_Rollups),
                                                             GetState(headerCheckBox_SPs),
                                                             GetState(headerCheckBox_FPs));
            }
        }

        /// <summary>
        /// The *IsChecked values are written, so an intermediate vendor cell is stored as false. On
        /// the next load SolveVendorsInIntermediateState rebuilds the partial state from the
        /// product rows.
        /// </summary>
        private void SerializeTreeState()
        {
            if (!lockCrmiSerialization)
            {
                foreach (var row in AutoApprovalNodes)
                {
                    // Each row is stored under its own vendor and product, the key ParseRow reads
                    // on the next load.
                    autoremediationConfig.SetAutoApprovalSetting(row.Vendor,
                                                                row.Product,
                                                                row.SecurityCriticalIsChecked,
                                                                row.SecurityImportantIsChecked,
                                                                row.SecurityModerateIsChecked,
                                                                row.SecurityLowIsChecked,
                                                                row.CriticalIsChecked,
                                                                row.UpdateIsChecked,
                                                                row.RollupIsChecked,
                                                                row.ServicePackIsChecked,
                                                                row.FeaturePackIsChecked);
                }
            }
        }

        /// <summary>
        /// Persists every change made through the Set calls. It is suppressed together with them
        /// while the header state is read.
        /// </summary>
        void SaveCrmiData()
        {
            if (!lockCrmiSerialization)
            {
                autoremediationConfig.SaveConfig();
            }
        }
        #endregion

        /// <summary>
        /// Each notch scrolls MouseWheelScrollLines nodes whatever the delta's size. Marking the
        /// event handled stops the default scrolling from running as well. The cast relies on
        /// MouseWheel being raised with HandledMouseEventArgs.
        /// </summary>
        private void PanelTreeList_OnMouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                // Example: with three lines per notch, one notch up moves the top visible node
                // from index 10 to 7.
                this.PatchesTreeList.TopVisibleNodeIndex -= SystemInformation.MouseWheelScrollLines;
            }
            else
            {
                this.PatchesTreeList.TopVisibleNodeIndex += SystemInformation.MouseWheelScrollLines;
            }
            ((HandledMouseEventArgs)e).Handled = true;
        }

        #endregion

        /// <summary>
        /// Patches is the first column and means the whole row, Security means the four severity
        /// columns together, and NA means no mapped column.
        /// </summary>
        private enum UpdateColumn
        {
            Patches,
            Security,
            SecurityCritical,
            SecurityImportant,
            SecurityModerate,
            SecurityLow,
            Critical,
            Update,
            Rollup,
            ServicePack,
            FeaturePack,
            NA
        }

        /// <summary>
        /// Releases the designer components when called with disposing true, then lets the base
        /// class release the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: creates the tree with eleven columns, binds each check column to a
        /// field with editor values 0, 1 and 2, wires the ten cell editors to
        /// TreeNode_CheckedChanged and the ten header boxes to Header_CheckedChanged, and nests the
        /// header panel and tree in a scrollable panel. Most header boxes start Checked with an
        /// Indeterminate state until a load sets them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchApproval_Automatic));
            this.enableAutoApprovalLabel = new System.Windows.Forms.Label();
            this.chkDisableAutoApprovalOfMajorVersionUpgrades = new System.Windows.Forms.CheckBox();
            this.PatchesTreeList = new DevExpress.XtraTreeList.TreeList();
            this.colPatches = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkVendor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSecurityCritical = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkCriticalSeverity = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSecurityImportant = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkimportantSeverity = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSecurityModerate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkModerateSeverity = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSecurityLow = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkLowSeverity = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCritical = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkCriticalUpdates = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUpdate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkUpdates = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRollup = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkUpdateRollups = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colServicePack = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkServicePacks = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colFeaturePack = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkFeaturePacks = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.EndEmptyColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListtoolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.panelTree = new DevExpress.XtraEditors.PanelControl();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.pnlSecUpdates = new DevExpress.XtraEditors.PanelControl();
            this.headerCheckBox_SecUpdates = new System.Windows.Forms.CheckBox();
            this.pnlSecLow = new DevExpress.XtraEditors.PanelControl();
            this.headerCheckBox_SecLow = new System.Windows.Forms.CheckBox();
            this.pnlSecMod = new DevExpress.XtraEditors.PanelControl();
            this.headerCheckBox_SecMod = new System.Windows.Forms.CheckBox();
            this.pnlSecImp = new DevExpress.XtraEditors.PanelControl();
            this.headerCheckBox_SecImp = new System.Windows.Forms.CheckBox();
            this.pnlRightEmpty = new DevExpress.XtraEditors.PanelControl();
            this.pnlProduct = new DevExpress.XtraEditors.PanelControl();
            this.lblProduct = new System.Windows.Forms.Label();
            this.pnlFPs = new DevExpress.XtraEditors.PanelControl();
            this.headerCheckBox_FPs = new System.Windows.Forms.CheckBox();
            this.pnlSP = new DevExpress.XtraEditors.PanelControl();
            this.headerCheckBox_SPs = new System.Windows.Forms.CheckBox();
            this.pnlRollups = new DevExpress.XtraEditors.PanelControl();
            this.headerCheckBox_Rollups = new System.Windows.Forms.CheckBox();
            this.pnlUpdates = new DevExpress.XtraEditors.PanelControl();
            this.headerCheckBox_Updates = new System.Windows.Forms.CheckBox();
            this.pnlCrit = new DevExpress.XtraEditors.PanelControl();
            this.headerCheckBox_Crit = new System.Windows.Forms.CheckBox();
            this.pnlSecCrit = new DevExpress.XtraEditors.PanelControl();
            this.headerCheckBox_SecCrit = new System.Windows.Forms.CheckBox();
            this.TreeScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.backgroundWorkerLoadPatches = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.PatchesTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCriticalSeverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkimportantSeverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModerateSeverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLowSeverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCriticalUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateRollups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServicePacks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFeaturePacks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTree)).BeginInit();
            this.panelTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecUpdates)).BeginInit();
            this.pnlSecUpdates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecLow)).BeginInit();
            this.pnlSecLow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecMod)).BeginInit();
            this.pnlSecMod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecImp)).BeginInit();
            this.pnlSecImp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProduct)).BeginInit();
            this.pnlProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFPs)).BeginInit();
            this.pnlFPs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSP)).BeginInit();
            this.pnlSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRollups)).BeginInit();
            this.pnlRollups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUpdates)).BeginInit();
            this.pnlUpdates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCrit)).BeginInit();
            this.pnlCrit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecCrit)).BeginInit();
            this.pnlSecCrit.SuspendLayout();
            this.TreeScrollableControl.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // enableAutoApprovalLabel
            // 
            resources.ApplyResources(this.enableAutoApprovalLabel, "enableAutoApprovalLabel");
            this.enableAutoApprovalLabel.Name = "enableAutoApprovalLabel";
            // 
            // chkDisableAutoApprovalOfMajorVersionUpgrades
            // 
            resources.ApplyResources(this.chkDisableAutoApprovalOfMajorVersionUpgrades, "chkDisableAutoApprovalOfMajorVersionUpgrades");
            this.chkDisableAutoApprovalOfMajorVersionUpgrades.Name = "chkDisableAutoApprovalOfMajorVersionUpgrades";
            this.chkDisableAutoApprovalOfMajorVersionUpgrades.UseVisualStyleBackColor = true;
            this.chkDisableAutoApprovalOfMajorVersionUpgrades.CheckedChanged += new System.EventHandler(this.chkDisableAutoApprovalOfMajorVersionUpgrades_CheckedChanged);
            // 
            // PatchesTreeList
            // 
            resources.ApplyResources(this.PatchesTreeList, "PatchesTreeList");
            this.PatchesTreeList.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.CustomizationFormHint.Font")));
            this.PatchesTreeList.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.PatchesTreeList.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.Empty.Font")));
            this.PatchesTreeList.Appearance.Empty.ForeColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.Empty.ForeColor")));
            this.PatchesTreeList.Appearance.Empty.Options.UseFont = true;
            this.PatchesTreeList.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.EvenRow.Font")));
            this.PatchesTreeList.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.EvenRow.ForeColor")));
            this.PatchesTreeList.Appearance.EvenRow.Options.UseFont = true;
            this.PatchesTreeList.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.FixedLine.Font")));
            this.PatchesTreeList.Appearance.FixedLine.Options.UseFont = true;
            this.PatchesTreeList.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.FocusedCell.Font")));
            this.PatchesTreeList.Appearance.FocusedCell.Options.UseFont = true;
            this.PatchesTreeList.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.FocusedRow.Font")));
            this.PatchesTreeList.Appearance.FocusedRow.Options.UseFont = true;
            this.PatchesTreeList.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.HideSelectionRow.BackColor")));
            this.PatchesTreeList.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.HideSelectionRow.Font")));
            this.PatchesTreeList.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.HideSelectionRow.ForeColor")));
            this.PatchesTreeList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.PatchesTreeList.Appearance.HideSelectionRow.Options.UseFont = true;
            this.PatchesTreeList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.PatchesTreeList.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.HorzLine.BackColor")));
            this.PatchesTreeList.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.HorzLine.Font")));
            this.PatchesTreeList.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.HorzLine.ForeColor")));
            this.PatchesTreeList.Appearance.HorzLine.Options.UseBackColor = true;
            this.PatchesTreeList.Appearance.HorzLine.Options.UseFont = true;
            this.PatchesTreeList.Appearance.HorzLine.Options.UseForeColor = true;
            this.PatchesTreeList.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.OddRow.Font")));
            this.PatchesTreeList.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.OddRow.ForeColor")));
            this.PatchesTreeList.Appearance.OddRow.Options.UseFont = true;
            this.PatchesTreeList.Appearance.OddRow.Options.UseForeColor = true;
            this.PatchesTreeList.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.Preview.BackColor")));
            this.PatchesTreeList.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.Preview.Font")));
            this.PatchesTreeList.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.Preview.ForeColor")));
            this.PatchesTreeList.Appearance.Preview.Options.UseBackColor = true;
            this.PatchesTreeList.Appearance.Preview.Options.UseFont = true;
            this.PatchesTreeList.Appearance.Preview.Options.UseForeColor = true;
            this.PatchesTreeList.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.Row.Font")));
            this.PatchesTreeList.Appearance.Row.Options.UseFont = true;
            this.PatchesTreeList.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.SelectedRow.BackColor")));
            this.PatchesTreeList.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.SelectedRow.Font")));
            this.PatchesTreeList.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.SelectedRow.ForeColor")));
            this.PatchesTreeList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.PatchesTreeList.Appearance.SelectedRow.Options.UseFont = true;
            this.PatchesTreeList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.PatchesTreeList.Appearance.TreeLine.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.TreeLine.Font")));
            this.PatchesTreeList.Appearance.TreeLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.TreeLine.ForeColor")));
            this.PatchesTreeList.Appearance.TreeLine.Options.UseFont = true;
            this.PatchesTreeList.Appearance.TreeLine.Options.UseForeColor = true;
            this.PatchesTreeList.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.VertLine.BackColor")));
            this.PatchesTreeList.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("PatchesTreeList.Appearance.VertLine.Font")));
            this.PatchesTreeList.Appearance.VertLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("PatchesTreeList.Appearance.VertLine.ForeColor")));
            this.PatchesTreeList.Appearance.VertLine.Options.UseBackColor = true;
            this.PatchesTreeList.Appearance.VertLine.Options.UseFont = true;
            this.PatchesTreeList.Appearance.VertLine.Options.UseForeColor = true;
            this.PatchesTreeList.Appearance.VertLine.Options.UseTextOptions = true;
            this.PatchesTreeList.Appearance.VertLine.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PatchesTreeList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PatchesTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colPatches,
            this.colSecurityCritical,
            this.colSecurityImportant,
            this.colSecurityModerate,
            this.colSecurityLow,
            this.colCritical,
            this.colUpdate,
            this.colRollup,
            this.colServicePack,
            this.colFeaturePack,
            this.EndEmptyColumn});
            this.PatchesTreeList.CustomizationFormBounds = new System.Drawing.Rectangle(765, 408, 216, 192);
            this.PatchesTreeList.LookAndFeel.SkinName = "iMaginary";
            this.PatchesTreeList.LookAndFeel.UseDefaultLookAndFeel = true;
            this.PatchesTreeList.Name = "PatchesTreeList";
            this.PatchesTreeList.BeginUnboundLoad();
            this.PatchesTreeList.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null}, -1);
            this.PatchesTreeList.EndUnboundLoad();
            this.PatchesTreeList.OptionsMenu.EnableFooterMenu = false;
            this.PatchesTreeList.OptionsPrint.PrintHorzLines = false;
            this.PatchesTreeList.OptionsPrint.PrintVertLines = false;
            this.PatchesTreeList.OptionsView.ShowColumns = false;
            this.PatchesTreeList.OptionsView.ShowIndicator = false;
            this.PatchesTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCriticalSeverity,
            this.chkimportantSeverity,
            this.chkModerateSeverity,
            this.chkLowSeverity,
            this.chkCriticalUpdates,
            this.chkUpdates,
            this.chkUpdateRollups,
            this.chkServicePacks,
            this.chkFeaturePacks,
            this.chkVendor});
            this.PatchesTreeList.ToolTipController = this.treeListtoolTip;
            this.PatchesTreeList.ShownEditor += new System.EventHandler(this.PatchesTreeList_ShownEditor);
            this.PatchesTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.PatchesTreeList_CustomDrawNodeCell);
            this.PatchesTreeList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PatchesTreeList_MouseClick);
            // 
            // colPatches
            // 
            this.colPatches.AppearanceCell.Options.UseTextOptions = true;
            this.colPatches.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPatches.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colPatches.ColumnEdit = this.chkVendor;
            this.colPatches.FieldName = "ProductCheck";
            resources.ApplyResources(this.colPatches, "colPatches");
            this.colPatches.Name = "colPatches";
            this.colPatches.OptionsColumn.AllowEdit = false;
            this.colPatches.OptionsColumn.AllowMove = false;
            this.colPatches.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colPatches.OptionsColumn.AllowSize = false;
            this.colPatches.OptionsColumn.AllowSort = false;
            this.colPatches.OptionsColumn.FixedWidth = true;
            // 
            // chkVendor
            // 
            this.chkVendor.Appearance.Options.UseTextOptions = true;
            this.chkVendor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.chkVendor, "chkVendor");
            this.chkVendor.LookAndFeel.UseDefaultLookAndFeel = true;
            this.chkVendor.LookAndFeel.UseWindowsXPTheme = true;
            this.chkVendor.Name = "chkVendor";
            this.chkVendor.ValueChecked = 0;
            this.chkVendor.ValueGrayed = 1;
            this.chkVendor.ValueUnchecked = 2;
            this.chkVendor.CheckedChanged += new System.EventHandler(this.TreeNode_CheckedChanged);
            // 
            // colSecurityCritical
            // 
            this.colSecurityCritical.ColumnEdit = this.chkCriticalSeverity;
            this.colSecurityCritical.FieldName = "SecurityCritical";
            this.colSecurityCritical.Name = "colSecurityCritical";
            this.colSecurityCritical.OptionsColumn.AllowMove = false;
            this.colSecurityCritical.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colSecurityCritical.OptionsColumn.AllowSize = false;
            this.colSecurityCritical.OptionsColumn.AllowSort = false;
            this.colSecurityCritical.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colSecurityCritical, "colSecurityCritical");
            // 
            // chkCriticalSeverity
            // 
            resources.ApplyResources(this.chkCriticalSeverity, "chkCriticalSeverity");
            this.chkCriticalSeverity.LookAndFeel.UseDefaultLookAndFeel = true;
            this.chkCriticalSeverity.LookAndFeel.UseWindowsXPTheme = true;
            this.chkCriticalSeverity.Name = "chkCriticalSeverity";
            this.chkCriticalSeverity.ValueChecked = 0;
            this.chkCriticalSeverity.ValueGrayed = 1;
            this.chkCriticalSeverity.ValueUnchecked = 2;
            this.chkCriticalSeverity.CheckedChanged += new System.EventHandler(this.TreeNode_CheckedChanged);
            // 
            // colSecurityImportant
            // 
            this.colSecurityImportant.ColumnEdit = this.chkimportantSeverity;
            this.colSecurityImportant.FieldName = "SecurityImportant";
            this.colSecurityImportant.Name = "colSecurityImportant";
            this.colSecurityImportant.OptionsColumn.AllowMove = false;
            this.colSecurityImportant.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colSecurityImportant.OptionsColumn.AllowSize = false;
            this.colSecurityImportant.OptionsColumn.AllowSort = false;
            this.colSecurityImportant.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colSecurityImportant, "colSecurityImportant");
            // 
            // chkimportantSeverity
            // 
            resources.ApplyResources(this.chkimportantSeverity, "chkimportantSeverity");
            this.chkimportantSeverity.LookAndFeel.UseDefaultLookAndFeel = true;
            this.chkimportantSeverity.LookAndFeel.UseWindowsXPTheme = true;
            this.chkimportantSeverity.Name = "chkimportantSeverity";
            this.chkimportantSeverity.ValueChecked = 0;
            this.chkimportantSeverity.ValueGrayed = 1;
            this.chkimportantSeverity.ValueUnchecked = 2;
            this.chkimportantSeverity.CheckedChanged += new System.EventHandler(this.TreeNode_CheckedChanged);
            // 
            // colSecurityModerate
            // 
            this.colSecurityModerate.ColumnEdit = this.chkModerateSeverity;
            this.colSecurityModerate.FieldName = "SecurityModerate";
            this.colSecurityModerate.Name = "colSecurityModerate";
            this.colSecurityModerate.OptionsColumn.AllowMove = false;
            this.colSecurityModerate.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colSecurityModerate.OptionsColumn.AllowSize = false;
            this.colSecurityModerate.OptionsColumn.AllowSort = false;
            this.colSecurityModerate.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colSecurityModerate, "colSecurityModerate");
            // 
            // chkModerateSeverity
            // 
            resources.ApplyResources(this.chkModerateSeverity, "chkModerateSeverity");
            this.chkModerateSeverity.LookAndFeel.UseDefaultLookAndFeel = true;
            this.chkModerateSeverity.LookAndFeel.UseWindowsXPTheme = true;
            this.chkModerateSeverity.Name = "chkModerateSeverity";
            this.chkModerateSeverity.ValueChecked = 0;
            this.chkModerateSeverity.ValueGrayed = 1;
            this.chkModerateSeverity.ValueUnchecked = 2;
            this.chkModerateSeverity.CheckedChanged += new System.EventHandler(this.TreeNode_CheckedChanged);
            // 
            // colSecurityLow
            // 
            this.colSecurityLow.ColumnEdit = this.chkLowSeverity;
            this.colSecurityLow.FieldName = "SecurityLow";
            this.colSecurityLow.Name = "colSecurityLow";
            this.colSecurityLow.OptionsColumn.AllowMove = false;
            this.colSecurityLow.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colSecurityLow.OptionsColumn.AllowSize = false;
            this.colSecurityLow.OptionsColumn.AllowSort = false;
            this.colSecurityLow.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colSecurityLow, "colSecurityLow");
            // 
            // chkLowSeverity
            // 
            resources.ApplyResources(this.chkLowSeverity, "chkLowSeverity");
            this.chkLowSeverity.LookAndFeel.UseDefaultLookAndFeel = true;
            this.chkLowSeverity.LookAndFeel.UseWindowsXPTheme = true;
            this.chkLowSeverity.Name = "chkLowSeverity";
            this.chkLowSeverity.ValueChecked = 0;
            this.chkLowSeverity.ValueGrayed = 1;
            this.chkLowSeverity.ValueUnchecked = 2;
            this.chkLowSeverity.CheckedChanged += new System.EventHandler(this.TreeNode_CheckedChanged);
            // 
            // colCritical
            // 
            this.colCritical.ColumnEdit = this.chkCriticalUpdates;
            this.colCritical.FieldName = "Critical";
            this.colCritical.Name = "colCritical";
            this.colCritical.OptionsColumn.AllowMove = false;
            this.colCritical.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colCritical.OptionsColumn.AllowSize = false;
            this.colCritical.OptionsColumn.AllowSort = false;
            this.colCritical.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colCritical, "colCritical");
            // 
            // chkCriticalUpdates
            // 
            resources.ApplyResources(this.chkCriticalUpdates, "chkCriticalUpdates");
            this.chkCriticalUpdates.LookAndFeel.UseDefaultLookAndFeel = true;
            this.chkCriticalUpdates.LookAndFeel.UseWindowsXPTheme = true;
            this.chkCriticalUpdates.Name = "chkCriticalUpdates";
            this.chkCriticalUpdates.ValueChecked = 0;
            this.chkCriticalUpdates.ValueGrayed = 1;
            this.chkCriticalUpdates.ValueUnchecked = 2;
            this.chkCriticalUpdates.CheckedChanged += new System.EventHandler(this.TreeNode_CheckedChanged);
            // 
            // colUpdate
            // 
            this.colUpdate.ColumnEdit = this.chkUpdates;
            this.colUpdate.FieldName = "Update";
            this.colUpdate.Name = "colUpdate";
            this.colUpdate.OptionsColumn.AllowMove = false;
            this.colUpdate.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colUpdate.OptionsColumn.AllowSize = false;
            this.colUpdate.OptionsColumn.AllowSort = false;
            this.colUpdate.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colUpdate, "colUpdate");
            // 
            // chkUpdates
            // 
            resources.ApplyResources(this.chkUpdates, "chkUpdates");
            this.chkUpdates.LookAndFeel.UseDefaultLookAndFeel = true;
            this.chkUpdates.LookAndFeel.UseWindowsXPTheme = true;
            this.chkUpdates.Name = "chkUpdates";
            this.chkUpdates.ValueChecked = 0;
            this.chkUpdates.ValueGrayed = 1;
            this.chkUpdates.ValueUnchecked = 2;
            this.chkUpdates.CheckedChanged += new System.EventHandler(this.TreeNode_CheckedChanged);
            // 
            // colRollup
            // 
            this.colRollup.ColumnEdit = this.chkUpdateRollups;
            this.colRollup.FieldName = "Rollup";
            this.colRollup.Name = "colRollup";
            this.colRollup.OptionsColumn.AllowMove = false;
            this.colRollup.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colRollup.OptionsColumn.AllowSize = false;
            this.colRollup.OptionsColumn.AllowSort = false;
            this.colRollup.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colRollup, "colRollup");
            // 
            // chkUpdateRollups
            // 
            resources.ApplyResources(this.chkUpdateRollups, "chkUpdateRollups");
            this.chkUpdateRollups.LookAndFeel.UseDefaultLookAndFeel = true;
            this.chkUpdateRollups.LookAndFeel.UseWindowsXPTheme = true;
            this.chkUpdateRollups.Name = "chkUpdateRollups";
            this.chkUpdateRollups.ValueChecked = 0;
            this.chkUpdateRollups.ValueGrayed = 1;
            this.chkUpdateRollups.ValueUnchecked = 2;
            this.chkUpdateRollups.CheckedChanged += new System.EventHandler(this.TreeNode_CheckedChanged);
            // 
            // colServicePack
            // 
            this.colServicePack.ColumnEdit = this.chkServicePacks;
            this.colServicePack.FieldName = "ServicePack";
            this.colServicePack.Name = "colServicePack";
            this.colServicePack.OptionsColumn.AllowMove = false;
            this.colServicePack.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colServicePack.OptionsColumn.AllowSize = false;
            this.colServicePack.OptionsColumn.AllowSort = false;
            this.colServicePack.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colServicePack, "colServicePack");
            // 
            // chkServicePacks
            // 
            resources.ApplyResources(this.chkServicePacks, "chkServicePacks");
            this.chkServicePacks.LookAndFeel.UseDefaultLookAndFeel = true;
            this.chkServicePacks.LookAndFeel.UseWindowsXPTheme = true;
            this.chkServicePacks.Name = "chkServicePacks";
            this.chkServicePacks.ValueChecked = 0;
            this.chkServicePacks.ValueGrayed = 1;
            this.chkServicePacks.ValueUnchecked = 2;
            this.chkServicePacks.CheckedChanged += new System.EventHandler(this.TreeNode_CheckedChanged);
            // 
            // colFeaturePack
            // 
            this.colFeaturePack.ColumnEdit = this.chkFeaturePacks;
            this.colFeaturePack.FieldName = "FeaturePack";
            this.colFeaturePack.Name = "colFeaturePack";
            this.colFeaturePack.OptionsColumn.AllowMove = false;
            this.colFeaturePack.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colFeaturePack.OptionsColumn.AllowSize = false;
            this.colFeaturePack.OptionsColumn.AllowSort = false;
            this.colFeaturePack.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colFeaturePack, "colFeaturePack");
            // 
            // chkFeaturePacks
            // 
            resources.ApplyResources(this.chkFeaturePacks, "chkFeaturePacks");
            this.chkFeaturePacks.LookAndFeel.UseDefaultLookAndFeel = true;
            this.chkFeaturePacks.LookAndFeel.UseWindowsXPTheme = true;
            this.chkFeaturePacks.Name = "chkFeaturePacks";
            this.chkFeaturePacks.ValueChecked = 0;
            this.chkFeaturePacks.ValueGrayed = 1;
            this.chkFeaturePacks.ValueUnchecked = 2;
            this.chkFeaturePacks.CheckedChanged += new System.EventHandler(this.TreeNode_CheckedChanged);
            // 
            // EndEmptyColumn
            // 
            this.EndEmptyColumn.Name = "EndEmptyColumn";
            this.EndEmptyColumn.OptionsColumn.AllowEdit = false;
            this.EndEmptyColumn.OptionsColumn.AllowFocus = false;
            this.EndEmptyColumn.OptionsColumn.AllowMove = false;
            this.EndEmptyColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.EndEmptyColumn.OptionsColumn.AllowSize = false;
            this.EndEmptyColumn.OptionsColumn.AllowSort = false;
            this.EndEmptyColumn.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.EndEmptyColumn, "EndEmptyColumn");
            // 
            // treeListtoolTip
            // 
            this.treeListtoolTip.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.treeListtoolTip_GetActiveObjectInfo);
            // 
            // panelTree
            // 
            resources.ApplyResources(this.panelTree, "panelTree");
            this.panelTree.Controls.Add(this.panelHeader);
            this.panelTree.Controls.Add(this.PatchesTreeList);
            this.panelTree.Name = "panelTree";
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelHeader.Appearance.BackColor")));
            this.panelHeader.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("panelHeader.Appearance.BackColor2")));
            this.panelHeader.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelHeader.Appearance.GradientMode")));
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.pnlSecUpdates);
            this.panelHeader.Controls.Add(this.pnlSecLow);
            this.panelHeader.Controls.Add(this.pnlSecMod);
            this.panelHeader.Controls.Add(this.pnlSecImp);
            this.panelHeader.Controls.Add(this.pnlRightEmpty);
            this.panelHeader.Controls.Add(this.pnlProduct);
            this.panelHeader.Controls.Add(this.pnlFPs);
            this.panelHeader.Controls.Add(this.pnlSP);
            this.panelHeader.Controls.Add(this.pnlRollups);
            this.panelHeader.Controls.Add(this.pnlUpdates);
            this.panelHeader.Controls.Add(this.pnlCrit);
            this.panelHeader.Controls.Add(this.pnlSecCrit);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelHeader.LookAndFeel.UseDefaultLookAndFeel = true;
            this.panelHeader.Name = "panelHeader";
            // 
            // pnlSecUpdates
            // 
            this.pnlSecUpdates.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlSecUpdates.Appearance.BackColor")));
            this.pnlSecUpdates.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlSecUpdates.Appearance.BackColor2")));
            this.pnlSecUpdates.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlSecUpdates.Appearance.BorderColor")));
            this.pnlSecUpdates.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlSecUpdates.Appearance.GradientMode")));
            this.pnlSecUpdates.Appearance.Options.UseBackColor = true;
            this.pnlSecUpdates.Appearance.Options.UseBorderColor = true;
            this.pnlSecUpdates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSecUpdates.Controls.Add(this.headerCheckBox_SecUpdates);
            resources.ApplyResources(this.pnlSecUpdates, "pnlSecUpdates");
            this.pnlSecUpdates.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlSecUpdates.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlSecUpdates.Name = "pnlSecUpdates";
            // 
            // headerCheckBox_SecUpdates
            // 
            resources.ApplyResources(this.headerCheckBox_SecUpdates, "headerCheckBox_SecUpdates");
            this.headerCheckBox_SecUpdates.BackColor = System.Drawing.Color.Transparent;
            this.headerCheckBox_SecUpdates.Name = "headerCheckBox_SecUpdates";
            this.headerCheckBox_SecUpdates.UseVisualStyleBackColor = false;
            this.headerCheckBox_SecUpdates.CheckedChanged += new System.EventHandler(this.Header_CheckedChanged);
            // 
            // pnlSecLow
            // 
            this.pnlSecLow.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlSecLow.Appearance.BackColor")));
            this.pnlSecLow.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlSecLow.Appearance.BackColor2")));
            this.pnlSecLow.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlSecLow.Appearance.BorderColor")));
            this.pnlSecLow.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlSecLow.Appearance.GradientMode")));
            this.pnlSecLow.Appearance.Options.UseBackColor = true;
            this.pnlSecLow.Appearance.Options.UseBorderColor = true;
            this.pnlSecLow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSecLow.Controls.Add(this.headerCheckBox_SecLow);
            resources.ApplyResources(this.pnlSecLow, "pnlSecLow");
            this.pnlSecLow.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlSecLow.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlSecLow.Name = "pnlSecLow";
            // 
            // headerCheckBox_SecLow
            // 
            this.headerCheckBox_SecLow.BackColor = System.Drawing.Color.Transparent;
            this.headerCheckBox_SecLow.Checked = true;
            this.headerCheckBox_SecLow.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            resources.ApplyResources(this.headerCheckBox_SecLow, "headerCheckBox_SecLow");
            this.headerCheckBox_SecLow.Name = "headerCheckBox_SecLow";
            this.headerCheckBox_SecLow.UseVisualStyleBackColor = false;
            this.headerCheckBox_SecLow.CheckedChanged += new System.EventHandler(this.Header_CheckedChanged);
            // 
            // pnlSecMod
            // 
            this.pnlSecMod.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlSecMod.Appearance.BackColor")));
            this.pnlSecMod.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlSecMod.Appearance.BackColor2")));
            this.pnlSecMod.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlSecMod.Appearance.BorderColor")));
            this.pnlSecMod.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlSecMod.Appearance.GradientMode")));
            this.pnlSecMod.Appearance.Options.UseBackColor = true;
            this.pnlSecMod.Appearance.Options.UseBorderColor = true;
            this.pnlSecMod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSecMod.Controls.Add(this.headerCheckBox_SecMod);
            resources.ApplyResources(this.pnlSecMod, "pnlSecMod");
            this.pnlSecMod.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlSecMod.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlSecMod.Name = "pnlSecMod";
            // 
            // headerCheckBox_SecMod
            // 
            this.headerCheckBox_SecMod.BackColor = System.Drawing.Color.Transparent;
            this.headerCheckBox_SecMod.Checked = true;
            this.headerCheckBox_SecMod.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            resources.ApplyResources(this.headerCheckBox_SecMod, "headerCheckBox_SecMod");
            this.headerCheckBox_SecMod.Name = "headerCheckBox_SecMod";
            this.headerCheckBox_SecMod.UseVisualStyleBackColor = false;
            this.headerCheckBox_SecMod.CheckedChanged += new System.EventHandler(this.Header_CheckedChanged);
            // 
            // pnlSecImp
            // 
            this.pnlSecImp.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlSecImp.Appearance.BackColor")));
            this.pnlSecImp.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlSecImp.Appearance.BackColor2")));
            this.pnlSecImp.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlSecImp.Appearance.BorderColor")));
            this.pnlSecImp.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlSecImp.Appearance.GradientMode")));
            this.pnlSecImp.Appearance.Options.UseBackColor = true;
            this.pnlSecImp.Appearance.Options.UseBorderColor = true;
            this.pnlSecImp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSecImp.Controls.Add(this.headerCheckBox_SecImp);
            resources.ApplyResources(this.pnlSecImp, "pnlSecImp");
            this.pnlSecImp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlSecImp.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlSecImp.Name = "pnlSecImp";
            // 
            // headerCheckBox_SecImp
            // 
            this.headerCheckBox_SecImp.BackColor = System.Drawing.Color.Transparent;
            this.headerCheckBox_SecImp.Checked = true;
            this.headerCheckBox_SecImp.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            resources.ApplyResources(this.headerCheckBox_SecImp, "headerCheckBox_SecImp");
            this.headerCheckBox_SecImp.Name = "headerCheckBox_SecImp";
            this.headerCheckBox_SecImp.UseVisualStyleBackColor = false;
            this.headerCheckBox_SecImp.CheckedChanged += new System.EventHandler(this.Header_CheckedChanged);
            // 
            // pnlRightEmpty
            // 
            resources.ApplyResources(this.pnlRightEmpty, "pnlRightEmpty");
            this.pnlRightEmpty.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlRightEmpty.Appearance.BackColor")));
            this.pnlRightEmpty.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlRightEmpty.Appearance.BackColor2")));
            this.pnlRightEmpty.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlRightEmpty.Appearance.BorderColor")));
            this.pnlRightEmpty.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlRightEmpty.Appearance.GradientMode")));
            this.pnlRightEmpty.Appearance.Options.UseBackColor = true;
            this.pnlRightEmpty.Appearance.Options.UseBorderColor = true;
            this.pnlRightEmpty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRightEmpty.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlRightEmpty.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlRightEmpty.Name = "pnlRightEmpty";
            // 
            // pnlProduct
            // 
            this.pnlProduct.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlProduct.Appearance.BackColor")));
            this.pnlProduct.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlProduct.Appearance.BackColor2")));
            this.pnlProduct.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlProduct.Appearance.BorderColor")));
            this.pnlProduct.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlProduct.Appearance.GradientMode")));
            this.pnlProduct.Appearance.Options.UseBackColor = true;
            this.pnlProduct.Appearance.Options.UseBorderColor = true;
            this.pnlProduct.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlProduct.Controls.Add(this.lblProduct);
            resources.ApplyResources(this.pnlProduct, "pnlProduct");
            this.pnlProduct.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlProduct.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlProduct.Name = "pnlProduct";
            // 
            // lblProduct
            // 
            this.lblProduct.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblProduct, "lblProduct");
            this.lblProduct.Name = "lblProduct";
            // 
            // pnlFPs
            // 
            this.pnlFPs.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlFPs.Appearance.BackColor")));
            this.pnlFPs.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlFPs.Appearance.BackColor2")));
            this.pnlFPs.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlFPs.Appearance.BorderColor")));
            this.pnlFPs.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlFPs.Appearance.GradientMode")));
            this.pnlFPs.Appearance.Options.UseBackColor = true;
            this.pnlFPs.Appearance.Options.UseBorderColor = true;
            this.pnlFPs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFPs.Controls.Add(this.headerCheckBox_FPs);
            resources.ApplyResources(this.pnlFPs, "pnlFPs");
            this.pnlFPs.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlFPs.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlFPs.Name = "pnlFPs";
            // 
            // headerCheckBox_FPs
            // 
            this.headerCheckBox_FPs.BackColor = System.Drawing.Color.Transparent;
            this.headerCheckBox_FPs.Checked = true;
            this.headerCheckBox_FPs.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            resources.ApplyResources(this.headerCheckBox_FPs, "headerCheckBox_FPs");
            this.headerCheckBox_FPs.Name = "headerCheckBox_FPs";
            this.headerCheckBox_FPs.UseVisualStyleBackColor = false;
            this.headerCheckBox_FPs.CheckedChanged += new System.EventHandler(this.Header_CheckedChanged);
            // 
            // pnlSP
            // 
            this.pnlSP.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlSP.Appearance.BackColor")));
            this.pnlSP.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlSP.Appearance.BackColor2")));
            this.pnlSP.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlSP.Appearance.BorderColor")));
            this.pnlSP.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlSP.Appearance.GradientMode")));
            this.pnlSP.Appearance.Options.UseBackColor = true;
            this.pnlSP.Appearance.Options.UseBorderColor = true;
            this.pnlSP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSP.Controls.Add(this.headerCheckBox_SPs);
            resources.ApplyResources(this.pnlSP, "pnlSP");
            this.pnlSP.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlSP.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlSP.Name = "pnlSP";
            // 
            // headerCheckBox_SPs
            // 
            this.headerCheckBox_SPs.BackColor = System.Drawing.Color.Transparent;
            this.headerCheckBox_SPs.Checked = true;
            this.headerCheckBox_SPs.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            resources.ApplyResources(this.headerCheckBox_SPs, "headerCheckBox_SPs");
            this.headerCheckBox_SPs.Name = "headerCheckBox_SPs";
            this.headerCheckBox_SPs.UseVisualStyleBackColor = false;
            this.headerCheckBox_SPs.CheckedChanged += new System.EventHandler(this.Header_CheckedChanged);
            // 
            // pnlRollups
            // 
            this.pnlRollups.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlRollups.Appearance.BackColor")));
            this.pnlRollups.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlRollups.Appearance.BackColor2")));
            this.pnlRollups.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlRollups.Appearance.BorderColor")));
            this.pnlRollups.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlRollups.Appearance.GradientMode")));
            this.pnlRollups.Appearance.Options.UseBackColor = true;
            this.pnlRollups.Appearance.Options.UseBorderColor = true;
            this.pnlRollups.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRollups.Controls.Add(this.headerCheckBox_Rollups);
            resources.ApplyResources(this.pnlRollups, "pnlRollups");
            this.pnlRollups.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlRollups.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlRollups.Name = "pnlRollups";
            // 
            // headerCheckBox_Rollups
            // 
            this.headerCheckBox_Rollups.BackColor = System.Drawing.Color.Transparent;
            this.headerCheckBox_Rollups.Checked = true;
            this.headerCheckBox_Rollups.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            resources.ApplyResources(this.headerCheckBox_Rollups, "headerCheckBox_Rollups");
            this.headerCheckBox_Rollups.Name = "headerCheckBox_Rollups";
            this.headerCheckBox_Rollups.UseVisualStyleBackColor = false;
            this.headerCheckBox_Rollups.CheckedChanged += new System.EventHandler(this.Header_CheckedChanged);
            // 
            // pnlUpdates
            // 
            this.pnlUpdates.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlUpdates.Appearance.BackColor")));
            this.pnlUpdates.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlUpdates.Appearance.BackColor2")));
            this.pnlUpdates.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlUpdates.Appearance.BorderColor")));
            this.pnlUpdates.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlUpdates.Appearance.GradientMode")));
            this.pnlUpdates.Appearance.Options.UseBackColor = true;
            this.pnlUpdates.Appearance.Options.UseBorderColor = true;
            this.pnlUpdates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUpdates.Controls.Add(this.headerCheckBox_Updates);
            resources.ApplyResources(this.pnlUpdates, "pnlUpdates");
            this.pnlUpdates.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlUpdates.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlUpdates.Name = "pnlUpdates";
            // 
            // headerCheckBox_Updates
            // 
            this.headerCheckBox_Updates.BackColor = System.Drawing.Color.Transparent;
            this.headerCheckBox_Updates.Checked = true;
            this.headerCheckBox_Updates.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            resources.ApplyResources(this.headerCheckBox_Updates, "headerCheckBox_Updates");
            this.headerCheckBox_Updates.Name = "headerCheckBox_Updates";
            this.headerCheckBox_Updates.UseVisualStyleBackColor = false;
            this.headerCheckBox_Updates.CheckedChanged += new System.EventHandler(this.Header_CheckedChanged);
            // 
            // pnlCrit
            // 
            this.pnlCrit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlCrit.Appearance.BackColor")));
            this.pnlCrit.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlCrit.Appearance.BackColor2")));
            this.pnlCrit.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlCrit.Appearance.BorderColor")));
            this.pnlCrit.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlCrit.Appearance.GradientMode")));
            this.pnlCrit.Appearance.Options.UseBackColor = true;
            this.pnlCrit.Appearance.Options.UseBorderColor = true;
            this.pnlCrit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCrit.Controls.Add(this.headerCheckBox_Crit);
            resources.ApplyResources(this.pnlCrit, "pnlCrit");
            this.pnlCrit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlCrit.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlCrit.Name = "pnlCrit";
            // 
            // headerCheckBox_Crit
            // 
            this.headerCheckBox_Crit.BackColor = System.Drawing.Color.Transparent;
            this.headerCheckBox_Crit.Checked = true;
            this.headerCheckBox_Crit.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            resources.ApplyResources(this.headerCheckBox_Crit, "headerCheckBox_Crit");
            this.headerCheckBox_Crit.Name = "headerCheckBox_Crit";
            this.headerCheckBox_Crit.UseVisualStyleBackColor = false;
            this.headerCheckBox_Crit.CheckedChanged += new System.EventHandler(this.Header_CheckedChanged);
            // 
            // pnlSecCrit
            // 
            this.pnlSecCrit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlSecCrit.Appearance.BackColor")));
            this.pnlSecCrit.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlSecCrit.Appearance.BackColor2")));
            this.pnlSecCrit.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlSecCrit.Appearance.BorderColor")));
            this.pnlSecCrit.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlSecCrit.Appearance.GradientMode")));
            this.pnlSecCrit.Appearance.Options.UseBackColor = true;
            this.pnlSecCrit.Appearance.Options.UseBorderColor = true;
            this.pnlSecCrit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSecCrit.Controls.Add(this.headerCheckBox_SecCrit);
            resources.ApplyResources(this.pnlSecCrit, "pnlSecCrit");
            this.pnlSecCrit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlSecCrit.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlSecCrit.Name = "pnlSecCrit";
            // 
            // headerCheckBox_SecCrit
            // 
            this.headerCheckBox_SecCrit.BackColor = System.Drawing.Color.Transparent;
            this.headerCheckBox_SecCrit.Checked = true;
            this.headerCheckBox_SecCrit.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.headerCheckBox_SecCrit, "headerCheckBox_SecCrit");
            this.headerCheckBox_SecCrit.Name = "headerCheckBox_SecCrit";
            this.headerCheckBox_SecCrit.UseVisualStyleBackColor = false;
            this.headerCheckBox_SecCrit.CheckedChanged += new System.EventHandler(this.Header_CheckedChanged);
            // 
            // TreeScrollableControl
            // 
            resources.ApplyResources(this.TreeScrollableControl, "TreeScrollableControl");
            this.TreeScrollableControl.Controls.Add(this.panelTree);
            this.TreeScrollableControl.LookAndFeel.SkinName = "iMaginary";
            this.TreeScrollableControl.LookAndFeel.UseDefaultLookAndFeel = true;
            this.TreeScrollableControl.Name = "TreeScrollableControl";
            this.TreeScrollableControl.SizeChanged += new System.EventHandler(this.TreeScrollableControl_SizeChanged);
            // 
            // panelTop
            // 
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.Controls.Add(this.enableAutoApprovalLabel);
            this.panelTop.Name = "panelTop";
            // 
            // panelBottom
            // 
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Controls.Add(this.chkDisableAutoApprovalOfMajorVersionUpgrades);
            this.panelBottom.Name = "panelBottom";
            // 
            // backgroundWorkerLoadPatches
            // 
            this.backgroundWorkerLoadPatches.WorkerReportsProgress = true;
            this.backgroundWorkerLoadPatches.WorkerSupportsCancellation = true;
            this.backgroundWorkerLoadPatches.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadPatches_DoWork);
            // 
            // PatchApproval_Automatic
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.TreeScrollableControl);
            this.Name = "PatchApproval_Automatic";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.PatchesTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCriticalSeverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkimportantSeverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModerateSeverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLowSeverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCriticalUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateRollups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServicePacks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFeaturePacks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTree)).EndInit();
            this.panelTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecUpdates)).EndInit();
            this.pnlSecUpdates.ResumeLayout(false);
            this.pnlSecUpdates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecLow)).EndInit();
            this.pnlSecLow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecMod)).EndInit();
            this.pnlSecMod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecImp)).EndInit();
            this.pnlSecImp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProduct)).EndInit();
            this.pnlProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFPs)).EndInit();
            this.pnlFPs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSP)).EndInit();
            this.pnlSP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRollups)).EndInit();
            this.pnlRollups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUpdates)).EndInit();
            this.pnlUpdates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCrit)).EndInit();
            this.pnlCrit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecCrit)).EndInit();
            this.pnlSecCrit.ResumeLayout(false);
            this.TreeScrollableControl.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
