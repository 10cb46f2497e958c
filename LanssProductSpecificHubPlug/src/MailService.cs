using HubBetweenProducts.Interfaces;
using UnmanagedLibraries;

namespace LanssProductSpecificHubPlug.Implementation
{
    public class MailService : IMailService
    {
        public void SetUser(string user)
        {
        }

        /// <summary>
        /// Returns true only when the native sender reports 0.
        /// </summary>
        public bool SendEmail(MailSettings mailSettings, string subject, string body)
        {
            var attachments = mailSettings.Attachments.ToArray();
            var attachmentsCount = mailSettings.Attachments.Count;
            var mailUser = mailSettings.MailUser;
            var mailPassword = mailSettings.MailPassword;

            // Without authentication, the credentials are blanked so the native sender does not
            // attempt a login.
            if (!mailSettings.MailAuthentication)
            {
                mailUser = string.Empty;
                mailPassword = string.Empty;
            }

            var result = DorvalixAlerterLibrary.SendEmailWithParams(mailSettings.MailTo, mailSettings.MailCc, mailSettings.MailFrom, subject,
                mailSettings.MailServer, mailSettings.MailPort, mailUser, mailPassword, body,
                mailSettings.MailSslTlsEncryptedConnection, attachments, attachmentsCount);

            return result == 0;
        }
    }
}
