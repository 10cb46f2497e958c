using System;
using System.Reflection;
using Branding;
using Configuration;
using DatabaseBackendChangerOP;
using Logging;

namespace CoreService
{
    /// <summary>
    /// The web console's database settings: the backend change goes to 061's DBBackendChanger, the
    /// retention policy is saved in databasebackend.xml, the web server's pool is recycled.
    /// </summary>
    public class DBBackendConfigurationService : IDBBackendConfigurationService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // The range the web console's InvalidRetentionPeriod message names for months.
        private const int MinRetentionMonths = 1;
        private const int MaxRetentionMonths = 99;

        public ResultOfChange ChangeRetention(bool RetentionPolicy_NeverDeleteHistory, int retentionPolicy_HistoryAgeInMonths)
        {
            Log.DebugFormat(">> {0} {1}", RetentionPolicy_NeverDeleteHistory, retentionPolicy_HistoryAgeInMonths);

            // The interval only matters when history is deleted.
            if (!RetentionPolicy_NeverDeleteHistory &&
                (retentionPolicy_HistoryAgeInMonths < MinRetentionMonths || retentionPolicy_HistoryAgeInMonths > MaxRetentionMonths))
            {
                return ResultOfChange.WrongRetentionInterval;
            }
            var store = ConfigurationXmlStore<DatabaseBackend>.Make();
            var backend = store.Load();
            backend.RetentionPolicy_NeverDeleteHistory = RetentionPolicy_NeverDeleteHistory;
            backend.RetentionPolicy_HistoryAgeInMonths = retentionPolicy_HistoryAgeInMonths;
            store.Save(backend);
            return ResultOfChange.Success;
        }

        public ResultOfChange Change(string server, string database, bool useNTAuthentication, string user, string data1, DBChangeForcedOptions forcedOptions)
        {
            Log.DebugFormat(">> '{0}' '{1}' {2}", server, database, forcedOptions);

            // The retention policy is not part of this change: the stored one goes along.
            var stored = ConfigurationXmlStore<DatabaseBackend>.Make().Load();
            var newDatabaseBackend = new DatabaseBackend(useNTAuthentication, server, database, user, data1,
                stored.RetentionPolicy_NeverDeleteHistory, stored.RetentionPolicy_HistoryAgeInMonths);
            var branding = BrandingFactory.Make();
            var result = new DBBackendChanger(newDatabaseBackend, ByName<DatabaseBackendChangerOP.DBChangeForcedOptions>(forcedOptions),
                branding.GetString(BrandingID.ApplicationDataPath), branding.GetProductType(), false).Change();

            Log.DebugFormat("<< {0}", result);
            return ByName<ResultOfChange>(result);
        }

        public void RestartWebService()
        {
            Log.Debug(">>");
            new MicrosoftWebServerManager(BrandingFactory.Make().GetString(BrandingID.WEB_SITE_NAME)).RestartWebService();
        }

        /// <summary>
        /// 061 and this contract declare the same enums; a value goes over by its name.
        /// </summary>
        internal static T ByName<T>(Enum value)
        {
            return (T)Enum.Parse(typeof(T), value.ToString());
        }
    }
}
