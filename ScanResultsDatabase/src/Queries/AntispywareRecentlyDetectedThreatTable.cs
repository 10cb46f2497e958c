/*
 * Reads recently detected antispyware threats for one application user session and one
 * application, identified by name, version and vendor. Get sends the four values as named SQL
 * parameters with a query text taken from the resources class, and DBGetter.GetList maps each
 * result row onto AntivirusRecentlyDetectedThreatExtended.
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
    public class AntispywareRecentlyDetectedThreatTable
    {
        readonly ISqlGateway sqlGateway;
        static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public AntispywareRecentlyDetectedThreatTable(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public List<AntivirusRecentlyDetectedThreatExtended> Get(String name, String version, String vendorName, int applicationUserSessionID)
        {
            // DBGetter opens and disposes its own context for this single query; any failure
            // surfaces as DBGetterException carrying the query text.
            return DBGetter.GetList<AntivirusRecentlyDetectedThreatExtended>(sqlGateway, AntispywareRecentlyDetectedThreatTableResources.QRY_GetAntispywareRecentlyDetectedThreat,
                                                            new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                                                            new SqlParameter("@paramName", name),
                                                            new SqlParameter("@paramVersion", version),
                                                            new SqlParameter("@paramVendorName", vendorName));
        }
    }
}
