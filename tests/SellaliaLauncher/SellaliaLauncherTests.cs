/*
 * Drives the launcher against an in-process web server configuration. One test registers a site
 * and a pool, starts them through RegisteredWebsite and checks the https URL; the other runs
 * Launcher with nothing registered and records the order of its events.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Web.Administration;
using SellaliaLauncher;
using Xunit;

namespace Tests.SellaliaLauncher
{
    // The web server stand-in keeps one configuration per process, so each test starts it empty.
    public class LauncherTests
    {
        private readonly ServerManager manager = new ServerManager();

        /// <summary>
        /// Clearing happens in the constructor, which xUnit runs before every test because it
        /// builds a new instance per test.
        /// </summary>
        public LauncherTests()
        {
            manager.Sites.Clear();
            manager.ApplicationPools.Clear();
        }

        [Fact]
        public async Task RegisteredSiteIsFoundByPartOfItsNameStartedWithItsPoolAndOpensByHttps()
        {
            var pool = new ApplicationPool { Name = "LanGuardServer" };
            var site = new Site { Name = "Security Web Console" };
            site.Bindings.Add(new Binding { Protocol = "http", BindingInformation = "*:80:" });
            site.Bindings.Add(new Binding { Protocol = "https", BindingInformation = "*:443:" });
            manager.Sites.Add(new Site { Name = "Default Web Site" });
            manager.Sites.Add(site);
            manager.ApplicationPools.Add(pool);

            // Both arguments are lowercase parts of the names, so the site and the pool are
            // matched by case-insensitive substring; Default Web Site does not match.
            var registered = new RegisteredWebsite("security", "languardserver");
            await registered.Start();

            // The https binding is chosen over http, and the URL keeps its port, with the machine
            // name as host.
            Assert.Equal("https://" + Environment.MachineName + ":443", registered.Url);
            Assert.Equal(ObjectState.Started, pool.State);
            Assert.Equal(ObjectState.Started, site.State);
        }

        [Fact]
        public async Task MissingSiteEndsTheRunWithErrorThenComplete()
        {
            var launcher = new Launcher();
            var events = "";
            launcher.OnError += (s, e) => events += "error;";
            launcher.OnComplete += (s, e) => events += "complete;";

            await launcher.Run();

            // Error is raised before Complete, each exactly once.
            Assert.Equal("error;complete;", events);
        }
    }
}
