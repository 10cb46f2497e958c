/*
 * Runs the console's home page. The constructor builds the controls and applies branding text and
 * colours. The framework then sends the page string messages through OnRequest, which hands them
 * in a fixed order to small handlers: warn-dialog state, refreshes, select commands,
 * initialization, scan end or stop, and module XML calls. The Initialize message starts a
 * background load of the vulnerability level and news; its completion checks the license and, on
 * first start, imports settings from an older install, may offer a database switch and starts a
 * first scan when the database records no completed scan. CallAfterSplashClose, FirstScanRunning,
 * g_bStoppedByUser and warnDialogVisible carry state between these messages, while the option
 * panels, the progress controls and the custom target dialog send their own requests through the
 * framework.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using System.Data;
using System.Diagnostics;
using System.Drawing;

using System.Reflection;
using System.Security;
using System.Windows.Forms;

using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml.Linq;

#endregion

namespace WelcomePage
{
    /// <summary>
    /// This is the home page of the console. It shows the vulnerability level and news, offers the
    /// four option panels, runs the first scan and the import of older settings, and handles custom
    /// scan targets.
    /// </summary>
    [CalvaTro.PageAttribute]
    public class MainPage : CalvaTro.UI.EmptyPageControl
    {
        /// <summary>
        /// Topic id handed to HelpLauncher.Launch by OnContextHelp; it picks which help page opens
        /// for this page.
        /// </summary>
        private const string HELP_MANUAL_ID = "Home_Welcome";
        #region Strings

        /// <summary>
        /// EvaluateSelectMethod tests that the method name contains this text, not that it equals
        /// it. Contains is case-sensitive, so for example "doselect" qualifies but "SelectNodes"
        /// does not.
        /// </summary>
        private const string StringSelect = "select";       

        /// <summary>
        /// With a select message, this first-argument value opens the import/export wizard through
        /// LaunchImportExport.
        /// </summary>
        private const string ArgumentImpexWizard = "impexWizard";
        /// <summary>
        /// With a select message, this first-argument value opens the rules manager dialog through
        /// LaunchRulesManager.
        /// </summary>
        private const string ArgumentShowRulesManager = "ShowRulesManager";       
        /// <summary>
        /// Marks the end of the first scan. EvaluateWelcomeEnd matches it as the request method,
        /// and ExecuteMethodByFirstArgument matches it as the call method inside module XML.
        /// </summary>
        private const string MethodWelcomeEndScan = "WelcomeEndScan";        
        /// <summary>
        /// Request method that sets g_bStoppedByUser. While that flag is set, a later end message
        /// only hides the progress panel.
        /// </summary>
        private const string MethodWelcomeStoppedByUser = "WelcomeStoppedByUser";
        /// <summary>
        /// Call method inside module XML that opens the custom target dialog through
        /// LoadRulesFromFile, with its first parameter as the file name.
        /// </summary>
        private const string MethodCustomScanDialog = "CustomScanDialog";
        /// <summary>
        /// Call method inside module XML that shows the deploy warning messages dialog modally.
        /// </summary>
        private const string MethodLoadWarningMessagesDialog = "LoadWarningMessagesDlg";
        /// <summary>
        /// Group looked up after a scan ends or stops. Whether it has an id above zero picks
        /// between the agent and the global vulnerability description.
        /// </summary>
        private const string ComputerGroupNameLiveAgents = "LiveAgents";
        /// <summary>
        /// Fallback id returned by GetDefaultComputerGroupIDByName. Because it is zero, callers
        /// then choose the global description.
        /// </summary>
        private const int DefaultComputerGroupName = 0;
        /// <summary>
        /// Broadcast with this page's ID and an empty argument array after a WelcomeEndScan call
        /// arrives as module XML.
        /// </summary>
        private const string MethodEndScanRefresh = "EndScanRefresh";
        /// <summary>
        /// Milliseconds the UI thread sleeps in RefreshLicenseType and after the settings import in
        /// the load completion.
        /// </summary>
        private const int WaitTimeHalfSecond = 500;

        /// <summary>
        /// Menu-strip background colour from the shared colour table. It fills the title bar, the
        /// second background gradient colour and the hover fill of the option panels.
        /// </summary>
        private readonly Color MainColor;
        /// <summary>
        /// Border colour from the same table. It draws the separator lines and is also the hover
        /// border that the MouseEnter handlers compare against.
        /// </summary>
        private readonly Color m_BorderColor;
        #endregion

        #region Variables

        /// <summary>
        /// One logger for the whole class, keyed by the declaring type found through reflection.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set by the stopped message and cleared only by StartNewScan. While it is set,
        /// EvaluateWelcomeEnd skips reloading the level and description.
        /// </summary>
        private bool g_bStoppedByUser = false;
        /// <summary>
        /// Target written, XML-escaped, into the Target parameter of both messages that
        /// CallSecurityScannerUI builds.
        /// </summary>
        private  string g_strWhatToScan = "localhost";        
        /// <summary>
        /// Id of the LiveAgents group found at the last scan end or stop. Zero means not found or a
        /// failed lookup.
        /// </summary>
        private uint g_nDefaultComputerGroupID = 0;        
        /// <summary>
        /// Read once from branding in the constructor. EvaluateWelcomeEnd's end branch and the
        /// constructor format this long name into descriptions.
        /// </summary>
        private  readonly string productNameExtraLong;
        /// <summary>
        /// Short product name, used in the description set by the stop branch and by the module XML
        /// end branch.
        /// </summary>
        private  readonly string productNameShort;
        /// <summary>
        /// Completed-scan count that StartNewScan reads from the database. Only zero starts the
        /// first scan.
        /// </summary>
        private int g_nComputerCount = 0;
        /// <summary>
        /// Follows the WarnDialogOpened and WarnDialogClosed messages. While it is true,
        /// RefreshLicenseData messages do not check the license or start a scan.
        /// </summary>
        private bool warnDialogVisible = false;
        /// <summary>
        /// Branding source created in the constructor. It supplies the product names and the
        /// product directory under which the Cache files are kept.
        /// </summary>
        private readonly Branding.IBranding branding;
        /// <summary>
        /// Turned on by Initialize, and off once the first-start import path in
        /// backgroundLoad_RunWorkerCompleted runs. It gates the select-time level reload and the
        /// RefreshLicenseData scan.
        /// </summary>
        private bool CallAfterSplashClose = false;

        /// <summary>
        /// Designer container that Dispose releases. InitializeComponent never assigns it, so it
        /// stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CSharpCustomPanelControl.CustomPanel pnlTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlContains;
        private System.Windows.Forms.Label lblTitleDescription;
        /// <summary>
        /// The four option panels are internal; the picture boxes on them are private. Each picture
        /// box shares its panel's Click handler.
        /// </summary>
        internal RoundedPanels.RoundedPanel pnlOption1;
        private System.Windows.Forms.PictureBox pbOption1;
        internal RoundedPanels.RoundedPanel pnlOption3;
        private System.Windows.Forms.PictureBox pbOption3;
        internal RoundedPanels.RoundedPanel pnlOption2;
        private System.Windows.Forms.PictureBox pbOption2;
        private ThirdParty.DoubleBufferPanel pnlbackground;
        private System.Windows.Forms.Panel panel1;
        private CSharpCustomPanelControl.CustomPanel pnlLineLeft;
        private CSharpCustomPanelControl.CustomPanel pnlLineRight;
        /// <summary>
        /// Progress panel shown in place of vulnerabilityLevel1 during the first scan. While it is
        /// visible, OnSelect skips the level reload.
        /// </summary>
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.Label lblProgressDescription;
        private System.Windows.Forms.Label lblProgressTitle;
        private System.Windows.Forms.Label lblRiskLevel;
        private System.Windows.Forms.Label lblVulnerabilityStatus;
        private System.Windows.Forms.Label lblProgress;
        /// <summary>
        /// Level display that StartNewScan hides and that the load completion, scan end and scan
        /// stop show again.
        /// </summary>
        private VulnerabilityLevel vulnerabilityLevel1;
        /// <summary>
        /// News control. LoadNews fetches the news and LoadNewsOnUI shows it, so the two steps can
        /// run on different threads.
        /// </summary>
        private LatestNews latestNews1;
        private System.Windows.Forms.Timer tmrLoad;
        /// <summary>
        /// Worker shared by Initialize and RefreshOnDBChanged. DoWork loads the level and news, and
        /// its completion handler runs the license-gated first-start steps.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundLoad;
        private DevExpress.XtraEditors.PictureEdit pictureProgress;
        private System.Windows.Forms.PictureBox pbProgress;
        private ThirdParty.DoubleBufferPanel LeftPanel;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Worker that reloads only the vulnerability level when the page is selected. No
        /// completion handler is wired to it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerLoadVulnLevelOnSelect;
        internal RoundedPanels.RoundedPanel pnlOption4;
        private System.Windows.Forms.PictureBox pbOption4;
        /// <summary>
        /// Worker started after each completed background load. It imports ignored bulletins from a
        /// file in the product directory.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerImportIgnoredBulletins;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlMain;
        private System.Windows.Forms.Panel pnlBottom;

        #endregion
             
        #region CRUCIAL !!!

        #region Constructor
        /// <summary>
        /// Builds the page. The colours are read first, then the controls are created, and then the
        /// branding text and colours are applied inside one layout suspension.
        /// </summary>
        public MainPage()
        {
            MainColor = CalvaTro.UI.ToolStrips.DisplayInformation.ColorTable.MenuStripBackground;
            m_BorderColor = CalvaTro.UI.ToolStrips.DisplayInformation.ColorTable.Border;
            // Every control field is null until InitializeComponent runs, so it must come before
            // any line below that touches a control.
            InitializeComponent();
            // Branding is created after the controls exist and before the product names below are
            // read from it.
            branding = Branding.BrandingFactory.Make();
            // This runs in the constructor, before MainPage_Load sets the localized descriptions.
            // The tooltips therefore show the descriptions set in InitializeComponent.
            PrepareToolTips();
            
            // The text and colour changes are batched between this call and the ResumeLayout at
            // the end of the constructor.
            SuspendLayout();
            productNameExtraLong = branding.GetString(Branding.BrandingID.PRODUCT_NAME_EXTRA_LONG);
            productNameShort = branding.GetString(Branding.BrandingID.PRODUCT_NAME_SHORT);

            //
            // pnlTitle
            //
            lblTitle.Text = string.Format(Properties.Resources.IDS_WelcomeTitle, branding.GetString(Branding.BrandingID.PRODUCT_NAME_EXTRA_LONG));
            lblTitleDescription.Text = string.Format(Properties.Resources.IDS_WelcomeSubtitle, productNameExtraLong);
            // The title bar and the second background gradient colour take MainColor in place of
            // the designer colours.
            pnlTitle.BackColor = MainColor;

            pnlbackground.Appearance.BackColor2 = MainColor;

            // The left line's second gradient colour, the right line's first colour and panel1 all
            // become the border colour.
            pnlLineLeft.BackColor2 = m_BorderColor;
            pnlLineRight.BackColor = m_BorderColor;
            panel1.BackColor = m_BorderColor;

            // Refresh repaints these panels at once with their new colours, even though layout is
            // suspended.
            pnlTitle.Refresh();
            pnlbackground.Refresh();
            pnlLineLeft.Refresh();
            pnlLineRight.Refresh();

            // All four option panels start with transparent fills and borders, so no fill or
            // border shows until the mouse first enters a panel.
            pnlOption1.BackColor1 = Color.Transparent;
            pnlOption1.Appearance.BackColor2 = Color.Transparent;
            pnlOption1.Appearance.BorderColor = Color.Transparent;
           
            pnlOption1.Invalidate();
           

            pnlOption2.BackColor1 = Color.Transparent;
            pnlOption2.Appearance.BackColor2 = Color.Transparent;

            pnlOption3.BackColor1 = Color.Transparent;
            pnlOption3.Appearance.BackColor2 = Color.Transparent;

            pnlOption4.BackColor1 = Color.Transparent;

            pnlOption4.Appearance.BorderColor = Color.Transparent;
            pnlOption4.Appearance.BackColor2 = Color.Transparent;        
            pnlOption4.Invalidate();

            pnlOption2.Appearance.BorderColor = Color.Transparent;
            pnlOption3.Appearance.BorderColor = Color.Transparent;

            SplitterPosition = 260;

            // This text is replaced after a scan ends or is stopped, depending on whether the
            // LiveAgents group exists.
            vulnerabilityLevel1.Description = (string.Format(Properties.Resources.IDS_VulnerabilityLevelDescriptionGlobalAgent, productNameExtraLong));            
           
            ResumeLayout();
        }
        #endregion

        /// <summary>
        /// Pairs each picture box with its own panel's description, pbOption1 with pnlOption1 and
        /// so on up to the fourth.
        /// </summary>
        private void PrepareToolTips()
        {
            toolTip.SetToolTip(pbOption1, pnlOption1.Description);
            toolTip.SetToolTip(pbOption2, pnlOption2.Description);
            toolTip.SetToolTip(pbOption3, pnlOption3.Description);
            toolTip.SetToolTip(pbOption4, pnlOption4.Description);
        }

        #region OnSelect
        /// <summary>
        /// Called when the framework selects this page. The base handler runs first, and then a
        /// background level reload may start.
        /// </summary>
        public override void OnSelect()
        {
            try
            {
                base.OnSelect();
                // The level is reloaded on select only after Initialize has run, and only while no
                // first scan is showing its progress panel.
                if (CallAfterSplashClose && !pnlProgress.Visible)
                {
                    // RunWorkerAsync throws if a previous reload is still busy. The catch below
                    // logs it, and that selection gets no reload.
                    workerLoadVulnLevelOnSelect.RunWorkerAsync();
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }
        #endregion

        #region OnContextHelp
        //Handles the Help|Context Help and the F1 key press
        //for the main module. This method is the same for all
        //main modules
        public override bool OnContextHelp()
        {
            // Launch receives this control as the owner and the page's topic id. The method
            // returns true in every case.
            ManagedCoreOP.HelpLauncher.Launch(this, HELP_MANUAL_ID);
            return true;
        }
        #endregion

        #region OnRequest
        /// <summary>
        /// Takes every message the framework routes to this page and returns null in every case.
        /// Any exception from a handler is logged, and the request still returns null.
        /// </summary>
        public override object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
           try
           {
               // State messages (warn dialog open or closed, Refresh, RefreshOnDBChanged) are
               // handled first and end the request. They never reach the select, initialize or
               // module-call handling below.
               if (SetWarnAndRefreshDialogs(method))
               {
                   return null;
               }

               // For example, list = { "impexWizard" } gives firstArgument "impexWizard", while
               // list = { 5 } or an empty list leaves it empty.
               string firstArgument = string.Empty;
               // firstArgument stays empty unless the first argument is a string. Because it is
               // never null, the Equals calls in EvaluateSelectMethod are safe to make.
               if (list != null && list.Length != 0 && (list[0] is string))
               {
                   firstArgument = (string)list[0];
               }                   
                   
               // A select message whose argument is impexWizard or ShowRulesManager opens that
               // dialog and ends the request.
               if (EvaluateSelectMethod(method, firstArgument))
               {
                   return null;
               }

               // RefreshLicenseData does not return here. After the license check it goes on to
               // InitializeMainPage, EvaluateWelcomeEnd and ExecuteMethodByFirstArgument.
               if (method.Equals("RefreshLicenseData"))
               {
                   // Ignored before Initialize has run, or while a warn dialog is open.
                   if (CallAfterSplashClose && !warnDialogVisible)
                   {   
                       RefreshLicenseType();
                   }
               }

               //this method is invoked when a product starts to make the framework
               //initialize the menu/toolbar settings of this module
               if (InitializeMainPage(method))
               {
                   return null;
               }

               // EvaluateWelcomeEnd returns nothing, so end and stop messages also reach the
               // module XML step after it.
               EvaluateWelcomeEnd(method);

               // This runs for every request not handled above. An empty argument returns at once;
               // otherwise the argument must be module XML that moduleType.Load accepts, or the
               // exception is logged by the catch below.
               ExecuteMethodByFirstArgument(firstArgument);                              

           }
           catch (System.Exception ex)
           {
               Log.Error(ex);
           }
            
            return null;
        }
        #endregion

        /// <summary>
        /// Parses the first argument as module XML and acts on its call method. The checks are
        /// separate ifs, but a call has one method, so at most one branch matches.
        /// </summary>
        private void ExecuteMethodByFirstArgument(string firstArgument)
        {
            if (string.IsNullOrWhiteSpace(firstArgument))
            {
                return;
            }

            // The call element must be present in the XML, because its method is read below
            // without a null check.
            ManagedCoreOP.Utils.ModulesCommunication.moduleType module =
                ManagedCoreOP.Utils.ModulesCommunication.moduleType.Load(firstArgument);

            // CustomScanDialog expects at least one parameter, and its value is the rules file
            // name, optionally prefixed with "file:".
            if (module.call.method.Equals(MethodCustomScanDialog))
            {
                // For example, a parameter value of "file:servers.txt" opens the dialog on
                // servers.txt in the Cache folder, and an empty value opens a blank dialog.
                LoadRulesFromFile(module.call.@params[0].value);
            }

            if (module.call.method.Equals(MethodLoadWarningMessagesDialog))
            {
                // A new dialog is created for each request and shown modally, so this request
                // returns only after it closes.
                computergroupproperties.dlgDeployWarningMessages dlg =
                    new computergroupproperties.dlgDeployWarningMessages();
                dlg.ShowDialog();
            }

            // This is the same license gate as RefreshLicenseType, without its DoEvents and
            // half-second wait.
            if (module.call.method.Equals("RefreshLicenseData"))
            {
                if (CallAfterSplashClose && !warnDialogVisible)
                {
                    ManagedCoreOP.LicenseType licenseType = ManagedCoreOP.Licensing.CheckLicense();
                    if (licenseType == ManagedCoreOP.LicenseType.PRODUCT_EXPIRED || licenseType == ManagedCoreOP.LicenseType.EVALUATION_KEY)
                    {
                        return;
                    }

                    // The database recommendation is sent before the first-scan check, in the same
                    // order as RefreshLicenseType and the load completion.
                    DisplayDBBackendDialog();
                    StartNewScan();
                }
            }

            if (module.call.method.Equals(MethodWelcomeEndScan))
            {
                // Unlike EvaluateWelcomeEnd, this path does not look at g_bStoppedByUser, uses the
                // short product name, and also broadcasts EndScanRefresh.
                vulnerabilityLevel1.Visible = true;
                vulnerabilityLevel1.GetDatabaseVulnerabilityLevel();

                // The group id is looked up again on every end message, so a group created after
                // startup is picked up.
                g_nDefaultComputerGroupID = Convert.ToUInt32(GetDefaultComputerGroupIDByName(ComputerGroupNameLiveAgents));
                // The description depends on the LiveAgents group. An id above zero selects the
                // agent text, and zero (not found or error) selects the global text.
                vulnerabilityLevel1.Description = g_nDefaultComputerGroupID > 0 ? string.Format(Properties.Resources.IDS_VulnerabilityLevelDescriptionGlobalAgent, productNameShort) : string.Format(Properties.Resources.IDS_VulnerabilityLevelDescriptionGlobal, productNameShort);

                // Hiding the progress panel also lets OnSelect reload the level on later
                // selections.
                pnlProgress.Visible = false;


                // The broadcast goes out before FirstScanRunning is cleared.
                Framework.BroadcastRequest(ID, MethodEndScanRefresh, new object[0]);
                FirstScanRunning = false;
            }
        }
        #region ProcessMethod
        
        /// <summary>
        /// Handles the end and stop messages by name. Every other method passes through unchanged.
        /// </summary>
        private void EvaluateWelcomeEnd(string method)
        {
            //get the welcome end scan message and set vulnerability panel ui.
            
            if (method == MethodWelcomeEndScan)
            {
                // When the user stopped the scan, the stopped message has already reloaded the
                // level and description. The end message then only hides the progress panel.
                if (!g_bStoppedByUser)
                {
                    // StartNewScan hid this control. Showing it and reloading from the database
                    // replaces the progress view with current results.
                    vulnerabilityLevel1.Visible = true;
                    vulnerabilityLevel1.GetDatabaseVulnerabilityLevel();

                    g_nDefaultComputerGroupID = Convert.ToUInt32(GetDefaultComputerGroupIDByName(ComputerGroupNameLiveAgents));
                    vulnerabilityLevel1.Description = g_nDefaultComputerGroupID > 0 ? string.Format(Properties.Resources.IDS_VulnerabilityLevelDescriptionGlobalAgent, productNameExtraLong) : string.Format(Properties.Resources.IDS_VulnerabilityLevelDescriptionGlobal, productNameExtraLong);
                }
                // The panel is hidden whether or not the user stopped the scan.
                pnlProgress.Visible = false;
                // Clearing the flag lets StartNewScan start another first scan if the database
                // still records no completed scan.
                FirstScanRunning = false;
            }
            else if (method == MethodWelcomeStoppedByUser)
            {
                // This flag remains true until StartNewScan clears it at the next first scan.
                g_bStoppedByUser = true;

                // The stop branch shows and reloads the level but leaves pnlProgress visible. The
                // panel is hidden when the end message follows.
                vulnerabilityLevel1.Visible = true;
                vulnerabilityLevel1.GetDatabaseVulnerabilityLevel();

                g_nDefaultComputerGroupID = Convert.ToUInt32(GetDefaultComputerGroupIDByName(ComputerGroupNameLiveAgents));
                vulnerabilityLevel1.Description = g_nDefaultComputerGroupID > 0 ? string.Format(Properties.Resources.IDS_VulnerabilityLevelDescriptionGlobalAgent, productNameShort) : string.Format(Properties.Resources.IDS_VulnerabilityLevelDescriptionGlobal, productNameShort);
                FirstScanRunning = false;
            }
        }

        /// <summary>
        /// Returns true only for the Initialize message, which OnRequest then treats as handled.
        /// </summary>
        private bool InitializeMainPage(string method)
        {
            if (method == "Initialize")
            {         
                // set at least one Call (after the splash screen is closed) to TRUE during the first initialize, 
                // sometimes for some reason it switches back to FALSE again during the init process, better check   

                CallAfterSplashClose = true;

                // RunWorkerAsync throws if the worker is still busy. A second Initialize or
                // RefreshOnDBChanged arriving during a load is then logged by OnRequest and
                // dropped.
                backgroundLoad.RunWorkerAsync();
                return true;                
            }
            return false;
        }

        /// <summary>
        /// Checks the license again. Unless it is expired or an evaluation key, this offers the
        /// database switch and tries a first scan.
        /// </summary>
        private void RefreshLicenseType()
        {
            ManagedCoreOP.LicenseType licenseType = ManagedCoreOP.Licensing.CheckLicense();
            // DoEvents keeps the UI painting around the license check and the half-second pause
            // before the dialog and the scan.
            Application.DoEvents();
            if (licenseType == ManagedCoreOP.LicenseType.PRODUCT_EXPIRED || licenseType == ManagedCoreOP.LicenseType.EVALUATION_KEY)
            {
                return;
            }

            // Sleep blocks the UI thread for half a second, and the DoEvents after it processes
            // the messages queued meanwhile.
            System.Threading.Thread.Sleep(WaitTimeHalfSecond);
            Application.DoEvents();

            DisplayDBBackendDialog();
            StartNewScan();
        }

        //Check if selection is changed and what menu is selected
        private bool EvaluateSelectMethod(string method, string firstArgument)
        {

            //Select Nodes Message        
            if ((method.Contains(StringSelect)) && (firstArgument.Equals(ArgumentImpexWizard)))
            {
                // The wizard is modal, so the request returns only after it closes and
                // LaunchImportExport has sent its follow-up refreshes.
                LaunchImportExport();
                return true;
            }

            // This test is reached only when the argument is not impexWizard, because the first
            // test has already returned for that case.
            if ((method.Contains(StringSelect)) && (firstArgument.Equals(ArgumentShowRulesManager)))
            {
                LaunchRulesManager();
                return true;
            }
            return false;
        }

        private bool SetWarnAndRefreshDialogs(string method)
        {   
            //Get warn dialog state
            if (method == "WarnDialogOpened")
            {
                // Only the flag changes here. Returning true ends the request, so no later handler
                // sees it.
                warnDialogVisible = true;
                return true;
            }
          
            //Get warn dialog state
            if (method == "WarnDialogClosed")
            {
                warnDialogVisible = false;
                return true;
            }
          
            if (method == "Refresh")
            {
                // Refresh runs both news steps on the calling thread, the same pair the background
                // load splits between the worker and its completion.
                latestNews1.LoadNews();
                latestNews1.LoadNewsOnUI();
                return true;
            }

            if (method == "RefreshOnDBChanged")
            {
                // This shares backgroundLoad with Initialize, so its completion handler runs again
                // too, including the license check and the ignored-bulletins worker.
                backgroundLoad.RunWorkerAsync();

                return true;
            }
            return false;
        }
        #endregion
        #endregion

        #region OPTIONS

        //Change the color/border from the panels
        private void ChangePanelColorBorder(RoundedPanels.RoundedPanel pnlCustomPanel, Color PanelColor, Color BorderColor)
        {
            // Called only by the four MouseEnter handlers, each passing MainColor and the border
            // colour.
            pnlCustomPanel.SuspendLayout();
            pnlCustomPanel.Appearance.BorderColor = BorderColor;
            // A transparent panel colour keeps the whole panel transparent. Any other colour is
            // drawn as a gradient from white to that colour.
            if (PanelColor == Color.Transparent)
            {
                // For example, passing Transparent sets BackColor1 and BackColor2 both to
                // Transparent, which is the constructor's starting state.
                pnlCustomPanel.BackColor1 = Color.Transparent;
                pnlCustomPanel.Appearance.BackColor2 = PanelColor;
            }
            else
            {
                pnlCustomPanel.BackColor1 = Color.White;
                pnlCustomPanel.Appearance.BackColor2 = PanelColor;
            }
            pnlCustomPanel.ResumeLayout();
        }


        #region Events

        /// <summary>
        /// pbOption1 is wired to this same handler, so entering either the panel or its picture
        /// paints the hover colours.
        /// </summary>
        private void pnlOption1_MouseEnter(object sender, EventArgs e)
        {
            // The guard skips repainting when the border already has the hover colour.
            if (pnlOption1.Appearance.BorderColor != m_BorderColor)
            {
                ChangePanelColorBorder(pnlOption1, MainColor, m_BorderColor);
            }
        }

        private void pnlOption2_MouseEnter(object sender, EventArgs e)
        {
            if (pnlOption2.Appearance.BorderColor != m_BorderColor)
            {
                ChangePanelColorBorder(pnlOption2, MainColor, m_BorderColor);
            }
        }

        private void pnlOption3_MouseEnter(object sender, EventArgs e)
        {
            if (pnlOption3.Appearance.BorderColor != m_BorderColor)
            {
                ChangePanelColorBorder(pnlOption3, MainColor, m_BorderColor);
            }
        }

        private void pnlOption4_MouseEnter(object sender, EventArgs e)
        {
            if (pnlOption4.Appearance.BorderColor != m_BorderColor)
            {
                ChangePanelColorBorder(pnlOption4, MainColor, m_BorderColor);
            }
        }
        #endregion

        private void pnlOption1_Click(object sender, EventArgs e)
        {
            // The XML names this page as caller and SelectNodes as method, with no parameters. It
            // is sent as the only argument to the dashboard module path.
            string strInfo = "<module><call caller=\"WelcomePage\" module=\"idDFrameworkSecStatus\" run_in_background=\"1\" method=\"SelectNodes\">";
            strInfo += "</call></module>";
            this.Framework.SendRequest("WelcomePage", ManagedCoreOP.Utils.Mod_Dashboard_OverviewFramework.Path, "SelectNodes", true, true, new object[] { strInfo });
        }

        private void pnlOption2_Click(object sender, EventArgs e)
        {
            // The method is an empty string and there are no arguments, so the request only names
            // the agents module path.
            this.Framework.SendRequest("WelcomePage", ManagedCoreOP.Utils.Mod_Config_ManageAgents.Path, string.Empty, true, true, null);
        }

        private void pnlOption3_Click(object sender, EventArgs e)
        {
            // The same StartScanUI request is sent twice, differing only in the fourth argument,
            // false then true.
            this.Framework.SendRequest("WelcomePage", "StartScanUI", "LaunchNewAuditNow", false, true, null);
            this.Framework.SendRequest("WelcomePage", "StartScanUI", "LaunchNewAuditNow", true, true, null);
        }

        private void pnlOption4_Click(object sender, EventArgs e)
        {           
            // As with the agents option, the request carries an empty method and no arguments,
            // addressed to the remediation module path.
            this.Framework.SendRequest("WelcomePage", ManagedCoreOP.Utils.Mod_Action_Remediate.Path, string.Empty, true, true, null);
        }
        #endregion

        #region Auxiliary Methods

        //create the struct
        public struct TNamedPipeBuffer
        {
            /// <summary>
            /// This single field sets the structure's size, which Marshal.SizeOf reports for both
            /// pipe buffers.
            /// </summary>
            public int nSignal;
        }

        /// <summary>
        /// Sends one fixed signal over the main named pipe. The signal is marshalled into bytes,
        /// the pipe name is built from branding, and CallNamedPipe is given an output buffer of the
        /// same size.
        /// </summary>
        public static void PipeThread()
        {
            TNamedPipeBuffer NamedPipeBuffer;

            // A local struct must have every field assigned before it is passed to Marshal, and
            // this single assignment meets that rule.
            NamedPipeBuffer.nSignal = 2;
            // Both buffers are the size of TNamedPipeBuffer, 4 bytes for its single int. The
            // structure is marshalled into the input buffer with nSignal set to 2.
            byte[] HLPipeBufferIn = new byte[Marshal.SizeOf(NamedPipeBuffer)];
            byte[] HLPipeBufferOut = new byte[Marshal.SizeOf(NamedPipeBuffer)];

            IntPtr tempBufIn = Marshal.AllocHGlobal(Marshal.SizeOf(NamedPipeBuffer));
            // StructureToPtr writes the structure into unmanaged memory so that Marshal.Copy can
            // read its bytes in layout order.
            Marshal.StructureToPtr(NamedPipeBuffer, tempBufIn, true);

            // Convert the buffer to a byte array.
            Marshal.Copy(tempBufIn, HLPipeBufferIn, 0, Marshal.SizeOf(NamedPipeBuffer));

            // Free the allocated memory.
            Marshal.FreeHGlobal(tempBufIn);

            // Filled by CallNamedPipe with the number of reply bytes received.
            uint NumBytesRead = 0;

            // A new branding object is made here because this static method cannot reach the
            // instance field.
            Branding.IBranding branding = Branding.BrandingFactory.Make();

            // This builds a pipe name of the form \\.\pipe\<unix name>_<major>.<minor>_main from
            // the branding strings.
            string pipeName = @"\\.\pipe\"
                + branding.GetString(Branding.BrandingID.PRODUCT_UNIXNAME) + @"_"
                + branding.GetString(Branding.BrandingID.PRODUCT_MAJOR_VERSION) + "."
                + branding.GetString(Branding.BrandingID.PRODUCT_MINOR_VERSION) + "_main";

            UnmanagedLibraries.Kernel32Library_PipeFunctions.CallNamedPipe(
                pipeName,
                HLPipeBufferIn,
                (uint)Marshal.SizeOf(NamedPipeBuffer),
                HLPipeBufferOut,
                (uint)Marshal.SizeOf(NamedPipeBuffer),
                out NumBytesRead,
                1u);
        }

        private void SendRefreshSignal()
        {
            // The pipe call runs on its own thread so that waiting for the pipe does not block the
            // UI thread.
            System.Threading.Thread thRefresh = new System.Threading.Thread(PipeThread);
            // The thread is not joined, so the caller continues before the pipe call finishes.
            thRefresh.Start();            
        }

        /// <summary>
        /// Action codes passed to CallSecurityScannerUI.
        /// </summary>
        private const int ACTION_START_SCAN = 1;
        private const int ACTION_CHANGE_TARGET = 2;

        /// <summary>
        /// Builds a module XML message that carries the target and sends it to idSecurityScanner.
        /// Errors are logged, not thrown.
        /// </summary>
        private void CallSecurityScannerUI(int nAction)
        {                
            try
            {
                //switch between actions
                switch (nAction)
                {
                    // The case values match ACTION_START_SCAN (1) and ACTION_CHANGE_TARGET (2).
                    // Any other value does nothing.
                    case ACTION_START_SCAN: //StartScan
                        {                      
                            // Only the target varies in this XML. For example, localhost gives
                            // value="localhost", and a target written a&b becomes a&amp;b.
                            string strInfo = "<module><call caller=\"StartScanUI\" module=\"SecurityScannerUI\" run_in_background=\"1\" method=\"StartScanStartScanUI\">";
                            // SecurityElement.Escape keeps quotes, angle brackets and ampersands
                            // in the target from breaking the XML attribute.
                            strInfo = strInfo + "<params><param name=\"Target\" ID=\"1\" value=\"" + SecurityElement.Escape(g_strWhatToScan) + "\" type=\"1\"/>";
                            strInfo += "</params></call></module>";

                            // The method argument repeats the method named in the XML. The fourth
                            // argument is false here, while the option clicks pass true.
                            this.Framework.SendRequest("WelcomePage", "idSecurityScanner", "StartScanStartScanUI", false, true, new object[] { strInfo });
                        }
                        break;
                    case ACTION_CHANGE_TARGET: //ChangeTarget
                        {                      
                            // Same message as the start case apart from the method name
                            // ChangeTargetStartScanUI.
                            string strInfo = "<module><call caller=\"StartScanUI\" module=\"SecurityScannerUI\" run_in_background=\"1\" method=\"ChangeTargetStartScanUI\">";
                            strInfo = strInfo + "<params><param name=\"Target\" ID=\"1\" value=\"" + SecurityElement.Escape(g_strWhatToScan) + "\" type=\"1\"/>";
                            strInfo += "</params></call></module>";

                            this.Framework.SendRequest("WelcomePage", "idSecurityScanner", "ChangeTargetStartScanUI", false, true, new object[] { strInfo });
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
           
        }

        #region Timer Scan

        /// <summary>
        /// Set only by StartNewScan, just before it sends the scan request.
        /// </summary>
        private bool FirstScanRunning = false;

        /// <summary>
        /// Starts the first scan only when the database records no completed scan. It hides the
        /// level, shows the progress panel in its place, resets the stop flag and the default
        /// profile, and then sends the start request.
        /// </summary>
        private void StartNewScan()
        {
            
            Log.Debug("<<");
            try
            {
                // FirstScanRunning stops a second first scan from starting while one is running.
                // EvaluateWelcomeEnd and ExecuteMethodByFirstArgument reset it when the end or
                // stopped message arrives.
                if (!FirstScanRunning)
                {
                    Application.DoEvents();

                    // The count query runs on the UI thread with an empty parameter array.
                    DataSet DSGetScansCompletedCount = this.Framework.DBConnection.GetDataSet(Queries.QRY_GetScansCompletedCount, new System.Data.OleDb.OleDbParameter[] { });
                    // The query must return a count typed as Int32 in the first cell of the first
                    // row, or this cast throws and the catch below skips the scan. Zero means no
                    // scan has completed yet, which is the only case that starts the first scan.
                    g_nComputerCount = (int)DSGetScansCompletedCount.Tables[0].Rows[0][0];
                    Log.InfoFormat("StartNewScan g_nComputerCount:" + g_nComputerCount);
                    Application.DoEvents();
                    if (g_nComputerCount == 0)
                    {
                        // This SuspendLayout pairs with the ResumeLayout after the inner block.
                        // The braces only group the steps.
                        SuspendLayout();
                        {
                            vulnerabilityLevel1.Visible = false;

                            //show the progress panel
                            pnlProgress.Left = vulnerabilityLevel1.Left;
                            pnlProgress.Top = vulnerabilityLevel1.Top;
                            pnlProgress.Visible = true;
                            // Clearing the stop flag lets the later end message reload the level
                            // again.
                            g_bStoppedByUser = false;
                            Application.DoEvents();

                            // The profile and credential reset, with its two notices to the
                            // scanner, is sent before the start request.
                            ChangeDefaultProfile();

                            // The flag is set before the scan request is sent, so a re-entrant
                            // call caused by the DoEvents calls above cannot start a second scan.
                            FirstScanRunning = true;
                            CallSecurityScannerUI(ACTION_START_SCAN);//start scan with updated targets.
                        }

                        ResumeLayout();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug(">>");
        }
        #endregion

        private int GetDefaultComputerGroupIDByName(string groupName)
        {
            Log.Debug("<<");

            // DefaultComputerGroupName (0) is returned when the group is missing, its id is empty,
            // or the query fails. Callers treat any value above zero as found.
            int nComputerGroupID = DefaultComputerGroupName;
            try
            {
                // The group name is passed as a string parameter, not pasted into the query text.
                System.Data.OleDb.OleDbParameter paramGroupName = new System.Data.OleDb.OleDbParameter();
                paramGroupName.ParameterName = "@paramGroupName";
                paramGroupName.DbType = System.Data.DbType.String;
                paramGroupName.Value = groupName;

                // Only the computergroupid column of the first returned row is read.
                DataSet DSLiveAgents = this.Framework.DBConnection.GetDataSet(Queries.QRY_GetComputerIDByName, new System.Data.OleDb.OleDbParameter[] { paramGroupName });

                // A row whose computergroupid is DBNull gives an empty string from ToString, so it
                // is treated as not found rather than passed to Convert.
                if (DSLiveAgents.Tables[0].Rows.Count > 0 && !string.IsNullOrEmpty(DSLiveAgents.Tables[0].Rows[0]["computergroupid"].ToString()))
                {
                    // For example, a first row with computergroupid 7 returns 7, and no rows
                    // returns 0.
                    nComputerGroupID = Convert.ToInt32(DSLiveAgents.Tables[0].Rows[0]["computergroupid"].ToString());
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug(">>");
            return nComputerGroupID;
        }

        #endregion

        /// <summary>
        /// Asks StartScanUI to select its progress page. lblProgressTitle is wired to this handler
        /// and to the mouse-click handler, so a left click there sends the request twice.
        /// </summary>
        private void lblProgress_Click(object sender, EventArgs e)
        {
            this.Framework.SendRequest("WelcomePage", "StartScanUI", "WelcomeSelectProgressPage", true, true, null);
        }

        /// <summary>
        /// Included rules last returned by the custom target dialog. SaveCustomScanTarget writes
        /// them to the rules file.
        /// </summary>
        private List<computergroupproperties.DeployAgentRule> listUsedRules = new System.Collections.Generic.List<computergroupproperties.DeployAgentRule>();
        /// <summary>
        /// Exception rules from the same dialog. They are written after the included rules, each
        /// with a leading minus.
        /// </summary>
        private List<computergroupproperties.DeployAgentRule> listExceptRules = new System.Collections.Generic.List<computergroupproperties.DeployAgentRule>();

        /// <summary>
        /// Opens the custom target dialog, pre-filled when a rules file exists. On OK with included
        /// rules, it saves them under the alias or a timestamp name, asks the scanner to use the
        /// new target, and records the file name in the Cache list.
        /// </summary>
        private void LoadRulesFromFile(string FileName)
        {
            try
            {
                computergroupproperties.dlgCustomTargetProperties CustomTargetPropertiesWindow = new computergroupproperties.dlgCustomTargetProperties();

                // The dialog gets this page's framework before it is shown.
                CustomTargetPropertiesWindow.Framework = this.Framework;

                string strFileName = string.Empty;
                if (!string.IsNullOrEmpty(FileName))
                {
                    // The "file:" prefix is removed. A bare name without a directory is then
                    // looked up in the Cache folder under the product directory.
                    strFileName = FileName.Replace("file:", "");
                    // For example, "servers.txt" has no directory part, so it is joined to the
                    // Cache folder, while a full path keeps its own folder.
                    if (String.IsNullOrEmpty(Path.GetDirectoryName(strFileName)))
                    {
                        strFileName = branding.GetString(Branding.BrandingID.PRODUCT_DIRECTORY) + @"\\Cache\\" + strFileName;
                    }

                    if (File.Exists(strFileName))
                    {
                        CustomTargetPropertiesWindow.FileName = strFileName;
                        // Modify marks the dialog as editing an existing file rather than creating
                        // a new target.
                        CustomTargetPropertiesWindow.Modify = true;
                    }
                    else
                    {
                        // A name that does not resolve to an existing file opens the dialog empty,
                        // as a new custom target rather than an edit.
                        strFileName = string.Empty;
                    }
                }

                if (!String.IsNullOrEmpty(strFileName))
                {
                    // The alias comes from the file name without its extension, for example
                    // "servers" for "servers.txt". The alias later decides the name under which
                    // the rules are saved again.
                    CustomTargetPropertiesWindow.AliasName = Path.GetFileNameWithoutExtension(strFileName);
                }                

                // Any result other than OK leaves the stored rule lists unchanged and saves
                // nothing.
                if (CustomTargetPropertiesWindow.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The dialog's lists replace the page's lists, and SaveCustomScanTarget reads
                    // them from these fields.
                    this.listUsedRules = CustomTargetPropertiesWindow.listUsedRules;
                    this.listExceptRules = CustomTargetPropertiesWindow.listExceptRules;
                    // Nothing is saved or scanned when the dialog returns no included rules, even
                    // if except rules exist.
                    if (this.listUsedRules.Count > 0)
                    {
                        //	file name will be the file containing rules if rules list was already saved (i.e alias name exists)
                        //	elsewhere file name will be customgroup_year_month_day_hour_minute_second.txt
                        if (string.IsNullOrEmpty(CustomTargetPropertiesWindow.AliasName))
                        {
                            // The parts of the timestamp are not zero-padded, so a minute of 5 is
                            // written as "5" rather than "05".
                            strFileName = branding.GetString(Branding.BrandingID.PRODUCT_DIRECTORY)
                                + string.Format(@"\\Cache\\customgroup_{0}_{1}_{2}_{3}_{4}_{5}.txt", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                                DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                        }
                        else
                        {
                            // For example, the alias "servers" saves to servers.txt in Cache, so
                            // editing an existing file rewrites that same file.
                            strFileName = branding.GetString(Branding.BrandingID.PRODUCT_DIRECTORY) + string.Format(@"\\Cache\\{0}.txt", CustomTargetPropertiesWindow.AliasName);
                        }

                        //	write scan entrypoints to a file
                        SaveCustomScanTarget(strFileName);

                        //	start a scan with the new custom target
                        string strTargetInfo = "<module><call caller=\"idHome\\idWelcomePage\" module=\"SecurityScannerUI\" run_in_background=\"1\" method=\"NewCustomScanTarget\">";
                        // Only the file name is passed, with the "file:" prefix. This is the same
                        // form that line 683 strips and resolves into the Cache folder.
                        strTargetInfo = strTargetInfo + "<params><param name=\"TargetName\" ID=\"1\" value=\"file:" + SecurityElement.Escape(System.IO.Path.GetFileName(strFileName)) + "\" type=\"1\"/>";
                        strTargetInfo = strTargetInfo + "</params></call></module>";

                        // The target message goes to idSecurityScanner with the XML. The
                        // StartScanUI notice that follows carries no arguments.
                        this.Framework.SendRequest("idHome\\idWelcomePage", "idSecurityScanner", "NewCustomScanTarget", false, true, new object[] { strTargetInfo });

                        this.Framework.SendRequest("idHome\\idWelcomePage", "StartScanUI", "NewCustomScanTarget", false, true, null);

                        //write to customtargetlistfile.txt the filename to have after uninstall ...
                        SaveCustomTargetsToFile(strFileName);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }

        }

        #region Save custom targets

        //	Write custom rules to a file...
        private void SaveCustomScanTarget(string strFileName)
        {
            try
            {
                // A null rule list writes nothing and leaves any existing file in place.
                if (this.listUsedRules != null)
                {
                    // The file is deleted first so that rules from an earlier save never remain in
                    // it.
                    if (File.Exists(strFileName)) File.Delete(strFileName);

                    // StreamWriter created from a path writes UTF-8 without a byte order mark, one
                    // rule per line.
                    TextWriter twStreamWriter = new StreamWriter(strFileName);
                    // For example, a computer rule "pc01" writes "pc01" and an OU rule "Sales"
                    // writes "ou:Sales". A rule type outside the six cases writes no line.
                    for (int i = 0; i < this.listUsedRules.Count; i++)
                    {
                        // Computer, group and IP rules are written as plain values. Domain, OU and
                        // file rules get "domain:", "ou:" and "file:" prefixes.
                        switch (this.listUsedRules[i].RuleTypeIndex)
                        {
                            case computergroupproperties.RuleTypeIndexes.IDC_ComputerRule:
                                twStreamWriter.WriteLine(this.listUsedRules[i].RuleValue);
                                break;
                            case computergroupproperties.RuleTypeIndexes.IDC_ComputerGroup:
                                twStreamWriter.WriteLine(this.listUsedRules[i].RuleValue);
                                break;
                            case computergroupproperties.RuleTypeIndexes.IDC_IPAddressRule:
                                twStreamWriter.WriteLine(this.listUsedRules[i].RuleValue);
                                break;
                            case computergroupproperties.RuleTypeIndexes.IDC_DomainRule:
                                twStreamWriter.WriteLine("domain:" + this.listUsedRules[i].RuleValue);
                                break;
                            case computergroupproperties.RuleTypeIndexes.IDC_OURule:
                                twStreamWriter.WriteLine("ou:" + this.listUsedRules[i].RuleValue);
                                break;
                            case computergroupproperties.RuleTypeIndexes.IDC_FileBased:
                                twStreamWriter.WriteLine("file:" + this.listUsedRules[i].RuleValue);
                                break;
                        }
                    }
                    if (this.listExceptRules != null && this.listExceptRules.Count > 0)
                    {
                        // Except rules follow the included ones, each with a leading "-", for
                        // example "-domain:" followed by the value.
                        for (int i = 0; i < this.listExceptRules.Count; i++)
                        {
                            switch (this.listExceptRules[i].RuleTypeIndex)
                            {
                                case computergroupproperties.RuleTypeIndexes.IDC_ComputerRule:
                                    twStreamWriter.WriteLine("-" + this.listExceptRules[i].RuleValue);
                                    break;
                                case computergroupproperties.RuleTypeIndexes.IDC_ComputerGroup:
                                    twStreamWriter.WriteLine("-" + this.listExceptRules[i].RuleValue);
                                    break;
                                case computergroupproperties.RuleTypeIndexes.IDC_IPAddressRule:
                                    twStreamWriter.WriteLine("-" + this.listExceptRules[i].RuleValue);
                                    break;
                                case computergroupproperties.RuleTypeIndexes.IDC_DomainRule:
                                    twStreamWriter.WriteLine("-domain:" + this.listExceptRules[i].RuleValue);
                                    break;
                                case computergroupproperties.RuleTypeIndexes.IDC_OURule:
                                    twStreamWriter.WriteLine("-ou:" + this.listExceptRules[i].RuleValue);
                                    break;
                                case computergroupproperties.RuleTypeIndexes.IDC_FileBased:
                                    twStreamWriter.WriteLine("-file:" + this.listExceptRules[i].RuleValue);
                                    break;
                            }
                        }
                    }
                    // Close flushes the buffered lines to the file.
                    twStreamWriter.Close();
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }

        }

        //	Write custom rules filename into the customtargetlistfile...
        private void SaveCustomTargetsToFile(string FileName)
        {
            try
            {
                // AppendText creates the list file if it is missing, and adds to it otherwise.
                StreamWriter WriteCustomTargetFile = File.AppendText(branding.GetString(Branding.BrandingID.PRODUCT_DIRECTORY) + "Cache\\" + "customtargetlistfile.txt");

                // Each call appends one line such as "file:servers.txt", so saving the same alias
                // twice lists it twice.
                WriteCustomTargetFile.WriteLine("file:" + System.IO.Path.GetFileName(FileName));
                WriteCustomTargetFile.Close();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region Import settings from previous versions
        /// <summary>
        /// Looks for the given product code under the machine's Uninstall key. A registry error is
        /// logged and counts as not installed.
        /// </summary>
        private bool CheckInstalledVersion(string ProductGUID)
        {
            bool bInstalled = false;

            try
            {
                // For example, a code "{X}" gives the key
                // SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{X} under
                // HKEY_LOCAL_MACHINE.
                string strProductGUID = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + ProductGUID;

                // The presence of the product's key under Uninstall is the only test for whether
                // it is installed. The value contents are not read.
                Microsoft.Win32.RegistryKey lsRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strProductGUID, Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree, System.Security.AccessControl.RegistryRights.QueryValues);

                if (lsRegistryKey != null)
                {
                    // The key is closed at once, because only its existence matters.
                    lsRegistryKey.Close();
                    bInstalled = true;
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
            return bInstalled;
        }

        /// <summary>
        /// Reads UpgradedBuild from the key named by CONST_LANguard11RegKey. It returns true only
        /// when that value parses to a number above zero, and false on a missing key or any error.
        /// </summary>
        private bool IsBuildUpgraded()
        {
            Log.Debug("<<");

            bool bUpgraded = false;

            try
            {
                string strDORVALIX11 = CONST_LANguard11RegKey;
                Microsoft.Win32.RegistryKey lsRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strDORVALIX11, Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree, System.Security.AccessControl.RegistryRights.QueryValues);

                if (lsRegistryKey != null)
                {
                    int nUpgrade = 0;
                    // A missing or non-numeric UpgradedBuild value leaves nUpgrade at 0, which
                    // means not upgraded.
                    Int32.TryParse(lsRegistryKey.GetValue("UpgradedBuild", "").ToString(), out nUpgrade);
                    Log.InfoFormat("upgradebuild = {0}", nUpgrade);
                    if (nUpgrade > 0) bUpgraded = true;
                    lsRegistryKey.Close();
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug(">>");
            return bUpgraded;
        }

        /// <summary>
        /// Returns one value from a key under HKEY_LOCAL_MACHINE as text, or an empty string when
        /// the key is missing or the read fails.
        /// </summary>
        private string GetFolderPath(string KeyPath, string ValueName)
        {
            string sValue = string.Empty;

            try
            {
                Microsoft.Win32.RegistryKey lsRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(KeyPath, Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree, System.Security.AccessControl.RegistryRights.QueryValues);

                if (lsRegistryKey != null)
                {
                    // A missing value gives the empty default, and a non-string value is turned
                    // into text by ToString.
                    sValue = lsRegistryKey.GetValue(ValueName, "").ToString();
                    lsRegistryKey.Close();
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }

            return sValue;

        }

        /// <summary>
        /// Reads the id attribute of Installation/Language from crmiini.xml. It returns an empty
        /// string when an element is missing or loading fails.
        /// </summary>
        private string GetOldVersionLanguage(string regKey, bool agentSupport)
        {
            string oldVersionLanguage = string.Empty;

            try
            {

                // With agentSupport the old settings file is read from the current agent
                // application folder. Otherwise it is read from the "Path" value under the old
                // product's registry key.
                string crmiiniPathOld = agentSupport ? Utils.ProductDirectories.GetAgentAppDir() + "\\crmiini.xml" : GetFolderPath(regKey, "Path") + "\\crmiini.xml";
                Log.InfoFormat("crmiiniPathOld = {0}", crmiiniPathOld);
                // XElement.Load throws on a missing file or bad XML, and the catch turns that into
                // an empty result.
                XElement installationElement = XElement.Load(crmiiniPathOld).Element("Installation");

                if (installationElement != null)
                {
                    XElement languageElement = installationElement.Element("Language");
                    if (languageElement != null)
                    {
                        // A Language element without an id attribute makes Attribute return null,
                        // so reading Value throws and the result stays empty.
                        oldVersionLanguage = languageElement.Attribute("id").Value;
                    }
                }
                Log.InfoFormat("oldVersionLanguage = {0}", oldVersionLanguage);
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }

            return oldVersionLanguage;
        }

        /// <summary>
        /// Reads the current install's language from crmiini.xml in the agent application folder,
        /// returning an empty string on any failure.
        /// </summary>
        private string GetCurrentVersionLanguage()
        {
            string currentLanguage = string.Empty;
            try
            {
                string crmiiniPathCurrent = Utils.ProductDirectories.GetAgentAppDir() + "\\crmiini.xml";
                Log.InfoFormat("crmiiniPathCurrent = {0}", crmiiniPathCurrent);
                XElement installationElement = XElement.Load(crmiiniPathCurrent).Element("Installation");

                if (installationElement != null)
                {
                    XElement languageElement = installationElement.Element("Language");
                    if (languageElement != null)
                    {
                        currentLanguage = languageElement.Attribute("id").Value;
                    }
                }
                Log.InfoFormat("currentLanguage = {0}", currentLanguage);
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }

            return currentLanguage;
        }

        /// <summary>
        /// Finds the data folder of the newest older install that is present, reading DataDir under
        /// its Config subkey. It returns an empty string when none applies.
        /// </summary>
        private string GetOldVersionInstalledDataFolder()
        {
            string oldDataFolder = string.Empty;

            try
            {
                // All four presence checks run before any branch is chosen.
                bool LANguard9Installed = CheckInstalledVersion(CONST_LANguard9_GUID);
                bool LANguard9iInstalled = CheckInstalledVersion(CONST_LANguard9i_GUID);
                bool LANguard10Installed = CheckInstalledVersion(CONST_LANguard10_GUID);
                bool LANguard11Installed = CheckInstalledVersion(CONST_LANguard11_GUID);

                // Versions are checked newest first, and only the first installed one supplies the
                // data folder. An older install is ignored when a newer one is present.
                if (LANguard11Installed)
                {
                    string oldVersionLanguage = GetOldVersionLanguage(CONST_LANguard11RegKey, true);
                    string currentLanguage = GetCurrentVersionLanguage();

                    // The folder is used only when the old and current install languages match,
                    // compared case-insensitively. Both readers return an empty string on failure,
                    // so two failed reads also count as a match.
                    if (oldVersionLanguage.ToLower() == currentLanguage.ToLower())
                    {
                        // For example, if both 11 and 10 are present, only 11 is used. If its
                        // language differs, the result is empty and 10 is not tried.
                        oldDataFolder = GetFolderPath(CONST_LANguard11RegKey + "\\Config", "DataDir");
                    }
                }
                else
                    if (LANguard10Installed)
                    {
                        string oldVersionLanguage = GetOldVersionLanguage(CONST_LANguard10RegKey, true);
                        string currentLanguage = GetCurrentVersionLanguage();

                        if (oldVersionLanguage.ToLower() == currentLanguage.ToLower())
                        {
                            oldDataFolder = GetFolderPath(CONST_LANguard10RegKey + "\\Config", "DataDir");
                        }
                    }
                    else
                        if (LANguard9iInstalled)
                        {
                            // The 9i branch reads the language from the Path value under
                            // CONST_LANguard9RegKey. The last branch, for 9 alone, has no language
                            // check.
                            string oldVersionLanguage = GetOldVersionLanguage(CONST_LANguard9RegKey, false);
                            string currentLanguage = GetCurrentVersionLanguage();

                            if (oldVersionLanguage.ToLower() == currentLanguage.ToLower())
                            {
                                oldDataFolder = GetFolderPath(CONST_LANguard9RegKey + "\\Config", "DataDir");
                            }
                        }
                        else
                            if (LANguard9Installed)
                                oldDataFolder = GetFolderPath(CONST_LANguard9RegKey + "\\Config", "DataDir");
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }

            // Empty when no install matched, a language check failed, or the lookup threw.
            return oldDataFolder;
        }

        #region Definitions

        // Product GUID
        private const string CONST_LANguard9RegKey = @"SOFTWARE\LANDETRO\DORVALIX9";
        /// <summary>
        /// Uninstall product code that CheckInstalledVersion looks for. Its settings are read
        /// through the registry path above it.
        /// </summary>
        private const string CONST_LANguard9_GUID = "{9642C552-CE1F-43A4-81D8-89EAB8EC0E7B}";

        // Product GUID
        private const string CONST_LANguard9iRegKey = @"SOFTWARE\LANDETRO\DORVALIX9";
        /// <summary>
        /// The 9i code is paired with the same registry path as the 9 code.
        /// </summary>
        private const string CONST_LANguard9i_GUID = "{CBE19707-CF6D-4819-9574-3DFD568960FA}";

        // Product GUID
        private const string CONST_LANguard10RegKey = @"SOFTWARE\LANDETRO\DORVALIX10";
        /// <summary>
        /// Product code for the 10 branch, read through CONST_LANguard10RegKey.
        /// </summary>
        private const string CONST_LANguard10_GUID = "{A6359D99-5663-4B51-9FB0-E1F17C5CCCF0}";

        // Product GUID
        private const string CONST_LANguard11RegKey = @"SOFTWARE\LANDETRO\DORVALIX11";
        /// <summary>
        /// Product code for the 11 branch. IsBuildUpgraded also reads CONST_LANguard11RegKey.
        /// </summary>
        private const string CONST_LANguard11_GUID = "{48CB5514-555C-4470-954D-670FDB1B0FF8}";
        #endregion

        /// <summary>
        /// Runs the older-settings import at most once per installation. A scanner option records
        /// that the lookup has already happened.
        /// </summary>
        private void ImportSettingsFromOldVersion()
        {
            Log.Debug("<<");
            try
            {
                CrmiModuleLib.ScannerConfig scannerCfg = new CrmiModuleLib.ScannerConfigClass();

                string ImportedSettingsFromOldVersion = string.Empty;
                // GetOption fills the out value. Anything other than "1", including an empty
                // value, means the lookup has not run yet.
                scannerCfg.GetOption("ImportedSettingsFromOldVersion", out ImportedSettingsFromOldVersion);

                if (ImportedSettingsFromOldVersion != "1")
                {
                    string oldDataFolder = GetOldVersionInstalledDataFolder();
                    Log.InfoFormat("Old version data folder: {0}", oldDataFolder);
                    if (!String.IsNullOrEmpty(oldDataFolder))
                    {
                        // The wizard is opened in upgrade mode on the old data folder. The refresh
                        // signal afterwards lets the main process pick up the imported settings.
                        Configieui.DImportExportWizard DImpExWiz = new Configieui.DImportExportWizard(oldDataFolder, true);

                        DImpExWiz.Framework = this.Framework;
                        DImpExWiz.Upgrade = true;

                        // ShowDialog, with this page as owner, blocks until the wizard closes.
                        DImpExWiz.ShowDialog(this);

                        SendRefreshSignal();
                    }
                }

                // The option is set to "1" even when no older data folder was found, or when the
                // wizard was not shown. The lookup of older versions therefore happens only on the
                // first load, never again.
                scannerCfg.SetOption("ImportedSettingsFromOldVersion", "1");
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug(">>");
        }
        #endregion

        /// <summary>
        /// Runs on the worker thread. It sets the thread culture, then loads the level and fetches
        /// the news data.
        /// </summary>
        private void backgroundLoad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Culture is a per-thread setting, so it is set again for the worker thread.
                HubBetweenProducts.LocalizationMethods.SetThreadCulture();
                // This SuspendLayout is paired with the ResumeLayout at the start of
                // backgroundLoad_RunWorkerCompleted.
                this.SuspendLayout();                
                // The level control is given the framework before its database load.
                vulnerabilityLevel1.Framework = this.Framework;
                vulnerabilityLevel1.SuspendLayout();
                vulnerabilityLevel1.GetDatabaseVulnerabilityLevel();
                vulnerabilityLevel1.ResumeLayout();

                latestNews1.SuspendLayout();
                latestNews1.LoadNews();
                latestNews1.ResumeLayout();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Runs when DoWork finishes. DoWork catches and logs its own exceptions, so this handler
        /// runs even after a failed load.
        /// </summary>
        private void backgroundLoad_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.ResumeLayout();
            vulnerabilityLevel1.Visible = true;          
            // Shows the news that DoWork fetched.
            latestNews1.LoadNewsOnUI();

            ManagedCoreOP.LicenseType licenseType = ManagedCoreOP.Licensing.CheckLicense();
            // With an expired or evaluation license, the settings import, the database
            // recommendation and the automatic first scan are all skipped.
            if (CallAfterSplashClose && licenseType != ManagedCoreOP.LicenseType.PRODUCT_EXPIRED && licenseType != ManagedCoreOP.LicenseType.EVALUATION_KEY)
            {
                // On an upgraded build, the flag stays set and the import is skipped, but the
                // database dialog and the scan still run.
                if (!IsBuildUpgraded())
                {  
                    // The flag is cleared before the import runs, so the import and this
                    // first-start path run at most once per page. After this, OnSelect no longer
                    // reloads the vulnerability level, and RefreshLicenseData no longer starts a
                    // scan.
                    CallAfterSplashClose = false;
                    ImportSettingsFromOldVersion();
                    System.Threading.Thread.Sleep(WaitTimeHalfSecond);
                    Application.DoEvents();
                }

                DisplayDBBackendDialog();
                StartNewScan();
            }

            // The bulletin import runs after every completed load, whatever the license. A second
            // start while it is still busy throws.
            workerImportIgnoredBulletins.RunWorkerAsync();
        }

        /// <summary>
        /// For a database of type L9_DB_TYPE_MSDE that has not yet been offered a switch, this asks
        /// MaintenanceUI to act. It does not set the offered item itself.
        /// </summary>
        private void DisplayDBBackendDialog()
        {
            CrmiModuleLib.ISimpleConfig sc = new CrmiModuleLib.SimpleConfigClass();
            string switchRecommendation = sc.GetItem("Database", "DatabaseSwitchRecommendationOffered");
            CrmiModuleLib.DbConfig dbc = new CrmiModuleLib.DbConfigClass();
            int dbType = dbc.DataBaseType;

            // The recommendation is offered only for the MSDE backend, and only while the
            // "DatabaseSwitchRecommendationOffered" item is not "1".
            if (switchRecommendation != "1" && dbType == (int)CrmiModuleLib.DB_Type.L9_DB_TYPE_MSDE)
            {
                // message.Save serializes the message, and the result is sent as the only
                // argument. The method argument is call.method, which is left unset here.
                ManagedCoreOP.Utils.ModulesCommunication.moduleType message = new ManagedCoreOP.Utils.ModulesCommunication.moduleType();
                message.call = new ManagedCoreOP.Utils.ModulesCommunication.callType();
                message.call.caller = "Framework";
                message.call.module = "MaintenanceUI";
                message.action = new ManagedCoreOP.Utils.ModulesCommunication.actionType();
                // Action id "5" is sent to MaintenanceUI with no method set on the call.
                message.action.id = "5";

                this.Framework.SendRequest(message.call.caller, message.call.module, message.call.method, false, true, new object[] { message.Save() });
            }
        }

        private void ChangeDefaultProfile()
        {
            try
            {
                // This clears the saved credential choice so the first scan runs without stored
                // credentials. The framework is then told, because it caches the logon type.
                CrmiModuleLib.PasswordStorageConfig passwordCfg = new CrmiModuleLib.PasswordStorageConfigClass();
                // The same identifier string is passed to Connect and to SaveUpdates.
                passwordCfg.Connect("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                passwordCfg.LogonType = 0/*no saved credential*/;
                passwordCfg.SaveUpdates("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

                //--- update framework cached variable
                ManagedCoreOP.Utils.ModulesCommunication.moduleType call = new ManagedCoreOP.Utils.ModulesCommunication.moduleType();
                call.call = new ManagedCoreOP.Utils.ModulesCommunication.callType();
                call.call.caller = ID;
                call.call.module = "SecurityScannerUI";
                call.call.method = "ChangeLogOnTypeStartScanUI";
                // Both notices use run_in_background "0", unlike the "1" in the scan messages.
                call.call.run_in_background = "0";
                // send request
                this.Framework.SendRequest("StartScanUI", "idSecurityScanner", "ChangeLogOnTypeStartScanUI", false, true, new object[] { call.Save() });

                CrmiModuleLib.ProfileConfig profCfgSnapshot = new CrmiModuleLib.ProfileConfigClass();
                // The full scan profile is made active in the snapshot, and SecurityScannerUI is
                // sent the new profile name so its cached default matches.
                profCfgSnapshot.ConnectToSnapshot("");
                // The profile name comes from resources, so the same localized name is set here
                // and sent to the scanner below.
                profCfgSnapshot.SetActiveProfile(Properties.Resources.IDS_DefaultProfileFullScan);
                profCfgSnapshot.DisconnectSnapshot();

                //--- update framework cached variable
                call = new ManagedCoreOP.Utils.ModulesCommunication.moduleType();
                call.call = new ManagedCoreOP.Utils.ModulesCommunication.callType();
                call.call.caller = ID;
                call.call.module = "SecurityScannerUI";
                call.call.method = "ChangedDefaultProfile";
                call.call.run_in_background = "0";
                ManagedCoreOP.Utils.ModulesCommunication.paramType call_param = new ManagedCoreOP.Utils.ModulesCommunication.paramType();
                call_param.name = "ProfileName";
                // The one parameter, ProfileName with ID 1, carries that same resource string.
                call_param.ID = "1";
                call_param.value = Properties.Resources.IDS_DefaultProfileFullScan;
                call.call.@params = new ManagedCoreOP.Utils.ModulesCommunication.paramType[] { call_param };
                // send request
                this.Framework.SendRequest("StartScanUI", "idSecurityScanner", "ChangedDefaultProfile", false, true, new object[] { call.Save() });
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Opens the import/export wizard in normal mode. Afterwards it sends the pipe refresh,
        /// reloads the tree filters and, when needed, the scheduled reports.
        /// </summary>
        private void LaunchImportExport()
        {
            // Passes an empty folder and both flags false, unlike the upgrade call, which passes
            // the older data folder and true.
            Configieui.DImportExportWizard DImpExWiz = new Configieui.DImportExportWizard("", false, false);
            DImpExWiz.Framework = this.Framework;
            DImpExWiz.ShowDialog(this);

            SendRefreshSignal();
            // Saved computer tree filters are reloaded because an import may have changed them.
            this.Framework.ComputersTree.ReloadSavedFilters();

            HubBetweenProducts.ReportsReloadState state = DImpExWiz.ReportsState;
            // Scheduled reports are reloaded only when the wizard reports a change.
            if (state != HubBetweenProducts.ReportsReloadState.Disabled)
            {
                // The state value is passed as the only argument, and both flags are false here.
                this.Framework.SendRequest("WelcomePage", ManagedCoreOP.Utils.Mod_Reporting_RealTimeReports.Path, "ReloadScheduledReports", false, false, new object[] { state });
            }
        }

        private void LaunchRulesManager()
        {
            try
            {
                // The dialog gets the framework and is shown modally. Exceptions are logged.
                FrameworkLib.Dialogs.RulesManager rm = new FrameworkLib.Dialogs.RulesManager();
                rm.Framework = this.Framework;
                rm.ShowDialog(this);
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Shared by the picture edit, the progress image box and the three progress labels.
        /// </summary>
        private void pictureProgress_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a left click opens the progress page.
                if (e.Button == MouseButtons.Left)
                {
                    this.Framework.SendRequest("WelcomePage", "StartScanUI", "WelcomeSelectProgressPage", true, true, null);
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Loads the level from the database off the UI thread. No completion handler follows it.
        /// </summary>
        private void workerLoadVulnLevelOnSelect_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                vulnerabilityLevel1.GetDatabaseVulnerabilityLevel();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Imports ignored bulletins, passing the product directory as both arguments, and then
        /// removes the source file.
        /// </summary>
        private void workerImportIgnoredBulletins_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {   
                // {0} is replaced by the product directory.
                const string file = @"{0}\toolcfg_bulletinignore.xml";
                string path = branding.GetString(Branding.BrandingID.PRODUCT_DIRECTORY);
                bool success = Configieui.ImportMethods.ImportIngoredBulletins(path, path);
                // For example, a product directory D:\App gives D:\App\toolcfg_bulletinignore.xml.
                string filePath = string.Format(file, path);
                // The source file is deleted only after a successful import, so a failed import is
                // tried again on the next load.
                if (success && File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Runs on the Load event, after the constructor has already set the tooltips.
        /// </summary>
        private void MainPage_Load(object sender, EventArgs e)
        {
            // The localized resource strings replace the titles and descriptions set in
            // InitializeComponent.
            pnlOption1.Title = Properties.Resources.IDS_ViewDashboard;
            pnlOption1.Description = Properties.Resources.IDS_InvestigateNetworkDetails;

            pnlOption2.Title = Properties.Resources.IDS_ManageAgents;
            pnlOption2.Description = Properties.Resources.IDS_AgentsDetails;

            pnlOption3.Title = Properties.Resources.IDS_ScanLaunch;
            pnlOption3.Description = Properties.Resources.IDS_ScanDetails;

            pnlOption4.Title = Properties.Resources.IDS_Remediate;
            pnlOption4.Description = Properties.Resources.IDS_RemediateDetails;           
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose. The base class then releases
            // the rest.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies the resource layout, nests the panels and wires the event
        /// handlers. The suspend and begin-init calls at the top are matched by the resume and
        /// end-init calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPage));
            this.pnlContains = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlLineRight = new CSharpCustomPanelControl.CustomPanel();
            this.pnlLineLeft = new CSharpCustomPanelControl.CustomPanel();
            this.pnlbackground = new ThirdParty.DoubleBufferPanel();
            this.xtraScrollableControlMain = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlOption3 = new RoundedPanels.RoundedPanel();
            this.pbOption3 = new System.Windows.Forms.PictureBox();
            this.pnlOption2 = new RoundedPanels.RoundedPanel();
            this.pbOption2 = new System.Windows.Forms.PictureBox();
            this.pnlOption1 = new RoundedPanels.RoundedPanel();
            this.pbOption1 = new System.Windows.Forms.PictureBox();
            this.pnlOption4 = new RoundedPanels.RoundedPanel();
            this.pbOption4 = new System.Windows.Forms.PictureBox();
            this.LeftPanel = new ThirdParty.DoubleBufferPanel();
            this.vulnerabilityLevel1 = new VulnerabilityLevel();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.pictureProgress = new DevExpress.XtraEditors.PictureEdit();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblRiskLevel = new System.Windows.Forms.Label();
            this.lblVulnerabilityStatus = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.PictureBox();
            this.lblProgressDescription = new System.Windows.Forms.Label();
            this.lblProgressTitle = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.latestNews1 = new LatestNews();
            this.tmrLoad = new System.Windows.Forms.Timer();
            this.backgroundLoad = new System.ComponentModel.BackgroundWorker();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.workerLoadVulnLevelOnSelect = new System.ComponentModel.BackgroundWorker();
            this.workerImportIgnoredBulletins = new System.ComponentModel.BackgroundWorker();
            this.pnlTitle = new CSharpCustomPanelControl.CustomPanel();
            this.lblTitleDescription = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlContains.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlbackground)).BeginInit();
            this.pnlbackground.SuspendLayout();
            this.xtraScrollableControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOption3)).BeginInit();
            this.pnlOption3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOption3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOption2)).BeginInit();
            this.pnlOption2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOption2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOption1)).BeginInit();
            this.pnlOption1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOption1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOption4)).BeginInit();
            this.pnlOption4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOption4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftPanel)).BeginInit();
            this.LeftPanel.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProgress)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContains
            // 
            this.pnlContains.BackColor = System.Drawing.SystemColors.Window;
            this.pnlContains.Controls.Add(this.panel1);
            this.pnlContains.Controls.Add(this.pnlbackground);
            resources.ApplyResources(this.pnlContains, "pnlContains");
            this.pnlContains.Name = "pnlContains";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlLineRight);
            this.panel1.Controls.Add(this.pnlLineLeft);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pnlLineRight
            // 
            this.pnlLineRight.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.pnlLineRight, "pnlLineRight");
            this.pnlLineRight.GradientMode = CSharpCustomPanelControl.LinearGradientMode.Horizontal;
            this.pnlLineRight.Name = "pnlLineRight";
            // 
            // pnlLineLeft
            // 
            this.pnlLineLeft.BackColor2 = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.pnlLineLeft, "pnlLineLeft");
            this.pnlLineLeft.GradientMode = CSharpCustomPanelControl.LinearGradientMode.Horizontal;
            this.pnlLineLeft.Name = "pnlLineLeft";
            // 
            // pnlbackground
            // 
            this.pnlbackground.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlbackground.Appearance.BackColor")));
            this.pnlbackground.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlbackground.Appearance.BackColor2")));
            this.pnlbackground.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pnlbackground, "pnlbackground");
            this.pnlbackground.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlbackground.Controls.Add(this.xtraScrollableControlMain);
            this.pnlbackground.Controls.Add(this.pnlBottom);
            this.pnlbackground.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.pnlbackground.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlbackground.Name = "pnlbackground";
            // 
            // xtraScrollableControlMain
            // 
            this.xtraScrollableControlMain.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraScrollableControlMain.Appearance.BackColor")));
            this.xtraScrollableControlMain.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControlMain.Controls.Add(this.pnlOption3);
            this.xtraScrollableControlMain.Controls.Add(this.pnlOption2);
            this.xtraScrollableControlMain.Controls.Add(this.pnlOption1);
            this.xtraScrollableControlMain.Controls.Add(this.pnlOption4);
            this.xtraScrollableControlMain.Controls.Add(this.LeftPanel);
            resources.ApplyResources(this.xtraScrollableControlMain, "xtraScrollableControlMain");
            this.xtraScrollableControlMain.LookAndFeel.SkinName = "Seven Classic";
            this.xtraScrollableControlMain.LookAndFeel.UseDefaultLookAndFeel = true;
            this.xtraScrollableControlMain.Name = "xtraScrollableControlMain";
            // 
            // pnlOption3
            // 
            resources.ApplyResources(this.pnlOption3, "pnlOption3");
            this.pnlOption3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlOption3.Appearance.BackColor")));
            this.pnlOption3.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlOption3.Appearance.BackColor2")));
            this.pnlOption3.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlOption3.Appearance.BorderColor")));
            this.pnlOption3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlOption3.Appearance.GradientMode")));
            this.pnlOption3.Appearance.Options.UseBackColor = true;
            this.pnlOption3.Appearance.Options.UseBorderColor = true;
            this.pnlOption3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlOption3.Controls.Add(this.pbOption3);
            this.pnlOption3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlOption3.Curvature = 5;
            this.pnlOption3.Description = "Manually set-up and trigger an agentless network security audit.";
            this.pnlOption3.DescriptionOptions.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlOption3.DescriptionOptions.ForeColor = System.Drawing.Color.Black;
            this.pnlOption3.Image = null;
            this.pnlOption3.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlOption3.Name = "pnlOption3";
            this.pnlOption3.TabStop = true;
            this.pnlOption3.Title = "Launch a Scan";
            this.pnlOption3.TitleOptions.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.pnlOption3.TitleOptions.ForeColor = System.Drawing.Color.FromArgb(51, 51, 153);
            this.pnlOption3.Click += new System.EventHandler(this.pnlOption3_Click);
            this.pnlOption3.MouseEnter += new System.EventHandler(this.pnlOption3_MouseEnter);
            // 
            // pbOption3
            // 
            resources.ApplyResources(this.pbOption3, "pbOption3");
            this.pbOption3.Name = "pbOption3";
            this.pbOption3.TabStop = false;
            this.pbOption3.Click += new System.EventHandler(this.pnlOption3_Click);
            this.pbOption3.MouseEnter += new System.EventHandler(this.pnlOption3_MouseEnter);
            // 
            // pnlOption2
            // 
            resources.ApplyResources(this.pnlOption2, "pnlOption2");
            this.pnlOption2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlOption2.Appearance.BackColor")));
            this.pnlOption2.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlOption2.Appearance.BackColor2")));
            this.pnlOption2.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlOption2.Appearance.BorderColor")));
            this.pnlOption2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlOption2.Appearance.GradientMode")));
            this.pnlOption2.Appearance.Options.UseBackColor = true;
            this.pnlOption2.Appearance.Options.UseBorderColor = true;
            this.pnlOption2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlOption2.Controls.Add(this.pbOption2);
            this.pnlOption2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlOption2.Curvature = 5;
            this.pnlOption2.Description = "Enable agents to automate network security audit and to distribute scanning load across client machines.";
            this.pnlOption2.DescriptionOptions.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlOption2.DescriptionOptions.ForeColor = System.Drawing.Color.Black;
            this.pnlOption2.Image = null;
            this.pnlOption2.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlOption2.Name = "pnlOption2";
            this.pnlOption2.TabStop = true;
            this.pnlOption2.Title = "Manage Agents";
            this.pnlOption2.TitleOptions.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.pnlOption2.TitleOptions.ForeColor = System.Drawing.Color.FromArgb(51, 51, 153);
            this.pnlOption2.Click += new System.EventHandler(this.pnlOption2_Click);
            this.pnlOption2.MouseEnter += new System.EventHandler(this.pnlOption2_MouseEnter);
            // 
            // pbOption2
            // 
            this.pbOption2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbOption2, "pbOption2");
            this.pbOption2.Name = "pbOption2";
            this.pbOption2.TabStop = false;
            this.pbOption2.Click += new System.EventHandler(this.pnlOption2_Click);
            this.pbOption2.MouseEnter += new System.EventHandler(this.pnlOption2_MouseEnter);
            // 
            // pnlOption1
            // 
            resources.ApplyResources(this.pnlOption1, "pnlOption1");
            this.pnlOption1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlOption1.Appearance.BackColor")));
            this.pnlOption1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlOption1.Appearance.BackColor2")));
            this.pnlOption1.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlOption1.Appearance.BorderColor")));
            this.pnlOption1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlOption1.Appearance.GradientMode")));
            this.pnlOption1.Appearance.Options.UseBackColor = true;
            this.pnlOption1.Appearance.Options.UseBorderColor = true;
            this.pnlOption1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlOption1.Controls.Add(this.pbOption1);
            this.pnlOption1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlOption1.Curvature = 5;
            this.pnlOption1.Description = "Investigate network vulnerability status and audit results.";
            this.pnlOption1.DescriptionOptions.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlOption1.DescriptionOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlOption1.Image = null;
            this.pnlOption1.Name = "pnlOption1";
            this.pnlOption1.TabStop = true;
            this.pnlOption1.Title = "View Dashboard";
            this.pnlOption1.TitleOptions.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.pnlOption1.TitleOptions.ForeColor = System.Drawing.Color.FromArgb(51, 51, 153);
            this.pnlOption1.Click += new System.EventHandler(this.pnlOption1_Click);
            this.pnlOption1.MouseEnter += new System.EventHandler(this.pnlOption1_MouseEnter);
            // 
            // pbOption1
            // 
            this.pbOption1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbOption1, "pbOption1");
            this.pbOption1.Name = "pbOption1";
            this.pbOption1.TabStop = false;
            this.pbOption1.Click += new System.EventHandler(this.pnlOption1_Click);
            this.pbOption1.MouseEnter += new System.EventHandler(this.pnlOption1_MouseEnter);
            // 
            // pnlOption4
            // 
            resources.ApplyResources(this.pnlOption4, "pnlOption4");
            this.pnlOption4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlOption4.Appearance.BackColor")));
            this.pnlOption4.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnlOption4.Appearance.BackColor2")));
            this.pnlOption4.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("pnlOption4.Appearance.BorderColor")));
            this.pnlOption4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pnlOption4.Appearance.GradientMode")));
            this.pnlOption4.Appearance.Options.UseBackColor = true;
            this.pnlOption4.Appearance.Options.UseBorderColor = true;
            this.pnlOption4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlOption4.Controls.Add(this.pbOption4);
            this.pnlOption4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlOption4.Curvature = 5;
            this.pnlOption4.Description = "Deploy missing patches, uninstall unauthorized software, turn on antivirus and more.";
            this.pnlOption4.DescriptionOptions.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlOption4.DescriptionOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlOption4.Image = null;
            this.pnlOption4.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pnlOption4.Name = "pnlOption4";
            this.pnlOption4.TabStop = true;
            this.pnlOption4.Title = "Remediate Security Issues";
            this.pnlOption4.TitleOptions.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.pnlOption4.TitleOptions.ForeColor = System.Drawing.Color.FromArgb(51, 51, 153);
            this.pnlOption4.Click += new System.EventHandler(this.pnlOption4_Click);
            this.pnlOption4.MouseEnter += new System.EventHandler(this.pnlOption4_MouseEnter);
            // 
            // pbOption4
            // 
            this.pbOption4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbOption4, "pbOption4");
            this.pbOption4.Name = "pbOption4";
            this.pbOption4.TabStop = false;
            this.pbOption4.Click += new System.EventHandler(this.pnlOption4_Click);
            // 
            // LeftPanel
            // 
            resources.ApplyResources(this.LeftPanel, "LeftPanel");
            this.LeftPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("LeftPanel.Appearance.BackColor")));
            this.LeftPanel.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("LeftPanel.Appearance.BackColor2")));
            this.LeftPanel.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("LeftPanel.Appearance.BorderColor")));
            this.LeftPanel.Appearance.Options.UseBackColor = true;
            this.LeftPanel.Appearance.Options.UseBorderColor = true;
            this.LeftPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LeftPanel.Controls.Add(this.vulnerabilityLevel1);
            this.LeftPanel.Controls.Add(this.pnlProgress);
            this.LeftPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.LeftPanel.LookAndFeel.UseDefaultLookAndFeel = true;
            this.LeftPanel.Name = "LeftPanel";
            // 
            // vulnerabilityLevel1
            // 
            this.vulnerabilityLevel1.BackColor = System.Drawing.Color.Transparent;
            this.vulnerabilityLevel1.Caption = "<PageCaption>";
            this.vulnerabilityLevel1.Description = "LANDETRO LANguard has automatically enabled vulnerability auditing on the local computer.";
            this.vulnerabilityLevel1.DescriptionVisible = true;
            this.vulnerabilityLevel1.Framework = null;
            this.vulnerabilityLevel1.Icon = null;
            this.vulnerabilityLevel1.ID = "VulnerabilityLevel";
            this.vulnerabilityLevel1.IsActive = false;
            resources.ApplyResources(this.vulnerabilityLevel1, "vulnerabilityLevel1");
            this.vulnerabilityLevel1.MainPageCaption = "";
            this.vulnerabilityLevel1.MainPageId = "";
            this.vulnerabilityLevel1.Name = "vulnerabilityLevel1";
            this.vulnerabilityLevel1.RiskLevelText = "";
            this.vulnerabilityLevel1.RiskLevelVisible = true;
            this.vulnerabilityLevel1.SplitterPosition = 0;
            this.vulnerabilityLevel1.Title = "Network Vulnerability Level";
            this.vulnerabilityLevel1.TitleVisible = true;
            this.vulnerabilityLevel1.ToolTipText = "";
            this.vulnerabilityLevel1.vulnerabilityLevel = 6F;
            // 
            // pnlProgress
            // 
            this.pnlProgress.Controls.Add(this.pictureProgress);
            this.pnlProgress.Controls.Add(this.lblProgress);
            this.pnlProgress.Controls.Add(this.lblRiskLevel);
            this.pnlProgress.Controls.Add(this.lblVulnerabilityStatus);
            this.pnlProgress.Controls.Add(this.pbProgress);
            this.pnlProgress.Controls.Add(this.lblProgressDescription);
            this.pnlProgress.Controls.Add(this.lblProgressTitle);
            resources.ApplyResources(this.pnlProgress, "pnlProgress");
            this.pnlProgress.Name = "pnlProgress";
            // 
            // pictureProgress
            // 
            resources.ApplyResources(this.pictureProgress, "pictureProgress");
            this.pictureProgress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureProgress.Name = "pictureProgress";
            this.pictureProgress.Properties.AllowFocused = false;
            this.pictureProgress.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureProgress.Properties.Appearance.BackColor")));
            this.pictureProgress.Properties.Appearance.Options.UseBackColor = true;
            this.pictureProgress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureProgress.Properties.ShowMenu = false;
            this.pictureProgress.ShowToolTips = false;
            this.pictureProgress.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureProgress_MouseClick);
            // 
            // lblProgress
            // 
            this.lblProgress.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblProgress, "lblProgress");
            this.lblProgress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 153);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureProgress_MouseClick);
            // 
            // lblRiskLevel
            // 
            this.lblRiskLevel.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblRiskLevel, "lblRiskLevel");
            this.lblRiskLevel.Name = "lblRiskLevel";
            // 
            // lblVulnerabilityStatus
            // 
            this.lblVulnerabilityStatus.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblVulnerabilityStatus, "lblVulnerabilityStatus");
            this.lblVulnerabilityStatus.Name = "lblVulnerabilityStatus";
            // 
            // pbProgress
            // 
            this.pbProgress.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbProgress, "pbProgress");
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.TabStop = false;
            this.pbProgress.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureProgress_MouseClick);
            // 
            // lblProgressDescription
            // 
            this.lblProgressDescription.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblProgressDescription, "lblProgressDescription");
            this.lblProgressDescription.Name = "lblProgressDescription";
            this.lblProgressDescription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureProgress_MouseClick);
            // 
            // lblProgressTitle
            // 
            this.lblProgressTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblProgressTitle, "lblProgressTitle");
            this.lblProgressTitle.Name = "lblProgressTitle";
            this.lblProgressTitle.Click += new System.EventHandler(this.lblProgress_Click);
            this.lblProgressTitle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureProgress_MouseClick);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.latestNews1);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // latestNews1
            // 
            resources.ApplyResources(this.latestNews1, "latestNews1");
            this.latestNews1.BackColor = System.Drawing.Color.Transparent;
            this.latestNews1.Name = "latestNews1";
            // 
            // tmrLoad
            // 
            this.tmrLoad.Interval = 500;
            // 
            // backgroundLoad
            // 
            this.backgroundLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundLoad_DoWork);
            this.backgroundLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundLoad_RunWorkerCompleted);
            // 
            // workerLoadVulnLevelOnSelect
            // 
            this.workerLoadVulnLevelOnSelect.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLoadVulnLevelOnSelect_DoWork);
            // 
            // workerImportIgnoredBulletins
            // 
            this.workerImportIgnoredBulletins.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerImportIgnoredBulletins_DoWork);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.SystemColors.Control;
            this.pnlTitle.BackColor2 = System.Drawing.Color.White;
            this.pnlTitle.Controls.Add(this.lblTitleDescription);
            this.pnlTitle.Controls.Add(this.lblTitle);
            resources.ApplyResources(this.pnlTitle, "pnlTitle");
            this.pnlTitle.GradientMode = CSharpCustomPanelControl.LinearGradientMode.Vertical;
            this.pnlTitle.Name = "pnlTitle";
            // 
            // lblTitleDescription
            // 
            resources.ApplyResources(this.lblTitleDescription, "lblTitleDescription");
            this.lblTitleDescription.Name = "lblTitleDescription";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // MainPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContains);
            this.Controls.Add(this.pnlTitle);
            this.Name = "MainPage";
            this.Load += new System.EventHandler(this.MainPage_Load);
            this.pnlContains.ResumeLayout(false);
            this.pnlContains.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlbackground)).EndInit();
            this.pnlbackground.ResumeLayout(false);
            this.xtraScrollableControlMain.ResumeLayout(false);
            this.xtraScrollableControlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOption3)).EndInit();
            this.pnlOption3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOption3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOption2)).EndInit();
            this.pnlOption2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOption2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOption1)).EndInit();
            this.pnlOption1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOption1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOption4)).EndInit();
            this.pnlOption4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOption4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftPanel)).EndInit();
            this.LeftPanel.ResumeLayout(false);
            this.pnlProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProgress)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }

}
