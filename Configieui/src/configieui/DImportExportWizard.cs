/*
 * Imports the items a user ticked in the wizard's trees from an exported XML file into the local
 * configuration: port profiles, custom reports, scheduled reports and four scheduled-scan
 * settings, plus helpers that carry report filters across. Each tree import walks the checked
 * nodes under its parent node and looks up the matching item in the file and in the current store.
 * On a name or ID clash it asks ShowConfirmation, or uses a fixed action when silent, to replace,
 * merge, rename or keep the existing item. An apply-to-all flag, local to each import call, makes
 * later clashes in the same run reuse the first answer. Port import must call InitializeImpex
 * before any ImpexOne and FinalizeImpex after them, and the four bool-returning imports catch
 * exceptions, log them and return false.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Windows.Forms;
using ServiceProcess = System.ServiceProcess;

namespace configieui
{
    public partial class DImportExportWizard
    {
        #region IMPEX Import functions

        //Importa el fichero xml de portsprofile
        bool ImportPorts(string strXMLFile, int task, bool bSilent)
        {
            // Imports the checked port-profile leaves through the impex calls and returns true
            // only when initialisation, every per-leaf import and finalisation all report success.
            NorveRio.GFILog.LogInfo("ImportPorts>>");
            
            try
            {
                //read the exceptions' file
                List<string> exceptions = new List<string>();
                // The exceptions list sits under the application's startup folder; when the file
                // is absent the list stays empty and no checked leaf is skipped.
                string fileExceptions = Application.StartupPath + "\\Data\\Exceptions" + "\\ports_exceptions_im.txt";
                StreamReader sr;
                string line;
                if (File.Exists(fileExceptions))
                {
                    sr = File.OpenText(fileExceptions);
                    // Each line is lowercased so the Contains test below, which also lowercases
                    // the node text, matches names case-insensitively; a blank line adds an empty
                    // entry.
                    while ((line = sr.ReadLine()) != null)
                    {
                        exceptions.Add(line.ToLower());
                    }
                    sr.Close();
                }

                // These two values live across all loop iterations, so an apply-to-all answer
                // given at one clash decides every later clash in this call.
                bool bApplyToAll = false;
                ActionType apAction = ActionType.KeepExisting;
                long impexResult;
                bool operationResult;
                string op_message = "";

                string operationsProfilesPath = GetOperationsProfilesPath();
                
                // The impex session has to open successfully (result 0) before any ImpexOne call;
                // the translated message is logged whether or not it failed.
                int ires = InitializeImpex(operationsProfilesPath, strXMLFile, 2);
                string message = ImpexInitializeRetunMessage(ires);
                
                NorveRio.GFILog.LogInfo(message);
                
                if (ires != 0)
                {
                    NorveRio.GFILog.LogError("ImportPorts<<" + message);
                    return false;
                }

                operationResult = false;
                impexResult = 0;
                op_message = "";

                // The tree has three levels, category, then port, then a percentage leaf, and only
                // leaves are imported, so a checked category or port with no checked leaves
                // imports nothing.
                for (int i = 0; i < parentNodePortsProfiles.Nodes.Count; i++)
                {
                    TreeNode categoryNode = parentNodePortsProfiles.Nodes[i];
                    for (int j = 0; j < categoryNode.Nodes.Count; j++)
                    {
                        TreeNode portNode = categoryNode.Nodes[j];

                        for (int k = 0; k < portNode.Nodes.Count; k++)
                        {
                            TreeNode percentageNode = portNode.Nodes[k];

                            // A leaf is imported only when it is checked and its lowercased text
                            // is not in the exceptions list.
                            if (percentageNode.Checked && !exceptions.Contains(percentageNode.Text.ToLower()))
                            {
                                // The first attempt always uses the ignore-conflict mode; the leaf
                                // text goes in as both the first and third argument and its Tag,
                                // which must not be null here, as the second.
                                impexResult = ImpexOne(percentageNode.Text, percentageNode.Tag.ToString(), percentageNode.Text, 
                                                        1, //IDI_IMPEX_IMPORT
                                                        2, //IDI_PORTS
                                                        2);//IDI_IMPEX_CONFLICT_IGNORE
                                // ImpexOneRetunMessage fills op_message and reports whether the
                                // call succeeded; on failure the method returns at once, so later
                                // leaves are not tried.
                                operationResult = ImpexOneRetunMessage(impexResult, ref op_message);

                                if (operationResult == false)
                                {
                                    NorveRio.GFILog.LogError(op_message);
                                    return false;
                                }

                                // The result is tested as a bit set: either dropped flag means the
                                // item already exists and the ignore mode left it untouched.
                                bool AlreadyExists = ((impexResult & IDN_IMPEX_DROPED) != 0 || (impexResult & IDN_IMPEX_ODROPED) != 0);

                                if (AlreadyExists && task != 1)//When adding ports to the db we always need action 1
                                {
                                    // Silent mode forces apply-to-all with Merge, so no dialog is
                                    // shown and every clash is re-imported with the replace mode.
                                    if (bSilent)
                                    {
                                        bApplyToAll = true;
                                        apAction = ActionType.Merge;
                                    }
                                    // ShowConfirmation returns the chosen action and sets
                                    // bApplyToAll through its out argument; once that flag is true
                                    // this line is skipped and the stored action is reused.
                                    if (!bApplyToAll)
                                        apAction = ShowConfirmation(this, string.Format(configieui.Properties.Resources.AlreadyExistsPort, g_strBrandingShortName) + percentageNode.Text + ".", configieui.Properties.Resources.Override, false, true, out bApplyToAll);
                                    // Only AddNew and Merge trigger a second ImpexOne;
                                    // KeepExisting, Rename or any other action leave the result of
                                    // the ignore-mode call as it is.
                                    if (apAction == ActionType.AddNew)
                                    {
                                        impexResult = ImpexOne(percentageNode.Text, percentageNode.Tag.ToString(), percentageNode.Text,
                                                                1, 2, 0);//IDI_IMPEX_CONFLICT_ADD
                                        // op_message is cleared so the message logged below comes
                                        // from this retry and not from the ignored first attempt.
                                        op_message = "";

                                        if (ImpexOneRetunMessage(impexResult, ref op_message) == false)
                                        {
                                            NorveRio.GFILog.LogError(op_message);
                                            return false;
                                        }
                                    }
                                    else if (apAction == ActionType.Merge)
                                    {
                                        impexResult = ImpexOne(percentageNode.Text, percentageNode.Tag.ToString(), percentageNode.Text,
                                                                1, 2, 1);//IDI_IMPEX_CONFLICT_REPLACE
                                        op_message = "";

                                        if (ImpexOneRetunMessage(impexResult, ref op_message) == false)
                                        {
                                            NorveRio.GFILog.LogError(op_message);
                                            return false;
                                        }
                                    }
                                }
                                // Logs the most recent message, which is the retry's when a second
                                // ImpexOne ran and the first attempt's otherwise.
                                NorveRio.GFILog.LogInfo(op_message);
                            }
                        }
                    }
                }

                // Closes the impex session; a non-zero result makes the whole import return false
                // even though every leaf succeeded.
                int ifinisiIpex = FinalizeImpex(1);
                string sFinalMessage = ImpexFinalizeRetunMessage(ifinisiIpex);
                
                NorveRio.GFILog.LogInfo(sFinalMessage);
                
                if (ifinisiIpex != 0)
                {
                    NorveRio.GFILog.LogInfo("<<Error on ImpexFinalize" + sFinalMessage);
                    return false;
                }
            }
            catch (Exception e)
            {
                // Also catches failures from reading the exceptions file and from tree access,
                // such as a leaf whose Tag is null.
                NorveRio.GFILog.LogError("ImportPorts: " + e.Message);
                return false; 
            }

            NorveRio.GFILog.LogInfo("ImportPorts<<");
            return true; 
        }
        #endregion

        #region Import Filtering Reports

        /// <summary>
        /// Maps an older report-item name to the current editor row name by exact, case-sensitive
        /// comparison, for example "High_insFTP" becomes "cxvgEditorRowHighFtpVulnerabilities"
        /// while "insUDPPOrts" must arrive with that exact casing to match; "insAlerts" and
        /// "insPasscan" map to an empty string.
        /// </summary>
        private string ConvertFilterItem(string strOldFilterItem)
        {
            // scanning options
            if (strOldFilterItem == "insTCPPorts")
                return "cxvgEditorRowTcpPorts";
            else if (strOldFilterItem == "insUDPPOrts")
                return "cxvgEditorRowUdpPorts";
            else if (strOldFilterItem == "insNetBios")
                return "cxvgEditorRowNetbiosNames";
            else if (strOldFilterItem == "insComputer")
                return "cxvgEditorRowComputers";
            else if (strOldFilterItem == "insShares")
                return "cxvgEditorRowShares";
            else if (strOldFilterItem == "insGroups")
                return "cxvgEditorRowGroups";
            else if (strOldFilterItem == "insSessions")
                return "cxvgEditorRowSessions";
            else if (strOldFilterItem == "insUsers")
                return "cxvgEditorRowUsers";
            else if (strOldFilterItem == "insServices")
                return "cxvgEditorRowServices";
            else if (strOldFilterItem == "insNetworkDevices")
                return "cxvgEditorRowNetworkDevices";
            else if (strOldFilterItem == "insProcesses")
                return "cxvgEditorRowProcesses";
            else if (strOldFilterItem == "insLocalDrives")
                return "cxvgEditorRowLocalDrives";
            else if (strOldFilterItem == "insRemoteTOD")
                return "cxvgEditorRowRemoteTOD";
            else if (strOldFilterItem == "insPassword")
                return "cxvgEditorRowPasswordPolicy";
            else if (strOldFilterItem == "insRegistry")
                return "cxvgEditorRowRegistry";
            else if (strOldFilterItem == "insInstalled")
                return "cxvgEditorRowInstalledPatches";
            else if (strOldFilterItem == "insSecurity")
                return "cxvgEditorRowSecurityAuditPolicy";
            else if (strOldFilterItem == "insAlerts")
                return "";
            else if (strOldFilterItem == "insSNMP")
                return "cxvgEditorRowSnmp";
            else if (strOldFilterItem == "insDomains")
                return "cxvgEditorRowTrustedDomains";
            else if (strOldFilterItem == "insHigh")
                return "cxvgEditorRowHighSecurityVulnerabilities";
            else if (strOldFilterItem == "insMedium")
                return "cxvgEditorRowMediumSecurityVulnerabilities";
            else if (strOldFilterItem == "insLow")
                return "cxvgEditorRowLowSecurityVulnerabilities";
            else if (strOldFilterItem == "insInfo")
                return "cxvgEditorRowInformation";
            else if (strOldFilterItem == "insBack")
                return "cxvgEditorRowHighBackdoors";
            else if (strOldFilterItem == "insMissingsp")
                return "cxvgEditorRowMissingServicePacks";
            else if (strOldFilterItem == "insMissingPatches")
                return "cxvgEditorRowMissingPatches";
            else if (strOldFilterItem == "insPasscan")
                return "";
            // HIGH Vulnerabilities
            else if (strOldFilterItem == "High_insCGI")
                return "cxvgEditorRowHighCgiAbuses";
            else if (strOldFilterItem == "High_insDNSVul")
                return "cxvgEditorRowHighDnsVulnerabilities";
            else if (strOldFilterItem == "High_insFTP")
                return "cxvgEditorRowHighFtpVulnerabilities";
            else if (strOldFilterItem == "High_insMail")
                return "cxvgEditorRowHighMailVulnerabilities";
            else if (strOldFilterItem == "High_insMiscellaneous")
                return "cxvgEditorRowHighMiscVulnerabilities";
            else if (strOldFilterItem == "High_insReg")
                return "cxvgEditorRowHighRegistryVulnerabilities";
            else if (strOldFilterItem == "High_insRPC")
                return "cxvgEditorRowHighRpcVulnerabilities";
            else if (strOldFilterItem == "High_insService")
                return "cxvgEditorRowHighServiceVulnerabilities";
            // MEDIUM Vulnerabilities
            else if (strOldFilterItem == "Medium_insCGI")
                return "cxvgEditorRowMediumCgiAbuses";
            else if (strOldFilterItem == "Medium_insDNSVul")
                return "cxvgEditorRowMediumDnsVulnerabilities";
            else if (strOldFilterItem == "Medium_insFTP")
                return "cxvgEditorRowMediumFtpVulnerabilities";
            else if (strOldFilterItem == "Medium_insMail")
                return "cxvgEditorRowMediumMailVulnerabilities";
            else if (strOldFilterItem == "Medium_insMiscellaneous")
                return "cxvgEditorRowMediumMiscellaneousVulnerabilities";
            else if (strOldFilterItem == "Medium_insReg")
                return "cxvgEditorRowMediumRegistryVulnerabilities";
            else if (strOldFilterItem == "Medium_insRPC")
                return "cxvgEditorRowMediumRpcVulnerabilities";
            else if (strOldFilterItem == "Medium_insService")
                return "cxvgEditorRowMediumServiceVulnerabilities";
            // LOW Vulnerabilities
            else if (strOldFilterItem == "Low_insCGI")
                return "cxvgEditorRowLowCgiAbuses";
            else if (strOldFilterItem == "Low_insDNSVul")
                return "cxvgEditorRowLowDnsVulnerabilities";
            else if (strOldFilterItem == "Low_insFTP")
                return "cxvgEditorRowLowFtpVulnerabilities";
            else if (strOldFilterItem == "Low_insMail")
                return "cxvgEditorRowLowMailVulnerabilities";
            else if (strOldFilterItem == "Low_insMiscellaneous")
                return "cxvgEditorRowLowMiscellaneousVulnerabilities";
            else if (strOldFilterItem == "Low_insReg")
                return "cxvgEditorRowLowRegistryVulnerabilities";
            else if (strOldFilterItem == "Low_insRPC")
                return "cxvgEditorRowLowRpcVulnerabilities";
            else if (strOldFilterItem == "Low_insService")
                return "cxvgEditorRowLowServiceVulnerabilities";

            else if (strOldFilterItem == "insShowTableHeader")
                return "cxvgEditorRowShowHeaderTable";
            else if (strOldFilterItem == "High_insBlacklistedUSB")
                return "cxvgEditorRowHighBlacklistedUsbDevices";
            else if (strOldFilterItem == "High_insBlacklistedWireless")
                return "cxvgEditorRowHighBlacklistedNetworkDevices";
            else if (strOldFilterItem == "insUsbDevices")
                return "cxvgEditorRowUsbDevices";
            else if (strOldFilterItem == "insNetworkPhysical")
                return "cxvgEditorRowPhysical";
            else if (strOldFilterItem == "insNetworkSoftwareEnumerated")
                return "cxvgEditorRowSoftwareEnumerated";
            else if (strOldFilterItem == "insNetworkVirtual")
                return "cxvgEditorRowVirtual";
            else if (strOldFilterItem == "insNetworkWireless")
                return "cxvgEditorRowWireless";
            else if (strOldFilterItem == "insUsersLoggedIn")
                return "cxvgEditorRowLoggedOnUsers";

            // Any name not listed, including one that already has the current row form, comes back
            // unchanged, so the conversion can be applied to either kind of name.
            return strOldFilterItem;
        }

        /// <summary>
        /// Sorts a current editor row name into category 0, 1 or 2: header and general rows give 0,
        /// vulnerability, backdoor and patch rows give 1, inventory rows such as ports, hardware,
        /// software and operating-system data give 2, and any name not listed falls through to 0.
        /// </summary>
        private int GetFilterItemCategory(string strItemName)
        {
            if (strItemName == "cxvgEditorRowShowHeaderTable" || strItemName == "cxvgEditorRowVulnLevel" || strItemName == "cxvgEditorRowAutoRemediateDeployments"
                    || strItemName == "cxvgEditorRowScanErrors")
                return 0;
            else if (strItemName == "cxvgEditorRowMissingServicePacks" || strItemName == "cxvgEditorRowMissingPatches" || strItemName == "cxvgEditorRowCriticalMissingPatches"
                        || strItemName == "cxvgEditorRowHighMissingPatches"
                        || strItemName == "cxvgEditorRowModerateMissingPatches"
                        || strItemName == "cxvgEditorRowLowMissingPatches" 
                        || strItemName == "cxvgEditorRowHighSecurityVulnerabilities"
                        || strItemName == "cxvgEditorRowHighBackdoors"
                        || strItemName == "cxvgEditorRowHighDnsVulnerabilities"
                        || strItemName == "cxvgEditorRowHighFtpVulnerabilities"
                        || strItemName == "cxvgEditorRowHighMailVulnerabilities"
                        || strItemName == "cxvgEditorRowHighMiscVulnerabilities"
                        || strItemName == "cxvgEditorRowHighRegistryVulnerabilities"
                        || strItemName == "cxvgEditorRowHighRootkitVulnerabilities"
                        || strItemName == "cxvgEditorRowHighRpcVulnerabilities"
                        || strItemName == "cxvgEditorRowHighServiceVulnerabilities"
                        || strItemName == "cxvgEditorRowHighSoftwareVulnerabilities"
                        || strItemName == "cxvgEditorRowHighWebVulnerabilities"
                        || strItemName == "cxvgEditorRowHighUnauthorizedApplications"
                        || strItemName == "cxvgEditorRowHighSecProdsAlerts"
                        || strItemName == "cxvgEditorRowHighBlacklistedUsbDevices"
                        || strItemName == "cxvgEditorRowHighBlacklistedNetworkDevices"
                        || strItemName == "cxvgEditorRowMediumSecurityVulnerabilities"
                        || strItemName == "cxvgEditorRowMediumDnsVulnerabilities"
                        || strItemName == "cxvgEditorRowMediumFtpVulnerabilities"
                        || strItemName == "cxvgEditorRowMediumMailVulnerabilities"
                        || strItemName == "cxvgEditorRowMediumMiscellaneousVulnerabilities"
                        || strItemName == "cxvgEditorRowMediumRegistryVulnerabilities"
                        || strItemName == "cxvgEditorRowMediumRootkitVulnerabilities"
                        || strItemName == "cxvgEditorRowMediumRpcVulnerabilities"
                        || strItemName == "cxvgEditorRowMediumServiceVulnerabilities"
                        || strItemName == "cxvgEditorRowMediumSoftwareVulnerabilities"
                        || strItemName == "cxvgEditorRowMediumWebVulnerabilities"
                        || strItemName == "cxvgEditorRowLowSecurityVulnerabilities"
                        || strItemName == "cxvgEditorRowLowDnsVulnerabilities"
                        || strItemName == "cxvgEditorRowLowFtpVulnerabilities"
                        || strItemName == "cxvgEditorRowLowMailVulnerabilities"
                        || strItemName == "cxvgEditorRowLowMiscellaneousVulnerabilities"
                        || strItemName == "cxvgEditorRowLowRegistryVulnerabilities"
                        || strItemName == "cxvgEditorRowLowRootkitVulnerabilities"
                        || strItemName == "cxvgEditorRowLowRpcVulnerabilities"
                        || strItemName == "cxvgEditorRowLowServiceVulnerabilities"
                        || strItemName == "cxvgEditorRowLowSoftwareVulnerabilities"
                        || strItemName == "cxvgEditorRowLowWebVulnerabilities"
                        || strItemName == "cxvgEditorRowInformation"
                        )
                return 1;
            else if (strItemName == "cxvgEditorRowInstalledPatches"
                        || strItemName == "cxvgEditorRowPortsCategory"
                        || strItemName == "cxvgEditorRowTcpPorts"
                        || strItemName == "cxvgEditorRowUdpPorts"
                        || strItemName == "cxvgEditorRowHardwareCategory"
                        || strItemName == "cxvgEditorRowUsbDevices"
                        || strItemName == "cxvgEditorRowNetworkDevices"
                        || strItemName == "cxvgEditorRowPhysical"
                        || strItemName == "cxvgEditorRowVirtual"
                        || strItemName == "cxvgEditorRowWireless"
                        || strItemName == "cxvgEditorRowSoftwareEnumerated"
                        || strItemName == "cxvgEditorRowLocalDrives"
                        || strItemName == "cxvgEditorRowProcessors"
                        || strItemName == "cxvgEditorRowMotherboard"
                        || strItemName == "cxvgEditorRowMemory"
                        || strItemName == "cxvgEditorRowStorageDevices"
                        || strItemName == "cxvgEditorRowDisplayAdapters"
                        || strItemName == "cxvgEditorRowOtherDevices"
                        || strItemName == "cxvgEditorRowSoftwareCategory"
                        || strItemName == "cxvgEditorRowAppsInstalled"
                        || strItemName == "cxvgEditorRowOSDataCategory"
                        || strItemName == "cxvgEditorRowComputers"
                        || strItemName == "cxvgEditorRowNetbiosNames"
                        || strItemName == "cxvgEditorRowGroups"
                        || strItemName == "cxvgEditorRowUsers"
                        || strItemName == "cxvgEditorRowLoggedOnUsers"
                        || strItemName == "cxvgEditorRowTrustedDomains"
                        || strItemName == "cxvgEditorRowSessions"
                        || strItemName == "cxvgEditorRowShares"
                        || strItemName == "cxvgEditorRowServices"
                        || strItemName == "cxvgEditorRowProcesses"
                        || strItemName == "cxvgEditorRowRemoteTOD"
                        || strItemName == "cxvgEditorRowPasswordPolicy"
                        || strItemName == "cxvgEditorRowSecurityAuditPolicy"
                        || strItemName == "cxvgEditorRowRegistry"
                        || strItemName == "cxvgEditorRowSnmp"
                        )
                return 2;
            else
                return 0;
        }

        //Funcion que importa un filtro de reportes custom
        void ImportFilter(CRMIMODULELib.FiltersConfig fltFile, CRMIMODULELib.FiltersConfig fltDatabase,
                            string strFilterName, string strNewFilterName, ref List<int> categoryList)
        {
            // Copies one named filter from the file object into a new filter in the database
            // object, with its queries and checked report items, derives its category, and saves;
            // categoryList is filled in place, so a list the caller reuses keeps the categories of
            // earlier filters.
            int itemCount = 0;
            
            string strReportItem = "";

            // Positions the file object on the source filter; the query and report-item cursors
            // used below read from this filter.
            fltFile.MoveToFilter(strFilterName, out itemCount);
            // AddFilter makes a new filter the current one, so it has to come before the name is
            // set and before any query or item is written, since all later Cur* setters apply to
            // it.
            fltDatabase.AddFilter();
            fltDatabase.CurFilterName = strNewFilterName;

            string strQuery = "";
            //Query part
            strQuery = fltFile.MoveFirstQuery();

            // The query cursor returns null once past the last query; each query gets a fresh
            // AddQuery on the database side before its five fields are copied.
            while (strQuery != null)
            {
                fltDatabase.AddQuery();
                fltDatabase.CurQueryCondition = fltFile.CurQueryCondition;
                fltDatabase.CurQueryName = fltFile.CurQueryName;
                fltDatabase.CurQueryOperator = fltFile.CurQueryOperator;
                fltDatabase.CurQueryStringCondition = fltFile.CurQueryStringCondition;
                fltDatabase.CurQueryValue = fltFile.CurQueryValue;

                strQuery = fltFile.MoveNextQuery();
            }

            // Report Items part
            fltFile.MoveFirstReportItem(out strReportItem);



            // The report-item cursor signals its end by setting strReportItem to null.
            while (strReportItem != null)
            {
                // The category is taken from the name as read, before ConvertFilterItem runs, so
                // an older "ins..." name is not in any list and counts as category 0.
                int filterCat = GetFilterItemCategory(strReportItem);
                
                // Keeps only distinct categories, so the Count test below counts kinds of items,
                // not items.
                if (categoryList.Contains(filterCat) == false)
                    categoryList.Add(filterCat);

                strReportItem = ConvertFilterItem(strReportItem);

                // Ticks the converted row name on the new filter; a name that converted to an
                // empty string is passed on as empty.
                fltDatabase.set_ItemChecked(strReportItem, 1);

                fltFile.MoveNextReportItem(out strReportItem);
            }

            // A non-zero category stored with the filter in the file is kept as it is.
            if (fltFile.CurFilterCategory != 0) //get the saved category
                fltDatabase.CurFilterCategory = fltFile.CurFilterCategory;
            else //figure out the category
            {
                // Example: items in categories 1 and 2 give a list of two, so the filter becomes
                // general (0); items only in category 2 give a list of one, so the filter takes 2.
                if (categoryList.Count > 1) //more than one category so we should put all
                    fltDatabase.CurFilterCategory = 0; //general
                else //only one category
                    fltDatabase.CurFilterCategory = categoryList[0];
            }

            // Nothing written to the database object since AddFilter is saved until this call.
            fltDatabase.SaveUpdates();
        }

        //Funcion que chequea si un filtro seleccionado para importar ya existe en el
        //fichero de la base de datos.

        string CheckFilter(CRMIMODULELib.FiltersConfig fltDatabase, string strCheckFilter)
        {
            // Walks the database's filters and returns the stored name that matches strCheckFilter
            // ignoring case, or strCheckFilter itself when none matches.
            string strFilterName = "";

            fltDatabase.MoveToFirstFilter(ref strFilterName);

            // The walk stops on a null or an empty name, so an empty filter name ends the scan.
            while (strFilterName != null && strFilterName != "")
            {
                if (strFilterName.ToLower() == strCheckFilter.ToLower())
                {
                    // Returns the stored spelling, for example "WEEKLY" when asked about "Weekly",
                    // so the caller can address the existing filter exactly.
                    return strFilterName;
                }
                fltDatabase.MoveNextFilter(ref strFilterName);
            }
            // No match: the caller gets its own name back and cannot tell from the return value
            // alone whether a filter was found.
            return strCheckFilter;
        }
        #endregion

        #region Import Custom Reports
        ReporterOP.ReportData GetCustomReportByName(string ReportName, ReporterOP.Data reportsSource)
        {
            // Searches every report kind for a visible custom report (Custom true, Hidden false)
            // whose name matches ReportName ignoring case; break ends only the inner loop, so a
            // match in a later kind replaces an earlier one, and null means no match.
            ReporterOP.ReportData tmp = null;
            int i = 0;
            while (i < reportsSource.ReportsList.Count)
            {
                int j = 0;
                while (j < reportsSource.ReportsList[i].CustomReports.Count)
                {
                    if (reportsSource.ReportsList[i].CustomReports[j].Custom == true && reportsSource.ReportsList[i].CustomReports[j].Hidden == false && reportsSource.ReportsList[i].CustomReports[j].Name.ToUpper() == ReportName.ToUpper())
                    {
                        tmp = reportsSource.ReportsList[i].CustomReports[j];
                        break;
                    }
                    j++;
                }
                i++;
            }
            return tmp;
        }

        bool ImportCustomReports(string strXMLFile, int task, bool bSilent)
        {
            // Merges the checked custom reports from the file into the stored report data and
            // saves it once at the end; clashes are detected by report ID within kinds that
            // already exist.
            NorveRio.GFILog.LogInfo("ImportFilteringReports>>");
            
            try
            {
                // The source comes from the given file, while the parameterless overload loads the
                // existing data from its default store, which SaveToXML writes back below.
                ReporterOP.Data reportsSource = ReporterOP.Data.LoadFromXML(strXMLFile);
                ReporterOP.Data existingData = ReporterOP.Data.LoadFromXML();

                // bApplyToAll and apAction are shared by every kind and report in this run, so an
                // apply-to-all answer carries across kinds.
                bool bApplyToAll = false;
                int exit;
                ActionType apAction = ActionType.KeepExisting;

                // Top-level nodes are report kinds and their children are reports; both are
                // identified by the string in their Tag, which is looked up with GetReportConfig.
                for (int i = 0; i < parentNodeCustomReports.Nodes.Count; i++)
                {
                    if (TreeNodeChecked(parentNodeCustomReports.Nodes[i]))
                    {
                        ReporterOP.ReportData ExistingReportKind = existingData.GetReportConfig(parentNodeCustomReports.Nodes[i].Tag.ToString());
                        ReporterOP.ReportData ImportReportKind = reportsSource.GetReportConfig(parentNodeCustomReports.Nodes[i].Tag.ToString());

                        // A kind with no stored configuration is skipped as a whole, so none of
                        // its checked reports are imported.
                        if (ExistingReportKind != null)
                        {
                            for (int j = 0; j < parentNodeCustomReports.Nodes[i].Nodes.Count; j++)
                            {
                                if (TreeNodeChecked(parentNodeCustomReports.Nodes[i].Nodes[j]))
                                {
                                    // The same Tag is looked up in the file data and in the stored
                                    // data to pair the imported report with any existing one.
                                    ReporterOP.ReportData imReport = reportsSource.GetReportConfig(parentNodeCustomReports.Nodes[i].Nodes[j].Tag.ToString());
                                    ReporterOP.ReportData exReport = existingData.GetReportConfig(parentNodeCustomReports.Nodes[i].Nodes[j].Tag.ToString());

                                    // A clash means a stored report with this ID and a non-empty
                                    // name already exists.
                                    if (exReport != null && !string.IsNullOrEmpty(exReport.Name))
                                    {
                                        // Silent mode keeps every existing report: apply-to-all is
                                        // set with KeepExisting, so clashing reports are left out
                                        // without a dialog.
                                        if (bSilent)
                                        {
                                            bApplyToAll = true;
                                            apAction = ActionType.KeepExisting;
                                        }
                                        if (!bApplyToAll)
                                            apAction = ShowConfirmation(this, string.Format(configieui.Properties.Resources.AlreadyExistsCustomReport, g_strBrandingShortName) + imReport.Name + ".", configieui.Properties.Resources.Override, false, true, out bApplyToAll);
                                        // AddNew replaces: the stored report object is removed
                                        // from its kind and the imported object added in its
                                        // place.
                                        if (apAction == ActionType.AddNew)
                                        {
                                            ExistingReportKind.CustomReports.Remove(exReport);
                                            ExistingReportKind.CustomReports.Add(imReport);
                                        }
                                        else if (apAction == ActionType.Merge)
                                        {
                                            //this scenario does not apply to report filters
                                        }
                                        else if (apAction == ActionType.Rename)
                                        {
                                            // Rename looks for the first free ID of the form ID_n,
                                            // starting at n = 1, and gives the report the matching
                                            // name with " (n)" appended.
                                            exit = 0;
                                            string newName = "";
                                            string newId = "";
                                            string hostId = imReport.ID;
                                            string hostName = imReport.Name;
                                            int index = 1;
                                            // Example: importing ID "rep" named "Weekly" when
                                            // "rep_1" exists but "rep_2" does not gives ID "rep_2"
                                            // and name "Weekly (2)"; only IDs are checked, not
                                            // names.
                                            if (existingData.GetReportConfig(hostId + "_" + index) == null)
                                            {
                                                newName = hostName + " (" + index + ")";
                                                newId = hostId + "_" + index;
                                            }
                                            else
                                            {
                                                exit = 1;
                                                // Keeps increasing index until GetReportConfig finds
                                                // no report with the candidate ID.
                                                while (exit == 1)
                                                {
                                                    index++;
                                                    if (existingData.GetReportConfig(hostId + "_" + index) == null)
                                                    {
                                                        exit = 0;
                                                    }
                                                    else
                                                    {
                                                        exit = 1;
                                                    }
                                                }

                                                newName = hostName + " (" + index + ")";
                                                newId = hostId + "_" + index;
                                            }

                                            // The imported object itself is changed and then added
                                            // next to the existing report, which stays in place.
                                            imReport.ID = newId;
                                            imReport.Name = newName;
                                            ExistingReportKind.CustomReports.Add(imReport);
                                        }
                                    }
                                    else
                                    {
                                        // No clash: the imported report is added to the existing
                                        // kind unchanged.
                                        ExistingReportKind.CustomReports.Add(imReport);
                                    }
                                }
                            }
                        }
                    }
                }
                // All changes are written in one save after the loops, so an exception anywhere
                // above leaves the stored data untouched by this call.
                existingData.SaveToXML();
            }

            catch (Exception ex)
            {
                // Logs under the label "ImportFilteringReports" like the entry and exit lines, so
                // log searches for this import must use that label.
                NorveRio.GFILog.LogError("ImportFilteringReports>>" + ex.Message);
                return false;
            }
            NorveRio.GFILog.LogInfo("ImportFilteringReports<<");
            return true;
        }
        #endregion

        #region Import Scheduled Reports
        ReporterOP.Scheduling.ScheduledReport GetScheduleReportByName(string ScheduleReportName, ReporterOP.Scheduling.ScheduledReports reportsSource)
        {
            // Returns the first scheduled report whose name matches ScheduleReportName ignoring
            // case, or null; here break leaves the only loop, so the earliest match wins.
            ReporterOP.Scheduling.ScheduledReport tmp = null;
            int i = 0;
            while (i < reportsSource.Reports.Count)
            {
                if (reportsSource.Reports[i].Name.ToUpper() == ScheduleReportName.ToUpper())
                {
                    tmp = reportsSource.Reports[i];
                    break;
                }
                i++;
            }
            return tmp;
        }

        bool ImportScheduledReports(string strXMLFile, int task, bool bSilent)
        {
            // Adds the checked scheduled reports from the file to the scheduled-report set,
            // matching reports by display name and resolving clashes the same way custom reports
            // are resolved; it logs under the "ImportFilteringReports" label.
            NorveRio.GFILog.LogInfo("ImportFilteringReports>>");
            
            try
            {
                // Both sets start empty; the source is filled from the given file and the existing
                // set from its default location.
                ReporterOP.Scheduling.ScheduledReports reportsSource = new ReporterOP.Scheduling.ScheduledReports();
                ReporterOP.Scheduling.ScheduledReports existingData = new ReporterOP.Scheduling.ScheduledReports();

                LoadAlternateScheduledReports(strXMLFile, ref reportsSource);
                existingData.LoadScheduledReports();

                bool bApplyToAll = false;
                int exit;
                ActionType apAction = ActionType.KeepExisting;

                // Each checked node's Text is used as the report name to look up in both the file
                // set and the existing set.
                for (int i = 0; i < parentNodeScheduleReports.Nodes.Count; i++)
                {
                    if (TreeNodeChecked(parentNodeScheduleReports.Nodes[i]))
                    {
                        ReporterOP.Scheduling.ScheduledReport ImportReport = GetScheduleReportByName(parentNodeScheduleReports.Nodes[i].Text, reportsSource);
                        ReporterOP.Scheduling.ScheduledReport ExistingReport = GetScheduleReportByName(parentNodeScheduleReports.Nodes[i].Text, existingData);

                        // A clash here is an existing scheduled report with the same name,
                        // ignoring case, not the same ID.
                        if (ExistingReport != null)
                        {
                            // Silent mode keeps existing scheduled reports and skips the dialog,
                            // just as for custom reports.
                            if (bSilent)
                            {
                                bApplyToAll = true;
                                apAction = ActionType.KeepExisting;
                            }
                            if (!bApplyToAll)
                                apAction = ShowConfirmation(this, string.Format(configieui.Properties.Resources.AlreadyExistsScheduledReport, g_strBrandingShortName) + ImportReport.Name + ".", configieui.Properties.Resources.Override, false, true, out bApplyToAll);
                            // AddNew replaces the existing scheduled report with the imported one.
                            if (apAction == ActionType.AddNew)
                            {
                                existingData.RemoveScheduledReport(ExistingReport);
                                existingData.AddScheduledReport(ImportReport);
                            }
                            else if (apAction == ActionType.Merge)
                            {
                                //this scenario does not apply to report filters
                            }
                            else if (apAction == ActionType.Rename)
                            {
                                // Rename looks for the first free name of the form "Name (n)" from
                                // n = 1 and builds the ID as ID_n with the same n; IDs are not
                                // checked here.
                                exit = 0;
                                string newName = "";
                                string newId = "";
                                string hostId = ImportReport.ID;
                                string hostName = ImportReport.Name;
                                int index = 1;
                                // Example: importing "Nightly" with ID "s1" when "Nightly (1)"
                                // already exists but "Nightly (2)" does not gives name "Nightly
                                // (2)" and ID "s1_2".
                                if (GetScheduleReportByName(hostName + " (" + index + ")", existingData) == null)
                                {
                                    newName = hostName + " (" + index + ")";
                                    newId = hostId + "_" + index;
                                }
                                else
                                {
                                    exit = 1;
                                    // Keeps increasing index until no existing report has the
                                    // candidate name.
                                    while (exit == 1)
                                    {
                                        index++;
                                        if (GetScheduleReportByName(hostName + " (" + index + ")", existingData) == null)
                                        {
                                            exit = 0;
                                        }
                                        else
                                        {
                                            exit = 1;
                                        }
                                    }

                                    newName = hostName + " (" + index + ")";
                                    newId = hostId + "_" + index;
                                }

                                // The imported object is changed in place and added beside the
                                // existing report, which is kept.
                                ImportReport.ID = newId;
                                ImportReport.Name = newName;
                                existingData.AddScheduledReport(ImportReport);
                            }
                        }
                        else
                        {
                            // No clash: the imported report is added under its own name and ID.
                            existingData.AddScheduledReport(ImportReport);
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("ImportFilteringReports>>" + ex.Message);
                return false;
            }
            NorveRio.GFILog.LogInfo("ImportFilteringReports<<");
            return true;
        }
        #endregion

        #region Import Scan Options

        string ConvertScanningProfileName(string strOldProfileName)
        {
            // Compares the old profile name lowercased and trimmed, so " Default " maps to "Full
            // Scan"; "vulnerabilities" and "vulnerabilities  and patches" (with two spaces) both
            // map to "Full Vulnerability Assessment".
            if (strOldProfileName.ToLower().Trim() == "default")
                return "Full Scan";
            else if (strOldProfileName.ToLower().Trim() == "cgi scanning")
                return "Only Web";
            else if (strOldProfileName.ToLower().Trim() == "slow networks")
                return "Full Scan (Slow Networks)";
            else if (strOldProfileName.ToLower().Trim() == "removable media protection")
                return "Protection from Portable Storage";
            else if (strOldProfileName.ToLower().Trim() == "applications")
                return "Software Audit";
            else if (strOldProfileName.ToLower().Trim() == "full tcp & udp port scan")
                return "Full TCP & UDP Scan";
            else if (strOldProfileName.ToLower().Trim() == "usb devices")
                return "Hardware Audit";
            else if (strOldProfileName.ToLower().Trim() == "vulnerabilities")
                return "Full Vulnerability Assessment";
			else if (strOldProfileName.ToLower().Trim() == "vulnerabilities  and patches")
                return "Full Vulnerability Assessment";
            // An unlisted name is returned in its original form, untrimmed and with its case
            // unchanged.
            return strOldProfileName;
        }

        bool ImportScheduleScanOptions(string strXMLFile)
        {
            try
            {
                // Copies four scheduled-scan result settings from the XML file into the default
                // configuration: objSScan reads the file and objFile, despite its name, is the
                // target that gets saved.
                CRMIMODULELib.ScheduleScanConfig objFile = new CRMIMODULELib.ScheduleScanConfig();
                CRMIMODULELib.ScheduleScanConfig objSScan = new CRMIMODULELib.ScheduleScanConfig();

                // Pointing objSScan at the file has to happen before the reads below, or the
                // values would come from the default storage.
                objSScan.UseAlternateStorage(strXMLFile);
                objFile.SetProperty("SaveToXml", objSScan.GetProperty("SaveToXml"));
                objFile.SetProperty("SaveToHtml", objSScan.GetProperty("SaveToHtml"));
                objFile.SetProperty("SendFullScanResults", objSScan.GetProperty("SendFullScanResults"));
                objFile.SetProperty("SendResultsComparison", objSScan.GetProperty("SendResultsComparison"));

                // Only the four properties set above are copied from the file.
                objFile.SaveUpdates();
            }
            catch (Exception e)
            {
                // This import writes no entry or exit lines; only a failure is logged.
                NorveRio.GFILog.LogError("ImportScheduleScanOptions>>" + e.Message);
                return false;
            }
            return true;
        }
        #endregion
    }
}
