/*
 * Imports what was chosen in the wizard's tree from an exported XML file or from another
 * installation into the local one: operations profiles through the impex calls, report filters,
 * custom and scheduled reports, and the patch auto-download settings and repository.
 * TryInitializeImpex succeeds only when InitializeImpex returns 0, and ImportNode runs ImpexOne
 * for each profile node. The report importers walk the checked nodes under parentNodeCustomReports
 * and parentNodeScheduleReports. They settle each name clash with an ActionType from
 * ShowConfirmation and carry an apply-to-all flag across items, so one answer can cover the rest;
 * silent mode picks a fixed action instead. Most failures are logged and returned as false.
 */
namespace Configieui
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using CrmiModuleLib;
    using HubBetweenProducts;
    using HubBetweenProducts.Interfaces;
    using Logging;
    using MobileDevicesConfigOP;
    using ReporterOP;
    using SoftwareCategoriesManager;
    using UILibraryWithoutDependencies;
    using UnmanagedLibraries;

    public partial class DImportExportWizard : Form
    {
        /// <summary>
        /// Try to initialize impex
        /// </summary>
        /// <param name="strXMLFile">
        /// file to import in case of XML format, this will be null if there is no xml file to import
        /// </param>
        /// <param name="returnMessageImpInit">Describes why impex failed or not</param>
        /// <returns>true if everything was right, false other wise</returns>
        private bool TryInitializeImpex(string strXMLFile, out string returnMessageImpInit)
        {
            // The profiles path and the XML file go to InitializeImpex with format 2; a null
            // strXMLFile is passed on as it is.
            string profilesPath = this.GetOperationsProfilesPath();

            int genType = this.InitializeImpex(profilesPath, strXMLFile, 2 /*XML*/);

            // The message is built and logged at Info level whether or not initialisation worked,
            // so the caller gets a description in both cases.
            returnMessageImpInit = this.ImpexInitializeRetunMessage(genType);
            Log.Info(returnMessageImpInit);

            // Any nonzero result from InitializeImpex, positive or negative, counts as failure.
            if (0 != genType)             //init failed
            {
                return false;
            }

            return true;
        }

        #region Import

        /// <summary>
        /// Imports one operations profile node: the node Text serves as both name and target, and
        /// the Tag string as the source key. The first ImpexOne call runs with 2 as its last
        /// argument. If its result carries flag 256 or 4096, or the task is
        /// ImportFromOtherInstance, the user or silent mode decides what to do. AddNew or
        /// KeepExisting then reruns ImpexOne with 0 or 1 in that last position. The method returns
        /// false only when ImpexOneRetunMessage rejects a result.
        /// </summary>
        private bool ImportNode(IETaskType task, bool silent, TreeNode node)
        {
            long generateResult = this.ImpexOne(node.Text, node.Tag.ToString(), node.Text, 1, 2 /*XML*/, 2 /*false*/);
            string returnMessageImpOne = string.Empty;
            // ImpexOneRetunMessage fills the message by ref and returns false for a result it
            // treats as an error, which ends the import of this node.
            if (!this.ImpexOneRetunMessage(generateResult, ref returnMessageImpOne))
            {
                Log.Error(returnMessageImpOne);
                return false;
            }

            //if the profile already exists (or will exist) then landetro.impex.lib.impexone.cpp will return the flag appropriate that a profile will be overwritten
            if (((generateResult & 256) != 0) ||
                ((generateResult & 4096) != 0) ||
                task == IETaskType.ImportFromOtherInstance)
            {
                // Silent mode always resolves to Merge without a dialog and leaves this.applyToAll
                // as it was; otherwise the dialog's apply-to-all choice is written into that
                // field, not into a local.
                ActionType actionType = silent ? ActionType.Merge :
                                                  this.ShowConfirmation(
                                                      this,
                                                      string.Format(Configieui.Properties.Resources.AlreadyExistsPort, this.BrandingShortName) + node.Text + ".",
                                                      Configieui.Properties.Resources.Override,
                                                      false,
                                                      true,
                                                      out this.applyToAll);

                // Only these two answers rerun the import; Merge or any other answer keeps the
                // outcome of the first call.
                if (actionType == ActionType.AddNew || actionType == ActionType.KeepExisting)
                {
                    // AddNew maps to 0 and KeepExisting to 1 for the last ImpexOne argument,
                    // replacing the 2 used on the first pass.
                    int keepExisting = actionType == ActionType.AddNew ? 0 : 1;
                    generateResult = this.ImpexOne(node.Text, node.Tag.ToString(), node.Text, 1, 2 /*XML*/, keepExisting);
                    returnMessageImpOne = string.Empty;
                    if (!this.ImpexOneRetunMessage(generateResult, ref returnMessageImpOne))
                    {
                        Log.Error(returnMessageImpOne);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the port exceptions list under the application's Data\Exceptions folder, one entry
        /// per line. Each entry is lowercased, so entries only match lowercased input. A missing
        /// file gives an empty list rather than an error, and blank lines are kept as empty
        /// entries.
        /// </summary>
        private static List<string> GetPortExceptionsCheckList()
        {
            string strExceptionFilePath = Application.StartupPath + "\\Data\\Exceptions\\ports_exceptions_im.txt";

            if (!File.Exists(strExceptionFilePath))
            {
                return new List<string>();
            }

            List<string> exceptionsList = new List<string>();

            // The using block closes the reader even if ReadLine throws; the exception then
            // reaches the caller.
            using (StreamReader sr = File.OpenText(strExceptionFilePath))
            {
                string s;
                while ((s = sr.ReadLine()) != null)
                {
                    exceptionsList.Add(s.ToLower());
                }
            }

            return exceptionsList;
        }

        /// <summary>
        /// Maps a report item name through the FilterItems dictionary; a name without an entry
        /// comes back unchanged.
        /// </summary>
        private string ConvertFilterItem(string strOldFilterItem)
        {
            if (FilterItems.ContainsKey(strOldFilterItem))
            {
                return FilterItems[strOldFilterItem];
            }

            return strOldFilterItem;
        }

        /// <summary>
        /// Sorts a report item name into category 0, 1 or 2 by exact, case-sensitive comparison
        /// with the lists below. A name in none of the lists also gets 0, the same as the first
        /// list. For example, cxvgEditorRowMissingPatches gives 1 and cxvgEditorRowUsbDevices gives
        /// 2. ImportFilter uses these numbers to choose a filter category.
        /// </summary>
        private int GetFilterItemCategory(string strItemName)
        {
            if (strItemName == "cxvgEditorRowShowHeaderTable" ||
            strItemName == "cxvgEditorRowVulnLevel" ||
            strItemName == "cxvgEditorRowAutoRemediateDeployments" ||
            strItemName == "cxvgEditorRowScanErrors")
            {
                return 0;
            }
            else if (
           strItemName == "cxvgEditorRowMissingServicePacks" ||
           strItemName == "cxvgEditorRowMissingPatches" ||
           strItemName == "cxvgEditorRowCriticalMissingPatches" ||
           strItemName == "cxvgEditorRowHighMissingPatches" ||
           strItemName == "cxvgEditorRowModerateMissingPatches" ||
           strItemName == "cxvgEditorRowLowMissingPatches" ||
           strItemName == "cxvgEditorRowHighSecurityVulnerabilities" ||
           strItemName == "cxvgEditorRowHighBackdoors" ||
           strItemName == "cxvgEditorRowHighDnsVulnerabilities" ||
           strItemName == "cxvgEditorRowHighFtpVulnerabilities" ||
           strItemName == "cxvgEditorRowHighMailVulnerabilities" ||
           strItemName == "cxvgEditorRowHighMiscVulnerabilities" ||
           strItemName == "cxvgEditorRowHighRegistryVulnerabilities" ||
           strItemName == "cxvgEditorRowHighRootkitVulnerabilities" ||
           strItemName == "cxvgEditorRowHighRpcVulnerabilities" ||
           strItemName == "cxvgEditorRowHighServiceVulnerabilities" ||
           strItemName == "cxvgEditorRowHighSoftwareVulnerabilities" ||
           strItemName == "cxvgEditorRowHighWebVulnerabilities" ||
           strItemName == "cxvgEditorRowHighUnauthorizedApplications" ||
           strItemName == "cxvgEditorRowHighSecProdsAlerts" ||
           strItemName == "cxvgEditorRowHighBlacklistedUsbDevices" ||
           strItemName == "cxvgEditorRowHighBlacklistedNetworkDevices" ||
           strItemName == "cxvgEditorRowMediumSecurityVulnerabilities" ||
           strItemName == "cxvgEditorRowMediumDnsVulnerabilities" ||
           strItemName == "cxvgEditorRowMediumFtpVulnerabilities" ||
           strItemName == "cxvgEditorRowMediumMailVulnerabilities" ||
           strItemName == "cxvgEditorRowMediumMiscellaneousVulnerabilities" ||
           strItemName == "cxvgEditorRowMediumRegistryVulnerabilities" ||
           strItemName == "cxvgEditorRowMediumRootkitVulnerabilities" ||
           strItemName == "cxvgEditorRowMediumRpcVulnerabilities" ||
           strItemName == "cxvgEditorRowMediumServiceVulnerabilities" ||
           strItemName == "cxvgEditorRowMediumSoftwareVulnerabilities" ||
           strItemName == "cxvgEditorRowMediumWebVulnerabilities" ||
           strItemName == "cxvgEditorRowLowSecurityVulnerabilities" ||
           strItemName == "cxvgEditorRowLowDnsVulnerabilities" ||
           strItemName == "cxvgEditorRowLowFtpVulnerabilities" ||
           strItemName == "cxvgEditorRowLowMailVulnerabilities" ||
           strItemName == "cxvgEditorRowLowMiscellaneousVulnerabilities" ||
           strItemName == "cxvgEditorRowLowRegistryVulnerabilities" ||
           strItemName == "cxvgEditorRowLowRootkitVulnerabilities" ||
           strItemName == "cxvgEditorRowLowRpcVulnerabilities" ||
           strItemName == "cxvgEditorRowLowServiceVulnerabilities" ||
           strItemName == "cxvgEditorRowLowSoftwareVulnerabilities" ||
           strItemName == "cxvgEditorRowLowWebVulnerabilities" ||
           strItemName == "cxvgEditorRowInformation"
            )
            {
                return 1;
            }
            else if (
                strItemName == "cxvgEditorRowInstalledPatches" ||
                strItemName == "cxvgEditorRowPortsCategory" ||
                 strItemName == "cxvgEditorRowTcpPorts" ||
                strItemName == "cxvgEditorRowUdpPorts" ||

                strItemName == "cxvgEditorRowHardwareCategory" ||
                strItemName == "cxvgEditorRowUsbDevices" ||
                strItemName == "cxvgEditorRowNetworkDevices" ||
                strItemName == "cxvgEditorRowPhysical" ||
                strItemName == "cxvgEditorRowVirtual" ||
                strItemName == "cxvgEditorRowWireless" ||

                strItemName == "cxvgEditorRowSoftwareEnumerated" ||
                strItemName == "cxvgEditorRowLocalDrives" ||
                strItemName == "cxvgEditorRowProcessors" ||
                strItemName == "cxvgEditorRowMotherboard" ||
                strItemName == "cxvgEditorRowMemory" ||
                strItemName == "cxvgEditorRowStorageDevices" ||
                strItemName == "cxvgEditorRowDisplayAdapters" ||
                strItemName == "cxvgEditorRowOtherDevices" ||

                strItemName == "cxvgEditorRowSoftwareCategory" ||
                strItemName == "cxvgEditorRowAppsInstalled" ||

                strItemName == "cxvgEditorRowOSDataCategory" ||
                strItemName == "cxvgEditorRowComputers" ||
                strItemName == "cxvgEditorRowNetbiosNames" ||
                strItemName == "cxvgEditorRowGroups" ||
                strItemName == "cxvgEditorRowUsers" ||
                strItemName == "cxvgEditorRowLoggedOnUsers" ||
                strItemName == "cxvgEditorRowTrustedDomains" ||
                strItemName == "cxvgEditorRowSessions" ||
                strItemName == "cxvgEditorRowShares" ||
                strItemName == "cxvgEditorRowServices" ||
                strItemName == "cxvgEditorRowProcesses" ||
                strItemName == "cxvgEditorRowRemoteTOD" ||
                strItemName == "cxvgEditorRowPasswordPolicy" ||
                strItemName == "cxvgEditorRowSecurityAuditPolicy" ||
                strItemName == "cxvgEditorRowRegistry" ||
                strItemName == "cxvgEditorRowSnmp"
            )
            {
                return 2;
            }
            else
            {
                // An unlisted name falls into 0, so a new item name lands in the first category
                // until it is added to one of the lists.
                return 0;
            }
        }

        /// <summary>
        /// Copies filter strFilterName from fltFile into fltDatabase under strNewFilterName: its
        /// queries field by field, its report items renamed through ConvertFilterItem, and a
        /// category. The items' categories are gathered in categoryList, which is passed by ref, so
        /// entries already in it also count toward the choice and the caller sees what was added.
        /// Any exception is logged and not rethrown; the filter's updates are then not saved.
        /// </summary>
        private void ImportFilter(FiltersConfig fltFile, FiltersConfig fltDatabase, string strFilterName, string strNewFilterName, ref List<int> categoryList)
        {
            try
            {
                int iRes;

                // The loops below read the file's current filter and write to the database filter
                // just added, so positioning and AddFilter must come first.
                fltFile.MoveToFilter(strFilterName, out iRes);
                fltDatabase.AddFilter();
                fltDatabase.CurFilterName = strNewFilterName;

                // MoveFirstQuery and MoveNextQuery return null after the last query, which ends
                // the loop; each pass adds a query and copies its five fields.
                for (string strQueryName = fltFile.MoveFirstQuery(); strQueryName != null; strQueryName = fltFile.MoveNextQuery())
                {
                    fltDatabase.AddQuery();
                    fltDatabase.CurQueryCondition = fltFile.CurQueryCondition;
                    fltDatabase.CurQueryName = fltFile.CurQueryName;
                    fltDatabase.CurQueryOperator = fltFile.CurQueryOperator;
                    fltDatabase.CurQueryStringCondition = fltFile.CurQueryStringCondition;
                    fltDatabase.CurQueryValue = fltFile.CurQueryValue;
                }

                string strItemName;
                // Report items are walked with an out/ref cursor: MoveNextReportItem overwrites
                // strItemName, and null ends the loop.
                fltFile.MoveFirstReportItem(out strItemName);
                while (strItemName != null)
                {
                    //get item categrory
                    int iItemCategory = this.GetFilterItemCategory(strItemName);
                    // Each category is listed once. It is taken from the item name as stored in
                    // the file, before ConvertFilterItem changes it.
                    if (!categoryList.Contains(iItemCategory))
                    {
                        categoryList.Add(iItemCategory);
                    }

                    // The converted name is the one checked in the database, and it is also the
                    // value handed by ref to MoveNextReportItem.
                    strItemName = this.ConvertFilterItem(strItemName);

                    fltDatabase.set_ItemChecked(strItemName, (short)1);
                    fltFile.MoveNextReportItem(ref strItemName);
                }

                // A nonzero category stored with the source filter is kept as it is; only a zero
                // lets the items decide. Example: items in categories 1 and 2 give a two-entry
                // list and category 0; items all in category 2 give 2.
                if (fltFile.CurFilterCategory != 0)
                {
                    fltDatabase.CurFilterCategory = fltFile.CurFilterCategory;
                }
                else
                {
                    if (categoryList.Count > 1)
                    {
                        fltDatabase.CurFilterCategory = 0;//"All" Category
                    }
                    else
                    {
                        fltDatabase.CurFilterCategory = categoryList[0];
                    }
                }

                // The filter is saved once, after all of its queries and items are set.
                fltDatabase.SaveUpdates();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Looks for an existing filter whose name matches strCheckFilter ignoring case and returns
        /// its stored spelling; with no match, the input comes back unchanged. Example: with My
        /// Filter stored, checking my filter returns My Filter. The walk stops at the first null or
        /// empty name.
        /// </summary>
        private string CheckFilter(FiltersConfig fltDatabase, string strCheckFilter)
        {
            string strFilterName;
            fltDatabase.MoveToFirstFilter(out strFilterName);

            while (!string.IsNullOrEmpty(strFilterName))
            {
                if (strFilterName.ToLower() == strCheckFilter.ToLower())
                {
                    return strFilterName;
                }

                fltDatabase.MoveNextFilter(ref strFilterName);
            }

            return strCheckFilter;
        }

        /// <summary>
        /// Returns a report that is marked Custom, is not Hidden and whose name matches ReportName
        /// ignoring case, searching the CustomReports of every entry in ReportsList; null when none
        /// matches.
        /// </summary>
        private ReportData GetCustomReportByName(string ReportName, Data reportsSource)
        {
            ReportData _out = null;
            for (int i = 0; i < reportsSource.ReportsList.Count; i++)
            {
                for (int j = 0; j < reportsSource.ReportsList[i].CustomReports.Count; j++)
                {
                    if (reportsSource.ReportsList[i].CustomReports[j].Custom &&
                            (!reportsSource.ReportsList[i].CustomReports[j].Hidden) &&
                            reportsSource.ReportsList[i].CustomReports[j].Name.ToUpper() == ReportName.ToUpper())
                    {
                        _out = reportsSource.ReportsList[i].CustomReports[j];
                        break;
                    }
                }
            }

            return _out;
        }

        /// <summary>
        /// Imports the checked custom reports. For ImportFromOtherInstance the whole job goes to
        /// ImportCustomReportsOldVersion and the tree selection is not used. Otherwise the exported
        /// file and the local report configuration are both loaded, and GetChildReportsConfig
        /// merges each checked category node. The destination is saved once at the end; an
        /// exception before that save is logged, returns false and skips the save.
        /// </summary>
        private bool ImportCustomReports(string strXMLFile, IETaskType task, bool silent)
        {
            Log.Debug(">>");

            try
            {
                if (task == IETaskType.ImportFromOtherInstance)
                {
                    if (this.ImportCustomReportsOldVersion(strXMLFile))
                    {
                        return true;
                    }

                    return false;
                }

                // LoadFromXML with a path reads the exported file; without one, it loads the
                // configuration that receives the imported reports.
                Data reportsSource = Data.LoadFromXML(strXMLFile);
                Data reportsDestination = Data.LoadFromXML();

                // These are declared outside the loop and passed by ref, so an apply-to-all answer
                // given for one report also covers the reports of later categories.
                bool applyToAll = false;
                ActionType actionType = ActionType.KeepExisting;

                //Get reports
                for (int i = 0; i < this.parentNodeCustomReports.Nodes.Count; i++)
                {
                    // Only checked category nodes are visited; the index i is passed on so
                    // GetChildReportsConfig can reach the same node's children.
                    if (this.TreeNodeChecked(this.parentNodeCustomReports.Nodes[i]))
                    {
                        object nodeTag = this.parentNodeCustomReports.Nodes[i].Tag;

                        GetChildReportsConfig(silent, reportsSource, reportsDestination, ref applyToAll, ref actionType, i, nodeTag);
                    }
                }

                reportsDestination.SaveToXML();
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
        /// Merges the checked child reports of category node i into the matching destination
        /// category, which is found through the category node's Tag. If the destination has no such
        /// category, the node's children are skipped without notice. A child whose report already
        /// exists in the destination with a nonblank name goes to HandleImportCustomReportActions.
        /// Every other child's source report is appended directly.
        /// </summary>
        private void GetChildReportsConfig(bool silent, Data reportsSource, Data reportsDestination, ref bool applyToAll, ref ActionType actionType, int i, object nodeTag)
        {
            // Tags are looked up as report keys through GetReportConfig, so a null tag is rejected
            // before any lookup.
            if (nodeTag == null)
            {
                throw new ArgumentNullException("nodeTag");
            }

            if (reportsDestination == null)
            {
                throw new ArgumentNullException("reportsDestination");
            }

            if (reportsSource == null)
            {
                throw new ArgumentNullException("reportsSource");
            }

            ReportData reportCategoryDest = reportsDestination.GetReportConfig(nodeTag.ToString());
            if (reportCategoryDest != null)
            {
                for (int j = 0; j < this.parentNodeCustomReports.Nodes[i].Nodes.Count; j++)
                {
                    if (this.TreeNodeChecked(this.parentNodeCustomReports.Nodes[i].Nodes[j]))
                    {
                        object childNodeTag = this.parentNodeCustomReports.Nodes[i].Nodes[j].Tag;

                        if (childNodeTag == null)
                        {
                            // A checked child without a Tag stops the whole import;
                            // ImportCustomReports catches the exception, logs it and returns false
                            // before saving.
                            throw new InvalidOperationException("childNodeTag should not be null.");
                        }

                        // The same Tag key is looked up in both configurations; a destination
                        // entry with a blank Name is treated like no entry.
                        ReportData reportItemTemp = reportsSource.GetReportConfig(childNodeTag.ToString());
                        ReportData reportItemDestination = reportsDestination.GetReportConfig(childNodeTag.ToString());
                        if (reportItemDestination != null && !string.IsNullOrWhiteSpace(reportItemDestination.Name))
                        {
                            // Silent mode forces KeepExisting with applyToAll set, so no dialog
                            // appears and the existing report stays. These values also persist
                            // through the shared ref variables for the rest of the import.
                            if (silent)
                            {
                                applyToAll = true;
                                actionType = ActionType.KeepExisting;
                            }

                            this.HandleImportCustomReportActions(reportsDestination, ref applyToAll, ref actionType, reportCategoryDest, reportItemTemp, reportItemDestination);
                        }
                        else
                        {
                            reportCategoryDest.CustomReports.Add(reportItemTemp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves one custom report clash. While applyToAll is false, the user is asked and the
        /// answer updates both actionType and applyToAll; once applyToAll is true, the previous
        /// actionType is reused without asking. AddNew replaces the destination report with the
        /// imported one, and Rename adds the imported one under a new ID and name. KeepExisting or
        /// any other answer leaves the destination unchanged.
        /// </summary>
        private void HandleImportCustomReportActions(Data reportsDestination, ref bool applyToAll, ref ActionType actionType, ReportData reportCategoryDest, ReportData reportItemTemp, ReportData reportItemDestination)
        {
            if (!applyToAll)
            {
                if (reportItemTemp == null)
                {
                    throw new ArgumentNullException("reportItemTemp");
                }

                actionType = this.ShowConfirmation(
                     this,
                     string.Format(Configieui.Properties.Resources.AlreadyExistsCustomReport, this.BrandingShortName) + reportItemTemp.Name + ".",
                     Configieui.Properties.Resources.Override,
                     false,
                     true,
                     out applyToAll);
            }

            if (actionType == ActionType.AddNew)
            {
                // Remove runs before Add, so the category holds the imported report in place of
                // the old one rather than both.
                reportCategoryDest.CustomReports.Remove(reportItemDestination);
                reportCategoryDest.CustomReports.Add(reportItemTemp);
            }
            else if (actionType == ActionType.Rename)
            {
                if (reportItemTemp == null)
                {
                    throw new ArgumentNullException("reportItemTemp");
                }

                if (reportsDestination == null)
                {
                    throw new ArgumentNullException("reportsDestination");
                }

                string newFilterName;
                string newFilterId;
                string filterId = reportItemTemp.ID;
                string filterName = reportItemTemp.Name;
                // The suffix search takes the lowest n from 1 upward whose ID filterId_n is free
                // in the destination. Example: with R7_1 and R7_2 present, n is 3, so a report
                // named Report gets ID R7_3 and name Report (3). Only IDs are checked, not names.
                int iloop = 1;

                if (reportsDestination.GetReportConfig(filterId + "_" + iloop) == null)
                {
                    newFilterName = this.GetNewFilterName(filterName, iloop);
                    newFilterId = this.GetNewFilterId(filterId, iloop);
                }
                else
                {
                    int checkLoop = 1;
                    // The loop has no upper bound; it ends at the first free suffix.
                    while (checkLoop == 1)
                    {
                        iloop++;

                        if (reportsDestination.GetReportConfig(filterId + "_" + iloop) == null)
                        {
                            checkLoop = 0;
                        }
                        else
                        {
                            checkLoop = 1;
                        }
                    }

                    newFilterName = this.GetNewFilterName(filterName, iloop);
                    newFilterId = this.GetNewFilterId(filterId, iloop);
                }

                // The ID and the name get the same suffix number, which keeps them paired.
                reportItemTemp.ID = newFilterId;
                reportItemTemp.Name = newFilterName;
                reportCategoryDest.CustomReports.Add(reportItemTemp);
            }
        }

        /// <summary>
        /// Appends an underscore and the index: R7 with 3 gives R7_3.
        /// </summary>
        private string GetNewFilterId(string newID, int lnIndex)
        {
            return string.Format("{0}_{1}", newID, lnIndex);
        }

        /// <summary>
        /// Appends the index in parentheses after a space: Report with 3 gives Report (3).
        /// </summary>
        private string GetNewFilterName(string newName, int lnIndex)
        {
            return string.Format("{0} ({1})", newName, lnIndex);
        }

        /// <summary>
        /// Imports custom reports from another installation's folder through the Importer class.
        /// The folder of strXMLFile must hold the branding file at BrandingXmlPath, and its major
        /// version picks the importer mode. Below 10 is refused, 10 and 11 map to their own
        /// versions, and anything above 11 falls back to Version11. The import's success or failure
        /// goes to the console; only the refusal paths are logged.
        /// </summary>
        private bool ImportCustomReportsOldVersion(string strXMLFile)
        {
            if (this.BrandingFileExists(strXMLFile))
            {
                int majorVersion = this.GetLanGuardMajorVersion(Path.GetDirectoryName(strXMLFile) + BrandingXmlPath);
                // The minor version is read only for the log message below.
                int minorVersion = this.GetLanGuardMinorVersion(Path.GetDirectoryName(strXMLFile) + BrandingXmlPath);

                if (majorVersion < 10)
                {
                    Log.InfoFormat("unsuported version for importing custom reports: {0}.{1}", majorVersion, minorVersion);
                    return false;
                }

                Importer importerOP = new Importer();
                // Version11 is the starting value, so the default branch, reached for majors above
                // 11, keeps it.
                UtilsOP.LanGuardVersion version = UtilsOP.LanGuardVersion.Version11;
                switch (majorVersion)
                {
                    case 10:
                        version = UtilsOP.LanGuardVersion.Version10;
                        break;
                    case 11:
                        version = UtilsOP.LanGuardVersion.Version11;
                        break;
                    default:
                        break;
                }

                if (importerOP.ImportCustomReports(version, strXMLFile))
                {
                    Console.WriteLine("Reports imported");
                }
                else
                {
                    Console.WriteLine("Failed to import reports.");
                    return false;
                }
            }
            else
            {
                Log.InfoFormat("File {0} not exists!", Path.GetDirectoryName(strXMLFile) + BrandingXmlPath);
                return false;
            }

            return true;
        }

        private bool BrandingFileExists(string strXMLFile)
        {
            // Checks for the branding file in the directory that holds strXMLFile; the directory
            // and BrandingXmlPath are joined by plain string concatenation.
            return File.Exists(Path.GetDirectoryName(strXMLFile) + BrandingXmlPath);
        }

        /// <summary>
        /// Returns the first scheduled report whose name equals ScheduleReportName ignoring case,
        /// or null when there is none.
        /// </summary>
        private ScheduledReport GetScheduleReportByName(string ScheduleReportName, List<ScheduledReport> reports)
        {
            ScheduledReport _out = null;
            for (int i = 0; i < reports.Count; i++)
            {
                if (reports[i].Name.ToUpper() == ScheduleReportName.ToUpper())
                {
                    _out = reports[i];
                    break;
                }
            }

            return _out;
        }

        /// <summary>
        /// Imports the checked scheduled reports from strXMLFile into the local list held through
        /// IScheduledReportsAccessor. Tree nodes are matched to reports by their display Text, not
        /// by a Tag. A name clash is handled as in the custom report import: AddNew replaces the
        /// local report and Rename adds a renamed copy. Here, though, the free suffix is searched
        /// by name instead of by ID. Any exception is logged and returns false.
        /// </summary>
        private bool ImportScheduledReports(string strXMLFile, bool silent)
        {
            Log.Debug(">>");

            try
            {
                //Get schedule reports from selected file
                List<ScheduledReport> scheduledReportsSelectedFile;
                this.LoadAlternateScheduledReports(strXMLFile, out scheduledReportsSelectedFile);

                //Get local schedule reports
                List<ScheduledReport> scheduledReportsLocal;
                // The local list comes from the accessor resolved from IocContainer, and every
                // change below goes through that accessor and list.
                IScheduledReportsAccessor scheduledReportsAccessor = IocContainer.Resolve<IScheduledReportsAccessor>();
                scheduledReportsLocal = scheduledReportsAccessor.LoadScheduledReports();

                // Shared across all nodes, so one apply-to-all answer covers every later clash in
                // this import.
                bool applyToAll = false;
                var actionType = ActionType.KeepExisting;

                //Get reports
                for (int i = 0; i < this.parentNodeScheduleReports.Nodes.Count; i++)
                {
                    if (this.TreeNodeChecked(this.parentNodeScheduleReports.Nodes[i]))
                    {
                        ScheduledReport scheduledReportTemp = this.GetScheduleReportByName(this.parentNodeScheduleReports.Nodes[i].Text, scheduledReportsSelectedFile);
                        ScheduledReport scheduledReportDest = this.GetScheduleReportByName(this.parentNodeScheduleReports.Nodes[i].Text, scheduledReportsLocal);
                        if (scheduledReportDest != null)
                        {
                            // Silent mode sets KeepExisting for this and every later clash, so in
                            // silent mode existing local reports are not overwritten or renamed.
                            if (silent)
                            {
                                applyToAll = true;
                                actionType = ActionType.KeepExisting;
                            }

                            if (!applyToAll)
                            {
                                actionType = this.ShowConfirmation(
                                     this,
                                     string.Format(Configieui.Properties.Resources.AlreadyExistsScheduledReport, this.BrandingShortName) + scheduledReportTemp.Name + ".",
                                     Configieui.Properties.Resources.Override,
                                     false,
                                     true,
                                     out applyToAll);
                            }

                            if (actionType == ActionType.AddNew)
                            {
                                // Remove and then Add on the same list leaves one entry under this
                                // name.
                                scheduledReportsAccessor.RemoveScheduledReport(scheduledReportsLocal, scheduledReportDest);
                                scheduledReportsAccessor.AddScheduledReport(scheduledReportsLocal, scheduledReportTemp);
                            }
                            else if (actionType == ActionType.KeepExisting)
                            {
                                //Do nothing
                            }
                            else if (actionType == ActionType.Rename)
                            {
                                string newFilterName;
                                string newFilterId;
                                string filterId = scheduledReportTemp.ID;
                                string filterName = scheduledReportTemp.Name;
                                // Example: importing Weekly when Weekly (1) exists locally but
                                // Weekly (2) does not gives the name Weekly (2) and the original
                                // ID with _2 appended.
                                int iloop = 1;

                                if (this.GetScheduleReportByName(filterName + " (" + iloop + ")", scheduledReportsLocal) == null)
                                {
                                    newFilterName = filterName + " (" + iloop + ")";
                                    newFilterId = filterId + "_" + iloop;
                                }
                                else
                                {
                                    int checkLoop = 1;
                                    while (checkLoop == 1)
                                    {
                                        iloop = iloop + 1;

                                        if (this.GetScheduleReportByName(filterName + " (" + iloop + ")", scheduledReportsLocal) == null)
                                        {
                                            checkLoop = 0;
                                        }
                                        else
                                        {
                                            checkLoop = 1;
                                        }
                                    }

                                    newFilterName = filterName + " (" + iloop + ")";
                                    newFilterId = filterId + "_" + iloop;
                                }

                                scheduledReportTemp.ID = newFilterId;
                                scheduledReportTemp.Name = newFilterName;
                                scheduledReportsAccessor.AddScheduledReport(scheduledReportsLocal, scheduledReportTemp);
                            }
                        }
                        else
                        {
                            // With no clash, the file's report is added as it is.
                            scheduledReportsAccessor.AddScheduledReport(scheduledReportsLocal, scheduledReportTemp);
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
        /// Maps old scanning profile names to current ones, ignoring case and surrounding spaces;
        /// for example, " Default " becomes Full Scan. Two old names both map to Full Vulnerability
        /// Assessment. An unmatched name is returned untrimmed and in its original case. Comparison
        /// is character for character after trimming, so inner spacing must match the strings below
        /// exactly.
        /// </summary>
        private string ConvertScanningProfileName(string strOldProfileName)
        {
            if (strOldProfileName.ToLower().Trim() == "default")
            {
                return "Full Scan";
            }

            if (strOldProfileName.ToLower().Trim() == "cgi scanning")
            {
                return "Only Web";
            }

            if (strOldProfileName.ToLower().Trim() == "slow networks")
            {
                return "Full Scan (Slow Networks)";
            }

            if (strOldProfileName.ToLower().Trim() == "removable media protection")
            {
                return "Protection from Portable Storage";
            }

            if (strOldProfileName.ToLower().Trim() == "applications")
            {
                return "Software Audit";
            }

            if (strOldProfileName.ToLower().Trim() == "full tcp & udp port scan")
            {
                return "Full TCP & UDP Scan";
            }

            if (strOldProfileName.ToLower().Trim() == "usb devices")
            {
                return "Hardware Audit";
            }

            if (strOldProfileName.ToLower().Trim() == "vulnerabilities")
            {
                return "Full Vulnerability Assessment";
            }

            if (strOldProfileName.ToLower().Trim() == "vulnerabilities  and patches")
            {
                return "Full Vulnerability Assessment";
            }

            return strOldProfileName;
        }

        private bool ImportScheduleScanOptions(string strXMLFile)
        {
            return SetScheduledScanOptions(strXMLFile, false);
        }

        private static PatchAutodownloadConfig CreatePatchAutodownloadConfig()
        {
            // Each call creates a fresh PatchAutodownloadConfigClass, so the methods below read
            // and write through separate instances.
            return new PatchAutodownloadConfigClass();
        }

        /// <summary>
        /// Copies patch auto-download settings into the local configuration. For
        /// ImportFromConfigurationFile, strXMLPath is an XML backup deserialised as
        /// PatchAutoDownloadSettings. For ImportFromOtherInstance, it is another installation's
        /// storage opened through UseAlternateStorage. Both paths copy the same ten options between
        /// InitUpdate and SaveUpdate. Any other task does nothing and returns true; exceptions are
        /// logged and return false.
        /// </summary>
        private bool ImportPatchAutoDownloadSettings(string strXMLPath, IETaskType task, bool silent)
        {
            try
            {
                if (task == IETaskType.ImportFromConfigurationFile)
                {
                    PatchAutodownloadConfig paDest = CreatePatchAutodownloadConfig();

                    //load from backup file
                    XmlSerializer s = new XmlSerializer(typeof(PatchAutoDownloadSettings));
                    FileStream fs = new FileStream(strXMLPath, FileMode.Open);
                    PatchAutoDownloadSettings settingsSrc = s.Deserialize(fs) as PatchAutoDownloadSettings;

                    //write to application
                    paDest.InitUpdate();
                    // The option assignments sit between InitUpdate and SaveUpdate, the same
                    // sequence the other-instance branch uses.
                    paDest.Option_EnablePatchAutodownload = settingsSrc.EnablePatchAutodownload;
                    paDest.Option_PatchesToDownload = settingsSrc.PatchesToDownload;
                    paDest.Option_PatchRepository = settingsSrc.PatchRepository;
                    paDest.Option_Threads = settingsSrc.Threads;
                    paDest.Option_UseWsusFiles = settingsSrc.UseWsusFiles;
                    paDest.Option_WsusContentPath = settingsSrc.WsusContentPath;
                    paDest.Option_Timeframe = settingsSrc.Timeframe;
                    paDest.Option_DowloadedPatchesInQueue = settingsSrc.DowloadedPatchesInQueue;
                    paDest.Option_QueueModified = settingsSrc.QueueModified;
                    paDest.Option_pmFileVersions = settingsSrc.pmFileVersions;
                    paDest.SaveUpdate();
                    //close stream
                    fs.Close();
                }
                else if (task == IETaskType.ImportFromOtherInstance)
                {
                    PatchAutodownloadConfig paSrc = CreatePatchAutodownloadConfig();
                    // After UseAlternateStorage, paSrc's getters serve as the source values;
                    // paDest, created without it, receives them.
                    paSrc.UseAlternateStorage(strXMLPath);

                    PatchAutodownloadConfig paDest = CreatePatchAutodownloadConfig();
                    //write to application
                    paDest.InitUpdate();
                    paDest.Option_EnablePatchAutodownload = paSrc.Option_EnablePatchAutodownload;
                    paDest.Option_PatchesToDownload = paSrc.Option_PatchesToDownload;
                    paDest.Option_PatchRepository = paSrc.Option_PatchRepository;
                    paDest.Option_Threads = paSrc.Option_Threads;
                    paDest.Option_UseWsusFiles = paSrc.Option_UseWsusFiles;
                    paDest.Option_WsusContentPath = paSrc.Option_WsusContentPath;
                    paDest.Option_Timeframe = paSrc.Option_Timeframe;
                    paDest.Option_DowloadedPatchesInQueue = paSrc.Option_DowloadedPatchesInQueue;
                    paDest.Option_QueueModified = paSrc.Option_QueueModified;
                    paDest.Option_pmFileVersions = paSrc.Option_pmFileVersions;
                    paDest.SaveUpdate();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Decides whether a repository path is referenced where it is instead of copied. It
        /// returns true for any path containing a double backslash, treated as a network share. It
        /// also returns true when the path's drive prefix, such as D:\, does not occur in the
        /// executable's directory. Example: D:\Patches with the program under C:\App gives true,
        /// while C:\Patches gives false. A path without a colon and backslash leaves an empty
        /// prefix, which every string contains, so it gives false.
        /// </summary>
        private bool CheckOtherDriverComputer(string strPath)
        {
            if (strPath.Contains(@"\\"))   // network shared file
            {
                return true;
            }

            string strDriver = string.Empty;
            if (strPath.Contains(@":\"))
            {
                // Remove keeps everything up to and including the colon and backslash, which
                // leaves the drive root.
                strDriver = strPath.Remove(strPath.IndexOf(@":\") + 2);
            }

            if (!Path.GetDirectoryName(Application.ExecutablePath).Contains(strDriver))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Moves, rather than copies, every file and subdirectory directly under src into dst,
        /// creating dst first if needed; src itself stays in place, emptied. Directory.Move takes
        /// each subdirectory whole, so no recursion is needed. Moving onto an entry that already
        /// exists in dst throws.
        /// </summary>
        private void copyDirectory(string src, string dst)
        {
            //require directyries end with "\ to make it a valid path

            if (dst[dst.Length - 1] != Path.DirectorySeparatorChar)
            {
                // The separator is appended so the names below can be joined by plain
                // concatenation.
                dst += Path.DirectorySeparatorChar;
            }

            //make sure the directory exists
            if (!Directory.Exists(dst))
            {
                Directory.CreateDirectory(dst);
            }

            //loop through source directory; move files and directories
            foreach (string file_or_directory in Directory.GetFileSystemEntries(src))
            {
                if (Directory.Exists(file_or_directory))
                {
                    Directory.Move(file_or_directory, dst + Path.GetFileName(file_or_directory));
                }
                else
                {
                    File.Move(file_or_directory, dst + Path.GetFileName(file_or_directory));
                }
            }
        }

        /// <summary>
        /// Brings in the patch repository of an imported configuration stored in folder path. The
        /// source location is read from the folder's toolcfg_patchautodownload.mdb, falling back to
        /// the text in patch_repository.txt. An existing, nonempty directory is referenced where it
        /// is when CheckOtherDriverComputer is true; otherwise it goes to CopyRepository with the
        /// local repository as target. When no location is found, a Repository folder beside path
        /// is tried instead. Exceptions are logged and return false.
        /// </summary>
        private bool ImportPatchRepository(string path)
        {
            string strRepository = string.Empty;
            // The local target is the configured concrete repository, or the Repository folder
            // under the startup path when none is set.
            string strPatchRepository = CreatePatchAutodownloadConfig().Option_PatchRepositoryConcrete;

            if (strPatchRepository == null || strPatchRepository == string.Empty)
            {
                strPatchRepository = Application.StartupPath + @"\Repository";
            }

            try
            {
                if (File.Exists(path + @"\toolcfg_patchautodownload.mdb"))
                {
                    PatchAutodownloadConfig paSrc = CreatePatchAutodownloadConfig();
                    paSrc.UseAlternateStorage(path + @"\toolcfg_patchautodownload.mdb");

                    strRepository = paSrc.Option_PatchRepositoryConcrete;
                    // An empty setting in the database falls back to the text file, so both
                    // sources are tried.
                    if ((strRepository == null || strRepository == string.Empty) && File.Exists(path + "\\patch_repository.txt"))
                    {
                        StreamReader srReader = new StreamReader(path + "\\patch_repository.txt");
                        strRepository = srReader.ReadToEnd();
                        srReader.Close();
                    }
                }
                else if (File.Exists(path + "\\patch_repository.txt"))
                {
                    StreamReader srReader = new StreamReader(path + "\\patch_repository.txt");
                    strRepository = srReader.ReadToEnd();
                    srReader.Close();
                }

                if (strRepository != null && strRepository != string.Empty)
                {
                    // Trim removes surrounding whitespace, such as a trailing line break read from
                    // the text file.
                    strRepository = strRepository.Trim();

                    // An empty or missing directory is skipped, and the method still returns true.
                    if (Directory.Exists(strRepository) && (Directory.GetFiles(strRepository).Length != 0 || Directory.GetDirectories(strRepository).Length != 0))
                    {
                        if (this.CheckOtherDriverComputer(strRepository))
                        {
                            // The repository option is pointed at the source path, so the files
                            // stay where they are.
                            CreatePatchAutodownloadConfig().Option_PatchRepository = strRepository;
                        }
                        else
                        {
                            this.CopyRepository(strRepository, strPatchRepository);
                        }
                    }
                }
                else
                {
                    // Example: path E:\Backup\Config gives E:\Backup, so E:\Backup\Repository is
                    // tried.
                    string strPathTemp = Path.GetDirectoryName(path);

                    if (strPathTemp != string.Empty && Directory.Exists(strPathTemp + @"\Repository"))
                    {
                        strRepository = strPathTemp + @"\Repository";
                    }

                    // When neither source gave a location and no sibling folder exists,
                    // strRepository is still empty, Directory.Exists returns false, and nothing is
                    // copied.
                    if (Directory.Exists(strRepository))
                    {
                        this.CopyRepository(strRepository, strPatchRepository);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }

            return true;
        }
        #endregion
    }
}
