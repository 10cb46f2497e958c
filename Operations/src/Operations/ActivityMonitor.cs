/*
 * Shows a tree of four activity entries next to a page area and swaps the displayed page part to
 * match the selected node. The constructor builds the designer controls and a dictionary from
 * page-part ID to tree node. On Load, BuildActivityMonitorTree adds the nodes, each keyed and
 * tagged with its module ID, then selects the node for PagePartIDForInitialization or else the
 * first node. Selection changes on navActivities raise AfterSelect, whose handler reads the ID
 * from the node's Tag and asks Framework for that page part.
 */
using System.Windows.Forms;
namespace Operations
{
    [CalvaTro.Page()]
    public class ActivityMonitor : CalvaTro.UI.CompositePageControl
    {
        private System.Collections.Generic.Dictionary<string, TreeNode> nodes;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList;
        private bralavio.TreeNavigationPanelEx navActivities;
        public ActivityMonitor()
        {
            InitializeComponent();
            // The log file argument becomes part of a lower-cased CSV name ending in
            // "_activitymonitor.csv".
            NorveRio.GFILog.InitializeLogging("Operations", "activitymonitor");
            this.navActivities.Images = this.imageList;
            this.nodes = new System.Collections.Generic.Dictionary<string, TreeNode>();
        }

        private void ConfigurationsPage_Load(object sender, System.EventArgs e)
        {
            BuildActivityMonitorTree();
        }

        private void BuildActivityMonitorTree()
        {
            NorveRio.GFILog.LogInfo(">>");

            navActivities.ShowRootLines = false;

            // Image indexes 0 to 3 follow the order of the icons keyed in InitializeComponent.
            AddNode(null, string.Format(Properties.Resources.IDS_ScansAll, ""), 0, ManagedCoreOP.Utils.ModuleIDs.Activity_SecurityScans);
            AddNode(null, string.Format(Properties.Resources.IDS_Downloads, ""), 1, ManagedCoreOP.Utils.ModuleIDs.Activity_MSUpdatesDownload);
            AddNode(null, string.Format(Properties.Resources.IDS_Deployments, ""), 2, ManagedCoreOP.Utils.ModuleIDs.Activity_RemediationJobs);
            AddNode(null, string.Format(Properties.Resources.IDS_Updates, ""), 3, ManagedCoreOP.Utils.ModuleIDs.Activity_ProductUpdates);

            NorveRio.GFILog.LogInfo("Preferred page part ID to use for initialization is set to: '{0}'", this.PagePartIDForInitialization);

            // Only top-level nodes are searched by Tag; that covers every node here because all
            // four are added without a parent.
            TreeNode node = GetNodeByID(this.PagePartIDForInitialization);
            if (node != null)
            {
                NorveRio.GFILog.LogInfo("Selecting the preferred page part.");
                this.navActivities.SelectedNode = node;
            }
            else
            {
                NorveRio.GFILog.LogInfo("Preferred page part id not found selecting first node's page part instead.");
                // The fallback is the scans entry, added first.
                this.navActivities.SelectedNode = this.navActivities.Nodes[0];
            }

            NorveRio.GFILog.LogInfo(">>");
        }


        private TreeNode AddNode(TreeNode parent, string text, int imageIdx, string id)
        {
            TreeNode node;

            if (parent == null)
            {
                node = navActivities.Nodes.Add(text);
            }
            else
            { 
                node = parent.Nodes.Add(text);
            }

            node.Name = id;
            node.ImageIndex = imageIdx;
            node.SelectedImageIndex = node.ImageIndex;
            node.Tag = id;
            // Dictionary.Add throws on a repeated ID, so each ID can be added only once per
            // control; SelectPagePart looks nodes up in this map.
            nodes.Add(id, node);
            return node;
        }

