using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

using Branding;
using CrmiModuleLib;
using CalvaTro;
using CalvaTro.UI;

using Internationalization;
using bralavio;
using Logging;

namespace cproxy
{
    [PageAttribute]
    public partial class CompositeProxy : CompositePageControl
    {
        public const int DummyValueForMinimumCodeCoverage = 0;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IInternationalization i18n = InternationalizationFactory.Make();
        /// <summary>
        /// Maps every node id to its node across all three trees. The trees themselves are searched
        /// to find which one holds an id.
        /// </summary>
        private readonly Dictionary<string, TreeNode> nodes;
        private IContainer components;
        private ImageList imageList;
        private NavigationPanel pnlCredentials;
        private Label lbAuthenticateUsing;
        private ComboBox cbUsing;
        private CheckBox ckUseComputerProfiles;
        private CheckBox ckSaveCredentials;
        private TextBox edPassword;
        private Label lbPassword;
        private TextBox edUsername;
        private Label lbUserName;

        private TreeNavigationPanelEx treeNavigationPanelEx1;
        private TreeNavigationPanelEx treeNavigationPanelEx3;
        private TreeNavigationPanelEx treeNavigationPanelEx2;
        private LinkLabel lbEditComputerProfiles;
        private Button btnBrowseKeyFile;
        private TextBox edKeyFile;

        public CompositeProxy()
        {
            InitializeComponent();

            treeNavigationPanelEx1.Images = imageList;
            treeNavigationPanelEx2.Images = imageList;
            treeNavigationPanelEx3.Images = imageList;

            nodes = new Dictionary<string, TreeNode>();

            // The resource set is chosen here, before CompositeProxy_Load reads any localized
            // string.
            i18n.Initialize("cproxy");
            DpiAwareChanges();
        }

        public override void SelectPagePart(string id)
        {
            Log.DebugFormat(">> {0}", id);
            // Ids not in the dictionary are ignored and nothing is selected.
            if (nodes.ContainsKey(id))
            {
                // Check In which tree the node is
                if (treeNavigationPanelEx1.Nodes.Find(id, true).Length > 0)
                {
                    treeNavigationPanelEx1.Focus();

                    // Clearing the selection in the other trees leaves exactly one tree with a
                    // selected node.
                    treeNavigationPanelEx2.SelectedNode = null;
                    treeNavigationPanelEx3.SelectedNode = null;
                    treeNavigationPanelEx1.SelectedNode = nodes[id];
                }
                else if (treeNavigationPanelEx2.Nodes.Find(id, true).Length > 0)
                {
                    treeNavigationPanelEx2.Focus();

                    treeNavigationPanelEx1.SelectedNode = null;
                    treeNavigationPanelEx3.SelectedNode = null;
                    treeNavigationPanelEx2.SelectedNode = nodes[id];
                }
                else if (treeNavigationPanelEx3.Nodes.Find(id, true).Length > 0)
                {
                    treeNavigationPanelEx3.Focus();

                    treeNavigationPanelEx1.SelectedNode = null;
                    treeNavigationPanelEx2.SelectedNode = null;
                    treeNavigationPanelEx3.SelectedNode = nodes[id];
                }
            }
            Log.DebugFormat("<< {0}", id);
        }

        public override object OnRequest(string senderId, string method, params object[] list)
        {
            // Only "UpdateCredentials" is handled. It reloads the panel from storage; every other
            // method is ignored and null is returned.
            if (method == "UpdateCredentials")
            {
                LoadCredentials();
                SetControlsState();
                return null;
            }

            return null;
        }

        #region Event Handler

