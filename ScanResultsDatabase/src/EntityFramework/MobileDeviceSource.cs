namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Server that mobile devices and their accounts are read from.
    /// </summary>
    public class MobileDeviceSource
    {
        public int MobileDeviceSourceID { get; set; }
    }
}
