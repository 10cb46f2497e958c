/*
 * Produces a warning notification marked as fixed for a central management agent (a site) whose
 * computers have an audit within the last seven days. The agent row is looked up by uid, and its
 * most recent audit time is taken from the computer-to-agent table. The result is compared with
 * the current time from an injectable clock. If there is no audit time at all, nothing is added.
 */
using System;
using System.Reflection;
using Dependency;
using ScanResultsDatabase.Queries;
using Logging;

namespace NotificationOP
{
    public class DataCentralizationNotificationGenerator
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly CentralManagementAgentTable centralManagementAgentTable;
        private readonly ComputerToCentralManagementAgentTable computerToCentralManagementAgentTable;
        /// <summary>
        /// Held behind IDateTimeNow so the time source can be swapped. This constructor always uses
        /// the real clock.
        /// </summary>
        private readonly IDateTimeNow dateTimeNow;

        public DataCentralizationNotificationGenerator(ISqlGateway sqlGateway)
        {
            centralManagementAgentTable = new CentralManagementAgentTable(sqlGateway);
            computerToCentralManagementAgentTable = new ComputerToCentralManagementAgentTable(sqlGateway);
            dateTimeNow = new DateTimeNow();
        }

        public void GenerateWasFixedIfNeeded(string centralManagementAgentUid)
        {
            var cma = centralManagementAgentTable.GetByUid(centralManagementAgentUid);

            // Takes the newest audit time across the computers linked to this agent's id.
            var mostRecentAuditDateTime = computerToCentralManagementAgentTable.GetMostRecentAuditDateTimeForCentralManagementAgentID(cma.CentralManagementAgentID);
            if (!mostRecentAuditDateTime.HasValue)
            {
                return;
            }

            // Example: with now at day 10 noon, the threshold is day 3 noon, so an audit on day 5
            // passes and the fixed notification is added, while an audit on day 2 does not.
            if (mostRecentAuditDateTime.Value > dateTimeNow.Get().AddDays(-7))
            {
                // A new service instance is created for each notification that is raised.
                var notificationService = new NotificationService();
                var newNotification = new Notification()
                {
                    Level = NotificationLevel.Warning,
                    Type = NotificationType.DATA_CENTRALIZATION_OLDER_THAN_DAYS,
                    SiteName = cma.Name,
                    CentralManagementAgentID = cma.CentralManagementAgentID,
                    WasFixed = true,
                };

                notificationService.AddNotification(newNotification, true);
            }

        }
    }
}
