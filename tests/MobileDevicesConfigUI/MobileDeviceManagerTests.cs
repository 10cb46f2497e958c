/*
 * Drives the mobile device manager against a recording framework, saving, replacing and refreshing
 * management sources and retention settings. Each test then reloads to check what was written.
 * Every test instance points ConfigStore at a fresh temporary folder before the manager loads, so
 * no test sees another's sources. Each RequestRefreshUI raise is counted in refreshes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CrmiModuleLib;
using MobileDevicesConfigOP;
using MobileDevicesConfigUI;
using Tests.Operations;
using Xunit;

namespace Tests.MobileDevicesConfigUI
{
    public class MobileDeviceManagerTests
    {
        readonly RecordingFramework framework = new RecordingFramework();
        readonly MobileDeviceManager manager;
        int refreshes;

        public MobileDeviceManagerTests()
        {
            // Must be set before GetInstance and Load, so the manager reads from the empty folder.
            ConfigStore.DataFolder = Path.Combine(Path.GetTempPath(), "mdm-tests-" + Path.GetRandomFileName());
            manager = MobileDeviceManager.GetInstance();
            manager.SetFramework(framework);
            manager.Load();
            manager.RequestRefreshUI += delegate { refreshes++; };
        }

        /// <summary>
        /// Builds a source with every listed account managed, port 22 and the user admin.
        /// </summary>
        static ManagementSource Source(int type, string server, params string[] managedAccounts)
        {
            ManagementSource source = new ManagementSource { type = type, server = server, SSHPort = 22 };
            source.credential.Username = "admin";
            source.managedAccounts = managedAccounts.Select(a => new Account(a, true)).ToList();
            return source;
        }

        [Fact]
        public void SavedSource_IsStoredWithItsAccounts_AndTheDashboardIsToldToRefresh()
        {
            // A source is staged with UpdateCurrentManagementSource and is only written by
            // SaveCurrentManagementSource.
            manager.UpdateCurrentManagementSource(Source(2, "mail.example.com", "a@example.com", "b@example.com"));
            manager.SaveCurrentManagementSource(true);

            // Saving sends a single request from the config module, asking the overview framework
            // to refresh unmanaged devices, and raises RequestRefreshUI once.
            Assert.Equal(new[] { "idMobileDevicesConfigUI>idOverviewFramework:ForceRefreshUnmanagedDevicesUI" }, framework.Requests);
            Assert.Equal(1, refreshes);
            // Reloading shows that the source and its managed accounts come from storage.
            manager.Load();
            ManagementSource stored = manager.GetManagementSources().Single();
            Assert.Equal(2, stored.type);
            Assert.Equal("admin", stored.credential.Username);
            Assert.Equal(22, stored.SSHPort);
            Assert.Equal(new[] { "a@example.com", "b@example.com" }, stored.managedAccounts.Where(a => a.IsManaged).Select(a => a.Name));
            // The server lookup ignores case.
            Assert.True(manager.IsSourceManaged("MAIL.example.com"));
            Assert.False(manager.IsSourceManaged("other.example.com"));
        }

        [Fact]
        public void ChangedSource_ReplacesTheOldServer()
        {
            manager.UpdateCurrentManagementSource(Source(1, "exchange1", "a@example.com"));
            manager.SaveCurrentManagementSource(true);
            ManagementSource old = manager.GetManagementSources().Single();

            // Replacing the old source by value removes exchange1, so one source remains, with
            // both accounts; together with the first save, the refresh count reaches 2.
            manager.UpdateManagementSource(old, Source(1, "exchange2", "a@example.com", "c@example.com"));
            manager.Load();
            ManagementSource stored = manager.GetManagementSources().Single();
            Assert.Equal("exchange2", stored.server);
            Assert.Equal(2, stored.managedAccounts.Count);
            Assert.Equal(2, refreshes);
        }

        [Fact]
        public void RefreshNow_MarksTheSourcesRecurrenceToOccur()
        {
            manager.UpdateCurrentManagementSource(Source(3, "apps.example.com"));
            manager.SaveCurrentManagementSource(true);

            // Only the known server changes stored state; for the unknown server there is
            // afterwards no source to move to.
            manager.RequestRefreshInformationNow("apps.example.com");
            manager.RequestRefreshInformationNow("unknown.example.com");
            // A new config object reads the stored data, which shows that the forced flag was
            // saved on the apps source's recurrence.
            MobileDeviceConfigClass config = new MobileDeviceConfigClass();
            Assert.True(config.MoveToManagementSource("apps.example.com"));
            Assert.True(config.Recurrence.ForcedOccurNow);
            Assert.False(config.MoveToManagementSource("unknown.example.com"));
        }

        [Fact]
        public void Retention_RoundTrips_AndOutOfRangeOrUnknownValuesFallBackToSixMonths()
        {
            manager.SetRetention(3, MobileDeviceRetention.Unit.WEEKS);
            MobileDeviceRetention retention = manager.GetRetention();
            Assert.Equal(3, retention.timeAmount);
            Assert.Equal(MobileDeviceRetention.Unit.WEEKS, retention.timeUnit);

            MobileDeviceConfigClass config = new MobileDeviceConfigClass();
            // 5001 is out of range and "years" is not a known unit; after saving, the manager
            // reads back the default of 6 months.
            config.SetRetention(5001, "years");
            config.SaveUpdates();
            retention = manager.GetRetention();
            Assert.Equal(6, retention.timeAmount);
            Assert.Equal(MobileDeviceRetention.Unit.MONTHS, retention.timeUnit);
        }
    }
}
