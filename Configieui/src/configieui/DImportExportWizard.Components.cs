/*
 * Lays out a five-page import/export wizard dialog and declares the lookup table, logger, nested
 * types and delegate signatures the class uses. InitializeComponent creates every control, applies
 * localized resources, and binds the page, button and tree events to the class's handlers. It also
 * attaches two BackgroundWorkers: one for the main task and one for building the configuration
 * tree. The StdCall Unicode delegates describe native entry points that take file paths and
 * integer type codes.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Branding;
using CommonUtils;
using computergroupproperties;
using CalvaTro;
using Logging;
using MobileDevicesConfigOP;
using ReporterOP;
using SoftwareCategoriesManager;
using UILibraryWithoutDependencies;
using UILibraryWithoutDependencies.Wizard;
using Msg = UILibraryWithoutDependencies.MessageForm;

#endregion

namespace Configieui
{
	public partial class DImportExportWizard : Form
	{
		/// <summary>
		/// Pages lists the pages in the order upgrade, welcome, select location, configurations,
		/// status, which differs from the Controls order; only the status page has IsFinishPage set
		/// to true. backgroundWorker reports progress and supports cancellation.
		/// backgroundWorkerBuildTree only supports cancellation, so calling ReportProgress on it
		/// would throw. The checkable treeView takes its state images by index: 0 unchecked, 1
		/// checked, 2 intermediate. rbExport starts checked, which makes export the default choice
		/// on the welcome page.
		/// </summary>
		private void InitializeComponent()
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
			this.wizard = new UILibraryWithoutDependencies.Wizard.Wizard();
			this.wizardPageUpgrade = new UILibraryWithoutDependencies.Wizard.WizardPage();
			this.label3 = new System.Windows.Forms.Label();
			this.header1 = new UILibraryWithoutDependencies.Wizard.Header();
			this.label2 = new System.Windows.Forms.Label();
			this.wizardPageStatus = new UILibraryWithoutDependencies.Wizard.WizardPage();
			this.progressBarStatus = new System.Windows.Forms.ProgressBar();
			this.lblStatus = new System.Windows.Forms.Label();
			this.headerStatus = new UILibraryWithoutDependencies.Wizard.Header();
			this.wizardPageConfigurations = new UILibraryWithoutDependencies.Wizard.WizardPage();
			this.btnClearAll = new System.Windows.Forms.Button();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.lblConfigurations = new System.Windows.Forms.Label();
			this.headerConfigurations = new UILibraryWithoutDependencies.Wizard.Header();
			this.treeViewBuildingTree = new System.Windows.Forms.TreeView();
			this.treeView = new CommonUtils.CheckTreeView();
			this.wizardPageSelectLocation = new UILibraryWithoutDependencies.Wizard.WizardPage();
			this.btnBrowseLocation = new System.Windows.Forms.Button();
			this.edSelectLocation = new System.Windows.Forms.TextBox();
			this.lblSelectLocation = new System.Windows.Forms.Label();
			this.headerSelectLocation = new UILibraryWithoutDependencies.Wizard.Header();
			this.wizardPageWelcome = new UILibraryWithoutDependencies.Wizard.WizardPage();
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
			this.headerWelcome = new UILibraryWithoutDependencies.Wizard.Header();
			this.wizard.SuspendLayout();
			this.wizardPageUpgrade.SuspendLayout();
			this.wizardPageStatus.SuspendLayout();
			this.wizardPageConfigurations.SuspendLayout();
			this.wizardPageSelectLocation.SuspendLayout();
			this.wizardPageWelcome.SuspendLayout();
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
			this.imageList.Images.SetKeyName(10, "4_16x16_16m_modif.gif");
			this.imageList.Images.SetKeyName(11, "rep_top.ico");
			this.imageList.Images.SetKeyName(12, "scanresults16x16.ico");
			this.imageList.Images.SetKeyName(13, "ScheduledScan16x16.ico");
			this.imageList.Images.SetKeyName(14, "ComputerProfile16x16.ico");
			this.imageList.Images.SetKeyName(15, "5a_16x16_16m.ico");
			this.imageList.Images.SetKeyName(16, "Auto-remediateOptions16x16.ico");
			this.imageList.Images.SetKeyName(17, "AppAutoUninstall16x16.ico");
			this.imageList.Images.SetKeyName(18, "Patch auto-download16x16.ico");
			this.imageList.Images.SetKeyName(19, "Patch auto-deployment16x16.ico");
			this.imageList.Images.SetKeyName(20, "2_16x16_16m.ico");
			this.imageList.Images.SetKeyName(21, "databasebackendsettings16x16.ico");
			this.imageList.Images.SetKeyName(22, "Alerting Options16x16.ico");
			this.imageList.Images.SetKeyName(23, "ScheduledScanReportingOptions16x16.ico");
			this.imageList.Images.SetKeyName(24, "8_16x16_16m.ico");
			this.imageList.Images.SetKeyName(25, "13_16x16_16m.ico");
			this.imageList.Images.SetKeyName(26, "14_16x16_16m.ico");
			this.imageList.Images.SetKeyName(27, "1_16x16_16m.ico");
			this.imageList.Images.SetKeyName(28, "10_16x16_16m.ico");
			this.imageList.Images.SetKeyName(29, "12_16x16_16m.ico");
			this.imageList.Images.SetKeyName(30, "8_16x16_256.ico");
			this.imageList.Images.SetKeyName(31, "16_16x16_16m_scan_profiles_3.ico");
			this.imageList.Images.SetKeyName(32, "15_16x16_16m_scan_profiles_4.ico");
			this.imageList.Images.SetKeyName(33, "10_16x16_16m.ico");
			this.imageList.Images.SetKeyName(34, "Ignored_Patches_16x16.png");
			this.imageList.Images.SetKeyName(35, "Filter_16x16.ico");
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
			this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
			this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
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
			this.wizard.Controls.Add(this.wizardPageStatus);
			this.wizard.Controls.Add(this.wizardPageConfigurations);
			this.wizard.Controls.Add(this.wizardPageSelectLocation);
			this.wizard.Controls.Add(this.wizardPageWelcome);
			resources.ApplyResources(this.wizard, "wizard");
			this.wizard.Name = "wizard";
			this.wizard.Pages.AddRange(new UILibraryWithoutDependencies.Wizard.WizardPage[] {
            this.wizardPageUpgrade,
            this.wizardPageWelcome,
            this.wizardPageSelectLocation,
            this.wizardPageConfigurations,
            this.wizardPageStatus});
			// 
			// wizardPageUpgrade
			// 
			this.wizardPageUpgrade.Controls.Add(this.label3);
			this.wizardPageUpgrade.Controls.Add(this.header1);
			this.wizardPageUpgrade.Controls.Add(this.label2);
			resources.ApplyResources(this.wizardPageUpgrade, "wizardPageUpgrade");
			this.wizardPageUpgrade.IsFinishPage = false;
			this.wizardPageUpgrade.Name = "wizardPageUpgrade";
			this.wizardPageUpgrade.CloseFromNext += new UILibraryWithoutDependencies.Wizard.PageEventHandler(this.wizardPageUpgrade_CloseFromNext);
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
			this.header1.Image = global::Configieui.Properties.Resources.exportwizard;
			this.header1.Name = "header1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// wizardPageStatus
			// 
			this.wizardPageStatus.Controls.Add(this.progressBarStatus);
			this.wizardPageStatus.Controls.Add(this.lblStatus);
			this.wizardPageStatus.Controls.Add(this.headerStatus);
			resources.ApplyResources(this.wizardPageStatus, "wizardPageStatus");
			this.wizardPageStatus.IsFinishPage = true;
			this.wizardPageStatus.Name = "wizardPageStatus";
			this.wizardPageStatus.CloseFromBack += new UILibraryWithoutDependencies.Wizard.PageEventHandler(this.wizardPageStatus_CloseFromBack);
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
			this.headerStatus.Image = global::Configieui.Properties.Resources.exportwizard;
			this.headerStatus.Name = "headerStatus";
			// 
			// wizardPageConfigurations
			// 
			this.wizardPageConfigurations.Controls.Add(this.btnClearAll);
			this.wizardPageConfigurations.Controls.Add(this.btnSelectAll);
			this.wizardPageConfigurations.Controls.Add(this.lblConfigurations);
			this.wizardPageConfigurations.Controls.Add(this.headerConfigurations);
			this.wizardPageConfigurations.Controls.Add(this.treeViewBuildingTree);
			this.wizardPageConfigurations.Controls.Add(this.treeView);
			resources.ApplyResources(this.wizardPageConfigurations, "wizardPageConfigurations");
			this.wizardPageConfigurations.IsFinishPage = false;
			this.wizardPageConfigurations.Name = "wizardPageConfigurations";
			this.wizardPageConfigurations.CloseFromBack += new UILibraryWithoutDependencies.Wizard.PageEventHandler(this.wizardPageConfigurations_CloseFromBack);
			this.wizardPageConfigurations.CloseFromNext += new UILibraryWithoutDependencies.Wizard.PageEventHandler(this.wizardPageConfigurations_CloseFromNext);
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
			// treeViewBuildingTree
			// 
			resources.ApplyResources(this.treeViewBuildingTree, "treeViewBuildingTree");
			this.treeViewBuildingTree.Name = "treeViewBuildingTree";
			this.treeViewBuildingTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewBuildingTree.Nodes")))});
			// 
			// treeView
			// 
			resources.ApplyResources(this.treeView, "treeView");
			this.treeView.ImageList = this.imageList;
			this.treeView.ItemHeight = 18;
			this.treeView.Name = "treeView";
			this.treeView.StateImageList = this.imageListStates;
			this.treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCheck);
			this.treeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeExpand);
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
			this.wizardPageSelectLocation.CloseFromBack += new UILibraryWithoutDependencies.Wizard.PageEventHandler(this.wizardPageSelectLocation_CloseFromBack);
			this.wizardPageSelectLocation.CloseFromNext += new UILibraryWithoutDependencies.Wizard.PageEventHandler(this.wizardPageSelectLocation_CloseFromNext);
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
			this.wizardPageWelcome.CloseFromNext += new UILibraryWithoutDependencies.Wizard.PageEventHandler(this.wizardPageWelcome_CloseFromNext);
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
			this.headerWelcome.Image = global::Configieui.Properties.Resources.exportwizard;
			this.headerWelcome.Name = "headerWelcome";
			// 
			// DImportExportWizard
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.wizard);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DImportExportWizard";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DImportExportWizard_FormClosed);
			this.Load += new System.EventHandler(this.DImportExportWizard_Load);
			this.wizard.ResumeLayout(false);
			this.wizardPageUpgrade.ResumeLayout(false);
			this.wizardPageUpgrade.PerformLayout();
			this.wizardPageStatus.ResumeLayout(false);
			this.wizardPageConfigurations.ResumeLayout(false);
			this.wizardPageConfigurations.PerformLayout();
			this.wizardPageSelectLocation.ResumeLayout(false);
			this.wizardPageSelectLocation.PerformLayout();
			this.wizardPageWelcome.ResumeLayout(false);
			this.wizardPageWelcome.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Two keys, insAlerts and insPasscan, map to string.Empty rather than to a row name. The
		/// dictionary uses the default case-sensitive comparer, so a key such as insUDPPOrts only
		/// matches with that exact casing.
		/// </summary>
		private static readonly Dictionary<string, string> FilterItems = new Dictionary<string, string>
		{
			{ "insTCPPorts", "cxvgEditorRowTcpPorts" },
			{ "insUDPPOrts", "cxvgEditorRowUdpPorts" },
			{ "insNetBios", "cxvgEditorRowNetbiosNames" },
			{ "insComputer", "cxvgEditorRowComputers" },
			{ "insShares", "cxvgEditorRowShares" },
			{ "insGroups", "cxvgEditorRowGroups" },
			{ "insSessions", "cxvgEditorRowSessions" },
			{ "insUsers", "cxvgEditorRowUsers" },
			{ "insServices", "cxvgEditorRowServices" },
			{ "insNetworkDevices", "cxvgEditorRowNetworkDevices" },
			{ "insProcesses", "cxvgEditorRowProcesses" },
			{ "insLocalDrives", "cxvgEditorRowLocalDrives" },
			{ "insRemoteTOD", "cxvgEditorRowRemoteTOD" },
			{ "insPassword", "cxvgEditorRowPasswordPolicy" },
			{ "insRegistry", "cxvgEditorRowRegistry" },
			{ "insInstalled", "cxvgEditorRowInstalledPatches" },
			{ "insSecurity", "cxvgEditorRowSecurityAuditPolicy" },
			{ "insAlerts", string.Empty },
			{ "insSNMP", "cxvgEditorRowSnmp" },
			{ "insDomains", "cxvgEditorRowTrustedDomains" },
			{ "insHigh", "cxvgEditorRowHighSecurityVulnerabilities" },
			{ "insMedium", "cxvgEditorRowMediumSecurityVulnerabilities" },
			{ "insLow", "cxvgEditorRowLowSecurityVulnerabilities" },
			{ "insInfo", "cxvgEditorRowInformation" },
			{ "insBack", "cxvgEditorRowHighBackdoors" },
			{ "insMissingsp", "cxvgEditorRowMissingServicePacks" },
			{ "insMissingPatches", "cxvgEditorRowMissingPatches" },
			{ "insPasscan", string.Empty },
			{ "High_insCGI", "cxvgEditorRowHighCgiAbuses" },
			{ "High_insDNSVul", "cxvgEditorRowHighDnsVulnerabilities" },
			{ "High_insFTP", "cxvgEditorRowHighFtpVulnerabilities" },
			{ "High_insMail", "cxvgEditorRowHighMailVulnerabilities" },
			{ "High_insMiscellaneous", "cxvgEditorRowHighMiscVulnerabilities" },
			{ "High_insReg", "cxvgEditorRowHighRegistryVulnerabilities" },
			{ "High_insRPC", "cxvgEditorRowHighRpcVulnerabilities" },
			{ "High_insService", "cxvgEditorRowHighServiceVulnerabilities" },
			{ "Medium_insCGI", "cxvgEditorRowMediumCgiAbuses" },
			{ "Medium_insDNSVul", "cxvgEditorRowMediumDnsVulnerabilities" },
			{ "Medium_insFTP", "cxvgEditorRowMediumFtpVulnerabilities" },
			{ "Medium_insMail", "cxvgEditorRowMediumMailVulnerabilities" },
			{ "Medium_insMiscellaneous", "cxvgEditorRowMediumMiscellaneousVulnerabilities" },
			{ "Medium_insReg", "cxvgEditorRowMediumRegistryVulnerabilities" },
			{ "Medium_insRPC", "cxvgEditorRowMediumRpcVulnerabilities" },
			{ "Medium_insService", "cxvgEditorRowMediumServiceVulnerabilities" },
			{ "Low_insCGI", "cxvgEditorRowLowCgiAbuses" },
			{ "Low_insDNSVul", "cxvgEditorRowLowDnsVulnerabilities" },
			{ "Low_insFTP", "cxvgEditorRowLowFtpVulnerabilities" },
			{ "Low_insMail", "cxvgEditorRowLowMailVulnerabilities" },
			{ "Low_insMiscellaneous", "cxvgEditorRowLowMiscellaneousVulnerabilities" },
			{ "Low_insReg", "cxvgEditorRowLowRegistryVulnerabilities" },
			{ "Low_insRPC", "cxvgEditorRowLowRpcVulnerabilities" },
			{ "Low_insService", "cxvgEditorRowLowServiceVulnerabilities" },
			{ "insShowTableHeader", "cxvgEditorRowShowHeaderTable" },
			{ "High_insBlacklistedUSB", "cxvgEditorRowHighBlacklistedUsbDevices" },
			{ "High_insBlacklistedWireless", "cxvgEditorRowHighBlacklistedNetworkDevices" },
			{ "insUsbDevices", "cxvgEditorRowUsbDevices" },
			{ "insNetworkPhysical", "cxvgEditorRowPhysical" },
			{ "insNetworkSoftwareEnumerated", "cxvgEditorRowSoftwareEnumerated" },
			{ "insNetworkVirtual", "cxvgEditorRowVirtual" },
			{ "insNetworkWireless", "cxvgEditorRowWireless" },
			{ "insUsersLoggedIn", "cxvgEditorRowLoggedOnUsers" }
		};

		/// <summary>
		/// One logger is shared by all instances and named after the declaring type, which is found
		/// through reflection.
		/// </summary>
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private class StatusNotification
		{
			public StatusNotification(string message)
			{
				Message = message;
			}

			public string Message { get; set; }
		}

		private struct CHANGEDBENDEDSTRUCT
		{
			public int Result;
		}

		/// <summary>
		/// The field order and sizes follow the Win32 COPYDATASTRUCT: a pointer-sized value, an int
		/// byte count and a pointer to the data. The struct's default sequential layout keeps this
		/// order when it is marshalled.
		/// </summary>
		private struct COPYDATASTRUCT
		{
			public IntPtr DWData;
			public int CBData;
			public IntPtr LPData;
		}

		public delegate ActionType ConfirmationCallback(string name);

		private delegate void DisplayLanguageErrorDialogDelegate();

		/// <summary>
		/// StdCall with CharSet.Unicode means the strings are passed to native code as UTF-16
		/// pointers.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		private delegate int DoFileDelegate(string p_pwszFile, int p_nType);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		private delegate int DoPathDelegate(string p_pwszSource, string p_pwszTarget, int p_nType);

		/// <summary>
		/// This signature returns a 64-bit long, while the other native signatures here return int.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		private delegate long ExportAllDelegate(string p_wstrMdbPath, string p_wstrXmlPath);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		private delegate int FinalizeImpexDelegate(int p_nImpexOp);

		private delegate void GetToSelectFolderToImportDelegate();

		/// <summary>
		/// The numeric values 0 to 2 are explicit, so casts to or from int stay the same even if
		/// the members are reordered.
		/// </summary>
		private enum IETaskType
		{
			Export = 0,
			ImportFromConfigurationFile = 1,
			ImportFromOtherInstance = 2,
		}
	}
}
