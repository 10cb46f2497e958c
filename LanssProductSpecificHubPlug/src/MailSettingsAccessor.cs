using CrmiModuleLib;
using HubBetweenProducts.Interfaces;
using System.Collections.Generic;

namespace LanssProductSpecificHubPlug.Implementation
{
    public class MailSettingsAccessor : IMailSettingsAccessor
    {
        /// <summary>
        /// Copies the scheduled-scan mail configuration and starts with an empty attachment list,
        /// so callers can add files without a null check.
        /// </summary>
        public MailSettings LoadMailSettings()
        {
            var mailSettings = new MailSettings();
            var scheduleScanConfig = new ScheduleScanConfigClass();

            mailSettings.Attachments = new List<string>();
            mailSettings.MailServer = scheduleScanConfig.MailServer;
            mailSettings.MailPort = scheduleScanConfig.MailPort;
            mailSettings.MailTo = scheduleScanConfig.MailTo;
            mailSettings.MailCc = scheduleScanConfig.MailCc;
            mailSettings.MailFrom = scheduleScanConfig.MailFrom;
            mailSettings.MailAuthentication = scheduleScanConfig.MailAuthentication;
            mailSettings.MailSslTlsEncryptedConnection = scheduleScanConfig.MailSslTlsEncryptedConnection;
            mailSettings.MailUser = scheduleScanConfig.MailUser;
            mailSettings.MailPassword = scheduleScanConfig.MailPassword;

            return mailSettings;
        }
    }
}
