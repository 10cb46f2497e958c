/*
 * Hardware categories: NA is -1, then NetworkDevices through Memory take the values 0 to 9 in
 * order.
 */
using System;

namespace AnalyzeCatHardware.Utils
{
    public enum HardwareCategoryType
    {
        NA = -1,
        NetworkDevices = 0,
        USBDevices,
        Processors,
        StorageDevices,
        DisplayAdapters,
        Motherboards,
        OtherDevices,
        LocalDrives,
        OtherTypes,
        Memory
    }
}
