/*
 * Contract for setting a user and sending one email with given settings, subject and body,
 * returning a bool.
 */
namespace HubBetweenProducts.Interfaces
{
    public interface IMailService
    {
        void SetUser(string user);

        bool SendEmail(MailSettings mailSettings, string subject, string body);
    }
}
