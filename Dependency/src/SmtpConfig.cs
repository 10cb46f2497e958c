/*
 * Settings that SmtpSender copies onto each new SmtpClient; User and Data1 become the
 * NetworkCredential when UseAuthentication is true.
 */
namespace Dependency {
    public class SmtpConfig {
        public int SmtpPort { get; set; }
        public bool UseAuthentication { get; set; }
        public string User { get; set; }
        public string Data1 { get; set; }
        public bool UseSsl { get; set; }
        public string SmtpServer { get; set; }
    }
}
