/*
 * Tests SmtpService with a RecordingSender in place of the real ISmtpSender, so no server is
 * contacted. The sender copies the configuration, addresses, subject and attachments out of the
 * MailMessage during Send, while the message is still open. Settings builds two mail users, of
 * whom only one is enabled. Setting Failure makes the sender throw instead, so the service's error
 * reporting can be checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using CoreService;
using DataContracts;
using Dependency;
using Xunit;

namespace Tests.CoreService
{
    public class SmtpServiceTests
    {
        /// <summary>
        /// Keeps what the service hands over, read while the message is still open.
        /// </summary>
        private class RecordingSender : ISmtpSender
        {
            /// <summary>
            /// When set, Send throws before recording anything.
            /// </summary>
            public Exception Failure;
            public SmtpConfig Config;
            public string From, To, Subject, Attachments;

            public void Send(SmtpConfig smtpConfig, MailMessage mailMessage)
            {
                if (Failure != null) throw Failure;
                Config = smtpConfig;
                (From, Subject) = (mailMessage.From.Address, mailMessage.Subject);
                // Recipients are joined as DisplayName<Address> with ";", so one string shows how
                // many there are and which ones.
                To = string.Join(";", mailMessage.To.Select(a => a.DisplayName + "<" + a.Address + ">"));
                Attachments = string.Join(";", mailMessage.Attachments.Select(a => a.Name + " " + a.ContentType.MediaType));
            }
        }

        /// <summary>
        /// Builds fresh settings on each call, because one test changes its copy.
        /// </summary>
        private static AlertingSettingsService Settings()
        {
            var settings = new AlertingSettingsService { SmtpServer = "mail.corp", SmtpPort = 25, SmtpSourceAddress = "alerts@corp.local", UseAuthentication = true, User = "mailer", Data1 = "pw" };
            settings.EmailAddress.Add(new UserAndMailService { Name = @"CORP\ann", Email = "ann@corp.local" });
            settings.EmailAddress.Add(new UserAndMailService { Name = @"CORP\bob", Email = "bob@corp.local" });
            // Only the first user is enabled.
            settings.EnabledForUser.Add(@"CORP\ann");
            return settings;
        }

        [Fact]
        public void AMailGoesOnlyToTheEnabledUsersThroughTheConfiguredServer()
        {
            var sender = new RecordingSender();

            var result = new SmtpService(sender).SendEmail(Settings(), "<b>scan done</b>", "Scan");

            Assert.True(result.Successful);
            // Only the enabled user is a recipient, with the account name as the display name.
            Assert.Equal((@"CORP\ann<ann@corp.local>", "alerts@corp.local", "Scan"), (sender.To, sender.From, sender.Subject));
            Assert.Equal(("mail.corp", 25, "mailer", "pw", true), (sender.Config.SmtpServer, sender.Config.SmtpPort, sender.Config.User, sender.Config.Data1, sender.Config.UseAuthentication));
        }

        [Fact]
        public void AttachmentsAreSentAsBinaryFiles()
        {
            // GetTempFileName creates an empty file, which the finally block removes.
            var file = Path.GetTempFileName();
            try
            {
                var sender = new RecordingSender();
                Assert.True(new SmtpService(sender).SendEmailWithAttachments(Settings(), "", "", new List<string> { file }).Successful);
                // The attachment keeps the file's name and has the octet-stream media type.
                Assert.Equal(Path.GetFileName(file) + " application/octet-stream", sender.Attachments);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SmtpErrorsAreReportedWithTheirCausesAndOtherErrorsAsNotOK()
        {
            var sender = new RecordingSender { Failure = new SmtpException("Mailbox unavailable", new IOException("connection reset")) };
            var result = new SmtpService(sender).SendEmail(Settings(), "", "");
            // An SmtpException is reported as its own message, a newline, then the inner
            // exception's message.
            Assert.Equal((false, "Mailbox unavailable" + Environment.NewLine + "connection reset"), (result.Successful, result.ErrorMessage));

            var settings = Settings();
            // An address that cannot be parsed fails with an error that is not an SmtpException,
            // which the result reports only as "notOK".
            settings.SmtpSourceAddress = "not an address";
            result = new SmtpService(new RecordingSender()).SendEmail(settings, "", "");
            Assert.Equal((false, "notOK"), (result.Successful, result.ErrorMessage));
        }
    }
}
