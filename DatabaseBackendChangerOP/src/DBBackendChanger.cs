/*
 * Switches the program to a new SQL Server database backend. It compares the new settings with the
 * stored ones, checks that the server is reachable, that the credentials work and that its major
 * version is at least 10, then deletes, creates, checks or upgrades the database and finally
 * stores the new settings. Change is the entry point and calls HandleConnectionStringChange, which
 * runs the MssqlPrimitive probes before any database work done through the unmanaged install
 * library. The structure XML and upgrade script are looked up under the directory given to the
 * constructor. As an installer custom action it skips the comparisons with stored settings and
 * saves nothing.
 */
using System;
using System.IO;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using Configuration;
using Dependency;
using Logging;
using NetFrameworkExtension;
using Branding;
using UnmanagedLibraries;

namespace DatabaseBackendChangerOP
{
    public class DBBackendChanger
    {
        private readonly DatabaseBackend newDatabaseBackend;
        private readonly DBChangeForcedOptions forcedOptions;
        private readonly MssqlPrimitive mssqlPrimitives;
        /// <summary>
        /// Supplies the currently stored backend for both sameness checks and receives the new
        /// backend once a change succeeds outside installer mode.
        /// </summary>
        private readonly IConfigurationStore<DatabaseBackend> connectionAttributesStorer;
        private readonly string dbStructureXmlFilename;
        private readonly string directoryOfDBStructureFile;
        /// <summary>
        /// When true, the shortcut comparisons against the stored settings are skipped, so every
        /// check runs, and the new settings are not saved.
        /// </summary>
        private readonly bool runInInstallerKitCustomAction;
        /// <summary>
        /// Product being installed; used only to refuse a database that GetProductTypeFromDB
        /// reports as LANSS when this is SELLALIA.
        /// </summary>
        private readonly ProductType productType;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public DBBackendChanger(DatabaseBackend newDatabaseBackend, DBChangeForcedOptions forcedOptions,
            MssqlPrimitive mssqlPrimitives, string directoryOfDBStructureFile,
            IConfigurationStore<DatabaseBackend> connectionAttributesStorer, ProductType productType, bool runInInstallerKitCustomAction)
        {
            this.newDatabaseBackend = newDatabaseBackend;
            this.forcedOptions = forcedOptions;
            this.mssqlPrimitives = mssqlPrimitives;
            this.connectionAttributesStorer = connectionAttributesStorer;

            // Guarantees a trailing separator because the upgrade script path is later built by
            // plain string formatting; for example "C:\Kit" becomes "C:\Kit\", giving
            // "C:\Kit\Update\mssqlserver.sql". A null directory throws here.
            directoryOfDBStructureFile = !directoryOfDBStructureFile.EndsWith(Path.DirectorySeparatorChar.ToString())
                ? directoryOfDBStructureFile + Path.DirectorySeparatorChar
                : directoryOfDBStructureFile;
            this.directoryOfDBStructureFile = directoryOfDBStructureFile;
            // Structure description passed to both the create call and the structure check.
            this.dbStructureXmlFilename = Path.Combine(this.directoryOfDBStructureFile, "toolcfg_maintenance.xml");
            this.runInInstallerKitCustomAction = runInInstallerKitCustomAction;
            this.productType = productType;
        }

        /// <summary>
        /// Convenience constructor: probes the server through a new MssqlPrimitive built on the
        /// same backend and keeps the settings in the XML configuration store.
        /// </summary>
        public DBBackendChanger(DatabaseBackend newDatabaseBackend,
            DBChangeForcedOptions forcedOptions, string directoryOfDBStructureFile,
            ProductType productType,
            bool runInInstallerKitCustomAction)
            : this(newDatabaseBackend, forcedOptions, new MssqlPrimitive(newDatabaseBackend), directoryOfDBStructureFile,
                  ConfigurationXmlStore<DatabaseBackend>.Make(), productType, runInInstallerKitCustomAction)
        {
        } 

