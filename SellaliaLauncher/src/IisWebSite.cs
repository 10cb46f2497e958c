/*
 * Decorator that starts a service and awaits it before starting the wrapped site, so the site
 * start begins only after the service start finishes. Name and Url pass straight through.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Web.Administration;

namespace SellaliaLauncher
{
    interface IService
    {
        Task Start();
    }

    class IisWebSite : IWebsite
    {
        private IWebsite site;
        private IService iisService;

        public IisWebSite(IWebsite innerSite, IService iisService)
        {
            site = innerSite;
            this.iisService = iisService;
        }

        public string Name { get { return site.Name; } }
        public string Url { get { return site.Url; } }

        public async Task Start()
        {
            await iisService.Start();
            await site.Start();
        }
    }
}
