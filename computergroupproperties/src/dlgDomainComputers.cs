/*
 * Lets the user pick network computers from a two-level tree of domains or workgroups and their
 * computers, and caches what it finds in an XML file under the data directory. When the form is
 * first shown, it rebuilds the tree from that cache if the file exists, or otherwise enumerates
 * domains over the network. A domain's computers are loaded only when its node is expanded,
 * checked or started from its context menu. Four BackgroundWorkers share one DoWork handler whose
 * argument picks the job, and domains beyond four wait in m_lstNodeStack until a worker completes.
 * Node Tag values carry state: domain nodes use 0 (not loaded), -2 (loading) and 1 (loaded),
 * placeholders use "-1", and computer nodes hold their domain name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using Utils;
using Microsoft.Win32;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace computergroupproperties
{
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class dlgDomainComputers : Form
    {
        /// <summary>
        /// Domain nodes waiting for a free worker. New entries go in at index 0 and workers take
        /// from the end, so the list drains first in, first out. With all four workers busy,
        /// queuing E and then F gives [F, E], and the next worker to finish gets E.
        /// </summary>
        private List<TreeNode> m_lstNodeStack = new List<TreeNode>();
        /// <summary>
        /// Modal progress dialog shown while the domain list is loaded or enumerated; the
        /// completion of any worker closes it.
        /// </summary>
        private dlgThreadProgress m_ThreadProgress = null;
        /// <summary>
        /// Domain node that each worker is currently loading, recorded in DoWork so the stop menu
        /// item can find the worker to cancel. It is null when that worker runs a numbered job, and
        /// it is cleared once the stop item cancels that worker.
        /// </summary>
        private TreeNode m_workerDomain_1 = null;
        private TreeNode m_workerDomain_2 = null;
        private TreeNode m_workerDomain_3 = null;
        private TreeNode m_workerDomain_4 = null;
        /// <summary>
        /// Serializes the read, delete and rewrite of the cache file in SaveDomainsFromTreeToXML,
        /// which up to four workers can reach at once; without it one domain's update could be
        /// lost.
        /// </summary>
        private readonly object m_cacheLock = new object();
        /// <summary>
        /// Lets worker threads add a domain node through Control.Invoke.
        /// </summary>
        internal delegate void AddDomainToList(string strDomainName);


        public dlgDomainComputers()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the cache file from a freshly enumerated list and discards what was there
        /// before. Entries are merged by case-insensitive name. A repeated name keeps the first
        /// entry, takes the later isDomain flag and empties that entry's members, so a repeated
        /// domain is cached without computers.
        /// </summary>
        private void SaveDomainsToXML(List<DomainClass> lstDomains)
        {
            //delete the xml file if it exists
            string strFile = ProductDirectories.GetDataDir() + @"Cache\enumeratedomains.xml";
            EnumerateDomainsWrapper dw = new EnumerateDomainsWrapper();
            if (File.Exists(strFile))
            {
                // The old file is removed first because FileMode.OpenOrCreate does not truncate;
                // writing over a longer existing file would leave its old tail behind.
                File.Delete(strFile);
            }

            for (int k = 0; k < lstDomains.Count; k++)
            {
                // A failure on one entry is swallowed so the rest of the list still gets cached.
                try
                {
                    //in case the domain already exists update it
                    bool bFound = false;
                    for (int j = 0; j < dw.Domains.Count; j++)
                    {
                        if (dw.Domains[j].DomainName.ToLower() == lstDomains[k].DomainName.ToLower())
                        {
                            bFound = true;
                            dw.Domains[j].isDomain = lstDomains[k].isDomain;
                            //remove the old members
                            dw.Domains[j].DomainMembers.Clear();
                            break;
                        }
                    }

                    if (!bFound)
                    {
                        //if the domain doesn't exists then add it and all its computers
                        dw.Domains.Add(lstDomains[k]);
                    }
                }
                catch (Exception) { }
            }
            
            //now serializing
            XmlSerializer ser = new XmlSerializer(typeof(EnumerateDomainsWrapper));
            FileStream fs = new FileStream(strFile, FileMode.OpenOrCreate);
            ser.Serialize(fs, dw);
            fs.Close();
        }

        /// <summary>
        /// Writes the loaded computers of one domain into the existing cache, replacing its
        /// earlier members. Does nothing when there is no cache file.
        /// </summary>
        private void SaveDomainsFromTreeToXML(TreeNode DomainNode)
        {
            string strFile = ProductDirectories.GetDataDir() + @"Cache\enumeratedomains.xml";
            // The whole read-modify-write runs under the lock so two workers finishing different
            // domains cannot interleave.
            lock (m_cacheLock)
            {
            if (File.Exists(strFile))
            {
                //add the computers of the domain node and then update the xml
                
                EnumerateDomainsWrapper dw = new EnumerateDomainsWrapper();
                XmlSerializer ser = new XmlSerializer(typeof(EnumerateDomainsWrapper));
                FileStream fs = new FileStream(strFile, FileMode.Open);
                dw = ser.Deserialize(fs) as EnumerateDomainsWrapper;
                for (int j = 0; j < dw.Domains.Count; j++)
                {
                    // This match is exact and case-sensitive, unlike the lower-cased comparisons
                    // elsewhere. When no domain matches, the file is still rewritten with
                    // unchanged content.
                    if (dw.Domains[j].DomainName == DomainNode.Text)
                    {
                        dw.Domains[j].DomainMembers.Clear();
                        for (int k = 0; k < DomainNode.Nodes.Count; k++)
                        {
                            // Only computer nodes (image 1) are stored; the animated placeholder
                            // uses images 3 to 8 and is skipped.
                            if (DomainNode.Nodes[k].ImageIndex == 1)
                            {
                                DomainMembersClass dmc = new DomainMembersClass();
                                dmc.DomainMemberName = DomainNode.Nodes[k].Text;
                                // Type 1 is the member type that LoadDomainsFromXML turns back
                                // into computer nodes.
                                dmc.DomainMemberType = 1;
                                dw.Domains[j].DomainMembers.Add(dmc);
                            }
                        }
                        break;
                    }
                }
                
                // The read stream is closed before the delete so the file is no longer held open.
                fs.Close();

                File.Delete(strFile);


                XmlSerializer ser2 = new XmlSerializer(typeof(EnumerateDomainsWrapper));
                FileStream fs2 = new FileStream(strFile, FileMode.OpenOrCreate);
                ser2.Serialize(fs2, dw);
                fs2.Close();
            }
            }
        }

        /// <summary>
        /// Rebuilds the tree from the cache. Because it works on tvDomains directly, it must run on
        /// the UI thread, and ThreadworkerLoadDomainsFromXML marshals it there.
        /// </summary>
        private void LoadDomainsFromXML(BackgroundWorker worker, DoWorkEventArgs e)
        {
            string strFile = ProductDirectories.GetDataDir() + @"Cache\enumeratedomains.xml";
            
            if (File.Exists(strFile))
            {
                EnumerateDomainsWrapper dw = new EnumerateDomainsWrapper();
                XmlSerializer ser = new XmlSerializer(typeof(EnumerateDomainsWrapper));
                FileStream fs = new FileStream(strFile, FileMode.Open);
                dw = ser.Deserialize(fs) as EnumerateDomainsWrapper;


                //first clear the treeview 
                tvDomains.Nodes.Clear();
                for (int i = 0; i < dw.Domains.Count; i++)
                {
                    try
                    {
                        // Cancellation is checked once per domain and once per computer. The inner
                        // break only ends the current domain's members; the check here then stops
                        // the whole load at the next domain.
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        TreeNode tnDomain = AddTreeNode(null, dw.Domains[i].DomainName, "0", 0, -1);
                        for (int j = 0; j < dw.Domains[i].DomainMembers.Count; j++)
                        {
                            if (worker.CancellationPending)
                            {
                                e.Cancel = true;
                                break;
                            }
                            if (dw.Domains[i].DomainMembers[j].DomainMemberType == 1)
                            {
                                AddComputerToDomain(tnDomain, dw.Domains[i].DomainMembers[j].DomainMemberName);
                            }
                        }
                        // A domain with no cached computers gets a placeholder and keeps its "0"
                        // tag, so expanding it queries the network. A domain with cached computers
                        // is marked loaded (1), and expanding it does not query again.
                        if (tnDomain.Nodes.Count == 0)
                        {
                            TreeNode node = new TreeNode();
                            node.Text = Properties.Resources.IDS_RetrievingNode;
                            node.ImageIndex = 3;
                            node.SelectedImageIndex = 3;
                            node.StateImageIndex = -1;
                            node.Tag = "-1";
                            tnDomain.Nodes.Add(node);
                        }
                        else
                        {
                            tnDomain.Tag = 1;
                        }
                    }
                    catch (Exception) { }
                }
                fs.Close();
            }
        }

        private void btnRetrieve_Click(object sender, EventArgs e)
        {
        }

        private void dlgDomainComputers_Load(object sender, EventArgs e)
        { 
            
        }

        internal delegate void ThreadLoadDomainsFromXML(BackgroundWorker worker, DoWorkEventArgs e);
        /// <summary>
        /// Invoke blocks the worker until the UI thread has rebuilt the tree, so DoWork returns
        /// only after the load has finished.
        /// </summary>
        private void ThreadworkerLoadDomainsFromXML(BackgroundWorker worker, DoWorkEventArgs e)
        {
            if (tvDomains.InvokeRequired)
            {
                tvDomains.Invoke(new ThreadLoadDomainsFromXML(LoadDomainsFromXML), new object[] { worker, e });
            }
            else
            {
                LoadDomainsFromXML(worker, e);
            }
        }

        /// <summary>
        /// Adds a node at the root of the tree with the given tag and images. Checked is first set
        /// true and then set to the parent's state, or to false when there is no parent. With
        /// parentNode null the target is false, true differs from it, and Checked becomes false, so
        /// new domain nodes start unchecked.
        /// </summary>
        private TreeNode AddTreeNode(TreeNode parentNode, String text, object tag, int imageIndex, int StateImageIndex)
        {
            TreeNode tn;
            if (parentNode == null)
            {
                tn = tvDomains.Nodes.Add(text);
            }
            else
            {
                tn = tvDomains.Nodes.Add(text);
            }
            tn.Tag = tag;
            tn.ImageIndex = imageIndex;
            tn.SelectedImageIndex = imageIndex;
            // -1 leaves the node without a state image.
            tn.StateImageIndex = StateImageIndex;
            tn.Checked = true;
            if (tn.Checked != (parentNode != null ? parentNode.Checked : false))
            {
                tn.Checked = (parentNode != null ? parentNode.Checked : false);
            }
            
            return tn;
        }

        /// <summary>
        /// Adds a domain in the not-loaded state (tag "0") with one placeholder child. The child
        /// gives the node an expand button before its computers are known, and image 3 is where the
        /// loading animation starts.
        /// </summary>
        private void AddDomain(string strDomainName)
        {
            TreeNode tnDomain = AddTreeNode(null, strDomainName, "0", 0, -1);
            TreeNode node = new TreeNode();
            node.Text = Properties.Resources.IDS_RetrievingNode;
            node.ImageIndex = 3;
            node.SelectedImageIndex = 3;
            node.StateImageIndex = -1;
            node.Tag = "-1";
            tnDomain.Nodes.Add(node);
        }

        /// <summary>
        /// Enumerates the domains and workgroups seen on the network, adds each one to the tree
        /// through Invoke, and then writes the list to the cache. A name whose domain controller
        /// lookup succeeds is stored with isDomain 1, and any other name with 0; both appear in the
        /// tree the same way.
        /// </summary>
        private void ThreadRetrieveDomains(BackgroundWorker worker, DoWorkEventArgs e)
        {
            ArrayList lst = NetApi32.GetServerList(NetApi32.SV_101_TYPES.SV_TYPE_DOMAIN_ENUM);
            List<DomainClass> lstDomains = new List<DomainClass>();

            for (int i = 0; i < lst.Count; i++)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                DomainClass dc = new DomainClass();
                NetApi32.SERVER_INFO_101 serverinfo101 = (NetApi32.SERVER_INFO_101)lst[i];
                IntPtr DC;
                dc.DomainName = serverinfo101.sv101_name;
                NetApi32.NetApiStatus status = NetApi32.NetGetDCName(null, serverinfo101.sv101_name, out DC);
                if (status == NetApi32.NetApiStatus.Success)
                {
                    tvDomains.Invoke(new AddDomainToList(AddDomain), new object[] { serverinfo101.sv101_name });
                    dc.isDomain = 1;
                }
                else
                {
                    tvDomains.Invoke(new AddDomainToList(AddDomain), new object[] { serverinfo101.sv101_name });
                    dc.isDomain = 0;
                }
                lstDomains.Add(dc);
            }

            // This also runs after a cancel, so the cache then holds only the names enumerated
            // before the stop.
            SaveDomainsToXML(lstDomains);
        }

        internal delegate void ThreadAddComputerToDomain(TreeNode parent, string strComputerName);
        /// <summary>
        /// Must run on the UI thread. Image 1 marks a computer node, which is how
        /// GetSelectedComputers and the cache writer tell computers from the placeholder. The node
        /// copies the domain's check and state image, and its tag holds the domain name.
        /// </summary>
        private void AddComputerToDomain(TreeNode parent, string strComputerName)
        {
            TreeNode tn = new TreeNode();
            tn.Text = strComputerName;
            tn.ImageIndex = 1;
            tn.StateImageIndex = parent.StateImageIndex;
            tn.SelectedImageIndex = 1;
            tn.Tag = parent.Text;
            tn.Checked = parent.Checked;
            parent.Nodes.Add(tn);
        }

        /// <summary>
        /// Case-insensitive lookup among root nodes; returns null when none matches.
        /// </summary>
        private TreeNode GetDomainNodeByName(string strDomainName)
        {
            TreeNode dn = null;
            for (int i = 0; i < tvDomains.Nodes.Count; i++)
            {
                if (tvDomains.Nodes[i].Text.ToLower() == strDomainName.ToLower())
                {
                    dn = tvDomains.Nodes[i];
                    break;
                }
            }
            return dn;
        }

        /// <summary>
        /// Lists the workstations and servers of one domain with NetServerEnum at level 101 and
        /// adds each one as a child of DomainNode. When the listing finishes without a cancel, the
        /// domain's entry in the cache is replaced with these computers.
        /// </summary>
        private void ThreadRetrieveDomainComputers(BackgroundWorker worker, DoWorkEventArgs e, TreeNode DomainNode)
        {
            
            IntPtr ServerInfo = IntPtr.Zero;
            IntPtr tmpServerInfo = IntPtr.Zero;
            int entriesRead = 0;
            int totalEntries = 0;
            int structSize = Marshal.SizeOf(typeof(NetApi32.SERVER_INFO_101));

            // A null server name asks the local computer. A preferred length of -1 asks for all
            // entries in one buffer, so one call returns the whole list.
            int result = NetApi32.NetServerEnum(null/*serverName*/,  //null means local computer
                                            101/*level*/,
                                            out ServerInfo,
                                            -1/*prefmaxlen*/,
                                            ref entriesRead,
                                            ref totalEntries,
                                            NetApi32.SV_101_TYPES.SV_TYPE_WORKSTATION | NetApi32.SV_101_TYPES.SV_TYPE_SERVER/*servertype*/,
                                            DomainNode.Text,
                                            IntPtr.Zero);
            // Any nonzero status adds nothing and leaves the cache untouched.
            if (result == 0)
            {
                for (int i = 0; i < totalEntries; i++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    // The buffer holds the structures back to back, so entry i starts i *
                    // structSize bytes in. For example, if structSize is 24, entry 2 starts at
                    // byte 48.
                    tmpServerInfo = new IntPtr((int)ServerInfo + (i * structSize));
                    NetApi32.SERVER_INFO_101 tmpServerInfostructure = (NetApi32.SERVER_INFO_101)Marshal.PtrToStructure(tmpServerInfo, typeof(NetApi32.SERVER_INFO_101));
                    // Children are added only when this runs off the UI thread, by marshalling
                    // each add through Invoke.
                    if (tvDomains.InvokeRequired)
                    {
                        tvDomains.Invoke(new ThreadAddComputerToDomain(AddComputerToDomain), new object[] { DomainNode, tmpServerInfostructure.sv101_name });
                    }
                }
                // A stopped load is not cached, so it does not replace the domain's cached list.
                if (!e.Cancel)
                    SaveDomainsFromTreeToXML(DomainNode);
            }
        }

        internal delegate List<TreeNode> ThreadGetCheckedDomains();
        /// <summary>
        /// Must run on the UI thread. Returns the checked top-level domain nodes in tree order.
        /// </summary>
        private List<TreeNode> GetCheckedDomains()
        {
            List<TreeNode> nodes = new List<TreeNode>();
            for (int i = 0; i < tvDomains.Nodes.Count; i++)
            {
                if (tvDomains.Nodes[i].Checked)
                {
                    nodes.Add(tvDomains.Nodes[i]);
                }
            }
            return nodes;
        }

        /// <summary>
        /// Job 3. Loads the computers of every checked domain one after another on this worker and
        /// unchecks each domain after its load; a cancel stops before the next domain.
        /// </summary>
        private void ThreadRetrieveDomainsComputers(BackgroundWorker worker, DoWorkEventArgs e)
        {

            List<TreeNode> nodes = new List<TreeNode>();
            if (tvDomains.InvokeRequired)
            {
                nodes = (List<TreeNode>)tvDomains.Invoke(new ThreadGetCheckedDomains(GetCheckedDomains)); 
            }
            else
            {
                nodes = GetCheckedDomains();
            }

            for (int i = 0; i < nodes.Count; i++)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                // Clearing removes the placeholder and any earlier computers so the reload does
                // not duplicate them.
                nodes[i].Nodes.Clear();
                ThreadRetrieveDomainComputers(worker, e, nodes[i]);
                nodes[i].Checked = false;

            }
        }

        /// <summary>
        /// Disables domain retrieval while any job runs; RunWorkerCompleted enables it again once
        /// all four workers are idle. The worker's node is recorded before the work starts, so the
        /// stop item can cancel it mid-load.
        /// </summary>
        private void backgroundWorkerDomains_DoWork(object sender, DoWorkEventArgs e)
        {
            toolStripMenuItemRetrieveDomains.Enabled = false;
            BackgroundWorker worker = sender as BackgroundWorker;

            //set the parameters so that we can cancell the worker.
            if (worker == backgroundWorkerDomains1)
            {
                m_workerDomain_1 = e.Argument as TreeNode;
            }
            else if (worker == backgroundWorkerDomains2)
            {
                m_workerDomain_2 = e.Argument as TreeNode;
            }
            else if (worker == backgroundWorkerDomains3)
            {
                m_workerDomain_3 = e.Argument as TreeNode;
            }
            else if (worker == backgroundWorkerDomains4)
            {
                m_workerDomain_4 = e.Argument as TreeNode;
            }

            // For a node job, the tag is -2 while loading. After an uncancelled run the tag
            // becomes 1 and child 0 is removed; that child is the placeholder, because computers
            // are appended after it. A cancelled run leaves the tag and placeholder for the stop
            // handler to reset.
            if (e.Argument is TreeNode)
            {
                (e.Argument as TreeNode).Tag = -2;//means busy
                ThreadRetrieveDomainComputers(worker, e, (e.Argument as TreeNode));
                if (!worker.CancellationPending)
                {
                    (e.Argument as TreeNode).Tag = 1;//means loaded
                    (e.Argument as TreeNode).Nodes.RemoveAt(0);
                }
                e.Result = e.Argument as TreeNode;
                
            }
            else
            {
                // If the job is to retrieve domains
                switch ((int)e.Argument)
                {
                    // Job 1 is started by dlgDomainComputers_Shown when the cache exists, and job
                    // 2 by RetrieveDomains. Any other integer does nothing.
                    case 1:
                        System.Threading.Thread.Sleep(500);
                        ThreadworkerLoadDomainsFromXML(worker, e);
                        break;
                    case 2:
                        System.Threading.Thread.Sleep(500);
                        ThreadRetrieveDomains(worker, e);
                        break;
                    case 3:
                        ThreadRetrieveDomainsComputers(worker, e);
                        break;
                    default:
                        break;
                }
            }
        
        
        
        }

        /// <summary>
        /// Removes the queued entry whose name matches node, compared case-insensitively. The
        /// search starts from the end, where the oldest entries sit, and only the first match found
        /// is removed.
        /// </summary>
        private void RemoveNodeFromStack(TreeNode node)
        {
            lock (m_lstNodeStack)
            {
                for (int i = m_lstNodeStack.Count - 1; i >= 0; i--)
                {
                    if (m_lstNodeStack[i].Text.ToLower() == node.Text.ToLower())
                    {
                        m_lstNodeStack.Remove(m_lstNodeStack[i]);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Re-enables OK and domain retrieval when no worker is busy, then starts the given worker
        /// on the oldest queued domain, if there is one. The worker must be idle here, because
        /// RunWorkerAsync throws on a busy worker.
        /// </summary>
        private void SuspendWorker(BackgroundWorker worker)
        {
            if (!backgroundWorkerDomains1.IsBusy && !backgroundWorkerDomains2.IsBusy && !backgroundWorkerDomains3.IsBusy && !backgroundWorkerDomains4.IsBusy)
            {
                btnOk.Enabled = true;
                toolStripMenuItemRetrieveDomains.Enabled = true;
            }
            if (m_lstNodeStack.Count > 0)
            {
                TreeNode tn = m_lstNodeStack[m_lstNodeStack.Count - 1];
                m_lstNodeStack.Remove(m_lstNodeStack[m_lstNodeStack.Count - 1]);
                worker.RunWorkerAsync(tn);
            }               
        }

        /// <summary>
        /// Runs on the UI thread when any worker finishes, and closes the progress dialog whichever
        /// job it was. By this point the finished worker no longer counts as busy, so it can take
        /// the next queued domain straight away.
        /// </summary>
        private void backgroundWorkerDomains_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (m_ThreadProgress != null)
            {
                m_ThreadProgress.Close();
            }
            tvDomains.Cursor = Cursors.Default;
            if (!backgroundWorkerDomains1.IsBusy && !backgroundWorkerDomains2.IsBusy && !backgroundWorkerDomains3.IsBusy && !backgroundWorkerDomains4.IsBusy)
            {
                
                btnOk.Enabled = true;
                toolStripMenuItemRetrieveDomains.Enabled = true;
            }
            // Taking from the end gives the oldest queued domain, because
            // RetrievingDomainComputers inserts at index 0.
            if (m_lstNodeStack.Count > 0)
            {
                TreeNode tn = m_lstNodeStack[m_lstNodeStack.Count - 1];
                m_lstNodeStack.Remove(m_lstNodeStack[m_lstNodeStack.Count - 1]);
                (sender as BackgroundWorker).RunWorkerAsync(tn);
            }

            

        }

        /// <summary>
        /// Replaces the tree with a fresh network enumeration (job 2) on worker 1, then blocks in
        /// the modal progress dialog until the job closes it. Cancelling the dialog asks the worker
        /// to stop.
        /// </summary>
        private void RetrieveDomains()
        {
            tvDomains.Nodes.Clear();
            //Start the thread progress
            m_ThreadProgress = new dlgThreadProgress();
            // CancelAsync throws unless WorkerSupportsCancellation is true, so it is set before
            // the worker starts.
            backgroundWorkerDomains1.WorkerSupportsCancellation = true;
            backgroundWorkerDomains1.RunWorkerAsync(2);
            m_ThreadProgress.Description = Properties.Resources.IDS_RetrieveDomains;
            if (m_ThreadProgress.ShowDialog() == DialogResult.Cancel)
            {
                backgroundWorkerDomains1.CancelAsync();
            }
        }

        /// <summary>
        /// Chooses the data source once the form is visible: the cache file when it exists (job 1),
        /// and network enumeration otherwise.
        /// </summary>
        private void dlgDomainComputers_Shown(object sender, EventArgs e)
        {
            string strFile = ProductDirectories.GetDataDir() + @"Cache\enumeratedomains.xml";
            if (File.Exists(strFile))
            {
                //Start the thread progress
                m_ThreadProgress = new dlgThreadProgress();
                backgroundWorkerDomains1.WorkerSupportsCancellation = true;
                backgroundWorkerDomains1.RunWorkerAsync(1);
                m_ThreadProgress.Description = Properties.Resources.IDS_LoadDomainsFromXML;
                if (m_ThreadProgress.ShowDialog() == DialogResult.Cancel)
                {
                    backgroundWorkerDomains1.CancelAsync();
                }
            }
            else
            {
                RetrieveDomains();
            }

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RetrieveDomains();
        }

        /// <summary>
        /// Returns true as soon as one top-level domain is checked, and false for an empty tree.
        /// </summary>
        private bool VerifyDomainsChecked()
        {
            bool bVerified = false;
            for (int i = 0; i < tvDomains.Nodes.Count; i++)
            {
                if (tvDomains.Nodes[i].Checked)
                {
                    bVerified = true;
                    break;
                }
            }
            return bVerified;
        }

        /// <summary>
        /// Collects checked computer nodes one level below each domain; image index 1 leaves
        /// placeholders out. The list is empty when nothing is checked or no domain has been
        /// loaded.
        /// </summary>
        public List<TreeNode> GetSelectedComputers()
        {
            List<TreeNode> lstComputers = new List<TreeNode>();
            for (int i = 0; i < tvDomains.Nodes.Count; i++)
            {
                for (int j = 0; j < tvDomains.Nodes[i].Nodes.Count; j++)
                {
                    if (tvDomains.Nodes[i].Nodes[j].Checked && tvDomains.Nodes[i].Nodes[j].ImageIndex == 1)
                    {
                        lstComputers.Add(tvDomains.Nodes[i].Nodes[j]);
                    }
                }
            }
            return lstComputers;
        }

        /// <summary>
        /// Keeps the form open with a warning when OK is pressed and no computer is selected; any
        /// other result closes without the check.
        /// </summary>
        private void dlgDomainComputers_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (GetSelectedComputers().Count == 0)
                {
                    MessageBox.Show(Properties.Resources.IDS_DomainComputersDlgWarning, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Starts the loading animation on the node's first child and hands the node to the first
        /// idle worker, trying workers 1 to 4 in order. When all four are busy, the node is queued
        /// at index 0 of m_lstNodeStack. Callers must give the node a placeholder child first,
        /// because Nodes[0] is read without a check.
        /// </summary>
        private void RetrievingDomainComputers(TreeNode node)
        {
            bool blStarted = false;

            // A 50 ms timer is created per call, and its Tag is the placeholder it animates.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tag = node.Nodes[0];
            timer.Tick += new EventHandler(LoadGifImage_Tick);
            timer.Enabled = true;

            if (backgroundWorkerDomains1.IsBusy)
            {
                if (backgroundWorkerDomains2.IsBusy)
                {
                    if (backgroundWorkerDomains3.IsBusy)
                    {
                        if (backgroundWorkerDomains4.IsBusy)
                        {
                            m_lstNodeStack.Insert(0, node);
                        }
                        else
                        {
                            blStarted = true;
                            backgroundWorkerDomains4.WorkerSupportsCancellation = true;
                            backgroundWorkerDomains4.RunWorkerAsync(node);
                        }
                    }
                    else
                    {
                        blStarted = true;
                        backgroundWorkerDomains3.WorkerSupportsCancellation = true;
                        backgroundWorkerDomains3.RunWorkerAsync(node);
                    }
                }
                else
                {
                    blStarted = true;
                    backgroundWorkerDomains2.WorkerSupportsCancellation = true;
                    backgroundWorkerDomains2.RunWorkerAsync(node);
                }
            }
            else
            {
                blStarted = true;
                backgroundWorkerDomains1.WorkerSupportsCancellation = true;
                backgroundWorkerDomains1.RunWorkerAsync(node);
            }
        }

        /// <summary>
        /// Only a not-loaded domain (tag text "0") starts a load. Setting -2 first means a second
        /// expand during the load does nothing, and loaded (1) or busy (-2) domains never match.
        /// </summary>
        private void tvDomains_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag.ToString() == (0).ToString())
            {
                e.Node.Tag = -2;
                RetrievingDomainComputers(e.Node);
            }
        }

        /// <summary>
        /// Steps the placeholder through images 3 to 8 and back. Indexes 3 to 7 each advance by
        /// one, and 8 or any index outside 3..7 goes back to 3. Only the stepping branch updates
        /// SelectedImageIndex.
        /// </summary>
        private void LoadGifImage_Tick(object sender, EventArgs e)
        {
            if ((sender as Timer).Tag as TreeNode != null && ((sender as Timer).Tag as TreeNode).ImageIndex >= 3 && ((sender as Timer).Tag as TreeNode).ImageIndex < 8)
            {
                ((sender as Timer).Tag as TreeNode).ImageIndex++;
                ((sender as Timer).Tag as TreeNode).SelectedImageIndex = ((sender as Timer).Tag as TreeNode).ImageIndex;
            }
            else
            {
                ((sender as Timer).Tag as TreeNode).ImageIndex = 3;
            }
        }

        /// <summary>
        /// Placeholders (tag "-1" showing an animation frame from 3 to 8) are drawn in italics;
        /// every node uses default drawing.
        /// </summary>
        private void tvDomains_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Node.Tag.ToString() == "-1" && e.Node.ImageIndex >= 3 && e.Node.ImageIndex <= 8)
            {
                e.Node.NodeFont = new Font(tvDomains.Font, FontStyle.Italic);
                e.DrawDefault = true;
            }
            else
            {
                e.DrawDefault = true;
            }
        }

        /// <summary>
        /// On a right-click of a domain node, shows only the start and stop items and enables one
        /// of them from the node's state: stop for a loading (-2) domain, start otherwise. The node
        /// is kept in the enabled item's Tag for its click handler.
        /// </summary>
        private void tvDomains_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.Node.Level == 0)
                {
                    StartRetrievingComputersToolStripMenuItem.Visible = true;
                    stopRetrievingComputersToolStripMenuItem.Visible = true;
                    toolStripMenuItemRetrieveDomains.Visible = false;
                    if (e.Node.Tag.ToString() == (-2).ToString())
                    {
                        StartRetrievingComputersToolStripMenuItem.Enabled = false;
                        stopRetrievingComputersToolStripMenuItem.Enabled = true;
                        stopRetrievingComputersToolStripMenuItem.Tag = e.Node;
                    }
                    else
                    {
                        StartRetrievingComputersToolStripMenuItem.Enabled = true;
                        stopRetrievingComputersToolStripMenuItem.Enabled = false;
                        StartRetrievingComputersToolStripMenuItem.Tag = e.Node;
                    }

                    contextMenuDomains.Show(Control.MousePosition.X, Control.MousePosition.Y);

                }
            }

        }

        /// <summary>
        /// Restores the default menu: domain retrieval is shown, and the start and stop items are
        /// hidden.
        /// </summary>
        private void contextMenuDomains_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            StartRetrievingComputersToolStripMenuItem.Visible = false;
            stopRetrievingComputersToolStripMenuItem.Visible = false;
            toolStripMenuItemRetrieveDomains.Visible = true;
        }

        /// <summary>
        /// Restarts a domain from scratch. It drops the children, adds the fresh placeholder that
        /// RetrievingDomainComputers needs, marks the domain loading (-2) and dispatches it. The
        /// Tag is then cleared so a later click cannot reuse the node.
        /// </summary>
        private void StartRetrievingComputersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (StartRetrievingComputersToolStripMenuItem.Tag as TreeNode).Nodes.Clear();
            TreeNode node = new TreeNode();
            node.Text = Properties.Resources.IDS_RetrievingNode;
            node.ImageIndex = 3;
            node.SelectedImageIndex = 3;
            node.StateImageIndex = -1;
            node.Tag = "-1";
            (StartRetrievingComputersToolStripMenuItem.Tag as TreeNode).Nodes.Add(node);
            (StartRetrievingComputersToolStripMenuItem.Tag as TreeNode).Tag = -2;
            RetrievingDomainComputers((StartRetrievingComputersToolStripMenuItem.Tag as TreeNode));
            StartRetrievingComputersToolStripMenuItem.Tag = null;
        }

          
        /// <summary>
        /// Checking or unchecking a not-loaded domain expands it, and tvDomains_AfterExpand then
        /// starts loading its computers. The placeholder's state image is held at -1 so it never
        /// shows a check state.
        /// </summary>
        private void tvDomains_AfterCheck_1(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                if (e.Node.Tag.ToString() == 0.ToString())
                {
                    e.Node.Expand();
                }

                if (e.Node.Nodes.Count > 0 && e.Node.Nodes[0].Tag.ToString() == "-1")
                {
                    e.Node.Nodes[0].StateImageIndex = -1;
                }
            }
            
        }


        /// <summary>
        /// Stops one domain. A domain still in the queue is just removed from it; otherwise the
        /// worker recorded as loading it is cancelled. Either way its children are cleared and its
        /// tag reset to 0, so the next expand or check loads it again.
        /// </summary>
        private void stopRetrievingComputersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool bFound = false;
            // Queue entries are matched by case-insensitive name, searching from the oldest entry.
            for (int i = m_lstNodeStack.Count - 1; i >= 0; i--)
            {
                if (m_lstNodeStack[i].Text.ToLower() == (stopRetrievingComputersToolStripMenuItem.Tag as TreeNode).Text.ToLower())
                {
                    m_lstNodeStack.Remove(m_lstNodeStack[i]);
                    bFound = true;
                    break;
                }
            }
            if (!bFound)
            {
                // Running workers are matched by reference against each recorded node, and the
                // record is cleared once its worker has been asked to cancel.
                if (m_workerDomain_1 == (stopRetrievingComputersToolStripMenuItem.Tag as TreeNode))
                {
                    backgroundWorkerDomains1.CancelAsync();
                    m_workerDomain_1 = null;
                }
                else if (m_workerDomain_2 == (stopRetrievingComputersToolStripMenuItem.Tag as TreeNode))
                {
                    backgroundWorkerDomains2.CancelAsync();
                    m_workerDomain_2 = null;
                }
                else if (m_workerDomain_3 == (stopRetrievingComputersToolStripMenuItem.Tag as TreeNode))
                {
                    backgroundWorkerDomains3.CancelAsync(); 
                    m_workerDomain_3 = null;
                }
                else if (m_workerDomain_4 == (stopRetrievingComputersToolStripMenuItem.Tag as TreeNode))
                {
                    backgroundWorkerDomains4.CancelAsync();
                    m_workerDomain_4 = null;
                }

            }
            (stopRetrievingComputersToolStripMenuItem.Tag as TreeNode).Nodes.Clear();
            (stopRetrievingComputersToolStripMenuItem.Tag as TreeNode).Tag = 0;
            stopRetrievingComputersToolStripMenuItem.Tag = null;

        }
    }
}
