/*
 * Imports selected configuration items from an exported source into the current installation,
 * driven by which nodes are checked in the wizard's tree view. GetMainNodes locates the category
 * nodes in the tree and stores them in fields, which the import methods then walk. Profile,
 * vulnerability and port imports share one pattern. Each loads an exclusion list from a text file
 * and opens an import session with InitializeImpex. It then calls ImpexOne for each checked,
 * non-excluded grandchild node, resolves conflicts by prompting or by a silent default, and closes
 * the session with FinalizeImpex. Alerting options are copied property by property between
 * configuration objects instead. Each import method logs a failure and returns false rather than
 * throwing.
 */
using CrmiModuleLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Configieui
{
    public partial class DImportExportWizard : Form
    {
        #region Private methods

        /// <summary>
        /// Finds the category nodes by scanning each top-level node and, for the auto-remediation
        /// and options groups, their direct children. A node matches when its Tag string equals the
        /// expected class ID ignoring case, or when its Text equals the localized resource title,
        /// so either convention is recognized. A later match overwrites an earlier one in the same
        /// field, and a field with no match keeps its previous value. Returns false on any
        /// exception, for example when a node has a null Tag, because Tag.ToString() then throws.
        /// </summary>
        private bool GetMainNodes()
        {
            // The ">>" and "<<" debug entries mark entry and successful exit; a failed run logs
            // the exception instead of "<<".
            Log.Debug(">>");
            try
            {
                for (int i = 0; i < treeView.Nodes.Count; i++)
                {
                    // Each of these calls tests the current top-level node against one category
                    // and assigns it through the ref field only on a match.
                    UpdateParentNodeWithTreeNode(treeView.Nodes[i], ref parentNodeScanningProfiles, "ClassID_parentNodeScanningProfiles", Configieui.Properties.Resources.ScanningProfiles);
                    UpdateParentNodeWithTreeNode(treeView.Nodes[i], ref parentNodeVulnerabilitiesProfiles, "ClassID_parentNodeVulnerabilitiesProfiles", Configieui.Properties.Resources.VulnerabilitiesDefinitions);
                    UpdateParentNodeWithTreeNode(treeView.Nodes[i], ref parentNodePortsProfiles, "ClassID_parentNodePortsProfiles", Configieui.Properties.Resources.Ports);
                    UpdateParentNodeWithTreeNode(treeView.Nodes[i], ref parentNodeCustomReports, "ClassID_parentNodeCustomReports", Configieui.Properties.Resources.IDS_CustomReports);
                    UpdateParentNodeWithTreeNode(treeView.Nodes[i], ref parentNodeScheduleReports, "ClassID_parentNodeScheduleReports", Configieui.Properties.Resources.IDS_ScheduleReports);
                    UpdateParentNodeWithTreeNode(treeView.Nodes[i], ref parentNodeScheduledScans, "ClassID_parentNodeScheduledScans", Configieui.Properties.Resources.ScheduledScans);
                    UpdateParentNodeWithTreeNode(treeView.Nodes[i], ref parentNodeComputerProfiles, "ClassID_parentNodeComputerProfiles", Configieui.Properties.Resources.ComputerProfiles);
                    UpdateParentNodeWithTreeNode(treeView.Nodes[i], ref parentNodeComputerGroups, "ClassID_parentNodeComputerGroups", Configieui.Properties.Resources.ComputerGroups);

                    // The group is matched inline so that the matched node can be kept and its
                    // children searched. Its three settings nodes are looked up only beneath it,
                    // not at the top level.
                    if (("ClassID_parentNodeAutoRemediateSettings".Equals(treeView.Nodes[i].Tag.ToString(), StringComparison.OrdinalIgnoreCase)) || (treeView.Nodes[i].Text == Configieui.Properties.Resources.AutoRemediateSettings))
                    {
                        parentNodeAutoRemediateSettings = treeView.Nodes[i];
                        for (int j = 0; j < parentNodeAutoRemediateSettings.Nodes.Count; j++)
                        {
                            UpdateParentNodeWithTreeNode(parentNodeAutoRemediateSettings.Nodes[j], ref nodePatchAutoUninstallSetings, "ClassID_nodePatchAutoUninstallSetings", Configieui.Properties.Resources.AutoPatchUninstall);
                            UpdateParentNodeWithTreeNode(parentNodeAutoRemediateSettings.Nodes[j], ref nodeApplicationAutoUninstallSetings, "ClassID_nodeApplicationAutoUninstallSetings", Configieui.Properties.Resources.AutoApplicationUninstall);
                            UpdateParentNodeWithTreeNode(parentNodeAutoRemediateSettings.Nodes[j], ref nodePatchAutoDownloadSettings, "ClassID_nodePatchAutoDownloadSettings", Configieui.Properties.Resources.PatchAutodownloadSettings);
                        }
                    }

                    // The options group uses the same two-level search; its four settings nodes
                    // are found only among its direct children.
                    if (("ClassID_parentNodeOptions".Equals(treeView.Nodes[i].Tag.ToString(), StringComparison.OrdinalIgnoreCase)) || (treeView.Nodes[i].Text == Configieui.Properties.Resources.Options))
                    {
                        parentNodeOptions = treeView.Nodes[i];
                        for (int j = 0; j < parentNodeOptions.Nodes.Count; j++)
                        {
                            UpdateParentNodeWithTreeNode(parentNodeOptions.Nodes[j], ref nodeDatabaseBackend, "ClassID_nodeDatabaseBackend", Configieui.Properties.Resources.DatabaseBackend);
                            UpdateParentNodeWithTreeNode(parentNodeOptions.Nodes[j], ref nodeAlertingOptions, "ClassID_nodeAlertingOptions", Configieui.Properties.Resources.AlertingOptions);
                            UpdateParentNodeWithTreeNode(parentNodeOptions.Nodes[j], ref nodeComputersTreeFilters, "ClassID_nodeComputersTreeFilters", Configieui.Properties.Resources.ComputersTreeFilters);
                            UpdateParentNodeWithTreeNode(parentNodeOptions.Nodes[j], ref nodeInternalSettings, "ClassID_nodeInternalSettings", Configieui.Properties.Resources.InternalSettings);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
            Log.Debug("<<");
            return true;
        }

        /// <summary>
        /// Assigns treeNode to the caller's field when it matches either the tag (case-insensitive)
        /// or the exact display text. Otherwise the field is left untouched, so a miss never clears
        /// a value found earlier.
        /// </summary>
        private void UpdateParentNodeWithTreeNode(TreeNode treeNode, ref TreeNode parentNode, string nodeTag, string nodeText)
        {
            if ((nodeTag.Equals(treeNode.Tag.ToString(), StringComparison.OrdinalIgnoreCase)) || (treeNode.Text == nodeText))
            {
                parentNode = treeNode;
            }
        }

        /// <summary>
        /// Copies alerting-related settings from configuration files in the folder strSourceFile
        /// into the current configuration. Each of the three parts runs only if its file exists, so
        /// a partial export imports what is present and skips the rest without error. strDtaFile is
        /// opened as alternate storage for the password store from which the mail user name and
        /// password are read.
        /// </summary>
        private bool ImportAlertingOptions(string strSourceFile, string strDtaFile)
        {
            Log.Debug(">>");
            try
            {
                if (File.Exists(strSourceFile + "\\toolcfg_schedulescan.xml"))
                {
                    // The destination keeps its default storage and only the source is redirected
                    // to the exported file, so values flow one way, from source to destination.
                    ScheduleScanConfig scheduleScanConfigDestination = CreateScheduleScanConfig();
                    ScheduleScanConfig scheduleScanConfigSource = CreateScheduleScanConfig();
                    scheduleScanConfigSource.UseAlternateStorage(strSourceFile + "\\toolcfg_schedulescan.xml");

                    scheduleScanConfigDestination.MailTo = scheduleScanConfigSource.MailTo;
                    scheduleScanConfigDestination.MailCc = scheduleScanConfigSource.MailCc;
                    scheduleScanConfigDestination.MailFrom = scheduleScanConfigSource.MailFrom;
                    scheduleScanConfigDestination.MailPort = scheduleScanConfigSource.MailPort;
                    scheduleScanConfigDestination.MailServer = scheduleScanConfigSource.MailServer;
                    scheduleScanConfigDestination.MailAuthentication = scheduleScanConfigSource.MailAuthentication;
                    scheduleScanConfigDestination.SaveResults = scheduleScanConfigSource.SaveResults;
                    scheduleScanConfigDestination.HtmlStorageDirectory = scheduleScanConfigSource.HtmlStorageDirectory;
                    scheduleScanConfigDestination.StorageDirectory = scheduleScanConfigSource.StorageDirectory;
                    scheduleScanConfigDestination.MailSslTlsEncryptedConnection = scheduleScanConfigSource.MailSslTlsEncryptedConnection;
                    // The mail credentials are not copied from the source configuration. Two
                    // identifiers are chosen here and later resolved against the password store
                    // opened on strDtaFile.
                    string idOfUserName = string.Empty;
                    string idOfPassword = string.Empty;

                    XmlSerializer serializer = new XmlSerializer(typeof(UserPasswordStorage));
                    string tempFolder = CreateTempFolder("Languard_Temp");
                    // If a user/password storage file exists in the temp folder, the identifiers
                    // come from its entry whose Category is "AlertingOptions", using that entry's
                    // first item. If several entries match, the last one wins; if none match, the
                    // identifiers stay empty. Without the file, fixed identifiers are used.
                    if (File.Exists(tempFolder + "\\DORVALIX_USPWStorage.xml"))
                    {
                        using (FileStream fs = new FileStream(string.Format("{0}\\DORVALIX_USPWStorage.xml", tempFolder), FileMode.Open))
                        {
                            using (XmlTextReader reader = new XmlTextReader(fs))
                            {
                                // With no resolver, the reader does not fetch external entities or
                                // DTDs while deserializing.
                                reader.XmlResolver = null;
                                UserPasswordStorage usPwStorage = (UserPasswordStorage)serializer.Deserialize(reader);

                                for (int i = 0; i < usPwStorage.Items.Count; i++)
                                {
                                    if (usPwStorage.Items[i].Category == "AlertingOptions")
                                    {
                                        idOfUserName = usPwStorage.Items[i].Items[0].UserName;
                                        idOfPassword = usPwStorage.Items[i].Items[0].Password;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        idOfUserName = "DE4B1648-7EFF-4e71-A2F7-87D1AA17086E";
                        idOfPassword = "C94F0C7B-F3AE-45fe-AF51-F4F81F5BB689";
                    }

                    // The store is opened on strDtaFile and connected with the same key string
                    // before any lookup. Get fills the out values by identifier, and SaveUpdates
                    // then persists the credentials together with all the copied mail settings.
                    PasswordStorageConfig passwordStorageConfig = new PasswordStorageConfigClass();
                    passwordStorageConfig.UseAlternateStorage(strDtaFile, "7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                    passwordStorageConfig.Connect("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                    passwordStorageConfig.Get(idOfUserName, out string strUserName);
                    passwordStorageConfig.Get(idOfPassword, out string strPassword);

                    scheduleScanConfigDestination.MailUser = strUserName;
                    scheduleScanConfigDestination.MailPassword = strPassword;
                    scheduleScanConfigDestination.SaveUpdates();
                }

                // Copies four general options of the scheduled reports configuration by name,
                // reading each from the exported file and writing it to a fresh destination
                // object.
                if (File.Exists(strSourceFile + "\\toolcfg_repsscheduled.xml"))
                {
                    ScheduledReportsConfig scheduledReportsConfigDestination = new ScheduledReportsConfigClass();
                    ScheduledReportsConfig scheduledReportsConfigSource = new ScheduledReportsConfigClass();
                    scheduledReportsConfigSource.UseAlternateStorage(strSourceFile + "\\toolcfg_repsscheduled.xml");

                    string strDailyDigest = scheduledReportsConfigSource.GetGeneralOption("DailyDigest");
                    scheduledReportsConfigDestination.SetGeneralOption("DailyDigest", strDailyDigest);

                    string strDailyDigestTime = scheduledReportsConfigSource.GetGeneralOption("DailyDigestTime");
                    scheduledReportsConfigDestination.SetGeneralOption("DailyDigestTime", strDailyDigestTime);

                    string strDailyDigestReportFormat = scheduledReportsConfigSource.GetGeneralOption("DailyDigestReportFormat");
                    scheduledReportsConfigDestination.SetGeneralOption("DailyDigestReportFormat", strDailyDigestReportFormat);

                    string strSendMailOnProductNews = scheduledReportsConfigSource.GetGeneralOption("SendMailOnProductNews");
                    scheduledReportsConfigDestination.SetGeneralOption("SendMailOnProductNews", strSendMailOnProductNews);
                }

                // Only the product-news mail flag is copied from the updates configuration,
                // followed by SaveUpdates on the destination.
                if (File.Exists(strSourceFile + "\\toolcfg_updates.xml"))
                {
                    UpdatesConfig updatesConfigSource = new UpdatesConfigClass();
                    UpdatesConfig updatesConfigDestination = new UpdatesConfigClass();
                    updatesConfigSource.UseAlternateStorage(strSourceFile + "\\toolcfg_updates.xml");

                    string strSendMailOnProductNews = updatesConfigSource.GetProperty("SendMailOnProductNews");
                    updatesConfigDestination.SetProperty("SendMailOnProductNews", strSendMailOnProductNews);
                    updatesConfigDestination.SaveUpdates();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
            Log.Debug("<<");
            return true;
        }

        /// <summary>
        /// Imports the checked scanning profiles from strXMLFile in one import session.
        /// InitializeImpex opens it, ProcessScanningNode handles each profile node two levels below
        /// parentNodeScanningProfiles, and FinalizeImpex(1) closes it. A non-zero result from
        /// either session call, or false from any node, returns false. On a node failure the loop
        /// exits before FinalizeImpex is reached.
        /// </summary>
        private bool ImportScanningProfiles(string strXMLFile, IETaskType task, bool silent)
        {
            Log.Debug(">>");
            try
            {
                List<string> checkList = new List<string>();
                int intScanningProfileIndex = 0;
                int iProfiles = 0;

                // checkList holds lower-cased profile names that are skipped even when checked.
                checkList.AddRange(GetScanningCheckList());
                GetSelectedSubnodesCount(parentNodeScanningProfiles, ref iProfiles);

                string strOperationsProfilesPath = GetOperationsProfilesPath();

                int iRetInitializeImpex = InitializeImpex(strOperationsProfilesPath, strXMLFile, 2);
                string returnMessageImpexInitialize = ImpexInitializeRetunMessage(iRetInitializeImpex);
                Log.Info(returnMessageImpexInitialize);
                // A non-zero return means the session did not open, so nothing is imported and no
                // finalize call is made.
                if (iRetInitializeImpex != 0)
                {
                    Log.ErrorFormat("ImportScanningProfiles<<" + returnMessageImpexInitialize);
                    return false;
                }
                // The outer index j selects a category node and the inner index k a profile under
                // it. Both are passed on so ProcessScanningNode can read the category text and the
                // profile node.
                for (int j = 0; j < parentNodeScanningProfiles.Nodes.Count; j++)
                {
                    for (int k = 0; k < parentNodeScanningProfiles.Nodes[j].Nodes.Count; k++)
                    {
                        if (!ProcessScanningNode(j, k, checkList, silent, task, ref intScanningProfileIndex))
                        {
                            return false;
                        }
                    }
                }
                // The session is closed with argument 1 only after all nodes have passed; only a
                // zero result counts as success.
                int iRetFinalizeImpex = FinalizeImpex(1);
                string returnMessageImpexFinalize = ImpexFinalizeRetunMessage(iRetFinalizeImpex);
                Log.Info(returnMessageImpexFinalize);

                if (iRetFinalizeImpex != 0)
                {
                    Log.InfoFormat("ImportScanningProfiles<< Error on ImpexFinalize" + returnMessageImpexFinalize);
                    return false;
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
            Log.Debug("<<");
            return true;
        }
        /// <summary>
        /// Imports one profile node if it is checked and its name is not in the exclusion list,
        /// compared ignoring case. The first ImpexOne call passes the profile name twice and a
        /// final argument of 2. If the returned code has bit 256 set and the task is not
        /// ImportFromOtherInstance, the "already exists" choice applies. Silent mode keeps the
        /// existing profile; otherwise the user chooses. AddNew repeats the call with final
        /// argument 0, Rename repeats it with the name suffixed "_New_1" and final argument 1, and
        /// KeepExisting makes no further call.
        /// </summary>
        private bool ProcessScanningNode(int nodeIndex, int categoryIndex, IList<string> checkList, bool silent, IETaskType task, ref int indexProfile)
        {
            TreeNode currentNode = parentNodeScanningProfiles.Nodes[nodeIndex].Nodes[categoryIndex];
            if (currentNode.Checked && !checkList.Contains(currentNode.Text, StringComparer.OrdinalIgnoreCase))
            {
                // Only nodes that pass the filter are counted, so indexProfile is the running
                // number of profiles attempted.
                indexProfile++;
                string profile = currentNode.Text;
                string category = parentNodeScanningProfiles.Nodes[nodeIndex].Text;
                long impexOneCode = ImpexOne(profile, category, profile, 1, 0, 2);
                string returnMessageImpexOne = string.Empty;
                // ImpexOneRetunMessage fills the message and returns false for codes it treats as
                // failures; the import then stops at this node.
                if (!ImpexOneRetunMessage(impexOneCode, ref returnMessageImpexOne))
                {
                    Log.Error(returnMessageImpexOne);
                    return false;
                }
                bool use = false;
                ActionType action = ActionType.KeepExisting;
                // For example, a returned code of 257 has bit 256 set and enters this branch,
                // while a code of 1 does not.
                if ((impexOneCode & 256L) != 0 && task != IETaskType.ImportFromOtherInstance)
                {
                    if (silent)
                    {
                        use = true;
                        action = ActionType.KeepExisting;
                    }
                    if (!use)
                    {
                        // The prompt text is the formatted resource followed by the profile name
                        // and a period.
                        string alreadyExistsMessage = string.Format(Configieui.Properties.Resources.AlreadyExistsScanningProfile, BrandingShortName) + currentNode.Text + ".";
                        string overrideHeader = Configieui.Properties.Resources.Override;
                        action = ShowConfirmation(this, alreadyExistsMessage, overrideHeader, false, true, out use);
                    }

                    if (action == ActionType.AddNew)
                    {
                        impexOneCode = ImpexOne(currentNode.Text, parentNodeScanningProfiles.Nodes[nodeIndex].Text, currentNode.Text, 1, 0, 0);
                        returnMessageImpexOne = string.Empty;
                        if (!ImpexOneRetunMessage(impexOneCode, ref returnMessageImpexOne))
                        {
                            Log.Error(returnMessageImpexOne);
                            return false;
                        }
                    }
                    else if (action == ActionType.Rename)
                    {
                        // Rename always uses the fixed suffix, so "Full Scan" is imported as "Full
                        // Scan_New_1".
                        impexOneCode = ImpexOne(currentNode.Text, parentNodeScanningProfiles.Nodes[nodeIndex].Text, currentNode.Text + "_New_1", 1, 0, 1);
                        returnMessageImpexOne = string.Empty;
                        if (!ImpexOneRetunMessage(impexOneCode, ref returnMessageImpexOne))
                        {
                            Log.Error(returnMessageImpexOne);
                            return false;
                        }
                    }
                }
                // Logs the message of the last ImpexOne call, which is the repeated call's message
                // when AddNew or Rename was chosen.
                Log.Info(returnMessageImpexOne);
            }
            return true;
        }
        /// <summary>
        /// Reads the scanning-profile exclusion list, one name per line, from Data\Exceptions under
        /// the application's startup path. Each line is lower-cased. A missing file yields an empty
        /// list, so nothing is excluded.
        /// </summary>
        private IList<string> GetScanningCheckList()
        {
            List<string> checkList = new List<string>();
            string scanningPath = Application.StartupPath + "\\Data\\Exceptions\\scanning_profiles_exceptions_im.txt";

            if (File.Exists(scanningPath))
            {

                using (StreamReader reader = File.OpenText(scanningPath))
                {
                    string temp = string.Empty;
                    while ((temp = reader.ReadLine()) != null)
                    {
                        checkList.Add(temp.ToLower());
                    }
                    reader.Close();
                }
            }

            return checkList;
        }
        /// <summary>
        /// Imports vulnerabilities category by category. For each top-level node under
        /// parentNodeVulnerabilitiesProfiles, it opens a separate session on
        /// vulnerabilities_category_&lt;category text&gt;.xml inside the folder strXMLFile,
        /// processes that category's checked items and finalizes before moving to the next. Any
        /// failure returns false at once, so later categories are not imported and the current
        /// session is not finalized.
        /// </summary>
        private bool ImportVulnerabilitiesCategory(string strXMLFile, IETaskType task, bool silent)
        {
            Log.Debug(">>");
            try
            {

                List<string> checkList = new List<string>();
                checkList.AddRange(GetVulnerablitiesCheckList());

                string strOperationsProfilesPath = GetOperationsProfilesPath();
                string returnMessageImpexOne = string.Empty;

                int iProfiles = 0;
                int intVulnerabilitiesIndex = 0;
                int vulnPerUnit = 20;
                int progressPercent = 0;

                this.GetSelectedSubnodesCount(this.parentNodeVulnerabilitiesProfiles, ref iProfiles);
                decimal number_progress_decimal;
                // The selected count is divided by 20 with integer division. The decimal
                // round-trip and floor leave that value unchanged, and a zero result is raised to
                // 1. For example, 45 selected items give a step of 2, and 15 give 0, which is
                // raised to 1.
                decimal.TryParse((iProfiles / vulnPerUnit).ToString(), out number_progress_decimal);
                vulnPerUnit = 0;
                decimal d = Math.Floor(number_progress_decimal);
                int.TryParse(d.ToString(), out vulnPerUnit);
                if (vulnPerUnit == 0)
                {
                    vulnPerUnit = 1;
                }

                for (int j = 0; j < this.parentNodeVulnerabilitiesProfiles.Nodes.Count; j++)
                {
                    // The category node's display text goes into the file name, so the folder
                    // needs one file per category, named after its node.
                    int iRetInitializeImpex = this.InitializeImpex(strOperationsProfilesPath, string.Format(strXMLFile + "\\vulnerabilities_category_{0}.xml", this.parentNodeVulnerabilitiesProfiles.Nodes[j].Text), 2);
                    string returnMessageImpexInitialize = this.ImpexInitializeRetunMessage(iRetInitializeImpex);
                    Log.Info(returnMessageImpexInitialize);
                    if (iRetInitializeImpex != 0)
                    {
                        Log.InfoFormat("ImportVulnerabilities<<ImpexInitializeRetunMessage " + returnMessageImpexInitialize);
                        return false;
                    }

                    for (int k = 0; k < this.parentNodeVulnerabilitiesProfiles.Nodes[j].Nodes.Count; k++)
                    {
                        // The index, progress and message are shared by ref across all categories,
                        // so the count continues rather than restarting for each category.
                        if (!ProcessVulnerablitiesNode(j, k, checkList, vulnPerUnit, silent, task, ref intVulnerabilitiesIndex, ref progressPercent, ref returnMessageImpexOne))
                        {
                            return false;
                        }
                    }

                    int iRetFinalizeImpex = FinalizeImpex(1);
                    string returnMessageImpexFinalize = ImpexFinalizeRetunMessage(iRetFinalizeImpex);
                    Log.Info(returnMessageImpexFinalize);
                    if (iRetFinalizeImpex != 0)
                    {
                        Log.InfoFormat("<<Error on ImpexFinalize" + returnMessageImpexFinalize);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
            Log.Debug("<<");
            return true;
        }
        /// <summary>
        /// Reads the vulnerabilities exclusion file in the same way as GetScanningCheckList; the
        /// entries are lower-cased so callers can match with a lower-cased name.
        /// </summary>
        private IList<string> GetVulnerablitiesCheckList()
        {
            List<string> checkList = new List<string>();
            string vulnerabilitiesPath = Application.StartupPath + "\\Data\\Exceptions\\vulnerabilities_exceptions_im.txt";

            if (File.Exists(vulnerabilitiesPath))
            {
                using (StreamReader reader = File.OpenText(vulnerabilitiesPath))
                {
                    string temp = string.Empty;
                    while ((temp = reader.ReadLine()) != null)
                    {
                        checkList.Add(temp.ToLower());
                    }
                    reader.Close();
                }
            }

            return checkList;
        }
        /// <summary>
        /// Imports one vulnerability node when it is checked and its lower-cased text is absent
        /// from the lower-cased exclusion list. ImpexOne receives the node text as both source and
        /// target name, the node Tag as the category, and a final argument of 2. A code that the
        /// message helper rejects fails the node; a conflict is then resolved by ProcessCompletion.
        /// </summary>
        private bool ProcessVulnerablitiesNode(int nodeIndex, int categoryIndex, IList<string> checkList, int vulnPerUnit, bool silent, IETaskType task, ref int indexVulnerabilities, ref int progressPercent, ref string returnMessageImpexOne)
        {
            TreeNode currentNode = this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex];
            if (currentNode.Checked && !checkList.Contains(currentNode.Text.ToLower()))
            {
                indexVulnerabilities++;
                decimal number_progress_decimal;
                // Progress is the index divided by the step with integer division; with a step of
                // 2, the fifth item gives 5 / 2 = 2. progressPercent only ever increases.
                decimal.TryParse((indexVulnerabilities / vulnPerUnit).ToString(), out number_progress_decimal);
                int num = 0;
                int.TryParse(Math.Floor(number_progress_decimal).ToString(), out num);
                if (progressPercent < num)
                {
                    progressPercent = num;
                }
                // Here the category passed to ImpexOne is the node's Tag, not the parent's text as
                // in the scanning import.
                long code = this.ImpexOne(this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Text, this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Tag.ToString(), this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Text, 1, 1, 2);
                if (!this.ImpexOneRetunMessage(code, ref returnMessageImpexOne))
                {
                    Log.Error(returnMessageImpexOne);
                    return false;
                }

                if (!ProcessCompletion(code, silent, ref returnMessageImpexOne, task, nodeIndex, categoryIndex))
                {
                    return false;
                }
                Log.Info(returnMessageImpexOne);
            }
            return true;
        }
        /// <summary>
        /// Resolves a conflict after the first ImpexOne call for a vulnerability. It acts when the
        /// code has bit 256 or bit 4096 set (for example 4097), and only for tasks other than
        /// ImportFromOtherInstance. AddNew repeats the import with final argument 0. Rename imports
        /// under the node text plus "(1)" with final argument 1, so "X" becomes "X(1)". Returns
        /// false only when a repeated call's code is rejected.
        /// </summary>
        private bool ProcessCompletion(long impexOneCode, bool silent, ref string returnMessageImpexOne, IETaskType task, int nodeIndex, int categoryIndex)
        {
            if ((impexOneCode & 256L) != 0 ||
                          (impexOneCode & 4096L) != 0)
            {
                if (task != IETaskType.ImportFromOtherInstance)
                {
                    bool use = false;
                    ActionType action = ActionType.KeepExisting;
                    // Silent mode never reaches ShowConfirmation, so an unattended import keeps
                    // the existing entry without showing a dialog.
                    if (silent)
                    {
                        use = true;
                        action = ActionType.KeepExisting;
                    }
                    if (!use)
                    {
                        action = ShowConfirmation(this, string.Format(Configieui.Properties.Resources.AlreadyExistsVulnerability, BrandingShortName) + this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Text + ".", Configieui.Properties.Resources.Override, false, true, out use);
                    }

                    if (action == ActionType.AddNew)
                    {
                        impexOneCode = this.ImpexOne(this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Text, this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Tag.ToString(), this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Text, 1, 1, 0);
                        returnMessageImpexOne = string.Empty;
                        if (!this.ImpexOneRetunMessage(impexOneCode, ref returnMessageImpexOne))
                        {
                            Log.Error(returnMessageImpexOne);
                            return false;
                        }
                    }
                    else if (action == ActionType.Rename)
                    {
                        impexOneCode = this.ImpexOne(this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Text, this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Tag.ToString(), this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Text + "(1)", 1, 1, 1);
                        returnMessageImpexOne = string.Empty;
                        if (!this.ImpexOneRetunMessage(impexOneCode, ref returnMessageImpexOne))
                        {
                            Log.Error(returnMessageImpexOne);
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Imports vulnerabilities from a single file in one session, unlike
        /// ImportVulnerabilitiesCategory, which uses one file per category. VerifyImpexCode opens
        /// the session, the loop filters checked, non-excluded nodes before calling ProcessNode,
        /// and FinalizeImpex(1) closes it. The first failure returns false without finalizing.
        /// </summary>
        private bool ImportVulnerabilities(string strXMLFile, IETaskType task, bool silent)
        {
            Log.Debug(">>");
            try
            {

                List<string> checkList = new List<string>();
                checkList.AddRange(GetCheckList());

                if (!VerifyImpexCode(strXMLFile))
                {
                    return false;
                }

                string returnMessageImpexOne = string.Empty;
                int iProfiles = 0;
                int indexVulnerabilities = 0;
                this.GetSelectedSubnodesCount(this.parentNodeVulnerabilitiesProfiles, ref iProfiles);

                int vulnPerUnit = 0;
                decimal number_progress_decimal = 0;
                // The progress step is the selected count divided by 20 in integer arithmetic,
                // with a minimum of 1. With 100 selected the step is 5, so progress rises by one
                // point every five items.
                decimal.TryParse((iProfiles / 20).ToString(), out number_progress_decimal);
                int.TryParse(Math.Floor(number_progress_decimal).ToString(), out vulnPerUnit);
                if (vulnPerUnit == 0) { vulnPerUnit = 1; }
                int progressPercent = 0;

                for (int i = 0; i < parentNodeVulnerabilitiesProfiles.Nodes.Count; i++)
                {
                    for (int j = 0; j < parentNodeVulnerabilitiesProfiles.Nodes[i].Nodes.Count; j++)
                    {
                        TreeNode currentNode = this.parentNodeVulnerabilitiesProfiles.Nodes[i].Nodes[j];
                        // The filter is applied here, so ProcessNode assumes its node already
                        // qualifies. The comparison ignores case against the lower-cased list.
                        if (currentNode.Checked && !checkList.Contains(currentNode.Text, StringComparer.OrdinalIgnoreCase))
                        {
                            if (!ProcessNode(ref indexVulnerabilities, ref progressPercent, ref returnMessageImpexOne, vulnPerUnit, silent, i, j, task))
                            {
                                return false;
                            }
                        }
                    }
                }

                int iRetFinalizeImpex = FinalizeImpex(1);
                string returnMessageImpexFinalize = ImpexFinalizeRetunMessage(iRetFinalizeImpex);
                Log.Info(returnMessageImpexFinalize);
                if (iRetFinalizeImpex != 0)
                {
                    Log.InfoFormat("<<Error on ImpexFinalize" + returnMessageImpexFinalize);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
            Log.Debug("<<");
            return true;
        }
        /// <summary>
        /// Reads the same vulnerabilities exclusion file as GetVulnerablitiesCheckList, with the
        /// same result: lower-cased lines, or an empty list when the file is missing.
        /// </summary>
        private IList<string> GetCheckList()
        {
            List<string> checkList = new List<string>();
            string vulnerabilitiesPath = Application.StartupPath + "\\Data\\Exceptions\\vulnerabilities_exceptions_im.txt";

            if (File.Exists(vulnerabilitiesPath))
            {
                using (StreamReader reader = File.OpenText(vulnerabilitiesPath))
                {
                    string temp = string.Empty;
                    while ((temp = reader.ReadLine()) != null)
                    {
                        checkList.Add(temp.ToLower());
                    }
                    reader.Close();
                }
            }

            return checkList;
        }
        /// <summary>
        /// Opens the import session on strXMLFile with the same third argument, 2, as the other
        /// imports. Returns true only when InitializeImpex returns 0; otherwise it logs the
        /// translated message and leaves the caller to stop.
        /// </summary>
        private bool VerifyImpexCode(string strXMLFile)
        {
            string strOperationsProfilesPath = GetOperationsProfilesPath();

            int iRetInitializeImpex = InitializeImpex(strOperationsProfilesPath, strXMLFile, 2);
            string returnMessageImpexInitialize = ImpexInitializeRetunMessage(iRetInitializeImpex);
            Log.Info(returnMessageImpexInitialize);
            if (iRetInitializeImpex != 0)
            {
                Log.InfoFormat("ImportVulnerabilities<<ImpexInitializeRetunMessage " + returnMessageImpexInitialize);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Imports one already-filtered vulnerability node and reports progress when the computed
        /// value rises. The reported value is offset by 10, so with a step of 5 the twentieth item
        /// reports 10 + 4 = 14. Silent runs report through SetImportProgress, interactive runs
        /// through the background worker's ReportProgress with a status message.
        /// </summary>
        private bool ProcessNode(ref int indexVulnerabilities, ref int progressPercent, ref string returnMessageImpexOne, int vulnPerUnit, bool silent, int nodeIndex, int categoryIndex, IETaskType task)
        {
            indexVulnerabilities++;
            decimal number_progress_decimal;
            decimal.TryParse((indexVulnerabilities / vulnPerUnit).ToString(), out number_progress_decimal);
            int num = 0;
            int.TryParse(Math.Floor(number_progress_decimal).ToString(), out num);
            // Progress is reported only when it increases, so items that fall within the same step
            // send no update.
            if (progressPercent < num)
            {
                progressPercent = num;
                if (silent)
                {
                    SetImportProgress(true, (10 + progressPercent), Properties.Resources.ImportingVulnerabilities);
                }
                else
                {
                    backgroundWorker.ReportProgress(10 + progressPercent, new StatusNotification(Properties.Resources.ImportingVulnerabilities));
                }
            }
            long impexOneCode = this.ImpexOne(this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Text, this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Tag.ToString(), this.parentNodeVulnerabilitiesProfiles.Nodes[nodeIndex].Nodes[categoryIndex].Text, 1, 1, 2);
            if (!this.ImpexOneRetunMessage(impexOneCode, ref returnMessageImpexOne))
            {
                Log.Error(returnMessageImpexOne);
                return false;
            }

            if (!ProcessCompletion(impexOneCode, silent, ref returnMessageImpexOne, task, nodeIndex, categoryIndex))
            {
                return false;
            }
            // The message is logged at debug level here, unlike the info level used in the
            // category import.
            Log.Debug(returnMessageImpexOne);
            return true;
        }
        /// <summary>
        /// Imports checked port entries from strXMLFile in one session, using LINQ instead of index
        /// loops. TryInitializeImpex opens the session. The query then gathers every checked
        /// grandchild of parentNodePortsProfiles whose text is not in the port exclusion list,
        /// ImportNode handles each one, and TryFinalizeImpex closes the session.
        /// </summary>
        private bool ImportPorts(string strXMLFile, IETaskType task, bool silent)
        {
            Log.Debug(">>");
            try
            {
                IList<string> checkList = GetPortExceptionsCheckList();
                string returnMessageImpexInitialize;
                if (!TryInitializeImpex(strXMLFile, out returnMessageImpexInitialize))
                {
                    Log.Error(returnMessageImpexInitialize);
                    return false;
                }

                // Each element is the sequence of children of one category node, giving a sequence
                // of sequences that SelectMany flattens below.
                IEnumerable<IEnumerable<TreeNode>> nodeGrandChildrenNodes = from TreeNode node in this.parentNodePortsProfiles.Nodes
                                                                            select from TreeNode node2 in node.Nodes
                                                                                   select node2;
                // ToArray evaluates the filter for all nodes before any import starts. Any then
                // calls ImportNode in order and stops at the first false, which returns false
                // without finalizing, so the remaining nodes are skipped.
                if (nodeGrandChildrenNodes.SelectMany((IEnumerable<TreeNode> child) => from grandchild in child
                                                                                       where grandchild.Checked && !checkList.Contains(grandchild.Text, StringComparer.OrdinalIgnoreCase)
                                                                                       select grandchild).ToArray().Any((TreeNode node) => !this.ImportNode(task, silent, node)))
                {
                    return false;
                }

                string returnMessageImpexFinalize;
                if (!TryFinalizeImpex(out returnMessageImpexFinalize))
                {
                    Log.InfoFormat("<<Error on ImpexFinalize{0}", new object[]
                    {
                        returnMessageImpexFinalize
                    });
                    return false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
            Log.Debug("<<");
            return true;
        }
        /// <summary>
        /// Closes the import session with FinalizeImpex(1), logs the translated result and returns
        /// true only for a result of 0. The message is passed back through the out parameter.
        /// </summary>
        private bool TryFinalizeImpex(out string returnMessageImpexFinalize)
        {
            int iRetFinalizeImpex = FinalizeImpex(1);
            returnMessageImpexFinalize = ImpexFinalizeRetunMessage(iRetFinalizeImpex);
            Log.Info(returnMessageImpexFinalize);
            return iRetFinalizeImpex == 0;
        }
        #endregion
    }
}
