/*
 * Maps a VirtualMachineCurrentState value to resource text through ToString, covering NA, Unknown,
 * Running, Suspended and Stopped.
 */
using System;
using ScanResultsDatabase.Properties;

namespace ScanResultsDatabase.EntityFramework
{
    public class VirtualMachineCurrentStateLookup
    {
        private VirtualMachineCurrentState value = VirtualMachineCurrentState.NA;

        public VirtualMachineCurrentStateLookup(VirtualMachineCurrentState value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            // Starts empty, so a value cast from a stored number that matches none of the cases
            // below is returned as an empty string. Unlike the other lookups shown, it does not
            // fall back to the N/A text.
            String text = String.Empty;
            switch (value)
            {
                case VirtualMachineCurrentState.NA: text = Resources.IDS_NA; break;
                case VirtualMachineCurrentState.Unknown: text = Resources.IDS_Unknown; break;
                case VirtualMachineCurrentState.Running: text = Resources.IDS_Running; break;
                case VirtualMachineCurrentState.Suspended: text = Resources.IDS_Suspended; break;
                case VirtualMachineCurrentState.Stopped: text = Resources.IDS_Stopped; break;
            }

            return text;
        }
    }
}
