namespace AnalyzeCatHardware.Panels
{
    public enum ImgIndx
    {
        /// <summary>
        /// NA is -1, so NetworkDevices is 0 and Memory, after OtherTypes, is 9.
        /// </summary>
        NA = -1,
        NetworkDevices,
        USBDevices,
        Processors,
        StorageDevices,
        DisplayAdapters,
        Motherboards,
        OtherDevices,
        LocalDrives,
        OtherTypes,
        Memory,
    }
}
