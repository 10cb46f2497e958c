/*
 * Reads recently detected antivirus threats for one application user session and one application
 * given by name, version and vendor. Get passes the four values as named parameters to a query
 * stored in the resources class, and DBGetter.GetList turns the result rows into
 * AntivirusRecentlyDetectedThreatExtended objects.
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
    public class AntivirusRecentlyDetectedThreatTable
    {
        readonly ISqlGateway sqlGateway;
        static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public AntivirusRecentlyDetectedThreatTable(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public List<AntivirusRecentlyDetectedThreatExtended> Get(String name, String version, String vendorName, int applicationUserSessionID)
        {
            // The context is created and disposed inside DBGetter for this call; a failing query
            // is rethrown as DBGetterException with the query text.
            return DBGetter.GetList<AntivirusRecentlyDetectedThreatExtended>(sqlGateway, AntivirusRecentlyDetectedThreatTableResources.QRY_GetAntivirusRecentlyDetectedThreat,
                                                            new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                                                            new SqlParameter("@paramName", name),
                                                            new SqlParameter("@paramVersion", version),
                                                            new SqlParameter("@paramVendorName", vendorName));
        }
    }
}
