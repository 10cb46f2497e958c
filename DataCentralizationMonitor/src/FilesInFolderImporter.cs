using System;
using System.Linq;
using System.Reflection;
using DataCentralizationDBAndDisk;
using DataCentralizationDBAndDisk.DiskToDB;
using Dependency;
using static HubBetweenProducts.DataSyncUtils;
using Logging;
using ManagedDynamicLinking;

namespace DataCentralizationMonitor
{
    /// <summary>
    /// Imports all inbox archives in pickup order. It then notifies session management,
    /// authorization and notifications for each imported file.
    /// </summary>
    public class FilesInFolderImporter {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly Func<bool> shouldStopFunc;
        private readonly DiskToDB diskToDB;
        private readonly FileProcessor fileProcessor;
        private readonly NotificationCaller notificationCaller;
        private readonly AuthorizationCaller authorizationCaller;

        public FilesInFolderImporter(string directory, DiskToDB diskToDB, Func<bool> shouldStopFunc, IFileManagement fileManagement, ISqlGateway sqlGateway) {
            this.diskToDB = diskToDB;
            this.shouldStopFunc = shouldStopFunc;
            fileProcessor = new FileProcessor(fileManagement, directory, null);
            notificationCaller = new NotificationCaller(sqlGateway);
            authorizationCaller = new AuthorizationCaller(sqlGateway);
        }

        public void ParseExistingCompressedFilesFromDirectory() {
            try {
                // Superseded archives are deleted before listing, so only the files that remain
                // are imported.
                fileProcessor.DeleteSupersededFiles("*.7z");
                var startTime = DateTime.Now;
                // ToList snapshots the listing, so files that arrive mid-run wait for the next
                // pass.
                foreach (var fileName in fileProcessor.GetFilesInPickupOrder().ToList()) {
                    // Checked between files only; a single PickupFile call runs to completion.
                    if (shouldStopFunc()) {
                        break;
                    }
                    var resultOfPickupFile = diskToDB.PickupFile(fileName);
                    // A null result means nothing usable was imported, and all follow-up calls are
                    // skipped.
                    if (resultOfPickupFile!=null && resultOfPickupFile.PayloadType == PayloadType.Full) {
                        NotifyUserSessionManagement(resultOfPickupFile);
                    }
                    // Without an agent uid the site cannot be resolved, so authorization and
                    // notifications are skipped.
                    if (resultOfPickupFile!=null && !string.IsNullOrEmpty(resultOfPickupFile.CentralManagementAgentUid)) {
                        authorizationCaller.OnFileWasImported(resultOfPickupFile);
                        notificationCaller.OnFileWasImported(resultOfPickupFile);
                    }
                }
                Log.Info($"Finished importing all existing files in {(DateTime.Now - startTime).TotalSeconds} seconds.");
            }
            catch (Exception e) {
                Log.Error(e);
            }
        }
        
        private void NotifyUserSessionManagement(ResultOfPickupFile resultOfPickupFile) {
            var userSessionManagementService = new CoreServiceDynamicLinking_UserSessionManagementService();
            foreach (var newComputerID in resultOfPickupFile.ComputerIDList) {
                userSessionManagementService.UpdateSessionsForNewComputer(newComputerID);
            }
        }
    }
}
