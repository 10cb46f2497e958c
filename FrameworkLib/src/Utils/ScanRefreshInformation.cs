namespace FrameworkLib.Utils
{
    internal class ScanRefreshInformation
    {
        /// <summary>
        /// Nr of Computers to be scanned
        /// </summary>
        internal int NumberOfComputersToBeScanned { get; set; }

        /// <summary>
        /// Nr of PCs in AD/NT ScanSources to be scanned
        /// </summary>
        internal int NumberOfPcInSsToBeScanned { get; set; }

        /// <summary>
        /// Nr of Mobile Devices ScanSources to be scanned
        /// </summary>
        internal int NumberOfMobileDevicesSourcesToBeScanned { get; set; }

        /// <summary>
        /// Indicates if there is any managed data
        /// </summary>
        internal bool AtLeastOneScanRequestMade { get; set; }

        /// <summary>
        /// Indicating if Mobile Devices is a certain type selected
        /// </summary>
        internal bool MobileDevicesSelected { get; set; }

        /// <summary>
        /// Used to indicate if the only selected node is the Mobile Device Node
        /// </summary>
        internal bool IsMobileDevicesNodeSelected { get; set; }
    }
}
