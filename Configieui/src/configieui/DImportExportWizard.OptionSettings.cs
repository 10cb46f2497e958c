/*
 * Copies configuration between the live product settings and files used by the import/export
 * wizard. Most routines create two config objects of the same kind and redirect one or both to a
 * file through UseAlternateStorage. They then copy values from a source to a target, save the
 * target, and log any exception instead of throwing it. ImpExInternalSettings drives the import of
 * a settings folder: it copies plain tool files as they are and sends the updates, simple, mobile
 * device and software category files through merge routines. The last methods write the checked
 * nodes of the wizard's treeView into an EIConfiguration XML file and rebuild tree nodes from such
 * a configuration.
 */
using Branding;
using CommonUtils;
using CrmiModuleLib;
using CalvaTro;
using HubBetweenProducts;
using Logging;
using Microsoft.Win32;
using MobileDevicesConfigOP;
using SoftwareCategoriesManager;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Configieui
{
    public partial class DImportExportWizard : Form
    {      
        /// <summary>
        /// The same key is passed to every password storage, credential and database data call in
        /// this class. Data written on export is therefore opened on import with this same value.
        /// </summary>
        private const string StoragePassword = "<storage-password-placeholder>";

        /// <summary>
        /// Copies the four scheduled-scan report options. On export values are read from the current
        /// user's configuration and written to the instance redirected to strFileDest; otherwise
        /// they are read from that instance and written to the current one. Returns false on any exception, after logging
        /// it.
        /// </summary>
        private static bool SetScheduledScanOptions(string strFileDest, bool isExport)
        {            
            try
            {
                ScheduleScanConfig scheduleScanConfigCurrentUser = CreateScheduleScanConfig();
                ScheduleScanConfig scheduleScanConfigImportedUser = CreateScheduleScanConfig();
                // Only the second instance is redirected to the file. The first one keeps reading
                // the live settings, so it can act as the source on export.
                scheduleScanConfigImportedUser.UseAlternateStorage(strFileDest);
                // With isExport true, config is the file instance and source reads the live
                // settings. With false the roles swap, so the file's values overwrite the live
                // ones.
                ScheduleScanConfig config = isExport ? scheduleScanConfigImportedUser : scheduleScanConfigCurrentUser;
                ScheduleScanConfig source = isExport ? scheduleScanConfigCurrentUser : scheduleScanConfigImportedUser;

                // Only these four properties are copied. Every other scheduled-scan option in the
                // target keeps its existing value.
                config.SetProperty(PropertySaveToXml, source.GetProperty(PropertySaveToXml));
                config.SetProperty(PropertySaveToHtml, source.GetProperty(PropertySaveToHtml));
                config.SetProperty(PropertySendFullScanResults, source.GetProperty(PropertySendFullScanResults));
                config.SetProperty(PropertySendResultsComparison, source.GetProperty(PropertySendResultsComparison));

                // SaveUpdates commits to whichever instance is config: the file on export, the
                // live settings on import.
                config.SaveUpdates();

            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Export entry point that calls the shared routine with isExport set to true.
        /// </summary>
        private bool ExportApplicationAutoUninstall(string strFileDest)
        {
            return SetApplicationAutoUnInstall(strFileDest, true);
        }

        private static bool SetApplicationAutoUnInstall(string strFileDest, bool isExport)
        {
            Log.Debug(">>");
            try
            {
                AutoremediationConfig currentAutoremediationConfig = CreateAutoremediationConfig();
                AutoremediationConfig importedAutoremediationConfig = CreateAutoremediationConfig();
                // Applications always flow from currentAutoremediationConfig to
                // importedAutoremediationConfig, and only the chosen one is redirected to the
                // file. On export the imported instance writes the file. On import the current
                // instance reads the file, while the imported instance stays on the live settings
                // and becomes the target.
                AutoremediationConfig targetAutoremediationConfig = isExport ? importedAutoremediationConfig : currentAutoremediationConfig;
                targetAutoremediationConfig.UseAlternateStorage(strFileDest);

                string app;
                string version = null;
                string publisher = null;
                // These buffers are passed by ref and refilled for each application, so values
                // from the previous iteration are overwritten before use.
                int validationState = 0;

                // GetFirstApplication starts a cursor, and the version, publisher and status calls
                // read the application under it. They must therefore run before GetNextApplication
                // moves the cursor on.
                currentAutoremediationConfig.GetFirstApplication(out app);

                // The loop stops when app comes back null or empty. If the first read is already
                // empty, nothing is added, but SaveConfig still runs and saves the target.
                while (app != null && app != string.Empty)
                {
                    ((IAutoremediationConfig) currentAutoremediationConfig).GetCurrentApplicationVersion(ref version);
                    ((IAutoremediationConfig) currentAutoremediationConfig).GetCurrentApplicationPublisher(ref publisher);
                    ((IAutoremediationConfig) currentAutoremediationConfig).GetValidationStatus(ref validationState);

                    ((IAutoremediationConfig) importedAutoremediationConfig).AddApplication(app, version, publisher, validationState);
                    ((IAutoremediationConfig) currentAutoremediationConfig).GetNextApplication(ref app);
                }

                ((IAutoremediationConfig) importedAutoremediationConfig).SaveConfig();
            }
            catch (Exception ex)
            {
                // On failure the method returns false before the closing "<<" debug line is
                // logged.
                Log.Error(ex);
                return false;
            }

            Log.Debug("<<");
            return true;
        }

        /// <summary>
        /// Export entry point that calls SetPatchesAutoRemediation with isExport set to true.
        /// </summary>
        private bool ExportPatchesAutoRemediation(string strFileDest)
        {            
            return SetPatchesAutoRemediation(strFileDest, true);
        }

        private static AutoremediationConfig CreateAutoremediationConfig()
        {
            return new AutoremediationConfigClass();
        }
        /// <summary>
        /// Uses the same redirection scheme as SetApplicationAutoUnInstall. The copying is
        /// delegated to ImpExpPatchesAutoRemediation, with the current instance as source and the
        /// imported instance as target. Only the imported instance is then saved.
        /// </summary>
        private static bool SetPatchesAutoRemediation(string strFileDest, bool isExport)
        {
            Log.Debug(">>");

            try
            {
                AutoremediationConfig currentAutoremediationConfig = CreateAutoremediationConfig();
                AutoremediationConfig importedAutoremediationConfig = CreateAutoremediationConfig();

                // On export the imported instance is redirected and becomes the file being
                // written. On import the current instance is redirected and becomes the file being
                // read.
                AutoremediationConfig config = isExport ? importedAutoremediationConfig : currentAutoremediationConfig;
                ((IAutoremediationConfig)config).UseAlternateStorage(strFileDest);

                ImpExpPatchesAutoRemediation(currentAutoremediationConfig, importedAutoremediationConfig);
                
                ((IAutoremediationConfig)importedAutoremediationConfig).SaveConfig();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }

            Log.Debug("<<");
            return true;
        }

        private static DbConfig CreateDbConfig()
        {
            return new DbConfigClass();
        }

        /// <summary>
        /// Writes the live database location settings into a DbConfig redirected to strFileDest. It
        /// stores the two data values in the password storage file strDtaFile, and appends a
        /// "Database" category holding the returned strings to lstUPList. Returns true only when
        /// every step finishes without an exception.
        /// </summary>
        private bool ExportDBBackend(string strFileDest, string strDtaFile, ref UserPasswordStorage lstUPList)
        {
            Log.Debug(">>");

            bool ret = false;

            try
            {
                DbConfig currentDbConfig = CreateDbConfig();
                DbConfig importedDbConfig = CreateDbConfig();
                UserPasswordStorageItem BPItem = new UserPasswordStorageItem();

                // The redirect has to come before the four assignments, so that the setters write
                // to the file instance and not to the live settings.
                importedDbConfig.UseAlternateStorage(strFileDest);
                importedDbConfig.MdbPath = currentDbConfig.MdbPath;
                importedDbConfig.SqlServer = currentDbConfig.SqlServer;
                importedDbConfig.SqlWinAuth = currentDbConfig.SqlWinAuth;
                importedDbConfig.DataBaseType = currentDbConfig.DataBaseType;

                string retData1 = null;
                string retData2 = null;
                // The argument depends on DataBaseType: a value of 1 passes StoragePassword, and
                // any other value passes an empty string.
                if (currentDbConfig.DataBaseType == 1)
                {
                    currentDbConfig.GetConnectionString(StoragePassword);
                }
                else
                {
                    currentDbConfig.GetConnectionString(string.Empty);
                }

                SetPropertyValues(currentDbConfig, importedDbConfig);

                // Both values are read from the live configuration with the shared key before they
                // are added to the password storage.
                retData1 = currentDbConfig.GetData1(StoragePassword);
                retData2 = currentDbConfig.GetData2(StoragePassword);

                var passwordStorageConfig = ConnectPasswordStorage(strDtaFile);

                string dbPswd = string.Empty;
                // The out string returned by Add, not retData2 itself, is what ends up in
                // BPItem.Password. In the same way, dbUserName holds what Add returned for
                // retData1.
                passwordStorageConfig.Add(retData2, out dbPswd);

                string dbUserName = string.Empty;
                passwordStorageConfig.Add(retData1, out dbUserName);

                // The password storage file is saved here, before the list entry is built and
                // before importedDbConfig is saved.
                passwordStorageConfig.SaveUpdates(StoragePassword);


                BPItem.Category = @"Database";
                BPItem.UserName = dbUserName;
                BPItem.Password = dbPswd;

                // Each call appends a new category. Running this method twice with the same list
                // therefore leaves two "Database" categories in lstUPList.
                UserPasswordStorageCategory upCategory = new UserPasswordStorageCategory();
                upCategory.Category = @"Database";
                upCategory.Items.Add(BPItem);
                lstUPList.Items.Add(upCategory);

                // Saved last. An exception before this line can leave the password storage file
                // already saved while the database config file is not.
                importedDbConfig.SaveUpdates(StoragePassword);
                ret = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            
            Log.Debug("<<");
            return ret;
        }

        /// <summary>
        /// Redirects a new password storage to strDtaFile and then connects, both with
        /// StoragePassword. The redirect must come first so that Connect opens that file.
        /// </summary>
        private static PasswordStorageConfig ConnectPasswordStorage(string strDtaFile)
        {
            PasswordStorageConfig passwordStorageConfig = new PasswordStorageConfigClass();
            passwordStorageConfig.UseAlternateStorage(strDtaFile, StoragePassword);
            passwordStorageConfig.Connect(StoragePassword);
            return passwordStorageConfig;
        }

        /// <summary>
        /// Delegates all the work to ImpExForFilters for targetFolder. Returns true only if
        /// ExportAllFilters returns without an exception.
        /// </summary>
        private bool ExportComputersTreeFilters(string targetFolder)
        {
            bool ret = false;
            try
            {
                ImpExForFilters filtersExporter = new ImpExForFilters(targetFolder);
                filtersExporter.ExportAllFilters();
                ret = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return ret;
        }

        /// <summary>
        /// Merges categories from the file at pathFrom into those at pathTo. Categories and their
        /// software are matched by exact, case-sensitive Name. Items that already exist are left
        /// alone, and only missing ones are added.
        /// </summary>
        private bool ImportSoftwareCategories(string pathFrom, string pathTo)
        {
            Log.Debug(">>");
            bool result = false;
            try
            {
                SoftwareCategoriesManager.CategoriesManager oCategoriesManager = new SoftwareCategoriesManager.CategoriesManager();
                oCategoriesManager.Load(pathFrom);

                SoftwareCategoriesManager.CategoriesManager oCurrentCategoriesManager = new SoftwareCategoriesManager.CategoriesManager();
                oCurrentCategoriesManager.Load(pathTo);

                // Additions are collected here and applied after both loops, so
                // oCurrentCategoriesManager.Categories is not changed while it is being
                // enumerated.
                List<SoftwareCategory> categoriesToIAdd = new List<SoftwareCategory>();
                List<SoftwareToAdd> softwaresToAdd = new List<SoftwareToAdd>();

                foreach (SoftwareCategory impSwCat in oCategoriesManager.Categories)
                {
                    bool bFoundCat = false;
                    foreach (SoftwareCategory curSwCat in oCurrentCategoriesManager.Categories)
                    {
                        // String == is an ordinal, case-sensitive comparison, so "Tools" and
                        // "tools" count as different categories.
                        if (impSwCat.Name == curSwCat.Name)
                        {
                            bFoundCat = true;
                            //import soft
                            foreach (Software impSwFromCat in impSwCat.SoftwaresList)
                            {
                                bool bFounSw = false;
                                foreach (Software curSwFromCat in curSwCat.SoftwaresList)
                                {
                                    if (impSwFromCat.Name == curSwFromCat.Name)
                                    {
                                        bFounSw = true;
                                        break;
                                    }
                                }
                                if (!bFounSw)
                                {
                                    SoftwareToAdd tmpSwToAdd = new SoftwareToAdd();
                                    // Software missing from an existing category is attached to
                                    // the current category object curSwCat, not to the imported
                                    // one.
                                    tmpSwToAdd.Category = curSwCat;
                                    tmpSwToAdd.Software = impSwFromCat;
                                    softwaresToAdd.Add(tmpSwToAdd);
                                }
                            }
                            // Only the first current category with a matching name receives the
                            // missing software.
                            break;
                        }
                    }
                    if (!bFoundCat)
                    {
                        // Example: imported A{x,y}, B{z} and current A{x} give categoriesToIAdd
                        // [B] and softwaresToAdd [(current A, y), (B, z)].
                        categoriesToIAdd.Add(impSwCat);
                        foreach (Software tmpSw in impSwCat.SoftwaresList)
                        {
                            SoftwareToAdd tmpSwToAdd = new SoftwareToAdd();
                            tmpSwToAdd.Category = impSwCat;
                            tmpSwToAdd.Software = tmpSw;
                            softwaresToAdd.Add(tmpSwToAdd);
                        }
                    }
                }

                // Categories are added before any software, so a new category already exists when
                // AddSoftware is called for its members.
                foreach (SoftwareCategory catToAdd in categoriesToIAdd)
                {
                    oCurrentCategoriesManager.AddCategory(catToAdd);
                }
                foreach (SoftwareToAdd swToAdd in softwaresToAdd)
                {
                    oCurrentCategoriesManager.AddSoftware(swToAdd.Software, swToAdd.Category );
                }
                // Control.Invoke runs the refresh request on the form's UI thread and waits for
                // it. It runs after the merge, so if it throws, the method returns false even
                // though the categories have already been added.
                this.Invoke(new Action(()=>Framework.SendRequest("configieui",
                                                                 "idSoftwareCategoriesManager",
                                                                 "Refresh",
                                                                 false,
                                                                 false)));
                result = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug("<<");

            return result;
        }

        private static MobileDeviceConfig CreateMobileDeviceConfig()
        {
            return new MobileDeviceConfigClass();
        }

        /// <summary>
        /// Both configs point at files. Retention is copied as it is, then each management source
        /// from pathFrom is created in or updated into pathTo, together with its credential,
        /// schedule and accounts.
        /// </summary>
        private bool ImportMobileDeviceSettings(string pathFrom, string pathTo)
        {            
            Log.Debug(">>");
            bool result = false;
            try
            {
                MobileDeviceConfig oMobileConfFrom = CreateMobileDeviceConfig();
                MobileDeviceConfig oMobileConfTo = CreateMobileDeviceConfig();
                oMobileConfFrom.UseAlternateStorage(pathFrom);
                oMobileConfTo.UseAlternateStorage(pathTo);
                
                //set retention
                int retentionTime;
                string retentionDate;
                oMobileConfFrom.GetRetention(out retentionTime, out retentionDate);
                oMobileConfTo.SetRetention(retentionTime, retentionDate);

                // Both lists are snapshots built through the config cursors before any change is
                // made to the target.
                List<ManagementSource> importedManagementSourcesList = BuildManagementSources(oMobileConfFrom);
                List<ManagementSource> currentManagementSourcesList = BuildManagementSources(oMobileConfTo);

                foreach(ManagementSource currentSource in importedManagementSourcesList)
                {
                    // Sources are matched by server string, and the in-memory list only gains
                    // servers it does not yet hold.
                    if (!ManagementSourcesListContains(currentSource, currentManagementSourcesList))
                    {
                        currentManagementSourcesList.Add(currentSource);
                    }
                    // The source with this server is selected, or added when
                    // MoveToManagementSource returns false, before the setters below run on the
                    // target config.
                    if (!oMobileConfTo.MoveToManagementSource(currentSource.server))
                    {
                        oMobileConfTo.AddManagementSource(currentSource.type, currentSource.server);
                    }                    
                    oMobileConfTo.AutomaticallyManageNewAccounts = currentSource.automaticallyManageNewAccounts;
                    oMobileConfTo.SetCredential(StoragePassword, currentSource.credential);
                    // The schedule is turned back into a Recurrence from the data stored in the
                    // imported ManagementSource.
                    Recurrence tmpRecurrence = ManagementSource.CreateRecurrenceFromRecurrenceData(currentSource.schedule);
                    oMobileConfTo.Recurrence = tmpRecurrence;
                    foreach(Account currentAccount in currentSource.managedAccounts)
                    {
                        // IsManaged is converted to 1 or 0, matching the integer that
                        // BuildManagementSources reads back.
                        oMobileConfTo.AddAccountToSource(currentSource.server, currentAccount.Name, currentAccount.IsManaged ? 1 : 0);
                    }
                    // Saves after each source. The extra save after the loop still stores the
                    // retention when the imported list is empty.
                    oMobileConfTo.SaveUpdates();
                }
                oMobileConfTo.SaveUpdates();
                // The refresh request for the mobile devices UI is marshalled to the form's thread
                // in the same way as for software categories.
                this.Invoke(new Action(() => Framework.SendRequest("configieui",
                                                                 "idMobileDevicesConfigUI",
                                                                 "Refresh",
                                                                 false,
                                                                 false)));
                result = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug("<<");

            return result;
        }

        /// <summary>
        /// Linear search by exact server string. It stops at the first match and returns false for
        /// an empty list.
        /// </summary>
        private bool ManagementSourcesListContains(ManagementSource managementSource, List<ManagementSource> managementSources)
        {
            bool ret = false;
            foreach (ManagementSource ms in managementSources)
            {
                if (ms.server == managementSource.server)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Walks the config's management source cursor and builds one ManagementSource per entry,
        /// with its accounts, recurrence, credential, SSH port and auto-manage flag. Returns an
        /// empty list when the first server is null or empty.
        /// </summary>
        private List<ManagementSource> BuildManagementSources(MobileDeviceConfig config)
        {
            Log.Debug(">>");
            List<ManagementSource> managementSources = new List<ManagementSource>();
            int managementSourceType;
            string managementSourceServer;
            config.GetFirstManagementSource(out managementSourceType, out managementSourceServer);
            while (!string.IsNullOrEmpty(managementSourceServer))
            {
                List<Account> managedAccounts = new List<Account>();
                string accountName = null;
                int isManaged = 0;
                // The account cursor restarts for each source. It is read while the source cursor
                // points at that source, before GetNextManagementSource moves it.
                config.GetFirstAccount(ref accountName, ref isManaged);
                while (!string.IsNullOrEmpty(accountName))
                {
                    // Only the value 1 counts as managed. A value of 0 or any other number gives
                    // false.
                    Account account = new Account(accountName, isManaged == 1 ? true : false);
                    managedAccounts.Add(account);
                    config.GetNextAccount(ref accountName, ref isManaged);
                }
                Recurrence recurrence = config.Recurrence;
                Credential credential = config.GetCredential(StoragePassword);
                int sshPort = 0;
                // A missing or non-numeric SSHPort value leaves sshPort at 0, because TryParse
                // sets the out value to 0 on failure.
                int.TryParse(config.get_SourceSpecificConfiguration("SSHPort"), out sshPort);

                ManagementSource managementSource = new ManagementSource(managementSourceType,
                                                                         managementSourceServer,
                                                                         credential,
                                                                         sshPort,
                                                                         recurrence,
                                                                         config.AutomaticallyManageNewAccounts,
                                                                         managedAccounts);
                managementSources.Add(managementSource);
                // Moves the source cursor on. The loop ends when the server comes back null or
                // empty.
                config.GetNextManagementSource(ref managementSourceType, ref managementSourceServer);
            }
            Log.Debug("<<");
            return managementSources;
        }

        /// <summary>
        /// Copies named update properties, the full recurrence schedule and per-package options
        /// from the file at pathFrom into the file at pathTo. A single SaveUpdates at the end
        /// commits everything.
        /// </summary>
        private bool ImportUpdateSettings(string pathFrom, string pathTo)
        {
            Log.Debug(">>");
            bool result = false;
            try
            {
                UpdatesConfig oUpdateConfFrom = new UpdatesConfigClass();
                UpdatesConfig oUpdateConfTo = new UpdatesConfigClass();

                oUpdateConfFrom.UseAlternateStorage(pathFrom);
                oUpdateConfTo.UseAlternateStorage(pathTo);

                oUpdateConfTo.SetProperty(@"AlternativeUrl", oUpdateConfFrom.GetProperty(@"AlternativeUrl"));
                oUpdateConfTo.SetProperty(@"ManualAlternativeUrl", oUpdateConfFrom.GetProperty(@"ManualAlternativeUrl"));

                oUpdateConfTo.SetProperty(@"CheckForUpdatesAtStartup", oUpdateConfFrom.GetProperty(@"CheckForUpdatesAtStartup"));
                oUpdateConfTo.SetProperty(@"CheckForNewBuildsAtStartup", oUpdateConfFrom.GetProperty(@"CheckForNewBuildsAtStartup"));

                oUpdateConfTo.SetProperty(@"UseAlternativeUrl", oUpdateConfFrom.GetProperty(@"UseAlternativeUrl"));
                oUpdateConfTo.SetProperty(@"ManualUseAlternativeUrl", oUpdateConfFrom.GetProperty(@"ManualUseAlternativeUrl"));

                oUpdateConfTo.SetProperty(@"DownloadPath", oUpdateConfFrom.GetProperty(@"DownloadPath"));

                // This property has its own try block, so a failure here is logged and the rest of
                // the copy still runs.
                try
                {
                    oUpdateConfTo.SetProperty(@"AutoLanguageDownload", oUpdateConfFrom.GetProperty(@"AutoLanguageDownload"));
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }

                // strRecurrText and intRecurrenceType are reused as scratch buffers. Each Get
                // refills them just before its matching Set, so every Get/Set pair must stay
                // together.
                string strRecurrText = string.Empty;
                oUpdateConfFrom.GetRecurrenceText(ref strRecurrText);
                oUpdateConfTo.SetRecurrenceText(strRecurrText);

                int intRecurrenceType = 0;
                oUpdateConfFrom.GetRecurrenceType(ref intRecurrenceType);
                oUpdateConfTo.SetRecurrenceType(intRecurrenceType);

                oUpdateConfFrom.GetRecurrenceDate(ref strRecurrText);
                oUpdateConfTo.SetRecurrenceDate(strRecurrText);

                oUpdateConfFrom.GetRecurrenceTime(ref strRecurrText);
                oUpdateConfTo.SetRecurrenceTime(strRecurrText);

                oUpdateConfFrom.GetDailyRecurrencePeriodDay(ref intRecurrenceType);
                oUpdateConfTo.SetDailyRecurrencePeriodDay(intRecurrenceType);

                oUpdateConfFrom.GetWeeklyRecurrence(ref intRecurrenceType, ref strRecurrText);
                oUpdateConfTo.SetWeeklyRecurrence(intRecurrenceType, strRecurrText);

                // intRetiaval carries the second value for both the monthly exact-day and the
                // ordinal-day pairs.
                int intRetiaval = 0;
                oUpdateConfFrom.GetMonthlyRecurrenceExactDay(ref intRecurrenceType, ref intRetiaval);
                oUpdateConfTo.SetMonthlyRecurrenceExactDay(intRecurrenceType, intRetiaval);

                int intDayOfWeek = 0;
                oUpdateConfFrom.GetMonthlyRecurrenceOrdinalDay(ref intRecurrenceType, ref intRetiaval, ref intDayOfWeek);
                oUpdateConfTo.SetMonthlyRecurrenceOrdinalDay(intRecurrenceType, intRetiaval, intDayOfWeek);

                string strDispName = string.Empty;
                // For each source package the whole target package list is scanned again, so the
                // work grows as source count times target count.
                oUpdateConfFrom.GetFirstPackage(ref strDispName);
                while (strDispName != null && strDispName != string.Empty)
                {
                    string strDispNameTo = string.Empty;
                    oUpdateConfTo.GetFirstPackage(ref strDispNameTo);
                    while (strDispNameTo != null && strDispNameTo != string.Empty)
                    {
                        // Names are compared after ToLower, so "Agent" in the source matches
                        // "agent" in the target.
                        if (strDispNameTo.ToLower() == strDispName.ToLower())
                        {
                            string strUpdate = string.Empty;
                            // The option calls take no package name. They act on the package each
                            // enumeration currently points at: strDispName in the source and
                            // strDispNameTo in the target.
                            oUpdateConfFrom.GetPackageOption(@"Update", ref strUpdate);
                            oUpdateConfTo.SetPackageOption(@"Update", strUpdate);

                            oUpdateConfFrom.GetPackageOption(@"ManualUpdate", ref strUpdate);
                            oUpdateConfTo.SetPackageOption(@"ManualUpdate", strUpdate);
                        }

                        // The target cursor is restarted with GetFirstPackage for every source
                        // package, so every target package is checked each time.
                        oUpdateConfTo.GetNextPackage(ref strDispNameTo);
                    }
                    oUpdateConfFrom.GetNextPackage(ref strDispName);
                }

                oUpdateConfTo.SaveUpdates();
                result = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug("<<");
            return result;
        }

        /// <summary>
        /// Imports a folder of tool settings into strPathTo. Proxy settings come first, then plain
        /// files are copied and four config files are merged. The result is always true, and
        /// failures are only logged by the helpers.
        /// </summary>
        private bool ImpExInternalSettings(string strPathFrom, string strPathTo, IETaskType task,bool isImport = true)
        {
            Log.Debug(">>");
            ImportPassword(strPathFrom, strPathTo);
            // Each name starts with a backslash because TryToCopyFile joins the folder and the
            // name by simple concatenation.
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_dnslookup.xml");
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_enumerate_users.xml");
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_mspatchdeployment.xml");
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_patchautodownloadoptions.xml");
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_patchdeployment.xml");
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_regparams.xml");
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_script_engine.xml");
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_snmp_walk.xml");
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_snmpaudit.xml");
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_traceroute.xml");
            // The updates file is merged instead of copied, so target packages absent from the
            // source keep their options.
            if (File.Exists(strPathFrom + @"\toolcfg_updates.xml"))
            {
                ImportUpdateSettings(strPathFrom + @"\toolcfg_updates.xml", strPathTo + @"\toolcfg_updates.xml");
            }
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_vulnerabilitiesignore.xml");
            TryToCopyFile(strPathFrom, strPathTo, @"\toolcfg_whois.xml");

            //toolcfg_simple.xml
            string strFileFromPath = string.Format(@"{0}\{1}", strPathFrom, "toolcfg_simple.xml");
            string strToPath = string.Format(@"{0}\{1}", strPathTo, "toolcfg_simple.xml");
            if (File.Exists(strFileFromPath))
            {
                // isImport is forwarded only to the simple config import; every other step ignores
                // it.
                ImportMethods.ImportSimpleConfig(strFileFromPath, strToPath, isImport); 
            }

            //toolcfg_mobiledevice.xml
            strFileFromPath = strPathFrom + @"\toolcfg_mobiledevice.xml";
            strToPath = strPathTo + @"\toolcfg_mobiledevice.xml";
            if (File.Exists(strFileFromPath))
            {
                // Mobile device sources are merged by server instead of the file being
                // overwritten.
                ImportMobileDeviceSettings(strFileFromPath, strToPath);
            }

            //toolcfg_softwarecategories.xml
            strFileFromPath = strPathFrom + @"\toolcfg_softwarecategories.xml";
            strToPath = strPathTo + @"\toolcfg_softwarecategories.xml";
            if (File.Exists(strFileFromPath))
            {
                // Software categories are merged by name, so existing categories in the target are
                // kept.
                ImportSoftwareCategories(strFileFromPath, strToPath);
            }

            Log.Debug("<<");
            return true;
        }

        /// <summary>
        /// Copies the proxy settings from toolcfg_general.xml. The proxy password is read from the
        /// source's dorvalix.dta under a fixed category key and stored in the target through SetData1.
        /// Nothing happens if the source general config is missing, and errors are logged, not
        /// thrown.
        /// </summary>
        private static void ImportPassword(string strPathFrom, string strPathTo)
        {
            try
            {
                if (File.Exists(strPathFrom + @"\toolcfg_general.xml"))
                {
                    GeneralConfig oGenConfFrom = new GeneralConfigClass();
                    GeneralConfigClass oGenConfTo = new GeneralConfigClass();

                    oGenConfFrom.UseAlternateStorage(strPathFrom + @"\toolcfg_general.xml");
                    oGenConfTo.UseAlternateStorage(strPathTo + @"\toolcfg_general.xml");

                    // Only these six proxy fields are copied from the source general config.
                    oGenConfTo.EnableProxyChecking = oGenConfFrom.EnableProxyChecking;
                    oGenConfTo.ManuallySetProxy = oGenConfFrom.ManuallySetProxy;
                    oGenConfTo.ProxyEnabled = oGenConfFrom.ProxyEnabled;
                    oGenConfTo.ProxyOverride = oGenConfFrom.ProxyOverride;
                    oGenConfTo.ProxyServer = oGenConfFrom.ProxyServer;
                    oGenConfTo.ProxyUser = oGenConfFrom.ProxyUser;

                    const string password = StoragePassword;

                    PasswordStorageConfigClass oPwdConfFrom = new PasswordStorageConfigClass();
                    string dataFilePath = strPathFrom + @"\dorvalix.dta";
                    oPwdConfFrom.UseAlternateStorage(dataFilePath, password);
                    oPwdConfFrom.Connect(password);
                    
                    // A fixed category key selects the proxy password entry in the source's
                    // dorvalix.dta storage.
                    const string proxyPasswordCategory = @"74ffd62f-dff9-45ba-9ae9-7830c705e5ce";
                    string strPassword;
                    oPwdConfFrom.Get(proxyPasswordCategory, out strPassword);

                    // The storage key is passed together with the proxy password value read from
                    // the source.
                    oGenConfTo.SetData1(password, strPassword);                    
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }            
        }

        /// <summary>
        /// file must start with a backslash, because it is appended directly: "C:\cfg" + "\x.xml"
        /// gives "C:\cfg\x.xml". An existing target is overwritten. A missing source is logged at
        /// debug level and skipped, and other errors are logged.
        /// </summary>
        private static void TryToCopyFile(string pathFrom, string pathTo, string file)
        {
            try
            {
                if (File.Exists(pathFrom + file))
                {
                    File.Copy(pathFrom + file, pathTo + file, true);
                }
                else
                {
                    Log.DebugFormat(@"Skipping missing file: {0}", pathFrom + file);                    
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }


        /// <summary>
        /// Adds ParentNode under CategoryNode only when TreeNodeChecked passes. An unchecked node
        /// is skipped together with its whole subtree, even if it has checked descendants.
        /// </summary>
        private void GenerateXMLNodeRecursive(TreeNode ParentNode, ref ConfigNode CategoryNode)
        {
            if (TreeNodeChecked(ParentNode))
            {
                ConfigNode TmpNode = new ConfigNode();

                TmpNode.Name = ParentNode.Text;
                TmpNode.Tag = ParentNode.Tag.ToString();
                TmpNode.ImageIndex = ParentNode.ImageIndex;
                CategoryNode.Children.Add(TmpNode);

                for (int i = 0; i < ParentNode.Nodes.Count; i++)
                {
                    GenerateXMLNodeRecursive(ParentNode.Nodes[i], ref TmpNode);
                }
            }
        }

        /// <summary>
        /// Serializes only the checked root nodes and their checked descendants. Version is built
        /// from the product version and build, for example "5.2" and "1234" give "5.2.1234".
        /// </summary>
        private void CreateXMLConfiguration(string strFilePath)
        {
            EIConfiguration Configuration = new EIConfiguration();
            string productVersion = branding.GetString(BrandingID.ProductVersion);
            string productBuild = branding.GetString(BrandingID.ProductBuild);
            Configuration.Version = String.Format("{0}.{1}", productVersion, productBuild);
            Configuration.Language = LanguageID;

            for (int i = 0; i < treeView.Nodes.Count; i++)
            {
                if (TreeNodeChecked(treeView.Nodes[i]))
                {
                    ConfigNode TreeConfiguration = new ConfigNode();

                    TreeConfiguration.Name = treeView.Nodes[i].Text;
                    TreeConfiguration.Tag = treeView.Nodes[i].Tag.ToString();
                    TreeConfiguration.ImageIndex = treeView.Nodes[i].ImageIndex;
                    for (int j = 0; j < treeView.Nodes[i].Nodes.Count; j++)
                    {
                        GenerateXMLNodeRecursive(treeView.Nodes[i].Nodes[j], ref TreeConfiguration);
                    }
                    Configuration.Nodes.Add(TreeConfiguration);
                }
            }

            // FileMode.Create replaces any existing file at strFilePath before the XML is written.
            XmlSerializer oSerializer = new XmlSerializer(typeof(EIConfiguration));
            FileStream oFileStream = new FileStream(strFilePath, FileMode.Create);
            oSerializer.Serialize(oFileStream, Configuration);
            oFileStream.Close();
        }

        /// <summary>
        /// Rebuilds child tree nodes under TVMainNode from MainNode's children. Tag is used when it
        /// is not empty, and Category otherwise. The method recurses only into children that have
        /// children of their own.
        /// </summary>
        private void CreateTreeViewFromConfigFile(ConfigNode MainNode, ref TreeNode TVMainNode)
        {
            for (int i = 0; i < MainNode.Children.Count; i++)
            {
                TreeNode TmpNode;
                if (!string.IsNullOrEmpty(MainNode.Children[i].Tag))
                {
                    TmpNode = AddTreeNode(TVMainNode, MainNode.Children[i].Name, MainNode.Children[i].Tag, MainNode.Children[i].ImageIndex);
                }
                else
                {
                    TmpNode = AddTreeNode(TVMainNode, MainNode.Children[i].Name, MainNode.Children[i].Category, MainNode.Children[i].ImageIndex);
                }

                if (MainNode.Children[i].Children.Count > 0)
                {
                    CreateTreeViewFromConfigFile(MainNode.Children[i], ref TmpNode);
                }
            }
        }
    }
}
