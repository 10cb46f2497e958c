using System;
using System.Collections.Generic;
using System.Reflection;

using Configuration;
using HubBetweenProducts.Implementation;
using HubBetweenProducts.Interfaces;
using Logging;

namespace ProductSpecificHubPlug.Implementation
{
    public class ScheduledReportsAccessor : ScheduledReportsAccessorBase
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public override List<ScheduledReport> LoadScheduledReports()
        {
            var list = new List<ScheduledReport>();

            try
            {
                var store = ConfigurationXmlStore<ScheduledReportsConfig>.Make();
                var scheduledReportConfig = store.Load();

                list = scheduledReportConfig.scheduledReports;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return list;
        }
    }
}
