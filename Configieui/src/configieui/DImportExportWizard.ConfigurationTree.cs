/*
 * Builds the wizard's checkable tree of configuration items to import or export, reading either
 * the live configuration or the snapshot folder of another instance. LoadImportConfigurations
 * picks the source. For a configuration file it decompresses a temporary copy and deserializes
 * export_configuration.xml. For another instance it validates the folder, converts the operations
 * profiles database to XML when one exists, and calls BuildStandardTree. BuildStandardTree creates
 * the category parent nodes in a fixed order, stores them in form fields, and returns most of them
 * only when they received children. The other helpers add nodes that inherit check state, spread
 * checks to leaf nodes, count checked leaves, and show the overwrite dialog whose answer lives in
 * the applyToAll and action fields.
 */
using System;
using System.Windows.Forms;

namespace Configieui
{
    using CommonUtils;
    using HubBetweenProducts;
    using Logging;
    using System.IO;
    using System.Text.RegularExpressions;
    using UILibraryWithoutDependencies.Wizard;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using Branding;
    using System.Xml.Linq;
    using CrmiModuleLib;
    using Configieui.Properties;

    public partial class DImportExportWizard : Form
    {
        /// <summary>
        /// function for loading ports from an available file if it is the case
        /// </summary>
        /// <param name="parentNode">the node where the ports are added</param>
        /// <param name="snapShot">the snapshot folder</param>
        private void LoadPortsFromAvailableFile(TreeNode parentNode, string snapShot)
        {
            // The three candidate files are tried in priority order: exported XML, then operations
            // profiles, then ports. Only the first one that exists is loaded, so ports never come
            // from two files. If none exists, parentNode is left unchanged. Each template is
            // formatted with the snapshot folder as its single argument.
            if (File.Exists(string.Format(ExportedXmlFileTemplate, snapShot)))
            {
                LoadPortsFromXML(parentNode, string.Format(ExportedXmlFileTemplate, snapShot));
            }
            else if (File.Exists(string.Format(OperationsProfilesXmlFileTemplate, snapShot)))
            {
                LoadPortsFromXML(parentNode, string.Format(OperationsProfilesXmlFileTemplate, snapShot));
            }
            else if (File.Exists(string.Format(OperationsProfilesPortsXmlFileTemplate, snapShot)))
            {
                LoadPortsFromXML(parentNode, string.Format(OperationsProfilesPortsXmlFileTemplate, snapShot));
            }
        }

