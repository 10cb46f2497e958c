/*
 * Runs a single-instance background host that repeatedly merges and uploads data files to the
 * configured central management server, and roughly once an hour asks that server for updates
 * through a requester. Run takes a machine-wide named mutex so that a second start only logs a
 * warning, then builds a Service and enters MainLoop. Stopping is signalled from outside by the
 * existence of a second named mutex, which GetShouldStop polls at the top of each loop. Upload
 * results and failures are written to the agent table, using a fresh SQL gateway for each write.
 */
using System;
using System.IO;
using System.Threading;
using Logging;
using System.Management;
using System.Text;
using System.Reflection;
using ScanResultsDatabase.Queries;
using ScanResultsDatabase;
using DataCentralizationDBAndDisk;
using Branding;
using Dependency;
using System.Data;
using NetFrameworkExtension;
using HubBetweenProducts;
using Configuration;
using CentralManagementHttpClient;


namespace CentralManagementHost
{
    public class Service
    {
        /// <summary>
        /// The Global\ prefix puts the mutex in the machine-wide namespace, so a host started in
        /// any session finds it.
        /// </summary>
        private const string guidOfMutexIndicatesRunning = "Global\\401BAA50-E3C8-4981-866E-F443291508F5";

        public static void Run(string nameOfStopMutex)
        {
            Log.Debug(">>");
            try
            {
                bool theMutexWasNewlyCreated;
                // When the mutex already exists, the out flag is false and this process does not
                // own it. The handle is held until MainLoop returns, which keeps the name alive
                // for that whole time.
                using (var mutexIndicatesIsRunning = new Mutex(true, guidOfMutexIndicatesRunning, out theMutexWasNewlyCreated))
                {
                    if (!theMutexWasNewlyCreated)
                        Log.Warn("The central management host is already running.");
                    else
                    {
                        Log.Info("Starting central management host.");
                        var dataDirectory = BrandingFactory.Make().GetString(BrandingID.CentralManagementDataDirectory);
                        var service = new Service(nameOfStopMutex, dataDirectory, new FileManagement(), new FileUploader());
                        service.MainLoop();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception that escapes MainLoop is logged here, so it does not end the
                // process as an unhandled exception.
                Log.Error("Process crash.", ex);
            }
            Log.Debug("<<");
        }

        private readonly string nameOfStopMutex;
        private readonly FileManagement fileManagement;
        private readonly FileUploader fileUploader;


        private Service(string nameOfStopMutex, string dataDirectory, FileManagement fileManagement, FileUploader fileUploader)
        {
            this.nameOfStopMutex = nameOfStopMutex;
            this.fileManagement = fileManagement;
            this.fileUploader = fileUploader;
        }

        /// <summary>
        /// Sleeps in 100 ms steps until the time has passed or cancelFunc returns true. For the
        /// 10-minute back-off that is up to 6000 checks, and a stop request is noticed within about
        /// 100 ms.
        /// </summary>
        private static void MoveToCorrectClass_CancellableSeep(Func<bool> cancelFunc, int millisecondsToSleep)
        {
            var startTime = DateTime.Now;
            while (((DateTime.Now - startTime).TotalMilliseconds < millisecondsToSleep) && !cancelFunc.Invoke())
                Thread.Sleep(100);
        }

        private void MainLoop()
        {
            var sqlGateway = GetFreshSqlGateway();
            (new SaveFullComputerDataThread(sqlGateway, GetShouldStop)).ExecuteThread();
            
            // UploadFilesLoop only returns when a stop is requested, or throws. After a throw it
            // is restarted with a new uploader, new getters and a reset hourly timer, but it gets
            // the gateway created above, not any one it replaced internally.
            while (!GetShouldStop())
            {
                try
                {
                    UploadFilesLoop(sqlGateway);
                }
                catch (Exception exception)
                {
                    Log.Error(exception);
                    MoveToCorrectClass_CancellableSeep(GetShouldStop, (int)TimeSpan.FromMinutes(10).TotalMilliseconds);
                }
            }
        }

        private void UploadFilesLoop(ISqlGateway sqlGateway)
        {
            var dataDirectory = new NonConfigurableProductDirectory().Get(NonConfigurableProductDirectoryID.DataDirectory);
            var configurationStore = ConfigurationXmlStore<Configuration.CentralManagement>.Make();

            var dataSyncUploader = new DataSyncUploader(dataDirectory, fileManagement, fileUploader, configurationStore.Load().Server);
            var getServerWithTimestampAndMacAddressHttpGetter = new HttpGetter();
            var getConfigurationHttpGetter = new HttpGetter();
            // MinValue makes the hourly check true on the first pass, so the server is contacted
            // right away.
            var timeWhenAttemptedRequestFromServer = DateTime.MinValue;

            // Item1 is the success flag and Item2 the number of files uploaded.
            var earlierSyncResult = new Tuple<bool, int>(true, 0); //if sync failed then keep this until we have new values
            var isFirstRun = true;
            while (!GetShouldStop())
            {
                try
                {
                    // The configuration is reloaded on each pass, so a changed server is used
                    // without a restart. While no server is configured, earlierSyncResult keeps
                    // its last value.
                    dataSyncUploader.CentralManagementServer = configurationStore.Load().Server;
                    if (dataSyncUploader.CentralManagementServer.Configured)
                        earlierSyncResult = dataSyncUploader.MergeAndUploadAllFiles(GetShouldStop, isFirstRun, 100);
                }
                catch(Exception ex)
                {
                    Log.Error("DataSyncUploader.MergeAndUploadAllFiles", ex);
                    SetSyncErrorMessage(ex.Message);
                    // Rethrowing after recording the message unwinds to MainLoop, which waits 10
                    // minutes before restarting.
                    throw;
                }

                // This pause does not check for a stop request, so stopping can lag by up to 10
                // seconds.
                Thread.Sleep(10000);

                if ((DateTime.Now - timeWhenAttemptedRequestFromServer) > TimeSpan.FromHours(1))
                {
                    try
                    {
                        sqlGateway = GetFreshSqlGateway();
                        var requester = new CentralManagementServerRequester(
                            configurationStore.Load(), GetShouldStop, sqlGateway,
                            getServerWithTimestampAndMacAddressHttpGetter, getConfigurationHttpGetter);
                        requester.Main();
                    }
                    catch (Exception ex)
                    {
                        Log.Error("CentralManagementServerRequester.Main", ex);
                        SetSyncErrorMessage(ex.Message);
                        throw;
                    }
                    // The throw in the catch block skips this line, so only a successful request
                    // resets the hourly timer.
                    timeWhenAttemptedRequestFromServer = DateTime.Now;
                }

                
                // A failure records the uploader's message. On success, the sync time is updated
                // only when files were uploaded and no .7z files remain. For example, Item2 = 3
                // with one .7z file left gives no update.
                if (!earlierSyncResult.Item1)
                {
                    Log.WarnFormat("Upload failed: {0}", dataSyncUploader.ErrorMessage);
                    SetSyncErrorMessage(dataSyncUploader.ErrorMessage);
                }
                else if (earlierSyncResult.Item2 > 0 && AllFilesUploaded(dataDirectory))
                {
                    Log.DebugFormat("Number of files uploaded: {0}", earlierSyncResult.Item2);
                    UpdateLastSyncTime(DateTime.Now);
                }

                isFirstRun = false;
            }
        }

        private ISqlGateway GetFreshSqlGateway()
        {
            return SqlGatewayManager.CreateSqlGateway();
        }

        private bool GetShouldStop()
        {
            Mutex handle;
            // The stop signal is the existence of the named mutex alone. The handle is disposed at
            // once, so this process does not keep the mutex alive.
            if(!Mutex.TryOpenExisting(nameOfStopMutex, out handle))
                return false;
            handle.Dispose();
            Log.Info("The process should stop. The stop mutex exists.");
            return true;
        }

        private bool AllFilesUploaded(string dataSyncDir)
        {
            // Only .7z files directly in the directory are counted, not those in subfolders.
            var numFilesInDataSyncFolderExceptForThisBecauseThisOneIsBeingCreated = fileManagement.EnumerateFiles(dataSyncDir, "*." + "7z", SearchOption.TopDirectoryOnly).Count;
            return (numFilesInDataSyncFolderExceptForThisBecauseThisOneIsBeingCreated == 0);
        }

        /// <summary>
        /// Opens a new gateway and writes to the single agent record whose id the table returns.
        /// </summary>
        private void UpdateLastSyncTime(DateTime time)
        {
            var table = new CentralManagementAgentTable(GetFreshSqlGateway());
            var id = table.GetCentralManagementAgentIDForTheOnlyRecordInLanss();
            table.UpdateLastSyncTime(time, id);
        }

        private void SetSyncErrorMessage(string message)
        {
            var table = new CentralManagementAgentTable(GetFreshSqlGateway());
            var id = table.GetCentralManagementAgentIDForTheOnlyRecordInLanss();
            table.SetSyncErrorMessage(message, id);
        }

        /// <summary>
        /// The logger is named after the declaring type, Service.
        /// </summary>
        readonly static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
