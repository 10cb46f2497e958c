/*
 * Contract whose single method loads and returns the mail settings.
 */
namespace HubBetweenProducts.Interfaces
{
    public interface IMailSettingsAccessor
    {
        MailSettings LoadMailSettings();
    }
}
