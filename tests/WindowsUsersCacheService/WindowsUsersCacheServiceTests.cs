using System;
using System.IO;
using System.Threading;
using WindowsUsersCacheService;
using Xunit;

namespace Tests.WindowsUsersCacheService
{
    public class WindowsUsersCacheServiceTests
    {
        [Fact]
        public void StartRunsTheRefreshWorkerAndStopWaitsForItAndHandsOnItsFailure()
        {
            // Reads the shipped cachetimer.xml beside the binaries.
            var plugin = new WindowsUsersCacheWinServicePlugin();

            plugin.Start();
            Thread.Sleep(1000);

            // Mono has no System.DirectoryServices.AccountManagement, so the worker's first
            // refresh fails and the worker ends before any wait; Stop reports that failure.
            var error = Assert.Throws<AggregateException>(() => plugin.Stop());
            Assert.Contains("System.DirectoryServices.AccountManagement", Assert.IsType<FileNotFoundException>(error.InnerException).FileName);
        }
    }
}
