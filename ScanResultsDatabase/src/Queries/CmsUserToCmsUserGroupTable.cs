/*
 * Lists the CmsUser rows that belong to a user group, found by the group's name through the
 * CmsUserToCmsUserGroup link table.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using ScanResultsDatabase.EntityFramework;

namespace ScanResultsDatabase.Queries
{
    public class CmsUserToCmsUserGroupTable
    {
        private readonly Dependency.ISqlGateway sqlGateway;
        public CmsUserToCmsUserGroupTable(Dependency.ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }
        public List<CmsUser> GetUsersInUserGroup(string userGroupName)
        {
            // Both inner joins drop link rows whose group or user is missing. The group name must
            // match exactly, and a name with no group gives no rows. The query binds its name
            // through a SqlParameter, unlike the OleDbParameter used by the other tables.
            return DBGetter.GetList<CmsUser>
            (
            sqlGateway,
            @"SELECT [CmsUser].* FROM [CmsUserToCmsUserGroup]
INNER JOIN [CmsUserGroup] ON [CmsUserToCmsUserGroup].[CmsUserGroupID]=[CmsUserGroup].[CmsUserGroupID]
INNER JOIN [CmsUser] ON [CmsUserToCmsUserGroup].[CmsUserID]=[CmsUser].[CmsUserID]
WHERE [CmsUserGroup].[Name]=@paramUserGroupName", new SqlParameter("@paramUserGroupName", userGroupName)
            );
        }
    }
}
