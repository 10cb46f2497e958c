using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Branding;
using Configuration;
using HubBetweenProducts;
using Logging;
using WebApp.Areas.Settings.Helpers;
using WebApp.Areas.Settings.SettingsResources;
using WebApp.Areas.Dashboard.Controllers;
using WebApp.Models;

namespace WebApp.Areas.Settings.Controllers
{
    /// <summary>
    /// Settings page for the SQL Server database backend: it loads the stored backend
    /// configuration, changes it through the DBBackendConfigurationService client and reports
    /// failures as ModelState errors on the re-rendered view.
    /// </summary>
    public class DatabaseController : BaseController
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly CentralManagementAgentHelper centralManagementAgentHelper;

        public DatabaseController()
        {
            // The helper shares this controller's SqlGateway.
            this.centralManagementAgentHelper = new CentralManagementAgentHelper(this.SqlGateway);
        }

        [HttpGet]
        public ActionResult Index(bool isForPostInstall = false)
        {
            ViewBag.IsForPostInstall = false;
            return this.PartialView("~/Areas/Settings/Views/Database/Index.cshtml", this.Load());
        }

        public ActionResult SaveDBSettings()
        {
            ActionResult result;
            try
            {
                var reader = new StreamReader(this.Request.InputStream);
                string sXmlData = reader.ReadToEnd();
                var js = new JavaScriptSerializer();
                dynamic obj = js.Deserialize<dynamic>(sXmlData);

                string sqlInstance = obj["SQLServerAddress"];
                string databaseName = obj["DatabaseName"];
                string userName = obj["UserName"];
                string password = obj["Password"];
                // AuthentificationType 0 means Windows authentication. Any other value uses the
                // posted user name and password.
                bool useNTAuthentification = obj["AuthentificationType"] == 0;

                // The never-delete flag is true when the posted option equals 0.
                bool enableRetentionPolicy_NeverDeleteHistory =
                    obj["RetentionPolicy_NeverDeleteHistory"] == 0;
                string retentionPolicyHistoryAgeInMonths = obj["RetentionPolicy_HistoryAgeInMonths"];
                int historyAgeInMonthsParsed;
                // On a non-numeric value TryParse leaves the output at 0, and 0 is still passed to
                // ChangeRetention. Only a warning is logged.
                if (!Int32.TryParse(retentionPolicyHistoryAgeInMonths, out historyAgeInMonthsParsed))
                {
                    Log.WarnFormat("non-numeric value for retention policy history period '{0}'", retentionPolicyHistoryAgeInMonths); 
                }

                // The posted value must be a JSON boolean. True requests deleting and recreating
                // the database, and false passes None.
                WcfServiceReference.DBBackendConfigurationServiceReference.DBChangeForcedOptions dbChangeForcedOptions = obj["DBChangeForcedOptions_DeleteRecreateDB"] ?
                    WcfServiceReference.DBBackendConfigurationServiceReference.DBChangeForcedOptions.DeleteRecreateDB :
                    WcfServiceReference.DBBackendConfigurationServiceReference.DBChangeForcedOptions.None;

                // Retention and database changes both add their errors to ModelState. Load then
                // rebuilds the view from what is stored, so a rejected value shows the stored
                // setting next to its error.
                this.HandleDBRetentionChange(enableRetentionPolicy_NeverDeleteHistory, historyAgeInMonthsParsed);
                this.HandleDBChange(sqlInstance, databaseName, useNTAuthentification, userName, password, dbChangeForcedOptions);

                this.ViewData.Model = this.Load();
                string viewString = this.RenderRazorViewToString("Index");
                result = this.Json(new GenericActionResult<string>(viewString));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                // Any exception is logged and a null result is returned, so the client gets an
                // empty response instead of the view.
                result = default(ActionResult);
            }

            return result;
        }

        [HttpGet]
        [ActionName("RestartWebService")]
        public ActionResult RestartWebService()
        {
            Log.Debug(">>");
            new WcfServiceReference.DBBackendConfigurationServiceReference.DBBackendConfigurationServiceClient()
                .RestartWebService();
            Log.Debug("<<");
            return null;
        }

