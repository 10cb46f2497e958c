/*
 * Imports a database backend and scheduled scans from exported configuration into the live
 * configuration. ImportDBbackend finds the exported XML, data file and credential IDs, copies
 * compaction and cleanup settings from the source database config into the destination, and then
 * asks the maintenance module, by a serialized request, to switch the database backend. For each
 * imported scheduled scan, AddScheduleScan creates a new entry in the database-side schedule
 * config and copies its computer, deployment, credential and recurrence values from the file-side
 * config. The field isImportFromAnotherInstance is read while choosing the upgrade flag and is
 * cleared once an import succeeds.
 */
using CalvaTro;
using Logging;
using ManagedCoreOP.Utils.ModulesCommunication;
using ManagedCoreUI;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Configieui
{
    public partial class DImportExportWizard : Form
    {
        /// <summary>
        /// Points the patch auto-download config at the current repository path. The folder is
        /// copied only when the two paths differ, which avoids copying a directory onto itself.
        /// SaveUpdate then persists the new path whether or not a copy took place.
        /// </summary>
        private void CopyRepository(string strPatchRepository, string strCurrentRepository)
        {
            var objPatchAutodownloadConfig = CreatePatchAutodownloadConfig();
            objPatchAutodownloadConfig.Option_PatchRepository = strCurrentRepository;
            if (strPatchRepository != strCurrentRepository)
            {
                copyDirectory(strPatchRepository, strCurrentRepository);
            }
            objPatchAutodownloadConfig.SaveUpdate();
        }

        /// <summary>
        /// Returns true only when every step runs without throwing. On any exception it shows the
        /// failure status and message, sets DialogResult to OK, closes the wizard and returns
        /// false, so a caller must not touch the form after a false result.
        /// </summary>
        private bool ImportDBbackend(string strXMLPath, string strDtaFile)
        {
            int nRetVal = 0;
            CrmiModuleLib.DbConfig confSource = CreateDbConfig();
            CrmiModuleLib.DbConfig confDest = CreateDbConfig();
            try
            {
                Log.Debug(">>");
                // These start empty and are filled by GetDatabaseInformation. If the credential
                // file holds no "Database" category, they stay empty when they are looked up in
                // password storage.
                string strDBUserNameID = string.Empty;
                string strDBPasswordID = string.Empty;
                // The paths go by ref because an import from a file replaces both of them with
                // locations inside the temp folder.
                GetDatabaseInformation(ref strXMLPath, ref strDtaFile, ref strDBUserNameID, ref strDBPasswordID);

                // Without the exported toolcfg_database.xml, confSource keeps its default storage,
                // so the values copied below come from there.
                if (File.Exists(strXMLPath + "\\toolcfg_database.xml"))
                {
                    Log.Info("strXMLPath exists");
                    confSource.UseAlternateStorage(strXMLPath + "\\toolcfg_database.xml");
                }
                // This has to run after UseAlternateStorage, so that the compaction settings are
                // read from the imported XML rather than from the default store.
                SetPropertyValues(confSource, confDest);

                // The credential IDs found above are resolved into the real user name and password
                // through the password storage opened on the data file.
                CrmiModuleLib.PasswordStorageConfig passwordStorage = ConnectPasswordStorage(strDtaFile);
                passwordStorage.Get(strDBUserNameID, out string strDBUserName);
                passwordStorage.Get(strDBPasswordID, out string strDBPassword);

                // The copied compaction settings are saved to the destination before the backend
                // change request is sent.
                confDest.SaveUpdates("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                

                // For SQL Server the server name is sent with a literal upgrade flag of 1. Any
                // other type takes the file-based path, which picks the flag from the database
                // file's location.
                if (confSource.DataBaseType == (int)CrmiModuleLib.enumSQLDatabaseTypes.enumSQLServerType)
                {
                    SendChangeDBBackendToDbMaintanance(confSource.SqlServer, strDBUserName, strDBPassword, confSource.SqlWinAuth, confSource.DataBaseType, 1);
                }
                else
                {
                    UpdateDatabasePathAndSendChangeDbBackend(strXMLPath, confSource, confDest, strDBUserName, strDBPassword);
                }

                // The flag is cleared only after UpdateDatabasePathAndSendChangeDbBackend has read
                // it, so a later import of the same kind does not inherit the value.
                isImportFromAnotherInstance = false;

                nRetVal = 1;
            }
            catch (Exception ex)
            {
                lblStatus.Text = Configieui.Properties.Resources.ImportedDatabaseBackendFaild;
                progressBarStatus.Value = 100;
                MsgBox.Show(this, Configieui.Properties.Resources.ErrorImport,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Log.Error(ex);
                DialogResult = DialogResult.OK;
                Close();
                return false;
            }

            Log.Debug("<<");

            return nRetVal == 1;
        }

        /// <summary>
        /// Fills in where the exported data lives and which password-storage IDs hold the database
        /// credentials. When importing from a file, the XML folder becomes the temp folder and the
        /// data file becomes dorvalix.dta inside it. Otherwise the caller's paths are kept.
        /// </summary>
        private void GetDatabaseInformation(ref string strXMLPath, ref string strDtaFile, ref string strDBUserNameID, ref string strDBPasswordID)
        {
            string strTempFolder = CreateTempFolder("Languard_Temp");
            if (rbImportFromFile.Checked)
            {
                strXMLPath = strTempFolder;
                strDtaFile = strTempFolder + "\\dorvalix.dta";
            }
            // The credential IDs are read from the exported user/password storage file when it is
            // present. Otherwise the two fixed IDs below are used.
            if (File.Exists(strTempFolder + "\\DORVALIX_USPWStorage.xml"))
            {
                GetDatabaseUsernameAndPassword(ref strDBUserNameID, ref strDBPasswordID, strTempFolder);
            }
            else
            {
                strDBUserNameID = "EA330DF3-6CBD-458e-9219-A785DBC38577";
                strDBPasswordID = "4F60EBA5-9D1E-43bf-8A95-A27C2B094057";
            }

            Log.InfoFormat("strXMLPath" + strXMLPath);
            Log.InfoFormat("strXMLPath full" + strXMLPath + "\\toolcfg_database.xml");
        }

        /// <summary>
        /// Deserializes the user/password storage XML and takes the user name and password IDs from
        /// the first item of each "Database" category. If more than one category is named
        /// "Database", the last one wins. A "Database" category with no items throws.
        /// </summary>
        private static void GetDatabaseUsernameAndPassword(ref string strDBUserNameID, ref string strDBPasswordID, string strTempFolder)
        {
            using (FileStream fs = new FileStream(strTempFolder + "\\DORVALIX_USPWStorage.xml", FileMode.Open))
            {
                using (XmlTextReader xmlReader = new XmlTextReader(fs))
                {
                    // With no resolver, the reader does not fetch external DTDs or entities
                    // referenced by the exported file.
                    xmlReader.XmlResolver = null;
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(UserPasswordStorage));
                    var lstUPList = xmlSerializer.Deserialize(xmlReader) as UserPasswordStorage;
                    // The as-cast yields null when the root object is not a UserPasswordStorage,
                    // and that case is turned into an explicit exception.
                    if(lstUPList == null)
                    {
                        throw new InvalidOperationException("Unable to deserialize UserPasswordStorage");
                    }
                    for (int i = 0; i < lstUPList.Items.Count; i++)
                    {
                        if (lstUPList.Items[i].Category == "Database")
                        {
                            if (!lstUPList.Items[i].Items.Any())
                            {
                                throw new InvalidOperationException("lstUPList.Items[i].Items should have at least one item");
                            }
                            strDBUserNameID = lstUPList.Items[i].Items[0].UserName;
                            strDBPasswordID = lstUPList.Items[i].Items[0].Password;
                        }
                    }
                }
                fs.Close();
            }
        }

        /// <summary>
        /// Works out which database file the backend should point to, then sends the change request
        /// with an upgrade or no-upgrade flag. If that file does not exist, no request is sent and
        /// the import is reported as completed.
        /// </summary>
        private void UpdateDatabasePathAndSendChangeDbBackend(string strXMLPath, CrmiModuleLib.DbConfig confSource, CrmiModuleLib.DbConfig confDest,
            string strDBUserName, string strDBPassword)
        {
            if (confSource == null)
            {
                throw new ArgumentNullException(nameof(confSource));
            }
            if (confDest == null)
            {
                throw new ArgumentNullException(nameof(confDest));
            }
            Log.InfoFormat("confSource.MdbPath" + confSource.MdbPath);

            string oldDatabasePath;
            // When the source config has no database path, a scanresults.mdb in the parent of the
            // XML folder is used instead. For example, an XML folder of C:\A\Temp gives
            // C:\A\scanresults.mdb.
            if (string.IsNullOrWhiteSpace(confSource.MdbPath))
            {
                oldDatabasePath = Path.GetDirectoryName(strXMLPath) + "\\scanresults.mdb";
            }
            else
            {
                oldDatabasePath = confSource.MdbPath;
            }

            Log.InfoFormat("oldDatabasePath {0}", oldDatabasePath);

            if (File.Exists(oldDatabasePath))
            {
                // An upgrade is requested when the file differs from the destination's current
                // database or comes from another instance. Only re-pointing at the same local file
                // skips the upgrade.
                if (confDest.MdbPath != oldDatabasePath || isImportFromAnotherInstance)
                {
                    SendChangeDBBackendToDbMaintanance(oldDatabasePath, strDBUserName, strDBPassword, confSource.SqlWinAuth, confSource.DataBaseType, (int)UpgradeDatabaseLabel.Upgrade);
                }
                else
                {
                    SendChangeDBBackendToDbMaintanance(oldDatabasePath, strDBUserName, strDBPassword
                        , confSource.SqlWinAuth, confSource.DataBaseType, (int)UpgradeDatabaseLabel.NoUpgrade);
                }
            }
            else
            {
                // A missing database file is not treated as a failure. The wizard shows the
                // success message and closes with OK.
                lblStatus.Text = Configieui.Properties.Resources.ImportedDatabaseBackend;
                progressBarStatus.Value = 100;
                MsgBox.Show(this, Configieui.Properties.Resources.ConfigurationsImported, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Copies twelve compaction and scan-cleanup settings from source to destination. Each
        /// value is moved as the raw string returned by GetPropertyValue, with no parsing or
        /// checking.
        /// </summary>
        private static void SetPropertyValues(CrmiModuleLib.DbConfig confSource, CrmiModuleLib.DbConfig confDest)
        {
            if (confSource == null)
            {
                throw new ArgumentNullException(nameof(confSource));
            }
            if (confDest == null)
            {
                throw new ArgumentNullException(nameof(confDest));
            }

            confSource.GetPropertyValue(DImportExportWizardConstants.LastCompactString, out string lastCompact);
            confDest.SetPropertyValue(DImportExportWizardConstants.LastCompactString, lastCompact);
            confSource.GetPropertyValue(DImportExportWizardConstants.NextCompactString, out string nextCompact);
            confDest.SetPropertyValue(DImportExportWizardConstants.NextCompactString, nextCompact);
            confSource.GetPropertyValue(DImportExportWizardConstants.CompactEveryString, out string compactEvery);
            confDest.SetPropertyValue(DImportExportWizardConstants.CompactEveryString, compactEvery);
            confSource.GetPropertyValue(DImportExportWizardConstants.CompactEveryUnitString, out string compactEveryUnit);
            confDest.SetPropertyValue(DImportExportWizardConstants.CompactEveryUnitString, compactEveryUnit);
            confSource.GetPropertyValue(DImportExportWizardConstants.RunOnceString, out string lastRunOnce);
            confDest.SetPropertyValue(DImportExportWizardConstants.RunOnceString, lastRunOnce);
            confSource.GetPropertyValue(DImportExportWizardConstants.RemoveOlderScansString, out string removeOlderScans);
            confDest.SetPropertyValue(DImportExportWizardConstants.RemoveOlderScansString, removeOlderScans);
            confSource.GetPropertyValue(DImportExportWizardConstants.RemoveOlderThenString, out string removeOlderThan);
            confDest.SetPropertyValue(DImportExportWizardConstants.RemoveOlderThenString, removeOlderThan);
            confSource.GetPropertyValue(DImportExportWizardConstants.RemoveOlderThenUnitString, out string removeOlderThanUnit);
            confDest.SetPropertyValue(DImportExportWizardConstants.RemoveOlderThenUnitString, removeOlderThanUnit);
            confSource.GetPropertyValue(DImportExportWizardConstants.ScansKeepOnlyLastString, out string scanKeepOnlyLast);
            confDest.SetPropertyValue(DImportExportWizardConstants.ScansKeepOnlyLastString, scanKeepOnlyLast);
            confSource.GetPropertyValue(DImportExportWizardConstants.ScanHistory_RemoveOlderString, out string scanHistoryRemoveOlder);
            confDest.SetPropertyValue(DImportExportWizardConstants.ScanHistory_RemoveOlderString, scanHistoryRemoveOlder);
            confSource.GetPropertyValue(DImportExportWizardConstants.ScanHistory_RemoveOlderThanUnitString, out string scanHistoryRemoveOlderThanUnit);
            confDest.SetPropertyValue(DImportExportWizardConstants.ScanHistory_RemoveOlderThanUnitString, scanHistoryRemoveOlderThanUnit);
            confSource.GetPropertyValue(DImportExportWizardConstants.ScanHistory_RemoveOlderThanValueString, out string scanHistoryRemoveOlderThanValue);
            confDest.SetPropertyValue(DImportExportWizardConstants.ScanHistory_RemoveOlderThanValueString, scanHistoryRemoveOlderThanValue);
        }

        /// <summary>
        /// Builds a ChangeDBBackend call for the MaintenanceUI module with seven named parameters,
        /// IDs 1 to 7, and sends it serialized through the framework. Any exception is logged and
        /// rethrown, so a failure reaches ImportDBbackend's catch block.
        /// </summary>
        private void SendChangeDBBackendToDbMaintanance(string serverNameOrMdbPath, string DBUserName, string DBPassword, int SqlWinAuth, int DataBaseType, int UpgradeDatabase)
        {
            try
            {
                Log.Debug(">>");

                moduleType objModule = new moduleType();
                objModule.call = new callType();
                objModule.call.caller = "configieui";
                objModule.call.module = "MaintenanceUI";
                objModule.call.method = "ChangeDBBackend";

                paramType itemWindowHandle = new paramType();
                itemWindowHandle.name = "windowHandle";
                itemWindowHandle.ID = "1";
                // The form's window handle travels as text so the receiving module can tie its UI
                // to this wizard.
                itemWindowHandle.value = Handle.ToString();

                paramType itemServerName = new paramType();
                itemServerName.name = "ServerName";
                itemServerName.ID = "2";
                // This carries a SQL Server name or a database file path, depending on which
                // branch in the import called this method.
                itemServerName.value = serverNameOrMdbPath; 

                paramType itemUserName = new paramType();
                itemUserName.name = "UserName";
                itemUserName.ID = "3";
                itemUserName.value = DBUserName; 

                paramType itemPassword = new paramType();
                itemPassword.name = "Password";
                itemPassword.ID = "4";
                itemPassword.value = DBPassword; 

                paramType itemSqlWinAuth = new paramType(); //NTAuthentication
                itemSqlWinAuth.name = "NTAuthentication";
                itemSqlWinAuth.ID = "5";
                itemSqlWinAuth.value = SqlWinAuth.ToString() ;

                paramType itemDBType = new paramType(); //DBType
                itemDBType.name = "DBType";
                itemDBType.ID = "6";
                itemDBType.value = DataBaseType.ToString();

                paramType itemUpgradeDB = new paramType(); //UpgradeDB
                itemUpgradeDB.name = "UpgradeDB";
                itemUpgradeDB.ID = "7";
                itemUpgradeDB.value = UpgradeDatabase.ToString(); 

                Log.InfoFormat("windowHandle" + itemWindowHandle);
                Log.InfoFormat("ServerName" + serverNameOrMdbPath);
                Log.InfoFormat("UserName" + itemUserName);
                Log.InfoFormat("NTAuthentication" + itemSqlWinAuth);
                Log.InfoFormat("DBType" + itemDBType);
                Log.InfoFormat("UpgradeDB" + itemUpgradeDB);

                // The parameter array follows the ID order 1 to 7.
                objModule.call.@params = new paramType[] { itemWindowHandle, itemServerName, itemUserName, itemPassword, itemSqlWinAuth, itemDBType, itemUpgradeDB };



                // Invoke runs the send on the thread that owns the form's handle and blocks until
                // it completes, so the request is issued from the UI thread even when this method
                // is called from another thread.
                this.Invoke(new System.Action(() =>
                {
                    Framework.SendRequest("configieui", "MaintenanceUI", "ChangeDBBackend", false, new object[] { objModule.Save() });

                }));
                
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                throw;
            }

            Log.Debug("<<");
        }

        
        /// <summary>
        /// Sends a parameterless RestartApp call to MaintenanceUI, built and sent in the same way
        /// as the backend change. Unlike that method, it only logs a failure and never rethrows it.
        /// </summary>
        private void SendRestartAppToDatabaseMaintenance()
        {
            Log.Debug(">>");

            try
            {
                Log.Debug(">>");

                moduleType objModule = new moduleType();
                objModule.call = new callType();
                objModule.call.caller = "configieui";
                objModule.call.module = "MaintenanceUI";
                objModule.call.method = "RestartApp";

                this.Invoke(new System.Action(() =>
                {
                    Framework.SendRequest("configieui", "MaintenanceUI", "RestartApp", false, new object[] { objModule.Save() });

                }));

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");
        }

       /// <summary>
       /// Copies one scheduled scan from the file config (scheduleId) into the new database entry
       /// (tempImportId). Computer values go first because they return the logon type that the
       /// credential step needs. The credential step also runs after the computer values because it
       /// overwrites the logon type they wrote. The recurrence is then set from exactly one of
       /// three branches.
       /// </summary>
       private void SetScheduleScanProperties(CrmiModuleLib.ScheduleScanConfig configDb, CrmiModuleLib.ScheduleScanConfig configFile, uint scheduleId, 
           uint tempImportId, string strDataFile)
        {
            if(configDb == null)
            {
                throw new ArgumentNullException(nameof(configDb));
            }
            if(configFile == null)
            {
                throw new ArgumentNullException(nameof(configFile));
            }

            string strLogOnType = SetComputerValuesForScheduleScan(configDb, configFile, scheduleId, tempImportId);

            // Last scan, next scan, forced scan, interval and run-once are only read here and
            // passed to the recurrence branch. Last check and description are copied straight
            // across.
            configFile.GetDataValue(scheduleId, DImportExportWizardConstants.Last_scanString, DImportExportWizardConstants.date, out string strLastScan);
            configFile.GetDataValue(scheduleId, DImportExportWizardConstants.Next_scanString, DImportExportWizardConstants.date, out string strNextScan);
            configFile.GetDataValue(scheduleId, DImportExportWizardConstants.LastCheckString, DImportExportWizardConstants.date, out string strLastCheck);
            configDb.SetDataValue(tempImportId, DImportExportWizardConstants.LastCheckString, DImportExportWizardConstants.date, strLastCheck);
            configFile.GetDataValue(scheduleId, DImportExportWizardConstants.Forced_scanString, DImportExportWizardConstants.value, out string strForcedScan);
            configFile.GetDataValue(scheduleId, DImportExportWizardConstants.IntervalString, DImportExportWizardConstants.time, out string strInterval);
            configFile.GetDataValue(scheduleId, DImportExportWizardConstants.IntervalString, DImportExportWizardConstants.runOnce, out string strRunOnce);
            configFile.GetDataValue(scheduleId, DImportExportWizardConstants.DescriptionString, DImportExportWizardConstants.text, out string strDescription);
            configDb.SetDataValue(tempImportId, DImportExportWizardConstants.DescriptionString, DImportExportWizardConstants.text, strDescription);

            SetDeploymentOptionForScheduleScan(configDb, configFile, scheduleId, tempImportId);
            SetPasswordStorageInfoForScheduleScan(configDb, configFile, scheduleId, tempImportId, strDataFile, strLogOnType);

            // The recurrence branch is chosen in this order: a run-once flag of "1" wins, then any
            // non-blank interval (treated as daily), and otherwise the file's full recurrence
            // settings are copied field by field.
            if (strRunOnce.Equals("1"))
            {
                SetRunOnceForScheduleScan(configDb, tempImportId, strNextScan, strForcedScan, strLastScan);               
            }
            else if (!string.IsNullOrWhiteSpace(strInterval))
            {
                SetIntervalForScheduleScan(configDb, tempImportId, strInterval, strForcedScan, strLastScan, strNextScan);              
            }
            else
            {
                SetValuesWithoutIntervalForScheduleScan(configDb, configFile, scheduleId, tempImportId, strNextScan);              
            }
        }

        /// <summary>
        /// Copies the full recurrence definition: type, daily period, time, date, forced state,
        /// run-once time, weekly, monthly exact-day and monthly ordinal-day values, plus the
        /// reporting options. When either config is null, all of that is skipped, but the next-scan
        /// time below still runs.
        /// </summary>
        private static void SetValuesWithoutIntervalForScheduleScan(CrmiModuleLib.IScheduleScanConfig configDb,
            CrmiModuleLib.IScheduleScanConfig configFile, uint scheduleId, uint tempImportId, string strNextScan)
        {
            if (configFile != null && configDb != null)
            {
                configFile.GetRecurrenceType(scheduleId, out int nRecurrenceType);
                configDb.SetRecurrenceType(tempImportId, nRecurrenceType);
                configFile.GetDailyRecurrencePeriodDay(scheduleId, out int nValue);
                configDb.SetDailyRecurrencePeriodDay(tempImportId, nValue);
                string strDateTime;
                strDateTime = configFile.GetRecurrenceTime(scheduleId);
                configDb.SetRecurrenceTime(tempImportId, strDateTime);
                strDateTime = configFile.GetRecurrenceDate(scheduleId);
                configDb.SetRecurrenceDate(tempImportId, strDateTime);
                strDateTime = configFile.GetRecurrenceForcedLastDateTime(scheduleId);
                configDb.SetRecurrenceForcedLastDateTime(tempImportId, strDateTime);
                nValue = configFile.GetRecurrenceForcedOccurNow(scheduleId);
                configDb.SetRecurrenceForcedOccurNow(tempImportId, nValue);
                strDateTime = configFile.GetRecurrenceRunOnceDateTime(scheduleId);
                configDb.SetRecurrenceRunOnceDateTime(tempImportId, strDateTime);
                configFile.GetWeeklyRecurrence(scheduleId, out int nFirst, out string strSecond);
                configDb.SetWeeklyRecurrence(tempImportId, nFirst, strSecond);
                configFile.GetMonthlyRecurrenceExactDay(scheduleId, out int nSecond, out int nThird);
                configDb.SetMonthlyRecurrenceExactDay(tempImportId, nSecond, nThird);
                configFile.GetMonthlyRecurrenceOrdinalDay(scheduleId, out int nFourth, out int nFifth, out int nSixth);
                configDb.SetMonthlyRecurrenceOrdinalDay(tempImportId, nFourth, nFifth, nSixth);

                // In this file, reporting options are copied only in this no-interval branch.
                SetReportingOptionsForScheduleScan(configDb, configFile, scheduleId, tempImportId);
            }

            // This runs after the copied recurrence time, so a non-blank next-scan value replaces
            // that time with its own clock part.
            SetRecurrenceTimeForScheduleScan(configDb, tempImportId, strNextScan);
        }

        /// <summary>
        /// Takes the HH:mm:ss part of a next-scan string in the format noted below and stores it as
        /// the recurrence time. For example, a value whose characters from position 8 start with
        /// "143005" gives "14:30:05". A non-blank value shorter than 14 characters makes Substring
        /// throw.
        /// </summary>
        private static void SetRecurrenceTimeForScheduleScan(CrmiModuleLib.IScheduleScanConfig configDb, uint tempImportId, string strNextScan)
        {
            if (!string.IsNullOrWhiteSpace(strNextScan))
            {
                string strNextRecurre = strNextScan.Substring(8);//取时间已正确。yyyyMMddHHmmssss
                strNextRecurre = string.Format("{0}:{1}:{2}", strNextRecurre.Substring(0, 2), strNextRecurre.Substring(2, 2), strNextRecurre.Substring(4, 2));
                configDb.SetRecurrenceTime(tempImportId, strNextRecurre);
            }
        }

        /// <summary>
        /// Copies the five reporting options only when both configs are present. Otherwise nothing
        /// is written.
        /// </summary>
        private static void SetReportingOptionsForScheduleScan(CrmiModuleLib.IScheduleScanConfig configDb, CrmiModuleLib.IScheduleScanConfig configFile, 
            uint scheduleId, uint tempImportId)
        {
            if (configDb != null && configFile != null)
            {
                configDb.SetReportingOptions_EmailReport(tempImportId, configFile.GetReportingOptions_EmailReport(scheduleId));
                configDb.SetReportingOptions_IncludeComparison(tempImportId, configFile.GetReportingOptions_IncludeComparison(scheduleId));
                configDb.SetReportingOptions_IncludeFullResults(tempImportId, configFile.GetReportingOptions_IncludeFullResults(scheduleId));
                configDb.SetReportingOptions_SaveDirectory(tempImportId, configFile.GetReportingOptions_SaveDirectory(scheduleId));
                configDb.SetReportingOptions_SaveReport(tempImportId, configFile.GetReportingOptions_SaveReport(scheduleId));
            }
        }

        /// <summary>
        /// Turns the old interval setting into a daily recurrence. The interval is divided by the
        /// minutes-per-day constant with integer division, and a result of 0 is raised to 1. For
        /// example, an interval smaller than one day gives 1, and an interval between two and three
        /// days gives 2. Non-numeric interval or forced-scan text throws InvalidOperationException.
        /// </summary>
        private static void SetIntervalForScheduleScan(CrmiModuleLib.IScheduleScanConfig configDb, uint tempImportId, string strInterval,
            string strForcedScan, string strLastScan, string strNextScan)
        {
            configDb.SetRecurrenceType(tempImportId, (int)HubBetweenProducts.Interfaces.RecurrenceType.DAILY);
            if (!int.TryParse(strInterval, out int nIntervalTime))
            {
                throw new InvalidOperationException("Cannot parse strInterval");
            }
            int nInterval = nIntervalTime / DImportExportWizardConstants.TimePassedInMinutesInOneDay;
            if (nInterval == 0)
            {
                nInterval = 1;
            }
            configDb.SetDailyRecurrencePeriodDay(tempImportId, nInterval);

            if (!int.TryParse(strForcedScan, out int nForceScan))
            {
                throw new InvalidOperationException("Cannot parse strForcedScan");
            }
            configDb.SetRecurrenceForcedOccurNow(tempImportId, nForceScan);
            // The recurrence date is taken from the last scan, and the recurrence time from the
            // next scan's clock part, using the same slicing as SetRecurrenceTimeForScheduleScan.
            configDb.SetRecurrenceDate(tempImportId, strLastScan);
            if (!string.IsNullOrWhiteSpace(strNextScan))
            {
                string strNextRecurre = strNextScan.Substring(8);//取时间已正确。yyyyMMddHHmmssss
                strNextRecurre = string.Format("{0}:{1}:{2}", strNextRecurre.Substring(0, 2), strNextRecurre.Substring(2, 2), strNextRecurre.Substring(4, 2));
                configDb.SetRecurrenceTime(tempImportId, strNextRecurre);
            }
        }

        /// <summary>
        /// Sets a run-once recurrence. The full next-scan string becomes the run-once date and
        /// time, and its HH:mm:ss part becomes the recurrence time. A blank next scan leaves both
        /// unset, but the forced-scan count and the last-scan date are still written, and a
        /// non-numeric forced-scan value throws.
        /// </summary>
        private static void SetRunOnceForScheduleScan(CrmiModuleLib.IScheduleScanConfig configDb, uint tempImportId, 
            string strNextScan, string strForcedScan, string strLastScan)
        {
            configDb.SetRecurrenceType(tempImportId, (int)HubBetweenProducts.Interfaces.RecurrenceType.RUN_ONCE);
            if (!string.IsNullOrWhiteSpace(strNextScan))
            {
                configDb.SetRecurrenceRunOnceDateTime(tempImportId, strNextScan);
                string strNextRecurre = strNextScan.Substring(8);//取时间已正确。yyyyMMddHHmmssss
                strNextRecurre = string.Format("{0}:{1}:{2}", strNextRecurre.Substring(0, 2), strNextRecurre.Substring(2, 2), strNextRecurre.Substring(4, 2));
                configDb.SetRecurrenceTime(tempImportId, strNextRecurre);
            }

            if (!int.TryParse(strForcedScan, out int numberOfForcedScans))
            {
                throw new InvalidOperationException("Cannot parse strForcedScan");
            }
            configDb.SetRecurrenceForcedOccurNow(tempImportId, numberOfForcedScans);
            configDb.SetRecurrenceDate(tempImportId, strLastScan);
        }

        /// <summary>
        /// Resolves the scan's stored credential IDs to their values through the password storage
        /// on the data file and writes those values into the new entry. When the first credential
        /// resolves to a non-blank value, the logon type is the one read from the file, or
        /// LogOnTypeValue1 when that is blank, and the second credential is set only if it too is
        /// non-blank. When the first credential is blank, the logon type becomes LogOnTypeValue0,
        /// which replaces the value written by the computer-values step.
        /// </summary>
        private static void SetPasswordStorageInfoForScheduleScan(CrmiModuleLib.IScheduleScanConfig configDb, CrmiModuleLib.IScheduleScanConfig configFile, 
            uint scheduleId, uint tempImportId, string strDataFile, string strLogOnType)
        {
            configFile.GetDeploymentOption(scheduleId, DImportExportWizardConstants.guid3String, out string strData1ID);
            configFile.GetDeploymentOption(scheduleId, DImportExportWizardConstants.guid4String, out string strData2ID);
            configFile.GetData1Id(scheduleId, out string strDataUser1ID);
            configFile.GetData2Id(scheduleId, out string strDataUser2ID);
            CrmiModuleLib.PasswordStorageConfig passwordStorage = new CrmiModuleLib.PasswordStorageConfigClass();
            // The storage is pointed at the exported data file before Connect, so the IDs are
            // looked up there and not in the default store.
            passwordStorage.UseAlternateStorage(strDataFile, "7C5B7940-3BC4-4888-A8E4-F948A163BD20");
            passwordStorage.Connect("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
            passwordStorage.Get(strDataUser1ID, out string strData1);
            if (!string.IsNullOrWhiteSpace(strData1))
            {
                configDb.SetComputerValue(tempImportId, DImportExportWizardConstants.logontypeString, 
                    !string.IsNullOrWhiteSpace(strLogOnType) ? strLogOnType : DImportExportWizardConstants.LogOnTypeValue1);
                configDb.SetData1(string.Empty, tempImportId, strData1);
                passwordStorage.Get(strDataUser2ID, out string strData2);
                if (!string.IsNullOrWhiteSpace(strData2))
                {
                    configDb.SetData2(string.Empty, tempImportId, strData2);
                }
            }
            else
            {
                configDb.SetComputerValue(tempImportId, DImportExportWizardConstants.logontypeString, DImportExportWizardConstants.LogOnTypeValue0);
            }
            // The two deployment options under the guid3 and guid4 names hold storage IDs in the
            // file config. They are replaced in the new entry with the values those IDs resolve
            // to.
            passwordStorage.Get(strData1ID, out string strData1PW);
            configDb.SetDeploymentOption(tempImportId, DImportExportWizardConstants.guid3String, strData1PW);
            passwordStorage.Get(strData2ID, out string strData2PW);
            configDb.SetDeploymentOption(tempImportId, DImportExportWizardConstants.guid4String, strData2PW);
        }

        /// <summary>
        /// Copies thirteen deployment options unchanged from the file entry to the new database
        /// entry.
        /// </summary>
        private static void SetDeploymentOptionForScheduleScan(CrmiModuleLib.IScheduleScanConfig configDb, CrmiModuleLib.IScheduleScanConfig configFile, 
            uint scheduleId, uint tempImportId)
        {
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.WarnUserString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.StopServicesString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.ServicesListString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.CustomShareString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.RebootAndShutdownString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.DeleteFilesString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.ThreadCountString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.TimeoutString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.RebootWindowStartString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.RebootWindowEndString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.ShowRebootCountdownString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.RebootCountdownMessageString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetDeploymentConfigValues(DImportExportWizardConstants.RebootCountdownSecondsString, configDb, configFile, scheduleId, tempImportId);
        }

        /// <summary>
        /// Reads one named deployment option for scheduleId and writes the same string under the
        /// same name for tempImportId.
        /// </summary>
        private static void GetAndSetDeploymentConfigValues(string name, CrmiModuleLib.IScheduleScanConfig configDb, 
            CrmiModuleLib.IScheduleScanConfig configFile, uint scheduleId, uint tempImportId)
        {
            configFile.GetDeploymentOption(scheduleId, name, out string strValue);
            configDb.SetDeploymentOption(tempImportId, name, strValue);
        }

        /// <summary>
        /// Copies the enabled flag, then merges three auto-deploy and auto-uninstall flags, each of
        /// which can appear under two key spellings. The new entry gets Value1 if either spelling
        /// equals Value1, and Value0 otherwise. For example, a blank AutodeployPatches together
        /// with an autodeploy_patches of Value1 yields Value1. Returns the logon type read by the
        /// additional-values step.
        /// </summary>
        private string SetComputerValuesForScheduleScan(CrmiModuleLib.IScheduleScanConfig configDb, CrmiModuleLib.IScheduleScanConfig configFile,
            uint scheduleId, uint tempImportId)
        {

            GetAndSetComputerConfigValues(DImportExportWizardConstants.enabledString, configDb, configFile, scheduleId, tempImportId);

            configFile.GetComputerValue(scheduleId, DImportExportWizardConstants.AutodeployPatchesString, out string strAutodeployPatches);
            configFile.GetComputerValue(scheduleId, DImportExportWizardConstants.autodeploy_patchesString, out string strAutodeploy_patches);
            if (strAutodeployPatches.Equals(DImportExportWizardConstants.Value1) || strAutodeploy_patches.Equals(DImportExportWizardConstants.Value1))
            {
                configDb.SetComputerValue(tempImportId, DImportExportWizardConstants.AutodeployPatchesString, DImportExportWizardConstants.Value1);
            }
            else
            {
                configDb.SetComputerValue(tempImportId, DImportExportWizardConstants.AutodeployPatchesString, DImportExportWizardConstants.Value0);
            }


            configFile.GetComputerValue(scheduleId, DImportExportWizardConstants.AutodeployServicePacksString, out string strAutodeployServicePacks);
            configFile.GetComputerValue(scheduleId, DImportExportWizardConstants.autodeploy_SPString, out string strAutodeploy_SP);
            if (strAutodeployServicePacks.Equals(DImportExportWizardConstants.Value1) || strAutodeploy_SP.Equals(DImportExportWizardConstants.Value1))
            {
                configDb.SetComputerValue(tempImportId, DImportExportWizardConstants.AutodeployServicePacksString, DImportExportWizardConstants.Value1);
            }
            else
            {
                configDb.SetComputerValue(tempImportId, DImportExportWizardConstants.AutodeployServicePacksString, DImportExportWizardConstants.Value0);
            }


            configFile.GetComputerValue(scheduleId, DImportExportWizardConstants.AutouninstallApplicationsString, out string strAutouninstallApplications);
            configFile.GetComputerValue(scheduleId, DImportExportWizardConstants.autouninstall_applicationsString, out string strAutouninstall_applications);
            if (strAutouninstallApplications.Equals(DImportExportWizardConstants.Value1) || strAutouninstall_applications.Equals(DImportExportWizardConstants.Value1))
            {
                configDb.SetComputerValue(tempImportId, DImportExportWizardConstants.AutouninstallApplicationsString, DImportExportWizardConstants.Value1);
            }
            else
            {
                configDb.SetComputerValue(tempImportId, DImportExportWizardConstants.AutouninstallApplicationsString, DImportExportWizardConstants.Value0);
            }

            return SetAdditionalComputerValuesForScheduleScan(configDb, configFile, scheduleId, tempImportId);
        }

        /// <summary>
        /// Copies ten more computer values. The profile name passes through
        /// ConvertScanningProfileName before it is written. The logon type is returned as read, so
        /// the credential step can fall back on it.
        /// </summary>
        private string SetAdditionalComputerValuesForScheduleScan(CrmiModuleLib.IScheduleScanConfig configDb, CrmiModuleLib.IScheduleScanConfig configFile,
            uint scheduleId, uint tempImportId)
        {
            GetAndSetComputerConfigValues(DImportExportWizardConstants.profileString, configDb, configFile, scheduleId, tempImportId, ConvertScanningProfileName);
            string strLogOnType = GetAndSetComputerConfigValues(DImportExportWizardConstants.logontypeString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetComputerConfigValues(DImportExportWizardConstants.keyFileString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetComputerConfigValues(DImportExportWizardConstants.computer_profiles_enabledString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetComputerConfigValues(DImportExportWizardConstants.scan_allString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetComputerConfigValues(DImportExportWizardConstants.OverridenMailString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetComputerConfigValues(DImportExportWizardConstants.WakeUpString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetComputerConfigValues(DImportExportWizardConstants.ShutDownString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetComputerConfigValues(DImportExportWizardConstants.ShutdownIntervalStartString, configDb, configFile, scheduleId, tempImportId);
            GetAndSetComputerConfigValues(DImportExportWizardConstants.ShutdownIntervalEndString, configDb, configFile, scheduleId, tempImportId);

            return strLogOnType;
        }

        /// <summary>
        /// Reads one computer value for scheduleId, passes it through the optional converter, and
        /// writes the result for tempImportId. It returns the written value, so a caller gets the
        /// converted value when a converter is given.
        /// </summary>
        private static string GetAndSetComputerConfigValues(string name, CrmiModuleLib.IScheduleScanConfig configDb, 
            CrmiModuleLib.IScheduleScanConfig configFile, uint scheduleId, uint tempImportId, Func<string, string> extraConverter = null)
        {
            configFile.GetComputerValue(scheduleId, name, out string strValue);
            if(extraConverter != null)
            {
                strValue = extraConverter.Invoke(strValue);
            }
            configDb.SetComputerValue(tempImportId, name, strValue);
            return strValue;
        }

        /// <summary>
        /// Adds a new computer entry for the common target, whose ID comes back through
        /// nTempImportID, moves the config to that ID, and copies the scheduled scan's properties
        /// into it. SaveUpdates then persists the entry. Any failure is rethrown wrapped with this
        /// method's context.
        /// </summary>
        private void AddScheduleScan(CrmiModuleLib.ScheduleScanConfig confDB, CrmiModuleLib.ScheduleScanConfig confFile, int nTempType, uint ScheduleID, uint nTempImportID,
                        string strStartDateTime, string strCommonTarget, string strDtaFile)
        {
            Log.Debug(">>");

            try
            {
                {
                    // AddComputer fills nTempImportID by ref, and every later write in this call
                    // targets that new ID rather than the ID taken from the file.
                    confDB.AddComputer(strCommonTarget, ref nTempImportID);
                    confDB.MoveToId(nTempImportID, out string strTempData);
                    SetScheduleScanProperties(confDB, confFile, ScheduleID, nTempImportID, strDtaFile);
                }
                // The updates are saved only after all properties have been copied. An exception
                // thrown earlier skips the save.
                confDB.SaveUpdates();
            }
            catch (Exception ex)
            {
                throw new Exception("AddScheduleScan: add schedule scan.", ex);
            }
            Log.Debug("<<");
        }
       
    }
}
