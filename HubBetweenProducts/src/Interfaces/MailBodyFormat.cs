/*
 * Kinds of mail body, numbered 0 to 2: scheduled, daily digest and post-scan.
 */
namespace HubBetweenProducts.Interfaces
{
    public enum MailBodyFormat
    {
        Scheduled = 0,
        DailyDigest = 1,
        PostScan = 2
    }
}
