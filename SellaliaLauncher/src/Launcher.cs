/*
 * Drives one launch: it reads branding, assembles a chain of IWebsite decorators, starts it and
 * reports the outcome through two events. Starting the outermost WebsiteStarter cascades inward.
 * IisWebSite starts the Windows service, then the registered site's pool and site; the probe then
 * makes an HTTP request, and finally the site URL is opened. Success raises only OnComplete, while
 * any exception raises OnError followed by OnComplete. StartTrouble launches the troubleshooter
 * separately.
 */
using Branding;
using Dependency;
using Logging;
using System;
using System.ServiceProcess;
using System.Threading.Tasks;

namespace SellaliaLauncher
{
    class Launcher
    {
        ProcessStarter processStarter;
        ProductInfo productInfo;
        TroubleShooter trouble;
        IWebsite website;
        private static readonly string TEST_PATH = Properties.Settings.Default.TestPath;
        private static readonly string W3C_SERVICE_NAME = Properties.Settings.Default.W3CService;
        private static readonly string APP_POOL_NAME = Properties.Settings.Default.ApplicationPoolName;
        private ILog logger;
        private readonly string webSiteName;

        public event EventHandler OnComplete;
        public event EventHandler OnError;

        public Launcher()
        {
            logger = LogManager.GetLogger(typeof(Launcher));
            var branding = BrandingFactory.Make();
            productInfo = ProductInfo.Make(branding);
            webSiteName = branding.GetString(BrandingID.WEB_SITE_NAME);
            processStarter = new ProcessStarter();
            trouble = new TroubleShooter(productInfo, processStarter);
        }

        public async Task Run()
        {
            // BuildSite runs inside this try, so lookup failures in the RegisteredWebsite
            // constructor, such as a missing site, are also reported through OnError.
            try
            {
                await StartSite();
            }
            catch(Exception e)
            {
                HandleError(e);
            }
        }

        public void StartTrouble()
        {
            trouble.Start();
        }

        private void BuildSite()
        {
            TraceBuildingSite();
            var iisService = new WindowsService(W3C_SERVICE_NAME);
            var registeredSite = new RegisteredWebsite(webSiteName, APP_POOL_NAME);
            var iisensuredSite = new IisWebSite(registeredSite, iisService);
            var probedSite = new WebsiteProbe(iisensuredSite, TEST_PATH);
            website = new WebsiteStarter(probedSite,processStarter);
            TraceSiteWasBuilt();
        }

        private void HandleError(Exception e)
        {
            TraceError(e);
            TriggerOnError();
            // OnComplete follows OnError so that a listener learns the launch has ended on this
            // path as well.
            TriggerOnComplete();
        }

        private void TriggerOnComplete()
        {
            TraceComplete();
            OnComplete?.Invoke(this, null);
        }

        private void TriggerOnError()
        {
            OnError?.Invoke(this, null);
        }

        private Task StartSite()
        {
            BuildSite();
            TraceStartingSite();
            var startTask = website.Start();
            // The continuation is limited to successful completion so a failed start does not
            // raise OnComplete twice. It may run on a thread-pool thread, so handlers must marshal
            // to the UI.
            startTask.ContinueWith(t =>
                TriggerOnComplete(),
                TaskContinuationOptions.OnlyOnRanToCompletion);
            return startTask;
        }

        private void TraceStartingSite()
        {
            logger.Info("starting site...");
        }

        private void TraceError(Exception e)
        {
            logger.Error("an error occured in the launcher", e);
        }

        private void TraceSiteWasBuilt()
        {
            logger.Info("the site was built");
        }

        private void TraceBuildingSite()
        {
            logger.Info("building site instance...");
        }

        private void TraceComplete()
        {
            logger.Info("site start is complete");
        }
}
}
