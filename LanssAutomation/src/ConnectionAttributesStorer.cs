/*
 * Reads and writes the SQL Server connection settings kept by the CrmiModuleLib DbConfig object,
 * and exposes them as a DatabaseBackend through IConfigurationStore. Load and Save map the same
 * fields in opposite directions. Save always writes the database type code that Load checks first.
 */
using Configuration;
using CrmiModuleLib;
using System;

namespace LanssAutomation
{
    class ConnectionAttributesStorer : IConfigurationStore<DatabaseBackend>
    {
        private const int CRMI_DBTYPE_MSSSQL = 1;

        private const string guidCrmiConfig = "CRMI-CONFIG-KEY-PLACEHOLDER";

        public DatabaseBackend Load()
        {
            DatabaseBackend returnBackend = new DatabaseBackend();

            DbConfig dbconfig = new DbConfigClass();

            // Any type code other than 1 returns a DatabaseBackend with only its constructor
            // defaults, so callers cannot tell a non-SQL Server setup from empty settings.
            if (dbconfig.DataBaseType != CRMI_DBTYPE_MSSSQL)
            {
                return returnBackend;
            }

            returnBackend.Server = dbconfig.SqlServer;
            returnBackend.Database = dbconfig.SqlDatabaseName;
            // Only a stored value of exactly 1 means Windows authentication, matching the 1 or 0
            // that Save writes.
            returnBackend.UseNTAuthentication = dbconfig.SqlWinAuth == 1;
            returnBackend.User = dbconfig.GetData1(guidCrmiConfig);
            returnBackend.Data1 = dbconfig.GetData2(guidCrmiConfig);

            return returnBackend;
        }

        public void Save(DatabaseBackend configuration)
        {
            String passwordKey = guidCrmiConfig;

            DbConfig dbconfig = new DbConfigClass();

            dbconfig.DataBaseType = CRMI_DBTYPE_MSSSQL;
            dbconfig.SqlServer = configuration.Server;
            dbconfig.SqlDatabaseName = configuration.Database;
            dbconfig.SqlWinAuth = configuration.UseNTAuthentication ? 1 : 0;
            dbconfig.SetData1(passwordKey, configuration.User);
            dbconfig.SetData2(passwordKey, configuration.Data1);
            dbconfig.SaveUpdates(passwordKey);
        }

        public void LoadModifySave(Action<DatabaseBackend> callbackFunction)
        {
            throw new NotSupportedException();
        }
    }
}
