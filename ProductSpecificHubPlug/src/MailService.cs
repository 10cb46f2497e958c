using Configuration;
using CoreService;
using DataContracts;
using HubBetweenProducts.Interfaces;

namespace ProductSpecificHubPlug.Implementation
{
    public class MailService : IMailService
    {
        private string user;

        public void SetUser(string paramUser)
        {
            this.user = paramUser;
        }

        public bool SendEmail(MailSettings mailSettings, string subject, string body)
        {
            var alertingBackend = ConfigurationXmlStore<AlertingBackend>.Make().Load();
            AlertingSettingsService alertingSettings = new AlertingSettingsService()
            {
                IsITManager = false,
                SmtpServer = alertingBackend.SmtpServer.ServerName,
                SmtpPort = alertingBackend.SmtpServer.Port,
                SmtpSourceAddress = alertingBackend.SmtpSourceAddress,
                UseAuthentication = alertingBackend.SmtpServer.UseAuthentication,
                User = alertingBackend.SmtpServer.UserName,
                Data1 = alertingBackend.SmtpServer.Data1,
                UseSsl = alertingBackend.SmtpServer.UseSsl,
                EmailAddress = AlertingSettingsService_Service.PerUserEmailSettingListToUserAndMailServiceList( alertingBackend.PerUserEmailSettings)
            };

            alertingSettings.EnabledForUser.Add(user);

            return new SmtpService().SendEmailWithAttachments(alertingSettings, body, subject, mailSettings.Attachments).Successful;
        }
    }
}
