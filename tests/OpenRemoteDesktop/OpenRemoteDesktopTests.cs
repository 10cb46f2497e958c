/*
 * Tests the remote desktop status cache, the converter that turns scan values into Enabled,
 * Disabled or Unknown text, and the comparer used for list sorting. The cache is kept as an XML
 * file under the branded data folder. The constructor creates the folder and deletes the file so
 * each test starts empty, and Dispose removes the file again. The collection attribute stops tests
 * that share this file from running in parallel.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Branding;
using OpenRemoteDesktop;
using Xunit;

namespace Tests.OpenRemoteDesktop
{
    // The cache file is <DataDir>\Cache\rdccomputersstatus.xml; each test starts without it.
    [Collection("rdccache")]
    public class OpenRemoteDesktopTests : IDisposable
    {
        static readonly string CacheDir = Path.Combine(BrandingFactory.Make().GetString(BrandingID.DataDir), "Cache");
        static readonly string CacheFile = Path.Combine(CacheDir, "rdccomputersstatus.xml");

        public OpenRemoteDesktopTests()
        {
            Directory.CreateDirectory(CacheDir);
            File.Delete(CacheFile);
        }

        public void Dispose() => File.Delete(CacheFile);

        [Fact]
        public void CachedStatus_SurvivesReloadAndIsDroppedByItsOwnScan()
        {
            // The entry is written through to the file, which a second manager instance then reads
            // back with LoadCacheStatus.
            new RemoteStatusCacheManager().AddComputerToRDCCache(new RDCComputerStatusComputer { Name = "PC1", IP = "10.0.0.5", RDCStatus = 1, ScanID = 7 });

            var reloaded = new RemoteStatusCacheManager();
            reloaded.LoadCacheStatus();
            // Found by IP as well as by name (any case); a later scan keeps the cached status.
            Assert.Equal(1, reloaded.GetComputerCacheStatus("other", "10.0.0.5", 0, 8));
            Assert.Equal(1, reloaded.GetComputerCacheStatus("pc1", "", 0, 8));
            // The scan that cached it gives the caller's status and removes the entry.
            Assert.Equal(0, reloaded.GetComputerCacheStatus("PC1", "", 0, 7));
            Assert.Equal(0, reloaded.GetComputerCacheStatus("PC1", "", 0, 8));
            Assert.DoesNotContain("PC1", File.ReadAllText(CacheFile));
        }

        [Fact]
        public void Converter_PrefersDomainPolicyThenCache()
        {
            var cache = new RemoteStatusCacheManager();
            var converter = new RemoteStatusConverter(cache);

            // Without a cache entry, the result comes from the status and policy texts; null or
            // unrecognised values give Unknown.
            Assert.Equal("Enabled", converter.ConvertRemoteStatusToStringEx("Status 0", "", "PC1", "", 1));
            Assert.Equal("Disabled", converter.ConvertRemoteStatusToStringEx("0", "policy 1", "PC1", "", 1));
            Assert.Equal("Unknown", converter.ConvertRemoteStatusToStringEx(null, null, "PC1", "", 1));
            Assert.Equal("Unknown", converter.ConvertRemoteStatusToStringEx("7", "", "PC1", "", 1));

            cache.AddComputerToRDCCache(new RDCComputerStatusComputer { Name = "PC1", IP = "", RDCStatus = 1, ScanID = 3 });
            // PC1 was cached by scan 3, so this query from the later scan 4 also takes the cached
            // status into account.
            Assert.Equal("Disabled", converter.ConvertRemoteStatusToStringEx("0", "", "PC1", "", 4));
        }

        [Fact]
        public void ListSorting_ByImageThenNumbersByValue()
        {
            var items = new ArrayList
            {
                new ListViewItem("b", 0), new ListViewItem("10", 0), new ListViewItem("9", 0), new ListViewItem("A", 0), new ListViewItem("a", 1)
            };
            // Items are ordered by image index first, so the image-1 item "a" goes last. Within
            // image 0, numeric texts compare by value, putting 9 before 10.
            items.Sort(new ImageTextComparer());
            Assert.Equal(new[] { "9", "10", "A", "b", "a" }, Array.ConvertAll(items.ToArray(), i => ((ListViewItem)i).Text));
        }
    }
}
