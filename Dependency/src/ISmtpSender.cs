/*
 * Contract for sending a MailMessage with server settings taken from SmtpConfig.
 */
using System.Net.Mail;

namespace Dependency {
    public interface ISmtpSender {
        void Send(SmtpConfig smtpConfig, MailMessage mailMessage);
    }
}
