/*
 * Fills a detail-view document with the rows that describe one selected hardware device in the
 * USB, storage, motherboard or memory category. Each builder follows the same path: it appends an
 * "Icon" row and a "Title" row, runs one single-device query through the given connection, maps
 * the result into an info object, and then appends labelled "Item" rows in display order. Rows
 * appear in the order of the Add calls, so moving a call moves its row in the view. Any exception,
 * such as an empty result set, is caught and logged, and the rows added before it stay in the
 * document.
 */
using AnalyzeCatHardware.Properties;
using AnalyzeCatHardware.Utils;
using HubBetweenProducts.Interfaces;
using Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace AnalyzeCatHardware.Panels.DetailViews
{
    /// <summary>
    /// Holds no state. The methods share only the two unit constants and the escaping and
    /// blank-value helpers in DetailViewsSingleHelper.
    /// </summary>
    internal static class BuildDetailViewHelper
    {
        internal const int MegabytesInGigabyte = 1024;
        /// <summary>
        /// 1048576 is 1024 × 1024, so a megabyte count at or above it is shown in terabytes.
        /// </summary>
        internal const int MegabytesInTerabyte = 1048576;

        /// <summary>
        /// Looks the USB device up by its DatabaseID, not its display name, so the query argument
        /// is not passed through EscapeSqlValue. The manufacturer row comes from the hardware
        /// object, not from the query.
        /// </summary>
        internal static void USBDevices(DetailViewXMLGenerator.DetailViewXMLDocument detailViewGenerator, HardwareDeviceInfo hardware, IGenericDbConnection dbConnection, ILog Log)
        {
            try
            {
                detailViewGenerator.Add("Icon", string.Empty, Resources.PNG_Path_USB, string.Empty);
                detailViewGenerator.Add("Title", Resources.IDS_CategoryUSBDevices, hardware.HardwareDisplayName, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_Manufacturer, hardware.HardwareVendor, string.Empty);
                // Only the first mapped row is used below; any further rows are ignored.
                List<USBDeviceInfo> usbDevices = dbConnection.GetDataSet(string.Format(InternalStrings.QRY_GetUSBDevicesSingleData, hardware.DatabaseID)).Tables[0].AsEnumerable().Select(dataRow => new USBDeviceInfo()
                {
                    Name = dataRow.Field<string>("Name"),
                    Description = dataRow.Field<string>("Description"),
                    Manufacturer = dataRow.Field<string>("Manufacturer")
                }).ToList();

                // The count check stops an empty result from throwing here. A device with no
                // stored row still shows its icon, title and manufacturer, and the description row
                // is skipped when the description is blank.
                if (usbDevices.Count > 0 && !string.IsNullOrWhiteSpace(usbDevices[0].Description))
                {
                    detailViewGenerator.Add("Item", Resources.IDS_DescriptionField, usbDevices[0].Description, string.Empty);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Looks the device up by its display name, escaped with EscapeSqlValue so that a quote in
        /// the name stays inside the SQL string literal.
        /// </summary>
        internal static void StorageDevices(DetailViewXMLGenerator.DetailViewXMLDocument detailViewGenerator, HardwareDeviceInfo hardware, IGenericDbConnection dbConnection, ILog Log)
        {
            try
            {
                detailViewGenerator.Add("Icon", string.Empty, Resources.PNG_Path_Storage, string.Empty);
                detailViewGenerator.Add("Title", Resources.IDS_CategoryStorageDevices, hardware.HardwareDisplayName, string.Empty);

                // Field<int> throws if MediaType, Size or PartitionsCount holds DBNull, and
                // control then goes to the catch after the title rows.
                List<StorageDeviceInfo> storageDevices = dbConnection.GetDataSet(string.Format(InternalStrings.QRY_GetStorageDevicesSingleData, DetailViewsSingleHelper.EscapeSqlValue(hardware.HardwareDisplayName))).Tables[0].AsEnumerable().Select(dataRow => new StorageDeviceInfo()
                {
                    Name = dataRow.Field<string>("Name"),
                    Description = dataRow.Field<string>("Description"),
                    Manufacturer = dataRow.Field<string>("Manufacturer"),
                    MediaType = dataRow.Field<int>("MediaType"),
                    InterfaceType = dataRow.Field<string>("InterfaceType"),
                    Size = dataRow.Field<int>("Size"),
                    SerialNumber = dataRow.Field<string>("SerialNumber"),
                    MountedPartitions = dataRow.Field<string>("MountedPartitions"),
                    PartitionCount = dataRow.Field<int>("PartitionsCount")
                }).ToList();

                // storageDevices[0] throws ArgumentOutOfRangeException when the query returns no
                // rows. The catch logs it, and the view keeps only the icon and title.
                detailViewGenerator.Add("Item", Resources.IDS_Manufacturer, storageDevices[0].Manufacturer, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_MediatypeField, CatHardwareUtils.GetMediaTypeString(storageDevices[0].MediaType), string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_InterfaceTypeField, storageDevices[0].InterfaceType, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_PartitionsField, storageDevices[0].PartitionCount.ToString(), string.Empty);
                // Size is treated as megabytes and shown in the largest unit it reaches. When Size
                // is zero or negative the value stays empty, but the size row is still added.
                var size = string.Empty;
                if (storageDevices[0].Size >= MegabytesInTerabyte)
                {
                    // Example: 1572864 / 1048576 = 1.5, shown as "1.50" followed by the TB text.
                    size = string.Format("{0} {1}", (storageDevices[0].Size / (float)MegabytesInTerabyte).ToString("0.00"), Resources.IDS_TB);
                }
                else if (storageDevices[0].Size >= MegabytesInGigabyte)
                {
                    // Example: 500000 / 1024 = 488.28125, shown as "488.28" followed by the GB
                    // text.
                    size = string.Format("{0} {1}", (storageDevices[0].Size / (float)MegabytesInGigabyte).ToString("0.00"), Resources.IDS_GB);
                }
                else if (storageDevices[0].Size > 0)
                {
                    // Below 1024 the integer itself is formatted with "0.00", so 512 becomes
                    // "512.00" followed by the MB text.
                    size = string.Format("{0} {1}", storageDevices[0].Size.ToString("0.00"), Resources.IDS_MB);
                }
                detailViewGenerator.Add("Item", Resources.IDS_SizeField, size, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_DrivesField, storageDevices[0].MountedPartitions, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_SerialNumberField, storageDevices[0].SerialNumber, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_DescriptionField, storageDevices[0].Description, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Builds the motherboard view from the first row that matches the escaped display name.
        /// Only the manufacturer goes through GetFieldValue and shows the NA text when blank; every
        /// other field is shown as stored.
        /// </summary>
        internal static void Motherboards(DetailViewXMLGenerator.DetailViewXMLDocument detailViewGenerator, HardwareDeviceInfo hardware, IGenericDbConnection dbConnection, ILog Log)
        {
            try
            {
                detailViewGenerator.Add("Icon", string.Empty, Resources.PNG_Path_Motherboard, string.Empty);
                detailViewGenerator.Add("Title", Resources.IDS_CategoryMotherboards, hardware.HardwareDisplayName, string.Empty);

                List<MotherboardInfo> motherboards = dbConnection.GetDataSet(string.Format(InternalStrings.QRY_GetMotherboardSingleData, DetailViewsSingleHelper.EscapeSqlValue(hardware.HardwareDisplayName))).Tables[0].AsEnumerable().Select(dataRow => new MotherboardInfo()
                {
                    BoardProductName = dataRow.Field<string>("BoardProductName"),
                    Description = dataRow.Field<string>("Description"),
                    BoardManufacturer = dataRow.Field<string>("BoardManufacturer"),
                    BoardVersion = dataRow.Field<string>("BoardVersion"),
                    SerialNumber = dataRow.Field<string>("SerialNumber"),
                    BiosName = dataRow.Field<string>("BiosName"),
                    BiosVendor = dataRow.Field<string>("BiosVendor"),
                    BiosVersion = dataRow.Field<string>("BiosVersion"),
                    BiosReleaseDate = dataRow.Field<string>("BiosReleaseDate"),
                    BiosSerialNumber = dataRow.Field<string>("BiosSerialNumber")
                }).ToList();

                detailViewGenerator.Add("Item", Resources.IDS_Manufacturer, DetailViewsSingleHelper.GetFieldValue(motherboards[0].BoardManufacturer), string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_VersionField, motherboards[0].BoardVersion, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_SerialNumberField, motherboards[0].SerialNumber, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_BIOSNameField, motherboards[0].BiosName, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_BIOSVendorField, motherboards[0].BiosVendor, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_BIOSVersionField, motherboards[0].BiosVersion, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_BIOSReleaseDateField, motherboards[0].BiosReleaseDate, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_BIOSSerialNumberField, motherboards[0].BiosSerialNumber, string.Empty);
                detailViewGenerator.Add("Item", Resources.IDS_DescriptionField, motherboards[0].Description, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// The title shows the hardware object's MemorySizeGB to two decimals, while the items come
        /// from the query. Physical and virtual memory are each formatted by
        /// AddMemoryToDVGenerator.
        /// </summary>
        internal static void Memory(DetailViewXMLGenerator.DetailViewXMLDocument detailViewGenerator, HardwareDeviceInfo hardware, IGenericDbConnection dbConnection, ILog Log)
        {
            try
            {
                detailViewGenerator.Add("Icon", string.Empty, Resources.PNG_Path_Memory, string.Empty);
                detailViewGenerator.Add("Title", Resources.IDS_CategoryMemory, string.Format("{0} {1}", hardware.MemorySizeGB.ToString("0.00"), Resources.IDS_GB), string.Empty);

                List<MemoryInfo> memories = dbConnection.GetDataSet(string.Format(InternalStrings.QRY_GetMemorySingleData, DetailViewsSingleHelper.EscapeSqlValue(hardware.HardwareDisplayName))).Tables[0].AsEnumerable().Select(dataRow => new MemoryInfo()
                {
                    PhysicalMemory = dataRow.Field<int>("PhysicalMemory"),
                    FreePhysicalMemory = dataRow.Field<int>("FreePhysicalMemory"),
                    VirtualMemory = dataRow.Field<int>("VirtualMemory"),
                    FreeVirtualMemory = dataRow.Field<int>("FreeVirtualMemory")
                }).ToList();

                // memories[0] throws on an empty result, and the catch logs it after the icon and
                // title are already in the document.
                AddMemoryToDVGenerator(memories[0].PhysicalMemory, Resources.IDS_PhysicalMemoryField, detailViewGenerator);
                AddMemoryToDVGenerator(memories[0].VirtualMemory, Resources.IDS_VirtualMemoryField, detailViewGenerator);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Formats a megabyte count into one "Item" row: 2048 gives "2.00" with the GB text, 512
        /// gives "512" with the MB text (without the decimals that storage sizes get), and zero or
        /// negative gives the NA text. It is used for virtual memory as well as physical memory.
        /// </summary>
        internal static void AddMemoryToDVGenerator(int memorySize, string fieldName, DetailViewXMLGenerator.DetailViewXMLDocument detailViewGenerator)
        {
            var strPhysicalMemory = Resources.IDS_NA;
            if (memorySize >= MegabytesInGigabyte)
            {
                // The 1024f literal has the same value as MegabytesInGigabyte and makes the
                // division floating-point, so the fraction is kept.
                strPhysicalMemory = string.Format("{0:0.00} {1}", memorySize / 1024f, Resources.IDS_GB);
            }
            else if (memorySize > 0)
            {
                strPhysicalMemory = string.Format("{0} {1}", memorySize, Resources.IDS_MB);
            }
            detailViewGenerator.Add("Item", fieldName, strPhysicalMemory, string.Empty);
        }
    }
}
