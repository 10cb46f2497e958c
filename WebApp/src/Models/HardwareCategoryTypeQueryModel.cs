using Configuration;

namespace WebApp.Models
{
    /// <summary>
    /// This is internal, so only this assembly uses it; the queries are kept as raw strings, and
    /// each bool only says whether its parameter is present.
    /// </summary>
    internal class HardwareCategoryTypeQueryModel
    {
        //'Computers having devices AffectedDevicesDeviceBinding with Status
        public string AffectedComputersQuery { get; set; }
        //'Computers applicable for deployment, but having devices AffectedDevicesDeviceBinding with Status NOT determined or hardware EmergingDeviceScanResult with Status at all.
        public string NotAffectedComputersQuery { get; set; }
        //Used for finding a test device of the same Vendor in the NotAffectedComputersQuery
        public string AdditionalConditionVendorFieldName { get; set; }
        //Contains all devices in the category named NameParamKey
        public bool NameParamExists { get; set; }
        //Contains all devices in the category by the Vendor VendorParamKey
        public bool VendorParamExists { get; set; }
        //Contains all devices with the size of SizeParamKey
        public bool SizeParamExists { get; set; }
        //Contains all devices subcategories by type DevTypeParamKey
        public bool DeviceTypeParamExists { get; set; }

        public bool HardwareIdParamExists { get; set; }
    }
}