        public override void OnSelect()
        {
            Log.DebugFormat(">> {0}", ID);

            // Clears the status bar before the page shows.
            Framework.SetStatusBar(string.Empty, -1, false);

            LoadCredentials();
            SetControlsState();

            // Setting ActivePagePart to null first makes the next assignment a real change even
            // when p is the same part. Without it, reselecting the current part would not count as
            // a change.
            PageControl p = ActivePagePart;
            ActivePagePart = null;
            ActivePagePart = p;

            // A default is chosen only when no part is active and the first tree has no selection,
            // so a part restored by the reassignment above is kept.
            if (ActivePagePart == null && treeNavigationPanelEx1.SelectedNode == null)
            {
                // GetNodeByID returns null for an unknown or null id. In that case the first root
                // of the first tree is selected instead, if there is one.
                TreeNode node = GetNodeByID(PagePartIDForInitialization);

                if (node != null)
                {
                    if (nodes.ContainsKey(PagePartIDForInitialization))
                    {
                        // Determine in which Tree the node is present
                        if (treeNavigationPanelEx1.Nodes.Find(PagePartIDForInitialization, true).Length > 0)
                        {
                            treeNavigationPanelEx1.SelectedNode = node;
                        }
                        else if (treeNavigationPanelEx2.Nodes.Find(PagePartIDForInitialization, true).Length > 0)
                        {
                            treeNavigationPanelEx2.SelectedNode = node;
                        }
                        else if (treeNavigationPanelEx3.Nodes.Find(PagePartIDForInitialization, true).Length > 0)
                        {
                            treeNavigationPanelEx3.SelectedNode = node;
                        }
                    }
                }
                else
                {
                    // Select first
                    if (treeNavigationPanelEx1.Nodes.Count > 0)
                    {
                        treeNavigationPanelEx1.SelectedNode = treeNavigationPanelEx1.Nodes[0];
                    }
                }
            }

            // Focus goes to whichever tree holds the active part, so keyboard input lands on the
            // visible selection.
            if (ActivePagePart != null)
            {
                if (treeNavigationPanelEx1.Nodes.Find(ActivePagePart.ID, true).Length > 0)
                {
                    if (!treeNavigationPanelEx1.Focused)
                    {
                        treeNavigationPanelEx1.Focus();
                    }
                }
                else if (treeNavigationPanelEx2.Nodes.Find(ActivePagePart.ID, true).Length > 0)
                {
                    if (!treeNavigationPanelEx2.Focused)
                    {
                        treeNavigationPanelEx2.Focus();
                    }
                }
                else if (treeNavigationPanelEx3.Nodes.Find(ActivePagePart.ID, true).Length > 0)
                {
                    if (!treeNavigationPanelEx3.Focused)
                    {
                        treeNavigationPanelEx3.Focus();
                    }
                }
            }

            isActive = true;
            Log.DebugFormat("<< {0}", ID);
        }

        /// <summary>
        /// Notifies the composite page that the node has been switched
        /// </summary>
        public override void OnLeave()
        {
            if (ActivePagePart != null)
            {
                // Leaving is passed on to the active part, if any, before this page is marked
                // inactive.
                ActivePagePart.OnLeave();
            }

            isActive = false;
        }

        public override bool OnContextHelp()
        {
            // Returns false when no part is active.
            return ActivePagePart != null && ActivePagePart.OnContextHelp();
        }

        #endregion

        #region Private Members

        private void DpiAwareChanges()
        {
            // Each control is placed 3 px below the bottom of the one above. Positions then follow
            // the heights the controls actually get after DPI scaling, not the designer
            // coordinates.
            cbUsing.Top = lbAuthenticateUsing.Bottom + 3;
            lbUserName.Top = cbUsing.Bottom + 3;
            edUsername.Top = lbUserName.Bottom + 3;
            lbPassword.Top = edUsername.Bottom + 3;
            edKeyFile.Top = lbPassword.Bottom + 3;
            // The password box and the key file box share one row. SetControlsState shows only one
            // of them, so the key file box alone sets the height of the row and the next control
            // is placed under it.
            edPassword.Top = edKeyFile.Top + 3;
            // The browse button sits on the key file row and is shown only with it.
            btnBrowseKeyFile.Top = edKeyFile.Top + 3;
            ckSaveCredentials.Top = edKeyFile.Bottom + 3;
            ckUseComputerProfiles.Top = ckSaveCredentials.Bottom + 3;
            lbEditComputerProfiles.Top = ckUseComputerProfiles.Bottom + 3;
            // The panel ends 3 px below its last control, so it grows or shrinks with the scaled
            // controls.
            pnlCredentials.Height = lbEditComputerProfiles.Bottom + 3;
        }

