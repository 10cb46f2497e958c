/*
 * Outermost decorator: once the inner chain has started and been probed, it passes the site URL to
 * ProcessStarter as the file name to start. That call runs on a thread-pool task and is awaited,
 * so an exception from it faults Start.
 */
using System;
using System.Threading.Tasks;
using Dependency;

namespace SellaliaLauncher
{
    class WebsiteStarter : IWebsite
    {
        private IWebsite site;
        private ProcessStarter processStarter;

        public WebsiteStarter(IWebsite innerSite, ProcessStarter starter)
        {
            site = innerSite;
            processStarter = starter;
        }

        public string Name { get { return site.Name; } }
        public string Url { get { return site.Url; } }

        public async Task Start()
        {
            await site.Start();
            await Task.Factory.StartNew(() =>
                processStarter.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = site.Url
                }));
        }
    }
}
