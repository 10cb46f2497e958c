/*
 * Maps each scheduled-activity type to an icon index and a localized caption for display. The two
 * methods are independent lookups keyed on the same four enum values, and each has its own
 * fallback for any other value.
 */
using HubBetweenProducts.Interfaces;
using ReporterFramework.Properties;

namespace ReporterFramework
{
    public static class ScheduledActivityTypeExtensions
    {
        private const int InfoImageIndex = 0;
        private const int WarningImageIndex = 1;
        private const int ErrorImageIndex = 2;
        private const int SuccessImageIndex = 3;

        public static int GetImageIndex(this ScheduledActivityType activityType)
        {
            switch (activityType)
            {
                case ScheduledActivityType.Info:
                    return InfoImageIndex;
                case ScheduledActivityType.Warning:
                    return WarningImageIndex;
                case ScheduledActivityType.Error:
                    return ErrorImageIndex;
                case ScheduledActivityType.Success:
                    return SuccessImageIndex;
            }

            // Values outside the four cases, such as an undefined integer cast to the enum, get
            // the Info icon rather than an error.
            return InfoImageIndex;
        }

        public static string GetLocalizedText(this ScheduledActivityType activityType)
        {
            switch (activityType)
            {
                case ScheduledActivityType.Info:
                    return Resources.IDS_Type_Info;
                case ScheduledActivityType.Warning:
                    return Resources.IDS_Type_Warning;
                case ScheduledActivityType.Error:
                    return Resources.IDS_Type_Error;
                case ScheduledActivityType.Success:
                    return Resources.IDS_Type_Success;
            }

            // Unlisted values get an empty caption, so unlike the icon they do not fall back to
            // the Info text.
            return string.Empty;
        }
    }
}