        public ResultOfChange Change()
        {
            Log.DebugFormat(">> DB backend '{0}'", newDatabaseBackend.ToStringForLogging());

            // A shallow match of every member with the stored backend means nothing changed, so no
            // server is contacted and nothing is saved.
            if (!runInInstallerKitCustomAction && IsSameDBBackend())
            {
                return ResultOfChange.Success;
            }
            // Any failure result is returned as is, and the stored settings stay unchanged.
            var result = HandleConnectionStringChange();
            if (result != ResultOfChange.Success)
            {
                return result;
            }
            if (!runInInstallerKitCustomAction)
            {         
                connectionAttributesStorer.Save(newDatabaseBackend);
            }
            return ResultOfChange.Success;
        }

        public ProductType GetProductTypeFromDB()
        {
            // Defaults to SELLALIA when the HostnameToIid table is missing or empty; a non-empty
            // table marks the database as LANSS.
            var result = ProductType.SELLALIA;
            var sqlGateway = new SqlGateway(newDatabaseBackend.GetString(ConnStringType.Db));
            if (sqlGateway.GetField<int>("SELECT COUNT(*) FROM sysobjects WHERE type = 'U' AND name = 'HostnameToIid'", "") > 0)
            {
                result = sqlGateway.GetField<int>("SELECT COUNT(1) FROM [HostnameToIid]", "") > 0 ? ProductType.LANSS : ProductType.SELLALIA;
            }
            Log.DebugFormat("<< result {0}", result);
            return result;
        }

        /// <summary>
        /// Runs the checks in a fixed order, each returning its own failure code, so every later
        /// step may assume the earlier ones passed: server reachable, credentials accepted, version
        /// adequate, then the database itself.
        /// </summary>
        private ResultOfChange HandleConnectionStringChange()
        {
            // Only the database connection string matters here; if just other members differ, the
            // server is not contacted and Change still saves the new settings.
            if (!runInInstallerKitCustomAction && IsSameConnectionString())
            {
                return ResultOfChange.Success;
            }
            if (!mssqlPrimitives.ExistsSqlServer())
            {
                return ResultOfChange.ServerDoesNotExist;
            }
            if (mssqlPrimitives.AreCredentialsInvalid())
            {
                return ResultOfChange.WrongCredentials;
            }
            if (!mssqlPrimitives.IsSqlServerGreaterOrEqualTo2008())
            {
                return ResultOfChange.OldVersionSqlServer;
            }
            var dbExists = mssqlPrimitives.ExistsDB();
            // The delete-and-recreate option acts only on an existing database; after a successful
            // delete dbExists is false and the branch below creates the database afresh.
            if (dbExists && ((forcedOptions & DBChangeForcedOptions.DeleteRecreateDB) == DBChangeForcedOptions.DeleteRecreateDB))
            {
                if (!TryDeleteDB())
                {
                    return ResultOfChange.CouldNotDeleteDB;
                }
                // Existence is probed again because a delete reported as successful may still
                // leave the database in place.
                dbExists = mssqlPrimitives.ExistsDB();
                if (dbExists)
                {
                    return ResultOfChange.CouldNotDeleteDB;
                }
            }

            // An SELLALIA install refuses an existing database that holds LANSS data instead of
            // checking or upgrading it.
            if (dbExists && (ProductType.SELLALIA == productType) && (GetProductTypeFromDB() == ProductType.LANSS))
            {
                return ResultOfChange.DBIsForLanss;
            }

            if (!dbExists)
            {
                if (!TryCreateDB())
                {
                    return ResultOfChange.CouldNotCreateDB;
                }
            }
            else
            {
                // An existing database is first checked against the structure XML and only
                // upgraded if that check fails.
                var useUpgradeResult = UseOrUpgradeDB();
                if (useUpgradeResult != ResultOfChange.Success)
                {
                    return useUpgradeResult;
                }
            }
            return ResultOfChange.Success;
        }

        /// <summary>
        /// WrongDBStructure means both the check and the upgrade failed; after a successful upgrade
        /// the structure is not checked again.
        /// </summary>
        private ResultOfChange UseOrUpgradeDB()
        {
            if (!TryUseDB())
            {
                if (!TryUpgradeDB())
                {
                    return ResultOfChange.WrongDBStructure;
                }
            }
            return ResultOfChange.Success;
        }

        private bool TryUpgradeDB()
        {
            Log.Debug(">>");
            var result = TryUpgradeDB_InsideLogging();
            Log.DebugFormat("<< {0}", result);
            return result;
        }

