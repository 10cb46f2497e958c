/*
 * Shows and edits a computer's or group's auto-remediation choices: deploying patches, deploying
 * service packs and uninstalling applications, plus a deeper set of deployment options. The
 * constructor either takes a settings object from the caller or builds one by reading the
 * "AutoRemediationOptions" section through a COM settings object, then mirrors its three flags
 * into checkboxes. The deployment-options link hands DeployOpt to a sub-dialog and copies the
 * result back. SetAutoRemediationSettings copies the checkbox states back into the object. When
 * the form is first shown it asks the framework whether unapproved patches exist, and it releases
 * the COM object when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorveRio;
using CalvaTro;
using CrmiModuleLib;

namespace computergroupproperties
{
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class dlgAutoRemediationSettings : Form
    {
        public const Int32 IDN_WarnUser_None = 0;               // No action
        public const Int32 IDN_WarnUser_Only = 1;               // Send warning message to user but do not block user
        public const Int32 IDN_WarnUser_AndWait = 2;            // Send warning message and wait for the reboot prompt to be successful

        public const Int32 IDN_RSD_DoNot = 0;                   // Do not reboot / shutdown
        public const Int32 IDN_RSD_Reboot = 1;                  // Machine agent will try to reboot the computer
        public const Int32 IDN_RSD_UserReboot = 2;              // User agent will ask user to reboot
        public const Int32 IDN_RSD_ShutDown = 3;                // Machine agent will try to shutdown the computer

        uint m_nComputerID;
        uint m_nGroupID;
        /// <summary>
        /// Dirty flag: set by any checkbox change or a modified sub-dialog result, and cleared only
        /// at the end of the constructor.
        /// </summary>
        bool m_bModified;
        /// <summary>
        /// Copied from the options sub-dialog's Modified flag after it closes with OK; a later OK
        /// that reports no change sets it back to false.
        /// </summary>
        public bool ModifiedAutoremeditationOptions;

        private string g_strBrandingLongName = string.Empty;
        private string g_strBrandingShortName = string.Empty;

        public bool Modified
        {
            get { return m_bModified; }
            set { m_bModified = value; }
        }

        public AutoRemediationSettings m_AutoremediationSettings = null;

        /// <summary>
        /// Set by the caller when the computer is an active (or activating) relay.
        /// </summary>
        public bool OwnerIsRelay { get; set; }

        public IFramework framework { get; set; }

        /// <summary>
        /// COM settings object created in the constructor and released in the FormClosed handler,
        /// so it must not be used after the form closes.
        /// </summary>
        private ComputerSettingsConfig compSettings = null;

        private IContainer components = null;
        private TabControl tcAutoRemediation;
        private TabPage tpGeneral;
        private Button btnOk;
        private Button btnCancel;
        private PictureBox pbGeneral;
        private Label lblGeneralDescription;
        private Label label1;
        private CheckBox chkAutoDeployPatches;
        private Label label2;
        private CheckBox chkAutoUninstallApps;
        private CheckBox chkAutoDeployServicePacks;
        private LinkLabel lblLinkDeploymentOptions;
        private GroupBox gbAutoRmdBottomInfo;
        private TableLayoutPanel tableLayoutInfo1;
        private PictureBox pictureBox4;
        private Label lblInfo1;
        private GroupBox gbInfo3;
        private TableLayoutPanel tableLayoutInfo3;
        private PictureBox pictureBox3;
        private Label lblInfo3;
        private GroupBox gbInfo2;
        private TableLayoutPanel tableLayoutInfo2;
        private Label lblInfo2;
        private PictureBox pictureBox6;

        /// <summary>
        /// Runs from the Shown handler, so framework must be assigned before the form is displayed.
        /// Any exception, including a null framework or a reply that cannot be cast to bool, is
        /// only logged, and gbInfo3 keeps its designer visibility.
        /// </summary>
        void CheckUnapprovedPatches()
        {
            try
            {
                bool bHasUnapproved = (bool)framework.SendRequest("AutoRemediationSettings", ManagedCoreOP.Utils.Mod_Config_RemediationDeployments.Path, "CheckUnapprovedPatches", false, null);

                // gbInfo3 is visible only when the framework reports unapproved patches.
                gbInfo3.Visible = bHasUnapproved;
            }
            catch (Exception e)
            {
                NorveRio.GFILog.LogError(e.Message);
            }
        }

        /// <summary>
        /// Either loads settings from storage (settings null) or shows the supplied object without
        /// touching storage. Either way the checkboxes are filled from m_AutoremediationSettings.
        /// </summary>
        public dlgAutoRemediationSettings(UInt32 nComputerID, UInt32 nGroupID, AutoRemediationSettings settings)
        {
            InitializeComponent();

            GFILog.InitializeLogging("computergroupproperties", "configtools");

            compSettings = new ComputerSettingsConfigClass();

            g_strBrandingLongName = LoadBrandingLSAPI.LoadBrandingString(4);
            g_strBrandingShortName = LoadBrandingLSAPI.LoadBrandingString(5);

            // The designer text of lblGeneralDescription is used as a format string, and the
            // branding short name fills its placeholder.
            lblGeneralDescription.Text = string.Format(lblGeneralDescription.Text, g_strBrandingShortName);
            lblInfo2.Text = string.Format(Properties.Resources.IDS_AutoRemediationSettingsInfo2, g_strBrandingShortName);

            m_nComputerID = nComputerID;
            m_nGroupID = nGroupID;
            m_AutoremediationSettings = settings;

            if (m_AutoremediationSettings == null)
            {
                // This replaces m_AutoremediationSettings with a freshly read object. If reading
                // fails partway, the object keeps whatever fields were set before the exception.
                GetAutoRemediationSettings(m_nComputerID, m_nGroupID);
                
                //---------------------
                //Update the UI fields
                //---------------------
                FillAutoRemediationSettingsFields(m_AutoremediationSettings);
            }
            else
            {
                 FillAutoRemediationSettingsFields(m_AutoremediationSettings);
            }

            // Setting Checked in FillAutoRemediationSettingsFields raises CheckedChanged, which
            // sets m_bModified whenever a box changes to checked. Clearing it here keeps the
            // dialog from looking edited as soon as it opens.
            m_bModified = false;

            // Each info group box is shrunk to its table layout plus a 5-pixel margin, and then
            // the boxes are stacked with 5-pixel gaps. For example, if gbAutoRmdBottomInfo sits at
            // Top 200 with Height 60, gbInfo2 moves to Top 265.
            gbAutoRmdBottomInfo.Height = tableLayoutInfo1.Top + tableLayoutInfo1.Height + 5;
            gbInfo2.Height = tableLayoutInfo2.Top + tableLayoutInfo2.Height + 5;
            gbInfo2.Top = gbAutoRmdBottomInfo.Top + gbAutoRmdBottomInfo.Height + 5;
            gbInfo3.Height = tableLayoutInfo3.Top + tableLayoutInfo3.Height + 5;
            gbInfo3.Top = gbInfo2.Top + gbInfo2.Height + 5;
        }

        /// <summary>
        /// Edits only DeployOpt. Cancelling the sub-dialog leaves DeployOpt and both modified flags
        /// untouched.
        /// </summary>
        private void lblLinkDeploymentOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dlgConfigureAutoRemediationOptions dlg = new dlgConfigureAutoRemediationOptions(m_AutoremediationSettings.DeployOpt);

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Called before m_DeployOptions is read so that the sub-dialog's control values
                // are stored into it first.
                dlg.SetComputerRemediationOptions();

                m_AutoremediationSettings.DeployOpt = dlg.m_DeployOptions;
                ModifiedAutoremeditationOptions = dlg.Modified;

                if (ModifiedAutoremeditationOptions)
                {
                    m_bModified = true;
                }
            }
        }

        /// <summary>
        /// Shared handler: InitializeComponent wires all three checkboxes to it. The options link
        /// stays enabled while at least one box is checked.
        /// </summary>
        private void chkAutoDeployPatches_CheckedChanged(object sender, EventArgs e)
        {
            m_bModified = true;
            if (chkAutoDeployPatches.Checked || chkAutoDeployServicePacks.Checked || chkAutoUninstallApps.Checked)
            {
                lblLinkDeploymentOptions.Enabled = true;
            }
            else
            {
                lblLinkDeploymentOptions.Enabled = false;
            }
        }

        /// <summary>
        /// Copies only the three checkbox states into m_AutoremediationSettings and writes nothing
        /// to compSettings. DeployOpt changes have already been applied by the link handler.
        /// </summary>
        public void SetAutoRemediationSettings()
        {
            GFILog.LogInfo("SetAutoRemediationSettings<<");

            try
            {
                m_AutoremediationSettings.AutoDeployPatches = chkAutoDeployPatches.Checked;
                m_AutoremediationSettings.AutoDeployServicePacks = chkAutoDeployServicePacks.Checked;
                m_AutoremediationSettings.AutoUnistallApps = chkAutoUninstallApps.Checked;
            }
            catch (Exception ex)
            {
                GFILog.LogError("GetAutoRemediationSettings exception: " + ex.Message);
            }

            GFILog.LogInfo("SetAutoRemediationSettings>>");
        }

        /// <summary>
        /// Reads each "AutoRemediationOptions" item as a string and converts it, applying a default
        /// when the item is empty. A non-numeric WarnUser, RebootAndShutdown, ThreadCount or
        /// Timeout makes Convert.ToInt32 throw. The catch then logs the error, and all later items
        /// stay unread.
        /// </summary>
        private void GetAutoRemediationSettings(UInt32 nComputerID, UInt32 nGroupID)
        {
            GFILog.LogInfo("GetAutoRemediationSettings<<");

            try
            {
                m_AutoremediationSettings = new AutoRemediationSettings();

                //open
                compSettings.Open(nComputerID, nGroupID, false, false);

                String strAutodeployPatches = "";
                String strAutodeployServicePacks = "";
                String strAutoUninstallApps = "";

                //
                //Get bool autodeploy patches
                //

                string strAction = "";
                bool bIsInherited = false;
                DateTime dtLastEdit = DateTime.Now;

                // Asks whether the AutodeployPatches item is inherited and, if so, which parent it
                // came from. The results are not applied to the settings object.
                compSettings.GetItemDetails("AutoRemediationOptions", "AutodeployPatches", ref strAction, ref bIsInherited, ref dtLastEdit);

                UInt32 nParentID = 0;
                string strType = "";

                if (bIsInherited)
                {
                    compSettings.GetParentFromWhomTheLastItemWasInherited(ref nParentID, ref strType);
                }


                compSettings.GetItem("AutoRemediationOptions", "AutodeployPatches", ref strAutodeployPatches);
                compSettings.GetItem("AutoRemediationOptions", "AutodeployServicePacks", ref strAutodeployServicePacks);
                compSettings.GetItem("AutoRemediationOptions", "AutouninstallApplications", ref strAutoUninstallApps);

                // Patches becomes true only for exactly "1". Any other non-empty, non-"0" value
                // leaves the flag as the new object holds it. Service packs and uninstall, by
                // contrast, treat every non-empty value except "0" as true, so "yes" turns them
                // on.
                if (String.IsNullOrEmpty(strAutodeployPatches) || strAutodeployPatches == "0")
                {
                    m_AutoremediationSettings.AutoDeployPatches = false;
                }
                else if (strAutodeployPatches == "1")
                {
                    m_AutoremediationSettings.AutoDeployPatches = true;
                }

                if (String.IsNullOrEmpty(strAutodeployServicePacks) || strAutodeployServicePacks == "0")
                {
                    m_AutoremediationSettings.AutoDeployServicePacks = false;
                }
                else
                {
                    m_AutoremediationSettings.AutoDeployServicePacks = true;
                }

                if (String.IsNullOrEmpty(strAutoUninstallApps) || strAutoUninstallApps == "0")
                {
                    m_AutoremediationSettings.AutoUnistallApps = false;
                }
                else
                {
                    m_AutoremediationSettings.AutoUnistallApps = true;
                }

                //warnusers option
                string strWarnUser = "";
                string strCustomShare = "";
                string strRebootAndShutdown = "";


                compSettings.GetItem("AutoRemediationOptions", "WarnUser", ref strWarnUser);

                // An empty WarnUser defaults to 1, the same value as IDN_WarnUser_Only.
                if (String.IsNullOrEmpty(strWarnUser))
                {
                    m_AutoremediationSettings.DeployOpt.WarnUser = 1;
                }
                else
                {
                    m_AutoremediationSettings.DeployOpt.WarnUser = Convert.ToInt32(strWarnUser);
                }

                //customshare option
                compSettings.GetItem("AutoRemediationOptions", "CustomShare", ref strCustomShare);

                m_AutoremediationSettings.DeployOpt.CustomShare = strCustomShare;

                //rebootandshutdown option
                compSettings.GetItem("AutoRemediationOptions", "RebootAndShutdown", ref strRebootAndShutdown);

                // An empty RebootAndShutdown defaults to 0, the same value as IDN_RSD_DoNot.
                if (String.IsNullOrEmpty(strRebootAndShutdown))
                {
                    m_AutoremediationSettings.DeployOpt.RebootAndShutdown = 0;
                }
                else
                {
                    m_AutoremediationSettings.DeployOpt.RebootAndShutdown = Convert.ToInt32(strRebootAndShutdown);
                }


                //delete files option

                String strDeleteFiles = "";

                compSettings.GetItem("AutoRemediationOptions", "DeleteFiles", ref strDeleteFiles);

                // DeleteFiles defaults to true when empty. Values other than "0" and "1" leave the
                // field unchanged.
                if (String.IsNullOrEmpty(strDeleteFiles))
                {
                    m_AutoremediationSettings.DeployOpt.DeleteFiles = true;
                }
                else if (strDeleteFiles == "0")
                {
                    m_AutoremediationSettings.DeployOpt.DeleteFiles = false;
                }
                else if (strDeleteFiles == "1")
                {
                    m_AutoremediationSettings.DeployOpt.DeleteFiles = true;
                }

                //threads option

                String strThreadCount = "";

                compSettings.GetItem("AutoRemediationOptions", "ThreadCount", ref strThreadCount);

                // Zero is treated like a missing value, so "0" or "" gives 5 threads while "8"
                // gives 8.
                if (String.IsNullOrEmpty(strThreadCount) || strThreadCount == "0")
                {
                    m_AutoremediationSettings.DeployOpt.ThreadCount = 5;
                }
                else
                {
                    m_AutoremediationSettings.DeployOpt.ThreadCount = Convert.ToInt32(strThreadCount);
                }

                //timeout option

                String strTimeout = "";
                compSettings.GetItem("AutoRemediationOptions", "Timeout", ref strTimeout);

                // As with ThreadCount, an empty value or "0" gives the 600 default, and any other
                // number is used as stored.
                if (String.IsNullOrEmpty(strTimeout) || strTimeout == "0")
                {
                    m_AutoremediationSettings.DeployOpt.Timeout = 600;
                }
                else
                {
                    m_AutoremediationSettings.DeployOpt.Timeout = Convert.ToInt32(strTimeout);
                }

                //username option
                String Data3 = "";
                // The "Guid3" and "Guid4" items pass through GlobalMethods.GetAuthenticatePassword
                // before being stored in DeployOpt.Data3 and Data4. An empty item leaves the
                // matching field unset.
                compSettings.GetItem("AutoRemediationOptions", "Guid3", ref Data3);

                if (!String.IsNullOrEmpty(Data3))
                {
                    string passwd3 = GlobalMethods.GetAuthenticatePassword(Data3);
                    m_AutoremediationSettings.DeployOpt.Data3 = passwd3;
                }

                String Data4 = "";
                compSettings.GetItem("AutoRemediationOptions", "Guid4", ref Data4);

                if (!String.IsNullOrEmpty(Data4))
                {
                    string passwd4 = GlobalMethods.GetAuthenticatePassword(Data4);
                    m_AutoremediationSettings.DeployOpt.Data4 = passwd4;
                }

                // Deploy with original name option
                string strDeployWithOriginalNames = "";
                compSettings.GetItem("AutoRemediationOptions", "DeployWithOriginalNames", ref strDeployWithOriginalNames);

                // Same rule as AutodeployPatches: only "1" sets true, and "", "0" set false.
                if (String.IsNullOrEmpty(strDeployWithOriginalNames) || strDeployWithOriginalNames == "0")
                {
                    m_AutoremediationSettings.DeployOpt.DeployWithOriginalNames = false;
                }
                else if (strDeployWithOriginalNames == "1")
                {
                    m_AutoremediationSettings.DeployOpt.DeployWithOriginalNames = true;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("GetAutoRemediationSettings exception: " + ex.Message);
            }

            GFILog.LogInfo("GetAutoRemediationSettings>>");
        }

        //fills the UI fields from a settings object
        private void FillAutoRemediationSettingsFields(AutoRemediationSettings settings)
        {
            GFILog.LogInfo("FillAutoRemediationSettingsFields<<");

            try
            {
                chkAutoDeployPatches.Checked = settings.AutoDeployPatches;
                chkAutoDeployServicePacks.Checked = settings.AutoDeployServicePacks;
                chkAutoUninstallApps.Checked = settings.AutoUnistallApps;
            }
            catch (Exception ex)
            {
                GFILog.LogError("FillAutoRemediationSettingsFields exception: " + ex.Message);
            }

            GFILog.LogInfo("FillAutoRemediationSettingsFields>>");
        }

        private void dlgAutoRemediationSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the COM object created in the constructor. Any later call through
            // compSettings on this instance would fail.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(compSettings);
        }

        /// <summary>
        /// The unapproved-patch check is deferred to Shown so it runs once the form is visible
        /// rather than during construction.
        /// </summary>
        private void dlgAutoRemediationSettings_Shown(object sender, EventArgs e)
        {
            CheckUnapprovedPatches();
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets Form dispose its controls and
        /// window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the form. Most sizes, positions and texts come from the form's
        /// resources. Besides building the controls, it wires all three checkboxes to the shared
        /// CheckedChanged handler and attaches the link click, Shown and FormClosed handlers. OK
        /// and Cancel close the dialog through their DialogResult values.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgAutoRemediationSettings));
            this.tcAutoRemediation = new TabControl();
            this.tpGeneral = new TabPage();
            this.gbInfo3 = new GroupBox();
            this.tableLayoutInfo3 = new TableLayoutPanel();
            this.pictureBox3 = new PictureBox();
            this.lblInfo3 = new Label();
            this.gbInfo2 = new GroupBox();
            this.tableLayoutInfo2 = new TableLayoutPanel();
            this.lblInfo2 = new Label();
            this.pictureBox6 = new PictureBox();
            this.gbAutoRmdBottomInfo = new GroupBox();
            this.tableLayoutInfo1 = new TableLayoutPanel();
            this.pictureBox4 = new PictureBox();
            this.lblInfo1 = new Label();
            this.lblLinkDeploymentOptions = new LinkLabel();
            this.chkAutoUninstallApps = new CheckBox();
            this.chkAutoDeployServicePacks = new CheckBox();
            this.chkAutoDeployPatches = new CheckBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.lblGeneralDescription = new Label();
            this.pbGeneral = new PictureBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.tcAutoRemediation.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.gbInfo3.SuspendLayout();
            this.tableLayoutInfo3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.gbInfo2.SuspendLayout();
            this.tableLayoutInfo2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.gbAutoRmdBottomInfo.SuspendLayout();
            this.tableLayoutInfo1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pbGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // tcAutoRemediation
            // 
            this.tcAutoRemediation.Controls.Add(this.tpGeneral);
            resources.ApplyResources(this.tcAutoRemediation, "tcAutoRemediation");
            this.tcAutoRemediation.Name = "tcAutoRemediation";
            this.tcAutoRemediation.SelectedIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.gbInfo3);
            this.tpGeneral.Controls.Add(this.gbInfo2);
            this.tpGeneral.Controls.Add(this.gbAutoRmdBottomInfo);
            this.tpGeneral.Controls.Add(this.lblLinkDeploymentOptions);
            this.tpGeneral.Controls.Add(this.chkAutoUninstallApps);
            this.tpGeneral.Controls.Add(this.chkAutoDeployServicePacks);
            this.tpGeneral.Controls.Add(this.chkAutoDeployPatches);
            this.tpGeneral.Controls.Add(this.label2);
            this.tpGeneral.Controls.Add(this.label1);
            this.tpGeneral.Controls.Add(this.lblGeneralDescription);
            this.tpGeneral.Controls.Add(this.pbGeneral);
            resources.ApplyResources(this.tpGeneral, "tpGeneral");
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // gbInfo3
            // 
            this.gbInfo3.Controls.Add(this.tableLayoutInfo3);
            resources.ApplyResources(this.gbInfo3, "gbInfo3");
            this.gbInfo3.Name = "gbInfo3";
            this.gbInfo3.TabStop = false;
            // 
            // tableLayoutInfo3
            // 
            resources.ApplyResources(this.tableLayoutInfo3, "tableLayoutInfo3");
            this.tableLayoutInfo3.Controls.Add(this.pictureBox3, 0, 0);
            this.tableLayoutInfo3.Controls.Add(this.lblInfo3, 1, 0);
            this.tableLayoutInfo3.Name = "tableLayoutInfo3";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // lblInfo3
            // 
            resources.ApplyResources(this.lblInfo3, "lblInfo3");
            this.lblInfo3.MaximumSize = new Size(370, 0);
            this.lblInfo3.Name = "lblInfo3";
            // 
            // gbInfo2
            // 
            this.gbInfo2.Controls.Add(this.tableLayoutInfo2);
            resources.ApplyResources(this.gbInfo2, "gbInfo2");
            this.gbInfo2.Name = "gbInfo2";
            this.gbInfo2.TabStop = false;
            // 
            // tableLayoutInfo2
            // 
            resources.ApplyResources(this.tableLayoutInfo2, "tableLayoutInfo2");
            this.tableLayoutInfo2.Controls.Add(this.lblInfo2, 1, 0);
            this.tableLayoutInfo2.Controls.Add(this.pictureBox6, 0, 0);
            this.tableLayoutInfo2.Name = "tableLayoutInfo2";
            // 
            // lblInfo2
            // 
            resources.ApplyResources(this.lblInfo2, "lblInfo2");
            this.lblInfo2.MaximumSize = new Size(370, 0);
            this.lblInfo2.Name = "lblInfo2";
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // gbAutoRmdBottomInfo
            // 
            this.gbAutoRmdBottomInfo.Controls.Add(this.tableLayoutInfo1);
            resources.ApplyResources(this.gbAutoRmdBottomInfo, "gbAutoRmdBottomInfo");
            this.gbAutoRmdBottomInfo.Name = "gbAutoRmdBottomInfo";
            this.gbAutoRmdBottomInfo.TabStop = false;
            // 
            // tableLayoutInfo1
            // 
            resources.ApplyResources(this.tableLayoutInfo1, "tableLayoutInfo1");
            this.tableLayoutInfo1.Controls.Add(this.pictureBox4, 0, 0);
            this.tableLayoutInfo1.Controls.Add(this.lblInfo1, 1, 0);
            this.tableLayoutInfo1.Name = "tableLayoutInfo1";
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // lblInfo1
            // 
            resources.ApplyResources(this.lblInfo1, "lblInfo1");
            this.lblInfo1.MaximumSize = new Size(370, 0);
            this.lblInfo1.Name = "lblInfo1";
            // 
            // lblLinkDeploymentOptions
            // 
            resources.ApplyResources(this.lblLinkDeploymentOptions, "lblLinkDeploymentOptions");
            this.lblLinkDeploymentOptions.Name = "lblLinkDeploymentOptions";
            this.lblLinkDeploymentOptions.TabStop = true;
            this.lblLinkDeploymentOptions.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblLinkDeploymentOptions_LinkClicked);
            // 
            // chkAutoUninstallApps
            // 
            resources.ApplyResources(this.chkAutoUninstallApps, "chkAutoUninstallApps");
            this.chkAutoUninstallApps.Name = "chkAutoUninstallApps";
            this.chkAutoUninstallApps.UseVisualStyleBackColor = true;
            this.chkAutoUninstallApps.CheckedChanged += new EventHandler(this.chkAutoDeployPatches_CheckedChanged);
            // 
            // chkAutoDeployServicePacks
            // 
            resources.ApplyResources(this.chkAutoDeployServicePacks, "chkAutoDeployServicePacks");
            this.chkAutoDeployServicePacks.Name = "chkAutoDeployServicePacks";
            this.chkAutoDeployServicePacks.UseVisualStyleBackColor = true;
            this.chkAutoDeployServicePacks.CheckedChanged += new EventHandler(this.chkAutoDeployPatches_CheckedChanged);
            // 
            // chkAutoDeployPatches
            // 
            resources.ApplyResources(this.chkAutoDeployPatches, "chkAutoDeployPatches");
            this.chkAutoDeployPatches.Name = "chkAutoDeployPatches";
            this.chkAutoDeployPatches.UseVisualStyleBackColor = true;
            this.chkAutoDeployPatches.CheckedChanged += new EventHandler(this.chkAutoDeployPatches_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblGeneralDescription
            // 
            resources.ApplyResources(this.lblGeneralDescription, "lblGeneralDescription");
            this.lblGeneralDescription.Name = "lblGeneralDescription";
            // 
            // pbGeneral
            // 
            resources.ApplyResources(this.pbGeneral, "pbGeneral");
            this.pbGeneral.Name = "pbGeneral";
            this.pbGeneral.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dlgAutoRemediationSettings
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tcAutoRemediation);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAutoRemediationSettings";
            this.ShowInTaskbar = false;
            this.Shown += new EventHandler(this.dlgAutoRemediationSettings_Shown);
            this.FormClosed += new FormClosedEventHandler(this.dlgAutoRemediationSettings_FormClosed);
            this.tcAutoRemediation.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.gbInfo3.ResumeLayout(false);
            this.gbInfo3.PerformLayout();
            this.tableLayoutInfo3.ResumeLayout(false);
            this.tableLayoutInfo3.PerformLayout();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.gbInfo2.ResumeLayout(false);
            this.gbInfo2.PerformLayout();
            this.tableLayoutInfo2.ResumeLayout(false);
            this.tableLayoutInfo2.PerformLayout();
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            this.gbAutoRmdBottomInfo.ResumeLayout(false);
            this.gbAutoRmdBottomInfo.PerformLayout();
            this.tableLayoutInfo1.ResumeLayout(false);
            this.tableLayoutInfo1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pbGeneral)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
