/*
 * Edits one target rule. The rule type combo selects one of several hidden tab pages: computer
 * names, domains or organizational units. On OK, the FormClosing handler validates that page and
 * leaves the result in RuleType, RuleTypeIndex and RuleValue, or in the OU list returned by
 * GetSelectedOUs. Each long job creates fresh stop/stopped events and delegate fields, starts a
 * worker thread that wraps them and this form in a LongProcess, then blocks on a modal progress
 * dialog that ThreadFinished closes. Domain lists are cached in an XML file under the data
 * directory's Cache folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalvaTro;
using LsapiDotnet;
using Utils;
using System.IO;
using System.Threading;
using computergroupproperties;
using System.Xml.Serialization;
using computergroupproperties.ActiveDirectory;
using NorveRio;

namespace manageagents
{
    [System.ComponentModel.Browsable(false),
     System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class dlgTargetRuleProperties : Form
    {
        /// <summary>
        /// Replaced by each worker function, so it always refers to the most recently started job;
        /// WorkerThreadFunctionAddRulesToList reruns that instance instead of building its own.
        /// </summary>
        private LongProcess m_longProcess;
        
        /// <summary>
        /// Signatures of the callbacks kept in the fields below; the first five match the private
        /// methods AddDomain, AddComputerToList, AddOUToList, AddValueToRule and ThreadFinished.
        /// </summary>
        internal delegate void DelegateAddDomain(string strDomainName, string strType); //used to add Domains
        internal delegate void DelegateAddComputer(string strComputerName);
        internal delegate void DelegateAddOU(string strOUName);
        internal delegate void DelegateConcatenateRuleValue(string strValue);
        internal delegate void DelegateThreadFinished();
        internal delegate void DelegateAddingRuleToList(int nRuleTypeIndex, string strRuleType, string strRuleVlue);

        /// <summary>
        /// Assigned just before a worker thread starts, so they are in place when the worker, which
        /// is given this form, runs; each job sets only the ones it needs, and earlier assignments
        /// stay as they were.
        /// </summary>
        internal DelegateAddDomain m_DelegateAddDomain;
        internal DelegateAddComputer m_DelegateAddComputer;
        internal DelegateAddOU m_DelegateAddOU;
        internal DelegateConcatenateRuleValue m_DelegateConcatenateRuleValue;
        internal DelegateThreadFinished m_DelegateThreadFinished;
        internal DelegateAddingRuleToList m_DelegateThreadAddingRuleToList;

        /// <summary>
        /// Recreated by every method that starts a job; the LongProcess constructor receives both
        /// events, so they must exist before the thread starts.
        /// </summary>
        private Thread m_WorkerThread;
        private ManualResetEvent m_EventStopThread;
        private ManualResetEvent m_EventThreadStopped;
        /// <summary>
        /// Created on first use and then reused for every progress dialog this form shows, with
        /// Description changed per job.
        /// </summary>
        private dlgThreadProgress m_ThreadProgress;
        /// <summary>
        /// Output read after OK: RuleTypeIndex is 0, 3 or 4 for the combo's first, second and third
        /// entries, RuleType is the combo text, and RuleValue is a ';'-separated list of computer
        /// or domain names.
        /// </summary>
        public int RuleTypeIndex;
        public string RuleType = "";
        public string RuleValue = "";
        /// <summary>
        /// Set by GetComputersFromFile before the import thread starts and handed to LongProcess by
        /// WorkerThreadFunctionImportComputers.
        /// </summary>
        private string g_strImportComputersFile = "";
        private string g_strImportOUFile = "";
        private string g_strExportOUFile = "";
        private string g_strExportComputersFile = "";
        private bool m_bImportedComputersFromFile = false;
        private bool m_bImportedOUFromFile = false;
        /// <summary>
        /// Collects names that fail the validity check during an import; btnImportComputers_Click
        /// clears it before and after, so each warning reflects one import only.
        /// </summary>
        private List<string> listComputersNotImported = new List<string>();
        
        /// <summary>
        /// Passed on to dlgSelectTargetNetwork when organizational units are chosen, so the caller
        /// should set it before the user opens that picker.
        /// </summary>
        internal IFramework Framework { get; set; }
        
        /// <summary>
        /// Replies to window message 4904 with a result of 1 and skips the default handling, except
        /// in the designer, where the message goes through base.WndProc as usual.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // this message is ignored outside design mode
            if (m.Msg == 4904 && DesignMode == false)
            {
                m.Result = (IntPtr)1;
                return;
            }
            base.WndProc(ref m); // default process
        }

        /// <summary>
        /// Tag keeps strType as a string; SaveDomainsToXML later converts it with Convert.ToInt32,
        /// so a value that isn't an integer makes that item be skipped when the cache is written.
        /// </summary>
        private void AddDomain(string strDomainName, string strType)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.Text = strDomainName;
            lvi.ImageIndex = 0;
            lvi.StateImageIndex = 0;
            lvi.Tag = strType;
            lvDomains.Items.Add(lvi);
        }
        
        private void ThreadStarted()
        {
        }

        /// <summary>
        /// Target of m_DelegateThreadFinished; closing the modal progress dialog is what lets the
        /// ShowDialog call in the method that started the job return.
        /// </summary>
        private void ThreadFinished()
        {
            m_ThreadProgress.Close();
        }

        private void WorkerThreadFunctionDomains()
        {
            // Code 0 is passed with the shared events and this form; the other worker functions
            // differ only in this code (1, 2 or 5) and in the fields they fill in before Run.
            m_longProcess = new LongProcess(m_EventStopThread,
                                        m_EventThreadStopped,
                                        this,
                                        0);
            m_longProcess.Run();
        }

        private void WorkerThreadFunctionImportComputers()
        {
            m_longProcess = new LongProcess(m_EventStopThread,
                            m_EventThreadStopped,
                            this,
                            2);
            m_longProcess.strFileNameImport = g_strImportComputersFile;
            m_longProcess.Run();
        }
        private void WorkerThreadFunctionExportComputers()
        {
            m_longProcess = new LongProcess(m_EventStopThread,
                            m_EventThreadStopped,
                            this,
                            1);
            m_longProcess.strFileNameExport = g_strExportComputersFile;
            // Hands the list box's Items collection to the worker as the source for the export.
            m_longProcess.m_lstExport = lstbCompuerNames.Items;
            m_longProcess.Run();
        }

        private void WorkerThreadFunctionConcatenateRuleValue()
        {
            m_longProcess = new LongProcess(m_EventStopThread,
                            m_EventThreadStopped,
                            this,
                            5);
            // Uses the same item source as the export job; ConcatenateRuleValue points
            // m_DelegateConcatenateRuleValue at AddValueToRule before starting this thread.
            m_longProcess.m_lstExport = lstbCompuerNames.Items;
            m_longProcess.Run();
        }

        private void WorkerThreadFunctionAddRulesToList()
        {
            // Builds no LongProcess of its own: it runs whichever instance the last worker
            // function created, so another job must have run first.
            m_longProcess.Run();
        }

        /// <summary>
        /// Asks a running worker to stop, then waits in 100 ms steps until the stopped event is
        /// signalled or the thread ends, calling Application.DoEvents between waits so the UI keeps
        /// processing messages. ThreadFinished runs afterwards even when no thread was alive, so
        /// m_ThreadProgress must already exist.
        /// </summary>
        private void StopThread()
        {
            if (m_WorkerThread != null && m_WorkerThread.IsAlive)
            {
                m_EventStopThread.Set();

                while (m_WorkerThread.IsAlive)
                {
                    if (WaitHandle.WaitAll(new ManualResetEvent[] { m_EventThreadStopped }, 100, true)) break;

                    Application.DoEvents();
                }
            }
            ThreadFinished();
        }

        /// <summary>
        /// Signals the worker after the progress dialog was cancelled and waits, pumping messages,
        /// until it has stopped.
        /// </summary>
        private void CancelWorker()
        {
            // Unlike StopThread, this doesn't check for a live thread first, so m_WorkerThread
            // must be set; both callers wrap it in try/catch, and since the progress dialog has
            // already closed, ThreadFinished isn't called.
            m_EventStopThread.Set();
            while (m_WorkerThread.IsAlive)
            {
                // Leaves as soon as the worker signals it has stopped, even if the thread still
                // reports alive; otherwise it checks again every 100 ms.
                if (m_EventThreadStopped.WaitOne(100, true)) break;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Merges the domains now in lvDomains into the cached XML list. An entry whose name
        /// matches case-insensitively gets its isDomain value updated, new names are appended, and
        /// entries found only in the cache are kept. For example, a cache holding corp with 0 and a
        /// list view holding CORP tagged "1" and lab tagged "0" yields corp with 1 followed by lab
        /// with 0.
        /// </summary>
        public void SaveDomainsToXML()
        {
            string strFileName = ProductDirectories.GetDataDir() + @"Cache\enumeratedomains.xml";
            EnumerateDomainsWrapper lstDomains = new EnumerateDomainsWrapper();

            if (File.Exists(strFileName) == true)
            {
                // Starts from the existing cache, when there is one, so entries not currently
                // shown survive the rewrite.
                XmlSerializer formatter0 = new XmlSerializer(typeof(EnumerateDomainsWrapper));
                FileStream fs0 = new FileStream(strFileName, FileMode.Open);
                lstDomains = formatter0.Deserialize(fs0) as EnumerateDomainsWrapper;
                fs0.Close();
            }

            for (int i = 0; i < lvDomains.Items.Count; i++)
            {
                // An item whose Tag is missing or not an integer throws here and is skipped by the
                // empty catch; the rest are still saved.
                try
                {
                    DomainClass d = new DomainClass();
                    d.DomainName = lvDomains.Items[i].Text;
                    d.isDomain = Convert.ToInt32(lvDomains.Items[i].Tag.ToString());
                    //see if it is already added into the list
                    bool bAlreadyAdded = false;
                    for (int j = 0; j < lstDomains.Domains.Count; j++)
                    {
                        if (lstDomains.Domains[j].DomainName.ToLower() == d.DomainName.ToLower())
                        {
                            bAlreadyAdded = true;
                            lstDomains.Domains[j].isDomain = d.isDomain;
                            break;
                        }
                    }

                    if( bAlreadyAdded == false )
                        lstDomains.Domains.Add(d);
                }
                catch { }
            }

            XmlSerializer formatter1 = new XmlSerializer(typeof(EnumerateDomainsWrapper));
            FileStream fs1 = new FileStream(strFileName, FileMode.OpenOrCreate);
            formatter1.Serialize(fs1, lstDomains);
            fs1.Close();
        }
        /// <summary>
        /// Clears the list, prepares the callbacks and fresh events, starts the domain worker and
        /// blocks on the progress dialog. The cache is written only after that dialog closes, so it
        /// contains what the worker added.
        /// </summary>
        private void GetDomainControllerInfoFromForest()
        {
            lvDomains.Items.Clear();

            m_DelegateAddDomain = new DelegateAddDomain(this.AddDomain);
            m_DelegateThreadFinished = new DelegateThreadFinished(this.ThreadFinished);
            m_EventStopThread = new ManualResetEvent(false);
            m_EventThreadStopped = new ManualResetEvent(false);
            m_EventStopThread.Reset();
            m_EventThreadStopped.Reset();
            m_WorkerThread = new Thread(new ThreadStart(WorkerThreadFunctionDomains));
            m_WorkerThread.Name = "WorkerThread";
            m_WorkerThread.Start();
            if (m_ThreadProgress == null)
                m_ThreadProgress = new dlgThreadProgress();
            m_ThreadProgress.ShowDialog(this);

            // Runs however the progress dialog was closed, so a cancelled enumeration still merges
            // whatever was listed by then into the cache.
            SaveDomainsToXML();
        }

        /// <summary>
        /// Names that pass the validity check are added unless already present. IndexOf on the item
        /// collection matches exactly, so "PC1" and "pc1" can both be imported, unlike
        /// btnAddComputer_Click, whose FindStringExact ignores case. Invalid names are collected
        /// instead, for the warning shown after the import.
        /// </summary>
        private void AddComputerToList(string strComputerName)
        {
            if (computergroupproperties.GlobalMethods.IsValidComputerName(strComputerName) == true)
            {
                if (lstbCompuerNames.Items.IndexOf(strComputerName) < 0)
                {
                    lstbCompuerNames.Items.Add(strComputerName);
                }
            }
            else
                listComputersNotImported.Add(strComputerName);
        }
        private void AddOUToList(string strOUName)
        {
        }

        /// <summary>
        /// Appends to whatever RuleValue already holds, separated by ';': starting from "", the
        /// values A then B give "A;B". The constructor splits on the same character when it
        /// rebuilds the list.
        /// </summary>
        private void AddValueToRule( string strValue )
        {
            if (String.IsNullOrEmpty(RuleValue) == true)
                RuleValue = strValue;
            else
                RuleValue = RuleValue + @";" + strValue;
        }
        /// <summary>
        /// An import replaces the current list rather than merging with it.
        /// </summary>
        private void GetComputersFromFile(string strFileName )
        {
            g_strImportComputersFile = strFileName;

            lstbCompuerNames.Items.Clear();

            m_DelegateAddComputer = new DelegateAddComputer(this.AddComputerToList);
            m_DelegateThreadFinished = new DelegateThreadFinished(this.ThreadFinished);
            m_EventStopThread = new ManualResetEvent(false);
            m_EventThreadStopped = new ManualResetEvent(false);
            m_EventStopThread.Reset();
            m_EventThreadStopped.Reset();
            m_WorkerThread = new Thread(new ThreadStart(WorkerThreadFunctionImportComputers));
            m_WorkerThread.Name = "WorkerThread";
            m_WorkerThread.Start();
            if (m_ThreadProgress == null)
                m_ThreadProgress = new dlgThreadProgress();
            // Description must be set before ShowDialog, which blocks until the worker closes the
            // dialog or the user cancels it.
            m_ThreadProgress.Description = Properties.Resources.IDS_ImportingComputersFromFile;
            // On Cancel the worker is stopped and waited for; any error while stopping is
            // swallowed, so the list keeps whatever was imported so far.
            if (m_ThreadProgress.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                try
                {
                    CancelWorker();
                }
                catch
                { 
                }
            }
        }
        /// <summary>
        /// Builds RuleValue from the computer list on a worker thread, behind the progress dialog.
        /// </summary>
        private void ConcatenateRuleValue()
        {

            m_DelegateConcatenateRuleValue = new DelegateConcatenateRuleValue(this.AddValueToRule);
            m_DelegateThreadFinished = new DelegateThreadFinished(this.ThreadFinished);
            m_EventStopThread = new ManualResetEvent(false);
            m_EventThreadStopped = new ManualResetEvent(false);
            m_EventStopThread.Reset();
            m_EventThreadStopped.Reset();
            m_WorkerThread = new Thread(new ThreadStart(WorkerThreadFunctionConcatenateRuleValue));
            m_WorkerThread.Name = "WorkerThread";
            m_WorkerThread.Start();
            if (m_ThreadProgress == null)
                m_ThreadProgress = new dlgThreadProgress();
            m_ThreadProgress.Description = Properties.Resources.IDS_GeneratingRuleValue;
            if (m_ThreadProgress.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                try
                {
                    CancelWorker();
                    // The progress dialog also returns Cancel when the finished worker closes it,
                    // so the value is dropped only when the worker was stopped part way.
                    if (m_EventThreadStopped.WaitOne(0, false))
                        RuleValue = "";
                }
                catch
                {
                }
            }
        }
        private void SaveComputersToFile(string strFileName)
        {
            // Stored before the thread starts because WorkerThreadFunctionExportComputers reads
            // this field when it builds the LongProcess.
            g_strExportComputersFile = strFileName;
            m_DelegateThreadFinished = new DelegateThreadFinished(this.ThreadFinished);
            m_EventStopThread = new ManualResetEvent(false);
            m_EventThreadStopped = new ManualResetEvent(false);
            m_EventStopThread.Reset();
            m_EventThreadStopped.Reset();
            m_WorkerThread = new Thread(new ThreadStart(WorkerThreadFunctionExportComputers));
            m_WorkerThread.Name = "WorkerThread";
            m_WorkerThread.Start();
            if (m_ThreadProgress == null)
                m_ThreadProgress = new dlgThreadProgress();
            m_ThreadProgress.Description = Properties.Resources.IDS_ExportingComputersToFile;
            m_ThreadProgress.ShowDialog(this);
        }
        /// <summary>
        /// Fills lvDomains from the cache file when present. Tag here holds the deserialized
        /// isDomain value rather than the string AddDomain stores; SaveDomainsToXML accepts both
        /// because it converts Tag.ToString().
        /// </summary>
        private void LoadDomainsFromXML()
        {
            string strCachedDomains = ProductDirectories.GetDataDir() + @"Cache\enumeratedomains.xml";
            if (File.Exists(strCachedDomains) == true)
            {
                EnumerateDomainsWrapper lstDomains = new EnumerateDomainsWrapper();

                {
                    XmlSerializer formatter = new XmlSerializer(typeof(EnumerateDomainsWrapper));
                    FileStream fs = new FileStream(strCachedDomains, FileMode.Open);
                    lstDomains = formatter.Deserialize(fs) as EnumerateDomainsWrapper;
                    lvDomains.Items.Clear();
                    for (int i = 0; i < lstDomains.Domains.Count; i++)
                    {
                        // A broken entry is skipped by the empty catch without stopping the rest.
                        try
                        {
                            ListViewItem lvi = new ListViewItem();
                            lvi.Text = lstDomains.Domains[i].DomainName;
                            lvi.ImageIndex = 0;
                            lvi.StateImageIndex = 0;
                            lvi.Tag = lstDomains.Domains[i].isDomain;
                            lvDomains.Items.Add(lvi);
                        }
                        catch { }
                    }
                    fs.Close();
                }
            }
        }
        
        /// <summary>
        /// nType 1 shows the except combo instead of cbRuleType. A non-empty strRuleType preselects
        /// the matching entry and, for computer and domain rules, restores the selection from
        /// strRuleValue.
        /// </summary>
        public dlgTargetRuleProperties(string strRuleType, string strRuleValue, int nType)
        {
            InitializeComponent();
            LANDETROLog.InitializeLogging("computergroupproperties", "configtools");
            // Setting SelectedIndex raises cbRuleType_SelectedIndexChanged, and the next line
            // raises the except combo's handler, which points cbRuleType at the entry with the
            // same text.
            cbRuleType.SelectedIndex = 0;
            cbExceptRuleType.SelectedIndex = 0;

            this.Tag = nType;
            // When visible, cbExceptRuleType only drives cbRuleType through its handler; every
            // later step, including FormClosing, reads cbRuleType.
            if (Convert.ToInt32(this.Tag) == 1)
            {
                cbExceptRuleType.Visible = true;
                cbRuleType.Visible = false;
            }
            else
            {
                cbExceptRuleType.Visible = false;
                cbRuleType.Visible = true;
            }

            if (String.IsNullOrEmpty(strRuleType) == false)
            {
                // IndexOf returns -1 for an unknown type, leaving nothing selected and neither
                // case below taken. This assignment also runs cbRuleType_SelectedIndexChanged,
                // which for the domain type loads lvDomains from the cache or by enumeration, so
                // the loop below has items to check.
                cbRuleType.SelectedIndex = cbRuleType.Items.IndexOf(strRuleType);
                if (Convert.ToInt32(this.Tag) == 1)
                {
                    cbExceptRuleType.SelectedIndex = cbExceptRuleType.Items.IndexOf(strRuleType);
                }
                lblDescription.Text = Properties.Resources.IDS_dlgTargetRulePropertiesEdit;
                
                switch (cbRuleType.SelectedIndex)
                {
                    case 1:
                        // Compares each domain name with the whole strRuleValue, ignoring case,
                        // and checks only the first match.
                        for (int i = 0; i < lvDomains.Items.Count; i++)
                        {
                            if (lvDomains.Items[i].Text.ToLower() == strRuleValue.ToLower())
                            {
                                lvDomains.Items[i].Checked = true;
                                break;
                            }
                        }
                        break;
                    case 0:
                        // Splitting on ';' with empty entries removed reverses the format
                        // AddValueToRule builds, and a null value gives an empty list. Items are
                        // added as they are, without the validity or duplicate checks used
                        // elsewhere.
                        foreach (string strName in (strRuleValue ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                            lstbCompuerNames.Items.Add(strName);
                        btnExportComputers.Enabled = lstbCompuerNames.Items.Count > 0;
                        btnRemoveComputers.Enabled = lstbCompuerNames.Items.Count > 0;
                        break;
                    default:
                        break;
                }

            }
        }
       
        /// <summary>
        /// Returns the list view's own item collection; each item's Tag holds the top-level group
        /// node it was selected under, as set by AddCheckedOUs.
        /// </summary>
        internal System.Windows.Forms.ListView.ListViewItemCollection GetSelectedOUs()
        {
            return lstbOrganizationUnits.Items;
        }

        /// <summary>
        /// Runs only for the OK result: it validates the chosen page, sets RuleTypeIndex and builds
        /// RuleValue, setting e.Cancel to keep the dialog open when the page is empty.
        /// </summary>
        private void dlgTargetRuleProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                RuleType = cbRuleType.Text;
                switch (cbRuleType.SelectedIndex)
                {
                    case 0:
                        if (lstbCompuerNames.Items.Count == 0)
                        {
                            MessageBox.Show(Properties.Resources.IDS_InsertAtLeastOneComputer, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                        }
                        else
                        {
                            RuleTypeIndex = 0;
                            // Blocks until the worker finishes or is cancelled, leaving the joined
                            // names in RuleValue.
                            ConcatenateRuleValue();
                            // The same stopped signal that made ConcatenateRuleValue clear
                            // RuleValue keeps the dialog open here, so OK doesn't close with a
                            // value from a worker stopped part way.
                            if (m_EventThreadStopped.WaitOne(0, false))
                                e.Cancel = true;
                        }
                        break;
                    case 1:
                        // Set before the emptiness check, so it changes even when closing is
                        // cancelled.
                        RuleTypeIndex = 3;
                        if (lvDomains.CheckedItems.Count == 0)
                        {
                            MessageBox.Show(Properties.Resources.IDS_InsertAtLeastOneDomain, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                        }
                        else
                        {
                            // Checked domain names are appended in list order, joined by ';', to
                            // whatever RuleValue already holds.
                            for (int i = 0; i < lvDomains.Items.Count; i++)
                            {
                                if (lvDomains.Items[i].Checked == true)
                                {
                                    if (String.IsNullOrEmpty(RuleValue) == true)
                                        RuleValue = lvDomains.Items[i].Text;
                                    else
                                        RuleValue = RuleValue + ";" + lvDomains.Items[i].Text;
                                }
                            }
                        }
                        break;
                    case 2:
                        if (lstbOrganizationUnits.Items.Count == 0)
                        {
                            MessageBox.Show(Properties.Resources.IDS_InsertAtLeastOneOU, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                        }
                        else
                        {
                            // No RuleValue is built for organizational units; the caller reads
                            // them through GetSelectedOUs.
                            RuleTypeIndex = 4;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Switches the header-less tcTargetOptions to the page for the rule type: combo entry 0
        /// shows page 0, entry 1 shows page 4 and entry 2 shows page 5. The pages at indexes 1 to 3
        /// are never chosen here.
        /// </summary>
        private void cbRuleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbRuleType.SelectedIndex)
            {
                case 0:
                    tcTargetOptions.SelectedIndex = 0;
                    edComputerName.Focus();
                    break;
                case 1:
                    lvDomains.Items.Clear();
                    tcTargetOptions.SelectedIndex = 4;
                    // Uses the cached domains when the file exists; otherwise it enumerates them,
                    // which shows the progress dialog and writes the cache for next time.
                    string strCachedDomains = ProductDirectories.GetDataDir() + @"Cache\enumeratedomains.xml";
                    if (File.Exists(strCachedDomains) == true)
                    {
                        LoadDomainsFromXML();
                    }
                    else
                        GetDomainControllerInfoFromForest();
                    break;
                case 2:
                    tcTargetOptions.SelectedIndex = 5;
                    break;
                default:
                    break;
            }
        }

        private void btnComputersFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text Files (*.txt)|*.TXT|All files (*.*)|*.*";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                edComputersFile.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// rbCIDRSubnet has no handler of its own; choosing it unchecks rbIPRange, which raises
        /// this event and enables the CIDR box instead of the range boxes.
        /// </summary>
        private void rbIPRange_CheckedChanged(object sender, EventArgs e)
        {
            lblFrom.Enabled = rbIPRange.Checked;
            lblTo.Enabled = rbIPRange.Checked;
            edFrom.Enabled = rbIPRange.Checked;
            edTo.Enabled = rbIPRange.Checked;

            edCIDR.Enabled = !rbIPRange.Checked;
        }

        /// <summary>
        /// Re-enumerates domains even when a cache exists, then merges the result into the cache.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GetDomainControllerInfoFromForest();
        }

        private void cbExceptRuleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The except combo's entries are matched to cbRuleType by text; a text with no match
            // gives index -1 and clears the selection.
            cbRuleType.SelectedIndex = cbRuleType.Items.IndexOf(cbExceptRuleType.Text);
        }

        /// <summary>
        /// Fires on both transitions, since checking either radio button unchecks the other; the
        /// address box is enabled only for the other-computer choice.
        /// </summary>
        private void rbScanAnotherComputerIPAddress_CheckedChanged(object sender, EventArgs e)
        {
            edAnotherComputerIPAddress.Enabled = rbScanAnotherComputerIPAddress.Checked;
            lblIPAddress.Enabled = rbScanAnotherComputerIPAddress.Checked;
        }

        /// <summary>
        /// While the box holds non-blank text, Enter triggers the Add button instead of OK, so
        /// typing a name and pressing Enter doesn't close the dialog.
        /// </summary>
        private void edComputerName_KeyUp(object sender, KeyEventArgs e)
        {
            if (String.IsNullOrEmpty(edComputerName.Text.Trim()) == false)
            {
                AcceptButton = btnAddComputer;
                btnAddComputer.Enabled = true;
            }
            else
            {
                AcceptButton = btnOk;
                btnAddComputer.Enabled = false;
            }
        }

        /// <summary>
        /// string.Compare with two arguments is culture-sensitive and case-sensitive; the result is
        /// negative, zero or positive as comp1 sorts before, with or after comp2.
        /// </summary>
        private int CompareComputerName(string comp1, string comp2)
        {
            return string.Compare(comp1, comp2);
        }
        /// <summary>
        /// Validates the trimmed name and rejects it when FindStringExact, which ignores case,
        /// finds it already listed; otherwise it adds the name and clears the box. AcceptButton
        /// goes back to OK on every path.
        /// </summary>
        private void btnAddComputer_Click(object sender, EventArgs e)
        {
            if (computergroupproperties.GlobalMethods.IsValidComputerName(edComputerName.Text.Trim()) == true)
            {
                if (lstbCompuerNames.FindStringExact(edComputerName.Text.Trim()) < 0)
                {
                    lstbCompuerNames.Items.Add(edComputerName.Text.Trim());
                    btnAddComputer.Enabled = false;
                    edComputerName.Text = "";
                    btnExportComputers.Enabled = true;
                }
                else
                { 
                    MessageBox.Show(String.Format(Properties.Resources.IDS_AlreadyExistsComputer, edComputerName.Text.Trim()), BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.IDS_InvalidComputerName, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                edComputerName.Focus();
            }
            AcceptButton = btnOk;
        }

        private void edComputerName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Walks the selection backwards because each removal also drops the item from
        /// SelectedItems; with two selected items, index 1 is removed before index 0, so no entry
        /// is skipped.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lstbCompuerNames.SelectedItems.Count > 0)
            {
                for (int i = lstbCompuerNames.SelectedItems.Count - 1; i >= 0; i--)
                {
                    lstbCompuerNames.Items.Remove(lstbCompuerNames.SelectedItems[i]);
                }
            }
            btnRemoveComputers.Enabled = false;
            btnExportComputers.Enabled = lstbCompuerNames.Items.Count > 0;
        }

        private void lstbCompuerNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables Remove whenever the list has items, whether or not anything is selected.
            btnRemoveComputers.Enabled = lstbCompuerNames.Items.Count > 0;
        }

        private void btnExportComputers_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text Files (*.txt)|*.TXT|All files (*.*)|*.*";
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SaveComputersToFile(sfd.FileName);
            }
        }

        private void btnImportComputers_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text Files (*.txt)|*.TXT|All files (*.*)|*.*";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Cleared first because AddComputerToList only appends to it. GetComputersFromFile
                // returns only after the progress dialog closes, so the count checked next covers
                // this import.
                listComputersNotImported.Clear();
                GetComputersFromFile(ofd.FileName);
                if (listComputersNotImported.Count > 0)
                {
                    MessageBox.Show(Properties.Resources.IDS_ImportedError, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                listComputersNotImported.Clear();
                m_bImportedComputersFromFile = true;
            }
            btnExportComputers.Enabled = lstbCompuerNames.Items.Count > 0;
            btnRemoveComputers.Enabled = lstbCompuerNames.Items.Count > 0;
        }

        /// <summary>
        /// Adds the Text of each computer node picked in dlgDomainComputers, skipping exact
        /// duplicates; these names aren't run through IsValidComputerName.
        /// </summary>
        private void GetComputersFromDomains()
        {
            List<TreeNode> LstOfSelectedNodes = null;
            dlgDomainComputers dlg = new dlgDomainComputers();
            
            
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                LstOfSelectedNodes = dlg.GetSelectedComputers();
                for (int i = 0; i < LstOfSelectedNodes.Count; i++)
                {
                    
                        if (lstbCompuerNames.Items.IndexOf(LstOfSelectedNodes[i].Text) < 0)
                        {
                            lstbCompuerNames.Items.Add(LstOfSelectedNodes[i].Text);
                        }
                    
                }
            }
        }
        /// <summary>
        /// Walks the group tree: a checked node is listed and its children are visited, an
        /// indeterminate node is only passed through, and an unchecked node ends that branch. For
        /// an indeterminate root with a checked child A, whose own child A1 is checked, A and A1
        /// are listed, both tagged with the root.
        /// </summary>
        private void AddCheckedOUs(ComputerGroupNode Parent, ComputerGroupNode TopParent)
        {
            if (Parent.CheckState == CheckState.Checked)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = string.Format("{0} ({1})", Parent.GroupName, Parent.GroupValue);
                lvi.Tag = TopParent;
                lstbOrganizationUnits.Items.Add(lvi);
                for (int i = 0; i < Parent.SubNodes.Count; i++)
                    AddCheckedOUs(Parent.SubNodes[i], TopParent);
            }
            else if (Parent.CheckState == CheckState.Indeterminate)
            {
                for (int i = 0; i < Parent.SubNodes.Count; i++)
                    AddCheckedOUs(Parent.SubNodes[i], TopParent);
            }
        }
        /// <summary>
        /// Each selected top-level group is walked as its own top parent; new entries are appended
        /// to those already listed.
        /// </summary>
        private void GetOUFromDomains()
        {
            List<ComputerGroupNode> LstOfSelectedNodes = null;
            dlgSelectTargetNetwork dlg = new dlgSelectTargetNetwork();
            dlg.Framework = Framework;
            dlg.ReturnSelectedGroups = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                LstOfSelectedNodes = dlg.SelectedGroups;
                for (int i = 0; i < LstOfSelectedNodes.Count; i++)
                {
                    AddCheckedOUs(LstOfSelectedNodes[i], LstOfSelectedNodes[i]);
                }
            }
        }

        private void btnSelectComputers_Click(object sender, EventArgs e)
        {
            GetComputersFromDomains();
            m_bImportedComputersFromFile = true;
            btnExportComputers.Enabled = lstbCompuerNames.Items.Count > 0;
            btnRemoveComputers.Enabled = lstbCompuerNames.Items.Count > 0;
        }

        private void btnImportOU_Click(object sender, EventArgs e)
        {

        }

        private void btnExportOU_Click(object sender, EventArgs e)
        {
        
        }

        private void btnRemoveOU_Click(object sender, EventArgs e)
        {
            if (lstbOrganizationUnits.SelectedItems.Count > 0)
            {
                for (int i = lstbOrganizationUnits.SelectedItems.Count - 1; i >= 0; i--)
                    lstbOrganizationUnits.Items.Remove(lstbOrganizationUnits.SelectedItems[i]);
            }
            btnRemoveOU.Enabled = lstbOrganizationUnits.Items.Count > 0;
        }

        private void btnSelectOU_Click(object sender, EventArgs e)
        {
            GetOUFromDomains();
            m_bImportedOUFromFile = true;
            btnRemoveOU.Enabled = lstbOrganizationUnits.Items.Count > 0;
        }

        /// <summary>
        /// Focus calls made before the form is visible don't take effect, so for a computer rule
        /// the name box is focused again once the dialog is shown.
        /// </summary>
        private void dlgTargetRuleProperties_Shown(object sender, EventArgs e)
        {
            int idx = cbRuleType.SelectedIndex;
            switch (idx)
            {
                case 0:
                    edComputerName.Focus();
                    break;
            }
        }
    }

    
}
