/*
 * Runs the reporting page: it builds a tree of standard, custom and compliancy-category reports
 * from the report operation manager, shows an overview panel for the selected node, and opens each
 * generated standard report in its own closable tab, while all search reports share one display
 * control on the search tab. Loading happens once, either from the control's Load event or lazily
 * from the first OnRequest, and its order (load data, fill the tree, init the search report, then
 * allow selection handling) matters because each step reads state the previous one set. ReportData
 * objects carry the shared state: tree node tags, overview panels, display controls and
 * communication objects all hang off them, and generation events come back by report id. Requests
 * from other modules arrive through OnRequest and are routed to search, dashboard, scan and
 * report-selection helpers, while the scheduling links swap the right-hand display panel between
 * list, options and activity views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReporterFramework.Properties;
using CalvaTro;
using NorveRio;
using DashboardFramework.UI;
using FrameworkLib.Communication;
using ReporterOP;
using ReporterOP.URLReports;
using ReporterOP.Scheduling;
using ManagedCoreOP;
using ManagedCoreOP.Utils;
using LsapiDotnet;
using Utils;
using Utils.ModulesCommunication;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using ReporterOP.FTSearchXML;
using UtilsOP = ReporterOP.UtilsOP;
using ReportType = ReporterOP.UtilsOP.ReportType;

namespace ReporterFramework
{
    [CalvaTro.PageAttribute(UsesComputersTree = true)]
    public partial class RepFramework : CalvaTro.UI.EmptyPageControl
    {
        #region Fields

        /// <summary>
        /// Report Operation Manager
        /// </summary>
        RepOP gm_repOP = null;
        /// <summary>
        /// Page was loaded
        /// </summary>
        bool _RepFrameworkLoaded = false;
        /// <summary>
        /// Reports plugin relative path
        /// </summary>
        string m_reportPluginPath = null;
        /// <summary>
        /// Dashboard backend plugin loader
        /// </summary>
        PluginLoader gm_pluginLoader = null;
        /// <summary>
        /// Report settings were loaded - setting this to true allows the page to enable handling node selection events
        /// </summary>
        bool m_bReportsSettingsLoaded = false;
        /// <summary>
        /// Node that is selected when opening the context menu for a standard report
        /// </summary>
        TreeNode m_nodeSelectedContextMenu = null;
        /// <summary>
        /// Node used for general report standard reports - Network summary is shown here
        /// </summary>
        TreeNode gm_nodeGeneralReports = null;
        /// <summary>
        /// Node used for General report standard reports - Network summary is stored here
        /// </summary>
        TreeNode gm_nodeNetSecOverview = null;
        /// <summary>
        /// Node used for General report standard reports - Computer summary is stored here
        /// </summary>
        TreeNode gm_nodeCompSecOverview = null;
        /// <summary>
        /// Node used for PCI  report standard reports category
        /// </summary>
        TreeNode gm_nodePCI = null;
        /// <summary>
        /// Report data for search report type
        /// </summary>
        ReportData gm_SearchReportData = null;
        /// <summary>
        /// Notifies whether the AddScheduledReport form is visible
        /// </summary>
        bool gm_bIsAddScheduledReportFormVisible = false;
        /// <summary>
        /// Display control shared by all generated search reports
        /// </summary>
        ReportControl gm_SearchDisplayControl = null;
        #endregion
        #region Init
        /// <summary>
        /// Builds the designer controls first, so every field used later exists, then starts
        /// logging and computes the plugin path; no report data is touched here, that is left to
        /// Framework_Load.
        /// </summary>
        public RepFramework()
        {
            InitializeComponent();
            LANDETROLog.InitializeLogging("ReporterFramework", "reporting");
            // The file name is appended directly to the main application directory, so the
            // directory string returned by GetMainAppDir has to end with a separator for this path
            // to point inside it.
            m_reportPluginPath = ProductDirectories.GetMainAppDir() + "ReportPlugin.dll";
            // Cleared here so that the first Load event or the first OnRequest performs the
            // one-time initialization.
            _RepFrameworkLoaded = false;
        }
        #endregion
        #region UI
        /// <summary>
        /// Performs the one-time page initialization; it runs from the Load event or is called
        /// directly by OnRequest with a null EventArgs, and the loaded flag turns any second call
        /// into a log line only.
        /// </summary>
        private void Framework_Load(object sender, EventArgs e)
        {
            try
            {
                if (!_RepFrameworkLoaded)
                {
                    // The flag is set before any work starts, so an exception partway through is
                    // logged by the catch below and later calls still treat the page as loaded
                    // without retrying.
                    _RepFrameworkLoaded = true;
                    LANDETROLog.LogInfo(">>");
                    // Init the report operation manager object:
                    gm_repOP = new RepOP();
                    // The plugin loader must exist before any generation, since LoadReportPlugin
                    // creates every report display control through it.
                    gm_pluginLoader = new PluginLoader();
                    // LoadReportsData has to run before LoadReportsInLists, which walks the
                    // ReportsDatas and ReportsConfigs lists this call fills.
                    gm_repOP.LoadReportsData();
                    LoadReportsInLists();
                    // InitSearchReport depends on gm_SearchReportData, which LoadReportsInLists
                    // sets only when it meets a visible non-standard report, so the two calls
                    // cannot swap order.
                    InitSearchReport();
                    // Until this flag is true, tvStandardRep_AfterSelect and
                    // ShowCompliancyOverview ignore selection changes, so the node selections made
                    // while the tree was being filled did not build any overview panels.
                    m_bReportsSettingsLoaded = true;
                    gm_bIsAddScheduledReportFormVisible = false;
                    // This is the first selection after the flag is set, so AfterSelect now runs
                    // for the General Reports category node and shows its compliancy overview.
                    tvStandardRep.SelectedNode = gm_nodeGeneralReports;

                    pbSchedRepList.Image = Resources.SchedRepsList_16x16;
                    pbSchedRepOptions.Image = Resources.SchedRepsOptions_16x16;
                }
                else
                {
                    LANDETROLog.LogInfo("Framework already loaded");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught, error returned:{0}", ex.Message);
            }
        }
        /// <summary>
        /// Method used to dynamically retrieve the report plugin and load it 
        /// </summary>
        /// <param name="repData"></param>
        /// <returns></returns>
        private object LoadReportPlugin(ReportData repData)
        {
            // Returns the display control for a report about to be generated, or null if any step
            // throws; OnGenerateReportUI checks the result for null before wiring events to it.
            try
            {
                ReportControl reportDisplayControl = null;
                // Search reports reuse gm_SearchDisplayControl, created on first use; standard
                // reports get a fresh plugin instance every time, so each generation of a standard
                // report opens a new tab.
                if (repData.Config.Type == (int)ReportType.Search)
                {
                    // for the search report we use one display control that is being reinitalized for all reports generated
                    if (gm_SearchDisplayControl == null)
                    {
                        // init only one instance of the search control
                        gm_SearchDisplayControl = gm_pluginLoader.LoadPlugin(m_reportPluginPath);
                        // Removing the handler before adding it keeps exactly one LinkClicked
                        // subscription on the shared control.
                        gm_SearchDisplayControl.LinkClicked -= new ReportControl.LinkClickedDelegate(ReportLinkClickedNotificationReceived);
                        gm_SearchDisplayControl.LinkClicked += new ReportControl.LinkClickedDelegate(ReportLinkClickedNotificationReceived);
                        // The search overview's display panel is emptied before the shared control
                        // is placed in it, so that panel holds only this one control.
                        searchOverviewControl.pnlDisplay.Controls.Clear();
                        searchOverviewControl.pnlDisplay.Controls.Add(gm_SearchDisplayControl);
                    }
                    reportDisplayControl = gm_SearchDisplayControl;
                    // The shared control's tab page is always the fixed search tab, which
                    // OnGenerateReportUI then selects; this is reassigned on every search
                    // generation.
                    reportDisplayControl.TabPage = xtpSearch;
                    // Reinitialize runs on every search generation, including the first one, right
                    // after the tab assignment and before the control is shown again.
                    reportDisplayControl.Reinitialize();
                }
                else
                {
                    reportDisplayControl = gm_pluginLoader.LoadPlugin(m_reportPluginPath);
                }
                // The control stays hidden while it is parented and docked and is made visible
                // only at the end.
                reportDisplayControl.Visible = false;
                // Only standard reports get a tab of their own; search reports keep the search tab
                // assigned above.
                if (repData.Config.Type == (int)ReportType.Standard)
                {
                    DevExpress.XtraTab.XtraTabPage tp = new DevExpress.XtraTab.XtraTabPage();
                    // Report tabs are closable, unlike the fixed settings and search pages whose
                    // close buttons are turned off; closing is handled in
                    // xtcTabs_CloseButtonClick.
                    tp.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
                    tp.Text = repData.Name;
                    // The tag marks this page as a report tab: xtcTabs_CloseButtonClick reads it
                    // back to find the report and check whether it is still loading.
                    tp.Tag = repData;
                    tp.Controls.Add(reportDisplayControl);
                    xtcTabs.TabPages.Add(tp);
                    // OnGenerateReportUI later selects and focuses this page through the control's
                    // TabPage property.
                    reportDisplayControl.TabPage = tp;
                }
                reportDisplayControl.Dock = DockStyle.Fill;
                reportDisplayControl.Visible = true;
                return reportDisplayControl;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                // Null tells the caller that no display control exists, so no tab is selected and
                // no generation is started.
                return null;
            }
        }
        /// <summary>
        /// A link inside a generated report was clicked - select the computer and focus the requested element
        /// </summary>
        /// <param name="data"></param>
        private void ReportLinkClickedNotificationReceived(LinkClickedData data)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                if (data != null)
                {
                    // A missing or non-numeric ComputerID leaves computerID at 0, since TryParse
                    // writes 0 on failure, and that 0 is still passed on to the computers tree
                    // selection.
                    int computerID = 0;
                    int.TryParse(data.ComputerID, out computerID);
                    List<NodeToSelect> nodesToSelect = new List<NodeToSelect>() { new NodeToSelect(FrameworkLib.Utils.Enums.EntityType.Computer, computerID) };
                    // The computer is selected in the computers tree before any focusing request,
                    // so the page that is then shown works on that computer; for example
                    // ComputerID "42" selects computer 42 first.
                    Framework.ComputersTree.ApplySelection(new SelectNodesEventArgs(nodesToSelect));
                    // The link type picks the destination page; any other type leaves only the
                    // computer selection in place.
                    switch (data.Type)
                    {
                        case ReportLinkNotificationType.Computer:
                            LANDETROLog.LogInfo("Selecting: Computer with id:{0} from Left Tree", data.ComputerID);
                            LANDETROLog.LogInfo("Focusing: Analyze > Overview");
                            // Asks the dashboard statistics module, through its path, to show
                            // itself, sent on behalf of this page's ID.
                            Framework.SendRequest(ID, Mod_Dashboard_Statistics.Path, "Show", true, null);
                            break;
                        case ReportLinkNotificationType.Category:
                            LANDETROLog.LogInfo("Focusing: Analyze > Category");
                            // The final false focuses only the category, while the Element case
                            // below passes true to go on to the element inside it.
                            LinkClickedManager.FocusElement(Framework, ID, data, false);
                            break;
                        case ReportLinkNotificationType.Element:
                            LANDETROLog.LogInfo("Focusing: Analyze > Category > Element");
                            LinkClickedManager.FocusElement(Framework, ID, data, true);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("A report link was clicked but the parameters received are invalid");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
        #endregion
        #region Report data management
        /// <summary>
        /// Assigns the standard reports list to the standard reports tree view 
        /// </summary>
        public void LoadReportsInLists()
        {
            // Rebuilds the tree from scratch on each call: General Reports holds every visible
            // standard report, with its custom reports of no compliancy group as children, and the
            // PCI category node collects custom reports of that group.
            try
            {
                LANDETROLog.LogInfo(">>");
                tvStandardRep.Nodes.Clear();
                // Both image lists are cleared as well, which keeps icon indexes aligned, because
                // each standard report's image index is taken as the list count right after its
                // icon is added.
                imgStandardRep.Images.Clear();
                imgSearchRep.Images.Clear();
                // general reports have only two custom nodes for now - we could allow the user to add more custom nodes in the future
                LANDETROLog.LogInfo("Creating general reports node");
                gm_nodeGeneralReports = new TreeNode(Resources.IDS_GeneralReports);
                tvStandardRep.Nodes.Add(gm_nodeGeneralReports);
                // This node is added at the end of the nodes tree -->
                // For now only the PCI category has custom reports - this can be changed to add new node categories in the future
                LANDETROLog.LogInfo("Creating compliancy group nodes - added at the end of the tree");
                // The PCI node is created detached and only attached to the tree after the loop if
                // it received at least one child.
                gm_nodePCI = new TreeNode(Resources.IDS_PCI_Reports);

                // ReportsDatas and ReportsConfigs are read with the same index, so the two lists
                // must stay in the same order and length: entry i of one describes the same report
                // as entry i of the other.
                for (int repIter = 0; repIter < gm_repOP.ReportsDatas.ReportsList.Count; repIter++)
                {
                    // A hidden entry is skipped before its type is checked, so a hidden search
                    // report never sets gm_SearchReportData.
                    if (gm_repOP.ReportsDatas.ReportsList[repIter].Hidden)
                    {   // report is marked as hidden so we can discard it
                        continue;
                    }
                    // Every type other than Standard is treated as the search report; if several
                    // such visible entries exist, the last one read wins.
                    if (gm_repOP.ReportsConfigs.ReportsList[repIter].Type == (int)ReportType.Standard)
                    {
                        imgStandardRep.Images.Add(gm_repOP.ReportsConfigs.ReportsList[repIter].IconImage);
                        // Both the normal and selected image indexes point at the icon just added;
                        // for example the third visible standard report gets index 2.
                        TreeNode node = new TreeNode(gm_repOP.ReportsDatas.ReportsList[repIter].Name, imgStandardRep.Images.Count - 1, imgStandardRep.Images.Count - 1);
                        node.Tag = gm_repOP.ReportsDatas.ReportsList[repIter];
                        // The config is attached here; the search report gets it in the branch
                        // below, and InitSearchReport reads it.
                        gm_repOP.ReportsDatas.ReportsList[repIter].Config = gm_repOP.ReportsConfigs.ReportsList[repIter];
                        if (gm_repOP.ReportsDatas.ReportsList[repIter].CustomReports.Count > 0)
                        {   // if the report has custom reports attached - add them to the tree
                            for (int j = 0; j < gm_repOP.ReportsDatas.ReportsList[repIter].CustomReports.Count; j++)
                            {
                                if (gm_repOP.ReportsDatas.ReportsList[repIter].CustomReports[j].Hidden)
                                {   // report is marked as hidden so we can discard it
                                    continue;
                                }
                                // Custom report nodes reuse their parent's icon indexes rather
                                // than adding icons of their own.
                                TreeNode cnode = new TreeNode(gm_repOP.ReportsDatas.ReportsList[repIter].CustomReports[j].Name, node.ImageIndex, node.SelectedImageIndex);
                                cnode.Tag = gm_repOP.ReportsDatas.ReportsList[repIter].CustomReports[j];
                                // The compliancy group decides where the custom report's node
                                // goes; for groups other than None and PCI the node is built but
                                // never added to the tree.
                                switch (gm_repOP.ReportsDatas.ReportsList[repIter].CustomReports[j].CG)
                                {
                                    case UtilsOP.CompliancyGroup.None:
                                        node.Nodes.Add(cnode);
                                        break;
                                    case UtilsOP.CompliancyGroup.PCI:
                                        gm_nodePCI.Nodes.Add(cnode);
                                        break;
                                    default:
                                        break;
                                }
                                // ParentReport is linked for every visible custom report, whether
                                // or not its node was added, because later code such as
                                // AddCustomReportToTree, RenameCustomReport and DeleteCustomReport
                                // follows this link.
                                gm_repOP.ReportsDatas.ReportsList[repIter].CustomReports[j].ParentReport = gm_repOP.ReportsDatas.ReportsList[repIter];
                            }
                        }
                        // The standard report node is added to General Reports only after its
                        // children were attached, so it enters the tree complete.
                        gm_nodeGeneralReports.Nodes.Add(node);
                    }
                    else
                    {   // Search report type:
                        // even though the search report is in the list
                        // it should not be added to the tree - it is located on the right hand panel in the UI
                        LANDETROLog.LogInfo("Storring search report data");
                        // The search report is kept aside for InitSearchReport and the search tab
                        // instead of getting a tree node.
                        gm_SearchReportData = gm_repOP.ReportsDatas.ReportsList[repIter];
                        // The search report receives its config the same way standard reports do,
                        // since LoadReportPlugin and InitDisplayPanel read Config.Type from it.
                        gm_SearchReportData.Config = gm_repOP.ReportsConfigs.ReportsList[repIter];
                        continue;
                    }
                }
                // Generate compliancy category reports nodes:
                LANDETROLog.LogInfo("Adding compliancy reports to tree");
                // PCI appears only when at least one visible custom report belongs to it;
                // otherwise AddCustomReportToTree attaches it when the first PCI custom report is
                // created.
                if ((gm_nodePCI.Nodes != null) && gm_nodePCI.Nodes.Count > 0)
                {
                    tvStandardRep.Nodes.Add(gm_nodePCI);
                }

                // Show the reports tree collapsed so that tree-sorting can be done
                tvStandardRep.CollapseAll();
                // General overview reports are expanded:
                gm_nodeGeneralReports.Expand();
                // custom general reports are visible when selection is made
                // store both available category nodes and update the category list based on selection
                gm_nodeNetSecOverview = gm_nodeGeneralReports.Nodes[0];
                // The first two General children are taken as the network and computer summary
                // reports, in the order the report list supplies them; both are kept in fields so
                // FilterNodesBySelection can swap either one into the first slot.
                gm_nodeCompSecOverview = gm_nodeGeneralReports.Nodes[1];
                // remove the computer summary node - only one of the two summary nodes is shown at a time
                gm_nodeGeneralReports.Nodes.RemoveAt(1);
                // Selecting the remaining summary node lets FilterNodesBySelection see the summary
                // slot as selected and reselect whichever summary it puts there.
                tvStandardRep.SelectedNode = gm_nodeGeneralReports.Nodes[0];
                // Sort level 2 under General Reports node - sorting is allowed on these nodes 
                tvStandardRep.TreeViewNodeSorter = new Level2NodeSorter();
                //FilterNodesBySelection - done before the general reports tree is fully constructed -->
                //so the selection filtering must be done as 2nd step now
                FilterNodesBySelection();
                // The Level2NodeSorter installed just above only orders nodes whose parent text
                // matches the PCI category name, comparing their texts; every other pair of
                // siblings compares as equal.
                LANDETROLog.LogInfo("<<");
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught, error returned:{0}", ex.Message);
            }
        }
        /// <summary>
        /// Shows the computer summary node when a single computer is selected and the network summary node otherwise
        /// </summary>
        public void FilterNodesBySelection()
        {
            // Index 0 under General Reports is treated as the summary slot: each call removes that
            // node and inserts the computer summary for a single selected computer or the network
            // summary otherwise.
            try
            {
                bool bSummaryNodeSelected = false;
                // Whether the summary slot is selected is captured before the swap, because
                // removing the selected node loses that selection.
                if (tvStandardRep.SelectedNode != null && gm_nodeGeneralReports.Nodes[0].IsSelected)
                {
                    bSummaryNodeSelected = true;
                }
                // For example, selecting one computer shows the computer summary, while selecting
                // several computers or a group, even a group holding one computer, shows the
                // network summary.
                if (IsSingleComputerSelected())
                {
                    gm_nodeGeneralReports.Nodes.RemoveAt(0);
                    gm_nodeGeneralReports.Nodes.Insert(0, gm_nodeCompSecOverview);
                    if (bSummaryNodeSelected)
                    {
                        // The selection moves to the newly inserted summary only if the old
                        // summary was selected, so a selection elsewhere in the tree is left
                        // untouched.
                        tvStandardRep.SelectedNode = gm_nodeGeneralReports.Nodes[0];
                    }
                }
                else
                {
                    // Mirrors the branch above with the network summary; calling this again with
                    // the same computers selection simply reinserts the same node.
                    gm_nodeGeneralReports.Nodes.RemoveAt(0);
                    gm_nodeGeneralReports.Nodes.Insert(0, gm_nodeNetSecOverview);
                    if (bSummaryNodeSelected)
                    {
                        tvStandardRep.SelectedNode = gm_nodeGeneralReports.Nodes[0];
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// Retrieves the index of the general report node with the given name
        /// </summary>
        /// <param name="reportName"></param>
        /// <returns></returns>
        private int GetGeneralReportParentNodeIndex(string reportName)
        {
            // Returns -1 when no direct child of General Reports has the given name, or when the
            // search throws.
            int nodeIndex = -1;
            try
            {
                for (int i = 0; i < gm_nodeGeneralReports.Nodes.Count; i++)
                {
                    // A case-insensitive exact text match where the first matching child wins; for
                    // example "missing updates" matches a node titled "Missing Updates".
                    if (string.Compare(gm_nodeGeneralReports.Nodes[i].Text, reportName, true) == 0)
                    {
                        nodeIndex = i;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                nodeIndex = -1;
            }
            return nodeIndex;
        }
        /// <summary>
        /// Adds a custom report to the reports tree under its compliancy category
        /// </summary>
        /// <param name="custRep"></param>
        public void AddCustomReportToTree(ReportData custRep)
        {
            // Only custom reports whose parent is a standard report are added; for any other
            // parent type the method does nothing.
            try
            {
                if (custRep.ParentReport.Config.Type == (int)ReportType.Standard)
                {
                    LANDETROLog.LogInfo("Adding report: '{0}' to standard reports tree", custRep.Name);
                    TreeNode parentNode = null;
                    switch (custRep.CG)
                    {
                        case UtilsOP.CompliancyGroup.None:
                            LANDETROLog.LogInfo("Adding report to compliancy category : NONE");
                            // The parent node is found by its display name among General's direct
                            // children, so this yields -1 when no such child carries that name.
                            int parentIndex = GetGeneralReportParentNodeIndex(custRep.ParentReport.Name);
                            if (parentIndex >= 0)
                            {
                                parentNode = gm_nodeGeneralReports.Nodes[parentIndex];
                            }
                            else
                            {
                                LANDETROLog.LogWarning("Report:'{0}' determined index:{1} is invalid", custRep.ParentReport.Name, parentIndex);
                            }
                            break;
                        case UtilsOP.CompliancyGroup.PCI:
                            LANDETROLog.LogInfo("Adding report to compliancy category : PCI");
                            parentNode = gm_nodePCI;
                            // A detached PCI node has no TreeView, which is the case when no PCI
                            // custom report existed at load time; it is attached on first use.
                            if (gm_nodePCI.TreeView == null)
                            {
                                tvStandardRep.Nodes.Add(gm_nodePCI);
                            }
                            break;
                        default:
                            break;
                    }
                    if (parentNode != null)
                    {
                        // The new node takes the parent node's icon indexes, like the custom nodes
                        // built in LoadReportsInLists.
                        TreeNode node = new TreeNode(custRep.Name, parentNode.ImageIndex, parentNode.SelectedImageIndex);
                        node.Tag = custRep;
                        parentNode.Nodes.Add(node);
                        // Expanding the parent makes the new node visible before it is selected.
                        parentNode.Expand();
                        // The overview panel is built before selection, with the advanced section
                        // enabled, so AfterSelect finds OverviewPanel already set and does not
                        // build it again.
                        InitDisplayPanel(custRep, pnlDisplay, custRep.Config.Type, true);
                        // Selecting the node raises AfterSelect, which brings this report's
                        // overview panel to the front.
                        tvStandardRep.SelectedNode = node;
                    }
                    else
                    {
                        LANDETROLog.LogWarning("Failed to add node to a compliancy category");
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Closes the selected tab; tabs created for standard reports carry their ReportData in the
        /// tag, any other closable tab carries none and is closed without checks.
        /// </summary>
        private void xtcTabs_CloseButtonClick(object sender, EventArgs e)
        {
            try
            {
                ReportData rd = (ReportData)xtcTabs.SelectedTabPage.Tag;
                // A null tag means the page was not created by LoadReportPlugin for a standard
                // report.
                if (rd != null)
                {
                    // this is a standard report tab - close it
                    if (((ReportControl)rd.DisplayControl).ehLoading.Visible)
                    {   // report is still loading until the loading indicator is showing
                        // warn the user that we cannot close the report in the middle of generation:
                        LANDETROLog.LogWarning("report is still loading - tab close operation not allowed. Showing warning message");
                        // The tab stays open; it can only be closed once ReportInitialized or
                        // ReportGenerated has hidden the loading indicator.
                        MessageBox.Show(Resources.IDS_WarningMsg_ReportGenerating, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {   // report is shown - it is safe to close its Tab Page
                        XtraTabPage tp = xtcTabs.SelectedTabPage;
                        // The page is removed from the tab control before it is disposed, and
                        // disposing it also disposes the report display control it hosts.
                        xtcTabs.TabPages.Remove(tp);
                        tp.Dispose();
                    }
                }
                else
                {   // this is a non-report tab
                    XtraTabPage tp = xtcTabs.SelectedTabPage;
                    xtcTabs.TabPages.Remove(tp);
                    tp.Dispose();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        #region IPage functionality implementation

        /// <summary>
        /// Returns true when exactly one computer (and not a group) is selected in the computers tree
        /// </summary>
        /// <returns></returns>
        private bool IsSingleComputerSelected()
        {
            // Any exception while reading the computers tree counts as not a single computer,
            // which makes the network summary the one shown.
            bool bSingleComputer = false;
            try
            {
                // A group with one computer does not count, since IsGroupSelection rules it out
                // even when ComputersCount is 1.
                bSingleComputer = Framework.ComputersTree.GetSelectionEventArgs().ComputersCount == 1 && !Framework.ComputersTree.GetSelectionEventArgs().IsGroupSelection;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }
            return bSingleComputer;
        }
        /// <summary>
        /// Called when the computers tree selection changes; it swaps the summary report in the
        /// General category to match the new selection and repaints the page.
        /// </summary>
        public override void OnTreeSelectionChanged(SelectionChangedEventArgs selection)
        {
            try
            {
                FilterNodesBySelection();
                this.Refresh();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught, error returned:{0} ", ex.Message);
            }
        }
        /// <summary>
        /// Entry point for requests from other modules: it loads the page on first use, normalizes
        /// the method name and parameters, and dispatches on the case-insensitive method name; it
        /// returns null in every case.
        /// </summary>
        public override object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                if (!_RepFrameworkLoaded)
                {
                    LANDETROLog.LogInfo("Framework not loaded already - loading it");
                    // Passing null as EventArgs works because Framework_Load never reads its
                    // arguments.
                    Framework_Load(this, null);
                }
                object[] requestParams = null;
                LANDETROLog.LogInfo("received request method:'{0}'", method);
                // A null or empty method is ignored before the page does anything else.
                if (string.IsNullOrEmpty(method))
                {
                    return null;
                }
                // A leading '@' is dropped, so "@Search" is handled exactly like "Search".
                bool bPrefixed = method[0] == '@';
                method = bPrefixed ? method.Substring(1, method.Length - 1) : method;
                // Requests wrapped as "from framework" carry an XML string as their first
                // argument; the method and parameters embedded in it replace the outer ones before
                // dispatch.
                if (string.Compare(method, "from framework", true) == 0 && list != null && list.Length >= 1 && list[0] is string)
                {
                    LANDETROLog.LogInfo("A notification from a delphi module was received. moving its XMl data to standard params");
                    moduleType module = moduleType.Load(list[0] as string);
                    method = module.call.method;
                    // Each embedded parameter object is copied as is, which is why the scan
                    // handlers below cast their first parameter to paramType.
                    requestParams = new object[module.call.@params.Count()];
                    for (int i = 0; i < module.call.@params.Count(); i++)
                    {
                        requestParams[i] = module.call.@params[i];
                    }
                }
                else
                {
                    // For all other requests the caller's arguments are used directly.
                    requestParams = list;
                }
                // This test stands apart from the else-if chain below; a search method matches
                // none of the later names, so only ShowSearchReport runs for it.
                if (string.Compare(method, "Search", true) == 0 || string.Compare(method, "Search_Prefill", true) == 0)
                {
                    LANDETROLog.LogInfo("A search notification for run Search was received");
                    ShowSearchReport(method, requestParams);
                }
                if (string.Compare(method, "ReloadSearchOptions", true) == 0)
                {
                    LANDETROLog.LogInfo("A ReloaSearchOptions notification was received");
                    RefreshSearchOptions(method);
                }
                else if (string.Compare(method, "GenerateFromDashboard", true) == 0)
                {
                    LANDETROLog.LogInfo("A generate report from dashboard notification was received");
                    // ShowDashboardLikeReport does not read the arguments it is given and always
                    // works on the first General Reports node.
                    ShowDashboardLikeReport(list);
                }
                else if (string.Compare(method, "SelectReport", true) == 0)
                {
                    LANDETROLog.LogInfo("A select report notification was received");
                    // TryParse writes 0 when parsing fails, so the initial 1 never survives a
                    // failed parse; with parameters "5" and "1" this selects report 5 and asks for
                    // generation.
                    int reportID = 1;
                    int.TryParse(requestParams[0].ToString(), out reportID);
                    int generate = 0;
                    int.TryParse(requestParams[1].ToString(), out generate);
                    // Only exactly 1 means generate; any other value, including a failed parse,
                    // only selects the report.
                    bool bGenerate = generate == 1;
                    LANDETROLog.LogInfo("Params received: param1: {0}. param2: {1}", reportID, bGenerate);
                    // Only negative ids are rejected here; an id with no matching report passes
                    // and simply finds no node later.
                    if (reportID < 0)
                    {
                        LANDETROLog.LogWarning("failed to retrieve a valid report id from the first parameter");
                    }
                    else
                    {
                        SelectRequestedReport(reportID, bGenerate);
                    }
                }
                else if (string.Compare(method, "SelectScanFromReporting", true) == 0)
                {
                    LANDETROLog.LogInfo("A Scan Selected notification was received");
                    string sessionID = "0";
                    try
                    {
                        // If the cast or the value read throws, the finally block still raises
                        // ScanSelected with the default "0" before the exception reaches the outer
                        // catch.
                        sessionID = ((paramType)requestParams[0]).value.ToString();
                    }
                    finally
                    {
                        OnScanSelected(sessionID);
                    }
                }
                else if (string.Compare(method, "GenerateReportForCurrentScan", true) == 0)
                {
                    LANDETROLog.LogInfo("Generate post scheduled scan report notification was received");
                    // -1 survives only if reading the parameter throws, and
                    // ShowPostScheduledScanReport then rejects it; a non-numeric value parses to
                    // 0, which is accepted.
                    int scansID = -1;
                    try
                    {
                        string scansIDText = ((paramType)requestParams[0]).value.ToString();
                        int.TryParse(scansIDText, out scansID);
                    }
                    finally
                    {
                        // Called from finally, so the report request is attempted even when
                        // reading the parameter failed.
                        ShowPostScheduledScanReport(scansID, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
            return null;
        }

        /// <summary>
        /// Opens the reporting help topic; false tells the host that launching the help failed.
        /// </summary>
        public override bool OnContextHelp()
        {
            try
            {
                HelpLauncher.Launch(this, "Reporting_TopicID");
                return true;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Generates a report raised from an overview panel: repData is the object being generated
        /// and initRepData the tree's own object, which receives the communication object and
        /// display control so the context menu and AfterSelect can see the report's state.
        /// </summary>
        private void OnGenerateReportUI(ReportData repData, ReportData initRepData)
        {
            try
            {
                LANDETROLog.LogInfo("generating report:{0}", repData.Name);
                if (repData != null)
                {
                    // A fresh communication object for each generation; its InProgress flag is
                    // what ctxtMnuRep_Opening checks to disable Generate, Rename and Delete.
                    repData.CommunicationObject = new ReportObject();

                    // The targets come from the computers tree selection at the moment generation
                    // starts.
                    List<SingleTarget> stList = Utils.GetCurrentSelectionTarget(Framework);
                    // PrepareReport receives repData by reference, so it may replace the object,
                    // and everything below uses the result.
                    gm_repOP.PrepareReport(Framework.DBConnection, ref repData, stList, false, true, true, "");
                    // Copied back before the plugin loads, so the tree's ReportData reflects the
                    // running generation from this point on.
                    initRepData.CommunicationObject = repData.CommunicationObject;
                    // LoadReportPlugin creates a new tab for standard reports or reuses the shared
                    // search control; null means loading failed.
                    repData.DisplayControl = LoadReportPlugin(repData);
                    if (repData.DisplayControl != null)
                    {
                        // The report's tab is selected: a new page for standard reports, the fixed
                        // search tab for search reports.
                        xtcTabs.SelectedTabPage = (repData.DisplayControl as ReportControl).TabPage;
                        if (repData.Config.Type == (int)ReportType.Standard)
                        {
                            // The loading indicator is shown only for standard reports;
                            // ReportInitialized or ReportGenerated hides it again, and while it
                            // shows the tab cannot be closed.
                            ShowLoadingPanel(repData);
                        }
                        (repData.DisplayControl as ReportControl).Completed -= new ReportControl.CompletedHandler(ReportGenerated);
                        (repData.DisplayControl as ReportControl).Completed += new ReportControl.CompletedHandler(ReportGenerated);
                        (repData.DisplayControl as ReportControl).Initialized -= new ReportControl.InitializedHandler(ReportInitialized);
                        (repData.DisplayControl as ReportControl).Initialized += new ReportControl.InitializedHandler(ReportInitialized);
                        (repData.DisplayControl as ReportControl).ConfigRequested -= new ReportControl.ConfigHandler(ReportConfigRequested);
                        (repData.DisplayControl as ReportControl).ConfigRequested += new ReportControl.ConfigHandler(ReportConfigRequested);
                        (repData.DisplayControl as ReportControl).OnGenerate(repData.CommunicationObject);

                    }
                    (repData.DisplayControl as ReportControl).TabPage.Focus();
                    // Once this is set, selecting the report's node only brings its overview
                    // forward instead of wiring its handlers again.
                    initRepData.DisplayControl = repData.DisplayControl;

                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught, error returned:{0}", ex.Message);
            }
        }
        /// <summary>
        /// Brings the overview forward only when the selected tree node holds the report with this
        /// id, compared case-insensitively; any other selected report is just logged.
        /// </summary>
        private void ShowReportConfig(string id)
        {
            try
            {
                LANDETROLog.LogInfo("Showing report configurations for report with id:{0}", id);
                if (tvStandardRep.SelectedNode != null)
                {
                    ReportData repData = (ReportData)tvStandardRep.SelectedNode.Tag;
                    if (string.Compare(id, repData.ID, true) == 0)
                    {
                        LANDETROLog.LogInfo("Showing standard report:{0}", repData.Name);
                        (repData.OverviewPanel as ReportOverviewControl).BringToFront();
                    }
                    else
                    {
                        LANDETROLog.LogWarning("Could not locate node for report with id:{0}", id);
                    }
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught, error returned:{0}", ex.Message);
            }
        }
        /// <summary>
        /// Handler for a display control's ConfigRequested event, wired in OnGenerateReportUI.
        /// </summary>
        private void ReportConfigRequested(string id)
        {
            try
            {
                ShowReportConfig(id);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// report has been initialized and it is ready to generate
        /// the report display UI is now initialized n the backend
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nLimitedResultsCount"></param>
        /// <param name="nTotalResultsCount"></param>
        private void ReportInitialized(string id, int nLimitedResultsCount, long nTotalResultsCount)
        {
            try
            {
                LANDETROLog.LogInfo("Report with id:'{0}' initialized", id);
                // The report is looked up by the id the display control raised, so that id must
                // match one held in ReportsDatas.
                ReportData repData = gm_repOP.ReportsDatas.GetReportConfig(id);
                // Standard reports hide the loading indicator and re-enable Generate; search
                // reports set the result count, using the "X of Y" text when fewer results are
                // shown than exist, e.g. 100 of 2500, and the single-count text otherwise.
                if (repData.Config.Type == (int)ReportType.Standard)
                {
                    // The indicator is hidden before Generate is enabled again, so a new
                    // generation never starts while it still shows.
                    HideLoadingPanel(repData);
                    (repData.OverviewPanel as ReportOverviewControl).EnableGenerate();
                }
                else if (nLimitedResultsCount < nTotalResultsCount)
                {
                    (repData.OverviewPanel as SearchOverviewControl).SetResultCount(
                        string.Format(Resources.IDS_SearchResult_XofYFound_Format, nLimitedResultsCount.ToString(), nTotalResultsCount.ToString())
                        );
                }
                else
                {
                    (repData.OverviewPanel as SearchOverviewControl).SetResultCount(
                        string.Format(Resources.IDS_SearchResult_XFound_Format, nLimitedResultsCount.ToString())
                        );
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// Report has been generated - update the UI accordingly
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nLimitedResultsCount"></param>
        /// <param name="nTotalResultsCount"></param>
        private void ReportGenerated(string id, int nLimitedResultsCount, long nTotalResultsCount)
        {
            try
            {
                LANDETROLog.LogInfo("Report with id:'{0}' generated", id);
                // The same lookup by id as in ReportInitialized; this handler runs again when
                // generation finishes.
                ReportData repData = gm_repOP.ReportsDatas.GetReportConfig(id);
                // Same handling as ReportInitialized: a search returning 42 results out of 42 gets
                // the single-count text, while 100 shown out of 2500 gets the "X of Y" text.
                if (repData.Config.Type == (int)ReportType.Standard)
                {
                    HideLoadingPanel(repData);
                    (repData.OverviewPanel as ReportOverviewControl).EnableGenerate();
                }
                else if (nLimitedResultsCount < nTotalResultsCount)
                {
                    (repData.OverviewPanel as SearchOverviewControl).SetResultCount(
                        string.Format(Resources.IDS_SearchResult_XofYFound_Format, nLimitedResultsCount.ToString(), nTotalResultsCount.ToString())
                        );
                }
                else
                {
                    (repData.OverviewPanel as SearchOverviewControl).SetResultCount(
                        string.Format(Resources.IDS_SearchResult_XFound_Format, nLimitedResultsCount.ToString())
                        );
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught, error returned:{0}", ex.Message);
            }
        }
        public override void OnSelect()
        {
            try
            {
                // Runs when the host selects this page and turns off the search bar's refresh
                // content.
                Framework.SearchBar.RereshContentVisible = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// generates a standard report unique name
        /// </summary>
        /// <param name="parentReportName"></param>
        /// <param name="parentReport"></param>
        /// <returns></returns>
        private string GetStandardReportUniqueName(string parentReportName, ReportData parentReport)
        {
            // Builds "{name} {computer} ({n})" with the smallest n not already used among the
            // parent's custom report names; an empty string is returned if anything throws.
            string newUniqueReportName = "";
            try
            {
                string selectedComputer = "";
                // For the R08_BaselineComparison report, or a custom report under it, the computer
                // named by the first filter is appended as "- Name"; for every other report the
                // middle part stays empty.
                if (string.Compare(parentReport.ID, "R08_BaselineComparison", true) == 0 || (parentReport.ParentReport != null && string.Compare(parentReport.ParentReport.ID, "R08_BaselineComparison", true) == 0))
                {
                    List<QAndFUtils.ComputerInfo> computers = QAndFUtils.GetComputersFromDB(Framework.DBConnection);
                    foreach (QAndFUtils.ComputerInfo c in computers)
                    {
                        // The computer ID is compared as text with the first filter value; when no
                        // computer matches, the suffix stays empty.
                        if (c.ID.ToString() == parentReport.Filters[0].Value)
                        {
                            selectedComputer = string.Format("- {0}", c.Name);
                            break;
                        }
                    }
                }
                // A parenthesized suffix is cut from the first '(' on, so "Missing Updates (3)"
                // becomes "Missing Updates"; names without such a pair are only trimmed.
                int indexOfLeftParenthesis = parentReportName.IndexOf('(');
                int IndexOfRightParenthesis = parentReportName.IndexOf(')');
                if (indexOfLeftParenthesis >= 0 && IndexOfRightParenthesis >= 0 && indexOfLeftParenthesis < IndexOfRightParenthesis)
                {
                    parentReportName = parentReportName.Substring(0, indexOfLeftParenthesis).Trim();
                }
                else
                {
                    parentReportName = parentReportName.Trim();
                }
                // Numbering starts at 1; with an empty computer part the format leaves two spaces,
                // e.g. "Missing Updates  (1)".
                newUniqueReportName = string.Format("{0} {1} ({2})", parentReportName, selectedComputer, 1);
                if (parentReport != null)
                {

                    if (parentReport.CustomReports != null)
                    {
                        int nCount = 0;
                        for (int i = 0; i < parentReport.CustomReports.Count; ++i)
                        {
                            // The count uses a case-sensitive substring test against the "(1)"
                            // name, so every name containing it counts.
                            if (parentReport.CustomReports[i].Name.IndexOf(newUniqueReportName.ToString()) >= 0) nCount++;
                        }
                        if (nCount > 0)
                        {
                            // Candidates are then tried upward from nCount + 1 with
                            // case-insensitive exact matching until one is unused; e.g. with "(1)"
                            // and "(2)" taken, nCount is 1, "(2)" clashes, and the result is
                            // "(3)".
                            newUniqueReportName = string.Format("{0} {1} ({2})", parentReportName, selectedComputer, (nCount + 1));
                            bool bNameExists = true;
                            while (bNameExists)
                            {
                                bNameExists = false;
                                for (int i = 0; i < parentReport.CustomReports.Count; ++i)
                                {
                                    if (string.Compare(newUniqueReportName, parentReport.CustomReports[i].Name, true) == 0)
                                    {
                                        bNameExists = true;
                                    }
                                }
                                if (bNameExists)
                                {
                                    nCount++;
                                    newUniqueReportName = string.Format("{0} {1} ({2})", parentReportName, selectedComputer, (nCount + 1));
                                }
                            }
                        }
                    }

                }
                return newUniqueReportName;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Handler for the overview's CreateCustomReport event: proposes a unique name, lets the
        /// user edit it, then stores the new custom report under the root standard report and adds
        /// it to the tree.
        /// </summary>
        private void CreateCustomStandardReport(ReportData initialRepData, ReportData customRepData)
        {
            try
            {
                LANDETROLog.LogInfo("Creating custom standard report");
                Dialogs.DlgNewEditCustomReport dlgEnterDescription = new Dialogs.DlgNewEditCustomReport();
                string reportName = "";
                string reportDescription = "";
                // A custom report made from another custom report is attached to that report's
                // parent, so custom reports sit only one level below a standard report.
                if (initialRepData.ParentReport == null)
                {
                    reportName = GetStandardReportUniqueName(initialRepData.Name, initialRepData);
                    reportDescription = "";
                    dlgEnterDescription.InitData(initialRepData, reportName, reportDescription, true);
                }
                else
                {
                    reportName = GetStandardReportUniqueName(initialRepData.Name, initialRepData.ParentReport);
                    reportDescription = "";
                    dlgEnterDescription.InitData(initialRepData.ParentReport, reportName, reportDescription, true);
                }
                // Cancelling the dialog leaves the report lists, settings and tree unchanged.
                if (dlgEnterDescription.ShowDialog() == DialogResult.OK)
                {
                    dlgEnterDescription.GetData(out reportName, out reportDescription);
                    if (initialRepData.ParentReport == null)
                    {
                        // StandardizeCustomReport returns the object to store; null means nothing
                        // is added, saved or shown.
                        customRepData = customRepData.StandardizeCustomReport(initialRepData, reportName, reportDescription);
                        if (customRepData != null)
                        {
                            initialRepData.CustomReports.Add(customRepData);
                            // Settings are saved through the parent report that owns the
                            // CustomReports list.
                            initialRepData.OnSaveSettings();
                            // ParentReport has to be set before AddCustomReportToTree, which reads
                            // the parent's config type and name.
                            customRepData.ParentReport = initialRepData;
                        }
                    }
                    else
                    {
                        customRepData = customRepData.StandardizeCustomReport(initialRepData.ParentReport, reportName, reportDescription);
                        if (customRepData != null)
                        {
                            initialRepData.ParentReport.CustomReports.Add(customRepData);
                            initialRepData.ParentReport.OnSaveSettings();
                            customRepData.ParentReport = initialRepData.ParentReport;
                        }
                    }


                    // Both branches leave customRepData null when standardizing failed, so this
                    // single check covers them.
                    if (customRepData != null)
                    {
                        AddCustomReportToTree(customRepData);
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// Handler for UpdateCustomReport: swaps the edited object into the parent's list at the
        /// old position, retags its tree node, and saves the parent's settings.
        /// </summary>
        private void UpdateCustomReport(ReportData initialRepData, ReportData customRepData)
        {
            try
            {
                LANDETROLog.LogInfo("Saving custom report updated settings for report:{0}", customRepData.Name);
                if (customRepData != null && customRepData.ParentReport != null)
                {
                    // IndexOf and the tree lookup both find the old object by reference; if it is
                    // absent, the list and node stay as they are but settings are still saved.
                    int repIndex = customRepData.ParentReport.CustomReports.IndexOf(initialRepData);
                    if (repIndex >= 0)
                    {
                        customRepData.ParentReport.CustomReports.Remove(initialRepData);
                        // Reinserting at the same index keeps the custom reports in their previous
                        // order.
                        customRepData.ParentReport.CustomReports.Insert(repIndex, customRepData);
                        TreeNode repNode = FindNodeByTag(tvStandardRep.Nodes, initialRepData);
                        if (repNode != null)
                        {
                            repNode.Tag = customRepData;
                        }
                    }
                    customRepData.ParentReport.OnSaveSettings();
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

        }
        /// <summary>
        /// Depth-first search in tree order that compares tags by reference and returns the first
        /// node found, or null.
        /// </summary>
        private TreeNode FindNodeByTag(TreeNodeCollection nodes, object tag)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Tag == tag) return n;
                TreeNode found = FindNodeByTag(n.Nodes, tag);
                if (found != null) return found;
            }
            return null;
        }
        /// <summary>
        /// Creates a standard report's overview panel at most once per report; the search branch
        /// instead reinitializes the single searchOverviewControl with gm_SearchReportData,
        /// whatever report was passed in.
        /// </summary>
        private void InitDisplayPanel(ReportData repData, Panel parent, int repType, bool bShowAdvanced)
        {
            try
            {
                LANDETROLog.LogInfo("Initializing display for report:{0}", Name);
                if (repData.Config.Type == (int)ReportType.Standard)
                {
                    if (repData.OverviewPanel == null)
                    {
                        ReportOverviewControl ctl = new ReportOverviewControl(this);
                        ctl.Dock = DockStyle.Fill;
                        parent.Controls.Add(ctl);
                        repData.OverviewPanel = ctl;
                        // Root standard reports are initialized with true and the caller's
                        // advanced flag, custom reports with false and true.
                        if (repData.ParentReport == null)
                            ctl.ReportInit(repData, true, bShowAdvanced);
                        else
                        {
                            ctl.ReportInit(repData, false, true);
                        }

                    }
                }
                else
                {
                    // search reports use the same UI controll - just re-initialized it:
                    searchOverviewControl._RepFramework = this;
                    searchOverviewControl.ReportInit(gm_SearchReportData, false, bShowAdvanced);
                    // Pointing the search data at the shared control lets ShowReportOverview and
                    // the result handlers reach it through OverviewPanel.
                    gm_SearchReportData.OverviewPanel = searchOverviewControl;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void ShowReportOverview(ReportData repData)
        {
            try
            {
                // OverviewPanel must already exist here, which is why callers run InitDisplayPanel
                // first.
                if (repData.Config.Type == (int)ReportType.Standard)
                {
                    // handlers are removed before being added so that they are never attached twice
                    (repData.OverviewPanel as ReportOverviewControl).BringToFront();
                    (repData.OverviewPanel as ReportOverviewControl).GenerateReport -= new ReportOverview.GenerateReportHandler(OnGenerateReportUI);
                    (repData.OverviewPanel as ReportOverviewControl).GenerateReport += new ReportOverview.GenerateReportHandler(OnGenerateReportUI);
                    (repData.OverviewPanel as ReportOverviewControl).CreateCustomReport -= new ReportOverview.CreateCustomReportHandler(CreateCustomStandardReport);
                    (repData.OverviewPanel as ReportOverviewControl).CreateCustomReport += new ReportOverview.CreateCustomReportHandler(CreateCustomStandardReport);
                    (repData.OverviewPanel as ReportOverviewControl).UpdateCustomReport -= new ReportOverview.UpdateCustomReportHandler(UpdateCustomReport);
                    (repData.OverviewPanel as ReportOverviewControl).UpdateCustomReport += new ReportOverview.UpdateCustomReportHandler(UpdateCustomReport);
                }
                else
                {
                    (repData.OverviewPanel as SearchOverviewControl).BringToFront();
                    (repData.OverviewPanel as SearchOverviewControl).GenerateReport -= new ReportOverview.GenerateReportHandler(OnGenerateReportUI);
                    (repData.OverviewPanel as SearchOverviewControl).GenerateReport += new ReportOverview.GenerateReportHandler(OnGenerateReportUI);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void ShowCompliancyOverview(TreeNode node, UtilsOP.CompliancyGroup cg)
        {
            try
            {
                LANDETROLog.LogInfo("ShowCompliancyOverview >>");
                // Before report settings are loaded, selecting a category node shows nothing.
                if (m_bReportsSettingsLoaded)
                {
                    LANDETROLog.LogInfo("ShowCompliancyOverview: Settings already loaded, showing compliancy overview for type: {0}", cg.ToString());
                    CompliancyOverviewControl ctl = null;
                    if (node.Tag != null)
                    {
                        LANDETROLog.LogInfo("ShowCompliancyOverview: Loading already initialized compliancy overview for type: {0}", cg.ToString());
                        // Category nodes keep their overview control in Tag rather than a
                        // ReportData, which is why other handlers treat level 0 nodes separately.
                        ctl = (CompliancyOverviewControl)node.Tag;
                    }
                    else
                    {
                        LANDETROLog.LogInfo("ShowCompliancyOverview: Initializing compliancy overview for type: {0}", cg.ToString());
                        ctl = new CompliancyOverviewControl();
                        pnlDisplay.Controls.Add(ctl);
                        // The single-computer state is read only when the control is built; the
                        // cached control is reused unchanged on later selections.
                        ctl.Init(cg, gm_repOP.ReportsDatas, IsSingleComputerSelected());
                        ctl.Dock = DockStyle.Fill;
                        // Removing before adding keeps a single ReportSelected subscription.
                        ctl.ReportSelected -= new CompliancyOverviewControl.ReportSelectedHandler(m_GeneralOverviewPanel_ReportSelected);
                        ctl.ReportSelected += new CompliancyOverviewControl.ReportSelectedHandler(m_GeneralOverviewPanel_ReportSelected);
                        node.Tag = ctl;
                    }
                    ctl.BringToFront();
                }
                LANDETROLog.LogInfo("ShowCompliancyOverview <<");
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void ShowLoadingPanel(ReportData repData)
        {
            try
            {
                // Only standard reports have a loading indicator; it is made visible before its
                // animation starts.
                if (repData.Config.Type == (int)ReportType.Standard)
                {
                    (repData.DisplayControl as ReportControl).ehLoading.Visible = true;
                    ((WPFLoading)(repData.DisplayControl as ReportControl).ehLoading.Child).StartAnimation();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void HideLoadingPanel(ReportData repData)
        {
            try
            {
                // The animation stops before the indicator is hidden; the indicator's visibility
                // is also what blocks closing the report tab.
                if (repData.Config.Type == (int)ReportType.Standard)
                {
                    ((WPFLoading)(repData.DisplayControl as ReportControl).ehLoading.Child).StopAnimation();
                    (repData.DisplayControl as ReportControl).ehLoading.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Maps a thumbnail clicked in a category overview to the tree node at the same index under
        /// that category and selects it, which raises AfterSelect for that report.
        /// </summary>
        void m_GeneralOverviewPanel_ReportSelected(CompliancyOverviewControl.ThumbLinkItem tli)
        {
            try
            {
                TreeNode catNode = null;
                switch (tli.CG)
                {
                    case UtilsOP.CompliancyGroup.None:
                        catNode = gm_nodeGeneralReports;
                        break;
                    case UtilsOP.CompliancyGroup.PCI:
                        catNode = gm_nodePCI;
                        break;
                    default:
                        break;
                }
                if (catNode != null)
                {
                    // Indexes past the category's children are ignored; index 2 with only two
                    // children selects nothing.
                    if (tli.Index < catNode.Nodes.Count)
                    {
                        TreeNode node = catNode.Nodes[tli.Index];
                        if (node != null)
                        {
                            tvStandardRep.SelectedNode = node;
                        }
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to locate the compliancy group node for compliancy: {0}", tli.CG);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught, error returned:{0}", ex.Message);
            }
        }
        #endregion
        #region UI events
        private void tvStandardRep_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selections are ignored until report settings are loaded; while the scheduled report
            // form is open, the user has to confirm before the change proceeds.
            if (sender != null && m_bReportsSettingsLoaded)
            {
                DialogResult dr = DialogResult.Yes;
                if (gm_bIsAddScheduledReportFormVisible)
                {   // show a warning message - the user did not finish his scheduling report task ocnfiguration and will be lost upon selection change!
                    dr = MessageBox.Show(Resources.IDS_WarningMsg_AddSchedRepDlgVisible, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (dr == DialogResult.Yes)
                {   // user is ok to proceed.
                    // Proceeding discards the scheduling form state, so the flag is cleared and
                    // the New Scheduled link enabled again.
                    AddScheduleReportFormWasClosed();
                    // Level 0 nodes are categories, recognized by their text; deeper nodes hold
                    // ReportData in their tag.
                    if (e.Node.Level == 0)
                    {
                        if (string.Compare(e.Node.Text, Resources.IDS_GeneralReports, true) == 0)
                        {
                            ShowCompliancyOverview(e.Node, UtilsOP.CompliancyGroup.None);
                        }
                        else if (string.Compare(e.Node.Text, Resources.IDS_PCI_Reports, true) == 0)
                        {
                            ShowCompliancyOverview(e.Node, UtilsOP.CompliancyGroup.PCI);
                        }
                    }
                    else
                    {
                        ReportData repData = (ReportData)e.Node.Tag;
                        if ((repData != null) && (repData.OverviewPanel == null))
                        {
                            // The overview is built on first selection of a report, without the
                            // advanced section.
                            InitDisplayPanel(repData, pnlDisplay, repData.Config.Type, false);
                        }
                        // Until the report has a display control, selection wires the overview's
                        // events; afterwards those handlers are already attached and the panel is
                        // only brought forward.
                        if (repData.DisplayControl == null)
                        {
                            ShowReportOverview(repData);
                        }
                        else
                        {
                            (repData.OverviewPanel as ReportOverviewControl).BringToFront();
                        }

                    }
                }
                else
                {
                    // revert the selection to no selection nodes:
                    tvStandardRep.SelectedNode = null;
                }
            }
        }
        /// <summary>
        /// Init the search report if it has not been initialized yet
        /// </summary>
        private void InitSearchReport()
        {
            // On the first run this builds and wires the search overview and starts one search
            // generation at load time; later runs only rewire the existing overview.
            try
            {
                if (gm_SearchReportData != null && gm_SearchReportData.OverviewPanel == null)
                {
                    InitDisplayPanel(gm_SearchReportData, pnlDisplay, gm_SearchReportData.Config.Type, false);
                    ShowReportOverview(gm_SearchReportData);

                    // The search text is saved so the placeholder shown during the initial
                    // generation can be replaced by the original text afterwards.
                    string currentSearchText = (gm_SearchReportData.OverviewPanel as SearchOverviewControl).cbSearch.Text;
                    if (string.IsNullOrEmpty(currentSearchText))
                    {
                        (gm_SearchReportData.OverviewPanel as SearchOverviewControl).cbSearch.Text = "Loading search engine...";
                    }
                    (gm_SearchReportData.OverviewPanel as SearchOverviewControl).OnGenerateReport(null, null);
                    // If the generation reaches OnGenerateReportUI, that selects the search tab;
                    // reselecting the settings tab keeps the settings page in front after loading.
                    xtcTabs.SelectedTabPage = xtpSettings;
                    (gm_SearchReportData.OverviewPanel as SearchOverviewControl).cbSearch.Text = currentSearchText;
                }
                else
                {
                    if (gm_SearchReportData != null)
                    {
                        ShowReportOverview(gm_SearchReportData);
                    }
                    else
                    {
                        LANDETROLog.LogWarning("Search report not initialized yet");
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void ctxtMnuRep_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // The menu's screen position is converted into tree client coordinates to hit-test
                // the node under it.
                Point p = new Point(ctxtMnuRep.Left, ctxtMnuRep.Top);
                p = tvStandardRep.PointToClient(p);
                TreeViewHitTestInfo tvHitTestInfo = tvStandardRep.HitTest(p);
                if (tvHitTestInfo != null && tvHitTestInfo.Node != null)
                {
                    m_nodeSelectedContextMenu = tvHitTestInfo.Node;
                    // Setting SelectedNode raises AfterSelect when the selection changes, which
                    // builds the node's overview panel if it was missing before any menu item can
                    // be clicked.
                    tvStandardRep.SelectedNode = m_nodeSelectedContextMenu;
                }
                else
                {
                    m_nodeSelectedContextMenu = null;
                }
                // When no node was hit, the current selection is used for the checks and
                // m_nodeSelectedContextMenu stays null, so the item handlers do nothing; if the
                // user declined the scheduling warning, AfterSelect cleared the selection and the
                // menu is cancelled here.
                if (tvStandardRep.SelectedNode == null)
                {
                    e.Cancel = true;
                    return;
                }
                // Category nodes hold overview controls, not ReportData, so no menu is offered for
                // them.
                if (tvStandardRep.SelectedNode.Level == 0)
                {
                    e.Cancel = true;
                    return;
                }
                ReportData repData = (ReportData)tvStandardRep.SelectedNode.Tag;
                // Generate is allowed when no generation has started or the last one is no longer
                // in progress.
                mniGenerate.Enabled = (repData.CommunicationObject == null) || (repData.CommunicationObject != null && !repData.CommunicationObject.InProgress);
                // Rename and Delete exist only for custom reports and are disabled during
                // generation, like Generate.
                if (repData.Custom)
                {
                    mniSeparator1.Visible = true;
                    mniRename.Visible = true;
                    mniDelete.Visible = true;
                    if (repData.CommunicationObject == null || (repData.CommunicationObject != null && !repData.CommunicationObject.InProgress))
                    {
                        mniRename.Enabled = true;
                        mniDelete.Enabled = true;
                    }
                    else
                    {
                        mniRename.Enabled = false;
                        mniDelete.Enabled = false;
                    }
                }
                else
                {
                    mniSeparator1.Visible = false;
                    mniRename.Visible = false;
                    mniDelete.Visible = false;
                }
                // A new scheduled report can be started only while the scheduling form is not
                // already open and the report is not scan based.
                mniNewSchedRep.Enabled = !gm_bIsAddScheduledReportFormVisible && !UtilsOP.IsScanBasedReport(repData);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void mniGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts on the node remembered when the menu opened, not on whatever is selected
                // now.
                if (m_nodeSelectedContextMenu != null)
                {
                    ReportData repData = (ReportData)m_nodeSelectedContextMenu.Tag;
                    // The report type decides which overview control's OnGenerateReport receives
                    // the menu's sender and arguments.
                    if (repData.Config.Type == (int)ReportType.Standard)
                    {
                        (repData.OverviewPanel as ReportOverviewControl).OnGenerateReport(sender, e);
                    }
                    else
                    {
                        (repData.OverviewPanel as SearchOverviewControl).OnGenerateReport(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void mniNewSchedReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_nodeSelectedContextMenu != null)
                {
                    // ShowAddScheduleReportForm prefills from the tree's selected node, which
                    // Opening set to this same node.
                    ShowAddScheduleReportForm();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void mniRename_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_nodeSelectedContextMenu != null)
                {
                    // RenameCustomReport itself ignores reports that are not custom.
                    RenameCustomReport(m_nodeSelectedContextMenu);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void mniDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_nodeSelectedContextMenu != null)
                {
                    // DeleteCustomReport asks the user for confirmation before removing anything.
                    DeleteCustomReport(m_nodeSelectedContextMenu);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion
        #region Scheduling UI and functionality
        /// <summary>
        /// Method to reset the add report variable status to false - called when the AddScheduledReport form is closed
        /// the calling object can be any object with access to this control
        /// </summary>
        public void AddScheduleReportFormWasClosed()
        {
            // Clears the open-form flag so tree selections no longer prompt, and re-enables the
            // New Scheduled link.
            gm_bIsAddScheduledReportFormVisible = false;
            lnkActNewScheduled.Enabled = true;
        }
        private void ShowAddScheduleReportForm()
        {
            try
            {
                // The list control gets this page as its framework on first use.
                if (schedReportsList != null && schedReportsList.Framework == null)
                {
                    schedReportsList.Framework = this;
                }
                if (tvStandardRep.SelectedNode != null)
                {
                    LANDETROLog.LogInfo("Showing add new scheduled report wizard for a selected source report");
                    // A selected category node has no report to prefill, so the wizard opens with
                    // an empty source id.
                    if (tvStandardRep.SelectedNode.Level == 0)
                    {
                        LANDETROLog.LogWarning("No report selected. Showing add new scheduled report wizard with no pre-filled source report");
                        schedReportsList.ShowAddScheduledReport("", gm_repOP.ReportsDatas);
                    }
                    else
                    {
                        ReportData repData = (ReportData)tvStandardRep.SelectedNode.Tag;
                        if (repData == null)
                        {
                            LANDETROLog.LogWarning("Failed to retrive valid report data from currently selected standard report. Showing add new scheduled report wizard with no pre-filled source report");
                            schedReportsList.ShowAddScheduledReport("", gm_repOP.ReportsDatas);
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Showing add new scheduled report wizard with pre-filled source ID:'{0}'", repData.ID);
                            // The selected report's id is passed so the wizard starts with that
                            // report as its source.
                            schedReportsList.ShowAddScheduledReport(repData.ID, gm_repOP.ReportsDatas);
                        }
                    }
                }
                else
                {
                    LANDETROLog.LogInfo("Showing add new scheduled report wizard for no selected source report");
                    schedReportsList.ShowAddScheduledReport("", gm_repOP.ReportsDatas);
                }
                // Removing before adding keeps one AllowNewScheduled subscription; that event
                // re-enables the link disabled just below.
                schedReportsList.AllowNewScheduled -= new ReporterFramework.Scheduling.SchedReportsList.AllowNewScheduleDelegate(schedReportsList_AllowNewScheduled);
                schedReportsList.AllowNewScheduled += new ReporterFramework.Scheduling.SchedReportsList.AllowNewScheduleDelegate(schedReportsList_AllowNewScheduled);
                lnkActNewScheduled.Enabled = false;


                schedReportsList.Dock = DockStyle.Fill;
                schedReportsList.BringToFront();
                schedReportsList.Visible = true;
                // With the flag set, later tree selections ask for confirmation in
                // tvStandardRep_AfterSelect and the context menu disables New Scheduled Report.
                gm_bIsAddScheduledReportFormVisible = true;
                // The tree selection is cleared because the display panel now shows the wizard
                // rather than a report overview.
                tvStandardRep.SelectedNode = null;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void lnkActNewScheduled_Click(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                // Same action as the context menu's New Scheduled Report item, but it works
                // without a selected node.
                ShowAddScheduleReportForm();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
        /// <summary>
        /// delegate to allow re-enabling the new schedule report control
        /// </summary>
        void schedReportsList_AllowNewScheduled()
        {
            try
            {
                // Only the link is re-enabled; gm_bIsAddScheduledReportFormVisible stays set until
                // AddScheduleReportFormWasClosed runs.
                lnkActNewScheduled.Enabled = true;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion
        #region Custom standard reports management
        private void RenameCustomReport(TreeNode node)
        {
            // Renames a custom report through the edit dialog, saves through its parent, and
            // updates the node text and the overview panel; nodes without a custom ReportData are
            // left alone.
            ReportData repData = (ReportData)node.Tag;
            if ((repData != null) && repData.Custom)
            {
                Dialogs.DlgNewEditCustomReport dlgEnterDescription = new Dialogs.DlgNewEditCustomReport();
                dlgEnterDescription.InitData(repData.ParentReport, repData.Name, repData.Description, false);
                if (dlgEnterDescription.ShowDialog() == DialogResult.OK)
                {
                    // The current values are preloaded as defaults before GetData overwrites them.
                    string reportName = repData.Name;
                    string reportDescription = repData.Description;
                    dlgEnterDescription.GetData(out reportName, out reportDescription);
                    LANDETROLog.LogInfo("Renaming report from: '{0}' to '{1}'", repData.Name, reportName);
                    repData.Name = reportName;
                    repData.Description = reportDescription;
                    // Settings are saved through the parent report, which owns the list this
                    // report belongs to.
                    repData.ParentReport.OnSaveSettings();
                    node.Text = repData.Name;
                    (repData.OverviewPanel as ReportOverviewControl).UpdateReportNameAndDescription(repData);
                }
            }
        }
        private void DeleteCustomReport(TreeNode node)
        {
            try
            {
                // Removes a custom report's node and its entry in the parent's CustomReports list
                // after the user confirms, then saves the parent's settings.
                ReportData repData = (ReportData)node.Tag;
                if (repData == null)
                {
                    LANDETROLog.LogWarning("Selected node contains no report details");
                    return;
                }
                ReportData parentReport = repData.ParentReport;
                if (MessageBox.Show(this, Resources.IDS_RepRemoveQuestion, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only nodes of standard reports are removed from the tree; the list entry is
                    // removed in either case.
                    if (repData.Config.Type == (int)ReportType.Standard)
                    {
                        LANDETROLog.LogInfo("Deleting standard report:{0}", repData.Name);
                        tvStandardRep.Nodes.Remove(node);
                    }
                    parentReport.CustomReports.Remove(repData);
                    LANDETROLog.LogInfo("Report deleted!");
                    parentReport.OnSaveSettings();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void tvSearchRep_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Delete removes only custom reports; F2 passes any selected node to
                // RenameCustomReport, which filters out non-custom ones.
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        LANDETROLog.LogInfo("Delete key was pressed");
                        if (tvStandardRep.SelectedNode != null)
                        {
                            ReportData repData = (ReportData)tvStandardRep.SelectedNode.Tag;
                            if (repData != null && repData.Custom)
                            {
                                DeleteCustomReport(tvStandardRep.SelectedNode);
                            }
                            else
                            {
                                LANDETROLog.LogInfo("Delete operation not allowed for non custom reports");
                            }
                        }
                        break;
                    case Keys.F2:
                        LANDETROLog.LogInfo("F2 (edit) key was pressed");
                        if (tvStandardRep.SelectedNode != null)
                        {
                            RenameCustomReport(tvStandardRep.SelectedNode);
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion
        #region Dashboard link clicked notifications support
        /// <summary>
        /// process dashboard notifications for a generate search report
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="list"></param>
        public void ShowSearchReport(string methodName, params object[] list)
        {
            try
            {
                // Expects an FTSearchQuery as first argument; an empty or null argument list does
                // nothing.
                if (list != null && list.Count() > 0)
                {
                    FTSearchQuery ftsQuery = (FTSearchQuery)list[0];
                    // The search tab stays selected after the query has been applied.
                    xtcTabs.SelectedTabPage = xtpSearch;
                    SearchOverviewControl searchUCCtl = (SearchOverviewControl)gm_SearchReportData.OverviewPanel;
                    gm_SearchReportData.GeneralFilter.Value = ftsQuery.SearchText;
                    // Item 0 is checked when GroupByComputer is 0, and item 1 mirrors
                    // SearchInHistory.
                    gm_SearchReportData.ReportItems[0].Checked = (ftsQuery.GroupByComputer == 0);
                    gm_SearchReportData.ReportItems[1].Checked = (ftsQuery.SearchInHistory);
                    // "Search" passes a fourth true argument to ReportInit, while "Search_Prefill"
                    // uses the three-argument form with true as the advanced flag.
                    if (string.Compare(methodName, "Search", true) == 0)
                    {
                        searchUCCtl.ReportInit(gm_SearchReportData, false, false, true);
                    }
                    else
                    {
                        searchUCCtl.ReportInit(gm_SearchReportData, false, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// process dashboard notifications for a search options ready update
        /// </summary>
        /// <param name="methodName"></param>
        public void RefreshSearchOptions(string methodName)
        {
            try
            {
                // Reads the two search options from the dashboard configuration and pushes them
                // into the search data and the search overview, with the search tab selected.
                xtcTabs.SelectedTabPage = xtpSearch;
                string ipOption;
                CRMIMODULELib.DashboardConfig dashboardCfg = new CRMIMODULELib.DashboardConfig();
                dashboardCfg.GetOption("Search_GroupResults", out ipOption);
                // A missing or empty option counts as "0".
                if (string.IsNullOrEmpty(ipOption)) { ipOption = "0"; }
                // Grouping is on for every value except "0", while history needs exactly "1"; for
                // example "2" turns grouping on and history off.
                bool bGroupResults = !(ipOption == "0");
                gm_SearchReportData.ReportItems[0].Checked = bGroupResults;
                dashboardCfg.GetOption("Search_History", out ipOption);
                if (string.IsNullOrEmpty(ipOption)) { ipOption = "0"; }
                bool bHistory = ipOption == "1";
                gm_SearchReportData.ReportItems[1].Checked = bHistory;
                searchOverviewControl.RefreshSearchOptions("", bGroupResults, bHistory);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// process dashboard notification for generate dashboard-like report
        /// </summary>
        /// <param name="list"></param>
        private void ShowDashboardLikeReport(params object[] list)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                // The dashboard-like report is taken from the first node under General Reports.
                ReportData repData = (ReportData)gm_nodeGeneralReports.Nodes[0].Tag;
                // Works on whatever report sits first under General Reports, which
                // FilterNodesBySelection keeps as the network or computer summary; its overview is
                // created here if the node was never selected.
                if (repData.OverviewPanel == null)
                {
                    InitDisplayPanel(repData, pnlDisplay, repData.Config.Type, false);
                }
                ReportOverviewControl reportOverviewPanel = (ReportOverviewControl)repData.OverviewPanel;
                // Selecting the node raises AfterSelect before ReportInit runs, so the panel is
                // wired and in front when it is initialized.
                tvStandardRep.SelectedNode = gm_nodeGeneralReports.Nodes[0];
                reportOverviewPanel.ReportInit(repData, true, false, true);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
        /// <summary>
        /// Dashboard notification to show a report that is contained in exec/post scan report
        /// </summary>
        /// <param name="scansID"></param>
        private void ShowPostScheduledScanReport(int scansID, bool bGenerate)
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                // Opens the R09_ScanFullReport report with its first filter set to the given scan
                // id, then selects and initializes it; negative ids are rejected.
                if (scansID >= 0)
                {
                    string repID = Utils.ReportCommunicationID.R09_ScanFullReport.ToString();
                    TreeNode nodeReport = GetNodeForStandardReportWithID(repID);
                    if (nodeReport != null)
                    {
                        LANDETROLog.LogInfo("Report with ID: {0} located. selecting it", repID);
                        ReportData repData = (ReportData)nodeReport.Tag;
                        if (repData != null)
                        {
                            if (repData.OverviewPanel == null)
                            {
                                InitDisplayPanel(repData, pnlDisplay, repData.Config.Type, false);
                            }
                            LANDETROLog.LogInfo("Setting report filter to given scansID:{0}", scansID);

                            if (repData != null && repData.Filters.Count > 0)
                            {
                                // The id is stored as text, e.g. scan 17 becomes "17"; a report
                                // with no filters is not generated.
                                repData.Filters[0].Value = scansID.ToString();


                                ReportOverviewControl reportOverviewPanel = (ReportOverviewControl)repData.OverviewPanel;
                                tvStandardRep.SelectedNode = nodeReport;
                                LANDETROLog.LogInfo("Showing and generating given report");
                                // The node is selected before ReportInit, so its overview panel is
                                // in front when generation is requested.
                                reportOverviewPanel.ReportInit(repData, true, false, true);

                            }
                            else
                            {
                                LANDETROLog.LogWarning("Failed to set report filter to the given ScansID. Report will not be generated");
                            }
                        }
                        else
                        {
                            LANDETROLog.LogWarning("Failed to retrieve report data for report with ID: {0}", repID.ToString());
                        }
                    }
                    else
                    {
                        LANDETROLog.LogInfo("Failed to locate report with ID: {0}. nothing to select.", repID);
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("Unexpected scansID received - report will not be generated");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
        /// <summary>
        /// helper method to retrieve a report with the specified ID
        /// </summary>
        /// <param name="repID"></param>
        /// <returns></returns>
        private TreeNode GetNodeForStandardReportWithID(string repID)
        {
            LANDETROLog.LogInfo(">>");
            LANDETROLog.LogInfo("Locating report with ID:{0}", repID);
            TreeNode nodeReport = null;
            try
            {
                // Searches only General Reports' children and grandchildren, so reports found only
                // under the PCI category are not returned; ids match case-insensitively and the
                // first match wins.
                for (int i = 0; i < gm_nodeGeneralReports.Nodes.Count; i++)
                {
                    ReportData repData = null;
                    repData = (ReportData)gm_nodeGeneralReports.Nodes[i].Tag;
                    if (repData != null)
                    {
                        if (string.Compare(repData.ID, repID, true) == 0)
                        {
                            LANDETROLog.LogInfo("Report '{0}' node located", repID);
                            nodeReport = gm_nodeGeneralReports.Nodes[i];
                            return nodeReport;
                        }
                        if (gm_nodeGeneralReports.Nodes[i].Nodes.Count > 0)
                        {
                            for (int j = 0; j < gm_nodeGeneralReports.Nodes[i].Nodes.Count; j++)
                            {
                                repData = null;
                                repData = (ReportData)gm_nodeGeneralReports.Nodes[i].Nodes[j].Tag;
                                if (repData != null)
                                {
                                    if (string.Compare(repData.ID, repID, true) == 0)
                                    {
                                        LANDETROLog.LogInfo("Report '{0} located (2)", repID);
                                        nodeReport = gm_nodeGeneralReports.Nodes[i].Nodes[j];
                                        return nodeReport;
                                    }
                                }
                            }
                        }
                    }
                }
                if (nodeReport == null)
                {
                    LANDETROLog.LogInfo("Could not locate report with id:{0}", repID);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return null;
            }
            LANDETROLog.LogInfo("<<");
            return nodeReport;
        }
        /// <summary>
        /// select the standard report with the given ID as included in ReportCommunicationManager
        /// </summary>
        /// <param name="repCommID"></param>
        private void SelectRequestedReport(int repCommID, bool bGenerate)
        {
            LANDETROLog.LogInfo(">>");
            LANDETROLog.LogInfo("Called for params: reportID:{0} Generate:{1}", repCommID.ToString(), bGenerate.ToString());
            try
            {
                // Enum.Parse on a defined value yields the member name; an undefined number parses
                // to itself, so its text matches no report id and no node is found.
                string repID = ((Utils.ReportCommunicationID)Enum.Parse(typeof(Utils.ReportCommunicationID), repCommID.ToString())).ToString();
                TreeNode nodeReport = GetNodeForStandardReportWithID(repID);
                if (nodeReport != null)
                {
                    LANDETROLog.LogInfo("Report with ID: {0} located. selecting it", repID);
                    ReportData repData = (ReportData)nodeReport.Tag;
                    if (repData != null)
                    {
                        // The overview is created if the report's node was never selected before.
                        if (repData.OverviewPanel == null)
                        {
                            InitDisplayPanel(repData, pnlDisplay, repData.Config.Type, false);
                        }
                        if (repData.OverviewPanel == null)
                        {
                            InitDisplayPanel(repData, pnlDisplay, repData.Config.Type, false);
                        }
                        ReportOverviewControl reportOverviewPanel = (ReportOverviewControl)repData.OverviewPanel;
                        // The node is selected before ReportInit, which then receives bGenerate as
                        // its last argument.
                        tvStandardRep.SelectedNode = nodeReport;
                        reportOverviewPanel.ReportInit(repData, false, false, bGenerate);
                    }
                    else
                    {
                        LANDETROLog.LogInfo("failed to retrieve report data");
                    }
                }
                else
                {
                    LANDETROLog.LogInfo("Failed to locate report with ID: {0}. nothing to select.", repID);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }
        #endregion
        #region Scheduling UI control management
        private void lnkSchedList_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the scheduled reports list in the display panel over any report overview
                // and clears the tree selection.
                schedReportsList.ShowSchedReportsList(gm_repOP.ReportsDatas);
                schedReportsList.Dock = DockStyle.Fill;
                if (schedReportsList.Framework == null)
                {
                    // The list control gets this page as its framework on first use, as in
                    // ShowAddScheduleReportForm.
                    schedReportsList.Framework = this;
                }

                schedReportsList.BringToFront();
                schedReportsList.Visible = true;
                tvStandardRep.SelectedNode = null;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void lblSchedActivity_Click(object sender, EventArgs e)
        {
            try
            {
                // Brings the scheduling activity view forward in the display panel and clears the
                // tree selection.
                schedReportsActivity.Dock = DockStyle.Fill;
                schedReportsActivity.BringToFront();
                schedReportsActivity.Visible = true;
                tvStandardRep.SelectedNode = null;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void lnkSchedOptions_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the list control, which gets this page, the options view receives the
                // host Framework object on first use.
                if (schedReportsOptions.DlgFramework == null)
                {
                    schedReportsOptions.DlgFramework = Framework;
                }
                schedReportsOptions.Dock = DockStyle.Fill;
                schedReportsOptions.BringToFront();
                schedReportsOptions.Visible = true;
                tvStandardRep.SelectedNode = null;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        /// <summary>
        /// scan selected is linked to reporting - gets session ID of select scan
        /// </summary>
        public delegate void ScanSelectedDelegate(string sessionID);
        /// <summary>
        /// raised when a scan is selected from Reporting - gets sessionid of the selected scan
        /// </summary>
        public event ScanSelectedDelegate ScanSelected;
        /// <summary>
        /// notifies the subscribers with the sessionid of the selected scan
        /// </summary>
        /// <param name="sessionID"></param>
        public void OnScanSelected(string sessionID)
        {
            // Raises ScanSelected with the session id exactly as received; with no subscribers
            // nothing happens.
            if (ScanSelected != null)
            {
                ScanSelected(sessionID);
            }
        }
        #endregion

    }
}
