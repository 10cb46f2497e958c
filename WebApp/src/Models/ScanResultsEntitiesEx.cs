/*
 * Exposes one eagerly created instance that builds ScanResultsEntities for the database backend
 * named in the XML configuration at the time of the call.
 */
using Configuration;
using ScanResultsDatabase;
using ScanResultsDatabase.EntityFramework;

namespace WebApp.Models
{
    public class ScanResultsEntitiesEx : IScanResultsEntitiesEx
    {
        static IScanResultsEntitiesEx _instance = new ScanResultsEntitiesEx();

        private ScanResultsEntitiesEx()
        {

		}

        public static IScanResultsEntitiesEx Instance
        {
            get
            {
                return _instance;
            }
        }

        public ScanResultsEntities MakeScanResultsEntitiesUsingCurrentDBBackend()
        {
            // The backend configuration is loaded on each call rather than cached in this class,
            // and its SqlClient string is handed to the factory.
            var dbBackendStore = ConfigurationXmlStore<DatabaseBackend>.Make();
            DatabaseBackend dbBackend = dbBackendStore.Load();
            string connString = dbBackend.GetString(ConnStringType.SqlClient);

            return ScanResultsEntitiesFactory.Make( connString );
        }

	}
}
