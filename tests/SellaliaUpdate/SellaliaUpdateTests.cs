/*
 * Exercises the update program's configuration bridge. UpdatesConfig walks the stored packages
 * with first/next calls that move a current-package cursor, GeneralConfig exposes proxy settings,
 * and the built executable is run under mono to check its log and recorded run date. Each test
 * writes through ConfigurationXmlStore to the default storage files; the constructor snapshots
 * those files and Dispose restores them, or deletes them if none existed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Configuration;
using HubBetweenProducts.Interfaces;
using SellaliaUpdate;
using Xunit;

namespace Tests.SellaliaUpdate
{
    /// <summary>
    /// Tests in the UpdateSettings collection do not run in parallel with each other, which the
    /// shared default files require.
    /// </summary>
    [Collection("UpdateSettings")]
    public class SellaliaUpdateTests : IDisposable
    {
        private readonly string settingsFile = ConfigurationXmlStore<UpdateSettings>.GetDefaultStorageFilename();
        private readonly string proxyFile = ConfigurationXmlStore<Proxy>.GetDefaultStorageFilename();
        /// <summary>
        /// Original bytes per file, or null when the file did not exist before the test.
        /// </summary>
        private readonly Dictionary<string, byte[]> shipped = new Dictionary<string, byte[]>();

        public SellaliaUpdateTests()
        {
            foreach (var file in new[] { settingsFile, proxyFile })
            {
                shipped[file] = File.Exists(file) ? File.ReadAllBytes(file) : null;
            }
        }

        public void Dispose()
        {
            foreach (var pair in shipped)
            {
                if (pair.Value != null) File.WriteAllBytes(pair.Key, pair.Value);
                else File.Delete(pair.Key);
            }
        }

        [Fact]
        public void TheUpdaterHandsTheConfiguredUrlToTheEngineAndRecordsItsRun()
        {
            // LastDate uses the yyyyMMddHHmmss form that the final assertion reads back with
            // today's date.
            ConfigurationXmlStore<UpdateSettings>.Make().Save(new UpdateSettings { UpdateRecurrence = new RecurrenceData { LastDate = "20000101000000" } });
            var exe = typeof(UpdatesConfig).Assembly.Location;

            // Runs the program as its own process, which must exit within 60 seconds.
            var process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            Assert.True(process.WaitForExit(60000));

            // The log name ends in the child's process ID, so only this run's file matches.
            var log = Directory.GetFiles(Path.GetDirectoryName(exe), "*_lgcmcupdate_" + process.Id + ".csv");
            try
            {
                // The engine's message comes back through the logger callback; the Url is General\toolcfg_internalconfig.xml's.
                var text = File.ReadAllText(Assert.Single(log));
                Assert.Contains(",WARN,", text);
                Assert.Contains("[updateapi]", text);
                Assert.Contains("'http://127.0.0.1/updates/'", text);
            }
            finally
            {
                // Deleted in finally, so a failed assertion does not leave the log behind.
                Array.ForEach(log, File.Delete);
            }
            Assert.StartsWith(DateTime.Now.ToString("yyyyMMdd"), ConfigurationXmlStore<UpdateSettings>.Make().Load().UpdateRecurrence.LastDate);
        }

        [Fact]
        public void TheEngineReadsStoredPackagesThroughTheCursorAndSavesWhatItAdds()
        {
            ConfigurationXmlStore<UpdateSettings>.Make().Save(new UpdateSettings
            {
                TargetDownloadPath = "/tmp/downloads",
                UpdateRecurrence = new RecurrenceData(),
                Packages = new List<UpdatePackage>
                {
                    new UpdatePackage { Name = "vulns", Version = "2.1", UpdateEnabled = true, AppliesTo = new List<UpdateBuild> { new UpdateBuild { BuildNumber = "100", Condition = ">=" } } },
                    new UpdatePackage { Name = "patches", Version = "1.0" }
                }
            });
            var config = new UpdatesConfig();

            // GetFirstPackage sets the cursor; the option and applies-to reads that follow work on
            // the current package.
            config.GetFirstPackage(out var name);
            config.GetPackageOption("Version", out var version);
            // UpdateEnabled true reads back as the string 1.
            config.GetPackageOption("update", out var update);
            config.GetFirstAppliesToBuild(out var build, out var condition);
            Assert.Equal(("vulns", "2.1", "1", "100", ">="), (name, version, update, build, condition));
            config.GetNextPackage(out name);
            config.GetPackageOption("Check", out var lastCheck);
            // An option with no stored value reads as null.
            Assert.Equal(("patches", null), (name, lastCheck));
            config.GetNextPackage(out name);
            // Past the last package the name is an empty string, not null.
            Assert.Equal("", name);
            // DownloadPath is read from TargetDownloadPath.
            Assert.Equal("/tmp/downloads", config.GetProperty("DownloadPath"));

            // AddPackage makes the new package current, so the SetPackageOption calls below apply
            // to it; the lowercase version name is accepted.
            config.AddPackage("tools");
            config.SetPackageOption("version", "3.0");
            config.SetPackageOption("update", "true");
            config.SaveUpdates();
            // The new package is appended after the two from the file, hence index 2.
            var added = ConfigurationXmlStore<UpdateSettings>.Make().Load().Packages[2];
            Assert.Equal(("tools", "3.0", false), (added.Name, added.Version, added.UpdateEnabled));
        }

        [Fact]
        public void TheProxyPasswordGoesOnlyToTheEngineKeyOfAnAuthenticatingProxy()
        {
            // GetData1 hands the password only for this key; other keys get an empty string.
            const string engineKey = "7C5B7940-3BC4-4888-A8E4-F948A163BD20";
            var store = ConfigurationXmlStore<Proxy>.Make();
            store.Save(new Proxy { Enabled = true, Address = "127.0.0.1", Port = 3128, UseAuthentication = true, Data1 = "pw" });
            var general = new GeneralConfig();
            general.GetData1(engineKey, out var password);
            general.GetData1("other", out var other);
            Assert.Equal(("pw", "", "http://127.0.0.1:3128", "1"), (password, other, general.ProxyServer, general.ProxyEnabled));

            // With the proxy disabled the password is withheld even for the engine key. An address
            // that already has a scheme is kept as is, with the port appended.
            store.Save(new Proxy { Enabled = false, Address = "https://127.0.0.1", Port = 8443, UseAuthentication = true, Data1 = "pw" });
            general = new GeneralConfig();
            general.GetData1(engineKey, out password);
            Assert.Equal(("", "https://127.0.0.1:8443", "0"), (password, general.ProxyServer, general.ProxyEnabled));
        }
    }
}
