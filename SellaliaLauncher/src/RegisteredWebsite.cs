/*
 * Wraps an IIS site and application pool found by case-insensitive name substring during
 * construction, so a missing match throws from the constructor. Start brings up the pool before
 * the site, each first waiting out a Stopping state. Url is the first binding URL, with https
 * bindings ordered first.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Web.Administration;

namespace SellaliaLauncher
{
    class RegisteredWebsite : IWebsite
    {
        private Site site;
        private ApplicationPool applicationPool;

        public RegisteredWebsite(string siteName, string applicationPoolName)
        {
            using (var manager = new ServerManager())
                {
                site = manager.Sites.FindSiteByName(siteName);
                applicationPool = manager.ApplicationPools.FindByName(applicationPoolName);
                }
        }

        public string Name { get { return site.Name; } }
        public string Url { get { return site.GetBindingUrls().First(); } }

        public async Task Start()
        {
            await applicationPool.StartAsync();
            await site.StartAsync();
        }
}
}
