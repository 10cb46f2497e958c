/*
 * Reads disk encryption locations for one application user session and one application identified
 * by name, version and vendor. Get hands the four values as named SQL parameters, with a query
 * text from the resources class, to DBGetter.GetList, which maps each row onto
 * DiskEncryptionLocationsExtended.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data.SqlClient;
using Dependency;
using Logging;
using ScanResultsDatabase.EntityFramework;
using ScanResultsDatabase.Properties;
using ScanResultsDatabase;

namespace ScanResultsDatabase.Queries
{
    public class DiskEncryptionLocationTable
    {
        readonly ISqlGateway sqlGateway;
        static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public DiskEncryptionLocationTable(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public List<DiskEncryptionLocationsExtended> Get(String name, String version, String vendorName, int applicationUserSessionID)
        {
            // DBGetter creates and disposes the context for this call; query failures arrive as
            // DBGetterException holding the query text.
            return DBGetter.GetList<DiskEncryptionLocationsExtended>(sqlGateway, DiskEncryptionLocationTableResources.QRY_GetDiskEncryptionLocations,
                                                            new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                                                            new SqlParameter("@paramName", name),
                                                            new SqlParameter("@paramVersion", version),
                                                            new SqlParameter("@paramVendorName", vendorName));
        }
    }
}
