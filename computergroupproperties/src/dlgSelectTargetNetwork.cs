/*
 * Lets the user choose domains, workgroups and organizational units in a check tree, then either
 * writes the checked entries to the computer group tables or hands them back to the caller through
 * SelectedGroups. When the dialog is shown, it fills the tree from a cached XML file if one
 * exists, and otherwise enumerates the network. Each path runs on workerDomains1 behind a modal
 * progress dialog, and each entry is compared with the groups already stored in the database.
 * Expanding a domain or pressing Retrieve fetches its OUs on one of four shared workers, queuing
 * the request when all four are busy, and writes the fetched subtree back to the cache file. Tree
 * changes made from worker threads go through Invoke, and the DomainTag on each node holds the
 * state that decides which actions are allowed.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

using ADInquirer;
using CalvaTro;
using CommonUtils;


namespace computergroupproperties
{
    public class dlgSelectTargetNetwork : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Modal progress dialog for the initial fill and for online re-enumeration. It is
        /// re-created in Shown or in the menu handler when null. RunWorkerCompleted calls Close on
        /// it after any worker finishes, including workers that fetch OUs.
        /// </summary>
        private dlgThreadProgress m_ThreadProgress = new dlgThreadProgress();
        /// <summary>
        /// Progress dialog for the OK-time commit (commands 3 and 4). FormClosing creates it on
        /// first use.
        /// </summary>
        private dlgThreadProgress m_ThreadProgressAddGroups;
        private PictureBox pictureBox1;
        private Label label3;
        /// <summary>
        /// Domain nodes waiting for an OU fetch while all four workers are busy. New entries go in
        /// at index 0 and a finishing worker takes index 0, so the latest request runs first. For
        /// example, queuing A and then B gives [B, A], and B starts next.
        /// </summary>
        private List<TreeNode> m_lstNodeStack = new System.Collections.Generic.List<TreeNode>();
        /// <summary>
        /// Names of the domains already placed at the root of the tree. The check is a
        /// case-sensitive IndexOf, so neither a cache load nor an online enumeration adds the same
        /// name twice. The list is cleared before each full reload.
        /// </summary>
        private List<string> listDomains = new List<string>();
        private Button btnRetrieve;
        private Label lblRetrieveDescription;
        private Label lblGroupType;
        private Label lblGroupName;
        private ImageList imageList1;
        private BackgroundWorker workerDomains1;
        private BackgroundWorker workerDomains2;
        private BackgroundWorker workerDomains3;
        private BackgroundWorker workerDomains4;
        private ContextMenuStrip contextMenuDomains;
        private ToolStripMenuItem toolStripMenuItemRetrieveDomains;
        private ToolStripMenuItem StartRetrievingComputersToolStripMenuItem;
        private ToolStripMenuItem stopRetrievingComputersToolStripMenuItem;
        /// <summary>
        /// Snapshot of the computer groups stored in the database, re-read before each cache load
        /// and each online enumeration. ComputerGroupExists searches it to mark nodes that are
        /// already stored and to supply their database ids.
        /// </summary>
        private List<GroupDatabase> m_lstDomainsAlreadyExists;
        /// <summary>
        /// The domain node that each OU worker was last handed, set at the start of its DoWork.
        /// </summary>
        private TreeNode m_workerDomain_1;
        private TreeNode m_workerDomain_2;
        private TreeNode m_workerDomain_3;
        private TreeNode m_workerDomain_4;
        /// <summary>
        /// Assigned only by command 4, which FormClosing runs when ReturnSelectedGroups is true.
        /// </summary>
        public List<ComputerGroupNode> SelectedGroups;
        private Timer timer1;
        private CheckTreeView tvDomains;
        private ImageList imageListStates;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private BackgroundWorker workerAddDomains;
        private TreeList treeList1;
        /// <summary>
        /// Settings object created in the constructor and passed to the credential lookups and
        /// database inserts. FormClosed releases it.
        /// </summary>
        private CrmiModuleLib.ComputerSettingsConfig compSettings;
        /// <summary>
        /// Set by the caller before the dialog is closed with OK. True returns the checked tree in
        /// SelectedGroups. False writes it to the database and reloads the host's computer tree.
        /// </summary>
        public bool ReturnSelectedGroups;

        /// <summary>
        /// Per-node data kept in TreeNode.Tag for domains, workgroups and OUs. Placeholder nodes
        /// that show retrieval in progress carry the string "-1" instead, which is how
        /// GetCheckedSubNodes and the drawing code tell them apart.
        /// </summary>
        private class DomainTag
        {
            public string DomainName;
            /// <summary>
            /// Holds the domain name for root nodes and the distinguished name for OUs. This value
            /// is matched against the database group values and stored in the cache file.
            /// </summary>
            public string DomainValue;
            /// <summary>
            /// 1 when NetGetDCName found a domain controller for the name, 0 otherwise (shown as a
            /// workgroup). Only nodes with 1 offer Retrieve.
            /// </summary>
            public int IsDomain;
            public bool AlreadyExists;
            /// <summary>
            /// 0 means the OUs have not been fetched yet, and expanding the node starts a fetch. -2
            /// means a fetch is running, which blocks Retrieve and repeated expansion. 1 means the
            /// children are present, either fetched or restored from the cache, or the node is a
            /// workgroup loaded from the cache.
            /// </summary>
            public int DomainState;
            public string UserName;
            public string UserPassword;
            /// <summary>
            /// Id of the matching stored group, or 0 when there is none. A positive id makes the
            /// loaders fetch the credentials saved for that group.
            /// </summary>
            public int DatabaseID;
            public int DomainParent;
            public DomainTag()
            {
                DomainName = "";
                DomainValue = "";
                IsDomain = 0;
                AlreadyExists = false;
                DomainState = 0;
                UserName = "";
                UserPassword = "";
                DomainParent = 0;
            }
        }

        /// <summary>
        /// One row of the computer group query. GroupValue holds the group's detail data, or its
        /// name when the detail is empty, and is the text that tree values are matched against.
        /// </summary>
        private class GroupDatabase
        {
            public string GroupName = "";
            public string GroupValue = "";
            public int GroupParent;
            public int DatabaseID;
            public GroupDatabase()
            {
            }
        }

        /// <summary>
        /// Delegates for Control.Invoke, so that nodes are created on the UI thread while the
        /// surrounding work runs on a background worker.
        /// </summary>
        internal delegate void ThreadLoadDomainsFromXML(BackgroundWorker worker, DoWorkEventArgs e);

        internal delegate void AddDomainToList(string strDomainName, int isDomain);

        internal delegate TreeNode AddOUNodeToParent(TreeNode parent, string strOUName, string strOUValue, int imageIndex);

        internal delegate void AddAnimateNodeToGroup(ref TreeNode ParentNode);

        /// <summary>
        /// Host services. Its database connection serves the group query and the inserts, and its
        /// computer tree is reloaded after a commit. When it is null, the group query throws and is
        /// logged, and no node gets marked as already stored.
        /// </summary>
        public IFramework Framework { get; set; }

        /// <summary>
        /// Text of the label beside the Retrieve button, so the caller can change the hint shown
        /// there.
        /// </summary>
        public string DialogDescription
        {
            get
            {
                return lblRetrieveDescription.Text;
            }
            set
            {
                lblRetrieveDescription.Text = value;
            }
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        public dlgSelectTargetNetwork()
        {
            InitializeComponent();

            // This settings object stays alive until FormClosed releases it, because the
            // credential lookups and inserts use it for the dialog's whole lifetime.
            compSettings = new CrmiModuleLib.ComputerSettingsConfigClass();

            NorveRio.LANDETROLog.InitializeLogging("computergroupproperties", "configtools");
        }

        /// <summary>
        /// Reads every computer group with a left join on its detail row, so a group without
        /// details still appears with a null data column. Any exception is logged and the groups
        /// converted before it are returned. For example, a parentgroupid that is null turns into
        /// empty text, and Convert.ToInt32 throws on it, so the list ends at that row.
        /// </summary>
        private List<GroupDatabase> GetComputerGroupsFromDatabase()
        {
            NorveRio.LANDETROLog.LogInfo("GetComputerGroupsFromDatabase<<");
            List<GroupDatabase> lstGroup = new List<GroupDatabase>();
            try
            {
                string strQuery = "select [computergroup].[computergroupid], [computergroup].[name], [computergroup].[parentgroupid], [groupdetail].[data] " +
                                  " from [computergroup] left outer join [groupdetail] on [computergroup].[computergroupid]=[groupdetail].[computergroupid]";
                DataSet dsGroup = Framework.DBConnection.GetDataSet(strQuery);
                for (int i = 0; i < dsGroup.Tables[0].Rows.Count; i++)
                {
                    GroupDatabase newGroup = new GroupDatabase();
                    newGroup.GroupName = dsGroup.Tables[0].Rows[i]["name"].ToString();
                    newGroup.GroupParent = Convert.ToInt32(dsGroup.Tables[0].Rows[i]["parentgroupid"].ToString());
                    newGroup.DatabaseID = Convert.ToInt32(dsGroup.Tables[0].Rows[i]["computergroupid"].ToString());
                    
                    // Example: a group named Sales with no detail row gets GroupValue Sales. A
                    // group whose data holds an OU distinguished name gets that name, so an OU
                    // node with the same distinguished name matches it.
                    if (String.IsNullOrEmpty(dsGroup.Tables[0].Rows[i]["data"].ToString()))
                    {
                        newGroup.GroupValue = dsGroup.Tables[0].Rows[i]["name"].ToString();
                    }
                    else
                    {
                        newGroup.GroupValue = dsGroup.Tables[0].Rows[i]["data"].ToString();
                    }
                    lstGroup.Add(newGroup);
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError("GetComputerGroupsFromDatabase exception: " + exp.Message);
            }
            NorveRio.LANDETROLog.LogInfo("GetComputerGroupsFromDatabase>>");
            return lstGroup;
        }

        /// <summary>
        /// Linear search by value, with both sides lowered so the match is case-insensitive. The
        /// first hit supplies DatabaseID. A null list or no hit gives false and id 0. Example:
        /// looking up LAB when the stored value is lab with id 7 returns true and DatabaseID 7.
        /// </summary>
        private bool ComputerGroupExists(List<GroupDatabase> lstGroupDatabase, string strGroupValue, out int DatabaseID)
        {
            bool TheGroupExists = false;
            DatabaseID = 0;
            if (lstGroupDatabase != null)
            {
                for (int i = 0; i < lstGroupDatabase.Count; i++)
                {
                    if (lstGroupDatabase[i].GroupValue.ToLower() == strGroupValue.ToLower())
                    {
                        TheGroupExists = true;
                        DatabaseID = lstGroupDatabase[i].DatabaseID;
                        break;
                    }
                }
            }
            return TheGroupExists;
        }

        /// <summary>
        /// Replaces one domain's cached member list in the XML cache with the current children of
        /// its tree node, then rewrites the whole file. The entry is found by case-insensitive
        /// name, and if none matches, the file is written back unchanged. The caller is the
        /// UI-thread block in DoWork, after the placeholder child has been removed, so each child
        /// should hold a DomainTag.
        /// </summary>
        private void AddDomainMember(TreeNode domainnode)
        {
            try
            {
                string filenameDomains = Utils.ProductDirectories.GetDataDir() + "Cache\\enumeratedomains.xml";
                if (File.Exists(filenameDomains))
                {
                    EnumerateDomainsWrapper listDomainStructure = new EnumerateDomainsWrapper();
                    XmlSerializer Deserializer = new XmlSerializer(typeof(EnumerateDomainsWrapper));

                    FileStream fsReadDomains = new FileStream(filenameDomains, FileMode.Open);
                    listDomainStructure = Deserializer.Deserialize(fsReadDomains) as EnumerateDomainsWrapper;

                    DomainClass DomainToAdd = null;
                    for (int i = 0; i < listDomainStructure.Domains.Count; i++)
                    {
                        if (listDomainStructure.Domains[i].DomainName.ToLower() == domainnode.Text.ToLower())
                        {
                            DomainToAdd = listDomainStructure.Domains[i];
                            break;
                        }
                    }
                    if (DomainToAdd != null)
                    {
                        // The member list is rebuilt from scratch, so OUs missing from the latest
                        // fetch also disappear from the cache.
                        DomainToAdd.DomainMembers.Clear();
                        for (int j = 0; j < domainnode.Nodes.Count; j++)
                        {
                            DomainMembersClass member = new DomainMembersClass();
                            member.DomainMemberName = domainnode.Nodes[j].Text;
                            member.DomainMemberData = (domainnode.Nodes[j].Tag as DomainTag).DomainValue;
                            // Type 2 marks an OU entry. When the cache is loaded,
                            // AddRecursiveDomainMemberNode rebuilds only entries of this type.
                            member.DomainMemberType = 2;

                            for (int z = 0; z < domainnode.Nodes[j].Nodes.Count; z++)
                            {
                                AddRecursiveDomainMember(ref member, domainnode.Nodes[j].Nodes[z]);
                            }

                            DomainToAdd.DomainMembers.Add(member);
                        }
                    }
                    // The read stream is closed before the same path is opened with
                    // FileMode.Create, which truncates the file for the new content.
                    fsReadDomains.Close();

                    XmlSerializer Serializer = new XmlSerializer(typeof(EnumerateDomainsWrapper));
                    FileStream fs = new FileStream(filenameDomains, FileMode.Create);
                    Serializer.Serialize(fs, listDomainStructure);
                    fs.Close();
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Depth-first copy of one tree node and its descendants. The node's own children are
        /// appended to member_child first, and member_child is then attached to Member's child
        /// list. Example: OU A with child B yields A in Member's children and B in A's children.
        /// </summary>
        private void AddRecursiveDomainMember(ref DomainMembersClass Member, TreeNode MemberNode)
        {
            try
            {
                DomainMembersClass member_child = new DomainMembersClass();
                member_child.DomainMemberName = MemberNode.Text;
                member_child.DomainMemberData = (MemberNode.Tag as DomainTag).DomainValue;
                member_child.DomainMemberType = 2;
                if (MemberNode.Nodes.Count > 0)
                {
                    for (int i = 0; i < MemberNode.Nodes.Count; i++)
                    {
                        AddRecursiveDomainMember(ref member_child, MemberNode.Nodes[i]);
                    }
                }
                Member.DomainMemberChildren.Add(member_child);
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Merges enumerated names into the cache file. A name already present (compared
        /// case-insensitively) only gets its isDomain flag updated and keeps its cached members,
        /// while a new name is appended whole. Without a file, the list starts empty and the file
        /// is created. Example: cache holds LAB with OUs, input holds lab as a workgroup plus NEW;
        /// the result keeps LAB's OUs with isDomain 0 and adds NEW.
        /// </summary>
        private void SaveDomainsToXML(List<DomainClass> lstDomains)
        {
            try
            {
                string filenameDomains = Utils.ProductDirectories.GetDataDir() + "Cache\\enumeratedomains.xml";
                EnumerateDomainsWrapper listDomainStructure = new EnumerateDomainsWrapper();
                FileStream fsReadDomains = null;
                XmlSerializer Serializer;
                if (File.Exists(filenameDomains))
                {
                    Serializer = new XmlSerializer(typeof(EnumerateDomainsWrapper));
                    fsReadDomains = new FileStream(filenameDomains, FileMode.Open);
                    listDomainStructure = Serializer.Deserialize(fsReadDomains) as EnumerateDomainsWrapper;

                }

                for (int i = 0; i < lstDomains.Count; i++)
                {
                    try
                    {
                        bool exists = false;
                        for (int j = 0; j < listDomainStructure.Domains.Count; j++)
                        {
                            if (listDomainStructure.Domains[j].DomainName.ToLower() == lstDomains[i].DomainName.ToLower())
                            {
                                exists = true;
                                listDomainStructure.Domains[j].isDomain = lstDomains[i].isDomain;
                                break;
                            }
                        }
                        if (!exists)
                        {
                            listDomainStructure.Domains.Add(lstDomains[i]);
                        }
                    }
                    catch
                    {
                    }
                }


                // The read stream is null when the file did not exist, so it is closed only when
                // it was opened.
                if (fsReadDomains != null)
                {
                    fsReadDomains.Close();
                }

                XmlSerializer SerializerWs = new XmlSerializer(typeof(EnumerateDomainsWrapper));
                FileStream fs = new FileStream(filenameDomains, FileMode.OpenOrCreate);
                SerializerWs.Serialize(fs, listDomainStructure);
                fs.Close();
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError(e.Message);
            }
        }

        /// <summary>
        /// Rebuilds tree nodes from cached members, recursing into their children. Only type 2
        /// entries are added, so a member of any other type is skipped together with all its
        /// children. AddOUToParent copies the parent's check state, so restored OUs start out
        /// checked the same way as the domain node above them.
        /// </summary>
        private void AddRecursiveDomainMemberNode(ref TreeNode MemberNode, DomainMembersClass Member)
        {
            try
            {
                if (Member.DomainMemberType == 2)
                {
                    TreeNode MemberNodeOU = AddOUToParent(MemberNode, Member.DomainMemberName, Member.DomainMemberData, 1);
                    if (Member.DomainMemberChildren.Count > 0)
                    {
                        for (int i = 0; i < Member.DomainMemberChildren.Count; i++)
                        {
                            AddRecursiveDomainMemberNode(ref MemberNodeOU, Member.DomainMemberChildren[i]);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        private bool NodeExists(string DomainName)
        {
            bool exists = false;
            for (int j = 0; j < tvDomains.Nodes.Count; j++)
            {
                if (tvDomains.Nodes[j].Text == DomainName)
                {
                    exists = true;
                    break;
                }
            }
            return exists;
        }

        /// <summary>
        /// Fills the tree from the cache file. ThreadworkerLoadDomainsFromXML marshals it onto the
        /// UI thread through Invoke, so the cancellation check reads the worker's flag from there.
        /// m_lstDomainsAlreadyExists must already hold the database snapshot, because each node's
        /// AlreadyExists, id and credentials come from it.
        /// </summary>
        private void LoadDomainsFromXML(BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                listDomains.Clear();

                string filenameDomains = Utils.ProductDirectories.GetDataDir() + "Cache\\enumeratedomains.xml";
                if (File.Exists(filenameDomains))
                {
                    EnumerateDomainsWrapper listDomainStructure = new EnumerateDomainsWrapper();
                    XmlSerializer Deserializer = new XmlSerializer(typeof(EnumerateDomainsWrapper));

                    // The file is opened read-only with read sharing, so another reader of the
                    // file is not blocked while the tree is filled.
                    FileStream fsReadDomains = new FileStream(filenameDomains, FileMode.Open, FileAccess.Read, FileShare.Read);
                    listDomainStructure = Deserializer.Deserialize(fsReadDomains) as EnumerateDomainsWrapper;

                    tvDomains.Nodes.Clear();

                    for (int i = 0; i < listDomainStructure.Domains.Count; i++)
                    {
                        try
                        {
                            if (worker.CancellationPending)
                            {
                                e.Cancel = true;
                                break;
                            }

                            // A name that appears twice in the file is added only once, because of
                            // this case-sensitive list check.
                            if (listDomains.IndexOf(listDomainStructure.Domains[i].DomainName) < 0)
                            {
                                listDomains.Add(listDomainStructure.Domains[i].DomainName);
                                TreeNode ParentDomain = AddTreeNode(null, listDomainStructure.Domains[i].DomainName, "0", 0, 0);

                                DomainTag domainTag = new DomainTag();
                                domainTag.IsDomain = listDomainStructure.Domains[i].isDomain;
                                domainTag.DomainState = 0;
                                domainTag.DatabaseID = 0;
                                // The out argument writes straight into the tag's DatabaseID. A
                                // positive id then loads the credentials saved for that group.
                                domainTag.AlreadyExists = ComputerGroupExists(m_lstDomainsAlreadyExists, listDomainStructure.Domains[i].DomainName, out domainTag.DatabaseID);
                                if (domainTag.DatabaseID > 0)
                                {
                                    GlobalMethods.GetGroupCredentials(domainTag.DatabaseID, ref domainTag.UserName, ref domainTag.UserPassword, compSettings);
                                }
                                domainTag.DomainValue = listDomainStructure.Domains[i].DomainName;
                                
                                for (int j = 0; j < listDomainStructure.Domains[i].DomainMembers.Count; j++)
                                {
                                    if (listDomainStructure.Domains[i].DomainMembers[j].DomainMemberType == 2)
                                    {
                                        AddRecursiveDomainMemberNode(ref ParentDomain, listDomainStructure.Domains[i].DomainMembers[j]);
                                    }
                                }
                                // A domain with no cached OUs gets the animated placeholder and
                                // stays in state 0, so expanding it starts a fetch. A domain with
                                // cached OUs, or any workgroup, is marked 1, and expanding it
                                // fetches nothing.
                                if (ParentDomain.Nodes.Count == 0 && domainTag.IsDomain==1)
                                {
                                    TreeNode newNodeAnimate = new TreeNode();
                                    newNodeAnimate.Text = computergroupproperties.Properties.Resources.IDS_RetrievingNode;
                                    newNodeAnimate.ImageIndex = 3;
                                    newNodeAnimate.SelectedImageIndex = 3;
                                    newNodeAnimate.StateImageIndex = -1;
                                    newNodeAnimate.Tag = "-1";
                                    ParentDomain.Nodes.Add(newNodeAnimate);
                                }
                                else
                                {
                                    domainTag.DomainState = 1;
                                }
                                ParentDomain.Tag = domainTag;
                            }
                        }
                        catch
                        {
                        }
                    }
                    fsReadDomains.Close();
                    // With the cached list on screen, workerAddDomains enumerates the network in
                    // the background and appends names the cache lacks. Command 2 cancels it
                    // before it starts a full re-enumeration.
                    workerAddDomains.WorkerSupportsCancellation = true;
                    workerAddDomains.RunWorkerAsync();
                }

            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Worker-side part of command 1. It runs the database query on the worker thread, then
        /// hands the tree fill to the UI thread, where the snapshot is already in place.
        /// </summary>
        private void ThreadworkerLoadDomainsFromXML(BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                m_lstDomainsAlreadyExists = GetComputerGroupsFromDatabase();

                if (tvDomains.InvokeRequired)
                {
                    tvDomains.Invoke(new ThreadLoadDomainsFromXML(LoadDomainsFromXML), new object[] { worker, e });
                }
                else
                {
                    LoadDomainsFromXML(worker, e);
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Adds a node at the root when parentNode is null, otherwise under parentNode, and aligns
        /// its check with the parent. The node is first checked and then set to the parent's value.
        /// A root node therefore ends unchecked, and a child of a checked parent stays checked. It
        /// returns null if the add failed and was logged.
        /// </summary>
        private TreeNode AddTreeNode(TreeNode parentNode, string text, object tag, int imageIndex, int StateImageIndex)
        {
            TreeNode newNode = null;
            try
            {
                if (parentNode == null)
                {
                    newNode = tvDomains.Nodes.Add(text);
                }
                else
                {
                    newNode = parentNode.Nodes.Add(text);
                }

                newNode.Tag = tag;
                newNode.ImageIndex = imageIndex;
                newNode.SelectedImageIndex = imageIndex;

                newNode.StateImageIndex = StateImageIndex;

                newNode.Checked = true;

                if (newNode.Checked != (parentNode != null && parentNode.Checked))
                {
                    newNode.Checked = (parentNode != null && parentNode.Checked);
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
            return newNode;
        }

        /// <summary>
        /// UI-thread part of online enumeration. It adds one root node unless the name is already
        /// listed, with its tag built the same way as for a cache-loaded domain but with no OU
        /// children.
        /// </summary>
        private void AddDomain(string strDomainName, int isDomain)
        {
            try
            {
                if (listDomains.IndexOf(strDomainName) < 0)
                {
                    listDomains.Add(strDomainName);
                    TreeNode ParentDomain = AddTreeNode(null, strDomainName, "0", 0, 0);

                    DomainTag domainTag = new DomainTag();
                    domainTag.IsDomain = isDomain;
                    domainTag.DomainValue = strDomainName;
                    domainTag.DomainState = 0;
                    domainTag.AlreadyExists = ComputerGroupExists(m_lstDomainsAlreadyExists, strDomainName, out domainTag.DatabaseID);
                    if (domainTag.DatabaseID > 0)
                    {
                        GlobalMethods.GetGroupCredentials(domainTag.DatabaseID, ref domainTag.UserName, ref domainTag.UserPassword, compSettings);
                    }
                    ParentDomain.Tag = domainTag;
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Adds the placeholder shown while OUs are fetched. Image 3 is the first animation frame,
        /// and -1 removes the state image. The string tag "-1" keeps the node out of
        /// GetCheckedGroups and makes DrawNode gray it.
        /// </summary>
        private void AddAnimateNode(ref TreeNode ParentNode)
        {
            try
            {
                TreeNode newNodeAnimate = new TreeNode();
                newNodeAnimate.Text = computergroupproperties.Properties.Resources.IDS_RetrievingNode;
                newNodeAnimate.ImageIndex = 3;
                newNodeAnimate.SelectedImageIndex = 3;
                newNodeAnimate.StateImageIndex = -1;
                newNodeAnimate.Tag = "-1";
                ParentNode.Nodes.Add(newNodeAnimate);
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Enumerates domain and workgroup names on the network and classifies each by whether
        /// NetGetDCName succeeds: success gives a domain (1) with a placeholder child, any other
        /// status a workgroup (0). Names already in listDomains are skipped, so after a cache load
        /// only new names are added and saved. The placeholder goes under the last root node,
        /// because AddDomain appends the new node there. The cache is merged only when the loop was
        /// not cancelled.
        /// </summary>
        private void ThreadRetrieveDomains(BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                m_lstDomainsAlreadyExists = GetComputerGroupsFromDatabase();

                System.Collections.ArrayList ServerList = NetApi32.GetServerList(NetApi32.SV_101_TYPES.SV_TYPE_DOMAIN_ENUM);
                List<DomainClass> lstVariable = new List<DomainClass>();
                for (int i = 0; i < ServerList.Count; i++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }

                    NetApi32.SERVER_INFO_101 server = (NetApi32.SERVER_INFO_101)ServerList[i];
                    IntPtr ptrDC = IntPtr.Zero;
                    if (listDomains.IndexOf(server.sv101_name) < 0)
                    {
                        DomainClass newVariable = new DomainClass();
                        newVariable.DomainName = server.sv101_name;

                        NetApi32.NetApiStatus ApiStat = NetApi32.NetGetDCName(null, server.sv101_name, out ptrDC);
                        if (ApiStat == NetApi32.NetApiStatus.Success)
                        {
                            // Both calls run synchronously on the UI thread, so the domain node
                            // exists before its placeholder is added.
                            tvDomains.Invoke(new AddDomainToList(AddDomain), new object[] { server.sv101_name, 1 });
                            tvDomains.Invoke(new AddAnimateNodeToGroup(AddAnimateNode), new object[] { tvDomains.Nodes[tvDomains.Nodes.Count - 1] });
                            newVariable.isDomain = 1;
                        }
                        else
                        {
                            tvDomains.Invoke(new AddDomainToList(AddDomain), new object[] { server.sv101_name, 0});
                            newVariable.isDomain = 0;
                        }
                        lstVariable.Add(newVariable);
                    }
                }
                if (!e.Cancel)
                {
                    SaveDomainsToXML(lstVariable);
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Command 3. It collects the checked tree and passes each checked root group to
        /// GlobalMethods.InsertGroupsDatabase together with the worker and its event args.
        /// Cancellation is checked between root groups. What gets written below each root is
        /// decided inside InsertGroupsDatabase.
        /// </summary>
        private void ThreadAddingComputerGroupToDatabase(BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {

                CrmiModuleLib.DbConfig dbConfig = new CrmiModuleLib.DbConfig();
                string strConnectionString = dbConfig.GetConnectionString("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                OleDbConnection conn = new OleDbConnection(strConnectionString);
                conn.Open();

                List<ComputerGroupNode> listResult = GetCheckedGroups();
                for (int j = 0; j < listResult.Count; j++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    GlobalMethods.InsertGroupsDatabase(worker, e, listResult[j], 0, Framework.DBConnection,
                                                  compSettings);
                }
                conn.Close();
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Steps the placeholder node held in the timer's Tag through images 3 to 8 and back. A
        /// tick at 3 gives 4, and so on up to 8, after which the next tick resets it to 3.
        /// RetrievingDomainOUs sets the interval to 50 ms.
        /// </summary>
        private void LoadGifImage_Tick(object sender, EventArgs e)
        {
            try
            {
                if (((Timer)sender).Tag != null &&
                    ((TreeNode)((Timer)sender).Tag).ImageIndex >= 3 && ((TreeNode)((Timer)sender).Tag).ImageIndex < 8)
                {
                    ((TreeNode)((Timer)sender).Tag).ImageIndex = ((TreeNode)((Timer)sender).Tag).ImageIndex + 1;
                    ((TreeNode)((Timer)sender).Tag).SelectedImageIndex = ((TreeNode)((Timer)sender).Tag).ImageIndex;
                }
                else
                {
                    ((TreeNode)((Timer)sender).Tag).ImageIndex = 3;
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Starts an OU fetch for a domain node whose first child is the placeholder. It animates
        /// that child, disables OK until all four workers are idle again, expands the node, and
        /// hands the node to the first idle worker in the order 1 to 4. When all are busy, the node
        /// is queued in m_lstNodeStack and RunWorkerCompleted starts it later.
        /// </summary>
        private void RetrievingDomainOUs(TreeNode DomainNode)
        {
            try
            {
                bool Running = false;
                Timer LoadGifImage = new Timer();
                LoadGifImage.Interval = 50;

                // The placeholder is assumed to be child 0, since both callers clear the children
                // before adding it, or the node has no cached OUs.
                LoadGifImage.Tag = DomainNode.Nodes[0];
                LoadGifImage.Tick += new EventHandler(LoadGifImage_Tick);
                LoadGifImage.Enabled = true;
                btnOk.Enabled = false;
                DomainNode.Expand();
                
                if (workerDomains1.IsBusy)
                {
                    if (workerDomains2.IsBusy)
                    {
                        if (workerDomains3.IsBusy)
                        {
                            if (workerDomains4.IsBusy)
                            {
                                m_lstNodeStack.Insert(0, DomainNode);
                            }
                            else
                            {
                                Running = true;
                                workerDomains4.WorkerSupportsCancellation = true;
                                workerDomains4.RunWorkerAsync(DomainNode);
                            }
                        }
                        else
                        {
                            Running = true;
                            workerDomains3.WorkerSupportsCancellation = true;
                            workerDomains3.RunWorkerAsync(DomainNode);
                        }
                    }
                    else
                    {
                        Running = true;
                        workerDomains2.WorkerSupportsCancellation = true;
                        workerDomains2.RunWorkerAsync(DomainNode);
                    }
                }
                else
                {
                    Running = true;
                    workerDomains1.WorkerSupportsCancellation = true;
                    workerDomains1.RunWorkerAsync(DomainNode);
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Adds one OU and, recursively, all its descendants under NodeParent. A node with children
        /// is created first, and the node returned from Invoke becomes the parent of its children.
        /// A leaf is simply added. Off the UI thread, every node is created through Invoke.
        /// </summary>
        private void AddDomainOUs(BackgroundWorker worker, DoWorkEventArgs e, TreeNode NodeParent, OrganizationalUnit OU)
        {
            try
            {
                if (OU.childOUs != null && OU.childOUs.Count > 0)
                {
                    TreeNode NodeLocalParent;
                    if (tvDomains.InvokeRequired)
                    {
                        NodeLocalParent = (TreeNode)tvDomains.Invoke(new AddOUNodeToParent(AddOUToParent), new object[] { NodeParent, OU.name, OU.distingushedName, 1 });
                    }
                    else
                    {
                        NodeLocalParent = AddOUToParent(NodeParent, OU.name, OU.distingushedName, 1);
                    }
                    for (int i = 0; i < OU.childOUs.Count; i++)
                    {
                        AddDomainOUs(worker, e, NodeLocalParent, OU.childOUs[i]);
                    }
                }
                else
                {
                    if (tvDomains.InvokeRequired)
                    {
                        tvDomains.Invoke(new AddOUNodeToParent(AddOUToParent), new object[] { NodeParent, OU.name, OU.distingushedName, 1 });
                    }
                    else
                    {
                        AddOUToParent(NodeParent, OU.name, OU.distingushedName, 1);
                    }
                }

            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Creates an OU node under parent and copies the parent's state image and check, so a
        /// newly fetched subtree follows the domain's current selection. The distinguished name is
        /// the value matched against the database groups to set AlreadyExists and DatabaseID. Image
        /// 1 is the OU icon.
        /// </summary>
        private TreeNode AddOUToParent(TreeNode parent, string strOUName, string strOUValue, int imageIndex)
        {
            TreeNode newNode = new TreeNode();
            try
            {
                newNode.Text = strOUName;
                newNode.ImageIndex = imageIndex;
                newNode.StateImageIndex = parent.StateImageIndex;
                newNode.SelectedImageIndex = imageIndex;

                DomainTag newDomainTag = new DomainTag();
                newDomainTag.AlreadyExists = ComputerGroupExists(m_lstDomainsAlreadyExists, strOUValue, out newDomainTag.DatabaseID);
                newDomainTag.DomainName = strOUName;
                newDomainTag.DomainValue = strOUValue;
                newNode.Tag = newDomainTag;
                newNode.Checked = parent.Checked;
                parent.Nodes.Add(newNode);
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
            return newNode;
        }

        /// <summary>
        /// Fetches one domain's OU tree with the credentials stored on its tag and adds it under
        /// the domain node. If the first entry is one of the two error markers, the user is asked
        /// on the UI thread whether to enter credentials. Saving new ones retries the fetch, and
        /// the question repeats while the marker persists. Declining either dialog returns with
        /// nothing added, and the caller still removes the placeholder and marks the node as
        /// fetched.
        /// </summary>
        private void ThreadRetrieveDomainOUs(BackgroundWorker worker, DoWorkEventArgs e, TreeNode DomainParent)
        {
            try
            {
                ADInquirer.ADBrowser ADUsers = new ADInquirer.ADBrowser();
                OrganizationalUnits OUList = ADUsers.GetDomainOUs(DomainParent.Text, (DomainParent.Tag as DomainTag).UserName, (DomainParent.Tag as DomainTag).UserPassword);

                if (OUList.Count > 0)
                {
                    if (OUList[0].name == "ERROR:-1" || OUList[0].name== "ERROR:-2")
                    {
                        bool exitnow = false;
                        bool validcredentials = false;
                        do
                        {
                            // Both dialogs are shown through this.Invoke, because this method runs
                            // on a background worker and the forms must be created on the UI
                            // thread.
                            if ((DialogResult)this.Invoke(new Func<DialogResult>(delegate { return MessageBox.Show(this, computergroupproperties.Properties.Resources.IDS_AccessDenied, LoadBrandingLSAPI.LoadBrandingString(5), MessageBoxButtons.YesNo, MessageBoxIcon.Warning); })) == DialogResult.Yes)
                            {
                                if ((DialogResult)this.Invoke(new Func<DialogResult>(delegate
                                {
                                    dlgCredentials frmCred = new dlgCredentials();
                                    frmCred.DomainName = DomainParent.Text;
                                    frmCred.UserName = (DomainParent.Tag as DomainTag).UserName;
                                    frmCred.UserPassword = (DomainParent.Tag as DomainTag).UserPassword;
                                    DialogResult credResult = frmCred.ShowDialog(this);
                                    if (credResult == DialogResult.OK)
                                    {
                                        (DomainParent.Tag as DomainTag).UserName = frmCred.UserName;
                                        (DomainParent.Tag as DomainTag).UserPassword = frmCred.UserPassword;
                                    }
                                    return credResult;
                                })) == DialogResult.OK)
                                {
                                    OUList = ADUsers.GetDomainOUs(DomainParent.Text, (DomainParent.Tag as DomainTag).UserName, (DomainParent.Tag as DomainTag).UserPassword);
                                    if (OUList.Count > 0)
                                    {
                                        if (OUList[0].name == "ERROR:-1" || OUList[0].name == "ERROR:-2")
                                        {
                                            validcredentials = false;
                                            // continue jumps to the while condition, and since
                                            // exitnow and validcredentials are both false, the
                                            // question is asked again.
                                            continue; 
                                        }
                                    }
                                    // An empty result after a retry also counts as valid, which
                                    // ends the loop, and the loop below then adds nothing.
                                    validcredentials = true;
                                }
                                else
                                {
                                    exitnow = true;
                                }
                            }
                            else
                            {
                                exitnow = true;
                            }
                        } while (!exitnow && !validcredentials);
                        if (exitnow)
                        {
                            return;
                        }
                    }

                    // Each entry's name is logged before the cancellation check, so the log shows
                    // how far the fetch got.
                    for (int i = 0; i < OUList.Count; i++)
                    {
                        NorveRio.LANDETROLog.LogInfo("OUList[{0}]={1}", i, OUList[i].name);
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        // Entries whose name contains ERROR in any letter case are skipped,
                        // including the marker entries themselves.
                        if (!OUList[i].name.ToUpper().Contains("ERROR"))
                        {
                            if (OUList[i].childOUs != null && OUList[i].childOUs.Count > 0)
                            {
                                // OUs with children go through the recursive helper. Leaves are
                                // added directly, through Invoke when the call comes from a
                                // worker.
                                AddDomainOUs(worker, e, DomainParent, OUList[i]);
                            }
                            else
                            {

                                if (tvDomains.InvokeRequired)
                                {
                                    tvDomains.Invoke(new AddOUNodeToParent(AddOUToParent), new object[] { DomainParent, OUList[i].name, OUList[i].distingushedName, 1 });
                                }
                                else
                                {
                                    AddOUToParent(DomainParent, OUList[i].name, OUList[i].distingushedName, 1);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Command 4 only captures the checked tree for the caller and writes nothing to the
        /// database.
        /// </summary>
        private void ThreadAddingComputerGroupToRules(BackgroundWorker worker, DoWorkEventArgs e)
        {
            SelectedGroups = GetCheckedGroups();
        }

        /// <summary>
        /// Shared DoWork handler of all four workers. A TreeNode argument means an OU fetch for
        /// that domain. An int argument is one of the commands listed below, and in this class it
        /// is only ever passed to workerDomains1.
        /// </summary>
        private void backgroundWorkerDomains1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                if (e.Argument is TreeNode)
                {
                    if (worker == workerDomains1)
                    {
                        m_workerDomain_1 = e.Argument as TreeNode;
                    }
                    else if (worker == workerDomains2)
                    {
                        m_workerDomain_2 = e.Argument as TreeNode;
                    }
                    else if (worker == workerDomains3)
                    {
                        m_workerDomain_3 = e.Argument as TreeNode;
                    }
                    else if (worker == workerDomains4)
                    {
                        m_workerDomain_4 = e.Argument as TreeNode;
                    }

                    ((e.Argument as TreeNode).Tag as DomainTag).DomainState = -2;
                    // After this call returns, the block below runs on the UI thread, which keeps
                    // the placeholder removal and the cache write off the worker thread.
                    ThreadRetrieveDomainOUs(worker, e, e.Argument as TreeNode);
                    // Back on the UI thread: the node is marked fetched and the placeholder at
                    // index 0 is dropped; it was added before any OU, so index 0 is the
                    // placeholder. The new subtree is then written into the cache file.
                    tvDomains.Invoke(new MethodInvoker(delegate
                    {
                        ((e.Argument as TreeNode).Tag as DomainTag).DomainState = 1;
                        (e.Argument as TreeNode).Nodes.RemoveAt(0);
                        e.Result = e.Argument as TreeNode;
                        AddDomainMember(e.Argument as TreeNode);
                    }));
                }
                else
                {
                    //Load Domains From File = 1
                    //Retrieve Domains Online = 2
                    //Add Selected Groups to Database = 3
                    //Add Computer Groups to Rules = 4

                    switch ((int)e.Argument)
                    {
                        case 1:
                            System.Threading.Thread.Sleep(500);
                            ThreadworkerLoadDomainsFromXML(worker, e);
                            break;
                        
                        case 2:
                            // Command 2 replaces the whole tree, so a background enumeration
                            // started after a cache load is cancelled first. The loop then waits
                            // in 500 ms steps while that cancel is still pending, and only
                            // afterwards clears the tree and the name list.
                            if (workerAddDomains.IsBusy)
                            {
                                workerAddDomains.CancelAsync();
                            }
                            do
                            {
                                System.Threading.Thread.Sleep(500);
                            } while (workerAddDomains.CancellationPending);
                            tvDomains.Invoke(new MethodInvoker(delegate { tvDomains.Nodes.Clear(); }));
                            listDomains.Clear();
                            ThreadRetrieveDomains(worker, e);
                            break;

                        case 3:
                            System.Threading.Thread.Sleep(500);
                            ThreadAddingComputerGroupToDatabase(worker, e);
                            break;

                        case 4:
                            System.Threading.Thread.Sleep(500);
                            ThreadAddingComputerGroupToRules(worker, e);
                            break;
                    }
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread each time any of the four workers finishes. The finished worker
        /// takes the front queued domain, and by now its IsBusy is false. OK and the
        /// retrieve-domains menu come back only when all four are idle, and OK also needs at least
        /// one root node.
        /// </summary>
        private void backgroundWorkerDomains1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                tvDomains.Cursor = Cursors.Default;
                if (m_lstNodeStack.Count > 0 && !(sender as BackgroundWorker).IsBusy)
                {
                    TreeNode queuedNode = m_lstNodeStack[0];
                    m_lstNodeStack.RemoveAt(0);
                    (sender as BackgroundWorker).WorkerSupportsCancellation = true;
                    (sender as BackgroundWorker).RunWorkerAsync(queuedNode);
                }
                if (!workerDomains1.IsBusy &&
                    !workerDomains2.IsBusy &&
                    !workerDomains3.IsBusy &&
                    !workerDomains4.IsBusy)
                {
                    btnOk.Enabled = tvDomains.Nodes.Count > 0;
                    toolStripMenuItemRetrieveDomains.Enabled = true;
                }
                if (tvDomains.SelectedNode != null)
                {
                    // Re-enables Retrieve when the selected node is no longer being fetched.
                    if ((tvDomains.SelectedNode.Tag as DomainTag).DomainState == 1)
                    {
                        btnRetrieve.Enabled = true;
                    }
                }

                // Both progress dialogs get Close called on any completion, so an OU fetch that
                // finishes can also dismiss a progress dialog that is still open.
                if (m_ThreadProgress != null)
                {
                    m_ThreadProgress.backgroundWorkerProgress = null;
                    m_ThreadProgress.Close();
                    m_ThreadProgress.RequestClosing = true;
                }

                if (m_ThreadProgressAddGroups != null)
                {
                    m_ThreadProgressAddGroups.backgroundWorkerProgress = null;
                    m_ThreadProgressAddGroups.Close();
                    m_ThreadProgressAddGroups.RequestClosing = true;
                }

            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Owner-drawn text. Placeholder nodes (images 3 to 8) are gray italic. Nodes already
        /// stored in the database are gray italic, or white italic when selected. All other nodes
        /// are black, or white when selected. Text starts 2 px below the top of the bounds to
        /// center it in the 18 px rows.
        /// </summary>
        private void tvDomains_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            tvDomains.SuspendLayout();
            try
            {
                if (e.Node.ImageIndex >= 3 && e.Node.ImageIndex <= 8)
                {
                    e.Node.NodeFont = new Font(tvDomains.Font, FontStyle.Italic);
                    e.Graphics.DrawString(e.Node.Text, e.Node.NodeFont, Brushes.Gray, e.Bounds.Left, e.Bounds.Top + 2);
                }
                else
                {
                    if (e.Node.Tag != null && e.Node.Tag is DomainTag && (e.Node.Tag as DomainTag).AlreadyExists)
                    {
                        Font newFont = new Font(tvDomains.Font, FontStyle.Italic);
                        if ((e.State & TreeNodeStates.Selected) != 0)
                        {
                            e.Node.NodeFont = new Font(tvDomains.Font, FontStyle.Italic);
                            e.Graphics.DrawString(e.Node.Text, e.Node.NodeFont, Brushes.White, e.Bounds.Left, e.Bounds.Top + 2);
                        }
                        else
                        {
                            e.Graphics.DrawString(e.Node.Text, newFont, Brushes.Gray, e.Bounds.Left, e.Bounds.Top + 2);
                        }
                    }
                    else
                    {
                        if ((e.State & TreeNodeStates.Selected) != 0)
                        {
                            e.Graphics.DrawString(e.Node.Text, tvDomains.Font, Brushes.White, e.Bounds.Left, e.Bounds.Top + 2);
                        }
                        else
                        {
                            e.Graphics.DrawString(e.Node.Text, tvDomains.Font, Brushes.Black, e.Bounds.Left, e.Bounds.Top + 2);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
            tvDomains.ResumeLayout();
        }

        /// <summary>
        /// Starts the initial fill on workerDomains1: command 1 reads the cache when the file
        /// exists, and command 2 enumerates the network otherwise. The modal progress dialog then
        /// blocks this handler until RunWorkerCompleted closes it.
        /// </summary>
        private void dlgSelectTargetNetwork_Shown(object sender, EventArgs e)
        {
            try
            {
                if (m_ThreadProgress == null)
                {
                    m_ThreadProgress = new dlgThreadProgress();
                }

                workerDomains1.WorkerSupportsCancellation = true;
                m_ThreadProgress.backgroundWorkerProgress = workerDomains1;
                m_ThreadProgress.RequestClosing = false;

                if (File.Exists(Utils.ProductDirectories.GetDataDir() + "Cache\\enumeratedomains.xml"))
                {
                    workerDomains1.RunWorkerAsync(1);
                    m_ThreadProgress.Description = computergroupproperties.Properties.Resources.IDS_LoadDomainsFromXML;
                }
                else
                {
                    workerDomains1.RunWorkerAsync(2);
                    m_ThreadProgress.Description = computergroupproperties.Properties.Resources.IDS_RetrieveDomains;
                }

                // RunWorkerAsync was called before this, so the worker is already running while
                // the modal loop starts.
                m_ThreadProgress.ShowDialog();

            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// For root nodes, it shows the Domain or Workgroup caption and enables Retrieve only for a
        /// domain that is not being fetched. Workgroups and all non-root nodes disable Retrieve.
        /// The name label is placed 3 px to the right of the caption, which tracks the caption's
        /// width in each language.
        /// </summary>
        private void tvDomains_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Level == 0)
                {
                    if (e.Node.Tag is DomainTag && (e.Node.Tag as DomainTag).IsDomain == 1)
                    {
                        lblGroupType.Text = computergroupproperties.Properties.Resources.IDS_Domain;
                        lblGroupName.Text = e.Node.Text;
                        lblGroupName.Left = lblGroupType.Left + lblGroupType.Width + 3;
                        if ((e.Node.Tag as DomainTag).DomainState != -2)
                        {
                            btnRetrieve.Enabled = true;
                            lblRetrieveDescription.Enabled = true;
                        }
                        else
                        {
                            btnRetrieve.Enabled = false;
                            lblRetrieveDescription.Enabled = false;
                        }
                    }
                    else if (e.Node.Tag is DomainTag && (e.Node.Tag as DomainTag).IsDomain == 0)
                    {
                        lblGroupType.Text = computergroupproperties.Properties.Resources.IDS_Workgroup;
                        lblGroupName.Text = e.Node.Text;
                        lblGroupName.Left = lblGroupType.Left + lblGroupType.Width + 3;
                        btnRetrieve.Enabled = false;
                        lblRetrieveDescription.Enabled = false;
                    }
                }
                else
                {
                    btnRetrieve.Enabled = false;
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Re-enumerates the network and discards the current tree. It does nothing while any of
        /// the four workers runs, so a command is never started on a busy workerDomains1.
        /// </summary>
        private void toolStripMenuItemRetrieveDomains_Click(object sender, EventArgs e)
        {
            try
            {
                if (workerDomains1.IsBusy || workerDomains2.IsBusy || workerDomains3.IsBusy || workerDomains4.IsBusy)
                {
                    return;
                }
                tvDomains.Nodes.Clear();
                if (m_ThreadProgress == null)
                {
                    m_ThreadProgress = new dlgThreadProgress();
                }

                workerDomains1.WorkerSupportsCancellation = true;
                m_ThreadProgress.backgroundWorkerProgress = workerDomains1;
                workerDomains1.RunWorkerAsync(2);

                m_ThreadProgress.Description = computergroupproperties.Properties.Resources.IDS_RetrieveDomains;
                m_ThreadProgress.ShowDialog();

            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Fetches the selected domain's OUs again, even after an earlier fetch. It asks for
        /// credentials when none are stored, and cancelling that dialog leaves the node and the
        /// button unchanged. Otherwise it replaces all children with a placeholder and starts the
        /// fetch, so earlier OU children, and their checks, are dropped from the tree first.
        /// </summary>
        private void btnRetrieve_Click(object sender, EventArgs e)
        {
            try
            {
                if ((tvDomains.SelectedNode.Tag as DomainTag).DomainState != -2)
                {
                    if (String.IsNullOrEmpty((tvDomains.SelectedNode.Tag as DomainTag).UserName))
                    {
                        dlgCredentials frmCred = new dlgCredentials();
                        frmCred.DomainName = tvDomains.SelectedNode.Text;
                        frmCred.UserName = (tvDomains.SelectedNode.Tag as DomainTag).UserName;
                        frmCred.UserPassword = (tvDomains.SelectedNode.Tag as DomainTag).UserPassword;
                        if (frmCred.ShowDialog() == DialogResult.OK)
                        {
                            (tvDomains.SelectedNode.Tag as DomainTag).UserName = frmCred.UserName;
                            (tvDomains.SelectedNode.Tag as DomainTag).UserPassword = frmCred.UserPassword;
                        }
                        else
                        {
                            return;
                        }
                    }

                    TreeNode newNodeAnimate = new TreeNode();
                    newNodeAnimate.Text = computergroupproperties.Properties.Resources.IDS_RetrievingOUNode;
                    newNodeAnimate.ImageIndex = 3;
                    newNodeAnimate.SelectedImageIndex = 3;
                    newNodeAnimate.StateImageIndex = -1;
                    newNodeAnimate.Tag = "-1";

                    tvDomains.SelectedNode.Nodes.Clear();
                    tvDomains.SelectedNode.Nodes.Add(newNodeAnimate);
                    (tvDomains.SelectedNode.Tag as DomainTag).DomainState = -2;
                    RetrievingDomainOUs(tvDomains.SelectedNode);
                }
                btnRetrieve.Enabled = false;
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Adds ParentNode with its included descendants to GroupNode.SubNodes when its state image
        /// is not 0. The index is cast to CheckState, matching the state images: 0 unchecked, 1
        /// checked, 2 intermediate. An unchecked node is left out along with its whole subtree, and
        /// placeholders with their string tag are left out too. Both branches build the same entry,
        /// and only the first recurses into children.
        /// </summary>
        void GetCheckedSubNodes(TreeNode ParentNode, ref ComputerGroupNode GroupNode)
        {
            try
            {
                if (ParentNode.Nodes.Count > 0)
                {
                    if (ParentNode.StateImageIndex != 0 && ParentNode.Tag != null && ParentNode.Tag is DomainTag)
                    {
                        ComputerGroupNode NewGroupNode = new ComputerGroupNode();
                        NewGroupNode.CheckState = (CheckState)ParentNode.StateImageIndex;
                        NewGroupNode.GroupName = ParentNode.Text;
                        NewGroupNode.GroupValue = (ParentNode.Tag as DomainTag).DomainValue;
                        NewGroupNode.AlreadyExists = (ParentNode.Tag as DomainTag).AlreadyExists;
                        NewGroupNode.DatabaseID = (ParentNode.Tag as DomainTag).DatabaseID;

                        if (ParentNode.Level == 0)
                        {
                            NewGroupNode.GroupType = (int)ComputerGroupType.GROUPTYPE_DOMAIN;
                        }
                        else
                        {
                            NewGroupNode.GroupType = (int)ComputerGroupType.GROUPTYPE_OU;
                        }
                        
                        for (int i = 0; i < ParentNode.Nodes.Count; i++)
                        {
                            GetCheckedSubNodes(ParentNode.Nodes[i], ref NewGroupNode);
                        }
                        GroupNode.SubNodes.Add(NewGroupNode);
                    }
                }
                else
                {
                    if (ParentNode.StateImageIndex != 0 && ParentNode.Tag != null && ParentNode.Tag is DomainTag)
                    {
                        ComputerGroupNode NewGroupNode = new ComputerGroupNode();
                        NewGroupNode.CheckState = (CheckState)ParentNode.StateImageIndex;
                        NewGroupNode.GroupName = ParentNode.Text;
                        NewGroupNode.GroupValue = (ParentNode.Tag as DomainTag).DomainValue;
                        NewGroupNode.AlreadyExists = (ParentNode.Tag as DomainTag).AlreadyExists;
                        NewGroupNode.DatabaseID = (ParentNode.Tag as DomainTag).DatabaseID;

                        if (ParentNode.Level == 0)
                        {
                            NewGroupNode.GroupType = (int)ComputerGroupType.GROUPTYPE_DOMAIN;
                        }
                        else
                        {
                            NewGroupNode.GroupType = (int)ComputerGroupType.GROUPTYPE_OU;
                        }

                        GroupNode.SubNodes.Add(NewGroupNode);
                    }
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Builds the selection from every root node that is not unchecked, each carrying its
        /// credentials and its included descendants. Example: domain LAB in state 2 with OU A
        /// checked and OU B unchecked gives one LAB entry with CheckState Indeterminate whose
        /// SubNodes hold only A.
        /// </summary>
        private List<ComputerGroupNode> GetCheckedGroups()
        {
            List<ComputerGroupNode> lstResult = new List<ComputerGroupNode>();
            try
            {
                // Lista de noduri selectate.
                for (int i = 0; i < tvDomains.Nodes.Count; i++)
                {
                    if (tvDomains.Nodes[i].StateImageIndex != 0)
                    {
                        ComputerGroupNode GroupNode = new ComputerGroupNode();
                        GroupNode.CheckState = (CheckState)tvDomains.Nodes[i].StateImageIndex;
                        GroupNode.GroupName = tvDomains.Nodes[i].Text;
                        GroupNode.GroupValue = (tvDomains.Nodes[i].Tag as DomainTag).DomainValue;
                        GroupNode.AlreadyExists = (tvDomains.Nodes[i].Tag as DomainTag).AlreadyExists;
                        GroupNode.DatabaseID = (tvDomains.Nodes[i].Tag as DomainTag).DatabaseID;
                        GroupNode.UserName = (tvDomains.Nodes[i].Tag as DomainTag).UserName;
                        GroupNode.UserPassword = (tvDomains.Nodes[i].Tag as DomainTag).UserPassword;

                        if (tvDomains.Nodes[i].Level == 0)
                        {
                            GroupNode.GroupType = (int)ComputerGroupType.GROUPTYPE_DOMAIN;
                        }
                        else
                        {
                            GroupNode.GroupType = (int)ComputerGroupType.GROUPTYPE_OU;
                        }

                        for (int j = 0; j < tvDomains.Nodes[i].Nodes.Count; j++)
                        {
                            GetCheckedSubNodes(tvDomains.Nodes[i].Nodes[j], ref GroupNode);
                        }

                        lstResult.Add(GroupNode);
                    }
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
            return lstResult;
        }

        /// <summary>
        /// On OK, it runs the commit on workerDomains1 behind a modal progress dialog owned by this
        /// form. Command 4 applies when ReturnSelectedGroups is set. Otherwise command 3 runs and
        /// the host's computer tree is reloaded from the database afterwards. The form finishes
        /// closing only after the progress dialog returns.
        /// </summary>
        private void dlgSelectTargetNetwork_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.DialogResult == DialogResult.OK)
                {
                    if (m_ThreadProgressAddGroups == null)
                    {
                        m_ThreadProgressAddGroups = new dlgThreadProgress();
                    }

                    workerDomains1.WorkerSupportsCancellation = true;
                    m_ThreadProgressAddGroups.backgroundWorkerProgress = workerDomains1;

                    if (ReturnSelectedGroups)
                    {
                        workerDomains1.RunWorkerAsync(4);

                        if (m_ThreadProgressAddGroups != null)
                        {
                            m_ThreadProgressAddGroups.Description =computergroupproperties.Properties.Resources.IDS_AddingSelectedComputerGroups;
                        }

                        if (m_ThreadProgressAddGroups != null && m_ThreadProgressAddGroups.ShowDialog(this) == DialogResult.Cancel)
                        {
                        }

                    }
                    else
                    {
                        workerDomains1.RunWorkerAsync(3);

                        m_ThreadProgressAddGroups.backgroundWorkerProgress = workerDomains1;

                        if (m_ThreadProgressAddGroups != null)
                        {
                            m_ThreadProgressAddGroups.Description = computergroupproperties.Properties.Resources.IDS_AddingSelectedComputerGroups;
                        }

                        if (m_ThreadProgressAddGroups != null)
                        {
                            m_ThreadProgressAddGroups.ShowDialog(this);
                        }

                        // The reload waits for the progress dialog, which closes when the worker
                        // completes, so the tree reads the newly inserted groups.
                        if (Framework != null)
                        {
                            Framework.ComputersTree.ReloadFromDB();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        private void StartRetrievingComputersToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Expanding a root node in state 0 starts its OU fetch, asking for credentials first when
        /// none are stored. Cancelling that dialog collapses the node again and leaves it in state
        /// 0, so the next expansion asks again. Nodes in state -2 or 1 are only refreshed.
        /// </summary>
        private void tvDomains_AfterExpand(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Level == 0 && ((DomainTag)e.Node.Tag).DomainState == 0)
                {
                    if (String.IsNullOrEmpty((e.Node.Tag as DomainTag).UserName))
                    {
                        dlgCredentials frmCred = new dlgCredentials();
                        frmCred.DomainName = e.Node.Text;
                        frmCred.UserName = (e.Node.Tag as DomainTag).UserName;
                        frmCred.UserPassword = (e.Node.Tag as DomainTag).UserPassword;
                        if (frmCred.ShowDialog() == DialogResult.OK)
                        {
                            (e.Node.Tag as DomainTag).UserName = frmCred.UserName;
                            (e.Node.Tag as DomainTag).UserPassword = frmCred.UserPassword;
                        }
                        else
                        {
                            e.Node.Collapse();
                            return;
                        }
                    }

                    TreeNode newNodeAnimate = new TreeNode();
                    newNodeAnimate.Text = computergroupproperties.Properties.Resources.IDS_RetrievingOUNode;
                    newNodeAnimate.ImageIndex = 3;
                    newNodeAnimate.SelectedImageIndex = 3;
                    newNodeAnimate.StateImageIndex = -1;
                    newNodeAnimate.Tag = "-1";

                    // Child nodes, such as the placeholder added at load time, are replaced with a
                    // fresh placeholder, so child 0 is the one RetrievingDomainOUs animates.
                    e.Node.Nodes.Clear();
                    e.Node.Nodes.Add(newNodeAnimate);
                    (e.Node.Tag as DomainTag).DomainState = -2;
                    RetrievingDomainOUs(e.Node);
                }
                tvDomains.Refresh();
            }
            catch (Exception exp)
            {
                NorveRio.LANDETROLog.LogError(exp.Message);
            }
        }

        /// <summary>
        /// Background enumeration started after a cache load. It runs the same routine as command 2
        /// but does not clear the tree, so only names missing from the cache are added and merged
        /// into the file.
        /// </summary>
        private void workerAddDomains_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(500);
            ThreadRetrieveDomains(workerAddDomains,e);
        }

        /// <summary>
        /// Releases the settings object created in the constructor, and compSettings must not be
        /// used after this point.
        /// </summary>
        private void dlgSelectTargetNetwork_FormClosed(object sender, FormClosedEventArgs e)
        {
            Marshal.ReleaseComObject(compSettings);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the image lists, the timer and the context menu,
            // which are disposed with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectTargetNetwork));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.contextMenuDomains = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRetrieveDomains = new System.Windows.Forms.ToolStripMenuItem();
            this.StartRetrievingComputersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopRetrievingComputersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnRetrieve = new System.Windows.Forms.Button();
            this.lblRetrieveDescription = new System.Windows.Forms.Label();
            this.lblGroupType = new System.Windows.Forms.Label();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.workerDomains1 = new System.ComponentModel.BackgroundWorker();
            this.workerDomains2 = new System.ComponentModel.BackgroundWorker();
            this.workerDomains3 = new System.ComponentModel.BackgroundWorker();
            this.workerDomains4 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageListStates = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.tvDomains = new CommonUtils.CheckTreeView();
            this.workerAddDomains = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuDomains.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // contextMenuDomains
            // 
            this.contextMenuDomains.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRetrieveDomains,
            this.StartRetrievingComputersToolStripMenuItem,
            this.stopRetrievingComputersToolStripMenuItem});
            this.contextMenuDomains.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuDomains, "contextMenuDomains");
            // 
            // toolStripMenuItemRetrieveDomains
            // 
            this.toolStripMenuItemRetrieveDomains.Name = "toolStripMenuItemRetrieveDomains";
            resources.ApplyResources(this.toolStripMenuItemRetrieveDomains, "toolStripMenuItemRetrieveDomains");
            this.toolStripMenuItemRetrieveDomains.Click += new System.EventHandler(this.toolStripMenuItemRetrieveDomains_Click);
            // 
            // StartRetrievingComputersToolStripMenuItem
            // 
            this.StartRetrievingComputersToolStripMenuItem.Name = "StartRetrievingComputersToolStripMenuItem";
            resources.ApplyResources(this.StartRetrievingComputersToolStripMenuItem, "StartRetrievingComputersToolStripMenuItem");
            this.StartRetrievingComputersToolStripMenuItem.Click += new System.EventHandler(this.StartRetrievingComputersToolStripMenuItem_Click);
            // 
            // stopRetrievingComputersToolStripMenuItem
            // 
            this.stopRetrievingComputersToolStripMenuItem.Name = "stopRetrievingComputersToolStripMenuItem";
            resources.ApplyResources(this.stopRetrievingComputersToolStripMenuItem, "stopRetrievingComputersToolStripMenuItem");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "NetworkGroup_16x16.ico");
            this.imageList1.Images.SetKeyName(1, "NetworkComputer_16x16.ico");
            this.imageList1.Images.SetKeyName(2, "network.png");
            this.imageList1.Images.SetKeyName(3, "gif_animate_6.png");
            this.imageList1.Images.SetKeyName(4, "gif_animate_5.png");
            this.imageList1.Images.SetKeyName(5, "gif_animate_4.png");
            this.imageList1.Images.SetKeyName(6, "gif_animate_3.png");
            this.imageList1.Images.SetKeyName(7, "gif_animate_2.png");
            this.imageList1.Images.SetKeyName(8, "gif_animate_1.png");
            // 
            // btnRetrieve
            // 
            resources.ApplyResources(this.btnRetrieve, "btnRetrieve");
            this.btnRetrieve.Name = "btnRetrieve";
            this.btnRetrieve.UseVisualStyleBackColor = true;
            this.btnRetrieve.Click += new System.EventHandler(this.btnRetrieve_Click);
            // 
            // lblRetrieveDescription
            // 
            resources.ApplyResources(this.lblRetrieveDescription, "lblRetrieveDescription");
            this.lblRetrieveDescription.Name = "lblRetrieveDescription";
            // 
            // lblGroupType
            // 
            resources.ApplyResources(this.lblGroupType, "lblGroupType");
            this.lblGroupType.Name = "lblGroupType";
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoEllipsis = true;
            resources.ApplyResources(this.lblGroupName, "lblGroupName");
            this.lblGroupName.Name = "lblGroupName";
            // 
            // workerDomains1
            // 
            this.workerDomains1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains1_DoWork);
            this.workerDomains1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains1_RunWorkerCompleted);
            // 
            // workerDomains2
            // 
            this.workerDomains2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains1_DoWork);
            this.workerDomains2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains1_RunWorkerCompleted);
            // 
            // workerDomains3
            // 
            this.workerDomains3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains1_DoWork);
            this.workerDomains3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains1_RunWorkerCompleted);
            // 
            // workerDomains4
            // 
            this.workerDomains4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDomains1_DoWork);
            this.workerDomains4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDomains1_RunWorkerCompleted);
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
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.treeList1);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.tvDomains);
            this.tabPage1.Controls.Add(this.btnRetrieve);
            this.tabPage1.Controls.Add(this.lblRetrieveDescription);
            this.tabPage1.Controls.Add(this.lblGroupType);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // treeList1
            // 
            this.treeList1.ContextMenuStrip = this.contextMenuDomains;
            resources.ApplyResources(this.treeList1, "treeList1");
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsView.ShowCheckBoxes = true;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.SelectImageList = this.imageList1;
            // 
            // tvDomains
            // 
            resources.ApplyResources(this.tvDomains, "tvDomains");
            this.tvDomains.ContextMenuStrip = this.contextMenuDomains;
            this.tvDomains.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tvDomains.ImageList = this.imageList1;
            this.tvDomains.ItemHeight = 18;
            this.tvDomains.Name = "tvDomains";
            this.tvDomains.StateImageList = this.imageListStates;
            this.tvDomains.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvDomains_DrawNode);
            this.tvDomains.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDomains_AfterSelect);
            this.tvDomains.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvDomains_AfterExpand);
            // 
            // workerAddDomains
            // 
            this.workerAddDomains.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerAddDomains_DoWork);
            // 
            // dlgSelectTargetNetwork
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSelectTargetNetwork";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.dlgSelectTargetNetwork_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.dlgSelectTargetNetwork_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgSelectTargetNetwork_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuDomains.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
