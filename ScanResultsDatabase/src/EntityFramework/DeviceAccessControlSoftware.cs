using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Device access control product found on a computer.
    /// </summary>
    public class DeviceAccessControlSoftware
    {
        public int DeviceAccessControlSoftwareID { get; set; }
        public Nullable<int> SoftwareID { get; set; }
        public Nullable<int> IsDeviceControlEnabled { get; set; }
        public string ProtectedDevices { get; set; }
        public string SupportedDevices { get; set; }
    }
}
