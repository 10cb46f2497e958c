using CrmiModuleLib;
using Logging;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using System;

namespace LanssProductSpecificHubPlug.Implementation
{
    public class ScheduledOptionsAccessor : IScheduledOptionsAccessor
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public ScheduledOptions LoadSchedulingOptions()
        {
            Log.Debug(">>");

            var result = new ScheduledOptions();
            try
            {
                var scheduledReportsConfig = new ScheduledReportsConfigClass();

                int dailyDigest;
                // A missing or non-numeric value becomes 0.
                result.DailyDigest = int.TryParse(scheduledReportsConfig.GetGeneralOption("DailyDigest"), out dailyDigest) ? dailyDigest : 0;
                result.DailyDigestLastDate = scheduledReportsConfig.GetGeneralOption("DailyDigestLastDate");
                var dailyDigestReportFormat = scheduledReportsConfig.GetGeneralOption("DailyDigestReportFormat");
                // An empty format falls back to PDF, but a value that is not a FileFormat name
                // throws.
                result.DailyDigestReportFormat = (FileFormat)Enum.Parse(typeof(FileFormat), !string.IsNullOrEmpty(dailyDigestReportFormat) ? dailyDigestReportFormat : FileFormat.PDF.ToString());
                result.DailyDigestTime = scheduledReportsConfig.GetGeneralOption("DailyDigestTime");
                result.TargetFolder = scheduledReportsConfig.GetGeneralOption( "TargetFolder");

                // Resolved through the container, so the hub's registered directory implementation
                // supplies the default folder.
                var productDirectories = IocContainer.Resolve<IProductDirectories>();

                result.TargetFolder = !string.IsNullOrEmpty(result.TargetFolder) ? result.TargetFolder : productDirectories.GetDataReportsDir();
                // This is parsed last. A missing value throws here, but every field assigned
                // before it is kept.
                result.TargetFormat =
                    (FileFormat)
                    Enum.Parse(typeof(FileFormat), scheduledReportsConfig.GetGeneralOption("TargetFormat"));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");
            return result;
        }
    }
}
