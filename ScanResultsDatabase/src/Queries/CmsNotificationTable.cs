/*
 * Lists the notifications linked to one CMS user through the CmsNotificationToCmsUser join table,
 * returning every column of each matching CmsNotification row.
 */
using System;
using System.Collections.Generic;
using Dependency;
using Logging;
using ScanResultsDatabase.EntityFramework;
using System.Data.SqlClient;

namespace ScanResultsDatabase.Queries
{
    public class CmsNotificationTable
    {
        readonly ISqlGateway sqlGateway;

        public CmsNotificationTable(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public List<CmsNotification> GetNotificationsByUser(long cmsUserID)
        {
            // Only CmsNotification columns are selected so the rows map onto CmsNotification; the
            // user ID travels as @paramCmsUserID rather than inside the text.
            String sqlQuery = @"SELECT [CmsNotification].*
FROM [CmsNotification]
INNER JOIN [CmsNotificationToCmsUser] ON [CmsNotification].[CmsNotificationID]=[CmsNotificationToCmsUser].[CmsNotificationID]
WHERE [CmsNotificationToCmsUser].[CmsUserID]=@paramCmsUserID";

            return DBGetter.GetList<CmsNotification>(sqlGateway, sqlQuery, new SqlParameter("@paramCmsUserID", cmsUserID));
        }
    }
}
