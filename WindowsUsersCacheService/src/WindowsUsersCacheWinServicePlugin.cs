/*
 * Runs a background loop that refreshes a Windows user cache, then waits a configured number of
 * seconds before refreshing again. The constructor loads that interval from an XML configuration
 * store and creates an unstarted task. Start launches the task, and Stop cancels it and blocks
 * until the loop ends.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using CoreService;
using Configuration;

namespace WindowsUsersCacheService
{
    [ExcludeFromCodeCoverage]
    public class WindowsUsersCacheWinServicePlugin : HubBetweenProducts.IService
    {
        private const int IDN_OneSecondInMilliseconds = 1000;
        private readonly Task workerTask;
        private readonly CancellationTokenSource cancelToken;
        private CacheTimer cacheTimer;

        public WindowsUsersCacheWinServicePlugin()
        {
            cancelToken = new CancellationTokenSource();
            // The task is created unstarted so that Start decides when caching begins; LongRunning
            // suits a loop that blocks in Thread.Sleep.
            workerTask = new Task(TaskAction, TaskCreationOptions.LongRunning);
            LoadCacheTimer();
        }

        public void LoadCacheTimer()
        {
            IConfigurationStore<CacheTimer> configurationStore = ConfigurationXmlStore<CacheTimer>.Make();
            this.cacheTimer = configurationStore.Load();
        }

        public void Start()
        {
            workerTask.Start();
        }

        public void Stop()
        {
            cancelToken.Cancel();
            // This can block for up to about a second after cancelling, because the loop checks
            // the token only between sleeps.
            workerTask.Wait();
        }

        private void TaskAction()
        {
            Log.Debug(">> Starting windows user caching.");
            Log.InfoFormat("test cache timer {0}", cacheTimer.WindowsUserReCacheTimer);
            WindowsUserService windows = new WindowsUserService();

            while (!cancelToken.IsCancellationRequested)
            {
                windows.RefreshCache();
                // Sleeping one second at a time lets cancellation be noticed quickly; an interval
                // of 0 or less skips waiting entirely.
                for (var i = 0; i < this.cacheTimer.WindowsUserReCacheTimer; i++)
                {
                    Thread.Sleep(IDN_OneSecondInMilliseconds);

                    if (cancelToken.IsCancellationRequested)
                    {
                        Log.Info("Closing windows user caching service");
                        // This only leaves the sleep loop; the outer while then sees the
                        // cancellation and exits.
                        break;
                    }
                }
            }
        }

        #region Logger

        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #endregion
    }
}
