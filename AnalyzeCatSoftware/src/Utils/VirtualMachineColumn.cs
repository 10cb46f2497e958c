/*
 * Zero-based column positions for a virtual machine table, from name to user-friendly name.
 */
namespace AnalyzeCatSoftware.Utils {
    internal enum VirtualMachineColumn {
        Name = 0,
        OSType = 1,
        OSVersion = 2,
        OSDistribution = 3,
        CurrentState = 4,
        UserFriendlyName = 5
    }
}
