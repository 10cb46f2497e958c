using System.Collections.Generic;
using CRMIMODULELib;

namespace ReporterOP
{
    /// <summary>
    /// Holds SMTP delivery settings for sending reports. Attachments starts as an empty list, not
    /// null, except when built from a null config.
    /// </summary>
    public class MailSettings
    {
        public string MailServer
        {
            get;
            set;
        }

        public int MailPort
        {
            get;
            set;
        }

        public string MailTo
        {
            get;
            set;
        }

        public string MailCc
        {
            get;
            set;
        }

        public string MailFrom
        {
            get;
            set;
        }

        public bool MailAuthentication
        {
            get;
            set;
        }

        public string MailUser
        {
            get;
            set;
        }
        
        public string MailPassword
        {
            get;
            set;
        }
        
        public List<string> Attachments
        {
            get;
            set;
        }

        public MailSettings()
        {
            this.Attachments = new List<string>(0);
        }

        public MailSettings(string sSMTPServer, int nSMTPPort, string sTo, string sCC, string sFrom)
        {
            this.Attachments = new List<string> ( 0 );
            this.MailServer = sSMTPServer;
            this.MailPort = nSMTPPort;
            this.MailTo = sTo;
            this.MailCc = sCC;
            this.MailFrom = sFrom;
        }

        /// <summary>
        /// A null config leaves every property at its default, including a null Attachments list.
        /// </summary>
        public MailSettings(ScheduleScanConfig ssConfig)
        {
            if (ssConfig!=null)
            {
                this.Attachments = new List<string> ( 0 );
                this.MailServer = ssConfig.MailServer;
                this.MailPort = ssConfig.MailPort;
                this.MailTo = ssConfig.MailTo;
                this.MailCc = ssConfig.MailCc;
                this.MailFrom = ssConfig.MailFrom;
                // Authentication, user and password are copied only here; the five-argument
                // constructor leaves them unset.
                this.MailAuthentication = ssConfig.MailAuthentication;
                this.MailUser = ssConfig.MailUser;
                this.MailPassword = ssConfig.MailPassword;
            }
        }
    }
}
