/*
 * Runs a wizard that fills a tree with domains and workgroups, reads their members on background
 * workers, and writes the checked groups and computers to the database along with attributes and
 * logon credentials. ThreadRetrieveDomains reads the domain list twice from WindowsDomainService.
 * AddDomainNodes turns each new name into a root node, with a placeholder child, through AddDomain
 * and AddAnimateNode. Once any domain is listed, LoadFromCacheCompleted closes the progress dialog
 * and enables navigation. ThreadAddingComputerGroupToDatabase then retrieves the checked nodes,
 * counts the computers and walks each checked group with the recursive
 * InsertGroupsAndMembersDatabase. Tree edits made off the UI thread are marshalled back with
 * Invoke, and listDomains, the two progress counters and retrievingPool are shared across these
 * calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Branding;
using CrmiModuleLib;
using CalvaTro;
using CalvaTro.ComputerTreeTypes;
using Logging;
using ManagedCoreOP;
using ManagedCoreUI;
using PlatformServicesLib;
using UnmanagedLibraries;
using TableLayoutPanelCellPosition = System.Windows.Forms.TableLayoutPanelCellPosition;

namespace computergroupproperties
{
    public partial class AddMoreComputersWizard : Form
    {
        /// <summary>
        /// Caption for every message box shown here. The constructor sets it once from the branding
        /// engine; if that call throws, the field stays null.
        /// </summary>
        private readonly string messageBoxTitle;

        /// <summary>
        /// This list and the next are bound as grid data sources in the constructor. Because they
        /// are readonly, the grids stay bound to the same list instances for the form's whole life.
        /// </summary>
        private readonly List<ImportedComputer> importedComputerList = new List<ImportedComputer>();
        private readonly List<ImportedComputer> manuallyComputerList = new List<ImportedComputer>();

        private ComputerSettingsConfig computerSettingsConfig;
        private WizardMode dialogMode;
        /// <summary>
        /// Progress dialog for domain loading. LoadFromCacheCompleted closes it and sets this field
        /// to null, after which its closing block no longer runs.
        /// </summary>
        private dlgThreadProgress threadProgress = new dlgThreadProgress();
        private ThreadProgressDlg progressWithouthCancel = new ThreadProgressDlg();
        private ThreadProgressDlg busyDlg;
        /// <summary>
        /// Maps each domain node to the worker that RetrievingDomainOUs started for it. As a
        /// dictionary, it holds at most one worker per node.
        /// </summary>
        private Dictionary<TreeListNode, BackgroundWorker> retrievingPool = new Dictionary<TreeListNode, BackgroundWorker>();

        /// <summary>
        /// Number of computers inserted so far. Each computer leaf in
        /// InsertGroupsAndMembersDatabase adds one before the progress value is computed.
        /// </summary>
        private int InsertedComputersCount = 0;
        /// <summary>
        /// Total of checked computers, added to by GetComputersCountFromColection. It is the
        /// divisor in the insert progress formula and chooses between the two insert step texts.
        /// </summary>
        private int ComputersCount = 0;

        /// <summary>
        /// Names of domains already in the tree, matched exactly. AddDomain and AddDomainNodes
        /// check it to avoid duplicates, and LoadFromCacheCompleted acts only when it is not empty.
        /// </summary>
        private List<string> listDomains = new List<string>();
        private List<ITargetEntity> currentRawSelection = new List<ITargetEntity>();
        /// <summary>
        /// Backs the attributes grid, and is the list that AttributeExistsDelete searches.
        /// </summary>
        private List<ComputerGrouppingAttribute> listAttributes = new List<ComputerGrouppingAttribute>();
        private List<ComputerGrouppingAttribute> listAttributesImported = new List<ComputerGrouppingAttribute>();
        private List<ComputerGrouppingAttribute> listAttributesManually = new List<ComputerGrouppingAttribute>();
        private List<ComputerGrouppingAttribute> listAttributesAD = new List<ComputerGrouppingAttribute>();
        private ComputerGrouppingAttribute currentAttribute;
        private dlgAddGroupingAttribute dlgNewAttribute;
        private const int IMGIDX_TARGET_NETWORK = 0;
        private const int IMGIDX_TARGET_GROUP = 1;
        private const int IMGIDX_TARGET_COMPUTER = 2;
        private const int IMGIDX_TARGET_MOBILEDEVICE = 3;
        private const int IMGIDX_TARGET_MOBILEDEVICEGROUP = 4;
        private const int IMGIDX_TARGET_MOBILEDEVICEUSER = 5;

        
        #region Designer properties
        private IContainer components;
        private Button btnRetrieve;
        private ImageList imageList1;
        private BackgroundWorker workerDomains1;
        private BackgroundWorker workerDomains2;
        private BackgroundWorker workerDomains3;
        private BackgroundWorker workerDomains4;
        private System.Windows.Forms.ContextMenuStrip contextMenuDomains;
        private System.Windows.Forms.Timer timer1;
        private ImageList imageListStates;
        private BackgroundWorker workerAddDomains;
        private Button btnRefresh;
        private Button btnAdd;
        private ToolStripMenuItem toolStripMenuItemRetrieveDomains;
        private BackgroundWorker backgroundWorker1;

        private DevExpress.XtraTreeList.TreeList xtraTreeListDomains;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colGroup;

        private DevExpress.XtraTab.XtraTabControl tcAddMoreComputers;
        private DevExpress.XtraTab.XtraTabPage tpWelcome;
        private DevExpress.XtraTab.XtraTabPage tpLoadFromFiles;
        private DevExpress.XtraTab.XtraTabPage tpLoadComputersFromAD;
        private Panel pnlTop;
        private PictureBox pbStep;
        private Label lblStepDescription;
        private Label lblTitle;
        private Panel pnlBottom;
        private Button btnBack;
        private Button btnNext;
        private Button btnCancel;
        private DevExpress.XtraTab.XtraTabPage tpFinish;
        private RadioButton rbAddComputersFromAD;
        private RadioButton rbAddComputersFromFile;
        private DevExpress.XtraGrid.GridControl dgvManualComputers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewManualComputers;
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colComputerName;
        private Label label1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private ImageList imageListComputers;
        private BackgroundWorker workerImportComputersFromFile;
        private Label lblProgressDescription;
        private DevExpress.XtraEditors.ProgressBarControl pbProcessRules;
        private BackgroundWorker workerAddItemsToDatabase;
        private Button btnExportComputers;
        private Button btnImportComputers;
        private Button btnRemoveComputers;
        private Button btnAddComputer;
        private TextBox edComputerName;
        private DevExpress.XtraTab.XtraTabPage tpAttributes;
        private TableLayoutPanel tableLayoutAttributes;
        private Label label15;
        private Label label16;
        private Button btnRemoveAttribute;
        private Button btnEditAttribute;
        private Button btnAddAttribute;
        private DevExpress.XtraGrid.GridControl dgvAttributes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAttributes;
        private DevExpress.XtraGrid.Columns.GridColumn colAttributeName;
        private DevExpress.XtraGrid.Columns.GridColumn colAttributeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colAttributeInheritedText;
        private DevExpress.XtraGrid.Columns.GridColumn colInherited;

        private BackgroundWorker workerRetrieveDomains;
        private Label lblDescriptionTitle;
        private Label lblImportOptionDescription;
        private Label label3;
        private Label label2;
        private RadioButton rbAddComputersManually;
        private DevExpress.XtraTab.XtraTabPage tpAddComputersManually;
        private Label lblComputerName;
        private BackgroundWorker workerLoadComputersFromFile;
        private DevExpress.XtraGrid.GridControl dgvImportedComputers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewImportedComputers;
        private DevExpress.XtraGrid.Columns.GridColumn colImportedImageIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colImportedComputerName;
        private Button button1;
        private Label label4;
        private Label label17;
        private Label label5;
        private Label label6;
        private Label label7;
        private RadioButton rbAssignAttributes;
        private RadioButton rbSkipAttributes;
        private DevExpress.XtraEditors.ButtonEdit edFileName;
        private DevExpress.XtraTab.XtraTabPage tpComputersTreeSelection;
        private Label label8;
        private ListView lvTarget;
        private ImageList ilTarget;
        private BackgroundWorker workerAddCurrentSelection;
        private Panel pnlAttributesClient;
        private Panel pnlAttributesCheckBoxes;
        private System.Windows.Forms.Button btnBrowseHide;
        #endregion


        /// <summary>
        /// InitializeComponent runs outside the try, so the controls exist before the bindings
        /// below. Any failure after it is logged and the form is still constructed, with the later
        /// fields left at their defaults.
        /// </summary>
        public AddMoreComputersWizard()
        {
            InitializeComponent();

            try
            {
                IBranding brandingEngine = BrandingFactory.Make();
                messageBoxTitle = brandingEngine.GetString(BrandingID.BrandingMessageBoxTitle_as_in_this_product);

                computerSettingsConfig = (ComputerSettingsConfig)new ComputerSettingsConfigClass();


                //dgvAttributes
                this.dgvAttributes.DataSource = listAttributes;
                // A plain List raises no change events, so the grids are not told of edits to
                // these lists by themselves.
                this.dgvManualComputers.DataSource = manuallyComputerList;
                this.dgvImportedComputers.DataSource = importedComputerList;

                // The browse button's caption, '&' included, is copied to btnBrowseHide so both
                // show the same text.
                this.btnBrowseHide.Text = this.edFileName.Properties.Buttons[0].Caption;
                // A shortcut is assigned here only when the caption marks a letter with '&'.
                if (((this.edFileName.Properties.Buttons[0].Caption.IndexOf('&') >= 0)))
                {
                    // The shortcut letter is the character after '&' in the button caption,
                    // upper-cased and cast to Keys, because Keys.A to Keys.Z share the uppercase
                    // character codes. For example, a caption "&Browse" gives 'B', so the button
                    // gets Alt+B. If '&' is the caption's last character, the index is past the
                    // end and the exception is logged by the catch below.
                    Keys key = (Keys)(byte)this.edFileName.Properties.Buttons[0].Caption.ToUpper()[this.edFileName.Properties.Buttons[0].Caption.IndexOf('&') + 1];
                    // Alt is combined with the marked letter, giving Alt+B for the "&Browse"
                    // example.
                    this.edFileName.Properties.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.Alt | key);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }


        #region Properties
        public IFramework Framework { get; set; }
        #endregion

        /// <summary>
        /// The getter returns the last value set, or the enum's default value if none was set yet.
        /// </summary>
        public WizardMode Mode
        {
            get
            {
                return dialogMode;
            }
            set
            {
                // Every mode opens the tree selection page and sets the attribute step titles.
                // Only the stored value differs.
                this.tcAddMoreComputers.SelectedTabPage = this.tpComputersTreeSelection;
                dialogMode = value;
                lblTitle.Text = computergroupproperties.Properties.Resources.IDS_SettingAttributesStep1Title;
                lblStepDescription.Text = computergroupproperties.Properties.Resources.IDS_SettingAttributesStep1Description;
                this.Text = computergroupproperties.Properties.Resources.IDS_AssignAttributes;
            }
        }

        /// <summary>
        /// Returns true when listAttributes already holds an attribute with this name, so "Owner"
        /// matches "OWNER". Only the Name is compared, never the attribute's value.
        /// </summary>
        public bool AttributeExistsDelete(string attributeName)
        {
            bool returnResult = false;
            try
            {
                // Names are compared case-insensitively. A null name, or an attribute with a null
                // Name, throws here, and the result stays false.
                returnResult = (listAttributes.Find(p => p.Name.ToLower() == attributeName.ToLower()) != null);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return returnResult;
        }

        #region Manage Tree methods

        /// <summary>
        /// Appends a node with the given text, tag and image under nodeParent, or at root level
        /// when nodeParent is null, and returns it.
        /// </summary>
        private TreeListNode AddTreeNode(TreeListNode nodeParent, string nodeText, object nodeTag, int nodeImageIndex)
        {
            TreeListNode new_node = null;
            try
            {
                // On the marshalled path the Invoke result is not stored, so a caller off the UI
                // thread gets null back. AddDomain then also returns null, and AddDomainNodes
                // finds the new node as the tree's last root instead.
                if (xtraTreeListDomains.InvokeRequired)
                {
                    // Tree nodes may only be changed on the UI thread. Worker-thread calls are
                    // marshalled here.
                    xtraTreeListDomains.Invoke(new AddTreeNodeDelegate(AddTreeNode), new object[] { nodeParent, nodeText, nodeTag, nodeImageIndex });
                }
                else
                {
                    // BeginUnboundLoad and EndUnboundLoad bracket the append, so the tree takes in
                    // the new node and its settings as one batch.
                    xtraTreeListDomains.BeginUnboundLoad();
                    if (nodeParent == null)
                    {
                        // A null parent makes a root node. The single column value is the display
                        // text.
                        new_node = xtraTreeListDomains.AppendNode(new object[] { nodeText }, null);
                    }
                    else
                    {
                        new_node = xtraTreeListDomains.AppendNode(new object[] { nodeText }, nodeParent);
                    }
                    // The tag is the DomainTag that the retrieval and insert steps later read back
                    // with an as-cast.
                    new_node.Tag = nodeTag;
                    new_node.ImageIndex = nodeImageIndex;
                    new_node.SelectImageIndex = nodeImageIndex;
                    new_node.Checked = true;
                    // The net effect is that the node mirrors its parent's check state. Root
                    // nodes, which have no parent, always end up unchecked.
                    if (new_node.Checked != (nodeParent != null && nodeParent.Checked))
                    {
                        new_node.Checked = (nodeParent != null && nodeParent.Checked);
                    }
                    xtraTreeListDomains.EndUnboundLoad();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return new_node;
        }

        /// <summary>
        /// Adds a root node for a new domain or workgroup. As AddDomainNodes passes them, isDomain
        /// is 1 for an Active Directory domain and 0 otherwise, and DCName is either the domain's
        /// own name or empty.
        /// </summary>
        private TreeListNode AddDomain(string domainName, int isDomain, string DCName)
        {
            TreeListNode new_node = null;
            try
            {
                // Domain names are compared by exact, case-sensitive match. A repeated name shows
                // a warning and returns null instead of a node.
                if (listDomains.IndexOf(domainName) < 0)
                {
                    // The name is recorded before the node is built, so a repeat is rejected even
                    // if building failed. AddTreeNode logs its own errors and returns null in that
                    // case.
                    listDomains.Add(domainName);
                    DomainTag domain_tag = new DomainTag();
                    domain_tag.IsDomain = isDomain;
                    domain_tag.DomainValue = domainName;
                    domain_tag.DCName = DCName;
                    // State None marks the node as not yet retrieved, so
                    // ThreadAddingComputerGroupToDatabase will process it.
                    domain_tag.DomainState = GlobalMethods.RetrieveState.None;
                    // Stored credentials are loaded only for a tag with a positive database id.
                    // They are written into the tag's user name and password fields by reference.
                    if (domain_tag.DatabaseID > 0)
                    {
                        GlobalMethods.GetGroupCredentials(domain_tag.DatabaseID, ref domain_tag.UserName, ref domain_tag.UserPassword, computerSettingsConfig);
                    }
                    // Root nodes use image index 0, the network image.
                    new_node = AddTreeNode(null, domainName, domain_tag, 0);
                }
                else
                {
                    // The warning is a modal box with no owner window, shown on whichever thread
                    // called AddDomain.
                    MessageBox.Show(computergroupproperties.Properties.Resources.IDS_DomainIsAlreadyInList, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return new_node;
        }

        /// <summary>
        /// Adds the temporary child shown while a domain's structure is being read. Unlike
        /// AddTreeNode, the marshalled path returns the node from Invoke, so callers off the UI
        /// thread still get it.
        /// </summary>
        private TreeListNode AddAnimateNode(TreeListNode ParentNode, string nodeName)
        {
            TreeListNode new_node = null;
            try
            {
                if (xtraTreeListDomains.InvokeRequired)
                {
                    new_node = (TreeListNode)xtraTreeListDomains.Invoke(new AddAnimateNodeDelegate(AddAnimateNode), new object[] { ParentNode, nodeName });
                }
                else
                {
                    xtraTreeListDomains.BeginUnboundLoad();
                    new_node = xtraTreeListDomains.AppendNode(new object[] { nodeName }, ParentNode);
                    new_node.ImageIndex = 3;
                    new_node.SelectImageIndex = 3;
                    // The string tag marks a temporary "retrieving" node. Real nodes carry a
                    // DomainTag instead.
                    new_node.Tag = "-1";
                    xtraTreeListDomains.EndUnboundLoad();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return new_node;
        }

        #endregion

        #region RetrieveDomains Methods

        /// <summary>
        /// Fills the tree with domains on a background worker. When fromCache is false, the service
        /// first refreshes its list. An error box appears for a read only when that read returns
        /// nothing and a non-zero code. An empty read with code 0 adds nothing and shows nothing.
        /// </summary>
        private void ThreadRetrieveDomains(BackgroundWorker worker, DoWorkEventArgs e, bool fromCache)
        {
            try
            {
                // One service instance serves the refresh, both reads and every OpenDomain call
                // made in AddDomainNodes.
                WindowsDomainService windowsDomainService = new WindowsDomainServiceClass();

                int errorCode;
                if (!fromCache)
                {
                    // Refreshing is skipped when loading from cache, so GetDomains returns what is
                    // already stored.
                    windowsDomainService.RefreshDomainsList(out errorCode);
                }

                // The first read takes the cached list. This lets the tree fill, and the progress
                // dialog close, before the slower second read.
                string retreievedDomains = windowsDomainService.GetDomains(out errorCode, true);
                // Whatever this read returns, LoadFromCacheCompleted runs afterwards. It acts only
                // if some domain is listed by then.
                if (!string.IsNullOrEmpty(retreievedDomains))
                {
                    AddDomainNodes(worker, e, retreievedDomains, windowsDomainService);
                }
                else if (errorCode != 0)
                {
                    // Win32Exception turns the code into the system's message text for that code.
                    var error = new Win32Exception(errorCode);
                    MessageBox.Show(this, error.Message, messageBoxTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }

                //Loaded from cache all domains
                LoadFromCacheCompleted();

                // The second read is merged only when its text differs from the first.
                // AddDomainNodes then skips names already listed, so only new domains appear.
                var retreievedDomainsFromSAM = windowsDomainService.GetDomains(out errorCode, false);
                if (!string.IsNullOrEmpty(retreievedDomainsFromSAM))
                {
                    // Equal text means there are no new names, so the split and the per-name
                    // OpenDomain calls are skipped.
                    if (retreievedDomainsFromSAM != retreievedDomains)
                    {
                        AddDomainNodes(worker, e, retreievedDomainsFromSAM, windowsDomainService);
                    }
                }
                else if (errorCode != 0)
                {
                    var error = new Win32Exception(errorCode);
                    MessageBox.Show(this, error.Message, messageBoxTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread. A call from another thread re-enters through Invoke, which waits
        /// for it, and then returns, so the body runs exactly once. With no domains listed nothing
        /// changes, and the progress dialog stays open.
        /// </summary>
        private void LoadFromCacheCompleted()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadFromCacheCompleted));
                return;
            }

            if (listDomains.Count > 0)
            {
                if (threadProgress != null)
                {
                    // The worker is detached before closing. The field is then cleared so later
                    // calls skip this block.
                    threadProgress.backgroundWorkerProgress = null;
                    threadProgress.Close();
                    threadProgress.RequestClosing = true;
                    threadProgress = null;
                }

                // Refresh, the retrieve menu item and Back become usable once a domain is listed.
                this.btnRefresh.Enabled = true;
                this.toolStripMenuItemRetrieveDomains.Enabled = true;

                this.btnBack.Enabled = true;
                // Next is enabled only once something in the tree is checked.
                this.btnNext.Enabled = (GetCheckedNodes().Count > 0);
            }
        }

        /// <summary>
        /// Adds a root node and a placeholder child for each name in retreievedDomains that is not
        /// yet listed. When cancellation is requested, it sets e.Cancel and stops before the next
        /// name.
        /// </summary>
        private void AddDomainNodes(BackgroundWorker worker, DoWorkEventArgs e, string retreievedDomains, PlatformServicesLib.WindowsDomainService windowsDomainService)
        {
            int errorCode = 0;

            // Both CRLF and LF separators are accepted, and blank lines are dropped.
            var domains = retreievedDomains.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string d in domains)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                // OpenDomain is called for every name, including names already listed, before the
                // duplicate check below.
                windowsDomainService.OpenDomain(d, string.Empty, string.Empty, "", "", "");

                //Add only new domains
                if (listDomains.IndexOf(d) < 0)
                {
                    if (windowsDomainService.IsActiveDirectoryDomain(ref errorCode))
                    {
                        // An Active Directory domain uses its own name as its DC name.
                        AddDomain(d, 1, d);

                        // The placeholder goes under the last root node. This relies on AddDomain
                        // having just appended this domain at the end of the root list.
                        AddAnimateNode(xtraTreeListDomains.Nodes[xtraTreeListDomains.Nodes.Count - 1],
                                     computergroupproperties.Properties.Resources.IDS_RetrievingADStructure);

                    }
                    else
                    {
                        // A workgroup gets isDomain 0 and an empty DC name.
                        AddDomain(d, 0, string.Empty);

                        AddAnimateNode(xtraTreeListDomains.Nodes[xtraTreeListDomains.Nodes.Count - 1],
                                      computergroupproperties.Properties.Resources.IDS_RetrievingADStructure);
                    }
                }



                // A failure to detect Active Directory is only logged. The domain has already been
                // added as a workgroup by then.
                if (errorCode != 0)
                {
                    Log.WarnFormat("Error '{0}' while trying to determine if '{1}' is AD domain.", errorCode, d);
                }
            }
        }

        #endregion

        #region AddComputerGroupToDatabase Methods

        /// <summary>
        /// domainName is the domain that new OUs attach to. steps only shapes the progress formula.
        /// parentAddedAttributes tells whether an ancestor has already received the attributes.
        /// </summary>
        private void InsertGroupsAndMembersDatabase(BackgroundWorker worker, DoWorkEventArgs e, ComputerGroupNode GroupNode, string domainName, int NSSADOConnection, int steps, bool parentAddedAttributes, ComputerAttributeConfig compAttribute)
        {
            // This walks the selection recursively. Nodes with children are groups, inserted
            // before their children. Leaves are OUs, domains, workgroups or computers.
            // Cancellation is checked before every node and before each child.
            try
            {
                if (GroupNode.SubNodes.Count > 0)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    if (!GroupNode.AlreadyExists)
                    {
                        // A new OU is added under domainName. Any other new group is added as a
                        // domain under its own value, with an empty second argument.
                        if (GroupNode.GroupType == (int)GlobalMethods.DomainMember.OrganizationalUnit)
                        {
                            Log.InfoFormat("Add ou: {0} for domain: {1}", GroupNode.GroupValue, domainName);
                            int idOU;
                            DBProcessorOPLibrary.AddComputerGroupOfTypeDomainOrOU(NSSADOConnection, domainName, GroupNode.GroupValue, out idOU);
                            GroupNode.DatabaseID = idOU;
                        }
                        else
                        {
                            Log.InfoFormat("Add domain: {0}", GroupNode.GroupValue);
                            int idDomain;
                            DBProcessorOPLibrary.AddComputerGroupOfTypeDomainOrOU(NSSADOConnection, GroupNode.GroupValue, string.Empty, out idDomain);
                            GroupNode.DatabaseID = idDomain;
                        }
                    }
                    else
                    {
                        // For an already existing domain group, its value becomes the domain name.
                        // Child OUs inserted below are then attached to it rather than to the name
                        // passed in.
                        if (GroupNode.GroupType != (int)GlobalMethods.DomainMember.OrganizationalUnit)
                        {
                            domainName = GroupNode.GroupValue;
                        }
                    }

                    //ADD COMPUTER GROUP ATTRIBUTES
                    if (!parentAddedAttributes && GroupNode.CheckState == CheckState.Checked)
                    {
                        // Attributes given to a checked group cover its whole subtree.
                        // parentAddedAttributes becomes true and is passed to every child, so
                        // checked nodes beneath it skip their own call. The fourth argument is
                        // true only here, for groups that have children.
                        int groupId = GroupNode.DatabaseID;
                        ApplyAttributesChanges(compAttribute, groupId, 0, true,0);
                        parentAddedAttributes = true;
                    }

                    // Children receive the current domainName, which may have been replaced above
                    // for an existing domain group.
                    for (int j = 0; j < GroupNode.SubNodes.Count; j++)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        Log.InfoFormat("Add GroupsAndMembersDatabase index/count: {0}/{1}", j, GroupNode.SubNodes.Count);
                        InsertGroupsAndMembersDatabase(worker, e, GroupNode.SubNodes[j], domainName, NSSADOConnection, steps, parentAddedAttributes, compAttribute);
                    }
                }
                else
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Leaves that are OUs, domains or workgroups become database groups, and
                    // anything else is handled as a computer. Among leaves, attributes are applied
                    // to OUs and computers only.
                    if (GroupNode.GroupType == (int)GlobalMethods.DomainMember.OrganizationalUnit) //OU
                    {
                        // An existing OU is not inserted again. The attribute call below uses the
                        // DatabaseID it already has.
                        if (!GroupNode.AlreadyExists)
                        {
                            Log.InfoFormat("Add ou: {0} for domain: {1}", GroupNode.GroupValue, domainName);
                            int idOU;
                            DBProcessorOPLibrary.AddComputerGroupOfTypeDomainOrOU(NSSADOConnection, domainName, GroupNode.GroupValue, out idOU);
                            GroupNode.DatabaseID = idOU;
                        }

                        //ADD COMPUTER GROUP ATTRIBUTES
                        if (!parentAddedAttributes && GroupNode.CheckState == CheckState.Checked)
                        {
                            int groupId = GroupNode.DatabaseID;
                            ApplyAttributesChanges(compAttribute, groupId, 0, false, 0);
                        }
                    }
                    else if (GroupNode.GroupType == (int)GlobalMethods.DomainMember.Domain) //Domain
                    {
                        Log.InfoFormat("Add domain: {0}", GroupNode.GroupValue);
                        int idDomain;
                        DBProcessorOPLibrary.AddComputerGroupOfTypeDomainOrOU(NSSADOConnection, GroupNode.GroupValue, string.Empty, out idDomain);
                        GroupNode.DatabaseID = idDomain;
                    }
                    else if (GroupNode.GroupType == (int)GlobalMethods.DomainMember.Workgroup) //Workgroup
                    {
                        Log.InfoFormat("Add workgroup: {0}", GroupNode.GroupValue);
                        int idWorkgroup;
                        DBProcessorOPLibrary.AddComputerGroupOfTypeDomainOrOU(NSSADOConnection, GroupNode.GroupValue, string.Empty, out idWorkgroup);
                        GroupNode.DatabaseID = idWorkgroup;
                    }
                    else //Computer
                    {
                        Log.InfoFormat("Add computer: {0} for ou: {1} for domain: {2}", GroupNode.GroupName, GroupNode.ParentData, GroupNode.RootName);
                        long computerId;
                        // The new computer's id comes back as a long. It is passed as the computer
                        // argument to ApplyAttributesChanges, with a group id of 0.
                        GlobalMethods.AddNewComputer(NSSADOConnection, GroupNode.GroupName, GroupNode.RootName, GroupNode.ParentData, out computerId);

                        //ADD COMPUTER GROUP ATTRIBUTES
                        if (!parentAddedAttributes && GroupNode.CheckState == CheckState.Checked)
                        {
                            ApplyAttributesChanges(compAttribute, 0, computerId, false,0);
                        }

                        // The running count and ComputersCount feed both the progress bar and the
                        // "x of y" step text.
                        InsertedComputersCount++;
                        int processProgressBar;
                        // With two steps, insertion fills the upper half of the bar. For example,
                        // 5 of 10 computers gives 5*100/2/10 = 25, plus 1, plus 100/2 = 50, so 76.
                        // Every division is on ints, so fractions are dropped before
                        // Convert.ToInt32 sees the value.
                        if (steps > 1)
                        {
                            //2 steps
                            processProgressBar = Convert.ToInt32(InsertedComputersCount * 100 / steps / ComputersCount) + 1 + 100 / steps;
                        }
                        else
                        {
                            // With one step, insertion fills the whole bar. For example, 5 of 10
                            // computers gives 5*100/10 + 1 = 51.
                            processProgressBar = Convert.ToInt32(InsertedComputersCount * 100 / ComputersCount) + 1;
                        }

                        this.UpdateProgressBarSpecific(processProgressBar);
                        this.UpdateStepDescription(ComputersCount > 0 ? string.Format(computergroupproperties.Properties.Resources.IDS_AddingComputersProgress, InsertedComputersCount, ComputersCount) : computergroupproperties.Properties.Resources.IDS_AddingNonComputersProgress);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Only computer nodes are counted. Every other node is searched through its SubNodes. The
        /// count is added to the caller's value rather than reset.
        /// </summary>
        private void GetComputersCountFromColection(List<ComputerGroupNode> list, ref int count)
        {
            if (list != null)
            {
                foreach (ComputerGroupNode group in list)
                {
                    // For example, a domain holding an OU with three computers, plus two computers
                    // directly under the domain, adds 5. A computer node's own SubNodes are not
                    // searched.
                    if (group.GroupType == (int)GlobalMethods.DomainMember.Computer)
                    {
                        count = count + 1;
                    }
                    else
                    {
                        GetComputersCountFromColection(group.SubNodes, ref count);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker in two phases: it first retrieves the checked domains and workgroups,
        /// then inserts the checked groups. Cancelling breaks either loop with e.Cancel set, and
        /// the method still returns true. False comes only from an exception that reaches the catch
        /// here.
        /// </summary>
        private bool ThreadAddingComputerGroupToDatabase(BackgroundWorker worker, DoWorkEventArgs e, int NSSADOConnection, ComputerAttributeConfig compAttribute)
        {
            Log.Debug("<<");

            bool success;
            try
            {
                // The bar is reset to 0, and the step text names retrieval before any domain is
                // read.
                UpdateProgressBarSpecific(0);

                UpdateStepDescription(computergroupproperties.Properties.Resources.IDS_RetrievingADStructure);

                // Each returned node must carry a DomainTag, because the loop dereferences the
                // as-cast. A node tagged with the placeholder string would throw, and the method
                // would return false.
                List<TreeListNode> listRetrieveNodes = GetCheckedNodeForRetrieve();
                Log.InfoFormat("GetCheckedNodeForRetrieve return: {0}", listRetrieveNodes.Count);

                int retrieveDomainsIndex = 0;
                // The denominator must be counted with the same rules the loop below uses to
                // increment retrieveDomainsIndex. If it is not, the retrieval share of the bar
                // will not end at its half.
                int domainsToRetrieve = GetNumberOfDomainsToRecache(listRetrieveNodes);

                // steps only chooses how the bar is split. Two steps are used only when at least
                // one domain or workgroup really needs retrieving.
                int steps = 1; //0% 100% family
                // When domainsToRetrieve is 0, no node in the loop reaches a division by it,
                // provided IsRecacheNeeded gives the same answer there and here. An AD domain
                // divides only after a recache, and any unretrieved workgroup makes the count at
                // least 1.
                if (domainsToRetrieve > 0)
                {
                    steps = 2; //0% 50% - 51% 100%
                }

                // One unbound-load batch spans the whole retrieval loop and is released after it,
                // including when the loop breaks on cancel.
                xtraTreeListDomains.BeginUnboundLoad();
                foreach (TreeListNode node in listRetrieveNodes)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }

                    // Nodes already retrieved are skipped, and so are not counted or re-read.
                    if ((node.Tag as DomainTag).DomainState != GlobalMethods.RetrieveState.Retrieved)
                    {
                        // IsDomain 1 marks an Active Directory domain, as set by AddDomainNodes.
                        // Any other value is treated as a workgroup.
                        if ((node.Tag as DomainTag).IsDomain == 1)
                        {
                            Log.InfoFormat("Processing domain: {0}", node.GetDisplayText(colGroup));

                            // Each domain gets its own service instance, opened by the node's
                            // display name.
                            PlatformServicesLib.ActiveDirectoryService adr = new PlatformServicesLib.ActiveDirectoryServiceClass();
                            adr.OpenDomain(node.GetDisplayText(colGroup).ToString(), string.Empty, string.Empty, "", "", "");

                            bool recache = false;
                            // A domain counts toward progress only when its cache needs
                            // rebuilding. The structure is still read in either case.
                            if (adr.IsRecacheNeeded())
                            {
                                recache = true;
                                UpdateStepDescription(string.Format(computergroupproperties.Properties.Resources.IDS_RetrievingComputersProgress, node.GetDisplayText(colGroup).ToString()));
                            }
                            ThreadRetrieveDomainStructure(worker, node);

                            if (recache)
                            {
                                retrieveDomainsIndex++;
                                // Retrieval fills the lower half when steps is 2. For example, the
                                // first of 3 domains gives 1*100/2/3 = 16, plus 1, so the bar
                                // shows 17. The bar only advances when a recache happened,
                                // matching how GetNumberOfDomainsToRecache counts.
                                int processBar = Convert.ToInt32(retrieveDomainsIndex * 100 / steps / domainsToRetrieve) + 1; ;
                                UpdateProgressBarSpecific(processBar);
                            }
                        }
                        else
                        {
                            Log.InfoFormat("Processing workgroup: {0}", node.GetDisplayText(colGroup));
                            UpdateStepDescription(string.Format(computergroupproperties.Properties.Resources.IDS_RetrievingComputersProgress, node.GetDisplayText(colGroup).ToString()));
                            // Workgroups are always read and always advance the bar, matching the
                            // count in GetNumberOfDomainsToRecache.
                            ThreadRetrieveWorkgroupComputers(worker, e, node);
                            retrieveDomainsIndex++;
                            int processBar = Convert.ToInt32(retrieveDomainsIndex * 100 / steps / domainsToRetrieve) + 1; ;
                            UpdateProgressBarSpecific(processBar);
                        }
                    }
                }
                xtraTreeListDomains.EndUnboundLoad();

                // The checked groups are gathered after retrieval, from the tree as it stands at
                // that point.
                List<ComputerGroupNode> listNodes = GetCheckedGroups();
                // The counting helper adds to ComputersCount through the ref argument rather than
                // assigning it.
                GetComputersCountFromColection(listNodes, ref ComputersCount);
                UpdateStepDescription(ComputersCount > 0 ? string.Format(computergroupproperties.Properties.Resources.IDS_AddingComputersProgress, 0, ComputersCount) : computergroupproperties.Properties.Resources.IDS_AddingNonComputersProgress);
                for (int i = 0; i < listNodes.Count; i++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }

                    // This is read before the insert, because InsertGroupsAndMembersDatabase
                    // assigns DatabaseID. Credentials are stored only for groups that were newly
                    // created and that carry a user name.
                    bool domainDidNotExisted = (listNodes[i].DatabaseID <= 0);
                    // The group's own GroupValue is the starting domainName, and the recursion
                    // starts with no attributes applied by an ancestor.
                    InsertGroupsAndMembersDatabase(worker, e, listNodes[i], listNodes[i].GroupValue, NSSADOConnection, steps, false, compAttribute);

                    // The credential is created with an entity UID of 0. The group's DatabaseID is
                    // passed as the entity argument.
                    if (domainDidNotExisted && !string.IsNullOrEmpty(listNodes[i].UserName))
                    {
                        long EntityUID = 0;
                        // DatabaseID is narrowed to uint for this argument. The custom logon type
                        // is passed together with the node's stored user name and password.
                        uint entityType = (uint)listNodes[i].DatabaseID;
                        int type = (int)LogOnType.LogOnTypeCustom;

                        CredentialClass CurrentCredential = new CredentialClass();
                        CurrentCredential.Username = listNodes[i].UserName;
                        CurrentCredential.Password = listNodes[i].UserPassword;

                        GlobalMethods.SetLogOnCredentials(EntityUID, entityType, (LogOnType)type, CurrentCredential, null, computerSettingsConfig, true);
                    }
                }

                success = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                success = false;
            }

            Log.Debug(">>");

            return success;
        }

        /// <summary>
        /// Active Directory domains are counted only when a recache is needed. Workgroups are
        /// always counted, and retrieved nodes never are.
        /// </summary>
        private int GetNumberOfDomainsToRecache(List<TreeListNode> listRetrieveNodes)
        {
            int retrieveDomainsIndex = 0;
            // A single service instance is reused and reopened for each domain.
            PlatformServicesLib.ActiveDirectoryService adr = new PlatformServicesLib.ActiveDirectoryServiceClass();

            // For example, two AD domains of which only one needs a recache, one workgroup and one
            // already retrieved domain give a count of 2.
            foreach (TreeListNode node in listRetrieveNodes)
            {
                if ((node.Tag as DomainTag).DomainState != GlobalMethods.RetrieveState.Retrieved)
                {
                    if ((node.Tag as DomainTag).IsDomain == 1)
                    {
                        adr.OpenDomain(node.GetDisplayText(colGroup), string.Empty, string.Empty, "", "", "");
                        if (adr.IsRecacheNeeded())
                        {
                            retrieveDomainsIndex++;
                        }
                    }
                    else
                    {
                        retrieveDomainsIndex++;
                    }
                }
            }

            return retrieveDomainsIndex;
        }

        /// <summary>
        /// Starts a separate cancellable worker that reads one domain node's OUs. The node is
        /// passed as the DoWork argument.
        /// </summary>
        private void RetrievingDomainOUs(TreeListNode DomainNode)
        {
            try
            {
                BackgroundWorker bw = new BackgroundWorker();
                // Without this flag, calling CancelAsync on the worker throws
                // InvalidOperationException.
                bw.WorkerSupportsCancellation = true;

                // Every pooled worker shares the same DoWork and completion handlers, so the node
                // passed as the argument is what tells their runs apart.
                bw.DoWork += new DoWorkEventHandler(backgroundWorkerDomains1_DoWork);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerDomains1_RunWorkerCompleted);
                bw.RunWorkerAsync(DomainNode);
                // The pool is keyed by domain node. A second start for the same node makes Add
                // throw after that worker has already begun, and the catch logs it.
                retrievingPool.Add(DomainNode, bw);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Adds, or finds, a member node under parentNode and returns it. Off the UI thread the
        /// call is re-run through Invoke, and the node it produces is returned.
        /// </summary>
        private TreeListNode AddMemberNodeToParent(TreeListNode parentNode, string name, string value, GlobalMethods.DomainMember memberType)
        {
            TreeListNode newNode = null;
            try
            {
                if (xtraTreeListDomains.InvokeRequired)
                {
                    newNode = (TreeListNode)xtraTreeListDomains.Invoke(new AddMemberNodeToParentDelegate(AddMemberNodeToParent), new object[] { parentNode, name, value, memberType });
                }
                else
                {
                    // If the child already exists under this parent, it is returned as is instead
                    // of being appended again.
                    if (NodeWasAdded(parentNode, name, value, out newNode) == false)
                    {
                        xtraTreeListDomains.BeginUnboundLoad();

                        newNode = xtraTreeListDomains.AppendNode(new object[] { name }, parentNode);
                        // Only computers and OUs get a specific image. Other member types keep the
                        // tree's default image.
                        switch (memberType)
                        {
                            case GlobalMethods.DomainMember.Computer:
                                newNode.ImageIndex = (int)IMAGE_INDEXES.IMGIDX_TREE_COMPUTER;
                                newNode.SelectImageIndex = (int)IMAGE_INDEXES.IMGIDX_TREE_COMPUTER;
                                break;
                            case GlobalMethods.DomainMember.OrganizationalUnit:
                                newNode.ImageIndex = (int)IMAGE_INDEXES.IMGIDX_TREE_ACTIVE_DIRECTORY_ENTITY;
                                newNode.SelectImageIndex = (int)IMAGE_INDEXES.IMGIDX_TREE_ACTIVE_DIRECTORY_ENTITY;
                                break;
                        }

                        // The member's tag holds its display name, its value and its member type
                        // for the later retrieval and insert steps.
                        DomainTag domainTag = new DomainTag();
                        if (memberType == GlobalMethods.DomainMember.OrganizationalUnit)
                        {
                            int databaseId = domainTag.DatabaseID;
                        }
                        domainTag.DomainName = name;
                        domainTag.DomainValue = value;
                        domainTag.MemberType = memberType;
                        newNode.Tag = domainTag;
                        // New members take their parent's check state, so checking a domain
                        // selects what is later retrieved beneath it.
                        newNode.Checked = parentNode.Checked;
                        xtraTreeListDomains.EndUnboundLoad();
                    }

                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return newNode;
        }

        #endregion
    }
}
