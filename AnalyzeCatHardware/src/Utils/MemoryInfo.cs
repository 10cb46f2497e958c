/*
 * Four integer memory figures, physical and virtual, each paired with its free amount.
 */
namespace AnalyzeCatHardware.Utils
{
    class MemoryInfo
    {
        public int PhysicalMemory { get; set; }
        public int FreePhysicalMemory { get; set; }
        public int VirtualMemory { get; set; }
        public int FreeVirtualMemory { get; set; }
    }
}
