/*
 * Shows a quick start checklist that reports whether three setup steps (the database, alert mail
 * settings and program update options) are configured, and lets the user open the matching
 * configuration module or change the current scan profile. On Load, UpdateDialog runs the
 * Is…Config checks, which read settings through CRMIMODULELib COM classes. It then sets each link
 * to RoyalBlue with a details caption when the step is configured, or to red with a
 * click-to-configure caption when it is not. Each configuration link sends an XML request through
 * the IFramework held in Framework and then reruns UpdateDialog, so the captions reflect any
 * change. The show-at-startup checkbox is read from and written back to the scanner option
 * NewScanAtStartup, and the checkbox and Start button stay disabled until a database is
 * configured.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalvaTro;
using GfiLogging;
using System.Xml;
using System.Globalization;
using Microsoft.Win32;
using quickstartui;
using Properties = quickstartui.Properties;

namespace QuickStartDialog
{
    public partial class DQuickStart : Form
    {
        /// <summary>
        /// Help file passed to Help.ShowHelp. It stays null if the help topics XML cannot be
        /// loaded, and it is "" if the HelpFile element is missing.
        /// </summary>
        private string helpFile;

        //Help Topic Nos.
        private string topicIdDbConfig;
        /// <summary>
        /// Each topic value may be a numeric topic id or a keyword. LaunchHelp tells the two apart
        /// at call time.
        /// </summary>
        private string topicIdPatchConfig;
        private string topicIdAlertConfig;
        private string topicIdComputerGroups;

        //Branding Long Name
        public string g_strBrandingLongName;
        //Branding Short Name
        public string g_strBrandingShortName;

        /// <summary>
        /// Must be assigned through Framework before any link is clicked, because every link
        /// handler sends its request through it.
        /// </summary>
        private IFramework framework;

        /// <summary>
        /// The controls must exist before the branding captions and panel colours below are set.
        /// UpdateDialog is not run here, so the link captions are only filled in by
        /// DQuickStart_Load.
        /// </summary>
        public DQuickStart()
        {
            InitializeComponent();
            LoadHelpTopics();
            //Getting the Branding Long & Short names
            g_strBrandingLongName = LoadBrandingLSAPI.LoadBrandingString(4);
            // The step three description set from these strings is replaced by UpdateDialog
            // whenever the patch options are configured, so the branded text stays only while they
            // are not.
            g_strBrandingShortName = LoadBrandingLSAPI.LoadBrandingString(5);

            lblStepThreeDescription.Text = String.Format(Properties.Resources.IDS_UpdatesDescription, g_strBrandingShortName);
            label9.Text = String.Format(Properties.Resources.IDS_UpdatesCaption, g_strBrandingLongName);

            //Setting the border color for panels
            int nBrdColor = int.Parse("ffbfdbff", NumberStyles.HexNumber);

            //Setting the background color for panels
            int nBkColor = int.Parse("ffebf2fc", NumberStyles.HexNumber);

            // The eight hex digits are packed ARGB. int.Parse with HexNumber accepts a set top bit
            // and returns a negative int, which Color.FromArgb(int) takes as the packed value, so
            // the leading ff gives an opaque colour. Top, left and bottom strips get the border
            // colour, and component and settings panels get the background colour.
            PanelTop1.BackColor = Color.FromArgb(nBrdColor);
            PanelTop2.BackColor = Color.FromArgb(nBrdColor);
            PanelTop3.BackColor = Color.FromArgb(nBrdColor);

            PanelLeft1.BackColor = Color.FromArgb(nBrdColor);
            PanelLeft2.BackColor = Color.FromArgb(nBrdColor);
            PanelLeft3.BackColor = Color.FromArgb(nBrdColor);
            PanelLeft4.BackColor = Color.FromArgb(nBrdColor);

            PanelBottom1.BackColor = Color.FromArgb(nBrdColor);
            PanelBottom2.BackColor = Color.FromArgb(nBrdColor);
            PanelBottom3.BackColor = Color.FromArgb(nBrdColor);

            PanelComponent1.BackColor = Color.FromArgb(nBkColor);
            PanelComponent2.BackColor = Color.FromArgb(nBkColor);
            PanelComponent3.BackColor = Color.FromArgb(nBkColor);
            PanelComponent4.BackColor = Color.FromArgb(nBkColor);

            PanelSettings1.BackColor = Color.FromArgb(nBkColor);
            PanelSettings2.BackColor = Color.FromArgb(nBkColor);
            PanelSettings3.BackColor = Color.FromArgb(nBkColor);
            PanelSettings4.BackColor = Color.FromArgb(nBkColor);
        }

        public IFramework Framework
        {
            get { return framework; }
            set { framework = value; }
        }

        /// <summary>
        /// Looks for the file under Data beside the executable. Any load or parse failure is only
        /// logged and leaves all five fields null.
        /// </summary>
        private void LoadHelpTopics()
        {
            //Loading the Help Topic file contents
            string strHelpTopicsFilePath = Application.StartupPath + @"\Data\toolcfg_helpTopics.xml";
            XmlDocument xmlDocument = new XmlDocument();
            try
            {
                xmlDocument.Load(strHelpTopicsFilePath);

                helpFile = GetHelpTopicValue(xmlDocument, "HelpFile");
                topicIdDbConfig = GetHelpTopicValue(xmlDocument, "QSDDatabaseConfigTopicId");
                topicIdPatchConfig = GetHelpTopicValue(xmlDocument, "QSDPatchOptionsTopicId");
                topicIdAlertConfig = GetHelpTopicValue(xmlDocument, "QSDAlertConfigTopicId");
                topicIdComputerGroups = GetHelpTopicValue(xmlDocument, "QSDComputerGroupsConfigTopicId");
            }
            catch (Exception ex)
            {
                GFILog.LogError(ex.Message);
            }
        }

        private string GetHelpTopicValue(XmlDocument xmlDoc, string name)
        {
            // Absolute XPath, so only a direct child of the HelpTopics root matches. If several
            // match, the first one is used.
            XmlNode node = xmlDoc.SelectSingleNode("/HelpTopics/" + name);

            if (node != null)
            {
                return node.InnerText;
            }
            return "";
        }

        /// <summary>
        /// Rebuilds every step's caption and colour from the current configuration. It runs once on
        /// Load and again after each configuration link, so it must tolerate being called
        /// repeatedly. An exception is logged and leaves the rest of the controls as they were.
        /// </summary>
        private void UpdateDialog()
        {
            GFILog.LogInfo("UpdateDialog>>");
            try
            {
                int nDatabaseType = 0;
                bool bDefaultSettings = false;
                bool isDatabaseConfigured = IsDatabaseConfig(out nDatabaseType);
                bool isPatchConfigured = IsPatchOptionsConfig(ref bDefaultSettings);
                bool isAlertConfigured = IsAlertConfig();
                // Its result is not used by any branch below.
                IsComputerGroupsConfigured();

                if (isDatabaseConfigured)
                {
                    // A configured database is always Access or SQL Server, because
                    // IsDatabaseConfig reports false for any other type. The caption therefore
                    // always changes inside this branch.
                    if (nDatabaseType == (int)CRMIMODULELib.enumSQLDatabaseTypes.enumSQLAccessType)
                    {
                        linklblConfigureDatabase.Text = Properties.Resources.AccessDetails;
                    }
                    else if (nDatabaseType == (int)CRMIMODULELib.enumSQLDatabaseTypes.enumSQLServerType)
                    {
                        linklblConfigureDatabase.Text = Properties.Resources.SqlServerDetails;
                    }

                    linklblConfigureDatabase.LinkColor = Color.RoyalBlue;

                }
                else
                {
                    linklblConfigureDatabase.Text = Properties.Resources.ClickToConfigure;
                    linklblConfigureDatabase.LinkColor = Color.Red;
                }

                // bDefaultSettings only affects the description when the patch options count as
                // configured.
                if (isPatchConfigured)
                {
                    if (bDefaultSettings)
                    {
                        lblStepThreeDescription.Text = Properties.Resources.UseDefaultMicrosoftUpdates;
                    }
                    else
                    {
                        lblStepThreeDescription.Text = Properties.Resources.NotUseDefaultMicrosoftUpdates;
                    }

                    linklblConfigurePatchOptions.Text = Properties.Resources.UpdateDetails;
                    linklblConfigurePatchOptions.LinkColor = Color.RoyalBlue;

                }
                else
                {
                    linklblConfigurePatchOptions.Text = Properties.Resources.ClickToConfigure;
                    linklblConfigurePatchOptions.LinkColor = Color.Red;
                }

                if (isAlertConfigured)
                {
                    linklblConfigureAlertOpt.Text = Properties.Resources.MialServerDetails;
                    linklblConfigureAlertOpt.LinkColor = Color.RoyalBlue;
                }
                else
                {
                    linklblConfigureAlertOpt.Text = Properties.Resources.ClickToConfigure;
                    linklblConfigureAlertOpt.LinkColor = Color.Red;
                }

                // Without a database, the user can neither untick the show-at-startup box nor use
                // the Start button.
                chkShowDialog.Enabled = isDatabaseConfigured;
                btnStart.Enabled = isDatabaseConfigured;

                if (!isDatabaseConfigured)
                {
                    chkShowDialog.Checked = true;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("UpdateDialog->" + ex.Message);
            }
            GFILog.LogInfo("UpdateDialog<<");
        }

        /// <summary>
        /// nDatabaseType is -1 if the COM object cannot be created. A blank path or server name
        /// (whitespace only) counts as not configured. A null value throws inside the try and is
        /// also reported as not configured.
        /// </summary>
        private bool IsDatabaseConfig(out int nDatabaseType)
        {
            GFILog.LogInfo("IsDatabaseConfig>>");
            bool bIsConfigured = false;
            nDatabaseType = -1;

            try
            {
                CRMIMODULELib.DbConfigClass dbConfig = new CRMIMODULELib.DbConfigClass();
                nDatabaseType = dbConfig.DataBaseType;
                if (dbConfig.DataBaseType == (int)CRMIMODULELib.enumSQLDatabaseTypes.enumSQLAccessType)
                {
                    bIsConfigured = (dbConfig.MdbPath.Trim().Length > 0);
                }
                else if (dbConfig.DataBaseType == (int)CRMIMODULELib.enumSQLDatabaseTypes.enumSQLServerType)
                {
                    bIsConfigured = (dbConfig.SqlServer.Trim().Length > 0);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("IsDatabaseConfig error:" + ex.Message);
            }

            GFILog.LogInfo("IsDatabaseConfig<<");
            return bIsConfigured;
        }

        /// <summary>
        /// The return value depends only on the second package pass. bDefaultSettings is only ever
        /// set to true here, so the caller must pass false to get a correct answer.
        /// </summary>
        private bool IsPatchOptionsConfig(ref bool bDefaultSettings)
        {
            GFILog.LogInfo("IsPatchOptionsConfig>>");
            bool bIsConfigured = false;
            bool bCheckForNewBuildsAtStartup = false;
            bool bUseAlternativeUrl = false;
            bool bBrandingInDefaultPackage = false;
            bool bScheduledDailyRecurrenceType = false;
            bool bRecurrenceTime = false;

            try
            {
                CRMIMODULELib.UpdatesConfigClass updatesConfig = new CRMIMODULELib.UpdatesConfigClass();

                // Each flag below is true when the stored value is 0 and false for any other
                // value.
                if (updatesConfig.CheckForNewBuildsAtStartup == 0)
                {
                    bCheckForNewBuildsAtStartup = true;
                }

                if (updatesConfig.UseAlternativeUrl == 0)
                {
                    bUseAlternativeUrl = true;
                }

                int nOption = 0;
                updatesConfig.GetRecurrenceType(out nOption);
                if (nOption == (int)CRMIMODULELib.Scheduledrecurrencetypes.SCHEDULED_DAILY)
                {
                    bScheduledDailyRecurrenceType = true;
                }

                string strTime = "";
                updatesConfig.GetRecurrenceTime(out strTime);
                // The match is case-insensitive but otherwise exact. For example, "3:00:00 pm"
                // matches, while "15:00:00" and "03:00:00 PM" do not.
                if (strTime.ToUpper() == "3:00:00 PM")
                {
                    bRecurrenceTime = true;
                }

                string strFirstPackage = "";
                updatesConfig.GetFirstPackage(out strFirstPackage);
                // Every package whose Update and ManualUpdate options are both "1" and whose name
                // contains MSPATCHES_ overwrites the flag, so the last such package decides. For
                // example, MSPATCHES_EN followed by MSPATCHES_FR leaves it false.
                while (strFirstPackage != null && strFirstPackage != "")
                {
                    string strUpdateOption = "";
                    string strManualUpdateOption = "";
                    updatesConfig.GetPackageOption("Update", out strUpdateOption);
                    updatesConfig.GetPackageOption("ManualUpdate", out strManualUpdateOption);

                    if (strUpdateOption == "1" && strManualUpdateOption == "1")
                    {
                        if (strFirstPackage.Contains("MSPATCHES_"))
                        {
                            if (strFirstPackage == "MSPATCHES_EN")
                            {
                                bBrandingInDefaultPackage = true;
                            }
                            else
                            {
                                bBrandingInDefaultPackage = false;
                            }
                        }
                    }

                    updatesConfig.GetNextPackage(out strFirstPackage);
                }

                // Restarts the enumeration from the first package. Finding any one qualifying
                // MSPATCHES_ package is enough to mark the step configured, so the loop stops
                // there.
                updatesConfig.GetFirstPackage(out strFirstPackage);
                while (strFirstPackage != null && strFirstPackage != "")
                {
                    string strUpdateOption = "";
                    string strManualUpdateOption = "";
                    updatesConfig.GetPackageOption("Update", out strUpdateOption);
                    updatesConfig.GetPackageOption("ManualUpdate", out strManualUpdateOption);

                    if (strUpdateOption == "1" && strManualUpdateOption == "1")
                    {
                        if (strFirstPackage.Contains("MSPATCHES_"))
                        {
                            bIsConfigured = true;
                            break;
                        }
                    }

                    updatesConfig.GetNextPackage(out strFirstPackage);
                }

                // Default settings require all five conditions together. Failing any one leaves
                // the caller's false unchanged.
                if (bCheckForNewBuildsAtStartup == true)
                {
                    if (bUseAlternativeUrl == true)
                    {
                        if (bBrandingInDefaultPackage == true)
                        {
                            if (bScheduledDailyRecurrenceType == true)
                            {
                                if (bRecurrenceTime == true)
                                {
                                    bDefaultSettings = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other checks, a failure here is also shown to the user in a message
                // box. The method then returns whatever bIsConfigured held when the exception
                // occurred.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                GFILog.LogError("IsPatchOptionsConfig error:" + ex.Message);
            }

            GFILog.LogInfo("IsPatchOptionsConfig<<");
            return bIsConfigured;
        }

        private bool IsAlertConfig()
        {
            GFILog.LogInfo("IsAlertConfig>>");
            bool bIsConfigured = false;

            try
            {
                CRMIMODULELib.ScheduleScanConfigClass alertConfig = new CRMIMODULELib.ScheduleScanConfigClass();

                string strMailTo = alertConfig.MailTo;
                string strMailFrom = alertConfig.MailFrom;
                string strMailServer = alertConfig.MailServer;
                int nMailPort = alertConfig.MailPort;

                // All four conditions must hold. For example, port 0 or an empty MailFrom leaves
                // the alert step shown as not configured.
                if ((strMailTo != "") & (strMailFrom != "") & (strMailServer != "") & (nMailPort > 0))
                {
                    bIsConfigured = true;
                }
                else
                {
                    bIsConfigured = false;
                }

            }
            catch (Exception ex)
            {
                GFILog.LogError("IsAlertConfig error:" + ex.Message);
            }

            GFILog.LogInfo("IsAlertConfig<<");
            return bIsConfigured;
        }

        private bool IsComputerGroupsConfigured()
        {
            return false;
        }

        /// <summary>
        /// A value that Convert.ToInt32 parses, such as "1024", opens that topic id. A non-numeric
        /// value such as "" throws and is passed as a keyword instead. A null value converts to 0
        /// without throwing, so it takes the topic id path.
        /// </summary>
        private void LaunchHelp(string topicId)
        {
            bool bIsTopicId = true;
            try
            {
                Convert.ToInt32(topicId);
            }
            catch
            {
                bIsTopicId = false;
            }
            if (bIsTopicId)
            {
                Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, topicId);
            }
            else
            {
                Help.ShowHelp(this, helpFile, topicId);
            }
        }

        private void linklblConfigureDatabase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string completeMessage = "<module><call module=\"MaintenanceUI\" run_in_background=\"0\"/><action id=\"0\"/></module>";
            // The dialog is refreshed right after the request, so if the module saved new settings
            // by then, the link turns blue.
            framework.SendRequest("quickstartdialog", "MaintenanceUI", "request", false, true, completeMessage);
            UpdateDialog();
        }

        private void linklblConfigurePatchOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string completeMessage = "<module><call module=\"ProgramUpdatesUI\" run_in_background=\"0\"/><action id=\"1\"/></module>";
            framework.SendRequest("quickstartdialog", "ProgramUpdatesUI", "request", false, true, completeMessage);
            UpdateDialog();
        }

        private void linklblConfigureAlertOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string completeMessage = "<module><call module=\"AlerterOptionsUI\" run_in_background=\"0\"/><action id=\"1\"/></module>";
            framework.SendRequest("quickstartdialog", "AlerterOptionsUI", "request", false, true, completeMessage);
            UpdateDialog();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            //OK
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs on every close. If the checkbox is enabled, its state is stored; if it is disabled
        /// because no database is configured, "1" is stored regardless of the tick.
        /// </summary>
        private void DQuickStart_FormClosing(object sender, FormClosingEventArgs e)
        {
            CRMIMODULELib.ScannerConfigClass scannerConfig = new CRMIMODULELib.ScannerConfigClass();
            if (chkShowDialog.Enabled)
            {
                scannerConfig.SetOption("NewScanAtStartup", chkShowDialog.Checked ? "1" : "0");
            }
            else
            {
                scannerConfig.SetOption("NewScanAtStartup", "1");
            }
        }

        /// <summary>
        /// contains all init stuff for the quick start window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DQuickStart_Load(object sender, EventArgs e)
        {
            // UpdateDialog may force the box on, but ShowQSW runs afterwards and replaces that
            // with the stored option. When the box is disabled, FormClosing still writes "1".
            UpdateDialog();
            chkShowDialog.Checked = ShowQSW();
        }

        /// <summary>
        /// Only the exact string "1" returns true; an empty or any other value returns false. There
        /// is no try/catch here, so a COM failure propagates out of Load.
        /// </summary>
        private bool ShowQSW()
        {
            GFILog.LogInfo("ShowQSW>>");
            bool ret = false;
            CRMIMODULELib.ScannerConfigClass scanCfg = new CRMIMODULELib.ScannerConfigClass();
            string buf = "";

            scanCfg.GetOption("NewScanAtStartup", ref buf);
            if (buf == "1") ret = true;
            else ret = false;
            GFILog.LogInfo("ShowQSW<<");

            return ret;
        }

        private void linkLabelCurrentScanProfile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CRMIMODULELib.ProfileConfigClass profileCfg = new CRMIMODULELib.ProfileConfigClass();
            CRMIMODULELib.ScannerConfigClass scannerConfig = new CRMIMODULELib.ScannerConfigClass();

            string defaultProfile = null, curProfile = null;

            dlgChangeCurrentProfile dlgcp = new dlgChangeCurrentProfile();

            // The snapshot opened here is closed at the end of the method, after the profile
            // dialog has returned.
            profileCfg.ConnectToSnapshot("");
            scannerConfig.GetOption("DefaultProfile", ref defaultProfile);
            profileCfg.GetFirst(ref curProfile);
            dlgcp.cmbProfile.Items.Clear();
            // populate profile list box
            while (curProfile != "" && curProfile != null)
            {
                dlgcp.cmbProfile.Items.Add(curProfile);
                profileCfg.GetNext(ref curProfile);
            }

            // If the stored default is not in the list, IndexOf returns -1, which leaves the combo
            // box with no selection.
            if (defaultProfile != null)
            {
                dlgcp.cmbProfile.SelectedIndex = dlgcp.cmbProfile.Items.IndexOf(defaultProfile);
            }
            if (dlgcp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The text of the combo box is saved, so the value written is whatever the combo
                // box shows when the user confirms.
                scannerConfig.SetOption("DefaultProfile", dlgcp.cmbProfile.Text);

                string completeMessage = "";

                completeMessage = "<module><call caller=\"SecurityScannerUI\" module=\"StartScanUI\" run_in_background=\"1\" method=\"ChangeDefaultProfileStartScanUI\">";
                // The profile name is XML-escaped so that it cannot break the attribute. For
                // example, A&B is sent as A&amp;B.
                completeMessage += "<params><param name=\"Profile\" ID=\"1\" value=\"" + System.Security.SecurityElement.Escape(dlgcp.cmbProfile.Text) + "\" type=\"1\"/>";
                completeMessage += "</params></call></module>";

                Framework.SendRequest("SecurityScannerUI", "StartScanUI", "ChangeDefaultProfileStartScanUI", false, true, completeMessage);
            }
            profileCfg.DisconnectSnapshot();
        }
    }
}