        /// <summary>
        /// Reads the current major, minor and micro version from the database and hands them, with
        /// the structure directory and the Update\mssqlserver.sql script, to the library upgrade;
        /// any return code other than success yields false.
        /// </summary>
        private bool TryUpgradeDB_InsideLogging()
        {
            var connStringDB = newDatabaseBackend.GetString(ConnStringType.Db);

            int DBVersionMajor, DBVersionMinor, DBVersionMicro;
            var ret = DorvalixInstSqlLibrary.MainGetDbVersion(connStringDB, out DBVersionMajor, out DBVersionMinor, out DBVersionMicro);
            if (ret != DorvalixInstSqlLibrary.DorvalixInstSql_ReturnCode.DorvalixInstSql_RC_Success)
            {
                Log.DebugFormat("MainGetDbVersion failed and returned %d", ret);
                return false;
            }

            var upgradeScriptFilename = string.Format(@"{0}Update\mssqlserver.sql", directoryOfDBStructureFile);
            ret = DorvalixInstSqlLibrary.MainPerformDbUpgradeEx(connStringDB, newDatabaseBackend.Database, DBVersionMajor, DBVersionMinor, DBVersionMicro, directoryOfDBStructureFile, upgradeScriptFilename);
            if (ret != DorvalixInstSqlLibrary.DorvalixInstSql_ReturnCode.DorvalixInstSql_RC_Success)
            {
                Log.DebugFormat("MainPerformDbUpgradeEx failed and returned %d", ret);
                return false;
            }

            return true;
        }

        private bool TryUseDB()
        {

            // With Windows authentication the library gets an empty user name and password;
            // TryCreateDB and TryDeleteDB repeat the same rule.
            var username = newDatabaseBackend.UseNTAuthentication ? "" : newDatabaseBackend.User;
            var password = newDatabaseBackend.UseNTAuthentication ? "" : newDatabaseBackend.Data1;
            var result = DorvalixInstSqlLibrary.CheckDbStructureSQLServerEx(newDatabaseBackend.Server, newDatabaseBackend.Database, username, password,
                dbStructureXmlFilename, true);
            Log.DebugFormat("<< result {0}'", result);
            return result == DorvalixInstSqlLibrary.DorvalixInstSql_ReturnCode.DorvalixInstSql_RC_Success;
        }

        private bool TryCreateDB()
        {
            var username = newDatabaseBackend.UseNTAuthentication ? "" : newDatabaseBackend.User;
            var password = newDatabaseBackend.UseNTAuthentication ? "" : newDatabaseBackend.Data1;
            string scriptFilenameWithlastMatchingVersion;
            var result = DorvalixInstSqlLibrary.CreateDbOnSQLServerEx(newDatabaseBackend.Server, newDatabaseBackend.Database, username, password, 
                dbStructureXmlFilename, out scriptFilenameWithlastMatchingVersion);
            Log.DebugFormat("<< result {0}", result);
            return result == DorvalixInstSqlLibrary.DorvalixInstSql_ReturnCode.DorvalixInstSql_RC_Success;
        }

        private bool TryDeleteDB()
        {
            var username = newDatabaseBackend.UseNTAuthentication ? "" : newDatabaseBackend.User;
            var password = newDatabaseBackend.UseNTAuthentication ? "" : newDatabaseBackend.Data1;
            var result = DorvalixInstSqlLibrary.DeleteDbFromSQLServerEx(newDatabaseBackend.Server, newDatabaseBackend.Database, username, password);
            Log.DebugFormat("<< result {0}", result);
            return result == DorvalixInstSqlLibrary.DorvalixInstSql_ReturnCode.DorvalixInstSql_RC_Success;
        }

        private bool IsSameDBBackend()
        {
            // Compares the stored and new backend member by member, shallowly, so a single
            // differing member counts as a change.
            return ObjectComparer.ObjectsHaveSameMembers_Shallow(connectionAttributesStorer.Load(), newDatabaseBackend);
        }

        private bool IsSameConnectionString()
        {
            return connectionAttributesStorer.Load().GetString(ConnStringType.Db) == newDatabaseBackend.GetString(ConnStringType.Db);
        }
    }
}
