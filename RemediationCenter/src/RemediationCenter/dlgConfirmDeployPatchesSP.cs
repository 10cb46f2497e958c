/*
 * Confirmation dialog for a remediation job that lists one of three kinds of work on its own tab
 * page: patches or service packs, malware protection actions, or applications to uninstall.
 * Assigning DeployType picks the kind; it removes the two tab pages that do not apply and sets the
 * window title and the visible columns. Description then reads and writes the label on the
 * remaining tab, so DeployType has to be assigned first. The Update* helpers can be called from
 * any thread and move themselves onto the UI thread with Invoke before they touch a control.
 * GetSupersedList loads supersedence pairs from the patch management Access database into
 * lstSupersed, and GetLanguagesSupported maps an OS language code and a file name to a display
 * language through an XML file, with English as the default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using CalvaTro;
using System.Drawing.Drawing2D;
using LsapiDotnet;
using CommonUtils;
using System.Xml.Linq;

namespace RemediationCenter
{
    public partial class dlgConfirmDeployPatchesSP : Form
    {
        #region External Utilities

        /// <summary>
        /// Win32 ShellExecute from shell32; the window handle is declared as a 32-bit integer
        /// rather than an IntPtr, and nShowCmd takes one of the standard SW_ show values.
        /// </summary>
        [DllImport("shell32.dll")]
        static extern IntPtr ShellExecute(Int32 hWnd, String lpOperation, String lpFile, String lpParameters, String lpDirectory, Int32 nShowCmd);

        /// <summary>
        /// Native entry point in commondlg.dll; CharSet.Unicode makes the three string arguments
        /// marshal as UTF-16 wide strings, and pOwner is passed as a raw window handle.
        /// </summary>
        [DllImport("commondlg.dll", CharSet = CharSet.Unicode)]
        public static extern void DisplayPatchInfoExNoOwner(IntPtr pOwner, string strQNumber, string strTitle, string strLanguage);

        #endregion


        #region Variables definition

        /// <summary>
        /// List of patches to deploy
        /// </summary>
        internal List<Utils.PatchInfo> Patches;

        /// <summary>
        /// Patch that is being executed
        /// </summary>
        Utils.PatchInfo currentPatch;

        /// <summary>
        /// Starts as an empty list rather than null, so it can be counted or added to before
        /// anything is checked; the same holds for CheckedOESISActions and CheckedApplications
        /// below.
        /// </summary>
        internal List<Utils.PatchInfo> CheckedPatches = new List<Utils.PatchInfo>();

        /// <summary>
        /// List of malware protection actions
        /// </summary>
        internal List<Utils.OESISAction> OESISActions;
        /// <summary>
        /// Item currently being processed on the malware protection tab, the counterpart of
        /// currentPatch and currentApplication on the other two tabs.
        /// </summary>
        internal Utils.OESISAction currentAction;

        internal List<Utils.OESISAction> CheckedOESISActions = new List<Utils.OESISAction>();


        /// <summary>
        /// List of applications to uninstall
        /// </summary>
        internal List<Utils.ApplicationInfo> Applications;

        /// <summary>
        /// Application that is being processed
        /// </summary>
        Utils.ApplicationInfo currentApplication;
        internal List<Utils.ApplicationInfo> CheckedApplications = new List<Utils.ApplicationInfo>();

        /// <summary>
        /// View that is being executed
        /// </summary>
        GridView currentChildView;
        /// <summary>
        /// Separate child view slots for the malware protection (MP) and uninstall applications
        /// (UA) grids, matching the MP and UA suffixes of the description helpers below.
        /// </summary>
        GridView currentChildViewMP;
        GridView currentChildViewUA;

        /// <summary>
        /// List of supersed items
        /// </summary>
        List<SupersedPatch> lstSupersed = new List<SupersedPatch>();


        /// <summary>
        /// Framework that is being executed
        /// </summary>
        internal CalvaTro.IFramework Framework { get; set; }

        /// <summary>
        /// Deployment date and credentials
        /// </summary>
        internal DateTime DeployDate;
        internal int LogOnType;
        internal string UserName;
        internal string Password;
        internal computergroupproperties.AutoRemediationSettings DeploymentsSettings;
        long RestrictionDeployPercent;
        long RestrictionDeployCount;
        long AvailableCount;
        long SelectedCount;
        bool ConsiderRestriction;

        /// <summary>
        /// Both computer lists start empty; AllComputers is public, so it can be filled from
        /// outside the class as well as from inside it.
        /// </summary>
        List<Utils.ComputerInfo> lstDeployComputers = new List<Utils.ComputerInfo>();
        public List<Utils.ComputerInfo> AllComputers = new List<Utils.ComputerInfo>();
        internal bool UnauthorizedApplications;

        internal GridView MainGridView;
        internal DateTime dScheduleTime;
        bool MasterRowExpandedCollapsed;
        long LastDeploymentsID;

        /// <summary>
        /// Holds the action type that has been assigned to this dialog (patches, SPs, MPs)
        /// </summary>
        Utils.DeploymentContents _deployType = Utils.DeploymentContents.dcPatches;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private PictureBox pbPatchesSP;
        private Label lblDescriptionPatchesSP;
        private Button btnCancel;
        private Button btnRemediate;
        private ImageList imglstOperatingSystems;
        private ImageList imageListPatchList;
        private ImageList imageListState;
        private ImageList imageList1;
        private ProgressBarControl pgbProgress;
        private Label lblProgressDescription;
        private GridControl dgvPatchesSP;
        private GridView gridViewPatchesSP;
        private GridColumn colImageIndex;
        private RepositoryItemImageComboBox reposCmbVL;
        private GridColumn colKBArticle;
        private GridColumn colBulletin;
        private GridColumn colItemIndex;
        private GridColumn colCheck;
        private GridColumn colItemTitle;
        private GridColumn colAppliesTo;
        private GridColumn colDatePosted;
        private RepositoryItemDateEdit edDatePosted;
        private GridColumn colSeverity;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private RepositoryItemImageComboBox reposCmbOS;
        private RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridView gridViewComputersPatchesSP;
        private BindingSource patchInfoBindingSource;
        private GridView gridView1;
        private GridColumn colComputerCheck;
        private GridColumn colComputerImage;
        private GridColumn colComputerName;
        private GridColumn colComputerLanguage;
        private GridColumn colComputerNotes;
        /// <summary>
        /// Two BackgroundWorker components are declared; any control update from their DoWork
        /// threads must go through the Invoke-based helpers in Support routines.
        /// </summary>
        private BackgroundWorker backgroundProcessPatches;
        private XtraTabControl tcDeployConfirmation;
        private XtraTabPage tpDeployPatchesSP;
        private ContextMenuStrip contextMenuSBPPatches;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem showGroupByBoxPanelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ContextMenuStrip contextMenuSBPComputer;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private GridColumn colComputerIndex;
        private MarqueeProgressBarControl marqueeProgressBar;
        private BackgroundWorker backgroundDeploy;
        private GridColumn colWarningMessage;
        private RepositoryItemImageComboBox cmbWarningMessages;
        private DevExpress.Utils.ToolTipController toolTipControllerWarning;
        private XtraTabPage tpMalwareProtection;
        private PictureBox pbMalwareProtection;
        private Label lblDescriptionMalwareProtection;
        private GridControl dgvMalwareProtection;
        private GridView gridViewComputersMalwareProtection;
        private GridColumn colMPComputersCheck;
        private GridColumn colMPComputersImageIndex;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private GridColumn colMPComputersName;
        private GridColumn colMPOperatingSystem;
        private GridColumn colMPComputersItemIndex;
        private GridView gridViewMalwareProtection;
        private GridColumn colMPImageIndex;
        private RepositoryItemImageComboBox reposCmbVLOESIS;
        private GridColumn colMPItemIndex;
        private GridColumn colMPCheck;
        private GridColumn colMPActionName;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private RepositoryItemImageEdit repositoryItemImageEdit2;
        private RepositoryItemImageComboBox repositoryItemImageComboBox5;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private GridView gridView4;
        private XtraTabPage tpUninstallApplications;
        private ImageList imglstOESIS;
        private BindingSource oESISActionBindingSource;
        private GridColumn colMPApplicationName;
        private ContextMenuStrip contextMenuActions;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip contextMenuComputersMP;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private PictureBox pbUninstallApplications;
        private Label lblDescriptionUninstallApplications;
        private GridControl dgvUninstallApplications;
        private GridView gridViewComputersApplications;
        private GridColumn colUAComputersCheck;
        private GridColumn colUAComputersImageIndex;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private GridColumn colUAComputersName;
        private GridColumn colUAOperatingSystem;
        private GridColumn colUAComputersItemIndex;
        private GridView gridViewApplications;
        private GridColumn colUAImageIndex;
        private RepositoryItemImageComboBox repositoryItemImageComboBox6;
        private GridColumn colUAVersion;
        private GridColumn colApplicationName;
        private GridColumn colUAItemIndex;
        private GridColumn colUACheck;
        private GridColumn colUAPublisher;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn gridColumn15;
        private RepositoryItemImageComboBox repositoryItemImageComboBox7;
        private RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private RepositoryItemImageEdit repositoryItemImageEdit3;
        private RepositoryItemImageComboBox repositoryItemImageComboBox8;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private GridView gridView5;
        private ContextMenuStrip contextMenuUA;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem9;
        private BindingSource applicationInfoBindingSource;
        private ContextMenuStrip contextMenuComputersUA;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem18;
        private Panel pnlWarningDeployPatchesSP;
        private Label lblWarningDeployPatchesSP;
        private PictureBox pbWarningDeployPatchesSP;

        #endregion

        #region Delegates

        /// <summary>
        /// Delegate types used only to re-run the Update* helpers on the UI thread through
        /// Control.Invoke; delUpdateDialogDescriptionMP also serves UpdateDialogDescriptionUA,
        /// because both methods take two ints.
        /// </summary>
        private delegate void delUpdateProcessPatchText(string PatchName);
        private delegate void delUpdateDialogDescription(int ItemCount, int ComputerCount);
        private delegate void delUpdateDialogDescriptionMP(int ItemCount, int ComputerCount);
        private delegate void delUpdateProgressBar(int longcompleted, int longtotal);

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the designer controls first, then sets up logging under the RemediationCenter and
        /// dashboard names, before any method below can reach its LogError call.
        /// </summary>
        public dlgConfirmDeployPatchesSP()
        {
            InitializeComponent();

            NorveRio.GFILog.InitializeLogging("RemediationCenter", "dashboard");
        }
        #endregion

        #region Properties

        /// <summary>
        /// Title for the dialog
        /// </summary>
        internal string Title
        {
            // Pass-through to the form's Text, so getting and setting Title reads and changes the
            // window caption; the DeployType setter assigns it from a resource string for each
            // mode.
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// Routes to the description label of the tab that DeployType keeps; all four patch and
        /// service pack modes share lblDescriptionPatchesSP. The getter falls back to that label
        /// for any other mode value, while the setter's default branch does nothing, so text
        /// assigned under an unlisted mode is dropped.
        /// </summary>
        internal string Description
        {
            get
            {
                switch (_deployType)
                {
                    case Utils.DeploymentContents.dcPatches:
                    case Utils.DeploymentContents.dcServicePacks:
                    case Utils.DeploymentContents.dcUninstallPatches:
                    case Utils.DeploymentContents.dcUninstallSPs:
                        return lblDescriptionPatchesSP.Text;
                    case Utils.DeploymentContents.dcUninstallApp:
                        return lblDescriptionUninstallApplications.Text;
                    case Utils.DeploymentContents.dcDeployMalware:
                        return lblDescriptionMalwareProtection.Text;
                    default:
                        return lblDescriptionPatchesSP.Text;
                }
            }
            set
            {
                switch (_deployType)
                {
                    case Utils.DeploymentContents.dcPatches:
                    case Utils.DeploymentContents.dcServicePacks:
                    case Utils.DeploymentContents.dcUninstallPatches:
                    case Utils.DeploymentContents.dcUninstallSPs:
                        lblDescriptionPatchesSP.Text = value;
                        break;
                    case Utils.DeploymentContents.dcUninstallApp:
                        lblDescriptionUninstallApplications.Text = value;
                        break;
                    case Utils.DeploymentContents.dcDeployMalware:
                        lblDescriptionMalwareProtection.Text = value;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Setting this property shapes the whole dialog: it stores the mode, removes the tab pages
        /// the mode does not use, then sets the title and hides columns. For example,
        /// dcUninstallSPs removes the malware and applications tabs, sets the title to
        /// IDS_UninstallServicePacks, and hides both the bulletin and the warning columns.
        /// </summary>
        internal Utils.DeploymentContents DeployType
        {
            get
            {
                return _deployType;
            }
            set
            {
                _deployType = value;

                // Tab pages are taken out of TabPages rather than hidden. A mode value not listed
                // here leaves all three tabs in place, and the second switch then sets no title
                // for it.
                switch (_deployType)
                {
                    case Utils.DeploymentContents.dcPatches:
                    case Utils.DeploymentContents.dcServicePacks:
                    case Utils.DeploymentContents.dcUninstallPatches:
                    case Utils.DeploymentContents.dcUninstallSPs:
                        // hide the Malware protection option
                        tcDeployConfirmation.TabPages.Remove(tpMalwareProtection);

                        // hide the Applications options
                        tcDeployConfirmation.TabPages.Remove(tpUninstallApplications);
                        break;
                    case Utils.DeploymentContents.dcUninstallApp:
                        // hide the Malware protection option
                        tcDeployConfirmation.TabPages.Remove(tpMalwareProtection);

                        // hide the Patches and SP options
                        tcDeployConfirmation.TabPages.Remove(tpDeployPatchesSP);
                        break;
                    case Utils.DeploymentContents.dcDeployMalware:
                        // hide the Patches and SP options
                        tcDeployConfirmation.TabPages.Remove(tpDeployPatchesSP);
                        // hide the uninstall applications options
                        tcDeployConfirmation.TabPages.Remove(tpUninstallApplications);
                        break;
                }

                // Of the four patch modes, only dcPatches keeps the warning column visible, and
                // the bulletin column is hidden only for the two service pack modes. The uninstall
                // application and malware modes change just the title, because their columns are
                // on other tabs.
                switch (_deployType)
                {
                    case Utils.DeploymentContents.dcPatches:
                        Title = global::RemediationCenter.Properties.Resources.IDS_DeploySecurityPatches;
                        break;
                    case Utils.DeploymentContents.dcServicePacks:
                        Title = global::RemediationCenter.Properties.Resources.IDS_DeployServicePacks;
                        colBulletin.Visible = false;
                        colWarningMessage.Visible = false;
                        break;
                    case Utils.DeploymentContents.dcUninstallPatches:
                        Title = global::RemediationCenter.Properties.Resources.IDS_UninstallSecurityPatches;
                        colWarningMessage.Visible = false;
                        break;
                    case Utils.DeploymentContents.dcUninstallSPs:
                        Title = global::RemediationCenter.Properties.Resources.IDS_UninstallServicePacks;
                        colBulletin.Visible = false;
                        colWarningMessage.Visible = false;
                        break;
                    case Utils.DeploymentContents.dcUninstallApp:
                        Title = global::RemediationCenter.Properties.Resources.IDS_UninstallApplications;
                        break;
                    case Utils.DeploymentContents.dcDeployMalware:
                        Title = global::RemediationCenter.Properties.Resources.IDS_MalwareProtection;
                        break;
                }
            }
        }

        #endregion

        #region Support routines

        //this will update the text in dialog that shows the name of the patch that is currently being processed
        private void UpdateProcessPatchText(string PatchName)
        {
            // InvokeRequired is true when the call comes from a worker thread. Invoke then runs
            // this same method synchronously on the UI thread, and the return stops the
            // worker-side call from touching the label itself. The other Update* helpers follow
            // the same pattern.
            if (lblProgressDescription.InvokeRequired)
            {
                // We're not in the UI thread, so we need to call Invoke
                lblProgressDescription.Invoke(new delUpdateProcessPatchText(UpdateProcessPatchText), PatchName);
                return;
            }
            // We must be on the UI thread only update the UI here
            lblProgressDescription.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_ProcessingItem, PatchName);

            if (lblProgressDescription.Visible == false)
            {
                lblProgressDescription.Visible = true;
            }
        }

        //will update the dialog description that shows the number of patches and computers
        private void UpdateDialogDescription(int ItemCount, int ComputerCount)
        {
            // Marshals through lblDescriptionPatchesSP, the label this method writes, so the check
            // runs against the control whose thread owns it.
            if (lblDescriptionPatchesSP.InvokeRequired)
            {
                // We're not in the UI thread, so we need to call Invoke
                lblDescriptionPatchesSP.Invoke(new delUpdateDialogDescription(UpdateDialogDescription), ItemCount, ComputerCount);
                return;
            }

            // We must be on the UI thread only update the UI here
            switch (DeployType)
            {
                // Each patch or service pack mode picks one of four resource strings by singular
                // or plural counts. One item on one computer uses suffix 2, one item on several
                // computers uses suffix 1, several items on one computer uses suffix 3, and
                // anything else uses the string with no suffix. An ItemCount of 0 takes the plural
                // branch.
                case Utils.DeploymentContents.dcPatches:
                    if (ItemCount == 1)
                    {
                        if (ComputerCount == 1)
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_DeployPatchesConfirmDlg2, ItemCount, ComputerCount);
                        }
                        else
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_DeployPatchesConfirmDlg1, ItemCount, ComputerCount);
                        }
                    }
                    else
                    {
                        if (ComputerCount == 1)
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_DeployPatchesConfirmDlg3, ItemCount, ComputerCount);
                        }
                        else
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_DeployPatchesConfirmDlg, ItemCount, ComputerCount);
                        }
                    }
                    break;
                case Utils.DeploymentContents.dcServicePacks:
                    if (ItemCount == 1)
                    {
                        if (ComputerCount == 1)
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_DeploySPConfirmDlg2, ItemCount, ComputerCount);
                        }
                        else
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_DeploySPConfirmDlg1, ItemCount, ComputerCount);
                        }
                    }
                    else
                    {
                        if (ComputerCount == 1)
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_DeploySPConfirmDlg3, ItemCount, ComputerCount);
                        }
                        else
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_DeploySPConfirmDlg, ItemCount, ComputerCount);
                        }
                    }
                    break;
                // Uninstall modes use their own string families, so the wording changes from
                // deploy to uninstall while the count selection stays the same. dcUninstallApp and
                // dcDeployMalware match no case here and leave the label unchanged; their tabs are
                // served by the two methods that follow.
                case Utils.DeploymentContents.dcUninstallPatches:
                    if (ItemCount == 1)
                    {
                        if (ComputerCount == 1)
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallPatchesConfirmDlg2, ItemCount, ComputerCount);
                        }
                        else
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallPatchesConfirmDlg1, ItemCount, ComputerCount);
                        }
                    }
                    else
                    {
                        if (ComputerCount == 1)
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallPatchesConfirmDlg3, ItemCount, ComputerCount);
                        }
                        else
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallPatchesConfirmDlg, ItemCount, ComputerCount);
                        }
                    }
                    break;
                case Utils.DeploymentContents.dcUninstallSPs:
                    if (ItemCount == 1)
                    {
                        if (ComputerCount == 1)
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallSPConfirmDlg2, ItemCount, ComputerCount);
                        }
                        else
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallSPConfirmDlg1, ItemCount, ComputerCount);
                        }
                    }
                    else
                    {
                        if (ComputerCount == 1)
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallSPConfirmDlg3, ItemCount, ComputerCount);
                        }
                        else
                        {
                            lblDescriptionPatchesSP.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallSPConfirmDlg, ItemCount, ComputerCount);
                        }
                    }
                    break;
            }
        }

        //will update the dialog description that shows the number of patches and computers
        private void UpdateDialogDescriptionMP(int ItemCount, int ComputerCount)
        {
            // Uses the same singular and plural selection as UpdateDialogDescription, but with a
            // single string family and no mode switch. For example, 3 items on 1 computer selects
            // IDS_MalwareIssuesConfirmDlg3.
            if (lblDescriptionMalwareProtection.InvokeRequired)
            {
                // We're not in the UI thread, so we need to call Invoke
                lblDescriptionMalwareProtection.Invoke(new delUpdateDialogDescriptionMP(UpdateDialogDescriptionMP), ItemCount, ComputerCount);
                return;
            }

            // We must be on the UI thread only update the UI here
            if (ItemCount == 1)
            {
                if (ComputerCount == 1)
                {
                    lblDescriptionMalwareProtection.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_MalwareIssuesConfirmDlg2, ItemCount, ComputerCount);
                }
                else
                {
                    lblDescriptionMalwareProtection.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_MalwareIssuesConfirmDlg1, ItemCount, ComputerCount);
                }
            }
            else
            {
                if (ComputerCount == 1)
                {
                    lblDescriptionMalwareProtection.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_MalwareIssuesConfirmDlg3, ItemCount, ComputerCount);
                }
                else
                {
                    lblDescriptionMalwareProtection.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_MalwareIssuesConfirmDlg, ItemCount, ComputerCount);
                }
            }
        }

        //will update the dialog description that shows the number of applications and computers
        private void UpdateDialogDescriptionUA(int ItemCount, int ComputerCount)
        {
            // Invokes with the MP delegate type, which works because its (int, int) signature
            // matches this method. For example, 1 application on 5 computers selects
            // IDS_UninstallApplicationsConfirmDlg1.
            if (lblDescriptionUninstallApplications.InvokeRequired)
            {
                // We're not in the UI thread, so we need to call Invoke
                lblDescriptionUninstallApplications.Invoke(new delUpdateDialogDescriptionMP(UpdateDialogDescriptionUA), ItemCount, ComputerCount);
                return;
            }

            // We must be on the UI thread only update the UI here
            if (ItemCount == 1)
            {
                if (ComputerCount == 1)
                {
                    lblDescriptionUninstallApplications.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallApplicationsConfirmDlg2, ItemCount, ComputerCount);
                }
                else
                {
                    lblDescriptionUninstallApplications.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallApplicationsConfirmDlg1, ItemCount, ComputerCount);
                }
            }
            else
            {
                if (ComputerCount == 1)
                {
                    lblDescriptionUninstallApplications.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallApplicationsConfirmDlg3, ItemCount, ComputerCount);
                }
                else
                {
                    lblDescriptionUninstallApplications.Text = string.Format(global::RemediationCenter.Properties.Resources.IDS_UninstallApplicationsConfirmDlg, ItemCount, ComputerCount);
                }
            }
        }

        //will update the local progress bar
        private void UpdateProgressBar(int longcompleted, int longtotal)
        {
            // Writes the percentage into pgbProgress.EditValue; like the other helpers, it
            // re-enters through Invoke when called off the UI thread.
            if (this.pgbProgress.InvokeRequired)
            {
                // We're not in the UI thread, so we need to call Invoke
                pgbProgress.Invoke(new delUpdateProgressBar(UpdateProgressBar), longcompleted, longtotal);
                return;
            }

            // We must be on the UI thread only update the UI here
            int datacomplete = System.Convert.ToInt32((longcompleted * 100) / longtotal) + 1;
            // The percentage is computed in integer arithmetic and then raised by one, so the bar
            // moves as soon as the first report arrives. For example, 0 of 10 gives 1, and 3 of 10
            // gives 300 / 10 + 1 = 31. longtotal must not be zero, since integer division by zero
            // throws, and longcompleted must stay below about 21.4 million, or the int product
            // wraps.
            if (datacomplete <= 100)
            {
                this.pgbProgress.EditValue = datacomplete;
            }
            else
            {
                // Reached when the count is complete: 10 of 10 gives 100 + 1 = 101, which is
                // clamped to the bar's maximum of 100.
                this.pgbProgress.EditValue = 100;
                datacomplete = 100;
            }
        }

        /// <summary>
        /// Replaces lstSupersed with every row of the SUPERSEDS table, pairing PatchID with
        /// SupersededBy. If the database file is absent, nothing changes and the list keeps its
        /// earlier contents, empty at construction. Any exception is logged by its message and also
        /// leaves the list as it was, because the assignment happens only after the query and the
        /// projection have both finished.
        /// </summary>
        private void GetSupersedList()
        {
            try
            {
                // Patch Management DB file
                string filePath = global::Utils.ProductDirectories.GetDataDir() + "\\PatchManagement\\lanss_10_patchmngmt.mdb";

                if (File.Exists(filePath) == true)
                {
                    // Opens the Access .mdb file through the Jet 4.0 OLE DB provider, using the
                    // path checked just above as the data source.
                    OleDbConnection _Con = new OleDbConnection(string.Format("Provider=Microsoft.Jet.OLEDB.4.0; User Id=; Password=; Data Source={0}", filePath));
                    OleDbDataAdapter _objAdapter = new OleDbDataAdapter();
                    DataSet _objDataSet = new DataSet();
                    _Con.Open();

                    _objAdapter.SelectCommand = new OleDbCommand("SELECT [SUPERSEDS].* FROM [SUPERSEDS]", _Con);
                    // Because the connection was opened explicitly, Fill leaves it open after
                    // loading the query result into Tables[0], and the Close call below is what
                    // releases the file.
                    _objAdapter.Fill(_objDataSet);

                    lstSupersed = (from dr in _objDataSet.Tables[0].AsEnumerable()
                                   select new SupersedPatch
                                   {
                                       // Field<string> maps DBNull to null, so a row with an empty
                                       // PatchID or SupersededBy produces a null string instead of
                                       // throwing.
                                       PatchID = dr.Field<string>("PatchID"),
                                       SupersededBy = dr.Field<string>("SupersededBy")
                                   }
                                    ).ToList();

                    _Con.Close();
                }

            }
            catch (Exception exc)
            {
                NorveRio.GFILog.LogError(exc.Message);
            }
        }

        /// <summary>
        /// Searches splanguagessupported.xml for an entry whose LangID equals the numeric OS
        /// language code and which lists a file matching DigestAlgorithm, ignoring case, and
        /// returns that entry's DispName. Every other outcome returns English.
        /// </summary>
        private string GetLanguagesSupported(string strOSLanguageCode, string DigestAlgorithm)
        {
            string LanguageSupported = "English";
            try
            {
                // A null or empty language code skips the file entirely and returns the English
                // default without reading the XML.
                if (!string.IsNullOrEmpty(strOSLanguageCode))
                {
                    string destPath = global::Utils.ProductDirectories.GetDataDir() + "PatchManagement\\";
                    var langSupported = SPLanguagesSupported.Load(destPath + "splanguagessupported.xml");

                    // Converting to int and back normalizes the code, so "01033" matches an entry
                    // with LangID "1033". A non-numeric code throws FormatException, which the
                    // catch below logs, and the method then returns English.
                    int OSLangCode = Convert.ToInt32(strOSLanguageCode);

                    foreach (var item in langSupported.Items)
                    {
                        if (item.LangID == OSLangCode.ToString())
                        {
                            for (int i = 0; i < item.Files.Length; i++)
                            {
                                // Both sides are lowercased with the current culture. The break
                                // leaves only the inner file loop, so the outer loop keeps
                                // scanning, and a later entry with the same LangID and a matching
                                // file overwrites the DispName found earlier.
                                if (item.Files[i].@file.ToLower() == DigestAlgorithm.ToLower())
                                {
                                    LanguageSupported = item.DispName;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Failures while loading the XML, converting the code or reading an entry are
                // logged, and the method returns whatever LanguageSupported holds at that point:
                // English, unless an earlier entry had already matched.
                NorveRio.GFILog.LogError("Exception caught: {0}", exc.Message);
            }

            return LanguageSupported;
        }

        #endregion
    }
}
