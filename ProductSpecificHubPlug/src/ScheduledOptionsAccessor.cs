using System;
using System.Reflection;
using Configuration;
using HubBetweenProducts.Interfaces;
using Logging;

namespace ProductSpecificHubPlug.Implementation
{
    public class ScheduledOptionsAccessor : IScheduledOptionsAccessor
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ScheduledOptions LoadSchedulingOptions()
        {
            var scheduledOptions = new ScheduledOptions();
            try 
            {
                var scheduledReportConfig= ConfigurationXmlStore<ScheduledReportsConfig>.Make().Load();
                scheduledOptions = scheduledReportConfig.scheduledOptions; 
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return scheduledOptions;
        }
    }
}
