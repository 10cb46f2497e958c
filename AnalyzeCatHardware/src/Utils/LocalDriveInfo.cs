/*
 * Holds a drive's total and free space, both kept as text.
 */
namespace AnalyzeCatHardware.Utils
{
    class LocalDriveInfo
    {
        public string TotalSpace { get; set; }
        public string FreeSpace { get; set; }
    }
}