        public ActionResult GetSqlServersFromNetwork()
        {
            var reader = new StreamReader(this.Request.InputStream);
            var sXmlData = reader.ReadToEnd();
            var js = new JavaScriptSerializer();
            dynamic obj = js.Deserialize<dynamic>(sXmlData);

            var searchTerm = String.Empty;
            // An empty request body deserializes to null, and then every server is returned.
            if (obj != null)
            {
                searchTerm = obj["searchTerm"];
            }

            var networkHelper = new NetworkData();
            IEnumerable<SqlServerData> sqlServerList = networkHelper.GetSqlServerList();
            if (!String.IsNullOrEmpty(searchTerm))
            {
                var matches = new List<SqlServerData>();
                foreach (var sqlServer in sqlServerList)
                {
                    // Both sides are lowercased, so the search is a case-insensitive substring
                    // match.
                    if (sqlServer.ServerName.ToLower().Contains(searchTerm.ToLower()))
                    {
                        matches.Add(sqlServer);
                    }
                }

                sqlServerList = matches;
            }

            // The list is sorted after filtering, so it comes back ordered whether or not a term
            // was given.
            sqlServerList = sqlServerList.OrderBy(t => t.ServerName);

            return Json(sqlServerList, JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetDatabaseNames(string searchTerm)
        {
            var js = new JavaScriptSerializer();
            dynamic obj = js.Deserialize<dynamic>(searchTerm);

            string sqlInstance = obj["sqlInstance"];
            string searchItemValue = string.Empty;
            string userName = string.Empty;
            string password = string.Empty;

            searchItemValue = obj["searchTerm"];
            // The credentials stay empty unless SQL Server authentication is selected, so other
            // types query the list with empty user and password.
            int dbAuthenticationType = obj["authentificationType"];

            // 1 for SQL server authentication
            if (dbAuthenticationType == 1)
            {
                userName = obj["userName"];
                password = obj["password"];
            }

            var networkHelper = new NetworkData();
            var dataBaseList = networkHelper.GetDatabaseList(sqlInstance, userName, password);

            List<string> databaseNameList = new List<string>();
            foreach (string database in dataBaseList)
            {
                // System databases are dropped before the search filter, so they never appear even
                // when they match the term.
                if (IsSystemDatabase(database))
                {
                    continue;
                }

                if (!String.IsNullOrEmpty(searchItemValue))
                {
                    if (database.ToLower().Contains(searchItemValue.ToLower()))
                    {
                        databaseNameList.Add(database);
                    }
                }
                else
                {
                    databaseNameList.Add(database);
                }
            }

            databaseNameList.Sort();
            return Json(databaseNameList, JsonRequestBehavior.AllowGet);
        }

        private static bool IsSystemDatabase(string database)
        {
            // The match is exact and case-sensitive, which is why "msdb" and "MSDB" are both
            // listed. For example, "Master" is not treated as a system database.
            var systemDatabases = new[]
                                      {
                                          "master",
                                          "tempdb",
                                          "model",
                                          "msdb",
                                          "Resource",
                                          "MSDB",
                                          "Distribution",
                                          "ReportServer",
                                          "ReportServerTempDB"
                                      };
            return Array.IndexOf(systemDatabases, database) >= 0;
        }

        private DatabaseSettings Load()
        {
            var databaseBackendStorage = ConfigurationXmlStore<DatabaseBackend>.Make();
            DatabaseBackend databaseBackend = databaseBackendStorage.Load();

            return new DatabaseSettings
                       {
                           DatabaseName = databaseBackend.Database,
                           DatabaseType = DatabaseType.SQLServer,
                           AuthentificationType =
                               databaseBackend.UseNTAuthentication ?
                                SQLServerAuthentificationType.WindowsAuthentification :
                                SQLServerAuthentificationType.SQLServerAuthentification,
                           SQLServerAddress = databaseBackend.Server,
                           UserName = databaseBackend.User,
                           Password = databaseBackend.Data1,
                           ImportInProgress = false,
                           RetentionPolicy_NeverDeleteHistory = databaseBackend.RetentionPolicy_NeverDeleteHistory,
                           RetentionPolicy_HistoryAgeInMonths = databaseBackend.RetentionPolicy_HistoryAgeInMonths
                       };
        }

        private void HandleDBRetentionChange(bool retentionPolicy_NeverDeleteHistory, int retentionPolicy_HistoryAgeInMonths)
        {
            Log.DebugFormat(">> {0} {1} ", retentionPolicy_NeverDeleteHistory, retentionPolicy_HistoryAgeInMonths);

            WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange result = 
                new WcfServiceReference.DBBackendConfigurationServiceReference.DBBackendConfigurationServiceClient()
                .ChangeRetention(
                        retentionPolicy_NeverDeleteHistory, retentionPolicy_HistoryAgeInMonths
                );

            // Only WrongRetentionInterval is reported. Every other result of ChangeRetention is
            // ignored here.
            if (result == WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange.WrongRetentionInterval)
            {
                ModelState.AddModelError("RetentionPolicy_HistoryAgeInMonths", SettingsResource.InvalidRetentionPeriod);
            }
        }

        private void HandleDBChange(string server, string database, bool useNtAuthentification, string user,
                                    string password, 
            WcfServiceReference.DBBackendConfigurationServiceReference.DBChangeForcedOptions dbChangeForcedOptions)
        {
            Log.DebugFormat(">> '{0}' '{1}' {2} ", server, database, dbChangeForcedOptions);

            WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange result;
            var databaseBackendStorage = ConfigurationXmlStore<DatabaseBackend>.Make();
            // The stored backend is read before Change so it can be compared with what is stored
            // after a successful change.
            var previousDatabaseBackend = databaseBackendStorage.Load();
            // System database names are never sent to the service. They are reported as
            // CouldNotCreateDB, so the user sees the same error as a failed creation.
            if (IsSystemDatabase(database))
            {
                result = WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange.CouldNotCreateDB;
            }
            else
            {
                // The central management agent flag is read before the switch. When it is true, it
                // is written back after a successful change so the new database carries it too.
                var isCentralManagementAgent = CentralManagementAgentHelper.RetrieveCentralManagementAgentFromDB();

                result = 
                    new WcfServiceReference.DBBackendConfigurationServiceReference.DBBackendConfigurationServiceClient()
                        .Change(server, database, useNtAuthentification, user, password, dbChangeForcedOptions);
                Log.InfoFormat("DB backend change '{0}' returned {1}.", server, result);
                if (result == WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange.Success)
                {
                    if (isCentralManagementAgent)
                    {
                        this.centralManagementAgentHelper.StoreCentralManagementAgentToDB(true);
                    }

                    var updatedDatabaseBackend = databaseBackendStorage.Load();
                    // The service is restarted only when the stored backend really changed. A
                    // successful change to identical settings falls through to the result mapping,
                    // which adds no error for Success.
                    if (this.IsDifferentDBBackend(previousDatabaseBackend, updatedDatabaseBackend))
                    {
                        this.RestartWindowsServiceAndWait();
                        // "RestartUI" is a marker for the client rather than a message. The early
                        // return skips the result mapping, which has nothing to add for Success.
                        ModelState.AddModelError("SQLServerAddress", "RestartUI");
                        return;
                    }
                }
            }

            if (result == WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange.ServerDoesNotExist)
            {
                ModelState.AddModelError("SQLServerAddress", SettingsResource.DBChangeError_ServerDoesNotExist);
            }
            else if (result == WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange.OldVersionSqlServer)
            {
                ModelState.AddModelError("SQLServerAddress", SettingsResource.DBChangeError_OldVersionSqlServer);
            }
            else if (result == WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange.WrongCredentials)
            {
                ModelState.AddModelError("SQLServerAddress", SettingsResource.DBChangeError_WrongCredentials);
            }
            else if (result == WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange.DBIsForLanss)
            {
                string error = string.Format(SettingsResource.DBChangeError_DBIsForLanss, "LANDETRO LanGuard");
                ModelState.AddModelError("DatabaseName", error);
            }
            else if (result == WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange.CouldNotCreateDB)
            {
                ModelState.AddModelError("DatabaseName", SettingsResource.DBChangeError_CouldNotCreateDB);
            }
            else if (result == WcfServiceReference.DBBackendConfigurationServiceReference.ResultOfChange.WrongDBStructure)
            {
                ModelState.AddModelError("DatabaseName", "WrongDBStructure");
            }
        }

        /// <summary>
        /// The service is restarted only if it was running. Each state is polled once a second with
        /// no upper bound on the wait. If stopping ends in any state other than Stopped, no start
        /// is attempted.
        /// </summary>
        private void RestartWindowsServiceAndWait()
        {
            var serviceController = new ServiceController(BrandingFactory.Make().GetString(BrandingID.CentralManagementService));
            if (serviceController.Status == ServiceControllerStatus.Running)
            {
                serviceController.Stop();
                serviceController.Refresh();
                while (serviceController.Status == ServiceControllerStatus.StopPending)
                {
                    Thread.Sleep(1000);
                    serviceController.Refresh();
                }

                if (serviceController.Status == ServiceControllerStatus.Stopped)
                {
                    serviceController.Start();
                    serviceController.Refresh();
                    while (serviceController.Status == ServiceControllerStatus.StartPending)
                    {
                        Thread.Sleep(1000);
                        serviceController.Refresh();
                    }
                }
            }

            Log.Debug("<<");
        }

        private bool IsDifferentDBBackend(DatabaseBackend oldDatabaseBackend, DatabaseBackend newDatabaseBackend)
        {
            // Shallow member comparison with no excluded members, so any changed stored field
            // counts as a different backend.
            return !NetFrameworkExtension.ObjectComparer.ObjectsHaveSameMembers_Shallow(oldDatabaseBackend, newDatabaseBackend, new string[0]);
        }
    }
}
