using System;
using System.Windows.Forms;
using System.ComponentModel;

using bralavio;

namespace cproxy
{
    public partial class CompositeProxy
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (CompositeProxy));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.pnlCredentials = new CalvaTro.UI.NavigationPanel();
            this.lbAuthenticateUsing = new System.Windows.Forms.Label();
            this.cbUsing = new System.Windows.Forms.ComboBox();
            this.edKeyFile = new System.Windows.Forms.TextBox();
            this.lbEditComputerProfiles = new System.Windows.Forms.LinkLabel();
            this.ckSaveCredentials = new System.Windows.Forms.CheckBox();
            this.lbUserName = new System.Windows.Forms.Label();
            this.btnBrowseKeyFile = new System.Windows.Forms.Button();
            this.edPassword = new System.Windows.Forms.TextBox();
            this.ckUseComputerProfiles = new System.Windows.Forms.CheckBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.edUsername = new System.Windows.Forms.TextBox();
            this.treeNavigationPanelEx1 = new bralavio.TreeNavigationPanelEx();
            this.treeNavigationPanelEx2 = new bralavio.TreeNavigationPanelEx();
            this.treeNavigationPanelEx3 = new bralavio.TreeNavigationPanelEx();
            this.navigationControl.SuspendLayout();
            this.pnlCredentials.SuspendLayout();
            this.SuspendLayout();
            // 
            // navigationControl
            // 
            this.navigationControl.Controls.Add(this.pnlCredentials);
            this.navigationControl.Controls.Add(this.treeNavigationPanelEx3);
            this.navigationControl.Controls.Add(this.treeNavigationPanelEx2);
            this.navigationControl.Controls.Add(this.treeNavigationPanelEx1);
            resources.ApplyResources(this.navigationControl, "navigationControl");
            this.navigationControl.Controls.SetChildIndex(this.panelPlaceHolder, 0);
            this.navigationControl.Controls.SetChildIndex(this.treeNavigationPanelEx1, 0);
            this.navigationControl.Controls.SetChildIndex(this.treeNavigationPanelEx2, 0);
            this.navigationControl.Controls.SetChildIndex(this.treeNavigationPanelEx3, 0);
            this.navigationControl.Controls.SetChildIndex(this.pnlCredentials, 0);
            // 
            // panelPageContent
            // 
            resources.ApplyResources(this.panelPageContent, "panelPageContent");
            // 
            // splitter
            // 
            resources.ApplyResources(this.splitter, "splitter");
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "PatchDeployment16x16.ico");
            this.imageList.Images.SetKeyName(1, "main 16x16 1mil.ico");
            this.imageList.Images.SetKeyName(2, "Profiles16x16.ico");
            this.imageList.Images.SetKeyName(3, "9_16x16_16m.ico");
            this.imageList.Images.SetKeyName(4, "13_16x16_16m.ico");
            this.imageList.Images.SetKeyName(5, "Alerting Options16x16.ico");
            this.imageList.Images.SetKeyName(6, "11_16x16_16m.ico");
            this.imageList.Images.SetKeyName(7, "databasebackendsettings16x16.ico");
            this.imageList.Images.SetKeyName(8, "Utilities icon16x16.ico");
            this.imageList.Images.SetKeyName(9, "ProductUpdates16x16.ico");
            this.imageList.Images.SetKeyName(10, "VersionInfo16x16.ico");
            this.imageList.Images.SetKeyName(11, "Licensing16x16.ico");
            this.imageList.Images.SetKeyName(12, "Xplore_smallico.ico");
            this.imageList.Images.SetKeyName(13, "shell32_33.ico");
            this.imageList.Images.SetKeyName(14, "shell32_262.ico");
            this.imageList.Images.SetKeyName(15, "RemoteDesktopConnection16x16.ico");
            this.imageList.Images.SetKeyName(16, "PatchManagement_16x16_16m.ico");
            this.imageList.Images.SetKeyName(17, "PatchUninstall16x16.ico");
            this.imageList.Images.SetKeyName(18, "Patch auto-download16x16.ico");
            this.imageList.Images.SetKeyName(19, "Patch auto-deployment16x16.ico");
            this.imageList.Images.SetKeyName(20, "ScanProfile-CombinedScans16x16.ico");
            this.imageList.Images.SetKeyName(21, "ScanProfile-VulnerabilityScan16x16.ico");
            this.imageList.Images.SetKeyName(22, "ScanProfile-NwAuditScan16x16.ico");
            this.imageList.Images.SetKeyName(23, "Installed Applications 16x16_256.ico");
            this.imageList.Images.SetKeyName(24, "MicrosoftUpdates16x16.ico");
            this.imageList.Images.SetKeyName(25, "DeployCustomSoftware16x16.ico");
            this.imageList.Images.SetKeyName(26, "UninstallCustomSoftware16x16.ico");
            this.imageList.Images.SetKeyName(27, "ScheduledScan16x16.ico");
            this.imageList.Images.SetKeyName(28, "ComputerProfile16x16.ico");
            this.imageList.Images.SetKeyName(29, "ApplicationsInventory16x16.ico");
            this.imageList.Images.SetKeyName(30, "Auto-RemediateSettings16x16.ico");
            this.imageList.Images.SetKeyName(31, "AppAutoUninstall16x16.ico");
            this.imageList.Images.SetKeyName(32, "agent_installed.ico");
            this.imageList.Images.SetKeyName(33, "SoftwareCategoryGroup.png");
            this.imageList.Images.SetKeyName(34, "MobileDevice16x16.png");
            this.imageList.Images.SetKeyName(35, "CentralManagementServer_16x16x32.png");
            // 
            // pnlCredentials
            // 
            this.pnlCredentials.BackColor = System.Drawing.SystemColors.Window;
            this.pnlCredentials.Controls.Add(this.lbAuthenticateUsing);
            this.pnlCredentials.Controls.Add(this.cbUsing);
            this.pnlCredentials.Controls.Add(this.edKeyFile);
            this.pnlCredentials.Controls.Add(this.lbEditComputerProfiles);
            this.pnlCredentials.Controls.Add(this.ckSaveCredentials);
            this.pnlCredentials.Controls.Add(this.lbUserName);
            this.pnlCredentials.Controls.Add(this.btnBrowseKeyFile);
            this.pnlCredentials.Controls.Add(this.edPassword);
            this.pnlCredentials.Controls.Add(this.ckUseComputerProfiles);
            this.pnlCredentials.Controls.Add(this.lbPassword);
            this.pnlCredentials.Controls.Add(this.edUsername);
            resources.ApplyResources(this.pnlCredentials, "pnlCredentials");
            this.pnlCredentials.Name = "pnlCredentials";
            // 
            // lbAuthenticateUsing
            // 
            resources.ApplyResources(this.lbAuthenticateUsing, "lbAuthenticateUsing");
            this.lbAuthenticateUsing.Name = "lbAuthenticateUsing";
            // 
            // cbUsing
            // 
            this.cbUsing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsing.FormattingEnabled = true;
            this.cbUsing.Items.AddRange(new object[] {
            resources.GetString("cbUsing.Items"),
            resources.GetString("cbUsing.Items1"),
            resources.GetString("cbUsing.Items2"),
            resources.GetString("cbUsing.Items3")});
            resources.ApplyResources(this.cbUsing, "cbUsing");
            this.cbUsing.Name = "cbUsing";
            this.cbUsing.SelectedIndexChanged += new System.EventHandler(this.CBUsing_SelectedIndexChanged);
            // 
            // edKeyFile
            // 
            this.edKeyFile.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.edKeyFile, "edKeyFile");
            this.edKeyFile.Name = "edKeyFile";
            this.edKeyFile.ReadOnly = true;
            this.edKeyFile.TextChanged += new System.EventHandler(this.EDKeyFile_TextChanged);
            // 
            // lbEditComputerProfiles
            // 
            resources.ApplyResources(this.lbEditComputerProfiles, "lbEditComputerProfiles");
            this.lbEditComputerProfiles.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lbEditComputerProfiles.Name = "lbEditComputerProfiles";
            this.lbEditComputerProfiles.TabStop = true;
            this.lbEditComputerProfiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LBEditComputerProfiles_LinkClicked);
            // 
            // ckSaveCredentials
            // 
            resources.ApplyResources(this.ckSaveCredentials, "ckSaveCredentials");
            this.ckSaveCredentials.Name = "ckSaveCredentials";
            this.ckSaveCredentials.UseVisualStyleBackColor = true;
            this.ckSaveCredentials.CheckedChanged += new System.EventHandler(this.CKSaveCredentials_CheckedChanged);
            // 
            // lbUserName
            // 
            resources.ApplyResources(this.lbUserName, "lbUserName");
            this.lbUserName.Name = "lbUserName";
            // 
            // btnBrowseKeyFile
            // 
            resources.ApplyResources(this.btnBrowseKeyFile, "btnBrowseKeyFile");
            this.btnBrowseKeyFile.Name = "btnBrowseKeyFile";
            this.btnBrowseKeyFile.UseVisualStyleBackColor = true;
            this.btnBrowseKeyFile.Click += new System.EventHandler(this.BtnBrowseKeyFile_Click);
            // 
            // edPassword
            // 
            this.edPassword.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.edPassword, "edPassword");
            this.edPassword.Name = "edPassword";
            this.edPassword.TextChanged += new System.EventHandler(this.EDPassword_TextChanged);
            // 
            // ckUseComputerProfiles
            // 
            resources.ApplyResources(this.ckUseComputerProfiles, "ckUseComputerProfiles");
            this.ckUseComputerProfiles.Name = "ckUseComputerProfiles";
            this.ckUseComputerProfiles.UseVisualStyleBackColor = true;
            this.ckUseComputerProfiles.CheckedChanged += new System.EventHandler(this.CKUseComputerProfiles_CheckedChanged);
            // 
            // lbPassword
            // 
            resources.ApplyResources(this.lbPassword, "lbPassword");
            this.lbPassword.Name = "lbPassword";
            // 
            // edUsername
            // 
            this.edUsername.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.edUsername, "edUsername");
            this.edUsername.Name = "edUsername";
            this.edUsername.TextChanged += new System.EventHandler(this.EDUsername_TextChanged);
            // 
            // treeNavigationPanelEx1
            // 
            this.treeNavigationPanelEx1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.treeNavigationPanelEx1, "treeNavigationPanelEx1");
            this.treeNavigationPanelEx1.HotTracking = true;
            this.treeNavigationPanelEx1.Images = null;
            this.treeNavigationPanelEx1.LabelEdit = false;
            this.treeNavigationPanelEx1.Name = "treeNavigationPanelEx1";
            this.treeNavigationPanelEx1.NodeSorter = null;
            this.treeNavigationPanelEx1.SelectedNode = null;
            this.treeNavigationPanelEx1.ShowLines = true;
            this.treeNavigationPanelEx1.ShowRootLines = false;
            this.treeNavigationPanelEx1.TreeContextMenu = null;
            this.treeNavigationPanelEx1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeNavigationPanel1_AfterSelect);
            // 
            // treeNavigationPanelEx2
            // 
            this.treeNavigationPanelEx2.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.treeNavigationPanelEx2, "treeNavigationPanelEx2");
            this.treeNavigationPanelEx2.HotTracking = true;
            this.treeNavigationPanelEx2.Images = null;
            this.treeNavigationPanelEx2.LabelEdit = false;
            this.treeNavigationPanelEx2.Name = "treeNavigationPanelEx2";
            this.treeNavigationPanelEx2.NodeSorter = null;
            this.treeNavigationPanelEx2.SelectedNode = null;
            this.treeNavigationPanelEx2.ShowLines = true;
            this.treeNavigationPanelEx2.ShowRootLines = false;
            this.treeNavigationPanelEx2.TreeContextMenu = null;
            this.treeNavigationPanelEx2.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeNavigationPanelEx2_AfterSelect);
            // 
            // treeNavigationPanelEx3
            // 
            this.treeNavigationPanelEx3.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.treeNavigationPanelEx3, "treeNavigationPanelEx3");
            this.treeNavigationPanelEx3.HotTracking = true;
            this.treeNavigationPanelEx3.Images = null;
            this.treeNavigationPanelEx3.LabelEdit = false;
            this.treeNavigationPanelEx3.Name = "treeNavigationPanelEx3";
            this.treeNavigationPanelEx3.NodeSorter = null;
            this.treeNavigationPanelEx3.SelectedNode = null;
            this.treeNavigationPanelEx3.ShowLines = true;
            this.treeNavigationPanelEx3.ShowRootLines = false;
            this.treeNavigationPanelEx3.TreeContextMenu = null;
            this.treeNavigationPanelEx3.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeNavigationPanelEx3_AfterSelect);
            // 
            // CompositeProxy
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "CompositeProxy";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.CompositeProxy_Load);
            this.navigationControl.ResumeLayout(false);
            this.pnlCredentials.ResumeLayout(false);
            this.pnlCredentials.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
