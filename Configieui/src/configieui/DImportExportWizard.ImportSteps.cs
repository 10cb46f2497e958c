/*
 * Imports configuration into the running application from a folder, either an exported
 * configuration set or the data folder of another installation, and builds the port list for an
 * export. DoImport picks the path by task type, and DoImportFromFile then runs the per-category
 * steps in a fixed order. Each step runs only when its wizard tree node is checked, and each moves
 * the progress display forward through SetImportProgress with rising percentages. The steps share
 * the form's fields: the tree nodes, CurrentProgress, ReportsState,
 * restartApplicationWhenWizardFinishes and isImportFromAnotherInstance. The static helpers copy
 * patch auto-remediation settings from one AutoremediationConfig to another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using Configieui.Properties;
using UnmanagedLibraries;
using CrmiModuleLib;
using CalvaTro;
using HubBetweenProducts;
using ManagedCoreUI;
using ReporterOP;
using LanssApiLib;
using MobileDevicesConfigOP;
using UILibraryWithoutDependencies;
using CommonUtils;

namespace Configieui
{


    public partial class DImportExportWizard : Form
    {
        #region Fields

        /// <summary>
        /// Win32 PBM_STEPIT message, sent in silent mode to the window behind ImportButtonHandle;
        /// each message advances that progress bar by its step increment.
        /// </summary>
        private const uint PbmStepIt = 0x0405;
        /// <summary>
        /// Win32 WM_SETTEXT message, used in silent mode to replace the text of the window behind
        /// ImportLabelHandle with the step caption.
        /// </summary>
        private const uint WmSetText = 0x000C;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Imports the scheduled scans that are checked under ParentNode from
        /// toolcfg_schedulescan.xml in strXMLPath into the live schedule store. It returns false
        /// when the file is missing or anything throws. It returns true when nothing was checked,
        /// and also when parentNodeScheduledScans is null, in which case nothing is copied.
        /// strDtaFile is not read; the dorvalix.dta path is always built from strXMLPath.
        /// </summary>
        private bool ImportScheduleScans(TreeNode ParentNode, string strXMLPath, IETaskType nImportType, string strDtaFile)
        {
            Log.Debug(">>");
            try
            {
                // The file check comes before any config object is created, so a missing file
                // changes nothing and only returns false.
                if (!File.Exists(strXMLPath + "\\toolcfg_schedulescan.xml"))
                {
                    Log.InfoFormat("ImportScheduleScans file not found:" + strXMLPath + "\\toolcfg_schedulescan.xml");
                    return false;
                }

                if (parentNodeScheduledScans != null)
                {
                    // The destination uses the default storage, and the source is redirected to
                    // the exported XML. Reads therefore come from the file and writes go to the
                    // live schedule store.
                    ScheduleScanConfig confScheduleScanDest = CreateScheduleScanConfig();

                    ScheduleScanConfig confScheduleScanSource = CreateScheduleScanConfig();
                    confScheduleScanSource.UseAlternateStorage(strXMLPath + @"\toolcfg_schedulescan.xml");

                    string strName;
                    uint nId;
                    // Positions the source on its first record before any per-id lookups; the name
                    // and id read here are not used afterwards.
                    confScheduleScanSource.GetFirst(out strName, out nId);
                    confScheduleScanSource.MoveToId(nId, out strName);

                    // Searching in the confScheduleScanSource file;

                    int nRecurType;
                    string strNextScan;
                    string strName2;
                    uint nId2 = 0;

                    // Both task types run the same per-node sequence. Any other task type copies
                    // nothing and still returns true.
                    if (nImportType == IETaskType.ImportFromConfigurationFile)
                    {
                        for (int i = 0; i < ParentNode.Nodes.Count; i++)
                        {
                            if (TreeNodeChecked(ParentNode.Nodes[i]))
                            {
                                // The node Tag holds the schedule id as text. A non-numeric or
                                // negative tag makes Convert.ToUInt32 throw, the catch returns
                                // false, and schedules added from earlier nodes stay in the
                                // destination.
                                nId2 = Convert.ToUInt32(ParentNode.Nodes[i].Tag.ToString());
                                // MoveToId comes first so that the date, computer name and
                                // recurrence reads below all refer to this schedule.
                                confScheduleScanSource.MoveToId(nId2, out strName);
                                confScheduleScanSource.GetDataValue(nId2, "Next_scan", "date", out strNextScan);
                                confScheduleScanSource.GetComputerValue(nId2, "name", out strName2);
                                confScheduleScanSource.GetRecurrenceType(nId2, out nRecurType);
                                // The same id is passed for both id parameters, and the data file
                                // path is always built from strXMLPath, never from strDtaFile.
                                AddScheduleScan(confScheduleScanDest, confScheduleScanSource, nRecurType, nId2, nId2, strNextScan, strName2, strXMLPath + @"\dorvalix.dta");
                            }
                        }
                    }
                    else if (nImportType == IETaskType.ImportFromOtherInstance)
                    {
                        for (int i = 0; i < ParentNode.Nodes.Count; i++)
                        {
                            if (TreeNodeChecked(ParentNode.Nodes[i]))
                            {
                                nId2 = Convert.ToUInt32(ParentNode.Nodes[i].Tag.ToString());
                                confScheduleScanSource.MoveToId(nId2, out strName);
                                confScheduleScanSource.GetDataValue(nId2, "Next_scan", "date", out strNextScan);
                                confScheduleScanSource.GetComputerValue(nId2, "name", out strName2);
                                confScheduleScanSource.GetRecurrenceType(nId2, out nRecurType);
                                AddScheduleScan(confScheduleScanDest, confScheduleScanSource, nRecurType, nId2, nId2, strNextScan, strName2, strXMLPath + @"\dorvalix.dta");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Nothing is rolled back, so a failure part-way through leaves the schedules
                // already copied in place.
                Log.Error(ex);
                return false;
            }

            Log.Debug("<<");

            return true;
        }

        /// <summary>
        /// The return value is passed straight through; ImportApplicationAutoUninstallFromFile
        /// ignores it.
        /// </summary>
        private bool ImportApplicationAutoUninstall(string strFileDest)
        {
            return SetApplicationAutoUnInstall(strFileDest, false);
        }

        private bool ImportPatchesAutoRemediation(string strFileDest)
        {
            return SetPatchesAutoRemediation(strFileDest, false);
        }

        /// <summary>
        /// Copies auto-remediation settings in a fixed order: the global approval properties first
        /// (SetDestProperties), then the first approval row merged with the three flags, then every
        /// patch, then the remaining approval rows. Both arguments are checked for null before
        /// anything is read or written.
        /// </summary>
        public static void ImpExpPatchesAutoRemediation(AutoremediationConfig confPatchesSource, AutoremediationConfig confPatchesDest)
        {
            if (confPatchesSource == null)
            {
                throw new ArgumentNullException("confPatchesSource");
            }

            if (confPatchesDest == null)
            {
                throw new ArgumentNullException("confPatchesDest");
            }

            // The locals start as null or false because they are passed by ref, and C# requires
            // ref arguments to be definitely assigned.
            string strName = null;
            string strDescription = null;
            string strSeverity = null;
            string strService = null;
            string strPath = null;
            string strGUID = null;
            bool bHotfix = false;
            string strBulleting = null;
            string strDategory = null;
            string strComments = null;

            // These flags stay false unless SetDestProperties falls through to
            // GetAndDisableAutoApproveProperties, which is the only path that assigns them.
            bool bautoApproveSecUpdates = false;
            bool bautoApproveNonSecUpdates = false;
            bool bautoApproveSPAndRollups = false;

            SetDestProperties(confPatchesSource, confPatchesDest, ref bautoApproveSecUpdates, ref bautoApproveNonSecUpdates, ref bautoApproveSPAndRollups);

            // Holds the nine per-severity and per-type flags of one approval row; its fields are
            // filled in place through ref.
            AutoRemediationRowChecks row = new AutoRemediationRowChecks();

            // The category and bulletin read with this first row are not written back: the
            // destination row below gets string.Empty for both, and GetFirstPatch then overwrites
            // the variables.
            confPatchesSource.GetFirstAutoApprovalSetting(
                ref strDategory,
                ref strBulleting,
                ref row.SecurityCritical,
                ref row.SecurityImportant,
                ref row.SecurityModerate,
                ref row.SecurityLow,
                ref row.Critical,
                ref row.Update,
                ref row.Rollup,
                ref row.ServicePack,
                ref row.FeaturePack);

            // Each flag is ORed with the matching global flag. The security flag covers the four
            // security severities, the non-security flag covers Critical and Update, and the
            // service-pack flag covers Rollup, ServicePack and FeaturePack. Example:
            // bautoApproveSecUpdates true and row.SecurityLow false writes SecurityLow as true.
            confPatchesDest.SetAutoApprovalSetting(
                string.Empty,
                string.Empty,
                bautoApproveSecUpdates || row.SecurityCritical,
                bautoApproveSecUpdates || row.SecurityImportant,
                bautoApproveSecUpdates || row.SecurityModerate,
                bautoApproveSecUpdates || row.SecurityLow,
                bautoApproveNonSecUpdates || row.Critical,
                bautoApproveNonSecUpdates || row.Update,
                bautoApproveSPAndRollups || row.Rollup,
                bautoApproveSPAndRollups || row.ServicePack,
                bautoApproveSPAndRollups || row.FeaturePack);

            confPatchesSource.GetFirstPatch(
                ref strName,
                ref strDescription,
                ref strSeverity,
                ref strService,
                ref strPath,
                ref strGUID,
                ref bHotfix,
                ref strBulleting,
                ref strDategory,
                ref strComments);

            // A null, empty or whitespace patch name ends the copy, so a source with no patches
            // adds nothing and a blank name stops the copy at that point.
            while (!string.IsNullOrWhiteSpace(strName))
            {
                confPatchesDest.AddPatch(strName, strDescription, strSeverity, strService, strPath, strGUID, bHotfix, strBulleting, strDategory, strComments);
                confPatchesSource.GetNextPatch(ref strName, ref strDescription, ref strSeverity, ref strService, ref strPath, ref strGUID, ref bHotfix, ref strBulleting, ref strDategory, ref strComments);
            }

            // The remaining approval rows are copied as read, without the OR with the global flags
            // used for the first row.
            confPatchesSource.GetNextAutoApprovalSetting(
                    ref strDategory,
                    ref strBulleting,
                    ref row.SecurityCritical,
                    ref row.SecurityImportant,
                    ref row.SecurityModerate,
                    ref row.SecurityLow,
                    ref row.Critical,
                    ref row.Update,
                    ref row.Rollup,
                    ref row.ServicePack,
                    ref row.FeaturePack);

            // The category is the loop key: the first row with a blank category ends the copy.
            while (!string.IsNullOrWhiteSpace(strDategory))
            {
                confPatchesDest.SetAutoApprovalSetting(
                    strDategory,
                    strBulleting,
                    row.SecurityCritical,
                    row.SecurityImportant,
                    row.SecurityModerate,
                    row.SecurityLow,
                    row.Critical,
                    row.Update,
                    row.Rollup,
                    row.ServicePack,
                    row.FeaturePack);

                confPatchesSource.GetNextAutoApprovalSetting(
                        ref strDategory,
                        ref strBulleting,
                        ref row.SecurityCritical,
                        ref row.SecurityImportant,
                        ref row.SecurityModerate,
                        ref row.SecurityLow,
                        ref row.Critical,
                        ref row.Update,
                        ref row.Rollup,
                        ref row.ServicePack,
                        ref row.FeaturePack);
            }
        }

        /// <summary>
        /// Maps three source properties, each "1" or "0", onto four destination Enable/Disable
        /// properties. Seven combinations are listed explicitly; anything else (all three "0", or
        /// any other value) goes to the else branch. Example: source "1","0","1" writes MS updates
        /// "1", service packs "0", non-MS "1" and major-version disable "1".
        /// </summary>
        private static void SetDestProperties(AutoremediationConfig confPatchesSource, AutoremediationConfig confPatchesDest, ref bool bautoApproveSecUpdates, ref bool bautoApproveNonSecUpdates, ref bool bautoApproveSPAndRollups)
        {
            string value;
            confPatchesSource.GetProperty("AutoApprovePatches", out value);

            string autoApproveServicePacks;
            confPatchesSource.GetProperty("AutoApproveServicePacks", out autoApproveServicePacks);

            string autoApproveNonMsPatches;
            confPatchesSource.GetProperty("AutoApproveNonMsPatches", out autoApproveNonMsPatches);

            // This all-"1" case is the only one that writes "0" to
            // DisableAutoApprovalOfMajorVersionUpgrades.
            if (value == "1" && autoApproveServicePacks == "1" && autoApproveNonMsPatches == "1")
            {
                SetDestConfigProperties(confPatchesDest, "1", "1", "1", "0");
            }
            else if (value == "1" && autoApproveServicePacks == "1" && autoApproveNonMsPatches == "0")
            {
                SetDestConfigProperties(confPatchesDest, "1", "1", "0", "1");
            }
            else if (value == "1" && autoApproveServicePacks == "0" && autoApproveNonMsPatches == "0")
            {
                SetDestConfigProperties(confPatchesDest, "1", "0", "0", "1");
            }
            else if (value == "1" && autoApproveServicePacks == "0" && autoApproveNonMsPatches == "1")
            {
                SetDestConfigProperties(confPatchesDest, "1", "0", "1", "1");
            }
            else if (value == "0" && autoApproveServicePacks == "1" && autoApproveNonMsPatches == "1")
            {
                SetDestConfigProperties(confPatchesDest, "0", "1", "1", "1");
            }
            else if (value == "0" && autoApproveServicePacks == "1" && autoApproveNonMsPatches == "0")
            {
                SetDestConfigProperties(confPatchesDest, "0", "1", "0", "1");
            }
            else if (value == "0" && autoApproveServicePacks == "0" && autoApproveNonMsPatches == "1")
            {
                SetDestConfigProperties(confPatchesDest, "0", "0", "1", "1");
            }
            else
            {
                // All three "0", or any value other than "1" or "0", ends up here. The three ref
                // flags are set only on this path, and they later widen the first approval row.
                GetAndDisableAutoApproveProperties(confPatchesSource, confPatchesDest, out bautoApproveSecUpdates, out bautoApproveNonSecUpdates, out bautoApproveSPAndRollups);
            }
        }

        /// <summary>
        /// Each flag is true only when its source property reads exactly "1". The three Disable
        /// properties are copied verbatim, whatever their value. The variable value is reused, and
        /// every GetProperty overwrites it.
        /// </summary>
        private static void GetAndDisableAutoApproveProperties(AutoremediationConfig confPatchesSource, AutoremediationConfig confPatchesDest, out bool bautoApproveSecUpdates, out bool bautoApproveNonSecUpdates, out bool bautoApproveSPAndRollups)
        {
            string value;
            confPatchesSource.GetProperty("AutoApproveSecUpdates", out value);
            bautoApproveSecUpdates = value == "1";

            confPatchesSource.GetProperty("AutoApproveNonSecUpdates", out value);
            bautoApproveNonSecUpdates = value == "1";

            confPatchesSource.GetProperty("AutoApproveSPAndRollups", out value);
            bautoApproveSPAndRollups = value == "1";

            confPatchesSource.GetProperty("DisableAutoApprovalOfMSUpdates", out value);
            confPatchesDest.SetProperty("DisableAutoApprovalOfMSUpdates", value);

            confPatchesSource.GetProperty("DisableAutoApprovalOfNonMSUpdates", out value);
            confPatchesDest.SetProperty("DisableAutoApprovalOfNonMSUpdates", value);

            confPatchesSource.GetProperty("DisableAutoApprovalOfMajorVersionUpgrades", out value);
            confPatchesDest.SetProperty("DisableAutoApprovalOfMajorVersionUpgrades", value);
        }

        /// <summary>
        /// Every call in this file passes majorVersionUpgrades explicitly, so the default "1" is
        /// not used here.
        /// </summary>
        private static void SetDestConfigProperties(AutoremediationConfig confPatchesDest, string msUpdates, string msServicePacks, string nonMsUpdates, string majorVersionUpgrades = "1")
        {
            confPatchesDest.SetProperty("EnableAutoApprovalOfMSUpdates", msUpdates);
            confPatchesDest.SetProperty("EnableAutoApprovalOfMSServicePacks", msServicePacks);
            confPatchesDest.SetProperty("EnableAutoApprovalOfNonMSUpdates", nonMsUpdates);
            confPatchesDest.SetProperty("DisableAutoApprovalOfMajorVersionUpgrades", majorVersionUpgrades);
        }

        /// <summary>
        /// Returns true only when both the constructor and ImportAllFilters complete without
        /// throwing; exceptions are logged and turned into false.
        /// </summary>
        private bool ImportComputersTreeFilters(string sourceFolder)
        {
            bool result = false;
            try
            {
                ImpExForFilters filterImportExport = new ImpExForFilters(sourceFolder);
                filterImportExport.ImportAllFilters();
                result = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// Walks the configuration from its first record and returns the id of the first record
        /// whose name equals strScheduleName, using ordinal, case-sensitive comparison. Returns 0
        /// when nothing matches or the list is empty, which cannot be told apart from a match whose
        /// id is 0.
        /// </summary>
        private uint MoveScheduleScanByName(string strScheduleName, ref ScheduleScanConfig confFile)
        {
            string strName;
            uint nId;
            confFile.GetFirst(out strName, out nId);

            while (strName != null)
            {
                if (strName == strScheduleName)
                {
                    return nId;
                }

                confFile.GetNext(ref strName, ref nId);
            }

            return 0;
        }

        /// <summary>
        /// In silent mode, sends one PBM_STEPIT per percentage point between CurrentProgress and
        /// nProgress, resending the caption each time. Example: 30 to 35 sends five steps and then
        /// stores 35. When nProgress is not above CurrentProgress, nothing is sent, including the
        /// caption, but CurrentProgress is still set to nProgress. Otherwise the value is reported
        /// through the BackgroundWorker.
        /// </summary>
        private void SetImportProgress(bool silent, int nProgress, string strCaption)
        {
            try
            {
                if (silent)
                {
                    for (int currentProgress = this.CurrentProgress; currentProgress < nProgress; currentProgress++)
                    {
                        User32Library.SendMessage(this.ImportButtonHandle, PbmStepIt, IntPtr.Zero, IntPtr.Zero);
                        if (!string.IsNullOrEmpty(strCaption))
                            User32Library.SendMessage(this.ImportLabelHandle, WmSetText, IntPtr.Zero, strCaption);
                    }
                    this.CurrentProgress = nProgress;
                }
                else
                {
                    // ReportProgress throws InvalidOperationException when the worker does not
                    // report progress; the catch below logs this, so the import goes on.
                    this.backgroundWorker.ReportProgress(nProgress, new StatusNotification(strCaption));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void ShowErrorUpdateDatabase()
        {
            try
            {
                // When called from the worker thread, Invoke re-enters this method on the UI
                // thread and blocks until the message box has closed.
                if (this.InvokeRequired)
                    this.Invoke(new ShowErrorUpdateDatabaseDelegate(ShowErrorUpdateDatabase));
                else
                    MsgBox.Show(this, Resources.ErrorUpdateDatabase, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Runs the import steps in the order shown, reading from strSourceFolder. Most steps
        /// ignore their own failures. An exception from any step skips all later steps and returns
        /// false, and a failed internal settings import also returns false.
        /// </summary>
        private bool DoImportFromFile(string strSourceFolder, IETaskType task, bool silent)
        {
            Log.Debug(">>");
            try
            {
                //Step -1
                /* Import Database Backend  */

                ImportDatabaseBackend(silent);

               // Import Ingored bulletins (must be before vulnerabilities import because if vulnerabilities scan exists, it is recalculated which calls database and can lead to duplicated keys)
                ImportIngoredBulletins(silent);

                //Step 0
                /* Step 0.1  Import the vulnerabilities from a file*/

                ImportVulnerabilitiesFromFile(strSourceFolder, task, silent);

                /*Step 0.2 Import Ports from File */

                ImportPortsFromFile(strSourceFolder, task, silent);

                /* Step 0.3 Import the scanning profiles from a file*/

                ImportScanningProfilesFromFile(strSourceFolder, task, silent);

                /* Step 0.4 Import Custom Reports from file */

                ImportCustomReportsFromFile(strSourceFolder, task, silent);

                /* 0.5 Import the scheduled reports */

                ImportScheduledReportsFromFile(strSourceFolder, silent);

                /* Step 0.6  Import schedule scans from file */

                ImportScheduleScansFromFile(strSourceFolder, task, silent);

                /* Step 0.7 Import Application auto uninstall from file + from the manage software */

                ImportApplicationAutoUninstallFromFile(strSourceFolder, silent);

                /* Step 0.8  Import the patches auto remediation */

                ImportPatchesAutoRemediationFromFile(strSourceFolder, silent);

                // Step.0.9 Import Alerting Options
                ImportAlertingOptionsFromFile(strSourceFolder, silent);

                /* Step 1 Import Patch AutoDownload Settings */

                ImportPatchAutoDownloadSettingsFromFile(strSourceFolder, task, silent);


                /* Step 3 Import computers tree filters */

                ImportComputersTreeFiltersFromFile(strSourceFolder, silent);

                // This step, like the internal settings below, comes after the computers tree
                // filters step. Progress rises from 0 through 89 before this point, then goes on
                // to 92 and 96.
                ImportPatchRepositoryFromFile(strSourceFolder, task, silent);

                // Internal settings are always imported as the other-instance kind, with dataDir
                // as the target, whichever task is running.
                if (nodeInternalSettings != null && nodeInternalSettings.Checked)
                {
                    this.SetImportProgress(silent, 92, Resources.ImportingInternalSettings);

                    if (!ImpExInternalSettings(strSourceFolder, dataDir, IETaskType.ImportFromOtherInstance, true))
                    {
                        // This is the only step whose reported failure stops the import and makes
                        // the result false.
                        return false;
                    }

                    this.SetImportProgress(silent, 96, Resources.ImportedInternalSettings);
                }

            }
            catch (Exception ex)
            {
                // Steps that completed before the exception keep their changes.
                Log.Error(ex);
                return false;
            }


            Log.Debug("<<");

            return true;
        }

        /// <summary>
        /// isImportFromAnotherInstance is set for every other-instance import, even when the patch
        /// repository node is unchecked or missing.
        /// </summary>
        private void ImportPatchRepositoryFromFile(string strSourceFolder, IETaskType task, bool silent)
        {
            if (task == IETaskType.ImportFromOtherInstance)
            {
                isImportFromAnotherInstance = true;

                if (nodePatchRepository != null && nodePatchRepository.Checked)
                {
                    // Both calls use the "importing" caption; only the percentage moves, from 90
                    // to 92.
                    this.SetImportProgress(silent, 90, Resources.ImportingPatchRepository);
                    ImportPatchRepository(strSourceFolder);
                    this.SetImportProgress(silent, 92, Resources.ImportingPatchRepository);
                }
            }
        }

        /// <summary>
        /// The boolean result of ImportComputersTreeFilters is ignored, so progress reaches 89 with
        /// the success caption even after a failure.
        /// </summary>
        private void ImportComputersTreeFiltersFromFile(string strSourceFolder, bool silent)
        {
            if (nodeComputersTreeFilters != null && nodeComputersTreeFilters.Checked)
            {
                this.SetImportProgress(silent, 86, Resources.ImportingComputersTreeFilters);
                ImportComputersTreeFilters(strSourceFolder);
                this.SetImportProgress(silent, 89, Resources.ImportedComputersTreeFilters);
            }
        }

        private void ImportPatchAutoDownloadSettingsFromFile(string strSourceFolder, IETaskType task, bool silent)
        {
            if (nodePatchAutoDownloadSettings != null && nodePatchAutoDownloadSettings.Checked)
            {
                this.SetImportProgress(silent, 81, Resources.ImportingPatchAutodownloadSettings);
                // The source file depends on the task: an XML file from a configuration export, or
                // the .mdb file from another installation's data folder.
                if (task == IETaskType.ImportFromConfigurationFile)
                    ImportPatchAutoDownloadSettings(strSourceFolder + @"\PatchAutoDownloadSettings.xml", task, silent);
                else
                    ImportPatchAutoDownloadSettings(strSourceFolder + @"\toolcfg_patchautodownload.mdb", task, silent);
                this.SetImportProgress(silent, 85, Resources.ImportedPatchAutodownloadSettings);
            }
        }

        private void ImportAlertingOptionsFromFile(string strSourceFolder, bool silent)
        {
            if (nodeAlertingOptions != null && nodeAlertingOptions.Checked)
            {
                this.SetImportProgress(silent, 76, Resources.ImportingAlertingOptions);
                // Alerting options are read from the folder together with the dorvalix.dta beside it.
                // A failure only changes the caption and does not stop later steps.
                if (ImportAlertingOptions(strSourceFolder, strSourceFolder + @"\dorvalix.dta"))
                {
                    // Success and failure both end at 80, so later percentages do not depend on
                    // this outcome.
                    this.SetImportProgress(silent, 80, Resources.ImportedAlertingOptions);
                }
                else
                {
                    this.SetImportProgress(silent, 80, Resources.ImportedAlertingOptionsFaild);
                }
            }
        }

        private void ImportPatchesAutoRemediationFromFile(string strSourceFolder, bool silent)
        {
            // The patch auto-uninstall node controls this step, which reads the same
            // toolcfg_autoremediation.xml as the application auto-uninstall step before it.
            if (nodePatchAutoUninstallSetings != null && nodePatchAutoUninstallSetings.Checked)
            {
                this.SetImportProgress(silent, 62, Resources.ImportingPatchesAutoUninstall);
                // The return value is ignored; the success caption is shown either way.
                ImportPatchesAutoRemediation(strSourceFolder + @"\toolcfg_autoremediation.xml");
                this.SetImportProgress(silent, 65, Resources.ImportedPatchesAutoUninstall);
            }
        }

        private void ImportApplicationAutoUninstallFromFile(string strSourceFolder, bool silent)
        {
            if (nodeApplicationAutoUninstallSetings != null && nodeApplicationAutoUninstallSetings.Checked)
            {
                // Progress goes from 61 to 62, and the patches step that follows starts again at
                // 62.
                this.SetImportProgress(silent, 61, Resources.ImportingApplicationsAutoUninstall);
                ImportApplicationAutoUninstall(strSourceFolder + @"\toolcfg_autoremediation.xml");
                this.SetImportProgress(silent, 62, Resources.ImportedApplicationsAutoUninstall);
            }
        }

        private void ImportScheduleScansFromFile(string strSourceFolder, IETaskType task, bool silent)
        {
            if (parentNodeScheduledScans != null)
            {
                if (TreeNodeChecked(parentNodeScheduledScans))
                {
                    // ImportScheduleScans returns a boolean that is ignored here, so progress
                    // reaches 60 with the success caption either way.
                    this.SetImportProgress(silent, 51, Resources.ImportingScheduledScans);
                    // An empty string is passed for strDtaFile; ImportScheduleScans builds its
                    // dorvalix.dta path from the folder itself.
                    ImportScheduleScans(parentNodeScheduledScans, strSourceFolder, task, string.Empty);
                    this.SetImportProgress(silent, 60, Resources.ImportedScheduledScans);
                }
            }
        }

        private void ImportScheduledReportsFromFile(string strSourceFolder, bool silent)
        {
            if (parentNodeScheduleReports != null)
            {
                if (TreeNodeChecked(parentNodeScheduleReports))
                {
                    this.SetImportProgress(silent, 48, Resources.ImportingScheduledReports);

                    // On success ReportsState combines with any earlier state: if the custom
                    // reports step already set CustomReports, or any other non-Disabled value, it
                    // becomes CustomScheduledReports; only Disabled becomes ScheduledReports. On
                    // failure progress goes to 50 instead of 49.
                    if (ImportScheduledReports(strSourceFolder + @"\toolcfg_repsscheduled.xml", silent))
                    {
                        this.SetImportProgress(silent, 49, Resources.ImportedScheduledReports);
                        this.ReportsState = this.ReportsState != ReportsReloadState.Disabled ? ReportsReloadState.CustomScheduledReports : ReportsReloadState.ScheduledReports;
                    }
                    else
                    {
                        this.SetImportProgress(silent, 50, Resources.ImportedScheduledReportsFaild);
                    }
                }
            }
        }

        private void ImportCustomReportsFromFile(string strSourceFolder, IETaskType task, bool silent)
        {
            if (parentNodeCustomReports != null)
            {
                if (TreeNodeChecked(parentNodeCustomReports))
                {
                    this.SetImportProgress(silent, 41, Resources.ImportingCustomReports);
                    // Runs before the scheduled reports step, which relies on CustomReports being
                    // set here to choose CustomScheduledReports.
                    if (ImportCustomReports(strSourceFolder + @"\toolcfg_repsdata.xml", task, silent))
                    {
                        this.SetImportProgress(silent, 42, Resources.ImportedCustomReports);
                        this.ReportsState = ReportsReloadState.CustomReports;
                    }
                    else
                    {
                        // A failure still reaches 42, so the next step starts from the same point
                        // either way.
                        this.SetImportProgress(silent, 42, Resources.ImportedCustomReportsFaild);
                    }
                }
            }
        }

        private void ImportScanningProfilesFromFile(string strSourceFolder, IETaskType task, bool silent)
        {
            if (parentNodeScanningProfiles != null)
            {
                if (TreeNodeChecked(parentNodeScanningProfiles))
                {
                    this.SetImportProgress(silent, 39, Resources.ImportingScanningProfiles);

                    // The first file found wins, in this order: exported.xml,
                    // operationsprofiles.xml, operationsprofiles_profiles.xml. If none exists,
                    // nothing is imported and progress stays at 39.
                    string strExportedFileXml = string.Empty;
                    if (File.Exists(strSourceFolder + @"\exported.xml"))
                    {
                        strExportedFileXml = strSourceFolder + @"\exported.xml";
                    }
                    else if (File.Exists(strSourceFolder + @"\operationsprofiles.xml"))
                    {
                        strExportedFileXml = strSourceFolder + @"\operationsprofiles.xml";
                    }
                    else if (File.Exists(strSourceFolder + @"\operationsprofiles_profiles.xml"))
                    {
                        strExportedFileXml = strSourceFolder + @"\operationsprofiles_profiles.xml";
                    }

                    if (!string.IsNullOrWhiteSpace(strExportedFileXml))
                    {
                        if (ImportScanningProfiles(strExportedFileXml, task, silent))
                        {
                            this.SetImportProgress(silent, 40, Resources.ImportedScanningProfiles);
                        }
                        else
                        {
                            this.SetImportProgress(silent, 40, Resources.ImportedScanningProfilesFaild);
                        }
                    }
                }
            }
        }

        private void ImportPortsFromFile(string strSourceFolder, IETaskType task, bool silent)
        {
            if (parentNodePortsProfiles != null)
            {
                if (TreeNodeChecked(parentNodePortsProfiles))
                {
                    this.SetImportProgress(silent, 36, Resources.ImportingPorts);
                    // Uses the same file order as scanning profiles, ending with
                    // operationsprofiles_ports.xml. Progress reaches 38 with the success caption
                    // even when no file was found.
                    if (File.Exists(strSourceFolder + @"\exported.xml"))
                    {
                        ImportPorts(strSourceFolder + @"\exported.xml", task, silent);
                    }
                    else if (File.Exists(strSourceFolder + @"\operationsprofiles.xml"))
                    {
                        ImportPorts(strSourceFolder + @"\operationsprofiles.xml", task, silent);
                    }
                    else if (File.Exists(strSourceFolder + @"\operationsprofiles_ports.xml"))
                    {
                        ImportPorts(strSourceFolder + @"\operationsprofiles_ports.xml", task, silent);
                    }
                    this.SetImportProgress(silent, 38, Resources.ImportedPorts);
                }
            }
        }

        private void ImportVulnerabilitiesFromFile(string strSourceFolder, IETaskType task, bool silent)
        {
            if (parentNodeVulnerabilitiesProfiles != null)
            {
                if (TreeNodeChecked(parentNodeVulnerabilitiesProfiles))
                {
                    this.SetImportProgress(silent, 30, Resources.ImportingVulnerabilities);
                    // When neither combined file exists, the import falls back to the per-category
                    // files matching vulnerabilities_category_*.xml in the folder.
                    if (File.Exists(strSourceFolder + @"\exported.xml"))
                    {
                        ImportVulnerabilities(strSourceFolder + @"\exported.xml", task, silent);
                    }
                    else if (File.Exists(strSourceFolder + @"\operationsprofiles.xml"))
                    {
                        ImportVulnerabilities(strSourceFolder + @"\operationsprofiles.xml", task, silent);
                    }
                    else
                    {
                        // Directory.GetFiles throws if the folder does not exist; DoImportFromFile
                        // catches that and skips all later steps.
                        if (Directory.GetFiles(strSourceFolder, "vulnerabilities_category_*.xml").Length > 0)
                        {
                            ImportVulnerabilitiesCategory(strSourceFolder, task, silent);
                        }
                    }
                    this.SetImportProgress(silent, 35, Resources.ImportedVulnerabilities);
                }
            }
        }

        private void ImportIngoredBulletins(bool silent)
        {
            if (nodeBulletinIgnored != null)
            {
                if (nodeBulletinIgnored.Checked)
                {
                    this.SetImportProgress(silent, 25, Resources.IDS_ImportingIgnoredBulletins);

                    // The path comes from the location text box rather than from a source folder
                    // argument. The computers tree is reloaded from the database only when the
                    // import reports success.
                    if (ImportMethods.ImportIngoredBulletins(edSelectLocation.Text, dataDir))
                    {
                        this.Framework.ComputersTree.ReloadFromDB();
                    }
                }
            }
        }

        private void ImportDatabaseBackend(bool silent)
        {
            // Runs only in the two import modes selected by the radio buttons, and reads its files
            // from the trimmed location text.
            if (rbImportFromFile.Checked || rbImportFromAnotherInstance.Checked)
            {
                if (nodeDatabaseBackend != null)
                {
                    if (nodeDatabaseBackend.Checked)
                    {
                        // Reporting 0 in silent mode sends no step messages and resets
                        // CurrentProgress to 0, which the next step then counts up from.
                        this.SetImportProgress(silent, 0, Resources.ImportingDatabaseBackend);
                        if (!ImportDBbackend(edSelectLocation.Text.Trim(), edSelectLocation.Text.Trim() + @"\dorvalix.dta"))
                        {
                            // The failure only shows a warning; DoImportFromFile goes on with the
                            // remaining steps.
                            this.ShowErrorUpdateDatabase();
                            return;
                        }

                        // Set only after a successful backend import, so the application is
                        // restarted only when the database actually changed.
                        restartApplicationWhenWizardFinishes = true;
                    }
                }
            }
        }

        private bool DoImportConfigurations(string source, IETaskType task)
        {
            bool result = false;

            Log.Debug(">>");

            try
            {
                Log.Info("Building configurations list...");

                // The import runs only if GetMainNodes succeeds. The result becomes true whenever
                // it does and nothing throws; the boolean from DoImportFromFile is not checked.
                if (GetMainNodes())
                {
                    if (task == IETaskType.ImportFromConfigurationFile)
                    {
                        // Path.GetTempPath ends with a directory separator, so appending the
                        // subfolder name gives a valid path.
                        string strSourceFolder = GetTempFolderPath() + @"Languard_Temp";
                        // This path always runs non-silently, so progress goes through the
                        // BackgroundWorker.
                        DoImportFromFile(strSourceFolder, task, false);
                    }

                    Log.Info("Done.");
                    backgroundWorker.ReportProgress(100, new StatusNotification(Resources.ConfigurationsImported));
                    result = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            // StartService runs after both success and failure, including after a caught
            // exception.
            StartService();

            Log.Debug("<<");

            return result;
        }

        /// <summary>
        /// A configuration-file import goes to DoImportConfigurations and ignores silent. An
        /// other-instance import first has CheckValidImportFolder resolve the source folder. An
        /// invalid folder or any other task type returns false.
        /// </summary>
        private bool DoImport(string source, IETaskType task, bool silent)
        {
            if (task == IETaskType.ImportFromConfigurationFile)
            {
                return this.DoImportConfigurations(source, task);
            }
            else
            {
                if (task == IETaskType.ImportFromOtherInstance)
                {
                    string strSourceFolder = string.Empty;
                    if (CheckValidImportFolder(source, ref strSourceFolder))
                    {
                        return DoImportFromFile(strSourceFolder, task, silent);
                    }
                }
            }
            return false;
        }

        private string GetTempFolderPath()
        {
            return System.IO.Path.GetTempPath();
        }

        private string GetOperationsProfilesPath()
        {
            return dataDir + @"\operationsprofiles.mdb";
        }

        /// <summary>
        /// Returns the full path of the created folder, or string.Empty after showing the error.
        /// CreateDirectory does nothing when the folder already exists, so an existing folder also
        /// gives its path.
        /// </summary>
        private string CreateTempFolder(string strFolder)
        {
            // Make the temporary folder
            string pathTemp = GetTempFolderPath();

            try
            {
                Directory.CreateDirectory(pathTemp + strFolder);
            }
            catch (Exception e)
            {
                MessageBox.Show("The process failed: " + e.ToString());
                return string.Empty;
            }

            return pathTemp + strFolder;
        }

        /// <summary>
        /// Returns true when the folder is absent or was deleted recursively. If the recursive
        /// delete fails, only the files at the top level are deleted (GetFiles does not recurse),
        /// each failure is logged, and the method returns false with subfolders left in place.
        /// </summary>
        private bool DeleteTempFolder(string strFolder)
        {
            string directory = GetTempFolderPath() + strFolder;

            if (Directory.Exists(directory))
            {
                try
                {
                    Directory.Delete(directory, true);
                }
                catch (Exception e)
                {
                    Log.Error(string.Format("Could not delete recursively directory '{0}'.", directory), e);

                    // Previously failing call will leave directory structure and any
                    // files in place. Delete what we can.
                    string[] filenames = Directory.GetFiles(directory);
                    foreach (string filename in filenames)
                    {
                        try
                        {
                            File.Delete(filename);
                        }
                        catch (Exception inner)
                        {
                            Log.Error(string.Empty, inner);
                        }
                    }
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rebuilds configNodePortsProfiles on every call and fills it through AddProtocolNodes
        /// while collecting the checked ports. An unchecked root returns an empty list and leaves
        /// the new config node with no children.
        /// </summary>
        private List<PortExport> GenerateExportListPort(TreeNode portNode)
        {
            List<PortExport> lstPorts = new List<PortExport>();
            configNodePortsProfiles = new ConfigNode() { ImageIndex = portNode.ImageIndex, Name = portNode.Text };

            if (this.TreeNodeChecked(portNode))
            {
                // The first child is taken as TCP and the second as UDP, with null when there are
                // too few children.
                TreeNode nodeTCP = portNode.Nodes.Count > 0 && portNode.Nodes[0] != null ? portNode.Nodes[0] : null;
                TreeNode nodeUDP = portNode.Nodes.Count > 1 && portNode.Nodes[1] != null ? portNode.Nodes[1] : null;
                // A single child titled "UDP" (any case) means the TCP group is absent. Example:
                // children ["UDP"] gives nodeTCP = null and nodeUDP = that child.
                if (nodeTCP != null && "UDP".Equals(nodeTCP.Text, StringComparison.OrdinalIgnoreCase) && portNode.Nodes.Count < 2)
                {
                    nodeUDP = nodeTCP;
                    nodeTCP = null;
                }

                AddProtocolNodes(lstPorts, nodeTCP, Resources.TCPPort, "TCP");

                AddProtocolNodes(lstPorts, nodeUDP, Resources.UDPPort, "UDP");
            }

            return lstPorts;
        }

        /// <summary>
        /// Walks three levels: protocol, then group, then port. Each checked port adds a PortExport
        /// tagged with portCategory and a visible ConfigNode whose Category is the display name. A
        /// group, and then the protocol, is added to configNodePortsProfiles only if it holds at
        /// least one checked port. A null protocolNode adds nothing.
        /// </summary>
        private void AddProtocolNodes(List<PortExport> result, TreeNode protocolNode, string protocol, string portCategory)
        {
            if (protocolNode != null)
            {
                ConfigNode configNodeProtocol = new ConfigNode();
                configNodeProtocol.Name = protocol;
                configNodeProtocol.ImageIndex = protocolNode.ImageIndex;
                for (int i = 0; i < protocolNode.Nodes.Count; i++)
                {
                    ConfigNode configNode = new ConfigNode() { Name = protocolNode.Nodes[i].Text, ImageIndex = protocolNode.Nodes[i].ImageIndex };
                    if (protocolNode.Nodes[i].Nodes.Count > 0)
                    {
                        for (int j = 0; j < protocolNode.Nodes[i].Nodes.Count; j++)
                        {
                            // Checked is read directly on each port node, unlike the root, which
                            // goes through TreeNodeChecked.
                            if (protocolNode.Nodes[i].Nodes[j].Checked)
                            {
                                PortExport exportPort = new PortExport();

                                exportPort.PortName = protocolNode.Nodes[i].Nodes[j].Text;
                                exportPort.PortCategory = portCategory;
                                result.Add(exportPort);

                                ConfigNode configNodeChild = new ConfigNode()
                                {
                                    Name = protocolNode.Nodes[i].Nodes[j].Text,
                                    Category = protocol,
                                    Visible = true,
                                    ImageIndex = protocolNode.Nodes[i].Nodes[j].ImageIndex
                                };

                                configNode.Visible = true;
                                configNode.Children.Add(configNodeChild);
                            }
                        }
                    }
                    // configNode.Visible turns true only inside the loop above, so a group without
                    // any checked port is dropped.
                    if (configNode.Visible)
                    {
                        configNodeProtocol.Visible = true;
                        configNodeProtocol.Children.Add(configNode);
                    }
                }
                if (configNodeProtocol.Visible)
                {
                    configNodePortsProfiles.Visible = true;
                    configNodePortsProfiles.Children.Add(configNodeProtocol);
                }
            }
        }

        #endregion Methods
    }
}
