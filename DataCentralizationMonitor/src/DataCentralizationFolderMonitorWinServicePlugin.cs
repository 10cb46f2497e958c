using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Branding;
using DataCentralizationDBAndDisk;
using DataCentralizationDBAndDisk.DiskToDB;
using DataCentralizationMonitor.Properties;
using Dependency;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;
using NotificationOP;
using ScanResultsDatabase;
using ScanResultsDatabase.EntityFramework;
using ScanResultsDatabase.Queries;

namespace DataCentralizationMonitor
{
    /// <summary>
    /// Hosted service plugin. It polls the inbox for .7z files on a worker task, uses a file
    /// watcher only to shorten the wait, and periodically flags sites that have not synced.
    /// </summary>
    public class DataCentralizationFolderMonitorWinServicePlugin : IService, IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        const int IDN_MonitorIntervalInMilliseconds = 1000;
        public const int MINIMUM_INTERVAL_BETWEEN_PARSES_SECONDS = 10;
        const int MAXIMUM_INTERVAL_BETWEEN_PARSES_SECONDS = 60;
        const int SANITY_SCAN_INTERVAL = 360;

        private readonly Task workerTask;
        
        private readonly DiskToDB diskToDB;
        private readonly CancellationTokenSource cancelToken;
        private readonly ISqlGateway sqlGateway;
        private readonly IFileManagement fileManagement;

        private bool fileSystemWatcherHasDetectedNewFiles;
        private int scanCount;
        private FileSystemWatcher fileSystemWatcher;

        private const string IDS_FilesToMonitorGlob = "*.7z";
        private bool isDisposed;

        public DataCentralizationFolderMonitorWinServicePlugin()
        {
            sqlGateway = IocContainer.Resolve<IGenericDbConnection>().GetSqlGateway();
            diskToDB = new DiskToDB(sqlGateway);
            cancelToken = new CancellationTokenSource();
            
            workerTask = new Task(TaskAction, TaskCreationOptions.LongRunning);
            fileManagement = new FileManagement();
        }

        public void Start ()
        {
            workerTask.Start();
            Log.Debug(">>");
        }

        public void Stop ()
        {
            Log.Info("Sending stop signal.");
            cancelToken.Cancel();
            // Blocks until the current pass finishes. An import that is running stops at the next
            // file boundary through the cancellation check.
            workerTask.Wait();
            Log.Info("Stopped.");
        }

        void TaskAction ()
        {
            var directoryToWatchFullPath = new NonConfigurableProductDirectory().Get(NonConfigurableProductDirectoryID.DataCentralizationInbox);
            MonitorDirectory(directoryToWatchFullPath);
            // Built once per worker run, on the first pass that reaches the database, so its
            // known-site list persists across passes.
            FilesInFolderImporter filesInFolderImporter = null;
            while (!cancelToken.IsCancellationRequested) {
                try {
                // Runs on the first pass and then every 360 passes. With up to 60 seconds per
                // pass, that is at most about once every six hours.
                if (scanCount==0 || scanCount == SANITY_SCAN_INTERVAL) {
                    //Get in the habit of checking that all of the sites have synced within the last 7 days.
                    VerifySitesLastSyncTimes();
                }
                if (filesInFolderImporter == null) {
                    filesInFolderImporter = new FilesInFolderImporter(directoryToWatchFullPath, diskToDB, ()=> cancelToken.IsCancellationRequested, new FileManagement(), sqlGateway);
                }
                // The watcher flag is cleared before parsing, so a change raised during the import
                // sets it again and shortens the next wait.
                if (FilesExist(directoryToWatchFullPath, IDS_FilesToMonitorGlob)) {
                    fileSystemWatcherHasDetectedNewFiles = false;
                    filesInFolderImporter.ParseExistingCompressedFilesFromDirectory();
                }
                } catch (Exception ex) {
                    Log.Error("Monitoring pass failed.", ex);
                }
                // The counter is reset after the check above, so it runs 1..360 and the check at
                // 360 fires once per cycle.
                if (scanCount >= SANITY_SCAN_INTERVAL) {
                    scanCount = 0;
                }
                scanCount++;
                // Waits up to 60 one-second ticks. A watcher event only ends the wait after more
                // than 10 ticks, so imports are at least about 11 seconds apart. Cancellation is
                // noticed within one second.
                for (int i = 0; i < MAXIMUM_INTERVAL_BETWEEN_PARSES_SECONDS; i++) {
                    Thread.Sleep(IDN_MonitorIntervalInMilliseconds);
                    if ( cancelToken.IsCancellationRequested ||(fileSystemWatcherHasDetectedNewFiles && i > MINIMUM_INTERVAL_BETWEEN_PARSES_SECONDS)) {
                        break;
                    }
                }
            }
        }

