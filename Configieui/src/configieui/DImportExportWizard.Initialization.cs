/*
 * Drives a Windows Forms wizard that exports configuration, or imports it from a file, a folder
 * left by another installation, or factory settings; this part holds its fields, constructors and
 * setup, and the tree-building helpers. Setup loads two native libraries and binds their exports
 * to delegates for the import and export work. It also reads branded names and folders, and
 * creates a controller for the engine service. When a default path is given, the wizard skips its
 * first pages and builds the configuration tree in the background. The tree lists scanning
 * profiles, vulnerabilities and ports, grouped by category, type or protocol, and the user ticks
 * what to import. A silent mode ticks every root node itself, runs the import and reports progress
 * to handles passed in by the caller.
 */
using Branding;
using CommonUtils;
using CrmiModuleLib;
using CalvaTro;
using Logging;
using ManagedCoreOP;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Security.AccessControl;
using System.Text;
using System.Windows.Forms;
using Configieui.Properties;
using HubBetweenProducts;
using System.ServiceProcess;
using ManagedCoreUI;
using UnmanagedLibraries;
using Utils;

namespace Configieui
{
    public partial class DImportExportWizard : System.Windows.Forms.Form
    {
        #region Constants
        // Directories and file names

        private const string TcpProtocol = "TCP";
        /// <summary>
        /// The protocol names, here and in ProtocolTcp/ProtocolUdp below, are the same text; the
        /// port methods use the Protocol pair as node tags.
        /// </summary>
        private const string UdpProtocol = "UDP";
        private const string BrandingXmlPath = "\\General\\branding.xml";

        /// <summary>
        /// Property names, kept as string constants so the spelling is shared by every place that
        /// uses them.
        /// </summary>
        private const string PropertySaveToXml = "SaveToXml";
        private const string PropertySaveToHtml = "SaveToHtml";
        private const string PropertySendFullScanResults = "SendFullScanResults";
        private const string PropertySendResultsComparison = "SendResultsComparison";
        /// <summary>
        /// Composite format templates whose {0} takes a snapshot folder; for a folder "Snap" the
        /// first one gives "Snap\exported.xml", with no check on whether the folder already ends in
        /// a backslash.
        /// </summary>
        private const string ExportedXmlFileTemplate = "{0}\\exported.xml";
        private const string OperationsProfilesXmlFileTemplate = "{0}\\operationsprofiles.xml";
        private const string OperationsProfilesPortsXmlFileTemplate = "{0}\\operationsprofiles_ports.xml";
        /// <summary>
        /// Tags stored on the protocol and trojan grouping nodes that AddPortsProfile builds, three
        /// for TCP and three for UDP.
        /// </summary>
        private const string TcpMainNodeTag = "TCPMainNode";
        private const string TcpNotTrojanNodeTag = "TCPNotTrojanNode";
        private const string TcpTrojanNodeTag = "TCPTrojanNode";
        private const string UdpMainNodeTag = "UDPMainNode";
        private const string UdpNotTrojanNodeTag = "UDPNotTrojanNode";
        private const string UdpTrojanNodeTag = "UDPTrojanNode";
        private const string ProtocolTcp = "TCP";
        private const string ProtocolUdp = "UDP";
        /// <summary>
        /// Image-list index given to every category and profile node that
        /// AddScanningProfilesForCurrentLanguage adds.
        /// </summary>
        private const int ScanningProfileImageIndex = 1;
        #endregion

        #region Members

        //delegate to functions for impexop.dll
        private InitializeImpexDelegate InitializeImpex;
        /// <summary>
        /// These impexop.dll delegates are bound in LoadImportLibraries only when the library loads
        /// and the named export is found; otherwise each one stays null.
        /// </summary>
        private FinalizeImpexDelegate FinalizeImpex;
        private ImpexOneDelegate ImpexOne;
        private ExportAllDelegate ExportAll;

        //delegate to functions for cabber.dll
        private DoFileDelegate DoFile;
        /// <summary>
        /// Bound from cabber.dll in the same way as the impexop.dll delegates, so either one may be
        /// null after setup.
        /// </summary>
        private DoPathDelegate DoPath;

        /// <summary>
        /// Gets or sets the branding long name.
        /// </summary>
        /// <value>The branding long name.</value>
        public string BrandingLongName { get; set; }

        /// <summary>
        /// Gets or sets the branding short name.
        /// </summary>
        /// <value>The branding short name.</value>
        public string BrandingShortName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the setup is being upgraded or not.
        /// </summary>
        /// <value><c>true</c> if upgrade; otherwise, <c>false</c>.</value>
        public bool Upgrade { get; set; }

        /// <summary>
        /// Gets or sets the framework instance.
        /// </summary>
        /// <value>The framework.</value>
        public IFramework Framework { get; set; }

        /// <summary>
        /// Window handles and progress recorded by DoImportSilentMode for a caller outside this
        /// form; IsSilentImport is set there before any import work starts.
        /// </summary>
        public IntPtr ImportApplicationHandle { get; set; }
        public IntPtr ImportButtonHandle { get; set; }
        public IntPtr ImportLabelHandle { get; set; }
        public bool IsSilentImport { get; set; }
        public int CurrentProgress { get; set; }

        /// <summary>
        /// Data folder read from branding in InitializeCommonComponents.
        /// </summary>
        private string dataDir;
        /// <summary>
        /// Starts from the fallback 1033 and is replaced by the branded language id when that value
        /// is present and converts to a number.
        /// </summary>
        public int LanguageID;

        /// <summary>
        /// Starts as KeepExisting until something else assigns it.
        /// </summary>
        private ActionType action = ActionType.KeepExisting;
        private string defaultPath = string.Empty;

