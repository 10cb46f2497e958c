/*
 * Switches the product's database backend to SQL Server through DBBackendChanger with the
 * DeleteRecreateDB option, and reports whether SQL Server is the current backend.
 */
using Branding;
using CrmiModuleLib;
using DatabaseBackendChangerOP;
using System;

namespace LanssAutomation
{
    public class DBBackend
    {
        public ResultOfChange ChangeToMssqlForceDeleteRecreate(Configuration.DatabaseBackend newDatabaseBackend)
        {
            String dataSyncDatabaseName = BrandingFactory.Make().GetString(BrandingID.DS_DATASYNC_DBNAME);

            ConnectionAttributesStorer attributesStorer = new ConnectionAttributesStorer();
            DBBackendChanger changer = new DBBackendChanger(
                newDatabaseBackend, DBChangeForcedOptions.DeleteRecreateDB,
                new MssqlPrimitive(newDatabaseBackend), dataSyncDatabaseName, attributesStorer, ProductType.LANScout, false);
            return changer.Change();
        }

        public bool IsDBBackendSqlServer()
        {
            DbConfig dbconfig = new DbConfigClass();

            // 1 is the same SQL Server type code that ConnectionAttributesStorer checks in Load
            // and writes in Save.
            return dbconfig.DataBaseType == 1;
        }
    }
}
