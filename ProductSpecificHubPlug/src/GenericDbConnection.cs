using System;
using System.Reflection;
using Configuration;
using HubBetweenProducts;
using Logging;

namespace ProductSpecificHubPlug.Implementation
{
    public sealed class GenericDbConnection : BaseGenericDBConnection
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public GenericDbConnection()
        {
            ReloadDBConfigData();
        }

        public override void SetString(string value)
        {
            connectionString = value;
        }

        protected override void ReloadDBConfigData()
        {
            try
            {
                var databaseBackend = ConfigurationXmlStore<DatabaseBackend>.Make().Load();

                var backend = databaseBackend.Database;
                connectionString = databaseBackend.GetString(ConnStringType.OleDb);

                _dbBackedName = backend;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
    }
}