        /// <summary>
        /// function that searches a tree node having strText text (not exclusively)
        /// </summary>
        /// <param name="parentNode">the parent node (include also itself)</param>
        /// <param name="strText">the text to search</param>
        /// <returns>the tree node searched if exists, null otherwise</returns>
        private TreeNode FindTreeNode(TreeNode parentNode, string strText)
        {
            // Only the direct children of parentNode are scanned; the node itself and deeper
            // descendants are not checked. Both sides are upper-cased, so "Ports" matches "PORTS".
            // When several children share a text, the first one in collection order is returned.
            for (int i = 0; i < parentNode.Nodes.Count; i++)
            {
                if (parentNode.Nodes[i].Text.ToUpper() == strText.ToUpper())
                {
                    return parentNode.Nodes[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Reads ProductName/MajorVer from the branding XML. The result is 0 in three cases: the
        /// text is not an integer (int.TryParse writes 0), an element is missing, or the file
        /// cannot be loaded. The last two throw and are logged here.
        /// </summary>
        private int GetLanGuardMajorVersion(string xmlBranding)
        {
            int result = 0;

            try
            {
                int.TryParse(XElement.Load(xmlBranding).Element(XName.Get("ProductName")).
                                 Element(XName.Get("MajorVer")).Value, out result);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            return result;
        }

        /// <summary>
        /// Works the same way as the major version reader but uses the MinorVer element.
        /// CustomReportsExist only writes this value to the log; it never uses it to decide
        /// anything.
        /// </summary>
        private int GetLanGuardMinorVersion(string xmlBranding)
        {
            int result = 0;

            try
            {
                int.TryParse(XElement.Load(xmlBranding).Element(XName.Get("ProductName")).
                                 Element(XName.Get("MinorVer")).Value, out result);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            return result;
        }

        /// <summary>
        /// Returns true only when three things hold: the branding file exists under
        /// strAlternateStorage, its major version is at least 10, and toolcfg_repsdata.xml contains
        /// at least one report that is custom and not hidden. For example, major 9 and minor 5 logs
        /// "9.5" and returns false. An unreadable version counts as 0 and is rejected the same way.
        /// </summary>
        private bool CustomReportsExist(string strAlternateStorage)
        {
            bool bCustomReportExist = false;

            try
            {
                if (File.Exists(strAlternateStorage + BrandingXmlPath))
                {
                    int majorVersion = GetLanGuardMajorVersion(strAlternateStorage + BrandingXmlPath);
                    int minorVersion = GetLanGuardMinorVersion(strAlternateStorage + BrandingXmlPath);
                    // Only the major version decides. Version 10.0 passes and version 9.99 fails.
                    if (majorVersion < 10)
                    {
                        Log.InfoFormat("unsuported version for importing custom reports: {0}.{1}", majorVersion, minorVersion);
                        return false;
                    }
                }
                else
                {
                    Log.InfoFormat("File {0} not exists!", strAlternateStorage + BrandingXmlPath);
                    return false;
                }

                // Path pieces here start with a backslash. strAlternateStorage is therefore
                // expected without a trailing separator, or the path gets a doubled one.
                if(File.Exists(strAlternateStorage + @"\toolcfg_repsdata.xml"))
                {
                    ReporterOP.Data reportsData = ReporterOP.Data.LoadFromXML(strAlternateStorage + @"\toolcfg_repsdata.xml");

                    for (int i = 0; i < reportsData.ReportsList.Count; i++)
                    {
                        string reportID = reportsData.ReportsList[i].ID;
                        
                        // Once the flag is true it is never reset. Later report types are still
                        // walked, but they cannot change the result.
                        for (int j = 0; j < reportsData.ReportsList[i].CustomReports.Count; j++)
                        {
                            if (reportsData.ReportsList[i].CustomReports[j].Custom && !reportsData.ReportsList[i].CustomReports[j].Hidden)
                            {
                                bCustomReportExist = true;
                                break;
                            }
                        }
                    }
                }else
                {
                    Log.InfoFormat("File {0} not exists!", strAlternateStorage + @"\toolcfg_repsdata.xml");
                }
            }
            catch (Exception e)
            {
                // Any failure, including a malformed reports file, is logged. The method then
                // returns whatever the flag held when the exception was thrown.
                Log.ErrorFormat("AddResultsFilteringReports Exception: {0}", e.Message);
            }

            return bCustomReportExist;
        }

        /// <summary>
        /// An empty storage path loads report data from the default location. Otherwise the file
        /// toolcfg_repsdata.xml must exist under that path, and if it does not the method returns
        /// false without touching the tree. For each report type a node is built with Tag set to
        /// the report ID. It gets one child per custom, non-hidden report and is attached to
        /// parentNode only if it has at least one child.
        /// </summary>
        private bool AddCustomReports(TreeNode parentNode, string strAlternateStorage)
        {
            try
            {
                ReporterOP.Data reportsData = null;

                if (string.IsNullOrEmpty(strAlternateStorage))
                {
                    reportsData = ReporterOP.Data.LoadFromXML();
                }
                else
                {
                    if (File.Exists(strAlternateStorage + @"\toolcfg_repsdata.xml"))
                        reportsData = ReporterOP.Data.LoadFromXML(strAlternateStorage + @"\toolcfg_repsdata.xml");
                    else
                    {
                        Log.InfoFormat(@"AddCustomReports : file {0}\toolcfg_repsdata.xml not exists.", strAlternateStorage);
                        return false;
                    }
                }


                for (int i = 0; i < reportsData.ReportsList.Count; i++)
                {
                    string reportID = reportsData.ReportsList[i].ID;
                    TreeNode currentNode = new TreeNode();
                    currentNode.Tag = reportID;
                    currentNode.Text = reportsData.ReportsList[i].Name;
                    currentNode.ImageIndex = (int)ImageIndex.IconReport;
                    currentNode.SelectedImageIndex = (int)ImageIndex.IconReport;
                    currentNode.StateImageIndex = (int)ImageState.None;
                    // The new node takes its check state from parentNode, and a null parent counts
                    // as unchecked. The property is written only when the value differs.
                    if (currentNode.Checked != ((parentNode == null) ? false : parentNode.Checked))
                    {
                        currentNode.Checked = (parentNode == null) ? false : parentNode.Checked;
                    }

                    for (int j = 0; j < reportsData.ReportsList[i].CustomReports.Count; j++)
                    {
                        if (reportsData.ReportsList[i].CustomReports[j].Custom && !reportsData.ReportsList[i].CustomReports[j].Hidden)
                        {
                            // Each child's Tag is the custom report's own ID, and its check state
                            // is inherited from currentNode, which mirrors parentNode at this
                            // point.
                            AddTreeNode(currentNode, reportsData.ReportsList[i].CustomReports[j].Name,
                                reportsData.ReportsList[i].CustomReports[j].ID, (int)ImageIndex.IconReport);
                        }
                    }
                    // Report types without any visible custom report are left out of the tree
                    // entirely.
                    if (currentNode.Nodes.Count > 0)
                    {
                        parentNode.Nodes.Add(currentNode);
                    }
                }
            }
            catch (Exception e)
            {
                Log.ErrorFormat("AddResultsFilteringReports Exception: {0}", e.Message);

                // Clearing removes every child of parentNode, including ones added earlier in this
                // call. A partial failure therefore leaves the category empty, and the
                // AddParentNode* callers then drop or null it.
                parentNode.Nodes.Clear();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks the IDs from the holder's configuration, starting with First and continuing with
        /// Next until an ID comes back null or empty. Each report is loaded through the container's
        /// IScheduledReportAccessor using the same storage path. The list is created before the try
        /// block, so the out parameter is always non-null. After a failure it keeps the reports
        /// loaded before the exception, and the method returns false.
        /// </summary>
        public bool LoadAlternateScheduledReports(string strAlternateStorage, out List<HubBetweenProducts.Interfaces.ScheduledReport> reports)
        {
            Log.Debug(">>");
            reports = new List<HubBetweenProducts.Interfaces.ScheduledReport>();

            try
            {
                Log.Info("Loading reports from configuration file");

                var holder = new ScheduledReportsConfigClass() as IScheduledReportsConfig;

                if (!string.IsNullOrEmpty(strAlternateStorage))
                {
                    // Without a path the holder keeps reading its default storage.
                    holder.UseAlternateStorage(strAlternateStorage);
                }

                string reportId;
                holder.First(out reportId);

                // Example: if First yields "r1" and Next yields "r2" and then "", exactly two
                // reports are loaded.
                while (!string.IsNullOrEmpty(reportId))
                {
                    var report = IocContainer.Resolve<HubBetweenProducts.Interfaces.IScheduledReportAccessor>().LoadScheduledReportWithID(reportId,strAlternateStorage);

                    reports.Add(report);
                    holder.Next(ref reportId);
                }

            }
            catch (Exception e)
            {
                Log.Error(e);
                return false;
            }

            Log.Debug("<<");
            return true;
        }

        /// <summary>
        /// The live configuration is read through IScheduledReportsAccessor. With an alternate
        /// folder, the full path of toolcfg_repsscheduled.xml is passed on. Nodes are built from
        /// whatever the list holds, even when LoadAlternateScheduledReports returned false. Each
        /// report becomes one flat, unchecked node with Tag set to its ID.
        /// </summary>
        private bool AddScheduleReports(TreeNode parentNode, string strAlternateStorage)
        {
            try
            {
                List<HubBetweenProducts.Interfaces.ScheduledReport> reports;
                if (string.IsNullOrEmpty(strAlternateStorage))
                {
                    reports = IocContainer.Resolve<HubBetweenProducts.Interfaces.IScheduledReportsAccessor>().LoadScheduledReports();
                }
                else
                {
                    if (File.Exists(strAlternateStorage + @"\toolcfg_repsscheduled.xml"))
                    {
                        LoadAlternateScheduledReports(strAlternateStorage + @"\toolcfg_repsscheduled.xml", out reports);
                    }
                    else
                    {
                        Log.InfoFormat(@"AddScheduleReports : file {0}\toolcfg_repsscheduled.xml not exists.", strAlternateStorage);
                        return false;
                    }
                }

                // Scheduled reports get no child nodes and do not inherit the parent's check
                // state; a new TreeNode starts unchecked.
                for (int i = 0; i < reports.Count; i++)
                {
                    string reportID = reports[i].ID;

                    TreeNode currentNode = new TreeNode();
                    currentNode.Tag = reportID;
                    currentNode.Text = reports[i].Name;
                    currentNode.ImageIndex = (int)ImageIndex.IconReport;
                    currentNode.SelectedImageIndex = (int)ImageIndex.IconReport;
                    currentNode.StateImageIndex = (int)ImageState.None;

                    parentNode.Nodes.Add(currentNode);
                }
            }

            catch (Exception e)
            {
                Log.ErrorFormat("AddResultsFilteringReports Exception: {0}", e.Message);

                parentNode.Nodes.Clear();
                return false;
            }
            return true;
        }

        private static ScheduleScanConfig CreateScheduleScanConfig()
        {
            return new ScheduleScanConfigClass();
        }

        /// <summary>
        /// Walks the scheduled scans with GetFirst and GetNext. Each entry is an id paired with a
        /// timestamp, and the timestamp is used to look up its recurrence. An entry is added as a
        /// node with Tag set to the timestamp unless its id is blank, or its recurrence type is -1
        /// together with a non-empty recurrence date. For example, type -1 with an empty date is
        /// still added. Returns false when an alternate folder lacks the file, and clears
        /// parentNode on any exception.
        /// </summary>
        private bool AddScheduledScansProfile(TreeNode parentNode, string alternateStorage)
        {
            try
            {
                var holder = CreateScheduleScanConfig();
                // The else binds to the inner File.Exists check, not to the outer path check. An
                // empty path falls through to the default storage, and a non-empty path without
                // the file returns false.
                if (alternateStorage != null && alternateStorage != string.Empty)
                    if (File.Exists(alternateStorage + @"\toolcfg_schedulescan.xml"))
                        holder.UseAlternateStorage(alternateStorage + @"\toolcfg_schedulescan.xml");
                    else
                    {
                        Log.ErrorFormat(@"AddScheduledScansProfile : file {0}\toolcfg_schedulescan.xml not exists.", alternateStorage);
                        return false;
                    }
                string id;
                uint timeStamp;
                holder.GetFirst(out id, out timeStamp);
                int recurrenceType;
                holder.GetRecurrenceType(timeStamp, out recurrenceType);
                var recurrenceCriteria = holder.GetRecurrenceDate(timeStamp);
                if (!(recurrenceType == -1 && !string.IsNullOrEmpty(recurrenceCriteria)) && (id != null && id.Trim().Length > 0))
                {
                    AddTreeNode(parentNode, id, timeStamp, (int)ImageIndex.IconOptionsScanProfiles);
                }
                // The loop stops only when GetNext sets id to null. The recurrence lookups still
                // run once for that final timestamp, and the id null-check in the condition then
                // keeps it out of the tree.
                while (id != null)
                {
                    holder.GetNext(ref id, ref timeStamp);
                    holder.GetRecurrenceType(timeStamp, out recurrenceType);
                    recurrenceCriteria = holder.GetRecurrenceDate(timeStamp);
                    if (!(recurrenceType == -1 && !string.IsNullOrEmpty(recurrenceCriteria)) && (id != null && id.Trim().Length > 0))
                    {
                        AddTreeNode(parentNode, id, timeStamp, (int)ImageIndex.IconOptionsScanProfiles);
                    }
                }
            }
            catch (Exception e)
            {
                Log.ErrorFormat("AddScheduledScansProfile Exception: {0}", e.Message);
                parentNode.Nodes.Clear();
                return false;
            }
            return true;
        }

        /// <summary>
        /// creates a tree node
        /// </summary>
        /// <param name="caption">the text for the node</param>
        /// <param name="imageIndex">the image index in the imagelist</param>
        /// <param name="checkState">the state of the check</param>
        /// <param name="tag">tag user defined data</param>
        /// <returns>the new created node</returns>
        private TreeNode CreateTreeNode(string caption, int imageIndex, bool checkState, object tag)
        {
            // Delegates to the overload without a tag, then sets the tag. An exception is logged,
            // and the node is still returned.
            TreeNode node = CreateTreeNode(caption, imageIndex, checkState);
            try
            {
                node.Tag = tag;
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            return node;
        }

        /// <summary>
        /// creates a treenode
        /// </summary>
        /// <param name="caption">the text for the node</param>
        /// <param name="imageIndex">the image index in the imagelist</param>
        /// <param name="checkState">the state of the check</param>
        /// <returns>the new created node</returns>
        private TreeNode CreateTreeNode(string caption, int imageIndex, bool checkState)
        {
            // The node is not attached to any tree; the caller must add it. Unlike AddTreeNode,
            // this leaves StateImageIndex at its default and takes the check state as given rather
            // than from a parent.
            TreeNode node = new TreeNode();
            try
            {
                node.Text = caption;
                node.ImageIndex = imageIndex;
                node.SelectedImageIndex = imageIndex;
                node.Checked = checkState;
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            return node;
        }
        
        /// <summary>
        /// brings up a dialog explaining why import fails
        /// </summary>
        private void DisplayLanguageErrorDialog()
        {
            try
            {
                // When called off the UI thread, the method re-invokes itself synchronously
                // through Invoke, so the message box is shown on the form's own thread and the
                // caller waits until it is closed.
                if (this.InvokeRequired)
                {
                    this.Invoke(new DisplayLanguageErrorDialogDelegate(DisplayLanguageErrorDialog), new object[] { });
                }
                else
                {
                    MessageBox.Show(Resources.IDS_LanguageError,
                                    BrandingLongName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Uses the same marshalling pattern as DisplayLanguageErrorDialog. On the UI thread it
        /// moves the wizard back one page, which is where the source folder is chosen.
        /// </summary>
        private void GetToSelectFolderToImport()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new GetToSelectFolderToImportDelegate(GetToSelectFolderToImport), new object[] { });
                }
                else
                {
                    wizard.Back();
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// builds the tree from an alternative location, if there is any
        /// </summary>
        /// <param name="strAlternativeSource">the alternative source tree</param>
        /// <param name="task">the import/export task type</param>
        /// <returns>a list of tree nodes...there are loaded configuration available</returns>
        private List<TreeNode> BuildStandardTree(string strAlternativeSource, IETaskType task)
        {
            // Call order matters. Scanning profiles go first because a language mismatch aborts
            // with an empty list. The database type is read once and controls both the scheduled
            // reports category and the database backend option. An exception is logged and returns
            // the nodes built up to that point.
            List<TreeNode> lstNodes = new List<TreeNode>();
            try
            {
                Log.Debug(">>");
                Log.InfoFormat("strAlternativeSource = {0}", strAlternativeSource);
                bool isSourceUsingMssqlDatabase = IsSourceUsingMssqlDatabase();
                // On a language mismatch, AddParentNodeScanningProfiles has already shown the
                // error and sent the wizard back. Nothing has been added to lstNodes yet, so the
                // list is empty.
                if (!AddParentNodeScanningProfiles(strAlternativeSource, lstNodes))
                {
                    return lstNodes;
                }
                AddParentNodeVulnerabilitiesProfiles(strAlternativeSource, lstNodes);
                AddParentNodePortsProfiles(strAlternativeSource, lstNodes);
                AddParentNodeCustomReports(strAlternativeSource, task, lstNodes);
                AddParentNodeScheduleReports(strAlternativeSource, lstNodes, isSourceUsingMssqlDatabase);
                AddParentNodeScheduledScans(strAlternativeSource, lstNodes);
                // The auto-remediate category is added for every source, because its three
                // children are fixed.
                AddParentNodeAutoRemediateSettings(lstNodes);
                // The ignored bulletins node is added directly as a root of treeView, not to
                // lstNodes. It appears only when importing from another instance whose non-blank
                // folder reports ignored bulletins.
                if (task == IETaskType.ImportFromOtherInstance && !string.IsNullOrWhiteSpace(strAlternativeSource)
                    && ImportMethods.ExistIgnoredBulletins(strAlternativeSource))
                {
                    nodeBulletinIgnored = AddTreeNode(null, Resources.IDS_IgnoredBulletins, "ClassID_nodeIgnoredBulletins", (int)ImageIndex.IgnoredBulletins);
                    CheckParticularNode(nodeBulletinIgnored);
                }

                // Options are added last, so they follow every other category in the returned
                // list.
                AddParentNodeOptions(strAlternativeSource, lstNodes, isSourceUsingMssqlDatabase);
                Log.Debug("<<");
            }
            catch (Exception e)
            {
                Log.Error(e);

            }
            return lstNodes;
        }

        /// <summary>
        /// This category is always appended and always has at least three children: alerting
        /// options, computer tree filters and internal settings. The database backend node is added
        /// only for an MS SQL source. The patch repository node is added only when an alternative
        /// source path is given, which means never on export from the live configuration.
        /// </summary>
        private void AddParentNodeOptions(string strAlternativeSource, List<TreeNode> nodesToAdd, bool isSourceUsingMssqlDatabase)
        {
            parentNodeOptions = CreateTreeNode(Configieui.Properties.Resources.Options, (int)ImageIndex.Options, false, "ClassID_parentNodeOptions");
            if (isSourceUsingMssqlDatabase)
            {
                nodeDatabaseBackend = AddTreeNode(parentNodeOptions, Configieui.Properties.Resources.DatabaseBackend, "ClassID_nodeDatabaseBackend", (int)ImageIndex.OptionsType);
            }
            else
            {
                Log.Info("Hiding DB node because we can upgrade only MS SQL targets");
            }
            if (!string.IsNullOrWhiteSpace(strAlternativeSource))
            {
                nodePatchRepository = AddTreeNode(parentNodeOptions, Configieui.Properties.Resources.PatchRepository, "ClassID_nodePatchRepository", (int)ImageIndex.PatchRepository);
                nodePatchRepository.Tag = "ClassID_nodePatchRepository";
            }
            nodeAlertingOptions = AddTreeNode(parentNodeOptions, Configieui.Properties.Resources.AlertingOptions, "ClassID_nodeAlertingOptions", (int)ImageIndex.AlertingOptions);
            nodeComputersTreeFilters = AddTreeNode(parentNodeOptions, Configieui.Properties.Resources.ComputersTreeFilters, "ClassID_nodeComputersTreeFilters", (int)ImageIndex.ImportExportComputersTreeFilter);

            nodeInternalSettings = AddTreeNode(parentNodeOptions, Configieui.Properties.Resources.InternalSettings, "ClassID_nodeInternalSettings", (int)ImageIndex.NodeInternalSettings);

            nodesToAdd.Add(parentNodeOptions);
        }

        /// <summary>
        /// Creates the auto-remediate category with three fixed children and always appends it. The
        /// children inherit the parent's unchecked state through AddTreeNode.
        /// </summary>
        private void AddParentNodeAutoRemediateSettings(List<TreeNode> nodesToAdd)
        {
            parentNodeAutoRemediateSettings = CreateTreeNode(Configieui.Properties.Resources.NodeAutoRemediateSettings, (int)ImageIndex.AutoUninstallSettings, false, "ClassID_parentNodeAutoRemediateSettings");

            nodeApplicationAutoUninstallSetings = AddTreeNode(parentNodeAutoRemediateSettings, 
                Configieui.Properties.Resources.AutoApplicationUninstall, 
                "ClassID_nodeApplicationAutoUninstallSetings", 
                (int)ImageIndex.AutoApplicationUninstall);

            nodePatchAutoDownloadSettings = AddTreeNode(parentNodeAutoRemediateSettings, 
                Configieui.Properties.Resources.PatchAutodownloadSettings, 
                "ClassID_nodePatchAutoDownloadSettings", 
                (int)ImageIndex.AutoDownloadSettings);
            nodePatchAutoUninstallSetings = AddTreeNode(parentNodeAutoRemediateSettings,
                Configieui.Properties.Resources.AutoPatchUninstall,
                "ClassID_nodePatchAutoUninstallSetings",
                (int)ImageIndex.AutoPatchUninstall);

            nodesToAdd.Add(parentNodeAutoRemediateSettings);
        }

        /// <summary>
        /// Scheduled scans are read from the alternative source or from the default storage. The
        /// category is appended only when at least one scan passed the filter in
        /// AddScheduledScansProfile.
        /// </summary>
        private void AddParentNodeScheduledScans(string strAlternativeSource, List<TreeNode> nodesToAdd)
        {
            parentNodeScheduledScans = CreateTreeNode(Configieui.Properties.Resources.ScheduledScans, (int)ImageIndex.IconOptionsScanProfiles,
                false, "ClassID_parentNodeScheduledScans");
            AddScheduledScansProfile(parentNodeScheduledScans, strAlternativeSource);
            AddParentNodeOrSetToNullIfEmpty(nodesToAdd, parentNodeScheduledScans);
        }

        /// <summary>
        /// Scheduled reports are offered only when the database is MS SQL. Otherwise
        /// parentNodeScheduleReports is not assigned in this call and nothing is appended.
        /// </summary>
        private void AddParentNodeScheduleReports(string strAlternativeSource, List<TreeNode> nodesToAdd, bool isSourceUsingMssqlDatabase)
        {
            if (isSourceUsingMssqlDatabase)
            {
                parentNodeScheduleReports = CreateTreeNode(Configieui.Properties.Resources.IDS_ScheduleReports, (int)ImageIndex.IconReport, false, "ClassID_parentNodeScheduleReports");

                AddScheduleReports(parentNodeScheduleReports, strAlternativeSource);
                AddParentNodeOrSetToNullIfEmpty(nodesToAdd, parentNodeScheduleReports);
            }
            else
            {
                Log.Info("Hiding Scheduled Reports node because we can upgrade only MS SQL targets and we need ComputerID");
            }
        }

        /// <summary>
        /// For import from another instance, this only checks that custom reports exist; the parent
        /// is appended without children in that case. For any other task the children are filled
        /// here, and the category is dropped when none were added. A dropped category sets
        /// parentNodeCustomReports to null, so later code can test the field for null.
        /// </summary>
        private void AddParentNodeCustomReports(string strAlternativeSource, IETaskType taskType, List<TreeNode> nodesToAdd)
        {
            parentNodeCustomReports = CreateTreeNode(Configieui.Properties.Resources.IDS_CustomReports, (int)ImageIndex.IconReport, false, "ClassID_parentNodeCustomReports");
            if (taskType == IETaskType.ImportFromOtherInstance)
            {
                if (!CustomReportsExist(strAlternativeSource))
                {
                    parentNodeCustomReports = null;
                }
            }
            else
            {
                AddCustomReports(parentNodeCustomReports, strAlternativeSource);
                if (parentNodeCustomReports.Nodes.Count == 0)
                {
                    parentNodeCustomReports = null;
                }
            }
            if (parentNodeCustomReports != null)
            {
                nodesToAdd.Add(parentNodeCustomReports);
            }
        }

        /// <summary>
        /// adds the parent node for port profiles
        /// </summary>
        /// <param name="strAlternativeSource">the alternative source</param>
        /// <param name="nodesToAdd">the list node where the parent node should be added</param>
        private void AddParentNodePortsProfiles(string strAlternativeSource, List<TreeNode> nodesToAdd)
        {
            // Fills the ports category from the source through AddPortsProfile. It is appended to
            // the list only when at least one port profile was added.
            parentNodePortsProfiles = CreateTreeNode(Configieui.Properties.Resources.Ports, (int)ImageIndex.IconPortsProfiles, false, "ClassID_parentNodePortsProfiles");
            AddPortsProfile(parentNodePortsProfiles, strAlternativeSource);
            AddParentNodeOrSetToNullIfEmpty(nodesToAdd, parentNodePortsProfiles);
        }

        /// <summary>
        /// adds the parent node for vulnerabilities profiles
        /// </summary>
        /// <param name="strAlternativeSource">the alternative path source</param>
        /// <param name="nodesToAdd">the list node where the parent node should be added</param>
        private void AddParentNodeVulnerabilitiesProfiles(string strAlternativeSource, List<TreeNode> nodesToAdd)
        {
            // Fills the vulnerabilities category from the source through
            // AddVulnerabilitiesProfile. It is appended only when it has children.
            parentNodeVulnerabilitiesProfiles = CreateTreeNode(Configieui.Properties.Resources.VulnerabilitiesDefinitions,
                                                                (int)ImageIndex.IconVulnerabilitiesDefinition,
                                                                false, "ClassID_parentNodeVulnerabilitiesProfiles");
            AddVulnerabilitiesProfile(parentNodeVulnerabilitiesProfiles, strAlternativeSource);
            AddParentNodeOrSetToNullIfEmpty(nodesToAdd, parentNodeVulnerabilitiesProfiles);
        }

        /// <summary>
        /// adds the parrent node for the scanning profiles
        /// </summary>
        /// <param name="strAlternativeSource">the alternative source</param>
        /// <param name="nodesToAdd">the list node where the parent node should be added</param>
        /// <returns>false if the scanning profiles are not for the current language, true otherwise</returns>
        private bool AddParentNodeScanningProfiles(string strAlternativeSource, List<TreeNode> nodesToAdd)
        {
            parentNodeScanningProfiles = CreateTreeNode(Configieui.Properties.Resources.ScanningProfiles, (int)ImageIndex.IconOptionsProfiles, false, "ClassID_parentNodeScanningProfiles");

                // A false result from AddScanningProfilesForCurrentLanguage means the profiles do
                // not match the current language. The error is shown first and the wizard is then
                // sent back, before false is returned.
                if (!AddScanningProfilesForCurrentLanguage(parentNodeScanningProfiles, strAlternativeSource))
                {
                    DisplayLanguageErrorDialog();
                    GetToSelectFolderToImport();
                    return false;
                }
            

            AddParentNodeOrSetToNullIfEmpty(nodesToAdd, parentNodeScanningProfiles);
            return true;
        }

        /// <summary>
        /// Only nodes that received at least one child are added to nodesToAdd. The node passed in
        /// is otherwise left as it is.
        /// </summary>
        private void AddParentNodeOrSetToNullIfEmpty(List<TreeNode> nodesToAdd, TreeNode treeNode)
        {
            if (treeNode.Nodes.Count == 0)
            {
                treeNode = null;
            }
            else
            {
                nodesToAdd.Add(treeNode);
            }
        }

        /// <summary>
        /// Reads the DbType option from toolcfg_database.xml in the branding data folder, not from
        /// the alternative source. The result is true only for the exact text "1". A missing file
        /// or missing option returns false. Setting XmlResolver to null stops the document from
        /// resolving external resources while it loads.
        /// </summary>
        private bool IsSourceUsingMssqlDatabase()
        {
            bool isUsingMssqlDatabase = false;

            string path = string.Format(@"{0}\toolcfg_database.xml", branding.GetString(BrandingID.DataFolder));
            if (File.Exists(path))
            {
                XmlDocument databaseConfigurationDocument = new XmlDocument();
                databaseConfigurationDocument.XmlResolver = null;
                databaseConfigurationDocument.Load(path);
                XmlNode databaseTypeNode = databaseConfigurationDocument.SelectSingleNode("Configuration/Tools/Tool/Options/Option[@Name='DbType']");
                if (databaseTypeNode != null)
                {
                    isUsingMssqlDatabase = databaseTypeNode.InnerText == "1";
                }
            }
            return isUsingMssqlDatabase;
        }

        private List<TreeNode> LoadImportConfigurations(string strSourcePath, IETaskType task)
        {
            List<TreeNode> result = new List<TreeNode>();
            try
            {
                // For import from another instance, a folder that does not exist gives an empty
                // list instead of an exception.
                if (!Directory.Exists(strSourcePath) && task == IETaskType.ImportFromOtherInstance)
                {
                    return result;
                }

                if (task == IETaskType.ImportFromConfigurationFile)
                {
                    // The archive is copied into a temporary folder and decompressed in place, and
                    // the copied archive is then deleted. The export_configuration.xml file it
                    // contains is read next. File.Copy without overwrite throws if a same-named
                    // file is already in the temporary folder; the outer catch then logs it and an
                    // empty list is returned.
                    string strTempPath = CreateTempFolder("Languard_Temp");
                    GetOperationsProfilesPath();
                    string strFileName = Path.GetFileName(strSourcePath);
                    string strTempFile = strTempPath + "\\" + strFileName;

                    File.Copy(strSourcePath, strTempFile);
                    DoFile(strTempFile, POAction.paDeCompress);
                    File.Delete(strTempFile);

                    result = CreateConfigurationFromXML(strTempPath + "\\export_configuration.xml");
                }
                else if (task == IETaskType.ImportFromOtherInstance)
                {
                    string strDBSnapShot = string.Empty;
                    // CheckValidImportFolder fills strDBSnapShot through ref with the snapshot
                    // folder that the rest of this branch reads.
                    if(CheckValidImportFolder(strSourcePath, ref strDBSnapShot))
                    {
                        try
                        {
                            // When a profiles database is present, it is exported to
                            // operationsprofiles.xml beside it. A failure here is only logged, so
                            // the tree is still built from whatever files exist.
                            if(File.Exists(strDBSnapShot + @"\operationsprofiles.mdb"))
                            {
                                ExportAll(strDBSnapShot + @"\operationsprofiles.mdb", strDBSnapShot + @"\operationsprofiles.xml");
                            }
                        }
                        catch (Exception e)
                        {
                            Log.Error(e);
                        }
                        result = BuildStandardTree(strDBSnapShot, IETaskType.ImportFromOtherInstance);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return result;
        }

        /// <summary>
        /// function that adds a node in the tree
        /// </summary>
        /// <param name="parentNode">the parent node where it is added</param>
        /// <param name="text">the text associated with the node</param>
        /// <param name="tag">the tag associated to the node</param>
        /// <param name="imageIndex">the image associated with the node</param>
        /// <returns>the node that was added</returns>
        private TreeNode AddTreeNode(TreeNode parentNode, string text, object tag, int imageIndex)
        {
            // A null parentNode adds the node as a root of treeView. The new node inherits the
            // parent's check state, and a root starts unchecked. Its state image is reset to
            // ImageState.None.
            TreeNode newNode;
            if (parentNode == null)
            {
                newNode = treeView.Nodes.Add(text);
            }
            else
            {
                newNode = parentNode.Nodes.Add(text);
            }
            newNode.Tag = tag;
            newNode.ImageIndex = imageIndex;
            newNode.SelectedImageIndex = imageIndex;
            newNode.StateImageIndex = (int)ImageState.None;
            if (newNode.Checked != ((parentNode == null) ? false : parentNode.Checked))
            {
                newNode.Checked = (parentNode == null) ? false : parentNode.Checked;
            }
            return newNode;
        }

        /// <summary>
        /// function that adds a node in the tree
        /// </summary>
        /// <param name="parentNode">the parent node where it is added</param>
        /// <param name="text">the text associated with the node</param>
        /// <param name="tag">the tag associated to the node</param>
        /// <param name="imageIndex">the image associated with the node</param>
        /// <param name="addDummyChild">indicates whether or not to add a dummy node as a child of node added</param>
        /// <returns>the node that was added</returns>
        private TreeNode AddTreeNode(TreeNode parentNode, string text, object tag, int imageIndex, bool addDummyChild)
        {
            // When addDummyChild is true, a placeholder child with an empty tag and no image is
            // added. Having a child makes the TreeView show an expand sign before any real
            // children exist.
            TreeNode newNode = AddTreeNode(parentNode, text, tag, imageIndex);
            if (addDummyChild)
            {
                AddTreeNode(newNode, "<DummyNode>", String.Empty, (int) ImageIndex.None);
            }
            return newNode;
        }

        /// <summary>
        /// function that adds a node in the tree
        /// </summary>
        /// <param name="text">the text associated with the node</param>
        /// <param name="tag">the tag associated to the node</param>
        /// <param name="imageIndex">the image associated with the node</param>
        /// <returns>the node that was added</returns>
        private TreeNode AddTreeNode(string text, object tag, int imageIndex)
        {
            // Adds a root node to treeView. Roots start unchecked.
            return AddTreeNode(null, text, tag, imageIndex);
        }

        /// <summary>
        /// Adds a root node, with an optional placeholder child.
        /// </summary>
        private TreeNode AddTreeNode(string text, object tag, int imageIndex, bool addDummyChild)
        {
            return AddTreeNode(null, text, tag, imageIndex, addDummyChild);
        }

        /// <summary>
        /// function for showing the confirmation dialog
        /// </summary>
        /// <param name="owner">the parent window that must be blocked while
        /// the dialog is opened</param>
        /// <param name="infoMessage">the info message displayed into the dialog</param>
        /// <param name="questionMessage">the question message displayed into the dialog</param>
        /// <param name="bMerge">if the MERGE button is enabled or not</param>
        /// <param name="bRename">if the RENAME button is enabled or not</param>
        /// <param name="paramApplyToAll">if this is to be applied to all</param>
        /// <returns>the action chosen in the dialog</returns>
        public ActionType ShowConfirmation(IWin32Window owner, string infoMessage, string questionMessage, bool bMerge, bool bRename,
                                           out bool paramApplyToAll)
        {
            // The dialog is modal to owner. The Merge and Rename buttons are enabled according to
            // the flags. Both ApplyToAll and DialogResultEx are read after ShowDialog returns, so
            // they reflect the user's final choice.
            DConfirmation dCnf = new DConfirmation();
            dCnf.InfoMessage = infoMessage;
            dCnf.QuestionMessage = questionMessage;
            dCnf.btnMerge.Enabled = bMerge;
            dCnf.btnAutoRename.Enabled = bRename;

            dCnf.ShowDialog(owner);
            paramApplyToAll = dCnf.ApplyToAll;

            return dCnf.DialogResultEx;
        }


        /// <summary>
        /// function that disables the form for when the
        /// tree is build over the form
        /// </summary>
        /// <param name="disable">indicates if the tree is build</param>
        private void DisableForBuildingTree(bool disable)
        {
            // Swaps the real tree for the "building" placeholder view and disables Select All,
            // Clear All and Cancel while the tree is built. Calling it with false restores
            // everything.
            treeView.Visible     = !disable;
            treeViewBuildingTree.Visible = disable;
            btnSelectAll.Enabled = !disable;
            btnClearAll.Enabled  = !disable;
            wizard.CancelEnabled = !disable;
        }

        /// <summary>
        /// function that says if it's an accepted item
        /// based on unaccepted field
        /// </summary>
        /// <param name="id">the id of the item</param>
        /// <returns>
        /// false node id is contains __Line_
        /// otherwise true
        /// </returns>
        private bool CanAddItem(string id)
        {
            // The pattern is not anchored, so it matches anywhere in the id and needs at least one
            // character after "__Line_". For example, "x__Line_3" is rejected while "x__Line_" is
            // accepted. A null id makes Regex.Match throw.
            Regex regEx = new Regex("__Line_.+");
            return (!regEx.Match(id).Success);
        }

        /// <summary>
        /// function that checks if a node or any
        /// of its child nodes are checked
        /// </summary>
        /// <returns>true if there is any node checked, false otherwise</returns>
        private bool TreeNodeChecked()
        {
            // Returns true as soon as any root or any of its descendants is checked.
            for (int i = 0; i < treeView.Nodes.Count; i++)
            {
                if (TreeNodeChecked(treeView.Nodes[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// function that checks if a node or any
        /// of its child nodes are checked
        /// </summary>
        /// <param name="node">the node</param>
        /// <returns>true if the node or the child nodes are checked, false otherwise</returns>
        private bool TreeNodeChecked(TreeNode node)
        {
            // Depth-first search that stops at the first checked node. A null node counts as
            // unchecked.
            if (node == null)
            {
                return false;
            }
            if (node.Checked)
            {
                return true;
            }
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (TreeNodeChecked(node.Nodes[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// function that the count of the child nodes
        /// of a node that are checked, from the tree
        /// </summary>
        /// <param name="node">the parent node</param>
        /// <param name="count">the count of the child nodes
        /// that are checked to be returned</param>
        private void GetSelectedSubnodesCount(TreeNode node, ref int count)
        {
            // Only checked leaves are counted; a node that has children is recursed into, and its
            // own check state is ignored. Example: a parent whose two leaves are checked and
            // unchecked adds 1 to count, whether or not the parent itself is checked.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (node.Nodes[i].Nodes.Count > 0)
                {
                    GetSelectedSubnodesCount(node.Nodes[i], ref count);
                }
                else if (TreeNodeChecked(node.Nodes[i]))
                {
                    count++;
                }
            }
        }

        /// <summary>
        /// function that checks in the child nodes of ParentNode
        /// if strNodeCaption is checked
        /// </summary>
        /// <param name="ParentNode">the parent node</param>
        /// <param name="strNodeCaption">the string indicating the child</param>
        /// <returns>true if strNodeCaption is a child checked of ParentNode</returns>
        private bool TreeNodeChecked(TreeNode ParentNode, string strNodeCaption)
        {
            // Compares only the direct children of ParentNode, ignoring case, and returns true on
            // the first child that both matches strNodeCaption and is checked. A null parent
            // returns false.
            if (ParentNode != null)
            {
                for (int i = 0; i < ParentNode.Nodes.Count; i++)
                {
                    if (ParentNode.Nodes[i].Text.ToUpper() == strNodeCaption.ToUpper() && ParentNode.Nodes[i].Checked)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// function that check/unchecks a node and all its child nodes
        /// </summary>
        /// <param name="currentNode">the parent node</param>
        /// <param name="check">true to check, false to uncheck</param>
        private void CheckNode(TreeNode currentNode, bool check)
        {
            // Only leaf nodes are set; intermediate nodes keep their own check state. Example:
            // checking a category whose child has two leaves checks both leaves but not that
            // child. Checked is written only when the value differs.
            for (int i = 0; i < currentNode.Nodes.Count; i++)
            {
                if (currentNode.Nodes[i].Nodes.Count > 0)
                {
                    CheckNode(currentNode.Nodes[i], check);
                }
                else
                {
                    if (currentNode.Nodes[i].Checked != check)
                    {
                        currentNode.Nodes[i].Checked = check;
                    }
                }
            }
        }

        /// <summary>
        /// function that checks/unchecks all the nodes of a tree
        /// </summary>
        /// <param name="tvSource">the tree</param>
        /// <param name="check">true to check, false to uncheck</param>
        private void CheckAll(CheckTreeView tvSource, bool check)
        {
            // Applies CheckNode to every root that has children. A root without children is set
            // directly, so leaf roots such as the ignored bulletins node are covered as well.
            for (int i = 0; i < tvSource.Nodes.Count; i++)
            {
                if (tvSource.Nodes[i].Nodes.Count > 0)
                {
                    CheckNode(tvSource.Nodes[i], check);
                }
                else
                {
                    if (tvSource.Nodes[i].Checked != check)
                    {
                        tvSource.Nodes[i].Checked = check;
                    }
                }
            }
        }


        private string BuildConfigItemName(string id)
        {
            StringBuilder bldrName = new StringBuilder();
            try
            {
                // Splits a dotted id into growing prefixes and joins a looked-up name for each
                // prefix with ">". For "a.b.c" the lookups are "a", then "a.b", then "a.b.c",
                // giving name(a)>name(a.b)>name(a.b.c). An id without a dot gives a single lookup.
                int nPos = id.IndexOf(".");
                string strConjName = (nPos < 0) ? id : id.Substring(0, nPos);
                string strConjId = (nPos < 0) ? string.Empty : id.Substring(nPos + 1, id.Length - nPos - 1);
                bldrName.AppendFormat("{0}", GetConfigItemName(strConjName));
                while (strConjId.Length > 0)
                {
                    nPos = strConjId.IndexOf(".");
                    strConjName += "." + ((nPos < 0) ? strConjId : strConjId.Substring(0, nPos));
                    bldrName.AppendFormat(">{0}", GetConfigItemName(strConjName));
                    strConjId = (nPos < 0) ? string.Empty : strConjId.Substring(nPos + 1, strConjId.Length - nPos - 1);
                }
            }
            catch (Exception e)
            {
                // A null id throws on IndexOf. The error is logged, and an empty string is
                // returned.
                Log.Error(e);
            }
            return bldrName.ToString();
        }

        private string GetConfigItemName(string id)
        {
            return string.Empty;
        }

        private ActionType OnConfirmationCallback(string name)
        {
            // Shows the overwrite dialog only while the user has not chosen "apply to all". The
            // answer is stored in the action field. Once applyToAll becomes true, every later call
            // returns the stored action without asking again.
            if (!applyToAll)
            {
                string infoMessage = String.Format(Resources.ConfigOverrideInfo, BrandingShortName, BuildConfigItemName(name));
                string questionMessage = Resources.ConfigOverrideQuestion;
                action = ShowConfirmation(this, infoMessage, questionMessage, false, false, out applyToAll);
            }
            return action; //if applyToAll is true, this value is taken in consideration, otherwise it is ignored
        }

        private void OnSetTreeNodeTag(TreeNode node, object tag)
        {
            node.Tag = tag;
        }


        /// <summary>
        /// function that creates a configuration from the import file xml
        /// </summary>
        /// <remarks>
        /// the contents of the xml is desrialized into an object of type EIConfiguration.
        /// </remarks>
        /// <param name="strXMLPath">the path to the xml file</param>
        /// <returns>a list with tree nodes or an empty list</returns>
        private List<TreeNode> CreateConfigurationFromXML(string strXMLPath)
        {
            // The file is deserialized into an EIConfiguration. If its language differs from the
            // form's LanguageID, the error dialog is shown and an empty list is returned. Each
            // top-level entry becomes a node that CreateTreeViewFromConfigFile fills with
            // children. An entry that throws is logged and skipped, so the others still load.
            // Deserialization errors are not caught here, so they reach LoadImportConfigurations'
            // handler.
            List<TreeNode> lstNodes = new List<TreeNode>();
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(EIConfiguration));
            FileStream fileStream = new FileStream(strXMLPath, FileMode.Open);
            EIConfiguration eiConfiguration = xmlSerializer.Deserialize(fileStream) as EIConfiguration;
            if (eiConfiguration.Language != this.LanguageID)
            {
                DisplayLanguageErrorDialog();
            }
            else
            {
                for (int i = 0; i < eiConfiguration.Nodes.Count; i++)
                {
                    try
                    {
                        TreeNode node = new TreeNode();
                        node.Text = eiConfiguration.Nodes[i].Name;
                        // A null or empty Tag falls back to the entry's Category as the node tag.
                        if (eiConfiguration.Nodes[i].Tag != null && eiConfiguration.Nodes[i].Tag != string.Empty)
                        {
                            node.Tag = eiConfiguration.Nodes[i].Tag;
                        }
                        else
                        {
                            node.Tag = eiConfiguration.Nodes[i].Category;
                        }

                        node.ImageIndex = eiConfiguration.Nodes[i].ImageIndex;
                        node.SelectedImageIndex = eiConfiguration.Nodes[i].ImageIndex;
                        CreateTreeViewFromConfigFile(eiConfiguration.Nodes[i], ref node);
                        lstNodes.Add(node);
                    }
                    catch (Exception e)
                    {
                        Log.Error(e);
                    }
                }
            }
            fileStream.Close();
            return lstNodes;
        }
    }
}
