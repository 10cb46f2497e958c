using System.Collections.Generic;
using System.Linq;
using Configuration;
using HubBetweenProducts.Interfaces;

namespace ProductSpecificHubPlug.Implementation
{
    public class MailSettingsAccessor : IMailSettingsAccessor
    {
        public MailSettings LoadMailSettings()
        {
            var alertingBackend = ConfigurationXmlStore<AlertingBackend>.Make().Load();

            var mailSettings = new MailSettings
            {
                MailServer = alertingBackend.SmtpServer.ServerName,
                MailPort = alertingBackend.SmtpServer.Port,
                MailTo = AlertingBackendToSemicolonSparatedEmailAddresses(alertingBackend),
                MailCc = string.Empty,
                MailFrom = alertingBackend.SmtpServer.UserName,
                MailAuthentication = alertingBackend.SmtpServer.UseAuthentication,
                MailSslTlsEncryptedConnection = alertingBackend.SmtpServer.UseSsl,
                MailUser = alertingBackend.SmtpServer.UserName,
                MailPassword = alertingBackend.SmtpServer.Data1
            };

            return mailSettings;
        }

        private string AlertingBackendToSemicolonSparatedEmailAddresses(AlertingBackend alertingBackend)
        {
            List<string> emails = alertingBackend.PerUserEmailSettings.SelectMany(item => item.EmailAddresses).ToList();

            return string.Join(";", emails);
        }
    }
}
