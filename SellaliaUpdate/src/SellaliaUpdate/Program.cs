/*
 * Runs one update pass as the program entry point. It registers a crash handler, initialises
 * logging, and builds a Runner from branding, localisation and the "Updates"/"Url" option of the
 * internal configuration. It then runs that Runner and stamps the current local time as the last
 * run date in the update settings. Any exception along the way is logged and swallowed, so Main
 * always returns normally.
 */
using System;
using Branding;
using Configuration;
using HubBetweenProducts.Interfaces;
using Internationalization;
using Logging;
using UnmanagedLibraries;

namespace SellaliaUpdate
{
    class Program
    {
        #region entry point

        static void Main(string[] args)
        {
            try
            {
                DorvalixInstSqlLibrary.RegisterCrashHandler();
                var logger = new SellaliaLog4NetInitializer();
                logger.Initialize("");
                ConfigureAndRun();
                // Runs only after ConfigureAndRun returns, so a run that throws leaves the
                // previous last-run date in place.
                UpdateLastRunValue();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(typeof(Runner)).Error("failed to complete the udpate", ex);
            }
        }

        #endregion

        #region privates

        private static void UpdateLastRunValue()
        {
            var store = ConfigurationXmlStore<UpdateSettings>.Make();
            var updateSettings = store.Load();

            // Stored as local time text in the shared LAST_DATE_FORMAT. The load, modify and save
            // sequence rewrites the whole settings record.
            updateSettings.UpdateRecurrence.LastDate = DateTime.Now.ToString(DateFormats.LAST_DATE_FORMAT);

            store.Save(updateSettings);
        }

        private static void ConfigureAndRun()
        {
            var logger = LogManager.GetLogger(typeof(Runner));
            var branding = BrandingFactory.Make();
            var internationalization = InternationalizationFactory.Make();
            var internalConfiguration = new InternalConfiguration();
            // An empty string comes back when the option is absent, and it is passed on unchanged
            // as the default download URL.
            var defaultLocation = internalConfiguration.GetOptionInSectionOrDefault("Updates", "Url");

            var runner = new Runner(logger, branding, internationalization, defaultLocation);
            runner.Run();
        }

        #endregion
    }
}