        /// <summary>
        /// The trees are built before the credentials load, and the combo items are filled before
        /// LoadCredentials sets SelectedIndex. Setting an index with no items would throw.
        /// </summary>
        private void CompositeProxy_Load(object sender, EventArgs e)
        {
            BuildPagePartsTree();
            LoadLocalizedText();

            LoadCredentials();
            SetControlsState();
        }

        private void BuildPagePartsTree()
        {
            Log.DebugFormat(">> {0}", ID);

            treeNavigationPanelEx1.Nodes.Clear();
            treeNavigationPanelEx2.Nodes.Clear();
            treeNavigationPanelEx3.Nodes.Clear();
            // The dictionary is cleared with the trees. Rebuilding without it would make the first
            // AddNode throw on an existing id.
            nodes.Clear();

            // Only the three listed IDs fill the trees. Any other ID leaves all three empty and
            // the dictionary blank.
            switch (ID)
            {
                case "idRemediate":
                {
                    AddNode(null, i18n.GetString("IDS_DeployMicrosoftPatches"), 0, "deploypatchesui");
                    AddNode(null, i18n.GetString("IDS_DeployMicrosoftServicePacks"), 0, "deployspsui");
                    AddNode(null, i18n.GetString("IDS_UninstallMicrosoftPatches"), 17, "uninstpatchesui");
                    AddNode(null, i18n.GetString("IDS_UninstallMicrosoftServicePacks"), 17, "uninstspsui");

                    treeNavigationPanelEx1.Title = i18n.GetString("IDS_PatchManagement");
                    // Each tree is given a fixed height sized to its number of entries.
                    treeNavigationPanelEx1.Height = 100;

                    AddNodeEx(treeNavigationPanelEx2, null, i18n.GetString("IDS_DeployCustomSoftware"), 25, "custompatchesui");
                    AddNodeEx(treeNavigationPanelEx2, null, i18n.GetString("IDS_UninstallApplications"), 26, "uninstappsui");

                    treeNavigationPanelEx2.Title = i18n.GetString("IDS_ApplicationManagement");
                    treeNavigationPanelEx2.Height = 70;

                    AddNodeEx(treeNavigationPanelEx3, null, i18n.GetString("IDS_RemoteDesktopConnections"), 15, "idRemoteDesktopConnections");

                    treeNavigationPanelEx3.Title = i18n.GetString("IDS_RemoteRemediation");
                    treeNavigationPanelEx3.Height = 50;

                    break;
                }
                case "idConfiguration":
                {
                    BrandingFactory.Make().GetString(BrandingID.ProductName);

                    AddNode(null, i18n.GetString("Manage Agents"), 32, "idManageAgents");

                    TreeNode profile = AddNode(null, i18n.GetString("IDS_ScanningProfiles"), 2, "idScanProfiles");
                    AddNode(profile, i18n.GetString("IDS_CompleteCombinationScans"), 20, "idScanProfiles_Complete");
                    AddNode(profile, i18n.GetString("IDS_VulnerabilityAssessment"), 21, "idScanProfiles_Vulnerability");
                    AddNode(profile, i18n.GetString("IDS_NetworkSoftwareAudit"), 22, "idScanProfiles_NSAudit");

                    AddNode(null, i18n.GetString("IDS_ScheduledScans"), 27, "ScheduleScanUI");

                    AddNode(null, i18n.GetString("IDS_MobileDevicesConfigUI"), 34, "idMobileDevicesConfigUI");
                    AddNode(null, i18n.GetString("IDS_SoftwareCategoriesManager"), 33, "idSoftwareCategoriesManager");

                    // Application Inventory
                    TreeNode appsInventory = AddNode(null, i18n.GetString("IDS_ApplicationsInventory"), 29, "idAppsInventory");
                    AddNode(appsInventory, i18n.GetString("IDS_AutoUninstallValidation"), 31, "idAutoUninstallValidation");
                    appsInventory.Expand();

                    // Microsoft Updates
                    TreeNode microsoftUpdate = AddNode(null, i18n.GetString("IDS_SoftwareUpdates"), 24, "idRemediationMsUpdates");
                    AddNode(microsoftUpdate, i18n.GetString("IDS_PatchAutoDeployment"), 19, "idRemediationDeployment");
                    AddNode(microsoftUpdate, i18n.GetString("IDS_PatchAutoDownload"), 18, "PatchAutodownloadUI");
                    microsoftUpdate.Expand();

                    // Root lines are turned on here because this tree has nested nodes under
                    // Scanning profiles, Applications inventory, Software updates and General.
                    treeNavigationPanelEx1.ShowRootLines = true;

                    AddNode(null, i18n.GetString("IDS_AlertingOptions"), 5, "AlerterOptionsUI");
                    AddNode(null, i18n.GetString("IDS_DatabaseMaintenanceOptions"), 7, "MaintenanceUI");
                    AddNode(null, i18n.GetString("IDS_ProgramUpdates"), 9, "ProgramUpdatesUI");
                    AddNode(null, i18n.GetString("IDS_CentralManagementConfigUI"), 35, "idCentralManagementConfigUI");

                    TreeNode general = AddNode(null, i18n.GetString("IDS_General"), 28, "idGeneral");
                    AddNode(general, i18n.GetString("IDS_VersionInformation"), 10, "DORVALIXVersion");
                    AddNode(general, i18n.GetString("IDS_Licensing"), 11, "DORVALIXLicense");
                    general.Expand();

                    treeNavigationPanelEx1.Title = i18n.GetString("IDS_Configurations");
                    treeNavigationPanelEx1.Height = 340;

                    // Configuration and Tools use only the first tree, so the other two panels are
                    // taken out of the navigation container.
                    navigationControl.Controls.Remove(treeNavigationPanelEx2);
                    navigationControl.Controls.Remove(treeNavigationPanelEx3);

                    break;
                }
                case "idTools":
                {
                    AddNode(null, i18n.GetString("IDS_DNSLookup"), 8, "DNSLookUpUI");
                    AddNode(null, i18n.GetString("IDS_Traceroute"), 8, "TraceRouteUI");
                    AddNode(null, i18n.GetString("IDS_Whois"), 8, "WhoIsClientUI");
                    AddNode(null, i18n.GetString("IDS_EnumerateComputers"), 8, "EnumerateComputersUI");
                    AddNode(null, i18n.GetString("IDS_EnumerateUsers"), 8, "EnumerateUsersUI");
                    AddNode(null, i18n.GetString("IDS_SNMPAudit"), 8, "SNMPAuditUI");
                    AddNode(null, i18n.GetString("IDS_SNMPWalk"), 8, "SNMPWALK_UI");
                    AddNode(null, i18n.GetString("IDS_SQLServerAudit"), 8, "SQLAuditUI");

                    treeNavigationPanelEx1.Title = i18n.GetString("IDS_Tools");
                    treeNavigationPanelEx1.Height = 200;

                    navigationControl.Controls.Remove(treeNavigationPanelEx2);
                    navigationControl.Controls.Remove(treeNavigationPanelEx3);

                    break;
                }
            }

            Log.DebugFormat("<< {0}", ID);
        }