        private bool FilesExist(string directory, string searchPattern) {
            return fileManagement.EnumerateFiles(directory, searchPattern, SearchOption.TopDirectoryOnly).Any();
        }

        private void MonitorDirectory(string directoryToWatchFullPath)
        {
            // The watcher is given the inbox path with any trailing separators trimmed.
            var directorytoWatchWithoutTrailingSlashes = directoryToWatchFullPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            fileSystemWatcher = new FileSystemWatcher ()
                                                            {
                                                                Path = directorytoWatchWithoutTrailingSlashes,
                                                                NotifyFilter = NotifyFilters.LastWrite, 
                                                                Filter = IDS_FilesToMonitorGlob
                                                            };

            fileSystemWatcher.Changed += FileSystemWatcher_OnChanged;
            fileSystemWatcher.EnableRaisingEvents = true;
        }

        void FileSystemWatcher_OnChanged(object sender, FileSystemEventArgs e)
        {
            // Raised on a watcher thread. The flag is only a hint; the loop still polls the folder
            // each pass.
            fileSystemWatcherHasDetectedNewFiles = true;
            Log.Debug("<<");
        }

        private void VerifySitesLastSyncTimes() {
            var centralManagementAgentTable = new CentralManagementAgentTable(sqlGateway);
            // Every stale site gets a new error notification on each check, so repeats occur
            // roughly every six hours until it syncs.
            var siteIdsWithOldSyncEvents= centralManagementAgentTable.GetCentralManagementAgentIdsWhichDidNotSyncInGivenDays(7);
            foreach (var siteId in siteIdsWithOldSyncEvents) {
                var siteName = GetSiteName(sqlGateway, siteId);
                centralManagementAgentTable.SetSyncErrorMessage(string.Format(Resources.IDS_SiteSyncOlderThanXDays, 7), siteId);
                var notificationText = string.Format(Resources.IDS_DataCentralizationNotification_LastSyncOlderThanXDays, siteName, 7);
                var notification = new Notification() {CentralManagementAgentID = siteId, SiteName = siteName, Message = notificationText, Level = NotificationLevel.Error, Type = NotificationType.DATA_CENTRALIZATION_OLDER_THAN_DAYS};
                var notificationService = new NotificationService();
                notificationService.AddNotification(notification, true);
            }
            
        }

        private string GetSiteName( ISqlGateway paramSqlGateway, int centralManagementAgentID) {
            var entityFrameworkCommands = new EntityFrameworkCommands(paramSqlGateway);
            // GetFirst is expected to find the row; the id came from the same table.
            return entityFrameworkCommands.GetFirst<CentralManagementAgent>(row => row.CentralManagementAgentID == centralManagementAgentID).Name;
        }

        public void Dispose() {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) {
            if (isDisposed)
            {
                return;
            }

            // Only the watcher is released. The worker task and cancellation source are not
            // disposed here.
            if (disposing && fileSystemWatcher != null)
            {
                fileSystemWatcher.Dispose();
            }

            isDisposed = true;
        }
    }
}
