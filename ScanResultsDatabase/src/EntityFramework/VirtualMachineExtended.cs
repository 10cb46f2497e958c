/*
 * Adds display text for a virtual machine's OS type and current state. It casts the stored numeric
 * values to their enums and hands them to VirtualMachineOSTypeLookup and
 * VirtualMachineCurrentStateLookup.
 */
using ScanResultsDatabase.Properties;
using System.ComponentModel.DataAnnotations;

namespace ScanResultsDatabase.EntityFramework
{
    public class VirtualMachineExtended : VirtualMachine
    {      
        public string OSTypeText
        {
            get
            {
                return (new VirtualMachineOSTypeLookup((VirtualMachineOSType)this.OSType.Value)).ToString();
            }
        }

        public string CurrentStateText
        {
            get
            {
                return (new VirtualMachineCurrentStateLookup((VirtualMachineCurrentState)this.CurrentState.Value)).ToString();
            }
        }
    }
}
