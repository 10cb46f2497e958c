/*
 * Serializable e-mail alert settings stored in alertingbackend.xml: the SMTP source address, one
 * SMTP server and per-user delivery flags, plus a lookup of one user's flag.
 * AlertingBackendXmlStore encrypts SmtpServer.Data1 when saving and decrypts it when loading.
 * FullTextSearch holds a single switch kept in its own fulltextsearch.xml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Logging;

namespace Configuration
{
    [Serializable]
    public class AlertingBackend
    {
        public string SmtpSourceAddress = null;
        public SmtpServer SmtpServer = new SmtpServer();
        public List<PerUserEmailSetting> PerUserEmailSettings = new List<PerUserEmailSetting>();
    }

    [Serializable]
    public class SmtpServer
    {
        public string ServerName = string.Empty;
        public int Port = 0;
        public bool UseSsl = false;
        public bool UseAuthentication = false;
        public string UserName = string.Empty;
        public string Data1 = string.Empty;
    }

    [Serializable]
    public class PerUserEmailSetting
    {
        public string UserName = string.Empty;
        public bool CanReceiveEmail = false;
        public List<string> EmailAddresses = new List<string>();
    }

    public class AlertingBackendTranslator
    {
        public static bool CanUserReceiveEmail(List<PerUserEmailSetting> perUserEmailSettings, string userName)
        {
            // User names match case-insensitively using the invariant culture. With no match,
            // FirstOrDefault yields false, and with duplicate entries the first one listed
            // decides.
            var currentUserSetting = perUserEmailSettings.Where(item => item.UserName.Equals(userName, StringComparison.InvariantCultureIgnoreCase));
            return currentUserSetting.Select(item => item.CanReceiveEmail).FirstOrDefault();
        }
    }

    public class FullTextSearch
    {
        public bool IsEnabled;
    }
}
