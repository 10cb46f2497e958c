namespace MobileDevicesConfigUI
{
    /// <summary>
    /// The ManagementSource.type numbers that the manager tests for, as MDSourceType numbers them:
    /// ActiveSync is the Exchange Server source.
    /// </summary>
    static class SourceType
    {
        internal const int microsoftActiveSync = (int)MDSourceType.ExchangeServer;
        internal const int office365 = (int)MDSourceType.Office365;
    }
}