        /// <summary>
        /// Each array comes from splitting a comma-separated setting, so "A,B" gives two entries
        /// and an empty setting gives one empty entry.
        /// </summary>
        private readonly string[] EnglishProfiles = Properties.InternalSettings.CommaSeparatedEnglishScanningProfiles.Split(',');
        private readonly string[] GermanProfiles = Properties.InternalSettings.CommaSeparatedGermanScanningProfiles.Split(',');
        private readonly string[] ItalianProfiles = Properties.InternalSettings.CommaSeparatedItalianScanningProfiles.Split(',');
        private readonly string[] ChineseProfiles = Properties.InternalSettings.CommaSeparatedCHSandCHTScanningProfiles.Split(',');
        private readonly string[] JapaneseProfiles = Properties.InternalSettings.CommaSeparatedGermanScanningProfiles.Split(',');

        /// <summary>
        /// Made once per form, at field initialization, before InitializeCommonComponents reads
        /// names, the data folder, the engine service name and the language id from it.
        /// </summary>
        private readonly IBranding branding = BrandingFactory.Make();
        
        public ReportsReloadState ReportsState;

        public bool isTreeLoaded { get; set; }

        // Config root type information
        private TreeNode parentNodeScanningProfiles;
        /// <summary>
        /// Root and group nodes of the configuration tree; they stay null until the tree is built,
        /// and CheckParticularNode passes over any that are still null.
        /// </summary>
        private TreeNode parentNodePortsProfiles;
        private TreeNode parentNodeVulnerabilitiesProfiles;
        private TreeNode parentNodeCustomReports;
        private TreeNode parentNodeScheduleReports;
        private TreeNode parentNodeScheduledScans;
        private TreeNode parentNodeComputerProfiles;
        private TreeNode parentNodeComputerGroups;
        private TreeNode parentNodeOptions;
        private TreeNode parentNodeAutoRemediateSettings;

        /// <summary>
        /// Single nodes for individual settings areas, ticked one by one in silent import in the
        /// same way as the parent nodes above.
        /// </summary>
        private TreeNode nodeInternalSettings;
        private TreeNode nodeBulletinIgnored;
        private TreeNode nodePatchAutoDownloadSettings;
        private TreeNode nodePatchAutoUninstallSetings;
        private TreeNode nodeApplicationAutoUninstallSetings;
        private TreeNode nodeDatabaseBackend;
        private TreeNode nodeAlertingOptions;
        private TreeNode nodePatchRepository;
        private TreeNode nodeComputersTreeFilters;
        /// <summary>
        /// Config-node holders for the profile, vulnerability and scheduled-scan roots.
        /// </summary>
        private ConfigNode configNodeScanningProfiles;
        private ConfigNode configNodePortsProfiles;
        private ConfigNode configNodeVulnerabilitiesProfiles;
        private ConfigNode configNodeScheduledScans;

        /// <summary>
        /// Flags for the import run; isImportFromAnotherInstance is taken from the first
        /// constructor.
        /// </summary>
        private bool applyToAll;
        private bool isImportFromAnotherInstance;

        /// <summary>
        /// Module handles from LoadLibrary; they are zero when loading failed, and
        /// FreeImportLibraries passes them to FreeLibrary as they are.
        /// </summary>
        private IntPtr impexOpDll = IntPtr.Zero;
        private IntPtr cabberDll = IntPtr.Zero;

        /// <summary>
        /// Created in InitializeCommonComponents from the branded engine service name and disposed
        /// in OnDispose.
        /// </summary>
        ServiceController serviceEngine;
        bool engineWasRunning = false;
        bool restartApplicationWhenWizardFinishes = false;

