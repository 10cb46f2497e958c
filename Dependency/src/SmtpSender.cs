/*
 * Sends mail through a new SmtpClient built from SmtpConfig on each call.
 */
using System.Net;
using System.Net.Mail;

namespace Dependency {
    public class SmtpSender : ISmtpSender {
        public void Send(SmtpConfig smtpConfig, MailMessage mailMessage) {
            Make(smtpConfig).Send(mailMessage);
        }

        public void EnableTls12() {
            // Adds TLS 1.2 to the process-wide protocol flags and keeps the existing ones. It
            // affects later connections, so it must run before Send to have any effect there.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
        }

        private SmtpClient Make(SmtpConfig smtpConfig) {
            var smtpClient = new SmtpClient();
            smtpClient.Port = smtpConfig.SmtpPort;
            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
            smtpClient.UseDefaultCredentials = !smtpConfig.UseAuthentication;
            smtpClient.EnableSsl = false;
            if (smtpConfig.UseAuthentication) {
                smtpClient.Credentials = new NetworkCredential(smtpConfig.User, smtpConfig.Data1);
                // SSL is enabled only together with authentication: UseSsl=true with
                // UseAuthentication=false still leaves EnableSsl false.
                smtpClient.EnableSsl = smtpConfig.UseSsl;
            }
            smtpClient.Host = smtpConfig.SmtpServer;
            return smtpClient;
        }
    }
}