        private TreeNode AddNode(TreeNode parent, string text, int imageIdx, string id)
        {
            TreeNode item;
            if (parent == null)
            {
                // Root nodes added through AddNode always go to the first tree. Use AddNodeEx for
                // the other two.
                item = treeNavigationPanelEx1.Nodes.Add(id, text);
            }
            else
            {
                item = parent.Nodes.Add(id, text);
            }
            item.ImageIndex = imageIdx;
            item.SelectedImageIndex = item.ImageIndex;
            // Tag carries the id that the AfterSelect handlers cast back to string to look up the
            // page part.
            item.Tag = id;
            // Dictionary.Add throws on a duplicate key, so every id must be unique across all
            // three trees, not just within one.
            nodes.Add(id, item);

            return item;
        }

        private TreeNode AddNodeEx(TreeNavigationPanelEx navPanel, TreeNode parent, string text, int imageIdx, string id)
        {
            TreeNode item;
            if (parent == null)
            {
                item = navPanel.Nodes.Add(id, text);
            }
            else
            {
                item = parent.Nodes.Add(id, text);
            }
            item.ImageIndex = imageIdx;
            item.SelectedImageIndex = item.ImageIndex;
            item.Tag = id;
            // Shares the same dictionary as AddNode, so the uniqueness rule covers nodes added
            // here too.
            nodes.Add(id, item);

            return item;
        }

