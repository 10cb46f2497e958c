namespace SecurityCenterReader.SecurityCenterWmi
{
    /// <summary>
    /// API is exposed by the MS for querying the ProductState of the product.
    /// The API is defined Here: http://msdn.microsoft.com/en-us/library/cc136921.aspx and
    /// Here: http://msdn.microsoft.com/en-us/library/cc136938.aspx Scroll Down to Get To API Definition
    /// However, it has not yet been exposed in the WMI yet. So, for now we are going to define constants here and 
    /// implement the functions (replicating the API's C code).
    /// </summary>
    public class WMIProductStateFunctions
    {
        /// <summary>
        /// 12th Bit is Product Enabled/Disabled (0x1000)
        /// If the Bit 12 is set, product is enabled (i.e it is on and running)
        /// If the Bit 12 is not set, product is disabled (i.e it is not being monitored by the Windows Security Center)
        /// </summary>
        private const uint RunningMaskProduct = 0x1000;

        /// <summary>
        /// 5th bit is UpToDate (0x010)
        /// If the Bit 5 is not set, the product is up to date (assuming it is bit 12 is set).
        /// If the Bit 5 is set, the product is not up to date.
        /// </summary>
        private const uint NotUptoDateMaskProduct = 0x0010;

        // Note:  Firewalls maks is 0x010000
        private const uint FirewallMask = 0x010000;

        // Note: Antivirus mask is 0x040000
        private const uint AntiVirusMask = 0x040000;

        // Note: AntiSpyware Mask is 0x080000
        private const uint AntiSpyWareMask = 0x080000;
        
        /// <summary>
        /// Checks if the product as deduced from the state is a FW or not.
        /// </summary>
        /// <param name="productState">Product State</param>
        /// <returns>true if Product is Firewall, false otherwise</returns>
        public static bool IsFireWall(string productState)
        {
            return GetValueFromMask(productState, FirewallMask);
        }

        /// <summary>
        /// Checks if the product as deduced from the state is an Av or not.
        /// </summary>
        /// <param name="productState">Product State</param>
        /// <returns>true if Product is Av, false otherwise</returns>
        public static bool IsAntivirus(string productState)
        {
            return GetValueFromMask(productState, AntiVirusMask);
        }

        /// <summary>
        /// Checks if the product as deduced from the state is an AntiSpyware or not.
        /// </summary>
        /// <param name="productState">Product State</param>
        /// <returns>true if Product is AntiSpyware, false otherwise</returns>
        public static bool IsAntiSpyware(string productState)
        {
            return GetValueFromMask(productState, AntiSpyWareMask);
        }

        /// <summary>
        /// Check if the Product is active given the productState
        /// </summary>
        /// <param name="productState">product state</param>
        /// <returns>true if product is active, false otherwise</returns>
        public static bool IsActive(string productState)
        {
            return GetValueFromMask(productState, RunningMaskProduct);
        }

        /// <summary>
        /// Check if a product is upto dated given a productState
        /// </summary>
        /// <param name="productState">product state</param>
        /// <returns>true if product is up to date, false otherwise</returns>
        public static bool IsUpToDate(string productState)
        {
            // This returns false when the not-up-to-date bit is set. For example, "397584"
            // (0x61110) has 0x10 set, so the result is false.
            uint state;
            return uint.TryParse(productState, out state) && ((state & NotUptoDateMaskProduct) == 0x00);
        }

        /// <summary>
        /// Parses the productState using the OS defined bit masks, takes in 
        /// productstate string and converts to a Uint32 and Checks if the bit masks between the 
        /// product state and the enabled mask are equal.
        /// </summary>
        /// <param name="productState">Product State that need to be parsed against the enabledMask.</param>
        /// <param name="enabledMask">Enabled mask that we are interested in comparing the product state to.</param>
        /// <returns>True if the product state and the enabled mask have the same values</returns>
        private static bool GetValueFromMask(string productState, uint enabledMask)
        {
            // The state is decimal text. A value that is null, negative, contains hex or is too
            // large fails to parse, and then every check returns false.
            uint state;
            // True when any bit of the mask is present. For example, 397568 is 0x61100, so it has
            // the antivirus bit 0x40000 and the running bit 0x1000 but not the firewall bit
            // 0x10000.
            return uint.TryParse(productState,out state) ? ((state & enabledMask) != 0x00) : false;
        }
    }
}
