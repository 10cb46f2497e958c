namespace CoreService
{
    using Dependency;
    using System;
    using System.Net.Mail;
    using System.Net.Mime;
    using System.ServiceModel;
    using Logging;
    using System.IO;
    using DataContracts;
    using NetFrameworkExtension;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using System.Reflection;

    public class SmtpService : ISmtpService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // IocContainer is not used as it is not sure who is going to handle it, CoreService or LanGuardServer.
        private ISmtpSender smtpSender;

        /// <summary>
        /// Default constructor.
        /// This constructor is called by WCF as default constructor is necessary!.
        /// </summary>
        public SmtpService()
            : this(new SmtpSender())
        {
        }

        /// <summary>
        /// Parametrized constructor.
        /// This constructor cannot be called by WCF as it does not accept parameters!.
        /// </summary>
        /// <param name="smtpSender">SMTP sender implementation.</param>
        public SmtpService(ISmtpSender smtpSender)
        {
            this.smtpSender = smtpSender;
        }

        public ResultWithErrorMessage SendEmail(AlertingSettingsService emailData, string mailBody, string mailSubject)
        {
            return SendEmail(emailData, mailBody, mailSubject, null);
        }

        public ResultWithErrorMessage SendEmailWithAttachments(AlertingSettingsService emailData, string mailBody, string mailSubject, List<string> attachments)
        {
            return SendEmail(emailData, mailBody, mailSubject, attachments);
        }

        private ResultWithErrorMessage SendEmail(AlertingSettingsService emailData, string mailBody, string mailSubject, List<string> attachments)
        {
            Log.DebugFormat(">> {0} {1} {2} {3}", AlertingSettingsService_Service.ToStringForLogging(emailData), mailBody, mailSubject, JsonConvert.SerializeObject(attachments));

            ResultWithErrorMessage sendEmailResult = new ResultWithErrorMessage();

            try
            {
                var smtpConfig = new SmtpConfig()
                {
                    SmtpPort = emailData.SmtpPort,
                    UseAuthentication = emailData.UseAuthentication,
                    User = emailData.User,
                    Data1 = emailData.Data1,
                    UseSsl = emailData.UseSsl,
                    SmtpServer = emailData.SmtpServer
                };

                using (MailMessage email = new MailMessage())
                {
                    foreach (UserAndMailService addressServiceContract in emailData.EmailAddress)
                    {
                        if (emailData.EnabledForUser.Contains(addressServiceContract.Name))
                        {
                            email.To.Add(new MailAddress(addressServiceContract.Email, addressServiceContract.Name));
                        }
                    }

                    email.From = new MailAddress(emailData.SmtpSourceAddress);

                    email.Subject = string.IsNullOrEmpty(mailSubject) ? "LanGuard Console 2015 Test" : mailSubject;
                    email.Body = string.IsNullOrEmpty(mailBody) ? "This is SMTP Mail settings test" : mailBody;
                    email.IsBodyHtml = true;

                    if (attachments != null)
                    {
                        foreach (string attachmentFilePath in attachments)
                        {
                            var attachment = new Attachment(attachmentFilePath, "application/octet-stream");
                            ContentDisposition disposition = attachment.ContentDisposition;
                            
                            disposition.CreationDate = File.GetCreationTime(attachmentFilePath);
                            disposition.ModificationDate = File.GetLastWriteTime(attachmentFilePath);
                            disposition.ReadDate = File.GetLastAccessTime(attachmentFilePath);

                            email.Attachments.Add(attachment);
                        }
                    }
                    
                    smtpSender.Send(smtpConfig, email);
                    sendEmailResult.Successful = true;
                    sendEmailResult.ErrorMessage = string.Empty;
                }
            }
            catch (Exception ex)
            {
                sendEmailResult.Successful = false;
                if (ex is SmtpException || ex is InvalidOperationException)
                {
                    sendEmailResult.ErrorMessage = ex.Message;
                    Exception inner = ex.InnerException;
                    while (inner != null)
                    {
                        sendEmailResult.ErrorMessage += System.Environment.NewLine + inner.Message;
                        inner = inner.InnerException;
                    }
                }
                else
                {
                    sendEmailResult.ErrorMessage = "notOK";
                }
                Log.Error(ex);
            }

            Log.DebugFormat("<< {0}", sendEmailResult.ToJsonString());
            return sendEmailResult;
        }
    }
}
