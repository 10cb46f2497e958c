/*
 * Keeps the CmsNotificationToCmsUser link table in step with a desired set of notification-user
 * pairs, either for one user or for one notification. Each DeleteExtraRows and AddMissingRows pair
 * builds the same "should exist" set: every CmsNotification cross-joined with CmsUser, then
 * filtered. A LEFT JOIN against the existing link rows finds the difference, which is deleted or
 * inserted. The two calls act on separate differences, so running both with the same arguments
 * leaves the table matching the desired set in either order. GetUsersForNotification reads the
 * result back through Entity Framework.
 */
using System.Collections.Generic;
using System.Linq;
using ScanResultsDatabase.EntityFramework;
using System.Data.OleDb;

namespace ScanResultsDatabase.Queries
{
    public class CmsNotificationToCmsUserTable
    {
        private readonly Dependency.ISqlGateway sqlGateway;
        public CmsNotificationToCmsUserTable(Dependency.ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        /// <summary>
        /// Per-user scope: notifications whose CentralManagementAgentID is null are always wanted.
        /// With the flag set, every notification is wanted; otherwise only those whose agent ID is
        /// in the list, e.g. [3, 7] gives " OR ([CmsNotification].[CentralManagementAgentID] IN(3,
        /// 7))". An empty list with the flag off leaves only the null-agent notifications.
        /// </summary>
        public void DeleteExtraRows(long cmsUserID, bool shouldUserGetNotificationsForAllCentralManagementAgents, List<int> centralManagementAgentIds)
        {
            string centralManagementAgentIdsExtraClause = string.Empty;
            string centralManagementAgentIdsString = string.Join(", ", centralManagementAgentIds);
            if (shouldUserGetNotificationsForAllCentralManagementAgents)
            {
                // Makes the agent filter true for every notification row, so the null-agent test
                // no longer limits anything.
                centralManagementAgentIdsExtraClause = " OR (1=1)";
            }
            else if (!string.IsNullOrEmpty(centralManagementAgentIdsString))
            {
                centralManagementAgentIdsExtraClause = string.Format(" OR ([CmsNotification].[CentralManagementAgentID] IN({0}))", centralManagementAgentIdsString);
            }

            // RowsWhichExist holds this user's link rows, and RowsWhichShouldExist holds the
            // wanted pairs. Its constant 0 column only matches the other side's shape. Rows with
            // no wanted partner come out with null CmsNotificationID and are deleted by their
            // CmsNotificationToCmsUserID key.
            string sql = string.Format
            (@"DELETE FROM [CmsNotificationToCmsUser]
WHERE [CmsNotificationToCmsUser].[CmsNotificationToCmsUserID] IN
(
SELECT [RowsWhichExist].[CmsNotificationToCmsUserID] FROM
(SELECT [CmsNotificationToCmsUser].[CmsNotificationToCmsUserID], [CmsNotificationToCmsUser].[CmsNotificationID], [CmsNotificationToCmsUser].[CmsUserID]
FROM [CmsNotificationToCmsUser]
WHERE ([CmsNotificationToCmsUser].[CmsUserID]={0})) [RowsWhichExist]
LEFT JOIN
(SELECT 0 AS [CmsNotificationToCmsUserID], [CmsNotification].[CmsNotificationID], [CmsUser].[CmsUserID] FROM [CmsNotification]
INNER JOIN [CmsUser] ON 1=1
WHERE ([CmsUser].[CmsUserID]={0}) AND (([CmsNotification].[CentralManagementAgentID] IS NULL){1})) [RowsWhichShouldExist]
ON [RowsWhichShouldExist].[CmsNotificationID]=[RowsWhichExist].[CmsNotificationID] AND [RowsWhichShouldExist].[CmsUserID]=[RowsWhichExist].[CmsUserID]
WHERE [RowsWhichShouldExist].[CmsNotificationID] IS NULL
)", cmsUserID, centralManagementAgentIdsExtraClause);
            sqlGateway.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Inserts only the wanted pairs that have no existing link row, so a second call with the
        /// same arguments inserts nothing. If cmsUserID matches no CmsUser row, the cross join is
        /// empty and nothing is added.
        /// </summary>
        public void AddMissingRows(long cmsUserID, bool shouldUserGetNotificationsForAllCentralManagementAgents, List<int> centralManagementAgentIds)
        {
            string centralManagementAgentIdsExtraClause = string.Empty;
            string centralManagementAgentIdsString = string.Join(", ", centralManagementAgentIds);
            if (shouldUserGetNotificationsForAllCentralManagementAgents)
            {
                centralManagementAgentIdsExtraClause = " OR (1=1)";
            }
            else if (!string.IsNullOrEmpty(centralManagementAgentIdsString))
            {
                centralManagementAgentIdsExtraClause = string.Format(" OR ([CmsNotification].[CentralManagementAgentID] IN({0}))", centralManagementAgentIdsString);
            }

            string sql = string.Format
            (@"INSERT INTO [CmsNotificationToCmsUser] ([CmsNotificationID], [CmsUserID])
SELECT [RowsWhichShouldExist].[CmsNotificationID], [RowsWhichShouldExist].[CmsUserID] FROM
(SELECT [CmsNotification].[CmsNotificationID], [CmsUser].[CmsUserID] FROM [CmsNotification]
INNER JOIN [CmsUser] ON 1=1
WHERE ([CmsUser].[CmsUserID]={0}) AND (([CmsNotification].[CentralManagementAgentID] IS NULL){1})) [RowsWhichShouldExist]
LEFT JOIN
(SELECT [CmsNotificationToCmsUser].[CmsNotificationID], [CmsNotificationToCmsUser].[CmsUserID]
FROM [CmsNotificationToCmsUser]
WHERE ([CmsNotificationToCmsUser].[CmsUserID]={0})) [RowsWhichExist]
ON [RowsWhichShouldExist].[CmsNotificationID]=[RowsWhichExist].[CmsNotificationID] AND [RowsWhichShouldExist].[CmsUserID]=[RowsWhichExist].[CmsUserID]
WHERE [RowsWhichExist].[CmsNotificationID] IS NULL", cmsUserID, centralManagementAgentIdsExtraClause);

            sqlGateway.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Per-notification scope: the wanted users for this notification are those whose Name is
        /// in userNames, and every other link row for the notification is removed. Names are bound
        /// as parameters, while the notification ID is formatted into the text.
        /// </summary>
        public void DeleteExtraRows(long cmsNotificationID, List<string> userNames)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            string userNamesString = GetUserNamesParameterList(userNames, parameters);
            string sql = string.Format
            (@"DELETE FROM [CmsNotificationToCmsUser]
WHERE [CmsNotificationToCmsUser].[CmsNotificationToCmsUserID] IN
(
SELECT [RowsWhichExist].[CmsNotificationToCmsUserID] FROM
(SELECT [CmsNotificationToCmsUser].[CmsNotificationToCmsUserID], [CmsNotificationToCmsUser].[CmsNotificationID], [CmsNotificationToCmsUser].[CmsUserID]
FROM [CmsNotificationToCmsUser]
WHERE ([CmsNotificationToCmsUser].[CmsNotificationID]={0})) [RowsWhichExist]
LEFT JOIN
(SELECT 0 AS [CmsNotificationToCmsUserID], [CmsNotification].[CmsNotificationID], [CmsUser].[CmsUserID] FROM [CmsNotification]
INNER JOIN [CmsUser] ON 1=1
WHERE [CmsNotification].[CmsNotificationID]={0} AND ([CmsUser].[Name] IN ({1}))) [RowsWhichShouldExist]
ON [RowsWhichShouldExist].[CmsNotificationID]=[RowsWhichExist].[CmsNotificationID] AND [RowsWhichShouldExist].[CmsUserID]=[RowsWhichExist].[CmsUserID]
WHERE [RowsWhichShouldExist].[CmsNotificationID] IS NULL
)", cmsNotificationID, userNamesString);
            sqlGateway.ExecuteNonQuery(sql, parameters.ToArray());
        }

        /// <summary>
        /// Links each named user to the notification unless a link row already exists. Names with
        /// no matching CmsUser simply produce no row.
        /// </summary>
        public void AddMissingRows(long cmsNotificationID, List<string> userNames)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            string userNamesString = GetUserNamesParameterList(userNames, parameters);
            string sql = string.Format
             (@"INSERT INTO [CmsNotificationToCmsUser] ([CmsNotificationID], [CmsUserID])
SELECT [RowsWhichShouldExist].[CmsNotificationID], [RowsWhichShouldExist].[CmsUserID] FROM
(SELECT [CmsNotification].[CmsNotificationID], [CmsUser].[CmsUserID] FROM [CmsNotification]
INNER JOIN [CmsUser] ON 1=1
WHERE [CmsNotification].[CmsNotificationID]={0} AND ([CmsUser].[Name] IN ({1}))) [RowsWhichShouldExist]
LEFT JOIN
(SELECT [CmsNotificationToCmsUser].[CmsNotificationID], [CmsNotificationToCmsUser].[CmsUserID]
FROM [CmsNotificationToCmsUser]
WHERE ([CmsNotificationToCmsUser].[CmsNotificationID]={0})) [RowsWhichExist]
ON [RowsWhichShouldExist].[CmsNotificationID]=[RowsWhichExist].[CmsNotificationID] AND [RowsWhichShouldExist].[CmsUserID]=[RowsWhichExist].[CmsUserID]
WHERE [RowsWhichExist].[CmsNotificationID] IS NULL", cmsNotificationID, userNamesString);
            sqlGateway.ExecuteNonQuery(sql, parameters.ToArray());
        }

        private static string GetUserNamesParameterList(List<string> userNames, List<OleDbParameter> parameters)
        {
            // Returns a literal so the IN list is still valid SQL when there are no names.
            if (userNames.Count == 0)
            {
                return "''";
            }
            List<string> parameterNames = new List<string>();
            for (int index = 0; index < userNames.Count; index++)
            {
                string parameterName = "@paramUserName" + index;
                parameterNames.Add(parameterName);
                // Null names are bound as empty strings.
                parameters.Add(new OleDbParameter(parameterName, userNames[index] ?? string.Empty));
            }
            return string.Join(", ", parameterNames);
        }

        /// <summary>
        /// Joins link rows to CmsUser on CmsUserID, keeps those for the given notification and
        /// projects the user side. A user linked more than once would appear more than once. A
        /// fresh EntityFrameworkCommands is built over the same gateway on each call.
        /// </summary>
        public List<CmsUser> GetUsersForNotification(long cmsNotificationID)
        {
            EntityFrameworkCommands entityFrameworkCommands = new EntityFrameworkCommands(sqlGateway);
            return entityFrameworkCommands.GetListEx(db => db.CmsNotificationToCmsUser
                .Join(db.CmsUser,
                    ntou => ntou.CmsUserID,
                    u => u.CmsUserID,
                    (ntou, u) => new { ntou, u })
                .Where(h => h.ntou.CmsNotificationID == cmsNotificationID)
                .Select(h => h.u));
        }
    }
}
