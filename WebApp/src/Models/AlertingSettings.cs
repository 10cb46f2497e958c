/*
 * Carries alerting settings: SMTP connection details, per-user email addresses and names of users
 * enabled for alerts; AlertingSettingsTranslator converts it to and from per-user email settings.
 */
using Configuration;
using System.Collections.Generic;

namespace WebApp.Models
{
    /// <summary>
    /// Model of the Alerting settings
    /// </summary>
    public class AlertingSettings
    {
        public AlertingSettings()
        {
            // Only EmailAddress is created here; EnabledForUserList stays null, a case the
            // translator treats as no user enabled.
            EmailAddress = new List<UserAndMail>();
        }

        public bool isITManager { get; set; }
        public string SmtpServer { get; set; }
        public string SmtpSourceAddress { get; set; }
        public int SmtpPort { get; set; }
        public bool UseAuthentication { get; set; }
        public string User { get; set; }
        public string Data1 { get; set; }
        public bool UseSsl { get; set; }
        public List<UserAndMail> EmailAddress { get; set; }
        public bool isEnabledForUser { get; set; }
        public List<string> EnabledForUserList { get; set; }
    }
}
