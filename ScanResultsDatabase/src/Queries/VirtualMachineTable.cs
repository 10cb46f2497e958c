/*
 * Reads virtual machine rows for one application user session and one application given by name,
 * version and vendor. Get sends the four values as named parameters with a resource-stored query
 * through DBGetter.GetList, which maps the rows onto VirtualMachineExtended.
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
    public class VirtualMachineTable
    {
        readonly ISqlGateway sqlGateway;
        static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public VirtualMachineTable(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public List<VirtualMachineExtended> Get(String name, String version, String vendorName, int applicationUserSessionID)
        {
            // The context lives only for this call inside DBGetter; a failing query comes back as
            // DBGetterException with its text.
            return DBGetter.GetList<VirtualMachineExtended>(sqlGateway, VirtualMachineTableResources.QRY_GetVirtualMachines,
                                                            new SqlParameter("@paramApplicationUserSessionID", applicationUserSessionID),
                                                            new SqlParameter("@paramName", name),
                                                            new SqlParameter("@paramVersion", version),
                                                            new SqlParameter("@paramVendorName", vendorName));
        }
    }
}