        private TreeNode GetNodeByID(string id)
        {
            TreeNode node = null;
            try
            {
                foreach (TreeNode n in this.navActivities.Nodes)
                {
                    // The is-check skips nodes whose Tag is null or not a string.
                    if (n.Tag is string && (n.Tag as string) == id)
                    {
                        node = n;
                        NorveRio.GFILog.LogInfo("Found node with ID '{0}' at index {1} with text '{2}'", id, n.Index, n.Text);
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            return node;
        }

        /// <summary>
        /// A key missing from the dictionary only logs a warning and leaves the current selection
        /// as it is.
        /// </summary>
        public override void SelectPagePart(string id)
        {

            NorveRio.GFILog.LogInfo(">>"); 
            if (this.nodes.ContainsKey(id))
            {
                NorveRio.GFILog.LogInfo("Selecting node with key: {0}", id);
                this.navActivities.SelectedNode = this.nodes[id];
            }
            else
            {
                NorveRio.GFILog.LogWarning("Unable to find a node with key: {0}", id);
            }
            NorveRio.GFILog.LogInfo("<<"); 
        }
        

        public override void OnClose()
        {
            // The security scans page part is closed before the base close; a null result skips
            // that step.
            CalvaTro.UI.PageControl pc = Framework.GetPagePart(ManagedCoreOP.Utils.ModuleIDs.Activity_SecurityScans);
            if (pc != null)
            {
                pc.OnClose();
            }
            base.OnClose();
        }

        private void navConfigurations_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            System.Windows.Forms.TreeNode node = e.Node;
            string pagePartId = (string)node.Tag;

            CalvaTro.UI.PageControl newPage = Framework.GetPagePart(pagePartId);
            this.ActivePagePart = newPage;

            // The tree's context menu follows the active page part and is cleared when no page
            // part matches the ID.
            if (newPage == null)
                this.navActivities.ContextMenuStrip = null;
            else
                this.navActivities.ContextMenuStrip = newPage.ContextMenuStrip;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivityMonitor));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.navActivities = new bralavio.TreeNavigationPanelEx();
            this.navigationControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // navigationControl
            // 
            this.navigationControl.Controls.Add(this.navActivities);
            resources.ApplyResources(this.navigationControl, "navigationControl");
            this.navigationControl.Controls.SetChildIndex(this.panelPlaceHolder, 0);
            this.navigationControl.Controls.SetChildIndex(this.navActivities, 0);
            // 
            // panelPageContent
            // 
            resources.ApplyResources(this.panelPageContent, "panelPageContent");
            // 
            // panelPlaceHolder
            // 
            resources.ApplyResources(this.panelPlaceHolder, "panelPlaceHolder");
            // 
            // splitter
            // 
            resources.ApplyResources(this.splitter, "splitter");
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Operations - ScheduledScans16x16_8b.ico");
            this.imageList.Images.SetKeyName(1, "Operations - ScheduledMsUpdatesDownloads 16x16_8b.ico");
            this.imageList.Images.SetKeyName(2, "Operations - ScheduledRemediationOperations 16x16_8b.ico");
            this.imageList.Images.SetKeyName(3, "Operations - ProductUpdatesActivity 16x16_8b.ico");
            // 
            // navActivities
            // 
            this.navActivities.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.navActivities, "navActivities");
            this.navActivities.HotTracking = true;
            this.navActivities.Images = null;
            this.navActivities.LabelEdit = false;
            this.navActivities.Name = "navActivities";
            this.navActivities.NodeSorter = null;
            this.navActivities.SelectedNode = null;
            this.navActivities.ShowLines = true;
            this.navActivities.ShowRootLines = false;
            this.navActivities.TreeContextMenu = null;
            this.navActivities.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.navConfigurations_AfterSelect);
            // 
            // ActivityMonitor
            // 
            this.Caption = "C&onfigurations";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ID = "idConfigurations";
            this.Name = "ActivityMonitor";
            resources.ApplyResources(this, "$this");
            this.SplitterPosition = 249;
            this.Load += new System.EventHandler(this.ConfigurationsPage_Load);
            this.navigationControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
