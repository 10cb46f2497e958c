/*
 * Image indexes: NA through OtherTypes share HardwareCategoryType's values, with no entry for 9;
 * the arrows sit at 12 and 13.
 */
namespace AnalyzeCatHardware.Utils
{
    internal enum MainImgIndx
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
        _UpArrow = 12,
        _DownArrow
    }
}
