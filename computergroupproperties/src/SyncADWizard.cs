/*
 * Compares the computers of one database group's domain with what Active Directory reports and
 * writes the differences back to the database as a three-page wizard. When the form is shown it
 * reads all groups and picks the one set by UseDomain. If that group is an AD domain, a background
 * worker loads its OUs and computers into the domain tree and fills the shared treeComputers list
 * with AD paths. On the middle page, Next and Back step syncMode through Move, Add and Remove, and
 * each step filters the computer grid by comparing the stored tree path with the AD path; check
 * marks are mirrored between the grid, treeComputers and the domain tree. The last Next starts a
 * second worker that writes checked groups and computers and deletes checked computers missing
 * from AD inside one transaction, which is committed only on an uncancelled success. Afterwards
 * empty OU groups gone from AD are removed and the host is told to refresh.
 */
using Branding;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using CrmiModuleLib;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using CalvaTro;
using HubBetweenProducts;
using Logging;
using ManagedCoreOP.Utils;
using ModulesCommunication = ManagedCoreOP.Utils.ModulesCommunication;
using UnmanagedLibraries;
using System.Runtime.InteropServices;

namespace computergroupproperties
{
	public class SyncADWizard : Form
	{
		/// <summary>
		/// NA is what GetOperationType returns when no rule matches. Move, Add and Remove serve
		/// both as the step shown on the middle page and as the operation chosen for a single
		/// computer during the sync.
		/// </summary>
		private enum SyncMode
		{
			NA, 
			Move, 
			Add, 
			Remove            
		}

		/// <summary>
		/// Current step on the middle page. btnNext_Click moves it Move, Add, Remove and
		/// btnBack_Click moves it back, and ProcessADSyncTree reads it to choose which computer
		/// rows are visible and whether they have checkboxes.
		/// </summary>
		private SyncMode syncMode;
		/// <summary>
		/// Every database group, read once in SyncADWizard_Shown. AddDomain and
		/// AddMemberNodeToParent use it to link tree nodes to existing groups, and
		/// IsOUForCurrentDomain walks parent IDs through it.
		/// </summary>
		private List<GroupDatabase> m_lstDomainsAlreadyExists;
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.BackgroundWorker workerDomains1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ImageList imageListStates;
		/// <summary>
		/// Tree of the domain, its OUs and its computers. Every real node carries a DomainTag in
		/// Tag; only the retrieval placeholder carries a string tag, which the DomainTag checks
		/// throughout the file skip.
		/// </summary>
		private TreeList xtraTreeListDomains;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colGroup;
        private XtraTabControl tcAddMoreComputers;
        private XtraTabPage tpLoadComputersFromAD;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.PictureBox pbStep;
		private System.Windows.Forms.Label lblStepDescription;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnCancel;
        private XtraTabPage tpFinish;
		private System.Windows.Forms.ImageList imageListComputers;
		private System.Windows.Forms.Label lblProgressDescription;
        private DevExpress.XtraEditors.ProgressBarControl pbProcessRules;
		private System.ComponentModel.BackgroundWorker workerAddItemsToDatabase;
        private Label label5;
        private Label label6;
        private ImageList ilTarget;
		private XtraTabPage tpWelcome;
		private Label label17;
		private Label lblDescriptionTitle;
		private Label lblImportOptionDescription;
		private Label label2;
		private ContextMenuStrip contextMenuEnableDisable;
		private ToolStripMenuItem checkAllToolStripMenuItem;
		private ToolStripMenuItem uncheckAllToolStripMenuItem;
		/// <summary>
		/// Grid bound to treeComputers, one row per computer with its stored tree path and its AD
		/// path. ProcessADSyncTree hides the rows that do not belong to the current step.
		/// </summary>
		private TreeList xtraTreeListComputers;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colComputer;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colComputerTreePath;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colActiveDirectoryPath;
		private Panel pnlEmpty;
		private Label lblEmptyDescription;
		private ProgressBar progressLoadingComputers;
        public List<ComputerGroupNode> SelectedGroups;

		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private CalvaTro.IFramework framework;		
        private ComputerSettingsConfig computerSettingsConfig;		
		/// <summary>
		/// Database group ID handed over by UseDomain. SyncADWizard_Shown looks it up among all
		/// groups to set domain.
		/// </summary>
		private int groupID;							
		/// <summary>
		/// Result of IsActiveDirectory for domain. AddError uses it to choose the workgroup
		/// message, and GetOUName_SupportForComputersWithoutOU builds a default OU only when it is
		/// true.
		/// </summary>
		private bool isActiveDirectory;				
		/// <summary>
		/// The group being synchronized. While it is null, Next on the welcome page closes the form
		/// and RunWorkerCompleted leaves the description label alone.
		/// </summary>
		private GroupDatabase domain;					
		/// <summary>
		/// Designer text of Next, captured in the constructor so that both navigation buttons can
		/// restore it after it was changed to Sync or Finish.
		/// </summary>
		private string btnNextText;                   
        private readonly string messageBoxTitle;    
		/// <summary>
		/// Number of computers and deletions handled so far in the current run. It drives the
		/// progress percentage and the final message, and workerAddItemsToDatabase_DoWork resets it
		/// before each run.
		/// </summary>
		int ProcessedComputersCount;				
		/// <summary>
		/// Total work for a run: the computer nodes collected from the domain tree plus the
		/// computers queued for deletion. It is the divisor in UpdateProgress.
		/// </summary>
		int ComputersCount;							

