/*
 * Builds detail views for other devices, local drives and network devices, and provides the string
 * helpers that these builders and the ones in BuildDetailViewHelper share. Each builder appends an
 * "Icon" row and a "Title" row, queries one device's data through the given connection, maps the
 * result into an info object, and appends labelled "Item" rows in display order. Each builder
 * catches and logs its own exceptions, so a failed lookup leaves only the rows added before the
 * failure. The helpers turn stored values into display text: blank becomes the NA text, an
 * all-zero MAC address becomes the local text, and known status and DHCP strings become resource
 * strings.
 */
using AnalyzeCatHardware.Properties;
using AnalyzeCatHardware.Utils;
using HubBetweenProducts.Interfaces;
using Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace AnalyzeCatHardware.Panels.DetailViews
{
    internal static class DetailViewsSingleHelper
    {
        /// <summary>
        /// Other devices are queried by DatabaseID. Only the manufacturer goes through
        /// GetFieldValue; the class GUID, vendor, serial number and description are shown as
        /// stored.
        /// </summary>
        internal static void OtherDevices(DetailViewXMLGenerator.DetailViewXMLDocument detailViewGenerator, HardwareDeviceInfo hardware, IGenericDbConnection dbConnection, ILog Log)
        {
            try
            {
                detailViewGenerator.Add("Icon", string.Empty, Resources.PNG_Path_OtherDevices, string.Empty);
                detailViewGenerator.Add("Title", Resources.IDS_CategoryOtherDevices, hardware.HardwareDisplayName, string.Empty);
                List<OtherDeviceInfo> otherDevices = dbConnection.GetDataSet(string.Format(InternalStrings.QRY_GetOtherDevicesSingleSelectionSingleData, hardware.DatabaseID)).Tables[0].AsEnumerable().Select(dataRow => new OtherDeviceInfo()
                {
                    Name = dataRow.Field<string>("Name"),
                    Description = dataRow.Field<string>("Description"),
                    Manufacturer = dataRow.Field<string>("Manufacturer"),
                    ClassGUID = dataRow.Field<string>("ClassGUID"),
                    SerialNumber = dataRow.Field<string>("SerialNumber"),
                    Vendor = dataRow.Field<string>("Vendor")
                }).ToList();

                // An empty result makes otherDevices[0] throw, and the catch logs it after the
                // icon and title have been added.
                detailViewGenerator.Add("Item", Resources.IDS_Manufacturer, GetFieldValue(otherDevices[0].Manufacturer), string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_DeviceClassField, otherDevices[0].ClassGUID, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_VendorField, otherDevices[0].Vendor, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_SerialNumberField, otherDevices[0].SerialNumber, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_DescriptionField, otherDevices[0].Description, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Local drives are looked up by their escaped display name. Both space values are stored
        /// as strings and passed to CatHardwareUtils.BytesToStandard for display.
        /// </summary>
        internal static void LocalDrives(DetailViewXMLGenerator.DetailViewXMLDocument detailViewGenerator, HardwareDeviceInfo hardware, IGenericDbConnection dbConnection, ILog Log)
        {
            try
            {
                detailViewGenerator.Add("Icon", string.Empty, Resources.PNG_Path_Drive, string.Empty);
                detailViewGenerator.Add("Title", Resources.IDS_CategoryLocalDrives, hardware.HardwareDisplayName, string.Empty);
                List<LocalDriveInfo> localDrives = dbConnection.GetDataSet(string.Format(InternalStrings.QRY_GetDrivesSingleData, EscapeSqlValue(hardware.HardwareDisplayName))).Tables[0].AsEnumerable().Select(dataRow => new LocalDriveInfo()
                {
                    TotalSpace = dataRow.Field<string>("TotalSpace"),
                    FreeSpace = dataRow.Field<string>("FreeSpace")
                }).ToList();

                string totalSpace = string.Empty;
                // An empty TotalSpace leaves the row blank instead of calling the converter. A
                // null value would throw at Length and end the view through the catch.
                if (localDrives[0].TotalSpace.Length > 0)
                {
                    totalSpace = CatHardwareUtils.BytesToStandard(localDrives[0].TotalSpace);
                }
                detailViewGenerator.Add("Item", Resources.IDS_TotalSpaceField, totalSpace, string.Empty);

                // FreeSpace follows the same rule: the row is always added, and it is blank when
                // the stored string is empty.
                string freeSpace = string.Empty;
                if (localDrives[0].FreeSpace.Length > 0)
                {
                    freeSpace = CatHardwareUtils.BytesToStandard(localDrives[0].FreeSpace);
                }
                detailViewGenerator.Add("Item", Resources.IDS_FreeSpaceField, freeSpace, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        internal static void NetworkDevices(DetailViewXMLGenerator.DetailViewXMLDocument detailViewGenerator, HardwareDeviceInfo hardware, IGenericDbConnection dbConnection, ILog Log)
        {
            try
            {
                detailViewGenerator.Add("Icon", string.Empty, Resources.PNG_Path_NetwAdapter, string.Empty);
                detailViewGenerator.Add("Title", Resources.IDS_CategoryNetworkDevices, hardware.HardwareDisplayName, string.Empty);
                // Every string column is coalesced to an empty string and a null DeviceType to 0,
                // so GetDHCPEnableStatus and GetStatus never receive null. First throws
                // InvalidOperationException when no row matches, and the catch logs it after the
                // icon and title.
                NetworkDeviceInfo networkDevice = dbConnection.GetDataSet(string.Format(InternalStrings.QRY_GetNetworkDevicesSingleData, hardware.DatabaseID)).Tables[0].AsEnumerable().Select(dataRow => new NetworkDeviceInfo()
                {
                    CardName = dataRow.Field<string>("CardName") ?? string.Empty,
                    Description = dataRow.Field<string>("Description") ?? string.Empty,
                    Vendor = dataRow.Field<string>("Vendor") ?? string.Empty,
                    DeviceType = dataRow.Field<int?>("DeviceType") ?? 0,
                    DHCPEnabled = GetDHCPEnableStatus(dataRow.Field<string>("DHCPEnabled") ?? string.Empty),
                    DHCPServer = dataRow.Field<string>("DHCPServer") ?? string.Empty,
                    Domain = dataRow.Field<string>("Domain") ?? string.Empty,
                    HostName = dataRow.Field<string>("HostName") ?? string.Empty,
                    MACAddress = dataRow.Field<string>("MACAddress") ?? string.Empty,
                    IPAddresses = dataRow.Field<string>("IPAddresses") ?? string.Empty,
                    DNSServers = dataRow.Field<string>("DNSServers") ?? string.Empty,
                    Gateways = dataRow.Field<string>("Gateways") ?? string.Empty,
                    SSID = dataRow.Field<string>("SSID") ?? string.Empty,
                    WEP = dataRow.Field<string>("WEP") ?? string.Empty,
                    Status = GetStatus(dataRow.Field<string>("Status") ?? string.Empty),
                    IP6 = dataRow.Field<string>("IP6") ?? string.Empty,
                    BCast = dataRow.Field<string>("BCast") ?? string.Empty,
                    NMask = dataRow.Field<string>("NMask") ?? string.Empty,
                    SerialNumber = dataRow.Field<string>("SerialNumber") ?? string.Empty
                }).First();

                detailViewGenerator.Add("Item", Resources.IDS_VendorField, GetFieldValue(networkDevice.Vendor), string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_TypeField, CatHardwareUtils.GetNetworkTypeString(networkDevice.DeviceType), string.Empty);
                // GetFieldValue runs first, so a blank MAC address reaches FormatNetworkAddress as
                // the NA text rather than as an empty string.
                detailViewGenerator.Add("Item", Resources.IDS_MACAddressField, FormatNetworkAddress(GetFieldValue(networkDevice.MACAddress)), string.Empty);
                // The IP addresses row is added only when the MAC address is not blank. Every
                // later row is added regardless, even when its value is empty.
                if (!string.IsNullOrWhiteSpace(networkDevice.MACAddress))
                {
                    detailViewGenerator.Add("Item", Resources.IDS_IPAddressesField, networkDevice.IPAddresses, string.Empty);
                }
                detailViewGenerator.Add("Item", Resources.IDS_IPv6addressField, networkDevice.IP6, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_BroadcastaddressField, networkDevice.BCast, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_NetmaskaddressField, networkDevice.NMask, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_HostnameField, networkDevice.HostName, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_DomainField, networkDevice.Domain, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_DHCPSetField, networkDevice.DHCPEnabled, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_DHCPServerField, networkDevice.DHCPServer, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_DNSServersField, networkDevice.DNSServers, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_GatewaysField, networkDevice.Gateways, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_WEPField, networkDevice.WEP, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_SSIDField, networkDevice.SSID, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_StatusField, networkDevice.Status, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_DescriptionField, networkDevice.Description, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns the local text when every character is '0' or '-', for example
        /// "00-00-00-00-00-00". Any other character, as in "00-1A-00-00-00-00", returns the input
        /// unchanged. An empty string has no characters to test, so it also yields the local text.
        /// </summary>
        internal static string FormatNetworkAddress(string netAddress)
        {
            var isLocalAddress = true;
            for (var i = 0; i < netAddress.Length; i++)
            {
                if ((netAddress[i] != '0') && (netAddress[i] != '-'))
                {
                    isLocalAddress = false;
                }
            }

            return isLocalAddress ? Resources.IDS_Local : netAddress;
        }

        /// <summary>
        /// Maps three exact English status strings to localized resources. The match is
        /// case-sensitive, so "unplugged" or any other text is returned unchanged.
        /// </summary>
        internal static string GetStatus(string status)
        {
            switch (status)
            {
                case "Undetectable":
                    return Resources.IDS_Undetectable;

                case "Unplugged":
                    return Resources.IDS_Unplugged;

                case "Plugged in":
                    return Resources.IDS_PluggedIn;
            }

            return status;
        }

        /// <summary>
        /// Compares against bool.TrueString and bool.FalseString ("True" and "False") ignoring
        /// case, so "true" or "FALSE" map to the localized texts. Anything else, including an empty
        /// string, is returned unchanged. The argument must not be null; NetworkDevices guarantees
        /// this by coalescing.
        /// </summary>
        internal static string GetDHCPEnableStatus(string status)
        {
            if (status.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase))
                return Resources.IDS_True;
            else if (status.Equals(bool.FalseString, StringComparison.OrdinalIgnoreCase))
                return Resources.IDS_False;

            return status;
        }

        /// <summary>
        /// Whitespace-only counts as blank, so "  " also becomes the NA text.
        /// </summary>
        internal static string GetFieldValue(string categoryValue)
        {
            return string.IsNullOrWhiteSpace(categoryValue) ? Resources.IDS_NA : categoryValue;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// A'B becomes A''B. Null becomes an empty string instead of throwing.
        /// </summary>
        internal static string EscapeSqlValue(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
