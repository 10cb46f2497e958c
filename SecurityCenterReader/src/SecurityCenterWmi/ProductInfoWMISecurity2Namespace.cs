namespace SecurityCenterReader.SecurityCenterWmi
{
    /// <summary>
    /// Product Class that contains the ProductBase items and few additional items
    /// specific to Security2 WMI Class
    /// </summary>
    public class ProductInfoWMISecurity2Namespace : ProductInfoWMISecurityNamespaceBase
    {
        /// <summary>
        /// Get or Set the path to the signed Products Secutiy Reporting EXE.
        /// </summary>
        public string PathToSignedReportingExe { get; set; }

        /// <summary>
        /// Get or Set a timestamp of when the Products security health was last reported.
        /// </summary>
        public string Timestamp { get; set; }
    }
}
