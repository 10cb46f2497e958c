namespace CoreService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using DataContracts;

    [ServiceContract]
    public interface ISmtpService
    {
        [OperationContract]
        ResultWithErrorMessage SendEmail(AlertingSettingsService emailData, string mailBody, string mailSubject);

        [OperationContract]
        ResultWithErrorMessage SendEmailWithAttachments(AlertingSettingsService emailData, string mailBody, string mailSubject, List<string> attachments);
    }
}