        private TreeNode GetNodeByID(string id)
        {
            TreeNode node = null;
            
            try
            {
                // Returns null for a null id, an id never added, or an id found in none of the
                // trees. Errors are logged and also give null.
                if (id != null && nodes != null && nodes.ContainsKey(id))
                {
                    if (treeNavigationPanelEx1.Nodes.Find(id, true).Length > 0)
                    {
                        node = nodes[id];
                    }
                    else if (treeNavigationPanelEx2.Nodes.Find(id, true).Length > 0)
                    {
                        node = nodes[id];
                    }
                    else if (treeNavigationPanelEx3.Nodes.Find(id, true).Length > 0)
                    {
                        node = nodes[id];
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            return node;
        }

        #region Events
        private void TreeNavigationPanel1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Log.DebugFormat(">> {0}", e.Node.Tag);

            // The cast assumes Tag holds the string id that AddNode or AddNodeEx stored.
            string id = (string)e.Node.Tag;
            PageControl p = Framework.GetPagePart(id);

            // Cleared first for the same reason as in OnSelect: reassigning the same part still
            // counts as a change.
            ActivePagePart = null;
            ActivePagePart = p;

            if (p == null)
            {
                // A part with no context menu leaves the tree with none, rather than keeping the
                // previous part's menu.
                treeNavigationPanelEx1.ContextMenuStrip = null;
            }
            else
            {
                treeNavigationPanelEx1.ContextMenuStrip = p.ContextMenuStrip;
            }

            // The credentials panel is shown again on each selection, using this page's ID.
            pnlCredentials.Visible = DisplayCredentials();

            /*
             * Removing the Selected Node form other treeNavigationPanelEx
             * 2 and treeNavigationPanelEx3 is to Unbold the node which 
             * highted when the same control is loaded 
             */
            treeNavigationPanelEx2.SelectedNode = null;
            treeNavigationPanelEx2.UnBoldAll();
            treeNavigationPanelEx3.SelectedNode = null;
            treeNavigationPanelEx3.UnBoldAll();

            Log.Debug("<<");
        }

        private void TreeNavigationPanelEx2_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Log.DebugFormat(">> {0}", e.Node.Tag);

            string id = (string)e.Node.Tag;
            PageControl p = Framework.GetPagePart(id);

            ActivePagePart = null;
            ActivePagePart = p;

            if (p == null)
            {
                treeNavigationPanelEx2.ContextMenuStrip = null;
            }
            else
            {
                treeNavigationPanelEx2.ContextMenuStrip = p.ContextMenuStrip;
            }

            pnlCredentials.Visible = DisplayCredentials();

            /*
             * Removing the Selected Node form other treeNavigationPanelEx
             * 1 and treeNavigationPanelEx3 is to Unbold the node which 
             * highted when the same control is loaded 
             */
            treeNavigationPanelEx1.SelectedNode = null;
            treeNavigationPanelEx1.UnBoldAll();
            treeNavigationPanelEx3.SelectedNode = null;
            treeNavigationPanelEx3.UnBoldAll();

            Log.Debug("<<");
        }

        private void TreeNavigationPanelEx3_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Log.DebugFormat(">> {0}", e.Node.Tag);

            string id = (string)e.Node.Tag;
            PageControl p = Framework.GetPagePart(id);

            ActivePagePart = null;
            ActivePagePart = p;

            if (p == null)
            {
                treeNavigationPanelEx3.ContextMenuStrip = null;
            }
            else
            {
                treeNavigationPanelEx3.ContextMenuStrip = p.ContextMenuStrip;
            }

            pnlCredentials.Visible = DisplayCredentials();

            /*
             * Removing the Selected Node form other treeNavigationPanelEx
             * 1 and treeNavigationPanelEx2 is to Unbold the node which 
             * highted when the same control is loaded 
             */
            treeNavigationPanelEx1.SelectedNode = null;
            treeNavigationPanelEx1.UnBoldAll();
            treeNavigationPanelEx2.SelectedNode = null;
            treeNavigationPanelEx2.UnBoldAll();

            Log.Debug("<<");
        }
        #endregion

