namespace CoreService
{
    using System.Collections.Generic;
    using System.Linq;
    using Configuration;
    using DataContracts;
    using NetFrameworkExtension;

    /// <summary>
    /// Builds the SMTP service's settings contract from the stored alerting settings.
    /// </summary>
    public static class AlertingSettingsService_Service
    {
        /// <summary>
        /// Leaves out Data1 so the password never reaches the logs.
        /// </summary>
        public static string ToStringForLogging(AlertingSettingsService alertingSettings)
        {
            return ObjectToString.ToString(alertingSettings, true, "Data1");
        }

        /// <summary>
        /// One entry per address of each user, named after that user.
        /// </summary>
        public static List<UserAndMailService> PerUserEmailSettingListToUserAndMailServiceList(List<PerUserEmailSetting> perUserEmailSettings)
        {
            return perUserEmailSettings.SelectMany(setting => setting.EmailAddresses.Select(address => new UserAndMailService { Name = setting.UserName, Email = address })).ToList();
        }

        /// <summary>
        /// Every user who can receive email is enabled.
        /// </summary>
        public static AlertingSettingsService MakeFromAlertingBackend(AlertingBackend alertingBackend)
        {
            return new AlertingSettingsService
            {
                SmtpServer = alertingBackend.SmtpServer.ServerName,
                SmtpPort = alertingBackend.SmtpServer.Port,
                SmtpSourceAddress = alertingBackend.SmtpSourceAddress,
                UseAuthentication = alertingBackend.SmtpServer.UseAuthentication,
                User = alertingBackend.SmtpServer.UserName,
                Data1 = alertingBackend.SmtpServer.Data1,
                UseSsl = alertingBackend.SmtpServer.UseSsl,
                EmailAddress = PerUserEmailSettingListToUserAndMailServiceList(alertingBackend.PerUserEmailSettings),
                EnabledForUser = alertingBackend.PerUserEmailSettings.Where(setting => setting.CanReceiveEmail).Select(setting => setting.UserName).ToList()
            };
        }
    }
}
