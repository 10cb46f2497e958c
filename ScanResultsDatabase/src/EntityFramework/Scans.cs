namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// One scan job; its Scan rows and Cache values point here by ScansID.
    /// </summary>
    public class Scans
    {
        public long ScansID { get; set; }
    }
}