        private bool DisplayCredentials()
        {
            bool display = true;
            // The credentials panel is hidden on the Configuration, Reporting and General pages
            // and shown everywhere else.
            if (ID == "idConfiguration" || ID == "idReporting" || ID == "idGeneral")
            {
                display = false;
            }
            return display;
        }

        private void LoadCredentials()
        {
            // Load credentials
            PasswordStorageConfig pw = new PasswordStorageConfigClass();
            pw.Connect("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

            OptionConfig opt = new OptionConfigClass();
            opt.ConnectToSnapshot(string.Empty);

            string user = null, pwd = null, password = null;

            opt.GetString("User", ref user);
            opt.GetString("Password", ref pwd);
            // The value stored under "Password" is not the secret itself. pw.Get turns it into the
            // text shown, and pw.Modify replaces it in the edit handlers.
            pw.Get(pwd, ref password);

            // Assigning Text raises EDUsername_TextChanged when the value differs, which stores
            // "User" again and notifies the scanner view.
            edUsername.Text = user;
            // LogonType 3 means the stored secret is a key file path rather than a password. Each
            // of the two boxes shows only its own kind.
            if (pw.LogonType == 3)
            {
                edKeyFile.Text = password;
            }
            else
            {
                edPassword.Text = password;
            }

            // Setting SelectedIndex raises CBUsing_SelectedIndexChanged when the index changes.
            // That handler writes LogonType back, saves the password or key file and notifies the
            // scanner view, so loading can write to storage. The combo items must stay in
            // LogonType order: 0 logged-on user, 1 alternative credentials, 2 null session, 3
            // private key file.
            cbUsing.SelectedIndex = pw.LogonType;

            string val = null;
            opt.GetString("SaveCredentials", ref val);
            // Only the exact string "1" checks the box. A missing value (null), "0" or anything
            // else leaves it clear.
            ckSaveCredentials.Checked = (val == "1");

            int useSLPUseGlbCredentials = 0;
            opt.GetInteger("UIScanUseGlbCredentials", ref useSLPUseGlbCredentials);
            // The stored flag is inverted: 0 means use computer profiles and checks the box; any
            // other value clears it.
            ckUseComputerProfiles.Checked = (useSLPUseGlbCredentials == 0);

            opt.DisconnectSnapshot();
        }

        private void SetControlsState()
        {
            // Enable or disable our controls
            if (cbUsing.SelectedIndex == 1 || cbUsing.SelectedIndex == 3)
            {
                edUsername.Enabled = true;
                lbUserName.Enabled = true;
                edPassword.Enabled = true;
                lbPassword.Enabled = true;
                ckSaveCredentials.Enabled = true;
            }
            else
            {
                edUsername.Enabled = false;
                lbUserName.Enabled = false;
                edPassword.Enabled = false;
                lbPassword.Enabled = false;
                ckSaveCredentials.Enabled = false;
            }

            if (cbUsing.SelectedIndex == 3)
            {
                lbPassword.Text = i18n.GetString("IDS_Keyfile");
            } 
            else
            {
                lbPassword.Text = i18n.GetString("IDS_Password");
            }

            // Exactly one of the password box and the key file box is visible at a time.
            edKeyFile.Visible = (cbUsing.SelectedIndex == 3);
            edPassword.Visible = !edKeyFile.Visible;
            btnBrowseKeyFile.Visible = edKeyFile.Visible; 
        }

        private void CBUsing_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(cbUsing.SelectedIndex == 3)
            {
                lbPassword.Text = i18n.GetString("IDS_Keyfile");
                // The handler ignores its arguments, so null EventArgs is enough. This saves the
                // key file path as the secret whenever the logon type switches to 3.
                EDKeyFile_TextChanged(this, null);
            }    
            else
            {
                lbPassword.Text = i18n.GetString("IDS_Password");
                // Switching to any other logon type saves the password box contents as the secret
                // instead.
                EDPassword_TextChanged(this, null);
            }

            edKeyFile.Visible = (cbUsing.SelectedIndex == 3);
            edPassword.Visible = !edKeyFile.Visible;
            btnBrowseKeyFile.Visible = edKeyFile.Visible; 

            PasswordStorageConfig pw = new PasswordStorageConfigClass();
            pw.Connect("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

            // The combo index is stored directly as LogonType, so the order of the items is part
            // of the stored format.
            pw.LogonType = cbUsing.SelectedIndex;

            // Save values
            pw.SaveUpdates("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

            // Runs after the save, so enabling and labels match the newly stored type.
            SetControlsState();

            // Update Security Scanner UI with New Credentials
            string sXML = "<module><call caller=\"framework\" module=\"SecurityScannerUI\" run_in_background=\"1\" method=\"ChangeCredentials\"></call></module>";
            // Every change in this panel sends the same ChangeCredentials request so the scanner
            // view picks up the stored values.
            Framework.SendRequest(ID, "idSecurityScanner", "ChangeCredentials", false, sXML);
        }

        /// <summary>
        /// Fires on each keystroke, so the user name is written to the settings and the scanner
        /// view is notified once per character.
        /// </summary>
        private void EDUsername_TextChanged(object sender, EventArgs e)
        {
            OptionConfig opt = new OptionConfigClass();
            opt.ConnectToSnapshot(string.Empty);

            // Store user name
            opt.SetString("User", edUsername.Text);
            opt.DisconnectSnapshot();

            // Update Security Scanner UI with New Credentials
            string sXML = "<module><call caller=\"framework\" module=\"SecurityScannerUI\" run_in_background=\"1\" method=\"ChangeCredentials\"></call></module>";
            Framework.SendRequest(ID, "idSecurityScanner", "ChangeCredentials", false, sXML);
        }

        /// <summary>
        /// Also fires per keystroke. Each change replaces the stored secret and saves it
        /// immediately.
        /// </summary>
        private void EDPassword_TextChanged(object sender, EventArgs e)
        {
            OptionConfig opt = new OptionConfigClass();
            opt.ConnectToSnapshot(string.Empty);

            string pwd = null;
            // Read encrypted password from DB
            opt.GetString("Password", ref pwd);
            opt.DisconnectSnapshot();

            PasswordStorageConfig pw = new PasswordStorageConfigClass();
            pw.Connect("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

            // Modify password
            pw.Modify(pwd, edPassword.Text);

            // Save Options
            pw.SaveUpdates("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

            // Update Security Scanner UI with New Credentials
            string sXML = "<module><call caller=\"framework\" module=\"SecurityScannerUI\" run_in_background=\"1\" method=\"ChangeCredentials\"></call></module>";
            Framework.SendRequest(ID, "idSecurityScanner", "ChangeCredentials", false, sXML);
        }

        private void CKSaveCredentials_CheckedChanged(object sender, EventArgs e)
        {
            OptionConfig opt = new OptionConfigClass();
            opt.ConnectToSnapshot(string.Empty);

            // Store option
            if (ckSaveCredentials.Checked)
            {
                // Stored as the strings "1" and "0", matching the check in LoadCredentials.
                opt.SetString("SaveCredentials", "1");
            }
            else
            {
                opt.SetString("SaveCredentials", "0");
            }
            opt.DisconnectSnapshot();

            // Update Security Scanner UI with New Credentials
            string sXML = "<module><call caller=\"framework\" module=\"SecurityScannerUI\" run_in_background=\"1\" method=\"ChangeCredentials\"></call></module>";
            Framework.SendRequest(ID, "idSecurityScanner", "ChangeCredentials", false, sXML);
        }

        private void CKUseComputerProfiles_CheckedChanged(object sender, EventArgs e)
        {
            OptionConfig opt = new OptionConfigClass();
            opt.ConnectToSnapshot(string.Empty);

            // Store option
            if (ckUseComputerProfiles.Checked)
            {
                // Inverted on purpose: a checked box stores 0, matching the read in
                // LoadCredentials.
                opt.SetInteger("UIScanUseGlbCredentials", 0);
            }
            else
            {
                opt.SetInteger("UIScanUseGlbCredentials", 1);
            }
            opt.DisconnectSnapshot();

            // Update Security Scanner UI with New Credentials
            string sXML = "<module><call caller=\"framework\" module=\"SecurityScannerUI\" run_in_background=\"1\" method=\"ChangeCredentials\"></call></module>";
            Framework.SendRequest(ID, "idSecurityScanner", "ChangeCredentials", false, sXML);
        }

        private void LBEditComputerProfiles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the computer profiles page through the framework instead of editing profiles
            // here.
            Framework.SendRequest(ID, "ComputerProfilesUI", string.Empty, true, true);
        }

        private void BtnBrowseKeyFile_Click(object sender, System.EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "All files|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The key file box is read-only, so choosing a file in this dialog is the only
                    // way its text changes and EDKeyFile_TextChanged saves it.
                    edKeyFile.Text = openFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// The key file path is stored through the same "Password" entry as a password. LogonType
        /// decides which of the two it means when loaded.
        /// </summary>
        private void EDKeyFile_TextChanged(object sender, EventArgs e)
        {
            OptionConfig opt = new OptionConfigClass();
            opt.ConnectToSnapshot(string.Empty);

            string pwd = null;
            // Read encrypted password from DB
            opt.GetString("Password", ref pwd);
            opt.DisconnectSnapshot();

            PasswordStorageConfig pw = new PasswordStorageConfigClass();
            pw.Connect("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

            // Modify password
            pw.Modify(pwd, edKeyFile.Text);

            // Save Options
            pw.SaveUpdates("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

            // Update Security Scanner UI with New Credentials
            string sXML = "<module><call caller=\"framework\" module=\"SecurityScannerUI\" run_in_background=\"1\" method=\"ChangeCredentials\"></call></module>";
            Framework.SendRequest(ID, "idSecurityScanner", "ChangeCredentials", false, sXML);
        }

        #region Localized Text

        private void LoadLocalizedText()
        {
            pnlCredentials.Title = i18n.GetString("IDS_pnlCredentials.Title");
            lbAuthenticateUsing.Text = i18n.GetString("IDS_lbAuthenticateUsing.Text");
            // The designer items are replaced by localized ones. The count and order must stay at
            // four, matching the LogonType values.
            cbUsing.Items.Clear();
            cbUsing.Items.Add(i18n.GetString("IDS_CurrentlyLoggedOnUser"));
            cbUsing.Items.Add(i18n.GetString("IDS_AlternativeCredentials"));
            cbUsing.Items.Add(i18n.GetString("IDS_ANullSession"));
            cbUsing.Items.Add(i18n.GetString("IDS_APrivateKeyFile"));
            lbUserName.Text = i18n.GetString("IDS_lbUsername.Text");
            ckSaveCredentials.Text = i18n.GetString("IDS_ckSaveCredentials.Text");
            ckUseComputerProfiles.Text = i18n.GetString("IDS_ckUseComputerProfiles.Text");
            lbEditComputerProfiles.Text = i18n.GetString("IDS_lbEditComputerProfiles.Text");
        }

        #endregion

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
