/*
 * Carries the SMTP server, port, To, Cc and From addresses, optional login and encryption flags,
 * and attachment list for one outgoing mail.
 */
using System.Collections.Generic;


namespace HubBetweenProducts.Interfaces
{
  public class MailSettings
  {
    /// <summary>
    /// Authentication, encryption, user and password are not set here, so they stay false or null
    /// until assigned.
    /// </summary>
    public MailSettings(string sSMTPServer, int nSMTPPort, string sTo, string sCC, string sFrom)
    {
      Attachments = new List<string>();
      MailServer = sSMTPServer;
      MailPort = nSMTPPort;
      MailTo = sTo;
      MailCc = sCC;
      MailFrom = sFrom;
    }

    public MailSettings()
    {
      // Only Attachments is created, so it starts empty rather than null; strings stay null and
      // the port is 0.
      Attachments = new List<string>();      
    }

    public string MailServer { get; set; }

    public int MailPort { get; set; }

    public string MailTo { get; set; }

    public string MailCc { get; set; }

    public string MailFrom { get; set; }

    public bool MailAuthentication { get; set; }

    public bool MailSslTlsEncryptedConnection { get; set; }

    public string MailUser { get; set; }

    public string MailPassword { get; set; }

    public List<string> Attachments { get; set; }
  }
}
