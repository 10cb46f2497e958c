/*
 * Builds the export side of the import/export wizard for custom reports, vulnerability and
 * scanning profiles, scheduled reports, patch auto-download settings, alerting options and
 * scheduled scans. Most exporters walk a TreeNode hierarchy and keep only the checked entries.
 * They either return those entries as a list or write them to a destination through CrmiModuleLib
 * config objects redirected with UseAlternateStorage. The list builders also rebuild a ConfigNode
 * tree in an instance field that mirrors the selection. Scheduled scans are copied profile by
 * profile: a destination profile is created, then small helpers copy values from the source ID to
 * the destination ID. Credentials are written to a separate password storage file, and the
 * exported data keeps the strings that storage hands back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml.Serialization;
using CrmiModuleLib;
using CalvaTro;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;
using LanssApiLib;
using Configieui.Properties;
using System.ComponentModel;
using UILibraryWithoutDependencies;
using ReporterOP;
using MobileDevicesConfigOP;
using System.Xml.Resolvers;

namespace Configieui
{
    /// <summary>
    /// Implements the DImportExportWizard class
    /// </summary>
    public partial class DImportExportWizard : Form
    {
        /// <summary>
        /// Walks a three-level tree: PortNode's children are groups, and their children are
        /// vulnerabilities. Each checked vulnerability becomes a VulnerabilityExport whose category
        /// is read from the leaf's Tag, so every checked leaf needs a non-null Tag. In parallel,
        /// configNodeVulnerabilitiesProfiles is replaced with a tree that holds just the checked
        /// leaves under their groups. Example: group A has leaves x (checked) and y (unchecked),
        /// and group B has none checked. The method returns one item, and the tree holds A with x,
        /// while B is left out.
        /// </summary>
        private List<VulnerabilityExport> GenerateExportListVulnerabilities(TreeNode PortNode)
        {
            List<VulnerabilityExport> list = new List<VulnerabilityExport>();
            // The field is replaced on every call, so a previous selection does not carry into the
            // new summary tree.
            this.configNodeVulnerabilitiesProfiles = new ConfigNode();
            this.configNodeVulnerabilitiesProfiles.Name = PortNode.Text;
            this.configNodeVulnerabilitiesProfiles.ImageIndex = PortNode.ImageIndex;
            for (int i = 0; i < PortNode.Nodes.Count; i++)
            {
                ConfigNode configChild = new ConfigNode();
                configChild.Name = PortNode.Nodes[i].Text;
                configChild.ImageIndex = PortNode.Nodes[i].ImageIndex;
                for (int j = 0; j < PortNode.Nodes[i].Nodes.Count; j++)
                {
                    if (PortNode.Nodes[i].Nodes[j].Checked)
                    {
                        VulnerabilityExport vuln2 = new VulnerabilityExport();
                        vuln2.VulnerabilityName = PortNode.Nodes[i].Nodes[j].Text;
                        vuln2.VulnerabilityCategory = PortNode.Nodes[i].Nodes[j].Tag.ToString();
                        list.Add(vuln2);
                        ConfigNode configChild2 = new ConfigNode
                        {
                            Name = vuln2.VulnerabilityName,
                            Category = vuln2.VulnerabilityCategory,
                            ImageIndex = PortNode.Nodes[i].Nodes[j].ImageIndex,
                            Visible = true
                        };
                        // Marking the group visible here is what lets the check after the inner
                        // loop attach it; a group with no checked leaf is not attached.
                        configChild.Visible = true;
                        configChild.Children.Add(configChild2);
                    }
                }
                if (configChild.Visible)
                {
                    // The root is only marked visible here, that is, when at least one group has a
                    // checked leaf.
                    this.configNodeVulnerabilitiesProfiles.Visible = true;
                    this.configNodeVulnerabilitiesProfiles.Children.Add(configChild);
                }
            }
            return list;
        }

        /// <summary>
        /// Follows the same walk as GenerateExportListVulnerabilities, but returns the texts of the
        /// checked profiles and rebuilds configNodeScanningProfiles. The root takes its name from
        /// Resources.ScanningProfiles rather than from the node text. Leaves with the same text
        /// under different groups each add an entry, so the returned list can hold duplicates.
        /// </summary>
        private List<string> GenerateExportListScanningProfiles(TreeNode PortNode)
        {
            List<string> list = new List<string>();
            this.configNodeScanningProfiles = new ConfigNode();
            this.configNodeScanningProfiles.ImageIndex = PortNode.ImageIndex;
            this.configNodeScanningProfiles.Name = Resources.ScanningProfiles;
            for (int i = 0; i < PortNode.Nodes.Count; i++)
            {
                ConfigNode configChild = new ConfigNode();
                configChild.Name = PortNode.Nodes[i].Text;
                configChild.ImageIndex = PortNode.Nodes[i].ImageIndex;
                for (int j = 0; j < PortNode.Nodes[i].Nodes.Count; j++)
                {
                    if (PortNode.Nodes[i].Nodes[j].Checked)
                    {
                        list.Add(PortNode.Nodes[i].Nodes[j].Text);
                        ConfigNode configChild2 = new ConfigNode()
                        {
                            Name = PortNode.Nodes[i].Nodes[j].Text,
                            Visible = true,
                            ImageIndex = PortNode.Nodes[i].Nodes[j].ImageIndex
                        };
                        configChild.Children.Add(configChild2);
                        configChild.Visible = true;
                    }
                }
                if (configChild.Visible)
                {
                    this.configNodeScanningProfiles.Visible = true;
                    this.configNodeScanningProfiles.Children.Add(configChild);
                }
            }
            return list;
        }

        /// <summary>
        /// Searches the grandchildren of ReportsNode for the first one whose Tag text equals
        /// ReportID and returns its checked state. An ID found nowhere counts as unchecked, so the
        /// caller drops custom reports that are absent from the tree. A visited node with a null
        /// Tag throws before a match is reached.
        /// </summary>
        private bool CheckCustomReportIsChecked(TreeNode ReportsNode, string ReportID)
        {
            for (int i = 0; i < ReportsNode.Nodes.Count; i++)
            {
                for (int j = 0; j < ReportsNode.Nodes[i].Nodes.Count; j++)
                {
                    if (ReportsNode.Nodes[i].Nodes[j].Tag.ToString() == ReportID)
                    {
                        return ReportsNode.Nodes[i].Nodes[j].Checked;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Loads the full report data, prunes it down to the custom reports checked in FiltersNode,
        /// and writes the rest to strFileDest. Report entries left with no custom reports are
        /// removed too, so the file holds only reports with at least one checked custom report.
        /// </summary>
        private void GenerateExportCustomReports(TreeNode FiltersNode, string strFileDest)
        {
            Data d = Data.LoadFromXML();
            // Both loops run from the end, so RemoveAt never shifts an element that is still to be
            // visited. Example: with custom reports [a, b, c] and only b checked, j=2 removes c,
            // j=1 keeps b and j=0 removes a, leaving [b].
            for (int i = d.ReportsList.Count - 1; i >= 0; i--)
            {
                for (int j = d.ReportsList[i].CustomReports.Count - 1; j >= 0; j--)
                {
                    if (this.CheckCustomReportIsChecked(FiltersNode, d.ReportsList[i].CustomReports[j].ID) == false)
                    {
                        d.ReportsList[i].CustomReports.RemoveAt(j);
                    }
                }
                // Evaluated after the inner loop, so a report is judged on the custom reports that
                // survived pruning.
                if (d.ReportsList[i].CustomReports.Count == 0)
                {
                    d.ReportsList.RemoveAt(i);
                }
            }
            d.SaveToXML(strFileDest);
        }

        /// <summary>
        /// Last tick value handed out in a scheduled report ID. The field is static, so the
        /// increasing-ID rule holds across every wizard instance in the process.
        /// </summary>
        private static long lastScheduledReportTicks;

        /// <summary>
        /// Writes one scheduled report as a new entry in the scheduled reports file at strFileDest
        /// and returns its generated ID through schedRepID. Returns false when Targets is null or
        /// when any call throws; the exception is logged and not rethrown.
        /// </summary>
        public bool SaveScheduleReport(ScheduledReport report, string strFileDest, out string schedRepID)
        {
            Log.Debug(">>");
            schedRepID = string.Empty;

            try
            {
                // UseAlternateStorage points this config object at the export file rather than at
                // the default storage.
                CrmiModuleLib.ScheduledReportsConfig cfg = new CrmiModuleLib.ScheduledReportsConfigClass();
                cfg.UseAlternateStorage(strFileDest);

                // The ID is built from the current tick count, moved past the last one used so two
                // reports saved within the same tick still get distinct IDs.
                long ticks = DateTime.Now.Ticks;
                // Example: if the last ID was SRID.1000 and DateTime.Now.Ticks reads 1000 again,
                // ticks becomes 1001 and the ID is SRID.1001.
                if (ticks <= lastScheduledReportTicks)
                {
                    ticks = lastScheduledReportTicks + 1;
                }
                lastScheduledReportTicks = ticks;
                schedRepID = string.Format("SRID.{0}", ticks);
                cfg.Add(schedRepID);

                // Null strings are stored as empty values for these three fields.
                cfg.SetValue("Name", report.Name ?? string.Empty);
                cfg.SetValue("Description", report.Description ?? string.Empty);
                cfg.SetValue("SourceID", report.SourceID ?? string.Empty);

                Log.Info("Setting scheduled report targets");

                // This check runs after the entry has been added and named, so schedRepID already
                // holds the new ID when false is returned here.
                if (report.Targets == null)
                {
                    Log.WarnFormat("No target to save for the given scheduled scan. considerring this scheduled scan invalid. Save operation aborted");
                    return false;
                }

                for (int i = 0; i < report.Targets.Count; ++i)
                {
                    // Each target is added by its ID, followed by its name, its Type enum through
                    // ToString and its ComputerID as text.
                    cfg.AddTarget(report.Targets[i].ID);

                    cfg.SetTargetValue("Name", report.Targets[i].Name ?? string.Empty);
                    cfg.SetTargetValue("Type", report.Targets[i].Type.ToString());
                    cfg.SetTargetValue("ComputerID", report.Targets[i].ComputerID.ToString());
                }

                Log.Info("Setting scheduled report recurrence");

                // A null Recurrence throws here and ends in the catch, which returns false.
                cfg.RecurrenceEnabled = report.Recurrence.Enabled;
                cfg.RecurrenceTime = report.Recurrence.Time;
                cfg.RecurrenceType = report.Recurrence.Type;
                cfg.RecurrenceLastDate = report.Recurrence.LastDate;

                // All five recurrence variants are written whatever RecurrenceType holds, and
                // RecurrenceType is stored alongside them.
                cfg.SetRecurrenceDaily(report.Recurrence.Daily.period);
                cfg.SetRecurrenceWeekly(report.Recurrence.Weekly.period, report.Recurrence.Weekly.days);
                cfg.SetRecurrenceMonthlyExactDay(report.Recurrence.MonthlyExactDay.day, report.Recurrence.MonthlyExactDay.period);
                cfg.SetRecurrenceMonthlyOrdinalDay(report.Recurrence.MonthlyOrdinalDay.ordinal, report.Recurrence.MonthlyOrdinalDay.dayName, report.Recurrence.MonthlyOrdinalDay.period);
                cfg.SetRecurrenceRunOnce(report.Recurrence.RunOnce.date);

                Log.InfoFormat("Setting export & saving settings");

                // Boolean flags are stored as the strings "1" and "0".
                cfg.SetValue("ExportToFile", report.ExportToFile ? "1" : "0");
                cfg.SetValue("TargetFolder", report.TargetFolder ?? string.Empty);
                cfg.SetValue("TargetFormat", report.TargetFormat.ToString());

                cfg.SetValue("OverrideExportSettings", report.OverrideExportSettings ? "1" : "0");

                cfg.SetValue("SendMail", report.SendMail ? "1" : "0");
                cfg.SetValue("OverridenMail", report.OverridenMail);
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
        /// Single-level counterpart of CheckCustomReportIsChecked: scheduled reports are direct
        /// children of ReportsNode, matched by Tag text against the report ID. An unmatched ID
        /// counts as unchecked.
        /// </summary>
        private bool CheckScheduledReportIsChecked(TreeNode ReportsNode, string ReportID)
        {
            for (int i = 0; i < ReportsNode.Nodes.Count; i++)
            {
                if (ReportsNode.Nodes[i].Tag.ToString() == ReportID)
                {
                    return ReportsNode.Nodes[i].Checked;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads every scheduled report through the IoC container and writes each one checked in
        /// FiltersNode into strFileDest with SaveScheduleReport. That call gives each report a
        /// fresh SRID instead of its original ID. The result of each save is not inspected, so a
        /// report that fails does not stop the remaining ones.
        /// </summary>
        private void GenerateExportScheduledReports(TreeNode FiltersNode, string strFileDest)
        {
            var lstReports = IocContainer.Resolve<IScheduledReportsAccessor>().LoadScheduledReports();
            // Runs from last to first, so the last checked report in load order is saved first and
            // receives the lowest SRID of this batch.
            for (int i = lstReports.Count - 1; i >= 0; i--)
            {
                if (this.CheckScheduledReportIsChecked(FiltersNode, lstReports[i].ID))
                {
                    string schedRepID;
                    this.SaveScheduleReport(lstReports[i], strFileDest, out schedRepID);
                }
            }
        }

        /// <summary>
        /// Copies the patch auto-download options from the current configuration into a
        /// PatchAutoDownloadSettings object and serializes it as XML to strXMLPath. FileMode.Create
        /// replaces any existing file at that path. Returns false after logging if reading the
        /// options, opening the file or serializing throws.
        /// </summary>
        private bool ExportPatchAutoDownloadSettings(string strXMLPath)
        {
            bool result;
            try
            {
                CrmiModuleLib.PatchAutodownloadConfig configSource = CreatePatchAutodownloadConfig();
                PatchAutoDownloadSettings pad = new PatchAutoDownloadSettings
                {
                    EnablePatchAutodownload = configSource.Option_EnablePatchAutodownload,
                    PatchesToDownload = configSource.Option_PatchesToDownload,
                    PatchRepository = configSource.Option_PatchRepository,
                    Threads = configSource.Option_Threads,
                    UseWsusFiles = configSource.Option_UseWsusFiles,
                    WsusContentPath = configSource.Option_WsusContentPath,
                    Timeframe = configSource.Option_Timeframe,
                    DowloadedPatchesInQueue = configSource.Option_DowloadedPatchesInQueue,
                    QueueModified = configSource.Option_QueueModified,
                    pmFileVersions = configSource.Option_pmFileVersions
                };
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(PatchAutoDownloadSettings));
                FileStream stream = new FileStream(strXMLPath, FileMode.Create);
                xmlSerializer.Serialize(stream, pad);
                stream.Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                result = false;
                return result;
            }
            result = true;
            return result;
        }

        /// <summary>
        /// Copies alerting-related settings from three optional files in dataDir into files of the
        /// same name inside the folder strFileDest; a source file that does not exist is skipped.
        /// Mail credentials go into the password storage at strDtaFile, and the strings it returns
        /// are recorded in lstUPList under AlertingOptions. The caller's list therefore grows by
        /// one category per call whenever the schedule scan file exists. Any exception is logged
        /// and yields false, and sections saved before it stay written.
        /// </summary>
        private bool ExportAlertingOptions(string strFileDest, string strDtaFile, ref UserPasswordStorage lstUPList)
        {
            try
            {
                if (File.Exists(dataDir + "\\toolcfg_schedulescan.xml"))
                {
                    CrmiModuleLib.ScheduleScanConfig configSource = CreateScheduleScanConfig();
                    UserPasswordStorageItem item = new UserPasswordStorageItem();

                    CrmiModuleLib.ScheduleScanConfig configDest = CreateScheduleScanConfig();
                    // Here strFileDest is a folder joined with a file name, unlike
                    // ExportScheduledScans, where strFileDest is the file itself.
                    configDest.UseAlternateStorage(strFileDest + "\\toolcfg_schedulescan.xml");
                    configDest.MailTo = configSource.MailTo;
                    configDest.MailCc = configSource.MailCc;
                    configDest.MailFrom = configSource.MailFrom;
                    configDest.MailPort = configSource.MailPort;
                    configDest.MailServer = configSource.MailServer;
                    configDest.MailAuthentication = configSource.MailAuthentication;
                    configDest.SaveResults = configSource.SaveResults;
                    configDest.HtmlStorageDirectory = configSource.HtmlStorageDirectory;
                    configDest.StorageDirectory = configSource.StorageDirectory;
                    configDest.MailSslTlsEncryptedConnection = configSource.MailSslTlsEncryptedConnection;

                    string strMailUser = configSource.MailUser;
                    string strMailPassword = configSource.MailPassword;
                    CrmiModuleLib.PasswordStorageConfigClass configPassStorage = new CrmiModuleLib.PasswordStorageConfigClass();

                    configPassStorage.UseAlternateStorage(strDtaFile, "PASSWORD-STORAGE-KEY-PLACEHOLDER");
                    configPassStorage.Connect("PASSWORD-STORAGE-KEY-PLACEHOLDER");

                    //We save the new update password
                    string _strData;
                    // The password is added before the user name. The items record the strings
                    // each Add hands back through its out parameter, not the plain values read
                    // from configSource.
                    configPassStorage.Add(strMailPassword, out _strData);

                    string _strUserData;
                    configPassStorage.Add(strMailUser, out _strUserData);
                    // Storage updates are saved before the item is recorded in lstUPList and
                    // before configDest is saved.
                    configPassStorage.SaveUpdates("PASSWORD-STORAGE-KEY-PLACEHOLDER");

                    item.Category = "AlertingOptions";
                    item.UserName = _strUserData;
                    item.Password = _strData;

                    UserPasswordStorageCategory cat = new UserPasswordStorageCategory();
                    cat.Category = "AlertingOptions";
                    cat.Items.Add(item);
                    lstUPList.Items.Add(cat);
                    configDest.SaveUpdates();
                }
                if (File.Exists(dataDir + "\\toolcfg_repsscheduled.xml"))
                {
                    CrmiModuleLib.ScheduledReportsConfigClass configSource = new CrmiModuleLib.ScheduledReportsConfigClass();
                    CrmiModuleLib.ScheduledReportsConfig configDest = new CrmiModuleLib.ScheduledReportsConfigClass();
                    configDest.UseAlternateStorage(strFileDest + "\\toolcfg_repsscheduled.xml");
                    // From the scheduled reports file, only the three daily digest general options
                    // are carried over.
                    string optionValue = configSource.GetGeneralOption("DailyDigest");
                    configDest.SetGeneralOption("DailyDigest", optionValue);
                    optionValue = configSource.GetGeneralOption("DailyDigestTime");
                    configDest.SetGeneralOption("DailyDigestTime", optionValue);
                    optionValue = configSource.GetGeneralOption("DailyDigestReportFormat");
                    configDest.SetGeneralOption("DailyDigestReportFormat", optionValue);
                }
                if (File.Exists(dataDir + "\\toolcfg_updates.xml"))
                {
                    CrmiModuleLib.UpdatesConfig configSource = new CrmiModuleLib.UpdatesConfigClass();
                    CrmiModuleLib.UpdatesConfigClass configDest = new CrmiModuleLib.UpdatesConfigClass();
                    configDest.UseAlternateStorage(strFileDest + "\\toolcfg_updates.xml");
                    // From the updates file, only the SendMailOnProductNews property is copied.
                    string strValue = configSource.GetProperty("SendMailOnProductNews");
                    configDest.SetProperty("SendMailOnProductNews", strValue);
                    configDest.SaveUpdates();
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
        /// Exports every checked scheduled scan under scheduleScan into the config file strFileDest
        /// and places its credentials in the password storage at strDtaFile. Each child node's Tag
        /// must hold the source profile ID as a decimal string; a non-numeric or null Tag throws,
        /// and the whole export returns false. The method also rebuilds configNodeScheduledScans
        /// with one visible child per exported scan, tagged with the destination ID.
        /// </summary>
        private bool ExportScheduledScans(TreeNode scheduleScan, string strFileDest, string strDtaFile)
        {
            try
            {
                CrmiModuleLib.ScheduleScanConfig configSource = CreateScheduleScanConfig();
                CrmiModuleLib.ScheduleScanConfig configDestination = CreateScheduleScanConfig();
                this.configNodeScheduledScans = new ConfigNode
                {
                    Name = scheduleScan.Text,
                    ImageIndex = scheduleScan.ImageIndex
                };
                string computerName;
                uint profileID;
                configSource.GetFirst(out computerName, out profileID);
                configDestination.UseAlternateStorage(strFileDest);
                UserPasswordStorageCategory cat = new UserPasswordStorageCategory();
                cat.Category = "Scheduled Scans";
                CrmiModuleLib.PasswordStorageConfigClass configPassStorageSource = new CrmiModuleLib.PasswordStorageConfigClass();
                CrmiModuleLib.PasswordStorageConfig configPassStorageDestination = new CrmiModuleLib.PasswordStorageConfigClass();
                configPassStorageDestination.UseAlternateStorage(strDtaFile, "PASSWORD-STORAGE-KEY-PLACEHOLDER");
                configPassStorageDestination.Connect("PASSWORD-STORAGE-KEY-PLACEHOLDER");
                // Passed by ref to AddComputer, which overwrites it for every exported scan.
                uint profileIDDest = 0u;

                for (int i = 0; i < scheduleScan.Nodes.Count; i++)
                {
                    if (scheduleScan.Nodes[i].Checked)
                    {
                        profileID = Convert.ToUInt32(scheduleScan.Nodes[i].Tag.ToString());
                        configSource.MoveToId(profileID, out computerName);
                        // Creates the destination profile named after the tree node and receives
                        // its new ID; the helpers below copy from profileID to that ID.
                        configDestination.AddComputer(scheduleScan.Nodes[i].Text, ref profileIDDest);
                        string str;
                        configDestination.MoveToId(profileIDDest, out str);

                        // Each copy step reads by source ID and writes by destination ID, so the
                        // two IDs need not match. SaveUpdates runs last and also stores the
                        // credentials.
                        SetComputerAndDataValues(configSource, configDestination, profileID, profileIDDest);
                        SetDeploymentOptions(configSource, configDestination, profileID, profileIDDest);
                        SetRecurrenceType(configSource, configDestination, profileID, profileIDDest);
                        SetReportingOptions(configSource, configDestination, profileID, profileIDDest);
                        SaveUpdates(configSource, configDestination, profileID, configPassStorageDestination,
                            profileIDDest);

                        ConfigNode configChild2 = new ConfigNode
                        {
                            Name = scheduleScan.Nodes[i].Text,
                            ImageIndex = scheduleScan.Nodes[i].ImageIndex,
                            Visible = true,
                            Category = "Schedule Scans",
                            Tag = profileIDDest.ToString()
                        };
                        // The tree node's Tag now holds the destination ID as a uint instead of
                        // the source ID string, so anything reading this Tag afterwards sees the
                        // exported ID. Running this method again on the same tree parses that
                        // value as a source ID.
                        scheduleScan.Nodes[i].Tag = profileIDDest;
                        this.configNodeScheduledScans.Children.Add(configChild2);
                        this.configNodeScheduledScans.Visible = true;
                    }
                }

                // The password storage is saved once after all scans. The destination config was
                // already saved per profile inside SaveUpdates and is saved once more here.
                configPassStorageDestination.SaveUpdates("PASSWORD-STORAGE-KEY-PLACEHOLDER");
                configDestination.SaveUpdates();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves one profile's four stored secrets into the destination: the domain values from
        /// Data1 and Data2 and the hypervisor passwords from Data3 and Data4. Each value is added
        /// to passwordStorage, and the string Add hands back is written into the same numbered slot
        /// of the destination profile, so source Data1 maps to destination Data1. The destination
        /// is saved after each set. passwordStorage itself is not saved here; the caller saves it
        /// after its loop.
        /// </summary>
        private void SaveUpdates(CrmiModuleLib.ScheduleScanConfig configSource,
            CrmiModuleLib.ScheduleScanConfig configDestination, uint profileId,
            CrmiModuleLib.PasswordStorageConfig passwordStorage,
            uint profileIdDestination)
        {
            string domainPwd;
            configSource.GetData1(string.Empty, profileId, out domainPwd);
            string hypervisorLocalPassword;
            configSource.GetData3(profileId, out hypervisorLocalPassword);
            string hypervisorRootPassword;
            configSource.GetData4(profileId, out hypervisorRootPassword);
            string strDomainUser;
            configSource.GetData2(string.Empty, profileId, out strDomainUser);

            string strDataUser;
            string strDataPassword;
            // Save updates for passwordstorage in destination
            passwordStorage.Add(domainPwd, out strDataUser);
            passwordStorage.Add(strDomainUser, out strDataPassword);

            configDestination.SetData1Id(profileIdDestination, strDataUser);
            configDestination.SaveUpdates();
            configDestination.SetData2Id(profileIdDestination, strDataPassword);
            configDestination.SaveUpdates();

            string strHyperLocalPassData;
            string strHyperRootPassData;
            passwordStorage.Add(hypervisorLocalPassword, out strHyperLocalPassData);
            passwordStorage.Add(hypervisorRootPassword, out strHyperRootPassData);

            configDestination.SetData3(profileIdDestination, strHyperLocalPassData);
            configDestination.SaveUpdates();
            configDestination.SetData4(profileIdDestination, strHyperRootPassData);
            configDestination.SaveUpdates();
        }

        /// <summary>
        /// Copies the five reporting options one by one, reading with the source profile ID and
        /// writing with the destination ID.
        /// </summary>
        private void SetReportingOptions(CrmiModuleLib.ScheduleScanConfig confSource,
            CrmiModuleLib.ScheduleScanConfig confDest, uint profileID, uint profileIDDest)
        {
            confDest.SetReportingOptions_EmailReport(profileIDDest,
                confSource.GetReportingOptions_EmailReport(profileID));
            confDest.SetReportingOptions_IncludeComparison(profileIDDest,
                confSource.GetReportingOptions_IncludeComparison(profileID));
            confDest.SetReportingOptions_IncludeFullResults(profileIDDest,
                confSource.GetReportingOptions_IncludeFullResults(profileID));
            confDest.SetReportingOptions_SaveDirectory(profileIDDest,
                confSource.GetReportingOptions_SaveDirectory(profileID));
            confDest.SetReportingOptions_SaveReport(profileIDDest, confSource.GetReportingOptions_SaveReport(profileID));
        }

        /// <summary>
        /// Copies every recurrence setting of the profile, whatever the recurrence type is: daily,
        /// time, date, forced run, run-once, weekly and both monthly variants.
        /// </summary>
        private void SetRecurrenceType(CrmiModuleLib.ScheduleScanConfig confSource,
            CrmiModuleLib.ScheduleScanConfig confDest, uint profileID, uint profileIDDest)
        {
            int type;
            confSource.GetRecurrenceType(profileID, out type);
            confDest.SetRecurrenceType(profileIDDest, type);

            int periodDay;
            confSource.GetDailyRecurrencePeriodDay(profileID, out periodDay);
            confDest.SetDailyRecurrencePeriodDay(profileIDDest, periodDay);

            var dRecurrenceTime = confSource.GetRecurrenceTime(profileID);
            confDest.SetRecurrenceTime(profileIDDest, dRecurrenceTime);

            confDest.SetRecurrenceDate(profileIDDest, confSource.GetRecurrenceDate(profileID));
            confDest.SetRecurrenceForcedLastDateTime(profileIDDest,
                confSource.GetRecurrenceForcedLastDateTime(profileID));
            confDest.SetRecurrenceForcedOccurNow(profileIDDest, confSource.GetRecurrenceForcedOccurNow(profileID));
            confDest.SetRecurrenceRunOnceDateTime(profileIDDest, confSource.GetRecurrenceRunOnceDateTime(profileID));

            int iDayNumber;
            string sDayList;
            confSource.GetWeeklyRecurrence(profileID, out iDayNumber, out sDayList);
            confDest.SetWeeklyRecurrence(profileIDDest, iDayNumber, sDayList);

            int iPeriodMonth, iDayOrder;
            // Values are passed to each setter in the order the matching getter returned them.
            confSource.GetMonthlyRecurrenceExactDay(profileID, out iDayOrder, out iPeriodMonth);
            confDest.SetMonthlyRecurrenceExactDay(profileIDDest, iDayOrder, iPeriodMonth);

            int iPeriodMonth2;
            int iDayOrder2;
            int iDayName;
            confSource.GetMonthlyRecurrenceOrdinalDay(profileID, out iPeriodMonth2, out iDayOrder2, out iDayName);
            confDest.SetMonthlyRecurrenceOrdinalDay(profileIDDest, iPeriodMonth2, iDayOrder2, iDayName);
        }

        /// <summary>
        /// Copies thirteen named deployment options, each as a string through
        /// SetDestDeploymentOption.
        /// </summary>
        private void SetDeploymentOptions(CrmiModuleLib.ScheduleScanConfig confSource,
            CrmiModuleLib.ScheduleScanConfig confDest, uint profileID, uint profileIDDest)
        {
            SetDestDeploymentOption(confSource, confDest, "WarnUser", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "StopServices", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "ServicesList", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "CustomShare", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "RebootAndShutdown", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "DeleteFiles", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "ThreadCount", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "Timeout", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "RebootWindowStart", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "RebootWindowEnd", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "ShowRebootCountdown", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "RebootCountdownMessage", profileID, profileIDDest);
            SetDestDeploymentOption(confSource, confDest, "RebootCountdownSeconds", profileID, profileIDDest);
        }

        /// <summary>
        /// Copies one deployment option as a string from the source profile to the destination
        /// profile without interpreting the value.
        /// </summary>
        private void SetDestDeploymentOption(CrmiModuleLib.ScheduleScanConfig confSource,
            CrmiModuleLib.ScheduleScanConfig confDest, string optionName, uint profileID, uint profileIDDest)
        {
            string deploymentOption;
            confSource.GetDeploymentOption(profileID, optionName, out deploymentOption);
            confDest.SetDeploymentOption(profileIDDest, optionName, deploymentOption);
        }

        /// <summary>
        /// Copies ten per-computer attributes and seven data values. Interval is copied twice, once
        /// for its time attribute and once for runOnce.
        /// </summary>
        private void SetComputerAndDataValues(CrmiModuleLib.ScheduleScanConfig source,
            CrmiModuleLib.ScheduleScanConfig destination, uint profileId, uint profileIdDestination)
        {
            SetDestComputerValue(source, destination, "enabled", profileId, profileIdDestination);
            SetDestComputerValue(source, destination, "AutodeployPatches", profileId, profileIdDestination);
            SetDestComputerValue(source, destination, "AutodeployServicePacks", profileId, profileIdDestination);
            SetDestComputerValue(source, destination, "AutouninstallApplications", profileId, profileIdDestination);
            SetDestComputerValue(source, destination, "profile", profileId, profileIdDestination);
            SetDestComputerValue(source, destination, "logontype", profileId, profileIdDestination);
            SetDestComputerValue(source, destination, "keyFile", profileId, profileIdDestination);
            SetDestComputerValue(source, destination, "computer_profiles_enabled", profileId, profileIdDestination);
            SetDestComputerValue(source, destination, "scan_all", profileId, profileIdDestination);
            SetDestComputerValue(source, destination, "OverridenMail", profileId, profileIdDestination);
            SetDestDataValue(source, destination, "Last_scan", "date", profileId, profileIdDestination);
            SetDestDataValue(source, destination, "Next_scan", "date", profileId, profileIdDestination);
            SetDestDataValue(source, destination, "LastCheck", "date", profileId, profileIdDestination);
            SetDestDataValue(source, destination, "Forced_scan", "value", profileId, profileIdDestination);
            SetDestDataValue(source, destination, "Interval", "time", profileId, profileIdDestination);
            SetDestDataValue(source, destination, "Interval", "runOnce", profileId, profileIdDestination);
            SetDestDataValue(source, destination, "Description", "text", profileId, profileIdDestination);
        }

        /// <summary>
        /// Copies one data value, addressed by property and attribute name such as Last_scan with
        /// date, as a string.
        /// </summary>
        private void SetDestDataValue(CrmiModuleLib.ScheduleScanConfig configurationSource,
            CrmiModuleLib.ScheduleScanConfig configurationDestination, string propertyName, string attributeName,
            uint profileId,
            uint profileIdDestination)
        {
            string strValue;
            configurationSource.GetDataValue(profileId, propertyName, attributeName, out strValue);
            configurationDestination.SetDataValue(profileIdDestination, propertyName, attributeName, strValue);
        }

        /// <summary>
        /// Copies one computer-level attribute by name, as a string, from the source profile to the
        /// destination profile.
        /// </summary>
        private void SetDestComputerValue(CrmiModuleLib.ScheduleScanConfig configurationSource,
            CrmiModuleLib.ScheduleScanConfig configurationDestination, string attributeName, uint profileId,
            uint profileIdDestination)
        {
            string strValue;
            configurationSource.GetComputerValue(profileId, attributeName, out strValue);
            configurationDestination.SetComputerValue(profileIdDestination, attributeName, strValue);
        }

        /// <summary>
        /// Delegates to SetScheduledScanOptions with strFileDest and true and returns its result.
        /// </summary>
        private bool ExportScheduleScanOptions(string strFileDest)
        {
            return SetScheduledScanOptions(strFileDest, true);
        }
    }
}
