namespace DataCentralizationDBAndDisk.DBToDisk
{
    /// <summary>
    /// How much overview history the central server keeps, so that no older history is sent.
    /// </summary>
    public class OverviewHistoryRetentionPolicy
    {
        public bool NeverDeleteHistory;
        public int HistoryAgeInMonths;
    }
}