        // Form controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls; InitializeComponent must run before any of them is used,
        /// which is why InitializeCommonComponents calls it first.
        /// </summary>
        private UILibraryWithoutDependencies.Wizard.Wizard wizard;
        private UILibraryWithoutDependencies.Wizard.WizardPage wizardPageWelcome;
        private UILibraryWithoutDependencies.Wizard.Header headerWelcome;
        private UILibraryWithoutDependencies.Wizard.WizardPage wizardPageSelectLocation;
        private System.Windows.Forms.Button btnBrowseLocation;
        private System.Windows.Forms.TextBox edSelectLocation;
        private System.Windows.Forms.Label lblSelectLocation;
        private UILibraryWithoutDependencies.Wizard.Header headerSelectLocation;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private UILibraryWithoutDependencies.Wizard.WizardPage wizardPageConfigurations;
        private System.Windows.Forms.Label lblConfigurations;
        private UILibraryWithoutDependencies.Wizard.Header headerConfigurations;
        private CheckTreeView treeView;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnSelectAll;
        private UILibraryWithoutDependencies.Wizard.WizardPage wizardPageStatus;
        private System.Windows.Forms.Label lblStatus;
        private UILibraryWithoutDependencies.Wizard.Header headerStatus;
        private System.Windows.Forms.ProgressBar progressBarStatus;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ImageList imageListStates;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.ComponentModel.BackgroundWorker backgroundWorkerBuildTree;
        private System.Windows.Forms.TreeView treeViewBuildingTree;
        private System.Windows.Forms.Label lblImportFactorySettingsDescription;
        private System.Windows.Forms.RadioButton rbImportFactorySettings;
        private System.Windows.Forms.Label lblImportFromAnotherInstanceDescription;
        private System.Windows.Forms.RadioButton rbImportFromAnotherInstance;
        private System.Windows.Forms.Label lblExportFromFileDescription;
        private System.Windows.Forms.RadioButton rbImportFromFile;
        private System.Windows.Forms.Label lblExportDescription;
        private System.Windows.Forms.RadioButton rbExport;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Label label1;
        private UILibraryWithoutDependencies.Wizard.WizardPage wizardPageUpgrade;
        private System.Windows.Forms.Label label2;
        private UILibraryWithoutDependencies.Wizard.Header header1;
        private System.Windows.Forms.Label label3;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DImportExportWizard"/> class.
        /// </summary>
        /// <param name="strDefaultPath">The string default path.</param>
        /// <param name="importFromAnotherInstance">if set to <c>true</c> the import is done from another instance.</param>
        /// <param name="isUpgrade">if set to <c>true</c> the setup is being upgraded.</param>
        public DImportExportWizard(string strDefaultPath, bool importFromAnotherInstance = false, bool isUpgrade = false )
        {
            // Any failure during setup is only logged, so the form is still returned to the
            // caller, possibly with some pages or captions left unset.
            try
            {
                // Stored before the shared setup so that the flag is already in place while the
                // rest of the constructor runs.
                this.isImportFromAnotherInstance = importFromAnotherInstance;
                InitializeCommonComponents(strDefaultPath);

                // The upgrade page is always removed in this constructor, whatever the flags are.
                wizard.Pages.Remove(this.wizardPageUpgrade);

                // defaultPath is set at the end of InitializeCommonComponents, so this test sees
                // the strDefaultPath argument; an empty or null path leaves the normal page flow
                // from the welcome page.
                if (!string.IsNullOrEmpty(defaultPath))
                {
                    // With a known source folder the user starts directly on the configurations
                    // page, so the welcome and location pages are dropped.
                    wizard.Pages.Remove(this.wizardPageWelcome);
                    wizard.Pages.Remove(this.wizardPageSelectLocation);
                    // Selecting this radio button and filling the location box makes later code
                    // treat the run as an import from another instance, as if the user had chosen
                    // it on the skipped pages.
                    this.rbImportFromAnotherInstance.Checked = true;
                    this.edSelectLocation.Text = defaultPath;
                    headerConfigurations.Title = Configieui.Properties.Resources.ImportFromAnotherInstanceTitle;
                    headerConfigurations.Description = Configieui.Properties.Resources.ImportFromAnotherInstanceStatusDescriptions;
                    headerConfigurations.Image = Properties.Resources.importwizard;

                    lblConfigurations.Text = Configieui.Properties.Resources.ImportFromFileConfigurations;
                    // The form is disabled while the tree is built; the background worker is
                    // started with argument 1, and Back is turned off because the earlier pages no
                    // longer exist.
                    DisableForBuildingTree(true);
                    backgroundWorkerBuildTree.RunWorkerAsync(1);
                    wizard.BackEnabled = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DImportExportWizard"/> class.
        /// </summary>
        /// <param name="strDefaultPath">The string default path.</param>
        /// <param name="bUpgrade">if set to <c>true</c> [b upgrade].</param>
        public DImportExportWizard(string strDefaultPath, bool bUpgrade)
        {
            // This overload does not remove any pages and keeps the full page flow, recording only
            // the upgrade flag after setup.
            isTreeLoaded = false;
            InitializeCommonComponents(strDefaultPath);
            this.Upgrade = bUpgrade;
        }



        #region Common initialization

        /// <summary>
        /// Shared by both constructors: it creates the controls, reads the branded strings,
        /// prepares the engine service controller, binds the native libraries, sets the language
        /// id, localizes the option captions, stores the default path and hooks disposal.
        /// </summary>
        private void InitializeCommonComponents(string strDefaultPath)
        {

            InitializeComponent();
            // Reset here so that every construction starts with the flag off.
            restartApplicationWhenWizardFinishes = false;

            dataDir = branding.GetString(Branding.BrandingID.DataDir);
            BrandingLongName = branding.GetString(Branding.BrandingID.ProductLongName);
            BrandingShortName = branding.GetString(Branding.BrandingID.ProductShortName);

            string engineServiceName = branding.GetString(Branding.BrandingID.EngineServiceName);
            // Only a controller object is created here; nothing in this method queries or changes
            // the service.
            serviceEngine = new ServiceController(engineServiceName);


            // LoadImportLibraries catches and logs its own errors, so this catch handles failures
            // from reading or converting the language id.
            try
            {
                LoadImportLibraries();
                System.String strLanguageID = branding.GetString(Branding.BrandingID.LanguageId);
                // Puts the fallback value in place first, so LanguageID keeps 1033 when the
                // branded value is null or fails to convert.
                Int32.TryParse("1033", out LanguageID);
                if ((strLanguageID != null))
                {
                    // Convert.ToInt16 throws on text that is not a number or is outside the 16-bit
                    // range; the catch then logs, and the fallback already assigned stays.
                    this.LanguageID = System.Convert.ToInt16(strLanguageID);
                }
            }
            catch (System.Exception)
            {
                Log.ErrorFormat("Application failed read or convert 'LanguageID' propery from CrmiIni file.");
            }

            // Each resource string is a composite format whose placeholder takes the branded long
            // product name.
            headerWelcome.Description = String.Format(Configieui.Properties.Resources.IDS_DialogDescription, BrandingLongName);
            this.lblExportDescription.Text = String.Format(Configieui.Properties.Resources.IDS_ExportCheckDescription, BrandingLongName);
            this.lblExportFromFileDescription.Text = String.Format(Configieui.Properties.Resources.IDS_ImportFromFileCheckDescription, BrandingLongName);
            this.lblImportFromAnotherInstanceDescription.Text = String.Format(Configieui.Properties.Resources.IDS_ImportOtherInstanceCheckDescription, BrandingLongName);
            this.lblImportFactorySettingsDescription.Text = String.Format(Configieui.Properties.Resources.IDS_ImportFactorySettingsCheckDescription, BrandingLongName);
            // Assigned last, after every control is set up, and read by the first constructor
            // right after this method returns.
            this.defaultPath = strDefaultPath;
            // Subscribing to Disposed ties cleanup of the service controller to the form's own
            // disposal.
            Disposed += OnDispose;
        }

        /// <summary>
        /// Disposes the service controller and then unsubscribes, so a second Disposed event would
        /// not run this handler again.
        /// </summary>
        private void OnDispose(object sender, EventArgs eventArgs)
        {
            if (serviceEngine != null)
                serviceEngine.Dispose();

            Disposed -= OnDispose;
        }

        /// <summary>
        /// Loads impexop.dll and cabber.dll from the agent application folder and binds each named
        /// export to its delegate type; a library that fails to load is logged with the returned
        /// handle and its path, and a missing export leaves that delegate null.
        /// </summary>
        private void LoadImportLibraries()
        {
            try
            {
                impexOpDll = Kernel32Library.LoadLibrary(ProductDirectories.GetAgentAppDir() + @"\impexop.dll");
                if (impexOpDll != IntPtr.Zero)
                {
                    // GetProcAddress returns zero when the export is not found, so each binding
                    // below is guarded on its own and one missing function does not stop the
                    // others from being bound.
                    IntPtr pAddressOfFunctionToCall = Kernel32Library.GetProcAddress(impexOpDll, "InitializeImpex");
                    if (pAddressOfFunctionToCall != IntPtr.Zero)
                    {
                        // GetDelegateForFunctionPointer wraps the native address in a callable
                        // delegate using the signature of the delegate type.
                        InitializeImpex = (InitializeImpexDelegate)Marshal.GetDelegateForFunctionPointer(
                             pAddressOfFunctionToCall,
                             typeof(InitializeImpexDelegate));
                    }

                    pAddressOfFunctionToCall = Kernel32Library.GetProcAddress(impexOpDll, "FinalizeImpex");
                    if (pAddressOfFunctionToCall != IntPtr.Zero)
                    {
                        FinalizeImpex = (FinalizeImpexDelegate)Marshal.GetDelegateForFunctionPointer(
                             pAddressOfFunctionToCall,
                             typeof(FinalizeImpexDelegate));
                    }

                    pAddressOfFunctionToCall = Kernel32Library.GetProcAddress(impexOpDll, "ImpexOne");
                    if (pAddressOfFunctionToCall != IntPtr.Zero)
                    {
                        ImpexOne = (ImpexOneDelegate)Marshal.GetDelegateForFunctionPointer(
                            pAddressOfFunctionToCall,
                            typeof(ImpexOneDelegate));
                    }

                    pAddressOfFunctionToCall = Kernel32Library.GetProcAddress(impexOpDll, "ExportAll");
                    if (pAddressOfFunctionToCall != IntPtr.Zero)
                    {
                        ExportAll = (ExportAllDelegate)Marshal.GetDelegateForFunctionPointer(
                            pAddressOfFunctionToCall,
                            typeof(ExportAllDelegate));
                    }
                }
                else
                {
                    Log.ErrorFormat("LoadLibrary error {0} for {1}", impexOpDll, ProductDirectories.GetAgentAppDir() + @"\impexop.dll");
                }

                // cabber.dll is loaded even when impexop.dll failed, since the two are handled
                // independently.
                cabberDll = Kernel32Library.LoadLibrary(ProductDirectories.GetAgentAppDir() + @"\cabber.dll");
                if (cabberDll != IntPtr.Zero)
                {
                    IntPtr pAddressOfFunctionToCall = Kernel32Library.GetProcAddress(cabberDll, "DoFile");
                    if (pAddressOfFunctionToCall != IntPtr.Zero)
                    {
                        DoFile = (DoFileDelegate)Marshal.GetDelegateForFunctionPointer(
                             pAddressOfFunctionToCall,
                             typeof(DoFileDelegate));
                    }

                    pAddressOfFunctionToCall = Kernel32Library.GetProcAddress(cabberDll, "DoPath");
                    if (pAddressOfFunctionToCall != IntPtr.Zero)
                    {
                        DoPath = (DoPathDelegate)Marshal.GetDelegateForFunctionPointer(
                             pAddressOfFunctionToCall,
                             typeof(DoPathDelegate));
                    }
                }
                else
                {
                    Log.ErrorFormat("LoadLibrary error {0} for {1}", cabberDll, ProductDirectories.GetAgentAppDir() + @"\cabber.dll");
                }

            }
            catch (Exception ex)
            {
                // Exceptions thrown while loading or binding, such as a failure in
                // GetDelegateForFunctionPointer, are logged and the constructor carries on with
                // whatever was already bound.
                Log.Error(ex);
            }

        }

        /// <summary>
        /// Releases both module handles, and logs rather than throws if the call fails.
        /// </summary>
        private void FreeImportLibraries()
        {

            try
            {
                Kernel32Library.FreeLibrary(impexOpDll);
                Kernel32Library.FreeLibrary(cabberDll);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Adds CS_NOCLOSE to the window class style, which disables the Close item on the window
        /// menu and the title-bar close button, so the wizard is meant to be left only through its
        /// own buttons.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int CS_NOCLOSE = 0x200;
                // The base parameters are copied and extended, so every other style that Windows
                // Forms sets is kept.
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_NOCLOSE;
                return cp;
            }
        }

        private void DImportExportWizard_Load(object sender, EventArgs e)
        {
            // Mapping the form's accept and cancel buttons makes Enter press Next and Escape press
            // Cancel.
            this.AcceptButton = wizard.btnNext;
            this.CancelButton = wizard.btnCancel;
            wizard.btnNext.Text = Configieui.Properties.Resources.WizardNext;
            wizard.btnBack.Text = Configieui.Properties.Resources.WizardBack;
            wizard.btnCancel.Text = Configieui.Properties.Resources.WizardCancel;

            // The placeholder tree shown during the background build has at least one node from
            // the designer, and only that first node's text is localized here.
            treeViewBuildingTree.Nodes[0].Text = Configieui.Properties.Resources.BuildingConfigurationTree;
        }
        #endregion // Common initialization

        #region Validation

        /// <summary>
        /// Trims the location text in place first, so a path of only spaces counts as empty and the
        /// trimmed value is what later pages read.
        /// </summary>
        private bool ValidateSelectLocationPage()
        {
            this.edSelectLocation.Text = this.edSelectLocation.Text.Trim();
            if (this.edSelectLocation.Text.Length == 0)
            {
                MsgBox.Show(this, Configieui.Properties.Resources.InvalidPath, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.edSelectLocation.Focus();
                return false;
            }

            // when the user wants to import from other instance or file and it has been given a correct input
            // we proceed to the next page
            if (this.rbImportFromFile.Checked && (!File.Exists(this.edSelectLocation.Text)))
            {
                MsgBox.Show(this, Configieui.Properties.Resources.InvalidFile, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.edSelectLocation.Focus();
                return false;
            }
            else if (this.rbImportFromAnotherInstance.Checked && (!Directory.Exists(this.edSelectLocation.Text)))
            {
                MsgBox.Show(this, Configieui.Properties.Resources.InvalidFolder, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.edSelectLocation.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passes only when TreeNodeChecked reports that at least one node is ticked; otherwise it
        /// warns and moves focus to the tree.
        /// </summary>
        private bool ValidateConfigurationsPage()
        {
            if (!TreeNodeChecked())
            {
                MsgBox.Show(this, Configieui.Properties.Resources.InvalidConfiguration, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.treeView.Focus();
                return false;
            }
            return true;
        }
        #endregion // Validation

        /////////////////////////////////////////////////////////////////////
        // Private methods

        #region Build Tree

        private void CheckParticularNode(TreeNode ParticularNode)
        {

            // Ticks the node and then walks its children: a child with its own children is handled
            // by a recursive call, and a leaf child is ticked directly, so the whole subtree ends
            // up ticked; a null node is skipped without error.
            if (ParticularNode != null)
            {
                ParticularNode.Checked = true;
                if (ParticularNode.Nodes.Count > 0)
                {
                    for (int i = 0; i < ParticularNode.Nodes.Count; i++)
                    {
                        if (ParticularNode.Nodes[i].Nodes.Count > 0)
                        {
                            CheckParticularNode(ParticularNode.Nodes[i]);
                        }
                        else
                        {
                            ParticularNode.Nodes[i].Checked = true;
                        }

                    }

                }
                else
                {
                    // A node without children still ends up ticked, because the else branch ticks
                    // it again after the tick made at the start.
                    ParticularNode.Checked = true;
                }

            }

        }


        #endregion

        #region Other Instance Import


        /// <summary>
        /// Runs an import without user interaction: it records the handles it is given, loads the
        /// configuration tree from the other installation, ticks every listed group, imports and
        /// then clicks the caller's button; it returns false and logs if any step throws, and then
        /// no click is sent.
        /// </summary>
        public bool DoImportSilentMode(IntPtr hProduct, IntPtr hProgress, IntPtr hButton, IntPtr hLabel, String strSourcePath)
        {
            // BM_CLICK is the Win32 button message that makes the target button act as if it had
            // been clicked.
            const uint BM_CLICK = 0xF5;
            try
            {
                SetImportProgress(true, 0, String.Empty);
                IsSilentImport = true;
                ImportApplicationHandle = hProduct;
                ImportButtonHandle = hProgress;
                ImportLabelHandle = hLabel;
                SetImportProgress(true, 5, Configieui.Properties.Resources.BackingUpFiles);
                // The source folder is expected to hold Data\Old_Data, so a strSourcePath of "Old"
                // makes the tree load from "Old\Data\Old_Data".
                LoadImportConfigurations(strSourcePath + @"\Data\Old_Data", IETaskType.ImportFromOtherInstance);
                SetImportProgress(true, 10, Configieui.Properties.Resources.ImportingOldConfigurations);
                // Ticking must follow LoadImportConfigurations, because these node fields are only
                // filled once the tree exists; any group that did not load stays null and is
                // skipped.
                CheckParticularNode(this.parentNodeScanningProfiles);
                CheckParticularNode(this.parentNodePortsProfiles);
                CheckParticularNode(this.parentNodeVulnerabilitiesProfiles);
                CheckParticularNode(this.parentNodeCustomReports);
                CheckParticularNode(this.parentNodeScheduleReports);
                CheckParticularNode(this.parentNodeScheduledScans);
                CheckParticularNode(this.parentNodeComputerProfiles);
                CheckParticularNode(this.parentNodeComputerGroups);
                CheckParticularNode(this.parentNodeOptions);
                CheckParticularNode(this.nodeInternalSettings);
                CheckParticularNode(this.nodeBulletinIgnored);
                CheckParticularNode(this.nodePatchAutoDownloadSettings);
                CheckParticularNode(this.nodeDatabaseBackend);
                CheckParticularNode(this.nodeAlertingOptions);
                CheckParticularNode(this.nodePatchRepository);
                CheckParticularNode(this.parentNodeAutoRemediateSettings);
                CheckParticularNode(this.nodeComputersTreeFilters);
                // Imports from the same folder the tree was built from, with the
                // import-from-other-instance task type, so the tree that was ticked matches the
                // data being imported.
                DoImport(strSourcePath + @"\Data\Old_Data", IETaskType.ImportFromOtherInstance, true);
                SetImportProgress(true, 100, Configieui.Properties.Resources.ImportedOldConfigurations);
                // Sent only after the import and the 100 percent progress step have succeeded.
                User32Library.SendMessage(hButton, BM_CLICK, IntPtr.Zero, IntPtr.Zero);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }
        /// <summary>
        /// Writes the progress number as text into a Windows Installer property, so 45 becomes the
        /// property value "45".
        /// </summary>
        public void SetMSIPropertyProgress(IntPtr hInstall, Int32 nProgress)
        {
            StringBuilder soProgress = new StringBuilder();
            soProgress.Append(nProgress);
            MsiSetProperty(hInstall, "LANDETRO_IMPORT_PROGRESS", soProgress);
        }

        /// <summary>
        /// Same as the progress setter, but stores arbitrary status text in a second property.
        /// </summary>
        public void SetMSIPropertyText(IntPtr hInstall, string strText)
        {
            StringBuilder soText = new StringBuilder();
            soText.Append(strText);
            MsiSetProperty(hInstall, "LANDETRO_IMPORT_TEXT", soText);
        }

        /// <summary>
        /// Native entry point of maintenance.dll declared with Unicode strings and the StdCall
        /// convention.
        /// </summary>
        [DllImport("maintenance.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int ChangeDBBackend(IntPtr app, String strMsSqlServer, String user, String password, int ntAuthentication, int typeNumber, int upgrade);

        /// <summary>
        /// Example Call: MsiSetProperty(productHandle, "LANDETRO_IMPORT_PROGRESS", sbVersion);
        /// </summary>
        /// <param name="productHandle">Handle of the MSP</param>
        /// <param name="property">New property to be added to the MSP</param>
        /// <param name="valueBuf">New value associated with the MSP</param>
        /// <returns>windows error codes</returns>
        [DllImport("msi.dll", SetLastError = true)]
        public static extern int MsiSetProperty(IntPtr productHandle, string property, StringBuilder valueBuf);

        /* Scanning Profiles and Port Profiles */

        private bool AddScanningProfilesForCurrentLanguage(TreeNode parentNode, string strSnapShot)
        {
            // Stays true unless an XML load returns false; an exception is logged and does not
            // change it.
            bool returnStatus = true;

            try
            {

                ProfileConfig profileConfig = new ProfileConfig();


                // With a snapshot folder the profiles come from the first XML file found, tried in
                // this order: exported.xml, operationsprofiles.xml,
                // operationsprofiles_profiles.xml; when none exists nothing is added and the
                // method still returns true.
                if (strSnapShot != null && strSnapShot != string.Empty)
                {
                    // check there exist some operations profiles xml
                    if (File.Exists(string.Format(ExportedXmlFileTemplate, strSnapShot)))
                    {
                        returnStatus = LoadScanningProfilesFromXML(parentNode, string.Format(ExportedXmlFileTemplate, strSnapShot));
                    }
                    else if (File.Exists(string.Format(OperationsProfilesXmlFileTemplate, strSnapShot)))
                    {
                        returnStatus = LoadScanningProfilesFromXML(parentNode, string.Format(OperationsProfilesXmlFileTemplate, strSnapShot));

                    }
                    else if (File.Exists(strSnapShot + @"\operationsprofiles_profiles.xml"))
                    {
                        returnStatus = LoadScanningProfilesFromXML(parentNode, strSnapShot + @"\operationsprofiles_profiles.xml");
                    }

                    return returnStatus;
                }
                else
                {
                    // Without a snapshot, ProfileConfig is connected and internal profiles are
                    // filtered out before enumerating.
                    profileConfig.ConnectToSnapshot(string.Empty);
                    profileConfig.ShouldIgnoreInternalProfiles = true;
                }

                string strProfileName;
                string strProfileCateg;

                // The first profile and its category are read before the loop, so the first
                // category node is created whatever category it has.
                profileConfig.GetFirst(out strProfileName);
                profileConfig.GetProfileCategory(out strProfileCateg);

                var scanningStateImageIndex = ScanningProfileImageIndex;
                TreeNode subNode = AddTreeNode(parentNode, strProfileCateg, strProfileCateg, scanningStateImageIndex);
                AddTreeNode(subNode, strProfileName, strProfileCateg, scanningStateImageIndex);

                string strNewProfileCateg;

                // The loop ends when GetNext sets the name to null; blank names are skipped but do
                // not end it.
                while (strProfileName != null)
                {
                    profileConfig.GetNext(ref strProfileName);
                    if (strProfileName != null && strProfileName.Trim().Length > 0)
                    {
                        profileConfig.GetProfileCategory(out strNewProfileCateg);
                        scanningStateImageIndex = ScanningProfileImageIndex;

                        // A new category node is added each time the category changes from the
                        // previous profile, so grouping relies on order: categories A, A, B, A
                        // give three nodes A, B, A, with the last profile under a second A node.
                        if (strProfileCateg != strNewProfileCateg)
                        {
                            strProfileCateg = strNewProfileCateg;
                            subNode = AddTreeNode(parentNode, strProfileCateg, strProfileCateg, scanningStateImageIndex);
                        }
                        AddTreeNode(subNode, strProfileName, strProfileCateg, scanningStateImageIndex);
                    }
                }
                // Runs only when enumeration finishes without an exception.
                profileConfig.DisconnectSnapshot();
            }

            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return returnStatus;
        }

        /// <summary>
        /// Fills the vulnerabilities branch either from XML files in a snapshot folder or by
        /// enumerating VulnerabilityConfigEx, grouping entries under one node per vulnerability
        /// type.
        /// </summary>
        private void AddVulnerabilitiesProfile(TreeNode parentNode, string strSnapShot)
        {
            try
            {
                CrmiModuleLib.VulnerabilityConfigEx vulnConfigEx = new CrmiModuleLib.VulnerabilityConfigEx();

                if (strSnapShot != null && strSnapShot != string.Empty)
                {
                    // The snapshot is searched for exported.xml and then operationsprofiles.xml;
                    // when neither exists every vulnerabilities_category_*.xml file in the folder
                    // is loaded in turn, and a folder with no such files adds nothing.
                    if (File.Exists(strSnapShot + @"\exported.xml"))
                    {
                        LoadVulnerabilitiesFromXML(parentNode, strSnapShot + @"\exported.xml");
                        return;
                    }
                    else if (File.Exists(strSnapShot + @"\operationsprofiles.xml"))
                    {
                        LoadVulnerabilitiesFromXML(parentNode, strSnapShot + @"\operationsprofiles.xml");
                        return;
                    }
                    else
                    {
                        // Directory.GetFiles throws if the folder does not exist, which the catch
                        // below logs.
                        var files = System.IO.Directory.GetFiles(strSnapShot, "vulnerabilities_category_*.xml");
                        for (int i = 0; i < files.Length; i++)
                        {
                            LoadVulnerabilitiesFromXML(parentNode, files[i]);
                        }
                        return;
                    }
                }
                else
                {
                    vulnConfigEx.ConnectToSnapshot(string.Empty);
                }

                TreeNode mainNode = null;
                string strVulnerabilityName;

                string currentVulnerabilityType = string.Empty;

                vulnConfigEx.MoveFirstVulnerability(out strVulnerabilityName);
                // Only entries with no OVAL id and a modified flag of 1 are added, so unchanged or
                // OVAL-based vulnerabilities do not appear in the tree.
                if (string.IsNullOrEmpty(vulnConfigEx.Vuln_OVAL_ID) && vulnConfigEx.Vuln_Modified == 1)
                {
                    currentVulnerabilityType = vulnConfigEx.Vuln_Type;
                    mainNode = AddTreeNode(parentNode, currentVulnerabilityType, currentVulnerabilityType, (int)ImageIndex.General);

                    // Severity is compared in lower case, so "High" and "HIGH" match;
                    // "information" uses the low-risk image, and any other severity adds no entry
                    // even though its type node may already have been created.
                    switch (vulnConfigEx.Vuln_Severity.ToLower())
                    {
                        case "high":
                            AddTreeNode(mainNode, strVulnerabilityName, currentVulnerabilityType, (int)ImageIndex.HighRisk);
                            break;
                        case "medium":
                            AddTreeNode(mainNode, strVulnerabilityName, currentVulnerabilityType, (int)ImageIndex.MediumRisk);
                            break;
                        case "low":
                            AddTreeNode(mainNode, strVulnerabilityName, currentVulnerabilityType, (int)ImageIndex.LowRisk);
                            break;
                        case "information":
                            AddTreeNode(mainNode, strVulnerabilityName, currentVulnerabilityType, (int)ImageIndex.LowRisk);
                            break;
                    }
                }

                // Same filter and grouping as the first entry, repeated for each later one; a new
                // type node is added whenever the type differs from the last added one, so
                // grouping relies on entries of one type being consecutive.
                while (strVulnerabilityName != null)
                {
                    vulnConfigEx.MoveNextVulnerability(ref strVulnerabilityName);
                    if (!String.IsNullOrEmpty(strVulnerabilityName))
                    {
                        if (string.IsNullOrEmpty(vulnConfigEx.Vuln_OVAL_ID) && vulnConfigEx.Vuln_Modified == 1)
                        {
                            if (vulnConfigEx.Vuln_Type != currentVulnerabilityType)
                            {
                                currentVulnerabilityType = vulnConfigEx.Vuln_Type;
                                mainNode = AddTreeNode(parentNode, currentVulnerabilityType, currentVulnerabilityType, (int)ImageIndex.General);
                            }

                            switch (vulnConfigEx.Vuln_Severity.ToLower())
                            {
                                case "high":
                                    AddTreeNode(mainNode, strVulnerabilityName, currentVulnerabilityType, (int)ImageIndex.HighRisk);
                                    break;
                                case "medium":
                                    AddTreeNode(mainNode, strVulnerabilityName, currentVulnerabilityType, (int)ImageIndex.MediumRisk);
                                    break;
                                case "low":
                                    AddTreeNode(mainNode, strVulnerabilityName, currentVulnerabilityType, (int)ImageIndex.LowRisk);
                                    break;
                                case "information":
                                    AddTreeNode(mainNode, strVulnerabilityName, currentVulnerabilityType, (int)ImageIndex.LowRisk);
                                    break;
                            }
                        }
                    }
                }

                vulnConfigEx.DisconnectSnapshot();
            }

            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Creates the port configuration object used by AddPortsProfile.
        /// </summary>
        private static PortConfig CreatePortConfig()
        {
            return new PortConfig();
        }

        /// <summary>
        /// Builds the ports branch: a snapshot path that is not blank or whitespace is loaded from
        /// a file, otherwise TCP and then UDP ports are enumerated from PortConfig into protocol
        /// nodes split into trojan and not-trojan groups.
        /// </summary>
        private void AddPortsProfile(TreeNode parentNode, string snapShot)
        {

            try
            {
                PortConfig portConfig = CreatePortConfig();

                if (!string.IsNullOrWhiteSpace(snapShot))
                {
                    LoadPortsFromAvailableFile(parentNode, snapShot);
                    return;
                }
                portConfig.ConnectToSnapshot(string.Empty);
                Log.Info("Adding tcp ports");
                // The TCP node and its two groups are added before any port is known, and
                // RemoveEmptyNodes prunes them afterwards if they stay empty.
                TreeNode tcpNode = AddTreeNode(parentNode,
                    Configieui.Properties.Resources.TCPPort,
                    TcpMainNodeTag, (int)ImageIndex.PortConfigTCP);
                TreeNode tcpNotTrojanNode = AddTreeNode(tcpNode,
                    Configieui.Properties.Resources.NotTrojan,
                    TcpNotTrojanNodeTag, (int)ImageIndex.PortConfigNotTrojan);
                TreeNode tcpTrojanNode = AddTreeNode(tcpNode,
                    Configieui.Properties.Resources.Trojan,
                    TcpTrojanNodeTag, (int)ImageIndex.PortConfigTrojan);
                // Port type 0 is used for TCP and 1 for UDP when enumerating, and each port node
                // is tagged with the protocol text.
                AddPorts(portConfig, tcpTrojanNode, tcpNotTrojanNode, ProtocolTcp, 0);
                RemoveEmptyNodes(tcpNotTrojanNode, tcpNode, tcpTrojanNode);

                Log.Info("Adding udp ports");
                TreeNode udpNode = AddTreeNode(parentNode,
                    Configieui.Properties.Resources.UDPPort,
                    UdpMainNodeTag, (int)ImageIndex.PortConfigUDP);
                // The same two group variables are reused for the UDP groups once the TCP nodes
                // have been pruned.
                tcpNotTrojanNode = AddTreeNode(udpNode,
                    Configieui.Properties.Resources.NotTrojan,
                    UdpNotTrojanNodeTag, (int)ImageIndex.PortConfigNotTrojan);
                tcpTrojanNode = AddTreeNode(udpNode,
                    Configieui.Properties.Resources.Trojan,
                    UdpTrojanNodeTag, (int)ImageIndex.PortConfigTrojan);
                AddPorts(portConfig, tcpTrojanNode, tcpNotTrojanNode, ProtocolUdp, 1);
                RemoveEmptyNodes(tcpNotTrojanNode, udpNode, tcpTrojanNode);
                portConfig.DisconnectSnapshot();
            }

            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Walks one port type: the first port from GetFirst is passed on directly, then GetNext is
        /// called until it sets the port to null, with blank entries skipped; each port is added
        /// only if it is marked modified.
        /// </summary>
        private void AddPorts(IPortConfig portConfig, TreeNode trojan, TreeNode notTrojan, string protocol, int portType)
        {
            if (portConfig == null) throw new ArgumentNullException("portConfig");

            string strPort;

            portConfig.GetFirst(portType, out strPort);
            AddTreeNodeIfModified(portConfig, strPort, trojan, notTrojan, protocol, portType);

            while (strPort != null)
            {
                portConfig.GetNext(portType, ref strPort);
                if (strPort != null && strPort.Trim().Length > 0)
                {
                    AddTreeNodeIfModified(portConfig, strPort, trojan, notTrojan, protocol, portType);
                }
            }
        }

        /// <summary>
        /// Removes each group that received no ports and then the protocol node if it is left with
        /// no children; for example, with two trojan TCP ports and no others, only the Not Trojan
        /// group is removed and the TCP node stays.
        /// </summary>
        private void RemoveEmptyNodes(TreeNode notTrojan, TreeNode treeNode, TreeNode trojan)
        {
            if (notTrojan == null) throw new ArgumentNullException("notTrojan");
            if (treeNode == null) throw new ArgumentNullException("treeNode");
            if (trojan == null) throw new ArgumentNullException("trojan");

            if (notTrojan.Nodes.Count == 0)
            {
                treeNode.Nodes.Remove(notTrojan);
            }
            if (trojan.Nodes.Count == 0)
            {
                treeNode.Nodes.Remove(trojan);
            }
            if (treeNode.Nodes.Count == 0)
            {
                treeView.Nodes.Remove(treeNode);
            }
        }

        /// <summary>
        /// Adds a port node only when GetModified returns exactly "1"; GetIsTrojan returning "1"
        /// places it under the trojan group, and any other value places it under not trojan, so
        /// port "80" with modified "1" and trojan "0" goes to the not-trojan group.
        /// </summary>
        private void AddTreeNodeIfModified(IPortConfig portConfig, String strPort, TreeNode trojan, TreeNode notTrojan, string protocol, int portType)
        {
            if (portConfig == null) throw new ArgumentNullException("portConfig");

            var strModified = portConfig.GetModified(portType, strPort);
            if (!string.IsNullOrWhiteSpace(strModified) && strModified.Equals("1"))
            {
                if (portConfig.GetIsTrojan(portType, strPort) == "1")
                {
                    AddTreeNode(trojan, strPort, protocol, (int)ImageIndex.PortConfigTrojan);
                }
                else
                {
                    AddTreeNode(notTrojan, strPort, protocol, (int)ImageIndex.PortConfigNotTrojan);
                }
            }
        }

        #endregion




    }

}
