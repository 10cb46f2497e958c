/*
 * Maps a VirtualMachineOSType value to resource text through ToString, covering NA, Unknown,
 * Linux, MacOS and Windows.
 */
using System;
using ScanResultsDatabase.Properties;

namespace ScanResultsDatabase.EntityFramework
{
    public class VirtualMachineOSTypeLookup
    {
        private VirtualMachineOSType value = VirtualMachineOSType.NA;

        public VirtualMachineOSTypeLookup(VirtualMachineOSType value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            // Starts empty, so a value with no matching case, such as a stored number cast to the
            // enum that no member names, comes back as an empty string.
            String text = String.Empty;
            switch (value)
            {
                case VirtualMachineOSType.NA: text = Resources.IDS_NA; break;
                case VirtualMachineOSType.Unknown: text = Resources.IDS_Unknown; break;
                case VirtualMachineOSType.Linux: text = Resources.IDS_OSLinux; break;
                case VirtualMachineOSType.MacOS: text = Resources.IDS_OSMacOS; break;
                case VirtualMachineOSType.Windows: text = Resources.IDS_OSWindows; break;
            }

            return text;
        }
    }
}
