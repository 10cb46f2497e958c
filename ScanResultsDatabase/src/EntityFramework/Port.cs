namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Open port found by a scan.
    /// </summary>
    public class Port
    {
        public int PortID { get; set; }
        public string Service { get; set; }
        public string Description { get; set; }
        public string Lines { get; set; }
        public string ProcessPath { get; set; }
        public string ProcessCommandLine { get; set; }
    }
}
