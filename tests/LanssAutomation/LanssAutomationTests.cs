using System;
using System.IO;
using Configuration;
using CrmiModuleLib;
using DatabaseBackendChangerOP;
using LanssAutomation;
using Xunit;

namespace Tests.LanssAutomation
{
    /// <summary>
    /// The automation helpers over the engine's database settings, kept in a folder of their own.
    /// </summary>
    [Collection("EngineData")]
    public class LanssAutomationTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "lanss-automation-" + Guid.NewGuid().ToString("N"));

        public LanssAutomationTests()
        {
            ConfigStore.DataFolder = folder;
        }

        public void Dispose()
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        [Fact]
        public void ChangingToTheSameSqlServerNeedsNoServerAndStoresTheNewLoginInTheEngine()
        {
            DbConfig config = new DbConfigClass();
            config.DataBaseType = 1;
            // Port 1 on this machine: nothing listens there, and nothing connects to it.
            config.SqlServer = "127.0.0.1,1";
            config.SqlDatabaseName = "scans";
            config.SqlWinAuth = 1;
            config.SetData1("", "old");
            config.SaveUpdates("");
            var backend = new DBBackend();
            Assert.True(backend.IsDBBackendSqlServer());

            Assert.Equal(ResultOfChange.Success, backend.ChangeToMssqlForceDeleteRecreate(new DatabaseBackend(true, "127.0.0.1,1", "scans", "new", "pw", false, 12)));

            DbConfig stored = new DbConfigClass();
            Assert.Equal((1, "new", "pw", 1), (stored.DataBaseType, stored.GetData1(""), stored.GetData2(""), stored.SqlWinAuth));
        }
    }
}
