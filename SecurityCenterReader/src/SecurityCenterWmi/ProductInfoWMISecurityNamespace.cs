namespace SecurityCenterReader.SecurityCenterWmi
{
    /// <summary>
    /// Product Class that contains the ProductBase items and few additional items
    /// specific to the Security WMI Class
    /// </summary>
    public class ProductInfoWMISecurityNamespace : ProductInfoWMISecurityNamespaceBase
    {
        /// <summary>
        /// Get or Set whether the product is enabled
        /// </summary>
        public string Enabled { get; set; }

        /// <summary>
        /// Get or Set whether the product definitions are up to date
        /// </summary>
        public string ProductUptoDate { get; set; }

        /// <summary>
        /// Get or Set whether the Product notified user
        /// </summary>
        public string ProductHasNotifiedUser { get; set; }

        /// <summary>
        /// Get or Set whether want to be notified.
        /// </summary>
        public string ProductWantsWscNotifications { get; set; }

        /// <summary>
        /// Get or Set Company name of the Product
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Get or Set Version number of the Product
        /// </summary>
        public string VersionNumber { get; set; }
    }
}
