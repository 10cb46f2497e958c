using System.Collections.Generic;
using System.Linq;
using NotificationOP;
using ScanResultsDatabase.EntityFramework;
using ScanResultsDatabase.Queries;
using Dependency;
using DataCentralizationDBAndDisk;
using DataCentralizationDBAndDisk.DiskToDB;
using DataCentralizationMonitor.Properties;

namespace DataCentralizationMonitor {
    /// <summary>
    /// The known-uid cache is loaded at construction. It lets the first file from an unseen site
    /// raise a single "site added" notification.
    /// </summary>
    public class NotificationCaller {
        private readonly NotificationService notificationService = new NotificationService();
        List<string> existingCentralManagementAgentUids;
        private readonly CentralManagementAgentTable centralManagementAgentTable;
        private readonly ISqlGateway sqlGateway;


        public NotificationCaller(ISqlGateway sqlGateway) {
            this.sqlGateway = sqlGateway;
            centralManagementAgentTable = new CentralManagementAgentTable(sqlGateway);
            existingCentralManagementAgentUids = centralManagementAgentTable.GetAllCentralManagementAgentUids();
        }



        public void OnFileWasImported(ResultOfPickupFile resultOfPickupFile) {
            // Sync-fixed handling runs before the new-site check, for every imported file with a
            // uid.
            OnSyncError(resultOfPickupFile);
            OnNewSiteAdded(resultOfPickupFile);
           
        }

        public void OnNewSiteAdded(ResultOfPickupFile resultOfPickupFile) {
            // Raise new notification if a new site was added
            if (existingCentralManagementAgentUids.Contains(resultOfPickupFile.CentralManagementAgentUid)) {
                return;
            }

            // The import is expected to have already created the agent row; otherwise Name would
            // be read from a missing record.
            CentralManagementAgent centralManagementAgent = centralManagementAgentTable.GetByUid(resultOfPickupFile.CentralManagementAgentUid);
            string notificationText = string.Format(Resources.IDS_NewSiteAdded, centralManagementAgent.Name);
            var notification = new Notification() { Level = NotificationLevel.Info, Type = NotificationType.NEW_CENTRAL_MANAGEMENT_AGENT, SiteName = centralManagementAgent.Name, Message = notificationText };
                notificationService.AddNotification(notification, true);

            //If we've added a notification, update our list of existing agent uids.
            existingCentralManagementAgentUids = centralManagementAgentTable.GetAllCentralManagementAgentUids();
        }

        public void OnSyncError(ResultOfPickupFile resultOfPickupFile) {
            var notificationGenerator = new DataCentralizationNotificationGenerator(sqlGateway);
            notificationGenerator.GenerateWasFixedIfNeeded(resultOfPickupFile.CentralManagementAgentUid);
        }
    }
}
