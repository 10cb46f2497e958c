namespace configieui
{
    using System;
    using ImportExportWizard.Wizard;
    using ImportExportWizard;
    using CommonUtils;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using LANDETROFrameworkLib;
    using ConfigIEUI;
    using ConfigIELib;
    using LSRDLLLib;
    using Microsoft.Win32;
    using System.ComponentModel;
    using LANDETROLicensingAPI;
    using LANDETRORegAPILib;
    using LANDETROReporter;

public partial class DImportExportWizard : Form
{
	#region Windows Form Designer generated code

	private  void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DImportExportWizard));
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
        this.imageListStates = new System.Windows.Forms.ImageList(this.components);
        this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
        this.backgroundWorkerBuildTree = new System.ComponentModel.BackgroundWorker();
        this.wizard = new global::ImportExportWizard.Wizard.Wizard();
        this.wizardPageConfigurations = new global::ImportExportWizard.Wizard.WizardPage();
        this.treeViewBuildingTree = new System.Windows.Forms.TreeView();
        this.btnClearAll = new System.Windows.Forms.Button();
        this.btnSelectAll = new System.Windows.Forms.Button();
        this.lblConfigurations = new System.Windows.Forms.Label();
        this.headerConfigurations = new global::ImportExportWizard.Wizard.Header();
        this.treeView = new global::CommonUtils.CheckTreeView();
        this.wizardPageStatus = new global::ImportExportWizard.Wizard.WizardPage();
        this.progressBarStatus = new System.Windows.Forms.ProgressBar();
        this.lblStatus = new System.Windows.Forms.Label();
        this.headerStatus = new global::ImportExportWizard.Wizard.Header();
        this.wizardPageSelectLocation = new global::ImportExportWizard.Wizard.WizardPage();
        this.btnBrowseLocation = new System.Windows.Forms.Button();
        this.edSelectLocation = new System.Windows.Forms.TextBox();
        this.lblSelectLocation = new System.Windows.Forms.Label();
        this.headerSelectLocation = new global::ImportExportWizard.Wizard.Header();
        this.wizardPageWelcome = new global::ImportExportWizard.Wizard.WizardPage();
        this.label1 = new System.Windows.Forms.Label();
        this.lblImportFactorySettingsDescription = new System.Windows.Forms.Label();
        this.rbImportFactorySettings = new System.Windows.Forms.RadioButton();
        this.lblImportFromAnotherInstanceDescription = new System.Windows.Forms.Label();
        this.rbImportFromAnotherInstance = new System.Windows.Forms.RadioButton();
        this.lblExportFromFileDescription = new System.Windows.Forms.Label();
        this.rbImportFromFile = new System.Windows.Forms.RadioButton();
        this.lblExportDescription = new System.Windows.Forms.Label();
        this.rbExport = new System.Windows.Forms.RadioButton();
        this.lblQuestion = new System.Windows.Forms.Label();
        this.headerWelcome = new global::ImportExportWizard.Wizard.Header();
        this.wizardPageUpgrade = new global::ImportExportWizard.Wizard.WizardPage();
        this.label3 = new System.Windows.Forms.Label();
        this.header1 = new global::ImportExportWizard.Wizard.Header();
        this.label2 = new System.Windows.Forms.Label();
        this.wizard.SuspendLayout();
        this.wizardPageConfigurations.SuspendLayout();
        this.wizardPageStatus.SuspendLayout();
        this.wizardPageSelectLocation.SuspendLayout();
        this.wizardPageWelcome.SuspendLayout();
        this.wizardPageUpgrade.SuspendLayout();
        this.SuspendLayout();
        // 
        // saveFileDialog
        // 
        this.saveFileDialog.DefaultExt = "esmbkp";
        this.saveFileDialog.FileName = "configurationsBkp.cfg";
        resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
        // 
        // openFileDialog
        // 
        resources.ApplyResources(this.openFileDialog, "openFileDialog");
        // 
        // imageList
        // 
        this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, "Profiles16x16.ico");
        this.imageList.Images.SetKeyName(1, "Profiles16x16.ico");
        this.imageList.Images.SetKeyName(2, "VulnerabilityAssmtAudit16x16.ico");
        this.imageList.Images.SetKeyName(3, "HighSecVuln16x16.ico");
        this.imageList.Images.SetKeyName(4, "MedSecVuln16x16.ico");
        this.imageList.Images.SetKeyName(5, "LowSecVuln16x16.ico");
        this.imageList.Images.SetKeyName(6, "PortParent16x16.ico");
        this.imageList.Images.SetKeyName(7, "port16x16.ico");
        this.imageList.Images.SetKeyName(8, "UDPport16x16.ico");
        this.imageList.Images.SetKeyName(9, "3_16x16_16m_modif.gif");
        this.imageList.Images.SetKeyName(c_nPortsTrojanImageIndex, "4_16x16_16m_modif.gif");
        this.imageList.Images.SetKeyName(11, "rep_top.ico");
        this.imageList.Images.SetKeyName(12, "scanresults16x16.ico");
        this.imageList.Images.SetKeyName(c_nScheduledScansImageIndex, "ScheduledScan16x16.ico");
        this.imageList.Images.SetKeyName(c_nComputerProfilesImageIndex, "ComputerProfile16x16.ico");
        this.imageList.Images.SetKeyName(c_nComputerProfilesItemImageIndex, "5a_16x16_16m.ico");
        this.imageList.Images.SetKeyName(16, "Auto-remediateOptions16x16.ico");
        this.imageList.Images.SetKeyName(c_nApplicationAutoUninstallImageIndex, "AppAutoUninstall16x16.ico");
        this.imageList.Images.SetKeyName(c_nPatchAutoDownloadImageIndex, "Patch auto-download16x16.ico");
        this.imageList.Images.SetKeyName(c_nPatchAutoDeploymentImageIndex, "Patch auto-deployment16x16.ico");
        this.imageList.Images.SetKeyName(c_nOptionsImageIndex, "2_16x16_16m.ico");
        this.imageList.Images.SetKeyName(c_nDatabaseBackendImageIndex, "databasebackendsettings16x16.ico");
        this.imageList.Images.SetKeyName(c_nAlertingOptionsImageIndex, "Alerting Options16x16.ico");
        this.imageList.Images.SetKeyName(c_nScheduleScanOptionsImageIndex, "ScheduledScanReportingOptions16x16.ico");
        this.imageList.Images.SetKeyName(c_nInternalSettingsImageIndex, "8_16x16_16m.ico");
        this.imageList.Images.SetKeyName(c_nPatchRepositoryImageIndex, "13_16x16_16m.ico");
        this.imageList.Images.SetKeyName(26, "14_16x16_16m.ico");
        this.imageList.Images.SetKeyName(27, "1_16x16_16m.ico");
        this.imageList.Images.SetKeyName(28, "10_16x16_16m.ico");
        this.imageList.Images.SetKeyName(29, "12_16x16_16m.ico");
        this.imageList.Images.SetKeyName(30, "8_16x16_256.ico");
        this.imageList.Images.SetKeyName(31, "16_16x16_16m_scan_profiles_3.ico");
        this.imageList.Images.SetKeyName(32, "15_16x16_16m_scan_profiles_4.ico");
        this.imageList.Images.SetKeyName(33, "10_16x16_16m.ico");
        // 
        // folderBrowserDialog
        // 
        resources.ApplyResources(this.folderBrowserDialog, "folderBrowserDialog");
        this.folderBrowserDialog.ShowNewFolderButton = false;
        // 
        // imageListStates
        // 
        this.imageListStates.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStates.ImageStream")));
        this.imageListStates.TransparentColor = System.Drawing.Color.Transparent;
        this.imageListStates.Images.SetKeyName(0, "stateUnchecked.ico");
        this.imageListStates.Images.SetKeyName(1, "stateChecked.ico");
        this.imageListStates.Images.SetKeyName(2, "stateIntermediar.ico");
        // 
        // backgroundWorker
        // 
        this.backgroundWorker.WorkerReportsProgress = true;
        this.backgroundWorker.WorkerSupportsCancellation = true;
        this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
        this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
        this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
        // 
        // backgroundWorkerBuildTree
        // 
        this.backgroundWorkerBuildTree.WorkerSupportsCancellation = true;
        this.backgroundWorkerBuildTree.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerBuildTree_DoWork);
        this.backgroundWorkerBuildTree.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerBuildTree_RunWorkerCompleted);
        // 
        // wizard
        // 
        this.wizard.BackColor = System.Drawing.SystemColors.Window;
        this.wizard.Controls.Add(this.wizardPageUpgrade);
        this.wizard.Controls.Add(this.wizardPageWelcome);
        this.wizard.Controls.Add(this.wizardPageSelectLocation);
        this.wizard.Controls.Add(this.wizardPageStatus);
        this.wizard.Controls.Add(this.wizardPageConfigurations);
        resources.ApplyResources(this.wizard, "wizard");
        this.wizard.Name = "wizard";
        this.wizard.Pages.AddRange(new global::ImportExportWizard.Wizard.WizardPage[] {
            this.wizardPageUpgrade,
            this.wizardPageWelcome,
            this.wizardPageSelectLocation,
            this.wizardPageConfigurations,
            this.wizardPageStatus});
        // 
        // wizardPageConfigurations
        // 
        this.wizardPageConfigurations.Controls.Add(this.treeViewBuildingTree);
        this.wizardPageConfigurations.Controls.Add(this.btnClearAll);
        this.wizardPageConfigurations.Controls.Add(this.btnSelectAll);
        this.wizardPageConfigurations.Controls.Add(this.lblConfigurations);
        this.wizardPageConfigurations.Controls.Add(this.headerConfigurations);
        this.wizardPageConfigurations.Controls.Add(this.treeView);
        resources.ApplyResources(this.wizardPageConfigurations, "wizardPageConfigurations");
        this.wizardPageConfigurations.IsFinishPage = false;
        this.wizardPageConfigurations.Name = "wizardPageConfigurations";
        this.wizardPageConfigurations.CloseFromNext += new global::ImportExportWizard.Wizard.PageEventHandler(this.wizardPageConfigurations_CloseFromNext);
        this.wizardPageConfigurations.CloseFromBack += new global::ImportExportWizard.Wizard.PageEventHandler(this.wizardPageConfigurations_CloseFromBack);
        // 
        // treeViewBuildingTree
        // 
        resources.ApplyResources(this.treeViewBuildingTree, "treeViewBuildingTree");
        this.treeViewBuildingTree.Name = "treeViewBuildingTree";
        this.treeViewBuildingTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewBuildingTree.Nodes")))});
        // 
        // btnClearAll
        // 
        resources.ApplyResources(this.btnClearAll, "btnClearAll");
        this.btnClearAll.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btnClearAll.Name = "btnClearAll";
        this.btnClearAll.UseVisualStyleBackColor = true;
        this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
        // 
        // btnSelectAll
        // 
        resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
        this.btnSelectAll.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btnSelectAll.Name = "btnSelectAll";
        this.btnSelectAll.UseVisualStyleBackColor = true;
        this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
        // 
        // lblConfigurations
        // 
        resources.ApplyResources(this.lblConfigurations, "lblConfigurations");
        this.lblConfigurations.BackColor = System.Drawing.Color.Transparent;
        this.lblConfigurations.Name = "lblConfigurations";
        // 
        // headerConfigurations
        // 
        this.headerConfigurations.BackColor = System.Drawing.SystemColors.Control;
        this.headerConfigurations.CausesValidation = false;
        resources.ApplyResources(this.headerConfigurations, "headerConfigurations");
        this.headerConfigurations.Image = ((System.Drawing.Image)(resources.GetObject("headerConfigurations.Image")));
        this.headerConfigurations.Name = "headerConfigurations";
        // 
        // treeView
        // 
        resources.ApplyResources(this.treeView, "treeView");
        this.treeView.ImageList = this.imageList;
        this.treeView.ItemHeight = 18;
        this.treeView.Name = "treeView";
        this.treeView.StateImageList = this.imageListStates;
        this.treeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeExpand);
        // 
        // wizardPageStatus
        // 
        this.wizardPageStatus.Controls.Add(this.progressBarStatus);
        this.wizardPageStatus.Controls.Add(this.lblStatus);
        this.wizardPageStatus.Controls.Add(this.headerStatus);
        resources.ApplyResources(this.wizardPageStatus, "wizardPageStatus");
        this.wizardPageStatus.IsFinishPage = true;
        this.wizardPageStatus.Name = "wizardPageStatus";
        this.wizardPageStatus.CloseFromBack += new global::ImportExportWizard.Wizard.PageEventHandler(this.wizardPageStatus_CloseFromBack);
        this.wizardPageStatus.ShowFromNext += new System.EventHandler(this.wizardPageStatus_ShowFromNext);
        // 
        // progressBarStatus
        // 
        resources.ApplyResources(this.progressBarStatus, "progressBarStatus");
        this.progressBarStatus.Name = "progressBarStatus";
        // 
        // lblStatus
        // 
        resources.ApplyResources(this.lblStatus, "lblStatus");
        this.lblStatus.Name = "lblStatus";
        // 
        // headerStatus
        // 
        this.headerStatus.BackColor = System.Drawing.SystemColors.Control;
        this.headerStatus.CausesValidation = false;
        resources.ApplyResources(this.headerStatus, "headerStatus");
        this.headerStatus.Image = global::configieui.Properties.Resources.Export1;
        this.headerStatus.Name = "headerStatus";
        // 
        // wizardPageSelectLocation
        // 
        this.wizardPageSelectLocation.Controls.Add(this.btnBrowseLocation);
        this.wizardPageSelectLocation.Controls.Add(this.edSelectLocation);
        this.wizardPageSelectLocation.Controls.Add(this.lblSelectLocation);
        this.wizardPageSelectLocation.Controls.Add(this.headerSelectLocation);
        resources.ApplyResources(this.wizardPageSelectLocation, "wizardPageSelectLocation");
        this.wizardPageSelectLocation.IsFinishPage = false;
        this.wizardPageSelectLocation.Name = "wizardPageSelectLocation";
        this.wizardPageSelectLocation.CloseFromNext += new global::ImportExportWizard.Wizard.PageEventHandler(this.wizardPageSelectLocation_CloseFromNext);
        this.wizardPageSelectLocation.CloseFromBack += new global::ImportExportWizard.Wizard.PageEventHandler(this.wizardPageSelectLocation_CloseFromBack);
        this.wizardPageSelectLocation.ShowFromNext += new System.EventHandler(this.wizardPageSelectLocation_ShowFromNext);
        // 
        // btnBrowseLocation
        // 
        resources.ApplyResources(this.btnBrowseLocation, "btnBrowseLocation");
        this.btnBrowseLocation.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btnBrowseLocation.Name = "btnBrowseLocation";
        this.btnBrowseLocation.UseVisualStyleBackColor = true;
        this.btnBrowseLocation.Click += new System.EventHandler(this.btnBrowseLocation_Click);
        // 
        // edSelectLocation
        // 
        resources.ApplyResources(this.edSelectLocation, "edSelectLocation");
        this.edSelectLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.edSelectLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
        this.edSelectLocation.Name = "edSelectLocation";
        // 
        // lblSelectLocation
        // 
        resources.ApplyResources(this.lblSelectLocation, "lblSelectLocation");
        this.lblSelectLocation.BackColor = System.Drawing.Color.Transparent;
        this.lblSelectLocation.Name = "lblSelectLocation";
        // 
        // headerSelectLocation
        // 
        this.headerSelectLocation.BackColor = System.Drawing.SystemColors.Control;
        this.headerSelectLocation.CausesValidation = false;
        resources.ApplyResources(this.headerSelectLocation, "headerSelectLocation");
        this.headerSelectLocation.Image = ((System.Drawing.Image)(resources.GetObject("headerSelectLocation.Image")));
        this.headerSelectLocation.Name = "headerSelectLocation";
        // 
        // wizardPageWelcome
        // 
        this.wizardPageWelcome.Controls.Add(this.label1);
        this.wizardPageWelcome.Controls.Add(this.lblImportFactorySettingsDescription);
        this.wizardPageWelcome.Controls.Add(this.rbImportFactorySettings);
        this.wizardPageWelcome.Controls.Add(this.lblImportFromAnotherInstanceDescription);
        this.wizardPageWelcome.Controls.Add(this.rbImportFromAnotherInstance);
        this.wizardPageWelcome.Controls.Add(this.lblExportFromFileDescription);
        this.wizardPageWelcome.Controls.Add(this.rbImportFromFile);
        this.wizardPageWelcome.Controls.Add(this.lblExportDescription);
        this.wizardPageWelcome.Controls.Add(this.rbExport);
        this.wizardPageWelcome.Controls.Add(this.lblQuestion);
        this.wizardPageWelcome.Controls.Add(this.headerWelcome);
        resources.ApplyResources(this.wizardPageWelcome, "wizardPageWelcome");
        this.wizardPageWelcome.IsFinishPage = false;
        this.wizardPageWelcome.Name = "wizardPageWelcome";
        this.wizardPageWelcome.CloseFromNext += new global::ImportExportWizard.Wizard.PageEventHandler(this.wizardPageWelcome_CloseFromNext);
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, "label1");
        this.label1.Name = "label1";
        // 
        // lblImportFactorySettingsDescription
        // 
        this.lblImportFactorySettingsDescription.BackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this.lblImportFactorySettingsDescription, "lblImportFactorySettingsDescription");
        this.lblImportFactorySettingsDescription.Name = "lblImportFactorySettingsDescription";
        // 
        // rbImportFactorySettings
        // 
        resources.ApplyResources(this.rbImportFactorySettings, "rbImportFactorySettings");
        this.rbImportFactorySettings.BackColor = System.Drawing.Color.Transparent;
        this.rbImportFactorySettings.Name = "rbImportFactorySettings";
        this.rbImportFactorySettings.UseVisualStyleBackColor = false;
        // 
        // lblImportFromAnotherInstanceDescription
        // 
        this.lblImportFromAnotherInstanceDescription.BackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this.lblImportFromAnotherInstanceDescription, "lblImportFromAnotherInstanceDescription");
        this.lblImportFromAnotherInstanceDescription.Name = "lblImportFromAnotherInstanceDescription";
        // 
        // rbImportFromAnotherInstance
        // 
        resources.ApplyResources(this.rbImportFromAnotherInstance, "rbImportFromAnotherInstance");
        this.rbImportFromAnotherInstance.BackColor = System.Drawing.Color.Transparent;
        this.rbImportFromAnotherInstance.Name = "rbImportFromAnotherInstance";
        this.rbImportFromAnotherInstance.UseVisualStyleBackColor = false;
        // 
        // lblExportFromFileDescription
        // 
        this.lblExportFromFileDescription.BackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this.lblExportFromFileDescription, "lblExportFromFileDescription");
        this.lblExportFromFileDescription.Name = "lblExportFromFileDescription";
        // 
        // rbImportFromFile
        // 
        resources.ApplyResources(this.rbImportFromFile, "rbImportFromFile");
        this.rbImportFromFile.BackColor = System.Drawing.Color.Transparent;
        this.rbImportFromFile.Name = "rbImportFromFile";
        this.rbImportFromFile.UseVisualStyleBackColor = false;
        // 
        // lblExportDescription
        // 
        this.lblExportDescription.BackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this.lblExportDescription, "lblExportDescription");
        this.lblExportDescription.Name = "lblExportDescription";
        // 
        // rbExport
        // 
        resources.ApplyResources(this.rbExport, "rbExport");
        this.rbExport.BackColor = System.Drawing.Color.Transparent;
        this.rbExport.Checked = true;
        this.rbExport.Name = "rbExport";
        this.rbExport.TabStop = true;
        this.rbExport.UseVisualStyleBackColor = false;
        // 
        // lblQuestion
        // 
        this.lblQuestion.BackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this.lblQuestion, "lblQuestion");
        this.lblQuestion.Name = "lblQuestion";
        // 
        // headerWelcome
        // 
        this.headerWelcome.BackColor = System.Drawing.SystemColors.Control;
        this.headerWelcome.CausesValidation = false;
        resources.ApplyResources(this.headerWelcome, "headerWelcome");
        this.headerWelcome.Image = global::configieui.Properties.Resources.Export1;
        this.headerWelcome.Name = "headerWelcome";
        this.headerWelcome.Paint += new System.Windows.Forms.PaintEventHandler(this.headerWelcome_Paint);
        // 
        // wizardPageUpgrade
        // 
        this.wizardPageUpgrade.Controls.Add(this.label3);
        this.wizardPageUpgrade.Controls.Add(this.header1);
        this.wizardPageUpgrade.Controls.Add(this.label2);
        resources.ApplyResources(this.wizardPageUpgrade, "wizardPageUpgrade");
        this.wizardPageUpgrade.IsFinishPage = false;
        this.wizardPageUpgrade.Name = "wizardPageUpgrade";
        this.wizardPageUpgrade.CloseFromNext += new global::ImportExportWizard.Wizard.PageEventHandler(this.wizardPageUpgrade_CloseFromNext);
        // 
        // label3
        // 
        resources.ApplyResources(this.label3, "label3");
        this.label3.Name = "label3";
        // 
        // header1
        // 
        this.header1.BackColor = System.Drawing.SystemColors.Control;
        this.header1.CausesValidation = false;
        resources.ApplyResources(this.header1, "header1");
        this.header1.Image = global::configieui.Properties.Resources.Export1;
        this.header1.Name = "header1";
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, "label2");
        this.label2.Name = "label2";
        // 
        // $this
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.wizard);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DImportExportWizard";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Load += new System.EventHandler(this.DImportExportWizard_Load);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DImportExportWizard_FormClosed);
        this.wizard.ResumeLayout(false);
        this.wizardPageConfigurations.ResumeLayout(false);
        this.wizardPageConfigurations.PerformLayout();
        this.wizardPageStatus.ResumeLayout(false);
        this.wizardPageSelectLocation.ResumeLayout(false);
        this.wizardPageSelectLocation.PerformLayout();
        this.wizardPageWelcome.ResumeLayout(false);
        this.wizardPageWelcome.PerformLayout();
        this.wizardPageUpgrade.ResumeLayout(false);
        this.wizardPageUpgrade.PerformLayout();
        this.ResumeLayout(false);

	}

	#endregion
    #region Data

    #region Nested classes for interpreting COPYDATASTRUCT
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,  CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private struct COPYDATASTRUCT 
    {
      public  System.IntPtr dwData;
      public  int cbData; 		
      public  System.IntPtr lpData;
    }
    #endregion

    #region Nested classes for handling callbacks
    public delegate  ActionType ConfirmationCallback(string name);

    public delegate long ExportAllDelegate(string p_wstrMdbPath, string p_wstrXmlPath);

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private struct CHANGEDBENDEDSTRUCT
    {
      public int Result;       
    }
    #endregion

    #endregion

    #region Data

    /*--------------------------------------------------------
	  PortExport
	--------------------------------------------------------*/
	private struct PortExport
	{
    public string strPortName;
    public string strPortCategory;
	}

	/*--------------------------------------------------------
	  VulnerabilityExport
	--------------------------------------------------------*/
	private struct VulnerabilityExport
	{
    public string strVulnerabilityName;
    public string strVulnerabilityCategory;
	}
	private delegate void SetTreeNodeTag(TreeNode node, object tag);

    private class StatusNotification
    {
        private string message;

        public StatusNotification(string message)
        {
            Message = message;
        }

        public string Message
        {
            get
            {
                return message;
            }

            set
            {
                message = value;
            }
        }
    }
    #endregion
}
}