        /// <summary>
        /// Host framework. Its DBConnection supplies the group list, and after the sync its
        /// ComputersTree is reloaded and a refresh request is sent through it.
        /// </summary>
        public IFramework Framework { get { return framework; } set { framework = value; } }        
        /// <summary>
        /// Must be called before the form is shown. The list is kept by reference and receives
        /// computers found only in AD.
        /// </summary>
        public void UseDomain(int paramGroupID, List<TreeComputer> treeComputersList)
        {
			try
			{
				Log.Debug(">>");
				groupID = paramGroupID;
                treeComputers = treeComputersList;
				Log.Debug("<<");
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
        }

		/// <summary>
		/// One row of the all-groups query. Data is the key that domain names and OU distinguished
		/// names are matched against, and computerCount decides whether CleanupEmptyDeletedOUs may
		/// delete the group.
		/// </summary>
		private class GroupDatabase
		{						
			public int ParentGroupID;
			public int ComputerGroupID;
            public int computerCount;
			public string Name = string.Empty;			
			public string Data = string.Empty;
		}

		delegate void AddErrorDelegate(int systemErrorCode, bool paramIsActiveDirectory, string dcName);
		/// <summary>
		/// Clearing domain makes Next close the wizard from the welcome page.
		/// </summary>
		private void AddError(int systemErrorCode, bool paramIsActiveDirectory, string dcName = "")
		{
			// DoWork of a retrieval worker calls this, so the call is marshalled to the UI thread
			// before any label or field is touched.
			if (this.InvokeRequired)
			{
				this.Invoke(new AddErrorDelegate(this.AddError), new object[] { systemErrorCode, paramIsActiveDirectory, dcName });
				return;
			}
			domain = null;
			btnNext.Text = Properties.Resources.IDS_CaptionFinish;
			
			// Stays true while no specific text has been added, so the workgroup message can
			// replace the generic description only in that case.
			bool isEmptyDesc = true;

			System.String importOptionDescription = Properties.Resources.SyncADWizardErrorDescription;
			if (!string.IsNullOrEmpty(dcName))
			{
				// A controller name replaces the generic description instead of being appended to
				// it. An error code found below is then appended to the controller text.
				importOptionDescription = string.Format(Properties.Resources.CouldNotConnectToDC, dcName);
				isEmptyDesc = false;
			}

			if (systemErrorCode != 0)
			{
				// Win32Exception turns the numeric system error code into the system's message
				// text, which is then appended through the Error format string.
				string strError = new System.ComponentModel.Win32Exception(systemErrorCode).Message;
				importOptionDescription += string.Format(Properties.Resources.Error, strError);
				isEmptyDesc = false;
			}

			// The workgroup message is used only when neither a controller name nor an error code
			// added text.
			if (!paramIsActiveDirectory && isEmptyDesc)
			{
				importOptionDescription = Properties.Resources.IsWorkgroupError;
			}
			
			lblImportOptionDescription.Text = importOptionDescription;
		}

		/// <summary>
		/// The domain is opened with empty credentials. An exception gives false and keeps whatever
		/// error code was set so far.
		/// </summary>
		private bool IsActiveDirectory(GroupDatabase paramDomain, out int systemErrorCode)
		{
			bool ret = false;
			systemErrorCode = 0;
			try
			{
				// The domain is opened before it is queried. IsActiveDirectoryDomain may set
				// systemErrorCode, which SyncADWizard_Shown passes on to AddError when the result
				// is false.
				PlatformServicesLib.WindowsDomainService windowsDomainService = new PlatformServicesLib.WindowsDomainServiceClass();
				windowsDomainService.OpenDomain(paramDomain.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
				ret = windowsDomainService.IsActiveDirectoryDomain(ref systemErrorCode);
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
			return ret;
		}	

		#region Active Directory
        /// <summary>
        /// Nodes waiting for retrieval. RunWorkerCompleted takes the last entry and starts the
        /// worker again with it, so only one node loads at a time.
        /// </summary>
        private List<TreeListNode> nodeStackList = new List<TreeListNode>();

        /// <summary>
        /// Retrieval workers keyed by domain node, so that StopWorkingThreads can cancel them.
        /// </summary>
        private Dictionary<TreeListNode, BackgroundWorker> retrievingPool
			= new Dictionary<TreeListNode, BackgroundWorker>();
		/// <summary>
		/// One list shared by the caller of UseDomain, the grid's DataSource and the sync. Each
		/// entry carries the stored tree path, the AD path that AddComputer sets, and the Checked
		/// flag that selects deletions.
		/// </summary>
		private List<TreeComputer> treeComputers = new List<TreeComputer>();
		/// <summary>
		/// OU identifiers read from AD. Database OU groups missing from this list are removed by
		/// CleanupEmptyDeletedOUs.
		/// </summary>
		private List<String> domainOUs = new List<string>();

		/// <summary>
		/// Distinguished names in the order they were found. Entry 0 supplies the DC suffix for
		/// computers without an OU.
		/// </summary>
		private List<String> distinguishedOUNames = new List<string>();

		/// <summary>
		/// Names of domains already added as roots. IndexOf compares them exactly and
		/// case-sensitively, so the same domain in a different case would be accepted.
		/// </summary>
		private List<string> listDomains = new List<string>();

        /// <summary>
        /// InitializeComponent runs first so that btnNext exists when its designer text is captured
        /// further down.
        /// </summary>
        public SyncADWizard()
		{
			InitializeComponent();
            HubBetweenProducts.LocalizationMethods.SetThreadCulture();

            messageBoxTitle = BrandingFactory.Make().GetString(BrandingID.Message_Title);
            btnNextText = btnNext.Text;
			// The wizard starts at the Move step.
			syncMode = SyncMode.Move;
			try
			{
				// If creation fails the field stays null, and the credential calls receive null.
				computerSettingsConfig = new ComputerSettingsConfigClass();
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}			
		}

		/// <summary>
		/// On failure an empty list is returned.
		/// </summary>
		private List<GroupDatabase> GetComputerGroupsFromDatabase()
		{
			Log.Debug(">>");
			List<GroupDatabase> lstGroupDatabase = new List<GroupDatabase>();
			try
			{
				// Runs the all-groups query and maps each row. ParentGroupID and ComputerGroupID
				// are read as non-nullable ints, so a null in either column throws, and the catch
				// then returns the empty list.
				lstGroupDatabase = framework.DBConnection.GetDataSet(Properties.InternalStrings.SQL_GetAllGroups).Tables[0].AsEnumerable().Select(dr =>
				{
					var groupDatabase = new GroupDatabase
					{
						Name = dr.Field<string>("Name"),
						ParentGroupID = dr.Field<int>("ParentGroupID"),
						ComputerGroupID = dr.Field<int>("ComputerGroupID"),
					};
					// Data falls back to Name, so group lookups by Data still work for rows
					// without Data.
					groupDatabase.Data = string.IsNullOrEmpty(dr.Field<string>("Data")) ? dr.Field<string>("Name") : dr.Field<string>("Data");
                    var computerCountTmp = dr.Field<int?>("ComputerCount");
                    // A null count reads as 0, so such a group is treated as empty in
                    // CleanupEmptyDeletedOUs.
                    groupDatabase.computerCount = computerCountTmp.HasValue ? computerCountTmp.GetValueOrDefault() : 0;
					return groupDatabase;
				}).ToList();
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
			Log.Debug("<<");
			return lstGroupDatabase;
		}

		private bool ComputerGroupExists(List<GroupDatabase> lstGroupDatabase, string strGroupValue, out int DatabaseID)
		{
			bool retValue = false;
			DatabaseID = 0;
			try
			{
				if (lstGroupDatabase != null)
				{
					// The match is case-insensitive and takes the first hit. A null list gives
					// false and an ID of 0.
					GroupDatabase foundGroup = lstGroupDatabase.Find(p => p.Data.ToLower() == strGroupValue.ToLower());
					if (foundGroup != null)
					{
                        DatabaseID = foundGroup.ComputerGroupID;
						retValue = true;
					}
				}
			}
			catch (Exception ex)
			{
				// A null strGroupValue throws in ToLower and ends here, which gives false and an
				// ID of 0.
				Log.Error(ex);
			}
			return retValue;
		}

		delegate TreeListNode AddTreeNodeDelegate(TreeListNode nodeParent, string nodeText, object nodeTag, int nodeImageIndex);
		/// <summary>
		/// Appends a node under nodeParent inside an unbound-load block; a null nodeParent makes it
		/// a root. On the UI thread the new node is returned.
		/// </summary>
		private TreeListNode AddTreeNode(TreeListNode nodeParent, string nodeText, object nodeTag, int nodeImageIndex)
		{
			TreeListNode treeNode = null;
			try
			{

				if (this.xtraTreeListDomains.InvokeRequired)
				{
					this.xtraTreeListDomains.Invoke(new AddTreeNodeDelegate(this.AddTreeNode), new object[] { nodeParent, nodeText, nodeTag, nodeImageIndex });
				}
				else
				{
					this.xtraTreeListDomains.BeginUnboundLoad();
					treeNode = this.xtraTreeListDomains.AppendNode(new object[] { nodeText }, nodeParent);
					treeNode.Tag = nodeTag;
					treeNode.ImageIndex = nodeImageIndex;
					treeNode.SelectImageIndex = nodeImageIndex;
                    // Roots are added checked and expanded, so a whole domain is selected by
                    // default.
                    treeNode.Checked = true;
					treeNode.Expanded = true;
					this.xtraTreeListDomains.EndUnboundLoad();
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
			return treeNode;
		}

		delegate TreeListNode AddDomainDelegate(string domainName, int isDomain);
		/// <summary>
		/// Creates the root for a domain with its DomainTag. isDomain 1 marks an AD domain, which
		/// is the only kind the retrieval worker loads, and DCName becomes the first segment of
		/// every computer's AD path.
		/// </summary>
		TreeListNode AddDomain(string domainName, int isDomain, string DCName)
		{
			TreeListNode rootNode = null;
			try
			{
				// A duplicate name is rejected with a warning, and null is returned.
				if (listDomains.IndexOf(domainName) < 0)
				{
					listDomains.Add(domainName);

					DomainTag tag = new DomainTag();
					tag.IsDomain = isDomain;
					tag.DomainValue = domainName;
					tag.DCName = DCName;
					tag.DomainState = GlobalMethods.RetrieveState.None;
					// The domain name is matched against group Data, which links the root to its
					// database group and gives DatabaseID.
					tag.AlreadyExists = ComputerGroupExists(m_lstDomainsAlreadyExists, domainName, out tag.DatabaseID);
                    if (tag.DatabaseID > 0)
                    {
						// Saved credentials are loaded only for a group the database already
						// knows.
						GlobalMethods.GetGroupCredentials(tag.DatabaseID, ref tag.UserName, ref tag.UserPassword, computerSettingsConfig);
                    }
					// Image index 0 in imageList1 is the entry keyed NetworkGroup_16x16.png.
					rootNode = AddTreeNode(null, domainName, tag, 0);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(Properties.Resources.IDS_DomainIsAlreadyInList, messageBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
			return rootNode;
		}

		delegate TreeListNode AddAnimateNodeDelegate(TreeListNode parentNode, string nodeName);
		/// <summary>
		/// Adds the placeholder child shown while a domain loads. It is the first child of the
		/// root, which is why DoWork removes index 0 on success. Image index 3 is one of the
		/// gif_animate entries of imageList1.
		/// </summary>
		private TreeListNode AddAnimateNode(TreeListNode parentNode, string nodeName)
		{
			TreeListNode node = null;
			try
			{
				if (this.xtraTreeListDomains.InvokeRequired)
				{
					// Marshals to the UI thread and returns the node that was created there.
					node = (TreeListNode)this.xtraTreeListDomains.Invoke(new AddAnimateNodeDelegate(this.AddAnimateNode), new object[] { parentNode, nodeName });
				}
				else
				{
					this.xtraTreeListDomains.BeginUnboundLoad();
					node = this.xtraTreeListDomains.AppendNode(new object[] { nodeName }, parentNode);
					node.ImageIndex = 3;
					node.SelectImageIndex = 3;
					// A string tag rather than a DomainTag, so the DomainTag filters skip this
					// placeholder.
					node.Tag = "-1";
					this.xtraTreeListDomains.EndUnboundLoad();
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
			return node;
		}
		//Recursive method designed to check each node, starting from the lowest level, to verify if this is a new computer or it is already in database
		private void InsertGroupsAndMembersDatabase(BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs, 
			ComputerGroupNode groupNode, string domainName, int nssAdoConnection, int steps)
		{
            if (groupNode == null)
                throw new ArgumentNullException("groupNode");
            if (groupNode.SubNodes == null)
                throw new InvalidOperationException("groupNode.SubNodes cannot be null.");

			try
			{
				// A node with children is a domain or OU whose kept descendants were collected; a
				// node without children is handed to AddComputerGroupForLeafNode as a leaf.
				if (groupNode.SubNodes.Count > 0)
				{
                    if (CancelWorker(worker, doWorkEventArgs))
                        return;

                    // Each group is written before its children, and the domain name it returns is
                    // passed down to them. Cancellation is checked before each node.
                    domainName = AddComputerGroupByType(groupNode, domainName, nssAdoConnection);
					
					for (int i = 0; i < groupNode.SubNodes.Count; i++)
					{
                        if (CancelWorker(worker, doWorkEventArgs)) 
							return;
                        Log.InfoFormat("Add GroupsAndMembersDatabase index/count: {0}/{1}", i, groupNode.SubNodes.Count);
						// The connection and steps pass through unchanged. Only domainName can
						// change from one level to the next, through AddComputerGroupByType.
						InsertGroupsAndMembersDatabase(worker, doWorkEventArgs, groupNode.SubNodes[i], domainName, nssAdoConnection, steps);
					}
				}
				else
				{
                    if (CancelWorker(worker, doWorkEventArgs)) 
                        return;

                    AddComputerGroupForLeafNode(groupNode, domainName, nssAdoConnection, steps);
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

        /// <summary>
        /// A leaf is an OU or domain with no checked children, or a computer.
        /// </summary>
        private void AddComputerGroupForLeafNode(ComputerGroupNode groupNode, string domainName, int nssAdoConnection, int steps)
        {
            if (groupNode == null)
                throw new ArgumentNullException("groupNode");

            int computerGroupID;
            // GroupType is the int set by GetCheckedGroups or GetCheckedSubNodes from the node's
            // level, MemberType and IsDomain.
            switch (groupNode.GroupType)
            {
                case (int)GlobalMethods.DomainMember.OrganizationalUnit:
                    // Existing OUs are skipped. Domain and type 5 groups are added whatever their
                    // AlreadyExists flag.
                    if (!groupNode.AlreadyExists)
                    {
                        Log.InfoFormat("Add ou: {0} for domain: {1}", groupNode.GroupValue, domainName);
                        // domainName is the value inherited from the nearest ancestor that passed
                        // its own value down in AddComputerGroupByType.
                        AddComputerGroupOfTypeDomainOrOU(nssAdoConnection, domainName, groupNode.GroupValue, out computerGroupID);
                        groupNode.DatabaseID = computerGroupID;
                    }
                    break;

                case (int)GlobalMethods.DomainMember.Domain:
                    Log.InfoFormat("Add domain: {0}", groupNode.GroupValue);
                    AddComputerGroupOfTypeDomainOrOU(nssAdoConnection, groupNode.GroupValue, String.Empty, out computerGroupID);
                    groupNode.DatabaseID = computerGroupID;
                    break;

                // 5 is the GroupType GetCheckedGroups gives a root whose IsDomain is not 1.
                case 5:
                    Log.InfoFormat("Add workgroup: {0}", groupNode.GroupValue);
                    AddComputerGroupOfTypeDomainOrOU(nssAdoConnection, groupNode.GroupValue, String.Empty, out computerGroupID);
                    groupNode.DatabaseID = computerGroupID;
                    break;

				// Every other GroupType is processed as a computer, and only this case advances
				// the progress bar.
				default:
                    // The name compared is the displayed node text, which PopulateOUs upper-cased,
                    // against the exact names in treeComputers.
                    SyncMode operationType = GetOperationType(groupNode.GroupName);
                    Log.InfoFormat("Processing computer: {0} for ou: {1} for domain: {2}", groupNode.GroupName, groupNode.ParentData, groupNode.RootName);
                    AddNewComputerByOperationType(groupNode, nssAdoConnection, operationType);
                    UpdateProgress(steps);
					break;
            }
        }

        /// <summary>
        /// Only Move and Add write a computer here. Removals are carried out from the deletion list
        /// in ThreadSyncComputers.
        /// </summary>
        private void AddNewComputerByOperationType(ComputerGroupNode groupNode, int nssAdoConnection, SyncMode operationType)
        {
            if (operationType == SyncMode.Move || operationType == SyncMode.Add)
            {
                // ParentData is the distinguished name of the parent OU, or empty for a computer
                // placed directly under the domain node.
                String strOUName = GetOUName_SupportForComputersWithoutOU(groupNode.ParentData);
                long computerID;
                // Writes through the connection that holds the run's transaction, so a rollback
                // undoes it. The returned computer ID is not used here.
                GlobalMethods.AddNewComputer(nssAdoConnection, groupNode.GroupName, groupNode.RootName, strOUName, out computerID);

            }
            else
                Log.WarnFormat("Unexpected Operation {0}", operationType.ToString());
        }

        /// <summary>
        /// Handles a group node that has kept children. A new group is written first, and the
        /// return value is the domain name that its children should use.
        /// </summary>
        private String AddComputerGroupByType(ComputerGroupNode groupNode, string domainName, int nssAdoConnection)
        {
            String newDomainName = domainName;
            if (groupNode.AlreadyExists)
            {
                // An existing non-OU group passes its own value down as the domain name. An
                // existing OU keeps the inherited one.
                if (groupNode.GroupType != (int)GlobalMethods.DomainMember.OrganizationalUnit)
                    newDomainName = groupNode.GroupValue;
            }
            else if (groupNode.GroupType == 4)
            {
                Log.InfoFormat("Add ou: {0} for domain: {1}", groupNode.GroupValue, domainName);
                int computerGroupID;
                AddComputerGroupOfTypeDomainOrOU(nssAdoConnection, domainName, groupNode.GroupValue, out computerGroupID);
                groupNode.DatabaseID = computerGroupID;
            }
            else
            {
                Log.InfoFormat("Add domain: {0}", groupNode.GroupValue);
                int computerGroupID;
                AddComputerGroupOfTypeDomainOrOU(nssAdoConnection, groupNode.GroupValue, String.Empty, out computerGroupID);
                groupNode.DatabaseID = computerGroupID;
            }
            return newDomainName;
        }

        /// <summary>
        /// Setting e.Cancel marks the run as cancelled for RunWorkerCompleted, and the true result
        /// tells the caller to stop before writing anything more.
        /// </summary>
        private bool CancelWorker(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            if (worker.CancellationPending)
            {
                doWorkEventArgs.Cancel = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Domain groups are written with an empty OU string; OU groups pass the domain name and
        /// the OU's value.
        /// </summary>
        private void AddComputerGroupOfTypeDomainOrOU(int nssAdoConnection, String domain, String activeDirectoryOrganizationalUnit, out int computerGroupID)
        {
            DBProcessorOPLibrary.AddComputerGroupOfTypeDomainOrOU(nssAdoConnection, domain, activeDirectoryOrganizationalUnit, out computerGroupID);
        }

        /// <summary>
        /// Only in Active Directory mode, and only for an empty OU name. distinguishedOUNames must
        /// hold at least one entry here.
        /// </summary>
        private String GetOUName_SupportForComputersWithoutOU(String ouName)
        {
            String strOUName = ouName;
            if (String.IsNullOrEmpty(ouName) && this.isActiveDirectory)
            {
                //if the computers do not have organizational unit assigned, this means they are in the default container Computers
                //in order to assigned Computers default container to the default OU we need to make default OU out of its distinguishedOUName
                int distinguishedOUStartIndex = distinguishedOUNames[0].IndexOf("DC="); //we know that all our distinguishedOUs has same DC so we take the first one
                // "OU=Sales,DC=example,DC=local" has "DC=" at index 9, which gives
                // "OU=Computers,DC=example,DC=local". An index of 0 or -1 leaves the name empty.
                if (distinguishedOUStartIndex > 0)
                {
                    String distinguishedSubstring = distinguishedOUNames[0].Substring(distinguishedOUStartIndex);
                    strOUName = string.Format("OU=Computers,{0}", distinguishedSubstring);
                }

            }
            return strOUName;
        }

        private void UpdateProgress(int steps)
        {
            // Runs on the worker thread; the progress bar and label are updated through their
            // Invoke helpers.
            ProcessedComputersCount++;
            int percentage;
            // ThreadSyncComputers passes steps = 1, so the second formula applies and integer
            // division is used. With 8 computers, the first gives 100/8 + 1 = 13 and the eighth
            // gives 800/8 + 1 = 101, which UpdateProgressBarSpecific clamps to 100.
            if (steps > 1)
                percentage = Convert.ToInt32((ProcessedComputersCount * 100 / steps) / ComputersCount) + 1 + (100 / steps);
            else
                percentage = Convert.ToInt32((ProcessedComputersCount * 100) / ComputersCount) + 1;

            UpdateProgressBarSpecific(percentage);
            UpdateStepDescription(string.Format(Properties.Resources.IDS_ProgressSyncComputers, ProcessedComputersCount, ComputersCount));
        }

		/// <summary>
		/// The order of the tests matters. An empty tree path gives Add even when the AD path is
		/// also empty. An empty AD path gives Remove, differing paths give Move, and equal paths
		/// stay NA.
		/// </summary>
		private SyncMode GetOperationType(string computerName)
		{
			SyncMode operationType = SyncMode.NA;
			try
			{
                // Names are compared exactly. First throws for an unknown name; the catch then
                // returns NA, and AddNewComputerByOperationType logs a warning for it.
                TreeComputer treeComputer = treeComputers.First(x => x.ComputerName == computerName);
				if (string.IsNullOrEmpty(treeComputer.ComputerTreePath))
				{
					operationType = SyncMode.Add;
				}
				else if (string.IsNullOrEmpty(treeComputer.ActiveDirectoryPath))
				{
					operationType = SyncMode.Remove;
				}
                else if (!String.IsNullOrEmpty(treeComputer.ActiveDirectoryPath) && !String.IsNullOrEmpty(treeComputer.ComputerTreePath))
				{
                    if (treeComputer.ComputerTreePath != treeComputer.ActiveDirectoryPath)
					operationType = SyncMode.Move;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
			return operationType;
		}

        /// <summary>
        /// Nodes of GroupType 0 count as one each, and any other node contributes its sub-nodes. A
        /// null list leaves count unchanged.
        /// </summary>
        private void GetComputersCountFromColection(List<ComputerGroupNode> list, ref int count)
		{
			if (list != null)
			{
                foreach (var item in list)
                {
                    if (item.GroupType == 0)
                    {
                        count++;
                    }
                    else
                    {
                        GetComputersCountFromColection(item.SubNodes, ref count);
                    }
                }
			}
		}

		/// <summary>
		/// Groups and computers to add or move come from the check states in the domain tree.
		/// Deletions come from TreeComputer.Checked, so both selections must be kept in step.
		/// </summary>
		private bool ThreadSyncComputers(BackgroundWorker worker, DoWorkEventArgs e, int NSSADOConnection)
		{
			Log.Debug(">>");
			bool result;
			try
			{
				UpdateProgressBarSpecific(0);
				int steps = 1;
				// One entry for each root that is not unchecked, each holding the kept descendants
				// in SubNodes.
				List<ComputerGroupNode> lstSelectedGroups = GetCheckedGroups();
				// Adds onto ComputersCount by reference, which workerAddItemsToDatabase_DoWork set
				// to 0 before calling this method.
				GetComputersCountFromColection(lstSelectedGroups, ref ComputersCount);
				// These computers are in the tree but not in AD. They are counted in
				// ComputersCount so that progress covers the deletions as well.
				List<TreeComputer> listOfComputersToBeDeleted = treeComputers.Where(x => x.Checked && String.IsNullOrEmpty(x.ActiveDirectoryPath)).ToList(); 
				ComputersCount += listOfComputersToBeDeleted.Count;
				UpdateStepDescription(string.Format(Properties.Resources.IDS_ProgressSyncComputers, 0, ComputersCount));
				// Roots are processed in tree order. A cancel stops before the next root, and the
				// deletion loop below then stops at its first check.
				for (int i = 0; i < lstSelectedGroups.Count; ++i)
				{                    
					if (worker.CancellationPending)
					{
						e.Cancel = true;
						break;
					}
                    
                    //we need to store this before updating
                    bool isNewSync = lstSelectedGroups[i].DatabaseID <= 0;
					// InsertGroupsAndMembersDatabase writes newly created group IDs into
					// DatabaseID. If isNewSync were read after that call, every group would look
					// existing and the credentials below would never be stored.
					InsertGroupsAndMembersDatabase(worker, e, lstSelectedGroups[i], lstSelectedGroups[i].GroupValue, NSSADOConnection, steps);

					//if we have any credentials set them
                    if (isNewSync && !String.IsNullOrEmpty(lstSelectedGroups[i].UserName))
                    {
                        // The credentials come from the root domain tag, because GetCheckedGroups
                        // copies UserName and UserPassword only at that level.
                        long computerID = 0;
                        // DatabaseID now holds the ID that InsertGroupsAndMembersDatabase stored
                        // for a newly created root group.
                        uint computerGroupID = (uint)lstSelectedGroups[i].DatabaseID;
						int logonTypeCustom = (int)LogOnType.LogOnTypeCustom;
						CredentialClass customCredentials = new CredentialClass();
						customCredentials.Username = lstSelectedGroups[i].UserName;
						customCredentials.Password = lstSelectedGroups[i].UserPassword;
						GlobalMethods.SetLogOnCredentials(computerID, computerGroupID, (LogOnType)logonTypeCustom, customCredentials, null, computerSettingsConfig, true);
                    }
				}
				// Deletions run after all inserts and inside the same transaction. Each counts as
				// one progress step, matching what was added to ComputersCount.
				foreach (TreeComputer treeComputer in listOfComputersToBeDeleted)
				{
					if (worker.CancellationPending)
					{
						e.Cancel = true;
						break;
					}
					GlobalMethods.DeleteComputer(treeComputer.ComputerID);
                    UpdateProgress(steps);
				}
				result = true;
			}
			catch (Exception ex)
			{
				Log.Error(ex);
				result = false;
			}
			Log.Debug("<<");
			return result;
		}

        delegate void AddComputerDelegate(TreeListNode parent, string computerName);
		/// <summary>
		/// Runs on the UI thread because treeComputers is the DataSource of xtraTreeListComputers.
		/// </summary>
		private void AddComputer(TreeListNode parent, string computerName)
		{
			try
			{
				if (this.xtraTreeListComputers.InvokeRequired)
				{
					this.xtraTreeListComputers.Invoke(new AddComputerDelegate(this.AddComputer), new object[] { parent, computerName });
				}
				else
				{
					// Finds an existing entry by exact name; the first match wins.
					TreeComputer treeComputer = null;
					foreach (TreeComputer computer in this.treeComputers)
					{
						if (computer.ComputerName == computerName)
						{
							treeComputer = computer;
							break;
						}
					}
					// Names are compared exactly, and PopulateOUs upper-cases them. A stored name
					// that differs only in case is not matched and gets a second entry.
					if (treeComputer == null)
					{
						treeComputer = new TreeComputer(0, computerName, "", "", 1);
						xtraTreeListComputers.BeginUnboundLoad();
						treeComputers.Add(treeComputer);
						xtraTreeListComputers.EndUnboundLoad();
					}
					string path = string.Empty;
					// Ancestors are prefixed one at a time, using DCName where it is set and
					// DomainName otherwise. Root DCName "example.local", then OU "Sales", then OU
					// "East" gives "example.local\Sales\East".
					while (parent != null)
					{
						// Every ancestor reached here is a domain or OU node created with a
						// DomainTag, so the cast gives a tag.
						DomainTag tag = parent.Tag as DomainTag;
						path = (string.IsNullOrEmpty(tag.DCName)? tag.DomainName : tag.DCName) + "\\" + path;
						parent = parent.ParentNode;
					}
					// The loop leaves a trailing backslash after the last segment, and TrimEnd
					// removes it.
					treeComputer.ActiveDirectoryPath = path.TrimEnd('\\');
                    // Ordinal comparison. When the paths are equal, Checked is left as it was.
                    if (treeComputer.ActiveDirectoryPath != treeComputer.ComputerTreePath)
					{
						// Differing paths preselect the computer for this run and check its node
						// in the domain tree, which also recomputes the node's ancestors.
						treeComputer.Checked = true;
                        UpdateCheckStateInXtraTreeListDomains(computerName, xtraTreeListDomains.Nodes, CheckState.Checked);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		delegate TreeListNode AddMemberNodeToParentDelegate(TreeListNode parent, string strOUName, string strOUValue, GlobalMethods.DomainMember memberType);
		/// <summary>
		/// Adds an OU or computer node with a DomainTag under parentNode, or returns the node
		/// already there with the same name and value.
		/// </summary>
		private TreeListNode AddMemberNodeToParent(TreeListNode parentNode, string name, string value, GlobalMethods.DomainMember memberType)
		{
			TreeListNode nodeToBeAdded = null;
			try
			{
				if (this.xtraTreeListDomains.InvokeRequired)
				{
					nodeToBeAdded = (TreeListNode)this.xtraTreeListDomains.Invoke(new AddMemberNodeToParentDelegate(this.AddMemberNodeToParent), new object[] { parentNode, name, value, memberType });
				}
				else
				{
                    // Retrieval can run again after a credential retry, and this keeps that from
                    // adding duplicate nodes.
                    if (!NodeWasAdded(parentNode, name, value, out nodeToBeAdded))
					{
						this.xtraTreeListDomains.BeginUnboundLoad();
                        nodeToBeAdded = this.xtraTreeListDomains.AppendNode(new object[] { name }, parentNode);
						
                        switch (memberType)
						{
							case GlobalMethods.DomainMember.Computer:
                                // Index 1 in imageList1 is the entry keyed
                                // NetworkComputer_16x16.png; index 0 below is the group entry.
                                nodeToBeAdded.ImageIndex = 1;
                                nodeToBeAdded.SelectImageIndex = 1;
								break;

							case GlobalMethods.DomainMember.OrganizationalUnit:
                                nodeToBeAdded.ImageIndex = 0;
                                nodeToBeAdded.SelectImageIndex = 0;
								break;
						}
						DomainTag myTag = new DomainTag();
						if (memberType == GlobalMethods.DomainMember.OrganizationalUnit)
						{
							if (myTag.DatabaseID <= 0)
							{
                                // An OU is matched by its distinguished name against group Data,
                                // which fills AlreadyExists and DatabaseID.
                                myTag.AlreadyExists = ComputerGroupExists(m_lstDomainsAlreadyExists, value, out myTag.DatabaseID);
							}
						}
						else
						{
							// A computer counts as existing when treeComputers holds its exact
							// name, as PopulateOUs passes it upper-cased.
							bool alreadyExist = this.treeComputers.Any(x => x.ComputerName == name);
							myTag.AlreadyExists = alreadyExist;
                            if (alreadyExist) //if the computer already exist set each parent also already exist
                            { 
								TreeListNode parent = nodeToBeAdded.ParentNode;

								// Stops at the first ancestor that is already marked, because its
								// own ancestors were marked with it, or it is the root.
								while (parent != null && (parent.Tag as DomainTag).AlreadyExists == false)
								{ 
									var currentParent = (parent.Tag as DomainTag);
									currentParent.AlreadyExists = true;
									parent = parent.ParentNode;
								}
							}
						}
                        myTag.DomainName = name;
                        myTag.DomainValue = value;
                        myTag.MemberType = memberType;
                        nodeToBeAdded.Tag = myTag;
						nodeToBeAdded.Expanded = true;
						this.xtraTreeListDomains.EndUnboundLoad();
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
			return nodeToBeAdded;
		}

        /// <summary>
        /// A node matches only when both its name and its value match. If several match, the last
        /// one is returned. The snapshot protects the loop if the collection changes.
        /// </summary>
        private bool NodeWasAdded(TreeListNode parentNode, string name, string value, out TreeListNode foundNode)
        {
	        bool ret = false;
			foundNode = null;
	        foreach (TreeListNode node in parentNode.Nodes.OfType<TreeListNode>().ToList())
	        {
		        if(node.Tag is DomainTag)
		        {
			        DomainTag myTag = (DomainTag)node.Tag;
                    if (myTag.DomainName == name && myTag.DomainValue == value)
                    {
                        ret = true;
						foundNode = node;
					}
		        }
	        }
	        return ret;
        }

        delegate void SetNodeRetrieveStateDelegate(TreeListNode DomainParent, GlobalMethods.RetrieveState retrieveState);
		private void SetNodeRetrieveState(TreeListNode DomainParent, GlobalMethods.RetrieveState retrieveState)
		{
			if (this.xtraTreeListDomains.InvokeRequired)
			{
				this.xtraTreeListDomains.Invoke(new SetNodeRetrieveStateDelegate(this.SetNodeRetrieveState), new object[] { DomainParent, retrieveState });
			}
			else
			{
				(DomainParent.Tag as DomainTag).DomainState = retrieveState;
			}
		}

		//Remove animate node from the first level
		delegate void DeleteNodeDelegate(TreeListNode parentNode, int childIndex);
		/// <summary>
		/// Every call shown passes index 0, the position of the placeholder that AddAnimateNode
		/// appended first.
		/// </summary>
		private void DeleteNode(TreeListNode parentNode, int childIndex)
		{
			try
			{
				if (this.xtraTreeListDomains.InvokeRequired)
				{
					this.xtraTreeListDomains.Invoke(new DeleteNodeDelegate(this.DeleteNode), new object[] { parentNode, childIndex });
				}
				else
				{
					parentNode.Nodes.RemoveAt(childIndex);
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}


		delegate bool LoadCredentialsDialogDelegate(TreeListNode domainParent, string userName, string userPassword);
		/// <summary>
		/// Returns false only when the dialog is cancelled. After an exception it still returns
		/// true.
		/// </summary>
		private bool LoadCredentialsDialog(TreeListNode domainParent, string userName, string userPassword)
		{
			bool retValue;
			try
			{
				// The modal dialog has to be shown from the UI thread, and this is called from a
				// worker.
				if (this.InvokeRequired)
				{
					retValue = (bool)this.Invoke(new LoadCredentialsDialogDelegate(this.LoadCredentialsDialog), new object[] { domainParent, userName, userPassword });
					return retValue;
				}
				else
				{
					// The dialog opens with the values passed in. On OK the new values go onto the
					// root tag through SetADCredentials; assigning the parameters does not reach
					// the caller, which rereads the tag with GetADCredentials.
					dlgCredentials dlgCredentials = new dlgCredentials();
					dlgCredentials.DomainName = domainParent.GetDisplayText(this.colGroup);
					dlgCredentials.UserName = userName;
					dlgCredentials.UserPassword = userPassword;
					if (dlgCredentials.ShowDialog(this) == DialogResult.OK)
					{
						userName = dlgCredentials.UserName;
						userPassword = dlgCredentials.UserPassword;
						SetADCredentials(domainParent, userName, userPassword);
					}
					else
					{
						retValue = false;
						return retValue;
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
			return true;
		}

		/// <summary>
		/// Computers that are not in any OU are placed under a synthetic "Computers" OU after the
		/// real OUs. distinguishedOUNames[0] is therefore a real OU whenever the domain has one.
		/// </summary>
		private void PopulateDomainTree(TreeListNode domainParent, DomainStructureWrapper domainStructure)
		{
			// OUs are added before the loose computers, so distinguishedOUNames starts with a real
			// OU whenever the domain has one.
			if (domainStructure.OUs.Count > 0)
			{
				PopulateOUs(domainParent, domainStructure.OUs);
			}

			if (domainStructure.Computers.Length > 0)
			{
                OU computersOU = CreateComputersOU(domainParent, domainStructure);
                PopulateOUs(domainParent, new List<OU> { computersOU });
			}

            // Must run after AddComputer has set the AD paths, or every tree computer would look
            // deleted from AD.
            MarkComputersDeletedInAD();
		}

        /// <summary>
        /// Computers that are in the product tree but were not found in AD are preselected for the
        /// Remove step.
        /// </summary>
        private void MarkComputersDeletedInAD()
        {
			for (int index = 0; index < xtraTreeListComputers.Nodes.Count; index++)
			{
				TreeListNode node = xtraTreeListComputers.Nodes[index];
				if (node != null)
				{
					TreeComputer computer = xtraTreeListComputers.GetDataRecordByNode(node) as TreeComputer;
					if (computer != null)
					{
                        // Only rows with a tree path and no AD path are checked; rows found in AD
                        // keep whatever state AddComputer gave them.
                        if (String.IsNullOrEmpty(computer.ActiveDirectoryPath) && !String.IsNullOrEmpty(computer.ComputerTreePath))
						{
							node.Checked = true;
							computer.Checked = true;
						}
					}
				}
			}
        }

        /// <summary>
        /// Opens the domain with the credentials saved on the root, asks the controller for the
        /// container of the first loose computer, and wraps all loose computers in an OU named
        /// Computers with that DN. PopulateDomainTree calls it only when the array is non-empty, so
        /// index 0 exists.
        /// </summary>
        private OU CreateComputersOU(TreeListNode domainParent, DomainStructureWrapper domainStructure)
        {
            String userName = string.Empty; 
            String userPassword = string.Empty;
            GetADCredentials(domainParent, ref userName, ref userPassword);
            PlatformServicesLib.ActiveDirectoryService activeDirectoryService = new PlatformServicesLib.ActiveDirectoryServiceClass();
            // The root's displayed text is the domain name that is opened.
            activeDirectoryService.OpenDomain(domainParent.GetDisplayText(this.colGroup), string.Empty, string.Empty, string.Empty, userName, userPassword);
            int compDomainController;
            activeDirectoryService.GetDomainController(out compDomainController);
            // The container of the first loose computer is used as the DN for all of them.
            String strComputerOU = activeDirectoryService.GetComputerOU(ref compDomainController, domainStructure.Computers[0]); 
			return new OU { Computers = domainStructure.Computers, Name = "Computers", DistinguishedName = strComputerOU };
        }

		/// <summary>
		/// Walks the OU list depth first. Each OU node is added or reused, then its child OUs are
		/// handled, then each of its computers gets a tree node and a treeComputers entry with its
		/// AD path.
		/// </summary>
		private void PopulateOUs(TreeListNode parentNode, List<OU> ous)
		{
			foreach (OU ou in ous)
			{
				// Unescaped before the duplicate check, so matching uses the same form that is
				// displayed.
				ou.Name = ManageComputers.UnescapeOUName(ou.Name);

				TreeListNode ouNode;
                if (!NodeWasAdded(parentNode, ou.Name, ou.DistinguishedName, out ouNode))
                {
					// Recorded only for new nodes, so the list keeps the order in which OUs were
					// first found.
					distinguishedOUNames.Add(ou.DistinguishedName);
                    ouNode = AddMemberNodeToParent(parentNode, ou.Name, ou.DistinguishedName, GlobalMethods.DomainMember.OrganizationalUnit);
                }
				
				// Each OU is marked as loaded, whether it was just added or already present.
				SetNodeRetrieveState(ouNode, GlobalMethods.RetrieveState.Retrieved);

				if (ou.OUs.Count > 0)
				{
					PopulateOUs(ouNode, ou.OUs);
				}

				foreach (string pcName in ou.Computers)
				{
                    // Upper-casing here is what AddComputer and
                    // UpdateCheckStateInXtraTreeListDomains match against.
                    String dnName = String.Format("CN={0},{1}", pcName, ou.DistinguishedName);
					AddMemberNodeToParent(ouNode, pcName.ToUpper(), dnName.ToUpper(), GlobalMethods.DomainMember.Computer);
					// Sets the computer's AD path from ouNode and its ancestors, and preselects it
					// when that path differs from the stored one.
					AddComputer(ouNode, pcName.ToUpper());
				}
			}
		}
		
		/// <summary>
		/// Returns whatever error code the last service call set. An exception is logged and that
		/// code is returned as it stands.
		/// </summary>
		private int RetrieveDomainStructure(PlatformServicesLib.ActiveDirectoryService activeDirectoryService, TreeListNode domainParent)
		{
		    int systemErrorCode = 0;
		    try
		    {
				// Nothing is read unless RefreshDomain leaves the code at 0; otherwise that code
				// is returned at once.
				activeDirectoryService.RefreshDomain(ref systemErrorCode);
		        if (systemErrorCode == 0)
		        {
		            string xmlString = activeDirectoryService.GetDomainXmlStructure(ref systemErrorCode, false);
	                if (systemErrorCode == 0)
	                {
	                    // The structure XML is deserialized into DomainStructureWrapper and merged
	                    // into the tree under domainParent.
	                    XmlSerializer serializer = new XmlSerializer(typeof (DomainStructureWrapper));

	                    DomainStructureWrapper domainStructure;
	                    using (TextReader reader = new StringReader(xmlString))
	                    {
	                        domainStructure = serializer.Deserialize(reader) as DomainStructureWrapper;
	                    }
	                    PopulateDomainTree(domainParent, domainStructure);
	                }

		            // The OU list is read once RefreshDomain has succeeded. Its call sets the code
		            // that is returned.
		            xmlString = activeDirectoryService.GetOUsXmlStructure(ref systemErrorCode,false);
					XmlDocument xmlDocument = new XmlDocument();
					// With no resolver, the document cannot fetch external DTDs or entities.
					xmlDocument.XmlResolver = null;
					xmlDocument.LoadXml(xmlString);
					// The XPath selects OU elements that are direct children of an OUs element
					// directly under any Domain element.
					foreach (XmlNode node in xmlDocument.SelectNodes("//Domain/OUs/OU"))
                    {
                        // The first child's text is what IsOUDeletedFromAD compares with
                        // GroupDatabase.Data.
                        domainOUs.Add(node.FirstChild.InnerText);                        
                    }

				}
		    }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return systemErrorCode;
		}
		
		/// <summary>
		/// Loads one domain on the worker thread, asking for credentials when the service needs
		/// them and offering retries after a failed read. It returns false when the user cancels,
		/// when the controller lookup fails or when a cancel is pending, and true otherwise; dcName
		/// is passed out for the error message.
		/// </summary>
		private bool ThreadRetrieveDomainStructure(BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, TreeListNode domainParent, out int systemErrorCode, out string dcName)
		{
			systemErrorCode = 0;
			dcName = string.Empty;
			try
			{
				// The root shows Retrieving while loading and ends in Retrieved on success or None
				// after a cancel.
				SetNodeRetrieveState(domainParent, GlobalMethods.RetrieveState.Retrieving);
				string userName = string.Empty;
				string userPassword = string.Empty;
				GetADCredentials(domainParent, ref userName, ref userPassword);
                
                PlatformServicesLib.ActiveDirectoryService activeDirectoryService = new PlatformServicesLib.ActiveDirectoryServiceClass();
                // This first open has no credentials. It only checks whether a recache is needed
                // and finds the domain controller.
                activeDirectoryService.OpenDomain(domainParent.GetDisplayText(this.colGroup), string.Empty, string.Empty, "", "", "");

                // The dialog is shown only when no user name is saved on the root tag yet.
                if (activeDirectoryService.IsRecacheNeeded() && string.IsNullOrEmpty(userName))
                {
                    // The dialog opens with whatever the root tag held; a cancel there ends
                    // retrieval for this domain.
                    if (!LoadCredentialsDialog(domainParent, userName, userPassword))
					{
						domainParent.Expanded = true;
						SetNodeRetrieveState(domainParent, GlobalMethods.RetrieveState.None);
						worker.CancelAsync();
						return false;
					}
                }
                
				// dcName is filled even when the code is nonzero, so AddError can name the
				// controller that could not be reached.
				dcName = activeDirectoryService.GetDomainController(out systemErrorCode);
				if (systemErrorCode != 0)
				{
					// Cancelling the worker makes DoWork report the error instead of removing the
					// placeholder.
					worker.CancelAsync();
					return false;
				}

				// Credentials are read again because the dialog may have just stored new ones on
				// the root tag.
				GetADCredentials(domainParent, ref userName, ref userPassword);
                // Second open, now with the credentials from the root tag, used for the actual
                // read.
                activeDirectoryService.OpenDomain(domainParent.GetDisplayText(this.colGroup), string.Empty, string.Empty, string.Empty, userName, userPassword);
				systemErrorCode = RetrieveDomainStructure(activeDirectoryService, domainParent);
				
				// A cancel requested while the structure was being read, for example by closing
				// the form, stops here without any retry prompt.
				if (worker.CancellationPending)
				{
					return false;
				}
				if (systemErrorCode != 0)
				{
					bool badCreds = false;
					bool bCancel = false;
					// Repeats while the user chooses Retry and the new credentials still fail.
					// Cancel in either the message box or the dialog ends the loop.
					do
					{
						string message = Properties.Resources.IDS_WarningBadCredentials;

						// Any nonzero code is presented as a credentials problem and offers Retry
						// or Cancel.
						if (MessageBox.Show(this, message, messageBoxTitle, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Retry)
						{
							if (LoadCredentialsDialog(domainParent, userName, userPassword))
							{
								GetADCredentials(domainParent, ref userName, ref userPassword);
                                activeDirectoryService.OpenDomain(domainParent.GetDisplayText(this.colGroup), string.Empty, string.Empty, string.Empty, userName, userPassword);
								systemErrorCode = RetrieveDomainStructure(activeDirectoryService, domainParent);
								
                                if (worker.CancellationPending)
                                {
                                    return false;
                                }
								if (systemErrorCode != 0)
								{
									badCreds = true;
								}
								else
								{
									badCreds = false;
								}
							}
							else
							{
								bCancel = true;
							}
						}
						else
						{
							bCancel = true;
						}
					} while (!bCancel & badCreds);
					// A successful retry leaves bCancel false and falls through to Retrieved.
					if (bCancel)
					{
						domainParent.Expanded = true;
						SetNodeRetrieveState(domainParent, GlobalMethods.RetrieveState.None);
						worker.CancelAsync();
						return false;
					}
				}
				// Reached after the first read succeeded or after a retry succeeded.
				SetNodeRetrieveState(domainParent, GlobalMethods.RetrieveState.Retrieved);
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
			// An exception is logged and true is returned, so DoWork still removes the
			// placeholder.
			return true;
		}

		/// <summary>
		/// Runs retrieval for the node passed as argument on the worker thread. On success the
		/// placeholder is removed and the node expanded; on failure with a pending cancel the error
		/// is shown and the placeholder stays.
		/// </summary>
		void backgroundWorkerDomains1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				// Back and Next are off while loading; RunWorkerCompleted turns only Next back on.
				SetBtnEnabled(btnBack, false);
				SetBtnEnabled(btnNext, false);
				SetProgressLoadingComputersVisible(true);
				BackgroundWorker myWorker = sender as BackgroundWorker;
				// Both callers shown pass a TreeListNode as the argument.
				if (e.Argument is TreeListNode)
				{
					TreeListNode nodeToExpand = e.Argument as TreeListNode;
					bool bSuccess = false;
					// Only roots with IsDomain 1 are retrieved. Any other root leaves bSuccess
					// false and is collapsed.
					if ((nodeToExpand.Tag as DomainTag).IsDomain == 1)
					{
						int systemErrorCode;
						string dcName;
						bSuccess = this.ThreadRetrieveDomainStructure(myWorker, e, nodeToExpand, out systemErrorCode, out dcName);
						// Failures in ThreadRetrieveDomainStructure call CancelAsync, and so does
						// closing the form. Both cases reach this error message along with the
						// controller name.
						if (myWorker.CancellationPending)
						{
							//show a different message than the normal
                            AddError(systemErrorCode, true, dcName);
							return;
						}
					}
					if (bSuccess)
					{
						// The placeholder from AddAnimateNode was appended before any child, so it
						// is always at index 0.
						this.DeleteNode(nodeToExpand, 0);
						if (!nodeToExpand.Expanded)
						{
							nodeToExpand.Expanded = true;
						}
					}
					else if (nodeToExpand.Expanded)
					{
						nodeToExpand.Expanded = false;
					}
					e.Result = nodeToExpand;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		delegate void SetProgressLoadingComputersVisibleDelegate(bool value);
		private void SetProgressLoadingComputersVisible(bool value)
		{
			try
			{
				if (this.progressLoadingComputers.InvokeRequired)
				{
					this.progressLoadingComputers.Invoke(new SetProgressLoadingComputersVisibleDelegate(this.SetProgressLoadingComputersVisible), new object[] { value });
				}
				else
				{
					this.progressLoadingComputers.Visible = value;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		void backgroundWorkerDomains1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			try
			{
				// AddError clears domain, so an error message written during DoWork is not
				// overwritten by the normal description.
				if (isActiveDirectory && domain != null)
				{
					lblImportOptionDescription.Text = string.Format(Properties.Resources.SyncADWizardDescription,domain.Name);
				}
				if (this.nodeStackList.Count > 0)
				{
					// The last entry is taken first, so queued nodes are expanded last-in,
					// first-out, one run at a time.
					TreeListNode nextNodeToExpand = this.nodeStackList[this.nodeStackList.Count - 1];
                    nodeStackList.Remove(nodeStackList[nodeStackList.Count - 1]);
					(sender as BackgroundWorker).RunWorkerAsync(nextNodeToExpand);
				}
				SetBtnEnabled(btnNext, true);
				SetProgressLoadingComputersVisible(false);
                // Copies the Checked flags that AddComputer and MarkComputersDeletedInAD set in
                // treeComputers onto the grid nodes.
                UpdateNodeCheckstates();
                BackgroundWorker worker = sender as BackgroundWorker;
                if (worker != null)
                {
                    // The handlers are removed before Dispose, so this worker runs no further code
                    // in this form.
                    worker.RunWorkerCompleted -= backgroundWorkerDomains1_RunWorkerCompleted;
                    worker.DoWork -= backgroundWorkerDomains1_DoWork;
                    worker.Dispose();
                }
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		delegate void SetBtnEnabledDelegate(Button btn, bool value);
		/// <summary>
		/// Marshals through the button itself, which belongs to the form's UI thread.
		/// </summary>
		private void SetBtnEnabled(Button btn, bool value)
		{
			if (btn.InvokeRequired)
			{
				btn.Invoke(new SetBtnEnabledDelegate(this.SetBtnEnabled), new object[] { btn, value });
			}
			else
			{
				btn.Enabled = value;
			}
		}

        delegate void UpdateNodeCheckstatesDelegate();
        /// <summary>
        /// Only sets checks and never clears them.
        /// </summary>
        private void UpdateNodeCheckstates()
        {
            if (xtraTreeListComputers.InvokeRequired)
            {
                xtraTreeListComputers.Invoke(new UpdateNodeCheckstatesDelegate(this.UpdateNodeCheckstates), new object[] { });
            }
            else
            {
                for (int index = 0; index < xtraTreeListComputers.Nodes.Count; index++)
                {
                    TreeListNode node = this.xtraTreeListComputers.Nodes[index];
                    // Each grid row is bound to a TreeComputer from treeComputers, so the record
                    // carries the Checked flag.
                    TreeComputer myTag = xtraTreeListComputers.GetDataRecordByNode(node) as TreeComputer;
                    if (myTag.Checked)
                    {
                        node.Checked = true;
                        node.CheckState = CheckState.Checked;
                    }
                }
            }
        }

		/// <summary>
		/// Credentials live on the root tag. If reading them fails, the ref arguments keep their
		/// incoming values.
		/// </summary>
		private void GetADCredentials(TreeListNode node, ref string UserName, ref string Password)
		{
			try
			{
				if (node.Level == 0)
				{
					UserName = (node.Tag as DomainTag).UserName;
					Password = (node.Tag as DomainTag).UserPassword;
				}
				else
				{
					// A child node reads the root's tag, so every node of a domain gets that
					// domain's credentials.
					UserName = (node.RootNode.Tag as DomainTag).UserName;
					Password = (node.RootNode.Tag as DomainTag).UserPassword;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}
		delegate void SetADCredentialsDelegate(TreeListNode node, string UserName, string Password);
		/// <summary>
		/// Credentials always go onto the root tag and are flagged as modified.
		/// </summary>
		private void SetADCredentials(TreeListNode node, string UserName, string Password)
		{
			try
			{
				if (this.xtraTreeListDomains.InvokeRequired)
				{
					this.xtraTreeListDomains.Invoke(new SyncADWizard.SetADCredentialsDelegate(this.SetADCredentials), new object[] { node, UserName, Password });
				}
				else if (node.Level == 0)
				{
					(node.Tag as DomainTag).UserName = UserName;
					(node.Tag as DomainTag).UserPassword = Password;
					(node.Tag as DomainTag).CredentialsModified = true;
				}
				else
				{
					(node.RootNode.Tag as DomainTag).UserName = UserName;
					(node.RootNode.Tag as DomainTag).UserPassword = Password;
					(node.RootNode.Tag as DomainTag).CredentialsModified = true;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		/// <summary>
		/// Copies a checked or indeterminate node into a ComputerGroupNode appended to
		/// GroupNode.SubNodes. A node with children becomes a group whose SubNodes hold its kept
		/// children; a node without children becomes a leaf. GroupNode is passed by ref, but only
		/// its SubNodes list changes.
		/// </summary>
		private void GetCheckedSubNodes(TreeListNode ParentNode, ref ComputerGroupNode GroupNode)
		{
			try
			{
				if (ParentNode.Nodes.Count > 0)
				{
					// Indeterminate nodes are kept. Unchecked subtrees are dropped, and so are
					// nodes without a DomainTag, such as the placeholder.
					if (ParentNode.CheckState != CheckState.Unchecked && ParentNode.Tag != null && ParentNode.Tag is DomainTag)
					{
						ComputerGroupNode childGroupNode = new ComputerGroupNode();
						childGroupNode.CheckState = ParentNode.CheckState;
						childGroupNode.GroupName = ParentNode.GetDisplayText(this.colGroup);
						childGroupNode.GroupValue = (ParentNode.Tag as DomainTag).DomainValue;
						childGroupNode.AlreadyExists = (ParentNode.Tag as DomainTag).AlreadyExists;
						childGroupNode.DatabaseID = (ParentNode.Tag as DomainTag).DatabaseID;
						// Children of roots arrive at Level 1 or deeper, so this branch applies
						// only when a root itself is passed in.
						if (ParentNode.Level == 0)
						{
							childGroupNode.GroupType = (int)GlobalMethods.DomainMember.Domain;
						}
						else if ((ParentNode.Tag as DomainTag).MemberType == GlobalMethods.DomainMember.OrganizationalUnit)
						{
							childGroupNode.GroupType = (int)GlobalMethods.DomainMember.OrganizationalUnit;
						}
						else
						{
							childGroupNode.GroupType = (int)GlobalMethods.DomainMember.Computer;
							// RootName is the displayed domain name, which
							// AddNewComputerByOperationType hands to AddNewComputer.
							childGroupNode.RootName = ParentNode.RootNode.GetDisplayText(this.colGroup);
							// ParentData is set only under an OU. When it stays empty,
							// GetOUName_SupportForComputersWithoutOU supplies the default
							// container.
							if ((ParentNode.ParentNode.Tag as DomainTag).MemberType == GlobalMethods.DomainMember.OrganizationalUnit)
								childGroupNode.ParentData = (ParentNode.ParentNode.Tag as DomainTag).DomainValue;
						}

						// Every child is visited, including unchecked ones, which the test at the
						// top of the call drops.
						for (int i = 0; i < ParentNode.Nodes.Count; i++)
						{
							GetCheckedSubNodes(ParentNode.Nodes[i], ref childGroupNode);
						}
						GroupNode.SubNodes.Add(childGroupNode);
					}
				}
				else if (ParentNode.CheckState != CheckState.Unchecked && ParentNode.Tag != null && ParentNode.Tag is DomainTag)
				{
					ComputerGroupNode childGroupNode = new ComputerGroupNode();
					childGroupNode.CheckState = ParentNode.CheckState;
					childGroupNode.GroupName = ParentNode.GetDisplayText(this.colGroup);
					childGroupNode.GroupValue = (ParentNode.Tag as DomainTag).DomainValue;
					childGroupNode.AlreadyExists = (ParentNode.Tag as DomainTag).AlreadyExists;
					childGroupNode.DatabaseID = (ParentNode.Tag as DomainTag).DatabaseID;
					if (ParentNode.Level == 0)
					{
						childGroupNode.GroupType = (int)GlobalMethods.DomainMember.Domain;
					}
					else if ((ParentNode.Tag as DomainTag).MemberType == GlobalMethods.DomainMember.OrganizationalUnit)
					{
						childGroupNode.GroupType = (int)GlobalMethods.DomainMember.OrganizationalUnit;
					}
					else
					{
						childGroupNode.GroupType = (int)GlobalMethods.DomainMember.Computer;
						childGroupNode.RootName = ParentNode.RootNode.GetDisplayText(this.colGroup);
						if ((ParentNode.ParentNode.Tag as DomainTag).MemberType == GlobalMethods.DomainMember.OrganizationalUnit)
                            childGroupNode.ParentData = (ParentNode.ParentNode.Tag as DomainTag).DomainValue;
					}
					GroupNode.SubNodes.Add(childGroupNode);
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		/// <summary>
		/// Builds one ComputerGroupNode per root that is not unchecked, copying its tag values and
		/// credentials and collecting its kept descendants. The list keeps the order of the roots
		/// in the tree.
		/// </summary>
		private List<ComputerGroupNode> GetCheckedGroups()
		{
			List<ComputerGroupNode> lstComputerGroupNode = new List<ComputerGroupNode>();
			try
			{
                for (int index = 0; index < xtraTreeListDomains.Nodes.Count; index++)
				{
                    if (xtraTreeListDomains.Nodes[index].CheckState != CheckState.Unchecked)
					{
						ComputerGroupNode computerGroupNode = new ComputerGroupNode();
                        computerGroupNode.CheckState = xtraTreeListDomains.Nodes[index].CheckState;
                        computerGroupNode.GroupName = xtraTreeListDomains.Nodes[index].GetDisplayText(this.colGroup);
                        computerGroupNode.GroupValue = (xtraTreeListDomains.Nodes[index].Tag as DomainTag).DomainValue;
                        computerGroupNode.AlreadyExists = (xtraTreeListDomains.Nodes[index].Tag as DomainTag).AlreadyExists;
                        computerGroupNode.DatabaseID = (xtraTreeListDomains.Nodes[index].Tag as DomainTag).DatabaseID;
                        computerGroupNode.UserName = (xtraTreeListDomains.Nodes[index].Tag as DomainTag).UserName;
                        computerGroupNode.UserPassword = (xtraTreeListDomains.Nodes[index].Tag as DomainTag).UserPassword;

                        // Nodes here are root nodes, so Level is 0 and IsDomain decides the type:
                        // 1 gives Domain, any other value gives GroupType 5.
                        if (xtraTreeListDomains.Nodes[index].Level == 0)
                        {
                            if ((xtraTreeListDomains.Nodes[index].Tag as DomainTag).IsDomain == 1)
                                computerGroupNode.GroupType = (int)GlobalMethods.DomainMember.Domain;
                            else
								computerGroupNode.GroupType = 5;
                        }
                        else if ((xtraTreeListDomains.Nodes[index].Tag as DomainTag).MemberType == GlobalMethods.DomainMember.OrganizationalUnit)
						{
							computerGroupNode.GroupType = (int)GlobalMethods.DomainMember.OrganizationalUnit;
						}
						else
						{
							computerGroupNode.GroupType = (int)GlobalMethods.DomainMember.Computer;
                            computerGroupNode.RootName = xtraTreeListDomains.Nodes[index].RootNode.GetDisplayText(this.colGroup);
                            if ((xtraTreeListDomains.Nodes[index].ParentNode.Tag as DomainTag).MemberType == GlobalMethods.DomainMember.OrganizationalUnit)
                                computerGroupNode.ParentData = (xtraTreeListDomains.Nodes[index].ParentNode.Tag as DomainTag).DomainValue;
						}

                        for (int i = 0; i < xtraTreeListDomains.Nodes[index].Nodes.Count; i++)
						{
                            GetCheckedSubNodes(xtraTreeListDomains.Nodes[index].Nodes[i], ref computerGroupNode);
						}

						lstComputerGroupNode.Add(computerGroupNode);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
			return lstComputerGroupNode;
		}

		/// <summary>
		/// computerSettingsConfig is null when its creation failed in the constructor;
		/// ReleaseComObject then throws and the catch logs it.
		/// </summary>
		private void dlgSelectTargetNetwork_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// Releases the COM object created in the constructor.
				System.Runtime.InteropServices.Marshal.ReleaseComObject(computerSettingsConfig);
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		/// <summary>
		/// The colour is resolved through the domain tree's look and feel, so it follows the
		/// current skin.
		/// </summary>
		private SolidBrush GetSolidBrush(Color systemColor)
		{
            return new SolidBrush(DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(this.xtraTreeListDomains.LookAndFeel, systemColor));
		}

		/// <summary>
		/// e.Handled replaces the default drawing of every cell. For the focused node, the
		/// highlight covers only the text width plus one pixel.
		/// </summary>
		private void xtraTreeListDomains_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
		{
			try
			{
				TreeList tl = sender as TreeList;
				if (e.Node == tl.FocusedNode)
				{
					Font nodeFont = e.Appearance.Font;

					//backround fill
					SolidBrush bkBrush = GetSolidBrush(SystemColors.Window);
					e.Graphics.FillRectangle(bkBrush, e.Bounds);

					//node drawing
					SolidBrush nodeFillBrush = GetSolidBrush(SystemColors.Highlight);
					// The highlight is as wide as the measured text plus one pixel, converted to
					// int, and as tall as the cell's content rectangle.
					Rectangle nodeRect = new Rectangle(e.EditViewInfo.ContentRect.Left, e.EditViewInfo.ContentRect.Top,
                                                        Convert.ToInt32(e.Graphics.MeasureString(e.CellText, nodeFont).Width + 1), e.EditViewInfo.ContentRect.Height);
					e.Graphics.FillRectangle(nodeFillBrush, nodeRect);

					//node text drawing
					SolidBrush txtBrush = GetSolidBrush(SystemColors.HighlightText);
					using (StringFormat sFormat = new StringFormat())
					{
						sFormat.LineAlignment = StringAlignment.Center;
						e.Graphics.DrawString(e.CellText, nodeFont, txtBrush, nodeRect, sFormat);
					}
					e.Handled = true;
				}
				else
				{
					Font nodeFont = e.Appearance.Font;
					SolidBrush textBrush = GetSolidBrush(e.Appearance.ForeColor);
					using (StringFormat sFormat = new StringFormat())
					{
						sFormat.LineAlignment = StringAlignment.Center;
						e.Graphics.DrawString(e.CellText, nodeFont, textBrush, e.Bounds, sFormat);
					}
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

        private void xtraTreeListDomains_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
		{
			try
			{
                // Makes the box toggle between two states only. Indeterminate becomes Checked.
                if (e.PrevState == CheckState.Checked)
                    e.State = CheckState.Unchecked;
                else
                    e.State = CheckState.Checked;
				// The handler is shared by both tree lists. Only a click in the computer list is
				// mirrored into treeComputers and the domain tree.
				if (e.Node.TreeList == this.xtraTreeListComputers)
				{
                    // The bound TreeComputer is updated so the deletion list and the domain tree
                    // follow the click in the grid.
                    TreeComputer treeComputer = this.xtraTreeListComputers.GetDataRecordByNode(e.Node) as TreeComputer;
                    treeComputer.Checked = (e.State == CheckState.Checked);
                    UpdateCheckStateInXtraTreeListDomains(treeComputer.ComputerName, this.xtraTreeListDomains.Nodes, e.State);
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		/// <summary>
		/// Depth-first search of the domain tree for computer nodes whose text equals computerName.
		/// The search continues after a match, so a computer shown under several OUs is updated
		/// everywhere.
		/// </summary>
		private void UpdateCheckStateInXtraTreeListDomains(string computerName, DevExpress.XtraTreeList.Nodes.TreeListNodes treeListNodes, CheckState checkState)
		{
			try
			{
				for (int index = 0; index < treeListNodes.Count; index++)
				{
					if (treeListNodes[index].Tag is DomainTag)
					{
						DomainTag myTag = treeListNodes[index].Tag as DomainTag;
						String nodePath = treeListNodes[index].GetDisplayText(this.colGroup);
						// A computer is matched by its displayed text. Every match in the tree is
						// updated, and its ancestors are recomputed.
						if (myTag.MemberType == GlobalMethods.DomainMember.Computer && nodePath == computerName)
						{
                            treeListNodes[index].CheckState = checkState;
                            treeListNodes[index].Checked = (checkState == CheckState.Checked);
					        SetCheckedParentNodes(treeListNodes[index], treeListNodes[index].CheckState);
						}
					}
					if (treeListNodes[index].HasChildren)
					{
						UpdateCheckStateInXtraTreeListDomains(computerName, treeListNodes[index].Nodes, checkState);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		/// <summary>
		/// Recurses upward, comparing each level against the original state.
		/// </summary>
		void SetCheckedParentNodes(TreeListNode node, CheckState check)
		{
            try
            {
                if (node.ParentNode != null)
                {
                    bool b = false;
                    // Looks for the first child whose state differs from check; finding one sets
                    // b. With siblings all Unchecked and check Unchecked, no difference is found
                    // and the parent becomes Unchecked.
                    for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                    {
                        CheckState state = node.ParentNode.Nodes[i].CheckState;
                        if (!check.Equals(state))
                        {
                            b = !check.Equals(state);
                            break;
                        }
                    }
                    // A checked node with an unchecked sibling makes its parent Indeterminate. The
                    // grandparent then sees an Indeterminate child and becomes Indeterminate too.
                    node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
                    SetCheckedParentNodes(node.ParentNode, check);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
		}

		private List<TreeListNode> GetCheckedNodes()
		{
			List<TreeListNode> lstCheckedNodes = new List<TreeListNode>();
			try
			{
				CalcCheckedNodesOperation calcNodes = new CalcCheckedNodesOperation();
				calcNodes.CheckConditions.Add(CheckState.Checked);
				this.xtraTreeListDomains.NodesIterator.DoOperation(calcNodes);
				lstCheckedNodes = calcNodes.CheckedNodes;
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
			return lstCheckedNodes;
		}
		#endregion Active Directory

		private void btnNext_Click(object sender, EventArgs e)
		{
			try
			{
				// Reset here because the Remove step changes the text to Sync and AddError changes
				// it to Finish.
				this.btnNext.Text = this.btnNextText;
				switch (this.tcAddMoreComputers.SelectedTabPageIndex)
				{
					case 0: //starting tab
						// domain is null when the group was not found or AddError ran, so Next
						// closes the wizard instead of moving on.
						if (this.domain == null)
						{
							this.Close(); 
						}
						else
						{
							// Changing the page fires SelectedPageChanged, which calls
							// ProcessADSyncTree to draw the current step.
							this.tcAddMoreComputers.SelectedTabPage = this.tpLoadComputersFromAD;
						}
						break;

					case 1: //Sync AD tab
						// Tab 1 hosts three steps through syncMode, Move then Add then Remove. The
						// fourth Next starts the database worker.
						if (this.syncMode == SyncMode.Move)
						{
							this.syncMode = SyncMode.Add;
							ProcessADSyncTree();
						}
						else if (this.syncMode == SyncMode.Add)
						{
							this.syncMode = SyncMode.Remove; 
							ProcessADSyncTree();
						}
						else
						{
							this.lblProgressDescription.Visible = true;
							this.pbProcessRules.Visible = true;
							this.workerAddItemsToDatabase.WorkerSupportsCancellation = true;
							// workerAddItemsToDatabase_DoWork runs the whole sync on a worker
							// thread inside one transaction.
							this.workerAddItemsToDatabase.RunWorkerAsync();
							// Selecting the final tab disables Next until RunWorkerCompleted
							// enables it again.
							this.tcAddMoreComputers.SelectedTabPage = this.tpFinish; //final tab
						}
						break;
					
					case 2: //final tab
						this.Close();
						break;
				}

			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			try
			{
				this.btnNext.Text = this.btnNextText;
				if (this.tcAddMoreComputers.SelectedTabPage == this.tpLoadComputersFromAD)
				{
					// Mirrors btnNext_Click. Going back from Move returns to the welcome page and
					// leaves syncMode at Move.
					if (this.syncMode == SyncMode.Remove)
					{
						this.syncMode = SyncMode.Add;
						ProcessADSyncTree();
					}
					else if (this.syncMode == SyncMode.Add)
					{
						this.syncMode = SyncMode.Move;
						ProcessADSyncTree();
					}
					else
					{
						// Selecting the welcome page fires SelectedPageChanged, which disables
						// Back on that page.
						this.tcAddMoreComputers.SelectedTabPage = this.tpWelcome;
					}
				}

			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}


		/// <summary>
		/// Resets both buttons and the step image, then sets the header for the selected page; on
		/// the middle page ProcessADSyncTree writes the header.
		/// </summary>
		private void tcAddMoreComputers_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			try
			{
				this.SetBtnEnabled(this.btnBack, false);
				this.btnNext.Text = Properties.Resources.IDS_CaptionNext;
				this.SetBtnEnabled(this.btnNext, true);
				this.pbStep.Image = Properties.Resources.AddMoreComputers_p23_48.ToBitmap();
				switch (this.tcAddMoreComputers.SelectedTabPageIndex)
				{
					case 0: //initial page
						// DialogResult None keeps a click on Next from closing the form by itself;
						// closing is done only through Close.
						this.btnNext.DialogResult = DialogResult.None;
                        // Steps are numbered 1 for the welcome page, 2 to 4 for Move, Add and
                        // Remove, and 5 for the final page.
                        this.lblTitle.Text = String.Format(Properties.Resources.Title_Step, (0 + 1), 5);
						this.lblStepDescription.Text = Properties.Resources.Description_SyncAD1;
						break;

					case 1: //load from ad
						this.SetBtnEnabled(this.btnBack, true);
						this.btnNext.DialogResult = DialogResult.None;
						ProcessADSyncTree();
						break;
					
					case 2: //final page
                        this.lblTitle.Text = string.Format(Properties.Resources.Title_Step, 5, 5);
						this.lblStepDescription.Text = Properties.Resources.Description_SyncADFinal;
						this.SetBtnEnabled(this.btnNext, false);
						break;
				}
			}
			catch (Exception ex)
			{
                Log.Error(ex);
            }
		}

		/// <summary>
		/// Redraws the middle page for syncMode: header texts, column captions and visibility,
		/// checkboxes, and which computer rows are shown. It runs on entering the page and on each
		/// Next or Back within it.
		/// </summary>
		private void ProcessADSyncTree()
		{
			// The unbound-load block batches the column and row visibility changes into one
			// update.
			this.xtraTreeListComputers.BeginUnboundLoad();
			this.colComputerTreePath.Visible = true;
			this.colActiveDirectoryPath.Visible = true;
			this.colComputerTreePath.Caption = Properties.Resources.IDS_OldPath;
			this.colActiveDirectoryPath.Caption = Properties.Resources.IDS_NewPath;
			// Move rows have no checkboxes, and the context menu is cancelled in Move, so that
			// list cannot be changed here.
			this.xtraTreeListComputers.OptionsView.ShowCheckBoxes = (this.syncMode != SyncMode.Move);
			bool isEmpty;
			if (this.syncMode == SyncMode.Move)
			{
                this.lblTitle.Text = String.Format(Properties.Resources.Title_Step, (1 + 1), 5);
				this.lblStepDescription.Text = Properties.Resources.Description_SyncAD2;
				this.lblEmptyDescription.Text = Properties.Resources.Description_SyncAD2_empty;
				isEmpty = ProcessNodesBeforeAutoSync();
			}
			else if (this.syncMode == SyncMode.Add)
			{
				this.colActiveDirectoryPath.Caption = Properties.Resources.IDS_Path;
                this.lblTitle.Text = String.Format(Properties.Resources.Title_Step, (2 + 1), 5);
				this.lblStepDescription.Text = Properties.Resources.Description_SyncAD3;
				this.lblEmptyDescription.Text = Properties.Resources.Description_SyncAD3_empty;
				isEmpty = ProcessNodesBeforeAdd();
			}
			else
			{
				this.colComputerTreePath.Caption = Properties.Resources.IDS_Path;
                this.lblTitle.Text = String.Format(Properties.Resources.Title_Step, (3 + 1), 5);
				this.lblStepDescription.Text = Properties.Resources.Description_SyncAD4;
				// The empty-list text for the Remove step is formatted with the product's message
				// title.
				this.lblEmptyDescription.Text = String.Format(Properties.Resources.Description_SyncAD4_empty, BrandingFactory.Make().GetString(BrandingID.Message_Title));
				isEmpty = ProcessNodesBeforeRemove();
				// Next reads Sync on the last step; both navigation buttons restore the captured
				// text first on every click.
				this.btnNext.Text = Properties.Resources.Sync;
			}

			// The ProcessNodesBefore methods return true when at least one row is visible.
			// pnlEmpty is shown when no row is.
			this.pnlEmpty.Visible = !isEmpty;
			this.xtraTreeListComputers.EndUnboundLoad();
		}

		/// <summary>
		/// The Move, Add and Remove filters split rows the same way GetOperationType does.
		/// </summary>
		private bool ProcessNodesBeforeAutoSync()
		{
			bool isEmpty = false;
			for (int index = 0; index < this.xtraTreeListComputers.Nodes.Count; index++)
			{
				TreeComputer computer = this.xtraTreeListComputers.GetDataRecordByNode(this.xtraTreeListComputers.Nodes[index]) as TreeComputer;
				// Move rows have both paths set and the two differ.
				this.xtraTreeListComputers.Nodes[index].Visible = !string.IsNullOrEmpty(computer.ActiveDirectoryPath)
                    && !string.IsNullOrEmpty(computer.ComputerTreePath) && computer.ComputerTreePath != computer.ActiveDirectoryPath;
				isEmpty |= this.xtraTreeListComputers.Nodes[index].Visible;
			}
			return isEmpty;
		}

		private bool ProcessNodesBeforeAdd()
		{
			// The tree path column is hidden because Add rows have no tree path.
			this.colComputerTreePath.Visible = false;
			bool isEmpty = false;
			for (int index = 0; index < this.xtraTreeListComputers.Nodes.Count; index++)
			{
				TreeComputer computer = this.xtraTreeListComputers.GetDataRecordByNode(this.xtraTreeListComputers.Nodes[index]) as TreeComputer;
				// Add rows were found in AD but have no tree path.
				this.xtraTreeListComputers.Nodes[index].Visible = !string.IsNullOrEmpty(computer.ActiveDirectoryPath)
                    && string.IsNullOrEmpty(computer.ComputerTreePath);
				isEmpty |= this.xtraTreeListComputers.Nodes[index].Visible;
			}
			return isEmpty;
		}

		private bool ProcessNodesBeforeRemove()
		{
			// The AD path column is hidden because Remove rows were not found in AD.
			this.colActiveDirectoryPath.Visible = false;
			bool isEmpty = false;
			for (int index = 0; index < this.xtraTreeListComputers.Nodes.Count; index++)
			{
				TreeComputer computer = this.xtraTreeListComputers.GetDataRecordByNode(this.xtraTreeListComputers.Nodes[index]) as TreeComputer;
                // Remove rows have a tree path but no AD path, the same rows
                // MarkComputersDeletedInAD checked.
                this.xtraTreeListComputers.Nodes[index].Visible = string.IsNullOrEmpty(computer.ActiveDirectoryPath)
                    && !string.IsNullOrEmpty(computer.ComputerTreePath);
				isEmpty |= this.xtraTreeListComputers.Nodes[index].Visible;
			}
			return isEmpty;
		}

		//delegates for cross-thread progress-bar update
        private delegate void delUpdateStepDescription(string description);
        /// <summary>
        /// Makes the label visible and sets its text, marshalling from the worker thread when
        /// needed.
        /// </summary>
        private void UpdateStepDescription(string description)
        {
			try
			{
				if (this.lblProgressDescription.InvokeRequired)
				{
					this.lblProgressDescription.Invoke(new delUpdateStepDescription(UpdateStepDescription), new object[] { description });
				}
				else
				{
					this.lblProgressDescription.Visible = true;
					this.lblProgressDescription.Text = description;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

        private delegate void delUpdateProgressBarSpecific(int longcompleted);
		private void UpdateProgressBarSpecific(int longcompleted)
		{
			try
			{
				if (this.pbProcessRules.InvokeRequired)
				{
					this.pbProcessRules.Invoke(new delUpdateProgressBarSpecific(UpdateProgressBarSpecific), new object[] { longcompleted });
				}
				else
				{
                    int intValue = longcompleted;
					this.pbProcessRules.Visible = true;
					// The progress formula can reach 101.
					if (intValue > 100)
					{
						intValue = 100;
					}
					this.pbProcessRules.EditValue = intValue;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		/// <summary>
		/// Runs the sync in one database transaction. It resets the counters, opens a connection,
		/// begins the transaction and calls ThreadSyncComputers; it commits only when that returned
		/// true and no cancel is pending, and rolls back otherwise.
		/// </summary>
		private void workerAddItemsToDatabase_DoWork(object sender, DoWorkEventArgs e)
		{
			Log.Debug(">>");
			int NssAdoConnection = 0;
			// Tells the catch whether a rollback is due. It is cleared once commit or rollback has
			// run, so a failure while freeing the connection does not roll back a second time.
			bool transactionBegun = false;
			try
			{
				// ComputersCount is added to by reference in ThreadSyncComputers. Without this
				// reset a second run would start from the previous total.
				this.ComputersCount = 0;
				this.ProcessedComputersCount = 0;
				// Set before the work starts, so an exception further down leaves a non-true
				// result and the success message is skipped.
				e.Result = false;
				Log.Info("before create adoConnection and NSSADOConnection");
				NssAdoConnection = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
				Log.Info("before create ComputerAttributeConfig");
				// The attribute config is given the new connection before the transaction begins.
				ComputerAttributeConfigClass computerAttr = new ComputerAttributeConfigClass();
				Log.Info("before attach nssAdoConnection");
				computerAttr.NssAdoConnection = NssAdoConnection;
				Log.Info("before BeginTrans");
				DBProcessorOPLibrary.BeginTrans(NssAdoConnection);
				transactionBegun = true;
				Log.Info("after create adoConnection and NSSADOConnection");
				// The worker is passed on so the recursion and both loops can poll for
				// cancellation.
				e.Result = this.ThreadSyncComputers(sender as BackgroundWorker, e, NssAdoConnection);
				// ThreadSyncComputers returns true even when it stopped on cancellation, so
				// CancellationPending has to be checked here as well. Any cancel rolls back every
				// group, computer and deletion written in this run.
				if (!(sender as BackgroundWorker).CancellationPending && (bool)e.Result)
				{
					DBProcessorOPLibrary.CommitTrans(NssAdoConnection);
				}
				else
				{
					DBProcessorOPLibrary.RollbackTrans(NssAdoConnection);
				}
				transactionBegun = false;
				// The connection is freed on the normal path after commit or rollback.
				DBProcessorOPLibrary.FreeNssa(NssAdoConnection);
			}
			catch (Exception ex)
			{
				Log.Error(ex);
				// An exception in the sync undoes this run's writes and frees the connection.
				if (transactionBegun)
				{
					try
					{
						DBProcessorOPLibrary.RollbackTrans(NssAdoConnection);
						DBProcessorOPLibrary.FreeNssa(NssAdoConnection);
					}
					catch (Exception rex)
					{
						Log.Error(rex);
					}
				}
			}
			Log.Debug("<<");
		}

		private void workerAddItemsToDatabase_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
            try
			{                
				// Runs after the transaction has been committed or rolled back, whatever the sync
				// result was. Computer counts are re-read from the database, so groups that this
				// sync emptied are included.
				CleanupEmptyDeletedOUs();
				ModulesCommunication.moduleType refreshRequest = new ModulesCommunication.moduleType
				{
					call = new ModulesCommunication.callType { caller = "SyncADWizard", module = Mod_Config_General_Licensing.Path, method = "Refresh" }
				};
				// Sends a Refresh request to the licensing module; the request object is
				// serialized with Save and passed as the only argument.
				framework.SendRequest("SyncADWizard", Mod_Config_General_Licensing.Path, null, false, true, new object[] { refreshRequest.Save() });
                // Reloads the host's computer tree from the database so it shows the synced groups
                // and computers.
                framework.ComputersTree.ReloadFromDB();
				//I put this at the end so as to be sure that the user cannot start working while the sync is not complete.
				this.btnNext.Text = Properties.Resources.IDS_CaptionFinish;
				this.SetBtnEnabled(this.btnNext, true);
				// Cancel is disabled once the work is done; Finish then closes the form through
				// btnNext_Click on the last page.
				this.SetBtnEnabled(this.btnCancel, false);
				this.UpdateProgressBarSpecific(100);
				if (e.Result is bool && (bool)e.Result)
				{
					// A true result with no processed computers shows the no-computers text
					// instead of a count.
					if (this.ProcessedComputersCount == 0)
					{
						this.UpdateStepDescription( Properties.Resources.IDS_NoComputersToUpdate );
					}
					else
					{
                        UpdateStepDescription(string.Format(Properties.Resources.IDS_SuccessfullSyncComputers, ProcessedComputersCount));
					}
				}
                framework.ComputersTree.ReloadAttributes();
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		/// <summary>
		/// Deletes database OU groups under the current domain that hold no computers and whose
		/// Data is missing from domainOUs. Example: empty OU A still in AD is kept, empty OU B gone
		/// from AD is deleted, and OU C gone from AD but holding 3 computers is kept.
		/// </summary>
		private void CleanupEmptyDeletedOUs()
		{
			try
			{
				// all OU nodes from database
				var OUNodes = new List<GroupDatabase>();
				var allAvailableGroups = new List<GroupDatabase>();
				var allDeletedOUs = new List<GroupDatabase>();
                // Only OU groups whose chain of parents leads to the current domain group are
                // candidates.
                OUNodes.AddRange(this.GetComputerGroupsFromDatabase().Where(x => IsOUForCurrentDomain(x)).ToList());

				// all OUs from database with 0 computers for current domain
				allAvailableGroups.AddRange(OUNodes.Where(x => x.computerCount == 0).ToList());

				// all OUs from database for current domains, that are deleted from AD
				allDeletedOUs.AddRange(allAvailableGroups.Where(x => IsOUDeletedFromAD(x.Data)).ToList());

				// This handle is separate from the sync transaction, so these deletions are
				// neither committed nor rolled back with it.
				int mPTGHandle = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

				// delete all OUs from database for current domains, that are deleted from AD
				foreach (var group in allDeletedOUs)
				{
				    GlobalMethods.DeleteGroup(mPTGHandle, group.ComputerGroupID);
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		/// <summary>
		/// The check is case-sensitive and exact. If domainOUs stayed empty because the OU list was
		/// never read, every empty OU group under the domain counts as deleted.
		/// </summary>
		private bool IsOUDeletedFromAD(string currentOU)
		{
			return !this.domainOUs.Contains(currentOU);
		}

		/// <summary>
		/// Walks up ParentGroupID until it reaches the current domain's group. A ParentGroupID of 0
		/// or less ends the walk with false. domain must be set.
		/// </summary>
		private bool IsOUForCurrentDomain(GroupDatabase currentGroup)
		{
			// Example: with domain group 10, an OU whose parent is 10 gives true at once, and an
			// OU whose parent is OU 20 under 10 walks to 20 and then gives true.
			var retVal = currentGroup.ParentGroupID == domain.ComputerGroupID;
			if (!retVal && currentGroup.ParentGroupID > 0)
			{
				// First throws when a parent is missing from m_lstDomainsAlreadyExists, which was
				// read when the wizard was shown. The catch in CleanupEmptyDeletedOUs then ends
				// the whole cleanup.
				var parentGroup = this.m_lstDomainsAlreadyExists.First(x => x.ComputerGroupID == currentGroup.ParentGroupID);
				retVal = IsOUForCurrentDomain(parentGroup);
			}
			return retVal;
		}

		private void AddMoreComputersWizard_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// btnCancel is the CancelButton. Choosing Yes during the database work cancels it,
				// and the transaction is then rolled back.
				if (this.DialogResult == DialogResult.Cancel && this.workerAddItemsToDatabase.IsBusy)
				{
					// No answer keeps the form open and the sync running.
					if (MessageBox.Show(Properties.Resources.IDS_CancelMessage, messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						StopWorkingThreads();
						e.Cancel = false;
						SetBtnEnabled(btnCancel, false);
						// Cancel now reads Closing and is disabled while the form closes.
						btnCancel.Text = Properties.Resources.IDS_Closing;
						if (this.workerAddItemsToDatabase.IsBusy)
							this.workerAddItemsToDatabase.CancelAsync();
					}
					else
					{
						e.Cancel = true;
					}
				}
				else
				{
					// Closes at any other time cancel only the AD retrieval workers.
					StopWorkingThreads();
					e.Cancel = false;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}
		
		/// <summary>
		/// Requests cancellation of every busy retrieval worker in retrievingPool.
		/// ThreadRetrieveDomainStructure sees the request through its CancellationPending checks,
		/// and DoWork then reports the error path.
		/// </summary>
		private void StopWorkingThreads()
		{
			try
			{
				foreach (KeyValuePair<TreeListNode, BackgroundWorker> pair in this.retrievingPool)
				{
					if (pair.Value.IsBusy)
					{
						pair.Value.CancelAsync();
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		private void checkAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.SetCheckstate(true);
		}

        private void uncheckAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.SetCheckstate(false);
		}

        /// <summary>
        /// Backs Check all and Uncheck all. Each visible grid row is set and mirrored into the
        /// domain tree and treeComputers, as a single click in the grid does in
        /// xtraTreeListDomains_BeforeCheckNode.
        /// </summary>
        private void SetCheckstate(bool isChecked)
        {
            try
            {
                xtraTreeListComputers.BeginUnboundLoad();
                for (int index = 0; index < xtraTreeListComputers.Nodes.Count; index++)
                {
                    // Only visible rows are changed, which are the rows of the current step.
                    if (xtraTreeListComputers.Nodes[index].Visible)
                    {
                        TreeListNode node = xtraTreeListComputers.Nodes[index];
                        node.Checked = isChecked;
                        String computerName = (xtraTreeListComputers.GetDataRecordByNode(node) as TreeComputer).ComputerName;
						CheckState checkState = isChecked ? CheckState.Checked : CheckState.Unchecked;
						UpdateCheckStateInXtraTreeListDomains(computerName, xtraTreeListDomains.Nodes, checkState);
                        // Exists and First use the same exact match, so First cannot throw here.
                        if (treeComputers.Exists(x => x.ComputerName == computerName))
                            treeComputers.First(x => x.ComputerName == computerName).Checked = isChecked;
                    }
                }
                xtraTreeListComputers.EndUnboundLoad();
            }
            catch (Exception ex)
            {
                Log.Error(ex);;
            }
        }

        /// <summary>
        /// Starts the wizard: loads all groups, finds the target domain, binds the grid to
        /// treeComputers and, for an AD domain, adds the root with its placeholder and starts
        /// retrieval. Next stays disabled here; the retrieval worker's completion enables it.
        /// </summary>
        private void SyncADWizard_Shown(object sender, EventArgs e)
        {
			bool bSuccess = false;
			int systemErrorCode = 0;
			
			lblImportOptionDescription.Text = Properties.Resources.IDS_RetrieveADComputers;
            this.SetBtnEnabled(this.btnNext, false);
            this.tcAddMoreComputers.SelectedTabPage = this.tpWelcome;
			this.m_lstDomainsAlreadyExists = this.GetComputerGroupsFromDatabase();
            // groupID comes from UseDomain. An ID that matches no group leaves domain null, and
            // AddError explains why.
            this.domain = m_lstDomainsAlreadyExists.FirstOrDefault(x => x.ComputerGroupID == groupID);
			this.xtraTreeListComputers.BeginUnboundLoad();
            // The same list that UseDomain stored, so computers added by AddComputer appear in the
            // grid.
            this.xtraTreeListComputers.DataSource = this.treeComputers;
			this.xtraTreeListComputers.EndUnboundLoad();
			if (domain != null)
			{
			    // The code set by this check is what AddError reports when the domain is not an AD
			    // domain.
			    isActiveDirectory = IsActiveDirectory(domain, out systemErrorCode);
				Log.Info("IsDomain for '" + domain.Name + "' returned " + isActiveDirectory + " with error code " + systemErrorCode);
			    if (isActiveDirectory)
				{
					// DCName is set to the domain name, so AD paths start with it.
					AddDomain(domain.Name, 1, domain.Name);
					// The root just added is the last root node, so the placeholder goes under it
					// and retrieval starts for it.
					AddAnimateNode(this.xtraTreeListDomains.Nodes[this.xtraTreeListDomains.Nodes.Count - 1], Properties.Resources.IDS_RetrievingADStructure);
					xtraTreeListDomains.Nodes[xtraTreeListDomains.Nodes.Count - 1].Selected = true;
                    RetrievingDomainOUs(xtraTreeListDomains.Nodes[xtraTreeListDomains.Nodes.Count - 1]);
					bSuccess = true;
				}
			}
            else
            {
                Log.Info("Domain not found.");
            }
			if (!bSuccess)
			{
				AddError(systemErrorCode, isActiveDirectory);
			}
        }

        /// <summary>
        /// Starts a fresh worker for one domain node with the retrieval handlers and registers it
        /// in retrievingPool, so closing the form can cancel it.
        /// </summary>
        private void RetrievingDomainOUs(TreeListNode DomainNode)
        {
            try
            {
                BackgroundWorker bgWorker = new BackgroundWorker();
                bgWorker.WorkerSupportsCancellation = true;
                bgWorker.DoWork += this.backgroundWorkerDomains1_DoWork;
                bgWorker.RunWorkerCompleted += this.backgroundWorkerDomains1_RunWorkerCompleted;
                bgWorker.RunWorkerAsync(DomainNode);
                // Add throws for a node already in the pool, and by then the worker is already
                // running. RunWorkerCompleted detaches and disposes each worker.
                this.retrievingPool.Add(DomainNode, bgWorker);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

		/// <summary>
		/// Move entries are not selectable, so check all and uncheck all are offered only in Add
		/// and Remove.
		/// </summary>
		private void contextMenuEnableDisable_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (syncMode == SyncMode.Move)
				e.Cancel = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls. Both trees share xtraTreeListDomains_BeforeCheckNode
		/// and the context menu, and btnCancel is set as the CancelButton, which
		/// AddMoreComputersWizard_FormClosing relies on through DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncADWizard));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.workerDomains1 = new System.ComponentModel.BackgroundWorker();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.imageListStates = new System.Windows.Forms.ImageList(this.components);
			this.xtraTreeListDomains = new DevExpress.XtraTreeList.TreeList();
			this.colGroup = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.contextMenuEnableDisable = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.checkAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uncheckAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tcAddMoreComputers = new DevExpress.XtraTab.XtraTabControl();
			this.tpLoadComputersFromAD = new DevExpress.XtraTab.XtraTabPage();
			this.pnlEmpty = new System.Windows.Forms.Panel();
			this.lblEmptyDescription = new System.Windows.Forms.Label();
			this.xtraTreeListComputers = new DevExpress.XtraTreeList.TreeList();
			this.colComputer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colComputerTreePath = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colActiveDirectoryPath = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tpWelcome = new DevExpress.XtraTab.XtraTabPage();
			this.progressLoadingComputers = new System.Windows.Forms.ProgressBar();
			this.label17 = new System.Windows.Forms.Label();
			this.lblDescriptionTitle = new System.Windows.Forms.Label();
			this.lblImportOptionDescription = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tpFinish = new DevExpress.XtraTab.XtraTabPage();
			this.lblProgressDescription = new System.Windows.Forms.Label();
			this.pbProcessRules = new DevExpress.XtraEditors.ProgressBarControl();
			this.ilTarget = new System.Windows.Forms.ImageList(this.components);
			this.imageListComputers = new System.Windows.Forms.ImageList(this.components);
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pbStep = new System.Windows.Forms.PictureBox();
			this.lblStepDescription = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.workerAddItemsToDatabase = new System.ComponentModel.BackgroundWorker();
			this.label6 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.xtraTreeListDomains)).BeginInit();
			this.contextMenuEnableDisable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tcAddMoreComputers)).BeginInit();
			this.tcAddMoreComputers.SuspendLayout();
			this.tpLoadComputersFromAD.SuspendLayout();
			this.pnlEmpty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTreeListComputers)).BeginInit();
			this.tpWelcome.SuspendLayout();
			this.tpFinish.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbProcessRules.Properties)).BeginInit();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbStep)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "NetworkGroup_16x16.png");
			this.imageList1.Images.SetKeyName(1, "NetworkComputer_16x16.png");
			this.imageList1.Images.SetKeyName(2, "network.png");
			this.imageList1.Images.SetKeyName(3, "gif_animate_6.png");
			this.imageList1.Images.SetKeyName(4, "gif_animate_5.png");
			this.imageList1.Images.SetKeyName(5, "gif_animate_4.png");
			this.imageList1.Images.SetKeyName(6, "gif_animate_3.png");
			this.imageList1.Images.SetKeyName(7, "gif_animate_2.png");
			this.imageList1.Images.SetKeyName(8, "gif_animate_1.png");
			// 
			// workerDomains1
			// 
			this.workerDomains1.WorkerSupportsCancellation = true;
			this.workerDomains1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains1_DoWork);
			this.workerDomains1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains1_RunWorkerCompleted);
			// 
			// timer1
			// 
			this.timer1.Interval = 20;
			// 
			// imageListStates
			// 
			this.imageListStates.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStates.ImageStream")));
			this.imageListStates.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListStates.Images.SetKeyName(0, "stateUnchecked.ico");
			this.imageListStates.Images.SetKeyName(1, "stateChecked.ico");
			this.imageListStates.Images.SetKeyName(2, "stateIntermediar.ico");
			// 
			// xtraTreeListDomains
			// 
			resources.ApplyResources(this.xtraTreeListDomains, "xtraTreeListDomains");
			this.xtraTreeListDomains.Appearance.Empty.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.Empty.ForeColor")));
			this.xtraTreeListDomains.Appearance.Empty.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.EvenRow.ForeColor")));
			this.xtraTreeListDomains.Appearance.EvenRow.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.FooterPanel.BackColor")));
			this.xtraTreeListDomains.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.FooterPanel.BorderColor")));
			this.xtraTreeListDomains.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("xtraTreeListDomains.Appearance.FooterPanel.Font")));
			this.xtraTreeListDomains.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.FooterPanel.ForeColor")));
			this.xtraTreeListDomains.Appearance.FooterPanel.Options.UseBackColor = true;
			this.xtraTreeListDomains.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.xtraTreeListDomains.Appearance.FooterPanel.Options.UseFont = true;
			this.xtraTreeListDomains.Appearance.FooterPanel.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupButton.BackColor")));
			this.xtraTreeListDomains.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupButton.BorderColor")));
			this.xtraTreeListDomains.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupButton.ForeColor")));
			this.xtraTreeListDomains.Appearance.GroupButton.Options.UseBackColor = true;
			this.xtraTreeListDomains.Appearance.GroupButton.Options.UseBorderColor = true;
			this.xtraTreeListDomains.Appearance.GroupButton.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupFooter.BackColor")));
			this.xtraTreeListDomains.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupFooter.BorderColor")));
			this.xtraTreeListDomains.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.GroupFooter.ForeColor")));
			this.xtraTreeListDomains.Appearance.GroupFooter.Options.UseBackColor = true;
			this.xtraTreeListDomains.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.xtraTreeListDomains.Appearance.GroupFooter.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HeaderPanel.BackColor")));
			this.xtraTreeListDomains.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HeaderPanel.BorderColor")));
			this.xtraTreeListDomains.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("xtraTreeListDomains.Appearance.HeaderPanel.Font")));
			this.xtraTreeListDomains.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HeaderPanel.ForeColor")));
			this.xtraTreeListDomains.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.xtraTreeListDomains.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.xtraTreeListDomains.Appearance.HeaderPanel.Options.UseFont = true;
			this.xtraTreeListDomains.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HideSelectionRow.BackColor")));
			this.xtraTreeListDomains.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HideSelectionRow.ForeColor")));
			this.xtraTreeListDomains.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.xtraTreeListDomains.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HorzLine.BackColor")));
			this.xtraTreeListDomains.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.HorzLine.ForeColor")));
			this.xtraTreeListDomains.Appearance.HorzLine.Options.UseBackColor = true;
			this.xtraTreeListDomains.Appearance.HorzLine.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.OddRow.ForeColor")));
			this.xtraTreeListDomains.Appearance.OddRow.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.Preview.BackColor")));
			this.xtraTreeListDomains.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.Preview.ForeColor")));
			this.xtraTreeListDomains.Appearance.Preview.Options.UseBackColor = true;
			this.xtraTreeListDomains.Appearance.Preview.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.Preview.Options.UseTextOptions = true;
			this.xtraTreeListDomains.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.xtraTreeListDomains.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.Row.ForeColor")));
			this.xtraTreeListDomains.Appearance.Row.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.SelectedRow.BackColor")));
			this.xtraTreeListDomains.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.SelectedRow.ForeColor")));
			this.xtraTreeListDomains.Appearance.SelectedRow.Options.UseBackColor = true;
			this.xtraTreeListDomains.Appearance.SelectedRow.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.TreeLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.TreeLine.ForeColor")));
			this.xtraTreeListDomains.Appearance.TreeLine.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.VertLine.BackColor")));
			this.xtraTreeListDomains.Appearance.VertLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListDomains.Appearance.VertLine.ForeColor")));
			this.xtraTreeListDomains.Appearance.VertLine.Options.UseBackColor = true;
			this.xtraTreeListDomains.Appearance.VertLine.Options.UseForeColor = true;
			this.xtraTreeListDomains.Appearance.VertLine.Options.UseTextOptions = true;
			this.xtraTreeListDomains.Appearance.VertLine.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.xtraTreeListDomains.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.colGroup});
			this.xtraTreeListDomains.ContextMenuStrip = this.contextMenuEnableDisable;
			this.xtraTreeListDomains.LookAndFeel.UseWindowsXPTheme = true;
			this.xtraTreeListDomains.Name = "xtraTreeListDomains";
			this.xtraTreeListDomains.OptionsBehavior.AllowIndeterminateCheckState = true;
			this.xtraTreeListDomains.OptionsBehavior.AutoChangeParent = false;
			this.xtraTreeListDomains.OptionsBehavior.AutoNodeHeight = false;
			this.xtraTreeListDomains.OptionsBehavior.AutoSelectAllInEditor = false;
			this.xtraTreeListDomains.OptionsBehavior.CloseEditorOnLostFocus = false;
			this.xtraTreeListDomains.OptionsBehavior.Editable = false;
			this.xtraTreeListDomains.OptionsBehavior.KeepSelectedOnClick = false;
			this.xtraTreeListDomains.OptionsBehavior.ResizeNodes = false;
			this.xtraTreeListDomains.OptionsBehavior.SmartMouseHover = false;
			this.xtraTreeListDomains.OptionsMenu.EnableFooterMenu = false;
			this.xtraTreeListDomains.OptionsPrint.PrintHorzLines = false;
			this.xtraTreeListDomains.OptionsPrint.PrintVertLines = false;
			this.xtraTreeListDomains.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.xtraTreeListDomains.OptionsView.ShowCheckBoxes = true;
			this.xtraTreeListDomains.OptionsView.ShowColumns = false;
			this.xtraTreeListDomains.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.NoRectangle;
			this.xtraTreeListDomains.OptionsView.ShowHorzLines = false;
			this.xtraTreeListDomains.OptionsView.ShowIndicator = false;
			this.xtraTreeListDomains.OptionsView.ShowVertLines = false;
			this.xtraTreeListDomains.SelectImageList = this.imageList1;
			this.xtraTreeListDomains.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.xtraTreeListDomains_BeforeCheckNode);
			this.xtraTreeListDomains.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.xtraTreeListDomains_CustomDrawNodeCell);
			// 
			// colGroup
			// 
			resources.ApplyResources(this.colGroup, "colGroup");
			this.colGroup.FieldName = "Key";
			this.colGroup.Name = "colGroup";
			// 
			// contextMenuEnableDisable
			// 
			this.contextMenuEnableDisable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.checkAllToolStripMenuItem,
			this.uncheckAllToolStripMenuItem});
			this.contextMenuEnableDisable.Name = "contextMenuStrip1";
			resources.ApplyResources(this.contextMenuEnableDisable, "contextMenuEnableDisable");
			this.contextMenuEnableDisable.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuEnableDisable_Opening);
			// 
			// checkAllToolStripMenuItem
			// 
			this.checkAllToolStripMenuItem.Name = "checkAllToolStripMenuItem";
			resources.ApplyResources(this.checkAllToolStripMenuItem, "checkAllToolStripMenuItem");
			this.checkAllToolStripMenuItem.Click += new System.EventHandler(this.checkAllToolStripMenuItem_Click);
			// 
			// uncheckAllToolStripMenuItem
			// 
			this.uncheckAllToolStripMenuItem.Name = "uncheckAllToolStripMenuItem";
			resources.ApplyResources(this.uncheckAllToolStripMenuItem, "uncheckAllToolStripMenuItem");
			this.uncheckAllToolStripMenuItem.Click += new System.EventHandler(this.uncheckAllToolStripMenuItem_Click);
			// 
			// tcAddMoreComputers
			// 
			resources.ApplyResources(this.tcAddMoreComputers, "tcAddMoreComputers");
			this.tcAddMoreComputers.Name = "tcAddMoreComputers";
			this.tcAddMoreComputers.SelectedTabPage = this.tpLoadComputersFromAD;
			this.tcAddMoreComputers.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tpWelcome,
			this.tpLoadComputersFromAD,
			this.tpFinish});
			this.tcAddMoreComputers.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcAddMoreComputers_SelectedPageChanged);
			// 
			// tpLoadComputersFromAD
			// 
			this.tpLoadComputersFromAD.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tpLoadComputersFromAD.Appearance.PageClient.BackColor")));
			this.tpLoadComputersFromAD.Appearance.PageClient.Options.UseBackColor = true;
			this.tpLoadComputersFromAD.Controls.Add(this.pnlEmpty);
			this.tpLoadComputersFromAD.Controls.Add(this.xtraTreeListComputers);
			this.tpLoadComputersFromAD.Controls.Add(this.xtraTreeListDomains);
			this.tpLoadComputersFromAD.Name = "tpLoadComputersFromAD";
			resources.ApplyResources(this.tpLoadComputersFromAD, "tpLoadComputersFromAD");
			// 
			// pnlEmpty
			// 
			this.pnlEmpty.Controls.Add(this.lblEmptyDescription);
			resources.ApplyResources(this.pnlEmpty, "pnlEmpty");
			this.pnlEmpty.Name = "pnlEmpty";
			// 
			// lblEmptyDescription
			// 
			resources.ApplyResources(this.lblEmptyDescription, "lblEmptyDescription");
			this.lblEmptyDescription.Name = "lblEmptyDescription";
			// 
			// xtraTreeListComputers
			// 
			resources.ApplyResources(this.xtraTreeListComputers, "xtraTreeListComputers");
			this.xtraTreeListComputers.Appearance.Empty.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.Empty.ForeColor")));
			this.xtraTreeListComputers.Appearance.Empty.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.EvenRow.ForeColor")));
			this.xtraTreeListComputers.Appearance.EvenRow.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.FooterPanel.BackColor")));
			this.xtraTreeListComputers.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.FooterPanel.BorderColor")));
			this.xtraTreeListComputers.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("xtraTreeListComputers.Appearance.FooterPanel.Font")));
			this.xtraTreeListComputers.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.FooterPanel.ForeColor")));
			this.xtraTreeListComputers.Appearance.FooterPanel.Options.UseBackColor = true;
			this.xtraTreeListComputers.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.xtraTreeListComputers.Appearance.FooterPanel.Options.UseFont = true;
			this.xtraTreeListComputers.Appearance.FooterPanel.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.GroupButton.BackColor")));
			this.xtraTreeListComputers.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.GroupButton.BorderColor")));
			this.xtraTreeListComputers.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.GroupButton.ForeColor")));
			this.xtraTreeListComputers.Appearance.GroupButton.Options.UseBackColor = true;
			this.xtraTreeListComputers.Appearance.GroupButton.Options.UseBorderColor = true;
			this.xtraTreeListComputers.Appearance.GroupButton.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.GroupFooter.BackColor")));
			this.xtraTreeListComputers.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.GroupFooter.BorderColor")));
			this.xtraTreeListComputers.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.GroupFooter.ForeColor")));
			this.xtraTreeListComputers.Appearance.GroupFooter.Options.UseBackColor = true;
			this.xtraTreeListComputers.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.xtraTreeListComputers.Appearance.GroupFooter.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.HeaderPanel.BackColor")));
			this.xtraTreeListComputers.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.HeaderPanel.BorderColor")));
			this.xtraTreeListComputers.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("xtraTreeListComputers.Appearance.HeaderPanel.Font")));
			this.xtraTreeListComputers.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.HeaderPanel.ForeColor")));
			this.xtraTreeListComputers.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.xtraTreeListComputers.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.xtraTreeListComputers.Appearance.HeaderPanel.Options.UseFont = true;
			this.xtraTreeListComputers.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.HideSelectionRow.BackColor")));
			this.xtraTreeListComputers.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.HideSelectionRow.ForeColor")));
			this.xtraTreeListComputers.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.xtraTreeListComputers.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.HorzLine.BackColor")));
			this.xtraTreeListComputers.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.HorzLine.ForeColor")));
			this.xtraTreeListComputers.Appearance.HorzLine.Options.UseBackColor = true;
			this.xtraTreeListComputers.Appearance.HorzLine.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.OddRow.ForeColor")));
			this.xtraTreeListComputers.Appearance.OddRow.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.Preview.BackColor")));
			this.xtraTreeListComputers.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.Preview.ForeColor")));
			this.xtraTreeListComputers.Appearance.Preview.Options.UseBackColor = true;
			this.xtraTreeListComputers.Appearance.Preview.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.Preview.Options.UseTextOptions = true;
			this.xtraTreeListComputers.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.xtraTreeListComputers.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.Row.ForeColor")));
			this.xtraTreeListComputers.Appearance.Row.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.SelectedRow.BackColor")));
			this.xtraTreeListComputers.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.SelectedRow.ForeColor")));
			this.xtraTreeListComputers.Appearance.SelectedRow.Options.UseBackColor = true;
			this.xtraTreeListComputers.Appearance.SelectedRow.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.TreeLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.TreeLine.ForeColor")));
			this.xtraTreeListComputers.Appearance.TreeLine.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.VertLine.BackColor")));
			this.xtraTreeListComputers.Appearance.VertLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("xtraTreeListComputers.Appearance.VertLine.ForeColor")));
			this.xtraTreeListComputers.Appearance.VertLine.Options.UseBackColor = true;
			this.xtraTreeListComputers.Appearance.VertLine.Options.UseForeColor = true;
			this.xtraTreeListComputers.Appearance.VertLine.Options.UseTextOptions = true;
			this.xtraTreeListComputers.Appearance.VertLine.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.xtraTreeListComputers.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.colComputer,
			this.colComputerTreePath,
			this.colActiveDirectoryPath});
			this.xtraTreeListComputers.ContextMenuStrip = this.contextMenuEnableDisable;
			this.xtraTreeListComputers.LookAndFeel.UseWindowsXPTheme = true;
			this.xtraTreeListComputers.Name = "xtraTreeListComputers";
			this.xtraTreeListComputers.BeginUnboundLoad();
			this.xtraTreeListComputers.AppendNode(new object[] {
			"lalala",
			"lalala",
			null}, -1, 1, 1, -1);
			this.xtraTreeListComputers.EndUnboundLoad();
			this.xtraTreeListComputers.OptionsBehavior.AllowIndeterminateCheckState = true;
			this.xtraTreeListComputers.OptionsBehavior.AutoChangeParent = false;
			this.xtraTreeListComputers.OptionsBehavior.AutoNodeHeight = false;
			this.xtraTreeListComputers.OptionsBehavior.AutoSelectAllInEditor = false;
			this.xtraTreeListComputers.OptionsBehavior.CloseEditorOnLostFocus = false;
			this.xtraTreeListComputers.OptionsBehavior.KeepSelectedOnClick = false;
			this.xtraTreeListComputers.OptionsBehavior.ResizeNodes = false;
			this.xtraTreeListComputers.OptionsBehavior.SmartMouseHover = false;
			this.xtraTreeListComputers.OptionsCustomization.AllowFilter = false;
			this.xtraTreeListComputers.OptionsMenu.EnableFooterMenu = false;
			this.xtraTreeListComputers.OptionsPrint.PrintHorzLines = false;
			this.xtraTreeListComputers.OptionsPrint.PrintVertLines = false;
			this.xtraTreeListComputers.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.xtraTreeListComputers.OptionsView.ShowCheckBoxes = true;
			this.xtraTreeListComputers.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.NoRectangle;
			this.xtraTreeListComputers.OptionsView.ShowHorzLines = false;
			this.xtraTreeListComputers.OptionsView.ShowIndicator = false;
			this.xtraTreeListComputers.OptionsView.ShowVertLines = false;
			this.xtraTreeListComputers.SelectImageList = this.imageList1;
			this.xtraTreeListComputers.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.xtraTreeListDomains_BeforeCheckNode);
			// 
			// colComputer
			// 
			resources.ApplyResources(this.colComputer, "colComputer");
			this.colComputer.FieldName = "ComputerName";
			this.colComputer.Name = "colComputer";
			this.colComputer.OptionsColumn.AllowEdit = false;
			this.colComputer.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
			// 
			// colComputerTreePath
			// 
			resources.ApplyResources(this.colComputerTreePath, "colComputerTreePath");
			this.colComputerTreePath.FieldName = "ComputerTreePath";
			this.colComputerTreePath.Name = "colComputerTreePath";
			this.colComputerTreePath.OptionsColumn.AllowEdit = false;
			this.colComputerTreePath.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
			// 
			// colActiveDirectoryPath
			// 
			resources.ApplyResources(this.colActiveDirectoryPath, "colActiveDirectoryPath");
			this.colActiveDirectoryPath.FieldName = "ActiveDirectoryPath";
			this.colActiveDirectoryPath.Name = "colActiveDirectoryPath";
			this.colActiveDirectoryPath.OptionsColumn.AllowEdit = false;
			this.colActiveDirectoryPath.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
			// 
			// tpWelcome
			// 
			this.tpWelcome.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tpWelcome.Appearance.PageClient.BackColor")));
			this.tpWelcome.Appearance.PageClient.Options.UseBackColor = true;
			this.tpWelcome.Controls.Add(this.progressLoadingComputers);
			this.tpWelcome.Controls.Add(this.label17);
			this.tpWelcome.Controls.Add(this.lblDescriptionTitle);
			this.tpWelcome.Controls.Add(this.lblImportOptionDescription);
			this.tpWelcome.Controls.Add(this.label2);
			this.tpWelcome.Name = "tpWelcome";
			resources.ApplyResources(this.tpWelcome, "tpWelcome");
			// 
			// progressLoadingComputers
			// 
			resources.ApplyResources(this.progressLoadingComputers, "progressLoadingComputers");
			this.progressLoadingComputers.Name = "progressLoadingComputers";
			this.progressLoadingComputers.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label17.Name = "label17";
			// 
			// lblDescriptionTitle
			// 
			resources.ApplyResources(this.lblDescriptionTitle, "lblDescriptionTitle");
			this.lblDescriptionTitle.Name = "lblDescriptionTitle";
			// 
			// lblImportOptionDescription
			// 
			resources.ApplyResources(this.lblImportOptionDescription, "lblImportOptionDescription");
			this.lblImportOptionDescription.Name = "lblImportOptionDescription";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// tpFinish
			// 
			this.tpFinish.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tpFinish.Appearance.PageClient.BackColor")));
			this.tpFinish.Appearance.PageClient.Options.UseBackColor = true;
			this.tpFinish.Controls.Add(this.lblProgressDescription);
			this.tpFinish.Controls.Add(this.pbProcessRules);
			this.tpFinish.Name = "tpFinish";
			resources.ApplyResources(this.tpFinish, "tpFinish");
			// 
			// lblProgressDescription
			// 
			resources.ApplyResources(this.lblProgressDescription, "lblProgressDescription");
			this.lblProgressDescription.Name = "lblProgressDescription";
			// 
			// pbProcessRules
			// 
			resources.ApplyResources(this.pbProcessRules, "pbProcessRules");
			this.pbProcessRules.Name = "pbProcessRules";
			this.pbProcessRules.Properties.LookAndFeel.SkinName = "Blue";
			this.pbProcessRules.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
			// 
			// ilTarget
			// 
			this.ilTarget.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTarget.ImageStream")));
			this.ilTarget.TransparentColor = System.Drawing.Color.Transparent;
			this.ilTarget.Images.SetKeyName(0, "network.png");
			this.ilTarget.Images.SetKeyName(1, "group.png");
			this.ilTarget.Images.SetKeyName(2, "computer.png");
			this.ilTarget.Images.SetKeyName(3, "mobiledevices_16x16.png");
			this.ilTarget.Images.SetKeyName(4, "mobiledevicesgrup_16x16.png");
			this.ilTarget.Images.SetKeyName(5, "mobiledevicesuser_16x16.png");
			// 
			// imageListComputers
			// 
			this.imageListComputers.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListComputers.ImageStream")));
			this.imageListComputers.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListComputers.Images.SetKeyName(0, "Computer_16x16.png");
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.pnlTop, "pnlTop");
			this.pnlTop.Controls.Add(this.pbStep);
			this.pnlTop.Controls.Add(this.lblStepDescription);
			this.pnlTop.Controls.Add(this.lblTitle);
			this.pnlTop.Name = "pnlTop";
			// 
			// pbStep
			// 
			this.pbStep.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pbStep, "pbStep");
			this.pbStep.Name = "pbStep";
			this.pbStep.TabStop = false;
			// 
			// lblStepDescription
			// 
			this.lblStepDescription.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lblStepDescription, "lblStepDescription");
			this.lblStepDescription.Name = "lblStepDescription";
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Name = "lblTitle";
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.Window;
			this.pnlBottom.Controls.Add(this.label5);
			this.pnlBottom.Controls.Add(this.btnBack);
			this.pnlBottom.Controls.Add(this.btnNext);
			this.pnlBottom.Controls.Add(this.btnCancel);
			resources.ApplyResources(this.pnlBottom, "pnlBottom");
			this.pnlBottom.Name = "pnlBottom";
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// btnBack
			// 
			this.btnBack.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.btnBack, "btnBack");
			this.btnBack.Name = "btnBack";
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnNext
			// 
			this.btnNext.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.Name = "btnNext";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// workerAddItemsToDatabase
			// 
			this.workerAddItemsToDatabase.WorkerSupportsCancellation = true;
			this.workerAddItemsToDatabase.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerAddItemsToDatabase_DoWork);
			this.workerAddItemsToDatabase.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerAddItemsToDatabase_RunWorkerCompleted);
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// SyncADWizard
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.label6);
			this.Controls.Add(this.tcAddMoreComputers);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SyncADWizard";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddMoreComputersWizard_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.dlgSelectTargetNetwork_FormClosed);
			this.Shown += new System.EventHandler(this.SyncADWizard_Shown);
			((System.ComponentModel.ISupportInitialize)(this.xtraTreeListDomains)).EndInit();
			this.contextMenuEnableDisable.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tcAddMoreComputers)).EndInit();
			this.tcAddMoreComputers.ResumeLayout(false);
			this.tpLoadComputersFromAD.ResumeLayout(false);
			this.pnlEmpty.ResumeLayout(false);
			this.pnlEmpty.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTreeListComputers)).EndInit();
			this.tpWelcome.ResumeLayout(false);
			this.tpWelcome.PerformLayout();
			this.tpFinish.ResumeLayout(false);
			this.tpFinish.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbProcessRules.Properties)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbStep)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
